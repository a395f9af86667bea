/*
 * Starts the desktop application by connecting to the configured database server, loading the
 * current branch, showing the login dialog, and then loading language and settings tables before
 * the main form runs. A failed connection or an unsuccessful login ends the program early, so
 * LoadSettings, which reads SYS.SysLang and SYS.UserID, runs only after login returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
namespace EvsaNex
{
    static class Program
    {/// <summary>
     /// The main entry point for the application.
     /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DB.Server = Properties.Settings.Default.Server;
            if (!DB.Connect(DB.BranchID))
            {
                SYS.ErrorMsgBox("Can't connect to the database server " + DB.Server, true);
                return;
            }
            DB.GetBranch(DB.BranchID);
            // Any dialog result other than OK, including closing the window, exits without loading
            // settings.
            if (new frmLogin().ShowDialog() != DialogResult.OK) return;
            LoadSettings();
            Application.Run(new frmMain());
        }

        public static void LoadSettings()
        {
            // ISNULL with CONVERT(BIT,0) yields false when the language code has no row, so a
            // value still comes back for bool.Parse.
            SYS.RTL = bool.Parse(DB.ExScalar("SELECT ISNULL((SELECT RTL FROM SysLanguage WHERE Code=@Code),CONVERT(BIT,0))", new List<SqlParameter> { new SqlParameter("@Code", SYS.SysLang) }));
            SYS.Lang = new DataTable();
            // The language code becomes a column name, so each ] is doubled to keep the bracketed
            // identifier intact; a missing translation falls back to the en text.
            DB.FillDT(ref SYS.Lang, "SELECT en,ISNULL([" + Convert.ToString(SYS.SysLang).Replace("]", "]]") + "],en) Translation FROM LangTranslation ");
            SYS.Sys_Setting = new DataTable();
            DB.FillDT(ref SYS.Sys_Setting, "SELECT * FROM tbl_settings ");
            SYS.User_Setting = new DataTable();
            // A null language is replaced with an empty string because ADO.NET does not send a
            // parameter whose value is null.
            DB.FillDT(ref SYS.User_Setting, "SELECT US.*,ISNULL((SELECT RTL FROM SysLanguage WHERE Code=@Code ),CONVERT(BIT,0)) RTL FROM Users US WHERE deleted=0 AND ID=@ID ", new List<SqlParameter>() { new SqlParameter("@ID", SYS.UserID), new SqlParameter("@Code", SYS.SysLang ?? "") });
            RepGenerator.GenerateReports();
        }
    }
}
