/*
 * Records wasted stock. The user picks a product and a warehouse, sees the available quantity, and
 * enters a quantity and a reason; Save then inserts a waste row into tbl_inventory. Changing
 * either the product or the warehouse runs products_id_EditValueChanged, which reloads the balance
 * shown in cBalance, and Save checks the entered quantity against that shown balance. Load fills
 * both pickers before Clear resets the inputs. Clear runs again after each successful save, so
 * several waste entries can be made without reopening the form.
 */
#pragma warning disable IDE1006

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace EvsaNex
{
    public partial class frmWasteProduct : DevExpress.XtraEditors.XtraForm
    {
        public frmWasteProduct()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            if (SYS.RTL)
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            // g1 is the container holding every group box and button, so its child captions are
            // passed through translation together.
            SYS.TranslateGroupControls(g1);
            products_id.Properties.NullValuePrompt =
            SYS.Translate(products_id.Properties.NullValuePrompt);
        }



        /// <summary>
        /// Only the value 1 makes Save write a row; with any other value Save runs its checks and
        /// then does nothing.
        /// </summary>
        public Int16 Mode = 1;

        void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        void frmEditPrices_Load(object sender, EventArgs e)
        {
            Width = 500;
            CenterToScreen();

            // The product list holds only products that are neither deleted nor blocked and that
            // have at least one inventory row in a warehouse where the current user has CanView=1;
            // each entry shows unit then name.
            DB.FillSearch("products_id", "CONCAT(productunit,' ',product_name)", "tbl_products_trn P", ref products_id, "P.deleted=0 AND P.blocked=0 AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ");
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "deleted=0");


            Clear();
        }

        void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        void Clear()
        {
            // Clearing the product changes its value, which fires products_id_EditValueChanged and
            // resets the balance to 0; the chosen warehouse is kept.
            products_id.EditValue = null;
            note.Text = "";
            product_quantity.EditValue = 0;

            products_id.Focus();
        }

        void cSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(products_id.Text))
            {
                SYS.ErrorMsgBox("Please enter product name", false);
                products_id.Focus();
                return;
            }
            if (String.IsNullOrEmpty(warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter warehouse name", false);
                warehouse_id.Focus();
                return;
            }

            if (String.IsNullOrEmpty(note.Text))
            {
                SYS.ErrorMsgBox("Please enter waste reason", false);
                note.Focus();
                return;
            }

            // The quantity must be above zero and no more than the balance shown; for example,
            // with a balance of 5, 6 is rejected and 5 is accepted.
            if (product_quantity.Value <= 0 || product_quantity.Value > cBalance.Value)
            {
                SYS.ErrorMsgBox("Please enter wasted quantity", false);
                product_quantity.Focus();
                return;
            }

            if (Mode == 1)
            {
                long ID = 0L;

                // Inserts one row of transaction type 12 with a serial from GetSerial('WP').
                // Price, payments, discount and tax are zero, cost is copied from the product's
                // price_cost, and the balance shown at save time goes into Balance. TrxLog then
                // records the quantity under the product id.
                DB.ExReader(@"INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id , product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, Balance, note,cUser) SELECT top 1 12, DBO.GetSerial('WP'), GETDATE(), @warehouse_id, @products_id, 0, @product_quantity, 0, 0, price_cost, 0, 0, @Balance, @note,@User FROM tbl_products_trn WHERE products_id=@products_id
 DECLARE @systemlogno varchar(25) = @products_id; 
 DECLARE @systemlogtype varchar(50) = 'add wasted product';
EXEC TrxLog @systemlogno, @systemlogtype, NULL, @product_quantity,@User, 'product_quantity';", new List<SqlParameter>
               {
                   new SqlParameter("@products_id", products_id.EditValue),
                   new SqlParameter("@note", note.Text.Trim()),
                   new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                   new SqlParameter("@product_quantity", product_quantity.EditValue),
                   new SqlParameter("@Balance", cBalance.EditValue),
                   new SqlParameter("@User", SYS.UserName)
               }, ref ID, false);

                SYS.InfoMsgBox("Successfully saved", false);

                Clear();

            }




        }

        private void products_id_EditValueChanged(object sender, EventArgs e)
        {
            // Reset first so a stale balance never stays on screen while either picker is empty.
            cBalance.EditValue = 0;

            if (products_id.Text != "" && warehouse_id.Text != "")
            {
                cBalance.EditValue = DB.ExScalar("SELECT DBO.GetItemBalance(@products_id, @warehouse_id)", new List<SqlParameter>
                {
                    new SqlParameter("@products_id", products_id.EditValue?.ToString()),
                    new SqlParameter("@warehouse_id", warehouse_id.EditValue)
                }, true);
            }
        }
    }
}
