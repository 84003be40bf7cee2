/*
 * Shows every row of the _Lannezo_Mutabakat_User table in a read-only grid and lets the user add,
 * edit or delete them. The form's Load event and each successful add, edit or delete call
 * FillData, which queries the table again and rebinds the grid. Add and edit open frmUserAddUpdate
 * as a modal dialog and reload only when it returns OK. Delete asks for confirmation, refuses rows
 * whose type is UserTypes.Admin, and then calls DeleteUser. Both database methods build their
 * connection string by replacing "Initial Catalog=NETSIS" with "Initial Catalog=" followed by
 * _eSessions.Sirket.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Mutabakat
{
    public partial class frmKullaniciYonetimi : DevExpress.XtraEditors.XtraForm
    {
        public frmKullaniciYonetimi()
        {
            InitializeComponent();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmKullaniciYonetimi_Load(object sender, EventArgs e)
        {
            FillData();
        }

        private void btnKullaniciSil_Click(object sender, EventArgs e)
        {
            // Only the first selected row is acted on; with no selection a warning is shown and
            // nothing else happens.
            int[] rows = gwKullanicilar.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                MessageBox.Show("Lütfen kullanıcı seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The cast holds because FillData binds a List<User> to the grid.
                User user = (User)gwKullanicilar.GetRow(rows[0]);

                // UserTypeId is an int?, so a row with a NULL type compares unequal here and is
                // treated like any non-admin user.
                if (user.UserTypeId == (int)UserTypes.Admin)
                {
                    MessageBox.Show("Admin kullanıcısı silinemez!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DialogResult dialResult = MessageBox.Show("Seçili kaydı silmek istediğinize emin misiniz?" + "\n\nKullanıcı Adı: " + user.UserName, "Soru", MessageBoxButtons.YesNo);
                    // Any answer other than Yes ends the handler without touching the database.
                    if (dialResult != DialogResult.Yes)
                        return;

                    bool result = DeleteUser(user.UserId);
                    // On failure DeleteUser has already shown the exception text, so no success
                    // message appears and the grid is not reloaded.
                    if (result)
                    {
                        MessageBox.Show("Seçtiğiniz kayıt silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        FillData();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true whenever the DELETE runs without throwing, even if no row had that UserId.
        /// It returns false after showing the exception message.
        /// </summary>
        private bool DeleteUser(int userId)
        {
            // For example, "...;Initial Catalog=NETSIS;..." with Sirket "X" becomes "...;Initial
            // Catalog=X;...". If that exact text is absent, the string is used unchanged.
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            System.Data.SqlClient.SqlCommand sqlCommand = null;
            try
            {
                sqlConnection.Open();

                sqlCommand = new System.Data.SqlClient.SqlCommand(@"DELETE FROM [dbo].[_Lannezo_Mutabakat_User] 
                                                                    WHERE UserId = @UserId", sqlConnection);
                sqlCommand.Parameters.AddWithValue("@UserId", userId);
                sqlCommand.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                if (sqlCommand != null)
                    sqlCommand.Dispose();

                if (sqlConnection.State == System.Data.ConnectionState.Open)
                    sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// Any exception shows its message and returns before binding, so the grid keeps whatever
        /// data it showed before.
        /// </summary>
        private void FillData()
        {
            List<User> users = new List<User>();
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            System.Data.SqlClient.SqlDataReader sqlDataReader = null;
            System.Data.SqlClient.SqlCommand sqlCommand = null;

            try
            {
                sqlConnection.Open();

                // The raw UserType code is returned as UserTypeId for the admin check. The CASE
                // turns 1 and 2 into display text and any other value into its number as text.
                sqlCommand = new System.Data.SqlClient.SqlCommand(@"SELECT [UserId]
                                                                          ,[UserName]
                                                                          ,[UserType] AS UserTypeId
                                                                          ,(CASE [UserType] 
		                                                                        WHEN 1 THEN 'Admin'
		                                                                        WHEN 2 THEN 'Normal Kullanıcı'
		                                                                        ELSE CAST([UserType] AS VARCHAR)
		                                                                   END) AS UserType
                                                                    FROM [dbo].[_Lannezo_Mutabakat_User]", sqlConnection);

                sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    // The as casts turn DBNull into null. The direct int cast on UserId throws on
                    // a NULL, and the catch then drops the whole load.
                    User user = new User
                    {
                        UserId = (int)sqlDataReader["UserId"],
                        UserName = (sqlDataReader["UserName"] as string),
                        UserTypeId = (sqlDataReader["UserTypeId"] as int?),
                        UserType = (sqlDataReader["UserType"] as string)
                    };

                    users.Add(user);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (sqlCommand != null)
                    sqlCommand.Dispose();

                if (sqlDataReader != null)
                    sqlDataReader.Dispose();

                if (sqlConnection.State == System.Data.ConnectionState.Open)
                    sqlConnection.Dispose();
            }

            // The grid creates its columns from User's properties when the list is bound. The
            // caption lines that follow therefore need these property names.
            gcKullanicilar.DataSource = users;
            gwKullanicilar.Columns["UserId"].Caption = "#";
            gwKullanicilar.Columns["UserName"].Caption = "Kullanıcı Adı";
            gwKullanicilar.Columns["UserType"].Caption = "Kullanıcı Tipi";
            // The numeric code stays in each bound User for the delete check but is hidden, since
            // UserType already shows it as text.
            gwKullanicilar.Columns["UserTypeId"].Visible = false;
            gcKullanicilar.RefreshDataSource();
        }

        private void btnKullaniciDuzenle_Click(object sender, EventArgs e)
        {
            int[] rows = gwKullanicilar.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                MessageBox.Show("Lütfen kullanıcı seçiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                User user = (User)gwKullanicilar.GetRow(rows[0]);
                using frmUserAddUpdate frm = new frmUserAddUpdate(user);
                // ShowDialog blocks until the dialog closes, and the using declaration disposes it
                // when the handler ends.
                DialogResult dialResult = frm.ShowDialog(this);

                // Only OK counts as a saved change; any other result leaves the grid as it is.
                if (dialResult == DialogResult.OK)
                {
                    MessageBox.Show("Düzenlemeleriniz kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FillData();
                }
            }
        }

        private void btnKullaniciEkle_Click(object sender, EventArgs e)
        {
            using frmUserAddUpdate frm = new frmUserAddUpdate();
            // No User is passed here, unlike the edit handler, which passes the selected row.
            DialogResult dialResult = frm.ShowDialog(this);

            if (dialResult == DialogResult.OK)
            {
                MessageBox.Show("Kullanıcı kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                FillData();
            }
        }
    }
}
