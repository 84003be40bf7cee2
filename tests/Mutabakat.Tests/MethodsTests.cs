/*
 * Unit checks for the static helpers in Methods and Extensions: amount to words, DataTable to HTML
 * table, reply-page template filling, reversible encryption, mail-address validation,
 * DataTable-to-model mapping and HTML to PDF. None of them needs the database or the session, and
 * only the PDF test writes a file, at the path the helper returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using MutabakatDAL.Helpers;
using Xunit;

namespace Mutabakat.Tests
{
    public class MethodsTests
    {
        /// <summary>
        /// Amounts use a comma as the decimal separator, and a single fractional digit counts as
        /// tens: "1234,5" gives fifty in the fractional words, while "0,05" gives five.
        /// </summary>
        [Theory]
        [InlineData("1234,5", "BİNİKİYÜZOTUZDÖRT, ELLİ ")]
        [InlineData("1000000", "BİRMİLYON")]
        [InlineData("0,05", "BEŞ")]
        public void TutarYaziyaCevrilir(string tutar, string beklenen)
        {
            Assert.Contains(beklenen, Methods.getMoneyToTrString(tutar));
        }

        [Fact]
        public void TabloHtmlTablosunaCevrilir()
        {
            var dt = new DataTable();
            dt.Columns.Add("CARI_KOD");
            dt.Columns.Add("BAKIYE", typeof(decimal));
            dt.Rows.Add("120.01", 15.5m);
            dt.Rows.Add("120.02", DBNull.Value);

            var html = Methods.ConvertDataTableToHTML(dt);

            Assert.StartsWith("<table>", html);
            Assert.Contains("<b>CARI_KOD</b>", html);
            Assert.Contains(">120.02</td>", html);
            // Splitting on "<tr" counts the rows: one header row plus two data rows gives 3.
            Assert.Equal(3, html.Split(new[] { "<tr" }, StringSplitOptions.None).Length - 1);
            // The DBNull cell renders as an empty cell, so the table ends with an empty td.
            Assert.EndsWith("></td></tr></table>", html);
        }

        [Fact]
        public void CevaplayanHtmlDoldurulurVeKodlanir()
        {
            // false selects the disagreeing answer text; the name and the note carry HTML special
            // characters to show that both are encoded.
            var html = Methods.mailCevaplayanHtml(false, "Ali <Veli>", new DateTime(2026, 1, 31, 10, 0, 0), "Fark var & kontrol");
            Assert.Contains("Mutabık Değiliz", html);
            Assert.Contains("Ali &lt;Veli&gt;", html);
            Assert.Contains("Fark var &amp; kontrol", html);
            // No "${" left means every placeholder in the template was replaced.
            Assert.DoesNotContain("${", html);
            Assert.Matches(@"<title>\s*</title>\s*<style", html);
        }

        [Fact]
        public void SifrelemeGeriCozulurVeSabittir()
        {
            var sifreli = Extensions.Sifrele("admin");
            Assert.NotEqual("admin", sifreli);
            // Encryption is deterministic (the same input gives the same output), and SifreCoz
            // reverses it.
            Assert.Equal(sifreli, Extensions.Sifrele("admin"));
            Assert.Equal("admin", Extensions.SifreCoz(sifreli));
        }

        /// <summary>
        /// Comma-separated lists pass, but semicolon-separated ones fail.
        /// </summary>
        [Theory]
        [InlineData("ali@firma.test", true)]
        [InlineData("ali@firma.test, veli@firma.test", true)]
        [InlineData("ali@firma.test;veli@firma.test", false)]
        public void MailAdresiDenetlenir(string adres, bool gecerli)
        {
            Assert.Equal(gecerli, adres.IsMail());
        }

        public enum Renk { Kirmizi, Mavi }

        /// <summary>
        /// Target model whose properties cover the conversions ToList must make: DBNull to a null
        /// nullable, string to enum and to nullable enum, a long column into an int property, and a
        /// value beyond int range kept in a long property.
        /// </summary>
        public class Satir
        {
            public int? Adet { get; set; }
            public Renk Renk { get; set; }
            public int Sayi { get; set; }
            public string Ad { get; set; }
            public Renk? Secim { get; set; }
            public long Buyuk { get; set; }
        }

        [Fact]
        public void TabloModelListesineEslenir()
        {
            var dt = new DataTable();
            dt.Columns.Add("Adet", typeof(int));
            dt.Columns.Add("Renk", typeof(string));
            dt.Columns.Add("Sayi", typeof(long));
            dt.Columns.Add("Ad", typeof(string));
            dt.Columns.Add("Fazla", typeof(string));
            dt.Columns.Add("Secim", typeof(string));
            dt.Columns.Add("Buyuk", typeof(long));
            dt.Rows.Add(DBNull.Value, "Mavi", 5L, "x", "y", "Mavi", 5000000000L);
            dt.Rows.Add(3, "Kirmizi", 7L, DBNull.Value, "y", DBNull.Value, 7L);

            // The Fazla column has no matching property and is ignored rather than failing the
            // mapping.
            List<Satir> liste = dt.ToList<Satir>();

            Assert.Null(liste[0].Adet);
            Assert.Equal(Renk.Mavi, liste[0].Renk);
            Assert.Equal(5, liste[0].Sayi);
            Assert.Equal(3, liste[1].Adet);
            Assert.Null(liste[1].Ad);
            Assert.Equal(Renk.Mavi, liste[0].Secim);
            Assert.Null(liste[1].Secim);
            Assert.Equal(5000000000L, liste[0].Buyuk);
        }

        [Fact]
        public void HtmlMektuptanPdfDosyasiYazilir()
        {
            // The test checks only the PDF header and the end-of-file marker of the written file,
            // not the rendered text.
            var yol = Methods.HtmlToPdf("<html><body><p>Sayın Yetkili, bakiyeniz 1.250,00 TL borçtur.</p></body></html>");

            Assert.True(File.Exists(yol));
            var icerik = Encoding.ASCII.GetString(File.ReadAllBytes(yol));
            Assert.StartsWith("%PDF-", icerik);
            Assert.Contains("%%EOF", icerik);
        }
    }
}
