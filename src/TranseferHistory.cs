/*
 * Shows a dialog for choosing a date range and an optional source warehouse, then prints the
 * matching inventory rows of transaction type 7 through an embedded report template. Each row
 * carries the product name, the source warehouse name (via warehouse_id) and the destination
 * warehouse name (via account_id). Load seeds the date editors from the public FromDate and ToDate
 * fields, so callers must set those before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    public partial class TranseferHistory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read only in Load, so changing them after the form has loaded has no effect.
        /// </summary>
        public DateTime FromDate = DateTime.Now, ToDate = DateTime.Now;

        public TranseferHistory()
        {
            InitializeComponent();

            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(gsb_date);
        }

        private void TranseferHistory_Load(object sender, EventArgs e)
        {
            // Fills the lookup with warehouses whose deleted flag is 0, keyed by ID and showing
            // warehouse_name.
            DB.FillSearch("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "deleted=0");
            cFromDate.EditValue = FromDate;
            cToDate.EditValue = ToDate;
        }

        private void TranseferHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cOkay_Click(object sender, EventArgs e)
        {
            // With no warehouse chosen the filter is "1=1", which matches every warehouse, and
            // @warehouse_id is sent but never referenced.
            string where = "1=1";
            if (warehouse_id.EditValue != null && warehouse_id.EditValue.ToString() != "")
            {
                where = "NV.warehouse_id=@warehouse_id";
            }
            DataTable d = new DataTable();
            // Both sides are converted to DATE, so the range covers whole days inclusively. If
            // From and To are the same day, every time on that day matches.
            DB.FillDT(ref d,
                  "SELECT nv.serial,nv.DocNo,nv.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,nv.products_id,P.product_name, nv.product_quantity " +
                  "FROM tbl_inventory nv LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id " +
                  "LEFT JOIN tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN tbl_warehouses WR2 ON WR2.ID = NV.account_id " +
                "WHERE NV.trx_type_id = 7 AND " + where + " AND CONVERT(DATE,NV.trx_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate)",
                new List<System.Data.SqlClient.SqlParameter>()
                {
                    new System.Data.SqlClient.SqlParameter("@FromDate",cFromDate.EditValue),
                    new System.Data.SqlClient.SqlParameter("@ToDate",cToDate.EditValue),
                    new System.Data.SqlClient.SqlParameter("@warehouse_id",warehouse_id.EditValue ?? DBNull.Value),
                });
            SYS.PrintView(d, new MemoryStream(Properties.Resources.ReleaseOrderDetailed), cFromDate.DateTime, cToDate.DateTime);
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
