// Stand-in for DevExpress (not the real library): BaseView and ColumnView, the row model of the grid views over the DataSource rows, written from the program's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl
        {
            get => grid;
            set { grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public string Name { get; set; }
        string viewCaption;
        public string ViewCaption { get => viewCaption; set { viewCaption = value; OnCaptionChanged(); } }
        internal virtual void OnCaptionChanged() { }
        public BorderStyles BorderStyle { get; set; }
        public int DetailHeight { get; set; }
        public bool IsFocusedView => grid != null && grid.MainView == this && grid.ContainsFocus;

        internal abstract Control CreateDisplay();
        internal abstract void OnDataSourceChanged();

        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        /// <summary>
        /// Does nothing in this stub, whereas DevExpress holds back the view's updates from
        /// BeginInit until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; } = "Enter text to search...";
        public int FindDelay { get; set; } = 1000;
        public bool ShowFindButton { get; set; } = true;
    }

    // The rows of the DataSource (DataTable, DataView, BindingSource or list) as row handles 0..RowCount-1,
    // plus a row being added (AddNewRow) with the handle GridControl.NewItemRowHandle until UpdateCurrentRow.
    public abstract class ColumnView : BaseView
    {
        IList list;
        DataRow pending;
        int focused = GridControl.InvalidRowHandle, lastCount;
        internal bool Syncing;

        protected ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler RowCountChanged;
        public event Grid.InitNewRowEventHandler InitNewRow;

        internal IList List => list;
        internal bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        internal override void OnDataSourceChanged()
        {
            var ds = GridControl?.DataSource;
            var l = ds is IListSource s ? s.GetList() : ds as IList;
            bool changed = !ReferenceEquals(l, list);
            if (changed)
            {
                if (list is IBindingList ob) ob.ListChanged -= OnListChanged;
                list = l;
                if (list is IBindingList nb) nb.ListChanged += OnListChanged;
                pending = null;
                if (Columns.Count == 0) PopulateColumns();
                if (SortInfo.Count > 0) ApplySort();
            }
            Rebind();
            if (!changed && lastCount == Count) return;
            int prev = focused;
            focused = Count > 0 ? 0 : GridControl.InvalidRowHandle;
            ShowFocus();
            lastCount = Count;
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (prev != focused || focused == 0) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { OnRowChanged(); return; }
            if (Count != lastCount) { lastCount = Count; RowCountChanged?.Invoke(this, EventArgs.Empty); }
            if (focused != GridControl.NewItemRowHandle && !IsValidRowHandle(focused))
                SetFocused(Count > 0 ? Math.Min(Math.Max(focused, 0), Count - 1) : GridControl.InvalidRowHandle);
            OnRowChanged();
        }

        // Puts the view's list handler after the display's, so the display knows of a row before the view's events run.
        internal void Resubscribe()
        {
            if (!(list is IBindingList b)) return;
            b.ListChanged -= OnListChanged;
            b.ListChanged += OnListChanged;
        }

        internal virtual void Rebind() { }
        internal virtual void ShowFocus() { }
        internal virtual void OnRowChanged() { }
        internal virtual void ColumnsChanged() { }
        internal virtual void ColumnChanged(GridColumn column) { }
        public virtual void UpdateTotalSummary() { }

        internal void ApplySort()
        {
            if (list is DataView dv)
                dv.Sort = string.Join(",", SortInfo.Where(s => s.Column != null && dv.Table.Columns.Contains(s.Column.FieldName))
                    .Select(s => "[" + s.Column.FieldName + "]" + (s.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? " DESC" : "")));
        }

        public void PopulateColumns()
        {
            if (list == null) return;
            var props = list is ITypedList t ? t.GetItemProperties(null) : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (props == null) return;
            Columns.Clear();
            Columns.AddRange(props.Cast<PropertyDescriptor>().Select(p => NewColumn(p.Name)).ToArray());
        }
        internal virtual GridColumn NewColumn(string field) => new GridColumn { FieldName = field, Name = "col" + field, Visible = true };

        int Count => list?.Count ?? 0;
        // Counts the row being added too, as its last row.
        public int RowCount => Count + (pending != null ? 1 : 0);
        public bool IsValidRowHandle(int rowHandle) => (rowHandle >= 0 && rowHandle < RowCount) || (rowHandle == GridControl.NewItemRowHandle && pending != null);

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                if (value != GridControl.NewItemRowHandle || pending == null)
                    value = RowCount == 0 || value < 0 ? (RowCount == 0 ? GridControl.InvalidRowHandle : focused) : Math.Min(value, RowCount - 1);
                SetFocused(value);
            }
        }
        internal void SetFocused(int handle)
        {
            if (handle == focused) return;
            focused = handle;
            ShowFocus();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        internal object RowObject(int handle) =>
            handle == GridControl.NewItemRowHandle || (pending != null && handle == Count) ? pending : handle >= 0 && handle < Count ? list[handle] : null;

        static object ValueOf(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView drv) row = drv.Row;
            if (row is DataRow dr)
            {
                return dr.Table.Columns.Contains(field) && dr.RowState != DataRowState.Deleted ? dr[field] : null;
            }
            return TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => ValueOf(RowObject(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => DisplayText(Columns[fieldName], GetRowCellValue(rowHandle, fieldName));
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focused, fieldName);

        static readonly ConditionalWeakTable<byte[], Image> images = new ConditionalWeakTable<byte[], Image>();
        // A picture cell's value (image bytes or an Image) as an Image; null when it holds none.
        internal static Image ToImage(object value)
        {
            if (!(value is byte[] b) || b.Length == 0) return value as Image;
            return images.GetValue(b, k => { try { return Image.FromStream(new MemoryStream(k)); } catch (ArgumentException) { return null; } });
        }

        internal static string DisplayText(GridColumn column, object value)
        {
            var f = column?.DisplayFormat.FormatString ?? "";
            if (value == null || value == DBNull.Value) return "";
            if (f == "" || column.DisplayFormat.FormatType == FormatType.None) return Convert.ToString(value);
            return f.Contains("{0") ? string.Format(f, value) : value is IFormattable fv ? fv.ToString(f, null) : Convert.ToString(value);
        }

        DataRow GetDataRow(int rowHandle) { var r = RowObject(rowHandle); return r as DataRow ?? (r as DataRowView)?.Row; }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var r = RowObject(rowHandle);
            if (column == null || r == null) return;
            var dr = GetDataRow(rowHandle);
            if (dr != null)
            {
                if (!dr.Table.Columns.Contains(column.FieldName)) return;
                dr[column.FieldName] = value ?? DBNull.Value;
            }
            else
            {
                var p = TypeDescriptor.GetProperties(r).Find(column.FieldName, true);
                if (p == null || p.IsReadOnly) return;
                p.SetValue(r, value);
            }
            OnRowChanged();
            RaiseCellValueChanged(rowHandle, column);
        }
        internal void RaiseCellValueChanged(int rowHandle, GridColumn column)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column));
            UpdateTotalSummary();
        }

        // Starts a new row of the DataTable behind the view; UpdateCurrentRow adds it to the table.
        public void AddNewRow()
        {
            var table = (list as DataView)?.Table ?? ((list as BindingSource)?.List as DataView)?.Table;
            // Only a DataTable reached through a DataView, or through a BindingSource over a
            // DataView, gets a new row here, and any other list makes AddNewRow do nothing, unlike
            // DevExpress, which also adds rows to other lists that support adding items.
            if (table == null) return;
            UpdateCurrentRow();
            pending = table.NewRow();
            SetFocused(GridControl.NewItemRowHandle);
            InitNewRow?.Invoke(this, new Grid.InitNewRowEventArgs(GridControl.NewItemRowHandle));
        }

        public void UpdateCurrentRow()
        {
            PostEditor();
            if (pending == null) return;
            var row = pending;
            pending = null;
            row.Table.Rows.Add(row);
            int handle = Enumerable.Range(0, Count).FirstOrDefault(i => GetDataRow(i) == row);
            SetFocused(Count > 0 ? handle : GridControl.InvalidRowHandle);
        }

        public void DeleteRow(int rowHandle)
        {
            var r = RowObject(rowHandle);
            if (r != null && r == pending) { pending = null; SetFocused(Count > 0 ? Count - 1 : GridControl.InvalidRowHandle); return; }
            if (r is DataRowView drv) drv.Delete();
            else if (r != null && list != null && !list.IsReadOnly && !list.IsFixedSize) list.RemoveAt(rowHandle);
        }

        public virtual void PostEditor() { }
        /// <summary>
        /// The fast argument is ignored in this stub, while DevExpress uses it to pick a quicker
        /// column width calculation.
        /// </summary>
        public void BestFitColumns(bool fast = false) => BestFit();
        internal virtual void BestFit() { }
    }
}
