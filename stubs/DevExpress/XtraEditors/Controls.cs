// Stand-in for DevExpress (not the real library): DevExpress.XtraEditors enums, editor buttons, item collections and event args, written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, MiddleLeft, MiddleCenter, MiddleRight, AfterText }
    public enum ImageAlignToText { None, LeftCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    [Flags] public enum ShowNullValuePromptOptions { Default = 0, NullValue = 1, EmptyValue = 2, EditorFocused = 4, EditorReadOnly = 8 }
    public enum TileItemContentAlignment { Default, MiddleLeft, MiddleCenter }
    public enum TileItemImageScaleMode { Default, ActualSize, FitSize, Squeeze, SqueezeAndCenter }
    public enum TileItemElementImageBorderMode { None, Zoom }
    public enum SplitFixedPanel { Panel1, Panel2 }
    public enum PopupFilterMode { Default, StartsWith }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Combo }
    public enum PaintStyles { Default, Light }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum SearchMode { Default, AutoSuggest, OnlyInPopup }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum CameraMenuItemVisibility { Auto }
    public enum CheckBoxStyle { Default, CheckedGlyph, SvgToggle1 }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject hovered, AppearanceObject pressed, AppearanceObject disabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor anchor)
        { Kind = kind; Caption = caption; Visible = visible; ImageOptions = imageOptions ?? ImageOptions; Tag = tag; }
        public ButtonPredefines Kind { get; set; }
        public string ToolTip { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal EditorButton Default; // the new editor's one button, replaced by the designer's buttons
        public void AddRange(EditorButton[] buttons) { Remove(Default); base.AddRange(buttons); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    // A list that tells its owner when it changes.
    public class NotifyList<T> : System.Collections.CollectionBase
    {
        internal event Action Changed;
        protected override void OnInsertComplete(int index, object value) => Changed?.Invoke();
        protected override void OnRemoveComplete(int index, object value) => Changed?.Invoke();
        protected override void OnClearComplete() => Changed?.Invoke();
        public T this[int index] { get => (T)List[index]; set => List[index] = value; }
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed?.Invoke();
        public void Add(T item) => List.Add(item);
        public void AddRange(T[] items) { foreach (var i in items) List.Add(i); }
        internal int FindIndex(Predicate<T> match) { for (int i = 0; i < Count; i++) if (match(this[i])) return i; return -1; }
    }
    public class RadioGroupItemCollection : NotifyList<RadioGroupItem> { }
    public class ComboBoxItemCollection : NotifyList<object> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption = null) { FieldName = fieldName; Caption = caption ?? fieldName; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class LookUpColumnInfoCollection : NotifyList<LookUpColumnInfo> { }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    /// <summary>
    /// These event args carry nothing in this stub, while in DevExpress they hold the key data and
    /// a flag telling whether the editor needs the key.
    /// </summary>
    public class QueryProcessKeyEventArgs : EventArgs { }
    public delegate void QueryProcessKeyEventHandler(object sender, QueryProcessKeyEventArgs e);
}

namespace DevExpress.XtraEditors.Events
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.Utils.Menu.DXPopupMenu menu) { PopupMenu = menu; }
        public DevExpress.Utils.Menu.DXPopupMenu PopupMenu { get; }
        public bool Cancel { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
