/*
 * Reconciliation status report. ListeGetir reads the branch's log rows for a date range from the
 * company database and adds a Durum column computed by DurumBul. DurumSayilariHesapla groups that
 * same table into per-type state counts. RaporuGetir binds the list to the upper grid and the
 * counts to the lower grid from one query, so the two always agree. Load sets the range and runs
 * the report at once. The Excel export writes the list grid as currently shown, so it reflects the
 * last fetched report and any grid filters.
 */
using DevExpress.Data;
using DevExpress.Utils;
using MutabakatDAL.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Mutabakat
{
    /// <summary>
    /// Mutabakat Durum Raporu: every reconciliation of the branch sent in the chosen period, with
    /// its state, and the number of reconciliations per type and state.
    /// </summary>
    public partial class frmMutabakatRapor : Form
    {
        /// <summary>
        /// These texts are both the values DurumBul returns and the captions of the summary grid,
        /// and DurumSayilariHesapla counts by comparing against them, so changing one text changes
        /// all three places consistently.
        /// </summary>
        public const string DurumGonderildi = "Gönderildi (Cevap Bekleniyor)";
        public const string DurumMutabik = "Mutabık (Onaylandı)";
        public const string DurumMutabikDegil = "Mutabık Değil (Reddedildi)";
        public const string DurumKapatildi = "Kapatıldı";
        public const string DurumDiger = "Diğer";

        public frmMutabakatRapor()
        {
            InitializeComponent();
        }

        private void frmMutabakatRapor_Load(object sender, EventArgs e)
        {
            // The range comes from the AyinIlkGunu and AyinSonGunu extensions on the current time;
            // PerformClick then runs the report through the button handler, so load errors are
            // shown as a message like any other run.
            deBasTar.DateTime = DateTime.Now.AyinIlkGunu();
            deBitTar.DateTime = DateTime.Now.AyinSonGunu();
            btnGetir.PerformClick();
        }

        /// <summary>
        /// The state of one log row. A closing date wins over the answer; the Durumu values are
        /// the ones the program writes and frmGelen / frmCariRapor list.
        /// </summary>
        public static string DurumBul(object durumu, object kapatmaTarihi)
        {
            // Checked first, and against both null and DBNull because values read from a DataRow
            // arrive as DBNull; for example Durumu "Mail Gonderildi" with a closing date gives
            // Kapatıldı.
            if (kapatmaTarihi != null && kapatmaTarihi != DBNull.Value)
                return DurumKapatildi;
            // A null or DBNull Durumu becomes an empty string here and falls to Diğer, as does any
            // text not listed.
            switch (Convert.ToString(durumu))
            {
                case "Mail Gonderildi": return DurumGonderildi;
                case frmCevaplandiOlarakIsaretle.DurumOnaylandi: return DurumMutabik;
                case frmCevaplandiOlarakIsaretle.DurumReddedildi: return DurumMutabikDegil;
                default: return DurumDiger;
            }
        }

        /// <summary>
        /// Log rows of the current branch whose send date (day part of Tarih) lies between the two
        /// dates, both included, plus the computed column "Durum".
        /// </summary>
        public DataTable ListeGetir(DateTime bas, DateTime bit)
        {
            // Donem shows the creation date for non-BaBs rows and the BaBs start–end range
            // otherwise, in dd.mm.yyyy (style 104). The WHERE clause converts Tarih to text and
            // back to drop its time, so a row sent at 18:30 on the end date still matches BETWEEN
            // its midnight value.
            string komut = "SELECT [id] ,[Tur] ,[CariKodu] ,[CariAdi] ,[Tarih] " +
                           ",(CASE WHEN Tur <> 'BaBs' THEN CONVERT(VARCHAR, OlusturmaTarihi, 104) ELSE (CONVERT(VARCHAR, BaBsBaslangicTarihi, 104) + ' - ' + CONVERT(VARCHAR, BaBsBitisTarihi, 104) + N' arası') END) Donem " +
                           ",[Durumu] ,[TekrarGondermeTarihi] ,[Cevaplayan] ,[CevapAciklama] ,[CevaplananTarih] ,[KapatmaTarihi] " +
                           ",[ChTutar] ,[BaBelgeAdet] ,[BaTutar] ,[BsBelgeAdet] ,[BsTutar] " +
                           "FROM [dbo].[_Lannezo_Mutabakat_Log] " +
                           "WHERE SubeKodu = @SubeKodu AND convert(datetime,convert(varchar,[Tarih],104),104) BETWEEN @deBasTar AND @deBitTar " +
                           "ORDER BY [Tur], [Tarih]";
            DataTable dt = new DataTable();
            // The company database is chosen by replacing the catalog text in the session's
            // connection string with the company name; if that exact text is absent the string is
            // used unchanged.
            using (SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket)))
            using (SqlCommand cmd = new SqlCommand(komut, conn))
            {
                cmd.Parameters.Add("@SubeKodu", SqlDbType.Int).Value = _eSessions.SubeKodu;
                // Parameters also use only the day part, matching the day-only Tarih in the query.
                cmd.Parameters.Add("@deBasTar", SqlDbType.DateTime).Value = bas.Date;
                cmd.Parameters.Add("@deBitTar", SqlDbType.DateTime).Value = bit.Date;
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);
            }
            // Durum is added after Fill, so it is not part of the SQL and must be filled row by
            // row here.
            dt.Columns.Add("Durum", typeof(string));
            foreach (DataRow dr in dt.Rows)
                dr["Durum"] = DurumBul(dr["Durumu"], dr["KapatmaTarihi"]);
            return dt;
        }

        /// <summary>
        /// One row per type (CariHesap and BaBs always, then any other type found) with the number
        /// of rows in each state and the total.
        /// </summary>
        public static DataTable DurumSayilariHesapla(DataTable liste)
        {
            DataTable ozet = new DataTable("DurumSayilari");
            ozet.Columns.Add("Tur", typeof(string));
            ozet.Columns.Add("Gonderildi", typeof(int));
            ozet.Columns.Add("Mutabik", typeof(int));
            ozet.Columns.Add("MutabikDegil", typeof(int));
            ozet.Columns.Add("Kapatildi", typeof(int));
            ozet.Columns.Add("Diger", typeof(int));
            ozet.Columns.Add("Toplam", typeof(int));
            var satirlar = liste.Rows.Cast<DataRow>().ToList();
            // CariHesap and BaBs rows always appear, with zero counts when the period has none;
            // other types follow in query order, which is sorted by Tur. ToList runs before
            // AddRange changes the list, so the lookup only checks the two fixed types.
            var turler = new List<string> { MutabakatTipi.CariHesap.ToString(), MutabakatTipi.BaBs.ToString() };
            turler.AddRange(satirlar.Select(r => Convert.ToString(r["Tur"])).Distinct().Where(t => !turler.Contains(t)).ToList());
            foreach (string tur in turler)
            {
                var turSatirlari = satirlar.Where(r => Convert.ToString(r["Tur"]) == tur).ToList();
                // Toplam equals the sum of the five counts because DurumBul returns only these
                // five values; for example three CariHesap rows, two sent and one closed, give 2,
                // 0, 0, 1, 0, 3.
                Func<string, int> say = durum => turSatirlari.Count(r => Convert.ToString(r["Durum"]) == durum);
                ozet.Rows.Add(tur, say(DurumGonderildi), say(DurumMutabik), say(DurumMutabikDegil), say(DurumKapatildi), say(DurumDiger), turSatirlari.Count);
            }
            return ozet;
        }

        /// <summary>
        /// Runs its own query and returns the counts only, without touching the grids.
        /// </summary>
        public DataTable DurumSayilariGetir(DateTime bas, DateTime bit)
        {
            return DurumSayilariHesapla(ListeGetir(bas, bit));
        }

        /// <summary>
        /// Runs the report for the dates on the form and fills both grids.
        /// </summary>
        public void RaporuGetir()
        {
            // If the start date is after the end date, BETWEEN matches nothing, so the list is
            // empty and the summary shows only zero rows for CariHesap and BaBs.
            DataTable liste = ListeGetir(deBasTar.DateTime, deBitTar.DateTime);
            gcListe.DataSource = liste;
            // PopulateColumns rebuilds the columns from the new table on each run, so every
            // caption and format below is reapplied each time; the names must match the SELECT
            // aliases.
            gwListe.PopulateColumns();
            gwListe.Columns["id"].Visible = false;
            gwListe.Columns["Durumu"].Visible = false;
            gwListe.Columns["Tur"].Caption = "Mutabakat Tipi";
            gwListe.Columns["CariKodu"].Caption = "Cari Kodu";
            gwListe.Columns["CariAdi"].Caption = "Cari Adı";
            gwListe.Columns["CariKodu"].SummaryItem.SetSummary(SummaryItemType.Count, "{0:n0} kayıt listelendi");
            gwListe.Columns["Tarih"].Caption = "Gönderme Tarihi";
            gwListe.Columns["Donem"].Caption = "Dönem";
            gwListe.Columns["TekrarGondermeTarihi"].Caption = "Tekrar Gönderme Tarihi";
            gwListe.Columns["CevaplananTarih"].Caption = "Cevaplanan Tarih";
            gwListe.Columns["CevapAciklama"].Caption = "Cevap Açıklama";
            gwListe.Columns["KapatmaTarihi"].Caption = "Kapatma Tarihi";
            gwListe.Columns["Durum"].Caption = "Durum";
            // Durum is added last to the table, so this moves it forward into the visible order.
            gwListe.Columns["Durum"].VisibleIndex = 5;
            foreach (string kolon in new[] { "Tarih", "TekrarGondermeTarihi", "CevaplananTarih", "KapatmaTarihi" })
            {
                gwListe.Columns[kolon].DisplayFormat.FormatType = FormatType.DateTime;
                gwListe.Columns[kolon].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            }
            foreach (string kolon in new[] { "ChTutar", "BaTutar", "BsTutar" })
            {
                gwListe.Columns[kolon].DisplayFormat.FormatType = FormatType.Custom;
                gwListe.Columns[kolon].DisplayFormat.FormatString = "n2";
            }
            // Built from the list already fetched rather than through DurumSayilariGetir, which
            // would query the database again.
            gcDurum.DataSource = DurumSayilariHesapla(liste);
            gwDurum.PopulateColumns();
            gwDurum.Columns["Tur"].Caption = "Mutabakat Tipi";
            gwDurum.Columns["Gonderildi"].Caption = DurumGonderildi;
            gwDurum.Columns["Mutabik"].Caption = DurumMutabik;
            gwDurum.Columns["MutabikDegil"].Caption = DurumMutabikDegil;
            gwDurum.Columns["Kapatildi"].Caption = DurumKapatildi;
            gwDurum.Columns["Diger"].Caption = DurumDiger;
            gwDurum.BestFitColumns();
        }

        /// <summary>
        /// Writes the report list as shown (visible columns, formats, filters) to an .xls file.
        /// </summary>
        public void ExceleAktar(string dosya)
        {
            // Only the list grid is exported; the best-fit widths and AutoWidth setting stay on
            // the grid after the export.
            var opts = new DevExpress.XtraPrinting.XlsExportOptions();
            opts.SheetName = "Mutabakat Durum Raporu";
            gwListe.BestFitColumns();
            gwListe.OptionsPrint.AutoWidth = true;
            gwListe.ExportToXls(dosya, opts);
        }

        private void btnGetir_Click(object sender, EventArgs e)
        {
            try
            {
                UIClass.LoadingPanel("Rapor hazırlanıyor...");
                RaporuGetir();
                UIClass.LoadingPanel(false);
            }
            catch (Exception ex)
            {
                // Errors, including SQL failures, are caught here and shown as a message rather
                // than propagated.
                UIClass.MesajGoster("Rapor alınırken bir hata oluştu.\nHata Detayı:\n" + ex.Message, "Hata", SystemIcons.Error);
            }
        }

        private void btnExcelAktar_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Kaydet";
                saveFileDialog.DefaultExt = "xls";
                // The millisecond timestamp keeps suggested names distinct across repeated
                // exports.
                saveFileDialog.FileName = "Mutabakat Durum Raporu (" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ")";
                saveFileDialog.Filter = "Excel Dosyaları (*.xls)|*.xls";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ExceleAktar(saveFileDialog.FileName);
                    if (MessageBox.Show("Aktarılan dosyayı şimdi görmek ister misiniz?", "Excel dosyası", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Process.Start(saveFileDialog.FileName);
                }
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
