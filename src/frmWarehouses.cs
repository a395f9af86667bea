/*
 * Maintains the warehouse list of the current database, and copies one warehouse's products into a
 * warehouse in another branch's database. FillGV loads the non-deleted warehouses into the
 * read-only grid. Focus changes go through ShowData, which copies the focused ID and name into cId
 * and the name editor. Add and Edit enter the edit state through Enable and set Mode; Save checks
 * the input and writes according to Mode; Save or Back then go back to browsing through Disable
 * and FillGV. A cId caption of "-2" means no record is selected, and Edit and Delete do nothing in
 * that case. Clicking the grid's extra column opens a separate panel, where picking a branch loads
 * that branch's warehouses as copy targets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;



namespace EvsaNex
{
    public partial class frmWarehouses : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When a caller sets this to -1 before showing the form, Load starts straight in add mode.
        /// After a successful insert, Save puts the new warehouse ID here and closes the form.
        /// </summary>
        public int NewValue = 0;
        /// <summary>
        /// Save chooses between the duplicate-name filter and insert or update from this value. It
        /// must be set by cAdd or cEdit before cSave runs.
        /// </summary>
        short Mode = 0; //0=view ,1=add,2 edit
        public frmWarehouses()
        {
            InitializeComponent();
            // Translation and right-to-left setup run after InitializeComponent, because the
            // captions and controls they change only exist once the designer code has built them.
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;

            }
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateBarManager(barManager1);
            SYS.TranslateGroupControls(groupControl1);
        }
        #region Handles
        void frmWarehouses_Load(object sender, EventArgs e)
        {
            GV.ViewCaption = this.Text;
            // In picker mode the grid is not loaded here; performing the Add click opens the empty
            // entry panel at once.
            if (NewValue == -1)
            {
                cAdd.PerformClick();
            }
            else
            {


                FillGV();
            }
            // The target-branch lookup leaves out the branch whose ID equals DB.BranchID. It keeps
            // only branches that have a BranchPrivileges row with CanView=1 for SYS.UserID. It is
            // filled on every load, whichever mode the form opened in.
            DB.FillSearch("ID", "branch_name", "ZalteDor.dbo.tbl_branches B", ref to_branch_id, "(B.ID!="+ DB.BranchID.ToString()+" AND EXISTS (SELECT * FROM ZalteDor.dbo.BranchPrivileges BP WHERE BP.branch_id=B.ID AND BP.CanView=1 AND BP.UserID="+ SYS.UserID.ToString() + "))");
        }
        #endregion
        #region Methods
        /// <summary>
        /// Switches to editing: shows Save and Back, hides Add, Edit and Delete, and shows the name
        /// panel. The grid is disabled because a focus change would run ShowData and overwrite the
        /// name being typed.
        /// </summary>
        void Enable()
        {
            cSave.Visibility = BarItemVisibility.Always;
            cReturn.Visibility = BarItemVisibility.Always;
            g1.Visible = true;
            cAdd.Visibility = cEdit.Visibility = cDelete.Visibility = BarItemVisibility.Never;
            GC.Enabled = false;
            warehouse_name.ReadOnly = false;


        }
        /// <summary>
        /// Reverses Enable. The name editor becomes read-only, so it only reflects the focused row.
        /// </summary>
        void Disable()
        {
            cSave.Visibility = BarItemVisibility.Never;
            cReturn.Visibility = BarItemVisibility.Never;
            g1.Visible = false;
            cAdd.Visibility = cEdit.Visibility = cDelete.Visibility = BarItemVisibility.Always;
            GC.Enabled = true;
            warehouse_name.ReadOnly = true;

        }
        void Clear()
        {
            warehouse_name.Text = "";
            cCreateEmpId.Caption = "";
            cCreateDate.Caption = "";
            // "-2" is the no-record marker that cEdit_ItemClick and cDelete_ItemClick check before
            // acting.
            cId.Caption = "-2";
            cEditDate.Caption = "";
            cEditEmpId.Caption = "";

        }

        #endregion

        private void cAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Enable();
            // Clear runs after Enable so the panel opens empty, with cId at "-2", instead of
            // showing the focused row.
            Clear();


            Mode = 1;
        }

        private void cReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Disable();
            FillGV();
            Mode = 0;
        }

        private void cEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing needs a loaded row and the edit_privilege flag from the first row of
            // SYS.User_Setting. bool.Parse throws if that value is not "True" or "False".
            if (cId.Caption == "-2") return;
            if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
            {
                SYS.InfoMsgBox("Access Denied!");
                return;
            }
            Enable();
            Mode = 2;

        }

        private void cSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save())
                return;
            // The form stays in edit mode when Save returns false, so the user can correct the
            // name and try again.
            Disable();
            FillGV();
            Mode = 0;

        }

        private void cDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cId.Caption == "-2") return;
            // The warehouse with ID 1 is refused outright, before any privilege or admin check.
            if (cId.Caption == "1")
            {
                SYS.ErrorMsgBox("Cannot delete primary store");
                return;
            }
            if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
            {
                SYS.InfoMsgBox("Access Denied!");
                return;
            }

            // After the cancel privilege passes, a second admin dialog must grant access before
            // the delete confirmation is shown.
            frmAdminAccess f = new frmAdminAccess();
            f.ShowDialog();
            if (!f.HasAccess) return;

            if (SYS.DeleteMsgBox(SYS.Translate("Delete ") + warehouse_name.Text + "...؟"))
            {
                // Deleting sets deleted=1 instead of removing the row. FillGV and the
                // duplicate-name check both filter on deleted=0, so the warehouse disappears from
                // both, and the same name can be reused.
                string S = "UPDATE tbl_warehouses SET deleted=1 WHERE ID=@ID "+
                       "; DECLARE @systemlogno varchar(25) = @ID; "+
                       "DECLARE @systemlogtype varchar(50) = 'delete warehouse'; "+
                       "EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';";
                DB.ExNonQuery(S, new List<SqlParameter>
                {
                    new SqlParameter("@ID", long.Parse( cId.Caption)),
                    new SqlParameter("@User", SYS.UserName)
                }, false, true);
                FillGV();
            }
        }

        bool Save()
        {
            if (string.IsNullOrEmpty(warehouse_name.Text))
            {
                SYS.ErrorMsgBox("Please enter warehouse name");
                return false;
            }
 


            // In add mode the extra filter is always true, so any live warehouse with the same
            // name counts as a duplicate. In edit mode the edited row is excluded: renaming
            // warehouse 5 to "Main" fails only if some other non-deleted row is already named
            // "Main".
            string s = "1=1";
            if (Mode == 2)
            {
                s = "id!=@ID ";
            }

            if (int.Parse(DB.ExScalar("SELECT COUNT(*) FROM tbl_warehouses  WHERE deleted=0 AND " + s + " "
            + " AND (warehouse_name=@warehouse_name) ", new List<SqlParameter>
                    {
                         new SqlParameter("@warehouse_name", warehouse_name.Text.Trim()),
                         new SqlParameter("@ID", cId.Caption)
                    }, true)) > 0)
            {
                SYS.AlreadyExists();
                return false;
            }
            

            if (Mode == 1)
            {
                long ID = 0;

                // One batch inserts the warehouse and captures SCOPE_IDENTITY. It grants CanView
                // to every user except ID 1, writes the log entry, and ends by selecting the new
                // ID into the ref argument.
                DB.ExReader("DECLARE @ID BIGINT; INSERT INTO tbl_warehouses (warehouse_name,cUser) VALUES (@warehouse_name,@User); SELECT @ID=SCOPE_IDENTITY(); " +
                    "INSERT INTO WarehousePrivileges (warehouse_id,CanView,default_warehouse,UserID) SELECT @ID, 1, 0, ID FROM Users WHERE ID<>1 "+
                       "DECLARE @systemlogno varchar(25) = @warehouse_name; "+
                       "DECLARE @systemlogtype varchar(50) = 'add warehouse'; "+
                       "EXEC TrxLog @systemlogno, @systemlogtype, NULL, @warehouse_name,@User, 'warehouse_name'; SELECT  @ID;", new List<SqlParameter>
                
                 {
                    new SqlParameter("@warehouse_name", warehouse_name.Text),
                     new SqlParameter("@User", SYS.UserName),

                 }, ref ID, false);
                // ID stays 0 unless the new key came back. Only then is user 1 given its own
                // privilege row, which the batch above skipped.
                if (ID > 0)
                {
                    string U = "INSERT INTO WarehousePrivileges (warehouse_id, CanView, default_warehouse, UserID) "
                                + "VALUES (@ID,@CanView,@default_warehouse,@UserID) ";
                    DB.ExNonQuery(U, new List<SqlParameter>
                    {
                        new SqlParameter("@ID", ID),
                        new SqlParameter("@CanView", true),
                        new SqlParameter("@default_warehouse", false),
                        new SqlParameter("@UserID", 1)
                    }, false, true);
                }

                // In picker mode the form closes right after the insert and hands the new ID back
                // through NewValue.
                if (NewValue==-1)
                {
                    NewValue = Convert.ToInt32(ID);
                    Close();
                }

            }
            if (Mode == 2)
            {
                // The log entry records the old name, read from the focused grid row. The grid is
                // disabled during editing, so that row is still the one being edited.
                string S = "UPDATE tbl_warehouses SET warehouse_name=@warehouse_name, eUser=@User,eDate=GETDATE() WHERE ID=@ID " +
                    "; DECLARE @systemlogno varchar(25) = @ID; "+
                       "DECLARE @systemlogtype varchar(50) = 'edit warehouse'; "+
                       "EXEC TrxLog @systemlogno, @systemlogtype, @old_warehouse_name, @warehouse_name,@User, 'warehouse_name';";
                DB.ExNonQuery(S, new List<SqlParameter>{
                    new SqlParameter("@ID", long.Parse( cId.Caption)),
                  
                    new SqlParameter("@warehouse_name", warehouse_name.Text),
                    new SqlParameter("@old_warehouse_name",GV.GetFocusedRowCellValue("warehouse_name").ToString()),
                     new SqlParameter("@User", SYS.UserName),

                 }, false, true);
            }
            return true;
        }

        void FillGV()
        {
            DataTable DT = new System.Data.DataTable();
            // The empty "mov" column exists only to hold the per-row copy button set up below.
            DB.FillDT(ref DT,
         "SELECT B.ID,B.warehouse_name,'' mov FROM tbl_warehouses B  WHERE deleted=0", null);
            GC.DataSource = DT;
            GV.Columns["ID"].Visible = false;
            GV.Columns["warehouse_name"].Caption = SYS.Translate("Name");
            GV.Columns["mov"].Caption = " ";
          
            GV.BestFitColumns();
            // The button editor is assigned after BestFitColumns, so the column's width is fitted
            // to its empty caption.
            GV.Columns["mov"].ColumnEdit = SYS.GridButton("Copy products to another branch", Properties.Resources.icons8_one_page_up_24);

            ShowData();
            // Reloading always ends in browse state. That is why cReturn and cSave work even
            // though they call Disable themselves.
            Disable();
        }
        void ShowData()
        {

            // The bounds check skips group rows and the filter row, which have negative handles,
            // and an empty grid. In those cases the previous cId and name stay as they were.
            if (GV.FocusedRowHandle > -1 && GV.RowCount > 0 && GV.FocusedRowHandle < GV.RowCount)
            {

                cId.Caption = GV.GetFocusedRowCellValue("ID").ToString();
                warehouse_name.Text = GV.GetFocusedRowCellValue("warehouse_name").ToString();
           

            }
        }
        #region GridView
        private void GV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData();
        }




        /// <summary>
        /// After a reload or a find-panel filter changes the row count, this keeps cId and the name
        /// in step with the newly focused row.
        /// </summary>
        private void GV_RowCountChanged(object sender, EventArgs e)
        {
            ShowData();

        }

        private void GV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // A negative handle means a header or special row, not a data row.
            if (e.RowHandle < 0)
                return;
            if (e.Column.FieldName == "mov")
            {
                // Opens the copy panel for the focused warehouse. The grid and toolbar stay locked
                // until simpleButton1 or a completed copy restores them.
                groupControl1.Visible = true;
                GC.Enabled = false;
                bar1.Visible = false;
            }
        }
        #endregion
        #region Handles
        private void to_branch_id_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the branch also clears the target warehouse, so an old pick from another
            // branch cannot stay selected.
            if (to_branch_id.EditValue == null)
                to_warehouse_id.EditValue = null;
            else
            {
                DataTable DT = new DataTable();
                DB.FillDT(ref DT, "SELECT * FROM ZalteDor.dbo.tbl_branches WHERE ID=@ID", new List<SqlParameter>
                {
                    new SqlParameter("@ID", to_branch_id.EditValue)
                });
                if (DT.Rows.Count>0)
                {
                    // The warehouse list comes from the chosen branch's own database, whose name
                    // is read from that branch row's database_name column.
                    DB.FillSearch("ID", "warehouse_name", DT.Rows[0]["database_name"].ToString()+ ".dbo.tbl_warehouses", ref to_warehouse_id, "deleted=0");
                }
            }

        }

        #endregion

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(to_branch_id.Text))
            {
                SYS.ErrorMsgBox("Please enter branch name");
                return;
            }
            if (string.IsNullOrWhiteSpace(to_warehouse_id.Text))
            {
                SYS.ErrorMsgBox("Please enter warehouse name");
                return;
            }


            // The copy runs only after the user confirms the message naming the source and target
            // warehouses.
            if (SYS.DesisionMsgBox(SYS.Translate("Copy products from ") + GV.GetFocusedRowCellDisplayText("warehouse_name") + " " +
                                SYS.Translate( "to ") + " " + to_warehouse_id.Text))
            {
                // These default to the current databases. They are replaced below by the target
                // branch's database_name and files_database_name when the branch row is found.
                string DB_NAME = DB.Database + ".DBO.";
                string FDB_NAME = DB.FilesDatabase + ".DBO.";
                DataTable DT = new DataTable();
                DB.FillDT(ref DT, "SELECT * FROM ZalteDor.dbo.tbl_branches WHERE ID=@ID", new List<SqlParameter>
                {
                    new SqlParameter("@ID", to_branch_id.EditValue ?? DBNull.Value)
                });
                if (DT.Rows.Count > 0)
                {
                    DB_NAME = DT.Rows[0]["database_name"].ToString() + ".DBO.";
                    FDB_NAME = DT.Rows[0]["files_database_name"].ToString() + ".DBO.";
                }



                // Three inserts, in order. First, products stocked in the source warehouse that
                // are missing from the target products table are copied with quantity 0. Second,
                // their images are copied into the target files database. Third, a zero-quantity
                // inventory row of type 1 is added in the target warehouse for each such product.
                // The NOT EXISTS filters make a repeat copy add only what is still missing.
                // Example: if the source holds products 10 and 11 and the target already has
                // product 10, only 11 is inserted into the target products table.
                string S = ""

                    + "INSERT INTO " + DB_NAME + "tbl_products_trn (products_id, product_name, product_desc, "
               + "product_price, product_quantity, grouping_id, warehouse_id, price_cost, expire_date, tax, productunit, productbcolor, "
                                    + "product_price2, product_price3, productsup_id, productspack, safty_stock, scale_barcode, cUser) "
                                    + "SELECT products_id, product_name, product_desc, product_price, 0, grouping_id, @to_warehouse_id, price_cost, expire_date, tax, "+
                                    "productunit, productbcolor, product_price2, product_price3, productsup_id, productspack, safty_stock, scale_barcode, cUser  "+
                                    "FROM tbl_products_trn P WHERE EXISTS (SELECT * FROM tbl_inventory NV WHERE NV.products_id=P.products_id AND NV.warehouse_id=@warehouse_id) " +
                                    " AND NOT EXISTS (SELECT * FROM " + DB_NAME + "tbl_products_trn P2 WHERE P2.products_id=P.products_id); "

                                    + " INSERT INTO " + FDB_NAME + "tbl_products_img (products_id,product_images) " 
                                    + " SELECT products_id,product_images FROM " + DB.FilesDatabase + ".DBO.tbl_products_img PMG " +
                                    " WHERE EXISTS (SELECT * FROM tbl_inventory NV WHERE NV.products_id=PMG.products_id AND NV.warehouse_id=@warehouse_id) " +
                                    " AND NOT EXISTS (SELECT * FROM " + FDB_NAME + "tbl_products_img P2 WHERE P2.products_id=PMG.products_id); "

                    + "INSERT INTO " + DB_NAME + "tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id , product_price, "+
                     " product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, expire_date) "+

                     "SELECT 1, '', GETDATE(), @to_warehouse_id, products_id, product_price, 0, 0, 0, price_cost, 0, 0, expire_date "+
                     "FROM tbl_products_trn P WHERE EXISTS (SELECT * FROM tbl_inventory NV WHERE NV.products_id=P.products_id AND NV.warehouse_id=@warehouse_id) " +
                                    " AND NOT EXISTS (SELECT * FROM " + DB_NAME + "tbl_inventory P2 WHERE P2.products_id=P.products_id AND warehouse_id=@to_warehouse_id); "

                    

                    ;

                DB.ExNonQuery(S, new List<SqlParameter> {
                       new SqlParameter("@warehouse_id",GV.GetFocusedRowCellValue("ID").ToString()),
                          new SqlParameter("@to_warehouse_id", to_warehouse_id.EditValue),

                                }, false, true);
                // Only a confirmed copy closes the panel. Failed validation or a declined
                // confirmation leaves it open.
                groupControl1.Visible = false;
                GC.Enabled = true;
                bar1.Visible = true;
                SYS.InfoMsgBox( "Successfully saved");
            }

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Closes the copy panel without copying and restores the grid and toolbar that
            // GV_RowCellClick locked.
            groupControl1.Visible = false;
            GC.Enabled = true;
            bar1.Visible = true;
        }

    }
}
