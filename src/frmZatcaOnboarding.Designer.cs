namespace EvsaNex
{
    partial class frmZatcaOnboarding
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
            this.lblCommonName = new DevExpress.XtraEditors.LabelControl();
            this.zCommonName = new DevExpress.XtraEditors.TextEdit();
            this.lblOrgName = new DevExpress.XtraEditors.LabelControl();
            this.zOrgName = new DevExpress.XtraEditors.TextEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.zUnit = new DevExpress.XtraEditors.TextEdit();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.zSerial = new DevExpress.XtraEditors.TextEdit();
            this.lblTaxNo = new DevExpress.XtraEditors.LabelControl();
            this.zTaxNo = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceType = new DevExpress.XtraEditors.LabelControl();
            this.zInvoiceType = new DevExpress.XtraEditors.TextEdit();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.zLocation = new DevExpress.XtraEditors.TextEdit();
            this.lblIndustry = new DevExpress.XtraEditors.LabelControl();
            this.zIndustry = new DevExpress.XtraEditors.TextEdit();
            this.lblOTP = new DevExpress.XtraEditors.LabelControl();
            this.zOTP = new DevExpress.XtraEditors.TextEdit();
            this.ZatcaCategory = new DevExpress.XtraEditors.RadioGroup();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.zCommonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zOrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zTaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zInvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zIndustry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zOTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZatcaCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCommonName
            // 
            this.lblCommonName.Location = new System.Drawing.Point(24, 23);
            this.lblCommonName.Name = "lblCommonName";
            this.lblCommonName.Size = new System.Drawing.Size(130, 20);
            this.lblCommonName.Text = "Common name";
            // 
            // zCommonName
            // 
            this.zCommonName.EnterMoveNextControl = true;
            this.zCommonName.Location = new System.Drawing.Point(160, 20);
            this.zCommonName.Name = "zCommonName";
            this.zCommonName.Size = new System.Drawing.Size(260, 26);
            this.zCommonName.TabIndex = 0;
            // 
            // lblOrgName
            // 
            this.lblOrgName.Location = new System.Drawing.Point(24, 59);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Size = new System.Drawing.Size(130, 20);
            this.lblOrgName.Text = "Organization name";
            // 
            // zOrgName
            // 
            this.zOrgName.EnterMoveNextControl = true;
            this.zOrgName.Location = new System.Drawing.Point(160, 56);
            this.zOrgName.Name = "zOrgName";
            this.zOrgName.Size = new System.Drawing.Size(260, 26);
            this.zOrgName.TabIndex = 1;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(24, 95);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(130, 20);
            this.lblUnit.Text = "Organization unit";
            // 
            // zUnit
            // 
            this.zUnit.EnterMoveNextControl = true;
            this.zUnit.Location = new System.Drawing.Point(160, 92);
            this.zUnit.Name = "zUnit";
            this.zUnit.Size = new System.Drawing.Size(260, 26);
            this.zUnit.TabIndex = 2;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(24, 131);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(130, 20);
            this.lblSerial.Text = "Serial number";
            // 
            // zSerial
            // 
            this.zSerial.EnterMoveNextControl = true;
            this.zSerial.Location = new System.Drawing.Point(160, 128);
            this.zSerial.Name = "zSerial";
            this.zSerial.Size = new System.Drawing.Size(260, 26);
            this.zSerial.TabIndex = 3;
            // 
            // lblTaxNo
            // 
            this.lblTaxNo.Location = new System.Drawing.Point(24, 167);
            this.lblTaxNo.Name = "lblTaxNo";
            this.lblTaxNo.Size = new System.Drawing.Size(130, 20);
            this.lblTaxNo.Text = "Tax number";
            // 
            // zTaxNo
            // 
            this.zTaxNo.EnterMoveNextControl = true;
            this.zTaxNo.Location = new System.Drawing.Point(160, 164);
            this.zTaxNo.Properties.MaxLength = 15;
            this.zTaxNo.Name = "zTaxNo";
            this.zTaxNo.Size = new System.Drawing.Size(260, 26);
            this.zTaxNo.TabIndex = 4;
            // 
            // lblInvoiceType
            // 
            this.lblInvoiceType.Location = new System.Drawing.Point(24, 203);
            this.lblInvoiceType.Name = "lblInvoiceType";
            this.lblInvoiceType.Size = new System.Drawing.Size(130, 20);
            this.lblInvoiceType.Text = "Invoice type";
            // 
            // zInvoiceType
            // 
            this.zInvoiceType.EnterMoveNextControl = true;
            this.zInvoiceType.Location = new System.Drawing.Point(160, 200);
            this.zInvoiceType.Name = "zInvoiceType";
            this.zInvoiceType.Size = new System.Drawing.Size(260, 26);
            this.zInvoiceType.TabIndex = 5;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(24, 239);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(130, 20);
            this.lblLocation.Text = "Location";
            // 
            // zLocation
            // 
            this.zLocation.EnterMoveNextControl = true;
            this.zLocation.Location = new System.Drawing.Point(160, 236);
            this.zLocation.Name = "zLocation";
            this.zLocation.Size = new System.Drawing.Size(260, 26);
            this.zLocation.TabIndex = 6;
            // 
            // lblIndustry
            // 
            this.lblIndustry.Location = new System.Drawing.Point(24, 275);
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.Size = new System.Drawing.Size(130, 20);
            this.lblIndustry.Text = "Industry";
            // 
            // zIndustry
            // 
            this.zIndustry.EnterMoveNextControl = true;
            this.zIndustry.Location = new System.Drawing.Point(160, 272);
            this.zIndustry.Name = "zIndustry";
            this.zIndustry.Size = new System.Drawing.Size(260, 26);
            this.zIndustry.TabIndex = 7;
            // 
            // lblOTP
            // 
            this.lblOTP.Location = new System.Drawing.Point(24, 311);
            this.lblOTP.Name = "lblOTP";
            this.lblOTP.Size = new System.Drawing.Size(130, 20);
            this.lblOTP.Text = "OTP";
            // 
            // zOTP
            // 
            this.zOTP.EnterMoveNextControl = true;
            this.zOTP.Location = new System.Drawing.Point(160, 308);
            this.zOTP.Name = "zOTP";
            this.zOTP.Size = new System.Drawing.Size(260, 26);
            this.zOTP.TabIndex = 8;
            // 
            // ZatcaCategory
            // 
            this.ZatcaCategory.EditValue = 0;
            this.ZatcaCategory.Location = new System.Drawing.Point(24, 344);
            this.ZatcaCategory.Name = "ZatcaCategory";
            this.ZatcaCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Sandbox"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Simulation"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Production")});
            this.ZatcaCategory.Size = new System.Drawing.Size(396, 31);
            this.ZatcaCategory.TabIndex = 9;
            // 
            // cSave
            // 
            this.cSave.Location = new System.Drawing.Point(110, 389);
            this.cSave.Name = "cSave";
            this.cSave.Size = new System.Drawing.Size(100, 36);
            this.cSave.TabIndex = 10;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.Location = new System.Drawing.Point(230, 389);
            this.cReturn.Name = "cReturn";
            this.cReturn.Size = new System.Drawing.Size(100, 36);
            this.cReturn.TabIndex = 11;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmZatcaOnboarding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 444);
            this.Controls.Add(this.lblCommonName);
            this.Controls.Add(this.zCommonName);
            this.Controls.Add(this.lblOrgName);
            this.Controls.Add(this.zOrgName);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.zUnit);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.zSerial);
            this.Controls.Add(this.lblTaxNo);
            this.Controls.Add(this.zTaxNo);
            this.Controls.Add(this.lblInvoiceType);
            this.Controls.Add(this.zInvoiceType);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.zLocation);
            this.Controls.Add(this.lblIndustry);
            this.Controls.Add(this.zIndustry);
            this.Controls.Add(this.lblOTP);
            this.Controls.Add(this.zOTP);
            this.Controls.Add(this.ZatcaCategory);
            this.Controls.Add(this.cSave);
            this.Controls.Add(this.cReturn);
            this.Name = "frmZatcaOnboarding";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zatca onboarding";
            ((System.ComponentModel.ISupportInitialize)(this.zCommonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zOrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zTaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zInvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zIndustry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zOTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZatcaCategory.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCommonName;
        private DevExpress.XtraEditors.TextEdit zCommonName;
        private DevExpress.XtraEditors.LabelControl lblOrgName;
        private DevExpress.XtraEditors.TextEdit zOrgName;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.TextEdit zUnit;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.TextEdit zSerial;
        private DevExpress.XtraEditors.LabelControl lblTaxNo;
        private DevExpress.XtraEditors.TextEdit zTaxNo;
        private DevExpress.XtraEditors.LabelControl lblInvoiceType;
        private DevExpress.XtraEditors.TextEdit zInvoiceType;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.TextEdit zLocation;
        private DevExpress.XtraEditors.LabelControl lblIndustry;
        private DevExpress.XtraEditors.TextEdit zIndustry;
        private DevExpress.XtraEditors.LabelControl lblOTP;
        private DevExpress.XtraEditors.TextEdit zOTP;
        private DevExpress.XtraEditors.RadioGroup ZatcaCategory;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
