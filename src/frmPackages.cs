/*
 * Shows the undeleted rows of tbl_packages in a read-only grid and lets the user edit, delete,
 * disable or print a package by clicking button cells. The radio group picks the filter: active
 * packages, or packages that are disabled, used up or out of their date range. FillGV builds the
 * filtered query, binds it and sets up the columns. It runs when the form is shown, on refresh,
 * when the filter changes and after a row action. The report button runs the same query and hands
 * the table to a printed layout instead of the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace EvsaNex
{
    public partial class frmPackages : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Translates the title, grid, group captions and radio items, and mirrors the layout when
        /// SYS.RTL is set.
        /// </summary>
        public frmPackages()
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
            SYS.TranslateRadioGroup(order_state);
        }
        void FillGV()
        {
            // "1=1" keeps the WHERE clause valid when neither radio item is selected, so every
            // undeleted package is listed.
            string state = "1=1";
            if(order_state.SelectedIndex==0)
            {
                // A package is active when it is not disabled, its tbl_inventory quantity is still
                // below package_quantity, and today falls within from_date..to_date, compared by
                // date only. ISNULL makes a package with no inventory rows count as 0. For
                // example, package_quantity 10 with inventory summing to 7 is active, and at 10 it
                // is not.
                state = "disabled=0 " +
                    " AND ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.products_id=PG.package_id),0)<PG.package_quantity " +
                    " AND CONVERT(DATE,GETDATE()) BETWEEN CONVERT(DATE,from_date) AND CONVERT(DATE,to_date) ";
            }
            if (order_state.SelectedIndex == 1)
            {
                // Any one of the opposite conditions is enough here: disabled, inventory reaching
                // package_quantity, or today outside the date range.
                state = "(disabled=1 OR ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.products_id=PG.package_id),0)>=PG.package_quantity " +
                    " OR (CONVERT(DATE,GETDATE()) NOT BETWEEN CONVERT(DATE,from_date) AND CONVERT(DATE,to_date))) ";
            }
            DataTable dt = new DataTable();
            // The empty Dis, Prnt, Edit and Del columns exist only to carry button editors. GROUP
            // BY folds a package's rows into one grid row and sums their product_quantity.
            DB.FillDT(ref dt, "SELECT package_id,package_description,from_date,to_date,package_quantity,SUM(product_quantity) product_quantity,cost,total,'' Dis,'' Prnt,'' Edit,'' Del  ,disabled " +
                " FROM tbl_packages PG WHERE PG.deleted=0 AND " + state +
                " GROUP BY package_id, package_description, from_date, to_date, package_quantity, cost, total,disabled ");
            // Clearing the columns lets the grid rebuild them from the new table, so visibility
            // set by an earlier fill, such as a hidden Dis, does not carry over.
            GV.Columns.Clear();
            GC.DataSource = dt;
            GV.Columns["disabled"].Visible=false;
            GV.Columns["cost"].Visible=false;
            // Inactive packages get no disable button.
            if(order_state.SelectedIndex == 1)
                GV.Columns["Dis"].Visible = false;
            GV.Columns["package_id"].Caption = SYS.Translate(
                @"Package barcode");
            GV.Columns["package_description"].Caption = SYS.Translate(
                @"Package description");
            GV.Columns["from_date"].Caption = SYS.Translate(
                @"Valid from");
            GV.Columns["to_date"].Caption = SYS.Translate(
                @"Valid to");
            GV.Columns["package_quantity"].Caption = SYS.Translate(
                @"Package quantity");
            GV.Columns["product_quantity"].Caption = SYS.Translate(
                @"products quantity");
            GV.Columns["cost"].Caption = SYS.Translate(
                @"Cost");
            GV.Columns["total"].Caption = SYS.Translate(
                @"Package price");
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Dis"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
            // The button cells only draw; GV_RowCellClick acts on their clicks by field name.
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", global::EvsaNex.Properties.Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", global::EvsaNex.Properties.Resources.del);
            GV.Columns["Dis"].ColumnEdit = SYS.GridButton("Disable package", global::EvsaNex.Properties.Resources.icons8_block_24);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", global::EvsaNex.Properties.Resources.icons8_print_16);
            GV.BestFitColumns(true);
        }
        private void frmPackages_Shown(object sender, EventArgs e)
        {
            FillGV();
        }
        private void cReport_Click(object sender, EventArgs e)
        {
            string state = "1=1";
            if (order_state.SelectedIndex == 0)
            {
                state = "disabled=0 " +
                    " AND ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.products_id=PG.package_id),0)<PG.package_quantity " +
                    " AND CONVERT(DATE,GETDATE()) BETWEEN CONVERT(DATE,from_date) AND CONVERT(DATE,to_date) ";
            }
            if (order_state.SelectedIndex == 1)
            {
                state = "(disabled=1 OR ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.products_id=PG.package_id),0)>=PG.package_quantity " +
                    " OR (CONVERT(DATE,GETDATE()) NOT BETWEEN CONVERT(DATE,from_date) AND CONVERT(DATE,to_date))) ";
            }
            DataTable dt = new DataTable();
            DB.FillDT(ref dt, "SELECT package_id,package_description,from_date,to_date,package_quantity,SUM(product_quantity) product_quantity,cost,total,'' Dis,'' Prnt,'' Edit,'' Del  ,disabled " +
                " FROM tbl_packages PG WHERE PG.deleted=0 AND " + state +
                " GROUP BY package_id, package_description, from_date, to_date, package_quantity, cost, total,disabled ");
            // The report uses the embedded Packages layout and the current time for both date
            // arguments.
            SYS.PrintView(dt, new System.IO.MemoryStream(global::EvsaNex.Properties.Resources.Packages), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", "Report");
        }

        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, such as the header or the find panel, so clicks
            // on them are ignored.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                // bool.Parse throws unless the stored privilege text is "True" or "False".
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                // Deletion is soft: the package and its tbl_products_trn rows with the same id get
                // deleted=1. TrxLog then records the action under the current user in the same
                // batch.
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle,"package_description").ToString()))
                {
                    DB.ExNonQuery(@"UPDATE tbl_packages SET deleted=1 WHERE package_id=@package_id;
                         UPDATE tbl_products_trn SET deleted=1 WHERE products_id=@package_id;
                    DECLARE @systemlogno varchar(25) = @package_id; 
                    DECLARE @systemlogtype varchar(50) = 'delete package'; 
                    EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",new List<SqlParameter> { 
                    new SqlParameter("@package_id", GV.GetRowCellValue(e.RowHandle,"package_id")),
                    new SqlParameter("@User", SYS.UserName)});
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
                // Mode 2 and the row's package_id are set before the window opens without
                // blocking.
                frmNewPackage f = new frmNewPackage();
                f.Mode = 2;
                f.package_id =GV.GetRowCellValue(e.RowHandle,"package_id").ToString();
                f.Show();
                FillGV();
            }
            if (e.Column.FieldName == "Prnt")
            {
                PrintBill frm = new PrintBill();
                // The print window gets the package id prefixed with "PG" and blocks until it is
                // closed.
                frm.InvoiceSerial = @"PG" + GV.GetRowCellValue(e.RowHandle, "package_id").ToString();
                frm.ShowDialog();
            }
            if (e.Column.FieldName == "Dis")
            {

                // Sets disabled=1 and logs it. After the reload the package leaves the active
                // list, because that list requires disabled=0.
                DB.ExNonQuery(@"UPDATE tbl_packages SET disabled=1 WHERE package_id=@package_id;
                    DECLARE @systemlogno varchar(25) = @package_id; 
                    DECLARE @systemlogtype varchar(50) = 'disable package';
                    EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'disabled';", new List<SqlParameter> { 
                    new SqlParameter("@package_id", GV.GetRowCellValue(e.RowHandle,"package_id").ToString()),
                    new SqlParameter("@User", SYS.UserName)});
                FillGV();
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        /// <summary>
        /// Opens a blank package window without blocking; the list reloads only on refresh or a
        /// filter change.
        /// </summary>
        private void cNewWarrant_Click(object sender, EventArgs e)
        {
            frmNewPackage frm = new frmNewPackage();
            frm.Show();
        }

        private void GV_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Each filter change reloads the grid with the new condition.
        /// </summary>
        private void order_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGV();
        }
    }
}
