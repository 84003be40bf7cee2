namespace Mutabakat
{
    partial class frmGelen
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
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gcGelen = new DevExpress.XtraGrid.GridControl();
            this.gwGelen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnExcelAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnGridSifirla = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcGelen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwGelen)).BeginInit();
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
            this.groupControl1.Size = new System.Drawing.Size(1048, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Görüntüleme Filtreleri";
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
            this.btnTemizle.Location = new System.Drawing.Point(793, 26);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(121, 40);
            this.btnTemizle.TabIndex = 30;
            this.btnTemizle.Text = "Kısıtları Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnGetir
            // 
            this.btnGetir.ImageUri.Uri = "Find";
            this.btnGetir.Location = new System.Drawing.Point(920, 26);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(100, 40);
            this.btnGetir.TabIndex = 30;
            this.btnGetir.Text = "Getir";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnKapat);
            this.groupControl2.Controls.Add(this.gcGelen);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 100);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1048, 341);
            this.groupControl2.TabIndex = 1;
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
            // gcGelen
            // 
            this.gcGelen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGelen.Location = new System.Drawing.Point(2, 2);
            this.gcGelen.MainView = this.gwGelen;
            this.gcGelen.Name = "gcGelen";
            this.gcGelen.Size = new System.Drawing.Size(1044, 288);
            this.gcGelen.TabIndex = 12;
            this.gcGelen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwGelen});
            // 
            // gwGelen
            // 
            this.gwGelen.GridControl = this.gcGelen;
            this.gwGelen.Name = "gwGelen";
            this.gwGelen.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwGelen.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwGelen.OptionsBehavior.AllowIncrementalSearch = true;
            this.gwGelen.OptionsBehavior.Editable = false;
            this.gwGelen.OptionsFind.AlwaysVisible = true;
            this.gwGelen.OptionsLayout.Columns.StoreAllOptions = true;
            this.gwGelen.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gwGelen.OptionsSelection.MultiSelect = true;
            this.gwGelen.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gwGelen.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gwGelen.OptionsView.ShowAutoFilterRow = true;
            this.gwGelen.OptionsView.ShowFooter = true;
            this.gwGelen.OptionsView.ShowGroupPanel = false;
            this.gwGelen.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gwGelen_RowStyle);
            // 
            // btnExcelAktar
            // 
            this.btnExcelAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcelAktar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExcelAktar.ImageUri.Uri = "ExportToXLS;Size16x16";
            this.btnExcelAktar.Location = new System.Drawing.Point(949, 74);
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
            this.btnGridSifirla.Location = new System.Drawing.Point(860, 74);
            this.btnGridSifirla.Name = "btnGridSifirla";
            this.btnGridSifirla.Size = new System.Drawing.Size(83, 22);
            this.btnGridSifirla.TabIndex = 53;
            this.btnGridSifirla.Text = "Gridi Sıfırla";
            this.btnGridSifirla.Click += new System.EventHandler(this.btnGridSifirla_Click);
            // 
            // frmGelen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 441);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmGelen";
            this.Text = "Cevaplanan Mutabakatlar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGelen_FormClosing);
            this.Load += new System.EventHandler(this.frmGelen_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.gcGelen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwGelen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnGetir;
        private DevExpress.XtraGrid.GridControl gcGelen;
        private DevExpress.XtraGrid.Views.Grid.GridView gwGelen;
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
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.RadioGroup rgTur;
        private DevExpress.XtraEditors.DateEdit deBitTar;
        private DevExpress.XtraEditors.DateEdit deBasTar;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExcelAktar;
        private DevExpress.XtraEditors.SimpleButton btnGridSifirla;
    }
}
