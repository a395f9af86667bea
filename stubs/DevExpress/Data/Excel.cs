// Stand-in for DevExpress (not the real library): ExcelDataSource reading the cells of an .xlsx worksheet (first row = column names), written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.Native.Excel;

namespace DevExpress.DataAccess.Excel
{
    public class ExcelWorksheetSettings
    {
        public ExcelWorksheetSettings(int worksheetIndex) { WorksheetIndex = worksheetIndex; }
        public int WorksheetIndex { get; }
    }

    public class ExcelSourceOptions
    {
        public ExcelSourceOptions(ExcelWorksheetSettings settings) { ImportSettings = settings; }
        public ExcelWorksheetSettings ImportSettings { get; }
    }

    public class ExcelDataSource : Component, IListSource
    {
        DataView view = new DataView();
        public string Name { get; set; }
        public string FileName { get; set; }
        public ExcelSourceOptions SourceOptions { get; set; }
        bool IListSource.ContainsListCollection => false;
        System.Collections.IList IListSource.GetList() => view;

        /// <summary>
        /// This stub reads only files that open as a zip package, such as .xlsx, and returns every
        /// cell as text, always using the first row as column names. DevExpress's ExcelDataSource
        /// also reads .xls and .csv files and types the columns from their values.
        /// </summary>
        public void Fill()
        {
            var rows = ReadSheet(FileName, SourceOptions?.ImportSettings?.WorksheetIndex ?? 0);
            view = new DataView();
            if (rows.Count == 0) return;
            int width = rows.Max(r => r.Count);
            var header = rows[0];
            for (int i = 0; i < width; i++)
                view.Columns.Add(new ViewColumn(i < header.Count && !string.IsNullOrEmpty(header[i]) ? header[i] : "Column" + (i + 1), i));
            foreach (var r in rows.Skip(1)) view.Add(new ViewRow(r));
        }

        static List<List<string>> ReadSheet(string file, int index)
        {
            XNamespace m = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", r = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            using (var zip = ZipFile.OpenRead(file))
            {
                XDocument Load(string name) { var e = zip.GetEntry(name); if (e == null) return null; using (var s = e.Open()) return XDocument.Load(s); }
                var shared = Load("xl/sharedStrings.xml")?.Root.Elements(m + "si").Select(si => string.Concat(si.Descendants(m + "t").Select(t => t.Value))).ToList() ?? new List<string>();
                var sheet = Load("xl/workbook.xml").Root.Element(m + "sheets").Elements(m + "sheet").ElementAt(index);
                string target = Load("xl/_rels/workbook.xml.rels").Root.Elements().First(x => (string)x.Attribute("Id") == (string)sheet.Attribute(r + "id")).Attribute("Target").Value;
                var doc = Load(target.StartsWith("/") ? target.Substring(1) : "xl/" + target);
                var result = new List<List<string>>();
                foreach (var row in doc.Root.Element(m + "sheetData").Elements(m + "row"))
                {
                    var cells = new List<string>();
                    foreach (var c in row.Elements(m + "c"))
                    {
                        string refName = (string)c.Attribute("r") ?? "";
                        int col = 0;
                        foreach (char ch in refName.TakeWhile(char.IsLetter)) col = col * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
                        col = col > 0 ? col - 1 : cells.Count;
                        while (cells.Count < col) cells.Add("");
                        string type = (string)c.Attribute("t"), v = (string)c.Element(m + "v");
                        cells.Add(type == "s" ? shared[int.Parse(v)] : type == "inlineStr" ? string.Concat(c.Descendants(m + "t").Select(t => t.Value)) : v ?? "");
                    }
                    result.Add(cells);
                }
                return result;
            }
        }
    }
}

namespace DevExpress.DataAccess.Native.Excel
{
    public class ViewRow
    {
        internal readonly List<string> Cells;
        internal ViewRow(List<string> cells) { Cells = cells; }
    }

    public class ViewColumn
    {
        readonly int index;
        internal ViewColumn(string name, int index) { Name = name; this.index = index; }
        public string Name { get; }
        public Type PropertyType => typeof(string);
        public object GetValue(object row) => row is ViewRow r && index < r.Cells.Count ? r.Cells[index] : "";
    }

    public class DataView : List<ViewRow>
    {
        public List<ViewColumn> Columns { get; } = new List<ViewColumn>();
    }
}
