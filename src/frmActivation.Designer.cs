namespace EvsaNex
{
    partial class frmActivation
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
            this.DeviceID = new DevExpress.XtraEditors.TextEdit();
            this.cCopy = new DevExpress.XtraEditors.SimpleButton();
            this.cActivate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.DeviceID);
            this.g1.Controls.Add(this.cCopy);
            this.g1.Controls.Add(this.cActivate);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.TabIndex = 0;
            this.g1.Text = "Device ID";
            // 
            // DeviceID
            // 
            this.DeviceID.Location = new System.Drawing.Point(20, 40);
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.Properties.ReadOnly = true;
            this.DeviceID.Size = new System.Drawing.Size(420, 26);
            this.DeviceID.TabIndex = 0;
            // 
            // cCopy
            // 
            this.cCopy.Location = new System.Drawing.Point(20, 80);
            this.cCopy.Name = "cCopy";
            this.cCopy.Size = new System.Drawing.Size(205, 34);
            this.cCopy.TabIndex = 1;
            this.cCopy.Text = "Copy";
            this.cCopy.Click += new System.EventHandler(this.cCopy_Click);
            // 
            // cActivate
            // 
            this.cActivate.Location = new System.Drawing.Point(235, 80);
            this.cActivate.Name = "cActivate";
            this.cActivate.Size = new System.Drawing.Size(205, 34);
            this.cActivate.TabIndex = 2;
            this.cActivate.Text = "Activate";
            this.cActivate.Click += new System.EventHandler(this.cActivate_Click);
            // 
            // frmActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 130);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Activation";
            this.Load += new System.EventHandler(this.frmActivation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DeviceID.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.TextEdit DeviceID;
        private DevExpress.XtraEditors.SimpleButton cCopy;
        private DevExpress.XtraEditors.SimpleButton cActivate;
    }
}
