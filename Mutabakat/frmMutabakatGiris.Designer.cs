namespace Mutabakat
{
    partial class frmMutabakatGiris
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
            this.lblBaslik = new DevExpress.XtraEditors.LabelControl();
            this.btnCariHesap = new DevExpress.XtraEditors.SimpleButton();
            this.btnBaBs = new DevExpress.XtraEditors.SimpleButton();
            this.btnGelen = new DevExpress.XtraEditors.SimpleButton();
            this.btnDurumRaporu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblBaslik);
            this.groupControl1.Controls.Add(this.btnCariHesap);
            this.groupControl1.Controls.Add(this.btnBaBs);
            this.groupControl1.Controls.Add(this.btnGelen);
            this.groupControl1.Controls.Add(this.btnDurumRaporu);
            this.groupControl1.Location = new System.Drawing.Point(20, 20);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(520, 220);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Hoşgeldiniz";
            // 
            // lblBaslik
            // 
            this.lblBaslik.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.Appearance.Options.UseFont = true;
            this.lblBaslik.Location = new System.Drawing.Point(20, 40);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(300, 19);
            this.lblBaslik.TabIndex = 0;
            this.lblBaslik.Text = "Cari Hesap ve BA-BS Mutabakatı";
            // 
            // btnCariHesap
            // 
            this.btnCariHesap.Location = new System.Drawing.Point(20, 80);
            this.btnCariHesap.Name = "btnCariHesap";
            this.btnCariHesap.Size = new System.Drawing.Size(230, 50);
            this.btnCariHesap.TabIndex = 1;
            this.btnCariHesap.Text = "Mutabakat Oluştur [Cari Hesap]";
            this.btnCariHesap.Click += new System.EventHandler(this.btnCariHesap_Click);
            // 
            // btnBaBs
            // 
            this.btnBaBs.Location = new System.Drawing.Point(270, 80);
            this.btnBaBs.Name = "btnBaBs";
            this.btnBaBs.Size = new System.Drawing.Size(230, 50);
            this.btnBaBs.TabIndex = 2;
            this.btnBaBs.Text = "Mutabakat Oluştur [BA-BS]";
            this.btnBaBs.Click += new System.EventHandler(this.btnBaBs_Click);
            // 
            // btnGelen
            // 
            this.btnGelen.Location = new System.Drawing.Point(20, 145);
            this.btnGelen.Name = "btnGelen";
            this.btnGelen.Size = new System.Drawing.Size(230, 50);
            this.btnGelen.TabIndex = 3;
            this.btnGelen.Text = "Cevaplanan Mutabakatlar";
            this.btnGelen.Click += new System.EventHandler(this.btnGelen_Click);
            // 
            // btnDurumRaporu
            // 
            this.btnDurumRaporu.Location = new System.Drawing.Point(270, 145);
            this.btnDurumRaporu.Name = "btnDurumRaporu";
            this.btnDurumRaporu.Size = new System.Drawing.Size(230, 50);
            this.btnDurumRaporu.TabIndex = 4;
            this.btnDurumRaporu.Text = "Mutabakat Durum Raporu";
            this.btnDurumRaporu.Click += new System.EventHandler(this.btnDurumRaporu_Click);
            // 
            // frmMutabakatGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 280);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmMutabakatGiris";
            this.Text = "Giriş";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblBaslik;
        private DevExpress.XtraEditors.SimpleButton btnCariHesap;
        private DevExpress.XtraEditors.SimpleButton btnBaBs;
        private DevExpress.XtraEditors.SimpleButton btnGelen;
        private DevExpress.XtraEditors.SimpleButton btnDurumRaporu;
    }
}
