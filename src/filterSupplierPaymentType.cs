/*
 * Dialog that lets the user choose a supplier payment method (cash, card or cheque). On Okay, it
 * turns the query template passed to the constructor into SQL, fills RepData, and sets Path to the
 * matching report name. The template's #RTL, #en and #PaymentType markers are replaced before the
 * query runs with the @PaymentType, @FromDate and @ToDate parameters.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class filterSupplierPaymentType : XtraForm
    {
        string Query;
        string Path;
        public DateTime FromDate;
        public DateTime ToDate;
        public DataTable RepData = new DataTable();
        public int currency_id = 0;
        public filterSupplierPaymentType(string _Query, string _Path)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            Query = _Query;
            Path = _Path;
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(filter_paidtype);
        }

        private void filterSupplierPaymentType_Load(object sender, EventArgs e)
        {
             
        }

        private void filterSupplierPaymentType_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // #RTL becomes the quoted flag text, such as 'True'. #en becomes the system language
            // wrapped in brackets, so it can be used as a column name.
            Query = Query.Replace("#RTL", "'" + SYS.RTL.ToString() + "'"); Query = Query.Replace("#en", "[" + SYS.SysLang + "]");



            string q1 = Query;
            // With no selection the condition becomes 1=1, which keeps every payment type;
            // otherwise rows are limited to SB.paidtype.
            if (filter_paidtype.EditValue == null)
            {
                q1 = q1.Replace("#PaymentType", "1=1");
            }
            else
            {
                q1 = q1.Replace("#PaymentType", "SB.paidtype=@PaymentType");
            }


            // Radio values 1, 3 and 4 map to the cash, card and cheque report names; any other
            // value leaves Path as it was passed in.
            if (int.Parse(filter_paidtype.EditValue.ToString()) == 1)
            {
                Path = "Suppliers_payment_report_cash";
            }
            if (int.Parse(filter_paidtype.EditValue.ToString()) == 3)
            {
                Path = "Suppliers_payment_report_card";
            }
            if (int.Parse(filter_paidtype.EditValue.ToString()) == 4)
            {
                Path = "Suppliers_payment_report_cheque";
            }




            // @PaymentType is sent as DBNull when no method is selected.
            DB.FillDT(ref RepData, q1, new List<SqlParameter>()
            {
                new SqlParameter("@PaymentType", filter_paidtype.EditValue ?? DBNull.Value),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate)
            }, false);
            this.Close();
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
