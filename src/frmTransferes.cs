/*
 * Lists warehouse transfer documents (inventory rows with trx_type_id 7) for a date range and an
 * approval state, and lets the user delete, edit, print or approve them from button columns in the
 * grid. FillGV builds one table from the current database and from the database of every other
 * branch the user may view. It runs again after every dialog, refresh, state change or approval,
 * so the grid always reflects the database. Approving copies missing products into the destination
 * branch database, writes matching type 8 receipt rows there and flags the source rows as
 * transfered. The Shown handler must set both dates before the first FillGV, because the designer
 * leaves them null.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmTransferes : DevExpress.XtraEditors.XtraForm
    {
        public bool NewValue;
        public string productunit = "";
        /// <summary>
        /// Translation and right-to-left layout run after InitializeComponent, because they change
        /// controls and captions that the designer code creates.
        /// </summary>
        public frmTransferes()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            if(SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            // The grid, the group captions and the radio items are translated here. Column
            // captions are set in FillGV, because its columns are rebuilt on every fill.
            SYS.TranslateGridView(GV);
            SYS.TranslateGroupControls(g1);
            SYS.TranslateRadioGroup(order_state);
            SYS.TranslateGroupControls(gPeriod);
        }
        /// <summary>
        /// Every query passes the same DT by reference, so the grid binds to whatever these calls
        /// leave in it. The first query covers transfers inside the current database whose source
        /// and destination branch are the same. Dates are compared as DATE values, so both ends of
        /// the range include whole days. The empty-string columns Aprv, Prnt, Edit and Del only
        /// exist to hold the button editors set below.
        /// </summary>
        void FillGV()
        {
            DataTable DT = new DataTable();
            DB.FillDT(ref DT, @"SELECT NV.serial,NV.branch_id,NV.to_branch_id,NV.account_id,NV.DocNo,NV.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,COUNT(NV.products_id) products,'' Aprv,'' Prnt,'' Edit,'' Del ,transfered FROM tbl_inventory NV LEFT JOIN tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN tbl_warehouses WR2 ON WR2.ID = NV.account_id  WHERE NV.deleted=0 AND NV.trx_type_id = 7 AND NV.branch_id=NV.to_branch_id AND transfered=@transfered AND CONVERT(DATE,NV.trx_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate) GROUP BY NV.serial, NV.branch_id, NV.to_branch_id, NV.account_id, NV.DocNo, NV.trx_date, WR.warehouse_name, WR2.warehouse_name,transfered ORDER BY NV.serial", 
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@FromDate", cFromDate.EditValue),
                                        new SqlParameter("@ToDate", cToDate.EditValue) ,new SqlParameter("@transfered", order_state.EditValue), new SqlParameter("@branch_id", DB.BranchID) });
            DataTable DToutlet = new DataTable();
            // Gets the other branches the user has CanView on, excluding the current one. Each row
            // supplies the database_name and ID used by the cross-database queries in the loop.
            // With no such branches, only the local query's rows are shown.
            DB.FillDT(ref DToutlet, @"SELECT *
FROM ZalteDor.dbo.tbl_branches B
WHERE EXISTS (SELECT * FROM ZalteDor.dbo.BranchPrivileges BP WHERE BP.branch_id=B.ID AND BP.CanView=1 AND BP.UserID=@UserID) AND B.ID!=@BranchID",
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@UserID", SYS.UserID), new SqlParameter("@BranchID", DB.BranchID) });
            // For each viewable branch there are two queries. The first covers local documents
            // sent to that branch, with the destination warehouse name looked up in that branch's
            // database. The second covers that branch's documents sent to the current branch, with
            // the source warehouse name read from its database.
            for (int i = 0; i < DToutlet.Rows.Count; i++)
            {
                DB.FillDT(ref DT, @"SELECT NV.serial,NV.branch_id,NV.to_branch_id,NV.account_id,NV.DocNo,NV.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,COUNT(NV.products_id) products,'' Aprv,'' Prnt,'' Edit,'' Del ,transfered FROM tbl_inventory NV LEFT JOIN tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN "+
                    DToutlet.Rows[i]["database_name"].ToString() + @".DBO.tbl_warehouses WR2 ON WR2.ID = NV.account_id  WHERE NV.deleted=0 AND NV.trx_type_id = 7 AND to_branch_id=@branch_id AND transfered=@transfered AND CONVERT(DATE,NV.trx_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate) GROUP BY NV.serial, NV.branch_id, NV.to_branch_id, NV.account_id, NV.DocNo, NV.trx_date, WR.warehouse_name, WR2.warehouse_name, transfered ORDER BY NV.serial"
                    ,
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@FromDate", cFromDate.EditValue),
                                        new SqlParameter("@ToDate", cToDate.EditValue) ,new SqlParameter("@transfered", order_state.EditValue), new SqlParameter("@branch_id", DToutlet.Rows[i]["ID"]) });

                DB.FillDT(ref DT, @"SELECT NV.serial,NV.branch_id,NV.to_branch_id,NV.account_id,NV.DocNo,NV.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,COUNT(NV.products_id) products,'' Aprv,'' Prnt,'' Edit,'' Del ,transfered FROM " +
                    DToutlet.Rows[i]["database_name"].ToString() + ".DBO.tbl_inventory NV LEFT JOIN " +
                    DToutlet.Rows[i]["database_name"].ToString() + @".DBO.tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN tbl_warehouses WR2 ON WR2.ID = NV.account_id  WHERE NV.deleted=0 AND NV.trx_type_id = 7 AND transfered=@transfered AND to_branch_id=@branch_id AND CONVERT(DATE,NV.trx_date) BETWEEN CONVERT(DATE,@FromDate) AND CONVERT(DATE,@ToDate) GROUP BY NV.serial, NV.branch_id, NV.to_branch_id, NV.account_id, NV.DocNo, NV.trx_date, WR.warehouse_name, WR2.warehouse_name,transfered ORDER BY NV.serial"
                    ,
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@FromDate", cFromDate.EditValue),
                                        new SqlParameter("@ToDate", cToDate.EditValue) ,new SqlParameter("@transfered", order_state.EditValue), new SqlParameter("@branch_id", DB.BranchID) });
            }
            // The columns are cleared before rebinding so they are regenerated from DT's schema.
            // The name-based column lookups below depend on those generated columns.
            GV.Columns.Clear();
            GC.DataSource = DT;
            // These id columns are hidden but stay in the row, because GV_RowCellClick reads
            // branch_id, to_branch_id, account_id and transfered through GetRowCellValue.
            GV.Columns["branch_id"].Visible = false;
            GV.Columns["to_branch_id"].Visible = false;
            GV.Columns["account_id"].Visible = false;
            GV.Columns["transfered"].Visible = false;
            // Index 1 is the "Approved" item, whose value is true. Approved documents get no
            // approve button.
            if (order_state.SelectedIndex == 1)
            {
                GV.Columns["Aprv"].Visible = false;
            }
            GV.Columns["serial"].Caption = SYS.Translate("Serial No");
            GV.Columns["DocNo"].Caption = SYS.Translate("Release order No.");
            GV.Columns["trx_date"].Caption = SYS.Translate("Release order date");
            GV.Columns["from_warehouse"].Caption = SYS.Translate("From Warehouse");
            GV.Columns["to_warehouse"].Caption = SYS.Translate("To Warehouse");
            GV.Columns["products"].Caption = SYS.Translate("Products count");
            // The button columns get blank captions. Only their editor shows in the cell.
            GV.Columns["Edit"].Caption = " ";
            GV.Columns["Del"].Caption = " ";
            GV.Columns["Prnt"].Caption = " ";
            GV.Columns["Aprv"].Caption = " ";
            // Each button column's FieldName is the key GV_RowCellClick uses to choose its action.
            GV.Columns["Edit"].ColumnEdit = SYS.GridButton("Edit", EvsaNex.Properties.Resources._48763_file_edit_icon);
            GV.Columns["Del"].ColumnEdit = SYS.GridButton("Delete", EvsaNex.Properties.Resources.del);
            GV.Columns["Prnt"].ColumnEdit = SYS.GridButton("Print", EvsaNex.Properties.Resources.icons8_print_16);
            GV.Columns["Aprv"].ColumnEdit = SYS.GridButton("Approve", EvsaNex.Properties.Resources.chk);
            GV.BestFitColumns(true);
        }
        /// <summary>
        /// Both dates start at today, so the first list shows today's documents. With null dates
        /// the BETWEEN test would match no rows.
        /// </summary>
        private void frmTransferes_Shown(object sender, EventArgs e)
        {
            cFromDate.EditValue = DateTime.Now;
            cToDate.EditValue = DateTime.Now;
            FillGV();
        }
        /// <summary>
        /// The report dialog gets the current range. The list is rebuilt after the modal dialog
        /// closes.
        /// </summary>
        private void cReport_Click(object sender, EventArgs e)
        {
            TranseferHistory D = new TranseferHistory();
            D.FromDate = cFromDate.DateTime;
            D.ToDate = cToDate.DateTime;
            D.ShowDialog();
            FillGV();
        }
        /// <summary>
        /// A negative row handle means the click was not on a data row, so it is ignored. The
        /// separate if blocks act as a switch on the clicked column's FieldName.
        /// </summary>
        private void GV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            if(e.Column.FieldName == "Del")
            {
                // Deleting is only allowed for documents owned by the current branch. Clicks on
                // other branches' rows are ignored silently.
                if(GV.GetRowCellValue(e.RowHandle, "branch_id").ToString() != DB.BranchID.ToString())
                {
                    return;
                }
                if (bool.Parse(GV.GetRowCellValue(e.RowHandle, "transfered").ToString()))
                {
                    SYS.ErrorMsgBox("Can not delete approved document", false);
                    return;
                }
                // Privileges are read from the first row of User_Setting. The checks run in order:
                // ownership, then approval state, then privilege.
                if (!bool.Parse(SYS.User_Setting.Rows[0]["cancel_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                // After confirming by serial, the document is soft-deleted. Every inventory row
                // with that serial gets deleted=1, so all its product lines disappear from FillGV,
                // and TrxLog records the action.
                if (SYS.DeleteMsgBox(GV.GetRowCellValue(e.RowHandle, "serial").ToString()))
                {
                    DB.ExNonQuery(@"UPDATE tbl_inventory SET deleted=1 WHERE serial=@serial; DECLARE @systemlogno varchar(25) = @serial; 
	                DECLARE @systemlogtype varchar(50) = 'delete transfer'; 
	                EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';",
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial")),
                                        new SqlParameter("@User", SYS.UserName) });
                    FillGV();
                }
            }
            // Editing checks, in order: current-branch ownership, activation, approval state
            // (approved documents are locked), then edit_privilege.
            if (e.Column.FieldName == "Edit")
            {
                if (GV.GetRowCellValue(e.RowHandle, "branch_id").ToString() != DB.BranchID.ToString())
                {
                    return;
                }
                if (SYS.Activated == false)
                {
                    SYS.ErrorMsgBox("Application not activated", false);
                    return;
                }
                if (bool.Parse(GV.GetRowCellValue(e.RowHandle, "transfered").ToString()))
                {
                    SYS.ErrorMsgBox("Can not edit approved document", false);
                    return;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                // Mode 2 with InvoiceSerial opens the existing document in the release order form.
                // The list is refilled after the form closes.
                frmReleaseOrder D = new frmReleaseOrder();
                D.Mode = 2;
                D.InvoiceSerial = GV.GetRowCellValue(e.RowHandle, "serial").ToString();
                D.ShowDialog();
                FillGV();
            }
            // Printing reads every product line of the document (not the grouped counts shown in
            // the grid) into DD and renders it with the ReleaseOrder layout.
            if (e.Column.FieldName == "Prnt")
            {
                DataTable DD = new DataTable();
                // A document whose source and destination branch are the same lives only in the
                // current database, so one local query covers it.
                if (int.Parse(GV.GetRowCellValue(e.RowHandle, "branch_id").ToString()) == int.Parse(GV.GetRowCellValue(e.RowHandle, "to_branch_id").ToString()))
                {
                    DB.FillDT(ref DD, 
                        @"SELECT NV.serial,NV.branch_id,NV.to_branch_id,NV.account_id,NV.DocNo,NV.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,nv.products_id,P.product_name, nv.product_quantity ,transfered FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN tbl_warehouses WR2 ON WR2.ID = NV.account_id  WHERE NV.deleted=0 AND NV.trx_type_id = 7 AND NV.branch_id=NV.to_branch_id AND nv.serial=@serial"
                        ,
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial").ToString()) });
                }
                else
                {
                    // For cross-branch documents every viewable branch database is tried. Each
                    // query is filtered by serial and to_branch_id, so it only returns lines from
                    // the database that holds the document.
                    DataTable DToutlet = new DataTable();
                    DB.FillDT(ref DToutlet, @"SELECT *
FROM ZalteDor.dbo.tbl_branches B
WHERE EXISTS (SELECT * FROM ZalteDor.dbo.BranchPrivileges BP WHERE BP.branch_id=B.ID AND BP.CanView=1 AND BP.UserID=@UserID) AND B.ID!=@BranchID",
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@UserID", SYS.UserID), new SqlParameter("@BranchID", DB.BranchID) });

                    for (int i = 0; i < DToutlet.Rows.Count; i++)
                    {
                        // If the document was sent to the current branch, it was written in the
                        // source branch's database. Its inventory, product and warehouse tables
                        // are read there, and the destination warehouse name comes from the local
                        // table.
                        if (int.Parse(GV.GetRowCellValue(e.RowHandle, "to_branch_id").ToString()) == DB.BranchID)
                        {
                            DB.FillDT(ref DD,
                        @"SELECT NV.serial,NV.branch_id,NV.to_branch_id,NV.account_id,NV.DocNo,NV.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,nv.products_id,P.product_name, nv.product_quantity ,transfered FROM " + DToutlet.Rows[i]["database_name"].ToString() + ".DBO.tbl_inventory NV LEFT JOIN " + DToutlet.Rows[i]["database_name"].ToString() + ".DBO.tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN " + DToutlet.Rows[i]["database_name"].ToString() + ".DBO.tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN tbl_warehouses WR2 ON WR2.ID = NV.account_id  WHERE NV.deleted=0 AND NV.trx_type_id = 7 AND to_branch_id=@branch_id AND nv.serial=@serial"
                        ,
                                    new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial").ToString()), new SqlParameter("@branch_id", DB.BranchID) });
                        }
                        else
                        {
                            // Otherwise the document is local and addressed to branch i, so only
                            // the destination warehouse name is read from that branch's database.
                            DB.FillDT(ref DD,
                        @"SELECT NV.serial,NV.branch_id,NV.to_branch_id,NV.account_id,NV.DocNo,NV.trx_date,WR.warehouse_name from_warehouse,WR2.warehouse_name to_warehouse,nv.products_id,P.product_name, nv.product_quantity ,transfered FROM tbl_inventory NV LEFT JOIN tbl_products_trn P ON P.products_id = nv.products_id LEFT JOIN tbl_warehouses WR ON WR.ID = NV.warehouse_id LEFT JOIN " + DToutlet.Rows[i]["database_name"].ToString() + ".DBO.tbl_warehouses WR2 ON WR2.ID = NV.account_id  WHERE NV.deleted=0 AND NV.trx_type_id = 7 AND to_branch_id=@branch_id AND nv.serial=@serial"
                        ,
                                    new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial").ToString()), new SqlParameter("@branch_id", DToutlet.Rows[i]["ID"]) });
                        }
                    }
                }
               
                // The title, number, table, document title and currency are passed as empty
                // strings. The printed content comes from DD and the layout resource.
                string reporttitle = "";
                string invno = "";
                string tblname = "";
                string doc_title = "";
                string currency = "";
                SYS.PrintView(DD, new MemoryStream(EvsaNex.Properties.Resources.ReleaseOrder),
                    DateTime.Now, DateTime.Now, reporttitle, invno, tblname, doc_title, currency, "","", "Report", null,"", false);

            }
            // Only the destination branch can approve, and approval is gated by edit_privilege,
            // not by a separate privilege.
            if (e.Column.FieldName == "Aprv")
            {
                if (GV.GetRowCellValue(e.RowHandle, "to_branch_id").ToString() != DB.BranchID.ToString())
                {
                    return;
                }
                if (!bool.Parse(SYS.User_Setting.Rows[0]["edit_privilege"].ToString()))
                {
                    SYS.InfoMsgBox("Access Denied!", false);
                    return;
                }
                // Both sides default to the current data and files databases. These names stay in
                // use when source and destination branch are equal.
                string fromdbname = DB.Database + ".DBO.";
                string fromfilesdbname = DB.FilesDatabase + ".DBO.";
                string todbname = DB.Database + ".DBO.";
                string tofilesdbname = DB.FilesDatabase + ".DBO.";
                if (int.Parse(GV.GetRowCellValue(e.RowHandle, "branch_id").ToString()) != int.Parse(GV.GetRowCellValue(e.RowHandle, "to_branch_id").ToString()))
                {
                    DataTable DtOutlet = new DataTable();
                    // Loads the rows of both branches and matches each ID to pick the source or
                    // destination database names. For example, with branch_id 2 and to_branch_id
                    // 5, row 2 sets fromdbname and row 5 sets todbname.
                    DB.FillDT(ref DtOutlet, "SELECT * FROM ZalteDor.dbo.tbl_branches WHERE ID IN (@branch_id,@to_branch_id)",
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@branch_id", GV.GetRowCellValue(e.RowHandle, "branch_id")),
                                        new SqlParameter("@to_branch_id", GV.GetRowCellValue(e.RowHandle, "to_branch_id")) });
                    for (int i = 0; i < DtOutlet.Rows.Count; i++)
                    {
                        if (DtOutlet.Rows[i]["ID"].ToString() == GV.GetRowCellValue(e.RowHandle, "branch_id").ToString())
                        {
                            fromdbname = DtOutlet.Rows[i]["database_name"].ToString() + ".DBO.";
                            fromfilesdbname = DtOutlet.Rows[i]["files_database_name"].ToString() + ".DBO.";
                        }
                        else if (DtOutlet.Rows[i]["ID"].ToString() == GV.GetRowCellValue(e.RowHandle, "to_branch_id").ToString())
                        {
                            todbname = DtOutlet.Rows[i]["database_name"].ToString() + ".DBO.";
                            tofilesdbname = DtOutlet.Rows[i]["files_database_name"].ToString() + ".DBO.";
                        }
                    }
                }
                DataTable DT = new DataTable();
                // Picks the products used by this document in the source database that are missing
                // from the destination product table, with each one's image from the source files
                // database.
                DB.FillDT(ref DT, @"SELECT P.*,(SELECT product_images FROM "+ fromfilesdbname + "tbl_products_img PMG WHERE PMG.products_id=P.products_id) product_images FROM "+ fromdbname + @"tbl_products_trn P WHERE EXISTS (SELECT * FROM " + fromdbname + @"tbl_inventory NV WHERE NV.products_id=P.products_id AND NV.serial=@serial) AND NOT EXISTS (SELECT * FROM " + todbname + @"tbl_products_trn P2 WHERE P2.products_id=P.products_id) "
                    ,
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial").ToString()) });
                // Each missing product is created in the destination with quantity 0 and grouping
                // 0, in the document's account_id warehouse. It also gets an image row, an opening
                // type 1 inventory row with zero quantity and empty serial, and two TrxLog
                // entries. Stock then arrives only through the type 8 rows written next.
                for (int i = 0; i < DT.Rows.Count; i++)
                {
                    // The image parameter is typed VarBinary explicitly, so it still has a binary
                    // type when the value is DBNull.
                    object img = DT.Rows[i]["product_images"];
                    DB.ExNonQuery(@"INSERT INTO " + todbname + @"tbl_products_trn (products_id, product_name, product_desc, product_price, product_quantity, grouping_id, warehouse_id, price_cost, expire_date, tax, productunit, productbcolor, product_price2, product_price3, productsup_id, productspack, safty_stock, scale_barcode, cUser) VALUES(@products_id, @product_name, @product_desc, @product_price, 0, 0, @warehouse_id, @price_cost, @expire_date, @tax, @productunit, @productbcolor, @product_price2, @product_price3, @productsup_id, @productspack, @safty_stock, @scale_barcode, @User); 
INSERT INTO " + tofilesdbname + @"tbl_products_img (products_id,product_images) VALUES (@products_id,@product_images); 
INSERT INTO " + todbname + @"tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id , product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, expire_date) VALUES(1, '', GETDATE(), @warehouse_id, @products_id, @product_price, 0, 0, 0, @price_cost, 0, 0, @expire_date); 
DECLARE @systemlogno varchar(25) = @products_id; 
DECLARE @systemlogtype varchar(50) = 'add prodcut'; 
EXEC " + todbname + @"TrxLog @systemlogno, @systemlogtype, NULL, @products_id,@User, 'products_id';
EXEC " + todbname + @"TrxLog @systemlogno, @systemlogtype, NULL, @product_name,@User, 'product_name';"
                        ,
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@products_id", DT.Rows[i]["products_id"] ), 
                                            new SqlParameter("@product_name", DT.Rows[i]["product_name"] ),
                                                new SqlParameter("@product_desc", DT.Rows[i]["product_desc"] ),
                                                    new SqlParameter("@product_price", DT.Rows[i]["product_price"] ),
                                        new SqlParameter("@warehouse_id", GV.GetRowCellValue(e.RowHandle, "account_id").ToString()),
                                        new SqlParameter("@product_images", SqlDbType.VarBinary) { Value = img },
                                        new SqlParameter("@price_cost", DT.Rows[i]["price_cost"] ),
                                        new SqlParameter("@expire_date", DT.Rows[i]["expire_date"] ),
                                        new SqlParameter("@tax", DT.Rows[i]["tax"] ),
                                        new SqlParameter("@productunit", DT.Rows[i]["productunit"] ),
                                        new SqlParameter("@productbcolor", DT.Rows[i]["productbcolor"] ),
                                        new SqlParameter("@product_price2", DT.Rows[i]["product_price2"] ),
                                        new SqlParameter("@product_price3", DT.Rows[i]["product_price3"] ),
                                        new SqlParameter("@productsup_id", DT.Rows[i]["productsup_id"] ),
                                        new SqlParameter("@productspack", DT.Rows[i]["productspack"] ),
                                        new SqlParameter("@safty_stock", DT.Rows[i]["safty_stock"] ),
                                        new SqlParameter("@scale_barcode", DT.Rows[i]["scale_barcode"] ),
                                        new SqlParameter("@User", SYS.UserName) } );
                }
                // This must run after the product loop, so every product the receipt lines refer
                // to exists in the destination. Each type 7 line with this serial is copied as a
                // type 8 line dated now, with warehouse_id and account_id swapped. For example, a
                // line from warehouse 3 to 5 becomes a receipt with warehouse_id 5 and account_id
                // 3. The source lines are then set to transfered=1, which moves them to the
                // Approved list.
                DB.ExNonQuery(@"INSERT INTO " + todbname + @"tbl_inventory (trx_type_id, serial, DocNo, trx_date, account_id, to_branch_id, warehouse_id, branch_id, products_id, price_cost, product_price , product_quantity, expire_date, note, currency_id, Balance, cUser) 
SELECT 8, serial, DocNo, GETDATE(), warehouse_id, to_branch_id, account_id, branch_id, products_id, price_cost, product_price , product_quantity, expire_date, note, currency_id, Balance, @User FROM " + fromdbname + @"tbl_inventory WHERE trx_type_id = 7 AND serial=@serial;
UPDATE " + fromdbname + @"tbl_inventory SET transfered=1 WHERE trx_type_id = 7 AND serial=@serial;
DECLARE @systemlogno varchar(25) = @serial; 
	                DECLARE @systemlogtype varchar(50) = 'approve transfer'; 
	                EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'transfered';",
                                        new System.Collections.Generic.List<SqlParameter>() { new SqlParameter("@serial", GV.GetRowCellValue(e.RowHandle, "serial").ToString()),
                                        new SqlParameter("@User", SYS.UserName) });
                FillGV();
            }
        }

        /// <summary>
        /// Refresh re-runs the same queries with the current dates and state.
        /// </summary>
        private void cRefresh_Click(object sender, EventArgs e)
        {
            FillGV();
        }

        /// <summary>
        /// Opens an empty release order form (no Mode or serial set) and reloads the list after it
        /// closes.
        /// </summary>
        private void cNewWarrant_Click(object sender, EventArgs e)
        {
            frmReleaseOrder D = new frmReleaseOrder();
            D.ShowDialog();
            FillGV();
        }

        private void GV_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {

            }
        }

        private void order_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGV();
        }

    }
}
