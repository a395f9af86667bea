/*
 * Records one cash-safe receipt or payment. Load fills the currency lookup and sets defaults, and
 * the Save click validates the inputs and then runs one SQL batch. That batch takes a new serial,
 * inserts the master row and writes three TrxLog entries under that serial. The form closes after
 * a save or on Return.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    // A safe receipt or payment (frmSafeBalance "New transaction").
    public partial class frmSafe : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Translates the title, the group captions and both radio groups. It mirrors the layout
        /// only when SYS.RTL is set.
        /// </summary>
        public frmSafe()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(rectype);
            SYS.TranslateRadioGroup(paidtype);
        }

        private void frmSafe_Load(object sender, EventArgs e)
        {
            // Only currencies with deleted=0 are offered. The default currency comes from the
            // first settings row, if one exists.
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            safe_date.EditValue = DateTime.Now;
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            // Each check shows a message and returns before any database work.
            if (paid_amount.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter amount");
                paid_amount.Focus();
                return;
            }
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
            // Detail shorter than three characters, such as "ab", is rejected.
            if (notes.Text.Length < 3)
            {
                SYS.ErrorMsgBox("Please enter detail");
                notes.Focus();
                return;
            }
            // The rectype index chooses the column: index 0 (Incoming) puts the amount in
            // debt_amount, and index 1 (Outgoing) puts it in credit_amount. For example, 250
            // Outgoing gives debt 0 and credit 250. Because the exchange rate is read from
            // tbl_currencies inside the INSERT…SELECT, a currency ID with no matching row inserts
            // nothing.
            DB.ExNonQuery(@"
                SELECT @NewSerial = DBO.GetSerial('SF');
                INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, FromSafe, cUser)
                SELECT @NewSerial, @notes, @safe_date, @debt_amount, @credit_amount, ID, exchange_rate, @paidtype, 1, @User FROM tbl_currencies WHERE ID=@currency_id;
                DECLARE @systemlogno varchar(25) = @NewSerial;
                DECLARE @systemlogtype varchar(50) = 'add safe';
                EXEC TrxLog @systemlogno, @systemlogtype, NULL, @notes, @User, 'notes';
                EXEC TrxLog @systemlogno, @systemlogtype, NULL, @debt_amount, @User, 'debt_amount';
                EXEC TrxLog @systemlogno, @systemlogtype, NULL, @credit_amount, @User, 'credit_amount';", new List<SqlParameter>()
                {
                    new SqlParameter("@notes", notes.Text),
                    new SqlParameter("@safe_date", safe_date.EditValue),
                    new SqlParameter("@debt_amount", rectype.SelectedIndex == 0 ? paid_amount.Value : 0),
                    new SqlParameter("@credit_amount", rectype.SelectedIndex == 1 ? paid_amount.Value : 0),
                    new SqlParameter("@currency_id", currency_id.EditValue),
                    new SqlParameter("@paidtype", paidtype.EditValue),
                    new SqlParameter("@NewSerial", "0000000000"),
                    new SqlParameter("@User", SYS.UserName),
                }, false, true);
            // Runs only once ExNonQuery has returned.
            Close();
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
