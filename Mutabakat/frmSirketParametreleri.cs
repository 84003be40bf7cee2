/*
 * Loads, edits and saves the settings row for the session's branch, identified by
 * _eSessions.SubeKodu, in the company database. Load reads that single row into editors spread
 * over five tabs. The CheckedChanged handlers keep dependent editors enabled or visible to match
 * their checkboxes. Saving runs a chain of checks, each of which can stop the save. It then writes
 * every editor in one UPDATE, copies the same values into the shared _eSessions object, and
 * finally creates or alters the Ba/Bs database object from a script file. Every database call
 * builds its connection string the same way, by replacing the default catalog with
 * _eSessions.Sirket. The mail test sends with the values currently typed in, whether or not they
 * have been saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MutabakatDAL.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using MutabakatDAL.Helpers.SqlNative.Repositories;
using MutabakatDAL.CtClass;

namespace Mutabakat
{
    public partial class frmSirketParametreleri : XtraForm
    {
        /// <summary>
        /// _eSessions must already hold the company, branch and branch code before this form is
        /// constructed, because the footer label is filled here and never refreshed.
        /// </summary>
        public frmSirketParametreleri()
        {
            InitializeComponent();
            // The label reads _eSessions once, so the footer keeps showing the branch that was
            // active when the form was built.
            lbl_ParametreBilgi.Text = $"Bu parametreler {_eSessions.Sirket} şirketi {_eSessions.Sube}({_eSessions.SubeKodu}) şubesi için geçerlidir.";
        }

        /// <summary>
        /// Runs when the save button is clicked, and also on Enter because the button is the form's
        /// AcceptButton. Checks run in this order: currency filter, notification addresses, second
        /// addresses, logo file, signature file. Each failure shows a message, and most also switch
        /// to the right tab and focus the field before returning. Only after every check passes are
        /// the row, the session copy and the Ba/Bs object updated and the form closed.
        /// </summary>
        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            // The filter is checked only when the currency table is in use and the filter text is
            // not blank. A blank filter is saved without any check.
            if (ce_DovizliTabloKullan.Checked && !string.IsNullOrWhiteSpace(txt_DovizliTabloFiltresi.Text))
            {
                // string.Contains is an ordinal, case-sensitive match, so a filter written with
                // "@cari_kod" is rejected.
                if (!txt_DovizliTabloFiltresi.Text.Contains("@CARI_KOD"))
                {
                    xtraTabControl1.SelectedTabPage = tp_CariHesap;
                    txt_DovizliTabloFiltresi.Focus();
                    MessageBox.Show("Dövizli tablo filtre alanında @CARI_KOD koşulu eklemelisiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }

                // Builds a test copy of the query with the test code inlined as a quoted literal.
                // Single quotes in the code are doubled. For example, test code " O'NEIL " is
                // trimmed and becomes 'O''NEIL'. An empty test code gives ''. The saved filter
                // itself keeps the @CARI_KOD placeholder.
                string sql = txt_DovizliTabloFiltresi.Text.Replace("@CARI_KOD", $"'{txt_DovizliTabloFiltresiCariKoduDegeri.Text.Trim().Replace("'", "''")}'");

                // The helper's Success flag decides whether the save goes on, and its ErrorMessage
                // is shown to the user.
                var sonuc = SqlParseHelper.SqlParseSelectControl(sql);

                if (!sonuc.Success)
                {
                    xtraTabControl1.SelectedTabPage = tp_CariHesap;
                    txt_DovizliTabloFiltresi.Focus();
                    MessageBox.Show($"Dövizli tablo filtre alanındaki sorgunuzu kontrol ediniz.\r\n\r{sonuc.ErrorMessage}"
                        , "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The query is only executed when a test code is entered. Without one, only the
                // parse check above applies.
                if (!string.IsNullOrWhiteSpace(txt_DovizliTabloFiltresiCariKoduDegeri.Text))
                {
                    int rowCount = 0;

                    // ClearParameters is called because the test query already carries the code as
                    // a literal, so no parameters are bound. The repository is disposed as soon as
                    // the row count is read.
                    using (var repository = new SqlRepository(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket)))
                    {
                        repository.ClearParameters();
                        rowCount = repository.ExecuteQuery(sql).Rows.Count;
                    }

                    // This check has no return. After the message, execution falls through to the
                    // later checks and the save.
                    if (rowCount == 0)
                    {
                        xtraTabControl1.SelectedTabPage = tp_CariHesap;
                        txt_DovizliTabloFiltresi.Focus();
                        MessageBox.Show($"Dövizli tablo filtre alanındaki sorgunuzdan sonuç gelmedi.\r\n\rSorgudan gelen satır sayısı: {rowCount}"
                            , "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            // The notification address list is validated only when notification mails are switched
            // on. The IsMail check with ',' as separator has to pass for the comma-separated list
            // the tooltip describes.
            if (ce_BildirimMailiOnay.Checked)
            {
                if (!txtCevapMailHesapAdi.Text.IsMail(','))
                {
                    MessageBox.Show("Lütfen bildirimin gönderilemesini istediğiniz mail adres(ler)inizi kontrol ediniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    xtraTabControl1.SelectedTabPage = tp_ProgramTanimlari;
                    txtCevapMailHesapAdi.Focus();
                    return;
                }
            }

            // The copy address field is optional. Blank text skips the check, and any non-blank
            // text must pass the same comma-list check.
            if (!string.IsNullOrWhiteSpace(txtIkinciMailHesapAdi.Text) && !txtIkinciMailHesapAdi.Text.IsMail(','))
            {
                MessageBox.Show("Lütfen ikinci mail adres(ler)inizi kontrol ediniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                xtraTabControl1.SelectedTabPage = tp_ProgramTanimlari;
                txtIkinciMailHesapAdi.Focus();
                return;
            }

            // When the logo path fails the existence check, PerformClick raises the editor's
            // ButtonClick event. That runs txtFirmaLogosu_ButtonClick, so the file dialog opens
            // right after the message.
            if (!FileOperation.FileExists(txtFirmaLogosu.Text))
            {
                UIClass.MesajGoster($"Firma logosu belirtilen yolda yok, parametreleri kontrol ediniz.\n\nBelirtilen yol: {txtFirmaLogosu.Text}", "Parametreler Kayıt Edilemedi.", SystemIcons.Error, 3000); txtFirmaLogosu.PerformClick(new EditorButton()); return;
            }
            // Same rule for the signature image. Because the logo is checked first, a missing logo
            // hides a missing signature until the logo is fixed.
            if (!FileOperation.FileExists(txtFirmaImzasi.Text))
            {
                UIClass.MesajGoster($"Firma imza görseli belirtilen yolda yok, parametreleri kontrol ediniz.\n\nBelirtilen yol: {txtFirmaImzasi.Text}", "Parametreler Kayıt Edilemedi.", SystemIcons.Error, 3000); txtFirmaImzasi.PerformClick(new EditorButton()); return;
            }

            // The outer try catches failures in building or opening the connection. The inner try
            // catches failures from the UPDATE, the parsing and the Ba/Bs step. Either way the
            // error is shown and the form stays open.
            try
            {
                // The using declaration keeps the connection open until the end of the outer try
                // block, and both the UPDATE and the session copy run inside it.
                using var connection = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));

                connection.Open();

                try
                {
                    // The UPDATE only changes a row that already exists for the branch. The
                    // affected-row count is not read, so the session copy and the Ba/Bs step run
                    // even when no row matched.
                    var command = new SqlCommand(@"UPDATE [dbo].[_Lannezo_Mutabakat_Parametreler]
   SET [txtFirmaUnvani] = @txtFirmaUnvani
      ,[txtFirmaLogosu] = @txtFirmaLogosu
      ,[txtFirmaImzasi] = @txtFirmaImzasi
      ,[txtCevaplamaUygulamasi] = @txtCevaplamaUygulamasi
      ,[txtFirmaMailHesapAdi] = @txtFirmaMailHesapAdi
      ,[txtFirmaMailHesapSifresi] = @txtFirmaMailHesapSifresi
      ,[txtFirmaSMTP] = @txtFirmaSMTP
      ,[txtFirmaSMTPPort] = @txtFirmaSMTPPort
      ,[txtSSL] = @txtSSL
      ,[txtCaharSifirBakiyeler] = @txtCaharSifirBakiyeler
      ,[txtCaharSonAyIslemGorenler] = @txtCaharSonAyIslemGorenler
      ,[txtBaBsCarilerBirlessin] = @txtBaBsCarilerBirlessin
      ,[txtMailIletisimden] = @txtMailIletisimden
      ,[txtIletisimDuyuruKodu] = @txtIletisimDuyuruKodu
      ,[txtKacAy] = @txtKacAy
      ,[txtCanli] = @txtCanli
      ,[txtCevapMailHesapAdi] = @txtCevapMailHesapAdi
      ,[txtCariEkstreTumYilMi] = @txtCariEkstreTumYilMi
      ,[txtCariEkstreKacAy] = @txtCariEkstreKacAy
      ,[txtIkinciMailHesapAdi] = @txtIkinciMailHesapAdi
      ,[txtFirmaMailKullaniciAdi] = @txtFirmaMailKullaniciAdi
      ,[txtBaBsyiUygulamaHesaplasin] = @txtBaBsyiUygulamaHesaplasin
      ,[txtBaBsUstLimit] = @txtBaBsUstLimit
      ,[txtBagimsizKurulBelgesiGonder] = @txtBagimsizKurulBelgesiGonder
      ,[txtBagimsizKurulAdi] = @txtBagimsizKurulAdi
      ,[txtBagimsizKurulAdresi] = @txtBagimsizKurulAdresi
      ,[txtBagimsizKurulFax] = @txtBagimsizKurulFax
      ,[txtCariEkstreDetayli] = @txtCariEkstreDetayli
      ,[txtTasarimMail1] = @txtTasarimMail1
      ,[txtTasarimMail2] = @txtTasarimMail2
      ,[txtTasarimFax1] = @txtTasarimFax1
      ,[txtTasarimFax2] = @txtTasarimFax2
      ,[txtCevaplamaLinkiBoyutu] = @txtCevaplamaLinkiBoyutu
      ,[txtCevaplamaLinkiUstteMi] = @txtCevaplamaLinkiUstteMi
      ,[ceMerkezSubeOlarakCalis] = @ceMerkezSubeOlarakCalis
      ,[ce_DovizliTabloKullan] = @ce_DovizliTabloKullan
      ,[txt_DovizliTabloFiltresi] = @txt_DovizliTabloFiltresi
      ,[ce_BildirimMailiOnay] = @ce_BildirimMailiOnay
      ,[ce_BildirimMailEkineOnay] = @ce_BildirimMailEkineOnay
      ,[ce_BagliCarileriTekGoster] = @ce_BagliCarileriTekGoster
 WHERE SubeKodu = @SubeKodu 
", connection);

                    // The branch code is the only key, so every branch of a company has its own
                    // row.
                    command.Parameters.Add("@SubeKodu", SqlDbType.Int);
                    command.Parameters["@SubeKodu"].Value = _eSessions.SubeKodu;

                    // Each VarChar size caps how much text is sent for that column.
                    command.Parameters.Add("@txtFirmaUnvani", SqlDbType.VarChar, 255);
                    command.Parameters["@txtFirmaUnvani"].Value = txtFirmaUnvani.Text;

                    command.Parameters.Add("@txtFirmaLogosu", SqlDbType.VarChar, 255);
                    command.Parameters["@txtFirmaLogosu"].Value = txtFirmaLogosu.Text;

                    command.Parameters.Add("@txtFirmaImzasi", SqlDbType.VarChar, 255);
                    command.Parameters["@txtFirmaImzasi"].Value = txtFirmaImzasi.Text;

                    command.Parameters.Add("@txtCevaplamaUygulamasi", SqlDbType.VarChar, 255);
                    command.Parameters["@txtCevaplamaUygulamasi"].Value = txtCevaplamaUygulamasi.Text;

                    command.Parameters.Add("@txtFirmaMailHesapAdi", SqlDbType.VarChar, 150);
                    command.Parameters["@txtFirmaMailHesapAdi"].Value = txtFirmaMailHesapAdi.Text;

                    command.Parameters.Add("@txtFirmaMailHesapSifresi", SqlDbType.VarChar, 50);
                    command.Parameters["@txtFirmaMailHesapSifresi"].Value = txtFirmaMailHesapSifresi.Text;

                    command.Parameters.Add("@txtFirmaSMTP", SqlDbType.VarChar, 150);
                    command.Parameters["@txtFirmaSMTP"].Value = txtFirmaSMTP.Text;

                    command.Parameters.Add("@txtFirmaSMTPPort", SqlDbType.VarChar, 50);
                    command.Parameters["@txtFirmaSMTPPort"].Value = txtFirmaSMTPPort.Text;

                    // Checkbox states go to the database as Bit values taken from Checked.
                    command.Parameters.Add("@txtSSL", SqlDbType.Bit);
                    command.Parameters["@txtSSL"].Value = txtSSL.Checked;

                    command.Parameters.Add("@txtCaharSifirBakiyeler", SqlDbType.Bit);
                    command.Parameters["@txtCaharSifirBakiyeler"].Value = txtCaharSifirBakiyeler.Checked;

                    command.Parameters.Add("@txtCaharSonAyIslemGorenler", SqlDbType.Bit);
                    command.Parameters["@txtCaharSonAyIslemGorenler"].Value = txtCaharSonAyIslemGorenler.Checked;

                    command.Parameters.Add("@txtBaBsCarilerBirlessin", SqlDbType.Bit);
                    command.Parameters["@txtBaBsCarilerBirlessin"].Value = txtBaBsCarilerBirlessin.Checked;

                    command.Parameters.Add("@txtMailIletisimden", SqlDbType.Bit);
                    command.Parameters["@txtMailIletisimden"].Value = txtMailIletisimden.Checked;

                    command.Parameters.Add("@txtIletisimDuyuruKodu", SqlDbType.VarChar, 50);
                    command.Parameters["@txtIletisimDuyuruKodu"].Value = txtIletisimDuyuruKodu.Text;

                    // Month counts are sent as text. They are only turned into numbers later, when
                    // copied into the session.
                    command.Parameters.Add("@txtKacAy", SqlDbType.VarChar, 50);
                    command.Parameters["@txtKacAy"].Value = txtKacAy.Text;

                    command.Parameters.Add("@txtCanli", SqlDbType.Bit);
                    command.Parameters["@txtCanli"].Value = txtCanli.Checked;

                    command.Parameters.Add("@txtCevapMailHesapAdi", SqlDbType.VarChar, 150);
                    command.Parameters["@txtCevapMailHesapAdi"].Value = txtCevapMailHesapAdi.Text;

                    command.Parameters.Add("@txtCariEkstreTumYilMi", SqlDbType.Bit);
                    command.Parameters["@txtCariEkstreTumYilMi"].Value = txtCariEkstreTumYilMi.Checked;

                    command.Parameters.Add("@txtCariEkstreKacAy", SqlDbType.VarChar, 50);
                    command.Parameters["@txtCariEkstreKacAy"].Value = txtCariEkstreKacAy.Text;

                    command.Parameters.Add("@txtIkinciMailHesapAdi", SqlDbType.VarChar, 150);
                    command.Parameters["@txtIkinciMailHesapAdi"].Value = txtIkinciMailHesapAdi.Text;

                    command.Parameters.Add("@txtFirmaMailKullaniciAdi", SqlDbType.VarChar, 150);
                    command.Parameters["@txtFirmaMailKullaniciAdi"].Value = txtFirmaMailKullaniciAdi.Text;

                    // Load never reads this column back. There the hidden checkbox and the session
                    // value are both forced to false.
                    command.Parameters.Add("@txtBaBsyiUygulamaHesaplasin", SqlDbType.VarChar, 150);
                    command.Parameters["@txtBaBsyiUygulamaHesaplasin"].Value = txtBaBsyiUygulamaHesaplasin.Checked;

                    command.Parameters.Add("@txtBaBsUstLimit", SqlDbType.Decimal);
                    // Either separator is read as the decimal point, whatever the current culture
                    // (Load writes the current culture's). Empty text throws before the UPDATE runs.
                    command.Parameters["@txtBaBsUstLimit"].Value = decimal.Parse(txtBaBsUstLimit.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

                    command.Parameters.Add("@txtBagimsizKurulBelgesiGonder", SqlDbType.Bit);
                    command.Parameters["@txtBagimsizKurulBelgesiGonder"].Value = txtBagimsizKurulBelgesiGonder.Checked;

                    command.Parameters.Add("@txtBagimsizKurulAdi", SqlDbType.VarChar, 150);
                    command.Parameters["@txtBagimsizKurulAdi"].Value = txtBagimsizKurulAdi.Text;

                    command.Parameters.Add("@txtBagimsizKurulAdresi", SqlDbType.VarChar, 250);
                    command.Parameters["@txtBagimsizKurulAdresi"].Value = txtBagimsizKurulAdresi.Text;

                    command.Parameters.Add("@txtBagimsizKurulFax", SqlDbType.VarChar, 50);
                    command.Parameters["@txtBagimsizKurulFax"].Value = txtBagimsizKurulFax.Text;

                    command.Parameters.Add("@txtCariEkstreDetayli", SqlDbType.Bit);
                    command.Parameters["@txtCariEkstreDetayli"].Value = txtCariEkstreDetayli.Checked;

                    command.Parameters.Add("@txtTasarimMail1", SqlDbType.VarChar, 150);
                    command.Parameters["@txtTasarimMail1"].Value = txtTasarimMail1.Text;

                    command.Parameters.Add("@txtTasarimMail2", SqlDbType.VarChar, 150);
                    command.Parameters["@txtTasarimMail2"].Value = txtTasarimMail2.Text;

                    command.Parameters.Add("@txtTasarimFax1", SqlDbType.VarChar, 50);
                    command.Parameters["@txtTasarimFax1"].Value = txtTasarimFax1.Text;

                    command.Parameters.Add("@txtTasarimFax2", SqlDbType.VarChar, 50);
                    command.Parameters["@txtTasarimFax2"].Value = txtTasarimFax2.Text;

                    // Parsed the same way as the upper limit. Load writes the size with "f1" in
                    // the current culture, for example "12,5", and the comma replacement turns it
                    // into 12.5m. Empty text throws FormatException, which lands in the inner
                    // catch before anything is written.
                    command.Parameters.Add("@txtCevaplamaLinkiBoyutu", SqlDbType.Decimal);
                    command.Parameters["@txtCevaplamaLinkiBoyutu"].Value = decimal.Parse(txtCevaplamaLinkiBoyutu.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);

                    command.Parameters.Add("@txtCevaplamaLinkiUstteMi", SqlDbType.Bit);
                    command.Parameters["@txtCevaplamaLinkiUstteMi"].Value = txtCevaplamaLinkiUstteMi.Checked;

                    command.Parameters.Add("@ceMerkezSubeOlarakCalis", SqlDbType.Bit);
                    command.Parameters["@ceMerkezSubeOlarakCalis"].Value = ceMerkezSubeOlarakCalis.Checked;

                    command.Parameters.Add("@ce_DovizliTabloKullan", SqlDbType.Bit);
                    command.Parameters["@ce_DovizliTabloKullan"].Value = ce_DovizliTabloKullan.Checked;

                    // No size is given, so the length is taken from the value and a long filter is
                    // not cut.
                    command.Parameters.Add("@txt_DovizliTabloFiltresi", SqlDbType.VarChar);
                    command.Parameters["@txt_DovizliTabloFiltresi"].Value = txt_DovizliTabloFiltresi.Text;

                    command.Parameters.Add("@ce_BildirimMailiOnay", SqlDbType.Bit);
                    command.Parameters["@ce_BildirimMailiOnay"].Value = ce_BildirimMailiOnay.Checked;

                    command.Parameters.Add("@ce_BildirimMailEkineOnay", SqlDbType.Bit);
                    command.Parameters["@ce_BildirimMailEkineOnay"].Value = ce_BildirimMailEkineOnay.Checked;

                    command.Parameters.Add("@ce_BagliCarileriTekGoster", SqlDbType.Bit);
                    command.Parameters["@ce_BagliCarileriTekGoster"].Value = ce_BagliCarileriTekGoster.Checked;

                    // The row is written before the session copy below. If a later step throws,
                    // the database already holds the new values.
                    command.ExecuteNonQuery();
                    command.Dispose();

                    // Copies the new values into _eSessions so the running program can use them
                    // without reloading. The message at the end still asks the user to reopen open
                    // modules.
                    _eSessions.txtFirmaUnvani = txtFirmaUnvani.Text;
                    _eSessions.txtFirmaLogosu = txtFirmaLogosu.Text;
                    _eSessions.txtFirmaImzasi = txtFirmaImzasi.Text;

                    _eSessions.txtCevaplamaUygulamasi = txtCevaplamaUygulamasi.Text;
                    _eSessions.txtFirmaMailHesapAdi = txtFirmaMailHesapAdi.Text;
                    _eSessions.txtFirmaMailHesapSifresi = txtFirmaMailHesapSifresi.Text;
                    _eSessions.txtFirmaSMTP = txtFirmaSMTP.Text;
                    _eSessions.txtFirmaSMTPPort = txtFirmaSMTPPort.Text;
                    _eSessions.txtSSL = txtSSL.Checked;
                    _eSessions.txtCaharSifirBakiyeler = txtCaharSifirBakiyeler.Checked;
                    _eSessions.txtCaharSonAyIslemGorenler = txtCaharSonAyIslemGorenler.Checked;
                    _eSessions.txtBaBsCarilerBirlessin = txtBaBsCarilerBirlessin.Checked;
                    _eSessions.txtMailIletisimden = txtMailIletisimden.Checked;
                    _eSessions.txtIletisimDuyuruKodu = txtIletisimDuyuruKodu.Text;
                    // int.Parse throws on blank or non-numeric text. The row is already saved by
                    // then, the fields copied before this line keep their new values, and the
                    // inner catch shows the error and leaves the form open.
                    _eSessions.txtKacAy = int.Parse(txtKacAy.Text);
                    _eSessions.txtCanli = txtCanli.Checked;
                    _eSessions.txtCevapMailHesapAdi = txtCevapMailHesapAdi.Text;
                    _eSessions.txtCariEkstreTumYilMi = txtCariEkstreTumYilMi.Checked;
                    _eSessions.txtCariEkstreAySayisi = int.Parse(txtCariEkstreKacAy.Text);
                    _eSessions.txtIkinciMailHesapAdi = txtIkinciMailHesapAdi.Text;
                    _eSessions.txtFirmaMailKullaniciAdi = txtFirmaMailKullaniciAdi.Text;
                    // Forced to false, matching Load, whatever the hidden checkbox holds.
                    _eSessions.txtBaBsyiUygulamaHesaplasin = false;
                    // Reuses the decimal already parsed into the parameter instead of parsing the
                    // text again. The cast works because Value holds a boxed decimal.
                    _eSessions.txtBaBsUstLimit = (decimal)command.Parameters["@txtBaBsUstLimit"].Value;
                    _eSessions.txtBagimsizKurulBelgesiGonder = txtBagimsizKurulBelgesiGonder.Checked;
                    _eSessions.txtBagimsizKurulAdi = txtBagimsizKurulAdi.Text;
                    _eSessions.txtBagimsizKurulAdresi = txtBagimsizKurulAdresi.Text;
                    _eSessions.txtBagimsizKurulFax = txtBagimsizKurulFax.Text;
                    _eSessions.txtCariEkstreDetayli = txtCariEkstreDetayli.Checked;
                    _eSessions.txtTasarimMail1 = txtTasarimMail1.Text;
                    _eSessions.txtTasarimMail2 = txtTasarimMail2.Text;
                    _eSessions.txtTasarimFax1 = txtTasarimFax1.Text;
                    _eSessions.txtTasarimFax2 = txtTasarimFax2.Text;
                    _eSessions.txtCevaplamaLinkiBoyutu = (decimal)command.Parameters["@txtCevaplamaLinkiBoyutu"].Value;
                    _eSessions.txtCevaplamaLinkiUstteMi = txtCevaplamaLinkiUstteMi.Checked;
                    _eSessions.ceMerkezSubeOlarakCalis = ceMerkezSubeOlarakCalis.Checked;
                    _eSessions.ce_DovizliTabloKullan = ce_DovizliTabloKullan.Checked;
                    _eSessions.txt_DovizliTabloFiltresi = txt_DovizliTabloFiltresi.Text;
                    _eSessions.ce_BildirimMailiOnay = ce_BildirimMailiOnay.Checked;
                    _eSessions.ce_BildirimMailEkineOnay = ce_BildirimMailEkineOnay.Checked;
                    _eSessions.ce_BagliCarileriTekGoster = ce_BagliCarileriTekGoster.Checked;

                    // The Ba/Bs object is rebuilt on every successful save. Its exceptions go to
                    // the inner catch, so the form stays open even though the row and the session
                    // are already updated.
                    BaBsProcedureOlustur();

                    // Close only runs when every step above completed without an exception.
                    MessageBox.Show("Parametreler güncellendi.\nLütfen açık modülleri kapatıp tekrar açın.");
                    this.Close();
                }
                catch (Exception xx)
                {
                    // GetBaseException gives the innermost exception, and ToString includes its
                    // stack trace.
                    MessageBox.Show(xx.GetBaseException().ToString());
                }
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.GetBaseException().ToString()); return;
            }
        }

        /// <summary>
        /// Chooses one of two script files depending on whether Ba/Bs entries are merged, then
        /// either creates the object or alters it. Relative file names are resolved against the
        /// process's current directory.
        /// </summary>
        private void BaBsProcedureOlustur()
        {
            using SqlConnection conn = new SqlConnection(_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
            // The connection stays open until the method returns, because of the using
            // declaration.
            conn.Open();

            string scrProcedure = "";

            try
            {
                if (txtBaBsCarilerBirlessin.Checked)
                {
                    using (System.IO.StreamReader FILE = new System.IO.StreamReader("scrBaBsBir.txt"))
                    {
                        scrProcedure = FILE.ReadToEnd();
                    }
                }
                else
                {
                    using (System.IO.StreamReader FILE = new System.IO.StreamReader("scrBaBs.txt"))
                    {
                        scrProcedure = FILE.ReadToEnd();
                    }
                }
            }
            catch (Exception xx)
            {
                // After a read failure scrProcedure stays empty and the method still goes on to
                // execute it. A SqlCommand with empty text throws, and that exception reaches the
                // caller's inner catch.
                MessageBox.Show("BA/BS Scrip dosyası okunamadı...\n" + xx.Message);
            }

            // ViewVarmi returns 0 both when no object with that name exists and when its own query
            // fails. Either way the script runs unchanged, as a create.
            if (ViewVarmi("_Lannezo_Mutabakat_CariBaBs") == 0)
            {
                SqlCommand commandProcedure = new SqlCommand(scrProcedure, conn);
                commandProcedure.ExecuteNonQuery();
                commandProcedure.Dispose();
            }
            else
            {
                // Replace is ordinal and case-sensitive. It turns every lowercase "create" in the
                // script into "alter", so the script must write its leading keyword in lowercase
                // for this path to alter rather than create.
                SqlCommand commandProcedure = new SqlCommand(scrProcedure.Replace("create", "alter"), conn);
                commandProcedure.ExecuteNonQuery();
                commandProcedure.Dispose();
            }
        }
        /// <summary>
        /// Returns how many rows in sysobjects have the given name, for any object type. It uses
        /// its own connection, separate from the caller's open one, and returns 0 on any exception.
        /// </summary>
        private int ViewVarmi(string _viewName)
        {
            int count = 0;
            SqlConnection mySqlConnection = null;
            SqlCommand mySqlCommand = null;

            try
            {
                string connstr = (_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                mySqlConnection = new SqlConnection(connstr);
                mySqlConnection.Open();

                // The name is matched exactly through a parameter. A count above 0 only means some
                // object of that name exists.
                string strSql = "SELECT count(name) FROM sysobjects WHERE name = @name";

                mySqlCommand = new SqlCommand(strSql);
                mySqlCommand.Connection = mySqlConnection;

                // Names longer than 50 characters would be cut to 50 by the parameter size.
                mySqlCommand.Parameters.Add("@name", SqlDbType.VarChar, 50);
                mySqlCommand.Parameters["@name"].Value = _viewName;

                // COUNT returns an int, so the unboxing cast matches what ExecuteScalar returns.
                count = (Int32)mySqlCommand.ExecuteScalar();

                mySqlCommand.Dispose();
                mySqlConnection.Dispose();
                return count;
            }
            catch (Exception)
            {
                mySqlCommand?.Dispose();
                mySqlConnection?.Dispose();
                return 0;
            }
        }

        /// <summary>
        /// The two handler calls first set visibility and enabled state from the designer defaults,
        /// in case no row is found. Setting a checkbox from the row later raises its CheckedChanged
        /// again, but only if the value changes.
        /// </summary>
        private void frmSirketParametreleri_Load(object sender, System.EventArgs e)
        {
            ce_DovizliTabloKullan_CheckedChanged(ce_DovizliTabloKullan, new EventArgs());
            ce_BildirimMailiOnay_CheckedChanged(ce_BildirimMailiOnay, new EventArgs());

            try
            {
                string connstr = (_eSessions.ConnectionString.Replace("Initial Catalog=NETSIS", "Initial Catalog=" + _eSessions.Sirket));
                using SqlConnection connection = new SqlConnection(connstr);
                connection.Open();

                // TOP 1 means the loop below runs once or not at all. With no row for the branch,
                // the designer defaults stay in the editors.
                string sqlstr = "SELECT TOP 1 * FROM [dbo].[_Lannezo_Mutabakat_Parametreler] WHERE SubeKodu = @SubeKodu";
                SqlCommand sqlcomm = new SqlCommand(sqlstr, connection);

                // The parameter type is inferred from the type of _eSessions.SubeKodu.
                SqlParameter prm0 = new SqlParameter("@SubeKodu", _eSessions.SubeKodu);
                sqlcomm.Parameters.Add(prm0);

                SqlDataReader dataReader = sqlcomm.ExecuteReader();

                while (dataReader.Read())
                {
                    txtFirmaUnvani.Text = dataReader["txtFirmaUnvani"].ToString();
                    txtFirmaLogosu.Text = dataReader["txtFirmaLogosu"].ToString();
                    txtFirmaImzasi.Text = dataReader["txtFirmaImzasi"].ToString();

                    txtCevaplamaUygulamasi.Text = dataReader["txtCevaplamaUygulamasi"].ToString();
                    txtFirmaMailHesapAdi.Text = dataReader["txtFirmaMailHesapAdi"].ToString();
                    txtFirmaMailHesapSifresi.Text = dataReader["txtFirmaMailHesapSifresi"].ToString();
                    txtFirmaSMTP.Text = dataReader["txtFirmaSMTP"].ToString();
                    txtFirmaSMTPPort.Text = dataReader["txtFirmaSMTPPort"].ToString();
                    // A bit column's ToString gives "True" or "False". A NULL gives "", and
                    // Boolean.Parse throws on it. The catch below then shows the error, and the
                    // editors after the failing one keep their defaults.
                    txtSSL.Checked = Boolean.Parse(dataReader["txtSSL"].ToString());
                    // If this value changes, txtCaharSifirBakiyeler_CheckedChanged runs and clears
                    // txtCaharSonAyIslemGorenler. That is why the next line has to come after this
                    // one, or the loaded value would be wiped.
                    txtCaharSifirBakiyeler.Checked = Boolean.Parse(dataReader["txtCaharSifirBakiyeler"].ToString());
                    txtCaharSonAyIslemGorenler.Checked = Boolean.Parse(dataReader["txtCaharSonAyIslemGorenler"].ToString());
                    txtBaBsCarilerBirlessin.Checked = Boolean.Parse(dataReader["txtBaBsCarilerBirlessin"].ToString());
                    txtMailIletisimden.Checked = Boolean.Parse(dataReader["txtMailIletisimden"].ToString());
                    txtIletisimDuyuruKodu.Text = dataReader["txtIletisimDuyuruKodu"].ToString();
                    txtKacAy.Text = dataReader["txtKacAy"].ToString();
                    txtCanli.Checked = Boolean.Parse(dataReader["txtCanli"].ToString());
                    txtCevapMailHesapAdi.Text = dataReader["txtCevapMailHesapAdi"].ToString();
                    // Changing this checkbox raises its handler, which enables or disables the
                    // month-count editor and its labels.
                    txtCariEkstreTumYilMi.Checked = Boolean.Parse(dataReader["txtCariEkstreTumYilMi"].ToString());
                    txtCariEkstreKacAy.Text = dataReader["txtCariEkstreKacAy"].ToString();
                    txtIkinciMailHesapAdi.Text = dataReader["txtIkinciMailHesapAdi"].ToString();
                    txtFirmaMailKullaniciAdi.Text = dataReader["txtFirmaMailKullaniciAdi"].ToString();
                    txtBaBsyiUygulamaHesaplasin.Checked = false;
                    // The cast needs a non-null decimal column. "f0" writes no decimal separator,
                    // for example 1500.00 becomes "1500", so the text fits the editor's
                    // digits-only mask.
                    txtBaBsUstLimit.Text = ((decimal)dataReader["txtBaBsUstLimit"]).ToString("f0");
                    txtBagimsizKurulBelgesiGonder.Checked = Boolean.Parse(dataReader["txtBagimsizKurulBelgesiGonder"].ToString());
                    txtBagimsizKurulAdi.Text = dataReader["txtBagimsizKurulAdi"].ToString();
                    txtBagimsizKurulAdresi.Text = dataReader["txtBagimsizKurulAdresi"].ToString();
                    txtBagimsizKurulFax.Text = dataReader["txtBagimsizKurulFax"].ToString();
                    txtCariEkstreDetayli.Checked = Boolean.Parse(dataReader["txtCariEkstreDetayli"].ToString());

                    txtTasarimMail1.Text = dataReader["txtTasarimMail1"].ToString();
                    txtTasarimMail2.Text = dataReader["txtTasarimMail2"].ToString();
                    txtTasarimFax1.Text = dataReader["txtTasarimFax1"].ToString();
                    txtTasarimFax2.Text = dataReader["txtTasarimFax2"].ToString();
                    // "f1" uses the current culture, so 10 becomes "10,0" or "10.0". The save path
                    // accepts both separators.
                    txtCevaplamaLinkiBoyutu.Text = ((decimal)dataReader["txtCevaplamaLinkiBoyutu"]).ToString("f1");
                    txtCevaplamaLinkiUstteMi.Checked = Boolean.Parse(dataReader["txtCevaplamaLinkiUstteMi"].ToString());
                    ceMerkezSubeOlarakCalis.Checked = Boolean.Parse(dataReader["ceMerkezSubeOlarakCalis"].ToString());
                    ce_DovizliTabloKullan.Checked = Boolean.Parse(dataReader["ce_DovizliTabloKullan"]?.ToString());
                    txt_DovizliTabloFiltresi.Text = dataReader["txt_DovizliTabloFiltresi"]?.ToString();
                    ce_BildirimMailiOnay.Checked = dataReader["ce_BildirimMailiOnay"].ToBool();
                    ce_BildirimMailEkineOnay.Checked = dataReader["ce_BildirimMailEkineOnay"].ToBool();
                    ce_BagliCarileriTekGoster.Checked = dataReader["ce_BagliCarileriTekGoster"].ToBool();
                }
                dataReader.Dispose();

                sqlcomm.Dispose();

                // Sets the enabled state directly, which also covers the case where the loaded
                // value matched the default and the handler never ran.
                if (!txtCaharSifirBakiyeler.Checked)
                {
                    txtCaharSonAyIslemGorenler.Enabled = false;
                    txtKacAy.Enabled = false;
                }
                else
                {
                    txtCaharSonAyIslemGorenler.Enabled = true;
                    txtKacAy.Enabled = true;
                }
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.GetBaseException().ToString());
            }

            // A non-empty address list that passes the IsMail check turns notification mails on,
            // even if the stored flag was false. Checking the box also fires its handler, which
            // enables the address editor.
            if (!string.IsNullOrWhiteSpace(txtCevapMailHesapAdi.Text) && txtCevapMailHesapAdi.Text.IsMail(','))
            {
                ce_BildirimMailiOnay.Checked = true;
            }
        }

        /// <summary>
        /// Opens a file picker starting from the current path and writes the chosen path back only
        /// on OK. Cancel leaves the text as it was. The save path also calls this handler when the
        /// logo file is missing.
        /// </summary>
        private void txtFirmaLogosu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Firma Logosu Dosyası Seçin...";
            openFileDialog1.FileName = txtFirmaLogosu.Text;
            // The first filter entry lists image extensions and the second allows any file.
            // FilterIndex is 1-based, so the dialog opens on the image filter.
            openFileDialog1.Filter = "Resim dosyaları (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png|Tüm Dosyalar(*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFirmaLogosu.Text = openFileDialog1.FileName;
                // Processes pending window messages right after the text changes.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Same behaviour as the logo picker, but for the signature image path.
        /// </summary>
        private void txtFirmaImzasi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Firma İmzası Dosyası Seçin...";
            openFileDialog1.FileName = txtFirmaImzasi.Text;
            openFileDialog1.Filter = "Resim dosyaları (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png|Tüm Dosyalar(*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFirmaImzasi.Text = openFileDialog1.FileName;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Both branches clear txtCaharSonAyIslemGorenler, so any toggle of this box resets that
        /// option and the user has to tick it again. Unchecking also disables the month-count
        /// editor and its label.
        /// </summary>
        private void txtCaharSifirBakiyeler_CheckedChanged(object sender, EventArgs e)
        {
            if (!txtCaharSifirBakiyeler.Checked)
            {
                txtCaharSonAyIslemGorenler.Enabled = false;
                txtCaharSonAyIslemGorenler.Checked = false;
                txtKacAy.Enabled = false;
                labelControl11.Enabled = false;
            }
            else
            {
                txtCaharSonAyIslemGorenler.Enabled = true;
                txtCaharSonAyIslemGorenler.Checked = false;
                txtKacAy.Enabled = true;
                labelControl11.Enabled = true;
            }
        }

        private void txtCaharSonAyIslemGorenler_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing the whole year disables the month count and its two labels. The month count is
        /// still saved and still has to parse as an int on save.
        /// </summary>
        private void txtCariEkstreTumYilMi_CheckedChanged(object sender, EventArgs e)
        {
            if (txtCariEkstreTumYilMi.Checked)
            {
                txtCariEkstreKacAy.Enabled = false;
                txtCariEkstreSonAyGonder.Enabled = false;
                txtCariEkstreLabel.Enabled = false;
            }
            else
            {
                txtCariEkstreKacAy.Enabled = true;
                txtCariEkstreSonAyGonder.Enabled = true;
                txtCariEkstreLabel.Enabled = true;
            }
        }

        /// <summary>
        /// Pressing the left button shows the password: '\0' turns masking off. Other mouse buttons
        /// are ignored.
        /// </summary>
        private void btnSifreyiGoster_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.txtFirmaMailHesapSifresi.Properties.PasswordChar = '\0';
        }

        /// <summary>
        /// Releasing the left button masks the password again with '*'.
        /// </summary>
        private void btnSifreyiGoster_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.txtFirmaMailHesapSifresi.Properties.PasswordChar = '*';
        }

        /// <summary>
        /// Sends a test mail using the editors' current, possibly unsaved, values. A blank user
        /// name falls back to the sender address. The port must parse as an int before any send is
        /// tried.
        /// </summary>
        private void btnMailTest_Click(object sender, EventArgs e)
        {
            string kullaniciAdi = string.IsNullOrWhiteSpace(txtFirmaMailKullaniciAdi.Text) ? txtFirmaMailHesapAdi.Text : txtFirmaMailKullaniciAdi.Text;

            // The login name, password, sender address and company title must all be non-blank,
            // and the port a number, before a send is tried.
            if (string.IsNullOrWhiteSpace(kullaniciAdi) || string.IsNullOrWhiteSpace(txtFirmaMailHesapSifresi.Text) || string.IsNullOrWhiteSpace(txtFirmaMailHesapAdi.Text) || string.IsNullOrWhiteSpace(txtFirmaUnvani.Text) || !int.TryParse(txtFirmaSMTPPort.Text, out int port))
            {
                MessageBox.Show("Mail parametrelerinizi kontrol ediniz.");
                return;
            }
            // The button is disabled while the send runs and re-enabled after the result message.
            btnMailTest.Enabled = false;

            // The test mail goes to the sender address and logs in with the user name.
            MailSendStatus mailGonderDurum = Methods.MailGonder(txtFirmaUnvani.Text + " - Mutabakat Test Maili - " + DateTime.Now, @"Mutabakat uygulamanızın mail parametreleri doğru yapılandırılmıştır."
                , txtFirmaMailHesapAdi.Text, txtFirmaSMTP.Text, port, txtSSL.Checked, kullaniciAdi
                , txtFirmaMailHesapSifresi.Text, txtFirmaMailHesapAdi.Text, txtFirmaUnvani.Text, null, null, "", "");

            // MailSendStatus.Durum reports success. On failure, Mesaj is appended to the error
            // text.
            if (mailGonderDurum.Durum)
            {
                MessageBox.Show("Mail gönderim işlemi başarılı");
            }
            else
            {
                MessageBox.Show("Gönderim sırasında hata oluştu. Mail parametrelerinizi kontrol ediniz.\n" + mailGonderDurum.Mesaj);
            }
            btnMailTest.Enabled = true;
        }

        /// <summary>
        /// A chained assignment gives all five currency-filter controls the same Visible value,
        /// taken from the checkbox.
        /// </summary>
        private void ce_DovizliTabloKullan_CheckedChanged(object sender, EventArgs e)
        {
            txt_DovizliTabloFiltresi.Visible = lbl_DovizliCariFiltresi.Visible = lbl_DovizliCariFiltresiBilgi.Visible =
                labelControl25.Visible = txt_DovizliTabloFiltresiCariKoduDegeri.Visible = ce_DovizliTabloKullan.Checked;
        }

        /// <summary>
        /// The notification address editor can only be edited while notification mails are switched
        /// on.
        /// </summary>
        private void ce_BildirimMailiOnay_CheckedChanged(object sender, EventArgs e)
        {
            txtCevapMailHesapAdi.Enabled = ce_BildirimMailiOnay.Checked;
        }
    }
}
