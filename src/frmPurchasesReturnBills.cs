/*
 * Lists purchase returns in a grid and sends clicks on its row buttons to cancel, edit or print
 * dialogs. FillGV is the one loader. It runs when the form is shown, on Refresh, and after each
 * modal cancel, edit or new-return dialog closes, so the grid shows changes made there. The query
 * returns Prnt, Edit and Del as blank placeholder columns, which get button editors.
 * GV_RowCellClick tells them apart by field name.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using EvsaNex.Properties;

namespace EvsaNex
{
    public partial class frmPurchasesReturnBills : DevExpress.XtraEditors.XtraForm
    {
        public frmPurchasesReturnBills()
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
        }

        private void FillGV()
        {
            DataTable dt = new DataTable();
            // Lists only returns (trx_type_id 4) not flagged deleted whose warehouse the current
            // user may view. DISTINCT keeps one row per distinct combination of the selected
            // values.
            DB.FillDT(ref dt, "SELECT DISTINCT nv.serial,nv.DocNo,nv.trx_date,s.suppliername,nv.net, nv.invoiceold_no" +
            ",' ' Prnt,' ' Edit,' ' Del" +
            " FROM tbl_inventory nv" +
            " LEFT JOIN tbl_supplier_mst s ON s.supplierid = nv.account_id" +
            " LEFT JOIN tbl_currencies cr ON cr.ID = nv.currency_id" +
            " WHERE nv.trx_type_id = 4" +
            " AND nv.deleted=0 " +
            " AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" +  SYS.UserID.ToString() +
            " AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id)");

            GC.DataSource = dt;
            // The Edit column is loaded and given a button but hidden, so the visible row buttons
            // are print and delete.
            GV.Columns["Edit"].Visible = false;
            GV.Columns["serial"].Caption = SYS.Translate("Return No.");
            GV.Columns["DocNo"].Caption = SYS.Translate("Doc No.");
            GV.Columns["trx_date"].Caption = SYS.Translate("Date");
            GV.Columns["suppliername"].Caption = SYS.Translate("Supplier name");
            GV.Columns["net"].Caption = SYS.Translate("Net");
            GV.Columns["invoiceold_no"].Caption = SYS.Translate("Purchase invoice");

            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";

            GV.Columns["net"].DisplayFormat.FormatType = FormatType.Numeric;
            // The number of decimals comes from currency_parts. For example, a value of 2 gives
            // format N2, which shows 1234.5 as 1,234.50 under the current culture's separators.
            // Rows[0] requires the settings table to have a row.
            GV.Columns["net"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", Resources.icons8_print_16);
               
            // Runs after captions and button editors are set, so column widths fit the final
            // content.
            GV.BestFitColumns(true);
        }
        private void frmPurchasesReturnBills_Shown(object sender, EventArgs e)
        {
            FillGV();
        }
        
        private void cReport_Click(object sender, EventArgs e)
        {
            // The reports window opens modeless, 100 pixels shorter than this form.
            frmOpenReports FrmOpenReports = new frmOpenReports(-1);
            FrmOpenReports.Height = this.Height - 100;
            FrmOpenReports.Show();
        }

        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative row handles are not data rows, so clicks on them are ignored.
            if (e.RowHandle < 0)
                return;
            // The checks run in order: activation, the user's cancel privilege, then the country
            // setting. Each shows its own message and stops before the dialog opens.
            if (e.Column.FieldName == "Del")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6)
                {
                    SYS.ErrorMsgBox("Country policy prevent deleting invoices");
                    return;
                }
                DeletePurchaseReturn Frm = new DeletePurchaseReturn();
                Frm.Serial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                // The dialog is modal, and the grid reloads once it closes, whatever the user
                // chose in it.
                Frm.ShowDialog();
                FillGV();
            }
            // Follows the same gate order as delete but checks edit_privilege. It then opens the
            // return editor with Mode 2 and the row's serial.
            if (e.Column.FieldName == "Edit")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!");
                    return;
                }
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6)
                {
                    SYS.ErrorMsgBox("Country policy prevent editing invoices");
                    return;
                }
                frmPurchaseReturnPOS Frm = new frmPurchaseReturnPOS();
                Frm.Mode = 2;
                Frm.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                Frm.ShowDialog();
                FillGV();
            }
            if (e.Column.FieldName == "Prnt")
            {
                // Printing has no activation, privilege or country checks and does not reload the
                // grid.
                PrintBill Frm = new PrintBill();
                Frm.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                Frm.ShowDialog();
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        private void cNewReturn_Click(object sender, EventArgs e)
        {
            // The grid reloads after the modal new-return dialog closes so that any saved return
            // appears.
            frmPurchasesReturn newForm = new frmPurchasesReturn();
            newForm.ShowDialog();
            FillGV();
        }
    }
}
