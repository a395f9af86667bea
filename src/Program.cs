using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
namespace EvsaNex
{
    static class Program
    {/// <summary>
     /// The main entry point for the application.
     /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
