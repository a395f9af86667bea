/*
 * Shows the safe's balance per currency in a grid, filtered by currency and payment method, and
 * offers a per-currency transaction report, entry points to the new-transaction, transfer and
 * transaction-list forms, and four switches bound to columns of tbl_settings. FillGV rebuilds the
 * balance query from the current filters and runs again after every filter change and after each
 * modal child form closes. Load fills the currency lookup and the dates before Shown triggers the
 * first grid fill. Each toggle handler writes its column to the database and then copies the value
 * into the shared SYS.Sys_Setting row, so other code reading that cached row sees the change
 * without reloading.
 */
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;




namespace EvsaNex
{
    public partial class frmSafeBalance : DevExpress.XtraEditors.XtraForm
    {

        public frmSafeBalance()
        {
            // Translation and the right-to-left switch must come after InitializeComponent,
            // because they walk the controls, captions and grid columns it creates.
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(groupControl1);
            SYS.TranslateGroupControls(gsb_date);
            SYS.TranslateBarManager(barManager1);
            SYS.TranslateToggleSwitch(SaveSalesAndCustomerSafe);
            SYS.TranslateToggleSwitch(SavePurchasesAndSuppliersSafe);
            SYS.TranslateToggleSwitch(SaveExpenssesSafe);
            SYS.TranslateToggleSwitch(SaveUserSafe);
            SYS.TranslateRadioGroup(paidtype);
        }

