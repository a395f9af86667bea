/*
 * Drives the screens' grids through the `DataGridView` inside each `GridView`'s `GridControl`.
 * Private fields and handlers are reached by reflection, and raw mouse messages go straight to the
 * control's `WndProc`, so the control's own click handling runs. Each test seeds rows with
 * `DB.ExNonQuery`, opens a screen, clicks or edits a cell, and checks the result in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using EvsaNex;
using Xunit;

// The grid's clicks and edits, made on the screens' grids as a user's mouse and keys make them.
[Collection("db")]
public class GridTests
{
    /// <summary>
    /// `GetField` returns null for a missing name, so a wrong field name fails as a null reference.
    /// </summary>
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    /// <summary>
    /// The grid control's first child must hold exactly one `DataGridView`, or `Single` throws.
    /// </summary>
    static DataGridView Dgv(GridView gv) => gv.GridControl.Controls[0].Controls.OfType<DataGridView>().Single();
    /// <summary>
    /// The lParam packs Y into the high 16 bits and X into the low 16; for the point (10, 20) it is
    /// (20 &lt;&lt; 16) | 10 = 1310730. Calling `WndProc` directly handles the message at once,
    /// without the message queue.
    /// </summary>
    static void Wnd(Control c, int msg, int wparam, Point p) =>
        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)wparam, (IntPtr)((p.Y << 16) | p.X)) });

    // A left click on the shown cell of the field in the given row, as the mouse gives it (button down, button up).
    static void ClickCell(GridView gv, int row, string field)
    {
        var dgv = Dgv(gv);
        // Takes the index of the first visible column bound to the field.
        var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.DataPropertyName == field).Index;
        var r = dgv.GetCellDisplayRectangle(col, row, false);
        var p = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        Wnd(dgv, 0x201, 1, p);
        Wnd(dgv, 0x202, 0, p);
        // Lets work queued by the click run before the caller checks its result.
        Application.DoEvents();
    }

    // A quotation deleted with the Delete button of its row (the last row): the list is refilled without it.
    [Fact]
    public void DeletingAQuotationRefillsTheList()
    {
        // Yes answers the delete confirmation.
        Dialogs.Answer(DialogResult.Yes);
        string serial = "SQ" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // Ensures the list has at least one quotation; the last row may be a different one, so its
        // serial is read from the grid.
        DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_quantity, net, account_id, payment_type, cUser) VALUES (6, @s, GETDATE(), 1, 'x', 1, 5, 0, 1, 'admin')",
            new List<SqlParameter> { new SqlParameter("@s", serial) });
        var f = new frmSalesQuotation(); f.Show(); Application.DoEvents();
        var gv = (GridView)F(f, "GV");
        int last = gv.RowCount - 1;
        string lastSerial = gv.GetRowCellValue(last, "serial").ToString();
        ClickCell(gv, last, "Del");
        // After the refill, the row count equals the old last index, one row fewer.
        Assert.Equal(last, gv.RowCount);
        // The row is kept and flagged: the maximum is 1 once any row with that serial has
        // `deleted` set.
        Assert.Equal("1", DB.ExScalar("SELECT MAX(CONVERT(INT,deleted)) FROM tbl_inventory WHERE serial=@s", new List<SqlParameter> { new SqlParameter("@s", lastSerial) }));
        f.Close();
    }

    // A package with its quantity cell edited (3 pieces at 6) is saved with that quantity and its total.
    [Fact]
    public void EditedPackageQuantityIsSaved()
    {
        Dialogs.Answer(DialogResult.OK);
        string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 8), name = "Package " + code;
        // Seeds a product at cost 4 and price 6, with 5 in stock in warehouse 1.
        DB.ExNonQuery("INSERT INTO tbl_products_trn (products_id, product_name, productunit, price_cost, product_price, cUser) VALUES (@c, @c, 'Piece', 4, 6, 'admin'); "
            + "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_quantity, cUser) VALUES (1, '', GETDATE(), 1, @c, 5, 'admin')",
            new List<SqlParameter> { new SqlParameter("@c", code) });
        var t = new Timer { Interval = 100 };
        // Closes any bill window that saving opens, so the test does not wait on it.
        t.Tick += (s, e) => { foreach (var b in Application.OpenForms.OfType<PrintBill>().ToList()) b.Close(); };
        t.Start();
        var f = new frmNewPackage(); f.Show();
        // Waits up to 100 × 50 ms = 5 s.
        for (int i = 0; i < 100 && ((GridView)F(f, "GV2")).Columns.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }   // Load awaits the categories
        ((Control)F(f, "cBarcode")).Text = code;
        f.GetType().GetMethod("BarcodeEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
        var gv = (GridView)F(f, "GV2");
        var dgv = Dgv(gv);
        // Each `DataGridView` column's `Tag` holds its `GridView` column, which is how the
        // quantity cell is found.
        dgv.CurrentCell = dgv.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.Tag == gv.Columns["product_quantity"]);
        dgv.BeginEdit(true);
        dgv.EditingControl.Text = "3";
        // `EndEdit` commits the typed text to the row before saving.
        dgv.EndEdit();
        ((Control)F(f, "package_description")).Text = name;
        ((DevExpress.XtraEditors.SpinEdit)F(f, "package_quantity")).Value = 2;
        ((DevExpress.XtraEditors.SimpleButton)F(f, "cSave")).PerformClick();
        t.Stop();
        f.Close();
        DataTable dt = new DataTable();
        DB.FillDT(ref dt, "SELECT product_quantity, total FROM tbl_packages WHERE package_description=@n", new List<SqlParameter> { new SqlParameter("@n", name) });
        DataRow r = Assert.Single(dt.Rows.Cast<DataRow>());
        // 3 pieces at 6 give 18; `Convert.ToDecimal` makes the comparison independent of the SQL
        // numeric types.
        Assert.Equal(new[] { 3m, 18m }, new[] { r["product_quantity"], r["total"] }.Select(Convert.ToDecimal));
    }

    // A new user's only privilege tick, clicked just before Save, is saved.
    [Fact]
    public void LastPrivilegeTickIsSaved()
    {
        Dialogs.Answer(DialogResult.OK);
        string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
        var f = new frmNewUser(); f.Show(); Application.DoEvents();
        ((Control)F(f, "UserName")).Text = name;
        var gv = (GridView)F(f, "GV");
        ClickCell(gv, 0, "CanView");
        f.GetType().GetMethod("cLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });   // Save
        // The scalar comes back as text, so a set bit reads "True"; the grid ID of row 0 picks the
        // privilege that was ticked.
        Assert.Equal("True", DB.ExScalar("SELECT CanView FROM MainGridPrivileges P JOIN Users U ON U.ID=P.UserID WHERE U.UserName=@n AND P.MainGridID=@g",
            new List<SqlParameter> { new SqlParameter("@n", name), new SqlParameter("@g", gv.GetRowCellValue(0, "ID")) }));
    }
}
