/*
 * A view form that exposes its editors (velocities, damping, mode count, track, critical-velocity
 * checkbox) as typed properties and turns user edits and button clicks into events for whoever
 * subscribes. Property setters raise m_silent around each assignment, so the editors' change
 * handlers return early and code-driven writes never echo back as events. Edits to the Step and
 * Time grid columns are forwarded as StepOrTimeChanged with row, column handle and value. The run
 * button closes the form only while m_close is true, save-exit closes after raising its event, and
 * cancel closes without raising any.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using PassiveView;
using PassiveView.Results;
using PassiveView.Utilities;

namespace ApplicationGUI.Results
{
    public partial class XtraFormDynData : XtraForm, IDynDataForm, IDynDataVco, IModelVco, IApplicationForm
    {
        /// <summary>
        /// True while the form itself is changing editor values or forwarding a grid edit; every
        /// change and click handler except cancel and the checkbox returns early while it is set.
        /// </summary>
        private bool m_silent = false;
        /// <summary>
        /// Decides whether the run button closes the form after ReqRun; written only through the
        /// Close property and true by default.
        /// </summary>
        private bool m_close = true;

        public XtraFormDynData()
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;
        }

        private void XtraFormDynData_Load(object sender, EventArgs e)
        {
            // Fires from the form's Load event, so subscribers run after InitializeComponent has
            // created every editor and the grid.
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        private void XtraFormDynData_Activated(object sender, EventArgs e)
        {
        }

        public event EventHandler Loaded;

        private void XtraFormDynData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The instance is disposed as soon as it closes, so callers must not show it again
            // afterwards.
            base.Dispose();
        }

        private void XtraFormDynData_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void XtraFormDynData_SizeChanged(object sender, EventArgs e)
        {
        }

        public DataSetDynLC.tblDynLCDataTable Table
        {
            // Replaces the grid's data source directly; the designer's columns bind by FieldName,
            // so the table needs columns named id, Train, Velocity, Step and Time.
            set { gridControl__.DataSource = value; }
        }

        public double VelCom
        {
            // Every numeric property follows this pattern: the getter converts the editor's
            // decimal, the setter assigns under m_silent so no change event is raised.
            get { return (double)calcEdit_Vel_Com.Value; }
            set
            {
                m_silent = true;
                calcEdit_Vel_Com.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double VelProp
        {
            get { return (double)calcEdit_Vel_Pot.Value; }
            set
            {
                m_silent = true;
                calcEdit_Vel_Pot.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double VelCrit1
        {
            get { return (double)calcEdit_Vel_Crit1.Value; }
            set
            {
                m_silent = true;
                calcEdit_Vel_Crit1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double VelCrit2
        {
            get { return (double)calcEdit_Vel_Crit2.Value; }
            set
            {
                m_silent = true;
                calcEdit_Vel_Crit2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Dumping
        {
            get { return (double)calcEdit_Dump.Value; }
            set
            {
                m_silent = true;
                calcEdit_Dump.Value = (decimal)value;
                m_silent = false;
            }
        }

        public int NModes
        {
            // The cast truncates toward zero, so an editor value of 3.7 reads as 3 modes.
            get { return (int)calcEdit_N.Value; }
            set
            {
                m_silent = true;
                calcEdit_N.Value = (decimal)value;
                m_silent = false;
            }
        }

        public int Track
        {
            // Track is one-based against the list position: index 0 reads as 1, and no selection
            // (-1) reads as 0; setting 0 clears the selection.
            get { return comboBoxEdit_Track.SelectedIndex + 1; }
            set
            {
                m_silent = true;
                comboBoxEdit_Track.SelectedIndex = value - 1;
                m_silent = false;
            }
        }

        public List<int> TrackList
        {
            set
            {
                comboBoxEdit_Track.Properties.Items.Clear();
                // Items are the integers themselves, but Track works by position, so Track = 3
                // selects the third entry whatever number it holds.
                comboBoxEdit_Track.Properties.Items.AddRange(value);
            }
        }

        public bool IncludeCrit
        {
            get { return checkEdit_include.Checked; }
        }

        public event EventHandler ReqModesHigh;
        public event EventHandler ReqModesLow;
        public event EventHandler ReqTrainDB;
        public event EventHandler ReqRun;
        public event EventHandler ReqSaveExit;
        public event CellValChangedHandler StepOrTimeChanged;
        public event EventHandler AnyVelocityChanged;
        public event EventHandler AnyValueChanged;
        public event EventHandler CommercialVelocityChanged;

        private void calcEdit_Vel_Com_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // Commercial velocity has its own event; the other three velocity editors share
            // AnyVelocityChanged.
            if (CommercialVelocityChanged != null) CommercialVelocityChanged(this, new EventArgs());
        }

        private void calcEdit_Vel_Pot_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (AnyVelocityChanged != null) AnyVelocityChanged(this, new EventArgs());
        }

        private void calcEdit_Vel_Crit1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (AnyVelocityChanged != null) AnyVelocityChanged(this, new EventArgs());
        }

        private void calcEdit_Vel_Crit2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (AnyVelocityChanged != null) AnyVelocityChanged(this, new EventArgs());
        }

        private void comboBoxEdit_Track_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            // Track, damping and mode count all report through the single AnyValueChanged event.
            if (AnyValueChanged != null) AnyValueChanged(this, new EventArgs());
        }

        private void calcEdit_Dump_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (AnyValueChanged != null) AnyValueChanged(this, new EventArgs());
        }

        private void calcEdit_N_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (AnyValueChanged != null) AnyValueChanged(this, new EventArgs());
        }

        private void simpleButtonShowTrains_Click(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ReqTrainDB != null) ReqTrainDB(this, new EventArgs());
        }

        private void simpleButtonMHM_Click(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ReqModesHigh != null) ReqModesHigh(this, new EventArgs());
        }

        private void simpleButtonMLM_Click(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ReqModesLow != null) ReqModesLow(this, new EventArgs());
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ReqRun != null) ReqRun(this, new EventArgs());
            // The run event is raised first, so a subscriber can still set Close to false to keep
            // the form open.
            if (m_close) base.Close();
        }

        public bool Close
        {
            set { m_close = value; }
        }

        private void simpleButtonExitSave_Click(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ReqSaveExit != null) ReqSaveExit(this, new EventArgs());
            base.Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (m_silent) return;
            // With the designer's column order (id, Train, Velocity, Step, Time), handles 3 and 4
            // are Step and Time; other columns are ignored.
            if (e.Column.ColumnHandle != 3 && e.Column.ColumnHandle != 4) return;
            int rowHandle = e.RowHandle;
            int columnHandle = e.Column.ColumnHandle;
            object value = e.Value;
            // Raising m_silent makes any cell change the subscriber writes return early here
            // instead of re-entering this handler.
            m_silent = true;
            if (StepOrTimeChanged != null) StepOrTimeChanged(this, new CellChangedEventArgs(e.RowHandle, columnHandle, value));
            m_silent = false;
            // Focus is put back on the edited cell using the row handle captured before the event
            // ran.
            gridView1.FocusedColumn = e.Column;
            gridView1.FocusedRowHandle = rowHandle;
        }

        private void checkEdit_include_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the two critical-velocity editors; this handler does not consult
            // m_silent, so it always raises AnyVelocityChanged.
            bool include = checkEdit_include.Checked;
            labelControl_vel1.Enabled = include;
            labelControl_vel2.Enabled = include;
            calcEdit_Vel_Crit1.Enabled = include;
            calcEdit_Vel_Crit2.Enabled = include;
            if (AnyVelocityChanged != null) AnyVelocityChanged(this, new EventArgs());
        }

        DialogResult IApplicationForm.ShowDialog()
        {
            // The interface members forward to the base form, so callers holding IApplicationForm
            // get the standard modal and modeless display.
            return base.ShowDialog();
        }

        void IApplicationForm.Show()
        {
            base.Show();
        }
    }
}
