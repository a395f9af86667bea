// Stand-in for DevExpress (not the real library): RibbonForm/RibbonControl and the toast notice, written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Panel
    {
        public List<BarItem> Items { get; } = new List<BarItem>();
        public DefaultBoolean DrawGroupCaptions { get; set; }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonForm() { Controls.Add(Ribbon); }
        public RibbonControl Ribbon { get; } = new RibbonControl { Dock = DockStyle.Top, Height = 0 };
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationTemplate { ImageAndText02 }

    public class ToastNotification
    {
        public ToastNotification(string id, Image image, string header, string body, string body2, ToastNotificationTemplate template)
        {
            Image = image; Header = header; Body = body;
        }
        internal Image Image { get; }
        public string Header { get; set; }
        public string Body { get; set; }
    }

    public class ToastNotificationsManager : Component
    {
        public List<ToastNotification> Notifications { get; } = new List<ToastNotification>();

        // A plain notice: a small window at the bottom right of the screen that closes itself.
        public void ShowNotification(ToastNotification n)
        {
            // Instead of the system toast notification that DevExpress shows, this stub opens its
            // own top-most window on the primary screen and closes it after six seconds.
            var area = Screen.PrimaryScreen.WorkingArea;
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, Text = n.Header,
                StartPosition = FormStartPosition.Manual, Size = new Size(360, 110),
            };
            f.Location = new Point(area.Right - f.Width - 10, area.Bottom - f.Height - 10);
            f.Controls.Add(new Label { Text = n.Body, Dock = DockStyle.Fill, Padding = new Padding(8) });
            if (n.Image != null) f.Controls.Add(new PictureBox { Image = n.Image, Dock = DockStyle.Left, Width = 64, SizeMode = PictureBoxSizeMode.Zoom });
            var t = new Timer { Interval = 6000 };
            t.Tick += (s, e) => { t.Dispose(); f.Close(); };
            f.FormClosed += (s, e) => t.Dispose();
            f.Show();
            t.Start();
        }
    }
}
