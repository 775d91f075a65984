using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Dynamic results of a rail bridge: accelerations, displacements and rotations, and their limits.
    /// </summary>
    public partial class XtraFormDynRes : DevExpress.XtraEditors.XtraForm, ApplicationGUI.Factories.IDynResForm, PassiveView.Results.IDynResVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;

        public XtraFormDynRes()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public event EventHandler Loaded;

        private void XtraFormDynRes_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public DataSetDynLC.tblDynResDataTable TableAccel
        {
            set { gridControl_Accel.DataSource = value; }
        }

        public DataSetDynLC.tblDynResDataTable TableAccelL
        {
            set { gridControl_AccelL.DataSource = value; }
        }

        public DataSetDynLC.tblDynResDataTable TableDisp
        {
            set { gridControl_Disp.DataSource = value; }
        }

        public DataSetDynLC.tblDynResDataTable TableDispL
        {
            set { gridControl_DispL.DataSource = value; }
        }

        public DataSetDynLC.tblDynResDataTable TableRot
        {
            set { gridControl_Rot.DataSource = value; }
        }

        public DataSetDynLC.tblDynResDataTable TableRotL
        {
            set { gridControl_RotL.DataSource = value; }
        }
    }
}
