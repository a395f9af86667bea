/*
 * Shows the stored exchange rate for the currency the caller puts in fCurrency, and hands back an
 * edited positive rate in fRate. The caller sets fCurrency before showing the form and reads fRate
 * after it closes. Return or Escape leave fRate at 0, so 0 means no new rate was chosen.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmChangeRate : DevExpress.XtraEditors.XtraForm
    {
        public string fCurrency = "";
        public decimal fRate = 0;
        public frmChangeRate()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }

        private void frmChangeRate_Load(object sender, EventArgs e)
        {
            lblCurrency.Text = SYS.Translate("Currency: ") + fCurrency;
            // If no row matches, or the value doesn't parse, TryParse leaves rate at 0. The editor
            // then starts at 0, and Save refuses that value.
            decimal.TryParse(DB.ExScalar("SELECT TOP 1 exchange_rate FROM tbl_currencies WHERE currency_name=@currency_name",
                new List<SqlParameter>() { new SqlParameter("@currency_name", fCurrency) }), out decimal rate);
            exchange_rate.Value = rate;
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            if (exchange_rate.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter exchange rate");
                exchange_rate.Focus();
                return;
            }
            fRate = exchange_rate.Value;
            Close();
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmChangeRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cSave.PerformClick();
            else if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
