/*
 * Returns a sales invoice, either whole or by product. Load fills the currency, customer and
 * invoice lookups. Shown resets the form and, when the caller preset Ser, loads that invoice
 * through Explor. Explor copies the invoice row into the read-only editors and shows the detail
 * panel and the save button. cSave_Click checks the input, builds a new return serial and runs one
 * SQL batch that copies the invoice lines and writes balance, safe and log rows; for some tax
 * settings it then registers and prepares the new serial, and it finishes with a print preview.
 * Choosing product return hands the work to frmSalesReturnPOS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;

namespace EvsaNex
{
    public partial class frmSalesReturn : XtraForm
    {
        public int supplier_id =0;
        public string supplier;

        /// <summary>
        /// branchNo is parsed from b2, the lowest branch number read as text, and supplies the
        /// branch part of the return serial.
        /// </summary>
        private int branchNo = 0;
        private string b2 = "";
        /// <summary>
        /// The caller may set Ser to an invoice serial before showing the form, so that Shown loads
        /// that invoice at once.
        /// </summary>
        public string Ser = "";
        public frmSalesReturn()
        {
            InitializeComponent();
            // Captions are translated after InitializeComponent because the controls must already
            // exist; with SYS.RTL the whole layout is mirrored.
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gnet);
            SYS.TranslateGroupControls(grectype);
            SYS.TranslatePanelControls(panelControl1);
            SYS.TranslateRadioGroup(rType);
            SYS.TranslateRadioGroup(SaveSafe);
            cSave.Text = SYS.Translate(cSave.Text);
        }

        private void frmSalesReturn_Shown(object sender, EventArgs e)
        {
            // This runs in Shown rather than Load, so the lookups filled in Load are ready.
            // Assigning invoiceold_no fires its change handler, which hides cSave; Explor shows it
            // again.
            Clear();
            if (Ser != "") {
                invoiceold_no.EditValue = Ser;
                Explor();
            }
        }

        private void Clear()
        {
            // Setting index 0 fires rectype_SelectedIndexChanged, which shows g1 and hides cSave
            // until an invoice is explored.
            rType.SelectedIndex = 0;
            trx_date.EditValue = DateTime.Now;
            net.EditValue = 0;
            // The default currency comes from the first settings row, and only when that row
            // exists.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            notes.Text = "";
            notes.Focus();
        }

        private void cSave_Click(object sender, EventArgs e)
        {

            if (!SYS.Activated)
            {
                SYS.ErrorMsgBox("Application not activated", false);
                return;
            }
            // Index 1 is product return. That path skips the amount checks below and passes the
            // chosen serial, or "" when none is chosen, to frmSalesReturnPOS.
            if (rType.SelectedIndex == 1)
            {
                
                    // When the country setting is 12, the tax number is longer than 5 characters
                    // and the onboarding secret is longer than 10, an original invoice is
                    // required.
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 12 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length > 5 && Onboarding.Secret != null && Onboarding.Secret.Length > 10 && invoiceold_no.EditValue == null)
                    {
                        SYS.ErrorMsgBox("Please enter old invoice number", false);
                        return;
                    }

                frmSalesReturnPOS fr = new frmSalesReturnPOS();
                fr.invoiceold_no = invoiceold_no.EditValue == null ? "" : invoiceold_no.EditValue.ToString();
                fr.Show();
                Close();
                return;
            }
            // net holds the invoice total that Explor copied in, so zero means no invoice has been
            // explored.
            if (net.Value<=0)
		    {
                SYS.ErrorMsgBox("Please enter amount",false);
                net.Focus();
                return;
		    }
            // SaveSafe has no default value, so -1 means neither Yes nor No was picked.
            if (SaveSafe.SelectedIndex == -1) {
                SYS.ErrorMsgBox("Please choose return to the safe option", false);
                SaveSafe.Focus();
                return;
            }
            // With No (index 1) the amount is owed to the customer, so a customer is required.
            if (SaveSafe.SelectedIndex == 1 && customerid.Text == "")
            {
                SYS.ErrorMsgBox("Please enter the customer", false);
                SaveSafe.Focus();
                return;
            }
            if (String.IsNullOrEmpty(currency_id.Text))
		    {
                SYS.ErrorMsgBox("Please enter currency",false);
                currency_id.Focus();
                return;
		    }
            if (trx_date.EditValue==null)
		    {
                SYS.ErrorMsgBox("Please enter a date",false);
                return;
		    }

            // Declining the confirmation closes the form without writing anything.
            if (!SYS.DesisionMsgBox(SYS.Translate("Will return invoice No. ") + invoiceold_no.Text, true, false))
            {
                Close();
                return;
            }

            // For country 6 with a 15-character tax number, the CSR data must exist before the
            // insert, because the post-save step below depends on that configuration.
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
            {
                if (Onboarding.CSRData == null)
                {
                    SYS.ErrorMsgBox("Please add tax configration", false);
                    return;
                }
            }

            // This all-zero value is a sentinel: the SQL batch sees it and takes a serial from
            // DBO.GetSerial('SR') instead.
            string NewSerial = "0000000000";
            b2 = DB.ExScalar("SELECT TOP 1 branchno FROM tbl_branchno_mst ORDER BY branchno ASC");
            if (int.TryParse(b2,out branchNo))
            {
                if (branchNo > 0)
                {
                    // Builds 'SR' + branch + two-digit year + a six-digit counter. With branch
                    // "01" in 2025 the prefix is "SR0125"; if the highest counter found is 41, the
                    // result is "SR0125000042", and with no match it is "SR0125000001". LEFT 6 and
                    // SUBSTRING from position 7 assume a two-character branch.
                    string sql2 = @"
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
                    NewSerial = DB.ExScalar(sql2,
                      new List<SqlParameter> { new SqlParameter("@branch", b2) } );
                }
            }

            // Copies every tbl_inventory line of the old invoice as type 11 rows under the new
            // serial and keeps the old serial in invoiceold_no. A customer credit row is added
            // when a customer is set. With payment type 1 and a positive paid amount, the batch
            // also writes a customer debit row and a safe credit row. Translated texts have their
            // quotes doubled because they are joined into the SQL. The batch returns the final
            // serial.
            NewSerial = DB.ExScalar(@"IF @NewSerial='0000000000'
BEGIN
SELECT @NewSerial = DBO.GetSerial('SR')
END;
INSERT INTO tbl_inventory (trx_type_id, serial, DocNo, IdentityNo, trx_date, account_id, warehouse_id, products_id, price_cost, product_price, produc_disca, product_price_includes_tax, gift , product_quantity, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, invoiceold_no, cUser)
SELECT 11, @NewSerial, (SELECT DBO.GetDoc('SR')), IdentityNo, @trx_date, @customerid, warehouse_id, products_id, price_cost, product_price, produc_disca, product_price_includes_tax, gift , product_quantity, @paid_invoice, @remaining_amount, discount, tax, tax_rate, expire_date, @note, currency_id, exchange_rate, @payment_type , total, @net, product_price1, product_price2, product_price3, Balance, serial, @User FROM tbl_inventory WHERE serial=@serial;
IF @customerid!=0
BEGIN
INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @customerid, 0, 0, @net, @trx_date, @note, @NewSerial, '" + SYS.Translate("Sales return No. ").Replace("'", "''") + @"'+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User)
END
IF @customerid!=0 AND @payment_type=1 AND @paid_invoice>0
BEGIN
INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) VALUES (@NewSerial, @customerid, 0, IIF(@payment_type=1,@paid_invoice,0), 0, @trx_date, @note, @NewSerial, '" + SYS.Translate("From returning sales invoice No. ").Replace("'", "''") + @"'+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate, @User)
END
IF @payment_type=1 AND @paid_invoice>0
BEGIN
INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no, cUser) VALUES(@NewSerial, '" + SYS.Translate("Return sales invoice No. ").Replace("'", "''") + @"'+@NewSerial+' " + SYS.Translate("from customer").Replace("'", "''") + @" '+@sName , @trx_date, 0, @paid_invoice, @currency_id, @exchange_rate, 1, @NewSerial, @User)
END;
 DECLARE @systemlogno varchar(25) = @NewSerial;
 DECLARE @systemlogtype varchar(50) = 'add sales return';
 EXEC TrxLog @systemlogno, @systemlogtype, @serial, @NewSerial,@User, 'invoiceold_no';SELECT @NewSerial;",
              new List<SqlParameter> { new SqlParameter("@NewSerial", NewSerial), new SqlParameter("@serial", invoiceold_no.EditValue), new SqlParameter("@DocNo", invoiceold_no.Text), new SqlParameter("@sName", customerid.Text), new SqlParameter("@trx_date", trx_date.EditValue), new SqlParameter("@customerid", customerid.EditValue == null ? 0 : customerid.EditValue), new SqlParameter("@note", notes.Text), new SqlParameter("@payment_type", SaveSafe.EditValue), new SqlParameter("@net", net.EditValue), new SqlParameter("@currency_id", currency_id.EditValue), new SqlParameter("@exchange_rate", exchange_rate.EditValue), new SqlParameter("@paid_invoice", paid_invoice.EditValue), new SqlParameter("@remaining_amount", SaveSafe.SelectedIndex == 0 ? 0 : net.EditValue), new SqlParameter("@User", SYS.UserName) });

            // The return is already saved at this point. A result other than "DONE", or an
            // exception, is only shown, and printing still follows.
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
            {
                DB.ExNonQuery("INSERT INTO zatca_invoices (serial) VALUES (@serial)", new List<SqlParameter> { new SqlParameter("@serial", NewSerial) }, false);
                try
                {
                    InvoiceQR2 qr = new InvoiceQR2();


                    string r = qr.PrepareInvoice(NewSerial, false, 0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                    if (r != "DONE")
                    {
                        SYS.ErrorMsgBox(r, false);
                    }
                }
                catch (Exception er)
                {
                    SYS.ErrorMsgBox(er.Message, false);
                }
            }

            // Same registration and preparation as above, under the country 12 secret condition.
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 12 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length > 5 && Onboarding.Secret != null && Onboarding.Secret.Length > 10)
            {
               DB.ExNonQuery("INSERT INTO zatca_invoices (serial) VALUES (@serial)", new List<SqlParameter> { new SqlParameter("@serial", NewSerial) }, false);
                try
                {
                    InvoiceQR2 qr = new InvoiceQR2();
                    string r = qr.PrepareInvoice(NewSerial, false, 0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                    if (r != "DONE")
                    {
                        SYS.ErrorMsgBox(r, false);
                    }                  
                }
                catch (Exception er)
                {
                    SYS.ErrorMsgBox(er.Message, false);
                }
            }

            // Previews the new return modally, then closes this form.
            PrintInvoice f = new PrintInvoice();
            f.InvoiceSerial = NewSerial;
            f.ShowDialog();
            Close();
        }

        private void frmAddSupplierOpenBalance_Load(object sender, EventArgs e)
        {
            // The panel starts hidden and is shown only by Explor.
            panelControl1.Visible = false;
            DB.FillSearch("ID", "currency_name", "tbl_currencies",ref currency_id, "deleted=0");
            DB.FillSearch("customerid", "customername", "tbl_customers_mst", ref customerid, "deleted=0");
            // Lists only type 3 invoices that have no undeleted type 11 row pointing at them, so
            // an invoice drops out of the list once it has been returned.
            DB.FillSearch("serial", "serial+' - '+DocNo", "tbl_inventory", ref invoiceold_no, "deleted=0 AND trx_type_id = 3 AND NOT EXISTS (SELECT * FROM tbl_inventory NV2 WHERE NV2.deleted=0 AND NV2.trx_type_id=11 AND NV2.invoiceold_no=tbl_inventory.serial) ");
        }

        private void currency_id_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void rectype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In product mode the invoice picker g1 is shown only under the same country 12
            // condition that cSave_Click enforces; otherwise the POS form is used without an
            // original invoice.
            if (rType.SelectedIndex == 1)
            {
                cSave.Visible = true;
                panelControl1.Visible = false;
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 12 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length > 5 && Onboarding.Secret != null && Onboarding.Secret.Length > 10)
                    g1.Visible = true;
                else g1.Visible = false;
                return;
            }
            else
            {
                g1.Visible = true;
                // In whole-invoice mode, save stays hidden until Explor succeeds.
                cSave.Visible = false;
            }
        }

        private void SaveSafe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the paid-to-balance box only when No (index 1) is selected.
            gpaid_balance.Visible = SaveSafe.SelectedIndex == 1;
        }

        private void invoiceold_no_EditValueChanged(object sender, EventArgs e)
        {
            // Hides save so a return cannot be saved with figures from an invoice explored
            // earlier.
            cSave.Visible = false;
        }

        private void cExplore_Click(object sender, EventArgs e)
        {
            Explor();
        }

        private void Explor() {

            if (invoiceold_no.EditValue==null)
            {
                SYS.ErrorMsgBox("Please enter the invoice no", false);
                return;
            }

            DataTable dt = new DataTable();
            // paid is net for payment type 1, the sum of undeleted customer credits against the
            // invoice for type 2, and 0 otherwise. The code reads Rows[0], so it expects the
            // serial to exist.
            DB.FillDT(ref dt, @"SELECT trx_date,account_id,payment_type,net,discount,tax,paid_amount,note,currency_id,exchange_rate,(CASE payment_type WHEN 1 THEN net WHEN 2 THEN ISNULL((SELECT SUM(SB.credit_amount) FROM tbl_customers_Balance_mst SB WHERE SB.deleted=0 AND SB.invoice_no=tbl_inventory.serial),0) ELSE 0 END) paid FROM tbl_inventory WHERE serial = @serial ",
                new List<SqlParameter> { new SqlParameter("@serial", invoiceold_no.EditValue.ToString()) }, false);
            trx_date.EditValue = DateTime.Now;
            // Setting the customer fires supplierid_EditValueChanged, which refreshes the balance
            // text.
            customerid.EditValue = dt.Rows[0]["account_id"];
            notes.Text = "";
            currency_id.EditValue = dt.Rows[0]["currency_id"];
            net.EditValue = dt.Rows[0]["net"];
            exchange_rate.EditValue = dt.Rows[0]["exchange_rate"];
            paid_invoice.EditValue = dt.Rows[0]["paid"];
            paid_balance.EditValue = dt.Rows[0]["paid"];
            panelControl1.Visible = true;
            cSave.Visible = true;
        }

        private void supplierid_EditValueChanged(object sender, EventArgs e)
        {
            // The text is cleared first, so no stale balance remains when the customer is empty.
            customer_balance.Text = "";
            if (customerid.Text != "")
            {
                // The balance string comes from the database function, with the translated "Upon
                // him"/"For him" labels passed in.
                customer_balance.Text = DB.ExScalar("SELECT DBO.GetCustomerBalanceStr(@customerid, @upon, @for)",
                    new List<SqlParameter> { new SqlParameter("@customerid", customerid.EditValue ?? DBNull.Value), new SqlParameter("@upon", SYS.Translate("Upon him")), new SqlParameter("@for", SYS.Translate("For him")) });
            }
        }

        private void panelControl1_VisibleChanged(object sender, EventArgs e)
        {
            if (panelControl1.Visible)
            {
                // Grows or shrinks both the form and g1 by the panel height. Because each show
                // adds and each hide subtracts, shows and hides must alternate to keep the sizes
                // consistent.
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
            // Previews the original invoice; nothing happens while no invoice is selected.
            if (invoiceold_no.Text != "")
            {
                PrintInvoice f = new PrintInvoice();
                f.InvoiceSerial = invoiceold_no.EditValue.ToString();
                f.ShowDialog();
            }
        }

    }
}
