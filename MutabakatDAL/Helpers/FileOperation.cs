using System;
using System.IO;

namespace MutabakatDAL.Helpers
{
    /// <summary>
    /// Programın klasörü, geçici PDF klasörü ve dosya varlığı. Göreli yollar programın klasörüne göre çözülür.
    /// </summary>
    public static class FileOperation
    {
        public static string GetExePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetIisTempPath()
        {
            return Path.Combine(Path.GetTempPath(), Methods.DirName);
        }

        public static bool FileExists(string path)
        {
            return !string.IsNullOrWhiteSpace(path) && File.Exists(Methods.GetFullPath(path));
        }
    }
}
