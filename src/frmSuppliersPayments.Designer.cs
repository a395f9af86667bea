namespace EvsaNex
{
    partial class frmSuppliersPayments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSuppliersPayments));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gsb_date = new DevExpress.XtraEditors.GroupControl();
            this.cFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.gpaidtype = new DevExpress.XtraEditors.GroupControl();
            this.paidtype = new DevExpress.XtraEditors.RadioGroup();
            this.gBalance = new DevExpress.XtraEditors.GroupControl();
            this.cBalance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gfilter_currency = new DevExpress.XtraEditors.GroupControl();
            this.filter_currency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gfilter_supplier = new DevExpress.XtraEditors.GroupControl();
            this.filter_supplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsb_date)).BeginInit();
            this.gsb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).BeginInit();
            this.gpaidtype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBalance)).BeginInit();
            this.gBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_currency)).BeginInit();
            this.gfilter_currency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_supplier)).BeginInit();
            this.gfilter_supplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_supplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1258, 276, 1258);
            this.GC.Location = new System.Drawing.Point(0, 126);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(889, 368);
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
            this.GV.DetailHeight = 512;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 38;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gsb_date);
            this.g1.Controls.Add(this.gpaidtype);
            this.g1.Controls.Add(this.gBalance);
            this.g1.Controls.Add(this.gfilter_currency);
            this.g1.Controls.Add(this.gfilter_supplier);
            this.g1.Controls.Add(this.cRefresh);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(889, 126);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // gsb_date
            // 
            this.gsb_date.Controls.Add(this.cFromDate);
            this.gsb_date.Controls.Add(this.cToDate);
            this.gsb_date.Controls.Add(this.labelControl1);
            this.gsb_date.Controls.Add(this.cTotalAmount);
            this.gsb_date.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsb_date.Location = new System.Drawing.Point(540, 66);
            this.gsb_date.Name = "gsb_date";
            this.gsb_date.Size = new System.Drawing.Size(338, 52);
            this.gsb_date.TabIndex = 250;
            this.gsb_date.Text = "Period";
            // 
            // cFromDate
            // 
            this.cFromDate.EditValue = null;
            this.cFromDate.Location = new System.Drawing.Point(48, 24);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.Properties.AllowFocused = false;
            this.cFromDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cFromDate.Size = new System.Drawing.Size(124, 24);
            this.cFromDate.TabIndex = 22;
            this.cFromDate.EditValueChanged += new System.EventHandler(this.cFromDate_EditValueChanged);
            // 
            // cToDate
            // 
            this.cToDate.EditValue = null;
            this.cToDate.Location = new System.Drawing.Point(209, 24);
            this.cToDate.Name = "cToDate";
            this.cToDate.Properties.AllowFocused = false;
            this.cToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cToDate.Size = new System.Drawing.Size(124, 24);
            this.cToDate.TabIndex = 20;
            this.cToDate.EditValueChanged += new System.EventHandler(this.cFromDate_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(180, 26);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 19);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "To";
            // 
            // cTotalAmount
            // 
            this.cTotalAmount.Appearance.Options.UseTextOptions = true;
            this.cTotalAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cTotalAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cTotalAmount.Location = new System.Drawing.Point(6, 26);
            this.cTotalAmount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cTotalAmount.Name = "cTotalAmount";
            this.cTotalAmount.Size = new System.Drawing.Size(32, 19);
            this.cTotalAmount.TabIndex = 17;
            this.cTotalAmount.Text = "From";
            // 
            // gpaidtype
            // 
            this.gpaidtype.Controls.Add(this.paidtype);
            this.gpaidtype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpaidtype.Location = new System.Drawing.Point(134, 66);
            this.gpaidtype.Name = "gpaidtype";
            this.gpaidtype.Size = new System.Drawing.Size(401, 52);
            this.gpaidtype.TabIndex = 249;
            this.gpaidtype.Text = "Payment method";
            // 
            // paidtype
            // 
            this.paidtype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paidtype.Location = new System.Drawing.Point(2, 27);
            this.paidtype.Margin = new System.Windows.Forms.Padding(4);
            this.paidtype.Name = "paidtype";
            this.paidtype.Properties.AllowFocused = false;
            this.paidtype.Properties.Appearance.Options.UseTextOptions = true;
            this.paidtype.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.paidtype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.paidtype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cash"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Card"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Cheque"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All")});
            this.paidtype.Size = new System.Drawing.Size(397, 23);
            this.paidtype.TabIndex = 3;
            this.paidtype.SelectedIndexChanged += new System.EventHandler(this.paidtype_SelectedIndexChanged);
            // 
            // gBalance
            // 
            this.gBalance.Controls.Add(this.cBalance);
            this.gBalance.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gBalance.Location = new System.Drawing.Point(744, 8);
            this.gBalance.Name = "gBalance";
            this.gBalance.Size = new System.Drawing.Size(134, 52);
            this.gBalance.TabIndex = 248;
            this.gBalance.Text = "Transaction type";
            // 
            // cBalance
            // 
            this.cBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBalance.EditValue = "";
            this.cBalance.Location = new System.Drawing.Point(2, 27);
            this.cBalance.Margin = new System.Windows.Forms.Padding(4);
            this.cBalance.Name = "cBalance";
            this.cBalance.Properties.AllowFocused = false;
            this.cBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.cBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cBalance.Properties.Items.AddRange(new object[] {
            "All",
            "For him",
            "Upon him"});
            this.cBalance.Properties.PopupSizeable = true;
            this.cBalance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cBalance.Size = new System.Drawing.Size(130, 24);
            this.cBalance.TabIndex = 2;
            this.cBalance.SelectedIndexChanged += new System.EventHandler(this.cBalance_SelectedIndexChanged);
            // 
            // gfilter_currency
            // 
            this.gfilter_currency.Controls.Add(this.filter_currency);
            this.gfilter_currency.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_currency.Location = new System.Drawing.Point(540, 8);
            this.gfilter_currency.Name = "gfilter_currency";
            this.gfilter_currency.Size = new System.Drawing.Size(198, 52);
            this.gfilter_currency.TabIndex = 247;
            this.gfilter_currency.Text = "Filter data by currency";
            // 
            // filter_currency
            // 
            this.filter_currency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_currency.Location = new System.Drawing.Point(2, 27);
            this.filter_currency.Margin = new System.Windows.Forms.Padding(4);
            this.filter_currency.Name = "filter_currency";
            this.filter_currency.Properties.AllowFocused = false;
            this.filter_currency.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_currency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_currency.Properties.NullText = "";
            this.filter_currency.Properties.PopupView = this.gridView2;
            this.filter_currency.Size = new System.Drawing.Size(194, 24);
            this.filter_currency.TabIndex = 2;
            this.filter_currency.EditValueChanged += new System.EventHandler(this.filter_supplier_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 332;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gfilter_supplier
            // 
            this.gfilter_supplier.Controls.Add(this.filter_supplier);
            this.gfilter_supplier.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_supplier.Location = new System.Drawing.Point(134, 8);
            this.gfilter_supplier.Name = "gfilter_supplier";
            this.gfilter_supplier.Size = new System.Drawing.Size(401, 52);
            this.gfilter_supplier.TabIndex = 246;
            this.gfilter_supplier.Text = "Filter data by supplier";
            // 
            // filter_supplier
            // 
            this.filter_supplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_supplier.Location = new System.Drawing.Point(2, 27);
            this.filter_supplier.Margin = new System.Windows.Forms.Padding(4);
            this.filter_supplier.Name = "filter_supplier";
            this.filter_supplier.Properties.AllowFocused = false;
            this.filter_supplier.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_supplier.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_supplier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_supplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_supplier.Properties.NullText = "";
            this.filter_supplier.Properties.PopupView = this.gridView1;
            this.filter_supplier.Size = new System.Drawing.Size(397, 24);
            this.filter_supplier.TabIndex = 2;
            this.filter_supplier.EditValueChanged += new System.EventHandler(this.filter_supplier_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 332;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // cRefresh
            // 
            this.cRefresh.AllowFocus = false;
            this.cRefresh.Appearance.Options.UseTextOptions = true;
            this.cRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cRefresh.ImageOptions.SvgImage")));
            this.cRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cRefresh.Location = new System.Drawing.Point(11, 11);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cRefresh.Size = new System.Drawing.Size(118, 106);
            this.cRefresh.TabIndex = 233;
            this.cRefresh.TabStop = false;
            this.cRefresh.Text = "Refresh";
            this.cRefresh.Click += new System.EventHandler(this.cRefresh_Click);
            // 
            // frmSuppliersPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 494);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_search_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSuppliersPayments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Suppliers payments";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSuppliersPayments_Load);
            this.Shown += new System.EventHandler(this.frmSuppliersPayments_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsb_date)).EndInit();
            this.gsb_date.ResumeLayout(false);
            this.gsb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).EndInit();
            this.gpaidtype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gBalance)).EndInit();
            this.gBalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_currency)).EndInit();
            this.gfilter_currency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_supplier)).EndInit();
            this.gfilter_supplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_supplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cRefresh;
        private DevExpress.XtraEditors.GroupControl gBalance;
        private DevExpress.XtraEditors.ComboBoxEdit cBalance;
        private DevExpress.XtraEditors.GroupControl gfilter_currency;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_currency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl gfilter_supplier;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_supplier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl gpaidtype;
        private DevExpress.XtraEditors.RadioGroup paidtype;
        private DevExpress.XtraEditors.GroupControl gsb_date;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraEditors.DateEdit cToDate;
        private DevExpress.XtraEditors.DateEdit cFromDate;
    }
}
