/*
 * Keeps the language list in the SysLanguage table in step with the LangTranslation table, which
 * holds one nvarchar(500) column per language code. The read-only grid lists every language, and
 * focusing a row copies its values into the Name, Code and RTL editors through ShowData. Add and
 * Edit switch the form into edit state and set Mode. Save validates the input and then inserts or
 * updates according to Mode. FillGV reloads the grid and puts the form back into browse state.
 * Translator opens a separate LangTranslation window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace EvsaNex
{
    public partial class frmSysLanguage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Editing state: 0 browse, 1 adding a new row, 2 editing the focused row. Save writes
        /// nothing when Mode is 0, though it still validates and returns true.
        /// </summary>
        short Mode = 0;
        public frmSysLanguage()
        {
          
            InitializeComponent();
            // Translates the title before it is copied into the grid caption at load time.
            Text = SYS.Translate(Text);
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
                foreach (System.Windows.Forms.Control f in g1.Controls)
                {
                    // Mirrors each child of g1 horizontally. For a control at X 12 with width 249
                    // in the 748-wide g1, the new X is 748 - (12 + 249) = 487. The right anchor
                    // keeps it pinned to the right edge when the form resizes.
                    f.Location = new System.Drawing.Point(g1.Width - (f.Location.X + f.Width), f.Location.Y);
                    f.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right));
                }
            }
            foreach (System.Windows.Forms.Control c in g1.Controls)
            {
                // Translates the group captions Name and Code and the Right to left check box.
                c.Text = SYS.Translate(c.Text);
            }
            foreach (BarItem c in barManager1.Items)
            {
                // Translates every bar item, including the L1 to L5 labels and the "..."
                // placeholders.
                c.Caption = SYS.Translate(c.Caption);
            }
        }
        private void frmSysLanguage_Load(object sender, EventArgs e)
        {
            GV.ViewCaption = this.Text;
            FillGV();
        }
        void Enable()
        {
            //-Enable-------------------------------------------------------------------------
            cSave.Visibility = BarItemVisibility.Always;
            // Disabling the grid stops focus changes, because ShowData would otherwise overwrite
            // the values being typed.
            cReturn.Visibility = BarItemVisibility.Always;
            cAdd.Visibility = BarItemVisibility.Never;
            cTranslator.Visibility = BarItemVisibility.Never;
            GC.Enabled = false;
            cName.ReadOnly = false;
            cCode.ReadOnly = false;
            cRTL.ReadOnly = false;
        }
        void Disable()
        {
            //-Disable-------------------------------------------------------------------------
            cSave.Visibility = BarItemVisibility.Never;
            cReturn.Visibility = BarItemVisibility.Never;
            cAdd.Visibility = BarItemVisibility.Always;
            cTranslator.Visibility = BarItemVisibility.Always;
            GC.Enabled = true;
            cName.ReadOnly = true;
            cCode.ReadOnly = true;
            cRTL.ReadOnly = true;
        }
        void Clear()
        {
            cName.Text = "";
            cCode.Text = "";
            cRTL.Checked = false;
            cCreateEmpId.Caption = "";
            cCreateDate.Caption = "";
            // A new record uses -2 as its ID, so the duplicate check in Save (ID != -2) compares
            // against every existing row.
            cId.Caption = "-2";
            cEditDate.Caption = "";
            cEditEmpId.Caption = "";
        }

        private void cAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            Enable();
            Clear();
            Mode = 1;
        }
        private void cReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            Disable();
            // FillGV ends with ShowData, which restores the focused row's values that Clear had
            // wiped.
            FillGV();
            Mode = 0;
        }
        private void cEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Editing keeps the current editor values and only unlocks them.
            if (cId.Caption == "") return;
            Enable();
            Mode = 2;
        }
        private void cSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When validation fails, the form stays in edit state so the user can correct the
            // input.
            if (!Save()) return;
            Disable();
            FillGV();
            Mode = 0;
        }
        private void cDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (cId.Caption == "") return; // not allow delete
            if (SYS.DeleteMsgBox(SYS.Translate("Delete ") + cName.Text + "...؟"))
            {
                // Deletes the language row, then drops its LangTranslation column if a column
                // named by the code exists. Any ] in the code is doubled so the name fits inside a
                // bracketed identifier.
                DB.ExNonQuery("DELETE FROM SysLanguage WHERE ID=@ID; "
                + " IF EXISTS(SELECT * FROM   sys.columns WHERE  object_id = OBJECT_ID(N'[dbo].[LangTranslation]') AND name = @Code) BEGIN "
                + " ALTER TABLE [LangTranslation] DROP COLUMN [" + cCode.Text.Replace("]", "]]") + "] END ",
                  new List<SqlParameter>() { new SqlParameter("@ID", long.Parse(cId.Caption)), new SqlParameter("@Code", cCode.Text) }, false, true);
                FillGV();
            }
        }
        private bool Save()
        {

            // Checks run in order: the name must not be empty, the code must be at least 5
            // characters, and the code must be unique among the other rows.
            if (string.IsNullOrEmpty(cName.Text))
            {
                SYS.ErrorMsgBox("Please enter language name",false);
                return false;
            }
           else  if (cCode.Text.Length<5)
            {
                SYS.ErrorMsgBox("Please enter language code",false);
                return false;
            }
            else if (int.Parse(DB.ExScalar("SELECT COUNT(*) FROM SysLanguage WHERE ID!=" + long.Parse(cId.Caption) + " AND (Code=@Code) ", new List<SqlParameter>() { new SqlParameter("@Code", cCode.Text.Trim()) }, true)) > 0)
            {
                // Reached when at least one other row already has the same trimmed code.
                SYS.AlreadyExists(cCode.Text);
                cCode.Focus();
                return false;
            }
            else
            {
                if (Mode == 1)
                {
                    // Inserts the language, then adds an empty translation column named by the
                    // code unless one already exists.
                    string sql = "INSERT INTO SysLanguage (Name,Code,RTL) VALUES (@Name,@Code,@RTL); "
                    + " IF NOT EXISTS (SELECT * FROM   sys.columns WHERE  object_id = OBJECT_ID(N'[dbo].[LangTranslation]') AND name=@Code) BEGIN "
                    + "ALTER TABLE[LangTranslation] ADD [" + cCode.Text.Replace("]", "]]") + "] nvarchar(500) NULL END ";
                    DB.ExNonQuery(sql,
                        new List<SqlParameter>() {
                            new SqlParameter("@Name", cName.Text),
                            new SqlParameter("@Code", cCode.Text),
                            new SqlParameter("@RTL", cRTL.Checked)
                        }, false, true);
                }

                if (Mode == 2) //-Edit-
                {
                    // Reads the old code before the update. If the code changed, the old column
                    // exists and the new one does not, the old column is renamed so its
                    // translations carry over; for example, a code changed from en-US to en-GB
                    // renames [en-US] to [en-GB]. If a column for the new code is still missing
                    // after that, an empty one is added.
                    string sql = "DECLARE @OldCode nvarchar(4000); DECLARE @OldObj nvarchar(4000); "
                    + " SELECT @OldCode = Code FROM SysLanguage WHERE ID=@ID; "
                    + "UPDATE SysLanguage SET Name=@Name,Code=@Code,RTL=@RTL WHERE ID=@ID;"
                    + " IF @OldCode IS NOT NULL AND @OldCode <> @Code AND EXISTS(SELECT * FROM   sys.columns WHERE  object_id = OBJECT_ID(N'[dbo].[LangTranslation]') AND name = @OldCode) "
                    + " AND NOT EXISTS(SELECT * FROM   sys.columns WHERE  object_id = OBJECT_ID(N'[dbo].[LangTranslation]') AND name = @Code) BEGIN "
                    + " SET @OldObj = N'[dbo].[LangTranslation].' + QUOTENAME(@OldCode); EXEC sp_rename @OldObj, @Code, 'COLUMN' END "
                    + " IF NOT EXISTS(SELECT * FROM   sys.columns WHERE  object_id = OBJECT_ID(N'[dbo].[LangTranslation]') AND name = @Code) BEGIN "
                    + "ALTER TABLE[LangTranslation] ADD [" + cCode.Text.Replace("]", "]]") + "] nvarchar(500) NULL END ";
                    DB.ExNonQuery(sql,
                        new List<SqlParameter>() {
                            new SqlParameter("@ID", long.Parse(cId.Caption)),
                            new SqlParameter("@Name", cName.Text),
                            new SqlParameter("@Code", cCode.Text),
                            new SqlParameter("@RTL", cRTL.Checked)
                        }, false, true);
                }


                return true;
            }
        }
        void FillGV()
        {
            DataTable Dt = new DataTable();
            // Loads all languages. The column lookups below need exactly the names ID, Name, Code
            // and RTL.
            DB.FillDT(ref Dt, "SELECT B.ID,B.Name,B.Code,B.RTL FROM SysLanguage B " + " ", null, false);
            GC.DataSource = Dt;
            GV.Columns["ID"].Visible = false;
            GV.Columns["Name"].Caption = SYS.Translate("Name");
            GV.Columns["Code"].Caption = SYS.Translate("Code");
            GV.Columns["RTL"].Caption = SYS.Translate("Right to left");
            GV.BestFitColumns();
            // ShowData fills the editors from the focused row, then Disable leaves the form in
            // browse state.
            ShowData();
            Disable();

        }
        void ShowData()
        {
            // FocusedRowHandle is negative when no data row is focused, so the editors are filled
            // only for a valid data row.
            if (GV.FocusedRowHandle > -1 && GV.RowCount > 0 && GV.FocusedRowHandle < GV.RowCount)
            {
                cId.Caption = GV.GetFocusedRowCellValue("ID").ToString();
                cName.Text = GV.GetFocusedRowCellValue("Name").ToString();
                cCode.Text = GV.GetFocusedRowCellValue("Code").ToString();
                // The RTL cell value goes through its string form, True or False, before parsing.
                cRTL.Checked =bool.Parse( GV.GetFocusedRowCellValue("RTL").ToString());
            }
        }
        private void GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData();
        }
        private void GV_RowCountChanged(object sender, EventArgs e)
        {
            // Refreshes the editors when the row count changes, for example after a reload or
            // find-panel filtering.
            ShowData();
        }

        private void cTranslator_ItemClick(object sender, ItemClickEventArgs e)
        {
            LangTranslation F = new LangTranslation();
            // The translation window is 100 pixels narrower and shorter than this form and opens
            // modeless.
            F.Height = this.Height - (100);
            F.Width = this.Width - (100);
            F.Show();
        }
    }
}
