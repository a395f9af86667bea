namespace EvsaNex
{
    partial class frmChangePW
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
            this.lblOldPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblNewPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblConfirmPassword = new DevExpress.XtraEditors.LabelControl();
            this.cOldPassword = new DevExpress.XtraEditors.TextEdit();
            this.cNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.cConfirmPassword = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cOldPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cConfirmPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.lblOldPassword);
            this.g1.Controls.Add(this.lblNewPassword);
            this.g1.Controls.Add(this.lblConfirmPassword);
            this.g1.Controls.Add(this.cOldPassword);
            this.g1.Controls.Add(this.cNewPassword);
            this.g1.Controls.Add(this.cConfirmPassword);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.TabIndex = 0;
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.Location = new System.Drawing.Point(20, 23);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(130, 20);
            this.lblOldPassword.Text = "Current password";
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.Location = new System.Drawing.Point(20, 63);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(130, 20);
            this.lblNewPassword.Text = "New password";
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Location = new System.Drawing.Point(20, 103);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(130, 20);
            this.lblConfirmPassword.Text = "Confirm password";
            // 
            // cOldPassword
            // 
            this.cOldPassword.EnterMoveNextControl = true;
            this.cOldPassword.Location = new System.Drawing.Point(160, 20);
            this.cOldPassword.Name = "cOldPassword";
            this.cOldPassword.Properties.UseSystemPasswordChar = true;
            this.cOldPassword.Size = new System.Drawing.Size(200, 26);
            this.cOldPassword.TabIndex = 0;
            // 
            // cNewPassword
            // 
            this.cNewPassword.EnterMoveNextControl = true;
            this.cNewPassword.Location = new System.Drawing.Point(160, 60);
            this.cNewPassword.Name = "cNewPassword";
            this.cNewPassword.Properties.UseSystemPasswordChar = true;
            this.cNewPassword.Size = new System.Drawing.Size(200, 26);
            this.cNewPassword.TabIndex = 1;
            // 
            // cConfirmPassword
            // 
            this.cConfirmPassword.Location = new System.Drawing.Point(160, 100);
            this.cConfirmPassword.Name = "cConfirmPassword";
            this.cConfirmPassword.Properties.UseSystemPasswordChar = true;
            this.cConfirmPassword.Size = new System.Drawing.Size(200, 26);
            this.cConfirmPassword.TabIndex = 2;
            // 
            // cSave
            // 
            this.cSave.Location = new System.Drawing.Point(160, 142);
            this.cSave.Name = "cSave";
            this.cSave.Size = new System.Drawing.Size(95, 34);
            this.cSave.TabIndex = 3;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.Location = new System.Drawing.Point(265, 142);
            this.cReturn.Name = "cReturn";
            this.cReturn.Size = new System.Drawing.Size(95, 34);
            this.cReturn.TabIndex = 4;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmChangePW
            // 
            this.AcceptButton = this.cSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 195);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change password";
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cOldPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cConfirmPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.LabelControl lblOldPassword;
        private DevExpress.XtraEditors.LabelControl lblNewPassword;
        private DevExpress.XtraEditors.LabelControl lblConfirmPassword;
        private DevExpress.XtraEditors.TextEdit cOldPassword;
        private DevExpress.XtraEditors.TextEdit cNewPassword;
        private DevExpress.XtraEditors.TextEdit cConfirmPassword;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
