/*
 * Runs the line grid of a purchase-return point-of-sale form. A barcode lookup either adds a
 * product row to DT7 or adds one to the quantity of a line already in GV2. New GV2 rows copy their
 * defaults from the focused row of GV. Edits to quantity or price, and changes in row count, call
 * CalcTotal, which rewrites every line total and the net, quantity and amount-in-words displays.
 * LoadingInv suppresses that recalculation, and Mode decides whether edits recalculate and whether
 * the form closes after Save and printing.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace EvsaNex
{
    public partial class frmPurchaseReturnPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies product data from the row focused in GV and converts cost into the document
        /// currency; for example price_cost 150 with exchange_rate 3 gives product_price 50, and
        /// TotalPrice is also 50 because quantity starts at 1. exchange_rate must parse as a
        /// nonzero decimal, or the division throws.
        /// </summary>
        private void GV2_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["products_id"], GV.GetRowCellValue(GV.FocusedRowHandle, "products_id"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_name"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_name"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_quantity"], 1);
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax"], GV.GetRowCellValue(GV.FocusedRowHandle, "tax"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["tax_rate"], GV.GetRowCellValue(GV.FocusedRowHandle, "Ratio"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["price_cost"], GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], decimal.Parse(GV.GetRowCellValue(GV.FocusedRowHandle, "price_cost").ToString()) / decimal.Parse(exchange_rate.EditValue.ToString()));

            // The three sale prices and the stock balance come across unchanged, without
            // exchange-rate conversion.
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price1"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price2"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price2"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["product_price3"], GV.GetRowCellValue(GV.FocusedRowHandle, "product_price3"));
            GV2.SetRowCellValue(e.RowHandle, GV2.Columns["Balance"], GV.GetRowCellValue(GV.FocusedRowHandle, "Balance"));
        }
        private void GV2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
            // Negative handles, such as the new-item row, and Mode 0 are skipped, so no
            // recalculation happens in those cases.
            if (e.RowHandle < 0 || this.Mode == 0) return;
                if (e.Column.FieldName == "product_quantity" || e.Column.FieldName == "product_price")
                {
                    
                        // Gives the untaxed line total, for example 3 × 12.5 = 37.5; CalcTotal
                        // then overwrites TotalPrice again. Writing TotalPrice raises this event
                        // once more, but that column fails the field check, so there is no loop.
                        GV2.SetRowCellValue(e.RowHandle, GV2.Columns["TotalPrice"], double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_quantity").ToString()) * double.Parse(GV2.GetRowCellValue(e.RowHandle, "product_price").ToString()));
                    

                    CalcTotal();
                    // Commits the value still in the active editor and refreshes the footer
                    // summaries, so they match the recalculated cells.
                    this.GV2.PostEditor();
                    this.GV2.UpdateTotalSummary();
                }
            
        }

        /// <summary>
        /// Adding or deleting lines, including rows appended to DT7 by the barcode lookup,
        /// re-totals the document.
        /// </summary>
        private void GV2_RowCountChanged(object sender, EventArgs e)
        {
            CalcTotal();
        }
        /// <summary>
        /// Recomputes every line and the document totals from the grid. It does nothing while
        /// LoadingInv is set, and plays the scan sound unless the user setting close_sounds is
        /// true.
        /// </summary>
        void CalcTotal()
        {
            if (LoadingInv) return;
            if (!bool.Parse(SYS.User_Setting.Rows[0]["close_sounds"].ToString()))
            {
                using (System.Media.SoundPlayer sp = new System.Media.SoundPlayer(EvsaNex.Properties.Resources.barcodereader))
                {
                    sp.Play();
                }
            }
                     double totalamount = 0;
            double qty = 0;
            double discount = 0;
            for (int i = 0; i < GV2.RowCount; i++)
            {
                totalamount += double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) * double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());
                qty += double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString());

                // Renumbers the display column on each pass, so after a deletion the lines read
                // "1)", "2)" and so on in order again.
                GV2.SetRowCellValue(i, GV2.Columns["pn2"], (i + 1).ToString() + ")");
            }
            double Ratio = 1;
            // When prices already include tax, a line total is quantity × price. Otherwise tax is
            // added: quantity 2, price 10 and tax_rate 15 give 2 × 10 × 1.15 = 23. Ratio stays 1,
            // so it does not change the result.
            if (bool.Parse(SYS.Sys_Setting.Rows[0]["product_price_includes_tax"].ToString()))
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) * (double.Parse(GV2.GetRowCellValue(i, "product_price").ToString()) ));
                    discount += double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                }
              
                net.EditValue = Math.Round(discount, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));

            }
            else
            {
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    GV2.SetRowCellValue(i, GV2.Columns["TotalPrice"], (double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) * (Ratio * double.Parse(GV2.GetRowCellValue(i, "product_price").ToString())) * ((1 + double.Parse(GV2.GetRowCellValue(i, "tax_rate").ToString()) / 100))));
                    discount += double.Parse(GV2.GetRowCellValue(i, "TotalPrice").ToString());
                }

                net.EditValue = Math.Round(discount, int.Parse(SYS.Sys_Setting.Rows[0]["currency_parts"].ToString()));
            }

            net.EditValue = discount ;
            // Formats the amount with currency_parts decimals; a value of 2 gives "N2", which
            // shows 1234.5 as 1,234.50.
            cTotalAmount.Text = discount.ToString("N"+ SYS.Sys_Setting.Rows[0]["currency_parts"].ToString());
            cTotalQty.Text = qty.ToString("N1");
            // Spells the total in words for the currency selected in currency_id, which must hold
            // an integer id.
            lblMoney.Text = SYS.MoneyToWords(Convert.ToDecimal(discount), int.Parse(currency_id.EditValue.ToString()));
        }

        private void frmPurchaseReturnPOS_SizeChanged(object sender, EventArgs e)
        {
        }

        
        /// <summary>
        /// Enter starts a lookup only when no suggestion popup is open or nothing in it is
        /// selected, so choosing an entry from the list is not overridden by a raw lookup.
        /// </summary>
        private void cBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && cBarcode.Text.Length > 0)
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
        void BarcodeEnter()
        {
            // Text shorter than two characters is ignored, and the box is not cleared.
            if (cBarcode.Text.Length < 2) { return; }

            string sqlSTR;
            sqlSTR = "";
            // Limits matches to products stocked in a warehouse where the current user has CanView
            // rights.
            sqlSTR = "AND EXISTS (SELECT * FROM tbl_inventory NVW WHERE NVW.products_id=P.products_id AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=@UserID AND WP.CanView=1 AND WP.warehouse_id=NVW.warehouse_id)) ";



            DataTable DT = new DataTable();
            // Matches the text either as a products_id directly or through tbl_multi_barcode.
            // Prices are divided by the exchange rate, as in InitNewRow, and blocked products come
            // back with ID -1. The column order must match DT7, because only the first row is
            // added to it by position with ItemArray. Balance is read for the chosen warehouse, or
            // DBNull when none is set.
            DB.FillDT(ref DT, "DECLARE @mBarcode varchar(25)=(SELECT products_id FROM tbl_multi_barcode MB WHERE MB.barcode=@barcode );" +
                "SELECT '' pn2,IIF(P.blocked=1,-1,0) ID,P.products_id,CONCAT(P.productunit,' ',P.product_name) product_name,P.price_cost/@exchange_rate product_price,1 product_quantity,price_cost/@exchange_rate TotalPrice,'' Del ,NULL expire_date,ISNULL(P.tax,0) tax,ISNULL(T.Ratio,0) tax_rate,P.price_cost,P.product_price product_price1,P.product_price2,P.product_price3,dbo.GetItemBalance(P.products_id,@warehouse_id) Balance " +
                " FROM tbl_products_trn P LEFT JOIN tbl_tax T ON T.ID=P.tax WHERE P.deleted=0 AND P.Package=0 " + sqlSTR + " AND (P.products_id=@barcode OR P.products_id=@mBarcode) ",
                new List<SqlParameter>() { new SqlParameter("@barcode", cBarcode.Text.Trim()), new SqlParameter("@exchange_rate", exchange_rate.EditValue), new SqlParameter("@UserID", SYS.UserID), new SqlParameter("@warehouse_id", warehouse_id.EditValue ?? DBNull.Value) },false);

         



            if (DT.Rows.Count > 0)
            {
                
                // A blocked product stops the lookup with an error and clears the box before
                // returning.
                if (DT.Rows[0]["ID"].ToString() == "-1")
                {
                    SYS.ErrorMsgBox("This product is blocked", false);
                    cBarcode.EditValue = null;
                    cBarcode.Text = "";
                    cBarcode.EditValue = "";
                    return;
                }
               
                // If the product is already on a line, its quantity goes up by 1 instead of adding
                // a duplicate row; the cell change then recomputes the line through
                // CellValueChanged.
                for (int i = 0; i < GV2.RowCount; i++)
                {
                    if (GV2.GetRowCellValue(i, "products_id").ToString() == DT.Rows[0]["products_id"].ToString())
                    {

                        GV2.SetRowCellValue(i, GV2.Columns["product_quantity"], double.Parse(GV2.GetRowCellValue(i, "product_quantity").ToString()) + 1);
                        
                        
                        cBarcode.EditValue = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";
                 
                        return;
                    }
                }
                DT7.Rows.Add(DT.Rows[0].ItemArray);




                
            }
            else
            {
                long val;
                // Offers to create a product only when the unmatched text is fully numeric. The
                // new-product dialog opens with that code filled in, and after the dialog closes
                // an Enter key press is sent to the focused control.
                if (long.TryParse(cBarcode.Text, out val))
                {
                    if (SYS.DesisionMsgBox("This product does not exists. Do you want to add it?",false,true))
                    {
                        frmNewProduct frododo = new frmNewProduct();
                        frododo.NewItemID = cBarcode.Text;
                        frododo.ShowDialog();
                        SendKeys.SendWait("{ENTER}");
                        cBarcode.Properties.DataSource = null;
                        cBarcode.Text = "";
                        cBarcode.EditValue = "";
                    }
                }

            }
            // Every path that reaches the end resets the box and its suggestion source; the two
            // early returns clear the text themselves.
            cBarcode.Properties.DataSource = null;
            cBarcode.Text = "";
            cBarcode.EditValue = "";
        }
       
        /// <summary>
        /// Prepares the form for a new document: empties the lines, resets supplier, date and note,
        /// and assigns a document number.
        /// </summary>
        void Clear()
        {
            DT7.Clear();
          
          
            supplierid.EditValue = null;
          
            trx_date.EditValue = DateTime.Now;
               
            DocNo.Text = DB.ExScalar("SELECT DBO.GetDoc('PR')", null, true);
            // For a positive branch number in b2, the number is replaced by one more than the
            // highest DocNo whose serial begins with 'PR', the branch and two year digits. For
            // branch "07" the six-character prefix is "PR07" followed by those digits; if nothing
            // matches, the result is 1.
            if (int.TryParse(b2, out branchNo))
            {
                if (branchNo > 0)
                {
                    string sqlstr = @"
SELECT ISNULL(MAX(CONVERT(INT, DocNo)), 0) + 1
FROM tbl_inventory
WHERE SUBSTRING(serial, 1, 6) = 'PR'+@branch + RIGHT(YEAR(GETDATE()), 2);
";
                    DocNo.Text = DB.ExScalar(sqlstr, new System.Collections.Generic.List<SqlParameter> { new SqlParameter("@branch", b2) }, true);
                }
            }
            cBarcode.Focus();
  
            note.Text = "";
        }

        /// <summary>
        /// Only a successful Save continues. The bill prints for the just-saved serial, and
        /// NewSerial is then reset to "0000000000". Mode 2 closes the form; otherwise the form is
        /// cleared and set to Mode 1 for the next return.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            if (!Save()) return;
            g1.Visible = false;
            PrintBill frm = new PrintBill();
            frm.InvoiceSerial = NewSerial;
            NewSerial = "0000000000";
            frm.ShowDialog();
           
            if (Mode == 2)
            {
                this.Close();

            }
            Clear();
            Mode = 1;
           
        }
    }
}
