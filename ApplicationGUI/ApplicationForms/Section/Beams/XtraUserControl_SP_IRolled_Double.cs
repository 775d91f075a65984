/*
 * Serves as a section-profile view for a presenter through IProfile_S_IRolledDouble_Vco. The
 * presenter writes dimensions and item lists into the editors through write-only properties, reads
 * the chosen catalog, name and D back, and subscribes to Catalog_Changed, SName_Changed and
 * D_Changed. The m_inbatchMode flag silences those three events, so values set from code are not
 * reported back as user edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams {
    public partial class XtraUserControl_SP_IRolled_Double : XtraUserControl,
        IProfile_S_IRolledDouble_Vco {
        /// <summary>
        /// When true, the catalog, name and D handlers return without raising their events. The
        /// presenter can hold it on across several updates through InbatchMode.
        /// </summary>
        private bool m_inbatchMode = false;

        public XtraUserControl_SP_IRolled_Double(bool showDB) {
            InitializeComponent();
            // Makes the control use its own look-and-feel settings instead of inheriting its
            // parent's skin.
            LookAndFeel.ParentLookAndFeel = null;
            // With showDB false, the characteristics grid and its label are hidden, and the grid
            // is also disabled.
            labelControl8.Visible = showDB;
            gridControlSDB.Visible = showDB;
            gridControlSDB.Enabled = showDB;
        }

        public dsSectChars Ds {
            // Binds only the tblSteelSecChars table, whose ID, name and attribute fields feed the
            // three grid columns.
            set { gridControlSDB.DataSource = value.tblSteelSecChars; }
        }

        #region Vco-specific

        public bool InbatchMode {
            get { return m_inbatchMode; }
            set { m_inbatchMode = value; }
        }

        public event EventHandler Loaded;

        public double B {
            set { calcEdit_b.Value = (decimal)value; }
        }

        public double Tf {
            set { calcEdit_tf.Value = (decimal)value; }
        }

        public double R {
            set { calcEdit_r.Value = (decimal)value; }
        }

        public double H {
            set { calcEdit_h.Value = (decimal)value; }
        }

        public double Tw {
            set { calcEdit_tw.Value = (decimal)value; }
        }

        public IList<string> CatalogList {
            set {
                comboBoxCatalog.Properties.Items.Clear();
                // The cast requires a List<string>, so any other IList<string> implementation
                // throws InvalidCastException.
                comboBoxCatalog.Properties.Items.AddRange((List<string>)value);
            }
        }

        public IList<string> SNameList {
            set {
                comboBoxEditName.Properties.Items.Clear();
                comboBoxEditName.Properties.Items.AddRange((List<string>)value);
            }
        }

        public string Catalog {
            get { return comboBoxCatalog.Text; }
            set {
                // Restores the previous flag instead of clearing it, so a call made during
                // presenter batch mode leaves batch mode on.
                bool wasInBatch = m_inbatchMode;
                m_inbatchMode = true;
                comboBoxCatalog.Text = value;
                m_inbatchMode = wasInBatch;
            }
        }

        public event EventHandler Catalog_Changed;

        private void comboBoxCatalog_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_inbatchMode)
                return;
            if (Catalog_Changed != null)
                Catalog_Changed(this, new EventArgs());
        }

        public event EventHandler SName_Changed;

        private void comboBoxEditName_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_inbatchMode)
                return;
            if (SName_Changed != null)
                SName_Changed(this, new EventArgs());
        }

        public string SName {
            get { return comboBoxEditName.Text; }
            set {
                bool wasInBatch = m_inbatchMode;
                m_inbatchMode = true;
                comboBoxEditName.Text = value;
                m_inbatchMode = wasInBatch;
            }
        }

        private void calcEdit_d_EditValueChanged(object sender, EventArgs e) {
            if (m_inbatchMode)
                return;
            if (D_Changed != null)
                D_Changed(this, new EventArgs());
        }

        public double D {
            // The editor holds a decimal, so converting it to double can drop trailing digits.
            get { return (double)calcEdit_d.Value; }
            set {
                bool wasInBatch = m_inbatchMode;
                m_inbatchMode = true;
                // A double outside decimal's range, or NaN, throws OverflowException here, and the
                // flag is then not restored.
                calcEdit_d.Value = (decimal)value;
                m_inbatchMode = wasInBatch;
            }
        }

        public event EventHandler D_Changed;

        #endregion Vco-specific
    }
}
