/*
 * Runs a purchase point-of-sale screen. The constructor sets translated captions, bolder fonts,
 * the user's splitter positions and a right-to-left layout from the first rows of SYS.User_Setting
 * and SYS.Sys_Setting. On Load the form fills the supplier, currency and warehouse lookups, sizes
 * the product tiles and loads the category tiles through FillV3, then passes InvoiceSerial or "-2"
 * to FillDetails depending on Mode. FillGV loads the product tiles for one category, limited to
 * warehouses the current user may view. Clicking a product tile adds one unit to the matching
 * invoice line in GV2, or adds a new row when no line matches. Callers set Mode and InvoiceSerial
 * before the form loads.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmPurchasePOS : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl GC;
        private DevExpress.XtraEditors.PanelControl p1;
        private DevExpress.XtraGrid.GridControl GC2;
        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        private DevExpress.XtraEditors.SearchLookUpEdit supplierid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SimpleButton cSave;
        private DevExpress.XtraGrid.Views.Tile.TileView GV;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraEditors.GroupControl g1;
        private DevExpress.XtraEditors.SimpleButton cReturn;
        private DevExpress.XtraEditors.SimpleButton cPay;
        private DevExpress.XtraEditors.CalcEdit paid_amount;
        private DevExpress.XtraEditors.CalcEdit total;
        private DevExpress.XtraEditors.CalcEdit remaining_amount;
        private DevExpress.XtraEditors.PanelControl p2;
        private DevExpress.XtraEditors.SimpleButton cFocusBarcode;
        private DevExpress.XtraEditors.SimpleButton cCancel;
        private DevExpress.XtraEditors.SimpleButton btnMenu;
        private DevExpress.XtraEditors.PanelControl p3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.LabelControl lblTotalAndTax;
        private DevExpress.XtraEditors.LabelControl cTotalQty;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraGrid.GridControl G3;
        private DevExpress.XtraGrid.Views.Tile.TileView V3;
        private DevExpress.XtraGrid.Columns.TileViewColumn grouping_name;
        private DevExpress.XtraEditors.LabelControl lblTotalQuantity;
        private DevExpress.XtraEditors.GroupControl gremaining;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl gpaid;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup payment_type;
        private DevExpress.XtraEditors.GroupControl gsupplierid;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.SimpleButton btnShowHideItems;
        private DevExpress.XtraEditors.SimpleButton btnShowCategories;
        private DevExpress.XtraEditors.SplitContainerControl sc1;
        private DevExpress.XtraEditors.SplitContainerControl sc2;
        private DevExpress.XtraEditors.LabelControl cTitle;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.CalcEdit tax;
        private DevExpress.XtraEditors.MemoEdit note;
        private DevExpress.XtraEditors.GroupControl g2;
        private DevExpress.XtraEditors.GroupControl gSellingAverage;
        private DevExpress.XtraEditors.CalcEdit cSellingAverage;
        private DevExpress.XtraEditors.GroupControl gSalePrice3;
        private DevExpress.XtraEditors.CalcEdit cSalePrice3;
        private DevExpress.XtraEditors.GroupControl gSalePrice2;
        private DevExpress.XtraEditors.CalcEdit cSalePrice2;
        private DevExpress.XtraEditors.GroupControl gOldSellingPrice;
        private DevExpress.XtraEditors.CalcEdit cOldSellingPrice;
        private DevExpress.XtraEditors.GroupControl gSalePrice1;
        private DevExpress.XtraEditors.CalcEdit cSalePrice1;
        private DevExpress.XtraEditors.GroupControl gexpire_date;
        private DevExpress.XtraEditors.GroupControl gPurchaseAverage;
        private DevExpress.XtraEditors.CalcEdit cPurchaseAverage;
        private DevExpress.XtraEditors.GroupControl gOldPurchasePrice;
        private DevExpress.XtraEditors.CalcEdit cOldPurchasePrice;
        private DevExpress.XtraEditors.GroupControl gNewPurchasePrice;
        private DevExpress.XtraEditors.CalcEdit cNewPurchasePrice;
        private DevExpress.XtraEditors.GroupControl gTotalCost;
        private DevExpress.XtraEditors.CalcEdit cTotalCost;
        private DevExpress.XtraEditors.GroupControl gBalance;
        private DevExpress.XtraEditors.CalcEdit cBalance;
        private DevExpress.XtraEditors.GroupControl gNewQty;
        private DevExpress.XtraEditors.CalcEdit cNewQty;
        private DevExpress.XtraEditors.SimpleButton cReturnEdit;
        private DevExpress.XtraEditors.SimpleButton cSaveEdit;
        private DevExpress.XtraEditors.GroupControl gDate;
        private DevExpress.XtraEditors.DateEdit trx_date;
        private DevExpress.XtraEditors.DateEdit expire_date;
        private DevExpress.XtraEditors.LabelControl lblProductName;
        private DevExpress.XtraEditors.GroupControl gnet;
        private DevExpress.XtraEditors.CalcEdit net;
        private DevExpress.XtraEditors.CalcEdit discount;
        private DevExpress.XtraEditors.TextEdit discount_percent;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAddNewProduct;
        private DevExpress.XtraBars.BarButtonItem btnShowBills;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnImportData;
        private DevExpress.XtraEditors.LookUpEdit currency_id;
        private DevExpress.XtraEditors.LookUpEdit warehouse_id;
        private DevExpress.XtraEditors.SpinEdit exchange_rate;
        private DevExpress.XtraEditors.LookUpEdit cBarcode;
        private DevExpress.XtraEditors.CheckEdit remainToBalance;
        private DevExpress.XtraEditors.SimpleButton cNewSupplier;
        private DevExpress.XtraEditors.GroupControl gDocNo;
        private DevExpress.XtraEditors.TextEdit DocNo;
        private DevExpress.XtraSplashScreen.SplashScreenManager SSM;
        private DevExpress.XtraEditors.ToggleSwitch IncludeTax;
        private DevExpress.XtraEditors.SimpleButton change_rate;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.ComponentModel.IContainer components = null;

        DataTable DT7 = new DataTable();
        DataTable DT8 = new DataTable();
        DataTable DT7oldp = new DataTable();
        /// <summary>
        /// Read once on Load: 2 loads InvoiceSerial's details and keeps Mode, 3 loads them and
        /// resets Mode to 1 first, and any other value loads "-2" and then calls Clear.
        /// </summary>
        public short Mode = 1;
        private string NewSerial = "0000000000";
        public bool OfferImport = false;
        public bool LoadingInv = false;
        int branchNo = 0;
        /// <summary>
        /// Set in the constructor to the lowest branchno in tbl_branchno_mst, held as text.
        /// </summary>
        string b2 = "";
        /// <summary>
        /// Used by Load only when Mode is 2 or 3.
        /// </summary>
        public string InvoiceSerial;

        public frmPurchasePOS()
        {
            // InitializeComponent has to run first because every control touched below is created
            // there.
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            cTitle.Font = new Font(cTitle.Font.Name, cTitle.Font.Size + 10, FontStyle.Bold);
            total.Font = new Font(total.Font.Name, total.Font.Size + 3, FontStyle.Bold);
            net.Font = new Font(net.Font.Name, net.Font.Size + 3, FontStyle.Bold);
            paid_amount.Font = new Font(paid_amount.Font.Name, paid_amount.Font.Size + 3, FontStyle.Bold);
            remaining_amount.Font = new Font(remaining_amount.Font.Name, remaining_amount.Font.Size + 3, FontStyle.Bold);
            tax.Font = new Font(tax.Font.Name, tax.Font.Size + 3, FontStyle.Bold);
            discount.Font = new Font(discount.Font.Name, discount.Font.Size + 3, FontStyle.Bold);
            cTotalAmount.Font = new Font(cTotalAmount.Font.Name, cTotalAmount.Font.Size + 4, FontStyle.Bold);
            cTotalQty.Font = new Font(cTotalQty.Font.Name, cTotalQty.Font.Size + 4, FontStyle.Bold);

            cBarcode.Properties.NullValuePrompt = SYS.Translate(cBarcode.Properties.NullValuePrompt);
            supplierid.Properties.NullValuePrompt = SYS.Translate(supplierid.Properties.NullValuePrompt);
            btnShowCategories.ToolTip = SYS.Translate(btnShowCategories.ToolTip);
            btnShowHideItems.ToolTip = SYS.Translate(btnShowHideItems.ToolTip);
            currency_id.ToolTip = SYS.Translate(currency_id.ToolTip);
            exchange_rate.ToolTip = SYS.Translate(exchange_rate.ToolTip);
            lblProductName.Font = new Font(lblProductName.Font.Name, lblProductName.Font.Size + 2, FontStyle.Bold);
            GV2.Appearance.HeaderPanel.Font = new Font(GV2.Appearance.HeaderPanel.Font.Name, GV2.Appearance.HeaderPanel.Font.Size, FontStyle.Bold);
            // V3's font takes its name and size from GV's appearance, not from V3's own, and then
            // adds one point.
            V3.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, GV.Appearance.ItemNormal.Font.Size + 1, FontStyle.Bold);

            SYS.TranslateToggleSwitch(IncludeTax);

            // The guard counts SYS.Sys_Setting rows, but the splitter positions and the
            // invoice-number flag are read from the first SYS.User_Setting row. int.Parse and
            // bool.Parse throw if the stored text does not parse.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                sc1.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["vLine"].ToString());
                sc2.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["hLine"].ToString());
                // When the user may edit invoice numbers, the document-number box is shown and the
                // barcode box is narrowed to 380 pixels to make room for it.
                if (bool.Parse(SYS.User_Setting.Rows[0]["allow_edit_invoiceno"].ToString()))
                {
                    gDocNo.Visible = true;
                    cBarcode.Width = 380;
                }

                // The include-tax switch starts from the system-wide setting, so the user can
                // change it per invoice.
                IncludeTax.IsOn = bool.Parse(SYS.Sys_Setting.Rows[0]["product_price_includes_tax"].ToString());
            }
            else
            {
                // With no system-settings row, the settings dialog opens modally and the
                // constructor goes on after it closes. The fields above then keep their designer
                // values.
                frmSettings f = new frmSettings();
                f.ShowDialog();
            }

            b2 = DB.ExScalar("SELECT TOP 1 branchno FROM tbl_branchno_mst ORDER BY branchno ASC", null, true);

            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
                // Mirrors each button inside its panel: the new X is the panel width minus the
                // button's right edge. For example, a panel 400 wide with the button at X 10 and
                // 40 wide gives X 350, the same gap from the opposite edge.
                btnShowHideItems.Location = new Point(sc1.Panel1.Width - (btnShowHideItems.Location.X + btnShowHideItems.Width), btnShowHideItems.Location.Y);
                btnShowCategories.Location = new Point(sc2.Panel2.Width - (btnShowCategories.Location.X + btnShowCategories.Width), btnShowCategories.Location.Y);
                // The anchors are reassigned so the mirrored buttons keep their side of the panel
                // when it resizes.
                btnShowHideItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnShowCategories.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            }

            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(g2);
            SYS.TranslatePanelControls(p1);
            SYS.TranslatePanelControls(p2);
            SYS.TranslatePanelControls(p3);
            SYS.TranslateRadioGroup(payment_type);
            SYS.TranslateBarManager(barManager1);
            // Runs last, so the border style from the application settings overrides the
            // designer's.
            ApplyWindowMode();
        }
        /// <summary>
        /// Uses a sizable border when the IsSizable application setting is true, and no border at
        /// all otherwise.
        /// </summary>
        private void ApplyWindowMode()
        {
            if (Properties.Settings.Default.IsSizable)
            {
                // Window mode
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.None;
            }
        }
        /// <summary>
        /// The order matters. The lookups are filled first, then the tiles are sized, then the
        /// default currency and warehouse are set before any product query. FillGV concatenates
        /// warehouse_id.EditValue into its SQL, so the warehouse has to be chosen first. Because
        /// the handler is async void, an exception thrown after the await is not returned to the
        /// caller.
        /// </summary>
        private async void frmPurchasePOS_Load(object sender, EventArgs e)
        {
            DB.FillSearch("supplierid", "suppliername", "tbl_supplier_mst", ref supplierid, "deleted=0");
            DB.FillLookup("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "deleted=0");

            // Tile sizes scale from img_size_POS. With a value of 30 and images off, tiles are 120
            // by 60 and the first tile row length is 2. With images on, tiles are 120 by 120 and
            // the first row length is 30*4*0.7 = 84, leaving the rest for text.
            if (!bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                GV.TileRows[0].Length.Value = 2;
                GV.OptionsTiles.ItemSize = new Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 2);
            }
            else
            {
                GV.TileRows[0].Length.Value = int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4 * 0.7;
                GV.OptionsTiles.ItemSize = new Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4);
            }

            // Only the font size comes from product_font_size_POS; the font family stays as
            // designed. The text must parse as a float.
            GV.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, float.Parse(SYS.User_Setting.Rows[0]["product_font_size_POS"].ToString()));

            cBarcode.ShowPopup();
            cBarcode.ClosePopup();


            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
                // The purchase warehouse from the system settings becomes the default that product
                // balances are computed for.
                warehouse_id.EditValue = SYS.Sys_Setting.Rows[0]["purchase_warehouse"];
            }

            // Category tiles are loaded and awaited before the invoice details are filled.
            await FillV3();
            if (Mode == 2)
            {
                FillDetails(InvoiceSerial);
            }
            else if (Mode == 3)
            {
                Mode = 1;
                FillDetails(InvoiceSerial);
            }
            else
            {
                FillDetails("-2");
                Clear();
            }
            // Runs after FillDetails so that GV2's columns can exist before their editors are
            // attached.
            AddRepository();
        }
        /// <summary>
        /// Gives GV2's columns their editors: a delete button, calculator editors for quantity and
        /// price, and a memo editor for the name. If a named column is absent, the exception is
        /// swallowed, and the editors after it in the list are not assigned.
        /// </summary>
        private void AddRepository()
        {
            try
            {
                GV2.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);
                GV2.Columns["product_quantity"].ColumnEdit = new RepositoryItemCalcEdit();
                GV2.Columns["product_price"].ColumnEdit = new RepositoryItemCalcEdit();
                GV2.Columns["product_name"].ColumnEdit = new RepositoryItemMemoEdit();
            }
            catch
            {
                // ignored
            }
        }
        /// <summary>
        /// Builds the category tile list from two fixed rows, -1 for "All" and 0 for "None",
        /// followed by every row of tbl_grouping_cod. The translated captions have their quotes
        /// doubled so that an apostrophe cannot break the SQL string literal. Task.Delay(1) makes
        /// the method yield before the query runs, and the method always returns 1.
        /// </summary>
        private async Task<int> FillV3()
        {
            await Task.Delay(1);
            DataTable dt = new DataTable();
            DB.FillDT(ref dt, "SELECT -1 grouping_id,'' Color,'" + SYS.Translate("All").Replace("'", "''") + "' grouping_name UNION ALL SELECT 0 grouping_id,'' Color,'" + SYS.Translate("None").Replace("'", "''") + "' grouping_name UNION ALL SELECT grouping_id,Color,grouping_name FROM tbl_grouping_cod ", null, false);
            G3.DataSource = dt;
            return 1;
        }
        /// <summary>
        /// Loads the product tiles for one category. Passing -1 (the "All" tile) gives the
        /// always-true filter 1=1, and any other id, including 0 from "None", filters on
        /// P.grouping_id. Like FillV3, it yields once and always returns 1.
        /// </summary>
        private async Task<int> FillGV(int grouping_id)
        {
            await Task.Delay(1);
            string cond = "1=1";
            if (grouping_id != -1)
            {
                cond = "P.grouping_id=" + grouping_id;
            }
            string show_img = "";
            // The picture subquery is added only when images are shown, so tiles without images
            // skip reading the files database.
            if (bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                show_img = ",(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
            }
            DataTable dt = new DataTable();
            // Lists products that are not deleted, not blocked and not packages, and that have
            // inventory in at least one warehouse where the current user has CanView. Balance
            // comes from GetItemBalanceAll for the selected warehouse only, and falls back to 0
            // when there is no balance row. The tax ratio also falls back to 0 when no tax row
            // joins.
            DB.FillDT(ref dt, "SELECT P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) Ratio,P.price_cost,P.product_price,P.product_price2,P.product_price3" + show_img + " ,P.productbcolor,ISNULL(BL.Balance,0) Balance " + "FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(" + warehouse_id.EditValue + ") BL ON BL.products_id=P.products_id LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE P.deleted=0 AND P.blocked=0 AND P.Package=0 AND " + cond + "   AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND " + "EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ", null, false);
            GC.DataSource = dt;
            return 1;
        }

        // Mouse Click
        private void GV_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Negative row handles are not data rows, so clicks on them are ignored.
            if (e.Item.RowHandle > -1)
            {
                // The scan compares products_id as text with the focused row of GV, not with
                // e.Item, so the result depends on the click having focused that tile. The early
                // return keeps one invoice line per product.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == GV.GetRowCellValue(GV.FocusedRowHandle, "products_id").ToString())
                    {
                        // The current quantity is parsed as a double and one is added, so a line
                        // at 2 becomes 3. Fractional quantities are kept.
                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], (double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + 1));
                        return;
                    }
                }
                // No match was found: AddNewRow opens a new row and UpdateCurrentRow commits it at
                // once, with no cell values set in this method.
                GV2.AddNewRow();
                GV2.UpdateCurrentRow();
            }
        }
    }
}
