using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Mutabakat
{
    /// <summary>
    /// Marks the chosen _Lannezo_Mutabakat_Log rows (by id) as answered, for answers that came in
    /// outside the reply application (phone, letter, fax). Durumu gets the values that frmGelen and
    /// frmCariRapor list ("Onaylandi" / "Reddedildi"), so the rows leave the sent list (Durumu =
    /// "Mail Gonderildi") and show up among the answered ones. Returns DialogResult.OK on success.
    /// </summary>
    public partial class frmCevaplandiOlarakIsaretle : Form
    {
        public const string DurumOnaylandi = "Onaylandi";
        public const string DurumReddedildi = "Reddedildi";

        public List<int> SeciliIdler { get; private set; }

        public frmCevaplandiOlarakIsaretle(List<int> ids)
        {
            InitializeComponent();
            SeciliIdler = (ids ?? new List<int>()).Distinct().ToList();
            lblBilgi.Text = string.Format("{0} kayıt cevaplandı olarak işaretlenecek.", SeciliIdler.Count);
            deCevaplananTarih.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Writes the answer into every selected row in one parameterized UPDATE and returns the
        /// number of rows changed. Nothing is run when no id is selected.
        /// </summary>
        public int CevaplandiOlarakIsaretle(string durumu, string cevaplayan, string cevapAciklama, DateTime cevaplananTarih)
        {
            if (SeciliIdler.Count == 0)
                return 0;
            if (durumu != DurumOnaylandi && durumu != DurumReddedildi)
                throw new ArgumentException("Geçersiz cevap durumu: " + durumu);
            string idParametreleri = string.Join(",", SeciliIdler.Select((id, i) => "@id" + i));
            string komut = "UPDATE [dbo].[_Lannezo_Mutabakat_Log] SET [Durumu] = @Durumu, [Cevaplayan] = @Cevaplayan, " +
                           "[CevapAciklama] = @CevapAciklama, [CevaplananTarih] = @CevaplananTarih WHERE [id] IN (" + idParametreleri + ")";
            using (SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket)))
            using (SqlCommand cmd = new SqlCommand(komut, conn))
            {
                cmd.Parameters.Add("@Durumu", SqlDbType.NVarChar, 50).Value = durumu;
                cmd.Parameters.Add("@Cevaplayan", SqlDbType.NVarChar, 150).Value = Kisalt(cevaplayan, 150);
                cmd.Parameters.Add("@CevapAciklama", SqlDbType.NVarChar, 250).Value = Kisalt(cevapAciklama, 250);
                cmd.Parameters.Add("@CevaplananTarih", SqlDbType.DateTime).Value = cevaplananTarih;
                for (int i = 0; i < SeciliIdler.Count; i++)
                    cmd.Parameters.Add("@id" + i, SqlDbType.Int).Value = SeciliIdler[i];
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Blank text is stored as NULL; longer text is cut to the column's length.
        /// </summary>
        static object Kisalt(string metin, int uzunluk)
        {
            if (string.IsNullOrWhiteSpace(metin))
                return DBNull.Value;
            metin = metin.Trim();
            return metin.Length > uzunluk ? metin.Substring(0, uzunluk) : metin;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (SeciliIdler.Count == 0)
            {
                UIClass.MesajGoster("İşaretlenecek kayıt yok.", "Uyarı", SystemIcons.Warning);
                return;
            }
            DateTime tarih = deCevaplananTarih.DateTime == DateTime.MinValue ? DateTime.Now : deCevaplananTarih.DateTime;
            try
            {
                CevaplandiOlarakIsaretle(Convert.ToString(rgDurumu.EditValue), txtCevaplayan.Text, txtCevapAciklama.Text, tarih);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                UIClass.MesajGoster("Kayıtlar cevaplandı olarak işaretlenemedi.\nHata Detayı:\n" + ex.Message, "Hata", SystemIcons.Error);
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
