namespace EvsaNex
{
    partial class PrintInvoice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintInvoice));
            this.lblSavedBill = new DevExpress.XtraEditors.LabelControl();
            this.cEnd = new DevExpress.XtraEditors.SimpleButton();
            this.cPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cSend = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cprintinv = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSavedBill
            // 
            this.lblSavedBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSavedBill.Appearance.Options.UseTextOptions = true;
            this.lblSavedBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSavedBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSavedBill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSavedBill.Location = new System.Drawing.Point(43, 99);
            this.lblSavedBill.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSavedBill.Name = "lblSavedBill";
            this.lblSavedBill.Size = new System.Drawing.Size(406, 94);
            this.lblSavedBill.TabIndex = 17;
            // 
            // cEnd
            // 
            this.cEnd.AllowFocus = false;
            this.cEnd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cEnd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cEnd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cEnd.ImageOptions.SvgImage")));
            this.cEnd.Location = new System.Drawing.Point(375, 199);
            this.cEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cEnd.Name = "cEnd";
            this.cEnd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cEnd.Size = new System.Drawing.Size(111, 43);
            this.cEnd.TabIndex = 19;
            this.cEnd.Text = "End";
            this.cEnd.Click += new System.EventHandler(this.cEnd_Click);
            // 
            // cPrint
            // 
            this.cPrint.AllowFocus = false;
            this.cPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cPrint.ImageOptions.SvgImage")));
            this.cPrint.Location = new System.Drawing.Point(6, 199);
            this.cPrint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cPrint.Name = "cPrint";
            this.cPrint.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cPrint.Size = new System.Drawing.Size(117, 43);
            this.cPrint.TabIndex = 18;
            this.cPrint.Text = "Print";
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
            // 
            // cSend
            // 
            this.cSend.AllowFocus = false;
            this.cSend.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cSend.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSend.ImageOptions.SvgImage")));
            this.cSend.Location = new System.Drawing.Point(129, 199);
            this.cSend.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cSend.Name = "cSend";
            this.cSend.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSend.Size = new System.Drawing.Size(117, 43);
            this.cSend.TabIndex = 20;
            this.cSend.Text = "View";
            this.cSend.Click += new System.EventHandler(this.cSend_Click);
            // 
            // g1
            // 
            this.g1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.g1.AppearanceCaption.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.g1.AppearanceCaption.Options.UseBorderColor = true;
            this.g1.Controls.Add(this.cprintinv);
            this.g1.Controls.Add(this.lblSavedBill);
            this.g1.Controls.Add(this.pictureEdit1);
            this.g1.Controls.Add(this.cSend);
            this.g1.Controls.Add(this.cEnd);
            this.g1.Controls.Add(this.cPrint);
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(50, 101);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(492, 248);
            this.g1.TabIndex = 22;
            // 
            // cprintinv
            // 
            this.cprintinv.AllowFocus = false;
            this.cprintinv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cprintinv.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cprintinv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cprintinv.ImageOptions.SvgImage")));
            this.cprintinv.Location = new System.Drawing.Point(252, 199);
            this.cprintinv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cprintinv.Name = "cprintinv";
            this.cprintinv.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cprintinv.Size = new System.Drawing.Size(117, 43);
            this.cprintinv.TabIndex = 22;
            this.cprintinv.Text = "Printinv";
            this.cprintinv.Click += new System.EventHandler(this.cprintinv_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(97, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(150, 150);
            this.pictureEdit1.Size = new System.Drawing.Size(300, 97);
            this.pictureEdit1.TabIndex = 21;
            // 
            // PrintInvoice
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 450);
            this.Controls.Add(this.g1);
            this.KeyPreview = true;
            this.Name = "PrintInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print invoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PrintInvoice_Load);
            this.Shown += new System.EventHandler(this.PrintInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintInvoice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblSavedBill;
        private DevExpress.XtraEditors.SimpleButton cEnd;
        private DevExpress.XtraEditors.SimpleButton cPrint;
        private DevExpress.XtraEditors.SimpleButton cSend;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cprintinv;
    }
}
