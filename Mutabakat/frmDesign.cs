/*
 * Lets the user edit one of five statement templates for the current branch, or restore its
 * default. Each Düzenle handler reads the current text through DesignHelper and opens
 * frmDesignEditor modally with the matching DesignTypes value; this form does not save what the
 * editor returns. Each Varsayılana Getir handler builds a connection to the company database from
 * the _eSessions values, reads the default text from FileHelper and updates the matching column of
 * the branch row. The handlers keep no state of their own, so the buttons can be pressed in any
 * order; they share only the session values and the error file.
 */
namespace Mutabakat
{
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Each template has one row of label, edit button and reset button. Edit opens frmDesignEditor
    /// with the matching DesignTypes value; reset writes the default file into the branch row of
    /// _Lannezo_Mutabakat_Parametreler.
    /// </summary>
    public class frmDesign : Form
    {
        /// <summary>
        /// The controls are created, placed and wired only in InitializeComponent; no handler reads
        /// or changes them afterwards.
        /// </summary>
        private LabelControl lblBaBsBorc;
        private LabelControl lblCariHesapAlacak;
        private LabelControl lblCariHesapBorc;
        private SimpleButton btnBaBsBorcVarsayilan;
        private SimpleButton btnBaBsBorcDüzenle;
        private SimpleButton btnCariHesapAlacakVarsayilan;
        private SimpleButton btnCariHesapAlacakDüzenle;
        private SimpleButton btnCariHesapBorcVarsayilan;
        private SimpleButton btnCariHesapBorcDüzenle;
        private SimpleButton btnCariHesapBagimsizDenetimAlacakVarsayilan;
        private SimpleButton btnCariHesapBagimsizDenetimAlacakDüzenle;
        private LabelControl lblCariHesapBagimsizDenetimAlacak;
        private SimpleButton btnCariHesapBagimsizDenetimBorcVarsayilan;
        private SimpleButton btnCariHesapBagimsizDenetimBorcDüzenle;
        private LabelControl lblCariHesapBagimsizDenetimBorc;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls and hooks up the ten Click handlers; nothing is read from the
        /// database or the files until a button is pressed.
        /// </summary>
        public frmDesign()
        {
            this.InitializeComponent();
        }

        private void btnCariHesapBagimsizDenetimBorcDüzenle_Click(object sender, EventArgs e)
        {
            // The editor starts from the DesignHelper copy of this template, not from the
            // FileHelper default used by the reset button. ShowDialog blocks this form until the
            // editor closes.
            string xml = DesignHelper.ReadCariHesapBorcDenetimTasarim();
            new frmDesignEditor(xml, DesignTypes.CariHesapBorcDenetim).ShowDialog(this);
        }

