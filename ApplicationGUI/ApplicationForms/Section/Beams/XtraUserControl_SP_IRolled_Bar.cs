/*
 * Lets a presenter fill and read an I-shaped section editor through IProfile_S_IRolledWithBar_Vco.
 * Values flow in through setters for dimensions, catalog and name lists, and a characteristics
 * data set. User changes to the catalog, name, L and T flow out as events. The m_inbatchMode flag
 * is shared by every change handler, so the presenter can switch those events off while it writes.
 * B, Tf, H, Tw and R are write-only and raise nothing, because their editors have no change
 * handlers wired.
 */
using System;
using C1.Win.C1Chart;
using PassiveView.ApplicationManagement.Section;
using System.Collections.Generic;
using PassiveView;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    public partial class XtraUserControl_SP_IRolled_Bar : DevExpress.XtraEditors.XtraUserControl, IProfile_S_IRolledWithBar_Vco
    {
        #region Private Members

        /// <summary>
        /// While true, all four change handlers return early, so editor changes raise no events;
        /// callers can set InbatchMode around a group of writes.
        /// </summary>
        private bool m_inbatchMode = false; 

        #endregion

        #region Constructors
        public XtraUserControl_SP_IRolled_Bar(bool showDB)
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;
            // When showDB is false the grid and its label are hidden and disabled, but Ds still
            // binds data to the hidden grid.
            labelControl9.Visible = showDB;
            gridControlSDB.Visible = showDB;
            gridControlSDB.Enabled = showDB;
        }
        #endregion

        #region IProfile_SRolled_Vco Members

        public event EventHandler Loaded;

        public PassiveView.ApplicationManagement.Section.dsSectChars Ds
        {
            // Only the tblSteelSecChars table is bound; a null value throws
            // NullReferenceException, and the grid columns read its ID, name and attribute fields.
            set { gridControlSDB.DataSource = value.tblSteelSecChars; }
        }

        public bool InbatchMode
        {
            get
            {
                return m_inbatchMode;
            }
            set
            {
                m_inbatchMode = value;
            }
        }

        #endregion

        #region IProfileRolledVco Members
        #region Write Only Properties
        
        public double B
        {
            // The double is cast to decimal for the editor, so a NaN or infinite value throws
            // OverflowException.
            set { calcEdit_b.Value = (decimal)value; }
        }

        public double Tf
        {
            set { calcEdit_tf.Value = (decimal)value; }
        }

        public double H
        {
            set { calcEdit_h.Value = (decimal)value; }
        }

        public double Tw
        {
            set { calcEdit_tw.Value = (decimal)value; }
        }

        public double R
        {
            set { calcEdit_r.Value = (decimal)value; }
        }

        #endregion
        #region Write Only Properties
        public IList<string> CatalogList
        {
            set
            {
                // Clearing first makes each assignment replace the list rather than append to it.
                comboBoxCatalog.Properties.Items.Clear();
                // The value must really be a List<string>; any other IList<string> fails the cast
                // with InvalidCastException.
                comboBoxCatalog.Properties.Items.AddRange((System.Collections.ICollection)(List<string>)value);
            }
        }

        public IList<string> SNameList
        {
            set
            {
                comboBoxEditName.Properties.Items.Clear();
                comboBoxEditName.Properties.Items.AddRange((System.Collections.ICollection)(List<string>)value);
            }
        }
        #endregion
        #region Read - Write Prperties
        public string Catalog
        {
            get
            {
                return comboBoxCatalog.Text;
            }
            set
            {
                // Saving and restoring the old flag means a write made while already in batch mode
                // leaves batch mode on, and any SelectedIndexChanged fired by the Text change is
                // swallowed.
                bool wasInBatch = m_inbatchMode;
                m_inbatchMode = true;
                comboBoxCatalog.Text = value;
                m_inbatchMode = wasInBatch;
            }
        }
        #endregion
        #region Read Write Events

        public event EventHandler Catalog_Changed;

        #endregion
        private void comboBoxCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Programmatic writes are filtered here, so Catalog_Changed reports only user
            // selections.
            if (m_inbatchMode)
                return;

            if ( Catalog_Changed != null )
                Catalog_Changed(this, new EventArgs());
        }

        public event EventHandler SName_Changed;

        private void comboBoxEditName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode)
                return;

            if ( SName_Changed != null )
                SName_Changed(this, new EventArgs());
        }

        public string SName
        {
            get
            {
                return comboBoxEditName.Text;
            }
            set
            {
                // Same save, set and restore pattern as Catalog, so writing SName never raises
                // SName_Changed.
                bool wasInBatch = m_inbatchMode;
                m_inbatchMode = true;
                comboBoxEditName.Text = value;
                m_inbatchMode = wasInBatch;
            }
        }

        private void calcEdit_l_EditValueChanged(object sender, EventArgs e)
        {
            // User edits of L reach listeners through L_Changed; writes through the L setter are
            // suppressed by the flag.
            if (m_inbatchMode)
                return;

            if ( L_Changed != null )
                L_Changed(this, new EventArgs());
        }

        private void calcEdit_t_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode)
                return;

            if ( T_Changed != null )
                T_Changed(this, new EventArgs());
        }

        public double L
        {
            get
            {
                // The editor's decimal is converted to double, which may lose precision beyond
                // double's range of digits.
                return (double)calcEdit_l.Value;
            }
            set
            {
                // Suppresses L_Changed for this write only, then restores the caller's batch
                // state.
                bool wasInBatch = m_inbatchMode;
                m_inbatchMode = true;
                calcEdit_l.Value = (decimal)value;
                m_inbatchMode = wasInBatch;
            }
        }

        public event EventHandler L_Changed;

        public double T
        {
            get
            {
                return (double)calcEdit_t.Value;
            }
            set
            {
                bool wasInBatch = m_inbatchMode;
                m_inbatchMode = true;
                calcEdit_t.Value = (decimal)value;
                m_inbatchMode = wasInBatch;
            }
        }

        public event EventHandler T_Changed;

        #endregion
    }
}
