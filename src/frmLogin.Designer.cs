namespace EvsaNex
{
    partial class frmLogin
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
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.cUserName = new DevExpress.XtraEditors.TextEdit();
            this.cPassword = new DevExpress.XtraEditors.TextEdit();
            this.cOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblLanguage = new DevExpress.XtraEditors.LabelControl();
            this.cLanguage = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLanguage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(24, 27);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(90, 20);
            this.lblUserName.Text = "User name";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(24, 67);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(90, 20);
            this.lblPassword.Text = "Password";
            // 
            // cUserName
            // 
            this.cUserName.EnterMoveNextControl = true;
            this.cUserName.Location = new System.Drawing.Point(120, 24);
            this.cUserName.Name = "cUserName";
            this.cUserName.Size = new System.Drawing.Size(200, 26);
            this.cUserName.TabIndex = 0;
            // 
            // cPassword
            // 
            this.cPassword.Location = new System.Drawing.Point(120, 64);
            this.cPassword.Name = "cPassword";
            this.cPassword.Properties.UseSystemPasswordChar = true;
            this.cPassword.Size = new System.Drawing.Size(200, 26);
            this.cPassword.TabIndex = 1;
            this.cPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cPassword_KeyDown);
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(24, 107);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(90, 20);
            this.lblLanguage.Text = "Language";
            // 
            // cLanguage
            // 
            this.cLanguage.Location = new System.Drawing.Point(120, 104);
            this.cLanguage.Name = "cLanguage";
            this.cLanguage.Size = new System.Drawing.Size(200, 26);
            this.cLanguage.TabIndex = 2;
            // 
            // cOK
            // 
            this.cOK.Location = new System.Drawing.Point(120, 146);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(200, 34);
            this.cOK.TabIndex = 3;
            this.cOK.Text = "Sign in";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 200);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.cUserName);
            this.Controls.Add(this.cPassword);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.cLanguage);
            this.Controls.Add(this.cOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sign in";
            ((System.ComponentModel.ISupportInitialize)(this.cUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLanguage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit cUserName;
        private DevExpress.XtraEditors.TextEdit cPassword;
        private DevExpress.XtraEditors.SimpleButton cOK;
        private DevExpress.XtraEditors.LabelControl lblLanguage;
        private DevExpress.XtraEditors.LookUpEdit cLanguage;
    }
}
