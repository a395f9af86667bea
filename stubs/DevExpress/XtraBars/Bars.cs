// Stand-in for DevExpress (not the real library): BarManager, bars, bar items and PopupMenu shown as tool strips and menus, written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarDockStyle { Top, Bottom }
    public enum BarCanDockStyle { Bottom }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarButtonStyle { Default, DropDown }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
    public class BarItemAppearance { public AppearanceObject Normal { get; } = new AppearanceObject(); }

    // One place where an item is shown: a tool strip or menu entry.
    public class BarItemLink
    {
        internal BarItemLink(ToolStripItem tool) { Tool = tool; }
        internal ToolStripItem Tool { get; }
        public Rectangle ScreenBounds
        {
            get
            {
                var owner = Tool.Owner;
                // Until the owning strip has a handle, this returns bounds within the strip rather
                // than the screen coordinates that DevExpress's ScreenBounds gives.
                return owner == null || !owner.IsHandleCreated ? Tool.Bounds : owner.RectangleToScreen(Tool.Bounds);
            }
        }
    }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;

        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        internal virtual bool OpensMenu => false;
        protected virtual ToolStripItem CreateTool(bool inMenu) => inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();

        // Makes the strip or menu entry that shows this item; its clicks raise ItemClick.
        internal ToolStripItem CreateLink(bool inMenu)
        {
            var tool = CreateTool(inMenu);
            Links.Add(new BarItemLink(tool));
            tool.Name = Name;
            if (Alignment == BarItemLinkAlignment.Right) tool.Alignment = ToolStripItemAlignment.Right;
            if (ImageOptions.Image != null) tool.Image = ImageOptions.Image;
            // Only font and fore colour are carried over, taken from ItemAppearance.Normal when it
            // sets either and from Appearance otherwise. Back colour, SvgImage and PaintStyle are
            // not shown here, though DevExpress draws them.
            var look = ItemAppearance.Normal.Options.UseFont || ItemAppearance.Normal.Options.UseForeColor ? ItemAppearance.Normal : Appearance;
            if (look.Options.UseFont) tool.Font = look.Font;
            if (look.Options.UseForeColor) tool.ForeColor = look.ForeColor;
            if (!OpensMenu) tool.Click += (s, e) => PerformClick();
            Update();
            return tool;
        }

        void Update()
        {
            foreach (var l in Links)
            {
                l.Tool.Text = caption;
                l.Tool.Enabled = enabled;
                l.Tool.Visible = visibility == BarItemVisibility.Always;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }

        /// <summary>
        /// In this stub such an item opens its menu on every click and never raises ItemClick. In
        /// DevExpress, a DropDown-style button without ActAsDropDown still raises ItemClick from
        /// its main part.
        /// </summary>
        internal override bool OpensMenu => DropDownControl != null && (ActAsDropDown || ButtonStyle == BarButtonStyle.DropDown);
        protected override ToolStripItem CreateTool(bool inMenu)
        {
            if (!OpensMenu) return base.CreateTool(inMenu);
            ToolStripDropDownItem dd = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            dd.DropDown = DropDownControl.Menu;
            return dd;
        }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public Size MinSize { get; set; }
        protected override ToolStripItem CreateTool(bool inMenu)
        {
            var t = base.CreateTool(inMenu);
            if (!inMenu) t.TextImageRelation = TextImageRelation.ImageAboveText;
            return t;
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateTool(bool inMenu) => inMenu ? base.CreateTool(true) : new ToolStripLabel();
    }

    public class BarHeaderItem : BarStaticItem { }
    public class SkinDropDownButtonItem : BarButtonItem { }
    public class SkinPaletteDropDownButtonItem : BarButtonItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
    }

    // A bar: shown as a ToolStrip inside the BarDockControl of its side.
    public class Bar
    {
        bool visible = true;
        internal ToolStrip Strip;

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public bool Visible
        {
            get => visible;
            set { visible = value; if (Strip != null) { Strip.Visible = value; (Strip.Parent as BarDockControl)?.Fit(); } }
        }

        internal ToolStrip CreateStrip()
        {
            Strip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = visible, Text = Text, Tag = this };
            foreach (var info in LinksPersistInfo) Strip.Items.Add(info.Item.CreateLink(false));
            return Strip;
        }
    }

    // The area along one side of the form that holds the bars docked there.
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        internal void Fit() => Height = Controls.OfType<ToolStrip>().Where(s => ((Bar)s.Tag).Visible).Sum(s => s.PreferredSize.Height);
        // Keeps the height of its bars when the form scales or lays out again.
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (Controls.Count > 0) Fit(); }
    }

    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        bool built;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }
        // The bars are built once the form has its handle, after the form has scaled its controls.
        public void EndInit()
        {
            if (Form != null && !Form.IsHandleCreated) Form.HandleCreated += (s, e) => Build();
            else Build();
        }
        /// <summary>
        /// MainMenu, StatusBar, DockRow, DockCol and OptionsBar play no part here, and bars or
        /// links added after this first build are never shown. A bar whose side has no dock
        /// control, and no first or second entry to fall back on, is skipped.
        /// </summary>
        void Build()
        {
            if (built) return;
            built = true;
            foreach (var bar in Bars)
            {
                var side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var dock = DockControls.FirstOrDefault(d => d.Dock == side) ?? DockControls.ElementAtOrDefault(side == DockStyle.Top ? 0 : 1);
                if (dock == null) continue;
                dock.Dock = side;
                dock.Controls.Add(bar.CreateStrip());
                dock.Fit();
            }
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        ContextMenuStrip menu;
        // The menu that shows the items, made once; item changes reach it through their links.
        internal ContextMenuStrip Menu
        {
            get
            {
                if (menu != null) return menu;
                menu = new ContextMenuStrip();
                foreach (var info in LinksPersistInfo) menu.Items.Add(info.Item.CreateLink(true));
                return menu;
            }
        }
        public void ShowPopup(Point screenPoint) => Menu.Show(screenPoint);

        public void BeginInit() { }
        public void EndInit() { }
    }
}
