/*
 * Lets the user pick a company database and one of its branches, then records that choice in the
 * shared _eSessions state, in a company list table and in cfgMutabakat.xml. On load, SirketGetir
 * fills the company lookup from SIRKETLER30 in the NETSIS database and restores the stored company
 * and branch, with SubeGetir loading branches from the chosen company's own database. IsFirstOpen
 * lets the first company change during that restore go by without resetting the stored branch. The
 * connect button validates the selection, registers the company, updates the session, initializes
 * company tables and writes the config file, in that order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Xml;
using Mutabakat.Helpers;

namespace Mutabakat
{
    public partial class frmSirketAyarla : DevExpress.XtraEditors.XtraForm
    {
        public bool IsUserTableRenewed { get; set; }

        public frmSirketAyarla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts true so the EditValueChanged raised when SirketGetir restores the stored company
        /// is skipped; SirketGetir clears it itself when nothing was restored, so every later user
        /// change reloads branches.
        /// </summary>
        public bool IsFirstOpen = true;
        private void frmSirketAyarla_Load(object sender, EventArgs e)
        {
            SirketGetir();
        }
        
        private void SirketGetir()
        {
            cfgMutabakat cfgM = new cfgMutabakat();
            cfgM.CfgOkuServer();

            SqlConnection cnSettings = new SqlConnection(_eSessions.ConnectionString);
            cnSettings.Open();

            SqlCommand sqlcmd = new SqlCommand("Select * from [NETSIS].[dbo].[SIRKETLER30]", cnSettings);
            SqlDataAdapter sda = new SqlDataAdapter(sqlcmd); DataTable dt = new DataTable();
            
            sda.Fill(dt); cmbSirket.Properties.DataSource = dt;

            sqlcmd.Dispose();
            cnSettings.Dispose();

            // The stored company is applied only if it exists in the loaded table; otherwise the
            // lookup stays on its null text.
            if (!string.IsNullOrEmpty(_eSessions.Sirket) && cmbSirket.Properties.GetDataSourceRowByKeyValue(_eSessions.Sirket) != null)
            {
                cmbSirket.EditValue = _eSessions.Sirket;
            }

            // The change handler skipped the branch load during the restore, so branches are
            // loaded here, and the stored branch code is cast to short before being used as the
            // lookup key.
            if (cmbSirket.Text != "[Şirket Seçin]")
            {
                SubeGetir();
                
                cmbSube.EditValue = (short)_eSessions.SubeKodu;
            }
            else
            {
                IsFirstOpen = false; //during first open time
            }
        }

        private void SubeGetir()
        {
            // The catalog is switched by plain text replacement, so this only reaches the company
            // database when the session string contains exactly "Initial Catalog=NETSIS".
            SqlConnection cnSettings2 = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + cmbSirket.Text));
            cnSettings2.Open();

            // Doubling "]" keeps the name valid inside bracketed identifiers, e.g. AB]C becomes
            // [AB]]C].
            string sirketAdi = cmbSirket.Text.Replace("]", "]]");
            
            // Codes -1 and 32767 are left out of both the count and the list; a zero count only
            // warns, and loading still goes on with an empty list.
            SqlCommand Sqlcmd = new SqlCommand("Select count(*) from [" + sirketAdi + "].[dbo].[TBLSUBELER] where SUBE_KODU <> -1 and SUBE_KODU <> 32767", cnSettings2);
            int SubeSay = (int)Sqlcmd.ExecuteScalar();
            if (SubeSay == 0)
            {
                MessageBox.Show("Lütfen Netsis'ten Şube tanımlarını yapınız...");
            }

            // UNVAN is passed through the company database's trk function and aliased back to
            // UNVAN so it matches the lookup's DisplayMember.
            Sqlcmd = new SqlCommand(
                "Select SUBE_KODU,[" + sirketAdi + "].dbo.trk(UNVAN) as UNVAN from ["
                + sirketAdi + "].[dbo].[TBLSUBELER] where SUBE_KODU <> -1 and SUBE_KODU <> 32767", cnSettings2);
            SqlDataAdapter sda = new SqlDataAdapter(Sqlcmd); DataTable dt = new DataTable();

            sda.Fill(dt); cmbSube.Properties.DataSource = dt;

            Sqlcmd.Dispose();
            cnSettings2.Dispose();

        }

        private void cmbSirket_EditValueChanged(object sender, EventArgs e)
        {
            if (IsFirstOpen) IsFirstOpen = false;
            else
            {
                SubeGetir();

                // After a user switches company, the first branch row becomes the selection.
                cmbSube.EditValue = cmbSube.Properties.GetDataSourceValue(cmbSube.Properties.ValueMember, 0);
            }
        }

        /// <summary>
        /// This is the form's AcceptButton, so Enter also runs it; setting DialogResult to None
        /// keeps the dialog open on invalid input or failure.
        /// </summary>
        private void btnSirketBaglan_Click(object sender, EventArgs e)
        {
            // Text equals NullText while nothing is chosen; returning keeps the dialog open.
            if (cmbSirket.Text == "[Şirket Seçin]")
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            if (cmbSube.Text == "[Şube Seçin]")
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            try
            {
                SirketiSirketListesineEkle();

                _eSessions.Sirket = cmbSirket.Text;
                // Same catalog replacement as in SubeGetir, stored for later connections to the
                // chosen company.
                _eSessions.ActiveSirketConnectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                _eSessions.Sube = cmbSube.Text;
                _eSessions.SubeKodu = Convert.ToInt32(cmbSube.EditValue.ToString());

                // Receives the company and the branch code as a string, after the session fields
                // above are set.
                FastMethods.SirketTablesAndParametersInitialize(_eSessions.Sirket, _eSessions.SubeKodu.ToString());
                
                ConfigUpdate();

                // The default login notice appears only when frmMutabakat.HepAdminKal is false and
                // FastMethods reports the user table was renewed.
                if (frmMutabakat.HepAdminKal == false && FastMethods.IsUserTableRenewed)
                    MessageBox.Show("Uygulamaya bundan sonra kullanıcı adı ve şifre ile giriş yapabileceksiniz." +
                        "\nBaşlangıç için hesap bilgileri:\n\nKullanıcı Adı: admin\nŞifre: admin\n\nBu bilgileri ve diğer kullanıcı bilgilerini üst veya sol menüden \"Kullanıcı Yönetimi\" ekranından düzenleyebilirsiniz.",
                        "Kullanıcı Girişi Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Session fields assigned before the failing step keep their new values.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Writes the company, branch name and branch code as attributes of /Mutabakat/program in
        /// cfgMutabakat.xml, resolved against the current directory; load or save errors are
        /// swallowed, so the session values below are set even when the file is not updated.
        /// </summary>
        private void ConfigUpdate()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load("cfgMutabakat.xml");

                xmlDoc.SelectSingleNode("/Mutabakat/program").Attributes["Sirket"].Value = cmbSirket.Text;
                xmlDoc.SelectSingleNode("/Mutabakat/program").Attributes["Sube"].Value = cmbSube.Text;
                xmlDoc.SelectSingleNode("/Mutabakat/program").Attributes["SubeKodu"].Value = cmbSube.EditValue.ToString();

                xmlDoc.Save("cfgMutabakat.xml");
            }
            catch
            { 
            }
            _eSessions.Sirket = cmbSirket.Text;
            _eSessions.Sube = cmbSube.Text;
            _eSessions.SubeKodu = Convert.ToInt32(cmbSube.EditValue.ToString());
        }
        
        /// <summary>
        /// Adds the company name to _Lannezo_Mutabakat_tblSirketler only when no row with that name
        /// exists yet.
        /// </summary>
        private void SirketiSirketListesineEkle()
        {
            int kayitliSirketSayisi = 0;
            SqlConnection cnn = null;
            SqlCommand sqlcmd = null;
            try
            {
                //Sql connection
                cnn = new SqlConnection(_eSessions.ConnectionString);
                cnn.Open();

                string sql = "SELECT count(*) FROM [dbo].[_Lannezo_Mutabakat_tblSirketler] WHERE SirketAdi = @SirketAdi";
                sqlcmd = new SqlCommand(sql);
                sqlcmd.Connection = cnn;
                sqlcmd.Parameters.Add("@SirketAdi", SqlDbType.VarChar, 50);
                sqlcmd.Parameters["@SirketAdi"].Value = cmbSirket.Text;
                // If this query throws, the count stays 0 and the insert below is still attempted.
                kayitliSirketSayisi = (int)sqlcmd.ExecuteScalar();
                
                sqlcmd.Dispose();
                cnn.Dispose();
            }
            catch (Exception ex)
            {
                sqlcmd?.Dispose();
                cnn?.Dispose();
                MessageBox.Show(ex.GetBaseException().ToString());
            }

            if (kayitliSirketSayisi == 0)
            {
                // Insert errors are shown but not rethrown, so btnSirketBaglan_Click continues
                // connecting.
                try
                {
                    using SqlConnection cnn2 = new SqlConnection(_eSessions.ConnectionString);
                    cnn2.Open();
                    
                    try
                    {
                        SqlCommand sqlcmd2 = new SqlCommand(
@"INSERT INTO [dbo].[_Lannezo_Mutabakat_tblSirketler]
            ([SirketAdi]) 
     VALUES
            (@SirketAdi) ", cnn2);
                        sqlcmd2.Parameters.Add("@SirketAdi", SqlDbType.VarChar, 50);
                        sqlcmd2.Parameters["@SirketAdi"].Value = cmbSirket.Text;
                        sqlcmd2.ExecuteNonQuery();
                        sqlcmd2.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
