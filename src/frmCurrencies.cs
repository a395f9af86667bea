/*
 * Maintains the currency list. The code loads every non-deleted row of tbl_currencies into a
 * read-only grid and copies the focused row into the editor panel, where the user can add, edit or
 * soft-delete a currency. The Mode field (0 browse, 1 add, 2 edit) is shared state: the toolbar
 * handlers set it, and Save reads it to decide between the duplicate check, the insert and the
 * update. Enable and Disable switch the toolbar and the panel between browsing and editing, and
 * FillGV always ends back in browse state. When a caller sets NewValue to -1 first, the form opens
 * straight into add mode and closes after the first insert, leaving the new id and name in its
 * public fields.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using System.Data;

namespace EvsaNex
{
    public partial class frmCurrencies : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Translation and right-to-left setup run after InitializeComponent because they need the
        /// grid, group controls and bar items to already exist.
        /// </summary>
        public frmCurrencies()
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

        /// <summary>
        /// A caller sets this to -1 to use the form as an add-and-return picker; after a successful
        /// insert in that mode it holds the new row's id.
        /// </summary>
        public int NewValue = 0;
        /// <summary>
        /// 0 browse, 1 adding, 2 editing; Save branches on this value, so it must be set before
        /// Save runs.
        /// </summary>
        short Mode = 0;
        /// <summary>
        /// Filled only on the NewValue == -1 insert path, together with NewValue, just before the
        /// form closes.
        /// </summary>
        public string currency_name = "";

        private void frmCurrencies_Load(object sender, EventArgs e)
        {
          this.GV.ViewCaption = this.Text;
            // In picker mode the grid is never filled; PerformClick runs cAdd_ItemClick, so the
            // form opens on an empty edit panel.
            if (NewValue == -1)
            {
                cAdd.PerformClick();
            }
            else { 

              FillGV(); }
        }

        /// <summary>
        /// Locks the grid while editing so the focused row cannot change; Save in edit mode reads
        /// the old values for the audit log from that row.
        /// </summary>
        private void Enable()
        {
            cSave.Visibility = BarItemVisibility.Always;
            cReturn.Visibility = BarItemVisibility.Always;
            g1.Visible = true;
            cAdd.Visibility = BarItemVisibility.Never;
            cEdit.Visibility = BarItemVisibility.Never;
            cDelete.Visibility = BarItemVisibility.Never;

            GC.Enabled = false;
            cName.ReadOnly = false;

        }

        /// <summary>
        /// Reverses Enable; FillGV calls it, so any reload returns the form to browse state.
        /// </summary>
        private void Disable()
        {
            cSave.Visibility = BarItemVisibility.Never;
            cReturn.Visibility = BarItemVisibility.Never;
            g1.Visible = false;
            cAdd.Visibility = BarItemVisibility.Always;
            cEdit.Visibility = BarItemVisibility.Always;
            cDelete.Visibility = BarItemVisibility.Always;

            GC.Enabled = true;
            cName.ReadOnly = true;

        }
        private void Clear()
        {
            cName.Text = "";
            exchange_rate.EditValue = 1 ;
            currency_code.Text = "";
            ones_name.Text = "";
            two_name.Text = "";
            other_name.Text = "";
            part_ones_name.Text = "";
            part_two_name.Text = "";
            part_other_name.Text = "";
            cCreateEmpId.Caption = "";
            cCreateDate.Caption = "";
            // "-2" marks that no saved record is shown; cEdit and cDelete return early on it.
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

        /// <summary>
        /// Discards unsaved edits by reloading from the database, which also refills the editors
        /// from the focused row.
        /// </summary>
        private void cReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Disable();
            FillGV();
            Mode = 0;
        }

        private void cEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing needs a selected record; after Clear, or with an empty grid, cId is still
            // "-2".
            if (cId.Caption == "-2") return;
            Enable();
            Mode = 2;
        }

        private void cSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On a failed validation or duplicate check the form stays in edit state so the user
            // can correct the input.
            if (!Save() ) return;
            Disable();
            FillGV();
            Mode = 0;
        }

        private void cDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cId.Caption == "-2") return;
            // The record whose id caption is "1" is refused with a message and is never deleted;
            // the comparison is done on the caption string.
            if (cId.Caption == "1")
            {
                SYS.ErrorMsgBox("Cannot delete local currency", false);
                return;
            }
            if (!SYS.DeleteMsgBox(SYS.Translate("Delete ") + cName.Text + "...؟")) return;
            // A soft delete: the row only gets deleted=1, and the same batch writes a TrxLog entry
            // keyed by the id. FillGV then drops the row, because it selects only deleted=0.
            DB.ExNonQuery("UPDATE tbl_currencies SET deleted=1 WHERE ID=@ID; DECLARE @systemlogno varchar(25) = @ID;  DECLARE @systemlogtype varchar(50) = 'delete currency';  EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';", new List<SqlParameter> { new SqlParameter("@ID", long.Parse(cId.Caption)), new SqlParameter("@User", SYS.UserName) },false,true);
            FillGV();
        }

        private bool Save()
        {
            if (string.IsNullOrEmpty(cName.Text))
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                return false;
            }
            if (string.IsNullOrEmpty(currency_code.Text))
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                return false;
            }

            // In edit mode the current row is excluded from the duplicate search. Editing id 5
            // without renaming it finds only row 5, which the filter removes, so the count is 0
            // and the save goes on.
            string where = "1=1";
            if (Mode == 2) { where = "id!=@ID "; }


            // A duplicate is any non-deleted row whose name or code matches the trimmed input; a
            // count above 0 stops the save.
            if (int.Parse(DB.ExScalar($"SELECT COUNT(*) FROM tbl_currencies  WHERE deleted=0 AND {where} AND (currency_name=@currency_name OR currency_code=@currency_code) ",
                new List<SqlParameter> {
                    new SqlParameter("@currency_name",cName.Text.Trim()),
                    new SqlParameter("@currency_code", currency_code.Text.Trim()),
                    new SqlParameter("@ID", Mode == 2 ? long.Parse(cId.Caption) : 0L)},true)) > 0) { SYS.AlreadyExists(""); return false; }

            if (Mode == 1)
            {
                // SCOPE_IDENTITY is selected straight after the INSERT and is read back through
                // the ref NewId argument; the TrxLog call that follows records the new name.
                long NewId = 0; DB.ExReader("INSERT INTO tbl_currencies (currency_name,currency_code,exchange_rate,ones_name,two_name,other_name,part_ones_name,part_two_name,part_other_name,cUser) VALUES (@currency_name,@currency_code,@exchange_rate,@ones_name,@two_name,@other_name,@part_ones_name,@part_two_name,@part_other_name,@User); SELECT SCOPE_IDENTITY(); DECLARE @systemlogno varchar(25) = @currency_name;  DECLARE @systemlogtype varchar(50) = 'add currency';  EXEC TrxLog @systemlogno, @systemlogtype, NULL, @currency_name,@User, 'currency_name';",
                  new List<SqlParameter> {
                      new SqlParameter("@currency_name",cName.Text),
                      new SqlParameter("@currency_code",currency_code.Text),
                      new SqlParameter("@exchange_rate",exchange_rate.EditValue),
                      new SqlParameter("@ones_name",ones_name.Text),
                      new SqlParameter("@two_name", two_name.Text),
                      new SqlParameter("@other_name", other_name.Text),
                      new SqlParameter("@part_ones_name",part_ones_name.Text),
                      new SqlParameter("@part_two_name",part_two_name.Text),
                      new SqlParameter("@part_other_name",part_other_name.Text),
                      new SqlParameter("@User", SYS.UserName)}, ref NewId, false);
                // In picker mode the new id is exposed and the form closes without returning to
                // browse state.
                if (NewValue == -1)
                {
                    NewValue = Convert.ToInt32(NewId);
                    currency_name = cName.Text;
                    this.Close();
                }
            }
            if (Mode == 2)
            {

                // Each edited field gets its own TrxLog call with old and new values. The old
                // values come from the focused grid row, which has not changed since Enable
                // disabled the grid.
                DB.ExNonQuery("UPDATE tbl_currencies SET currency_name=@currency_name,currency_code=@currency_code,exchange_rate=@exchange_rate,ones_name=@ones_name,two_name=@two_name,other_name=@other_name ,part_ones_name=@part_ones_name,part_two_name=@part_two_name,part_other_name=@part_other_name, eUser=@User,eDate=GETDATE() WHERE ID=@ID; DECLARE @systemlogno varchar(25) = @ID;  DECLARE @systemlogtype varchar(50) = 'edit currency';  EXEC TrxLog @systemlogno, @systemlogtype, @old_currency_name, @currency_name,@User, 'currency_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_currency_code, @currency_code,@User, 'currency_code'; EXEC TrxLog @systemlogno, @systemlogtype, @old_exchange_rate, @exchange_rate,@User, 'exchange_rate'; EXEC TrxLog @systemlogno, @systemlogtype, @old_ones_name, @ones_name,@User, 'ones_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_two_name, @two_name,@User, 'two_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_other_name, @other_name,@User, 'other_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_part_ones_name, @part_ones_name,@User, 'part_ones_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_part_two_name, @part_two_name,@User, 'part_two_name'; EXEC TrxLog @systemlogno, @systemlogtype, @old_part_other_name, @part_other_name,@User, 'part_other_name';",
                new List<SqlParameter> {
                    new SqlParameter("@ID",long.Parse(cId.Caption)),
                      new SqlParameter("@currency_name",cName.Text),
                      new SqlParameter("@currency_code",currency_code.Text),
                      new SqlParameter("@exchange_rate",exchange_rate.EditValue),
                      new SqlParameter("@ones_name",ones_name.Text),
                      new SqlParameter("@two_name", two_name.Text),
                      new SqlParameter("@other_name", other_name.Text),
                      new SqlParameter("@part_ones_name",part_ones_name.Text),
                      new SqlParameter("@part_two_name",part_two_name.Text),
                      new SqlParameter("@part_other_name",part_other_name.Text),
                         new SqlParameter("@old_currency_name",GV.GetFocusedRowCellValue("currency_name").ToString()),
                      new SqlParameter("@old_currency_code",GV.GetFocusedRowCellValue("currency_code").ToString()),
                      new SqlParameter("@old_exchange_rate",GV.GetFocusedRowCellValue("exchange_rate").ToString()),
                      new SqlParameter("@old_ones_name",GV.GetFocusedRowCellValue("ones_name").ToString()),
                      new SqlParameter("@old_two_name",GV.GetFocusedRowCellValue("two_name").ToString()),
                      new SqlParameter("@old_other_name",GV.GetFocusedRowCellValue("other_name").ToString()),
                      new SqlParameter("@old_part_ones_name",GV.GetFocusedRowCellValue("part_ones_name").ToString()),
                      new SqlParameter("@old_part_two_name",GV.GetFocusedRowCellValue("part_two_name").ToString()),
                      new SqlParameter("@old_part_other_name",GV.GetFocusedRowCellValue("part_other_name").ToString()),
                      new SqlParameter("@User", SYS.UserName)},false,true);
            }
            return true;
        }
        /// <summary>
        /// Reloads the grid from the database, sets the column layout, pushes the focused row into
        /// the editors and switches to browse mode.
        /// </summary>
        private void FillGV()
        {
            DataTable dt = new DataTable();
            DB.FillDT(ref dt, $"SELECT B.ID,B.currency_name,currency_code,exchange_rate,ones_name,two_name,other_name,part_ones_name,part_two_name,part_other_name FROM tbl_currencies B  WHERE deleted=0", null, false);

            GC.DataSource = dt;
            // These lookups rely on the grid having built its columns from the DataTable, so each
            // name must match a column in the SELECT above.
            GV.Columns["ID"].Visible = false;
            GV.Columns["ones_name"].Visible = false;
            GV.Columns["two_name"].Visible = false;
            GV.Columns["other_name"].Visible = false;
            GV.Columns["part_ones_name"].Visible = false;
            GV.Columns["part_two_name"].Visible = false;
            GV.Columns["part_other_name"].Visible = false;
            GV.Columns["currency_name"].Caption = SYS.Translate("Name");
            GV.Columns["currency_code"].Caption = SYS.Translate("Code");
            GV.Columns["exchange_rate"].Caption = SYS.Translate("Exchange rate");
            GV.Columns["ones_name"].Caption = SYS.Translate("Currency single");
            GV.Columns["two_name"].Caption = SYS.Translate("Currency pair");
            GV.Columns["other_name"].Caption = SYS.Translate("Currency plural");
            GV.Columns["part_ones_name"].Caption = SYS.Translate("Currency part single");
            GV.Columns["part_two_name"].Caption = SYS.Translate("Currency part pair");
            GV.Columns["part_other_name"].Caption = SYS.Translate("Currency part plural");

            GV.BestFitColumns();
            // After a reload the grid has a new data source, so the editors are refreshed
            // explicitly here.
            ShowData();
            Disable();
        }
        private void ShowData()
        {

           
            // Copies values only for a valid focused data row. On an empty grid nothing is copied,
            // and the editors and cId keep whatever they held before.
            if (GV.FocusedRowHandle > -1 && GV.RowCount > 0 && GV.FocusedRowHandle < GV.RowCount)
            {
                cId.Caption = GV.GetFocusedRowCellValue("ID").ToString();
                cName.Text = GV.GetFocusedRowCellValue("currency_name").ToString();
                currency_code.Text = GV.GetFocusedRowCellValue("currency_code").ToString();
                exchange_rate.EditValue = GV.GetFocusedRowCellValue("exchange_rate"); 
                ones_name.Text = GV.GetFocusedRowCellValue("ones_name").ToString();
                two_name.Text = GV.GetFocusedRowCellValue("two_name").ToString();
                other_name.Text = GV.GetFocusedRowCellValue("other_name").ToString();
                part_ones_name.Text = GV.GetFocusedRowCellValue("part_ones_name").ToString();
                part_two_name.Text = GV.GetFocusedRowCellValue("part_two_name").ToString();
                part_other_name.Text = GV.GetFocusedRowCellValue("part_other_name").ToString();
                // The rate-change button is hidden for the currency whose id equals currency_id in
                // the first Sys_Setting row.
                change_rate.Visible = SYS.Sys_Setting.Rows[0]["currency_id"].ToString() != cId.Caption;
            }
        }

        private void GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData();
        }

        private void GV_RowCountChanged(object sender, EventArgs e)
        {
            // Also refreshing on row-count changes keeps the editors in step when the data changes
            // but the focused row handle stays the same.
            ShowData();
        }
        /// <summary>
        /// The rate comes from the frmChangeRate dialog and only updates the editor; it reaches the
        /// database only when the user clicks Save.
        /// </summary>
        private void change_rate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cName.Text))
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                return;
            }
            frmChangeRate frm = new frmChangeRate();
            frm.fCurrency = cName.Text;
            frm.ShowDialog();
            // An fRate of 0 is treated as no new rate, so the editor keeps its value.
            if (frm.fRate != 0)
            {
                exchange_rate.Value = frm.fRate;
            }
        }
    }
}
