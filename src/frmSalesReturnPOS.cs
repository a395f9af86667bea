/*
 * Runs a point-of-sale screen for sales returns. The constructor styles and translates the
 * controls and mirrors the layout for right-to-left use. The load handler fills the customer,
 * currency and warehouse pickers, sizes the product tiles from user settings and binds the
 * category strip, then opens an invoice chosen by Mode. FillV3 binds category tiles to G3, FillGV
 * binds one category's products to the tile view GV, and clicking a product tile either adds a
 * cart row to GV2 or raises the quantity of a matching one. Mode, InvoiceSerial and
 * CurrentScreenNo are public and are read only in the load handler, so they take effect only if
 * they are set before the form loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Data;
using System.Dynamic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace EvsaNex
{
    public partial class frmSalesReturnPOS : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl GC;
        private PanelControl p1;
        private DevExpress.XtraGrid.GridControl GC2;
        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        private DevExpress.XtraEditors.SearchLookUpEdit customerid;
        private SimpleButton cSave;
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
        private DevExpress.XtraEditors.CalcEdit paid_amount;
        private DevExpress.XtraEditors.CalcEdit total;
        private DevExpress.XtraEditors.CalcEdit remaining_amount;
        private PanelControl p2;
        private SimpleButton cFocusBarcode;
        private SimpleButton cCancel;
        private SimpleButton btnMenu;
        private PanelControl p3;
        private Panel panel2;
        private Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.LabelControl lblTotalAndTax;
        private DevExpress.XtraEditors.LabelControl cTotalQty;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraGrid.GridControl G3;
        private DevExpress.XtraGrid.Views.Tile.TileView V3;
        private DevExpress.XtraGrid.Columns.TileViewColumn grouping_name;
        private DevExpress.XtraEditors.LabelControl lblTotalQuantity;
        private GroupControl groupControl5;
        private GroupControl groupControl4;
        private GroupControl groupControl3;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup payment_type;
        private GroupControl gcustomerid;
        private GroupControl groupControl7;
        private SimpleButton btnShowHideItems;
        private SimpleButton btnShowCategories;
        private DevExpress.XtraEditors.SplitContainerControl sc1;
        private DevExpress.XtraEditors.SplitContainerControl sc2;
        private DevExpress.XtraEditors.LabelControl cTitle;
        private GroupControl groupControl8;
        private DevExpress.XtraEditors.CalcEdit tax;
        private DevExpress.XtraEditors.MemoEdit note;
        private GroupControl g2;
        private DevExpress.XtraEditors.GroupControl gproduct_price;
        private DevExpress.XtraEditors.CalcEdit product_price;
        private DevExpress.XtraEditors.GroupControl gTotalCost;
        private DevExpress.XtraEditors.CalcEdit cTotalPrice;
        private DevExpress.XtraEditors.GroupControl gBalance;
        private DevExpress.XtraEditors.CalcEdit cBalance;
        private DevExpress.XtraEditors.GroupControl gproduct_quantity;
        private DevExpress.XtraEditors.CalcEdit product_quantity;
        private DevExpress.XtraEditors.SimpleButton cReturnEdit;
        private DevExpress.XtraEditors.SimpleButton cSaveEdit;
        private DevExpress.XtraEditors.GroupControl groupControl20;
        private DevExpress.XtraEditors.DateEdit trx_date;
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
        private DevExpress.XtraEditors.LabelControl lblSalePrice1;
        private DevExpress.XtraEditors.LabelControl lblSalePrice3;
        private DevExpress.XtraEditors.LabelControl lblSalePrice2;
        private DevExpress.XtraEditors.GroupControl gpnote;
        private DevExpress.XtraEditors.MemoEdit pnote;
        private DevExpress.XtraEditors.GroupControl gproduc_disca;
        private DevExpress.XtraEditors.CalcEdit produc_disca;
        private DevExpress.XtraEditors.TextEdit ProductDiscountPR;
        private DevExpress.XtraBars.BarButtonItem FixSellingPrice1;
        private DevExpress.XtraBars.BarButtonItem FixSellingPrice2;
        private DevExpress.XtraBars.BarButtonItem FixSellingPrice3;
        private DevExpress.XtraBars.BarButtonItem CustomerBalanceInquiry;
        private DevExpress.XtraBars.BarButtonItem btnCalculator;
        private DevExpress.XtraEditors.SimpleButton cShowCustomer;
        private DevExpress.XtraEditors.PanelControl pShowCustomer;
        private DevExpress.XtraEditors.SearchLookUpEdit cCustomer2;
        private SimpleButton salesm;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LookUpEdit currency_id;
        private DevExpress.XtraEditors.LookUpEdit warehouse_id;
        private DevExpress.XtraEditors.SpinEdit exchange_rate;
        private DevExpress.XtraEditors.MemoEdit CustomerBalance;
        private DevExpress.XtraEditors.SimpleButton cAddNewCustomer;
        public DevExpress.XtraBars.BarButtonItem ClearProductsList;
        private DevExpress.XtraEditors.LookUpEdit cBarcode;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.TextEdit DocNo;
        private DevExpress.XtraSplashScreen.SplashScreenManager SSM;
        private DevExpress.XtraEditors.CheckEdit gift_icon;
        private SimpleButton change_rate;
        private DataTable DT7 = new DataTable();
        private DataTable DT8 = new DataTable();
        private SimpleButton simpleButton1;
        /// <summary>
        /// Used as the image index of the salesm button on load; the value 5 also removes the first
        /// four payment types.
        /// </summary>
        public short CurrentScreenNo = 1;
        public int CurrentItems = 0;
        /// <summary>
        /// Read on load: 2 opens InvoiceSerial, 3 opens InvoiceSerial and resets Mode to 1, and any
        /// other value passes "-2" to FillDetails and then calls Clear.
        /// </summary>
        public short Mode = 1;
        public string invoiceold_no = "0000000000";
        public string InvoiceSerial = "0000000000";
        private string NewSerial = "0000000000";
        private int FixedPrice = 1;
        private int CustomerPrice = 0;
        private int branchNo = 0;
        public bool LoadingInv = false;
        /// <summary>
        /// Set during load to the lowest branchno in tbl_branchno_mst, since the query orders
        /// ascending and takes the first row.
        /// </summary>
        private string b2 = "";
        /// <summary>
        /// Holds designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmSalesReturnPOS()
        {
            // Must run first, because every later line reads controls that InitializeComponent
            // creates.
            InitializeComponent();
            Text = SYS.Translate(Text);
            // Each font is rebuilt from the control's current name and size, so the increases are
            // relative to the designer size: the title gets 10 points more, the money editors 3
            // more and the two total labels 4 more.
            cTitle.Font = new System.Drawing.Font(cTitle.Font.Name, cTitle.Font.Size + 10, System.Drawing.FontStyle.Bold);
            total.Font = new System.Drawing.Font(total.Font.Name, total.Font.Size + 3, System.Drawing.FontStyle.Bold);
            net.Font = new System.Drawing.Font(net.Font.Name, net.Font.Size + 3, System.Drawing.FontStyle.Bold);
            paid_amount.Font = new System.Drawing.Font(paid_amount.Font.Name, paid_amount.Font.Size + 3, System.Drawing.FontStyle.Bold);
            remaining_amount.Font = new System.Drawing.Font(remaining_amount.Font.Name, remaining_amount.Font.Size + 3, System.Drawing.FontStyle.Bold);
            tax.Font = new System.Drawing.Font(tax.Font.Name, tax.Font.Size + 3, System.Drawing.FontStyle.Bold);
            discount.Font = new System.Drawing.Font(discount.Font.Name, discount.Font.Size + 3, System.Drawing.FontStyle.Bold);
            cTotalAmount.Font = new System.Drawing.Font(cTotalAmount.Font.Name, cTotalAmount.Font.Size + 4, System.Drawing.FontStyle.Bold);
            cTotalQty.Font = new System.Drawing.Font(cTotalQty.Font.Name, cTotalQty.Font.Size + 4, System.Drawing.FontStyle.Bold);
            cBarcode.Properties.NullValuePrompt = SYS.Translate(cBarcode.Properties.NullValuePrompt);
            customerid.Properties.NullValuePrompt = SYS.Translate(customerid.Properties.NullValuePrompt);
            cCustomer2.Properties.NullValuePrompt = SYS.Translate(cCustomer2.Properties.NullValuePrompt);
            btnShowCategories.ToolTip = SYS.Translate(btnShowCategories.ToolTip);
            btnShowHideItems.ToolTip = SYS.Translate(btnShowHideItems.ToolTip);
            currency_id.ToolTip = SYS.Translate(currency_id.ToolTip);
            exchange_rate.ToolTip = SYS.Translate(exchange_rate.ToolTip);
            lblProductName.Font = new System.Drawing.Font(lblProductName.Font.Name, lblProductName.Font.Size + 2, System.Drawing.FontStyle.Bold);
            GV2.Appearance.HeaderPanel.Font = new System.Drawing.Font(GV2.Appearance.HeaderPanel.Font.Name, GV2.Appearance.HeaderPanel.Font.Size, System.Drawing.FontStyle.Bold);
            // V3's tile font takes its name and base size from GV's tile font, not from V3's own,
            // and adds one point.
            V3.Appearance.ItemNormal.Font = new System.Drawing.Font(GV.Appearance.ItemNormal.Font.Name, GV.Appearance.ItemNormal.Font.Size + 1, System.Drawing.FontStyle.Bold);
            CustomerBalance.Font = new System.Drawing.Font(CustomerBalance.Font.Name, CustomerBalance.Font.Size - 1, System.Drawing.FontStyle.Regular);
            cAddNewCustomer.ToolTip = SYS.Translate(cAddNewCustomer.ToolTip);

            // When gifts are allowed, the check box is shown and the barcode editor gives up 70
            // pixels on its left side. Its right edge stays put: X 10 and width 300 become X 80
            // and width 230, and both end at 310.
            if (Boolean.Parse(SYS.User_Setting.Rows[0]["allow_gift"].ToString()))
            {
                gift_icon.Visible = true;
                cBarcode.Width -= 70;
                cBarcode.Location = new System.Drawing.Point(cBarcode.Location.X + 70, cBarcode.Location.Y);
            }
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
                // Mirrors each button across its panel. The new X is the panel width minus the
                // button's right edge, so on a 400-pixel panel a button at X 10 with width 40
                // moves to 350. The anchors are flipped to match.
                btnShowHideItems.Location = new System.Drawing.Point(sc1.Panel1.Width - (btnShowHideItems.Location.X + btnShowHideItems.Width), btnShowHideItems.Location.Y);
                btnShowCategories.Location = new System.Drawing.Point(sc2.Panel2.Width - (btnShowCategories.Location.X + btnShowCategories.Width), btnShowCategories.Location.Y);
                btnShowHideItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnShowCategories.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslateGroupControls(g2);
            SYS.TranslateGroupControls(gcustomerid);

            SYS.TranslatePanelControls(p1);
            SYS.TranslatePanelControls(p2);
            SYS.TranslatePanelControls(p3);
            SYS.TranslatePanelControls(pShowCustomer);

            SYS.TranslateRadioGroup(payment_type);

            SYS.TranslateBarManager(barManager1);

        }
        /// <summary>
        /// Needs Mode, InvoiceSerial and CurrentScreenNo to be set beforehand. Category tiles are
        /// awaited before the invoice is filled, and the grid editors are attached after
        /// FillDetails or Clear has run.
        /// </summary>
        private async void frmSalesReturnPOS_Load(object sender, EventArgs e)
        {
            // Both customer pickers get the same list of non-deleted customers, and each name is
            // prefixed with its customerbr when that value is present.
            DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref cCustomer2, "deleted=0");
            DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref customerid, "deleted=0");
            DB.FillLookup("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "deleted=0");

            cBarcode.ShowPopup();
            cBarcode.ClosePopup();

            // All tile sizes come from img_size_POS. With a value of 30, text-only tiles are 120
            // by 60 and have a first row length of 2. With images they are 120 by 120, and the
            // first row is 84 long, which is 30 × 4 × 0.7.
            if (!Boolean.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                GV.TileRows[0].Length.Value = 2;
                GV.OptionsTiles.ItemSize = new System.Drawing.Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 2);
            }
            else
            {
                GV.TileRows[0].Length.Value = int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4 * 0.7;
                GV.OptionsTiles.ItemSize = new System.Drawing.Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4);
            }
            GV.Appearance.ItemNormal.Font = new System.Drawing.Font(GV.Appearance.ItemNormal.Font.Name, float.Parse(SYS.User_Setting.Rows[0]["product_font_size_POS"].ToString()), System.Drawing.FontStyle.Regular);

            b2 = DB.ExScalar("SELECT TOP 1 branchno FROM tbl_branchno_mst ORDER BY branchno ASC", null, true);
            // The default currency comes from the first system setting row.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            if (SYS.Sys_Setting.Rows[0]["country"].ToString() == "6")
            {
                trx_date.ReadOnly = true;
            }
            // Awaited so that the categories are bound before the invoice is loaded.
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
            AddRepository();
            salesm.ImageOptions.ImageIndex = CurrentScreenNo;
            // Screen 5 keeps only the payment types after the first four and selects the first of
            // those.
            if (CurrentScreenNo == 5)
            {
                // Removes from index 3 down to 0 so that each removal leaves the lower indices
                // unchanged. With six items, the former item 4 becomes item 0.
                for (int i = 3; i >= 0; i--)
                {
                    payment_type.Properties.Items.RemoveAt(i);
                }
                payment_type.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gives each cart column its own repository editor: a delete button, calculators for
        /// quantity and price, and a memo for the product name. If a named column is absent, the
        /// exception is swallowed and the assignments after it are skipped.
        /// </summary>
        private void AddRepository()
        {
            try
            {
                GV2.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Properties.Resources.del);
                RepositoryItemCalcEdit RI = new RepositoryItemCalcEdit();
                GV2.Columns["product_quantity"].ColumnEdit = RI;
                RepositoryItemCalcEdit RI2 = new RepositoryItemCalcEdit();
                GV2.Columns["product_price"].ColumnEdit = RI2;

                RepositoryItemMemoEdit RI3 = new RepositoryItemMemoEdit();
                GV2.Columns["product_name"].ColumnEdit = RI3;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Binds the category tiles. Three fixed entries come first: -2 for packages, -1 for all
        /// and 0 for none, each with an empty Color. The rows of tbl_grouping_cod follow them.
        /// </summary>
        private async Task<int> FillV3()
        {
            // Awaiting a one-millisecond delay lets the caller continue before the query runs.
            // Because the await starts on the UI thread, the binding still happens there.
            await Task.Delay(1);
            DataTable dt = new DataTable();

            // Single quotes in the translated captions are doubled, so each caption stays a valid
            // SQL string literal.
            DB.FillDT(ref dt, @"SELECT -2 grouping_id,'' Color,'" + SYS.Translate("Packages").Replace("'", "''") + @"' grouping_name UNION ALL SELECT -1 grouping_id,'' Color,'" + SYS.Translate("All").Replace("'", "''") + @"' grouping_name UNION ALL SELECT 0 grouping_id,'' Color,'" + SYS.Translate("None").Replace("'", "''") + @"' grouping_name UNION ALL SELECT grouping_id,Color,grouping_name FROM tbl_grouping_cod ");
            G3.DataSource = dt;
            return 1;
        }
        /// <summary>
        /// Builds the product filter from the category id that FillV3 assigns to a tile: -1 shows
        /// every non-package product, -2 shows packages, and any other id shows the non-package
        /// products of that category.
        /// </summary>
        private async Task<int> FillGV(int grouping_id)
        {
            await Task.Delay(1);
            string cond = "P.Package=0";
            // For a category id of 0, the filter becomes "P.Package=0 AND P.grouping_id=0".
            if (grouping_id != -1)
            {
                cond = "P.Package=0 AND P.grouping_id=" + grouping_id.ToString();
            }
            // For -2, the category filter set above is replaced entirely.
            if (grouping_id == -2)
            {
                // A package is listed only if it is not disabled, today falls between its
                // from_date and to_date, and its summed inventory quantity is below
                // package_quantity. A package with no inventory rows counts as zero.
                cond = "P.Package=1 AND EXISTS (SELECT * FROM tbl_packages PG WHERE PG.package_id=P.products_id AND disabled=0 AND ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.deleted=0 AND NV.products_id=PG.package_id),0)<PG.package_quantity AND CONVERT(DATE,GETDATE()) BETWEEN CONVERT(DATE,from_date) AND CONVERT(DATE,to_date) ) ";
            }
            string show_img = "";
            // The Pic column is added only when POS images are enabled, so the query reads the
            // files database only in that case.
            if (Boolean.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                show_img = ",(SELECT product_images FROM " + DB.FilesDatabase + @".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
            }

            DataTable dt = new DataTable();
            // Missing balances and tax ratios become 0. package_id holds the product's own id for
            // packages and is empty otherwise. The final EXISTS clause lists non-package products
            // only if they have inventory in a warehouse where the current user has CanView set.
            DB.FillDT(ref dt, @"SELECT P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) Ratio,P.price_cost,P.product_price,P.product_price2,P.product_price3" + show_img + @" ,P.productbcolor,ISNULL(BL.Balance,0) Balance,IIF(P.Package=1,P.products_id,'') package_id FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(" + warehouse_id.EditValue?.ToString() + @") BL ON BL.products_id=P.products_id LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE P.deleted=0 AND P.blocked=0 AND " + cond + " AND (P.Package=1 OR EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id))) ");
            GC.DataSource = dt;

            return 1;
        }

        /// <summary>
        /// Handles a click on a product tile. Handles below zero do not refer to data rows, so they
        /// are ignored.
        /// </summary>
        private void GV_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            if (e.Item.RowHandle > -1)
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    // The focused tile's product merges only with a cart line whose gift flag
                    // matches the gift check box, so the same product can appear once as a gift
                    // and once as a sale.
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == GV.GetRowCellValue(GV.FocusedRowHandle, "products_id").ToString() && Boolean.Parse(GV2.GetRowCellValue(i, "gift").ToString()) == gift_icon.Checked)
                    {
                        // Adds one unit to the first matching line and stops. For example, a
                        // quantity of 2 becomes 3.
                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], Double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + 1);
                        return;
                    }
                }
                // With no match, a new cart row is added and committed. This method sets none of
                // the new row's cells itself.
                GV2.AddNewRow();
                GV2.UpdateCurrentRow();
            }
        }
    }
}
