/*
 * Shows one account's reconciliation log rows from the company database, filtered by type, status,
 * period and send date. Loading fills the account picker; Getir requires an account, runs one
 * parameterised query and binds the result to the grid. The grid layout lives in a roaming XML
 * file: it is saved before every rebind after the first and on closing, and restored after each
 * bind when it exists; otherwise default captions, formats and hidden columns are applied. Grid
 * reset deletes that file and rebinds, and Excel export writes the current view.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Diagnostics;

namespace Mutabakat
{
    public partial class frmCariRapor : Form
    {
        /// <summary>
        /// Layout file name, resolved through FileHelper.GetRoamingAddress by Getir, closing and
        /// grid reset alike.
        /// </summary>
        const string cariRaporLayoutFileName = "lytCariRapor.xml";
        /// <summary>
        /// Set by the first Getir; until then no layout is written, so a file is never saved from a
        /// grid that has no columns yet. Grid reset clears it again.
        /// </summary>
        private bool isAnyRequest = false;

        public frmCariRapor()
        {
            InitializeComponent();
        }

        private void frmCariRapor_Load(object sender, EventArgs e)
        {
            CariLoad();
        }

        /// <summary>
        /// Switches database by replacing "Initial Catalog=NETSIS" with the session company; if the
        /// string lacks that exact text it is used unchanged. Only accounts present in the log are
        /// listed, and the LEFT JOIN keeps codes with no master row, whose name is then null.
        /// </summary>
        private void CariLoad()
        {
            using var cn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            cn.Open();
            var sqlCariler = @"SELECT DISTINCT l.CariKodu, dbo.TRK(c.CARI_ISIM) AS CARI_ISIM FROM _Lannezo_Mutabakat_Log l LEFT JOIN TBLCASABIT c ON c.CARI_KOD = l.CariKodu";
            using var cmd = new SqlCommand(sqlCariler, cn);
            var da = new SqlDataAdapter(cmd);
            var dtCariler = new DataTable();
            da.Fill(dtCariler);
            cmbCari.Properties.DataSource = dtCariler;
            cmbCari.Properties.ValueMember = "CariKodu";
            cmbCari.Properties.DisplayMember = "CARI_ISIM";
        }

        private void btnGetir_Click(object sender, EventArgs e)
        {
            // Without a picked account the query is not run and the grid keeps its current
            // contents.
            if (cmbCari.GetSelectedDataRow() == null)
            {
                MessageBox.Show("Rapor alabilmek için cari seçmelisiniz!");
                return;
            }

            using var cn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            cn.Open();

            // Dönem shows the creation date as dd.mm.yyyy for non-BaBs rows and the BaBs start–end
            // range otherwise. For CariHesap rows the period start is compared with the first day
            // of the creation month and the period end with that month's last day (first of next
            // month minus one day), so a row created on the 17th matches only if the whole month
            // lies inside the range. "Tümü" turns off the type or status filter.
            var query = "SELECT Id ,Guid ,IncKeyNo ,OlusturmaTarihi ,Aciklama ,Tarih ,Tur ,CariKodu ,CariAdi ,VergiDairesi ,VergiNo ,ChBorc ,ChAlacak ,ChTutar ,BaBelgeAdet ,BaTutar ,BsBelgeAdet ,BsTutar ,Durumu ,TekrarGondermeTarihi ,Cevaplayan ,CevapAciklama ,CevaplananTarih ,KapatmaTarihi ,CevaplayanIP ,(CASE WHEN Tur <> 'BaBs' THEN CONVERT(VARCHAR, OlusturmaTarihi, 104) ELSE (CONVERT(VARCHAR, BaBsBaslangicTarihi, 104) + ' - ' + CONVERT(VARCHAR, BaBsBitisTarihi, 104) + ' arası') END) Donem FROM _Lannezo_Mutabakat_Log WHERE SubeKodu = @SubeKodu AND CariKodu = @CariKodu AND (@Tur IS NULL OR @Tur = 'Tümü' OR Tur = @Tur) AND (@Durumu IS NULL OR @Durumu = 'Tümü' OR Durumu = @Durumu) AND (@DonemBaslangic IS NULL OR (OlusturmaTarihi IS NOT NULL AND (Tur = 'CariHesap' AND @DonemBaslangic <= DATEADD(MONTH, DATEDIFF(MONTH, 0, OlusturmaTarihi), 0))) OR (BaBsBaslangicTarihi IS NOT NULL AND (Tur = 'BaBs' AND @DonemBaslangic <= BaBsBaslangicTarihi))) AND (@DonemBitis IS NULL OR @DonemBitis = '1900-01-01' OR (OlusturmaTarihi IS NOT NULL AND (Tur = 'CariHesap' AND @DonemBitis >= DATEADD(DAY, -1, DATEADD(MONTH, 1, DATEADD(MONTH, DATEDIFF(MONTH, 0, OlusturmaTarihi), 0))))) OR (BaBsBitisTarihi IS NOT NULL AND (Tur = 'BaBs' AND @DonemBitis >= BaBsBitisTarihi))) AND (@GonderimBaslangic IS NULL OR Tarih >= @GonderimBaslangic) AND (@GonderimBitis IS NULL OR @GonderimBitis = '1900-01-01' OR Tarih < DATEADD(DAY, 1, @GonderimBitis))";
            // Max raises any earlier picker date to this floor; the query reads it as no end
            // bound, and as a start bound it admits any date from 1900 on.
            DateTime date1900 = new DateTime(1900, 01, 01);

            using SqlCommand cmd = new SqlCommand(query, cn);
            cmd.Parameters.Add("@SubeKodu", SqlDbType.Int);
            cmd.Parameters["@SubeKodu"].Value = _eSessions.SubeKodu;

            cmd.Parameters.Add("@CariKodu", SqlDbType.NVarChar, 50);
            // The lookup's ValueMember makes EditValue the picked row's CariKodu, not its
            // displayed name.
            cmd.Parameters["@CariKodu"].Value = cmbCari.EditValue;

            cmd.Parameters.Add("@Tur", SqlDbType.NVarChar, 50);
            // The combo text is sent as is, so "Tümü" reaches the query literally and matches its
            // all-types branch.
            cmd.Parameters["@Tur"].Value = cmbMutabakatTipi.Text;

            cmd.Parameters.Add("@Durumu", SqlDbType.NVarChar, 50);
            cmd.Parameters["@Durumu"].Value = cmbGonderimDurumu.Text;

            cmd.Parameters.Add("@DonemBaslangic", SqlDbType.DateTime);
            cmd.Parameters["@DonemBaslangic"].Value = Max(dteGonderimDonemBaslangic.DateTime.Date, date1900);

            cmd.Parameters.Add("@DonemBitis", SqlDbType.DateTime);
            cmd.Parameters["@DonemBitis"].Value = Max(dteGonderimDonemBitis.DateTime.Date, date1900);

            cmd.Parameters.Add("@GonderimBaslangic", SqlDbType.DateTime);
            cmd.Parameters["@GonderimBaslangic"].Value = Max(dteGonderimTarihBaslangic.DateTime.Date, date1900);

            cmd.Parameters.Add("@GonderimBitis", SqlDbType.DateTime);
            // The query reads an end date of 1900-01-01 as "no upper bound"; a send end date covers its whole day.
            cmd.Parameters["@GonderimBitis"].Value = Max(dteGonderimTarihBitis.DateTime.Date, date1900);

            var da = new SqlDataAdapter(cmd);
            var dt = new DataTable();
            da.Fill(dt);

            // The first run only sets the flag; later runs save the current layout before
            // rebinding so column changes made since survive the restore below.
            if (!isAnyRequest)
                isAnyRequest = true;
            else
                gcListe.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(cariRaporLayoutFileName), DevExpress.Utils.OptionsLayoutBase.FullLayout);

            gcListe.DataSource = dt;
            // Columns are rebuilt from the DataTable, and ForceInitialize makes the view ready
            // before the saved layout is applied to them.
            gwListe.PopulateColumns();
            if (File.Exists(FileHelper.GetRoamingAddress(cariRaporLayoutFileName)))
            {
                gcListe.ForceInitialize();
                gcListe.MainView.RestoreLayoutFromXml(FileHelper.GetRoamingAddress(cariRaporLayoutFileName));
            }
            else
            {
                // Default setup used only when no layout file exists; the Tarih footer shows the
                // row count, e.g. "1.250 kayıt listelendi" under a Turkish culture.
                gwListe.Columns["Tarih"].Caption = "Gönderme Tarihi";
                gwListe.Columns["Tarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gwListe.Columns["Tarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                gwListe.Columns["Tarih"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gwListe.Columns["Tarih"].SummaryItem.DisplayFormat = "{0:n0} kayıt listelendi";
                gwListe.Columns["CevaplananTarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gwListe.Columns["CevaplananTarih"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                gwListe.Columns["Id"].Visible = false;
                gwListe.Columns["Guid"].Visible = false;
                gwListe.Columns["IncKeyNo"].Visible = false;
                gwListe.Columns["VergiDairesi"].Visible = false;
                gwListe.Columns["VergiNo"].Visible = false;
                gwListe.Columns["Aciklama"].Visible = false;
                gwListe.Columns["TekrarGondermeTarihi"].Visible = false;
                gwListe.Columns["KapatmaTarihi"].Visible = false;
                gwListe.Columns["ChTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwListe.Columns["ChTutar"].DisplayFormat.FormatString = "n2";
                gwListe.Columns["BaTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwListe.Columns["BaTutar"].DisplayFormat.FormatString = "n2";
                gwListe.Columns["BsTutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gwListe.Columns["BsTutar"].DisplayFormat.FormatString = "n2";
                gwListe.OptionsView.ShowFooter = true;
            }
            
            gcListe.RefreshDataSource();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets filters only; rows already shown stay until the next Getir. Both combos go back
        /// to "Tümü" so their filters are off.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            // Cari Filtresi
            cmbCari.EditValue = null;

            // Gönderim Durumu Filtresi
            cmbGonderimDurumu.EditValue = "Tümü";

            // Gönderim Tipi Filtresi
            cmbMutabakatTipi.EditValue = "Tümü";

            // Mutabakat Dönem Filtresi
            dteGonderimDonemBaslangic.EditValue = null;
            dteGonderimDonemBitis.EditValue = null;

            // Gönderim Tarihi Filtresi
            dteGonderimTarihBaslangic.EditValue = null;
            dteGonderimTarihBitis.EditValue = null;
        }

        private void btnExcelAktar_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfdExcel = new SaveFileDialog())
            {
                sfdExcel.Title = "Kaydet";
                sfdExcel.DefaultExt = "xls";
                // File and sheet names each read DateTime.Now separately, so their timestamps can
                // differ by a few milliseconds.
                sfdExcel.FileName = "Cari Rapor Listesi (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")";
                sfdExcel.Filter = "Excel Dosyaları (*.xls)|*.xls";
                sfdExcel.InitialDirectory = @"c:";
                // Nothing is written if the dialog is cancelled.
                if (sfdExcel.ShowDialog() == DialogResult.OK)
                {
                    XlsExportOptions optsXLS = new XlsExportOptions
                    {
                        SheetName = "Cari Rapor Listesi (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")"
                    };
                    // Columns are fitted to their content before export so the sheet does not cut
                    // off values.
                    gwListe.BestFitColumns();
                    gwListe.OptionsPrint.AutoWidth = true;
                    gwListe.ExportToXls(sfdExcel.FileName, optsXLS);

                    if (MessageBox.Show("Aktarılan dosyayı şimdi görmek ister misiniz?", "Excel dosyası", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Process.Start(sfdExcel.FileName);
                    }
                }
            }
        }

        private void frmCariRapor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skipped when Getir never ran, so closing an unused form leaves any existing layout
            // file as it was.
            if (isAnyRequest)
            {
                // Cleared first because the full layout would otherwise store the search box text
                // and reapply it on the next restore.
                gwListe.FindFilterText = "";
                gcListe.MainView.SaveLayoutToXml(FileHelper.GetRoamingAddress(cariRaporLayoutFileName), DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
        }

        private void btnGridSifirla_Click(object sender, EventArgs e)
        {
            // File.Delete does not throw when the file is already missing.
            File.Delete(FileHelper.GetRoamingAddress(cariRaporLayoutFileName));
            // Keeps the Getir call below from saving the current layout back into the file just
            // deleted.
            isAnyRequest = false;
            // Clearing columns lets PopulateColumns build fresh ones, which then get the default
            // setup since no file exists.
            gwListe.Columns.Clear();
            btnGetir_Click(null, null);
        }

        /// <summary>
        /// Returns the later of two dates; ties return date2, which is equal anyway.
        /// </summary>
        private DateTime Max(DateTime date1, DateTime date2)
        {
            return date1 > date2 ? date1 : date2;
        }
    }
}
