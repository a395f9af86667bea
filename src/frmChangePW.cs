/*
 * Lets the signed-in user replace their password. The stored value for SYS.UserID is decrypted and
 * compared with the old password typed, the new one must be non-blank and equal its confirmation,
 * and only then does one batch update the Users row and log the change through TrxLog. Each failed
 * check shows an error, focuses the box at fault and keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmChangePW : DevExpress.XtraEditors.XtraForm
    {
        public frmChangePW()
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

        private void cSave_Click(object sender, EventArgs e)
        {
            string Password = DB.ExScalar("SELECT Password FROM Users WHERE ID=@ID", new List<SqlParameter>() { new SqlParameter("@ID", SYS.UserID) });
            // The stored value is decrypted with the same key the update below encrypts with, and
            // the plain text is compared exactly and case-sensitively with what was typed.
            if (SYS.Decrypt(Password, "MPOS") != cOldPassword.Text)
            {
                SYS.ErrorMsgBox("Wrong password");
                cOldPassword.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(cNewPassword.Text))
            {
                SYS.ErrorMsgBox("Please enter the new password");
                cNewPassword.Focus();
                return;
            }
            if (cNewPassword.Text != cConfirmPassword.Text)
            {
                SYS.ErrorMsgBox("The passwords do not match");
                cConfirmPassword.Focus();
                return;
            }
            // One command runs both the update and the log. The DECLAREs pass @User and the fixed
            // type 'change password' to TrxLog, and eDate comes from the server clock through
            // GETDATE().
            DB.ExNonQuery("UPDATE Users SET Password=@Password,PasswordHash=@PasswordHash,eUser=@User,eDate=GETDATE() WHERE ID=@ID " +
                " DECLARE @systemlogno varchar(25) = @User; " +
                " DECLARE @systemlogtype varchar(50) = 'change password'; " +
                " EXEC TrxLog @systemlogno, @systemlogtype, NULL, NULL, @User, 'Password';",
                new List<SqlParameter>() {
                    new SqlParameter("@Password", SYS.Encrypt(cNewPassword.Text, "MPOS")),
                    new SqlParameter("@PasswordHash", SYS.Encrypt2(cNewPassword.Text, "MPOS")),
                    new SqlParameter("@ID", SYS.UserID),
                    new SqlParameter("@User", SYS.UserName)
                }, false, true);
            SYS.InfoMsgBox("Saved successfully");
            Close();
        }

        private void cReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
