/*
 * Serves as the view for a rolled section: two read-only-text combo boxes pick the catalog and
 * section name, two calculator editors show the radii R1 and R2, and an optional grid lists
 * section characteristics. The property setters fill or change the editors from code, while the
 * combo boxes' SelectedIndexChanged handlers report user choices through Catalog_Changed and
 * SName_Changed. The m_inbatchMode flag links the two: the setters raise it around each change, so
 * the handlers stay silent while it is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams {
	/// <summary>
	/// Summary description for XtraUserControl_SP_CRolled.
	/// </summary>
	public partial class XtraUserControl_SP_CRolled : DevExpress.XtraEditors.XtraUserControl, IProfile_S_CRolled_Vco {

		/// <summary>
		/// Constructor.
		/// </summary>
		public XtraUserControl_SP_CRolled(bool showDB){
			InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;

            // A false showDB hides both the grid and its label and also disables the grid.
            labelControl3.Visible = showDB;
            gridControlSDB.Visible = showDB;
            gridControlSDB.Enabled = showDB;
      }

        public dsSectChars Ds {
            set {
                // Only tblSteelSecChars is bound, so the assigned value must not be null.
                this.gridControlSDB.DataSource = value.tblSteelSecChars;
            }
        }

        #region --- Implementation ---
        /// <summary>
        /// While true, both SelectedIndexChanged handlers return without raising their events; the
        /// public InbatchMode property lets outside code set it too.
        /// </summary>
        private bool m_inbatchMode=false;
        public bool InbatchMode {
            get { return m_inbatchMode;}
            set { m_inbatchMode=value;}
        }
        #endregion
        #region --- Implementation of IView ---

        public event EventHandler Loaded;
        #endregion

        #region Implementation of IProfileRolledVco
        
        public IList<string> CatalogList {
            set {
                this.comboBoxCatalog.Properties.Items.Clear();
                // The cast means callers must pass a List<string>, or it throws
                // InvalidCastException; clearing first makes each assignment replace the items
                // rather than append.
                this.comboBoxCatalog.Properties.Items.AddRange((List<string>)value);
            }
        }

        public IList<string> SNameList {
            set {
                    this.comboBoxEditName.Properties.Items.Clear();
                    this.comboBoxEditName.Properties.Items.AddRange((List<string>)value);
            }
        }
        
        public string Catalog {
            set {
                // Setting Text can change the selection, and the flag keeps that from raising
                // Catalog_Changed; it is reset right after.
                m_inbatchMode = true;
                this.comboBoxCatalog.Text=value;
                m_inbatchMode = false;
            }
            get { return comboBoxCatalog.Text;}
        }
        public event EventHandler Catalog_Changed;

        private void comboBoxCatalog_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (m_inbatchMode)
                return;
            if (Catalog_Changed != null)
                Catalog_Changed(this, new EventArgs());
        }

        public event EventHandler SName_Changed;
        private void comboBoxEditName_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (m_inbatchMode)
                return;
            if (SName_Changed != null)
                SName_Changed(this, new EventArgs());
        }
        #endregion

        #region Implementation of IProfileRolledVco Members

        public string SName
        {
            get { return this.comboBoxEditName.Text ;}
            set
            {
                m_inbatchMode = true;
                this.comboBoxEditName.Text=value ;
                m_inbatchMode = false;
            }
        }

        #endregion

        #region Implementation of IProfileRolledVco Members

        public double R1
        {
            set
            {
                m_inbatchMode = true;
                // Converting to decimal throws OverflowException for NaN, infinity or values
                // outside decimal's range.
                this.calcEdit_r1.Value=(decimal)value;
                m_inbatchMode = false;
            }
        }

        #endregion

        #region Implementation of IProfileRolledVco Members
        public double R2
        {
            set
            {
                m_inbatchMode = true;
                this.calcEdit_r2.Value=(decimal)value;
                m_inbatchMode = false;
            }
        }

        #endregion
	}
}
