/*
 * Shows a customer's payment transactions in a grid, filtered by customer, currency, transaction
 * type, payment method and date range. Load fills the two lookup editors, applies any preset
 * customer or currency, and sets the default period. Shown does the first query. After that, each
 * filter change, the Refresh button, or a completed delete reruns FillGV, which rebuilds the SQL
 * and rebinds the grid. The IsShown flag keeps date edits made during loading from querying early.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmCustomersPayments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Preset filters the caller can set before the form loads; zero means no preset, and Load
        /// leaves that lookup empty.
        /// </summary>
        public int _filter_customer = 0 , _filter_currency = 0;
        public frmCustomersPayments()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);

            // Mirrors the whole form when the system is in right-to-left mode; RightToLeftLayout
            // is needed so the docked panels flip too.
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }

            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(paidtype);
            SYS.TranslateGroupControls(gsb_date);
            SYS.TranslateCombo(cBalance);
        }
        /// <summary>
        /// Reruns the full query on every call and replaces the grid's data source, so the grid
        /// always matches the current filter controls.
        /// </summary>
        void FillGV()
        {
            // Each inactive filter is "1=1", so the fixed " AND " joins below still form a valid
            // WHERE clause whichever filters are set.
            string filter1 = "1=1";
            if (filter_customer.EditValue != null)
            {
                filter1 = " C.customerid=@CustomerId";
            }

            string filter2 = "1=1";
            if (filter_currency.EditValue != null)
            {
                filter2 = " CR.ID=@CurrencyId";
            }

            // Index 1 keeps rows with a credit amount and index 2 keeps rows with a debt amount;
            // index 0 or no selection adds no condition.
            string filter3 = "1=1";
            if (cBalance.SelectedIndex == 1)
            {
                filter3 = "CB.credit_amount>0";
            }
            else if (cBalance.SelectedIndex == 2)
            {
                filter3 = "CB.debt_amount>0";
            }


            string filter4 = "1=1";
            // The "All" radio item has a null value, so choosing it removes the payment-method
            // condition; the other items pass 1, 3 or 4.
            if (paidtype.EditValue != null)
            {
                filter4 = " CB.paidtype=@PaidType";
            }

            DataTable dtTemp = new DataTable();

            // Every parameter is always sent, with DBNull for empty lookups, even when its filter
            // text is "1=1" and does not use it. Only serials starting with "CB" are returned.
            // Dates are compared as whole days, so a ToDate carrying the current time still
            // includes all of that day.
            DB.FillDT(ref dtTemp, @"SELECT CB.serial,CB.DocNo,C.customername,CB.cb_date,CB.credit_amount,CB.debt_amount,CR.currency_name,CB.invoice_no,CB.notes,' ' Prnt,' ' Del FROM tbl_customers_Balance_mst CB LEFT JOIN tbl_customers_mst C ON C.customerid = CB.customerid LEFT JOIN tbl_currencies CR ON CR.ID = CB.currency_id WHERE CB.deleted=0 AND " + filter1
                    + " AND " + filter2 + " AND " + filter3 + " AND " + filter4
                +  " "
                + @"AND SUBSTRING(serial, 1, 2) = 'CB' "
                + " AND CONVERT(DATE,CB.cb_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate) ORDER BY serial DESC", new List<SqlParameter>()
            {
                new SqlParameter("@FromDate", cFromDate.EditValue),
                new SqlParameter("@ToDate", cToDate.EditValue),
                new SqlParameter("@CustomerId", filter_customer.EditValue ?? DBNull.Value),
                new SqlParameter("@CurrencyId", filter_currency.EditValue ?? DBNull.Value),
                new SqlParameter("@PaidType", paidtype.EditValue ?? DBNull.Value)
            });
            GC.DataSource = dtTemp;

            // Captions are set after binding because the grid only creates its columns from the
            // new DataTable when the data source is assigned.
            GV.Columns["serial"].Caption = SYS.Translate("Trx. No");
            GV.Columns["DocNo"].Caption = SYS.Translate("Doc. No");
            GV.Columns["cb_date"].Caption = SYS.Translate("Date");
            GV.Columns["customername"].Caption = SYS.Translate("Customer name");
            GV.Columns["credit_amount"].Caption = SYS.Translate("For him");
            GV.Columns["debt_amount"].Caption = SYS.Translate("Upon him");
            GV.Columns["currency_name"].Caption = SYS.Translate("Currency");

            GV.Columns["invoice_no"].Caption = SYS.Translate("Invoice No.");
            GV.Columns["notes"].Caption = SYS.Translate("Detail");

            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
            GV.Columns["credit_amount"].DisplayFormat.FormatType = FormatType.Numeric;
            // The decimal count comes from the system settings; for example, currency_parts 2
            // gives "N2", which shows 1234.5 as 1,234.50.
            GV.Columns["credit_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV.Columns["debt_amount"].DisplayFormat.FormatType = FormatType.Numeric;
            GV.Columns["debt_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            // The single-space "Prnt" and "Del" columns from the query carry no data and are
            // turned into clickable buttons here.
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Properties.Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", Properties.Resources.icons8_print_16);

            GV.BestFitColumns(true);
        }
        /// <summary>
        /// The flag is set only after the first fill, so the earlier date assignments in Load do
        /// not trigger a query.
        /// </summary>
        private void frmCustomersPayments_Shown(object sender, EventArgs e)
        {
            FillGV();
            IsShown = true;
        }

        private void cReport_Click(object sender, EventArgs e)
        {
            frmOpenReports r = new frmOpenReports(-1);
            r.Height = this.Height - 100;
            r.Show();
        }

        private void GV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, so clicks on them are ignored.
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName == "Del")
            {
                if (SYS.Activated == false)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }

                DeleteCustomerPayment d = new DeleteCustomerPayment();
                // A row with a debt above zero is treated as "Debit" and any other row as
                // "Credit". The amount text joins the matching column with the currency name; for
                // example, debt 150 gives "150 " plus the currency name.
                d.state =  decimal.Parse( GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString()) > 0 ? "Debit" : "Credit";
                d.amount = (decimal.Parse(GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString()) > 0 ? GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString() : GV.GetRowCellValue(e.RowHandle, "credit_amount").ToString()) + " " + GV.GetRowCellValue(e.RowHandle, "currency_name").ToString();
                d.Descreption = GV.GetRowCellValue(e.RowHandle, "notes").ToString();
                d.Serial =  GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                d.ShowDialog();
                if (d.deleted)
                {
                    FillGV();
                }
            }
            if (e.Column.FieldName == "Prnt")
            {
                PrintPayment b = new PrintPayment();
                b.Serial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                // Unlike delete, print decides the state from credit_amount: a credit of zero
                // means "Debit".
                b.state = decimal.Parse(GV.GetRowCellValue(e.RowHandle, "credit_amount").ToString()) == 0 ? "Debit" : "Credit";
                b.ShowDialog();
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        private void frmCustomersPayments_Load(object sender, EventArgs e)
        {
            // The lookups are filled before the presets are assigned, so the preset ids can
            // resolve to loaded rows.
            DB.FillSearch("customerid", "customername", "tbl_customers_mst", ref filter_customer, "deleted=0");
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref filter_currency, "1=1");

            if (_filter_customer != 0)
            {
                filter_customer.EditValue = _filter_customer;
            }
            if (_filter_currency != 0)
            {
                filter_currency.EditValue = _filter_currency;
            }


            // The default period runs from January 1 of the current year to now.
            cFromDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            cToDate.EditValue = DateTime.Now;

        }

        private void filter_customer_EditValueChanged(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGV();
        }

        private void paidtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGV();
        }

        bool IsShown = false;
        private void cFromDate_EditValueChanged(object sender, EventArgs e)
        {
            if (IsShown)
            {
                FillGV();
            }
        }
    }
}
