// Stand-in for the DevExpress library (DevExpress.XtraTreeList, DevExpress.XtraTab, DevExpress.XtraLayout): on TreeView, TabControl and panels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A tree node holding one value a column; the first value is its text.</summary>
    public class TreeListNode : TreeNode
    {
        public TreeListNode(int id, object[] data)
        {
            Id = id;
            this.data = data ?? new object[0];
            // Only the first value becomes the node's visible text, and the other column values
            // are kept but never shown. The DevExpress tree list, by contrast, shows a cell for
            // each visible column.
            Text = this.data.Length > 0 ? Convert.ToString(this.data[0]) : "";
        }
        public int Id { get; }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        object[] data;
        public object this[int columnIndex]
        {
            get { return columnIndex < data.Length ? data[columnIndex] : null; }
            set
            {
                if (columnIndex >= data.Length) Array.Resize(ref data, columnIndex + 1);
                data[columnIndex] = value;
                if (columnIndex == 0) Text = Convert.ToString(value);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
    }

    public class TreeListAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedNode { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>A tree view of TreeListNodes; each appended node gets the next id.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        readonly Dictionary<int, TreeListNode> byId = new Dictionary<int, TreeListNode>();
        TreeListNode focused;
        public TreeList() { HideSelection = false; }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListAppearances Appearance { get; } = new TreeListAppearances();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new object StateImageList { get { return base.StateImageList; } set { base.StateImageList = ImageCollection.ListOf(value); } }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CancelEventHandler ShowingEditor;
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(byId.Count, nodeData as object[] ?? new[] { nodeData });
            byId[node.Id] = node;
            if (parentNode == null) Nodes.Add(node); else parentNode.Nodes.Add(node);
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode parent;
            byId.TryGetValue(parentNodeId, out parent);
            return AppendNode(nodeData, parent);
        }
        public void ClearNodes() { Nodes.Clear(); byId.Clear(); }
        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }
        public void SetFocusedNode(TreeListNode node) { SelectedNode = node; }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode old = focused;
            focused = e.Node as TreeListNode;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, focused));
        }
        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnBeforeLabelEdit(e);
            var ce = new CancelEventArgs(!OptionsBehavior.Editable);
            ShowingEditor?.Invoke(this, ce);
            e.CancelEdit = ce.Cancel;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTab
{
    /// <summary>A tab page. Mono's ScrollableControl zeroes a hidden page's scrollbar but keeps its controls
    /// scrolled, so a page scrolled sideways came back with no scrollbar: it scrolls home as it hides and
    /// back as it shows.</summary>
    public class XtraTabPage : TabPage
    {
        System.Drawing.Point scrolled;
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible) { scrolled = AutoScrollPosition; AutoScrollPosition = System.Drawing.Point.Empty; }
            base.OnVisibleChanged(e);
            if (Visible) AutoScrollPosition = new System.Drawing.Point(-scrolled.X, -scrolled.Y);
        }
    }

    public class XtraTabPageCollection
    {
        readonly TabControl owner;
        internal XtraTabPageCollection(TabControl owner) { this.owner = owner; }
        public int Count { get { return owner.TabPages.Count; } }
        public XtraTabPage this[int index] { get { return (XtraTabPage)owner.TabPages[index]; } }
        public void Add(XtraTabPage page) { owner.TabPages.Add(page); }
        public void AddRange(XtraTabPage[] pages) { owner.TabPages.AddRange(pages); }
        public void Remove(XtraTabPage page) { owner.TabPages.Remove(page); }
        public bool Contains(XtraTabPage page) { return owner.TabPages.Contains(page); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage shown;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage old = shown;
            shown = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, shown));
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>A control with its caption; the layout control lays items out top to bottom.</summary>
    public class LayoutControlItem
    {
        public Control Control { get; set; }
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public string Name { get; set; } = "";
    }

    public class LayoutControlGroup : ISupportInitialize
    {
        public List<LayoutControlItem> Items { get; } = new List<LayoutControlItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public void Add(LayoutControlItem item) { Items.Add(item); }
        public void AddRange(LayoutControlItem[] items) { Items.AddRange(items); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Holds its root group's controls and lays them out in one column, each below the one before.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int y = 2;
            // Item captions (Text, TextVisible) are never drawn here; only the control is placed.
            // The DevExpress layout control, by contrast, shows an item's caption beside its
            // control when TextVisible is set.
            foreach (LayoutControlItem item in Root.Items)
            {
                if (item.Control == null) continue;
                if (item.Control.Parent != this) Controls.Add(item.Control);
                item.Control.SetBounds(2, y, Math.Max(10, ClientSize.Width - 4), item.Control.Height);
                y += item.Control.Height + 4;
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { PerformLayout(); }
    }
}
