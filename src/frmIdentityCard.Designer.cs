namespace EvsaNex
{
    partial class frmIdentityCard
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
            this.cCard = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cCard.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cCard);
            this.g1.Controls.Add(this.cSave);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.TabIndex = 0;
            this.g1.Text = "Customer identity card number";
            // 
            // cCard
            // 
            this.cCard.Location = new System.Drawing.Point(20, 40);
            this.cCard.Name = "cCard";
            this.cCard.Properties.MaxLength = 10;
            this.cCard.Size = new System.Drawing.Size(260, 26);
            this.cCard.TabIndex = 0;
            this.cCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cCard_KeyDown);
            // 
            // cSave
            // 
            this.cSave.Location = new System.Drawing.Point(20, 80);
            this.cSave.Name = "cSave";
            this.cSave.Size = new System.Drawing.Size(260, 34);
            this.cSave.TabIndex = 1;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // frmIdentityCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIdentityCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Identity card";
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cCard.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.TextEdit cCard;
        private DevExpress.XtraEditors.SimpleButton cSave;
    }
}
