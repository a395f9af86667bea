// Stand-in for DevExpress (not the real library): XtraForm, XtraUserControl and the BaseEdit editor base, written from the program's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class XtraUserControl : UserControl { }

    // An editor: a panel hosting one Windows Forms control (Inner) that shows and takes the value.
    public class BaseEdit : Panel, ISupportInitialize
    {
        object editValue;
        internal bool syncing;
        RepositoryItem properties;

        public BaseEdit() { Size = new Size(100, 20); SetStyle(ControlStyles.Selectable, false); }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        internal RepositoryItem PropertiesCore
        {
            get { if (properties == null) { properties = CreateRepositoryItem(); properties.OwnerEdit = this; } return properties; }
        }
        public RepositoryItem Properties => PropertiesCore;

        internal virtual void ApplyProperties()
        {
            var a = PropertiesCore.Appearance;
            if (Inner == null) return;
            if (a.Options.UseFont) Inner.Font = a.Font;
            if (a.Options.UseBackColor && a.BackColor.A == 255) Inner.BackColor = a.BackColor;
            if (a.Options.UseForeColor) Inner.ForeColor = a.ForeColor;
            // A read-only editor whose hosted control is not a TextBox is disabled here, so it
            // cannot take focus; in DevExpress a read-only editor stays enabled and focusable and
            // only refuses edits.
            Inner.Enabled = !PropertiesCore.ReadOnly || Inner is TextBox;
            if (Inner is TextBox t)
            {
                t.ReadOnly = PropertiesCore.ReadOnly;
                if (PropertiesCore.BorderStyle == BorderStyles.NoBorder) t.BorderStyle = System.Windows.Forms.BorderStyle.None;
                if (a.Options.UseTextOptions)
                    t.TextAlign = a.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : a.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyProperties(); }

        internal Control Inner { get; private set; }
        internal void Host(Control c)
        {
            Inner = c; c.Dock = DockStyle.Fill; Controls.Add(c);
            c.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl) { MoveNext(); e.Handled = true; }
            };
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseClick += (s, e) => OnMouseClick(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
        }
        public override Color BackColor
        {
            get => base.BackColor;
            set { base.BackColor = value; if (Inner == null) return; if (value.A < 255) Inner.ResetBackColor(); else Inner.BackColor = value; }
        }
        void MoveNext()
        {
            Control f = FindForm(), n = this;
            do n = f?.GetNextControl(n, true); while (n != null && (Contains(n) || !n.CanSelect || !n.TabStop));
            n?.Focus();
        }
        public new bool Focus() => Inner?.Focus() ?? base.Focus();

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (value == DBNull.Value && editValue == null) { editValue = value; return; }
                if (Equals(editValue, value)) return;
                OldEditValue = editValue;
                editValue = value;
                if (!syncing) Quiet(ShowValue);
                OnEditValueChanged();
            }
        }
        internal void SetFromUser(object value) { if (syncing) return; syncing = true; try { EditValue = value; } finally { syncing = false; } }
        internal void Quiet(Action a) { bool old = syncing; syncing = true; try { a(); } finally { syncing = old; } }
        protected virtual void ShowValue() { }
        internal static decimal Dec(object v) { try { return v == null || v == DBNull.Value || v as string == "" ? 0 : Convert.ToDecimal(v); } catch (FormatException) { return 0; } }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public event EventHandler EditValueChanged;
        public object OldEditValue { get; private set; }

        public bool ReadOnly { get => PropertiesCore.ReadOnly; set => PropertiesCore.ReadOnly = value; }
        public override string Text { get => Inner != null ? Inner.Text : base.Text; set { if (Inner == null) base.Text = value; else if (Inner.Text != value) Inner.Text = value; } }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// ToolTip is only stored in this stub and never shown, while DevExpress shows it when the
        /// pointer rests on the editor.
        /// </summary>
        public string ToolTip { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        /// <summary>
        /// QueryProcessKey is declared but never raised here, whereas DevExpress raises it so a
        /// handler can decide whether the editor processes a key.
        /// </summary>
        public event QueryProcessKeyEventHandler QueryProcessKey;
        public bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
}
