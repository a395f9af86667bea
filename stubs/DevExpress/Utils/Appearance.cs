// Stand-in for DevExpress (not the real library): DevExpress.Utils appearance, alignment, image and tooltip types, written from the program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Center }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum GroupStyle { Default, Light, Title, Card, Flat }
    public enum ToolTipAnchor { Default }
    public enum FormatType { None, Numeric, DateTime }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// This stub draws from the top-left of the bounds and ignores TextOptions alignment and
        /// wrapping, BackColor and the Use flags, falling back to black when ForeColor is unset.
        /// DevExpress applies the text options when drawing.
        /// </summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var b = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor))
                cache.Graphics.DrawString(text, Font, b, bounds);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class SuperToolTip { }

    public class ImageCollection : Component { }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly System.Collections.Generic.Dictionary<string, string> images = new System.Collections.Generic.Dictionary<string, string>();
        public void Add(string name, string uri) => images[name] = uri;
        public SvgImageCollection(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void DrawLine(int x1, int y1, int x2, int y2, Color color, int width)
        {
            using (var p = new Pen(color, width)) Graphics.DrawLine(p, x1, y1, x2, y2);
        }
    }
}
