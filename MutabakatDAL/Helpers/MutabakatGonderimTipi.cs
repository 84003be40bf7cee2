/*
 * Lists the two reconciliation kinds and a send state in which -1 marks no state, beside mail sent
 * and mail to be sent.
 */
using System.ComponentModel;

namespace MutabakatDAL.Helpers 
{
    public enum MutabakatTipi 
    {
        CariHesap,
        BaBs
    }

    public enum MutabakatGonderimTipi 
    {
        Null = -1,

        [Description("Mail Gonderildi")]
        MailGonderildi = 0,

        [Description("Mail Gönderilecek")]
        MailGonderilecek = 1
    }
}
