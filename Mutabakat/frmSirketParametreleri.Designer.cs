namespace Mutabakat
{
    partial class frmSirketParametreleri
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tp_SirketBilgileri = new DevExpress.XtraTab.XtraTabPage();
            this.txtCanli = new DevExpress.XtraEditors.CheckEdit();
            this.btnMailTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnSifreyiGoster = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaMailKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtSSL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaSMTPPort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaSMTP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaMailHesapSifresi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaMailHesapAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtFirmaImzasi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaLogosu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaUnvani = new DevExpress.XtraEditors.TextEdit();
            this.tp_ProgramTanimlari = new DevExpress.XtraTab.XtraTabPage();
            this.ce_BildirimMailEkineOnay = new DevExpress.XtraEditors.CheckEdit();
            this.ce_BildirimMailiOnay = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtIkinciMailHesapAdi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtCevapMailHesapAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtIletisimDuyuruKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtMailIletisimden = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCevaplamaUygulamasi = new DevExpress.XtraEditors.TextEdit();
            this.tp_CariHesap = new DevExpress.XtraTab.XtraTabPage();
            this.ce_BagliCarileriTekGoster = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DovizliTabloFiltresiCariKoduDegeri = new DevExpress.XtraEditors.TextEdit();
            this.lbl_DovizliCariFiltresiBilgi = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DovizliCariFiltresi = new DevExpress.XtraEditors.LabelControl();
            this.txt_DovizliTabloFiltresi = new DevExpress.XtraEditors.TextEdit();
            this.ce_DovizliTabloKullan = new DevExpress.XtraEditors.CheckEdit();
            this.ceMerkezSubeOlarakCalis = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtBagimsizKurulFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtBagimsizKurulAdresi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtBagimsizKurulAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtBagimsizKurulBelgesiGonder = new DevExpress.XtraEditors.CheckEdit();
            this.txtCariEkstreDetayli = new DevExpress.XtraEditors.CheckEdit();
            this.txtCariEkstreSonAyGonder = new DevExpress.XtraEditors.LabelControl();
            this.txtCariEkstreKacAy = new DevExpress.XtraEditors.TextEdit();
            this.txtCariEkstreLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtCariEkstreTumYilMi = new DevExpress.XtraEditors.CheckEdit();
            this.txtKacAy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtCaharSonAyIslemGorenler = new DevExpress.XtraEditors.CheckEdit();
            this.txtCaharSifirBakiyeler = new DevExpress.XtraEditors.CheckEdit();
            this.tp_BaBs = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtBaBsUstLimit = new DevExpress.XtraEditors.TextEdit();
            this.txtBaBsyiUygulamaHesaplasin = new DevExpress.XtraEditors.CheckEdit();
            this.txtBaBsCarilerBirlessin = new DevExpress.XtraEditors.CheckEdit();
            this.tp_Tasarim = new DevExpress.XtraTab.XtraTabPage();
            this.txtCevaplamaLinkiUstteMi = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtCevaplamaLinkiBoyutu = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtTasarimMail1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTasarimFax1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtTasarimMail2 = new DevExpress.XtraEditors.TextEdit();
            this.txtTasarimFax2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl_ParametreBilgi = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tp_SirketBilgileri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaMailKullaniciAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaSMTPPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaSMTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaMailHesapSifresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaMailHesapAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaImzasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaLogosu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaUnvani.Properties)).BeginInit();
            this.tp_ProgramTanimlari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BildirimMailEkineOnay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BildirimMailiOnay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkinciMailHesapAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevapMailHesapAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIletisimDuyuruKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailIletisimden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplamaUygulamasi.Properties)).BeginInit();
            this.tp_CariHesap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BagliCarileriTekGoster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DovizliTabloFiltresiCariKoduDegeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DovizliTabloFiltresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_DovizliTabloKullan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMerkezSubeOlarakCalis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulAdresi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulBelgesiGonder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEkstreDetayli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEkstreKacAy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEkstreTumYilMi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKacAy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaharSonAyIslemGorenler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaharSifirBakiyeler.Properties)).BeginInit();
            this.tp_BaBs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaBsUstLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaBsyiUygulamaHesaplasin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaBsCarilerBirlessin.Properties)).BeginInit();
            this.tp_Tasarim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplamaLinkiUstteMi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplamaLinkiBoyutu.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimMail1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimFax1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimMail2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimFax2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.ImageOptions.ImageUri.Uri = "Save";
            this.btnKapat.Location = new System.Drawing.Point(449, 347);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(135, 38);
            this.btnKapat.TabIndex = 20;
            this.btnKapat.Text = "Kaydet ve Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tp_SirketBilgileri;
            this.xtraTabControl1.Size = new System.Drawing.Size(577, 334);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tp_SirketBilgileri,
            this.tp_ProgramTanimlari,
            this.tp_CariHesap,
            this.tp_BaBs,
            this.tp_Tasarim});
            // 
            // tp_SirketBilgileri
            // 
            this.tp_SirketBilgileri.Controls.Add(this.txtCanli);
            this.tp_SirketBilgileri.Controls.Add(this.btnMailTest);
            this.tp_SirketBilgileri.Controls.Add(this.btnSifreyiGoster);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl15);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaMailKullaniciAdi);
            this.tp_SirketBilgileri.Controls.Add(this.txtSSL);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl7);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl6);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaSMTPPort);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl5);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaSMTP);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl4);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaMailHesapSifresi);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl3);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaMailHesapAdi);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaImzasi);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl10);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaLogosu);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl9);
            this.tp_SirketBilgileri.Controls.Add(this.labelControl1);
            this.tp_SirketBilgileri.Controls.Add(this.txtFirmaUnvani);
            this.tp_SirketBilgileri.Name = "tp_SirketBilgileri";
            this.tp_SirketBilgileri.Size = new System.Drawing.Size(575, 309);
            this.tp_SirketBilgileri.Text = "Şirket Bilgileri";
            // 
            // txtCanli
            // 
            this.txtCanli.Location = new System.Drawing.Point(156, 86);
            this.txtCanli.Name = "txtCanli";
            this.txtCanli.Properties.Caption = "Mail Sistemi Devrede (aktif değilse mail atılmaz)";
            this.txtCanli.Size = new System.Drawing.Size(247, 20);
            this.txtCanli.TabIndex = 23;
            // 
            // btnMailTest
            // 
            this.btnMailTest.ImageOptions.ImageUri.Uri = "Recurrence;Size16x16";
            this.btnMailTest.Location = new System.Drawing.Point(397, 240);
            this.btnMailTest.Name = "btnMailTest";
            this.btnMailTest.Size = new System.Drawing.Size(75, 23);
            this.btnMailTest.TabIndex = 22;
            this.btnMailTest.Text = "Mail Test";
            this.btnMailTest.Click += new System.EventHandler(this.btnMailTest_Click);
            // 
            // btnSifreyiGoster
            // 
            this.btnSifreyiGoster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSifreyiGoster.ImageOptions.ImageUri.Uri = "Show;Size16x16";
            this.btnSifreyiGoster.Location = new System.Drawing.Point(478, 162);
            this.btnSifreyiGoster.Name = "btnSifreyiGoster";
            this.btnSifreyiGoster.Size = new System.Drawing.Size(61, 20);
            this.btnSifreyiGoster.TabIndex = 21;
            this.btnSifreyiGoster.Text = "Göster";
            this.btnSifreyiGoster.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSifreyiGoster_MouseDown);
            this.btnSifreyiGoster.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSifreyiGoster_MouseUp);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(38, 139);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(86, 13);
            this.labelControl15.TabIndex = 16;
            this.labelControl15.Text = "Mail Kullanıcı Adı : ";
            // 
            // txtFirmaMailKullaniciAdi
            // 
            this.txtFirmaMailKullaniciAdi.EditValue = "";
            this.txtFirmaMailKullaniciAdi.Location = new System.Drawing.Point(156, 136);
            this.txtFirmaMailKullaniciAdi.Name = "txtFirmaMailKullaniciAdi";
            this.txtFirmaMailKullaniciAdi.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaMailKullaniciAdi.TabIndex = 7;
            // 
            // txtSSL
            // 
            this.txtSSL.Location = new System.Drawing.Point(156, 240);
            this.txtSSL.Name = "txtSSL";
            this.txtSSL.Properties.Caption = "SSL";
            this.txtSSL.Size = new System.Drawing.Size(75, 20);
            this.txtSSL.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(38, 243);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "SSL :";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(38, 217);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "SMTP Port :";
            // 
            // txtFirmaSMTPPort
            // 
            this.txtFirmaSMTPPort.EditValue = "";
            this.txtFirmaSMTPPort.Location = new System.Drawing.Point(156, 214);
            this.txtFirmaSMTPPort.Name = "txtFirmaSMTPPort";
            this.txtFirmaSMTPPort.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaSMTPPort.TabIndex = 12;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(38, 191);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "SMTP Adresi :";
            // 
            // txtFirmaSMTP
            // 
            this.txtFirmaSMTP.EditValue = "";
            this.txtFirmaSMTP.Location = new System.Drawing.Point(156, 188);
            this.txtFirmaSMTP.Name = "txtFirmaSMTP";
            this.txtFirmaSMTP.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaSMTP.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(38, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Mail Hesap Şifresi : ";
            // 
            // txtFirmaMailHesapSifresi
            // 
            this.txtFirmaMailHesapSifresi.EditValue = "";
            this.txtFirmaMailHesapSifresi.Location = new System.Drawing.Point(156, 162);
            this.txtFirmaMailHesapSifresi.Name = "txtFirmaMailHesapSifresi";
            this.txtFirmaMailHesapSifresi.Properties.PasswordChar = '*';
            this.txtFirmaMailHesapSifresi.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaMailHesapSifresi.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(38, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(108, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Gönderici Mail Adresi : ";
            // 
            // txtFirmaMailHesapAdi
            // 
            this.txtFirmaMailHesapAdi.EditValue = "";
            this.txtFirmaMailHesapAdi.Location = new System.Drawing.Point(156, 111);
            this.txtFirmaMailHesapAdi.Name = "txtFirmaMailHesapAdi";
            this.txtFirmaMailHesapAdi.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaMailHesapAdi.TabIndex = 6;
            // 
            // txtFirmaImzasi
            // 
            this.txtFirmaImzasi.Location = new System.Drawing.Point(156, 62);
            this.txtFirmaImzasi.Name = "txtFirmaImzasi";
            this.txtFirmaImzasi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtFirmaImzasi.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaImzasi.TabIndex = 5;
            this.txtFirmaImzasi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFirmaImzasi_ButtonClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(38, 65);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(62, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "Firma İmza : ";
            // 
            // txtFirmaLogosu
            // 
            this.txtFirmaLogosu.Location = new System.Drawing.Point(156, 36);
            this.txtFirmaLogosu.Name = "txtFirmaLogosu";
            this.txtFirmaLogosu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtFirmaLogosu.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaLogosu.TabIndex = 3;
            this.txtFirmaLogosu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFirmaLogosu_ButtonClick);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(38, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Firma Logosu : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(38, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Firma Ünvanı : ";
            // 
            // txtFirmaUnvani
            // 
            this.txtFirmaUnvani.EditValue = "";
            this.txtFirmaUnvani.Location = new System.Drawing.Point(156, 10);
            this.txtFirmaUnvani.Name = "txtFirmaUnvani";
            this.txtFirmaUnvani.Size = new System.Drawing.Size(316, 20);
            this.txtFirmaUnvani.TabIndex = 1;
            // 
            // tp_ProgramTanimlari
            // 
            this.tp_ProgramTanimlari.Controls.Add(this.ce_BildirimMailEkineOnay);
            this.tp_ProgramTanimlari.Controls.Add(this.ce_BildirimMailiOnay);
            this.tp_ProgramTanimlari.Controls.Add(this.label1);
            this.tp_ProgramTanimlari.Controls.Add(this.labelControl14);
            this.tp_ProgramTanimlari.Controls.Add(this.labelControl12);
            this.tp_ProgramTanimlari.Controls.Add(this.txtIkinciMailHesapAdi);
            this.tp_ProgramTanimlari.Controls.Add(this.labelControl8);
            this.tp_ProgramTanimlari.Controls.Add(this.labelControl13);
            this.tp_ProgramTanimlari.Controls.Add(this.txtCevapMailHesapAdi);
            this.tp_ProgramTanimlari.Controls.Add(this.txtIletisimDuyuruKodu);
            this.tp_ProgramTanimlari.Controls.Add(this.txtMailIletisimden);
            this.tp_ProgramTanimlari.Controls.Add(this.labelControl2);
            this.tp_ProgramTanimlari.Controls.Add(this.txtCevaplamaUygulamasi);
            this.tp_ProgramTanimlari.Name = "tp_ProgramTanimlari";
            this.tp_ProgramTanimlari.Size = new System.Drawing.Size(575, 309);
            this.tp_ProgramTanimlari.Text = "Program Tanımları";
            // 
            // ce_BildirimMailEkineOnay
            // 
            this.ce_BildirimMailEkineOnay.Location = new System.Drawing.Point(164, 165);
            this.ce_BildirimMailEkineOnay.Name = "ce_BildirimMailEkineOnay";
            this.ce_BildirimMailEkineOnay.Properties.Caption = "Cevap Bildirim Mailinin Ekine Mutabakat Pdfini İliştir.";
            this.ce_BildirimMailEkineOnay.Size = new System.Drawing.Size(329, 20);
            this.ce_BildirimMailEkineOnay.TabIndex = 38;
            this.ce_BildirimMailEkineOnay.ToolTip = "Müşteriler mutabakatlarınızı cevapladığı zaman size gönderilen bildirim mailine cevaplayan müşterileri bilgilerini eklettirebilirsiniz.";
            this.ce_BildirimMailEkineOnay.ToolTipTitle = "Mail eki";
            // 
            // ce_BildirimMailiOnay
            // 
            this.ce_BildirimMailiOnay.Location = new System.Drawing.Point(164, 114);
            this.ce_BildirimMailiOnay.Name = "ce_BildirimMailiOnay";
            this.ce_BildirimMailiOnay.Properties.Caption = "Cevap Bildirim Maili Atılsın Mı?";
            this.ce_BildirimMailiOnay.Size = new System.Drawing.Size(217, 20);
            this.ce_BildirimMailiOnay.TabIndex = 37;
            this.ce_BildirimMailiOnay.ToolTip = "Müşteriler mutabakatlarınızı cevapladığı zaman size bildirim maili gönderir.";
            this.ce_BildirimMailiOnay.ToolTipTitle = "Bildirim Maili";
            this.ce_BildirimMailiOnay.CheckedChanged += new System.EventHandler(this.ce_BildirimMailiOnay_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(215, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(278, 11);
            this.label1.TabIndex = 35;
            this.label1.Text = "(Uygulamanın varsayılan olan 80 nolu porttan çalıştırılması önerilir)";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(73, 193);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(91, 13);
            this.labelControl14.TabIndex = 36;
            this.labelControl14.Text = "Kopya Mail Adresi :";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(222, 84);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(140, 13);
            this.labelControl12.TabIndex = 29;
            this.labelControl12.Text = "olan iletişim kayıtlarına mail at";
            // 
            // txtIkinciMailHesapAdi
            // 
            this.txtIkinciMailHesapAdi.EditValue = "";
            this.txtIkinciMailHesapAdi.Location = new System.Drawing.Point(164, 190);
            this.txtIkinciMailHesapAdi.Name = "txtIkinciMailHesapAdi";
            this.txtIkinciMailHesapAdi.Size = new System.Drawing.Size(329, 20);
            this.txtIkinciMailHesapAdi.TabIndex = 35;
            this.txtIkinciMailHesapAdi.ToolTip = "Mutabakat gönderdiğiniz zaman gönderilen mutabakatın aynısını aşağıdaki adreslere gönderir.";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(27, 84);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(131, 13);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "Cari E-posta Duyuru Kodu :";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(31, 142);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(127, 13);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "Cevap Bildirim Mail Adresi :";
            // 
            // txtCevapMailHesapAdi
            // 
            this.txtCevapMailHesapAdi.EditValue = "";
            this.txtCevapMailHesapAdi.Location = new System.Drawing.Point(164, 139);
            this.txtCevapMailHesapAdi.Name = "txtCevapMailHesapAdi";
            this.txtCevapMailHesapAdi.Properties.NullText = "ornek@gmail.com, ornek2@gmail.com";
            this.txtCevapMailHesapAdi.Size = new System.Drawing.Size(329, 20);
            this.txtCevapMailHesapAdi.TabIndex = 9;
            this.txtCevapMailHesapAdi.ToolTip = "Birden fazla maile bildirim girmesini istiyorsanız, aralarına virgül bırakabilirsiniz.";
            // 
            // txtIletisimDuyuruKodu
            // 
            this.txtIletisimDuyuruKodu.EditValue = "M";
            this.txtIletisimDuyuruKodu.Location = new System.Drawing.Point(164, 81);
            this.txtIletisimDuyuruKodu.Name = "txtIletisimDuyuruKodu";
            this.txtIletisimDuyuruKodu.Size = new System.Drawing.Size(52, 20);
            this.txtIletisimDuyuruKodu.TabIndex = 7;
            // 
            // txtMailIletisimden
            // 
            this.txtMailIletisimden.Location = new System.Drawing.Point(164, 56);
            this.txtMailIletisimden.Name = "txtMailIletisimden";
            this.txtMailIletisimden.Properties.Caption = "Mail Adresleri Netsis Cari İrtibat Bilgilerinden Okunsun";
            this.txtMailIletisimden.Size = new System.Drawing.Size(331, 20);
            this.txtMailIletisimden.TabIndex = 6;
            this.txtMailIletisimden.ToolTip = "İşaretler iseniz cari mail bilgilerini cari kartlardan okumayıp duyuru kodlarından okumaya başlar.\r\n";
            this.txtMailIletisimden.ToolTipTitle = "Mail Kaynağı";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(38, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Cevaplama Uygulaması  :";
            // 
            // txtCevaplamaUygulamasi
            // 
            this.txtCevaplamaUygulamasi.EditValue = "http://localhost/MutabakatCevap";
            this.txtCevaplamaUygulamasi.Location = new System.Drawing.Point(164, 18);
            this.txtCevaplamaUygulamasi.Name = "txtCevaplamaUygulamasi";
            this.txtCevaplamaUygulamasi.Size = new System.Drawing.Size(329, 20);
            this.txtCevaplamaUygulamasi.TabIndex = 1;
            // 
            // tp_CariHesap
            // 
            this.tp_CariHesap.Controls.Add(this.ce_BagliCarileriTekGoster);
            this.tp_CariHesap.Controls.Add(this.labelControl25);
            this.tp_CariHesap.Controls.Add(this.txt_DovizliTabloFiltresiCariKoduDegeri);
            this.tp_CariHesap.Controls.Add(this.lbl_DovizliCariFiltresiBilgi);
            this.tp_CariHesap.Controls.Add(this.lbl_DovizliCariFiltresi);
            this.tp_CariHesap.Controls.Add(this.txt_DovizliTabloFiltresi);
            this.tp_CariHesap.Controls.Add(this.ce_DovizliTabloKullan);
            this.tp_CariHesap.Controls.Add(this.ceMerkezSubeOlarakCalis);
            this.tp_CariHesap.Controls.Add(this.labelControl19);
            this.tp_CariHesap.Controls.Add(this.txtBagimsizKurulFax);
            this.tp_CariHesap.Controls.Add(this.labelControl18);
            this.tp_CariHesap.Controls.Add(this.txtBagimsizKurulAdresi);
            this.tp_CariHesap.Controls.Add(this.labelControl17);
            this.tp_CariHesap.Controls.Add(this.txtBagimsizKurulAdi);
            this.tp_CariHesap.Controls.Add(this.txtBagimsizKurulBelgesiGonder);
            this.tp_CariHesap.Controls.Add(this.txtCariEkstreDetayli);
            this.tp_CariHesap.Controls.Add(this.txtCariEkstreSonAyGonder);
            this.tp_CariHesap.Controls.Add(this.txtCariEkstreKacAy);
            this.tp_CariHesap.Controls.Add(this.txtCariEkstreLabel);
            this.tp_CariHesap.Controls.Add(this.txtCariEkstreTumYilMi);
            this.tp_CariHesap.Controls.Add(this.txtKacAy);
            this.tp_CariHesap.Controls.Add(this.labelControl11);
            this.tp_CariHesap.Controls.Add(this.txtCaharSonAyIslemGorenler);
            this.tp_CariHesap.Controls.Add(this.txtCaharSifirBakiyeler);
            this.tp_CariHesap.Name = "tp_CariHesap";
            this.tp_CariHesap.Size = new System.Drawing.Size(575, 309);
            this.tp_CariHesap.Text = "Cari Hesap";
            // 
            // ce_BagliCarileriTekGoster
            // 
            this.ce_BagliCarileriTekGoster.Location = new System.Drawing.Point(411, 13);
            this.ce_BagliCarileriTekGoster.Name = "ce_BagliCarileriTekGoster";
            this.ce_BagliCarileriTekGoster.Properties.Caption = "Bağlı Carileri Tek Göster";
            this.ce_BagliCarileriTekGoster.Size = new System.Drawing.Size(157, 20);
            this.ce_BagliCarileriTekGoster.TabIndex = 74;
            this.ce_BagliCarileriTekGoster.ToolTip = "Bu özelliği kullanmak için Netsis cari kart üzerindeki bağlı cari fonksiyonunu kullanınız.";
            this.ce_BagliCarileriTekGoster.ToolTipTitle = "Bağlı carileri Mutabakat üzerinde tek göster ";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(448, 163);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(86, 13);
            this.labelControl25.TabIndex = 73;
            this.labelControl25.Text = "Test için Cari Kod:";
            // 
            // txt_DovizliTabloFiltresiCariKoduDegeri
            // 
            this.txt_DovizliTabloFiltresiCariKoduDegeri.EditValue = "";
            this.txt_DovizliTabloFiltresiCariKoduDegeri.Location = new System.Drawing.Point(448, 182);
            this.txt_DovizliTabloFiltresiCariKoduDegeri.Name = "txt_DovizliTabloFiltresiCariKoduDegeri";
            this.txt_DovizliTabloFiltresiCariKoduDegeri.Size = new System.Drawing.Size(100, 20);
            this.txt_DovizliTabloFiltresiCariKoduDegeri.TabIndex = 72;
            // 
            // lbl_DovizliCariFiltresiBilgi
            // 
            this.lbl_DovizliCariFiltresiBilgi.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lbl_DovizliCariFiltresiBilgi.Appearance.Options.UseFont = true;
            this.lbl_DovizliCariFiltresiBilgi.Location = new System.Drawing.Point(161, 169);
            this.lbl_DovizliCariFiltresiBilgi.Name = "lbl_DovizliCariFiltresiBilgi";
            this.lbl_DovizliCariFiltresiBilgi.Size = new System.Drawing.Size(252, 11);
            this.lbl_DovizliCariFiltresiBilgi.TabIndex = 71;
            this.lbl_DovizliCariFiltresiBilgi.Text = "Not: where koşulunda CARI_KOD=@CARI_KOD gereklidir.";
            // 
            // lbl_DovizliCariFiltresi
            // 
            this.lbl_DovizliCariFiltresi.Location = new System.Drawing.Point(39, 186);
            this.lbl_DovizliCariFiltresi.Name = "lbl_DovizliCariFiltresi";
            this.lbl_DovizliCariFiltresi.Size = new System.Drawing.Size(97, 13);
            this.lbl_DovizliCariFiltresi.TabIndex = 70;
            this.lbl_DovizliCariFiltresi.Text = "Dövizli Tablo Filtresi:";
            // 
            // txt_DovizliTabloFiltresi
            // 
            this.txt_DovizliTabloFiltresi.EditValue = "SELECT * FROM TBLCASABIT WHERE CARI_KOD=@CARI_KOD AND DOVIZLIMI='E'";
            this.txt_DovizliTabloFiltresi.Location = new System.Drawing.Point(138, 182);
            this.txt_DovizliTabloFiltresi.Name = "txt_DovizliTabloFiltresi";
            this.txt_DovizliTabloFiltresi.Size = new System.Drawing.Size(304, 20);
            this.txt_DovizliTabloFiltresi.TabIndex = 69;
            // 
            // ce_DovizliTabloKullan
            // 
            this.ce_DovizliTabloKullan.Location = new System.Drawing.Point(38, 160);
            this.ce_DovizliTabloKullan.Name = "ce_DovizliTabloKullan";
            this.ce_DovizliTabloKullan.Properties.Caption = "Dövizli Tablo Kullan";
            this.ce_DovizliTabloKullan.Size = new System.Drawing.Size(117, 20);
            this.ce_DovizliTabloKullan.TabIndex = 68;
            this.ce_DovizliTabloKullan.CheckedChanged += new System.EventHandler(this.ce_DovizliTabloKullan_CheckedChanged);
            // 
            // ceMerkezSubeOlarakCalis
            // 
            this.ceMerkezSubeOlarakCalis.Location = new System.Drawing.Point(38, 136);
            this.ceMerkezSubeOlarakCalis.Name = "ceMerkezSubeOlarakCalis";
            this.ceMerkezSubeOlarakCalis.Properties.Caption = "Merkez şube olarak giriş yapılınca tüm şubelerin verileri gelsin";
            this.ceMerkezSubeOlarakCalis.Size = new System.Drawing.Size(331, 20);
            this.ceMerkezSubeOlarakCalis.TabIndex = 67;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(38, 284);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(117, 13);
            this.labelControl19.TabIndex = 66;
            this.labelControl19.Text = "Bağ.Den. Firma Fax      :";
            // 
            // txtBagimsizKurulFax
            // 
            this.txtBagimsizKurulFax.EditValue = "";
            this.txtBagimsizKurulFax.Location = new System.Drawing.Point(161, 281);
            this.txtBagimsizKurulFax.Name = "txtBagimsizKurulFax";
            this.txtBagimsizKurulFax.Size = new System.Drawing.Size(387, 20);
            this.txtBagimsizKurulFax.TabIndex = 65;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(38, 258);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(117, 13);
            this.labelControl18.TabIndex = 64;
            this.labelControl18.Text = "Bağ.Den. Firma Adresi  :";
            // 
            // txtBagimsizKurulAdresi
            // 
            this.txtBagimsizKurulAdresi.EditValue = "";
            this.txtBagimsizKurulAdresi.Location = new System.Drawing.Point(161, 255);
            this.txtBagimsizKurulAdresi.Name = "txtBagimsizKurulAdresi";
            this.txtBagimsizKurulAdresi.Size = new System.Drawing.Size(387, 20);
            this.txtBagimsizKurulAdresi.TabIndex = 63;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(38, 232);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(117, 13);
            this.labelControl17.TabIndex = 62;
            this.labelControl17.Text = "Bağ.Den. Firma Adı       :";
            // 
            // txtBagimsizKurulAdi
            // 
            this.txtBagimsizKurulAdi.EditValue = "";
            this.txtBagimsizKurulAdi.Location = new System.Drawing.Point(161, 229);
            this.txtBagimsizKurulAdi.Name = "txtBagimsizKurulAdi";
            this.txtBagimsizKurulAdi.Size = new System.Drawing.Size(387, 20);
            this.txtBagimsizKurulAdi.TabIndex = 61;
            // 
            // txtBagimsizKurulBelgesiGonder
            // 
            this.txtBagimsizKurulBelgesiGonder.Location = new System.Drawing.Point(38, 206);
            this.txtBagimsizKurulBelgesiGonder.Name = "txtBagimsizKurulBelgesiGonder";
            this.txtBagimsizKurulBelgesiGonder.Properties.Caption = "Bağımsız Denetim Belgesi Gönder";
            this.txtBagimsizKurulBelgesiGonder.Size = new System.Drawing.Size(199, 20);
            this.txtBagimsizKurulBelgesiGonder.TabIndex = 60;
            // 
            // txtCariEkstreDetayli
            // 
            this.txtCariEkstreDetayli.Location = new System.Drawing.Point(38, 111);
            this.txtCariEkstreDetayli.Name = "txtCariEkstreDetayli";
            this.txtCariEkstreDetayli.Properties.Caption = "Cari Ekstre Detaylı Gönderilsin";
            this.txtCariEkstreDetayli.Size = new System.Drawing.Size(331, 20);
            this.txtCariEkstreDetayli.TabIndex = 47;
            // 
            // txtCariEkstreSonAyGonder
            // 
            this.txtCariEkstreSonAyGonder.Location = new System.Drawing.Point(38, 92);
            this.txtCariEkstreSonAyGonder.Name = "txtCariEkstreSonAyGonder";
            this.txtCariEkstreSonAyGonder.Size = new System.Drawing.Size(80, 13);
            this.txtCariEkstreSonAyGonder.TabIndex = 38;
            this.txtCariEkstreSonAyGonder.Text = "Cari Ekstre - Son";
            // 
            // txtCariEkstreKacAy
            // 
            this.txtCariEkstreKacAy.EditValue = "2";
            this.txtCariEkstreKacAy.Location = new System.Drawing.Point(126, 89);
            this.txtCariEkstreKacAy.Name = "txtCariEkstreKacAy";
            this.txtCariEkstreKacAy.Size = new System.Drawing.Size(29, 20);
            this.txtCariEkstreKacAy.TabIndex = 36;
            // 
            // txtCariEkstreLabel
            // 
            this.txtCariEkstreLabel.Location = new System.Drawing.Point(161, 92);
            this.txtCariEkstreLabel.Name = "txtCariEkstreLabel";
            this.txtCariEkstreLabel.Size = new System.Drawing.Size(111, 13);
            this.txtCariEkstreLabel.TabIndex = 37;
            this.txtCariEkstreLabel.Text = "Ayın Verileri Gönderilsin";
            // 
            // txtCariEkstreTumYilMi
            // 
            this.txtCariEkstreTumYilMi.Location = new System.Drawing.Point(38, 64);
            this.txtCariEkstreTumYilMi.Name = "txtCariEkstreTumYilMi";
            this.txtCariEkstreTumYilMi.Properties.Caption = "Cari Ekstre Tüm Yılın Verileri Gönderilsin";
            this.txtCariEkstreTumYilMi.Size = new System.Drawing.Size(331, 20);
            this.txtCariEkstreTumYilMi.TabIndex = 35;
            this.txtCariEkstreTumYilMi.CheckedChanged += new System.EventHandler(this.txtCariEkstreTumYilMi_CheckedChanged);
            // 
            // txtKacAy
            // 
            this.txtKacAy.EditValue = "3";
            this.txtKacAy.Location = new System.Drawing.Point(156, 38);
            this.txtKacAy.Name = "txtKacAy";
            this.txtKacAy.Size = new System.Drawing.Size(29, 20);
            this.txtKacAy.TabIndex = 28;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(191, 41);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(184, 13);
            this.labelControl11.TabIndex = 29;
            this.labelControl11.Text = "Ay İşlem Gören 0 Bakiyeliler Gösterilsin";
            // 
            // txtCaharSonAyIslemGorenler
            // 
            this.txtCaharSonAyIslemGorenler.Location = new System.Drawing.Point(38, 38);
            this.txtCaharSonAyIslemGorenler.Name = "txtCaharSonAyIslemGorenler";
            this.txtCaharSonAyIslemGorenler.Properties.Caption = "Cari Hareket - Son";
            this.txtCaharSonAyIslemGorenler.Size = new System.Drawing.Size(112, 20);
            this.txtCaharSonAyIslemGorenler.TabIndex = 27;
            // 
            // txtCaharSifirBakiyeler
            // 
            this.txtCaharSifirBakiyeler.Location = new System.Drawing.Point(38, 13);
            this.txtCaharSifirBakiyeler.Name = "txtCaharSifirBakiyeler";
            this.txtCaharSifirBakiyeler.Properties.Caption = "Cari Hareket - 0 Bakiyeler Gösterilsin";
            this.txtCaharSifirBakiyeler.Size = new System.Drawing.Size(331, 20);
            this.txtCaharSifirBakiyeler.TabIndex = 26;
            this.txtCaharSifirBakiyeler.CheckedChanged += new System.EventHandler(this.txtCaharSifirBakiyeler_CheckedChanged);
            // 
            // tp_BaBs
            // 
            this.tp_BaBs.Controls.Add(this.labelControl16);
            this.tp_BaBs.Controls.Add(this.txtBaBsUstLimit);
            this.tp_BaBs.Controls.Add(this.txtBaBsyiUygulamaHesaplasin);
            this.tp_BaBs.Controls.Add(this.txtBaBsCarilerBirlessin);
            this.tp_BaBs.Name = "tp_BaBs";
            this.tp_BaBs.Size = new System.Drawing.Size(575, 309);
            this.tp_BaBs.Text = "Ba/Bs";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(43, 67);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(77, 13);
            this.labelControl16.TabIndex = 38;
            this.labelControl16.Text = "Ba/Bs Üst Limit :";
            this.labelControl16.Visible = false;
            // 
            // txtBaBsUstLimit
            // 
            this.txtBaBsUstLimit.EditValue = "";
            this.txtBaBsUstLimit.Location = new System.Drawing.Point(126, 64);
            this.txtBaBsUstLimit.Name = "txtBaBsUstLimit";
            this.txtBaBsUstLimit.Properties.Mask.EditMask = "\\d+";
            this.txtBaBsUstLimit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBaBsUstLimit.Size = new System.Drawing.Size(287, 20);
            this.txtBaBsUstLimit.TabIndex = 37;
            this.txtBaBsUstLimit.Visible = false;
            // 
            // txtBaBsyiUygulamaHesaplasin
            // 
            this.txtBaBsyiUygulamaHesaplasin.Location = new System.Drawing.Point(41, 39);
            this.txtBaBsyiUygulamaHesaplasin.Name = "txtBaBsyiUygulamaHesaplasin";
            this.txtBaBsyiUygulamaHesaplasin.Properties.Caption = "Ba/Bs yi Uygulama Hesaplasın (Netsis\'te Muhasebe modülü yoksa önerilir)";
            this.txtBaBsyiUygulamaHesaplasin.Size = new System.Drawing.Size(372, 20);
            this.txtBaBsyiUygulamaHesaplasin.TabIndex = 7;
            this.txtBaBsyiUygulamaHesaplasin.Visible = false;
            // 
            // txtBaBsCarilerBirlessin
            // 
            this.txtBaBsCarilerBirlessin.EditValue = true;
            this.txtBaBsCarilerBirlessin.Location = new System.Drawing.Point(41, 14);
            this.txtBaBsCarilerBirlessin.Name = "txtBaBsCarilerBirlessin";
            this.txtBaBsCarilerBirlessin.Properties.Caption = "Ba/Bs Cariler Birleştirilsin";
            this.txtBaBsCarilerBirlessin.Size = new System.Drawing.Size(331, 20);
            this.txtBaBsCarilerBirlessin.TabIndex = 6;
            // 
            // tp_Tasarim
            // 
            this.tp_Tasarim.Controls.Add(this.txtCevaplamaLinkiUstteMi);
            this.tp_Tasarim.Controls.Add(this.labelControl24);
            this.tp_Tasarim.Controls.Add(this.txtCevaplamaLinkiBoyutu);
            this.tp_Tasarim.Controls.Add(this.groupBox1);
            this.tp_Tasarim.Name = "tp_Tasarim";
            this.tp_Tasarim.Size = new System.Drawing.Size(575, 309);
            this.tp_Tasarim.Text = "Tasarım";
            // 
            // txtCevaplamaLinkiUstteMi
            // 
            this.txtCevaplamaLinkiUstteMi.EditValue = true;
            this.txtCevaplamaLinkiUstteMi.Location = new System.Drawing.Point(38, 36);
            this.txtCevaplamaLinkiUstteMi.Name = "txtCevaplamaLinkiUstteMi";
            this.txtCevaplamaLinkiUstteMi.Properties.Caption = "Cevaplama Linki Üstte Mi";
            this.txtCevaplamaLinkiUstteMi.Size = new System.Drawing.Size(331, 20);
            this.txtCevaplamaLinkiUstteMi.TabIndex = 60;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(38, 13);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(145, 13);
            this.labelControl24.TabIndex = 59;
            this.labelControl24.Text = "Cevaplama Linki Font Boyutu :";
            // 
            // txtCevaplamaLinkiBoyutu
            // 
            this.txtCevaplamaLinkiBoyutu.EditValue = "";
            this.txtCevaplamaLinkiBoyutu.Location = new System.Drawing.Point(189, 10);
            this.txtCevaplamaLinkiBoyutu.Name = "txtCevaplamaLinkiBoyutu";
            this.txtCevaplamaLinkiBoyutu.Properties.Mask.EditMask = "n1";
            this.txtCevaplamaLinkiBoyutu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCevaplamaLinkiBoyutu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCevaplamaLinkiBoyutu.Size = new System.Drawing.Size(285, 20);
            this.txtCevaplamaLinkiBoyutu.TabIndex = 58;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.txtTasarimMail1);
            this.groupBox1.Controls.Add(this.txtTasarimFax1);
            this.groupBox1.Controls.Add(this.labelControl22);
            this.groupBox1.Controls.Add(this.labelControl21);
            this.groupBox1.Controls.Add(this.labelControl23);
            this.groupBox1.Controls.Add(this.txtTasarimMail2);
            this.groupBox1.Controls.Add(this.txtTasarimFax2);
            this.groupBox1.Location = new System.Drawing.Point(38, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 135);
            this.groupBox1.TabIndex = 57;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tasarımdaki İletişim Bilgileri";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 23);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(67, 13);
            this.labelControl20.TabIndex = 49;
            this.labelControl20.Text = "Mail Adresi 1 :";
            // 
            // txtTasarimMail1
            // 
            this.txtTasarimMail1.EditValue = "";
            this.txtTasarimMail1.Location = new System.Drawing.Point(107, 20);
            this.txtTasarimMail1.Name = "txtTasarimMail1";
            this.txtTasarimMail1.Size = new System.Drawing.Size(329, 20);
            this.txtTasarimMail1.TabIndex = 48;
            // 
            // txtTasarimFax1
            // 
            this.txtTasarimFax1.EditValue = "";
            this.txtTasarimFax1.Location = new System.Drawing.Point(107, 72);
            this.txtTasarimFax1.Name = "txtTasarimFax1";
            this.txtTasarimFax1.Size = new System.Drawing.Size(329, 20);
            this.txtTasarimFax1.TabIndex = 52;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(16, 101);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(34, 13);
            this.labelControl22.TabIndex = 55;
            this.labelControl22.Text = "Fax 2 :";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(16, 49);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(64, 13);
            this.labelControl21.TabIndex = 51;
            this.labelControl21.Text = "Mail Adresi 2:";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(16, 75);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(34, 13);
            this.labelControl23.TabIndex = 53;
            this.labelControl23.Text = "Fax 1 :";
            // 
            // txtTasarimMail2
            // 
            this.txtTasarimMail2.EditValue = "";
            this.txtTasarimMail2.Location = new System.Drawing.Point(107, 46);
            this.txtTasarimMail2.Name = "txtTasarimMail2";
            this.txtTasarimMail2.Size = new System.Drawing.Size(329, 20);
            this.txtTasarimMail2.TabIndex = 50;
            // 
            // txtTasarimFax2
            // 
            this.txtTasarimFax2.EditValue = "";
            this.txtTasarimFax2.Location = new System.Drawing.Point(107, 98);
            this.txtTasarimFax2.Name = "txtTasarimFax2";
            this.txtTasarimFax2.Size = new System.Drawing.Size(329, 20);
            this.txtTasarimFax2.TabIndex = 54;
            // 
            // lbl_ParametreBilgi
            // 
            this.lbl_ParametreBilgi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ParametreBilgi.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lbl_ParametreBilgi.Appearance.Options.UseForeColor = true;
            this.lbl_ParametreBilgi.Appearance.Options.UseTextOptions = true;
            this.lbl_ParametreBilgi.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_ParametreBilgi.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_ParametreBilgi.Location = new System.Drawing.Point(12, 386);
            this.lbl_ParametreBilgi.Name = "lbl_ParametreBilgi";
            this.lbl_ParametreBilgi.Size = new System.Drawing.Size(573, 13);
            this.lbl_ParametreBilgi.TabIndex = 21;
            this.lbl_ParametreBilgi.Text = "Parametre bilgi";
            // 
            // frmSirketParametreleri
            // 
            this.AcceptButton = this.btnKapat;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 401);
            this.Controls.Add(this.lbl_ParametreBilgi);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSirketParametreleri";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Netsis Şirket Parametreleri";
            this.Load += new System.EventHandler(this.frmSirketParametreleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tp_SirketBilgileri.ResumeLayout(false);
            this.tp_SirketBilgileri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaMailKullaniciAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaSMTPPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaSMTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaMailHesapSifresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaMailHesapAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaImzasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaLogosu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmaUnvani.Properties)).EndInit();
            this.tp_ProgramTanimlari.ResumeLayout(false);
            this.tp_ProgramTanimlari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BildirimMailEkineOnay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BildirimMailiOnay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIkinciMailHesapAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevapMailHesapAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIletisimDuyuruKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailIletisimden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplamaUygulamasi.Properties)).EndInit();
            this.tp_CariHesap.ResumeLayout(false);
            this.tp_CariHesap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BagliCarileriTekGoster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DovizliTabloFiltresiCariKoduDegeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DovizliTabloFiltresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_DovizliTabloKullan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMerkezSubeOlarakCalis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulAdresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBagimsizKurulBelgesiGonder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEkstreDetayli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEkstreKacAy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCariEkstreTumYilMi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKacAy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaharSonAyIslemGorenler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaharSifirBakiyeler.Properties)).EndInit();
            this.tp_BaBs.ResumeLayout(false);
            this.tp_BaBs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaBsUstLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaBsyiUygulamaHesaplasin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaBsCarilerBirlessin.Properties)).EndInit();
            this.tp_Tasarim.ResumeLayout(false);
            this.tp_Tasarim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplamaLinkiUstteMi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplamaLinkiBoyutu.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimMail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimFax1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimMail2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasarimFax2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tp_SirketBilgileri;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFirmaUnvani;
        private DevExpress.XtraTab.XtraTabPage tp_ProgramTanimlari;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCevaplamaUygulamasi;
        private DevExpress.XtraEditors.ButtonEdit txtFirmaLogosu;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit txtFirmaImzasi;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtFirmaSMTPPort;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtFirmaSMTP;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFirmaMailHesapSifresi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFirmaMailHesapAdi;
        private DevExpress.XtraEditors.CheckEdit txtSSL;
        private DevExpress.XtraEditors.CheckEdit txtMailIletisimden;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtIletisimDuyuruKodu;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtFirmaMailKullaniciAdi;
        private DevExpress.XtraTab.XtraTabPage tp_BaBs;
        private DevExpress.XtraEditors.CheckEdit txtBaBsCarilerBirlessin;
        private DevExpress.XtraTab.XtraTabPage tp_CariHesap;
        private DevExpress.XtraEditors.LabelControl txtCariEkstreSonAyGonder;
        private DevExpress.XtraEditors.TextEdit txtCariEkstreKacAy;
        private DevExpress.XtraEditors.LabelControl txtCariEkstreLabel;
        private DevExpress.XtraEditors.CheckEdit txtCariEkstreTumYilMi;
        private DevExpress.XtraEditors.TextEdit txtKacAy;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit txtCaharSonAyIslemGorenler;
        private DevExpress.XtraEditors.CheckEdit txtCaharSifirBakiyeler;
        private DevExpress.XtraEditors.CheckEdit txtBaBsyiUygulamaHesaplasin;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtBaBsUstLimit;
        private DevExpress.XtraEditors.SimpleButton btnSifreyiGoster;
        private DevExpress.XtraEditors.CheckEdit txtCariEkstreDetayli;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtBagimsizKurulFax;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtBagimsizKurulAdresi;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtBagimsizKurulAdi;
        private DevExpress.XtraEditors.CheckEdit txtBagimsizKurulBelgesiGonder;
        private DevExpress.XtraTab.XtraTabPage tp_Tasarim;
        private DevExpress.XtraEditors.CheckEdit txtCevaplamaLinkiUstteMi;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtCevaplamaLinkiBoyutu;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtTasarimMail1;
        private DevExpress.XtraEditors.TextEdit txtTasarimFax1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtTasarimMail2;
        private DevExpress.XtraEditors.TextEdit txtTasarimFax2;
        private DevExpress.XtraEditors.CheckEdit ceMerkezSubeOlarakCalis;
        private DevExpress.XtraEditors.SimpleButton btnMailTest;
        private DevExpress.XtraEditors.CheckEdit ce_DovizliTabloKullan;
        private DevExpress.XtraEditors.TextEdit txt_DovizliTabloFiltresi;
        private DevExpress.XtraEditors.LabelControl lbl_DovizliCariFiltresiBilgi;
        private DevExpress.XtraEditors.LabelControl lbl_DovizliCariFiltresi;
        private DevExpress.XtraEditors.CheckEdit txtCanli;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit ce_BildirimMailiOnay;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txt_DovizliTabloFiltresiCariKoduDegeri;
        private DevExpress.XtraEditors.CheckEdit ce_BagliCarileriTekGoster;
        private DevExpress.XtraEditors.CheckEdit ce_BildirimMailEkineOnay;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtIkinciMailHesapAdi;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtCevapMailHesapAdi;
        private DevExpress.XtraEditors.LabelControl lbl_ParametreBilgi;
    }
}
