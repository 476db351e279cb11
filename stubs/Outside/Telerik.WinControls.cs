// Stand-in for Telerik's tree view (Telerik.WinControls.UI RadTreeView family), which no registry serves here.
// It holds only the types and members the screens use, built on the WinForms TreeView/TreeNode: the tree shows
// its nodes, selection, check boxes and expand/collapse, and raises NodeMouseUp and NodeCheckedChanged.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.Enumerations
{
    /// <summary>Check state of a tree node.</summary>
    public enum ToggleState
    {
        Off,
        On
    }
}

namespace Telerik.WinControls
{
    /// <summary>The tree's root element; its border thickness turns the control's border on or off.</summary>
    public sealed class RootRadElement
    {
        private readonly Control owner;
        private Padding borderThickness;

        internal RootRadElement(Control owner) { this.owner = owner; }

        public Padding BorderThickness
        {
            get { return borderThickness; }
            set
            {
                borderThickness = value;
                ((TreeView)owner).BorderStyle = value == Padding.Empty ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    public class RadTreeViewEventArgs : System.EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }

        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeViewMouseEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node) : base(node) { }
    }

    /// <summary>
    /// The children of a node or of the tree. Hidden nodes keep their place here (indexes count them),
    /// while the TreeView's own collection holds only the visible ones.
    /// </summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> all = new List<RadTreeNode>();
        private readonly TreeNodeCollection shown;

        internal RadTreeNodeCollection(TreeNodeCollection shown) { this.shown = shown; }

        public int Count { get { return all.Count; } }

        public RadTreeNode this[int index] { get { return all[index]; } }

        public RadTreeNode Add(RadTreeNode node)
        {
            all.Add(node);
            node.Owner = this;
            if (node.Visible) shown.Add(node);
            return node;
        }

        internal void Show(RadTreeNode node, bool visible)
        {
            if (!visible)
            {
                node.Remove();
                return;
            }
            int at = 0;
            foreach (RadTreeNode n in all)
            {
                if (n == node) break;
                if (n.Visible) at++;
            }
            shown.Insert(at, node);
        }

        public IEnumerator<RadTreeNode> GetEnumerator() { return all.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RadTreeNode : TreeNode
    {
        private RadTreeNodeCollection nodes;
        private bool visible = true;
        private bool enabled = true;

        public RadTreeNode() { }

        public RadTreeNode(string text) : base(text) { }

        public RadTreeNode(string text, int imageIndex, int selectedImageIndex) : base(text, imageIndex, selectedImageIndex) { }

        internal RadTreeNodeCollection Owner { get; set; }

        public new RadTreeNodeCollection Nodes
        {
            get { return nodes ?? (nodes = new RadTreeNodeCollection(base.Nodes)); }
        }

        /// <summary>Node font; the tree's font until one is set.</summary>
        public Font Font
        {
            get { return NodeFont ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set
            {
                NodeFont = value;
                Text = Text; // re-measures the label, so a bold font is not clipped
            }
        }

        /// <summary>Checks or clears the box; the tree reports it only when the state really changes.</summary>
        public new bool Checked
        {
            get { return base.Checked; }
            set { if (base.Checked != value) base.Checked = value; }
        }

        public ToggleState CheckState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        public bool Selected
        {
            get { return IsSelected; }
            set { if (value && TreeView != null) TreeView.SelectedNode = this; }
        }

        /// <summary>A hidden node leaves the display but keeps its place and index among its siblings.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Owner != null) Owner.Show(this, value);
            }
        }

        /// <summary>A disabled node is greyed; the user cannot select or check it.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        /// <summary>The ancestor at the given level, or null.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            for (TreeNode p = Parent; p != null; p = p.Parent)
                if (p.Level == depth) return p as RadTreeNode;
            return null;
        }

        public override string ToString() { return Text; }
    }

    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        private RadTreeNodeCollection nodes;

        public RadTreeView()
        {
            HideSelection = false;
            RootElement = new RootRadElement(this);
        }

        public event TreeViewEventHandler NodeCheckedChanged;

        public event TreeViewMouseEventHandler NodeMouseUp;

        public new RadTreeNodeCollection Nodes
        {
            get { return nodes ?? (nodes = new RadTreeNodeCollection(base.Nodes)); }
        }

        public RootRadElement RootElement { get; private set; }

        /// <summary>The TreeView has no context menu of its own; the flag is only kept.</summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>The TreeView's keyboard navigation is always on; the flag is only kept.</summary>
        public bool EnableKeyMap { get; set; }

        /// <summary>Themes are not drawn; the name is only kept.</summary>
        public string ThemeName { get; set; }

        public bool ShowExpandCollapse
        {
            get { return ShowPlusMinus; }
            set { ShowPlusMinus = value; }
        }

        /// <summary>The TreeView cannot draw a see-through background: a transparent colour becomes the window colour.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }

        public void InvalidateLayout() { Invalidate(); }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown && !IsEnabled(e.Node)) e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown && !IsEnabled(e.Node)) e.Cancel = true;
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            RadTreeNode node = e.Node as RadTreeNode;
            if (node != null && NodeCheckedChanged != null) NodeCheckedChanged(this, new RadTreeViewEventArgs(node));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RadTreeNode node = GetNodeAt(e.Location) as RadTreeNode;
            if (node != null && node.Enabled && NodeMouseUp != null) NodeMouseUp(this, new RadTreeViewMouseEventArgs(node));
        }

        private static bool IsEnabled(TreeNode node)
        {
            RadTreeNode radNode = node as RadTreeNode;
            return radNode == null || radNode.Enabled;
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
