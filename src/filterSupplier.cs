/*
 * Lets the user pick a supplier and then runs a report query into RepData. The constructor stores
 * the query text and applies translation and right-to-left layout. On load, the lookup is filled
 * from tbl_supplier_mst rows with deleted=0. Okay fills in the query placeholders, binds the
 * parameters, fills RepData and closes the form.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class filterSupplier : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only by Okay; Return closes the form without touching it.
        /// </summary>
        public DataTable RepData = new DataTable();
        private string Query;
        private string Path;
        public DateTime FromDate;
        public DateTime ToDate;

        public filterSupplier(string _Query, string _Path)
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            Query = _Query;
            Path = _Path;
            if (SYS.RTL)
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }

        private void filterSupplier_Load(object sender, EventArgs e)
        {
            DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref filter_supplier, "deleted=0");
        }

        private void filterSupplier_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // Rewrites the stored Query itself, so its #RTL and #en placeholders are gone after
            // the first click.
            Query = Query.Replace("#RTL", "'" + SYS.RTL.ToString() + "'");
            Query = Query.Replace("#en", "[" + SYS.SysLang + "]");
            string Query2 = Query;
            // With no supplier chosen, #Supplier becomes 1=1 and matches every row; the test at
            // 222 must stay in step, or @SupplierId goes missing or unused.
            if (filter_supplier.EditValue == null)
            {
                Query2 = Query2.Replace("#Supplier", "1=1");
            }
            else
            {
                Query2 = Query2.Replace("#Supplier", "S.supplierid=@SupplierId");
            }

            // Create a list of SqlParameter objects
            List<SqlParameter> parameters = new List<SqlParameter>
        {
            new SqlParameter("@FromDate", FromDate),
            new SqlParameter("@ToDate", ToDate)
        };
            if (filter_supplier.EditValue != null)
            {
                parameters.Add(new SqlParameter("@SupplierId", filter_supplier.EditValue));
            }

            // Pass the parameters to the FillDT method
            DB.FillDT(ref RepData, Query2, parameters, false);
            Close();
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
