namespace Mutabakat
{
    partial class frmDesignEditor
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
            this.pnlUst = new DevExpress.XtraEditors.PanelControl();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.grpParametreler = new DevExpress.XtraEditors.GroupControl();
            this.lstParametreler = new System.Windows.Forms.ListBox();
            this.btnParametreEkle = new DevExpress.XtraEditors.SimpleButton();
            this.splitTasarim = new System.Windows.Forms.SplitContainer();
            this.txtHtml = new System.Windows.Forms.TextBox();
            this.richOnizleme = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUst)).BeginInit();
            this.pnlUst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametreler)).BeginInit();
            this.grpParametreler.SuspendLayout();
            this.splitTasarim.Panel1.SuspendLayout();
            this.splitTasarim.Panel2.SuspendLayout();
            this.splitTasarim.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUst
            // 
            this.pnlUst.Controls.Add(this.btnVazgec);
            this.pnlUst.Controls.Add(this.btnKaydet);
            this.pnlUst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUst.Location = new System.Drawing.Point(0, 0);
            this.pnlUst.Name = "pnlUst";
            this.pnlUst.Size = new System.Drawing.Size(984, 40);
            this.pnlUst.TabIndex = 0;
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageUri.Uri = "Save";
            this.btnKaydet.Location = new System.Drawing.Point(8, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 24);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.ImageUri.Uri = "Cancel";
            this.btnVazgec.Location = new System.Drawing.Point(114, 8);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(100, 24);
            this.btnVazgec.TabIndex = 1;
            this.btnVazgec.Text = "Vazgeç";
            // 
            // grpParametreler
            // 
            this.grpParametreler.Controls.Add(this.lstParametreler);
            this.grpParametreler.Controls.Add(this.btnParametreEkle);
            this.grpParametreler.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpParametreler.Location = new System.Drawing.Point(664, 40);
            this.grpParametreler.Name = "grpParametreler";
            this.grpParametreler.Size = new System.Drawing.Size(320, 521);
            this.grpParametreler.TabIndex = 2;
            this.grpParametreler.Text = "Parametreler (çift tıklayınca imlece eklenir)";
            // 
            // lstParametreler
            // 
            this.lstParametreler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstParametreler.HorizontalScrollbar = true;
            this.lstParametreler.IntegralHeight = false;
            this.lstParametreler.Name = "lstParametreler";
            this.lstParametreler.TabIndex = 0;
            this.lstParametreler.DoubleClick += new System.EventHandler(this.lstParametreler_DoubleClick);
            // 
            // btnParametreEkle
            // 
            this.btnParametreEkle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnParametreEkle.ImageUri.Uri = "Add";
            this.btnParametreEkle.Name = "btnParametreEkle";
            this.btnParametreEkle.Size = new System.Drawing.Size(318, 26);
            this.btnParametreEkle.TabIndex = 1;
            this.btnParametreEkle.Text = "İmlece Ekle";
            this.btnParametreEkle.Click += new System.EventHandler(this.btnParametreEkle_Click);
            // 
            // splitTasarim
            // 
            this.splitTasarim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTasarim.Location = new System.Drawing.Point(0, 40);
            this.splitTasarim.Name = "splitTasarim";
            this.splitTasarim.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitTasarim.Panel1.Controls.Add(this.txtHtml);
            this.splitTasarim.Panel2.Controls.Add(this.richOnizleme);
            this.splitTasarim.Size = new System.Drawing.Size(664, 521);
            this.splitTasarim.SplitterDistance = 300;
            this.splitTasarim.TabIndex = 1;
            // 
            // txtHtml
            // 
            this.txtHtml.AcceptsReturn = true;
            this.txtHtml.AcceptsTab = true;
            this.txtHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHtml.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtHtml.MaxLength = 0;
            this.txtHtml.Multiline = true;
            this.txtHtml.Name = "txtHtml";
            this.txtHtml.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtHtml.TabIndex = 0;
            this.txtHtml.WordWrap = false;
            this.txtHtml.TextChanged += new System.EventHandler(this.txtHtml_TextChanged);
            // 
            // richOnizleme
            // 
            this.richOnizleme.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richOnizleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richOnizleme.Name = "richOnizleme";
            this.richOnizleme.TabIndex = 0;
            // 
            // frmDesignEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.splitTasarim);
            this.Controls.Add(this.grpParametreler);
            this.Controls.Add(this.pnlUst);
            this.Name = "frmDesignEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tasarım Düzenleyici";
            this.Load += new System.EventHandler(this.frmDesignEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUst)).EndInit();
            this.pnlUst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpParametreler)).EndInit();
            this.grpParametreler.ResumeLayout(false);
            this.splitTasarim.Panel1.ResumeLayout(false);
            this.splitTasarim.Panel1.PerformLayout();
            this.splitTasarim.Panel2.ResumeLayout(false);
            this.splitTasarim.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlUst;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private DevExpress.XtraEditors.GroupControl grpParametreler;
        private System.Windows.Forms.ListBox lstParametreler;
        private DevExpress.XtraEditors.SimpleButton btnParametreEkle;
        private System.Windows.Forms.SplitContainer splitTasarim;
        private System.Windows.Forms.TextBox txtHtml;
        private DevExpress.XtraRichEdit.RichEditControl richOnizleme;
    }
}
