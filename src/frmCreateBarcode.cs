/*
 * Binds the caller's DataTable to a grid where only the Count column is editable, so edits change
 * that table itself. Print turns each row into that many single-count rows and prints them with
 * the report bytes in Layout. Layout is protected, so a derived form can swap in another layout
 * before Print is clicked.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace EvsaNex
{
    // Barcode labels for the products of a bill (PrintBill), as many of each as the Count column says.
    public partial class frmCreateBarcode : DevExpress.XtraEditors.XtraForm
    {
        protected byte[] Layout = Properties.Resources.Barcode;
        DataTable Products;
        public frmCreateBarcode(DataTable _Products)
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
            Products = _Products;
        }

        private void frmCreateBarcode_Load(object sender, EventArgs e)
        {
            GC.DataSource = Products;
            GV.Columns["products_id"].Caption = SYS.Translate("Barcode");
            GV.Columns["product_name"].Caption = SYS.Translate("Product name");
            GV.Columns["product_price"].Caption = SYS.Translate("Price");
            GV.Columns["product_quantity"].Caption = SYS.Translate("Count");
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in GV.Columns)
            {
                column.OptionsColumn.AllowEdit = column.FieldName == "product_quantity";
            }
            GV.BestFitColumns(true);
        }

        private void cPrint_Click(object sender, EventArgs e)
        {
            // Commits a Count still open in the editor, so the loop below reads the typed value.
            GV.PostEditor();
            GV.UpdateCurrentRow();
            // Clone copies the columns but no rows. Rows.Add fills them by position, with the
            // first four columns taking barcode, name, price and 1.
            DataTable Labels = Products.Clone();
            for (int i = 0; i < GV.RowCount; i++)
            {
                // A count that doesn't parse becomes 0. A fraction rounds up: 2.5 runs n = 0, 1, 2
                // and gives three labels.
                decimal.TryParse(GV.GetRowCellValue(i, "product_quantity").ToString(), out decimal count);
                for (int n = 0; n < count; n++)
                {
                    Labels.Rows.Add(GV.GetRowCellValue(i, "products_id"), GV.GetRowCellValue(i, "product_name"), GV.GetRowCellValue(i, "product_price"), 1);
                }
            }
            if (Labels.Rows.Count == 0)
            {
                SYS.ErrorMsgBox("Please enter quantity");
                return;
            }
            // Uses the model from the first settings row, or "1" when there are no settings rows.
            SYS.PrintView(Labels, new MemoryStream(Layout), DateTime.Now, DateTime.Now,
                SYS.Sys_Setting.Rows.Count > 0 ? SYS.Sys_Setting.Rows[0]["barcode_printer_model"].ToString() : "1", "", "", "", "", "", "", "Barcode");
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
