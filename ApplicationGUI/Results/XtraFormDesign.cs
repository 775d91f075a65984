/*
 * Shows design-check results in a grid, with a combo box to pick the result type and an Euler
 * check box. A presenter pushes data in through write-only properties and listens to the Loaded,
 * ResultType_Changed and SelectedItemChange_Requested events. Each setter that writes a control
 * sets m_silent around the write, so the change handlers it sets off return early and only user
 * actions reach the presenter. Rows are matched both ways by their "Element" value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Design checks results: the results chosen by type (and Euler or not), one row a check.
    /// </summary>
    public partial class XtraFormDesign : DevExpress.XtraEditors.XtraForm, ApplicationGUI.Factories.IDesignResultsForm, PassiveView.Results.IDesignResultsVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;

        public XtraFormDesign()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            // Turns the user's row changes into SelectedItemChange_Requested.
            this.gridControl_design.SelectionChanged += new EventHandler(this.gridControl_design_SelectionChanged);
        }

        public event EventHandler Loaded;

        private void XtraFormDesign_Load(object sender, EventArgs e)
        {
            // Raised on load, so the presenter fills the controls once they exist.
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public string ResultType
        {
            get { return comboBoxEdit_ResultType.Text; }
            set { m_silent = true; comboBoxEdit_ResultType.Text = value; m_silent = false; }
        }

        public List<string> ResutlsTypes_list
        {
            set
            {
                // Refilling the items can fire SelectedIndexChanged, and the flag keeps that from
                // reaching the presenter as a user choice; a null list leaves the box empty.
                m_silent = true;
                comboBoxEdit_ResultType.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_ResultType.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public event EventHandler ResultType_Changed;

        private void comboBoxEdit_ResultType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ResultType_Changed != null) ResultType_Changed(this, new EventArgs());
        }

        public bool IsEuler
        {
            // Toggling the box raises no event, so the presenter sees the new value only when it
            // next reads this.
            get { return checkEdit_Euler.Checked; }
        }

        public bool EnableEnvironment
        {
            set { comboBoxEdit_ResultType.Enabled = value; checkEdit_Euler.Enabled = value; }
        }

        public DataSetChecksResults.tblDesignCheckDataTable DesignList
        {
            set { m_silent = true; gridControl_design.DataSource = value; m_silent = false; }
        }

        /// <summary>
        /// Selects the first row of the named element.
        /// </summary>
        public string SelectedItem
        {
            set
            {
                m_silent = true;
                // A row not backed by a DataRowView gives a null name and never matches a non-null
                // value.
                foreach (DataGridViewRow row in gridControl_design.Rows)
                    if ((row.DataBoundItem as System.Data.DataRowView)?.Row["Element"].ToString() == value)
                    {
                        gridControl_design.CurrentCell = row.Cells[0];
                        // Stops at the first match, so with duplicate element names the earliest
                        // row wins; with no match the current cell stays as it was.
                        break;
                    }
                m_silent = false;
            }
        }

        /// <summary>
        /// Each flag tells whether its column is shown.
        /// </summary>
        public bool SetColumnsHidden
        {
            // True shows the column and false hides it; for example, SetColumnsHidden = false
            // hides "Class".
            set { _showColumn("Class", value); }
        }

        public bool SetColumnsHiddenSec
        {
            set { _showColumn("Section", value); }
        }

        public bool SetColumnsHiddenLoad
        {
            set { _showColumn("Load", value); }
        }

        public bool SetColumnsHiddenCheck
        {
            set { _showColumn("pass", value); }
        }

        public string SetCritHeader
        {
            set { foreach (DataGridViewColumn c in gridControl_design.Columns) if (c.DataPropertyName == "Criterion") c.HeaderText = value; }
        }

        private void _showColumn(string field, bool shown)
        {
            // A field with no bound column changes nothing, and every column bound to the field
            // changes.
            foreach (DataGridViewColumn c in gridControl_design.Columns) if (c.DataPropertyName == field) c.Visible = shown;
        }

        public event RemoveElementHandler SelectedItemChange_Requested;

        private void gridControl_design_SelectionChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // With no current row, or a row not backed by a DataRowView, the name is null and no
            // event is raised.
            object name = gridControl_design.CurrentRow == null ? null : (gridControl_design.CurrentRow.DataBoundItem as System.Data.DataRowView)?.Row["Element"];
            if (name != null && SelectedItemChange_Requested != null) SelectedItemChange_Requested(this, new SelectionByNameEventArgs(name.ToString()));
        }
    }
}
