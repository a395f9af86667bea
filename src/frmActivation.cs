/*
 * Dialog that shows SYS.DeviceID read-only, copies it to the clipboard on request, and runs
 * SYS.Activate. The dialog closes itself only when activation returns true.
 */
using System;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmActivation : DevExpress.XtraEditors.XtraForm
    {
        public frmActivation()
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

        private void frmActivation_Load(object sender, EventArgs e)
        {
            DeviceID.Text = SYS.DeviceID;
        }

        private void cCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(DeviceID.Text);
        }

        /// <summary>
        /// Disabling the button while Activate is awaited stops a second click from starting
        /// another activation. A false result re-enables it so the user can retry.
        /// </summary>
        private async void cActivate_Click(object sender, EventArgs e)
        {
            cActivate.Enabled = false;
            if (await SYS.Activate())
            {
                Close();
                return;
            }
            cActivate.Enabled = true;
        }
    }
}
