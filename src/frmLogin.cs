/*
 * Sign-in dialog that checks the typed user name and password against the Users table. On success
 * it records the user's ID, name and chosen language in SYS and closes with DialogResult.OK.
 * SignIn is static, so it can run without the form being shown.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmLogin : XtraForm
    {
        public frmLogin()
        {
            InitializeComponent();
            this.Text = SYS.Translate(this.Text);
            lblUserName.Text = SYS.Translate(lblUserName.Text);
            lblPassword.Text = SYS.Translate(lblPassword.Text);
            cOK.Text = SYS.Translate(cOK.Text);
            lblLanguage.Text = SYS.Translate(lblLanguage.Text);
            DB.FillLookup("Code", "Name", "SysLanguage", ref cLanguage);
            // English is preselected, and the choice reaches SYS.SysLang only after a successful
            // sign-in.
            cLanguage.EditValue = "en";
        }

        public static bool SignIn(string UserName, string Password)
        {
            DataTable DT = new DataTable();
            DB.FillDT(ref DT, "SELECT ID,UserName,Password FROM Users WHERE deleted=0 AND user_active=1 AND UserName=@UserName ", new List<SqlParameter> { new SqlParameter("@UserName", UserName.Trim()) });
            // The stored password is passed through SYS.Decrypt and compared exactly with the
            // typed one. The user name is trimmed before the lookup but the password is not, and
            // only the first matching active, undeleted row is used.
            if (DT.Rows.Count == 0 || SYS.Decrypt(DT.Rows[0]["Password"].ToString(), "MPOS") != Password) return false;
            SYS.UserID = int.Parse(DT.Rows[0]["ID"].ToString());
            SYS.UserName = DT.Rows[0]["UserName"].ToString();
            return true;
        }

        private void cPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cOK.PerformClick();
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cUserName.Text))
            {
                SYS.ErrorMsgBox("Please enter the user name");
                return;
            }
            if (!SignIn(cUserName.Text, cPassword.Text))
            {
                SYS.ErrorMsgBox("Wrong user name or password");
                cPassword.Text = "";
                cPassword.Focus();
                return;
            }
            SYS.SysLang = cLanguage.EditValue.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
