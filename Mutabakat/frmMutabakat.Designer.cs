namespace Mutabakat
{
    partial class frmMutabakat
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMutabakat));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.iGiris = new DevExpress.XtraBars.BarButtonItem();
            this.iCariHesap = new DevExpress.XtraBars.BarButtonItem();
            this.iBaFormu = new DevExpress.XtraBars.BarButtonItem();
            this.iCikis = new DevExpress.XtraBars.BarButtonItem();
            this.iAbout = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.iMutabakatDurumRapor = new DevExpress.XtraBars.BarButtonItem();
            this.btnSirketDegistir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSirketEkle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonServerAyari = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSirketParametreleri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonKullaniciYonetimi = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.iCariRapor = new DevExpress.XtraBars.BarButtonItem();
            this.iDesign = new DevExpress.XtraBars.BarButtonItem();
            this.iDesignCustomParameter = new DevExpress.XtraBars.BarButtonItem();
            this.bsiVersiyon = new DevExpress.XtraBars.BarStaticItem();
            this.bsi_LisansCarisi = new DevExpress.XtraBars.BarStaticItem();
            this.bbi_ExcelDosyasiYukle = new DevExpress.XtraBars.BarButtonItem();
            this.homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MutabakatRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.exitRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.skinsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbbnKullaniciYonetimi = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DesignRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.helpRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.helpRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.GroupMutabakat = new DevExpress.XtraNavBar.NavBarGroup();
            this.ItemGiris = new DevExpress.XtraNavBar.NavBarItem();
            this.GroupFaturaIslemleri = new DevExpress.XtraNavBar.NavBarGroup();
            this.ItemCariHesap = new DevExpress.XtraNavBar.NavBarItem();
            this.ItemBaBsFormu = new DevExpress.XtraNavBar.NavBarItem();
            this.GroupGidenKutusu = new DevExpress.XtraNavBar.NavBarGroup();
            this.ItemMutabakatListesiGidenCariHesap = new DevExpress.XtraNavBar.NavBarItem();
            this.ItemMutabakatListesiGiden = new DevExpress.XtraNavBar.NavBarItem();
            this.GroupGelenKutusu = new DevExpress.XtraNavBar.NavBarGroup();
            this.ItemMutabakatListesiGelen = new DevExpress.XtraNavBar.NavBarItem();
            this.GroupRaporlar = new DevExpress.XtraNavBar.NavBarGroup();
            this.navMutabakatDurumRaporları = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.GroupKullaniciYonetimi = new DevExpress.XtraNavBar.NavBarGroup();
            this.ItemKullaniciYonetimi = new DevExpress.XtraNavBar.NavBarItem();
            this.ItemArsivGiden = new DevExpress.XtraNavBar.NavBarItem();
            this.ItemArsivGelen = new DevExpress.XtraNavBar.NavBarItem();
            this.ItemNetsisBaglantiTanimlari = new DevExpress.XtraNavBar.NavBarItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonServisParametreleri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBrimEslestir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDovizEslestir = new DevExpress.XtraBars.BarButtonItem();
            this.iGidenFaturalar = new DevExpress.XtraBars.BarButtonItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.tmr1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.appMenu;
            this.ribbonControl.ApplicationButtonText = null;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.iGiris,
            this.iCariHesap,
            this.iBaFormu,
            this.iCikis,
            this.iAbout,
            this.rgbiSkins,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.iMutabakatDurumRapor,
            this.btnSirketDegistir,
            this.barButtonSirketEkle,
            this.barButtonServerAyari,
            this.barButtonSirketParametreleri,
            this.barButtonKullaniciYonetimi,
            this.barStaticItem4,
            this.barStaticItem5,
            this.iCariRapor,
            this.iDesign,
            this.iDesignCustomParameter,
            this.bsiVersiyon,
            this.bsi_LisansCarisi,
            this.bbi_ExcelDosyasiYukle,
            this.ribbonControl.SearchEditItem});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 1;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.PageHeaderItemLinks.Add(this.iAbout);
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.homeRibbonPage,
            this.ribbonPage2,
            this.ribbonPage1,
            this.DesignRibbonPage,
            this.ribbonPage3,
            this.helpRibbonPage});
            this.ribbonControl.QuickToolbarItemLinks.Add(this.iGiris);
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl.Size = new System.Drawing.Size(1038, 158);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            // 
            // appMenu
            // 
            this.appMenu.ItemLinks.Add(this.iGiris);
            this.appMenu.ItemLinks.Add(this.iCariHesap);
            this.appMenu.ItemLinks.Add(this.iBaFormu);
            this.appMenu.ItemLinks.Add(this.iCikis);
            this.appMenu.Name = "appMenu";
            this.appMenu.Ribbon = this.ribbonControl;
            this.appMenu.ShowRightPane = true;
            // 
            // iGiris
            // 
            this.iGiris.Caption = "&Giriş Sayfası";
            this.iGiris.Description = "Mutabakat giriş sayfası...";
            this.iGiris.Hint = "Mutabakat giriş sayfası...";
            this.iGiris.Id = 1;
            this.iGiris.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iGiris.ImageOptions.Image")));
            this.iGiris.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iGiris.ImageOptions.LargeImage")));
            this.iGiris.Name = "iGiris";
            this.iGiris.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iGiris_ItemClick);
            // 
            // iCariHesap
            // 
            this.iCariHesap.Caption = "&Cari Hesap";
            this.iCariHesap.Description = "Cari Hesap Mutabakatı";
            this.iCariHesap.Hint = "Cari Hesap Mutabakatı";
            this.iCariHesap.Id = 3;
            this.iCariHesap.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iCariHesap.ImageOptions.Image")));
            this.iCariHesap.ImageOptions.ImageIndex = 2;
            this.iCariHesap.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iCariHesap.ImageOptions.LargeImage")));
            this.iCariHesap.ImageOptions.LargeImageIndex = 2;
            this.iCariHesap.Name = "iCariHesap";
            this.iCariHesap.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.iCariHesap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCariHesap_ItemClick);
            // 
            // iBaFormu
            // 
            this.iBaFormu.Caption = "BA-BS";
            this.iBaFormu.Description = "BA-BS Formları...";
            this.iBaFormu.Hint = "BA Formları...";
            this.iBaFormu.Id = 15;
            this.iBaFormu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iBaFormu.ImageOptions.Image")));
            this.iBaFormu.ImageOptions.ImageIndex = 3;
            this.iBaFormu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iBaFormu.ImageOptions.LargeImage")));
            this.iBaFormu.ImageOptions.LargeImageIndex = 3;
            this.iBaFormu.Name = "iBaFormu";
            this.iBaFormu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.iBaFormu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBaFormu_ItemClick);
            // 
            // iCikis
            // 
            this.iCikis.Caption = "Çıkış";
            this.iCikis.Description = "Programı kapat...";
            this.iCikis.Hint = "Programı kapat...";
            this.iCikis.Id = 20;
            this.iCikis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iCikis.ImageOptions.Image")));
            this.iCikis.ImageOptions.ImageIndex = 6;
            this.iCikis.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iCikis.ImageOptions.LargeImage")));
            this.iCikis.ImageOptions.LargeImageIndex = 6;
            this.iCikis.Name = "iCikis";
            this.iCikis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExit_ItemClick);
            // 
            // iAbout
            // 
            this.iAbout.Caption = "Hakkında";
            this.iAbout.Description = "Program Hakkında Genel Bilgiler ve Güncelleme";
            this.iAbout.Hint = "Program Hakkında Genel Bilgiler ve Güncelleme";
            this.iAbout.Id = 24;
            this.iAbout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iAbout.ImageOptions.Image")));
            this.iAbout.ImageOptions.ImageIndex = 8;
            this.iAbout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iAbout.ImageOptions.LargeImage")));
            this.iAbout.ImageOptions.LargeImageIndex = 8;
            this.iAbout.Name = "iAbout";
            this.iAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAbout_ItemClick);
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "Görünüm";
            this.rgbiSkins.Gallery.AllowHoverImages = true;
            this.rgbiSkins.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.rgbiSkins.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.rgbiSkins.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rgbiSkins.Gallery.ColumnCount = 4;
            this.rgbiSkins.Gallery.FixedHoverImageSize = false;
            this.rgbiSkins.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.rgbiSkins.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            this.rgbiSkins.Gallery.RowCount = 4;
            this.rgbiSkins.Id = 60;
            this.rgbiSkins.Name = "rgbiSkins";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Şirket : ";
            this.barStaticItem1.Id = 63;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Şube : ";
            this.barStaticItem2.Id = 64;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem3.Id = 65;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // iMutabakatDurumRapor
            // 
            this.iMutabakatDurumRapor.Caption = "Mutabakat Durum Raporu";
            this.iMutabakatDurumRapor.Id = 1;
            this.iMutabakatDurumRapor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iMutabakatDurumRapor.ImageOptions.Image")));
            this.iMutabakatDurumRapor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iMutabakatDurumRapor.ImageOptions.LargeImage")));
            this.iMutabakatDurumRapor.Name = "iMutabakatDurumRapor";
            this.iMutabakatDurumRapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMutabakatDurumRapor_ItemClick);
            // 
            // btnSirketDegistir
            // 
            this.btnSirketDegistir.Caption = "Şirket Değiştir";
            this.btnSirketDegistir.Id = 3;
            this.btnSirketDegistir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSirketDegistir.ImageOptions.Image")));
            this.btnSirketDegistir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSirketDegistir.ImageOptions.LargeImage")));
            this.btnSirketDegistir.Name = "btnSirketDegistir";
            this.btnSirketDegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSirketDegistir_ItemClick);
            // 
            // barButtonSirketEkle
            // 
            this.barButtonSirketEkle.Caption = "Şirket Ekle/Kontrol";
            this.barButtonSirketEkle.Id = 5;
            this.barButtonSirketEkle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSirketEkle.ImageOptions.Image")));
            this.barButtonSirketEkle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSirketEkle.ImageOptions.LargeImage")));
            this.barButtonSirketEkle.Name = "barButtonSirketEkle";
            this.barButtonSirketEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSirketEkle_ItemClick);
            // 
            // barButtonServerAyari
            // 
            this.barButtonServerAyari.Caption = "Sql Server Bağlantı Ayarı";
            this.barButtonServerAyari.Id = 6;
            this.barButtonServerAyari.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonServerAyari.ImageOptions.Image")));
            this.barButtonServerAyari.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonServerAyari.ImageOptions.LargeImage")));
            this.barButtonServerAyari.Name = "barButtonServerAyari";
            this.barButtonServerAyari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonServerAyari_ItemClick);
            // 
            // barButtonSirketParametreleri
            // 
            this.barButtonSirketParametreleri.Caption = "Şirket Parametreleri";
            this.barButtonSirketParametreleri.Id = 7;
            this.barButtonSirketParametreleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonSirketParametreleri.ImageOptions.Image")));
            this.barButtonSirketParametreleri.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonSirketParametreleri.ImageOptions.LargeImage")));
            this.barButtonSirketParametreleri.Name = "barButtonSirketParametreleri";
            this.barButtonSirketParametreleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSirketParametreleri_ItemClick);
            // 
            // barButtonKullaniciYonetimi
            // 
            this.barButtonKullaniciYonetimi.Caption = "Kullanıcı Yönetimi";
            this.barButtonKullaniciYonetimi.Id = 18;
            this.barButtonKullaniciYonetimi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonKullaniciYonetimi.ImageOptions.Image")));
            this.barButtonKullaniciYonetimi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonKullaniciYonetimi.ImageOptions.LargeImage")));
            this.barButtonKullaniciYonetimi.Name = "barButtonKullaniciYonetimi";
            this.barButtonKullaniciYonetimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonKullaniciYonetimi_ItemClick);
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "barStaticItem4";
            this.barStaticItem4.Id = 65;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "barStaticItem5";
            this.barStaticItem5.Id = 66;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iCariRapor
            // 
            this.iCariRapor.Caption = "Cari Raporu";
            this.iCariRapor.Id = 67;
            this.iCariRapor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iCariRapor.ImageOptions.Image")));
            this.iCariRapor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iCariRapor.ImageOptions.LargeImage")));
            this.iCariRapor.Name = "iCariRapor";
            this.iCariRapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCariRapor_ItemClick);
            // 
            // iDesign
            // 
            this.iDesign.Caption = "Tasarım Düzenleyici";
            this.iDesign.Id = 68;
            this.iDesign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iDesign.ImageOptions.Image")));
            this.iDesign.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iDesign.ImageOptions.LargeImage")));
            this.iDesign.Name = "iDesign";
            this.iDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDesign_ItemClick);
            // 
            // iDesignCustomParameter
            // 
            this.iDesignCustomParameter.Caption = "Özel Parametreler";
            this.iDesignCustomParameter.Id = 69;
            this.iDesignCustomParameter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iDesignCustomParameter.ImageOptions.Image")));
            this.iDesignCustomParameter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iDesignCustomParameter.ImageOptions.LargeImage")));
            this.iDesignCustomParameter.Name = "iDesignCustomParameter";
            this.iDesignCustomParameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDesignCustomParameter_ItemClick);
            // 
            // bsiVersiyon
            // 
            this.bsiVersiyon.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiVersiyon.Caption = "Versiyon: ";
            this.bsiVersiyon.Id = 71;
            this.bsiVersiyon.Name = "bsiVersiyon";
            // 
            // bsi_LisansCarisi
            // 
            this.bsi_LisansCarisi.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsi_LisansCarisi.Caption = "Lisans Carisi:";
            this.bsi_LisansCarisi.Id = 72;
            this.bsi_LisansCarisi.Name = "bsi_LisansCarisi";
            // 
            // bbi_ExcelDosyasiYukle
            // 
            this.bbi_ExcelDosyasiYukle.Caption = "Dış Veri Al";
            this.bbi_ExcelDosyasiYukle.Id = 73;
            this.bbi_ExcelDosyasiYukle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbi_ExcelDosyasiYukle.ImageOptions.Image")));
            this.bbi_ExcelDosyasiYukle.Name = "bbi_ExcelDosyasiYukle";
            this.bbi_ExcelDosyasiYukle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbi_ExcelDosyasiYukle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ExcelDosyasiYukle_ItemClick);
            // 
            // homeRibbonPage
            // 
            this.homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MutabakatRibbonPageGroup,
            this.ribbonPageGroup3,
            this.exitRibbonPageGroup});
            this.homeRibbonPage.Name = "homeRibbonPage";
            this.homeRibbonPage.Text = "Mutabakat";
            // 
            // MutabakatRibbonPageGroup
            // 
            this.MutabakatRibbonPageGroup.ItemLinks.Add(this.iGiris);
            this.MutabakatRibbonPageGroup.ItemLinks.Add(this.iCariHesap);
            this.MutabakatRibbonPageGroup.ItemLinks.Add(this.iBaFormu);
            this.MutabakatRibbonPageGroup.Name = "MutabakatRibbonPageGroup";
            this.MutabakatRibbonPageGroup.Text = "Mutabakat";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSirketDegistir);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Şirket";
            // 
            // exitRibbonPageGroup
            // 
            this.exitRibbonPageGroup.ItemLinks.Add(this.iCikis);
            this.exitRibbonPageGroup.Name = "exitRibbonPageGroup";
            this.exitRibbonPageGroup.Text = "Çıkış";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup6});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Raporlar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iMutabakatDurumRapor);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Mutabakat Durum Raporları";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.iCariRapor);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Cari Raporu";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.skinsRibbonPageGroup,
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.rbbnKullaniciYonetimi});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Ayarlar";
            // 
            // skinsRibbonPageGroup
            // 
            this.skinsRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.skinsRibbonPageGroup.ItemLinks.Add(this.rgbiSkins);
            this.skinsRibbonPageGroup.Name = "skinsRibbonPageGroup";
            this.skinsRibbonPageGroup.Text = "Görünüm";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonServerAyari);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Veritabanı Ayarları";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonSirketEkle);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonSirketParametreleri);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Şirket Ayarları";
            // 
            // rbbnKullaniciYonetimi
            // 
            this.rbbnKullaniciYonetimi.ItemLinks.Add(this.barButtonKullaniciYonetimi);
            this.rbbnKullaniciYonetimi.Name = "rbbnKullaniciYonetimi";
            this.rbbnKullaniciYonetimi.Text = "Kullanıcı Yönetimi";
            this.rbbnKullaniciYonetimi.Visible = false;
            // 
            // DesignRibbonPage
            // 
            this.DesignRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7});
            this.DesignRibbonPage.Name = "DesignRibbonPage";
            this.DesignRibbonPage.Text = "Tasarım Düzenleyici";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.iDesign);
            this.ribbonPageGroup7.ItemLinks.Add(this.iDesignCustomParameter);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Tasarım Düzenleyici";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Dış Veri";
            this.ribbonPage3.Visible = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.bbi_ExcelDosyasiYukle);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Dış Veri Al";
            // 
            // helpRibbonPage
            // 
            this.helpRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.helpRibbonPageGroup});
            this.helpRibbonPage.Name = "helpRibbonPage";
            this.helpRibbonPage.Text = "Yardım";
            // 
            // helpRibbonPageGroup
            // 
            this.helpRibbonPageGroup.ItemLinks.Add(this.iAbout);
            this.helpRibbonPageGroup.Name = "helpRibbonPageGroup";
            this.helpRibbonPageGroup.Text = "Yardım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem2, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem3);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem4, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem5, true);
            this.ribbonStatusBar.ItemLinks.Add(this.bsiVersiyon);
            this.ribbonStatusBar.ItemLinks.Add(this.bsi_LisansCarisi);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 594);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1038, 24);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.GroupMutabakat;
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.GroupMutabakat,
            this.GroupFaturaIslemleri,
            this.GroupGidenKutusu,
            this.GroupGelenKutusu,
            this.GroupRaporlar,
            this.GroupKullaniciYonetimi});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.ItemCariHesap,
            this.ItemBaBsFormu,
            this.ItemMutabakatListesiGelen,
            this.ItemMutabakatListesiGiden,
            this.ItemArsivGiden,
            this.ItemArsivGelen,
            this.ItemNetsisBaglantiTanimlari,
            this.ItemGiris,
            this.navMutabakatDurumRaporları,
            this.ItemKullaniciYonetimi,
            this.navBarItem2,
            this.ItemMutabakatListesiGidenCariHesap});
            this.navBarControl.Location = new System.Drawing.Point(0, 158);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 199;
            this.navBarControl.Size = new System.Drawing.Size(199, 436);
            this.navBarControl.StoreDefaultPaintStyleName = true;
            this.navBarControl.TabIndex = 7;
            this.navBarControl.Text = "navBarControl1";
            // 
            // GroupMutabakat
            // 
            this.GroupMutabakat.Caption = "Mutabakat";
            this.GroupMutabakat.Expanded = true;
            this.GroupMutabakat.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ItemGiris)});
            this.GroupMutabakat.Name = "GroupMutabakat";
            // 
            // ItemGiris
            // 
            this.ItemGiris.Caption = "Giriş Sayfası";
            this.ItemGiris.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemGiris.ImageOptions.SmallImage")));
            this.ItemGiris.Name = "ItemGiris";
            this.ItemGiris.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ItemGiris_LinkClicked);
            // 
            // GroupFaturaIslemleri
            // 
            this.GroupFaturaIslemleri.Caption = "Mutabakat Gönder";
            this.GroupFaturaIslemleri.Expanded = true;
            this.GroupFaturaIslemleri.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ItemCariHesap),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ItemBaBsFormu)});
            this.GroupFaturaIslemleri.Name = "GroupFaturaIslemleri";
            // 
            // ItemCariHesap
            // 
            this.ItemCariHesap.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            this.ItemCariHesap.Appearance.Options.UseTextOptions = true;
            this.ItemCariHesap.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ItemCariHesap.Caption = "Mutabakat Oluştur<br>[ Cari Hesap ]";
            this.ItemCariHesap.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemCariHesap.ImageOptions.SmallImage")));
            this.ItemCariHesap.Name = "ItemCariHesap";
            toolTipTitleItem1.Text = "Cari Hesap Mutabakatı Oluştur";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Cari hesap kayıtlardan oluşturduğumuz listeden  carilerinizi seçerek mutabakat maili gönderebilirsiniz.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ItemCariHesap.SuperTip = superToolTip1;
            this.ItemCariHesap.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ItemCariHesap_LinkClicked);
            // 
            // ItemBaBsFormu
            // 
            this.ItemBaBsFormu.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            this.ItemBaBsFormu.Appearance.Options.UseTextOptions = true;
            this.ItemBaBsFormu.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ItemBaBsFormu.Caption = "Mutabakat Oluştur<br>[ BA-BS ]";
            this.ItemBaBsFormu.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemBaBsFormu.ImageOptions.SmallImage")));
            this.ItemBaBsFormu.Name = "ItemBaBsFormu";
            toolTipTitleItem2.Text = "Babs Mutabakatı Oluştur";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Netsis B formundan oluşturduğunuz kayıtlardan carilerinizi seçerek mutabakat maili gönderebilirsiniz.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.ItemBaBsFormu.SuperTip = superToolTip2;
            this.ItemBaBsFormu.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ItemBaBsFormu_LinkClicked);
            // 
            // GroupGidenKutusu
            // 
            this.GroupGidenKutusu.Caption = "Giden Kutusu";
            this.GroupGidenKutusu.Expanded = true;
            this.GroupGidenKutusu.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ItemMutabakatListesiGidenCariHesap),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ItemMutabakatListesiGiden)});
            this.GroupGidenKutusu.Name = "GroupGidenKutusu";
            // 
            // ItemMutabakatListesiGidenCariHesap
            // 
            this.ItemMutabakatListesiGidenCariHesap.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            this.ItemMutabakatListesiGidenCariHesap.Appearance.Options.UseTextOptions = true;
            this.ItemMutabakatListesiGidenCariHesap.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ItemMutabakatListesiGidenCariHesap.Caption = "Gönderilen Mutabakatlar<br>[ Cari Hesap ] ";
            this.ItemMutabakatListesiGidenCariHesap.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemMutabakatListesiGidenCariHesap.ImageOptions.SmallImage")));
            this.ItemMutabakatListesiGidenCariHesap.Name = "ItemMutabakatListesiGidenCariHesap";
            this.ItemMutabakatListesiGidenCariHesap.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ItemMutabakatListesiGidenCariHesap_LinkClicked);
            // 
            // ItemMutabakatListesiGiden
            // 
            this.ItemMutabakatListesiGiden.AllowHtmlString = DevExpress.Utils.DefaultBoolean.True;
            this.ItemMutabakatListesiGiden.Appearance.Options.UseTextOptions = true;
            this.ItemMutabakatListesiGiden.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ItemMutabakatListesiGiden.Caption = "Gönderilen Mutabakatlar<br>[ BA-BS ] ";
            this.ItemMutabakatListesiGiden.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemMutabakatListesiGiden.ImageOptions.SmallImage")));
            this.ItemMutabakatListesiGiden.Name = "ItemMutabakatListesiGiden";
            this.ItemMutabakatListesiGiden.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ItemMutabakatListesiGiden_LinkClicked);
            // 
            // GroupGelenKutusu
            // 
            this.GroupGelenKutusu.Caption = "Gelen Kutusu";
            this.GroupGelenKutusu.Expanded = true;
            this.GroupGelenKutusu.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ItemMutabakatListesiGelen)});
            this.GroupGelenKutusu.Name = "GroupGelenKutusu";
            // 
            // ItemMutabakatListesiGelen
            // 
            this.ItemMutabakatListesiGelen.Caption = "Cevaplanan Mutabakatlar";
            this.ItemMutabakatListesiGelen.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemMutabakatListesiGelen.ImageOptions.SmallImage")));
            this.ItemMutabakatListesiGelen.Name = "ItemMutabakatListesiGelen";
            this.ItemMutabakatListesiGelen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ItemMutabakatListesiGelen_LinkClicked);
            // 
            // GroupRaporlar
            // 
            this.GroupRaporlar.Caption = "Raporlar";
            this.GroupRaporlar.Expanded = true;
            this.GroupRaporlar.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navMutabakatDurumRaporları),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
            this.GroupRaporlar.Name = "GroupRaporlar";
            // 
            // navMutabakatDurumRaporları
            // 
            this.navMutabakatDurumRaporları.Caption = "Mutabakat Durum Raporu";
            this.navMutabakatDurumRaporları.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navMutabakatDurumRaporları.ImageOptions.SmallImage")));
            this.navMutabakatDurumRaporları.Name = "navMutabakatDurumRaporları";
            this.navMutabakatDurumRaporları.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navMutabakatDurumRaporları_LinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Cari Raporu";
            this.navBarItem2.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem2.ImageOptions.SmallImage")));
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem2_LinkClicked);
            // 
            // GroupKullaniciYonetimi
            // 
            this.GroupKullaniciYonetimi.Caption = "Kullanıcı Yönetimi";
            this.GroupKullaniciYonetimi.Expanded = true;
            this.GroupKullaniciYonetimi.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ItemKullaniciYonetimi)});
            this.GroupKullaniciYonetimi.Name = "GroupKullaniciYonetimi";
            this.GroupKullaniciYonetimi.Visible = false;
            // 
            // ItemKullaniciYonetimi
            // 
            this.ItemKullaniciYonetimi.Caption = "Kullanıcı Yönetimi";
            this.ItemKullaniciYonetimi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ItemKullaniciYonetimi.ImageOptions.LargeImage")));
            this.ItemKullaniciYonetimi.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemKullaniciYonetimi.ImageOptions.SmallImage")));
            this.ItemKullaniciYonetimi.Name = "ItemKullaniciYonetimi";
            this.ItemKullaniciYonetimi.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ItemKullaniciYonetimi_LinkClicked);
            // 
            // ItemArsivGiden
            // 
            this.ItemArsivGiden.Caption = "Giden Faturalar";
            this.ItemArsivGiden.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemArsivGiden.ImageOptions.SmallImage")));
            this.ItemArsivGiden.Name = "ItemArsivGiden";
            // 
            // ItemArsivGelen
            // 
            this.ItemArsivGelen.Caption = "Gelen Faturalar";
            this.ItemArsivGelen.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemArsivGelen.ImageOptions.SmallImage")));
            this.ItemArsivGelen.Name = "ItemArsivGelen";
            // 
            // ItemNetsisBaglantiTanimlari
            // 
            this.ItemNetsisBaglantiTanimlari.Caption = "Netsis Bağlantı Tanımları";
            this.ItemNetsisBaglantiTanimlari.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("ItemNetsisBaglantiTanimlari.ImageOptions.SmallImage")));
            this.ItemNetsisBaglantiTanimlari.Name = "ItemNetsisBaglantiTanimlari";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Servis Ayarları";
            // 
            // barButtonServisParametreleri
            // 
            this.barButtonServisParametreleri.Caption = "Servis Parametreleri";
            this.barButtonServisParametreleri.Id = 9;
            this.barButtonServisParametreleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonServisParametreleri.ImageOptions.Image")));
            this.barButtonServisParametreleri.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonServisParametreleri.ImageOptions.LargeImage")));
            this.barButtonServisParametreleri.Name = "barButtonServisParametreleri";
            // 
            // barButtonBrimEslestir
            // 
            this.barButtonBrimEslestir.Caption = "Ölçü Birimleri Eşleştir";
            this.barButtonBrimEslestir.Id = 11;
            this.barButtonBrimEslestir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonBrimEslestir.ImageOptions.Image")));
            this.barButtonBrimEslestir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonBrimEslestir.ImageOptions.LargeImage")));
            this.barButtonBrimEslestir.Name = "barButtonBrimEslestir";
            // 
            // barButtonDovizEslestir
            // 
            this.barButtonDovizEslestir.Caption = "Döviz Kurları Eşleştir";
            this.barButtonDovizEslestir.Id = 10;
            this.barButtonDovizEslestir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonDovizEslestir.ImageOptions.Image")));
            this.barButtonDovizEslestir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonDovizEslestir.ImageOptions.LargeImage")));
            this.barButtonDovizEslestir.Name = "barButtonDovizEslestir";
            // 
            // iGidenFaturalar
            // 
            this.iGidenFaturalar.Caption = "BS Formu";
            this.iGidenFaturalar.Description = "Gönderdiğiniz faturalar...";
            this.iGidenFaturalar.Hint = "Gönderdiğiniz faturalar...";
            this.iGidenFaturalar.Id = 16;
            this.iGidenFaturalar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("iGidenFaturalar.ImageOptions.Image")));
            this.iGidenFaturalar.ImageOptions.ImageIndex = 4;
            this.iGidenFaturalar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("iGidenFaturalar.ImageOptions.LargeImage")));
            this.iGidenFaturalar.ImageOptions.LargeImageIndex = 4;
            this.iGidenFaturalar.Name = "iGidenFaturalar";
            this.iGidenFaturalar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "BS Formu";
            this.navBarItem1.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarItem1.ImageOptions.SmallImage")));
            this.navBarItem1.Name = "navBarItem1";
            // 
            // tmr1
            // 
            this.tmr1.Interval = 1000;
            this.tmr1.Tick += new System.EventHandler(this.tmr1_Tick);
            // 
            // frmMutabakat
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 618);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMutabakat.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "frmMutabakat";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Mutabakat";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMutabakat_FormClosing);
            this.Load += new System.EventHandler(this.frmMutabakat_Load);
            this.Shown += new System.EventHandler(this.frmMutabakat_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem iGiris;
        private DevExpress.XtraBars.BarButtonItem iCariHesap;
        private DevExpress.XtraBars.BarButtonItem iBaFormu;
        private DevExpress.XtraBars.BarButtonItem iCikis;
        private DevExpress.XtraBars.BarButtonItem iAbout;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        private DevExpress.XtraBars.Ribbon.RibbonPage homeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MutabakatRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup skinsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup exitRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage helpRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup helpRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup GroupFaturaIslemleri;
        private DevExpress.XtraNavBar.NavBarItem ItemCariHesap;
        private DevExpress.XtraNavBar.NavBarItem ItemBaBsFormu;
        private DevExpress.XtraNavBar.NavBarGroup GroupMutabakat;
        private DevExpress.XtraNavBar.NavBarItem ItemGiris;
        private DevExpress.XtraNavBar.NavBarGroup GroupGelenKutusu;
        private DevExpress.XtraNavBar.NavBarItem ItemMutabakatListesiGelen;
        private DevExpress.XtraNavBar.NavBarGroup GroupGidenKutusu;
        private DevExpress.XtraNavBar.NavBarItem ItemMutabakatListesiGiden;
        private DevExpress.XtraNavBar.NavBarItem ItemArsivGiden;
        private DevExpress.XtraNavBar.NavBarItem ItemArsivGelen;
        private DevExpress.XtraNavBar.NavBarItem ItemNetsisBaglantiTanimlari;
        public DevExpress.XtraBars.BarStaticItem barStaticItem1;
        public DevExpress.XtraBars.BarStaticItem barStaticItem2;
        public DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraNavBar.NavBarGroup GroupRaporlar;
        private DevExpress.XtraNavBar.NavBarItem navMutabakatDurumRaporları;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem iMutabakatDurumRapor;
        private DevExpress.XtraBars.BarButtonItem btnSirketDegistir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonSirketEkle;
        private DevExpress.XtraBars.BarButtonItem barButtonServerAyari;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonSirketParametreleri;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem barButtonServisParametreleri;
        private DevExpress.XtraBars.BarButtonItem barButtonBrimEslestir;
        private DevExpress.XtraBars.BarButtonItem barButtonDovizEslestir;
        private DevExpress.XtraBars.BarButtonItem iGidenFaturalar;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonKullaniciYonetimi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbbnKullaniciYonetimi;
        private DevExpress.XtraNavBar.NavBarGroup GroupKullaniciYonetimi;
        private DevExpress.XtraNavBar.NavBarItem ItemKullaniciYonetimi;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarButtonItem iCariRapor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraBars.BarButtonItem iDesign;
        private DevExpress.XtraBars.Ribbon.RibbonPage DesignRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem iDesignCustomParameter;
        private DevExpress.XtraBars.BarStaticItem bsiVersiyon;
        private DevExpress.XtraBars.BarStaticItem bsi_LisansCarisi;
        private DevExpress.XtraBars.BarButtonItem bbi_ExcelDosyasiYukle;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraNavBar.NavBarItem ItemMutabakatListesiGidenCariHesap;
        private System.Windows.Forms.Timer tmr1;
    }
}
