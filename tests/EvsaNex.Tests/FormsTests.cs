using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvsaNex;
using Xunit;

// The category colour, the wait form, Import products and the notifications panel, driven through their own handlers
// as a user's clicks would.
[Collection("db")]
public class FormsTests
{
    /// <summary>
    /// Reads a private instance field, such as a screen's control, by name.
    /// </summary>
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    // A colour chosen for a new category in frmClassifications is the colour of the category's tile in the sales POS.
    [Fact]
    public void CategoryColourShowsOnItsPOSTile()
    {
        Dialogs.Answer(DialogResult.OK);
        string name = "Colour " + Guid.NewGuid().ToString("N").Substring(0, 8);
        var f = new frmClassifications(); f.Show();
        ((DevExpress.XtraBars.BarItem)F(f, "cAdd")).PerformClick();
        ((TextEdit)F(f, "cName")).Text = name;
        ((ColorEdit)F(f, "cColor")).Color = Color.Orchid;
        ((DevExpress.XtraBars.BarItem)F(f, "cSave")).PerformClick();
        f.Close();
        var pos = new frmSalesPOS(); pos.Show();
        var v3 = (DevExpress.XtraGrid.Views.Tile.TileView)F(pos, "V3");
        // Waits up to 100 × 50 ms = 5 s for tiles. DoEvents lets Load's awaits resume on this
        // thread's message loop.
        for (int i = 0; i < 100 && v3.RowCount == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }   // Load awaits its look-ups
        try
        {
            var grid = ((Control)F(pos, "G3")).Controls[0];   // the tiles
            var bmp = new Bitmap(grid.Width, grid.Height);
            grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, grid.Size));
            // Passes if any one pixel is exactly Orchid.
            Assert.Contains(Enumerable.Range(0, bmp.Width * bmp.Height), i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb() == Color.Orchid.ToArgb());
        }
        finally { pos.Close(); }
    }

    // Import products, run from its screen shown as the main screen shows it (modal), leaves no wait form once the result is read.
    [Fact]
    public void ImportClosesItsWaitForm()
    {
        Dialogs.Answer(DialogResult.OK);
        var f = new frmImportProducts();
        var t = new Timer { Interval = 200 };
        // Stopped first so the save runs once. Closing the form afterwards lets ShowDialog return.
        t.Tick += (s, e) => { t.Stop(); f.GetType().GetMethod("cSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }); f.Close(); };
        // The timer starts only once the modal loop is running, so the save runs inside it.
        f.Shown += (s, e) => t.Start();
        f.ShowDialog();
        Assert.Contains(Dialogs.Messages, m => m.Contains("Saved products"));
        // No WF form may stay open.
        Assert.Empty(Application.OpenForms.OfType<WF>());
    }

    // Import products: a sheet row whose price is not a number counts as failed, and the row after it is still saved.
    [Fact]
    public void ImportCountsARowWithATextPriceAsFailed()
    {
        Dialogs.Answer(DialogResult.OK);
        string good = "I" + Guid.NewGuid().ToString("N").Substring(0, 8);
        var sheet = new System.Data.DataTable();
        foreach (string c in new[] { "Barcode", "Name", "Price", "Cost", "Quantity" }) sheet.Columns.Add(c);
        // The "x" gives the failing row a barcode of its own, so only the good one is counted in
        // tbl_products_trn.
        sheet.Rows.Add(good + "x", "Priced in words", "ten", "3", "5");
        sheet.Rows.Add(good, "Priced " + good, "10", "3", "5");
        var f = new frmImportProducts(); f.Show();
        ((DevExpress.XtraGrid.Views.Grid.GridView)F(f, "GV")).Columns.Clear();   // as Import Excel fills the grid
        ((DevExpress.XtraGrid.GridControl)F(f, "GC")).DataSource = sheet;
        f.GetType().GetMethod("cSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        f.Close();
        Assert.Contains(Dialogs.Messages, m => m.Contains("Saved products= 1") && m.Contains("Failed products= 1"));
        Assert.Equal("1", DB.ExScalar("SELECT COUNT(*) FROM tbl_products_trn WHERE products_id=@p", new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@p", good) }));
    }

    // The panel that the main screen's Notifications button opens lies wholly inside the main screen, its report cells in reach.
    [Fact]
    public void NotificationsPanelStaysInsideTheMainScreen()
    {
        var f = new frmMain(); f.Show();
        try
        {
            ((DevExpress.XtraBars.BarItem)F(f, "cNotifications")).PerformClick();
            var panel = (Control)F(f, "fNotifications");
            Assert.True(panel.Visible);
            // On failure the message shows both rectangles.
            Assert.True(f.ClientRectangle.Contains(panel.Bounds), panel.Bounds + " outside " + f.ClientRectangle);
        }
        finally { f.Hide(); }   // closing the main screen restarts the program
    }
}
