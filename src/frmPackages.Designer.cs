namespace EvsaNex
{
    partial class frmPackages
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPackages));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.grectype = new DevExpress.XtraEditors.GroupControl();
            this.order_state = new DevExpress.XtraEditors.RadioGroup();
            this.cReleaseOrder = new DevExpress.XtraEditors.SimpleButton();
            this.cRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cReport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).BeginInit();
            this.grectype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.order_state.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(310, 1324, 310, 1324);
            this.GC.Location = new System.Drawing.Point(0, 71);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(931, 447);
            this.GC.TabIndex = 17;
            this.GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV});
            // 
            // GV
            // 
            this.GV.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.GV.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.GV.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.GV.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.GV.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.GV.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV.AppearancePrint.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.GV.AppearancePrint.Row.Options.UseFont = true;
            this.GV.DetailHeight = 539;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 40;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            this.GV.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GV_RowCellStyle);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.grectype);
            this.g1.Controls.Add(this.cReleaseOrder);
            this.g1.Controls.Add(this.cRefresh);
            this.g1.Controls.Add(this.cReport);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(931, 71);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // grectype
            // 
            this.grectype.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grectype.Controls.Add(this.order_state);
            this.grectype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grectype.Location = new System.Drawing.Point(532, 4);
            this.grectype.Name = "grectype";
            this.grectype.Size = new System.Drawing.Size(387, 55);
            this.grectype.TabIndex = 240;
            this.grectype.Text = "Package state";
            // 
            // order_state
            // 
            this.order_state.Dock = System.Windows.Forms.DockStyle.Fill;
            this.order_state.EditValue = false;
            this.order_state.Location = new System.Drawing.Point(2, 27);
            this.order_state.Margin = new System.Windows.Forms.Padding(4);
            this.order_state.Name = "order_state";
            this.order_state.Properties.AllowFocused = false;
            this.order_state.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.order_state.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Active"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Not active or expired")});
            this.order_state.Size = new System.Drawing.Size(383, 26);
            this.order_state.TabIndex = 3;
            this.order_state.SelectedIndexChanged += new System.EventHandler(this.order_state_SelectedIndexChanged);
            // 
            // cReleaseOrder
            // 
            this.cReleaseOrder.AllowFocus = false;
            this.cReleaseOrder.Appearance.Options.UseTextOptions = true;
            this.cReleaseOrder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReleaseOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReleaseOrder.ImageOptions.Image = global::EvsaNex.Properties.Resources.icons8_add_48;
            this.cReleaseOrder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReleaseOrder.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReleaseOrder.Location = new System.Drawing.Point(310, 11);
            this.cReleaseOrder.Name = "cReleaseOrder";
            this.cReleaseOrder.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReleaseOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReleaseOrder.Size = new System.Drawing.Size(203, 48);
            this.cReleaseOrder.TabIndex = 234;
            this.cReleaseOrder.TabStop = false;
            this.cReleaseOrder.Text = "New package";
            this.cReleaseOrder.Click += new System.EventHandler(this.cNewWarrant_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.AllowFocus = false;
            this.cRefresh.Appearance.Options.UseTextOptions = true;
            this.cRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cRefresh.ImageOptions.SvgImage")));
            this.cRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cRefresh.Location = new System.Drawing.Point(161, 11);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cRefresh.Size = new System.Drawing.Size(143, 48);
            this.cRefresh.TabIndex = 233;
            this.cRefresh.TabStop = false;
            this.cRefresh.Text = "Refresh";
            this.cRefresh.Click += new System.EventHandler(this.cRefresh_Click);
            // 
            // cReport
            // 
            this.cReport.AllowFocus = false;
            this.cReport.Appearance.Options.UseTextOptions = true;
            this.cReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReport.ImageOptions.SvgImage")));
            this.cReport.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReport.Location = new System.Drawing.Point(12, 11);
            this.cReport.Name = "cReport";
            this.cReport.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReport.Size = new System.Drawing.Size(143, 48);
            this.cReport.TabIndex = 229;
            this.cReport.TabStop = false;
            this.cReport.Text = "Report";
            this.cReport.Click += new System.EventHandler(this.cReport_Click);
            // 
            // frmPackages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 518);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_search_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPackages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Packages";
            this.Shown += new System.EventHandler(this.frmPackages_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).EndInit();
            this.grectype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.order_state.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReport;
        private DevExpress.XtraEditors.SimpleButton cRefresh;
        private DevExpress.XtraEditors.SimpleButton cReleaseOrder;
        private DevExpress.XtraEditors.GroupControl grectype;
        private DevExpress.XtraEditors.RadioGroup order_state;
    }
}
