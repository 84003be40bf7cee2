namespace Mutabakat
{
    partial class frmSirketAyarla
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbSube = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSirketBaglan = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSirket = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSirketPass = new DevExpress.XtraEditors.TextEdit();
            this.txtSirketUserName = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSube.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSirket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSirketPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSirketUserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cmbSube);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.btnSirketBaglan);
            this.groupControl2.Controls.Add(this.cmbSirket);
            this.groupControl2.Controls.Add(this.txtSirketPass);
            this.groupControl2.Controls.Add(this.txtSirketUserName);
            this.groupControl2.Controls.Add(this.label5);
            this.groupControl2.Controls.Add(this.label6);
            this.groupControl2.Controls.Add(this.label7);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(324, 135);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Netsis Şirket/Şube Seçimi";
            // 
            // cmbSube
            // 
            this.cmbSube.Location = new System.Drawing.Point(117, 50);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSube.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SUBE_KODU", "Şube Kodu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNVAN", "Şube Adı")});
            this.cmbSube.Properties.DisplayMember = "UNVAN";
            this.cmbSube.Properties.NullText = "[Şube Seçin]";
            this.cmbSube.Properties.ValueMember = "SUBE_KODU";
            this.cmbSube.Size = new System.Drawing.Size(190, 20);
            this.cmbSube.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 86;
            this.label1.Text = "Şube";
            // 
            // btnSirketBaglan
            // 
            this.btnSirketBaglan.ImageUri.Uri = "Apply;Size16x16";
            this.btnSirketBaglan.Location = new System.Drawing.Point(232, 100);
            this.btnSirketBaglan.Name = "btnSirketBaglan";
            this.btnSirketBaglan.Size = new System.Drawing.Size(75, 23);
            this.btnSirketBaglan.TabIndex = 5;
            this.btnSirketBaglan.Text = "Bağlan";
            this.btnSirketBaglan.Click += new System.EventHandler(this.btnSirketBaglan_Click);
            // 
            // cmbSirket
            // 
            this.cmbSirket.Location = new System.Drawing.Point(117, 24);
            this.cmbSirket.Name = "cmbSirket";
            this.cmbSirket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSirket.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SIRKET", "SIRKET", 58, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cmbSirket.Properties.DisplayMember = "SIRKET";
            this.cmbSirket.Properties.NullText = "[Şirket Seçin]";
            this.cmbSirket.Properties.ValueMember = "SIRKET";
            this.cmbSirket.Size = new System.Drawing.Size(190, 20);
            this.cmbSirket.TabIndex = 1;
            this.cmbSirket.EditValueChanged += new System.EventHandler(this.cmbSirket_EditValueChanged);
            // 
            // txtSirketPass
            // 
            this.txtSirketPass.EditValue = "";
            this.txtSirketPass.Location = new System.Drawing.Point(117, 102);
            this.txtSirketPass.Name = "txtSirketPass";
            this.txtSirketPass.Properties.PasswordChar = '*';
            this.txtSirketPass.Size = new System.Drawing.Size(100, 20);
            this.txtSirketPass.TabIndex = 4;
            this.txtSirketPass.Visible = false;
            // 
            // txtSirketUserName
            // 
            this.txtSirketUserName.EditValue = "";
            this.txtSirketUserName.Location = new System.Drawing.Point(117, 76);
            this.txtSirketUserName.Name = "txtSirketUserName";
            this.txtSirketUserName.Size = new System.Drawing.Size(100, 20);
            this.txtSirketUserName.TabIndex = 3;
            this.txtSirketUserName.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "Şirket";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 66;
            this.label6.Text = "Şirket Kullanıcı Adı";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 69;
            this.label7.Text = "Şirket Şifre";
            this.label7.Visible = false;
            // 
            // frmSirketAyarla
            // 
            this.AcceptButton = this.btnSirketBaglan;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 158);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSirketAyarla";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Netsis Şirket Bağlantı Ayarları";
            this.Load += new System.EventHandler(this.frmSirketAyarla_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSube.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSirket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSirketPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSirketUserName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.LookUpEdit cmbSube;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSirketBaglan;
        public DevExpress.XtraEditors.LookUpEdit cmbSirket;
        private DevExpress.XtraEditors.TextEdit txtSirketPass;
        private DevExpress.XtraEditors.TextEdit txtSirketUserName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
