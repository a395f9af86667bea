/*
 * Drives WinForms screens through reflection as a user would: F reads a private field by name,
 * Click presses a SimpleButton held in such a field, and Call invokes a private method such as an
 * event handler. Dialogs that the code under test shows modally are handled by WhenShown, whose
 * timer only ticks while a message loop is pumping, so it must be armed before the call that shows
 * the dialog. Results are checked in the database, and shared rows get unique names or codes from
 * Uid or the clock so repeated runs do not collide.
 */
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

// The screens, driven through their own handlers as a user's clicks would.
[Collection("db")]
public class ScreensTests
{
    /// <summary>
    /// Finds only non-public instance fields of the runtime type; a missing name gives null from
    /// GetField and a NullReferenceException from GetValue.
    /// </summary>
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    static void Click(object o, string button) => ((SimpleButton)F(o, button)).PerformClick();
    /// <summary>
    /// args must match the method's parameters in count and type; click handlers are given a null
    /// sender and EventArgs.Empty.
    /// </summary>
    static void Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    /// <summary>
    /// Eight hex characters of a new GUID, used to make names, notes and passwords unique per run.
    /// </summary>
    static string Uid() => Guid.NewGuid().ToString("N").Substring(0, 8);

    // Does what the user does on the modal form of type T once the code under test shows it.
    static void WhenShown<T>(Action<T> act) where T : Form
    {
        // A WinForms timer ticks on the UI thread, so it can act while a modal ShowDialog loop is
        // running inside the code under test.
        var t = new Timer { Interval = 100 };
        // The timer is stopped before act runs, so dialogs opened by act itself cannot start
        // another pass.
        t.Tick += (s, e) => { var f = Application.OpenForms.OfType<T>().FirstOrDefault(); if (f != null && f.Visible) { t.Stop(); act(f); } };
        t.Start();
    }

    [Fact]
    public void ChangePasswordSignsInWithTheNewOne()
    {
        Dialogs.Answer(DialogResult.OK);
        try
        {
            // The first Save has only the old password filled, so it must stop with the
            // new-password message.
            var f = new frmChangePW(); f.Show();
            ((TextEdit)F(f, "cOldPassword")).Text = "admin";
            Click(f, "cSave");
            Assert.Contains("Please enter the new password", Dialogs.Messages);
            ((TextEdit)F(f, "cNewPassword")).Text = ((TextEdit)F(f, "cConfirmPassword")).Text = "pw" + Uid();
            string pw = ((TextEdit)F(f, "cNewPassword")).Text;
            Click(f, "cSave");
            // After the second Save the old password no longer signs in and the generated one
            // does.
            Assert.False(frmLogin.SignIn("admin", "admin"));
            Assert.True(frmLogin.SignIn("admin", pw));
        }
        finally
        {
            // Writes back both stored forms of admin's password even when an assertion above
            // failed, so later tests that sign in as admin with admin keep working.
            DB.ExNonQuery("UPDATE Users SET Password=@p, PasswordHash=@h WHERE UserName='admin'", new List<SqlParameter> {
                new SqlParameter("@p", SYS.Encrypt("admin", "MPOS")), new SqlParameter("@h", SYS.Encrypt2("admin", "MPOS")) });
            Assert.True(frmLogin.SignIn("admin", "admin"));
        }
    }

    [Fact]
    public void AdminAccessNeedsTheAdminPassword()
    {
        Dialogs.Answer(DialogResult.OK);
        var f = new frmAdminAccess(); f.Show();
        ((TextEdit)F(f, "cPassword")).Text = "wrong";
        // A wrong password must leave HasAccess false; the same open form is then reused with the
        // right one.
        Click(f, "cOkay");
        Assert.False(f.HasAccess);
        Assert.Contains("Wrong password", Dialogs.Messages);
        ((TextEdit)F(f, "cPassword")).Text = "admin";
        Click(f, "cOkay");
        Assert.True(f.HasAccess);
    }

