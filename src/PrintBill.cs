/*
 * Shows the confirmation screen after a document is saved and lets the user print it or make
 * barcode labels for its items. The first two characters of InvoiceSerial (PI, PO, RO, PG or PR)
 * decide which message Load shows, which query Print runs and which report layout it passes to
 * SYS.PrintView. For PI and PR, Print also passes a per-rate tax summary. The barcode path shows
 * the hidden gCreateBarcode group, loads either item rows or one aggregated package row, and hands
 * that table to a barcode form. InvoiceSerial must be set before the form loads, because every
 * handler reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    /// <summary>
    /// Form with two overlapping panels: g1 holds the saved-document message and its main buttons,
    /// and gCreateBarcode holds the barcode choices. All reads go through DB.FillDT with
    /// parameters, and all printing goes through SYS.PrintView.
    /// </summary>
    public class PrintBill : XtraForm
    {
        private LabelControl lblSavedBill;
        private SimpleButton cEnd;
        private SimpleButton cPrint;
        private SimpleButton cCreateBarcode;
        private PictureEdit pictureEdit1;
        private GroupControl g1;
        private GroupControl gCreateBarcode;
        private SimpleButton cPrintA4;
        private SimpleButton cBarcidePrinter;
        private SimpleButton cBarcodereturn;
        /// <summary>
        /// The first two characters give the document kind, and for PG the remaining characters are
        /// the package id. With this default value no prefix matches, so Load sets no message and
        /// Print shows nothing. Handlers other than Load's empty check call Substring(0, 2), so the
        /// value needs at least two characters.
        /// </summary>
        public string InvoiceSerial = "0000000000";
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;

        public PrintBill()
        {
            // Translation and right-to-left setup come after InitializeComponent because they work
            // on the controls and the title that it creates.
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if(SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            // Both groups are translated once here, so the hidden barcode group already carries
            // translated text when it is first shown.
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gCreateBarcode);
        }

        /// <summary>
        /// The Print button and the Enter key share one code path through Print.
        /// </summary>
        private void cPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Picks a query and a report layout by serial prefix, fills one or two DataTables, and
        /// opens the report through SYS.PrintView. Only PI and PR pass a tax table as the last
        /// argument.
        /// </summary>
        private void Print()
        {
            // Adds an amountN column in which SQL writes nv.net as words. In right-to-left mode it
            // uses dbo.arNumberToWords with an extra 0 argument instead.
            string amountN = ",dbo.enNumberToWords(nv.net,nv.currency_id) amountN";
            if (SYS.RTL)
            {
                amountN = ",dbo.arNumberToWords(nv.net,nv.currency_id,0) amountN";
            }
            // The language name is spliced into the SQL as a bracketed column name. Doubling "]"
            // keeps it inside the brackets, and null becomes an empty name. ISNULL then falls back
            // to the untranslated payment_type when no translation matches.
            string sysLang = (SYS.SysLang ?? "").Replace("]", "]]");

            DataTable dt = new DataTable();
            DataTable dtTax;
            int PrinterPaperSize;
            DataTable dtLetterHead;
            if (InvoiceSerial.Substring(0, 2) == "PI")
            {
                // Line rows for a purchase invoice, ordered by nv.ID. When the price includes tax,
                // product_price is reduced to its pre-tax amount while keeping the line discount
                // and the invoice discount share. For example, a price of 115 with produc_disca 0,
                // tax_rate 15 and discount 0 gives 115 / 1.15 = 100. TotalPrice is that price
                // times product_quantity. IIF(total=0, ...) avoids dividing by a zero total.
                DB.FillDT(ref dt, "SELECT nv.ID,nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.productunit,P.product_name , IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity , (IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) * nv.product_quantity) TotalPrice , nv.discount, nv.tax, nv.net, nv.total  " + amountN + ", nv.paid_amount, ISNULL(tr.[" + sysLang + "],pt.payment_type) payment_type,tx.Name TaxN ,nv.note FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  WHERE nv.serial=@serial ORDER BY nv.ID",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@serial", InvoiceSerial),
                                  });
                dtTax = new DataTable();
                // Builds one summary row per tax name and rate. It first reads the invoice-wide
                // discount ratio into @DiscountRate, then sums the tax per line on the discounted
                // pre-tax amount. For example, price 115 including 15% tax, quantity 2 and a ratio
                // of 0.1 gives 100 × 2 × 0.9 × 0.15 = 27. Lines with tax = 0 are left out.
                DB.FillDT(ref dtTax, "DECLARE @DiscountRate decimal(18,9)=0; SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; SELECT Name+' ' + FORMAT(tax_rate, '##.##') + '%' TaxN,SUM(total_tax) total_tax FROM( SELECT T.Name, NV.tax_rate, (NV.tax_rate/ 100 * ((1 - @DiscountRate) * (IIF(NV.product_price_includes_tax=1,nv.product_price/(1+nv.tax_rate/100),nv.product_price) * NV.product_quantity))) total_tax FROM tbl_inventory NV LEFT JOIN tbl_tax T ON T.ID = NV.tax WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate; ",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@serial", InvoiceSerial),
                                  });
                // Read from application settings on every print, so a changed setting takes effect
                // at the next print. int.Parse throws if the setting is not a whole number.
                PrinterPaperSize = int.Parse(Properties.Settings.Default["printer_paper_size"].ToString());
                // Values 1 to 4 each select a layout family, and each family is fed the same two
                // tables.
                if (PrinterPaperSize == 1)
                {
                    // If either the barcode flag or the image flag in the first system-settings
                    // row is true, the full layout is used. Both flags are parsed with bool.Parse,
                    // so the stored text must be "True" or "False".
                    if (bool.Parse(SYS.Sys_Setting.Rows[0]["show_product_barcode"].ToString())
                        || bool.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.PurchaseInvoice), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.PurchaseInvoiceNoCode), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
                    }
                }
                else if (PrinterPaperSize == 2)
                {
                    // product_name_sp_row selects the "sr" variant of the 80 layout instead of the
                    // plain one.
                    if (bool.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.pPOS80sr), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.pPOS80), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
                    }
                }
                else if (PrinterPaperSize == 3)
                {
                    // Same choice as the 80 case, using the 58 layouts.
                    if (bool.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.pPOS58sr), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.pPOS58), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
                    }
                }
                else if(PrinterPaperSize == 4)
                {
                    // This single layout ignores the product_name_sp_row and barcode flags.
                    SYS.PrintView(dt, new MemoryStream(Properties.Resources.PurchaseInvoiceA5), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
                }
            }
            else if (InvoiceSerial.Substring(0, 2) == "PO")
            {
                // Same line query as PI. The PurchaseOrder report below is called without a tax
                // table.
                DB.FillDT(ref dt, "SELECT nv.ID,nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.productunit,P.product_name , IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity , (IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) * nv.product_quantity) TotalPrice , nv.discount, nv.tax, nv.net, nv.total  " + amountN + ", nv.paid_amount, ISNULL(tr.[" + sysLang + "],pt.payment_type) payment_type,tx.Name TaxN ,nv.note FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  WHERE nv.serial=@serial ORDER BY nv.ID",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@serial", InvoiceSerial),
                                  });
                dtLetterHead = new DataTable();
                DB.FillDT(ref dtLetterHead, "DECLARE @DiscountRate decimal(18,9)=0; SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; SELECT Name+' ' + FORMAT(tax_rate, '##.##') + '%' TaxN,SUM(total_tax) total_tax FROM( SELECT T.Name, NV.tax_rate, (NV.tax_rate/ 100 * ((1 - @DiscountRate) * (IIF(NV.product_price_includes_tax=1,nv.product_price/(1+nv.tax_rate/100),nv.product_price) * NV.product_quantity))) total_tax FROM tbl_inventory NV LEFT JOIN tbl_tax T ON T.ID = NV.tax WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate; ",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@serial", InvoiceSerial),
                                  });
                SYS.PrintView(dt, new MemoryStream(Properties.Resources.PurchaseOrder), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial);
            }
            else if (InvoiceSerial.Substring(0, 2) == "RO")
            {
                // Both warehouse columns come from tbl_warehouses: the source from nv.warehouse_id
                // and the destination from nv.account_id. Rows are also filtered on trx_type_id as
                // well as the serial.
                DB.FillDT(ref dt, "SELECT nv.serial,nv.DocNo,nv.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,nv.products_id,P.productunit,P.product_name, nv.product_quantity ,nv.note FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id  LEFT JOIN tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN tbl_warehouses WR2 ON WR2.ID = NV.account_id  WHERE NV.trx_type_id = 7 AND nv.serial=@serial",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@serial", InvoiceSerial),
                                  });
                SYS.PrintView(dt, new MemoryStream(Properties.Resources.ReleaseOrder), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial);
            }
            else if (InvoiceSerial.Substring(0, 2) == "PG")
            {
                // Package rows come from tbl_packages rather than tbl_inventory. The id is the
                // serial minus its prefix, so "PG12" queries package_id "12".
                DB.FillDT(ref dt, "SELECT PG.package_id,PG.from_date,PG.to_date,PG.package_description,PG.products_id,P.productunit,P.product_name, PG.package_quantity, PG.product_quantity, PG.product_price FROM tbl_packages PG LEFT JOIN tbl_products_trn P ON P.products_id = PG.products_id WHERE package_id=@package_id ",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@package_id", InvoiceSerial.Substring(2,InvoiceSerial.Length-2)),
                                  });
                SYS.PrintView(dt, new MemoryStream(Properties.Resources.NewPackage), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial);
            }
            else if (InvoiceSerial.Substring(0, 2) == "PR")
            {
                // Same line and price logic as PI, printed with the purchase-return layout.
                DB.FillDT(ref dt, "SELECT nv.ID,nv.serial,nv.DocNo,nv.trx_date,S.suppliername,nv.products_id,P.productunit,P.product_name , IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, nv.product_quantity , (IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) * nv.product_quantity) TotalPrice , nv.discount, nv.tax, nv.net, nv.total  " + amountN + ", nv.paid_amount, ISNULL(tr.[" + sysLang + "],pt.payment_type) payment_type,tx.Name TaxN ,nv.note FROM tbl_inventory nv LEFT JOIN tbl_supplier_mst S ON S.supplierid = nv.account_id LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN tbl_tax tx ON tx.ID = P.tax LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type  WHERE nv.serial=@serial ORDER BY nv.ID ",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@serial", InvoiceSerial),
                                  });
                dtTax = new DataTable();
                // Same tax summary as PI, scoped to this return's serial.
                DB.FillDT(ref dtTax, "DECLARE @DiscountRate decimal(18,9)=0; SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; SELECT Name+' ' + FORMAT(tax_rate, '##.##') + '%' TaxN,SUM(total_tax) total_tax FROM( SELECT T.Name, NV.tax_rate, (NV.tax_rate/ 100 * ((1 - @DiscountRate) * (IIF(NV.product_price_includes_tax=1,nv.product_price/(1+nv.tax_rate/100),nv.product_price) * NV.product_quantity))) total_tax FROM tbl_inventory NV LEFT JOIN tbl_tax T ON T.ID = NV.tax WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate; ",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@serial", InvoiceSerial),
                                  });
                SYS.PrintView(dt, new MemoryStream(Properties.Resources.PurchaseReturn), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", InvoiceSerial, dtTax);
            }
        }

        private void cCreateBarcode_Click(object sender, EventArgs e)
        {
            // The group opens over g1. Its buttons hide it again, either after opening a barcode
            // form or on Return.
            gCreateBarcode.Visible = true;
        }

        private void cBarcodereturn_Click(object sender, EventArgs e)
        {
            gCreateBarcode.Visible = false;
        }

        /// <summary>
        /// Loads the rows to label and opens the A4 barcode sheet form with them.
        /// </summary>
        private void cPrintA4_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if(InvoiceSerial.Substring(0,2) == "PG")
            {
                DB.FillDT(ref dt, "SELECT PG.package_id products_id,PG.package_description product_name, CONVERT(DECIMAL (18,2),SUM(PG.product_price*PG.product_quantity)) product_price,PG.package_quantity product_quantity FROM tbl_packages PG WHERE package_id=@package_id GROUP BY PG.package_id,PG.package_description,PG.package_quantity ",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@package_id", InvoiceSerial.Substring(2,InvoiceSerial.Length-2)),
                                  });
            }
            else
            {

                // Uses the catalog price from tbl_products_trn, not the line price stored on the
                // document.
                DB.FillDT(ref dt, "SELECT nv.products_id,P.product_name,P.product_price,nv.product_quantity FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id WHERE nv.serial=@serial",
                                 new List<SqlParameter>()
                                 {
                                      new SqlParameter("@serial", InvoiceSerial),
                                 });
            }
            frmCreateBarcodeA4 frm = new frmCreateBarcodeA4(dt);
            // Show is modeless, so this form stays usable while the barcode form is open.
            frm.Show();
            gCreateBarcode.Visible = false;
        }

        /// <summary>
        /// Same data as the A4 path; only the receiving form differs.
        /// </summary>
        private void cBarcidePrinter_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            if (InvoiceSerial.Substring(0, 2) == "PG")
            {
                DB.FillDT(ref dt, "SELECT PG.package_id products_id,PG.package_description product_name, CONVERT(DECIMAL (18,2),SUM(PG.product_price*PG.product_quantity)) product_price,PG.package_quantity product_quantity FROM tbl_packages PG WHERE package_id=@package_id GROUP BY PG.package_id,PG.package_description,PG.package_quantity ",
                                  new List<SqlParameter>()
                                  {
                                      new SqlParameter("@package_id", InvoiceSerial.Substring(2,InvoiceSerial.Length-2)),
                                  });
            }
            else
            {

                DB.FillDT(ref dt, "SELECT nv.products_id,P.product_name,P.product_price,nv.product_quantity FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id WHERE nv.serial=@serial",
                                 new List<SqlParameter>()
                                 {
                                      new SqlParameter("@serial", InvoiceSerial),
                                 });
            }
            // Receives the same table layout as frmCreateBarcodeA4: products_id, product_name,
            // product_price and product_quantity.
            frmCreateBarcode frm = new frmCreateBarcode(dt);
            frm.Show();
            gCreateBarcode.Visible = false;
        }

        private void PrintBill_Load(object sender, EventArgs e)
        {
            // An empty serial returns here, which also skips ApplyWindowMode, so the designer
            // border is kept.
            if (InvoiceSerial == "")
                return;
            if (InvoiceSerial.Substring(0, 2) == "PI")
            {
                lblSavedBill.Text = SYS.Translate("Successfully saved bill number: ") + InvoiceSerial;
            }
            else if (InvoiceSerial.Substring(0, 2) == "PO")
            {
                lblSavedBill.Text = SYS.Translate("Successfully saved purchase order number: ") + InvoiceSerial;
            }
            else if (InvoiceSerial.Substring(0, 2) == "RO")
            {
                lblSavedBill.Text = SYS.Translate("Successfully saved release order number: ") + InvoiceSerial;
            }
            else if (InvoiceSerial.Substring(0, 2) == "PG")
            {
                // For packages the message shows only the number, without the PG prefix.
                lblSavedBill.Text = SYS.Translate("Successfully saved package number: ") + InvoiceSerial.Substring(2, InvoiceSerial.Length - 2);
            }
            else if (InvoiceSerial.Substring(0, 2) == "PR")
            {
                lblSavedBill.Text = SYS.Translate("Successfully saved purchase return number: ") + InvoiceSerial;
                // Purchase returns offer printing but no barcode creation.
                cCreateBarcode.Visible = false;
            }
            ApplyWindowMode();
        }

        private void ApplyWindowMode()
        {
            // Sizable gives a normal resizable frame. Otherwise the form has no border and stays
            // maximized, as set by the designer.
            if (Properties.Settings.Default.IsSizable)
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.None;
            }
        }

        private void cEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so the form sees Enter and Escape before
        /// the focused control does.
        /// </summary>
        private void PrintBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Print();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Releases the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. gCreateBarcode is added to the form before g1, which puts it in front
        /// of g1, and it starts hidden. It also sets KeyPreview, the maximized window state and the
        /// Load and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintBill));
            this.lblSavedBill = new DevExpress.XtraEditors.LabelControl();
            this.cEnd = new DevExpress.XtraEditors.SimpleButton();
            this.cPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cCreateBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.g1 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.gCreateBarcode = new DevExpress.XtraEditors.GroupControl();
            this.cPrintA4 = new DevExpress.XtraEditors.SimpleButton();
            this.cBarcidePrinter = new DevExpress.XtraEditors.SimpleButton();
            this.cBarcodereturn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCreateBarcode)).BeginInit();
            this.gCreateBarcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSavedBill
            // 
            this.lblSavedBill.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSavedBill.Appearance.Options.UseTextOptions = true;
            this.lblSavedBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSavedBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSavedBill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSavedBill.Location = new System.Drawing.Point(14, 99);
            this.lblSavedBill.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblSavedBill.Name = "lblSavedBill";
            this.lblSavedBill.Size = new System.Drawing.Size(406, 94);
            this.lblSavedBill.TabIndex = 17;
            // 
            // cEnd
            // 
            this.cEnd.AllowFocus = false;
            this.cEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cEnd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cEnd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cEnd.ImageOptions.SvgImage")));
            this.cEnd.Location = new System.Drawing.Point(318, 199);
            this.cEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cEnd.Name = "cEnd";
            this.cEnd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cEnd.Size = new System.Drawing.Size(105, 43);
            this.cEnd.TabIndex = 19;
            this.cEnd.Text = "End";
            this.cEnd.Click += new System.EventHandler(this.cEnd_Click);
            // 
            // cPrint
            // 
            this.cPrint.AllowFocus = false;
            this.cPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cPrint.ImageOptions.SvgImage")));
            this.cPrint.Location = new System.Drawing.Point(12, 199);
            this.cPrint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cPrint.Name = "cPrint";
            this.cPrint.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cPrint.Size = new System.Drawing.Size(105, 43);
            this.cPrint.TabIndex = 18;
            this.cPrint.Text = "Print";
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
            // 
            // cCreateBarcode
            // 
            this.cCreateBarcode.AllowFocus = false;
            this.cCreateBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCreateBarcode.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cCreateBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cCreateBarcode.ImageOptions.SvgImage")));
            this.cCreateBarcode.Location = new System.Drawing.Point(125, 199);
            this.cCreateBarcode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cCreateBarcode.Name = "cCreateBarcode";
            this.cCreateBarcode.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.cCreateBarcode.Size = new System.Drawing.Size(184, 43);
            this.cCreateBarcode.TabIndex = 20;
            this.cCreateBarcode.Text = "Create barcodes";
            this.cCreateBarcode.Click += new System.EventHandler(this.cCreateBarcode_Click);
            // 
            // g1
            // 
            this.g1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.g1.AppearanceCaption.BorderColor = DXSkinColors.FillColors.Primary;
            this.g1.AppearanceCaption.Options.UseBorderColor = true;
            this.g1.Controls.Add(this.lblSavedBill);
            this.g1.Controls.Add(this.pictureEdit1);
            this.g1.Controls.Add(this.cCreateBarcode);
            this.g1.Controls.Add(this.cEnd);
            this.g1.Controls.Add(this.cPrint);
            this.g1.GroupStyle = DevExpress.Utils.GroupStyle.Flat;
            this.g1.Location = new System.Drawing.Point(83, 101);
            this.g1.Name = "g1";
            this.g1.ShowCaption = false;
            this.g1.Size = new System.Drawing.Size(435, 248);
            this.g1.TabIndex = 22;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(68, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(150, 150);
            this.pictureEdit1.Size = new System.Drawing.Size(300, 97);
            this.pictureEdit1.TabIndex = 21;
            // 
            // gCreateBarcode
            // 
            this.gCreateBarcode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gCreateBarcode.Controls.Add(this.cPrintA4);
            this.gCreateBarcode.Controls.Add(this.cBarcidePrinter);
            this.gCreateBarcode.Controls.Add(this.cBarcodereturn);
            this.gCreateBarcode.GroupStyle = DevExpress.Utils.GroupStyle.Flat;
            this.gCreateBarcode.Location = new System.Drawing.Point(167, 131);
            this.gCreateBarcode.Name = "gCreateBarcode";
            this.gCreateBarcode.Size = new System.Drawing.Size(265, 190);
            this.gCreateBarcode.TabIndex = 237;
            this.gCreateBarcode.Text = "Creation of barcode";
            this.gCreateBarcode.Visible = false;
            // 
            // cPrintA4
            // 
            this.cPrintA4.AllowFocus = false;
            this.cPrintA4.Appearance.Options.UseTextOptions = true;
            this.cPrintA4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cPrintA4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cPrintA4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cPrintA4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cPrintA4.ImageOptions.SvgImage")));
            this.cPrintA4.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cPrintA4.Location = new System.Drawing.Point(25, 35);
            this.cPrintA4.Name = "cPrintA4";
            this.cPrintA4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cPrintA4.Size = new System.Drawing.Size(216, 41);
            this.cPrintA4.TabIndex = 235;
            this.cPrintA4.TabStop = false;
            this.cPrintA4.Text = "Print a page A4";
            this.cPrintA4.Click += new System.EventHandler(this.cPrintA4_Click);
            // 
            // cBarcidePrinter
            // 
            this.cBarcidePrinter.AllowFocus = false;
            this.cBarcidePrinter.Appearance.Options.UseTextOptions = true;
            this.cBarcidePrinter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cBarcidePrinter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cBarcidePrinter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cBarcidePrinter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cBarcidePrinter.ImageOptions.SvgImage")));
            this.cBarcidePrinter.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cBarcidePrinter.Location = new System.Drawing.Point(25, 81);
            this.cBarcidePrinter.Name = "cBarcidePrinter";
            this.cBarcidePrinter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cBarcidePrinter.Size = new System.Drawing.Size(216, 41);
            this.cBarcidePrinter.TabIndex = 234;
            this.cBarcidePrinter.TabStop = false;
            this.cBarcidePrinter.Text = "Barcode printer";
            this.cBarcidePrinter.Click += new System.EventHandler(this.cBarcidePrinter_Click);
            // 
            // cBarcodereturn
            // 
            this.cBarcodereturn.AllowFocus = false;
            this.cBarcodereturn.Appearance.Options.UseTextOptions = true;
            this.cBarcodereturn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cBarcodereturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cBarcodereturn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cBarcodereturn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cBarcodereturn.ImageOptions.SvgImage")));
            this.cBarcodereturn.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.cBarcodereturn.Location = new System.Drawing.Point(25, 127);
            this.cBarcodereturn.Name = "cBarcodereturn";
            this.cBarcodereturn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.cBarcodereturn.Size = new System.Drawing.Size(216, 41);
            this.cBarcodereturn.TabIndex = 233;
            this.cBarcodereturn.TabStop = false;
            this.cBarcodereturn.Text = "Return";
            this.cBarcodereturn.Click += new System.EventHandler(this.cBarcodereturn_Click);
            // 
            // PrintBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 450);
            this.Controls.Add(this.gCreateBarcode);
            this.Controls.Add(this.g1);
            this.KeyPreview = true;
            this.Name = "PrintBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print invoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PrintBill_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintBill_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gCreateBarcode)).EndInit();
            this.gCreateBarcode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
