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

// The grid's clicks and edits (issue 14), made on the screens' grids as a user's mouse and keys make them.
[Collection("db")]
public class GridTests
{
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    static DataGridView Dgv(GridView gv) => gv.GridControl.Controls[0].Controls.OfType<DataGridView>().Single();
    static void Wnd(Control c, int msg, int wparam, Point p) =>
        typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)wparam, (IntPtr)((p.Y << 16) | p.X)) });

    // A left click on the shown cell of the field in the given row, as the mouse gives it (button down, button up).
    static void ClickCell(GridView gv, int row, string field)
    {
        var dgv = Dgv(gv);
        var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.DataPropertyName == field).Index;
        var r = dgv.GetCellDisplayRectangle(col, row, false);
        var p = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        Wnd(dgv, 0x201, 1, p);
        Wnd(dgv, 0x202, 0, p);
        Application.DoEvents();
    }

    // A quotation deleted with the Delete button of its row (the last row): the list is refilled without it.
    [Fact]
    public void DeletingAQuotationRefillsTheList()
    {
        Dialogs.Answer(DialogResult.Yes);
        string serial = "SQ" + Guid.NewGuid().ToString("N").Substring(0, 8);
        DB.ExNonQuery("INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id, product_quantity, net, account_id, payment_type, cUser) VALUES (6, @s, GETDATE(), 1, 'x', 1, 5, 0, 1, 'admin')",
            new List<SqlParameter> { new SqlParameter("@s", serial) });
        var f = new frmSalesQuotation(); f.Show(); Application.DoEvents();
        var gv = (GridView)F(f, "GV");
        int last = gv.RowCount - 1;
        string lastSerial = gv.GetRowCellValue(last, "serial").ToString();
        ClickCell(gv, last, "Del");
        Assert.Equal(last, gv.RowCount);
        Assert.Equal("1", DB.ExScalar("SELECT MAX(CONVERT(INT,deleted)) FROM tbl_inventory WHERE serial=@s", new List<SqlParameter> { new SqlParameter("@s", lastSerial) }));
        f.Close();
    }
}
