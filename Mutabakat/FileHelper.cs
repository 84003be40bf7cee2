/*
 * Resolves file locations and writes files for the rest of the program. GetRoamingAddress puts
 * bare names in a per-user folder. The ReadXxxTasarim methods load the shipped designs
 * DesignHelper falls back to. DataTableToExcel exports a table as an .xls sheet, and IsClient
 * compares the registered install folder with the running program's folder.
 */
namespace Mutabakat
{
    using Microsoft.Win32;
    using NPOI.HSSF.UserModel;
    using System;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Dosya işlemleri: kullanıcıya özel klasördeki dosya yolları, varsayılan mektup tasarımları
    /// (Tasarim klasöründeki .html dosyaları), tablodan .xls ekstre dosyası ve kurulum/istemci
    /// ayrımı.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Dosyanın kullanıcıya özel klasördeki (ApplicationData\Mutabakat) tam yolu. Klasör yoksa
        /// açılır; tam yol verilmişse olduğu gibi döner.
        /// </summary>
        public static string GetRoamingAddress(string file)
        {
            // A rooted path is returned unchanged and no folder is created.
            if (Path.IsPathRooted(file))
                return file;
            var kok = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // If ApplicationData cannot be resolved the temp folder is used; CreateDirectory does
            // nothing when the folder exists.
            var klasor = Path.Combine(string.IsNullOrEmpty(kok) ? Path.GetTempPath() : kok, "Mutabakat");
            Directory.CreateDirectory(klasor);
            return Path.Combine(klasor, file);
        }

        public static string ReadBaBsTasarim() => TasarimOku("BaBs.html");
        public static string ReadCariHesapAlacakTasarim() => TasarimOku("CariHesapAlacak.html");
        public static string ReadCariHesapBorcTasarim() => TasarimOku("CariHesapBorc.html");
        public static string ReadCariHesapAlacakDenetimTasarim() => TasarimOku("CariHesapAlacakDenetim.html");
        public static string ReadCariHesapBorcDenetimTasarim() => TasarimOku("CariHesapBorcDenetim.html");

        /// <summary>
        /// Programla gelen varsayılan tasarım: önce programın klasöründeki, yoksa çalışma
        /// klasöründeki Tasarim\dosya.
        /// </summary>
        private static string TasarimOku(string dosya)
        {
            var yol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tasarim", dosya);
            // Only the first path is checked; if the fallback is missing too, ReadAllText throws
            // to the caller.
            if (!File.Exists(yol))
                yol = Path.Combine(Directory.GetCurrentDirectory(), "Tasarim", dosya);
            return File.ReadAllText(yol, Encoding.UTF8);
        }

        /// <summary>
        /// Tabloyu ilk satırı sütun adları olan bir .xls dosyasına yazar ve yolunu döner. Yol boşsa
        /// geçici klasörde Ekstre_*.xls adı verilir. Yazılamazsa boş metin döner.
        /// </summary>
        public static string DataTableToExcel(DataTable table, string path)
        {
            try
            {
                if (table == null)
                    return string.Empty;
                // The millisecond timestamp keeps repeated exports from sharing a name.
                if (string.IsNullOrWhiteSpace(path))
                    path = Path.Combine(Path.GetTempPath(), "Mutabakat", "Ekstre_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xls");
                var klasor = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(klasor))
                    Directory.CreateDirectory(klasor);

                // HSSF writes binary .xls, limited to 65,536 rows and 256 columns; a larger table
                // throws and ends in the catch with an empty result.
                var kitap = new HSSFWorkbook();
                var sayfa = kitap.CreateSheet("Ekstre");
                var tarihStili = kitap.CreateCellStyle();
                tarihStili.DataFormat = kitap.CreateDataFormat().GetFormat("dd.mm.yyyy");
                // Row 0 holds column names, so table row i goes to sheet row i + 1.
                var baslik = sayfa.CreateRow(0);
                for (int j = 0; j < table.Columns.Count; j++)
                    baslik.CreateCell(j).SetCellValue(table.Columns[j].ColumnName);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var satir = sayfa.CreateRow(i + 1);
                    for (int j = 0; j < table.Columns.Count; j++)
                    {
                        var deger = table.Rows[i][j];
                        // Null and DBNull create no cell, leaving a blank.
                        if (deger == null || deger == DBNull.Value)
                            continue;
                        var hucre = satir.CreateCell(j);
                        if (deger is DateTime tarih)
                        {
                            hucre.SetCellValue(tarih);
                            hucre.CellStyle = tarihStili;
                        }
                        else if (deger is bool b)
                            hucre.SetCellValue(b);
                        else if (deger is decimal || deger is double || deger is float || deger is int || deger is long || deger is short || deger is byte)
                            hucre.SetCellValue(Convert.ToDouble(deger));
                        else
                        {
                            var metin = deger.ToString();
                            // 32,767 characters is the most an Excel cell holds; longer text is
                            // cut.
                            hucre.SetCellValue(metin.Length > 32767 ? metin.Substring(0, 32767) : metin);
                        }
                    }
                }
                using (var akis = new FileStream(path, FileMode.Create, FileAccess.Write))
                    kitap.Write(akis);
                return path;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as an empty string, which callers must check
                // for.
                MutabakatDAL.Helpers.Log.Instance.Yaz("DataTableToExcel", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Bu kopya kurulumun yapıldığı bilgisayar dışında (istemcide) mı çalışıyor: kayıt
        /// defterindeki InstallPath varsa ve programın klasöründen farklıysa true, yoksa false.
        /// </summary>
        public static bool IsClient()
        {
            try
            {
                using (var anahtar = Registry.CurrentUser.OpenSubKey(@"Software\FenberixHizmet\Mutabakat"))
                {
                    // A missing key gives null through ?., so the method returns false.
                    var kurulum = anahtar?.GetValue("InstallPath") as string;
                    if (string.IsNullOrWhiteSpace(kurulum))
                        return false;
                    var exeKlasoru = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? AppDomain.CurrentDomain.BaseDirectory;
                    // Paths are made absolute, trimmed of trailing separators and compared
                    // case-insensitively: C:\App\ and c:\app give false.
                    return !string.Equals(Path.GetFullPath(kurulum).TrimEnd('\\', '/'), Path.GetFullPath(exeKlasoru).TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase);
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
