using System.Windows.Forms;

namespace EvsaNex
{
    // The splash screen that frmMain's SplashScreenManager shows while the main screen starts.
    public partial class SplashScreen1 : DevExpress.XtraSplashScreen.SplashScreen
    {
        public SplashScreen1()
        {
            InitializeComponent();
            // Shows the assembly's product version under the logo.
            lblVersion.Text = Application.ProductVersion;
        }
    }
}
