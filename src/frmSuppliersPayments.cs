/*
 * Shows supplier balance transactions in a read-only grid, filtered by supplier, currency,
 * transaction side, payment method and date range. Every filter control's change handler and the
 * Refresh button call FillGV, which rebuilds a parameterized query and rebinds the grid. Load
 * fills the two lookups, applies any preselected supplier or currency, and sets the dates. Shown
 * does the first fill and then sets IsShown, which date edits check before refilling. Clicking the
 * Delete or Print button cell in a row opens a dialog for that row's serial, and a confirmed
 * delete reloads the grid.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;


namespace EvsaNex
{
    public partial class frmSuppliersPayments : DevExpress.XtraEditors.XtraForm
    {
        
        public frmSuppliersPayments()
        {

            InitializeComponent();
            // Translation and right-to-left layout run after InitializeComponent, since the
            // controls must exist before their captions can be changed.
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL == true)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(paidtype);
            SYS.TranslateGroupControls(gsb_date);
            SYS.TranslateCombo(cBalance);
        }
        /// <summary>
        /// Every query rebuilds the whole DataTable and rebinds it, so column captions, formats and
        /// button editors are reapplied after each rebind.
        /// </summary>
        private void FillGV()
        {
            List<SqlParameter> _Params = new List<SqlParameter>()
            {
                new SqlParameter("@FromDate",cFromDate.EditValue),
                new SqlParameter("@ToDate",cToDate.EditValue)
            };
            // Each optional filter defaults to "1=1" so the WHERE clause can always join the
            // fragments with AND, whether or not a filter is active.
            string what_supplier = "1=1";
            if (filter_supplier.EditValue != null)
            {
                what_supplier = "S.supplierid=@SupplierID";
                _Params.Add(new SqlParameter("@SupplierID", filter_supplier.EditValue));
            }
            string what_currenct = "1=1";
            if (filter_currency.EditValue != null)
            {
                what_currenct = "CR.ID=@CurrencyID";
                _Params.Add(new SqlParameter("@CurrencyID", filter_currency.EditValue));
            }
            string what_balance= "1=1";
            //1=For him 
            if (cBalance.SelectedIndex == 1)
            {
                what_balance = "SB.credit_amount>0";
            }
            //2=Upon him
            else if (cBalance.SelectedIndex == 2)
            {
                what_balance = "SB.debt_amount>0";
            }
            string what_pt = "1=1";
            // The "All" radio item has a null value, so choosing it leaves the payment method
            // unfiltered; Cash, Card and Cheque pass 1, 3 or 4 as @PaidType.
            if (paidtype.EditValue != null)
            {
                what_pt = "SB.paidtype=@PaidType";
                _Params.Add(new SqlParameter("@PaidType", paidtype.EditValue));
            }

            DataTable _DT = new DataTable();
            // Only rows that are not deleted and whose serial starts with "SB" are returned,
            // newest serial first. Both the row date and the bounds are converted to DATE, so a
            // ToDate of now still includes every entry made later that same day. Prnt and Del are
            // blank placeholder columns that are later turned into buttons.
            DB.FillDT(ref _DT, "SELECT " +
                "SB.serial," +
                "SB.DocNo," +
                "S.suppliername," +
                "SB.sb_date," +
                "SB.credit_amount," +
                "SB.debt_amount," +
                "CR.currency_name," +
                "SB.invoice_no," +
                "SB.notes," +
                "' ' Prnt," +
                "' ' Del " +
                "FROM tbl_supplier_Balance_mst SB LEFT JOIN tbl_supplier_mst S ON S.supplierid = SB.supplierid " +
                "LEFT JOIN tbl_currencies CR ON CR.ID = SB.currency_id " +
                "WHERE SB.deleted=0 AND " +
                "" + what_supplier + " AND " +
                "" + what_currenct + " AND " +
                "" + what_balance + " AND " +
                "" + what_pt + " AND " +
                "SUBSTRING(serial, 1, 2) = 'SB' AND CONVERT(DATE,SB.sb_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate) " +
                "ORDER BY serial DESC", _Params, false);

            GC.DataSource = _DT;
            GV.Columns["serial"].Caption = SYS.Translate("Trx. No");
            GV.Columns["DocNo"].Caption = SYS.Translate("Doc. No");
            GV.Columns["sb_date"].Caption = SYS.Translate("Date");
            GV.Columns["suppliername"].Caption = SYS.Translate("Supplier name");
            GV.Columns["credit_amount"].Caption = SYS.Translate("For him");
            GV.Columns["debt_amount"].Caption = SYS.Translate("Upon him");
            GV.Columns["currency_name"].Caption = SYS.Translate("Currency");
            GV.Columns["invoice_no"].Caption = SYS.Translate("Invoice No.");
            GV.Columns["notes"].Caption = SYS.Translate("Detail");
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
           
            GV.Columns["credit_amount"].DisplayFormat.FormatType = FormatType.Numeric;
            // The number of decimals comes from the settings row; for example, a currency_parts
            // value of 2 gives the format "N2", so 1500 is shown as 1,500.00.
            GV.Columns["credit_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV.Columns["debt_amount"].DisplayFormat.FormatType = FormatType.Numeric;
            GV.Columns["debt_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
         
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Properties.Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", Properties.Resources.icons8_print_16);
            GV.BestFitColumns(true);
        }
        /// <summary>
        /// Set only after the first fill in Shown, so that the date values assigned in Load do not
        /// each trigger a query.
        /// </summary>
        bool IsShown = false;
        private void frmSuppliersPayments_Shown(object sender, EventArgs e)
        {
            FillGV();
            IsShown = true;
        }
        private void cReport_Click(object sender, EventArgs e)
        {
            frmOpenReports _RPT = new frmOpenReports(-1);
            _RPT.Height = this.Height - 100;
            _RPT.Show();
        }
        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative row handles are not data rows, so clicks on them are ignored.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                if (SYS.Activated == false)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()) == false)
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                DeleteSupplierPayment frm = new DeleteSupplierPayment();
                // A row with a positive debt amount is treated as Debit and its debt amount is
                // shown; otherwise it is Credit and its credit amount is used. For example, a debt
                // of 150.00 in a currency named USD gives the text "150.00 USD".
                frm.state = decimal.Parse(GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString()) > 0 ? "Debit" : "Credit";
                frm.amount = decimal.Parse(GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString()) > 0 ? GV.GetRowCellValue(e.RowHandle, "debt_amount").ToString() : GV.GetRowCellValue(e.RowHandle, "credit_amount").ToString();
                frm.amount = frm.amount + " " + GV.GetRowCellValue(e.RowHandle, "currency_name").ToString();
                frm.Descreption = GV.GetRowCellValue(e.RowHandle, "notes").ToString();
                frm.Serial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                frm.ShowDialog();
                // The grid reloads only when the dialog reports that it deleted the row.
                if (frm.deleted)
                {
                    FillGV();
                }
            }
            if (e.Column.FieldName == "Prnt")
            {
                PrintPayment frm = new PrintPayment();
                frm.Serial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                // For printing, the side is decided by the credit amount: zero means Debit,
                // anything else means Credit.
                frm.state = decimal.Parse(GV.GetRowCellValue(e.RowHandle, "credit_amount").ToString()) == 0 ? "Debit" : "Credit";
                frm.ShowDialog();
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        /// <summary>
        /// A caller can set these before the form loads to preselect a supplier or currency; 0
        /// means no preselection.
        /// </summary>
        public int _filter_supplier = 0;
        public int _filter_currency = 0;
        private void frmSuppliersPayments_Load(object sender, EventArgs e)
        {
            DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref filter_supplier, "deleted=0");
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref filter_currency, "1=1");
            if (_filter_supplier != 0)
            {
                // The supplier and currency change handlers have no IsShown check, so setting
                // either value here runs FillGV before Shown does.
                filter_supplier.EditValue = _filter_supplier;
            }
            if (_filter_currency != 0)
            {
                filter_currency.EditValue = _filter_currency;
            }

            // The default period runs from January 1 of the current year up to the current time.
            cFromDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            cToDate.EditValue = DateTime.Now;
        }

        private void filter_supplier_EditValueChanged(object sender, EventArgs e)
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

        private void cFromDate_EditValueChanged(object sender, EventArgs e)
        {
            // The From and To date edits share this handler.
            if (IsShown == true)
            {
                FillGV();
            }
        }
    }
}
