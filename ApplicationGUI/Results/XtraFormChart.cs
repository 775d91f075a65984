/*
 * Implements a results window as a passive view. A presenter fills the load, load-type,
 * result-type and result combo boxes, the element tree and the results grid through write-only or
 * read/write properties. It learns of user choices through the *_Changed and *_Requested events.
 * The m_silent flag is raised around every programmatic update, so that filling or selecting
 * controls from code is not reported back as a user change. Messages can arrive from any thread
 * and are moved onto the UI thread before they are added to the message board. The chart control
 * itself is handed out for drawing, and the form only resets its axes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PassiveView;
using PassiveView.Controls;
using CalveVia;

namespace ApplicationGUI.Results
{
    public partial class XtraFormChart : DevExpress.XtraEditors.XtraForm, IResultsForm, PassiveView.Controls.IResultsVco, PassiveView.IModelVco, IApplicationForm
    {
        /*********
        * Fields *
        *********/
        #region Fields

        private bool m_silent = false;

        #endregion



        /**************
        * Interface  *
        **************/
        #region Interface

        public event EventHandler ActiveLoad_Changed;
        public event EventHandler ActiveLoadType_Changed;
        public event EventHandler ActiveResultType_Changed;
        public event EventHandler ActiveResult_Changed;
        public event EventHandler ActiveElement_Changed;
        /// <summary>
        /// ResultsDisplay_Requested is raised both by the Show button and by a plain double-click
        /// on the element tree. PropsDisplay_Requested is raised only by a Ctrl+double-click.
        /// </summary>
        public event EventHandler ResultsDisplay_Requested;
        public event EventHandler PropsDisplay_Requested;
        /// <summary>
        /// Raised from the form's Load handler, once the controls built by InitializeComponent
        /// exist.
        /// </summary>
        public event EventHandler Loaded;
        #endregion

        /***************
        * Constructor  *
        ***************/
        #region Constructor
        public XtraFormChart()
        {
            InitializeComponent();
            // Clears the parent look-and-feel link, so the form's skin settings no longer follow a
            // parent's.
            this.LookAndFeel.ParentLookAndFeel = null;
        }
        #endregion

        /// <summary>
        /// The signature matches InformMessageBoard, so that method can be wrapped and passed to
        /// Control.Invoke.
        /// </summary>
        private delegate void InformMessageBoardDelegate(string message, CalveVia.MESSAGE_TYPE type);

        public void SendMessage(PassiveView.Message m)
        {
            // Invoke runs InformMessageBoard on the thread that owns the list box and blocks the
            // caller until it finishes, so this may be called from worker threads. The list box
            // handle must already exist for Invoke to work.
            imageListBoxControlMessages.Invoke(new InformMessageBoardDelegate(InformMessageBoard), new object[] { m.message, m.type });
        }

