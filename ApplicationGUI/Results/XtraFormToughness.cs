/*
 * Shows brittle-fracture (toughness) results and lets the user edit five temperature terms. The
 * presenter pushes values through the setters. It reads Tmd, DTr, DTs, DTR and DTe back through
 * their getters; DT, Ecf1, Ecf2, Radius and SecH are output only. The calculate button raises
 * CalculationRequested, and picking a grid row raises SelectedItemChange_Requested with that row's
 * element name. Each setter raises m_silent while it writes, and the selection handler checks that
 * flag to ignore changes the code itself causes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Toughness (brittle fracture) results: the temperature terms the user may change, the data of the
    /// selected element and the results table.
    /// </summary>
    public partial class XtraFormToughness : DevExpress.XtraEditors.XtraForm, ApplicationGUI.Factories.IToughResultsForm, PassiveView.Results.IToughResultsVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;

        public XtraFormToughness()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
            // The handler is attached here after InitializeComponent has created the grid; it is
            // the one control handler in this class that checks m_silent.
            this.gridControl_tough.SelectionChanged += new EventHandler(this.gridControl_tough_SelectionChanged);
        }

        public event EventHandler Loaded;

        private void XtraFormToughness_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public double Tmd
        {
            // Each getter converts the editor's decimal to double, so the presenter gets exactly
            // what the editor holds.
            get { return (double)calcEdit_Tmd.Value; }
            set { m_silent = true; calcEdit_Tmd.Value = (decimal)value; m_silent = false; }
        }

        public double DTr
        {
            get { return (double)calcEdit_DTr.Value; }
            set { m_silent = true; calcEdit_DTr.Value = (decimal)value; m_silent = false; }
        }

        public double DTs
        {
            get { return (double)calcEdit_DTs.Value; }
            set { m_silent = true; calcEdit_DTs.Value = (decimal)value; m_silent = false; }
        }

        public double DTR
        {
            get { return (double)calcEdit_DTR.Value; }
            set { m_silent = true; calcEdit_DTR.Value = (decimal)value; m_silent = false; }
        }

        public double DTe
        {
            get { return (double)calcEdit_DTe.Value; }
            set { m_silent = true; calcEdit_DTe.Value = (decimal)value; m_silent = false; }
        }

        public double DT
        {
            set { m_silent = true; calcEdit_DT.Value = (decimal)value; m_silent = false; }
        }

        public double Ecf1
        {
            set { m_silent = true; calcEdit_Ecf1.Value = (decimal)value; m_silent = false; }
        }

        public double Ecf2
        {
            set { m_silent = true; calcEdit_Ecf2.Value = (decimal)value; m_silent = false; }
        }

        public double Radius
        {
            set { m_silent = true; calcEdit_Radius.Value = (decimal)value; m_silent = false; }
        }

        public double SecH
        {
            set { m_silent = true; calcEdit_SecH.Value = (decimal)value; m_silent = false; }
        }

        public DataSetChecksResults.tblToughnessDisplayDataTable Table
        {
            // If rebinding the grid moves the current row and raises SelectionChanged, m_silent
            // makes the handler return, so refreshing the table never sends an element request.
            set { m_silent = true; gridControl_tough.DataSource = value; m_silent = false; }
        }

        public event EventHandler CalculationRequested;

        private void simpleButton_calc_Click(object sender, EventArgs e)
        {
            // The event carries no values; a listener reads the temperature terms through the
            // getters.
            if (CalculationRequested != null) CalculationRequested(this, new EventArgs());
        }

        public event SelectedItemChangedHandler SelectedItemChange_Requested;

        /// <summary>
        /// The user selecting a row asks for its element.
        /// </summary>
        private void gridControl_tough_SelectionChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // The result is null when there is no current row or the bound item is not a
            // DataRowView. An empty Element cell gives DBNull.Value, which passes the null check
            // and is sent as an empty name.
            object name = gridControl_tough.CurrentRow == null ? null : (gridControl_tough.CurrentRow.DataBoundItem as System.Data.DataRowView)?.Row["Element"];
            if (name != null && SelectedItemChange_Requested != null) SelectedItemChange_Requested(this, new SelectionByNameEventArgs(name.ToString()));
        }
    }
}
