/*
 * Creates a supplier record or edits one, depending on Mode, with the caller setting supplierid,
 * Mode and NewValue before the form is shown. On load the fields are cleared and, in edit mode,
 * filled from the supplier row kept in DT7. On save the name must be non-empty and not used by
 * another supplier. After that, one SQL batch inserts or updates the row and writes TrxLog
 * entries. Edit mode logs each field's old value from DT7 next to its new value.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmNewSupplier : XtraForm
    {
        /// <summary>
        /// Builds the designer controls first so the title and group captions exist before they are
        /// translated, and switches the layout to right-to-left when the system language needs it.
        /// </summary>
        public frmNewSupplier()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            if (SYS.RTL)
            {
                this.RightToLeft = RightToLeft.Yes;
                this.RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }

        /// <summary>
        /// Key of the supplier being edited; the duplicate-name check leaves out the row with this
        /// key, so in new mode its default of 0 excludes only a row whose key is 0.
        /// </summary>
        public int supplierid;
        /// <summary>
        /// A caller that sets this to -1 before showing the form gets the new supplier's key back
        /// here after an insert, and the form closes.
        /// </summary>
        public int NewValue = 0;

        /// <summary>
        /// Only 1 and 2 are acted on; any other value loads no data and makes Save do nothing after
        /// validation.
        /// </summary>
        public short Mode = 1; // 1= New 2=Edit

        private void cReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears first so that new mode starts empty, then fills the fields from the database in
        /// edit mode.
        /// </summary>
        private void frmEditPrices_Load(object sender, EventArgs e)
        {
            Clear();
            if (Mode == 2) // edit
            {
                LoadItemData();
            }
        }

        /// <summary>
        /// Holds the supplier row as it was when loaded; the edit save reads its first row as the
        /// old values for the change log, so it must keep its data until Save.
        /// </summary>
        DataTable DT7 = new DataTable();

        /// <summary>
        /// Fetches the row for supplierid and copies each column into its editor; ToString turns a
        /// database null into an empty string, and if no row matches the fields stay blank.
        /// </summary>
        private void LoadItemData()
        {
            DT7 = new DataTable();
            DB.FillDT(ref DT7, "SELECT * FROM tbl_supplier_mst WHERE supplierid=@supplierid ",
                                                  new List<SqlParameter>()
                                                  {
                                                          new SqlParameter("@supplierid",supplierid)
                                                  }, false);
            if (DT7.Rows.Count > 0)
            {
                suppliername.Text = DT7.Rows[0]["suppliername"].ToString();
                supplieraddress.Text = DT7.Rows[0]["supplieraddress"].ToString();
                suppliermobile.Text = DT7.Rows[0]["suppliermobile"].ToString();
                suppliertaxno.Text = DT7.Rows[0]["suppliertaxno"].ToString();
                supplierregno.Text = DT7.Rows[0]["supplierregno"].ToString();
                notes.Text = DT7.Rows[0]["notes"].ToString();
            }
        }

        private void frmEditPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Runs on load and again after each insert, so one open form can add several suppliers in
        /// a row; focus goes back to the name field.
        /// </summary>
        private void Clear()
        {

            suppliername.Text = "";
            supplieraddress.Text = "";
            suppliermobile.Text = "";
            suppliertaxno.Text = "";
            supplierregno.Text = "";
            notes.Text = "";
            suppliername.Focus();
        }

        /// <summary>
        /// Validates the name, rejects a duplicate, then runs the insert or update batch for the
        /// current Mode.
        /// </summary>
        private void cSave_Click(object sender, EventArgs e)
        {
            // The emptiness test uses the untrimmed text, so a name made only of spaces passes
            // this check and is saved as an empty string after Trim.
            if (string.IsNullOrEmpty(suppliername.Text))
            {
                SYS.ErrorMsgBox("Please enter supplier name", false);
                suppliername.Focus();
                return;
            }

            // Counts other suppliers with the same trimmed name, leaving out the row being edited.
            // Example: renaming supplier 7 to "Acme" while supplier 9 is already "Acme" gives a
            // count of 1, and the save is refused.
            int cnt = int.Parse(DB.ExScalar("SELECT COUNT(*) FROM tbl_supplier_mst WHERE supplierid!=@supplierid AND (suppliername=@suppliername) "
                                                   , new List<SqlParameter>()
                                                   {
                                                         new SqlParameter("@supplierid",supplierid),
                                                         new SqlParameter("@suppliername",suppliername.Text.Trim())
                                                   }, true));
            if (cnt > 0)
            {
                SYS.AlreadyExists(suppliername.Text);
                suppliername.Focus();
                return;

            }


            // The insert batch stores the row, reads its new identity with SCOPE_IDENTITY into a
            // varchar log key, and logs 'add supplier' with a NULL old value. Its final SELECT
            // returns that key, which is passed back through Id.
            if (Mode == 1) // New
            {

                long Id = 0;
                DB.ExReader("INSERT INTO tbl_supplier_mst (suppliername, supplieraddress, suppliermobile, suppliertaxno, supplierregno, notes, cUser) " +
                                                          "VALUES(@suppliername, @supplieraddress, @suppliermobile, @suppliertaxno, @supplierregno, @notes, @User); " +
                                                          " DECLARE @systemlogno varchar(25) = (SELECT SCOPE_IDENTITY()) ; " +
                                                          " DECLARE @systemlogtype varchar(50) = 'add supplier'; " +
                                                          " EXEC TrxLog @systemlogno, @systemlogtype, NULL, @suppliername,@User, 'suppliername';" +
                                                          " SELECT @systemlogno;",
                                                             new List<SqlParameter>()
                                                             {
                                                                 new SqlParameter("@suppliername",suppliername.Text.Trim()),
                                                                    new SqlParameter("@supplieraddress",supplieraddress.Text.Trim()),
                                                                    new SqlParameter("@suppliermobile",suppliermobile.Text.Trim()),
                                                                    new SqlParameter("@suppliertaxno",suppliertaxno.Text.Trim()),
                                                                    new SqlParameter("@supplierregno",supplierregno.Text.Trim()),
                                                                    new SqlParameter("@notes",notes.Text.Trim()),
                                                                    new SqlParameter("@User",SYS.UserName),
                                                             },
                                                          ref Id,
                                                             false);

                
               
                // A -1 here marks a caller waiting for the new key, so the key is handed back and
                // the form closes.
                if (NewValue == -1)
                {
                    NewValue = Convert.ToInt32(Id);
                    this.Close();
                }

                SYS.InfoMsgBox("Successfully saved", false);
                Clear();
            }

            // The update stamps eUser and eDate, then calls TrxLog once per field with the old
            // value from DT7, the new trimmed value and the column name. With supplierid 12 and
            // only the phone changed, six entries are written under log key "12", and only the
            // suppliermobile entry has differing values.
            if (Mode == 2) // edit
            {
                DB.ExNonQuery("UPDATE tbl_supplier_mst SET suppliername=@suppliername, supplieraddress=@supplieraddress, " +
                                                           " suppliermobile=@suppliermobile, suppliertaxno=@suppliertaxno, " +
                                                           " supplierregno=@supplierregno, notes=@notes, eUser=@User,eDate=GETDATE() WHERE supplierid=@supplierid; " +
                                                           " DECLARE @systemlogno varchar(25) = @supplierid; " +
                                                           " DECLARE @systemlogtype varchar(50) = 'edit supplier'; " +
                                                           " EXEC TrxLog @systemlogno, @systemlogtype, @old_suppliername, @suppliername,@User, 'suppliername';" +
                                                           " EXEC TrxLog @systemlogno, @systemlogtype, @old_supplieraddress, @supplieraddress,@User, 'supplieraddress';" +
                                                           " EXEC TrxLog @systemlogno, @systemlogtype, @old_suppliermobile, @suppliermobile,@User, 'suppliermobile';" +
                                                           " EXEC TrxLog @systemlogno, @systemlogtype, @old_suppliertaxno, @suppliertaxno,@User, 'suppliertaxno';" +
                                                           " EXEC TrxLog @systemlogno, @systemlogtype, @old_supplierregno, @supplierregno,@User, 'supplierregno';" +
                                                           " EXEC TrxLog @systemlogno, @systemlogtype, @old_notes, @notes,@User, 'notes';",

                                                           new List<SqlParameter>()
                                                           {
                                                                 new SqlParameter("@supplierid",supplierid),
                                                                 new SqlParameter("@suppliername",suppliername.Text.Trim()),
                                                                    new SqlParameter("@supplieraddress",supplieraddress.Text.Trim()),
                                                                    new SqlParameter("@suppliermobile",suppliermobile.Text.Trim()),
                                                                    new SqlParameter("@suppliertaxno",suppliertaxno.Text.Trim()),
                                                                    new SqlParameter("@supplierregno",supplierregno.Text.Trim()),
                                                                    new SqlParameter("@notes",notes.Text.Trim()),
                                                                    new SqlParameter("@old_suppliername",DT7.Rows[0]["suppliername"].ToString()),
                                                                    new SqlParameter("@old_supplieraddress",DT7.Rows[0]["supplieraddress"].ToString()),
                                                                    new SqlParameter("@old_suppliermobile",DT7.Rows[0]["suppliermobile"].ToString()),
                                                                    new SqlParameter("@old_suppliertaxno",DT7.Rows[0]["suppliertaxno"].ToString()),
                                                                    new SqlParameter("@old_supplierregno",DT7.Rows[0]["supplierregno"].ToString()),
                                                                    new SqlParameter("@old_notes",DT7.Rows[0]["notes"].ToString()),
                                                                    new SqlParameter("@User",SYS.UserName),
                                                           },
                                                             false, true);

                // Unlike new mode, a successful edit closes the form at once instead of clearing
                // it.
                SYS.InfoMsgBox("Successfully saved", false);
                this.Close();
            }

        }

    }
}
