namespace EvsaNex
{
    partial class SafeCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SafeCard));
            this.cOkay = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gfilter_currency = new DevExpress.XtraEditors.GroupControl();
            this.filter_currency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gpaidtype = new DevExpress.XtraEditors.GroupControl();
            this.paidtype = new DevExpress.XtraEditors.RadioGroup();
            this.SafeTransactions = new DevExpress.XtraEditors.ToggleSwitch();
            this.ShowOutgoing = new DevExpress.XtraEditors.ToggleSwitch();
            this.ShowIncoming = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_currency)).BeginInit();
            this.gfilter_currency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter_currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).BeginInit();
            this.gpaidtype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafeTransactions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowOutgoing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowIncoming.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cOkay
            // 
            this.cOkay.AllowFocus = false;
            this.cOkay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cOkay.Appearance.Options.UseTextOptions = true;
            this.cOkay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cOkay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cOkay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cOkay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cOkay.ImageOptions.SvgImage")));
            this.cOkay.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cOkay.Location = new System.Drawing.Point(143, 275);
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
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cReturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cReturn.ImageOptions.SvgImage")));
            this.cReturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cReturn.Location = new System.Drawing.Point(274, 275);
            this.cReturn.Name = "cReturn";
            this.cReturn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(112, 48);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // gfilter_currency
            // 
            this.gfilter_currency.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gfilter_currency.Controls.Add(this.filter_currency);
            this.gfilter_currency.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gfilter_currency.Location = new System.Drawing.Point(39, 36);
            this.gfilter_currency.Name = "gfilter_currency";
            this.gfilter_currency.Size = new System.Drawing.Size(451, 55);
            this.gfilter_currency.TabIndex = 243;
            this.gfilter_currency.Text = "Currency name";
            // 
            // filter_currency
            // 
            this.filter_currency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filter_currency.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.filter_currency.Properties.PopupView = this.gridView1;
            this.filter_currency.Size = new System.Drawing.Size(447, 24);
            this.filter_currency.TabIndex = 2;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gpaidtype);
            this.g1.Controls.Add(this.SafeTransactions);
            this.g1.Controls.Add(this.ShowOutgoing);
            this.g1.Controls.Add(this.ShowIncoming);
            this.g1.Controls.Add(this.gfilter_currency);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Controls.Add(this.cOkay);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(529, 339);
            this.g1.TabIndex = 245;
            // 
            // gpaidtype
            // 
            this.gpaidtype.Controls.Add(this.paidtype);
            this.gpaidtype.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.gpaidtype.Location = new System.Drawing.Point(39, 97);
            this.gpaidtype.Name = "gpaidtype";
            this.gpaidtype.Size = new System.Drawing.Size(451, 55);
            this.gpaidtype.TabIndex = 255;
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
            this.paidtype.Size = new System.Drawing.Size(447, 26);
            this.paidtype.TabIndex = 3;
            // 
            // SafeTransactions
            // 
            this.SafeTransactions.Location = new System.Drawing.Point(89, 235);
            this.SafeTransactions.Name = "SafeTransactions";
            this.SafeTransactions.Properties.OffText = "Only show safe transactions";
            this.SafeTransactions.Properties.OnText = "Only show safe transactions";
            this.SafeTransactions.Size = new System.Drawing.Size(350, 26);
            this.SafeTransactions.TabIndex = 247;
            // 
            // ShowOutgoing
            // 
            this.ShowOutgoing.Location = new System.Drawing.Point(89, 203);
            this.ShowOutgoing.Name = "ShowOutgoing";
            this.ShowOutgoing.Properties.OffText = "Show outgoing transactions";
            this.ShowOutgoing.Properties.OnText = "Show outgoing transactions";
            this.ShowOutgoing.Size = new System.Drawing.Size(350, 26);
            this.ShowOutgoing.TabIndex = 246;
            // 
            // ShowIncoming
            // 
            this.ShowIncoming.Location = new System.Drawing.Point(89, 171);
            this.ShowIncoming.Name = "ShowIncoming";
            this.ShowIncoming.Properties.OffText = "Show incoming transactions";
            this.ShowIncoming.Properties.OnText = "Show incoming transactions";
            this.ShowIncoming.Size = new System.Drawing.Size(350, 26);
            this.ShowIncoming.TabIndex = 245;
            // 
            // SafeCard
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 339);
            this.Controls.Add(this.g1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SafeCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Title";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SafeCard_FormClosing);
            this.Load += new System.EventHandler(this.SafeCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gfilter_currency)).EndInit();
            this.gfilter_currency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filter_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpaidtype)).EndInit();
            this.gpaidtype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paidtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SafeTransactions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowOutgoing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowIncoming.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton cOkay;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.GroupControl gfilter_currency;
        private DevExpress.XtraEditors.SearchLookUpEdit filter_currency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.ToggleSwitch SafeTransactions;
        private DevExpress.XtraEditors.ToggleSwitch ShowOutgoing;
        private DevExpress.XtraEditors.ToggleSwitch ShowIncoming;
        private DevExpress.XtraEditors.GroupControl gpaidtype;
        private DevExpress.XtraEditors.RadioGroup paidtype;
    }
}
