/*
 * Loads the first worksheet of a chosen Excel file into a grid, checks every row, and writes each
 * valid row as a new product plus a matching inventory transaction. On load, a query that returns
 * no rows gives the grid the expected columns in the order that saving relies on. Importing a
 * sheet replaces that layout with the sheet's own columns. Saving reads cells by position, not by
 * name (0 barcode, 1 name, 2 price, 3 cost, 4 quantity, optional 5 unit and 6 expiry date), then
 * logs and shows the saved and failed counts.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;


namespace EvsaNex
{
    public partial class frmImportProducts : XtraForm
    {
        /// <summary>
        /// Translates the caption and the button group, and mirrors the layout when the system is
        /// set to right-to-left; grid captions are translated here and again after Load renames
        /// them.
        /// </summary>
        public frmImportProducts()
        {
            InitializeComponent();
            this.Text = SYS.Translate(Text);
            if (SYS.RTL)
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGridView(GV);
        }

        /// <summary>
        /// Rebinds the grid to the sheet's contents, so the sheet's column order must match the
        /// positions cSave_Click reads.
        /// </summary>
        void cImport_Click(object sender, EventArgs e)
        {


            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                excelDataSource1.FileName = openFileDialog1.FileName;
                // Index 0 selects the first worksheet whatever its name.
                DevExpress.DataAccess.Excel.ExcelWorksheetSettings worksheetSettings = new DevExpress.DataAccess.Excel.ExcelWorksheetSettings(0);
                excelDataSource1.SourceOptions = new DevExpress.DataAccess.Excel.ExcelSourceOptions(worksheetSettings);
                excelDataSource1.Fill();
                // Clearing the old columns lets the grid build new ones from the imported table,
                // so their positions follow the sheet rather than the empty layout from Load.
                GV.Columns.Clear();
                GC.DataSource = SYS.ExcelToDataTable(excelDataSource1);

            }

        }

        /// <summary>
        /// Writes what the grid currently shows to an .xlsx file, then opens that file with the
        /// program the system associates with it.
        /// </summary>
        private void cExportFrom_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog1.FileName;
                GC.ExportToXlsx(filename);
                Process.Start(filename);
            }
        }

        /// <summary>
        /// Validates and inserts rows one at a time behind a wait form; a bad row is counted and
        /// skipped and never stops the loop.
        /// </summary>
        void cSave_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager splashManager = new DevExpress.XtraSplashScreen.SplashScreenManager(typeof(WF), new DevExpress.XtraSplashScreen.SplashFormProperties());
            if (!splashManager.IsSplashFormVisible)
                splashManager.ShowWaitForm();
            // Counts rejected rows; saved rows are derived as RowCount minus Failed rather than
            // counted.
            int Failed = 0;
            decimal price, cost;
            // A row that passes every check is inserted into tbl_products_trn in warehouse 1 and
            // into tbl_inventory as transaction type 1 with a zero sale price; unit falls back to
            // an empty string and expiry to NULL when the sheet has fewer than six or seven
            // columns.
            for (int i = 0; i < GV.RowCount; i++)
            {
                // The else-if chain stops at the first failed check, so each row adds at most one
                // to Failed.
                if (string.IsNullOrEmpty(Convert.ToString(GV.GetRowCellValue(i, GV.Columns[0]))))
                {
                    Failed++;
                }
                else
                if (string.IsNullOrEmpty(Convert.ToString(GV.GetRowCellValue(i, GV.Columns[1]))))
                {
                    Failed++;
                }
                else
                if (string.IsNullOrEmpty(Convert.ToString(GV.GetRowCellValue(i, GV.Columns[2]))))
                {
                    Failed++;
                }
                else
                if (string.IsNullOrEmpty(Convert.ToString(GV.GetRowCellValue(i, GV.Columns[3]))))
                {
                    Failed++;
                }
                else
                if (string.IsNullOrEmpty(Convert.ToString(GV.GetRowCellValue(i, GV.Columns[4]))))
                {
                    Failed++;
                }
                else
                if (!decimal.TryParse(GV.GetRowCellValue(i, GV.Columns[2]).ToString(), out price) || price <= 0)
                {
                    Failed++;
                }
                else
                if (!decimal.TryParse(GV.GetRowCellValue(i, GV.Columns[3]).ToString(), out cost) || cost <= 0)
                {
                    Failed++;
                }
                else
                if (cost > price)
                {
                    // Cost may equal price but not exceed it: price 12.5 with cost 15 is rejected,
                    // while 12.5 with 12.5 passes.
                    Failed++;
                }
                else
                if (int.Parse(DB.ExScalar("SELECT (SELECT COUNT(*) FROM tbl_products_trn WHERE products_id=@products_id) + (SELECT COUNT(*) FROM tbl_multi_barcode WHERE barcode=@products_id ) + (SELECT COUNT(*) FROM tbl_products_trn WHERE (product_name=@product_name AND productunit=@productunit)) ",

                    new List<SqlParameter>() {
                new SqlParameter("@products_id",GV.GetRowCellValue(i, GV.Columns[0]).ToString()),

                new SqlParameter("@product_name",GV.GetRowCellValue(i, GV.Columns[1]).ToString()),
                  new SqlParameter("@productunit", GV.Columns.Count > 5 ? GV.GetRowCellValue(i, GV.Columns[5]).ToString() : "")
                    }, true)) > 0)
                {
                    // Reached when the summed count is above zero: the barcode already exists as a
                    // product id or as an extra barcode, or the same name with the same unit
                    // already exists.
                    Failed++;
                }
                else
                    DB.ExNonQuery("INSERT INTO tbl_products_trn (products_id, product_name, product_price, product_quantity, warehouse_id, price_cost, productunit, expire_date,cUser) " +
                        "VALUES(@products_id, @product_name, @product_price, @product_quantity, 1, @price_cost, @productunit, @expire_date,@User); " +
                        "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id " +
                        ", product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, productunit, expire_date,cUser) " +
                        "VALUES(1, '', GETDATE(), 1, @products_id, 0, @product_quantity, 0, 0, @price_cost, 0, 0, @productunit, @expire_date,@User); ",
                   new List<SqlParameter>() {
                new SqlParameter("@products_id",GV.GetRowCellValue(i, GV.Columns[0]).ToString()),
                new SqlParameter("@product_name",GV.GetRowCellValue(i, GV.Columns[1]).ToString()),
                 new SqlParameter("@product_price",GV.GetRowCellValue(i, GV.Columns[2]) ),
                 new SqlParameter("@price_cost",GV.GetRowCellValue(i, GV.Columns[3])),

                new SqlParameter("@product_quantity",GV.GetRowCellValue(i, GV.Columns[4])),
                new SqlParameter("@productunit", GV.Columns.Count > 5 ? GV.GetRowCellValue(i, GV.Columns[5]) : ""),
                new SqlParameter("@expire_date", GV.Columns.Count > 6 ? GV.GetRowCellValue(i, GV.Columns[6]):DBNull.Value),
                       new SqlParameter("@User",SYS.UserName)
                    }, false, true);


            }
            // Writes two log entries through TrxLog, one with the saved count and one with the
            // failed count; for 10 rows with 3 rejected these are "7" and "3".
            DB.ExNonQuery(@" DECLARE @systemlogno varchar(25) = 'import products' ; 
                       DECLARE @systemlogtype varchar(50) = 'import products from excel';
                     EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Saved,@User, 'Saved products';
                     EXEC TrxLog @systemlogno, @systemlogtype, NULL, @Failed,@User, 'Failed products';",
             new List<SqlParameter>() {
                         new SqlParameter("@Saved",(GV.RowCount-Failed).ToString()),
                           new SqlParameter("@Failed",(Failed).ToString()),
                            new SqlParameter("@User",SYS.UserName)  }, false, true);



            // The same derived counts are shown to the user, with the labels translated.
            SYS.InfoMsgBox(SYS.Translate("Saved products= ") + (GV.RowCount - Failed).ToString() + Environment.NewLine + SYS.Translate("Failed products= ") + (Failed).ToString(), true);

            if (splashManager.IsSplashFormVisible)
                splashManager.CloseWaitForm();
        }

        /// <summary>
        /// The WHERE 1=2 filter returns no rows, so only the table schema arrives and the empty
        /// grid shows the expected columns in import order.
        /// </summary>
        private void frmImportProducts_Load(object sender, EventArgs e)
        {
            DataTable d = new DataTable();
            DB.FillDT(ref d, "SELECT P.products_id,P.product_name,P.product_price,P.price_cost,P.product_quantity,P.productunit,P.expire_date " +
" FROM tbl_products_trn P WHERE 1=2", null, false);
            GC.DataSource = d;

            // Captions are looked up by field name, so this depends on the query above returning
            // these exact column names.
            GV.Columns["products_id"].Caption = SYS.Translate("Barcode");
            GV.Columns["product_name"].Caption = SYS.Translate("Product");
            GV.Columns["product_price"].Caption = SYS.Translate("Price");
            GV.Columns["product_quantity"].Caption = SYS.Translate("Quantity");
            GV.Columns["price_cost"].Caption = SYS.Translate("Purchase price");
            GV.Columns["productunit"].Caption = SYS.Translate("Unit");
            GV.Columns["expire_date"].Caption = SYS.Translate("Expiration date");
        }
    }
}
