/*
 * Confirms and carries out the cancellation of a customer balance note. The opener sets state,
 * Serial, amount and Descreption before the form loads; the Load handler uses them to fill the
 * labels and pick the safe-switch wording. Cancel Document runs one SQL batch that marks the note
 * deleted, can add a reversing safe entry, and writes a log record. Return closes the form without
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    public partial class DeleteCustomerPayment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set true only in cCancel_Click, after the database call, so it stays false when the form
        /// is closed with Return.
        /// </summary>
        public bool deleted = false;
        public string Serial = "0000000000";
        /// <summary>
        /// Only "Debit" and "Credit" are handled; any other value leaves the note label empty and
        /// adds no safe entry on cancel.
        /// </summary>
        public string state;
        public string amount;
        public string Descreption;
        public DeleteCustomerPayment()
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
        private void DeleteCustomerPayment_Load(object sender, EventArgs e)
        {
            // The switch's starting position comes from the first settings row; bool.Parse throws
            // unless the stored text is "True" or "False", in any letter case.
            SaveSafe.IsOn = SYS.Sys_Setting.Rows.Count > 0 ? bool.Parse(SYS.Sys_Setting.Rows[0]["SaveSalesAndCustomerSafe"].ToString()) : false;

            if (state == "Debit")
            {
                lblSavedBill.Text = SYS.Translate("Cancel payable note No: ") + Serial;
                SaveSafe.Properties.OnText = "Return the amount to the safe";
                SaveSafe.Properties.OffText = "Return the amount to the safe";
                SYS.TranslateToggleSwitch(SaveSafe);
            }
            else if (state == "Credit")
            {
                lblSavedBill.Text = SYS.Translate("Cancel receivable note No: ") + Serial;
                SaveSafe.Properties.OnText = "Cancel the amount from the safe";
                SaveSafe.Properties.OffText = "Cancel the amount from the safe";
                SYS.TranslateToggleSwitch(SaveSafe);
            }
            // String concatenation with a null value shows only the translated prefix.
            lblAmount.Text = SYS.Translate("Amount: ") + this.amount;
            lblDescription.Text = SYS.Translate("Detail: ") + Descreption;
        }
        private void cEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            string strSafe = "";
            string notes = "";
            // A safe row is queued only when the switch is on. Debit copies the note's debt_amount
            // into the debt column, and Credit copies its credit_amount into the credit column,
            // both read from the note row with the same serial.
            if (SaveSafe.IsOn)
            {
                if (state == "Debit")
                {
                    notes = SYS.Translate("Canceled notes payable No: ") + Serial;
                    strSafe="INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) SELECT DBO.GetSerial('SF'), @notes , GETDATE(), debt_amount, 0, currency_id, exchange_rate, paidtype, @User FROM tbl_customers_Balance_mst WHERE serial=@serial;";
                    
                }
                else if (state == "Credit")
                {
                    notes = SYS.Translate("Canceled notes receivable No: ") + Serial;
                    strSafe = "INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) SELECT DBO.GetSerial('SF'), @notes , GETDATE(), 0, credit_amount, currency_id, exchange_rate, paidtype, @User FROM tbl_customers_Balance_mst WHERE serial=@serial;";
                }
            }

            // All statements run as one batch in this order. @notes is always passed and stays
            // empty when no safe insert is included, and the serial is also the log number passed
            // to TrxLog.
            DB.ExNonQuery(
                "UPDATE tbl_customers_Balance_mst SET deleted=1 WHERE serial=@serial; " + strSafe + " DECLARE @systemlogno varchar(25) = @serial;  " +
              "DECLARE @systemlogtype varchar(50) = 'cancel customer payment';  " +
              "EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",
                new List<SqlParameter>() { new SqlParameter("@serial", Serial), new SqlParameter("@User", SYS.UserName), new SqlParameter("@notes", notes) }, false, true);
            deleted = true;
            this.Close();
        }
    }
}
