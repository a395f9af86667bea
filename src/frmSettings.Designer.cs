namespace EvsaNex
{
    partial class frmSettings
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
            this.gStore = new DevExpress.XtraEditors.GroupControl();
            this.gstore_name = new DevExpress.XtraEditors.GroupControl();
            this.store_name = new DevExpress.XtraEditors.TextEdit();
            this.gaddress = new DevExpress.XtraEditors.GroupControl();
            this.address = new DevExpress.XtraEditors.TextEdit();
            this.gmobile = new DevExpress.XtraEditors.GroupControl();
            this.mobile = new DevExpress.XtraEditors.TextEdit();
            this.gtaxno = new DevExpress.XtraEditors.GroupControl();
            this.taxno = new DevExpress.XtraEditors.TextEdit();
            this.gregno = new DevExpress.XtraEditors.GroupControl();
            this.regno = new DevExpress.XtraEditors.TextEdit();
            this.gcountry = new DevExpress.XtraEditors.GroupControl();
            this.country = new DevExpress.XtraEditors.RadioGroup();
            this.gcurrency_id = new DevExpress.XtraEditors.GroupControl();
            this.currency_id = new DevExpress.XtraEditors.LookUpEdit();
            this.gcurrency_parts = new DevExpress.XtraEditors.GroupControl();
            this.currency_parts = new DevExpress.XtraEditors.SpinEdit();
            this.gpurchase_warehouse = new DevExpress.XtraEditors.GroupControl();
            this.purchase_warehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.gnotify_expiry = new DevExpress.XtraEditors.GroupControl();
            this.notify_expiry = new DevExpress.XtraEditors.SpinEdit();
            this.gnotify_safty_stock = new DevExpress.XtraEditors.GroupControl();
            this.notify_safty_stock = new DevExpress.XtraEditors.SpinEdit();
            this.tabStore = new DevExpress.XtraTab.XtraTabPage();
            this.gOptions = new DevExpress.XtraEditors.GroupControl();
            this.product_price_includes_tax = new DevExpress.XtraEditors.ToggleSwitch();
            this.evaluate_currency = new DevExpress.XtraEditors.ToggleSwitch();
            this.change_purchase_price_units = new DevExpress.XtraEditors.ToggleSwitch();
            this.change_sales_price_units = new DevExpress.XtraEditors.ToggleSwitch();
            this.total_affect_qty = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_qty_sales_search = new DevExpress.XtraEditors.ToggleSwitch();
            this.synchronize_invoices = new DevExpress.XtraEditors.ToggleSwitch();
            this.print_Issue_voucher = new DevExpress.XtraEditors.ToggleSwitch();
            this.SaveSalesAndCustomerSafe = new DevExpress.XtraEditors.ToggleSwitch();
            this.SavePurchasesAndSuppliersSafe = new DevExpress.XtraEditors.ToggleSwitch();
            this.SaveExpenssesSafe = new DevExpress.XtraEditors.ToggleSwitch();
            this.SaveUserSafe = new DevExpress.XtraEditors.ToggleSwitch();
            this.tabOptions = new DevExpress.XtraTab.XtraTabPage();
            this.gBarcode = new DevExpress.XtraEditors.GroupControl();
            this.gw_barcode_start = new DevExpress.XtraEditors.GroupControl();
            this.w_barcode_start = new DevExpress.XtraEditors.TextEdit();
            this.gw_product_start = new DevExpress.XtraEditors.GroupControl();
            this.w_product_start = new DevExpress.XtraEditors.SpinEdit();
            this.gw_weight_start = new DevExpress.XtraEditors.GroupControl();
            this.w_weight_start = new DevExpress.XtraEditors.SpinEdit();
            this.glogo_size = new DevExpress.XtraEditors.GroupControl();
            this.logo_size = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gstamp_location_horizontal = new DevExpress.XtraEditors.GroupControl();
            this.stamp_location_horizontal = new DevExpress.XtraEditors.SpinEdit();
            this.gstamp_location_vertical = new DevExpress.XtraEditors.GroupControl();
            this.stamp_location_vertical = new DevExpress.XtraEditors.SpinEdit();
            this.gstamp_size_length = new DevExpress.XtraEditors.GroupControl();
            this.stamp_size_length = new DevExpress.XtraEditors.SpinEdit();
            this.gstamp_size_width = new DevExpress.XtraEditors.GroupControl();
            this.stamp_size_width = new DevExpress.XtraEditors.SpinEdit();
            this.tabBarcode = new DevExpress.XtraTab.XtraTabPage();
            this.MainTab = new DevExpress.XtraTab.XtraTabControl();
            this.gSave = new DevExpress.XtraEditors.GroupControl();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.gStore.SuspendLayout();
            this.gstore_name.SuspendLayout();
            this.gaddress.SuspendLayout();
            this.gmobile.SuspendLayout();
            this.gtaxno.SuspendLayout();
            this.gregno.SuspendLayout();
            this.gcountry.SuspendLayout();
            this.gcurrency_id.SuspendLayout();
            this.gcurrency_parts.SuspendLayout();
            this.gpurchase_warehouse.SuspendLayout();
            this.gnotify_expiry.SuspendLayout();
            this.gnotify_safty_stock.SuspendLayout();
            this.tabStore.SuspendLayout();
            this.gOptions.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.gBarcode.SuspendLayout();
            this.gw_barcode_start.SuspendLayout();
            this.gw_product_start.SuspendLayout();
            this.gw_weight_start.SuspendLayout();
            this.glogo_size.SuspendLayout();
            this.gstamp_location_horizontal.SuspendLayout();
            this.gstamp_location_vertical.SuspendLayout();
            this.gstamp_size_length.SuspendLayout();
            this.gstamp_size_width.SuspendLayout();
            this.tabBarcode.SuspendLayout();
            this.MainTab.SuspendLayout();
            this.gSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // gStore
            // 
            this.gStore.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gStore.Controls.Add(this.gstore_name);
            this.gStore.Controls.Add(this.gaddress);
            this.gStore.Controls.Add(this.gmobile);
            this.gStore.Controls.Add(this.gtaxno);
            this.gStore.Controls.Add(this.gregno);
            this.gStore.Controls.Add(this.gcountry);
            this.gStore.Controls.Add(this.gcurrency_id);
            this.gStore.Controls.Add(this.gcurrency_parts);
            this.gStore.Controls.Add(this.gpurchase_warehouse);
            this.gStore.Controls.Add(this.gnotify_expiry);
            this.gStore.Controls.Add(this.gnotify_safty_stock);
            this.gStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gStore.Location = new System.Drawing.Point(0, 0);
            this.gStore.Name = "gStore";
            this.gStore.ShowCaption = false;
            this.gStore.Size = new System.Drawing.Size(843, 413);
            this.gStore.TabIndex = 0;
            // 
            // gstore_name
            // 
            this.gstore_name.Controls.Add(this.store_name);
            this.gstore_name.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gstore_name.Location = new System.Drawing.Point(20, 15);
            this.gstore_name.Name = "gstore_name";
            this.gstore_name.Size = new System.Drawing.Size(345, 47);
            this.gstore_name.TabIndex = 1;
            this.gstore_name.Text = "Store name";
            // 
            // store_name
            // 
            this.store_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.store_name.Location = new System.Drawing.Point(2, 27);
            this.store_name.Name = "store_name";
            this.store_name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.store_name.Size = new System.Drawing.Size(341, 22);
            this.store_name.TabIndex = 0;
            // 
            // gaddress
            // 
            this.gaddress.Controls.Add(this.address);
            this.gaddress.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gaddress.Location = new System.Drawing.Point(20, 67);
            this.gaddress.Name = "gaddress";
            this.gaddress.Size = new System.Drawing.Size(345, 47);
            this.gaddress.TabIndex = 2;
            this.gaddress.Text = "Address";
            // 
            // address
            // 
            this.address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.address.Location = new System.Drawing.Point(2, 27);
            this.address.Name = "address";
            this.address.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.address.Size = new System.Drawing.Size(341, 22);
            this.address.TabIndex = 0;
            // 
            // gmobile
            // 
            this.gmobile.Controls.Add(this.mobile);
            this.gmobile.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gmobile.Location = new System.Drawing.Point(20, 119);
            this.gmobile.Name = "gmobile";
            this.gmobile.Size = new System.Drawing.Size(345, 47);
            this.gmobile.TabIndex = 3;
            this.gmobile.Text = "Mobile";
            // 
            // mobile
            // 
            this.mobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobile.Location = new System.Drawing.Point(2, 27);
            this.mobile.Name = "mobile";
            this.mobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mobile.Size = new System.Drawing.Size(341, 22);
            this.mobile.TabIndex = 0;
            // 
            // gtaxno
            // 
            this.gtaxno.Controls.Add(this.taxno);
            this.gtaxno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gtaxno.Location = new System.Drawing.Point(20, 171);
            this.gtaxno.Name = "gtaxno";
            this.gtaxno.Size = new System.Drawing.Size(345, 47);
            this.gtaxno.TabIndex = 4;
            this.gtaxno.Text = "Tax number";
            // 
            // taxno
            // 
            this.taxno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taxno.Location = new System.Drawing.Point(2, 27);
            this.taxno.Name = "taxno";
            this.taxno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.taxno.Size = new System.Drawing.Size(341, 22);
            this.taxno.TabIndex = 0;
            // 
            // gregno
            // 
            this.gregno.Controls.Add(this.regno);
            this.gregno.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gregno.Location = new System.Drawing.Point(20, 223);
            this.gregno.Name = "gregno";
            this.gregno.Size = new System.Drawing.Size(345, 47);
            this.gregno.TabIndex = 5;
            this.gregno.Text = "Commercial registration number";
            // 
            // regno
            // 
            this.regno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regno.Location = new System.Drawing.Point(2, 27);
            this.regno.Name = "regno";
            this.regno.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.regno.Size = new System.Drawing.Size(341, 22);
            this.regno.TabIndex = 0;
            // 
            // gcountry
            // 
            this.gcountry.Controls.Add(this.country);
            this.gcountry.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcountry.Location = new System.Drawing.Point(20, 275);
            this.gcountry.Name = "gcountry";
            this.gcountry.Size = new System.Drawing.Size(345, 47);
            this.gcountry.TabIndex = 6;
            this.gcountry.Text = "Country";
            // 
            // country
            // 
            this.country.Dock = System.Windows.Forms.DockStyle.Fill;
            this.country.Location = new System.Drawing.Point(2, 27);
            this.country.Name = "country";
            this.country.EditValue = 0;
            this.country.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Other"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Saudi Arabia"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(12, "Jordan")});
            this.country.Size = new System.Drawing.Size(341, 18);
            this.country.TabIndex = 0;
            // 
            // gcurrency_id
            // 
            this.gcurrency_id.Controls.Add(this.currency_id);
            this.gcurrency_id.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcurrency_id.Location = new System.Drawing.Point(410, 15);
            this.gcurrency_id.Name = "gcurrency_id";
            this.gcurrency_id.Size = new System.Drawing.Size(345, 47);
            this.gcurrency_id.TabIndex = 7;
            this.gcurrency_id.Text = "Default currency";
            // 
            // currency_id
            // 
            this.currency_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currency_id.Location = new System.Drawing.Point(2, 27);
            this.currency_id.Name = "currency_id";
            this.currency_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.currency_id.Properties.NullText = "";
            this.currency_id.Size = new System.Drawing.Size(341, 22);
            this.currency_id.TabIndex = 0;
            // 
            // gcurrency_parts
            // 
            this.gcurrency_parts.Controls.Add(this.currency_parts);
            this.gcurrency_parts.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gcurrency_parts.Location = new System.Drawing.Point(410, 67);
            this.gcurrency_parts.Name = "gcurrency_parts";
            this.gcurrency_parts.Size = new System.Drawing.Size(345, 47);
            this.gcurrency_parts.TabIndex = 8;
            this.gcurrency_parts.Text = "Currency decimal places";
            // 
            // currency_parts
            // 
            this.currency_parts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currency_parts.Location = new System.Drawing.Point(2, 27);
            this.currency_parts.Name = "currency_parts";
            this.currency_parts.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.currency_parts.Properties.IsFloatValue = false;
            this.currency_parts.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.currency_parts.Size = new System.Drawing.Size(341, 22);
            this.currency_parts.TabIndex = 0;
            // 
            // gpurchase_warehouse
            // 
            this.gpurchase_warehouse.Controls.Add(this.purchase_warehouse);
            this.gpurchase_warehouse.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gpurchase_warehouse.Location = new System.Drawing.Point(410, 119);
            this.gpurchase_warehouse.Name = "gpurchase_warehouse";
            this.gpurchase_warehouse.Size = new System.Drawing.Size(345, 47);
            this.gpurchase_warehouse.TabIndex = 9;
            this.gpurchase_warehouse.Text = "Purchases warehouse";
            // 
            // purchase_warehouse
            // 
            this.purchase_warehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.purchase_warehouse.Location = new System.Drawing.Point(2, 27);
            this.purchase_warehouse.Name = "purchase_warehouse";
            this.purchase_warehouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.purchase_warehouse.Properties.NullText = "";
            this.purchase_warehouse.Size = new System.Drawing.Size(341, 22);
            this.purchase_warehouse.TabIndex = 0;
            // 
            // gnotify_expiry
            // 
            this.gnotify_expiry.Controls.Add(this.notify_expiry);
            this.gnotify_expiry.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnotify_expiry.Location = new System.Drawing.Point(410, 171);
            this.gnotify_expiry.Name = "gnotify_expiry";
            this.gnotify_expiry.Size = new System.Drawing.Size(345, 47);
            this.gnotify_expiry.TabIndex = 10;
            this.gnotify_expiry.Text = "Notify about expiry before (days)";
            // 
            // notify_expiry
            // 
            this.notify_expiry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notify_expiry.Location = new System.Drawing.Point(2, 27);
            this.notify_expiry.Name = "notify_expiry";
            this.notify_expiry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notify_expiry.Properties.IsFloatValue = false;
            this.notify_expiry.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.notify_expiry.Size = new System.Drawing.Size(341, 22);
            this.notify_expiry.TabIndex = 0;
            // 
            // gnotify_safty_stock
            // 
            this.gnotify_safty_stock.Controls.Add(this.notify_safty_stock);
            this.gnotify_safty_stock.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gnotify_safty_stock.Location = new System.Drawing.Point(410, 223);
            this.gnotify_safty_stock.Name = "gnotify_safty_stock";
            this.gnotify_safty_stock.Size = new System.Drawing.Size(345, 47);
            this.gnotify_safty_stock.TabIndex = 11;
            this.gnotify_safty_stock.Text = "Notify when stock quantity reaches";
            // 
            // notify_safty_stock
            // 
            this.notify_safty_stock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notify_safty_stock.Location = new System.Drawing.Point(2, 27);
            this.notify_safty_stock.Name = "notify_safty_stock";
            this.notify_safty_stock.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.notify_safty_stock.Properties.IsFloatValue = false;
            this.notify_safty_stock.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.notify_safty_stock.Size = new System.Drawing.Size(341, 22);
            this.notify_safty_stock.TabIndex = 0;
            // 
            // gOptions
            // 
            this.gOptions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gOptions.Controls.Add(this.product_price_includes_tax);
            this.gOptions.Controls.Add(this.evaluate_currency);
            this.gOptions.Controls.Add(this.change_purchase_price_units);
            this.gOptions.Controls.Add(this.change_sales_price_units);
            this.gOptions.Controls.Add(this.total_affect_qty);
            this.gOptions.Controls.Add(this.show_qty_sales_search);
            this.gOptions.Controls.Add(this.synchronize_invoices);
            this.gOptions.Controls.Add(this.print_Issue_voucher);
            this.gOptions.Controls.Add(this.SaveSalesAndCustomerSafe);
            this.gOptions.Controls.Add(this.SavePurchasesAndSuppliersSafe);
            this.gOptions.Controls.Add(this.SaveExpenssesSafe);
            this.gOptions.Controls.Add(this.SaveUserSafe);
            this.gOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gOptions.Location = new System.Drawing.Point(0, 0);
            this.gOptions.Name = "gOptions";
            this.gOptions.ShowCaption = false;
            this.gOptions.Size = new System.Drawing.Size(843, 413);
            this.gOptions.TabIndex = 0;
            // 
            // product_price_includes_tax
            // 
            this.product_price_includes_tax.Location = new System.Drawing.Point(20, 14);
            this.product_price_includes_tax.Name = "product_price_includes_tax";
            this.product_price_includes_tax.Properties.OffText = "Product price includes tax";
            this.product_price_includes_tax.Properties.OnText = "Product price includes tax";
            this.product_price_includes_tax.Size = new System.Drawing.Size(436, 24);
            this.product_price_includes_tax.TabIndex = 1;
            // 
            // evaluate_currency
            // 
            this.evaluate_currency.Location = new System.Drawing.Point(20, 43);
            this.evaluate_currency.Name = "evaluate_currency";
            this.evaluate_currency.Properties.OffText = "Evaluate invoices in the default currency";
            this.evaluate_currency.Properties.OnText = "Evaluate invoices in the default currency";
            this.evaluate_currency.Size = new System.Drawing.Size(436, 24);
            this.evaluate_currency.TabIndex = 2;
            // 
            // change_purchase_price_units
            // 
            this.change_purchase_price_units.Location = new System.Drawing.Point(20, 72);
            this.change_purchase_price_units.Name = "change_purchase_price_units";
            this.change_purchase_price_units.Properties.OffText = "Change the purchase price of the small units";
            this.change_purchase_price_units.Properties.OnText = "Change the purchase price of the small units";
            this.change_purchase_price_units.Size = new System.Drawing.Size(436, 24);
            this.change_purchase_price_units.TabIndex = 3;
            // 
            // change_sales_price_units
            // 
            this.change_sales_price_units.Location = new System.Drawing.Point(20, 101);
            this.change_sales_price_units.Name = "change_sales_price_units";
            this.change_sales_price_units.Properties.OffText = "Change the sale price of the small units";
            this.change_sales_price_units.Properties.OnText = "Change the sale price of the small units";
            this.change_sales_price_units.Size = new System.Drawing.Size(436, 24);
            this.change_sales_price_units.TabIndex = 4;
            // 
            // total_affect_qty
            // 
            this.total_affect_qty.Location = new System.Drawing.Point(20, 130);
            this.total_affect_qty.Name = "total_affect_qty";
            this.total_affect_qty.Properties.OffText = "Changing the line total changes the quantity";
            this.total_affect_qty.Properties.OnText = "Changing the line total changes the quantity";
            this.total_affect_qty.Size = new System.Drawing.Size(436, 24);
            this.total_affect_qty.TabIndex = 5;
            // 
            // show_qty_sales_search
            // 
            this.show_qty_sales_search.Location = new System.Drawing.Point(20, 159);
            this.show_qty_sales_search.Name = "show_qty_sales_search";
            this.show_qty_sales_search.Properties.OffText = "Show quantities in the sales search";
            this.show_qty_sales_search.Properties.OnText = "Show quantities in the sales search";
            this.show_qty_sales_search.Size = new System.Drawing.Size(436, 24);
            this.show_qty_sales_search.TabIndex = 6;
            // 
            // synchronize_invoices
            // 
            this.synchronize_invoices.Location = new System.Drawing.Point(20, 188);
            this.synchronize_invoices.Name = "synchronize_invoices";
            this.synchronize_invoices.Properties.OffText = "Send invoices to the tax portal";
            this.synchronize_invoices.Properties.OnText = "Send invoices to the tax portal";
            this.synchronize_invoices.Size = new System.Drawing.Size(436, 24);
            this.synchronize_invoices.TabIndex = 7;
            // 
            // print_Issue_voucher
            // 
            this.print_Issue_voucher.Location = new System.Drawing.Point(20, 217);
            this.print_Issue_voucher.Name = "print_Issue_voucher";
            this.print_Issue_voucher.Properties.OffText = "Print issue voucher";
            this.print_Issue_voucher.Properties.OnText = "Print issue voucher";
            this.print_Issue_voucher.Size = new System.Drawing.Size(436, 24);
            this.print_Issue_voucher.TabIndex = 8;
            // 
            // SaveSalesAndCustomerSafe
            // 
            this.SaveSalesAndCustomerSafe.Location = new System.Drawing.Point(20, 246);
            this.SaveSalesAndCustomerSafe.Name = "SaveSalesAndCustomerSafe";
            this.SaveSalesAndCustomerSafe.Properties.OffText = "Save sales and customers payments in the safe";
            this.SaveSalesAndCustomerSafe.Properties.OnText = "Save sales and customers payments in the safe";
            this.SaveSalesAndCustomerSafe.Size = new System.Drawing.Size(436, 24);
            this.SaveSalesAndCustomerSafe.TabIndex = 9;
            // 
            // SavePurchasesAndSuppliersSafe
            // 
            this.SavePurchasesAndSuppliersSafe.Location = new System.Drawing.Point(20, 275);
            this.SavePurchasesAndSuppliersSafe.Name = "SavePurchasesAndSuppliersSafe";
            this.SavePurchasesAndSuppliersSafe.Properties.OffText = "Save purchases and suppliers payments in the safe";
            this.SavePurchasesAndSuppliersSafe.Properties.OnText = "Save purchases and suppliers payments in the safe";
            this.SavePurchasesAndSuppliersSafe.Size = new System.Drawing.Size(436, 24);
            this.SavePurchasesAndSuppliersSafe.TabIndex = 10;
            // 
            // SaveExpenssesSafe
            // 
            this.SaveExpenssesSafe.Location = new System.Drawing.Point(20, 304);
            this.SaveExpenssesSafe.Name = "SaveExpenssesSafe";
            this.SaveExpenssesSafe.Properties.OffText = "Save expenses in the safe";
            this.SaveExpenssesSafe.Properties.OnText = "Save expenses in the safe";
            this.SaveExpenssesSafe.Size = new System.Drawing.Size(436, 24);
            this.SaveExpenssesSafe.TabIndex = 11;
            // 
            // SaveUserSafe
            // 
            this.SaveUserSafe.Location = new System.Drawing.Point(20, 333);
            this.SaveUserSafe.Name = "SaveUserSafe";
            this.SaveUserSafe.Properties.OffText = "Save in the user's safe";
            this.SaveUserSafe.Properties.OnText = "Save in the user's safe";
            this.SaveUserSafe.Size = new System.Drawing.Size(436, 24);
            this.SaveUserSafe.TabIndex = 12;
            // 
            // gBarcode
            // 
            this.gBarcode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gBarcode.Controls.Add(this.gw_barcode_start);
            this.gBarcode.Controls.Add(this.gw_product_start);
            this.gBarcode.Controls.Add(this.gw_weight_start);
            this.gBarcode.Controls.Add(this.glogo_size);
            this.gBarcode.Controls.Add(this.gstamp_location_horizontal);
            this.gBarcode.Controls.Add(this.gstamp_location_vertical);
            this.gBarcode.Controls.Add(this.gstamp_size_length);
            this.gBarcode.Controls.Add(this.gstamp_size_width);
            this.gBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBarcode.Location = new System.Drawing.Point(0, 0);
            this.gBarcode.Name = "gBarcode";
            this.gBarcode.ShowCaption = false;
            this.gBarcode.Size = new System.Drawing.Size(843, 413);
            this.gBarcode.TabIndex = 0;
            // 
            // gw_barcode_start
            // 
            this.gw_barcode_start.Controls.Add(this.w_barcode_start);
            this.gw_barcode_start.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gw_barcode_start.Location = new System.Drawing.Point(20, 15);
            this.gw_barcode_start.Name = "gw_barcode_start";
            this.gw_barcode_start.Size = new System.Drawing.Size(345, 47);
            this.gw_barcode_start.TabIndex = 1;
            this.gw_barcode_start.Text = "Weight barcode starts with";
            // 
            // w_barcode_start
            // 
            this.w_barcode_start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.w_barcode_start.Location = new System.Drawing.Point(2, 27);
            this.w_barcode_start.Name = "w_barcode_start";
            this.w_barcode_start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.w_barcode_start.Size = new System.Drawing.Size(341, 22);
            this.w_barcode_start.TabIndex = 0;
            // 
            // gw_product_start
            // 
            this.gw_product_start.Controls.Add(this.w_product_start);
            this.gw_product_start.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gw_product_start.Location = new System.Drawing.Point(20, 67);
            this.gw_product_start.Name = "gw_product_start";
            this.gw_product_start.Size = new System.Drawing.Size(345, 47);
            this.gw_product_start.TabIndex = 2;
            this.gw_product_start.Text = "Product code starts at";
            // 
            // w_product_start
            // 
            this.w_product_start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.w_product_start.Location = new System.Drawing.Point(2, 27);
            this.w_product_start.Name = "w_product_start";
            this.w_product_start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.w_product_start.Properties.IsFloatValue = false;
            this.w_product_start.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.w_product_start.Size = new System.Drawing.Size(341, 22);
            this.w_product_start.TabIndex = 0;
            // 
            // gw_weight_start
            // 
            this.gw_weight_start.Controls.Add(this.w_weight_start);
            this.gw_weight_start.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gw_weight_start.Location = new System.Drawing.Point(20, 119);
            this.gw_weight_start.Name = "gw_weight_start";
            this.gw_weight_start.Size = new System.Drawing.Size(345, 47);
            this.gw_weight_start.TabIndex = 3;
            this.gw_weight_start.Text = "Weight starts at";
            // 
            // w_weight_start
            // 
            this.w_weight_start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.w_weight_start.Location = new System.Drawing.Point(2, 27);
            this.w_weight_start.Name = "w_weight_start";
            this.w_weight_start.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.w_weight_start.Properties.IsFloatValue = false;
            this.w_weight_start.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.w_weight_start.Size = new System.Drawing.Size(341, 22);
            this.w_weight_start.TabIndex = 0;
            // 
            // glogo_size
            // 
            this.glogo_size.Controls.Add(this.logo_size);
            this.glogo_size.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.glogo_size.Location = new System.Drawing.Point(410, 15);
            this.glogo_size.Name = "glogo_size";
            this.glogo_size.Size = new System.Drawing.Size(345, 47);
            this.glogo_size.TabIndex = 4;
            this.glogo_size.Text = "Logo size";
            // 
            // logo_size
            // 
            this.logo_size.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logo_size.Location = new System.Drawing.Point(2, 27);
            this.logo_size.Name = "logo_size";
            this.logo_size.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logo_size.Properties.Items.AddRange(new object[] {
            "Small",
            "Medium",
            "Large",
            "Original size"});
            this.logo_size.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.logo_size.Size = new System.Drawing.Size(341, 22);
            this.logo_size.TabIndex = 0;
            // 
            // gstamp_location_horizontal
            // 
            this.gstamp_location_horizontal.Controls.Add(this.stamp_location_horizontal);
            this.gstamp_location_horizontal.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gstamp_location_horizontal.Location = new System.Drawing.Point(410, 67);
            this.gstamp_location_horizontal.Name = "gstamp_location_horizontal";
            this.gstamp_location_horizontal.Size = new System.Drawing.Size(345, 47);
            this.gstamp_location_horizontal.TabIndex = 5;
            this.gstamp_location_horizontal.Text = "Stamp horizontal position";
            // 
            // stamp_location_horizontal
            // 
            this.stamp_location_horizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stamp_location_horizontal.Location = new System.Drawing.Point(2, 27);
            this.stamp_location_horizontal.Name = "stamp_location_horizontal";
            this.stamp_location_horizontal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stamp_location_horizontal.Properties.IsFloatValue = false;
            this.stamp_location_horizontal.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.stamp_location_horizontal.Size = new System.Drawing.Size(341, 22);
            this.stamp_location_horizontal.TabIndex = 0;
            // 
            // gstamp_location_vertical
            // 
            this.gstamp_location_vertical.Controls.Add(this.stamp_location_vertical);
            this.gstamp_location_vertical.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gstamp_location_vertical.Location = new System.Drawing.Point(410, 119);
            this.gstamp_location_vertical.Name = "gstamp_location_vertical";
            this.gstamp_location_vertical.Size = new System.Drawing.Size(345, 47);
            this.gstamp_location_vertical.TabIndex = 6;
            this.gstamp_location_vertical.Text = "Stamp vertical position";
            // 
            // stamp_location_vertical
            // 
            this.stamp_location_vertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stamp_location_vertical.Location = new System.Drawing.Point(2, 27);
            this.stamp_location_vertical.Name = "stamp_location_vertical";
            this.stamp_location_vertical.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stamp_location_vertical.Properties.IsFloatValue = false;
            this.stamp_location_vertical.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.stamp_location_vertical.Size = new System.Drawing.Size(341, 22);
            this.stamp_location_vertical.TabIndex = 0;
            // 
            // gstamp_size_length
            // 
            this.gstamp_size_length.Controls.Add(this.stamp_size_length);
            this.gstamp_size_length.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gstamp_size_length.Location = new System.Drawing.Point(410, 171);
            this.gstamp_size_length.Name = "gstamp_size_length";
            this.gstamp_size_length.Size = new System.Drawing.Size(345, 47);
            this.gstamp_size_length.TabIndex = 7;
            this.gstamp_size_length.Text = "Stamp length";
            // 
            // stamp_size_length
            // 
            this.stamp_size_length.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stamp_size_length.Location = new System.Drawing.Point(2, 27);
            this.stamp_size_length.Name = "stamp_size_length";
            this.stamp_size_length.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stamp_size_length.Properties.IsFloatValue = false;
            this.stamp_size_length.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.stamp_size_length.Size = new System.Drawing.Size(341, 22);
            this.stamp_size_length.TabIndex = 0;
            // 
            // gstamp_size_width
            // 
            this.gstamp_size_width.Controls.Add(this.stamp_size_width);
            this.gstamp_size_width.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gstamp_size_width.Location = new System.Drawing.Point(410, 223);
            this.gstamp_size_width.Name = "gstamp_size_width";
            this.gstamp_size_width.Size = new System.Drawing.Size(345, 47);
            this.gstamp_size_width.TabIndex = 8;
            this.gstamp_size_width.Text = "Stamp width";
            // 
            // stamp_size_width
            // 
            this.stamp_size_width.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stamp_size_width.Location = new System.Drawing.Point(2, 27);
            this.stamp_size_width.Name = "stamp_size_width";
            this.stamp_size_width.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stamp_size_width.Properties.IsFloatValue = false;
            this.stamp_size_width.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.stamp_size_width.Size = new System.Drawing.Size(341, 22);
            this.stamp_size_width.TabIndex = 0;
            // 
            // MainTab
            // 
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.Location = new System.Drawing.Point(0, 0);
            this.MainTab.Name = "MainTab";
            this.MainTab.SelectedTabPage = this.tabStore;
            this.MainTab.Size = new System.Drawing.Size(845, 446);
            this.MainTab.TabIndex = 23;
            this.MainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStore,
            this.tabOptions,
            this.tabBarcode});
            // 
            // tabStore
            // 
            this.tabStore.Controls.Add(this.gStore);
            this.tabStore.Name = "tabStore";
            this.tabStore.Size = new System.Drawing.Size(843, 413);
            this.tabStore.Text = "Store";
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.gOptions);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Size = new System.Drawing.Size(843, 413);
            this.tabOptions.Text = "Options";
            // 
            // tabBarcode
            // 
            this.tabBarcode.Controls.Add(this.gBarcode);
            this.tabBarcode.Name = "tabBarcode";
            this.tabBarcode.Size = new System.Drawing.Size(843, 413);
            this.tabBarcode.Text = "Weight barcode and logo";
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cSave.Location = new System.Drawing.Point(315, 5);
            this.cSave.Name = "cSave";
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
            this.cReturn.Location = new System.Drawing.Point(431, 5);
            this.cReturn.Name = "cReturn";
            this.cReturn.Size = new System.Drawing.Size(100, 41);
            this.cReturn.TabIndex = 235;
            this.cReturn.TabStop = false;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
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
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 497);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.gSave);
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.gStore.ResumeLayout(false);
            this.gstore_name.ResumeLayout(false);
            this.gaddress.ResumeLayout(false);
            this.gmobile.ResumeLayout(false);
            this.gtaxno.ResumeLayout(false);
            this.gregno.ResumeLayout(false);
            this.gcountry.ResumeLayout(false);
            this.gcurrency_id.ResumeLayout(false);
            this.gcurrency_parts.ResumeLayout(false);
            this.gpurchase_warehouse.ResumeLayout(false);
            this.gnotify_expiry.ResumeLayout(false);
            this.gnotify_safty_stock.ResumeLayout(false);
            this.tabStore.ResumeLayout(false);
            this.gOptions.ResumeLayout(false);
            this.tabOptions.ResumeLayout(false);
            this.gBarcode.ResumeLayout(false);
            this.gw_barcode_start.ResumeLayout(false);
            this.gw_product_start.ResumeLayout(false);
            this.gw_weight_start.ResumeLayout(false);
            this.glogo_size.ResumeLayout(false);
            this.gstamp_location_horizontal.ResumeLayout(false);
            this.gstamp_location_vertical.ResumeLayout(false);
            this.gstamp_size_length.ResumeLayout(false);
            this.gstamp_size_width.ResumeLayout(false);
            this.tabBarcode.ResumeLayout(false);
            this.MainTab.ResumeLayout(false);
            this.gSave.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.GroupControl gStore;
        private DevExpress.XtraEditors.GroupControl gstore_name;
        private DevExpress.XtraEditors.TextEdit store_name;
        private DevExpress.XtraEditors.GroupControl gaddress;
        private DevExpress.XtraEditors.TextEdit address;
        private DevExpress.XtraEditors.GroupControl gmobile;
        private DevExpress.XtraEditors.TextEdit mobile;
        private DevExpress.XtraEditors.GroupControl gtaxno;
        private DevExpress.XtraEditors.TextEdit taxno;
        private DevExpress.XtraEditors.GroupControl gregno;
        private DevExpress.XtraEditors.TextEdit regno;
        private DevExpress.XtraEditors.GroupControl gcountry;
        private DevExpress.XtraEditors.RadioGroup country;
        private DevExpress.XtraEditors.GroupControl gcurrency_id;
        private DevExpress.XtraEditors.LookUpEdit currency_id;
        private DevExpress.XtraEditors.GroupControl gcurrency_parts;
        private DevExpress.XtraEditors.SpinEdit currency_parts;
        private DevExpress.XtraEditors.GroupControl gpurchase_warehouse;
        private DevExpress.XtraEditors.LookUpEdit purchase_warehouse;
        private DevExpress.XtraEditors.GroupControl gnotify_expiry;
        private DevExpress.XtraEditors.SpinEdit notify_expiry;
        private DevExpress.XtraEditors.GroupControl gnotify_safty_stock;
        private DevExpress.XtraEditors.SpinEdit notify_safty_stock;
        private DevExpress.XtraTab.XtraTabPage tabStore;
        private DevExpress.XtraEditors.GroupControl gOptions;
        private DevExpress.XtraEditors.ToggleSwitch product_price_includes_tax;
        private DevExpress.XtraEditors.ToggleSwitch evaluate_currency;
        private DevExpress.XtraEditors.ToggleSwitch change_purchase_price_units;
        private DevExpress.XtraEditors.ToggleSwitch change_sales_price_units;
        private DevExpress.XtraEditors.ToggleSwitch total_affect_qty;
        private DevExpress.XtraEditors.ToggleSwitch show_qty_sales_search;
        private DevExpress.XtraEditors.ToggleSwitch synchronize_invoices;
        private DevExpress.XtraEditors.ToggleSwitch print_Issue_voucher;
        private DevExpress.XtraEditors.ToggleSwitch SaveSalesAndCustomerSafe;
        private DevExpress.XtraEditors.ToggleSwitch SavePurchasesAndSuppliersSafe;
        private DevExpress.XtraEditors.ToggleSwitch SaveExpenssesSafe;
        private DevExpress.XtraEditors.ToggleSwitch SaveUserSafe;
        private DevExpress.XtraTab.XtraTabPage tabOptions;
        private DevExpress.XtraEditors.GroupControl gBarcode;
        private DevExpress.XtraEditors.GroupControl gw_barcode_start;
        private DevExpress.XtraEditors.TextEdit w_barcode_start;
        private DevExpress.XtraEditors.GroupControl gw_product_start;
        private DevExpress.XtraEditors.SpinEdit w_product_start;
        private DevExpress.XtraEditors.GroupControl gw_weight_start;
        private DevExpress.XtraEditors.SpinEdit w_weight_start;
        private DevExpress.XtraEditors.GroupControl glogo_size;
        private DevExpress.XtraEditors.ComboBoxEdit logo_size;
        private DevExpress.XtraEditors.GroupControl gstamp_location_horizontal;
        private DevExpress.XtraEditors.SpinEdit stamp_location_horizontal;
        private DevExpress.XtraEditors.GroupControl gstamp_location_vertical;
        private DevExpress.XtraEditors.SpinEdit stamp_location_vertical;
        private DevExpress.XtraEditors.GroupControl gstamp_size_length;
        private DevExpress.XtraEditors.SpinEdit stamp_size_length;
        private DevExpress.XtraEditors.GroupControl gstamp_size_width;
        private DevExpress.XtraEditors.SpinEdit stamp_size_width;
        private DevExpress.XtraTab.XtraTabPage tabBarcode;
        private DevExpress.XtraTab.XtraTabControl MainTab;
        private DevExpress.XtraEditors.GroupControl gSave;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
