/*
 * Adds a row to _Lannezo_Mutabakat_User, or edits one when the form is built with a User. The Load
 * handler copies that user's name and type into the editors. The save button passes the editors'
 * values to Kaydet, and the dialog stays open until Kaydet returns true.
 */
using System;
using System.Windows.Forms;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Repositories;

namespace Mutabakat
{
    /// <summary>
    /// _Lannezo_Mutabakat_User kaydı ekler veya düzenler. Düzenlemede şifre boş bırakılırsa eski şifre kalır.
    /// </summary>
    public partial class frmUserAddUpdate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Null means add mode. It is set only by the constructor, and Kaydet chooses INSERT or
        /// UPDATE by it.
        /// </summary>
        private readonly User _user;

        public frmUserAddUpdate()
        {
            InitializeComponent();
        }

        public frmUserAddUpdate(User user) : this()
        {
            _user = user;
        }

        private void frmUserAddUpdate_Load(object sender, EventArgs e)
        {
            if (_user == null) return;
            txtKullaniciAdi.Text = _user.UserName;
            // A user without a type is shown as Normal. The radio values are 1 for Admin and 2 for
            // Normal, and the password box stays empty.
            rgKullaniciTipi.EditValue = _user.UserTypeId ?? (int)UserTypes.Normal;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (!Kaydet(txtKullaniciAdi.Text, txtSifre.Text, Convert.ToInt32(rgKullaniciTipi.EditValue)))
            {
                DialogResult = DialogResult.None;
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        public bool Kaydet(string kullaniciAdi, string sifre, int kullaniciTipi)
        {
            // A password is required only when adding. A name made only of spaces is rejected in
            // both modes.
            if (kullaniciAdi.IsNullOrWhiteSpace() || (_user == null && sifre.IsNullOrEmpty()))
            {
                lblDurum.Text = "Kullanıcı adı ve şifre boş olamaz.";
                return false;
            }

            try
            {
                // Writes to the active company's database, so
                // _eSessions.ActiveSirketConnectionString must already be set.
                using (var repository = new SqlRepository(_eSessions.ActiveSirketConnectionString))
                {
                    repository.AddParameter("@UserName", kullaniciAdi);
                    repository.AddParameter("@UserType", kullaniciTipi);
                    // @PasswordEnc is added only for a non-empty password. Add mode always has one
                    // because of the check above, so the INSERT always finds the parameter.
                    if (sifre.IsNotNullOrEmpty())
                        repository.AddParameter("@PasswordEnc", Extensions.Sifrele(sifre));

                    if (_user == null)
                        repository.ExecuteNonQuery("INSERT INTO [dbo].[_Lannezo_Mutabakat_User] ([UserName],[PasswordEnc],[UserType]) VALUES (@UserName, @PasswordEnc, @UserType)");
                    else
                    {
                        repository.AddParameter("@UserId", _user.UserId);
                        // With an empty password the SET list leaves PasswordEnc out, giving SET
                        // [UserName] = @UserName, [UserType] = @UserType WHERE [UserId] = @UserId.
                        repository.ExecuteNonQuery("UPDATE [dbo].[_Lannezo_Mutabakat_User] SET [UserName] = @UserName, [UserType] = @UserType" + (sifre.IsNotNullOrEmpty() ? ", [PasswordEnc] = @PasswordEnc" : "") + " WHERE [UserId] = @UserId");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                lblDurum.Text = ex.Message;
                return false;
            }
        }
    }
}
