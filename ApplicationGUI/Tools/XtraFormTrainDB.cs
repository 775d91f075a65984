using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView;

namespace ApplicationGUI.Tools
{
    /// <summary>
    /// Trains database: the trains, and for the chosen one its properties and its axle coordinates.
    /// </summary>
    public partial class XtraFormTrainDB : DevExpress.XtraEditors.XtraForm, ApplicationGUI.Factories.ITrainDBForm, PassiveView.Tools.ITrainDBVco, PassiveView.IModelVco
    {
        /// <summary>
        /// Set while a setter writes a control, so that values the presenter pushes are not
        /// reported back to it as user edits.
        /// </summary>
        bool m_silent = false;

        public XtraFormTrainDB()
        {
            InitializeComponent();
            // The form keeps its own look and feel instead of following its owner.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public event EventHandler Loaded;

        private void XtraFormTrainDB_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        public List<string> TrainList
        {
            set
            {
                m_silent = true;
                comboBoxEdit_train.Properties.Items.Clear();
                if (value != null) foreach (var item in value) comboBoxEdit_train.Properties.Items.Add(item);
                m_silent = false;
            }
        }

        public Dictionary<string, string> PropertyList
        {
            set
            {
                var t = new System.Data.DataTable();
                t.Columns.Add("Property");
                t.Columns.Add("Value");
                foreach (var p in value) t.Rows.Add(p.Key, p.Value);
                gridControl_props.DataSource = t;
            }
        }

        /// <summary>
        /// One row a point, one column a coordinate.
        /// </summary>
        public List<double[]> CoordList
        {
            set
            {
                var t = new System.Data.DataTable();
                foreach (double[] c in value)
                {
                    while (t.Columns.Count < c.Length) t.Columns.Add("C" + (t.Columns.Count + 1), typeof(double));
                    t.Rows.Add(Array.ConvertAll(c, v => (object)v));
                }
                gridControl_coords.DataSource = t;
            }
        }

        public event SelectedItemChangedHandler SelectedItemChange_Requested;

        private void comboBoxEdit_train_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (SelectedItemChange_Requested != null) SelectedItemChange_Requested(this, new SelectionByNameEventArgs(comboBoxEdit_train.Text));
        }
    }
}
