/*
 * Shows a filterable grid of sales invoices and lets the user print, report, edit, cancel, export
 * and resubmit them. The Shown handler seeds the date range and customer lookup, then calls
 * FillGV. FillGV builds one SQL query from the filter controls, binds the result to GV, and sets
 * column visibility, captions and cell buttons by country settings. GV_RowCellClick dispatches on
 * the clicked column's field name, and most of its actions end by calling FillGV again. This
 * refresh matters because the grid's hidden columns (ptState, REPORTED, ErrorMessage) are what
 * those actions read for the selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvsaNex.Properties;

namespace EvsaNex
{
    public partial class frmSalesBills : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read from the first user-settings row when the form is constructed; DateTime.Parse
        /// throws if rep_start_date holds text it cannot parse, so the form then fails to open.
        /// </summary>
        public DateTime FromDate = DateTime.Parse(SYS.User_Setting.Rows[0]["rep_start_date"].ToString());
        public DateTime ToDate = DateTime.Now;

        /// <summary>
        /// Translation and layout direction run after InitializeComponent because they work on the
        /// controls it creates.
        /// </summary>
        public frmSalesBills()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            if (SYS.RTL) { RightToLeft = RightToLeft.Yes; RightToLeftLayout = true; }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gPeriod);
            SYS.TranslateGroupControls(gfilter_customer);
            SYS.TranslateGroupControls(gfilter_payment);
            SYS.TranslateGroupControls(gType);
            SYS.TranslateGroupControls(gState);
        }

        /// <summary>
        /// Rebuilds the grid from scratch on every call, so it also serves as the refresh after any
        /// change made from a row button.
        /// </summary>
        private void FillGV()
        {
            // Both dates must be set before querying; the Shown handler fills them before its
            // first call.
            if (cFromDate.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter from date");
                return;
            }

            if (cToDate.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter to date");
                return;
            }

            // Commits any text still being typed into the date editors so that their DateTime
            // values below match what is displayed.
            cFromDate.DoValidate(); cToDate.DoValidate();

            // "1=1" is a neutral condition that keeps the AND chain valid when no customer is
            // chosen; @CustomerID is still passed below, as DBNull, but is then not referenced.
            string customer_filter = "1=1";
            if (filter_customer.EditValue != null)
            {
                customer_filter = "C.customerid=@CustomerID";
            }

            // Seeding the list with 0 keeps the IN clause valid when every box is unchecked, and
            // only type 0 then matches; for example, with cash and card checked the text becomes
            // "nv.payment_type IN (0,1,3)".
            string payment_filter = "nv.payment_type IN (0";
            if (filter_cash.Checked) { payment_filter += ",1"; }
            if (filter_credit.Checked) { payment_filter += ",2"; }
            if (filter_card.Checked) { payment_filter += ",3"; }
            if (filter_cheque.Checked) { payment_filter += ",4"; }
            payment_filter += ")";


            string is_taxed = "1=1";
            // Each unchecked type box excludes rows whose InvoiceTypeName starts with that code;
            // ISNULL turns a missing type into '', so such rows pass both exclusions.
            if (!Taxed.Checked) { is_taxed = "ISNULL(SUBSTRING(InvoiceTypeName,1,2),'')!='01'"; }

            string is_simplified = "1=1";
            if (!Simplified.Checked) { is_simplified = "ISNULL(SUBSTRING(InvoiceTypeName,1,2),'')!='02'"; }

            string is_reported = "1=1";
            // With Reported unchecked, a NULL REPORTED counts as 0 and so the row is kept.
            if (!Reported.Checked) { is_reported = "ISNULL(REPORTED,0)!=1"; }

            string is_not_reported = "1=1";
            // With Not_Reported unchecked, only rows whose REPORTED is non-zero are kept.
            if (!Not_Reported.Checked) { is_not_reported = "REPORTED!=0"; }



            DataTable InventoryDT = new DataTable();
            // Sales rows only (trx_type_id 3, not deleted), limited to warehouses the current user
            // may view. The blank text columns Prnt, pXml, Edit and Del exist only to host button
            // editors, and ptState keeps the raw payment type id for the delete action. Dates are
            // compared after CONVERT to DATE, so both ends of the range include the whole day.
            DB.FillDT(
                ref InventoryDT,
                "SELECT DISTINCT nv.serial,nv.DocNo,ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type," +
                "FORMAT(NV.trx_date,'yyyy-MM-dd','" + SYS.SysLang + "') trx_date " +
                ",FORMAT(NV.trx_date,'hh:mm tt','" + SYS.SysLang + "') trx_time" +
                ",C.customername,nv.net,ISNULL(ZI.REPORTED,CONVERT(BIT,0)) REPORTED,ZI.ErrorMessage" +
                ",(CASE SUBSTRING(ZI.InvoiceTypeName,1,2) WHEN '01' THEN '" + SYS.Translate("Taxed").Replace("'", "''") + "' WHEN '02' THEN '" + SYS.Translate("Simplified").Replace("'", "''") + "' ELSE '' END) InvoiceTypeName" +
                ",' ' Prnt,' ' pXml,' ' Edit,' ' Del ,nv.payment_type ptState FROM tbl_inventory nv " +
                "LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial " +
                "LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id " +
                "LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type " +
                "LEFT JOIN tbl_currencies cr ON cr.ID = nv.currency_id " +
                "LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                "WHERE nv.trx_type_id = 3 AND nv.deleted=0 " +
                "AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id) " +
                "AND " + customer_filter + " AND " + payment_filter + " AND " + is_taxed + " AND " + is_simplified +
                " AND " + is_reported + " AND " + is_not_reported +
                "  AND CONVERT(DATE,NV.trx_date) BETWEEN @FromDate AND @ToDate ",
                new List<SqlParameter>()
                {
                     new SqlParameter("@FromDate", cFromDate.DateTime.Date)
                    ,new SqlParameter("@ToDate", cToDate.DateTime.Date)
                    ,new SqlParameter("@CustomerID", filter_customer.EditValue ?? DBNull.Value)
                }
            );
            // Assigning a new DataSource lets the grid create its columns from the table, so every
            // column lookup by field name below depends on the aliases in the query.
            GC.DataSource = InventoryDT;


            // Hidden by default, and shown again only for the country settings checked next.
            GV.Columns["REPORTED"].Visible = false;
            GV.Columns["InvoiceTypeName"].Visible = false;
            GV.Columns["pXml"].Visible = false;

            // Country 6 with a 15-character tax number shows the reported flag, invoice type and
            // XML export; the Shown handler reveals the matching filter groups under the same
            // test.
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
            {
                GV.Columns["REPORTED"].Visible = true;
                GV.Columns["InvoiceTypeName"].Visible = true;
                GV.Columns["pXml"].Visible = true;
            }

            // Country 12 shows only the reported flag, and only when onboarding holds a secret
            // longer than 10 characters and invoice synchronization is enabled.
            if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 12 && Onboarding.Secret != null && Onboarding.Secret.Length > 10 && Onboarding.synchronize_invoices)
            {
                GV.Columns["REPORTED"].Visible = true;
            }

            // Under these country settings the row edit and delete buttons are hidden;
            // GV_RowCellClick also refuses both actions for country 6.
            if (SYS.Sys_Setting.Rows[0]["country"].ToString() == "6" ||
                ((SYS.Sys_Setting.Rows[0]["country"].ToString() == "12") && Onboarding.Secret != null && Onboarding.Secret.Length > 10))
            {
                GV.Columns["Edit"].Visible = false;
                GV.Columns["Del"].Visible = false;
            }

            // ErrorMessage stays hidden, and its text is instead shown in a message box when the
            // REPORTED cell is clicked.
            GV.Columns["ErrorMessage"].Visible = false;
            GV.Columns["ErrorMessage"].Caption = SYS.Translate("Error");

            GV.Columns["ptState"].Visible = false;

            GV.Columns["serial"].Caption = SYS.Translate("Bill No.");
            GV.Columns["DocNo"].Caption = SYS.Translate("Doc No.");
            GV.Columns["payment_type"].Caption = SYS.Translate("Payment type");
            GV.Columns["trx_date"].Caption = SYS.Translate("Invoice date");
            GV.Columns["trx_time"].Caption = SYS.Translate("Invoice time");
            GV.Columns["customername"].Caption = SYS.Translate("Customer name");
            GV.Columns["net"].Caption = SYS.Translate("Net");
            GV.Columns["REPORTED"].Caption = SYS.Translate("Reported");
            GV.Columns["InvoiceTypeName"].Caption = SYS.Translate("Invoice type");

            // Button columns get a blank caption so that their headers stay empty.
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
            GV.Columns["pXml"].Caption = " ";

            GV.Columns["net"].DisplayFormat.FormatType = FormatType.Numeric;
            // The number of decimals comes from the currency_parts setting; for example, 2 gives
            // "N2", which shows 1234.5 as 1,234.50 in a culture that uses these separators.
            GV.Columns["net"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            // Each text editor here only adds an icon inside the cell; GV is read-only, so the
            // values cannot be edited.
            RepositoryItemTextEdit serial = new RepositoryItemTextEdit();
            serial.ContextImageOptions.Image = Resources.invoice;
            GV.Columns["serial"].ColumnEdit = serial;

            RepositoryItemTextEdit payment_type = new RepositoryItemTextEdit();
            payment_type.ContextImageOptions.Image = Resources.date;
            GV.Columns["trx_date"].ColumnEdit = payment_type;

            RepositoryItemTextEdit Time = new RepositoryItemTextEdit();
            Time.ContextImageOptions.Image = Resources.time;
            GV.Columns["trx_time"].ColumnEdit = Time;

            RepositoryItemTextEdit customername = new RepositoryItemTextEdit();
            customername.ContextImageOptions.Image = Resources.customer_male3;
            GV.Columns["customername"].ColumnEdit = customername;

            RepositoryItemTextEdit net = new RepositoryItemTextEdit();
            net.ContextImageOptions.Image = Resources.mony;
            GV.Columns["net"].ColumnEdit = net;

            RepositoryItemCheckEdit ReportedEdit = new RepositoryItemCheckEdit();
            ReportedEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckedGlyph;
            GV.Columns["REPORTED"].ColumnEdit = ReportedEdit;

            // These four columns, whose values are blank, render as buttons; clicks on them are
            // handled by FieldName in GV_RowCellClick.
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", Resources.icons8_print_16);
            GV.Columns["pXml"].ColumnEdit = SYS.GridButton("Save as XML", Resources.icons8_xml_32);
            // Widths are fitted after every editor is assigned, so icons and buttons are counted
            // in the sizing.
            GV.BestFitColumns(true);

        }

        /// <summary>
        /// Runs once the form is visible: it shows the tax-specific controls where they apply,
        /// seeds the filters, then loads the grid.
        /// </summary>
        private void frmSalesBills_Shown(object sender, EventArgs e)
        {
            if(int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6 && SYS.Sys_Setting.Rows[0]["taxno"].ToString().Length == 15)
            {
                gState.Visible = true;
                gType.Visible = true;
                Synchronize.Visible = true;
                // The state and type groups and the Synchronize button sit at about y=106, below
                // the 105-pixel panel, so the panel is made taller to reveal them.
                g1.Height = 190;
            }
            
            // The dates must be set before FillGV, which rejects an empty date.
            cFromDate.EditValue = FromDate;
            cToDate.EditValue = ToDate;
            // Fills the customer lookup with customers that are not deleted; its key is
            // customerid, which FillGV compares against C.customerid.
            DB.FillSearch("customerid", "customername", "tbl_customers_mst", ref filter_customer, "deleted=0");
            FillGV();
        }

        /// <summary>
        /// Builds a detailed line report covering only the invoices currently listed in the grid,
        /// so any filtering by the find panel or the filter controls carries into the report.
        /// </summary>
        private void cReport_Click(object sender, EventArgs e)
        {
            // Starting the list with '0' keeps the IN clause valid when the grid is empty.
            var serial_list = "('0'";

            string amount_n = ",dbo.enNumberToWords(nv.net,nv.currency_id) amountN";
            // The amount-in-words function follows the UI direction, with the Arabic variant used
            // for right-to-left layouts.
            if (SYS.RTL) amount_n = ",dbo.arNumberToWords(nv.net,nv.currency_id,0) amountN";

            // Row handles from 0 to RowCount-1 are the visible data rows; single quotes in each
            // serial are doubled before it is embedded.
            for (int i = 0; i < GV.RowCount; i++)
            {
                if (GV.IsValidRowHandle(i))
                {
                    serial_list += ",'" + Convert.ToString(GV.GetRowCellValue(i, "serial")).Replace("'", "''") + "'";
                }
            }

            serial_list += ")";

            DataTable data = new DataTable();
            // When the price includes tax, the query recovers the pre-tax unit price. With d =
            // discount/total (0 when total is 0), price p=115, line discount 0, tax 15% and d=0.1,
            // it computes (0.9*115)/1.15 + 0 + 0.1*115 = 90 + 11.5 = 101.5. TotalPrice is that
            // price minus the line discount, times the quantity. Only lines whose package_id is
            // empty are included.
            DB.FillDT(ref data, "SELECT nv.serial,nv.trx_date,C.customername,nv.products_id,P.product_name " +
                ", IIF(nv.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity, nv.produc_disca, nv.pnote " +
                ", ((IIF(nv.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice " +
                ", nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total  " + amount_n + ", ISNULL((SELECT SUM(CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.invoice_no=nv.serial),0) paid_amount, ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type" +
                ",tx.Name TaxN" +
                " FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                "LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                " WHERE nv.serial IN " + serial_list + "  AND nv.package_id='' ");
            // The report layout is loaded from an embedded resource, and both date arguments are
            // set to the current time.
            SYS.PrintView(data, new MemoryStream(Resources.SalesCreditInvoicesBalanceDetailed), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", "Report", null, "", false, 1, false, "", false);

        }

        /// <summary>
        /// A single handler serves every button column; each branch runs only when the clicked
        /// column's FieldName matches its name.
        /// </summary>
        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are group or special rows, which have no invoice data.
            if(e.RowHandle < 0) return;

            #region MyRegion

            // Cancels an invoice by marking it deleted rather than removing it. The order of
            // checks is activation, then cancel privilege, then country policy.
            if (e.Column.FieldName == "Del")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated");
                    return;
                }

                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                    SYS.InfoMsgBox("Access Denied!");
                else
                {
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6)
                    {
                        SYS.ErrorMsgBox("Country policy prevent deleting invoices");
                        return;
                    }


                        bool bln = false;
                        // ptState 2 is the credit payment type, as in the payment filter; for
                        // credit invoices the prompt warns that the customer's credit entries will
                        // also be cancelled.
                        if (GV.GetRowCellValue(e.RowHandle, "ptState").ToString() == "2") // credit 
                        {
                            if (SYS.DesisionMsgBox("There are credit accounts for this invoice that will be canceled from customers account. Continue?", false))
                            {
                                bln = true;
                            }
                        }
                        else
                        {
                            if (SYS.DesisionMsgBox(SYS.Translate("Will cancel invoice No. ") + (GV.GetRowCellValue(e.RowHandle, "serial")) + " " + SYS.Translate("Continue?"), true))
                            {
                                bln = true;
                            }
                        }

                        if (bln)
                        {
                            // One batch marks the invoice and its customer balance rows deleted,
                            // optionally records a cash-box entry, then writes a log entry. For a
                            // credit invoice the entry sums credit_amount per currency, exchange
                            // rate and paidtype, excluding paidtype 7 and non-positive amounts.
                            // For any other invoice it posts the invoice net, and only if
                            // paid_amount is above 0. These inserts run only when the
                            // SavePurchasesAndSuppliersSafe setting is true.
                            DB.ExNonQuery(
                                "UPDATE tbl_inventory SET deleted=1 WHERE serial=@serial" +
                                "; UPDATE tbl_customers_Balance_mst SET deleted=1 WHERE invoice_no=@serial" +
                                "; IF @SaveSafe=1 BEGIN " +
                                "IF @ptState=2 BEGIN " +
                                "INSERT INTO tbl_safe_mst (serial, invoice_no, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) " +
                                "SELECT DBO.GetSerial('SF'), @serial, '" + SYS.Translate("Canceled sale invoice No: ").Replace("'", "''") + "'+@serial+' " + SYS.Translate("from customer").Replace("'", "''") + " '+@sName , GETDATE(), 0 " +
                                ", SUM(credit_amount) , currency_id, exchange_rate, 1, @User FROM tbl_customers_Balance_mst WHERE invoice_no=@serial AND paidtype!=7 AND credit_amount>0 GROUP BY currency_id, exchange_rate, paidtype " +
                                " END " +
                                "IF @ptState!=2 BEGIN " +
                                "INSERT INTO tbl_safe_mst (serial, invoice_no, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) " +
                                "SELECT top 1 DBO.GetSerial('SF'), @serial, '" + SYS.Translate("Canceled sale invoice No: ").Replace("'", "''") + "'+@serial+' " + SYS.Translate("from customer").Replace("'", "''") + " '+@sName , GETDATE(), 0 " +
                                ", net, currency_id, exchange_rate, payment_type, @User FROM tbl_inventory WHERE serial=@serial AND paid_amount>0 " +
                                " END " +
                                "END" +
                                    "; DECLARE @systemlogno varchar(25) = @serial;" +
                                    " DECLARE @systemlogtype varchar(50) = 'cancel sales invoice';" +
                                    " EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';"
                                , new List<SqlParameter>() {
                                    new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial"))
                                    ,new SqlParameter("@DocNo", GV.GetRowCellValue(e.RowHandle, "DocNo"))
                                    ,new SqlParameter("@ptState", GV.GetRowCellValue(e.RowHandle, "ptState"))
                                    ,new SqlParameter("@sName", GV.GetRowCellValue(e.RowHandle, "customername"))
                                    ,new SqlParameter("@SaveSafe", SYS.Sys_Setting.Rows.Count > 0 ? bool.Parse(SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString()) : false)
                                    ,new SqlParameter("@User", SYS.UserName)
                                }, false, true
                                );
                            // Reloads so the cancelled invoice, now deleted=1, drops out of the
                            // list.
                            FillGV();
                        }
                }
            }
            
            // Edit has the same activation, privilege and country checks as delete, using
            // edit_privilege in place of cancel_privilege.
            if (e.Column.FieldName == "Edit")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated");
                    return;
                }

                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                    SYS.InfoMsgBox("Access Denied!");
                else
                {
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6)
                    {
                        SYS.ErrorMsgBox("Country policy prevent editing invoices");
                        return;
                    }

                    // Mode 2 with InvoiceSerial opens the POS form on this invoice, and ShowDialog
                    // blocks until it closes, so the reload afterwards shows any saved changes.
                    frmSalesPOS frm = new frmSalesPOS();
                    frm.Mode = 2;
                    frm.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                    frm.ShowDialog();
                    FillGV();
                }
            }
            
            if (e.Column.FieldName == "Prnt")
            {
                // Printing needs no activation or privilege check and changes no data, so there is
                // no reload afterwards.
                PrintInvoice frm = new PrintInvoice();
                frm.ViewRep = true;
                frm.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                frm.ShowDialog();
            }

            // Saves the stored signed XML to a user-chosen file, and only if the invoice has a
            // zatca_invoices row with content.
            if (e.Column.FieldName == "pXml")
            {
                DataTable XMLData = new DataTable();
                DB.FillDT(ref XMLData, "SELECT SingedXML FROM zatca_invoices WHERE serial=@serial", new List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial")) });
                if (XMLData.Rows.Count > 0)
                {
                    // A NULL column gives an empty string here, so the byte array cast below is
                    // reached only when a value exists.
                    if (XMLData.Rows[0][0].ToString().Length > 10)
                    {
                        byte[] ar_xml = (byte[])XMLData.Rows[0][0];
                        // Payloads of 100 bytes or fewer are not offered for saving.
                        if (ar_xml.Length > 100)
                        {
                            SaveFileDialog Dialog = new SaveFileDialog();
                            Dialog.Filter = "XML files (*.xml)|*.xml";
                            // The suggested file name is the serial followed by "_XML", and the
                            // dialog filter adds the .xml extension.
                            Dialog.FileName = GV.GetRowCellValue(e.RowHandle, "serial") + "_XML";
                            if (Dialog.ShowDialog() == DialogResult.OK)
                            {
                                File.WriteAllBytes(Dialog.FileName, ar_xml);
                            }
                        }
                    }
                }
            }

            // Clicking the reported flag first shows the stored error text; if the invoice is not
            // yet reported, it is then prepared and submitted again.
            if (e.Column.FieldName == "REPORTED")
            {
                SYS.InfoMsgBox(GV.GetRowCellValue(e.RowHandle, "ErrorMessage").ToString());
                if (!bool.Parse(GV.GetRowCellValue(e.RowHandle, "REPORTED").ToString()))
                {
                    // Makes sure a zatca_invoices row exists for the serial before PrepareInvoice
                    // runs, inserting an empty one when missing.
                    DB.ExNonQuery("IF NOT EXISTS (SELECT * FROM zatca_invoices WHERE serial=@serial) BEGIN INSERT INTO zatca_invoices (serial) VALUES (@serial) END;", new List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial").ToString()) }, false, true);

                    try
                    {
                        InvoiceQR2 invoice = new InvoiceQR2();
                        // "DONE" or null counts as success, any other returned text is shown as an
                        // error, and a thrown exception is shown by its message.
                        var resualt = invoice.PrepareInvoice(GV.GetRowCellValue(e.RowHandle, "serial").ToString(), false, 0, int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()));
                        if (resualt != "DONE" && resualt != null) SYS.ErrorMsgBox(resualt);
                    }
                    catch (Exception ex)
                    {
                        SYS.ErrorMsgBox(ex.Message);
                    }

                    // Reloads so the updated REPORTED and ErrorMessage values appear.
                    FillGV();
                }
            }

            #endregion
        }

        /// <summary>
        /// Reruns the query with the current filter values.
        /// </summary>
        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        private void Synchronize_Click(object sender, EventArgs e)
        {
            // "1=1" passes no narrowing condition, and the grid reloads afterwards to show the
            // changed reported states.
            SYS.SyncZatca(true, "1=1");
            FillGV();
        }
    }
}
