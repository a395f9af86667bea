namespace EvsaNex
{
    partial class frmNewCustomer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewCustomer));
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gcustomerprice = new DevExpress.XtraEditors.GroupControl();
            this.customerprice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcredit_days = new DevExpress.XtraEditors.GroupControl();
            this.credit_days = new DevExpress.XtraEditors.TextEdit();
            this.gcredit_amount = new DevExpress.XtraEditors.GroupControl();
            this.credit_amount = new DevExpress.XtraEditors.TextEdit();
            this.gcustomerbr = new DevExpress.XtraEditors.GroupControl();
            this.customerbr = new DevExpress.XtraEditors.TextEdit();
            this.gnotes = new DevExpress.XtraEditors.GroupControl();
            this.notes = new DevExpress.XtraEditors.MemoEdit();
            this.gcustomerregno = new DevExpress.XtraEditors.GroupControl();
            this.customerregno = new DevExpress.XtraEditors.TextEdit();
            this.gcustomertaxno = new DevExpress.XtraEditors.GroupControl();
            this.customertaxno = new DevExpress.XtraEditors.TextEdit();
            this.gcustomermobile = new DevExpress.XtraEditors.GroupControl();
            this.customermobile = new DevExpress.XtraEditors.TextEdit();
            this.gcustomeraddress = new DevExpress.XtraEditors.GroupControl();
            this.customeraddress = new DevExpress.XtraEditors.MemoEdit();
            this.gcustomername = new DevExpress.XtraEditors.GroupControl();
            this.customername = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomerprice)).BeginInit();
            this.gcustomerprice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcredit_days)).BeginInit();
            this.gcredit_days.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.credit_days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcredit_amount)).BeginInit();
            this.gcredit_amount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.credit_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomerbr)).BeginInit();
            this.gcustomerbr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerbr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).BeginInit();
            this.gnotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomerregno)).BeginInit();
            this.gcustomerregno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerregno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomertaxno)).BeginInit();
            this.gcustomertaxno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customertaxno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomermobile)).BeginInit();
            this.gcustomermobile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customermobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomeraddress)).BeginInit();
            this.gcustomeraddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customeraddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomername)).BeginInit();
            this.gcustomername.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customername.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gcustomerprice);
            this.g1.Controls.Add(this.gcredit_days);
            this.g1.Controls.Add(this.gcredit_amount);
            this.g1.Controls.Add(this.gcustomerbr);
            this.g1.Controls.Add(this.gnotes);
            this.g1.Controls.Add(this.gcustomerregno);
            this.g1.Controls.Add(this.gcustomertaxno);
            this.g1.Controls.Add(this.gcustomermobile);
            this.g1.Controls.Add(this.gcustomeraddress);
            this.g1.Controls.Add(this.gcustomername);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(900, 520);
            this.g1.TabIndex = 0;
            this.g1.Text = "groupControl1";
            // 
            // gcustomerprice
            // 
            this.gcustomerprice.Controls.Add(this.customerprice);
            this.gcustomerprice.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomerprice.Location = new System.Drawing.Point(476, 82);
            this.gcustomerprice.Name = "gcustomerprice";
            this.gcustomerprice.Size = new System.Drawing.Size(404, 55);
            this.gcustomerprice.TabIndex = 11;
            this.gcustomerprice.Text = "Selling price";
            // 
            // customerprice
            // 
            this.customerprice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerprice.EditValue = "Not selected";
            this.customerprice.Location = new System.Drawing.Point(2, 27);
            this.customerprice.Margin = new System.Windows.Forms.Padding(4);
            this.customerprice.Name = "customerprice";
            this.customerprice.Properties.AllowFocused = false;
            this.customerprice.Properties.AutoHeight = false;
            this.customerprice.Properties.BeepOnError = false;
            this.customerprice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customerprice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customerprice.Properties.Items.AddRange(new object[] {
            "Not selected",
            "Sale price 1",
            "Sale price 2",
            "Sale price 3",
            "Last selling price"});
            this.customerprice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.customerprice.Size = new System.Drawing.Size(400, 26);
            this.customerprice.TabIndex = 0;
            // 
            // gcredit_days
            // 
            this.gcredit_days.Controls.Add(this.credit_days);
            this.gcredit_days.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcredit_days.Location = new System.Drawing.Point(476, 204);
            this.gcredit_days.Name = "gcredit_days";
            this.gcredit_days.Size = new System.Drawing.Size(404, 55);
            this.gcredit_days.TabIndex = 10;
            this.gcredit_days.Text = "Credit days";
            // 
            // credit_days
            // 
            this.credit_days.Dock = System.Windows.Forms.DockStyle.Fill;
            this.credit_days.EditValue = "";
            this.credit_days.EnterMoveNextControl = true;
            this.credit_days.Location = new System.Drawing.Point(2, 27);
            this.credit_days.Margin = new System.Windows.Forms.Padding(4);
            this.credit_days.Name = "credit_days";
            this.credit_days.Properties.AllowFocused = false;
            this.credit_days.Properties.AutoHeight = false;
            this.credit_days.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.credit_days.Size = new System.Drawing.Size(400, 26);
            this.credit_days.TabIndex = 0;
            // 
            // gcredit_amount
            // 
            this.gcredit_amount.Controls.Add(this.credit_amount);
            this.gcredit_amount.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcredit_amount.Location = new System.Drawing.Point(20, 204);
            this.gcredit_amount.Name = "gcredit_amount";
            this.gcredit_amount.Size = new System.Drawing.Size(404, 55);
            this.gcredit_amount.TabIndex = 9;
            this.gcredit_amount.Text = "Credit amount";
            // 
            // credit_amount
            // 
            this.credit_amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.credit_amount.EditValue = "";
            this.credit_amount.EnterMoveNextControl = true;
            this.credit_amount.Location = new System.Drawing.Point(2, 27);
            this.credit_amount.Margin = new System.Windows.Forms.Padding(4);
            this.credit_amount.Name = "credit_amount";
            this.credit_amount.Properties.AllowFocused = false;
            this.credit_amount.Properties.AutoHeight = false;
            this.credit_amount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.credit_amount.Size = new System.Drawing.Size(400, 26);
            this.credit_amount.TabIndex = 0;
            // 
            // gcustomerbr
            // 
            this.gcustomerbr.Controls.Add(this.customerbr);
            this.gcustomerbr.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomerbr.Location = new System.Drawing.Point(476, 21);
            this.gcustomerbr.Name = "gcustomerbr";
            this.gcustomerbr.Size = new System.Drawing.Size(404, 55);
            this.gcustomerbr.TabIndex = 8;
            this.gcustomerbr.Text = "Customer barcode";
            // 
            // customerbr
            // 
            this.customerbr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerbr.EditValue = "";
            this.customerbr.EnterMoveNextControl = true;
            this.customerbr.Location = new System.Drawing.Point(2, 27);
            this.customerbr.Margin = new System.Windows.Forms.Padding(4);
            this.customerbr.Name = "customerbr";
            this.customerbr.Properties.AllowFocused = false;
            this.customerbr.Properties.AutoHeight = false;
            this.customerbr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customerbr.Size = new System.Drawing.Size(400, 26);
            this.customerbr.TabIndex = 0;
            // 
            // gnotes
            // 
            this.gnotes.Controls.Add(this.notes);
            this.gnotes.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnotes.Location = new System.Drawing.Point(476, 260);
            this.gnotes.Name = "gnotes";
            this.gnotes.Size = new System.Drawing.Size(404, 96);
            this.gnotes.TabIndex = 5;
            this.gnotes.Text = "Notes";
            // 
            // notes
            // 
            this.notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notes.EditValue = "";
            this.notes.EnterMoveNextControl = true;
            this.notes.Location = new System.Drawing.Point(2, 27);
            this.notes.Margin = new System.Windows.Forms.Padding(4);
            this.notes.Name = "notes";
            this.notes.Properties.AllowFocused = false;
            this.notes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notes.Properties.MaxLength = 500;
            this.notes.Size = new System.Drawing.Size(400, 67);
            this.notes.TabIndex = 0;
            // 
            // gcustomerregno
            // 
            this.gcustomerregno.Controls.Add(this.customerregno);
            this.gcustomerregno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomerregno.Location = new System.Drawing.Point(476, 143);
            this.gcustomerregno.Name = "gcustomerregno";
            this.gcustomerregno.Size = new System.Drawing.Size(404, 55);
            this.gcustomerregno.TabIndex = 4;
            this.gcustomerregno.Text = "Business register number";
            // 
            // customerregno
            // 
            this.customerregno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerregno.EditValue = "";
            this.customerregno.EnterMoveNextControl = true;
            this.customerregno.Location = new System.Drawing.Point(2, 27);
            this.customerregno.Margin = new System.Windows.Forms.Padding(4);
            this.customerregno.Name = "customerregno";
            this.customerregno.Properties.AllowFocused = false;
            this.customerregno.Properties.AutoHeight = false;
            this.customerregno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customerregno.Size = new System.Drawing.Size(400, 26);
            this.customerregno.TabIndex = 0;
            // 
            // gcustomertaxno
            // 
            this.gcustomertaxno.Controls.Add(this.customertaxno);
            this.gcustomertaxno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomertaxno.Location = new System.Drawing.Point(20, 143);
            this.gcustomertaxno.Name = "gcustomertaxno";
            this.gcustomertaxno.Size = new System.Drawing.Size(404, 55);
            this.gcustomertaxno.TabIndex = 3;
            this.gcustomertaxno.Text = "Customer's tax number";
            // 
            // customertaxno
            // 
            this.customertaxno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customertaxno.EditValue = "";
            this.customertaxno.EnterMoveNextControl = true;
            this.customertaxno.Location = new System.Drawing.Point(2, 27);
            this.customertaxno.Margin = new System.Windows.Forms.Padding(4);
            this.customertaxno.Name = "customertaxno";
            this.customertaxno.Properties.AllowFocused = false;
            this.customertaxno.Properties.AutoHeight = false;
            this.customertaxno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customertaxno.Size = new System.Drawing.Size(400, 26);
            this.customertaxno.TabIndex = 0;
            // 
            // gcustomermobile
            // 
            this.gcustomermobile.Controls.Add(this.customermobile);
            this.gcustomermobile.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomermobile.Location = new System.Drawing.Point(20, 82);
            this.gcustomermobile.Name = "gcustomermobile";
            this.gcustomermobile.Size = new System.Drawing.Size(404, 55);
            this.gcustomermobile.TabIndex = 2;
            this.gcustomermobile.Text = "Phone number";
            // 
            // customermobile
            // 
            this.customermobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customermobile.EditValue = "";
            this.customermobile.EnterMoveNextControl = true;
            this.customermobile.Location = new System.Drawing.Point(2, 27);
            this.customermobile.Margin = new System.Windows.Forms.Padding(4);
            this.customermobile.Name = "customermobile";
            this.customermobile.Properties.AllowFocused = false;
            this.customermobile.Properties.AutoHeight = false;
            this.customermobile.Properties.BeepOnError = false;
            this.customermobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customermobile.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.customermobile.Properties.MaskSettings.Set("mask", "\\d{0,15}");
            this.customermobile.Size = new System.Drawing.Size(400, 26);
            this.customermobile.TabIndex = 0;
            // 
            // gcustomeraddress
            // 
            this.gcustomeraddress.Controls.Add(this.customeraddress);
            this.gcustomeraddress.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomeraddress.Location = new System.Drawing.Point(20, 265);
            this.gcustomeraddress.Name = "gcustomeraddress";
            this.gcustomeraddress.Size = new System.Drawing.Size(404, 91);
            this.gcustomeraddress.TabIndex = 1;
            this.gcustomeraddress.Text = "Address";
            // 
            // customeraddress
            // 
            this.customeraddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customeraddress.EditValue = "";
            this.customeraddress.EnterMoveNextControl = true;
            this.customeraddress.Location = new System.Drawing.Point(2, 27);
            this.customeraddress.Margin = new System.Windows.Forms.Padding(4);
            this.customeraddress.Name = "customeraddress";
            this.customeraddress.Properties.AllowFocused = false;
            this.customeraddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customeraddress.Properties.MaxLength = 200;
            this.customeraddress.Size = new System.Drawing.Size(400, 62);
            this.customeraddress.TabIndex = 0;
            // 
            // gcustomername
            // 
            this.gcustomername.Controls.Add(this.customername);
            this.gcustomername.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcustomername.Location = new System.Drawing.Point(20, 21);
            this.gcustomername.Name = "gcustomername";
            this.gcustomername.Size = new System.Drawing.Size(404, 55);
            this.gcustomername.TabIndex = 0;
            this.gcustomername.Text = "Customer Name";
            // 
            // customername
            // 
            this.customername.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customername.EditValue = "";
            this.customername.EnterMoveNextControl = true;
            this.customername.Location = new System.Drawing.Point(2, 27);
            this.customername.Margin = new System.Windows.Forms.Padding(4);
            this.customername.Name = "customername";
            this.customername.Properties.AllowFocused = false;
            this.customername.Properties.AutoHeight = false;
            this.customername.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.customername.Size = new System.Drawing.Size(400, 26);
            this.customername.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(329, 451);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(112, 48);
            this.cSave.TabIndex = 6;
            this.cSave.TabStop = false;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(460, 451);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 7;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmNewCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_add_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmNewCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Customer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcustomerprice)).EndInit();
            this.gcustomerprice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcredit_days)).EndInit();
            this.gcredit_days.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.credit_days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcredit_amount)).EndInit();
            this.gcredit_amount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.credit_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomerbr)).EndInit();
            this.gcustomerbr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerbr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).EndInit();
            this.gnotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomerregno)).EndInit();
            this.gcustomerregno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerregno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomertaxno)).EndInit();
            this.gcustomertaxno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customertaxno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomermobile)).EndInit();
            this.gcustomermobile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customermobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomeraddress)).EndInit();
            this.gcustomeraddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customeraddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcustomername)).EndInit();
            this.gcustomername.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customername.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gcustomername;
        private DevExpress.XtraEditors.TextEdit customername;
        private DevExpress.XtraEditors.GroupControl gnotes;
        private DevExpress.XtraEditors.MemoEdit notes;
        private DevExpress.XtraEditors.GroupControl gcustomerregno;
        private DevExpress.XtraEditors.TextEdit customerregno;
        private DevExpress.XtraEditors.GroupControl gcustomertaxno;
        private DevExpress.XtraEditors.TextEdit customertaxno;
        private DevExpress.XtraEditors.GroupControl gcustomermobile;
        private DevExpress.XtraEditors.TextEdit customermobile;
        private DevExpress.XtraEditors.GroupControl gcustomeraddress;
        private DevExpress.XtraEditors.MemoEdit customeraddress;
        private DevExpress.XtraEditors.GroupControl gcustomerprice;
        private DevExpress.XtraEditors.GroupControl gcredit_days;
        private DevExpress.XtraEditors.TextEdit credit_days;
        private DevExpress.XtraEditors.GroupControl gcredit_amount;
        private DevExpress.XtraEditors.TextEdit credit_amount;
        private DevExpress.XtraEditors.GroupControl gcustomerbr;
        private DevExpress.XtraEditors.TextEdit customerbr;
        private DevExpress.XtraEditors.ComboBoxEdit customerprice;
    }
}