        /// <summary>
        /// Each reset handler differs only in the target column and the FileHelper reader. The
        /// column, the parameter name and the reader must name the same template, or another
        /// template gets overwritten.
        /// </summary>
        private void btnCariHesapBagimsizDenetimBorcVarsayilan_Click(object sender, EventArgs e)
        {
            try
            {
                // The replace only matches the exact text "Initial Catalog=NETSIS", and it is
                // case-sensitive. Any other spelling leaves the connection on that catalog instead
                // of the company database named by _eSessions.Sirket.
                using SqlConnection connection = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                // The connection is opened before the command is built. An unreachable server or a
                // missing catalog therefore fails here and falls to the catch before any column is
                // touched.
                connection.Open();
                // This only updates an existing row for the current branch. If SubeKodu has no
                // row, nothing changes and the "saved" message still appears, because the
                // affected-row count is not read.
                SqlCommand command = new SqlCommand("UPDATE _Lannezo_Mutabakat_Parametreler SET txtCariHesapBorcDenetimTasarim = @txtCariHesapBorcDenetimTasarim WHERE SubeKodu = @SubeKodu", connection);
                // Single quotes in the default file become double quotes before
                // TrkHelper.ReplaceToSqlChar runs, so the stored template holds no apostrophes.
                // Keep this order if the column is read back elsewhere.
                command.Parameters.AddWithValue("@txtCariHesapBorcDenetimTasarim", TrkHelper.ReplaceToSqlChar(FileHelper.ReadCariHesapBorcDenetimTasarim().Replace("'", "\"")));
                // The branch key comes from the session, so a reset only changes the row of the
                // session's current branch and leaves every other branch's templates as they were.
                command.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                command.ExecuteNonQuery();
                command.Dispose();
                // Reached only when ExecuteNonQuery returns without throwing, so any SQL error
                // skips this message and goes to the catch.
                MessageBox.Show("Yeni Tasarımınız Kaydedildi.");
            }
            catch (Exception exception)
            {
                // All five reset handlers overwrite this same roaming file, so only the latest
                // failure is kept. Only stack traces are written; the exception message reaches
                // the user through the message box below.
                File.WriteAllText(FileHelper.GetRoamingAddress("ErrorTasarimVarsayilan.txt"), "Hata: " + exception.StackTrace + "\nInner: " + ((exception.InnerException == null) ? "" : exception.InnerException.StackTrace));
                // GetBaseException shows the innermost exception, usually the SQL or IO error that
                // actually failed.
                MessageBox.Show(exception.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Same flow as the Denetim Borç edit button, but it pairs
        /// DesignHelper.ReadCariHesapAlacakDenetimTasarim with DesignTypes.CariHesapAlacakDenetim.
        /// </summary>
        private void btnCariHesapBagimsizDenetimAlacakDüzenle_Click(object sender, EventArgs e)
        {
            string xml = DesignHelper.ReadCariHesapAlacakDenetimTasarim();
            new frmDesignEditor(xml, DesignTypes.CariHesapAlacakDenetim).ShowDialog(this);
        }

        /// <summary>
        /// Same steps as the Denetim Borç reset. Only the column txtCariHesapAlacakDenetimTasarim
        /// and the reader FileHelper.ReadCariHesapAlacakDenetimTasarim differ.
        /// </summary>
        private void btnCariHesapBagimsizDenetimAlacakVarsayilan_Click(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection connection = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                connection.Open();
                // The parameter name in the SQL text must match the name passed to AddWithValue on
                // the next line. If one is renamed without the other, SQL Server rejects the
                // command because the variable is undeclared.
                SqlCommand command = new SqlCommand("UPDATE _Lannezo_Mutabakat_Parametreler SET txtCariHesapAlacakDenetimTasarim = @txtCariHesapAlacakDenetimTasarim WHERE SubeKodu = @SubeKodu", connection);
                command.Parameters.AddWithValue("@txtCariHesapAlacakDenetimTasarim", TrkHelper.ReplaceToSqlChar(FileHelper.ReadCariHesapAlacakDenetimTasarim().Replace("'", "\"")));
                command.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                command.ExecuteNonQuery();
                command.Dispose();
                MessageBox.Show("Yeni Tasarımınız Kaydedildi.");
            }
            catch (Exception exception)
            {
                // File.WriteAllText is not itself guarded. If the roaming path cannot be written,
                // that new exception leaves the handler and the message box below never shows.
                File.WriteAllText(FileHelper.GetRoamingAddress("ErrorTasarimVarsayilan.txt"), "Hata: " + exception.StackTrace + "\nInner: " + ((exception.InnerException == null) ? "" : exception.InnerException.StackTrace));
                MessageBox.Show(exception.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Edits the top row's template. The reader and the DesignTypes value must name the same
        /// template, or the editor gets text meant for a different template.
        /// </summary>
        private void btnCariHesapBorcDüzenle_Click(object sender, EventArgs e)
        {
            string xml = DesignHelper.ReadCariHesapBorcTasarim();
            new frmDesignEditor(xml, DesignTypes.CariHesapBorc).ShowDialog(this);
        }

        /// <summary>
        /// Resets the top row. It writes the FileHelper default into txtCariHesapBorcTasarim of the
        /// current branch row, with the same connection, quoting and error steps as the other
        /// resets.
        /// </summary>
        private void btnCariHesapBorcVarsayilan_Click(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection connection = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                connection.Open();
                // As in every reset, the WHERE clause filters only on SubeKodu. If the table held
                // two rows with the same branch code, both would get this default.
                SqlCommand command = new SqlCommand("UPDATE _Lannezo_Mutabakat_Parametreler SET txtCariHesapBorcTasarim = @txtCariHesapBorcTasarim WHERE SubeKodu = @SubeKodu", connection);
                command.Parameters.AddWithValue("@txtCariHesapBorcTasarim", TrkHelper.ReplaceToSqlChar(FileHelper.ReadCariHesapBorcTasarim().Replace("'", "\"")));
                command.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                command.ExecuteNonQuery();
                command.Dispose();
                MessageBox.Show("Yeni Tasarımınız Kaydedildi.");
            }
            catch (Exception exception)
            {
                File.WriteAllText(FileHelper.GetRoamingAddress("ErrorTasarimVarsayilan.txt"), "Hata: " + exception.StackTrace + "\nInner: " + ((exception.InnerException == null) ? "" : exception.InnerException.StackTrace));
                MessageBox.Show(exception.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// Edits the second row's template, pairing DesignHelper.ReadCariHesapAlacakTasarim with
        /// DesignTypes.CariHesapAlacak.
        /// </summary>
        private void btnCariHesapAlacakDüzenle_Click(object sender, EventArgs e)
        {
            string xml = DesignHelper.ReadCariHesapAlacakTasarim();
            new frmDesignEditor(xml, DesignTypes.CariHesapAlacak).ShowDialog(this);
        }

        /// <summary>
        /// Resets the second row by writing FileHelper.ReadCariHesapAlacakTasarim into
        /// txtCariHesapAlacakTasarim for the session's branch.
        /// </summary>
        private void btnCariHesapAlacakVarsayilan_Click(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection connection = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                connection.Open();
                SqlCommand command = new SqlCommand("UPDATE _Lannezo_Mutabakat_Parametreler SET txtCariHesapAlacakTasarim = @txtCariHesapAlacakTasarim WHERE SubeKodu = @SubeKodu", connection);
                // If the FileHelper reader throws, for example because the default file is
                // missing, the connection is already open. The using block still closes it as the
                // exception moves to the catch.
                command.Parameters.AddWithValue("@txtCariHesapAlacakTasarim", TrkHelper.ReplaceToSqlChar(FileHelper.ReadCariHesapAlacakTasarim().Replace("'", "\"")));
                command.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                command.ExecuteNonQuery();
                command.Dispose();
                MessageBox.Show("Yeni Tasarımınız Kaydedildi.");
            }
            catch (Exception exception)
            {
                File.WriteAllText(FileHelper.GetRoamingAddress("ErrorTasarimVarsayilan.txt"), "Hata: " + exception.StackTrace + "\nInner: " + ((exception.InnerException == null) ? "" : exception.InnerException.StackTrace));
                MessageBox.Show(exception.GetBaseException().ToString());
            }
        }

        /// <summary>
        /// The Ba/Bs controls carry Borc in their names, but they are bound to the single Ba/Bs
        /// template: DesignHelper.ReadBaBsTasarim with DesignTypes.BaBs.
        /// </summary>
        private void btnBaBsBorcDüzenle_Click(object sender, EventArgs e)
        {
            string xml = DesignHelper.ReadBaBsTasarim();
            new frmDesignEditor(xml, DesignTypes.BaBs).ShowDialog(this);
        }

        /// <summary>
        /// Resets the Ba/Bs row by writing FileHelper.ReadBaBsTasarim into txtBaBsTasarim. There is
        /// no separate borç or alacak Ba/Bs column here.
        /// </summary>
        private void btnBaBsBorcVarsayilan_Click(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection connection = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                connection.Open();
                // Every reset updates the same table and row and differs only in this column name.
                // Adding a sixth template means a new column here plus a new reader, label and
                // button pair.
                SqlCommand command = new SqlCommand("UPDATE _Lannezo_Mutabakat_Parametreler SET txtBaBsTasarim = @txtBaBsTasarim WHERE SubeKodu = @SubeKodu", connection);
                command.Parameters.AddWithValue("@txtBaBsTasarim", TrkHelper.ReplaceToSqlChar(FileHelper.ReadBaBsTasarim().Replace("'", "\"")));
                command.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                command.ExecuteNonQuery();
                command.Dispose();
                MessageBox.Show("Yeni Tasarımınız Kaydedildi.");
            }
            catch (Exception exception)
            {
                File.WriteAllText(FileHelper.GetRoamingAddress("ErrorTasarimVarsayilan.txt"), "Hata: " + exception.StackTrace + "\nInner: " + ((exception.InnerException == null) ? "" : exception.InnerException.StackTrace));
                MessageBox.Show(exception.GetBaseException().ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-control components, so it is
            // checked before disposal.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose runs whatever the disposing flag is, so the form's controls and window
            // handle are released on both the explicit and the finalizer path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are about 29 px apart, at y 10, 39, 68, 97 and 127. The order is Borç, Alacak,
        /// Ba/Bs, Denetim Borç, Denetim Alacak. Tab indexes 1 to 10 go edit then reset along each
        /// row in that order; labels sit past the buttons at 31 and above.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnBaBsBorcVarsayilan = new SimpleButton();
            this.btnBaBsBorcDüzenle = new SimpleButton();
            this.btnCariHesapAlacakVarsayilan = new SimpleButton();
            this.btnCariHesapAlacakDüzenle = new SimpleButton();
            this.btnCariHesapBorcVarsayilan = new SimpleButton();
            this.btnCariHesapBorcDüzenle = new SimpleButton();
            this.lblBaBsBorc = new LabelControl();
            this.lblCariHesapAlacak = new LabelControl();
            this.lblCariHesapBorc = new LabelControl();
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan = new SimpleButton();
            this.btnCariHesapBagimsizDenetimAlacakDüzenle = new SimpleButton();
            this.lblCariHesapBagimsizDenetimAlacak = new LabelControl();
            this.btnCariHesapBagimsizDenetimBorcVarsayilan = new SimpleButton();
            this.btnCariHesapBagimsizDenetimBorcDüzenle = new SimpleButton();
            this.lblCariHesapBagimsizDenetimBorc = new LabelControl();
            base.SuspendLayout();
            this.btnBaBsBorcVarsayilan.ImageUri.Uri = "Undo;Size16x16";
            this.btnBaBsBorcVarsayilan.Location = new System.Drawing.Point(289, 68);
            this.btnBaBsBorcVarsayilan.Name = "btnBaBsBorcVarsayilan";
            this.btnBaBsBorcVarsayilan.Size = new System.Drawing.Size(118, 23);
            this.btnBaBsBorcVarsayilan.TabIndex = 6;
            this.btnBaBsBorcVarsayilan.Text = "Varsayılana Getir";
            this.btnBaBsBorcVarsayilan.Click += new EventHandler(this.btnBaBsBorcVarsayilan_Click);
            this.btnBaBsBorcDüzenle.ImageUri.Uri = "Customization;Size16x16";
            this.btnBaBsBorcDüzenle.Location = new System.Drawing.Point(208, 69);
            this.btnBaBsBorcDüzenle.Name = "btnBaBsBorcDüzenle";
            this.btnBaBsBorcDüzenle.Size = new System.Drawing.Size(75, 23);
            this.btnBaBsBorcDüzenle.TabIndex = 5;
            this.btnBaBsBorcDüzenle.Text = "Düzenle";
            this.btnBaBsBorcDüzenle.Click += new EventHandler(this.btnBaBsBorcDüzenle_Click);
            this.btnCariHesapAlacakVarsayilan.ImageUri.Uri = "Undo;Size16x16";
            this.btnCariHesapAlacakVarsayilan.Location = new System.Drawing.Point(289, 39);
            this.btnCariHesapAlacakVarsayilan.Name = "btnCariHesapAlacakVarsayilan";
            this.btnCariHesapAlacakVarsayilan.Size = new System.Drawing.Size(118, 23);
            this.btnCariHesapAlacakVarsayilan.TabIndex = 4;
            this.btnCariHesapAlacakVarsayilan.Text = "Varsayılana Getir";
            this.btnCariHesapAlacakVarsayilan.Click += new EventHandler(this.btnCariHesapAlacakVarsayilan_Click);
            this.btnCariHesapAlacakDüzenle.ImageUri.Uri = "Customization;Size16x16";
            this.btnCariHesapAlacakDüzenle.Location = new System.Drawing.Point(208, 40);
            this.btnCariHesapAlacakDüzenle.Name = "btnCariHesapAlacakDüzenle";
            this.btnCariHesapAlacakDüzenle.Size = new System.Drawing.Size(75, 23);
            this.btnCariHesapAlacakDüzenle.TabIndex = 3;
            this.btnCariHesapAlacakDüzenle.Text = "Düzenle";
            this.btnCariHesapAlacakDüzenle.Click += new EventHandler(this.btnCariHesapAlacakDüzenle_Click);
            this.btnCariHesapBorcVarsayilan.ImageUri.Uri = "Undo;Size16x16";
            this.btnCariHesapBorcVarsayilan.Location = new System.Drawing.Point(289, 10);
            this.btnCariHesapBorcVarsayilan.Name = "btnCariHesapBorcVarsayilan";
            this.btnCariHesapBorcVarsayilan.Size = new System.Drawing.Size(118, 23);
            this.btnCariHesapBorcVarsayilan.TabIndex = 2;
            this.btnCariHesapBorcVarsayilan.Text = "Varsayılana Getir";
            this.btnCariHesapBorcVarsayilan.Click += new EventHandler(this.btnCariHesapBorcVarsayilan_Click);
            this.btnCariHesapBorcDüzenle.ImageUri.Uri = "Customization;Size16x16";
            this.btnCariHesapBorcDüzenle.Location = new System.Drawing.Point(208, 11);
            this.btnCariHesapBorcDüzenle.Name = "btnCariHesapBorcDüzenle";
            this.btnCariHesapBorcDüzenle.Size = new System.Drawing.Size(75, 23);
            this.btnCariHesapBorcDüzenle.TabIndex = 1;
            this.btnCariHesapBorcDüzenle.Text = "Düzenle";
            this.btnCariHesapBorcDüzenle.Click += new EventHandler(this.btnCariHesapBorcDüzenle_Click);
            this.lblBaBsBorc.Location = new System.Drawing.Point(12, 73);
            this.lblBaBsBorc.Name = "lblBaBsBorc";
            this.lblBaBsBorc.Size = new System.Drawing.Size(27, 13);
            this.lblBaBsBorc.TabIndex = 33;
            this.lblBaBsBorc.Text = "Ba/Bs";
            this.lblCariHesapAlacak.Location = new System.Drawing.Point(12, 44);
            this.lblCariHesapAlacak.Name = "lblCariHesapAlacak";
            this.lblCariHesapAlacak.Size = new System.Drawing.Size(86, 13);
            this.lblCariHesapAlacak.TabIndex = 32;
            this.lblCariHesapAlacak.Text = "Cari Hesap Alacak";
            this.lblCariHesapBorc.Location = new System.Drawing.Point(12, 15);
            this.lblCariHesapBorc.Name = "lblCariHesapBorc";
            this.lblCariHesapBorc.Size = new System.Drawing.Size(76, 13);
            this.lblCariHesapBorc.TabIndex = 31;
            this.lblCariHesapBorc.Text = "Cari Hesap Borç";
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan.ImageUri.Uri = "Undo;Size16x16";
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan.Location = new System.Drawing.Point(289, 127);
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan.Name = "btnCariHesapBagimsizDenetimAlacakVarsayilan";
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan.Size = new System.Drawing.Size(118, 23);
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan.TabIndex = 10;
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan.Text = "Varsayılana Getir";
            this.btnCariHesapBagimsizDenetimAlacakVarsayilan.Click += new EventHandler(this.btnCariHesapBagimsizDenetimAlacakVarsayilan_Click);
            this.btnCariHesapBagimsizDenetimAlacakDüzenle.ImageUri.Uri = "Customization;Size16x16";
            this.btnCariHesapBagimsizDenetimAlacakDüzenle.Location = new System.Drawing.Point(208, 128);
            this.btnCariHesapBagimsizDenetimAlacakDüzenle.Name = "btnCariHesapBagimsizDenetimAlacakDüzenle";
            this.btnCariHesapBagimsizDenetimAlacakDüzenle.Size = new System.Drawing.Size(75, 23);
            this.btnCariHesapBagimsizDenetimAlacakDüzenle.TabIndex = 9;
            this.btnCariHesapBagimsizDenetimAlacakDüzenle.Text = "Düzenle";
            this.btnCariHesapBagimsizDenetimAlacakDüzenle.Click += new EventHandler(this.btnCariHesapBagimsizDenetimAlacakDüzenle_Click);
            this.lblCariHesapBagimsizDenetimAlacak.Location = new System.Drawing.Point(12, 132);
            this.lblCariHesapBagimsizDenetimAlacak.Name = "lblCariHesapBagimsizDenetimAlacak";
            this.lblCariHesapBagimsizDenetimAlacak.Size = new System.Drawing.Size(171, 13);
            this.lblCariHesapBagimsizDenetimAlacak.TabIndex = 45;
            this.lblCariHesapBagimsizDenetimAlacak.Text = "Cari Hesap Bağımsız Denetim Alacak";
            this.btnCariHesapBagimsizDenetimBorcVarsayilan.ImageUri.Uri = "Undo;Size16x16";
            this.btnCariHesapBagimsizDenetimBorcVarsayilan.Location = new System.Drawing.Point(289, 97);
            this.btnCariHesapBagimsizDenetimBorcVarsayilan.Name = "btnCariHesapBagimsizDenetimBorcVarsayilan";
            this.btnCariHesapBagimsizDenetimBorcVarsayilan.Size = new System.Drawing.Size(118, 23);
            this.btnCariHesapBagimsizDenetimBorcVarsayilan.TabIndex = 8;
            this.btnCariHesapBagimsizDenetimBorcVarsayilan.Text = "Varsayılana Getir";
            this.btnCariHesapBagimsizDenetimBorcVarsayilan.Click += new EventHandler(this.btnCariHesapBagimsizDenetimBorcVarsayilan_Click);
            this.btnCariHesapBagimsizDenetimBorcDüzenle.ImageUri.Uri = "Customization;Size16x16";
            this.btnCariHesapBagimsizDenetimBorcDüzenle.Location = new System.Drawing.Point(208, 98);
            this.btnCariHesapBagimsizDenetimBorcDüzenle.Name = "btnCariHesapBagimsizDenetimBorcDüzenle";
            this.btnCariHesapBagimsizDenetimBorcDüzenle.Size = new System.Drawing.Size(75, 23);
            this.btnCariHesapBagimsizDenetimBorcDüzenle.TabIndex = 7;
            this.btnCariHesapBagimsizDenetimBorcDüzenle.Text = "Düzenle";
            this.btnCariHesapBagimsizDenetimBorcDüzenle.Click += new EventHandler(this.btnCariHesapBagimsizDenetimBorcDüzenle_Click);
            this.lblCariHesapBagimsizDenetimBorc.Location = new System.Drawing.Point(12, 103);
            this.lblCariHesapBagimsizDenetimBorc.Name = "lblCariHesapBagimsizDenetimBorc";
            this.lblCariHesapBagimsizDenetimBorc.Size = new System.Drawing.Size(161, 13);
            this.lblCariHesapBagimsizDenetimBorc.TabIndex = 42;
            this.lblCariHesapBagimsizDenetimBorc.Text = "Cari Hesap Bağımsız Denetim Borç";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(419, 161);
            base.Controls.Add(this.btnCariHesapBagimsizDenetimAlacakVarsayilan);
            base.Controls.Add(this.btnCariHesapBagimsizDenetimAlacakDüzenle);
            base.Controls.Add(this.lblCariHesapBagimsizDenetimAlacak);
            base.Controls.Add(this.btnCariHesapBagimsizDenetimBorcVarsayilan);
            base.Controls.Add(this.btnCariHesapBagimsizDenetimBorcDüzenle);
            base.Controls.Add(this.lblCariHesapBagimsizDenetimBorc);
            base.Controls.Add(this.btnBaBsBorcVarsayilan);
            base.Controls.Add(this.btnBaBsBorcDüzenle);
            base.Controls.Add(this.btnCariHesapAlacakVarsayilan);
            base.Controls.Add(this.btnCariHesapAlacakDüzenle);
            base.Controls.Add(this.btnCariHesapBorcVarsayilan);
            base.Controls.Add(this.btnCariHesapBorcDüzenle);
            base.Controls.Add(this.lblBaBsBorc);
            base.Controls.Add(this.lblCariHesapAlacak);
            base.Controls.Add(this.lblCariHesapBorc);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmDesign";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tasarım Ekranı";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
