/*
 * Saves a purchase-return invoice and runs the form's panels. Save checks the header fields and
 * the cart, then either inserts a new invoice (Mode 1) or replaces a saved one (Mode 2). Each grid
 * row becomes one tbl_inventory row, and the invoice gets at most one supplier-balance entry and
 * one safe entry. Grid clicks open the g1 and g2 overlay panels, and sc1 and p2 are disabled while
 * either panel is visible. Layout buttons show or hide the group and product panels by moving
 * splitters, and the tile views color items from row values.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace EvsaNex
{
    public partial class frmPurchaseReturnPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns false at the first failed check, after showing its message, so the user sees one
        /// message per attempt. On success Mode 1 inserts and Mode 2 replaces. Any other Mode value
        /// writes nothing and still returns true.
        /// </summary>
        private bool Save()
        {
            bool result;
            if (string.IsNullOrEmpty(warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter the warehouse", false);
                result = false;
            }
            else if (currency_id.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                result = false;
            }
            else if (SaveSafe.SelectedIndex == -1)
            {
                SYS.ErrorMsgBox("Please choose return to the safe option", false);
                SaveSafe.Focus();
                result = false;
            }
            else if (exchange_rate.Value <= 0m)
            {
                SYS.ErrorMsgBox("Please enter exchange rate", false);
                result = false;
            }
            else if (trx_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter the invoice date", false);
                result = false;
            }
            else if (SaveSafe.SelectedIndex == 1 && supplierid.Text == "")
            {
                SYS.ErrorMsgBox("Must choose supplier for credit invoice", false);
                result = false;
            }
            else if (GV2.RowCount == 0)
            {
                SYS.ErrorMsgBox("Cannot save an empity invoice", false);
                result = false;
            }
            else
            {
                if (Mode == 1)
                {
                    // A numeric branch above zero switches to the branch serial format. Otherwise
                    // NewSerial keeps the value it held before Save and goes as-is to the first
                    // insert.
                    if (int.TryParse(b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {
                            // Builds 'PR' + branch + two-digit year + a six-digit counter, one
                            // past the highest counter among serials with the same six-character
                            // prefix. For example, branch '01' in a year ending 24 with
                            // 'PR0124000041' stored gives 'PR0124000042', and with none stored
                            // gives 'PR0124000001'. The prefix match takes six characters, so it
                            // lines up only for a two-character branch.
                            string query = "\r\nSELECT \r\n    'PR' + @branch + FORMAT(GETDATE(), 'yy') +\r\n    RIGHT('000000' + CAST(\r\n        ISNULL(\r\n            (SELECT MAX(CAST(SUBSTRING(serial, 7, 6) AS INT))\r\n             FROM tbl_inventory\r\n             WHERE LEFT(serial, 6) = 'PR' + @branch + FORMAT(GETDATE(), 'yy')\r\n            ), 0\r\n        ) + 1\r\n        AS VARCHAR(6)\r\n    ), 6)";
                            NewSerial = DB.ExScalar(query, new List<SqlParameter>
                {
                    new SqlParameter("@branch", b2)
                }, true);
                        }
                    }
                    // Each row's batch returns the serial it used, and that value is passed to the
                    // next row, so all rows share one serial. If the first row replaces it through
                    // DBO.GetSerial('PR'), later rows reuse that result.
                    for (int i = 0; i < GV2.RowCount; i++)
                    {
                        // Total and net on every row receive the whole invoice's net, not a
                        // per-row amount. The supplier-balance entry (payment type 2 with a
                        // supplier) and the safe entry (payment type 1 with a positive paid
                        // amount) are guarded by @i=0, so each is written once, with the first
                        // row. paid_amount is the full net when SelectedIndex is 0 and 0
                        // otherwise; remaining_amount is the reverse. A null supplier is sent as
                        // 0, which skips the supplier-balance insert.
                        NewSerial = DB.ExScalar("IF @NewSerial='0000000000' BEGIN SELECT @NewSerial = DBO.GetSerial('PR') END; INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, product_price_includes_tax, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, cUser) VALUES(4, @NewSerial, @trx_date, @DocNo, @supplierid, @warehouse_id, @products_id, @price_cost, @product_price , @product_quantity, @paid_amount, @remaining_amount, 0, @tax, @tax_rate, @expire_date, @note, @product_price_includes_tax, @currency_id, @exchange_rate, @payment_type , @net, @net, @product_price1, @product_price2, @product_price3, @Balance, @User); IF @supplierid!=0 AND @payment_type=2 AND @i=0 BEGIN INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate) VALUES (@NewSerial, @supplierid, 0, @net, 0, @trx_date, @DocNo, @note, @NewSerial, @returnInvoiceText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate) END IF @payment_type=1 AND @i=0 AND @paid_amount>0 BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no) VALUES(@NewSerial, @returnPurchasesText+@NewSerial+' '+@fromSupplierText+' '+@sName , @trx_date, @DocNo, @paid_amount, 0, @currency_id, @exchange_rate, 1, @NewSerial) END;  DECLARE @systemlogno varchar(25) = @NewSerial;  DECLARE @systemlogtype varchar(50) = 'add purchase return';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id'; SELECT @NewSerial;", new List<SqlParameter>
                        {
                            new SqlParameter("@NewSerial", NewSerial),
                            new SqlParameter("@i", i),
                            new SqlParameter("@trx_date", trx_date.EditValue),
                            new SqlParameter("@DocNo", DocNo.Text),
                            new SqlParameter("@sName", supplierid.Text),
                            new SqlParameter("@supplierid", (supplierid.EditValue == null) ? ((object)0) : supplierid.EditValue),
                            new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                            new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")),
                            new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost")),
                            new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price")),
                            new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity")),
                            new SqlParameter("@tax", GV2.GetRowCellValue(i, "tax")),
                            new SqlParameter("@tax_rate", GV2.GetRowCellValue(i, "tax_rate")),
                            new SqlParameter("@expire_date", GV2.GetRowCellValue(i, "expire_date")),
                            new SqlParameter("@note", note.Text),
                            new SqlParameter("@product_price_includes_tax", SYS.Sys_Setting.Rows[0]["product_price_includes_tax"]),
                            new SqlParameter("@currency_id", currency_id.EditValue),
                            new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                            new SqlParameter("@payment_type", SaveSafe.EditValue),
                            new SqlParameter("@net", net.EditValue),
                            new SqlParameter("@paid_amount", (SaveSafe.SelectedIndex == 0) ? net.EditValue : 0),
                            new SqlParameter("@remaining_amount", (SaveSafe.SelectedIndex == 0) ? 0 : net.EditValue),
                            new SqlParameter("@product_price1", GV2.GetRowCellValue(i, "product_price1")),
                            new SqlParameter("@product_price2", GV2.GetRowCellValue(i, "product_price2")),
                            new SqlParameter("@product_price3", GV2.GetRowCellValue(i, "product_price3")),
                            new SqlParameter("@Balance", GV2.GetRowCellValue(i, "Balance")),
                            new SqlParameter("@User", SYS.UserName),
                            new SqlParameter("@returnInvoiceText", SYS.Translate("From returning purchase invoice No. ")),
                            new SqlParameter("@returnPurchasesText", SYS.Translate("Return purchases No. ")),
                            new SqlParameter("@fromSupplierText", SYS.Translate("from supplier"))
                        }, true);
                    }
                }
                // Editing replaces the saved invoice inside one transaction: it logs the changes,
                // deletes the old rows for InvoiceSerial, then reinserts the grid rows under the
                // same serial.
                if (Mode == 2)
                {
                    DB.BeginTransaction();
                    // Before deleting, every product ID stored under the serial is written to
                    // tbl_systemlog_trn. Each header field is logged through TrxLog with its old
                    // value from DT8 row 0 and the new value from the form, so DT8 must already
                    // hold the invoice's saved header. The inventory, supplier-balance and safe
                    // rows are then deleted, so the inserts below rebuild them without duplicates.
                    DB.ExNonQuery("DECLARE @systemlogno varchar(25) = @serial;  DECLARE @systemlogtype varchar(50) = 'edit purchase return';  INSERT INTO tbl_systemlog_trn (systemlogno, systemlogtype, systemlogvalueold, systemlogvaluenew, systemloguser, systemlognotes) SELECT @systemlogno,@systemlogtype,products_id,NULL,@User,'products_id' FROM tbl_inventory WHERE serial=@serial; EXEC TrxLog @systemlogno, @systemlogtype, @old_trx_date, @trx_date,@User, 'trx_date'; EXEC TrxLog @systemlogno, @systemlogtype, @old_DocNo, @DocNo,@User, 'DocNo'; EXEC TrxLog @systemlogno, @systemlogtype, @old_supplierid, @supplierid,@User, 'supplierid'; EXEC TrxLog @systemlogno, @systemlogtype, @old_warehouse_id, @warehouse_id,@User, 'warehouse_id'; EXEC TrxLog @systemlogno, @systemlogtype, @old_note, @note,@User, 'note'; EXEC TrxLog @systemlogno, @systemlogtype, @old_currency_id, @currency_id,@User, 'currency_id'; EXEC TrxLog @systemlogno, @systemlogtype, @old_exchange_rate, @exchange_rate,@User, 'exchange_rate'; EXEC TrxLog @systemlogno, @systemlogtype, @old_net, @net,@User, 'net'; DELETE FROM tbl_inventory WHERE serial=@serial; DELETE FROM tbl_supplier_Balance_mst WHERE serial=@serial;  DELETE FROM tbl_safe_mst WHERE serial=@serial; ", new List<SqlParameter>
                {
                    new SqlParameter("@serial", InvoiceSerial),
                    new SqlParameter("@trx_date", trx_date.EditValue),
                    new SqlParameter("@DocNo", DocNo.Text),
                    new SqlParameter("@supplierid", (supplierid.EditValue == null) ? ((object)0) : supplierid.EditValue),
                    new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                    new SqlParameter("@note", note.Text),
                    new SqlParameter("@currency_id", currency_id.EditValue),
                    new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                    new SqlParameter("@net", net.EditValue),
                    new SqlParameter("@old_trx_date", DT8.Rows[0]["trx_date"].ToString()),
                    new SqlParameter("@old_DocNo", DT8.Rows[0]["DocNo"].ToString()),
                    new SqlParameter("@old_supplierid", DT8.Rows[0]["account_id"].ToString()),
                    new SqlParameter("@old_warehouse_id", DT8.Rows[0]["warehouse_id"].ToString()),
                    new SqlParameter("@old_note", DT8.Rows[0]["note"].ToString()),
                    new SqlParameter("@old_currency_id", DT8.Rows[0]["currency_id"].ToString()),
                    new SqlParameter("@old_exchange_rate", DT8.Rows[0]["exchange_rate"].ToString()),
                    new SqlParameter("@old_net", DT8.Rows[0]["net"].ToString()),
                    new SqlParameter("@User", SYS.UserName)
                }, false, true);
                    // Uses the same row insert as Mode 1, but on the existing serial, with no
                    // serial generation and no value read back.
                    for (int j = 0; j < GV2.RowCount; j++)
                    {
                        NewSerial = InvoiceSerial;
                        DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, product_price_includes_tax, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, cUser) VALUES(4, @NewSerial, @trx_date, @DocNo, @supplierid, @warehouse_id, @products_id, @price_cost, @product_price , @product_quantity, @paid_amount, @remaining_amount, 0, @tax, @tax_rate, @expire_date, @note, @product_price_includes_tax, @currency_id, @exchange_rate, @payment_type , @net, @net, @product_price1, @product_price2, @product_price3, @Balance, @User); IF @supplierid!=0 AND @payment_type=2 AND @i=0 BEGIN INSERT INTO tbl_supplier_Balance_mst (serial, supplierid, open_amount, debt_amount, credit_amount, sb_date, DocNo, notes, invoice_no, sb_status, paidtype, rectype, currency_id, exchange_rate) VALUES (@NewSerial, @supplierid, 0, @net, 0, @trx_date, @DocNo, @note, @NewSerial, @returnInvoiceText+@NewSerial, @payment_type, 1, @currency_id, @exchange_rate) END IF @payment_type=1 AND @i=0 AND @paid_amount>0 BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, DocNo, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, invoice_no) VALUES(@NewSerial, @returnPurchasesText+@NewSerial+' '+@fromSupplierText+' '+@sName , @trx_date, @DocNo, @paid_amount, 0, @currency_id, @exchange_rate, 1, @NewSerial) END;  DECLARE @systemlogno varchar(25) = @NewSerial;  DECLARE @systemlogtype varchar(50) = 'edit purchase return';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';", new List<SqlParameter>
                        {
                            new SqlParameter("@NewSerial", NewSerial),
                            new SqlParameter("@i", j),
                            new SqlParameter("@trx_date", trx_date.EditValue),
                            new SqlParameter("@DocNo", DocNo.Text),
                            new SqlParameter("@sName", supplierid.Text),
                            new SqlParameter("@supplierid", (supplierid.EditValue == null) ? ((object)0) : supplierid.EditValue),
                            new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                            new SqlParameter("@products_id", GV2.GetRowCellValue(j, "products_id")),
                            new SqlParameter("@price_cost", GV2.GetRowCellValue(j, "price_cost")),
                            new SqlParameter("@product_price", GV2.GetRowCellValue(j, "product_price")),
                            new SqlParameter("@product_quantity", GV2.GetRowCellValue(j, "product_quantity")),
                            new SqlParameter("@tax", GV2.GetRowCellValue(j, "tax")),
                            new SqlParameter("@tax_rate", GV2.GetRowCellValue(j, "tax_rate")),
                            new SqlParameter("@expire_date", GV2.GetRowCellValue(j, "expire_date")),
                            new SqlParameter("@note", note.Text),
                            new SqlParameter("@product_price_includes_tax", SYS.Sys_Setting.Rows[0]["product_price_includes_tax"]),
                            new SqlParameter("@currency_id", currency_id.EditValue),
                            new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                            new SqlParameter("@payment_type", SaveSafe.EditValue),
                            new SqlParameter("@net", net.EditValue),
                            new SqlParameter("@paid_amount", (SaveSafe.SelectedIndex == 0) ? net.EditValue : 0),
                            new SqlParameter("@remaining_amount", (SaveSafe.SelectedIndex == 0) ? 0 : net.EditValue),
                            new SqlParameter("@product_price1", GV2.GetRowCellValue(j, "product_price1")),
                            new SqlParameter("@product_price2", GV2.GetRowCellValue(j, "product_price2")),
                            new SqlParameter("@product_price3", GV2.GetRowCellValue(j, "product_price3")),
                            new SqlParameter("@Balance", GV2.GetRowCellValue(j, "Balance")),
                            new SqlParameter("@User", SYS.UserName),
                            new SqlParameter("@returnInvoiceText", SYS.Translate("From returning purchase invoice No. ")),
                            new SqlParameter("@returnPurchasesText", SYS.Translate("Return purchases No. ")),
                            new SqlParameter("@fromSupplierText", SYS.Translate("from supplier"))
                        }, false, true);
                    }
                    // A failed commit makes Save return false instead of reaching result = true.
                    if (!DB.EndTransaction()) return false;
                }
                result = true;
            }
            return result;
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GV2_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Negative handles are not data rows. Mode 0 ignores clicks, which leaves the cart
            // unchanged.
            if (e.RowHandle >= 0 && Mode != 0)
            {
                // A click on the Del column removes the row at once, with no confirmation.
                if (e.Column.FieldName == "Del")
                {
                    GV2.DeleteRow(e.RowHandle);
                }
                // Clicking the name or price copies the focused row into the g2 edit panel.
                // cSaveEdit_Click writes quantity and price back, and cReturnEdit_Click closes the
                // panel without changes.
                if (e.Column.FieldName == "product_name" || e.Column.FieldName == "product_price")
                {
                    lblProductName.Text = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_name").ToString();
                    cBalance.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "Balance");
                    cNewQty.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity");
                    cOldPurchasePrice.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "price_cost");
                    cNewPurchasePrice.EditValue = GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_price");
                    g2.Visible = true;
                }
            }
        }

        private void cPay_Click(object sender, EventArgs e)
        {
            g1.Visible = true;
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            g1.Visible = false;
        }

        /// <summary>
        /// Keeps the remaining amount equal to net whenever net changes.
        /// </summary>
        private void cNet_EditValueChanged(object sender, EventArgs e)
        {
            remain_from_total.EditValue = net.EditValue;
        }

        /// <summary>
        /// While the payment panel g1 is shown, sc1 and p2 are disabled so the cart cannot change
        /// under it.
        /// </summary>
        private void g1_VisibleChanged(object sender, EventArgs e)
        {
            sc1.Enabled = !g1.Visible;
            p2.Enabled = !g1.Visible;
        }

        /// <summary>
        /// Calls FillGV with the clicked group's grouping_id; a negative handle means no data row
        /// was clicked.
        /// </summary>
        private async void V3_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            if (e.Item.RowHandle > -1)
            {
                await FillGV(int.Parse(V3.GetRowCellValue(e.Item.RowHandle, "grouping_id").ToString()));
            }
        }

        private void GV2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the default header painting. It draws a 1-pixel slate-gray line along the
        /// bottom edge, then the caption, and sets Handled so the grid draws nothing else.
        /// </summary>
        private void GV2_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null)
            {
                e.Cache.DrawLine(0, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height, Color.SlateGray, 1);
                e.Appearance.DrawString(e.Cache, e.Column.Caption, e.Bounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Toggles G3 and moves the sc2 splitter to 0 when hidden or 120 when shown, so the freed
        /// space is reclaimed.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (G3.Visible)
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

        /// <summary>
        /// Hiding sc2 moves the sc1 splitter to the full width so the other side fills the form.
        /// Showing it puts the splitter back at 500.
        /// </summary>
        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            if (sc2.Visible)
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

        /// <summary>
        /// Colors each group tile with Color.FromName, using the color name stored in its Color
        /// column.
        /// </summary>
        private void V3_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(V3.GetRowCellValue(e.RowHandle, "Color").ToString());
        }

        /// <summary>
        /// Colors product tiles the same way, from the productbcolor column.
        /// </summary>
        private void GV_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(GV.GetRowCellValue(e.RowHandle, "productbcolor").ToString());
        }

        private void GV2_DoubleClick(object sender, EventArgs e)
        {
        }

        private void cNewQty_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cReturnEdit_Click(object sender, EventArgs e)
        {
            g2.Visible = false;
        }

        /// <summary>
        /// Applies the same locking as g1: sc1 and p2 are disabled while the edit panel is visible.
        /// </summary>
        private void g2_VisibleChanged(object sender, EventArgs e)
        {
            sc1.Enabled = !g2.Visible;
            p2.Enabled = !g2.Visible;
        }

        /// <summary>
        /// Writes only quantity and price back to the focused row; the balance and old price shown
        /// in g2 are for display only.
        /// </summary>
        private void cSaveEdit_Click(object sender, EventArgs e)
        {
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_quantity", cNewQty.EditValue);
            GV2.SetRowCellValue(GV2.FocusedRowHandle, "product_price", cNewPurchasePrice.EditValue);
            g2.Visible = false;
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Converts the button's location to screen coordinates. Under right-to-left layout the
            // x is shifted by the button width less the form width, so the menu lines up with the
            // mirrored button.
            popupMenu1.ShowPopup(PointToScreen(SYS.RTL ? new Point(btnMenu.Location.X - base.Width + btnMenu.Width, btnMenu.Location.Y) : btnMenu.Location));
        }

        private void payment_type_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnAddNewProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens modally, which blocks this form until the new-product form closes.
            frmNewProduct frmNewProduct2 = new frmNewProduct();
            frmNewProduct2.ShowDialog();
        }

        private void btnShowBills_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The bills and orders forms open modeless, so this form stays usable alongside them.
            frmPurchasesReturnBills frmPurchasesReturnBills2 = new frmPurchasesReturnBills();
            frmPurchasesReturnBills2.Show();
        }

        private void btnImportData_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmPurchasesOrders frmPurchasesOrders2 = new frmPurchasesOrders();
            frmPurchasesOrders2.Show();
        }

        private void cFocusBarcode_Click(object sender, EventArgs e)
        {
            cBarcode.Focus();
        }

        private void warehouse_id_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing GC on a warehouse change drops product rows loaded for the previous
            // warehouse, whose balances no longer apply.
            GC.DataSource = null;
        }

        private void fillBarcode()
        {
            // Runs only when a warehouse is chosen and the barcode text does not parse as a whole
            // number, so a numeric code skips the name-search list. The show_qty_sales_search
            // setting decides whether each entry shows the stock balance after the name, formatted
            // '##.###'.
            if (warehouse_id.EditValue != null && !long.TryParse(cBarcode.Text, out long result))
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
}
