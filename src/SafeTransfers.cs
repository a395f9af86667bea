/*
 * Records a transfer of an amount between two payment methods of one currency as a pair of ledger
 * rows. The constructor translates the captions and mirrors the layout for right-to-left
 * languages. On load, the form fills the currency lookup and sets default values. On save, it
 * checks the inputs and then runs one SQL batch. That batch takes a serial, inserts both rows
 * under it and writes two TrxLog entries.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    // A transfer between two safes (payment methods) of one currency (frmSafeBalance "Transfer"):
    // an outgoing row that frmSafeTransactions lists (to_paidtype>0) and the incoming row, under one serial.
    public partial class SafeTransfers : DevExpress.XtraEditors.XtraForm
    {
        public SafeTransfers()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(from_paidtype);
            SYS.TranslateRadioGroup(to_paidtype);
        }

        private void SafeTransfers_Load(object sender, EventArgs e)
        {
            // Only non-deleted currencies are offered, showing currency_name and storing ID.
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            // The default currency comes from the first settings row; with no settings row the
            // field starts empty, and save refuses until one is picked.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            safe_date.EditValue = DateTime.Now;
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            // Both zero and negative amounts are rejected, so the amount is always positive when
            // it reaches the SQL.
            if (paid_amount.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter amount");
                paid_amount.Focus();
                return;
            }
            // This checks the displayed text, not EditValue.
            if (string.IsNullOrEmpty(currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency");
                currency_id.Focus();
                return;
            }
            if (safe_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter a date");
                return;
            }
            // Indexes are compared here, while the SQL receives each group's EditValue; picking
            // the same item in both groups stops the save.
            if (from_paidtype.SelectedIndex == to_paidtype.SelectedIndex)
            {
                SYS.ErrorMsgBox("Please choose two different payment methods");
                return;
            }
            // A blank note is replaced by a generated one built from the two item descriptions,
            // e.g. descriptions A and B give "Transfer from A to B" with the fixed parts
            // translated.
            string Notes = notes.Text.Trim() != "" ? notes.Text.Trim() : SYS.Translate("Transfer from ") + from_paidtype.Properties.Items[from_paidtype.SelectedIndex].Description
                + SYS.Translate(" to ") + to_paidtype.Properties.Items[to_paidtype.SelectedIndex].Description;
            // The batch overwrites @NewSerial with GetSerial('SF') before either insert, so both
            // rows share that serial. The outgoing row credits the amount to from_paidtype, and
            // the incoming row debits it to to_paidtype with to_paidtype 0. Each row copies the
            // currency's current exchange_rate through INSERT…SELECT, so a currency ID matching no
            // row inserts nothing while the TrxLog calls still run.
            DB.ExNonQuery(@"
                SELECT @NewSerial = DBO.GetSerial('SF');
                INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, transfer, to_paidtype, FromSafe, cUser)
                SELECT @NewSerial, @notes, @safe_date, 0, @amount, ID, exchange_rate, @from_paidtype, 1, @to_paidtype, 1, @User FROM tbl_currencies WHERE ID=@currency_id;
                INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, transfer, to_paidtype, FromSafe, cUser)
                SELECT @NewSerial, @notes, @safe_date, @amount, 0, ID, exchange_rate, @to_paidtype, 1, 0, 1, @User FROM tbl_currencies WHERE ID=@currency_id;
                DECLARE @systemlogno varchar(25) = @NewSerial;
                DECLARE @systemlogtype varchar(50) = 'safe transfer';
                EXEC TrxLog @systemlogno, @systemlogtype, @from_paidtype, @to_paidtype, @User, 'paidtype';
                EXEC TrxLog @systemlogno, @systemlogtype, NULL, @amount, @User, 'amount';", new List<SqlParameter>()
                {
                    new SqlParameter("@notes", Notes),
                    new SqlParameter("@safe_date", safe_date.EditValue),
                    new SqlParameter("@amount", paid_amount.Value),
                    new SqlParameter("@currency_id", currency_id.EditValue),
                    new SqlParameter("@from_paidtype", from_paidtype.EditValue),
                    new SqlParameter("@to_paidtype", to_paidtype.EditValue),
                    new SqlParameter("@NewSerial", "0000000000"),
                    new SqlParameter("@User", SYS.UserName),
                }, false, true);
            // The form closes as soon as ExNonQuery returns; the result is not checked.
            Close();
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
