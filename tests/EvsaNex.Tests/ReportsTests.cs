using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using EvsaNex;
using Xunit;

[Collection("db")]
public class ReportsTests
{
    // A credit sale's debt, written as the sales POS writes it, shows in "Customer balances" (report 48 of the
    // customers group that frmCustomers opens), run through frmOpenReports.
    [Fact]
    public void CustomerBalancesReportShowsTheDebt()
    {
        string name = "Report customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
        DB.ExNonQuery("INSERT INTO tbl_customers_mst (customername, customeraddress, customermobile, customertaxno, customerregno, customerbr, customerprice, credit_amount, credit_days, notes, cUser) VALUES (@n, '', '', '', '', '', 0, 0, 0, '', 'admin'); "
            + "INSERT INTO tbl_customers_Balance_mst (serial, customerid, open_amount, debt_amount, credit_amount, cb_date, notes, invoice_no, cb_status, paidtype, rectype, currency_id, exchange_rate, cUser) "
            + "SELECT 'SI-REP-1', customerid, 0, 150, 0, GETDATE(), '', 'SI-REP-1', '', 2, 1, 1, 1, 'admin' FROM tbl_customers_mst WHERE customername=@n",
            new List<SqlParameter> { new SqlParameter("@n", name) });

        var f = new frmOpenReports(25);
        f.OpenReport(48);

        DataRow row = f.RepData.Rows.Cast<DataRow>().Single(r => r["customername"].ToString() == name);
        Assert.Equal(150m, Convert.ToDecimal(row["Balance"]));
    }
}