    // A payment of 50 saved by frmSafe is listed by frmSafeTransactions and lowers the balance frmSafeBalance shows.
    [Fact]
    public void SafePaymentLowersTheSafeBalance()
    {
        Dialogs.Answer(DialogResult.OK);
        // Opens frmSafeBalance, takes its grid's DataTable and sums Balance over currency 1 rows;
        // called before and after the payment, e.g. 200 before must give 150 after.
        Func<decimal> balance = () =>
        {
            var b = new frmSafeBalance(); b.Show();
            var dt = (DataTable)((DevExpress.XtraGrid.GridControl)F(b, "GC")).DataSource; b.Close();
            return dt.Rows.Cast<DataRow>().Where(r => r["currency_id"].ToString() == "1").Sum(r => Convert.ToDecimal(r["Balance"]));
        };
        decimal before = balance();
        string note = "Payment " + Uid();
        var f = new frmSafe(); f.Show();
        ((RadioGroup)F(f, "rectype")).SelectedIndex = 1;
        ((SpinEdit)F(f, "paid_amount")).Value = 50;
        ((MemoEdit)F(f, "notes")).Text = note;
        Click(f, "cSave");
        Assert.Equal(before - 50, balance());
        var t = new frmSafeTransactions(); t.Show();
        // The note is unique per run, so the DataTable.Select filter picks out this payment alone.
        var rows = ((DataTable)((DevExpress.XtraGrid.GridControl)F(t, "GC")).DataSource).Select("notes='" + note + "'");
        t.Close();
        Assert.Equal(50m, Convert.ToDecimal(Assert.Single(rows)["credit_amount"]));
    }

    // In the sales POS, a new rate given in frmChangeRate is saved to tbl_currencies and reprices the lines.
    [Fact]
    public void RateChangeInThePOSUpdatesTheCurrencyAndPrices()
    {
        Dialogs.Answer(DialogResult.Yes);
        // The barcode is 77 followed by the tick count from its ninth digit on, so each run scans
        // a product code not used before.
        string code = "77" + DateTime.Now.Ticks.ToString().Substring(8), cur = "Cur " + Uid();
        // Seeds a product priced 10 with 3 in stock, and a currency at rate 0.5.
        DB.ExNonQuery("INSERT INTO tbl_products_trn (products_id, product_name, productunit, product_price, cUser) VALUES (@c, 'Rate item', 'Piece', 10, 'admin'); "
            + "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_quantity, cUser) VALUES (1, '', GETDATE(), 1, @c, 3, 'admin'); "
            + "INSERT INTO tbl_currencies (currency_name, currency_code, exchange_rate, deleted) VALUES (@n, 'XX', 0.5, 0)",
            new List<SqlParameter> { new SqlParameter("@c", code), new SqlParameter("@n", cur) });
        string id = DB.ExScalar("SELECT ID FROM tbl_currencies WHERE currency_name=@n", new List<SqlParameter> { new SqlParameter("@n", cur) });
        var pos = new frmSalesPOS(); pos.Show();
        // DoEvents lets work posted back to the UI thread run; the loop gives up after about five
        // seconds without failing.
        for (int i = 0; i < 100 && ((System.Data.DataTable)F(pos, "DT7")).Columns.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }   // Load awaits its look-ups
        try
        {
            ((LookUpEdit)F(pos, "cBarcode")).Text = code;
            Call(pos, "BarcodeEnter");
            var gv = (DevExpress.XtraGrid.Views.Grid.GridView)F(pos, "GV2");
            ((LookUpEdit)F(pos, "currency_id")).EditValue = int.Parse(id);
            // With rate 0.5 the price 10 shows as 20, which is 10 / 0.5.
            Assert.Equal(20m, Convert.ToDecimal(gv.GetRowCellValue(0, "product_price")));
            // Armed first because change_rate_Click shows frmChangeRate modally and does not
            // return until the timer enters 0.25 and saves.
            WhenShown<frmChangeRate>(r => { ((SpinEdit)F(r, "exchange_rate")).Value = 0.25m; Click(r, "cSave"); });
            Call(pos, "change_rate_Click", null, EventArgs.Empty);
            // Formatting with 0.## compares the stored rate regardless of the column's scale, e.g.
            // 0.2500 becomes 0.25.
            Assert.Equal("0.25", decimal.Parse(DB.ExScalar("SELECT exchange_rate FROM tbl_currencies WHERE ID=" + id)).ToString("0.##"));
            // At rate 0.25 the same line shows 10 / 0.25 = 40.
            Assert.Equal(40m, Convert.ToDecimal(gv.GetRowCellValue(0, "product_price")));
        }
        finally { pos.Close(); }
    }

