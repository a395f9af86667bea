/*
 * Searches stock of one product across branches. Typing text that is not a number loads matching
 * product names into the lookup. Picking one sends Enter, and Enter with at least two characters
 * runs FillGV, which lists that product's warehouse balances in the current database and in each
 * other branch database the user may view. It then empties the box for the next search. Numeric
 * text skips the name lookup and is searched directly on Enter.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmAdvancedSearch : DevExpress.XtraEditors.XtraForm
    {
        public string Serial = "0000000000";
        public string state;
        public bool deleted;
        public string amount;
        public string Descreption;
        public frmAdvancedSearch()
        {
            InitializeComponent();
            cBarcode.Properties.NullValuePrompt = SYS.Translate(cBarcode.Properties.NullValuePrompt);
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
        }
        private void frmAdvancedSearch_Load(object sender, EventArgs e)
        {

        }
        private void FillGV( string parm)
        {
            // Unbinds the grid so the previous result is not left showing while the new query is
            // built.
            GC.DataSource = null;
            DataTable BranchsDT = new DataTable();
            // The current branch is excluded because the first SELECT already covers it.
            DB.FillDT(ref BranchsDT, "SELECT * FROM ZalteDor.dbo.tbl_branches B WHERE EXISTS (SELECT * FROM ZalteDor.dbo.BranchPrivileges BP WHERE BP.branch_id=B.ID AND BP.CanView=1 AND BP.UserID=" + SYS.UserID + ") AND B.ID!=" + DB.BranchID, null, false);
            List<SqlParameter> Parms = new List<SqlParameter>() { new SqlParameter("@barcode", parm) ,
                   new SqlParameter("@parm","%"+parm+"%"), new SqlParameter("@branch", DB.Branch_Name + "") };
            string Query = "SELECT * FROM (" +
                "SELECT DISTINCT NV.products_id,P.product_name,@branch branch,WR.warehouse_name,BL.Balance FROM tbl_inventory NV " +
                " LEFT JOIN tbl_products_trn P ON P.products_id = NV.products_id" +
                " LEFT JOIN tbl_warehouses WR ON WR.ID = NV.warehouse_id" +
                " LEFT JOIN DBO.GetItemBalanceWarehouse(0) BL ON BL.warehouse_id=NV.warehouse_id AND BL.products_id=NV.products_id " +
                " WHERE P.deleted=0 AND P.Package=0 AND (NV.products_id = @barcode) " +
                " AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID + " AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id) ";
            for (int i = 0; i < BranchsDT.Rows.Count; i++)
            {
                Parms.Add(new SqlParameter("@branch" + i, BranchsDT.Rows[i]["branch_name"].ToString()));
                Query += "UNION ALL SELECT DISTINCT NV.products_id,P.product_name,@branch" + i + " branch,WR.warehouse_name,BL.Balance FROM " + BranchsDT.Rows[i]["database_name"].ToString() + ".DBO.tbl_inventory NV " +
               " LEFT JOIN " + BranchsDT.Rows[i]["database_name"].ToString() + ".DBO.tbl_products_trn P ON P.products_id = NV.products_id" +
               " LEFT JOIN " + BranchsDT.Rows[i]["database_name"].ToString() + ".DBO.tbl_warehouses WR ON WR.ID = NV.warehouse_id" +
               " LEFT JOIN " + BranchsDT.Rows[i]["database_name"].ToString() + ".DBO.GetItemBalanceWarehouse(0) BL ON BL.warehouse_id=NV.warehouse_id AND BL.products_id=NV.products_id " +
               " WHERE P.deleted=0 AND P.Package=0 AND (NV.products_id = @barcode) " +
               " AND EXISTS (SELECT * FROM " + BranchsDT.Rows[i]["database_name"].ToString() + ".DBO.WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID + " AND WP.CanView=1 AND WP.warehouse_id=NV.warehouse_id)";
            }
            // The outer wrapper lets a single ORDER BY sort rows from all branches together by
            // product name.
            Query += ") G ORDER BY product_name";
            if (Query.Length>3)
            {
                DataTable dt = new DataTable();
                DB.FillDT(ref dt, Query, Parms, false);
                GC.DataSource = dt;
                // These column names come from the SELECT aliases above, so renaming an alias
                // means changing these lookups too.
                GV.Columns["warehouse_name"].Caption = SYS.Translate("Warehouse");
                GV.Columns["products_id"].Caption = SYS.Translate("Barcode");
                GV.Columns["product_name"].Caption = SYS.Translate("Product");
                GV.Columns["Balance"].Caption = SYS.Translate("Quantity");
                GV.Columns["branch"].Caption = SYS.Translate("Branch");
            }
        }
        /// <summary>
        /// Only text that is not a whole number is looked up by name, with a contains match.
        /// Numeric barcodes leave the list untouched. Errors while loading are swallowed, so the
        /// box keeps working without suggestions.
        /// </summary>
        private void fillBarcode()
        {
            long result;
            if (!long.TryParse(cBarcode.Text, out result))
            {
                try
                {
                    DataTable dt = new DataTable();
                    DB.FillDT(ref dt, "SELECT DISTINCT products_id ID,product_name Name FROM tbl_products_trn P WHERE P.deleted=0 AND P.product_name LIKE @product_name  ", new List<SqlParameter>
                            {
                                new SqlParameter("@product_name", "%" + cBarcode.Text + "%")
                            }, false);
                    // The typed text is saved before rebinding and written back after, so the
                    // editor keeps what the user typed.
                    string parm = cBarcode.Text;
                    cBarcode.Properties.DataSource = dt;
                    cBarcode.Properties.ValueMember = "ID";
                    // Both members are ID, so choosing a row puts the product id into the box,
                    // which FillGV then matches exactly.
                    cBarcode.Properties.DisplayMember = "ID";
                    cBarcode.Properties.ShowHeader = false;
                    cBarcode.Text = parm;
                }
                catch { }
            }
        }

        private void cBarcode_KeyDown(object sender, KeyEventArgs e)
        {

            // Single-character input is ignored. After the search, the value ends on the empty
            // string that cBarcode_EditValueChanged treats as no selection.
            if (e.KeyCode == Keys.Return && cBarcode.Text.Length > 1)
            {
                FillGV(cBarcode.Text);
                cBarcode.EditValue = null;
                cBarcode.Text = "";
                cBarcode.EditValue = "";
            }
            else
            {
            }
        }

        private async Task<int> InizBarcode()
        {
            // Builds the lookup's columns from its current data source once the form is on screen.
            cBarcode.Properties.PopulateColumns();

            return 0;
        }
        private async void frmAdvancedSearch_Shown(object sender, EventArgs e)
        {
            await InizBarcode();
        }

        private void cBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is Backspace. Text is read before the key is applied, so with Backspace the
            // list is rebuilt only when more than two characters were there. Shorter text drops
            // the list but keeps the text.
            if (e.KeyChar == 8 )
            {
                if (cBarcode.Text.Length > 2)
                {
                    fillBarcode();
                }
                else
                {
                    string parm = cBarcode.Text;
                    cBarcode.Properties.DataSource = null;
                    cBarcode.Text = parm;
                }
            }
            else
            {
                // For other keys an empty box means the first character is being typed, so the
                // list is cleared instead of queried.
                if (cBarcode.Text.Length > 0)
                {
                    fillBarcode();
                }
                else
                {
                    cBarcode.Properties.DataSource = null;
                }
            }
        }

        private void cBarcode_EditValueChanged(object sender, EventArgs e)
        {
            // Any chosen value other than the empty string simulates Enter, so cBarcode_KeyDown
            // runs the search for it.
            if (cBarcode.EditValue != "")
            {
                SendKeys.Send("{ENTER}");
            }
        }

        private void cBarcode_BeforePopup(object sender, EventArgs e)
        {
            // With fillBarcode's table the first column is ID, so hiding it leaves only product
            // names in the popup.
            if (cBarcode.Properties.Columns.Count > 0)
            {
                cBarcode.Properties.Columns[0].Visible = false;
            }
        }
    }
}
