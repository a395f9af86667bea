namespace EvsaNex
{
    partial class frmPurchasesBills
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchasesBills));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gPeriod = new DevExpress.XtraEditors.GroupControl();
            this.cFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.gfilter_payment = new DevExpress.XtraEditors.GroupControl();
            this.filter_cheque = new DevExpress.XtraEditors.CheckEdit();
            this.filter_card = new DevExpress.XtraEditors.CheckEdit();
            this.filter_credit = new DevExpress.XtraEditors.CheckEdit();
            this.filter_cash = new DevExpress.XtraEditors.CheckEdit();
            this.gfilter_supplier = new DevExpress.XtraEditors.GroupControl();
            this.filter_supplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.cReport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPeriod)).BeginInit();
            this.gPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_payment)).BeginInit();
            this.gfilter_payment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_cheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter_card.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter_credit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter_cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_supplier)).BeginInit();
            this.gfilter_supplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_supplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(310, 1324, 310, 1324);
            this.GC.Location = new System.Drawing.Point(0, 124);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(931, 394);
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
            this.g1.Controls.Add(this.gPeriod);
            this.g1.Controls.Add(this.gfilter_payment);
            this.g1.Controls.Add(this.gfilter_supplier);
            this.g1.Controls.Add(this.cRefresh);
            this.g1.Controls.Add(this.cReport);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(931, 124);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // gPeriod
            // 
            this.gPeriod.Controls.Add(this.cFromDate);
            this.gPeriod.Controls.Add(this.cToDate);
            this.gPeriod.Controls.Add(this.labelControl1);
            this.gPeriod.Controls.Add(this.cTotalAmount);
            this.gPeriod.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gPeriod.Location = new System.Drawing.Point(146, 6);
            this.gPeriod.Name = "gPeriod";
            this.gPeriod.Size = new System.Drawing.Size(383, 52);
            this.gPeriod.TabIndex = 260;
            this.gPeriod.Text = "Period";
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
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(202, 27);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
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
            this.cTotalAmount.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.cTotalAmount.Name = "cTotalAmount";
            this.cTotalAmount.Size = new System.Drawing.Size(37, 20);
            this.cTotalAmount.TabIndex = 17;
            this.cTotalAmount.Text = "From";
            // 
            // gfilter_payment
            // 
            this.gfilter_payment.Controls.Add(this.filter_cheque);
            this.gfilter_payment.Controls.Add(this.filter_card);
            this.gfilter_payment.Controls.Add(this.filter_credit);
            this.gfilter_payment.Controls.Add(this.filter_cash);
            this.gfilter_payment.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_payment.Location = new System.Drawing.Point(535, 13);
            this.gfilter_payment.Name = "gfilter_payment";
            this.gfilter_payment.Size = new System.Drawing.Size(384, 106);
            this.gfilter_payment.TabIndex = 259;
            this.gfilter_payment.Text = "Filter data by payment type";
            // 
            // filter_cheque
            // 
            this.filter_cheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filter_cheque.EditValue = true;
            this.filter_cheque.EnterMoveNextControl = true;
            this.filter_cheque.Location = new System.Drawing.Point(295, 41);
            this.filter_cheque.Name = "filter_cheque";
            this.filter_cheque.Properties.AutoHeight = false;
            this.filter_cheque.Properties.Caption = "Cheque";
            this.filter_cheque.Size = new System.Drawing.Size(80, 25);
            this.filter_cheque.TabIndex = 22;
            // 
            // filter_card
            // 
            this.filter_card.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filter_card.EditValue = true;
            this.filter_card.EnterMoveNextControl = true;
            this.filter_card.Location = new System.Drawing.Point(200, 41);
            this.filter_card.Name = "filter_card";
            this.filter_card.Properties.AutoHeight = false;
            this.filter_card.Properties.Caption = "Card";
            this.filter_card.Size = new System.Drawing.Size(80, 25);
            this.filter_card.TabIndex = 21;
            // 
            // filter_credit
            // 
            this.filter_credit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filter_credit.EditValue = true;
            this.filter_credit.EnterMoveNextControl = true;
            this.filter_credit.Location = new System.Drawing.Point(105, 41);
            this.filter_credit.Name = "filter_credit";
            this.filter_credit.Properties.AutoHeight = false;
            this.filter_credit.Properties.Caption = "Credit";
            this.filter_credit.Size = new System.Drawing.Size(80, 25);
            this.filter_credit.TabIndex = 20;
            // 
            // filter_cash
            // 
            this.filter_cash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filter_cash.EditValue = true;
            this.filter_cash.EnterMoveNextControl = true;
            this.filter_cash.Location = new System.Drawing.Point(10, 41);
            this.filter_cash.Name = "filter_cash";
            this.filter_cash.Properties.AutoHeight = false;
            this.filter_cash.Properties.Caption = "Cash";
            this.filter_cash.Size = new System.Drawing.Size(80, 25);
            this.filter_cash.TabIndex = 19;
            // 
            // gfilter_supplier
            // 
            this.gfilter_supplier.Controls.Add(this.filter_supplier);
            this.gfilter_supplier.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gfilter_supplier.Location = new System.Drawing.Point(146, 64);
            this.gfilter_supplier.Name = "gfilter_supplier";
            this.gfilter_supplier.Size = new System.Drawing.Size(383, 55);
            this.gfilter_supplier.TabIndex = 258;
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
            this.filter_supplier.Size = new System.Drawing.Size(379, 24);
            this.filter_supplier.TabIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            this.cRefresh.Location = new System.Drawing.Point(12, 65);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cRefresh.Size = new System.Drawing.Size(128, 48);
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
            this.cReport.Size = new System.Drawing.Size(128, 48);
            this.cReport.TabIndex = 229;
            this.cReport.TabStop = false;
            this.cReport.Text = "Report";
            this.cReport.Click += new System.EventHandler(this.cReport_Click);
            // 
            // frmPurchasesBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 518);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_search_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPurchasesBills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchases bills";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmPurchasesBills_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gPeriod)).EndInit();
            this.gPeriod.ResumeLayout(false);
            this.gPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_payment)).EndInit();
            this.gfilter_payment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_cheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter_card.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter_credit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter_cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_supplier)).EndInit();
            this.gfilter_supplier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_supplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReport;
        private DevExpress.XtraEditors.SimpleButton cRefresh;
        private DevExpress.XtraEditors.GroupControl gPeriod;
        private DevExpress.XtraEditors.DateEdit cFromDate;
        private DevExpress.XtraEditors.DateEdit cToDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraEditors.GroupControl gfilter_payment;
        private DevExpress.XtraEditors.CheckEdit filter_cheque;
        private DevExpress.XtraEditors.CheckEdit filter_card;
        private DevExpress.XtraEditors.CheckEdit filter_credit;
        private DevExpress.XtraEditors.CheckEdit filter_cash;
        private DevExpress.XtraEditors.GroupControl gfilter_supplier;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_supplier;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
