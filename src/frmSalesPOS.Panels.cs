/*
 * Runs the interactive parts of the point-of-sale sales screen: editing invoice lines in the GV2
 * grid, the payment panel g1, the line-edit panel g2, price-level selection, customer and currency
 * changes, and layout toggles. Clicking a line's product name copies its values into the g2
 * editors; cSaveEdit_Click writes them back to the focused row. While g1 or g2 is visible, the
 * product area sc1 and p2 are disabled. Most handlers read shared form state (Mode, FixedPrice,
 * CustomerPrice, calQty) and settings rows in SYS.User_Setting and SYS.Sys_Setting.
 */
using DevExpress.Data.Helpers;
using DevExpress.Utils.Zip;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmSalesPOS : DevExpress.XtraEditors.XtraForm
    {
        private void cCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GV2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, so clicks on them are ignored; Mode 0 also makes
            // the grid read-only here.
            if (e.RowHandle < 0 || Mode == 0)
                return;

            if (e.Column.FieldName == "Del")
            {
                this.GV2.DeleteRow(e.RowHandle);
                // Deleting leaves gaps in the pn2 numbering, so every remaining row is renumbered:
                // with four rows and the second deleted, the three left read "1)", "2)", "3)".
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    this.GV2.SetRowCellValue(i, GV2.Columns["pn2"], (i + 1).ToString() + ")");
                }
            }

            if (e.Column.FieldName == "product_name")
            {
                // Loads the focused line into the g2 edit panel; only quantity, price, discount
                // and note are written back by cSaveEdit_Click, so Balance and price_cost are
                // display-only.
                lblProductName.Text = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_name").ToString();

                cBalance.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "Balance");
                price_cost.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "price_cost");
                product_quantity.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity");
                produc_disca.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "produc_disca");
                pnote.Text = GV2.GetRowCellValue(GV2.FocusedRowHandle, "pnote").ToString();
                product_price.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price");

                g2.Visible = true;
            }

            // Focus returns to the barcode box after every click so the next scan goes straight
            // in.
            cBarcode.Focus();
        }

        private void cPay_Click(object sender, EventArgs e)
        {
            // Only the date part is compared, so any time on today's date is accepted; a later
            // date shows a warning and leaves the payment panel closed.
            if (trx_date.DateTime.Date > DateTime.Today)
            {
                MessageBox.Show("لا يمكن اختيار تاريخ الفاتورة أكبر من تاريخ اليوم", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                trx_date.Focus();
                return;
            }
            this.g1.Visible = true;
            // Refills the note editor's suggestions from existing inventory rows whose trx_type_id
            // is 3 or 6 before the panel is used.
            DB.FillOnValue("note", "tbl_inventory", ref note, "trx_type_id IN (3,6)", false);
            paid_amount.Focus();

        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.g1.Visible = false;

        }

        private void cNet_EditValueChanged(object sender, EventArgs e)
        {
            // Remaining equals net minus paid: net 150 and paid 100 give 50, while paid 120 on net
            // 100 gives -20, which AddToBalance then treats as an overpayment.
            remaining_amount.EditValue = double.Parse(net.EditValue.ToString()) - double.Parse(paid_amount.EditValue.ToString());
            AddToBalance();
        }
        private void AddToBalance()
        {
            // When the user setting add_balance_from_POS is off, the layout and checkbox are left
            // as they are.
            if (!bool.Parse(SYS.User_Setting.Rows[0]["add_balance_from_POS"].ToString()))
                return;
            gpaid.Width = 371;
            // The checkbox to move the excess to the customer's balance appears only for a
            // negative remainder with a customer chosen; it is always reset to unchecked so a
            // stale choice cannot carry over.
            if (double.Parse(remaining_amount.EditValue.ToString()) < 0 && customerid.EditValue != null)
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
            // Zero counts as settled and is shown green; only an amount still owed (above zero)
            // turns red.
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


        }

        private void g1_VisibleChanged(object sender, EventArgs e)
        {
            // While the payment panel is open, the product splitter and p2 are disabled so lines
            // cannot change under the payment.
            sc1.Enabled = !g1.Visible;
            p2.Enabled = !g1.Visible;
        }

        private async void V3_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            if (e.Item.RowHandle > -1)
            {
                // Loads the products of the clicked group tile by its grouping_id.
                await FillGV(int.Parse(V3.GetRowCellValue(e.Item.RowHandle, "grouping_id").ToString()));
            }
        }




        private void GV2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }


        private void GV2_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // A null column means the empty header area beyond the last column, which keeps
            // default drawing.
            if (e.Column == null)
                return;

            // Draws a one-pixel SlateGray rule along the bottom of the header and the caption;
            // setting Handled suppresses the grid's own header painting.
            e.Cache.DrawLine(0, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height, Color.SlateGray, 1);
            e.Appearance.DrawString(e.Cache, e.Column.Caption, e.Bounds);
            e.Handled = true;
        }

        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            // Hiding G3 collapses the splitter to 0; showing it restores the position saved in the
            // user setting hLine.
            if (this.G3.Visible)
            {
                this.G3.Visible = false;
                sc2.SplitterPosition = 0;
            }
            else
            {
                this.G3.Visible = true;
                sc2.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["hLine"].ToString());
            }
        }

        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            if (this.sc2.Visible)
            {
                this.sc2.Visible = false;
                // Pushing sc1's splitter to its full width gives the whole area to the first panel
                // while sc2 is hidden; vLine restores it.
                sc1.SplitterPosition = sc1.Width;
            }
            else
            {
                this.sc2.Visible = true;
                sc1.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["vLine"].ToString());
            }
        }
        private void V3_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // Each tile takes its back colour from the colour name stored in the Color column of
            // its row.
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(V3.GetRowCellValue(e.RowHandle, "Color").ToString());
        }

        private void GV_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(GV.GetRowCellValue(e.RowHandle, "productbcolor").ToString());
        }

        private void cNewQty_EditValueChanged(object sender, EventArgs e)
        {
            CalculateTotalCost();
        }
        private void CalculateTotalCost()
        {
            // The quantity times the discounted unit price gives the line total: quantity 3, price
            // 10 and discount 2 give 24. It is skipped while calQty is set, and is written only
            // when it differs, so an unchanged total does not raise another change event.
            if (!calQty && decimal.Parse(cTotalPrice.EditValue.ToString()) != decimal.Parse(product_quantity.EditValue.ToString()) * (decimal.Parse(product_price.EditValue.ToString()) - decimal.Parse(produc_disca.EditValue.ToString())))
            {
                cTotalPrice.EditValue = decimal.Parse(product_quantity.EditValue.ToString()) * (decimal.Parse(product_price.EditValue.ToString()) - decimal.Parse(produc_disca.EditValue.ToString()));
            }
        }

        private void CalculateSellingPrice()
        {
            // calQty stays true for the whole back-calculation so CalculateTotalCost does not
            // overwrite the total that drove it.
            calQty = true;
            // Requiring price to differ from discount keeps the divisor non-zero; a total of 40
            // with price 10 and discount 2 gives quantity 5.
            if (decimal.Parse(product_price.EditValue.ToString()) != decimal.Parse(produc_disca.EditValue.ToString()) && decimal.Parse(cTotalPrice.EditValue.ToString()) != decimal.Parse(product_quantity.EditValue.ToString()) * (decimal.Parse(product_price.EditValue.ToString()) - decimal.Parse(produc_disca.EditValue.ToString())))
            {
                product_quantity.EditValue = decimal.Parse(cTotalPrice.EditValue.ToString()) / (decimal.Parse(product_price.EditValue.ToString()) - decimal.Parse(produc_disca.EditValue.ToString()));

            }
            calQty = false;
        }
        private void cReturnEdit_Click(object sender, EventArgs e)
        {
            g2.Visible = false;

        }

        private void g2_VisibleChanged(object sender, EventArgs e)
        {
            // Same locking as for g1: the product area stays disabled while a line is being
            // edited.
            sc1.Enabled = !g2.Visible;
            p2.Enabled = !g2.Visible;
        }

        private void cSaveEdit_Click(object sender, EventArgs e)
        {
            // Writes to FocusedRowHandle, so the row must not lose focus between opening g2 and
            // saving.
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "produc_disca", produc_disca.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "pnote", pnote.Text);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_quantity", product_quantity.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_price", product_price.EditValue);
            g2.Visible = false;

        }

        private void cTotalCost_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the line total recomputes the quantity only when the system setting
            // total_affect_qty is on; otherwise the total is left alone.
            if (bool.Parse(SYS.Sys_Setting.Rows[0]["total_affect_qty"].ToString()))
            {
                CalculateSellingPrice();
            }
        }

        private void discount_percent_EditValueChanged(object sender, EventArgs e)
        {

            // Discount amount equals total times percent over 100: total 200 at 15 percent gives
            // 30.
            discount.EditValue = decimal.Parse(total.EditValue.ToString()) * decimal.Parse(discount_percent.EditValue.ToString()) / 100;
        }



        private void btnMenu_Click(object sender, EventArgs e)
        {
            // In right-to-left layout the popup point's x is the button's x minus the form width
            // plus the button width; otherwise the button's own location is used, then converted
            // to screen coordinates.
            this.popupMenu1.ShowPopup(this.PointToScreen(SYS.RTL ? new Point((this.btnMenu.Location.X - this.Width) + this.btnMenu.Width, this.btnMenu.Location.Y) : this.btnMenu.Location));
        }
        private void payment_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only in Mode 1: cash (1) prefills paid with the net amount if display_amount_paid is
            // set, and 2 clears paid to 0; other types leave it unchanged.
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
            frmSalesBills f = new frmSalesBills();
            f.Show();
        }

        private void btnImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSalesQuotation f = new frmSalesQuotation();
            f.ShowDialog();
            // After the quotation dialog the number first comes from the database function
            // GetDoc('SI').
            DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('SI')");

            // When b2 parses to a positive number, the number is replaced by the highest DocNo
            // plus one among rows whose serial starts with 'SI', the branch and the year's last
            // two digits; with no match, ISNULL makes the result 1.
            if (int.TryParse(b2, out branchNo))
            {
                if (branchNo > 0)
                {
                    string qry = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'SI'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                    DocNo.Text = DB.ExScalar(qry, new List<SqlParameter> { new SqlParameter("@branch", b2) });
                }
            }

        }

        private void lblSalePrice1_Click(object sender, EventArgs e)
        {
            // The chosen price label turns red and the others go back to Color.Empty, marking
            // which of the three stored prices is in product_price.
            lblSalePrice1.ForeColor = Color.Red;
            lblSalePrice2.ForeColor = Color.Empty;
            lblSalePrice3.ForeColor = Color.Empty;
            product_price.EditValue = this.GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price1");
        }

        private void lblSalePrice2_Click(object sender, EventArgs e)
        {
            lblSalePrice1.ForeColor = Color.Empty;
            lblSalePrice2.ForeColor = Color.Red;
            lblSalePrice3.ForeColor = Color.Empty;

            product_price.EditValue = this.GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price2");


        }

        private void lblSalePrice3_Click(object sender, EventArgs e)
        {
            lblSalePrice1.ForeColor = Color.Empty;
            lblSalePrice2.ForeColor = Color.Empty;
            lblSalePrice3.ForeColor = Color.Red;

            product_price.EditValue = this.GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price3");
        }
        private void ProductDiscountPR_EditValueChanged(object sender, EventArgs e)
        {
            // The percentage becomes a per-unit discount amount: price 80 at 25 percent gives 20.
            produc_disca.EditValue = decimal.Parse(product_price.EditValue.ToString()) * decimal.Parse(ProductDiscountPR.EditValue.ToString()) / 100;
        }

        private void btnCalculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process p = Process.Start("calc.exe");
        }

        private void FixSellingPrice1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FixedPrice records the price level chosen from the menu; the title is rebuilt to
            // show it with the store and branch name.
            FixedPrice = 1;
            cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 1") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;
        }

        private void FixSellingPrice2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FixedPrice = 2;
            cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 2") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;
        }

        private void FixSellingPrice3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FixedPrice = 3;
            cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 3") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;

        }

        private void CustomerBalanceInquiry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmGetCustomerBalance f = new frmGetCustomerBalance();
            f.ShowDialog();
        }

        private void ClearProductsList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Empties every row of DT7.
            DT7.Clear();
        }

        private void pShowCustomer_VisibleChanged(object sender, EventArgs e)
        {
            if (pShowCustomer.Visible)
            {
                // The button icon follows the customer panel's visibility, whichever way it was
                // toggled.
                cShowCustomer.ImageOptions.Image = Properties.Resources.contact2;
            }
            else
            {
                cShowCustomer.ImageOptions.Image = Properties.Resources.contact;

            }
        }

        private void cShowCustomer_Click(object sender, EventArgs e)
        {
            pShowCustomer.Visible = !pShowCustomer.Visible;
        }

        private void cFocusBarcode_Click(object sender, EventArgs e)
        {
            this.cBarcode.Focus();
        }

        private void cCustomer2_EditValueChanged(object sender, EventArgs e)
        {
            // Changes are ignored while the customer panel is hidden, so customerid is only
            // mirrored from cCustomer2 when that panel is shown.
            if (!pShowCustomer.Visible)
                return;
            customerid.EditValue = cCustomer2.EditValue;
            if (cCustomer2.EditValue != null)
            {
                // The customer's customerprice picks the title: 1 to 3 are the sale price levels
                // and 4 is last selling price.
                CustomerPrice = int.Parse(DB.ExScalar("SELECT customerprice FROM tbl_customers_mst WHERE customerid=@customerid", new List<SqlParameter> { new SqlParameter("@customerid", cCustomer2.EditValue) }).ToString());
                if (CustomerPrice == 1)
                {
                    cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 1") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;
                }
                else if (CustomerPrice == 2)
                {
                    cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 2") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;
                }
                else if (CustomerPrice == 3)
                {
                    cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 3") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;
                }
                else if (CustomerPrice == 4)
                {
                    cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Last selling price") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;

                }
                else
                {
                    // Any other level is reset to 0 and the title falls back to the menu-chosen
                    // FixedPrice.
                    CustomerPrice = 0;
                    ScreenTitle();
                }
            }
            else
            {
                CustomerPrice = 0;
                ScreenTitle();
            }
        }
        private void ScreenTitle()
        {
            // Only FixedPrice 1 to 3 change the title; any other value leaves the current title
            // text in place.
            if (FixedPrice == 1)
            {
                cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 1") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;

            }
            else if (FixedPrice == 2)
            {
                cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 2") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;

            }
            else if (FixedPrice == 3)
            {
                cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 3") + SYS.Sys_Setting.Rows[0]["store_name"] + " - " + DB.Branch_Name;
            }
        }

        private void salesm_Click(object sender, EventArgs e)
        {
            // The loop returns on the first open ScreenManager, so an existing window is reused
            // and brought forward; a new one is made only when none is open.
            foreach (ScreenManager of in Application.OpenForms.OfType<ScreenManager>())
            {
                of.Show();
                of.BringToFront();
                return;
            }
            ScreenManager ff = new ScreenManager();
            ff.Show();
        }

        private void warehouse_id_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the product tiles makes sure products listed for the previous warehouse are
            // not shown for the new one.
            GC.DataSource = null;
        }

        private void fillBarcode()
        {
            // In advanced search the list is loaded for any text; both modes need a warehouse.
            if (advsearch)
            {
                if (warehouse_id.EditValue != null)
                {
                    // With show_qty_sales_search on, each entry shows unit, name and warehouse
                    // balance formatted as '##.###', and true is passed to include the balance;
                    // otherwise only unit and name.
                    if (bool.Parse(SYS.Sys_Setting.Rows[0]["show_qty_sales_search"].ToString()))
                    {
                        DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name,' (',FORMAT(BL.Balance,'##.###'),')')", ref cBarcode, true, int.Parse(warehouse_id.EditValue.ToString()), cBarcode.Text);
                    }
                    else
                    {
                        DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name)", ref cBarcode, false, int.Parse(warehouse_id.EditValue.ToString()), cBarcode.Text);
                    }
                }
            }
            else
            {
                // Outside advanced search, text that parses as a long, such as 12345, loads no
                // search list.
                if (warehouse_id.EditValue != null && !long.TryParse(cBarcode.Text, out _))
                {
                    if (bool.Parse(SYS.Sys_Setting.Rows[0]["show_qty_sales_search"].ToString()))
                    {
                        DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name,' (',FORMAT(BL.Balance,'##.###'),')')", ref cBarcode, true, int.Parse(warehouse_id.EditValue.ToString()), cBarcode.Text);
                    }
                    else
                    {
                        DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name)", ref cBarcode, false, int.Parse(warehouse_id.EditValue.ToString()), cBarcode.Text);
                    }
                }
            }
        }

        private void currency_id_EditValueChanged(object sender, EventArgs e)
        {
            if (currency_id.EditValue != null)
            {
                // The system's base currency always has rate 1, and its rate editors are hidden.
                if (currency_id.EditValue.ToString() == SYS.Sys_Setting.Rows[0]["currency_id"].ToString())
                {
                    exchange_rate.EditValue = 1;
                    exchange_rate.Visible = false;
                    change_rate.Visible = false;
                }
                else
                {
                    exchange_rate.EditValue = DB.ExScalar("SELECT exchange_rate FROM tbl_currencies WHERE ID=@id", new List<SqlParameter> { new SqlParameter("@id", currency_id.EditValue) });
                    exchange_rate.Visible = true;
                    change_rate.Visible = true;
                }
                // Each line price is rescaled by old rate over new rate: price 100 going from rate
                // 1 to rate 4 becomes 25, and switching back from 4 to 1 gives 100 again.
                if (exchange_rate.Value > 0)
                {
                    for (int i = 0; i < this.GV2.RowCount; i++)
                    {
                        decimal wPrice = decimal.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) / exchange_rate.Value * decimal.Parse(exchange_rate.OldEditValue.ToString());
                        GV2.SetRowCellValue(i, GV2.Columns["product_price"], decimal.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) / exchange_rate.Value * decimal.Parse(exchange_rate.OldEditValue.ToString()));
                    }
                }
            }
        }

        private void customerid_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so no previous customer's balance stays on screen when the customer is
            // removed.
            CustomerBalance.Text = "";
            if (customerid.EditValue != null)
            {
                CustomerBalance.Text = DB.ExScalar("SELECT DBO.GetCustomerBalanceStr(@customerid,@upon,@for)", new List<SqlParameter>
                {
                    new SqlParameter("@customerid", customerid.EditValue),
                    new SqlParameter("@upon", SYS.Translate("Upon him")),
                    new SqlParameter("@for", SYS.Translate("For him"))
                });
            }
            // Rechecked because the overpayment checkbox also depends on a customer being
            // selected.
            AddToBalance();
        }

        private void cAddNewCustomer_Click(object sender, EventArgs e)
        {
            frmNewCustomer f = new frmNewCustomer();
            // -1 marks that no customer was created; a positive NewValue after the dialog is the
            // new customer's id.
            f.NewValue = -1;
            f.ShowDialog();
            if (f.NewValue > 0)
            {
                // Both customer lookups are reloaded before selecting, so the new id exists in
                // their lists; setting cCustomer2 then runs its change handler.
                DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref cCustomer2, "deleted=0");
                DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref customerid, "deleted=0");
                cCustomer2.EditValue = f.NewValue;
            }
        }

        private void AddQty_Tick(object sender, EventArgs e)
        {
            // While plinks is below 5, each tick flips colored and redraws the focused row's
            // quantity cell; the tick that finds it at 5 or more redraws once more, stops the
            // timer and sets plinks to -1.
            if (plinks < 5)
            {
                RefreshRowCell(GV2.FocusedRowHandle);
                colored = !colored;
                plinks++;
            }
            else
            {
                RefreshRowCell(GV2.FocusedRowHandle);
                AddQty.Stop();
                plinks = -1;
            }
        }
        private void RefreshRowCell(int row)
        {
            // Redraws only the quantity cell of the given row rather than the whole grid.
            GV2.RefreshRowCell(row, GV2.Columns["product_quantity"]);
        }
    }
}
