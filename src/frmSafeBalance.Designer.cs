namespace EvsaNex
{
    partial class frmSafeBalance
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSafeBalance));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.gpaidtype = new DevExpress.XtraEditors.GroupControl();
            this.paidtype = new DevExpress.XtraEditors.RadioGroup();
            this.gfilter_currency = new DevExpress.XtraEditors.GroupControl();
            this.filter_currency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gsb_date = new DevExpress.XtraEditors.GroupControl();
            this.cFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.cNew = new DevExpress.XtraEditors.SimpleButton();
            this.cRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cReport = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnShowTransactions = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SaveUserSafe = new DevExpress.XtraEditors.ToggleSwitch();
            this.SaveExpenssesSafe = new DevExpress.XtraEditors.ToggleSwitch();
            this.SavePurchasesAndSuppliersSafe = new DevExpress.XtraEditors.ToggleSwitch();
            this.SaveSalesAndCustomerSafe = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).BeginInit();
            this.gpaidtype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_currency)).BeginInit();
            this.gfilter_currency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsb_date)).BeginInit();
            this.gsb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveUserSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveExpenssesSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePurchasesAndSuppliersSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSalesAndCustomerSafe.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(310, 1324, 310, 1324);
            this.GC.Location = new System.Drawing.Point(0, 131);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(1125, 207);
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
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.gpaidtype);
            this.g1.Controls.Add(this.gfilter_currency);
            this.g1.Controls.Add(this.gsb_date);
            this.g1.Controls.Add(this.cNew);
            this.g1.Controls.Add(this.cRefresh);
            this.g1.Controls.Add(this.cReport);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(1125, 131);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Image = global::EvsaNex.Properties.Resources.trnsfer;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(360, 8);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(88, 67);
            this.cSave.TabIndex = 257;
            this.cSave.TabStop = false;
            this.cSave.Text = "Transfer";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // gpaidtype
            // 
            this.gpaidtype.Controls.Add(this.paidtype);
            this.gpaidtype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpaidtype.Location = new System.Drawing.Point(454, 69);
            this.gpaidtype.Name = "gpaidtype";
            this.gpaidtype.Size = new System.Drawing.Size(609, 55);
            this.gpaidtype.TabIndex = 256;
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
            this.paidtype.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.paidtype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.paidtype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cash"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Card"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Cheque"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All")});
            this.paidtype.Size = new System.Drawing.Size(605, 26);
            this.paidtype.TabIndex = 3;
            this.paidtype.SelectedIndexChanged += new System.EventHandler(this.paidtype_SelectedIndexChanged);
            // 
            // gfilter_currency
            // 
            this.gfilter_currency.Controls.Add(this.filter_currency);
            this.gfilter_currency.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_currency.Location = new System.Drawing.Point(454, 8);
            this.gfilter_currency.Name = "gfilter_currency";
            this.gfilter_currency.Size = new System.Drawing.Size(223, 55);
            this.gfilter_currency.TabIndex = 252;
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
            this.filter_currency.Size = new System.Drawing.Size(219, 24);
            this.filter_currency.TabIndex = 2;
            this.filter_currency.EditValueChanged += new System.EventHandler(this.filter_currency_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 349;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gsb_date
            // 
            this.gsb_date.Controls.Add(this.cFromDate);
            this.gsb_date.Controls.Add(this.cToDate);
            this.gsb_date.Controls.Add(this.labelControl1);
            this.gsb_date.Controls.Add(this.cTotalAmount);
            this.gsb_date.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsb_date.Location = new System.Drawing.Point(683, 8);
            this.gsb_date.Name = "gsb_date";
            this.gsb_date.Size = new System.Drawing.Size(380, 55);
            this.gsb_date.TabIndex = 251;
            this.gsb_date.Text = "Period";
            // 
            // cFromDate
            // 
            this.cFromDate.EditValue = null;
            this.cFromDate.Location = new System.Drawing.Point(54, 25);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.Properties.AllowFocused = false;
            this.cFromDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cFromDate.Size = new System.Drawing.Size(140, 24);
            this.cFromDate.TabIndex = 22;
            this.cFromDate.EditValueChanged += new System.EventHandler(this.cFromDate_EditValueChanged);
            // 
            // cToDate
            // 
            this.cToDate.EditValue = null;
            this.cToDate.Location = new System.Drawing.Point(235, 25);
            this.cToDate.Name = "cToDate";
            this.cToDate.Properties.AllowFocused = false;
            this.cToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cToDate.Size = new System.Drawing.Size(140, 24);
            this.cToDate.TabIndex = 20;
            this.cToDate.EditValueChanged += new System.EventHandler(this.cFromDate_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(202, 27);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(17, 20);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "To";
            // 
            // cTotalAmount
            // 
            this.cTotalAmount.Appearance.Options.UseTextOptions = true;
            this.cTotalAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cTotalAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cTotalAmount.Location = new System.Drawing.Point(7, 27);
            this.cTotalAmount.Margin = new System.Windows.Forms.Padding(4);
            this.cTotalAmount.Name = "cTotalAmount";
            this.cTotalAmount.Size = new System.Drawing.Size(37, 20);
            this.cTotalAmount.TabIndex = 17;
            this.cTotalAmount.Text = "From";
            // 
            // cNew
            // 
            this.cNew.AllowFocus = false;
            this.cNew.Appearance.Options.UseTextOptions = true;
            this.cNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cNew.ImageOptions.SvgImage")));
            this.cNew.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cNew.Location = new System.Drawing.Point(215, 8);
            this.cNew.Name = "cNew";
            this.cNew.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cNew.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cNew.Size = new System.Drawing.Size(131, 67);
            this.cNew.TabIndex = 235;
            this.cNew.TabStop = false;
            this.cNew.Text = "New transaction";
            this.cNew.Click += new System.EventHandler(this.cNew_Click);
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
            this.cRefresh.Location = new System.Drawing.Point(113, 8);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cRefresh.Size = new System.Drawing.Size(88, 67);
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
            this.cReport.Location = new System.Drawing.Point(11, 8);
            this.cReport.Name = "cReport";
            this.cReport.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReport.Size = new System.Drawing.Size(88, 67);
            this.cReport.TabIndex = 229;
            this.cReport.TabStop = false;
            this.cReport.Text = "Report";
            this.cReport.Click += new System.EventHandler(this.cReport_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShowTransactions});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1125, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 469);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1125, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 469);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1125, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 469);
            // 
            // btnShowTransactions
            // 
            this.btnShowTransactions.Caption = "Safe transactions";
            this.btnShowTransactions.Id = 1;
            this.btnShowTransactions.Name = "btnShowTransactions";
            this.btnShowTransactions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowTransactions_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowTransactions)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.SaveUserSafe);
            this.groupControl1.Controls.Add(this.SaveExpenssesSafe);
            this.groupControl1.Controls.Add(this.SavePurchasesAndSuppliersSafe);
            this.groupControl1.Controls.Add(this.SaveSalesAndCustomerSafe);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 338);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1125, 131);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "groupControl1";
            // 
            // SaveUserSafe
            // 
            this.SaveUserSafe.EditValue = true;
            this.SaveUserSafe.Location = new System.Drawing.Point(12, 100);
            this.SaveUserSafe.MenuManager = this.barManager1;
            this.SaveUserSafe.Name = "SaveUserSafe";
            this.SaveUserSafe.Properties.OffText = "Exchange user amounts from the safe";
            this.SaveUserSafe.Properties.OnText = "Exchange user amounts from the safe";
            this.SaveUserSafe.Size = new System.Drawing.Size(590, 26);
            this.SaveUserSafe.TabIndex = 3;
            this.SaveUserSafe.Toggled += new System.EventHandler(this.SaveUserSafe_Toggled);
            // 
            // SaveExpenssesSafe
            // 
            this.SaveExpenssesSafe.EditValue = true;
            this.SaveExpenssesSafe.Location = new System.Drawing.Point(12, 69);
            this.SaveExpenssesSafe.MenuManager = this.barManager1;
            this.SaveExpenssesSafe.Name = "SaveExpenssesSafe";
            this.SaveExpenssesSafe.Properties.OffText = "Exchange expensses amounts from the safe";
            this.SaveExpenssesSafe.Properties.OnText = "Exchange expensses amounts from the safe";
            this.SaveExpenssesSafe.Size = new System.Drawing.Size(590, 26);
            this.SaveExpenssesSafe.TabIndex = 2;
            this.SaveExpenssesSafe.Toggled += new System.EventHandler(this.SaveExpenssesSafe_Toggled);
            // 
            // SavePurchasesAndSuppliersSafe
            // 
            this.SavePurchasesAndSuppliersSafe.EditValue = true;
            this.SavePurchasesAndSuppliersSafe.Location = new System.Drawing.Point(12, 38);
            this.SavePurchasesAndSuppliersSafe.MenuManager = this.barManager1;
            this.SavePurchasesAndSuppliersSafe.Name = "SavePurchasesAndSuppliersSafe";
            this.SavePurchasesAndSuppliersSafe.Properties.OffText = "Exchange purchases and suppliers amounts from the safe";
            this.SavePurchasesAndSuppliersSafe.Properties.OnText = "Exchange purchases and suppliers amounts from the safe";
            this.SavePurchasesAndSuppliersSafe.Size = new System.Drawing.Size(590, 26);
            this.SavePurchasesAndSuppliersSafe.TabIndex = 1;
            this.SavePurchasesAndSuppliersSafe.Toggled += new System.EventHandler(this.SavePurchasesAndSuppliersSafe_Toggled);
            // 
            // SaveSalesAndCustomerSafe
            // 
            this.SaveSalesAndCustomerSafe.EditValue = true;
            this.SaveSalesAndCustomerSafe.Location = new System.Drawing.Point(12, 7);
            this.SaveSalesAndCustomerSafe.MenuManager = this.barManager1;
            this.SaveSalesAndCustomerSafe.Name = "SaveSalesAndCustomerSafe";
            this.SaveSalesAndCustomerSafe.Properties.OffText = "Adding sales and customers amounts to the safe";
            this.SaveSalesAndCustomerSafe.Properties.OnText = "Adding sales and customers amounts to the safe";
            this.SaveSalesAndCustomerSafe.Size = new System.Drawing.Size(590, 26);
            this.SaveSalesAndCustomerSafe.TabIndex = 0;
            this.SaveSalesAndCustomerSafe.Toggled += new System.EventHandler(this.SaveSalesAndCustomerSafe_Toggled);
            // 
            // frmSafeBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 469);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.safes;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSafeBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Safe";
            this.Load += new System.EventHandler(this.frmSafeBalance_Load);
            this.Shown += new System.EventHandler(this.frmSafeBalance_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).EndInit();
            this.gpaidtype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_currency)).EndInit();
            this.gfilter_currency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsb_date)).EndInit();
            this.gsb_date.ResumeLayout(false);
            this.gsb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveUserSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveExpenssesSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePurchasesAndSuppliersSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSalesAndCustomerSafe.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReport;
        private DevExpress.XtraEditors.SimpleButton cRefresh;
        private DevExpress.XtraEditors.SimpleButton cNew;
        private DevExpress.XtraEditors.GroupControl gsb_date;
        private DevExpress.XtraEditors.DateEdit cFromDate;
        private DevExpress.XtraEditors.DateEdit cToDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraEditors.GroupControl gfilter_currency;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_currency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnShowTransactions;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ToggleSwitch SaveExpenssesSafe;
        private DevExpress.XtraEditors.ToggleSwitch SavePurchasesAndSuppliersSafe;
        private DevExpress.XtraEditors.ToggleSwitch SaveSalesAndCustomerSafe;
        private DevExpress.XtraEditors.ToggleSwitch SaveUserSafe;
        private DevExpress.XtraEditors.GroupControl gpaidtype;
        private DevExpress.XtraEditors.RadioGroup paidtype;
        private DevExpress.XtraEditors.SimpleButton cSave;
    }
}
