/*
 * Edits the dimensions of a rolled I-section with two bars as a passive view: a presenter pushes
 * catalog lists, names and dimensions in through setters and listens for change events. The shared
 * m_inbatchMode flag marks updates made from code, so the selection and value-changed handlers
 * raise Catalog_Changed, SName_Changed, L_Changed or T_Changed only for user edits. The geometry
 * setters B, Tf, H, Tw and R write their editors without touching the flag, and those editors have
 * no change handlers attached. Ds binds the steel characteristics table to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PassiveView;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams {
    public partial class XtraUserControl_SP_IRolled_2Bars : DevExpress.XtraEditors.XtraUserControl,
        IProfile_S_IRolledWith2Bars_Vco {

        private bool m_inbatchMode = false;

        /// <summary>
        /// When showDB is false, the characteristics grid and its label are hidden and the grid is
        /// also disabled.
        /// </summary>
        public XtraUserControl_SP_IRolled_2Bars(bool showDB) {
            InitializeComponent();

            // Clearing the parent look and feel stops this control from inheriting its container's
            // DevExpress skin settings.
            this.LookAndFeel.ParentLookAndFeel = null;
            labelControl9.Visible = showDB;
            gridControlSDB.Visible = showDB;
            gridControlSDB.Enabled = showDB;
        }

        public PassiveView.ApplicationManagement.Section.dsSectChars Ds {
            set { this.gridControlSDB.DataSource = value.tblSteelSecChars; }
        }
        /// <summary>
        /// Setting this true from outside keeps all four change events silent until it is set false
        /// again.
        /// </summary>
        public bool InbatchMode {
            set { m_inbatchMode = value; }
            get { return m_inbatchMode; }
        }

        public event EventHandler Loaded;

        #region ISRolledProfVco Members

        /// <summary>
        /// Each double is cast to decimal for the editor, which throws OverflowException for NaN,
        /// infinity or values beyond decimal's range.
        /// </summary>
        public double B { set { calcEdit_b.Value = (decimal)value; } }
        public double Tf { set { calcEdit_tf.Value = (decimal)value; } }
        public double H { set { calcEdit_h.Value = (decimal)value; } }
        public double Tw { set { calcEdit_tw.Value = (decimal)value; } }
        public double R { set { calcEdit_r.Value = (decimal)value; } }

        #endregion

        #region IRolledProfVco Members

        public IList<string> CatalogList {
            set {
                comboBoxCatalog.Properties.Items.Clear();
                // The value must actually be a List<string>; any other IList implementation fails
                // the cast with InvalidCastException.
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
                // Raising the flag before assigning Text keeps the resulting SelectedIndexChanged
                // from echoing back to the presenter; afterwards the flag is set to false rather
                // than restored, which also ends any batch started through InbatchMode.
                this.m_inbatchMode = true;
                comboBoxCatalog.Text = value;
                this.m_inbatchMode = false;
            }
        }

        public event EventHandler Catalog_Changed;
        public event EventHandler SName_Changed;

        private void comboBoxCatalog_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_inbatchMode) return;
            if (Catalog_Changed != null) Catalog_Changed(this, new EventArgs());
        }

        private void comboBoxEditName_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_inbatchMode) return;
            if (SName_Changed != null) SName_Changed(this, new EventArgs());
        }
        public string SName {
            get { return comboBoxEditName.Text; }
            set {
                this.m_inbatchMode = true;
                comboBoxEditName.Text = value;
                this.m_inbatchMode = false;
            }
        }

        private void calcEdit_l_EditValueChanged(object sender, EventArgs e) {
            if (m_inbatchMode) return;
            if (L_Changed != null) L_Changed(this, new EventArgs());
        }

        private void calcEdit_t_EditValueChanged(object sender, EventArgs e) {
            if (m_inbatchMode) return;
            if (T_Changed != null) T_Changed(this, new EventArgs());
        }

        public double L {
            // The editor holds a decimal, so the getter converts it to double on every read.
            get { return (double)calcEdit_l.Value; }
            set {
                this.m_inbatchMode = true;
                calcEdit_l.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }
        public double T {
            get { return (double)calcEdit_t.Value; }
            set {
                this.m_inbatchMode = true;
                calcEdit_t.Value = (decimal)value;
                this.m_inbatchMode = false;
            }
        }
        public event EventHandler L_Changed;
        public event EventHandler T_Changed;
        #endregion
    }
}
