/*
 * Shows a sales return's lines and header, fills each new line from the focused GV row, and
 * recomputes line totals, net, tax and paid amount when lines, quantities or prices change.
 * FillDetails sets LoadingInv while it fills the editors, so any CalcTotal call made during that
 * time returns at once. It then clears the flag and calls CalcTotal one time. CalcTotal writes
 * total and net before it calls CalculateTax, because CalculateTax reads both. Pressing Enter in
 * cBarcode calls BarcodeEnter unless an item is selected in its popup.
 */
using DevExpress.Data.Filtering;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmSalesReturnPOS : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Loads the lines of one return into GV2 through DT7, and its header fields into the
        /// editors through DT8. It then sets up columns, captions, formats, summaries and widths,
        /// and recalculates once. Save's edit path reads the old header values from DT8 for its
        /// change log, so DT8 must be loaded here first.
        /// </summary>
        private void FillDetails(string serial)
        {

            // The query skips rows with a non-empty package_id, which are the component rows Save
            // adds for package lines, so each package appears as one line. pn2 and Del start
            // empty: CalcTotal writes row numbers into pn2. package_id holds the product id only
            // when the product is a package. Quotes in the serial are doubled, and a null serial
            // matches as an empty string.
            DT7 = new DataTable();
            DB.FillDT(ref DT7, "SELECT '' pn2,SD.ID,SD.gift,SD.products_id,CONCAT(IIF(SD.gift=1,'**" + SYS.Translate("Gift") + "** ',''),P.productunit,' ',P.product_name) product_name,SD.product_price,SD.product_quantity,SD.produc_disca,SD.pnote,dbo.InvoiceRowTotal(SD.ID) TotalPrice,'' Del ,SD.expire_date,SD.tax,SD.tax_rate,SD.price_cost,SD.product_price1,SD.product_price2,SD.product_price3,SD.Balance,IIF(P.Package=1,SD.products_id,'') package_id FROM tbl_inventory SD LEFT JOIN tbl_products_trn P ON P.products_id = SD.products_id WHERE serial = '" + (serial ?? "").Replace("'", "''") + "' AND SD.package_id=''  ORDER BY SD.ID", null, false);

            // For "-2" the header editors are not loaded and DT8 is not replaced; only the
            // matching line rows are bound.
            if (serial != "-2")
            {

                // Makes CalcTotal return early while the editors below are being set; the flag is
                // cleared at the end of the method.
                LoadingInv = true;
                DT8 = new DataTable();
                DB.FillDT(ref DT8, "SELECT trx_date,DocNo,IdentityNo,account_id,warehouse_id,payment_type,total,net,discount,tax,paid_amount,remaining_amount,note,currency_id,exchange_rate FROM tbl_inventory WHERE serial = '" + (serial ?? "").Replace("'", "''") + "' ", null, false);
                // Only the first row is read because Save writes the same header values on every
                // line row of a serial. The serial must exist: with no rows, Rows[0] throws.
                trx_date.EditValue = DT8.Rows[0]["trx_date"];
                DocNo.Text = DT8.Rows[0]["DocNo"].ToString();
                customerid.EditValue = DT8.Rows[0]["account_id"];
                warehouse_id.EditValue = DT8.Rows[0]["warehouse_id"];
                // The stored value is parsed to int before it is assigned, so a null or
                // non-numeric value throws here.
                payment_type.EditValue = int.Parse(DT8.Rows[0]["payment_type"].ToString());
                total.EditValue = DT8.Rows[0]["total"];
                net.EditValue = DT8.Rows[0]["net"];
                discount.EditValue = DT8.Rows[0]["discount"];
                paid_amount.EditValue = DT8.Rows[0]["paid_amount"];
                remaining_amount.EditValue = DT8.Rows[0]["remaining_amount"];
                note.EditValue = DT8.Rows[0]["note"];
                currency_id.EditValue = DT8.Rows[0]["currency_id"];
                exchange_rate.EditValue = DT8.Rows[0]["exchange_rate"];
            }

            // The column setup below works on columns created from DT7's schema, so it has to run
            // after this binding.
            GC2.DataSource = DT7;

            // Hidden columns still hold the per-line values that CalculateTax and Save read by
            // field name.
            GV2.Columns["gift"].Visible = false;
            GV2.Columns["package_id"].Visible = false;
            GV2.Columns["produc_disca"].Visible = false;
            GV2.Columns["pnote"].Visible = false;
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
            GV2.Columns["gift"].Caption = " ";
            GV2.Columns["products_id"].Caption = SYS.Translate("Product code");
            GV2.Columns["product_name"].Caption = SYS.Translate("Product");
            GV2.Columns["product_quantity"].Caption = SYS.Translate("Quantity");
            GV2.Columns["product_price"].Caption = SYS.Translate("Price");
            GV2.Columns["TotalPrice"].Caption = SYS.Translate("Total");
            GV2.Columns["produc_disca"].Caption = SYS.Translate("Discount");


            // Every column is locked first, then quantity, price and gift are unlocked. Swapping
            // this order would lock them again.
            for (int i = 0; i < GV2.Columns.Count; i++)
            {
                GV2.Columns[i].OptionsColumn.ReadOnly = true;
                GV2.Columns[i].OptionsColumn.AllowEdit = false;
            }


            GV2.Columns["product_quantity"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_quantity"].OptionsColumn.AllowEdit = true;
            GV2.Columns["product_price"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_price"].OptionsColumn.AllowEdit = true;

            GV2.Columns["gift"].OptionsColumn.ReadOnly = false;
            GV2.Columns["gift"].OptionsColumn.AllowEdit = true;
            // Gift can still be edited by clicking but never takes focus, so keyboard navigation
            // skips it.
            GV2.Columns["gift"].OptionsColumn.AllowFocus = false;

            GV2.Columns["product_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            GV2.Columns["product_quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            GV2.Columns["TotalPrice"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;


            GV2.Columns["product_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The currency_parts setting sets the number of decimals. For example, 2 gives "N2",
            // which shows 1234.5 as 1,234.50.
            GV2.Columns["product_price"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["TotalPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GV2.Columns["TotalPrice"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            // Each Clear prevents duplicate footer summaries when FillDetails runs more than once
            // on the same form.
            GV2.Columns["product_name"].Summary.Clear();
            GV2.Columns["product_name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "product_name", "{0:##,###}");
            GV2.Columns["product_quantity"].Summary.Clear();
            GV2.Columns["product_quantity"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "product_quantity", "{0:##,###.###}");
            GV2.Columns["TotalPrice"].Summary.Clear();
            GV2.Columns["TotalPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());

            GV2.Columns["product_name"].Width = 210;
            GV2.Columns["product_quantity"].Width = 70;
            GV2.Columns["product_price"].Width = 75;
            GV2.Columns["TotalPrice"].Width = 75;
            GV2.Columns["Del"].Width = 35;
            GV2.Columns["pn2"].Width = 35;
            // Clears the loading flag before the single recalculation so that CalcTotal actually
            // runs.
            LoadingInv = false;
            CalcTotal();
        }

        /// <summary>
        /// Seeds a new line from the row focused in GV: quantity 1, no line discount, and tax, tax
        /// rate, cost, price tiers, balance and package id copied over. The unit price is 0 for a
        /// gift. Otherwise a nonzero CustomerPrice picks the tier (1 product_price, 2
        /// product_price2, 3 product_price3, 4 the database LastPriceForCustomer value, any other
        /// product_price). When CustomerPrice is 0, FixedPrice picks among 1, 2, 3 or the default.
        /// The chosen price is divided by exchange_rate: a price of 100 at rate 4 gives 25.
        /// </summary>
        private void GV2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {

            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["gift"], gift_icon.Checked);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["products_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "products_id"));
            // Uses the same gift marker prefix that FillDetails builds in SQL, so loaded and newly
            // added gift lines look the same.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_name"], ((gift_icon.Checked ? "**" + SYS.Translate("Gift") + "** " : "") + GV.GetRowCellValue(GV.FocusedRowHandle, "product_name")).ToString());
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], 1);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["produc_disca"], 0d);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["pnote"], "");
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax"], GV.GetRowCellValue(GV.FocusedRowHandle, "tax"));
            // GV names the tax percentage column "Ratio"; it is stored as tax_rate, which
            // CalcTotal and CalculateTax divide by 100.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax_rate"], GV.GetRowCellValue(GV.FocusedRowHandle, "Ratio"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["price_cost"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));

            if (gift_icon.Checked)
            {
                GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], 0d);
            }
            else
            {
                if (CustomerPrice != 0)
                {
                    switch (CustomerPrice)
                    {
                        case 1:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                        case 2:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                        case 3:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                        case 4:
                            // The product id, the cCustomer2 value and FixedPrice are inserted
                            // into the call text as they are, so the customer editor must hold a
                            // value.
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(DB.ExScalar("SELECT dbo.LastPriceForCustomer(" + GV.GetRowCellValue(GV.FocusedRowHandle, "products_id") + "," + cCustomer2.EditValue + "," + FixedPrice + ")", null, true)) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                        default:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                    }
                }
                else
                {
                    switch (FixedPrice)
                    {
                        case 1:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                        case 2:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                        case 3:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                        default:
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
                            break;
                    }
                }
            }

            // The quantity is 1 here, so the line total starts equal to the unit price; CalcTotal
            // later replaces it.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], GV2.GetRowCellValue(e.RowHandle, "product_price"));
            // The tier columns keep GV's prices without the exchange-rate division, and Save
            // stores them as they are.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price1"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price2"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price3"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["Balance"], GV.GetRowCellValue(GV.FocusedRowHandle, "Balance"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["package_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "package_id"));

        }

        private void GV2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles are not data rows, and Mode 0 skips recalculation; only quantity
            // and price edits trigger it.
            if (e.RowHandle < 0 || this.Mode == 0) return;
            if (e.Column.FieldName == "product_quantity" || e.Column.FieldName == "product_price")
            {
                this.CalcTotal();
                GV2.PostEditor();
                GV2.UpdateTotalSummary();
            }
        }

        private void GV2_RowCountChanged(object sender, EventArgs e)
        {
            // CurrentItems follows every add or delete, and totals are recomputed for the new set
            // of lines.
            CurrentItems = GV2.RowCount;
            CalcTotal();
        }


        /// <summary>
        /// Recomputes all money values from GV2. It numbers the rows, builds the gross total,
        /// rewrites each TotalPrice and the rounded net, then fills the display labels. It calls
        /// CalculateTax last and clears gift_icon so that the gift flag applies only to the next
        /// line added.
        /// </summary>
        private void CalcTotal()
        {
            if (LoadingInv)
                return;
            // The sound plays only when the user setting close_sounds is false.
            if (!bool.Parse(SYS.User_Setting.Rows[0]["close_sounds"].ToString()))
            {
                using (System.Media.SoundPlayer player = new System.Media.SoundPlayer(Properties.Resources.barcodereader))
                {
                    player.Play();
                }
            }
            double totalInvoice = 0, qty = 0, total_t = 0, co;
            for (int i = 0; i < GV2.RowCount; i++)
            {
                // The gross total is price times quantity summed over all lines, before line
                // discounts, invoice discount and tax; it becomes total.
                totalInvoice = totalInvoice + (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) * double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()));
                qty = qty + double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());
                GV2.SetRowCellValue(i, GV2.Columns["pn2"], (i + 1).ToString() + ")");
            }

            // co is the share kept after the invoice discount. A total of 200 with discount 20
            // gives 0.9. A total of 0 gives 1, which avoids dividing by zero.
            co = totalInvoice == 0 ? 1 : 1 - double.Parse(discount.EditValue.ToString()) / totalInvoice;
            // When prices include tax, each line is quantity × (price − line discount) and the
            // invoice discount is subtracted from the sum. For example, 2 × (50 − 5) = 90, and
            // with a discount of 10 the net is 80.
            if (bool.Parse(SYS.Sys_Setting.Rows[0]["product_price_includes_tax"].ToString()))
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) * (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) - double.Parse(GV2.GetRowCellValue(i, "produc_disca").ToString())));
                    total_t = total_t + double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                }
                total_t = total_t - double.Parse(discount.EditValue.ToString());
                net.EditValue = Math.Round(total_t, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));
            }
            else
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    // When prices exclude tax, the invoice discount is spread through co and tax
                    // is added per line. For example, 2 × (0.9 × 50 − 0) × 1.15 = 103.5.
                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) * (((co * double.Parse(GV2.GetRowCellValue(i, "product_price").ToString())) - double.Parse(GV2.GetRowCellValue(i, "produc_disca").ToString()))) * (1 + double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100));
                    total_t = total_t + double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                }
                net.EditValue = Math.Round(total_t, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));
            }
            total.EditValue = totalInvoice;
            // Rounds to currency_parts decimals; with 2, 103.456 becomes 103.46.
            net.EditValue = Math.Round(total_t, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));
            cTotalAmount.Text = total_t.ToString("N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            cTotalQty.Text = qty.ToString("N1");
            CalculateTax();
            // The spoken amount uses the unrounded total_t and the currency id parsed from
            // currency_id.
            lblMoney.Text = SYS.MoneyToWords(System.Convert.ToDecimal(total_t), int.Parse(currency_id.EditValue.ToString()));
            gift_icon.Checked = false;
        }

        /// <summary>
        /// Tax is summed over the lines as rate/100 × (1 − discount/total) × quantity × (price −
        /// line discount). For example, rate 15, discount ratio 0.1, quantity 2 and price 50 give
        /// 0.15 × 0.9 × 100 = 13.5. It then sets paid_amount: 0 when payment_type index 1 is
        /// selected, otherwise the net.
        /// </summary>
        private void CalculateTax()
        {
            double ratio = double.Parse(discount.EditValue.ToString()) / double.Parse(total.EditValue.ToString());
            double tax_t = 0;
            for (int i = 0; i < GV2.RowCount; i++)
            {
                tax_t = tax_t + ((double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100) * ((1 - ratio) * double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) * (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) - double.Parse(GV2.GetRowCellValue(i, "produc_disca").ToString()))));
            }
            tax.EditValue = tax_t;
            // A discount larger than the gross total is reset to 0.
            if (double.Parse(total.EditValue.ToString()) < double.Parse(discount.EditValue.ToString()))
            {
                discount.EditValue = 0d;
            }
            if (payment_type.SelectedIndex == 1)
            {
                paid_amount.EditValue = 0d;
            }
            else
            {
                paid_amount.EditValue = net.EditValue;
            }
        }

        private void frmSalesReturnPOS_SizeChanged(object sender, EventArgs e)
        {

        }

        private void cTotal_EditValueChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }

        private void cBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Enter with text in the box. It calls BarcodeEnter when there is no
            // popup or nothing is selected in it, and leaves a selected popup item to the popup.
            if (e.KeyCode == Keys.Return && cBarcode.Text.Length > 0)
            {
                if (cBarcode.GetPopupEditForm() == null)
                {
                    this.BarcodeEnter();
                }
                else
                {
                    if (this.cBarcode.GetPopupEditForm().SelectedIndex < 0)
                    {
                        this.BarcodeEnter();
                    }
                }
                
            }
        }
    }
}
