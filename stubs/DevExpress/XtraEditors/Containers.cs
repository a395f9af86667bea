// Stand-in for DevExpress (not the real library): LabelControl, SimpleButton, GroupControl, PanelControl, SplitContainerControl, XtraTab and XtraMessageBox, written from the program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    static class Look
    {
        internal static void Apply(Control c, AppearanceObject a)
        {
            if (a.Options.UseFont || a.Font != Control.DefaultFont) c.Font = a.Font;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) c.BackColor = a.BackColor;
        }
        internal static ContentAlignment Align(HorzAlignment h, ContentAlignment def) =>
            h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Near ? ContentAlignment.MiddleLeft : def;
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        LabelAutoSizeMode autoSizeMode;
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; } }
        /// <summary>
        /// This BorderStyle is only stored and no border is drawn, while DevExpress draws the
        /// chosen border around the label.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Appearance and ImageOptions are read only once, when the handle is created, so later
        /// changes to them are not shown; DevExpress repaints the label when they change.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Look.Apply(this, Appearance);
            TextAlign = Look.Align(Appearance.TextOptions.HAlignment, TextAlign);
            if (ImageOptions.Image != null) { Image = ImageOptions.Image; ImageAlign = ContentAlignment.MiddleLeft; }
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// PaintStyle is stored but has no effect on how the button looks, while DevExpress draws a
        /// Light button flat, without a frame until the pointer is over it.
        /// </summary>
        public PaintStyles PaintStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public string ToolTip { get; set; }
        bool allowFocus = true;
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Look.Apply(this, Appearance);
            if (ImageOptions.Image != null)
            {
                Image = ImageOptions.Image;
                bool top = ImageOptions.Location == ImageLocation.TopCenter || ImageOptions.Location == ImageLocation.TopLeft;
                ImageAlign = top ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
                TextImageRelation = top ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
        }
    }

    // A panel with a caption bar; its children lay out below the caption.
    public class GroupControl : PanelControl
    {
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); ((Panel)this).BorderStyle = System.Windows.Forms.BorderStyle.None; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// GroupStyle is only stored, and the caption is always drawn the same way, whereas
        /// DevExpress changes the group's look to match the style.
        /// </summary>
        public GroupStyle GroupStyle { get; set; }
        bool showCaption = true;
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        public new BorderStyles BorderStyle { get; set; }
        int CaptionHeight => ShowCaption ? Font.Height + 8 : 0;
        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; int h = CaptionHeight; return new Rectangle(r.X + 1, r.Y + h + 1, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - h - 2)); }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (BorderStyle != BorderStyles.NoBorder) g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (!ShowCaption) return;
            var cap = new Rectangle(1, 1, Width - 2, CaptionHeight - 1);
            g.FillRectangle(SystemBrushes.ControlLight, cap);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            if (AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, Text, Font, Rectangle.Inflate(cap, -4, 0), ForeColor, flags);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public new BorderStyles BorderStyle { get => border; set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Two panels with a splitter between them; Horizontal places them side by side.
    public class SplitContainerControl : Panel, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        public SplitContainerControl()
        {
            Controls.Add(Panel2); Controls.Add(splitter); Controls.Add(Panel1);
            Horizontal = true;
            splitter.SplitterMoved += (s, e) => SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler SplitterPositionChanged;
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        SplitFixedPanel fixedPanel;
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; Arrange(); } }
        bool horizontal;
        public bool Horizontal { get => horizontal; set { horizontal = value; Arrange(); } }
        // The fixed panel (whose size SplitterPosition is) docks to its side next to the splitter; the other fills the rest.
        SplitGroupPanel Fixed => fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
        void Arrange()
        {
            bool two = fixedPanel == SplitFixedPanel.Panel2;
            Fixed.Dock = splitter.Dock = horizontal ? (two ? DockStyle.Right : DockStyle.Left) : (two ? DockStyle.Bottom : DockStyle.Top);
            var fill = two ? Panel1 : Panel2;
            fill.Dock = DockStyle.Fill;
            Controls.SetChildIndex(fill, 0); Controls.SetChildIndex(splitter, 1);
        }
        public int SplitterPosition
        {
            get => horizontal ? Fixed.Width : Fixed.Height;
            set { if (horizontal) Fixed.Width = value; else Fixed.Height = value; SplitterPositionChanged?.Invoke(this, EventArgs.Empty); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public static class XtraMessageBox
    {
        // A message box shows above a wait form: the top-most wait forms step back while it is open.
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            var waits = Application.OpenForms.OfType<DevExpress.XtraWaitForm.WaitForm>().Where(f => f.TopMost).ToList();
            waits.ForEach(f => f.TopMost = false);
            try { return MessageBox.Show(text, caption, buttons, icon); }
            finally { waits.ForEach(f => { if (!f.IsDisposed) f.TopMost = true; }); }
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
