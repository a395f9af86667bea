namespace EvsaNex
{
    partial class ProductsReportFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductsReportFilter));
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gfilter_category = new DevExpress.XtraEditors.GroupControl();
            this.filter_category = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gfilter_warehouse = new DevExpress.XtraEditors.GroupControl();
            this.filter_warehouse = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_category)).BeginInit();
            this.gfilter_category.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_warehouse)).BeginInit();
            this.gfilter_warehouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_warehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cOkay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cOkay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cOkay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cOkay.ImageOptions.SvgImage")));
            this.cOkay.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cOkay.Location = new System.Drawing.Point(112, 154);
            this.cOkay.Name = "cOkay";
            this.cOkay.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cOkay.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cOkay.Size = new System.Drawing.Size(112, 48);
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
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(243, 154);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // gfilter_category
            // 
            this.gfilter_category.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gfilter_category.Controls.Add(this.filter_category);
            this.gfilter_category.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_category.Location = new System.Drawing.Point(67, 21);
            this.gfilter_category.Name = "gfilter_category";
            this.gfilter_category.Size = new System.Drawing.Size(350, 55);
            this.gfilter_category.TabIndex = 243;
            this.gfilter_category.Text = "Filter data by category";
            // 
            // filter_category
            // 
            this.filter_category.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_category.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.filter_category.Location = new System.Drawing.Point(2, 27);
            this.filter_category.Margin = new System.Windows.Forms.Padding(4);
            this.filter_category.Name = "filter_category";
            this.filter_category.Properties.AllowFocused = false;
            this.filter_category.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_category.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_category.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_category.Properties.NullText = "";
            this.filter_category.Properties.PopupView = this.gridView1;
            this.filter_category.Size = new System.Drawing.Size(346, 24);
            this.filter_category.TabIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gfilter_warehouse
            // 
            this.gfilter_warehouse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gfilter_warehouse.Controls.Add(this.filter_warehouse);
            this.gfilter_warehouse.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_warehouse.Location = new System.Drawing.Point(67, 82);
            this.gfilter_warehouse.Name = "gfilter_warehouse";
            this.gfilter_warehouse.Size = new System.Drawing.Size(350, 55);
            this.gfilter_warehouse.TabIndex = 244;
            this.gfilter_warehouse.Text = "Filter data by warehouse";
            // 
            // filter_warehouse
            // 
            this.filter_warehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_warehouse.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.filter_warehouse.Location = new System.Drawing.Point(2, 27);
            this.filter_warehouse.Margin = new System.Windows.Forms.Padding(4);
            this.filter_warehouse.Name = "filter_warehouse";
            this.filter_warehouse.Properties.AllowFocused = false;
            this.filter_warehouse.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_warehouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_warehouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_warehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_warehouse.Properties.NullText = "";
            this.filter_warehouse.Properties.PopupView = this.gridView3;
            this.filter_warehouse.Size = new System.Drawing.Size(346, 24);
            this.filter_warehouse.TabIndex = 2;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gfilter_category);
            this.g1.Controls.Add(this.gfilter_warehouse);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(485, 210);
            this.g1.TabIndex = 245;
            // 
            // ProductsReportFilter
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 210);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductsReportFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductsReportFilter_FormClosing);
            this.Load += new System.EventHandler(this.ProductsReportFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_category)).EndInit();
            this.gfilter_category.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_warehouse)).EndInit();
            this.gfilter_warehouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_warehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton cOkay;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gfilter_category;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl gfilter_warehouse;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_warehouse;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.GroupControl g1;
    }
}
