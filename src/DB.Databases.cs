/*
 * Connects the shared SqlConnection to the branch's SQL Server and makes sure the main and files
 * databases exist, creating a missing one from a script when sys.databases lacks its name. Connect
 * wires the shared Command and DataAdapter to Connection, then runs CheckDb, CheckFilesDb,
 * DbUpdate and CheckUsers in that order. A freshly created database sets NewDB, which makes
 * Connect restart the application instead of going on. GetBranch fills Database and FilesDatabase
 * from a branch row, and Connect builds its connection string from Database. ExecuteBatchNonQuery
 * splits scripts on GO so each batch runs as its own command.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace EvsaNex
{
    public static partial class DB
    {
        /// <summary>
        /// Host name or address placed in the connection string; CheckDb and CheckFilesDb also test
        /// it with IPAddress.TryParse to decide whether a Windows-authentication retry is made.
        /// </summary>
        public static string Server;
        /// <summary>
        /// Set by CheckDb or CheckFilesDb when they create a database; Connect reads it and resets
        /// it.
        /// </summary>
        public static bool NewDB = false;

        /// <summary>
        /// Returns true when both databases were already present and DbUpdate and CheckUsers ran;
        /// false when CheckDb fails, when a database was just created, or on any exception.
        /// </summary>
        public static bool Connect(int _Branch)
        {
            // Uses SQL Server authentication with the stored user and password; the 10-second
            // timeout bounds opening the connection, and MultipleActiveResultSets lets more than
            // one reader be open on it at once.
            Connection.ConnectionString = @"Server = " + Server + ";" +
                                          "Database = " + Database + "; " +
                                          "Integrated Security = false ; " +
                                          "User ID =" + Properties.Settings.Default.DbUser + "; " +
                                          "Password=" + Properties.Settings.Default.DbPassword + ";" +
                                          "Connection Timeout=10 ;" +
                                          "MultipleActiveResultSets=true; ";

            // Every helper in DB runs through this one Command and adapter, so they must be wired
            // to Connection before any query runs, GetBranch included; each execution may take up
            // to 100 seconds.
            Command.Connection = Connection;
            Command.CommandTimeout = 100;
            DataAdapter.SelectCommand = Command;
            // Each call to Connect adds another handler, and since the handler only sets a flag,
            // the extra handlers give the same result.
            Microsoft.Win32.SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
            try
            {
                if (!CheckDb(Database))
                {
                    return false;
                }
                CheckDb(Database);
                CheckFilesDb(FilesDatabase);
   
                if (NewDB == true)
                {
                    NewDB = false;
                    // Returning false here keeps DbUpdate and CheckUsers from running against a
                    // database created moments ago in this process.
                    System.Windows.Forms.Application.Restart();
                    return false;
                }
                DbUpdate();
                CheckUsers();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Names ZalteDor.dbo explicitly, so it works whatever Database currently holds; when no
        /// row matches the ID, all four fields keep their previous values.
        /// </summary>
        public static void GetBranch(int _Branch)
        {
            DataTable DT1 = new DataTable();
            FillDT(ref DT1, "SELECT * FROM ZalteDor.dbo.tbl_branches WHERE ID=" + _Branch.ToString(), null, false);
            if (DT1.Rows.Count > 0)
            {
                BranchID = int.Parse(DT1.Rows[0]["ID"].ToString());
                Branch_Name = DT1.Rows[0]["branch_name"].ToString();
                Database = DT1.Rows[0]["database_name"].ToString();

                FilesDatabase = DT1.Rows[0]["files_database_name"].ToString();
            }
        }



        /// <summary>
        /// SYS.SysSleep is true while the machine is suspended and false after resume; other power
        /// modes leave it unchanged.
        /// </summary>
        private static void SystemEvents_PowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            switch (e.Mode)
            {
                case Microsoft.Win32.PowerModes.Resume:
                    SYS.SysSleep = false;
                    break;
                case Microsoft.Win32.PowerModes.Suspend:
                    SYS.SysSleep = true;
                    break;
            }
        }

        // Brings a database made by an earlier start up to what DBscripts.GetScript makes (IF NOT EXISTS form);
        // the script is still its first version, so there is nothing to add yet.
        public static void DbUpdate()
        {
        }

        /// <summary>
        /// Leaves tbl_atype holding exactly one row; both statements go in one batch because the
        /// text has no GO. Returns true whatever happened, since ExecuteBatchNonQuery reports
        /// errors itself instead of throwing.
        /// </summary>
        public static bool act2()
        {
            string _Query = "DELETE FROM tbl_atype;\r\n                                  " +
                                  "INSERT INTO tbl_atype (atype) VALUES ('A2');";
            ExecuteBatchNonQuery(_Query, Connection);
            return true;

        }

        /// <summary>
        /// Same replace-with-one-row pattern for tbl_branchno_mst; quotes are doubled, so 12'3 is
        /// stored as 12'3, and a null bno concatenates as nothing and inserts an empty string.
        /// </summary>
        public static bool brnnodb(string bno)
        {
            string _Query = "DELETE FROM tbl_branchno_mst;\r\n                                  " +
                                  "INSERT INTO tbl_branchno_mst (branchno) VALUES ('" + bno?.Replace("'", "''") + "');";
            ExecuteBatchNonQuery(_Query, Connection);
            return true;
        }



        /// <summary>
        /// Returns false when the connection cannot be made for an IP-address Server, or after
        /// showing any other error; otherwise returns true, creating the database first when it is
        /// missing.
        /// </summary>
        public static bool CheckDb(string _Database)
        {
            try
            {
                // sys.databases is readable from any database on the server; doubling quotes keeps
                // a name such as O'Hare inside the literal as 'O''Hare'.
                Command.CommandText = @"SELECT COUNT(*) FROM sys.databases WHERE name ='" + _Database?.Replace("'", "''") + "'";
                int _res;
                try
                {
                    if (Connection.State == ConnectionState.Closed) { Connection.Open(); }
                }
                catch
                {
                    IPAddress Adr;
                    // When the configured login fails and Server parses as an IP address, no retry
                    // is made; a host name instead gets a Windows-authentication retry against
                    // master, and that connection string stays on Connection for every later call.
                    if (IPAddress.TryParse(Server, out Adr)) { return false; }

                    Connection.ConnectionString = @"server=" + Server + ";Database=master;Trusted_Connection=yes";
                    Connection.Open();
                }
                _res = -1;
                // Database names are unique on a server, so the count is 0 or 1.
                _res = int.Parse(Command.ExecuteScalar().ToString());
                Connection.Close();


                if (_res == 0)
                {
                    // A wait form covers the script run, shown only if not already visible and
                    // closed once the script finishes.
                    var ss = new SplashScreenManager(typeof(global::EvsaNex.WF), new SplashFormProperties());
                    if (!ss.IsSplashFormVisible) ss.ShowWaitForm();
                    ss.SetWaitFormDescription("Creating Database...");

                    NewDB = true;
                    DBscripts DBS = new DBscripts();
                    // Connection was closed just above; ExecuteBatchNonQuery opens it itself and
                    // closes it when done.
                    ExecuteBatchNonQuery(DBS.GetScript(_Database), Connection);

                    if (ss.IsSplashFormVisible) ss.CloseWaitForm();


                }
                return true;

            }
            catch (Exception ex)
            {
                SYS.ErrorMsgBox(ex.Message,false);
                return false;
            }
        }



        /// <summary>
        /// Mirrors CheckDb for FilesDatabase with the DBscripts2 script, but reports nothing: every
        /// failure returns silently and no wait form is shown.
        /// </summary>
        public static void CheckFilesDb(string _Database)
        {
            try
            {
                Command.CommandText = @"SELECT COUNT(*) FROM sys.databases WHERE name ='" + _Database?.Replace("'", "''") + "'";
                int _res;
                try
                {
                    if (Connection.State == ConnectionState.Closed) { Connection.Open(); }
                }
                catch
                {
                    IPAddress Adr;
                    if (IPAddress.TryParse(Server, out Adr)) { return; }

                    Connection.ConnectionString = @"server=" + Server + ";Database=master;Trusted_Connection=yes";
                    Connection.Open();
                }
                _res = -1;
                _res = int.Parse(Command.ExecuteScalar().ToString());
                Connection.Close();


                if (_res == 0)
                {
                    NewDB = true;
                    DBscripts2 DBS = new DBscripts2();

                    ExecuteBatchNonQuery(DBS.GetScript(_Database), Connection);

                }

            }
            catch (Exception)
            {
            }
        }



        public static void ExecuteBatchNonQuery(string sql, SqlConnection conn)
        {

            SqlCommand cmd = new SqlCommand(string.Empty, conn);

            try
            {
                // Opens the connection only when needed; the finally block closes it whatever
                // happened, so callers always get it back closed.
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                sql += "\nGO";   // make sure last batch is executed.
                // Splits on the standalone word GO in any letter case, wherever it appears in the
                // text; for example, CREATE TABLE a(x int) GO INSERT ... yields the two statements
                // plus an empty trailing piece.
                string[] lines = Regex.Split(sql, "\\bGO\\b", RegexOptions.IgnoreCase);

                foreach (string line in lines)
                {
                    String lineTrimmed = line.Trim();

                    // Empty pieces, such as the one after the final GO, are skipped instead of
                    // being sent as blank commands.
                    if (lineTrimmed.Length == 0)
                        continue;

                    cmd.CommandText = lineTrimmed;

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failing batch is reported and the loop goes on, so later batches still
                        // run after an earlier one fails.
                        SYS.ErrorMsgBox("SQL Error: " + ex.Message + "\nBatch: \n" + lineTrimmed,false);
                    }
                }
            }
            catch (Exception ex)
            {
                SYS.ErrorMsgBox("Connection Error: " + ex.Message, false);
            }
            finally
            {
                conn.Close();
                cmd.Dispose();
            }

        }


    }
}
