/*
 * One currency movement line whose date, currency, debit and credit all arrive as strings and need
 * parsing.
 */
namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class f_Lannezo_Mutabakat_CariHareket_Dovizli
    {
        public string TARIH { get; set; }
        public string PARABIRIMI { get; set; }
        public string BORÇ { get; set; }
        public string ALACAK { get; set; }
    }
}
