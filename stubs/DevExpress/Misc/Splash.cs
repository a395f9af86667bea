// Stand-in for DevExpress (not the real library): SplashScreenManager, WaitForm and SplashScreen, written from the program's callers.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashFormProperties { }

    // Shows the wait form type it is given, without a modal loop (never blocks the caller).
    public class SplashScreenManager
    {
        readonly Type formType;
        Form form;
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { formType = splashFormType; }
        public SplashScreenManager(Type splashFormType, SplashFormProperties properties) { formType = splashFormType; }
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible || Application.OpenForms.Count > 0 && Application.OpenForms[0].InvokeRequired) return;
            try
            {
                form = (Form)Activator.CreateInstance(formType);
                form.StartPosition = FormStartPosition.CenterScreen; form.ShowInTaskbar = false; form.TopMost = true;
                form.Show();
                form.Update();
            }
            catch (Exception) { form = null; }
        }
        // Dispose, not Close: Mono leaves a form shown during another form's ShowDialog open on Close
        public void CloseWaitForm() { if (form != null && !form.IsDisposed) form.Dispose(); form = null; }
        public void SetWaitFormCaption(string caption) => (form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption);
        public void SetWaitFormDescription(string description) => (form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description);
    }

    public class SplashScreen : XtraForm { }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraWaitForm
{
    // Caption and description lines of a wait form.
    public class ProgressPanel : System.Windows.Forms.Label
    {
        string caption = "", description = "";
        public ProgressPanel() { TextAlign = System.Drawing.ContentAlignment.MiddleCenter; }
        public string Caption { get => caption; set { caption = value; Text = caption + "\n" + description; } }
        public string Description { get => description; set { description = value; Text = caption + "\n" + description; } }
    }
}
