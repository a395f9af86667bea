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

// frmStoreTransactions opened by the "Store transactions" row of frmOpenReports, with the period and user chosen there.
[Collection("db")]
public class StoreTransactionsTests
{
    static readonly DateTime Day = new DateTime(2021, 3, 4, 12, 0, 0);   // a day no other test writes on
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    static void Call(object o, string handler, EventArgs e = null) => o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, e ?? EventArgs.Empty });

    // A POS document dated Day, saved as the cashier does: scan the product n times, Pay, payment type (1 cash, 2 credit), Save.
    static void Save<T>(string product, int n, int payment, object customer = null) where T : Form, new()
    {
        var f = new T(); f.Show();
        // 600 tries of 50 ms give Load at most 30 seconds; the loop ends quietly if DT7 never gets
        // columns.
        for (int i = 0; i < 600 && ((DataTable)F(f, "DT7")).Columns.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }   // Load awaits its look-ups
        ((DateEdit)F(f, "trx_date")).DateTime = Day;
        // Each Return on the barcode box adds one scan, so n scans at price 10 total 10·n.
        for (int i = 0; i < n; i++) { ((Control)F(f, "cBarcode")).Text = product; Call(f, "cBarcode_KeyDown", new KeyEventArgs(Keys.Return)); }
        Call(f, "cPay_Click");
        ((RadioGroup)F(f, "payment_type")).EditValue = payment;
        if (customer != null) ((SearchLookUpEdit)F(f, "customerid")).EditValue = customer;
        Call(f, "cSave_Click");
        f.Close();
    }

    // Chooses the "Store transactions" row for Day and the user (null: all users), opens it and reads the totals it shows.
    static decimal[] Totals(string user)
    {
        var r = new frmOpenReports(); r.Show();
        ((DateEdit)F(r, "cFromDate")).DateTime = ((DateEdit)F(r, "cToDate")).DateTime = Day;
        ((SearchLookUpEdit)F(r, "filter_user")).EditValue = user;
        var gv = (DevExpress.XtraGrid.Views.Grid.GridView)F(r, "GV");
        // Single throws if the row is missing or listed twice.
        gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Single(i => gv.GetRowCellValue(i, "Title").ToString() == "Store transactions");
        DataTable dt = null;
        // Started before the click so it still ticks while the click has not returned; it reads
        // the view's grid source, then closes the view.
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) => { var v = Application.OpenForms.OfType<frmStoreTransactions>().FirstOrDefault(); if (v != null && v.Visible) { t.Stop(); dt = (DataTable)((DevExpress.XtraGrid.GridControl)F(v, "gc")).DataSource; v.Close(); } };
        t.Start();
        ((SimpleButton)F(r, "cOpen")).PerformClick();
        r.Close();
        // dt stays null if the view never showed; a missing title makes Select return no row.
        return new[] { "Total net sales", "Total net sales - cash", "Total net sales - credit", "Total net purchases - cash" }.Select(k => Convert.ToDecimal(dt.Select("Title='" + k + "'")[0]["Total"])).ToArray();
    }

    // admin: a cash sale of 10, a credit sale of 20, a cash purchase of 6; a second user: a cash sale of 10.
    [Fact]
    public void StoreTransactionsRowTotalsThePeriodByUser()
    {
        Dialogs.Answer(DialogResult.Yes);
        var closer = new Timer { Interval = 100 };   // "End" on the saved-invoice dialog
        // ToList copies first, because closing a form changes Application.OpenForms during the
        // loop.
        closer.Tick += (s, e) => { foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d is PrintInvoice || d is PrintBill).ToList()) d.Close(); };
        closer.Start();
        // A fresh 8-character suffix keeps the product, customer and user apart from earlier runs.
        string p = "S" + Guid.NewGuid().ToString("N").Substring(0, 8), user = "cashier" + p;
        // Price 10 and cost 3 give the sales of 10 and 20 and a purchase of 2 × 3 = 6.
        DB.ExNonQuery("INSERT INTO tbl_products_trn (products_id, product_name, productunit, tax, price_cost, product_price, warehouse_id, cUser) VALUES (@p, @p, 'Piece', 2, 3, 10, 1, 'admin'); "
            + "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, productunit, cUser) VALUES (1, '', GETDATE(), 1, @p, 0, 10, 0, 0, 3, 0, 0, 'Piece', 'admin'); "
            + "INSERT INTO tbl_customers_mst (customername, customeraddress, customermobile, customertaxno, customerregno, customerbr, customerprice, credit_amount, credit_days, notes, cUser) VALUES (@p, '', '', '', '', '', 0, 0, 0, '', 'admin'); "
            + "UPDATE Users SET allow_forward_sales=1 WHERE UserName='admin'",   // the user setting that offers Credit in the sales POS
            new List<SqlParameter> { new SqlParameter("@p", p) });
        Program.LoadSettings();
        object customer = int.Parse(DB.ExScalar("SELECT customerid FROM tbl_customers_mst WHERE customername=@p", new List<SqlParameter> { new SqlParameter("@p", p) }));

        Save<frmSalesPOS>(p, 1, 1);
        Save<frmSalesPOS>(p, 2, 2, customer);
        Save<frmPurchasePOS>(p, 2, 1);
        var u = new frmNewUser(); u.Show();
        ((TextEdit)F(u, "UserName")).Text = user;
        Call(u, "cLogin_Click");   // its Save button
        // The new user's password is its own name.
        Assert.True(frmLogin.SignIn(user, user));
        Save<frmSalesPOS>(p, 1, 1);
        // Signing back in as admin keeps the second user's sale the only one under that name.
        Assert.True(frmLogin.SignIn("admin", "admin"));
        closer.Stop();

        // All users: 10 + 20 + 10 = 40 net, cash 10 + 10 = 20, credit 20, purchases 6.
        Assert.Equal(new[] { 40m, 20m, 20m, 6m }, Totals(null));
        // Without the second user's sale: 10 + 20 = 30, cash 10.
        Assert.Equal(new[] { 30m, 10m, 20m, 6m }, Totals("admin"));
    }
}
