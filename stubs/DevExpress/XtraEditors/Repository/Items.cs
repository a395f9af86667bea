// Stand-in for DevExpress (not the real library): the RepositoryItemXxx editor settings, written from the program's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class MaskSettings
    {
        readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();
        public void Set(string name, object value) => values[name] = value;
        public string MaskExpression { get => values.TryGetValue("mask", out var m) ? m as string : null; set => values["mask"] = value; }
    }

    public class ContextImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get => maxLength; set { maxLength = value; OwnerEdit?.ApplyProperties(); } }
        /// <summary>
        /// PasswordChar, UseSystemPasswordChar and the other plain properties here do not refresh
        /// the editor, so a change reaches the text box only the next time ApplyProperties runs,
        /// whereas DevExpress updates the editor at once.
        /// </summary>
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public string NullValuePrompt { get; set; } = "";
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Add(Buttons.Default = new EditorButton()); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool PopupSizeable { get; set; }
        public event EventHandler BeforePopup;
        internal void RaiseBeforePopup(object sender) => BeforePopup?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += () => OwnerEdit?.ApplyProperties(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; OnDataSourceChanged(); OwnerEdit?.ApplyProperties(); } }
        internal virtual void OnDataSourceChanged() { }
        string displayMember = "", valueMember = "";
        public string DisplayMember { get => displayMember; set { displayMember = value; OwnerEdit?.ApplyProperties(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OwnerEdit?.ApplyProperties(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }

        // The rows of DataSource (DataRowView or list items).
        internal IList Rows()
        {
            object ds = dataSource is DataTable t ? t.DefaultView : dataSource is IListSource ls ? ls.GetList() : dataSource;
            return ds as IList ?? new object[0];
        }
        internal static object Field(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(member) ? v[member] : null;
            return TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
        }
        internal string DisplayText(object row) => Convert.ToString(Field(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember));
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public SearchMode SearchMode { get; set; }
        public void PopulateColumns()
        {
            Columns.Clear();
            // Only a DataTable or DataView source yields columns here; DevExpress also builds them
            // from the properties of list items.
            var table = DataSource is DataView v ? v.Table : DataSource as DataTable;
            if (table != null) foreach (DataColumn c in table.Columns) Columns.Add(new LookUpColumnInfo(c.ColumnName));
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        GridView view;
        internal override void OnDataSourceChanged() { if (View.Columns.Count == 0) PopulateViewColumns(); }
        public GridView PopupView { get => View; set => view = value; }
        public GridView View => view ?? (view = new GridView());
        public void PopulateViewColumns()
        {
            var rows = Rows();
            var props = rows is ITypedList t ? t.GetItemProperties(null) : rows.Count > 0 ? TypeDescriptor.GetProperties(rows[0]) : null;
            if (props == null) return;
            View.Columns.Clear();
            foreach (PropertyDescriptor p in props) View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = p.Name, Caption = p.Name, Visible = true });
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OwnerEdit?.ApplyProperties(); } }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += () => OwnerEdit?.ApplyProperties(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public bool AllowMouseWheel { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public Size SvgImageSize { get; set; }
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// The stub's ColorEdit never reads these three flags, unlike DevExpress, where they add a
        /// colour dialog and custom or system colour tabs.
        /// </summary>
        public bool ShowColorDialog { get; set; }
        public bool ShowCustomColors { get; set; }
        public bool ShowSystemColors { get; set; }
    }

    public class RepositoryItemFontEdit : RepositoryItemPopupBase { }
}
