/*
 * Password prompt for the 'admin' user. The entry is checked against that user's stored Password
 * after SYS.Decrypt with the "MPOS" key. Whoever opens the form reads HasAccess after it closes.
 */
using System;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmAdminAccess : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true only on a successful check; closing the form any other way leaves it false.
        /// </summary>
        public bool HasAccess = false;
        public frmAdminAccess()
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

        private void cOkay_Click(object sender, EventArgs e)
        {
            string Password = DB.ExScalar("SELECT TOP 1 Password FROM Users WHERE deleted=0 AND UserName='admin' ");
            // An empty entry is rejected before any comparison. On a mismatch the field is cleared
            // and refocused, and the form stays open.
            if (cPassword.Text.Length == 0 || SYS.Decrypt(Password, "MPOS") != cPassword.Text)
            {
                SYS.ErrorMsgBox("Wrong password");
                cPassword.Text = "";
                cPassword.Focus();
                return;
            }
            HasAccess = true;
            Close();
        }

        private void cPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same check as the Okay button.
            if (e.KeyCode == Keys.Enter) cOkay.PerformClick();
        }
    }
}
