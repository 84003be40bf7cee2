/*
 * Builds one reconciliation mail from a company template, sends it, and settles its row in the log
 * table. MailIcerikAyarlaAt picks the template by reconciliation type and replaces the logo and
 * signature placeholders. It moves inline data:image pictures into linked resources and can attach
 * a PDF of the content and a statement file. It sends only when the live setting is on. A
 * successful send marks the row for logGuid as sent through SqlRepository, and the other paths
 * remove the row through LogSil. Sifrele hex-encodes the server and company names carried in the
 * reply link.
 */
using DevExpress.XtraEditors;
using MutabakatDAL.CtClass;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Xml.Linq;


namespace Mutabakat
{
    /// <summary>
    /// Helpers that build and send one reconciliation mail and keep its row in
    /// _Lannezo_Mutabakat_Log in step with the outcome.
    /// </summary>
    public static class Fonksiyonlar
    {

        /// <summary>
        /// Deletes the log row for one send while it is still "Mail Gönderilecek", so a failed
        /// resend leaves the row of a mail that went out earlier. The company database is reached
        /// by swapping the catalog name inside the shared connection string.
        /// </summary>
        public static void LogSil(Guid logGuid)
        {
            using SqlConnection cnn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            // The Replace only changes the catalog when the shared string contains exactly
            // "Initial Catalog=NETSIS"; otherwise the connection stays on the original catalog.
            cnn.Open();
            using SqlCommand cmd = new SqlCommand("DELETE FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE Guid = @Guid AND Durumu = @Durumu", cnn);
            cmd.Parameters.AddWithValue("@Guid", logGuid.ToString());
            // Durumu holds the enum's description text, so the match is against that string rather
            // than a numeric value.
            cmd.Parameters.AddWithValue("@Durumu", MutabakatGonderimTipi.MailGonderilecek.GetEnumDescription());
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The log row for logGuid is updated to sent on success; on every other path (send failure,
        /// mail not live, exception before the mail went out) LogSil deletes it if it is still
        /// unsent. Returns Basarili with the stored HTML as ExtraData, Hatali, or Onaysiz.
        /// </summary>
        public static ctReturn MailIcerikAyarlaAt(MutabakatDAL.Helpers.MutabakatTipi mutabakatTipi, System.Guid logGuid, GonderimBilgisi gonderimBilgisi, bool evrakGerekli, System.DateTime bazTarihi, bool extreGonder)
        {
            var htmlChange = string.Empty;
            // Declared outside the try so the catch can tell whether the mail already went out; it
            // becomes true only when MailGonder reports success.
            var gonderildi = false;
            try
            {
                var cariKodu = gonderimBilgisi.CariKodu;
                var vn = gonderimBilgisi.VergiNo;
                var alacak = decimal.Parse(gonderimBilgisi.BaTutar.ToString());
                var borc = decimal.Parse(gonderimBilgisi.BsTutar.ToString());
                var ba_yazi = "";
                var bs_yazi = "";
                var alacak_str = string.Empty;
                var borc_str = string.Empty;
                var ba_impl = string.Empty;
                var bs_impl = string.Empty;
                var alacakoption = "₺";
                var borcoption = "₺";
                alacak_str = string.Format("{0:n2}", alacak);
                ba_yazi = alacak_str + " " + alacakoption + " (" + Methods.getMoneyToTrString(alacak.ToString()) + ")";
                ba_impl = Methods.getMoneyToTrString(alacak.ToString());
                if (ba_yazi == "")
                {
                    ba_yazi = string.Format("{0:n2}", 0) + " " + alacakoption + " ";
                }
                borc_str = string.Format("{0:n2}", borc);
                bs_yazi = borc_str + " " + borcoption + " (" + Methods.getMoneyToTrString(borc.ToString()) + ")";
                bs_impl = Methods.getMoneyToTrString(borc.ToString());
                if (bs_yazi == "")
                {
                    bs_yazi = string.Format("{0:n2}", 0) + " " + borcoption + " ";
                }
                var firmalogosu = _eSessions.txtFirmaLogosu;
                var imza = _eSessions.txtFirmaImzasi;
                var mailContent = "";
                // Only CariHesap and BaBs produce content; any other type leaves mailContent
                // empty. The independent-board variant needs both the setting and evrakGerekli.
                if (mutabakatTipi == MutabakatDAL.Helpers.MutabakatTipi.CariHesap)
                {
                    if (_eSessions.txtBagimsizKurulBelgesiGonder && evrakGerekli)
                        mailContent = DesignHelper.GetMailContentWithIndependent(gonderimBilgisi, bazTarihi, false);
                    else mailContent = DesignHelper.GetMailContent(MutabakatDAL.Helpers.MutabakatTipi.CariHesap, gonderimBilgisi, bazTarihi, evrakGerekli, false);
                }
                else if (mutabakatTipi == MutabakatDAL.Helpers.MutabakatTipi.BaBs)
                {
                    mailContent = DesignHelper.GetMailContent(mutabakatTipi, gonderimBilgisi, bazTarihi, evrakGerekli, false);
                }
                var attachList = new List<Attachment>();
                if (evrakGerekli)
                {
                    // The PDF has no MIME parts to reference, so here the placeholders become img
                    // tags pointing at the full file paths instead of cid: references.
                    var pdfIcerigi = mailContent.Replace("${FirmaLogosu}", $"<img src='{Methods.GetFullPath(firmalogosu)}' />").Replace("${FirmaImzasi}", $"<img src='{Methods.GetFullPath(imza)}' />");
                    attachList.Add(new Attachment(Methods.HtmlToPdf(pdfIcerigi, 150, 150, 50, 50)));
                }
                // The query string carries logGuid plus the server and company names hex-encoded
                // by Sifrele. The font size is formatted with "#.#" and any comma is swapped for a
                // dot, so under a culture that writes 12,5 the CSS still reads 12.5.
                var link = $"<div align='center' style='padding-top:10px;padding-bottom:10px;'><a style='padding: 5px; border: 1px solid black; border-radius: 6px; color: #5a5a5a; font-size:{_eSessions.txtCevaplamaLinkiBoyutu.ToString("#.#").Replace(",", ".")}px; text-decoration: none; background:azure;'href='{_eSessions.txtCevaplamaUygulamasi}/frmMutabakatCevap.aspx?Id={logGuid}&Id2={Sifrele(_eSessions.ServerName, Encoding.Unicode)}&Id3={Sifrele(_eSessions.Sirket, Encoding.Unicode)}'><b>Cevaplamak için tıklayınız</b></a></div>";
                // The ids image1 and image2 are matched further down by linked resources with
                // those ContentIds, which are added only when the template contains the
                // placeholder.
                var topla = mailContent.Replace("${FirmaLogosu}", "<img src='cid:image1' />").Replace("${FirmaImzasi}", "<img src='cid:image2' />");
                // Snapshot taken before the XML rewrite, so the stored copy keeps its data:image
                // sources instead of cid: references.
                var gosterim = topla;
                var henuzMailIcinImgGomulmeyenler = new List<LinkedResource>();

                try
                {
                    // Decoding turns HTML entities such as &nbsp;, which XML does not define, into
                    // characters; a decoded & or < in text makes Parse throw and skips the
                    // rewrite.
                    var decoded = System.Net.WebUtility.HtmlDecode(topla);
                    var doc = XDocument.Parse(decoded);
                    // Only attribute values are changed inside the loop, so the lazily enumerated
                    // query is not disturbed.
                    var images = doc.Descendants().Where(x => x.Name.LocalName == "img");
                    foreach (var image in images)
                    {
                        if (image.Attribute("src") != null)
                        {
                            var source = image.Attribute("src").Value;
                            if (source?.StartsWith("data:image") == true)
                            {
                                // Each inline image gets a fresh id, so several pictures never
                                // collide with each other or with image1 and image2.
                                var id = Guid.NewGuid().ToString();
                                image.Attribute("src").Value = "cid:" + id;
                                // For "data:image/png;base64,AAAA" everything after the first
                                // comma is re-joined, giving "AAAA" to decode.
                                var imageBytes = Convert.FromBase64String(string.Join(",", source.Split(',').Skip(1).ToArray()));
                                var imageType = "image/jpeg";
                                try
                                {
                                    // The same example splits to "data:image/png", then to
                                    // "image/png". If the header has no colon, the index throws
                                    // and the image/jpeg default stays.
                                    imageType = source.Split(',')[0].Split(';')[0].Split(':')[1];
                                }
                                catch
                                {

                                }
                                LinkedResource resource = new LinkedResource(new MemoryStream(imageBytes), imageType);
                                resource.ContentId = id;
                                resource.TransferEncoding = TransferEncoding.Base64;
                                henuzMailIcinImgGomulmeyenler.Add(resource);
                            }
                        }
                    }
                    // Reached only when Parse succeeded; otherwise topla keeps its data:image
                    // sources inline and no linked resources are collected.
                    topla = doc.ToString();
                }
                catch
                {

                }
                
                // Stored/returned copy with the logo and signature inlined as base64, so it
                // displays without the mail's MIME parts. It is taken from the HTML before its
                // data:image sources became cid: references, and before the footer and reply link
                // are added, so it contains neither.
                htmlChange = gosterim.Replace("cid:image1", MutabakatDAL.Helpers.Extensions.PathImageToBase64Html(firmalogosu));
                htmlChange = htmlChange.Replace("cid:image2", MutabakatDAL.Helpers.Extensions.PathImageToBase64Html(imza));

                // The footer goes only into the mailed HTML, not into htmlChange.
                topla += Methods.GetMailFooterContent();

                // The setting decides whether the reply link sits above or below the content.
                var replaceContent = _eSessions.txtCevaplamaLinkiUstteMi ? $"{link}<br><br>{topla}" : $"{topla}<br><br>{link}";
                AlternateView mailDesign = AlternateView.CreateAlternateViewFromString(replaceContent, null, "text/html");

                if (henuzMailIcinImgGomulmeyenler.Any())
                {
                    foreach (var gomulmeyenler in henuzMailIcinImgGomulmeyenler)
                    {
                        mailDesign.LinkedResources.Add(gomulmeyenler);
                    }
                }
                // The original mailContent is checked, so the logo file is read from disk only
                // when the template used its placeholder. The file is always typed as image/jpeg.
                if (mailContent.Contains("${FirmaLogosu}"))
                {
                    LinkedResource logo = new LinkedResource(firmalogosu, "image/jpeg");
                    logo.ContentId = "image1";
                    mailDesign.LinkedResources.Add(logo);
                }
                if (mailContent.Contains("${FirmaImzasi}"))
                {
                    LinkedResource imzaResource = new LinkedResource(imza, "image/jpeg");
                    imzaResource.ContentId = "image2";
                    mailDesign.LinkedResources.Add(imzaResource);
                }
                if (evrakGerekli)
                {
                    // With a PDF attached, the designed HTML is replaced by this one sentence. It
                    // becomes the body argument, the alternate view is withheld, and it is what
                    // gets stored and returned.
                    htmlChange = string.Format("Şirketimiz ile {0} mutabakatı ile ilgili dosya ektedir.", mutabakatTipi == MutabakatDAL.Helpers.MutabakatTipi.CariHesap ? "Cari Hesap" : "Ba Bs");
                }
                if (extreGonder)
                {
                    string ekstreYolu;
                    if (mutabakatTipi == MutabakatDAL.Helpers.MutabakatTipi.CariHesap)
                        ekstreYolu = Helpers.FastMethods.GenerateEkstreCari(cariKodu, bazTarihi, "");
                    else
                        ekstreYolu = Helpers.FastMethods.GenerateEkstreBabs(vn, gonderimBilgisi.BaBsBaslangic ?? new DateTime(bazTarihi.Year, 1, 1), gonderimBilgisi.BaBsBitis ?? bazTarihi, "");

                    // An empty or whitespace path just means no statement is attached.
                    if (!string.IsNullOrWhiteSpace(ekstreYolu))
                        attachList.Add(new Attachment(ekstreYolu));
                }
                if (_eSessions.txtCanli)
                {
                    var kime = gonderimBilgisi.Mail;
                    // The subject includes the current time. A non-numeric port makes int.Parse
                    // throw into the catch, which deletes the unsent row. When the user name is
                    // blank, the account name is used for login.
                    var statusReturn = Methods.MailGonder($"{_eSessions.txtFirmaUnvani} - {( mutabakatTipi == MutabakatDAL.Helpers.MutabakatTipi.CariHesap ? "Cari Hesap" : "Ba Bs")} Mutabakatı - {DateTime.Now}", htmlChange, kime, _eSessions.txtFirmaSMTP, int.Parse(_eSessions.txtFirmaSMTPPort), _eSessions.txtSSL, string.IsNullOrWhiteSpace(_eSessions.txtFirmaMailKullaniciAdi) ? _eSessions.txtFirmaMailHesapAdi : _eSessions.txtFirmaMailKullaniciAdi, _eSessions.txtFirmaMailHesapSifresi, _eSessions.txtFirmaMailHesapAdi, _eSessions.txtFirmaUnvani, attachList, !evrakGerekli ? mailDesign : null, _eSessions.txtIkinciMailHesapAdi, _eSessions.txtCevapMailHesapAdi);
                    gonderildi = statusReturn.Durum;
                    // This uses the company string prepared by cfgMutabakat, while LogSil builds
                    // its own from the same two session values.
                    using (var repo = new SqlRepository(_eSessions.ActiveSirketConnectionString))
                    {
                        if (statusReturn.Durum)
                        {
                            repo.AddParameter(new SqlParameter("@Guid", logGuid));
                            var setIfadesi = string.Format(" SET {0} = @{1}", "Durumu", "Durumu");
                            repo.AddParameter(new SqlParameter("@Durumu", MutabakatGonderimTipi.MailGonderildi.GetEnumDescription()));
                            // The design HTML is stored only when it is non-empty and the
                            // notification setting is on; otherwise only the status changes.
                            if (!string.IsNullOrEmpty(htmlChange) && _eSessions.ce_BildirimMailEkineOnay)
                            {
                                repo.AddParameter(new SqlParameter("@dizaynHtmlKodu", htmlChange));
                                setIfadesi += ", dizaynHtmlKodu = @dizaynHtmlKodu";
                            }
                            // OUTPUT INSERTED.id makes ExecuteScalar return the updated row's id,
                            // or null when no row has that Guid.
                            var objReturn = repo.ExecuteScalar(string.Format("UPDATE [dbo].[{0}]  {1} OUTPUT INSERTED.id WHERE {2} = @{3}", "_Lannezo_Mutabakat_Log", setIfadesi, "Guid", "Guid"));
                            // This path is reached after the mail went out, so the error only
                            // reports that the row could not be marked; nothing is deleted.
                            if (objReturn == null || (int)objReturn <= 0)
                                return new ctReturn()
                                {
                                    SonucTuru = SonucTuru.Hata,
                                    Mesaj = "Mail gönderilemedi. Veritabanına gönderildi olarak işaretlenemedi.",
                                    ExtraData = statusReturn.Detay
                                };
                            return new ctReturn()
                            {
                                SonucTuru = SonucTuru.Basarili,
                                Mesaj = "Mail gönderimi başarılı",
                                ExtraData = htmlChange
                            };
                        }
                        else
                        {
                            if (!statusReturn.Durum)
                            {
                                // The send detail is logged before the unsent row is removed and
                                // the error is returned.
                                Log.Instance.Yaz(statusReturn.Detay);
                                LogSil(logGuid);
                                return new ctReturn()
                                {
                                    SonucTuru = SonucTuru.Hata,
                                    Mesaj = $"Mail gönderilemedi.{statusReturn.Mesaj}-{statusReturn.Detay}",
                                    ExtraData = statusReturn.Detay
                                };
                            }
                        }
                    }
                    LogSil(logGuid);

                    return new ctReturn()
                    {
                        SonucTuru = SonucTuru.Onaysiz,
                        Mesaj = "Mail gönderimi başarısız",
                        ExtraData = statusReturn.Detay
                    };
                }
                else
                {
                    // In test mode nothing is sent, and the pre-created row is removed. ExtraData
                    // carries the false setting value.
                    LogSil(logGuid);

                    return new ctReturn()
                    {
                        SonucTuru = SonucTuru.Onaysiz,
                        Mesaj = "Mail sistemi aktif değil, parametrelerden açınız",
                        ExtraData = _eSessions.txtCanli
                    };
                }

            }
            catch (Exception ex)
            {
                // WriteAllText replaces the file each time, so it holds only the latest failure's
                // stack traces.
                File.WriteAllText(FileHelper.GetRoamingAddress("ErrorCari2.txt"), "Hata: " + ex.StackTrace + "\nInner: " + (ex.InnerException == null ? "" : ex.InnerException.StackTrace));
                Log.Instance.Yaz("MailIcerikAyarlaAt", ex);
                // A mail that already went out keeps its row, even if marking it sent failed.
                if (!gonderildi) LogSil(logGuid);
                return new ctReturn()
                {
                    SonucTuru = SonucTuru.Hata,
                    Mesaj = $"Hata: {ex.Message}",
                };
            }
        }

        /// <summary>
        /// Writes every byte of the encoded input as two uppercase hex digits. For example, "AB"
        /// under Encoding.Unicode gives bytes 41 00 42 00 and the string "41004200".
        /// </summary>
        public static string Sifrele(string input, Encoding encoding)
        {
            var bytes = encoding.GetBytes(input);
            var stringBuilder = new System.Text.StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                stringBuilder.AppendFormat("{0:X2}", b);
            }
            return stringBuilder.ToString();
        }
    }   
}
