namespace Mutabakat
{
    partial class frmHakkinda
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
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnLisansAl = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rec_VersiyonListesi = new DevExpress.XtraRichEdit.RichEditControl();
            this.btnGuncelle = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKapat.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKapat.ImageUri.Uri = "Delete";
            this.btnKapat.Location = new System.Drawing.Point(238, 12);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(104, 39);
            this.btnKapat.TabIndex = 0;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnLisansAl
            // 
            this.btnLisansAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLisansAl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLisansAl.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnLisansAl.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLisansAl.ImageUri.Uri = "AddNewDataSource";
            this.btnLisansAl.Location = new System.Drawing.Point(12, 63);
            this.btnLisansAl.Name = "btnLisansAl";
            this.btnLisansAl.Size = new System.Drawing.Size(99, 39);
            this.btnLisansAl.TabIndex = 1;
            this.btnLisansAl.Text = "Lisans Al";
            this.btnLisansAl.Click += new System.EventHandler(this.btnLisansAl_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(369, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Mutabakat v";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::Mutabakat.Properties.Resources.Fenberix_Yazılım_Tabela_1;
            this.pictureBox1.Location = new System.Drawing.Point(372, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 61);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // rec_VersiyonListesi
            // 
            this.rec_VersiyonListesi.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.rec_VersiyonListesi.Appearance.Text.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rec_VersiyonListesi.Appearance.Text.Options.UseFont = true;
            this.rec_VersiyonListesi.Location = new System.Drawing.Point(6, 126);
            this.rec_VersiyonListesi.Name = "rec_VersiyonListesi";
            this.rec_VersiyonListesi.Options.Export.Rtf.ExportTheme = true;
            this.rec_VersiyonListesi.Size = new System.Drawing.Size(572, 229);
            this.rec_VersiyonListesi.TabIndex = 5;
            this.rec_VersiyonListesi.Views.SimpleView.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuncelle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuncelle.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnGuncelle.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnGuncelle.ImageUri.Uri = "Previous";
            this.btnGuncelle.Location = new System.Drawing.Point(12, 12);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(200, 39);
            this.btnGuncelle.TabIndex = 6;
            this.btnGuncelle.Text = "Güncellemeleri Kontrol Et";
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // frmHakkinda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::Mutabakat.Properties.Resources.Mutabakat;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.btnGuncelle);
            this.Controls.Add(this.rec_VersiyonListesi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnLisansAl);
            this.Controls.Add(this.btnKapat);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHakkinda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mutabakat Hakkında";
            this.Load += new System.EventHandler(this.frmHakkinda_Load);
            this.Shown += new System.EventHandler(this.frmHakkinda_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnLisansAl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraRichEdit.RichEditControl rec_VersiyonListesi;
        private DevExpress.XtraEditors.SimpleButton btnGuncelle;
    }
}
