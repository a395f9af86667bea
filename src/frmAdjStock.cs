/*
 * Records a stock adjustment for one product in one warehouse. Changing either the product or the
 * warehouse editor calls products_id_EditValueChanged, which loads the current balance into the
 * read-only cBalance. Save checks the inputs, then writes one tbl_inventory row for the difference
 * between the entered actual balance and cBalance, and adds log entries. Callers can set Mode,
 * _products_id and _warehouse_id before showing the form, and Load applies them once the lists are
 * filled.
 */
using DevExpress.Utils;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvsaNex
{
    public partial class frmAdjStock : XtraForm
    {
        public frmAdjStock()
        {
            InitializeComponent();
            //لتعريب النوافذ
            Text = SYS.Translate(Text);
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            products_id.Properties.NullValuePrompt = SYS.Translate(products_id.Properties.NullValuePrompt);
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Only the value 1 makes cSave_Click write anything; with any other value Save passes
        /// validation and then does nothing.
        /// </summary>
        public short Mode = 1;
        public string _products_id = "";
        public int _warehouse_id = 0;
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            Width = 500;
            CenterToScreen();

            // The product list holds non-deleted products that have at least one inventory row in
            // a warehouse the current user can view.
            DB.FillSearch("products_id", "CONCAT(productunit,' ',product_name)", "tbl_products_trn P", ref products_id,
                "P.deleted=0 AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id))");

            DB.FillLookup2("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "");

            // These run after both lists are filled so the preset values match list items; each
            // assignment fires EditValueChanged, and the balance loads once both are set.
            if (_warehouse_id > 0)
                warehouse_id.EditValue = _warehouse_id;
            if (_products_id != "")
                products_id.EditValue = _products_id;
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {

        }



        private void cSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(products_id.Text))
            {
                SYS.ErrorMsgBox("Please enter product name", false);
                products_id.Focus();
                return;
            }
            if (string.IsNullOrEmpty(warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter warehouse name", false);
                warehouse_id.Focus();
                return;
            }
            // Rejects a negative actual balance, and also a value equal to the current balance,
            // since that adjustment would be zero.
            if (product_quantity.Value < 0 || product_quantity.Value == cBalance.Value)
            {
                SYS.ErrorMsgBox("Please enter the actual balance", false);
                product_quantity.Focus();
                return;
            }
            if (Mode == 1)
            {
                long id = 0;
                // The sign of the difference picks transaction type 13 or 14, and the quantity is
                // stored as its absolute value. For example, with a balance of 10 and an actual of
                // 7, @product_quantity is -3, which gives type 14 and a quantity of 3. Balance
                // stores the balance from before the adjustment.
                DB.ExReader(@"INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id 
                                                    , product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, Balance, note,cUser) 
                            SELECT top 1 IIF(@product_quantity>0,13,14), DBO.GetSerial('AJ'), GETDATE(), @warehouse_id, @products_id
                            , 0, IIF(@product_quantity>0,@product_quantity,-1*@product_quantity), 0, 0, price_cost, 0, 0, @Balance, @note,@User
                            FROM tbl_products_trn
                            WHERE products_id=@products_id 

                            DECLARE @systemlogno varchar(25) = @products_id; 
                            DECLARE @systemlogtype varchar(50) = 'Product balance adjustment';
		
                            EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Balance,@User, 'Balance';EXEC TrxLog @systemlogno, @systemlogtype, NULL, @product_quantity,@User, 'product_quantity';
",new List<SqlParameter>() { new SqlParameter("@products_id",products_id.EditValue),new SqlParameter("@note",note.Text.Trim()),new SqlParameter("@warehouse_id",warehouse_id.EditValue)
                                        ,new SqlParameter("@product_quantity",(product_quantity.Value - cBalance.Value))
                                    ,new SqlParameter("@Balance", cBalance.EditValue), new SqlParameter("@User", SYS.UserName) }, ref id, false);
                SYS.InfoMsgBox("Successfully saved", false);
                Close();
            }
        }

        private void products_id_EditValueChanged(object sender, EventArgs e)
        {
            // Resetting to zero first means that a blank product or warehouse shows 0 instead of
            // an old balance.
            cBalance.EditValue = 0;
            if (products_id.Text != "" && warehouse_id.Text != "")
                cBalance.EditValue = DB.ExScalar("SELECT DBO.GetItemBalance(@products_id,@warehouse_id)",
                    new List<SqlParameter>() { new SqlParameter("@products_id", products_id.EditValue?.ToString()), new SqlParameter("@warehouse_id", warehouse_id.EditValue?.ToString()) }, true);
        }
    }
}
