// Stand-in for DevExpress (not the real library): the XtraEditors value editors (TextEdit, LookUpEdit, DateEdit, SpinEdit, CheckEdit ...), written from the program's callers.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        internal TextBox Box;
        public TextEdit() { Host(CreateInner()); }
        // The hosted control: a text box here, a combo box or picker in the editors below.
        internal virtual Control CreateInner()
        {
            Box = this is MemoEdit ? new TextBox { Multiline = true, AutoSize = false, ScrollBars = ScrollBars.Vertical } : new TextBox();
            Box.TextChanged += (s, e) => SetFromUser(Parse(Box.Text));
            return Box;
        }
        internal virtual object Parse(string text) => text;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesCore;
        protected override void ShowValue() { if (Box != null) Box.Text = Format(EditValue); }
        internal virtual string Format(object v)
        {
            var f = Properties.DisplayFormat;
            return v is IFormattable x && !string.IsNullOrEmpty(f.FormatString) ? x.ToString(f.FormatString, CultureInfo.CurrentCulture) : Convert.ToString(v);
        }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box == null) return;
            // A MaxLength of 0 becomes the text box's 32767-character limit here, whereas in
            // DevExpress 0 leaves the length unlimited. Masks in MaskSettings are never applied to
            // what is typed, unlike DevExpress, which enforces them.
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (Properties.PasswordChar != '\0') Box.PasswordChar = Properties.PasswordChar;
            Box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropertiesCore;
    }

    /// <summary>
    /// Unlike the DevExpress ButtonEdit, this stub draws none of the Buttons collection, so there
    /// is no editor button to click; only TextEditStyle and ReadOnly reach the text box.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesCore;
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box != null) Box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }
    }

    // Editors with a drop-down: the popup is the inner control's own drop-down.
    public class PopupBaseEdit : ButtonEdit
    {
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)PropertiesCore;
        internal virtual void SetDropped(bool open) { }
        public void ShowPopup() { OnBeforePopup(); SetDropped(true); }
        internal void OnBeforePopup() { BeforePopup?.Invoke(this, EventArgs.Empty); Properties.RaiseBeforePopup(this); }
        public event EventHandler BeforePopup;
        public void ClosePopup() => SetDropped(false);
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        internal readonly ComboBox Combo = new ComboBox();
        internal override Control CreateInner() => Combo;
        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!syncing) { SetFromUser(Combo.SelectedItem); SelectedIndexChanged?.Invoke(this, e); } };
            Combo.TextChanged += (s, e) => { if (Combo.SelectedIndex < 0) SetFromUser(Combo.Text); };
            Combo.DropDown += (s, e) => OnBeforePopup();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesCore;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value; }
        internal override void SetDropped(bool open) => Combo.DroppedDown = open;
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Quiet(() =>
            {
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Items.Clear(); foreach (var x in Properties.Items) Combo.Items.Add(x);
                ShowValue();
            });
        }
        protected override void ShowValue()
        {
            int i = EditValue == null ? -1 : Combo.Items.IndexOf(EditValue);
            if (i < 0 && EditValue != null) i = Properties.Items.FindIndex(x => Convert.ToString(x) == Convert.ToString(EditValue));
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = Convert.ToString(EditValue);
        }
    }

    // LookUpEdit and SearchLookUpEdit: a drop-down list of the DataSource rows showing DisplayMember, EditValue = ValueMember.
    public class LookUpEditBase : PopupBaseEdit
    {
        internal readonly ComboBox Combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        internal IList rows = new object[0];
        internal override Control CreateInner() => Combo;
        public LookUpEditBase()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (Combo.SelectedIndex >= 0) SetFromUser(RepositoryItemLookUpEditBase.Field(rows[Combo.SelectedIndex], Properties.ValueMember)); };
            Combo.DropDown += (s, e) => OnBeforePopup();
            Combo.Validating += (s, e) => NewValue();
        }
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)PropertiesCore;
        internal override void SetDropped(bool open) => Combo.DroppedDown = open;
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            string typed = Combo.Focused ? Combo.Text : null;
            Quiet(() =>
            {
                rows = Properties.Rows();
                Combo.BeginUpdate(); Combo.Items.Clear();
                // Only each row's display text is listed; the Columns and ShowHeader settings are
                // never shown, unlike the multi-column DevExpress popup.
                foreach (var r in rows) Combo.Items.Add(Properties.DisplayText(r));
                Combo.EndUpdate();
                ShowValue();
                if (typed != null && Combo.SelectedIndex < 0) { Combo.Text = typed; Combo.SelectionStart = typed.Length; }
            });
        }
        internal int IndexOf(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < rows.Count; i++)
            {
                var v = RepositoryItemLookUpEditBase.Field(rows[i], Properties.ValueMember);
                if (Equals(v, value) || Convert.ToString(v) == Convert.ToString(value)) return i;
            }
            return -1;
        }
        protected override void ShowValue()
        {
            int i = IndexOf(EditValue);
            Combo.SelectedIndex = i;
            if (i < 0) Combo.Text = "";
        }
        void NewValue()
        {
            string t = Combo.Text;
            if (t == "" || Combo.SelectedIndex >= 0 || Combo.Items.Contains(t)) return;
            var e = new ProcessNewValueEventArgs(t);
            ProcessNewValue?.Invoke(this, e);
            if (!e.Handled) return;
            ApplyProperties();
            int i = Combo.Items.IndexOf(t);
            if (i >= 0) Combo.SelectedIndex = i;
        }
        public event ProcessNewValueEventHandler ProcessNewValue;
    }

    public class PopupLookUpEditForm
    {
        internal PopupLookUpEditForm(int index) { SelectedIndex = index; }
        public int SelectedIndex { get; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)PropertiesCore;
        public PopupLookUpEditForm GetPopupEditForm() => Combo.DroppedDown ? new PopupLookUpEditForm(Combo.SelectedIndex) : null;
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        /// <summary>
        /// The DevExpress SearchLookUpEdit pops up a grid with a search box; this stub offers a
        /// plain drop-down list that completes typed text from the display texts.
        /// </summary>
        public SearchLookUpEdit() { Combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend; Combo.AutoCompleteSource = AutoCompleteSource.ListItems; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)PropertiesCore;
    }

    public class DateEdit : PopupBaseEdit
    {
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy/MM/dd" };
        internal override Control CreateInner() => picker;
        public DateEdit() { picker.ValueChanged += (s, e) => SetFromUser(picker.CustomFormat.IndexOfAny(new[] { 'h', 'H' }) < 0 ? picker.Value.Date : picker.Value); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)PropertiesCore;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        /// <summary>
        /// The picker always holds a date, so a null or non-date EditValue leaves the last date on
        /// screen, whereas the DevExpress DateEdit shows it as empty.
        /// </summary>
        protected override void ShowValue() { if (EditValue is DateTime d && d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d; }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            string f = Properties.DisplayFormat.FormatString;
            // A one-letter standard format such as "d" is ignored and the picker keeps yyyy/MM/dd,
            // whereas DevExpress honours it.
            if (!string.IsNullOrEmpty(f) && f.Length > 1) picker.CustomFormat = f;
        }
    }

    public class SpinEdit : ButtonEdit
    {
        readonly NumericUpDown num = new NumericUpDown { Minimum = -1000000000000m, Maximum = 1000000000000m };
        internal override Control CreateInner() => num;
        public SpinEdit()
        {
            base.EditValue = 0m;
            num.ValueChanged += (s, e) => SetFromUser(num.Value);
            num.TextChanged += (s, e) => { if (decimal.TryParse(num.Text, out var d)) SetFromUser(d); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropertiesCore;
        public decimal Value { get => Dec(EditValue); set => EditValue = value; }
        protected override void ShowValue() { decimal v = Value; if (v >= num.Minimum && v <= num.Maximum) num.Value = v; }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Quiet(() =>
            {
                var m = System.Text.RegularExpressions.Regex.Match(Properties.MaskSettings.MaskExpression ?? "", @"^[nNfF](\d*)$");
                num.DecimalPlaces = !Properties.IsFloatValue ? 0 : m.Success && m.Groups[1].Value != "" ? Math.Min(int.Parse(m.Groups[1].Value), 10) : 2;
                // DevExpress leaves the value unlimited whenever MinValue equals MaxValue; this
                // stub keeps its plus-or-minus one trillion range only when both are 0 and
                // otherwise applies them as limits, so MinValue = MaxValue = 5 pins the value at
                // 5.
                if (Properties.MaxValue != 0 || Properties.MinValue != 0) { num.Minimum = Properties.MinValue; num.Maximum = Properties.MaxValue; }
                num.ReadOnly = Properties.ReadOnly; num.Enabled = true;
                ShowValue();
            });
        }
    }

    // A number box with a keypad popup (PopupWindow) for touch screens.
    public class CalcEdit : PopupBaseEdit, DevExpress.Utils.Win.IPopupControl
    {
        Form popup;
        internal override object Parse(string text) => decimal.TryParse(text, out var d) ? d : 0m;
        public CalcEdit()
        {
            base.EditValue = 0m;
            var drop = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false };
            drop.Click += (s, e) => ShowPopup();
            Controls.Add(drop);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)PropertiesCore;
        public decimal Value { get => Dec(EditValue); set => EditValue = value; }
        public Control PopupWindow => popup;
        public event EventHandler Popup;
        internal override void SetDropped(bool open)
        {
            if (popup != null && !popup.IsDisposed) popup.Close();
            popup = null;
            if (!open || ReadOnly) return;
            popup = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, ClientSize = new Size(186, 210) };
            // The keypad only types digits and a point: it has no operators, and = just closes it,
            // unlike the DevExpress calculator popup, which evaluates expressions.
            var keys = new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "C", "=" };
            for (int i = 0; i < keys.Length; i++)
            {
                string k = keys[i];
                var b = new Button { Text = k, Size = new Size(60, 40), Location = new Point(2 + i % 3 * 61, 2 + i / 3 * 41) };
                b.Click += (s, e) => { if (k == "C") Box.Text = ""; else if (k == "=") ClosePopup(); else Box.Text += k; };
                popup.Controls.Add(b);
            }
            popup.Location = PointToScreen(new Point(0, Height));
            popup.Deactivate += (s, e) => ClosePopup();
            popup.Show(FindForm());
            Popup?.Invoke(this, EventArgs.Empty);
        }
    }

    public class CheckEdit : BaseEdit
    {
        internal readonly CheckBox Check = new CheckBox();
        public CheckEdit() { Host(Check); Check.CheckedChanged += (s, e) => SetFromUser(Check.Checked); base.EditValue = false; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)PropertiesCore;
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public bool Checked { get => EditValue is bool b ? b : EditValue != null && EditValue != DBNull.Value && Convert.ToBoolean(EditValue); set => EditValue = value; }
        public event EventHandler CheckedChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ShowValue() => Check.Checked = Checked;
        internal override void ApplyProperties() { base.ApplyProperties(); Check.Text = Properties.Caption; }
    }

    public class ToggleSwitch : CheckEdit
    {
        /// <summary>
        /// The switch is drawn as a push button captioned with OnText or OffText rather than the
        /// DevExpress sliding switch.
        /// </summary>
        public ToggleSwitch() { Check.Appearance = Appearance.Button; Check.TextAlign = ContentAlignment.MiddleCenter; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)PropertiesCore;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ShowValue(); Toggled?.Invoke(this, EventArgs.Empty); }
        protected override void ShowValue() { base.ShowValue(); Check.Text = IsOn ? Properties.OnText : Properties.OffText; }
        internal override void ApplyProperties() { base.ApplyProperties(); ShowValue(); }
    }

    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel();
        public RadioGroup() { Host(panel); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)PropertiesCore;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get => Properties.Items.FindIndex(i => Equals(i.Value, EditValue));
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ShowValue()
        {
            int i = SelectedIndex;
            for (int k = 0; k < panel.Controls.Count; k++) ((RadioButton)panel.Controls[k]).Checked = k == i;
        }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Quiet(() =>
            {
                panel.Controls.Clear();
                foreach (RadioGroupItem item in Properties.Items)
                {
                    var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled };
                    rb.CheckedChanged += (s, e) => { if (rb.Checked) SetFromUser(item.Value); };
                    panel.Controls.Add(rb);
                }
                ShowValue();
            });
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pic = new PictureBox();
        public PictureEdit() { Host(pic); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)PropertiesCore;
        public Image Image { get => pic.Image; set => EditValue = value; }
        /// <summary>
        /// This stub shows no context menu, so PopupMenuShowing is never raised, unlike DevExpress.
        /// </summary>
        public event DevExpress.XtraEditors.Events.PopupMenuShowingEventHandler PopupMenuShowing;
        protected override void ShowValue()
        {
            if (EditValue is byte[] b && b.Length > 0) using (var ms = new System.IO.MemoryStream(b)) pic.Image = new Bitmap(ms);
            else pic.Image = EditValue as Image;
        }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            // SizeMode values other than Zoom and Stretch, such as Squeeze, show the image
            // unscaled here, whereas DevExpress shrinks or stretches it as each mode says.
            pic.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
        }
    }

    // A drop-down of the web colours (the program's colour editors show no colour dialog, custom or system colours);
    // EditValue is the Color, Text its name, as the program stores it and reads it back with Color.FromName.
    public class ColorEdit : PopupBaseEdit
    {
        readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
        internal override Control CreateInner() => combo;
        public ColorEdit()
        {
            foreach (KnownColor k in Enum.GetValues(typeof(KnownColor))) if (!Color.FromKnownColor(k).IsSystemColor) combo.Items.Add(k.ToString());
            combo.SelectedIndexChanged += (s, e) => SetFromUser(combo.SelectedIndex < 0 ? Color.Empty : Color.FromName((string)combo.SelectedItem));
            combo.DrawItem += (s, e) =>
            {
                if (e.Index < 0) return;
                e.DrawBackground();
                using (var b = new SolidBrush(Color.FromName((string)combo.Items[e.Index]))) e.Graphics.FillRectangle(b, e.Bounds.X + 2, e.Bounds.Y + 2, 24, e.Bounds.Height - 4);
                TextRenderer.DrawText(e.Graphics, (string)combo.Items[e.Index], e.Font, new Point(e.Bounds.X + 30, e.Bounds.Y), e.ForeColor);
            };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)PropertiesCore;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        public override string Text { get => Color.IsEmpty ? "" : Color.Name; set => EditValue = string.IsNullOrEmpty(value) ? Color.Empty : Color.FromName(value); }
        protected override void ShowValue() => combo.SelectedIndex = combo.Items.IndexOf(Color.Name);
    }

    public class FontEdit : PopupBaseEdit
    {
        readonly ComboBox combo = new ComboBox();
        internal override Control CreateInner() => combo;
        public FontEdit()
        {
            foreach (var f in FontFamily.Families) combo.Items.Add(f.Name);
            combo.TextChanged += (s, e) => SetFromUser(combo.Text);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)PropertiesCore;
        protected override void ShowValue() => combo.Text = Convert.ToString(EditValue);
    }
}
