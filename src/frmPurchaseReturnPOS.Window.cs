using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
namespace EvsaNex
{
    public partial class frmPurchaseReturnPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rescales the prices already in GV2 into the newly chosen currency. Picking the system's
        /// default currency pins the rate to 1 and hides the rate controls, while any other
        /// currency loads its stored rate and shows the controls.
        /// </summary>
        private void currency_id_EditValueChanged(object sender, EventArgs e)
        {
            if (currency_id.EditValue != null)
            {
                // The default currency comes from the first row of the system settings table.
                if (currency_id.EditValue.ToString() == SYS.Sys_Setting.Rows[0]["currency_id"].ToString())
                {
                    exchange_rate.EditValue = 1;
                    exchange_rate.Visible = false;
                    change_rate.Visible = false;
                }
                else
                {
                    exchange_rate.EditValue = DB.ExScalar("SELECT exchange_rate FROM tbl_currencies WHERE ID='" + currency_id.EditValue.ToString().Replace("'", "''") + "'");
                    exchange_rate.Visible = true;
                    change_rate.Visible = true;
                }

                // Requiring a positive rate keeps the price division below from dividing by zero.
                if (exchange_rate.Value > 0)
                {
                    for (int i = 0; i < GV2.RowCount; i++)
                    {
                        // Each price is divided by the new rate and multiplied by the previous
                        // one. For example, a price of 100 with an old rate of 1 and a new rate of
                        // 4 becomes 100 / 4 * 1 = 25.
                        GV2.SetRowCellValue(i, GV2.Columns["product_price"], decimal.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) / exchange_rate.Value * decimal.Parse(exchange_rate.OldEditValue.ToString()));
                    }

                }
            }
        }

        /// <summary>
        /// Shows the supplier's balance text, built by a database function with translated labels,
        /// and hides both balance controls when no supplier is selected.
        /// </summary>
        private void supplierid_EditValueChanged(object sender, EventArgs e)
        {
            supplier_balance.Text = "";
            if (supplierid.Text == "")
            {
                supplier_balance.Visible = false;
                gremain_from_total.Visible = false;
            }
            else
            {
                supplier_balance.Visible = true;
                gremain_from_total.Visible = true;
                supplier_balance.Text = DB.ExScalar("SELECT DBO.GetSupplierBalanceStr('" + Convert.ToString(supplierid.EditValue).Replace("'", "''") + "','" + SYS.Translate("Upon him") + "','" + SYS.Translate("For him") + "')");
            }
        }

        private void cBarcode_EditValueChanged(object sender, EventArgs e)
        {
            if (cBarcode.EditValue != "")
            {
                // Choosing a barcode entry simulates pressing Enter, so the focused control's
                // Enter handling runs without a real keystroke.
                SendKeys.Send("{ENTER}");
            }
        }

        private void DocNo_EditValueChanged(object sender, EventArgs e)
        {
            // A document number of "0" is swapped for one generated by the database from the 'PR'
            // code.
            if (DocNo.Text.Trim() == "0")
            {
                DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('PR')");
            }
        }

        private void exchange_rate_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is Backspace. The length is read before the deletion applies, so a
            // length above 2 means at least two characters remain to search on.
            if (e.KeyChar == (char)8)
            {
                if (cBarcode.Text.Length > 2)
                {
                    fillBarcode();
                }
                else
                {
                    // The typed text is saved and written back, so it survives the clearing of the
                    // lookup's data source.
                    string s = cBarcode.Text;
                    cBarcode.Properties.DataSource = null;
                    cBarcode.Text = s;
                }
            }
            else
            {
                // For any other key, refilling starts from the first character. An empty box just
                // drops the suggestion list.
                if (cBarcode.Text.Length > 0)
                {
                    fillBarcode();
                }
                else
                {

                    cBarcode.Properties.DataSource = null;
                }
            }
        }

        private void change_rate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency");
                return;
            }

            frmChangeRate f = new frmChangeRate();
            f.fCurrency = currency_id.Text;
            f.ShowDialog();
            // A rate of 0 from the dialog means no rate was given, so the current exchange rate is
            // kept.
            if (f.fRate != 0)
            {
                exchange_rate.Value = f.fRate;
            }
        }

        private void frmPurchaseReturnPOS_KeyDown(object sender, KeyEventArgs e)
        {

            // F5 and Escape depend on whether g1 is shown. When it is hidden, F5 pays and Escape
            // closes the form. When it is visible, F5 saves and Escape returns.
            if ((e.KeyCode == Keys.F5) && (!g1.Visible))
            {
                cPay.PerformClick();
            }

            else if ((e.KeyCode == Keys.F5) && (g1.Visible))
            {
                cSave.PerformClick();
            }


            else if ((e.KeyCode == Keys.Escape) && (g1.Visible))
            {
                cReturn.PerformClick();
            }
            else if ((e.KeyCode == Keys.Escape) && (!g1.Visible))
            {
                Close();
            }
            else if(e.KeyCode==Keys.F12)
            {
                // F12 opens the cash drawer through the invoice printer named in the application
                // settings.
                RawPrinterHelper.open_drawer(Properties.Settings.Default["invoice_printer"].ToString().Trim());
            }
        }

        private void cBarcode_BeforePopup(object sender, EventArgs e)
        {
            // Hides the first column of the lookup's popup list, if there is one, before it opens.
            if ((sender as LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as LookUpEdit).Properties.Columns[0].Visible = false;
            }
        }

        private void frmPurchaseReturnPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When SYS.SysClose is set, the form closes without asking for confirmation.
            if (!SYS.SysClose)
            {
                if (!SYS.DesisionMsgBox("Do you want to close the window?"))
                {
                    e.Cancel = true;

                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
