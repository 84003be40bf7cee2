using System;
using System.Windows.Forms;

namespace Mutabakat
{
    static class Program
    {
        /// <summary>
        /// Oturum açıldı mı; frmMutabakat_Load açılıştan sonra okur.
        /// </summary>
        public static bool IsLogged { get; set; }
        public static User User { get; set; }

        /// <summary>
        /// Lisanslı mı; yalnızca frmMutabakat_Load lisans dosyasını karşılaştırarak belirler.
        /// </summary>
        public static bool _netsis;

        public static string UygulamaKodu = "Mutabakat";

        /// <summary>
        /// Lisans sunucusunun adresini (host[:port]) tutan dosya; yoksa DefaultLicenseUrl ile yazılır.
        /// </summary>
        public static string LicenseConfigFilePath = "LisansSunucusu.txt";

        public static string DefaultLicenseUrl => Properties.Settings.Default.LisansSunucusu;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMutabakat());
        }
    }
}
