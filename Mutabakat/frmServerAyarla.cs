/*
 * Checks a SQL Server login against the NETSIS catalog and, once it works, stores it for the
 * running session and in cfgMutabakat.xml. The Load handler fills the boxes from _eSessions. The
 * connect button calls BaglantiKaydet and keeps the dialog open while that returns false. Before
 * closing with OK it opens frmSirketAyarla modally if no company is chosen yet.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using MutabakatDAL.Helpers;

namespace Mutabakat
{
    /// <summary>
    /// SQL Server bağlantı ayarı: bağlantıyı dener, _eSessions ve cfgMutabakat.xml'e yazar. Şirket henüz seçilmemişse şirket ve şube seçimini açar.
    /// </summary>
    public partial class frmServerAyarla : DevExpress.XtraEditors.XtraForm
    {
        public frmServerAyarla()
        {
            InitializeComponent();
        }

        private void frmServerAyarla_Load(object sender, EventArgs e)
        {
            txtServer.Text = _eSessions.ServerName;
            txtKullaniciAdi.Text = _eSessions.UserName;
            txtSifre.Text = _eSessions.Pass;
        }

        private void btnBaglan_Click(object sender, EventArgs e)
        {
            if (!BaglantiKaydet(txtServer.Text, txtKullaniciAdi.Text, txtSifre.Text))
            {
                // Setting DialogResult to None stops a dialog from closing, so a failed connection
                // leaves the form open with the reason shown in lblDurum.
                DialogResult = DialogResult.None;
                return;
            }

            // Runs only after a successful save, so the company dialog already finds the new
            // connection in _eSessions.
            if (string.IsNullOrEmpty(_eSessions.Sirket))
            {
                var frm = new frmSirketAyarla();
                frm.ShowDialog(this);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// NETSIS kataloğuna bağlanmayı dener; başarılıysa şirket listesi tablosunu yoksa oluşturur, ayarları oturuma ve cfgMutabakat.xml'e yazar.
        /// </summary>
        public bool BaglantiKaydet(string server, string kullaniciAdi, string sifre)
        {
            var connectionString = Extensions.ConnectionStringOlustur(server, kullaniciAdi, sifre, "NETSIS");
            try
            {
                // A failure to open the connection or to run the CREATE TABLE lands in the catch
                // below and returns false before _eSessions or the file are touched.
                using (var con = new SqlConnection(connectionString))
                {
                    con.Open();
                    // Creates the company list table in NETSIS only when sys.objects has no user
                    // table (type U) by that name, so repeated connects leave an existing table
                    // and its rows alone.
                    using (var cmd = new SqlCommand("IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[_Lannezo_Mutabakat_tblSirketler]') AND type in (N'U')) CREATE TABLE [dbo].[_Lannezo_Mutabakat_tblSirketler]([SirketAdi] [varchar](50) NOT NULL)", con))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                lblDurum.Text = "Bağlantı kurulamadı: " + ex.Message;
                return false;
            }

            // Session values change only after the connection test passed, and they stay changed
            // even if writing the XML below fails and false is returned.
            _eSessions.ConnectionString = connectionString;
            _eSessions.ServerName = server;
            _eSessions.UserName = kullaniciAdi;
            _eSessions.Pass = sifre;
            // The company connection is the NETSIS one with the catalog swapped as plain text:
            // Sirket ABC turns Initial Catalog=NETSIS into Initial Catalog=ABC. The string is left
            // unchanged if ConnectionStringOlustur did not write exactly that text.
            if (_eSessions.Sirket.IsNotNullOrWhiteSpace())
                _eSessions.ActiveSirketConnectionString = connectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);

            try
            {
                var dokuman = new XmlDocument();
                // The relative name resolves against the process's current directory. A missing
                // file, a missing /Mutabakat/server node or a missing one of the four attributes
                // throws, and the catch below reports it.
                dokuman.Load("cfgMutabakat.xml");
                var server_ = dokuman.SelectSingleNode("/Mutabakat/server");
                server_.Attributes["ConnectionString"].Value = connectionString;
                server_.Attributes["ServerName"].Value = server;
                server_.Attributes["UserName"].Value = kullaniciAdi;
                server_.Attributes["Pass"].Value = sifre;
                dokuman.Save("cfgMutabakat.xml");
            }
            catch (Exception)
            {
                lblDurum.Text = "Ayarlar kaydedilemedi.\n Lütfen Config dosyasını (cfgMutabakat.xml) kontrol edin.";
                return false;
            }

            lblDurum.Text = "Bağlantı başarılı.";
            return true;
        }
    }
}
