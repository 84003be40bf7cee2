/*
 * A five-field row: Alan1, Alan2, Alan3 and Alan5 are strings, and Alan4 is a non-nullable
 * decimal.
 */
namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class _Lannezo_Prj_tOrnekModel1
    {
        public string Alan1 { get; set; }
        public string Alan2 { get; set; }
        public string Alan3 { get; set; }
        public decimal Alan4 { get; set; }
        public string Alan5 { get; set; }
    }
}
