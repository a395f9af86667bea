/*
 * Manages the branches list: a read-only grid of non-deleted rows from tbl_branches plus a single
 * name editor that the toolbar switches between browse, add and edit. FillGV loads the grid and
 * returns to browse; row focus changes flow through ShowData into cId and branch_name; Save then
 * reads cId, the name and the Mode field to choose between insert and update. Adding a branch also
 * provisions two databases named from the new identity, and deleting one drops both databases
 * before removing the row. A caller can set NewValue to -1 before showing the form so that it
 * opens straight into add mode and closes with the new ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace EvsaNex
{
    public partial class frmBranches : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Translates the caption, applies right-to-left layout when the system is set for it, and
        /// translates the grid, the group box and the toolbar captions.
        /// </summary>
        public frmBranches()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);

            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;

            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateBarManager(barManager1);
        }

        private void frmBranches_Load(object sender, EventArgs e)
        {
            GV.ViewCaption = this.Text;
            // With NewValue at -1 the form starts in add mode and never loads the grid; otherwise
            // it opens in browse mode on the list.
            if (NewValue == -1)
            {
                cAdd.PerformClick();
            }
            else
            {
                FillGV();
            }
        }
        /// <summary>
        /// Reset to 0 by Back and by a successful Save; Save relies on it to pick the
        /// duplicate-check filter and the SQL it runs.
        /// </summary>
        short Mode = 0;
        //Mode=1 Add Mode, Mode=2 Edit Mode


        private void Enable()
        {
            cSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            cReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            g1.Visible = true;
            cAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            GC.Enabled = false;
            branch_name.ReadOnly = false;
        }

        /// <summary>
        /// Back to browsing: hides the editor group, restores Add and Edit, re-enables the grid and
        /// makes the name read-only.
        /// </summary>
        private void Disable()
        {
            cSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            g1.Visible = false;
            cAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            cEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            GC.Enabled = true;
            branch_name.ReadOnly = true;
        }

        /// <summary>
        /// Sets cId to "-2", the value that Edit and Delete take to mean no branch is loaded.
        /// </summary>
        private void Clear()
        {
            branch_name.Text = "";
            cCreateEmpId.Caption = "";
            cCreateDate.Caption = "";
            cId.Caption = "-2";
            cEditDate.Caption = "";
            cEditEmpId.Caption = "";
        }

        private void cAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Enable();
            Clear();
            Mode = 1; //Add Mode            
        }

        private void cReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Disable();
            FillGV();
            Mode = 0;
        }

        /// <summary>
        /// Leaves the name as loaded by ShowData and keeps the grid row focused, so Save can later
        /// read the old name from that row.
        /// </summary>
        private void cEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cId.Caption == "-2")
                return;

            // The edit right comes from the first row of the user settings table.
            if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
            {
                SYS.InfoMsgBox("Access Denied!", false);
                return;
            }

            Enable();

            Mode = 2; //Edit Mode
        }

        private void cSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On failure Save has already shown its message and the form stays in its current
            // mode.
            if (!Save())
                return;
            Disable();
            FillGV();
            Mode = 0;
        }

        private void cDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private bool Save()
        {
            if (string.IsNullOrEmpty(branch_name.Text))
            {
                SYS.ErrorMsgBox("Please enter branch name", false);
                return false;
            }


            // In edit mode the current row is excluded from the duplicate check, so saving branch
            // 5 under its unchanged name counts 0 matches and passes; in add mode "1=1" checks
            // every non-deleted row and @id goes unused.
            string wh = "1=1";
            if (Mode == 2)
            {
                wh = "id!=@id ";
            }

            if (int.Parse(DB.ExScalar("SELECT COUNT(*) " +
                    "FROM ZalteDor.[dbo].tbl_branches  WHERE deleted=0 AND " + wh + " AND (branch_name=@branch_name) ",
                    new List<SqlParameter> { new SqlParameter("@branch_name", branch_name.Text.Trim()),
                                             new SqlParameter("@id", cId.Caption) })) > 0)
            {
                SYS.AlreadyExists("");
                return false;
            }


            if (Mode == 1)
            {
                
                // Receives the value of the batch's final SELECT @ID, the identity of the inserted
                // row.
                long ID = 0;
                
                // Once the row is inserted, the UPDATE rewrites both database names from the
                // generated identity, so ID 7 is stored as 'ZalteDor7' and 'ZalteDorFiles7'
                // whatever the grid row count was; the change is then logged through TrxLog.
                DB.ExReader("DECLARE @ID BIGINT;" +
                            "INSERT INTO ZalteDor.[dbo].tbl_branches (branch_name,database_name,files_database_name,cUser) VALUES (@branch_name,@database_name,@files_database_name,@User); " +
                            "SELECT @ID=SCOPE_IDENTITY(); " +
                            "UPDATE ZalteDor.[dbo].tbl_branches SET database_name='ZalteDor'+CAST(@ID AS varchar(20)), files_database_name='ZalteDorFiles'+CAST(@ID AS varchar(20)) WHERE ID=@ID; " +
                            "DECLARE @systemlogno varchar(25) = @branch_name; " +
                            " DECLARE @systemlogtype varchar(50) = 'add branch'; " +
                            " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @branch_name,@User, 'branch_name'; " +
                            "SELECT  @ID;",
                    new List<SqlParameter>
                            { new SqlParameter("@branch_name", branch_name.Text),
                              new SqlParameter("@database_name", "ZalteDor"  +  (GV.RowCount+1).ToString() ),
                              new SqlParameter("@files_database_name", "ZalteDorFiles"  +  (GV.RowCount+1).ToString() ),
                              new SqlParameter("@User", SYS.UserName)}, ref ID);



                // If no positive ID came back, the privilege row and the databases are not
                // created.
                if (ID > 0)
                {
                    // Grants view rights on the new branch to user 1.
                    DB.ExNonQuery("INSERT INTO ZalteDor.dbo.BranchPrivileges (branch_id, CanView, UserID) VALUES (@ID,@CanView,@UserID) ",
                        new List<SqlParameter>{new SqlParameter("@ID", ID),
                                                new SqlParameter("@CanView", true),
                                                new SqlParameter("@UserID", 1)});
                    // The names are built the same way as in the UPDATE above, so they match the
                    // stored database_name and files_database_name.
                    DB.CheckDb("ZalteDor" + ID.ToString() );
                    DB.CheckFilesDb("ZalteDorFiles" + ID.ToString());
                }


                // When opened for a quick add, the new ID is handed back through NewValue and the
                // form closes.
                if (NewValue == -1)
                {
                    NewValue = Convert.ToInt32(ID);
                    Close();
                }
            }
            if (Mode == 2)
            {
                // The old name logged by TrxLog comes from the focused grid row, which still holds
                // the pre-edit value because the grid stays disabled while editing.
                DB.ExNonQuery("UPDATE  ZalteDor.[dbo].tbl_branches SET branch_name=@branch_name, eUser=@User,eDate=GETDATE() WHERE ID=@ID; " + 
                                " DECLARE @systemlogno varchar(25) = @ID; " +
                                " DECLARE @systemlogtype varchar(50) = 'edit branch'; " +
                                " EXEC TrxLog @systemlogno, @systemlogtype, @old_branch_name, @branch_name,@User, 'branch_name'; ",
                    new List<SqlParameter>
                            { new SqlParameter("@ID", long.Parse(cId.Caption) ),
                              new SqlParameter("@branch_name", branch_name.Text),
                              new SqlParameter("@old_branch_name", GV.GetFocusedRowCellValue("branch_name").ToString()),
                              new SqlParameter("@User", SYS.UserName)});



            }


            return true;
        }


        /// <summary>
        /// ID and the two database names are hidden but kept in the data source, since ShowData and
        /// delete read them from the focused row.
        /// </summary>
        private void FillGV()
        {

            DataTable dt = new DataTable();
            DB.FillDT(ref dt, "SELECT B.ID,B.branch_name,B.database_name,B.files_database_name FROM ZalteDor.[dbo].tbl_branches B "  +
                             " WHERE deleted=0");

            GC.DataSource = dt;
            GV.Columns["ID"].Visible = false;
            GV.Columns["database_name"].Visible = false;
            GV.Columns["files_database_name"].Visible = false;

            GV.Columns["branch_name"].Caption = SYS.Translate("Name");

            GV.BestFitColumns();

            ShowData();
            // Ends in browse mode whatever state the form was in.
            Disable();


        }

        private void ShowData()
        {
            // Only valid data rows between 0 and RowCount-1 are shown; a negative handle or an
            // empty grid leaves the previous values in place.
            if (GV.FocusedRowHandle > -1 && GV.RowCount > 0 && GV.FocusedRowHandle < GV.RowCount)
            {
                cId.Caption = GV.GetFocusedRowCellValue("ID").ToString();
                branch_name.Text = GV.GetFocusedRowCellValue("branch_name").ToString();

            }
        }

        private void GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData();

        }

        /// <summary>
        /// Refreshes the fields when loading data changes the row count, since focus may not fire a
        /// change event then.
        /// </summary>
        private void GV_RowCountChanged(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// Brackets a SQL Server identifier and doubles any closing bracket, so "a]b" becomes
        /// "[a]]b]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        private void cDelete_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cId.Caption == "-2")
                return;

            // Branch 1 can never be deleted.
            if (cId.Caption == "1")
            {
                SYS.ErrorMsgBox("Cannot delete primary branch", false);
                return;
            }

            if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
            {
                SYS.InfoMsgBox("Access Denied!", false);
                return;
            }



            // Only a branch other than the one currently in use can be deleted; for the current
            // branch the click does nothing.
            if (cId.Caption != DB.BranchID.ToString())
            {
                // Deletion also requires a successful admin access check in this dialog.
                frmAdminAccess fm = new frmAdminAccess();
                fm.ShowDialog();
                if (!fm.HasAccess)
                    return;

                if (SYS.DeleteMsgBox(SYS.Translate("Delete ") + branch_name.Text + "...؟"))
                {
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back other connections to each
                    // database so the DROP that follows is not blocked by open sessions.
                    DB.ExNonQuery("ALTER DATABASE "+ QuoteIdentifier(GV.GetFocusedRowCellValue("database_name").ToString()) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE;" +
                                    " DROP DATABASE "+ QuoteIdentifier(GV.GetFocusedRowCellValue("database_name").ToString()) + ";  " +
                                    "ALTER DATABASE " + QuoteIdentifier(GV.GetFocusedRowCellValue("files_database_name").ToString()) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE;" +
                                    " DROP DATABASE " + QuoteIdentifier(GV.GetFocusedRowCellValue("files_database_name").ToString()) + "; ", null);


                    // The row is removed only after both databases are dropped, and the deletion
                    // is logged under the branch ID.
                    DB.ExNonQuery("DELETE FROM ZalteDor.[dbo].tbl_branches " +
                                    "WHERE ID=@ID; " +
                                    " DECLARE @systemlogno varchar(25) = @ID; " +
                                    " DECLARE @systemlogtype varchar(50) = 'delete branch'; " +
                                    " EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",
                                 new List<SqlParameter> { new SqlParameter("@ID", long.Parse(cId.Caption)),
                                                        new SqlParameter("@User", SYS.UserName) }); 

                    FillGV();

                }
            }
        }
    }
}
