/*
 * Turns a scanned or typed code on the sales-return POS form into a return line, starts a fresh
 * return document, and saves and prints it. BarcodeEnter builds a price expression from the gift
 * flag and the customer or fixed price tier, and splits scale barcodes into a product code and a
 * weight. It then queries products the user may see in at least one warehouse. A match either adds
 * to an existing grid line or appends a row to DT7; a numeric code with no match offers to create
 * the product. cSave_Click saves, prints the new serial, calls Clear and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Net.NetworkInformation;
using DevExpress.XtraGrid;
using System.Management;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using Org.BouncyCastle.Utilities.IO;
using DevExpress.XtraReports.Serialization;
using System.ComponentModel.Design;

namespace EvsaNex
{
    public partial class frmSalesReturnPOS : DevExpress.XtraEditors.XtraForm
    {
        private void BarcodeEnter()
        {

            // Input of fewer than two characters is ignored and the editor keeps its text.
            if (cBarcode.Text.Length < 2)
                return;
            // cPrice is an SQL fragment placed twice in the SELECT below, once as product_price
            // and once as TotalPrice, so both columns start with the same value.
            string cPrice;



            // Gift lines are priced at zero whatever price tier applies.
            if (gift_icon.Checked)
                cPrice = ",0 ";
            else
            {
                // A non-zero CustomerPrice picks the tier, and every non-gift price is divided by
                // @exchange_rate. Tier 4 takes the customer's last price from
                // dbo.LastPriceForCustomer, with FixedPrice spliced in as its third argument.
                if (CustomerPrice != 0)
                {
                    switch (CustomerPrice)
                    {
                        case 1: { cPrice = ",P.product_price/@exchange_rate "; break; }
                        case 2: { cPrice = ",P.product_price2/@exchange_rate "; break; }
                        case 3: { cPrice = ",P.product_price3/@exchange_rate "; break; }
                        case 4: { cPrice = ",dbo.LastPriceForCustomer(P.products_id,@Customer2," + FixedPrice.ToString() + ")/@exchange_rate "; break; }
                        default: { cPrice = ",P.product_price/@exchange_rate "; break; }
                    }

                }
                else
                {
                    // With no customer tier, FixedPrice picks the tier, and any value other than 2
                    // or 3 uses product_price.
                    switch (FixedPrice)
                    {
                        case 1: { cPrice = ",P.product_price/@exchange_rate "; break; }
                        case 2: { cPrice = ",P.product_price2/@exchange_rate "; break; }
                        case 3: { cPrice = ",P.product_price3/@exchange_rate "; break; }
                        default: { cPrice = ",P.product_price/@exchange_rate "; break; }
                    }
                }
            }


            string barcode = cBarcode.Text.Trim();
            string weightBarcode = "";
            // Scale barcode layout from settings: a prefix, then the 1-based start positions of
            // the product code and of the weight.
            string inputBarcode = SYS.Sys_Setting.Rows[0]["w_barcode_start"].ToString();
            int startProductCode = int.Parse(SYS.Sys_Setting.Rows[0]["w_product_start"].ToString());
            int weightStart = int.Parse(SYS.Sys_Setting.Rows[0]["w_weight_start"].ToString());
            double weightQty = 1.0;
            double qty = 1.0;

            // Only codes longer than 11 characters that begin with the prefix count as scale
            // barcodes; otherwise weightBarcode stays empty and the weight stays 1.
            if (cBarcode.Text.Trim().Substring(0, inputBarcode.Length) == inputBarcode && cBarcode.Text.Length > 11)
            {
                // The product code runs from startProductCode up to the character before
                // weightStart; with 3 and 8 this is Substring(2, 5), characters 3 to 7.
                weightBarcode = cBarcode.Text.Trim().Substring(startProductCode - 1, weightStart - startProductCode);
                // Five digits from weightStart are read as NN.NNN, so digits 01250 give 1.25. The
                // invariant culture makes the dot the decimal separator on any system locale.
                weightQty = double.Parse(cBarcode.Text.Trim().Substring(weightStart - 1, 2) + "." + cBarcode.Text.Trim().Substring(weightStart + 1, 3), System.Globalization.CultureInfo.InvariantCulture);
            }
            string UserWarehouse = "";
     
            DataTable dt;
 
            // Limits matches to products with an inventory row in a warehouse where the user has
            // CanView.
            UserWarehouse = "AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ";
    
            dt = new DataTable();
            // @mBarcode maps an alternate barcode to its product. A weight code matches only
            // products flagged scale_barcode, and those take @wQty as quantity instead of 1. ID is
            // -1 for blocked products.
            DB.FillDT(ref dt, "DECLARE @mBarcode varchar(25)=(SELECT products_id FROM tbl_multi_barcode MB WHERE MB.barcode=@barcode );" +
                                          "SELECT '' pn2,IIF(P.blocked=1,-1,0) ID, @gift gift,P.products_id,CONCAT(@giftLabel,P.productunit,' ',P.product_name) product_name " + cPrice + " product_price,IIF(P.scale_barcode=1,@wQty,@Qty) product_quantity,0.00 produc_disca,'' pnote " + cPrice + " TotalPrice,'' Del ,NULL expire_date,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate,P.price_cost,P.product_price product_price1,P.product_price2,P.product_price3,dbo.GetItemAndPackageBalance(P.products_id,@warehouse,@InvoiceSerial) Balance  ,IIF(P.Package=1,p.products_id,'') package_id FROM tbl_products_trn P LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE P.deleted=0 " + UserWarehouse + @" AND (P.products_id=@barcode OR P.products_id=@mBarcode OR (P.products_id=@wbarcode AND P.scale_barcode=1)) ", new List<SqlParameter> {
                                       new SqlParameter("@barcode",barcode),
                                       new SqlParameter("@wbarcode",weightBarcode),
                                       new SqlParameter("@Customer2",cCustomer2.EditValue==null?0:cCustomer2.EditValue),
                                       new SqlParameter("@Qty",qty),
                                       new SqlParameter("@wQty",weightQty),
                                       new SqlParameter("@exchange_rate",exchange_rate.EditValue),
                                       new SqlParameter("@gift",gift_icon.Checked),
                                       new SqlParameter("@giftLabel",gift_icon.Checked ? "**" + SYS.Translate("Gift") + "** " : ""),
                                       new SqlParameter("@warehouse",warehouse_id.EditValue ?? DBNull.Value),
                                       new SqlParameter("@InvoiceSerial",InvoiceSerial ?? ""),
                                       new SqlParameter("@UserID",SYS.UserID)
                                       }, false);
 
            if (dt.Rows.Count > 0)
            {
                // Blocked products show an error and the code is cleared without adding a line.
                if (dt.Rows[0]["ID"].ToString() == "-1")
                {
                    SYS.ErrorMsgBox("This product is blocked", false);
                    cBarcode.EditValue = null;
                    cBarcode.Text = "";
                    cBarcode.EditValue = "";
                    return;
                }

                // A line with the same product and the same gift flag gets the new quantity added.
                // A gift and a non-gift line of one product stay separate.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == dt.Rows[0]["products_id"].ToString() &&
                        bool.Parse(GV2.GetRowCellValue(i, "gift").ToString()) == gift_icon.Checked)
                    {
                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + Convert.ToDouble(dt.Rows[0]["product_quantity"]));
                        cBarcode.EditValue = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";
                        return;
                    }
                }


                // Only the first match is used, and its values are copied by position, so the
                // SELECT column order must match DT7's columns.
                DT7.Rows.Add(dt.Rows[0].ItemArray);

            }
            else
            {
                long i;
                // Only all-digit text offers to create a product, with the code passed in as the
                // new item's ID.
                if (Int64.TryParse(cBarcode.Text, out i))
                {
                    if (SYS.DesisionMsgBox("This product does not exists. Do you want to add it?", false, true))
                    {
                        frmNewProduct frm = new frmNewProduct();
                        frm.NewItemID = cBarcode.Text;
                        frm.ShowDialog();
                        SendKeys.SendWait("{ENTER}");
                        cBarcode.Properties.DataSource = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";

                    }
                }
            }
            cBarcode.Properties.DataSource = null;
            cBarcode.Text = "";
            cBarcode.EditValue = "";

        }
        private void Clear()
        {
            DT7.Clear();
            customerid.EditValue = null;
            trx_date.EditValue = DateTime.Now;
            // The document number comes from GetDoc('SR') unless b2 parses to a branch number
            // above zero.
            DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('SR')", null, true);
            if (int.TryParse(b2, out branchNo))
            if (branchNo>0)
            {
            // Takes the highest DocNo plus one among serials starting with 'SR', the branch and
            // the current year's last two digits, or 1 when none exist. Those are six characters
            // only when b2 has two.
            const string query = @"
            SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
            FROM tbl_inventory
            WHERE SUBSTRING(serial, 1, 6) = 'SR'+@branch + RIGHT(YEAR(GETDATE()), 2);
        ";
            DocNo.Text= DB.ExScalar(query, new List<SqlParameter> { new SqlParameter("@branch", b2) }, true);

            }
            cBarcode.Focus();
            note.Text = "";
        }


        /// <summary>
        /// A failed Save leaves the form open with its lines intact.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;

            g1.Visible = false;
            PrintInvoice f = new PrintInvoice();
            f.InvoiceSerial = NewSerial;
            // The serial is reset only after being handed to the print form, which shows it
            // modally before Clear and Close run.
            NewSerial = "0000000000";
            f.ShowDialog();
            Clear();
            this.Mode = 1;
            this.Close();

        }
    }
}
