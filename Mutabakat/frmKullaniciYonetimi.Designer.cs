namespace Mutabakat
{
    partial class frmKullaniciYonetimi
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
            this.grpKullanicilar = new DevExpress.XtraEditors.GroupControl();
            this.gcKullanicilar = new DevExpress.XtraGrid.GridControl();
            this.gwKullanicilar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKullaniciSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKullaniciDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.btnKullaniciEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpKullanicilar)).BeginInit();
            this.grpKullanicilar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcKullanicilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwKullanicilar)).BeginInit();
            this.SuspendLayout();
            // 
            // grpKullanicilar
            // 
            this.grpKullanicilar.Controls.Add(this.gcKullanicilar);
            this.grpKullanicilar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpKullanicilar.Location = new System.Drawing.Point(0, 0);
            this.grpKullanicilar.Name = "grpKullanicilar";
            this.grpKullanicilar.Size = new System.Drawing.Size(1011, 441);
            this.grpKullanicilar.TabIndex = 0;
            this.grpKullanicilar.Text = "Kullanıcılar";
            // 
            // gcKullanicilar
            // 
            this.gcKullanicilar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcKullanicilar.Location = new System.Drawing.Point(2, 20);
            this.gcKullanicilar.MainView = this.gwKullanicilar;
            this.gcKullanicilar.Name = "gcKullanicilar";
            this.gcKullanicilar.Size = new System.Drawing.Size(1008, 321);
            this.gcKullanicilar.TabIndex = 0;
            this.gcKullanicilar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwKullanicilar});
            // 
            // gwKullanicilar
            // 
            this.gwKullanicilar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gwKullanicilar.GridControl = this.gcKullanicilar;
            this.gwKullanicilar.Name = "gwKullanicilar";
            this.gwKullanicilar.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwKullanicilar.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwKullanicilar.OptionsBehavior.AllowIncrementalSearch = true;
            this.gwKullanicilar.OptionsBehavior.Editable = false;
            this.gwKullanicilar.OptionsFind.AlwaysVisible = true;
            this.gwKullanicilar.OptionsView.EnableAppearanceEvenRow = true;
            this.gwKullanicilar.OptionsView.EnableAppearanceOddRow = true;
            this.gwKullanicilar.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gwKullanicilar.OptionsView.ShowGroupPanel = false;
            // 
            // btnKullaniciSil
            // 
            this.btnKullaniciSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKullaniciSil.Location = new System.Drawing.Point(555, 349);
            this.btnKullaniciSil.Name = "btnKullaniciSil";
            this.btnKullaniciSil.Size = new System.Drawing.Size(144, 80);
            this.btnKullaniciSil.TabIndex = 1;
            this.btnKullaniciSil.Text = "Seçili Kullanıcıyı Sil";
            this.btnKullaniciSil.Click += new System.EventHandler(this.btnKullaniciSil_Click);
            // 
            // btnKullaniciDuzenle
            // 
            this.btnKullaniciDuzenle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKullaniciDuzenle.Location = new System.Drawing.Point(705, 349);
            this.btnKullaniciDuzenle.Name = "btnKullaniciDuzenle";
            this.btnKullaniciDuzenle.Size = new System.Drawing.Size(144, 80);
            this.btnKullaniciDuzenle.TabIndex = 1;
            this.btnKullaniciDuzenle.Text = "Seçili Kullanıcıyı Düzenle";
            this.btnKullaniciDuzenle.Click += new System.EventHandler(this.btnKullaniciDuzenle_Click);
            // 
            // btnKullaniciEkle
            // 
            this.btnKullaniciEkle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKullaniciEkle.Location = new System.Drawing.Point(855, 349);
            this.btnKullaniciEkle.Name = "btnKullaniciEkle";
            this.btnKullaniciEkle.Size = new System.Drawing.Size(144, 80);
            this.btnKullaniciEkle.TabIndex = 1;
            this.btnKullaniciEkle.Text = "Kullanıcı Ekle";
            this.btnKullaniciEkle.Click += new System.EventHandler(this.btnKullaniciEkle_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKapat.Location = new System.Drawing.Point(12, 349);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(144, 80);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmKullaniciYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 441);
            this.Controls.Add(this.btnKullaniciEkle);
            this.Controls.Add(this.btnKullaniciDuzenle);
            this.Controls.Add(this.btnKullaniciSil);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.grpKullanicilar);
            this.Name = "frmKullaniciYonetimi";
            this.Text = "Kullanıcı Yönetimi";
            this.Load += new System.EventHandler(this.frmKullaniciYonetimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpKullanicilar)).EndInit();
            this.grpKullanicilar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcKullanicilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwKullanicilar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpKullanicilar;
        private DevExpress.XtraEditors.SimpleButton btnKullaniciSil;
        private DevExpress.XtraEditors.SimpleButton btnKullaniciDuzenle;
        private DevExpress.XtraEditors.SimpleButton btnKullaniciEkle;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraGrid.GridControl gcKullanicilar;
        private DevExpress.XtraGrid.Views.Grid.GridView gwKullanicilar;
    }
}
