namespace MutabakatDAL.Helpers.SqlNative
{
    /// <summary>
    /// SQL metnine adıyla giren tablo ve kolon adları.
    /// </summary>
    public enum Tables
    {
        _Lannezo_Mutabakat_Log
    }

    public enum Columns
    {
        SubeKodu
    }
}
