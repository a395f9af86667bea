/*
 * Lets the user pick an expenditure account and then runs a caller-supplied query filtered by that
 * account and a date range. The caller passes a query containing the #Account placeholder, sets
 * FromDate and ToDate, shows the form, and reads RepData once it closes. Load fills the search
 * lookup from tbl_expenditure_mst, and Okay rewrites the placeholder, fills RepData and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;

namespace EvsaNex
{
    public partial class filterAccount : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by Okay; stays an empty table if the form is closed with Return.
        /// </summary>
        public DataTable RepData=new DataTable();
        string Query;
        string Path;
        public DateTime FromDate;
        public DateTime ToDate;
  
        public filterAccount(string _Query,string _Path)
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            Query = _Query;
            Path = _Path;

            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);


        }

        private void filterAccount_Load(object sender, EventArgs e)
        {

            DB.FillSearch("expendituretxt", "expendituretxt", "tbl_expenditure_mst", ref filter_account,"1=1");
        }

        private void filterAccount_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // Works on a copy, so Query keeps its placeholder for a later click.
            string NewQuery = Query;
          
            // With no account chosen the placeholder becomes 1=1 and every account matches;
            // otherwise the XP.expendituretxt column must equal the editor's displayed text.
            if (filter_account.EditValue==null)
            {
                NewQuery = NewQuery.Replace("#Account", "1=1");
            }
            else
            {
                NewQuery = NewQuery.Replace("#Account", "XP.expendituretxt=@Account");
            }

            DB.FillDT(ref RepData, NewQuery, new List<SqlParameter> {
                        new SqlParameter("@FromDate", FromDate),
                   
                        new SqlParameter("@ToDate", ToDate),

                        new SqlParameter("@Account", filter_account.Text)

                   }, false);
            this.Close();
        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
