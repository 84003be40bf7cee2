/*
 * Holds one settings row, keyed by Id and tied to a nullable SubeKodu. It covers company display
 * text, mail and SMTP account fields, data selection flags, design templates and spare slots.
 * Nearly every flag is bool?, so null stays distinct from false and each reader must choose a
 * default for it.
 */
using System;

namespace MutabakatDAL.Helpers.SqlNative.Models
{
    public class _Lannezo_Mutabakat_Parametreler
    {
        public int Id { get; set; }
        public int? SubeKodu { get; set; }
        public string txtFirmaUnvani { get; set; }
        public string txtFirmaLogosu { get; set; }
        public string txtFirmaImzasi { get; set; }
        public string txtCevaplamaUygulamasi { get; set; }
        /// <summary>
        /// The mail account name, password, SMTP host and port are all plain strings;
        /// txtFirmaSMTPPort must be parsed to a number before it is used as a port.
        /// </summary>
        public string txtFirmaMailHesapAdi { get; set; }
        public string txtFirmaMailHesapSifresi { get; set; }
        public string txtFirmaSMTP { get; set; }
        public string txtFirmaSMTPPort { get; set; }
        public bool? txtSSL { get; set; }
        public bool? txtCaharSifirBakiyeler { get; set; }
        public bool? txtCaharSonAyIslemGorenler { get; set; }
        public bool? txtBaBsCarilerBirlessin { get; set; }
        public bool? txtMailIletisimden { get; set; }
        public bool? ceDovizliKullan { get; set; }
        public bool? ceTumSubelerinVerileriGelsin { get; set; }
        public string txtIletisimDuyuruKodu { get; set; }
        /// <summary>
        /// txtKacAy is int?, while CariHareketGetir takes a plain int kacay, so a null here must be
        /// resolved before that call.
        /// </summary>
        public int? txtKacAy { get; set; }
        public bool? txtCanli { get; set; }
        /// <summary>
        /// There are five spare slots for each of four types: string, double, bool and DateTime,
        /// numbered 1 to 5.
        /// </summary>
        public string txtSYedek1 { get; set; }
        public string txtSYedek2 { get; set; }
        public string txtSYedek3 { get; set; }
        public string txtSYedek4 { get; set; }
        public string txtSYedek5 { get; set; }
        public double? txtFYedek1 { get; set; }
        public double? txtFYedek2 { get; set; }
        public double? txtFYedek3 { get; set; }
        public double? txtFYedek4 { get; set; }
        public double? txtFYedek5 { get; set; }
        public bool? txtBYedek1 { get; set; }
        public bool? txtBYedek2 { get; set; }
        public bool? txtBYedek3 { get; set; }
        public bool? txtBYedek4 { get; set; }
        public bool? txtBYedek5 { get; set; }
        public DateTime? txtDYedek1 { get; set; }
        public DateTime? txtDYedek2 { get; set; }
        public DateTime? txtDYedek3 { get; set; }
        public DateTime? txtDYedek4 { get; set; }
        public DateTime? txtDYedek5 { get; set; }
        public string txtCevapMailHesapAdi { get; set; }
        public bool? txtCariEkstreTumYilMi { get; set; }
        public int? txtCariEkstreKacAy { get; set; }
        public string txtIkinciMailHesapAdi { get; set; }
        public string txtFirmaMailKullaniciAdi { get; set; }
        public bool? txtBaBsyiUygulamaHesaplasin { get; set; }
        public decimal? txtBaBsUstLimit { get; set; }
        public bool? txtBagimsizKurulBelgesiGonder { get; set; }
        public string txtBagimsizKurulAdi { get; set; }
        public string txtBagimsizKurulAdresi { get; set; }
        public string txtBagimsizKurulFax { get; set; }
        public bool? txtCariEkstreDetayli { get; set; }
        /// <summary>
        /// Design templates for mails, faxes, Ba/Bs and the current-account debit and credit forms
        /// are held as strings.
        /// </summary>
        public string txtTasarimMail1 { get; set; }
        public string txtTasarimMail2 { get; set; }
        public string txtTasarimFax1 { get; set; }
        public string txtTasarimFax2 { get; set; }
        public string txtBaBsTasarim { get; set; }
        public string txtCariHesapAlacakTasarim { get; set; }
        public string txtCariHesapBorcTasarim { get; set; }
        public string txtCariHesapAlacakDenetimTasarim { get; set; }
        public string txtCariHesapBorcDenetimTasarim { get; set; }
        /// <summary>
        /// Five description and query pairs; each DesignParamNDesc belongs with the
        /// DesignParamNQuery of the same number.
        /// </summary>
        public string txtDesignParam1Desc { get; set; }
        public string txtDesignParam1Query { get; set; }
        public string txtDesignParam2Desc { get; set; }
        public string txtDesignParam2Query { get; set; }
        public string txtDesignParam3Desc { get; set; }
        public string txtDesignParam3Query { get; set; }
        public string txtDesignParam4Desc { get; set; }
        public string txtDesignParam4Query { get; set; }
        public string txtDesignParam5Desc { get; set; }
        public string txtDesignParam5Query { get; set; }
        public decimal? txtCevaplamaLinkiBoyutu { get; set; }
        public bool? txtCevaplamaLinkiUstteMi { get; set; }
        /// <summary>
        /// ceMerkezSubeOlarakCalis is bool?, but CariHareketGetir takes a plain bool and sends it
        /// to the procedure as an integer, so null must become true or false first.
        /// </summary>
        public bool? ceMerkezSubeOlarakCalis { get; set; }
        public bool? ce_DovizliTabloKullan { get; set; }
        public string txt_DovizliTabloParametresi { get; set; }
        public string txt_DovizliTabloFiltresi { get; set; }
        public bool? ce_BildirimMailEkineOnay { get; set; }
        public bool? ce_BildirimMailiOnay { get; set; }
        /// <summary>
        /// Shares its name with ParametreList.ce_BagliCarileriTekGoster, whose DefaultValue is "0";
        /// as with the other flags, a null here needs that default or another before it reaches
        /// CariHareketGetir's plain bool.
        /// </summary>
        public bool? ce_BagliCarileriTekGoster { get; set; }
    }
}
