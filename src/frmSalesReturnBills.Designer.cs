namespace EvsaNex
{
    partial class frmSalesReturnBills
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesReturnBills));
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gPeriod = new DevExpress.XtraEditors.GroupControl();
            this.cFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.Synchronize = new DevExpress.XtraEditors.SimpleButton();
            this.gType = new DevExpress.XtraEditors.GroupControl();
            this.Simplified = new DevExpress.XtraEditors.CheckEdit();
            this.Taxed = new DevExpress.XtraEditors.CheckEdit();
            this.gState = new DevExpress.XtraEditors.GroupControl();
            this.Not_Reported = new DevExpress.XtraEditors.CheckEdit();
            this.Reported = new DevExpress.XtraEditors.CheckEdit();
            this.cNewReturn = new DevExpress.XtraEditors.SimpleButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.gType)).BeginInit();
            this.gType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Simplified.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Taxed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gState)).BeginInit();
            this.gState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Not_Reported.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reported.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(310, 1324, 310, 1324);
            this.GC.Location = new System.Drawing.Point(0, 70);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(931, 448);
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
            this.GV.OptionsMenu.EnableColumnMenu = false;
            this.GV.OptionsSelection.MultiSelect = true;
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 40;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gPeriod);
            this.g1.Controls.Add(this.Synchronize);
            this.g1.Controls.Add(this.gType);
            this.g1.Controls.Add(this.gState);
            this.g1.Controls.Add(this.cNewReturn);
            this.g1.Controls.Add(this.cRefresh);
            this.g1.Controls.Add(this.cReport);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(931, 70);
            this.g1.TabIndex = 22;
            this.g1.Text = "groupControl1";
            // 
            // gPeriod
            // 
            this.gPeriod.Controls.Add(this.cFromDate);
            this.gPeriod.Controls.Add(this.cToDate);
            this.gPeriod.Controls.Add(this.labelControl1);
            this.gPeriod.Controls.Add(this.cTotalAmount);
            this.gPeriod.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gPeriod.Location = new System.Drawing.Point(536, 9);
            this.gPeriod.Name = "gPeriod";
            this.gPeriod.Size = new System.Drawing.Size(383, 52);
            this.gPeriod.TabIndex = 264;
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
            // Synchronize
            // 
            this.Synchronize.AllowFocus = false;
            this.Synchronize.Appearance.Options.UseTextOptions = true;
            this.Synchronize.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Synchronize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Synchronize.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.Synchronize.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Synchronize.ImageOptions.SvgImage")));
            this.Synchronize.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.Synchronize.Location = new System.Drawing.Point(12, 85);
            this.Synchronize.Name = "Synchronize";
            this.Synchronize.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.Synchronize.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.Synchronize.Size = new System.Drawing.Size(128, 48);
            this.Synchronize.TabIndex = 263;
            this.Synchronize.TabStop = false;
            this.Synchronize.Text = "Synchronize";
            this.Synchronize.Visible = false;
            this.Synchronize.Click += new System.EventHandler(this.Synchronize_Click);
            // 
            // gType
            // 
            this.gType.Controls.Add(this.Simplified);
            this.gType.Controls.Add(this.Taxed);
            this.gType.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gType.Location = new System.Drawing.Point(535, 76);
            this.gType.Name = "gType";
            this.gType.Size = new System.Drawing.Size(384, 59);
            this.gType.TabIndex = 262;
            this.gType.Text = "Invoice Type";
            this.gType.Visible = false;
            // 
            // Simplified
            // 
            this.Simplified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Simplified.EditValue = true;
            this.Simplified.EnterMoveNextControl = true;
            this.Simplified.Location = new System.Drawing.Point(172, 29);
            this.Simplified.Name = "Simplified";
            this.Simplified.Properties.AutoHeight = false;
            this.Simplified.Properties.Caption = "Simplified";
            this.Simplified.Size = new System.Drawing.Size(108, 25);
            this.Simplified.TabIndex = 20;
            // 
            // Taxed
            // 
            this.Taxed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Taxed.EditValue = true;
            this.Taxed.EnterMoveNextControl = true;
            this.Taxed.Location = new System.Drawing.Point(20, 29);
            this.Taxed.Name = "Taxed";
            this.Taxed.Properties.AutoHeight = false;
            this.Taxed.Properties.Caption = "Taxed";
            this.Taxed.Size = new System.Drawing.Size(108, 25);
            this.Taxed.TabIndex = 19;
            // 
            // gState
            // 
            this.gState.Controls.Add(this.Not_Reported);
            this.gState.Controls.Add(this.Reported);
            this.gState.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gState.Location = new System.Drawing.Point(145, 76);
            this.gState.Name = "gState";
            this.gState.Size = new System.Drawing.Size(384, 59);
            this.gState.TabIndex = 261;
            this.gState.Text = "Invoice State";
            this.gState.Visible = false;
            // 
            // Not_Reported
            // 
            this.Not_Reported.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Not_Reported.EditValue = true;
            this.Not_Reported.EnterMoveNextControl = true;
            this.Not_Reported.Location = new System.Drawing.Point(172, 29);
            this.Not_Reported.Name = "Not_Reported";
            this.Not_Reported.Properties.AutoHeight = false;
            this.Not_Reported.Properties.Caption = "Not Reported";
            this.Not_Reported.Size = new System.Drawing.Size(126, 25);
            this.Not_Reported.TabIndex = 20;
            // 
            // Reported
            // 
            this.Reported.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Reported.EditValue = true;
            this.Reported.EnterMoveNextControl = true;
            this.Reported.Location = new System.Drawing.Point(20, 29);
            this.Reported.Name = "Reported";
            this.Reported.Properties.AutoHeight = false;
            this.Reported.Properties.Caption = "Reported";
            this.Reported.Size = new System.Drawing.Size(126, 25);
            this.Reported.TabIndex = 19;
            // 
            // cNewReturn
            // 
            this.cNewReturn.AllowFocus = false;
            this.cNewReturn.Appearance.Options.UseTextOptions = true;
            this.cNewReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cNewReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cNewReturn.ImageOptions.Image = global::EvsaNex.Properties.Resources.icons8_add_48;
            this.cNewReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cNewReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cNewReturn.Location = new System.Drawing.Point(310, 11);
            this.cNewReturn.Name = "cNewReturn";
            this.cNewReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cNewReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.cNewReturn.Size = new System.Drawing.Size(203, 48);
            this.cNewReturn.TabIndex = 236;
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
            this.cRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cRefresh.ImageOptions.SvgImage")));
            this.cRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cRefresh.Location = new System.Drawing.Point(161, 11);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cRefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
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
            this.cReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.cReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReport.ImageOptions.SvgImage")));
            this.cReport.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReport.Location = new System.Drawing.Point(12, 11);
            this.cReport.Name = "cReport";
            this.cReport.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReport.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.cReport.Size = new System.Drawing.Size(143, 48);
            this.cReport.TabIndex = 229;
            this.cReport.TabStop = false;
            this.cReport.Text = "Report";
            this.cReport.Click += new System.EventHandler(this.cReport_Click);
            // 
            // frmSalesReturnBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 518);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_search_48;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSalesReturnBills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales return";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmSalesReturnBills_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.gType)).EndInit();
            this.gType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Simplified.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Taxed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gState)).EndInit();
            this.gState.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Not_Reported.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Reported.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReport;
        private DevExpress.XtraEditors.SimpleButton cRefresh;
        private DevExpress.XtraEditors.SimpleButton cNewReturn;
        private DevExpress.XtraEditors.SimpleButton Synchronize;
        private DevExpress.XtraEditors.GroupControl gType;
        private DevExpress.XtraEditors.CheckEdit Simplified;
        private DevExpress.XtraEditors.CheckEdit Taxed;
        private DevExpress.XtraEditors.GroupControl gState;
        private DevExpress.XtraEditors.CheckEdit Not_Reported;
        private DevExpress.XtraEditors.CheckEdit Reported;
        private DevExpress.XtraEditors.GroupControl gPeriod;
        private DevExpress.XtraEditors.DateEdit cFromDate;
        private DevExpress.XtraEditors.DateEdit cToDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
    }
}
