/*
 * Checks a user name and password against _Lannezo_Mutabakat_User and records the logged-in user
 * on Program. The login button calls GirisYap and keeps the dialog open until it returns true. On
 * success Program.IsLogged and Program.User are set before the dialog closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Models;
using MutabakatDAL.Helpers.SqlNative.Repositories;

namespace Mutabakat
{
    /// <summary>
    /// Kullanıcı adı ve şifre ile giriş. Oturum henüz yüklenmeden açıldığı için sunucu ve şirketi cfgMutabakat.xml'den kendisi okur.
    /// </summary>
    public partial class frmUserLogin : DevExpress.XtraEditors.XtraForm
    {
        public frmUserLogin()
        {
            InitializeComponent();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (!GirisYap(txtKullaniciAdi.Text, txtSifre.Text))
            {
                DialogResult = DialogResult.None;
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Şifre, FastMethods'un admin kaydında yaptığı gibi Extensions.Sifrele ile karşılaştırılır.
        /// </summary>
        public bool GirisYap(string kullaniciAdi, string sifre)
        {
            // These reads sit outside the try, so an error in them reaches the click handler
            // instead of lblDurum. They run before the repository reads
            // _eSessions.ActiveSirketConnectionString.
            var cfg = new cfgMutabakat();
            cfg.CfgOkuServer();
            cfg.CfgOkuProgram();

            try
            {
                using (var repository = new SqlRepository(_eSessions.ActiveSirketConnectionString))
                {
                    repository.AddParameter("@UserName", kullaniciAdi);
                    // The typed password is encrypted the same way before the query, so the match
                    // compares stored and freshly encrypted values.
                    repository.AddParameter("@PasswordEnc", Extensions.Sifrele(sifre));
                    // If several rows match, the first one returned is used.
                    var kullanici = repository.ExecuteQueryToList<_Lannezo_Mutabakat_User>("SELECT [UserId],[UserName],[PasswordEnc],[UserType] FROM [dbo].[_Lannezo_Mutabakat_User] WHERE UserName = @UserName AND PasswordEnc = @PasswordEnc").FirstOrDefault();

                    if (kullanici == null)
                    {
                        lblDurum.Text = "Kullanıcı adı veya şifre hatalı.";
                        return false;
                    }

                    Program.IsLogged = true;
                    // The row's UserType is copied into UserTypeId, and PasswordEnc is not kept on
                    // Program.User.
                    Program.User = new User
                    {
                        UserId = kullanici.UserId,
                        UserName = kullanici.UserName,
                        UserTypeId = kullanici.UserType
                    };
                    return true;
                }
            }
            catch (Exception ex)
            {
                lblDurum.Text = ex.Message;
                return false;
            }
        }
    }
}
