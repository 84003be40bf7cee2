namespace Mutabakat
{
    partial class frmCariRapor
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gcListe = new DevExpress.XtraGrid.GridControl();
            this.gwListe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dteGonderimTarihBitis = new DevExpress.XtraEditors.DateEdit();
            this.dteGonderimTarihBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.dteGonderimDonemBitis = new DevExpress.XtraEditors.DateEdit();
            this.dteGonderimDonemBaslangic = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCari = new DevExpress.XtraEditors.LookUpEdit();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetir = new DevExpress.XtraEditors.SimpleButton();
            this.cmbMutabakatTipi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbGonderimDurumu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExcelAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGridSifirla = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBitis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBitis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBaslangic.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCari.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMutabakatTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGonderimDurumu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnKapat);
            this.groupControl2.Controls.Add(this.gcListe);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 100);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1012, 341);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "groupControl2";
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
            // gcListe
            // 
            this.gcListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcListe.Location = new System.Drawing.Point(2, 2);
            this.gcListe.MainView = this.gwListe;
            this.gcListe.Name = "gcListe";
            this.gcListe.Size = new System.Drawing.Size(1008, 288);
            this.gcListe.TabIndex = 12;
            this.gcListe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwListe});
            // 
            // gwListe
            // 
            this.gwListe.GridControl = this.gcListe;
            this.gwListe.Name = "gwListe";
            this.gwListe.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwListe.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwListe.OptionsBehavior.AllowIncrementalSearch = true;
            this.gwListe.OptionsBehavior.Editable = false;
            this.gwListe.OptionsFind.AlwaysVisible = true;
            this.gwListe.OptionsLayout.Columns.StoreAllOptions = true;
            this.gwListe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gwListe.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gwListe.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gwListe.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gwListe.OptionsView.ShowAutoFilterRow = true;
            this.gwListe.OptionsView.ShowFooter = true;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnExcelAktar);
            this.groupControl1.Controls.Add(this.btnGridSifirla);
            this.groupControl1.Controls.Add(this.dteGonderimTarihBitis);
            this.groupControl1.Controls.Add(this.dteGonderimTarihBaslangic);
            this.groupControl1.Controls.Add(this.dteGonderimDonemBitis);
            this.groupControl1.Controls.Add(this.dteGonderimDonemBaslangic);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cmbCari);
            this.groupControl1.Controls.Add(this.btnTemizle);
            this.groupControl1.Controls.Add(this.btnGetir);
            this.groupControl1.Controls.Add(this.cmbMutabakatTipi);
            this.groupControl1.Controls.Add(this.cmbGonderimDurumu);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1012, 100);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Görüntüleme Filtreleri";
            // 
            // dteGonderimTarihBitis
            // 
            this.dteGonderimTarihBitis.EditValue = null;
            this.dteGonderimTarihBitis.Location = new System.Drawing.Point(642, 67);
            this.dteGonderimTarihBitis.Name = "dteGonderimTarihBitis";
            this.dteGonderimTarihBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimTarihBitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimTarihBitis.Size = new System.Drawing.Size(120, 20);
            this.dteGonderimTarihBitis.TabIndex = 39;
            // 
            // dteGonderimTarihBaslangic
            // 
            this.dteGonderimTarihBaslangic.EditValue = null;
            this.dteGonderimTarihBaslangic.Location = new System.Drawing.Point(516, 67);
            this.dteGonderimTarihBaslangic.Name = "dteGonderimTarihBaslangic";
            this.dteGonderimTarihBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimTarihBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimTarihBaslangic.Size = new System.Drawing.Size(120, 20);
            this.dteGonderimTarihBaslangic.TabIndex = 40;
            // 
            // dteGonderimDonemBitis
            // 
            this.dteGonderimDonemBitis.EditValue = null;
            this.dteGonderimDonemBitis.Location = new System.Drawing.Point(277, 67);
            this.dteGonderimDonemBitis.Name = "dteGonderimDonemBitis";
            this.dteGonderimDonemBitis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimDonemBitis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimDonemBitis.Size = new System.Drawing.Size(115, 20);
            this.dteGonderimDonemBitis.TabIndex = 38;
            // 
            // dteGonderimDonemBaslangic
            // 
            this.dteGonderimDonemBaslangic.EditValue = null;
            this.dteGonderimDonemBaslangic.Location = new System.Drawing.Point(156, 67);
            this.dteGonderimDonemBaslangic.Name = "dteGonderimDonemBaslangic";
            this.dteGonderimDonemBaslangic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimDonemBaslangic.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteGonderimDonemBaslangic.Size = new System.Drawing.Size(115, 20);
            this.dteGonderimDonemBaslangic.TabIndex = 38;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(397, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(113, 13);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "Gönderim Tarihi Aralığı :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(122, 13);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Text = "Gönderim Dönemi Aralığı :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(497, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 13);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "Gönderim Durumu :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(240, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 13);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "Mutabakat Tipi :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Cari :";
            // 
            // cmbCari
            // 
            this.cmbCari.Location = new System.Drawing.Point(64, 32);
            this.cmbCari.Name = "cmbCari";
            this.cmbCari.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCari.Properties.NullText = "Cari Seçiniz";
            this.cmbCari.Size = new System.Drawing.Size(167, 20);
            this.cmbCari.TabIndex = 31;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageUri.Uri = "DeleteDataSource";
            this.btnTemizle.Location = new System.Drawing.Point(770, 32);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(123, 40);
            this.btnTemizle.TabIndex = 30;
            this.btnTemizle.Text = "Kısıtları Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnGetir
            // 
            this.btnGetir.ImageUri.Uri = "Find";
            this.btnGetir.Location = new System.Drawing.Point(899, 32);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(100, 40);
            this.btnGetir.TabIndex = 30;
            this.btnGetir.Text = "Getir";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            // 
            // cmbMutabakatTipi
            // 
            this.cmbMutabakatTipi.EditValue = "Tümü";
            this.cmbMutabakatTipi.Location = new System.Drawing.Point(323, 32);
            this.cmbMutabakatTipi.Name = "cmbMutabakatTipi";
            this.cmbMutabakatTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMutabakatTipi.Properties.Items.AddRange(new object[] {
            "Tümü",
            "CariHesap",
            "BaBs"});
            this.cmbMutabakatTipi.Properties.NullText = "[EditValue is null]";
            this.cmbMutabakatTipi.Properties.PopupSizeable = true;
            this.cmbMutabakatTipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbMutabakatTipi.Size = new System.Drawing.Size(167, 20);
            this.cmbMutabakatTipi.TabIndex = 33;
            // 
            // cmbGonderimDurumu
            // 
            this.cmbGonderimDurumu.EditValue = "Tümü";
            this.cmbGonderimDurumu.Location = new System.Drawing.Point(595, 32);
            this.cmbGonderimDurumu.Name = "cmbGonderimDurumu";
            this.cmbGonderimDurumu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGonderimDurumu.Properties.Items.AddRange(new object[] {
            "Tümü",
            "Mail Gonderildi",
            "Onaylandi",
            "Reddedildi"});
            this.cmbGonderimDurumu.Properties.NullText = "[EditValue is null]";
            this.cmbGonderimDurumu.Properties.PopupSizeable = true;
            this.cmbGonderimDurumu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbGonderimDurumu.Size = new System.Drawing.Size(167, 20);
            this.cmbGonderimDurumu.TabIndex = 35;
            // 
            // btnExcelAktar
            // 
            this.btnExcelAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelAktar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExcelAktar.ImageUri.Uri = "ExportToXLS;Size16x16";
            this.btnExcelAktar.Location = new System.Drawing.Point(916, 78);
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.Size = new System.Drawing.Size(94, 22);
            this.btnExcelAktar.TabIndex = 41;
            this.btnExcelAktar.Text = "Excel'e Aktar";
            this.btnExcelAktar.Click += new System.EventHandler(this.btnExcelAktar_Click);
            // 
            // btnGridSifirla
            // 
            this.btnGridSifirla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGridSifirla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGridSifirla.ImageUri.Uri = "CustomizeGrid;Size16x16";
            this.btnGridSifirla.Location = new System.Drawing.Point(827, 78);
            this.btnGridSifirla.Name = "btnGridSifirla";
            this.btnGridSifirla.Size = new System.Drawing.Size(83, 22);
            this.btnGridSifirla.TabIndex = 42;
            this.btnGridSifirla.Text = "Gridi Sıfırla";
            this.btnGridSifirla.Click += new System.EventHandler(this.btnGridSifirla_Click);
            // 
            // frmCariRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 441);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmCariRapor";
            this.Text = "Cari Raporu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCariRapor_FormClosing);
            this.Load += new System.EventHandler(this.frmCariRapor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimTarihBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBitis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBitis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBaslangic.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteGonderimDonemBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCari.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMutabakatTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGonderimDurumu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraGrid.GridControl gcListe;
        private DevExpress.XtraGrid.Views.Grid.GridView gwListe;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnGetir;
        private DevExpress.XtraEditors.LookUpEdit cmbCari;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dteGonderimTarihBitis;
        private DevExpress.XtraEditors.DateEdit dteGonderimTarihBaslangic;
        private DevExpress.XtraEditors.DateEdit dteGonderimDonemBitis;
        private DevExpress.XtraEditors.DateEdit dteGonderimDonemBaslangic;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMutabakatTipi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGonderimDurumu;
        private DevExpress.XtraEditors.SimpleButton btnExcelAktar;
        private DevExpress.XtraEditors.SimpleButton btnGridSifirla;
    }
}