        /// <summary>
        /// Binds one row per currency with Balance = SUM(debt_amount - credit_amount) over
        /// non-deleted safe rows; debits of 500 and credits of 200 give 300. The period dates are
        /// not used here; they feed only the report built in GV_RowCellClick.
        /// </summary>
        private void FillGV()
        {
            List<System.Data.SqlClient.SqlParameter> filter_params = new List<System.Data.SqlClient.SqlParameter>();
            // Each filter defaults to the always-true "1=1" so the fixed "AND" joins in the WHERE
            // clause stay valid. With currency 2 and "All" payment methods the clause becomes
            // "deleted=0 AND 1=1 AND CR.ID=@filter_currency".
            string currency_where = "1=1";
            if (filter_currency.EditValue != null)
            {
                currency_where = "CR.ID=@filter_currency";
                filter_params.Add(new System.Data.SqlClient.SqlParameter("@filter_currency", filter_currency.EditValue));
            }
            string paidtype_where = "1=1";
            // The "All" radio item carries a null value, so choosing it drops the payment-method
            // condition instead of matching a null paidtype.
            if (paidtype.EditValue != null)
            {
                paidtype_where = "SF.paidtype=@paidtype_value";
                filter_params.Add(new System.Data.SqlClient.SqlParameter("@paidtype_value", paidtype.EditValue));
            }
            DataTable dt=new DataTable();
            DB.FillDT(ref dt,
             "SELECT " +
             "   SF.currency_id," +
             "   SUM(SF.debt_amount-SF.credit_amount) Balance," +
             "   CR.currency_name,''Rep " +
             "FROM tbl_safe_mst SF " +
             "   LEFT JOIN tbl_currencies CR ON CR.ID = SF.currency_id " +
             "WHERE SF.deleted=0 " +
             "    AND " + paidtype_where +
             "    AND " + currency_where +
             "     GROUP BY " +
             "     SF.currency_id, CR.currency_name ", filter_params);
             GC.DataSource = dt;

             // These lookups depend on the grid generating its columns from the DataTable, so
             // their names must match the SELECT aliases exactly.
             GV.Columns["currency_id"].Visible = false;
             GV.Columns["currency_name"].Caption = SYS.Translate("Currency");
             GV.Columns["Balance"].Caption = SYS.Translate("Balance");
             GV.Columns["Rep"].Caption = SYS.Translate("Account Card");

             GV.Columns["Balance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
             // Decimal places come from the first settings row, so at least one row must exist
             // there; a currency_parts of 2 gives the format "N2".
             GV.Columns["Balance"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
             GV.Columns["Rep"].ColumnEdit = SYS.GridButton("View account Card", Properties.Resources.mony);
             GV.BestFitColumns(true);

        }

        private void frmSafeBalance_Shown(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cReport_Click(object sender, EventArgs e)
        {
            // In right-to-left mode the popup anchor is shifted from the button's left edge; with
            // X 11, width 88 and a form width of 1125 the X passed to PointToScreen is 11 - 1125 +
            // 88 + 20 = -1006.
            popupMenu1.ShowPopup(PointToScreen(SYS.RTL ? new Point(cReport.Location.X - this.Width + cReport.Width + 20, cReport.Location.Y) : cReport.Location));
        }

        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative row handles denote rows that are not data rows, which have no currency_id
            // to report on.
            if (e.RowHandle < 0) { return; }

            if (e.Column.FieldName == "Rep")
            {
                // The report title uses the selected radio item's description, for example "All",
                // while the actual filter below uses the item's value.
                List<System.Data.SqlClient.SqlParameter> report_params = new List<System.Data.SqlClient.SqlParameter> {
                            new System.Data.SqlClient.SqlParameter("@FromDate", cFromDate.EditValue),
                            new System.Data.SqlClient.SqlParameter("@ToDate", cToDate.EditValue),
                            new System.Data.SqlClient.SqlParameter("@currency_id",GV.GetRowCellValue(e.RowHandle,"currency_id")),
                            new System.Data.SqlClient.SqlParameter("@paidtype_name", paidtype.Properties.Items[paidtype.SelectedIndex].Description),
                            new System.Data.SqlClient.SqlParameter("@currency_name", GV.GetRowCellDisplayText(e.RowHandle, "currency_name")),
                 };
                string paidtype_where = "1=1";
                if (paidtype.EditValue != null)
                {
                    paidtype_where = "SF.paidtype=@paidtype_value";
                    report_params.Add(new System.Data.SqlClient.SqlParameter("@paidtype_value", paidtype.EditValue));
                }
                DataTable dt = new DataTable();
                // The three totals cover the full history of the currency and payment method,
                // ignoring the date range; only the detail rows are limited to the period,
                // compared by date part so a time of day on either bound does not cut off rows.
                DB.FillDT(ref dt,
                    " DECLARE @Sdebt_amount DECIMAL(18,2); " +
                    "   SELECT @Sdebt_amount=SUM(SF.debt_amount) " +
                    "   FROM tbl_safe_mst SF " +
                    "   WHERE SF.deleted = 0 AND " + paidtype_where + " AND SF.currency_id=@currency_id; " +

                    " DECLARE @Scredit_amount DECIMAL(18,2); " +
                    "   SELECT @Scredit_amount=SUM(SF.credit_amount) " +
                    "   FROM tbl_safe_mst SF " +
                    "   WHERE SF.deleted = 0 AND " + paidtype_where + " AND SF.currency_id=@currency_id; " +

                    " DECLARE @Balance DECIMAL(18,2); " +
                    "   SELECT @Balance=SUM(SF.debt_amount-SF.credit_amount) " +
                    "   FROM tbl_safe_mst SF " +
                    "   WHERE SF.deleted = 0 AND " + paidtype_where + " AND SF.currency_id=@currency_id; " +


                    " DECLARE @paidtype VARCHAR(50); SELECT @paidtype=@paidtype_name; " +

                    " SELECT * FROM " +
                    "( " +
                    "  SELECT NULL serial,NULL DocNo,NULL safe_date,NULL notes, " +
                    "       @currency_name currency_name,NULL debt_amount,NULL credit_amount,@Balance Balance " +
                    "       ,@paidtype paidtype,@Sdebt_amount Sdebt_amount,@Scredit_amount Scredit_amount " +
                    "   UNION ALL SELECT SF.serial,SF.DocNo,SF.safe_date,SF.notes,CR.currency_name,SF.debt_amount,SF.credit_amount ,@Balance Balance, @paidtype paidtype " +
                    "       ,@Sdebt_amount Sdebt_amount,@Scredit_amount Scredit_amount " +
                    "   FROM tbl_safe_mst SF  " +
                    "       LEFT JOIN tbl_currencies CR ON CR.ID = SF.currency_id " +
                    "   WHERE SF.deleted = 0 AND SF.currency_id=@currency_id AND " + paidtype_where + " " +
                    "       AND CONVERT(DATE, SF.safe_date) BETWEEN CONVERT(DATE, @FromDate) AND CONVERT(DATE, @ToDate) " +
                    ")G ORDER BY safe_date"
                 , report_params);
                // The report layout is read from the embedded Safe_transaction_report resource and
                // receives the same dates that limited the detail rows.
                SYS.PrintView(dt, new System.IO.MemoryStream(Properties.Resources.Safe_transaction_report), cFromDate.DateTime, cToDate.DateTime);
            }

        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cNew_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the entry form closes, so the following FillGV picks up
            // whatever that form saved.
            frmSafe frm = new frmSafe();
            frm.ShowDialog();
            FillGV();
        }


        private void frmSafeBalance_Load(object sender, EventArgs e)
        {

            // Fills the currency lookup with ID as value and currency_name as display text from
            // every row of tbl_currencies.
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref filter_currency, "1=1");

            // Assigning these values raises cFromDate_EditValueChanged, so the grid is filled once
            // here during Load, before the Shown handler fills it again.
            cFromDate.EditValue = DateTime.Now;
            cToDate.EditValue = DateTime.Now;
            // The switches keep their designer default of on unless a settings row exists; each
            // stored value must parse as a boolean string.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                SaveSalesAndCustomerSafe.IsOn = bool.Parse(SYS.Sys_Setting.Rows[0]["SaveSalesAndCustomerSafe"].ToString());
                SavePurchasesAndSuppliersSafe.IsOn = bool.Parse(SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString());
                SaveExpenssesSafe.IsOn = bool.Parse(SYS.Sys_Setting.Rows[0]["SaveExpenssesSafe"].ToString());
                SaveUserSafe.IsOn = bool.Parse(SYS.Sys_Setting.Rows[0]["SaveUserSafe"].ToString());
            }
        }

