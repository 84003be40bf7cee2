/*
 * Tests the reconciliation send path end to end against the company database and a local SMTP
 * server that writes each message into a Maildir folder. Each test lists rows through a form's
 * Getir and sends them with Gonder or Fonksiyonlar.MailIcerikAyarlaAt. GonderilenMailler captures
 * the message files written during the send, Parcalar splits them into MIME leaves, and SonLog
 * reads the newest log row back. Tests that create log rows delete them by Guid in a finally block
 * through KayitSil. This keeps later runs and the other tests in the same xunit collection on the
 * same log contents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using MutabakatDAL.CtClass;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Models;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using Xunit;

namespace Mutabakat.Tests
{
    /// <summary>
    /// Mutabakat gönderimi (lisans kapısının arkasında): frmCariHesap/frmBaBs.Gonder →
    /// Fonksiyonlar.MailIcerikAyarlaAt → Methods.MailGonder → yerel SMTP sunucusu.
    /// </summary>
    [Collection("Sirket")]
    public class GonderimTests
    {
        /// <summary>
        /// The base date must come back as the log row's OlusturmaTarihi. The BA/BS period start
        /// must come back as BaBsBaslangicTarihi.
        /// </summary>
        static readonly DateTime BazTarihi = new DateTime(2025, 12, 31), BaBsBaslangic = new DateTime(2025, 1, 1);

        [Fact]
        public void CariHesapMutabakatiTutarCevapLinkiVeEkstreyleGider()
        {
            TestOrtami.SmtpAyarla();
            var form = new frmCariHesap();
            // Single fails the test if the cari code is missing or listed twice. The balance pins
            // the amount that the letter text checked below must show.
            var satir = form.Getir(BazTarihi).Single(s => s.CariKodu == "120.01.002");
            Assert.Equal(4650m, satir.BorcBakiye);

            // Gonder returns a list of errors, so an empty list means the row went out. The call
            // runs inside GonderilenMailler so that only files created during the send are
            // collected.
            var mailler = GonderilenMailler(() => Assert.Empty(form.Gonder(new[] { satir }.ToList(), BazTarihi, false, true)));

            // The highest id for this cari and type is the row the send just wrote.
            var log = SonLog("120.01.002", MutabakatTipi.CariHesap);
            // The finally block deletes the row even when an assertion fails, so a failed run
            // leaves no sent record behind.
            try
            {
                Assert.Equal("Mail Gonderildi", log["Durumu"]);
                Assert.Equal(BazTarihi, log["OlusturmaTarihi"]);
                // Tarih records the moment of sending, so it must be recent, while OlusturmaTarihi
                // keeps the base date.
                Assert.True((DateTime)log["Tarih"] > DateTime.Now.AddMinutes(-5));
                // A fresh Getir reads the logged status back into the listing row.
                Assert.Equal("Mail Gonderildi", form.Getir(BazTarihi).Single(s => s.CariKodu == "120.01.002").GonderimDurumu);

                // Assert.Single both checks that exactly one message was written and returns it
                // for parsing.
                var parcalar = Parcalar(Assert.Single(mailler));
                Assert.Contains("To: finans@yildiz-gida.test", Assert.Single(mailler));
                // The last text/html leaf is taken as the letter view and read as UTF-8.
                var gorunum = Encoding.UTF8.GetString(parcalar.Last(p => p.Item1 == "text/html").Item3);
                // The amount uses Turkish separators, so 4650 becomes 4.650,00, followed by the
                // amount in words and the debit side.
                Assert.Contains("4.650,00 TL (DÖRTBİNALTIYÜZELLİ) BORÇ", gorunum);
                // The reply link carries the log row's Guid as its Id value and is followed by
                // more query parameters.
                Assert.Contains("frmMutabakatCevap.aspx?Id=" + log["Guid"] + "&", gorunum);
                Assert.Contains("font-size:12.8px", gorunum);
                // The HTML refers to an inline image by content id, and the jpeg leaf asserted
                // next supplies it.
                Assert.Contains("cid:image1", gorunum);
                Assert.Contains(parcalar, p => p.Item1 == "image/jpeg");
                // The statement is found by its .xls file name, and its bytes are read as ASCII
                // only to search for a document number.
                var ekstre = parcalar.Single(p => p.Item2 != null && p.Item2.EndsWith(".xls"));
                Assert.Contains("SF2025000090", Encoding.ASCII.GetString(ekstre.Item3));
                // Here the third Gonder argument is false and no PDF is attached. The BA/BS test
                // passes true for it and gets a PDF letter.
                Assert.DoesNotContain(parcalar, p => p.Item1 == "application/pdf");
            }
            finally { KayitSil((Guid)log["Guid"]); }
        }

        [Fact]
        public void BaBsMutabakatiEvrakGerekliyseBelgeVeEkstreEkiyleGider()
        {
            TestOrtami.SmtpAyarla();
            var form = new frmBaBs();
            // The BA/BS listing takes a period start and end instead of a single base date.
            var satir = form.Getir(BaBsBaslangic, BazTarihi).Single(s => s.CariKodu == "120.01.003");

            // The third argument is true here, and the log then records EvrakGerekliMi as true.
            var mailler = GonderilenMailler(() => Assert.Empty(form.Gonder(new[] { satir }.ToList(), BaBsBaslangic, BazTarihi, true, true)));

            var log = SonLog("120.01.003", MutabakatTipi.BaBs);
            try
            {
                Assert.Equal("Mail Gonderildi", log["Durumu"]);
                Assert.Equal(true, log["EvrakGerekliMi"]);
                Assert.Equal(BaBsBaslangic, log["BaBsBaslangicTarihi"]);
                // BsTutar stores the BS total of the period as a decimal.
                Assert.Equal(35000m, log["BsTutar"]);

                var parcalar = Parcalar(Assert.Single(mailler));
                // Evrak gerekliyse mektup yalnızca PDF olarak gider; gövde tek cümledir.
                Assert.StartsWith("Şirketimiz ile Ba Bs mutabakatı ile ilgili dosya ektedir.", Encoding.UTF8.GetString(parcalar.Single(p => p.Item1 == "text/html").Item3));
                // ISO-8859-1 maps each byte to exactly one character, so the PDF bytes can be
                // searched as text without decoding errors.
                var pdf = Encoding.GetEncoding("ISO-8859-1").GetString(parcalar.Single(p => p.Item1 == "application/pdf").Item3);
                Assert.StartsWith("%PDF", pdf);
                // Inside PDF string literals a parenthesis is escaped with a backslash, hence the
                // escaped parenthesis in the expected text.
                Assert.Contains("35.000,00 TL \\(OTUZBE", pdf);
                Assert.Contains("0120034567", pdf);
                Assert.Contains("Ka\\003e:", pdf);
                // Ekstre BA/BS dönemini (2025) kapsar, bugünün yılını değil.
                var ekstre = Encoding.ASCII.GetString(parcalar.Single(p => p.Item2 != null && p.Item2.EndsWith(".xls")).Item3);
                Assert.Contains("SF2025000014", ekstre);
                Assert.DoesNotContain("SF2026000002", ekstre);
            }
            finally { KayitSil((Guid)log["Guid"]); }
        }

        [Fact]
        public void GonderilemeyenMutabakatKaydiSilinirVeHatasiBildirilir()
        {
            TestOrtami.SmtpAyarla();
            var form = new frmCariHesap();
            // OrderBy puts 120.02.001 before 320.01.001, which fixes indexes 0 and 1 before their
            // addresses are changed.
            var satirlar = form.Getir(BazTarihi).Where(s => s.CariKodu == "320.01.001" || s.CariKodu == "120.02.001").OrderBy(s => s.CariKodu).ToList();
            // One address is malformed and the other is only whitespace, which gives two different
            // failure paths.
            satirlar[0].Mail = "gecersiz-adres";
            satirlar[1].Mail = " ";
            // The count taken before sending lets the test prove that failed sends leave no log
            // row.
            var kayitSayisi = LogSayisi();
            try
            {
                List<Tuple<string, string, string>> hatalar = null;
                // No message may reach the Maildir. The error list is captured from inside the
                // lambda.
                Assert.Empty(GonderilenMailler(() => hatalar = form.Gonder(satirlar, BazTarihi, false, false)));
                Assert.Equal(2, hatalar.Count);
                // Each error is (cari code, name, message), here in input order. The malformed
                // address fails at send time with the error text appended. The blank address is
                // rejected earlier with a fixed message.
                Assert.Equal("120.02.001", hatalar[0].Item1);
                Assert.StartsWith("Mail gönderilemedi.Mail gönderilirken hata oluştu.-Hata:", hatalar[0].Item3);
                Assert.Equal(Tuple.Create("320.01.001", "DEMİR ÇELİK SANAYİ A.Ş.", "Tanımlı mail adresi bulunamadı."), hatalar[1]);
                Assert.Equal(kayitSayisi, LogSayisi());

                // With txtCanli off, Gonder refuses even a valid address before sending. The
                // finally block restores the setting because it is static and shared by every
                // test.
                _eSessions.txtCanli = false;
                satirlar[0].Mail = "accounting@global-trade.test";
                Assert.Empty(GonderilenMailler(() => hatalar = form.Gonder(satirlar.Take(1).ToList(), BazTarihi, false, false)));
                Assert.Equal("Mail sistemi aktif değil, parametrelerden açınız", Assert.Single(hatalar).Item3);
                Assert.Equal(kayitSayisi, LogSayisi());
            }
            finally { _eSessions.txtCanli = true; }
        }

        [Fact]
        public void GonderilmisMutabakatTekrarGonderilemezseKaydiKalir()
        {
            TestOrtami.SmtpAyarla();
            // A sent record with a known Guid is written first, so a failed resend with the same
            // Guid can be checked against it.
            var guid = Guid.NewGuid();
            frmCariHesap.LogEkle(new _Lannezo_Mutabakat_Log { Guid = guid, Tur = MutabakatTipi.CariHesap.ToString(), CariKodu = "120.01.001", OlusturmaTarihi = BazTarihi,
                Tarih = DateTime.Now, Durumu = "Mail Gonderildi" });
            try
            {
                // frmGonderilmisMutabakatlar'ın tekrar gönderimi gibi aynı Guid ile; adres reddedilir.
                var bilgi = new GonderimBilgisi { CariKodu = "120.01.001", CariAdi = "ÖZTÜRK İNŞAAT LTD. ŞTİ.", Mail = "gecersiz-adres" };
                Assert.Equal(SonucTuru.Hata, Fonksiyonlar.MailIcerikAyarlaAt(MutabakatTipi.CariHesap, guid, bilgi, false, BazTarihi, false).SonucTuru);
                var log = SonLog("120.01.001", MutabakatTipi.CariHesap);
                // The row keeps its Guid and sent status, so a failed resend neither deletes nor
                // downgrades an earlier successful record.
                Assert.Equal(guid, log["Guid"]);
                Assert.Equal("Mail Gonderildi", log["Durumu"]);
            }
            finally { KayitSil(guid); }
        }

        /// <summary>
        /// Removes every log row with the given Guid. The tests call it from finally blocks so
        /// their rows do not outlive the test.
        /// </summary>
        static void KayitSil(Guid guid)
        {
            using (var sql = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                sql.AddParameter("@Guid", guid);
                sql.ExecuteNonQuery("DELETE FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE Guid = @Guid");
            }
        }

        /// <summary>
        /// Picks the newest row for a cari and type by the highest id. Rows[0] throws
        /// IndexOutOfRangeException when no row exists, which fails the calling test.
        /// </summary>
        static DataRow SonLog(string cariKodu, MutabakatTipi tip)
        {
            using (var sql = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                sql.AddParameter("@CariKodu", cariKodu);
                sql.AddParameter("@Tur", tip.ToString());
                return sql.ExecuteQuery("SELECT TOP 1 * FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE CariKodu = @CariKodu AND Tur = @Tur ORDER BY id DESC").Rows[0];
            }
        }

        /// <summary>
        /// Counts log rows of all types, so any row left behind by a failed send changes the
        /// result.
        /// </summary>
        static int LogSayisi()
        {
            using (var sql = new SqlRepository(TestOrtami.SirketBaglantisi))
                return (int)sql.ExecuteScalar("SELECT count(*) FROM [dbo].[_Lannezo_Mutabakat_Log]");
        }

        /// <summary>gonder çalışırken Maildir'e düşen iletiler (sunucu iletiyi yazıp öyle yanıt verir).</summary>
        static List<string> GonderilenMailler(Action gonder)
        {
            // The server delivers finished messages into the new subfolder. The folder is created
            // first so that GetFiles does not throw on a fresh server.
            var klasor = Path.Combine(TestOrtami.MailKlasoru, "new");
            Directory.CreateDirectory(klasor);
            var once = Directory.GetFiles(klasor);
            gonder();
            // The set difference against the earlier listing keeps only files created while the
            // action ran.
            return Directory.GetFiles(klasor).Except(once).Select(File.ReadAllText).ToList();
        }

        /// <summary>
        /// Küçük MIME okuyucu: çok parçalı iletiyi yapraklarına ayırır ve her yaprağı
        /// (içerik türü, dosya adı, base64/quoted-printable çözülmüş baytlar) olarak döner.
        /// </summary>
        static List<Tuple<string, string, byte[]>> Parcalar(string ileti)
        {
            // After line endings are normalised, the first blank line marks the split between
            // headers and body at each nesting level.
            ileti = ileti.Replace("\r\n", "\n");
            // With no blank line, IndexOf returns -1 and Substring throws, so every part passed in
            // must have a header block.
            var ayrac = ileti.IndexOf("\n\n", StringComparison.Ordinal);
            var baslik = ileti.Substring(0, ayrac);
            var govde = ileti.Substring(ayrac + 2);
            // Deger returns the first capture group of a header regex, or null when it does not
            // match. It searches the header block only, and Multiline lets ^ anchor at each header
            // line.
            string Deger(string desen) { var m = Regex.Match(baslik, desen, RegexOptions.IgnoreCase | RegexOptions.Multiline); return m.Success ? m.Groups[1].Value : null; }
            // The content type is lowercased. A part without a Content-Type header gives null
            // here, and ToLowerInvariant then throws.
            var tur = Deger(@"^content-type:\s*([^;\s]+)").ToLowerInvariant();
            // The body is split on the boundary marker. Skip(1) drops the preamble, and the
            // closing piece that starts with -- is dropped too. Each part is parsed recursively,
            // so nested multiparts flatten into one list of leaves.
            if (tur.StartsWith("multipart/"))
                return govde.Split(new[] { "--" + Deger("boundary=\"?([^\";\\n]+)") }, StringSplitOptions.None).Skip(1)
                    .Where(p => !p.StartsWith("--")).SelectMany(p => Parcalar(p.TrimStart('\n'))).ToList();
            byte[] baytlar;
            var kodlama = Deger(@"^content-transfer-encoding:\s*(\S+)");
            // The comparison is case-sensitive, so only lowercase base64 and quoted-printable are
            // decoded and anything else is kept as UTF-8 text. For base64 all whitespace is
            // stripped before decoding. For quoted-printable, soft breaks are removed and each
            // uppercase =XX escape becomes one byte, so =C3=96 yields the two UTF-8 bytes of Ö.
            if (kodlama == "base64")
                baytlar = Convert.FromBase64String(Regex.Replace(govde, @"\s", ""));
            else if (kodlama == "quoted-printable")
                baytlar = Regex.Split(Regex.Replace(govde, "=\n", ""), "(=[0-9A-F]{2})")
                    .SelectMany(p => p.Length == 3 && p[0] == '=' ? new[] { Convert.ToByte(p.Substring(1), 16) } : Encoding.UTF8.GetBytes(p)).ToArray();
            else
                baytlar = Encoding.UTF8.GetBytes(govde);
            // The file name comes from the first name= parameter in the part's headers and is null
            // when absent, which is why callers test Item2 for null before EndsWith.
            return new List<Tuple<string, string, byte[]>> { Tuple.Create(tur, Deger("name=\"?([^\";\\n]+)"), baytlar) };
        }
    }
}
