/*
 * Loads, checks, test-runs and saves five query slots for the current branch in one dialog. On
 * Load, the reference grid is filled from a fixed list of five parameter names. Then the branch's
 * single settings row is read from the company database into the five tab pages. Saving checks
 * every slot before writing anything, then writes all fifteen columns back in one UPDATE keyed by
 * branch code. Each Sorgula button sends its own slot's query, sample values and flag to a static
 * method that repeats most of the checks and runs the query once. All three database paths build
 * the connection string the same way, from the shared session object.
 */
using Mutabakat.Classes;
using MutabakatDAL.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Mutabakat
{
    /// <summary>
    /// Lets staff define up to five query-based fields per branch. Each slot has a description, an
    /// SQL query and a date-required flag, plus test inputs. The grid on the right lists the
    /// parameter names the queries may use.
    /// </summary>
    public class frmCustomParameter : Form
    {
        /// <summary>
        /// Holds the five slot pages. btnKaydet_Click selects a page by position, so the page order
        /// set in InitializeComponent determines which tab a validation message opens.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
        private DevExpress.XtraTab.XtraTabPage tabParam1;
        private DevExpress.XtraTab.XtraTabPage tabParam2;
        private DevExpress.XtraTab.XtraTabPage tabParam3;
        private DevExpress.XtraTab.XtraTabPage tabParam4;
        private DevExpress.XtraTab.XtraTabPage tabParam5;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Description for slot 1, stored in txtDesignParam1Desc. Slots 2 to 5 follow the same
        /// pattern, each with its own numbered controls and columns.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtParam1Aciklama;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Query text for slot 1, stored in txtDesignParam1Query and run by the Sorgula button on
        /// the same tab.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtParam1Sql;
        /// <summary>
        /// Read-only list of the parameter names a query may use. It is filled once, on Load, from
        /// GetParameterList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcParametreler;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParametreler;
        /// <summary>
        /// Date-required flag for slot 1, stored in the bit column txtBYedek1. Load and save both
        /// pair slot N with column txtBYedekN, so the flag numbers must stay aligned with the slot
        /// numbers.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkParam1TarihGerekli;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnParam1SorguTest;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtParam1TestVergiNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtParam1TestCariKod;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnParam2SorguTest;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtParam2TestVergiNo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtParam2TestCariKod;
        private DevExpress.XtraEditors.CheckEdit chkParam2TarihGerekli;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtParam2Aciklama;
        private DevExpress.XtraEditors.MemoEdit txtParam2Sql;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton btnParam3SorguTest;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtParam3TestVergiNo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtParam3TestCariKod;
        private DevExpress.XtraEditors.CheckEdit chkParam3TarihGerekli;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtParam3Aciklama;
        private DevExpress.XtraEditors.MemoEdit txtParam3Sql;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.SimpleButton btnParam4SorguTest;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtParam4TestVergiNo;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtParam4TestCariKod;
        private DevExpress.XtraEditors.CheckEdit chkParam4TarihGerekli;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtParam4Aciklama;
        private DevExpress.XtraEditors.MemoEdit txtParam4Sql;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btnParam5SorguTest;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtParam5TestVergiNo;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txtParam5TestCariKod;
        private DevExpress.XtraEditors.CheckEdit chkParam5TarihGerekli;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtParam5Aciklama;
        private DevExpress.XtraEditors.MemoEdit txtParam5Sql;
        private DevExpress.XtraEditors.DateEdit txtParam2TestDonemBaslangic;
        private DevExpress.XtraEditors.DateEdit txtParam2TestDonemBitis;
        /// <summary>
        /// Sample period start for slot 1's test run. The designer sets EditValue to an empty
        /// string, and SqlQueryTest sends DBNull when the DateTime it receives equals
        /// DateTime.MinValue.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txtParam1TestDonemBaslangic;
        /// <summary>
        /// Sample period end for slot 1's test run. It is handled the same way as the start date
        /// and is not saved.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txtParam1TestDonemBitis;
        private DevExpress.XtraEditors.DateEdit txtParam3TestDonemBaslangic;
        private DevExpress.XtraEditors.DateEdit txtParam3TestDonemBitis;
        private DevExpress.XtraEditors.DateEdit txtParam4TestDonemBaslangic;
        private DevExpress.XtraEditors.DateEdit txtParam4TestDonemBitis;
        private DevExpress.XtraEditors.DateEdit txtParam5TestDonemBaslangic;
        private DevExpress.XtraEditors.DateEdit txtParam5TestDonemBitis;
        /// <summary>
        /// The designer container. InitializeComponent never assigns it, so it stays null and the
        /// null check in Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. The database read waits for the Load event, which
        /// InitializeComponent wires to frmCustomParameter_Load.
        /// </summary>
        public frmCustomParameter() => this.InitializeComponent();

        /// <summary>
        /// Fills the reference grid first, then copies the branch's stored slots into the editors.
        /// After this handler, the editors hold exactly what btnKaydet_Click will write back.
        /// </summary>
        private void frmCustomParameter_Load(object sender, EventArgs e)
        {
            // The grid list does not depend on the database, so it is shown even when the read
            // below fails.
            this.SetGridData();
            try
            {
                // The company database is reached by renaming the catalog in the session
                // connection string. Replace is case-sensitive. If the string does not contain
                // exactly "Initial Catalog=NETSIS", it connects to the unchanged catalog.
                string connectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                using SqlConnection sqlConnection = new SqlConnection(connectionString);
                // A failure to open, such as a wrong catalog after the rename, goes to the catch
                // below, which closes the form.
                sqlConnection.Open();
                // Each column is read by name below, so the order of the SELECT list does not
                // matter. Each name must still match a reader key exactly.
                string cmdText = "SELECT TOP 1 txtDesignParam1Desc, txtDesignParam1Query, txtDesignParam2Desc, " +
                    "txtDesignParam2Query, txtDesignParam3Desc, txtDesignParam3Query, " +
                    "txtDesignParam4Desc, txtDesignParam4Query, txtDesignParam5Desc, txtDesignParam5Query, " +
                    "txtBYedek1, txtBYedek2, txtBYedek3, txtBYedek4, txtBYedek5 " +
                    "FROM [dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = @SubeKodu";
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                // The row is chosen by the session's branch code, so each branch keeps its own
                // five slots.
                SqlParameter sqlParameter = new SqlParameter("@SubeKodu", _eSessions.SubeKodu);
                // Only the session branch code is sent as a parameter. The table name and column
                // list are fixed text.
                sqlCommand.Parameters.Add(sqlParameter);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                // The query is TOP 1, so this loop runs at most once. If the branch has no row,
                // all fields keep their empty designer values. The spare bit columns txtBYedek1..5
                // hold the five date-required flags; NULL reads as unticked.
                while (sqlDataReader.Read())
                {
                    // For a NULL column the reader returns DBNull, whose ToString is an empty
                    // string, so a NULL description or query shows as an empty box.
                    this.txtParam1Aciklama.Text = sqlDataReader["txtDesignParam1Desc"].ToString();
                    this.txtParam1Sql.Text = sqlDataReader["txtDesignParam1Query"].ToString();
                    this.txtParam2Aciklama.Text = sqlDataReader["txtDesignParam2Desc"].ToString();
                    this.txtParam2Sql.Text = sqlDataReader["txtDesignParam2Query"].ToString();
                    this.txtParam3Aciklama.Text = sqlDataReader["txtDesignParam3Desc"].ToString();
                    this.txtParam3Sql.Text = sqlDataReader["txtDesignParam3Query"].ToString();
                    this.txtParam4Aciklama.Text = sqlDataReader["txtDesignParam4Desc"].ToString();
                    this.txtParam4Sql.Text = sqlDataReader["txtDesignParam4Query"].ToString();
                    this.txtParam5Aciklama.Text = sqlDataReader["txtDesignParam5Desc"].ToString();
                    this.txtParam5Sql.Text = sqlDataReader["txtDesignParam5Query"].ToString();
                    // Flag N is read from txtBYedekN. btnKaydet_Click writes the same pairing
                    // back, so slot 3's tick always lands in txtBYedek3.
                    this.chkParam1TarihGerekli.Checked = sqlDataReader["txtBYedek1"].ToBool();
                    this.chkParam2TarihGerekli.Checked = sqlDataReader["txtBYedek2"].ToBool();
                    this.chkParam3TarihGerekli.Checked = sqlDataReader["txtBYedek3"].ToBool();
                    this.chkParam4TarihGerekli.Checked = sqlDataReader["txtBYedek4"].ToBool();
                    this.chkParam5TarihGerekli.Checked = sqlDataReader["txtBYedek5"].ToBool();
                }
                // The reader is closed here, after the single row has been copied. The using
                // declaration above closes the connection when the try block exits.
                sqlDataReader.Dispose();
                sqlCommand.Dispose();
            }
            catch (Exception ex)
            {
                // Any load failure shows the innermost exception and closes the form. This keeps
                // the window from opening with blank fields that a save could then write back.
                // SetGridData runs before this try, so its errors are not caught here.
                MessageBox.Show(ex.GetBaseException().ToString());
                // Calling Close inside Load ends the dialog before the user can press Kaydet on
                // empty editors.
                this.Close();
            }
        }

        private void SetGridData()
        {
            // The column keys "Name", "Description" and "Query" must match the CustomParameter
            // property names. Query is hidden because this list only documents the parameter
            // names.
            this.gcParametreler.DataSource = this.GetParameterList();
            this.gvParametreler.Columns["Name"].Caption = "Parametre Adı";
            this.gvParametreler.Columns["Description"].Caption = "Açıklama";
            this.gvParametreler.Columns["Query"].Visible = false;
            // Sizes the visible columns to their content. The long Turkish descriptions set the
            // width of the Açıklama column.
            this.gvParametreler.BestFitColumns();
            this.gcParametreler.RefreshDataSource();
        }
        /// <summary>
        /// Returns a new list on each call, with Query left unset in every entry. The names carry
        /// the @ prefix exactly as SqlQueryTest binds them, so anyone adding a parameter must
        /// update both places.
        /// </summary>
        private List<CustomParameter> GetParameterList() => new List<CustomParameter>()
    {
      new CustomParameter() { Name = "@SubeKodu", Description = "Mail gönderimi yaptığınız şirketin şube kodu" },
      new CustomParameter() { Name = "@CariKod", Description = "Mail gönderimi yaptığınız carinin kodu" },
      new CustomParameter() { Name = "@VergiNo", Description = "Mail gönderimi yaptığınız carinin vergi numarası" },
      new CustomParameter() { Name = "@DonemBaslangic", Description = "İlgili mutabakatın dönem başlangıç tarihi" },
      new CustomParameter() { Name = "@DonemBitis", Description = "İlgili mutabakatın dönem bitiş tarihi" }
    };

        /// <summary>
        /// Checks every slot before writing anything. A failed check leaves the database untouched
        /// and the editors unchanged, so the user can correct the input and press Kaydet again.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Each slot pairs its query, its description and its date-required flag. The checks
            // below run slot by slot. The first failure shows a message, switches to that tab
            // where noted, and aborts the save. Nothing is written unless all five slots pass.
            var paramControls = new[]
            {
        new { QueryTextBox = this.txtParam1Sql, ParamTextBox = this.txtParam1Aciklama, TarihGerekli = this.chkParam1TarihGerekli.Checked },
        new { QueryTextBox = this.txtParam2Sql, ParamTextBox = this.txtParam2Aciklama, TarihGerekli = this.chkParam2TarihGerekli.Checked },
        new { QueryTextBox = this.txtParam3Sql, ParamTextBox = this.txtParam3Aciklama, TarihGerekli = this.chkParam3TarihGerekli.Checked },
        new { QueryTextBox = this.txtParam4Sql, ParamTextBox = this.txtParam4Aciklama, TarihGerekli = this.chkParam4TarihGerekli.Checked },
        new { QueryTextBox = this.txtParam5Sql, ParamTextBox = this.txtParam5Aciklama, TarihGerekli = this.chkParam5TarihGerekli.Checked }
            };
            int index = 0;
            // Within one slot the checks run in a fixed order: parse, description, account
            // parameter, date parameter. For example, a query in slot 2 that fails to parse and
            // also lacks a description reports only the parse error.
            foreach (var paramControl in paramControls)
            {
                // The index is incremented first, so messages number slots 1–5. The tab index is
                // index - 1, which relies on the tab pages being added in Param1..Param5 order,
                // matching this array.
                ++index;
                var queryTextBox = paramControl.QueryTextBox;
                var paramTextBox = paramControl.ParamTextBox;
                string sorgu = queryTextBox.Text;
                // The flag is read when the array above is built, which happens in the same click,
                // so it matches the checkbox at the moment Kaydet was pressed.
                bool tarihGerekli = paramControl.TarihGerekli;
                // A slot with both query and description blank is an unused slot and is allowed. A
                // description with no query is rejected.
                if (string.IsNullOrWhiteSpace(sorgu))
                {
                    // A blank query paired with a non-blank description is rejected. A blank query
                    // with a blank description passes and is saved as an empty slot.
                    if (!string.IsNullOrWhiteSpace(paramTextBox.Text))
                    {
                        // For slot 3 the message says Param3 and the next line selects page index
                        // 2.
                        MessageBox.Show(string.Format("Param{0} parametresinde açıklama var ama sorgu cümlesi yok!", index));
                        this.mainTabControl.SelectedTabPageIndex = index - 1;
                        // Focus goes to the query box, because the fix here is to add a query, not
                        // to remove the description.
                        queryTextBox.Focus();
                        return;
                    }
                }
                else
                {
                    // Only non-blank queries reach the parser. Its result carries a Success flag
                    // and, on failure, the ErrorMessage shown below.
                    SqlParseHelper.SqlParseResult sqlParseResult = SqlParseHelper.SqlParseSelectControl(sorgu);
                    if (!sqlParseResult.Success)
                    {
                        // Unlike the other checks, a parse failure shows the message without
                        // switching tab or moving focus.
                        MessageBox.Show(string.Format("Param{0} parametresindeki sorguda hata:\r\n\r\n{1}", index, sqlParseResult.ErrorMessage));
                        return;
                    }
                    // The description is required only once the slot has a query.
                    if (string.IsNullOrWhiteSpace(paramTextBox.Text))
                    {
                        MessageBox.Show(string.Format("Lütfen Param{0} parametresine açıklama giriniz!", index));
                        this.mainTabControl.SelectedTabPageIndex = index - 1;
                        paramTextBox.Focus();
                        return;
                    }
                    // Every query must reference @CariKod or @VergiNo, so the result depends on
                    // the account being mailed.
                    if (!SqlParseHelper.IsQueryHaveThisParameter(sorgu, "CariKod") && !SqlParseHelper.IsQueryHaveThisParameter(sorgu, "VergiNo"))
                    {
                        // The helper is given the parameter names without the @ prefix, both here
                        // and in SqlQueryTest.
                        MessageBox.Show(string.Format("Param{0} parametresinde CariKod veya VergiNo parametrelerinden en az birini kullanmalısınız!", index));
                        this.mainTabControl.SelectedTabPageIndex = index - 1;
                        queryTextBox.Focus();
                        return;
                    }
                    // When "Tarih Gerekli" is ticked, at least one of @DonemBaslangic or
                    // @DonemBitis must appear. One is enough; both are not required.
                    if (tarihGerekli && !SqlParseHelper.IsQueryHaveThisParameter(sorgu, "DonemBaslangic") && !SqlParseHelper.IsQueryHaveThisParameter(sorgu, "DonemBitis"))
                    {
                        // With the flag ticked, a query that uses only @DonemBitis passes. A query
                        // that uses neither date parameter stops the save on this slot.
                        MessageBox.Show(string.Format("Param{0} parametresinde tarih gerekli alanı açık olduğundan dolayı DonemBaslangic veya DonemBitis parametrelerinden en az birini kullanmalısınız!", index));
                        this.mainTabControl.SelectedTabPageIndex = index - 1;
                        queryTextBox.Focus();
                        return;
                    }
                }
            }
            // Reached only when all five slots pass. Only the database write is inside this try;
            // the validation above cannot reach this catch.
            try
            {
                // Uses the same catalog rewrite as Load and SqlQueryTest, so all three paths read,
                // write and test against the same database.
                using (SqlConnection sqlConnection = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket)))
                {
                    sqlConnection.Open();
                    // This only updates. The row for the current SubeKodu must already exist. The
                    // affected-row count is not read, so the confirmation below appears even when
                    // nothing matched.
                    SqlCommand sqlCommand = new SqlCommand("UPDATE _Lannezo_Mutabakat_Parametreler SET txtDesignParam1Desc = @txtDesignParam1Desc, txtDesignParam1Query = @txtDesignParam1Query, txtDesignParam2Desc = @txtDesignParam2Desc, txtDesignParam2Query = @txtDesignParam2Query, txtDesignParam3Desc = @txtDesignParam3Desc, txtDesignParam3Query = @txtDesignParam3Query, txtDesignParam4Desc = @txtDesignParam4Desc, txtDesignParam4Query = @txtDesignParam4Query, txtDesignParam5Desc = @txtDesignParam5Desc, txtDesignParam5Query = @txtDesignParam5Query, txtBYedek1 = @txtBYedek1, txtBYedek2 = @txtBYedek2, txtBYedek3 = @txtBYedek3, txtBYedek4 = @txtBYedek4, txtBYedek5 = @txtBYedek5 WHERE SubeKodu = @SubeKodu", sqlConnection);
                    // Values come straight from the editors, including blank ones, so clearing
                    // both boxes of a slot and saving stores empty strings for that slot.
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam1Desc", this.txtParam1Aciklama.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam1Query", this.txtParam1Sql.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam2Desc", this.txtParam2Aciklama.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam2Query", this.txtParam2Sql.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam3Desc", this.txtParam3Aciklama.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam3Query", this.txtParam3Sql.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam4Desc", this.txtParam4Aciklama.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam4Query", this.txtParam4Sql.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam5Desc", this.txtParam5Aciklama.Text);
                    sqlCommand.Parameters.AddWithValue("@txtDesignParam5Query", this.txtParam5Sql.Text);
                    // AddWithValue infers a bit parameter from a bool, matching the spare bit
                    // column that Load reads back as the flag.
                    sqlCommand.Parameters.AddWithValue("@txtBYedek1", this.chkParam1TarihGerekli.Checked);
                    sqlCommand.Parameters.AddWithValue("@txtBYedek2", this.chkParam2TarihGerekli.Checked);
                    sqlCommand.Parameters.AddWithValue("@txtBYedek3", this.chkParam3TarihGerekli.Checked);
                    sqlCommand.Parameters.AddWithValue("@txtBYedek4", this.chkParam4TarihGerekli.Checked);
                    sqlCommand.Parameters.AddWithValue("@txtBYedek5", this.chkParam5TarihGerekli.Checked);
                    // The same session branch code that chose the row on Load, so the update
                    // targets the row the dialog was filled from.
                    sqlCommand.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Dispose();
                    // Shown only after ExecuteNonQuery returns without throwing.
                    MessageBox.Show("Parametreler Kaydedildi.");
                }
            }
            catch (Exception ex)
            {
                // WriteAllText overwrites the file, so only the latest save failure is kept. It
                // records stack traces only; the message text goes to the dialog below.
                File.WriteAllText(FileHelper.GetRoamingAddress("ErrorCustomParameterSave.txt"), "Hata: " + ex.StackTrace + "\nInner: " + (ex.InnerException == null ? "" : ex.InnerException.StackTrace));
                // GetBaseException walks to the innermost exception, and ToString includes its
                // type, message and stack trace.
                MessageBox.Show(ex.GetBaseException().ToString());
            }
        }
        /// <summary>
        /// Closes with no prompt, so any unsaved edits are dropped. The next open reloads the
        /// stored values.
        /// </summary>
        private void btnIptal_Click(object sender, EventArgs e) => this.Close();

        /// <summary>
        /// .Date drops any time part, so the query sees midnight of the chosen day.
        /// </summary>
        private void btnParam1SorguTest_Click(object sender, EventArgs e) => frmCustomParameter.SqlQueryTest(this.txtParam1Sql.Text, this.txtParam1TestCariKod.Text, this.txtParam1TestVergiNo.Text, this.txtParam1TestDonemBaslangic.DateTime.Date, this.txtParam1TestDonemBitis.DateTime.Date, this.chkParam1TarihGerekli.Checked);

        /// <summary>
        /// Same wiring as slot 1, but with slot 2's controls. Each handler must use one slot's
        /// query, samples, dates and flag together, or the test mixes slots.
        /// </summary>
        private void btnParam2SorguTest_Click(object sender, EventArgs e) => frmCustomParameter.SqlQueryTest(this.txtParam2Sql.Text, this.txtParam2TestCariKod.Text, this.txtParam2TestVergiNo.Text, this.txtParam2TestDonemBaslangic.DateTime.Date, this.txtParam2TestDonemBitis.DateTime.Date, this.chkParam2TarihGerekli.Checked);

        /// <summary>
        /// Slot 3's controls, same argument order as the slot 1 handler.
        /// </summary>
        private void btnParam3SorguTest_Click(object sender, EventArgs e) => frmCustomParameter.SqlQueryTest(this.txtParam3Sql.Text, this.txtParam3TestCariKod.Text, this.txtParam3TestVergiNo.Text, this.txtParam3TestDonemBaslangic.DateTime.Date, this.txtParam3TestDonemBitis.DateTime.Date, this.chkParam3TarihGerekli.Checked);

        /// <summary>
        /// Slot 4's controls, same argument order as the slot 1 handler.
        /// </summary>
        private void btnParam4SorguTest_Click(object sender, EventArgs e) => frmCustomParameter.SqlQueryTest(this.txtParam4Sql.Text, this.txtParam4TestCariKod.Text, this.txtParam4TestVergiNo.Text, this.txtParam4TestDonemBaslangic.DateTime.Date, this.txtParam4TestDonemBitis.DateTime.Date, this.chkParam4TarihGerekli.Checked);

        /// <summary>
        /// Slot 5's controls, same argument order as the slot 1 handler.
        /// </summary>
        private void btnParam5SorguTest_Click(object sender, EventArgs e) => frmCustomParameter.SqlQueryTest(this.txtParam5Sql.Text, this.txtParam5TestCariKod.Text, this.txtParam5TestVergiNo.Text, this.txtParam5TestDonemBaslangic.DateTime.Date, this.txtParam5TestDonemBitis.DateTime.Date, this.chkParam5TarihGerekli.Checked);

        /// <summary>
        /// Runs the same checks as saving, but for one slot. If they pass, it executes the query
        /// against the company database with the sample values and shows the scalar result. A blank
        /// query returns silently with no message.
        /// </summary>
        private static void SqlQueryTest(
          string sqlQuery,
          string cariKod,
          string vergiNo,
          DateTime basTarih,
          DateTime bitTarih,
          bool tarihGerekli)
        {
            // Returns before any check or connection, so testing an empty tab does nothing.
            if (string.IsNullOrWhiteSpace(sqlQuery))
                return;
            // Held as an object so the line below can swap in DBNull.Value. A DateTime variable
            // could not hold that value.
            object donemBaslangic = basTarih;
            // A date equal to new DateTime(1, 1, 1) counts as "no date" and is sent as DBNull.
            // Passing year 1 as a DateTime parameter would be outside SQL Server's datetime range,
            // which starts in 1753.
            if (basTarih == new DateTime(1, 1, 1))
                donemBaslangic = DBNull.Value;
            object donemBitis = bitTarih;
            // The end date gets the same test on its own. With only the start picked,
            // @DonemBaslangic carries a date and @DonemBitis carries DBNull.
            if (bitTarih == new DateTime(1, 1, 1))
                donemBitis = DBNull.Value;
            // The order of checks matches btnKaydet_Click, but there is no description check, so a
            // slot can be tested before it is given a description.
            SqlParseHelper.SqlParseResult sqlParseResult = SqlParseHelper.SqlParseSelectControl(sqlQuery);
            if (!sqlParseResult.Success)
            {
                // No slot number is shown, because the user pressed the button on that slot's own
                // tab.
                MessageBox.Show("Sorguda Hata:\r\n\r\n" + sqlParseResult.ErrorMessage);
            }
            else if (!SqlParseHelper.IsQueryHaveThisParameter(sqlQuery, "CariKod") && !SqlParseHelper.IsQueryHaveThisParameter(sqlQuery, "VergiNo"))
            {
                MessageBox.Show("CariKod veya VergiNo parametrelerinden en az birini kullanmalısınız!");
            }
            else if (tarihGerekli && !SqlParseHelper.IsQueryHaveThisParameter(sqlQuery, "DonemBaslangic") && !SqlParseHelper.IsQueryHaveThisParameter(sqlQuery, "DonemBitis"))
            {
                MessageBox.Show("Tarih gerekli alanı açık olduğundan dolayı DonemBaslangic veya DonemBitis parametrelerinden en az birini kullanmalısınız!");
            }
            else
            {
                // Covers opening, binding and running. Any SQL error raised by the user's query is
                // caught below, not thrown to the caller.
                try
                {
                    string connectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
                    using SqlConnection sqlConnection = new SqlConnection(connectionString);
                    sqlConnection.Open();
                    // The query runs as typed. Its parameters are filled by name from the bindings
                    // below.
                    SqlCommand sqlCommand = new SqlCommand(sqlQuery, sqlConnection);
                    // All five parameters are bound every time, whether or not the query uses
                    // them. These names must match those listed in GetParameterList, because that
                    // list is what staff write their queries against.
                    sqlCommand.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                    // An empty text box sends an empty string, not DBNull, so a query filtering on
                    // @CariKod matches rows whose code is an empty string.
                    sqlCommand.Parameters.AddWithValue("@CariKod", cariKod);
                    sqlCommand.Parameters.AddWithValue("@VergiNo", vergiNo);
                    // Receives either a midnight date or DBNull.Value, depending on the
                    // default-date test above.
                    sqlCommand.Parameters.AddWithValue("@DonemBaslangic", donemBaslangic);
                    sqlCommand.Parameters.AddWithValue("@DonemBitis", donemBitis);
                    // ExecuteScalar returns the first column of the first row, of any type. A NULL
                    // value or no rows at all prints an empty result.
                    string sonuc = Convert.ToString(sqlCommand.ExecuteScalar());
                    sqlCommand.Dispose();
                    // Convert.ToString formats with the current culture, so a decimal result such
                    // as 1250.5 may appear as 1250,5.
                    MessageBox.Show(string.Format("Sonuç : {0}", sonuc));
                }
                catch (Exception ex)
                {
                    // Same logging as saving, but to a separate file, so test and save failures do
                    // not overwrite each other.
                    File.WriteAllText(FileHelper.GetRoamingAddress("ErrorCustomParameterTest.txt"), "Hata: " + ex.StackTrace + "\nInner: " + (ex.InnerException == null ? "" : ex.InnerException.StackTrace));
                    // Only the base exception is shown. The log file above holds the outer and
                    // inner stack traces.
                    MessageBox.Show(ex.GetBaseException().ToString());
                }
            }
        }

        /// <summary>
        /// Standard Form disposal. The container is disposed only when disposing is true;
        /// base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five identical tab pages and adds them to the tab control in Param1 to Param5
        /// order, which btnKaydet_Click relies on. It also wires the Load, Kaydet, Kapat and five
        /// Sorgula handlers. Layout is suspended while the controls are set up and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabParam1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnParam1SorguTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam1TestVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam1TestCariKod = new DevExpress.XtraEditors.TextEdit();
            this.txtParam1TestDonemBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.txtParam1TestDonemBitis = new DevExpress.XtraEditors.DateEdit();
            this.chkParam1TarihGerekli = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam1Aciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtParam1Sql = new DevExpress.XtraEditors.MemoEdit();
            this.tabParam2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnParam2SorguTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam2TestVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam2TestCariKod = new DevExpress.XtraEditors.TextEdit();
            this.txtParam2TestDonemBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.txtParam2TestDonemBitis = new DevExpress.XtraEditors.DateEdit();
            this.chkParam2TarihGerekli = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam2Aciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtParam2Sql = new DevExpress.XtraEditors.MemoEdit();
            this.tabParam3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnParam3SorguTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam3TestVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam3TestCariKod = new DevExpress.XtraEditors.TextEdit();
            this.txtParam3TestDonemBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.txtParam3TestDonemBitis = new DevExpress.XtraEditors.DateEdit();
            this.chkParam3TarihGerekli = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam3Aciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtParam3Sql = new DevExpress.XtraEditors.MemoEdit();
            this.tabParam4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnParam4SorguTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam4TestVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam4TestCariKod = new DevExpress.XtraEditors.TextEdit();
            this.txtParam4TestDonemBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.txtParam4TestDonemBitis = new DevExpress.XtraEditors.DateEdit();
            this.chkParam4TarihGerekli = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam4Aciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtParam4Sql = new DevExpress.XtraEditors.MemoEdit();
            this.tabParam5 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnParam5SorguTest = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam5TestVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam5TestCariKod = new DevExpress.XtraEditors.TextEdit();
            this.txtParam5TestDonemBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.txtParam5TestDonemBitis = new DevExpress.XtraEditors.DateEdit();
            this.chkParam5TarihGerekli = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtParam5Aciklama = new DevExpress.XtraEditors.TextEdit();
            this.txtParam5Sql = new DevExpress.XtraEditors.MemoEdit();
            this.gcParametreler = new DevExpress.XtraGrid.GridControl();
            this.gvParametreler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.tabParam1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam1TarihGerekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1Aciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1Sql.Properties)).BeginInit();
            this.tabParam2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam2TarihGerekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2Aciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2Sql.Properties)).BeginInit();
            this.tabParam3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam3TarihGerekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3Aciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3Sql.Properties)).BeginInit();
            this.tabParam4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam4TarihGerekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4Aciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4Sql.Properties)).BeginInit();
            this.tabParam5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestVergiNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestCariKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam5TarihGerekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5Aciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5Sql.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcParametreler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParametreler)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabControl
            // 
            this.mainTabControl.Location = new System.Drawing.Point(12, 12);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedTabPage = this.tabParam1;
            this.mainTabControl.Size = new System.Drawing.Size(568, 477);
            this.mainTabControl.TabIndex = 0;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabParam1,
            this.tabParam2,
            this.tabParam3,
            this.tabParam4,
            this.tabParam5});
            // 
            // tabParam1
            // 
            this.tabParam1.Controls.Add(this.groupBox1);
            this.tabParam1.Controls.Add(this.chkParam1TarihGerekli);
            this.tabParam1.Controls.Add(this.labelControl2);
            this.tabParam1.Controls.Add(this.labelControl1);
            this.tabParam1.Controls.Add(this.txtParam1Aciklama);
            this.tabParam1.Controls.Add(this.txtParam1Sql);
            this.tabParam1.Name = "tabParam1";
            this.tabParam1.Size = new System.Drawing.Size(562, 449);
            this.tabParam1.Text = "Param1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnParam1SorguTest);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.txtParam1TestVergiNo);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.txtParam1TestCariKod);
            this.groupBox1.Controls.Add(this.txtParam1TestDonemBaslangic);
            this.groupBox1.Controls.Add(this.txtParam1TestDonemBitis);
            this.groupBox1.Location = new System.Drawing.Point(38, 307);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(508, 129);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sorgu Test";
            // 
            // btnParam1SorguTest
            // 
            this.btnParam1SorguTest.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnParam1SorguTest.Appearance.Options.UseFont = true;
            this.btnParam1SorguTest.ImageUri.Uri = "Zoom";
            this.btnParam1SorguTest.Location = new System.Drawing.Point(317, 17);
            this.btnParam1SorguTest.Name = "btnParam1SorguTest";
            this.btnParam1SorguTest.Size = new System.Drawing.Size(185, 98);
            this.btnParam1SorguTest.TabIndex = 7;
            this.btnParam1SorguTest.Text = "Sorgula";
            this.btnParam1SorguTest.Click += new System.EventHandler(this.btnParam1SorguTest_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 98);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "@DonemBitis : ";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(97, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "@DonemBaslangic : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "@VergiNo : ";
            // 
            // txtParam1TestVergiNo
            // 
            this.txtParam1TestVergiNo.EditValue = "";
            this.txtParam1TestVergiNo.Location = new System.Drawing.Point(123, 43);
            this.txtParam1TestVergiNo.Name = "txtParam1TestVergiNo";
            this.txtParam1TestVergiNo.Size = new System.Drawing.Size(188, 20);
            this.txtParam1TestVergiNo.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "@CariKod : ";
            // 
            // txtParam1TestCariKod
            // 
            this.txtParam1TestCariKod.EditValue = "";
            this.txtParam1TestCariKod.Location = new System.Drawing.Point(123, 17);
            this.txtParam1TestCariKod.Name = "txtParam1TestCariKod";
            this.txtParam1TestCariKod.Size = new System.Drawing.Size(188, 20);
            this.txtParam1TestCariKod.TabIndex = 5;
            // 
            // txtParam1TestDonemBaslangic
            // 
            this.txtParam1TestDonemBaslangic.EditValue = "";
            this.txtParam1TestDonemBaslangic.Location = new System.Drawing.Point(124, 69);
            this.txtParam1TestDonemBaslangic.Name = "txtParam1TestDonemBaslangic";
            this.txtParam1TestDonemBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam1TestDonemBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam1TestDonemBaslangic.Properties.DisplayFormat.FormatString = "";
            this.txtParam1TestDonemBaslangic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam1TestDonemBaslangic.Properties.EditFormat.FormatString = "";
            this.txtParam1TestDonemBaslangic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam1TestDonemBaslangic.Properties.Mask.EditMask = "";
            this.txtParam1TestDonemBaslangic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam1TestDonemBaslangic.Size = new System.Drawing.Size(187, 20);
            this.txtParam1TestDonemBaslangic.TabIndex = 5;
            // 
            // txtParam1TestDonemBitis
            // 
            this.txtParam1TestDonemBitis.EditValue = "";
            this.txtParam1TestDonemBitis.Location = new System.Drawing.Point(124, 95);
            this.txtParam1TestDonemBitis.Name = "txtParam1TestDonemBitis";
            this.txtParam1TestDonemBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam1TestDonemBitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam1TestDonemBitis.Properties.DisplayFormat.FormatString = "";
            this.txtParam1TestDonemBitis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam1TestDonemBitis.Properties.EditFormat.FormatString = "";
            this.txtParam1TestDonemBitis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam1TestDonemBitis.Properties.Mask.EditMask = "";
            this.txtParam1TestDonemBitis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam1TestDonemBitis.Size = new System.Drawing.Size(187, 20);
            this.txtParam1TestDonemBitis.TabIndex = 5;
            // 
            // chkParam1TarihGerekli
            // 
            this.chkParam1TarihGerekli.Location = new System.Drawing.Point(74, 273);
            this.chkParam1TarihGerekli.Name = "chkParam1TarihGerekli";
            this.chkParam1TarihGerekli.Properties.Caption = "Tarih Gerekli : ";
            this.chkParam1TarihGerekli.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkParam1TarihGerekli.Size = new System.Drawing.Size(99, 19);
            this.chkParam1TarihGerekli.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(38, 139);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(109, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Parametre SQL Kodu : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(38, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(111, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Parametre Açıklaması : ";
            // 
            // txtParam1Aciklama
            // 
            this.txtParam1Aciklama.EditValue = "";
            this.txtParam1Aciklama.Location = new System.Drawing.Point(156, 10);
            this.txtParam1Aciklama.Name = "txtParam1Aciklama";
            this.txtParam1Aciklama.Size = new System.Drawing.Size(390, 20);
            this.txtParam1Aciklama.TabIndex = 3;
            // 
            // txtParam1Sql
            // 
            this.txtParam1Sql.EditValue = "";
            this.txtParam1Sql.Location = new System.Drawing.Point(156, 36);
            this.txtParam1Sql.Name = "txtParam1Sql";
            this.txtParam1Sql.Size = new System.Drawing.Size(390, 222);
            this.txtParam1Sql.TabIndex = 5;
            // 
            // tabParam2
            // 
            this.tabParam2.Controls.Add(this.groupBox2);
            this.tabParam2.Controls.Add(this.chkParam2TarihGerekli);
            this.tabParam2.Controls.Add(this.labelControl12);
            this.tabParam2.Controls.Add(this.labelControl13);
            this.tabParam2.Controls.Add(this.txtParam2Aciklama);
            this.tabParam2.Controls.Add(this.txtParam2Sql);
            this.tabParam2.Name = "tabParam2";
            this.tabParam2.Size = new System.Drawing.Size(562, 449);
            this.tabParam2.Text = "Param2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnParam2SorguTest);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.txtParam2TestVergiNo);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.txtParam2TestCariKod);
            this.groupBox2.Controls.Add(this.txtParam2TestDonemBaslangic);
            this.groupBox2.Controls.Add(this.txtParam2TestDonemBitis);
            this.groupBox2.Location = new System.Drawing.Point(38, 307);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(508, 129);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sorgu Test";
            // 
            // btnParam2SorguTest
            // 
            this.btnParam2SorguTest.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnParam2SorguTest.Appearance.Options.UseFont = true;
            this.btnParam2SorguTest.ImageUri.Uri = "Zoom";
            this.btnParam2SorguTest.Location = new System.Drawing.Point(317, 17);
            this.btnParam2SorguTest.Name = "btnParam2SorguTest";
            this.btnParam2SorguTest.Size = new System.Drawing.Size(185, 98);
            this.btnParam2SorguTest.TabIndex = 7;
            this.btnParam2SorguTest.Text = "Sorgula";
            this.btnParam2SorguTest.Click += new System.EventHandler(this.btnParam2SorguTest_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 98);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "@DonemBitis : ";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 72);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(97, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "@DonemBaslangic : ";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 46);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(57, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "@VergiNo : ";
            // 
            // txtParam2TestVergiNo
            // 
            this.txtParam2TestVergiNo.EditValue = "";
            this.txtParam2TestVergiNo.Location = new System.Drawing.Point(123, 43);
            this.txtParam2TestVergiNo.Name = "txtParam2TestVergiNo";
            this.txtParam2TestVergiNo.Size = new System.Drawing.Size(188, 20);
            this.txtParam2TestVergiNo.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(6, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(57, 13);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "@CariKod : ";
            // 
            // txtParam2TestCariKod
            // 
            this.txtParam2TestCariKod.EditValue = "";
            this.txtParam2TestCariKod.Location = new System.Drawing.Point(123, 17);
            this.txtParam2TestCariKod.Name = "txtParam2TestCariKod";
            this.txtParam2TestCariKod.Size = new System.Drawing.Size(188, 20);
            this.txtParam2TestCariKod.TabIndex = 5;
            // 
            // txtParam2TestDonemBaslangic
            // 
            this.txtParam2TestDonemBaslangic.EditValue = "";
            this.txtParam2TestDonemBaslangic.Location = new System.Drawing.Point(124, 69);
            this.txtParam2TestDonemBaslangic.Name = "txtParam2TestDonemBaslangic";
            this.txtParam2TestDonemBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam2TestDonemBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam2TestDonemBaslangic.Properties.DisplayFormat.FormatString = "";
            this.txtParam2TestDonemBaslangic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam2TestDonemBaslangic.Properties.EditFormat.FormatString = "";
            this.txtParam2TestDonemBaslangic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam2TestDonemBaslangic.Properties.Mask.EditMask = "";
            this.txtParam2TestDonemBaslangic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam2TestDonemBaslangic.Size = new System.Drawing.Size(187, 20);
            this.txtParam2TestDonemBaslangic.TabIndex = 5;
            // 
            // txtParam2TestDonemBitis
            // 
            this.txtParam2TestDonemBitis.EditValue = "";
            this.txtParam2TestDonemBitis.Location = new System.Drawing.Point(124, 95);
            this.txtParam2TestDonemBitis.Name = "txtParam2TestDonemBitis";
            this.txtParam2TestDonemBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam2TestDonemBitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam2TestDonemBitis.Properties.DisplayFormat.FormatString = "";
            this.txtParam2TestDonemBitis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam2TestDonemBitis.Properties.EditFormat.FormatString = "";
            this.txtParam2TestDonemBitis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam2TestDonemBitis.Properties.Mask.EditMask = "";
            this.txtParam2TestDonemBitis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam2TestDonemBitis.Size = new System.Drawing.Size(187, 20);
            this.txtParam2TestDonemBitis.TabIndex = 5;
            // 
            // chkParam2TarihGerekli
            // 
            this.chkParam2TarihGerekli.Location = new System.Drawing.Point(74, 273);
            this.chkParam2TarihGerekli.Name = "chkParam2TarihGerekli";
            this.chkParam2TarihGerekli.Properties.Caption = "Tarih Gerekli : ";
            this.chkParam2TarihGerekli.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkParam2TarihGerekli.Size = new System.Drawing.Size(99, 19);
            this.chkParam2TarihGerekli.TabIndex = 15;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(38, 139);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(109, 13);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "Parametre SQL Kodu : ";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(38, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(111, 13);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "Parametre Açıklaması : ";
            // 
            // txtParam2Aciklama
            // 
            this.txtParam2Aciklama.EditValue = "";
            this.txtParam2Aciklama.Location = new System.Drawing.Point(156, 10);
            this.txtParam2Aciklama.Name = "txtParam2Aciklama";
            this.txtParam2Aciklama.Size = new System.Drawing.Size(390, 20);
            this.txtParam2Aciklama.TabIndex = 12;
            // 
            // txtParam2Sql
            // 
            this.txtParam2Sql.EditValue = "";
            this.txtParam2Sql.Location = new System.Drawing.Point(156, 36);
            this.txtParam2Sql.Name = "txtParam2Sql";
            this.txtParam2Sql.Size = new System.Drawing.Size(390, 222);
            this.txtParam2Sql.TabIndex = 14;
            // 
            // tabParam3
            // 
            this.tabParam3.Controls.Add(this.groupBox3);
            this.tabParam3.Controls.Add(this.chkParam3TarihGerekli);
            this.tabParam3.Controls.Add(this.labelControl18);
            this.tabParam3.Controls.Add(this.labelControl19);
            this.tabParam3.Controls.Add(this.txtParam3Aciklama);
            this.tabParam3.Controls.Add(this.txtParam3Sql);
            this.tabParam3.Name = "tabParam3";
            this.tabParam3.Size = new System.Drawing.Size(562, 449);
            this.tabParam3.Text = "Param3";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnParam3SorguTest);
            this.groupBox3.Controls.Add(this.labelControl14);
            this.groupBox3.Controls.Add(this.labelControl15);
            this.groupBox3.Controls.Add(this.labelControl16);
            this.groupBox3.Controls.Add(this.txtParam3TestVergiNo);
            this.groupBox3.Controls.Add(this.labelControl17);
            this.groupBox3.Controls.Add(this.txtParam3TestCariKod);
            this.groupBox3.Controls.Add(this.txtParam3TestDonemBaslangic);
            this.groupBox3.Controls.Add(this.txtParam3TestDonemBitis);
            this.groupBox3.Location = new System.Drawing.Point(38, 307);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(508, 129);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sorgu Test";
            // 
            // btnParam3SorguTest
            // 
            this.btnParam3SorguTest.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnParam3SorguTest.Appearance.Options.UseFont = true;
            this.btnParam3SorguTest.ImageUri.Uri = "Zoom";
            this.btnParam3SorguTest.Location = new System.Drawing.Point(317, 17);
            this.btnParam3SorguTest.Name = "btnParam3SorguTest";
            this.btnParam3SorguTest.Size = new System.Drawing.Size(185, 98);
            this.btnParam3SorguTest.TabIndex = 7;
            this.btnParam3SorguTest.Text = "Sorgula";
            this.btnParam3SorguTest.Click += new System.EventHandler(this.btnParam3SorguTest_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(6, 98);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 13);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "@DonemBitis : ";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(7, 72);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(97, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "@DonemBaslangic : ";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(6, 46);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(57, 13);
            this.labelControl16.TabIndex = 4;
            this.labelControl16.Text = "@VergiNo : ";
            // 
            // txtParam3TestVergiNo
            // 
            this.txtParam3TestVergiNo.EditValue = "";
            this.txtParam3TestVergiNo.Location = new System.Drawing.Point(123, 43);
            this.txtParam3TestVergiNo.Name = "txtParam3TestVergiNo";
            this.txtParam3TestVergiNo.Size = new System.Drawing.Size(188, 20);
            this.txtParam3TestVergiNo.TabIndex = 5;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 20);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(57, 13);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "@CariKod : ";
            // 
            // txtParam3TestCariKod
            // 
            this.txtParam3TestCariKod.EditValue = "";
            this.txtParam3TestCariKod.Location = new System.Drawing.Point(123, 17);
            this.txtParam3TestCariKod.Name = "txtParam3TestCariKod";
            this.txtParam3TestCariKod.Size = new System.Drawing.Size(188, 20);
            this.txtParam3TestCariKod.TabIndex = 5;
            // 
            // txtParam3TestDonemBaslangic
            // 
            this.txtParam3TestDonemBaslangic.EditValue = "";
            this.txtParam3TestDonemBaslangic.Location = new System.Drawing.Point(124, 69);
            this.txtParam3TestDonemBaslangic.Name = "txtParam3TestDonemBaslangic";
            this.txtParam3TestDonemBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam3TestDonemBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam3TestDonemBaslangic.Properties.DisplayFormat.FormatString = "";
            this.txtParam3TestDonemBaslangic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam3TestDonemBaslangic.Properties.EditFormat.FormatString = "";
            this.txtParam3TestDonemBaslangic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam3TestDonemBaslangic.Properties.Mask.EditMask = "";
            this.txtParam3TestDonemBaslangic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam3TestDonemBaslangic.Size = new System.Drawing.Size(187, 20);
            this.txtParam3TestDonemBaslangic.TabIndex = 5;
            // 
            // txtParam3TestDonemBitis
            // 
            this.txtParam3TestDonemBitis.EditValue = "";
            this.txtParam3TestDonemBitis.Location = new System.Drawing.Point(124, 95);
            this.txtParam3TestDonemBitis.Name = "txtParam3TestDonemBitis";
            this.txtParam3TestDonemBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam3TestDonemBitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam3TestDonemBitis.Properties.DisplayFormat.FormatString = "";
            this.txtParam3TestDonemBitis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam3TestDonemBitis.Properties.EditFormat.FormatString = "";
            this.txtParam3TestDonemBitis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam3TestDonemBitis.Properties.Mask.EditMask = "";
            this.txtParam3TestDonemBitis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam3TestDonemBitis.Size = new System.Drawing.Size(187, 20);
            this.txtParam3TestDonemBitis.TabIndex = 5;
            // 
            // chkParam3TarihGerekli
            // 
            this.chkParam3TarihGerekli.Location = new System.Drawing.Point(74, 273);
            this.chkParam3TarihGerekli.Name = "chkParam3TarihGerekli";
            this.chkParam3TarihGerekli.Properties.Caption = "Tarih Gerekli : ";
            this.chkParam3TarihGerekli.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkParam3TarihGerekli.Size = new System.Drawing.Size(99, 19);
            this.chkParam3TarihGerekli.TabIndex = 15;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(38, 139);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(109, 13);
            this.labelControl18.TabIndex = 13;
            this.labelControl18.Text = "Parametre SQL Kodu : ";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(38, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(111, 13);
            this.labelControl19.TabIndex = 11;
            this.labelControl19.Text = "Parametre Açıklaması : ";
            // 
            // txtParam3Aciklama
            // 
            this.txtParam3Aciklama.EditValue = "";
            this.txtParam3Aciklama.Location = new System.Drawing.Point(156, 10);
            this.txtParam3Aciklama.Name = "txtParam3Aciklama";
            this.txtParam3Aciklama.Size = new System.Drawing.Size(390, 20);
            this.txtParam3Aciklama.TabIndex = 12;
            // 
            // txtParam3Sql
            // 
            this.txtParam3Sql.EditValue = "";
            this.txtParam3Sql.Location = new System.Drawing.Point(156, 36);
            this.txtParam3Sql.Name = "txtParam3Sql";
            this.txtParam3Sql.Size = new System.Drawing.Size(390, 222);
            this.txtParam3Sql.TabIndex = 14;
            // 
            // tabParam4
            // 
            this.tabParam4.Controls.Add(this.groupBox4);
            this.tabParam4.Controls.Add(this.chkParam4TarihGerekli);
            this.tabParam4.Controls.Add(this.labelControl24);
            this.tabParam4.Controls.Add(this.labelControl25);
            this.tabParam4.Controls.Add(this.txtParam4Aciklama);
            this.tabParam4.Controls.Add(this.txtParam4Sql);
            this.tabParam4.Name = "tabParam4";
            this.tabParam4.Size = new System.Drawing.Size(562, 449);
            this.tabParam4.Text = "Param4";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnParam4SorguTest);
            this.groupBox4.Controls.Add(this.labelControl20);
            this.groupBox4.Controls.Add(this.labelControl21);
            this.groupBox4.Controls.Add(this.labelControl22);
            this.groupBox4.Controls.Add(this.txtParam4TestVergiNo);
            this.groupBox4.Controls.Add(this.labelControl23);
            this.groupBox4.Controls.Add(this.txtParam4TestCariKod);
            this.groupBox4.Controls.Add(this.txtParam4TestDonemBaslangic);
            this.groupBox4.Controls.Add(this.txtParam4TestDonemBitis);
            this.groupBox4.Location = new System.Drawing.Point(38, 307);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(508, 129);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sorgu Test";
            // 
            // btnParam4SorguTest
            // 
            this.btnParam4SorguTest.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnParam4SorguTest.Appearance.Options.UseFont = true;
            this.btnParam4SorguTest.ImageUri.Uri = "Zoom";
            this.btnParam4SorguTest.Location = new System.Drawing.Point(317, 17);
            this.btnParam4SorguTest.Name = "btnParam4SorguTest";
            this.btnParam4SorguTest.Size = new System.Drawing.Size(185, 98);
            this.btnParam4SorguTest.TabIndex = 7;
            this.btnParam4SorguTest.Text = "Sorgula";
            this.btnParam4SorguTest.Click += new System.EventHandler(this.btnParam4SorguTest_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(6, 98);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 13);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "@DonemBitis : ";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(7, 72);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(97, 13);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "@DonemBaslangic : ";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(6, 46);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(57, 13);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Text = "@VergiNo : ";
            // 
            // txtParam4TestVergiNo
            // 
            this.txtParam4TestVergiNo.EditValue = "";
            this.txtParam4TestVergiNo.Location = new System.Drawing.Point(123, 43);
            this.txtParam4TestVergiNo.Name = "txtParam4TestVergiNo";
            this.txtParam4TestVergiNo.Size = new System.Drawing.Size(188, 20);
            this.txtParam4TestVergiNo.TabIndex = 5;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(6, 20);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(57, 13);
            this.labelControl23.TabIndex = 4;
            this.labelControl23.Text = "@CariKod : ";
            // 
            // txtParam4TestCariKod
            // 
            this.txtParam4TestCariKod.EditValue = "";
            this.txtParam4TestCariKod.Location = new System.Drawing.Point(123, 17);
            this.txtParam4TestCariKod.Name = "txtParam4TestCariKod";
            this.txtParam4TestCariKod.Size = new System.Drawing.Size(188, 20);
            this.txtParam4TestCariKod.TabIndex = 5;
            // 
            // txtParam4TestDonemBaslangic
            // 
            this.txtParam4TestDonemBaslangic.EditValue = "";
            this.txtParam4TestDonemBaslangic.Location = new System.Drawing.Point(124, 69);
            this.txtParam4TestDonemBaslangic.Name = "txtParam4TestDonemBaslangic";
            this.txtParam4TestDonemBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam4TestDonemBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam4TestDonemBaslangic.Properties.DisplayFormat.FormatString = "";
            this.txtParam4TestDonemBaslangic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam4TestDonemBaslangic.Properties.EditFormat.FormatString = "";
            this.txtParam4TestDonemBaslangic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam4TestDonemBaslangic.Properties.Mask.EditMask = "";
            this.txtParam4TestDonemBaslangic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam4TestDonemBaslangic.Size = new System.Drawing.Size(187, 20);
            this.txtParam4TestDonemBaslangic.TabIndex = 5;
            // 
            // txtParam4TestDonemBitis
            // 
            this.txtParam4TestDonemBitis.EditValue = "";
            this.txtParam4TestDonemBitis.Location = new System.Drawing.Point(124, 95);
            this.txtParam4TestDonemBitis.Name = "txtParam4TestDonemBitis";
            this.txtParam4TestDonemBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam4TestDonemBitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam4TestDonemBitis.Properties.DisplayFormat.FormatString = "";
            this.txtParam4TestDonemBitis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam4TestDonemBitis.Properties.EditFormat.FormatString = "";
            this.txtParam4TestDonemBitis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam4TestDonemBitis.Properties.Mask.EditMask = "";
            this.txtParam4TestDonemBitis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam4TestDonemBitis.Size = new System.Drawing.Size(187, 20);
            this.txtParam4TestDonemBitis.TabIndex = 5;
            // 
            // chkParam4TarihGerekli
            // 
            this.chkParam4TarihGerekli.Location = new System.Drawing.Point(74, 273);
            this.chkParam4TarihGerekli.Name = "chkParam4TarihGerekli";
            this.chkParam4TarihGerekli.Properties.Caption = "Tarih Gerekli : ";
            this.chkParam4TarihGerekli.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkParam4TarihGerekli.Size = new System.Drawing.Size(99, 19);
            this.chkParam4TarihGerekli.TabIndex = 15;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(38, 139);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(109, 13);
            this.labelControl24.TabIndex = 13;
            this.labelControl24.Text = "Parametre SQL Kodu : ";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(38, 13);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(111, 13);
            this.labelControl25.TabIndex = 11;
            this.labelControl25.Text = "Parametre Açıklaması : ";
            // 
            // txtParam4Aciklama
            // 
            this.txtParam4Aciklama.EditValue = "";
            this.txtParam4Aciklama.Location = new System.Drawing.Point(156, 10);
            this.txtParam4Aciklama.Name = "txtParam4Aciklama";
            this.txtParam4Aciklama.Size = new System.Drawing.Size(390, 20);
            this.txtParam4Aciklama.TabIndex = 12;
            // 
            // txtParam4Sql
            // 
            this.txtParam4Sql.EditValue = "";
            this.txtParam4Sql.Location = new System.Drawing.Point(156, 36);
            this.txtParam4Sql.Name = "txtParam4Sql";
            this.txtParam4Sql.Size = new System.Drawing.Size(390, 222);
            this.txtParam4Sql.TabIndex = 14;
            // 
            // tabParam5
            // 
            this.tabParam5.Controls.Add(this.groupBox5);
            this.tabParam5.Controls.Add(this.chkParam5TarihGerekli);
            this.tabParam5.Controls.Add(this.labelControl30);
            this.tabParam5.Controls.Add(this.labelControl31);
            this.tabParam5.Controls.Add(this.txtParam5Aciklama);
            this.tabParam5.Controls.Add(this.txtParam5Sql);
            this.tabParam5.Name = "tabParam5";
            this.tabParam5.Size = new System.Drawing.Size(562, 449);
            this.tabParam5.Text = "Param5";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnParam5SorguTest);
            this.groupBox5.Controls.Add(this.labelControl26);
            this.groupBox5.Controls.Add(this.labelControl27);
            this.groupBox5.Controls.Add(this.labelControl28);
            this.groupBox5.Controls.Add(this.txtParam5TestVergiNo);
            this.groupBox5.Controls.Add(this.labelControl29);
            this.groupBox5.Controls.Add(this.txtParam5TestCariKod);
            this.groupBox5.Controls.Add(this.txtParam5TestDonemBaslangic);
            this.groupBox5.Controls.Add(this.txtParam5TestDonemBitis);
            this.groupBox5.Location = new System.Drawing.Point(38, 307);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(508, 129);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sorgu Test";
            // 
            // btnParam5SorguTest
            // 
            this.btnParam5SorguTest.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnParam5SorguTest.Appearance.Options.UseFont = true;
            this.btnParam5SorguTest.ImageUri.Uri = "Zoom";
            this.btnParam5SorguTest.Location = new System.Drawing.Point(317, 17);
            this.btnParam5SorguTest.Name = "btnParam5SorguTest";
            this.btnParam5SorguTest.Size = new System.Drawing.Size(185, 98);
            this.btnParam5SorguTest.TabIndex = 7;
            this.btnParam5SorguTest.Text = "Sorgula";
            this.btnParam5SorguTest.Click += new System.EventHandler(this.btnParam5SorguTest_Click);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(6, 98);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(72, 13);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Text = "@DonemBitis : ";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(7, 72);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(97, 13);
            this.labelControl27.TabIndex = 4;
            this.labelControl27.Text = "@DonemBaslangic : ";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(6, 46);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(57, 13);
            this.labelControl28.TabIndex = 4;
            this.labelControl28.Text = "@VergiNo : ";
            // 
            // txtParam5TestVergiNo
            // 
            this.txtParam5TestVergiNo.EditValue = "";
            this.txtParam5TestVergiNo.Location = new System.Drawing.Point(123, 43);
            this.txtParam5TestVergiNo.Name = "txtParam5TestVergiNo";
            this.txtParam5TestVergiNo.Size = new System.Drawing.Size(188, 20);
            this.txtParam5TestVergiNo.TabIndex = 5;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(6, 20);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(57, 13);
            this.labelControl29.TabIndex = 4;
            this.labelControl29.Text = "@CariKod : ";
            // 
            // txtParam5TestCariKod
            // 
            this.txtParam5TestCariKod.EditValue = "";
            this.txtParam5TestCariKod.Location = new System.Drawing.Point(123, 17);
            this.txtParam5TestCariKod.Name = "txtParam5TestCariKod";
            this.txtParam5TestCariKod.Size = new System.Drawing.Size(188, 20);
            this.txtParam5TestCariKod.TabIndex = 5;
            // 
            // txtParam5TestDonemBaslangic
            // 
            this.txtParam5TestDonemBaslangic.EditValue = "";
            this.txtParam5TestDonemBaslangic.Location = new System.Drawing.Point(124, 69);
            this.txtParam5TestDonemBaslangic.Name = "txtParam5TestDonemBaslangic";
            this.txtParam5TestDonemBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam5TestDonemBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam5TestDonemBaslangic.Properties.DisplayFormat.FormatString = "";
            this.txtParam5TestDonemBaslangic.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam5TestDonemBaslangic.Properties.EditFormat.FormatString = "";
            this.txtParam5TestDonemBaslangic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam5TestDonemBaslangic.Properties.Mask.EditMask = "";
            this.txtParam5TestDonemBaslangic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam5TestDonemBaslangic.Size = new System.Drawing.Size(187, 20);
            this.txtParam5TestDonemBaslangic.TabIndex = 5;
            // 
            // txtParam5TestDonemBitis
            // 
            this.txtParam5TestDonemBitis.EditValue = "";
            this.txtParam5TestDonemBitis.Location = new System.Drawing.Point(124, 95);
            this.txtParam5TestDonemBitis.Name = "txtParam5TestDonemBitis";
            this.txtParam5TestDonemBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam5TestDonemBitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParam5TestDonemBitis.Properties.DisplayFormat.FormatString = "";
            this.txtParam5TestDonemBitis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam5TestDonemBitis.Properties.EditFormat.FormatString = "";
            this.txtParam5TestDonemBitis.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtParam5TestDonemBitis.Properties.Mask.EditMask = "";
            this.txtParam5TestDonemBitis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtParam5TestDonemBitis.Size = new System.Drawing.Size(187, 20);
            this.txtParam5TestDonemBitis.TabIndex = 5;
            // 
            // chkParam5TarihGerekli
            // 
            this.chkParam5TarihGerekli.Location = new System.Drawing.Point(74, 273);
            this.chkParam5TarihGerekli.Name = "chkParam5TarihGerekli";
            this.chkParam5TarihGerekli.Properties.Caption = "Tarih Gerekli : ";
            this.chkParam5TarihGerekli.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkParam5TarihGerekli.Size = new System.Drawing.Size(99, 19);
            this.chkParam5TarihGerekli.TabIndex = 15;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(38, 139);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(109, 13);
            this.labelControl30.TabIndex = 13;
            this.labelControl30.Text = "Parametre SQL Kodu : ";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(38, 13);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(111, 13);
            this.labelControl31.TabIndex = 11;
            this.labelControl31.Text = "Parametre Açıklaması : ";
            // 
            // txtParam5Aciklama
            // 
            this.txtParam5Aciklama.EditValue = "";
            this.txtParam5Aciklama.Location = new System.Drawing.Point(156, 10);
            this.txtParam5Aciklama.Name = "txtParam5Aciklama";
            this.txtParam5Aciklama.Size = new System.Drawing.Size(390, 20);
            this.txtParam5Aciklama.TabIndex = 12;
            // 
            // txtParam5Sql
            // 
            this.txtParam5Sql.EditValue = "";
            this.txtParam5Sql.Location = new System.Drawing.Point(156, 36);
            this.txtParam5Sql.Name = "txtParam5Sql";
            this.txtParam5Sql.Size = new System.Drawing.Size(390, 222);
            this.txtParam5Sql.TabIndex = 14;
            // 
            // gcParametreler
            // 
            this.gcParametreler.Location = new System.Drawing.Point(586, 101);
            this.gcParametreler.MainView = this.gvParametreler;
            this.gcParametreler.Name = "gcParametreler";
            this.gcParametreler.Size = new System.Drawing.Size(350, 383);
            this.gcParametreler.TabIndex = 8;
            this.gcParametreler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParametreler});
            // 
            // gvParametreler
            // 
            this.gvParametreler.GridControl = this.gcParametreler;
            this.gvParametreler.Name = "gvParametreler";
            this.gvParametreler.OptionsBehavior.Editable = false;
            this.gvParametreler.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvParametreler.OptionsView.ShowDetailButtons = false;
            this.gvParametreler.OptionsView.ShowGroupPanel = false;
            // 
            // btnIptal
            // 
            this.btnIptal.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnIptal.Appearance.Options.UseFont = true;
            this.btnIptal.ImageUri.Uri = "Delete";
            this.btnIptal.Location = new System.Drawing.Point(26, 495);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(160, 56);
            this.btnIptal.TabIndex = 5;
            this.btnIptal.Text = "Kapat";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.ImageUri.Uri = "Save";
            this.btnKaydet.Location = new System.Drawing.Point(415, 495);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(160, 56);
            this.btnKaydet.TabIndex = 6;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(676, 48);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(170, 25);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "SQL Parametreleri";
            // 
            // frmCustomParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 563);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.btnIptal);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.gcParametreler);
            this.Controls.Add(this.mainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCustomParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Özel Parametre Tanımlama";
            this.Load += new System.EventHandler(this.frmCustomParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.tabParam1.ResumeLayout(false);
            this.tabParam1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1TestDonemBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam1TarihGerekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1Aciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam1Sql.Properties)).EndInit();
            this.tabParam2.ResumeLayout(false);
            this.tabParam2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2TestDonemBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam2TarihGerekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2Aciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam2Sql.Properties)).EndInit();
            this.tabParam3.ResumeLayout(false);
            this.tabParam3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3TestDonemBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam3TarihGerekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3Aciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam3Sql.Properties)).EndInit();
            this.tabParam4.ResumeLayout(false);
            this.tabParam4.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4TestDonemBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam4TarihGerekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4Aciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam4Sql.Properties)).EndInit();
            this.tabParam5.ResumeLayout(false);
            this.tabParam5.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestVergiNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestCariKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5TestDonemBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParam5TarihGerekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5Aciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParam5Sql.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcParametreler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParametreler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
