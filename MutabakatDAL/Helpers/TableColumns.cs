namespace MutabakatDAL.Helpers
{
    /// <summary>
    /// _Lannezo_Mutabakat_Parametreler tablosuna sonradan eklenen kolonların adları.
    /// </summary>
    public enum TableColumns
    {
        ce_DovizliTabloKullan,
        txt_DovizliTabloFiltresi,
        ce_BildirimMailEkineOnay,
        ce_BildirimMailiOnay,
        ce_BagliCarileriTekGoster
    }
}
