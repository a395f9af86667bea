/*
 * Validates and saves the sales invoice shown on the point-of-sale form to the database. Save
 * first checks the header fields, each grid row in GV2, stock, cost and package limits. It stops
 * at the first failure and returns false. In Mode 1 it draws a new serial into the NewSerial
 * field, inserts every grid row, writes the customer balance and safe entries once per invoice,
 * and may hand the serial to InvoiceQR2. In Mode 2 it logs old against new header values from DT8,
 * deletes every row under InvoiceSerial and rewrites them with that same serial inside one DB
 * transaction.
 */
using EvsaNex;
using EvsaNex.Properties;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using DevExpress.Utils;

namespace EvsaNex
{
    public partial class frmSalesPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when the invoice was written and false when a check failed. Each failure
        /// path first shows a message through SYS.ErrorMsgBox or MessageBox, except the
        /// serial-length check. All validation runs before any write, so a false return from the
        /// checks leaves the database untouched.
        /// </summary>
        private bool Save()
        {
            // When the application is not activated, saving is allowed only while the database
            // holds 100 or fewer distinct serials of transaction type 3 or 6. For example, with
            // 101 such serials, every save is refused.
            if (!SYS.Activated)
            {
                // DB.ExScalar returns the count as a string, so it is parsed back to int here;
                // int.Parse would throw if the scalar came back empty.
                int i_y = int.Parse(DB.ExScalar("SELECT COUNT(DISTINCT serial) FROM tbl_inventory WHERE trx_type_id=3 OR trx_type_id=6 "));
                if (i_y > 100)
                {
                    SYS.ErrorMsgBox("Application not activated");
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter the warehouse");
                return false;
            }
            if (currency_id.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter currency");
                return false;
            }
            if (exchange_rate.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter exchange rate");
                return false;
            }
            if (trx_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter the invoice date");
                return false;
            }
            // This check uses the combo's SelectedIndex, while the SQL further down tests
            // payment_type.EditValue. Index 1 is the entry the message treats as credit, and it
            // requires a customer.
            if (payment_type.SelectedIndex == 1 && customerid.Text == "")
            {
                SYS.ErrorMsgBox("Must choose customer for credit invoice");
                return false;
            }
            // Paid and net are compared after rounding both to the currency_parts setting, so
            // sub-unit differences do not block a sale. For example, with 2 parts, paid 49.999
            // rounds to 50.00 and equals a net of 50.00, so the check passes. Indexes 1 and 4 skip
            // this check entirely.
            if (payment_type.SelectedIndex != 1 && payment_type.SelectedIndex != 4 && Math.Round(paid_amount.Value, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString())) < Math.Round(net.Value, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString())))
            {
                SYS.ErrorMsgBox("The amount paid is less than the invoice value");
                return false;
            }

