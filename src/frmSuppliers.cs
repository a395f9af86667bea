/*
 * Shows the suppliers not marked deleted in a read-only grid and reloads it when the form is
 * shown, when Refresh is pressed and after an edit or delete. FillGV adds two empty columns to the
 * query result and puts button editors on them. GV_RowCellClick reacts to clicks on those button
 * cells by field name. A delete is blocked if the supplier has linked inventory or balance rows,
 * then needs the cancel privilege and a confirmation. An edit needs the edit privilege and opens
 * the supplier editor modally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EvsaNex.Properties;
using System.Drawing.Text;
using EvsaNex;

namespace EvsaNex
{
    public partial class frmSuppliers : DevExpress.XtraEditors.XtraForm
    {
        public bool NewValue;
        public string productunit = "";
        public frmSuppliers()
        {
            InitializeComponent();
            // The designer sets the caption to the English "Suppliers", so it is translated only
            // after InitializeComponent has run.
            this.Text = SYS.Translate(this.Text);

            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
        }

        private void FillGV()
        {
            DataTable t = new DataTable();
            // The empty Edit and Del aliases create the columns that hold the grid buttons, and
            // the column lookups below and in GV_RowCellClick depend on these exact names.
            DB.FillDT(ref t, "SELECT supplierid,suppliername,suppliermobile,supplieraddress,'' Edit,'' Del " +
                     "FROM tbl_supplier_mst WHERE deleted=0", null, false);
            GC.DataSource = t;
            GV.Columns["supplierid"].Caption = SYS.Translate("Supplier code");
            GV.Columns["suppliername"].Caption = SYS.Translate("Supplier name");
            GV.Columns["suppliermobile"].Caption = SYS.Translate("Phone");
            GV.Columns["supplieraddress"].Caption = SYS.Translate("Address");
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Resources.del);
            GV.BestFitColumns(true);
        }

        private void frmSuppliers_Shown(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cReport_Click(object sender, EventArgs e)
        {
            frmOpenReports f = new frmOpenReports(21);
            f.Height = this.Height - 100;
            f.Show();
        }

        private void GV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles mark rows that are not data rows, and those have no supplierid to
            // read.
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "Del")
            {

                // Adds the count of inventory rows with trx_type_id 2 or 4 for this supplier to
                // the count of its balance rows. For example, 2 inventory rows and 0 balance rows
                // give 2, which blocks the delete.
                int count = int.Parse(DB.ExScalar(" SELECT " +
                            " (SELECT COUNT(*) FROM tbl_inventory WHERE (trx_type_id = 2 OR trx_type_id = 4) AND account_id = @supplierid) + " +
                            " (SELECT COUNT(*) FROM tbl_supplier_Balance_mst WHERE supplierid = @supplierid)",
                    new List<SqlParameter>() { new SqlParameter("@supplierid", GV.GetRowCellValue(e.RowHandle, "supplierid")) }, true));
                if(count > 0)
                {
                    SYS.ErrorMsgBox("Cannot delete supplier has an account or invoice");
                    return;
                }
                // bool.Parse throws unless the stored value is a true/false string. This check
                // runs after the dependency check, so a user without the privilege still sees the
                // dependency message first.
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "suppliername").ToString()))
                {
                    // Removes the row outright rather than setting the deleted flag that FillGV
                    // filters on. It also writes a TrxLog entry in the same batch, using the
                    // supplier id as the log number.
                    DB.ExNonQuery(@"DELETE FROM tbl_supplier_mst WHERE supplierid=@supplierid 

                    DECLARE @systemlogno varchar(25) = @supplierid;
                    DECLARE @systemlogtype varchar(50) = 'delete supplier';

                   EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';", new List<SqlParameter>() {
                new SqlParameter("@supplierid", GV.GetRowCellValue(e.RowHandle, "supplierid")),
                new SqlParameter("@User", SYS.UserName),
                    }, false, true);
                    FillGV();
                }
            }


            if (e.Column.FieldName == "Edit")
            {

                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                frmNewSupplier f = new frmNewSupplier();
                f.Mode = 2;
                f.supplierid = int.Parse(GV.GetRowCellValue(e.RowHandle, "supplierid").ToString());
                // ShowDialog blocks, so the grid reloads only after the editor closes and then
                // picks up any saved change.
                f.ShowDialog();
                FillGV();
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }
    }
}
