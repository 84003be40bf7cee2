namespace Mutabakat
{
    partial class frmLisans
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
            this.lblMusteriAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtMusteriAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblSifre = new DevExpress.XtraEditors.LabelControl();
            this.txtSifre = new DevExpress.XtraEditors.TextEdit();
            this.lblDurum = new DevExpress.XtraEditors.LabelControl();
            this.btnLisansAl = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSifre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblMusteriAdi);
            this.groupControl1.Controls.Add(this.txtMusteriAdi);
            this.groupControl1.Controls.Add(this.lblSifre);
            this.groupControl1.Controls.Add(this.txtSifre);
            this.groupControl1.Controls.Add(this.lblDurum);
            this.groupControl1.Controls.Add(this.btnLisansAl);
            this.groupControl1.Controls.Add(this.btnKapat);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(420, 230);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lisans Al";
            // 
            // lblMusteriAdi
            // 
            this.lblMusteriAdi.Location = new System.Drawing.Point(15, 38);
            this.lblMusteriAdi.Name = "lblMusteriAdi";
            this.lblMusteriAdi.Size = new System.Drawing.Size(110, 13);
            this.lblMusteriAdi.TabIndex = 0;
            this.lblMusteriAdi.Text = "Müşteri Adı";
            // 
            // txtMusteriAdi
            // 
            this.txtMusteriAdi.Location = new System.Drawing.Point(135, 35);
            this.txtMusteriAdi.Name = "txtMusteriAdi";
            this.txtMusteriAdi.Size = new System.Drawing.Size(265, 20);
            this.txtMusteriAdi.TabIndex = 8;
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new System.Drawing.Point(15, 64);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.Size = new System.Drawing.Size(110, 13);
            this.lblSifre.TabIndex = 15;
            this.lblSifre.Text = "Şifre";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(135, 61);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new System.Drawing.Size(265, 20);
            this.txtSifre.TabIndex = 23;
            this.txtSifre.Properties.PasswordChar = '*';
            // 
            // lblDurum
            // 
            this.lblDurum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDurum.Location = new System.Drawing.Point(15, 92);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(385, 90);
            this.lblDurum.TabIndex = 31;
            this.lblDurum.Text = "Lisans bulunamadı. Program demo olarak çalışır.";
            // 
            // btnLisansAl
            // 
            this.btnLisansAl.Location = new System.Drawing.Point(190, 192);
            this.btnLisansAl.Name = "btnLisansAl";
            this.btnLisansAl.Size = new System.Drawing.Size(100, 25);
            this.btnLisansAl.TabIndex = 40;
            this.btnLisansAl.Text = "Lisans Al";
            this.btnLisansAl.Click += new System.EventHandler(this.btnLisansAl_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(300, 192);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 25);
            this.btnKapat.TabIndex = 49;
            this.btnKapat.Text = "Demo Devam Et";
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmLisans
            // 
            this.AcceptButton = this.btnLisansAl;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLisans";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lisans Al";

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSifre.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblMusteriAdi;
        private DevExpress.XtraEditors.TextEdit txtMusteriAdi;
        private DevExpress.XtraEditors.LabelControl lblSifre;
        private DevExpress.XtraEditors.TextEdit txtSifre;
        private DevExpress.XtraEditors.LabelControl lblDurum;
        private DevExpress.XtraEditors.SimpleButton btnLisansAl;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
