/*
 * Edits one user's settings row and their warehouse and branch visibility, all keyed by the user
 * ID given to the constructor. On load, LoadItemData reads the Users row into DT7, copies its
 * columns into the toggles and editors, and fills one grid of warehouses and one of branches. The
 * save handler runs a single transaction: it deletes the user's privilege rows, updates the Users
 * row, logs each old and new value through TrxLog, then inserts privileges again from the grid
 * rows. The old logged values come from DT7, so saving depends on load having found the row.
 * Clicking the default-warehouse column keeps just one row marked as default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmUserSettings : DevExpress.XtraEditors.XtraForm
    {
        short Mode = 1;
        int UserID=0;
        DataTable DT7 = new DataTable();
        /// <summary>
        /// The ID is stored before InitializeComponent. Captions are then translated and, for
        /// right-to-left languages, the layout is mirrored.
        /// </summary>
        public frmUserSettings(int _UserID)
        {
            UserID = _UserID;
            InitializeComponent();
            Text = SYS.Translate(Text);
            if (SYS.RTL == true)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            // Tab page captions are not covered by the group translation calls below, so each one
            // is translated here.
            foreach (DevExpress.XtraTab.XtraTabPage tab in MainTab.TabPages)
            {
                tab.Text = SYS.Translate(tab.Text);
            }
            SYS.TranslateGroupControls(gSave);
            SYS.TranslateGroupControls(gGeneral);
            SYS.TranslateGroupControls(gSales);
            SYS.TranslateGroupControls(gWarehouse);
            SYS.TranslateGroupControls(gBranches);
        }
        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the whole form once when it loads; the grids are not refreshed anywhere else.
        /// </summary>
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            LoadItemData();
        }

        void LoadItemData()
        {
            // A new table on each call, so rows from an earlier load cannot remain in DT7.
            DT7 = new DataTable();
            DB.FillDT(ref DT7, "SELECT * FROM Users WHERE ID=@UserID ", new List<SqlParameter>() { new SqlParameter("@UserID", UserID) });
            // If the user row is missing, the toggles keep their designer values and both grids
            // stay empty.
            if (DT7.Rows.Count > 0)
            {
                // Each value goes through ToString and then bool.Parse. A bit column gives "True"
                // or "False", but a NULL gives an empty string, and bool.Parse throws
                // FormatException on that.
                display_amount_paid.IsOn = bool.Parse(DT7.Rows[0]["display_amount_paid"].ToString());
                add_balance_from_POS.IsOn = bool.Parse(DT7.Rows[0]["add_balance_from_POS"].ToString());

                show_imgs_POS.IsOn = bool.Parse(DT7.Rows[0]["show_imgs_POS"].ToString());
                // The size columns are parsed as integers the same way, so a NULL or non-numeric
                // value throws here too.
                img_size_POS.EditValue = int.Parse(DT7.Rows[0]["img_size_POS"].ToString());
                product_font_size_POS.EditValue = int.Parse(DT7.Rows[0]["product_font_size_POS"].ToString());
                show_help_messages.IsOn = bool.Parse(DT7.Rows[0]["show_help_messages"].ToString());
                close_sounds.IsOn = bool.Parse(DT7.Rows[0]["close_sounds"].ToString());
                               
                warn_shortage_stock.IsOn = bool.Parse(DT7.Rows[0]["warn_shortage_stock"].ToString());
                prevent_sale_stock_out.IsOn = bool.Parse(DT7.Rows[0]["prevent_sale_stock_out"].ToString());
                product_duplicate.IsOn = bool.Parse(DT7.Rows[0]["product_duplicate"].ToString());
                allow_forward_sales.IsOn =bool.Parse(DT7.Rows[0]["allow_forward_sales"].ToString());
                prevent_quotations.IsOn = bool.Parse(DT7.Rows[0]["prevent_quotations"].ToString());
                prevent_edit_sale_price.IsOn = bool.Parse(DT7.Rows[0]["prevent_edit_sale_price"].ToString());
                show_cost_on_sale.IsOn = bool.Parse(DT7.Rows[0]["show_cost_on_sale"].ToString());
                prevent_sales_below_cost.IsOn = bool.Parse(DT7.Rows[0]["prevent_sales_below_cost"].ToString());
                allow_edit_sales_date.IsOn = bool.Parse(DT7.Rows[0]["allow_edit_sales_date"].ToString());
                allow_edit_invoiceno.IsOn = bool.Parse(DT7.Rows[0]["allow_edit_invoiceno"].ToString());
                show_instock_only.IsOn = bool.Parse(DT7.Rows[0]["show_instock_only"].ToString());
                allow_quick_sales.IsOn = bool.Parse(DT7.Rows[0]["allow_quick_sales"].ToString());
                allow_gift.IsOn = bool.Parse(DT7.Rows[0]["allow_gift"].ToString());

                GV2.ViewCaption = SYS.Translate(GV2.ViewCaption);
                DataTable _DT2 = new DataTable();
                // Returns every non-deleted warehouse. CanView and default_warehouse come from the
                // user's privilege row for it, or 0 when there is none. TOP 1 picks a single row
                // if duplicates exist.
                DB.FillDT(ref _DT2, "SELECT ID, warehouse_name, ISNULL((SELECT TOP 1 CanView FROM WarehousePrivileges WP WHERE WP.warehouse_id=W.ID AND WP.UserID=@UserID),CONVERT(BIT,0)) CanView " +
                    ",ISNULL((SELECT TOP 1 default_warehouse FROM WarehousePrivileges WP WHERE WP.warehouse_id=W.ID AND WP.UserID=@UserID),CONVERT(BIT,0)) default_warehouse " +
                    "FROM tbl_warehouses W WHERE deleted=0 ", new List<SqlParameter>() { new SqlParameter("@UserID", UserID) });
                GC2.DataSource = _DT2;
                // ID is hidden from the user but kept as a grid column, because the save loop
                // reads it as warehouse_id.
                GV2.Columns["ID"].Visible = false;
                GV2.Columns["warehouse_name"].Caption = SYS.Translate("Warehouse");
                GV2.Columns["CanView"].Caption = SYS.Translate("Can View"); 
                GV2.Columns["default_warehouse"].Caption = SYS.Translate("Default Warehouse");
                GV2.BestFitColumns();

                GV3.ViewCaption = SYS.Translate(GV3.ViewCaption);
                DataTable _DT3 = new DataTable();
                // Lists non-deleted branches except the one in DB.BranchID. The subquery only
                // matches rows where CanView=1, so the column is 1 when such a row exists and 0
                // otherwise.
                DB.FillDT(ref _DT3, "SELECT ID, branch_name, ISNULL((SELECT TOP 1 CanView FROM ZalteDor.dbo.BranchPrivileges BP WHERE BP.branch_id=B.ID AND BP.CanView=1 AND BP.UserID=@UserID),CONVERT(BIT,0)) CanView " +
                    "FROM ZalteDor.[dbo].tbl_branches B WHERE deleted=0 AND ID!=@BranchID", new List<SqlParameter>() { new SqlParameter("@UserID", UserID), new SqlParameter("@BranchID", DB.BranchID) });
                GC3.DataSource = _DT3;
                // Hidden like the warehouse ID, but read back on save as branch_id.
                GV3.Columns["ID"].Visible = false;
                GV3.Columns["branch_name"].Caption = SYS.Translate("Branch");
                GV3.Columns["CanView"].Caption = SYS.Translate("Can View"); 
                GV3.BestFitColumns();


            }
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
          
        }

        /// <summary>
        /// The order matters here: the delete runs first, then the default-warehouse rows are
        /// forced visible, then the inserts run. Everything between BeginTransaction and
        /// EndTransaction commits or fails together.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            DB.BeginTransaction();
            // The batch first deletes the user's warehouse and branch privileges, so the inserts
            // below start from nothing and cannot double up. It then updates the settings and
            // calls TrxLog once per field with the old value, the new value, the acting user name
            // and the column name. The integer @UserID is converted into the varchar(25)
            // @systemlogno. Old values are passed as strings from DT7, while new values are passed
            // as the editors' bool or int values.
            DB.ExNonQuery(
                "DELETE FROM WarehousePrivileges WHERE UserID=@UserID; DELETE FROM ZalteDor.dbo.BranchPrivileges WHERE UserID=@UserID; UPDATE Users SET " +
                "display_amount_paid=@display_amount_paid, add_balance_from_POS=@add_balance_from_POS, " +
                "show_imgs_POS=@show_imgs_POS, img_size_POS=@img_size_POS , product_font_size_POS=@product_font_size_POS, show_help_messages=@show_help_messages, close_sounds=@close_sounds, " +
                "warn_shortage_stock=@warn_shortage_stock , prevent_sale_stock_out=@prevent_sale_stock_out, product_duplicate=@product_duplicate, allow_forward_sales=@allow_forward_sales, " +
                "prevent_quotations=@prevent_quotations , prevent_edit_sale_price=@prevent_edit_sale_price, show_cost_on_sale=@show_cost_on_sale, prevent_sales_below_cost=@prevent_sales_below_cost, " +
                "allow_edit_sales_date=@allow_edit_sales_date , allow_edit_invoiceno=@allow_edit_invoiceno, show_instock_only=@show_instock_only, allow_quick_sales=@allow_quick_sales, allow_gift=@allow_gift " +
                "WHERE ID=@UserID; " +
                //-----LOG
                " DECLARE @systemlogno varchar(25) = @UserID ; " +
                " DECLARE @systemlogtype varchar(50) = 'edit user setting'; " +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_display_amount_paid, @display_amount_paid,@User, 'display_amount_paid';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_add_balance_from_POS, @add_balance_from_POS,@User, 'add_balance_from_POS';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_show_imgs_POS, @show_imgs_POS,@User, 'show_imgs_POS';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_img_size_POS, @img_size_POS,@User, 'img_size_POS';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_product_font_size_POS, @product_font_size_POS,@User, 'product_font_size_POS';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_show_help_messages, @show_help_messages,@User, 'show_help_messages';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_close_sounds, @close_sounds,@User, 'close_sounds';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_warn_shortage_stock, @warn_shortage_stock,@User, 'warn_shortage_stock';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_prevent_sale_stock_out, @prevent_sale_stock_out,@User, 'prevent_sale_stock_out';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_product_duplicate, @product_duplicate,@User, 'product_duplicate';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_allow_forward_sales, @allow_forward_sales,@User, 'allow_forward_sales';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_prevent_quotations, @prevent_quotations,@User, 'prevent_quotations';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_prevent_edit_sale_price, @prevent_edit_sale_price,@User, 'prevent_edit_sale_price';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_show_cost_on_sale, @show_cost_on_sale,@User, 'show_cost_on_sale';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_prevent_sales_below_cost, @prevent_sales_below_cost,@User, 'prevent_sales_below_cost';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_allow_edit_sales_date, @allow_edit_sales_date,@User, 'allow_edit_sales_date';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_allow_edit_invoiceno, @allow_edit_invoiceno,@User, 'allow_edit_invoiceno';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_show_instock_only, @show_instock_only,@User, 'show_instock_only';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_allow_quick_sales, @allow_quick_sales,@User, 'allow_quick_sales';" +
                " EXEC TrxLog @systemlogno, @systemlogtype, @old_allow_gift, @allow_gift,@User, 'allow_gift';"
                ,
                new List<SqlParameter>()
                {
                    new SqlParameter("@display_amount_paid", display_amount_paid.IsOn),
                    new SqlParameter("@add_balance_from_POS", add_balance_from_POS.IsOn),
                    new SqlParameter("@show_imgs_POS", show_imgs_POS.IsOn),
                    new SqlParameter("@img_size_POS", img_size_POS.EditValue),
                    new SqlParameter("@product_font_size_POS", product_font_size_POS.EditValue),
                    new SqlParameter("@show_help_messages", show_help_messages.IsOn),
                    new SqlParameter("@close_sounds", close_sounds.IsOn),
                    new SqlParameter("@warn_shortage_stock", warn_shortage_stock.IsOn),
                    new SqlParameter("@prevent_sale_stock_out", prevent_sale_stock_out.IsOn),
                    new SqlParameter("@product_duplicate", product_duplicate.IsOn),
                    new SqlParameter("@allow_forward_sales", allow_forward_sales.IsOn),
                    new SqlParameter("@prevent_quotations", prevent_quotations.IsOn),
                    new SqlParameter("@prevent_edit_sale_price", prevent_edit_sale_price.IsOn),
                    new SqlParameter("@show_cost_on_sale", show_cost_on_sale.IsOn),
                    new SqlParameter("@prevent_sales_below_cost", prevent_sales_below_cost.IsOn),
                    new SqlParameter("@allow_edit_sales_date", allow_edit_sales_date.IsOn),
                    new SqlParameter("@allow_edit_invoiceno", allow_edit_invoiceno.IsOn),
                    new SqlParameter("@show_instock_only", show_instock_only.IsOn),
                    new SqlParameter("@allow_quick_sales", allow_quick_sales.IsOn),
                     new SqlParameter("@allow_gift", allow_gift.IsOn),
                    new SqlParameter("@UserID", UserID),
                    new SqlParameter("@old_display_amount_paid", DT7.Rows[0]["display_amount_paid"].ToString()),
                    new SqlParameter("@old_add_balance_from_POS", DT7.Rows[0]["add_balance_from_POS"].ToString()),
                    new SqlParameter("@old_show_imgs_POS", DT7.Rows[0]["show_imgs_POS"].ToString()),
                    new SqlParameter("@old_img_size_POS", DT7.Rows[0]["img_size_POS"].ToString()),
                    new SqlParameter("@old_product_font_size_POS", DT7.Rows[0]["product_font_size_POS"].ToString()),
                    new SqlParameter("@old_show_help_messages", DT7.Rows[0]["show_help_messages"].ToString()),
                    new SqlParameter("@old_close_sounds", DT7.Rows[0]["close_sounds"].ToString()),
                    new SqlParameter("@old_warn_shortage_stock", DT7.Rows[0]["warn_shortage_stock"].ToString()),
                    new SqlParameter("@old_prevent_sale_stock_out", DT7.Rows[0]["prevent_sale_stock_out"].ToString()),
                    new SqlParameter("@old_product_duplicate", DT7.Rows[0]["product_duplicate"].ToString()),
                    new SqlParameter("@old_allow_forward_sales", DT7.Rows[0]["allow_forward_sales"].ToString()),
                    new SqlParameter("@old_prevent_quotations", DT7.Rows[0]["prevent_quotations"].ToString()),
                    new SqlParameter("@old_prevent_edit_sale_price", DT7.Rows[0]["prevent_edit_sale_price"].ToString()),
                    new SqlParameter("@old_show_cost_on_sale", DT7.Rows[0]["show_cost_on_sale"].ToString()),
                    new SqlParameter("@old_prevent_sales_below_cost", DT7.Rows[0]["prevent_sales_below_cost"].ToString()),
                    new SqlParameter("@old_allow_edit_sales_date", DT7.Rows[0]["allow_edit_sales_date"].ToString()),
                    new SqlParameter("@old_allow_edit_invoiceno", DT7.Rows[0]["allow_edit_invoiceno"].ToString()),
                    new SqlParameter("@old_show_instock_only", DT7.Rows[0]["show_instock_only"].ToString()),
                    new SqlParameter("@old_allow_quick_sales", DT7.Rows[0]["allow_quick_sales"].ToString()),
                     new SqlParameter("@old_allow_gift", DT7.Rows[0]["allow_gift"].ToString()),
                    new SqlParameter("@User", SYS.UserName),
            });
            // Any row marked as default is set to visible before insert. For example, a row with
            // default_warehouse true and CanView false is saved as CanView 1, default 1.
            for (int r = 0; r < GV2.RowCount; r++)
            {
                // The cell value is parsed through ToString. The grid's bit values come back as
                // "True" or "False".
                if (bool.Parse(GV2.GetRowCellValue(r, "default_warehouse").ToString())==true)
                {
                    GV2.SetRowCellValue(r, "CanView", true);
                }

            }
            // Inserts one row per warehouse grid row, including rows where both flags are false,
            // so the user ends with a privilege row for every listed warehouse.
            for (int r = 0; r < GV2.RowCount; r++)
            {
                DB.ExNonQuery("INSERT INTO WarehousePrivileges (warehouse_id, CanView, default_warehouse, UserID) VALUES (@ID,@CanView,@default_warehouse,@UserID) ",
                    new List<SqlParameter>() {
                    new SqlParameter("@ID",GV2.GetRowCellValue(r,"ID")),
                    new SqlParameter("@CanView",GV2.GetRowCellValue(r,"CanView")),
                    new SqlParameter("@default_warehouse",GV2.GetRowCellValue(r,"default_warehouse")),
                    new SqlParameter("@UserID",UserID)
                });
            }
            // The branch grid leaves out DB.BranchID. Because the batch above deletes all of the
            // user's branch rows, no row is written back for that branch.
            for (int r = 0; r < GV3.RowCount; r++)
            {
                DB.ExNonQuery("INSERT INTO ZalteDor.dbo.BranchPrivileges (branch_id, CanView, UserID) VALUES (@ID,@CanView,@UserID) ",
                    new List<SqlParameter>() {
                    new SqlParameter("@ID",GV3.GetRowCellValue(r,"ID")),
                    new SqlParameter("@CanView",GV3.GetRowCellValue(r,"CanView")),
                    new SqlParameter("@UserID",UserID)
                });
            }
            // If EndTransaction reports failure, the handler stops. The form stays open, no
            // success message is shown and the session settings are not reloaded.
            if (!DB.EndTransaction()) return;

            // When users edit their own settings, SYS.User_Setting is reloaded so the running
            // session uses the new values. The query also adds an RTL flag for the current
            // language code, or 0 when the code has no SysLanguage row; a null code is sent as an
            // empty string.
            if (UserID == SYS.UserID)
            {
                SYS.User_Setting = new DataTable();
                DB.FillDT(ref SYS.User_Setting, "SELECT US.*,ISNULL((SELECT RTL FROM SysLanguage WHERE Code=@Code ),CONVERT(BIT,0)) RTL FROM Users US WHERE deleted=0 AND ID=@ID ", new List<SqlParameter>() { new SqlParameter("@ID", SYS.UserID), new SqlParameter("@Code", SYS.SysLang ?? "") });
            }


            SYS.InfoMsgBox("Saved successfully");
            Close();
        }

        /// <summary>
        /// Makes default_warehouse behave like a single choice. A click on that column sets the
        /// clicked row to true and every other row to false. Clicking the current default leaves it
        /// true, so a click cannot clear the default.
        /// </summary>
        private void GV2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Negative handles are not data rows, such as group rows in DevExpress grids, and they
            // are ignored.
            if (e.RowHandle < 0) return;
            if (e.Column.FieldName == "default_warehouse")
            {
                // The loop index is passed to SetRowCellValue as a row handle. It is compared with
                // e.RowHandle to find the clicked row, which works while each data row's handle
                // matches its position.
                for (int r = 0; r < GV2.RowCount; r++)
                {
                    if (r == e.RowHandle)
                    {
                        GV2.SetRowCellValue(r, "default_warehouse", true);
                    }
                    else
                    {
                        GV2.SetRowCellValue(r, "default_warehouse", false);
                    }

                }

            }
        }
    }
}
