// Stand-in for DevExpress (not the real library): TileView, one drawn tile a row that raises ItemClick with the row, written from the program's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum HighlightFocusedTileStyle { Default, Pulse }

    public class TileViewOptionsTiles
    {
        public bool AllowItemHover { get; set; }
        public HighlightFocusedTileStyle HighlightFocusedTileStyle { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public int IndentBetweenItems { get; set; } = 10;
        public int IndentBetweenGroups { get; set; }
        public Size ItemSize { get; set; } = new Size(248, 120);
        public Padding ItemPadding { get; set; } = new Padding(5);
        public Padding Padding { get; set; } = new Padding(10);
        public Padding GroupTextPadding { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
    }

    public class TileViewAppearances
    {
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
    }

    public class TileViewColumnSet
    {
        /// <summary>
        /// Tiles are never grouped in this stub, unlike DevExpress, which groups them by this
        /// column under group captions.
        /// </summary>
        public GridColumn GroupColumn { get; set; }
    }

    public class TileViewElementImageOptions
    {
        public Image Image { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemElementImageBorderMode ImageBorder { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public TileItemContentAlignment TextAlignment { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int Height { get; set; }
        public TileViewElementImageOptions ImageOptions { get; } = new TileViewElementImageOptions();
    }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    // One tile: the row it shows.
    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileView : ColumnView
    {
        TilePanel panel;

        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewColumnSet ColumnSet { get; } = new TileViewColumnSet();
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        internal override GridColumn NewColumn(string field) => new TileViewColumn { FieldName = field, Name = "col" + field, Visible = true };
        internal override Control CreateDisplay() => panel = new TilePanel(this);
        internal override void Rebind() => panel?.Relayout();
        internal override void OnRowChanged() => panel?.Relayout();
        internal override void ShowFocus() => panel?.Invalidate();

        internal void Click(int row, MouseEventArgs e)
        {
            if (!IsValidRowHandle(row)) return;
            SetFocused(row);
            if (e.Clicks > 1) RaiseDoubleClick(e); else ItemClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(row)));
        }

        internal TileViewItem Customize(int row)
        {
            var item = new TileViewItem(row);
            item.AppearanceItem.Normal.BackColor = Appearance.ItemNormal.BackColor;
            ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
            return item;
        }

        /// <summary>
        /// Every length counts as a share of the tile's width or height here, whatever its type;
        /// DevExpress also takes fixed pixel lengths.
        /// </summary>
        static float[] Cuts(IEnumerable<double> weights, float start, float size)
        {
            var w = weights.Select(x => Math.Max(0.0, x)).ToList();
            if (w.Count == 0 || w.Sum() <= 0) w = new List<double> { 1 };
            double sum = w.Sum(), acc = 0;
            var cuts = new List<float> { start };
            foreach (var x in w) { acc += x; cuts.Add(start + (float)(size * acc / sum)); }
            return cuts.ToArray();
        }

        // Draws one tile: its elements in the cells of TileColumns x TileRows (the whole tile when there are none).
        internal void DrawTile(Graphics g, Rectangle r, int row, bool focused, bool hovered)
        {
            var item = Customize(row);
            var back = hovered && OptionsTiles.AllowItemHover && !Appearance.ItemHovered.BackColor.IsEmpty ? Appearance.ItemHovered.BackColor : item.AppearanceItem.Normal.BackColor;
            using (var b = new SolidBrush(back.IsEmpty || back.A == 0 ? Color.Gainsboro : back)) g.FillRectangle(b, r);
            // The focused tile always gets a plain frame, so Appearance.ItemFocused and a Pulse
            // highlight show nothing here, unlike DevExpress.
            using (var p = new Pen(focused ? Color.SteelBlue : Color.Silver, focused ? 3 : 1)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            var pad = OptionsTiles.ItemPadding;
            var inner = new Rectangle(r.X + pad.Left, r.Y + pad.Top, r.Width - pad.Horizontal, r.Height - pad.Vertical);
            var xs = Cuts(TileColumns.Select(c => c.Length.Value), inner.X, inner.Width);
            var ys = Cuts(TileRows.Select(c => c.Length.Value), inner.Y, inner.Height);
            if (panel.RightToLeft == RightToLeft.Yes) Array.Reverse(xs);
            // what each element shows in this tile: its picture, else its text (a picture that didn't load shows nothing)
            var shown = TileTemplate.ToDictionary(el => el, el =>
            {
                var value = el.Column == null ? null : GetRowCellValue(row, el.Column);
                var img = ToImage(value) ?? el.ImageOptions.Image;
                string text = img != null || !el.TextVisible ? "" : el.Column == null ? el.Text : value is byte[] ? "" : DisplayText(el.Column, value);
                return Tuple.Create(img, text ?? "");
            });
            foreach (var el in TileTemplate)
            {
                int ci = Math.Min(el.ColumnIndex, xs.Length - 2), ri = Math.Min(el.RowIndex, ys.Length - 2);
                // An element in a merged cell (a span starts at column 0: the designers set no ColumnIndex) is drawn over the merged area.
                var merged = TileSpans.Where(s => s.RowIndex == el.RowIndex && el.ColumnIndex < s.ColumnSpan).OrderByDescending(s => s.ColumnSpan).FirstOrDefault();
                if (merged != null) ci = 0;
                int ce = Math.Min(ci + Math.Max(1, merged?.ColumnSpan ?? 1), xs.Length - 1);
                var cell = RectangleF.FromLTRB(Math.Min(xs[ci], xs[ce]), ys[ri], Math.Max(xs[ci], xs[ce]), ys[ri + 1]);
                var img = shown[el].Item1;
                // Images are always centred and scaled to fit their cell; the element's
                // ImageAlignment and ImageBorder are not read here, unlike DevExpress.
                if (img != null)
                {
                    float k = Math.Min(cell.Width / img.Width, cell.Height / img.Height);
                    if (el.ImageOptions.ImageScaleMode.ToString() == "ActualSize") k = Math.Min(1, k);
                    g.DrawImage(img, cell.X + (cell.Width - img.Width * k) / 2, cell.Y + (cell.Height - img.Height * k) / 2, img.Width * k, img.Height * k);
                    continue;
                }
                string text = shown[el].Item2;
                if (text == "") continue;
                string a = el.TextAlignment.ToString();
                using (var f = new StringFormat
                {
                    Alignment = a.EndsWith("Left") ? StringAlignment.Near : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center,
                    LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center,
                    FormatFlags = panel.RightToLeft == RightToLeft.Yes ? StringFormatFlags.DirectionRightToLeft : 0,
                })
                using (var fore = new SolidBrush(Appearance.ItemNormal.ForeColor.IsEmpty ? Color.Black : Appearance.ItemNormal.ForeColor))
                {
                    // a text taller than its cell spreads over the next rows in which this tile shows nothing else, rather than being cut
                    var font = Appearance.ItemNormal.Font ?? panel.Font;
                    bool Free(int y) => !TileTemplate.Any(o => o != el && o.RowIndex == y && (shown[o].Item1 != null || shown[o].Item2 != ""));
                    int rt = ri, rb = ri;
                    while (rt > 0 && Free(rt - 1)) rt--;
                    while (rb < ys.Length - 2 && Free(rb + 1)) rb++;
                    float need = Math.Min(g.MeasureString(text, font, (int)cell.Width, f).Height, ys[rb + 1] - ys[rt]);
                    if (need > cell.Height)
                    {
                        float top = f.LineAlignment == StringAlignment.Near ? cell.Top : f.LineAlignment == StringAlignment.Far ? cell.Bottom - need : cell.Top - (need - cell.Height) / 2;
                        cell = new RectangleF(cell.X, Math.Max(ys[rt], Math.Min(top, ys[rb + 1] - need)), cell.Width, need);
                    }
                    g.DrawString(text, font, fore, cell, f);
                }
            }
        }
    }

    // Lays the tiles out in rows (Orientation.Vertical) or columns (Horizontal), scrolls, paints and hit-tests them.
    class TilePanel : ScrollableControl
    {
        readonly TileView view;
        int hovered = -1;
        Size laidOut;

        public TilePanel(TileView view)
        {
            this.view = view;
            AutoScroll = true;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        bool Vertical => view.OptionsTiles.Orientation == Orientation.Vertical;
        // Tiles a row (Vertical) or a column (Horizontal): the fixed count, else as many as fit.
        int Lines()
        {
            var o = view.OptionsTiles;
            int fixedCount = Vertical ? o.ColumnCount : o.RowCount;
            int span = Vertical ? ClientSize.Width - o.Padding.Horizontal : ClientSize.Height - o.Padding.Vertical;
            int item = (Vertical ? o.ItemSize.Width : o.ItemSize.Height) + o.IndentBetweenItems;
            return fixedCount > 0 ? fixedCount : Math.Max(1, (span + o.IndentBetweenItems) / item);
        }

        Rectangle TileBounds(int i)
        {
            var o = view.OptionsTiles;
            int lines = Lines(), along = i % lines, across = i / lines;
            var r = new Rectangle(o.Padding.Left + (Vertical ? along : across) * (o.ItemSize.Width + o.IndentBetweenItems),
                o.Padding.Top + (Vertical ? across : along) * (o.ItemSize.Height + o.IndentBetweenItems), o.ItemSize.Width, o.ItemSize.Height);
            if (RightToLeft == RightToLeft.Yes) r.X = Math.Max(ClientSize.Width, AutoScrollMinSize.Width) - r.Right;
            return r;
        }

        public void Relayout()
        {
            var o = view.OptionsTiles;
            laidOut = o.ItemSize;
            int n = view.RowCount, lines = Lines(), along = Math.Min(n, lines), across = (n + lines - 1) / lines;
            AutoScrollMinSize = n == 0 ? Size.Empty : new Size(o.Padding.Horizontal + (Vertical ? along : across) * (o.ItemSize.Width + o.IndentBetweenItems) - o.IndentBetweenItems,
                o.Padding.Vertical + (Vertical ? across : along) * (o.ItemSize.Height + o.IndentBetweenItems) - o.IndentBetweenItems);
            Invalidate();
        }

        int HitTest(Point pt)
        {
            pt.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            for (int i = 0; i < view.RowCount; i++) if (TileBounds(i).Contains(pt)) return i;
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (laidOut != view.OptionsTiles.ItemSize) Relayout();
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            var clip = e.ClipRectangle;
            clip.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            for (int i = 0; i < view.RowCount; i++)
            {
                var r = TileBounds(i);
                if (r.IntersectsWith(clip)) view.DrawTile(e.Graphics, r, i, i == view.FocusedRowHandle, i == hovered);
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); Focus(); view.Click(HitTest(e.Location), e); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); view.Click(HitTest(e.Location), e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); view.RaiseMouseDown(e); }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int h = HitTest(e.Location);
            if (h != hovered) { hovered = h; Invalidate(); }
        }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hovered = -1; Invalidate(); }
    }
}
