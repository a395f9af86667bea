/*
 * Shows a chosen customer's balance: on load the lookup is filled from tbl_customers_mst rows with
 * deleted=0, and each selection change writes the text returned by GetCustomerBalanceStr into the
 * memo.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    public partial class frmGetCustomerBalance : DevExpress.XtraEditors.XtraForm
    {
        public short Mode = 1;

        public frmGetCustomerBalance()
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

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            DB.FillSearch("customerid", "customername", "tbl_customers_mst", ref this.customerid, "deleted=0");
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void customerid_EditValueChanged(object sender, EventArgs e)
        {
            this.cBalance.Text = "";
            // The id is formatted with the invariant culture so it is embedded as plain digits,
            // and the two translated labels have single quotes doubled to stay inside their SQL
            // literals; a null or non-numeric selection leaves the memo cleared.
            if (customerid.EditValue != null && decimal.TryParse(Convert.ToString(customerid.EditValue, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal customerId))
                this.cBalance.Text = DB.ExScalar("SELECT DBO.GetCustomerBalanceStr(" + customerId.ToString(CultureInfo.InvariantCulture) + ",'" + (SYS.Translate("Upon him") ?? "").Replace("'", "''") + "','" + (SYS.Translate("For him") ?? "").Replace("'", "''") + "')", null, true);
        }
    }
}
