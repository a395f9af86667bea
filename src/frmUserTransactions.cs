/*
 * Shows one user's balance entries from tbl_user_balance in a grid and lets them be deleted or
 * edited. Load fills both currency lookups and the default period. Shown runs the first query and
 * then sets IsShown, so the date editors only re-query after that. The Edit button copies a row
 * into the hidden gPayment panel, stores its serial in _edit_serial and disables the grid.
 * cSave_Click then writes that serial's row in both tbl_user_balance and tbl_safe_mst, while
 * cReturn_Click closes the panel without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace EvsaNex
{
    public partial class frmUserTransactions : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraGrid.GridControl GC;
        DevExpress.XtraGrid.Views.Grid.GridView GV;
        int UserID = 0;
        /// <summary>
        /// When non-zero, Load preselects this currency in the filter lookup.
        /// </summary>
        int _filter_currency = 0;
        /// <summary>
        /// Stays false until the first FillGV in Shown, so the date values set in Load do not each
        /// start their own query.
        /// </summary>
        bool IsShown = false;
        object _edit_serial = null;
        public frmUserTransactions(int _UserID)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gsb_date);
            SYS.TranslateGroupControls(gPayment);
            SYS.TranslateRadioGroup(rectype);
            UserID = _UserID;
        }
        /// <summary>
        /// Rebuilds the grid from the database and then resets captions, hidden columns, number
        /// formats and row buttons each time, because a new DataTable replaces the column set.
        /// </summary>
        void FillGV()
        {
            // "1=1" keeps the SQL valid when no currency is chosen. @CurrencyID is still bound, as
            // DBNull, even though the text then never uses it.
            string filter_data = "1=1";
            if (filter_currency.EditValue is not null)
            {
                filter_data = "CR.ID=@CurrencyID";
            }
            DataTable dt = new();
            // Both sides are cast to DATE, so the time part is ignored. With cToDate set to the
            // current moment, entries later today are still included. The Edit and Del columns are
            // single-space placeholders that carry the row buttons.
            DB.FillDT(ref dt, "SELECT SF.serial,SF.ub_date,SF.notes,SF.currency_id,SF.exchange_rate,CR.currency_name,SF.debt_amount,SF.credit_amount,' ' Edit,' ' Del FROM tbl_user_balance SF LEFT JOIN tbl_currencies CR ON CR.ID = SF.currency_id WHERE SF.user_id=@UserID AND " + filter_data + " AND CONVERT(DATE,SF.ub_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate) ", new List<SqlParameter> { new("@FromDate", cFromDate.EditValue), new("@ToDate", cToDate.EditValue), new("@UserID", UserID), new("@CurrencyID", filter_currency.EditValue ?? DBNull.Value) });
            GC.DataSource = dt;
            GV.Columns["currency_id"].Visible = false;
            GV.Columns["exchange_rate"].Visible = false;
            GV.Columns["currency_name"].Caption = SYS.Translate("Currency");
            GV.Columns["serial"].Caption = SYS.Translate("Trx. No");
            GV.Columns["ub_date"].Caption = SYS.Translate("Date");
            GV.Columns["notes"].Caption = SYS.Translate("Detail");
            GV.Columns["debt_amount"].Caption = SYS.Translate("Upon him");
            GV.Columns["credit_amount"].Caption = SYS.Translate("For him");
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["debt_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The decimals come from the currency_parts setting; a value of 2 gives "N2", so
            // 1234.5 shows as 1,234.50.
            GV.Columns["debt_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV.Columns["credit_amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GV.Columns["credit_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Properties.Resources.del);
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", Properties.Resources._48763_file_edit_icon);
            GV.BestFitColumns(true);
        }
        private void frmUserTransactions_Shown(object sender, EventArgs e)
        {
            FillGV();
            IsShown = true;
        }
        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are header, filter or group rows, not data rows.
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "Del")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                // bool.Parse throws if the stored privilege text is neither "True" nor "False".
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "serial").ToString()))
                {
                    // The same serial is deleted from the user balance and from the safe table,
                    // and the deletion is logged through TrxLog in the same batch.
                    DB.ExNonQuery("DELETE FROM tbl_user_balance WHERE serial=@serial; DELETE FROM tbl_safe_mst WHERE serial=@serial; " +
                        " DECLARE @systemlogno varchar(25) = @serial; " +
                        " DECLARE @systemlogtype varchar(50) = 'delete user transaction'; " +
                        " EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';", new()
                        { new("@serial", GV.GetRowCellValue(e.RowHandle, "serial")), new("@User", SYS.UserName) });
                    FillGV();
                }
            }
            if (e.Column.FieldName == "Edit")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                // The panel is filled from the grid row rather than re-read from the database.
                gPayment.Visible = true;
                _edit_serial = GV.GetRowCellValue(e.RowHandle, "serial");
                notes.Text = GV.GetRowCellValue(e.RowHandle, "notes").ToString();
                currency_id.EditValue = int.Parse(GV.GetRowCellValue(e.RowHandle, "currency_id").ToString());
                exchange_rate.EditValue = decimal.Parse(GV.GetRowCellValue(e.RowHandle, "exchange_rate").ToString());
                // A row saved by this form has one of the two amounts at zero, so the sum gives
                // back the single amount. For example, debt 0 and credit 75 gives 75.
                paid_amount.EditValue = decimal.Parse(GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString()) +
                    decimal.Parse(GV.GetRowCellValue(e.RowHandle, "credit_amount").ToString());
                // Index 1 is "Upon him" and index 0 is "For him". A debt above zero selects index
                // 1, and every other case falls back to index 0.
                rectype.SelectedIndex = decimal.Parse(GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString()) > 0 ? 1 : 0;
                ub_date.EditValue = GV.GetRowCellValue(e.RowHandle, "ub_date");
                // Disabling the grid keeps a different row from being chosen until Save or Return
                // turns it back on.
                GC.Enabled = false;
                return;
            }
        }

        private void frmUserTransactions_Load(object sender, EventArgs e)
        {
            // The filter list uses the condition 1=1, so deleted currencies can still be filtered
            // on. The edit list only offers currencies with deleted=0.
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref filter_currency, "1=1");
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            if (_filter_currency != 0)
            {
                filter_currency.EditValue = _filter_currency;
            }
            // By default the period runs from January 1 of the current year to now. IsShown is
            // still false here, so these two assignments do not query.
            cFromDate.EditValue = new DateTime(DateTime.Now.Year,1,1);
            cToDate.EditValue = DateTime.Now;
        }
        private void filter_currency_EditValueChanged(object sender, EventArgs e)
        {
            // This handler is not gated by IsShown, so a currency change queries straight away.
            FillGV();
        }
        private void cFromDate_EditValueChanged(object sender, EventArgs e)
        {
            if (IsShown)
            {
                FillGV();
            }
        }
        private void cSave_Click(object sender, EventArgs e)
        {
            // The checks stop at the first failure, show a message and usually move focus to the
            // field that failed.
            if (paid_amount.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter amount", false);
                paid_amount.Focus();
                return;
            }
            if (exchange_rate.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter exchange rate", false);
                exchange_rate.Focus();
                return;
            }
            if (string.IsNullOrEmpty(currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                currency_id.Focus();
                return;
            }
            if (ub_date.EditValue is null)
            {
                SYS.ErrorMsgBox("Please enter a date", false);
                return;
            }
            if (notes.Text.Length < 3)
            {
                SYS.ErrorMsgBox("Please enter detail", false);
                notes.Focus();
                return;
            }
            // The amount goes to debt or to credit according to rectype. The safe row gets the
            // same amount on the opposite side. For example, 50 "For him" becomes credit 50 for
            // the user and debt 50 in tbl_safe_mst. Notes, debt and credit are then each logged
            // through TrxLog.
            DB.ExNonQuery("UPDATE tbl_user_balance SET ub_date=@ub_date, debt_amount=@debt_amount, credit_amount=@credit_amount, currency_id=@currency_id," +
                "exchange_rate=@exchange_rate, notes=@notes, eUser=@User, eDate=GETDATE() WHERE serial=@serial " +
                " UPDATE tbl_safe_mst SET notes=@notes, safe_date=@ub_date, debt_amount=@credit_amount, credit_amount=@debt_amount, currency_id=@currency_id, exchange_rate=@exchange_rate, eUser=@User, eDate=GETDATE() WHERE serial=@serial "+
                " DECLARE @systemlogno varchar(25) = @serial; " +
                " DECLARE @systemlogtype varchar(50) = 'edit user balance'; " +
                " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @notes, @User, 'notes'; EXEC TrxLog @systemlogno, @systemlogtype, NULL, @debt_amount, @User, 'debt_amount'; EXEC TrxLog @systemlogno, @systemlogtype, NULL, @credit_amount, @User, 'credit_amount';", new() {
                new("@serial", _edit_serial ?? DBNull.Value),
                new("@ub_date", ub_date.EditValue),
                new("@debt_amount",rectype.SelectedIndex==1?paid_amount.EditValue:0),
                new("@credit_amount", rectype.SelectedIndex==0?paid_amount.EditValue:0),
                new("@currency_id", currency_id.EditValue),
                new("@exchange_rate", exchange_rate.EditValue),
                new("@notes", notes.Text),
                new("@SaveSafe", SYS.Sys_Setting.Rows.Count>0?bool.Parse(SYS.Sys_Setting.Rows[0]["SaveUserSafe"].ToString()):false),
                new("@User",SYS.UserName) 
            });
            // After saving, the panel closes, the grid is enabled again and FillGV reloads it, so
            // the grid shows the stored values.
            gPayment.Visible = false;
            GC.Enabled = true;
            FillGV();
        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            gPayment.Visible = false;
            GC.Enabled = true;
        }
    }
}
