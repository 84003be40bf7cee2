/*
 * Seven string columns per partner: code, name, two email fields, a contact person, a DUYURU_KOD
 * code and a tax number.
 */
namespace MutabakatDAL.Helpers.SqlNative.Models
{

    /// <summary>
    /// Read shape for partner mail data. The field set mirrors
    /// _tbl_Lannezo_Mutabakat_CariMailBilgileriEk.
    /// </summary>
    public class _v_Lannezo_Mutabakat_CariMailBilgileri
        {
            /// <summary>
            /// The constant is private and lacks the class name's _v prefix, so the class name and
            /// this object name are different strings.
            /// </summary>
            private const string objectname = "_Lannezo_Mutabakat_CariMailBilgileri";
            
            public string CARI_KOD { get; set; }
            public string CARI_ISIM { get; set; }
            public string CARI_EMAIL { get; set; }
            public string YETKILIKISI { get; set; }
            public string EMAIL { get; set; }
            public string DUYURU_KOD { get; set; }
            public string VERGI_NUMARASI { get; set; }
        }
}
