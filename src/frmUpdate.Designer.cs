namespace EvsaNex
{
    partial class frmUpdate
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
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.cUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.cLater = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.lblMessage);
            this.g1.Controls.Add(this.cUpdate);
            this.g1.Controls.Add(this.cLater);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Location = new System.Drawing.Point(20, 16);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 50);
            // 
            // cUpdate
            // 
            this.cUpdate.Location = new System.Drawing.Point(20, 76);
            this.cUpdate.Name = "cUpdate";
            this.cUpdate.Size = new System.Drawing.Size(175, 34);
            this.cUpdate.TabIndex = 0;
            this.cUpdate.Text = "Update";
            this.cUpdate.Click += new System.EventHandler(this.cUpdate_Click);
            // 
            // cLater
            // 
            this.cLater.Location = new System.Drawing.Point(205, 76);
            this.cLater.Name = "cLater";
            this.cLater.Size = new System.Drawing.Size(175, 34);
            this.cLater.TabIndex = 1;
            this.cLater.Text = "Later";
            this.cLater.Click += new System.EventHandler(this.cLater_Click);
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 126);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update";
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUpdate_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton cUpdate;
        private DevExpress.XtraEditors.SimpleButton cLater;
    }
}
