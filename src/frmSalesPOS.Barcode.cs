/*
 * Handles barcode entry, invoice reset and saving on the sales point-of-sale form. BarcodeEnter
 * reads the scanned text, including scale barcodes whose item code and weight sit at positions set
 * in system settings. It builds a price expression for the query and loads the matching product
 * under the user's warehouse view rights. It then runs package, stock, shortage and duplicate
 * checks before merging the item into an existing DT7 grid row or appending a new one. Clear
 * resets the invoice fields and the document number, and SaveInvoice saves, prints and then calls
 * Clear.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Management;


namespace EvsaNex
{
    public partial class frmSalesPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Adds the product for the text in cBarcode to the invoice grid, or offers to create it
        /// when a numeric code is unknown; most paths end by emptying cBarcode, but the package
        /// checks return with the text still in place.
        /// </summary>
        private void BarcodeEnter()
        {

            // Fewer than three characters is ignored, and the box is left untouched.
            if (cBarcode.Text.Length < 3)
                return;
            // البحث عن المنتج بالباركود
            string pc = "";
            String b = cBarcode.Text.Trim();
            String wB = "";
            // ws is the prefix that marks a scale barcode; ps and wpl are 1-based start positions
            // of the item code and of the weight inside it.
            string ws = SYS.Sys_Setting.Rows[0]["w_barcode_start"].ToString();
            int ps = int.Parse(SYS.Sys_Setting.Rows[0]["w_product_start"].ToString());
            int wpl = int.Parse(SYS.Sys_Setting.Rows[0]["w_weight_start"].ToString());
            double qty = 1.00;
            double wQty = 1.00;
            // Only codes longer than 11 characters are tested for the scale prefix; shorter codes
            // keep wB empty and wQty at 1.
            if (cBarcode.Text.Length > 11)
            {
                if (cBarcode.Text.Trim().Substring(0, ws.Length) == ws)
                {
                    // The item code runs from position ps up to wpl-1. With ps=3 and wpl=8,
                    // "2100123012505" gives Substring(2,5) = "00123".
                    wB = cBarcode.Text.Trim().Substring(ps - 1, wpl - ps);
                    // The weight is two digits at positions wpl and wpl+1, a dot, then three
                    // digits from wpl+2. For the same code: "01" + "." + "250" = 1.25, parsed with
                    // the invariant culture so the dot is always the separator.
                    wQty = double.Parse(cBarcode.Text.Trim().Substring(wpl - 1, 2) + "." + cBarcode.Text.Trim().Substring(wpl + 1, 3), System.Globalization.CultureInfo.InvariantCulture);
                }

            }

            // pc is pasted into the SELECT twice, once as product_price and once as TotalPrice, so
            // it must start with a comma; a gift line is priced at 0.
            if (gift_icon.Checked)
            {
                pc = ",0 ";
            }
            else
            {
                // A non-zero CustomerPrice takes precedence over FixedPrice. Each price is divided
                // by @exchange_rate to express it in the invoice currency.
                if (CustomerPrice != 0)
                {
                    switch (CustomerPrice)
                    {
                        case 1:
                            pc = ",P.product_price/@exchange_rate ";
                            break;
                        case 2:
                            pc = ",P.product_price2/@exchange_rate ";
                            break;
                        case 3:
                            pc = ",P.product_price3/@exchange_rate ";
                            break;
                        case 4:
                            // FixedPrice is concatenated into the SQL as a number and passed to
                            // dbo.LastPriceForCustomer with the product and @Customer2.
                            pc = ",dbo.LastPriceForCustomer(P.products_id,@Customer2," + FixedPrice.ToString() + ")/@exchange_rate ";
                            break;
                        default:
                            pc = ",P.product_price/@exchange_rate ";
                            break;
                    }
                }
                else
                {

                    // Without a customer price level, FixedPrice picks the column; 0 or any value
                    // other than 2 or 3 falls back to product_price.
                    switch (FixedPrice)
                    {
                        case 1:
                            pc = ",P.product_price/@exchange_rate ";
                            break;
                        case 2:
                            pc = ",P.product_price2/@exchange_rate ";
                            break;
                        case 3:
                            pc = ",P.product_price3/@exchange_rate ";
                            break;

                        default:
                            pc = ",P.product_price/@exchange_rate ";
                            break;
                    }
                }
            }

            // A product is returned only if the user can view at least one warehouse holding an
            // inventory row for it, or if it is a package.
            string privileges = "AND (EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) OR P.Package=1)";

            List<SqlParameter> l = new List<SqlParameter>();
            l.Add(new SqlParameter("@barcode", b));
            l.Add(new SqlParameter("@wbarcode", wB));
            // With no customer selected, @Customer2 is 0.
            l.Add(new SqlParameter("@Customer2", cCustomer2.EditValue == null ? 0 : cCustomer2.EditValue));


            l.Add(new SqlParameter("@Qty", qty));
            l.Add(new SqlParameter("@wQty", wQty));
            l.Add(new SqlParameter("@exchange_rate", exchange_rate.EditValue));
            l.Add(new SqlParameter("@gift", gift_icon.Checked));
            // pn2 is the line label for the next grid row; with 4 rows already present it is "5)".
            l.Add(new SqlParameter("@pn2", (GV2.RowCount + 1).ToString() + ")"));
            l.Add(new SqlParameter("@giftText", gift_icon.Checked ? "**" + SYS.Translate("Gift") + "** " : ""));
            // A null warehouse is sent as DBNull rather than left out, because the query refers to
            // @warehouse.
            l.Add(new SqlParameter("@warehouse", warehouse_id.EditValue ?? DBNull.Value));
            l.Add(new SqlParameter("@InvoiceSerial", InvoiceSerial ?? ""));
            l.Add(new SqlParameter("@UserID", (object)SYS.UserID ?? DBNull.Value));


            DataTable DT = new DataTable();
            string mSTR =  "DECLARE @mBarcode varchar(25)=(SELECT products_id FROM tbl_multi_barcode MB WHERE MB.barcode=@barcode )" +
                            
                            ";SELECT @pn2 pn2,IIF(P.blocked=1,-1,0) ID, @gift gift,P.products_id,CONCAT(@giftText,P.productunit,' ',P.product_name) product_name "
                            + pc
                            + " product_price,"
                            + "IIF(P.scale_barcode=1,@wQty,@Qty) product_quantity,0.00 produc_disca,'' pnote " + pc + " TotalPrice,'' Del ,NULL expire_date,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate,"
                            + "P.price_cost,P.product_price product_price1,ISNULL(P.product_price2,0) product_price2,ISNULL(P.product_price3,0) product_price3,"
                            + "IIF(P.store_item=1,dbo.GetItemAndPackageBalance(P.products_id,@warehouse,@InvoiceSerial),9999) Balance  ,"
                            + "IIF(P.Package=1,p.products_id,'') package_id"
                            + " FROM tbl_products_trn P"
                            + " LEFT JOIN tbl_tax T ON T.ID=P.tax"
                            + " WHERE P.deleted=0 " + privileges
                            +" AND (P.products_id=@barcode OR P.products_id=@mBarcode OR (P.products_id=@wbarcode AND P.scale_barcode=1)) " ;
                DB.FillDT(ref DT, mSTR, l, false);

                // Only the first returned row is used.
                if (DT.Rows.Count > 0)
                {
                    // A blocked product is rejected and the barcode box is emptied.
                    if (DT.Rows[0]["ID"].ToString() == "-1")
                    {
                        SYS.ErrorMsgBox("This product is blocked", false);
                        cBarcode.EditValue = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";
                        return;
                    }

                    // Package rules: units already sold across non-deleted inventory rows must
                    // stay below package_quantity, the package must not be disabled, and today
                    // must fall inside its date range.
                    if (DT.Rows[0]["package_id"].ToString() != "")
                    {
                        // فحص الباقة اذا كانت الكميات انتهت ام لا
                        DataTable package = new DataTable();
                        DB.FillDT(ref package, "SELECT package_quantity,disabled,CONVERT(DATE,GETDATE()) selling_date,CONVERT(DATE,from_date) from_date,CONVERT(DATE,to_date) to_date"
                            + ",ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.deleted=0 AND NV.products_id=PG.package_id),0) sales "
                            + "FROM tbl_packages PG WHERE package_id=@package_id ",
                            new List<SqlParameter>() { new SqlParameter("@package_id", DT.Rows[0]["package_id"].ToString()) }, false);
                        // package.Rows[0] is read directly, so a package_id with no tbl_packages
                        // row throws here.
                        if (double.Parse(package.Rows[0]["sales"].ToString()) >= double.Parse(package.Rows[0]["package_quantity"].ToString()))
                        {
                            SYS.ErrorMsgBox("Sorry.. the package quantity finished", false);
                            return;
                        }

                        if (bool.Parse(package.Rows[0]["disabled"].ToString()) == true)
                        {
                            SYS.ErrorMsgBox("Sorry.. the package is disabled", false);
                            return;
                        }

                        // Dates are compared without time, so a sale on from_date or on to_date
                        // itself passes.
                        if (DateTime.Parse(package.Rows[0]["selling_date"].ToString()) < DateTime.Parse(package.Rows[0]["from_date"].ToString()))
                        {
                            SYS.ErrorMsgBox("Sorry.. the package is not started yet", false);
                            return;
                        }

                        if (DateTime.Parse(package.Rows[0]["selling_date"].ToString()) > DateTime.Parse(package.Rows[0]["to_date"].ToString()))
                        {
                            SYS.ErrorMsgBox("Sorry.. the package period is over", false);
                            return;
                        }
                        
                    }

                    // sup records that sub-unit stock was added to Balance, so a merged grid row
                    // also gets the new Balance.
                    bool sup = false;
                    if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()) == true)
                    {
                        // NeededQty is the scanned quantity plus every grid quantity for the same
                        // product, gift or not. With 2 units on the grid and one more scanned,
                        // NeededQty is 3, and a Balance of 2 fails.
                        double NeededQty = double.Parse(DT.Rows[0]["product_quantity"].ToString());

                        for (int i = 0; i < GV2.RowCount; i++)
                        {
                            if (DT.Rows[0]["products_id"].ToString() == GV2.GetRowCellValue(i, "products_id").ToString())
                            {
                                NeededQty += double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());
                            }
                        }
                        if (double.Parse(DT.Rows[0]["Balance"].ToString()) < NeededQty)
                        {
                            // When the product is not yet on the grid and one unit is scanned, a
                            // smaller positive balance is sold as it is: a Balance of 0.4 makes
                            // the line quantity 0.4.
                            if (double.Parse(DT.Rows[0]["Balance"].ToString()) >0 && NeededQty == 1)
                            { // الحالة الخاصة اللي تبيع الباقي هي كله
                                DT.Rows[0]["product_quantity"] = DT.Rows[0]["Balance"];
                            }
                            else
                            {
                                // Otherwise a positive CheckSupUnit result is added to Balance and
                                // the sale continues; zero or less rejects the scan.
                                double sUnit = CheckSupUnit(DT.Rows[0]["products_id"].ToString());
                                if (sUnit > 0)
                                {
                                    sup = true;
                                    DT.Rows[0]["Balance"] = double.Parse(DT.Rows[0]["Balance"].ToString()) + sUnit;
                                }
                                else
                                {
                                    SYS.ErrorMsgBox("There is no balance for this product", false);
                                    cBarcode.EditValue = null;
                                    cBarcode.Text = "";
                                    cBarcode.EditValue = "";
                                    return;
                                }
                            }
                        }
                    }
                    if (bool.Parse(SYS.User_Setting.Rows[0]["warn_shortage_stock"].ToString()) == true)
                    {
                        // The low-stock warning fires at a Balance of 5 or less. It only notifies
                        // and never blocks the sale.
                        if (double.Parse(DT.Rows[0]["Balance"].ToString()) <= 5)
                        {
                            SYS.ShowNotification(SYS.Translate("Product: ") + DT.Rows[0]["product_name"].ToString(), SYS.Translate(" almost out of stock"));

                        }
                    }
                    // When duplicates are not allowed, a scan of a product already on the grid
                    // with the same gift state adds to that row's quantity instead of adding a
                    // line, so gift and paid lines stay separate.
                    if (bool.Parse(SYS.User_Setting.Rows[0]["product_duplicate"].ToString()) == false)
                    {
                        // التحقق من وجود المنتج في الفاتورة
                        for (int i = 0; i < GV2.RowCount; i++)
                        {
                            if (GV2.GetRowCellValue(i, "products_id").ToString() == DT.Rows[0]["products_id"].ToString()
                                && bool.Parse(GV2.GetRowCellValue(i, "gift").ToString()) == gift_icon.Checked
                                )
                            {
                                if (sup)
                                {
                                    GV2.SetRowCellValue(i, GV2.Columns["Balance"], DT.Rows[0]["Balance"]);
                                }
                                GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + double.Parse(DT.Rows[0]["product_quantity"].ToString()));
                                cBarcode.EditValue = null;
                                cBarcode.Text = "";
                                cBarcode.EditValue = "";
                                return;
                            }
                        }
                    }
                    // A new line is appended to DT7, the grid's source, when no merge took place.
                    DT7.Rows.Add(DT.Rows[0].ItemArray);
                }
                else
                {
                    if (b != "")
                    {
                        long bnum;
                        // The new-product offer appears only for codes made of digits that fit in
                        // a long.
                        if (long.TryParse(b, out bnum))
                        {
                            try
                            {
                                // Any failure while playing the error sound is swallowed so that
                                // the prompt still appears.
                                using (System.Media.SoundPlayer BadSound = new System.Media.SoundPlayer(EvsaNex.Properties.Resources.errorsu1))
                                {
                                    BadSound.Play();
                                }
                            }
                            catch (Exception) { }

                            if (SYS.DesisionMsgBox("This product does not exists. Do you want to add it?", false, true))
                            {
                                frmNewProduct fr = new frmNewProduct();
                                fr.NewItemID = b;
                                fr.ShowDialog();
                                // After the dialog closes, an Enter keystroke is sent to whichever
                                // control has focus.
                                SendKeys.SendWait("{ENTER}");
                                cBarcode.Properties.DataSource = null;
                                cBarcode.Text = "";
                                cBarcode.EditValue = "";

                            }


                        }
                    }
                }
                // Reached after a row is added and after a code is not found, so the box is
                // emptied for the next scan.
                cBarcode.Properties.DataSource = null;
                cBarcode.Text = "";
                cBarcode.EditValue = "";
            
        }

        /// <summary>
        /// Resets the form for a new invoice: it empties the grid source, resets the header fields
        /// and focuses the barcode box.
        /// </summary>
        private void Clear()
        {
            DT7.Clear();
            customerid.EditValue = null;
            trx_date.EditValue = DateTime.Now;
            // The default document number comes from dbo.GetDoc('SI').
            DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('SI')", null, true);
            // When b2 parses as a positive branch number, the branch-specific query replaces that
            // number. b2 is passed as text, so with branch "01" the serial prefix is 'SI01' plus
            // the year's last two digits, and the result is the highest DocNo among those rows
            // plus 1, or 1 when there are none.
            if (int.TryParse(b2, out branchNo))
            {
                if (branchNo > 0)
                {
                    string branchDoc = "\r\nSELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1\r\nFROM tbl_inventory\r\nWHERE SUBSTRING(serial, 1, 6) = 'SI'+@branch + RIGHT(YEAR(GETDATE()), 2);\r\n";
                    DocNo.Text = DB.ExScalar(branchDoc, new List<SqlParameter>() { new SqlParameter("@branch", b2) }, true);
                }
            }

            payment_type.SelectedIndex = 0; ;
            paid_amount.EditValue = 0d;
            discount.EditValue = 0d;
            discount_percent.EditValue = 0d;
            cBarcode.Focus();
            note.Text = "";
            note.EditValue = null;
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            SaveInvoice();
        }

        /// <summary>
        /// Returns true only when the text parses as a decimal in the current culture and does not
        /// exceed the largest decimal(18,9) value; only this upper bound is compared.
        /// </summary>
        public bool IsValidDecimal18_9(string value)
        {
            const decimal maxDecimal18_9 = 999999999.999999999M;
            decimal result;
            if (!decimal.TryParse(value, out result)) return false;

            return result <= maxDecimal18_9;
        }

        /// <summary>
        /// When Save returns false, nothing else happens and the invoice stays on screen.
        /// </summary>
        private void SaveInvoice()
        {
            {
                if (!Save()) return;
                g1.Visible = false;
                PrintInvoice PrInv = new PrintInvoice();
                // The printer receives the serial of the invoice just saved, and NewSerial is then
                // set back to "0000000000".
                PrInv.InvoiceSerial = NewSerial;
                NewSerial = "0000000000";
                PrInv.ShowDialog();
                // The form closes after printing in Mode 2 or for an offer import; in every other
                // case it stays open for the next sale, reset by Clear and returned to Mode 1.
                if (Mode == 2 || OfferImport)
                {
                    Close();
                }
                Clear();
                Mode = 1;
            }
        }

    }
}
