/*
 * Lists the rows of tbl_grouping_cod in a grid and lets the user add, edit or delete one, each row
 * having a name and a color. The Load handler either jumps straight into add mode or fills the
 * grid. Enable and Disable switch the form between an editing layout and a browsing layout. The
 * Mode field records which action is under way, and Save reads it to choose between INSERT and
 * UPDATE. ShowData copies the focused grid row into the editors and into the cId caption, which
 * later handlers parse as the row id.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace EvsaNex
{
    public partial class frmClassifications : XtraForm
    {
        /// <summary>
        /// 0 means browsing, 1 adding and 2 editing. It is set by the toolbar handlers, and Save
        /// branches on it to build its duplicate check and choose its SQL.
        /// </summary>
        short Mode = 0;
        public frmClassifications()
        {
            InitializeComponent();
            // This runs after InitializeComponent so the translated caption replaces the designer
            // text instead of being overwritten by it.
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
        private void frmClassifications_Load(object sender, EventArgs e)
        {
            GV.ViewCaption = this.Text;
            // When NewValue is set, the grid is not loaded and the form opens in add mode; after a
            // successful insert, Save closes the form.
            if (NewValue)
            {
                cAdd.PerformClick();
            }
            else
            {
                FillGV();
            }
        }

        /// <summary>
        /// Disabling the grid keeps the focused row, and so the values ShowData placed in the
        /// editors, fixed while an edit is open.
        /// </summary>
        private void Enable()
        {
            cSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            cReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            g1.Visible = true;
            cAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            GC.Enabled = false;
            cName.ReadOnly = false;
            cColor.ReadOnly = false;
        }
        private void Disable()
        {
            cSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            g1.Visible = false;
            cAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            cEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            cDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            GC.Enabled = true;
            cName.ReadOnly = true;
            cColor.ReadOnly = true;
        }
        private void Clear()
        {
            cName.Text = "";
            cColor.Text = "";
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
            Mode = 1;
        }
        private void cReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Disable();
            FillGV();
            Mode = 0;
        }
        private void cEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing does not call Clear, so the editors keep the values ShowData copied from the
            // focused row.
            if (cId.Caption == "") return;
            Enable();
            Mode = 2;
        }
        private void cSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // A failed Save leaves the form in the editing layout with the user's input intact, so
            // it can be corrected.
            if (!Save()) return;
            Disable();
            FillGV();
            Mode = 0;
        }
        private void cDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cId.Caption == "") return;
            // The row is deleted only after the user confirms. The id is parsed from cId.Caption,
            // and FillGV then reloads the grid and returns to the browsing layout.
            if (SYS.DeleteMsgBox(SYS.Translate("Delete ") + cName.Text + "...؟"))
            {
                DB.ExNonQuery(@"DELETE FROM tbl_grouping_cod WHERE grouping_id=@grouping_id; ",
                    new List<SqlParameter>{
                             new SqlParameter("@grouping_id",long.Parse(cId.Caption))
                                                    }, false, true);
                FillGV();
            }
        }
        private bool Save()
        {
            if (string.IsNullOrEmpty(cName.Text))
            {
                SYS.ErrorMsgBox("Please enter classification name", false);
                return false;
            }

            // In add mode the condition is always true, so every row with the trimmed name counts.
            // In edit mode the row's own id is excluded, so saving an unchanged name does not
            // match itself. For example, editing id 5 named "A" counts only rows named "A" whose
            // id is not 5.
            string Cond = "1=1";
            if (Mode == 2)
            {
                Cond = @"grouping_id!=@grouping_id ";
            }

            if (int.Parse(DB.ExScalar(@"SELECT COUNT(*) FROM tbl_grouping_cod  WHERE " + Cond + @" AND (grouping_name=@grouping_name) ",
                new List<SqlParameter>{
                        new SqlParameter("@grouping_name",cName.Text.Trim()),
                        new SqlParameter("@grouping_id",cId.Caption),
                }, true)) > 0)
            {
                SYS.AlreadyExists("");
                return false;
            }

            if (Mode == 1)
            {
                // SCOPE_IDENTITY captures the new id, and TrxLog records the name and color with
                // NULL as the old value. The final SELECT @ID is passed back through ref into the
                // public ID field.
                DB.ExReader(@"DECLARE @ID BIGINT; INSERT INTO tbl_grouping_cod (grouping_name,Color,cUser) 
                                                VALUES (@grouping_name,@Color,@User); SELECT @ID=SCOPE_IDENTITY();
                                                 DECLARE @systemlogno varchar(25) = @grouping_name ;
                                                 DECLARE @systemlogtype varchar(50) = 'add category';                                         
                                                                   EXEC TrxLog @systemlogno, @systemlogtype, NULL, @grouping_name,@User, 'grouping_name';
                                                                   EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Color,@User, 'Color';
                                                 
                                                SELECT  @ID;",
                                                      new List<SqlParameter>{
                                                             new SqlParameter("@grouping_name",cName.Text.Trim()),
                                                             new SqlParameter("@Color",cColor.Text),
                                                             new SqlParameter("@User",SYS.UserName)}, ref ID, false);

                // In the NewValue flow the form closes right after the insert, and the caller can
                // read the new row's id from ID.
                if (NewValue)
                {
                    this.Close();
                }
            }
            if (Mode == 2)
            {
                // The old name and color for TrxLog come from the focused grid row. The grid stays
                // disabled during the edit, so that row is still the one being changed.
                DB.ExNonQuery(@"UPDATE tbl_grouping_cod SET grouping_name=@grouping_name,Color=@Color,eUser=@User,eDate=GETDATE() 
                                                             WHERE grouping_id=@grouping_id; 
                                                        DECLARE @systemlogno varchar(25) = @grouping_name ;
                                                   DECLARE @systemlogtype varchar(50) = 'edit category';                                         
                                                                     EXEC TrxLog @systemlogno, @systemlogtype, @old_grouping_name, @grouping_name,@User, 'grouping_name';
                                                                     EXEC TrxLog @systemlogno, @systemlogtype, @old_Color, @Color,@User, 'Color';",
                                                new List<SqlParameter>{
                                                            new SqlParameter("@grouping_id",long.Parse(cId.Caption)),
                                                            new SqlParameter("@grouping_name",cName.Text),
                                                            new SqlParameter("@Color",cColor.Text),
                                                            new SqlParameter("@old_grouping_name",GV.GetFocusedRowCellValue("grouping_name").ToString()),
                                                            new SqlParameter("@old_Color",GV.GetFocusedRowCellValue("Color").ToString()),
                                                            new SqlParameter("@User",SYS.UserName)
                                                        }, false, true);

            }
            return true;
        }

        private void FillGV()
        {
            DataTable DT = new DataTable();
            // FillGV names grid columns by these selected names, so renaming a column in the query
            // requires matching changes to the column lookups below and in ShowData and Save.
            DB.FillDT(ref DT, @"SELECT B.grouping_id,B.grouping_name,B.Color FROM tbl_grouping_cod B  ", null, false);
            GC.DataSource = DT;

            GV.Columns["grouping_id"].Visible = false;
            GV.Columns["grouping_name"].Caption = SYS.Translate("Name");
            GV.Columns["Color"].Caption = SYS.Translate("Color");

            GV.BestFitColumns();
            // ShowData loads the newly focused row, and Disable puts the form back in the browsing
            // layout.
            ShowData();
            Disable();
        }
        private void ShowData()
        {
            // If the grid has no rows or no valid focus, the editors and cId keep whatever values
            // they already held.
            if (GV.FocusedRowHandle > -1 && GV.RowCount > 0 && GV.FocusedRowHandle < GV.RowCount)
            {
                cId.Caption = GV.GetFocusedRowCellValue("grouping_id").ToString();
                cName.Text = GV.GetFocusedRowCellValue("grouping_name").ToString();
                cColor.Text = GV.GetFocusedRowCellValue("Color").ToString();

            }
        }

        /// <summary>
        /// This keeps the editors and cId in step with the row the user selects.
        /// </summary>
        private void GV_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowData();
        }
        /// <summary>
        /// This also refreshes the editors when a reload or the find panel changes the number of
        /// visible rows.
        /// </summary>
        private void GV_RowCountChanged(object sender, EventArgs e)
        {
            ShowData();
        }
    }
}
