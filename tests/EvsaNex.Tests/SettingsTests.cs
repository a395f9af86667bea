/*
 * Drives frmSettings through its private cSave_Click: an empty store name must be refused, then a
 * filled store, address, tax number and country choice must reach tbl_settings, the in-memory
 * SYS.Sys_Setting row and SYS.ReportHeader. The finally block writes the old store name back,
 * clears the other fields and reloads settings for the tests that follow.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvsaNex;
using Xunit;

// frmSettings, driven through its own handlers as a user's clicks would.
[Collection("db")]
public class SettingsTests
{
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    /// <summary>
    /// The handler is private, so Save invokes it with a null sender.
    /// </summary>
    static void Save(frmSettings f) => typeof(frmSettings).GetMethod("cSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

    // An empty store name is refused; a saved store, country and tax number reach tbl_settings, SYS.Sys_Setting and the report header.
    [Fact]
    public void SavesTheStoreAndCountry()
    {
        Dialogs.Answer(DialogResult.OK);
        // The store name is kept to be written back in finally.
        string old = DB.ExScalar("SELECT store_name FROM tbl_settings", null);
        var f = new frmSettings(); f.Show();
        try
        {
            ((TextEdit)F(f, "store_name")).Text = "";
            Save(f);
            Assert.Contains("Please enter store name", Dialogs.Messages);
            ((TextEdit)F(f, "store_name")).Text = "Corner Shop";
            ((TextEdit)F(f, "address")).Text = "1 Main St";
            ((TextEdit)F(f, "taxno")).Text = "399999999900003";
            ((RadioGroup)F(f, "country")).SelectedIndex = 1;
            Save(f);
            // CONCAT joins the three columns so one scalar checks them all; index 1 of the country
            // group is stored as 6.
            Assert.Equal("Corner Shop|6|399999999900003", DB.ExScalar("SELECT CONCAT(store_name,'|',country,'|',taxno) FROM tbl_settings", null));
            Assert.Equal("6", SYS.Sys_Setting.Rows[0]["country"].ToString());
            // The header begins with the store name and, on the next line, the address.
            Assert.StartsWith("Corner Shop" + Environment.NewLine + "1 Main St", SYS.ReportHeader);
        }
        finally
        {
            DB.ExNonQuery("UPDATE tbl_settings SET store_name=@n, address='', taxno='', country=0", new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@n", old) });
            // Reloading makes SYS.Sys_Setting and the report header follow the restored row.
            Program.LoadSettings();
        }
    }
}
