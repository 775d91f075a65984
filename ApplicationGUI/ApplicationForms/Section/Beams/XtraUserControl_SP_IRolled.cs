/*
 * A WinForms user control that serves as the view behind IProfile_S_IRolled_Vco_X. Other code
 * pushes dimensions, catalog and name lists, and selections in through mostly write-only
 * properties. The control raises Catalog_Changed, SName_Changed and IsH_Changed only when the user
 * changes the matching editor. Setting Catalog, SName or IsH in code raises m_inbatchMode around
 * the write, so the change handlers return early and those updates are not reported back as user
 * events.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using PassiveView.ApplicationManagement.Section;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using PassiveView;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    public partial class XtraUserControl_SP_IRolled : DevExpress.XtraEditors.XtraUserControl, IProfile_S_IRolled_Vco_X
    {
        /// <summary>
        /// Shared suppression flag read by all three change handlers; the code-side setters set it
        /// true before writing and false after.
        /// </summary>
        bool m_inbatchMode = false;
        
        public XtraUserControl_SP_IRolled(bool showDB)
        {
            InitializeComponent();
            
            // Clearing the parent look-and-feel detaches this control's skin settings from those
            // of its container.
            LookAndFeel.ParentLookAndFeel = null;

            // The label, grid visibility and grid input all follow showDB, so the database table
            // is either fully usable or fully hidden.
            labelControl6.Visible = showDB;
            gridControlSDB.Visible = showDB;
            gridControlSDB.Enabled = showDB;

            checkEdit_is_h.Visible = false;  //In this user control the geometry is ALWAYS defined using h
        }
        //-------------------------INTERFACE METHODS IMPLEMENTATION------------------

        public dsSectChars Ds
        {
            // Binds the grid to the tblSteelSecChars table; the ID, name and attribute columns
            // pick their fields from it.
            set { gridControlSDB.DataSource = value.tblSteelSecChars;}
        }

        public bool InbatchMode
        {
            get { return m_inbatchMode; }
            set { m_inbatchMode = value; }
        }

        public event EventHandler Loaded;

        public double B
        {
            set { calcEdit_b.Value  = (decimal)value; }
        }
        public double Tf
        {
            set { calcEdit_tf.Value = (decimal)value; }
        }
        public double H
        {
            set { calcEdit_h.Value  = (decimal)value; }
        }
        public double Tw
        {
            set { calcEdit_tw.Value = (decimal)value; }
        }

        public double R
        {
            set { calcEdit_r.Value = (decimal)value; }
        }

        /// <summary>
        /// Replaces every item; the cast requires the supplied list to be a List&lt;string&gt;.
        /// </summary>
        public IList<string> CatalogList
        {
            set
            {
                comboBoxCatalog.Properties.Items.Clear();
                comboBoxCatalog.Properties.Items.AddRange((System.Collections.Generic.List<string>)value);
            }
        }

        public IList<string> SNameList
        {
            set
            {
                comboBoxEditName.Properties.Items.Clear();
                comboBoxEditName.Properties.Items.AddRange((System.Collections.Generic.List<string>)value);
            }
        }

        public string Catalog
        {
            get { return comboBoxCatalog.Text; }
            // Any SelectedIndexChanged raised by this assignment reaches the handler while the
            // flag is true and is ignored.
            set
            {
                m_inbatchMode = true;
                comboBoxCatalog.Text = value;
                m_inbatchMode = false;
            }
        }

        public event EventHandler Catalog_Changed;

        /// <summary>
        /// Forwards only user-driven selection changes, since code-driven ones arrive while
        /// m_inbatchMode is true.
        /// </summary>
        private void comboBoxCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode)
                return;

            if (Catalog_Changed != null) Catalog_Changed(this, new EventArgs());
        }

        public event EventHandler SName_Changed;

        private void comboBoxEditName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode)
                return;

            if (SName_Changed != null) SName_Changed(this, new EventArgs());
        }

        public string SName
        {
            get { return comboBoxEditName.Text; }
            set
            {
                m_inbatchMode = true;
                comboBoxEditName.Text = value;
                m_inbatchMode = false;
            }
        }

        public event EventHandler IsH_Changed;

        public bool IsH
        {
            get { return checkEdit_is_h.Checked; }
            set
            {
                m_inbatchMode = true;
                checkEdit_is_h.Checked = value;
                m_inbatchMode = false;
            }
        }

        public bool IsH_Enabled
        {
            set { checkEdit_is_h.Enabled = value; }
        }

        private void checkEdit_is_h_CheckedChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode)
                return;

            if (IsH_Changed != null) IsH_Changed(this, new EventArgs());
        }
    }
}
