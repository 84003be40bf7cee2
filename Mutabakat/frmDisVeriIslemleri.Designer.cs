namespace Mutabakat
{
    partial class frmDisVeriIslemleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDisVeriIslemleri));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btn_NetsiseKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btn_XmlYukle = new DevExpress.XtraEditors.SimpleButton();
            this.gc_ExcelYukle = new DevExpress.XtraGrid.GridControl();
            this.gv_ExcelYukle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.ce_BFormuCalistirdim = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ExcelYukle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ExcelYukle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_BFormuCalistirdim.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.ce_BFormuCalistirdim);
            this.groupControl1.Controls.Add(this.btn_NetsiseKaydet);
            this.groupControl1.Controls.Add(this.btn_XmlYukle);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1108, 86);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kayıtlar";
            // 
            // btn_NetsiseKaydet
            // 
            this.btn_NetsiseKaydet.ImageUri.Uri = "Forward";
            this.btn_NetsiseKaydet.Location = new System.Drawing.Point(876, 31);
            this.btn_NetsiseKaydet.Name = "btn_NetsiseKaydet";
            this.btn_NetsiseKaydet.Size = new System.Drawing.Size(164, 40);
            this.btn_NetsiseKaydet.TabIndex = 5;
            this.btn_NetsiseKaydet.Text = "Kayıtları Netsis'e İşle";
            this.btn_NetsiseKaydet.Click += new System.EventHandler(this.btn_NetsiseKaydet_Click);
            // 
            // btn_XmlYukle
            // 
            this.btn_XmlYukle.ImageUri.Uri = "Add";
            this.btn_XmlYukle.Location = new System.Drawing.Point(76, 31);
            this.btn_XmlYukle.Name = "btn_XmlYukle";
            this.btn_XmlYukle.Size = new System.Drawing.Size(151, 40);
            this.btn_XmlYukle.TabIndex = 4;
            this.btn_XmlYukle.Text = "Xml Dosyası Yükle";
            this.btn_XmlYukle.Click += new System.EventHandler(this.btn_XmlYukle_Click);
            // 
            // gc_ExcelYukle
            // 
            this.gc_ExcelYukle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ExcelYukle.Location = new System.Drawing.Point(0, 86);
            this.gc_ExcelYukle.MainView = this.gv_ExcelYukle;
            this.gc_ExcelYukle.Name = "gc_ExcelYukle";
            this.gc_ExcelYukle.Size = new System.Drawing.Size(1108, 427);
            this.gc_ExcelYukle.TabIndex = 0;
            this.gc_ExcelYukle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ExcelYukle});
            // 
            // gv_ExcelYukle
            // 
            this.gv_ExcelYukle.GridControl = this.gc_ExcelYukle;
            this.gv_ExcelYukle.Name = "gv_ExcelYukle";
            this.gv_ExcelYukle.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnKapat);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(0, 513);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1108, 63);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.Image")));
            this.btnKapat.Location = new System.Drawing.Point(26, 11);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 40);
            this.btnKapat.TabIndex = 20;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // ce_BFormuCalistirdim
            // 
            this.ce_BFormuCalistirdim.Location = new System.Drawing.Point(273, 41);
            this.ce_BFormuCalistirdim.Name = "ce_BFormuCalistirdim";
            this.ce_BFormuCalistirdim.Properties.Caption = "Netsis - Muhasebe - Raporlar - Kanuni Defter Basımı - B Formu Basımı\' menüsünden \'Faturadan Oluştur\' u çalıştırdım.";
            this.ce_BFormuCalistirdim.Size = new System.Drawing.Size(574, 19);
            this.ce_BFormuCalistirdim.TabIndex = 6;
            this.ce_BFormuCalistirdim.CheckedChanged += new System.EventHandler(this.ce_BFormuCalistirdim_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(628, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(214, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Çalıştırılmadığı takdirde veriler yanlış gelebilir.";
            // 
            // frmDisVeriIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 576);
            this.Controls.Add(this.gc_ExcelYukle);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmDisVeriIslemleri";
            this.Text = "BaBs Dış Veri Alma İşlemleri";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ExcelYukle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ExcelYukle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_BFormuCalistirdim.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gc_ExcelYukle;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ExcelYukle;
        private DevExpress.XtraEditors.SimpleButton btn_XmlYukle;
        private DevExpress.XtraEditors.SimpleButton btn_NetsiseKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.CheckEdit ce_BFormuCalistirdim;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
