namespace EvsaNex
{
    partial class frmPurchasesReturnBills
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchasesReturnBills));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cNewReturn = new DevExpress.XtraEditors.SimpleButton();
            this.cRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cReport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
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
            // 
            // g1
            // 
            this.g1.Controls.Add(this.cNewReturn);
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
            // cNewReturn
            // 
            this.cNewReturn.AllowFocus = false;
            this.cNewReturn.Appearance.Options.UseTextOptions = true;
            this.cNewReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cNewReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cNewReturn.ImageOptions.Image = global::EvsaNex.Properties.Resources.icons8_add_48;
            this.cNewReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cNewReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cNewReturn.Location = new System.Drawing.Point(310, 11);
            this.cNewReturn.Name = "cNewReturn";
            this.cNewReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cNewReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cNewReturn.Size = new System.Drawing.Size(203, 48);
            this.cNewReturn.TabIndex = 235;
            this.cNewReturn.TabStop = false;
            this.cNewReturn.Text = "New return";
            this.cNewReturn.Click += new System.EventHandler(this.cNewReturn_Click);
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
            // frmPurchasesReturnBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 518);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_search_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPurchasesReturnBills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchases return";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmPurchasesReturnBills_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReport;
        private DevExpress.XtraEditors.SimpleButton cRefresh;
        private DevExpress.XtraEditors.SimpleButton cNewReturn;
    }
}
