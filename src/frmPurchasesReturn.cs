/*
 * Lets the user return a whole purchase invoice or switch to a separate product-return form. Load
 * fills the currency, supplier and returnable-invoice lookups; Shown resets the fields and, when
 * Ser is set, explores that invoice at once. Explor copies the chosen invoice's totals into
 * read-only editors and reveals the detail panel and save button. cSave_Click validates, builds a
 * serial, and runs one SQL batch that copies the invoice lines as a return and posts
 * supplier-balance and safe entries before printing the new return. Showing or hiding the detail
 * panel resizes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace EvsaNex
{
    public partial class frmPurchasesReturn : DevExpress.XtraEditors.XtraForm
    {
        public int supplier_id;
        public string supplier;
        /// <summary>
        /// When not empty at Shown, this serial is put into the invoice lookup and explored
        /// straight away.
        /// </summary>
        public string Ser = "";

        public frmPurchasesReturn()
        {
            InitializeComponent();
                        // Lowest branch number, kept as a string; cSave_Click parses it to decide
                        // whether to build a branch-prefixed serial.
                        b2 = DB.ExScalar("SELECT TOP 1 branchno FROM tbl_branchno_mst ORDER BY branchno ASC", null, true);

            this.Text = SYS.Translate(this.Text);
            // Right-to-left mirroring is applied before the group, panel and radio captions are
            // translated.
            if (SYS.RTL) { this.RightToLeft = RightToLeft.Yes; this.RightToLeftLayout = true; }

            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gnet);
            SYS.TranslateGroupControls(grectype);
            SYS.TranslatePanelControls(panelControl1);

            SYS.TranslateRadioGroup(rType);
            SYS.TranslateRadioGroup(SaveSafe);
            cSave.Text = SYS.Translate(cSave.Text);
        }
        #region Private Functions
        private void frmPurchasesReturn_Shown(object sender, EventArgs e)
        {
            // Clear runs first so a preset invoice's values from Explor are not overwritten.
            Clear();
            if (Ser != "")
            {
                invoiceold_no.EditValue = Ser;
                Explor();
            }
        }
        private void Clear()
        {
            // Index 0 is "Return the invoice"; date, total and notes go back to their defaults.
            rType.SelectedIndex = 0;
            trx_date.EditValue = DateTime.Now;
            net.EditValue = 0;
            // The default currency comes from the first settings row, and only when one exists.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            notes.Text = "";
            notes.Focus();
        }
        #endregion
        #region Buttoms
        private void cSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved or opened until the application is activated.
            if (!SYS.Activated)
            {
                SYS.ErrorMsgBox("Application not activated");
            }
            else
            {
               
                // Index 1 is "Return product": another form takes over, and this one closes below.
                if (rType.SelectedIndex == 1)
                {
                    frmPurchaseReturnPOS f = new frmPurchaseReturnPOS();
                    f.Show();
                }
                else
                {
                    #region Purchase Invoice Trx
                    if (net.Value <= 0)
                    {
                        SYS.ErrorMsgBox("Please enter amount");
                        net.Focus();
                        return;
                    }
                    if (SaveSafe.SelectedIndex==-1)
                    {
                        SYS.ErrorMsgBox("Please choose return to the safe option");
                        SaveSafe.Focus();
                        return;
                    }
                    // Index 1 is "No" (value 2); the amount then stays on the supplier's balance
                    // instead of going to the safe, so a supplier is required.
                    if (SaveSafe.SelectedIndex == 1 && supplierid.Text=="")
                    {
                        SYS.ErrorMsgBox("Please enter the supplier");
                        net.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(currency_id.Text))
                    {
                        SYS.ErrorMsgBox("Please enter currency");
                        currency_id.Focus();
                        return;
                    }
                    if (trx_date.EditValue == null)
                    {
                        SYS.ErrorMsgBox("Please enter a date");
                        return;
                    }
                    // Declining here skips the save but still reaches Close below.
                    if (SYS.DesisionMsgBox(SYS.Translate("Will return invoice No. ") + invoiceold_no.Text))
                    {
                        // This sentinel tells the SQL batch to fetch a serial from GetSerial('PR')
                        // when no branch serial is built.
                        string serial = "0000000000";
                        if (int.TryParse(b2, out branchNo))
                        {
                            if (branchNo > 0) // Branch works with multiple branches
                            {
                                // Builds 'PR' + branch + two-digit year + a six-digit counter one
                                // above the highest one for that prefix. The prefix is matched on
                                // its first 6 characters and the counter read from characters
                                // 7-12, so this layout fits a two-character branch. Example:
                                // branch "12" with highest counter 41 gives "PR12" + year +
                                // "000042"; with none yet, it ends in "000001".
                                var sql = @"
SELECT 
    'PR' + @branch + FORMAT(GETDATE(), 'yy') +
    RIGHT('000000' + CAST(
        ISNULL(
            (SELECT MAX(CAST(SUBSTRING(serial, 7, 6) AS INT))
             FROM tbl_inventory
             WHERE LEFT(serial, 6) = 'PR' + @branch + FORMAT(GETDATE(), 'yy')
            ), 0
        ) + 1
        AS VARCHAR(6)
    ), 6)";

                                serial = DB.ExScalar(sql, new List<SqlParameter>
     {
         new SqlParameter("@branch", b2)
     });
                            }
                        }

                        // One batch: copies every line of the source invoice as trx_type 4, with
                        // discount 0, total and net set to the whole return amount and
                        // invoiceold_no holding the source serial. A non-zero supplier gets a
                        // debit row for the net. When payment type is 1 and something was paid,
                        // the supplier gets a matching credit row and the safe gets a debit row.
                        // The action is logged and the final serial is selected back into serial.
                        serial = DB.ExScalar("IF @NewSerial='0000000000' BEGIN SELECT @NewSerial = DBO.GetSerial('PR') END; INSERT INTO tbl_inventory (trx_type_id, serial, DocNo, trx_date, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, invoiceold_no, cUser) SELECT 4, @NewSerial, (SELECT DBO.GetDoc('PR')), @trx_date, @supplierid, warehouse_id, products_id, price_cost, product_price , product_quantity, @paid_invoice, @remaining_amount, 0, tax, tax_rate, expire_date, @note, currency_id, exchange_rate, @payment_type , @net, @net, product_price1, product_price2, product_price3, Balance, serial, @User FROM tbl_inventory WHERE serial=@serial; IF @supplierid!=0 BEGIN INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @supplierid, 0, @net, 0, @trx_date, @note, @NewSerial, @PurchaseReturnText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User) END IF @supplierid!=0 AND @payment_type=1 AND @paid_invoice>0 BEGIN INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @supplierid, 0, 0,IIF(@payment_type=1,@paid_invoice,0), @trx_date, @note, @NewSerial, @FromReturnText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User) END IF @payment_type=1 AND @paid_invoice>0 BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no, cUser) VALUES(@NewSerial, @ReturnText+@NewSerial+' '+@FromSupplierText+' '+@sName , @trx_date, @paid_invoice, 0, @currency_id, @exchange_rate, 1, @NewSerial, @User) END;  DECLARE @systemlogno varchar(25) = @NewSerial;  DECLARE @systemlogtype varchar(50) = 'add purchase return';  EXEC TrxLog @systemlogno, @systemlogtype, @serial, @NewSerial,@User, 'invoiceold_no';SELECT @NewSerial;",
                           new List<SqlParameter> { new SqlParameter("@NewSerial", serial), new SqlParameter("@serial", invoiceold_no.EditValue),
                                new SqlParameter("@DocNo", invoiceold_no.Text),
                                new SqlParameter("@sName", supplierid.Text),
                                new SqlParameter("@trx_date", trx_date.EditValue),
                                new SqlParameter("@supplierid", supplierid.EditValue == null ? 0: supplierid.EditValue),
                                new SqlParameter("@note", notes.Text),
                                new SqlParameter("@payment_type", SaveSafe.EditValue),
                                new SqlParameter("@net", net.EditValue),
                                new SqlParameter("@currency_id", currency_id.EditValue),
                                new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                                new SqlParameter("@paid_invoice", paid_invoice.EditValue),
                                new SqlParameter("@remaining_amount", SaveSafe.SelectedIndex == 0 ? 0 : net.EditValue), // if pay type is 2 we need to save remaining amount to validate payment for the actual date not the date of added return
                                new SqlParameter("@User", SYS.UserName),
                                new SqlParameter("@PurchaseReturnText", SYS.Translate("Purchase return No. ")),
                                new SqlParameter("@FromReturnText", SYS.Translate("From returning purchase invoice No. ")),
                                new SqlParameter("@ReturnText", SYS.Translate("Return purchase invoice No. ")),
                                new SqlParameter("@FromSupplierText", SYS.Translate("from supplier"))
                           }); ;
                        // Prints the return under the serial returned by the batch.
                        PrintBill f = new PrintBill();
                        f.InvoiceSerial = serial;
                        f.ShowDialog();
                    }
                    #endregion
                }
                // Reached after both modes and after a declined confirmation; validation failures
                // return earlier and leave the form open.
                this.Close();
            }
        }
        int branchNo = 0;
        string b2 = "";
        #endregion
        private void frmAddSupplierOpenBalance_Load(object sender, EventArgs e)
        {
            // Hiding the panel fires panelControl1_VisibleChanged, which shrinks the form until
            // Explor shows it again.
            panelControl1.Visible = false;

            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref supplierid, "deleted=0");
            // Only purchase rows (trx_type 2) with no non-deleted return (trx_type 4) pointing to
            // them are offered, so each invoice can be returned once.
            DB.FillSearch("serial", "serial+' - '+DocNo", "tbl_inventory", ref invoiceold_no, "deleted=0 AND trx_type_id = 2 AND NOT EXISTS (SELECT * FROM tbl_inventory NV2 WHERE NV2.deleted=0 AND NV2.trx_type_id=4 AND NV2.invoiceold_no=tbl_inventory.serial) ");

        }


        private void currency_id_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void rectype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Product mode hides the invoice area; invoice mode shows it but keeps Save hidden
            // until Explor succeeds.
            if (rType.SelectedIndex == 1)
            {
                cSave.Visible = true;
                panelControl1.Visible = false;
                g1.Visible = false;
            }
            else
            {
                g1.Visible = true;
                cSave.Visible = false;
            }
        }

        private void SaveSafe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The balance amount is shown only for "No", where the paid amount is settled against
            // the supplier's balance.
            gpaid_balance.Visible=SaveSafe.SelectedIndex == 1;
        }

        private void invoiceold_no_EditValueChanged(object sender, EventArgs e)
        {
            // Any change of invoice hides Save, so the user must explore the new invoice before
            // saving.
            cSave.Visible = false;
        }

        private void cExplore_Click(object sender, EventArgs e)
        {
            Explor();
        }
        #region functions

        private void Explor()
        {
            // Reads the chosen invoice and fills the read-only editors that cSave_Click then sends
            // to the database.
            if (invoiceold_no.EditValue==null)
            {
                SYS.ErrorMsgBox("Please enter the invoice no");
            }
            else
            {
                DataTable d = new DataTable();
                // paid is the full net when payment_type is 1, the sum of non-deleted supplier
                // debt rows for this invoice when it is 2, and 0 otherwise.
                DB.FillDT(ref d, "SELECT trx_date,account_id,payment_type,net,discount,tax,paid_amount,note,currency_id,exchange_rate,(CASE payment_type WHEN 1 THEN net WHEN 2 THEN ISNULL((SELECT SUM(SB.debt_amount) FROM tbl_supplier_Balance_mst SB WHERE SB.deleted=0 AND SB.invoice_no=tbl_inventory.serial),0) ELSE 0 END) paid FROM tbl_inventory WHERE serial = @serial ",
                    new List<SqlParameter> { new SqlParameter("@serial", (object)invoiceold_no.EditValue?.ToString() ?? DBNull.Value) }, false);
                // The return date is today, not the invoice date, and notes start empty.
                trx_date.EditValue = DateTime.Now;
                // Setting the supplier fires supplierid_EditValueChanged, which loads the balance
                // text.
                supplierid.EditValue = d.Rows[0]["account_id"];
                notes.Text = "";
                currency_id.EditValue = d.Rows[0]["currency_id"];
                net.EditValue = d.Rows[0]["net"];
                exchange_rate.EditValue = d.Rows[0]["exchange_rate"];
                paid_invoice.EditValue = d.Rows[0]["paid"];
                paid_balance.EditValue = d.Rows[0]["paid"];
                // Showing the panel enlarges the form through panelControl1_VisibleChanged, and
                // Save becomes available.
                panelControl1.Visible = true;
                cSave.Visible = true;
            }
        }

        #endregion

        private void supplierid_EditValueChanged(object sender, EventArgs e)
        {
            supplier_balance.Text = "";
            // The balance is looked up only when a supplier name is shown; otherwise the text
            // stays empty.
            if (supplierid.Text != "")
            {
                // The database builds the balance sentence using the translated "Upon him" and
                // "For him" wording.
                supplier_balance.Text = DB.ExScalar("SELECT DBO.GetSupplierBalanceStr(@supplierid,@upon,@for)",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@supplierid", supplierid.EditValue ?? DBNull.Value),
                        new SqlParameter("@upon", SYS.Translate("Upon him")),
                        new SqlParameter("@for", SYS.Translate("For him"))
                    }, true);
            }
        }

        private void panelControl1_VisibleChanged(object sender, EventArgs e)
        {
            // Form and outer group grow or shrink by the panel's height on each change. Example:
            // with a panel height of 223, showing it adds 223 to both and hiding it takes 223
            // away.
            if (panelControl1.Visible)
            {
                this.Height = this.Height + panelControl1.Height;
                g1.Height = g1.Height + panelControl1.Height;
            }
            else
            {
                this.Height = this.Height - panelControl1.Height;
                g1.Height = g1.Height - panelControl1.Height;
            }
        }

        private void cView_Click(object sender, EventArgs e)
        {
            // Opens the print view for the selected original invoice; nothing happens when none is
            // chosen.
            if (invoiceold_no.Text != "")
            {

                PrintBill f = new PrintBill();
                f.InvoiceSerial = invoiceold_no.EditValue.ToString();
                f.ShowDialog();
            }
        }
    }
}
