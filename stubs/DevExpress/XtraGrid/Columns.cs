// Stand-in for DevExpress (not the real library): grid columns, their collection, sorting and summaries, written from the program's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumnImageOptions
    {
        public StringAlignment Alignment { get; set; }
    }

    public class GridColumn
    {
        internal ColumnView View;
        string fieldName = "", caption = "";
        RepositoryItem edit;
        bool visible;
        int visibleIndex = -1, width = 75;

        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.ColumnsChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; View?.ColumnChanged(this); } }
        internal string Header => caption != "" ? caption : fieldName;
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = value ? (View?.Columns.Count(c => c.visible && c != this) ?? 0) : -1;
                View?.ColumnChanged(this);
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; View?.ColumnsChanged(); }
        }
        public int Width { get => width; set { width = value; View?.ColumnChanged(this); } }
        /// <summary>
        /// MinWidth is stored, but Width is not held to it, whereas DevExpress keeps a column at
        /// least MinWidth wide.
        /// </summary>
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; View?.ColumnsChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public GridColumnSummaryItemCollection Summary { get; }

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }
    }

    public class TileViewColumn : GridColumn { }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        // By field name (then by name); null when the view has no such column.
        public GridColumn this[string fieldName] =>
            list.FirstOrDefault(c => c.FieldName == fieldName) ?? list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
            ?? list.FirstOrDefault(c => c.Name == fieldName);

        internal void Add(GridColumn column) => AddRange(new[] { column });
        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) { list.Add(c); c.View = view; }
            view.ColumnsChanged();
        }
        public void Clear() { foreach (var c in list) c.View = null; list.Clear(); view.ColumnsChanged(); }

        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        internal readonly GridColumn Column;
        internal readonly ColumnSortOrder SortOrder;
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        /// <summary>
        /// Only AddRange and ClearSorting re-sort the view; items added or removed through the
        /// inherited List methods wait for the next re-sort, unlike the DevExpress collection.
        /// </summary>
        public void AddRange(GridColumnSortInfo[] items) { base.AddRange(items); view.ApplySort(); }
        public void ClearSorting() { Clear(); view.ApplySort(); }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    // A column's footer summary (Sum, Count ...) computed from the rows of its view.
    public class GridColumnSummaryItem
    {
        internal GridColumnSummaryItem(GridColumn column, SummaryItemType type, string fieldName, string format) { Column = column; SummaryType = type; FieldName = fieldName; DisplayFormat = format; }
        internal GridColumn Column;
        internal readonly SummaryItemType SummaryType;
        internal readonly string FieldName, DisplayFormat;

        internal string Text
        {
            get
            {
                var view = Column.View;
                int n = view?.RowCount ?? 0;
                // Every summary type other than Count is computed as a sum here, so Average, Min
                // and Max also show the total, unlike DevExpress; cells that do not parse as
                // numbers add 0.
                object value = SummaryType == SummaryItemType.Count ? n
                    : (object)Enumerable.Range(0, n).Sum(i => decimal.TryParse(Convert.ToString(view.GetRowCellValue(i, FieldName)), out var d) ? d : 0);
                var f = DisplayFormat ?? "";
                return f.Contains("{0") ? string.Format(f, value) : ((IFormattable)value).ToString(f, null);
            }
        }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public void Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            Add(new GridColumnSummaryItem(column, summaryType, fieldName, displayFormat));
            column.View?.UpdateTotalSummary();
        }
    }
}
