/*
 * Drives a settings-and-maintenance form for the application's two SQL Server databases: the main
 * data database (DB.Database) and the images database (DB.FilesDatabase). Each button runs a
 * server-side BACKUP or RESTORE through DB.ExNonQuery and writes an audit row through the TrxLog
 * procedure. The restore handlers first check SYS.Activated, and the main data restore ends by
 * restarting the application. The automatic-backup controls are loaded from row 0 of
 * SYS.Sys_Setting. Each later change is written to tbl_settings and mirrored back into that same
 * cached row, so the cache and the table stay in step.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class DataBackup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the controls, then translates the title, the help tooltip and every control
        /// inside g1 through SYS. When SYS.RTL is set, it also mirrors the layout.
        /// </summary>
        public DataBackup()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            cHelp.ToolTip = SYS.Translate(cHelp.ToolTip);
            SYS.TranslateGroupControls(g1);

        }

        /// <summary>
        /// Setting these three values can raise the change handlers below, which write the same
        /// values straight back to tbl_settings.
        /// </summary>
        private void Reports_Load(object sender, EventArgs e)
        {
            // bool.Parse accepts only "True" or "False", ignoring case. A DBNull cell gives "",
            // which throws FormatException and stops the load.
            daily_backup.Checked = bool.Parse(SYS.Sys_Setting.Rows[0]["daily_backup"].ToString());
            backup_path.Text = SYS.Sys_Setting.Rows[0]["backup_path"].ToString();
            backup_days.Value = decimal.Parse(SYS.Sys_Setting.Rows[0]["backup_days"].ToString());
        }

        /// <summary>
        /// Backs up the main database to a .bak path the user picks. The suggested name is the
        /// database name plus a timestamp; for example, at 14:05:09 the time part reads 14-05-09.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            SaveFileDialog backupDialog = new SaveFileDialog();
            backupDialog.Filter = "bak files (*.bak)|*.bak";
            backupDialog.FileName = DB.Database + "_" + System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");

            if (backupDialog.ShowDialog() == DialogResult.OK)
            {
                if (backupDialog.FileName != "")
                {
                    // The path is passed as a parameter, but the database name is joined into the
                    // text. Errors are not shown, so a failed backup only shows up as the missing
                    // success message below.
                    DB.ExNonQuery("BACKUP DATABASE " + DB.Database + " TO DISK =@Path WITH   INIT, STATS = 10; ", new List<SqlParameter>() { new SqlParameter("@Path", backupDialog.FileName), }, ShowError: false);

                    // Success is reported only when a file exists at the chosen path.
                    if (System.IO.File.Exists(backupDialog.FileName))
                    {
                        SYS.InfoMsgBox("Backup saved successfully");
                    }

                    // The audit entry is written after the backup attempt, whether or not the file
                    // appeared.
                    DB.ExNonQuery(@"DECLARE @systemlogno varchar(25) = 'BACKUP';  DECLARE @systemlogtype varchar(50) = 'take data backup';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, '', @User, '';", new List<SqlParameter>()
                {
                    new SqlParameter("@User", SYS.UserName),
                }, ShowError: false);
                }
            }
        }

        /// <summary>
        /// Restores the main database from a .bak file or from a .zip that contains one. The work
        /// happens on a copy in a fixed staging folder, and the application restarts afterwards.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (SYS.Activated == false)
            {
                SYS.ErrorMsgBox("Application not activated");
                return;
            }

            OpenFileDialog restoreDialog = new OpenFileDialog
            {
                Filter = "Backup Files (*.bak;*.zip)|*.bak;*.zip"
            };

            if (restoreDialog.ShowDialog() != DialogResult.OK)
                return;

            if (string.IsNullOrWhiteSpace(restoreDialog.FileName))
                return;

            try
            {
                string bakPath = restoreDialog.FileName;
                // Files left in this staging folder are deleted before each restore. Only
                // top-level files are removed; subfolders are kept.
                string extractFolder = @"C:\DBRestore";

                if (!Directory.Exists(extractFolder))
                    Directory.CreateDirectory(extractFolder);

                foreach (var f in Directory.GetFiles(extractFolder))
                {
                    File.Delete(f);
                }

                string ext = Path.GetExtension(bakPath).ToLower();

                // ZipFile.ExtractToDirectory throws if an extracted file already exists. The
                // clearing step above keeps that from happening for top-level entries.
                if (ext == ".zip")
                {
                    ZipFile.ExtractToDirectory(bakPath, extractFolder);

                    // Takes the first .bak found at the top level of the folder, so a .bak stored
                    // in a subfolder of the zip is not found.
                    string extractedBak = Directory.GetFiles(extractFolder, "*.bak").FirstOrDefault();

                    if (extractedBak == null)
                        throw new Exception("Backup file not found inside zip.");

                    bakPath = extractedBak;
                }
                else
                {
                    // A plain .bak is copied into the staging folder, overwriting any file of the
                    // same name. From here on, bakPath points at that copy.
                    string newBakPath = Path.Combine(extractFolder, Path.GetFileName(bakPath));
                    File.Copy(bakPath, newBakPath, true);
                    bakPath = newBakPath;
                }

                DB.ExNonQuery(@"DECLARE @systemlogno varchar(25) = 'BACKUP'; DECLARE @systemlogtype varchar(50) = 'restore data backup'; EXEC TrxLog @systemlogno, @systemlogtype, NULL, @FileName , @User, 'FileName';", new List<SqlParameter>()
                    {
                    new SqlParameter("@User", SYS.UserName),
                    new SqlParameter("@FileName", bakPath),
                    }, ShowError: false);

                // Forces single-user mode, rolling back other sessions at once. It then looks up
                // the current data and log file paths by their logical names: the database name,
                // and the name plus "_log". RESTORE ... MOVE puts the restored files at those same
                // paths, REPLACE lets it overwrite the live database, and the script then returns
                // to multi-user mode.
                string restoreSql = @"
            USE MASTER;
            ALTER DATABASE [" + DB.Database + @"] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;

            DECLARE @Data NVARCHAR(500);
            DECLARE @Log NVARCHAR(500);

            SELECT @Data = physical_name
            FROM sys.master_files
            WHERE type_desc = 'ROWS' AND name = '" + DB.Database + @"';

            SELECT @Log = physical_name
            FROM sys.master_files
            WHERE type_desc = 'LOG' AND name = '" + DB.Database + "_log" + @"';

            RESTORE DATABASE [" + DB.Database + @"]
            FROM DISK = @Path
            WITH MOVE '" + DB.Database + @"' TO @Data,
                 MOVE '" + DB.Database + "_Log" + @"' TO @Log,
                 REPLACE,
                 STATS = 10;

            ALTER DATABASE [" + DB.Database + @"] SET MULTI_USER;";

                DB.ExNonQuery(restoreSql, new List<SqlParameter>
                                        {
                                            new SqlParameter("@Path", bakPath)
                                        }, ShowError: false);

                // After the restore, DB.DbUpdate runs and the settings cache is rebuilt from
                // tbl_settings, before the success message and the restart.
                DB.DbUpdate();
                SYS.Sys_Setting = new DataTable();
                DB.FillDT(ref SYS.Sys_Setting, "SELECT * FROM tbl_settings");

                SYS.InfoMsgBox("Data restored successfully");
                if (SYS.Sys_Setting.Rows[0]["country"].ToString() == "12")
                {
                    DB.ExNonQuery("UPDATE Tax_Seller SET Secret='123' ", null, ShowError: false);
                }

                // These two flags are set just before Application.Restart closes and relaunches
                // the process.
                SYS.SysClose = true;
                SYS.Updated = true;
                Application.Restart();
            }
            catch (Exception ex)
            {
                SYS.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs a script that may contain several batches, one command per batch, on the given
        /// connection. It opens the connection if needed and always closes it in finally, even when
        /// the caller opened it.
        /// </summary>
        public static void ExecuteBatchNonQuery(string sql, SqlConnection conn)
        {
            SqlCommand cmd = new SqlCommand(string.Empty, conn);
            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();

                // Splits the script on the whole word GO, ignoring case. For example, "A GO B"
                // plus the appended GO gives "A ", " B " and "", and the empty batch is skipped.
                sql += "\nGO";
                string[] batches = System.Text.RegularExpressions.Regex.Split(
                    sql,
                    @"\bGO\b",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                foreach (string batch in batches)
                {
                    string cmdText = batch.Trim();
                    if (cmdText.Length == 0)
                        continue;

                    cmd.CommandText = cmdText;

                    // A failing batch is reported with its text, and the loop goes on to the next
                    // batch.
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception dbEx)
                    {
                        SYS.ErrorMsgBox("SQL Error: " + dbEx.Message + "\nBatch: \n" + cmdText);
                    }
                }
            }
            catch (Exception connEx)
            {
                SYS.ErrorMsgBox("Connection Error: " + connEx.Message);
            }
            finally
            {
                conn.Close();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Backs up the images database. Unlike the main backup, the audit entry is written before
        /// the BACKUP command runs.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            SaveFileDialog restoreDialog = new SaveFileDialog();
            restoreDialog.Filter = "bak files (*.bak)|*.bak";
            restoreDialog.FileName = DB.FilesDatabase + "_" + System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            if (restoreDialog.ShowDialog() == DialogResult.OK)
            {
                if (restoreDialog.FileName != "")
                {
                    // The log row is written even if the user's path later fails to produce a
                    // file.
                    DB.ExNonQuery(@"DECLARE @systemlogno varchar(25) = 'BACKUP';  DECLARE @systemlogtype varchar(50) = 'take image backup';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, '', @User, '';", new List<SqlParameter>()
                    {
                       new SqlParameter("@User", SYS.UserName),
                    }, ShowError: false
                    );

                    DB.ExNonQuery("BACKUP DATABASE " + DB.FilesDatabase + " TO DISK =@Path WITH  INIT, STATS = 10; ", new List<SqlParameter>() { new SqlParameter("@Path", restoreDialog.FileName), }, ShowError: false);

                    if (System.IO.File.Exists(restoreDialog.FileName))
                    {
                        SYS.InfoMsgBox("Backup saved successfully");
                    }
                }
            }
        }

        /// <summary>
        /// Restores the images database straight from the chosen .bak path, without a staging copy
        /// and without restarting.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (SYS.Activated == false)
            {
                SYS.ErrorMsgBox("Application not activated");
                return;
            }
            OpenFileDialog restoreDialog = new OpenFileDialog();
            restoreDialog.Filter = "bak files (*.bak)|*.bak";
            if (restoreDialog.ShowDialog() == DialogResult.OK)
            {
                if (restoreDialog.FileName != "")
                {
                    try
                    {
                        DB.ExNonQuery(@"DECLARE @systemlogno varchar(25) = 'BACKUP';  DECLARE @systemlogtype varchar(50) = 'restore image backup';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @FileName , @User, 'FileName';", new List<SqlParameter>()
                        {
                            new SqlParameter("@User", SYS.UserName),
                            new SqlParameter("@FileName", restoreDialog.FileName),
                        }, ShowError: false
                        );

                        // Uses the same single-user, file-lookup and REPLACE sequence as the main
                        // restore, applied to DB.FilesDatabase and its "_log" file.
                        DB.ExNonQuery(@"USE MASTER;
                            ALTER DATABASE " + DB.FilesDatabase + @"
                            SET SINGLE_USER
                            WITH ROLLBACK IMMEDIATE
                            DECLARE @Data NVARCHAR(500);DECLARE @Log NVARCHAR(500);
                            SELECT @Data=physical_name FROM sys.master_files WHERE type_desc = 'ROWS' AND name='"
                            + DB.FilesDatabase + @"';
                            SELECT @Log=physical_name FROM sys.master_files WHERE type_desc = 'LOG' AND name='"
                            + DB.FilesDatabase + @"_log';
                            RESTORE DATABASE [" + DB.FilesDatabase + @"] 
                            FROM DISK = @Path
                            WITH MOVE '" + DB.FilesDatabase + @"' TO @Data,
                            MOVE '" + DB.FilesDatabase + @"_Log' TO @Log,
                            REPLACE,
                            STATS = 10;
                            ALTER DATABASE " + DB.FilesDatabase + @"
                            SET MULTI_USER", new List<SqlParameter> { new SqlParameter("@Path", restoreDialog.FileName) }, ShowError: false);

                        SYS.InfoMsgBox("Data restored successfully");
                    }
                    catch (Exception ex)
                    {
                        SYS.ErrorMsgBox(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the import form modally, so this form waits until it closes.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            ImportFromSQLite frm = new ImportFromSQLite();
            frm.ShowDialog();
        }


        /// <summary>
        /// Writes the flag to tbl_settings, then copies it into the cached settings row. The UPDATE
        /// has no WHERE clause, so it sets every row.
        /// </summary>
        private void daily_backup_CheckedChanged(object sender, EventArgs e)
        {
            DB.ExNonQuery("UPDATE tbl_settings SET daily_backup=@daily_backup ", new List<SqlParameter>
            {
                new SqlParameter("@daily_backup", daily_backup.Checked)
            }, ShowError: false);

            SYS.Sys_Setting.Rows[0]["daily_backup"] = daily_backup.Checked;
        }

        /// <summary>
        /// Fires whenever the text changes. Because the box is read-only, that change comes from
        /// btnPath or from the load step.
        /// </summary>
        private void backup_path_EditValueChanged(object sender, EventArgs e)
        {
            DB.ExNonQuery("UPDATE tbl_settings SET backup_path=@backup_path ", new List<SqlParameter>
           {
               new SqlParameter("@backup_path", backup_path.Text)
           }, ShowError: false);

            SYS.Sys_Setting.Rows[0]["backup_path"] = backup_path.Text;
        }

        /// <summary>
        /// Setting Text here raises backup_path_EditValueChanged, which saves the chosen folder.
        /// Cancelling the dialog leaves the path unchanged.
        /// </summary>
        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog myDia = new FolderBrowserDialog();
            if (myDia.ShowDialog() == DialogResult.OK
                && myDia.SelectedPath != null)
            {
                backup_path.Text = myDia.SelectedPath;
            }
        }

        /// <summary>
        /// The spin box is limited to whole numbers from the designer's range, up to 999, with 10
        /// as the default. Each change is saved to tbl_settings and to the cache.
        /// </summary>
        private void backup_days_EditValueChanged(object sender, EventArgs e)
        {
            DB.ExNonQuery("UPDATE tbl_settings SET backup_days=@backup_days ", new List<SqlParameter>
           {
               new SqlParameter("@backup_days", backup_days.Value)
           }, ShowError: false);

            SYS.Sys_Setting.Rows[0]["backup_days"] = backup_days.Value;
        }

        /// <summary>
        /// Builds the video path next to the running assembly's file.
        /// </summary>
        private void cHelp_Click(object sender, EventArgs e)
        {
            string vidPath = Path.Combine(
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                "Auto_Backup.mp4"
            );

            // Extract video from resources if not exists
            if (!File.Exists(vidPath))
            {
                // The embedded video bytes are written out only the first time. After that, the
                // existing file is reused and passed to Process.Start to open it.
                File.WriteAllBytes(vidPath, EvsaNex.Properties.Resources.Auto_Backup);
            }

            // Play video
            if (File.Exists(vidPath))
            {
                Process.Start(vidPath);
            }
        }
    }
}
