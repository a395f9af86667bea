// Stand-in for DevExpress (not the real library): printing-system settings, DXFont/DXMargins and the namespaces the code imports, written from the program's callers.
namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode { Normal, Squeeze }
    public enum PrintingSystemCommand { Scale, PageLayout, Save, SaveFile, ExportFile, Open }
    public enum CommandVisibility { None }

    // Settings of the preview's commands; the plain renderer shows no command bar, so they change nothing.
    public class PrintingSystem
    {
        public bool ShowMarginsWarning { get; set; } = true;
        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) { }
    }
}

namespace DevExpress.Drawing
{
    public enum DXFontStyle { Regular, Bold }

    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style) { Name = name; Size = size; Style = style; }
        internal string Name { get; }
        internal DXFontStyle Style { get; }
        public float Size { get; }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; }
        public float Right { get; }
        internal float Top { get; }
        internal float Bottom { get; }
    }
}

// Namespaces that the program imports without using a type of them.
namespace DevExpress.XtraPrinting.Drawing { internal static class Imported { } }
namespace DevExpress.Printing.Core.UI { internal static class Imported { } }
namespace DevExpress.Export { internal static class Imported { } }
