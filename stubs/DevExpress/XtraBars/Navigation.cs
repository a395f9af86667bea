// Stand-in for DevExpress (not the real library): AccordionControl shown as a tree whose elements raise Click, written from the program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum AccordionControlState { Normal }
    public enum ElementStyle { Group, Item }
    public enum ScrollBarMode { Hidden }
    public enum ShowFilterControl { Never }
    public enum AccordionControlViewType { HamburgerMenu }

    public class AccordionImageOptions { public Size SvgImageSize { get; set; } }
    public class AccordionOptionsMinimizing
    {
        public DefaultBoolean AllowMinimizeMode { get; set; }
        public AccordionControlState State { get; set; }
    }

    // The elements under the control (Element null) or under one element; each shows as a tree node.
    public class AccordionControlElementCollection : IEnumerable<AccordionControlElement>
    {
        readonly List<AccordionControlElement> list = new List<AccordionControlElement>();
        readonly TreeNodeCollection nodes;
        internal AccordionControlElementCollection(AccordionControlElement element, TreeNodeCollection nodes) { Element = element; this.nodes = nodes; }

        public AccordionControlElement Element { get; }
        public void Add(AccordionControlElement e) { list.Add(e); nodes.Add(e.Node); }
        public void Clear() { list.Clear(); nodes.Clear(); }
        public IEnumerator<AccordionControlElement> GetEnumerator() => list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class AccordionControlElement
    {
        internal readonly TreeNode Node = new TreeNode();
        public AccordionControlElement() { Node.Tag = this; Elements = new AccordionControlElementCollection(this, Node.Nodes); }

        public string Name { get => Node.Name; set => Node.Name = value; }
        public string Text { get => Node.Text; set => Node.Text = value; }
        public ElementStyle Style { get; set; }
        /// <summary>
        /// ImageIndex is only stored here and no image is drawn, while DevExpress shows the image
        /// at this index from the control's Images.
        /// </summary>
        public int ImageIndex { get; set; }
        public AccordionControlElementCollection Elements { get; }
        public event EventHandler Click;
        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionControl : TreeView, ISupportInitialize
    {
        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(null, Nodes);
            FullRowSelect = true; HideSelection = false; ItemHeight = 28;
            NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) (e.Node.Tag as AccordionControlElement)?.OnClick(); };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) (SelectedNode?.Tag as AccordionControlElement)?.OnClick(); };
        }

        public AccordionControlElementCollection Elements { get; }
        public object Images { get; set; }
        public AccordionImageOptions ImageOptions { get; } = new AccordionImageOptions();
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public ScrollBarMode ScrollBarMode { get; set; }
        public ShowFilterControl ShowFilterControl { get; set; }
        public AccordionControlViewType ViewType { get; set; }
        /// <summary>
        /// StateChanged is declared but never raised in this stub, whereas DevExpress raises it
        /// when the control's state changes, for example when it is minimized or expanded.
        /// </summary>
        public event EventHandler StateChanged;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
