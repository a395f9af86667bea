namespace EvsaNex
{
    partial class frmChangeRate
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
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.exchange_rate = new DevExpress.XtraEditors.SpinEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.lblCurrency);
            this.g1.Controls.Add(this.exchange_rate);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.TabIndex = 0;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(20, 16);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(260, 20);
            // 
            // exchange_rate
            // 
            this.exchange_rate.Location = new System.Drawing.Point(20, 44);
            this.exchange_rate.Name = "exchange_rate";
            this.exchange_rate.Properties.MaskSettings.Set("mask", "f6");
            this.exchange_rate.Properties.MaxValue = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.exchange_rate.Properties.UseMaskAsDisplayFormat = true;
            this.exchange_rate.Size = new System.Drawing.Size(260, 26);
            this.exchange_rate.TabIndex = 0;
            this.exchange_rate.ToolTip = "Exchange rate";
            // 
            // cSave
            // 
            this.cSave.Location = new System.Drawing.Point(20, 84);
            this.cSave.Name = "cSave";
            this.cSave.Size = new System.Drawing.Size(125, 34);
            this.cSave.TabIndex = 1;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.Location = new System.Drawing.Point(155, 84);
            this.cReturn.Name = "cReturn";
            this.cReturn.Size = new System.Drawing.Size(125, 34);
            this.cReturn.TabIndex = 2;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmChangeRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 136);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeRate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change exchange rate";
            this.Load += new System.EventHandler(this.frmChangeRate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChangeRate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.SpinEdit exchange_rate;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
