namespace EvsaNex
{
    partial class frmPrintSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintSettings));
            this.gGeneral = new DevExpress.XtraEditors.GroupControl();
            this.gMargins = new DevExpress.XtraEditors.GroupControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.bottom_margin = new DevExpress.XtraEditors.SpinEdit();
            this.gTop = new DevExpress.XtraEditors.GroupControl();
            this.top_margin = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.invoice_printer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.seperate_category = new DevExpress.XtraEditors.ToggleSwitch();
            this.add_printer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.printer_name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.GC = new DevExpress.XtraGrid.GridControl();
            this.GV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcurrency = new DevExpress.XtraEditors.GroupControl();
            this.category_id = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gbarcode_printer_model = new DevExpress.XtraEditors.GroupControl();
            this.barcode_printer_model = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gtext_under_A4_reports_position = new DevExpress.XtraEditors.GroupControl();
            this.text_under_A4_reports_position = new DevExpress.XtraEditors.SpinEdit();
            this.gtext_under_A4_reports = new DevExpress.XtraEditors.GroupControl();
            this.text_under_A4_reports = new DevExpress.XtraEditors.MemoEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.MainTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabSales = new DevExpress.XtraTab.XtraTabPage();
            this.gSales = new DevExpress.XtraEditors.GroupControl();
            this.show_report_footer = new DevExpress.XtraEditors.ToggleSwitch();
            this.print_invoice_directly = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_tax_qr = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_product_image = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_expiry_date = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_product_barcode = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_product_description = new DevExpress.XtraEditors.ToggleSwitch();
            this.choose_a4_for_sending = new DevExpress.XtraEditors.ToggleSwitch();
            this.ginvoice_form = new DevExpress.XtraEditors.GroupControl();
            this.invoice_form = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpaper_cut_command = new DevExpress.XtraEditors.GroupControl();
            this.invoice_font_size = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gthermal_printer_model = new DevExpress.XtraEditors.GroupControl();
            this.invoice_font_name = new DevExpress.XtraEditors.FontEdit();
            this.gtext_under_sales_invoice = new DevExpress.XtraEditors.GroupControl();
            this.text_under_sales_invoice = new DevExpress.XtraEditors.MemoEdit();
            this.ginvoice_copys = new DevExpress.XtraEditors.GroupControl();
            this.invoice_copys = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gprinter_paper_size = new DevExpress.XtraEditors.GroupControl();
            this.printer_paper_size = new DevExpress.XtraEditors.RadioGroup();
            this.show_customer_balance = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_customer_info = new DevExpress.XtraEditors.ToggleSwitch();
            this.product_name_sp_row = new DevExpress.XtraEditors.ToggleSwitch();
            this.gSave = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).BeginInit();
            this.gGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gMargins)).BeginInit();
            this.gMargins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottom_margin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTop)).BeginInit();
            this.gTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.top_margin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoice_printer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seperate_category.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printer_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcurrency)).BeginInit();
            this.gcurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.category_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbarcode_printer_model)).BeginInit();
            this.gbarcode_printer_model.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcode_printer_model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtext_under_A4_reports_position)).BeginInit();
            this.gtext_under_A4_reports_position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_under_A4_reports_position.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtext_under_A4_reports)).BeginInit();
            this.gtext_under_A4_reports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_under_A4_reports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).BeginInit();
            this.MainTab.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gSales)).BeginInit();
            this.gSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.show_report_footer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.print_invoice_directly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_tax_qr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_product_image.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_expiry_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_product_barcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_product_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choose_a4_for_sending.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginvoice_form)).BeginInit();
            this.ginvoice_form.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoice_form.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaper_cut_command)).BeginInit();
            this.gpaper_cut_command.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoice_font_size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gthermal_printer_model)).BeginInit();
            this.gthermal_printer_model.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoice_font_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtext_under_sales_invoice)).BeginInit();
            this.gtext_under_sales_invoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_under_sales_invoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginvoice_copys)).BeginInit();
            this.ginvoice_copys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoice_copys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gprinter_paper_size)).BeginInit();
            this.gprinter_paper_size.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printer_paper_size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_customer_balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_customer_info.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_name_sp_row.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSave)).BeginInit();
            this.gSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // gGeneral
            // 
            this.gGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gGeneral.Controls.Add(this.gMargins);
            this.gGeneral.Controls.Add(this.groupControl3);
            this.gGeneral.Controls.Add(this.groupControl1);
            this.gGeneral.Controls.Add(this.gbarcode_printer_model);
            this.gGeneral.Controls.Add(this.gtext_under_A4_reports_position);
            this.gGeneral.Controls.Add(this.gtext_under_A4_reports);
            this.gGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gGeneral.Location = new System.Drawing.Point(0, 0);
            this.gGeneral.Name = "gGeneral";
            this.gGeneral.ShowCaption = false;
            this.gGeneral.Size = new System.Drawing.Size(843, 413);
            this.gGeneral.TabIndex = 0;
            // 
            // gMargins
            // 
            this.gMargins.Controls.Add(this.groupControl9);
            this.gMargins.Controls.Add(this.gTop);
            this.gMargins.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gMargins.Location = new System.Drawing.Point(20, 272);
            this.gMargins.Name = "gMargins";
            this.gMargins.Size = new System.Drawing.Size(345, 82);
            this.gMargins.TabIndex = 273;
            this.gMargins.Text = "Report margin";
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.bottom_margin);
            this.groupControl9.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl9.Location = new System.Drawing.Point(157, 26);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(112, 47);
            this.groupControl9.TabIndex = 2;
            this.groupControl9.Text = "Bottom";
            // 
            // bottom_margin
            // 
            this.bottom_margin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottom_margin.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.bottom_margin.Location = new System.Drawing.Point(2, 27);
            this.bottom_margin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.bottom_margin.Name = "bottom_margin";
            this.bottom_margin.Properties.AllowFocused = false;
            this.bottom_margin.Properties.Appearance.Options.UseTextOptions = true;
            this.bottom_margin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bottom_margin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottom_margin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bottom_margin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.bottom_margin.Properties.IsFloatValue = false;
            this.bottom_margin.Properties.MaskSettings.Set("mask", "N00");
            this.bottom_margin.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.bottom_margin.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.bottom_margin.Size = new System.Drawing.Size(108, 22);
            this.bottom_margin.TabIndex = 2;
            // 
            // gTop
            // 
            this.gTop.Controls.Add(this.top_margin);
            this.gTop.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gTop.Location = new System.Drawing.Point(4, 26);
            this.gTop.Name = "gTop";
            this.gTop.Size = new System.Drawing.Size(112, 47);
            this.gTop.TabIndex = 1;
            this.gTop.Text = "Top";
            // 
            // top_margin
            // 
            this.top_margin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.top_margin.EditValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.top_margin.Location = new System.Drawing.Point(2, 27);
            this.top_margin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.top_margin.Name = "top_margin";
            this.top_margin.Properties.AllowFocused = false;
            this.top_margin.Properties.Appearance.Options.UseTextOptions = true;
            this.top_margin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.top_margin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.top_margin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.top_margin.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.top_margin.Properties.IsFloatValue = false;
            this.top_margin.Properties.MaskSettings.Set("mask", "N00");
            this.top_margin.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.top_margin.Properties.MinValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.top_margin.Size = new System.Drawing.Size(108, 22);
            this.top_margin.TabIndex = 2;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.invoice_printer);
            this.groupControl3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl3.Location = new System.Drawing.Point(20, 201);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(345, 47);
            this.groupControl3.TabIndex = 272;
            this.groupControl3.Text = "Invoice printer";
            // 
            // invoice_printer
            // 
            this.invoice_printer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoice_printer.EditValue = "";
            this.invoice_printer.Location = new System.Drawing.Point(2, 27);
            this.invoice_printer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.invoice_printer.Name = "invoice_printer";
            this.invoice_printer.Properties.AllowFocused = false;
            this.invoice_printer.Properties.Appearance.Options.UseTextOptions = true;
            this.invoice_printer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.invoice_printer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.invoice_printer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoice_printer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.invoice_printer.Size = new System.Drawing.Size(341, 22);
            this.invoice_printer.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.seperate_category);
            this.groupControl1.Controls.Add(this.add_printer);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.GC);
            this.groupControl1.Controls.Add(this.gcurrency);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl1.Location = new System.Drawing.Point(410, 15);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(424, 393);
            this.groupControl1.TabIndex = 271;
            this.groupControl1.Text = "Category printing";
            // 
            // seperate_category
            // 
            this.seperate_category.EditValue = true;
            this.seperate_category.Location = new System.Drawing.Point(32, 51);
            this.seperate_category.Name = "seperate_category";
            this.seperate_category.Properties.OffText = "Each category in a seperate page";
            this.seperate_category.Properties.OnText = "Each category in a seperate page";
            this.seperate_category.Size = new System.Drawing.Size(345, 24);
            this.seperate_category.TabIndex = 277;
            // 
            // add_printer
            // 
            this.add_printer.AllowFocus = false;
            this.add_printer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.add_printer.Appearance.Options.UseTextOptions = true;
            this.add_printer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.add_printer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.add_printer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.add_printer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("add_printer.ImageOptions.SvgImage")));
            this.add_printer.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.add_printer.Location = new System.Drawing.Point(32, 203);
            this.add_printer.Name = "add_printer";
            this.add_printer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.add_printer.Size = new System.Drawing.Size(345, 41);
            this.add_printer.TabIndex = 239;
            this.add_printer.TabStop = false;
            this.add_printer.Text = "Add to the list";
            this.add_printer.Click += new System.EventHandler(this.add_printer_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.printer_name);
            this.groupControl2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl2.Location = new System.Drawing.Point(32, 137);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(345, 47);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "Printer name";
            // 
            // printer_name
            // 
            this.printer_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printer_name.EditValue = "";
            this.printer_name.Location = new System.Drawing.Point(2, 27);
            this.printer_name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.printer_name.Name = "printer_name";
            this.printer_name.Properties.AllowFocused = false;
            this.printer_name.Properties.Appearance.Options.UseTextOptions = true;
            this.printer_name.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.printer_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.printer_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.printer_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.printer_name.Size = new System.Drawing.Size(341, 22);
            this.printer_name.TabIndex = 3;
            // 
            // GC
            // 
            this.GC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GC.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC.Location = new System.Drawing.Point(2, 257);
            this.GC.MainView = this.GV;
            this.GC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC.Name = "GC";
            this.GC.Size = new System.Drawing.Size(420, 134);
            this.GC.TabIndex = 238;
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
            this.GV.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV.OptionsView.ShowColumnHeaders = false;
            this.GV.OptionsView.ShowGroupPanel = false;
            this.GV.RowHeight = 34;
            this.GV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV_RowCellClick);
            // 
            // gcurrency
            // 
            this.gcurrency.Controls.Add(this.category_id);
            this.gcurrency.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcurrency.Location = new System.Drawing.Point(32, 87);
            this.gcurrency.Name = "gcurrency";
            this.gcurrency.Size = new System.Drawing.Size(345, 47);
            this.gcurrency.TabIndex = 6;
            this.gcurrency.Text = "Category";
            // 
            // category_id
            // 
            this.category_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.category_id.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.category_id.EnterMoveNextControl = true;
            this.category_id.Location = new System.Drawing.Point(2, 27);
            this.category_id.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.category_id.Name = "category_id";
            this.category_id.Properties.AllowFocused = false;
            this.category_id.Properties.Appearance.Options.UseTextOptions = true;
            this.category_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.category_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.category_id.Properties.NullText = "";
            this.category_id.Properties.PopupView = this.searchLookUpEdit1View;
            this.category_id.Size = new System.Drawing.Size(341, 22);
            this.category_id.TabIndex = 0;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.DetailHeight = 297;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 711;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gbarcode_printer_model
            // 
            this.gbarcode_printer_model.Controls.Add(this.barcode_printer_model);
            this.gbarcode_printer_model.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gbarcode_printer_model.Location = new System.Drawing.Point(20, 150);
            this.gbarcode_printer_model.Name = "gbarcode_printer_model";
            this.gbarcode_printer_model.Size = new System.Drawing.Size(345, 47);
            this.gbarcode_printer_model.TabIndex = 270;
            this.gbarcode_printer_model.Text = "Barcode printer model";
            // 
            // barcode_printer_model
            // 
            this.barcode_printer_model.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcode_printer_model.EditValue = "";
            this.barcode_printer_model.Location = new System.Drawing.Point(2, 27);
            this.barcode_printer_model.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barcode_printer_model.Name = "barcode_printer_model";
            this.barcode_printer_model.Properties.AllowFocused = false;
            this.barcode_printer_model.Properties.Appearance.Options.UseTextOptions = true;
            this.barcode_printer_model.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barcode_printer_model.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barcode_printer_model.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barcode_printer_model.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.barcode_printer_model.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.barcode_printer_model.Size = new System.Drawing.Size(341, 22);
            this.barcode_printer_model.TabIndex = 2;
            // 
            // gtext_under_A4_reports_position
            // 
            this.gtext_under_A4_reports_position.Controls.Add(this.text_under_A4_reports_position);
            this.gtext_under_A4_reports_position.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gtext_under_A4_reports_position.Location = new System.Drawing.Point(20, 98);
            this.gtext_under_A4_reports_position.Name = "gtext_under_A4_reports_position";
            this.gtext_under_A4_reports_position.Size = new System.Drawing.Size(345, 47);
            this.gtext_under_A4_reports_position.TabIndex = 264;
            this.gtext_under_A4_reports_position.Text = "Text position";
            // 
            // text_under_A4_reports_position
            // 
            this.text_under_A4_reports_position.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_under_A4_reports_position.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.text_under_A4_reports_position.Location = new System.Drawing.Point(2, 27);
            this.text_under_A4_reports_position.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.text_under_A4_reports_position.Name = "text_under_A4_reports_position";
            this.text_under_A4_reports_position.Properties.AllowFocused = false;
            this.text_under_A4_reports_position.Properties.Appearance.Options.UseTextOptions = true;
            this.text_under_A4_reports_position.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.text_under_A4_reports_position.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.text_under_A4_reports_position.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.text_under_A4_reports_position.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.text_under_A4_reports_position.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.text_under_A4_reports_position.Size = new System.Drawing.Size(341, 22);
            this.text_under_A4_reports_position.TabIndex = 2;
            // 
            // gtext_under_A4_reports
            // 
            this.gtext_under_A4_reports.Controls.Add(this.text_under_A4_reports);
            this.gtext_under_A4_reports.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gtext_under_A4_reports.Location = new System.Drawing.Point(20, 15);
            this.gtext_under_A4_reports.Name = "gtext_under_A4_reports";
            this.gtext_under_A4_reports.Size = new System.Drawing.Size(345, 77);
            this.gtext_under_A4_reports.TabIndex = 263;
            this.gtext_under_A4_reports.Text = "Text under A4 reports";
            // 
            // text_under_A4_reports
            // 
            this.text_under_A4_reports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_under_A4_reports.EditValue = "";
            this.text_under_A4_reports.Location = new System.Drawing.Point(2, 27);
            this.text_under_A4_reports.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.text_under_A4_reports.Name = "text_under_A4_reports";
            this.text_under_A4_reports.Properties.AllowFocused = false;
            this.text_under_A4_reports.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.text_under_A4_reports.Size = new System.Drawing.Size(341, 48);
            this.text_under_A4_reports.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cSave.ImageOptions.SvgImage")));
            this.cSave.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cSave.Location = new System.Drawing.Point(315, 5);
            this.cSave.Name = "cSave";
            this.cSave.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cSave.Size = new System.Drawing.Size(100, 41);
            this.cSave.TabIndex = 236;
            this.cSave.TabStop = false;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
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
            this.cReturn.Location = new System.Drawing.Point(431, 5);
            this.cReturn.Name = "cReturn";
            this.cReturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // MainTab
            // 
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.Location = new System.Drawing.Point(0, 0);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedTabPage = this.tabGeneral;
            this.MainTab.Size = new System.Drawing.Size(845, 446);
            this.MainTab.TabIndex = 23;
            this.MainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabSales});
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.gGeneral);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(843, 413);
            this.tabGeneral.Text = "General";
            // 
            // tabSales
            // 
            this.tabSales.Controls.Add(this.gSales);
            this.tabSales.Name = "tabSales";
            this.tabSales.Size = new System.Drawing.Size(843, 413);
            this.tabSales.Text = "Sales invoice";
            // 
            // gSales
            // 
            this.gSales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gSales.Controls.Add(this.show_report_footer);
            this.gSales.Controls.Add(this.print_invoice_directly);
            this.gSales.Controls.Add(this.show_tax_qr);
            this.gSales.Controls.Add(this.show_product_image);
            this.gSales.Controls.Add(this.show_expiry_date);
            this.gSales.Controls.Add(this.show_product_barcode);
            this.gSales.Controls.Add(this.show_product_description);
            this.gSales.Controls.Add(this.choose_a4_for_sending);
            this.gSales.Controls.Add(this.ginvoice_form);
            this.gSales.Controls.Add(this.gpaper_cut_command);
            this.gSales.Controls.Add(this.gthermal_printer_model);
            this.gSales.Controls.Add(this.gtext_under_sales_invoice);
            this.gSales.Controls.Add(this.ginvoice_copys);
            this.gSales.Controls.Add(this.gprinter_paper_size);
            this.gSales.Controls.Add(this.show_customer_balance);
            this.gSales.Controls.Add(this.show_customer_info);
            this.gSales.Controls.Add(this.product_name_sp_row);
            this.gSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSales.Location = new System.Drawing.Point(0, 0);
            this.gSales.Name = "gSales";
            this.gSales.ShowCaption = false;
            this.gSales.Size = new System.Drawing.Size(843, 413);
            this.gSales.TabIndex = 24;
            // 
            // show_report_footer
            // 
            this.show_report_footer.EditValue = true;
            this.show_report_footer.Location = new System.Drawing.Point(397, 289);
            this.show_report_footer.Name = "show_report_footer";
            this.show_report_footer.Properties.OffText = "Show report footer";
            this.show_report_footer.Properties.OnText = "Show report footer";
            this.show_report_footer.Size = new System.Drawing.Size(345, 24);
            this.show_report_footer.TabIndex = 279;
            // 
            // print_invoice_directly
            // 
            this.print_invoice_directly.EditValue = true;
            this.print_invoice_directly.Location = new System.Drawing.Point(397, 205);
            this.print_invoice_directly.Name = "print_invoice_directly";
            this.print_invoice_directly.Properties.OffText = "Print invoice directly after save";
            this.print_invoice_directly.Properties.OnText = "Print invoice directly after save";
            this.print_invoice_directly.Size = new System.Drawing.Size(436, 24);
            this.print_invoice_directly.TabIndex = 278;
            // 
            // show_tax_qr
            // 
            this.show_tax_qr.EditValue = true;
            this.show_tax_qr.Location = new System.Drawing.Point(397, 232);
            this.show_tax_qr.Name = "show_tax_qr";
            this.show_tax_qr.Properties.OffText = "Show tax QR in sales invoice";
            this.show_tax_qr.Properties.OnText = "Show tax QR in sales invoice";
            this.show_tax_qr.Size = new System.Drawing.Size(436, 24);
            this.show_tax_qr.TabIndex = 277;
            // 
            // show_product_image
            // 
            this.show_product_image.EditValue = true;
            this.show_product_image.Location = new System.Drawing.Point(397, 259);
            this.show_product_image.Name = "show_product_image";
            this.show_product_image.Properties.OffText = "Show product image in sales invoice";
            this.show_product_image.Properties.OnText = "Show product image in sales invoice";
            this.show_product_image.Size = new System.Drawing.Size(436, 24);
            this.show_product_image.TabIndex = 276;
            // 
            // show_expiry_date
            // 
            this.show_expiry_date.EditValue = true;
            this.show_expiry_date.Location = new System.Drawing.Point(397, 96);
            this.show_expiry_date.Name = "show_expiry_date";
            this.show_expiry_date.Properties.OffText = "Show expiry date in sales invoice (A4)";
            this.show_expiry_date.Properties.OnText = "Show expiry date in sales invoice (A4)";
            this.show_expiry_date.Size = new System.Drawing.Size(436, 24);
            this.show_expiry_date.TabIndex = 274;
            // 
            // show_product_barcode
            // 
            this.show_product_barcode.EditValue = true;
            this.show_product_barcode.Location = new System.Drawing.Point(397, 123);
            this.show_product_barcode.Name = "show_product_barcode";
            this.show_product_barcode.Properties.OffText = "Show product barcode in sales invoice (A4)";
            this.show_product_barcode.Properties.OnText = "Show product barcode in sales invoice (A4)";
            this.show_product_barcode.Size = new System.Drawing.Size(436, 24);
            this.show_product_barcode.TabIndex = 273;
            // 
            // show_product_description
            // 
            this.show_product_description.EditValue = true;
            this.show_product_description.Location = new System.Drawing.Point(397, 150);
            this.show_product_description.Name = "show_product_description";
            this.show_product_description.Properties.OffText = "Show product description in invoice";
            this.show_product_description.Properties.OnText = "Show product description in invoice";
            this.show_product_description.Size = new System.Drawing.Size(436, 24);
            this.show_product_description.TabIndex = 272;
            // 
            // choose_a4_for_sending
            // 
            this.choose_a4_for_sending.EditValue = true;
            this.choose_a4_for_sending.Location = new System.Drawing.Point(397, 178);
            this.choose_a4_for_sending.Name = "choose_a4_for_sending";
            this.choose_a4_for_sending.Properties.OffText = "Choose A4 size when sending sales invoice";
            this.choose_a4_for_sending.Properties.OnText = "Choose A4 size when sending sales invoice";
            this.choose_a4_for_sending.Size = new System.Drawing.Size(436, 24);
            this.choose_a4_for_sending.TabIndex = 271;
            // 
            // ginvoice_form
            // 
            this.ginvoice_form.Controls.Add(this.invoice_form);
            this.ginvoice_form.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.ginvoice_form.Location = new System.Drawing.Point(20, 307);
            this.ginvoice_form.Name = "ginvoice_form";
            this.ginvoice_form.Size = new System.Drawing.Size(345, 47);
            this.ginvoice_form.TabIndex = 270;
            this.ginvoice_form.Text = "Invoice Form";
            // 
            // invoice_form
            // 
            this.invoice_form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoice_form.EditValue = "";
            this.invoice_form.Location = new System.Drawing.Point(2, 27);
            this.invoice_form.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.invoice_form.Name = "invoice_form";
            this.invoice_form.Properties.AllowFocused = false;
            this.invoice_form.Properties.Appearance.Options.UseTextOptions = true;
            this.invoice_form.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.invoice_form.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.invoice_form.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoice_form.Properties.Items.AddRange(new object[] {
            "Default",
            "Form 2"});
            this.invoice_form.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.invoice_form.Size = new System.Drawing.Size(341, 22);
            this.invoice_form.TabIndex = 2;
            // 
            // gpaper_cut_command
            // 
            this.gpaper_cut_command.Controls.Add(this.invoice_font_size);
            this.gpaper_cut_command.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpaper_cut_command.Location = new System.Drawing.Point(20, 255);
            this.gpaper_cut_command.Name = "gpaper_cut_command";
            this.gpaper_cut_command.Size = new System.Drawing.Size(345, 47);
            this.gpaper_cut_command.TabIndex = 270;
            this.gpaper_cut_command.Text = "Invoice font size";
            // 
            // invoice_font_size
            // 
            this.invoice_font_size.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoice_font_size.EditValue = "";
            this.invoice_font_size.Location = new System.Drawing.Point(2, 27);
            this.invoice_font_size.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.invoice_font_size.Name = "invoice_font_size";
            this.invoice_font_size.Properties.AllowFocused = false;
            this.invoice_font_size.Properties.Appearance.Options.UseTextOptions = true;
            this.invoice_font_size.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.invoice_font_size.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.invoice_font_size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoice_font_size.Properties.Items.AddRange(new object[] {
            "4",
            "3",
            "2",
            "1",
            "0",
            "-1",
            "-2",
            "-3",
            "-4"});
            this.invoice_font_size.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.invoice_font_size.Size = new System.Drawing.Size(341, 22);
            this.invoice_font_size.TabIndex = 3;
            // 
            // gthermal_printer_model
            // 
            this.gthermal_printer_model.Controls.Add(this.invoice_font_name);
            this.gthermal_printer_model.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gthermal_printer_model.Location = new System.Drawing.Point(20, 203);
            this.gthermal_printer_model.Name = "gthermal_printer_model";
            this.gthermal_printer_model.Size = new System.Drawing.Size(345, 47);
            this.gthermal_printer_model.TabIndex = 269;
            this.gthermal_printer_model.Text = "Invoice font name";
            // 
            // invoice_font_name
            // 
            this.invoice_font_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoice_font_name.EditValue = "";
            this.invoice_font_name.Location = new System.Drawing.Point(2, 27);
            this.invoice_font_name.Name = "invoice_font_name";
            this.invoice_font_name.Properties.AllowFocused = false;
            this.invoice_font_name.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.invoice_font_name.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.invoice_font_name.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.invoice_font_name.Properties.Appearance.Options.UseBackColor = true;
            this.invoice_font_name.Properties.Appearance.Options.UseBorderColor = true;
            this.invoice_font_name.Properties.Appearance.Options.UseForeColor = true;
            this.invoice_font_name.Properties.Appearance.Options.UseTextOptions = true;
            this.invoice_font_name.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.invoice_font_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.invoice_font_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoice_font_name.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.invoice_font_name.Size = new System.Drawing.Size(341, 22);
            this.invoice_font_name.TabIndex = 1;
            // 
            // gtext_under_sales_invoice
            // 
            this.gtext_under_sales_invoice.Controls.Add(this.text_under_sales_invoice);
            this.gtext_under_sales_invoice.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gtext_under_sales_invoice.Location = new System.Drawing.Point(20, 17);
            this.gtext_under_sales_invoice.Name = "gtext_under_sales_invoice";
            this.gtext_under_sales_invoice.Size = new System.Drawing.Size(345, 77);
            this.gtext_under_sales_invoice.TabIndex = 268;
            this.gtext_under_sales_invoice.Text = "Text under sales invoice";
            // 
            // text_under_sales_invoice
            // 
            this.text_under_sales_invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_under_sales_invoice.EditValue = "";
            this.text_under_sales_invoice.Location = new System.Drawing.Point(2, 27);
            this.text_under_sales_invoice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.text_under_sales_invoice.Name = "text_under_sales_invoice";
            this.text_under_sales_invoice.Properties.AllowFocused = false;
            this.text_under_sales_invoice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.text_under_sales_invoice.Size = new System.Drawing.Size(341, 48);
            this.text_under_sales_invoice.TabIndex = 0;
            // 
            // ginvoice_copys
            // 
            this.ginvoice_copys.Controls.Add(this.invoice_copys);
            this.ginvoice_copys.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.ginvoice_copys.Location = new System.Drawing.Point(20, 151);
            this.ginvoice_copys.Name = "ginvoice_copys";
            this.ginvoice_copys.Size = new System.Drawing.Size(345, 47);
            this.ginvoice_copys.TabIndex = 267;
            this.ginvoice_copys.Text = "Invoice copys";
            // 
            // invoice_copys
            // 
            this.invoice_copys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoice_copys.EditValue = "";
            this.invoice_copys.Location = new System.Drawing.Point(2, 27);
            this.invoice_copys.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.invoice_copys.Name = "invoice_copys";
            this.invoice_copys.Properties.AllowFocused = false;
            this.invoice_copys.Properties.Appearance.Options.UseTextOptions = true;
            this.invoice_copys.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.invoice_copys.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.invoice_copys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoice_copys.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.invoice_copys.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.invoice_copys.Size = new System.Drawing.Size(341, 22);
            this.invoice_copys.TabIndex = 2;
            // 
            // gprinter_paper_size
            // 
            this.gprinter_paper_size.Controls.Add(this.printer_paper_size);
            this.gprinter_paper_size.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gprinter_paper_size.Location = new System.Drawing.Point(20, 99);
            this.gprinter_paper_size.Name = "gprinter_paper_size";
            this.gprinter_paper_size.Size = new System.Drawing.Size(345, 47);
            this.gprinter_paper_size.TabIndex = 266;
            this.gprinter_paper_size.Text = "Printer paper size";
            // 
            // printer_paper_size
            // 
            this.printer_paper_size.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printer_paper_size.EditValue = 1;
            this.printer_paper_size.EnterMoveNextControl = true;
            this.printer_paper_size.Location = new System.Drawing.Point(2, 27);
            this.printer_paper_size.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.printer_paper_size.Name = "printer_paper_size";
            this.printer_paper_size.Properties.AllowFocused = false;
            this.printer_paper_size.Properties.Appearance.Options.UseTextOptions = true;
            this.printer_paper_size.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.printer_paper_size.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.printer_paper_size.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "A4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "80mm"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "58mm"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "A5")});
            this.printer_paper_size.Size = new System.Drawing.Size(341, 18);
            this.printer_paper_size.TabIndex = 0;
            // 
            // show_customer_balance
            // 
            this.show_customer_balance.EditValue = true;
            this.show_customer_balance.Location = new System.Drawing.Point(397, 42);
            this.show_customer_balance.Name = "show_customer_balance";
            this.show_customer_balance.Properties.OffText = "Show previous customer balance in the invoice";
            this.show_customer_balance.Properties.OnText = "Show previous customer balance in the invoice";
            this.show_customer_balance.Size = new System.Drawing.Size(436, 24);
            this.show_customer_balance.TabIndex = 258;
            // 
            // show_customer_info
            // 
            this.show_customer_info.EditValue = true;
            this.show_customer_info.Location = new System.Drawing.Point(397, 14);
            this.show_customer_info.Name = "show_customer_info";
            this.show_customer_info.Properties.OffText = "Show customer address and mobile in the invoice";
            this.show_customer_info.Properties.OnText = "Show customer address and mobile in the invoice";
            this.show_customer_info.Size = new System.Drawing.Size(436, 24);
            this.show_customer_info.TabIndex = 256;
            // 
            // product_name_sp_row
            // 
            this.product_name_sp_row.EditValue = true;
            this.product_name_sp_row.Location = new System.Drawing.Point(397, 69);
            this.product_name_sp_row.Name = "product_name_sp_row";
            this.product_name_sp_row.Properties.OffText = "Print product name in seperate row";
            this.product_name_sp_row.Properties.OnText = "Print product name in seperate row";
            this.product_name_sp_row.Size = new System.Drawing.Size(436, 24);
            this.product_name_sp_row.TabIndex = 253;
            // 
            // gSave
            // 
            this.gSave.Controls.Add(this.cSave);
            this.gSave.Controls.Add(this.cReturn);
            this.gSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gSave.Location = new System.Drawing.Point(0, 446);
            this.gSave.Name = "gSave";
            this.gSave.ShowCaption = false;
            this.gSave.Size = new System.Drawing.Size(845, 51);
            this.gSave.TabIndex = 24;
            this.gSave.Text = "groupControl1";
            // 
            // frmPrintSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 497);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.gSave);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmPrintSettings.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmPrintSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).EndInit();
            this.gGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gMargins)).EndInit();
            this.gMargins.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottom_margin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gTop)).EndInit();
            this.gTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.top_margin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoice_printer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seperate_category.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printer_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcurrency)).EndInit();
            this.gcurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.category_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbarcode_printer_model)).EndInit();
            this.gbarcode_printer_model.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcode_printer_model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtext_under_A4_reports_position)).EndInit();
            this.gtext_under_A4_reports_position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.text_under_A4_reports_position.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtext_under_A4_reports)).EndInit();
            this.gtext_under_A4_reports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.text_under_A4_reports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).EndInit();
            this.MainTab.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gSales)).EndInit();
            this.gSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.show_report_footer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.print_invoice_directly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_tax_qr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_product_image.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_expiry_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_product_barcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_product_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choose_a4_for_sending.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginvoice_form)).EndInit();
            this.ginvoice_form.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoice_form.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpaper_cut_command)).EndInit();
            this.gpaper_cut_command.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoice_font_size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gthermal_printer_model)).EndInit();
            this.gthermal_printer_model.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoice_font_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gtext_under_sales_invoice)).EndInit();
            this.gtext_under_sales_invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.text_under_sales_invoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ginvoice_copys)).EndInit();
            this.ginvoice_copys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoice_copys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gprinter_paper_size)).EndInit();
            this.gprinter_paper_size.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printer_paper_size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_customer_balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_customer_info.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_name_sp_row.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSave)).EndInit();
            this.gSave.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gGeneral;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraTab.XtraTabControl MainTab;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraEditors.GroupControl gSave;
        private DevExpress.XtraTab.XtraTabPage tabSales;
        private DevExpress.XtraEditors.GroupControl gSales;
        private DevExpress.XtraEditors.ToggleSwitch show_customer_balance;
        private DevExpress.XtraEditors.ToggleSwitch product_name_sp_row;
        private DevExpress.XtraEditors.ToggleSwitch show_customer_info;
        private DevExpress.XtraEditors.GroupControl gtext_under_A4_reports_position;
        private DevExpress.XtraEditors.SpinEdit text_under_A4_reports_position;
        private DevExpress.XtraEditors.GroupControl gtext_under_A4_reports;
        private DevExpress.XtraEditors.MemoEdit text_under_A4_reports;
        private DevExpress.XtraEditors.GroupControl gbarcode_printer_model;
        private DevExpress.XtraEditors.ComboBoxEdit barcode_printer_model;
        private DevExpress.XtraEditors.GroupControl gthermal_printer_model;
        private DevExpress.XtraEditors.GroupControl gtext_under_sales_invoice;
        private DevExpress.XtraEditors.MemoEdit text_under_sales_invoice;
        private DevExpress.XtraEditors.GroupControl ginvoice_copys;
        private DevExpress.XtraEditors.ComboBoxEdit invoice_copys;
        private DevExpress.XtraEditors.GroupControl gprinter_paper_size;
        private DevExpress.XtraEditors.RadioGroup printer_paper_size;
        private DevExpress.XtraEditors.ToggleSwitch print_invoice_directly;
        private DevExpress.XtraEditors.ToggleSwitch show_tax_qr;
        private DevExpress.XtraEditors.ToggleSwitch show_product_image;
        private DevExpress.XtraEditors.ToggleSwitch show_expiry_date;
        private DevExpress.XtraEditors.ToggleSwitch show_product_barcode;
        private DevExpress.XtraEditors.ToggleSwitch show_product_description;
        private DevExpress.XtraEditors.ToggleSwitch choose_a4_for_sending;
        private DevExpress.XtraEditors.GroupControl ginvoice_form;
        private DevExpress.XtraEditors.ComboBoxEdit invoice_form;
        private DevExpress.XtraEditors.GroupControl gpaper_cut_command;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl gcurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit category_id;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton add_printer;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit printer_name;
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraGrid.Views.Grid.GridView GV;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit invoice_printer;
        private DevExpress.XtraEditors.ComboBoxEdit invoice_font_size;
        private DevExpress.XtraEditors.FontEdit invoice_font_name;
        private DevExpress.XtraEditors.ToggleSwitch seperate_category;
        private DevExpress.XtraEditors.ToggleSwitch show_report_footer;
        private DevExpress.XtraEditors.GroupControl gMargins;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.SpinEdit bottom_margin;
        private DevExpress.XtraEditors.GroupControl gTop;
        private DevExpress.XtraEditors.SpinEdit top_margin;
    }
}
