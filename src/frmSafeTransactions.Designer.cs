namespace EvsaNex
{
    partial class frmSafeTransactions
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
            this.SuspendLayout();
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.GV.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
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
            // frmSafeTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 440);
            this.Controls.Add(this.GC);
            this.Controls.Add(this.g1);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.safes;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmSafeTransactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Safe transactions";
            this.Load += new System.EventHandler(this.frmSafeTransactions_Load);
            this.Shown += new System.EventHandler(this.frmSafeTransactions_Shown);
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
            this.ResumeLayout(false);

        }

        #endregion
    }
}
