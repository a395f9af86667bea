/*
 * Drives a point-of-sale sales window: keyboard shortcuts and buttons change the quantity on the
 * focused invoice line, open payment, save the invoice, return or close. Barcode lookup, document
 * numbering, currency-rate changes and the window layout all run through the shared `DB` helper
 * and the cached `SYS.User_Setting` row. When `DocNo` is "0", a fresh number is drawn for a
 * quotation or a sale, and a positive branch code in `b2` replaces it with a per-branch number.
 * Splitter moves are saved for the current user, and closing the window asks for confirmation
 * unless `SYS.SysClose` is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Media;
using DevExpress.XtraReports.UI;
using EvsaNex.Properties;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace EvsaNex
{
    public partial class frmSalesPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Paints only the quantity cell of the focused row, and only while `plinks` is not -1.
        /// `colored` chooses between light green and `new Color()`, which equals `Color.Empty` and
        /// so puts the cell back to its normal look.
        /// </summary>
        private void GV2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (GV2.FocusedRowHandle == e.RowHandle && plinks != -1)
            {
                if (e.Column.FieldName == "product_quantity")
                {
                    if (colored)
                    {
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        e.Appearance.BackColor = new Color();
                    }
                }
            }

        }

        /// <summary>
        /// Acts as a toggle: a click clears the box if it shows anything, otherwise it fills the
        /// box with the cost price of the focused grid row.
        /// </summary>
        private void price_cost_Click(object sender, EventArgs e)
        {
            if (price_cost.Text != "")
            {
                price_cost.Text = "";
            }
            else
            {
                price_cost.Text = GV2.GetRowCellValue(GV2.FocusedRowHandle, "price_cost").ToString();
            }
        }

        private void price_cost_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Same steps as the F9 shortcut: payment type index 0 is picked and the paid amount is set
        /// equal to the net total before `SaveInvoice` runs, so no balance is left open.
        /// </summary>
        private void fs_Click(object sender, EventArgs e)
        {
            payment_type.SelectedIndex = 0;
            paid_amount.EditValue = net.EditValue;
            SaveInvoice();
        }

        private void cBarcode_EditValueChanged(object sender, EventArgs e)
        {
            // Once the lookup has a value, an Enter keystroke is queued to the focused control, so
            // whatever handles Enter runs without a manual key press.
            if (cBarcode.EditValue != (object)"")
            {
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Keys are checked in order and the first matching branch wins. F5 and Escape each do two
        /// jobs depending on whether panel `g1` is visible: F5 pays or saves, and Escape returns or
        /// closes the form.
        /// </summary>
        private void frmSalesPOS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Oemplus
                && GV2.FocusedRowHandle >= 0
                && GV2.IsFocusedView)
            {
                GV2.SetRowCellValue(
                    GV2.FocusedRowHandle,
                    GV2.Columns["product_quantity"],
                    double.Parse(GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity").ToString()) + 1
                );
            }
            else if (e.KeyCode == Keys.OemMinus
                      && GV2.FocusedRowHandle >= 0
                      && GV2.IsFocusedView)
            {
                // The minus key only lowers the quantity while it is above 1, so a line can't
                // reach zero this way. For example, 3 becomes 2, but 1 stays 1.
                if (double.Parse(GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity").ToString()) > 1)
                {
                    GV2.SetRowCellValue(
                        GV2.FocusedRowHandle,
                        GV2.Columns["product_quantity"],
                        double.Parse(GV2.GetRowCellValue(GV2.FocusedRowHandle, "product_quantity").ToString()) - 1
                    );
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                AdvancedSearch.PerformClick();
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
                // Opens the cash drawer through the printer named in the `invoice_printer`
                // setting, trimmed of spaces.
                RawPrinterHelper.open_drawer(
                    Settings.Default["invoice_printer"].ToString().Trim()
                );
            }
            else if (e.KeyCode == Keys.F9)
            {
                payment_type.SelectedIndex = 0;
                paid_amount.EditValue = net.EditValue;
                SaveInvoice();
            }
        }

        private void DocNo_EditValueChanged(object sender, EventArgs e)
        {

            // A new number is drawn only when the box holds "0". Quotations use the 'SQ' series
            // and everything else uses 'SI'.
            if (DocNo.Text.Trim() == "0")
            {
                if (int.Parse(payment_type.EditValue.ToString()) == (int)CType.Quotation)
                {
                    DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('SQ')");
                    // `b2` is parsed into the `branchNo` field. A positive value replaces the
                    // general number with a per-branch one: the highest `DocNo` among rows whose
                    // first six serial characters equal the prefix, then `b2`, then the last two
                    // digits of the current year, plus one. If the highest match is 41 the result
                    // is 42, and with no match ISNULL gives 0 + 1 = 1.
                    if (int.TryParse(b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {
                            string SQL = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'SQ'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                            DocNo.Text = DB.ExScalar(SQL, new List<SqlParameter> { new SqlParameter("@branch", b2) });
                        }
                    }
                }
                else
                {
                    DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('SI')");
                    if (int.TryParse(b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {
                            string SQL = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'SI'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                            DocNo.Text = DB.ExScalar(SQL, new List<SqlParameter> { new SqlParameter("@branch", b2) });
                        }
                    }
                }
            }
        }

        private void cNewCustomer_Click(object sender, EventArgs e)
        {
            frmNewCustomer f = new frmNewCustomer();
            // -1 marks "nothing created". Only an id above zero, set by the dialog, triggers the
            // refresh.
            f.NewValue = -1;
            f.ShowDialog();
            if (f.NewValue > 0)
            {
                // Both customer lookups are reloaded before the new id is assigned, so the id
                // already exists in the editor's data source when it is selected.
                DB.FillSearch(
                    "customerid",
                    "ISNULL(customerbr+' ',' ')+customername",
                    "tbl_customers_mst",
                    ref cCustomer2,
                    "deleted=0");
                DB.FillSearch(
                    "customerid",
                    "ISNULL(customerbr+' ',' ')+customername",
                    "tbl_customers_mst",
                    ref customerid,
                    "deleted=0");
                customerid.EditValue = f.NewValue;
            }
        }

        private void exchange_rate_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cBarcode_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
        }

        /// <summary>
        /// `InizBarcode` contains no await, so it runs to completion at once and builds the lookup
        /// columns the first time the form is shown.
        /// </summary>
        private async void frmSalesPOS_Shown(object sender, EventArgs e)
        {
            await InizBarcode();
        }

        private async Task<int> InizBarcode()
        {
            cBarcode.Properties.PopulateColumns();
            return 0;
        }

        /// <summary>
        /// `KeyPress` fires before the key changes the text, so `Text` still holds the old content.
        /// When typing, the list is filled once two characters are already present. On Backspace,
        /// "abcd" (length 4) still fills the list, leaving three characters after the deletion.
        /// Shorter text drops the data source.
        /// </summary>
        private void cBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Back)
            {
                if (cBarcode.Text.Length > 1) { fillBarcode(); }
                else cBarcode.Properties.DataSource = null;
            }
            else
            {
                if (cBarcode.Text.Length > 3)
                {
                    fillBarcode();
                }
                else
                {
                    // The text is saved and put back around clearing the data source so the
                    // characters already typed stay in the box.
                    var textValue = cBarcode.Text;
                    cBarcode.Properties.DataSource = null;
                    cBarcode.Text = textValue;
                }
            }
        }

        private void sc1_SplitterPositionChanged(object sender, EventArgs e)
        {
            // The position is saved only when it lies more than 400 pixels from each side and
            // differs from the cached value. At a width of 1200, positions 401 to 799 are stored.
            if (sc1.SplitterPosition < sc1.Width - 400
                && sc1.SplitterPosition > 400
                   && sc1.SplitterPosition != int.Parse(SYS.User_Setting.Rows[0]["vLine"].ToString()))
            {
                DB.ExNonQuery(@"UPDATE Users SET vLine=@vLine WHERE ID=@ID ",
                    new List<SqlParameter>() {
                        new SqlParameter("@vLine", sc1.SplitterPosition),
                        new SqlParameter("@ID", SYS.UserID)
                    });
                // Updating the cached row as well as the database lets the next comparison see the
                // new value, which stops repeat writes at the same position.
                SYS.User_Setting.Rows[0]["vLine"] = sc1.SplitterPosition;
            }
        }

        private void sc2_SplitterPositionChanged(object sender, EventArgs e)
        {
            // Same rule as the vertical splitter, with a 50-pixel margin from the top and bottom.
            if (sc2.SplitterPosition > 50
                && sc2.SplitterPosition < sc2.Height - 50
                   && sc2.SplitterPosition != int.Parse(SYS.User_Setting.Rows[0]["hLine"].ToString()))
            {
                DB.ExNonQuery(@"UPDATE Users SET hLine=@hLine WHERE ID=@ID ",
                    new List<SqlParameter>() {
                        new SqlParameter("@hLine", sc2.SplitterPosition),
                        new SqlParameter("@ID", SYS.UserID)
                    });
                SYS.User_Setting.Rows[0]["hLine"] = sc2.SplitterPosition;
            }
        }

        private void frmSalesPOS_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The `return` inside the loop means only the first open `ScreenManager` is shown and
            // brought to the front.
            foreach (ScreenManager childForm in Application.OpenForms.OfType<ScreenManager>())
            {
                childForm.Show();
                childForm.BringToFront();
                return;
            }
        }

        private void change_rate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                return;
            }
            frmChangeRate f = new frmChangeRate();
            f.fCurrency = currency_id.Text;
            f.ShowDialog();
            // A rate of 0 from the dialog means no new rate was chosen, and nothing changes.
            if (f.fRate != 0)
            {
                exchange_rate.Value = f.fRate;
                // The SQL guard writes the rate back to the currency table only when it is not 1.
                DB.ExNonQuery(
                    @"IF @exchange_rate!=1 BEGIN UPDATE tbl_currencies SET exchange_rate=@exchange_rate WHERE ID=@currency_id END"
                    , new List<SqlParameter>() {
                        new SqlParameter("@currency_id", currency_id.EditValue),
                        new SqlParameter("@exchange_rate", exchange_rate.EditValue),
                    });
                // Each price is rescaled from the previous rate, held in `OldEditValue`, to the
                // new one: price / new × old. A price of 100 at an old rate of 2 becomes 100 / 4 ×
                // 2 = 50 at a new rate of 4. Requiring the rate to be above zero prevents division
                // by zero.
                if (exchange_rate.Value > 0)
                {
                    for (int x = 0; x < GV2.RowCount; x++)
                    {
                        GV2.SetRowCellValue(x, GV2.Columns["product_price"],
                            (decimal.Parse(GV2.GetRowCellValue(x, "product_price").ToString()) / exchange_rate.Value)
                            * decimal.Parse(exchange_rate.OldEditValue.ToString()));
                    }
                }
            }
        }

        private void cBarcode_BeforePopup(object sender, EventArgs e)
        {
            // Hides the first lookup column before the list opens, leaving the others visible.
            if ((sender as LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as LookUpEdit).Properties.Columns[0].Visible = false;
            }
        }

        private void AdvancedSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmAdvancedSearch f = new frmAdvancedSearch();
            f.ShowDialog();
        }

        private void GC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Marks F3 as handled inside the grid, which stops the grid's own handling of that
                // key.
                e.Handled = true;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // toggle flag
            Settings.Default.IsSizable = !Settings.Default.IsSizable;
            Settings.Default.Save();

            // apply immediately
            ApplyWindowMode();
        }

        /// <summary>
        /// The stored setting chooses between a normal resizable frame and no border at all.
        /// </summary>
        private void ApplyWindowMode()
        {
            if (Settings.Default.IsSizable)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.None;
            }
        }

        private void frmSalesPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When `SYS.SysClose` is set, the form closes without asking. Otherwise, answering no
            // cancels the close.
            if (!SYS.SysClose)
            {
                if (!SYS.DesisionMsgBox("Do you want to close the window?", false))
                {
                    e.Cancel = true;
                }
            }
        }
        private void note_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            RepositoryItemLookUpEdit v = ((LookUpEdit)sender).Properties;
            // Null text, the editor's `NullText` and an empty string are not added as entries.
            if (e.DisplayValue != null && !v.NullText.Equals(e.DisplayValue) &&
                !string.Empty.Equals(e.DisplayValue))
            {
                if (v.DataSource != null)
                {
                    // The typed text goes into a new row of the `DataTable` source, filling its
                    // first column. Setting `Handled` tells the editor the value is now in the
                    // list.
                    DataTable dtCombo = v.DataSource as DataTable;
                    dtCombo.Rows.Add(e.DisplayValue.ToString());
                    e.Handled = true;
                }
            }
        }

        private void cTotalAmount_Click(object sender, EventArgs e)
        {

        }

        private void GC2_Click(object sender, EventArgs e)
        {

        }

        private void GC_Click(object sender, EventArgs e)
        {

        }

        private void p1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gDate_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // `components` holds the designer-created components and is disposed only on an
            // explicit dispose, before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
