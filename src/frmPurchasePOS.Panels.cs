/*
 * Event handlers for a purchase point-of-sale form. Products are added to the cart grid GV2, and a
 * row can be edited in panel g2, where unit cost, total cost and the weighted purchase and selling
 * averages are recalculated from each other. Payment is taken in panel g1. While either panel is
 * visible, sc1 and p2 are disabled. Document numbers come from database counters, which can be
 * scoped to a branch. A currency change re-prices every cart row. Shared settings are read from
 * the first row of SYS.User_Setting and SYS.Sys_Setting, and splitter positions are written back
 * to both the Users table and that cached row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Tile;

namespace EvsaNex
{
    public partial class frmPurchasePOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A click in the Del column deletes the row. A click in the name or price column loads the
        /// focused row into edit panel g2. Negative handles (group or header rows) are ignored, and
        /// so is every click while Mode is 0.
        /// </summary>
        private void GV2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0 || Mode == 0) return;
            if (e.Column.FieldName == "Del")
            {
                GV2.DeleteRow(e.RowHandle);
            }
            if (e.Column.FieldName == "product_name" || e.Column.FieldName == "product_price")
            {
                lblProductName.Text = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_name").ToString();
                cBalance.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "Balance");
                cNewQty.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity");
                cOldPurchasePrice.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "price_cost");
                // The stored price is shown converted by exchange_rate, so a row price of 10 at a
                // rate of 1.5 shows 15.
                cNewPurchasePrice.Value = decimal.Parse(GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price").ToString()) * exchange_rate.Value;
                cOldSellingPrice.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price1");
                cSalePrice1.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price1");
                cSalePrice2.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price2");
                cSalePrice3.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price3");
                expire_date.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "expire_date");
                // Making g2 visible fires g2_VisibleChanged, which locks sc1 and p2 while the row
                // is edited. Focus goes to quantity because it is usually the first field changed.
                g2.Visible = true;
                cNewQty.Focus();
            }
        }
        private void cPay_Click(object sender, EventArgs e)
        {

            // Only the date parts are compared, so any time on today's date passes. A later date
            // shows a warning, keeps g1 hidden and returns focus to the date field.
            if (trx_date.DateTime.Date > DateTime.Today)
            {
                MessageBox.Show("لا يمكن اختيار تاريخ الفاتورة أكبر من تاريخ اليوم", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                trx_date.Focus();
                return;
            }

            g1.Visible = true;
            paid_amount.Focus();

        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            g1.Visible = false;
        }

        private void cNet_EditValueChanged(object sender, EventArgs e)
        {
            // Remaining is net minus paid, both parsed as double. For example, net 100 and paid
            // 120 give -20, which AddToBalance treats as an overpayment.
            remaining_amount.EditValue = double.Parse(net.EditValue.ToString()) - double.Parse(paid_amount.EditValue.ToString());
            AddToBalance();
        }

        /// <summary>
        /// Runs only when the user setting add_balance_from_POS is true. The width is first reset
        /// to 371 and then overwritten by one of the two branches. In both branches remainToBalance
        /// is unchecked, so after every change the user must opt in again.
        /// </summary>
        private void AddToBalance()
        {
            if (!bool.Parse(SYS.User_Setting.Rows[0]["add_balance_from_POS"].ToString()))
                return;
            gpaid.Width = 371;

            // The overpayment checkbox is offered only when the remaining amount is negative and a
            // supplier is selected. gpaid shrinks to 156 to make room for it.
            if (double.Parse(remaining_amount.EditValue.ToString()) < 0 && supplierid.EditValue != null)
            {
                gpaid.Width = 156;
                remainToBalance.Visible = true;
                remainToBalance.Checked = false;
            }
            else
            {
                gpaid.Width = gremaining.Width;
                remainToBalance.Visible = false;
                remainToBalance.Checked = false;
            }
        }

        private void cRest_EditValueChanged(object sender, EventArgs e)
        {
            // A positive remaining amount (still owed) shows red. Zero or a negative amount shows
            // green.
            if (double.Parse(remaining_amount.EditValue.ToString()) > 0)
            {
                remaining_amount.ForeColor = Color.Red;
            }
            else
            {
                remaining_amount.ForeColor = Color.Green;
            }
        }

        private void cPaid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the paid field saves, exactly as if cSave were clicked.
                cSave.PerformClick();
            }
        }



        private void g1_VisibleChanged(object sender, EventArgs e)
        {
            // g2_VisibleChanged writes the same two flags from g2, so whichever panel changed
            // visibility last decides whether sc1 and p2 are enabled.
            sc1.Enabled = !g1.Visible;
            p2.Enabled = !g1.Visible;
        }

        private async void V3_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Loads the products of the clicked group tile by its grouping_id. Negative handles
            // are skipped.
            if (e.Item.RowHandle > -1)
                await FillGV(int.Parse(V3.GetRowCellValue(e.Item.RowHandle, "grouping_id").ToString()));
        }

        private void GV2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void GV2_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // A null column is an area of the header that belongs to no column, so default
            // painting is left to handle it.
            if (e.Column == null) return;
            // Draws a 1-pixel slate-gray line along the header's bottom edge, from x 0 to the
            // header's right edge, then the caption. Handled suppresses the default header
            // painting.
            e.Cache.DrawLine(0, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height, Color.SlateGray, 1);
            e.Appearance.DrawString(e.Cache, e.Column.Caption, e.Bounds);
            e.Handled = true;
        }

        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (G3.Visible)
            {
                G3.Visible = false;
                // A position of 0 is not saved, because sc2_SplitterPositionChanged ignores 0. The
                // stored hLine therefore survives and is restored on the next show.
                sc2.SplitterPosition = 0;
            }
            else
            {
                G3.Visible = true;
                sc2.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["hLine"].ToString());
            }
        }

        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            if (sc2.Visible)
            {
                sc2.Visible = false;
                // Pushing the splitter to the full width collapses the side.
                // sc1_SplitterPositionChanged skips positions within 10 pixels of the width, so
                // the saved vLine is kept.
                sc1.SplitterPosition = sc1.Width;
            }
            else
            {
                sc2.Visible = true;
                sc1.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["vLine"].ToString());
            }
        }

        private void V3_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // The tile's background comes from a color name stored in the Color column of its row.
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(V3.GetRowCellValue(e.RowHandle, "Color").ToString());
        }

        private void GV_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(GV.GetRowCellValue(e.RowHandle, "productbcolor").ToString());
        }

        private void cNewQty_EditValueChanged(object sender, EventArgs e)
        {
            // Total cost is updated first, then the weighted selling average for the new quantity.
            CalculateTotalCost();
            CalculateSaleAverage();
        }

        private void CalculateTotalCost()
        {
            // The write happens only when the total differs from qty × price, for example qty 4 at
            // 2.5 giving 10. Writing cTotalCost fires cTotalCost_EditValueChanged, which can call
            // CalculatePurchasePrice. After this assignment the values already match, so that call
            // changes nothing and the chain stops.
            if (decimal.Parse(cTotalCost.EditValue.ToString()) != (decimal.Parse(cNewQty.EditValue.ToString()) * decimal.Parse(cNewPurchasePrice.EditValue.ToString())))
            {
                cTotalCost.EditValue = decimal.Parse(cNewQty.EditValue.ToString()) * decimal.Parse(cNewPurchasePrice.EditValue.ToString());
                CalculatePurchaseAverage();
            }
        }
        private void CalculatePurchasePrice()
        {
            // This is the inverse of CalculateTotalCost: price = total / qty, so a total of 30 for
            // qty 4 gives 7.5. The same mismatch guard keeps the two methods from triggering each
            // other repeatedly.
            if (decimal.Parse(cTotalCost.EditValue.ToString()) != (decimal.Parse(cNewQty.EditValue.ToString()) * decimal.Parse(cNewPurchasePrice.EditValue.ToString())))
            {
                cNewPurchasePrice.EditValue = decimal.Parse(cTotalCost.EditValue.ToString()) / decimal.Parse(cNewQty.EditValue.ToString());
                CalculatePurchaseAverage();
            }
        }
        private void CalculatePurchaseAverage()
        {
            // With stock on hand, new and existing units are weighted. For example, new price 12
            // at rate 1 for 10 units, plus old cost 9 for 20 units in balance, gives (120 + 180) /
            // 30 = 10. With no positive balance, the average is simply the new price times the
            // rate.
            if (decimal.Parse(cBalance.EditValue.ToString()) > 0)
            {
                cPurchaseAverage.EditValue = (decimal.Parse(cNewPurchasePrice.EditValue.ToString()) * exchange_rate.Value * decimal.Parse(cNewQty.EditValue.ToString()) + decimal.Parse(cOldPurchasePrice.EditValue.ToString()) * decimal.Parse(cBalance.EditValue.ToString())) / (decimal.Parse(cNewQty.EditValue.ToString()) + decimal.Parse(cBalance.EditValue.ToString()));
            }
            else
            {
                cPurchaseAverage.EditValue = decimal.Parse(cNewPurchasePrice.EditValue.ToString()) * exchange_rate.Value;
            }
        }
        private void CalculateSaleAverage()
        {
            // This is the same weighting for sale price 1, without any exchange rate. For example,
            // new 15 for 10 units and old 12 for 20 units give (150 + 240) / 30 = 13.
            if (decimal.Parse(cBalance.EditValue.ToString()) > 0)
            {
                cSellingAverage.EditValue = (decimal.Parse(cSalePrice1.EditValue.ToString()) * decimal.Parse(cNewQty.EditValue.ToString()) + decimal.Parse(cOldSellingPrice.EditValue.ToString()) * decimal.Parse(cBalance.EditValue.ToString())) / (decimal.Parse(cNewQty.EditValue.ToString()) + decimal.Parse(cBalance.EditValue.ToString()));
            }
            else
            {
                cSellingAverage.EditValue = decimal.Parse(cSalePrice1.EditValue.ToString());
            }
        }

        private void cReturnEdit_Click(object sender, EventArgs e)
        {
            // Cancels the edit. Nothing from g2 is written back to the row.
            g2.Visible = false;
        }

        private void g2_VisibleChanged(object sender, EventArgs e)
        {
            sc1.Enabled = !g2.Visible;
            p2.Enabled = !g2.Visible;
        }

        private void cSaveEdit_Click(object sender, EventArgs e)
        {
            // Values are written to whichever row is focused, so the focus must still be on the
            // row that opened g2. The computed averages are shown only and are not stored in the
            // row.
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_quantity", cNewQty.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_price", cNewPurchasePrice.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_price1", cSalePrice1.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_price2", cSalePrice2.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_price3", cSalePrice3.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "expire_date", expire_date.EditValue);
            g2.Visible = false;
        }

        private void cTotalCost_EditValueChanged(object sender, EventArgs e)
        {
            // Total cost drives the unit price only when the system setting total_affect_qty is
            // true. Otherwise an edited total stays as typed.
            if (bool.Parse(SYS.Sys_Setting.Rows[0]["total_affect_qty"].ToString()))
            {
                CalculatePurchasePrice();
            }
        }

        private void discount_percent_EditValueChanged(object sender, EventArgs e)
        {
            // The discount amount follows the percent, so a total of 250 at 8% gives 20.
            discount.EditValue = decimal.Parse(total.EditValue.ToString()) * decimal.Parse(discount_percent.EditValue.ToString()) / 100;
        }
        private void btnMenu_Click(object sender, EventArgs e)
        {
            // In right-to-left layout, the X coordinate is shifted by the form width less the
            // button width before it is converted to screen coordinates.
            popupMenu1.ShowPopup(this.PointToScreen(SYS.RTL ? new Point(btnMenu.Location.X - this.Width + btnMenu.Width, btnMenu.Location.Y) : btnMenu.Location));
        }

        private void payment_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only when Mode is 1: payment type 1 pre-fills paid with net if display_amount_paid
            // is set, and payment type 2 zeroes paid. Other types leave paid unchanged.
            if (int.Parse(payment_type.EditValue.ToString()) == 1 && Mode == 1)
            {
                if (bool.Parse(SYS.User_Setting.Rows[0]["display_amount_paid"].ToString()))
                    paid_amount.EditValue = net.EditValue;
            }
            if (int.Parse(payment_type.EditValue.ToString()) == 2 && Mode == 1)
            {
                paid_amount.EditValue = 0;
            }
        }
        private void btnAddNewProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmNewProduct f = new frmNewProduct();
            f.ShowDialog();
        }

        private void btnShowBills_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPurchasesBills f = new frmPurchasesBills();
            f.Show();
        }
        private void btnImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPurchasesOrders f = new frmPurchasesOrders();
            // The orders dialog is modal, so the number below is generated only after it closes.
            f.ShowDialog();
            // The general counter from GetDoc('PI') is the default. It is replaced when b2 parses
            // to a positive branch number.
            DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('PI')", null, true);
            if (int.TryParse(b2, out branchNo))
            {
                if (branchNo > 0)
                {

                    // Returns one more than the highest DocNo among rows whose first six serial
                    // characters equal 'PI', the branch and the last two digits of the current
                    // year. A two-character branch such as "07" fills those six characters. ISNULL
                    // makes the first number 1.
                    string generateinvoicenumber = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'PI'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                    DocNo.Text = DB.ExScalar(generateinvoicenumber, new List<SqlParameter>
                        {
                            new SqlParameter("@branch", b2)
                        }, true);
                }
            }

        }
        private void cFocusBarcode_Click(object sender, EventArgs e)
        {
            cBarcode.Focus();
        }

        private void warehouse_id_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing GC stops products of the previous warehouse from staying on screen.
            GC.DataSource = null;
        }

        private void fillBarcode()
        {
            long value;

            // The lookup list is filled only when a warehouse is chosen and the text does not
            // parse as a long. All-digit input is treated as a scanned barcode, not a name search.
            if (warehouse_id.EditValue != null && !long.TryParse(cBarcode.Text, out value))
            {
                if (bool.Parse(SYS.Sys_Setting.Rows[0]["show_qty_sales_search"].ToString()))
                {
                    // With show_qty_sales_search on, each entry shows unit, name and the warehouse
                    // balance formatted '##.###'. The true flag matches that choice.
                    DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name,' (',FORMAT(BL.Balance,'##.###'),')')", ref cBarcode, true, int.Parse(warehouse_id.EditValue.ToString()), cBarcode.Text);
                }
                else
                {
                    DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name)", ref cBarcode, false, int.Parse(warehouse_id.EditValue.ToString()), cBarcode.Text);
                }
            }
        }

        private void currency_id_EditValueChanged(object sender, EventArgs e)
        {
            if (currency_id.EditValue != null)
            {
                // The system's own currency gets rate 1, and the rate controls are hidden. Any
                // other currency loads its rate from tbl_currencies.
                if (currency_id.EditValue.ToString() == SYS.Sys_Setting.Rows[0]["currency_id"].ToString())
                {
                    exchange_rate.EditValue = 1;
                    exchange_rate.Visible = false;
                    change_rate.Visible = false;
                }
                else
                {
                    exchange_rate.EditValue = DB.ExScalar("SELECT exchange_rate FROM tbl_currencies WHERE ID=@ID", new List<SqlParameter>
                        {
                            new SqlParameter("@ID", currency_id.EditValue.ToString())
                        }, true);
                    exchange_rate.Visible = true;
                    change_rate.Visible = true;
                }
            }
            if (exchange_rate.Value > 0)
            {
                // Each cart price is converted from the previous rate to the new one: price / new
                // rate × old rate. A price of 100 at old rate 1 and new rate 4 becomes 25.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    GV2.SetRowCellValue(i, GV2.Columns["product_price"], decimal.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) / exchange_rate.Value * decimal.Parse(exchange_rate.OldEditValue.ToString()));
                }
            }
        }

        private void cBarcode_EditValueChanged(object sender, EventArgs e)
        {
            // A non-empty value sends an Enter keystroke through SendKeys to whichever control has
            // focus.
            if (cBarcode.EditValue != "")
                SendKeys.Send("{ENTER}");
        }

        private void supplierid_EditValueChanged(object sender, EventArgs e)
        {
            // The overpayment checkbox depends on a supplier being selected, so it is re-evaluated
            // here.
            AddToBalance();
        }

        private void cNewSupplier_Click(object sender, EventArgs e)
        {
            frmNewSupplier f = new frmNewSupplier();
            // NewValue is preset to -1. Only a positive value afterwards means a supplier was
            // saved.
            f.NewValue = -1;
            f.ShowDialog();
            if (f.NewValue > 0)
            {
                // The list is refilled before selection so that it contains the new id.
                DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref supplierid, "deleted=0");
                supplierid.EditValue = f.NewValue;
            }
        }

        private void frmPurchasePOS_KeyDown(object sender, KeyEventArgs e)
        {
            // Plus and minus change the focused row's quantity only while GV2 has focus. Minus
            // applies only above 1, so a quantity of 1 stays 1.
            if (e.KeyCode == Keys.Oemplus && GV2.FocusedRowHandle >= 0 && GV2.IsFocusedView)
            {
                GV2.SetRowCellValue(GV2.FocusedRowHandle, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity").ToString()) + 1);
            }
            else if (e.KeyCode == Keys.OemMinus && GV2.FocusedRowHandle >= 0 && GV2.IsFocusedView)
            {
                if (double.Parse(GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity").ToString()) > 1)
                {
                    GV2.SetRowCellValue(GV2.FocusedRowHandle, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity").ToString()) - 1);
                }
            }
            else if (e.KeyCode == Keys.F5 && !g1.Visible)
            {
                cPay.PerformClick();
            }
            else if (e.KeyCode == Keys.F5 && g1.Visible)
            {
                cSave.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape && g1.Visible)
            {
                cReturn.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape && !g1.Visible)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 passes the trimmed invoice_printer setting to RawPrinterHelper.open_drawer.
                RawPrinterHelper.open_drawer(Properties.Settings.Default["invoice_printer"].ToString().Trim());
            }
        }

        private void DocNo_EditValueChanged(object sender, EventArgs e)
        {
            // Only a document number of "0" triggers generation. Payment type 5 uses the PO
            // counter and every other type uses PI. Each counter gets the same branch-scoped
            // override as btnImportData_ItemClick.
            if (DocNo.Text.Trim() == "0")
            {
                if (int.Parse(payment_type.EditValue.ToString()) == 5)
                {
                    //po
                    DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('PO')", null, true);
                    if (int.TryParse(b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {

                            string generateinvoicenumber = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'PO'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                            DocNo.Text = DB.ExScalar(generateinvoicenumber, new List<SqlParameter>
                        {
                            new SqlParameter("@branch", b2)
                        }, true);
                        }
                    }
                }
                else
                {
                    DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('PI')", null, true);
                    if (int.TryParse(b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {

                            string generateinvoicenumber = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'PI'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                            DocNo.Text = DB.ExScalar(generateinvoicenumber, new List<SqlParameter>
                        {
                            new SqlParameter("@branch", b2)
                        }, true);
                        }
                    }
                }
            }
        }

        private void exchange_rate_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the key changes the text. Backspace on more than 2 characters
            // therefore leaves at least 2, and the list is refreshed.
            if (e.KeyChar == (char)Keys.Back)
            {
                if (cBarcode.Text.Length > 2)
                {
                    fillBarcode();
                }
                else
                {
                    // The text is saved and restored around clearing the data source, so the typed
                    // characters are kept.
                    var val = cBarcode.Text;
                    cBarcode.Properties.DataSource = null;
                    cBarcode.Text = val;
                }
            }
            else
            if (cBarcode.Text.Length > 0)
            {
                fillBarcode();
            }
            else
            {
                cBarcode.Properties.DataSource = null;
            }
        }

        private void sc1_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Positions within 10 pixels of the width are not saved. With a width of 1000, 995 is
            // skipped and 990 is stored, so the collapsed state set by simpleButton5_Click_1 is
            // never kept.
            if (sc1.SplitterPosition <= sc1.Width - 10)
            {
                DB.ExNonQuery("UPDATE Users SET vLine=@vLine WHERE ID=@ID ", new List<SqlParameter>
                    {
                        new SqlParameter("@vLine",sc1.SplitterPosition),
                        new SqlParameter("@ID", SYS.UserID)
                    }, false, true);

                // The cached setting row is updated as well, so restoring from
                // simpleButton5_Click_1 uses the new value without reloading.
                SYS.User_Setting.Rows[0]["vLine"] = sc1.SplitterPosition;

            }
        }

        private void sc2_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Zero is the collapsed state set by simpleButton3_Click_1, so it is not stored.
            if (sc2.SplitterPosition != 0)
            {
                DB.ExNonQuery("UPDATE Users SET hLine=@hLine WHERE ID=@ID ", new List<SqlParameter>
                    {
                        new SqlParameter("@hLine",sc2.SplitterPosition),
                        new SqlParameter("@ID", SYS.UserID)
                    }, false, true);

                SYS.User_Setting.Rows[0]["hLine"] = sc2.SplitterPosition;

            }
        }

        private void IncludeTax_Toggled(object sender, EventArgs e)
        {
            // Switching tax inclusion recalculates the invoice totals through CalcTotal.
            CalcTotal();
        }
    }
}
