// Stand-in for DevExpress (not the real library): XtraReport, its controls, parameters and ReportPrintTool as a plain renderer, written from the program's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum RightToLeft { No, Yes }
    public enum RightToLeftLayout { No, Yes }
    public enum BandKind { TopMargin, BottomMargin, ReportFooter, PageFooter }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRControl item) { item.Parent = owner; base.InsertItem(index, item); }
    }

    public class XRControl
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        internal XRControl Parent { get; set; }
        public XRControlCollection Controls { get; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; }
        public void BringToFront() { var c = Parent?.Controls; if (c != null && c.Remove(this)) c.Add(this); }
        internal IEnumerable<XRControl> All() => Controls.SelectMany(c => new[] { c }.Concat(c.All()));
    }

    public class XRLabel : XRControl
    {
        public DXFont Font { get; set; } = new DXFont("Tahoma", 9.75f, DXFontStyle.Regular);
        public string TextFormatString { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public Size Size { get => Size.Round(SizeF); set => SizeF = value; }
    }

    public class Band : XRControl
    {
        internal BandKind Kind { get; set; }
        public float HeightF { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
        public Band this[BandKind kind] => this.FirstOrDefault(b => b.Kind == kind);
    }

    // A report: keeps the layout it is given, its data source and parameters; the plain renderer writes them out as text.
    public class XtraReport : Component
    {
        internal byte[] Layout = new byte[0];

        public string Name { get; set; }
        public object DataSource { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public BandCollection Bands { get; } = new BandCollection();
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public RightToLeft RightToLeft { get; set; }
        public RightToLeftLayout RightToLeftLayout { get; set; }
        public bool ShowPreviewMarginLines { get; set; } = true;
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        /// <summary>
        /// Only the parameters the layout declares are read from it here, while DevExpress also
        /// rebuilds the report's bands and controls from the layout.
        /// </summary>
        public void LoadLayout(Stream stream)
        {
            if (stream == null) return;
            var m = new MemoryStream();
            stream.CopyTo(m);
            Layout = m.ToArray();
            // the parameters the layout declares (<Parameters><Item1 Name="..." /></Parameters>), as the real loader adds them
            var doc = new System.Xml.XmlDocument();
            try { doc.Load(new MemoryStream(Layout)); } catch (System.Xml.XmlException) { return; }
            foreach (System.Xml.XmlElement e in doc.SelectNodes("/*/Parameters/*")) Parameters.Add(new Parameter { Name = e.GetAttribute("Name") });
        }

        public IEnumerable<T> AllControls<T>() where T : XRControl => Bands.SelectMany(b => b.All()).OfType<T>().ToList();
        public XRControl FindControl(string name, bool ignoreCase) =>
            Bands.SelectMany(b => b.All()).FirstOrDefault(c => string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));

        internal string RenderText()
        {
            var sb = new StringBuilder();
            sb.AppendLine(Name);
            foreach (var p in Parameters.Where(p => !(p.Value is Image))) sb.AppendLine(p.Name + ": " + p.Value);
            foreach (var l in AllControls<XRLabel>().Where(l => l.Visible && !string.IsNullOrEmpty(l.Text))) sb.AppendLine(l.Text);
            var tables = DataSource is DataSet ds ? ds.Tables.Cast<DataTable>() : DataSource is DataTable dt ? new[] { dt } : Enumerable.Empty<DataTable>();
            foreach (var t in tables)
            {
                sb.AppendLine().AppendLine(string.Join(" | ", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in t.Rows) sb.AppendLine(string.Join(" | ", r.ItemArray));
            }
            return sb.ToString();
        }
    }

    // Previews or prints a report through the plain renderer; never throws.
    public class ReportPrintTool
    {
        readonly XtraReport report;
        XtraForm previewForm;
        RibbonForm previewRibbonForm;

        /// <summary>
        /// applyReportSettings is ignored in this stub.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool applyReportSettings) { this.report = report; }

        /// <summary>
        /// Stored but read nowhere here, whereas DevExpress uses it to open the parameters panel in
        /// the preview.
        /// </summary>
        public bool AutoShowParametersPanel { get; set; }
        public PrintingSystem PrintingSystem => report.PrintingSystem;
        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();
        public XtraForm PreviewForm => previewForm ?? (previewForm = new XtraForm());
        public RibbonForm PreviewRibbonForm => previewRibbonForm ?? (previewRibbonForm = new RibbonForm());

        /// <summary>
        /// Shows the report as plain text in a text box and swallows any exception, while
        /// DevExpress shows a paged preview of the rendered document.
        /// </summary>
        public void ShowRibbonPreview()
        {
            try
            {
                var f = PreviewRibbonForm;
                f.Text = report.Name;
                f.WindowState = PreviewForm.WindowState;
                var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Lines = report.RenderText().Replace("\r", "").Split('\n'), Font = new Font(FontFamily.GenericMonospace, 10) };
                f.Controls.Add(text);
                text.BringToFront();
                f.TopMost = true;   // Mono brings the modal screen that asked for it (then the main window) back over a plain Show()
                f.Show();
            }
            catch { }
        }

        public void Print() => Print(null);
        /// <summary>
        /// Prints the plain text lines from RenderText and swallows any exception, not the laid-out
        /// report pages that DevExpress prints.
        /// </summary>
        public void Print(string printerName)
        {
            try
            {
                var lines = report.RenderText().Split('\n');
                int next = 0;
                using (var doc = new PrintDocument { PrinterSettings = PrinterSettings, DocumentName = report.Name ?? "" })
                {
                    if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                    doc.PrintPage += (s, e) =>
                    {
                        using (var font = new Font(FontFamily.GenericMonospace, 9))
                        {
                            float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                            for (; next < lines.Length && y + h <= e.MarginBounds.Bottom; next++, y += h)
                                e.Graphics.DrawString(lines[next].TrimEnd('\r'), font, Brushes.Black, e.MarginBounds.Left, y);
                        }
                        e.HasMorePages = next < lines.Length;
                    };
                    doc.Print();
                }
            }
            catch { }
        }
    }
}

// Imported by the program without using a type of it.
namespace DevExpress.XtraReports.Serialization { internal static class Imported { } }
