/*
 * Collects the filters for a safe transaction report, then runs one SQL batch into RepData and
 * closes. The caller sets FromDate, ToDate, SF_User and optionally currency_id before showing the
 * form, and reads RepData and Path after it closes. On Okay, the currency, payment method and
 * three toggles become WHERE fragments and parameters. Return closes the form without querying and
 * leaves RepData as it was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace EvsaNex
{
    public partial class SafeCard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only by the Okay path, so it stays empty if the dialog is left any other way.
        /// </summary>
        public DataTable RepData = new DataTable();
        /// <summary>
        /// Must be set before Load runs; any value above zero is preselected in the currency
        /// lookup.
        /// </summary>
        public int currency_id = 0;

        /// <summary>
        /// The constructor's query is overwritten by cOkay_Click, and Path is then set to the fixed
        /// report name.
        /// </summary>
        private string Query;
        public string Path;

        /// <summary>
        /// Only the date parts are compared, and both ends are inclusive.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Pasted into the WHERE clause unchanged in place of #SF_User, so it must be a complete
        /// condition such as "1=1".
        /// </summary>
        public string SF_User;
        public SafeCard(string _Query, string _Path)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            Query = _Query;
            Path = _Path;
            if (SYS.RTL == true)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }

            // Runs after InitializeComponent, so the designer captions already exist when they are
            // translated.
            SYS.TranslateGroupControls(g1);
            SYS.TranslateToggleSwitch(ShowIncoming);
            SYS.TranslateToggleSwitch(ShowOutgoing);
            SYS.TranslateToggleSwitch(SafeTransactions);
            SYS.TranslateRadioGroup(paidtype);
        }
        private void SafeCard_Load(object sender, EventArgs e)
        {

            // The lookup is filled with every currency first, so the preselected ID has a row to
            // match.
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref filter_currency, "1=1");

            if (currency_id > 0)
            {
                filter_currency.EditValue = currency_id;
            }
        }
        private void SafeCard_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // Empty text means no currency has been picked.
            if (string.IsNullOrEmpty(filter_currency.Text))
            {
                SYS.ErrorMsgBox("Please choose a currency", false);
                filter_currency.Focus();
            }
            else
            {
                string SafeCondition = "1=1";

                // Direction filters apply only when exactly one toggle is on; with both on or both
                // off, every row passes.
                if (ShowIncoming.IsOn == true && ShowOutgoing.IsOn == false)
                {
                    SafeCondition = "SF.debt_amount>0";
                }

                string SafeCondition2 = "1=1";
                if (ShowOutgoing.IsOn == true && ShowIncoming.IsOn == false)
                {
                    SafeCondition2 = "SF.credit_amount>0";
                }

                string SafeCondition_type = "1=1";
                if (SafeTransactions.IsOn == true)
                {
                    SafeCondition_type = "SF.FromSafe=1";
                }

                List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@FromDate", FromDate), new SqlParameter("@ToDate", ToDate) };
                parameters.Add(new SqlParameter("@currency_id", filter_currency.EditValue ?? DBNull.Value));
                parameters.Add(new SqlParameter("@currency_name", filter_currency.Text));
                parameters.Add(new SqlParameter("@paidtype_desc", paidtype.Properties.Items[paidtype.SelectedIndex].Description));

                string paidtypecondition = "1=1";
                // The "All" item carries null and adds no filter; Cash carries 1, giving
                // SF.paidtype=@paidtype_id with 1.
                if (paidtype.EditValue != null)
                {
                    paidtypecondition = "SF.paidtype=@paidtype_id";
                    parameters.Add(new SqlParameter("@paidtype_id", paidtype.EditValue));
                }

                // These totals ignore the date range, direction, safe and user conditions. Balance
                // is debit minus credit, e.g. 500 and 200 give 300.
                Query = " DECLARE @Sdebt_amount DECIMAL(18,2); SELECT @Sdebt_amount=SUM(SF.debt_amount) FROM tbl_safe_mst SF WHERE SF.deleted = 0 AND " + paidtypecondition + " AND SF.currency_id=@currency_id;";
                Query += " DECLARE @Scredit_amount DECIMAL(18,2); SELECT @Scredit_amount=SUM(SF.credit_amount) FROM tbl_safe_mst SF WHERE SF.deleted = 0 AND " + paidtypecondition + " AND SF.currency_id=@currency_id;";
                Query += " DECLARE @Balance DECIMAL(18,2); SELECT @Balance=SUM(SF.debt_amount-SF.credit_amount) FROM tbl_safe_mst SF WHERE SF.deleted = 0 AND " + paidtypecondition + " AND SF.currency_id=@currency_id;";
                Query += " DECLARE @paidtype VARCHAR(50); SELECT @paidtype=@paidtype_desc; ";
                // Summary row with NULL detail columns; its NULL safe_date sorts first under ORDER
                // BY.
                Query += " SELECT * FROM (SELECT NULL serial,NULL DocNo,NULL safe_date,NULL notes,@currency_name currency_name,NULL debt_amount,NULL credit_amount, @Balance Balance, @paidtype paidtype,@Sdebt_amount Sdebt_amount,@Scredit_amount Scredit_amount ";
                Query += " UNION ALL SELECT SF.serial,SF.DocNo,SF.safe_date,SF.notes,CR.currency_name,SF.debt_amount,SF.credit_amount, @Balance Balance, @paidtype paidtype,@Sdebt_amount Sdebt_amount,@Scredit_amount Scredit_amount ";
                Query += " FROM tbl_safe_mst SF LEFT JOIN tbl_currencies CR ON CR.ID = SF.currency_id WHERE SF.deleted = 0 AND #SF_User AND SF.currency_id=@currency_id AND " + SafeCondition + " AND " + SafeCondition2 + "  AND " + SafeCondition_type + " AND " + paidtypecondition + "  AND CONVERT(DATE, SF.safe_date) BETWEEN CONVERT(DATE, @FromDate) AND CONVERT(DATE, @ToDate))G ORDER BY safe_date";
                Query = Query.Replace("#SF_User", SF_User);
                Path = "Safe_transaction_report";
                DB.FillDT(ref RepData, Query, parameters, false);
                // Closes only after RepData has been filled.
                this.Close();
            }

        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
