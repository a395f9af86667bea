namespace EvsaNex
{
    partial class TranseferHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TranseferHistory));
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gsb_date = new DevExpress.XtraEditors.GroupControl();
            this.cFromDate = new DevExpress.XtraEditors.DateEdit();
            this.cToDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.gwarehouse_id = new DevExpress.XtraEditors.GroupControl();
            this.warehouse_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsb_date)).BeginInit();
            this.gsb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_id)).BeginInit();
            this.gwarehouse_id.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cOkay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cOkay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cOkay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cOkay.ImageOptions.SvgImage")));
            this.cOkay.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cOkay.Location = new System.Drawing.Point(112, 162);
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
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(243, 162);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gwarehouse_id);
            this.g1.Controls.Add(this.gsb_date);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(485, 229);
            this.g1.TabIndex = 245;
            // 
            // gsb_date
            // 
            this.gsb_date.Controls.Add(this.cFromDate);
            this.gsb_date.Controls.Add(this.cToDate);
            this.gsb_date.Controls.Add(this.labelControl1);
            this.gsb_date.Controls.Add(this.cTotalAmount);
            this.gsb_date.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsb_date.Location = new System.Drawing.Point(52, 30);
            this.gsb_date.Name = "gsb_date";
            this.gsb_date.Size = new System.Drawing.Size(380, 60);
            this.gsb_date.TabIndex = 252;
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
            // gwarehouse_id
            // 
            this.gwarehouse_id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gwarehouse_id.Controls.Add(this.warehouse_id);
            this.gwarehouse_id.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gwarehouse_id.Location = new System.Drawing.Point(52, 96);
            this.gwarehouse_id.Name = "gwarehouse_id";
            this.gwarehouse_id.Size = new System.Drawing.Size(380, 60);
            this.gwarehouse_id.TabIndex = 253;
            this.gwarehouse_id.Text = "From warehouse";
            // 
            // warehouse_id
            // 
            this.warehouse_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouse_id.EditValue = "";
            this.warehouse_id.Location = new System.Drawing.Point(2, 27);
            this.warehouse_id.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.warehouse_id.Name = "warehouse_id";
            this.warehouse_id.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.warehouse_id.Properties.Appearance.Options.UseBackColor = true;
            this.warehouse_id.Properties.Appearance.Options.UseTextOptions = true;
            this.warehouse_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouse_id.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.warehouse_id.Properties.AppearanceDropDown.Options.UseFont = true;
            this.warehouse_id.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.warehouse_id.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouse_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.warehouse_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.warehouse_id.Properties.NullText = "";
            this.warehouse_id.Properties.NullValuePrompt = "Search for warehouse";
            this.warehouse_id.Properties.PopupView = this.gridView5;
            this.warehouse_id.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)(((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            this.warehouse_id.Size = new System.Drawing.Size(376, 24);
            this.warehouse_id.TabIndex = 6;
            // 
            // gridView5
            // 
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.Row.Options.UseTextOptions = true;
            this.gridView5.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.DetailHeight = 445;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // TranseferHistory
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 229);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TranseferHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transefers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TranseferHistory_FormClosing);
            this.Load += new System.EventHandler(this.TranseferHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsb_date)).EndInit();
            this.gsb_date.ResumeLayout(false);
            this.gsb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwarehouse_id)).EndInit();
            this.gwarehouse_id.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton cOkay;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gsb_date;
        private DevExpress.XtraEditors.DateEdit cFromDate;
        private DevExpress.XtraEditors.DateEdit cToDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraEditors.GroupControl gwarehouse_id;
        private DevExpress.XtraEditors.SearchLookUpEdit warehouse_id;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
    }
}
