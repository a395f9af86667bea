/*
 * Shows a confirmation window after a sales document is saved, then prints that document according
 * to the first two characters of its serial: SI for invoices, SQ for quotations and SR for
 * returns. Print reads global flags from the first row of SYS.Sys_Setting and local ones from
 * Properties.Settings. It builds SQL text with optional columns, fills a table of document lines
 * and a tax summary per rate, and picks a report resource by paper size for SYS.PrintView. For
 * invoices it can also send slips to category printers. Printinv is an SI-only variant with its
 * own layouts, and the caller must set InvoiceSerial before Load, Shown, the Enter key or any
 * button reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class PrintInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The first two characters pick the branch in Load, Print and Printinv, so the serial must
        /// be at least two characters long or Substring(0, 2) throws. The default "0000000000"
        /// begins with "00" and matches no branch. With it, Load leaves the label empty and Print
        /// only parses settings without querying or printing anything.
        /// </summary>
        public string InvoiceSerial = "0000000000";

        public bool ViewRep = false;

        public PrintInvoice()
        {
            // InitializeComponent must run first, because the caption, RTL and button-visibility
            // steps below all touch controls that it creates.
            InitializeComponent();
            // The caption set in the designer is replaced by the value SYS.Translate returns for
            // it, before any RTL change.
            Text = SYS.Translate(Text);
            if (SYS.RTL)
            {
                // RightToLeftLayout mirrors the form's layout only while RightToLeft is Yes, so
                // the two properties are set together.
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            // g1 holds the label, the picture and all four buttons, so passing it to
            // SYS.TranslateGroupControls covers the button captions.
            SYS.TranslateGroupControls(g1);
            try
            {
                // The Printinv button is visible only when print_Issue_voucher parses as true.
                // Boolean.Parse accepts "True" or "False" in any letter case. An empty settings
                // table, a missing column, a DBNull value (which reads as "") or any other text
                // throws, and the empty catch then leaves the button as the designer built it,
                // which is visible.
                cprintinv.Visible = Boolean.Parse(SYS.Sys_Setting.Rows[0]["print_Issue_voucher"].ToString());
            }
            catch (Exception)
            {

            }

        }

        private void cPrint_Click(object sender, EventArgs e)
        {
            // Direct printing is requested only when a local invoice_printer name is set. With an
            // empty name the Print flag stays false, and SYS.PrintView still receives that empty
            // name. The Shown and KeyDown handlers repeat the same choice.
            if (Properties.Settings.Default["invoice_printer"].ToString() != "")
            {
                Print(false, true);
            }
            else
            {
                Print(false, false);
            }
        }

        void Print(bool Send = false, bool Print = false)
        {
            // EC gates the company-currency amount that is shown for documents in another
            // currency. It is read once and used by all three branches.
            bool EC = Boolean.Parse(SYS.Sys_Setting.Rows[0]["evaluate_currency"].ToString());
            string CmpCurrencyID = SYS.Sys_Setting.Rows[0]["currency_id"].ToString();
            // This column list is spliced into each main query. It adds the net amount in words,
            // using a SQL function chosen by SYS.RTL over nv.net and nv.currency_id, as amountN.
            // It also adds a constant bit column EC, which is 0 in every result row whatever the
            // EC setting is.
            string AmountWords = ",dbo.enNumberToWords(nv.net,nv.currency_id) amountN,CONVERT(BIT,0) EC";
            if (SYS.RTL)
            {
                AmountWords = ",dbo.arNumberToWords(nv.net,nv.currency_id,0) amountN,CONVERT(BIT,0) EC";
            }

            // All three branches share this table. Each fills it with one row per non-package line
            // of the serial and later reads header values from Rows[0].
            DataTable dt = new DataTable();
            // The comparison is exact and case-sensitive, so a serial starting with "si" matches
            // none of the branches.
            if (InvoiceSerial.Substring(0, 2) == "SI")
            {
                // This SQL fragment is appended after the CONCAT that builds product_name. Each
                // part is wrapped in ISNULL because CR LF plus a NULL description gives NULL, and
                // adding NULL to the name would blank the whole product_name rather than leave the
                // extra line out.
                string Desc = "";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_description"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+P.product_desc,'')";
                // The translated label becomes a SQL string literal, so every single quote in it
                // is doubled. A label with one apostrophe therefore appears with two in the SQL
                // text. The date is formatted as yyyy-MM-dd whatever the client culture is.
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_expiry_date"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+'" + SYS.Translate("Expiry date: ").Replace("'", "''") + "'+FORMAT(P.expire_date,'yyyy-MM-dd'),'')";

                // The default selects only a 0 flag and no balance columns. The string starts with
                // a comma because it is appended straight after QrImage and pImg in the select
                // list.
                string bal = ",0 show_customer_balance ";
                // When enabled, pBalance sums debt minus credit over non-deleted balance entries
                // of this customer, in the document's currency, dated before trx_date. cBalance
                // sums all such entries. Example: debt 500 and credit 200 before the date plus
                // debt 300 later give pBalance 300 and cBalance 600. A customer with no entries
                // gets 0 through ISNULL.
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_customer_balance"].ToString()))
                    bal = ",1 show_customer_balance, ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted = 0 AND CB.customerid = C.customerid AND CB.currency_id = nv.currency_id AND CB.cb_date < nv.trx_date),0) pBalance  ,ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted=0 AND CB.customerid=C.customerid AND CB.currency_id=nv.currency_id),0) cBalance ";

                // Without images the query only marks them as hidden, and the A4 and A5 layouts
                // receive the translated barcode caption.
                string pImg = ",0 show_product_image";
                string BarcodeText = SYS.Translate("Product barcode");
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                {
                    // Pic is a scalar subquery into tbl_products_img in the database whose name
                    // DB.FilesDatabase supplies. A scalar subquery may return at most one row, so
                    // each product may have at most one image row there. The caption for the A4
                    // and A5 layouts switches to the image text at the same time.
                    pImg = ",1 show_product_image,(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
                    BarcodeText = SYS.Translate("Product image");
                }

                // When product_price_includes_tax is 1, tax is taken only out of the discounted
                // share of the price. Let d be discount/total (0 when total is 0), p
                // product_price, a produc_disca and r tax_rate. Then price = (1-d)(p-a)/(1+r/100)
                // + a + d(p-a). Example: total 200 and discount 20 (d = 0.1), p 115, a 5 and r 15
                // give 99/1.15 + 5 + 11 = 102.09. TotalPrice is (price - a) × quantity, so
                // quantity 2 gives 194.17. When the flag is 0, price is product_price unchanged.
                DB.FillDT(ref dt, "SELECT nv.ID,nv.serial,nv.DocNo,nv.trx_date,nv.currency_id,C.customername,C.customeraddress,C.customermobile,C.customertaxno,C.customerregno,nv.products_id,P.productunit,CONCAT(" +
                    "IIF(NV.gift=1,'**" + SYS.Translate("Gift").Replace("'", "''") + "** ',''),P.product_name," +
                    "IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,'')" +
                    ")" + Desc + " product_name , " +
                    "IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, "+
                    "nv.product_quantity, " +
                    "nv.produc_disca," +
                    "nv.exchange_rate," +
                    "CR.currency_name , " +
                    "((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice , " +
                    "nv.discount, " +
                    "nv.tax_rate, " +
                    "nv.net, " +
                    "nv.total " +
                    " " + AmountWords + ", " +
                    "nv.paid_amount, " +
                    "ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type," +
                    "tx.Name TaxN ," +
                    "ZI.QRCode QrImage" + pImg + bal+" " +
                    ",nv.note, DBO.TotalInvoiceTax(nv.serial) total_tax2 ,nv.cUser " +
                    "FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id " +
                    "LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                    "LEFT JOIN tbl_currencies CR ON CR.ID = nv.currency_id " +
                    "LEFT JOIN tbl_tax tx ON tx.ID = P.tax " +
                    "LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type " +
                    "LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                    " WHERE nv.serial=@serial AND nv.package_id='' ORDER BY nv.ID", new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);
                // This text is filled only when the document's currency id differs from the
                // company's and EC is true. It multiplies net by exchange_rate from the first line
                // and appends the company currency's name, so net 100 at rate 3.75 gives "(375
                // <name>)". The number is formatted with the current culture. Rows[0] requires the
                // query above to have returned at least one line.
                string CmpInCmpCurrencyValueAmount = "";
                if (SYS.Sys_Setting.Rows[0]["currency_id"].ToString() != dt.Rows[0]["currency_id"].ToString() & EC)
                {
                    CmpInCmpCurrencyValueAmount = "(" + (Double.Parse(dt.Rows[0]["net"].ToString()) * Double.Parse(dt.Rows[0]["exchange_rate"].ToString())) + " "
                            + DB.ExScalar("SELECT currency_name FROM tbl_currencies WHERE ID=@ID", new List<SqlParameter>() { new SqlParameter("@ID", CmpCurrencyID) }, true) + ")";
                }
                // The tax summary has one row per tax name, rate and exchange rate, covering lines
                // whose tax id is above 0. The discount ratio comes from a single row of the
                // serial, which relies on every line carrying the same discount and total. Per
                // line, tax = r/100 × (1-d)(p-a) / divisor × quantity, where divisor is 1+r/100
                // for tax-inclusive prices and 1 otherwise. Example: p 115 inclusive, r 15, d 0
                // and quantity 2 give 0.15 × 100 × 2 = 30.
                DataTable TaxT = new DataTable();
                DB.FillDT(ref TaxT, "DECLARE @DiscountRate decimal(18,9)=0; " +
                    "SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; " +
                    "SELECT Name+' ' + FORMAT(tax_rate, '##.##') + '%' TaxN,SUM(total_tax) total_tax " +
                    "FROM( SELECT T.Name, NV.tax_rate,NV.exchange_rate, (NV.tax_rate/ 100 * (((1 - @DiscountRate) * (nv.product_price - NV.produc_disca) ) / IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax " +
                    "FROM tbl_inventory NV " +
                    "LEFT JOIN tbl_tax T ON T.ID = NV.tax " +
                    "WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate,G.exchange_rate ; "
                    , new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);

                // This is the default title. Only the country check below replaces it.
                string header = SYS.Translate("Sales Invoice");

                // When the country setting equals 6, the title depends on the customer's trimmed
                // tax number. Exactly 15 characters gives the tax invoice title. Anything else,
                // including an empty or NULL number (DBNull reads as ""), gives the simplified
                // title.
                if (int.Parse(SYS.Sys_Setting.Rows[0]["country"].ToString()) == 6)
                {
                    if (dt.Rows[0]["customertaxno"].ToString().Trim().Length == 15)
                    {
                        header = SYS.Translate("Tax Invoice");
                    }
                    else
                    {
                        header = SYS.Translate("Simplified Invoice");
                    }
                }

                // Values 1 to 4 select the layouts below. Any other number prints no main
                // document, but the category printer step further down still runs. A non-numeric
                // value throws here.
                int PaperSize = int.Parse(Properties.Settings.Default["printer_paper_size"].ToString());

                if (Send)
                {
                    try
                    {
                        string cnum = dt.Rows[0]["customermobile"].ToString();
                        string x = "whatsapp://send?phone=" + cnum;
                        Process.Start(x);
                        if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["choose_a4_for_sending"].ToString()))
                            PaperSize = 1;
                    }
                    catch
                    {
                        SYS.ErrorMsgBox("Make sure to have watsapp application installed", false);
                    }
                }


                if (PaperSize == 1) //A4
                {
                    // When invoice_form equals 1, the form2 layout is used regardless of the tax
                    // number or the barcode and image settings.
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["invoice_form"].ToString()) == 1)
                    {
                        // Each report resource is wrapped in a new MemoryStream for this call, and
                        // both date arguments are the current time. invoice_copys must parse as a
                        // short, and the local invoice_printer name travels with the Print flag.
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesInvoice_form2),
                            DateTime.Now, DateTime.Now, BarcodeText,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);

                    }
                    else
                    {
                        // A trimmed customer tax number longer than 4 characters selects the tax
                        // layouts. "12345" qualifies, while "1234", an empty value or NULL does
                        // not.
                        if (dt.Rows[0]["customertaxno"].ToString().Trim().Length > 4)
                        {
                            // Either barcodes or images being enabled selects the layout that
                            // carries a code column. The NoCode layout is used only when both are
                            // off.
                            if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_barcode"].ToString()) || Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                            {
                                SYS.PrintView(dt, new MemoryStream(Properties.Resources.TaxSalesInvoice),
                            DateTime.Now, DateTime.Now, BarcodeText,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                            }
                            else
                            {
                                SYS.PrintView(dt, new MemoryStream(Properties.Resources.TaxSalesInvoiceNoCode),
                            DateTime.Now, DateTime.Now, BarcodeText,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                            }
                        }
                        else
                        {

                            // This is the same barcode or image test as in the tax case, applied
                            // to the plain layouts.
                            if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_barcode"].ToString()) || Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                            {
                                SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesInvoice),
                            DateTime.Now, DateTime.Now, BarcodeText,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                            }
                            else
                            {

                                SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesInvoiceNoCode),
                                DateTime.Now, DateTime.Now, BarcodeText,
                                header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                                true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                            }

                        }

                    }
                }
                else if (PaperSize == 2) //Thermal80mm
                {
                    // product_name_sp_row selects the sr variant of each thermal layout. Thermal
                    // calls pass header first and insert an extra empty string where the A4 and A5
                    // calls pass BarcodeText, so their argument slots are shifted by one.
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS80sr),
                            DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS80),
                            DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }

                }
                else if (PaperSize == 3) //Thermal58mm
                {
                    // The 58 mm layouts use the same sr switch and argument order as the 80 mm
                    // ones.
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS58sr),
                            DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS58),
                            DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                }
                else if (PaperSize == 4) //A5
                {
                    // A5 follows the A4 rules for invoice_form and the tax-number length, but it
                    // has no barcode or image split.
                    if (int.Parse(SYS.Sys_Setting.Rows[0]["invoice_form"].ToString()) == 1)
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesInvoiceA5_form2),
                            DateTime.Now, DateTime.Now, BarcodeText,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);

                    }
                    else
                    {
                        // The threshold of more than 4 trimmed characters matches the A4 branch.
                        if (dt.Rows[0]["customertaxno"].ToString().Trim().Length > 4)
                        {
                            SYS.PrintView(dt, new MemoryStream(Properties.Resources.TaxSalesInvoiceA5),
                                DateTime.Now, DateTime.Now, BarcodeText,
                                header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                                true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                        }
                        else
                        {
                            SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesInvoiceA5),
                                DateTime.Now, DateTime.Now, BarcodeText,
                                header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                                true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                        }
                    }
                }

                // After the main document, lines can also go to printers mapped to product
                // groupings in tbl_category_printers. When seperate_category is on, each mapped
                // grouping becomes its own slip. When it is off, lines are gathered per distinct
                // printer name. Example: groupings 10 and 11 mapped to one printer give two slips
                // when the flag is on and one slip with both groupings when it is off.
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["seperate_category"].ToString()))
                {
                    DataTable CatPrinter = new DataTable();
                    // EXISTS keeps only mappings whose grouping has at least one non-package line
                    // in this serial, so groupings absent from the invoice print nothing.
                    DB.FillDT(ref CatPrinter, "SELECT grouping_id,printer_name FROM tbl_category_printers CP " +
                        " WHERE EXISTS(SELECT * FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                        " WHERE nv.serial = @serial AND nv.package_id = '' AND CP.grouping_id = P.grouping_id)", new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);

                    // There is one pass per mapping row. An invoice with no mapped groupings skips
                    // the loop entirely.
                    for (int i = 0; i < CatPrinter.Rows.Count; i++)
                    {
                        DataTable di = new DataTable();
                        // A slip's data holds only serial, date, product, grouping name and
                        // quantity, with no prices or customer data, filtered to this mapping's
                        // grouping.
                        DB.FillDT(ref di, "SELECT nv.serial,nv.trx_date,nv.products_id,P.product_name,G.grouping_name , nv.product_quantity " +
                            " FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                            " LEFT JOIN tbl_grouping_cod G ON G.grouping_id = P.grouping_id " +
                            " WHERE nv.serial = @serial AND nv.package_id = '' AND P.grouping_id=@grouping_id "
                            , new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial), new SqlParameter("@grouping_id", CatPrinter.Rows[i]["grouping_id"].ToString()) }, false);

                        // Only paper size 2 uses the 80 mm slip. Every other size, A4 and A5
                        // included, falls back to the 58 mm slip. These calls pass no tax table
                        // and false where the main calls pass true, and they send the mapping's
                        // printer name after trimming.
                        if (PaperSize == 2) //Thermal80mm
                        {
                            SYS.PrintView(di, new MemoryStream(Properties.Resources.POS80C),
                                DateTime.Now, DateTime.Now,
                                header, "", "", "", "", "", "", InvoiceSerial, null, "",
                                 false, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, CatPrinter.Rows[i]["printer_name"].ToString().Trim(), false);
                        }
                        else
                        {
                            SYS.PrintView(di, new MemoryStream(Properties.Resources.POS58C),
                                DateTime.Now, DateTime.Now,
                                header, "", "", "", "", "", "", InvoiceSerial, null, "",
                                 false, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, CatPrinter.Rows[i]["printer_name"].ToString().Trim(), false);
                        }
                    }
                }
                else
                {
                    DataTable CatPrinter = new DataTable();
                    // DISTINCT collapses several groupings that point to the same printer into one
                    // row, so each printer gets one slip per invoice.
                    DB.FillDT(ref CatPrinter, "SELECT DISTINCT printer_name FROM tbl_category_printers CP " +
                        " WHERE EXISTS(SELECT * FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                        " WHERE nv.serial = @serial AND nv.package_id = '' AND CP.grouping_id = P.grouping_id)", new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);

                    for (int i = 0; i < CatPrinter.Rows.Count; i++)
                    {
                        DataTable di = new DataTable();
                        // Lines are matched by joining the mapping table on grouping and filtering
                        // on the printer name exactly as stored. The trimmed form of the name is
                        // used only as the PrintView target.
                        DB.FillDT(ref di, "SELECT nv.serial,nv.trx_date,nv.products_id,P.product_name,G.grouping_name , nv.product_quantity " +
                            " FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                            " LEFT JOIN tbl_grouping_cod G ON G.grouping_id = P.grouping_id " +
                            " LEFT JOIN tbl_category_printers CP ON CP.grouping_id = P.grouping_id " +
                            " WHERE nv.serial = @serial AND nv.package_id = '' AND CP.printer_name=@printer_name "
                            , new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial), new SqlParameter("@printer_name", CatPrinter.Rows[i]["printer_name"].ToString()) }, false);

                        // The size rule is the same as in the separated case: 2 selects the 80 mm
                        // slip and anything else the 58 mm one.
                        if (PaperSize == 2) //Thermal80mm
                        {
                            SYS.PrintView(di, new MemoryStream(Properties.Resources.POS80C),
                                DateTime.Now, DateTime.Now,
                                header, "", "", "", "", "", "", InvoiceSerial, null, "",
                                false, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, CatPrinter.Rows[i]["printer_name"].ToString().Trim(), false);
                        }
                        else
                        {
                            SYS.PrintView(di, new MemoryStream(Properties.Resources.POS58C),
                                DateTime.Now, DateTime.Now,
                                header, "", "", "", "", "", "", InvoiceSerial, null, "",
                                false, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, CatPrinter.Rows[i]["printer_name"].ToString().Trim(), false);
                        }
                    }
                }
            }
            else if (InvoiceSerial.Substring(0, 2) == "SQ")
            {
                // Quotations build the same optional description, balance and image fragments as
                // invoices.
                string Desc = "";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_description"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+P.product_desc,'')";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_expiry_date"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+'" + SYS.Translate("Expiry date: ").Replace("'", "''") + "'+FORMAT(P.expire_date,'yyyy-MM-dd'),'')";

                string bal = ",0 show_customer_balance ";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_customer_balance"].ToString()))
                    bal = ",1 show_customer_balance, ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted = 0 AND CB.customerid = C.customerid AND CB.currency_id = nv.currency_id AND CB.cb_date < nv.trx_date),0) pBalance  ,ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted=0 AND CB.customerid=C.customerid AND CB.currency_id=nv.currency_id),0) cBalance ";

                string pImg = ",0 show_product_image";
                string BarcodeText = SYS.Translate("Product barcode");
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                {
                    pImg = ",1 show_product_image,(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
                    BarcodeText = SYS.Translate("Product image");
                }

                // This matches the invoice line query except for QR data. Quotations select a
                // constant empty QrImage, do not join the QR table and have no total_tax2 column.
                // product_name starts with a "**<translated Gift>** " marker when gift is 1,
                // followed by the product name, the line note on a new line when pnote is
                // non-empty, and then any Desc parts.
                DB.FillDT(ref dt, "SELECT nv.ID,nv.serial,nv.DocNo,nv.trx_date,nv.currency_id,C.customername,C.customeraddress,C.customermobile,C.customertaxno,C.customerregno,nv.products_id,P.productunit,CONCAT(" +
                    "IIF(NV.gift=1,'**" + SYS.Translate("Gift").Replace("'", "''") + "** ',''),P.product_name," +
                    "IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,'')" +
                    ")" + Desc + " product_name ,   " +
                    "IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, " +
                    "nv.product_quantity, " +
                    "nv.produc_disca," +
                    "nv.exchange_rate," +
                    "CR.currency_name , " +
                    "((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice , " +
                    "nv.discount, " +
                    "nv.tax_rate, " +
                    "nv.net, " +
                    "nv.total " +
                    " " + AmountWords + ", " +
                    "nv.paid_amount, " +
                    "ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type,tx.Name TaxN ,'' QrImage" + pImg + bal + " ,nv.note ,nv.cUser " +
                    "FROM tbl_inventory nv LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id " +
                    "LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                    "LEFT JOIN tbl_currencies CR ON CR.ID = nv.currency_id " +
                    "LEFT JOIN tbl_tax tx ON tx.ID = P.tax " +
                    "LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type " +
                    "LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                    " WHERE nv.serial=@serial AND nv.package_id='' ORDER BY nv.ID", new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);

                // The company-currency text follows the invoice rule and likewise needs at least
                // one line in dt.
                string CmpInCmpCurrencyValueAmount = "";
                if (SYS.Sys_Setting.Rows[0]["currency_id"].ToString() != dt.Rows[0]["currency_id"].ToString() & EC)
                {
                    CmpInCmpCurrencyValueAmount = "(" + (Double.Parse(dt.Rows[0]["net"].ToString()) * Double.Parse(dt.Rows[0]["exchange_rate"].ToString())) + " "
                            + DB.ExScalar("SELECT currency_name FROM tbl_currencies WHERE ID=@ID", new List<SqlParameter>() { new SqlParameter("@ID", CmpCurrencyID) }, true) + ")";
                }
                DataTable TaxT = new DataTable();
                // This is the same tax summary as for invoices, grouped by name, rate and exchange
                // rate. FORMAT with "##.##" prints 15 as "15", 7.5 as "7.5" and 0.5 as ".5" in
                // TaxN.
                DB.FillDT(ref TaxT, "DECLARE @DiscountRate decimal(18,9)=0; " +
                    "SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; " +
                    "SELECT Name+' ' + FORMAT(tax_rate, '##.##') + '%' TaxN,SUM(total_tax) total_tax " +
                    "FROM( SELECT T.Name, NV.tax_rate,NV.exchange_rate, (NV.tax_rate/ 100 * (((1 - @DiscountRate) * (nv.product_price - NV.produc_disca) ) / IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax " +
                    "FROM tbl_inventory NV " +
                    "LEFT JOIN tbl_tax T ON T.ID = NV.tax " +
                    "WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate,G.exchange_rate ; "
                    , new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);

                // Quotations read the paper size but have no Send step, no country-specific title
                // and no category printers.
                int PaperSize = int.Parse(Properties.Settings.Default["printer_paper_size"].ToString());
                if (PaperSize == 1) //A4
                {
                    // The barcode or image test picks between the coded and NoCode quotation
                    // layouts, as for invoices.
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_barcode"].ToString()) || Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                    {
                        // Quotation calls take no part in the Print flag or invoice_printer. They
                        // pass false, one copy, false and an empty printer name. They also put the
                        // company-currency text where invoice calls pass BarcodeText or the
                        // header.
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesQuotation),
                        DateTime.Now, DateTime.Now,
                        CmpInCmpCurrencyValueAmount, "", "", "", "", "", "", InvoiceSerial, TaxT, "",
                        false, 1, false, "", false);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesQuotationNoCode),
                        DateTime.Now, DateTime.Now,
                        CmpInCmpCurrencyValueAmount, "", "", "", "", "", "", InvoiceSerial, TaxT, "",
                        false, 1, false, "", false);
                    }
                }
                else if (PaperSize == 2) //Thermal80mm
                {
                    // product_name_sp_row picks the sr variant here too.
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.qPOS80sr),
                        DateTime.Now, DateTime.Now,
                        CmpInCmpCurrencyValueAmount, "", "", "", "", "", "", InvoiceSerial, TaxT, "",
                        false, 1, false, "", false);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.qPOS80),
                        DateTime.Now, DateTime.Now,
                        CmpInCmpCurrencyValueAmount, "", "", "", "", "", "", InvoiceSerial, TaxT, "",
                        false, 1, false, "", false);
                    }
                }
                else if (PaperSize == 3) //Thermal58mm
                {
                    // The 58 mm quotation layouts follow the same switch.
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.qPOS58sr),
                        DateTime.Now, DateTime.Now,
                        CmpInCmpCurrencyValueAmount, "", "", "", "", "", "", InvoiceSerial, TaxT, "",
                        false, 1, false, "", false);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.qPOS58),
                        DateTime.Now, DateTime.Now,
                        CmpInCmpCurrencyValueAmount, "", "", "", "", "", "", InvoiceSerial, TaxT, "",
                        false, 1, false, "", false);
                    }
                }
                else if (PaperSize == 4) //A5
                {
                    // A5 quotations have a single layout, whatever the barcode, image or tax
                    // settings are.
                    SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesQuotationA5),
                        DateTime.Now, DateTime.Now,
                        CmpInCmpCurrencyValueAmount, "", "", "", "", "", "", InvoiceSerial, TaxT, "",
                        false, 1, false, "", false);
                }

            }
            else if (InvoiceSerial.Substring(0, 2) == "SR")
            {
                // Returns build the same optional fragments as invoices.
                string Desc = "";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_description"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+P.product_desc,'')";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_expiry_date"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+'" + SYS.Translate("Expiry date: ").Replace("'", "''") + "'+FORMAT(P.expire_date,'yyyy-MM-dd'),'')";


                string bal = ",0 show_customer_balance ";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_customer_balance"].ToString()))
                    bal = ",1 show_customer_balance, ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted = 0 AND CB.customerid = C.customerid AND CB.currency_id = nv.currency_id AND CB.cb_date < nv.trx_date),0) pBalance  ,ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted=0 AND CB.customerid=C.customerid AND CB.currency_id=nv.currency_id),0) cBalance ";

                string pImg = ",0 show_product_image";
                string BarcodeText = SYS.Translate("Product barcode");
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                {
                    pImg = ",1 show_product_image,(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
                    BarcodeText = SYS.Translate("Product image");
                }


                // Return lines skip the currency join, so there is no currency_name column. They
                // select note among the line columns, and they take QR data from the same join as
                // invoices. Price and TotalPrice follow the formula worked through for invoices.
                DB.FillDT(ref dt, "SELECT nv.ID,nv.serial,nv.DocNo,nv.trx_date,nv.currency_id,C.customername,C.customeraddress,C.customermobile,C.customertaxno,C.customerregno,nv.products_id,P.productunit,CONCAT(" +
                    "IIF(NV.gift=1,'**" + SYS.Translate("Gift").Replace("'", "''") + "** ',''),P.product_name," +
                    "IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,'')" +
                    ")" + Desc + " product_name ,   " +
                    "IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, " +
                    "nv.product_quantity, " +
                    "nv.produc_disca, nv.note , nv.exchange_rate, " +
                    "((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice , " +
                    "nv.discount, " +
                    "nv.tax_rate, " +
                    "nv.net, " +
                    "nv.total " +
                    " " + AmountWords + ", " +
                    "nv.paid_amount, " +
                    "ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type,tx.Name TaxN ,ZI.QRCode QrImage" + pImg + bal + " " +
                    ",nv.cUser FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id " +
                    "LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                    "LEFT JOIN tbl_tax tx ON tx.ID = P.tax " +
                    "LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type " +
                    "LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                    " WHERE nv.serial=@serial AND nv.package_id='' ORDER BY nv.ID", new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);
                DataTable TaxT = new DataTable();
                // Return tax rows group by name and rate only, so lines with different exchange
                // rates merge into one row per rate.
                DB.FillDT(ref TaxT, "DECLARE @DiscountRate decimal(18,9)=0; " +
                    "SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; " +
                    "SELECT Name+' ' + FORMAT(tax_rate, '##.##') + '%' TaxN,SUM(total_tax) total_tax " +
                    "FROM( SELECT T.Name, NV.tax_rate, (NV.tax_rate/ 100 * (((1 - @DiscountRate) * (nv.product_price - NV.produc_disca) ) / IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax " +
                    "FROM tbl_inventory NV " +
                    "LEFT JOIN tbl_tax T ON T.ID = NV.tax " +
                    "WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate; "
                    , new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);

                // The title is fixed for returns. The country and tax-number rule applies only to
                // invoices.
                string header = SYS.Translate("Sales Return");

                // A value outside 1 to 4 prints nothing for a return, and no category step
                // follows.
                int PaperSize = int.Parse(Properties.Settings.Default["printer_paper_size"].ToString());

                // The Send handling is the same as for invoices, including the A4 override, which
                // applies only after Process.Start returns.
                if (Send)
                {
                    try
                    {
                        string cnum = dt.Rows[0]["customermobile"].ToString();
                        string x = "whatsapp://send?phone=" + cnum;
                        Process.Start(x);
                        if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["choose_a4_for_sending"].ToString()))
                            PaperSize = 1;
                    }
                    catch
                    {
                        SYS.ErrorMsgBox("Make sure to have watsapp application installed", false);
                    }
                }

                // Here this text is computed after the Send block. Neither step reads the other's
                // result, so the order does not change either one.
                string CmpInCmpCurrencyValueAmount = "";
                if (SYS.Sys_Setting.Rows[0]["currency_id"].ToString() != dt.Rows[0]["currency_id"].ToString() & EC)
                {
                    CmpInCmpCurrencyValueAmount = "(" + (Double.Parse(dt.Rows[0]["net"].ToString()) * Double.Parse(dt.Rows[0]["exchange_rate"].ToString())) + " "
                            + DB.ExScalar("SELECT currency_name FROM tbl_currencies WHERE ID=@ID", new List<SqlParameter>() { new SqlParameter("@ID", CmpCurrencyID) }, true) + ")";
                }

                if (PaperSize == 1) //A4
                {
                    // The barcode or image test picks the coded or NoCode A4 return layout.
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_barcode"].ToString()) || Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesReturn), DateTime.Now, DateTime.Now,
                        BarcodeText, header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                    else
                    {
                        SYS.PrintView(dt,
                        new MemoryStream(Properties.Resources.SalesReturnNoCode),
                        DateTime.Now, DateTime.Now,
                        BarcodeText, header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                }
                else if (PaperSize == 2) //Thermal80mm
                {
                    // Return thermal output reuses the invoice thermal layouts, with the same
                    // shifted argument order.
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS80sr), DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS80), DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                }
                else if (PaperSize == 3) //Thermal58mm
                {
                    if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["product_name_sp_row"].ToString()))
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS58sr), DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                    else
                    {
                        SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS58), DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                                Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                    }
                }
                else if (PaperSize == 4) //A5
                {
                    // A5 returns have one layout, and it receives BarcodeText.
                    SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesReturnA5), DateTime.Now, DateTime.Now,
                        BarcodeText, header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                        true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                }
            }

        }
        /// <summary>
        /// This produces output for SI serials only. It reruns the invoice queries and currency
        /// text unchanged but takes its title from "Printinv2" and uses one inv layout per paper
        /// size. It skips the Send step, the country title rule and the category printers.
        /// </summary>
        void Printinv(bool Send = false, bool Print = false)
        {
            // EC and the amount-in-words columns are prepared exactly as in Print.
            bool EC = Boolean.Parse(SYS.Sys_Setting.Rows[0]["evaluate_currency"].ToString());
            string CmpCurrencyID = SYS.Sys_Setting.Rows[0]["currency_id"].ToString();
            string AmountWords = ",dbo.enNumberToWords(nv.net,nv.currency_id) amountN,CONVERT(BIT,0) EC";
            if (SYS.RTL)
            {
                AmountWords = ",dbo.arNumberToWords(nv.net,nv.currency_id,0) amountN,CONVERT(BIT,0) EC";
            }

            DataTable dt = new DataTable();
            if (InvoiceSerial.Substring(0, 2) == "SI")
            {
                string Desc = "";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_description"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+P.product_desc,'')";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_expiry_date"].ToString()))
                    Desc += "+ISNULL(CHAR(13) + CHAR(10)+'" + SYS.Translate("Expiry date: ").Replace("'", "''") + "'+FORMAT(P.expire_date,'yyyy-MM-dd'),'')";

                string bal = ",0 show_customer_balance ";
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_customer_balance"].ToString()))
                    bal = ",1 show_customer_balance, ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted = 0 AND CB.customerid = C.customerid AND CB.currency_id = nv.currency_id AND CB.cb_date < nv.trx_date),0) pBalance  ,ISNULL((SELECT SUM(CB.debt_amount - CB.credit_amount) FROM tbl_customers_Balance_mst CB WHERE CB.deleted=0 AND CB.customerid=C.customerid AND CB.currency_id=nv.currency_id),0) cBalance ";

                string pImg = ",0 show_product_image";
                string BarcodeText = SYS.Translate("Product barcode");
                if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["show_product_image"].ToString()))
                {
                    pImg = ",1 show_product_image,(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
                    BarcodeText = SYS.Translate("Product image");
                }

                // This is the same line query as in the invoice branch of Print, so the price
                // formula and optional columns match what the main invoice shows.
                DB.FillDT(ref dt, "SELECT nv.ID,nv.serial,nv.DocNo,nv.trx_date,nv.currency_id,C.customername,C.customeraddress,C.customermobile,C.customertaxno,C.customerregno,nv.products_id,P.productunit,CONCAT(" +
                    "IIF(NV.gift=1,'**" + SYS.Translate("Gift").Replace("'", "''") + "** ',''),P.product_name," +
                    "IIF(LEN(nv.pnote)>0,CHAR(13) + CHAR(10) + nv.pnote,'')" +
                    ")" + Desc + " product_name , " +
                    "IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) product_price, " +
                    "nv.product_quantity, " +
                    "nv.produc_disca," +
                    "nv.exchange_rate," +
                    "CR.currency_name , " +
                    "((IIF(NV.product_price_includes_tax=1,((1-IIF(total=0,0,discount/total))*(nv.product_price-nv.produc_disca))/(1+nv.tax_rate/100) + nv.produc_disca + (IIF(total=0,0,discount/total)*(nv.product_price-nv.produc_disca)),nv.product_price) - nv.produc_disca) * nv.product_quantity) TotalPrice , " +
                    "nv.discount, " +
                    "nv.tax_rate, " +
                    "nv.net, " +
                    "nv.total " +
                    " " + AmountWords + ", " +
                    "nv.paid_amount, " +
                    "ISNULL(tr.[" + SYS.SysLang + "],pt.payment_type) payment_type," +
                    "tx.Name TaxN ," +
                    "ZI.QRCode QrImage" + pImg + bal + " " +
                    ",nv.note, DBO.TotalInvoiceTax(nv.serial) total_tax2 ,nv.cUser " +
                    "FROM tbl_inventory nv LEFT JOIN zatca_invoices ZI ON ZI.serial=NV.serial LEFT JOIN tbl_customers_mst C ON C.customerid = nv.account_id " +
                    "LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                    "LEFT JOIN tbl_currencies CR ON CR.ID = nv.currency_id " +
                    "LEFT JOIN tbl_tax tx ON tx.ID = P.tax " +
                    "LEFT JOIN tbl_payment_type pt ON pt.ID = nv.payment_type " +
                    "LEFT JOIN LangTranslation tr ON tr.en=pt.payment_type " +
                    " WHERE nv.serial=@serial AND nv.package_id='' ORDER BY nv.ID", new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);
                // The company-currency text is computed as in Print. It again needs Rows[0].
                string CmpInCmpCurrencyValueAmount = "";
                if (SYS.Sys_Setting.Rows[0]["currency_id"].ToString() != dt.Rows[0]["currency_id"].ToString() & EC)
                {
                    CmpInCmpCurrencyValueAmount = "(" + (Double.Parse(dt.Rows[0]["net"].ToString()) * Double.Parse(dt.Rows[0]["exchange_rate"].ToString())) + " "
                            + DB.ExScalar("SELECT currency_name FROM tbl_currencies WHERE ID=@ID", new List<SqlParameter>() { new SqlParameter("@ID", CmpCurrencyID) }, true) + ")";
                }
                DataTable TaxT = new DataTable();
                // This tax summary is identical to the invoice one, grouped by name, rate and
                // exchange rate.
                DB.FillDT(ref TaxT, "DECLARE @DiscountRate decimal(18,9)=0; " +
                    "SELECT top 1 @DiscountRate = IIF(total=0,0,discount/total) FROM tbl_inventory NV WHERE NV.serial = @serial; " +
                    "SELECT Name+' ' + FORMAT(tax_rate, '##.##') + '%' TaxN,SUM(total_tax) total_tax " +
                    "FROM( SELECT T.Name, NV.tax_rate,NV.exchange_rate, (NV.tax_rate/ 100 * (((1 - @DiscountRate) * (nv.product_price - NV.produc_disca) ) / IIF(NV.product_price_includes_tax=1,(1+nv.tax_rate/100),1) * NV.product_quantity)) total_tax " +
                    "FROM tbl_inventory NV " +
                    "LEFT JOIN tbl_tax T ON T.ID = NV.tax " +
                    "WHERE NV.serial = @serial AND NV.tax > 0) G GROUP BY G.Name,G.tax_rate,G.exchange_rate ; "
                    , new List<SqlParameter>() { new SqlParameter("@serial", InvoiceSerial) }, false);

                // The title comes from the "Printinv2" translation entry and ignores the country
                // rule.
                string header = SYS.Translate("Printinv2");
                int PaperSize = int.Parse(Properties.Settings.Default["printer_paper_size"].ToString());

                // Each paper size maps to exactly one inv layout. The thermal calls use the
                // shifted argument order, and sizes outside 1 to 4 print nothing.
                if (PaperSize == 1) //A4
                {
                    SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesInvoiceinv),
                            DateTime.Now, DateTime.Now, BarcodeText,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                }
                else if (PaperSize == 2) //Thermal80mm
                {
                    SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS80inv),
                            DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);

                }
                else if (PaperSize == 3) //Thermal58mm
                {
                    SYS.PrintView(dt, new MemoryStream(Properties.Resources.POS58inv),
                            DateTime.Now, DateTime.Now,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                }
                else if (PaperSize == 4) //A5
                {
                    SYS.PrintView(dt, new MemoryStream(Properties.Resources.SalesInvoiceA5inv),
                            DateTime.Now, DateTime.Now, BarcodeText,
                            header, CmpInCmpCurrencyValueAmount, "", "", "", "", InvoiceSerial, TaxT, "",
                            true, short.Parse(SYS.Sys_Setting.Rows[0]["invoice_copys"].ToString()),
                            Print, Properties.Settings.Default["invoice_printer"].ToString(), false);
                }
            }
        }
        private void PrintInvoice_Load(object sender, EventArgs e)
        {
            // The label text depends on the serial prefix. Any other prefix leaves the empty text
            // set by the designer.
            if (InvoiceSerial.Substring(0, 2) == "SI")
            {
                lblSavedBill.Text = SYS.Translate("Successfully saved invoice number: ") + InvoiceSerial;
            }
            else if (InvoiceSerial.Substring(0, 2) == "SQ")
            {
                lblSavedBill.Text = SYS.Translate("Successfully saved quotation number: ") + InvoiceSerial;
            }
            else if (InvoiceSerial.Substring(0, 2) == "SR")
            {
                lblSavedBill.Text = SYS.Translate("Successfully saved sales return number: ") + InvoiceSerial;
            }
            // The border style is applied after the label text, once the form is loading.
            ApplyWindowMode();
        }
        private void ApplyWindowMode()
        {
            // IsSizable true gives a normal resizable frame. False removes the border, so the
            // maximized form shows no title bar and no caption.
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
            // Closing needs no cleanup, because each Print call creates its own tables and
            // streams.
            this.Close();
        }

        private void cSend_Click(object sender, EventArgs e)
        {
            // The View button always passes false for Print, so SYS.PrintView gets the same flags
            // as when no printer is configured.
            Print(false, false);
        }

        private void PrintInvoice_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the form first appears. With print_invoice_directly on, the
            // document goes out without a click, using the same printer rule as the Print button.
            // A non-boolean setting throws from this handler.
            if (Boolean.Parse(SYS.Sys_Setting.Rows[0]["print_invoice_directly"].ToString()))
            {
                if (Properties.Settings.Default["invoice_printer"].ToString() != "")
                {
                    Print(false, true);
                }
                else
                {
                    Print(false, false);
                }
            }
        }

        private void PrintInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on and every button has AllowFocus off, so the form receives these
            // keys first. Enter acts like the Print button, and Escape closes the form like End.
            if (e.KeyCode == Keys.Return)
            {
                if (Properties.Settings.Default["invoice_printer"].ToString() != "")
                {
                    Print(false, true);
                }
                else
                {
                    Print(false, false);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void cprintinv_Click(object sender, EventArgs e)
        {
            // Both flags are false here, so unlike the Print button the issue voucher never
            // derives Print from invoice_printer.
            Printinv(false, false);
        }
    }
}
