/*
 * Collects optional warehouse and category choices, splices them into a SQL template and prints
 * the result with a report layout read from the project resources. The constructor stores the
 * template and the resource name. Load fills both lookups. Okay builds the query from their
 * current values, runs it and prints.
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
    public partial class ProductsReportFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// SQL text holding #StockBalance and #Category placeholders; each Okay click rewrites a
        /// local copy, so this template stays unchanged between clicks.
        /// </summary>
        string Query;
        /// <summary>
        /// Resource name whose bytes are the report layout passed to SYS.PrintView.
        /// </summary>
        string Path;

        public ProductsReportFilter(string _Query, string _Path)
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

        private void ProductsReportFilter_Load(object sender, EventArgs e)
        {
            DB.FillSearch("grouping_id", "grouping_name", "tbl_grouping_cod", ref filter_category, "1=1");
            DB.FillSearch("ID", "warehouse_name", "tbl_warehouses", ref filter_warehouse, "deleted=0");
        }

        private void ProductsReportFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            DataTable Data = new DataTable();

            string Q = Query;

            List<SqlParameter> para = new List<SqlParameter>();

            // Without a warehouse the placeholder becomes the literal 0. With one, e.g. value 3,
            // it becomes @Warehouse bound to 3. string.Replace swaps every occurrence.
            if (filter_warehouse.EditValue == null)
            {
                Q = Q.Replace("#StockBalance", "0");
            }
            else
            {
                Q = Q.Replace("#StockBalance", "@Warehouse");
                para.Add(new SqlParameter("@Warehouse", filter_warehouse.EditValue));
            }

            // An empty category turns the filter into the always-true 1=1, so all products pass.
            if (filter_category.EditValue == null)
            {
                Q = Q.Replace("#Category", "1=1");
            }
            else
            {
                Q = Q.Replace("#Category", "P.grouping_id=@Category");
                para.Add(new SqlParameter("@Category", filter_category.EditValue));
            }
            
            // With no filters chosen, null is passed instead of an empty parameter list.
            DB.FillDT(ref Data, Q, para.Count > 0 ? para : null);
            // The current time is sent as both date arguments.
            SYS.PrintView(Data, new System.IO.MemoryStream((byte[])Properties.Resources.ResourceManager.GetObject(Path)), DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", "Report");
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
