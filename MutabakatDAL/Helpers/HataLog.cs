/*
 * Appends error text to HataLog.txt in the folder FileOperation.GetExePath returns, through the
 * shared Log.Instance; both exception overloads turn the exception into GetExceptionDetailMessage
 * text and end in the string overload.
 */
using System;

namespace MutabakatDAL.Helpers
{
    public enum HataLogYazTuru
    {
        Database = 1,
        TextFile = 2
    }

    public interface ILog
    {
        void Yaz(string logMessage);
        void Yaz(Exception ex);
        void Yaz(string tanimlayiciYazi, Exception ex);
    }

    /// <summary>
    /// Hata kayıtlarını programın klasöründeki HataLog.txt dosyasına (HataLogYazTuru.TextFile) ekler.
    /// </summary>
    public class Log : ILog
    {
        public static ILog Instance { get; } = new Log();

        /// <summary>
        /// Static, so every Log object shares one lock and appends from different threads in this
        /// process do not interleave.
        /// </summary>
        private static readonly object kilit = new object();

        public HataLogYazTuru YazTuru => HataLogYazTuru.TextFile;

        /// <summary>
        /// Each call adds one line made of a dd.MM.yyyy HH:mm:ss timestamp, a space, the message
        /// and a newline.
        /// </summary>
        public void Yaz(string logMessage)
        {
            lock (kilit)
                System.IO.File.AppendAllText(System.IO.Path.Combine(FileOperation.GetExePath(), "HataLog.txt"), $"{DateTime.Now:dd.MM.yyyy HH:mm:ss} {logMessage}{Environment.NewLine}");
        }

        public void Yaz(Exception ex)
        {
            Yaz(ex.GetExceptionDetailMessage());
        }

        public void Yaz(string tanimlayiciYazi, Exception ex)
        {
            Yaz(tanimlayiciYazi + " " + ex.GetExceptionDetailMessage());
        }
    }
}
