/*
 * Shows the sales quotations a user may view in a read-only grid, with Import, Print, Edit and
 * Delete button columns. Quotations are the tbl_inventory rows with trx_type_id 6 that are not
 * deleted. The list loads when the form is first shown and reloads after a delete, an edit, an
 * import or a refresh. A cell click is routed by the column's field name. Delete and Edit check
 * the user's privileges first, Edit and Import open frmSalesPOS as a modal dialog with the row's
 * serial, and Print opens PrintInvoice.
 */
using DevExpress.Data.Helpers;
using DevExpress.Printing.Core.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaNex
{
    public partial class frmSalesQuotation : DevExpress.XtraEditors.XtraForm
    {
        public frmSalesQuotation()
        {
            // Translation and the right-to-left switch run after InitializeComponent so that the
            // designer's title and grid already exist.
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
        }
        private void FillGV()
        {
            DataTable ds = new DataTable();
            // The payment type name comes from the LangTranslation column named by SYS.SysLang,
            // and ISNULL falls back to the untranslated name when there is no translation.
            // Doubling "]" keeps the language name one bracketed identifier. The four ' ' columns
            // are placeholders that become button cells below. EXISTS keeps only warehouses where
            // WarehousePrivileges grants this user CanView=1.
            DB.FillDT(ref ds, "SELECT DISTINCT nv.serial,ISNULL(tr.["+ SYS.SysLang.Replace("]", "]]") + "],pt.payment_type) payment_type,nv.trx_date,s.customername,nv.net,' ' Imp,' ' Prnt,' ' Edit,' ' Del" +
                             " FROM tbl_inventory nv" +
                             " LEFT JOIN tbl_customers_mst s ON s.customerid = nv.account_id" +
                             " LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type" +
                             " LEFT JOIN tbl_currencies cr ON cr.ID = nv.currency_id" +
                             " LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type"+
                             " WHERE nv.trx_type_id = 6 AND nv.deleted=0 AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id)",
                             new List<System.Data.SqlClient.SqlParameter> {
                             new System.Data.SqlClient.SqlParameter("@UserID", SYS.UserID.ToString())
                             }, false);
            GC.DataSource = ds;
            // Captions, formats and editors are applied after binding, so they are set again on
            // every reload.
            GV.Columns["serial"].Caption = SYS.Translate("Order No.");
            GV.Columns["payment_type"].Caption = SYS.Translate("Payment type");
            GV.Columns["trx_date"].Caption = SYS.Translate("Date");
            GV.Columns["customername"].Caption = SYS.Translate("Customer name");
            GV.Columns["net"].Caption = SYS.Translate("Net");
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
            GV.Columns["Imp"].Caption = " ";
           
            GV.Columns["net"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // currency_parts sets the number of decimal places; for example, 2 gives "N2", which
            // shows 1234.5 as 1,234.50.
            GV.Columns["net"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", Properties.Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Properties.Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", Properties.Resources.icons8_print_16);
            GV.Columns["Imp"].ColumnEdit = SYS.GridButton("Import", Properties.Resources.icons8_download_24);
          
            GV.BestFitColumns(true);
        }
        private void frmSalesQuotation_Shown(object sender, EventArgs e)
        {
            FillGV();
        }
        private void cReport_Click(object sender, EventArgs e)
        {
            // Opens the reports form without blocking this one, 100 pixels shorter than this form.
            frmOpenReports r = new frmOpenReports(-1);
            r.Height = this.Height - 100;
            r.Show();
        }
        private void GV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, so clicks on them do nothing.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                // The privilege flag is stored as text and parsed here; Boolean.Parse throws if
                // the text is not a boolean value.
                if (!Boolean.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "customername").ToString()))
                {
                    // This is a soft delete: deleted=1 hides the row from FillGV's query. The same
                    // batch records the cancellation through TrxLog with the serial and the user
                    // name.
                    DB.ExNonQuery("UPDATE tbl_inventory SET deleted=1 WHERE serial=@serial "+
                    " DECLARE @systemlogno varchar(25) = @serial; "+
                    " DECLARE @systemlogtype varchar(50) = 'cancel sales quotation'; "+
                    " EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';", 
                    new List<System.Data.SqlClient.SqlParameter> {
                    new System.Data.SqlClient.SqlParameter("@serial",GV.GetRowCellValue(e.RowHandle, "serial")),
                    new System.Data.SqlClient.SqlParameter("@User",SYS.UserName)
                    }, false, true);
                    FillGV();
                }
            }
            if (e.Column.FieldName == "Edit")
            {
                if (!Boolean.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                // Mode 2 is set together with the row's serial. The grid reloads only after the
                // modal dialog closes, so any saved changes appear.
                var fi = new frmSalesPOS();
                fi.Mode = 2;
                fi.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                fi.ShowDialog();
                FillGV();
            }
            if (e.Column.FieldName == "Prnt")
            {
                // Printing needs no privilege check and is not followed by a reload.
                var fi = new PrintInvoice();
                fi.ViewRep = true;
                fi.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                fi.ShowDialog();
            }
            if (e.Column.FieldName == "Imp")
            {
                // Import reuses frmSalesPOS with Mode 3 and OfferImport set, passing the
                // quotation's serial. The list is reloaded after the dialog closes.
                var fi = new frmSalesPOS();
                fi.Mode = 3;
                fi.OfferImport = true;
                fi.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                fi.ShowDialog();
                FillGV();
            }
        }
        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }
    }
}
