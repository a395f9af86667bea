/*
 * Drives a point-of-sale style form that builds or reloads a supplier inventory document made of
 * lines. The constructor enlarges fonts, translates captions and mirrors the layout for
 * right-to-left use. The load handler fills the supplier, currency and warehouse lookups and sizes
 * the product tiles from user settings. It then loads the category tiles and calls FillDetails
 * according to Mode. FillDetails binds the tbl_inventory rows for a serial to the lines grid,
 * copies header values into the editors for a real serial, sets up the columns and calls
 * CalcTotal; FillGV fills the product tiles, and clicking a tile adds a product to the lines grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;

namespace EvsaNex
{
    public partial class frmPurchaseReturnPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serial of the document that the load handler passes to FillDetails when Mode is 2 or 3.
        /// </summary>
        public string InvoiceSerial;
        private DevExpress.XtraGrid.GridControl GC;
        private PanelControl p1;

        private DevExpress.XtraGrid.GridControl GC2;

        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        private SearchLookUpEdit supplierid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraGrid.Views.Tile.TileView GV;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private GroupControl g1;
        private SimpleButton cReturn;
        private SimpleButton cPay;
        private PanelControl p2;
        private DevExpress.XtraEditors.SimpleButton cFocusBarcode;
        private DevExpress.XtraEditors.SimpleButton cCancel;
        private DevExpress.XtraEditors.SimpleButton btnMenu;
        private PanelControl p3;
        private Panel panel2;
        /// <summary>
        /// Chooses the load path: 2 loads InvoiceSerial, 3 loads it but first switches to 1, and
        /// any other value gets an empty lines grid followed by Clear.
        /// </summary>
        public short Mode = 1;
        private String NewSerial = "0000000000";
        private Panel panel1;
        private LabelControl lblMoney;
        private LabelControl lblTotalAndTax;
        private LabelControl cTotalQty;
        private LabelControl cTotalAmount;
        private GroupControl groupControl7;
        private SimpleButton btnShowHideItems;
        private SimpleButton btnShowCategories;
        /// <summary>
        /// DT7 holds the detail lines bound to GC2, and DT8 holds the single header row that
        /// FillDetails reads for a real serial.
        /// </summary>
        private DataTable DT7 = new DataTable();
        private DataTable DT8 = new DataTable();
        private SplitContainerControl sc1;
        private SplitContainerControl sc2;
        private LabelControl cTitle;
        private MemoEdit note;
        private GroupControl g2;
        private GroupControl gOldPurchasePrice;
        private CalcEdit cOldPurchasePrice;
        private GroupControl gNewPurchasePrice;
        private CalcEdit cNewPurchasePrice;
        private GroupControl gnet;
        private CalcEdit net;
        private GroupControl gBalance;
        private CalcEdit cBalance;
        private GroupControl gNewQty;
        private CalcEdit cNewQty;
        private SimpleButton cReturnEdit;
        private SimpleButton cSaveEdit;
        private GroupControl groupControl20;
        private DateEdit trx_date;
        private LabelControl lblProductName;
        /// <summary>
        /// Set to true while FillDetails pushes stored header values into the editors, and set back
        /// to false before CalcTotal runs.
        /// </summary>
        public bool LoadingInv = false;
        private GridControl G3;
        private TileView V3;
        private TileViewColumn grouping_name;
        private LabelControl lblTotalQuantity;
        private GroupControl groupControl1;
        private RadioGroup SaveSafe;
        private GroupControl gsupplierid;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnAddNewProduct;
        private BarButtonItem btnShowBills;
        private PopupMenu popupMenu1;
        private LookUpEdit currency_id;
        private LookUpEdit warehouse_id;
        private SpinEdit exchange_rate;
        private GroupControl gremain_from_total;
        private CalcEdit remain_from_total;
        private MemoEdit supplier_balance;
        private LookUpEdit cBarcode;
        private GroupControl groupControl3;
        private TextEdit DocNo;
        private int branchNo = 0;
        private SplashScreenManager SSM;
        private SimpleButton change_rate;
        private SimpleButton simpleButton1;
        /// <summary>
        /// Receives the lowest branchno from tbl_branchno_mst as a string when the form is
        /// constructed.
        /// </summary>
        private string b2 = "";
        private System.ComponentModel.IContainer components = null;
        public frmPurchaseReturnPOS()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            // Fonts are rebuilt from each control's current name and size plus an offset, so the
            // enlargement is relative to what the designer set.
            cTitle.Font = new Font(cTitle.Font.Name, cTitle.Font.Size + 10, System.Drawing.FontStyle.Bold);
            net.Font = new Font(net.Font.Name, net.Font.Size + 3, System.Drawing.FontStyle.Bold);
            cTotalAmount.Font = new Font(cTotalAmount.Font.Name, cTotalAmount.Font.Size+ 4, System.Drawing.FontStyle.Bold);
            cTotalQty.Font = new Font(cTotalQty.Font.Name, cTotalQty.Font.Size + 4, System.Drawing.FontStyle.Bold);

            cBarcode.Properties.NullValuePrompt = SYS.Translate(cBarcode.Properties.NullValuePrompt);
            supplierid.Properties.NullValuePrompt = SYS.Translate(supplierid.Properties.NullValuePrompt);
            btnShowCategories.ToolTip = SYS.Translate(btnShowCategories.ToolTip);
            btnShowHideItems.ToolTip = SYS.Translate(btnShowHideItems.ToolTip);
            currency_id.ToolTip = SYS.Translate(currency_id.ToolTip);
            exchange_rate.ToolTip = SYS.Translate(exchange_rate.ToolTip);

            lblProductName.Font = new Font(lblProductName.Font.Name, lblProductName.Font.Size + 2, FontStyle.Bold);
            GV2.Appearance.HeaderPanel.Font = new Font(GV2.Appearance.HeaderPanel.Font.Name, GV2.Appearance.HeaderPanel.Font.Size, System.Drawing.FontStyle.Bold);
            // The category tiles take the product tile view's font name at one point larger and
            // bold, not their own font.
            V3.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, GV.Appearance.ItemNormal.Font.Size + 1, System.Drawing.FontStyle.Bold);
            supplier_balance.Font = new Font(supplier_balance.Font.Name, supplier_balance.Font.Size - 1, System.Drawing.FontStyle.Regular);

            // ORDER BY ... ASC with TOP 1 picks the smallest branch number.
            b2 = DB.ExScalar("SELECT TOP 1 branchno FROM tbl_branchno_mst ORDER BY branchno ASC", null, true);

            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;

                // Mirrors the button horizontally inside its panel as panelWidth - (x + width);
                // for example, a 300-wide panel, x 10 and width 40 give a new x of 250, and the
                // anchors below keep it pinned to the mirrored side.
                btnShowHideItems.Location = new System.Drawing.Point(sc1.Panel1.Width - (btnShowHideItems.Location.X + btnShowHideItems.Width), btnShowHideItems.Location.Y);
                btnShowCategories.Location = new System.Drawing.Point(sc2.Panel2.Width - (btnShowCategories.Location.X + btnShowCategories.Width), btnShowCategories.Location.Y);
                btnShowHideItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnShowCategories.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(g2);

            SYS.TranslatePanelControls(p1);
            SYS.TranslatePanelControls(p2);
            SYS.TranslatePanelControls(p3);
            SYS.TranslatePanelControls(gsupplierid);
            SYS.TranslateRadioGroup(SaveSafe);
            SYS.TranslateBarManager(barManager1);
        }

        private async void frmPurchaseReturnPOS_Load(object sender, EventArgs e)
        {
            DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref supplierid, "deleted=0");
            DB.FillLookup("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "deleted=0");
            cBarcode.ShowPopup();
            cBarcode.ClosePopup();
            // With images off, the tile row length is 2 and the tiles are 4:2 wide; with images
            // on, they are square and the row takes 70% of the width. For example, img_size_POS 30
            // gives 120x60 in the first case, and 120x120 with a row length of 84 in the second.
            if (!bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                GV.TileRows[0].Length.Value = 2;

                GV.OptionsTiles.ItemSize = new System.Drawing.Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 2);
            }
            else
            {
                GV.TileRows[0].Length.Value = int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4 * 0.7;
                GV.OptionsTiles.ItemSize = new System.Drawing.Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4);
            }

            GV.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, float.Parse(SYS.User_Setting.Rows[0]["product_font_size_POS"].ToString()), System.Drawing.FontStyle.Regular);

            // The currency default is applied only when a system settings row exists, while the
            // warehouse default below reads row 0 directly.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            warehouse_id.EditValue = SYS.Sys_Setting.Rows[0]["purchase_warehouse"];

            // The category tiles are loaded before the document lines; FillV3 always returns 1.
            await FillV3();

            if (Mode == 2)
            {           
                FillDetails(this.InvoiceSerial);
            }
            else if(Mode == 3)
            {
                // Mode is reset before FillDetails runs, so the lines and header of InvoiceSerial
                // load while everything afterwards sees mode 1.
                Mode = 1;
                FillDetails(this.InvoiceSerial);               
            }
            else
            {      
                // The "-2" serial is only used to bind DT7 so that the grid gets its columns; the
                // header block in FillDetails is skipped for it.
                FillDetails("-2");
                Clear();
            }
            // Runs after FillDetails because the grid columns exist only once DT7 is bound. Any
            // exception is swallowed, so a missing column leaves that editor and every later one
            // unassigned.
            AddRepository();
        }

        private void AddRepository()
        {
            try
            {
                // The Del column becomes a button column showing the del image resource.
                GV2.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);

                RepositoryItemCalcEdit repositoryItemCalcEdit9 = new RepositoryItemCalcEdit();
                GV2.Columns["product_quantity"].ColumnEdit = repositoryItemCalcEdit9;

                RepositoryItemCalcEdit repositoryItemCalcEdit10 = new RepositoryItemCalcEdit();
                GV2.Columns["product_price"].ColumnEdit = repositoryItemCalcEdit10;

                // A memo editor lets long product names wrap inside their cells.
                RepositoryItemMemoEdit m = new RepositoryItemMemoEdit();
                GV2.Columns["product_name"].ColumnEdit = m;
            }
            catch
            {
            }
        }        

        #region TV Fill

        /// <summary>
        /// Builds the category tile source with two fixed rows first, grouping_id -1 labelled "All"
        /// and 0 labelled "None", followed by every row of tbl_grouping_cod.
        /// </summary>
        private async Task<int> FillV3()
        {
            // The one-millisecond delay makes the method yield to its caller before the
            // synchronous query runs.
            await Task.Delay(1);
            System.Data.DataTable dt = new System.Data.DataTable();
            DB.FillDT(ref dt, "SELECT -1 grouping_id,'' Color,'" + SYS.Translate("All") + "' grouping_name UNION ALL SELECT 0 grouping_id,'' Color,'" + SYS.Translate("None") + "' grouping_name UNION ALL SELECT grouping_id,Color,grouping_name FROM tbl_grouping_cod ");
            G3.DataSource = dt;
            return 1;
        }

        #endregion TV Fill                


        #region GV Fill
        /// <summary>
        /// Loads the product tiles for one category: -1 applies no grouping filter, and any other
        /// id, including 0 from the "None" tile, filters on P.grouping_id with that value.
        /// </summary>
        private async Task<int> FillGV(int grouping_id)
        {

            await Task.Delay(1);
            String cond = "1=1";

            if (grouping_id != -1)
            {
                cond = "P.grouping_id=" + grouping_id.ToString();
            }
            String show_img = "";

            // The Pic column is selected only when images are enabled, taken as a subquery on
            // tbl_products_img in the separate files database.
            if (bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                show_img = ",(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
            }

            System.Data.DataTable dt = new System.Data.DataTable();
            // Lists products that are not deleted, not blocked and not packages, and that have at
            // least one tbl_inventory row in a warehouse where the current user has CanView.
            // Balance comes from GetItemBalanceAll for the selected warehouse through a LEFT JOIN,
            // so a product with no balance row gets a null Balance.
            DB.FillDT(ref dt, "SELECT" +
                " P.products_id," +
                "CONCAT(P.productunit,' ',P.product_name) product_name," +
                "ISNULL(P.tax,0) tax," +
                "ISNULL(T.Ratio,0) Ratio," +
                "P.price_cost," +
                "P.product_price," +
                "P.product_price2," +
                "P.product_price3" +
                show_img + " ," +
                "P.productbcolor,BL.Balance " +
            "FROM tbl_products_trn P " +
            "LEFT JOIN dbo.GetItemBalanceAll(" + this.warehouse_id.EditValue + ") BL ON BL.products_id=P.products_id " +
            "LEFT JOIN tbl_tax T ON T.ID=P.tax " +
            "WHERE P.deleted=0 AND P.blocked=0 AND P.Package=0 AND " + cond + "  AND " +
            "EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ");
            GC.DataSource = dt;
            return 1;
        }

        private void GV_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // A negative row handle means the click did not land on a data row, so nothing is
            // added.
            if (e.Item.RowHandle > -1)
            {
                // Looks for a line that already has the focused tile's products_id and adds 1 to
                // its quantity, so clicking the same product three times gives a single line with
                // quantity +3 instead of three lines.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == GV.GetRowCellValue(GV.FocusedRowHandle, "products_id").ToString())
                    {
                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + 1);
                        return;
                    }
                }
                // When no line matched, a new row is appended to the lines grid and committed;
                // this method sets no cell values on it.
                GV2.AddNewRow();
                GV2.UpdateCurrentRow();
            }
        }
        #endregion GV Fill

        private void FillDetails(String serial)
        {
            // Single quotes are doubled so that the serial fits inside the quoted SQL literals
            // below, and a null serial becomes an empty string.
            string safeSerial = (serial ?? "").Replace("'", "''");

            DT7 = new System.Data.DataTable();
            // pn2 and Del are empty placeholder columns for the grid. TotalPrice is price times
            // quantity converted to decimal(18,2), so 12.5 × 3 gives 37.50, and ORDER BY SD.ID
            // keeps the lines in stored order.
            DB.FillDT(ref DT7, "SELECT '' pn2,SD.ID,SD.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,SD.product_price,SD.product_quantity,Convert(decimal(18,2),(SD.product_price*SD.product_quantity)) TotalPrice,'' Del ,"
                                   + " SD.expire_date,SD.tax,SD.tax_rate,SD.price_cost,SD.product_price1,SD.product_price2,SD.product_price3,SD.Balance "
                                   + "FROM tbl_inventory SD "
                                   + "LEFT JOIN tbl_products_trn P ON P.products_id = SD.products_id "
                                   + "WHERE serial = '" + safeSerial + "'  ORDER BY SD.ID");

            if (serial != "-2")
            {
                // The header is read from Rows[0], so a serial with no tbl_inventory row throws
                // here.
                LoadingInv = true;

                DT8 = new System.Data.DataTable();
                DB.FillDT(ref DT8, "SELECT trx_date,DocNo,account_id,warehouse_id,payment_type,total,net,discount,tax,paid_amount,note,currency_id,exchange_rate FROM tbl_inventory WHERE serial = '" + safeSerial + "' ");
                trx_date.EditValue = DT8.Rows[0]["trx_date"];
                DocNo.Text = DT8.Rows[0]["DocNo"].ToString();
                supplierid.EditValue = DT8.Rows[0]["account_id"];
                warehouse_id.EditValue = DT8.Rows[0]["warehouse_id"];
                // payment_type is parsed as an integer so that it matches the RadioGroup item
                // values.
                SaveSafe.EditValue = int.Parse(DT8.Rows[0]["payment_type"].ToString());
                note.EditValue = DT8.Rows[0]["note"];
                currency_id.EditValue = DT8.Rows[0]["currency_id"];
                exchange_rate.EditValue = DT8.Rows[0]["exchange_rate"];
                net.EditValue = DT8.Rows[0]["net"];
            }
            GC2.DataSource = DT7;

            // The columns that stay bound but hidden carry tax, price and balance data that the
            // grid does not display.
            GV2.Columns["tax"].Visible = false;
            GV2.Columns["tax_rate"].Visible = false;
            GV2.Columns["expire_date"].Visible = false;
            GV2.Columns["price_cost"].Visible = false;
            GV2.Columns["product_price1"].Visible = false;
            GV2.Columns["product_price2"].Visible = false;
            GV2.Columns["product_price3"].Visible = false;
            GV2.Columns["Balance"].Visible = false;
            GV2.Columns["ID"].Visible = false;
            GV2.Columns["products_id"].Visible = false;

            GV2.Columns["Del"].Caption = " ";
            GV2.Columns["products_id"].Caption = SYS.Translate("Product code");
            GV2.Columns["product_name"].Caption = SYS.Translate("Product");
            GV2.Columns["product_quantity"].Caption = SYS.Translate("Quantity");
            GV2.Columns["product_price"].Caption = SYS.Translate("Price");
            GV2.Columns["TotalPrice"].Caption = SYS.Translate("Total");

            GV2.Columns["product_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GV2.Columns["product_quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GV2.Columns["TotalPrice"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            GV2.Columns["product_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The number of decimals comes from currency_parts; a value of 2 gives "N2", which
            // shows 1234.5 as 1,234.50.
            GV2.Columns["product_price"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["TotalPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GV2.Columns["TotalPrice"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["product_name"].Summary.Clear();
            // The custom "##,###" format prints nothing for zero, so an empty grid shows an empty
            // count instead of 0.
            GV2.Columns["product_name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "product_name", "{0:##,###}");

            GV2.Columns["product_quantity"].Summary.Clear();
            // The quantity sum shows at most three decimals, for example 1234.5678 as 1,234.568; a
            // zero sum also prints as an empty string.
            GV2.Columns["product_quantity"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "product_quantity", "{0:##,###.###}");

            GV2.Columns["TotalPrice"].Summary.Clear();
            this.GV2.Columns["TotalPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());

            // Every column is first locked, then only quantity and price are unlocked, so this
            // order must stay: unlocking first would be undone by the loop.
            for (int j = 0; j < this.GV2.Columns.Count; j++)
            {
                this.GV2.Columns[j].OptionsColumn.ReadOnly = true;
                this.GV2.Columns[j].OptionsColumn.AllowEdit = false;
            }

            this.GV2.Columns["product_quantity"].OptionsColumn.ReadOnly = false;
            this.GV2.Columns["product_quantity"].OptionsColumn.AllowEdit = true;

            this.GV2.Columns["product_price"].OptionsColumn.ReadOnly = false;
            this.GV2.Columns["product_price"].OptionsColumn.AllowEdit = true;
            GV2.Columns["product_name"].Width = 210;
            GV2.Columns["product_quantity"].Width = 70;
            GV2.Columns["product_price"].Width = 75;
            GV2.Columns["TotalPrice"].Width = 75;
            GV2.Columns["Del"].Width = 35;
            GV2.Columns["pn2"].Width = 35;
            // LoadingInv is cleared before CalcTotal so that totals are computed as in normal
            // editing.
            LoadingInv = false;
            CalcTotal();
        }
    }
}
