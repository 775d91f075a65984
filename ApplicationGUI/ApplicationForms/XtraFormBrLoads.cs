/*
 * Binds the bridge's load cases and their concentrated force, concentrated moment, distributed and
 * temperature elements to five grids from an LCDataSet the presenter pushes. When the current row
 * moves in the cases grid, the form raises SelectedCaseChange_Request with the row's "name"
 * column. The same happens in any element grid through SelectedLoadElemChange_Request. The
 * m_silent flag is set while the tables are bound, so selection changes caused by rebinding are
 * not turned into requests.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView;
using PassiveView.StructuralForms;

namespace ApplicationGUI.ApplicationForms
{
    /// <summary>
    /// The load cases of the bridge and the load elements they hold. Selecting a case or an element asks the
    /// application to select it in the model.
    /// </summary>
    public partial class XtraFormBrLoads : DevExpress.XtraEditors.XtraForm, PassiveView.StructuralForms.IBrLoadsForm, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;
        /// <summary>
        /// The directions and load types the presenter offers for the element rows.
        /// </summary>
        readonly DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_dirs = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        readonly DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_dirsM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        readonly DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_types = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

        public XtraFormBrLoads()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            // The cases grid has its own handler, while the four element grids share one that
            // finds its grid from the sender. A new element grid needs only such a line to report
            // its selection.
            this.gridControl_cases.SelectionChanged += new EventHandler(this.gridControl_cases_SelectionChanged);
            this.gridControl_ConcentratedForce.SelectionChanged += new EventHandler(this.gridControl_elem_SelectionChanged);
            this.gridControl_ConcentratedMoment.SelectionChanged += new EventHandler(this.gridControl_elem_SelectionChanged);
            this.gridControl_Distributed.SelectionChanged += new EventHandler(this.gridControl_elem_SelectionChanged);
            this.gridControl_Temperature.SelectionChanged += new EventHandler(this.gridControl_elem_SelectionChanged);
        }

        public event EventHandler Loaded;

        private void XtraFormBrLoads_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public LCDataSet dataSet
        {
            set
            {
                // Binding a grid can move its current row and fire SelectionChanged. With the flag
                // set, those calls return early instead of asking the model to select a case or
                // element. The value must not be null, since its tables are read directly.
                m_silent = true;
                gridControl_cases.DataSource = value.tblBrLC;
                gridControl_ConcentratedForce.DataSource = value.tblConcentratedForce;
                gridControl_ConcentratedMoment.DataSource = value.tblConcentratedMoment;
                gridControl_Distributed.DataSource = value.tblDistributed;
                gridControl_Temperature.DataSource = value.tblTemperature;
                m_silent = false;
            }
        }

        public IEnumerable<string> Dirs_list
        {
            // Clears before adding, so each assignment replaces the whole list. An empty sequence
            // leaves no choices, and duplicates are kept as given.
            set { m_dirs.Items.Clear(); foreach (string s in value) m_dirs.Items.Add(s); }
        }

        public IEnumerable<string> DirsM_list
        {
            set { m_dirsM.Items.Clear(); foreach (string s in value) m_dirsM.Items.Add(s); }
        }

        public IEnumerable<string> Types_list
        {
            set { m_types.Items.Clear(); foreach (string s in value) m_types.Items.Add(s); }
        }

        public event SelectedCaseChangeHandler SelectedCaseChange_Request;
        public event SelectedCaseChangeHandler SelectedLoadElemChange_Request;

        private void gridControl_cases_SelectionChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // The name is null when the grid has no current row or its bound item is not a
            // DataRowView, and then no request is raised. Otherwise the row's "name" column goes
            // out as text; for example, a case named LC1 gives a request for "LC1".
            object name = gridControl_cases.CurrentRow == null ? null : (gridControl_cases.CurrentRow.DataBoundItem as System.Data.DataRowView)?.Row["name"];
            if (name != null && SelectedCaseChange_Request != null) SelectedCaseChange_Request(this, new SelectionByNameEventArgs(name.ToString()));
        }

        private void gridControl_elem_SelectionChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // The cast holds because the constructor attaches this handler only to the four
            // element grids.
            DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)sender;
            object name = grid.CurrentRow == null ? null : (grid.CurrentRow.DataBoundItem as System.Data.DataRowView)?.Row["name"];
            if (name != null && SelectedLoadElemChange_Request != null) SelectedLoadElemChange_Request(this, new SelectionByNameEventArgs(name.ToString()));
        }
    }
}
