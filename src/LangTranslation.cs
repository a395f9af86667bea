/*
 * Loads every row of the LangTranslation table into the grid and saves each non-empty cell edit
 * straight back to its row by ID. On closing, it rebuilds SYS.Lang so that each en text is paired
 * with the current language's text.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace EvsaNex
{
    public partial class LangTranslation : DevExpress.XtraEditors.XtraForm
    {

        public LangTranslation()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
        }

        private void LangTranslation_Load(object sender, EventArgs e)
        {
            GV.ViewCaption = this.Text;
            FillGV();
        }
        private void FillGV()
        {

            DataTable dt = new DataTable();
            DB.FillDT(ref dt, "SELECT * FROM LangTranslation ");
            GC.DataSource = dt;
            GV.Columns["ID"].Visible = false;
            // The en column holds the source text that translations are matched against, so only
            // the other language columns can be edited.
            GV.Columns["en"].OptionsColumn.ReadOnly = true;

            GV.BestFitColumns();
        }
        private void GV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative row handles are not data rows, so they are skipped.
            if (e.RowHandle > -1)
            {
                // An empty value is never written, so clearing a cell leaves the stored
                // translation unchanged.
                if (GV.GetRowCellValue(e.RowHandle, e.Column.FieldName).ToString().Length > 0)
                {
                    // A column name cannot be a SQL parameter, so it is bracketed and any "]" is
                    // doubled, turning "a]b" into [a]]b].
                    DB.ExNonQuery("UPDATE LangTranslation SET [" + e.Column.FieldName.Replace("]", "]]") + "]=@Value WHERE ID=@ID ",
                            new List<SqlParameter> {
                                   new SqlParameter("@ID",GV.GetRowCellValue(e.RowHandle, "ID")),
                                   new SqlParameter("@Value",GV.GetRowCellValue(e.RowHandle, e.Column.FieldName))
                                });
                }
            }
        }

        private void LangTranslation_FormClosing(object sender, FormClosingEventArgs e)
        {
            SYS.Lang = new DataTable();
            // A NULL translation falls back to the en text.
            DB.FillDT(ref SYS.Lang, "SELECT en,ISNULL([" + Convert.ToString(SYS.SysLang).Replace("]", "]]") + "],en) Translation FROM LangTranslation ");
        }
    }
}
