using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the rod rolled profile: the presenter writes the dimensions and hears of the
    /// user's edits through the _Changed events.
    /// </summary>
    public partial class XtraUserControl_SP_RodRolled : DevExpress.XtraEditors.XtraUserControl, IProfile_S_RodRolled_Vco
    {
        /// to avoid update events while the values are changed hardly in the code
        private bool m_inbatchMode = false;

        public XtraUserControl_SP_RodRolled(bool showDB)
        {
            InitializeComponent();

            // parent user controls only inherit the colors from the main window -> own look and feel
            this.LookAndFeel.ParentLookAndFeel = null;

            // The characteristics label and grid are shown or hidden together.
            this.labelControlSDB.Visible = showDB;
            this.gridControlSDB.Visible = showDB;
            this.gridControlSDB.Enabled = showDB;
        }

        public dsSectChars Ds
        {
            set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
        }

        public bool InbatchMode
        {
            get { return m_inbatchMode; }
            set { m_inbatchMode = value; }
        }

        public event EventHandler Loaded;

        public List<string> CatalogList
        {
            set
            {
                comboBoxCatalog.Properties.Items.Clear();
                comboBoxCatalog.Properties.Items.AddRange(value);
            }
        }

        public List<string> SNameList
        {
            set
            {
                comboBoxEditName.Properties.Items.Clear();
                comboBoxEditName.Properties.Items.AddRange(value);
            }
        }

        public string Catalog
        {
            get { return comboBoxCatalog.Text; }
            set { m_inbatchMode = true; comboBoxCatalog.Text = value; m_inbatchMode = false; }
        }

        public string SName
        {
            get { return comboBoxEditName.Text; }
            set { m_inbatchMode = true; comboBoxEditName.Text = value; m_inbatchMode = false; }
        }

        public event EventHandler Catalog_Changed;
        public event EventHandler SName_Changed;

        private void comboBoxCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (Catalog_Changed != null) Catalog_Changed(this, new EventArgs());
        }

        private void comboBoxEditName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (SName_Changed != null) SName_Changed(this, new EventArgs());
        }

        public double R1
        {
            set { this.calcEdit_r1.Value = (decimal)value; }
        }
    }
}
