namespace Mutabakat
{
    partial class frmCariHesap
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
            this.deBazTarihi = new DevExpress.XtraEditors.DateEdit();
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetir = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkEkstreGonder = new DevExpress.XtraEditors.CheckEdit();
            this.chkEvrakGerekli = new DevExpress.XtraEditors.CheckEdit();
            this.btnGonder = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.gcCariHesap = new DevExpress.XtraGrid.GridControl();
            this.gwCariHesap = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBazTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBazTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrupKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEkstreGonder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvrakGerekli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCariHesap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwCariHesap)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.deBazTarihi);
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
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnTemizle);
            this.groupControl1.Controls.Add(this.btnGetir);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1048, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Mutabakat Filtreleri";
            // 
            // deBazTarihi
            // 
            this.deBazTarihi.EditValue = null;
            this.deBazTarihi.Location = new System.Drawing.Point(85, 35);
            this.deBazTarihi.Name = "deBazTarihi";
            this.deBazTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBazTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBazTarihi.Size = new System.Drawing.Size(110, 20);
            this.deBazTarihi.TabIndex = 1;
            // 
            // lookKod5
            // 
            this.lookKod5.Location = new System.Drawing.Point(680, 67);
            this.lookKod5.Name = "lookKod5";
            this.lookKod5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod5.Properties.NullText = "";
            this.lookKod5.Size = new System.Drawing.Size(105, 20);
            this.lookKod5.TabIndex = 7;
            // 
            // lookKod4
            // 
            this.lookKod4.Location = new System.Drawing.Point(680, 35);
            this.lookKod4.Name = "lookKod4";
            this.lookKod4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod4.Properties.NullText = "";
            this.lookKod4.Size = new System.Drawing.Size(105, 20);
            this.lookKod4.TabIndex = 6;
            // 
            // lookKod3
            // 
            this.lookKod3.Location = new System.Drawing.Point(529, 67);
            this.lookKod3.Name = "lookKod3";
            this.lookKod3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod3.Properties.NullText = "";
            this.lookKod3.Size = new System.Drawing.Size(105, 20);
            this.lookKod3.TabIndex = 5;
            // 
            // lookKod2
            // 
            this.lookKod2.Location = new System.Drawing.Point(529, 35);
            this.lookKod2.Name = "lookKod2";
            this.lookKod2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod2.Properties.NullText = "";
            this.lookKod2.Size = new System.Drawing.Size(105, 20);
            this.lookKod2.TabIndex = 4;
            // 
            // lookKod1
            // 
            this.lookKod1.Location = new System.Drawing.Point(378, 67);
            this.lookKod1.Name = "lookKod1";
            this.lookKod1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookKod1.Properties.NullText = "";
            this.lookKod1.Size = new System.Drawing.Size(105, 20);
            this.lookKod1.TabIndex = 3;
            // 
            // lookGrupKod
            // 
            this.lookGrupKod.Location = new System.Drawing.Point(378, 35);
            this.lookGrupKod.Name = "lookGrupKod";
            this.lookGrupKod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookGrupKod.Properties.NullText = "";
            this.lookGrupKod.Size = new System.Drawing.Size(105, 20);
            this.lookGrupKod.TabIndex = 2;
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Baz Tarihi :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(315, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "Grup Kodu :";
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageUri.Uri = "DeleteDataSource";
            this.btnTemizle.Location = new System.Drawing.Point(793, 26);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(121, 40);
            this.btnTemizle.TabIndex = 8;
            this.btnTemizle.Text = "Kısıtları Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnGetir
            // 
            this.btnGetir.ImageUri.Uri = "Find";
            this.btnGetir.Location = new System.Drawing.Point(920, 26);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(100, 40);
            this.btnGetir.TabIndex = 9;
            this.btnGetir.Text = "Getir";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkEkstreGonder);
            this.groupControl2.Controls.Add(this.chkEvrakGerekli);
            this.groupControl2.Controls.Add(this.btnGonder);
            this.groupControl2.Controls.Add(this.btnKapat);
            this.groupControl2.Controls.Add(this.gcCariHesap);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 100);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1048, 381);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // chkEkstreGonder
            // 
            this.chkEkstreGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkEkstreGonder.Location = new System.Drawing.Point(270, 348);
            this.chkEkstreGonder.Name = "chkEkstreGonder";
            this.chkEkstreGonder.Properties.Caption = "Ekstre Gönder";
            this.chkEkstreGonder.Size = new System.Drawing.Size(120, 19);
            this.chkEkstreGonder.TabIndex = 22;
            // 
            // chkEvrakGerekli
            // 
            this.chkEvrakGerekli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkEvrakGerekli.Location = new System.Drawing.Point(115, 348);
            this.chkEvrakGerekli.Name = "chkEvrakGerekli";
            this.chkEvrakGerekli.Properties.Caption = "Evrak Gerekli (PDF)";
            this.chkEvrakGerekli.Size = new System.Drawing.Size(150, 19);
            this.chkEvrakGerekli.TabIndex = 21;
            // 
            // btnGonder
            // 
            this.btnGonder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGonder.ImageUri.Uri = "Mail";
            this.btnGonder.Location = new System.Drawing.Point(893, 336);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(150, 40);
            this.btnGonder.TabIndex = 23;
            this.btnGonder.Text = "Mutabakat Gönder";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKapat.ImageUri.Uri = "Delete";
            this.btnKapat.Location = new System.Drawing.Point(5, 336);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 40);
            this.btnKapat.TabIndex = 20;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // gcCariHesap
            // 
            this.gcCariHesap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCariHesap.Location = new System.Drawing.Point(2, 2);
            this.gcCariHesap.MainView = this.gwCariHesap;
            this.gcCariHesap.Name = "gcCariHesap";
            this.gcCariHesap.Size = new System.Drawing.Size(1044, 328);
            this.gcCariHesap.TabIndex = 12;
            this.gcCariHesap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwCariHesap});
            // 
            // gwCariHesap
            // 
            this.gwCariHesap.GridControl = this.gcCariHesap;
            this.gwCariHesap.Name = "gwCariHesap";
            this.gwCariHesap.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwCariHesap.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwCariHesap.OptionsBehavior.AllowIncrementalSearch = true;
            this.gwCariHesap.OptionsBehavior.Editable = false;
            this.gwCariHesap.OptionsFind.AlwaysVisible = true;
            this.gwCariHesap.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gwCariHesap.OptionsSelection.MultiSelect = true;
            this.gwCariHesap.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gwCariHesap.OptionsView.ShowAutoFilterRow = true;
            this.gwCariHesap.OptionsView.ShowFooter = true;
            this.gwCariHesap.OptionsView.ShowGroupPanel = false;
            // 
            // frmCariHesap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1048, 481);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmCariHesap";
            this.Text = "Mutabakat Oluştur [Cari Hesap]";
            this.Load += new System.EventHandler(this.frmCariHesap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBazTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBazTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookKod1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookGrupKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEkstreGonder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEvrakGerekli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCariHesap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwCariHesap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnGetir;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnGonder;
        private DevExpress.XtraGrid.GridControl gcCariHesap;
        private DevExpress.XtraGrid.Views.Grid.GridView gwCariHesap;
        private DevExpress.XtraEditors.DateEdit deBazTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookGrupKod;
        private DevExpress.XtraEditors.LookUpEdit lookKod1;
        private DevExpress.XtraEditors.LookUpEdit lookKod2;
        private DevExpress.XtraEditors.LookUpEdit lookKod3;
        private DevExpress.XtraEditors.LookUpEdit lookKod4;
        private DevExpress.XtraEditors.LookUpEdit lookKod5;
        private DevExpress.XtraEditors.CheckEdit chkEvrakGerekli;
        private DevExpress.XtraEditors.CheckEdit chkEkstreGonder;
    }
}
