/*
 * Builds and drives the point-of-sale form. The constructor enlarges fonts, translates captions
 * and reads the first branch number into b2. It also shows, hides or resizes controls according to
 * the first rows of SYS.User_Setting and SYS.Sys_Setting. frmSalesPOS_Load fills the customer,
 * currency and warehouse lookups, sizes the product tiles and limits payment options. It then
 * awaits FillV3 for the category tiles, calls FillDetails according to Mode, and finally lets
 * AddRepository set the line editors. FillGV fills the product tiles for one category, and a
 * right-click menu on cBarcode sets advsearch and saves it in Settings.Default.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using EvsaNex.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmSalesPOS : DevExpress.XtraEditors.XtraForm
    {
        private bool calQty = false;
        private bool colored = false;
        private GridControl GC;
        private PanelControl p1;
        private GridControl GC2;
        private GridView GV2;
        private SearchLookUpEdit customerid;
        private SimpleButton cSave;
        private TileView GV;
        private TileViewColumn tileViewColumn1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TileViewColumn tileViewColumn2;
        private TileViewColumn tileViewColumn3;
        private TileViewColumn tileViewColumn4;
        private TileViewColumn tileViewColumn5;
        private GroupControl g1;
        private SimpleButton cReturn;
        private SimpleButton cPay;
        private CalcEdit paid_amount;
        private CalcEdit total;
        private CalcEdit remaining_amount;
        private PanelControl p2;
        private SimpleButton cFocusBarcode;
        private SimpleButton cCancel;
        private SimpleButton btnMenu;
        private PanelControl p3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.LabelControl lblTotalAndTax;
        private DevExpress.XtraEditors.LabelControl cTotalQty;
        private DevExpress.XtraEditors.LabelControl cTotalAmount;
        private DevExpress.XtraGrid.GridControl G3;
        private DevExpress.XtraGrid.Views.Tile.TileView V3;
        private DevExpress.XtraGrid.Columns.TileViewColumn grouping_name;
        /// <summary>
        /// DT7 holds the invoice lines bound to GC2; FillDetails replaces it on every load.
        /// </summary>
        private System.Data.DataTable DT7 = new System.Data.DataTable();
        /// <summary>
        /// DT7old is the copy of the lines that FillDetails takes right after loading them.
        /// </summary>
        private System.Data.DataTable DT7old = new System.Data.DataTable();
        private System.Data.DataTable DT7oldp = new System.Data.DataTable();
        /// <summary>
        /// DT8 holds the header row that FillDetails reads for a saved invoice.
        /// </summary>
        private DataTable DT8 = new DataTable();
        /// <summary>
        /// CurrentScreenNo selects salesm's image index. A value of 5 removes the first four
        /// payment options on load.
        /// </summary>
        public short CurrentScreenNo = 1;
        public int CurrentItems = 0;
        /// <summary>
        /// Modes 2 and 3 load InvoiceSerial on Load, and Mode 3 then switches to 1. Any other value
        /// starts an empty invoice.
        /// </summary>
        public short Mode = 1;
        public string InvoiceSerial = "0000000000";
        private string NewSerial = "0000000000";
        private int FixedPrice = 1;
        private int CustomerPrice = 0;
        /// <summary>
        /// OfferImport makes FillDetails treat the loaded invoice as a new sale with a new document
        /// number.
        /// </summary>
        public bool OfferImport = false;
        /// <summary>
        /// LoadingInv is true while FillDetails writes a saved header into the editors.
        /// </summary>
        public bool LoadingInv = false;
        /// <summary>
        /// advsearch mirrors Settings.Default.LastLookUpValue and is changed from the cBarcode
        /// context menu.
        /// </summary>
        public bool advsearch=false;

        private LabelControl lblTotalQuantity;
        private GroupControl gremaining;
        private GroupControl groupControl4;
        private GroupControl gpaid;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private RadioGroup payment_type;
        private GroupControl gcustomerid;
        private GroupControl groupControl7;
        private SimpleButton btnShowHideItems;
        private SimpleButton btnShowCategories;
        private SplitContainerControl sc1;
        private SplitContainerControl sc2;
        private LabelControl cTitle;
        private GroupControl groupControl8;
        private CalcEdit tax;
        private GroupControl g2;
        private GroupControl gproduct_price;
        private CalcEdit product_price;
        private GroupControl gTotalCost;
        private CalcEdit cTotalPrice;
        private GroupControl gBalance;
        private CalcEdit cBalance;
        private GroupControl gproduct_quantity;
        private CalcEdit product_quantity;
        private SimpleButton cReturnEdit;
        private SimpleButton cSaveEdit;
        private GroupControl gDate;
        private DateEdit trx_date;
        private LabelControl lblProductName;
        private GroupControl gnet;
        private CalcEdit net;
        private CalcEdit discount;
        private TextEdit discount_percent;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnAddNewProduct;
        private BarButtonItem btnShowBills;
        private PopupMenu popupMenu1;
        private BarButtonItem btnImportData;
        private LabelControl lblSalePrice1;
        private LabelControl lblSalePrice3;
        private LabelControl lblSalePrice2;
        private GroupControl gpnote;
        private MemoEdit pnote;
        private GroupControl gproduc_disca;
        private CalcEdit produc_disca;
        private TextEdit ProductDiscountPR;
        private BarButtonItem FixSellingPrice1;
        private BarButtonItem FixSellingPrice2;
        private BarButtonItem FixSellingPrice3;
        /// <summary>
        /// branchNo receives b2 parsed as an integer in FillDetails.
        /// </summary>
        private int branchNo = 0;
        /// <summary>
        /// b2 holds, as text, the lowest branchno from tbl_branchno_mst, read in the constructor.
        /// If it does not parse as a number above zero, FillDetails skips the branch-based document
        /// number.
        /// </summary>
        private string b2 = "";
        private BarButtonItem CustomerBalanceInquiry;
        private BarButtonItem btnCalculator;
        private SimpleButton cShowCustomer;
        private PanelControl pShowCustomer;
        private SearchLookUpEdit cCustomer2;
        private SimpleButton salesm;
        /// <summary>
        /// The context menu shown when cBarcode is right-clicked; frmSalesPOS_Load adds its two
        /// entries.
        /// </summary>
        private ContextMenuStrip menu = new ContextMenuStrip();
        private DevExpress.Utils.ImageCollection imageCollection1;
        private LookUpEdit currency_id;
        private LookUpEdit warehouse_id;
        private SpinEdit exchange_rate;
        private MemoEdit CustomerBalance;
        private SimpleButton cAddNewCustomer;
        public BarButtonItem ClearProductsList;
        private System.Windows.Forms.Timer AddQty;
        private System.Windows.Forms.Timer timer1;
        private GroupControl gprice_cost;
        private TextEdit price_cost;
        private SimpleButton fs;
        private LookUpEdit cBarcode;
        private CheckEdit remainToBalance;
        private GroupControl gDocNo;
        private TextEdit DocNo;
        private SimpleButton cNewCustomer;
        private DevExpress.XtraSplashScreen.SplashScreenManager SSM;
        private CheckEdit gift_icon;
        private SimpleButton change_rate;
        private int plinks = -1;
        private BarButtonItem AdvancedSearch;
        private SimpleButton simpleButton1;
        private LookUpEdit note;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Prepares the layout before frmSalesPOS_Load fills the controls with data.
        /// </summary>
        public frmSalesPOS()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);

            // Each font is rebuilt from its designer font at a larger size and in bold; a 9-point
            // total becomes 12-point bold.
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
            customerid.Properties.NullValuePrompt = SYS.Translate(customerid.Properties.NullValuePrompt);
            cCustomer2.Properties.NullValuePrompt = SYS.Translate(cCustomer2.Properties.NullValuePrompt);
            btnShowCategories.ToolTip = SYS.Translate(btnShowCategories.ToolTip);
            btnShowHideItems.ToolTip = SYS.Translate(btnShowHideItems.ToolTip);
            currency_id.ToolTip = SYS.Translate(currency_id.ToolTip);
            exchange_rate.ToolTip = SYS.Translate(exchange_rate.ToolTip);
            lblProductName.Font = new Font(lblProductName.Font.Name, lblProductName.Font.Size + 2, FontStyle.Bold);
            GV2.Appearance.HeaderPanel.Font = new Font(GV2.Appearance.HeaderPanel.Font.Name, GV2.Appearance.HeaderPanel.Font.Size, FontStyle.Bold);
            V3.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, GV.Appearance.ItemNormal.Font.Size + 1, FontStyle.Bold);
            CustomerBalance.Font = new Font(CustomerBalance.Font.Name, CustomerBalance.Font.Size - 1, FontStyle.Regular);
            cAddNewCustomer.ToolTip = SYS.Translate(cAddNewCustomer.ToolTip);
            // When the country setting is "12" and SupplierPartyID in Tax_Seller is longer than
            // five characters, both discount editors are disabled.
            if (SYS.Sys_Setting.Rows[0]["country"].ToString() == "12")
            {
                string SupplierIDCheck = DB.ExScalar("SELECT SupplierPartyID FROM Tax_Seller", null, true);
                if (SupplierIDCheck.Length > 5)
                {
                    discount.Enabled = false;
                    discount_percent.Enabled = false;
                }
            }
            // FillDetails uses b2 for branch-based document numbers.
            b2 = DB.ExScalar("SELECT TOP 1 branchno FROM tbl_branchno_mst ORDER BY branchno ASC", null, true);
            // With system settings present, the user settings shape the layout; without them the
            // settings dialog opens modally instead.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                // Splitter positions are restored from the stored vLine and hLine values.
                sc1.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["vLine"].ToString());
                sc2.SplitterPosition = int.Parse(SYS.User_Setting.Rows[0]["hLine"].ToString());
                if (bool.Parse(SYS.User_Setting.Rows[0]["show_cost_on_sale"].ToString()))
                {
                    gprice_cost.Visible = true;
                    gBalance.Width = 184;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["allow_edit_sales_date"].ToString()))
                {
                    trx_date.ReadOnly = true;
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["allow_edit_invoiceno"].ToString()))
                {
                    gDocNo.Visible = true;
                    // The optional controls take room from cBarcode. Quick sales and gift each
                    // shrink it by 70 and move it 70 to the right. With the document number shown
                    // (width 242) and both options on, it ends 102 wide and 140 further right.
                    cBarcode.Width = 242;
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["allow_quick_sales"].ToString()))
                {
                    fs.Visible = true;
                    cBarcode.Width -= 70;
                    cBarcode.Location = new Point(cBarcode.Location.X + 70, cBarcode.Location.Y);
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["allow_gift"].ToString()))
                {
                    gift_icon.Visible = true;
                    cBarcode.Width -= 70;
                    // gift_icon itself moves 70 to the right only when quick sales is also on.
                    if (bool.Parse(SYS.User_Setting.Rows[0]["allow_quick_sales"].ToString()))
                    {
                        gift_icon.Location = new Point(gift_icon.Location.X + 70, gift_icon.Location.Y);
                        cBarcode.Location = new Point(cBarcode.Location.X + 70, cBarcode.Location.Y);
                    }
                    else
                        cBarcode.Location = new Point(cBarcode.Location.X + 70, cBarcode.Location.Y);
                }
                // Country "6" makes the date read-only, whatever allow_edit_sales_date says.
                if (SYS.Sys_Setting.Rows[0]["country"].ToString() == "6")
                {
                    trx_date.ReadOnly = true;
                }
            }
            else
            {
                frmSettings frm = new frmSettings();
                frm.ShowDialog();
            }
            // In right-to-left mode the two toggle buttons are mirrored inside their panels. The
            // new X is the panel width minus the old right edge: panel 400, X 10 and width 40 give
            // 350. The anchors are swapped to match.
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
                btnShowHideItems.Location = new Point(sc1.Panel1.Width - (btnShowHideItems.Location.X + btnShowHideItems.Width), btnShowHideItems.Location.Y);
                btnShowCategories.Location = new Point(sc2.Panel2.Width - (btnShowCategories.Location.X + btnShowCategories.Width), btnShowCategories.Location.Y);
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
            ApplyWindowMode();
        }

        /// <summary>
        /// The handler is async void so it can await FillV3. FillDetails and AddRepository run only
        /// after FillV3 completes.
        /// </summary>
        private async void frmSalesPOS_Load(object sender, EventArgs e)
        {
            DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref cCustomer2, "deleted=0");
            DB.FillSearch("customerid", "ISNULL(customerbr+' ',' ')+customername", "tbl_customers_mst", ref customerid, "deleted=0");
            DB.FillLookup("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "deleted=0");
            cBarcode.ShowPopup();
            cBarcode.ClosePopup();
            cTitle.Text = SYS.Translate("Sales") + " - " + SYS.Sys_Setting.Rows[0]["store_name"].ToString() + " - " + DB.Branch_Name;
            if (!bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                // Without images each tile is img_size_POS×4 wide and ×2 high (30 gives 120×60),
                // and the first tile row is 2 long. With images, tiles are square (120×120) and
                // the first row takes 70% of the width, which is 84.
                GV.TileRows[0].Length.Value = 2;
                GV.OptionsTiles.ItemSize = new Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 2);
            }
            else
            {

                GV.TileRows[0].Length.Value = int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4 * 0.7;
                GV.OptionsTiles.ItemSize = new Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4);
            }
            GV.Appearance.ItemNormal.Font = new Font(GV.Appearance.ItemNormal.Font.Name, float.Parse(SYS.User_Setting.Rows[0]["product_font_size_POS"].ToString()), FontStyle.Regular);
            // Payment options are disabled by index: index 1 when allow_forward_sales is off, and
            // index 4 when prevent_quotations is on.
            if (!bool.Parse(SYS.User_Setting.Rows[0]["allow_forward_sales"].ToString()))
            {
                payment_type.Properties.Items[1].Enabled = false;
            }
            if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_quotations"].ToString()))
            {
                payment_type.Properties.Items[4].Enabled = false;
            }
            if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_edit_sale_price"].ToString()))
            {
                product_price.ReadOnly = true;
                cTotalPrice.ReadOnly = true;
            }
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            // The category tiles are filled before any invoice is loaded.
            await FillV3();
            if (Mode == 2)
            {
                FillDetails(InvoiceSerial);
            }
            else if (Mode == 3)
            {
                // Mode 3 loads the invoice like Mode 2, but Mode is set to 1 before loading, so
                // the form continues in Mode 1 with the loaded lines.
                Mode = 1;
                FillDetails(InvoiceSerial);
            }
            else
            {
                // A new invoice passes "-2", so FillDetails skips the header but still binds DT7
                // to GC2 and sets up the grid columns. Clear then resets the form.
                FillDetails("-2");
                Clear();
            }
            // AddRepository needs the GV2 columns that FillDetails set up by binding DT7.
            AddRepository();
            salesm.ImageOptions.ImageIndex = CurrentScreenNo;
            if (CurrentScreenNo == 5)
            {

                // Removing from index 3 down to 0 keeps each remaining index valid while items
                // shift. The option that was fifth becomes index 0 and is selected.
                for (int i = 3; i >= 0; i--)
                {
                    ((System.Collections.CollectionBase)payment_type.Properties.Items).RemoveAt(i);
                }
                payment_type.SelectedIndex = 0;
            }

            // The entries are added every time Load runs. The first turns advsearch on and the
            // second turns it off.
            menu.Items.Add("بحث متقدم", null, MenuAdd_Click);
            menu.Items.Add("بحث مبسط", null, MenuEdit_Click);

            cBarcode.MouseUp += new System.Windows.Forms.MouseEventHandler(cBarcode_MouseUp);
            // Restores the last choice saved in Settings.Default.
            advsearch = Settings.Default.LastLookUpValue;
        }

        private void cBarcode_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                menu.Show(Cursor.Position);
        }

        /// <summary>
        /// Turns advsearch on and saves it at once, so the choice persists in Settings.Default.
        /// </summary>
        private void MenuAdd_Click(object sender, EventArgs e)
        {
            Settings.Default.LastLookUpValue = true;
            advsearch = true;
            Settings.Default.Save();
        }

        /// <summary>
        /// Turns advsearch off and saves it the same way.
        /// </summary>
        private void MenuEdit_Click(object sender, EventArgs e)
        {
            Settings.Default.LastLookUpValue = false;
            advsearch = false;
            Settings.Default.Save();
        }

        /// <summary>
        /// Assigns cell editors to GV2: a button from SYS.GridButton for Del, calculator editors
        /// for quantity and price, and a multi-line editor for product names. Any exception, such
        /// as a missing column, is swallowed and leaves the default editors.
        /// </summary>
        private void AddRepository()
        {
            try
            {
                GV2.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", Resources.del);

                RepositoryItemCalcEdit qty = new RepositoryItemCalcEdit();
                GV2.Columns["product_quantity"].ColumnEdit = qty;

                RepositoryItemCalcEdit unitprice = new RepositoryItemCalcEdit();
                GV2.Columns["product_price"].ColumnEdit = unitprice;
                RepositoryItemMemoEdit memo = new RepositoryItemMemoEdit();
                GV2.Columns["product_name"].ColumnEdit = memo;
            }
            catch { }
        }

        /// <summary>
        /// Fills the category tiles with three fixed entries (-2 for packages, -1 for all, 0 for
        /// none) followed by every row of tbl_grouping_cod. The method always returns 1.
        /// </summary>
        private async Task<int> FillV3()
        {
            // The short delay only makes the method asynchronous. After resuming on the UI thread,
            // the query below runs there.
            await Task.Delay(1);
            DataTable dt = new DataTable();
            // The translated captions are embedded as SQL literals, so any single quotes in them
            // are doubled.
            DB.FillDT(ref dt, "SELECT -2 grouping_id,'' Color,'" + SYS.Translate("Packages").Replace("'", "''") + "' grouping_name UNION ALL SELECT -1 grouping_id,'' Color,'" + SYS.Translate("All").Replace("'", "''") + "' grouping_name UNION ALL SELECT 0 grouping_id,'' Color,'" + SYS.Translate("None").Replace("'", "''") + "' grouping_name UNION ALL SELECT grouping_id,Color,grouping_name FROM tbl_grouping_cod ", null, false);
            G3.DataSource = dt;
            return 1;
        }

        /// <summary>
        /// Fills the product tiles for one category and the selected warehouse. The value -1 shows
        /// all non-package products, -2 shows only packages, and any other value, including 0,
        /// shows products with that grouping_id.
        /// </summary>
        private async Task<int> FillGV(int grouping_id)
        {
            await Task.Delay(1);
            string cond = "P.Package=0";
            if (grouping_id != -1)
            {
                cond = "P.Package=0 AND P.grouping_id=" + grouping_id.ToString();
            }
            if (grouping_id == -2)
            {
                // A package is listed only if it has an enabled definition in tbl_packages whose
                // date range contains today. Its quantity sold so far, summed from undeleted
                // inventory rows, must also still be below package_quantity.
                cond = "P.Package=1 AND EXISTS (SELECT * FROM tbl_packages PG WHERE PG.package_id=P.products_id AND disabled=0 AND ISNULL((SELECT SUM(product_quantity) FROM tbl_inventory NV WHERE NV.deleted=0 AND NV.products_id=PG.package_id),0)<PG.package_quantity AND CONVERT(DATE,GETDATE()) BETWEEN CONVERT(DATE,from_date) AND CONVERT(DATE,to_date) ) ";
            }
            string show_img = "";
            if (bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                // Images are read from tbl_products_img in the separate database named by
                // DB.FilesDatabase.
                show_img = ",(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
            }
            string only_stock = "1=1";
            if (bool.Parse(SYS.User_Setting.Rows[0]["show_instock_only"].ToString()))
            {
                only_stock = "BL.Balance>0";
            }
            DataTable dt = new DataTable();
            // Non-stock items get a Balance of 9999, so the stock check in GV_ItemClick does not
            // block them. Other items take their warehouse balance, or 0 when none exists.
            // Non-package products appear only when they have inventory rows in a warehouse the
            // user may view.
            DB.FillDT(ref dt, "SELECT P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) Ratio,P.price_cost,P.product_price,ISNULL(P.product_price2,0) product_price2,ISNULL(P.product_price3,0) product_price3" + show_img + " ,P.productbcolor,IIF(P.store_item=1,ISNULL(BL.Balance,0),9999) Balance,IIF(P.Package=1,P.products_id,'') package_id FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(" + warehouse_id.EditValue + ") BL ON BL.products_id=P.products_id LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE P.deleted=0 AND P.blocked=0 AND " + cond + " AND " + only_stock + " AND (P.Package=1 OR EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id))) ", null, false);
            GC.DataSource = dt;
            return 1;
        }
    }
}
