/*
 * Lists purchase bills from tbl_inventory (trx_type_id 2, not deleted) in a grid, filtered by date
 * range, supplier, payment type and the user's warehouse view rights. The Shown handler seeds the
 * date editors and supplier lookup, then calls FillGV. FillGV rebuilds the grid after refresh,
 * cancel and edit so it matches the database. The click, report and delete code read row values by
 * the column names FillGV's query produces (serial, DocNo, ptState, suppliername), so those names
 * must stay in step with that query. Clicks on the button columns cancel, edit or print a single
 * bill, while Report prints every row the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvsaNex.Properties;

namespace EvsaNex
{
    public partial class frmPurchasesBills : XtraForm
    {
        /// <summary>
        /// Read once, when the form is constructed, from the user's rep_start_date setting. It
        /// throws if User_Setting has no rows or the value does not parse as a date. The field is
        /// public so a caller can change it before Shown copies it into cFromDate.
        /// </summary>
        public DateTime FromDate = DateTime.Parse(SYS.User_Setting.Rows[0]["rep_start_date"].ToString());
        /// <summary>
        /// Includes the time of day at construction, so the BETWEEN filter covers bills up to that
        /// moment only.
        /// </summary>
        public DateTime ToDate = DateTime.Now;
        public frmPurchasesBills()
        {
            InitializeComponent();
            //Translate Form
            this.Text = SYS.Translate(this.Text);
            //Fix RTL Mode
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            // Translates the designer captions. Grid column captions are set again in FillGV
            // because the columns are regenerated from each query result.
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gPeriod);
            SYS.TranslateGroupControls(gfilter_supplier);
            SYS.TranslateGroupControls(gfilter_payment);
        }


        /// <summary>
        /// Validates the dates, builds the parameters and two WHERE fragments, runs the query,
        /// binds the result, then styles the columns. Column setup must follow the bind because the
        /// columns come from the DataTable.
        /// </summary>
        void FillGV()
        {
            // Either empty date stops the load with a message before any query runs, and the grid
            // keeps its previous rows.
            if (cFromDate.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter from date",false);
                return;
            }

            if (cToDate.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter to date", false);
                return;
            }

            // Commits any pending editor input so the parameters below use the values currently
            // shown.
            cFromDate.DoValidate();
            cToDate.DoValidate();

            // @UserID drives the WarehousePrivileges EXISTS test, so only bills from warehouses
            // where this user has CanView=1 are returned.
            List<System.Data.SqlClient.SqlParameter> Params = new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@FromDate", cFromDate.EditValue), new System.Data.SqlClient.SqlParameter("@ToDate", cToDate.EditValue), new System.Data.SqlClient.SqlParameter("@UserID", SYS.UserID.ToString()) };

            // "1=1" keeps the WHERE clause valid when no supplier is chosen. A chosen supplier
            // replaces it with a parameterized match.
            string Filter1 = "1=1";
            if (filter_supplier.EditValue != null)
            {
                Filter1 = "s.supplierid=@SupplierID";
                Params.Add(new System.Data.SqlClient.SqlParameter("@SupplierID", filter_supplier.EditValue.ToString()));
            }

            // Starts the list with 0 so the IN list is never empty. For example, with cash and
            // card checked this becomes "nv.payment_type IN (0,1,3)". With nothing checked, only
            // payment type 0 matches.
            string Filter2 = "nv.payment_type IN (0";
            if (filter_cash.Checked)
            {
                Filter2 += ",1";
            }
            if (filter_credit.Checked)
            {
                Filter2 += ",2";
            }
            if (filter_card.Checked)
            {
                Filter2 += ",3";
            }
            if (filter_cheque.Checked)
            {
                Filter2 += ",4";
            }
            Filter2 += ")";


            DataTable D = new DataTable();
            // DISTINCT removes duplicate rows produced by the joins. The payment type name comes
            // from the LangTranslation column named by SysLang, falling back to the stored name.
            // Date and time are formatted as strings on the server. Prnt, Edit and Del are blank
            // placeholders that become button columns, and ptState carries the raw payment_type
            // for the cancel logic.
            DB.FillDT(ref D, "SELECT DISTINCT nv.serial,nv.DocNo,ISNULL(tr.["+SYS.SysLang+"],pt.payment_type) payment_type,FORMAT(NV.trx_date,'yyyy-MM-dd','"+SYS.SysLang+ "') trx_date ,FORMAT(NV.trx_date,'hh:mm tt','" + SYS.SysLang + "') trx_time,s.suppliername,nv.net,' ' Prnt,' ' Edit,' ' Del ,nv.payment_type ptState FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst s ON s.supplierid = nv.account_id LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN tbl_currencies cr ON cr.ID = nv.currency_id LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type WHERE nv.trx_type_id = 2 AND nv.deleted=0 AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id) AND " + Filter1 + " AND " + Filter2 + "  AND NV.trx_date BETWEEN @FromDate AND @ToDate", Params,false);
            GC.DataSource = D;

            // Hidden but kept in the data source, so GV_RowCellClick can still read it with
            // GetRowCellValue.
            GV.Columns["ptState"].Visible = false;

            GV.Columns["serial"].Caption = SYS.Translate("Bill No.");
            GV.Columns["DocNo"].Caption = SYS.Translate("Doc No.");
            GV.Columns["payment_type"].Caption = SYS.Translate("Payment type");
            GV.Columns["trx_date"].Caption = SYS.Translate("Invoice date");
            GV.Columns["trx_time"].Caption = SYS.Translate("Invoice time");
            GV.Columns["suppliername"].Caption = SYS.Translate("Supplier name");
            GV.Columns["net"].Caption = SYS.Translate("Net");
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";


            GV.Columns["net"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The number of decimals comes from currency_parts. For example, "2" yields the format
            // "N2", so 1234.5 shows as 1,234.50.
            GV.Columns["net"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            // Each column gets its own editor instance, because one shared instance would carry a
            // single icon.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TED;
            TED = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            TED.ContextImageOptions.Image = Resources.invoice;
            GV.Columns["serial"].ColumnEdit = TED;

            TED = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            TED.ContextImageOptions.Image = Resources.date;
            GV.Columns["trx_date"].ColumnEdit = TED;

            TED = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            TED.ContextImageOptions.Image = Resources.time;
            GV.Columns["trx_time"].ColumnEdit = TED;

            TED = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            TED.ContextImageOptions.Image = Resources.customer_male3;
            GV.Columns["suppliername"].ColumnEdit = TED;

            TED = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            TED.ContextImageOptions.Image = Resources.mony;
            GV.Columns["net"].ColumnEdit = TED;

            // GV_RowCellClick recognises these button columns by their field names Edit, Del and
            // Prnt.
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", Resources.icons8_print_16);

            // Runs last so the column widths account for the captions and editors assigned above.
            GV.BestFitColumns(true);
        }

        /// <summary>
        /// The supplier lookup is filled with non-deleted suppliers before the first load. Its
        /// EditValue stays null, so the first load is not filtered by supplier.
        /// </summary>
        private void frmPurchasesBills_Shown(object sender, EventArgs e)
        {
            cFromDate.EditValue = this.FromDate;
            cToDate.EditValue = this.ToDate;
             
            DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref filter_supplier, "deleted=0");
            FillGV();
        }

        private void cReport_Click(object sender, EventArgs e)
        {
            // Starts with '0' so the IN list is valid even for an empty grid. With two rows it
            // ends as "('0',@serial0,@serial1)", with each serial passed as a parameter.
            string serials = "('0'";
            // The amount in words uses the English function by default and the Arabic function in
            // RTL mode.
            string NWords = ",dbo.enNumberToWords(nv.net,nv.currency_id) amountN";
            if (SYS.RTL)
            {
                NWords = ",dbo.arNumberToWords(nv.net,nv.currency_id,0) amountN";
            }

            List<System.Data.SqlClient.SqlParameter> SerialParams = new List<System.Data.SqlClient.SqlParameter>();
            // Row handles 0 to RowCount-1 are the rows the view currently shows. The report
            // therefore covers only what the find panel leaves visible.
            for (int i = 0; i < GV.RowCount; i++)
            {
                if (GV.IsValidRowHandle(i))
                {
                     serials += ",@serial" + i.ToString();
                     SerialParams.Add(new System.Data.SqlClient.SqlParameter("@serial" + i.ToString(), GV.GetRowCellValue(i, "serial").ToString()));
                }
            }
            serials += ")";


            DataTable DT = new DataTable();
            // When the price includes tax, it is converted back to a pre-tax price. Let d be
            // discount/total, or 0 when total is 0. The result is
            // (1-d)*(price-produc_disca)/(1+tax_rate/100) + produc_disca + d*(price-produc_disca).
            // For example, price 115, produc_disca 0, d 0 and tax 15 give 115/1.15 = 100.
            // paid_amount sums the supplier balance debts recorded for the invoice, or 0 if there
            // are none.
            DB.FillDT(ref DT, "SELECT nv.serial,nv.trx_date,S.suppliername,nv.products_id,P.product_name , IIF(nv.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity, (IIF(nv.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) * nv.product_quantity) TotalPrice , nv.discount, DBO.TotalInvoiceTax(nv.serial) total_tax, nv.net, nv.total  " + NWords + ", ISNULL((SELECT SUM(SB.debt_amount) FROM tbl_supplier_Balance_mst SB WHERE SB.invoice_no=nv.serial),0) paid_amount, ISNULL(tr.["+SYS.SysLang+ "],pt.payment_type) payment_type,tx.Name TaxN FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  WHERE nv.serial IN " + serials + " ", SerialParams,false);
            // Renders the rows with the report layout embedded in resources, passing the current
            // time for both dates.
            SYS.PrintView(DT, new MemoryStream(Resources.PurchasesCreditInvoicesBalanceDetailed), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", "Report", null, "", false, 1, false, "", false);

        }

        /// <summary>
        /// Negative row handles are not data rows, so they are ignored. Only the Del, Edit and Prnt
        /// columns trigger an action.
        /// </summary>
        private void GV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "Del")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated",false);
                    return;
                }
                // bool.Parse throws if the stored privilege is not a True/False string.
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                // A country setting of 6 blocks cancelling. Edit repeats the same check.
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6)
                {
                    SYS.ErrorMsgBox("Country policy prevent deleting invoices",false);
                    return;
                }

                // ptState 2 is the value the credit checkbox adds to the filter, and it gets its
                // own warning. Either confirmation only sets ShowMsg.
                bool ShowMsg = false;
                //Get invoice by paid type
                if (GV.GetRowCellValue(e.RowHandle, "ptState").ToString() == "2") 
                {
                    if (SYS.DesisionMsgBox("There are credit accounts for this invoice that will be canceled from suppliers account. Continue?", false,false))
                    {
                        ShowMsg = true;
                    }
                }
                else
                {
                    if (SYS.DesisionMsgBox(SYS.Translate("Will cancel invoice No. ") + GV.GetRowCellValue(e.RowHandle, "serial").ToString() + " " + SYS.Translate("Continue?"), true, false))
                    {
                        ShowMsg = true;
                    }
                }
                if (ShowMsg)
                {
                        // One batch marks the bill and its supplier balance rows deleted. When
                        // SaveSafe is set, it also writes a safe entry. For credit bills, the
                        // entry holds positive debt amounts (paidtype 7 excluded) grouped by
                        // currency and rate. For other bills, it holds one row for net when
                        // paid_amount is above 0. Finally it logs the cancellation through TrxLog.
                        // SaveSafe is false when Sys_Setting has no rows.
                        DB.ExNonQuery("UPDATE tbl_inventory SET deleted=1 WHERE serial=@serial; UPDATE tbl_supplier_Balance_mst SET deleted=1 WHERE invoice_no=@serial; IF @SaveSafe=1 BEGIN IF @ptState=2 BEGIN INSERT INTO tbl_safe_mst (serial, invoice_no, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) SELECT DBO.GetSerial('SF'), @serial, @CancelNote+@serial+' '+@ForSupplier+' '+@sName , GETDATE(), SUM(debt_amount) , 0, currency_id, exchange_rate, 1, @User FROM tbl_supplier_Balance_mst WHERE invoice_no=@serial AND paidtype!=7 AND debt_amount>0 GROUP BY currency_id, exchange_rate, paidtype  END IF @ptState!=2 BEGIN INSERT INTO tbl_safe_mst (serial, invoice_no, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser) SELECT top 1 DBO.GetSerial('SF'), @serial, @CancelNote+@serial+' '+@ForSupplier+' '+@sName , GETDATE(), net , 0, currency_id, exchange_rate, payment_type, @User FROM tbl_inventory WHERE serial=@serial AND paid_amount>0 END END;  DECLARE @systemlogno varchar(25) = @serial;  DECLARE @systemlogtype varchar(50) = 'cancel purchase invoice';  EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",
                                                                new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial")) ,
                                                                                                                 new System.Data.SqlClient.SqlParameter("@DocNo", GV.GetRowCellValue(e.RowHandle, "DocNo")) ,
                                                                                                                 new System.Data.SqlClient.SqlParameter("@ptState", GV.GetRowCellValue(e.RowHandle, "ptState")) ,
                                                                                                                 new System.Data.SqlClient.SqlParameter("@sName", GV.GetRowCellValue(e.RowHandle, "suppliername")) ,
                                                                                                                 new System.Data.SqlClient.SqlParameter("@SaveSafe", SYS.Sys_Setting.Rows.Count > 0 ? bool.Parse(SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString()) : false) ,
                                                                                                                 new System.Data.SqlClient.SqlParameter("@CancelNote", SYS.Translate("Canceled purchase invoice No: ")) ,
                                                                                                                 new System.Data.SqlClient.SqlParameter("@ForSupplier", SYS.Translate("For supplier")) ,
                                                                                                                 new System.Data.SqlClient.SqlParameter("@User", SYS.UserName) }, false, true);
                        // Reloads so the cancelled bill disappears, since the query excludes
                        // deleted rows.
                        FillGV();
                    
                }
            }


            if (e.Column.FieldName == "Edit")
            {
                if (!SYS.Activated)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6)
                {
                    SYS.ErrorMsgBox("Country policy prevent editing invoices", false);
                    return;
                }
                // Mode and InvoiceSerial are set before the dialog opens. Because ShowDialog is
                // modal, FillGV runs only after the editor closes.
                frmPurchasePOS frm = new frmPurchasePOS();
                frm.Mode = 2;
                frm.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                frm.ShowDialog();
                FillGV();
            }

            // Unlike Del and Edit, printing has no activation, privilege or country check.
            if (e.Column.FieldName == "Prnt")
            {
                PrintBill frm = new PrintBill();
                frm.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Filter and date changes take effect only when this reload runs.
        /// </summary>
        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }
    }
}
