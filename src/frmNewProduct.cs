/*
 * Adds one product. On save it checks the barcode and the name and refuses a barcode already in
 * use. It then sends one SQL batch that writes the product, an inventory row, an optional second
 * barcode and a log entry. When NewItemID is set before the form loads, it prefills the barcode
 * and makes the form close after one save. Without it, the form confirms, clears and stays open
 * for the next product. Load fills the lookups before Clear sets their defaults.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace EvsaNex
{
    public partial class frmNewProduct : DevExpress.XtraEditors.XtraForm
    {
        public string NewItemID = ""; // barcode to add, set by the POS screens

        public frmNewProduct()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }

        private void frmNewProduct_Load(object sender, EventArgs e)
        {
            // Units are limited to rows not marked deleted, while groups, taxes and warehouses are
            // listed whatever their deleted flag.
            DB.FillLookup("productunit", "productunit", "tbl_productunit_cod", ref productunit, "deleted=0");
            DB.FillLookup("grouping_id", "grouping_name", "tbl_grouping_cod", ref grouping_id);
            DB.FillLookup("ID", "Name", "tbl_tax", ref tax);
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id);
            Clear();
        }

        void Clear()
        {
            // Refills the barcode from NewItemID and resets every other field. Focus then goes to
            // the name when a barcode is already present, and to the barcode box otherwise.
            products_id.Text = NewItemID;
            product_name.Text = "";
            mbarcode.Text = "";
            productunit.EditValue = null;
            grouping_id.EditValue = 0;
            tax.EditValue = 0;
            price_cost.EditValue = 0m;
            product_price.EditValue = 0m;
            product_price2.EditValue = 0m;
            product_price3.EditValue = 0m;
            product_quantity.EditValue = 0m;
            safty_stock.EditValue = 0m;
            expire_date.EditValue = null;
            (products_id.Text.Length > 0 ? (Control)product_name : products_id).Focus();
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(products_id.Text))
            {
                SYS.ErrorMsgBox("Please enter the barcode", false);
                products_id.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(product_name.Text))
            {
                SYS.ErrorMsgBox("Please enter product name", false);
                product_name.Focus();
                return;
            }
            // Both typed barcodes are counted against both the product table and the extra-barcode
            // table, so a clash in either direction refuses the save. For example, main 123 with
            // second 456 is refused if 456 is already a main barcode or 123 is listed in
            // tbl_multi_barcode.
            if (int.Parse(DB.ExScalar("SELECT (SELECT COUNT(*) FROM tbl_products_trn WHERE products_id IN (@products_id,@mbarcode)) + (SELECT COUNT(*) FROM tbl_multi_barcode WHERE barcode IN (@products_id,@mbarcode)) ",
                new List<SqlParameter> { new SqlParameter("@products_id", products_id.Text.Trim()), new SqlParameter("@mbarcode", mbarcode.Text.Trim()) }, true)) > 0)
            {
                SYS.AlreadyExists(products_id.Text);
                products_id.Focus();
                return;
            }

            // The batch inserts the product, then an inventory row of type 1 with the entered
            // quantity and cost and zero price, paid, remaining, discount and tax. It adds the
            // second barcode only when it is not empty and calls TrxLog with the barcode and the
            // new name. Empty lookups fall back to an empty unit, group 0, tax 0 and warehouse 1,
            // and an empty expiry date is sent as NULL.
            DB.ExNonQuery("INSERT INTO tbl_products_trn (products_id, product_name, productunit, grouping_id, tax, price_cost, product_price, product_price2, product_price3, product_quantity, warehouse_id, safty_stock, expire_date, cUser) " +
                "VALUES(@products_id, @product_name, @productunit, @grouping_id, @tax, @price_cost, @product_price, @product_price2, @product_price3, @product_quantity, @warehouse_id, @safty_stock, @expire_date, @User); " +
                "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, productunit, expire_date, cUser) " +
                "VALUES(1, '', GETDATE(), @warehouse_id, @products_id, 0, @product_quantity, 0, 0, @price_cost, 0, 0, @productunit, @expire_date, @User); " +
                "IF @mbarcode!='' INSERT INTO tbl_multi_barcode (barcode, products_id) VALUES (@mbarcode, @products_id); " +
                "DECLARE @systemlogno varchar(25) = @products_id;  DECLARE @systemlogtype varchar(50) = 'add product';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @product_name,@User, 'product_name';",
                new List<SqlParameter>
                {
                    new SqlParameter("@products_id", products_id.Text.Trim()),
                    new SqlParameter("@product_name", product_name.Text.Trim()),
                    new SqlParameter("@mbarcode", mbarcode.Text.Trim()),
                    new SqlParameter("@productunit", productunit.EditValue ?? ""),
                    new SqlParameter("@grouping_id", grouping_id.EditValue ?? 0),
                    new SqlParameter("@tax", tax.EditValue ?? 0),
                    new SqlParameter("@price_cost", price_cost.EditValue),
                    new SqlParameter("@product_price", product_price.EditValue),
                    new SqlParameter("@product_price2", product_price2.EditValue),
                    new SqlParameter("@product_price3", product_price3.EditValue),
                    new SqlParameter("@product_quantity", product_quantity.EditValue),
                    new SqlParameter("@warehouse_id", warehouse_id.EditValue ?? 1),
                    new SqlParameter("@safty_stock", safty_stock.EditValue),
                    new SqlParameter("@expire_date", expire_date.EditValue ?? DBNull.Value),
                    new SqlParameter("@User", SYS.UserName)
                }, false, true);

            if (NewItemID.Length > 0)
            {
                this.Close();
                return;
            }
            SYS.InfoMsgBox("Successfully saved", false);
            Clear();
        }
    }
}
