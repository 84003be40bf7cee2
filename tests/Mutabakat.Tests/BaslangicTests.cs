/*
 * Integration tests for the start-up path against a live company database. They check that the
 * tables, parameter row and admin user exist, that the server dialog rejects an unreachable
 * address and saves a working one to cfgMutabakat.xml, that the company dialog stays open until a
 * company is chosen, that logins are accepted or rejected and a new user can log in, that a failed
 * license request leaves the program in demo mode, and that the about form closes its wait form
 * when the version list cannot be fetched. Several tests rewrite shared config files and static
 * session state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using Xunit;

namespace Mutabakat.Tests
{
    /// <summary>
    /// Sharing the xUnit collection keeps these tests from running in parallel with the other tests
    /// in it, since they all change the same static session fields and config files.
    /// </summary>
    [Collection("Sirket")]
    public class BaslangicTests
    {
        [Fact]
        public void SirketKurulumuNesneleriParametreVeAdminKaydiniOlusturur()
        {
            using (var repository = new SqlRepository(TestOrtami.SirketBaglantisi))
            {
                foreach (var nesne in new[] { "_Lannezo_Mutabakat_Log", "_Lannezo_Mutabakat_Parametreler", "_Lannezo_Mutabakat_CariMailBilgileri", "_Lannezo_Mutabakat_CariHareket", "_Lannezo_Mutabakat_CariBaBs", "_Lannezo_Mutabakat_User" })
                {
                    repository.ClearParameters();
                    repository.AddParameter("@name", nesne);
                    // Each name is passed as a parameter and must have at least one sysobjects
                    // row; the name is the assertion message, so a failure shows which object is
                    // missing.
                    Assert.True((int)repository.ExecuteScalar("SELECT count(name) FROM sysobjects WHERE name = @name") > 0, nesne);
                }
                repository.ClearParameters();
                Assert.Equal(1, (int)repository.ExecuteScalar("SELECT count(*) FROM [dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = 0"));
                Assert.Equal(Extensions.Sifrele("admin"), repository.ExecuteScalar("SELECT PasswordEnc FROM [dbo].[_Lannezo_Mutabakat_User] WHERE UserName = 'admin'"));
                Assert.Equal(repository.ExecuteScalar("SELECT txtFirmaSMTPPort FROM [dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = 0"), _eSessions.txtFirmaSMTPPort);
            }
            Assert.False(string.IsNullOrEmpty(_eSessions.txtFirmaUnvani));
        }

        [Fact]
        public void SunucuAyariBaglantiyiDenerVeKaydeder()
        {
            var form = new frmServerAyarla();
            Assert.False(form.BaglantiKaydet("127.0.0.1,1", "sa", "sifre"));
            Assert.Equal(TestOrtami.NetsisBaglantisi, _eSessions.ConnectionString);

            Assert.True(form.BaglantiKaydet(TestOrtami.SqlSunucu, "sa", "sifre"));
            var dokuman = new XmlDocument();
            dokuman.Load("cfgMutabakat.xml");
            var server = dokuman.SelectSingleNode("/Mutabakat/server");
            Assert.Contains("Initial Catalog=NETSIS", server.Attributes["ConnectionString"].Value);
            Assert.Equal(TestOrtami.SqlSunucu, server.Attributes["ServerName"].Value);
        }

        [Fact]
        public void SirketSecilmedenBaglanPencereyiKapatmazSecilinceOkDoner()
        {
            _eSessions.Sirket = "";
            var adim = 0;
            var secilmedenAcikKaldi = false;
            try
            {
                using (var form = new frmSirketAyarla())
                using (var zamanlayici = new Timer { Interval = 100 })
                {
                    var baglan = (Button)form.AcceptButton;
                    // A WinForms timer fires on the UI thread while ShowDialog blocks, so it can
                    // drive the modal form. The first visible tick clicks the accept button with
                    // no company chosen. The flag is set on the second tick only if the form is
                    // still visible. The form is closed once adim passes 50, about five seconds at
                    // 100 ms, so a hung dialog ends as a failed assertion instead of blocking the
                    // run.
                    zamanlayici.Tick += (s, e) =>
                    {
                        if (!form.Visible) return;
                        adim++;
                        if (adim == 1) baglan.PerformClick();
                        else if (adim == 2)
                        {
                            secilmedenAcikKaldi = true;
                            form.cmbSirket.EditValue = TestOrtami.Sirket;
                            baglan.PerformClick();
                        }
                        else if (adim > 50) form.Close();
                    };
                    zamanlayici.Start();
                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                }
                Assert.True(secilmedenAcikKaldi);
                Assert.Equal(TestOrtami.Sirket, _eSessions.Sirket);
                Assert.Equal(0, _eSessions.SubeKodu);
            }
            finally
            {
                // Reselects branch 0 so later tests see the session state even if an assertion
                // failed.
                SirketOrtami.SirketSec(0);
            }
        }

        [Fact]
        public void KullaniciGirisiKabulVeRedEdilir()
        {
            var dokuman = new XmlDocument();
            dokuman.Load("cfgMutabakat.xml");
            // The login reads the company from cfgMutabakat.xml, so the test company is saved
            // there first.
            dokuman.SelectSingleNode("/Mutabakat/program").Attributes["Sirket"].Value = TestOrtami.Sirket;
            dokuman.Save("cfgMutabakat.xml");
            Program.IsLogged = false;

            Assert.False(new frmUserLogin().GirisYap("admin", "yanlis"));
            Assert.False(Program.IsLogged);
            Assert.True(new frmUserLogin().GirisYap("admin", "admin"));
            Assert.True(Program.IsLogged);
            Assert.Equal(1, Program.User.UserTypeId);

            Assert.True(new frmUserAddUpdate().Kaydet("muhasebe", "1234", (int)UserTypes.Normal));
            Assert.True(new frmUserLogin().GirisYap("muhasebe", "1234"));
            Assert.Equal((int)UserTypes.Normal, Program.User.UserTypeId);
        }

        [Fact]
        public void LisansYokkenProgramDemoKalir()
        {
            Assert.False(File.Exists("Mutabakat.lic"));
            Assert.Equal(string.Empty, Methods.GetCariKod());
            // The port comes from MUTABAKAT_LISANS_PORT, or 18733 when that variable is unset.
            File.WriteAllText(Program.LicenseConfigFilePath, "127.0.0.1:" + (Environment.GetEnvironmentVariable("MUTABAKAT_LISANS_PORT") ?? "18733"));
            var cevap = frmLisans.LisansIste("musteri", "sifre");
            Assert.StartsWith("Lisans alınamadı:", cevap);
            Assert.False(File.Exists("Mutabakat.lic"));
        }

        [Fact]
        public void HakkindaSurumListesiAlinamayincaBeklemeFormuKapanir()
        {
            var adres = File.Exists(Program.LicenseConfigFilePath) ? File.ReadAllText(Program.LicenseConfigFilePath) : null;
            File.WriteAllText(Program.LicenseConfigFilePath, "127.0.0.1:1");
            try
            {
                var form = new frmHakkinda();
                // The private Shown handler is invoked through reflection, so the form never has
                // to be displayed; once it returns, no WaitForm may remain open.
                typeof(frmHakkinda).GetMethod("frmHakkinda_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Empty(Application.OpenForms.OfType<DevExpress.XtraWaitForm.WaitForm>());
                form.Dispose();
            }
            finally
            {
                // Restores the license config as it was, or deletes it if it did not exist before
                // the test.
                if (adres == null) File.Delete(Program.LicenseConfigFilePath); else File.WriteAllText(Program.LicenseConfigFilePath, adres);
            }
        }
    }
}
