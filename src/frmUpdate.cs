/*
 * Tells the user a newer version exists. The caller sets ForceUpdate before showing the form; it
 * then chooses the message, hides Later, and on any close sets SYS.Updated and ends the process.
 * Update opens the download page through the shell and shows an error if that fails; both buttons
 * close the form.
 */
using System;
using System.Windows.Forms;

namespace EvsaNex
{
    public partial class frmUpdate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read in Load and FormClosed, so it must be set before Show.
        /// </summary>
        public bool ForceUpdate = false;
        public frmUpdate()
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

        private void frmUpdate_Load(object sender, EventArgs e)
        {
            lblMessage.Text = SYS.Translate(ForceUpdate ? "This update is required, the program closes until it is installed" : "A new version is available");
            cLater.Visible = !ForceUpdate;
        }

        private void cUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://updates.example/download/");
            }
            catch
            {
                SYS.ErrorMsgBox("Be sure you are connected to the internet");
            }
            // Closes whether or not the launch worked, so forced mode exits either way.
            Close();
        }

        private void cLater_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires for every close, including the title-bar button, so a forced update
            // cannot be dismissed without the process exiting with code 0.
            if (ForceUpdate)
            {
                SYS.Updated = true;
                Environment.Exit(0);
            }
        }
    }
}
