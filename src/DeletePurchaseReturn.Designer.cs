namespace EvsaNex
{
    partial class DeletePurchaseReturn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeletePurchaseReturn));
            this.cEnd = new DevExpress.XtraEditors.SimpleButton();
            this.cCancel = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.lblSavedBill = new DevExpress.XtraEditors.LabelControl();
            this.SaveSafe = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cEnd
            // 
            this.cEnd.AllowFocus = false;
            this.cEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cEnd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cEnd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cEnd.ImageOptions.SvgImage")));
            this.cEnd.Location = new System.Drawing.Point(249, 235);
            this.cEnd.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cEnd.Name = "cEnd";
            this.cEnd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cEnd.Size = new System.Drawing.Size(185, 51);
            this.cEnd.TabIndex = 19;
            this.cEnd.Text = "Return";
            this.cEnd.Click += new System.EventHandler(this.cEnd_Click);
            // 
            // cCancel
            // 
            this.cCancel.AllowFocus = false;
            this.cCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cCancel.ImageOptions.SvgImage")));
            this.cCancel.Location = new System.Drawing.Point(54, 235);
            this.cCancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cCancel.Name = "cCancel";
            this.cCancel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cCancel.Size = new System.Drawing.Size(185, 51);
            this.cCancel.TabIndex = 18;
            this.cCancel.Text = "Cancel the invoice";
            this.cCancel.Click += new System.EventHandler(this.cCancel_Click);
            // 
            // g1
            // 
            this.g1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.g1.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.g1.AppearanceCaption.Options.UseBorderColor = true;
            this.g1.Controls.Add(this.lblSavedBill);
            this.g1.Controls.Add(this.SaveSafe);
            this.g1.Controls.Add(this.cEnd);
            this.g1.Controls.Add(this.cCancel);
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.g1.Location = new System.Drawing.Point(93, 119);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(489, 292);
            this.g1.TabIndex = 22;
            // 
            // lblSavedBill
            // 
            this.lblSavedBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSavedBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSavedBill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSavedBill.Location = new System.Drawing.Point(19, 51);
            this.lblSavedBill.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.lblSavedBill.Name = "lblSavedBill";
            this.lblSavedBill.Size = new System.Drawing.Size(451, 32);
            this.lblSavedBill.TabIndex = 248;
            // 
            // SaveSafe
            // 
            this.SaveSafe.EditValue = true;
            this.SaveSafe.Location = new System.Drawing.Point(19, 170);
            this.SaveSafe.Name = "SaveSafe";
            this.SaveSafe.Properties.OffText = "Return the amount to the safe";
            this.SaveSafe.Properties.OnText = "Return the amount to the safe";
            this.SaveSafe.Size = new System.Drawing.Size(344, 26);
            this.SaveSafe.TabIndex = 245;
            // 
            // DeletePurchaseReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 530);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeletePurchaseReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print invoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DeletePurchaseReturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton cEnd;
        private DevExpress.XtraEditors.SimpleButton cCancel;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.ToggleSwitch SaveSafe;
        private DevExpress.XtraEditors.LabelControl lblSavedBill;
    }
}
