/*
 * Gives tests the addresses of local SMTP and SQL servers, taken from environment variables with
 * fixed fallback ports, plus connection strings for the NETSIS and company databases. SmtpAyarla
 * writes SMTP settings into the shared session so mail sent by the program reaches the local
 * server. MailBekle then polls the maildir's new folder for that message, and Govde decodes its
 * body.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace Mutabakat.Tests
{
    /// <summary>
    /// tests/run.sh'ın başlattığı yerel sunuculara ortam değişkenleriyle ulaşılır.
    /// </summary>
    public static class TestOrtami
    {
        public static string SmtpHost => "127.0.0.1";
        public static int SmtpPort => int.Parse(Environment.GetEnvironmentVariable("MUTABAKAT_SMTP_PORT") ?? "2525");
        /// <summary>
        /// Uses SQL Server's "host,port" form; the port comes from MUTABAKAT_SQL_PORT, or 14331 if
        /// it is unset.
        /// </summary>
        public static string SqlSunucu => "127.0.0.1," + (Environment.GetEnvironmentVariable("MUTABAKAT_SQL_PORT") ?? "14331");
        public const string Sirket = "ORNEK2024";

        /// <summary>Programın kurduğu biçimde NETSIS bağlantısı.</summary>
        public static string NetsisBaglantisi => MutabakatDAL.Helpers.Extensions.ConnectionStringOlustur(SqlSunucu, "sa", "sifre", "NETSIS");
        /// <summary>
        /// Swaps only the catalog, so it depends on the exact "Initial Catalog=NETSIS" text that
        /// ConnectionStringOlustur produces.
        /// </summary>
        public static string SirketBaglantisi => NetsisBaglantisi.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + Sirket);

        public static string MailKlasoru => Environment.GetEnvironmentVariable("MUTABAKAT_MAILDIR") ?? "/tmp/mutabakat-maildir";

        /// <summary>Şirket parametrelerinin vereceği SMTP ayarları: yerel sunucu, SSL kapalı, canlı açık.</summary>
        public static void SmtpAyarla()
        {
            Mutabakat._eSessions.txtFirmaSMTP = SmtpHost;
            Mutabakat._eSessions.txtFirmaSMTPPort = SmtpPort.ToString();
            Mutabakat._eSessions.txtSSL = false;
            Mutabakat._eSessions.txtCanli = true;
        }

        /// <summary>Konusu verilen metni içeren mesajı gelene kadar bekler ve ham metnini döner.</summary>
        public static string MailBekle(string konu)
        {
            // Makes 50 tries 100 ms apart, so it waits about five seconds at most before returning
            // null.
            for (int i = 0; i < 50; i++)
            {
                var yeni = Path.Combine(MailKlasoru, "new");
                if (Directory.Exists(yeni))
                {
                    var bulunan = Directory.GetFiles(yeni).Select(File.ReadAllText).FirstOrDefault(m => m.Contains(konu));
                    if (bulunan != null) return bulunan;
                }
                Thread.Sleep(100);
            }
            return null;
        }

        /// <summary>Tek parçalı, base64 kodlu HTML gövdeyi çözer.</summary>
        public static string Govde(string mail)
        {
            // Headers end at the first blank line. Line breaks are stripped from the body before
            // base64 decoding.
            var ayrac = mail.IndexOf("\n\n", StringComparison.Ordinal);
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(ayrac + 2).Replace("\n", "").Replace("\r", "")));
        }
    }
}
