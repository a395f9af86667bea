using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EvsaNex;
using Xunit;

// The Translator, the sign-in's language and the inactive user.
[Collection("db")]
public class LanguageTests
{
    /// <summary>
    /// Reads a private instance field by name.
    /// </summary>
    static object F(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    // A language made in frmSysLanguage, translations typed in its Translator (a message and a tile's title), then signing in with that language.
    [Fact]
    public void TranslationTypedInTheTranslatorShowsAfterSigningInWithItsLanguage()
    {
        Dialogs.Answer(DialogResult.OK);
        // A new code per run, so the Translator gets a new column for it.
        string code = "t-" + Guid.NewGuid().ToString("N").Substring(0, 6);
        var s = new frmSysLanguage(); s.Show();
        ((BarItem)F(s, "cAdd")).PerformClick();
        ((TextEdit)F(s, "cName")).Text = "Test " + code;
        ((TextEdit)F(s, "cCode")).Text = code;
        ((CheckEdit)F(s, "cRTL")).Checked = true;
        ((BarItem)F(s, "cSave")).PerformClick();
        ((BarItem)F(s, "cTranslator")).PerformClick();
        // cTranslator opens exactly one LangTranslation. Single fails otherwise.
        var t = Application.OpenForms.OfType<LangTranslation>().Single();
        var gv = (GridView)F(t, "GV");
        // Rows are found by their English text. Single fails if "Error" is listed twice.
        int row = Enumerable.Range(0, gv.RowCount).Single(i => gv.GetRowCellValue(i, "en").ToString() == "Error");
        // Each language's translations sit in the column named by its code.
        gv.SetRowCellValue(row, code, "Erreur " + code);
        // a tile's title (MainGrid), which the seed lists for the Translator as it lists the texts passed to SYS.Translate
        int tile = Enumerable.Range(0, gv.RowCount).Single(i => gv.GetRowCellValue(i, "en").ToString() == "Sales POS");
        gv.SetRowCellValue(tile, code, "Ventes POS " + code);
        t.Close(); s.Close();
        var login = new frmLogin(); login.Show();
        try
        {
            ((TextEdit)F(login, "cUserName")).Text = "admin";
            ((TextEdit)F(login, "cPassword")).Text = "admin";
            ((LookUpEdit)F(login, "cLanguage")).EditValue = code;
            ((SimpleButton)F(login, "cOK")).PerformClick();
            // DialogResult OK means the sign-in was accepted.
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // Reloads the settings so the signed-in language takes effect.
            Program.LoadSettings();
            Assert.Equal("Erreur " + code, SYS.Translate("Error"));
            // The language was saved with cRTL ticked.
            Assert.True(SYS.RTL);
            // the main screen's tiles read their titles in the signed-in language
            var main = new frmMain(); main.Show();
            try
            {
                var tiles = (DevExpress.XtraGrid.Views.Tile.TileView)F(main, "GV");
                int r = Enumerable.Range(0, tiles.RowCount).Single(i => tiles.GetRowCellValue(i, "FormName").ToString() == "frmSalesPOS");
                Assert.Equal("Ventes POS " + code, tiles.GetRowCellValue(r, "Title"));
            }
            finally { main.Hide(); }   // closing the main screen restarts the program
        }
        finally { login.Close(); SYS.SysLang = "en"; Program.LoadSettings(); }
    }

    // A user whom the Users screen marks inactive is refused as a wrong sign-in.
    [Fact]
    public void InactiveUserIsRefused()
    {
        string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
        DB.ExNonQuery("INSERT INTO Users (UserName,Password,user_active) VALUES (@n,@p,0)",
            new List<SqlParameter> { new SqlParameter("@n", name), new SqlParameter("@p", SYS.Encrypt("pw", "MPOS")) });
        // The same name and password are refused while user_active is 0.
        Assert.False(frmLogin.SignIn(name, "pw"));
        DB.ExNonQuery("UPDATE Users SET user_active=1 WHERE UserName=@n", new List<SqlParameter> { new SqlParameter("@n", name) });
        Assert.True(frmLogin.SignIn(name, "pw"));
        // The refusal applies to that user only; admin still signs in.
        Assert.True(frmLogin.SignIn("admin", "admin"));
    }
}
