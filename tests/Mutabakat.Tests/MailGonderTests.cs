/*
 * Sends mail through the shared helper to the test SMTP server and checks the raw message that
 * arrives, plus the two failure results the helper returns instead of throwing. Gonder fixes every
 * setting except subject, recipients, BCC and read-receipt address, so each test varies only
 * those.
 */
using System;
using MutabakatDAL.Helpers;
using Xunit;

namespace Mutabakat.Tests
{
    public class MailGonderTests
    {
        static MutabakatDAL.CtClass.MailSendStatus Gonder(string konu, string adres, string bcc = "", string okundu = "")
        {
            return Methods.MailGonder(konu, "<p>Bakiye mutabakatı</p>", adres, TestOrtami.SmtpHost, TestOrtami.SmtpPort, false,
                "kullanici", "sifre", "mutabakat@firma.test", "Firma A.Ş.", null, null, bcc, okundu);
        }

        [Fact]
        public void MailAliciyaBaslik_BccVeAltBilgiyleUlasir()
        {
            // A random subject lets MailBekle pick this test's message out of any earlier ones on
            // the server.
            var konu = "Mutabakat " + Guid.NewGuid();
            // A semicolon-separated list with one malformed entry: the valid address must still be
            // delivered and the malformed one dropped, without failing the send.
            var sonuc = Gonder(konu, "cari1@musteri.test; gecersiz-adres", "denetim@firma.test", "okundu@firma.test");

            Assert.True(sonuc.Durum, sonuc.Detay);
            var mail = TestOrtami.MailBekle(konu);
            Assert.NotNull(mail);
            Assert.Contains("To: cari1@musteri.test", mail);
            Assert.DoesNotContain("gecersiz-adres", mail);
            Assert.Contains("Disposition-Notification-To: okundu@firma.test", mail);
            // BCC recipients must appear only in the envelope recipients the test server records
            // after the X-RcptTo marker, never as a visible Bcc header.
            Assert.Contains("denetim@firma.test", mail.Substring(mail.IndexOf("X-RcptTo", StringComparison.Ordinal)));
            Assert.DoesNotContain("Bcc:", mail);
            var govde = TestOrtami.Govde(mail);
            Assert.StartsWith("<p>Bakiye mutabakatı</p>", govde);
            // The helper appends a footer after the given body, and the footer's apostrophe
            // arrives HTML-encoded.
            Assert.Contains("Mutabakat&#39; uygulaması tarafından", govde);
        }

        [Fact]
        public void BosAdresteMailGonderilmez()
        {
            var sonuc = Gonder("bos", " ");
            Assert.False(sonuc.Durum);
            Assert.Equal("Gönderilecek mail adresi boş olamaz.", sonuc.Mesaj);
        }

        [Fact]
        public void GecersizAdresteHataDoner()
        {
            // A single address without an at sign fails inside the send, so the helper reports its
            // generic message and puts the exception text in Detay.
            var sonuc = Gonder("gecersiz", "cari.musteri.test");
            Assert.False(sonuc.Durum);
            Assert.Equal("Mail gönderilirken hata oluştu.", sonuc.Mesaj);
            Assert.StartsWith("Hata:", sonuc.Detay);
        }
    }
}
