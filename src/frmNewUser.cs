/*
 * Lets an operator add a user or edit an existing one, with four privilege checkboxes and two
 * grids of per-screen view rights. The caller sets Mode, and for editing also User_ID and
 * User_Name, before the form loads. frmNewUser_Load then fills the fields from Users, and fills
 * both grids from MainGrid and SystemMenu joined to the user's existing privilege rows. Saving
 * through cLogin_Click first rejects an empty or duplicate username. It then either inserts the
 * user and its privilege rows or rewrites them inside a transaction, and finally reloads the
 * cached settings when the edited account is the signed-in one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmNewUser : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row ID of the user being edited. It is left out of the duplicate-name count, keys the
        /// update and the privilege rows in Mode 2, and feeds the CanView lookups when the grids
        /// load.
        /// </summary>
        public int User_ID;
        /// <summary>
        /// Shown read-only in Mode 2 and passed to TrxLog as the old value in the edit audit call.
        /// </summary>
        public string User_Name;
        /// <summary>
        /// 1 runs the insert path on save, and 2 runs the edit path and the edit-mode loading. Any
        /// other value skips both branches but still shows the success message and closes the form.
        /// </summary>
        public short Mode = 1;
        public frmNewUser()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            // Mirrors the whole layout, not only the text direction, when the system language is
            // right-to-left.
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }

            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gNewPassword);
        }

        private void cLogin_Click(object sender, EventArgs e)
        {
            // A name made only of whitespace counts as empty, because the length is taken after
            // Trim.
            if (UserName.Text.Trim().Length < 1)
            {
                 SYS.ErrorMsgBox("Enter username", false);
            }
            else
            {
                // Counts other users with the same trimmed name. Leaving out ID=User_ID lets an
                // edited user keep its own name: editing ID 5 named 'sam' only fails if some row
                // other than 5 is also 'sam'.
                int _Count = int.Parse(DB.ExScalar("SELECT COUNT(*) FROM Users WHERE ID!=" + User_ID.ToString() + " AND (UserName=@UserName) ", new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> { new SqlParameter("@UserName", UserName.Text.Trim()) }, true));
                if (_Count > 0)
                {
                    SYS.AlreadyExists(UserName.Text);
                    UserName.Focus();
                }
                else
                {
                    if (Mode == 1)
                    {
                        long _UserID = 0;
                        // One batch inserts the user and captures its identity with
                        // SCOPE_IDENTITY. It grants view rights on every tbl_warehouses row with
                        // default_warehouse 0, writes an audit entry through TrxLog, and selects
                        // the new ID last. _UserID, passed by ref, is the value the two loops
                        // below store as UserID.
                        DB.ExReader("DECLARE @ID BIGINT; INSERT INTO Users (UserName,Password,PasswordHash,edit_privilege,cancel_privilege,adj_privilege,profit_reports,cUser)  VALUES (@UserName,@Password,@PasswordHash,@edit_privilege,@cancel_privilege,@adj_privilege,@profit_reports,@User); SELECT  @ID=SCOPE_IDENTITY();  INSERT INTO WarehousePrivileges (warehouse_id,CanView,default_warehouse,UserID) SELECT ID, 1, 0, @ID FROM tbl_warehouses;  DECLARE @systemlogno varchar(25) = @UserName ;  DECLARE @systemlogtype varchar(50) = 'add user';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @UserName,@User, 'UserName'; SELECT  @ID;"
                        , new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> { new SqlParameter("@UserName", UserName.Text.Trim()),
                                                new SqlParameter("@Password", SYS.Encrypt(UserName.Text.Trim(),"MPOS")) , 
                                                new SqlParameter("@PasswordHash", SYS.Encrypt2(UserName.Text.Trim(),"MPOS")) , 
                                                 new SqlParameter("@edit_privilege", edit_privilege.Checked) ,
                                                 new SqlParameter("@cancel_privilege", cancel_privilege.Checked) ,
                                                 new SqlParameter("@adj_privilege", adj_privilege.Checked) ,
                                                  new SqlParameter("@profit_reports", profit_reports.Checked) ,
                                                new SqlParameter("@User", SYS.UserName) }
                                                , ref _UserID, false);

                        // One insert per GV row, copying that row's hidden ID and its CanView
                        // value, so every listed screen gets a row whether or not it is granted.
                        for (int i = 0; i < GV.RowCount; i++)
                        {
                            DB.ExNonQuery("INSERT INTO MainGridPrivileges (MainGridID, CanView, UserID) VALUES (@ID,@CanView,@UserID) "
                            , new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> {
                                new SqlParameter("@ID", GV.GetRowCellValue(i, "ID")),
                                new SqlParameter("@CanView", GV.GetRowCellValue(i, "CanView")),
                                new SqlParameter("@UserID",_UserID)
                            }, false, true);
                        }

                        // Same per-row insert for the GV2 rows, written into SystemMenuPrivileges.
                        for (int i = 0; i < GV2.RowCount; i++)
                        {
                            DB.ExNonQuery("INSERT INTO SystemMenuPrivileges (SystemMenuID, CanView, UserID) VALUES (@ID,@CanView,@UserID) "
                            , new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> {
                                new SqlParameter("@ID", GV2.GetRowCellValue(i, "ID")),
                                new SqlParameter("@CanView", GV2.GetRowCellValue(i, "CanView")),
                                new SqlParameter("@UserID",_UserID)
                            }, false, true);
                        }




                    }
                    else if (Mode == 2)
                    {
                        DB.BeginTransaction();
                        // Stored privileges are replaced, not merged. The batch deletes every row
                        // for @ID before the loops re-insert the grids' current state, and this
                        // work sits between BeginTransaction and EndTransaction.
                        DB.ExNonQuery("DELETE FROM MainGridPrivileges WHERE UserID=@ID; DELETE FROM SystemMenuPrivileges WHERE UserID=@ID;  UPDATE Users SET Password=@Password,PasswordHash=@PasswordHash,edit_privilege=@edit_privilege,cancel_privilege=@cancel_privilege,adj_privilege=@adj_privilege ,profit_reports=@profit_reports,eUser=@User,eDate=GETDATE() WHERE ID=@ID  DECLARE @systemlogno varchar(25) = @User ;  DECLARE @systemlogtype varchar(50) = 'edit user';  EXEC TrxLog @systemlogno, @systemlogtype, @old_UserName, @User,@User, 'UserName';"
                         , new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> {
                                new SqlParameter("@Password", SYS.Encrypt(Password.Text.Trim(),"MPOS")),
                                new SqlParameter("@PasswordHash", SYS.Encrypt2(Password.Text.Trim(),"MPOS")),
                                new SqlParameter("@edit_privilege", edit_privilege.Checked),
                                new SqlParameter("@cancel_privilege", cancel_privilege.Checked),
                                 new SqlParameter("@adj_privilege", adj_privilege.Checked),
                                  new SqlParameter("@profit_reports", profit_reports.Checked) ,
                                 new SqlParameter("@User", SYS.UserName),
                                 new SqlParameter("@ID",User_ID),
                                 new SqlParameter("@old_UserName",User_Name)
                            }, false, true);

                        for (int i = 0; i < GV.RowCount; i++)
                        {
                            DB.ExNonQuery("INSERT INTO MainGridPrivileges (MainGridID, CanView, UserID) VALUES (@ID,@CanView,@UserID) "
                            , new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> {
                                new SqlParameter("@ID", GV.GetRowCellValue(i, "ID")),
                                new SqlParameter("@CanView", GV.GetRowCellValue(i, "CanView")),
                                new SqlParameter("@UserID", User_ID)
                            }, false, true);
                        }

                        for (int i = 0; i < GV2.RowCount; i++)
                        {
                            DB.ExNonQuery("INSERT INTO SystemMenuPrivileges (SystemMenuID, CanView, UserID) VALUES (@ID,@CanView,@UserID) "
                            , new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> {
                                new SqlParameter("@ID", GV2.GetRowCellValue(i, "ID")),
                                new SqlParameter("@CanView", GV2.GetRowCellValue(i, "CanView")),
                                new SqlParameter("@UserID", User_ID)
                            }, false, true);
                        }
                        // When EndTransaction returns false, the method exits before the settings
                        // refresh and the success message, so the form stays open.
                        if (!DB.EndTransaction()) return;
                    }

                    // SYS.User_Setting is rebuilt only when the saved account is the signed-in
                    // one. It re-reads that Users row along with the RTL flag of SYS.SysLang,
                    // which falls back to 0 when the language has no SysLanguage row.
                    if (User_ID == SYS.UserID)
                    {
                        SYS.User_Setting = new System.Data.DataTable();
                        DB.FillDT(ref SYS.User_Setting, "SELECT US.*,ISNULL((SELECT RTL FROM SysLanguage WHERE Code=@Lang ),CONVERT(BIT,0)) RTL FROM Users US WHERE deleted=0 AND ID=@ID "
                                , new List<SqlParameter> { new SqlParameter("@ID", SYS.UserID), new SqlParameter("@Lang", SYS.SysLang) }, false);
                    }
                    SYS.InfoMsgBox("Saved successfully", false);
                    Close();
                }
            }

        }

        /// <summary>
        /// Holding the button down shows the password, and MouseUp masks it again.
        /// </summary>
        private void simpleButton1_MouseDown(object sender, MouseEventArgs e)
        {
            Password.Properties.UseSystemPasswordChar = false;
        }

        private void simpleButton1_MouseUp(object sender, MouseEventArgs e)
        {
            Password.Properties.UseSystemPasswordChar = true;
        }

        private void frmNewUser_Load(object sender, EventArgs e)
        {

            // Edit mode locks the username, because save in Mode 2 only updates password and
            // privileges for User_ID, and it loads the stored values.
            if (Mode == 2)
            {
                this.Text = SYS.Translate("Edit user");
                UserName.Text = User_Name;
                UserName.ReadOnly = true;
                System.Data.DataTable DT_User = new System.Data.DataTable();
                DB.FillDT(ref DT_User, "SELECT Password,edit_privilege,cancel_privilege,adj_privilege,profit_reports FROM Users WHERE ID=" + User_ID.ToString(), null, false);
                if (DT_User.Rows.Count > 0)
                {
                    // The password box shows the decrypted stored value, and Mode 2 save encrypts
                    // whatever it then holds into both Password and PasswordHash.
                    Password.Text = SYS.Decrypt(DT_User.Rows[0]["Password"].ToString(), "MPOS");
                    edit_privilege.Checked = bool.Parse( DT_User.Rows[0]["edit_privilege"].ToString());
                    cancel_privilege.Checked = bool.Parse(DT_User.Rows[0]["cancel_privilege"].ToString());
                    adj_privilege.Checked = bool.Parse(DT_User.Rows[0]["adj_privilege"].ToString());
                    profit_reports.Checked = bool.Parse(DT_User.Rows[0]["profit_reports"].ToString());

                }
            }
            // Doubling ']' keeps the language code inside the bracketed column name in the two
            // queries below. A null SysLang becomes an empty name.
            string _LangColumn = (SYS.SysLang ?? "").Replace("]", "]]");
            GV.ViewCaption = SYS.Translate(GV.ViewCaption);
            System.Data.DataTable DT_MainMenu = new System.Data.DataTable();

            // Lists non-group MainGrid screens in OrderIndex order. Title comes from the
            // language's LangTranslation column where en matches, falling back to the raw Title.
            // CanView comes from this user's privilege row, or is false when none exists.
            DB.FillDT(ref DT_MainMenu, "SELECT ID,ISNULL((SELECT TOP 1 [" + _LangColumn + "] FROM LangTranslation WHERE en=Title),Title) Title, ISNULL((SELECT TOP 1 CanView FROM MainGridPrivileges GP WHERE GP.MainGridID=M.ID AND GP.UserID=" + User_ID.ToString() + "),CONVERT(BIT,0)) CanView FROM MainGrid M WHERE IsGroup=0 ORDER BY OrderIndex ", null, false);
            GC.DataSource = DT_MainMenu;
            // Only Title stays visible; ID and CanView remain in the data source because the save
            // loops read them per row.
            GV.Columns["ID"].Visible = false;
            GV.Columns["CanView"].Visible = false;
            GV.Columns["Title"].Caption = SYS.Translate("The screen");
            GV.Columns["CanView"].Caption = SYS.Translate("Access privilege");
            GV.BestFitColumns(true);

            GV2.ViewCaption = SYS.Translate(GV2.ViewCaption);
            System.Data.DataTable DT_SystemMenu = new System.Data.DataTable();
            // Same query shape for SystemMenu, ordered by NodeOrder instead.
            DB.FillDT(ref DT_SystemMenu, "SELECT ID,ISNULL((SELECT TOP 1 [" + _LangColumn + "] FROM LangTranslation WHERE en=Title),Title) Title, ISNULL((SELECT TOP 1 CanView FROM SystemMenuPrivileges GP WHERE GP.SystemMenuID=M.ID AND GP.UserID=" + User_ID.ToString() + "),CONVERT(BIT,0)) CanView FROM SystemMenu M WHERE IsGroup=0 ORDER BY NodeOrder ", null, false);
            GC2.DataSource = DT_SystemMenu;
            GV2.Columns["ID"].Visible = false;
            GV2.Columns["CanView"].Visible = false;
            GV2.Columns["Title"].Caption = SYS.Translate("The screen");
            GV2.Columns["CanView"].Caption = SYS.Translate("Access privilege");
            GV2.BestFitColumns(true);
        }

        private void GV_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void GV2_MouseDown(object sender, MouseEventArgs e)
        {
        }
    }
}