            // RowCount is the number of rows visible in GV2, and every later loop iterates over
            // exactly these rows.
            if (GV2.RowCount == 0)
            {
                SYS.ErrorMsgBox("Cannot save an empity invoice");
                return false;
            }
            if (payment_type.SelectedIndex == 1)
            {
                // dbo.VailedCredit receives the customer, the invoice serial and the remaining
                // amount. Any positive result is treated as the credit limit being exceeded.
                double i = double.Parse(DB.ExScalar("SELECT dbo.VailedCredit(@customerid,@serial,@remaining_amount) ", new List<SqlParameter>() { new SqlParameter("@customerid", customerid.EditValue), new SqlParameter("@serial", InvoiceSerial), new SqlParameter("@remaining_amount", remaining_amount.EditValue) }));
                if (i > 0)
                {
                    SYS.ErrorMsgBox("This Customer exceeded credit amount");
                    return false;
                }
            }
            // zero records whether any row has a tax_rate of exactly 0. It later decides whether
            // an identity number must be collected in Mode 1.
            bool zero = false;
            for (int i = 0; i < GV2.RowCount; i++)
            {
                // Each cell is read through ToString and parsed, so a null cell throws instead of
                // failing validation. Quantities must be strictly positive, while a price of 0 is
                // accepted.
                if (decimal.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) <= 0)
                {
                    SYS.ErrorMsgBox("Quantity");

                    return false;
                }
                if (decimal.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) < 0)
                {
                    SYS.ErrorMsgBox("Please enter sale price");
                    return false;
                }
                if (decimal.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) == 0)
                {
                    zero = true;
                }
                // The stock check runs again for every row, so a product listed on several rows is
                // checked once per row. Each time, it is checked against its total quantity across
                // the whole grid.
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()))
                {
                    double pQty = 0;
                    // Sums the quantity of every row sharing this row's products_id. For example,
                    // rows of the same product with quantities 2 and 3 give pQty 5, and an
                    // available balance of 4 then blocks the save.
                    for (int i2 = 0; i2 < GV2.RowCount; i2++)
                    {
                        if (GV2.GetRowCellValue(i, "products_id").ToString() == GV2.GetRowCellValue(i2, "products_id").ToString())
                        {
                            pQty += double.Parse(GV2.GetRowCellValue(i2, "product_quantity").ToString());
                        }
                    }
                    // Non-store items (store_item not 1) report 9999 as their balance. Store items
                    // get dbo.GetItemAndPackageBalance for the chosen warehouse, passing the
                    // current serial, or an empty string when there is none yet.
                    double available = double.Parse(DB.ExScalar("SELECT IIF(P.store_item=1,dbo.GetItemAndPackageBalance(@products_id,@warehouse_id,@serial),9999) Balance FROM tbl_products_trn P WHERE P.products_id=@products_id ", new List<SqlParameter>() { new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")), new SqlParameter("@warehouse_id", warehouse_id.EditValue), new SqlParameter("@serial", InvoiceSerial ?? "") }));
                    if (available < pQty)
                    {
                        SYS.ErrorMsgBox(SYS.Translate("There is no balance for product ") + GV2.GetRowCellValue(i, "product_name").ToString(), true);
                        // CheckSupUnit receives the product id of the row that ran short, right
                        // after the message and before Save returns false.
                        CheckSupUnit(GV2.GetRowCellValue(i, "products_id").ToString());
                        return false;
                    }
                }
                // Gift rows are exempt from the below-cost check.
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sales_below_cost"].ToString()) && bool.Parse(GV2.GetRowCellValue(i, "gift").ToString()) == false)
                {
                    // The row price is multiplied by the exchange rate before comparing it with
                    // price_cost. For example, a price of 10 at rate 2 gives 20, which is below a
                    // cost of 25, so the save is refused and the row is focused.
                    if (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) * double.Parse(exchange_rate.EditValue.ToString()) < double.Parse(GV2.GetRowCellValue(i, "price_cost").ToString()))
                    {
                        SYS.ErrorMsgBox(SYS.Translate("Sales price less than cost price") + Environment.NewLine + GV2.GetRowCellValue(i, "product_name").ToString(), true);
                        GV2.FocusedRowHandle = i;
                        return false;
                    }
                }
                // For a package row, the package's limits are loaded from tbl_packages. "sales"
                // sums the quantities already recorded under that package id on other non-deleted
                // serials, so an edited invoice does not count its own earlier rows.
                if (GV2.GetRowCellValue(i, "package_id").ToString() != "")
                {
                    string package_id = GV2.GetRowCellValue(i, "package_id").ToString();
                    DataTable PG_DT = new DataTable();
                    DB.FillDT(ref PG_DT, "SELECT package_quantity,disabled,CONVERT(DATE,GETDATE()) selling_date,CONVERT(DATE,from_date) from_date,CONVERT(DATE,to_date) to_date,ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.deleted=0 AND NV.serial!=@serial AND NV.products_id=PG.package_id),0) sales FROM tbl_packages PG WHERE package_id=@package_id ", new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial ?? ""), new SqlParameter("@package_id", package_id) });
                    // For example, with package_quantity 50, earlier sales of 48 and this row's
                    // quantity 3, the total of 51 exceeds 50, and the message reports 2 as still
                    // available.
                    if (double.Parse(PG_DT.Rows[0]["sales"].ToString()) + double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) > double.Parse(PG_DT.Rows[0]["package_quantity"].ToString()))
                    {
                        SYS.ErrorMsgBox(SYS.Translate("Sorry.. the package quantity finished.. Available quantity for sale is ") + (double.Parse(PG_DT.Rows[0]["package_quantity"].ToString()) - double.Parse(PG_DT.Rows[0]["sales"].ToString())).ToString());
                        return false;
                    }
                    if (bool.Parse(PG_DT.Rows[0]["disabled"].ToString()))
                    {
                        SYS.ErrorMsgBox("Sorry.. the package is disabled");
                        return false;
                    }
                    // selling_date is the database server's current date and not the invoice's
                    // trx_date. Both dates are compared as whole days through CONVERT(DATE).
                    if (DateTime.Parse(PG_DT.Rows[0]["selling_date"].ToString()) < DateTime.Parse(PG_DT.Rows[0]["from_date"].ToString()))
                    {
                        SYS.ErrorMsgBox("Sorry.. the package is not started yet");
                        return false;
                    }
                    if (DateTime.Parse(PG_DT.Rows[0]["selling_date"].ToString()) > DateTime.Parse(PG_DT.Rows[0]["to_date"].ToString()))
                    {
                        SYS.ErrorMsgBox("Sorry.. the package period is over");
                        return false;
                    }
                }
            }
            // Mode 1 creates a new invoice. No explicit DB transaction is opened on this path, so
            // each row's batch is committed by its own ExNonQuery call.
            if (Mode == 1)
            {
                string identity = "";
                // The identity collection and the later InvoiceQR2 step both run only when payment
                // type is not 6, the country setting equals 6 and taxno is exactly 15 characters
                // long.
                if (int.Parse(payment_type.EditValue.ToString()) != 6 && int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
                {
                    // Onboarding.CSRData must already be loaded before such an invoice can be
                    // saved.
                    if (Onboarding.CSRData == null)
                    {
                        SYS.ErrorMsgBox("Please add tax configration");
                        return false;
                    }
                    if (zero)
                    {
                        // With a customer chosen, the stored customerregno is reused when it has
                        // at least 10 characters. Otherwise frmIdentityCard asks for one, and a
                        // valid entry is written back to the customer so the next sale skips the
                        // dialog.
                        if (customerid.Text != "")
                        {
                            identity = DB.ExScalar("SELECT customerregno FROM tbl_customers_mst WHERE customerid=@customerid", new List<SqlParameter>() { new SqlParameter("@customerid", customerid.EditValue.ToString()) });
                            if (identity.Length < 10)
                            {
                                frmIdentityCard frm = new frmIdentityCard();
                                frm.ShowDialog();
                                identity = frm.card;
                                if (identity.Length < 10)
                                {
                                    SYS.ErrorMsgBox("Please enter 10 digit identity card");
                                    return false;

                                }
                                DB.ExNonQuery("UPDATE tbl_customers_mst SET customerregno=@card WHERE customerid=@customerid", new List<SqlParameter>() { new SqlParameter("@card", identity), new SqlParameter("@customerid", customerid.EditValue.ToString()) });
                            }
                        }
                        else
                        {
                            // Without a customer, the entered card number is used only for this
                            // invoice's IdentityNo column and is not stored anywhere else.
                            frmIdentityCard frm = new frmIdentityCard();
                            frm.ShowDialog();
                            identity = frm.card;
                            if (identity.Length < 10)
                            {
                                SYS.ErrorMsgBox("Please enter 10 digit identity card");
                                return false;

                            }
                        }
                    }
                }
                // Payment type 6 draws from the 'SQ' sequence and every other type from 'SI'. This
                // matches the IIF(@payment_type=6,6,3) used for trx_type_id in the inserts.
                NewSerial = DB.ExScalar("SELECT IIF(@payment_type=6,DBO.GetSerial('SQ'),DBO.GetSerial('SI'));"
                    , new List<SqlParameter>() { new SqlParameter("@payment_type", payment_type.EditValue) });
                string dbu = "SELECT serial FROM tbl_inventory WHERE serial = @serial AND trx_type_id = 3";
                var listParameterdbu = new List<SqlParameter>();
                listParameterdbu.Add(new SqlParameter("@serial", NewSerial));
                string i_t = DB.ExScalar(dbu, listParameterdbu)?.ToString();
                // Keeps drawing serials until one is not already used by a transaction-type-3 row.
                // This lookup checks only type 3, so an 'SQ' serial is tested against type-3 rows.
                while (!string.IsNullOrWhiteSpace(i_t))
                {
                    NewSerial = DB.ExScalar("SELECT IIF(@payment_type=6,DBO.GetSerial('SQ'),DBO.GetSerial('SI'));"
                    , new List<SqlParameter>() { new SqlParameter("@payment_type", payment_type.EditValue) });
                    listParameterdbu = new List<SqlParameter>();
                    listParameterdbu.Add(new SqlParameter("@serial", NewSerial));
                    i_t = DB.ExScalar(dbu, listParameterdbu)?.ToString();
                }

                // IsValidDecimal18_9 checks the net text before anything is written. On failure, a
                // plain MessageBox is shown rather than SYS.ErrorMsgBox.
                if (!IsValidDecimal18_9(net.Text))
                {
                    System.Windows.Forms.MessageBox.Show(" الاجمالي غير صحيح ");
                    return false;
                }
                // Returns false without any message when the generated serial equals this literal
                // or is shorter than 10 characters.
                if (NewSerial == "0000000000" || NewSerial.Length < 10)
                {
                    return false;
                }
                // When b2 parses as a positive integer, the GetSerial result is replaced by a
                // branch-based serial. That replacement is not re-checked against existing rows by
                // the loop above.
                if (int.TryParse(b2, out branchNo))
                {
                    if (branchNo > 0)
                    {
                        // Builds 'SI' + branch + two-digit year, then the highest six-digit
                        // sequence already stored under that six-character prefix plus 1,
                        // zero-padded to six digits. For example, with branch "03" and a highest
                        // stored sequence of 41, the serial ends in "000042". The
                        // SUBSTRING(serial, 7, 6) and LEFT(serial, 6) positions assume b2 supplies
                        // two characters.
                        string CMD = @"
SELECT 
    'SI' + @branch + FORMAT(GETDATE(), 'yy') +
    RIGHT('000000' + CAST(
        ISNULL(
            (SELECT MAX(CAST(SUBSTRING(serial, 7, 6) AS INT))
             FROM tbl_inventory
             WHERE LEFT(serial, 6) = 'SI' + @branch + FORMAT(GETDATE(), 'yy')
            ), 0
        ) + 1
        AS VARCHAR(6)
    ), 6)";

                        var payType = Convert.ToInt32(payment_type.EditValue);

                        // Payment type 6 uses the same layout with the 'SQ' prefix.
                        if (payType == 6)
                        {
                            CMD = @"
SELECT 
    'SQ' + @branch + FORMAT(GETDATE(), 'yy') +
    RIGHT('000000' + CAST(
        ISNULL(
            (SELECT MAX(CAST(SUBSTRING(serial, 7, 6) AS INT))
             FROM tbl_inventory
             WHERE LEFT(serial, 6) = 'SQ' + @branch + FORMAT(GETDATE(), 'yy')
            ), 0
        ) + 1
        AS VARCHAR(6)
    ), 6)";
                        }
                        NewSerial = DB.ExScalar(
     CMD,
     new List<SqlParameter> { new SqlParameter("@branch", b2) }
 );
                    }
                }



                // Each grid row is sent as one SQL batch. Statements guarded by @i=0 run only for
                // the first row, so balance, safe and header-level entries are written once per
                // invoice, while inventory rows and the TrxLog entry are written for every row.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    // For a package row, a second insert adds one inventory row per component in
                    // tbl_packages, with quantity equal to the component quantity times the line
                    // quantity. The discount is scaled by the component's share of the price, and
                    // NULLIF turns a zero line price into a discount of 0. For example, a line
                    // price of 100 with discount 10 gives a component priced 40 a discount of 4.
                    // Payment type 2 writes a customer debit of net and, if something was paid, a
                    // credit of paid_amount. Payment type 1 with remainToBalance credits
                    // remaining_amount * -1. The safe entry records paid_amount when
                    // remainToBalance is set or the payment type is 2, and net otherwise. A rate
                    // other than 1 is also written to tbl_currencies.
                    DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, IdentityNo, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, cUser) VALUES(IIF(@payment_type=6,6,3), @NewSerial, @trx_date, @DocNo, @IdentityNo, @customerid, @warehouse_id, @products_id, @price_cost, @product_price , @product_quantity, @produc_disca, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount, @tax, @tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type , @total, @net, @product_price1, @product_price2, @product_price3, @Balance, @User); " +
  "IF @package_id !='' BEGIN INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, package_id, cUser) SELECT IIF(@payment_type=6,6,3), @NewSerial, @trx_date, @DocNo, @customerid, @warehouse_id, PG.products_id, P.price_cost, PG.product_price , PG.product_quantity*@product_quantity, ISNULL(@produc_disca/NULLIF(@product_price,0),0)*PG.product_price, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type , @total, @net, P.product_price, P.product_price2, P.product_price3, @Balance, @package_id, @User FROM tbl_packages PG LEFT JOIN tbl_products_trn P ON P.products_id=PG.products_id LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE PG.package_id=@package_id END " +
  "IF @payment_type=2 AND @i=0 BEGIN INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @customerid, 0, @net, 0, @trx_date, @DocNo, @note, @NewSerial, '" + SYS.Translate("Credit sales invoice No. ") + "'+@NewSerial, 0, 1, @currency_id, @exchange_rate, @User) END "  +
  "IF @payment_type=2 AND @i=0 AND @paid_amount>0 BEGIN INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @customerid, 0, 0, @paid_amount, @trx_date, @DocNo, @note, @NewSerial, '" + SYS.Translate("Payment from sales screen invoice No. ") + "'+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User) END; " + 
  "IF @payment_type=1 AND @i=0 AND @remainToBalance=1 BEGIN INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @customerid, 0, 0, @remaining_amount*-1, @trx_date, @DocNo, @note, @NewSerial, '" + SYS.Translate("Payment from sales screen invoice No. ") + "'+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User) END; " + 
"IF @SaveSafe=1 AND @payment_type<5 AND @i=0 AND @paid_amount>0 BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no, cUser) VALUES(@NewSerial, '"+SYS.Translate("Payment from sales screen invoice No. ")+"'+@NewSerial+' "+SYS.Translate("For customer")+" '+@sName , @trx_date, @DocNo, IIF(@remainToBalance=1,@paid_amount,IIF(@payment_type=2,@paid_amount,@net)) , 0, @currency_id, @exchange_rate, IIF(@payment_type=2,1,@payment_type), @NewSerial, @User) END; " + 
  "IF @exchange_rate!=1 BEGIN UPDATE tbl_currencies SET exchange_rate=@exchange_rate WHERE ID=@currency_id END "
                        + "DECLARE @systemlogno varchar(25) = @NewSerial; "
                        + " DECLARE @systemlogtype varchar(50) = 'add sales invoice'; "
                        + " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id'; "
 + "SELECT @NewSerial;"
, new List<SqlParameter>() {
                        new SqlParameter("@NewSerial", NewSerial),
                        new SqlParameter("@i", i),
                        new SqlParameter("@trx_date", trx_date.EditValue),
                        new SqlParameter("@DocNo", DocNo.Text),
                        new SqlParameter("@IdentityNo", identity),

                        new SqlParameter("@sName", customerid.Text),

                        new SqlParameter("@customerid", customerid.EditValue ==null?0: customerid.EditValue),
                        new SqlParameter("@warehouse_id", warehouse_id.EditValue),

                        new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")),
                        new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost")),
                        new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price")),
                        new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity")),
                        new SqlParameter("@produc_disca", GV2.GetRowCellValue(i, "produc_disca")),

                        new SqlParameter("@pnote", GV2.GetRowCellValue(i, "pnote")),
                        new SqlParameter("@gift", GV2.GetRowCellValue(i, "gift")),

                        new SqlParameter("@product_price_includes_tax", SYS.Sys_Setting.Rows[0]["product_price_includes_tax"]),
                        new SqlParameter("@paid_amount", paid_amount.EditValue),
                        new SqlParameter("@remaining_amount", remaining_amount.EditValue),
                        new SqlParameter("@discount", discount.EditValue),
                        new SqlParameter("@tax", GV2.GetRowCellValue(i, "tax")),
                        new SqlParameter("@tax_rate", GV2.GetRowCellValue(i, "tax_rate")),
                        new SqlParameter("@expire_date", GV2.GetRowCellValue(i, "expire_date")),
                        new SqlParameter("@note", note.Text),
                        new SqlParameter("@currency_id", currency_id.EditValue),
                        new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                        new SqlParameter("@payment_type", payment_type.EditValue),
                        new SqlParameter("@total", total.EditValue),
                        new SqlParameter("@net", net.EditValue),
                        new SqlParameter("@product_price1", GV2.GetRowCellValue(i, "product_price1")),
                        new SqlParameter("@product_price2", GV2.GetRowCellValue(i, "product_price2")),
                        new SqlParameter("@product_price3", GV2.GetRowCellValue(i, "product_price3")),
                        new SqlParameter("@Balance", GV2.GetRowCellValue(i, "Balance")),
                        new SqlParameter("@package_id", GV2.GetRowCellValue(i, "package_id")),
 new SqlParameter("@SaveSafe", SYS.Sys_Setting.Rows.Count > 0 ? bool.Parse(SYS.Sys_Setting.Rows[0]["SaveSalesAndCustomerSafe"].ToString()) : false),
                        new SqlParameter("@remainToBalance", remainToBalance.Checked),
                        new SqlParameter("@User", SYS.UserName),
                        });
                }
                // These conditions repeat those at the identity step. The serial is queued in
                // zatca_invoices before InvoiceQR2.PrepareInvoice runs. A result of "DONE" is
                // silent, any other non-null text is shown, and exceptions are only displayed, so
                // Save still returns true.
                if (int.Parse(payment_type.EditValue.ToString()) != 6 && int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
                {
                    DB.ExNonQuery("INSERT INTO zatca_invoices (serial) VALUES (@serial)", new List<SqlParameter>() { new SqlParameter("@serial", NewSerial) });
                    try
                    {
                        InvoiceQR2 qr2 = new InvoiceQR2();
                        var ret = qr2.PrepareInvoice(NewSerial, false, 0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                        if (ret != "DONE")
                        {
                            if (ret != null)
                                SYS.ErrorMsgBox(ret);
                        }
                    }
                    catch (Exception ex)
                    {
                        SYS.ErrorMsgBox(ex.Message);
                    }

                }

                // Country setting 12 takes the same queue-and-prepare path. It applies only when
                // Onboarding.Secret is longer than 10 characters and synchronize_invoices is on.
                if (int.Parse(payment_type.EditValue.ToString()) != 6
    && int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 12
    && Onboarding.Secret != null && Onboarding.Secret.Length > 10
    && Onboarding.synchronize_invoices == true)
                {
                    DB.ExNonQuery("INSERT INTO zatca_invoices (serial) VALUES (@serial)", new List<SqlParameter>() { new SqlParameter("@serial", NewSerial) });
                    try
                    {
                        InvoiceQR2 qr2 = new InvoiceQR2();
                        var ret = qr2.PrepareInvoice(NewSerial, false, 0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                        if (ret != "DONE")
                        {
                            if (ret != null)
                                SYS.ErrorMsgBox(ret);
                        }
                    }
                    catch (Exception ex)
                    {
                        SYS.ErrorMsgBox(ex.Message);
                    }

                }
            }
            // Mode 2 rewrites an existing invoice under its original InvoiceSerial. DT8 must
            // already hold that invoice's first row, because its values supply the "old" side of
            // every log entry.
            if (Mode == 2)
            {
                // The transaction opened here spans the delete batch and every re-insert, and
                // DB.EndTransaction decides the outcome at the end.
                DB.BeginTransaction();
                // Logs each existing product_id as removed, logs old against new values for the
                // header fields through TrxLog, and then deletes the invoice's inventory, customer
                // balance and safe rows. The order matters: the log must read tbl_inventory before
                // the DELETE clears it.
                DB.ExNonQuery((""
                    + " DECLARE @systemlogno varchar(25) = @serial; "
                    + " DECLARE @systemlogtype varchar(50) = 'edit sales invoice'; "
                    + " INSERT INTO tbl_systemlog_trn (systemlogno, systemlogtype, systemlogvalueold, systemlogvaluenew, systemloguser, systemlognotes) SELECT @systemlogno,@systemlogtype,products_id,NULL,@User,'products_id' FROM tbl_inventory WHERE serial=@serial; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_trx_date, @trx_date,@User, 'trx_date'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_DocNo, @DocNo,@User, 'DocNo'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_customerid, @customerid,@User, 'customerid'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_warehouse_id, @warehouse_id,@User, 'warehouse_id'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_paid_amount, @paid_amount,@User, 'paid_amount'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_remaining_amount, @remaining_amount,@User, 'remaining_amount'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_discount, @discount,@User, 'discount'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_note, @note,@User, 'note'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_currency_id, @currency_id,@User, 'currency_id'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_exchange_rate, @exchange_rate,@User, 'exchange_rate'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_payment_type, @payment_type,@User, 'payment_type'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_total, @total,@User, 'total'; "
                    + " EXEC TrxLog @systemlogno, @systemlogtype, @old_net, @net,@User, 'net'; "
                    + " DELETE FROM tbl_inventory WHERE serial=@serial; DELETE FROM tbl_customers_Balance_mst WHERE serial=@serial; DELETE FROM tbl_safe_mst WHERE serial=@serial; "
                    ),
                    new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial),
                        new SqlParameter("@trx_date", trx_date.EditValue),
                        new SqlParameter("@DocNo", DocNo.Text),
                        new SqlParameter("@customerid", customerid.EditValue ==null?0: customerid.EditValue),
                        new SqlParameter("@warehouse_id", warehouse_id.EditValue),

                        new SqlParameter("@paid_amount", paid_amount.EditValue),
                        new SqlParameter("@remaining_amount", remaining_amount.EditValue),
                        new SqlParameter("@discount", discount.EditValue),
                        new SqlParameter("@note", note.Text),
                        new SqlParameter("@currency_id", currency_id.EditValue),
                        new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                        new SqlParameter("@payment_type", payment_type.EditValue),
                        new SqlParameter("@total", total.EditValue),
                        new SqlParameter("@net", net.EditValue),

                        new SqlParameter("@old_trx_date", DT8.Rows[0]["trx_date"].ToString()),
                        new SqlParameter("@old_DocNo", DT8.Rows[0]["DocNo"].ToString()),
                        new SqlParameter("@old_customerid", DT8.Rows[0]["account_id"].ToString()),
                        new SqlParameter("@old_warehouse_id", DT8.Rows[0]["warehouse_id"].ToString()),

                        new SqlParameter("@old_paid_amount", DT8.Rows[0]["paid_amount"].ToString()),
                        new SqlParameter("@old_remaining_amount", DT8.Rows[0]["remaining_amount"].ToString()),
                        new SqlParameter("@old_discount", DT8.Rows[0]["discount"].ToString()),
                        new SqlParameter("@old_note", DT8.Rows[0]["note"].ToString()),
                        new SqlParameter("@old_currency_id", DT8.Rows[0]["currency_id"].ToString()),
                        new SqlParameter("@old_exchange_rate", DT8.Rows[0]["exchange_rate"].ToString()),
                        new SqlParameter("@old_payment_type", DT8.Rows[0]["payment_type"].ToString()),
                        new SqlParameter("@old_total", DT8.Rows[0]["total"].ToString()),
                        new SqlParameter("@old_net", DT8.Rows[0]["net"].ToString()),
                        new SqlParameter("@User", SYS.UserName),
                    });


                // Re-inserts the rows with the same batch layout as Mode 1, under the same serial.
                // IdentityNo is carried over from DT8, and this batch contains no currency-rate
                // update and no SELECT at the end.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    // NewSerial is set to the existing serial, so code reading that field after
                    // Save sees the same serial in both modes.
                    NewSerial = InvoiceSerial;

                    DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, IdentityNo, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, cUser) VALUES(IIF(@payment_type=6,6,3), @NewSerial, @trx_date, @DocNo, @IdentityNo, @customerid, @warehouse_id, @products_id, @price_cost, @product_price , @product_quantity, @produc_disca, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount, @tax, @tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type , @total, @net, @product_price1, @product_price2, @product_price3, @Balance, @User); " +
      "IF @package_id !='' BEGIN INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, package_id, cUser) SELECT IIF(@payment_type=6,6,3), @NewSerial, @trx_date, @DocNo, @customerid, @warehouse_id, PG.products_id, P.price_cost, PG.product_price , PG.product_quantity*@product_quantity, ISNULL(@produc_disca/NULLIF(@product_price,0),0)*PG.product_price, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type , @total, @net, P.product_price, P.product_price2, P.product_price3, @Balance, @package_id, @User FROM tbl_packages PG LEFT JOIN tbl_products_trn P ON P.products_id=PG.products_id LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE PG.package_id=@package_id END " +
    "IF @payment_type=2 AND @i=0 BEGIN INSERT INTO tbl_customers_Balance_mst (serial,customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial,@customerid, 0, @net, 0, @trx_date, @DocNo, @note, @NewSerial, '" + SYS.Translate("Credit sales invoice No. ") + "'+@NewSerial, 0, 1, @currency_id, @exchange_rate, @User) END " +
       "IF @payment_type=2 AND @i=0 AND @paid_amount>0 BEGIN INSERT INTO tbl_customers_Balance_mst (serial,customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial,@customerid, 0, 0, @paid_amount, @trx_date, @DocNo, @note, @NewSerial, '" + SYS.Translate("Payment from sales screen invoice No. ") + "'+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User) END; " +
       "IF @payment_type=1 AND @i=0 AND @remainToBalance=1 BEGIN INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @customerid, 0, 0, @remaining_amount*-1, @trx_date, @DocNo, @note, @NewSerial, '" + SYS.Translate("Payment from sales screen invoice No. ") + "'+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User) END;" +
          "IF @SaveSafe=1 AND @payment_type<5 AND @i=0 AND @paid_amount>0 BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no, cUser) VALUES(@NewSerial, '" + SYS.Translate("Payment from sales screen invoice No. ") + "'+@NewSerial+' " + SYS.Translate("For customer") + " '+@sName , @trx_date, @DocNo, IIF(@remainToBalance=1,@paid_amount,IIF(@payment_type=2,@paid_amount,@net)), 0, @currency_id, @exchange_rate, IIF(@payment_type=2,1,@payment_type), @NewSerial, @User) END; " +
       "DECLARE @systemlogno varchar(25) = @NewSerial; " +
      " DECLARE @systemlogtype varchar(50) = 'edit sales invoice'; " +
         " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';",

     new List<SqlParameter>() {
                        new SqlParameter("@NewSerial", NewSerial),
                        new SqlParameter("@i", i),
                        new SqlParameter("@trx_date", trx_date.EditValue),
                        new SqlParameter("@DocNo", DocNo.Text),
                        new SqlParameter("@IdentityNo", DT8.Rows[0]["IdentityNo"]),
                        new SqlParameter("@sName", customerid.Text),
                        new SqlParameter("@customerid", customerid.EditValue ==null?0: customerid.EditValue),
                        new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                        new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")),
                        new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost")),
                        new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price")),
                        new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity")),
                        new SqlParameter("@produc_disca", GV2.GetRowCellValue(i, "produc_disca")),

                        new SqlParameter("@pnote", GV2.GetRowCellValue(i, "pnote")),
                        new SqlParameter("@gift", GV2.GetRowCellValue(i, "gift")),

                        new SqlParameter("@product_price_includes_tax", SYS.Sys_Setting.Rows[0]["product_price_includes_tax"]),
                        new SqlParameter("@paid_amount", paid_amount.EditValue),
                        new SqlParameter("@remaining_amount", remaining_amount.EditValue),
                        new SqlParameter("@discount", discount.EditValue),
                        new SqlParameter("@tax", GV2.GetRowCellValue(i, "tax")),
                        new SqlParameter("@tax_rate", GV2.GetRowCellValue(i, "tax_rate")),
                        new SqlParameter("@expire_date", GV2.GetRowCellValue(i, "expire_date")),
                        new SqlParameter("@note", note.Text),
                        new SqlParameter("@currency_id", currency_id.EditValue),
                        new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                        new SqlParameter("@payment_type", payment_type.EditValue),
                        new SqlParameter("@total", total.EditValue),
                        new SqlParameter("@net", net.EditValue),
                        new SqlParameter("@product_price1", GV2.GetRowCellValue(i, "product_price1")),
                        new SqlParameter("@product_price2", GV2.GetRowCellValue(i, "product_price2")),
                        new SqlParameter("@product_price3", GV2.GetRowCellValue(i, "product_price3")),
                        new SqlParameter("@Balance", GV2.GetRowCellValue(i, "Balance")),
                        new SqlParameter("@package_id", GV2.GetRowCellValue(i, "package_id")),
 new SqlParameter("@SaveSafe", SYS.Sys_Setting.Rows.Count > 0 ? bool.Parse(SYS.Sys_Setting.Rows[0]["SaveSalesAndCustomerSafe"].ToString()) : false),
                        new SqlParameter("@remainToBalance", remainToBalance.Checked),
                        new SqlParameter("@User", SYS.UserName),
                        }
     );

                }
                // A false result from EndTransaction makes Save return false even though all the
                // inserts were issued.
                if (!DB.EndTransaction()) return false;
            }

            // Reaching this line means every check passed and the chosen mode's writes were
            // issued; a Mode value other than 1 or 2 writes nothing yet still returns true.
            return true;
        }
    }
}
