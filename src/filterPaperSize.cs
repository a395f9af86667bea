/*
 * Dialog that asks for a printer paper size, runs the caller's report query into RepData and turns
 * Path into the paper-specific report name. The caller passes the query and path, sets FromDate
 * and ToDate, shows the form and reads RepData and Path once it closes.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class filterPaperSize : DevExpress.XtraEditors.XtraForm
    {
        private string Query;
        /// <summary>
        /// Only the two sales-period report names are rewritten on Okay; any other path is left as
        /// passed in.
        /// </summary>
        public string Path;
        public DataTable RepData = new DataTable();
        public DateTime FromDate, ToDate;
        public int currency_id = 0;
        public filterPaperSize(string _Query, string _Path)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            this.Query = _Query;
            this.Path = _Path;
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(filter_paper_size);
        }
        private void filterPaperSize_Load(object sender, EventArgs e)
        {
        }
        private void filterPaperSize_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            
            // #RTL becomes the quoted bool text, such as 'True', and #en becomes the system
            // language wrapped in square brackets.
            Query = Query.Replace("#RTL", "'" + SYS.RTL + "'");
            Query = Query.Replace("#en", "[" + SYS.SysLang + "]");
            string MainQuery = Query;
           if (Path== "Sales_report_by_period")
            {
                // Radio values 1, 2 and 3 are A4, 80mm and 58mm; value 2 turns
                // Sales_report_by_period into Sales_report_by_period_80, while 1 keeps the name.
                if (int.Parse(filter_paper_size.EditValue.ToString()) == 1)
                {
                    Path = "Sales_report_by_period";
                }
                if (int.Parse(filter_paper_size.EditValue.ToString()) == 2)
                {
                    Path = "Sales_report_by_period_80";
                }
                if (int.Parse(filter_paper_size.EditValue.ToString()) == 3)
                {
                    Path = "Sales_report_by_period_58";
                }
            }
           else if (Path == "Sales_report_by_period_all_types")
            {
                if (int.Parse(filter_paper_size.EditValue.ToString()) == 1)
                {
                    Path = "Sales_report_by_period_all_types";
                }
                if (int.Parse(filter_paper_size.EditValue.ToString()) == 2)
                {
                    Path = "Sales_report_by_period_all_types_80";
                }
                if (int.Parse(filter_paper_size.EditValue.ToString()) == 3)
                {
                    Path = "Sales_report_by_period_all_types_58";
                }
            }

            // RepData is filled only here, so the caller gets rows only after Okay.
            DB.FillDT(ref RepData, MainQuery, new List<SqlParameter> { new SqlParameter("@FromDate", FromDate),
                  new SqlParameter("@ToDate", ToDate)
                   }, false);
            this.Close();
        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            // Closes without running the query, leaving RepData as it was.
            this.Close();
        }
    }
}