        /// <summary>
        /// The transactions form opens non-modally and receives the selected currency id only when
        /// one is chosen; FillGV therefore runs at once, not after that form closes.
        /// </summary>
        private void btnShowTransactions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSafeTransactions frm = new frmSafeTransactions();
            if (filter_currency.EditValue != null)
            {
                frm._filter_currency = int.Parse(filter_currency.EditValue.ToString());
            }
            frm.Show();
            FillGV();
        }

        private void filter_currency_EditValueChanged(object sender, EventArgs e)
        {
            FillGV();
        }

        /// <summary>
        /// Both date editors are wired to this handler in the designer.
        /// </summary>
        private void cFromDate_EditValueChanged(object sender, EventArgs e)
        {
            FillGV();
        }


        private void SaveSalesAndCustomerSafe_Toggled(object sender, EventArgs e)
        {
            // The UPDATE has no WHERE clause, so it sets the column on every row of tbl_settings;
            // the same batch then calls TrxLog with the new state, the current user and the column
            // name as an audit entry.
            DB.ExNonQuery(
                " UPDATE " +
                "   tbl_settings " +
                " SET SaveSalesAndCustomerSafe=@State " +

                " DECLARE @systemlogno varchar(25) = 'tbl_settings'; " +
                " DECLARE @systemlogtype varchar(50) = 'edit settings'; " +
                " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @State, @User, 'SaveSalesAndCustomerSafe';"

                ,
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("@State",SaveSalesAndCustomerSafe.IsOn),
                    new System.Data.SqlClient.SqlParameter("@User",SYS.UserName)
                });

            // The cached settings row is updated only after the database call returns, keeping it
            // aligned with what was written.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                SYS.Sys_Setting.Rows[0]["SaveSalesAndCustomerSafe"] = SaveSalesAndCustomerSafe.IsOn;
            }
        }

        private void SavePurchasesAndSuppliersSafe_Toggled(object sender, EventArgs e)
        {
            // Same write, log and cache pattern as the sales switch, applied to the
            // SavePurchasesAndSuppliersSafe column.
            DB.ExNonQuery(
                " UPDATE " +
                "   tbl_settings " +
                " SET SavePurchasesAndSuppliersSafe=@State " +

                " DECLARE @systemlogno varchar(25) = 'tbl_settings'; " +
                " DECLARE @systemlogtype varchar(50) = 'edit settings'; " +
                " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @State, @User, 'SavePurchasesAndSuppliersSafe';"

                ,
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("@State",SavePurchasesAndSuppliersSafe.IsOn),
                    new System.Data.SqlClient.SqlParameter("@User",SYS.UserName)
                });

            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"] = SavePurchasesAndSuppliersSafe.IsOn;
            }
        }

        private void SaveExpenssesSafe_Toggled(object sender, EventArgs e)
        {
            // Same write, log and cache pattern, applied to the SaveExpenssesSafe column.
            DB.ExNonQuery(
                " UPDATE " +
                "   tbl_settings " +
                " SET SaveExpenssesSafe=@State " +

                " DECLARE @systemlogno varchar(25) = 'tbl_settings'; " +
                " DECLARE @systemlogtype varchar(50) = 'edit settings'; " +
                " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @State, @User, 'SaveExpenssesSafe';"

                ,
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("@State",SaveExpenssesSafe.IsOn),
                    new System.Data.SqlClient.SqlParameter("@User",SYS.UserName)
                });

            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                SYS.Sys_Setting.Rows[0]["SaveExpenssesSafe"] = SaveExpenssesSafe.IsOn;
            }
        }

        private void SaveUserSafe_Toggled(object sender, EventArgs e)
        {
            // Same write, log and cache pattern, applied to the SaveUserSafe column.
            DB.ExNonQuery(
                " UPDATE " +
                "   tbl_settings " +
                " SET SaveUserSafe=@State " +

                " DECLARE @systemlogno varchar(25) = 'tbl_settings'; " +
                " DECLARE @systemlogtype varchar(50) = 'edit settings'; " +
                " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @State, @User, 'SaveUserSafe';"

                ,
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("@State",SaveUserSafe.IsOn),
                    new System.Data.SqlClient.SqlParameter("@User",SYS.UserName)
                });

            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                SYS.Sys_Setting.Rows[0]["SaveUserSafe"] = SaveUserSafe.IsOn;
            }
        }

        private void paidtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            // The transfer form is modal, so the balances are reloaded only after it closes.
            SafeTransfers frm = new SafeTransfers();
            frm.ShowDialog();
            FillGV();
        }
    }
}
