/*
 * Fills and recalculates the sale lines grid GV2 of a point-of-sale form. When a new line is
 * started, its values are copied from the product row focused in GV, and its unit price is chosen
 * by the customer price level or the FixedPrice setting, then divided by the exchange rate.
 * Quantity and price edits are checked against stock balance and cost when user settings require
 * it, then CalcTotal recomputes line totals, the net amount, tax and the labels. Row count changes
 * and total edits also run CalcTotal, and Return in the barcode box calls BarcodeEnter unless a
 * popup item is selected.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using EvsaNex.Properties;

namespace EvsaNex
{
    public partial class frmSalesPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every value is read from GV's focused row, so a product must be focused in GV before a
        /// line is added to GV2.
        /// </summary>
        void GV2_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The line label is GV2's current RowCount followed by ")".
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["pn2"], (GV2.RowCount).ToString() + ")");
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["gift"], gift_icon.Checked);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["products_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "products_id"));
            // Gift lines get the translated word "Gift" wrapped in ** before the product name.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_name"], (gift_icon.Checked ? "**" + SYS.Translate("Gift") + "** " : "") + GV.GetRowCellValue(GV.FocusedRowHandle, "product_name")?.ToString());

            object res = GV.GetFocusedRowCellValue("Balance");

            // A balance strictly between 0 and 1 becomes the starting quantity, e.g. 0.5 gives
            // 0.5. A balance of 0, a negative balance, a balance of 1 or more, or a value that
            // does not parse all give 1.
            if (res != null && decimal.TryParse(res.ToString(), out decimal value))
            {
                decimal qtyToDisplay = (value > 0 && value < 1) ? value : 1;
                GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], qtyToDisplay);
            }
            else
            {
                // Fallback to default if parsing fails
                GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], 1);
            }
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["produc_disca"], 0.0);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["pnote"], "");
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax"], GV.GetRowCellValue(GV.FocusedRowHandle, "tax"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax_rate"], GV.GetRowCellValue(GV.FocusedRowHandle, "Ratio"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["price_cost"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));
            // Gift lines are priced 0 and skip the price level lookup entirely.
            if (gift_icon.Checked)
            {
                GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], 0.0);
            }
            else
            {
                // A nonzero CustomerPrice takes precedence over FixedPrice. Each branch divides
                // the product price by the exchange rate, e.g. 150 at rate 1.5 gives 100. A rate
                // of 0 throws DivideByZeroException.
                if (CustomerPrice != 0)
                {
                    switch (CustomerPrice)
                    {
                        case 1:
                            //Normal Sales
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                                 decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                        case 2:
                            //Workers Authority
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                               decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                        case 3:
                            //Commerce Authority
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                                decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                        // Asks the database function LastPriceForCustomer for the product, the
                        // customer in cCustomer2 and FixedPrice. The two ids pass through
                        // SqlNumber, so only digits or nothing reach the query text.
                        case 4:
                            //last price
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                                decimal.Parse(DB.ExScalar("SELECT dbo.LastPriceForCustomer(" + SqlNumber(GV.GetRowCellValue(GV.FocusedRowHandle, "products_id")) + "," + SqlNumber(cCustomer2.EditValue) + "," + FixedPrice.ToString() + ")", null, true)) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                        default:
                            //Normal Sales
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                                 decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                    }
                }
                else
                {
                    // When there is no customer level, FixedPrice picks the price column. Any
                    // value other than 2 or 3 uses product_price.
                    switch (FixedPrice)
                    {
                        case 1:
                            //Normal Sales
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                                 decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                        case 2:
                            //Workers Authority
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                               decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                        case 3:
                            //Commerce Authority
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                                decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                        default:
                            //Normal Sales
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"],
                                 decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "product_price").ToString()) /
    decimal.Parse(exchange_rate.EditValue.ToString())
    );
                            break;
                    }
                }
            }
            // TotalPrice starts as the unit price, and CalcTotal later overwrites it with the full
            // line amount.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], GV2.GetRowCellValue(e.RowHandle, "product_price"));
            // The three price levels are stored as read from GV, without the exchange rate
            // division. Balance is stored too, because GV2_CellValueChanged compares quantities
            // against it.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price1"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price2"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price3"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["Balance"], GV.GetRowCellValue(GV.FocusedRowHandle, "Balance"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["package_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "package_id"));

        }

        /// <summary>
        /// Returns the value's text only if it parses as a long, e.g. "42" gives "42", while "4.5"
        /// or null gives "".
        /// </summary>
        private static string SqlNumber(object value)
        {
            return long.TryParse(value?.ToString(), out long number) ? number.ToString() : "";
        }

        void GV2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative handles such as the new item row are ignored, and Mode 0 skips all checks
            // and the recalculation.
            if (e.RowHandle < 0 || Mode == 0) return;
            if (e.Column.FieldName == "product_quantity" || e.Column.FieldName == "product_price")
            {
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()))
                {
                    // The stock check runs only when the entered quantity is larger than the
                    // line's Balance.
                    if (double.Parse(GV2.GetRowCellValue(e.RowHandle, "Balance").ToString()) < double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_quantity").ToString()))
                    {
                        // A positive result from CheckSupUnit is added to Balance instead of
                        // rejecting the quantity, e.g. Balance 2 plus 10 gives 12. The quantity is
                        // not checked again here.
                        double sp = CheckSupUnit(GV2.GetRowCellValue(e.RowHandle, "products_id").ToString());
                        if (sp > 0)
                        {
                            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["Balance"], double.Parse(GV2.GetRowCellValue(e.RowHandle, "Balance").ToString()) + sp);
                        }
                        else
                        {
                            // In Mode 2 the limit is the quantity saved in DT7old at the same row
                            // index plus Balance, e.g. old 3 plus Balance 2 allows up to 5; above
                            // that the old quantity is restored. DT7old rows must line up with GV2
                            // row handles.
                            if (Mode == 2)
                            {
                                if (double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_quantity").ToString()) > double.Parse(DT7old.Rows[e.RowHandle]["product_quantity"].ToString()) + double.Parse(GV2.GetRowCellValue(e.RowHandle, "Balance").ToString()))
                                {
                                    SYS.ErrorMsgBox(SYS.Translate("Avaialbe quantity for this product is ") + GV2.GetRowCellValue(e.RowHandle, "Balance").ToString(), false);
                                    GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], double.Parse(DT7old.Rows[e.RowHandle]["product_quantity"].ToString()));
                                }
                            }
                            else
                            {
                                // Outside Mode 2, a quantity above Balance is cut back to Balance.
                                SYS.ErrorMsgBox(SYS.Translate("Avaialbe quantity for this product is ") + GV2.GetRowCellValue(e.RowHandle, "Balance").ToString(), false);
                                GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(e.RowHandle, "Balance").ToString()));
                            }
                        }
                    }
                }

                // The below-cost check never applies to gift lines.
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sales_below_cost"].ToString()) && !bool.Parse(GV2.GetRowCellValue(e.RowHandle, "gift").ToString()))
                {
                    // The line price is in the invoice currency, so it is multiplied by the rate
                    // before it is compared with cost, e.g. 10 × 1.5 = 15 against cost 20. It is
                    // then reset to 20 / 1.5.
                    if (double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_price").ToString()) * double.Parse(exchange_rate.EditValue.ToString()) < double.Parse(GV2.GetRowCellValue(e.RowHandle, "price_cost").ToString()))
                    {
                        SYS.ErrorMsgBox("Sales price less than cost price", false);
                        GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV2.GetRowCellValue(e.RowHandle, "price_cost").ToString()) / exchange_rate.Value);
                    }
                }
                // Totals are recalculated first, then the active editor is posted and the grid
                // footer summary is refreshed.
                CalcTotal();
                GV2.PostEditor();
                GV2.UpdateTotalSummary();

            }
        }
        private void GV2_RowCountChanged(object sender, EventArgs e)
        {
            // CurrentItems tracks the number of lines, and the totals follow every added or
            // removed row.
            CurrentItems = GV2.RowCount;
            CalcTotal();
        }
        private void CalcTotal()
        {
            // LoadingInv suppresses recalculation, and the sound with it, while an invoice is
            // being loaded.
            if (LoadingInv) return;
            if (!bool.Parse(SYS.User_Setting.Rows[0]["close_sounds"].ToString()))
            {
                using (System.Media.SoundPlayer player = new System.Media.SoundPlayer(Resources.barcodereader))
                {
                    player.Play();
                }
            }
            double x = 0; double y = 0; double taxes = 0;
            // x sums (price − line discount) × quantity over all lines, and y sums the quantities.
            for (int i = 0; i < GV2.RowCount; i++)
            {
                x = x + ((double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) - double.Parse(GV2.GetRowCellValue(i, "produc_disca").ToString())) * double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()));
                y = y + double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());

            }
            total.EditValue = x;
            // r spreads the invoice discount across lines in proportion to their amounts, e.g. x
            // 200 with discount 20 gives 0.9. When x is 0, r is 1, which avoids a division by
            // zero.
            double r = (x == 0 ? 1 : 1 - (double.Parse(discount.EditValue.ToString()) / x));
            double z = 0;
            // When prices include tax, tax is taken out of each line total, e.g. 115 at 15% holds
            // 115 − 115/1.15 = 15.
            if (bool.Parse(SYS.Sys_Setting.Rows[0]["product_price_includes_tax"].ToString()))
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {

                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) * (r * (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) - double.Parse(GV2.GetRowCellValue(i, "produc_disca").ToString()))));
                    z = z + double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                    taxes += (double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString()) - (double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString()) / (1 + double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100)));
                }
                // The net amount is rounded to the number of decimals in currency_parts.
                net.EditValue = Math.Round(z, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));

            }
            else
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {

                    // When prices exclude tax, tax is added to each line, e.g. 100 at 15% gives
                    // 115. The tax is then recovered as 15 by the same formula.
                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) * (r * (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) - double.Parse(GV2.GetRowCellValue(i, "produc_disca").ToString())) * (1 + double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100)));
                    z = z + double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                    taxes += (double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString()) - (double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString()) / (1 + double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100)));
                }
                net.EditValue = Math.Round(z, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));
            }

            // Shown with currency_parts decimals, e.g. a currency_parts of 2 gives format "N2".
            cTotalAmount.Text = net.Value.ToString("N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            cTotalQty.Text = y.ToString("#,##0.###");
            tax.EditValue = taxes;
            // A discount larger than the gross total is cleared to 0.
            if (double.Parse(total.EditValue.ToString()) < double.Parse(discount.EditValue.ToString()))
                discount.EditValue = 0.0;
            // For payment type 1 in Mode 1, the paid amount is prefilled with net when the user
            // setting display_amount_paid allows it.
            if (int.Parse(payment_type.EditValue.ToString()) == 1 && Mode == 1)
            {
                if (bool.Parse(SYS.User_Setting.Rows[0]["display_amount_paid"].ToString()))
                {
                    paid_amount.EditValue = net.EditValue;
                }
            }
            lblMoney.Text = SYS.MoneyToWords(net.Value, int.Parse(currency_id.EditValue.ToString()));
            // GV2_InitNewRow reads gift_icon, so clearing it here limits the gift flag to the line
            // just added.
            gift_icon.Checked = false;

        }
        private void CalculateTax()
        {
        }

        private void frmSalesPOS_SizeChanged(object sender, EventArgs e)
        {
        }

        private void cTotal_EditValueChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }

        private void cBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return is acted on only when the barcode text is longer than two characters.
                if (cBarcode.Text.Length > 2)
                {
                    // BarcodeEnter runs when no popup is open or when nothing in it is selected.
                    // Otherwise the popup's selected item is left to the editor.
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
        }


    }
}
