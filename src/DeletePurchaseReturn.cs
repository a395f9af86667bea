/*
 * Shows a confirmation dialog that cancels the purchase return named by Serial. Load sets the
 * cash-box toggle from system settings. Cancel runs one SQL batch that flags the inventory and
 * supplier-balance rows as deleted, optionally adds a cash-box entry, and logs both actions. The
 * deleted field tells whoever opened the form whether cancellation ran.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using EvsaNex.Properties;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Security.Policy;   

namespace EvsaNex
{
    public partial class DeletePurchaseReturn : DevExpress.XtraEditors.XtraForm
    {
        public string Serial = "0000000000";
        public string state;
        /// <summary>
        /// Becomes true only after the user confirms; declining or closing through cEnd leaves it
        /// false.
        /// </summary>
        public bool deleted = false;
        public string amount;
        public string Descreption;
        public DeletePurchaseReturn()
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

        private void DeletePurchaseReturn_Load(object sender, EventArgs e)
        {
            // If the settings table has no rows, the toggle defaults to off; bool.Parse throws if
            // the stored text is not a boolean.
            SaveSafe.IsOn = SYS.Sys_Setting.Rows.Count > 0 ? bool.Parse(SYS.Sys_Setting.Rows[0]["SavePurchasesAndSuppliersSafe"].ToString()) : false;
            lblSavedBill.Text = SYS.Translate("Cancel purchase return No: ") + Serial;
        }
         
        private void cEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cCancel_Click(object sender, EventArgs e)
        {
            if (SYS.DesisionMsgBox(SYS.Translate("Will cancel invoice No. ") + Serial + " " + SYS.Translate("Continue?"), true))
            {  
                // The cash-box insert copies the existing entry's debt_amount into credit_amount,
                // so nothing is inserted when no cash-box row has this serial.
                DB.ExNonQuery(" UPDATE tbl_inventory SET deleted=1 WHERE serial=@serial;" +
                " UPDATE tbl_supplier_Balance_mst SET deleted=1 WHERE invoice_no=@serial; " +
                " IF @SaveSafe=1 BEGIN INSERT INTO tbl_safe_mst (serial, notes, safe_date, debt_amount, credit_amount, currency_id, exchange_rate, paidtype, cUser)" +
                " SELECT top 1 DBO.GetSerial('SF'), @notes + @serial , GETDATE(), 0 , debt_amount, currency_id, exchange_rate, paidtype, @User FROM tbl_safe_mst " +
                " WHERE serial=@serial END;"+
                " DECLARE @systemlogno varchar(25) = @serial; "+
                " DECLARE @systemlogtype varchar(50) = 'cancel purchase return'; "+
                " EXEC TrxLog @systemlogno, @systemlogtype, 0, 1,@User, 'deleted';"+
                " EXEC TrxLog @systemlogno, @systemlogtype, 0, @SaveSafe,@User, 'SaveSafe';", new List<SqlParameter>()
                { new SqlParameter("@serial", Serial),
                  new SqlParameter("@notes", SYS.Translate("Canceled purchase return No: ")),
                  new SqlParameter("@SaveSafe",SaveSafe.IsOn), new SqlParameter("@User",SYS.UserName)}, ShowError: true);
                deleted = true;
            }
            // Runs on both answers, so declining also closes the form.
            this.Close();
        }
    }
}
