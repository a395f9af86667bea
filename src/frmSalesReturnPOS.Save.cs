/*
 * Checks the sales-return form and writes it to the database, either as a new return in Mode 1 or
 * by replacing an existing one in Mode 2. A new return builds its serial from b2 and the year when
 * b2 parses to a positive number. Each GV2 line is then inserted by its own batch, which also
 * expands package lines and, on the first line only, posts a customer balance or safe entry. Each
 * batch returns the serial, which is fed into the next one so every line shares it. An edit logs
 * old and new header values, deletes the serial's rows and reinserts the lines between
 * DB.BeginTransaction and DB.EndTransaction.
 */
using EvsaNex.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using System.Data.SqlClient;

namespace EvsaNex
{
    public partial class frmSalesReturnPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The checks run in order and stop at the first failure, showing a message and returning
        /// false. Reaching the end returns true.
        /// </summary>
        private bool Save()
        {
            if (string.IsNullOrWhiteSpace(warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter the warehouse", false); return false;
            }
            else if (currency_id.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter currency", false); return false;
            }
            else if (exchange_rate.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter exchange rate", false); return false;
            }
            else if (trx_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter the invoice date", false); return false;
            }
            else if (payment_type.SelectedIndex == -1)
            {
                // Besides the message, focus moves to payment_type so the user can choose at once.
                SYS.ErrorMsgBox("Please choose return to the safe option", false);
                payment_type.Focus();
                return false;
            }
            else if (GV2.RowCount == 0)
            {
                SYS.ErrorMsgBox("Cannot save an empity invoice", false); return false;
            }
            else
            {

                // Set when any line has tax rate 0. decimal.Parse throws if a line's tax_rate is
                // null or not numeric.
                bool TaxExmpt = false;
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    if (decimal.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) == 0)
                    {
                        TaxExmpt = true;
                    }
                }

                // Save operation
                if (Mode == 1)
                {
                    // Stays empty unless the country setting is 6, taxno is 15 characters long and
                    // TaxExmpt is set; its value is stored in IdentityNo.
                    string identity = "";
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
                    {
                        // Without Onboarding.CSRData the save stops here, before anything is
                        // written.
                        if (Onboarding.CSRData == null)
                        {
                            SYS.ErrorMsgBox("Please add tax configration", false); return false;
                        }
                        if (TaxExmpt == true)
                        {
                            if (customerid.Text != "")
                            {
                                // The customer's registered number is looked up first. If it has
                                // fewer than 10 characters, frmIdentityCard asks for one. Without
                                // a customer, the dialog is always shown. The check only counts
                                // characters.
                                identity = DB.ExScalar("SELECT customerregno FROM tbl_customers_mst WHERE customerid=@customerid", new List<SqlParameter>() { new SqlParameter("@customerid", customerid.EditValue) }, true);
                                if (identity.Length < 10)
                                {
                                    frmIdentityCard f = new frmIdentityCard();
                                    f.ShowDialog();
                                    identity = f.card;
                                    if (identity.Length < 10)
                                    {
                                        SYS.ErrorMsgBox("Please enter 10 digit identity card", false); return false;
                                    }
                                }
                            }
                            else
                            {
                                frmIdentityCard f = new frmIdentityCard();
                                f.ShowDialog();
                                identity = f.card;
                                if (identity.Length < 10)
                                {
                                    SYS.ErrorMsgBox("Please enter 10 digit identity card", false); return false;
                                }
                            }
                        }
                    }

                    // Only a b2 that parses to a positive integer replaces NewSerial. Otherwise
                    // NewSerial keeps the value it already had when Save started.
                    if (int.TryParse(b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {
                            // The serial is 'SR' + branch + two-digit year + a six-digit sequence.
                            // SUBSTRING from position 7 reads the six digits that follow a
                            // six-character prefix. RIGHT('000000' + n, 6) pads the number, so
                            // with b2 "03" and a highest sequence of 41 the result is 'SR03' + yy
                            // + '000042'. With no match, ISNULL starts the sequence at 1.
                            string selectQuery = @"
SELECT 
    'SR' + @branch + FORMAT(GETDATE(), 'yy') +
    RIGHT('000000' + CAST(
        ISNULL(
            (SELECT MAX(CAST(SUBSTRING(serial, 7, 6) AS INT))
             FROM tbl_inventory
             WHERE LEFT(serial, 6) = 'SR' + @branch + FORMAT(GETDATE(), 'yy')
            ), 0
        ) + 1
        AS VARCHAR(6)
    ), 6)";
                            List<SqlParameter> para = new List<SqlParameter>();
                            para.Add(new SqlParameter("@branch", b2));
                            NewSerial = DB.ExScalar(selectQuery, para,true);
                        }
                    }

                    // One batch per line. If NewSerial equals the ten-zero literal,
                    // GetSerial('SR') supplies the serial. The line is inserted with trx_type_id
                    // 11. A package line is expanded from tbl_packages: each component's quantity
                    // is its package quantity × the line quantity, and its discount is its price ×
                    // (line discount / line price). For a price of 100 with discount 10, a
                    // component priced 40 gets 4; NULLIF makes a zero price give 0. Only when @i
                    // is 0 and paid is above 0, payment_type 2 with a customer adds a credit to
                    // tbl_customers_Balance_mst, and payment_type 1 adds one to tbl_safe_mst. The
                    // closing SELECT returns the serial used, which is assigned back to NewSerial
                    // so later lines reuse it.
                    for (int int_i = 0; int_i < GV2.RowCount; int_i++)
                    {
                        NewSerial = DB.ExScalar(@"IF @NewSerial='0000000000' BEGIN SELECT @NewSerial = DBO.GetSerial('SR') END; INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, IdentityNo, account_id, warehouse_id, products_id, price_cost, product_price 
                , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type 
                , total, net, product_price1, product_price2, product_price3, Balance, invoiceold_no, cUser) VALUES(11, @NewSerial, @trx_date, @DocNo, @IdentityNo, @customerid, @warehouse_id, @products_id, @price_cost, @product_price 
                , @product_quantity, @produc_disca, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount, @tax, @tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type 
                , @total, @net, @product_price1, @product_price2, @product_price3, @Balance, @invoiceold_no, @User); 
                IF @package_id !='' BEGIN INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, account_id, warehouse_id, products_id, price_cost, product_price 
                , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type 
                , total, net, product_price1, product_price2, product_price3, Balance, package_id, cUser) SELECT 11, @NewSerial, @trx_date, @DocNo, @customerid, @warehouse_id, PG.products_id, P.price_cost, PG.product_price 
                , PG.product_quantity*@product_quantity, ISNULL(@produc_disca/NULLIF(@product_price,0),0)*PG.product_price, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount
                ,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type 
                , @total, @net, P.product_price, P.product_price2, P.product_price3, @Balance, @package_id, @User FROM tbl_packages PG LEFT JOIN tbl_products_trn P ON P.products_id=PG.products_id 
                LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE PG.package_id=@package_id END IF @customerid!=0 AND @payment_type=2 AND @i=0 AND @paid_amount>0 
                BEGIN INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES 
		(@NewSerial, @customerid, 0, 0, @paid_amount, @trx_date, @DocNo,  @note,@NewSerial, '" + SYS.Translate("Return sales No. ").Replace("'", "''") + "'+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User) END;" +
      "IF @payment_type=1 AND @i=0 AND @paid_amount>0 " +
      "BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no, cUser) VALUES" +
      "(@NewSerial, '" + SYS.Translate("Return sales No. ").Replace("'", "''") + "'+@NewSerial+' " + SYS.Translate("from customer").Replace("'", "''") + " '+@sName , @trx_date, @DocNo, 0, @paid_amount, @currency_id, @exchange_rate, 1, @NewSerial, @User) END; " +
      @" DECLARE @systemlogno varchar(25) = @NewSerial; " +
      @" DECLARE @systemlogtype varchar(50) = 'add sales return'; " +
      @" EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id'; SELECT @NewSerial;",
      new List<SqlParameter>() { new SqlParameter("@NewSerial", NewSerial), new SqlParameter("@i", int_i)
      ,new SqlParameter("@trx_date",trx_date.EditValue), new SqlParameter("@DocNo",DocNo.Text),new SqlParameter("@invoiceold_no",invoiceold_no),new SqlParameter("@IdentityNo",identity)
      ,new SqlParameter("@sName",customerid.Text),new SqlParameter("@customerid",customerid.EditValue==null?0:customerid.EditValue)
      ,new SqlParameter("@warehouse_id",warehouse_id.EditValue),new SqlParameter("@products_id",GV2.GetRowCellValue(int_i,"products_id")),new SqlParameter("@price_cost",GV2.GetRowCellValue(int_i,"price_cost"))
      ,new SqlParameter("@product_price",GV2.GetRowCellValue(int_i,"product_price")),new SqlParameter("@product_quantity",GV2.GetRowCellValue(int_i,"product_quantity")),new SqlParameter("@produc_disca",GV2.GetRowCellValue(int_i,"produc_disca"))
      ,new SqlParameter("@pnote",GV2.GetRowCellValue(int_i,"pnote")),new SqlParameter("@gift",GV2.GetRowCellValue(int_i,"gift")),new SqlParameter("@product_price_includes_tax",SYS.Sys_Setting.Rows[0]["product_price_includes_tax"])
      ,new SqlParameter("@paid_amount",net.EditValue),new SqlParameter("@remaining_amount",remaining_amount.EditValue),new SqlParameter("@discount",discount.EditValue),new SqlParameter("@tax",GV2.GetRowCellValue(int_i,"tax"))
      ,new SqlParameter("@tax_rate",GV2.GetRowCellValue(int_i,"tax_rate")),new SqlParameter("@expire_date",GV2.GetRowCellValue(int_i,"expire_date")),new SqlParameter("@note",note.Text)
      ,new SqlParameter("@currency_id",currency_id.EditValue),new SqlParameter("@exchange_rate",exchange_rate.EditValue),new SqlParameter("@payment_type",payment_type.EditValue)
      ,new SqlParameter("@total",total.EditValue),new SqlParameter("@net",net.EditValue),new SqlParameter("@product_price1",GV2.GetRowCellValue(int_i,"product_price1"))
      ,new SqlParameter("@product_price2",GV2.GetRowCellValue(int_i,"product_price2")),new SqlParameter("@product_price3",GV2.GetRowCellValue(int_i,"product_price3"))
      ,new SqlParameter("@Balance",GV2.GetRowCellValue(int_i,"Balance")), new SqlParameter("@package_id", GV2.GetRowCellValue(int_i, "package_id"))
      ,new SqlParameter("@SaveSafe",SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["SaveSalesAndCustomerSafe"].ToString()):false)
      ,new SqlParameter("@User",SYS.UserName)
      },true);

                  
                    }

                    // For country 6 with a 15-character taxno, the serial is queued in
                    // zatca_invoices and InvoiceQR2.PrepareInvoice is called. A result other than
                    // "DONE", or an exception, is only shown: the saved rows stay and Save still
                    // returns true.
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
                    {
                        DB.ExNonQuery("INSERT INTO zatca_invoices (serial) VALUES (@serial)", new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@serial", NewSerial) }, false, true);
                        try
                        {
                            InvoiceQR2 zatcaInvoice = new InvoiceQR2();
                            string res = zatcaInvoice.PrepareInvoice(NewSerial,false,0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                            if (res != "DONE")
                            {
                                SYS.ErrorMsgBox(res, false);
                            }
                        }
                        catch (Exception ex)
                        {
                            SYS.ErrorMsgBox(ex.Message, false);
                        }
                    }
                    // The same queue-and-prepare step for country 12, run only when
                    // Onboarding.Secret is longer than 10 characters and synchronize_invoices is
                    // true.
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 12 && Onboarding.Secret!=null && Onboarding.Secret.Length>10 && Onboarding.synchronize_invoices==true)
                    {
                        DB.ExNonQuery("INSERT INTO zatca_invoices (serial) VALUES (@serial)", new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@serial", NewSerial) }, false, true);
                        try
                        {
                            InvoiceQR2 zatcaInvoice = new InvoiceQR2();
                            string res = zatcaInvoice.PrepareInvoice(NewSerial, false, 0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                            if (res != "DONE")
                            {
                                SYS.ErrorMsgBox(res, false);
                            }
                        }
                        catch (Exception ex)
                        {
                            SYS.ErrorMsgBox(ex.Message, false);
                        }
                    }
                }


                // Edit Operation
                if (Mode == 2)
                {
                    // The log, delete and reinsert steps that follow run between this call and
                    // EndTransaction.
                    DB.BeginTransaction();
                    // Each product id now stored under the serial is logged, and TrxLog records
                    // old and new values for each header field. The old values come from DT8, so
                    // FillDetails must have loaded this serial first. Then the inventory, customer
                    // balance and safe rows of the serial are deleted so the loop below can write
                    // them again.
                    DB.ExNonQuery(@" DECLARE @systemlogno varchar(25) = @serial; 
 DECLARE @systemlogtype varchar(50) = 'edit sales return'; 
 INSERT INTO tbl_systemlog_trn (systemlogno, systemlogtype, systemlogvalueold, systemlogvaluenew, systemloguser, systemlognotes) 
 SELECT @systemlogno,@systemlogtype,products_id,NULL,@User,'products_id' FROM tbl_inventory WHERE serial=@serial; 
 EXEC TrxLog @systemlogno, @systemlogtype, @old_trx_date, @trx_date,@User, 'trx_date'; 
 EXEC TrxLog @systemlogno, @systemlogtype, @old_DocNo, @DocNo,@User, 'DocNo'; 
 EXEC TrxLog @systemlogno, @systemlogtype, @old_customerid, @customerid,@User, 'customerid'; 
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
DELETE FROM tbl_customers_Balance_mst WHERE serial=@serial; 
DELETE FROM tbl_safe_mst WHERE serial=@serial; ",
                    new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial)
                    ,new SqlParameter("@trx_date", trx_date.EditValue),new SqlParameter("@DocNo", DocNo.EditValue),new SqlParameter("@customerid", customerid.EditValue==null?0:customerid.EditValue)
                    ,new SqlParameter("@warehouse_id", warehouse_id.EditValue),new SqlParameter("@paid_amount", paid_amount.EditValue),new SqlParameter("@remaining_amount",remaining_amount.EditValue),new SqlParameter("@discount",discount.EditValue)
                    ,new SqlParameter("@note",note.Text),new SqlParameter("@currency_id",currency_id.EditValue),new SqlParameter("@exchange_rate",exchange_rate.EditValue),new SqlParameter("@payment_type",payment_type.EditValue)
                    ,new SqlParameter("@total",total.EditValue),new SqlParameter("@net",net.EditValue)
                    ,new SqlParameter("@old_trx_date",DT8.Rows[0]["trx_date"].ToString())
                    ,new SqlParameter("@old_DocNo",DT8.Rows[0]["DocNo"].ToString())
                    ,new SqlParameter("@old_customerid",DT8.Rows[0]["account_id"].ToString())
                    ,new SqlParameter("@old_warehouse_id",DT8.Rows[0]["warehouse_id"].ToString())
                    ,new SqlParameter("@old_paid_amount",DT8.Rows[0]["paid_amount"].ToString())
                    ,new SqlParameter("@old_remaining_amount",DT8.Rows[0]["remaining_amount"].ToString())
                    ,new SqlParameter("@old_discount",DT8.Rows[0]["discount"].ToString())
                    ,new SqlParameter("@old_note",DT8.Rows[0]["note"].ToString())
                    ,new SqlParameter("@old_currency_id",DT8.Rows[0]["currency_id"].ToString())
                    ,new SqlParameter("@old_exchange_rate",DT8.Rows[0]["exchange_rate"].ToString())
                    ,new SqlParameter("@old_payment_type",DT8.Rows[0]["payment_type"].ToString())
                    ,new SqlParameter("@old_total",DT8.Rows[0]["total"].ToString()),new SqlParameter("@old_net",DT8.Rows[0]["net"].ToString()),new SqlParameter("@User",SYS.UserName)
                    }, false, true);

                    // Reinserts each line with the same package expansion and first-line balance
                    // or safe posting as a new save. It keeps InvoiceSerial instead of generating
                    // a serial, and IdentityNo is taken from DT8, so the original identity is
                    // kept.
                    for (int int_i = 0; int_i < GV2.RowCount; int_i++)
                    {
                        NewSerial = InvoiceSerial;

                        DB.ExNonQuery(@"INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, IdentityNo, account_id, warehouse_id, products_id, price_cost, product_price 
                , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type 
                , total, net, product_price1, product_price2, product_price3, Balance, invoiceold_no) VALUES(11, @NewSerial, @trx_date, @DocNo, @IdentityNo, @customerid, @warehouse_id, @products_id, @price_cost, @product_price 
                , @product_quantity, @produc_disca, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount, @tax, @tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type 
                , @total, @net, @product_price1, @product_price2, @product_price3, @Balance, @invoiceold_no); 
                IF @package_id !='' BEGIN INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, account_id, warehouse_id, products_id, price_cost, product_price 
                , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type 
                , total, net, product_price1, product_price2, product_price3, Balance, package_id) SELECT 11, @NewSerial, @trx_date, @DocNo, @customerid, @warehouse_id, PG.products_id, P.price_cost, PG.product_price 
                , PG.product_quantity*@product_quantity, ISNULL(@produc_disca/NULLIF(@product_price,0),0)*PG.product_price, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount
                ,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type 
                , @total, @net, P.product_price, P.product_price2, P.product_price3, @Balance, @package_id FROM tbl_packages PG LEFT JOIN tbl_products_trn P ON P.products_id=PG.products_id 
                LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE PG.package_id=@package_id END IF @customerid!=0 AND @payment_type=2 AND @i=0 AND @paid_amount>0
                 BEGIN INSERT INTO tbl_customers_Balance_mst 
		(serial, customerid, open_amount, debt_amount, credit_amount, cb_date, DocNo, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate) VALUES 
		(@NewSerial, @customerid, 0, 0, @paid_amount, @trx_date, @DocNo,  @note,@NewSerial, '" + SYS.Translate("Return sales No. ").Replace("'", "''") + "'+@NewSerial, @payment_type , 1, @currency_id, @exchange_rate) END; " +
          "IF @payment_type=1 AND @i=0 AND @paid_amount>0 " +
          "BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no) VALUES" +
          "(@NewSerial, '" + SYS.Translate("Return sales No. ").Replace("'", "''") + "'+@NewSerial+' " + SYS.Translate("from customer").Replace("'", "''") + " '+@sName , @trx_date, @DocNo, 0, @paid_amount, @currency_id, @exchange_rate, 1, @NewSerial) END; " +
          " DECLARE @systemlogno varchar(25) = @NewSerial; " +
          " DECLARE @systemlogtype varchar(50) = 'edit sales invoice'; " +
          " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';",
          new List<SqlParameter>() { new SqlParameter("@NewSerial", NewSerial), new SqlParameter("@i", int_i)
          ,new SqlParameter("@trx_date",trx_date.EditValue), new SqlParameter("@DocNo",DocNo.Text),new SqlParameter("@IdentityNo",DT8.Rows[0]["IdentityNo"])
          ,new SqlParameter("@sName",customerid.Text),new SqlParameter("@customerid",customerid.EditValue==null?0:customerid.EditValue)
          ,new SqlParameter("@warehouse_id",warehouse_id.EditValue),new SqlParameter("@products_id",GV2.GetRowCellValue(int_i,"products_id"))
          ,new SqlParameter("@price_cost",GV2.GetRowCellValue(int_i,"price_cost"))
          ,new SqlParameter("@product_price",GV2.GetRowCellValue(int_i,"product_price"))
          ,new SqlParameter("@product_quantity",GV2.GetRowCellValue(int_i,"product_quantity"))
          ,new SqlParameter("@produc_disca",GV2.GetRowCellValue(int_i,"produc_disca"))
          ,new SqlParameter("@pnote",GV2.GetRowCellValue(int_i,"pnote")),new SqlParameter("@gift",GV2.GetRowCellValue(int_i,"gift"))
          ,new SqlParameter("@product_price_includes_tax",SYS.Sys_Setting.Rows[0]["product_price_includes_tax"])
          ,new SqlParameter("@paid_amount",net.EditValue),new SqlParameter("@remaining_amount",remaining_amount.EditValue),new SqlParameter("@discount",discount.EditValue)
          ,new SqlParameter("@tax",GV2.GetRowCellValue(int_i,"tax")),new SqlParameter("@tax_rate",GV2.GetRowCellValue(int_i,"tax_rate")),new SqlParameter("@expire_date",GV2.GetRowCellValue(int_i,"expire_date"))
          ,new SqlParameter("@note",note.Text),new SqlParameter("@currency_id",currency_id.EditValue),new SqlParameter("@exchange_rate",exchange_rate.EditValue),new SqlParameter("@payment_type",payment_type.EditValue)
          ,new SqlParameter("@total",total.EditValue),new SqlParameter("@net",net.EditValue),new SqlParameter("@product_price1",GV2.GetRowCellValue(int_i,"product_price1"))
          ,new SqlParameter("@product_price2",GV2.GetRowCellValue(int_i,"product_price2")),new SqlParameter("@product_price3",GV2.GetRowCellValue(int_i,"product_price3"))
          ,new SqlParameter("@Balance",GV2.GetRowCellValue(int_i,"Balance")), new SqlParameter("@package_id", GV2.GetRowCellValue(int_i, "package_id")) ,new SqlParameter("@invoiceold_no",invoiceold_no)
          ,new SqlParameter("@SaveSafe",SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["SaveSalesAndCustomerSafe"].ToString()):false)
          ,new SqlParameter("@User",SYS.UserName)
          }, false, true);
                     
                    }
                    // If EndTransaction reports failure, Save returns false.
                    if (!DB.EndTransaction()) return false;
                }

                // Modes other than 1 and 2 pass the checks but write nothing, and still return
                // true.
                return true;
            }
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without calling Save, so unsaved lines are dropped.
            Close();
        }
    }
}
