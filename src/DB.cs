/*
 * Holds one shared SqlConnection, SqlCommand and SqlDataAdapter that every query helper reuses:
 * each helper sets CommandText, CommandType and parameters on the same Command, runs it, then
 * clears parameters, resets CommandType to Text and usually closes the connection, so calls must
 * run one at a time. Lookup fillers select a value column as ID and a display column as Name and
 * bind the result to DevExpress editors. BeforePopup handlers then hide the ID column and
 * translate captions. BeginTransaction and EndTransaction keep the connection open across
 * ExNonQuery calls. CheckUsers seeds a first account with full view privileges when Users is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace EvsaNex
{
    public static partial class DB
    {
        #region Data
        /// <summary>
        /// Opened and closed by the helpers around each call rather than held open, except between
        /// BeginTransaction and EndTransaction.
        /// </summary>
        public static SqlConnection Connection = new SqlConnection();
        /// <summary>
        /// The adapter's SelectCommand is this same Command once Connect has run, so every Fill
        /// reads whatever CommandText was set last.
        /// </summary>
        public static SqlCommand Command = new SqlCommand();
        public static SqlDataAdapter DataAdapter = new SqlDataAdapter();
        /// <summary>
        /// Defaults that stay in use until GetBranch replaces them with a branch row's values.
        /// </summary>
        public static int BranchID = 1;
        public static string Branch_Name = "";

        /// <summary>
        /// Connect builds its connection string from this name, and CheckUsers switches to it with
        /// USE.
        /// </summary>
        public static string Database = "ZalteDor";
        #endregion

        public static string FilesDatabase = "ZalteDorFiles";

        #region Public Methods
        public static void CheckUsers()
        {
            try
            {
                // ExScalar is told not to show errors, so a failed count comes back as an empty
                // string; int.Parse then throws and the catch below shows that error instead.
                int Count = int.Parse(ExScalar($@"USE [{Database}]; SELECT COUNT(*) FROM Users;", null, false).ToString());
                if (Count == 0)
                {
                    AddFirstUser();
                }

            }
            catch (Exception ex)
            {
                SYS.ErrorMsgBox(ex.Message, false);
            }
        }
        private static void AddFirstUser()
        {
            try
            {
                // ExReader leaves ID at 0 on any failure, so privileges are granted only for a row
                // that was actually inserted; SELECT SCOPE_IDENTITY in the same batch returns the
                // new row's identity.
                long ID = 0;
                ExReader($@"INSERT INTO Users (UserName,Password,PasswordHash,cUser) 
VALUES (@UserName,@Password,@PasswordHash,@User) 
SELECT SCOPE_IDENTITY()",
               new List<SqlParameter> { new SqlParameter("@UserName", "admin"),
                   new SqlParameter("@User", "admin"),
                   new SqlParameter("@Password", SYS.Encrypt("admin", "MPOS")),
                   new SqlParameter("@PasswordHash", SYS.Encrypt2("admin", "MPOS"))},
               ref ID);

                if (ID > 0)
                {

                    // Gives the new user CanView on every existing MainGrid row, one privilege row
                    // per ID, and the next statement does the same for SystemMenu.
                    ExNonQuery(@"INSERT INTO MainGridPrivileges (MainGridID, CanView, UserID) (SELECT ID, 1, @ID FROM MainGrid) ", new List<SqlParameter>
                { new SqlParameter("@ID", ID)});

                    ExNonQuery(@"INSERT INTO SystemMenuPrivileges (SystemMenuID, CanView, UserID) (SELECT ID, 1, @ID FROM SystemMenu) ", new List<SqlParameter>
                { new SqlParameter("@ID", ID)});
                }
            }
            catch (Exception ex)
            {
                SYS.ErrorMsgBox(ex.Message, false);
            }
        }
        /// <summary>
        /// Displays an error message.
        /// </summary>
        /// <param name="Error">The error message that rises up</param>
        /// <param name="LogError">Optional - <para>Default Value: True</para></param>
        private static void ManageDataError(string Error, bool LogError = true)
        {
            SYS.ErrorMsgBox(Error, false);


        }
        /// <summary>
        /// Ececure non-query SQl Command.
        /// </summary>
        /// <param name="Query">Sql Query or Stored Procedure</param>
        /// <param name="Paramaters">List of Sql Paramateres</param>
        /// <param name="Procedure"> // Optional // Type of Query - Sql Query Default is FALSE</param>
        /// <param name="ShowError">Optional //Show the Error msg - Defult is True</param>
        public static void ExNonQuery(string Query, List<SqlParameter> Paramaters, bool Procedure = false, bool ShowError = true)
        {
            try
            {
                // Only the stored-procedure case is set here; the finally block resets CommandType
                // to Text, so a plain query always starts from Text.
                if (Procedure) { Command.CommandType = CommandType.StoredProcedure; }
                Command.CommandText = Query;
                if (Paramaters != null)
                {
                    // Clearing the collection afterwards detaches each SqlParameter, which could
                    // otherwise not be added to another command's collection.
                    Command.Parameters.AddRange(Paramaters.ToArray());
                }




                // Inside a transaction the connection is already open from BeginTransaction and
                // must stay open, so it is neither opened here nor closed below.
                if (!InTransaction) Connection.Open();

                Command.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                // Set on every failure, in or out of a transaction; BeginTransaction resets it, so
                // only failures after it count at EndTransaction.
                TransactionFailed = true;
                if (!InTransaction) Connection.Close(); if (ShowError) { ManageDataError(x.Message); }
            }
            finally
            {
                Command.Parameters.Clear();
                Command.CommandType = CommandType.Text;
                if (!InTransaction) Connection.Close();
            }
        }

        // ExNonQuery calls between BeginTransaction and EndTransaction run on one open connection in one transaction:
        // EndTransaction commits them when every call succeeded, else rolls them all back and returns false.
        static bool InTransaction, TransactionFailed;
        /// <summary>
        /// The transaction is started in T-SQL on the open connection, so the shared Command needs
        /// no SqlTransaction. If Open throws, for example because Connection is already open,
        /// TransactionFailed is set and EndTransaction rolls back. Helpers other than ExNonQuery
        /// ignore InTransaction and close Connection, so they must not be called in between.
        /// </summary>
        public static void BeginTransaction()
        {
            InTransaction = true; TransactionFailed = false;
            try { Connection.Open(); ExNonQuery("BEGIN TRANSACTION", null); }
            catch (Exception x) { TransactionFailed = true; ManageDataError(x.Message); }
        }
        public static bool EndTransaction()
        {
            // ok is taken before the final statement runs; a COMMIT that itself fails sets
            // TransactionFailed, so the return value is false in that case too.
            bool ok = !TransactionFailed;
            // @@TRANCOUNT guards ROLLBACK for the case where an error has already ended the
            // transaction on the server; InTransaction is still true here, so ExNonQuery keeps the
            // connection open for this last statement.
            ExNonQuery(ok ? "COMMIT" : "IF @@TRANCOUNT > 0 ROLLBACK", null);
            InTransaction = false;
            Connection.Close();
            return ok && !TransactionFailed;
        }

        /// <summary>
        /// Execute non-query SQl Command.
        /// </summary>
        /// <param name="Query">Sql Query or Stored Procedure</param>
        /// <param name="Paramaters">List of Sql Paramateres</param>
        /// <param name="Procedure">Optional - Type of Query: Sql Query (Default), or Stored Procedure</param>
        public static void ExNonQueryNoLog(string Query, List<SqlParameter> Paramaters, bool Procedure = false)
        {
            try
            {
                if (Procedure) { Command.CommandType = CommandType.StoredProcedure; }
                Command.CommandText = Query;
                // Paramaters must not be null: ToArray on null throws inside the try and, like
                // every error here, is swallowed, so the command silently never runs.
                Command.Parameters.AddRange(Paramaters.ToArray());

                // Opens without checking InTransaction or the current state; if Connection is
                // already open, Open throws, the error is swallowed and the finally block closes
                // the connection.
                Connection.Open();

                Command.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            finally
            {
                Command.Parameters.Clear();
                Command.CommandType = CommandType.Text;
                Connection.Close();
            }
        }

        /// <summary>
        /// Execute Search Look-Up Edit
        /// </summary>
        /// <param name="Value">Value Member</param>
        /// <param name="Display">Display Member</param>
        /// <param name="TableName">Table Name</param>
        /// <param name="searchLookUpEdit">Seach Look-Up Edit Control</param>
        /// <param name="Condition">Optional - SQL Condition</param>
        public static void FillSearch(string Value, string Display, string TableName, ref SearchLookUpEdit searchLookUpEdit, string Condition = "1=1")
        {
            try
            {
                // Restricts warehouses to those the current user may view; with the default
                // Condition and UserID 5 the filter reads 1=1 AND EXISTS (... WP.UserID=5 AND
                // CanView=1 ).
                if (TableName == "tbl_warehouses")
                {
                    Condition = Condition + @" AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.warehouse_id=tbl_warehouses.ID AND WP.UserID=" + SYS.UserID.ToString() + " AND CanView=1 )";

                }
                // Value, Display, TableName and Condition go into the SQL text as given, so they
                // must be valid SQL; the aliases ID and Name are what ValueMember and
                // DisplayMember refer to, and DISTINCT drops repeated pairs.
                Command.CommandText = $@"SELECT DISTINCT {Value} ID,{Display} Name FROM {TableName} WHERE {Condition} ";

                DataTable myTable = new DataTable();

                // Fill opens Connection when it is closed and closes it again after reading, so no
                // Open call is needed here.
                DataAdapter.Fill(myTable);


                searchLookUpEdit.Properties.DataSource = myTable;
                searchLookUpEdit.Properties.ValueMember = "ID";
                searchLookUpEdit.Properties.DisplayMember = "Name";
                // Each call adds another subscription, so filling the same editor twice runs the
                // handler twice per popup.
                searchLookUpEdit.Properties.BeforePopup += new EventHandler(SearchLookUpEdit_BeforePopup);
                // Clears any selection left over from earlier data.
                searchLookUpEdit.EditValue = null;
                /////////////////////Hide ColumnsHeaders//////////////////////////
                searchLookUpEdit.Properties.View.OptionsView.ShowColumnHeaders = false;
            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                Connection.Close();
                ManageDataError(x.Message);
            }
        }
        /// <summary>
        /// Hides column 0 (ID) and captions column 1 (Name), then walks the popup's controls to the
        /// layout items named lciClear and lciButtonFind and translates their buttons' text; when
        /// any step of that walk finds nothing, the handler stops there.
        /// </summary>
        private static void SearchLookUpEdit_BeforePopup(object sender, EventArgs e)
        {
            if ((sender as SearchLookUpEdit).Properties.View.Columns.Count > 0)
            {
                (sender as SearchLookUpEdit).Properties.View.Columns[0].Visible = false;
                (sender as SearchLookUpEdit).Properties.View.Columns[1].Caption = SYS.Translate("Name");

            }
            SearchEditLookUpPopup popup = (sender as IPopupControl)?.PopupWindow.Controls.OfType<SearchEditLookUpPopup>().FirstOrDefault();
            LayoutControl lc1 = popup?.Controls.OfType<LayoutControl>().FirstOrDefault();
            BaseLayoutItem itemClear = lc1?.Items.FindByName("lciClear");
            SimpleButton btnClear = (itemClear as LayoutControlItem)?.Control as SimpleButton;
            if (btnClear is null) return;
            btnClear.Text = SYS.Translate(btnClear.Text);
            SearchEditLookUpPopup popup2 = (sender as IPopupControl)?.PopupWindow.Controls.OfType<SearchEditLookUpPopup>().FirstOrDefault();
            LayoutControl lc12 = popup2?.Controls.OfType<LayoutControl>().FirstOrDefault();
            BaseLayoutItem itemFind = lc12?.Items.FindByName("lciButtonFind");
            SimpleButton btnFind = (itemFind as LayoutControlItem)?.Control as SimpleButton;
            if (btnFind is null) return;
            btnFind.Text = SYS.Translate(btnFind.Text);
        }

        /// <summary>
        /// Execute Look-Up Edit
        /// </summary>
        /// <param name="Value">Value Member</param>
        /// <param name="Display">Display Member</param>
        /// <param name="TableName">Table Name</param>
        /// <param name="searchLookUpEdit">Look-Up Edit Control</param>
        /// <param name="Condition">Optional - SQL Condition</param>
        public static void FillLookup(string Value, string Display, string TableName, ref LookUpEdit searchLookUpEdit, string Condition = "1=1")
        {
            try
            {
                if (TableName == "tbl_warehouses")
                {
                    Condition = Condition + @" AND EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.warehouse_id=tbl_warehouses.ID AND WP.UserID=" + SYS.UserID.ToString() + " AND CanView=1 )";

                }
                Command.CommandText = $@"SELECT DISTINCT {Value} ID,{Display} Name FROM {TableName} WHERE {Condition} ";

                DataTable myTable = new DataTable();

                DataAdapter.Fill(myTable);

                searchLookUpEdit.Properties.DataSource = myTable;
                searchLookUpEdit.Properties.ValueMember = "ID";
                searchLookUpEdit.Properties.DisplayMember = "Name";
                searchLookUpEdit.Properties.BeforePopup += new EventHandler(LookUpEdit_BeforePopup);

                if (TableName == "tbl_warehouses")
                {
                    // Picks the user's default warehouse, or else the first purchase_warehouse in
                    // tbl_settings; with no default row and purchase_warehouse 3, ISNULL(NULL, 3)
                    // gives 3. If both are missing, ExScalar returns an empty string, int.Parse
                    // throws and the catch reports it.
                    searchLookUpEdit.EditValue = int.Parse(ExScalar(@"SELECT ISNULL((SELECT TOP 1 warehouse_id FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + @" AND default_warehouse=1),(SELECT TOP 1 purchase_warehouse FROM tbl_settings)) "));
                }
                else { searchLookUpEdit.EditValue = null; }
                

                /////////////////////Hide ColumnsHeaders//////////////////////////
                searchLookUpEdit.Properties.ShowHeader = false;
            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                Connection.Close();
                ManageDataError(x.Message);
            }
        }

        public static void FillLookup2(string Value, string Display, string TableName, ref LookUpEdit searchLookUpEdit, string Condition = "1=1")
        {
            try
            {
                if (TableName == "tbl_warehouses")
                {
                    // Here the clause is appended with no AND, so callers passing tbl_warehouses
                    // must supply a Condition that reads correctly before EXISTS, such as an empty
                    // string or one ending in AND.
                    Condition = Condition + "  EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.warehouse_id=tbl_warehouses.ID AND WP.UserID=" + SYS.UserID.ToString() + " AND CanView=1 )";
                }
                Command.CommandText = $@"SELECT DISTINCT {Value} ID,{Display} Name FROM {TableName} WHERE {Condition} ";
                // A user named admin, in any letter case, gets every row: the query is replaced by
                // one with no WHERE, dropping both Condition and the warehouse privilege clause.
                if (SYS.UserName.ToLower() == "admin")
                {
                    Command.CommandText = $@"SELECT DISTINCT {Value} ID,{Display} Name FROM {TableName}";
                }

                DataTable myTable = new DataTable();

                DataAdapter.Fill(myTable);

                searchLookUpEdit.Properties.DataSource = myTable;
                searchLookUpEdit.Properties.ValueMember = "ID";
                searchLookUpEdit.Properties.DisplayMember = "Name";
                searchLookUpEdit.Properties.BeforePopup += new EventHandler(LookUpEdit_BeforePopup);

                if (TableName == "tbl_warehouses")
                {
                    searchLookUpEdit.EditValue = int.Parse(ExScalar(@"SELECT ISNULL((SELECT TOP 1 warehouse_id FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + @" AND default_warehouse=1),(SELECT TOP 1 purchase_warehouse FROM tbl_settings)) "));
                }
                else { searchLookUpEdit.EditValue = null; }


                /////////////////////Hide ColumnsHeaders//////////////////////////
                searchLookUpEdit.Properties.ShowHeader = false;
            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                Connection.Close();
                ManageDataError(x.Message);
            }
        }

        public static void FillBarcodeList(string Value, string Display, ref LookUpEdit searchLookUpEdit, bool Balance, int Warehouse, string product_name = "")
        {
            try
            {
                // Keeps non-deleted products that either have a balance row in a warehouse the
                // user may view or are packages; a product with no balance row gets NULL for
                // BL.warehouse_id, so only P.Package=1 lets it through.
                Command.CommandText = $@"SELECT DISTINCT {Value} ID,{Display} Name FROM tbl_products_trn P LEFT JOIN dbo.GetItemBalanceWarehouse(" + Warehouse.ToString() + ") BL ON BL.products_id=P.products_id WHERE P.deleted=0 AND (EXISTS (SELECT * FROM WarehousePrivileges WP WHERE WP.UserID=" + SYS.UserID.ToString() + @" AND WP.CanView=1 AND WP.warehouse_id=BL.warehouse_id) OR P.Package=1) AND P.product_name LIKE @product_name  ";


                // Cleared first because the shared Command may still carry parameters; the name is
                // wrapped in % so it matches anywhere, and an empty product_name matches every
                // non-null name.
                Command.Parameters.Clear();
                Command.Parameters.AddWithValue("@product_name", "%" + product_name + "%");

                DataTable myTable = new DataTable();

                DataAdapter.Fill(myTable);

                searchLookUpEdit.Properties.DataSource = myTable;
                searchLookUpEdit.Properties.ValueMember = "ID";
                // DisplayMember is ID, so the editor shows the Value column; the typed
                // product_name is then written back into the editor's text.
                searchLookUpEdit.Properties.DisplayMember = "ID";

                /////////////////////Hide ColumnsHeaders//////////////////////////
                searchLookUpEdit.Properties.ShowHeader = false;
                searchLookUpEdit.Text = product_name;
            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                Connection.Close();
                ManageDataError(x.Message);
            }
        }
        /// <summary>
        /// Hides the first column, the ID alias, and leaves Name visible.
        /// </summary>
        private static void LookUpEdit_BeforePopup(object sender, EventArgs e)
        {
            if ((sender as LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as LookUpEdit).Properties.Columns[0].Visible = false;

            }
        }
        /// <summary>
        /// Like LookUpEdit_BeforePopup, but it also translates the Name caption.
        /// </summary>
        private static void FillBarcodeList_BeforePopup(object sender, EventArgs e)
        {
            if ((sender as LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as LookUpEdit).Properties.Columns[0].Visible = false;
                (sender as LookUpEdit).Properties.Columns[1].Caption = SYS.Translate("Name");

            }
        }
        /// <summary>
        /// Execute Look-Up Edit with no table display member
        /// </summary>
        /// <param name="Display">Display Member</param>
        /// <param name="TableName">Table Name</param>
        /// <param name="searchLookUpEdit">Look-Up Edit Control</param>
        /// <param name="Condition">Optional - SQL Condition</param>
        public static void FillOnValue(string Display, string TableName, ref LookUpEdit searchLookUpEdit, string Condition = "1=1",bool nullvalue=true)
        {
            try
            {
                // Only one column is selected, so Name serves as both value and display; with
                // nullvalue false the current EditValue is kept and shows only if it equals one of
                // the Names.
                Command.CommandText = $@"SELECT DISTINCT {Display} Name FROM {TableName} WHERE {Condition} ";

                DataTable myTable = new DataTable();

                DataAdapter.Fill(myTable);

                searchLookUpEdit.Properties.DataSource = myTable;
                searchLookUpEdit.Properties.ValueMember = "Name";
                searchLookUpEdit.Properties.DisplayMember = "Name";
                searchLookUpEdit.Properties.BeforePopup += new EventHandler(LookUpOnValue_BeforePopup);

                if(nullvalue)
                {
                    searchLookUpEdit.EditValue = null;
                }
                /////////////////////Hide ColumnsHeaders//////////////////////////
                searchLookUpEdit.Properties.ShowHeader = false;
            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                Connection.Close();
                ManageDataError(x.Message);
            }
        }
        /// <summary>
        /// Translates the caption of the single Name column.
        /// </summary>
        private static void LookUpOnValue_BeforePopup(object sender, EventArgs e)
        {
            if ((sender as LookUpEdit).Properties.Columns.Count > 0)
            {
                (sender as LookUpEdit).Properties.Columns[0].Caption = SYS.Translate("Name");

            }
        }
        /// <summary>
        /// Return DataTable
        /// </summary>
        /// <param name="DataTable">Fill in a DataTable</param>
        /// <param name="Query">Sql Query or Stored Procedure</param>
        /// <param name="Paramaters">Optional - List of Sql Paramateres</param>
        /// <param name="Procedure">Optional - Type of Query: Sql Query (Default), or Stored Procedure</param>
        public static void FillDT2(ref DataTable DataTable, string Query, List<SqlParameter> Paramaters = null, bool Procedure = false)
        {
            try
            {
                // Opens the connection itself and closes it in finally, unlike FillDT, which
                // leaves opening and closing to the adapter.
                if (Connection.State != ConnectionState.Open)
                    Connection.Open();

                // Parameters and CommandType are reset before use, so leftovers from another
                // helper cannot reach this query.
                Command.Parameters.Clear();
                Command.CommandType = Procedure ? CommandType.StoredProcedure : CommandType.Text;
                Command.CommandText = Query;
                if (Paramaters != null)
                {
                    foreach (var item in Paramaters)
                    {
                        // Changes the caller's SqlParameter objects so these three names are sent
                        // as varchar instead of the nvarchar a string value would otherwise get.
                        if (item.ParameterName == "@barcode" || item.ParameterName == "@mBarcode" || item.ParameterName == "@wbarcode")
                        {
                            item.SqlDbType = SqlDbType.VarChar;
                        }
                        Command.Parameters.Add(item);
                    }

                }
                // A null table is replaced by a new one that the caller receives through ref; an
                // existing table loses its rows but keeps its columns, so repeated calls do not
                // pile up rows.
                if (DataTable == null)
                    DataTable = new DataTable();
                else
                    DataTable.Clear();
                DataAdapter.Fill(DataTable);

            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                if (Connection.State == ConnectionState.Open)
                    Connection.Close();
                ManageDataError(x.Message);
            }
            finally
            {
                Command.Parameters.Clear();
                Command.CommandType = CommandType.Text;
                if (Connection.State == ConnectionState.Open)
                    Connection.Close();
            }
        }

        /// <summary>
        /// Return DataTable
        /// </summary>
        /// <param name="DataTable">Fill in a DataTable</param>
        /// <param name="Query">Sql Query or Stored Procedure</param>
        /// <param name="Paramaters">Optional - List of Sql Paramateres</param>
        /// <param name="Procedure">Optional - Type of Query: Sql Query (Default), or Stored Procedure</param>
        public static void FillDT(ref DataTable DataTable, string Query, List<SqlParameter> Paramaters = null, bool Procedure = false)
        {
            try
            {
                // Unlike FillDT2, the table is neither created nor cleared: DataTable must be
                // non-null, and rows are added to those already there, so filling twice with a
                // 3-row result leaves 6 rows when the table has no primary key.
                if (Procedure) { Command.CommandType = CommandType.StoredProcedure; }
                Command.CommandText = Query;
                if (Paramaters != null)
                {
                    foreach (var item in Paramaters)
                    {
                        if (item.ParameterName == "@barcode" || item.ParameterName == "@mBarcode" || item.ParameterName == "@wbarcode")
                        {
                            item.SqlDbType = SqlDbType.VarChar;
                        }
                    }
                    Command.Parameters.AddRange(Paramaters.ToArray());

                }

                DataAdapter.Fill(DataTable);

            }
            catch (Exception x)
            {
                Command.Parameters.Clear();

                // Fill manages the connection itself, so a successful call leaves it as it was
                // found; only this error path closes it.
                Connection.Close();
                ManageDataError(x.Message);
            }
            finally
            {
                Command.Parameters.Clear();
                Command.CommandType = CommandType.Text;
            }
        }

        /// <summary>
        /// Gets the last inserted row ID
        /// </summary>
        /// <param name="Query">Sql Query or Stored Procedure</param>
        /// <param name="Paramaters">List of Sql Paramateres</param>
        /// <param name="ID">Fill ID (Optional - use a default=0 value)</param>
        /// <param name="Procedure">Optional - Type of Query: Sql Query (Default), or Stored Procedure</param>
        public static void ExReader(string Query, List<SqlParameter> Paramaters, ref long ID, bool Procedure = false)
        {
            // Zeroed first so that any failure leaves 0, the value AddFirstUser tests for.
            ID = 0;
            try
            {
                if (Procedure) { Command.CommandType = CommandType.StoredProcedure; }
                Command.CommandText = Query;
                // Paramaters must not be null; a null list throws inside the try, the error is
                // reported and ID stays 0.
                Command.Parameters.AddRange(Paramaters.ToArray());

                Connection.Open();

                // Takes the first column of the first row, such as the decimal from SELECT
                // SCOPE_IDENTITY(). No row gives null, which converts to 0; a NULL value, or one
                // beyond the int range, throws and leaves ID at 0.
                ID = Convert.ToInt32(Command.ExecuteScalar());

            }
            catch (Exception x)
            {
                Command.Parameters.Clear();

                Connection.Close();
                ManageDataError(x.Message);
            }
            finally
            {
                Command.Parameters.Clear();
                Command.CommandType = CommandType.Text;
                Connection.Close();
            }
        }

        /// <summary>
        /// Returns an image from the database.
        /// </summary>
        /// <param name="Query">SQL Query</param>
        /// <returns>Returns an Image (Default is null)</returns>
        public static Image OneImage(string Query)
        {
            Image image = null;
            try
            {
                Command.CommandText = Query;
                Connection.Open();
                // The first column of the first row must be varbinary; a NULL value arrives as
                // DBNull, the cast throws, and, like every failure here, that yields a null Image
                // with no message.
                Byte[] imageData = (Byte[])Command.ExecuteScalar();
                if (imageData != null)
                {
                    // The stream is left open because an Image made by FromStream needs its stream
                    // for as long as the image is used.
                    MemoryStream stream = new MemoryStream(imageData);
                    image = Image.FromStream(stream);
                }
            }
            catch
            {

            }
            finally
            {
                Command.Parameters.Clear();
                Connection.Close();
            }
            return image;
        }

        /// <summary>
        /// Use ZalteDor Execute Scalar, Returns first value
        /// </summary>
        /// <param name="Query">Sql Query or Stored Procedure</param>
        /// <param name="Paramaters">Optional - List of Sql Paramateres</param>
        /// <param name="LogError">Optional - Display the error message. Default is True</param>
        /// <returns>Returns values from a simple sql query/stored procedure</returns>
        public static string ExScalar(string Query, List<SqlParameter> Paramaters = null, bool LogError = true)
        {
            string result = "";
            try
            {
                Command.CommandText = Query;
                if (Paramaters != null)
                {
                    Command.Parameters.AddRange(Paramaters.ToArray());

                }
                Connection.Open();
                var val = Command.ExecuteScalar();
                // The result is an empty string when the query fails, returns no row, or returns
                // NULL (DBNull converts to an empty string), so callers cannot tell these cases
                // apart.
                if (val != null) { result = val.ToString(); }
            }
            catch (Exception Ex)
            {
                Command.Parameters.Clear();

                Connection.Close();
                if (LogError) { ManageDataError(Ex.Message); }
            }
            finally
            {
                Command.Parameters.Clear();
                Connection.Close();
            }

            return result;
        }



        public static RepositoryItemSearchLookUpEdit AddItemSearch(string Value, string Display, string TableName, string Condition = "1=1", bool NoPoP = false)
        {
            RepositoryItemSearchLookUpEdit riSearchLookUp = new RepositoryItemSearchLookUpEdit();
            riSearchLookUp.NullText = "";
            try
            {
                // The table is aliased T, so Condition can refer to its columns as T.column.
                Command.CommandText = $@"SELECT DISTINCT {Value} ID,{Display} Name FROM {TableName} T WHERE {Condition} ";

                DataTable myTable = new DataTable();

                DataAdapter.Fill(myTable);

                riSearchLookUp.DataSource = myTable;
                riSearchLookUp.DisplayMember = "Name";
                riSearchLookUp.ValueMember = "ID";
                // Creates the ID and Name view columns up front, so the popup handler finds them
                // to hide and caption.
                riSearchLookUp.PopulateViewColumns();
                // With NoPoP true no handler is attached, so the ID column stays visible and the
                // captions and buttons stay untranslated.
                if (!NoPoP) { riSearchLookUp.BeforePopup += new EventHandler(SearchLookUpEdit_BeforePopup); }
            }
            catch (Exception x)
            {
                Command.Parameters.Clear();
                Connection.Close();
                ManageDataError(x.Message);
            }
            // On failure the item is still returned, but with no data source.
            return riSearchLookUp;
        }
        public static RepositoryItemButtonEdit AddGVButton(Image img)
        {
            RepositoryItemButtonEdit riButton = new RepositoryItemButtonEdit();
            try
            {
                // With the text editor disabled the cell shows only the glyph button; any failure
                // while setting it up is ignored and the item is returned as far as it got
                // configured.
                riButton.TextEditStyle = TextEditStyles.DisableTextEditor;
                riButton.Buttons[0].ImageOptions.Image = img;
                riButton.Buttons[0].Kind = ButtonPredefines.Glyph;
            }
            catch { }
            return riButton;
        }
        #endregion
    }

}
