/*
 * Lists the rows of the Users table that are not deleted in a read-only grid, filtered by an
 * Active/Disabled choice, and lets the user act on each row through button columns: settings,
 * edit, enable or disable, transaction history, statement, or a new balance transaction. The Shown
 * event loads the currency lookup and then the grid. A cell click is routed by the clicked
 * column's FieldName. The "Trx" column opens the hidden gPayment panel and disables the grid.
 * Saving reads the user from the grid's focused row, so keeping the grid disabled while the panel
 * is open stops that row from changing. Save then writes the balance row, an optional safe row and
 * log entries in one SQL batch, closes the panel and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace EvsaNex
{
    public partial class frmUsers : DevExpress.XtraEditors.XtraForm
    {
        #region Auto Generated Code

        /// <summary>
        /// Grid that FillGV rebinds on every reload; GV is its only view, and each visible button
        /// column is a placeholder column from the query.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReleaseOrder;
        private DevExpress.XtraEditors.GroupControl gState;
        /// <summary>
        /// Filter for the grid: the item at index 0 holds true ("Active") and the item at index 1
        /// holds false ("Disabled"); FillGV reads SelectedIndex, not EditValue.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup user_active;
        /// <summary>
        /// Panel for a new balance transaction, hidden at design time; it is shown only by the
        /// "Trx" cell and hidden again by Save or Return.
        /// </summary>
        private GroupControl gPayment;
        private LabelControl lblMoney;
        private GroupControl gamount;
        private SpinEdit paid_amount;
        private SearchLookUpEdit currency_id;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private SpinEdit exchange_rate;
        private GroupControl gexpenditure_date;
        private DateEdit ub_date;
        private GroupControl gextranote;
        private MemoEdit notes;
        private SimpleButton cSave;
        private SimpleButton cReturn;
        private GroupControl grectype;
        /// <summary>
        /// Item values are -1 ("For him") and 1 ("Upon him"), but the code reads SelectedIndex 0 or
        /// 1 to choose between credit and debt.
        /// </summary>
        private RadioGroup rectype;
        private SimpleButton change_rate;
        /// <summary>
        /// Starts hidden; only its caption text is updated, from rectype's selection.
        /// </summary>
        private ToggleSwitch SaveSafe;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created container-owned components, so
            // the check avoids a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsers));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gState = new DevExpress.XtraEditors.GroupControl();
            this.user_active = new DevExpress.XtraEditors.RadioGroup();
            this.cReleaseOrder = new DevExpress.XtraEditors.SimpleButton();
            this.gPayment = new DevExpress.XtraEditors.GroupControl();
            this.SaveSafe = new DevExpress.XtraEditors.ToggleSwitch();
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
            ((System.ComponentModel.ISupportInitialize)(this.gState)).BeginInit();
            this.gState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.user_active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPayment)).BeginInit();
            this.gPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).BeginInit();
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
            // 
            // 
            // 
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1257, 276, 1257);
            this.GC.Location = new System.Drawing.Point(0, 67);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(828, 425);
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
            this.GV.OptionsFind.AlwaysVisible = true;
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 38;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            this.GV.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GV_RowCellStyle);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gState);
            this.g1.Controls.Add(this.cReleaseOrder);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(828, 67);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // gState
            // 
            this.gState.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gState.Controls.Add(this.user_active);
            this.gState.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gState.Location = new System.Drawing.Point(473, 3);
            this.gState.Name = "gState";
            this.gState.Size = new System.Drawing.Size(344, 53);
            this.gState.TabIndex = 240;
            this.gState.Text = "User state";
            // 
            // user_active
            // 
            this.user_active.Dock = System.Windows.Forms.DockStyle.Fill;
            this.user_active.EditValue = true;
            this.user_active.Location = new System.Drawing.Point(2, 27);
            this.user_active.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.user_active.Name = "user_active";
            this.user_active.Properties.AllowFocused = false;
            this.user_active.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.user_active.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Active"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Disabled")});
            this.user_active.Size = new System.Drawing.Size(340, 24);
            this.user_active.TabIndex = 3;
            this.user_active.SelectedIndexChanged += new System.EventHandler(this.order_state_SelectedIndexChanged);
            // 
            // cReleaseOrder
            // 
            this.cReleaseOrder.AllowFocus = false;
            this.cReleaseOrder.Appearance.Options.UseTextOptions = true;
            this.cReleaseOrder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReleaseOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReleaseOrder.ImageOptions.Image = global::EvsaNex.Properties.Resources.icons8_add_48;
            this.cReleaseOrder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cReleaseOrder.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReleaseOrder.Location = new System.Drawing.Point(11, 11);
            this.cReleaseOrder.Name = "cReleaseOrder";
            this.cReleaseOrder.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReleaseOrder.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReleaseOrder.Size = new System.Drawing.Size(180, 46);
            this.cReleaseOrder.TabIndex = 234;
            this.cReleaseOrder.TabStop = false;
            this.cReleaseOrder.Text = "New User";
            this.cReleaseOrder.Click += new System.EventHandler(this.cNewWarrant_Click);
            // 
            // gPayment
            // 
            this.gPayment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gPayment.AppearanceCaption.Options.UseTextOptions = true;
            this.gPayment.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gPayment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gPayment.Controls.Add(this.SaveSafe);
            this.gPayment.Controls.Add(this.grectype);
            this.gPayment.Controls.Add(this.lblMoney);
            this.gPayment.Controls.Add(this.gamount);
            this.gPayment.Controls.Add(this.gexpenditure_date);
            this.gPayment.Controls.Add(this.gextranote);
            this.gPayment.Controls.Add(this.cSave);
            this.gPayment.Controls.Add(this.cReturn);
            this.gPayment.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gPayment.Location = new System.Drawing.Point(236, 53);
            this.gPayment.Name = "gPayment";
            this.gPayment.Size = new System.Drawing.Size(356, 388);
            this.gPayment.TabIndex = 23;
            this.gPayment.Visible = false;
            // 
            // SaveSafe
            // 
            this.SaveSafe.EditValue = true;
            this.SaveSafe.Location = new System.Drawing.Point(23, 11);
            this.SaveSafe.Name = "SaveSafe";
            this.SaveSafe.Properties.OffText = "Add the amount to the safe";
            this.SaveSafe.Properties.OnText = "Add the amount to the safe";
            this.SaveSafe.Size = new System.Drawing.Size(306, 26);
            this.SaveSafe.TabIndex = 249;
            this.SaveSafe.Visible = false;
            this.SaveSafe.Toggled += new System.EventHandler(this.SaveSafe_Toggled);
            // 
            // grectype
            // 
            this.grectype.Controls.Add(this.rectype);
            this.grectype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grectype.Location = new System.Drawing.Point(25, 42);
            this.grectype.Name = "grectype";
            this.grectype.Size = new System.Drawing.Size(306, 53);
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "For him"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Upon him")});
            this.rectype.Size = new System.Drawing.Size(302, 24);
            this.rectype.TabIndex = 0;
            this.rectype.SelectedIndexChanged += new System.EventHandler(this.rectype_SelectedIndexChanged);
            // 
            // lblMoney
            // 
            this.lblMoney.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMoney.Location = new System.Drawing.Point(25, 244);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(306, 29);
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
            this.gamount.Location = new System.Drawing.Point(25, 187);
            this.gamount.Name = "gamount";
            this.gamount.Size = new System.Drawing.Size(306, 53);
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
            this.paid_amount.Size = new System.Drawing.Size(113, 24);
            this.paid_amount.TabIndex = 0;
            this.paid_amount.EditValueChanged += new System.EventHandler(this.paid_amount_EditValueChanged);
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
            this.currency_id.Size = new System.Drawing.Size(89, 24);
            this.currency_id.TabIndex = 1;
            this.currency_id.EditValueChanged += new System.EventHandler(this.currency_id_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.DetailHeight = 332;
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
            this.exchange_rate.Size = new System.Drawing.Size(71, 24);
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
            this.change_rate.Size = new System.Drawing.Size(29, 24);
            this.change_rate.TabIndex = 27;
            this.change_rate.ToolTip = "تعديل سعر الصرف";
            this.change_rate.Click += new System.EventHandler(this.change_rate_Click);
            // 
            // gexpenditure_date
            // 
            this.gexpenditure_date.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gexpenditure_date.Controls.Add(this.ub_date);
            this.gexpenditure_date.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gexpenditure_date.Location = new System.Drawing.Point(25, 279);
            this.gexpenditure_date.Name = "gexpenditure_date";
            this.gexpenditure_date.Size = new System.Drawing.Size(306, 53);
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
            this.ub_date.Size = new System.Drawing.Size(302, 24);
            this.ub_date.TabIndex = 0;
            // 
            // gextranote
            // 
            this.gextranote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gextranote.Controls.Add(this.notes);
            this.gextranote.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gextranote.Location = new System.Drawing.Point(25, 101);
            this.gextranote.Name = "gextranote";
            this.gextranote.Size = new System.Drawing.Size(306, 79);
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
            this.notes.Size = new System.Drawing.Size(302, 50);
            this.notes.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(70, 342);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(100, 41);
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
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(187, 342);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 6;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 492);
            this.Controls.Add(this.gPayment);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_search_48;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Users";
            this.Shown += new System.EventHandler(this.frmUsers_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gState)).EndInit();
            this.gState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.user_active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPayment)).EndInit();
            this.gPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).EndInit();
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

        #endregion

        /// <summary>
        /// Translation and right-to-left settings run after InitializeComponent because they work
        /// on the controls it creates.
        /// </summary>
        public frmUsers()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            if (SYS.RTL == true)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(user_active);
            SYS.TranslateGroupControls(gPayment);
            SYS.TranslateGroupControls(gamount);
            SYS.TranslateRadioGroup(rectype);
        }

        /// <summary>
        /// Rebuilds the grid from the database; it is called on show, on filter change and after
        /// every action that changes a user.
        /// </summary>
        void FillGV()
        {
            // With no radio item selected (SelectedIndex -1), the filter stays "1=1" and both
            // active and disabled users are listed. The filter text comes only from these fixed
            // strings.
            String aDateFilter = "1=1";
            if (this.user_active.SelectedIndex == 0)
            {
                aDateFilter = "user_active=1";
            }
            if (this.user_active.SelectedIndex == 1)
            {
                aDateFilter = "user_active=0";
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            // The empty-string columns Trx, Trx2, Viw, Act, Dis, Sett and Edit carry no data; they
            // exist only so the grid has columns to turn into buttons below.
            DB.FillDT(ref dt, "SELECT ID,'' Trx,'' Trx2,'' Viw,UserName,user_active,'' Act,'' Dis,'' Sett,'' Edit FROM Users US WHERE deleted=0 AND " + aDateFilter + " ");
            // Clearing first lets the grid regenerate its columns from the new table; the lookups
            // by column name below depend on the columns from this query.
            GV.Columns.Clear();
            GC.DataSource = dt;
            this.GV.Columns["ID"].Visible = false;
            this.GV.Columns["user_active"].Visible = false;
            // Showing active users hides the "Enable" column, and any other selection hides the
            // "Disable" column. With no selection (index -1), Disable is hidden even though both
            // kinds of users are listed.
            if (this.user_active.SelectedIndex == 0)
            {
                this.GV.Columns["Act"].Visible = false;
            }
            else
            {
                this.GV.Columns["Dis"].Visible = false;
            }
            this.GV.Columns["UserName"].Caption = SYS.Translate("User name");
            this.GV.Columns["Trx2"].Caption = " ";
            this.GV.Columns["Trx"].Caption = " ";
            this.GV.Columns["Viw"].Caption = " ";
            this.GV.Columns["Edit"].Caption = " ";
            this.GV.Columns["Dis"].Caption = " ";
            this.GV.Columns["Act"].Caption = " ";
            this.GV.Columns["Sett"].Caption = " ";

            this.GV.Columns["Trx2"].ColumnEdit = SYS.GridButton("User transactions", EvsaNex.Properties.Resources.date);
            this.GV.Columns["Trx"].ColumnEdit = SYS.GridButton("New transaction", EvsaNex.Properties.Resources.mony);
            this.GV.Columns["Viw"].ColumnEdit = SYS.GridButton("Statement", EvsaNex.Properties.Resources.invoice);
            this.GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", EvsaNex.Properties.Resources._48763_file_edit_icon);
            this.GV.Columns["Dis"].ColumnEdit = SYS.GridButton("Disable user", EvsaNex.Properties.Resources.icons8_block_24);
            this.GV.Columns["Act"].ColumnEdit = SYS.GridButton("Enable user", EvsaNex.Properties.Resources.chk);
            this.GV.Columns["Sett"].ColumnEdit = SYS.GridButton("User settings", EvsaNex.Properties.Resources.icons8_settings_24);

            this.GV.BestFitColumns(true);
        }


        /// <summary>
        /// The currency lookup is filled before anything can open the payment panel, because Clear
        /// sets currency_id from the settings and needs the lookup's rows.
        /// </summary>
        private void frmUsers_Shown(object sender, EventArgs e)
        {
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref this.currency_id, "deleted=0");
            FillGV();
        }


        private void cReport_Click(object sender, EventArgs e)
        {
            frmOpenReports frm = new frmOpenReports(-2);
            frm.Height = this.Height - 100;
            frm.Show();
        }

        private void GV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative row handles belong to special rows, such as the auto-filter row, not to
            // data rows, so they are ignored.
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "Sett")
            {
                frmUserSettings frm = new frmUserSettings(int.Parse(GV.GetRowCellValue(e.RowHandle, "ID").ToString()));
                frm.ShowDialog();
            }
            if (e.Column.FieldName == "Edit")
            {
                // The user with ID 1 cannot be edited from here. The privilege check reads the
                // first row of User_Setting, and bool.Parse throws unless the text is "True" or
                // "False".
                if (int.Parse(GV.GetRowCellValue(e.RowHandle, "ID").ToString()) == 1)
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()) == false)
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                frmNewUser frm = new frmNewUser();
                // Mode 2 opens frmNewUser for editing an existing user, while cNewWarrant_Click
                // uses Mode 1 for creation; the grid reloads after the dialog closes.
                frm.Mode = 2;
                frm.User_ID = int.Parse(GV.GetRowCellValue(e.RowHandle, "ID").ToString());
                frm.User_Name = GV.GetRowCellValue(e.RowHandle, "UserName").ToString();
                frm.ShowDialog();
                FillGV();
            }
            if (e.Column.FieldName == "Act")
            {
                if (bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()) == false)
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                // After the update, FillGV reloads with the current filter, so the row moves out
                // of view when the filter shows only disabled users.
                DB.ExNonQuery("UPDATE Users SET user_active=1 WHERE ID=@ID;",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@ID",GV.GetRowCellValue(e.RowHandle, "ID").ToString()),
                    });
                FillGV();
            }
            if (e.Column.FieldName == "Dis")
            {
                // Disabling user ID 1 is ignored without a message, unlike the Edit branch, which
                // shows "Access Denied!".
                if (GV.GetRowCellValue(e.RowHandle, "ID").ToString() == "1")
                    return;
                if (bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()) == false)
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                DB.ExNonQuery("UPDATE Users SET user_active=0 WHERE ID=@ID;",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@ID",GV.GetRowCellValue(e.RowHandle, "ID").ToString()),
                    });
                FillGV();
            }
            if (e.Column.FieldName == "Trx")
            {
                this.gPayment.Visible = true;
                // Index 0 ("For him") captions the toggle as adding to the safe, and index 1
                // ("Upon him") as exchanging from it; rectype_SelectedIndexChanged keeps the same
                // rule.
                if (this.rectype.SelectedIndex == 0)
                {
                    SaveSafe.Properties.OnText = "Add the amount to the safe";
                    SaveSafe.Properties.OffText = "Add the amount to the safe";
                    SYS.TranslateToggleSwitch(SaveSafe);
                }
                else
                {
                    SaveSafe.Properties.OnText = "Exchange the amount from the safe";
                    SaveSafe.Properties.OffText = "Exchange the amount from the safe";
                    SYS.TranslateToggleSwitch(SaveSafe);
                }
                
                // The grid is disabled so its focused row, which cSave_Click reads as the target
                // user, cannot change while the panel is open.
                this.GC.Enabled = false;
                Clear();
            }
            if (e.Column.FieldName == "Trx2")
            {
                frmUserTransactions frm = new frmUserTransactions(int.Parse(GV.GetRowCellValue(e.RowHandle, "ID").ToString()));
                frm.ShowDialog();
            }
            if (e.Column.FieldName == "Viw")
            {
                UserStatement frm = new UserStatement(int.Parse(GV.GetRowCellValue(e.RowHandle, "ID").ToString()), GV.GetRowCellValue(e.RowHandle, "UserName").ToString());
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Setting currency_id fires currency_id_EditValueChanged, which loads that currency's
        /// exchange rate. It runs before paid_amount is reset, so the amount-in-words label is
        /// rebuilt with the new currency. With no system settings row, the previous currency is
        /// kept.
        /// </summary>
        private void Clear()
        {
            this.notes.Text = "";
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                this.currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            this.paid_amount.EditValue = 0;
            this.ub_date.EditValue = DateTime.Now;
            this.notes.Focus();
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cNewWarrant_Click(object sender, EventArgs e)
        {
            frmNewUser frm = new frmNewUser();
            frm.Mode = 1;
            frm.ShowDialog();
            FillGV();
        }

        private void GV_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        /// <summary>
        /// Any change of the Active/Disabled choice reloads the grid with the matching filter.
        /// </summary>
        private void order_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGV();
        }

        /// <summary>
        /// Only the first failing check is reported, in this order: amount, rate, currency, date,
        /// detail. The detail must be at least 3 characters.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            if (this.paid_amount.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter amount");
                this.paid_amount.Focus();
            }
            else if (this.exchange_rate.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter exchange rate");
                this.exchange_rate.Focus();
            }
            else if (string.IsNullOrEmpty(this.currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency");
                this.currency_id.Focus();
            }
            else if (this.ub_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter a date");
            }
            else if (this.notes.Text.Length < 3)
            {
                SYS.ErrorMsgBox("Please enter detail");
                this.notes.Focus();
            }
            else
            {
                // @NewSerial is passed in as a plain value and then overwritten inside the batch
                // by GetSerial('UB'). One serial is then shared by the balance row, the optional
                // safe row and the log entries. The safe row swaps the two amounts. Example: 500
                // with "For him" gives credit_amount 500 and debt_amount 0 in tbl_user_balance,
                // and debt_amount 500 in tbl_safe_mst.
                DB.ExNonQuery(@"
                    SELECT @NewSerial = DBO.GetSerial('UB');
                    INSERT INTO tbl_user_balance (user_id,serial, ub_date, debt_amount, credit_amount, currency_id,exchange_rate, notes, cUser) 
                    VALUES (@user_id,@NewSerial, @ub_date, @debt_amount, @credit_amount, @currency_id, @exchange_rate, @notes, @User)
                    IF @SaveSafe=1
	                    BEGIN   
		                    INSERT INTO tbl_safe_mst (serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser)
		                    VALUES(@NewSerial, CONCAT(@UserName,' - ',@notes) , @ub_date, 0 , @credit_amount, @debt_amount, @currency_id, @exchange_rate, 1 , @User)
	                    END;
                    DECLARE @systemlogno varchar(25) = @NewSerial;
                    DECLARE @systemlogtype varchar(50) = 'add user balance';
                    EXEC TrxLog @systemlogno, @systemlogtype, NULL, @notes, @User, 'notes';
                    EXEC TrxLog @systemlogno, @systemlogtype, NULL, @debt_amount, @User, 'debt_amount';
                    EXEC TrxLog @systemlogno, @systemlogtype, NULL, @credit_amount, @User, 'credit_amount';", new List<SqlParameter>()
                    {
                        new SqlParameter("@user_id",GV.GetFocusedRowCellValue("ID")),
                        new SqlParameter("@UserName",GV.GetFocusedRowCellValue("UserName")),
                        new SqlParameter("@ub_date",this.ub_date.EditValue),
                        new SqlParameter("@debt_amount",this.rectype.SelectedIndex ==1 ? this.paid_amount.EditValue:0),
                        new SqlParameter("@credit_amount",this.rectype.SelectedIndex ==0 ? this.paid_amount.EditValue:0),
                        new SqlParameter("@currency_id",this.currency_id.EditValue),
                        new SqlParameter("@exchange_rate",this.exchange_rate.EditValue),
                        new SqlParameter("@notes",this.notes.Text),
                        new SqlParameter("@SaveSafe", SYS.Sys_Setting.Rows.Count>0? (bool.Parse(SYS.Sys_Setting.Rows[0]["SaveUserSafe"].ToString())) : false),
                        new SqlParameter("@NewSerial","0000000000"),
                        new SqlParameter("@User",SYS.UserName),
                    });
                // The panel only closes and the grid only reloads once ExNonQuery returns.
                this.gPayment.Visible = false;
                this.GC.Enabled = true;
                FillGV();
            }
        }

        /// <summary>
        /// Each time a currency is picked, the exchange rate is replaced with the rate stored on
        /// that currency's row in tbl_currencies, discarding any manual change.
        /// </summary>
        private void currency_id_EditValueChanged(object sender, EventArgs e)
        {
            if (this.currency_id.EditValue != null && this.currency_id.EditValue != "")
            {
                this.exchange_rate.EditValue = DB.ExScalar("SELECT exchange_rate FROM tbl_currencies WHERE ID=@ID",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@ID",this.currency_id.EditValue.ToString()),
                    });
            }
        }

        /// <summary>
        /// MoneyToWords gets the currency ID parsed as an int, so the label wording follows the
        /// selected currency; nothing is shown until a currency is set.
        /// </summary>
        private void paid_amount_EditValueChanged(object sender, EventArgs e)
        {
            if (this.currency_id.EditValue != null)
            {
                this.lblMoney.Text = SYS.MoneyToWords(this.paid_amount.Value, int.Parse(this.currency_id.EditValue.ToString())); ;
            }
        }

        /// <summary>
        /// Closes the panel without saving; the entered values stay until Clear runs on the next
        /// "Trx" click.
        /// </summary>
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.gPayment.Visible = false;
            this.GC.Enabled = true;
        }

        /// <summary>
        /// A currency is needed because its displayed name is passed to frmChangeRate. A returned
        /// fRate of 0 is treated as no new rate, and the current rate is kept.
        /// </summary>
        private void change_rate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency");
                return;
            }
            frmChangeRate frm = new frmChangeRate();
            frm.fCurrency = this.currency_id.Text;
            frm.ShowDialog();
            if (frm.fRate != 0)
            {
                this.exchange_rate.Value = frm.fRate;
            }
        }

        private void SaveSafe_Toggled(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the toggle caption in step with the transaction type while the panel is open,
        /// using the same index rule as the "Trx" branch.
        /// </summary>
        private void rectype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rectype.SelectedIndex == 0)
            {
                SaveSafe.Properties.OnText = "Add the amount to the safe";
                SaveSafe.Properties.OffText = "Add the amount to the safe";
                SYS.TranslateToggleSwitch(SaveSafe);
            }
            else
            {
                SaveSafe.Properties.OnText = "Exchange the amount from the safe";
                SaveSafe.Properties.OffText = "Exchange the amount from the safe";
                SYS.TranslateToggleSwitch(SaveSafe);
            }
        }

        
    }
}
