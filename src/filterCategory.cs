/*
 * Lets the user pick an optional category, fills the public RepData table from a SQL template
 * using that filter and a date range, then closes so the caller can read RepData. The caller sets
 * FromDate and ToDate before Okay is clicked, because both are bound as parameters on every run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace EvsaNex
{
    public partial class filterCategory : DevExpress.XtraEditors.XtraForm
    {
        string Query;
        string Path;
        /// <summary>
        /// Filled by Okay. It stays the empty table it starts as if the form closes through Return.
        /// </summary>
        public DataTable RepData = new DataTable();
        public DateTime FromDate, ToDate;
        public filterCategory(string _Query, string _Path)
        {
            InitializeComponent();

            this.Text = SYS.Translate(this.Text);

            Query = _Query;
            Path = _Path;

            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }

        private void filterCategory_Load(object sender, EventArgs e)
        {
            DB.FillSearch("grouping_id", "grouping_name", "tbl_grouping_cod", ref filter_category, "1=1");
        }

        private void filterCategory_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            string Q = Query;
            
            List<SqlParameter> para = new List<SqlParameter>();

            // No category gives the always-true 1=1. Otherwise the filter becomes
            // P.grouping_id=@Category with the chosen value bound.
            if (filter_category.EditValue == null)
            {
                Q = Q.Replace("#Category", "1=1");
            }
            else
            {
                Q = Q.Replace("#Category", "P.grouping_id=@Category");
                para.Add(new SqlParameter("@Category", filter_category.EditValue));
            }

            // The date parameters are added on every click, so the list passed to FillDT is never
            // empty.
            para.Add(new SqlParameter("@FromDate", FromDate));
            para.Add(new SqlParameter("@ToDate", ToDate));
          
            DB.FillDT(ref RepData, Q, para);
            // Closing right after filling returns control to the caller with RepData ready.
            this.Close();
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
