using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvsaNex;
using Xunit;

[Collection("db")]
public class ReportsTests
{
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    // A credit sale's debt, written as the sales POS writes it, shows in "Customer balances" (report 48 of the
    // customers group that frmCustomers opens), run through frmOpenReports.
    [Fact]
    public void CustomerBalancesReportShowsTheDebt()
    {
        // A unique name picks out this customer's row in the report.
        string name = "Report customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The balance row is tied to the customer through INSERT ... SELECT by name. Debt 150 with
        // no credit is a balance of 150.
        DB.ExNonQuery("INSERT INTO tbl_customers_mst (customername, customeraddress, customermobile, customertaxno, customerregno, customerbr, customerprice, credit_amount, credit_days, notes, cUser) VALUES (@n, '', '', '', '', '', 0, 0, 0, '', 'admin'); "
            + "INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) "
            + "SELECT 'SI-REP-1', customerid, 0, 150, 0, GETDATE(), '', 'SI-REP-1', '', 2, 1, 1, 1, 'admin' FROM tbl_customers_mst WHERE customername=@n",
            new List<SqlParameter> { new SqlParameter("@n", name) });

        var f = new frmOpenReports(25);
        f.OpenReport(48);

        // Other customers in the report are ignored. Single fails if this one shows twice.
        DataRow row = f.RepData.Rows.Cast<DataRow>().Single(r => r["customername"].ToString() == name);
        Assert.Equal(150m, Convert.ToDecimal(row["Balance"]));
    }

    // A cash sale of 10 and a return of 4 from it, written as the POS screens write them on a day no other test writes on,
    // show in "Cash sales by period" (report 103, through its paper-size filter) with the return's total.
    [Fact]
    public void CashSalesReportCountsTheReturnsOfCashSales()
    {
        Dialogs.Answer(DialogResult.OK);
        // A fixed day, so the report's range catches only rows written for this test.
        DateTime day = new DateTime(2021, 5, 6, 12, 0, 0);
        string sale = "SI" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The return (type 11) points to the sale through invoiceold_no. Both use the sale's
        // serial as a unique products_id.
        DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_price, product_quantity, net, payment_type, cUser) VALUES (3, @s, @d, 1, @s, 10, 1, 10, 1, 'admin'); "
            + "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_price, product_quantity, net, payment_type, invoiceold_no, cUser) VALUES (11, @r, @d, 1, @s, 4, 1, 4, 1, @s, 'admin')",
            new List<SqlParameter> { new SqlParameter("@s", sale), new SqlParameter("@r", "SR" + sale.Substring(2)), new SqlParameter("@d", day) });

        var f = new frmOpenReports(51);
        ((DateEdit)F(f, "cFromDate")).DateTime = ((DateEdit)F(f, "cToDate")).DateTime = day;
        // The report shows filterPaperSize modally. The timer presses OK on it and stops first, so
        // it presses only once.
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) => { var p = Application.OpenForms.OfType<filterPaperSize>().FirstOrDefault(); if (p != null && p.Visible) { t.Stop(); p.GetType().GetMethod("cOkay_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, new object[] { null, EventArgs.Empty }); } };
        t.Start();
        f.OpenReport(103);

        DataRow row = f.RepData.Rows.Cast<DataRow>().Single(r => r["serial"].ToString() == sale);
        // The sale's row carries the return's 4.
        Assert.Equal(4m, Convert.ToDecimal(row["return_price"]));
    }
}
