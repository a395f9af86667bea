namespace EvsaNex
{
    partial class CustomerCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerCard));
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gfilter_customer = new DevExpress.XtraEditors.GroupControl();
            this.filter_customer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.ShowCash = new DevExpress.XtraEditors.ToggleSwitch();
            this.HideBeforeBalance = new DevExpress.XtraEditors.ToggleSwitch();
            this.HideBalance = new DevExpress.XtraEditors.ToggleSwitch();
            this.Detailed = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_customer)).BeginInit();
            this.gfilter_customer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBeforeBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Detailed.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cOkay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cOkay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cOkay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cOkay.ImageOptions.SvgImage")));
            this.cOkay.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cOkay.Location = new System.Drawing.Point(97, 190);
            this.cOkay.Name = "cOkay";
            this.cOkay.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cOkay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cOkay.Size = new System.Drawing.Size(100, 41);
            this.cOkay.TabIndex = 236;
            this.cOkay.TabStop = false;
            this.cOkay.Text = "Okay";
            this.cOkay.Click += new System.EventHandler(this.cOkay_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(213, 190);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // gfilter_customer
            // 
            this.gfilter_customer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gfilter_customer.Controls.Add(this.filter_customer);
            this.gfilter_customer.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_customer.Location = new System.Drawing.Point(60, 22);
            this.gfilter_customer.Name = "gfilter_customer";
            this.gfilter_customer.Size = new System.Drawing.Size(311, 47);
            this.gfilter_customer.TabIndex = 243;
            this.gfilter_customer.Text = "Customer name";
            // 
            // filter_customer
            // 
            this.filter_customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_customer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.filter_customer.Location = new System.Drawing.Point(2, 27);
            this.filter_customer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.filter_customer.Name = "filter_customer";
            this.filter_customer.Properties.AllowFocused = false;
            this.filter_customer.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_customer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_customer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_customer.Properties.NullText = "";
            this.filter_customer.Properties.PopupView = this.gridView1;
            this.filter_customer.Size = new System.Drawing.Size(307, 22);
            this.filter_customer.TabIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 297;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // g1
            // 
            this.g1.Controls.Add(this.ShowCash);
            this.g1.Controls.Add(this.HideBeforeBalance);
            this.g1.Controls.Add(this.HideBalance);
            this.g1.Controls.Add(this.Detailed);
            this.g1.Controls.Add(this.gfilter_customer);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(431, 239);
            this.g1.TabIndex = 245;
            // 
            // ShowCash
            // 
            this.ShowCash.Location = new System.Drawing.Point(60, 160);
            this.ShowCash.Name = "ShowCash";
            this.ShowCash.Properties.OffText = "Show cash invoices";
            this.ShowCash.Properties.OnText = "Show cash invoices";
            this.ShowCash.Size = new System.Drawing.Size(311, 24);
            this.ShowCash.TabIndex = 247;
            this.ShowCash.Visible = false;
            // 
            // HideBeforeBalance
            // 
            this.HideBeforeBalance.Location = new System.Drawing.Point(60, 133);
            this.HideBeforeBalance.Name = "HideBeforeBalance";
            this.HideBeforeBalance.Properties.OffText = "Hide balance before period";
            this.HideBeforeBalance.Properties.OnText = "Hide balance before period";
            this.HideBeforeBalance.Size = new System.Drawing.Size(311, 24);
            this.HideBeforeBalance.TabIndex = 246;
            // 
            // HideBalance
            // 
            this.HideBalance.Location = new System.Drawing.Point(60, 105);
            this.HideBalance.Name = "HideBalance";
            this.HideBalance.Properties.OffText = "Hide balance column";
            this.HideBalance.Properties.OnText = "Hide balance column";
            this.HideBalance.Size = new System.Drawing.Size(311, 24);
            this.HideBalance.TabIndex = 245;
            // 
            // Detailed
            // 
            this.Detailed.Location = new System.Drawing.Point(60, 78);
            this.Detailed.Name = "Detailed";
            this.Detailed.Properties.OffText = "Detailed statement";
            this.Detailed.Properties.OnText = "Detailed statement";
            this.Detailed.Size = new System.Drawing.Size(311, 24);
            this.Detailed.TabIndex = 244;
            // 
            // CustomerCard
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 239);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerCard_FormClosing);
            this.Load += new System.EventHandler(this.CustomerCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_customer)).EndInit();
            this.gfilter_customer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ShowCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBeforeBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HideBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Detailed.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton cOkay;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gfilter_customer;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_customer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.ToggleSwitch ShowCash;
        private DevExpress.XtraEditors.ToggleSwitch HideBeforeBalance;
        private DevExpress.XtraEditors.ToggleSwitch HideBalance;
        private DevExpress.XtraEditors.ToggleSwitch Detailed;
    }
}
