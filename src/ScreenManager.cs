/*
 * Lets the user switch between five point-of-sale screens, each an frmSalesPOS instance identified
 * by CurrentScreenNo. Clicking a screen label calls ShowScreed, which hides every open sales form,
 * then either reshows the form with that number or creates one, and hides this menu. Each time the
 * menu is activated, RefreshState marks the labels of screens that hold items. The clear option
 * empties every open sales form after confirmation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EvsaNex
{
    public partial class ScreenManager : XtraForm
    {
        public ScreenManager()
        {
            InitializeComponent();

            // Translation runs after InitializeComponent because that call sets the caption that
            // Translate takes as input.
            Text = SYS.Translate(Text);

            if (SYS.RTL == true)
            {
                // RightToLeft flips the text direction, and RightToLeftLayout mirrors the form's
                // layout.
                RightToLeft = RightToLeft.Yes;
                RightToLeftLayout = true;
            }
            SYS.TranslateGroupControls(g1);
        }

        private void sc1_Click(object sender, EventArgs e)
        {
            ShowScreed(1);
        }

        void ShowScreed(short ScreenNo)
        {
            // Every sales form is hidden first, so the chosen screen ends up as the only visible
            // one.
            foreach (frmSalesPOS FormsActive in Application.OpenForms.OfType<frmSalesPOS>())
            {
                FormsActive.Hide();
            }

            // Hidden forms remain in Application.OpenForms, so this loop can still find and reshow
            // an earlier screen as the same instance. A new form is created only when no number
            // matches, for example on the first click on screen 4.
            foreach (frmSalesPOS FormsActive in Application.OpenForms.OfType<frmSalesPOS>())
            {
                if (FormsActive.CurrentScreenNo == ScreenNo)
                {
                    FormsActive.Show();
                    FormsActive.BringToFront();
                    this.Hide();
                    // Returning here keeps a second form from being created for the same number.
                    return;
                }
            }
            frmSalesPOS F = new frmSalesPOS();
            F.CurrentScreenNo = ScreenNo;
            F.Show();
            this.Hide();
        }

        private void sc2_Click(object sender, EventArgs e)
        {
            ShowScreed(2);
        }

        private void sc3_Click(object sender, EventArgs e)
        {
            ShowScreed(3);
        }

        private void sc4_Click(object sender, EventArgs e)
        {
            ShowScreed(4);
        }

        private void sc5_Click(object sender, EventArgs e)
        {
            ShowScreed(5);
        }

        private void cReturnEdit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ScreenManager_Activated(object sender, EventArgs e)
        {
            RefreshState();
        }

        private void ClearScreens_Click(object sender, EventArgs e)
        {
            if (SYS.DesisionMsgBox("You will lose any holded invoice. Do you want to continue?", false, false))
            {
                foreach (frmSalesPOS FormsActive in Application.OpenForms.OfType<frmSalesPOS>())
                {
                    // Each form is emptied by triggering its own clear button, so that form's
                    // usual clearing steps run.
                    FormsActive.ClearProductsList.PerformClick();
                }
            }
        }

        void RefreshState()
        {
            // Resetting all five labels first clears the warning image from a screen that has been
            // emptied since the last activation.
            sc1.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            sc2.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            sc3.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            sc4.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;
            sc5.ImageOptions.Image = global::EvsaNex.Properties.Resources.success_light;

            foreach (frmSalesPOS FormsActive in Application.OpenForms.OfType<frmSalesPOS>())
            {
                switch (FormsActive.CurrentScreenNo)
                {
                    case 1:
                        // For example, a screen 3 form holding 2 items shows error_light on sc3.
                        // Numbers outside 1 to 5 match no case and are ignored.
                        if (FormsActive.CurrentItems > 0)
                            sc1.ImageOptions.Image = global::EvsaNex.Properties.Resources.error_light;

                        break;
                    case 2:
                        if (FormsActive.CurrentItems > 0)
                            sc2.ImageOptions.Image = global::EvsaNex.Properties.Resources.error_light;
                        break;
                    case 3:
                        if (FormsActive.CurrentItems > 0)
                            sc3.ImageOptions.Image = global::EvsaNex.Properties.Resources.error_light;
                        break;
                    case 4:
                        if (FormsActive.CurrentItems > 0)
                            sc4.ImageOptions.Image = global::EvsaNex.Properties.Resources.error_light;
                        break;
                    case 5:
                        if (FormsActive.CurrentItems > 0)
                            sc5.ImageOptions.Image = global::EvsaNex.Properties.Resources.error_light;
                        break;
                }
            }
        }
    }
}
