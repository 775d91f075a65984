/*
 * Shows a hierarchy of named elements in a read-only tree and turns user actions into events that
 * carry the focused node's name, while letting outside code rebuild, patch, rename, remove and
 * focus nodes. Each public mutator wraps a private worker in Invoke so it runs on the control's UI
 * thread, and calls the worker directly if Invoke throws. Each row from the tree data table
 * supplies a name, a parent id (-1 for a root) and an element type, and insertNode turns each row
 * into a node. The shared m_silent flag is raised around programmatic changes so that focus moves
 * made by the code do not raise SelectedItemChange_Requested.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using CalveVia;
using PassiveView.Workplane;
using PassiveView;
using DevExpress.XtraEditors.Repository;

namespace ApplicationGUI.WorkSpace.StructuralPlane
{
    /// <summary>
    /// Summary description for StructuralView.
    /// Knows only about the database, the database is provided by the skin file.
    /// </summary>
    public partial class StructuralView : DevExpress.XtraEditors.XtraUserControl, PassiveView.WorkSpace.IStructuralListVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Setting ParentLookAndFeel to null detaches this control's look and feel from its
        /// parent's, so a host skin is not inherited.
        /// </summary>
        public StructuralView()
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;
        }

        #region Private Members
        
        /// <summary>
        /// Cancelling every editor request keeps all cells read-only, so names change only through
        /// RenameNode or a table rebuild.
        /// </summary>
        private void treeListSections_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Value in column 0 of the focused node turned into a string, or null when no node has
        /// focus; every event raised from the tree carries this value.
        /// </summary>
        public string SelectedNodeName
        {
            get
            {
                if (treeListElements.FocusedNode == null)
                    return null;
                else
                    return treeListElements.FocusedNode[0].ToString();
            }
        }

        /// <summary>
        /// True while the code itself changes the tree, so FocusedNodeChanged stays quiet; each
        /// writer sets it before its change and clears it afterwards.
        /// </summary>
        bool m_silent = false;
        #region clicks handlers

        /// <summary>
        /// Raised whenever a subscriber exists, passing SelectedNodeName even when it is null
        /// because nothing is focused.
        /// </summary>
        private void linkLabelRemoveS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (RemoveElement_Request != null)
                RemoveElement_Request(this, new PassiveView.SelectionByNameEventArgs(SelectedNodeName));
        }
         
        /// <summary>
        /// The edit link and a double-click follow one rule: Properties_Request fires only when a
        /// node is focused and a handler is attached.
        /// </summary>
        private void linkLabelEdit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (SelectedNodeName != null)
                if (Properties_Request != null)
                    Properties_Request(this, new PassiveView.SelectionByNameEventArgs(SelectedNodeName));
        }

        private void treeListSections_DoubleClick(object sender, System.EventArgs e)
        {
            if (SelectedNodeName != null)
                if (Properties_Request != null)
                    Properties_Request(this, new PassiveView.SelectionByNameEventArgs(SelectedNodeName));
        }

        #endregion clicks handlers

        /// <summary>
        /// Forwards only focus moves made by the user, because m_silent filters programmatic ones;
        /// a null focus, such as after ClearNodes, is ignored.
        /// </summary>
        private void treeListElements_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (m_silent) return;
            if (SelectedNodeName == null) return;
            if (SelectedItemChange_Requested != null)
                SelectedItemChange_Requested(this, new PassiveView.SelectionByNameEventArgs(SelectedNodeName));
        }
        #endregion

        #region Internet code
        bool _set = false;
        /// <summary>
        /// Rebuilds the whole tree from the table in row order, so a row's parent must come earlier
        /// in the table because its parentId is handed to the tree as a parent node id. _set stays
        /// false during the rebuild and becomes true once it finishes, which IsTreeSet reports.
        /// </summary>
        private  void SetTreeTable(PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable value)
        {
            _set = false;
            m_silent = true;
            treeListElements.ClearNodes();
            foreach (PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow row in value.Rows)
            {
                insertNode( row);
            }
            m_silent = false;
            _set = true;
        }

        /// <summary>
        /// Lets callers check whether the last rebuild finished, or set it to false to mark the
        /// tree as stale.
        /// </summary>
        public bool IsTreeSet
        {
            get
            {
                return _set;
            }
            set
            {
                _set = value;
            }
        }
        /// <summary>
        /// Write-only. Invoke moves the rebuild onto the UI thread; if Invoke throws, for example
        /// before the control's handle exists, the rebuild runs on the calling thread instead.
        /// </summary>
        public PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable TreeTable
        {
            #region Get/Set
            set
            {
                try
                {
                    this.Invoke(new SetTreeTableDelegate(SetTreeTable),
                        new object[] { value });
                }
                catch
                {
                    SetTreeTable(value);
                }


            }
            #endregion

        }
        /// <summary>
        /// Every element type maps to image index 0 of imageCollection1.
        /// </summary>
        private int getImage(ELEMENT_TYPE p)
        {
            return 0;
        }
        /// <summary>
        /// A parentId of -1 makes a root node, and any other value is converted to int and used as
        /// the parent node id. An elementType of -1 leaves the state image unset.
        /// </summary>
        private void insertNode_handler( PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow row)
        {
            TreeListNode p ;
            if (Convert.ToInt32(row.parentId) == -1) //first.
                p = treeListElements.AppendNode(new object[] { row.name }, null);
            else
                p = treeListElements.AppendNode(new object[] { row.name }, Convert.ToInt32(row.parentId));
            if(row.elementType != -1)
                p.StateImageIndex = getImage((ELEMENT_TYPE)row.elementType);
           
        }
        
        /// <summary>
        /// When SetTreeTable or _UpdateNodesOf calls this, they already run on the UI thread, where
        /// Invoke runs the delegate at once.
        /// </summary>
        private void insertNode(PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow row)
        {
            try
            {
                this.Invoke(new InsertNodeDelegate(insertNode_handler),
                    new object[] { row });
            }
            catch
            {
                insertNode_handler(row);
            }
        }
        /// <summary>
        /// Checks every direct child before going deeper, then searches each child's subtree in
        /// order, and returns null for a leaf. Example: if root A has children B and C, and B has
        /// its own child C, searching A for C returns A's direct child C.
        /// </summary>
        private TreeListNode FindNode(TreeListNode root, string name)
        {
            if (root.Nodes.Count == 0) return null; 
            // search for direct child with the same name
            foreach (TreeListNode node1 in root.Nodes)
                if ((string)node1[0] == name) return node1;

            // if not found, search levles below:
            foreach (TreeListNode c in root.Nodes)
            {
                TreeListNode n = FindNode(c, name);
                if (n != null) return n;
            }
            return null;
        }
        /// <summary>
        /// Walks the top-level nodes in order, testing each one and then its subtree before moving
        /// to the next. The first match is returned, so a later root with the same name is never
        /// reached.
        /// </summary>
        private TreeListNode FindNode(string name)
        {
            foreach (TreeListNode node in treeListElements.Nodes)
            {
                if ((string)node[0] == name) return node;
                TreeListNode n = FindNode(node, name);
                if (n != null)
                {
                    return n;
                }
            }
            return null;
        }
        /// <summary>
        /// Clears the named parent's children and then inserts the given rows; if the parent is not
        /// found, nothing happens. Each row is placed by its own parentId, not by parentName.
        /// </summary>
        private void _UpdateNodesOf(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow[] dataRows)
        {
            // remove all nodes of parent name, 
            TreeListNode parent = this.FindNode(parentName);
            if (parent == null) return;
            m_silent = true;
            parent.Nodes.Clear();
            foreach (PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow p in dataRows)
            {
                this.insertNode(p);
            }
            m_silent = false;
        }
        public void UpdateNodesOf(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow[] dataRows)
        {
            try
            {
                this.Invoke(
                   new UpdateNodesOfDelegate(_UpdateNodesOf),
                   new object[] { parentName, dataRows });
            }
            catch
            {
                _UpdateNodesOf(parentName, dataRows);
            }
        }

        /// <summary>
        /// The row's own parentId decides where insertNode places the new node.
        /// </summary>
        private void _AppendNodeAt(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow dataRow)
        {
            m_silent = true;
            this.insertNode(dataRow);
            m_silent = false;
        }
        public void AppendNodeAt(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow dataRow)
        {
            try
            {
                this.Invoke(
                    new AppendNodeAtDelegate(_AppendNodeAt),
                    new object[] { parentName, dataRow });
            }
            catch
            {
                _AppendNodeAt(parentName, dataRow);
            }
        }

        /// <summary>
        /// A root node has no ParentNode, so it is removed from the tree's top-level collection
        /// rather than from a parent's children.
        /// </summary>
        private void _RemoveNode(string name)
        {
            TreeListNode node = FindNode(name);
            if (node != null)
            {
                m_silent = true;
                (node.ParentNode != null ? node.ParentNode.Nodes : treeListElements.Nodes).Remove(node);
                m_silent = false;
            }
        }

        public void RemoveNode(string name)
        {
            try
            {
                this.Invoke(
                    new RemoveNodeDelegate(_RemoveNode),
                    new object[] { name });
            }
            catch
            {
                _RemoveNode(name);
            }
        }
        /// <summary>
        /// Only the first node FindNode returns for oldName is renamed, and an unknown name is
        /// ignored.
        /// </summary>
        private void _RenameNode(string oldName, string newName)
        {
            TreeListNode node = FindNode(oldName);
            if (node != null)
            {
                m_silent = true;
                node[0] = newName;
                m_silent = false;
            }
        }

        public void RenameNode(string oldName, string newName)
        {
            try
            {
                this.Invoke(
                    new RenameNodeDelegate(_RenameNode),
                    new object[] { oldName, newName });
            }
            catch
            {
                _RenameNode(oldName, newName);
            }
       }

        /// <summary>
        /// FindNode runs on the caller's thread and only the focus change is marshalled. m_silent
        /// covers the synchronous Invoke, so the focus change raises no
        /// SelectedItemChange_Requested. If both the Invoke and the direct call throw, a message
        /// box is shown instead.
        /// </summary>
        public void SelectNode(string p)
        {
            TreeListNode node = FindNode(p);
            if (node != null)
            {
                m_silent = true;
                try
                {
                    treeListElements.Invoke(new ChangeFocusedNodeDelegate(ChangeFocusedNode)
                        , new object[] { node });
                }
                catch (Exception)
                {
                    try
                    {
                        ChangeFocusedNode(node);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("internal non critical, node - focus problem");
                    }
                }
                m_silent = false;
            }
        }

        private void ChangeFocusedNode(TreeListNode node)
        {
            treeListElements.FocusedNode = node;
        }


        #endregion

        #region Controls Events
        /// <summary>
        /// Sends the text typed in the locate box, unchanged, as the name to look up.
        /// </summary>
        private void buttonEditLoc_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (LocateItem_Requested != null)
                LocateItem_Requested(this, new PassiveView.SelectionByNameEventArgs(buttonEditLoc.Text));
        }
        #endregion

        #region IStructuralListVco Members
        /// <summary>
        /// Each place in this class that raises one of these events passes a
        /// SelectionByNameEventArgs built from a node name or from the locate box text.
        /// </summary>
        public event EventHandler Loaded;
        public event PassiveView.RemoveElementHandler RemoveElement_Request;
        public event PassiveView.SelectedItemChangedHandler SelectedItemChange_Requested;
        public event PassiveView.SelectedItemChangedHandler LocateItem_Requested;
        public event PassiveView.SelectedItemChangedHandler Properties_Request;


        #endregion
        private void buttonEditLoc_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void _ExpandTree()
        {
            treeListElements.ExpandAll();
        }

        /// <summary>
        /// Expands every node, using the same Invoke-or-direct pattern as the other public methods.
        /// </summary>
        public void ExpandTree()
        {
           
            try
            {
                this.Invoke(new ExpandTreeDelegate(_ExpandTree));
            }
            catch
            {
                _ExpandTree();
            }
           
        }

        /// <summary>
        /// Delegate types that match each worker's signature, so the workers can be passed to
        /// Invoke.
        /// </summary>
        private delegate void SetTreeTableDelegate(PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable value);
        private delegate void InsertNodeDelegate(PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow row);
        private delegate void UpdateNodesOfDelegate(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow[] dataRows);
        private delegate void AppendNodeAtDelegate(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow dataRow);
        private delegate void RemoveNodeDelegate(string name);
        private delegate void RenameNodeDelegate(string oldName, string newName);
        private delegate void ExpandTreeDelegate();
        private delegate void ChangeFocusedNodeDelegate(TreeListNode node);
    }
}
