using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvsaNex;
using Xunit;

// The four POS screens, driven as a cashier does: open the screen, scan the barcodes, Pay, set the payment, Save.
[Collection("db")]
public class POSTests
{
    const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;
    static Timer ends;

    // A product (no tax) with its opening stock, as frmNewProduct writes it.
    static string Product(decimal price, decimal cost, decimal qty)
    {
        string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        DB.ExNonQuery("INSERT INTO tbl_products_trn (products_id, product_name, productunit, tax, price_cost, product_price, warehouse_id, cUser) VALUES (@id, @id, 'Piece', 2, @cost, @price, 1, 'admin'); "
            + "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, productunit, cUser) VALUES (1, '', GETDATE(), 1, @id, 0, @qty, 0, 0, @cost, 0, 0, 'Piece', 'admin')",
            new List<SqlParameter> { new SqlParameter("@id", id), new SqlParameter("@price", price), new SqlParameter("@cost", cost), new SqlParameter("@qty", qty) });
        return id;
    }
    static object Field(Form f, string name) => f.GetType().GetField(name, Own).GetValue(f);
    static void Call(Form f, string handler, EventArgs e = null) => f.GetType().GetMethod(handler, Own).Invoke(f, new object[] { null, e ?? EventArgs.Empty });
    static void Scan(Form f, string barcode)
    {
        ((Control)Field(f, "cBarcode")).Text = barcode;
        Call(f, "cBarcode_KeyDown", new KeyEventArgs(Keys.Return));
    }
    static T Open<T>(Action<T> edit = null) where T : Form, new()
    {
        Dialogs.Answer(DialogResult.Yes);
        if (ends == null)   // "End" on the saved-invoice dialog
        {
            ends = new Timer { Interval = 100 };
            ends.Tick += (s, e) => { foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d is PrintInvoice || d is PrintBill).ToList()) d.Close(); };
            ends.Start();
        }
        var f = new T();
        edit?.Invoke(f);
        f.Show();
        for (int i = 0; i < 600 && ((DataTable)Field(f, "DT7")).Columns.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }   // Load awaits its look-ups
        return f;
    }
    static DataTable Rows(int type, string product)
    {
        DataTable t = new DataTable();
        DB.FillDT(ref t, "SELECT serial, product_quantity, product_price, discount, total, net, account_id, (SELECT SUM(debt_amount - credit_amount) FROM tbl_safe_mst S WHERE S.serial=NV.serial) safe, "
            + "(SELECT Balance FROM dbo.GetItemBalanceWarehouse(0) BL WHERE BL.products_id=NV.products_id AND BL.warehouse_id=1) Balance FROM tbl_inventory NV WHERE trx_type_id=@t AND products_id=@p",
            new List<SqlParameter> { new SqlParameter("@t", type), new SqlParameter("@p", product) });
        return t;
    }

    // A cash sale of two products with a 1.50 discount: one invoice, its net is total - discount, the cash enters the safe, stock goes down.
    [Fact]
    public void SalesPOSSavesCashSaleWithDiscount()
    {
        string a = Product(5, 3, 10), b = Product(10, 6, 10);
        var f = Open<frmSalesPOS>();
        Scan(f, a);
        Scan(f, b);
        Call(f, "cPay_Click");
        ((DevExpress.XtraEditors.CalcEdit)Field(f, "discount")).EditValue = 1.5m;
        Call(f, "cSave_Click");
        f.Close();

        DataRow r = Rows(3, a).Rows.Cast<DataRow>().Single(), rb = Rows(3, b).Rows.Cast<DataRow>().Single();
        Assert.Equal(r["serial"], rb["serial"]);
        Assert.Equal(0, Convert.ToInt32(r["account_id"]));
        Assert.Equal(new[] { 15m, 1.5m, 13.5m, 13.5m, 9m }, new[] { r["total"], r["discount"], r["net"], r["safe"], r["Balance"] }.Select(Convert.ToDecimal));
    }

    // A sale opened again with Edit and saved (its line written anew) keeps the customer's identity number stored with it.
    [Fact]
    public void SalesPOSEditKeepsTheIdentityNumber()
    {
        string a = Product(5, 3, 10);
        var f = Open<frmSalesPOS>();
        Scan(f, a);
        Call(f, "cPay_Click");
        Call(f, "cSave_Click");
        f.Close();
        var serial = new List<SqlParameter> { new SqlParameter("@s", Rows(3, a).Rows[0]["serial"]) };
        DB.ExNonQuery("UPDATE tbl_inventory SET IdentityNo='1234567890' WHERE serial=@s", serial);
        string id = DB.ExScalar("SELECT ID FROM tbl_inventory WHERE serial=@s", serial);

        f = Open<frmSalesPOS>(p => { p.Mode = 2; p.InvoiceSerial = serial[0].Value.ToString(); });
        Call(f, "cPay_Click");
        Call(f, "cSave_Click");
        f.Close();
        Assert.NotEqual(id, DB.ExScalar("SELECT ID FROM tbl_inventory WHERE serial=@s", serial));
        Assert.Equal("1234567890", DB.ExScalar("SELECT IdentityNo FROM tbl_inventory WHERE serial=@s", serial));
    }

    // A cash purchase of two pieces at cost: the stock rises by two and the cash leaves the safe.
    [Fact]
    public void PurchasePOSRaisesStock()
    {
        string a = Product(5, 3, 0);
        var f = Open<frmPurchasePOS>();
        Scan(f, a);
        Scan(f, a);
        Call(f, "cPay_Click");
        Call(f, "cSave_Click");
        f.Close();

        DataRow r = Rows(2, a).Rows.Cast<DataRow>().Single();
        Assert.StartsWith("PI", r["serial"].ToString());
        Assert.Equal(new[] { 2m, 3m, 6m, -6m, 2m }, new[] { r["product_quantity"], r["product_price"], r["net"], r["safe"], r["Balance"] }.Select(Convert.ToDecimal));
    }

    // A new purchase price typed in the line's card recomputes its total; the line is saved at that price.
    [Fact]
    public void PurchasePOSCardTakesANewPrice()
    {
        string a = Product(40, 30, 0);
        var f = Open<frmPurchasePOS>();
        Scan(f, a); Scan(f, a); Scan(f, a);
        var gv = (DevExpress.XtraGrid.Views.Grid.GridView)Field(f, "GV2");
        Call(f, "GV2_RowCellClick", new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(0, gv.Columns["product_price"]));
        ((DevExpress.XtraEditors.CalcEdit)Field(f, "cNewPurchasePrice")).EditValue = 28m;
        Assert.Equal(84m, Convert.ToDecimal(((DevExpress.XtraEditors.CalcEdit)Field(f, "cTotalCost")).EditValue));
        Call(f, "cSaveEdit_Click");
        Call(f, "cPay_Click");
        Call(f, "cSave_Click");
        f.Close();

        DataRow r = Rows(2, a).Rows.Cast<DataRow>().Single();
        Assert.Equal(new[] { 3m, 28m, 84m }, new[] { r["product_quantity"], r["product_price"], r["net"] }.Select(Convert.ToDecimal));
    }

    // A customer brings back one piece: the return puts it back in stock and pays its price out of the safe.
    [Fact]
    public void SalesReturnPOSTakesBackOneLine()
    {
        string a = Product(5, 3, 0);
        var f = Open<frmSalesReturnPOS>();
        Scan(f, a);
        Call(f, "cPay_Click");
        Call(f, "cSave_Click");

        DataRow r = Rows(11, a).Rows.Cast<DataRow>().Single();
        Assert.StartsWith("SR", r["serial"].ToString());
        Assert.Equal(new[] { 1m, 5m, -5m, 1m }, new[] { r["product_quantity"], r["net"], r["safe"], r["Balance"] }.Select(Convert.ToDecimal));
    }

    // With prices that include tax (the store's setting), two pieces at 5 come back with a discount of 1: the customer gets 9.
    [Fact]
    public void SalesReturnPOSTakesTheDiscountOffTaxInclusivePrices()
    {
        string a = Product(5, 3, 0);
        DataRow setting = SYS.Sys_Setting.Rows[0];
        object included = setting["product_price_includes_tax"];
        setting["product_price_includes_tax"] = true;
        try
        {
            var f = Open<frmSalesReturnPOS>();
            Scan(f, a);
            Scan(f, a);
            Call(f, "cPay_Click");
            ((DevExpress.XtraEditors.CalcEdit)Field(f, "discount")).EditValue = 1m;
            Call(f, "cSave_Click");
        }
        finally { setting["product_price_includes_tax"] = included; }

        DataRow r = Rows(11, a).Rows.Cast<DataRow>().Single();
        Assert.Equal(new[] { 2m, 10m, 1m, 9m, -9m }, new[] { r["product_quantity"], r["total"], r["discount"], r["net"], r["safe"] }.Select(Convert.ToDecimal));
    }

    // A return edited with a line that can't be saved is kept as it was: neither its lines nor its safe payment are lost.
    [Fact]
    public void SalesReturnPOSEditThatFailsKeepsTheReturn()
    {
        string a = Product(5, 3, 0), b = Product(10, 6, 0);
        var f = Open<frmSalesReturnPOS>();
        Scan(f, a);
        Scan(f, b);
        Call(f, "cPay_Click");
        Call(f, "cSave_Click");
        string serial = Rows(11, a).Rows[0]["serial"].ToString();

        f = Open<frmSalesReturnPOS>(p => { p.Mode = 2; p.InvoiceSerial = serial; });
        ((DevExpress.XtraGrid.Views.Grid.GridView)Field(f, "GV2")).SetRowCellValue(1, "product_price1", DBNull.Value);
        Call(f, "cPay_Click");
        Call(f, "cSave_Click");
        f.Close();
        Assert.NotEmpty(Dialogs.Messages);
        DataRow r = Rows(11, a).Rows.Cast<DataRow>().Single(), rb = Rows(11, b).Rows.Cast<DataRow>().Single();
        Assert.Equal(new[] { 1m, 1m, 15m, -15m }, new[] { r["product_quantity"], rb["product_quantity"], r["net"], r["safe"] }.Select(Convert.ToDecimal));
    }

    // One purchased piece goes back to the supplier, its cost returned to the safe: the stock goes down by one.
    [Fact]
    public void PurchaseReturnPOSTakesBackOneLine()
    {
        string a = Product(5, 3, 5);
        var f = Open<frmPurchaseReturnPOS>();
        Scan(f, a);
        Call(f, "cPay_Click");
        ((DevExpress.XtraEditors.RadioGroup)Field(f, "SaveSafe")).EditValue = 1;
        Call(f, "cSave_Click");
        f.Close();

        DataRow r = Rows(4, a).Rows.Cast<DataRow>().Single();
        Assert.StartsWith("PR", r["serial"].ToString());
        Assert.Equal(new[] { 1m, 3m, 3m, 4m }, new[] { r["product_quantity"], r["net"], r["safe"], r["Balance"] }.Select(Convert.ToDecimal));
    }
}
