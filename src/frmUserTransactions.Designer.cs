namespace EvsaNex
{
    partial class frmUserTransactions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserTransactions));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gfilter_currency = new DevExpress.XtraEditors.GroupControl();
            this.filter_currency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gsb_date = new DevExpress.XtraEditors.GroupControl();
            this.cFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.gPayment = new DevExpress.XtraEditors.GroupControl();
            this.grectype = new DevExpress.XtraEditors.GroupControl();
            this.rectype = new DevExpress.XtraEditors.RadioGroup();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.gamount = new DevExpress.XtraEditors.GroupControl();
            this.paid_amount = new DevExpress.XtraEditors.SpinEdit();
            this.currency_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.exchange_rate = new DevExpress.XtraEditors.SpinEdit();
            this.change_rate = new DevExpress.XtraEditors.SimpleButton();
            this.gexpenditure_date = new DevExpress.XtraEditors.GroupControl();
            this.ub_date = new DevExpress.XtraEditors.DateEdit();
            this.gextranote = new DevExpress.XtraEditors.GroupControl();
            this.notes = new DevExpress.XtraEditors.MemoEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_currency)).BeginInit();
            this.gfilter_currency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsb_date)).BeginInit();
            this.gsb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPayment)).BeginInit();
            this.gPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).BeginInit();
            this.grectype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rectype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamount)).BeginInit();
            this.gamount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paid_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gexpenditure_date)).BeginInit();
            this.gexpenditure_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ub_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ub_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gextranote)).BeginInit();
            this.gextranote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC.Location = new System.Drawing.Point(0, 60);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(889, 380);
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
            this.GV.DetailHeight = 458;
            this.GV.GridControl = this.GC;
            this.GV.Name = "GV";
            this.GV.OptionsBehavior.Editable = false;
            this.GV.OptionsBehavior.ReadOnly = true;
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 34;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gfilter_currency);
            this.g1.Controls.Add(this.gsb_date);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(889, 60);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // gfilter_currency
            // 
            this.gfilter_currency.Controls.Add(this.filter_currency);
            this.gfilter_currency.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_currency.Location = new System.Drawing.Point(11, 7);
            this.gfilter_currency.Name = "gfilter_currency";
            this.gfilter_currency.Size = new System.Drawing.Size(198, 47);
            this.gfilter_currency.TabIndex = 252;
            this.gfilter_currency.Text = "Filter data by currency";
            // 
            // filter_currency
            // 
            this.filter_currency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_currency.Location = new System.Drawing.Point(2, 27);
            this.filter_currency.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.filter_currency.Name = "filter_currency";
            this.filter_currency.Properties.AllowFocused = false;
            this.filter_currency.Properties.Appearance.Options.UseTextOptions = true;
            this.filter_currency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.filter_currency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filter_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter_currency.Properties.NullText = "";
            this.filter_currency.Properties.PopupView = this.gridView2;
            this.filter_currency.Size = new System.Drawing.Size(194, 22);
            this.filter_currency.TabIndex = 2;
            this.filter_currency.EditValueChanged += new System.EventHandler(this.filter_currency_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 297;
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
            this.gsb_date.Location = new System.Drawing.Point(214, 7);
            this.gsb_date.Name = "gsb_date";
            this.gsb_date.Size = new System.Drawing.Size(338, 47);
            this.gsb_date.TabIndex = 251;
            this.gsb_date.Text = "Period";
            // 
            // cFromDate
            // 
            this.cFromDate.EditValue = null;
            this.cFromDate.Location = new System.Drawing.Point(48, 21);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.Properties.AllowFocused = false;
            this.cFromDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cFromDate.Size = new System.Drawing.Size(124, 22);
            this.cFromDate.TabIndex = 22;
            this.cFromDate.EditValueChanged += new System.EventHandler(this.cFromDate_EditValueChanged);
            // 
            // cToDate
            // 
            this.cToDate.EditValue = null;
            this.cToDate.Location = new System.Drawing.Point(209, 21);
            this.cToDate.Name = "cToDate";
            this.cToDate.Properties.AllowFocused = false;
            this.cToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cToDate.Size = new System.Drawing.Size(124, 22);
            this.cToDate.TabIndex = 20;
            this.cToDate.EditValueChanged += new System.EventHandler(this.cFromDate_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(180, 23);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(17, 17);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "To";
            // 
            // cTotalAmount
            // 
            this.cTotalAmount.Appearance.Options.UseTextOptions = true;
            this.cTotalAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cTotalAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cTotalAmount.Location = new System.Drawing.Point(6, 23);
            this.cTotalAmount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cTotalAmount.Name = "cTotalAmount";
            this.cTotalAmount.Size = new System.Drawing.Size(35, 17);
            this.cTotalAmount.TabIndex = 17;
            this.cTotalAmount.Text = "From";
            // 
            // gPayment
            // 
            this.gPayment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gPayment.AppearanceCaption.Options.UseTextOptions = true;
            this.gPayment.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gPayment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gPayment.Controls.Add(this.grectype);
            this.gPayment.Controls.Add(this.lblMoney);
            this.gPayment.Controls.Add(this.gamount);
            this.gPayment.Controls.Add(this.gexpenditure_date);
            this.gPayment.Controls.Add(this.gextranote);
            this.gPayment.Controls.Add(this.cSave);
            this.gPayment.Controls.Add(this.cReturn);
            this.gPayment.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gPayment.Location = new System.Drawing.Point(266, 47);
            this.gPayment.Name = "gPayment";
            this.gPayment.Size = new System.Drawing.Size(356, 347);
            this.gPayment.TabIndex = 24;
            this.gPayment.Visible = false;
            // 
            // grectype
            // 
            this.grectype.Controls.Add(this.rectype);
            this.grectype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grectype.Location = new System.Drawing.Point(25, 38);
            this.grectype.Name = "grectype";
            this.grectype.Size = new System.Drawing.Size(306, 47);
            this.grectype.TabIndex = 248;
            this.grectype.Text = "Transaction type";
            // 
            // rectype
            // 
            this.rectype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rectype.EditValue = 1;
            this.rectype.EnterMoveNextControl = true;
            this.rectype.Location = new System.Drawing.Point(2, 27);
            this.rectype.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rectype.Name = "rectype";
            this.rectype.Properties.AllowFocused = false;
            this.rectype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rectype.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "For him"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Upon him")});
            this.rectype.Size = new System.Drawing.Size(302, 18);
            this.rectype.TabIndex = 0;
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMoney.Location = new System.Drawing.Point(25, 218);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(306, 26);
            this.lblMoney.TabIndex = 247;
            // 
            // gamount
            // 
            this.gamount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gamount.Controls.Add(this.paid_amount);
            this.gamount.Controls.Add(this.currency_id);
            this.gamount.Controls.Add(this.exchange_rate);
            this.gamount.Controls.Add(this.change_rate);
            this.gamount.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gamount.Location = new System.Drawing.Point(25, 167);
            this.gamount.Name = "gamount";
            this.gamount.Size = new System.Drawing.Size(306, 47);
            this.gamount.TabIndex = 2;
            this.gamount.Text = "Amount";
            // 
            // paid_amount
            // 
            this.paid_amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paid_amount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.paid_amount.EnterMoveNextControl = true;
            this.paid_amount.Location = new System.Drawing.Point(2, 27);
            this.paid_amount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.paid_amount.Name = "paid_amount";
            this.paid_amount.Properties.AllowFocused = false;
            this.paid_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.paid_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.paid_amount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.paid_amount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.paid_amount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.paid_amount.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.paid_amount.Size = new System.Drawing.Size(113, 22);
            this.paid_amount.TabIndex = 0;
            // 
            // currency_id
            // 
            this.currency_id.Dock = System.Windows.Forms.DockStyle.Right;
            this.currency_id.Location = new System.Drawing.Point(115, 27);
            this.currency_id.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.currency_id.Name = "currency_id";
            this.currency_id.Properties.AllowFocused = false;
            this.currency_id.Properties.Appearance.Options.UseTextOptions = true;
            this.currency_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.currency_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.currency_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currency_id.Properties.NullText = "";
            this.currency_id.Properties.PopupView = this.searchLookUpEdit1View;
            this.currency_id.Size = new System.Drawing.Size(89, 22);
            this.currency_id.TabIndex = 1;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.DetailHeight = 297;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // exchange_rate
            // 
            this.exchange_rate.Dock = System.Windows.Forms.DockStyle.Right;
            this.exchange_rate.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.exchange_rate.EnterMoveNextControl = true;
            this.exchange_rate.Location = new System.Drawing.Point(204, 27);
            this.exchange_rate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.exchange_rate.Name = "exchange_rate";
            this.exchange_rate.Properties.AllowFocused = false;
            this.exchange_rate.Properties.Appearance.Options.UseTextOptions = true;
            this.exchange_rate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.exchange_rate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.exchange_rate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.exchange_rate.Properties.MaskSettings.Set("mask", "f6");
            this.exchange_rate.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.exchange_rate.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.exchange_rate.Properties.UseMaskAsDisplayFormat = true;
            this.exchange_rate.Size = new System.Drawing.Size(71, 22);
            this.exchange_rate.TabIndex = 19;
            this.exchange_rate.ToolTip = "Exchange rate";
            // 
            // change_rate
            // 
            this.change_rate.AllowFocus = false;
            this.change_rate.Dock = System.Windows.Forms.DockStyle.Right;
            this.change_rate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.change_rate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("change_rate.ImageOptions.SvgImage")));
            this.change_rate.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.change_rate.Location = new System.Drawing.Point(275, 27);
            this.change_rate.Name = "change_rate";
            this.change_rate.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.change_rate.Size = new System.Drawing.Size(29, 18);
            this.change_rate.TabIndex = 27;
            this.change_rate.ToolTip = "تعديل سعر الصرف";
            // 
            // gexpenditure_date
            // 
            this.gexpenditure_date.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gexpenditure_date.Controls.Add(this.ub_date);
            this.gexpenditure_date.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gexpenditure_date.Location = new System.Drawing.Point(25, 250);
            this.gexpenditure_date.Name = "gexpenditure_date";
            this.gexpenditure_date.Size = new System.Drawing.Size(306, 47);
            this.gexpenditure_date.TabIndex = 4;
            this.gexpenditure_date.Text = "Date";
            // 
            // ub_date
            // 
            this.ub_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ub_date.EditValue = null;
            this.ub_date.EnterMoveNextControl = true;
            this.ub_date.Location = new System.Drawing.Point(2, 27);
            this.ub_date.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ub_date.Name = "ub_date";
            this.ub_date.Properties.AllowFocused = false;
            this.ub_date.Properties.Appearance.Options.UseTextOptions = true;
            this.ub_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ub_date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ub_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ub_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ub_date.Properties.DisplayFormat.FormatString = "";
            this.ub_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ub_date.Properties.EditFormat.FormatString = "";
            this.ub_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ub_date.Properties.MaskSettings.Set("mask", "d");
            this.ub_date.Properties.MaskSettings.Set("culture", "en-US");
            this.ub_date.Size = new System.Drawing.Size(302, 22);
            this.ub_date.TabIndex = 0;
            // 
            // gextranote
            // 
            this.gextranote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gextranote.Controls.Add(this.notes);
            this.gextranote.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gextranote.Location = new System.Drawing.Point(25, 90);
            this.gextranote.Name = "gextranote";
            this.gextranote.Size = new System.Drawing.Size(306, 71);
            this.gextranote.TabIndex = 1;
            this.gextranote.Text = "Detail";
            // 
            // notes
            // 
            this.notes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notes.EnterMoveNextControl = true;
            this.notes.Location = new System.Drawing.Point(2, 27);
            this.notes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.notes.Name = "notes";
            this.notes.Properties.AllowFocused = false;
            this.notes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notes.Properties.MaxLength = 200;
            this.notes.Size = new System.Drawing.Size(302, 42);
            this.notes.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(70, 306);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(100, 37);
            this.cSave.TabIndex = 5;
            this.cSave.TabStop = false;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.AllowFocus = false;
            this.cReturn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cReturn.Appearance.Options.UseTextOptions = true;
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(187, 306);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 37);
            this.cReturn.TabIndex = 6;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmUserTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 440);
            this.Controls.Add(this.gPayment);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.safes;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmUserTransactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User transactions";
            this.Load += new System.EventHandler(this.frmUserTransactions_Load);
            this.Shown += new System.EventHandler(this.frmUserTransactions_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.gPayment)).EndInit();
            this.gPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).EndInit();
            this.grectype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rectype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamount)).EndInit();
            this.gamount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paid_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gexpenditure_date)).EndInit();
            this.gexpenditure_date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ub_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ub_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gextranote)).EndInit();
            this.gextranote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gsb_date;
        private DevExpress.XtraEditors.DateEdit cFromDate;
        private DevExpress.XtraEditors.DateEdit cToDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraEditors.GroupControl gfilter_currency;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_currency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl gPayment;
        private DevExpress.XtraEditors.GroupControl grectype;
        private DevExpress.XtraEditors.RadioGroup rectype;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.GroupControl gamount;
        private DevExpress.XtraEditors.SpinEdit paid_amount;
        private DevExpress.XtraEditors.SearchLookUpEdit currency_id;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SpinEdit exchange_rate;
        private DevExpress.XtraEditors.SimpleButton change_rate;
        private DevExpress.XtraEditors.GroupControl gexpenditure_date;
        private DevExpress.XtraEditors.DateEdit ub_date;
        private DevExpress.XtraEditors.GroupControl gextranote;
        private DevExpress.XtraEditors.MemoEdit notes;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
