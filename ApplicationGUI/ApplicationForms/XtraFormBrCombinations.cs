using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.StructuralForms;

namespace ApplicationGUI.ApplicationForms
{
    /// <summary>
    /// The load combinations of the bridge, their types and the load cases they combine.
    /// </summary>
    public partial class XtraFormBrCombinations : DevExpress.XtraEditors.XtraForm, PassiveView.StructuralForms.IBrCombinationsForm, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;

        public XtraFormBrCombinations()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public event EventHandler Loaded;

        private void XtraFormBrCombinations_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public CombinDataSet dataSet
        {
            set
            {
                gridControl_Combination.DataSource = value.tblCombination;
                gridControl_CombinationType.DataSource = value.tblCombinationType;
                gridControl_LC.DataSource = value.tblLC;
            }
        }
    }
}
