namespace EvsaNex
{
    partial class frmUserSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserSettings));
            this.gGeneral = new DevExpress.XtraEditors.GroupControl();
            this.allow_edit_invoiceno = new DevExpress.XtraEditors.ToggleSwitch();
            this.close_sounds = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_help_messages = new DevExpress.XtraEditors.ToggleSwitch();
            this.gproduct_font_size_POS = new DevExpress.XtraEditors.GroupControl();
            this.product_font_size_POS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gimg_size_POS = new DevExpress.XtraEditors.GroupControl();
            this.img_size_POS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.show_imgs_POS = new DevExpress.XtraEditors.ToggleSwitch();
            this.add_balance_from_POS = new DevExpress.XtraEditors.ToggleSwitch();
            this.display_amount_paid = new DevExpress.XtraEditors.ToggleSwitch();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            this.MainTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.tabSales = new DevExpress.XtraTab.XtraTabPage();
            this.gSales = new DevExpress.XtraEditors.GroupControl();
            this.allow_gift = new DevExpress.XtraEditors.ToggleSwitch();
            this.allow_quick_sales = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_instock_only = new DevExpress.XtraEditors.ToggleSwitch();
            this.show_cost_on_sale = new DevExpress.XtraEditors.ToggleSwitch();
            this.prevent_sales_below_cost = new DevExpress.XtraEditors.ToggleSwitch();
            this.allow_edit_sales_date = new DevExpress.XtraEditors.ToggleSwitch();
            this.prevent_sale_stock_out = new DevExpress.XtraEditors.ToggleSwitch();
            this.product_duplicate = new DevExpress.XtraEditors.ToggleSwitch();
            this.allow_forward_sales = new DevExpress.XtraEditors.ToggleSwitch();
            this.prevent_quotations = new DevExpress.XtraEditors.ToggleSwitch();
            this.prevent_edit_sale_price = new DevExpress.XtraEditors.ToggleSwitch();
            this.warn_shortage_stock = new DevExpress.XtraEditors.ToggleSwitch();
            this.tabStores = new DevExpress.XtraTab.XtraTabPage();
            this.gWarehouse = new DevExpress.XtraEditors.GroupControl();
            this.GC2 = new DevExpress.XtraGrid.GridControl();
            this.GV2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gBranches = new DevExpress.XtraEditors.GroupControl();
            this.GC3 = new DevExpress.XtraGrid.GridControl();
            this.GV3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gSave = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).BeginInit();
            this.gGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allow_edit_invoiceno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.close_sounds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_help_messages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gproduct_font_size_POS)).BeginInit();
            this.gproduct_font_size_POS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.product_font_size_POS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gimg_size_POS)).BeginInit();
            this.gimg_size_POS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_size_POS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_imgs_POS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.add_balance_from_POS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.display_amount_paid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).BeginInit();
            this.MainTab.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gSales)).BeginInit();
            this.gSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allow_gift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allow_quick_sales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_instock_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_cost_on_sale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_sales_below_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allow_edit_sales_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_sale_stock_out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_duplicate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allow_forward_sales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_quotations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_edit_sale_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warn_shortage_stock.Properties)).BeginInit();
            this.tabStores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gWarehouse)).BeginInit();
            this.gWarehouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBranches)).BeginInit();
            this.gBranches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gSave)).BeginInit();
            this.gSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // gGeneral
            // 
            this.gGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gGeneral.Controls.Add(this.allow_edit_invoiceno);
            this.gGeneral.Controls.Add(this.close_sounds);
            this.gGeneral.Controls.Add(this.show_help_messages);
            this.gGeneral.Controls.Add(this.gproduct_font_size_POS);
            this.gGeneral.Controls.Add(this.gimg_size_POS);
            this.gGeneral.Controls.Add(this.show_imgs_POS);
            this.gGeneral.Controls.Add(this.add_balance_from_POS);
            this.gGeneral.Controls.Add(this.display_amount_paid);
            this.gGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gGeneral.Location = new System.Drawing.Point(0, 0);
            this.gGeneral.Name = "gGeneral";
            this.gGeneral.ShowCaption = false;
            this.gGeneral.Size = new System.Drawing.Size(843, 358);
            this.gGeneral.TabIndex = 0;
            // 
            // allow_edit_invoiceno
            // 
            this.allow_edit_invoiceno.EditValue = true;
            this.allow_edit_invoiceno.Location = new System.Drawing.Point(18, 91);
            this.allow_edit_invoiceno.Name = "allow_edit_invoiceno";
            this.allow_edit_invoiceno.Properties.OffText = "Allow modification of invoice number";
            this.allow_edit_invoiceno.Properties.OnText = "Allow modification of invoice number";
            this.allow_edit_invoiceno.Size = new System.Drawing.Size(458, 24);
            this.allow_edit_invoiceno.TabIndex = 265;
            // 
            // close_sounds
            // 
            this.close_sounds.EditValue = true;
            this.close_sounds.Location = new System.Drawing.Point(18, 249);
            this.close_sounds.Name = "close_sounds";
            this.close_sounds.Properties.OffText = "Close sounds";
            this.close_sounds.Properties.OnText = "Close sounds";
            this.close_sounds.Size = new System.Drawing.Size(460, 24);
            this.close_sounds.TabIndex = 264;
            // 
            // show_help_messages
            // 
            this.show_help_messages.EditValue = true;
            this.show_help_messages.Location = new System.Drawing.Point(18, 222);
            this.show_help_messages.Name = "show_help_messages";
            this.show_help_messages.Properties.OffText = "Show help messages";
            this.show_help_messages.Properties.OnText = "Show help messages";
            this.show_help_messages.Size = new System.Drawing.Size(297, 24);
            this.show_help_messages.TabIndex = 263;
            // 
            // gproduct_font_size_POS
            // 
            this.gproduct_font_size_POS.Controls.Add(this.product_font_size_POS);
            this.gproduct_font_size_POS.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gproduct_font_size_POS.Location = new System.Drawing.Point(18, 170);
            this.gproduct_font_size_POS.Name = "gproduct_font_size_POS";
            this.gproduct_font_size_POS.Size = new System.Drawing.Size(297, 47);
            this.gproduct_font_size_POS.TabIndex = 262;
            this.gproduct_font_size_POS.Text = "Product font size in the view list";
            // 
            // product_font_size_POS
            // 
            this.product_font_size_POS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_font_size_POS.EditValue = "6";
            this.product_font_size_POS.Location = new System.Drawing.Point(2, 27);
            this.product_font_size_POS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.product_font_size_POS.Name = "product_font_size_POS";
            this.product_font_size_POS.Properties.AllowFocused = false;
            this.product_font_size_POS.Properties.AutoHeight = false;
            this.product_font_size_POS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.product_font_size_POS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.product_font_size_POS.Properties.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20"});
            this.product_font_size_POS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.product_font_size_POS.Size = new System.Drawing.Size(293, 18);
            this.product_font_size_POS.TabIndex = 0;
            // 
            // gimg_size_POS
            // 
            this.gimg_size_POS.Controls.Add(this.img_size_POS);
            this.gimg_size_POS.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.gimg_size_POS.Location = new System.Drawing.Point(18, 118);
            this.gimg_size_POS.Name = "gimg_size_POS";
            this.gimg_size_POS.Size = new System.Drawing.Size(297, 47);
            this.gimg_size_POS.TabIndex = 261;
            this.gimg_size_POS.Text = "Product image size in the view list";
            // 
            // img_size_POS
            // 
            this.img_size_POS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.img_size_POS.EditValue = "48";
            this.img_size_POS.Location = new System.Drawing.Point(2, 27);
            this.img_size_POS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.img_size_POS.Name = "img_size_POS";
            this.img_size_POS.Properties.AllowFocused = false;
            this.img_size_POS.Properties.AutoHeight = false;
            this.img_size_POS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.img_size_POS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.img_size_POS.Properties.Items.AddRange(new object[] {
            "16",
            "32",
            "48",
            "64",
            "80",
            "96",
            "112"});
            this.img_size_POS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.img_size_POS.Size = new System.Drawing.Size(293, 18);
            this.img_size_POS.TabIndex = 0;
            // 
            // show_imgs_POS
            // 
            this.show_imgs_POS.EditValue = true;
            this.show_imgs_POS.Location = new System.Drawing.Point(18, 64);
            this.show_imgs_POS.Name = "show_imgs_POS";
            this.show_imgs_POS.Properties.OffText = "Show the product image on the buy-sell screen";
            this.show_imgs_POS.Properties.OnText = "Show the product image on the buy-sell screen";
            this.show_imgs_POS.Size = new System.Drawing.Size(460, 24);
            this.show_imgs_POS.TabIndex = 260;
            // 
            // add_balance_from_POS
            // 
            this.add_balance_from_POS.EditValue = true;
            this.add_balance_from_POS.Location = new System.Drawing.Point(18, 37);
            this.add_balance_from_POS.Name = "add_balance_from_POS";
            this.add_balance_from_POS.Properties.OffText = "Allow adding to balance from the sales and purchases screen";
            this.add_balance_from_POS.Properties.OnText = "Allow adding to balance from the sales and purchases screen";
            this.add_balance_from_POS.Size = new System.Drawing.Size(460, 24);
            this.add_balance_from_POS.TabIndex = 254;
            // 
            // display_amount_paid
            // 
            this.display_amount_paid.EditValue = true;
            this.display_amount_paid.Location = new System.Drawing.Point(18, 9);
            this.display_amount_paid.Name = "display_amount_paid";
            this.display_amount_paid.Properties.OffText = "Automatically display the amount paid on the buy-sell screen";
            this.display_amount_paid.Properties.OnText = "Automatically display the amount paid on the buy-sell screen";
            this.display_amount_paid.Size = new System.Drawing.Size(460, 24);
            this.display_amount_paid.TabIndex = 253;
            // 
            // cSave
            // 
            this.cSave.AllowFocus = false;
            this.cSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cSave.Appearance.Options.UseTextOptions = true;
            this.cSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.cReturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cReturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            this.MainTab.Size = new System.Drawing.Size(845, 391);
            this.MainTab.TabIndex = 23;
            this.MainTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabSales,
            this.tabStores,
            this.xtraTabPage1});
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.gGeneral);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(843, 358);
            this.tabGeneral.Text = "General";
            // 
            // tabSales
            // 
            this.tabSales.Controls.Add(this.gSales);
            this.tabSales.Name = "tabSales";
            this.tabSales.Size = new System.Drawing.Size(843, 358);
            this.tabSales.Text = "Sales";
            // 
            // gSales
            // 
            this.gSales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gSales.Controls.Add(this.allow_gift);
            this.gSales.Controls.Add(this.allow_quick_sales);
            this.gSales.Controls.Add(this.show_instock_only);
            this.gSales.Controls.Add(this.show_cost_on_sale);
            this.gSales.Controls.Add(this.prevent_sales_below_cost);
            this.gSales.Controls.Add(this.allow_edit_sales_date);
            this.gSales.Controls.Add(this.prevent_sale_stock_out);
            this.gSales.Controls.Add(this.product_duplicate);
            this.gSales.Controls.Add(this.allow_forward_sales);
            this.gSales.Controls.Add(this.prevent_quotations);
            this.gSales.Controls.Add(this.prevent_edit_sale_price);
            this.gSales.Controls.Add(this.warn_shortage_stock);
            this.gSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSales.Location = new System.Drawing.Point(0, 0);
            this.gSales.Name = "gSales";
            this.gSales.ShowCaption = false;
            this.gSales.Size = new System.Drawing.Size(843, 358);
            this.gSales.TabIndex = 24;
            // 
            // allow_gift
            // 
            this.allow_gift.EditValue = true;
            this.allow_gift.Location = new System.Drawing.Point(18, 254);
            this.allow_gift.Name = "allow_gift";
            this.allow_gift.Properties.OffText = "Allow add gift";
            this.allow_gift.Properties.OnText = "Allow add gift";
            this.allow_gift.Size = new System.Drawing.Size(458, 24);
            this.allow_gift.TabIndex = 258;
            // 
            // allow_quick_sales
            // 
            this.allow_quick_sales.EditValue = true;
            this.allow_quick_sales.Location = new System.Drawing.Point(18, 309);
            this.allow_quick_sales.Name = "allow_quick_sales";
            this.allow_quick_sales.Properties.OffText = "Allow quick selling";
            this.allow_quick_sales.Properties.OnText = "Allow quick selling";
            this.allow_quick_sales.Size = new System.Drawing.Size(458, 24);
            this.allow_quick_sales.TabIndex = 257;
            // 
            // show_instock_only
            // 
            this.show_instock_only.EditValue = true;
            this.show_instock_only.Location = new System.Drawing.Point(18, 281);
            this.show_instock_only.Name = "show_instock_only";
            this.show_instock_only.Properties.OffText = "Show only products remaining in stock";
            this.show_instock_only.Properties.OnText = "Show only products remaining in stock";
            this.show_instock_only.Size = new System.Drawing.Size(458, 24);
            this.show_instock_only.TabIndex = 254;
            // 
            // show_cost_on_sale
            // 
            this.show_cost_on_sale.EditValue = true;
            this.show_cost_on_sale.Location = new System.Drawing.Point(18, 173);
            this.show_cost_on_sale.Name = "show_cost_on_sale";
            this.show_cost_on_sale.Properties.OffText = "Show the cost price on the sale screen";
            this.show_cost_on_sale.Properties.OnText = "Show the cost price on the sale screen";
            this.show_cost_on_sale.Size = new System.Drawing.Size(458, 24);
            this.show_cost_on_sale.TabIndex = 250;
            // 
            // prevent_sales_below_cost
            // 
            this.prevent_sales_below_cost.EditValue = true;
            this.prevent_sales_below_cost.Location = new System.Drawing.Point(18, 200);
            this.prevent_sales_below_cost.Name = "prevent_sales_below_cost";
            this.prevent_sales_below_cost.Properties.OffText = "Do not allow sales below cost";
            this.prevent_sales_below_cost.Properties.OnText = "Do not allow sales below cost";
            this.prevent_sales_below_cost.Size = new System.Drawing.Size(458, 24);
            this.prevent_sales_below_cost.TabIndex = 249;
            // 
            // allow_edit_sales_date
            // 
            this.allow_edit_sales_date.EditValue = true;
            this.allow_edit_sales_date.Location = new System.Drawing.Point(18, 227);
            this.allow_edit_sales_date.Name = "allow_edit_sales_date";
            this.allow_edit_sales_date.Properties.OffText = "Allow modification of sale date";
            this.allow_edit_sales_date.Properties.OnText = "Allow modification of sale date";
            this.allow_edit_sales_date.Size = new System.Drawing.Size(458, 24);
            this.allow_edit_sales_date.TabIndex = 248;
            // 
            // prevent_sale_stock_out
            // 
            this.prevent_sale_stock_out.EditValue = true;
            this.prevent_sale_stock_out.Location = new System.Drawing.Point(18, 37);
            this.prevent_sale_stock_out.Name = "prevent_sale_stock_out";
            this.prevent_sale_stock_out.Properties.OffText = "Preventing sales if stock runs out";
            this.prevent_sale_stock_out.Properties.OnText = "Preventing sales if stock runs out";
            this.prevent_sale_stock_out.Size = new System.Drawing.Size(458, 24);
            this.prevent_sale_stock_out.TabIndex = 246;
            // 
            // product_duplicate
            // 
            this.product_duplicate.EditValue = true;
            this.product_duplicate.Location = new System.Drawing.Point(18, 64);
            this.product_duplicate.Name = "product_duplicate";
            this.product_duplicate.Properties.OffText = "Allow product duplication during sale";
            this.product_duplicate.Properties.OnText = "Allow product duplication during sale";
            this.product_duplicate.Size = new System.Drawing.Size(458, 24);
            this.product_duplicate.TabIndex = 245;
            // 
            // allow_forward_sales
            // 
            this.allow_forward_sales.EditValue = true;
            this.allow_forward_sales.Location = new System.Drawing.Point(18, 91);
            this.allow_forward_sales.Name = "allow_forward_sales";
            this.allow_forward_sales.Properties.OffText = "Allowing forward sales";
            this.allow_forward_sales.Properties.OnText = "Allowing forward sales";
            this.allow_forward_sales.Size = new System.Drawing.Size(458, 24);
            this.allow_forward_sales.TabIndex = 244;
            // 
            // prevent_quotations
            // 
            this.prevent_quotations.EditValue = true;
            this.prevent_quotations.Location = new System.Drawing.Point(18, 118);
            this.prevent_quotations.Name = "prevent_quotations";
            this.prevent_quotations.Properties.OffText = "Do not allow quotation";
            this.prevent_quotations.Properties.OnText = "Do not allow quotation";
            this.prevent_quotations.Size = new System.Drawing.Size(458, 24);
            this.prevent_quotations.TabIndex = 243;
            // 
            // prevent_edit_sale_price
            // 
            this.prevent_edit_sale_price.EditValue = true;
            this.prevent_edit_sale_price.Location = new System.Drawing.Point(18, 145);
            this.prevent_edit_sale_price.Name = "prevent_edit_sale_price";
            this.prevent_edit_sale_price.Properties.OffText = "Do not allow price modification in sales";
            this.prevent_edit_sale_price.Properties.OnText = "Do not allow price modification in sales";
            this.prevent_edit_sale_price.Size = new System.Drawing.Size(458, 24);
            this.prevent_edit_sale_price.TabIndex = 242;
            // 
            // warn_shortage_stock
            // 
            this.warn_shortage_stock.EditValue = true;
            this.warn_shortage_stock.Location = new System.Drawing.Point(18, 9);
            this.warn_shortage_stock.Name = "warn_shortage_stock";
            this.warn_shortage_stock.Properties.OffText = "Warning if there is a shortage of stock";
            this.warn_shortage_stock.Properties.OnText = "Warning if there is a shortage of stock";
            this.warn_shortage_stock.Size = new System.Drawing.Size(458, 24);
            this.warn_shortage_stock.TabIndex = 241;
            // 
            // tabStores
            // 
            this.tabStores.Controls.Add(this.gWarehouse);
            this.tabStores.Name = "tabStores";
            this.tabStores.Size = new System.Drawing.Size(843, 358);
            this.tabStores.Text = "Warehouse";
            // 
            // gWarehouse
            // 
            this.gWarehouse.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gWarehouse.Controls.Add(this.GC2);
            this.gWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gWarehouse.Location = new System.Drawing.Point(0, 0);
            this.gWarehouse.Name = "gWarehouse";
            this.gWarehouse.ShowCaption = false;
            this.gWarehouse.Size = new System.Drawing.Size(843, 358);
            this.gWarehouse.TabIndex = 1;
            // 
            // GC2
            // 
            this.GC2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC2.Location = new System.Drawing.Point(10, 7);
            this.GC2.MainView = this.GV2;
            this.GC2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC2.Name = "GC2";
            this.GC2.Size = new System.Drawing.Size(345, 346);
            this.GC2.TabIndex = 242;
            this.GC2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV2});
            // 
            // GV2
            // 
            this.GV2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV2.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.GV2.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.GV2.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.GV2.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.GV2.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.GV2.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV2.AppearancePrint.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.GV2.AppearancePrint.Row.Options.UseFont = true;
            this.GV2.DetailHeight = 458;
            this.GV2.GridControl = this.GC2;
            this.GV2.Name = "GV2";
            this.GV2.OptionsBehavior.Editable = false;
            this.GV2.OptionsBehavior.ReadOnly = true;
            this.GV2.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV2.OptionsSelection.CheckBoxSelectorField = "CanView";
            this.GV2.OptionsSelection.MultiSelect = true;
            this.GV2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GV2.OptionsView.ShowGroupPanel = false;
            this.GV2.OptionsView.ShowIndicator = false;
            this.GV2.OptionsView.ShowViewCaption = true;
            this.GV2.RowHeight = 34;
            this.GV2.ViewCaption = "Warehouse privileges";
            this.GV2.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GV2_RowCellClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gBranches);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(843, 358);
            this.xtraTabPage1.Text = "Branches";
            // 
            // gBranches
            // 
            this.gBranches.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gBranches.Controls.Add(this.GC3);
            this.gBranches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBranches.Location = new System.Drawing.Point(0, 0);
            this.gBranches.Name = "gBranches";
            this.gBranches.ShowCaption = false;
            this.gBranches.Size = new System.Drawing.Size(843, 358);
            this.gBranches.TabIndex = 2;
            // 
            // GC3
            // 
            this.GC3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(276, 1125, 276, 1125);
            this.GC3.Location = new System.Drawing.Point(10, 7);
            this.GC3.MainView = this.GV3;
            this.GC3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GC3.Name = "GC3";
            this.GC3.Size = new System.Drawing.Size(345, 346);
            this.GC3.TabIndex = 242;
            this.GC3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV3});
            // 
            // GV3
            // 
            this.GV3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV3.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.GV3.AppearancePrint.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.GV3.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.GV3.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.GV3.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.GV3.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV3.AppearancePrint.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.GV3.AppearancePrint.Row.Options.UseFont = true;
            this.GV3.DetailHeight = 458;
            this.GV3.GridControl = this.GC3;
            this.GV3.Name = "GV3";
            this.GV3.OptionsBehavior.Editable = false;
            this.GV3.OptionsBehavior.ReadOnly = true;
            this.GV3.OptionsEditForm.PopupEditFormWidth = 711;
            this.GV3.OptionsSelection.CheckBoxSelectorField = "CanView";
            this.GV3.OptionsSelection.MultiSelect = true;
            this.GV3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.GV3.OptionsView.ShowGroupPanel = false;
            this.GV3.OptionsView.ShowIndicator = false;
            this.GV3.OptionsView.ShowViewCaption = true;
            this.GV3.RowHeight = 34;
            this.GV3.ViewCaption = "Branches privileges";
            // 
            // gSave
            // 
            this.gSave.Controls.Add(this.cSave);
            this.gSave.Controls.Add(this.cReturn);
            this.gSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gSave.Location = new System.Drawing.Point(0, 391);
            this.gSave.Name = "gSave";
            this.gSave.ShowCaption = false;
            this.gSave.Size = new System.Drawing.Size(845, 51);
            this.gSave.TabIndex = 24;
            this.gSave.Text = "groupControl1";
            // 
            // frmUserSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 442);
            this.Controls.Add(this.MainTab);
            this.Controls.Add(this.gSave);
            this.IconOptions.Image = global::EvsaNex.Properties.Resources.icons8_setting_32__1_;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmUserSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditPrices_FormClosing);
            this.Load += new System.EventHandler(this.frmEditPrices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gGeneral)).EndInit();
            this.gGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allow_edit_invoiceno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.close_sounds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_help_messages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gproduct_font_size_POS)).EndInit();
            this.gproduct_font_size_POS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.product_font_size_POS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gimg_size_POS)).EndInit();
            this.gimg_size_POS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.img_size_POS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_imgs_POS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.add_balance_from_POS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.display_amount_paid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).EndInit();
            this.MainTab.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gSales)).EndInit();
            this.gSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allow_gift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allow_quick_sales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_instock_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.show_cost_on_sale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_sales_below_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allow_edit_sales_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_sale_stock_out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_duplicate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allow_forward_sales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_quotations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevent_edit_sale_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warn_shortage_stock.Properties)).EndInit();
            this.tabStores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gWarehouse)).EndInit();
            this.gWarehouse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV2)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gBranches)).EndInit();
            this.gBranches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV3)).EndInit();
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
        private DevExpress.XtraEditors.ToggleSwitch prevent_sale_stock_out;
        private DevExpress.XtraEditors.ToggleSwitch product_duplicate;
        private DevExpress.XtraEditors.ToggleSwitch allow_forward_sales;
        private DevExpress.XtraEditors.ToggleSwitch prevent_quotations;
        private DevExpress.XtraEditors.ToggleSwitch prevent_edit_sale_price;
        private DevExpress.XtraEditors.ToggleSwitch warn_shortage_stock;
        private DevExpress.XtraEditors.ToggleSwitch allow_quick_sales;
        private DevExpress.XtraEditors.ToggleSwitch show_instock_only;
        private DevExpress.XtraEditors.ToggleSwitch show_cost_on_sale;
        private DevExpress.XtraEditors.ToggleSwitch prevent_sales_below_cost;
        private DevExpress.XtraEditors.ToggleSwitch allow_edit_sales_date;
        private DevExpress.XtraEditors.ToggleSwitch show_imgs_POS;
        private DevExpress.XtraEditors.ToggleSwitch add_balance_from_POS;
        private DevExpress.XtraEditors.ToggleSwitch display_amount_paid;
        private DevExpress.XtraEditors.GroupControl gproduct_font_size_POS;
        private DevExpress.XtraEditors.ComboBoxEdit product_font_size_POS;
        private DevExpress.XtraEditors.GroupControl gimg_size_POS;
        private DevExpress.XtraEditors.ComboBoxEdit img_size_POS;
        private DevExpress.XtraEditors.ToggleSwitch close_sounds;
        private DevExpress.XtraEditors.ToggleSwitch show_help_messages;
        private DevExpress.XtraEditors.ToggleSwitch allow_edit_invoiceno;
        private DevExpress.XtraTab.XtraTabPage tabStores;
        private DevExpress.XtraEditors.GroupControl gWarehouse;
        private DevExpress.XtraGrid.GridControl GC2;
        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        private DevExpress.XtraEditors.ToggleSwitch allow_gift;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl gBranches;
        private DevExpress.XtraGrid.GridControl GC3;
        private DevExpress.XtraGrid.Views.Grid.GridView GV3;
    }
}
