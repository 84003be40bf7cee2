/*
 * Holds process-wide connection, mail, company and option values as public static fields, so any
 * code can read or overwrite them without an instance. Nothing here loads, checks or saves them,
 * and each field keeps the last value assigned. Until then, strings are null, bools false and
 * numbers zero, except for the two fields with initializers.
 */
namespace Mutabakat
{
    public static class _eSessions
    {

        /// <summary>
        /// These strings are null until assigned, so code that builds connections from them must
        /// run after they are set.
        /// </summary>
        public static string ServerName;
        public static string UserName;
        public static string Pass;
        public static string ConnectionString;
        public static string ActiveSirketConnectionString;

        public static string txtWebServiceUrl;
        public static string txtWebServiceUserName;
        public static string txtWebServicePassword;

        public static string Sirket;
        public static string Sube;
        /// <summary>
        /// Defaults to 0 until assigned, as every int field here without an initializer does.
        /// </summary>
        public static int SubeKodu;

        public static string txtFirmaUnvani;
        public static string txtFirmaLogosu;
        public static string txtFirmaImzasi;

        public static string txtCevaplamaUygulamasi;

        public static string txtFirmaMailHesapAdi;
        public static string txtFirmaMailHesapSifresi;
        public static string txtFirmaSMTP;
        public static string txtFirmaSMTPPort;
        public static bool txtSSL;

        public static bool txtCaharSifirBakiyeler;
        public static bool txtCaharSonAyIslemGorenler;
        public static bool txtBaBsCarilerBirlessin;
        public static bool txtMailIletisimden;
        public static string txtIletisimDuyuruKodu;
        public static int txtKacAy;
        /// <summary>
        /// MaillerinArasiSure and MailleriKacarKacarAtacagiz are the only fields with initializers,
        /// so they read 5000 and 1 before any code assigns them.
        /// </summary>
        public static int MaillerinArasiSure = 5000;
        public static int MailleriKacarKacarAtacagiz = 1;
        public static bool txtCanli;
        public static string txtCevapMailHesapAdi;

        public static int txtCariEkstreAySayisi;
        public static bool txtCariEkstreTumYilMi;

        public static string txtIkinciMailHesapAdi;
        public static string txtFirmaMailKullaniciAdi;

        public static bool txtBaBsyiUygulamaHesaplasin;
        /// <summary>
        /// Starts at 0m, like txtCevaplamaLinkiBoyutu, until a value is assigned.
        /// </summary>
        public static decimal txtBaBsUstLimit;


        public static bool txtBagimsizKurulBelgesiGonder;
        public static string txtBagimsizKurulAdi;
        public static string txtBagimsizKurulAdresi;
        public static string txtBagimsizKurulFax;
        public static bool txtCariEkstreDetayli;

        public static string txtTasarimMail1;
        public static string txtTasarimMail2;
        public static string txtTasarimFax1;
        public static string txtTasarimFax2;
        public static decimal txtCevaplamaLinkiBoyutu;
        public static bool txtCevaplamaLinkiUstteMi;
        public static bool ceMerkezSubeOlarakCalis;

        /// <summary>
        /// Like every bool here, these stay false until assigned.
        /// </summary>
        public static bool ce_DovizliTabloKullan;
        public static string txt_DovizliTabloFiltresi;
        public static bool ce_BildirimMailiOnay;
        public static bool ce_BildirimMailEkineOnay;
        public static bool ce_BagliCarileriTekGoster;

    }


}
