/*
 * Copies records from a user-chosen SQLite file into the application's own tables. Each button
 * imports one kind of record: classifications, products (each with an opening inventory row),
 * customers or suppliers. btnPath_Click fills txtPath first, and every import handler checks that
 * path for blank text and file existence before it opens the file. Each handler reads the whole
 * source table into a DataTable, then passes one parameterised T-SQL batch per row to
 * DB.ExNonQuery. Each batch is guarded by IF NOT EXISTS, so matching rows already present are
 * skipped rather than updated, and the first exception ends the loop and its message is shown.
 */
using System;
using System.Data.SQLite;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

using System.Security.Cryptography;
using System.IO;

using Zalvolin.Torvodex;

namespace EvsaNex
{
    public partial class ImportFromSQLite : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared scratch objects. Every import handler builds a new connection, command and
        /// adapter here, so nothing read by one import is reused by the next.
        /// </summary>
        SQLiteConnection LiteConn;
        SQLiteCommand LiteCmd;
        SQLiteDataAdapter LiteDA;

        public ImportFromSQLite()
        {
            InitializeComponent();
            Text = SYS.Translate(Text);
            // RightToLeft alone flips text and control alignment. RightToLeftLayout is also set so
            // the form itself is mirrored.
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }
        private void Reports_Load(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Imports classifications from tbl_grouping_cod, keeping their source ids.
        /// </summary>
        private void impClassifications_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path stops before any file access. A path that does not
            // exist gets its own message in the else branch.
            if (txtPath.Text.Trim() == "") { SYS.ErrorMsgBox("Please select data file",false); return; }
            if (System.IO.File.Exists(txtPath.Text))
            {
                try
                {
                    // The connection is never opened explicitly. Fill opens a closed connection
                    // for the read and closes it again afterwards.
                    LiteConn = new SQLiteConnection("data source=" + txtPath.Text);
                    string sql = "SELECT * FROM tbl_grouping_cod";
                    LiteCmd = new SQLiteCommand(sql, LiteConn);
                    LiteDA = new SQLiteDataAdapter(LiteCmd);
                    DataTable DT = new DataTable();

                    // The full source table is loaded before any row is written. An empty table
                    // skips the loop and still reports success.
                    LiteDA.Fill(DT);
                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        // IDENTITY_INSERT is switched on so the source grouping_id is stored as
                        // given instead of a new identity value. Products imported later carry the
                        // same grouping_id values. Duplicates are matched by grouping_name, not by
                        // id, so a source row whose name already exists is skipped even if its id
                        // differs. Color is always stored as an empty string.
                        DB.ExNonQuery("SET IDENTITY_INSERT [dbo].[tbl_grouping_cod] ON; IF NOT EXISTS (SELECT * FROM tbl_grouping_cod WHERE grouping_name=@grouping_name) BEGIN " +
                            " INSERT INTO tbl_grouping_cod (grouping_id, grouping_name,Color,cUser) VALUES (@grouping_id,@grouping_name,'',@User); " +
                            "SET IDENTITY_INSERT [dbo].[tbl_grouping_cod] OFF; " +
                            "END;",
                            new List<SqlParameter>()
                            {
                                new SqlParameter("@grouping_id",DT.Rows[i]["grouping_id"].ToString()),
                                new SqlParameter("@grouping_name",DT.Rows[i]["grouping_name"].ToString()),
                                new SqlParameter("@User",SYS.UserName)
                            }, false, true);

                    }

                    // Reported once after the loop, however many rows were skipped as duplicates.
                    SYS.InfoMsgBox("Successfully saved", false);
                }
                catch(Exception x)
                {
                    SYS.ErrorMsgBox(x.Message, false);
                }
            }
            else
                SYS.ErrorMsgBox("File does not exists", false);
        }


        /// <summary>
        /// Imports products and gives each new one an opening stock entry in tbl_inventory. A wait
        /// form is shown while the rows are copied.
        /// </summary>
        private void impProducts_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "") { SYS.ErrorMsgBox("Please select data file", false); return; }
            if (System.IO.File.Exists(txtPath.Text))
            {
                try
                {
                    // The visibility checks keep the wait form from being shown twice and let
                    // every exit path close it only when it is open.
                    if (!SSM.IsSplashFormVisible) SSM.ShowWaitForm();
                    // datetimeformat=Ticks tells the provider that date values in this file are
                    // stored as tick counts, so expire_date is read back as a date.
                    LiteConn = new SQLiteConnection("data source=" + txtPath.Text + ";version=3;datetimeformat=Ticks");
                    string sql = "SELECT * FROM tbl_products_trn";
                    LiteCmd = new SQLiteCommand(sql, LiteConn);
                    LiteDA = new SQLiteDataAdapter(LiteCmd);
                    DataTable DT = new DataTable();

                    LiteDA.Fill(DT);
                    // Text columns are sent through ToString. Numeric columns pass the raw cell,
                    // so a DBNull cell reaches the server as NULL. expire_date becomes NULL
                    // whenever its text contains "0001", for example an unset date printing as
                    // 1/1/0001 12:00:00 AM. Any other date is passed through unchanged.
                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        // Both inserts sit inside one BEGIN...END, keyed on products_id, so an
                        // existing product gets neither a new product row nor an inventory row. A
                        // new product's inventory row uses trx_type_id 1, warehouse 1 and
                        // GETDATE(), with zero paid, remaining, discount and tax. ISNULL turns a
                        // NULL grouping_id into 0. tax, safty_stock and scale_barcode are always
                        // 0, and warehouse_id is always 1.
                        DB.ExNonQuery("IF NOT EXISTS (SELECT * FROM tbl_products_trn WHERE products_id=@products_id) BEGIN " +
                            "INSERT INTO tbl_products_trn (products_id, product_name, product_desc, product_price, product_quantity, grouping_id, warehouse_id, price_cost, expire_date, tax, productunit, productbcolor, product_price2, product_price3, productsup_id, productspack, safty_stock, scale_barcode, cUser) " +
                            "VALUES(@products_id, @product_name, @product_desc, @product_price, @product_quantity, ISNULL(@grouping_id,0), 1, @price_cost, @expire_date, 0, @productunit, @productbcolor, @product_price2, @product_price3, @productsup_id, @productspack, 0, 0, @User); " +
                            "INSERT INTO tbl_inventory (trx_type_id, serial, trx_date, warehouse_id, products_id , product_price, product_quantity, paid_amount, remaining_amount, price_cost, discount, tax, expire_date) " +
                            "VALUES(1, '', GETDATE(), 1, @products_id, @product_price, @product_quantity, 0, 0, @price_cost, 0, 0, @expire_date); " +
                            "END; ",
                            new List<SqlParameter>()
                            {
                                new SqlParameter("@products_id",DT.Rows[i]["products_id"].ToString()),
                                new SqlParameter("@product_name",DT.Rows[i]["product_name"].ToString()),
                                new SqlParameter("@product_desc",DT.Rows[i]["product_desc"].ToString()),
                                new SqlParameter("@product_price",DT.Rows[i]["product_price"]),
                                new SqlParameter("@product_quantity",DT.Rows[i]["product_quantity"]),
                                new SqlParameter("@grouping_id",DT.Rows[i]["grouping_id"]),
                                new SqlParameter("@price_cost",DT.Rows[i]["price_cost"]),
                                new SqlParameter("@expire_date",DT.Rows[i]["expire_date"].ToString().Contains("0001") ? DBNull.Value : DT.Rows[i]["expire_date"]),
                                new SqlParameter("@productunit",DT.Rows[i]["productunit"].ToString()),
                                new SqlParameter("@productbcolor",DT.Rows[i]["productbcolor"].ToString()),
                                new SqlParameter("@product_price2",DT.Rows[i]["product_price2"]),
                                new SqlParameter("@product_price3",DT.Rows[i]["product_price3"]),
                                new SqlParameter("@productsup_id",DT.Rows[i]["productsup_id"]),
                                new SqlParameter("@productspack",DT.Rows[i]["productspack"]),                     
                                new SqlParameter("@User",SYS.UserName)
                            }, false, true);

                    }
                    // The wait form is closed before the message box so the result is not hidden
                    // behind it.
                    if (SSM.IsSplashFormVisible) SSM.CloseWaitForm();
                    SYS.InfoMsgBox("Successfully saved", false);
                }
                catch (Exception x)
                {
                    // This runs on any failure during reading or inserting, so the wait form is
                    // not left open over the error message.
                    if (SSM.IsSplashFormVisible) SSM.CloseWaitForm();
                    SYS.ErrorMsgBox(x.Message, false);
                }
            }
            else
            {
                if (SSM.IsSplashFormVisible) SSM.CloseWaitForm();
                SYS.ErrorMsgBox("File does not exists", false);
            }
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();
            // Only files with the .db extension are listed in the dialog.
            ofd.Filter = "db files (*.db)|*.db";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (ofd.FileName != "")
                {
                    // txtPath takes the chosen file first. It is replaced below only if Decrypt
                    // returns a path.
                    txtPath.Text = ofd.FileName;

                    // إعدادات التشفير
                    string key = Properties.Settings.Default.DatabaseKey;
                    string inputFile =  txtPath.Text;

                    // فك التشفير

                    string decryptedFile = Zalvolin.Torvodex.Zalvolin.CryptoUtils.Decrypt(key, inputFile , "MyDatabase.db");
                    // A non-null return from CryptoUtils.Decrypt replaces txtPath, so the import
                    // buttons read the returned file. On null, txtPath keeps the originally
                    // selected file. The failure is then written only to the console, with no
                    // message box.
                    if (decryptedFile != null)
                    {
                        Console.WriteLine("✅ تم فك تشفير قاعدة البيانات بنجاح!");
                        Console.WriteLine("📁 المسار الكامل:");
                        txtPath.Text = decryptedFile;
                    }
                    else
                    {
                        Console.WriteLine("❌ فشل فك التشفير");
                    }
                }
            }
        }

        /// <summary>
        /// Imports customers from tbl_customers_mst, keeping their source customerid values.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "") { SYS.ErrorMsgBox("Please select data file", false); return; }
            if (System.IO.File.Exists(txtPath.Text))
            {
                try
                {
                    LiteConn = new SQLiteConnection("data source=" + txtPath.Text);
                    string sql = "SELECT * FROM tbl_customers_mst";
                    LiteCmd = new SQLiteCommand(sql, LiteConn);
                    LiteDA = new SQLiteDataAdapter(LiteCmd);
                    DataTable DT = new DataTable();

                    // As with the other imports, all source rows are read into memory before the
                    // first insert.
                    LiteDA.Fill(DT);
                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        // Duplicates are matched by customername, so a source customer with an
                        // existing name is skipped whatever its id. Cells are passed raw, so
                        // DBNull becomes NULL. customerregno is always an empty string, and
                        // customerprice and credit_amount are always 0.
                        DB.ExNonQuery("SET IDENTITY_INSERT [dbo].[tbl_customers_mst] ON; IF NOT EXISTS (SELECT * FROM tbl_customers_mst WHERE customername=@customername) BEGIN " +
                            " INSERT INTO tbl_customers_mst (customerid, customername, customeraddress, customermobile, customertaxno, customerregno, customerbr, customerprice, credit_amount, credit_days, notes, cUser) VALUES(@customerid, @customername, @customeraddress, @customermobile, @customertaxno, '', @customerbr, 0, 0, @credit_days, @notes, @User); " +
                            "SET IDENTITY_INSERT [dbo].[tbl_customers_mst] OFF; " +
                            "END;",
                            new List<SqlParameter>()
                            {
                                new SqlParameter("@customerid",DT.Rows[i]["customerid"]),
                                new SqlParameter("@customername",DT.Rows[i]["customername"]),
                                new SqlParameter("@customeraddress",DT.Rows[i]["customeraddress"]),
                                new SqlParameter("@customermobile",DT.Rows[i]["customermobile"]),
                                new SqlParameter("@customertaxno",DT.Rows[i]["customertaxno"]),
                                new SqlParameter("@customerbr",DT.Rows[i]["customerbr"]),
                                new SqlParameter("@credit_days",DT.Rows[i]["credit_days"]),
                                new SqlParameter("@notes",DT.Rows[i]["notes"]),
                                new SqlParameter("@User",SYS.UserName)
                            }, false, true);

                    }

                    // Shown once after every row has been sent, including rows skipped as
                    // duplicates.
                    SYS.InfoMsgBox("Successfully saved", false);
                }
                catch (Exception x)
                {
                    SYS.ErrorMsgBox(x.Message, false);
                }
            }
            else
                SYS.ErrorMsgBox("File does not exists", false);
        }

        /// <summary>
        /// Imports suppliers from tbl_supplier_mst, keeping their source supplierid values.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "") { SYS.ErrorMsgBox("Please select data file", false); return; }
            if (System.IO.File.Exists(txtPath.Text))
            {
                try
                {
                    LiteConn = new SQLiteConnection("data source=" + txtPath.Text);
                    string sql = "SELECT * FROM tbl_supplier_mst";
                    LiteCmd = new SQLiteCommand(sql, LiteConn);
                    LiteDA = new SQLiteDataAdapter(LiteCmd);
                    DataTable DT = new DataTable();

                    LiteDA.Fill(DT);
                    for (int i = 0; i < DT.Rows.Count; i++)
                    {
                        // Duplicates are matched by suppliername, so a source supplier with an
                        // existing name is skipped. IDENTITY_INSERT lets supplierid be copied as
                        // given, and supplierregno is always an empty string.
                        DB.ExNonQuery("SET IDENTITY_INSERT [dbo].[tbl_supplier_mst] ON; IF NOT EXISTS (SELECT * FROM tbl_supplier_mst WHERE suppliername=@suppliername) BEGIN " +
                            " INSERT INTO tbl_supplier_mst (supplierid,suppliername, supplieraddress, suppliermobile, suppliertaxno, supplierregno, notes, cUser) VALUES(@supplierid,@suppliername, @supplieraddress, @suppliermobile, @suppliertaxno, '', @notes, @User); " +
                            "SET IDENTITY_INSERT [dbo].[tbl_supplier_mst] OFF; " +
                            "END;",
                            new List<SqlParameter>()
                            {
                                new SqlParameter("@supplierid",DT.Rows[i]["supplierid"]),
                                new SqlParameter("@suppliername",DT.Rows[i]["suppliername"]),
                                new SqlParameter("@supplieraddress",DT.Rows[i]["supplieraddress"]),
                                new SqlParameter("@suppliermobile",DT.Rows[i]["suppliermobile"]),
                                new SqlParameter("@suppliertaxno",DT.Rows[i]["suppliertaxno"]),
                                new SqlParameter("@notes",DT.Rows[i]["notes"]),
                                new SqlParameter("@User",SYS.UserName)
                            }, false, true);

                    }

                    SYS.InfoMsgBox("Successfully saved", false);
                }
                catch (Exception x)
                {
                    // Only the exception's message text is shown. Rows sent before the failure are
                    // not revisited by this handler.
                    SYS.ErrorMsgBox(x.Message, false);
                }
            }
            else
                SYS.ErrorMsgBox("File does not exists", false);
        }
    }
}
