/*
 * Lists safe transactions that are not deleted in a read-only grid, filtered by period and
 * optionally by currency, and lets the user soft-delete a row. Load fills the currency lookup,
 * applies any preset currency from _filter_currency and sets the default period. Shown then calls
 * FillGV and sets IsShown. After that, a change to either date or to the currency reruns FillGV,
 * and so does a confirmed delete. FillGV rebinds the grid to a new DataTable each time and
 * reapplies the column captions, formats and buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils.Svg;
using DevExpress.XtraPrinting;

namespace EvsaNex
{
    public partial class frmSafeTransactions : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraGrid.GridControl GC;
        DevExpress.XtraGrid.Views.Grid.GridView GV;
        DevExpress.XtraEditors.GroupControl g1;
        DevExpress.XtraEditors.GroupControl gsb_date;
        DevExpress.XtraEditors.DateEdit cFromDate;
        DevExpress.XtraEditors.DateEdit cToDate;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.LabelControl cTotalAmount;
        /// <summary>
        /// A nonzero value set before Load preselects that currency ID in the lookup. Zero leaves
        /// the lookup empty, so all currencies are listed.
        /// </summary>
        public int _filter_currency = 0;
        DevExpress.XtraEditors.GroupControl gfilter_currency;
        DevExpress.XtraEditors.SearchLookUpEdit filter_currency;
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Stays false while Load sets the default dates, so the shared date handler does not query
        /// then. It becomes true once Shown has filled the grid.
        /// </summary>
        private bool IsShown = false;
        public frmSafeTransactions()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gsb_date);
        }


        void FillGV()
        {
            // "1=1" keeps the WHERE clause valid when no currency is chosen. A chosen currency
            // replaces it with a parameterized ID match.
            string cFilter = "1=1";
            List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("@FromDate", cFromDate.EditValue),
                                                                       new SqlParameter("@ToDate", cToDate.EditValue) };
            if (filter_currency.EditValue != null)
            {
                cFilter = "CR.ID=@CurrencyID";
                parameters.Add(new SqlParameter("@CurrencyID", filter_currency.EditValue));
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            // Both sides of BETWEEN are cut to DATE, so any time on the ToDate day still matches.
            // Transfers appear only when to_paidtype is above zero. The payment type name comes
            // from the LangTranslation column named by SYS.SysLang and falls back to the stored
            // name. The blank Prnt and Del columns give the grid cells to host the print and
            // delete buttons.
            DB.FillDT(ref dt, "SELECT SF.serial,SF.DocNo,SF.safe_date, ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type,SF.notes," +
                              "SF.currency_id,CR.currency_name,SF.debt_amount,SF.credit_amount,' ' Prnt,' ' Del " +
                              "FROM tbl_safe_mst SF " +
                              "LEFT JOIN tbl_currencies CR ON CR.ID = SF.currency_id " +
                              "LEFT JOIN tbl_payment_type pt ON pt.ID = SF.paidtype " +
                              "LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                              "WHERE SF.deleted=0 AND (SF.transfer=0 OR (SF.transfer>0 AND SF.to_paidtype>0)) AND " + cFilter + " AND CONVERT(DATE,SF.safe_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate) ",
            parameters, false);
            GC.DataSource = dt;
            GV.Columns["currency_id"].Visible = false;
            GV.Columns["Prnt"].Visible = false;

            GV.Columns["currency_name"].Caption = SYS.Translate("Currency");
            GV.Columns["serial"].Caption = SYS.Translate("Trx. No");
            GV.Columns["DocNo"].Caption = SYS.Translate("Doc. No");
            GV.Columns["safe_date"].Caption = SYS.Translate("Date");
            GV.Columns["payment_type"].Caption = SYS.Translate("Payment method");
            GV.Columns["notes"].Caption = SYS.Translate("Detail");
            GV.Columns["debt_amount"].Caption = SYS.Translate("Incoming");
            GV.Columns["credit_amount"].Caption = SYS.Translate("Outgoing");
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";


            GV.Columns["debt_amount"].DisplayFormat.FormatType = FormatType.Numeric;
            // The format is "N" plus currency_parts from the first settings row. For example, 2
            // gives N2, which shows 1234.5 as 1,234.50.
            GV.Columns["debt_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV.Columns["credit_amount"].DisplayFormat.FormatType = FormatType.Numeric;
            GV.Columns["credit_amount"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", EvsaNex.Properties.Resources.icons8_print_16);
            GV.BestFitColumns(true);
        }

        private void frmSafeTransactions_Shown(object sender, EventArgs e)
        {
            FillGV();
            IsShown = true;
        }
        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are non-data rows, such as the header or filter rows, and have no
            // serial to act on.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                else
                {
                    // bool.Parse needs the first user-settings row to hold "True" or "False". Any
                    // other text throws here.
                    if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                    {
                        SYS.InfoMsgBox("Access Denied!", false);
                        return;
                    }
                }
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "serial").ToString()))
                {
                    // Marks the row deleted instead of removing it, and logs the action through
                    // TrxLog with the user in the same batch. The reload that follows drops the
                    // row because FillGV excludes deleted=1.
                    DB.ExNonQuery("UPDATE tbl_safe_mst SET deleted=1 WHERE serial=@serial " +
                                 " DECLARE @systemlogno varchar(25) = @serial; " +
                                 " DECLARE @systemlogtype varchar(50) = 'delete safe'; " +
                                 " EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",
                                 new List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial")),
                                                            new SqlParameter("@User", SYS.UserName) }, false, true);
                    FillGV();
                }
            }
        }

        private void frmSafeTransactions_Load(object sender, EventArgs e)
        {
            // Loads every currency, with ID as the edit value and currency_name as the display
            // text.
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref filter_currency, "1=1");
            if (_filter_currency != 0)
            {
                filter_currency.EditValue = _filter_currency;
            }
            // The default period runs from January 1 of the current year to now.
            cFromDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            cToDate.EditValue = DateTime.Now;
        }

        private void filter_currency_EditValueChanged(object sender, EventArgs e)
        {
            FillGV();
        }

        /// <summary>
        /// cToDate is wired to this handler as well, so a change to either end of the period
        /// requeries once the form has been shown.
        /// </summary>
        private void cFromDate_EditValueChanged(object sender, EventArgs e)
        {
            if (IsShown)
            {
                FillGV();
            }
        }
    }
}
