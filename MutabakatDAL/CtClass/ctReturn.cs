/*
 * Carries the outcome of an operation as a result kind, a message and an optional payload object,
 * plus a separate success flag, message and detail shape for mail sending.
 */
using System.ComponentModel;

namespace MutabakatDAL.CtClass 
{
    public class ctReturn
    {
        public ctReturn(){}
        
        public ctReturn(SonucTuru sonucTuru, string mesaj, object extraData = null) 
        {
            SonucTuru = sonucTuru;
            Mesaj = mesaj;
            ExtraData = extraData;
        }

        public SonucTuru SonucTuru { get; set; }
        public string Mesaj { get; set; }
        public object ExtraData { get; set; }
    }

    /// <summary>
    /// Members start at 1, so a ctReturn built with the parameterless constructor holds 0 here,
    /// which matches no member.
    /// </summary>
    public enum SonucTuru 
    {
        [Description("Başarılı")]
        Basarili = 1,

        [Description("Hata")]
        Hata = 2,

        [Description("Bilgi")]
        Bilgi = 3,

        [Description("Onaysız")]
        Onaysiz = 4
    }

    public class MailSendStatus    
    {
        public bool Durum { get; set; }
        public string Mesaj { get; set; }
        public string Detay { get; set; }
    }
}
