/*
 * The caller sets Serial and state before showing the form; Load displays them, and Print builds
 * one query for the matching balance row, adds the amount spelled out by a database function, and
 * hands the table with the PaymentReceipt layout to SYS.PrintView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace EvsaNex
{
    // Prints the receipt of one customer (CB...) or supplier (SB...) payment.
    public partial class PrintPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A serial starting with SB selects the supplier tables; any other serial selects the
        /// customer tables.
        /// </summary>
        public string Serial = "0000000000";
        /// <summary>
        /// "Debit" selects the payable wording and debt_amount; any other value, null included,
        /// selects the receivable wording and credit_amount.
        /// </summary>
        public string state;
        public PrintPayment()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }

        private void PrintPayment_Load(object sender, EventArgs e)
        {
            lblSavedBill.Text = SYS.Translate(state == "Debit" ? "Payable note No: " : "Receivable note No: ") + Serial;
        }

        private void cPrint_Click(object sender, EventArgs e)
        {
            bool supplier = Serial.StartsWith("SB");
            string T = supplier ? "SB" : "CB";
            string amount = T + (state == "Debit" ? ".debt_amount" : ".credit_amount");
            // Words come in Arabic when the layout is right-to-left, otherwise in English; for
            // example Serial SB12 with state Debit spells out SB.debt_amount in the currency given
            // by SB.currency_id.
            string amountN = SYS.RTL ? "dbo.arNumberToWords(" + amount + "," + T + ".currency_id,0)" : "dbo.enNumberToWords(" + amount + "," + T + ".currency_id)";
            DataTable dt = new DataTable();
            // The date column is the alias lower-cased, sb_date or cb_date; only the serial is a
            // parameter, and the rest of the text comes from the two fixed aliases.
            DB.FillDT(ref dt, "SELECT " + amount + " amount," + T + ".serial," + T + ".DocNo," + T + "." + T.ToLower() + "_date date," +
                (supplier ? "S.suppliername" : "C.customername") + " ReceivedFrom,CR.currency_name," + T + ".notes," + amountN + " amountN " +
                (supplier ? "FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid "
                          : "FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid = CB.customerid ") +
                "LEFT JOIN tbl_currencies CR ON CR.ID = " + T + ".currency_id WHERE " + T + ".serial=@serial",
                new List<SqlParameter>() { new SqlParameter("@serial", Serial) });
            SYS.PrintView(dt, new MemoryStream(Properties.Resources.PaymentReceipt), DateTime.Now, DateTime.Now,
                SYS.Translate(state == "Debit" ? "Payment voucher" : "Receipt voucher"), "", "", "", "", "", "", Serial);
        }

        private void cEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PrintPayment_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter and Escape before the focused button does.
            if (e.KeyCode == Keys.Enter) cPrint.PerformClick();
            else if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
