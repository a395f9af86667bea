/*
 * Lists sales-return documents (tbl_inventory rows with trx_type_id 11) in a read-only grid. The
 * list is limited to a date range, to warehouses the user may view, and to the invoice type and
 * state check boxes. FillGV is the one place that queries and lays out the grid. Shown, Refresh,
 * New return, Synchronize and the delete, edit and REPORTED cell actions all end by calling it, so
 * the grid reflects whatever the dialog or sync changed. Cell clicks are routed by column
 * FieldName. Which extra filters and columns appear depends on the Sys_Setting country and taxno
 * values and on Onboarding state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Security.Cryptography;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlTypes;
using Org.BouncyCastle.Crypto.Paddings;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;

namespace EvsaNex
{
    public partial class frmSalesReturnBills : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Captions are translated only after InitializeComponent, because the grid and group
        /// controls exist only once it has run.
        /// </summary>
        public frmSalesReturnBills()
        {
            InitializeComponent();

            this.Text = SYS.Translate(this.Text);
            // RightToLeft mirrors text. RightToLeftLayout is also needed so the form mirrors the
            // placement of its child controls.
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gType);
            SYS.TranslateGroupControls(gState);
            SYS.TranslateGroupControls(gPeriod);
        }

        /// <summary>
        /// Runs during construction, before the constructor body. It reads rep_start_date from the
        /// first User_Setting row, so an empty table or an unparsable value throws and the form is
        /// never created. Being public, it can be overwritten before the form is shown, and Shown
        /// copies it into cFromDate.
        /// </summary>
        public System.DateTime FromDate= System.DateTime.Parse(SYS.User_Setting.Rows[0]["rep_start_date"].ToString());
        /// <summary>
        /// Captured when the form is constructed, not when it is shown.
        /// </summary>
        public System.DateTime ToDate= System.DateTime.Now;

        /// <summary>
        /// Runs one query from the current filter controls, binds the result, then sets column
        /// visibility, captions, formats and cell editors by field name. Every other handler calls
        /// it to reload.
        /// </summary>
        private void FillGV()
        {
            // Both dates are required. On a missing date the grid keeps its previous data.
            if (cFromDate.EditValue == null) { SYS.ErrorMsgBox("Please enter from date", false); return; }
            if (cToDate.EditValue == null) { SYS.ErrorMsgBox("Please enter to date", false); return; }

            // Commits any half-typed text in the editors so that DateTime below reads the edited
            // value.
            cFromDate.DoValidate();
            cToDate.DoValidate();

            // Each filter fragment defaults to the neutral "1=1" so it can always be joined with
            // AND. Unchecking a box swaps in a condition that excludes one category. For example,
            // with Taxed unchecked, rows whose InvoiceTypeName starts with '01' are dropped. Rows
            // with no zatca_invoices match turn NULL into '' and are kept.
            string InvoiceTypeN = "1=1";
            if (!Taxed.Checked) { InvoiceTypeN = "ISNULL(SUBSTRING(InvoiceTypeName,1,2),'')!='01'"; }

            string InvoiceTypeS = "1=1";
            if (!Simplified.Checked) { InvoiceTypeS = "ISNULL(SUBSTRING(InvoiceTypeName,1,2),'')!='02'"; }

            string ReportedS = "1=1";
            if (!Reported.Checked) { ReportedS = "ISNULL(REPORTED,0)!=1"; }

            string Not_ReportedS = "1=1";
            // This fragment has no ISNULL. A document with no zatca_invoices row has a NULL
            // REPORTED, NULL!=0 is not true, and so such documents are also excluded when
            // Not_Reported is unchecked. With both state boxes unchecked, only REPORTED=1 rows
            // remain.
            if (!Not_Reported.Checked) { Not_ReportedS = "REPORTED!=0"; }

            System.Data.DataTable T = new System.Data.DataTable();
            // DISTINCT folds together tbl_inventory rows that share every selected header value,
            // giving one grid row per document. The blank ' ' columns exist only to create grid
            // columns that carry the print, XML, edit and delete buttons. The dates are compared
            // on their date part only, so the whole To day is included. The warehouse EXISTS
            // clause hides documents from warehouses where the user lacks CanView.
            DB.FillDT(ref T, "SELECT DISTINCT nv.serial" +
                                               ",nv.DocNo" +
                                               ",FORMAT(NV.trx_date,'yyyy-MM-dd',@Lang) trx_date " +
                                               ",FORMAT(NV.trx_date,'hh:mm tt',@Lang) trx_time" +
                                               ",C.customername" +
                                               ",nv.net" +
                                               ",nv.invoiceold_no " +
                                               ",ISNULL(ZI.REPORTED,CONVERT(BIT,0)) REPORTED" +
                                               ",ZI.ErrorMessage" +
                                               ",(CASE SUBSTRING(ZI.InvoiceTypeName,1,2) WHEN '01' THEN @Taxed WHEN '02' THEN @Simplified ELSE '' END) InvoiceTypeName" +
                                               ",' ' Prnt" +
                                               ",' ' pXml" +
                                               ",' ' Edit" +
                                               ",' ' Del" +
                                               " FROM tbl_inventory nv" +
                                               " LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial" +
                                               " LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id" +
                                               " LEFT JOIN tbl_currencies cr ON cr.ID = nv.currency_id " +
                                               " WHERE nv.trx_type_id = 11 " +
                                               " AND nv.deleted=0" +
                                               " AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id) " +
                                               " AND " + InvoiceTypeN + " AND " + InvoiceTypeS +
                                               " AND " + ReportedS +
                                               " AND " + Not_ReportedS +
                                               " AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate ", new List<SqlParameter>()
                                               {
                                                new SqlParameter("@Lang",SYS.SysLang ?? ""),
                                                new SqlParameter("@Taxed",SYS.Translate("Taxed") ?? ""),
                                                new SqlParameter("@Simplified",SYS.Translate("Simplified") ?? ""),
                                                new SqlParameter("@UserID",(object)SYS.UserID),
                                                new SqlParameter("@FromDate",cFromDate.DateTime.Date),
                                                new SqlParameter("@ToDate",cToDate.DateTime.Date)
                                               }, false);
            // Binding auto-creates one column per result column. Everything below looks columns up
            // by alias, so renaming an alias in the SQL makes those lookups return null and throw.
            GC.DataSource = T;
            // These columns start hidden and are shown again only under the country rules below.
            GV.Columns["REPORTED"].Visible = false;
            GV.Columns["InvoiceTypeName"].Visible = false;
            GV.Columns["pXml"].Visible = false;

            // The same country 6 plus 15-character taxno test is used in Shown to reveal the extra
            // filter groups.
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
            {
                GV.Columns["REPORTED"].Visible = true;
                GV.Columns["InvoiceTypeName"].Visible = true;
                GV.Columns["pXml"].Visible = true;
            }
            // Under country 12, only the REPORTED column is revealed, and only when the Onboarding
            // secret is longer than 10 characters and synchronize_invoices is set.
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 12 && Onboarding.Secret != null && Onboarding.Secret.Length > 10 && Onboarding.synchronize_invoices)
            {
                GV.Columns["REPORTED"].Visible = true;
            }
            if (SYS.Sys_Setting.Rows[0]["country"].ToString()== "6" || (SYS.Sys_Setting.Rows[0]["country"].ToString() == "12" && Onboarding.Secret != null && Onboarding.Secret.Length > 10))
            {
                GV.Columns["Edit"].Visible = false;
                GV.Columns["Del"].Visible = false;
            }

            GV.Columns["ErrorMessage"].Visible = false;
            GV.Columns["ErrorMessage"].Caption = SYS.Translate("Error");

            // After this line Edit is hidden under every configuration, whatever the country
            // checks above decided.
            GV.Columns["Edit"].Visible = false;

            GV.Columns["serial"].Caption = SYS.Translate("Return No.");
            GV.Columns["DocNo"].Caption = SYS.Translate("Doc No.");
            GV.Columns["trx_date"].Caption =  SYS.Translate("Date");
            GV.Columns["trx_time"].Caption = SYS.Translate("Time");
            GV.Columns["customername"].Caption = SYS.Translate("Customer name");
            GV.Columns["net"].Caption = SYS.Translate("Net");
            GV.Columns["invoiceold_no"].Caption = SYS.Translate("Sales invoice");
            GV.Columns["REPORTED"].Caption = SYS.Translate("Reported");
            GV.Columns["InvoiceTypeName"].Caption = SYS.Translate("Invoice type");
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
            GV.Columns["pXml"].Caption = " ";
            GV.Columns["net"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The decimal places come from currency_parts. For example, a value of 2 gives "N2",
            // so 1234.5 shows as 1,234.50.
            GV.Columns["net"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            // These text editors only add an icon beside the value. The view is read-only, so
            // nothing is edited through them.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit I0 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            I0.ContextImageOptions.Image = EvsaNex.Properties.Resources.invoice;
            GV.Columns["serial"].ColumnEdit = I0;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit I1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            I1.ContextImageOptions.Image = EvsaNex.Properties.Resources.date;
            GV.Columns["trx_date"].ColumnEdit = I1;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit I2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            I2.ContextImageOptions.Image = EvsaNex.Properties.Resources.time;
            GV.Columns["trx_time"].ColumnEdit = I2;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit I3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            I3.ContextImageOptions.Image = EvsaNex.Properties.Resources.customer_male3;
            GV.Columns["customername"].ColumnEdit = I3;
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit I4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            I4.ContextImageOptions.Image = EvsaNex.Properties.Resources.mony;
            GV.Columns["net"].ColumnEdit = I4;

            // Clicks on these button cells are handled in GV_RowCellClick by FieldName, not
            // through button events.
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", EvsaNex.Properties.Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", EvsaNex.Properties.Resources.icons8_print_16);
            GV.Columns["pXml"].ColumnEdit = SYS.GridButton("Save as XML", EvsaNex.Properties.Resources.icons8_xml_32);
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit I = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            I.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            GV.Columns["REPORTED"].ColumnEdit = I;

            // Column widths are fitted after the editors are assigned, so the icons and buttons
            // are included in the measured width.
            GV.BestFitColumns(true);
        }

        /// <summary>
        /// With country 6 and a 15-character taxno, the hidden second row is revealed. That row
        /// holds the state and type groups at y 76 and Synchronize at y 85. The header grows from
        /// its designed 70 to 140 so that row is visible.
        /// </summary>
        private void frmSalesReturnBills_Shown(object sender, EventArgs e)
        {
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
            {
                gState.Visible = true;
                gType.Visible = true;
                Synchronize.Visible = true;
                g1.Height = 140;
            }

            cFromDate.EditValue = FromDate;
            cToDate.EditValue = ToDate;
            FillGV();
        }

        /// <summary>
        /// Prints line details for exactly the documents currently listed, including any find-panel
        /// filtering, because it walks row handles 0 to RowCount-1.
        /// </summary>
        private void cReport_Click(object sender, EventArgs e)
        {
            // The list is seeded with '0' so the IN clause is never empty. For example, visible
            // serials 15 and 16 give ('0','15','16'), and zero rows give ('0').
            string S1 = "('0'";
            // The amount in words comes from a database function, and the Arabic variant is chosen
            // under RTL.
            string amountN = ",dbo.enNumberToWords(nv.net,nv.currency_id) amountN";
            if (SYS.RTL)
            {
                amountN = ",dbo.arNumberToWords(nv.net,nv.currency_id,0) amountN";
            }

            for (int i = 0; i < GV.RowCount; i++)
            {
                if (GV.IsValidRowHandle(i))
                {
                    S1 = S1 + ",'" + GV.GetRowCellValue(i, "serial").ToString().Replace("'", "''") + "'";
                }
            }
            S1 = S1 + ")";

            System.Data.DataTable T = new System.Data.DataTable();
            // When the price includes tax, the query first spreads the invoice discount by the
            // ratio d = discount/total (0 when total is 0). It then strips tax from the discounted
            // part only. Worked example: price 115, line discount 0, rate 15 and d 0 give 115/1.15
            // = 100. With d 0.1 the result is 0.9*115/1.15 + 11.5 = 101.5. TotalPrice is (that
            // price minus the line discount) times quantity. payment_type is read from the
            // LangTranslation column named by SysLang, with ] escaped, and falls back to the
            // untranslated name.
            DB.FillDT(ref T,
                       "SELECT nv.serial,nv.trx_date,C.customername,nv.products_id,P.product_name , " +
                       " IIF(nv.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price" +
                       ", nv.product_quantity, nv.produc_disca, nv.pnote " +
                       ", ((IIF(nv.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice" +
                       " , nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total  " + amountN + ", ISNULL((SELECT SUM(CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.invoice_no=nv.serial),0) paid_amount" +
                       ", ISNULL(tr.[" + (SYS.SysLang ?? "").Replace("]", "]]") + "],pt.payment_type) payment_type,tx.Name TaxN " +
                       " FROM tbl_inventory nv" +
                       " LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id" +
                       " LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id" +
                       " LEFT JOIN tbl_tax tx ON tx.ID = P.tax" +
                       " LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type" +
                       " LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                       " WHERE nv.serial IN " + S1 + "  AND nv.package_id='' ", null, false);
            // Renders the rows with the SalesReturnDetailed layout stored in resources.
            SYS.PrintView(T, new MemoryStream(EvsaNex.Properties.Resources.SalesReturnDetailed), System.DateTime.Now, System.DateTime.Now, "", "", "", "", "", "", "", "Report", null, "", false, 1, false, "", false);
        }
     
        /// <summary>
        /// Negative handles (header or find rows) are ignored. The checks are separate ifs, but
        /// each tests a different FieldName, so at most one branch runs per click.
        /// </summary>
        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName == "Del")
            {
                // Delete requires activation and cancel_privilege, and is refused under country 6.
                // bool.Parse throws if the setting is not "True" or "False". The grid reloads
                // after the dialog closes, whether or not anything was deleted.
                if (!SYS.Activated) { SYS.ErrorMsgBox("Application not activated", false); return; }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString())) { SYS.InfoMsgBox("Access Denied!", false); return; }
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString())==6) { SYS.ErrorMsgBox("Country policy prevent deleting invoices", false); return; }
                DeleteSaleReturn f = new DeleteSaleReturn();
                f.Serial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                f.ShowDialog();
                FillGV();
            }
            if (e.Column.FieldName == "Edit")
            {
                if (!SYS.Activated) { SYS.ErrorMsgBox("Application not activated", false); return; }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString())) { SYS.InfoMsgBox("Access Denied!", false); return; }
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6) { SYS.ErrorMsgBox("Country policy prevent editing invoices", false); return; }

                frmSalesReturnPOS f = new frmSalesReturnPOS(); 
                // Opens the POS return form with Mode 2 for the clicked serial, then reloads.
                f.Mode = 2;  
                f.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString(); 
                f.ShowDialog();
                FillGV();
            }
            if (e.Column.FieldName == "Prnt")
            {
                PrintInvoice f = new PrintInvoice();
                f.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                f.ShowDialog();
            }
            // Reads the stored SingedXML bytes for the row. A NULL or non-binary value becomes an
            // empty array, and a save dialog is offered only when there are more than 100 bytes.
            // Otherwise the click does nothing, with no message.
            if (e.Column.FieldName == "pXml")
            {
                System.Data.DataTable T = new System.Data.DataTable();
                DB.FillDT(ref T, "SELECT SingedXML FROM zatca_invoices WHERE serial=@serial", new List<SqlParameter>()
                    {
                     new SqlParameter("@serial",GV.GetRowCellValue(e.RowHandle, "serial"))
                    }, false);

                if (T.Rows.Count > 0)
                {
                    byte[] xML = T.Rows[0][0] as byte[] ?? new byte[0];
                    if (xML.Length > 100)
                    {
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "XML files (*.xml)|*.xml"; sfd.FileName = GV.GetRowCellValue(e.RowHandle, "serial").ToString() + "_XML";
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            File.WriteAllBytes(sfd.FileName, xML);
                        }
                    }
                }
            }


            // Always shows the stored error text first; for a NULL value ToString gives an empty
            // message. Only a row not yet reported goes on to be prepared.
            if (e.Column.FieldName == "REPORTED")
            {
                SYS.InfoMsgBox(GV.GetRowCellValue(e.RowHandle, "ErrorMessage").ToString(), false);
                if (!bool.Parse(GV.GetRowCellValue(e.RowHandle, "REPORTED").ToString()))
                {
                    // Makes sure a zatca_invoices row exists for the serial before PrepareInvoice
                    // runs. The IF NOT EXISTS guard avoids inserting a duplicate on repeated
                    // clicks.
                    DB.ExNonQuery("IF NOT EXISTS (SELECT * FROM zatca_invoices WHERE serial=@serial) BEGIN INSERT INTO zatca_invoices (serial) VALUES (@serial) END;", new List<SqlParameter>()
                    {
                     new SqlParameter("@serial",GV.GetRowCellValue(e.RowHandle, "serial").ToString())
                    }, false, true);

                    try
                    {
                        InvoiceQR2 g = new InvoiceQR2();
                        string RR = g.PrepareInvoice(GV.GetRowCellValue(e.RowHandle, "serial").ToString(), false, 0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                        // "DONE" means success. A null result is silent, and any other text is
                        // shown as an error.
                        if (RR != "DONE") { if (RR != null) SYS.ErrorMsgBox(RR, false); }
                    }
                    catch (Exception ex) { SYS.ErrorMsgBox(ex.Message, false); }
                    // Reloads even after an error, so the grid picks up any REPORTED or
                    // ErrorMessage change written during the attempt.
                    FillGV();
                }
            }
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        /// <summary>
        /// Reloads after the dialog closes so a newly saved return appears.
        /// </summary>
        private void cNewReturn_Click(object sender, EventArgs e)
        {
            frmSalesReturn f = new frmSalesReturn();
            f.ShowDialog();
            FillGV();
        }

        private void Synchronize_Click(object sender, EventArgs e)
        {
            // Calls SYS.SyncZatca with true and the neutral "1=1" condition, then reloads to show
            // the updated reported states.
            SYS.SyncZatca(true, "1=1");
            FillGV();
        }
    }
}
