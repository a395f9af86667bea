using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Answers the message boxes that the program shows while a test runs on this thread, as a user would, and keeps their texts.
public static class Dialogs
{
    public static readonly List<string> Messages = new List<string>();
    static DialogResult answer;
    /// <summary>
    /// A Windows Forms timer ticks on the message loop of the thread that made it, so each thread
    /// keeps its own.
    /// </summary>
    [System.ThreadStatic] static Timer timer;

    public static void Answer(DialogResult result)
    {
        Messages.Clear();
        answer = result;
        // the screens' async handlers continue on this thread's message loop, as in the program (not on xunit's thread pool)
        System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // Later calls only clear the texts and change the answer; the running timer reads the new
        // answer.
        if (timer != null) return;
        timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // The list is copied first, because setting DialogResult closes the form and changes
            // OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                // The text is read from a private field by its name, so if that field is absent
                // GetField returns null and this throws.
                Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = answer;
            }
        };
        timer.Start();
    }
}
