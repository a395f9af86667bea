/*
 * Shows active customers in a read-only grid with Edit and Delete button columns on each row, and
 * lets the user open a report, refresh, edit or delete. Showing the form, Refresh, a confirmed
 * delete and each closed edit dialog all reload the grid through FillGV. Delete checks linked
 * records, then the cancel privilege, then asks for confirmation.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;


namespace EvsaNex
{
    public partial class frmCustomers : DevExpress.XtraEditors.XtraForm
    {
        public bool NewValue = false;
        public frmCustomers()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL == true)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
        }

        public string productunit = "";
        /// <summary>
        /// The empty Edit and Del columns in the query exist only to host button editors. Captions
        /// and editors are set after binding because assigning DataSource creates the columns, so
        /// each name looked up must match a query alias.
        /// </summary>
        private void FillGV()
        {
            DataTable dt = new DataTable();
            DB.FillDT(ref dt, "SELECT customerid,customername,customermobile,customeraddress,'' Edit,'' Del FROM tbl_customers_mst WHERE deleted=0", null, false);
            GC.DataSource = dt;
            GV.Columns["customerid"].Caption = SYS.Translate("Customer code");
            GV.Columns["customername"].Caption = SYS.Translate("Customer name");
            GV.Columns["customermobile"].Caption = SYS.Translate("Phone");
            GV.Columns["customeraddress"].Caption = SYS.Translate("Address");
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit",Properties.Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete",Properties.Resources.del);
            GV.BestFitColumns(true);
        }

        private void frmCustomers_Shown(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cReport_Click(object sender, EventArgs e)
        {
            frmOpenReports f = new frmOpenReports(25);
            f.Height = this.Height - 100;
            f.Show();
        }

        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, so clicks on them are ignored before any cell
            // value is read.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                // Adds invoice rows of types 3 or 11 to balance rows for this customer, so 2
                // invoices and 0 balances give 2 and block the delete. This check runs before the
                // privilege check.
                if (int.Parse(DB.ExScalar("SELECT (SELECT COUNT(*) FROM tbl_inventory WHERE (trx_type_id=3 OR trx_type_id=11) AND account_id=@customerid) + (SELECT COUNT(*) FROM tbl_customers_Balance_mst WHERE customerid=@customerid)",new List<SqlParameter> { new SqlParameter("@customerid",GV.GetRowCellValue(e.RowHandle,"customerid")) },true))>0)
                {
                    SYS.ErrorMsgBox("Cannot delete customer has an account or invoice", false);
                    return;
                }
                // The privilege is stored as text and must parse as a boolean, such as "True" or
                // "False"; any other text makes bool.Parse throw.
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false); return;
                }

                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "customername").ToString()))
                {
                    // The delete and the TrxLog call go in one batch, with the customer id reused
                    // as the log number and the current user name as @User.
                    DB.ExNonQuery("DELETE FROM tbl_customers_mst WHERE customerid=@customerid  " +
                        "DECLARE @systemlogno varchar(25) = @customerid; " +
                        " DECLARE @systemlogtype varchar(50) = 'delete customer'; " +
                        " EXEC TrxLog @systemlogno, @systemlogtype, 0, 1, @User, 'deleted';",
                        new List<SqlParameter>{new SqlParameter("@customerid",GV.GetRowCellValue(e.RowHandle,"customerid")),
                        new SqlParameter("@User",SYS.UserName)},false,true);
                    FillGV();
                }

            }
            if (e.Column.FieldName == "Edit")
            {
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false); return;
                }

                frmNewCustomer f = new frmNewCustomer();
                f.Mode = 2;
                // The id is read from the clicked row's cell text, so it must parse as an int.
                f.customerid = int.Parse( GV.GetRowCellValue(e.RowHandle, "customerid").ToString());
                f.ShowDialog();
                // Reloads after the dialog closes whether or not anything was saved.
                FillGV();
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }
    }
}
