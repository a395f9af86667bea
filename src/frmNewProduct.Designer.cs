namespace EvsaNex
{
    partial class frmNewProduct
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
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.gproducts_id = new DevExpress.XtraEditors.GroupControl();
            this.products_id = new DevExpress.XtraEditors.TextEdit();
            this.gproduct_name = new DevExpress.XtraEditors.GroupControl();
            this.product_name = new DevExpress.XtraEditors.TextEdit();
            this.gmbarcode = new DevExpress.XtraEditors.GroupControl();
            this.mbarcode = new DevExpress.XtraEditors.TextEdit();
            this.gproductunit = new DevExpress.XtraEditors.GroupControl();
            this.productunit = new DevExpress.XtraEditors.LookUpEdit();
            this.ggrouping_id = new DevExpress.XtraEditors.GroupControl();
            this.grouping_id = new DevExpress.XtraEditors.LookUpEdit();
            this.gtax = new DevExpress.XtraEditors.GroupControl();
            this.tax = new DevExpress.XtraEditors.LookUpEdit();
            this.gprice_cost = new DevExpress.XtraEditors.GroupControl();
            this.price_cost = new DevExpress.XtraEditors.CalcEdit();
            this.gproduct_price = new DevExpress.XtraEditors.GroupControl();
            this.product_price = new DevExpress.XtraEditors.CalcEdit();
            this.gproduct_price2 = new DevExpress.XtraEditors.GroupControl();
            this.product_price2 = new DevExpress.XtraEditors.CalcEdit();
            this.gproduct_price3 = new DevExpress.XtraEditors.GroupControl();
            this.product_price3 = new DevExpress.XtraEditors.CalcEdit();
            this.gproduct_quantity = new DevExpress.XtraEditors.GroupControl();
            this.product_quantity = new DevExpress.XtraEditors.CalcEdit();
            this.gwarehouse_id = new DevExpress.XtraEditors.GroupControl();
            this.warehouse_id = new DevExpress.XtraEditors.LookUpEdit();
            this.gsafty_stock = new DevExpress.XtraEditors.GroupControl();
            this.safty_stock = new DevExpress.XtraEditors.CalcEdit();
            this.gexpire_date = new DevExpress.XtraEditors.GroupControl();
            this.expire_date = new DevExpress.XtraEditors.DateEdit();
            this.cSave = new DevExpress.XtraEditors.SimpleButton();
            this.cReturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.products_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mbarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productunit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grouping_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_price2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_price3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_quantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.safty_stock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expire_date.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Controls.Add(this.gproducts_id);
            this.g1.Controls.Add(this.gproduct_name);
            this.g1.Controls.Add(this.gmbarcode);
            this.g1.Controls.Add(this.gproductunit);
            this.g1.Controls.Add(this.ggrouping_id);
            this.g1.Controls.Add(this.gtax);
            this.g1.Controls.Add(this.gprice_cost);
            this.g1.Controls.Add(this.gproduct_price);
            this.g1.Controls.Add(this.gproduct_price2);
            this.g1.Controls.Add(this.gproduct_price3);
            this.g1.Controls.Add(this.gproduct_quantity);
            this.g1.Controls.Add(this.gwarehouse_id);
            this.g1.Controls.Add(this.gsafty_stock);
            this.g1.Controls.Add(this.gexpire_date);
            this.g1.Controls.Add(this.cSave);
            this.g1.Controls.Add(this.cReturn);
            this.g1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(900, 520);
            this.g1.TabIndex = 0;
            // 
            // gproducts_id
            // 
            this.gproducts_id.Controls.Add(this.products_id);
            this.gproducts_id.Location = new System.Drawing.Point(476, 20);
            this.gproducts_id.Name = "gproducts_id";
            this.gproducts_id.Size = new System.Drawing.Size(404, 55);
            this.gproducts_id.TabIndex = 1;
            this.gproducts_id.Text = "Barcode";
            // 
            // products_id
            // 
            this.products_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.products_id.EnterMoveNextControl = true;
            this.products_id.Name = "products_id";
            this.products_id.TabIndex = 0;
            // 
            // gproduct_name
            // 
            this.gproduct_name.Controls.Add(this.product_name);
            this.gproduct_name.Location = new System.Drawing.Point(20, 20);
            this.gproduct_name.Name = "gproduct_name";
            this.gproduct_name.Size = new System.Drawing.Size(404, 55);
            this.gproduct_name.TabIndex = 2;
            this.gproduct_name.Text = "Product name";
            // 
            // product_name
            // 
            this.product_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_name.EnterMoveNextControl = true;
            this.product_name.Name = "product_name";
            this.product_name.TabIndex = 0;
            // 
            // gmbarcode
            // 
            this.gmbarcode.Controls.Add(this.mbarcode);
            this.gmbarcode.Location = new System.Drawing.Point(476, 81);
            this.gmbarcode.Name = "gmbarcode";
            this.gmbarcode.Size = new System.Drawing.Size(404, 55);
            this.gmbarcode.TabIndex = 3;
            this.gmbarcode.Text = "Other barcode";
            // 
            // mbarcode
            // 
            this.mbarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mbarcode.EnterMoveNextControl = true;
            this.mbarcode.Name = "mbarcode";
            this.mbarcode.TabIndex = 0;
            // 
            // gproductunit
            // 
            this.gproductunit.Controls.Add(this.productunit);
            this.gproductunit.Location = new System.Drawing.Point(20, 81);
            this.gproductunit.Name = "gproductunit";
            this.gproductunit.Size = new System.Drawing.Size(404, 55);
            this.gproductunit.TabIndex = 4;
            this.gproductunit.Text = "Unit";
            // 
            // productunit
            // 
            this.productunit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productunit.EnterMoveNextControl = true;
            this.productunit.Name = "productunit";
            this.productunit.Properties.NullText = "";
            this.productunit.TabIndex = 0;
            // 
            // ggrouping_id
            // 
            this.ggrouping_id.Controls.Add(this.grouping_id);
            this.ggrouping_id.Location = new System.Drawing.Point(476, 142);
            this.ggrouping_id.Name = "ggrouping_id";
            this.ggrouping_id.Size = new System.Drawing.Size(404, 55);
            this.ggrouping_id.TabIndex = 5;
            this.ggrouping_id.Text = "Category";
            // 
            // grouping_id
            // 
            this.grouping_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grouping_id.EnterMoveNextControl = true;
            this.grouping_id.Name = "grouping_id";
            this.grouping_id.Properties.NullText = "";
            this.grouping_id.TabIndex = 0;
            // 
            // gtax
            // 
            this.gtax.Controls.Add(this.tax);
            this.gtax.Location = new System.Drawing.Point(20, 142);
            this.gtax.Name = "gtax";
            this.gtax.Size = new System.Drawing.Size(404, 55);
            this.gtax.TabIndex = 6;
            this.gtax.Text = "Tax";
            // 
            // tax
            // 
            this.tax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tax.EnterMoveNextControl = true;
            this.tax.Name = "tax";
            this.tax.Properties.NullText = "";
            this.tax.TabIndex = 0;
            // 
            // gprice_cost
            // 
            this.gprice_cost.Controls.Add(this.price_cost);
            this.gprice_cost.Location = new System.Drawing.Point(476, 203);
            this.gprice_cost.Name = "gprice_cost";
            this.gprice_cost.Size = new System.Drawing.Size(404, 55);
            this.gprice_cost.TabIndex = 7;
            this.gprice_cost.Text = "Cost price";
            // 
            // price_cost
            // 
            this.price_cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.price_cost.EnterMoveNextControl = true;
            this.price_cost.Name = "price_cost";
            this.price_cost.TabIndex = 0;
            // 
            // gproduct_price
            // 
            this.gproduct_price.Controls.Add(this.product_price);
            this.gproduct_price.Location = new System.Drawing.Point(20, 203);
            this.gproduct_price.Name = "gproduct_price";
            this.gproduct_price.Size = new System.Drawing.Size(404, 55);
            this.gproduct_price.TabIndex = 8;
            this.gproduct_price.Text = "Sale price";
            // 
            // product_price
            // 
            this.product_price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_price.EnterMoveNextControl = true;
            this.product_price.Name = "product_price";
            this.product_price.TabIndex = 0;
            // 
            // gproduct_price2
            // 
            this.gproduct_price2.Controls.Add(this.product_price2);
            this.gproduct_price2.Location = new System.Drawing.Point(476, 264);
            this.gproduct_price2.Name = "gproduct_price2";
            this.gproduct_price2.Size = new System.Drawing.Size(404, 55);
            this.gproduct_price2.TabIndex = 9;
            this.gproduct_price2.Text = "Sale price 2";
            // 
            // product_price2
            // 
            this.product_price2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_price2.EnterMoveNextControl = true;
            this.product_price2.Name = "product_price2";
            this.product_price2.TabIndex = 0;
            // 
            // gproduct_price3
            // 
            this.gproduct_price3.Controls.Add(this.product_price3);
            this.gproduct_price3.Location = new System.Drawing.Point(20, 264);
            this.gproduct_price3.Name = "gproduct_price3";
            this.gproduct_price3.Size = new System.Drawing.Size(404, 55);
            this.gproduct_price3.TabIndex = 10;
            this.gproduct_price3.Text = "Sale price 3";
            // 
            // product_price3
            // 
            this.product_price3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_price3.EnterMoveNextControl = true;
            this.product_price3.Name = "product_price3";
            this.product_price3.TabIndex = 0;
            // 
            // gproduct_quantity
            // 
            this.gproduct_quantity.Controls.Add(this.product_quantity);
            this.gproduct_quantity.Location = new System.Drawing.Point(476, 325);
            this.gproduct_quantity.Name = "gproduct_quantity";
            this.gproduct_quantity.Size = new System.Drawing.Size(404, 55);
            this.gproduct_quantity.TabIndex = 11;
            this.gproduct_quantity.Text = "Opening quantity";
            // 
            // product_quantity
            // 
            this.product_quantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.product_quantity.EnterMoveNextControl = true;
            this.product_quantity.Name = "product_quantity";
            this.product_quantity.TabIndex = 0;
            // 
            // gwarehouse_id
            // 
            this.gwarehouse_id.Controls.Add(this.warehouse_id);
            this.gwarehouse_id.Location = new System.Drawing.Point(20, 325);
            this.gwarehouse_id.Name = "gwarehouse_id";
            this.gwarehouse_id.Size = new System.Drawing.Size(404, 55);
            this.gwarehouse_id.TabIndex = 12;
            this.gwarehouse_id.Text = "Warehouse";
            // 
            // warehouse_id
            // 
            this.warehouse_id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouse_id.EnterMoveNextControl = true;
            this.warehouse_id.Name = "warehouse_id";
            this.warehouse_id.Properties.NullText = "";
            this.warehouse_id.TabIndex = 0;
            // 
            // gsafty_stock
            // 
            this.gsafty_stock.Controls.Add(this.safty_stock);
            this.gsafty_stock.Location = new System.Drawing.Point(476, 386);
            this.gsafty_stock.Name = "gsafty_stock";
            this.gsafty_stock.Size = new System.Drawing.Size(404, 55);
            this.gsafty_stock.TabIndex = 13;
            this.gsafty_stock.Text = "Safty stock";
            // 
            // safty_stock
            // 
            this.safty_stock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.safty_stock.EnterMoveNextControl = true;
            this.safty_stock.Name = "safty_stock";
            this.safty_stock.TabIndex = 0;
            // 
            // gexpire_date
            // 
            this.gexpire_date.Controls.Add(this.expire_date);
            this.gexpire_date.Location = new System.Drawing.Point(20, 386);
            this.gexpire_date.Name = "gexpire_date";
            this.gexpire_date.Size = new System.Drawing.Size(404, 55);
            this.gexpire_date.TabIndex = 14;
            this.gexpire_date.Text = "Expire date";
            // 
            // expire_date
            // 
            this.expire_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expire_date.EnterMoveNextControl = true;
            this.expire_date.Name = "expire_date";
            this.expire_date.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.Location = new System.Drawing.Point(676, 460);
            this.cSave.Name = "cSave";
            this.cSave.Size = new System.Drawing.Size(204, 45);
            this.cSave.TabIndex = 20;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cReturn
            // 
            this.cReturn.Location = new System.Drawing.Point(20, 460);
            this.cReturn.Name = "cReturn";
            this.cReturn.Size = new System.Drawing.Size(204, 45);
            this.cReturn.TabIndex = 21;
            this.cReturn.Text = "Return";
            this.cReturn.Click += new System.EventHandler(this.cReturn_Click);
            // 
            // frmNewProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.g1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewProduct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add new product";
            this.Load += new System.EventHandler(this.frmNewProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.products_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mbarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productunit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grouping_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_price2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_price3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_quantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouse_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.safty_stock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expire_date.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.GroupControl gproducts_id;
        private DevExpress.XtraEditors.TextEdit products_id;
        private DevExpress.XtraEditors.GroupControl gproduct_name;
        private DevExpress.XtraEditors.TextEdit product_name;
        private DevExpress.XtraEditors.GroupControl gmbarcode;
        private DevExpress.XtraEditors.TextEdit mbarcode;
        private DevExpress.XtraEditors.GroupControl gproductunit;
        private DevExpress.XtraEditors.LookUpEdit productunit;
        private DevExpress.XtraEditors.GroupControl ggrouping_id;
        private DevExpress.XtraEditors.LookUpEdit grouping_id;
        private DevExpress.XtraEditors.GroupControl gtax;
        private DevExpress.XtraEditors.LookUpEdit tax;
        private DevExpress.XtraEditors.GroupControl gprice_cost;
        private DevExpress.XtraEditors.CalcEdit price_cost;
        private DevExpress.XtraEditors.GroupControl gproduct_price;
        private DevExpress.XtraEditors.CalcEdit product_price;
        private DevExpress.XtraEditors.GroupControl gproduct_price2;
        private DevExpress.XtraEditors.CalcEdit product_price2;
        private DevExpress.XtraEditors.GroupControl gproduct_price3;
        private DevExpress.XtraEditors.CalcEdit product_price3;
        private DevExpress.XtraEditors.GroupControl gproduct_quantity;
        private DevExpress.XtraEditors.CalcEdit product_quantity;
        private DevExpress.XtraEditors.GroupControl gwarehouse_id;
        private DevExpress.XtraEditors.LookUpEdit warehouse_id;
        private DevExpress.XtraEditors.GroupControl gsafty_stock;
        private DevExpress.XtraEditors.CalcEdit safty_stock;
        private DevExpress.XtraEditors.GroupControl gexpire_date;
        private DevExpress.XtraEditors.DateEdit expire_date;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraEditors.SimpleButton cReturn;
    }
}
