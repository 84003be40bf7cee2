/*
 * Asks a license web service whether this machine may run the program and shows the answer on the
 * form. The request button passes the typed customer name and password to LisansIste. LisansIste
 * reads the server host from a config file, creating that file with a default on first use. It
 * then sends the MAC address, the C: volume serial, the OS version, a local IP and the machine
 * name. Any failure inside LisansIste comes back as a message string rather than an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using Mutabakat.FenberixLisans;

namespace Mutabakat
{
    /// <summary>
    /// Lisans isteği: makinenin kimliğiyle lisans servisine sorar ve cevabı gösterir. Lisans dosyası ya da kayıt defteri değeri yazmaz.
    /// </summary>
    public partial class frmLisans : DevExpress.XtraEditors.XtraForm
    {
        public frmLisans()
        {
            InitializeComponent();
        }

        /// <summary>Çalışan ilk ağ kartının MAC adresi (geri döngü hariç).</summary>
        public static string getMac()
        {
            // Takes interfaces in the order the OS lists them and keeps the first one that is up,
            // is not loopback and has a non-empty address; returns an empty string when none
            // qualifies.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(m => m.Length > 0) ?? string.Empty;
        }

        /// <summary>Varsayılan ağ geçidine çıkan kartın MAC adresi; istemci bilgisayarlarda karşılaştırılır.</summary>
        public static string getClientMac()
        {
            // Selects by having at least one gateway address instead of by interface type, so this
            // can pick a different card than getMac.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.GetIPProperties().GatewayAddresses.Any())
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(m => m.Length > 0) ?? string.Empty;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool GetVolumeInformation(string rootPathName, StringBuilder volumeName, int volumeNameSize, out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags, StringBuilder fileSystemName, int fileSystemNameSize);

        /// <summary>Sürücünün birim seri numarası (örn. "c"); okunamazsa boş.</summary>
        public static string GetVolumeSerial(string drive)
        {
            try
            {
                uint seri;
                // Accepts "c", "c:" or "C:\" and rebuilds the root path with a trailing backslash
                // as the API expects; the serial becomes eight uppercase hex digits, e.g. 0x1A2B
                // gives "00001A2B".
                if (GetVolumeInformation(drive.TrimEnd(':', '\\') + ":\\", null, 0, out seri, out _, out _, null, 0))
                    return seri.ToString("X8");
            }
            catch (Exception)
            {
            }
            // Reached when the call returns false or throws, for example for a drive letter that
            // does not exist.
            return string.Empty;
        }

        /// <summary>Programın çalıştığı sürücünün birim seri numarası.</summary>
        public static string GetClientVolumeSerial()
        {
            return GetVolumeSerial(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
        }

        private void btnLisansAl_Click(object sender, EventArgs e)
        {
            lblDurum.Text = LisansIste(txtMusteriAdi.Text, txtSifre.Text);
        }

        /// <summary>
        /// Makinenin bilgileriyle LicenseControl çağırır ve servisin cevabını döner.
        /// </summary>
        public static string LisansIste(string musteriAdi, string sifre)
        {
            try
            {
                var client = new FenberixLisansServiceClient();
                client.Endpoint.Address = new EndpointAddress("http://" + LisansSunucusu() + "/FenberixLisans/LisansWcfServis.FenberixLisansService.svc");
                // Uses the first address DNS returns for this host, which may be IPv4 or IPv6;
                // empty if there is none.
                var yerelIp = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault()?.ToString() ?? string.Empty;
                // The serial sent here is always drive C's, not the one from
                // GetClientVolumeSerial.
                var sonuc = client.LicenseControl(musteriAdi, sifre, Program.UygulamaKodu, getMac(), GetVolumeSerial("c"), Environment.OSVersion.ToString(), yerelIp, string.Empty, Environment.MachineName);
                return (sonuc.Success ? "Lisans onaylandı: " : "Lisans alınamadı: ") + sonuc.Description;
            }
            catch (Exception ex)
            {
                return "Lisans servisine ulaşılamadı: " + ex.Message;
            }
        }

        private static string LisansSunucusu()
        {
            if (!File.Exists(Program.LicenseConfigFilePath))
                File.WriteAllText(Program.LicenseConfigFilePath, Program.DefaultLicenseUrl);
            return File.ReadAllText(Program.LicenseConfigFilePath).Trim();
        }
    }
}
