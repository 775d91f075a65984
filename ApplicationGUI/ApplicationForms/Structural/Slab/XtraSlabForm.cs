/*
 * A slab property form that a caller drives through ISlabForm members. Setters fill the section
 * and material combo boxes and push the element name, thickness, material text and an XYZ point
 * table into the controls. The Shown event raises Loaded, and the edit-value handlers raise
 * Dir_Changed unless m_silent is set. Closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using PassiveView;
using System.Threading;
using ApplicationGUI.ApplicationForms.Structural;
using ApplicationGUI.ApplicationForms.Structural.Slab;


namespace ApplicationGUI.ApplicationForms.Structural.Slab
{
    public partial class XtraSlabForm : XtraForm, ISlabForm
    {
        private List<string> m_SectList;
        private List<string> m_MatList;
        private List<string> m_ReinforcementsMatList;
        private List<string> m_SheetMatList;
        private List<string> m_Slab_Types_list;
        /// <summary>
        /// True only while ElementName writes its controls, so the edit-value handlers do not raise
        /// Dir_Changed for changes made in code.
        /// </summary>
        private bool m_silent;
        public XtraSlabForm()
        {
            InitializeComponent();

            // Clearing the parent look-and-feel lets the form's own skin setting take effect.
            LookAndFeel.ParentLookAndFeel = null;
            CalveVia.Resourcer resMgr;
            resMgr = new CalveVia.Resourcer(CalveVia.RESOURCE_TYPE.FULL, Thread.CurrentThread.CurrentUICulture.Name);

            Common.DisableCalcEditControls(this);
            Common.DisableComboEditControls(this);

            // The name cannot be typed here; it changes only through the ElementName setter.
            this.buttonEdit_name.Properties.ReadOnly = true;
        }
       
        public IEnumerable<string> Section_list
        {
            set
            {
                // The cast needs a List<string>; any other IEnumerable throws
                // InvalidCastException. Clearing first makes each assignment replace the items
                // instead of appending to them.
                m_SectList = (List<string>)value;
                comboBoxEditSect.Properties.Items.Clear();
                comboBoxEditSect.Properties.Items.AddRange(m_SectList);
            }
        }

        public IEnumerable<string> Material_list
        {
            set
            {
                m_MatList = (List<string>)value;
                comboBoxEditMaterial.Properties.Items.Clear();
                comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
            }
        }
      
        public IEnumerable<string> Slab_Types_list
        {
            set
            {
                // Only stored; no control on this form shows it.
                m_Slab_Types_list = (List<string>)value;
            }
        }

        private void XtraSlabForm_Load(object sender, EventArgs e)
        {
        }


        private void textEditName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CalveVia.VELVORIX_UNITS.ShowUnitsDlg();
        }

        #region ISlabForm Members

        public string ElementName
        {
            get
            {
                return buttonEdit_name.Text;
            }
            set
            {
                // Both writes sit inside the silent window, so neither label nor editor updates
                // are reported as user edits.
                m_silent = true;
                buttonEdit_name.Text = value;
                labelControlName.Text = value;                
                m_silent = false;
            }
        }
       
        public PassiveView.ApplicationManagement.Structural.SurfaceDataSet.XYZdataDataTable SlabDataTable
        {
            set
            {
                // Replaces the designer's binding-source chain with the table itself; the x, y and
                // z columns still bind by field name.
                gridControlXYZ.DataSource=value;
            }
        }

        public event EventHandler Loaded;
        #endregion

        private void XtraSlabForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after the window is first displayed, so Loaded reaches subscribers with
            // the controls already created.
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        private void XtraSlabForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing here releases the form and its components as soon as it closes.
            this.Dispose();
        }


        #region ISlabForm Members


        public double SectThic
        {
            // The explicit double-to-decimal cast throws OverflowException for NaN, infinity or
            // values beyond decimal range.
            set { this.calcEdit_T.Value = (decimal)value; }
        }

        public string MatDesc
        {
            set { this.labelControlMat.Text = value; }
        }

       

        #endregion

        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dir_Changed != null) Dir_Changed(this, new EventArgs());

        }

        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dir_Changed != null) Dir_Changed(this, new EventArgs());

        }

        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Dir_Changed != null) Dir_Changed(this, new EventArgs());

        }
        public event EventHandler Dir_Changed;



        private void groupControl4_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
