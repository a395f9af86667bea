/*
 * Handles window-level events for the purchase POS form. Changing the rate opens a dialog, saves
 * the returned rate for the chosen currency and rescales every grid price. Other handlers hide a
 * lookup popup's first column, confirm closing, minimize the window and dispose components.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    partial class frmPurchasePOS
    {
        private void change_rate_Click(object sender, EventArgs e)
        {
            // The rate dialog needs a currency code, so an empty one stops here with an error.
            if (string.IsNullOrEmpty(currency_id.Text))
            {
                SYS.ErrorMsgBox("Please enter currency");
                return;
            }

            var fCurrency = new frmChangeRate();
            fCurrency.fCurrency = currency_id.Text;
            fCurrency.ShowDialog();
            // A returned rate of zero is treated as no change, so nothing is stored or rescaled.
            if (fCurrency.fRate != 0)
            {
                this.exchange_rate.Value = fCurrency.fRate;
                var xPar = new List<SqlParameter>()
                {
                    new SqlParameter("@currency_id",currency_id.EditValue),
                    new SqlParameter("@exchange_rate",this.exchange_rate.EditValue),
                };
                // The query itself skips the update when the new rate equals 1.
                DB.ExNonQuery("IF @exchange_rate!=1 BEGIN UPDATE tbl_currencies SET exchange_rate=@exchange_rate WHERE ID=@currency_id END", xPar, false, true);
            
                // A positive rate is required because it is the divisor below.
                if (this.exchange_rate.Value > 0)
                {
                    for (int x = 0; x < GV2.RowCount; x++)
                    {
                        // Price becomes price divided by the new rate times the editor's
                        // OldEditValue; for example, price 100, new rate 4 and OldEditValue 2 give
                        // 50.
                        GV2.SetRowCellValue(x, GV2.Columns["product_price"], decimal.Parse(GV2.GetRowCellValue(x, "product_price").ToString()) / this.exchange_rate.Value * decimal.Parse(this.exchange_rate.OldEditValue.ToString()));
                    }
                }
            }

        }

        private void cBarcode_BeforePopup(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).Properties.Columns[0].Visible = false;
            }
        }

        private void frmPurchasePOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When SYS.SysClose is set the form closes without asking.
            if (!SYS.SysClose)
            {
                if (!SYS.DesisionMsgBox("Do you want to close the window?", false))
                {
                    e.Cancel = true;
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #region Windows Form Designer generated code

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

        #endregion
    }
}
