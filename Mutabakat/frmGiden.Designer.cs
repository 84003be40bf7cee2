namespace Mutabakat
{
    partial class frmGiden
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnExcelAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGridSifirla = new DevExpress.XtraEditors.SimpleButton();
            this.deBitTar = new DevExpress.XtraEditors.DateEdit();
            this.deBasTar = new DevExpress.XtraEditors.DateEdit();
            this.rgTur = new DevExpress.XtraEditors.RadioGroup();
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
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetir = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnMailExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMailKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCevaplandiOlarakIsaretle = new DevExpress.XtraEditors.SimpleButton();
            this.btnMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gcGiden = new DevExpress.XtraGrid.GridControl();
            this.gwGiden = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrupKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGiden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwGiden)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnExcelAktar);
            this.groupControl1.Controls.Add(this.btnGridSifirla);
            this.groupControl1.Controls.Add(this.deBitTar);
            this.groupControl1.Controls.Add(this.deBasTar);
            this.groupControl1.Controls.Add(this.rgTur);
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
            this.groupControl1.Controls.Add(this.labelControl10);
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
            // btnExcelAktar
            // 
            this.btnExcelAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelAktar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExcelAktar.ImageUri.Uri = "ExportToXLS;Size16x16";
            this.btnExcelAktar.Location = new System.Drawing.Point(933, 78);
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.Size = new System.Drawing.Size(94, 22);
            this.btnExcelAktar.TabIndex = 52;
            this.btnExcelAktar.Text = "Excel\'e Aktar";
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
            this.deBitTar.Location = new System.Drawing.Point(187, 67);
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
            this.deBasTar.Location = new System.Drawing.Point(187, 35);
            this.deBasTar.Name = "deBasTar";
            this.deBasTar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBasTar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBasTar.Size = new System.Drawing.Size(100, 20);
            this.deBasTar.TabIndex = 51;
            // 
            // rgTur
            // 
            this.rgTur.EditValue = "CariHesap";
            this.rgTur.Location = new System.Drawing.Point(13, 25);
            this.rgTur.Name = "rgTur";
            this.rgTur.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CariHesap", "Cari Hesap"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("BaBs", "BA-BS")});
            this.rgTur.Size = new System.Drawing.Size(100, 69);
            this.rgTur.TabIndex = 0;
            // 
            // lookKod5
            // 
            this.lookKod5.Location = new System.Drawing.Point(680, 67);
            this.lookKod5.Name = "lookKod5";
            this.lookKod5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod5.Properties.NullText = "";
            this.lookKod5.Size = new System.Drawing.Size(105, 20);
            this.lookKod5.TabIndex = 50;
            // 
            // lookKod4
            // 
            this.lookKod4.Location = new System.Drawing.Point(680, 35);
            this.lookKod4.Name = "lookKod4";
            this.lookKod4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod4.Properties.NullText = "";
            this.lookKod4.Size = new System.Drawing.Size(105, 20);
            this.lookKod4.TabIndex = 49;
            // 
            // lookKod3
            // 
            this.lookKod3.Location = new System.Drawing.Point(529, 67);
            this.lookKod3.Name = "lookKod3";
            this.lookKod3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod3.Properties.NullText = "";
            this.lookKod3.Size = new System.Drawing.Size(105, 20);
            this.lookKod3.TabIndex = 48;
            // 
            // lookKod2
            // 
            this.lookKod2.Location = new System.Drawing.Point(529, 35);
            this.lookKod2.Name = "lookKod2";
            this.lookKod2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod2.Properties.NullText = "";
            this.lookKod2.Size = new System.Drawing.Size(105, 20);
            this.lookKod2.TabIndex = 47;
            // 
            // lookKod1
            // 
            this.lookKod1.Location = new System.Drawing.Point(378, 67);
            this.lookKod1.Name = "lookKod1";
            this.lookKod1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod1.Properties.NullText = "";
            this.lookKod1.Size = new System.Drawing.Size(105, 20);
            this.lookKod1.TabIndex = 46;
            // 
            // lookGrupKod
            // 
            this.lookGrupKod.Location = new System.Drawing.Point(378, 35);
            this.lookGrupKod.Name = "lookGrupKod";
            this.lookGrupKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookGrupKod.Properties.NullText = "";
            this.lookGrupKod.Size = new System.Drawing.Size(105, 20);
            this.lookGrupKod.TabIndex = 45;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(640, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "Kod 5 :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(640, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(34, 13);
            this.labelControl8.TabIndex = 41;
            this.labelControl8.Text = "Kod 4 :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(489, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(34, 13);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "Kod 3 :";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(489, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(34, 13);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "Kod 2 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(315, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "Kod 1 :";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(124, 70);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 33;
            this.labelControl10.Text = "Bit. Tar. :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(124, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Bas.Tar. :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(315, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "Grup Kodu :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(988, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 13);
            this.labelControl2.TabIndex = 32;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageUri.Uri = "DeleteDataSource";
            this.btnTemizle.Location = new System.Drawing.Point(791, 37);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(122, 40);
            this.btnTemizle.TabIndex = 30;
            this.btnTemizle.Text = "Kısıtları Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnGetir
            // 
            this.btnGetir.ImageUri.Uri = "Find";
            this.btnGetir.Location = new System.Drawing.Point(919, 37);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(100, 40);
            this.btnGetir.TabIndex = 30;
            this.btnGetir.Text = "Getir";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.panelControl1);
            this.groupControl2.Controls.Add(this.btnCevaplandiOlarakIsaretle);
            this.groupControl2.Controls.Add(this.btnMail);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.btnMailExcel);
            this.panelControl1.Controls.Add(this.btnMailKapat);
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Location = new System.Drawing.Point(332, 6);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(453, 287);
            this.panelControl1.TabIndex = 27;
            this.panelControl1.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(5, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(61, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = "Hata Raporu";
            // 
            // btnMailExcel
            // 
            this.btnMailExcel.Location = new System.Drawing.Point(268, 259);
            this.btnMailExcel.Name = "btnMailExcel";
            this.btnMailExcel.Size = new System.Drawing.Size(99, 23);
            this.btnMailExcel.TabIndex = 1;
            this.btnMailExcel.Text = "Excell\'e Gönder";
            // 
            // btnMailKapat
            // 
            this.btnMailKapat.Location = new System.Drawing.Point(373, 259);
            this.btnMailKapat.Name = "btnMailKapat";
            this.btnMailKapat.Size = new System.Drawing.Size(75, 23);
            this.btnMailKapat.TabIndex = 1;
            this.btnMailKapat.Text = "Kapat";
            this.btnMailKapat.Click += new System.EventHandler(this.btnMailKapat_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 24);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(449, 229);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btnCevaplandiOlarakIsaretle
            // 
            this.btnCevaplandiOlarakIsaretle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCevaplandiOlarakIsaretle.ImageUri.Uri = "Apply";
            this.btnCevaplandiOlarakIsaretle.Location = new System.Drawing.Point(693, 296);
            this.btnCevaplandiOlarakIsaretle.Name = "btnCevaplandiOlarakIsaretle";
            this.btnCevaplandiOlarakIsaretle.Size = new System.Drawing.Size(179, 40);
            this.btnCevaplandiOlarakIsaretle.TabIndex = 20;
            this.btnCevaplandiOlarakIsaretle.Text = "Cevaplandı Olarak İşaretle";
            this.btnCevaplandiOlarakIsaretle.Click += new System.EventHandler(this.btnCevaplandiOlarakIsaretle_Click);
            // 
            // btnMail
            // 
            this.btnMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMail.ImageUri.Uri = "Redo";
            this.btnMail.Location = new System.Drawing.Point(886, 296);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(133, 40);
            this.btnMail.TabIndex = 20;
            this.btnMail.Text = "Tekrar Mail Gönder";
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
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
            this.gwGiden.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gwGiden.OptionsView.ShowAutoFilterRow = true;
            this.gwGiden.OptionsView.ShowFooter = true;
            this.gwGiden.OptionsView.ShowGroupPanel = false;
            // 
            // frmGiden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 441);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmGiden";
            this.Text = "Cevaplanmamış ve Gönderilen Mutabakatlar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGiden_FormClosing);
            this.Load += new System.EventHandler(this.frmGiden_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBitTar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBasTar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrupKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGiden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwGiden)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraEditors.SimpleButton btnMail;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.RadioGroup rgTur;
        private DevExpress.XtraEditors.DateEdit deBitTar;
        private DevExpress.XtraEditors.DateEdit deBasTar;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnMailExcel;
        private DevExpress.XtraEditors.SimpleButton btnMailKapat;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnCevaplandiOlarakIsaretle;
        private DevExpress.XtraEditors.SimpleButton btnExcelAktar;
        private DevExpress.XtraEditors.SimpleButton btnGridSifirla;
    }
}
