namespace Mutabakat
{
    partial class frmHataliMutabakatGonderimleri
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcHatalar = new DevExpress.XtraGrid.GridControl();
            this.gwHatalar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHatalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwHatalar)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcHatalar);
            this.groupControl1.Controls.Add(this.btnKapat);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(784, 411);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Mail Gönderilemeyen Cariler";
            // 
            // gcHatalar
            // 
            this.gcHatalar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcHatalar.Location = new System.Drawing.Point(2, 22);
            this.gcHatalar.MainView = this.gwHatalar;
            this.gcHatalar.Name = "gcHatalar";
            this.gcHatalar.Size = new System.Drawing.Size(780, 339);
            this.gcHatalar.TabIndex = 0;
            this.gcHatalar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwHatalar});
            // 
            // gwHatalar
            // 
            this.gwHatalar.GridControl = this.gcHatalar;
            this.gwHatalar.Name = "gwHatalar";
            this.gwHatalar.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwHatalar.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwHatalar.OptionsBehavior.Editable = false;
            this.gwHatalar.OptionsView.ShowGroupPanel = false;
            this.gwHatalar.OptionsView.ShowFooter = true;
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKapat.ImageUri.Uri = "Delete";
            this.btnKapat.Location = new System.Drawing.Point(679, 366);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(100, 40);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmHataliMutabakatGonderimleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnKapat;
            this.ClientSize = new System.Drawing.Size(784, 411);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmHataliMutabakatGonderimleri";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hatalı Mutabakat Gönderimleri";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHatalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwHatalar)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcHatalar;
        private DevExpress.XtraGrid.Views.Grid.GridView gwHatalar;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
