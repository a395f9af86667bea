/*
 * Adds products to the sales cart and loads a saved invoice into the form. GV_ItemClick checks the
 * tapped product against stock and user settings, may open a larger unit through CheckSupUnit,
 * then either raises the quantity of a matching cart row or adds a new one. FillDetails loads the
 * invoice's rows into DT7 and its header from DT8 into the editors, keeps a copy in DT7old, sets
 * up the cart columns and ends with CalcTotal. LoadingInv is true while those fields are being
 * filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    public partial class frmSalesPOS : DevExpress.XtraEditors.XtraForm
    {
        #region Event
        private void GV_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            cBarcode.Focus();
            if (e.Item.RowHandle > -1)
            {
                decimal QTY = 1;
                var PrevQTY = false;
                // With prevent_sale_stock_out on, the tapped unit plus the quantity already in the
                // cart for the same product must fit in the stock balance.
                if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_sale_stock_out"].ToString()))
                {
                    // Starts at 1 for the unit being added. For example, a product already in the
                    // cart with quantity 3 gives 4.
                    double DataQTY = 1;
                    for (int i = 0; i < GV2.RowCount; i++)
                    {
                        if (GV.GetRowCellValue(e.Item.RowHandle, "products_id").ToString() == GV2.GetRowCellValue(i, "products_id").ToString())
                        {
                            DataQTY += double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());
                        }
                    }
                    if (double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) < DataQTY)
                    {
                        // DataQTY 1 means the product is not in the cart yet, so a positive
                        // balance below 1 is sold whole. For example, a balance of 0.5 sets QTY to
                        // 0.5.
                        if (double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) > 0 && DataQTY == 1)
                        {
                            QTY = decimal.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString());
                        }
                        else
                        {
                            // Otherwise the shortfall is covered by opening a larger unit. On
                            // success the tile's balance grows by the units gained, and PrevQTY
                            // marks that the cart row's balance must be refreshed.
                            var PackageQTY = CheckSupUnit(GV.GetRowCellValue(e.Item.RowHandle, "products_id").ToString());
                            if (PackageQTY > 0)
                            {
                                PrevQTY = true;
                                GV.SetRowCellValue(e.Item.RowHandle, GV.Columns["Balance"], double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) + PackageQTY);
                            }
                            else
                            {
                                SYS.ErrorMsgBox("There is no balance for this product", false);
                                return;
                            }
                        }
                    }
                }

                // Warns when the balance is above 0 and at most 5, but does not block the sale.
                if (bool.Parse(SYS.User_Setting.Rows[0]["warn_shortage_stock"].ToString()))
                {
                    if (double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) > 0 && double.Parse(GV.GetRowCellValue(e.Item.RowHandle, "Balance").ToString()) <= 5)
                    {
                        SYS.ShowNotification(SYS.Translate("Product: ") + GV.GetRowCellValue(e.Item.RowHandle, "product_name").ToString(), SYS.Translate(" almost out of stock"));
                    }
                }

                // With product_duplicate off, a cart row with the same product and the same gift
                // flag as the gift toggle gets QTY added instead of a new row. Gift and non-gift
                // lines of one product stay separate.
                if (!bool.Parse(SYS.User_Setting.Rows[0]["product_duplicate"].ToString()))
                {
                    for (int i = 0; i < GV2.RowCount; i++)
                    {
                        if (GV2.GetRowCellValue(i, "products_id").ToString() == GV.GetRowCellValue(GV.FocusedRowHandle, "products_id").ToString() &&
                            bool.Parse(GV2.GetRowCellValue(i, "gift").ToString()) == gift_icon.Checked)
                        {
                            if (PrevQTY)
                            {
                                GV2.SetRowCellValue(i, GV2.Columns["Balance"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "Balance").ToString()));
                            }
                            GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], decimal.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + QTY);
                            cBarcode.Focus();
                            return;
                        }
                    }
                }
                // With no row to merge into, a new cart row is added and committed at once.
                GV2.AddNewRow();
                GV2.UpdateCurrentRow();
                cBarcode.Focus();
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Finds the unit that feeds ProductID: DBO.CheckPackageSupUnit chooses it for a package,
        /// otherwise the product's productsup_id is used. If that unit has at least 1 in stock and
        /// the user agrees, OpenUnit converts it in the warehouse and productspack is returned as
        /// the quantity gained. Every other path returns 0, which the caller treats as no stock.
        /// </summary>
        private double CheckSupUnit(string ProductID)
        {
            DataTable DT = new DataTable();
            DB.FillDT(ref DT, "SELECT P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,P.productspack,DBO.GetItemBalance(P.products_id,@warehouse_id) Balance FROM tbl_products_trn P " +
                                                   " WHERE P.products_id = (SELECT IIF(PK.Package=1,(DBO.CheckPackageSupUnit(@products_id,@warehouse_id)),PK.productsup_id) FROM tbl_products_trn PK WHERE PK.products_id=@products_id)",
                                                   new List<SqlParameter> { new SqlParameter("@products_id", ProductID),
                                                                            new SqlParameter("@warehouse_id", warehouse_id.EditValue), }, false);
            if (DT.Rows.Count > 0)
            {
                if (double.Parse(DT.Rows[0]["Balance"].ToString()) >= 1)
                {
                    if (SYS.DesisionMsgBox(SYS.Translate("There is no balance for this unit do you want to open ") + DT.Rows[0]["product_name"].ToString(), true, false))
                    {
                        DB.ExNonQuery("EXEC OpenUnit @warehouse_id,@productsup_id,@products_id", new List<SqlParameter> { new SqlParameter("@warehouse_id", warehouse_id.EditValue),
                                                                                                                           new SqlParameter("@productsup_id", DT.Rows[0]["products_id"].ToString()),
                                                                                                                           new SqlParameter("@products_id",ProductID)}, false, true);
                        return double.Parse(DT.Rows[0]["productspack"].ToString());
                    }
                }
            }
            return 0;
        }
        private void FillDetails(string serial)
        {
            DT7 = new DataTable();
            // Rows with a non-empty package_id are excluded, so only top-level lines appear. Gift
            // lines get a translated Gift marker before the name, and Del and pn2 are empty
            // placeholder columns.
            DB.FillDT(ref DT7, "SELECT '' pn2,SD.ID,SD.gift,SD.products_id,CONCAT(IIF(SD.gift=1,'**" + SYS.Translate("Gift") + "** ',''),P.productunit,' ',P.product_name) product_name,SD.product_price,SD.product_quantity,SD.produc_disca,SD.pnote," +
                                                     "dbo.InvoiceRowTotal(SD.ID) TotalPrice,'' Del ,SD.expire_date,SD.tax,SD.tax_rate,SD.price_cost,SD.product_price1,SD.product_price2,SD.product_price3," +
                                                     "DBO.GetItemBalance(SD.products_id,SD.warehouse_id) Balance,IIF(P.Package=1,SD.products_id,'') package_id FROM tbl_inventory SD " +
                                                     " LEFT JOIN tbl_products_trn P ON P.products_id = SD.products_id WHERE serial = @serial AND SD.package_id='' ORDER BY SD.ID ",
                                                     new List<SqlParameter> { new SqlParameter("@serial", (object)serial ?? DBNull.Value) }, false);
            // DT7old keeps the rows as loaded, before any cart edit.
            DT7old = DT7.Copy();
            // Serial '-2' skips the header load, so the editors keep their current values.
            if (serial != "-2")
            {
                // LoadingInv stays true until the grid setup below finishes.
                LoadingInv = true;
                DT8 = new DataTable();
                // Expects at least one row for the serial; the header is read from the first row.
                DB.FillDT(ref DT8, "SELECT trx_date,DocNo,IdentityNo,account_id,warehouse_id,payment_type,total,net,discount,tax,paid_amount,remaining_amount,note,currency_id,exchange_rate FROM tbl_inventory WHERE serial = @serial ",
                                                     new List<SqlParameter> { new SqlParameter("@serial", (object)serial ?? DBNull.Value) }, false);
                customerid.EditValue = DT8.Rows[0]["account_id"];
                warehouse_id.EditValue = DT8.Rows[0]["warehouse_id"];
                // OfferImport turns the loaded invoice into a new one, with a fresh document
                // number, payment type 1 and the current time instead of the stored values.
                if (OfferImport)
                {
                    DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('SI')", null, true);
                    // With a numeric branch above zero, the document number becomes one past the
                    // highest numeric DocNo among serials starting with 'SI' + branch + two-digit
                    // year. For example, a highest value of 57 gives 58, and none gives 1. DocNo
                    // must convert to int for those rows.
                    if (int.TryParse(this.b2, out branchNo))
                    {
                        if (branchNo > 0)
                        {
                            // استخدام استعلام مُعامل لمنع حقن SQL
                            string query = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'SI'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                            DocNo.Text = DB.ExScalar(query,
                                new List<SqlParameter> { new SqlParameter("@branch", this.b2) }, true);
                        }
                    }
                    payment_type.EditValue = 1;
                    trx_date.EditValue = DateTime.Now;
                }
                else
                {
                    DocNo.Text = DT8.Rows[0]["DocNo"].ToString();
                    payment_type.EditValue = int.Parse(DT8.Rows[0]["payment_type"].ToString());
                    trx_date.EditValue = DT8.Rows[0]["trx_date"];
                }

                total.EditValue = DT8.Rows[0]["total"];
                discount.EditValue = DT8.Rows[0]["discount"];
                paid_amount.EditValue = DT8.Rows[0]["paid_amount"];
                remaining_amount.EditValue = DT8.Rows[0]["remaining_amount"];
                note.EditValue = DT8.Rows[0]["note"];
                currency_id.EditValue = DT8.Rows[0]["currency_id"];
                exchange_rate.EditValue = DT8.Rows[0]["exchange_rate"];
                net.EditValue = DT8.Rows[0]["net"];
                // Payment type 6 locks the payment selector for this invoice.
                if (int.Parse(payment_type.EditValue.ToString()) == 6)
                {
                    payment_type.ReadOnly = true;
                }
            }

            GC2.DataSource = DT7;
            GV2.Columns["gift"].Visible = false;
            GV2.Columns["package_id"].Visible = false;
            GV2.Columns["produc_disca"].Visible = false;
            GV2.Columns["pnote"].Visible = false;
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
            GV2.Columns["gift"].Caption = " ";
            GV2.Columns["products_id"].Caption = SYS.Translate("Product code");
            GV2.Columns["product_name"].Caption = SYS.Translate("Product");
            GV2.Columns["product_quantity"].Caption = SYS.Translate("Quantity");
            GV2.Columns["product_price"].Caption = SYS.Translate("Price");
            GV2.Columns["TotalPrice"].Caption = SYS.Translate("Total");
            GV2.Columns["produc_disca"].Caption = SYS.Translate("Discount");

            GV2.Columns["product_price"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GV2.Columns["product_quantity"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            GV2.Columns["TotalPrice"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;


            GV2.Columns["product_price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // currency_parts sets the decimal places; for example, 2 gives 'N2'.
            GV2.Columns["product_price"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();
            GV2.Columns["TotalPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            GV2.Columns["TotalPrice"].DisplayFormat.FormatString = "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString();

            GV2.Columns["product_name"].Summary.Clear();
            GV2.Columns["product_name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "product_name", "{0:##,###}");
            GV2.Columns["product_quantity"].Summary.Clear();
            GV2.Columns["product_quantity"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "product_quantity", "{0:##,###.###}");
            GV2.Columns["TotalPrice"].Summary.Clear();
            GV2.Columns["TotalPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "TotalPrice", "N" + SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());

            // Every column is locked first, then quantity, price and gift are reopened. Price is
            // locked again when prevent_edit_sale_price is set.
            for (int i = 0; i < GV2.Columns.Count; i++)
            {
                GV2.Columns[i].OptionsColumn.ReadOnly = true;
                GV2.Columns[i].OptionsColumn.AllowEdit = false;
            }
            GV2.Columns["product_quantity"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_quantity"].OptionsColumn.AllowEdit = true;

            GV2.Columns["product_price"].OptionsColumn.ReadOnly = false;
            GV2.Columns["product_price"].OptionsColumn.AllowEdit = true;
            if (bool.Parse(SYS.User_Setting.Rows[0]["prevent_edit_sale_price"].ToString()))
            {
                GV2.Columns["product_price"].OptionsColumn.ReadOnly = true;
                GV2.Columns["product_price"].OptionsColumn.AllowEdit = false;
            }

            GV2.Columns["gift"].OptionsColumn.ReadOnly = false;
            GV2.Columns["gift"].OptionsColumn.AllowEdit = true;
            // Gift stays editable but cannot receive focus.
            GV2.Columns["gift"].OptionsColumn.AllowFocus = false;

            GV2.Columns["product_name"].Width = 210;
            GV2.Columns["product_quantity"].Width = 70;
            GV2.Columns["product_price"].Width = 75;
            GV2.Columns["TotalPrice"].Width = 75;
            GV2.Columns["Del"].Width = 35;
            GV2.Columns["pn2"].Width = 35;
            LoadingInv = false;
            // Totals are recalculated from the loaded rows after LoadingInv is cleared.
            CalcTotal();
        }

        #endregion
    }
}
