namespace Mutabakat
{
    partial class frmCevaplandiOlarakIsaretle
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
            this.lblBilgi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rgDurumu = new DevExpress.XtraEditors.RadioGroup();
            this.txtCevaplayan = new DevExpress.XtraEditors.TextEdit();
            this.deCevaplananTarih = new DevExpress.XtraEditors.DateEdit();
            this.txtCevapAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.rgDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplayan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCevaplananTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCevaplananTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevapAciklama.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBilgi
            // 
            this.lblBilgi.Location = new System.Drawing.Point(12, 12);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Size = new System.Drawing.Size(400, 13);
            this.lblBilgi.TabIndex = 0;
            this.lblBilgi.Text = "0 kayıt cevaplandı olarak işaretlenecek.";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Cevap Durumu :";
            // 
            // rgDurumu
            // 
            this.rgDurumu.EditValue = "Onaylandi";
            this.rgDurumu.Location = new System.Drawing.Point(110, 36);
            this.rgDurumu.Name = "rgDurumu";
            this.rgDurumu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Onaylandi", "Mutabıkız"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Reddedildi", "Mutabık Değiliz")});
            this.rgDurumu.Size = new System.Drawing.Size(300, 52);
            this.rgDurumu.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Cevaplayan :";
            // 
            // txtCevaplayan
            // 
            this.txtCevaplayan.Location = new System.Drawing.Point(110, 98);
            this.txtCevaplayan.Name = "txtCevaplayan";
            this.txtCevaplayan.Size = new System.Drawing.Size(300, 20);
            this.txtCevaplayan.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 129);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Cevap Tarihi :";
            // 
            // deCevaplananTarih
            // 
            this.deCevaplananTarih.EditValue = null;
            this.deCevaplananTarih.Location = new System.Drawing.Point(110, 126);
            this.deCevaplananTarih.Name = "deCevaplananTarih";
            this.deCevaplananTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCevaplananTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCevaplananTarih.Size = new System.Drawing.Size(150, 20);
            this.deCevaplananTarih.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 157);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Açıklama :";
            // 
            // txtCevapAciklama
            // 
            this.txtCevapAciklama.EditValue = "";
            this.txtCevapAciklama.Location = new System.Drawing.Point(110, 154);
            this.txtCevapAciklama.Name = "txtCevapAciklama";
            this.txtCevapAciklama.Size = new System.Drawing.Size(300, 80);
            this.txtCevapAciklama.TabIndex = 8;
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageUri.Uri = "Apply";
            this.btnKaydet.Location = new System.Drawing.Point(204, 246);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(100, 40);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVazgec.ImageUri.Uri = "Cancel";
            this.btnVazgec.Location = new System.Drawing.Point(310, 246);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(100, 40);
            this.btnVazgec.TabIndex = 10;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // frmCevaplandiOlarakIsaretle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVazgec;
            this.ClientSize = new System.Drawing.Size(424, 298);
            this.Controls.Add(this.btnVazgec);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.txtCevapAciklama);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.deCevaplananTarih);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtCevaplayan);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.rgDurumu);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblBilgi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCevaplandiOlarakIsaretle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cevaplandı Olarak İşaretle";
            ((System.ComponentModel.ISupportInitialize)(this.rgDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevaplayan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCevaplananTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCevaplananTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCevapAciklama.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblBilgi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup rgDurumu;
        private DevExpress.XtraEditors.TextEdit txtCevaplayan;
        private DevExpress.XtraEditors.DateEdit deCevaplananTarih;
        private DevExpress.XtraEditors.MemoEdit txtCevapAciklama;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
