/*
 * Validates a purchase invoice entered on the form and writes it to the database, either as a new
 * invoice under a freshly drawn serial or by replacing an existing invoice that keeps its serial.
 * Save runs a fixed chain of checks before any SQL write, and each check shows a message and
 * returns false on the first failure. In Mode 1 it draws a serial, may rebuild that serial from
 * b2, and then sends one SQL batch per GV2 row. In Mode 2 it logs old values against new ones,
 * deletes the invoice's rows and re-inserts them between DB.BeginTransaction and
 * DB.EndTransaction. cCancel_Click closes the form.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.Events;
using EvsaNex.Properties;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmPurchasePOS : XtraForm
    {
        /// <summary>
        /// Returns true when every check passed and the branch for the current Mode ran. The checks
        /// run in a fixed order and stop at the first failure, so a form with several problems
        /// reports only the earliest one.
        /// </summary>
        bool Save()
        {
            // Without activation, saving is blocked once the database already holds more than 100
            // distinct serials of trx_type_id 2 or 5, which are the two types this method writes.
            // At exactly 100 the save still goes ahead.
            if (!SYS.Activated)
            {
                if (int.Parse(DB.ExScalar($@"SELECT COUNT(DISTINCT serial) FROM tbl_inventory WHERE trx_type_id=2 OR trx_type_id=5 ")) > 100)
                {
                    SYS.ErrorMsgBox("Application not activated");
                    return false;
                }
            }
            // The header checks need warehouse text, a currency, a positive exchange rate and a
            // date. This keeps a zero or negative rate out of the cost formula in the SQL below,
            // where the rate multiplies every purchase price.
            if (string.IsNullOrEmpty(warehouse_id.Text))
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
            // A supplier is required only when payment_type is at index 1. Other types may be
            // saved with an empty supplier, which is then sent to SQL as 0.
            if (payment_type.SelectedIndex == 1 && supplierid.Text == "")
            {
                SYS.ErrorMsgBox("Must choose supplier for credit invoice");
                return false;
            }
            // For every payment type except indexes 1 and 4, paid must cover net after both are
            // rounded to currency_parts decimals taken from the first settings row. With
            // currency_parts 2 and net 100.00, a paid amount of 99.994 rounds to 99.99 and the
            // save stops, while 99.996 rounds to 100.00 and passes. Overpaying is allowed.
            if (payment_type.SelectedIndex != 1 && payment_type.SelectedIndex != 4 && Math.Round(paid_amount.Value, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString())) < Math.Round(net.Value, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString())))
            {
                SYS.ErrorMsgBox("The amount paid is less than the invoice value");
                return false;
            }
            // An empty grid is refused here, so row 0, which carries the once-per-invoice ledger
            // entries in the per-row SQL, is always sent.
            if (GV2.RowCount == 0)
            {
                SYS.ErrorMsgBox("Cannot save an empity invoice");
                return false;
            }
            // Each row's first sales price must be at least its purchase price converted by the
            // header exchange rate. With product_price 10 at rate 3.75 the minimum is 37.5, so a
            // product_price1 of 37 fails. The first failing row is focused before returning. Cells
            // are read through ToString and decimal.Parse, so a cell whose text is not a number
            // throws instead of failing the check.
            for (int i = 0; i < GV2.RowCount; i++)
            {
                if (decimal.Parse(GV2.GetRowCellValue(i, "product_price1").ToString()) < decimal.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) * exchange_rate.Value)
                {
                    SYS.ErrorMsgBox("Sales price less than cost price");
                    GV2.FocusedRowHandle = i;
                    return false;
                }
            }
            // Mode 1 writes a new invoice: it draws a serial and then writes every row under it.
            // Its per-row batch also stores any exchange rate other than 1 back into the currency
            // record.
            if (Mode == 1)
            {
                // The text of net must pass IsValidDecimal18_9, so a rejected total is caught
                // before the database is asked for a serial.
                if (!IsValidDecimal18_9(net.Text))
                {
                  MessageBox.Show(" الاجمالي غير صحيح ");
                  return false;
                }
                // The database function GetSerial is called with 'PO' when payment_type's value is
                // 5 and with 'PI' otherwise. This test uses EditValue, not the SelectedIndex that
                // the checks above use.
                NewSerial = DB.ExScalar($@"SELECT IIF(@payment_type=5,DBO.GetSerial('PO'),DBO.GetSerial('PI'));", new List<SqlParameter>
              {
                new SqlParameter("@payment_type",payment_type.EditValue),
                   
            });
                // An all-zero serial, or one shorter than ten characters, ends the save with no
                // message and nothing written. The caller sees only false.
                if(NewSerial == "0000000000" || NewSerial.Length < 10)
                {
                    return false;

                }
                // When b2 parses as an integer above zero, the serial from GetSerial is discarded
                // and rebuilt from b2. The text of b2 goes into the serial as written, leading
                // zeros included, not branchNo.
                if (int.TryParse(b2, out branchNo))
                {
                    if (branchNo > 0)
                    {
                        // The new serial is 'PI', the branch text, the two-digit year and a
                        // six-digit counter. The counter is one more than the largest counter
                        // among existing serials whose first six characters match that prefix, or
                        // 1 if there are none. For branch '03' with a highest counter of 41, the
                        // result ends in '000042'. The six-character prefix match and the
                        // SUBSTRING from position 7 line up only when the branch text is two
                        // characters long.
                        string query = @"
SELECT 
    'PI' + @branch + FORMAT(GETDATE(), 'yy') +
    RIGHT('000000' + CAST(
        ISNULL(
            (SELECT MAX(CAST(SUBSTRING(serial, 7, 6) AS INT))
             FROM tbl_inventory
             WHERE LEFT(serial, 6) = 'PI' + @branch + FORMAT(GETDATE(), 'yy')
            ), 0
        ) + 1
        AS VARCHAR(6)
    ), 6)";

                        // Convert.ToInt32 on EditValue picks the 'PO' form of the same query for
                        // payment type 5, matching the prefix choice in the GetSerial call above.
                        int payment_type1 = Convert.ToInt32(payment_type.EditValue);

                        if (payment_type1 == 5)
                        {
                            query = @"
SELECT 
    'PO' + @branch + FORMAT(GETDATE(), 'yy') +
    RIGHT('000000' + CAST(
        ISNULL(
            (SELECT MAX(CAST(SUBSTRING(serial, 7, 6) AS INT))
             FROM tbl_inventory
             WHERE LEFT(serial, 6) = 'PO' + @branch + FORMAT(GETDATE(), 'yy')
            ), 0
        ) + 1
        AS VARCHAR(6)
    ), 6)";
                        }

                        // The branch is bound as text, so it joins the string prefix exactly as b2
                        // reads.
                        NewSerial = DB.ExScalar(query, new List<SqlParameter>
                        {
                            new SqlParameter("@branch", b2)
                        });
                    }
                }
                // One SQL batch runs per grid row. Each batch inserts an inventory row with
                // trx_type_id 5 when payment_type is 5 and 2 otherwise, plus a purchase_average
                // that blends the new price with existing stock. With Balance above 0 that average
                // is (product_price × exchange_rate × quantity + price_cost × Balance) / (quantity
                // + Balance). For price 10, rate 1.5, quantity 4, cost 12 and balance 6, that
                // gives (60 + 72) / 10 = 13.2; with no balance it is just 15. Except for type 5,
                // the same figure becomes the product's price_cost, and the three sales prices are
                // copied onto the product.
                for (int i = 0; i < GV2.RowCount; i++)
                    DB.ExNonQuery($@"INSERT INTO tbl_inventory
                               (trx_type_id,
                                serial,
                                trx_date,
                                DocNo,
                                account_id,
                                warehouse_id,
                                products_id,
                                price_cost,
purchase_average,
                                product_price,
                                 product_quantity,
                                 paid_amount,
                                 remaining_amount,
                                 discount,
                                 tax,
                                 tax_rate,
                                 expire_date,
                                 note,
                                 product_price_includes_tax,
                                 currency_id,
                                 exchange_rate,
                                 payment_type,
 total,
 net,
 product_price1,
 product_price2,
 product_price3,
Balance,cUser)
    VALUES       (IIF(@payment_type=5,5,2),
                  @NewSerial,
@trx_date,
@DocNo,
@supplierid,
@warehouse_id,
                  @products_id,
                  @price_cost,IIF(@Balance>0,(@product_price*@exchange_rate*@product_quantity+@price_cost*@Balance)/(@product_quantity+@Balance),@product_price*@exchange_rate) ,
                  @product_price,
                  @product_quantity,
                  @paid_amount,
                  @remaining_amount,
                  @discount,
                  @tax,
                  @tax_rate,
                  @expire_date,
@note,
@product_price_includes_tax,
@currency_id,
@exchange_rate,
@payment_type,
@total,
@net, 
 @product_price1,
 @product_price2,
 @product_price3,
@Balance,@User);
IF @payment_type<>5 
BEGIN
UPDATE tbl_products_trn SET price_cost=IIF(@Balance>0,(@product_price*@exchange_rate*@product_quantity+@price_cost*@Balance)/(@product_quantity+@Balance),@product_price*@exchange_rate),product_price=@product_price1,product_price2=@product_price2,product_price3=@product_price3 WHERE products_id=@products_id
END
IF @change_purchase_price_units=1
BEGIN
EXEC Change_small_units_purchase_price @products_id,@product_price
END
IF @change_sales_price_units=1
BEGIN
EXEC Change_small_units_sales_price @products_id,@product_price1, @product_price2, @product_price3
END
IF @payment_type=2 AND @i=0
BEGIN
INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate,cUser)
VALUES (@NewSerial, @supplierid, 0, 0, @net, @trx_date, @DocNo, @note, @NewSerial, @creditText+@NewSerial, 0, 1, @currency_id, @exchange_rate,@User)
END

IF @payment_type=2 AND @i=0 AND @paid_amount>0
BEGIN
INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate,cUser)
VALUES (@NewSerial, @supplierid, 0, @paid_amount, 0, @trx_date, @DocNo, @note, @NewSerial, @paymentText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate,@User)
END;

IF @payment_type=1 AND @i=0 AND @remainToBalance=1 AND @paid_amount>0
BEGIN
INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate,cUser)
VALUES (@NewSerial, @supplierid, 0, @remaining_amount*-1, 0, @trx_date, @DocNo, @note, @NewSerial, @paymentText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate,@User)
END;
IF @SaveSafe=1 AND @payment_type<5 AND @i=0 AND @paid_amount>0
BEGIN
INSERT INTO tbl_safe_mst(serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate,paidtype,invoice_no,cUser)
VALUES(@NewSerial, @paymentText+@NewSerial+' '+@forSupplierText+' '+@sName , @trx_date, @DocNo, 0, IIF(@remainToBalance=1,@paid_amount,IIF(@payment_type=2,@paid_amount,@net)), @currency_id, @exchange_rate,IIF(@payment_type=2,1,@payment_type),@NewSerial,@User)
END;

                          IF @exchange_rate!=1
BEGIN
UPDATE tbl_currencies SET exchange_rate=@exchange_rate WHERE ID=@currency_id
END

                  DECLARE @systemlogno varchar(25) = @NewSerial; 
 DECLARE @systemlogtype varchar(50) = 'add purchase invoice'; 
EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id'; ",
 new List<SqlParameter>
                      {
                          new SqlParameter("@NewSerial",NewSerial),
                          new SqlParameter("@i", i),
                          new SqlParameter("@trx_date", trx_date.EditValue),
                                                    new SqlParameter("@DocNo", DocNo.Text),
                                                    new SqlParameter("@sName", supplierid.Text),
                          new SqlParameter("@supplierid", supplierid.EditValue == null ? 0 : supplierid.EditValue),
                          new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                          new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")),



                          new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost")),
                          new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price")),
                          new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity")),
                          new SqlParameter("@paid_amount", paid_amount.EditValue),
                          new SqlParameter("@remaining_amount", remaining_amount.EditValue),
                          new SqlParameter("@discount", discount.EditValue),
                          new SqlParameter("@tax", GV2.GetRowCellValue(i, "tax")),
                          new SqlParameter("@tax_rate", GV2.GetRowCellValue(i, "tax_rate")),
                          new SqlParameter("@expire_date", GV2.GetRowCellValue(i, "expire_date")),
                          new SqlParameter("@note", note.Text),
                          new SqlParameter("@product_price_includes_tax", IncludeTax.IsOn),
                          new SqlParameter("@currency_id",currency_id.EditValue),
                          new SqlParameter("@exchange_rate",exchange_rate.EditValue),
                          new SqlParameter("@payment_type",payment_type.EditValue),
                          new SqlParameter("@total",total.EditValue),
                             new SqlParameter("@net",net.EditValue),
                                  new SqlParameter("@product_price1",GV2.GetRowCellValue(i, "product_price1")),
                          new SqlParameter("@product_price2",GV2.GetRowCellValue(i, "product_price2")),
                          new SqlParameter("@product_price3",GV2.GetRowCellValue(i, "product_price3")),
                          new SqlParameter("@Balance", GV2.GetRowCellValue(i, "Balance")),
                          new SqlParameter("@SaveSafe", SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString()):false),
                          new SqlParameter("@change_purchase_price_units", SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["change_purchase_price_units"].ToString()):false),
                          new SqlParameter("@change_sales_price_units", SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["change_sales_price_units"].ToString()):false),
                            new SqlParameter("@remainToBalance", remainToBalance.Checked),
                          new SqlParameter("@creditText", SYS.Translate("Credit purchase invoice No. ")),
                          new SqlParameter("@paymentText", SYS.Translate("Payment from purchases screen invoice No. ")),
                          new SqlParameter("@forSupplierText", SYS.Translate("For supplier")),
                         new SqlParameter("@User", SYS.UserName)


                      }, false, true);
            }
            // Mode 2 replaces an existing invoice in place. The old header values come from the
            // first row of DT8, and InvoiceSerial names the rows to replace. Everything from the
            // log to the last re-insert sits between DB.BeginTransaction and DB.EndTransaction.
            if (Mode == 2)
            {
                DB.BeginTransaction();
                // The log is written first because the DELETEs below remove the rows it reads. It
                // adds one log row per product currently stored under the serial, then one TrxLog
                // call per header field with its old and new value. Deleting the supplier balance
                // and safe rows of the serial as well lets the per-row batches below write them
                // afresh, instead of keeping entries from the previous payment type or amounts.
                DB.ExNonQuery($@"
                                         DECLARE @systemlogno varchar(25) = @serial; 
 DECLARE @systemlogtype varchar(50) = 'edit purchase invoice'; 

INSERT INTO tbl_systemlog_trn (systemlogno, systemlogtype, systemlogvalueold, systemlogvaluenew, systemloguser, systemlognotes) 
SELECT @systemlogno,@systemlogtype,products_id,NULL,@User,'products_id'
FROM tbl_inventory WHERE serial=@serial;

                    EXEC TrxLog @systemlogno, @systemlogtype, @old_trx_date, @trx_date,@User, 'trx_date';
EXEC TrxLog @systemlogno, @systemlogtype, @old_DocNo, @DocNo,@User, 'DocNo';
EXEC TrxLog @systemlogno, @systemlogtype, @old_supplierid, @supplierid,@User, 'supplierid';
EXEC TrxLog @systemlogno, @systemlogtype, @old_warehouse_id, @warehouse_id,@User, 'warehouse_id';
EXEC TrxLog @systemlogno, @systemlogtype, @old_paid_amount, @paid_amount,@User, 'paid_amount';
EXEC TrxLog @systemlogno, @systemlogtype, @old_remaining_amount, @remaining_amount,@User, 'remaining_amount';
EXEC TrxLog @systemlogno, @systemlogtype, @old_discount, @discount,@User, 'discount';
EXEC TrxLog @systemlogno, @systemlogtype, @old_note, @note,@User, 'note';
EXEC TrxLog @systemlogno, @systemlogtype, @old_currency_id, @currency_id,@User, 'currency_id';
EXEC TrxLog @systemlogno, @systemlogtype, @old_exchange_rate, @exchange_rate,@User, 'exchange_rate';
EXEC TrxLog @systemlogno, @systemlogtype, @old_payment_type, @payment_type,@User, 'payment_type';
EXEC TrxLog @systemlogno, @systemlogtype, @old_total, @total,@User, 'total';
EXEC TrxLog @systemlogno, @systemlogtype, @old_net, @net,@User, 'net';

DELETE FROM tbl_inventory WHERE serial=@serial;
DELETE FROM tbl_supplier_Balance_mst WHERE serial=@serial; 
 
DELETE FROM tbl_safe_mst WHERE serial=@serial; ",
new List<SqlParameter>
                      {
        new SqlParameter("@serial", InvoiceSerial),
                          new SqlParameter("@trx_date", trx_date.EditValue),
                                                    new SqlParameter("@DocNo", DocNo.Text),
                                                    new SqlParameter("@supplierid", supplierid.EditValue == null ? 0 : supplierid.EditValue),
                          new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                          new SqlParameter("@paid_amount", paid_amount.EditValue),
                          new SqlParameter("@remaining_amount", remaining_amount.EditValue),
                          new SqlParameter("@discount", discount.EditValue),
                          new SqlParameter("@note", note.Text),
                          new SqlParameter("@currency_id",currency_id.EditValue),
                          new SqlParameter("@exchange_rate",exchange_rate.EditValue),
                          new SqlParameter("@payment_type",payment_type.EditValue),
                          new SqlParameter("@total",total.EditValue),
                             new SqlParameter("@net",net.EditValue),
                         new SqlParameter("@old_trx_date",DT8.Rows[0]["trx_date"].ToString()),
                         new SqlParameter("@old_DocNo",DT8.Rows[0]["DocNo"].ToString()),
                         new SqlParameter("@old_supplierid",DT8.Rows[0]["account_id"].ToString()),
                         new SqlParameter("@old_warehouse_id",DT8.Rows[0]["warehouse_id"].ToString()),
                         new SqlParameter("@old_paid_amount",DT8.Rows[0]["paid_amount"].ToString()),
                         new SqlParameter("@old_remaining_amount",DT8.Rows[0]["remaining_amount"].ToString()),
                         new SqlParameter("@old_discount",DT8.Rows[0]["discount"].ToString()),
                         new SqlParameter("@old_note",DT8.Rows[0]["note"].ToString()),
                         new SqlParameter("@old_currency_id",DT8.Rows[0]["currency_id"].ToString()),
                         new SqlParameter("@old_exchange_rate",DT8.Rows[0]["exchange_rate"].ToString()),
                         new SqlParameter("@old_payment_type",DT8.Rows[0]["payment_type"].ToString()),
                         new SqlParameter("@old_total",DT8.Rows[0]["total"].ToString()),
                         new SqlParameter("@old_net",DT8.Rows[0]["net"].ToString()),
                           new SqlParameter("@User", SYS.UserName)
                      }, false, true);
                // Rows are re-inserted with the same per-row logic as Mode 1, so the cost average
                // is recomputed from each row's Balance and price_cost as they stand in the grid.
                // In both modes, the change_purchase_price_units and change_sales_price_units
                // settings decide per row whether the small-unit price procedures run. Each
                // setting is read from the first settings row, or is false when there is none.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    // The invoice keeps its serial: no new one is drawn, and the serial of the
                    // deleted rows is reused for every row.
                    NewSerial = InvoiceSerial;
                    // In both modes, only the row with @i=0 writes the once-per-invoice entries.
                    // Payment type 2 books net as a supplier credit and, if anything was paid, the
                    // paid amount as a debit. Payment type 1 with remainToBalance set and a paid
                    // amount books remaining_amount negated as a debit. When
                    // SavePurchasesAndSuppliersSafe is on, the type is below 5 and something was
                    // paid, a safe entry takes paid_amount if remainToBalance is set or the type
                    // is 2, and net otherwise. Unlike Mode 1, this batch does not update the
                    // currency's exchange rate.
                    DB.ExNonQuery($@"INSERT INTO tbl_inventory
                               (trx_type_id,
                                serial,
                                trx_date,
                                DocNo,
                                account_id,
                                warehouse_id,
                                products_id,
                                price_cost,
purchase_average,
                                product_price,
                                 product_quantity,
                                 paid_amount,
                                 remaining_amount,
                                 discount,
                                 tax,
                                 tax_rate,
                                 expire_date,
                                 note,
                                 product_price_includes_tax,
                                 currency_id,
                                 exchange_rate,
                                 payment_type,
 total,
 net,
 product_price1,
 product_price2,
 product_price3,
Balance,cUser)
    VALUES       (IIF(@payment_type=5,5,2),
                  @NewSerial,
@trx_date,
@DocNo,
@supplierid,
@warehouse_id,
                  @products_id,
                  @price_cost,IIF(@Balance>0,(@product_price*@exchange_rate*@product_quantity+@price_cost*@Balance)/(@product_quantity+@Balance),@product_price*@exchange_rate) ,
                  @product_price,
                  @product_quantity,
                  @paid_amount,
                  @remaining_amount,
                  @discount,
                  @tax,
                  @tax_rate,
                  @expire_date,
@note,
@product_price_includes_tax,
@currency_id,
@exchange_rate,
@payment_type,
@total,
@net, 
 @product_price1,
 @product_price2,
 @product_price3,
@Balance,@User);
IF @payment_type<>5
BEGIN
UPDATE tbl_products_trn SET price_cost=IIF(@Balance>0,(@product_price*@exchange_rate*@product_quantity+@price_cost*@Balance)/(@product_quantity+@Balance),@product_price*@exchange_rate),product_price=@product_price1,product_price2=@product_price2,product_price3=@product_price3 WHERE products_id=@products_id
END
IF @change_purchase_price_units=1
BEGIN
EXEC Change_small_units_purchase_price @products_id,@product_price
END
IF @change_sales_price_units=1
BEGIN
EXEC Change_small_units_sales_price @products_id,@product_price1, @product_price2, @product_price3
END
IF @payment_type=2 AND @i=0
BEGIN INSERT INTO tbl_supplier_Balance_mst (serial,supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate) VALUES (@NewSerial,@supplierid, 0, 0, @net, @trx_date, @DocNo, @note, @NewSerial, @creditText+@NewSerial, 0, 1, @currency_id, @exchange_rate) END
IF @payment_type=2 AND @i=0 AND @paid_amount>0
BEGIN INSERT INTO tbl_supplier_Balance_mst (serial,supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate) VALUES (@NewSerial,@supplierid, 0, @paid_amount, 0, @trx_date, @DocNo, @note, @NewSerial, @paymentText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate) END;
IF @payment_type=1 AND @i=0 AND @remainToBalance=1 AND @paid_amount>0
BEGIN
INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate,cUser)
VALUES (@NewSerial, @supplierid, 0, @remaining_amount*-1, 0, @trx_date, @DocNo, @note, @NewSerial, @paymentText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate,@User)
END;
IF @SaveSafe=1 AND @payment_type<5 AND @i=0 AND @paid_amount>0
BEGIN INSERT INTO tbl_safe_mst(serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate,paidtype,invoice_no) VALUES(@NewSerial, @paymentText+@NewSerial+' '+@forSupplierText+' '+@sName , @trx_date, @DocNo, 0, IIF(@remainToBalance=1,@paid_amount,IIF(@payment_type=2,@paid_amount,@net)), @currency_id, @exchange_rate,IIF(@payment_type=2,1,@payment_type),@NewSerial) END;
  DECLARE @systemlogno varchar(25) = @NewSerial; 
 DECLARE @systemlogtype varchar(50) = 'edit purchase invoice'; 
EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';",
                             new List<SqlParameter>
                      {
                          new SqlParameter("@NewSerial",NewSerial),
                          new SqlParameter("@i", i),
                          new SqlParameter("@trx_date", trx_date.EditValue),
                                                    new SqlParameter("@DocNo", DocNo.Text),
                                                    new SqlParameter("@sName", supplierid.Text),
                          new SqlParameter("@supplierid", supplierid.EditValue == null ? 0 : supplierid.EditValue),
                          new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                          new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")),



                          new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost")),
                          new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price")),
                          new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity")),
                          new SqlParameter("@paid_amount", paid_amount.EditValue),
                          new SqlParameter("@remaining_amount", remaining_amount.EditValue),
                          new SqlParameter("@discount", discount.EditValue),
                          new SqlParameter("@tax", GV2.GetRowCellValue(i, "tax")),
                          new SqlParameter("@tax_rate", GV2.GetRowCellValue(i, "tax_rate")),
                          new SqlParameter("@expire_date", GV2.GetRowCellValue(i, "expire_date")),
                          new SqlParameter("@note", note.Text),
                          new SqlParameter("@product_price_includes_tax", IncludeTax.IsOn),
                          new SqlParameter("@currency_id",currency_id.EditValue),
                          new SqlParameter("@exchange_rate",exchange_rate.EditValue),
                          new SqlParameter("@payment_type",payment_type.EditValue),
                          new SqlParameter("@total",total.EditValue),
                             new SqlParameter("@net",net.EditValue),
                                  new SqlParameter("@product_price1",GV2.GetRowCellValue(i, "product_price1")),
                          new SqlParameter("@product_price2",GV2.GetRowCellValue(i, "product_price2")),
                          new SqlParameter("@product_price3",GV2.GetRowCellValue(i, "product_price3")),
                           new SqlParameter("@Balance", GV2.GetRowCellValue(i, "Balance")),
                          new SqlParameter("@SaveSafe", SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString()):false),
                          new SqlParameter("@change_purchase_price_units", SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["change_purchase_price_units"].ToString()):false),
                          new SqlParameter("@change_sales_price_units", SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["change_sales_price_units"].ToString()):false),
                            new SqlParameter("@remainToBalance", remainToBalance.Checked),
                          new SqlParameter("@creditText", SYS.Translate("Credit purchase invoice No. ")),
                          new SqlParameter("@paymentText", SYS.Translate("Payment from purchases screen invoice No. ")),
                          new SqlParameter("@forSupplierText", SYS.Translate("For supplier")),
                         new SqlParameter("@User", SYS.UserName)

                      }, false, true);
                }
                // A false result from DB.EndTransaction makes Save return false.
                if (!DB.EndTransaction()) return false;
            }
            // A Mode other than 1 or 2 returns true after the checks without writing anything.
            return true;
        }
         /// <summary>
         /// cCancel_Click closes the form without calling Save.
         /// </summary>
         void cCancel_Click(object sender, EventArgs e) => Close();
    }
}
