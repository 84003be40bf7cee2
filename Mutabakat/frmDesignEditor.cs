namespace Mutabakat
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// Edits one letter template of the current branch: the HTML text above, its preview below,
    /// the placeholders that DesignHelper fills on the right (double click or "İmlece Ekle" puts
    /// ${Ad} at the cursor). Kaydet stores the text in the column of the template's DesignTypes in
    /// the same form as the defaults (' → ", Turkish letters → ReplaceToSqlChar).
    /// </summary>
    public partial class frmDesignEditor : Form
    {
        /// <summary>A placeholder offered by the editor: the token is ${Ad}.</summary>
        public class YerTutucu
        {
            public string Ad { get; set; }
            public string Aciklama { get; set; }
            public string Etiket => "${" + Ad + "}";
            public override string ToString() => Etiket + "  -  " + Aciklama;
        }

        private readonly DesignTypes tasarimTipi;

        public frmDesignEditor(string xml, DesignTypes type)
        {
            this.InitializeComponent();
            this.tasarimTipi = type;
            this.Text = "Tasarım Düzenleyici - " + TasarimAdi(type);
            this.txtHtml.Text = xml ?? "";
            this.lstParametreler.Items.AddRange(YerTutucular(type).ToArray());
        }

        public DesignTypes TasarimTipi => this.tasarimTipi;

        /// <summary>The HTML being edited.</summary>
        public string HtmlMetni
        {
            get => this.txtHtml.Text;
            set => this.txtHtml.Text = value ?? "";
        }

        public static string TasarimAdi(DesignTypes type)
        {
            switch (type)
            {
                case DesignTypes.CariHesapBorc: return "Cari Hesap Borç";
                case DesignTypes.CariHesapAlacak: return "Cari Hesap Alacak";
                case DesignTypes.BaBs: return "Ba/Bs";
                case DesignTypes.CariHesapBorcDenetim: return "Cari Hesap Bağımsız Denetim Borç";
                default: return "Cari Hesap Bağımsız Denetim Alacak";
            }
        }

        /// <summary>The _Lannezo_Mutabakat_Parametreler column that holds the template (as frmDesign's reset queries).</summary>
        public static string KolonAdi(DesignTypes type)
        {
            switch (type)
            {
                case DesignTypes.CariHesapBorc: return "txtCariHesapBorcTasarim";
                case DesignTypes.CariHesapAlacak: return "txtCariHesapAlacakTasarim";
                case DesignTypes.BaBs: return "txtBaBsTasarim";
                case DesignTypes.CariHesapBorcDenetim: return "txtCariHesapBorcDenetimTasarim";
                default: return "txtCariHesapAlacakDenetimTasarim";
            }
        }

        /// <summary>
        /// The fixed placeholders of a template type (the fields of frmGiden's old letters, the
        /// company and, for the auditor letters, the auditor fields). ${DesignParam1..5} are the
        /// custom parameters; OzelParametreleriEkle names them by their descriptions.
        /// </summary>
        public static List<YerTutucu> YerTutucular(DesignTypes type)
        {
            var liste = new List<YerTutucu>();
            Action<string, string> ekle = (ad, aciklama) => liste.Add(new YerTutucu { Ad = ad, Aciklama = aciklama });
            ekle("Tarih", "Gönderim günün tarihi");
            ekle("FirmaUnvani", "Firmanızın ünvanı");
            ekle("FirmaLogosu", "Firma logosu (resim)");
            ekle("FirmaImzasi", "Firma imzası (resim)");
            ekle("CariKodu", "Carinin kodu");
            ekle("CariAdi", "Carinin ünvanı");
            ekle("CariAdres", "Carinin adresi");
            ekle("CariIl", "Carinin ili");
            ekle("CariIlce", "Carinin ilçesi");
            ekle("VergiDairesi", "Carinin vergi dairesi");
            ekle("VergiNo", "Carinin vergi numarası");
            ekle("Telefon", "Carinin telefonu");
            ekle("Faks", "Carinin faksı");
            ekle("Mail", "Carinin e-posta adresi");
            ekle("DonemBaslangic", "Dönem başlangıç tarihi");
            ekle("DonemBitis", "Dönem bitiş tarihi");
            ekle("KaseImzaAlani", "Kaşe / Ad Soyad / İmza / Tarih alanı (evrak gerekliyse)");
            if (type == DesignTypes.BaBs)
            {
                ekle("Donem", "Ba/Bs dönemi (ay yıl ya da tarih aralığı)");
                ekle("BaBelgeSayisi", "Ba belge adedi");
                ekle("BaTutar", "Ba tutarı (n2 ve para birimi)");
                ekle("BaTutarYaziyla", "Ba tutarı yazıyla");
                ekle("BsBelgeSayisi", "Bs belge adedi");
                ekle("BsTutar", "Bs tutarı (n2 ve para birimi)");
                ekle("BsTutarYaziyla", "Bs tutarı yazıyla");
            }
            else
            {
                ekle("BazTarihi", "Mutabakatın baz tarihi");
                ekle("Bakiye", "Bakiye tutarı (n2 ve para birimi)");
                ekle("BakiyeYaziyla", "Bakiye tutarı yazıyla");
                ekle("BorcAlacak", "Bakiyenin yönü (Borç / Alacak)");
            }
            if (type == DesignTypes.CariHesapBorcDenetim || type == DesignTypes.CariHesapAlacakDenetim)
            {
                ekle("BagimsizKurulAdi", "Bağımsız denetim kurulunun adı");
                ekle("BagimsizKurulAdresi", "Bağımsız denetim kurulunun adresi");
                ekle("BagimsizKurulFax", "Bağımsız denetim kurulunun faksı");
                ekle("TasarimMail1", "Tasarım e-posta 1");
                ekle("TasarimMail2", "Tasarım e-posta 2");
                ekle("TasarimFax1", "Tasarım faks 1");
                ekle("TasarimFax2", "Tasarım faks 2");
            }
            return liste;
        }

        /// <summary>
        /// The custom parameters (frmCustomParameter) of the branch that have a description or a
        /// query, as ${DesignParamN} with the stored description.
        /// </summary>
        public static List<YerTutucu> OzelParametreler()
        {
            var liste = new List<YerTutucu>();
            using (var connection = new SqlConnection(_eSessions.ActiveSirketConnectionString))
            using (var command = new SqlCommand("SELECT TOP 1 txtDesignParam1Desc, txtDesignParam1Query, txtDesignParam2Desc, txtDesignParam2Query, " +
                "txtDesignParam3Desc, txtDesignParam3Query, txtDesignParam4Desc, txtDesignParam4Query, txtDesignParam5Desc, txtDesignParam5Query " +
                "FROM _Lannezo_Mutabakat_Parametreler WHERE SubeKodu = @SubeKodu", connection))
            {
                command.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read()) return liste;
                    for (int i = 1; i <= 5; i++)
                    {
                        string aciklama = reader["txtDesignParam" + i + "Desc"].ToString().Trim();
                        string sorgu = reader["txtDesignParam" + i + "Query"].ToString().Trim();
                        if (aciklama == "" && sorgu == "") continue;
                        liste.Add(new YerTutucu { Ad = "DesignParam" + i, Aciklama = "Özel Parametre " + i + (aciklama == "" ? "" : ": " + aciklama) });
                    }
                }
            }
            return liste;
        }

        /// <summary>Puts ${ad} at the cursor of the HTML text (replacing a selection).</summary>
        public void YerTutucuEkle(string ad)
        {
            string etiket = "${" + ad + "}";
            int yer = this.txtHtml.SelectionStart;
            this.txtHtml.SelectedText = etiket;
            // Focus may select the whole text on first entry; the caret goes back after the token.
            this.txtHtml.Focus();
            this.txtHtml.Select(yer + etiket.Length, 0);
        }

        /// <summary>
        /// Stores the HTML in the template's column of the branch row, in the stored form
        /// (' → " then TrkHelper.ReplaceToSqlChar). Returns the number of rows updated (0: the
        /// branch has no parameter row).
        /// </summary>
        public int Kaydet(string html)
        {
            string kolon = KolonAdi(this.tasarimTipi);
            using (var connection = new SqlConnection(_eSessions.ActiveSirketConnectionString))
            using (var command = new SqlCommand("UPDATE _Lannezo_Mutabakat_Parametreler SET " + kolon + " = @" + kolon + " WHERE SubeKodu = @SubeKodu", connection))
            {
                command.Parameters.AddWithValue("@" + kolon, TrkHelper.ReplaceToSqlChar((html ?? "").Replace("'", "\"")));
                command.Parameters.AddWithValue("@SubeKodu", _eSessions.SubeKodu);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        private void frmDesignEditor_Load(object sender, EventArgs e)
        {
            try
            {
                this.lstParametreler.Items.AddRange(OzelParametreler().ToArray());
            }
            catch (Exception ex)
            {
                // The fixed placeholders stay usable; only the custom ones are missing.
                UIClass.MesajGoster("Özel parametreler okunamadı.\nHata: " + ex.GetBaseException().Message, "Uyarı");
            }
            this.richOnizleme.HtmlText = this.txtHtml.Text;
        }

        private void txtHtml_TextChanged(object sender, EventArgs e)
        {
            this.richOnizleme.HtmlText = this.txtHtml.Text;
        }

        private void btnParametreEkle_Click(object sender, EventArgs e)
        {
            if (this.lstParametreler.SelectedItem is YerTutucu yerTutucu)
                this.YerTutucuEkle(yerTutucu.Ad);
            else
                MessageBox.Show("Eklenecek parametreyi seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void lstParametreler_DoubleClick(object sender, EventArgs e)
        {
            if (this.lstParametreler.SelectedItem is YerTutucu yerTutucu)
                this.YerTutucuEkle(yerTutucu.Ad);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Kaydet(this.txtHtml.Text) == 0)
                {
                    MessageBox.Show("Bu şube (" + _eSessions.SubeKodu + ") için parametre kaydı bulunamadı, tasarım kaydedilmedi.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("Yeni Tasarımınız Kaydedildi.");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Tasarım kaydedilirken bir hata oluştu.\nHata: " + ex.GetBaseException().Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
