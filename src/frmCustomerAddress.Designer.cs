namespace EvsaNex
{
    partial class frmCustomerAddress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerAddress));
            this.gaddress = new DevExpress.XtraEditors.GroupControl();
            this.CustomerPartyBuildingNumber = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gSave = new DevExpress.XtraEditors.GroupControl();
            this.gGeneral = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.CustomerPartyStreetName = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.CustomerPartyPostalZone = new DevExpress.XtraEditors.TextEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.CustomerPartyCityName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gaddress)).BeginInit();
            this.gaddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyBuildingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSave)).BeginInit();
            this.gSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).BeginInit();
            this.gGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyStreetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyPostalZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyCityName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gaddress
            // 
            this.gaddress.Controls.Add(this.CustomerPartyBuildingNumber);
            this.gaddress.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gaddress.Location = new System.Drawing.Point(13, 28);
            this.gaddress.Name = "gaddress";
            this.gaddress.Size = new System.Drawing.Size(415, 54);
            this.gaddress.TabIndex = 1;
            this.gaddress.Text = "Building No";
            // 
            // CustomerPartyBuildingNumber
            // 
            this.CustomerPartyBuildingNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerPartyBuildingNumber.EditValue = "";
            this.CustomerPartyBuildingNumber.Location = new System.Drawing.Point(2, 27);
            this.CustomerPartyBuildingNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CustomerPartyBuildingNumber.Name = "CustomerPartyBuildingNumber";
            this.CustomerPartyBuildingNumber.Properties.AllowFocused = false;
            this.CustomerPartyBuildingNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CustomerPartyBuildingNumber.Properties.MaxLength = 4;
            this.CustomerPartyBuildingNumber.Size = new System.Drawing.Size(411, 22);
            this.CustomerPartyBuildingNumber.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(120, 10);
            this.cSave.Name = "cSave";
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(100, 41);
            this.cSave.TabIndex = 236;
            this.cSave.TabStop = false;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(225, 10);
            this.cReturn.Name = "cReturn";
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // gSave
            // 
            this.gSave.Controls.Add(this.cSave);
            this.gSave.Controls.Add(this.cReturn);
            this.gSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gSave.Location = new System.Drawing.Point(0, 282);
            this.gSave.Name = "gSave";
            this.gSave.ShowCaption = false;
            this.gSave.Size = new System.Drawing.Size(444, 67);
            this.gSave.TabIndex = 24;
            this.gSave.Text = "groupControl1";
            // 
            // gGeneral
            // 
            this.gGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gGeneral.Controls.Add(this.groupControl2);
            this.gGeneral.Controls.Add(this.groupControl3);
            this.gGeneral.Controls.Add(this.groupControl5);
            this.gGeneral.Controls.Add(this.gaddress);
            this.gGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gGeneral.Location = new System.Drawing.Point(0, 0);
            this.gGeneral.Name = "gGeneral";
            this.gGeneral.ShowCaption = false;
            this.gGeneral.Size = new System.Drawing.Size(444, 282);
            this.gGeneral.TabIndex = 25;
            this.gGeneral.Text = "groupControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.CustomerPartyStreetName);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControl2.Location = new System.Drawing.Point(13, 86);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(415, 54);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Street name";
            // 
            // CustomerPartyStreetName
            // 
            this.CustomerPartyStreetName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerPartyStreetName.EditValue = "";
            this.CustomerPartyStreetName.EnterMoveNextControl = true;
            this.CustomerPartyStreetName.Location = new System.Drawing.Point(2, 27);
            this.CustomerPartyStreetName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CustomerPartyStreetName.Name = "CustomerPartyStreetName";
            this.CustomerPartyStreetName.Properties.AllowFocused = false;
            this.CustomerPartyStreetName.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.CustomerPartyStreetName.Properties.Appearance.Options.UseBorderColor = true;
            this.CustomerPartyStreetName.Properties.AutoHeight = false;
            this.CustomerPartyStreetName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CustomerPartyStreetName.Properties.MaxLength = 100;
            this.CustomerPartyStreetName.Size = new System.Drawing.Size(411, 25);
            this.CustomerPartyStreetName.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.CustomerPartyPostalZone);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControl3.Location = new System.Drawing.Point(13, 202);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(415, 54);
            this.groupControl3.TabIndex = 7;
            this.groupControl3.Text = "Postal code";
            // 
            // CustomerPartyPostalZone
            // 
            this.CustomerPartyPostalZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerPartyPostalZone.EditValue = "";
            this.CustomerPartyPostalZone.EnterMoveNextControl = true;
            this.CustomerPartyPostalZone.Location = new System.Drawing.Point(2, 27);
            this.CustomerPartyPostalZone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CustomerPartyPostalZone.Name = "CustomerPartyPostalZone";
            this.CustomerPartyPostalZone.Properties.AllowFocused = false;
            this.CustomerPartyPostalZone.Properties.AutoHeight = false;
            this.CustomerPartyPostalZone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CustomerPartyPostalZone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.CustomerPartyPostalZone.Properties.MaskSettings.Set("mask", "\\d{0,15}");
            this.CustomerPartyPostalZone.Properties.MaxLength = 5;
            this.CustomerPartyPostalZone.Size = new System.Drawing.Size(411, 25);
            this.CustomerPartyPostalZone.TabIndex = 0;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.CustomerPartyCityName);
            this.groupControl5.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControl5.Location = new System.Drawing.Point(13, 144);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(415, 54);
            this.groupControl5.TabIndex = 6;
            this.groupControl5.Text = "City name";
            // 
            // CustomerPartyCityName
            // 
            this.CustomerPartyCityName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerPartyCityName.EditValue = "";
            this.CustomerPartyCityName.Location = new System.Drawing.Point(2, 27);
            this.CustomerPartyCityName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CustomerPartyCityName.Name = "CustomerPartyCityName";
            this.CustomerPartyCityName.Properties.AllowFocused = false;
            this.CustomerPartyCityName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CustomerPartyCityName.Properties.MaxLength = 100;
            this.CustomerPartyCityName.Size = new System.Drawing.Size(411, 22);
            this.CustomerPartyCityName.TabIndex = 0;
            // 
            // frmCustomerAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 349);
            this.Controls.Add(this.gGeneral);
            this.Controls.Add(this.gSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Address";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gaddress)).EndInit();
            this.gaddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyBuildingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSave)).EndInit();
            this.gSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).EndInit();
            this.gGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyStreetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyPostalZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomerPartyCityName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gaddress;
        private DevExpress.XtraEditors.GroupControl gSave;
        private DevExpress.XtraEditors.TextEdit CustomerPartyBuildingNumber;
        private DevExpress.XtraEditors.GroupControl gGeneral;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit CustomerPartyStreetName;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit CustomerPartyPostalZone;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit CustomerPartyCityName;
    }
}
