// Stand-in for DevExpress (not the real library): DevExpress.Utils menus, flyout panel, popup and look-and-feel types, written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
    public class DXMenuItem { public string Caption { get; set; } }
    public class DXSubMenuItem : DXMenuItem { public List<DXMenuItem> Items { get; } = new List<DXMenuItem>(); }
    public class DXPopupMenu : DXSubMenuItem { }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl { Control PopupWindow { get; } }
}

namespace DevExpress.Utils
{
    public class FlyoutPanelButtonOptions { public int ButtonPanelHeight { get; set; } }

    // A panel that shows beside its owner control when asked, until a click outside it (as the beak form, a popup, does).
    public class FlyoutPanel : Panel, ISupportInitialize, IMessageFilter
    {
        public FlyoutPanel() { Visible = false; }
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public Control OwnerControl { get; set; }
        public bool ShowBeakForm(Point location)
        {
            var form = (OwnerControl ?? Parent)?.FindForm();
            if (form == null) return false;
            if (Parent != form) form.Controls.Add(this);
            // next to the point, moved left or up as far as needed to stay wholly inside the form
            var p = form.PointToClient(location);
            Location = new Point(Math.Max(0, Math.Min(p.X, form.ClientSize.Width - Width)), Math.Max(0, Math.Min(p.Y, form.ClientSize.Height - Height)));
            Visible = true; BringToFront();
            Application.AddMessageFilter(this);
            return true;
        }
        public bool PreFilterMessage(ref Message m)
        {
            var c = m.Msg == 0x201 ? Control.FromHandle(m.HWnd) : null;   // WM_LBUTTONDOWN
            if (c != null && c != this && !Contains(c)) { Visible = false; Application.RemoveMessageFilter(this); }
            return false;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public string ActiveSvgPaletteName { get; set; } = "";
        public event EventHandler StyleChanged;
    }

    public static class DXSkinColors
    {
        public static class FillColors { public static Color Primary => SystemColors.Highlight; }
    }
}
