/*
 * Dialog that asks the user for one product and, on Okay, loads that product's stock movements
 * between FromDate and ToDate into RepData, then closes. The caller sets FromDate and ToDate
 * before showing the form and reads RepData after it closes. On load, the search box is filled
 * with the products the user may see. Okay builds a query that merges inbound and outbound
 * inventory rows and labels each with a translated description. Return closes the form without
 * running any query.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class filterProduct : XtraForm
    {
        string Query;
        string Path;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Holds the report rows after Okay; if the form closes by Return, it stays as it was
        /// created.
        /// </summary>
        public DataTable RepData = new DataTable();
        public filterProduct(string _Query, string _Path)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            Query = _Query;
            Path = _Path;
            // When the system language is right-to-left, the whole form is mirrored, including the
            // layout of its child controls.
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);

        }

        private void filterProduct_Load(object sender, EventArgs e)
        {
            // The lookup value is products_id and the shown text is the unit, a space, then the
            // name. A product is listed only if it is not blocked, not deleted and not a package,
            // and some tbl_inventory row for it lies in a warehouse where WarehousePrivileges
            // gives the current user CanView=1.
            DB.FillSearch("products_id", "CONCAT(productunit,' ',product_name)", "tbl_products_trn P", ref filter_product, "P.blocked=0 AND P.deleted=0 AND Package=0 " +
          "AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) " +
                " ");
        }

        private void filterProduct_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // NullText is empty, so empty Text means no product was picked; the dialog stays open
            // and focus returns to the search box.
            if (string.IsNullOrEmpty(filter_product.Text))
            {
                SYS.ErrorMsgBox("Please choose a product", false);
                filter_product.Focus();
                
            }
            else
            {
                // The inner UNION ALL splits rows by type. Types 1, 2, 8, 10, 11 and 13 fill
                // InQty, and types 3, 4, 7, 9, 12 and 14 fill OutQty. Type 7 counts only once
                // transfered=1. Supplier, customer and warehouse are all left-joined on
                // account_id, so the CASE branch decides which name is shown. For example, a type
                // 3 row with serial 15 gives the sales-invoice text, then 15, then the customer
                // text. ISNULL drops the name part when no name joined.
                Query =
                "SELECT P.product_name,NV.trx_date,NV.InQty,NV.OutQty " +
                ",(CASE NV.trx_type_id " +
                    "WHEN 1 THEN '" + SYS.Translate("Oppening stock") + "' " +
                    "WHEN 2 THEN '" + SYS.Translate("Purchase invoice No. ") + "' + serial + ISNULL('" + SYS.Translate(" supplier name: ") + "' + S.suppliername, '') " +
                    "WHEN 3 THEN '" + SYS.Translate("Sales invoice No. ") + "' + serial + ISNULL('" + SYS.Translate(" customer name: ") + "' + C.customername, '') " +
                    "WHEN 4 THEN '" + SYS.Translate("Purchase return No. ") + "' + serial + ISNULL('" + SYS.Translate(" supplier name: ") + "' + S.suppliername, '') " +
                    "WHEN 7 THEN '" + SYS.Translate("Release order No. ") + "' + serial + ISNULL('" + SYS.Translate(" to warehouse: ") + "' + W.warehouse_name, '') " +
                    "WHEN 8 THEN '" + SYS.Translate("Receive order No. ") + "' + serial + ISNULL('" + SYS.Translate(" from warehouse: ") + "' + W.warehouse_name, '') " +
                    "WHEN 9 THEN '" + SYS.Translate("Open unit No. ") + "' + serial " +
                    "WHEN 10 THEN '" + SYS.Translate("Open unit No. ") + "' + serial " +
                    "WHEN 11 THEN '" + SYS.Translate("Sales return No. ").Replace("'", "''") + "' + serial + ISNULL('" + SYS.Translate(" customer name: ") + "' + C.customername, '') " +
                    "WHEN 12 THEN CONCAT('" + SYS.Translate("Destroy No. ") + "' , serial,' ',note)  " +
                    "WHEN 13 THEN CONCAT('" + SYS.Translate("Product balance adjustment") + "' ,' ',note)  " +
                    "WHEN 14 THEN CONCAT('" + SYS.Translate("Product balance adjustment") + "' ,' ',note)  " +
                    "ELSE '' END) Detail " +
                "FROM " +
                "( " +
                "SELECT NV.products_id,NV.trx_type_id,NV.trx_date, NV.product_quantity InQty, 0 OutQty, NV.account_id, NV.serial, NV.DocNo, NV.note FROM tbl_inventory NV " +
                    "WHERE NV.deleted = 0 AND NV.trx_type_id IN(1, 2, 8, 10, 11,13) " +
                    "AND NV.products_id=@ProductID AND NV.trx_date BETWEEN @FromDate AND @ToDate " +
                    "UNION ALL " +
                    "SELECT NV.products_id,NV.trx_type_id,NV.trx_date, 0 InQty, NV.product_quantity OutQty, NV.account_id, NV.serial, NV.DocNo, NV.note FROM tbl_inventory NV " +
                    "WHERE NV.deleted = 0 AND (trx_type_id!=7 OR (trx_type_id=7 AND transfered=1)) AND NV.trx_type_id IN(3, 4, 7, 9, 12,14) " +
                    "AND NV.products_id=@ProductID AND NV.trx_date BETWEEN @FromDate AND @ToDate " +
                    ") NV  " +
                "JOIN tbl_products_trn P ON NV.products_id = P.products_id AND P.Package = 0 " +
                "LEFT JOIN tbl_supplier_mst S ON S.supplierid = NV.account_id " +
                "LEFT JOIN tbl_customers_mst C ON C.customerid = NV.account_id " +
                "LEFT JOIN tbl_warehouses W ON W.ID = NV.account_id " +
                " ORDER BY NV.trx_date ";
                // When EditValue is null, the product parameter becomes an empty string. The form
                // closes only after the table is filled.
                DB.FillDT(ref RepData, Query, new List<SqlParameter>()
                {
                    new SqlParameter("@ProductID", filter_product.EditValue?.ToString() ?? ""),
                    new SqlParameter("@FromDate", FromDate),
                    new SqlParameter("@ToDate", ToDate)
                }, false);
                this.Close();
            }
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
