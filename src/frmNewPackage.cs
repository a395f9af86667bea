/*
 * Runs a WinForms screen for building or editing a product package: a bundle of existing products
 * sold as one item for a set period. The user picks products from a tile grid filtered by category
 * (V3 into GV) or by scanning or typing a barcode (cBarcode), and each pick lands in the DT7 table
 * shown in GV2. Each change to GV2 is fed through CalcTotal, which writes the price, cost and
 * quantity totals into labels. Save reads those label texts back as numbers and writes one
 * tbl_products_trn row for the package and one tbl_packages row per product. The Mode field picks
 * insert (1) or replace (2) and is read by the grid handlers and by Save.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvsaNex
{
    /// <summary>
    /// Form that holds the whole package editor; the caller sets package_id and Mode before showing
    /// it when an existing package is to be edited.
    /// </summary>
    public class frmNewPackage : XtraForm
    {
        /// <summary>
        /// Key of the package being edited; set by the caller for Mode 2, and generated by Save for
        /// Mode 1, which cSave_Click then uses for printing.
        /// </summary>
        public string package_id;

        /// <summary>
        /// Rows of the package; it is GV2's data source, so rows added here by BarcodeEnter appear
        /// in the grid, and FillDetails replaces it on each load.
        /// </summary>
        private DataTable DT7 = new DataTable();
        /// <summary>
        /// Mode 1 inserts a new package and Mode 2 replaces the lines of package_id; Mode 0 makes
        /// the GV2 cell-change, cell-click and double-click handlers do nothing.
        /// </summary>
        private GridControl GC;public short Mode = 1;
        private GridControl GC2;
        private GridView GV2;
        private SimpleButton cSave;
        private TileView GV;
        private TileViewColumn tileViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TileViewColumn tileViewColumn2;
        private TileViewColumn tileViewColumn3;
        private TileViewColumn tileViewColumn4;
        private TileViewColumn tileViewColumn5;
        private PanelControl p2;
        private SimpleButton cFocusBarcode;
        private SimpleButton cCancel;
        private PanelControl p3;
        private Panel panel2;
        private Panel panel1;
        private LabelControl labelControl1;
        private LabelControl lblTotalAndTax;
        private LabelControl cTotalQty;
        private LabelControl cTotalAmount;
        private GridControl G3;
        private TileView V3;
        private TileViewColumn grouping_name;
        private LabelControl lblTotalQuantity;
        private GroupControl gpackage_quantity;
        private GroupControl gpackage_description;
        private SimpleButton btnShowHideItems;
        private SimpleButton btnShowCategories;
        private SplitContainerControl sc1;
        private SplitContainerControl sc2;
        private LookUpEdit currency_id;
        private GroupControl gperiod;
        private DevExpress.XtraEditors.DateEdit from_date;
        private DevExpress.XtraEditors.DateEdit to_date;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private SpinEdit package_quantity;
        private TextEdit package_description;
        private LabelControl labelControl4;
        private Panel panel3;
        private LabelControl cost;
        private LookUpEdit cBarcode;
        private DevExpress.XtraSplashScreen.SplashScreenManager SSM;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, passes visible texts through SYS.Translate, enlarges the three
        /// total labels by 4 points, and mirrors the layout when SYS.RTL is set.
        /// </summary>
        public frmNewPackage()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);

            cTotalAmount.Font = new Font(cTotalAmount.Font.Name, cTotalAmount.Font.Size + 4, FontStyle.Bold);
            cost.Font = new Font(cost.Font.Name, cost.Font.Size + 4, FontStyle.Bold);
            cTotalQty.Font = new Font(cTotalQty.Font.Name, cTotalQty.Font.Size + 4, FontStyle.Bold);


            cBarcode.Properties.NullValuePrompt = SYS.Translate(cBarcode.Properties.NullValuePrompt);
            package_quantity.Properties.NullValuePrompt = SYS.Translate(package_quantity.Properties.NullValuePrompt);



            btnShowCategories.ToolTip = SYS.Translate(btnShowCategories.ToolTip);
            btnShowHideItems.ToolTip = SYS.Translate(btnShowHideItems.ToolTip);
            currency_id.ToolTip = SYS.Translate(currency_id.ToolTip);


            
            GV2.Appearance.HeaderPanel.Font = new Font(GV2.Appearance.HeaderPanel.Font.Name, GV2.Appearance.HeaderPanel.Font.Size, FontStyle.Bold);
            // The category tiles take their font family from the product view GV, one point larger
            // and bold.
            V3.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, GV.Appearance.ItemNormal.Font.Size + 1, FontStyle.Bold);

            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
                // Mirrors the button's X inside its panel: with a panel 500 wide, X 10 and width
                // 40, the new X is 500 - (10 + 40) = 450, so it keeps the same gap from the
                // opposite edge.
                btnShowHideItems.Location = new Point(sc1.Panel1.Width - (btnShowHideItems.Location.X + btnShowHideItems.Width), btnShowHideItems.Location.Y);
                btnShowCategories.Location = new Point(sc2.Panel2.Width - (btnShowCategories.Location.X + btnShowCategories.Width), btnShowCategories.Location.Y);
                // After mirroring, the anchors are flipped too, so that resizing keeps the buttons
                // on the mirrored side.
                btnShowHideItems.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
                btnShowCategories.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));

            }
            SYS.TranslatePanelControls(p2);
            SYS.TranslatePanelControls(p3);
            SYS.TranslatePanelControls(gperiod);
        }

        /// <summary>
        /// Loads the currency list, sizes the product tiles from user settings, fills the
        /// categories, then loads the package lines; AddRepository runs last because it needs the
        /// GV2 columns that FillDetails creates.
        /// </summary>
        private async void frmNewPackage_Load(object sender, EventArgs e)
        {
            DB.FillLookup("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");

            // Tile size comes from img_size_POS; with 30 and no images, row 0 is 2 high and tiles
            // are 120 by 60, and with images row 0 is 30*4*0.7 = 84 high in a 120 by 120 tile.
            if (!bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                GV.TileRows[0].Length.Value = 2;
                GV.OptionsTiles.ItemSize = new System.Drawing.Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 2);
            }
            else
            {
                GV.TileRows[0].Length.Value = int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4 * .7;
                GV.OptionsTiles.ItemSize = new System.Drawing.Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4);
            }
            GV.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, float.Parse(SYS.User_Setting.Rows[0]["product_font_size_POS"].ToString()), FontStyle.Regular);
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                // The system default currency is set first; in Mode 2 FillDetails overwrites it
                // with the stored package currency.
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            await FillV3();
            if (Mode == 2)
                FillDetails(package_id);
            else
            {
                // The "-2" key loads an empty result that still carries the full column set, so
                // GV2 gets all its columns for a new package before Clear empties the table and
                // resets the header fields.
                FillDetails("-2");
                Clear();
            }
            AddRepository();
           
        }
       
        /// <summary>
        /// Attaches editors to GV2 columns: a delete button for Del, calculator editors for
        /// quantity and price, and a memo editor for the name. Any exception is swallowed, so a
        /// missing column leaves the remaining editors unset.
        /// </summary>
        private void AddRepository()
        {
            try
            {
                GV2.Columns["Del"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);

                DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit product_quantity = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
                GV2.Columns["product_quantity"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)product_quantity;

                DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit product_price = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
                GV2.Columns["product_price"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)product_price;

                DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit product_name = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                GV2.Columns["product_name"].ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)product_name;
            }
            catch { }
        }

        /// <summary>
        /// Fills the category tiles with two fixed entries, -1 labelled All and 0 labelled None,
        /// followed by every row of tbl_grouping_cod; both labels pass through SYS.Translate before
        /// they are sent as parameters.
        /// </summary>
        private async Task<int> FillV3()
        {
            // The one-millisecond delay makes the method yield once; the query that follows still
            // runs on the calling thread after the await resumes.
            await Task.Delay(1);
            DataTable dt = new DataTable();
            DB.FillDT(ref dt, "SELECT -1 grouping_id,'' Color,@all grouping_name " +
            "UNION ALL SELECT 0 grouping_id,'' Color,@none grouping_name " +
            "UNION ALL SELECT grouping_id,Color,grouping_name FROM tbl_grouping_cod ",
            new List<SqlParameter> { new SqlParameter("@all", SYS.Translate("All")), new SqlParameter("@none", SYS.Translate("None")) });
            G3.DataSource = dt;
            return 1;
        }

        /// <summary>
        /// Loads the product tiles for one category: -1 drops the category filter, and any other
        /// value, including 0 for None, matches P.grouping_id exactly.
        /// </summary>
        private async Task<int> FillGV(int grouping_id)
        {
            await Task.Delay(1);
            string cond = "1=1";
            if (grouping_id != -1)
                cond = "P.grouping_id=@grouping_id";
            string show_img = "";
            // The picture column is added to the select only when images are shown, and it reads
            // from the separate files database named by DB.FilesDatabase.
            if (bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
                show_img = ",(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";


            DataTable dt = new DataTable();
            // Lists only products that are not deleted, not packages themselves and not blocked,
            // and that have stock rows in at least one warehouse the current user may view.
            DB.FillDT(ref dt, "SELECT P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,P.price_cost,P.product_price" + show_img + " ,P.productbcolor " +
                "FROM tbl_products_trn P WHERE P.deleted=0 AND P.Package=0 AND P.blocked=0 AND " + cond + "  AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id))",
                new List<SqlParameter> { new SqlParameter("@grouping_id", grouping_id), new SqlParameter("@UserID", SYS.UserID) });
            GC.DataSource = dt;
            return 1;


        }

        /// <summary>
        /// Clicking a product tile either raises the quantity of that product's existing GV2 row by
        /// 1 or adds a new row; the new row's values are filled by GV2_InitNewRow.
        /// </summary>
        private void GV_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            if (e.Item.RowHandle > -1)
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    // Products are matched by comparing products_id as strings, so each product
                    // appears in at most one GV2 row when it is added through this handler or
                    // BarcodeEnter.
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == GV.GetRowCellValue(e.Item.RowHandle, "products_id").ToString())
                    {
                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + 1);
                        return;
                    }
                }
                // AddNewRow raises InitNewRow, and UpdateCurrentRow commits the row into DT7,
                // which changes the row count and so triggers CalcTotal.
                GV2.AddNewRow();
                GV2.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Loads the lines of a package into DT7 and, for a real key, the header fields; it then
        /// sets up captions, formats, footer sums, widths and which columns can be edited.
        /// </summary>
        private void FillDetails(string package_id)
        {
            DT7 = new DataTable();
            // The column order of this select must match the select in BarcodeEnter, because that
            // method adds rows to DT7 by position through ItemArray.
            DB.FillDT(ref DT7, "SELECT '' pn2,PG.ID,PG.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,PG.product_price,PG.product_quantity,CONVERT(DECIMAL(18,2),(PG.product_price*PG.product_quantity)) TotalPrice,'' Del ,PG.price_cost,PG.product_price1 FROM tbl_packages PG LEFT JOIN tbl_products_trn P ON P.products_id = PG.products_id WHERE package_id = @package_id ",
                new List<SqlParameter> { new SqlParameter("@package_id", (object)package_id ?? DBNull.Value) });
            GC2.DataSource = DT7;
            // The header query reads row 0 only; all tbl_packages rows of one package carry the
            // same header values because Save writes them on every line.
            if (package_id != "-2")
            {
                DataTable dt = new DataTable();
                DB.FillDT(ref dt, "SELECT from_date,to_date,package_quantity,package_description,currency_id FROM tbl_packages WHERE package_id = @package_id ",
                    new List<SqlParameter> { new SqlParameter("@package_id", (object)package_id ?? DBNull.Value) });
                // A real key with no rows makes dt.Rows[0] throw here.
                from_date.EditValue = dt.Rows[0]["from_date"];
                to_date.EditValue = dt.Rows[0]["to_date"];
                package_quantity.EditValue = dt.Rows[0]["package_quantity"];
                package_description.EditValue = dt.Rows[0]["package_description"];
                currency_id.EditValue = dt.Rows[0]["currency_id"];
            }

            GV2.Columns["product_price1"].Visible = false;
            GV2.Columns["price_cost"].Visible = false;
            GV2.Columns["ID"].Visible = false;
            GV2.Columns["products_id"].Visible = false;
            GV2.Columns["Del"].Caption = " ";
            GV2.Columns["products_id"].Caption = SYS.Translate("Product code");
            GV2.Columns["product_name"].Caption = SYS.Translate("Product");
            GV2.Columns["product_quantity"].Caption = SYS.Translate("Quantity");
            GV2.Columns["product_price"].Caption = SYS.Translate("Price in package");
            GV2.Columns["TotalPrice"].Caption = SYS.Translate("Total");
            GV2.Columns["product_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GV2.Columns["product_quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GV2.Columns["TotalPrice"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            GV2.Columns["product_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The currency_parts setting gives the decimal count: with 2 the format is N2, so
            // 1234.5 shows as 1,234.50 in an en-US culture.
            GV2.Columns["product_price"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["TotalPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GV2.Columns["TotalPrice"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["product_name"].Summary.Clear();
            GV2.Columns["product_name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "product_name", "{0:##,###}");

            GV2.Columns["product_quantity"].Summary.Clear();
            GV2.Columns["product_quantity"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "product_quantity", "{0:##,###.###}");

            GV2.Columns["TotalPrice"].Summary.Clear();
            GV2.Columns["TotalPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());

            GV2.Columns["product_name"].Width = 220;
            GV2.Columns["product_quantity"].Width = 80;
            GV2.Columns["product_price"].Width = 140;
            GV2.Columns["TotalPrice"].Width = 80;
            GV2.Columns["Del"].Width = 35;
            GV2.Columns["pn2"].Width = 35;

            // Every column is locked first and then only price and quantity are reopened, so those
            // are the only values a user can type into.
            for (int i = 0; i < GV2.Columns.Count; i++)
            {
                GV2.Columns[i].OptionsColumn.ReadOnly = true;
                GV2.Columns[i].OptionsColumn.AllowEdit = false;
            }
            GV2.Columns["product_price"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_price"].OptionsColumn.AllowEdit = true;

            GV2.Columns["product_quantity"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_quantity"].OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// Fills a row added by GV_ItemClick from the focused product tile: quantity starts at 1,
        /// and TotalPrice and product_price1 both start at the product price.
        /// </summary>
        private void GV2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // The values come from GV.FocusedRowHandle, not from the clicked item, so this relies
            // on the clicked tile being focused when AddNewRow runs.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["products_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "products_id"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_name"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_name"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], 1);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["price_cost"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price1"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price"));


        }

        /// <summary>
        /// Recomputes a row's TotalPrice whenever its quantity or price changes: quantity 3 at
        /// price 2.5 gives 7.5. The form totals are then refreshed.
        /// </summary>
        private void GV2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0 || Mode == 0)
                return;
            // Changes to other columns, such as the pn2 numbering that CalcTotal writes, do not
            // match this test, so CalcTotal's own writes do not restart the calculation.
            if (e.Column.FieldName == "product_quantity" || e.Column.FieldName == "product_price")
            {
                GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_quantity").ToString()) * double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_price").ToString()));
                CalcTotal();
                GV2.PostEditor();
                GV2.UpdateTotalSummary();

            }
        }

        /// <summary>
        /// Adding or deleting a row changes the count, which keeps the totals and the row numbering
        /// current.
        /// </summary>
        private void GV2_RowCountChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }

        /// <summary>
        /// Sums all GV2 rows into the three total labels and writes the running number into pn2;
        /// when close_sounds is false it also plays the scanner sound on every call.
        /// </summary>
        private void CalcTotal()
        {
            if (!bool.Parse(SYS.User_Setting.Rows[0]["close_sounds"].ToString()))
            {
                using (System.Media.SoundPlayer Snd = new SoundPlayer(EvsaNex.Properties.Resources.barcodereader))
                {
                    Snd.Play();
                }
            }
            double TotalPrice;
            TotalPrice = 0;
            double TotalCost = 0, TotalQty = 0;
            for (int i = 0; i < GV2.RowCount; i++)
            {

                // Price total is the sum of row TotalPrice values, while cost is price_cost times
                // quantity per row: rows (qty 2, price 5, cost 3) and (qty 1, price 4, cost 2)
                // give total 14, cost 8 and quantity 3.
                TotalPrice = TotalPrice + double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                TotalCost = TotalCost + (double.Parse(GV2.GetRowCellValue(i, "price_cost").ToString()) * double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()));

                
                TotalQty += double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());
                // Rows are numbered by their visible position, so numbers such as "1)" and "2)"
                // are rewritten after any deletion.
                GV2.SetRowCellValue(i, GV2.Columns["pn2"], (i + 1).ToString() + ")");

            }

            // Save parses these label texts back into numbers, so the stored package price and
            // cost are rounded to currency_parts decimals.
            cTotalAmount.Text = TotalPrice.ToString("N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            cost.Text = TotalCost.ToString("N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            cTotalQty.Text = TotalQty.ToString("N1");
        }

        private void frmNewPackage_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the barcode box runs a barcode search unless an entry in the suggestion popup
        /// is selected, in which case the lookup's own selection handling takes over.
        /// </summary>
        private void cBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && cBarcode.Text.Length > 0)
            {
                if (cBarcode.GetPopupEditForm() == null)
                    BarcodeEnter();
                else
                {
                    if (cBarcode.GetPopupEditForm().SelectedIndex < 0)
                        BarcodeEnter();
                }
            }
        }

        /// <summary>
        /// Finds a product by its products_id or by an extra barcode in tbl_multi_barcode, limited
        /// to products in warehouses the user can view. It then raises the quantity of that
        /// product's existing row or adds it as a new row with quantity 1.
        /// </summary>
        private void BarcodeEnter()
        {
            // Texts shorter than two characters are ignored and left in the box.
            if (cBarcode.Text.Length < 2)
                return;
            DataTable dt = new DataTable();
            // Unlike FillGV, this query keeps blocked products but marks them with ID -1, so the
            // user can be told why a scan added nothing.
            DB.FillDT(ref dt, "DECLARE @mBarcode varchar(25)=(SELECT products_id FROM tbl_multi_barcode MB WHERE MB.barcode=@barcode );SELECT '' pn2,IIF(P.blocked=1,-1,0) ID,P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,P.product_price product_price,1 product_quantity,P.product_price TotalPrice,'' Del ,P.price_cost,P.product_price product_price1 FROM tbl_products_trn P WHERE P.deleted=0 AND P.Package=0 AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) AND (P.products_id=@barcode OR P.products_id=@mBarcode) ", new List<SqlParameter> { new SqlParameter("@barcode", cBarcode.Text.Trim()), new SqlParameter("@UserID", SYS.UserID) });
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["ID"].ToString() == "-1")
                {
                    SYS.ErrorMsgBox("This product is blocked", false);

                    cBarcode.EditValue = null;
                    cBarcode.Text = "";
                    cBarcode.EditValue = "";

                    return;
                }
                // A product already in the package has its quantity raised by 1 instead of being
                // added as a second row; the quantity change fires CellValueChanged, which
                // refreshes the totals.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == dt.Rows[0]["products_id"].ToString())
                    {
                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + 1);
                        cBarcode.EditValue = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";
                        return;
                    }
                }
                // Adds the row straight into DT7 by position, which needs this select's column
                // order to match FillDetails; the new row raises RowCountChanged and so CalcTotal.
                DT7.Rows.Add(dt.Rows[0].ItemArray);
            }
            // Whether or not a product was found, the suggestion list and the text are cleared,
            // ready for the next scan.
            cBarcode.Properties.DataSource = null;
            cBarcode.Text = "";
            cBarcode.EditValue = "";
        }

        /// <summary>
        /// Resets the form for a new package: empties the lines, sets the quantity to 0, sets both
        /// dates to now and puts focus in the barcode box. Description and currency are left as
        /// they are.
        /// </summary>
        private void Clear()
        {
            DT7.Clear();
            package_quantity.EditValue = 0;
            from_date.EditValue = DateTime.Now;
            to_date.EditValue = DateTime.Now;
            cBarcode.Focus();
        }

        /// <summary>
        /// Saves, then opens PrintBill for the package using the key "PG" followed by package_id.
        /// An edit closes the form; otherwise the form is cleared and kept in Mode 1 for the next
        /// package.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;
            PrintBill p = new PrintBill();
            p.InvoiceSerial = "PG" + package_id;
            p.ShowDialog();
            if (Mode == 2)
                Close();

            Clear();
            Mode = 1;
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first problem with a message: description of
        /// at least 5 characters, quantity above 0, currency and both dates set, at least one line,
        /// and a to date not earlier than the from date.
        /// </summary>
        private bool Save()
        {
            if (package_description.Text.Length < 5)
            {
                SYS.ErrorMsgBox("Please enter vaild description", false);
                return false;
            }
            if (package_quantity.Value <= 0)
            {
                SYS.ErrorMsgBox("Please enter the package quantity", false);
                return false;
            }
            if (currency_id.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                return false;
            }
            if (from_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter a from date", false);
                return false;
            }
            if (to_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter a to date", false);
                return false;
            }
            if (GV2.RowCount == 0)
            {
                SYS.ErrorMsgBox("Cannot save an empity package", false);
                return false;
            }

            if (to_date.DateTime < from_date.DateTime)
            {
                SYS.ErrorMsgBox("Invalid period", false);
                return false;
            }
            if (Mode == 1)
            {
                // A new key is the year, month, day and hour, two digits each, followed by the
                // four characters returned by SYS.CreatePassword(4).
                package_id = DateTime.Now.ToString("yy") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd") + DateTime.Now.ToString("HH") + SYS.CreatePassword(4);
                // The key also serves as a product id, so it must not match an existing product id
                // or an extra barcode; if it does, Save returns false without a message and
                // nothing is written.
                if (int.Parse(DB.ExScalar("SELECT (SELECT COUNT(*) FROM tbl_products_trn WHERE products_id=@products_id) +" +
                        " (SELECT COUNT(*) FROM tbl_multi_barcode WHERE barcode=@products_id )  ", new List<SqlParameter> { new SqlParameter("@products_id", package_id) }, true)) > 0)
                    return false;
                // The package is stored as a product row with Package=1, which the product queries
                // in FillGV and BarcodeEnter exclude; its price and cost are the parsed label
                // totals.
                DB.ExNonQuery("INSERT INTO tbl_products_trn (products_id, product_name, product_price, price_cost, productunit, productspack, Package,cUser) VALUES(@products_id, @product_name, @product_price, @price_cost, '', 1, 1,@User); ",
                    new List<SqlParameter> {new SqlParameter("@products_id", package_id),
                    new SqlParameter("@product_name", package_description.Text.Trim()), new SqlParameter("@product_price", double.Parse(cTotalAmount.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                    new SqlParameter("@price_cost", double.Parse(cost.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                    new SqlParameter("@User", SYS.UserName)});

                // One tbl_packages row is written per line, each repeating the header fields and
                // the package totals, and each followed by a TrxLog entry for the product.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    DB.ExNonQuery("INSERT INTO tbl_packages (package_id, from_date, to_date, package_quantity, products_id, price_cost, product_price , product_quantity, package_description, currency_id, total,product_price1,cost,cUser)" +
                    " VALUES(@package_id, @from_date, @to_date, @package_quantity, @products_id, @price_cost, @product_price , @product_quantity, @package_description, @currency_id, @total, ISNULL(@product_price1,0),@cost,@User);" +
                    " DECLARE @systemlogno varchar(25) = @package_id ; " +
                    " DECLARE @systemlogtype varchar(50) = 'add package'; " +
                    " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';", 
                    new List<SqlParameter> {new SqlParameter("@package_id", package_id),
                    new SqlParameter("@from_date",from_date.EditValue),
                    new SqlParameter("@to_date", to_date.EditValue),
                    new SqlParameter("@package_quantity", package_quantity.EditValue),
                    new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")),
                    new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost")),
                    new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price")),
                     new SqlParameter("@product_price1", GV2.GetRowCellValue(i, "product_price1")),
                    new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity")),
                    new SqlParameter("@package_description", package_description.Text),
                    new SqlParameter("@currency_id", currency_id.EditValue),
                    new SqlParameter("@total", double.Parse(cTotalAmount.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                    new SqlParameter("@cost", double.Parse(cost.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                    new SqlParameter("@User", SYS.UserName)});
                }
                

            }
            // An edit runs inside DB.BeginTransaction and DB.EndTransaction. It logs each old
            // product, deletes all old lines, updates the package product row, and then reinserts
            // every current line.
            if (Mode == 2)
            {
                DB.BeginTransaction();
                DB.ExNonQuery(" DECLARE @systemlogno varchar(25) = @package_id ; " +
                    " DECLARE @systemlogtype varchar(50) = 'edit package'; " +
                    " INSERT INTO tbl_systemlog_trn (systemlogno, systemlogtype, systemlogvalueold, systemlogvaluenew, systemloguser, systemlognotes) " +
                    " SELECT @systemlogno,@systemlogtype,products_id,NULL,@User,'products_id' FROM tbl_packages WHERE package_id=@package_id; " +
                    " DELETE FROM tbl_packages WHERE package_id=@package_id;" +
                    " UPDATE tbl_products_trn SET product_name=@product_name, product_price=@product_price, price_cost=@price_cost,eUser=@User,eDate=GETDATE() WHERE products_id=@package_id; ",
                    new List<SqlParameter> {new SqlParameter("@package_id", package_id),
                    new SqlParameter("@product_name", package_description.Text.Trim()), new SqlParameter("@product_price", double.Parse(cTotalAmount.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                    new SqlParameter("@price_cost", double.Parse(cost.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                    new SqlParameter("@User", SYS.UserName)});

                for (int i = 0; i < GV2.RowCount; i++)
                {
                    DB.ExNonQuery("INSERT INTO tbl_packages (package_id, from_date, to_date, package_quantity, products_id, price_cost, product_price , product_quantity, package_description, currency_id, total,product_price1,cost,cUser)" +
                    " VALUES(@package_id, @from_date, @to_date, @package_quantity, @products_id, @price_cost, @product_price , @product_quantity, @package_description, @currency_id, @total, ISNULL(@product_price1,0),@cost,@User);" +
                   " DECLARE @systemlogno varchar(25) = @package_id ; " +
                    " DECLARE @systemlogtype varchar(50) = 'edit package'; " +
                    " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';",
                    new List<SqlParameter> {new SqlParameter("@package_id", package_id),
                    new SqlParameter("@from_date",from_date.EditValue),
                    new SqlParameter("@to_date", to_date.EditValue),
                    new SqlParameter("@package_quantity", package_quantity.EditValue),
                    new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")),
                    new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost")),
                    new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price")),
                    new SqlParameter("@product_price1", GV2.GetRowCellValue(i, "product_price1")),
                    new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity")),
                    new SqlParameter("@package_description", package_description.Text),
                    new SqlParameter("@currency_id", currency_id.EditValue),
                    new SqlParameter("@total", double.Parse(cTotalAmount.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                   new SqlParameter("@cost", double.Parse(cost.Text.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator,""))),
                    new SqlParameter("@User", SYS.UserName)});
                }
                // When DB.EndTransaction returns false, Save returns false, so cSave_Click neither
                // prints nor closes.
                if (!DB.EndTransaction()) return false;


            }
            return true;
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A click on the Del column removes that row at once; the deletion changes the row count,
        /// which recalculates the totals and renumbers the rows.
        /// </summary>
        private void GV2_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0 || Mode == 0)
                return;
            if (e.Column.FieldName == "Del")
            {
                GV2.DeleteRow(e.RowHandle);
            }
        }

        /// <summary>
        /// Clicking a category tile reloads the product tiles for that category's grouping_id,
        /// where -1 means all categories.
        /// </summary>
        private async void V3_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            if (e.Item.RowHandle > -1)
                await FillGV(int.Parse(V3.GetRowCellValue(e.Item.RowHandle, "grouping_id").ToString()));
        }

        private void GV2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Draws each header as its caption with a single slate-gray line along its bottom edge;
        /// setting Handled stops the default header painting.
        /// </summary>
        private void GV2_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // The header area with no column is left to the default painting.
            if (e.Column == null)
                return;
            e.Cache.DrawLine(0, e.Bounds.Y + e.Bounds.Height, e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height, Color.SlateGray, 1);
            e.Appearance.DrawString(e.Cache, e.Column.Caption, e.Bounds);
            e.Handled = true;
        }

        /// <summary>
        /// Shows or hides the category tiles; the splitter is set to 0 when they are hidden and to
        /// 120 when they are shown.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (G3.Visible)
            {
                G3.Visible = false;
                sc2.SplitterPosition = 0;
            }
            else
            {
                G3.Visible = true;
                sc2.SplitterPosition = 120;

            }
        }

        /// <summary>
        /// Shows or hides the product and category area; hiding moves the splitter to the full
        /// width so the package grid fills the form, and showing puts it back at 600.
        /// </summary>
        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            if (sc2.Visible)
            {
                sc2.Visible = false;
                sc1.SplitterPosition = sc1.Width;
            }
            else
            {
                sc2.Visible = true;
                sc1.SplitterPosition = 600;

            }
        }



        /// <summary>
        /// Colours each category tile by the color name stored in its Color column; the fixed All
        /// and None rows carry an empty name.
        /// </summary>
        private void V3_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(V3.GetRowCellValue(e.RowHandle, "Color").ToString());
        }

        /// <summary>
        /// Colours each product tile by the color name stored in productbcolor.
        /// </summary>
        private void GV_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(GV.GetRowCellValue(e.RowHandle, "productbcolor").ToString());

        }

        private void GV2_DoubleClick(object sender, EventArgs e)
        {
            if (GV2.FocusedRowHandle < 0 || Mode == 0)
                return;
        }

        /// <summary>
        /// Returns focus to the barcode box so that the next scan goes there.
        /// </summary>
        private void cFocusBarcode_Click(object sender, EventArgs e)
        {
            cBarcode.Focus();
        }

        /// <summary>
        /// A new value from the lookup sends an Enter key to the focused control, which passes a
        /// chosen suggestion on through cBarcode_KeyDown.
        /// </summary>
        private void cBarcode_EditValueChanged(object sender, EventArgs e)
        {
            if (cBarcode.EditValue != "")
            {
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }

        }

        /// <summary>
        /// Refreshes the suggestion list as the user types; key code 8 is Backspace, and with
        /// Backspace the list is refreshed only when more than two characters are in the box.
        /// </summary>
        private void cBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (cBarcode.Text.Length > 0)
                    fillBarcode();
                else
                    cBarcode.Properties.DataSource = null;
            }
            else
            {
                if (cBarcode.Text.Length > 2)
                    fillBarcode();
                else
                {
                    // The text is saved and put back because clearing the DataSource of the lookup
                    // can reset what the box shows.
                    string s = cBarcode.Text;
                    cBarcode.Properties.DataSource = null;
                    cBarcode.Text = s;
                }

            }
        }

        /// <summary>
        /// Loads name suggestions only for text that does not parse as a long, so digit-only input
        /// is treated as a barcode and does not query the suggestion list.
        /// </summary>
        private void fillBarcode()
        {
            long i;
            if (!long.TryParse(cBarcode.Text, out i))
                DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name)", ref cBarcode, false, 0, cBarcode.Text);

        }

        /// <summary>
        /// Hides the first popup column, the product id loaded by FillBarcodeList, so the list
        /// shows only names.
        /// </summary>
        private void cBarcode_BeforePopup(object sender, EventArgs e)
        {
            if ((sender as LookUpEdit).Properties.Columns.Count > 0)
                (sender as LookUpEdit).Properties.Columns[0].Visible = false;
        }

        /// <summary>
        /// Disposes the designer component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and connects their events; the layout text and images
        /// come from the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewPackage));
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            TileViewItemElement tileViewItemElement1 = new TileViewItemElement();
            TileViewItemElement tileViewItemElement2 = new TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            TileViewItemElement tileViewItemElement3 = new TileViewItemElement();
            sc1 = new SplitContainerControl();
            btnShowHideItems = new SimpleButton();
            GC2 = new GridControl();
            GV2 = new GridView();
            btnShowCategories = new SimpleButton();
            sc2 = new SplitContainerControl();
            GC = new GridControl();
            GV = new TileView();
            tileViewColumn1 = new TileViewColumn();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            tileViewColumn2 = new TileViewColumn();
            tileViewColumn3 = new TileViewColumn();
            tileViewColumn4 = new TileViewColumn();
            tileViewColumn5 = new TileViewColumn();
            G3 = new GridControl();
            V3 = new TileView();
            grouping_name = new TileViewColumn();
            SSM = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WF), true, true);
            gpackage_description = new GroupControl();
            package_description = new TextEdit();
            gpackage_quantity = new GroupControl();
            package_quantity = new SpinEdit();
            cSave = new SimpleButton();
            cCancel = new SimpleButton();
            p2 = new PanelControl();
            gperiod = new GroupControl();
            from_date = new DevExpress.XtraEditors.DateEdit();
            to_date = new DevExpress.XtraEditors.DateEdit();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            cFocusBarcode = new SimpleButton();
            cBarcode = new LookUpEdit();
            p3 = new PanelControl();
            labelControl4 = new LabelControl();
            panel3 = new Panel();
            cost = new LabelControl();
            lblTotalQuantity = new LabelControl();
            lblTotalAndTax = new LabelControl();
            panel2 = new Panel();
            cTotalQty = new LabelControl();
            panel1 = new Panel();
            cTotalAmount = new LabelControl();
            labelControl1 = new LabelControl();
            currency_id = new LookUpEdit();
            ((ISupportInitialize)(sc1)).BeginInit();
            ((ISupportInitialize)(sc1.Panel1)).BeginInit();
            sc1.Panel1.SuspendLayout();
            ((ISupportInitialize)(sc1.Panel2)).BeginInit();
            sc1.Panel2.SuspendLayout();
            sc1.SuspendLayout();
            ((ISupportInitialize)(GC2)).BeginInit();
            ((ISupportInitialize)(GV2)).BeginInit();
            ((ISupportInitialize)(sc2)).BeginInit();
            ((ISupportInitialize)(sc2.Panel1)).BeginInit();
            sc2.Panel1.SuspendLayout();
            ((ISupportInitialize)(sc2.Panel2)).BeginInit();
            sc2.Panel2.SuspendLayout();
            sc2.SuspendLayout();
            ((ISupportInitialize)(GC)).BeginInit();
            ((ISupportInitialize)(GV)).BeginInit();
            ((ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((ISupportInitialize)(G3)).BeginInit();
            ((ISupportInitialize)(V3)).BeginInit();
            ((ISupportInitialize)(gpackage_description)).BeginInit();
            gpackage_description.SuspendLayout();
            ((ISupportInitialize)(package_description.Properties)).BeginInit();
            ((ISupportInitialize)(gpackage_quantity)).BeginInit();
            gpackage_quantity.SuspendLayout();
            ((ISupportInitialize)(package_quantity.Properties)).BeginInit();
            ((ISupportInitialize)(p2)).BeginInit();
            p2.SuspendLayout();
            ((ISupportInitialize)(gperiod)).BeginInit();
            gperiod.SuspendLayout();
            ((ISupportInitialize)(from_date.Properties)).BeginInit();
            ((ISupportInitialize)(from_date.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(to_date.Properties)).BeginInit();
            ((ISupportInitialize)(to_date.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(cBarcode.Properties)).BeginInit();
            ((ISupportInitialize)(p3)).BeginInit();
            p3.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)(currency_id.Properties)).BeginInit();
            SuspendLayout();
            // 
            // sc1
            // 
            resources.ApplyResources(sc1, "sc1");
            sc1.Name = "sc1";
            sc1.Panel1.Controls.Add(btnShowHideItems);
            sc1.Panel1.Controls.Add(GC2);
            resources.ApplyResources(sc1.Panel1, "sc1.Panel1");
            sc1.Panel2.Controls.Add(btnShowCategories);
            sc1.Panel2.Controls.Add(sc2);
            resources.ApplyResources(sc1.Panel2, "sc1.Panel2");
            sc1.SplitterPosition = 533;
            // 
            // btnShowHideItems
            // 
            btnShowHideItems.AllowFocus = false;
            resources.ApplyResources(btnShowHideItems, "btnShowHideItems");
            btnShowHideItems.ImageOptions.Image = (Image)resources.GetObject("btnShowHideItems.ImageOptions.Image");
            btnShowHideItems.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            btnShowHideItems.ImageOptions.SvgImageSize = new Size(32, 32);
            btnShowHideItems.Name = "btnShowHideItems";
            btnShowHideItems.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnShowHideItems.Click += new EventHandler(simpleButton5_Click_1);
            // 
            // GC2
            // 
            resources.ApplyResources(GC2, "GC2");
            GC2.EmbeddedNavigator.Margin = (Padding)resources.GetObject("GC2.EmbeddedNavigator.Margin");
            GC2.MainView = GV2;
            GC2.Name = "GC2";
            GC2.ViewCollection.AddRange(new BaseView[] { GV2 });
            // 
            // GV2
            // 
            GV2.Appearance.FooterPanel.Options.UseTextOptions = true;
            GV2.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GV2.Appearance.Preview.ForeColor = Color.Gray;
            GV2.Appearance.Preview.Options.UseForeColor = true;
            GV2.Appearance.Row.Options.UseTextOptions = true;
            GV2.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GV2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            GV2.DetailHeight = 378;
            GV2.GridControl = GC2;
            GV2.Name = "GV2";
            GV2.OptionsCustomization.AllowQuickHideColumns = false;
            GV2.OptionsCustomization.AllowSort = false;
            GV2.OptionsEditForm.PopupEditFormWidth = 711;
            GV2.OptionsMenu.EnableColumnMenu = false;
            GV2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            GV2.OptionsView.ShowGroupPanel = false;
            GV2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            GV2.OptionsView.ShowIndicator = false;
            GV2.OptionsView.ShowPreview = true;
            GV2.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            GV2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            GV2.PreviewFieldName = "products_id";
            GV2.PreviewIndent = 1;
            GV2.PreviewLineCount = 1;
            GV2.RowHeight = 17;
            GV2.RowCellClick += new RowCellClickEventHandler(GV2_RowCellClick);
            GV2.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(GV2_CustomDrawColumnHeader);
            GV2.CustomDrawCell += new RowCellCustomDrawEventHandler(GV2_CustomDrawCell);
            GV2.InitNewRow += new InitNewRowEventHandler(GV2_InitNewRow);
            GV2.CellValueChanged += new CellValueChangedEventHandler(GV2_CellValueChanged);
            GV2.DoubleClick += new EventHandler(GV2_DoubleClick);
            GV2.RowCountChanged += new EventHandler(GV2_RowCountChanged);
            // 
            // btnShowCategories
            // 
            btnShowCategories.AllowFocus = false;
            resources.ApplyResources(btnShowCategories, "btnShowCategories");
            btnShowCategories.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            btnShowCategories.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnShowCategories.ImageOptions.SvgImage");
            btnShowCategories.ImageOptions.SvgImageSize = new Size(32, 32);
            btnShowCategories.Name = "btnShowCategories";
            btnShowCategories.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnShowCategories.Click += new EventHandler(simpleButton3_Click_1);
            // 
            // sc2
            // 
            resources.ApplyResources(sc2, "sc2");
            sc2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            sc2.Horizontal = false;
            sc2.Name = "sc2";
            sc2.Panel1.Controls.Add(GC);
            resources.ApplyResources(sc2.Panel1, "sc2.Panel1");
            sc2.Panel2.Controls.Add(G3);
            resources.ApplyResources(sc2.Panel2, "sc2.Panel2");
            sc2.SplitterPosition = 102;
            // 
            // GC
            // 
            resources.ApplyResources(GC, "GC");
            GC.EmbeddedNavigator.Margin = (Padding)resources.GetObject("GC.EmbeddedNavigator.Margin");
            GC.MainView = GV;
            GC.Name = "GC";
            GC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit1 });
            GC.ViewCollection.AddRange(new BaseView[] { GV });
            // 
            // GV
            // 
            GV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            GV.Columns.AddRange(new GridColumn[] { tileViewColumn1, tileViewColumn2, tileViewColumn3, tileViewColumn4, tileViewColumn5 });
            GV.DetailHeight = 378;
            GV.GridControl = GC;
            GV.Name = "GV";
            GV.OptionsFind.FindDelay = 500;
            GV.OptionsFind.FindNullPrompt = "";
            GV.OptionsTiles.IndentBetweenGroups = 16;
            GV.OptionsTiles.IndentBetweenItems = 5;
            GV.OptionsTiles.ItemPadding = new Padding(5);
            GV.OptionsTiles.ItemSize = new Size(135, 110);
            GV.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            GV.OptionsTiles.Padding = new Padding(5);
            GV.OptionsTiles.RowCount = 3;
            tableColumnDefinition1.Length.Value = 76D;
            tableColumnDefinition2.Length.Value = 26D;
            tableColumnDefinition3.Length.Value = 43D;
            tableColumnDefinition4.Length.Value = 63D;
            GV.TileColumns.Add(tableColumnDefinition1);
            GV.TileColumns.Add(tableColumnDefinition2);
            GV.TileColumns.Add(tableColumnDefinition3);
            GV.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition1.Length.Value = 71D;
            tableRowDefinition2.Length.Value = 39D;
            GV.TileRows.Add(tableRowDefinition1);
            GV.TileRows.Add(tableRowDefinition2);
            tableSpan1.ColumnSpan = 4;
            tableSpan2.ColumnSpan = 4;
            tableSpan2.RowIndex = 1;
            GV.TileSpans.Add(tableSpan1);
            GV.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Column = tileViewColumn1;
            tileViewItemElement1.ColumnIndex = 2;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            resources.ApplyResources(tileViewItemElement1, "tileViewItemElement1");
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = tileViewColumn2;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 1;
            resources.ApplyResources(tileViewItemElement2, "tileViewItemElement2");
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            GV.TileTemplate.Add(tileViewItemElement1);
            GV.TileTemplate.Add(tileViewItemElement2);
            GV.ItemClick += new TileViewItemClickEventHandler(GV_ItemClick);
            GV.ItemCustomize += new TileViewItemCustomizeEventHandler(GV_ItemCustomize);
            // 
            // tileViewColumn1
            // 
            resources.ApplyResources(tileViewColumn1, "tileViewColumn1");
            tileViewColumn1.ColumnEdit = repositoryItemPictureEdit1;
            tileViewColumn1.FieldName = "Pic";
            tileViewColumn1.MinWidth = 24;
            tileViewColumn1.Name = "tileViewColumn1";
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // tileViewColumn2
            // 
            resources.ApplyResources(tileViewColumn2, "tileViewColumn2");
            tileViewColumn2.FieldName = "product_name";
            tileViewColumn2.MinWidth = 24;
            tileViewColumn2.Name = "tileViewColumn2";
            // 
            // tileViewColumn3
            // 
            resources.ApplyResources(tileViewColumn3, "tileViewColumn3");
            tileViewColumn3.FieldName = "Balance";
            tileViewColumn3.MinWidth = 24;
            tileViewColumn3.Name = "tileViewColumn3";
            // 
            // tileViewColumn4
            // 
            resources.ApplyResources(tileViewColumn4, "tileViewColumn4");
            tileViewColumn4.FieldName = "Price";
            tileViewColumn4.MinWidth = 24;
            tileViewColumn4.Name = "tileViewColumn4";
            // 
            // tileViewColumn5
            // 
            resources.ApplyResources(tileViewColumn5, "tileViewColumn5");
            tileViewColumn5.FieldName = "PriceN";
            tileViewColumn5.MinWidth = 24;
            tileViewColumn5.Name = "tileViewColumn5";
            // 
            // G3
            // 
            resources.ApplyResources(G3, "G3");
            G3.EmbeddedNavigator.Margin = (Padding)resources.GetObject("G3.EmbeddedNavigator.Margin");
            G3.MainView = V3;
            G3.Name = "G3";
            G3.ViewCollection.AddRange(new BaseView[] { V3 });
            // 
            // V3
            // 
            V3.Appearance.ItemFocused.BorderColor = Color.FromArgb(255, 128, 0);
            V3.Appearance.ItemFocused.Options.UseBorderColor = true;
            V3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            V3.Columns.AddRange(new GridColumn[] { grouping_name });
            V3.DetailHeight = 378;
            V3.GridControl = G3;
            V3.Name = "V3";
            V3.OptionsFind.FindDelay = 500;
            V3.OptionsFind.FindNullPrompt = "";
            V3.OptionsTiles.IndentBetweenGroups = 20;
            V3.OptionsTiles.IndentBetweenItems = 5;
            V3.OptionsTiles.ItemPadding = new Padding(1);
            V3.OptionsTiles.ItemSize = new Size(160, 40);
            V3.OptionsTiles.Padding = new Padding(3);
            V3.OptionsTiles.RowCount = 0;
            tableRowDefinition3.Length.Value = 100D;
            V3.TileRows.Add(tableRowDefinition3);
            tileViewItemElement3.Column = grouping_name;
            resources.ApplyResources(tileViewItemElement3, "tileViewItemElement3");
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            V3.TileTemplate.Add(tileViewItemElement3);
            V3.ItemClick += new TileViewItemClickEventHandler(V3_ItemClick);
            V3.ItemCustomize += new TileViewItemCustomizeEventHandler(V3_ItemCustomize);
            // 
            // grouping_name
            // 
            resources.ApplyResources(grouping_name, "grouping_name");
            grouping_name.FieldName = "grouping_name";
            grouping_name.MinWidth = 24;
            grouping_name.Name = "grouping_name";
            // 
            // SSM
            // 
            SSM.ClosingDelay = 500;
            // 
            // gpackage_description
            // 
            gpackage_description.Controls.Add(package_description);
            gpackage_description.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            resources.ApplyResources(gpackage_description, "gpackage_description");
            gpackage_description.Name = "gpackage_description";
            // 
            // package_description
            // 
            resources.ApplyResources(package_description, "package_description");
            package_description.Name = "package_description";
            package_description.Properties.Appearance.BackColor = Color.Transparent;
            package_description.Properties.Appearance.Options.UseBackColor = true;
            package_description.Properties.Appearance.Options.UseTextOptions = true;
            package_description.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            package_description.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            package_description.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            // 
            // gpackage_quantity
            // 
            gpackage_quantity.Controls.Add(package_quantity);
            gpackage_quantity.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            resources.ApplyResources(gpackage_quantity, "gpackage_quantity");
            gpackage_quantity.Name = "gpackage_quantity";
            // 
            // package_quantity
            // 
            resources.ApplyResources(package_quantity, "package_quantity");
            package_quantity.Name = "package_quantity";
            package_quantity.Properties.Appearance.BackColor = Color.Transparent;
            package_quantity.Properties.Appearance.Options.UseBackColor = true;
            package_quantity.Properties.Appearance.Options.UseTextOptions = true;
            package_quantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            package_quantity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            package_quantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("package_quantity.Properties.Buttons"))});
            package_quantity.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            package_quantity.Properties.IsFloatValue = false;
            package_quantity.Properties.MaskSettings.Set("mask", "N00");
            package_quantity.Properties.NullValuePrompt = resources.GetString("package_quantity.Properties.NullValuePrompt");
            package_quantity.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly;
            // 
            // cSave
            // 
            resources.ApplyResources(cSave, "cSave");
            cSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            cSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("cSave.ImageOptions.SvgImage");
            cSave.Name = "cSave";
            cSave.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            cSave.Click += new EventHandler(cSave_Click);
            // 
            // cCancel
            // 
            cCancel.AllowFocus = false;
            resources.ApplyResources(cCancel, "cCancel");
            cCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            cCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("cCancel.ImageOptions.SvgImage");
            cCancel.ImageOptions.SvgImageSize = new Size(32, 32);
            cCancel.Name = "cCancel";
            cCancel.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            cCancel.Click += new EventHandler(cCancel_Click);
            // 
            // p2
            // 
            p2.Controls.Add(gpackage_description);
            p2.Controls.Add(cCancel);
            p2.Controls.Add(cSave);
            p2.Controls.Add(gperiod);
            p2.Controls.Add(gpackage_quantity);
            p2.Controls.Add(cFocusBarcode);
            p2.Controls.Add(cBarcode);
            resources.ApplyResources(p2, "p2");
            p2.Name = "p2";
            // 
            // gperiod
            // 
            gperiod.Controls.Add(from_date);
            gperiod.Controls.Add(to_date);
            gperiod.Controls.Add(labelControl2);
            gperiod.Controls.Add(labelControl3);
            gperiod.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            resources.ApplyResources(gperiod, "gperiod");
            gperiod.Name = "gperiod";
            // 
            // from_date
            // 
            resources.ApplyResources(from_date, "from_date");
            from_date.Name = "from_date";
            from_date.Properties.AllowFocused = false;
            from_date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            from_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("from_date.Properties.Buttons"))});
            from_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("from_date.Properties.CalendarTimeProperties.Buttons"))});
            // 
            // to_date
            // 
            resources.ApplyResources(to_date, "to_date");
            to_date.Name = "to_date";
            to_date.Properties.AllowFocused = false;
            to_date.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            to_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("to_date.Properties.Buttons"))});
            to_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("to_date.Properties.CalendarTimeProperties.Buttons"))});
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // cFocusBarcode
            // 
            cFocusBarcode.Appearance.Font = (Font)resources.GetObject("cFocusBarcode.Appearance.Font");
            cFocusBarcode.Appearance.Options.UseFont = true;
            cFocusBarcode.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            cFocusBarcode.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            cFocusBarcode.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("cFocusBarcode.ImageOptions.SvgImage");
            cFocusBarcode.ImageOptions.SvgImageSize = new Size(32, 32);
            resources.ApplyResources(cFocusBarcode, "cFocusBarcode");
            cFocusBarcode.Name = "cFocusBarcode";
            cFocusBarcode.Click += new EventHandler(cFocusBarcode_Click);
            // 
            // cBarcode
            // 
            resources.ApplyResources(cBarcode, "cBarcode");
            cBarcode.Name = "cBarcode";
            cBarcode.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cBarcode.Properties.AutoHeight = (bool)resources.GetObject("cBarcode.Properties.AutoHeight");
            cBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cBarcode.Properties.Buttons"))});
            cBarcode.Properties.NullText = resources.GetString("cBarcode.Properties.NullText");
            cBarcode.Properties.NullValuePrompt = resources.GetString("cBarcode.Properties.NullValuePrompt");
            cBarcode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            cBarcode.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            cBarcode.BeforePopup += new EventHandler(cBarcode_BeforePopup);
            cBarcode.EditValueChanged += new EventHandler(cBarcode_EditValueChanged);
            cBarcode.KeyDown += new KeyEventHandler(cBarcode_KeyDown);
            cBarcode.KeyPress += new KeyPressEventHandler(cBarcode_KeyPress);
            // 
            // p3
            // 
            p3.Controls.Add(labelControl4);
            p3.Controls.Add(panel3);
            p3.Controls.Add(lblTotalQuantity);
            p3.Controls.Add(lblTotalAndTax);
            p3.Controls.Add(panel2);
            p3.Controls.Add(panel1);
            p3.Controls.Add(labelControl1);
            p3.Controls.Add(currency_id);
            resources.ApplyResources(p3, "p3");
            p3.Name = "p3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            labelControl4.Name = "labelControl4";
            // 
            // panel3
            // 
            resources.ApplyResources(panel3, "panel3");
            panel3.Controls.Add(cost);
            panel3.Name = "panel3";
            // 
            // cost
            // 
            cost.Appearance.ForeColor = Color.FromArgb(0, 192, 0);
            cost.Appearance.Options.UseForeColor = true;
            cost.Appearance.Options.UseTextOptions = true;
            cost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(cost, "cost");
            cost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cost.Name = "cost";
            // 
            // lblTotalQuantity
            // 
            resources.ApplyResources(lblTotalQuantity, "lblTotalQuantity");
            lblTotalQuantity.Appearance.Options.UseTextOptions = true;
            lblTotalQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTotalQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTotalQuantity.Name = "lblTotalQuantity";
            // 
            // lblTotalAndTax
            // 
            resources.ApplyResources(lblTotalAndTax, "lblTotalAndTax");
            lblTotalAndTax.Appearance.Options.UseTextOptions = true;
            lblTotalAndTax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTotalAndTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTotalAndTax.Name = "lblTotalAndTax";
            // 
            // panel2
            // 
            resources.ApplyResources(panel2, "panel2");
            panel2.Controls.Add(cTotalQty);
            panel2.Name = "panel2";
            // 
            // cTotalQty
            // 
            cTotalQty.Appearance.ForeColor = Color.Red;
            cTotalQty.Appearance.Options.UseForeColor = true;
            cTotalQty.Appearance.Options.UseTextOptions = true;
            cTotalQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(cTotalQty, "cTotalQty");
            cTotalQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cTotalQty.Name = "cTotalQty";
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(cTotalAmount);
            panel1.Name = "panel1";
            // 
            // cTotalAmount
            // 
            cTotalAmount.Appearance.ForeColor = Color.Red;
            cTotalAmount.Appearance.Options.UseForeColor = true;
            cTotalAmount.Appearance.Options.UseTextOptions = true;
            cTotalAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(cTotalAmount, "cTotalAmount");
            cTotalAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cTotalAmount.Name = "cTotalAmount";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl1.Name = "labelControl1";
            // 
            // currency_id
            // 
            resources.ApplyResources(currency_id, "currency_id");
            currency_id.Name = "currency_id";
            currency_id.Properties.AllowFocused = false;
            currency_id.Properties.Appearance.Options.UseTextOptions = true;
            currency_id.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            currency_id.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            currency_id.Properties.NullText = resources.GetString("currency_id.Properties.NullText");
            currency_id.Properties.ReadOnly = true;
            // 
            // frmNewPackage
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(sc1);
            Controls.Add(p3);
            Controls.Add(p2);
            IconOptions.Image = EvsaNex.Properties.Resources.box;
            KeyPreview = true;
            Name = "frmNewPackage";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmNewPackage_Load);
            SizeChanged += new EventHandler(frmNewPackage_SizeChanged);
            ((ISupportInitialize)(sc1.Panel1)).EndInit();
            sc1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(sc1.Panel2)).EndInit();
            sc1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(sc1)).EndInit();
            sc1.ResumeLayout(false);
            ((ISupportInitialize)(GC2)).EndInit();
            ((ISupportInitialize)(GV2)).EndInit();
            ((ISupportInitialize)(sc2.Panel1)).EndInit();
            sc2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(sc2.Panel2)).EndInit();
            sc2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(sc2)).EndInit();
            sc2.ResumeLayout(false);
            ((ISupportInitialize)(GC)).EndInit();
            ((ISupportInitialize)(GV)).EndInit();
            ((ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((ISupportInitialize)(G3)).EndInit();
            ((ISupportInitialize)(V3)).EndInit();
            ((ISupportInitialize)(gpackage_description)).EndInit();
            gpackage_description.ResumeLayout(false);
            ((ISupportInitialize)(package_description.Properties)).EndInit();
            ((ISupportInitialize)(gpackage_quantity)).EndInit();
            gpackage_quantity.ResumeLayout(false);
            ((ISupportInitialize)(package_quantity.Properties)).EndInit();
            ((ISupportInitialize)(p2)).EndInit();
            p2.ResumeLayout(false);
            ((ISupportInitialize)(gperiod)).EndInit();
            gperiod.ResumeLayout(false);
            gperiod.PerformLayout();
            ((ISupportInitialize)(from_date.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(from_date.Properties)).EndInit();
            ((ISupportInitialize)(to_date.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(to_date.Properties)).EndInit();
            ((ISupportInitialize)(cBarcode.Properties)).EndInit();
            ((ISupportInitialize)(p3)).EndInit();
            p3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)(currency_id.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