/*******************************
* Interface Implementation     *
*******************************/
#region Interface implementation


        private void InformMessageBoard(string message, CalveVia.MESSAGE_TYPE type)
        {
            // The MESSAGE_TYPE value, cast to int, is used as the image index into
            // imageCollectionMessages. Add returns the new item's position, which is then selected
            // so the newest message is highlighted.
            int i = imageListBoxControlMessages.Items.Add(new DevExpress.XtraEditors.Controls.ImageListBoxItem(message), (int)type);
            imageListBoxControlMessages.SelectedIndex = i;
        }



        public object ChartViewer
        {
            // Returned as object, so callers must cast it to C1Chart before drawing on it.
            get { return this.c1Chart1; }
        } 




    /// <summary>
    /// The items are replaced, not merged. A null value leaves the box empty. m_silent stays set
    /// while clearing and adding, so any SelectedIndexChanged raised meanwhile does not fire
    /// ActiveLoad_Changed.
    /// </summary>
    public IEnumerable<string> LoadList
        {
            set
            {
                m_silent = true;
                comboBoxEditLoad.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditLoad.Properties.Items.AddRange((value as List<string>));
                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent replace-the-items pattern as LoadList, for the load-type box.
        /// </summary>
        public IEnumerable<string> LoadTypeList
        {
            set
            {
                m_silent = true;
                comboBoxEditLoadType.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditLoadType.Properties.Items.AddRange((value as List<string>));
                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent replace pattern, for the result-type box.
        /// </summary>
        public IEnumerable<string> ResultTypeList
        {
            set
            {
                m_silent = true;
                comboBoxEditResType.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditResType.Properties.Items.AddRange(value as List<string>);
                m_silent = false;
            }
        }

        public IEnumerable<string> ResultList
        {
            set
            {
                m_silent = true;
                //The comboBox is cleared in any case, also for a null list.
                comboBoxEditRes.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditRes.Properties.Items.AddRange(value as List<string>);
                m_silent = false;
            }
        }

        /// <summary>
        /// The getter returns the displayed text, not an index. The setter is silent, so a value
        /// pushed by the presenter is not echoed back as ActiveLoad_Changed.
        /// </summary>
        public string ActiveLoad
        {
            get
            {
                return comboBoxEditLoad.Text;
            }
            set
            {
                m_silent = true;

                comboBoxEditLoad.Text = value;

                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent text get/set as ActiveLoad, for the load type.
        /// </summary>
        public string ActiveLoadType
        {
            get
            {
                return comboBoxEditLoadType.Text;
            }
            set
            {
                m_silent = true;

                comboBoxEditLoadType.Text = value;

                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent text get/set, for the result type.
        /// </summary>
        public string ActiveResultType
        {
            get
            {
                return comboBoxEditResType.Text;
            }
            set
            {
                m_silent = true;

                comboBoxEditResType.Text = value;

                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent text get/set, for the result.
        /// </summary>
        public string ActiveResult
        {
            get
            {
                return comboBoxEditRes.Text;
            }
            set
            {
                m_silent = true;

                comboBoxEditRes.Text = value;

                m_silent = false;
            }
        }


        public DataTable ResultsTable
        {
            set
            {
                // Replaces the designer's binding source as the data source. gridView1 shows the
                // columns whose field names are "x" and "value", so the table needs columns with
                // those names to fill them.
                gridControlTbl.DataSource = value;
            }
        }
        
        #endregion




        /***************
        * Event methods
        * ------------
        * these gether all the reactions the view 
        * comunicates with the verctor to do 
        * something.
        * the view implements the 
        * event methods for the given ContourBoard
        * Vector Quantities
        *******************/
        #region Event methods

        private void simpleButtonShow_Click(object sender, EventArgs e)
        {
            // There is no m_silent check here, because only a user click can reach this handler.
            if (ResultsDisplay_Requested != null)
                ResultsDisplay_Requested(this, new EventArgs());
        }

        /// <summary>
        /// This handler and the three after it forward a selection change only when it did not come
        /// from a silent programmatic update and a subscriber exists.
        /// </summary>
        private void comboBoxEditLoadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent == false)
                if (ActiveLoadType_Changed != null)
                    ActiveLoadType_Changed(this, new EventArgs());
        }

        private void comboBoxEditLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent == false)
                if (ActiveLoad_Changed != null)
                    ActiveLoad_Changed(this, new EventArgs());
        }


        private void comboBoxEditResType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent == false)
                if (ActiveResultType_Changed != null)
                    ActiveResultType_Changed(this, new EventArgs());
        }

        private void comboBoxEditRes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent == false)
                if (ActiveResult_Changed != null)
                    ActiveResult_Changed(this, new EventArgs());
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void dockPanel2_Click(object sender, EventArgs e)
        {

        }


        #endregion



        /// <summary>
        /// Rebuilds the tree from scratch. Rows are inserted in table order, and a child finds its
        /// parent only among nodes already appended, so every parent row must come before its
        /// children. value must not be null.
        /// </summary>
        public ResDataSet.tblResultNodeDataTable ElementTable
        {
            set
            {
                // To speed up 
                // Loops without control.
                m_silent = true;
                treeListElements.ClearNodes();
                foreach (ResDataSet.tblResultNodeRow row in value.Rows)
                {
                    //Insert Node:
                    insertNode(row);
                }
                m_silent = false;
            }
        }




        /// <summary>
        /// A parentId of -1 makes a root node. Any other value is looked up against the Tag of
        /// existing nodes. Tag holds the row id, so findNode compares Tag.ToString() with the
        /// parentId text. Example: a row with id 7 and parentId "3" is appended under the node
        /// whose Tag prints as "3", and is then found by children whose parentId is "7".
        /// </summary>
        private void insertNode(ResDataSet.tblResultNodeRow row)
        {
            TreeListNode node;
            // node parentId = -1; is root 
            // node parentId >=0; appended below its parent.
            if (Convert.ToInt32(row.parentId) == -1)
            {
                node = treeListElements.AppendNode(new object[] { row.name }, null);
                node.Tag = row.id;
            }
            else
            {


                TreeListNode existingNode = findNode(row.parentId);
                node = treeListElements.AppendNode(new object[] { row.name }, existingNode);
                node.Tag = row.id;

                // The state image is set only for non-root rows that are result nodes but have no
                // results. Such a row gets image 1 of imageCollectionStatus, while all other nodes
                // keep the default.
                if (row.nodeWithResults == true)
                {
                    if (row.hasResults == false)
                        //Do not get results for this node
                        node.StateImageIndex = 1;
                }
            }
        }



        /// <summary>
        /// 
        /// Recursively search nodes;
        /// 
        /// </summary>
        /// <param name="root">
        /// The parent of the first child
        /// </param>
        /// <param name="name">
        /// The column value for wich we are searching.
        /// </param>
        /// <returns></returns>
        private TreeListNode _findNode(TreeListNode root, string name)
        {
            // first cases 
            if (root.Nodes.Count == 0)
            {
                //IF there are no chilnodes = the node needed is not in here.
                return null;
            }

            // look in children
            foreach (TreeListNode tln in root.Nodes)
            {
                //Find in first level child "child nodes"
                if (tln[0].ToString() == name)
                {
                    // All direct children are checked before any recursion. Under a given root, a
                    // match one level down therefore wins over deeper ones. The comparison uses
                    // the text of column 0, so with duplicate names the first match found is
                    // returned.
                    return tln;
                }
            }

            //nested loop searching all nodes.
            foreach (TreeListNode node in root.Nodes)
            {
                // subsequente search the same path in children 
                TreeListNode foundChildNode = _findNode(node, name);
                if (foundChildNode != null)
                {
                    return foundChildNode;
                }
            }
            // Reached when no node in this subtree has that name.
            return null;
        }


        /// <summary>
        /// 
        /// Recursively search nodes;
        /// 
        /// </summary>
        /// <param name="name">
        /// The column value for wich we are searching.
        /// </param>
        /// <returns></returns>
        private TreeListNode _findNode(string name)
        {
            // look in children
            foreach (TreeListNode tln in treeListElements.Nodes)
            {
                //Find in first level child "child nodes"
                if (tln[0].ToString() == name)
                {
                    return tln;
                }
                else
                {
                    // Each root and its whole subtree are searched before the next root is tried.
                    // This is the name lookup used by the ActiveElement setter.
                    TreeListNode node = _findNode(tln, name);
                    if (node != null)
                    {
                        return node;
                    }
                }
            }


            return null;
        }







        /// <summary>
        /// 
        /// Recursively search nodes;
        /// 
        /// </summary>
        /// <param name="root">
        /// The parent of the first child
        /// </param>
        /// <param name="tag">
        /// The tag value for wich we are searching.
        /// </param>
        /// <returns></returns>
        private TreeListNode findNode(TreeListNode root, string tag)
        {
            // first cases 
            if (root.Nodes.Count == 0)
            {
                //IF there are no chilnodes = the node needed is not in here.
                return null;
            }

            // look in children
            foreach (TreeListNode tln in root.Nodes)
            {
                //Find in first level child "child nodes"
                if (tln.Tag.ToString() == tag)
                {
                    // Same two-pass search as _findNode, but it compares Tag text. It relies on
                    // every node having a Tag, which insertNode always sets.
                    return tln;
                }
            }

            //nested loop searching all nodes.
            foreach (TreeListNode node in root.Nodes)
            {
                // subsequente search the same path in children 
                TreeListNode foundChildNode = findNode(node, tag);
                if (foundChildNode != null)
                {
                    return foundChildNode;
                }
            }
            return null;
        }


        /// <summary>
        /// 
        /// Recursively search nodes;
        /// 
        /// </summary>
        /// <param name="tag">
        /// The tag value for wich we are searching.
        /// </param>
        /// <returns></returns>
        private TreeListNode findNode(string tag)
        {
            // look in children
            foreach (TreeListNode tln in treeListElements.Nodes)
            {
                //Find in first level child "child nodes"
                if (tln.Tag.ToString() == tag)
                {
                    return tln;
                }
                else
                {
                    // The search covers root by root, each with its full subtree. A null result
                    // means no node has that Tag.
                    TreeListNode node = findNode(tln, tag);
                    if (node != null)
                    {
                        return node;
                    }
                }
            }


            return null;
        }







        private void treeListElements_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Focus changes made while the tree is rebuilt or ActiveElement is set are not
            // reported. Neither is a change that leaves no node focused.
            if (m_silent)
                return;

            if (SelectedNodeName == null)
                return;

            if (ActiveElement_Changed != null)
                ActiveElement_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The name is the column 0 text of the focused node, or null when nothing is focused.
        /// </summary>
        private string SelectedNodeName
        {
            get
            {
                if (treeListElements.FocusedNode == null)
                    return null;

                TreeListNode listNode = treeListElements.FocusedNode;
                return listNode[0].ToString();
            }
        }



        private void treeListElements_ShowingEditor(object sender, CancelEventArgs e)
        {
            //Cancel if user try to edit.
            e.Cancel = true;
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            //Cancel if user try to edit.
            e.Cancel = true;
        }


        private void XtraFormChart_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Makes sure unamnaged stuff is deleted.
        /// </summary>
        private void XtraFormChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing here also releases the form when it was shown with ShowDialog, where
            // closing alone does not dispose it.
            this.Dispose();
        }

        private void barButtonItemU_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Performs the same action as barButtonItem_ShowUnits_ItemClick.
            VELVORIX_UNITS.ShowUnitsDlg();
        }

        private void barButtonItemClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler, barButtonItemEmptyMessages (the message board's popup menu) and
            // barButtonItemClearM (toolbar bar1) all empty the same message list.
            this.imageListBoxControlMessages.Items.Clear();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The getter returns the focused node's name. The setter searches by displayed name, not
        /// by Tag, so the first node with that name is focused. It runs silently, so
        /// ActiveElement_Changed is not raised.
        /// </summary>
        public string ActiveElement
        {
            get
            {
                return SelectedNodeName;
            }
            set
            {
                m_silent = true;

                TreeListNode node = _findNode(value);
                treeListElements.SetFocusedNode(node);
                
                m_silent = false;
            }
        }

        private void barButtonItemEmptyMessages_ItemClick(object sender, ItemClickEventArgs e)
        {
            imageListBoxControlMessages.Items.Clear();
        }

        private void c1Chart1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is case-sensitive, so only an uppercase R resets the axes.
            if (e.KeyChar == 'R')
                SetExtents();
        }

        /// <summary>
        /// Switches the X, Y and Y2 axes back to automatic limits, tick spacing and origin. This
        /// discards any manual or interactive zoom, and Refresh then redraws the chart with the
        /// recomputed scale.
        /// </summary>
        private void SetExtents()
        {
            this.c1Chart1.ChartArea.AxisX.AutoMax = true;
            this.c1Chart1.ChartArea.AxisX.AutoMin = true;
            this.c1Chart1.ChartArea.AxisX.AutoMajor = true;
            this.c1Chart1.ChartArea.AxisX.AutoMinor = true;
            this.c1Chart1.ChartArea.AxisY.AutoMax = true;
            this.c1Chart1.ChartArea.AxisY.AutoMin = true;
            this.c1Chart1.ChartArea.AxisY.AutoMajor = true;
            this.c1Chart1.ChartArea.AxisY.AutoMinor = true;
            this.c1Chart1.ChartArea.AxisY2.AutoMax = true;
            this.c1Chart1.ChartArea.AxisY2.AutoMin = true;
            this.c1Chart1.ChartArea.AxisY2.AutoMajor = true;
            this.c1Chart1.ChartArea.AxisY2.AutoMinor = true;
            this.c1Chart1.ChartArea.AxisX.AutoOrigin = true;
            this.c1Chart1.ChartArea.AxisY.AutoOrigin = true;
            this.c1Chart1.ChartArea.AxisY2.AutoOrigin = true;
            this.c1Chart1.Refresh();
        }

        private void dockPanelData_Click(object sender, EventArgs e)
        {

        }

        private void gridControlTbl_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem_ShowUnits_ItemClick(object sender, ItemClickEventArgs e)
        {
            VELVORIX_UNITS.ShowUnitsDlg();
        }




        private void treeListElements_DoubleClick(object sender, EventArgs e)
        {
            // ModifierKeys is read when the double-click is handled, so Ctrl must still be held at
            // that moment.
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                //Results Properties.
                if (PropsDisplay_Requested != null)
                    PropsDisplay_Requested(this, new EventArgs());
            }
            else
            {
                //Xy data / line chart.
                if (ResultsDisplay_Requested != null)
                    ResultsDisplay_Requested(this, new EventArgs());
            }
        }

        private void barButtonItemClearM_ItemClick(object sender, ItemClickEventArgs e)
        {
            imageListBoxControlMessages.Items.Clear();
        }

        DialogResult IApplicationForm.ShowDialog()
        {
            // Forwards to Form.ShowDialog for callers that hold the form through IApplicationForm.
            return base.ShowDialog();
        }

        void IApplicationForm.Show()
        {
            // Inside this class the name Show refers to the BarSubItem field from the designer, so
            // the Form method is reached through base.
            base.Show();
        }


    }
}
