/*
 * Event handlers for a sales-return point-of-sale screen: a grid of return lines (GV2), an edit
 * panel (g2) for one line, a payment panel (g1), and customer, currency, barcode and
 * document-number inputs. Clicking a line's name or price copies the focused row into g2, and
 * saving writes those values back to the same focused row. While g1 or g2 is visible, sc1 and p2
 * are disabled. FixedPrice (set from the menu) and CustomerPrice (read from the selected customer)
 * choose the price tier shown in cTitle. Keyboard shortcuts on the form step quantities and open,
 * confirm or cancel payment.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using EvsaNex.Properties;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq; 
using System.Windows.Forms;


namespace EvsaNex
{
    public partial class frmSalesReturnPOS : DevExpress.XtraEditors.XtraForm
    {


        private void GV2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {

            // Negative row handles are DevExpress group or service rows and carry no line data, so
            // they are ignored, as is every click while Mode is 0.
            if (e.RowHandle < 0 || Mode == 0) return;
            // A click in the Del column removes the line at once, with no confirmation, and stops
            // there so the edit panel is not opened for a row that no longer exists.
            if (e.Column.FieldName == "Del")
            {
                GV2.DeleteRow(e.RowHandle);
                return;
            }

            // The panel reads from the focused row rather than e.RowHandle; cSaveEdit_Click writes
            // back to the focused row, so both ends refer to the same line.
            if (e.Column.FieldName == "product_name" || e.Column.FieldName == "product_price")
            {

                lblProductName.Text = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_name").ToString();
                cBalance.EditValue = (object)GV2.GetRowCellValue(GV2.FocusedRowHandle, "Balance");
                product_quantity.EditValue = (object)GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity");
                produc_disca.EditValue = (object)GV2.GetRowCellValue(GV2.FocusedRowHandle, "produc_disca");
                pnote.Text = GV2.GetRowCellValue(GV2.FocusedRowHandle, "pnote").ToString();
                product_price.EditValue = (object)GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price");
                g2.Visible = true;

            }


        }


        private void cPay_Click(object sender, EventArgs e)
        {
            g1.Visible = true;

            paid_amount.Focus();
        }


        private void cReturn_Click(object sender, EventArgs e)
        {
            g1.Visible = false;

        }

        private void cNet_EditValueChanged(object sender, EventArgs e)
        {

            // Remaining is net minus paid, parsed as doubles: net 150 with paid 100 gives 50, and
            // paid 170 gives -20.
            remaining_amount.EditValue = (object)(double.Parse(net.EditValue.ToString()) - double.Parse(paid_amount.EditValue.ToString()));

        }

        private void cRest_EditValueChanged(object sender, EventArgs e)
        {
            // A positive remaining amount is still owed and shows red; zero or a negative value
            // (overpayment) shows green.
            if (double.Parse(remaining_amount.EditValue.ToString()) > 0.0)
            {
                remaining_amount.ForeColor = Color.Red;
                return;
            }
            remaining_amount.ForeColor = Color.Green;
        }

        private void cPaid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the paid field saves directly, so a cashier can type the amount and confirm
            // without leaving the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                cSave.PerformClick();

            }
        }

        private void g1_VisibleChanged(object sender, EventArgs e)
        {
            // The payment panel is modal in effect: the main split container and p2 stay disabled
            // for as long as g1 is shown.
            sc1.Enabled = !g1.Visible;
            p2.Enabled = !g1.Visible;
        }

        private async void V3_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            if (e.Item.RowHandle > -1)
            {
                // The tapped group tile supplies its grouping_id, and FillGV loads that group's
                // products; clicks on non-data tiles (negative handles) do nothing.
                await this.FillGV(int.Parse(this.V3.GetRowCellValue(e.Item.RowHandle, "grouping_id").ToString()));

            }
        }

        private void GV2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        private void GV2_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            // A 1-pixel slate-gray line is drawn along the header's bottom edge, then the caption;
            // Handled = true suppresses the default header painting, so only these two elements
            // appear.
            e.Cache.DrawLine(0, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height, Color.SlateGray, 1);
            e.Appearance.DrawString(e.Cache, e.Column.Caption, e.Bounds);
            e.Handled = true;
        }

        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            // Hiding G3 collapses sc2's splitter to 0 so the freed space goes to the other pane;
            // showing it reopens the splitter at 120.
            if (G3.Visible == true)
            {
                G3.Visible = false;
                sc2.SplitterPosition = 0;
            }
            else
            {
                G3.Visible = true;
                sc2.SplitterPosition = 120;
            }
        }

        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            // Hiding sc2 moves sc1's splitter to the full width so the remaining pane fills the
            // form; showing it restores the splitter at 500.
            if (sc2.Visible == true)
            {
                sc2.Visible = false;
                sc1.SplitterPosition = sc1.Width;
            }
            else
            {
                sc2.Visible = true;
                sc1.SplitterPosition = 500;
            }
        }

        private void V3_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // The tile's background comes from the colour name stored in the group row's Color
            // column.
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(this.V3.GetRowCellValue(e.RowHandle, "Color").ToString());
        }


        private void GV_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // Product tiles are coloured the same way, from the productbcolor column.
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(this.GV.GetRowCellValue(e.RowHandle, "productbcolor").ToString());
        }




        private void cNewQty_EditValueChanged(object sender, EventArgs e)
        {
            // A quantity change recomputes the line total from quantity, price and discount.
            this.CalculateTotalCost();
        }
        
        /// <summary>
        /// Total = quantity × (price − discount). For example, qty 3, price 10 and discount 2 give
        /// 24. The value is written only when it differs, because writing it raises
        /// cTotalCost_EditValueChanged, which calls CalculateSellingPrice, which writes the price
        /// back.
        /// </summary>
        private void CalculateTotalCost()
        {
            if (decimal.Parse(this.cTotalPrice.EditValue.ToString()) != decimal.Parse(this.product_quantity.EditValue.ToString()) * (decimal.Parse(this.product_price.EditValue.ToString()) - decimal.Parse(this.produc_disca.EditValue.ToString())))
                this.cTotalPrice.EditValue = (object)(decimal.Parse(this.product_quantity.EditValue.ToString()) * (decimal.Parse(this.product_price.EditValue.ToString()) - decimal.Parse(this.produc_disca.EditValue.ToString())));

        }

        /// <summary>
        /// This is the inverse of CalculateTotalCost: price = total ÷ quantity + discount. Tracing
        /// total 24, qty 3 and discount 2: the guard compares 24 with 3 × 10 = 30, so the price is
        /// recomputed as 24 ÷ 3 + 2 = 10, the same value, and the two handlers settle.
        /// </summary>
        private void CalculateSellingPrice()
        {
            if (decimal.Parse(this.cTotalPrice.EditValue.ToString()) != decimal.Parse(this.product_quantity.EditValue.ToString()) * decimal.Parse(this.product_price.EditValue.ToString()))
                this.product_price.EditValue = (object)(decimal.Parse(this.cTotalPrice.EditValue.ToString()) / decimal.Parse(this.product_quantity.EditValue.ToString()) + decimal.Parse(this.produc_disca.EditValue.ToString()));
        }

        private void cReturnEdit_Click(object sender, EventArgs e)
        {
            // Closing the edit panel without saving leaves the grid row unchanged.
            this.g2.Visible = false;
        }

        private void g2_VisibleChanged(object sender, EventArgs e)
        {
            // This mirrors g1_VisibleChanged, so the line being edited cannot lose focus to other
            // controls while g2 is open.
            this.sc1.Enabled = !this.g2.Visible;
            this.p2.Enabled = !this.g2.Visible;
        }

        /// <summary>
        /// Only discount, note, quantity and price are written back; the balance and product name
        /// in the panel are display-only.
        /// </summary>
        private void cSaveEdit_Click(object sender, EventArgs e)
        {
            this.GV2.SetRowCellValue(GV2.FocusedRowHandle, "produc_disca", (object)this.produc_disca.EditValue);
            this.GV2.SetRowCellValue(GV2.FocusedRowHandle, "pnote", (object)this.pnote.Text);
            this.GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_quantity", (object)this.product_quantity.EditValue);
            this.GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_price", (object)this.product_price.EditValue);
            this.g2.Visible = false;

        }

        private void cTotalCost_EditValueChanged(object sender, EventArgs e)
        {
            this.CalculateSellingPrice();
        }

        private void discount_percent_EditValueChanged(object sender, EventArgs e)
        {
            // The discount amount is total × percent ÷ 100: a total of 200 at 5 percent gives 10.
            this.discount.EditValue = (object)(decimal.Parse(this.total.EditValue.ToString()) * decimal.Parse(this.discount_percent.EditValue.ToString()) / new decimal(100));
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // In right-to-left layout the X position is shifted back by the form width and forward
            // by the button width, so the popup lines up with the mirrored button; otherwise the
            // button's own location is used.
            this.popupMenu1.ShowPopup(this.PointToScreen(SYS.RTL ? new Point(btnMenu.Location.X - this.Width + this.btnMenu.Width, btnMenu.Location.Y) : btnMenu.Location));

        }

        private void payment_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Payment type index 1 starts paid at 0, so the whole net stays remaining; any other
            // type fills paid with the full net.
            if (this.payment_type.SelectedIndex == 1)
                this.paid_amount.EditValue = (object)0.0;
            else
                this.paid_amount.EditValue = this.net.EditValue;
        }

        private void btnAddNewProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmNewProduct f = new frmNewProduct();
            f.ShowDialog();
        }

        private void btnShowBills_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSalesReturnBills frm = new frmSalesReturnBills();
            frm.Show();
        }

        private void btnImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSalesQuotation frm = new frmSalesQuotation();
            frm.Show();
        }

        private void lblSalePrice1_Click(object sender, EventArgs e)
        {
            // The chosen tier's label turns red, and the others are set to Color.Empty so they
            // fall back to their default colour. The price comes from the row's product_price1
            // column.
            this.lblSalePrice1.ForeColor = Color.Red;
            this.lblSalePrice2.ForeColor = new Color();
            this.lblSalePrice3.ForeColor = new Color();
            this.product_price.EditValue = (object)GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price1");
        }

        private void lblSalePrice2_Click(object sender, EventArgs e)
        {
            this.lblSalePrice1.ForeColor = new Color();
            this.lblSalePrice2.ForeColor = Color.Red;
            this.lblSalePrice3.ForeColor = new Color();
            // Same as tier 1, using product_price2.
            this.product_price.EditValue = (object)GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price2");
        }

        private void lblSalePrice3_Click(object sender, EventArgs e)
        {
            this.lblSalePrice1.ForeColor = new Color();
            this.lblSalePrice2.ForeColor = new Color();
            this.lblSalePrice3.ForeColor = Color.Red;
            // Same as tier 1, using product_price3.
            this.product_price.EditValue = (object)GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price3");
        }

        private void ProductDiscountPR_EditValueChanged(object sender, EventArgs e)
        {

            // The discount amount uses the price stored in the grid row, not the edit panel's
            // price box, so an unsaved price edit is not reflected: a row price of 40 at 10
            // percent gives 4.
            this.produc_disca.EditValue = (object)(decimal.Parse(this.GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price").ToString()) * decimal.Parse(this.ProductDiscountPR.EditValue.ToString()) / new decimal(100)); ;


        }

        private void btnCalculator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Launches the system calculator as a separate process.
            System.Diagnostics.Process.Start("calc.exe");

        }

        private void FixSellingPrice1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FixedPrice is the fallback tier that ScreenTitle uses when the selected customer has
            // no tier of its own.
            this.FixedPrice = 1;
            this.cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 1");
        }

        private void FixSellingPrice2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as tier 1, with tier 2.
            this.FixedPrice = 2;
            this.cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 2");
        }

        private void FixSellingPrice3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as tier 1, with tier 3.
            this.FixedPrice = 3;
            this.cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 3");
        }

        private void CustomerBalanceInquiry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmGetCustomerBalance f = new frmGetCustomerBalance();
            f.ShowDialog();
        }

        private void ClearProductsList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DT7.Clear();
        }

        private void pShowCustomer_VisibleChanged(object sender, EventArgs e)
        {
            // The button icon reflects whether the customer panel is open.
            if (pShowCustomer.Visible)
            {
                cShowCustomer.ImageOptions.Image = Resources.contact2;
            }
            else
            {
                cShowCustomer.ImageOptions.Image = Resources.contact;
            }
        }

        private void cShowCustomer_Click(object sender, EventArgs e)
        {
            pShowCustomer.Visible = !pShowCustomer.Visible;
        }

        private void cFocusBarcode_Click(object sender, EventArgs e)
        {
            cBarcode.Focus();
        }

        private void cCustomer2_EditValueChanged(object sender, EventArgs e)
        {
            // The customer selection only takes effect while the customer panel is shown. Copying
            // it into customerid raises customerid_EditValueChanged, which refreshes the balance
            // text.
            if (pShowCustomer.Visible)
            {
                customerid.EditValue = cCustomer2.EditValue;
                if (cCustomer2.EditValue != null)
                {
                    List<SqlParameter> customerParameters = new List<SqlParameter>
                    {
                        new SqlParameter("@customerid", cCustomer2.EditValue)
                    };
                    // The customer's customerprice column picks the tier. Values 1 to 4 set the
                    // title directly; any other value resets CustomerPrice to 0 and defers to
                    // FixedPrice.
                    CustomerPrice = int.Parse(DB.ExScalar("SELECT customerprice FROM tbl_customers_mst WHERE customerid=@customerid", customerParameters, true).ToString());
                    if (CustomerPrice == 1)
                    {
                        cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 1");
                    }
                    else if (CustomerPrice == 2)
                    {
                        cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 2");
                    }
                    else if (CustomerPrice == 3)
                    {
                        cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 3");
                    }
                    else if (CustomerPrice == 4)
                    {
                        cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Last selling price");
                    }
                    else
                    {
                        CustomerPrice = 0;
                        ScreenTitle();
                    }


                }
                else
                {
                    // Clearing the customer also drops back to the fixed tier.
                    CustomerPrice = 0;
                    ScreenTitle();
                }
            }
        }

        /// <summary>
        /// Only FixedPrice values 1 to 3 change the title; any other value leaves the current title
        /// as it is.
        /// </summary>
        private void ScreenTitle()
        {
            if (FixedPrice == 1)
            {
                cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 1");
            }
            else if (FixedPrice == 2)
            {
                cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 2");
            }
            else if (FixedPrice == 3)
            {
                cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Translate("Sale price 3");
            }
        }

        private void salesm_Click(object sender, EventArgs e)
        {
            // The loop returns on the first open ScreenManager, so an existing window is reused
            // and brought forward instead of a second one being created.
            foreach (ScreenManager frm in Application.OpenForms.OfType<ScreenManager>())
            {
                frm.Show();
                frm.BringToFront();
                return;
            }
            ScreenManager frmScreenManager = new ScreenManager();
            frmScreenManager.Show();
        }

        private void warehouse_id_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the warehouse drops the loaded product tiles, so the products must be
            // loaded again for the new warehouse.
            this.GC.DataSource = (object)null;
        }

        private void fillBarcode()
        {

            // Suggestions are loaded only when a warehouse is chosen and the text does not parse
            // as a whole number; numeric text is treated as a scanned barcode and skips the list.
            // The show_qty_sales_search setting decides whether each entry also shows the
            // warehouse balance.
            if (this.warehouse_id.EditValue != null && !long.TryParse(cBarcode.Text, out long v6))
            {
                if (bool.Parse(SYS.Sys_Setting.Rows[0]["show_qty_sales_search"].ToString()))
                    DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name,' (',FORMAT(BL.Balance,'##.###'),')')", ref this.cBarcode, true, int.Parse(this.warehouse_id.EditValue.ToString()), cBarcode.Text);
                else
                    DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name)", ref this.cBarcode, false, int.Parse(this.warehouse_id.EditValue.ToString()), cBarcode.Text);
            }


        }

        private void currency_id_EditValueChanged(object sender, EventArgs e)
        {

            if (this.currency_id.EditValue != null)
            {

                // The base currency from settings has a fixed rate of 1, and the rate box and
                // change button are hidden. Any other currency loads its rate from tbl_currencies
                // and shows both controls.
                if (this.currency_id.EditValue.ToString() == SYS.Sys_Setting.Rows[0]["currency_id"].ToString())
                {

                    this.exchange_rate.EditValue = (object)1;
                    this.exchange_rate.Visible = false;
                    this.change_rate.Visible = false;
                }
                else
                {
                    List<SqlParameter> currencyParameters = new List<SqlParameter>
                    {
                        new SqlParameter("@id", this.currency_id.EditValue)
                    };
                    this.exchange_rate.EditValue = (object)DB.ExScalar("SELECT exchange_rate FROM tbl_currencies WHERE ID=@id", currencyParameters, true);
                    this.exchange_rate.Visible = true;
                    this.change_rate.Visible = true;
                }
                if (exchange_rate.Value > 0)
                {

                    // Each line price is rescaled as price ÷ new rate × previous rate
                    // (OldEditValue). Moving from rate 1 to rate 4 turns a price of 100 into 25.
                    for (int i = 0; i < this.GV2.RowCount; ++i)
                        this.GV2.SetRowCellValue(i, this.GV2.Columns["product_price"], (object)(decimal.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) / exchange_rate.Value * decimal.Parse(exchange_rate.OldEditValue.ToString())));



                }
            }
        }

        private void customerid_EditValueChanged(object sender, EventArgs e)
        {

            // The text is cleared first so it stays blank when no customer is selected.
            CustomerBalance.Text = "";
            if (this.customerid.EditValue != null)
            {
                // The translated labels are passed to GetCustomerBalanceStr so the returned
                // balance string is worded in the user's language.
                List<SqlParameter> balanceParameters = new List<SqlParameter>
                {
                    new SqlParameter("@customerid", this.customerid.EditValue),
                    new SqlParameter("@upon", SYS.Translate("Upon him")),
                    new SqlParameter("@for", SYS.Translate("For him"))
                };
                CustomerBalance.Text = DB.ExScalar("SELECT DBO.GetCustomerBalanceStr(@customerid,@upon,@for)", balanceParameters, true);
            }

        }

        private void cAddNewCustomer_Click(object sender, EventArgs e)
        {
            frmNewCustomer frmNewCustomer = new frmNewCustomer();
            // -1 is the "nothing created" marker; after the dialog closes, a positive NewValue is
            // the new customer's id.
            frmNewCustomer.NewValue = -1;
            frmNewCustomer.ShowDialog();

            if (frmNewCustomer.NewValue > 0)
            {
                // Both customer lookups are refilled so the new customer appears in each before it
                // is selected. Selecting it in cCustomer2 then updates customerid, while the
                // customer panel is visible.
                DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref cCustomer2, "deleted=0");
                DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref customerid, "deleted=0");
                cCustomer2.EditValue = frmNewCustomer.NewValue;

            }
        }
        private void cBarcode_EditValueChanged(object sender, EventArgs e)
        {
            if (cBarcode.EditValue != "")
            {
                // A simulated Enter key is sent so the chosen barcode entry is processed by the
                // form's Enter handling, as if it had been typed and confirmed.
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }



        private void DocNo_EditValueChanged(object sender, EventArgs e)
        {
            // "0" marks a new document. GetDoc('SR') supplies the default number.
            if (this.DocNo.Text.Trim() == "0")
            {
                this.DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('SR')", null, true);

                // When b2 parses to a positive branch number, the default is replaced by the
                // highest DocNo + 1 among inventory rows whose serial begins with 'SR', the branch
                // and the last two digits of the current year; with no match, ISNULL yields 0 + 1
                // = 1. The six-character SUBSTRING matches this prefix only when b2 has two
                // characters.
                if (int.TryParse(b2, out branchNo) == true)
                {
                    if (branchNo > 0)
                    {
                        string strSQL = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'SR'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                        List<SqlParameter> parameters = new List<SqlParameter>
{
    new SqlParameter("@branch", b2)
};

                        this.DocNo.Text = DB.ExScalar(strSQL, parameters, true);
                    }
                }
            }
        }
        private void exchange_rate_EditValueChanged(object sender, EventArgs e)
        {



        }

        private void frmSalesReturnPOS_KeyDown(object sender, KeyEventArgs e)
        {
            // Plus adds 1 to the focused line's quantity, but only when the grid has focus and a
            // data row is focused.
            if (e.KeyCode == Keys.Oemplus && this.GV2.FocusedRowHandle >= 0 && this.GV2.IsFocusedView)
            {
                this.GV2.SetRowCellValue(this.GV2.FocusedRowHandle, this.GV2.Columns["product_quantity"], (object)(double.Parse(this.GV2.GetRowCellValue(this.GV2.FocusedRowHandle, "product_quantity").ToString()) + 1.0));
            }
            else if (e.KeyCode == Keys.OemMinus && GV2.FocusedRowHandle >= 0 && this.GV2.IsFocusedView)
            {
                // Minus stops at 1, so this key never takes a quantity below one.
                if (double.Parse(this.GV2.GetRowCellValue(this.GV2.FocusedRowHandle, "product_quantity").ToString()) > 1.0)
                    this.GV2.SetRowCellValue(this.GV2.FocusedRowHandle, this.GV2.Columns["product_quantity"], (object)(double.Parse(this.GV2.GetRowCellValue(this.GV2.FocusedRowHandle, "product_quantity").ToString()) - 1.0));
            }
            else if (e.KeyCode == Keys.F5 && this.g1.Visible == false)
            {

                // F5 opens payment when the payment panel is closed and saves when it is open;
                // Escape likewise cancels payment first and closes the form only when no payment
                // is in progress.
                this.cPay.PerformClick();

            }
            else if (e.KeyCode == Keys.F5 && this.g1.Visible == true)
            {

                this.cSave.PerformClick();

            }
            else if (e.KeyCode == Keys.Escape && this.g1.Visible == true)
            {

                this.cReturn.PerformClick();

            }
            else if (e.KeyCode == Keys.Escape && this.g1.Visible == false)
            {

                this.Close();

            }
            else if (e.KeyCode == Keys.F12)
            {

                // F12 opens the cash drawer attached to the printer named in the invoice_printer
                // setting.
                RawPrinterHelper.open_drawer(Settings.Default["invoice_printer"].ToString().Trim());

            }
        }

        private void cBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the key changes the text, so Text is still the previous value.
            // On Backspace, text longer than 2 characters refreshes the list. Shorter text drops
            // the list, and the text is put back because clearing the DataSource also clears it.
            if (e.KeyChar == (char)8)
            {
                if (this.cBarcode.Text.Length > 2)
                {
                    this.fillBarcode();
                }
                else
                {
                    string str = this.cBarcode.Text;
                    this.cBarcode.Properties.DataSource = (object)null;
                    this.cBarcode.Text = str;
                }
            }
            else if (this.cBarcode.Text.Length > 0)
                this.fillBarcode();
            else
                this.cBarcode.Properties.DataSource = (object)null;
        }

        private void change_rate_Click(object sender, EventArgs e)
        {
            // A currency must be chosen before its rate can be changed. A returned rate of 0 means
            // none was given, and the current rate is kept.
            if (string.IsNullOrEmpty(this.currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency", false);
            }
            else
            {
                frmChangeRate frmChangeRate = new frmChangeRate();
                frmChangeRate.fCurrency = this.currency_id.Text;
                frmChangeRate.ShowDialog();
                if (frmChangeRate.fRate != 0M)
                    this.exchange_rate.Value = frmChangeRate.fRate;
            }

        }

        private void cBarcode_BeforePopup(object sender, EventArgs e)
        {

            // The first lookup column holds the ID and is hidden from the popup while still
            // backing the value.
            if ((sender as LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as LookUpEdit).Properties.Columns[0].Visible = false; //ID
            }
        }

        private void frmSalesReturnPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SYS.SysClose skips the prompt; otherwise declining the question cancels the close.
            if (SYS.SysClose == false)
            {

                bool isclose = SYS.DesisionMsgBox("Do you want to close the window?", false, false);
                if (!isclose)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
