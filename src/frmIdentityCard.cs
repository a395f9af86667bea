/*
 * Asks for an identity card number and returns it in the public card field, which stays empty if
 * the form closes without saving. Translation and right-to-left layout follow the SYS settings.
 */
using System;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmIdentityCard : DevExpress.XtraEditors.XtraForm
    {
        public string card = "";
        public frmIdentityCard()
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
            // Only a minimum length is checked, so any entry of 10 or more characters after
            // trimming passes, digits or not.
            if (cCard.Text.Trim().Length < 10)
            {
                SYS.ErrorMsgBox("Please enter 10 digit identity card");
                cCard.Focus();
                return;
            }
            card = cCard.Text.Trim();
            Close();
        }

        private void cCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cSave.PerformClick();
        }
    }
}
