namespace EvsaNex
{
    partial class frmPurchasesReturn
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchasesReturn));
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gnet = new DevExpress.XtraEditors.GroupControl();
            this.net = new DevExpress.XtraEditors.SpinEdit();
            this.currency_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.exchange_rate = new DevExpress.XtraEditors.SpinEdit();
            this.gnotes = new DevExpress.XtraEditors.GroupControl();
            this.notes = new DevExpress.XtraEditors.MemoEdit();
            this.gpaid_balance = new DevExpress.XtraEditors.GroupControl();
            this.paid_balance = new DevExpress.XtraEditors.SpinEdit();
            this.gtrx_date = new DevExpress.XtraEditors.GroupControl();
            this.trx_date = new DevExpress.XtraEditors.DateEdit();
            this.gsupplier_balance = new DevExpress.XtraEditors.GroupControl();
            this.supplier_balance = new DevExpress.XtraEditors.MemoEdit();
            this.gpaid_amount = new DevExpress.XtraEditors.GroupControl();
            this.paid_invoice = new DevExpress.XtraEditors.SpinEdit();
            this.gsupplierid = new DevExpress.XtraEditors.GroupControl();
            this.supplierid = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SaveSafe = new DevExpress.XtraEditors.RadioGroup();
            this.grectype = new DevExpress.XtraEditors.GroupControl();
            this.invoiceold_no = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cExplore = new DevExpress.XtraEditors.SimpleButton();
            this.cView = new DevExpress.XtraEditors.SimpleButton();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.rType = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gnet)).BeginInit();
            this.gnet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.net.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).BeginInit();
            this.gnotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaid_balance)).BeginInit();
            this.gpaid_balance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paid_balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtrx_date)).BeginInit();
            this.gtrx_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplier_balance)).BeginInit();
            this.gsupplier_balance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supplier_balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaid_amount)).BeginInit();
            this.gpaid_amount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paid_invoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplierid)).BeginInit();
            this.gsupplierid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supplierid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).BeginInit();
            this.grectype.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceold_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.AppearanceCaption.Options.UseTextOptions = true;
            this.g1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.g1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.g1.Controls.Add(this.panelControl1);
            this.g1.Controls.Add(this.groupControl1);
            this.g1.Controls.Add(this.grectype);
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.g1.Location = new System.Drawing.Point(7, 48);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(742, 310);
            this.g1.TabIndex = 238;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gnet);
            this.panelControl1.Controls.Add(this.gnotes);
            this.panelControl1.Controls.Add(this.gpaid_balance);
            this.panelControl1.Controls.Add(this.gtrx_date);
            this.panelControl1.Controls.Add(this.gsupplier_balance);
            this.panelControl1.Controls.Add(this.gpaid_amount);
            this.panelControl1.Controls.Add(this.gsupplierid);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 87);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(742, 223);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl1_VisibleChanged);
            // 
            // gnet
            // 
            this.gnet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gnet.Controls.Add(this.net);
            this.gnet.Controls.Add(this.currency_id);
            this.gnet.Controls.Add(this.exchange_rate);
            this.gnet.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnet.Location = new System.Drawing.Point(9, 4);
            this.gnet.Name = "gnet";
            this.gnet.Size = new System.Drawing.Size(348, 47);
            this.gnet.TabIndex = 243;
            this.gnet.Text = "Invoice total";
            // 
            // net
            // 
            this.net.Dock = System.Windows.Forms.DockStyle.Fill;
            this.net.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.net.EnterMoveNextControl = true;
            this.net.Location = new System.Drawing.Point(2, 27);
            this.net.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.net.Name = "net";
            this.net.Properties.AllowFocused = false;
            this.net.Properties.Appearance.Options.UseTextOptions = true;
            this.net.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.net.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.net.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.net.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.net.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.net.Properties.ReadOnly = true;
            this.net.Size = new System.Drawing.Size(184, 22);
            this.net.TabIndex = 0;
            // 
            // currency_id
            // 
            this.currency_id.Dock = System.Windows.Forms.DockStyle.Right;
            this.currency_id.Location = new System.Drawing.Point(186, 27);
            this.currency_id.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.currency_id.Name = "currency_id";
            this.currency_id.Properties.AllowFocused = false;
            this.currency_id.Properties.Appearance.Options.UseTextOptions = true;
            this.currency_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.currency_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.currency_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currency_id.Properties.NullText = "";
            this.currency_id.Properties.ReadOnly = true;
            this.currency_id.Size = new System.Drawing.Size(89, 22);
            this.currency_id.TabIndex = 1;
            this.currency_id.EditValueChanged += new System.EventHandler(this.currency_id_EditValueChanged);
            // 
            // exchange_rate
            // 
            this.exchange_rate.Dock = System.Windows.Forms.DockStyle.Right;
            this.exchange_rate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.exchange_rate.EnterMoveNextControl = true;
            this.exchange_rate.Location = new System.Drawing.Point(275, 27);
            this.exchange_rate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.exchange_rate.Name = "exchange_rate";
            this.exchange_rate.Properties.AllowFocused = false;
            this.exchange_rate.Properties.Appearance.Options.UseTextOptions = true;
            this.exchange_rate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.exchange_rate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.exchange_rate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.exchange_rate.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.exchange_rate.Properties.ReadOnly = true;
            this.exchange_rate.Size = new System.Drawing.Size(71, 22);
            this.exchange_rate.TabIndex = 19;
            this.exchange_rate.ToolTip = "Exchange rate";
            // 
            // gnotes
            // 
            this.gnotes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gnotes.Controls.Add(this.notes);
            this.gnotes.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnotes.Location = new System.Drawing.Point(9, 160);
            this.gnotes.Name = "gnotes";
            this.gnotes.Size = new System.Drawing.Size(725, 47);
            this.gnotes.TabIndex = 236;
            this.gnotes.Text = "Notes";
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
            this.notes.Size = new System.Drawing.Size(721, 18);
            this.notes.TabIndex = 0;
            // 
            // gpaid_balance
            // 
            this.gpaid_balance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gpaid_balance.Controls.Add(this.paid_balance);
            this.gpaid_balance.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpaid_balance.Location = new System.Drawing.Point(386, 108);
            this.gpaid_balance.Name = "gpaid_balance";
            this.gpaid_balance.Size = new System.Drawing.Size(348, 47);
            this.gpaid_balance.TabIndex = 248;
            this.gpaid_balance.Text = "Exchange paid amount from balnce";
            this.gpaid_balance.Visible = false;
            // 
            // paid_balance
            // 
            this.paid_balance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paid_balance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.paid_balance.EnterMoveNextControl = true;
            this.paid_balance.Location = new System.Drawing.Point(2, 27);
            this.paid_balance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.paid_balance.Name = "paid_balance";
            this.paid_balance.Properties.AllowFocused = false;
            this.paid_balance.Properties.Appearance.Options.UseTextOptions = true;
            this.paid_balance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.paid_balance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.paid_balance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.paid_balance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.paid_balance.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.paid_balance.Properties.ReadOnly = true;
            this.paid_balance.Size = new System.Drawing.Size(344, 22);
            this.paid_balance.TabIndex = 0;
            // 
            // gtrx_date
            // 
            this.gtrx_date.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gtrx_date.Controls.Add(this.trx_date);
            this.gtrx_date.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gtrx_date.Location = new System.Drawing.Point(386, 56);
            this.gtrx_date.Name = "gtrx_date";
            this.gtrx_date.Size = new System.Drawing.Size(348, 47);
            this.gtrx_date.TabIndex = 240;
            this.gtrx_date.Text = "Return date";
            // 
            // trx_date
            // 
            this.trx_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trx_date.EditValue = null;
            this.trx_date.EnterMoveNextControl = true;
            this.trx_date.Location = new System.Drawing.Point(2, 27);
            this.trx_date.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.trx_date.Name = "trx_date";
            this.trx_date.Properties.AllowFocused = false;
            this.trx_date.Properties.Appearance.Options.UseTextOptions = true;
            this.trx_date.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trx_date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trx_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.trx_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.trx_date.Properties.DisplayFormat.FormatString = "";
            this.trx_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.trx_date.Properties.EditFormat.FormatString = "";
            this.trx_date.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.trx_date.Properties.MaskSettings.Set("mask", "d");
            this.trx_date.Properties.MaskSettings.Set("culture", "en-US");
            this.trx_date.Size = new System.Drawing.Size(344, 22);
            this.trx_date.TabIndex = 0;
            // 
            // gsupplier_balance
            // 
            this.gsupplier_balance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gsupplier_balance.Controls.Add(this.supplier_balance);
            this.gsupplier_balance.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsupplier_balance.Location = new System.Drawing.Point(9, 108);
            this.gsupplier_balance.Name = "gsupplier_balance";
            this.gsupplier_balance.Size = new System.Drawing.Size(348, 47);
            this.gsupplier_balance.TabIndex = 247;
            this.gsupplier_balance.Text = "Supplier balance";
            // 
            // supplier_balance
            // 
            this.supplier_balance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supplier_balance.EditValue = "";
            this.supplier_balance.Location = new System.Drawing.Point(2, 27);
            this.supplier_balance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.supplier_balance.Name = "supplier_balance";
            this.supplier_balance.Properties.AllowFocused = false;
            this.supplier_balance.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.supplier_balance.Properties.Appearance.Options.UseForeColor = true;
            this.supplier_balance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.supplier_balance.Properties.ReadOnly = true;
            this.supplier_balance.Size = new System.Drawing.Size(344, 18);
            this.supplier_balance.TabIndex = 9;
            // 
            // gpaid_amount
            // 
            this.gpaid_amount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gpaid_amount.Controls.Add(this.paid_invoice);
            this.gpaid_amount.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpaid_amount.Location = new System.Drawing.Point(386, 4);
            this.gpaid_amount.Name = "gpaid_amount";
            this.gpaid_amount.Size = new System.Drawing.Size(348, 47);
            this.gpaid_amount.TabIndex = 245;
            this.gpaid_amount.Text = "Paid amount for this invoice";
            // 
            // paid_invoice
            // 
            this.paid_invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paid_invoice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.paid_invoice.EnterMoveNextControl = true;
            this.paid_invoice.Location = new System.Drawing.Point(2, 27);
            this.paid_invoice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.paid_invoice.Name = "paid_invoice";
            this.paid_invoice.Properties.AllowFocused = false;
            this.paid_invoice.Properties.Appearance.Options.UseTextOptions = true;
            this.paid_invoice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.paid_invoice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.paid_invoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.paid_invoice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.paid_invoice.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.paid_invoice.Properties.ReadOnly = true;
            this.paid_invoice.Size = new System.Drawing.Size(344, 22);
            this.paid_invoice.TabIndex = 0;
            // 
            // gsupplierid
            // 
            this.gsupplierid.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gsupplierid.Controls.Add(this.supplierid);
            this.gsupplierid.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gsupplierid.Location = new System.Drawing.Point(9, 56);
            this.gsupplierid.Name = "gsupplierid";
            this.gsupplierid.Size = new System.Drawing.Size(348, 47);
            this.gsupplierid.TabIndex = 246;
            this.gsupplierid.Text = "Supplier";
            // 
            // supplierid
            // 
            this.supplierid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.supplierid.Location = new System.Drawing.Point(2, 27);
            this.supplierid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.supplierid.Name = "supplierid";
            this.supplierid.Properties.AllowFocused = false;
            this.supplierid.Properties.Appearance.Options.UseTextOptions = true;
            this.supplierid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.supplierid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.supplierid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.supplierid.Properties.NullText = "";
            this.supplierid.Properties.ReadOnly = true;
            this.supplierid.Size = new System.Drawing.Size(344, 22);
            this.supplierid.TabIndex = 2;
            this.supplierid.EditValueChanged += new System.EventHandler(this.supplierid_EditValueChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.SaveSafe);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(386, 29);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(348, 51);
            this.groupControl1.TabIndex = 249;
            this.groupControl1.Text = "Return the amount to the safe";
            // 
            // SaveSafe
            // 
            this.SaveSafe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SaveSafe.Location = new System.Drawing.Point(2, 27);
            this.SaveSafe.Name = "SaveSafe";
            this.SaveSafe.Properties.AllowMouseWheel = false;
            this.SaveSafe.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SaveSafe.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "No")});
            this.SaveSafe.Size = new System.Drawing.Size(344, 22);
            this.SaveSafe.TabIndex = 0;
            this.SaveSafe.SelectedIndexChanged += new System.EventHandler(this.SaveSafe_SelectedIndexChanged);
            // 
            // grectype
            // 
            this.grectype.Controls.Add(this.invoiceold_no);
            this.grectype.Controls.Add(this.cExplore);
            this.grectype.Controls.Add(this.cView);
            this.grectype.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.grectype.Location = new System.Drawing.Point(9, 23);
            this.grectype.Name = "grectype";
            this.grectype.Size = new System.Drawing.Size(348, 57);
            this.grectype.TabIndex = 239;
            this.grectype.Text = "Invoice No.";
            // 
            // invoiceold_no
            // 
            this.invoiceold_no.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceold_no.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.invoiceold_no.Location = new System.Drawing.Point(2, 27);
            this.invoiceold_no.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.invoiceold_no.Name = "invoiceold_no";
            this.invoiceold_no.Properties.AllowFocused = false;
            this.invoiceold_no.Properties.Appearance.Options.UseTextOptions = true;
            this.invoiceold_no.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.invoiceold_no.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.invoiceold_no.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoiceold_no.Properties.NullText = "";
            this.invoiceold_no.Properties.PopupView = this.gridView2;
            this.invoiceold_no.Size = new System.Drawing.Size(144, 22);
            this.invoiceold_no.TabIndex = 3;
            this.invoiceold_no.EditValueChanged += new System.EventHandler(this.invoiceold_no_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 297;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 711;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // cExplore
            // 
            this.cExplore.AllowFocus = false;
            this.cExplore.Appearance.Options.UseTextOptions = true;
            this.cExplore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cExplore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cExplore.Dock = System.Windows.Forms.DockStyle.Right;
            this.cExplore.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cExplore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cExplore.ImageOptions.SvgImage")));
            this.cExplore.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.cExplore.Location = new System.Drawing.Point(146, 27);
            this.cExplore.Name = "cExplore";
            this.cExplore.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cExplore.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cExplore.Size = new System.Drawing.Size(100, 28);
            this.cExplore.TabIndex = 236;
            this.cExplore.TabStop = false;
            this.cExplore.Text = "Explore";
            this.cExplore.Click += new System.EventHandler(this.cExplore_Click);
            // 
            // cView
            // 
            this.cView.AllowFocus = false;
            this.cView.Appearance.Options.UseTextOptions = true;
            this.cView.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cView.Dock = System.Windows.Forms.DockStyle.Right;
            this.cView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cView.ImageOptions.SvgImage")));
            this.cView.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.cView.Location = new System.Drawing.Point(246, 27);
            this.cView.Name = "cView";
            this.cView.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cView.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cView.Size = new System.Drawing.Size(100, 28);
            this.cView.TabIndex = 235;
            this.cView.TabStop = false;
            this.cView.Text = "View";
            this.cView.Click += new System.EventHandler(this.cView_Click);
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(274, 370);
            this.cSave.Name = "cSave";
            this.cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(231, 37);
            this.cSave.TabIndex = 234;
            this.cSave.TabStop = false;
            this.cSave.Text = "Do return";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // rType
            // 
            this.rType.EditValue = 1;
            this.rType.Location = new System.Drawing.Point(204, 11);
            this.rType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.rType.Name = "rType";
            this.rType.Properties.AllowFocused = false;
            this.rType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Return the invoice"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Return product")});
            this.rType.Size = new System.Drawing.Size(348, 31);
            this.rType.TabIndex = 3;
            this.rType.SelectedIndexChanged += new System.EventHandler(this.rectype_SelectedIndexChanged);
            // 
            // frmPurchasesReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 416);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.cSave);
            this.Controls.Add(this.rType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPurchasesReturn.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPurchasesReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Return purchase invoice - product";
            this.Load += new System.EventHandler(this.frmAddSupplierOpenBalance_Load);
            this.Shown += new System.EventHandler(this.frmPurchasesReturn_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gnet)).EndInit();
            this.gnet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exchange_rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gnotes)).EndInit();
            this.gnotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaid_balance)).EndInit();
            this.gpaid_balance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paid_balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtrx_date)).EndInit();
            this.gtrx_date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trx_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplier_balance)).EndInit();
            this.gsupplier_balance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supplier_balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaid_amount)).EndInit();
            this.gpaid_amount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paid_invoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsupplierid)).EndInit();
            this.gsupplierid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supplierid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SaveSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grectype)).EndInit();
            this.grectype.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoiceold_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gnotes;
        private DevExpress.XtraEditors.MemoEdit notes;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.RadioGroup rType;
        private DevExpress.XtraEditors.GroupControl gtrx_date;
        private DevExpress.XtraEditors.DateEdit trx_date;
        private DevExpress.XtraEditors.GroupControl gnet;
        private DevExpress.XtraEditors.SpinEdit net;
        private DevExpress.XtraEditors.SearchLookUpEdit currency_id;
        private DevExpress.XtraEditors.GroupControl grectype;
        private DevExpress.XtraEditors.SimpleButton cExplore;
        private DevExpress.XtraEditors.SimpleButton cView;
        private DevExpress.XtraEditors.SearchLookUpEdit invoiceold_no;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GroupControl gpaid_balance;
        private DevExpress.XtraEditors.SpinEdit paid_balance;
        private DevExpress.XtraEditors.GroupControl gsupplier_balance;
        private DevExpress.XtraEditors.GroupControl gsupplierid;
        private DevExpress.XtraEditors.GroupControl gpaid_amount;
        private DevExpress.XtraEditors.SpinEdit paid_invoice;
        private DevExpress.XtraEditors.SearchLookUpEdit supplierid;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup SaveSafe;
        private DevExpress.XtraEditors.MemoEdit supplier_balance;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SpinEdit exchange_rate;
    }
}
