/*
 * Static helpers with no shared fields, so each call stands alone. MailGonder sends an HTML mail
 * over SMTP and appends the fixed block from GetMailFooterContent. ConvertDataTableToHTML and
 * mailCevaplayanHtml build HTML fragments for such bodies, and ToEMLStream saves a message as an
 * .eml file instead of sending it. Other helpers check a branch row in a company database, read a
 * code from a local file gated by a registry value, and spell an amount in Turkish words. The rest
 * turn HTML into a PDF file in a temp folder and render a SqlCommand as a runnable T-SQL script.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using MutabakatDAL.CtClass;

namespace MutabakatDAL.Helpers
{
    /// <summary>
    /// Holds only constants and static methods, several of them extension methods on MailMessage,
    /// SqlParameter and SqlCommand, so there is nothing to construct or initialise before use.
    /// </summary>
    public static class Methods
    {
        #region Mail Methods

        /// <summary>
        /// The pattern accepts a local part of letters, digits and the listed symbols, one '@',
        /// then one or more dot-separated labels of letters, digits and hyphens; no top-level part
        /// is required, so "a@b" matches.
        /// </summary>
        public const string mailRegex = @"^[a-zA-Z0-9.!#$%&’*+/=?^_`{|}~-]+@[a-zA-Z0-9-]+(?:\.[a-zA-Z0-9-]+)*$";
        public const string DirName = "tmpMutabakat";

        /// <summary>
        /// Never throws: every failure, including the SMTP send, comes back as a MailSendStatus
        /// with Durum false and the exception message in Detay. bccMailler and
        /// headersNotificationMailler must not be null, or Replace throws and the call reports a
        /// send error. The message is disposed on return, and with it the attachments and view
        /// passed in.
        /// </summary>
        public static MailSendStatus MailGonder(string konu, string icerik, string gonderilenAdres, string host, int port, bool ssl, string mailKullaniciAdi, string mailSifresi, string gonderenAdres, string gorunenIsim, List<System.Net.Mail.Attachment> ekler, System.Net.Mail.AlternateView av, string bccMailler, string headersNotificationMailler)
        {
            try
            {
                // Checked before any SMTP object is built, so a blank recipient string returns a
                // failure status with an empty Detay instead of going through the catch.
                if (gonderilenAdres.IsNullOrWhiteSpace())
                    return new MailSendStatus()
                    {
                        Durum = false,
                        Mesaj = "Gönderilecek mail adresi boş olamaz.",
                        Detay = string.Empty
                    };

                using var smtpServer = new System.Net.Mail.SmtpClient();
                smtpServer.UseDefaultCredentials = false;
                smtpServer.Credentials = new System.Net.NetworkCredential(mailKullaniciAdi, mailSifresi);
                smtpServer.Port = port;
                smtpServer.Host = host;
                smtpServer.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                smtpServer.EnableSsl = ssl;

                using var mail = new System.Net.Mail.MailMessage();
                // Under Mono, disposing the message leaves the attachments' and the view's files open.
                using var mailEkleri = mail.Attachments;
                using var mailGorunumu = av;
                mail.From = new System.Net.Mail.MailAddress(gonderenAdres, gorunenIsim);

                // Semicolons become commas so callers may separate addresses with either; each
                // piece must then pass IsMail(',') before it is added, and pieces that fail are
                // dropped without notice. The same replace, split, check and add steps repeat
                // below for To and Bcc.
                headersNotificationMailler = headersNotificationMailler.Replace(";", ",");

                if (headersNotificationMailler.IsNotNullOrWhiteSpace())
                {
                    string[] headers = headersNotificationMailler.Split(',');
                    foreach (var hds in headers)
                        if (hds.IsMail(','))
                            mail.Headers.Add("Disposition-Notification-To", hds.Trim()); //her kontrolden gecenin headerina ekleyelim
                }

                gonderilenAdres = gonderilenAdres.Replace(";", ",");

                // This second blank check runs after the replace; a value such as ";;" passes the
                // first check, becomes ",," here, and yields no valid To address.
                if (gonderilenAdres.IsNotNullOrWhiteSpace())
                {
                    string[] adresler = gonderilenAdres.Split(',');
                    foreach (var adr in adresler)
                        if (adr.IsMail(','))
                            mail.To.Add(adr.Trim()); //her kontrolden gecenin adresine ekleyelim
                }
                

                bccMailler = bccMailler.Replace(";", ",");

                if (bccMailler.IsNotNullOrWhiteSpace())
                {
                    string[] bccMaillerArray = bccMailler.Split(',');
                    foreach (var adr in bccMaillerArray)
                        if (adr.IsMail(','))
                            mail.Bcc.Add(adr.Trim()); //her kontrolden gecenin adresine ekleyelim
                }

                // The footer always follows the caller's content, and IsBodyHtml is set, so icerik
                // is treated as HTML.
                mail.Body = icerik + GetMailFooterContent();
                mail.IsBodyHtml = true;
                mail.Subject = konu;

                if (ekler != null && ekler.Count > 0)
                {
                    foreach (var ek in ekler)
                        mail.Attachments.Add(ek);
                }

                if (av != null)
                    mail.AlternateViews.Add(av);

                // If none of the To, Cc or Bcc entries survived the IsMail checks, Send throws,
                // and the catch reports that like any SMTP error.
                smtpServer.Send(mail);

                return new MailSendStatus()
                {
                    Durum = true,
                    Mesaj = "Mail gönderildi",
                    Detay = string.Empty
                };

            }
            catch (Exception ex)
            {
                // Only the top-level ex.Message goes into Detay; inner exception text is not
                // copied.
                return new MailSendStatus()
                {
                    Durum = false,
                    Mesaj = "Mail gönderilirken hata oluştu.",
                    Detay = "Hata:" + ex.Message
                };
            }

        }
        /// <summary>
        /// Returns the same fixed HTML on each call: a line break followed by a full html document
        /// holding a one-row, centred grey notice table. MailGonder appends it after the body.
        /// </summary>
        public static string GetMailFooterContent()
        {
            return @"
                </br>
                <html xmlns='http://www.w3.org/1999/xhtml'>
	                <head>
		                <meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>
		                </title>
		                <style type='text/css'>
			                .cs2D2816FE{}
			                .csED8EF639{width:100%;padding:0pt 5.4pt 0pt 5.4pt;background-color:#FFFFFF;border-top:none;border-right:none;border-bottom:none;border-left:none}
			                .cs2E86D3A6{text-align:center;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                .cs6E011823{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;}
			                .csADAE6AA7{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;text-decoration: none;}
			                .csF9A53161{color:#7F7F7F;background-color:transparent;font-family:Consolas;font-size:9.5pt;font-weight:normal;font-style:normal;text-decoration: underline;}
			                .cs95E872D0{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                .csCF6BBF71{color:#000000;background-color:transparent;font-family:Times New Roman;font-size:12pt;font-weight:normal;font-style:normal;}
		                </style>
	                </head>
	                <body>
		                <table class='cs2D2816FE' border='0' cellspacing='0' cellpadding='0' width='100%' style='border-collapse:collapse;'>
			                <tr style='height:36pt;'>
				                <td class='csED8EF639' width='100%'><p class='cs2E86D3A6'><span class='cs6E011823'>Bu mail &#39;<a class='csADAE6AA7' href='http://www.berkainovasyon.com.tr' target='_blank'><span class='csF9A53161'>Fenberix İnovasyon Yazılım</span></a></span><span class='cs6E011823'> - Mutabakat&#39; uygulaması tarafından &uuml;retilip g&ouml;nderilmiştir.</span></p></td></tr>
		                </table>
		                <p class='cs95E872D0'><span class='csCF6BBF71'>&nbsp;</span></p></body>
                </html>

                    ";

        }
        /// <summary>
        /// Writes the message as an .eml file named logid + ".eml" in the GonderilecekMailer folder
        /// beside the executable, without contacting any mail server.
        /// </summary>
        public static void ToEMLStream(this System.Net.Mail.MailMessage msg, string logid)
        {
            using (var client = new System.Net.Mail.SmtpClient())
            {
                // A fresh GUID subfolder is used as the pickup directory so the single file
                // SmtpClient drops there is known to be this message; Single() below relies on
                // that and throws if the folder holds zero files or several.
                Guid logFileGuid = Guid.NewGuid();

                string fileDir = Path.Combine(FileOperation.GetExePath(), "GonderilecekMailer");
                fileDir = Path.Combine(fileDir, logFileGuid.ToString());

                if (!Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }

                client.UseDefaultCredentials = true;
                // With SpecifiedPickupDirectory the client only writes the message file into
                // PickupDirectoryLocation; no host or port is involved.
                client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.SpecifiedPickupDirectory;
                client.PickupDirectoryLocation = fileDir;

                client.Send(msg);

                var logFilePath = Directory.GetFiles(fileDir).Single();
                var lastPath = Path.Combine(FileOperation.GetExePath(), "GonderilecekMailer");
                // File.Move throws IOException when GonderilecekMailer already holds a file with
                // this name, so a given logid can be written only once.
                File.Move(logFilePath, Path.Combine(lastPath, logid + ".eml"));


                // The emptied GUID folder is removed recursively; this step is reached only after
                // the move succeeds.
                if (Directory.Exists(fileDir))
                {
                    Directory.Delete(fileDir, true);
                }
            }

        }
        /// <summary>
        /// Builds an HTML table with one header row of bold column names, then one row per DataRow
        /// with each cell's ToString() text, so DBNull cells come out empty. A table with two
        /// columns and three rows gives four tr elements of two td each.
        /// </summary>
        public static string ConvertDataTableToHTML(DataTable dt)
        {
            string html = "<table>";
            html = html + "<tr style='font-size: 13pt;'>";

            for (int j = 0; j < dt.Columns.Count; j++)
                html = html + "<td   style='width:164.85pt;padding:0pt 5.4pt 0pt 5.4pt;border-top:1pt #000000 solid;border-right:1pt #000000 solid;border-bottom:1pt #000000 solid;border-left:1pt #000000 solid' valign='top' width='220'><b>" + dt.Columns[j].ColumnName + "</b></td>";

            html = html + "</tr>";

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                html = html + "<tr>";
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    string text = dt.Rows[i][j].ToString();

                    html = html + "<td  style='width:164.85pt;padding:0pt 5.4pt 0pt 5.4pt;border-top:1pt #000000 solid;border-right:1pt #000000 solid;border-bottom:1pt #000000 solid;border-left:1pt #000000 solid' valign='top' width='220'>" + text + "</td>";
                }
                html = html + "</tr>";
            }

            html = html + "</table>";

            return html;

        }
        #endregion

        #region SQL Methods
        /// <summary>
        /// Returns true only if the database named by sirketAdi has a TBLSUBELER row with MERKEZMI
        /// = 'E' and SUBE_KODU equal to subeKodu; the codes -1 and 32767 never match because the
        /// query excludes them.
        /// </summary>
        public static bool merkezSubeMi(string connectionString, string sirketAdi, int subeKodu)
        {
            DataTable dt = new DataTable();
            using SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();
            // A database name cannot be sent as a parameter, so it is placed inside brackets with
            // each ']' doubled, which keeps a name such as a]b a single identifier; a null name
            // becomes an empty string.
            string sirket = (sirketAdi ?? string.Empty).Replace("]", "]]");
            using SqlCommand cmd = new SqlCommand("Select SUBE_KODU,[" + sirket + "].dbo.trk(UNVAN) as UNVAN,MERKEZMI from [" + sirket + "].[dbo].[TBLSUBELER] where SUBE_KODU <> -1 and SUBE_KODU <> 32767 and MERKEZMI='E' and SUBE_KODU=@subeKodu ", conn);
            // subeKodu is sent as a string, so SQL Server converts it when comparing it with
            // SUBE_KODU.
            cmd.Parameters.AddWithValue("@subeKodu", subeKodu.ToString());
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            adapter.Fill(dt);
            // Only the row count is used, so the selected columns do not affect the result; the
            // command and connection are disposed when the method returns.
            return dt.Rows.Count > 0;
        }
        #endregion

        /// <summary>
        /// Returns what Extensions.SifreCoz produces from the first line of Mutabakat.lic. It
        /// returns an empty string when the ISAPIParameterss value under
        /// HKLM\Software\Microsoft\ParametersAPIs is not "True", when the file is missing, or when
        /// any step inside the try throws.
        /// </summary>
        public static string GetCariKod()
        {
            string kimlikText = string.Empty;
            string cariKod = string.Empty;
            string strLine;

            RegistryKey SoftwareCheck = Registry.LocalMachine;
            RegistryKey SuccessfulRegistration = null;

            // The key is created under HKEY_LOCAL_MACHINE when absent, which needs write access
            // there; without it CreateSubKey throws before the try, and the exception reaches the
            // caller.
            if ((SoftwareCheck.OpenSubKey(@"Software\Microsoft\ParametersAPIs") == null)) SoftwareCheck.CreateSubKey(@"Software\Microsoft\ParametersAPIs");
            // A newly created key has no ISAPIParameterss value, so GetValue returns the default
            // false, Convert.ToString gives "False", and the method returns an empty string.
            SuccessfulRegistration = SoftwareCheck.OpenSubKey(@"Software\Microsoft\ParametersAPIs");

            if ((SuccessfulRegistration != null))
            {
                var ParametersAPIIstemci = "Mutabakat.lic";

                // Mutabakat.lic is a relative path, so it is resolved against the process's
                // current directory, not the executable's folder.
                if (System.IO.File.Exists(ParametersAPIIstemci))
                {
                    try
                    {
                        if (Convert.ToString(SuccessfulRegistration.GetValue("ISAPIParameterss", false)) == "True")
                        {
                            System.IO.StreamReader objReader = System.IO.File.OpenText(ParametersAPIIstemci);
                            strLine = objReader.ReadLine();
                            // Only the text before the first (char)5 in the first line is used. If
                            // that character is absent, IndexOf returns -1 and Substring throws;
                            // if the file is empty, ReadLine returns null and the Substring call
                            // throws. Either way the empty catch leaves cariKod empty.
                            kimlikText = strLine.Substring(0, strLine.IndexOf((char)5));

                            cariKod = Extensions.SifreCoz(kimlikText);
                            objReader.Dispose();
                            objReader.Close();
                        }
                    }
                    catch { }
                }

            }

            return cariKod;
        }

        /// <summary>
        /// Spells a number string as upper-case Turkish words with no spaces between them: the
        /// integer part, then ", ", then the first two fraction digits, then a trailing space.
        /// Example: "1234,5" gives "BİNİKİYÜZOTUZDÖRT, ELLİ ".
        /// </summary>
        public static string getMoneyToTrString(string number)
        {
            int k = 0;
            string sayi1 = "";
            // Integer digits are read up to the first non-digit. That one character is skipped
            // whatever it is, so "12,5" and "12.5" both work, and the fraction runs to the next
            // non-digit.
            while (k < number.Length && Char.IsNumber(number[k]))
            {
                sayi1 += number[k];
                k++;
            }
            k++;
            string sayi2 = "";
            while (k < number.Length && Char.IsNumber(number[k]))
            {
                sayi2 += number[k];
                k++;
            }
            // The fraction is padded and cut to exactly two digits: "5" becomes "50" and "567"
            // becomes "56", so extra digits are cut off, not rounded.
            if (sayi2.Length != 0)
            {
                sayi2 += "0";
                sayi2 = sayi2.Substring(0, 2);
            }

            // The integer part is split into three-digit groups from the left, with a shorter
            // leading group of mod digits. For example, "1234567" has mod 1 and gives liste = {1,
            // 234, 567}.
            int uzunluk = 0;
            int mod = 0;
            if (sayi1.Length % 3 == 0)
                uzunluk = sayi1.Length / 3;
            else
                uzunluk = sayi1.Length / 3 + 1;
            mod = sayi1.Length % 3;
            int[] liste = new int[uzunluk];
            int n = 0;

            if (mod != 0)
            {
                liste[0] = int.Parse(sayi1.Substring(0, mod));
                n = 1;
            }
            // The loop stops once fewer than three digits remain; that never happens after the
            // leading group is taken, so every slot of liste is filled.
            for (int i = mod; i + 2 < sayi1.Length; i += 3)
            {
                //yeni değeri içeri kaydet
                liste[n] = int.Parse(sayi1.Substring(i, 3));
                n++;
            }

            //string degeri
            string sonuc = "";
            //basamaklarda kullanilacak basamaklarda kullanılacak olan isimler
            string[] birler = { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            // Index 10 holds "YÜZ", used for the hundreds place rather than for any tens digit.
            string[] onlar = { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN", "YÜZ" };
            // Five group names cover fifteen integer digits; a non-zero group beyond the fifth
            // makes gruplar[j] throw IndexOutOfRangeException.
            string[] gruplar = { "", "BİN", "MİLYON", "MİLYAR", "TRİLYON" };
            string[] kuruslar = { ", ", " " };

            //dizinin sonundan baslayarak yaziya çevirelim
            for (int i = liste.Length - 1; i >= 0; i--)
            {
                // Groups are handled from the last (units) to the first, and each result is
                // prepended to sonuc. j is the group's rank from the right, so j = 1 is thousands
                // and j = 2 is millions.
                int y = 0;
                string yazi = "";
                //yüzler
                if (liste[i] / 100 != 0)
                {
                    y = 1000; //parcanin yuzlerini bulmak için
                    // A hundreds digit of 1 gives "YÜZ" alone rather than "BİRYÜZ"; in 234 the
                    // digit 2 gives "İKİYÜZ".
                    if (liste[i] % y / 100 == 1) yazi += onlar[10];
                    else yazi += birler[liste[i] % y / 100] + onlar[10];
                }
                //onlar
                if (liste[i] / 10 != 0)
                {
                    // The test is true for any value of 10 or more, including 105; there the tens
                    // digit 0 maps to the empty onlar[0] and adds nothing.
                    y = 100;
                    yazi += onlar[liste[i] % y / 10];
                }
                //birler
                y = 10;
                yazi += birler[liste[i] % y];
                int j = liste.Length - 1 - i;
                // A lone "BİR" is dropped only in the thousands group, so 1000 reads "BİN" while
                // 1000000 still reads "BİRMİLYON".
                if (j == 1 && yazi == birler[1]) yazi = "";  //bin kelimesindeki 1 silelim
                //gerekli olan parçayi dizinin başina ekleyelim
                sonuc = yazi + (liste[i] != 0 ? gruplar[j] : "") + sonuc;
            }
            // The ", " separator is added only when the integer part produced words, so "0,5"
            // gives "ELLİ " and an input with no digits gives an empty string.
            if (sonuc.IsNotNullOrWhiteSpace()) sonuc += kuruslar[0];
            //kuruslu degere bakalım
            if (sayi2 != "")
            {
                // The two fraction digits are spelled like the tens and units of a group: "05"
                // gives just "BEŞ", and "50" gives "ELLİ".
                if (int.Parse(sayi2) / 10 != 0)
                    sonuc += onlar[(int.Parse(sayi2) % 100) / 10];
                sonuc += birler[int.Parse(sayi2) % 10];
                sonuc += kuruslar[1];
            }

            return sonuc;
        }
        /// <summary>
        /// Rooted paths come back unchanged. Relative ones are combined with the folder of the
        /// assembly holding this code, or with the current directory when that folder cannot be
        /// determined.
        /// </summary>
        public static string GetFullPath(string path)
        {
            if (System.IO.Path.IsPathRooted(path))
                return path;
            else
            {
                string StartupPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? System.IO.Directory.GetCurrentDirectory();
                return System.IO.Path.Combine(StartupPath, path);
            }

        }
        /// <summary>
        /// Gets PDF bytes from DevExHelper.GetPdfBytes, saves them as
        /// Mutabakat-yyyyMMdd-HHmmssfff.pdf, and returns the full path. Two calls in the same
        /// millisecond use the same name, and the later write replaces the earlier file. Only
        /// SqlException becomes an empty string; any other exception reaches the caller.
        /// </summary>
        public static string HtmlToPdf(string htmlContent, float leftMargin = 150, float rightMargin = 150, float topMargin = 50, float bottomMargin = 50)
        {
            try
            {
                var fileName = "Mutabakat-" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ".pdf";

                return WriteFileToTempDir(DevExHelper.GetPdfBytes(htmlContent, leftMargin, rightMargin, topMargin, bottomMargin), fileName);

            }
            catch (SqlException)
            {

                return "";
            }


        }
        /// <summary>
        /// Creates the FileOperation.GetIisTempPath folder when it is missing, writes the bytes
        /// (replacing any file of the same name), logs the path and returns it.
        /// </summary>
        private static string WriteFileToTempDir(byte[] array, string fileName)
        {
            try
            {

                var tempPath = FileOperation.GetIisTempPath();

                if (!Directory.Exists(tempPath))
                    Directory.CreateDirectory(tempPath);

                var target = Path.Combine(tempPath, fileName);

                File.WriteAllBytes(target, array);

                Log.Instance.Yaz(string.Format("pdf create path:{0}", target));

                return target;
            }
            catch (SqlException)
            {

                return "";
            }
       
        }
        /// <summary>
        /// Fills a four-row table with the responder's name, the agreement state, the date and the
        /// note. Name and note are HTML-encoded; the state is one of two fixed strings chosen by
        /// mutabikiz. The date shows day, abbreviated month, four-digit year and 24-hour time, with
        /// the month name taken from the current culture.
        /// </summary>
        public static string mailCevaplayanHtml(bool mutabikiz, string adsoyad, DateTime tarih, string aciklama)
        {
            string html = @"
                    <!DOCTYPE html PUBLIC '-//W3C//DTD XHTML 1.0 Transitional//EN' 'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
                    <html xmlns='http://www.w3.org/1999/xhtml'>
	                    <head>
		                    <meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>
		                    </title>
		                    <style type='text/css'>
			                    .cs2D2816FE{}
			                    .csEF0B75D1{width:81pt;padding:0pt 5.4pt 0pt 5.4pt;background-color:#FFFFFF;border-top:none;border-right:none;border-bottom:none;border-left:none}
			                    .cs95E872D0{text-align:left;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                    .cs8926E06{color:#000000;background-color:transparent;font-family:Calibri;font-size:12pt;font-weight:normal;font-style:normal;}
			                    .cs4D6E89B8{width:81.75pt;padding:0pt 5.4pt 0pt 5.4pt;background-color:#FFFFFF;border-top:none;border-right:none;border-bottom:none;border-left:none}
			                    .csAE2EA6CE{width:166.25pt;padding:0pt 5.4pt 0pt 5.4pt;background-color:#FFFFFF;border-top:none;border-right:none;border-bottom:none;border-left:none}
			                    .cs1157FFE2{text-align:right;text-indent:0pt;margin:0pt 0pt 0pt 0pt}
			                    .cs5BEC2C28{color:#000000;background-color:transparent;font-family:Calibri;font-size:12pt;font-weight:bold;font-style:normal;}
			                    .csF7BCADB9{width:165.55pt;padding:0pt 5.4pt 0pt 5.4pt;background-color:#FFFFFF;border-top:none;border-right:none;border-bottom:none;border-left:none}
			                    .csCF6BBF71{color:#000000;background-color:transparent;font-family:Times New Roman;font-size:12pt;font-weight:normal;font-style:normal;}
		                    </style>
	                    </head>
	                    <body>
		                    <table class='cs2D2816FE' border='0' cellspacing='0' cellpadding='0' style='border-collapse:collapse;'>
			                    <tr style='height:19.5pt;'>
				                    <td class='csEF0B75D1' valign='top' width='108'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='cs4D6E89B8' valign='top' width='109'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='csAE2EA6CE' width='222'><p class='cs1157FFE2'><span class='cs5BEC2C28'>Cevaplayan Ad Soyad:</span></p></td><td class='csF7BCADB9' valign='top' width='221'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;${AdSoyad}</span></p></td></tr>
			                    <tr style='height:19.5pt;'>
				                    <td class='csEF0B75D1' valign='top' width='108'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='cs4D6E89B8' valign='top' width='109'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='csAE2EA6CE' width='222'><p class='cs1157FFE2'><span class='cs5BEC2C28'>Durum:</span></p></td><td class='csF7BCADB9' valign='top' width='221'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;${Durum}&nbsp;</span></p></td></tr>
			                    <tr style='height:20.25pt;'>
				                    <td class='csEF0B75D1' valign='top' width='108'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='cs4D6E89B8' valign='top' width='109'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='csAE2EA6CE' width='222'><p class='cs1157FFE2'><span class='cs5BEC2C28'>Tarih:</span></p></td><td class='csF7BCADB9' valign='top' width='221'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;${Tarih}</span></p></td></tr>
                                <tr style='height:20.25pt;'>
				                    <td class='csEF0B75D1' valign='top' width='108'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='cs4D6E89B8' valign='top' width='109'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;</span></p></td><td class='csAE2EA6CE' width='222'><p class='cs1157FFE2'><span class='cs5BEC2C28'>Açıklama:</span></p></td><td class='csF7BCADB9' valign='top' width='221'><p class='cs95E872D0'><span class='cs8926E06'>&nbsp;${Aciklama}</span></p></td></tr>
		                    </table>
		                    <p class='cs95E872D0'><span class='csCF6BBF71'>&nbsp;</span></p></body>
                    </html>
                    ";
            return html.Replace("${AdSoyad}", System.Net.WebUtility.HtmlEncode(adsoyad)).Replace("${Durum}", mutabikiz ? "Mutabıkız" : "Mutabık Değiliz").Replace("${Tarih}", tarih.ToString("dd MMM yyyy HH:mm:ss")).Replace("${Aciklama}", System.Net.WebUtility.HtmlEncode(aciklama));

        }
        /// <summary>
        /// Joins both strings with " veya " when both have content, otherwise returns whichever one
        /// has content. It returns "-" when both are null, empty or whitespace; for example ("a", "
        /// ") gives "a". Inputs are returned untrimmed.
        /// </summary>
        public static string veyaIleBirlestir(string s1, string s2)
        {
            if (!string.IsNullOrWhiteSpace(s1) && !string.IsNullOrWhiteSpace(s2))
                return s1 + " veya " + s2;
            else if (!string.IsNullOrWhiteSpace(s1))
                return s1;
            else if (!string.IsNullOrWhiteSpace(s2))
                return s2;
            else
                return "-";

        }

        /// <summary>
        /// Renders a parameter's value as a T-SQL literal for CommandAsSql. Text, date and time
        /// types are wrapped in single quotes with inner quotes doubled, so it's becomes 'it''s'.
        /// The value's ToString() is used, so dates follow the current culture's format.
        /// </summary>
        public static string ParameterValueForSQL(this SqlParameter sp)
        {
            string retval = "";

            switch (sp.SqlDbType)
            {
                case SqlDbType.Char:
                case SqlDbType.DateTime:
                case SqlDbType.NChar:
                case SqlDbType.NText:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                case SqlDbType.Time:
                case SqlDbType.VarChar:
                case SqlDbType.Xml:
                case SqlDbType.Date:
                case SqlDbType.DateTime2:
                case SqlDbType.DateTimeOffset:
                    retval = "'" + sp.Value.ToString().Replace("'", "''") + "'";
                    break;
                case SqlDbType.Bit:
                    // A null Value counts as false and gives "0"; DBNull.Value makes the cast
                    // throw InvalidCastException.
                    retval = ((bool?)sp.Value ?? false) ? "1" : "0";
                    break;
                default:
                    // Numbers and all other unlisted types are written unquoted from ToString(). A
                    // null Value here or in the quoted branch throws NullReferenceException.
                    retval = sp.Value.ToString().Replace("'", "''");
                    break;
            }

            return retval;
        }
        /// <summary>
        /// Produces a T-SQL script that repeats the command, starting with a use statement for the
        /// connection's database, so sc.Connection must be set.
        /// </summary>
        public static string CommandAsSql(this SqlCommand sc)
        {
            StringBuilder sql = new StringBuilder();
            bool first = true;
            sql.AppendLine("use " + sc.Connection.Database + ";");

            switch (sc.CommandType)
            {
                case CommandType.StoredProcedure:
                    // The script declares @return_value and a variable for each Output or
                    // InputOutput parameter, then execs the procedure with every parameter except
                    // ReturnValue. Last, it selects the return value and each output.
                    // ParameterName must include its '@', since it is used directly as a variable
                    // name.
                    sql.AppendLine("declare @return_value int;");

                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction == ParameterDirection.InputOutput ||
                            sp.Direction == ParameterDirection.Output)
                        {
                            sql.Append("declare " + sp.ParameterName + "\t" + sp.SqlDbType.ToString() + "\t= ");
                            // Output variables start as null; InputOutput ones start from the
                            // parameter's current Value, so the procedure receives the same input.
                            sql.AppendLine(((sp.Direction == ParameterDirection.Output) ?
                                            "null" :
                                            ParameterValueForSQL(sp)) + ";");
                        }
                    }

                    sql.AppendLine("exec @return_value = [" + sc.CommandText + "]");

                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction != ParameterDirection.ReturnValue)
                        {
                            // first drops the comma before the first listed parameter, so the list
                            // reads "@a = 1" and then ", @b = @b output" on the next line.
                            sql.Append((first) ? "\t" : "\t, ");

                            if (first)
                                first = false;

                            if (sp.Direction == ParameterDirection.Input)
                                sql.AppendLine(sp.ParameterName + " = " + ParameterValueForSQL(sp));
                            else
                                sql.AppendLine(sp.ParameterName + " = " + sp.ParameterName + " output");
                        }
                    }

                    sql.AppendLine(";");
                    sql.AppendLine("select 'Return Value' = convert(varchar, @return_value);");

                    foreach (SqlParameter sp in sc.Parameters)
                    {
                        if (sp.Direction == ParameterDirection.InputOutput ||
                            sp.Direction == ParameterDirection.Output)
                        {
                            sql.AppendLine("select '" + sp.ParameterName + "' = convert(varchar, " + sp.ParameterName + ");");
                        }
                    }
                    break;
                // Text commands are copied as they are, with no parameter values substituted;
                // TableDirect adds nothing after the use line.
                case CommandType.Text:
                    sql.AppendLine(sc.CommandText);
                    break;
            }

            return sql.ToString();
        }


    }
}
