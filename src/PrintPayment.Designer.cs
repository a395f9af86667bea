namespace EvsaNex
{
    partial class PrintPayment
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
            this.lblSavedBill = new DevExpress.XtraEditors.LabelControl();
            this.cPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cEnd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.lblSavedBill);
            this.g1.Controls.Add(this.cPrint);
            this.g1.Controls.Add(this.cEnd);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.TabIndex = 0;
            // 
            // lblSavedBill
            // 
            this.lblSavedBill.Appearance.Options.UseTextOptions = true;
            this.lblSavedBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSavedBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSavedBill.Location = new System.Drawing.Point(14, 20);
            this.lblSavedBill.Name = "lblSavedBill";
            this.lblSavedBill.Size = new System.Drawing.Size(372, 40);
            // 
            // cPrint
            // 
            this.cPrint.Location = new System.Drawing.Point(14, 74);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(180, 40);
            this.cPrint.TabIndex = 0;
            this.cPrint.Text = "Print";
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
            // 
            // cEnd
            // 
            this.cEnd.Location = new System.Drawing.Point(206, 74);
            this.cEnd.Name = "cEnd";
            this.cEnd.Size = new System.Drawing.Size(180, 40);
            this.cEnd.TabIndex = 1;
            this.cEnd.Text = "End";
            this.cEnd.Click += new System.EventHandler(this.cEnd_Click);
            // 
            // PrintPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 130);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print payment";
            this.Load += new System.EventHandler(this.PrintPayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintPayment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.LabelControl lblSavedBill;
        private DevExpress.XtraEditors.SimpleButton cPrint;
        private DevExpress.XtraEditors.SimpleButton cEnd;
    }
}
