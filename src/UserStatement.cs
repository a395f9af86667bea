/*
 * Collects a date range for one user, loads that user's balance movements and prints them as a
 * statement. The constructor stores the user's id and name, translates the form and switches to
 * right-to-left layout when SYS.RTL is set. Load puts today's date in both date editors. Okay runs
 * one query and hands the rows, the chosen dates and the user name to SYS.PrintView with the
 * User_Statement report resource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using EvsaNex.Properties;

namespace EvsaNex
{
    public partial class UserStatement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once by the constructor; filters the query on user_id and is printed on the report.
        /// </summary>
        int UserID=0;
        string User="";

        public UserStatement(int _UserID, string _User)
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            UserID = _UserID;
            User = _User;

            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gsb_date);


        }

        private void UserStatement_Load(object sender, EventArgs e)
        {
            // Both editors start on today, so Okay with no changes gives a single-day statement.
            cFromDate.EditValue = DateTime.Now;
            cToDate.EditValue = DateTime.Now;
        }

        private void UserStatement_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cOkay_Click(object sender, EventArgs e)
        {

            DataTable RepData = new DataTable();

            // The running balance is summed in the inner query over every undeleted row up to
            // ToDate, per currency in date order, and only then does the outer WHERE drop rows
            // before FromDate. Rows before the period still count toward the balance: a debit of
            // 100 before FromDate and a credit of 30 inside it show one row with Balance 70.
            DB.FillDT(ref RepData,
               "SELECT * FROM (SELECT UB.serial,UB.ub_date,UB.notes,UB.debt_amount,UB.credit_amount,CR.currency_name ,"+
               " SUM(UB.debt_amount - UB.credit_amount) OVER( PARTITION BY currency_name ORDER BY UB.ub_date "+
               " ROWS UNBOUNDED PRECEDING) Balance FROM tbl_user_balance UB "+
               " LEFT JOIN tbl_currencies CR ON CR.ID = UB.currency_id WHERE UB.deleted = 0  "+
               " AND UB.user_id=@user_id AND convert(date,UB.ub_date) <= convert(date,@ToDate)) T "+
               " WHERE convert(date,T.ub_date) >= convert(date,@FromDate)"

                , new List<SqlParameter>
                    {
                        new SqlParameter("@FromDate", cFromDate.EditValue),
                        new SqlParameter("@ToDate", cToDate.EditValue),
                        new SqlParameter("@user_id", UserID)
                    },
                false);


            // The report layout comes from an embedded resource byte array wrapped in a new
            // stream.
            SYS.PrintView(RepData, new MemoryStream(Resources.User_Statement),cFromDate.DateTime,cToDate.DateTime,User,"","","","","","","Report",null,"",false,1,false,"",false);
        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
