/*
 * A Windows Forms dialog that adds a row to tbl_customers_mst or edits one. Mode chooses the path:
 * in edit mode the load handler reads the row into the controls and keeps it in DT7, so the update
 * can log each field's old value beside its new one. Saving checks the name, rejects a name
 * already used by another customer, and asks for a four-part address when the tax number is longer
 * than three characters. Callers set Mode, customerid and NewValue before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EvsaNex.Properties;

namespace EvsaNex
{
    public partial class frmNewCustomer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the row being edited. In Mode 1 it keeps its default of 0 unless the caller sets
        /// it, so the duplicate-name query then compares against every row whose id is not 0.
        /// </summary>
        public int customerid;
        /// <summary>
        /// A caller sets this to -1 to ask for the new key; after an insert it receives refid and
        /// the form closes.
        /// </summary>
        public int NewValue; // for return value 
        /// <summary>
        /// Only 1 and 2 are handled; with any other value the save validates, but neither the
        /// insert nor the update runs.
        /// </summary>
        public Int16 Mode = 1; // 1=Add 2=Edit
        /// <summary>
        /// Holds the row read in edit mode; the update reads Rows[0] for the old values, so Mode 2
        /// needs LoadItemData to have found the row.
        /// </summary>
        DataTable DT7 = new DataTable();
        /// <summary>
        /// Stored address parts, filled by LoadItemData and used to seed frmCustomerAddress; in add
        /// mode they stay empty and are never updated from the dialog.
        /// </summary>
        string CustomerPartyBuildingNumber = "", CustomerPartyStreetName = "", CustomerPartyCityName = "", CustomerPartyPostalZone = "";
        
        public frmNewCustomer()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            // RightToLeftLayout only mirrors a form whose RightToLeft is Yes, so both are set
            // together.
            if (SYS.RTL)
            {
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
               
            }

            SYS.TranslateGroupControls(g1);

            // The price combo is translated in place; its item order matters because the selected
            // index, not the text, is what gets stored as customerprice.
            SYS.TranslateCombo(customerprice);

        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            // default value
            Clear();
            
            //in edit mode
            if (Mode == 2)
            {
             
              
                // load data Here
                LoadItemData();
              

            }
        }

        /// <summary>
        /// Fills DT7 through a parameterized query on customerid; if no row comes back the controls
        /// keep the defaults set by Clear.
        /// </summary>
        private void LoadItemData()
        {
            DT7 = new DataTable();
            DB.FillDT(ref DT7, "SELECT * FROM tbl_customers_mst WHERE customerid=@customerid ",
                       new List<SqlParameter>
                       {
                                new SqlParameter("@customerid", customerid)
                       }, false);

            if (DT7.Rows.Count > 0)
            {
                this.customername.Text = DT7.Rows[0]["customername"].ToString();
                this.customeraddress.Text = DT7.Rows[0]["customeraddress"].ToString();
                this.customermobile.Text = DT7.Rows[0]["customermobile"].ToString();
                this.customertaxno.Text = DT7.Rows[0]["customertaxno"].ToString();
                this.customerregno.Text = DT7.Rows[0]["customerregno"].ToString();
                this.customerbr.Text = DT7.Rows[0]["customerbr"].ToString();
                // customerprice is stored as a combo index, so a stored 2 selects the third item;
                // a null or non-numeric value makes Int32.Parse throw.
                this.customerprice.SelectedIndex = Int32.Parse(DT7.Rows[0]["customerprice"].ToString());
                // The raw cell value goes to the editor, so a database null reaches it as DBNull
                // rather than 0.
                this.credit_amount.EditValue = DT7.Rows[0]["credit_amount"];
                this.credit_days.EditValue = DT7.Rows[0]["credit_days"];
                this.notes.Text = DT7.Rows[0]["notes"].ToString();

                // The four address parts are not shown in controls; they are kept only to seed the
                // address dialog on save.
                CustomerPartyBuildingNumber = DT7.Rows[0]["CustomerPartyBuildingNumber"].ToString();
                CustomerPartyStreetName = DT7.Rows[0]["CustomerPartyStreetName"].ToString();
                CustomerPartyCityName = DT7.Rows[0]["CustomerPartyCityName"].ToString();
                CustomerPartyPostalZone = DT7.Rows[0]["CustomerPartyPostalZone"].ToString();
                
            }
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Resets the visible controls to add-mode defaults: price index 0, credit amount as the
        /// double 0 and credit days as the int 0. It does not touch customerid, Mode, DT7 or the
        /// address fields.
        /// </summary>
        void Clear()
        {
            this.customername.Text = "";
            this.customeraddress.Text = "";
            this.customermobile.Text = "";
            this.customertaxno.Text = "";
            this.customerregno.Text = "";
            this.customerbr.Text = "";
            this.customerprice.SelectedIndex = 0;
            this.credit_amount.EditValue = 0d;
            this.credit_days.EditValue = 0;
           
            this.notes.Text = "";
           

            this.customername.Focus();
        }

        /// <summary>
        /// Runs in a fixed order: name check, duplicate check, optional address dialog, then insert
        /// or update. Any failed step returns before the database is written.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            
               
            // Only an empty name is refused here; a name of spaces passes and is trimmed before
            // the duplicate query and the write.
            if (string.IsNullOrEmpty(customername.Text))
            {
                SYS.ErrorMsgBox("Please enter customer name", false);
                customername.Focus();
                return;
            }

            // make sure the information is not already in the database
            if (int.Parse(DB.ExScalar(@"SELECT COUNT(*) FROM tbl_customers_mst WHERE customerid!=@customerid AND (customername=@customername) ", new List<SqlParameter>
                           {
                            new SqlParameter("@customerid", customerid),
                            new SqlParameter("@customername", customername.Text.Trim())
                           }, true)) > 0)
            {
                // Reached when another row already has the same trimmed name; excluding this
                // customerid lets an edit keep its own name.
                SYS.AlreadyExists(this.customername.Text);
                this.customername.Focus();
                return;
            }

            
            // The dialog object is created even when it is not shown, because its four fields feed
            // the address parameters of both writes; with a short tax number the stored values are
            // just these seeds.
            frmCustomerAddress ObjFrm = new frmCustomerAddress();
            ObjFrm._CustomerPartyBuildingNumber= CustomerPartyBuildingNumber;
            ObjFrm._CustomerPartyStreetName = CustomerPartyStreetName;
            ObjFrm._CustomerPartyCityName = CustomerPartyCityName;
            ObjFrm._CustomerPartyPostalZone = CustomerPartyPostalZone;
            // The address is only required when the trimmed tax number has more than three
            // characters: "1234" opens the dialog, "123" skips it.
            if (customertaxno.Text.Trim().Length>3)
            {
                ObjFrm.ShowDialog();
                // Cancelling the dialog abandons the whole save without a message.
                if(ObjFrm.saved==false)
                {return;}

                // Minimum lengths are 4 for the building number, 3 for street and city, and 5 for
                // the postal zone; a postal zone of "1234" fails. Because the fields above are not
                // updated, a retried save reopens the dialog with the old values.
                if (ObjFrm._CustomerPartyBuildingNumber.Length < 4 ||
                    ObjFrm._CustomerPartyStreetName.Length < 3 ||
                    ObjFrm._CustomerPartyCityName.Length < 3 ||
                    ObjFrm._CustomerPartyPostalZone.Length < 5)
                {
                    SYS.ErrorMsgBox("Please enter customer address", false);
                    return;
                }
                // The address text is rebuilt from the parts joined by single spaces, for example
                // "1234 Main Rd Town 12345", replacing whatever was typed.
                this.customeraddress.Text = ObjFrm._CustomerPartyBuildingNumber + " " + ObjFrm._CustomerPartyStreetName + " " + ObjFrm._CustomerPartyCityName + " " + ObjFrm._CustomerPartyPostalZone;

            }


            if (Mode == 1)
            {
               // Receives the single value the batch selects at its end, which is the new
               // identity.
               Int64 refid = 0;

              
                // One batch inserts the row with cUser from SYS.UserName, turns SCOPE_IDENTITY()
                // into the varchar @systemlogno, logs an 'add customer' entry with a NULL old
                // value and the new name, then selects the id so it comes back in refid.
                DB.ExReader(@"INSERT INTO tbl_customers_mst (customername, customeraddress, customermobile, customertaxno, customerregno, customerbr, customerprice, credit_amount, credit_days, notes ,CustomerPartyBuildingNumber, CustomerPartyStreetName, CustomerPartyCityName, CustomerPartyPostalZone, cUser) VALUES(@customername, @customeraddress, @customermobile, @customertaxno, @customerregno, @customerbr, @customerprice, @credit_amount, @credit_days, @notes, @CustomerPartyBuildingNumber, @CustomerPartyStreetName, @CustomerPartyCityName, @CustomerPartyPostalZone, @User); " +
                                        @" DECLARE @systemlogno varchar(25) = (SELECT SCOPE_IDENTITY()) ; " +
                                        @" DECLARE @systemlogtype varchar(50) = 'add customer'; " +
                                        " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @customername,@User, 'customername'; " +
                                        "SELECT @systemlogno; ",
                    new List<SqlParameter>
                            {                   
                                new SqlParameter("@customername",this.customername.Text.Trim()),
                                new SqlParameter("@customeraddress",this.customeraddress.Text.Trim()),
                                new SqlParameter("@customermobile",this.customermobile.Text.Trim()),
                                new SqlParameter("@customertaxno",this.customertaxno.Text.Trim()),
                                new SqlParameter("@customerregno",this.customerregno.Text.Trim()),
                                new SqlParameter("@customerbr",this.customerbr.Text.Trim()),
                                new SqlParameter("@customerprice",this.customerprice.SelectedIndex),
                                new SqlParameter("@credit_amount",this.credit_amount.EditValue),
                                new SqlParameter("@credit_days",this.credit_days.EditValue),
                                new SqlParameter("@notes",this.notes.Text.Trim()),
                                new SqlParameter("@CustomerPartyBuildingNumber",ObjFrm._CustomerPartyBuildingNumber),
                                new SqlParameter("@CustomerPartyStreetName",ObjFrm._CustomerPartyStreetName),
                                new SqlParameter("@CustomerPartyCityName",ObjFrm._CustomerPartyCityName),
                                new SqlParameter("@CustomerPartyPostalZone",ObjFrm._CustomerPartyPostalZone),
                                new SqlParameter("@User", SYS.UserName)
                            }, ref refid, false);

                // Close does not leave this method, so the success message and Clear below still
                // run after it.
                if (NewValue == -1)
                {
                    NewValue = Convert.ToInt32(refid);
                    this.Close();
                }
                SYS.InfoMsgBox("Successfully saved", false);
              

                // Clearing leaves the form open for entering another customer in the same mode.
                Clear();
                
            }

            // When Edit the Item
            if (Mode == 2)
            {
                // The update also stamps eUser and eDate from the server clock. It then calls
                // TrxLog once per field with the DT7 value as old and the parameter as new, all
                // under the customer id; the four address parts are written but not logged.
                DB.ExNonQuery(@"UPDATE tbl_customers_mst SET customername=@customername, customeraddress=@customeraddress, customermobile=@customermobile, customertaxno=@customertaxno, customerregno=@customerregno , customerbr=@customerbr, customerprice=@customerprice, credit_amount=@credit_amount, credit_days=@credit_days, notes=@notes , CustomerPartyBuildingNumber=@CustomerPartyBuildingNumber, CustomerPartyStreetName=@CustomerPartyStreetName, CustomerPartyCityName=@CustomerPartyCityName, CustomerPartyPostalZone=@CustomerPartyPostalZone , eUser=@User,eDate=GETDATE() WHERE customerid=@customerid; " +
                                @" DECLARE @systemlogno varchar(25) = @customerid;  DECLARE @systemlogtype varchar(50) = 'edit customer';  " +
                                @"EXEC TrxLog @systemlogno, @systemlogtype, @old_customername, @customername,@User, 'customername'; " +
                                @"EXEC TrxLog @systemlogno, @systemlogtype, @old_customeraddress, @customeraddress,@User, 'customeraddress'; " +
                                 @"EXEC TrxLog @systemlogno, @systemlogtype, @old_customermobile, @customermobile,@User, 'customermobile'; " +
                                @"EXEC TrxLog @systemlogno, @systemlogtype, @old_customertaxno, @customertaxno,@User, 'customertaxno'; " +
                                @"EXEC TrxLog @systemlogno, @systemlogtype, @old_customerregno, @customerregno,@User, 'customerregno'; " +
                                @"EXEC TrxLog @systemlogno, @systemlogtype, @old_customerbr, @customerbr,@User, 'customerbr'; " +
                                 @"EXEC TrxLog @systemlogno, @systemlogtype, @old_customerprice, @customerprice,@User, 'customerprice'; " +
                                 @"EXEC TrxLog @systemlogno, @systemlogtype, @old_credit_amount, @credit_amount,@User, 'credit_amount'; " +
                                @"EXEC TrxLog @systemlogno, @systemlogtype, @old_credit_days, @credit_days,@User, 'credit_days'; " +
                                @"EXEC TrxLog @systemlogno, @systemlogtype, @old_notes, @notes,@User, 'notes';"
                    ,
                    new List<SqlParameter>
                            {
                                new SqlParameter("@customerid",customerid),
                                new SqlParameter("@customername",this.customername.Text.Trim()),
                                new SqlParameter("@customeraddress",this.customeraddress.Text.Trim()),
                                new SqlParameter("@customermobile",this.customermobile.Text.Trim()),
                                new SqlParameter("@customertaxno",this.customertaxno.Text.Trim()),
                                new SqlParameter("@customerregno",this.customerregno.Text.Trim()),
                                new SqlParameter("@customerbr",this.customerbr.Text.Trim()),
                                new SqlParameter("@customerprice",this.customerprice.SelectedIndex),
                                new SqlParameter("@credit_amount",this.credit_amount.EditValue),
                                new SqlParameter("@credit_days",this.credit_days.EditValue),
                                new SqlParameter("@notes",this.notes.Text.Trim()),
                                new SqlParameter("@CustomerPartyBuildingNumber",ObjFrm._CustomerPartyBuildingNumber),
                                new SqlParameter("@CustomerPartyStreetName",ObjFrm._CustomerPartyStreetName),
                                new SqlParameter("@CustomerPartyCityName",ObjFrm._CustomerPartyCityName),
                                new SqlParameter("@CustomerPartyPostalZone",ObjFrm._CustomerPartyPostalZone),                                

                                new SqlParameter("@old_customername",DT7.Rows[0]["customername"].ToString()),
                                new SqlParameter("@old_customeraddress",DT7.Rows[0]["customeraddress"].ToString()),
                                 new SqlParameter("@old_customermobile",DT7.Rows[0]["customermobile"].ToString()),
                                new SqlParameter("@old_customertaxno",DT7.Rows[0]["customertaxno"].ToString()),
                                new SqlParameter("@old_customerregno",DT7.Rows[0]["customerregno"].ToString()),
                                new SqlParameter("@old_customerbr",DT7.Rows[0]["customerbr"].ToString()),
                                 new SqlParameter("@old_customerprice",DT7.Rows[0]["customerprice"].ToString()),
                                 new SqlParameter("@old_credit_amount",DT7.Rows[0]["credit_amount"].ToString()),
                                new SqlParameter("@old_credit_days",DT7.Rows[0]["credit_days"].ToString()),
                                new SqlParameter("@old_notes",DT7.Rows[0]["notes"].ToString()),                                

                                new SqlParameter("@User", SYS.UserName)
                            }, false,true);

                // In edit mode the form closes after the message instead of clearing.
                SYS.InfoMsgBox("Successfully saved", false);
             
                this.Close();
            
            }
        }

     
    }

}
