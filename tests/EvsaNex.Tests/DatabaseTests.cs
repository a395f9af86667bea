using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using EvsaNex;
using Xunit;

// The main database made by DBscripts.GetScript (the fixture runs it through the SQL Server stand-in), written as the POS screens write it.
[Collection("db")]
public class DatabaseTests
{
    // the rows' INSERTs of the purchase POS (frmPurchasePOS.Save.cs) and the sales POS (frmSalesPOS.Save.cs)
    const string Purchase = @"INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, account_id, warehouse_id, products_id, price_cost, purchase_average, product_price, product_quantity, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, product_price_includes_tax, currency_id, exchange_rate, payment_type, total, net, product_price1, product_price2, product_price3, Balance, cUser)
VALUES (IIF(@payment_type=5,5,2), @NewSerial, @trx_date, @DocNo, @supplierid, @warehouse_id, @products_id, @price_cost, IIF(@Balance>0,(@product_price*@exchange_rate*@product_quantity+@price_cost*@Balance)/(@product_quantity+@Balance),@product_price*@exchange_rate), @product_price, @product_quantity, @paid_amount, @remaining_amount, @discount, @tax, @tax_rate, @expire_date, @note, @product_price_includes_tax, @currency_id, @exchange_rate, @payment_type, @total, @net, @product_price1, @product_price2, @product_price3, @Balance, @User);";
    /// <summary>
    /// trx_type_id follows payment_type: 6 stays 6 and any other value gives 3, as the purchase
    /// INSERT gives 5 or 2. Both tests pass 1, so they write the plain type of each.
    /// </summary>
    const string Sale = "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, DocNo, IdentityNo, account_id, warehouse_id, products_id, price_cost, product_price , product_quantity, produc_disca, pnote, gift, product_price_includes_tax, paid_amount, remaining_amount, discount, tax, tax_rate, expire_date, note, currency_id, exchange_rate, payment_type , total, net, product_price1, product_price2, product_price3, Balance, cUser) VALUES(IIF(@payment_type=6,6,3), @NewSerial, @trx_date, @DocNo, @IdentityNo, @customerid, @warehouse_id, @products_id, @price_cost, @product_price , @product_quantity, @produc_disca, @pnote, @gift, @product_price_includes_tax, @paid_amount, @remaining_amount, @discount, @tax, @tax_rate, @expire_date, @note, @currency_id, @exchange_rate, @payment_type , @total, @net, @product_price1, @product_price2, @product_price3, @Balance, @User); ";
    // as the screens pass them: values of object type (a literal 0 would pick SqlParameter(string, SqlDbType) and send no value)
    static SqlParameter V(string name, object value) => new SqlParameter(name, value);
    static List<SqlParameter> Params(string product, string serial, int payment_type, decimal qty, decimal price) => new List<SqlParameter> {
        V("@NewSerial", serial), V("@trx_date", DateTime.Now), V("@DocNo", "1"), V("@IdentityNo", ""),
        V("@supplierid", 0L), V("@customerid", 0L), V("@warehouse_id", 1), V("@products_id", product),
        V("@price_cost", 4m), V("@product_price", price), V("@product_quantity", qty), V("@produc_disca", 0m),
        V("@pnote", ""), V("@gift", false), V("@product_price_includes_tax", false), V("@paid_amount", qty * price),
        V("@remaining_amount", 0m), V("@discount", 0m), V("@tax", 2), V("@tax_rate", 0m),
        V("@expire_date", DBNull.Value), V("@note", ""), V("@currency_id", 1), V("@exchange_rate", 1m),
        V("@payment_type", payment_type), V("@total", qty * price), V("@net", qty * price), V("@product_price1", 6m),
        V("@product_price2", 0m), V("@product_price3", 0m), V("@Balance", 0m), V("@User", SYS.UserName) };

    // A cash purchase of 12 (frmPurchasePOS's INSERT) and a cash sale of 5 (frmSalesPOS's INSERT) leave 7 in warehouse 1.
    [Fact]
    public void WarehouseBalanceAfterPurchaseAndSale()
    {
        Dialogs.Answer(DialogResult.OK);
        // A fresh product id per run means the balance query sees only this test's rows, although
        // the database is shared.
        string product = "DB" + Guid.NewGuid().ToString("N").Substring(0, 8);
        DB.ExNonQuery(Purchase, Params(product, DB.ExScalar("SELECT dbo.GetSerial('PI')"), 1, 12m, 4m));
        DB.ExNonQuery(Sale, Params(product, DB.ExScalar("SELECT dbo.GetSerial('SI')"), 1, 5m, 6m));
        // Any message box shown during the two writes would be recorded here.
        Assert.Empty(Dialogs.Messages);

        DataTable t = new DataTable();
        DB.FillDT(ref t, "SELECT warehouse_id, Balance FROM dbo.GetItemBalanceWarehouse(0) WHERE products_id=@p", new List<SqlParameter> { new SqlParameter("@p", product) });
        DataRow row = Assert.Single(t.Rows.Cast<DataRow>());
        Assert.Equal(1, Convert.ToInt32(row["warehouse_id"]));
        // 12 bought − 5 sold = 7.
        Assert.Equal(7m, (decimal)row["Balance"]);
    }

    // GetSerial numbers each prefix on its own (the next purchase serial follows the last one, the returns' prefix is untouched),
    // and the bit columns of the row come back as bool, as the screens' bool.Parse needs.
    [Fact]
    public void GetSerialNumbersEachPrefixOnItsOwn()
    {
        Dialogs.Answer(DialogResult.OK);
        // Both serials are read before the insert, so the PR value can be compared with the one
        // read after it.
        string serial = DB.ExScalar("SELECT dbo.GetSerial('PI')"), returns = DB.ExScalar("SELECT dbo.GetSerial('PR')");
        DB.ExNonQuery(Purchase, Params("DB" + Guid.NewGuid().ToString("N").Substring(0, 8), serial, 1, 1m, 4m));
        Assert.Empty(Dialogs.Messages);
        // The last six characters are the number. For example, a serial ending 000041 must be
        // followed by one ending 000042 with the same prefix.
        string prefix = serial.Substring(0, serial.Length - 6);
        Assert.Equal(prefix + (int.Parse(serial.Substring(prefix.Length)) + 1).ToString("000000"), DB.ExScalar("SELECT dbo.GetSerial('PI')"));
        Assert.Equal(returns, DB.ExScalar("SELECT dbo.GetSerial('PR')"));

        DataTable t = new DataTable();
        DB.FillDT(ref t, "SELECT deleted, product_price_includes_tax FROM tbl_inventory WHERE serial=@s", new List<SqlParameter> { new SqlParameter("@s", serial) });
        // The direct cast throws unless the column comes back as bool.
        Assert.False((bool)t.Rows[0]["deleted"]);
        // bool.Parse accepts only "True" or "False", so an integer column giving "0" would throw
        // here.
        Assert.False(bool.Parse(t.Rows[0]["product_price_includes_tax"].ToString()));
    }
}
