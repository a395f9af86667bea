/*
 * A WinForms screen for maintaining product units, listing the non-deleted rows of
 * tbl_productunit_cod in a grid and letting the user add, rename or soft-delete them. The form
 * switches between a browse state and an edit state through Enable and Disable, and the Mode field
 * tells Save whether to insert or update. The id of the focused row is kept as text in the cId
 * caption, with "-2" marking that no record is selected. Every change ends with FillGV, which
 * reloads the grid, shows the focused row's data and returns to browse state.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;

namespace EvsaNex
{
    public partial class frmUnits : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Translation and right-to-left layout are applied after InitializeComponent, because they
        /// rewrite captions and layout that the designer code sets.
        /// </summary>
        public frmUnits()
        {
            InitializeComponent();

            //funcs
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

        /// <summary>
        /// When true, the form opens straight into add mode without loading the grid. After a
        /// successful insert, the new name is placed in productunit and the form closes, so the
        /// caller can read the added unit.
        /// </summary>
        public bool NewValue = false;

        private void frmUnits_Load(object sender, EventArgs e)
        {
            // The title was already translated in the constructor, so the grid caption is shown in
            // the user's language.
            GV.ViewCaption = this.Text;
            if (NewValue) cAdd.PerformClick();
            else
            {
                FillGV();
            }
        }


        /// <summary>
        /// Enters edit state by showing Save, Back and the name panel and hiding the other
        /// commands. The grid is disabled so the focused row cannot change mid-edit, and Save
        /// relies on that row still being the one whose id sits in cId.
        /// </summary>
        private void Enable()
        {
            cSave.Visibility =  DevExpress.XtraBars.BarItemVisibility.Always;
            cReturn.Visibility =  DevExpress.XtraBars.BarItemVisibility.Always;
            g1.Visible = true;
            cAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            GC.Enabled = false;
            cName.ReadOnly = false;
        }

        /// <summary>
        /// Leaves edit state, the mirror of Enable.
        /// </summary>
        private void Disable()
        {
            cSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            cReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            g1.Visible = false;
            cAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            cEdit.Visibility =  DevExpress.XtraBars.BarItemVisibility.Always;
            cDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            GC.Enabled = true;
            cName.ReadOnly = true;
        }

        /// <summary>
        /// Resets the form for a new record, and "-2" restores the no-selection marker that Edit
        /// and Delete test for.
        /// </summary>
        private void Clear()
        {
            cName.Text = "";
            cCreateEmpId.Caption = "";
            cCreateDate.Caption = "";
            cId.Caption = "-2";
            cEditDate.Caption = "";
            cEditEmpId.Caption = "";
        }

        /// <summary>
        /// 0 is browse, 1 is adding and 2 is editing, and Save picks its SQL from this value.
        /// </summary>
        short Mode = 0;

        private void cAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Enable();
            Clear();
            Mode = 1;
        }

        /// <summary>
        /// Discards unsaved input, because FillGV reloads the grid and overwrites the name box with
        /// the focused row's stored value.
        /// </summary>
        private void cReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Disable();
            FillGV();
            Mode = 0;
        }

        private void cEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cId.Caption == "-2") return;
            Enable();
            Mode = 2;
        }

        /// <summary>
        /// If Save fails validation, the form stays in edit state so the user can correct the name.
        /// </summary>
        private void cSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save()) return;
            Disable();
            FillGV();
            Mode = 0;
        }

        private void cDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cId.Caption == "-2") return;
            if (SYS.DeleteMsgBox(SYS.Translate("Delete ") + cName.Text + "...؟"))
            {
                // Marks the row deleted=1 instead of removing it, then logs the action through the
                // TrxLog procedure.
                DB.ExNonQuery("UPDATE tbl_productunit_cod SET deleted=1 WHERE productunit_seq=@productunit_seq; " +
                    "DECLARE @systemlogno varchar(25) = @productunit_seq; "+
                          "DECLARE @systemlogtype varchar(50) = 'delete unit'; "+
                           "EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';", new System.Collections.Generic.List<SqlParameter>() {
                    new SqlParameter("@productunit_seq",long.Parse(cId.Caption)),
                    new SqlParameter("@User", SYS.UserName)
                }, false, true);
                FillGV();
            }
        }

        /// <summary>
        /// Returns false and shows a message when the name is empty or already used by another
        /// non-deleted unit, and true once the insert or update has run.
        /// </summary>
        private bool Save()
        {
            if (string.IsNullOrEmpty(cName.Text))
            {
                SYS.ErrorMsgBox("Please enter unit name", false);
                return false;
            }

            // "1=1" is a neutral filter, so when adding, the duplicate check covers every
            // non-deleted unit.
            string Conditions = "1=1";
            System.Collections.Generic.List<SqlParameter> CheckParams = new System.Collections.Generic.List<SqlParameter>() {
                    new SqlParameter("@productunit", cName.Text.Trim()) };
            if (Mode == 2)
            {
                // When editing, the unit's own row is excluded. For example, saving row 5
                // unchanged as "Box" counts 0 matches and passes, while renaming it to a name held
                // by row 7 counts 1 and is refused.
                Conditions = "productunit_seq!=@productunit_seq ";
                CheckParams.Add(new SqlParameter("@productunit_seq", long.Parse(cId.Caption)));
            }

            if (int.Parse(DB.ExScalar("SELECT COUNT(*) FROM tbl_productunit_cod  WHERE deleted=0 AND " + Conditions + " AND (productunit=@productunit) ", CheckParams, true)) > 0)
            {
                SYS.AlreadyExists("");
                return false;
            }


            if (Mode == 1)
            {
                DB.ExNonQuery("INSERT INTO tbl_productunit_cod (productunit,cUser) VALUES (@productunit,@User); " +
                    "IF NOT EXISTS (SELECT * FROM LangTranslation WHERE en=@productunit) BEGIN INSERT INTO LangTranslation (en) VALUES (@productunit) END " +
                    "DECLARE @systemlogno varchar(25) = @productunit; "+
                          "DECLARE @systemlogtype varchar(50) = 'add unit'; "+
                           "EXEC TrxLog @systemlogno, @systemlogtype, NULL, @productunit,@User, 'productunit';", new System.Collections.Generic.List<SqlParameter>() {
                    new SqlParameter("@productunit", cName.Text),
                    new SqlParameter("@User", SYS.UserName)
                }, false, true);

                if (NewValue)
                {
                    productunit = cName.Text;
                    Close();
                }
            }

            if (Mode == 2)
            {
                // The update also records the new name in LangTranslation when it is missing, and
                // logs the old and new names. The old name is read from the focused row, which
                // still holds the stored value because the grid was disabled during the edit.
                DB.ExNonQuery("UPDATE tbl_productunit_cod SET productunit=@productunit, eUser=@User,eDate=GETDATE() WHERE productunit_seq=@productunit_seq; " +
                    "IF NOT EXISTS (SELECT * FROM LangTranslation WHERE en=@productunit) BEGIN INSERT INTO LangTranslation (en) VALUES (@productunit) END " +
                    "DECLARE @systemlogno varchar(25) = @productunit_seq; "+
                          "DECLARE @systemlogtype varchar(50) = 'edit unit'; "+
                           "EXEC TrxLog @systemlogno, @systemlogtype, @old_productunit, @productunit,@User, 'productunit';", new System.Collections.Generic.List<SqlParameter>() {
                    new SqlParameter("@productunit_seq", long.Parse(cId.Caption)),
                    new SqlParameter("@productunit", cName.Text),
                    new SqlParameter("@old_productunit", GV.GetFocusedRowCellValue("productunit").ToString()),
                    new SqlParameter("@User", SYS.UserName)
                }, false, true);
            }

            return true;
        }

        public string productunit = "";

        /// <summary>
        /// Loads all non-deleted units, hides the id column and translates the name header. It then
        /// copies the focused row into the fields and returns the form to browse state.
        /// </summary>
        private void FillGV()
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            DB.FillDT(ref DT, "SELECT B.productunit_seq,B.productunit FROM tbl_productunit_cod B WHERE deleted=0 ", null,false);
            GC.DataSource = DT;
            GV.Columns["productunit_seq"].Visible = false;
            GV.Columns["productunit"].Caption = SYS.Translate("Name");

            GV.BestFitColumns();

            ShowData();
            Disable();
        }

        private void ShowData()
        {
            // The range check skips an empty grid or an invalid row handle, so in those cases cId
            // and cName keep whatever values they held before.
            if (GV.FocusedRowHandle > -1 && GV.RowCount > 0 && GV.FocusedRowHandle < GV.RowCount)
            {
                cId.Caption = GV.GetFocusedRowCellValue("productunit_seq").ToString();
                cName.Text = GV.GetFocusedRowCellValue("productunit").ToString();
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// Filtering through the always-visible find panel or reloading data changes the row count,
        /// so the shown record is refreshed to match the focused row.
        /// </summary>
        private void GV_RowCountChanged(object sender, EventArgs e)
        {
            ShowData();
        }
    }
}
