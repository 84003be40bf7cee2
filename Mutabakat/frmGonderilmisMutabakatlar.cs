/*
 * Shows the statement log rows of one MutabakatTipi whose state is "mail sent", filtered by a
 * sending-date range and by the partner's group code and five report codes, and lets the user
 * resend mails, mark rows as answered, export the grid to Excel and reset its layout. The
 * constructor fixes the form type, the layout file path and the company connection string. Load
 * fills the six lookups, sets the date range and runs Getir. Getir builds a parameterized query,
 * adds each partner's mail addresses to the result and binds it to the grid. Resending and marking
 * both work on the checkbox-selected grid rows, and resending collects its failures in
 * gonderimHatalari for one report at the end.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using Mutabakat.GridModels;
using Mutabakat.Helpers;
using MutabakatDAL;
using MutabakatDAL.CtClass;
using MutabakatDAL.Helpers;
using MutabakatDAL.Helpers.SqlNative.Models;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Mutabakat
{
    /// <summary>
    /// Lists statements of a single MutabakatTipi that the log table marks as sent. The form type
    /// picks the rows, the layout file, the title suffix and which amount columns are shown.
    /// </summary>
    public class frmGonderilmisMutabakatlar : Form
    {
        /// <summary>
        /// Set once in the constructor. It drives the Tur condition in the query, the layout file
        /// name, the title suffix, the BaBs column choice and the type passed to
        /// MailIcerikAyarlaAt.
        /// </summary>
        public MutabakatTipi _formTipi;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnGetir;
        private DevExpress.XtraGrid.GridControl gcGiden;
        private DevExpress.XtraGrid.Views.Grid.GridView gwGiden;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookKod5;
        private DevExpress.XtraEditors.LookUpEdit lookKod4;
        private DevExpress.XtraEditors.LookUpEdit lookKod3;
        private DevExpress.XtraEditors.LookUpEdit lookKod2;
        private DevExpress.XtraEditors.LookUpEdit lookKod1;
        private DevExpress.XtraEditors.LookUpEdit lookGrupKod;
        private DevExpress.XtraEditors.SimpleButton btnTekrarMailGonder;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.DateEdit deBitTar;
        private DevExpress.XtraEditors.DateEdit deBasTar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCevaplandiOlarakIsaretle;
        private DevExpress.XtraEditors.SimpleButton btnExcelAktar;
        private DevExpress.XtraEditors.SimpleButton btnGridSifirla;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// Full path of this form type's layout XML, built in the constructor. Getir reads or
        /// writes it, FormClosing writes it and Gridi Sıfırla deletes it.
        /// </summary>
        string gridtasarimyolu = "";
        /// <summary>
        /// Holds (partner code, partner name, message) for each failed resend in the current run.
        /// </summary>
        List<Tuple<string, string, string>> gonderimHatalari = new List<Tuple<string, string, string>>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The form type must be given at construction, since nothing else sets _formTipi and every
        /// query and layout step depends on it.
        /// </summary>
        public frmGonderilmisMutabakatlar(MutabakatTipi formTipi)
        {
            // InitializeComponent has to run before the title is changed. Otherwise the designer's
            // Text assignment would replace the suffix, for example "Cevaplanmamış ve Gönderilen
            // Mutabakatlar [BaBs]" would lose its "[BaBs]".
            InitializeComponent();
            _formTipi = formTipi;
            this.Text = this.Text + string.Format(" [{0}]", _formTipi.ToString());
            // Each form type keeps its own layout file, so a BaBs layout never overwrites the
            // layout of another type.
            gridtasarimyolu = FileHelper.GetRoamingAddress(string.Format("{0}_{1}", "frmGonderilmisMutabakatlar", _formTipi.ToString())) + ".xml";
            // Points the session at the company database by swapping the catalog name. The swap
            // only happens when the connection string contains exactly "Initial Catalog=NETSIS".
            // The SqlRepository calls in this form use the result.
            _eSessions.ActiveSirketConnectionString = _eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket);
        }

        /// <summary>
        /// Runs once when the form is first shown, after the constructor has set the connection
        /// string that the first query uses.
        /// </summary>
        private void frmGonderilmisMutabakatlar_Load(object sender, EventArgs e)
        {
            // Each loader opens and closes its own connection, so the six lookups are filled one
            // after another before any filter is read.
            GrupKoduYukle();
            Kod1Yukle();
            Kod2Yukle();
            Kod3Yukle();
            Kod4Yukle();
            Kod5Yukle();
            // The range starts from these two extension results. Getir uses only their Date part,
            // so any time of day they carry does not change the query.
            deBasTar.DateTime = DateTime.Now.AyinIlkGunu();
            deBitTar.DateTime = DateTime.Now.AyinSonGunu();

            // Without Program._netsis, resending stays disabled for good, because the finally
            // block in btnMail_Click only re-enables the button when _netsis is set.
            if (!Program._netsis)
            {
                // The "(Demo)" text marks the button as inactive. The button stays disabled
                // because no other code in this form enables it while _netsis is false.
                btnTekrarMailGonder.Enabled = false;
                btnTekrarMailGonder.Text += "(Demo)";
            }
            // This runs the first query. It must come after the lookups are filled and both dates
            // are set, because btnGetir_Click reads all of them.
            btnGetir.PerformClick();
        }

        /// <summary>
        /// Builds the query in three parts: the optional partner-code filter, the fixed log
        /// conditions, and the branch and date parameters. It then runs the query, adds the Mail
        /// column and binds the rows as grd_GonderilmisMutabakatlar. Load calls it, as do Gridi
        /// Sıfırla and a confirmed Cevaplandı dialog, so every refresh of the list goes through
        /// here.
        /// </summary>
        private void btnGetir_Click(object sender, EventArgs e)
        {
            // Starts empty, and stays empty when no lookup has text. The subquery then has no
            // WHERE clause at all.
            string filter = "";
            // The parameters are gathered here and added only after the SqlRepository is created
            // further down. For example, picking a group code and Kod2 gives the filter "where 1=1
            // and TBLCASABIT.GRUP_KODU=@GrupKodu and TBLCASABIT.RAPOR_KODU2=@RaporKodu2" and two
            // parameters.
            List<SqlParameter> filterParameters = new List<SqlParameter>();
            // Text decides whether a filter applies, and EditValue supplies its value. Since
            // NullText is empty, a cleared lookup shows empty text and is skipped. Values go in as
            // parameters, not into the SQL string.
            if (lookGrupKod.Text != "") { filter += " and TBLCASABIT.GRUP_KODU=@GrupKodu"; filterParameters.Add(new SqlParameter("@GrupKodu", lookGrupKod.EditValue ?? "")); }
            if (lookKod1.Text != "") { filter += " and TBLCASABIT.RAPOR_KODU1=@RaporKodu1"; filterParameters.Add(new SqlParameter("@RaporKodu1", lookKod1.EditValue ?? "")); }
            if (lookKod2.Text != "") { filter += " and TBLCASABIT.RAPOR_KODU2=@RaporKodu2"; filterParameters.Add(new SqlParameter("@RaporKodu2", lookKod2.EditValue ?? "")); }
            if (lookKod3.Text != "") { filter += " and TBLCASABIT.RAPOR_KODU3=@RaporKodu3"; filterParameters.Add(new SqlParameter("@RaporKodu3", lookKod3.EditValue ?? "")); }
            if (lookKod4.Text != "") { filter += " and TBLCASABIT.RAPOR_KODU4=@RaporKodu4"; filterParameters.Add(new SqlParameter("@RaporKodu4", lookKod4.EditValue ?? "")); }
            if (lookKod5.Text != "") { filter += " and TBLCASABIT.RAPOR_KODU5=@RaporKodu5"; filterParameters.Add(new SqlParameter("@RaporKodu5", lookKod5.EditValue ?? "")); }
            // The "where 1=1" prefix is only added when at least one code is chosen, so every
            // clause can start with "and". With no codes chosen, the subquery returns every
            // partner code.
            if (filter != "") filter = " where 1=1 " + filter;
            // Tarih is turned into a dd.mm.yyyy string and back, which drops its time of day.
            // Because of this, BETWEEN covers whole days at both ends: a row sent at 17:45 on the
            // end date still matches. CariKodu is compared against dbo.TRK(CARI_KOD), and the
            // address, district, city, fax and phone subqueries each take the first TBLCASABIT row
            // of the current branch. Donem holds the creation date for non-BaBs rows and "start -
            // end arası" for BaBs rows.
            string sorgu = $@"SELECT [id] ,[Guid] ,[IncKeyNo] ,[OlusturmaTarihi] ,[Aciklama] ,[Tarih] ,[Tur] ,[CariKodu] ,[CariAdi] ,(SELECT TOP 1 DBO.TRK(CARI_ADRES) FROM TBLCASABIT WHERE CARI_KOD = CariKodu and SUBE_KODU=@SubeKodu) CariAdres ,(SELECT TOP 1 DBO.TRK(CARI_ILCE) FROM TBLCASABIT WHERE CARI_KOD = CariKodu and SUBE_KODU=@SubeKodu) CariIlce ,(SELECT TOP 1 DBO.TRK(CARI_IL) FROM TBLCASABIT WHERE CARI_KOD = CariKodu and SUBE_KODU=@SubeKodu) CarIl ,(SELECT TOP 1 DBO.TRK(FAX) FROM TBLCASABIT WHERE CARI_KOD = CariKodu and SUBE_KODU=@SubeKodu) CariFax ,(SELECT TOP 1 DBO.TRK(CARI_TEL) FROM TBLCASABIT WHERE CARI_KOD = CariKodu and SUBE_KODU=@SubeKodu) CariTel ,[VergiDairesi] ,[VergiNo] ,[ChBorc] ,[ChAlacak] ,[ChTutar] ,[BaBelgeAdet] ,[BaTutar] ,[BsBelgeAdet] ,[BsTutar] ,[Durumu] ,[TekrarGondermeTarihi] ,[Cevaplayan] ,[CevapAciklama] ,[CevaplananTarih] ,[KapatmaTarihi] ,[EvrakGerekliMi] ,[BaBsBaslangicTarihi] ,[BaBsBitisTarihi] ,(CASE [EvrakGerekliMi] WHEN 1 THEN 'Evet' ELSE 'Hayır' END) AS EvrakGerekliMiText ,(CASE WHEN Tur <> 'BaBs' THEN CONVERT(VARCHAR, OlusturmaTarihi, 104) ELSE (CONVERT(VARCHAR, BaBsBaslangicTarihi, 104) + ' - ' + CONVERT(VARCHAR, BaBsBitisTarihi, 104) + ' arası') END) Donem FROM [dbo].[_Lannezo_Mutabakat_Log] WHERE [Tur] = '{_formTipi}' AND [Durumu] = '{MutabakatGonderimTipi.MailGonderildi.GetEnumDescription()}' AND convert(datetime,convert(varchar,[Tarih],104),104) BETWEEN @deBasTar AND @deBitTar AND CariKodu in ( select dbo.TRK(CARI_KOD) from TBLCASABIT {filter}) AND SubeKodu = @SubeKodu";
            // The repository is disposed at the end of the block, so the Mail loop and the grid
            // binding run while it is still open.
            using (SqlRepository sql = new SqlRepository(_eSessions.ActiveSirketConnectionString))
            {
                sql.AddParameter(new SqlParameter("@deBasTar", deBasTar.DateTime.Date));
                sql.AddParameter(new SqlParameter("@deBitTar", deBitTar.DateTime.Date));
                // One @SubeKodu value serves both the log rows' SubeKodu condition and the five
                // address subqueries, so address data always comes from the same branch as the
                // row.
                sql.AddParameter(new SqlParameter("@SubeKodu", _eSessions.SubeKodu));
                foreach (SqlParameter filterParameter in filterParameters)
                    sql.AddParameter(filterParameter);
                DataTable dt = sql.ExecuteQuery(sorgu);
                // The list pairs a partner code (Item1) with a mail address (Item2). It is fetched
                // once per query and then scanned for every row.
                var mailler = FastMethods.GetMailAddressList();
                // Mail is not part of the SQL. It is added to the DataTable here so that the
                // ToList mapping can fill the model's Mail property.
                dt.Columns.Add("Mail", typeof(string));
                foreach (DataRow dr in dt.Rows)
                {
                    // A row with a null CariKodu keeps a DBNull Mail, so its grid cell stays
                    // empty.
                    if (dr["CariKodu"] != System.DBNull.Value)
                    {
                        // Codes in the query are in the dbo.TRK form. They are converted back
                        // before matching, because the mail list is keyed on the original code.
                        var cariKod = TrkHelper.ReplaceToOriginal((string)dr["CariKodu"]);
                        // A partner with several entries gets them joined with ";". For example,
                        // two entries become one string with a semicolon between them. A partner
                        // with none is left without a value.
                        var cariMailleri = mailler.Where(x => x.Item1 == cariKod);
                        if (cariMailleri.Any())
                            dr["Mail"] = string.Join(";", cariMailleri.Select(x => x.Item2));
                    }
                }
                // Columns are mapped to grd_GonderilmisMutabakatlar by name, so the SQL aliases
                // are the model's property names (CariAdres, CarIl, CariFax and so on).
                gcGiden.DataSource = dt.ToList<grd_GonderilmisMutabakatlar>();
            }
            // A saved layout takes precedence over everything below. The defaults only apply on
            // first use or after Gridi Sıfırla.
            if (FileOperation.FileExists(gridtasarimyolu))
                gcGiden.MainView.RestoreLayoutFromXml(FileHelper.GetRoamingAddress(gridtasarimyolu), OptionsLayoutBase.FullLayout);
            else
            {
                // From here on, every column is looked up by name. Each name must match a property
                // of grd_GonderilmisMutabakatlar or the Mail column, because the grid's columns
                // come from the bound data.
                gwGiden.Columns["CarIl"].Visible = false;
                gwGiden.Columns["CariIlce"].Visible = false;
                gwGiden.Columns["CariTel"].Visible = false;
                gwGiden.Columns["CariFax"].Visible = false;
                gwGiden.Columns["EvrakGerekliMi"].Visible = false;
                gwGiden.Columns["EvrakGerekliMiText"].Visible = false;

                gwGiden.Columns["Tarih"].Caption = "Gönderme Tarihi";
                gwGiden.Columns["Tarih"].DisplayFormat.FormatType = FormatType.DateTime;
                gwGiden.Columns["Tarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                // The footer on Tarih shows the row count with group separators. With 1234 rows it
                // reads "1,234 kayıt listelendi" or "1.234 kayıt listelendi", depending on the
                // current culture.
                gwGiden.Columns["Tarih"].SummaryItem.SetSummary(SummaryItemType.Count, "{0:n0} kayıt listelendi");
                gwGiden.Columns["CevaplananTarih"].Visible = true;
                gwGiden.Columns["CevaplananTarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                gwGiden.Columns["CevaplananTarih"].DisplayFormat.FormatType = FormatType.DateTime;
                gwGiden.Columns["TekrarGondermeTarihi"].Visible = true;
                gwGiden.Columns["TekrarGondermeTarihi"].DisplayFormat.FormatType = FormatType.DateTime;
                gwGiden.Columns["TekrarGondermeTarihi"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

                gwGiden.Columns["id"].Visible = false;
                gwGiden.Columns["Guid"].Visible = false;
                gwGiden.Columns["IncKeyNo"].Visible = false;
                gwGiden.Columns["VergiDairesi"].Visible = false;
                gwGiden.Columns["VergiNo"].Visible = false;
                gwGiden.Columns["OlusturmaTarihi"].Visible = false;
                gwGiden.Columns["Aciklama"].Visible = false;
                gwGiden.Columns["Tur"].Visible = false;
                gwGiden.Columns["ChBorc"].Visible = false;
                gwGiden.Columns["ChAlacak"].Visible = false;
                gwGiden.Columns["CariAdres"].Visible = false;
                // dizaynHtmlKodu is not selected by the query, so this column can only come from
                // the model type the grid is bound to.
                gwGiden.Columns["dizaynHtmlKodu"].Visible = false;
                // BaBs statements show document counts and amounts for both sides. Every other
                // type shows only ChTutar.
                if (_formTipi == MutabakatTipi.BaBs)
                {
                    gwGiden.Columns["BaBelgeAdet"].Visible = true;
                    gwGiden.Columns["BaTutar"].Visible = true;
                    gwGiden.Columns["BsBelgeAdet"].Visible = true;
                    gwGiden.Columns["BsTutar"].Visible = true;
                    gwGiden.Columns["ChTutar"].Visible = false;
                }
                else
                {
                    gwGiden.Columns["ChTutar"].Visible = true;
                    gwGiden.Columns["BaBelgeAdet"].Visible = false;
                    gwGiden.Columns["BaTutar"].Visible = false;
                    gwGiden.Columns["BsBelgeAdet"].Visible = false;
                    gwGiden.Columns["BsTutar"].Visible = false;
                }
                // These hide the answer and closing columns in the default layout. A user can
                // still show them, and the change is kept in the saved layout.
                gwGiden.Columns["Durumu"].Visible = false;
                gwGiden.Columns["Cevaplayan"].Visible = false;
                gwGiden.Columns["CevapAciklama"].Visible = false;
                gwGiden.Columns["CevaplananTarih"].Visible = false;
                gwGiden.Columns["KapatmaTarihi"].Visible = false;

                // "n2" shows two decimals with group separators. For example, 1234.5 is shown as
                // 1,234.50 in an en-US culture.
                gwGiden.Columns["ChTutar"].DisplayFormat.FormatType = FormatType.Custom;
                gwGiden.Columns["ChTutar"].DisplayFormat.FormatString = "n2";
                gwGiden.Columns["BaTutar"].DisplayFormat.FormatType = FormatType.Custom;
                gwGiden.Columns["BaTutar"].DisplayFormat.FormatString = "n2";
                gwGiden.Columns["BsTutar"].DisplayFormat.FormatType = FormatType.Custom;
                gwGiden.Columns["BsTutar"].DisplayFormat.FormatString = "n2";

                gwGiden.Columns["EvrakGerekliMi"].Visible = false;
                // Only the caption is set, because EvrakGerekliMiText is already hidden above. A
                // user who shows it sees "Evrak Gerekli Mi".
                gwGiden.Columns["EvrakGerekliMiText"].Caption = "Evrak Gerekli Mi";

                gwGiden.Columns["BaBsBaslangicTarihi"].Visible = false;
                gwGiden.Columns["BaBsBitisTarihi"].Visible = false;
                // Puts Mail after all other columns.
                gwGiden.Columns["Mail"].VisibleIndex = gwGiden.Columns.Count - 1;
                gwGiden.OptionsView.ShowFooter = true;
                // The defaults are saved at once, so the next query restores them from the file.
                gcGiden.MainView.SaveLayoutToXml(gridtasarimyolu, OptionsLayoutBase.FullLayout);
            }
            // Forces the grid to redraw from the newly bound list after the layout changes above.
            gcGiden.RefreshDataSource();
        }

        /// <summary>
        /// Closing this way also raises FormClosing, so the current layout is saved as well.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the group code lookup from the company database. The value member is the dbo.trk
        /// form of GRUP_KOD, which the filter compares with TBLCASABIT.GRUP_KODU. Kod1Yukle to
        /// Kod5Yukle do the same for TBLCARIKOD1 to TBLCARIKOD5.
        /// </summary>
        public void GrupKoduYukle()
        {
            // Builds the company connection string with the same catalog replacement as the
            // constructor instead of reading ActiveSirketConnectionString. The using declarations
            // close the connection and command when the method returns.
            DataTable dtSource = new DataTable();
            using SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            conn.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCAGRUP]", conn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtSource);
            lookGrupKod.Properties.DataSource = dtSource;
            lookGrupKod.Properties.ValueMember = "GrupKod";
            lookGrupKod.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// TBLCARIKOD1 feeds lookKod1, whose value Getir compares with TBLCASABIT.RAPOR_KODU1.
        /// </summary>
        public void Kod1Yukle()
        {
            DataTable dtSource = new DataTable();
            using SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            conn.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD1]", conn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtSource);
            lookKod1.Properties.DataSource = dtSource;
            lookKod1.Properties.ValueMember = "GrupKod";
            lookKod1.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// TBLCARIKOD2 feeds lookKod2, whose value Getir compares with TBLCASABIT.RAPOR_KODU2.
        /// </summary>
        public void Kod2Yukle()
        {
            DataTable dtSource = new DataTable();
            using SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            conn.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD2]", conn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtSource);
            lookKod2.Properties.DataSource = dtSource;
            lookKod2.Properties.ValueMember = "GrupKod";
            lookKod2.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// TBLCARIKOD3 feeds lookKod3, whose value Getir compares with TBLCASABIT.RAPOR_KODU3.
        /// </summary>
        public void Kod3Yukle()
        {
            DataTable dtSource = new DataTable();
            using SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            conn.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD3]", conn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtSource);
            lookKod3.Properties.DataSource = dtSource;
            lookKod3.Properties.ValueMember = "GrupKod";
            lookKod3.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// TBLCARIKOD4 feeds lookKod4, whose value Getir compares with TBLCASABIT.RAPOR_KODU4.
        /// </summary>
        public void Kod4Yukle()
        {
            DataTable dtSource = new DataTable();
            using SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            conn.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD4]", conn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtSource);
            lookKod4.Properties.DataSource = dtSource;
            lookKod4.Properties.ValueMember = "GrupKod";
            lookKod4.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// TBLCARIKOD5 feeds lookKod5, whose value Getir compares with TBLCASABIT.RAPOR_KODU5.
        /// </summary>
        public void Kod5Yukle()
        {
            DataTable dtSource = new DataTable();
            using SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            conn.Open();
            using SqlCommand cmd = new SqlCommand("Select dbo.trk(GRUP_KOD) as GrupKod, dbo.TRK(GRUP_ISIM) as GrupIsim from [TBLCARIKOD5]", conn);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dtSource);
            lookKod5.Properties.DataSource = dtSource;
            lookKod5.Properties.ValueMember = "GrupKod";
            lookKod5.Properties.DisplayMember = "GrupIsim";
        }

        /// <summary>
        /// Clearing to "" empties the lookups' text, so the next query skips these filters. The
        /// date range stays as it is, and nothing is re-queried until Getir is pressed.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            lookGrupKod.EditValue = "";
            lookKod1.EditValue = "";
            lookKod2.EditValue = "";
            lookKod3.EditValue = "";
            lookKod4.EditValue = "";
            lookKod5.EditValue = "";
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows its own message.
        /// </summary>
        private bool MailGonderimKontrol()
        {
            // The order of the checks matters. When sending is inactive, that warning appears even
            // with no rows selected. The logo and signature files are checked before any row is
            // processed, so a missing file stops the whole run instead of failing row by row.
            if (!_eSessions.txtCanli)
            {
                UIClass.MesajGoster("Mail gönderim aktif değil, gönderilemedi", "Uyarı", SystemIcons.Information);
                return false;
            }
            else if (gwGiden.GetSelectedRowsList<grd_GonderilmisMutabakatlar>().Count == 0)
            {
                UIClass.MesajGoster("Lütfen listeden en az bir kayıt seçiniz.", "Uyarı", SystemIcons.Information);
                return false;
            }
            else if (!FileOperation.FileExists(_eSessions.txtFirmaLogosu))
            {
                UIClass.MesajGoster($"Firma logosu belirtilen yolda yok, lütfen parametreleri kontrol ediniz.\n\nBelirtilen yol: {_eSessions.txtFirmaLogosu}", "Uyarı", SystemIcons.Error);
                return false;
            }
            else if (!FileOperation.FileExists(_eSessions.txtFirmaImzasi))
            {
                UIClass.MesajGoster($"Firma imzası belirtilen yolda yok, lütfen parametreleri kontrol ediniz.\n\nBelirtilen yol: {_eSessions.txtFirmaImzasi}", "Uyarı", SystemIcons.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resends each selected statement and stamps TekrarGondermeTarihi on every one that
        /// succeeds. A failed row is recorded and skipped, so the rest are still sent.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            // The catch and finally blocks wrap both the checks and the loop. The finally block
            // runs even after the early return below.
            try
            {

                if (!MailGonderimKontrol())
                {
                    return;
                }
                // Both action buttons stay disabled for the whole loop, which prevents a second
                // run from starting.
                btnTekrarMailGonder.Enabled = false;
                btnCevaplandiOlarakIsaretle.Enabled = false;
                // Clearing here keeps errors from an earlier run out of this run's report.
                gonderimHatalari.Clear();
                // The panel is shown with text while the rows are processed and is hidden with
                // false, both after the result dialogs and in the catch block.
                UIClass.LoadingPanel("");
                // The selection is read once. Rows selected or cleared during the run do not
                // change what is sent.
                var selectedData = gwGiden.GetSelectedRowsList<grd_GonderilmisMutabakatlar>();
                // Used only in the progress text, together with i.
                int count = selectedData.Count;
                int i = 0;
                using (SqlRepository sql = new SqlRepository(_eSessions.ActiveSirketConnectionString))
                {
                    foreach (var item in selectedData)
                    {
                        i++;
                        // The total comes before the position: with 5 rows selected, the second
                        // row shows "5/2 - name gönderiliyor...".
                        UIClass.LoadingPanel(string.Format("{0}/{1} - {2} gönderiliyor...", count, i, item.CariAdi));
                        // The same repository is reused for every row, so its parameters must be
                        // cleared first. Otherwise a second @Guid would be added to the SELECT.
                        sql.ClearParameters();
                        sql.AddParameter(new SqlParameter("@Guid", item.Guid));
                        // The log row is read again by Guid. Balances, Ba amounts and tax data
                        // come from the database, while address, phone, fax and mail come from the
                        // grid row. If no row is found, it is reported as an error.
                        var log = sql.ExecuteQueryToList<_Lannezo_Mutabakat_Log>(string.Format("select * from {0} WHERE {1}=@{2}", nameof(_Lannezo_Mutabakat_Log), "Guid", "Guid")).FirstOrDefault();
                        if (log == null)
                        {
                            gonderimHatalari.Add(new Tuple<string, string, string>(item.CariKodu, item.CariAdi, $"Guid:{item.Guid} bilgisine ulaşılamadı."));
                            continue;
                        }
                        // Null amounts and counts become 0.
                        var gb = new GonderimBilgisi()
                        {
                            BaTutar = log.BaTutar ?? 0,
                            BaBelgeSayisi = log.BaBelgeAdet ?? 0,
                            BsTutar = log.BsTutar ?? 0,
                            BsBelgeSayisi = item.BsBelgeAdet ?? 0,
                            BaBsBaslangic = item.BaBsBaslangicTarihi,
                            BaBsBitis = item.BaBsBitisTarihi,
                            AlacakBakiye = log.ChAlacak ?? 0,
                            BorcBakiye = log.ChBorc ?? 0,
                            CariAdi = log.CariAdi,
                            CariAdres = item.CariAdres,
                            CariIl = item.CarIl,
                            CariIlce = item.CariIlce,
                            CariKodu = log.CariKodu,
                            Faks = item.CariFax,
                            Mail = item.Mail,
                            Telefon = item.CariTel,
                            VergiDairesi = log.VergiDairesi,
                            VergiNo = log.VergiNo,
                        };
                        // A missing Guid is replaced by a new one, and a missing creation date by
                        // today.
                        var rmodel = Fonksiyonlar.MailIcerikAyarlaAt(_formTipi, item.Guid ?? Guid.NewGuid(), gb, item.EvrakGerekliMi, item.OlusturmaTarihi ?? DateTime.Now.Date, false);
                        // A failed result records the partner code, the name and the message
                        // returned by MailIcerikAyarlaAt, then moves on to the next row.
                        if (rmodel.SonucTuru != SonucTuru.Basarili)
                        {
                            gonderimHatalari.Add(new Tuple<string, string, string>(item.CariKodu, item.CariAdi, rmodel.Mesaj));
                            continue;
                        }
                        if (rmodel.SonucTuru == SonucTuru.Basarili)
                        {
                            sql.ClearParameters();
                            sql.AddParameter(new SqlParameter("@Guid", item.Guid));
                            // This stores the local time including the time of day, which the grid
                            // shows in its "dd/MM/yyyy HH:mm:ss" format.
                            sql.AddParameter(new SqlParameter("@TekrarGondermeTarihi", DateTime.Now));
                            // Only the resend time changes. Durumu stays the same, so the row
                            // stays in this list after resending.
                            sql.ExecuteScalar($"UPDATE {nameof(_Lannezo_Mutabakat_Log)} SET " +
                            $" {nameof(_Lannezo_Mutabakat_Log.TekrarGondermeTarihi)}=@{nameof(_Lannezo_Mutabakat_Log.TekrarGondermeTarihi)} OUTPUT INSERTED.id" +
                            " WHERE " +
                            $" {nameof(_Lannezo_Mutabakat_Log.Guid)}=@{nameof(_Lannezo_Mutabakat_Log.Guid)}");
                        }
                    }
                }
                // Failures are shown together in a separate dialog after the loop, then cleared.
                if (gonderimHatalari.Count > 0)
                {
                    // The count is shown first, then the dialog lists each failed partner.
                    UIClass.MesajGoster($"{gonderimHatalari.Count} adet hata çıktı. \nBu dialogu kapattıktan sonra mail gönderilemeyen cariler listelenecektir.\nLütfen Listeyi kontrol edin...", "Mail gönderim işlemi", SystemIcons.Information);
                    // The error form receives gonderimHatalari itself. The list is cleared only
                    // after ShowDialog returns, so the entries are there while the dialog is open.
                    frmHataliMutabakatGonderimleri frm = new frmHataliMutabakatGonderimleri(gonderimHatalari);
                    frm.ShowDialog();
                    gonderimHatalari.Clear();
                }
                else
                {
                    // This message appears only when no row was recorded as failed, including
                    // after a run where every row succeeded.
                    UIClass.MesajGoster("Tekrar gönderme işlemi başarılı bir şekilde tamamlanmıştır.", "Mail gönderim işlemi", SystemIcons.Information);
                }
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                // An exception stops the remaining rows. Rows already sent keep their updated
                // resend time.
                UIClass.LoadingPanel(false);
                UIClass.MesajGoster($"Mutabakat maili gönderilirken bir hata oluştu.\nHata Detayı:\n{ex.Message}\nDetaylar için log kayıtlarına bakınız.", "Hata", SystemIcons.Error);
                Log.Instance.Yaz("btnMail_Click", ex);
            }
            finally
            {
                // Runs on every exit path: after a finished loop, after an exception and after the
                // early return, where the buttons were never disabled.
                if (Program._netsis)
                {
                    btnTekrarMailGonder.Enabled = true;
                    btnCevaplandiOlarakIsaretle.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Exports the grid as it is displayed, including column visibility and filters.
        /// BestFitColumns and AutoWidth also change the grid on screen.
        /// </summary>
        private void btnExcelAktar_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the block ends, whether or not the user confirms.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Kaydet";
                saveFileDialog.DefaultExt = "xls";
                // The yyyyMMdd-HHmmssfff stamp gives each export its own default name, down to the
                // millisecond.
                saveFileDialog.FileName = "Gönderilen Mutabakatlar (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")";
                saveFileDialog.Filter = "Excel Dosyaları (*.xls)|*.xls";
                // Sets only the folder the dialog opens in first. The user can still choose any
                // location.
                saveFileDialog.InitialDirectory = "c:";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var opts = new DevExpress.XtraPrinting.XlsExportOptions();
                    // The time is read again here, so the sheet name can differ from the default
                    // file name by a few milliseconds.
                    opts.SheetName = "Gönderilen Mutabakatlar (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")";
                    // Best-fit widths also become the on-screen widths, and they are written to
                    // the layout file when the form closes.
                    gwGiden.BestFitColumns();
                    gwGiden.OptionsPrint.AutoWidth = true;
                    gwGiden.ExportToXls(saveFileDialog.FileName, opts);
                    // Only a Yes answer opens the exported file. No answer leaves the file saved
                    // without opening it.
                    if (MessageBox.Show("Aktarılan dosyayı şimdi görmek ister misiniz?", "Excel dosyası", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)

                        Process.Start(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Hands the ids of the selected rows to frmCevaplandiOlarakIsaretle. The list is refreshed
        /// only when that dialog returns OK. Any other result leaves the grid as it is.
        /// </summary>
        private void btnCevaplandiOlarakIsaretle_Click(object sender, EventArgs e)
        {
            var selectedRows = gwGiden.GetSelectedRowsList<grd_GonderilmisMutabakatlar>();
            // Ids are collected before the empty check. With no selection the list is simply empty
            // and unused.
            List<int> selectedIds = selectedRows.Select(b => b.id).ToList();
            if (selectedRows.Count == 0)
            {
                UIClass.MesajGoster("Önce listeden en az bir tane kayır seçmeniz gerekiyor.", "Uyarı", SystemIcons.Warning);
                return;
            }
            // The dialog is shown modally with this form as owner, so the list cannot change while
            // it is open.
            frmCevaplandiOlarakIsaretle frm = new frmCevaplandiOlarakIsaretle(selectedIds);
            DialogResult result = frm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                MessageBox.Show("Seçili kayıt(lar) cevaplandı olarak işaretlendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Re-runs the query so that rows just marked appear with their new values.
                btnGetir_Click(null, null);
            }
        }
        /// <summary>
        /// Saves on every close, including through Kapat, so the next opening of the same form type
        /// restores this layout.
        /// </summary>
        private void frmGonderilmisMutabakatlar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any column changes the user made are saved on close and restored by the next query.
            gcGiden.MainView.SaveLayoutToXml(gridtasarimyolu, OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Resetting deletes the layout file and the columns. Getir then rebuilds the columns from
        /// the data source, applies the defaults and saves them again.
        /// </summary>
        private void btnGridSifirla_Click(object sender, EventArgs e)
        {
            // File.Delete raises no error when the file is absent, so resetting twice in a row is
            // harmless.
            System.IO.File.Delete(FileHelper.GetRoamingAddress(gridtasarimyolu));
            gwGiden.Columns.Clear();
            // With the file gone, Getir takes the default branch and writes a fresh layout file.
            btnGetir.PerformClick();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checkbox multi-select on gwGiden is what GetSelectedRowsList reads for resending and
        /// marking.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGonderilmisMutabakatlar));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnExcelAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGridSifirla = new DevExpress.XtraEditors.SimpleButton();
            this.deBitTar = new DevExpress.XtraEditors.DateEdit();
            this.deBasTar = new DevExpress.XtraEditors.DateEdit();
            this.lookKod5 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookKod4 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookKod3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookKod2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookKod1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookGrupKod = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetir = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnCevaplandiOlarakIsaretle = new DevExpress.XtraEditors.SimpleButton();
            this.btnTekrarMailGonder = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gcGiden = new DevExpress.XtraGrid.GridControl();
            this.gwGiden = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrupKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGiden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwGiden)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImage = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImage")));
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.btnExcelAktar);
            this.groupControl1.Controls.Add(this.btnGridSifirla);
            this.groupControl1.Controls.Add(this.deBitTar);
            this.groupControl1.Controls.Add(this.deBasTar);
            this.groupControl1.Controls.Add(this.lookKod5);
            this.groupControl1.Controls.Add(this.lookKod4);
            this.groupControl1.Controls.Add(this.lookKod3);
            this.groupControl1.Controls.Add(this.lookKod2);
            this.groupControl1.Controls.Add(this.lookKod1);
            this.groupControl1.Controls.Add(this.lookGrupKod);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnTemizle);
            this.groupControl1.Controls.Add(this.btnGetir);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1031, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Görüntüleme Filtreleri";
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl9.Location = new System.Drawing.Point(19, 61);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(49, 26);
            this.labelControl9.TabIndex = 54;
            this.labelControl9.Text = "Gönderme<br>Bit.Tar.:";
            // 
            // btnExcelAktar
            // 
            this.btnExcelAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelAktar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExcelAktar.ImageUri.Uri = "ExportToXLS;Size16x16";
            this.btnExcelAktar.Location = new System.Drawing.Point(933, 78);
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.Size = new System.Drawing.Size(94, 22);
            this.btnExcelAktar.TabIndex = 52;
            this.btnExcelAktar.Text = "Excel'e Aktar";
            this.btnExcelAktar.Click += new System.EventHandler(this.btnExcelAktar_Click);
            // 
            // btnGridSifirla
            // 
            this.btnGridSifirla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGridSifirla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGridSifirla.ImageUri.Uri = "CustomizeGrid;Size16x16";
            this.btnGridSifirla.Location = new System.Drawing.Point(844, 78);
            this.btnGridSifirla.Name = "btnGridSifirla";
            this.btnGridSifirla.Size = new System.Drawing.Size(83, 22);
            this.btnGridSifirla.TabIndex = 53;
            this.btnGridSifirla.Text = "Gridi Sıfırla";
            this.btnGridSifirla.Click += new System.EventHandler(this.btnGridSifirla_Click);
            // 
            // deBitTar
            // 
            this.deBitTar.EditValue = null;
            this.deBitTar.Location = new System.Drawing.Point(80, 65);
            this.deBitTar.Name = "deBitTar";
            this.deBitTar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBitTar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBitTar.Size = new System.Drawing.Size(100, 20);
            this.deBitTar.TabIndex = 51;
            // 
            // deBasTar
            // 
            this.deBasTar.EditValue = null;
            this.deBasTar.Location = new System.Drawing.Point(80, 33);
            this.deBasTar.Name = "deBasTar";
            this.deBasTar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBasTar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBasTar.Size = new System.Drawing.Size(100, 20);
            this.deBasTar.TabIndex = 51;
            // 
            // lookKod5
            // 
            this.lookKod5.Location = new System.Drawing.Point(573, 67);
            this.lookKod5.Name = "lookKod5";
            this.lookKod5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod5.Properties.NullText = "";
            this.lookKod5.Size = new System.Drawing.Size(105, 20);
            this.lookKod5.TabIndex = 50;
            // 
            // lookKod4
            // 
            this.lookKod4.Location = new System.Drawing.Point(573, 36);
            this.lookKod4.Name = "lookKod4";
            this.lookKod4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod4.Properties.NullText = "";
            this.lookKod4.Size = new System.Drawing.Size(105, 20);
            this.lookKod4.TabIndex = 49;
            // 
            // lookKod3
            // 
            this.lookKod3.Location = new System.Drawing.Point(422, 67);
            this.lookKod3.Name = "lookKod3";
            this.lookKod3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod3.Properties.NullText = "";
            this.lookKod3.Size = new System.Drawing.Size(105, 20);
            this.lookKod3.TabIndex = 48;
            // 
            // lookKod2
            // 
            this.lookKod2.Location = new System.Drawing.Point(422, 36);
            this.lookKod2.Name = "lookKod2";
            this.lookKod2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod2.Properties.NullText = "";
            this.lookKod2.Size = new System.Drawing.Size(105, 20);
            this.lookKod2.TabIndex = 47;
            // 
            // lookKod1
            // 
            this.lookKod1.Location = new System.Drawing.Point(271, 67);
            this.lookKod1.Name = "lookKod1";
            this.lookKod1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod1.Properties.NullText = "";
            this.lookKod1.Size = new System.Drawing.Size(105, 20);
            this.lookKod1.TabIndex = 46;
            // 
            // lookGrupKod
            // 
            this.lookGrupKod.Location = new System.Drawing.Point(271, 36);
            this.lookGrupKod.Name = "lookGrupKod";
            this.lookGrupKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookGrupKod.Properties.NullText = "";
            this.lookGrupKod.Size = new System.Drawing.Size(105, 20);
            this.lookGrupKod.TabIndex = 45;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(533, 74);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "Kod 5 :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(533, 42);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(34, 13);
            this.labelControl8.TabIndex = 41;
            this.labelControl8.Text = "Kod 4 :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(382, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(34, 13);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "Kod 3 :";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(382, 42);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(34, 13);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "Kod 2 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(208, 74);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "Kod 1 :";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.Location = new System.Drawing.Point(19, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 26);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Gönderme<br>Baş.Tar.:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(208, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "Grup Kodu :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(881, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 13);
            this.labelControl2.TabIndex = 32;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageUri.Uri = "DeleteDataSource";
            this.btnTemizle.Location = new System.Drawing.Point(684, 35);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(122, 40);
            this.btnTemizle.TabIndex = 30;
            this.btnTemizle.Text = "Kısıtları Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnGetir
            // 
            this.btnGetir.ImageUri.Uri = "Find";
            this.btnGetir.Location = new System.Drawing.Point(812, 35);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(100, 40);
            this.btnGetir.TabIndex = 30;
            this.btnGetir.Text = "Getir";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnCevaplandiOlarakIsaretle);
            this.groupControl2.Controls.Add(this.btnTekrarMailGonder);
            this.groupControl2.Controls.Add(this.btnKapat);
            this.groupControl2.Controls.Add(this.gcGiden);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 100);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1031, 341);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // btnCevaplandiOlarakIsaretle
            // 
            this.btnCevaplandiOlarakIsaretle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCevaplandiOlarakIsaretle.ImageUri.Uri = "Apply";
            this.btnCevaplandiOlarakIsaretle.Location = new System.Drawing.Point(650, 296);
            this.btnCevaplandiOlarakIsaretle.Name = "btnCevaplandiOlarakIsaretle";
            this.btnCevaplandiOlarakIsaretle.Size = new System.Drawing.Size(179, 40);
            this.btnCevaplandiOlarakIsaretle.TabIndex = 20;
            this.btnCevaplandiOlarakIsaretle.Text = "Cevaplandı Olarak İşaretle";
            this.btnCevaplandiOlarakIsaretle.Click += new System.EventHandler(this.btnCevaplandiOlarakIsaretle_Click);
            // 
            // btnTekrarMailGonder
            // 
            this.btnTekrarMailGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTekrarMailGonder.ImageUri.Uri = "Redo";
            this.btnTekrarMailGonder.Location = new System.Drawing.Point(835, 296);
            this.btnTekrarMailGonder.Name = "btnTekrarMailGonder";
            this.btnTekrarMailGonder.Size = new System.Drawing.Size(184, 40);
            this.btnTekrarMailGonder.TabIndex = 20;
            this.btnTekrarMailGonder.Text = "Tekrar Mail Gönder";
            this.btnTekrarMailGonder.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.ImageUri.Uri = "Delete";
            this.btnKapat.Location = new System.Drawing.Point(5, 296);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 40);
            this.btnKapat.TabIndex = 19;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // gcGiden
            // 
            this.gcGiden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGiden.Location = new System.Drawing.Point(2, 2);
            this.gcGiden.MainView = this.gwGiden;
            this.gcGiden.Name = "gcGiden";
            this.gcGiden.Size = new System.Drawing.Size(1027, 288);
            this.gcGiden.TabIndex = 12;
            this.gcGiden.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwGiden});
            // 
            // gwGiden
            // 
            this.gwGiden.GridControl = this.gcGiden;
            this.gwGiden.Name = "gwGiden";
            this.gwGiden.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwGiden.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwGiden.OptionsBehavior.AllowIncrementalSearch = true;
            this.gwGiden.OptionsBehavior.Editable = false;
            this.gwGiden.OptionsFind.AlwaysVisible = true;
            this.gwGiden.OptionsLayout.Columns.StoreAllOptions = true;
            this.gwGiden.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gwGiden.OptionsSelection.MultiSelect = true;
            this.gwGiden.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gwGiden.OptionsView.EnableAppearanceEvenRow = true;
            this.gwGiden.OptionsView.EnableAppearanceOddRow = true;
            this.gwGiden.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gwGiden.OptionsView.ShowAutoFilterRow = true;
            this.gwGiden.OptionsView.ShowFooter = true;
            this.gwGiden.OptionsView.ShowGroupPanel = false;
            // 
            // frmGonderilmisMutabakatlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 441);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmGonderilmisMutabakatlar";
            this.Text = "Cevaplanmamış ve Gönderilen Mutabakatlar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGonderilmisMutabakatlar_FormClosing);
            this.Load += new System.EventHandler(this.frmGonderilmisMutabakatlar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrupKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGiden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwGiden)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
