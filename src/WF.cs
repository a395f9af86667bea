/*
 * Wait form whose progress panel mirrors the caption and description set through the base
 * WaitForm. The constructor translates only the default caption; text passed to the overrides is
 * shown as given.
 */
namespace EvsaNex
{
    // The wait form that SplashScreenManager shows (ShowWaitForm, SetWaitFormCaption, SetWaitFormDescription).
    public partial class WF : DevExpress.XtraWaitForm.WaitForm
    {
        public WF()
        {
            InitializeComponent();
            progressPanel1.Caption = SYS.Translate(progressPanel1.Caption);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}