    // frmOpenWindows lists the tiles of a MainGrid group and opens the one clicked.
    [Fact]
    public void OpenWindowsOpensAGroupsScreen()
    {
        // The arguments select the group whose four tiles must be listed in exactly this order.
        var f = new frmOpenWindows(7, null, "Safe"); f.Show();
        var gv = (DevExpress.XtraGrid.Views.Tile.TileView)F(f, "GV");
        var names = Enumerable.Range(0, gv.RowCount).Select(i => gv.GetRowCellValue(i, "FormName").ToString()).ToList();
        Assert.Equal(new[] { "frmSafeBalance", "frmSafe", "SafeTransfers", "frmSafeTransactions" }, names);
        bool opened = false;
        WhenShown<frmSafeTransactions>(t => { opened = true; t.Close(); });
        // The item is built through reflection with non-public binding so that it carries the row
        // index of frmSafeTransactions.
        var item = (DevExpress.XtraGrid.Views.Tile.TileViewItem)Activator.CreateInstance(typeof(DevExpress.XtraGrid.Views.Tile.TileViewItem),
            BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { names.IndexOf("frmSafeTransactions") }, null);
        // opened can only turn true while this handler is still running and pumping messages, as a
        // modal ShowDialog does; after it returns nothing ticks before the assertion.
        Call(f, "GV_ItemClick", gv, new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs(item));
        f.Close();
        Assert.True(opened);
    }

    // frmNewProduct opened for a scanned barcode saves the product with its opening quantity; an empty name is refused.
    [Fact]
    public void NewProductSavesTheProductWithItsOpeningBalance()
    {
        Dialogs.Answer(DialogResult.OK);
        string code = "88" + DateTime.Now.Ticks.ToString().Substring(8);
        var f = new frmNewProduct { NewItemID = code }; f.Show();
        Assert.Equal(code, ((TextEdit)F(f, "products_id")).Text);
        // The product name is still empty, so this Save must be refused with its message.
        Click(f, "cSave");
        Assert.Contains("Please enter product name", Dialogs.Messages);
        ((TextEdit)F(f, "product_name")).Text = "Juice " + code;
        ((LookUpEdit)F(f, "productunit")).EditValue = "Piece";
        ((CalcEdit)F(f, "product_price")).EditValue = 12.5m;
        ((CalcEdit)F(f, "price_cost")).EditValue = 8m;
        ((CalcEdit)F(f, "product_quantity")).EditValue = 5m;
        Click(f, "cSave");
        var p = new List<SqlParameter> { new SqlParameter("@c", code) };
        DataTable dt = new DataTable();
        // Inner joins give a row only if both balance functions list the product; with an opening
        // quantity of 5 and no other movement, both balances are 5.
        DB.FillDT(ref dt, "SELECT P.product_name, P.product_price, P.price_cost, W.Balance, A.Balance AllBalance FROM tbl_products_trn P "
            + "JOIN dbo.GetItemBalanceWarehouse(0) W ON W.products_id=P.products_id AND W.warehouse_id=1 JOIN dbo.GetItemBalanceAll(0) A ON A.products_id=P.products_id WHERE P.products_id=@c", p);
        DataRow r = Assert.Single(dt.Rows.Cast<DataRow>());
        Assert.Equal("Juice " + code, r["product_name"]);
        Assert.Equal(new[] { 12.5m, 8m, 5m, 5m }, new[] { "product_price", "price_cost", "Balance", "AllBalance" }.Select(c => Convert.ToDecimal(r[c])));
    }

    // A customer without a tax number, edited and saved without the address dialog, keeps the parts of his address.
    [Fact]
    public void CustomerEditedWithoutTaxNumberKeepsHisAddress()
    {
        Dialogs.Answer(DialogResult.OK);
        long id = 0;
        // An empty tax number with a full address is the case saved without the address dialog;
        // SCOPE_IDENTITY returns the new customerid into id.
        DB.ExReader("INSERT INTO tbl_customers_mst (customername, customertaxno, CustomerPartyBuildingNumber, CustomerPartyStreetName, CustomerPartyCityName, CustomerPartyPostalZone, cUser) "
            + "VALUES (@n, '', '1234', 'King Fahd Rd', 'Riyadh', '12345', 'admin'); SELECT SCOPE_IDENTITY()", new List<SqlParameter> { new SqlParameter("@n", "Customer " + Uid()) }, ref id);
        var f = new frmNewCustomer { Mode = 2, customerid = (int)id }; f.Show();
        ((TextEdit)F(f, "customermobile")).Text = "0500000000";
        Call(f, "cSave_Click", null, EventArgs.Empty);   // its Save button takes no focus: clicked by the mouse
        // CONCAT turns NULL parts into empty strings, so a lost address part shows as an empty
        // slot between bars instead of nulling the whole result.
        Assert.Equal("0500000000|1234|King Fahd Rd|Riyadh|12345", DB.ExScalar("SELECT CONCAT(customermobile, '|', CustomerPartyBuildingNumber, '|', CustomerPartyStreetName, '|', "
            + "CustomerPartyCityName, '|', CustomerPartyPostalZone) FROM tbl_customers_mst WHERE customerid=" + id));
    }

