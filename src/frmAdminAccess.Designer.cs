namespace EvsaNex
{
    partial class frmAdminAccess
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cPassword = new DevExpress.XtraEditors.TextEdit();
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cPassword);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.TabIndex = 0;
            this.g1.Text = "Admin password";
            // 
            // cPassword
            // 
            this.cPassword.Location = new System.Drawing.Point(20, 40);
            this.cPassword.Name = "cPassword";
            this.cPassword.Properties.UseSystemPasswordChar = true;
            this.cPassword.Size = new System.Drawing.Size(260, 26);
            this.cPassword.TabIndex = 0;
            this.cPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cPassword_KeyDown);
            // 
            // cOkay
            // 
            this.cOkay.Location = new System.Drawing.Point(20, 80);
            this.cOkay.Name = "cOkay";
            this.cOkay.Size = new System.Drawing.Size(260, 34);
            this.cOkay.TabIndex = 1;
            this.cOkay.Text = "Okay";
            this.cOkay.Click += new System.EventHandler(this.cOkay_Click);
            // 
            // frmAdminAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdminAccess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Admin access";
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.TextEdit cPassword;
        private DevExpress.XtraEditors.SimpleButton cOkay;
    }
}
