namespace MutabakatDAL.Helpers.SqlNative.Models
{
    /// <summary>
    /// Extra mail contacts for a partner. It holds the same fields as
    /// _v_Lannezo_Mutabakat_CariMailBilgileri.
    /// </summary>
    public class _tbl_Lannezo_Mutabakat_CariMailBilgileriEk
        {
            /// <summary>
            /// Private and only records which table this shape maps to.
            /// </summary>
            private const string tablename = "_Lannezo_Mutabakat_CariMailBilgileriEk";

            public string CARI_KOD { get; set; }
            public string CARI_ISIM { get; set; }
            public string CARI_EMAIL { get; set; }
            public string YETKILIKISI { get; set; }
            public string EMAIL { get; set; }
            public string DUYURU_KOD { get; set; }
            public string VERGI_NUMARASI { get; set; }
        }
}
