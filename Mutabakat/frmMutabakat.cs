/*
 * Main MDI shell window. On load it shows the licence customer and version in the status bar,
 * checks for an update, and may download and start an installer. It then resolves the login, which
 * becomes an automatic admin login while HepAdminKal is set, and checks a licence file against
 * this machine. Next it fills the static _eSessions session from cfgMutabakat.xml before opening
 * the start page. Ribbon buttons and navigation links call shared helpers that reactivate an open
 * child form of the requested type or create one with this form as MdiParent. On closing, the
 * skin, company and branch are written back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Microsoft.Win32;
using Mutabakat.FenberixLisans;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Models;
using MutabakatDAL.Helpers.SqlNative.Repositories;

namespace Mutabakat
{
    public partial class frmMutabakat : RibbonForm
    {
        #region Değişken Alanı ...!

        /// <summary>
        /// While true, IlkKullanimMiForLogin skips the login dialog and creates an admin user. Load
        /// also hides the user status items and both user-management entries. Because the field is
        /// public and static, other code can change it, but that only matters before Load runs.
        /// </summary>
        public static bool HepAdminKal = true;

        #endregion

        #region Request Files ...!

        /// <summary>
        /// The progress bar and the window below are shared between UpdateControl and
        /// WebClient_DownloadProgressChanged. UpdateControl replaces both with fresh instances when
        /// a download starts, so the progress handler always draws into the window that is
        /// currently shown.
        /// </summary>
        private ProgressBar downloadFileProgressBar = new ProgressBar();
        /// <summary>
        /// Until a download starts, this is an empty form that is never shown. The catch blocks in
        /// UpdateControl close it only when it appears in Application.OpenForms.
        /// </summary>
        private Form frm = new Form();

        #endregion

        #region Constructors ...!

        /// <summary>
        /// Order matters here: InitializeComponent creates rgbiSkins before InitSkinGallery fills
        /// it. The skin saved under ApplicationSkinName is then applied; FormClosing writes that
        /// same setting back.
        /// </summary>
        public frmMutabakat()
        {
            InitializeComponent();
            InitSkinGallery();
            UserLookAndFeel.Default.SkinName = Properties.Settings.Default[@"ApplicationSkinName"].ToString();
        }

        #endregion

        #region Metot Alanı ...

        /// <summary>
        /// Fills the designer's skin gallery item so that picking an entry changes the
        /// application-wide skin that FormClosing later saves.
        /// </summary>
        private void InitSkinGallery()
        {
            SkinHelper.InitSkinGallery(rgbiSkins, true);
        }

        /// <summary>
        /// Runs the whole start-up sequence in this order: update check, login, licence check,
        /// settings, start page. Any exception that is not caught inside a step lands in the outer
        /// catch, which shows a message and skips the rest of the sequence.
        /// </summary>
        private void frmMutabakat_Load(object sender, EventArgs e)
        {
            try
            {
                // The licence customer code is shown in the status bar. The online update check
                // runs only when this code is not blank.
                var cariKod = Methods.GetCariKod();
                // Appends the product version to the designer caption, which already holds the
                // label text.
                bsiVersiyon.Caption += Application.ProductVersion;
                bsi_LisansCarisi.Caption = "Lisans Carisi: " + cariKod;

                if (!string.IsNullOrWhiteSpace(cariKod))
                {
                    UpdateControl();
                }

                // Sets Program.IsLogged, either through the automatic admin login or through the
                // login dialog. When it stays false, the window closes and nothing else in Load
                // runs.
                IlkKullanimMiForLogin();

                if (!Program.IsLogged)
                {
                    Close();
                    return;
                }

                // Clears the designer placeholder captions; IlkKullanimKontrolu and the settings
                // dialogs fill them in later.
                barStaticItem1.Caption = "";
                barStaticItem2.Caption = "";
                barStaticItem3.Caption = "";

                barStaticItem4.Caption = "Kullanıcı : " + Program.User.UserName;
                // The type text reads Admin only when UserTypeId equals UserTypes.Admin; every
                // other id is shown as a normal user.
                barStaticItem5.Caption = "Kullanıcı Tipi : " + (Program.User.UserTypeId == (int)UserTypes.Admin ? "Admin" :
                                            "Normal Kullanıcı");

                // With HepAdminKal set, the user is always the synthetic admin, so the user name
                // and user type items stay hidden.
                if (HepAdminKal)
                {
                    barStaticItem4.Visibility = BarItemVisibility.Never;
                    barStaticItem5.Visibility = BarItemVisibility.Never;
                }

                // These two marker strings delimit the fields on the first line of Mutabakat.lic.
                // The parsing below uses them only through IndexOf.
                var sdasd = "No" + Convert.ToChar(3) + Convert.ToChar(3) + Convert.ToChar(3) + Convert.ToChar(3) +
                            Convert.ToChar(3);
                var sdas = Convert.ToChar(7).ToString() + Convert.ToChar(7) + Convert.ToChar(7) + Convert.ToChar(7) + Convert.ToChar(7) +
                           Convert.ToChar(7) + Convert.ToChar(7);
                // The subkey is created under HKEY_LOCAL_MACHINE when it is missing and then
                // reopened without write access. A failure to create it falls through to the outer
                // catch and ends Load.
                var key = Registry.LocalMachine;
                RegistryKey soft = null;

                if (key.OpenSubKey(@"Software\Microsoft\ParametersAPIs") == null)
                    key.CreateSubKey(@"Software\Microsoft\ParametersAPIs");

                soft = key.OpenSubKey(@"Software\Microsoft\ParametersAPIs");
                // Starts from unlicensed. Only a licence file that matches this machine, or the
                // client identifiers, sets the flag to true.
                Program._netsis = false;

                if (soft != null)
                {
                    var file = new FileInfo("Mutabakat.lic");

                    if (file.Exists)
                    {
                        try
                        {
                            // When the value is missing, GetValue returns the boxed false default.
                            // The string cast then throws, and the empty catch leaves _netsis
                            // false.
                            if ((string)soft.GetValue("ISAPIParameterss", false) == "True")
                            {
                                var objReader = File.OpenText("Mutabakat.lic");
                                var text = objReader.ReadLine();
                                // Takes the text between the end of the first marker and the start
                                // of the second; the added 7 skips past the marker. For example,
                                // with the first marker at index 0 and the second at 20, the
                                // substring starts at 7 with length 13 and covers indexes 7 to 19.
                                var lisansSerialS =
                                    text.Substring(text.IndexOf(sdasd) + 7, text.IndexOf(sdas) - text.IndexOf(sdasd) - 7);
                                // Takes the text after the second marker, up to the LisansKey
                                // label that is followed by three more marker characters, using
                                // the same offset of 7.
                                var volumeSerial =
                                    text.Substring(text.IndexOf(sdas) + 7,
                                        text.IndexOf("LisansKey" + Convert.ToChar(6) + Convert.ToChar(6) + Convert.ToChar(6)) -
                                        text.IndexOf(sdas) - 7);

                                // Compares the Sifrele output of this machine's MAC address and
                                // drive C volume serial with the two parsed fields. The single &
                                // evaluates both sides, and both must match.
                                if (Extensions.Sifrele(frmLisans.getMac()) == lisansSerialS &
                                    Extensions.Sifrele(frmLisans.GetVolumeSerial("c")) == volumeSerial)
                                {
                                    Program._netsis = true;
                                }
                                else if (Extensions.Sifrele(frmLisans.getClientMac()) == lisansSerialS
                                         & Extensions.Sifrele(frmLisans.GetClientVolumeSerial()) == volumeSerial)
                                {
                                    Program._netsis = true;
                                }
                                else
                                {
                                    Program._netsis = false;
                                }

                                // The reader is released only on this path; an exception thrown
                                // while parsing skips these calls.
                                objReader.Dispose();
                                objReader.Close();
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Without a valid licence, the licence dialog is shown modally. Its result is not
                // used, and loading continues either way; IlkKullanimKontrolu later shows the demo
                // caption.
                if (!Program._netsis)
                {
                    var frmlisans = new frmLisans();

                    if (frmlisans.ShowDialog(this) == DialogResult.OK)
                    {
                    }
                }

                // Reads the config and fills the session. When the server, user or password is
                // still empty, or reading them throws, it runs once more and Load returns without
                // opening the start page. After a first-use run has reset the flag, the second
                // call reads the settings from the file.
                IlkKullanimKontrolu();

                try
                {
                    var serverName = _eSessions.ServerName;
                    var userName = _eSessions.UserName;
                    var pass = _eSessions.Pass;

                    if (string.IsNullOrEmpty(serverName) || string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(pass))
                    {
                        IlkKullanimKontrolu();
                        return;
                    }
                }
                catch (Exception)
                {
                    IlkKullanimKontrolu();
                    return;
                }

                // The start page opens only after the server settings have been resolved.
                frmMutabakatGirisShow();

                // This only ever hides the two user-management entries, which the designer already
                // starts hidden. They stay hidden for every user while HepAdminKal is true.
                if (HepAdminKal || (Program.User != null && Program.User.UserTypeId != (int)UserTypes.Admin))
                {
                    rbbnKullaniciYonetimi.Visible = false;
                    GroupKullaniciYonetimi.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Failures in the start-up sequence are reported, and the main window stays open.
                MessageBox.Show("Hata oluştu " + ex.Message);
            }
        }

        private void UpdateControl()
        {
            // The service client's endpoint is built from the host text that GetLicenseUrl
            // returns, followed by a fixed service path.
            var fenberixLisansClient = new FenberixLisansServiceClient();
            var licenceUrl = GetLicenseUrl();
            var customerCode = Methods.GetCariKod();
            fenberixLisansClient.Endpoint.Address =
                new System.ServiceModel.EndpointAddress("http://" + licenceUrl +
                                                        "/FenberixLisans/LisansWcfServis.FenberixLisansService.svc");

            // Stays null when the version query fails, so the update block below does nothing.
            VersionResult versionResult = null;

            try
            {
                //uygulama güncel mi
                var assembly = Assembly.GetExecutingAssembly();
                // The file version of the running assembly is the value sent to the service and
                // compared with the stored downloaded version.
                var fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
                var version = fvi.FileVersion;

                //Şuan eldeki uygulama zaten indirilmiş ise ve ilk güncellemeye onay verip
                //devam verip devam etmediğini kontrol et
                var regRoot = Registry.CurrentUser.CreateSubKey("Software\\FenberixHizmet\\Mutabakat");
                // This value and the flag below are written just before the installer is launched
                // further down. They let the first start after an install finish the database
                // step.
                var regVerFromDownload = regRoot.GetValue("DownloadVersionNumber")?.ToString();
                // Registry DWORDs come back as integers: 0 converts to false and 1 to true. A
                // missing value falls back to false.
                var updateDatabase = Convert.ToBoolean(regRoot.GetValue("DownloadVersionNumberUpdate") ?? false);

                // When the running version equals the version that was downloaded and the database
                // flag is still 0, the service is asked to update the customer's database
                // structure. Success sets the flag to 1, so the request is not repeated on later
                // starts.
                if (!string.IsNullOrWhiteSpace(regVerFromDownload))
                {
                    //demek ki kurulumu indirmiş ilk kez açmış ama veritabanını güncelleyip bitirmemiş.
                    //veritabanını güncelletmek için tekrar bildirim at
                    if (regVerFromDownload == version && !updateDatabase)
                    {
                        //veritabanı yapısını güncelliyoruz.
                        try
                        {
                            var c =
                                fenberixLisansClient.CustomerVersionUpdate(Program.UygulamaKodu, version,
                                    customerCode);
                            if (c.Success)
                            {
                                //veritabanı yapısını güncelledi sinyalini yolla!
                                regRoot.SetValue("DownloadVersionNumberUpdate", 1);
                            }
                        }
                        catch (Exception)
                        {
                            // Re-enables the main window and closes the progress window if it is
                            // open; the version query below still runs.
                            Enabled = true;
                            foreach (var item in Application.OpenForms)
                            {
                                if (item == frm)
                                    frm.Close();
                            }
                        }
                    }
                }

                // Asks the service whether this version is the latest one for this customer code
                // and application code.
                versionResult = fenberixLisansClient.VersionControlCustomerCode(Program.UygulamaKodu, version, customerCode);
            }
            catch (Exception)
            {
                // Any failure before the result arrives leaves versionResult null, so only this
                // message is shown and Load continues.
                Enabled = true;
                foreach (var item in Application.OpenForms)
                {
                    if (item == frm)
                        frm.Close();
                }

                MessageBox.Show("Uygulamanız güncelleme bilgileri alınırken bir hata oluştu. Sonraki açılışta güncelleme tekrar denenecektir.",
                                       "Güncelleme Sırasında Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // An update is offered only when the query succeeded and reports that this version
                // is not the latest. A client machine only gets a notice, and an UpdateState of
                // false only shows the description.
                if (versionResult != null && versionResult.Success && !versionResult.IsLatest)
                {
                    if (FileHelper.IsClient())
                    {
                        //İstemcide güncelleme bildirimi yap ve uyarı ver
                        MessageBox.Show(versionResult.Description + "\n\nGüncellemek için Mutabakat kurulumunun yüklü olduğu sunucudan/bilgisayardan uygulamayı açınız.",
                                               "Güncelleme Bildirimi", MessageBoxButtons.OK,
                                               MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (!versionResult.UpdateState)
                        {
                            MessageBox.Show(versionResult.Description, "Güncelleme Bildirimi", MessageBoxButtons.OK,
                                                   MessageBoxIcon.Information);
                        }
                        else
                        {

                            var result = MessageBox.Show(versionResult.Description + "\n\nUygulamanız güncellensin mi?", "Güncelleme Bildirimi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                using WebClient client = new WebClient();
                                // The completion handler stores the event arguments. The loop
                                // below waits for them to be set.
                                client.DownloadProgressChanged += WebClient_DownloadProgressChanged;
                                AsyncCompletedEventArgs indirme = null;
                                client.DownloadFileCompleted += (s, a) => indirme = a;

                                // New bar with a range of 0 to 100, matching ProgressPercentage.
                                downloadFileProgressBar = new ProgressBar();
                                downloadFileProgressBar.Step = 1;
                                downloadFileProgressBar.Minimum = 0;
                                downloadFileProgressBar.Maximum = 100;
                                downloadFileProgressBar.Dock = DockStyle.Fill;

                                // The small progress window, owned by this form, with no control
                                // box, so the user cannot close it during the download.
                                frm = new Form();
                                frm.Controls.Add(downloadFileProgressBar);
                                frm.ControlBox = false;
                                frm.Size = new System.Drawing.Size(400, 100);
                                frm.StartPosition = FormStartPosition.CenterScreen;
                                frm.FormBorderStyle = FormBorderStyle.FixedSingle;
                                frm.MinimizeBox = false;
                                frm.MaximizeBox = false;
                                frm.Owner = this;
                                frm.Show();
                                frm.Text = "Güncelleme İndiriliyor: " + 0.ToString("P2");

                                // The main window is disabled for the download. Every path after
                                // this point sets Enabled back to true, either on success or in
                                // the catch.
                                Enabled = false;

                                // The installer is saved as MutabakatUpdateSetup.exe in a
                                // tmpMutabakat folder under the user's temp path. The folder is
                                // created first when it is missing.
                                var tmpDir = Path.Combine(Path.GetTempPath(), "tmpMutabakat");
                                if (!Directory.Exists(tmpDir)) Directory.CreateDirectory(tmpDir);
                                var fileToDownload = Path.Combine(tmpDir, "MutabakatUpdateSetup.exe");

                                client.DownloadFileAsync(new System.Uri(versionResult.DownloadUrl), fileToDownload);
                                // DownloadFileAsync returns at once. Pumping messages with
                                // DoEvents lets the progress and completion events run on this UI
                                // thread while Load stays blocked here.
                                while (indirme == null)
                                {
                                    Application.DoEvents();
                                }
                                frm.Close();
                                // A failed download is rethrown into the catch below, which
                                // re-enables the window and reports the error.
                                if (indirme.Error != null) throw indirme.Error;
                                var resultInstall = MessageBox.Show("Evet'e bastığınızda uygulama kapanıp güncelleme yüklenecek ve ardından uygulama tekrar açılacak.\nUygulamanız şimdi güncellensin mi?", "Güncelleme Bildirimi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (resultInstall == DialogResult.Yes)
                                {
                                    // Records the install folder, the version being installed, and
                                    // a database flag of 0, so that the next start with that
                                    // version runs the database update step above.
                                    var regRootAfter = Registry.CurrentUser.CreateSubKey("Software\\FenberixHizmet\\Mutabakat");
                                    regRootAfter.SetValue("InstallPath", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? Directory.GetCurrentDirectory());
                                    regRootAfter.SetValue("DownloadVersionNumber", versionResult.VersionNumber);
                                    regRootAfter.SetValue("DownloadVersionNumberUpdate", 0);

                                    Process.Start(fileToDownload);
                                    // Starts the installer and then ends this process at once.
                                    // Killing the process skips FormClosing, so no exit prompt or
                                    // settings save happens.
                                    Process.GetCurrentProcess().Kill();
                                }


                                // When the user declines the install, the window is re-enabled and
                                // loading continues. The downloaded installer stays in the temp
                                // folder.
                                Enabled = true;



                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Restores the window and closes the progress window if it is still open before
                // showing the error.
                Enabled = true;
                foreach (var item in Application.OpenForms)
                {
                    if (item == frm)
                    {
                        frm.Close();
                        break;
                    }
                }
                MessageBox.Show("Uygulamanız güncellenirken bir hata oluştu. Sonraki açılışta güncelleme tekrar denenecektir.",
                                      "Güncelleme Sırasında Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, so it can be assigned directly to the bar.
            downloadFileProgressBar.Value = e.ProgressPercentage;
            // Divides by 100 for the P2 format. For example, 45 becomes 0.45 and is shown as 45
            // percent with two decimals.
            frm.Text = "Güncelleme İndiriliyor: " + ((decimal)(e.ProgressPercentage / (decimal)100)).ToString("P2");
        }

        private string GetLicenseUrl()
        {
            // On first use, the config file is created holding Program.DefaultLicenseUrl.
            if (!File.Exists(Program.LicenseConfigFilePath))
            {
                StreamWriter sw = File.AppendText(Program.LicenseConfigFilePath);
                sw.Write(Program.DefaultLicenseUrl);
                sw.Close();
            }

            // The whole file text is returned as is and used as the host part of the service
            // address.
            return File.ReadAllText(Program.LicenseConfigFilePath);
        }

        private void IlkKullanimMiForLogin()
        {
            try
            {
                // Only the ilkmi attribute of the last ilkkullanim node is kept, because each loop
                // pass overwrites it.
                var ilkkullanimmi = default(string);

                try
                {
                    var dokuman = new XmlDocument();
                    dokuman.Load("cfgMutabakat.xml");

                    var nodes = dokuman.SelectNodes("/Mutabakat/ilkkullanim");

                    foreach (XmlNode node in nodes)
                    {
                        ilkkullanimmi = node.Attributes["ilkmi"].Value;
                    }
                }
                catch (Exception)
                {
                    ilkkullanimmi = null;
                    MessageBox.Show(
                        "İlk kullanım mı kontrolü yapılamadı.\n Lütfen Config dosyasını (cfgMutabakat.xml) kontrol edin.");
                }

                // Close does not end this method, so the checks below still run after a failed
                // read.
                if (string.IsNullOrEmpty(ilkkullanimmi))
                {
                    Close();
                }

                // Either HepAdminKal or a first-use value of 1 logs in a synthetic admin without a
                // dialog. Otherwise the login dialog is shown, and Load then reads
                // Program.IsLogged.
                if ((HepAdminKal || ilkkullanimmi == "1"))
                {
                    Program.IsLogged = true;
                    Program.User = new User
                    {
                        UserName = "admin",
                        UserTypeId = (int)UserTypes.Admin
                    };

                    return;
                }

                frmUserLoginShowModal();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Hata oluştu " + ex.Message);
            }
        }

        private void IlkKullanimKontrolu()
        {
            // The last ilkkullanim node's ilkmi value chooses one of three branches: empty closes
            // the window, 1 runs first-time setup, and anything else loads the saved settings.
            var ilkkullanimmi = default(string);

            try
            {
                var dokuman = new XmlDocument();
                dokuman.Load("cfgMutabakat.xml");

                var nodes = dokuman.SelectNodes("/Mutabakat/ilkkullanim");

                foreach (XmlNode node in nodes)
                {
                    ilkkullanimmi = node.Attributes["ilkmi"].Value;
                }
            }
            catch (Exception)
            {
                ilkkullanimmi = null;
                MessageBox.Show(
                    "İlk kullanım mı kontrolü yapılamadı.\n Lütfen Config dosyasını (cfgMutabakat.xml) kontrol edin.");
            }

            // Close does not stop the method. The connection-string step after the branches still
            // runs on whatever _eSessions holds.
            if (string.IsNullOrEmpty(ilkkullanimmi))
            {
                Close();
            }
            else if (ilkkullanimmi == "1")
            {
                // First use: the server dialog is modal and is expected to fill _eSessions before
                // the captions read it.
                frmServerAyarlaShowModal();
                barStaticItem1.Caption = "Şirket : " + _eSessions.Sirket;
                barStaticItem2.Caption = "Şube : " + _eSessions.Sube;

                if (Program._netsis)
                {
                    // A licensed copy shows today's date; an unlicensed one shows the demo text.
                    barStaticItem3.Caption = DateTime.Now.ToShortDateString();
                }
                else
                {
                    barStaticItem3.Caption = "Demo Kullanım";
                }

                try
                {
                    var dokuman = new XmlDocument();
                    dokuman.Load("cfgMutabakat.xml");
                    // Stores 0 so that the next start takes the saved-settings branch instead of
                    // repeating the setup.
                    dokuman.SelectSingleNode("/Mutabakat/ilkkullanim").Attributes["ilkmi"].Value = "0";
                    dokuman.Save("cfgMutabakat.xml");
                }
                catch (Exception)
                {
                    MessageBox.Show(
                        "İlk kullanım mı güncellemesi yapılamadı.\n Lütfen Config dosyasını (cfgMutabakat.xml) kontrol edin.");
                }
            }
            else
            {
                UIClass.LoadingPanel("Program hazırlanıyor...");
                // Order matters: the server settings provide ConnectionString, which
                // AktifSirketAyarlariniOku then uses to build the company connection string.
                ServerAyarlariniOku();
                ServisAyarlariniOku();
                AktifSirketAyarlariniOku();
                // Prepares the company's tables and parameters for the selected company and
                // branch; the branch code is passed as text.
                Helpers.FastMethods.SirketTablesAndParametersInitialize(_eSessions.Sirket, _eSessions.SubeKodu.ToString());
                barStaticItem1.Caption = "Şirket : " + _eSessions.Sirket;

                if (Program._netsis)
                {
                    barStaticItem3.Caption = DateTime.Now.ToShortDateString();
                }
                else
                {
                    barStaticItem3.Caption = "Demo Kullanım";
                }

                UIClass.LoadingPanel(false, "Hoşgeldiniz.");
            }
            // Swaps the fixed catalog name for the company name. For example, with Sirket set to
            // FIRMA1, Initial Catalog becomes FIRMA1. When the fixed text is absent, Replace
            // returns the string unchanged.
            var sirketconstr = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
            _eSessions.ActiveSirketConnectionString = sirketconstr;
            // The branch caption gains an upper-cased head-branch marker when merkezSubeMi reports
            // this branch as the head branch.
            barStaticItem2.Caption = "Şube : " + _eSessions.Sube + (Methods.merkezSubeMi(sirketconstr, _eSessions.Sirket, _eSessions.SubeKodu) ? " (Merkez Şube) ".ToUpper() : "");
        }

        /// <summary>
        /// Reads the active company, branch name and branch code from the program node(s); the last
        /// node wins.
        /// </summary>
        private void AktifSirketAyarlariniOku()
        {
            try
            {
                var dokuman = new XmlDocument();
                dokuman.Load("cfgMutabakat.xml");

                var nodes = dokuman.SelectNodes("/Mutabakat/program");

                foreach (XmlNode node in nodes)
                {
                    _eSessions.Sirket = node.Attributes["Sirket"].Value;
                    // The company connection string is built only when a company name is present,
                    // and it needs ServerAyarlariniOku to have run first.
                    if (_eSessions.Sirket.IsNotNullOrWhiteSpace()) _eSessions.ActiveSirketConnectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                    _eSessions.Sube = node.Attributes["Sube"].Value;
                    // A non-numeric SubeKodu throws, as does a missing attribute. The catch keeps
                    // the values assigned before the failure and closes the loading panel.
                    _eSessions.SubeKodu = Convert.ToInt32(node.Attributes["SubeKodu"].Value);
                }
            }
            catch (Exception)
            {
                UIClass.LoadingPanel(false);
            }
        }

        /// <summary>
        /// Copies the web service address, user name and password from the servis node(s) into the
        /// session; the last node wins.
        /// </summary>
        private void ServisAyarlariniOku()
        {
            try
            {
                var dokuman = new XmlDocument();
                dokuman.Load("cfgMutabakat.xml");

                var nodes = dokuman.SelectNodes("/Mutabakat/servis");

                foreach (XmlNode node in nodes)
                {
                    _eSessions.txtWebServiceUrl = node.Attributes["txtWebServiceUrl"].Value;
                    _eSessions.txtWebServiceUserName = node.Attributes["txtWebServiceUserName"].Value;
                    _eSessions.txtWebServicePassword = node.Attributes["txtWebServicePassword"].Value;
                }
            }
            catch (Exception)
            {
                // On failure the loading panel is closed, and the fields keep whatever was read
                // before the error.
                UIClass.LoadingPanel(false);
            }
        }

        /// <summary>
        /// Copies the connection string and server credentials from the server node(s) into the
        /// session. Load later checks these three credentials for emptiness.
        /// </summary>
        private void ServerAyarlariniOku()
        {
            try
            {
                var dokuman = new XmlDocument();
                dokuman.Load("cfgMutabakat.xml");

                var nodes = dokuman.SelectNodes("/Mutabakat/server");

                foreach (XmlNode node in nodes)
                {
                    _eSessions.ConnectionString = node.Attributes["ConnectionString"].Value;
                    _eSessions.ServerName = node.Attributes["ServerName"].Value;
                    _eSessions.UserName = node.Attributes["UserName"].Value;
                    _eSessions.Pass = node.Attributes["Pass"].Value;
                }
            }
            catch (Exception)
            {
                UIClass.LoadingPanel(false);
            }
        }

        private void barButtonServerAyari_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every child except the start page is closed before a settings dialog opens, so only
            // the start page stays open while settings change.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmMutabakatGiris) continue;
                childForm.Close();
            }

            frmServerAyarlaShowModal();
        }

        private void barButtonSirketEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmMutabakatGiris) continue;
                childForm.Close();
            }

            frmSirketAyarlaShowModal();
        }

        private void barButtonSirketParametreleri_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmMutabakatGiris) continue;
                childForm.Close();
            }

            frmSirketParametreleriShowModal();
        }

        private void frmSirketAyarlaShowModal()
        {
            var frm = new frmSirketAyarla();
            // The company and branch captions are refreshed only when the dialog returns OK.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Same catalog substitution as in IlkKullanimKontrolu, used here only to ask
                // merkezSubeMi about the branch.
                var sirketconstr = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                barStaticItem1.Caption = "Şirket : " + _eSessions.Sirket;
                barStaticItem2.Caption = "Şube : " + _eSessions.Sube + (Methods.merkezSubeMi(sirketconstr, _eSessions.Sirket, _eSessions.SubeKodu) ? " (Merkez Şube) ".ToUpper() : "");
            }
        }

        private void frmServerAyarlaShowModal()
        {
            var frm = new frmServerAyarla();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void frmSirketParametreleriShowModal()
        {
            var frm = new frmSirketParametreleri();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void frmUserLoginShowModal()
        {
            var frm = new frmUserLogin();
            frm.ShowDialog(this);
        }

        private void btnSirketDegistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This filter skips children of the main form's own type, so the start page is closed
            // as well. If the dialog below is cancelled, no child form is reopened.
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmMutabakat) continue;
                childForm.Close();
            }

            ShowLoginForm();
        }

        private void ShowLoginForm()
        {
            var frm = new frmSirketAyarla();
            // After a company is chosen, the captions are refreshed and the start page is
            // reopened. Errors from this step are shown in full.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    var sirketconstr = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                    barStaticItem1.Caption = "Şirket : " + _eSessions.Sirket;
                    barStaticItem2.Caption = "Şube : " + _eSessions.Sube + (Methods.merkezSubeMi(sirketconstr, _eSessions.Sirket, _eSessions.SubeKodu) ? " (Merkez Şube) ".ToUpper() : "");
                    frmMutabakatGirisShow();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        private void iExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void frmMutabakat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only when a user is logged in. When Load closes the window for
            // a failed login, the answer is Yes without a prompt.
            var cevap = Program.IsLogged ? UIClass.MesajGoster("Çıkmak istediğinizden emin misiniz ?",
                new[] { DialogResult.Yes, DialogResult.No }, SystemIcons.Question, "Çıkış onayı!!", 1) : DialogResult.Yes;
            if (cevap == DialogResult.Yes)
            {
                // Saves the skin for the constructor to apply on the next start.
                Properties.Settings.Default[@"ApplicationSkinName"] = UserLookAndFeel.Default.SkinName;
                Properties.Settings.Default.Save();
                try
                {
                    var dokuman = new XmlDocument();
                    dokuman.Load("cfgMutabakat.xml");
                    // Only the Sirket and Sube attributes are written back; SubeKodu in the file
                    // keeps its stored value. Errors while saving are ignored, and closing goes
                    // ahead.
                    dokuman.SelectSingleNode("/Mutabakat/program").Attributes["Sirket"].Value = _eSessions.Sirket;
                    dokuman.SelectSingleNode("/Mutabakat/program").Attributes["Sube"].Value = _eSessions.Sube;
                    dokuman.Save("cfgMutabakat.xml");
                }
                catch
                {

                }
            }

            else
            {
                // Cancelling keeps the main window open.
                e.Cancel = true;
            }
        }

        private void iGiris_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMutabakatGirisShow();
        }

        private void ItemGiris_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmMutabakatGirisShow();
        }

        private void frmMutabakatGirisShow()
        {
            // Keeps a single start page: an open one is activated, and a new one is created only
            // when none exists.
            bool frmActive = false;
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmMutabakatGiris)
                {
                    frmActive = true;
                    childForm.Activate();
                    break;
                }
            }

            if (!frmActive)
            {
                var frm = new frmMutabakatGiris();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void iAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmHakkindaShowModal();
        }

        private void frmHakkindaShowModal()
        {
            var frmAbout = new frmHakkinda();
            if (frmAbout.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void iCariHesap_ItemClick(object sender, ItemClickEventArgs e)
        {
            CariHesapClick();
        }

        private void ItemCariHesap_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CariHesapClick();
        }

        /// <summary>
        /// Public so that other forms can open the account reconciliation screen. The loading panel
        /// is shown while the form is found or created and hidden afterwards.
        /// </summary>
        public void CariHesapClick()
        {
            UIClass.LoadingPanel(true);
            UIClass.LoadingPanel("Form açılıyor");
            bool frmActive = false;
            foreach (Form childForm in MdiChildren)
            {
                if (childForm is frmCariHesap)
                {
                    frmActive = true;
                    childForm.Activate();
                    break;
                }
            }

            if (!frmActive)
            {
                var frm = new frmCariHesap();
                frm.MdiParent = this;
                frm.Show();
            }

            UIClass.LoadingPanel(false);
        }


        private void iBaFormu_ItemClick(object sender, ItemClickEventArgs e)
        {
            BaBsFormClick();
        }

        private void ItemBaBsFormu_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            BaBsFormClick();
        }

        public void BaBsFormClick()
        {
            UIClass.LoadingPanel(true);
            UIClass.LoadingPanel("Form açılıyor");

            // Same single-instance rule, found by type through OfType.
            var frms = MdiChildren.OfType<frmBaBs>().ToList();

            if (!frms.Any())
            {
                var frm = new frmBaBs();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First().Activate();
            }

            UIClass.LoadingPanel(false);
        }

        private void ItemMutabakatListesiGiden_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UIClass.LoadingPanel(true);
            UIClass.LoadingPanel("Form açılıyor");
            var frms = MdiChildren.OfType<frmGonderilmisMutabakatlar>().ToList();

            // One form type serves both sent lists. _formTipi tells them apart, so a BA-BS list
            // and an account list can be open at the same time, each reused separately.
            if (!frms.Any(b => b._formTipi == MutabakatTipi.BaBs))
            {
                var frm = new frmGonderilmisMutabakatlar(MutabakatTipi.BaBs);
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First(b => b._formTipi == MutabakatTipi.BaBs).Activate();
            }

            UIClass.LoadingPanel(false);
        }

        private void ItemMutabakatListesiGelen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            GelenFormClick();
        }

        public void GelenFormClick()
        {
            // Single-instance rule for the answered reconciliations list.
            var frms = MdiChildren.OfType<frmGelen>().ToList();

            if (!frms.Any())
            {
                var frm = new frmGelen();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First().Activate();
            }
        }

        private void iMutabakatDurumRapor_ItemClick(object sender, ItemClickEventArgs e)
        {
            ListeFormClick();
        }

        private void navMutabakatDurumRaporları_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ListeFormClick();
        }

        public void ListeFormClick()
        {
            // Single-instance rule for the status report; it is reached from both the ribbon and
            // the navigation bar.
            var frms = MdiChildren.OfType<frmMutabakatRapor>().ToList();

            if (!frms.Any())
            {
                var frm = new frmMutabakatRapor();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First().Activate();
            }
        }

        private void ItemKullaniciYonetimi_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            KullaniciYonetimiClick();
        }

        private void barButtonKullaniciYonetimi_ItemClick(object sender, ItemClickEventArgs e)
        {
            KullaniciYonetimiClick();
        }

        private void KullaniciYonetimiClick()
        {
            // Single-instance rule for user management. Both entry points start hidden, and Load
            // keeps them hidden while HepAdminKal is set.
            var frms = MdiChildren.OfType<frmKullaniciYonetimi>().ToList();

            if (!frms.Any())
            {
                var frm = new frmKullaniciYonetimi();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First().Activate();
            }
        }

        private void iCariRapor_ItemClick(object sender, ItemClickEventArgs e)
        {
            CariRaporClick();
        }

        private void navBarItem2_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CariRaporClick();
        }

        private void CariRaporClick()
        {
            // Single-instance rule for the account report.
            var frms = MdiChildren.OfType<frmCariRapor>().ToList();

            if (!frms.Any())
            {
                var frm = new frmCariRapor();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First().Activate();
            }
        }

        private void iDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The design editor is modal, and its result is not used.
            var frmTasarimDuzenleyici = new frmDesign();
            if (frmTasarimDuzenleyici.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void iDesignCustomParameter_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frmSpOzelParametreDuzenle = new frmCustomParameter();
            if (frmSpOzelParametreDuzenle.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void bbi_ExcelDosyasiYukle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Single-instance rule for the external data form, whose ribbon page the designer
            // keeps hidden.
            var frms = MdiChildren.OfType<frmDisVeriIslemleri>().ToList();

            if (!frms.Any())
            {
                var frm = new frmDisVeriIslemleri();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First().Activate();
            }
        }

        private void ItemMutabakatListesiGidenCariHesap_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            UIClass.LoadingPanel(true);
            UIClass.LoadingPanel("Form açılıyor");
            var frms = MdiChildren.OfType<frmGonderilmisMutabakatlar>().ToList();

            // Same rule as the BA-BS sent list, but matched on the account type.
            if (!frms.Any(b => b._formTipi == MutabakatTipi.CariHesap))
            {
                var frm = new frmGonderilmisMutabakatlar(MutabakatTipi.CariHesap);
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frms.First(b => b._formTipi == MutabakatTipi.CariHesap).Activate();
            }

            UIClass.LoadingPanel(false);

        }
        #endregion

        /// <summary>
        /// Meant to fire every second; in this class the timer is only ever switched off, in the
        /// Shown handler. Each tick overwrites the third status caption with the current time.
        /// </summary>
        private void tmr1_Tick(object sender, EventArgs e)
        {
            barStaticItem3.Caption = "Son Mail Gönderme Tarihi: " + DateTime.Now.ToString();

            // A value of 0 stops the tick before any database work.
            if (_eSessions.MailleriKacarKacarAtacagiz == 0)
                return;
            // Reads the log rows for the current branch from the active company database. Table
            // and column names come from constants, and the branch code is interpolated as an
            // integer.
            using (var repository = new SqlRepository(_eSessions.ActiveSirketConnectionString))
            {
                var loglar =
                    repository.ExecuteQueryToList<_Lannezo_Mutabakat_Log>($@"select * from {MutabakatDAL.Helpers.SqlNative.Tables._Lannezo_Mutabakat_Log} WHERE 1=1 "
                                                                    + $@" AND {MutabakatDAL.Helpers.SqlNative.Columns.SubeKodu}={_eSessions.SubeKodu}");
                // When there are rows, only their count is shown in the loading panel.
                if (loglar.Count == 0)
                    return;

                UIClass.LoadingPanel($@" {loglar.Count} adet gönderilecek");
            }
        }

        private void frmMutabakat_Shown(object sender, EventArgs e)
        {
            // Keeps the timer off once the window is first shown.
            tmr1.Enabled = false;
        }
    }
}
