// Stand-in for DevExpress (not the real library): GridView, shown as a DataGridView over the DataSource rows, written from the program's callers.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    /// <summary>
    /// Of these, only ShowViewCaption, ShowIndicator, ShowColumnHeaders and ColumnAutoWidth change
    /// this stub's display; in DevExpress the group panel, auto row height, preview and grid lines
    /// take effect too.
    /// </summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public string CheckBoxSelectorField { get; set; } = "";
    }

    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; }
    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        Panel panel;
        DataGridView dgv;
        Label caption, footer;
        TextBox find;
        bool committing;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public string NewItemRowText { get; set; }
        public string PreviewFieldName { get; set; }
        public int PreviewIndent { get; set; }
        public int PreviewLineCount { get; set; }

        public event RowCellClickEventHandler RowCellClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        internal override Control CreateDisplay()
        {
            panel = new Panel();
            dgv = new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            caption = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            find = new TextBox { Dock = DockStyle.Top, Visible = false };
            footer = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleRight, Visible = false };
            panel.Controls.AddRange(new Control[] { dgv, find, caption, footer });
            find.TextChanged += (s, e) => ApplyFind();
            panel.HandleCreated += (s, e) => UpdateChrome();
            dgv.CurrentCellChanged += (s, e) => { if (!Syncing && dgv.ContainsFocus && dgv.CurrentCell != null) SetFocused(dgv.CurrentCell.RowIndex); };
            dgv.DataBindingComplete += (s, e) => { Resubscribe(); ShowFocus(); };
            dgv.CellMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Right) ShowMenu(e.RowIndex < 0 ? ColumnOf(e.ColumnIndex) : null);
                if (e.RowIndex < 0) return;
                SetFocused(e.RowIndex);
                // once the grid has finished its click: a handler that refills the grid would leave the click a row that is gone
                var args = new RowCellClickEventArgs(e.RowIndex, ColumnOf(e.ColumnIndex));
                dgv.BeginInvoke((Action)(() => RowCellClick?.Invoke(this, args)));
            };
            dgv.MouseDown += (s, e) => RaiseMouseDown(e);
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) RaiseDoubleClick(e); };
            dgv.CellBeginEdit += (s, e) =>
            {
                var c = ColumnOf(e.ColumnIndex);
                bool selector = dgv.Columns[e.ColumnIndex].Tag as string == "selector";
                e.Cancel = !selector && (!Editable || c == null || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit);
            };
            // A tick is committed when it is clicked (Mono marks no check box cell dirty, so the row would keep it pending).
            dgv.CellContentClick += (s, e) => { if (dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgv.CellValueChanged += (s, e) =>
            {
                if (Syncing || e.RowIndex < 0) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c == null) return;
                committing = true;
                try { RaiseCellValueChanged(e.RowIndex, c); } finally { committing = false; }
            };
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellPainting += OnCellPainting;
            dgv.DataError += (s, e) => e.ThrowException = false;
            return panel;
        }

        // Right click: a header's column menu sorts by that column; rows have no menu.
        void ShowMenu(GridColumn column)
        {
            // A header's menu here holds only the three sorting commands, and only over a
            // DataView; DevExpress's column menu offers many more commands.
            var dv = List as System.Data.DataView;
            bool sortable = column != null && OptionsMenu.EnableColumnMenu && OptionsCustomization.AllowSort && dv != null && dv.Table.Columns.Contains(column.FieldName);
            var menu = sortable ? new DXPopupMenu() : null;
            for (int i = 0; sortable && i < 3; i++) menu.Items.Add(new DXMenuItem { Caption = GridLocalizer.Active.GetLocalizedString(GridStringId.MenuColumnSortAscending + i) });
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            if (menu == null) return;
            var strip = new ContextMenuStrip();
            for (int i = 0; i < menu.Items.Count; i++)
            {
                int k = i;
                strip.Items.Add(menu.Items[i].Caption, null, (s, e) => dv.Sort = k == 2 ? "" : "[" + column.FieldName + "]" + (k == 1 ? " DESC" : ""));
            }
            strip.Show(Cursor.Position);
        }

        GridColumn ColumnOf(int index) => index >= 0 && dgv != null && index < dgv.Columns.Count ? dgv.Columns[index].Tag as GridColumn : null;
        DataGridViewColumn DgvColumn(GridColumn c) => dgv?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == c);

        // The image of a button column's first button (a delete or edit glyph), shown in each of its cells.
        static Image Glyph(GridColumn c) => c.ColumnEdit?.GetType() == typeof(RepositoryItemButtonEdit) ? ((RepositoryItemButtonEdit)c.ColumnEdit).Buttons.FirstOrDefault()?.ImageOptions.Image : null;

        void UpdateChrome()
        {
            if (dgv == null) return;
            caption.Text = ViewCaption;
            caption.Visible = OptionsView.ShowViewCaption;
            find.Visible = OptionsFind.AlwaysVisible;
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            dgv.MultiSelect = OptionsSelection.MultiSelect;
            dgv.SelectionMode = Editable && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            dgv.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
            // Mono draws no cell text in a row too short for a line of it.
            if (RowHeight > 0) dgv.RowTemplate.Height = Math.Max(RowHeight, dgv.Font.Height + 5);
            UpdateTotalSummary();
        }

        internal override void OnCaptionChanged() { if (caption != null) caption.Text = ViewCaption; }

        internal override void Rebind()
        {
            if (dgv == null) return;
            Syncing = true;
            try
            {
                dgv.DataSource = null;
                dgv.Columns.Clear();
                string sel = OptionsSelection.CheckBoxSelectorField;
                if (OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect && sel != "")
                    dgv.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = sel, Tag = "selector", Width = 30, HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Concat(Columns.Where(c => !c.Visible)))
                    dgv.Columns.Add(MakeColumn(c));
                UpdateChrome();
                dgv.DataSource = List;
            }
            finally { Syncing = false; }
            ShowFocus();
        }

        DataGridViewColumn MakeColumn(GridColumn c)
        {
            var type = (List as System.ComponentModel.ITypedList)?.GetItemProperties(null).Find(c.FieldName, true)?.PropertyType;
            var edit = c.ColumnEdit;
            var lookUp = edit as RepositoryItemLookUpEditBase;
            DataGridViewColumn d =
                edit is RepositoryItemCheckEdit || (edit == null && type == typeof(bool)) ? new DataGridViewCheckBoxColumn() :
                edit is RepositoryItemPictureEdit || (edit == null && type == typeof(byte[])) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } :
                Glyph(c) != null ? new DataGridViewImageColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Width = 40 } :
                edit?.GetType() == typeof(RepositoryItemButtonEdit) ? new DataGridViewButtonColumn() :
                lookUp != null && lookUp.ValueMember != "" && lookUp.DisplayMember != "" ? new DataGridViewComboBoxColumn
                { DataSource = lookUp.Rows(), ValueMember = lookUp.ValueMember, DisplayMember = lookUp.DisplayMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing } :
                (DataGridViewColumn)new DataGridViewTextBoxColumn();
            d.DataPropertyName = c.FieldName;
            d.Tag = c;
            d.Name = c.Name;
            SyncColumn(d, c);
            return d;
        }

        static void SyncColumn(DataGridViewColumn d, GridColumn c)
        {
            d.HeaderText = c.Header;
            d.Visible = c.Visible;
            d.MinimumWidth = Math.Max(2, c.MinWidth);
            if (d.AutoSizeMode == DataGridViewAutoSizeColumnMode.None) return;
            d.Width = Math.Max(d.MinimumWidth, c.Width);
            d.FillWeight = Math.Max(1, c.Width);
        }

        internal override void ColumnsChanged() => Rebind();
        internal override void ColumnChanged(GridColumn column)
        {
            var d = DgvColumn(column);
            if (d != null) SyncColumn(d, column); else if (dgv != null && column.Visible) Rebind();
        }

        internal override void ShowFocus()
        {
            if (dgv == null) return;
            int h = FocusedRowHandle;
            if (h < 0 || h >= dgv.Rows.Count) return;
            var col = dgv.CurrentCell?.ColumnIndex ?? -1;
            if (col < 0 || !dgv.Columns[col].Visible) col = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
            if (col < 0 || (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == h)) return;
            Syncing = true;
            try { dgv.CurrentCell = dgv.Rows[h].Cells[col]; } catch (InvalidOperationException) { } finally { Syncing = false; }
        }

        internal override void OnRowChanged() { dgv?.Invalidate(); UpdateTotalSummary(); }

        void ApplyFind()
        {
            if (!(List is System.Data.DataView dv)) return;
            // Filters only a DataView, matching each visible column's text with LIKE; DevExpress's
            // find panel has its own search syntax and highlights the matches.
            var text = find.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            dv.RowFilter = text == "" ? "" : string.Join(" OR ", Columns.Where(c => c.Visible && dv.Table.Columns.Contains(c.FieldName))
                .Select(c => "CONVERT([" + c.FieldName + "], 'System.String') LIKE '%" + text + "%'"));
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnOf(e.ColumnIndex);
            if (c == null || e.RowIndex < 0) return;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = Glyph(c) ?? ToImage(e.Value);
                e.FormattingApplied = true;
            }
            else if (!(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && c.DisplayFormat.FormatString != "")
            {
                e.Value = DisplayText(c, e.Value);
                e.FormattingApplied = true;
            }
            // Only the back and fore colours that the RowCellStyle handlers set are used here;
            // DevExpress applies the whole appearance, font included.
            var style = new AppearanceObject();
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, c, style));
            if (!style.BackColor.IsEmpty) e.CellStyle.BackColor = style.BackColor;
            if (!style.ForeColor.IsEmpty) e.CellStyle.ForeColor = style.ForeColor;
            var h = c.AppearanceCell.TextOptions.HAlignment;
            if (h != HorzAlignment.Default)
                e.CellStyle.Alignment = h == HorzAlignment.Near ? DataGridViewContentAlignment.MiddleLeft : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleCenter;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var c = ColumnOf(e.ColumnIndex);
            if (c == null || (e.RowIndex < 0 ? CustomDrawColumnHeader == null : CustomDrawCell == null)) return;
            // Background, selection and border are painted before the handler, so a handled cell
            // keeps them; DevExpress paints nothing of a cell whose handler sets Handled.
            e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground | DataGridViewPaintParts.Border);
            var app = new AppearanceObject { Font = e.CellStyle.Font, ForeColor = e.CellStyle.ForeColor };
            var cache = new GraphicsCache(e.Graphics);
            CustomDrawEventArgs args = e.RowIndex < 0
                ? new ColumnHeaderCustomDrawEventArgs(cache, e.CellBounds, app, c)
                : (CustomDrawEventArgs)new RowCellCustomDrawEventArgs(cache, e.CellBounds, app, e.RowIndex, c);
            if (e.RowIndex < 0) CustomDrawColumnHeader(this, (ColumnHeaderCustomDrawEventArgs)args);
            else CustomDrawCell(this, (RowCellCustomDrawEventArgs)args);
            if (!args.Handled) e.Paint(e.CellBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        public override void UpdateTotalSummary()
        {
            if (footer == null) return;
            // One label joins every summary and is shown whenever any exists; DevExpress shows
            // each total under its own column, and only when the view's ShowFooter option is set.
            var items = Columns.SelectMany(c => c.Summary).ToList();
            footer.Visible = items.Count > 0;
            footer.Text = string.Join("     ", items.Select(i => i.Column.Header + " " + GridLocalizer.Active.GetLocalizedString(i.SummaryType == DevExpress.Data.SummaryItemType.Sum ? GridStringId.MenuFooterSum : GridStringId.MenuFooterCount) + ": " + i.Text));
        }

        /// <summary>
        /// Repaints the whole row (row 0 for a negative handle), not just the one cell as
        /// DevExpress does.
        /// </summary>
        public void RefreshRowCell(int rowHandle, GridColumn column) => dgv?.InvalidateRow(Math.Max(0, rowHandle));
        // Not while the grid commits the edit itself (its CellValueChanged): ending it again would commit it again, endlessly.
        public override void PostEditor() { if (dgv != null && dgv.IsCurrentCellInEditMode && !committing) dgv.EndEdit(); }
        // Sizes the columns to their contents (as shares of the width when the columns fill it).
        internal override void BestFit()
        {
            if (dgv == null) return;
            if (!OptionsView.ColumnAutoWidth) { dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); return; }
            foreach (DataGridViewColumn d in dgv.Columns)
                if (d.Visible && d.AutoSizeMode != DataGridViewAutoSizeColumnMode.None) d.FillWeight = Math.Max(1, d.GetPreferredWidth(DataGridViewAutoSizeColumnMode.DisplayedCells, true));
        }
    }
}
