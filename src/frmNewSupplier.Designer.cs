namespace EvsaNex
{
    partial class frmNewSupplier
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewSupplier));
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gnotes = new DevExpress.XtraEditors.GroupControl();
            this.notes = new DevExpress.XtraEditors.MemoEdit();
            this.gsupplierregno = new DevExpress.XtraEditors.GroupControl();
            this.supplierregno = new DevExpress.XtraEditors.TextEdit();
            this.gsuppliertaxno = new DevExpress.XtraEditors.GroupControl();
            this.suppliertaxno = new DevExpress.XtraEditors.TextEdit();
            this.gsuppliermobile = new DevExpress.XtraEditors.GroupControl();
            this.suppliermobile = new DevExpress.XtraEditors.TextEdit();
            this.gsupplieraddress = new DevExpress.XtraEditors.GroupControl();
            this.supplieraddress = new DevExpress.XtraEditors.MemoEdit();
            this.gsuppliername = new DevExpress.XtraEditors.GroupControl();
            this.suppliername = new DevExpress.XtraEditors.TextEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).BeginInit();
            this.gnotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplierregno)).BeginInit();
            this.gsupplierregno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supplierregno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsuppliertaxno)).BeginInit();
            this.gsuppliertaxno.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suppliertaxno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsuppliermobile)).BeginInit();
            this.gsuppliermobile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suppliermobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplieraddress)).BeginInit();
            this.gsupplieraddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supplieraddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsuppliername)).BeginInit();
            this.gsuppliername.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suppliername.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gnotes);
            this.g1.Controls.Add(this.gsupplierregno);
            this.g1.Controls.Add(this.gsuppliertaxno);
            this.g1.Controls.Add(this.gsuppliermobile);
            this.g1.Controls.Add(this.gsupplieraddress);
            this.g1.Controls.Add(this.gsuppliername);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(488, 533);
            this.g1.TabIndex = 0;
            this.g1.Text = "groupControl1";
            // 
            // gnotes
            // 
            this.gnotes.Controls.Add(this.notes);
            this.gnotes.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnotes.Location = new System.Drawing.Point(28, 362);
            this.gnotes.Name = "gnotes";
            this.gnotes.Size = new System.Drawing.Size(433, 96);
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
            this.notes.Size = new System.Drawing.Size(429, 67);
            this.notes.TabIndex = 0;
            // 
            // gsupplierregno
            // 
            this.gsupplierregno.Controls.Add(this.supplierregno);
            this.gsupplierregno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsupplierregno.Location = new System.Drawing.Point(28, 301);
            this.gsupplierregno.Name = "gsupplierregno";
            this.gsupplierregno.Size = new System.Drawing.Size(433, 55);
            this.gsupplierregno.TabIndex = 4;
            this.gsupplierregno.Text = "Business register number";
            // 
            // supplierregno
            // 
            this.supplierregno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supplierregno.EditValue = "";
            this.supplierregno.EnterMoveNextControl = true;
            this.supplierregno.Location = new System.Drawing.Point(2, 27);
            this.supplierregno.Margin = new System.Windows.Forms.Padding(4);
            this.supplierregno.Name = "supplierregno";
            this.supplierregno.Properties.AllowFocused = false;
            this.supplierregno.Properties.AutoHeight = false;
            this.supplierregno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.supplierregno.Size = new System.Drawing.Size(429, 26);
            this.supplierregno.TabIndex = 0;
            // 
            // gsuppliertaxno
            // 
            this.gsuppliertaxno.Controls.Add(this.suppliertaxno);
            this.gsuppliertaxno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsuppliertaxno.Location = new System.Drawing.Point(28, 240);
            this.gsuppliertaxno.Name = "gsuppliertaxno";
            this.gsuppliertaxno.Size = new System.Drawing.Size(433, 55);
            this.gsuppliertaxno.TabIndex = 3;
            this.gsuppliertaxno.Text = "Supplier's tax number";
            // 
            // suppliertaxno
            // 
            this.suppliertaxno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suppliertaxno.EditValue = "";
            this.suppliertaxno.EnterMoveNextControl = true;
            this.suppliertaxno.Location = new System.Drawing.Point(2, 27);
            this.suppliertaxno.Margin = new System.Windows.Forms.Padding(4);
            this.suppliertaxno.Name = "suppliertaxno";
            this.suppliertaxno.Properties.AllowFocused = false;
            this.suppliertaxno.Properties.AutoHeight = false;
            this.suppliertaxno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.suppliertaxno.Size = new System.Drawing.Size(429, 26);
            this.suppliertaxno.TabIndex = 0;
            // 
            // gsuppliermobile
            // 
            this.gsuppliermobile.Controls.Add(this.suppliermobile);
            this.gsuppliermobile.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsuppliermobile.Location = new System.Drawing.Point(28, 179);
            this.gsuppliermobile.Name = "gsuppliermobile";
            this.gsuppliermobile.Size = new System.Drawing.Size(433, 55);
            this.gsuppliermobile.TabIndex = 2;
            this.gsuppliermobile.Text = "Phone number";
            // 
            // suppliermobile
            // 
            this.suppliermobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suppliermobile.EditValue = "";
            this.suppliermobile.EnterMoveNextControl = true;
            this.suppliermobile.Location = new System.Drawing.Point(2, 27);
            this.suppliermobile.Margin = new System.Windows.Forms.Padding(4);
            this.suppliermobile.Name = "suppliermobile";
            this.suppliermobile.Properties.AllowFocused = false;
            this.suppliermobile.Properties.AutoHeight = false;
            this.suppliermobile.Properties.BeepOnError = false;
            this.suppliermobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.suppliermobile.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.suppliermobile.Properties.MaskSettings.Set("mask", "\\d{0,15}");
            this.suppliermobile.Size = new System.Drawing.Size(429, 26);
            this.suppliermobile.TabIndex = 0;
            // 
            // gsupplieraddress
            // 
            this.gsupplieraddress.Controls.Add(this.supplieraddress);
            this.gsupplieraddress.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsupplieraddress.Location = new System.Drawing.Point(28, 82);
            this.gsupplieraddress.Name = "gsupplieraddress";
            this.gsupplieraddress.Size = new System.Drawing.Size(433, 91);
            this.gsupplieraddress.TabIndex = 1;
            this.gsupplieraddress.Text = "Address";
            // 
            // supplieraddress
            // 
            this.supplieraddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supplieraddress.EditValue = "";
            this.supplieraddress.EnterMoveNextControl = true;
            this.supplieraddress.Location = new System.Drawing.Point(2, 27);
            this.supplieraddress.Margin = new System.Windows.Forms.Padding(4);
            this.supplieraddress.Name = "supplieraddress";
            this.supplieraddress.Properties.AllowFocused = false;
            this.supplieraddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.supplieraddress.Properties.MaxLength = 200;
            this.supplieraddress.Size = new System.Drawing.Size(429, 62);
            this.supplieraddress.TabIndex = 0;
            // 
            // gsuppliername
            // 
            this.gsuppliername.Controls.Add(this.suppliername);
            this.gsuppliername.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsuppliername.Location = new System.Drawing.Point(28, 21);
            this.gsuppliername.Name = "gsuppliername";
            this.gsuppliername.Size = new System.Drawing.Size(433, 55);
            this.gsuppliername.TabIndex = 0;
            this.gsuppliername.Text = "Supplier Name";
            // 
            // suppliername
            // 
            this.suppliername.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suppliername.EditValue = "";
            this.suppliername.EnterMoveNextControl = true;
            this.suppliername.Location = new System.Drawing.Point(2, 27);
            this.suppliername.Margin = new System.Windows.Forms.Padding(4);
            this.suppliername.Name = "suppliername";
            this.suppliername.Properties.AllowFocused = false;
            this.suppliername.Properties.AutoHeight = false;
            this.suppliername.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.suppliername.Size = new System.Drawing.Size(429, 26);
            this.suppliername.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(123, 473);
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
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(254, 473);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 7;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmNewSupplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 533);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_add_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmNewSupplier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Supplier";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).EndInit();
            this.gnotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplierregno)).EndInit();
            this.gsupplierregno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supplierregno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsuppliertaxno)).EndInit();
            this.gsuppliertaxno.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.suppliertaxno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsuppliermobile)).EndInit();
            this.gsuppliermobile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.suppliermobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplieraddress)).EndInit();
            this.gsupplieraddress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supplieraddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsuppliername)).EndInit();
            this.gsuppliername.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.suppliername.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gsuppliername;
        private DevExpress.XtraEditors.TextEdit suppliername;
        private DevExpress.XtraEditors.GroupControl gnotes;
        private DevExpress.XtraEditors.MemoEdit notes;
        private DevExpress.XtraEditors.GroupControl gsupplierregno;
        private DevExpress.XtraEditors.TextEdit supplierregno;
        private DevExpress.XtraEditors.GroupControl gsuppliertaxno;
        private DevExpress.XtraEditors.TextEdit suppliertaxno;
        private DevExpress.XtraEditors.GroupControl gsuppliermobile;
        private DevExpress.XtraEditors.TextEdit suppliermobile;
        private DevExpress.XtraEditors.GroupControl gsupplieraddress;
        private DevExpress.XtraEditors.MemoEdit supplieraddress;
    }
}
