// Stand-in for DevExpress (not the real library): GridControl, which shows its MainView over its DataSource, written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class ViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) => base.AddRange(views);
    }

    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1;
        BaseView mainView;
        object dataSource;
        Control display;

        public GridControl() { Size = new Size(400, 200); }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                if (display != null) { Controls.Remove(display); display.Dispose(); display = null; }
                if (value != null) { display = value.CreateDisplay(); display.Dock = DockStyle.Fill; Controls.Add(display); Forward(display); value.OnDataSourceChanged(); }
            }
        }

        // Keys and clicks inside the shown view are the grid's own.
        void Forward(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.Click += (s, e) => OnClick(e);
            foreach (Control child in c.Controls) Forward(child);
        }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public IDXMenuManager MenuManager { get; set; }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.OnDataSourceChanged(); }
        }

        public void ForceInitialize() => mainView?.OnDataSourceChanged();
        /// <summary>
        /// Both do nothing here, while DevExpress's GridControl holds back its initialization
        /// between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        // Writes the main view's visible columns and rows as a one-sheet Office Open XML workbook.
        public void ExportToXlsx(string path)
        {
            // Writes raw values with no display formats, styles, widths, groups or summaries,
            // unlike DevExpress's export, which keeps the grid's look.
            var view = mainView as ColumnView;
            var cols = view == null ? new List<Columns.GridColumn>() : view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            Action<IEnumerable<object>> row = values =>
            {
                sheet.Append("<row>");
                foreach (var v in values)
                    if (v is IConvertible n && !(v is string) && !(v is DateTime) && !(v is bool)) sheet.Append("<c><v>").Append(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)).Append("</v></c>");
                    else sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(Convert.ToString(v) ?? "")).Append("</t></is></c>");
                sheet.Append("</row>");
            };
            row(cols.Select(c => (object)c.Header));
            for (int i = 0; view != null && i < view.RowCount; i++) row(cols.Select(c => view.GetRowCellValue(i, c)));
            sheet.Append("</sheetData></worksheet>");
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString(),
            };
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(p.Key).Open(), new UTF8Encoding(false))) w.Write(p.Value);
        }
    }
}
