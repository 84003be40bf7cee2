using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Mutabakat
{
    /// <summary>
    /// Lists the reconciliations that could not be sent in the last run: partner code, partner
    /// name and the error message. Shown as a dialog by the sending forms after their loop.
    /// </summary>
    public partial class frmHataliMutabakatGonderimleri : Form
    {
        /// <summary>
        /// A copy of the errors: the callers clear their own list right after the dialog closes.
        /// </summary>
        public DataTable HataListesi { get; private set; }

        public frmHataliMutabakatGonderimleri(List<Tuple<string, string, string>> hatalar)
        {
            InitializeComponent();
            HataListesi = HataTablosuOlustur(hatalar);
            gcHatalar.DataSource = HataListesi;
            gwHatalar.Columns["CariKodu"].Caption = "Cari Kodu";
            gwHatalar.Columns["CariAdi"].Caption = "Cari Adı";
            gwHatalar.Columns["Hata"].Caption = "Hata Mesajı";
            gwHatalar.Columns["CariKodu"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0} kayıt gönderilemedi");
            gwHatalar.BestFitColumns();
        }

        public static DataTable HataTablosuOlustur(List<Tuple<string, string, string>> hatalar)
        {
            DataTable dt = new DataTable("Hatalar");
            dt.Columns.Add("CariKodu", typeof(string));
            dt.Columns.Add("CariAdi", typeof(string));
            dt.Columns.Add("Hata", typeof(string));
            foreach (var hata in hatalar ?? new List<Tuple<string, string, string>>())
                dt.Rows.Add(hata.Item1, hata.Item2, hata.Item3);
            return dt;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
