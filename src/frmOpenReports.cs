/*
 * Load fills the warehouse, currency and user pickers and a grid of reports whose group and title
 * are translated into SYS.SysLang. OpenReport takes the SQL from RepGenerator.RepTable and the
 * title, filter form and layout from ReportsList. It swaps placeholder tokens in the SQL for
 * conditions built from the pickers, then either runs the SQL over the chosen dates or hands it to
 * the named filter form. Any rows returned are printed with the layout resource.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace EvsaNex
{
    // The reports of one ReportsList group (ParentID; -1 lists every report): runs RepGenerator's query of the chosen
    // report through its filter form and shows the rows with the report's layout.
    public partial class frmOpenReports : XtraForm
    {
        int ParentID;
        public DataTable RepData;
        public frmOpenReports() : this(-1) { }
        public frmOpenReports(int _ParentID)
        {
            InitializeComponent();
            ParentID = _ParentID;
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            cFromDate.DateTime = DateTime.Today;
            cToDate.DateTime = DateTime.Today;
        }

        private void frmOpenReports_Load(object sender, EventArgs e)
        {
            DB.FillSearch("ID", "warehouse_name", "tbl_warehouses", ref filter_warehouse, "deleted=0");
            DB.FillSearch("ID", "currency_name", "tbl_currencies", ref filter_currency, "deleted=0");
            DB.FillSearch("UserName", "UserName", "Users", ref filter_user, "deleted=0");
            // A translation falls back to the English title when LangTranslation has no row, and
            // the language code is put into the SQL as a column name.
            string tr = "ISNULL((SELECT TOP 1 [" + SYS.SysLang + "] FROM LangTranslation WHERE en={0}.Title),{0}.Title)";
            DataTable DT = new DataTable();
            // The join drops reports whose parent row does not exist, and rows come back ordered
            // by group ID, then report ID.
            DB.FillDT(ref DT, "SELECT R.ID," + string.Format(tr, "G") + " [Group]," + string.Format(tr, "R") + " Title FROM ReportsList R JOIN ReportsList G ON G.ID=R.ParentID"
                + " WHERE @ParentID=-1 OR R.ParentID=@ParentID ORDER BY G.ID,R.ID", new List<SqlParameter>() { new SqlParameter("@ParentID", ParentID) });
            GC.DataSource = DT;
            GV.Columns["ID"].Visible = false;
            SYS.TranslateGridView(GV);
            GV.BestFitColumns(true);
        }

        private void cOpen_Click(object sender, EventArgs e)
        {
            if (GV.FocusedRowHandle < 0) return;
            OpenReport(int.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "ID").ToString()));
        }

        // Fills in the placeholders this screen's filters stand for, then lets the report's filter form fill the rest.
        public void OpenReport(int ID)
        {
            DataTable R = new DataTable();
            DB.FillDT(ref R, "SELECT Title,FilterForm,Layout FROM ReportsList WHERE ID=@ID", new List<SqlParameter>() { new SqlParameter("@ID", ID) });
            DataRow[] Q = RepGenerator.RepTable.Select("ID=" + ID);
            if (R.Rows.Count == 0 || Q.Length == 0) return;
            string FilterForm = R.Rows[0]["FilterForm"].ToString(), Layout = R.Rows[0]["Layout"].ToString();
            // #RTL becomes a quoted 'True' or 'False'. Both #en and [#en] become the current
            // language's column, so with SysLang fr each turns into [fr].
            string Query = Q[0]["Query"].ToString().Replace("#RTL", "'" + SYS.RTL.ToString() + "'").Replace("[#en]", "#en").Replace("#en", "[" + SYS.SysLang + "]");
            string W = filter_warehouse.EditValue?.ToString() ?? "";
            // No warehouse picked gives 1=1, which keeps every row, while warehouse 3 gives
            // NV.warehouse_id=3. #Products is always set to 1=1. #StockBalance becomes the
            // warehouse ID or 0, except for ProductsReportFilter, where the token is left in
            // place.
            string Warehouse = W == "" ? "1=1" : "NV.warehouse_id=" + W;
            Query = Query.Replace("#NV_Warehouse", Warehouse).Replace("#Products", "1=1");
            if (FilterForm != "ProductsReportFilter") Query = Query.Replace("#StockBalance", W == "" ? "0" : W);
            // Apostrophes in the user name are doubled, so a'b gives SB.cUser=N'a''b'. Currency
            // IDs go in unquoted.
            string User(string A) => filter_user.EditValue == null ? "1=1" : A + ".cUser=N'" + filter_user.EditValue.ToString().Replace("'", "''") + "'";
            string Currency(string A) => filter_currency.EditValue == null ? "1=1" : A + ".currency_id=" + filter_currency.EditValue;
            string[] Aliases = { "NV", "CB", "SB", "SF", "XP" };
            foreach (string A in Aliases)
            {
                Query = Query.Replace("#" + A + "_Currency", Currency(A)).Replace("#" + A + "_User", User(A));
            }
            // ToDate is the last second of the chosen end day, for example day D becomes D
            // 23:59:59, so the whole end day is included.
            DateTime FromDate = cFromDate.DateTime.Date, ToDate = cToDate.DateTime.Date.AddDays(1).AddSeconds(-1);
            RepData = new DataTable();
            if (FilterForm == "")
            {
                DB.FillDT(ref RepData, Query, new List<SqlParameter>() { new SqlParameter("@FromDate", FromDate), new SqlParameter("@ToDate", ToDate) });
            }
            else
            {
                // The class is looked up by its name in the EvsaNex namespace, and without a
                // (string, string) constructor its parameterless one is used.
                Type T = Type.GetType("EvsaNex." + FilterForm);
                // a filter form takes the query and layout; a view such as frmStoreTransactions takes only the filters' conditions
                XtraForm f = (XtraForm)Activator.CreateInstance(T, T.GetConstructor(new[] { typeof(string), typeof(string) }) == null ? null : new object[] { Query, Layout });
                f.Text = SYS.Translate(R.Rows[0]["Title"].ToString());
                // Each field is set only when the form declares it, so a form receives just the
                // values it has fields for. They are set before ShowDialog, so they are in place
                // when the form loads.
                T.GetField("FromDate")?.SetValue(f, FromDate);
                T.GetField("ToDate")?.SetValue(f, ToDate);
                T.GetField("currency_id")?.SetValue(f, Convert.ToInt32(filter_currency.EditValue ?? 0));
                foreach (string A in Aliases)
                {
                    T.GetField(A + "_Currency")?.SetValue(f, Currency(A));
                    T.GetField(A + "_User")?.SetValue(f, User(A));
                }
                T.GetField("NV_Warehouse")?.SetValue(f, Warehouse);
                f.ShowDialog();
                // After the dialog closes, the form's RepData and Path fields, if present, supply
                // the rows and may replace the layout name. A form without RepData leaves nothing
                // to print.
                RepData = (DataTable)T.GetField("RepData")?.GetValue(f);
                Layout = (string)T.GetField("Path")?.GetValue(f) ?? Layout;
            }
            if (RepData == null || RepData.Columns.Count == 0) return;
            // The layout is read from the resources by its name, and an unknown name gives an
            // empty stream.
            SYS.PrintView(RepData, new MemoryStream((byte[])Properties.Resources.ResourceManager.GetObject(Layout) ?? new byte[0]), FromDate, ToDate, "", "", "", "", "", "", "", R.Rows[0]["Title"].ToString());
        }
    }
}
