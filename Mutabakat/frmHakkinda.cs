/*
 * Shows the running product version and an HTML version history fetched from a WCF licensing
 * service, and offers the license and update actions. The update button runs UpdateControl on the
 * UI thread. It compares the executing assembly's file version with the server's answer and, on a
 * non-client machine, can download a setup program, record the pending version in the registry,
 * start the installer and end its own process. On the next check, the registry entries let it
 * report a finished install back to the service. UpdateControl and
 * WebClient_DownloadProgressChanged share the progress bar and popup form fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Reflection;
using System.Net;
using System.IO;
using System.ServiceModel;
using System.Diagnostics;
using Microsoft.Win32;
using Mutabakat.FenberixLisans;
using DevExpress.LookAndFeel;
using MutabakatDAL.Helpers;

namespace Mutabakat
{
    public partial class frmHakkinda : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared with WebClient_DownloadProgressChanged; UpdateControl replaces it before each
        /// download, so the handler always updates the bar currently on screen.
        /// </summary>
        ProgressBar downloadFileProgressBar = new ProgressBar();
        /// <summary>
        /// Popup that holds the progress bar; the catch block in UpdateControl compares open forms
        /// against this field to close it after a failed download.
        /// </summary>
        Form frm = new Form();

        public frmHakkinda()
        {
            InitializeComponent();
        }

        private void frmHakkinda_Load(object sender, EventArgs e)
        {
            // Relative path, resolved against the process working directory; when the license file
            // is present, buying a license is not offered.
            if (File.Exists(@"Mutabakat.lic"))
            {
                btnLisansAl.Enabled = false;
            }
            // The designer sets the caption to "Mutabakat v", so appending ProductVersion gives
            // the full version caption.
            label1.Text = label1.Text + Application.ProductVersion;
        }

        private void UpdateControl()
        {
            FenberixLisansServiceClient client = new FenberixLisansServiceClient();
            string licenseUrl = GetLicenseUrl();
            string cariKod = Methods.GetCariKod();

            // Overrides the configured endpoint with the host text read from the license config
            // file, so that file decides which server every call below reaches.
            client.Endpoint.Address = new EndpointAddress("http://" + licenseUrl + "/FenberixLisans/LisansWcfServis.FenberixLisansService.svc");

            VersionResult result = null;

            try
            {
                //PC deki versiyon bilgisi
                Assembly OpenAssembly = Assembly.GetExecutingAssembly();
                // The version sent to the service and compared with the registry is the file
                // version, not the ProductVersion shown in the label.
                FileVersionInfo OpenFileVersionInfo = FileVersionInfo.GetVersionInfo(OpenAssembly.Location);
                string version = OpenFileVersionInfo.FileVersion;

                using RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"Software\FenberixHizmet\Mutabakat");
                //update object
                string newVersion = regKey.GetValue("DownloadVersionNumber")?.ToString();
                // A missing value counts as false; the stored 0 or 1 integers convert to false or
                // true.
                bool updateValue = Convert.ToBoolean(regKey.GetValue("DownloadVersionNumberUpdate") ?? false);
                if (!string.IsNullOrWhiteSpace(newVersion))
                {
                    // The registry holds the version the last installer was meant to produce; if
                    // it is now running and not yet reported, the service is told once. Success
                    // stores 1 so the report is not repeated, while a failure leaves 0 and the
                    // report is retried on a later check.
                    if (newVersion == version && !updateValue)
                    {
                        try
                        {
                            VersionResult updateResult = client.CustomerVersionUpdate(Program.UygulamaKodu, version, cariKod);

                            if (updateResult.Success)
                            {
                                regKey.SetValue("DownloadVersionNumberUpdate", 1);
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Uygulamanız güncellenirken bir hata oluştu. Sonraki açılışta güncelleme tekrar denenecektir.", "Güncelleme Sırasında Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // Any failure here, or in the registry access above, ends the method in the catch
                // below, so result is non-null after this block.
                result = client.VersionControlCustomerCode(Program.UygulamaKodu, version, cariKod);
                Result result2 = client.GetVersionsList(Program.UygulamaKodu);
                rec_VersiyonListesi.HtmlText = result2.Description;
            }
            catch (Exception)
            {
                MessageBox.Show("Uygulamanız güncellenirken bir hata oluştu. Sonraki açılışta güncelleme tekrar denenecektir.", "Güncelleme Sırasında Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Three outcomes: success and not latest offers an update, success and latest
                // reports up to date, and anything else shows the service's description as a
                // warning.
                if (result.Success && !result.IsLatest)
                {
                    // Client installs only show the notice and point the user to the machine that
                    // holds the installation.
                    if (FileHelper.IsClient() == true)
                    {
                        MessageBox.Show(result.Description + "\n\nGüncellemek için Mutabakat kurulumunun yüklü olduğu sunucudan/bilgisayardan uygulamayı açınız.", "Güncelleme Bildirimi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        // The service reports a newer version but allows no update, so only its
                        // description is shown.
                        if (result.UpdateState == false)
                        {
                            MessageBox.Show(result.Description, "Güncelleme Bildirimi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            DialogResult msgResult = MessageBox.Show(result.Description + "\n\nUygulamanız güncellensin mi?", "Güncelleme Bildirimi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (msgResult == DialogResult.Yes)
                            {
                                using WebClient webClient = new WebClient();
                                webClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
                                AsyncCompletedEventArgs indirme = null;
                                // The completion arguments are captured here; the polling loop
                                // below waits for this assignment.
                                webClient.DownloadFileCompleted += (s, a) => indirme = a;

                                // A new bar and form are built on each download because the
                                // previous popup was closed, and closing a modeless form disposes
                                // it.
                                downloadFileProgressBar = new ProgressBar();

                                downloadFileProgressBar.Step = 1;
                                downloadFileProgressBar.Minimum = 0;
                                downloadFileProgressBar.Maximum = 100;
                                downloadFileProgressBar.Dock = DockStyle.Fill;

                                frm = new Form();
                                frm.Controls.Add(downloadFileProgressBar);
                                frm.ControlBox = false;
                                frm.Size = new Size(400, 100);
                                frm.StartPosition = FormStartPosition.CenterScreen;
                                frm.FormBorderStyle = FormBorderStyle.FixedSingle;
                                frm.MinimizeBox = false;
                                frm.MaximizeBox = false;
                                frm.Owner = this;
                                frm.Show();
                                frm.Text = $"Güncelleme İndiriliyor: {0.ToString("P2")}";
                                // Disabling this form stops the user from interacting with it
                                // while the loop below pumps messages.
                                this.Enabled = false;

                                string tempFolderPath = Path.Combine(Path.GetTempPath(), "tmpMutabakat");
                                if (!Directory.Exists(tempFolderPath)) Directory.CreateDirectory(tempFolderPath);

                                // Fixed file name, so a setup left from an earlier download is
                                // overwritten.
                                string tempPath = Path.Combine(tempFolderPath, "MutabakatUpdateSetup.exe");

                                webClient.DownloadFileAsync(new Uri(result.DownloadUrl), tempPath);

                                // Pumps messages until the completion handler fires; WebClient
                                // raises its progress and completion events through the UI
                                // synchronization context, so they only run while DoEvents
                                // processes the queue.
                                while (indirme == null) { Application.DoEvents(); }
                                frm.Close();
                                // A download error is rethrown into the outer catch, which
                                // re-enables this form, closes the popup if still open and shows
                                // the retry message.
                                if (indirme.Error != null) throw indirme.Error;

                                DialogResult updateResult = MessageBox.Show("Evet'e bastığınızda uygulama kapanıp güncelleme yüklenecek ve ardından uygulama tekrar açılacak.\nUygulamanız şimdi güncellensin mi?", "Güncelleme Bildirimi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (updateResult == DialogResult.Yes)
                                {
                                    // Saves the current skin and the selected company and branch
                                    // so a restarted app can pick them up; errors writing the XML
                                    // config are ignored.
                                    Mutabakat.Properties.Settings.Default["ApplicationSkinName"] = UserLookAndFeel.Default.SkinName;
                                    Mutabakat.Properties.Settings.Default.Save();
                                    try
                                    {
                                        System.Xml.XmlDocument myXmlDocument = new System.Xml.XmlDocument();
                                        myXmlDocument.Load("cfgMutabakat.xml");
                                        myXmlDocument.SelectSingleNode("/Mutabakat/program").Attributes["Sirket"].Value = _eSessions.Sirket;
                                        myXmlDocument.SelectSingleNode("/Mutabakat/program").Attributes["Sube"].Value = _eSessions.Sube;
                                        myXmlDocument.Save("cfgMutabakat.xml");
                                    }
                                    catch { }

                                    RegistryKey regKey2 = Registry.CurrentUser.CreateSubKey(@"Software\FenberixHizmet\Mutabakat");
                                    //update object
                                    regKey2.SetValue("InstallPath", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? Directory.GetCurrentDirectory());
                                    regKey2.SetValue("DownloadVersionNumber", result.VersionNumber);
                                    // DownloadVersionNumber plus a 0 flag is the state the check
                                    // at the top of this method looks for on a later check, to
                                    // report the install.
                                    regKey2.SetValue("DownloadVersionNumberUpdate", 0);

                                    Process.Start(tempPath);
                                    // The process ends at once, without FormClosing or other
                                    // shutdown handlers running.
                                    Process.GetCurrentProcess().Kill();
                                }
                                // Reached only when the user declines to install; the downloaded
                                // setup stays in the temp folder.
                                this.Enabled = true;
                            }
                        }
                    }
                }
                else if (result.Success)
                {
                    MessageBox.Show("Uygulamanız güncel.", "Güncelleme Bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    MessageBox.Show(result.Description, "Güncelleme Bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
                this.Enabled = true;
                // The popup may already be closed after a completed download, so it is closed only
                // if it is still among the open forms.
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen == frm) { frm.Close(); break; }
                }
                MessageBox.Show("Uygulamanız güncellenirken bir hata oluştu. Sonraki açılışta güncelleme tekrar denenecektir.", "Güncelleme Sırasında Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The loading panel is switched off on both paths; on failure a fixed message is returned
        /// and displayed as the HTML content instead of the history.
        /// </summary>
        private string GetVersiyonList()
        {
            try
            {
                UIClass.LoadingPanel(true);
                FenberixLisansServiceClient client = new FenberixLisansServiceClient();
                string licenseUrl = GetLicenseUrl();
                client.Endpoint.Address = new EndpointAddress("http://" + licenseUrl + "/FenberixLisans/LisansWcfServis.FenberixLisansService.svc");

                Result result = client.GetVersionsList(Program.UygulamaKodu);
                UIClass.LoadingPanel(false);
                return result.Description;
            }
            catch (Exception)
            {
                UIClass.LoadingPanel(false);
                return "Versiyon listesi alınamadı.";
            }
        }

        void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs 0 to 100, matching the bar's range; for 37 the title shows
            // 0.37 formatted as a percent with two decimals in the current culture.
            downloadFileProgressBar.Value = e.ProgressPercentage;
            frm.Text = $"Güncelleme İndiriliyor: {(Convert.ToDecimal(e.ProgressPercentage) / 100).ToString("P2")}";
        }
        /// <summary>
        /// Creates the config file holding the default host on first use, then returns the file's
        /// whole text, which becomes the host part of the service URL.
        /// </summary>
        private string GetLicenseUrl()
        {
            if (!File.Exists(Program.LicenseConfigFilePath))
            {
                //default url
                StreamWriter sw = File.AppendText(Program.LicenseConfigFilePath);
                sw.Write(Program.DefaultLicenseUrl);
                sw.Close();
            }
            return File.ReadAllText(Program.LicenseConfigFilePath);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmHakkinda_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the form is already visible while the blocking
            // service call runs under the loading panel.
            rec_VersiyonListesi.HtmlText = GetVersiyonList();
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            // The whole check, including any download wait, runs synchronously in this click
            // handler.
            UpdateControl();
        }

        private void btnLisansAl_Click(object sender, EventArgs e)
        {
            // This form is closed first, then frmLisans opens modally with it as owner; the dialog
            // result is not acted on.
            if (!File.Exists(@"Mutabakat.lic"))
            {
                this.Close();

                frmLisans frm = new frmLisans();
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                }
            }
        }
    }
}
