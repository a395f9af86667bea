/*
 * Writes a throwaway SQLite file holding two product rows and points ImportFromSQLite at it
 * through its private path box. It then runs the form's products-import handler by reflection and
 * reads each product's balance in warehouse 1 from the SQL Server function, expecting the SQLite
 * quantity as opening stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvsaNex;
using Xunit;

/// <summary>
/// xUnit runs tests of the same "db" collection one after another, since they all write through DB.
/// </summary>
[Collection("db")]
public class ImportTests
{
    // Backup -> Import from SQLite: two products of an SQLite file (System.Data.SQLite and its native e_sqlite3) come in
    // with their quantities as opening stock.
    [Fact]
    public void ImportFromSQLiteBringsProductsWithTheirQuantities()
    {
        // GUID pieces keep the file and product IDs apart from earlier runs; b is a with "b"
        // appended, e.g. "L1a2b3c4d" gives "L1a2b3c4db".
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db"), a = "L" + Guid.NewGuid().ToString("N").Substring(0, 8), b = a + "b";
        using (var c = new SQLiteConnection("data source=" + file))
        {
            c.Open();
            // Tea gets quantity 7 and Milk 12, the numbers the loop at the end expects.
            new SQLiteCommand("CREATE TABLE tbl_products_trn (products_id TEXT, product_name TEXT, product_desc TEXT, product_price NUMERIC, product_quantity NUMERIC, grouping_id INTEGER, price_cost NUMERIC, "
                + "expire_date DATETIME, productunit TEXT, productbcolor TEXT, product_price2 NUMERIC, product_price3 NUMERIC, productsup_id TEXT, productspack NUMERIC); "
                + "INSERT INTO tbl_products_trn VALUES ('" + a + "', 'Tea', '', 5, 7, 0, 3, NULL, 'Piece', '', 0, 0, '', 0), ('" + b + "', 'Milk', '', 4, 12, 0, 2, NULL, 'Piece', '', 0, 0, '', 0)", c).ExecuteNonQuery();
        }
        Dialogs.Answer(DialogResult.OK);
        var f = new ImportFromSQLite(); f.Show();
        ((TextEdit)typeof(ImportFromSQLite).GetField("txtPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = file;
        // The handler is private, so it is invoked with a null sender.
        typeof(ImportFromSQLite).GetMethod("impProducts_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        f.Close();

        Assert.Contains("Successfully saved", Dialogs.Messages);
        foreach (var (id, qty) in new[] { (a, 7m), (b, 12m) })
            Assert.Equal(qty, Convert.ToDecimal(DB.ExScalar("SELECT Balance FROM dbo.GetItemBalanceWarehouse(0) WHERE products_id=@p AND warehouse_id=1", new List<SqlParameter> { new SqlParameter("@p", id) })));
    }
}
