/*
 * Runs the lines grid of a purchase invoice form. It loads an invoice's lines and header by
 * serial, adds lines from barcode entry or from the focused product in GV, recomputes totals, tax
 * and net, and resets the form after saving. The methods share DT7 (the lines table bound to GC2),
 * the LoadingInv flag, Mode and OfferImport. FillDetails sets LoadingInv so CalcTotal skips work
 * while controls are being filled, then clears it and calls CalcTotal once. CalcTotal writes the
 * gross total before calling CalculateTax, which reads it back.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Media;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmPurchasePOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Always loads the lines for the serial. The header is loaded only when the serial is not
        /// "-2", and that path expects at least one tbl_inventory row for the serial, because
        /// DT8.Rows[0] is read without a check.
        /// </summary>
        void FillDetails(string serial)
        {
            DT7 = new DataTable();
            // The 16 selected columns match, by name and order, the columns of the barcode query
            // in BarcodeEnter, so a row from that query can be appended to DT7 through its
            // ItemArray.
            DB.FillDT(ref DT7, "SELECT '' pn2,SD.ID,SD.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,SD.product_price,SD.product_quantity,CONVERT(DECIMAL(18,2),(SD.product_price*SD.product_quantity)) TotalPrice,'' Del ,SD.expire_date,SD.tax,SD.tax_rate,SD.price_cost,SD.product_price1,SD.product_price2,SD.product_price3,SD.Balance FROM tbl_inventory SD LEFT JOIN tbl_products_trn P ON P.products_id = SD.products_id WHERE serial = @serial  ORDER BY SD.ID", new List<SqlParameter>
{
    new SqlParameter("@serial", serial ?? "")
});
            if (serial != "-2")
            {
                // While this flag is set, CalcTotal returns at once, so change events raised by
                // filling the editors below do not recalculate from half-loaded values.
                LoadingInv = true;
                DT8 = new DataTable();
                DB.FillDT(ref DT8, "SELECT trx_date,DocNo,warehouse_id,account_id,payment_type,net,total,discount,tax,paid_amount,note,currency_id,exchange_rate,remaining_amount FROM tbl_inventory WHERE serial = @serial ", new List<SqlParameter>
{
    new SqlParameter("@serial", serial ?? "")
});
                trx_date.EditValue = DT8.Rows[0]["trx_date"];
                warehouse_id.EditValue = DT8.Rows[0]["warehouse_id"];
                supplierid.EditValue = DT8.Rows[0]["account_id"];
                // An imported offer gets a fresh document number and payment type 1 instead of the
                // stored DocNo and payment type.
                if (OfferImport)
                {
                    DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('PI')");
                    // For a positive branch, the number becomes the highest numeric DocNo among
                    // serials whose first six characters are 'PI' + branch + two-digit year, plus
                    // one. For example, branch "01" matches serials starting "PI01yy", and when
                    // there are no matches ISNULL yields 0 + 1 = 1.
                    if (int.TryParse(b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {
                            string q = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'PI'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                            DocNo.Text = DB.ExScalar(q, new List<SqlParameter>
{
    new SqlParameter("@branch", b2)
});

                        }
                    }
                    payment_type.EditValue = 1;
                }

                else
                {
                    DocNo.Text = DT8.Rows[0]["DocNo"].ToString();
                    payment_type.EditValue = int.Parse(DT8.Rows[0]["payment_type"].ToString());
                }

                net.EditValue = DT8.Rows[0]["net"];
                total.EditValue = DT8.Rows[0]["total"];
                discount.EditValue = DT8.Rows[0]["discount"];
                paid_amount.EditValue = DT8.Rows[0]["paid_amount"];
                note.EditValue = DT8.Rows[0]["note"];
                currency_id.EditValue = DT8.Rows[0]["currency_id"];
                exchange_rate.EditValue = DT8.Rows[0]["exchange_rate"];

                remaining_amount.EditValue = DT8.Rows[0]["remaining_amount"];
                // A stored payment type of 5 locks the payment selector.
                if (int.Parse(payment_type.EditValue.ToString()) == 5)
                {
                    payment_type.ReadOnly = true;
                }
            }
            // Binding DT7 creates the grid columns, so every column setting below has to come
            // after this line.
            GC2.DataSource = DT7;

            GV2.Columns["tax"].Visible = false;
            GV2.Columns["tax_rate"].Visible = false;
            GV2.Columns["expire_date"].Visible = false;
            GV2.Columns["price_cost"].Visible = false;
            GV2.Columns["product_price1"].Visible = false;
            GV2.Columns["product_price2"].Visible = false;
            GV2.Columns["product_price3"].Visible = false;
            GV2.Columns["Balance"].Visible = false;
            GV2.Columns["ID"].Visible = false;
            GV2.Columns["products_id"].Visible = false;
            GV2.Columns["Del"].Caption = " ";
            GV2.Columns["products_id"].Caption = SYS.Translate("Product code");
            GV2.Columns["product_name"].Caption = SYS.Translate("Product");
            GV2.Columns["product_quantity"].Caption = SYS.Translate("Quantity");
            GV2.Columns["product_price"].Caption = SYS.Translate("Price");
            GV2.Columns["TotalPrice"].Caption = SYS.Translate("Total");
            GV2.Columns["product_price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GV2.Columns["product_quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GV2.Columns["TotalPrice"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GV2.Columns["product_price"].DisplayFormat.FormatType = FormatType.Numeric;
            // currency_parts sets the number of decimal places; a value of 2 gives the format
            // "N2".
            GV2.Columns["product_price"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["TotalPrice"].DisplayFormat.FormatType = FormatType.Numeric;
            GV2.Columns["TotalPrice"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["product_name"].Summary.Clear();
            GV2.Columns["product_name"].Summary.Add(SummaryItemType.Count, "product_name", "{0:##,###}");
            GV2.Columns["product_quantity"].Summary.Clear();
            GV2.Columns["product_quantity"].Summary.Add(SummaryItemType.Sum, "product_quantity", "{0:##,###.###}");
            GV2.Columns["TotalPrice"].Summary.Clear();
            GV2.Columns["TotalPrice"].Summary.Add(SummaryItemType.Sum, "TotalPrice", "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());

            // Every column is locked first, and then only quantity and price are unlocked, so
            // those are the only cells the user can edit.
            for (int i = 0; i < GV2.Columns.Count; i++)
            {
                GV2.Columns[i].OptionsColumn.ReadOnly = true;
                GV2.Columns[i].OptionsColumn.AllowEdit = false;
            }

            GV2.Columns["product_quantity"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_quantity"].OptionsColumn.AllowEdit = true;
            GV2.Columns["product_price"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_price"].OptionsColumn.AllowEdit = true;
            GV2.Columns["product_name"].Width = 210;
            GV2.Columns["product_quantity"].Width = 70;
            GV2.Columns["product_price"].Width = 75;
            GV2.Columns["TotalPrice"].Width = 75;
            GV2.Columns["Del"].Width = 35;
            GV2.Columns["pn2"].Width = 35;
            // The flag is cleared before CalcTotal; otherwise CalcTotal would return without
            // setting any totals after a load.
            LoadingInv = false;
            CalcTotal();
        }

        /// <summary>
        /// Seeds a new grid row from the product focused in GV with quantity 1. Price and total are
        /// price_cost divided by the exchange rate, so a cost of 150 at rate 1.5 gives 100 for
        /// both. A zero exchange rate makes the decimal division throw.
        /// </summary>
        private void GV2_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["products_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "products_id"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_name"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_name"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], 1);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax"], GV.GetRowCellValue(GV.FocusedRowHandle, "tax"));
            // The tax rate comes from GV's "Ratio" column, and product_price1 takes GV's
            // product_price.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax_rate"], GV.GetRowCellValue(GV.FocusedRowHandle, "Ratio"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["price_cost"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));



            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price1"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price2"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price3"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["Balance"], GV.GetRowCellValue(GV.FocusedRowHandle, "Balance"));
        }

        private void GV2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative handles (the new-item row) and Mode 0 are ignored. Only quantity and price
            // edits lead to a recalculation, so the TotalPrice and pn2 writes inside CalcTotal do
            // not call back into it.
            if (e.RowHandle < 0 || Mode == 0)
                return;
            if (e.Column.FieldName == "product_quantity" || e.Column.FieldName == "product_price")
            {
                CalcTotal();
                // After recalculating, the active editor is posted and the footer sums are
                // refreshed, because CalcTotal rewrites TotalPrice cells.
                GV2.PostEditor();
                GV2.UpdateTotalSummary();
            }
        }

        private void GV2_RowCountChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }

        void CalcTotal()
        {
            // While loading, this returns before the sound and before any field is touched.
            if (LoadingInv) return;
            if (!bool.Parse(SYS.User_Setting.Rows[0]["close_sounds"].ToString()))
            {
                using (SoundPlayer sound = new SoundPlayer(Properties.Resources.barcodereader))
                {
                    sound.Play();
                }
            }
            // total3 is the gross sum of price × quantity. Ratio1 is the share of that gross total
            // left after the discount. tax1 collects the line totals that become net.
            double total3 = 0, qty = 0, tax1 = 0, Ratio1;
            for (int i = 0; i < GV2.RowCount; i++)
            {
                total3 = total3 + (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) * double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()));
                qty = qty + double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());
                // Renumbers the rows as "1)", "2)" and so on, so numbering stays in order after
                // deletions.
                GV2.SetRowCellValue(i, GV2.Columns["pn2"], (i + 1).ToString() + ")");
            }
            total.EditValue = total3;
            // With an empty grid total3 is 0, so this double division gives NaN or infinity rather
            // than throwing. Ratio1 is used only in the tax-exclusive branch.
            Ratio1 = (1 - double.Parse(discount.EditValue.ToString()) / total3);

            if (IncludeTax.IsOn)
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"],

                        double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString())
                        * double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()));
                    tax1 = tax1 + double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                }
                tax1 = tax1 - double.Parse(discount.EditValue.ToString());
                net.EditValue = Math.Round((tax1), int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));
            }
            else
            {
                // Prices exclude tax: each line total is quantity × discounted price × (1 +
                // rate/100). With a total of 200 and a discount of 20, Ratio1 is 0.9, so a 2×50
                // line at 15% gives 2 × 45 × 1.15 = 103.5.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"],
                        double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString())
                        * ((Ratio1) * double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()))
                        * ((1 + double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100)));
                    tax1 = tax1 + double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                }
                net.EditValue = Math.Round((tax1), int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));

            }
            // The on-screen amount uses the unrounded tax1 with display formatting, while net
            // above is rounded to currency_parts places.
            cTotalAmount.Text = tax1.ToString("N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            cTotalQty.Text = qty.ToString("N1");
            // CalculateTax reads total.EditValue, so it must run after total is set above.
            CalculateTax();
            lblMoney.Text = SYS.MoneyToWords(Convert.ToDecimal(tax1), int.Parse(currency_id.EditValue.ToString()));
        }

        private void CalculateTax()
        {
            // Here Ratio1 is the discount's share of the gross total, not the remaining share used
            // in CalcTotal, so (1 - Ratio1) applies the discount proportionally to each line.
            double Ratio1 = double.Parse(discount.EditValue.ToString()) / double.Parse(total.EditValue.ToString());
            double totaltax = 0;
            if (IncludeTax.IsOn)
            {
                // Tax is taken out of tax-inclusive prices as the discounted price minus the
                // discounted price / (1 + rate/100). One unit at 115 with a 15% rate and no
                // discount gives 115 - 100 = 15.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    totaltax = totaltax + ((double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString())) *
                                     (((1 - Ratio1) * double.Parse(GV2.GetRowCellValue(i, "product_price").ToString())) -
                                     ((1 - Ratio1) * double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) / (1 + double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100))));
                }

            }
            else
            {
                // Tax is added on top as rate/100 × discounted line amount. A 2×50 line at 15%
                // with Ratio1 = 0.1 gives 0.15 × 0.9 × 100 = 13.5, which matches the 103.5 line
                // total in CalcTotal.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    totaltax = totaltax + ((double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100) *
                                     ((1 - Ratio1) * double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) *
                                     double.Parse(GV2.GetRowCellValue(i, "product_price").ToString())));
                }

            }
            tax.EditValue = totaltax;

            // A discount larger than the gross total is reset to zero.
            if (double.Parse(total.EditValue.ToString()) < double.Parse(discount.EditValue.ToString()))
            {
                discount.EditValue = 0d;
            }

            // For payment type 1 in Mode 1, and only when the user setting display_amount_paid is
            // on, the paid amount is filled with the net amount.
            if (int.Parse(payment_type.EditValue.ToString()) == 1 && Mode == 1)
            {
                if (bool.Parse(SYS.User_Setting.Rows[0]["display_amount_paid"].ToString()))
                {
                    paid_amount.EditValue = net.EditValue;
                }
            }
        }

        private void frmPurchasePOS_SizeChanged(object sender, EventArgs e)
        {

        }

        private void cTotal_EditValueChanged(object sender, EventArgs e)
        {
            // A change in this editor triggers a full recalculation.
            CalcTotal();
        }

        private void cBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the lookup only when no popup exists or nothing in the popup is selected,
            // so Enter on a highlighted popup item is left to the popup.
            if (e.KeyCode == Keys.Return && cBarcode.Text.Length > 0)
            {
                if (cBarcode.GetPopupEditForm() == null)
                {
                    BarcodeEnter();
                }
                else
                {
                    if (cBarcode.GetPopupEditForm().SelectedIndex < 0)
                    {
                        BarcodeEnter();
                    }
                }
            }

        }
        void BarcodeEnter()
        {
            // Text shorter than two characters is ignored.
            if (cBarcode.Text.Length < 2)
                return;

            string Cond = "";

            // Only products that have an inventory row in a warehouse the current user can view
            // (WarehousePrivileges with CanView=1) are found.
            Cond = " AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id" +
                                        " AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID" +
                                        " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ";


            DataTable idt = new DataTable();
            // The code matches either the product id directly or an id mapped through
            // tbl_multi_barcode. Deleted products and packages are excluded. A blocked product
            // returns ID -1, and the price is divided by the exchange rate as in GV2_InitNewRow.
            // Balance is computed for the selected warehouse, which is passed as NULL when none is
            // chosen.
            DB.FillDT(ref idt, @"
DECLARE @mBarcode varchar(25)=(SELECT products_id FROM tbl_multi_barcode MB WHERE MB.barcode=@barcode );
SELECT '' pn2,IIF(P.blocked=1,-1,0) ID,P.products_id,
CONCAT(P.productunit,' ',P.product_name) product_name,
P.price_cost/@exchange_rate product_price," +
             "1 product_quantity,price_cost/@exchange_rate TotalPrice,'' Del ,NULL expire_date,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate,P.price_cost,P.product_price product_price1,P.product_price2,P.product_price3" + "," +
   "dbo.GetItemBalance(P.products_id,@warehouse_id) Balance "

 + " FROM tbl_products_trn P LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE P.deleted=0 AND P.Package=0 " + Cond +
" AND (P.products_id=@barcode OR P.products_id=@mBarcode) ", new List<SqlParameter>
{
new SqlParameter("@barcode",cBarcode.Text.Trim()),
new SqlParameter("@exchange_rate",exchange_rate.EditValue),
new SqlParameter("@UserID",SYS.UserID.ToString()),
new SqlParameter("@warehouse_id",warehouse_id.EditValue ?? DBNull.Value)
});

            if (idt.Rows.Count > 0)
            {
                // A blocked product is rejected with a message, and the barcode box is cleared.
                if (idt.Rows[0]["ID"].ToString() == "-1")
                {
                    SYS.ErrorMsgBox("This product is blocked", false);
                    cBarcode.EditValue = null;
                    cBarcode.Text = "";
                    cBarcode.EditValue = "";
                    return;
                }
                // If the product is already on the invoice, its quantity goes up by one instead of
                // adding a second line. That edit raises the cell-change handler, which
                // recalculates.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == idt.Rows[0]["products_id"].ToString())
                    {
                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + 1);
                        cBarcode.EditValue = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";
                        return;
                    }
                }
                // Works only because this query's column order matches the DT7 query in
                // FillDetails.
                DT7.Rows.Add(idt.Rows[0].ItemArray);
            }
            else
            {
                // For an unknown all-digit code, the user is offered a new-product dialog
                // pre-filled with the code, and an Enter keystroke is sent after the dialog
                // closes.
                if (long.TryParse(cBarcode.Text, out long result))
                {
                    if (SYS.DesisionMsgBox("This product does not exists. Do you want to add it?", false))
                    {
                        frmNewProduct ff = new frmNewProduct();
                        ff.NewItemID = cBarcode.Text;
                        ff.ShowDialog();
                        SendKeys.SendWait("{ENTER}");
                        cBarcode.Properties.DataSource = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";
                    }
                }
            }
            // The barcode box and its popup source are cleared on every path that reaches the end.
            cBarcode.Properties.DataSource = null;
            cBarcode.Text = "";
            cBarcode.EditValue = "";
        }

        /// <summary>
        /// Resets the form for a new invoice. The document number follows the same branch rule as
        /// the imported-offer path in FillDetails, and the tax-inclusive switch returns to the
        /// system default.
        /// </summary>
        void Clear()
        {
            DT7.Clear();
            supplierid.EditValue = null;
            trx_date.EditValue = DateTime.Now;
            payment_type.SelectedIndex = 0;
            paid_amount.EditValue = 0d;
            discount.EditValue = 0d;
            discount_percent.EditValue = 0d;
            DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('PI')");
         if   (int.TryParse(b2,out branchNo))
            {
                if (branchNo>0)
                {
                    string q = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'PI'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                    DocNo.Text =  DB.ExScalar(q, new List<SqlParameter>
{
    new SqlParameter("@branch", b2)
});

                }

            }
            cBarcode.Focus();
            note.Text = "";
            IncludeTax.IsOn = bool.Parse(SYS.Sys_Setting.Rows[0]["product_price_includes_tax"].ToString());
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            // Nothing below runs unless Save succeeds.
            if (!Save()) return;
            g1.Visible = false;
            PrintBill ff = new PrintBill();
            // The saved invoice is printed by its serial, and the serial is then reset to
            // "0000000000".
            ff.InvoiceSerial = NewSerial;
            NewSerial = "0000000000";
            ff.ShowDialog();
            // Mode 2 and imported offers close the form after printing. Otherwise the form is
            // cleared and returns to Mode 1 for the next invoice.
            if (Mode == 2 || OfferImport)
            {
                Close();
            }
            Clear();
            Mode = 1;
        }

        /// <summary>
        /// Accepts text that parses as a decimal no greater than the largest decimal(18,9) value,
        /// which has nine integer and nine fractional digits. "1000000000" and "abc" return false.
        /// There is no lower bound, and digits beyond nine fractional places are not checked.
        /// </summary>
        public bool IsValidDecimal18_9(string value)
        {
            decimal maxValue = 999999999.999999999m;
            if (!decimal.TryParse(value, out decimal result))
                return false;

            return result <= maxValue;
        }
    }
}
