/*
 * Builds a release order that moves products from a chosen source warehouse to a destination
 * warehouse, which may belong to another branch. Lines enter the order grid GV2, whose rows live
 * in DT7, either by clicking a product tile in GV (loaded per grouping picked in V3) or by typing
 * or scanning into cBarcode; a product already in the order gets its quantity raised by one
 * instead of a new row. Quantity edits recompute the line total, and CalcTotal refreshes the
 * totals and row numbers. Save writes one tbl_inventory row per grid line, and cSave_Click then
 * prints the saved serial. Mode, and InvoiceSerial when Mode is 2, must be set before the form
 * loads.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmReleaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Translates the captions, prompts and tooltips, enlarges the title and total fonts, and
        /// mirrors the layout when the interface is right-to-left.
        /// </summary>
        public frmReleaseOrder()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            this.cTitle.Font = new Font(this.cTitle.Font.Name, this.cTitle.Font.Size + 10, FontStyle.Bold);
            this.cTotalAmount.Font = new Font(this.cTotalAmount.Font.Name, this.cTotalAmount.Font.Size + 4, FontStyle.Bold);
            this.cTotalQty.Font = new Font(this.cTotalQty.Font.Name, this.cTotalQty.Font.Size + 4, FontStyle.Bold);
            this.cBarcode.Properties.NullValuePrompt = SYS.Translate(this.cBarcode.Properties.NullValuePrompt);
            this.to_warehouse_id.Properties.NullValuePrompt = SYS.Translate(to_warehouse_id.Properties.NullValuePrompt);
            this.btnShowCategories.ToolTip = SYS.Translate(btnShowCategories.ToolTip);
            this.btnShowHideItems.ToolTip = SYS.Translate(btnShowHideItems.ToolTip);
            this.currency_id.ToolTip = SYS.Translate(currency_id.ToolTip);
            this.GV2.Appearance.HeaderPanel.Font = new Font(this.GV2.Appearance.HeaderPanel.Font.Name, this.GV2.Appearance.HeaderPanel.Font.Size, FontStyle.Bold);
            // The V3 category tiles take their font name and size from GV's tiles, one point
            // larger and bold.
            this.V3.Appearance.ItemNormal.Font = new Font(this.GV.Appearance.ItemNormal.Font.Name, this.GV.Appearance.ItemNormal.Font.Size + 1, FontStyle.Bold);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;

                // Mirrors each button's X inside its panel as width minus (X + button width). With
                // a 500-pixel panel, X 10 and a 40-pixel button the new X is 450, so the button
                // keeps its 10-pixel gap from the opposite edge.
                this.btnShowHideItems.Location = new Point(this.sc1.Panel1.Width - (this.btnShowHideItems.Location.X + this.btnShowHideItems.Width), this.btnShowHideItems.Location.Y);
                this.btnShowCategories.Location = new Point(this.sc2.Panel2.Width - (this.btnShowCategories.Location.X + this.btnShowCategories.Width), this.btnShowCategories.Location.Y);
                // The anchors are flipped to the mirrored edges so the buttons stay in place when
                // the panels resize.
                this.btnShowHideItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                this.btnShowCategories.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                
            }
            SYS.TranslateGroupControls(g1);
            SYS.TranslatePanelControls(p1);
            SYS.TranslatePanelControls(p2);
            SYS.TranslatePanelControls(p3);
            SYS.TranslateBarManager(this.barManager1);
        }
        /// <summary>
        /// 1 creates a new order and 2 rewrites the order in InvoiceSerial; Load and Save branch on
        /// these values. With 0, the grid handlers ignore quantity edits and Del clicks.
        /// </summary>
        public short Mode = 1;
        /// <summary>
        /// Serial whose lines are loaded on Load and deleted and reinserted by Save when Mode is 2.
        /// </summary>
        public string InvoiceSerial = "0000000000";
        /// <summary>
        /// Holds the serial of the last saved order for PrintBill. It starts at, and is reset to,
        /// the value the Mode 1 insert batch tests for before it asks GetSerial for a new one.
        /// </summary>
        private string NewSerial = "0000000000";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: the branch list is filled before its EditValue is set so
        /// to_branch_id_EditValueChanged can load destination warehouses, and FillDetails binds DT7
        /// before AddRepository looks up GV2's columns by name.
        /// </summary>
        private async void frmReleaseOrder_Load(object sender, EventArgs e)
        {
            // The branch list holds the current branch plus every branch for which the user has a
            // CanView privilege.
            DB.FillSearch("ID", "branch_name", "ZalteDor.dbo.tbl_branches B", ref to_branch_id, "(B.ID=" + DB.BranchID.ToString() + " OR EXISTS (SELECT * FROM ZalteDor.dbo.BranchPrivileges BP WHERE BP.branch_id=B.ID AND BP.CanView=1 AND BP.UserID=" + SYS.UserID.ToString() + "))");
            // The warehouse column is widened only when more than one branch can be chosen.
            if (((DataTable)this.to_branch_id.Properties.DataSource).Rows.Count > 1)
            {
                this.gwarehouse_id.Width = 220;
            }
            this.to_branch_id.EditValue = DB.BranchID;

            DB.FillLookup("ID", "currency_name", "tbl_currencies", ref currency_id, "deleted=0");
            DB.FillLookup("ID", "warehouse_name", "tbl_warehouses", ref warehouse_id, "deleted=0");
            cBarcode.ShowPopup();
            cBarcode.ClosePopup();
            // Tile sizes come from img_size_POS. With a size of 30, hiding images gives 120x60
            // tiles with a first-row length of 2; showing images gives 120x120 tiles with a
            // first-row length of 84 (120 × 4 × 0.7 / 4 = 84).
            if (!bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                GV.TileRows[0].Length.Value = 2;
                GV.OptionsTiles.ItemSize = new Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString() ) * 2);
            }
            else
            {
                GV.TileRows[0].Length.Value = (int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4) * 0.7;
                GV.OptionsTiles.ItemSize = new Size(int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4, int.Parse(SYS.User_Setting.Rows[0]["img_size_POS"].ToString()) * 4);
            }
            GV.Appearance.ItemNormal.Font = new Font(this.GV.Appearance.ItemNormal.Font.Name, float.Parse(SYS.User_Setting.Rows[0]["product_font_size_POS"].ToString()), FontStyle.Regular);
            // The default currency is set only when a system settings row exists.
            if (SYS.Sys_Setting.Rows.Count > 0)
            {
                this.currency_id.EditValue = SYS.Sys_Setting.Rows[0]["currency_id"];
            }
            await FillV3();
            // In Mode 2 the saved order is loaded with its header. Otherwise serial "-2" is used
            // only to build the grid's columns, and Clear then empties the rows and sets a fresh
            // document number.
            if (this.Mode == 2)
            {
                this.FillDetails(this.InvoiceSerial);
            }
            else
            {
                this.FillDetails("-2");
                this.Clear();
            }
            AddRepository();
        }

        /// <summary>
        /// Attaches a delete button and calculator or memo editors to the grid columns. Any
        /// exception, such as a column that doesn't exist yet, ends the remaining assignments
        /// without a message.
        /// </summary>
        private void AddRepository()
        {
            try
            {
               GV2.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);
                DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit rtxt_qty = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
                GV2.Columns["product_quantity"].ColumnEdit = rtxt_qty;
                DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit rtxt_price = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
                GV2.Columns["product_price"].ColumnEdit = rtxt_price;
                DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rtxt_t = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                GV2.Columns["product_name"].ColumnEdit = rtxt_t;
            }
            catch
            {

            }
        }
        /// <summary>
        /// The short delay makes the method yield once before querying; in a WinForms handler the
        /// query still runs on the form's thread after resuming.
        /// </summary>
        private async Task<int> FillV3()
        {
            await Task.Delay(1);
            DataTable dt = new DataTable();
            // Two synthetic groupings come first: -1 labelled All and 0 labelled None, followed by
            // the real groupings. FillGV reads -1 as no filter, while 0 filters on grouping_id =
            // 0.
            DB.FillDT(ref dt, "SELECT -1 grouping_id,'' Color,@all grouping_name UNION ALL SELECT 0 grouping_id,'' Color,@none grouping_name UNION ALL SELECT grouping_id,Color,grouping_name FROM tbl_grouping_cod ", new List<SqlParameter>() { new SqlParameter("@all", SYS.Translate("All")), new SqlParameter("@none", SYS.Translate("None")) });
            G3.DataSource = dt;
            return 1;
        }
        /// <summary>
        /// Loads the product tiles for one grouping, with each product's balance in the currently
        /// selected source warehouse.
        /// </summary>
        private async Task<int> FillGV(int grouping_id)
        {
            await Task.Delay(1);
            string cond = "1=1";
            // Every value except -1, including 0 for None, becomes an exact grouping filter.
            if (grouping_id != -1)
            {
                cond = "P.grouping_id=" + grouping_id + "";
            }
            string show_img = "";
            // The image subquery reads from DB.FilesDatabase and is added only when the user shows
            // images, so the Pic column exists only then.
            if (bool.Parse(SYS.User_Setting.Rows[0]["show_imgs_POS"].ToString()))
            {
                show_img = ",(SELECT product_images FROM " + DB.FilesDatabase + ".dbo.tbl_products_img WHERE products_id=P.products_id) Pic";
            }
            DataTable dt = new DataTable();
            // Lists products that are not deleted, not blocked and not packages, and that have at
            // least one inventory row in a warehouse the user may view. A product with no balance
            // row gets 0, and a null source warehouse is passed as DBNull.
            DB.FillDT(ref dt, "SELECT P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,P.price_cost" + show_img + " ,P.productbcolor,ISNULL(BL.Balance,0) Balance FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceAll(@warehouse_id) BL ON BL.products_id=P.products_id WHERE P.deleted=0 AND P.blocked=0 AND P.Package=0 AND " + cond + "  AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ", new List<SqlParameter>() { new SqlParameter("@warehouse_id", warehouse_id.EditValue ?? DBNull.Value) });
            GC.DataSource = dt;
            return 1;
        }
        /// <summary>
        /// Adds the clicked product to the order after stock checks, or raises its quantity if it
        /// is already listed.
        /// </summary>
        private void GV_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Negative row handles are not data rows and are ignored.
            if (e.Item.RowHandle > -1)
            {
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()))
                {
                    // With prevent_sale_stock_out on, a balance of zero or less rejects the
                    // product before anything is added.
                    if (double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) <= 0)
                    {
                        SYS.ErrorMsgBox("There is no balance for this product",false);
                        return;
                    }
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["warn_shortage_stock"].ToString()))
                {
                    // Warns only when the balance is above 0 and at most 5; for example, a balance
                    // of 3 warns and a balance of 6 does not.
                    if (double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) > 0 && double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) <= 5)
                    {
                        SYS.ShowNotification(SYS.Translate("Product: ") + GV.GetRowCellValue(e.Item.RowHandle, "product_name").ToString(), SYS.Translate(" almost out of stock"));
                    }
                }
                // A linear scan by products_id. Raising the quantity fires GV2_CellValueChanged,
                // which repeats the stock check and recomputes the line and order totals.
                for (int r = 0; r < GV2.RowCount; r++)
                {
                    if (GV2.GetRowCellValue(r, "products_id").ToString() == GV.GetRowCellValue(e.Item.RowHandle, "products_id").ToString())
                    {
                        GV2.SetRowCellValue(r, GV2.Columns["product_quantity"], (double.Parse(GV2.GetRowCellValue(r, "product_quantity").ToString())+1));
                        return;
                    }
                }
                // AddNewRow raises GV2_InitNewRow, which reads GV's focused tile rather than
                // e.Item. UpdateCurrentRow then commits the new row into DT7.
                GV2.AddNewRow();
                GV2.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Loads an order's lines into DT7 and GV2, loads the header fields for a real serial, and
        /// sets visibility, captions, summaries, widths and editability for the grid columns.
        /// </summary>
        private void FillDetails(string serial)
        {
            DT7 = new DataTable();
            // This column list and its order must match BarcodeEnter's query, because BarcodeEnter
            // copies rows into DT7 by ItemArray. TotalPrice is price times quantity rounded to 2
            // decimals.
            DB.FillDT(ref DT7, "SELECT '' pn2,SD.ID,SD.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,SD.product_price,SD.product_quantity,CONVERT(DECIMAL(18,2),(SD.product_price*SD.product_quantity)) TotalPrice,'' Del ,SD.expire_date,SD.price_cost,SD.Balance FROM tbl_inventory SD LEFT JOIN tbl_products_trn P ON P.products_id = SD.products_id WHERE serial = @serial  ORDER BY SD.ID", new List<SqlParameter>() { new SqlParameter("@serial", serial) });
            GC2.DataSource = DT7;
            // The header is read from the first row of that serial, so a real serial is expected
            // to return at least one row; "-2" skips the header read.
            if (serial != "-2")
            {
                DataTable dt_header = new DataTable();
                DB.FillDT(ref dt_header, "SELECT trx_date,DocNo,account_id,note,currency_id FROM tbl_inventory WHERE serial = @serial ", new List<SqlParameter>() { new SqlParameter("@serial", serial) });
                this.DocNo.Text = dt_header.Rows[0]["DocNo"].ToString();
                this.trx_date.EditValue = dt_header.Rows[0]["trx_date"];
                // account_id stores the destination warehouse, which matches the column Save
                // writes @to_warehouse_id into.
                this.to_warehouse_id.EditValue = dt_header.Rows[0]["account_id"];
                this.note.EditValue = dt_header.Rows[0]["note"];
                this.currency_id.EditValue = dt_header.Rows[0]["currency_id"];
            }
            // After these calls only pn2, product_name, product_quantity and Del stay visible.
            GV2.Columns["expire_date"].Visible = false;
            GV2.Columns["price_cost"].Visible = false;
            GV2.Columns["product_price"].Visible = false;
            GV2.Columns["TotalPrice"].Visible = false;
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
            GV2.Columns["product_name"].Summary.Clear();
            GV2.Columns["product_name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "product_name", "{0:##,###}");
            GV2.Columns["product_quantity"].Summary.Clear();
            GV2.Columns["product_quantity"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "product_quantity", "{0:##,###.###}");
            GV2.Columns["TotalPrice"].Summary.Clear();
            // The number format is "N" followed by currency_parts, so a setting of 2 gives N2, for
            // example 1,234.50.
            GV2.Columns["TotalPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            // Every column is locked and quantity is then reopened, so quantity is the only cell
            // the user can edit. Del works through GV2_RowCellClick, not through editing.
            for (int i = 0; i < GV2.Columns.Count; i++)
            {
                GV2.Columns[i].OptionsColumn.ReadOnly = true;
                GV2.Columns[i].OptionsColumn.AllowEdit = false;
            }
            GV2.Columns["product_quantity"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_quantity"].OptionsColumn.AllowEdit = true;
            GV2.Columns["product_name"].Width = 210;
            GV2.Columns["product_quantity"].Width = 60;
            GV2.Columns["product_price"].Width = 80;
            GV2.Columns["TotalPrice"].Width = 80;
            GV2.Columns["Del"].Width = 35;
            GV2.Columns["pn2"].Width = 35;
        }

        /// <summary>
        /// Fills a new order line from GV's focused tile with quantity 1, and uses the cost as both
        /// the price and the total (cost × 1).
        /// </summary>
        private void GV2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["products_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "products_id"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_name"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_name"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], 1);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["price_cost"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["Balance"], GV.GetRowCellValue(GV.FocusedRowHandle, "Balance"));
        }

        /// <summary>
        /// Keeps each line's total in step with its quantity and price, and enforces the stock
        /// limit when prevent_sale_stock_out is on.
        /// </summary>
        private void GV2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Non-data rows are ignored, and so is every change while Mode is 0.
            if (e.RowHandle < 0 || Mode == 0) return;
            if (e.Column.FieldName == "product_quantity" || e.Column.FieldName == "product_price")
            {
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()))
                {
                    // If the quantity exceeds the stored balance it is clamped to the balance; for
                    // example, a balance of 4 and a quantity of 6 sets the quantity to 4. That
                    // assignment re-enters this handler and then passes the check.
                    if (double.Parse(GV2.GetRowCellValue(e.RowHandle, "Balance").ToString()) < double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_quantity").ToString()))
                    {
                        SYS.ErrorMsgBox(SYS.Translate("Avaialbe quantity for this product is ") + GV2.GetRowCellValue(e.RowHandle, "Balance").ToString(), false);
                        GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(e.RowHandle, "Balance").ToString()));
                    }
                }
                // TotalPrice is quantity times price, for example 3 × 2.5 = 7.5. Setting it fires
                // this handler again, but TotalPrice is not one of the watched fields, so nothing
                // repeats.
                GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], (double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_quantity").ToString()) * double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_price").ToString())));
                // PostEditor and UpdateTotalSummary push the edit and refresh the footer sums
                // after the labels are updated.
                CalcTotal();
                GV2.PostEditor();
                GV2.UpdateTotalSummary();
            }
        }

        /// <summary>
        /// Adding or deleting a row refreshes the totals and renumbers the rows.
        /// </summary>
        private void GV2_RowCountChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }
        /// <summary>
        /// Plays the scanner sound unless close_sounds is set, sums TotalPrice and quantity over
        /// GV2's rows, and numbers each row in pn2 as "1)", "2)" and so on.
        /// </summary>
        private void CalcTotal()
        {
            if (!bool.Parse(SYS.User_Setting.Rows[0]["close_sounds"].ToString()))
            {
                using (System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(EvsaNex.Properties.Resources.barcodereader))
                {
                    simpleSound.Play();
                }
            }
            double total = 0;
            double qty = 0;
            for (int i = 0; i < GV2.RowCount; i++)
            {
                total += double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                qty += double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());
                GV2.SetRowCellValue(i, GV2.Columns["pn2"], (i + 1).ToString() + ")");
            }
            // Formats the total with currency_parts decimals in the current culture; with 3, a
            // total of 1234.5 shows as 1,234.500. The quantity always shows one decimal.
            cTotalAmount.Text = total.ToString("N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            cTotalQty.Text = qty.ToString("N1");
        }
        private void frmReleaseOrder_SizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Enter runs the barcode lookup only when no popup form exists or no popup item is
        /// selected; otherwise the selection is left to the lookup editor.
        /// </summary>
        private void cBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.cBarcode.Text.Length > 0)
            {
                if (cBarcode.GetPopupEditForm() == null)
                {
                    BarcodeEnter();
                }
                else
                {
                    if (cBarcode.GetPopupEditForm().SelectedIndex < 0)
                    {
                        BarcodeEnter();
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the typed text as a product id or an alternate barcode, checks it, and adds it
        /// to the order or raises its quantity.
        /// </summary>
        private void BarcodeEnter()
        {
            // Text shorter than 2 characters is ignored and left in the box.
            if (this.cBarcode.Text.Length < 2)
            {
                return;
            }
            string cond = "";
            // Limits matches to products that have inventory in a warehouse the user may view.
            cond = "AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + " AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ";
            DataTable dt = new DataTable();
            // The text matches products_id directly or through tbl_multi_barcode. Blocked products
            // are returned with ID -1 rather than filtered out, and only the first result row is
            // used.
            DB.FillDT(ref dt, "DECLARE @mBarcode varchar(25)=(SELECT products_id FROM tbl_multi_barcode MB WHERE MB.barcode=@barcode );SELECT '' pn2,IIF(P.blocked=1,-1,0) ID,P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,P.price_cost product_price,1 product_quantity,price_cost TotalPrice,'' Del ,NULL expire_date,P.price_cost,dbo.GetItemBalance(P.products_id,@warehouse_id) Balance  FROM tbl_products_trn P WHERE P.deleted=0 AND P.Package=0 " + cond + " AND (P.products_id=@barcode OR P.products_id=@mBarcode) ", new List<SqlParameter>() { new SqlParameter("@barcode", this.cBarcode.Text.Trim()), new SqlParameter("@warehouse_id", this.warehouse_id.EditValue ?? DBNull.Value) });
            if (dt.Rows.Count > 0)
            {
                // A blocked product shows an error and the barcode box is cleared.
                if (dt.Rows[0]["ID"].ToString() == "-1")
                {
                    SYS.ErrorMsgBox("This product is blocked",false);
                    this.cBarcode.EditValue = null;
                    this.cBarcode.Text = "";
                    this.cBarcode.EditValue = "";
                    return;
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()))
                {
                    // Without stock the method returns before the box is cleared, so the text
                    // stays for correction.
                    if (double.Parse(dt.Rows[0]["Balance"].ToString())<=0)
                    {
                        SYS.ErrorMsgBox("There is no balance for this product", false);
                        return;
                    }
                }
                if (bool.Parse(SYS.User_Setting.Rows[0]["warn_shortage_stock"].ToString()))
                {
                    // Unlike a tile click, this warning has no lower bound, so a balance of 0 or
                    // below also warns when stock-out prevention is off.
                    if (double.Parse(dt.Rows[0]["Balance"].ToString()) <= 5)
                    {
                        SYS.ShowNotification(SYS.Translate("Product: ") + dt.Rows[0]["product_name"].ToString(), SYS.Translate(" almost out of stock"));
                    }
                }
                // If the product is already in the order, its quantity goes up by one through the
                // same CellValueChanged path and the box is cleared.
                for (int r = 0; r < GV2.RowCount; r++)
                {
                    if (GV2.GetRowCellValue(r, "products_id").ToString() == dt.Rows[0]["products_id"].ToString())
                    {
                        GV2.SetRowCellValue(r, GV2.Columns["product_quantity"], (double.Parse(GV2.GetRowCellValue(r, "product_quantity").ToString())+1));
                        this.cBarcode.EditValue = null;
                        this.cBarcode.Text = "";
                        this.cBarcode.EditValue = "";
                        return;
                    }
                }
                // The row goes straight into DT7 by ItemArray, which depends on the column order
                // matching FillDetails; GV2_InitNewRow is not raised on this path.
                DT7.Rows.Add(dt.Rows[0].ItemArray);
            }
            // Reached whether the product was found or not; dropping the DataSource also empties
            // the suggestion list.
            this.cBarcode.Properties.DataSource = null;
            this.cBarcode.Text = "";
            this.cBarcode.EditValue = "";
        }
        /// <summary>
        /// Resets the form for a new order: clears the lines, the destination and the date, fetches
        /// the next document number, and returns focus to the barcode box.
        /// </summary>
        private void Clear()
        {
            DT7.Clear();
            this.to_warehouse_id.EditValue = null;
            this.trx_date.EditValue = DateTime.Now;
            this.DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('RO')");
            this.cBarcode.Focus();
        }
        /// <summary>
        /// A successful save hides g1, prints the new serial, and resets NewSerial so the next Mode
        /// 1 save asks for a fresh serial. Mode 2 closes the form, and Clear and the reset to Mode
        /// 1 follow the Close call.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            if (!Save())
                return;
            this.g1.Visible = false;
            PrintBill PB = new PrintBill();
            PB.InvoiceSerial = NewSerial;
            this.NewSerial = "0000000000";
            PB.ShowDialog();
            if (this.Mode == 2)
                this.Close();
            Clear();
            this.Mode = 1;
        }
        /// <summary>
        /// Checks run in order, and the first failing check shows its message and returns false
        /// before anything is written.
        /// </summary>
        private bool Save()
        {
           if (string.IsNullOrWhiteSpace(this.to_branch_id.Text)) 
            {
                                SYS.ErrorMsgBox("Please enter branch name", false);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(this.warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter warehouse name", false);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(this.to_warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter the distnation warehouse", false);
                return false;
            }
            else if (this.currency_id.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter currency", false);
                return false;
            }
            else if (this.trx_date.EditValue == null)
            {
                SYS.ErrorMsgBox("Please enter the invoice date", false);
                return false;
            }
            else if (this.GV2.RowCount == 0)
            {
                SYS.ErrorMsgBox("Cannot save an empity order", false);
                return false;
            }
            else if (to_branch_id.EditValue.ToString() == DB.BranchID.ToString() && to_warehouse_id.EditValue.ToString() == warehouse_id.EditValue.ToString())
            {
                SYS.ErrorMsgBox("Please enter the distnation warehouse", false);
                return false;
            }
            // Each line's quantity is checked against the balance fetched from the server now, not
            // against the Balance stored in the grid.
            if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()))
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    double q = double.Parse( DB.ExScalar("SELECT dbo.GetItemBalance(@products_id,@warehouse_id) Balance ",new List<SqlParameter>() { new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id")), new SqlParameter("@warehouse_id", this.warehouse_id.EditValue ?? DBNull.Value)}));
                    if (q < double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()))
                    {
                        SYS.ErrorMsgBox(SYS.Translate("There is no balance for product ")+ GV2.GetRowCellValue(i, "product_name").ToString() , true);
                        return false;
                    }
                }
            }

            // Each line is inserted by its own batch. The first batch receives the initial
            // NewSerial, so the SQL calls GetSerial and returns the result; later batches reuse
            // it. Three lines give one GetSerial call and three rows under one serial, each batch
            // also stamping LastModified and writing a TrxLog entry.
            if (this.Mode == 1)
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    NewSerial = DB.ExScalar("IF @NewSerial='0000000000' BEGIN SELECT @NewSerial = DBO.GetSerial('RO') END; " +
                     "INSERT INTO tbl_inventory " +
                     "(trx_type_id, serial, DocNo, trx_date, account_id, to_branch_id, warehouse_id, branch_id, products_id, price_cost, product_price " +
                     ", product_quantity, expire_date, note, currency_id, Balance, cUser) " +
                     "VALUES" +
                     "(7, @NewSerial, @DocNo, @trx_date, @to_warehouse_id, @to_branch_id, @warehouse_id, @branch_id, @products_id, @price_cost, @product_price " +
                     ", @product_quantity, @expire_date, @note, @currency_id, @Balance, @User);"+
                     "" +
                      "DECLARE @systemlogno varchar(25) = @NewSerial;" +
                      " DECLARE @systemlogtype varchar(50) = 'add release order';" +
                      " UPDATE tbl_products_trn SET LastModified = GETUTCDATE() WHERE products_id =@products_id " +
                      " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id'; SELECT @NewSerial;"
                     , new List<SqlParameter>()
                     {
                       new SqlParameter("@NewSerial", NewSerial)
                     , new SqlParameter("@DocNo", DocNo.Text)
                     , new SqlParameter("@trx_date", trx_date.EditValue)
                     , new SqlParameter("@to_warehouse_id", to_warehouse_id.EditValue)
                     , new SqlParameter("@to_branch_id", to_branch_id.EditValue)
                     , new SqlParameter("@warehouse_id", warehouse_id.EditValue)
                     , new SqlParameter("@branch_id", DB.BranchID)
                     , new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id"))
                     , new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost"))
                     , new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price"))
                     , new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity"))
                     , new SqlParameter("@expire_date", GV2.GetRowCellValue(i, "expire_date"))
                     , new SqlParameter("@note", note.Text)
                     , new SqlParameter("@currency_id", currency_id.EditValue)
                     , new SqlParameter("@Balance", GV2.GetRowCellValue(i, "Balance"))
                     , new SqlParameter("@User", SYS.UserName)
                     });
                }
            }
            else if (this.Mode == 2)
            {
                // Editing runs in one transaction: the old lines are logged to tbl_systemlog_trn,
                // every row of the serial is deleted, and the grid lines are reinserted under the
                // same serial.
                DB.BeginTransaction();
                DB.ExNonQuery(" DECLARE @systemlogno varchar(25) = @serial ;" +
                            " DECLARE @systemlogtype varchar(50) = 'edit release order';" +
                            " INSERT INTO tbl_systemlog_trn ("+
                            "systemlogno," +
                            "systemlogtype," +
                            "systemlogvalueold," +
                            "systemlogvaluenew," +
                            "systemloguser," +
                            "systemlognotes)"+
                            "SELECT @systemlogno,@systemlogtype,products_id,NULL,@User,'products_id' FROM tbl_inventory WHERE serial=@serial;"+
                            "DELETE FROM tbl_inventory WHERE serial=@serial; " ,
                            new List<SqlParameter>()
                            {
                                  new SqlParameter ("@serial", this.InvoiceSerial)
                                  , new SqlParameter("@User", SYS.UserName)
                            } , false);
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    // Setting NewSerial to InvoiceSerial makes the print after saving show the
                    // edited order.
                    NewSerial = this.InvoiceSerial;
                    DB.ExNonQuery("INSERT INTO tbl_inventory"+
                        "(trx_type_id, serial, DocNo, trx_date, account_id, to_branch_id, warehouse_id, branch_id, products_id, price_cost, product_price "+
                        ", product_quantity, expire_date, note, currency_id, Balance, cUser) "+
                        "VALUES"+ "" +
                        "(7, @NewSerial, @DocNo, @trx_date, @to_warehouse_id, @to_branch_id, @warehouse_id, @branch_id, @products_id, @price_cost, @product_price "+
                        ", @product_quantity, @expire_date, @note, @currency_id, @Balance, @User);"+
                        " DECLARE @systemlogno varchar(25) = @NewSerial; DECLARE @systemlogtype varchar(50) = 'edit release order'; EXEC TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';", 
                        new List<SqlParameter>()
                        {
                           new SqlParameter ("@NewSerial", NewSerial)
                        , new SqlParameter("@DocNo", DocNo.Text)
                        , new SqlParameter("@trx_date", trx_date.EditValue)
                        , new SqlParameter("@to_warehouse_id", to_warehouse_id.EditValue == null ? 0 : to_warehouse_id.EditValue)
                        , new SqlParameter("@to_branch_id", to_branch_id.EditValue)
                        , new SqlParameter("@warehouse_id", warehouse_id.EditValue)
                        , new SqlParameter("@branch_id", DB.BranchID)
                        , new SqlParameter("@products_id", GV2.GetRowCellValue(i, "products_id"))
                        , new SqlParameter("@price_cost", GV2.GetRowCellValue(i, "price_cost"))
                        , new SqlParameter("@product_price", GV2.GetRowCellValue(i, "product_price"))
                        , new SqlParameter("@product_quantity", GV2.GetRowCellValue(i, "product_quantity"))
                        , new SqlParameter("@expire_date", GV2.GetRowCellValue(i, "expire_date"))
                        , new SqlParameter("@note", note.Text)
                        , new SqlParameter("@currency_id", currency_id.EditValue)
                        , new SqlParameter("@Balance", GV2.GetRowCellValue(i, "Balance"))
                        , new SqlParameter("@User", SYS.UserName)
}, false);
                }
                // If the transaction fails to end, Save returns false and no print follows.
                if (!DB.EndTransaction()) return false;
            }
            return true;
        }
        /// <summary>
        /// Closes the window only after the user confirms.
        /// </summary>
        private void cCancel_Click(object sender, EventArgs e)
        {
            if (SYS.DesisionMsgBox("Do you want to close the window?", false))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Clicking the Del cell deletes the row, which raises GV2_RowCountChanged and refreshes
        /// the totals; it does nothing in Mode 0.
        /// </summary>
        private void GV2_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0 || Mode == 0) return;
            if (e.Column.FieldName == "Del")
            {
                GV2.DeleteRow(e.RowHandle);
            }
        }

        private void cPay_Click(object sender, EventArgs e)
        {
            this.g1.Visible = true;
        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.g1.Visible = false;
        }

        /// <summary>
        /// While the g1 panel is visible, the product area and the p2 panel are disabled.
        /// </summary>
        private void g1_VisibleChanged(object sender, EventArgs e)
        {
            this.sc1.Enabled = !g1.Visible;
            this.p2.Enabled = !g1.Visible;
        }

        /// <summary>
        /// Loads the product tiles for the clicked grouping; -1 (All) loads every grouping.
        /// </summary>
        private async void V3_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            if (e.Item.RowHandle > -1)
            {
                await FillGV(int.Parse(V3.GetRowCellValue(e.Item.RowHandle, "grouping_id").ToString()));
            }
        }
        private void GV2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            

        }

        /// <summary>
        /// Replaces the default header drawing with the caption and a 1-pixel slate-gray line along
        /// the bottom edge; Handled stops the standard header from being painted.
        /// </summary>
        private void GV2_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            e.Cache.DrawLine(0, (e.Bounds.Y + e.Bounds.Height), (e.Bounds.X + e.Bounds.Width), (e.Bounds.Y + e.Bounds.Height), Color.SlateGray, 1);
            e.Appearance.DrawString(e.Cache, e.Column.Caption, e.Bounds);
            e.Handled = true;
        }

        /// <summary>
        /// Toggles the category tiles; a splitter position of 0 gives their space to the product
        /// tiles, and 120 restores it.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (this.G3.Visible)
            {
                this.G3.Hide();
                this.sc2.SplitterPosition = 0;
            }
            else
            {
                this.G3.Show();
                this.sc2.SplitterPosition = 120;
            }
        }
        
        /// <summary>
        /// Toggles the product and category area; moving the splitter to the full width gives the
        /// order grid the whole form.
        /// </summary>
        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            if (this.sc2.Visible)
            {
                this.sc2.Hide();
                this.sc1.SplitterPosition = this.sc1.Width;
            }
            else
            {
                this.sc2.Show();
                this.sc1.SplitterPosition = 500;
            }
        }
        /// <summary>
        /// The tile background is the grouping's Color value parsed as a color name.
        /// </summary>
        private void V3_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
           e.Item.AppearanceItem.Normal.BackColor = Color.FromName(V3.GetRowCellValue(e.RowHandle,"Color").ToString());
        }
        private void GV_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // Product tiles are colored by name from productbcolor.
            e.Item.AppearanceItem.Normal.BackColor = Color.FromName(GV.GetRowCellValue(e.RowHandle, "productbcolor").ToString());
        }
        private void GV2_DoubleClick(object sender, EventArgs e)
        {
            if (GV2.FocusedRowHandle < 0 || Mode == 0)
                return;
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the new-product dialog modally; the product tiles are not reloaded afterwards.
        /// </summary>
        private void btnAddNewProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmNewProduct frm = new frmNewProduct();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the bills list as a separate, non-modal window.
        /// </summary>
        private void btnShowBills_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPurchasesBills frm = new frmPurchasesBills();
            frm.Show();
        }

        private void btnImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void cFocusBarcode_Click(object sender, EventArgs e)
        {
            this.cBarcode.Focus();
        }

        /// <summary>
        /// Clearing the tiles prevents balances from the previous warehouse from staying on screen;
        /// picking a grouping reloads them.
        /// </summary>
        private void warehouse_id_EditValueChanged(object sender, EventArgs e)
        {
            GC.DataSource = null;
        }
        /// <summary>
        /// Fills the barcode suggestion list only when a source warehouse is selected and the text
        /// is not a whole number. For example, "123456" is left for the barcode lookup, while
        /// "milk" searches by name.
        /// </summary>
        private void fillBarcode()
        {
            if (this.warehouse_id.EditValue != null && !long.TryParse(this.cBarcode.Text, out _))
            {
                // With show_qty_sales_search on, each suggestion shows the product's balance in
                // the selected warehouse.
                if (bool.Parse(SYS.Sys_Setting.Rows[0]["show_qty_sales_search"].ToString()))
                    DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name,' (',FORMAT(BL.Balance,'##.###'),')')", ref cBarcode, true, int.Parse(this.warehouse_id.EditValue.ToString()), this.cBarcode.Text);
                else
                    DB.FillBarcodeList("P.products_id", "CONCAT(productunit,' ',product_name)", ref cBarcode, false, int.Parse(this.warehouse_id.EditValue.ToString()), this.cBarcode.Text);
            }
        }

        /// <summary>
        /// A non-empty value, such as one picked from the popup, sends Enter so cBarcode_KeyDown
        /// runs the same lookup as a typed barcode.
        /// </summary>
        private void cBarcode_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cBarcode.EditValue != "")
            {
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        private void DocNo_EditValueChanged(object sender, EventArgs e)
        {
            // A document number of "0" is replaced with the next number from GetDoc.
            if (DocNo.Text.Trim() == "0")
            {
                DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('RO')");
            }
        }
        /// <summary>
        /// Refreshes the suggestions as the user types. Code 8 is Backspace, and the length checked
        /// is the text before this key applies.
        /// </summary>
        private void cBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8)
            {
                if (this.cBarcode.Text.Length > 2)
                {
                    fillBarcode();
                }
                else
                {
                    // The text is saved and put back around clearing the DataSource so the typed
                    // characters remain.
                    string cBarcodeText = this.cBarcode.Text;
                    this.cBarcode.Properties.DataSource = null;
                    this.cBarcode.Text = cBarcodeText;
                }
            }
            else
            {
                if (this.cBarcode.Text.Length > 0)
                {
                    fillBarcode();
                }
                else
                {
                    this.cBarcode.Properties.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Reloads the destination warehouse list for the chosen branch: local warehouses for the
        /// current branch, or the warehouses in the other branch's database_name; a branch that
        /// isn't found leaves the list unchanged.
        /// </summary>
        private void to_branch_id_EditValueChanged(object sender, EventArgs e)
        {
            if (to_branch_id.EditValue == null)
            {
                to_warehouse_id.EditValue = null;
            }else if (int.Parse(to_branch_id.EditValue.ToString()) == DB.BranchID)
            {
                DB.FillSearch("ID", "warehouse_name", "tbl_warehouses", ref to_warehouse_id, "deleted=0");
            }
            else
            {
                DataTable dt = new DataTable();
                DB.FillDT(ref dt, "SELECT * FROM ZalteDor.dbo.tbl_branches WHERE ID=@ID", new List<SqlParameter>() { new SqlParameter("@ID", this.to_branch_id.EditValue) });
                if (dt.Rows.Count > 0)
                {
                    DB.FillSearch("ID", "warehouse_name", dt.Rows[0]["database_name"].ToString() + ".dbo.tbl_warehouses", ref to_warehouse_id, "deleted=0");
                }

            }
        }

        /// <summary>
        /// Hides the first popup column, which is the id column, so only the description shows.
        /// </summary>
        private void cBarcode_BeforePopup(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as DevExpress.XtraEditors.LookUpEdit).Properties.Columns[0].Visible = false;
            }
        }
    }
}