    // Cancelling a sales return answered No leaves it as it is and says it isn't cancelled.
    [Fact]
    public void SalesReturnCancelAnsweredNoKeepsIt()
    {
        // No is the answer given to the cancel confirmation.
        Dialogs.Answer(DialogResult.No);
        string serial = "SR" + Uid();
        // deleted is not set, so the check below relies on the row starting with deleted equal to
        // 0.
        DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_quantity, net, account_id, payment_type, cUser) VALUES (11, @s, GETDATE(), 1, 'x', 1, 5, 0, 1, 'admin')",
            new List<SqlParameter> { new SqlParameter("@s", serial) });
        var f = new DeleteSaleReturn { Serial = serial }; f.Show();
        Call(f, "cCancel_Click", null, EventArgs.Empty);
        Assert.False(f.deleted);
        // The maximum is 0 only if no row of this serial was marked deleted.
        Assert.Equal("0", DB.ExScalar("SELECT MAX(CONVERT(INT,deleted)) FROM tbl_inventory WHERE serial='" + serial + "'"));
    }

    // User settings saved with a warehouse row that can't be written keep the user's warehouse rights as they were.
    [Fact]
    public void UserSettingsThatFailKeepTheWarehouseRights()
    {
        Dialogs.Answer(DialogResult.OK);
        long id = 0;
        DB.ExReader("INSERT INTO Users (UserName, cUser) VALUES (@n, 'admin'); SELECT SCOPE_IDENTITY()", new List<SqlParameter> { new SqlParameter("@n", "user" + Uid()) }, ref id);
        DB.ExNonQuery("INSERT INTO WarehousePrivileges (warehouse_id, CanView, default_warehouse, UserID) VALUES (1, 1, 0, " + id + ")", null);
        var f = new frmUserSettings((int)id); f.Show();
        ((DevExpress.XtraGrid.Views.Grid.GridView)F(f, "GV2")).SetRowCellValue(0, "CanView", DBNull.Value);
        Call(f, "cSave_Click", null, EventArgs.Empty);   // its Save button takes no focus: clicked by the mouse
        f.Close();
        Assert.NotEmpty(Dialogs.Messages);
        Assert.Equal("1", DB.ExScalar("SELECT COUNT(*) FROM WarehousePrivileges WHERE CanView=1 AND UserID=" + id));
    }

    // A branch added in frmBranches gets its databases named by its ID; Delete pressed while adding another one, with the
    // admin's password given, drops nothing.
    [Fact]
    public void BranchDeletePressedWhileAddingDropsNothing()
    {
        Dialogs.Answer(DialogResult.Yes);
        string name = "Branch " + Uid();
        var f = new frmBranches(); f.Show();
        ((DevExpress.XtraBars.BarItem)F(f, "cAdd")).PerformClick();
        ((TextEdit)F(f, "branch_name")).Text = name;
        ((DevExpress.XtraBars.BarItem)F(f, "cSave")).PerformClick();
        // The branch's ID is looked up by its unique name.
        string id = DB.ExScalar("SELECT ID FROM ZalteDor.dbo.tbl_branches WHERE branch_name=@n", new List<SqlParameter> { new SqlParameter("@n", name) });
        // The branch database name is the prefix followed by the ID, e.g. ID 5 gives ZalteDor5.
        Assert.Equal("ZalteDor" + id, DB.ExScalar("SELECT database_name FROM ZalteDor.dbo.tbl_branches WHERE ID=" + id));
        var gv = (DevExpress.XtraGrid.Views.Grid.GridView)F(f, "GV");
        // Single throws unless exactly one grid row has the new branch's name.
        gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Single(i => gv.GetRowCellValue(i, "branch_name").ToString() == name);
        ((DevExpress.XtraBars.BarItem)F(f, "cAdd")).PerformClick();
        // Armed before Delete so the admin password prompt that Delete shows is answered with
        // admin.
        WhenShown<frmAdminAccess>(a => { ((TextEdit)F(a, "cPassword")).Text = "admin"; Click(a, "cOkay"); });
        ((DevExpress.XtraBars.BarItem)F(f, "cDelete")).PerformClick();
        f.Close();
        Assert.Equal("1", DB.ExScalar("SELECT COUNT(*) FROM ZalteDor.dbo.tbl_branches WHERE ID=" + id));
        // COUNT always yields a value, so any result means the branch's own database and its
        // tbl_settings table still exist.
        Assert.NotEqual("", DB.ExScalar("SELECT COUNT(*) FROM ZalteDor" + id + ".dbo.tbl_settings", null, false));
    }
}
