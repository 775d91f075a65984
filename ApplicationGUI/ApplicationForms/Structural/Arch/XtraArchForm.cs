/*
 * Acts as a passive view for an arch element: it shows end coordinates, length, D, inclination,
 * axial rotation, material, end constraints, primary or secondary type and a grid of section
 * regions, and it raises events that a presenter handles. Every setter wraps its control update in
 * m_silent, so the change handlers stay quiet while values are pushed in, and only user actions
 * raise events. The section grid is rebuilt as a fresh DataTable on each SectionList assignment
 * and read back into a dictionary keyed by region id. Grid keys raise requests to add or remove
 * rows instead of editing the table. Loaded is raised when the form is first shown, and closing
 * the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalveVia;
using PassiveView.StructuralForms;
using PassiveView;
using BasicEnums;
using BowstringStaticAnalysis;
using AnalysisManagementKernel;

namespace ApplicationGUI.ApplicationForms.Structural.Arch
{
    public partial class XtraArchForm : DevExpress.XtraEditors.XtraForm, IArchForm
    {
        /// <summary>
        /// The section names last assigned through Section_list; they are the items of the section
        /// column's combo editor.
        /// </summary>
        private List<string> m_SectList;
        private List<string> m_StudMatList;
        private List<string> m_MatList;

        /// <summary>
        /// True while a setter writes to a control. Each change handler returns at once while it is
        /// set, so values pushed in by the presenter are not echoed back as change events.
        /// </summary>
        private bool m_silent;
        public XtraArchForm()
        {
            InitializeComponent();
            // Detaches the form from a parent look and feel so the skin set on the form itself is
            // used.
            this.LookAndFeel.ParentLookAndFeel = null;
            // Loads resource strings for the current UI culture; used only to localise the radio
            // item captions below.
            Resourcer res = new Resourcer(RESOURCE_TYPE.FULL, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            
            Common.DisableCalcEditControls(this);
            Common.DisableComboEditControls(this);
            buttonEdit_name.Properties.ReadOnly = true;

            // Item order matters: the constraint and beam type getters treat index 0 as Fixed or
            // Primary and index 1 as Pinned or Secondary.
            radioGroup1.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
            radioGroup1.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");
            radioGroup2.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
            radioGroup2.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");
            radioGroupPrSec.Properties.Items[0].Description = res.GetResourceString("UI_PRIMARY");
            radioGroupPrSec.Properties.Items[1].Description = res.GetResourceString("UI_SECONDARY");

            Common.DisableCalcEditControls(this);
        }
        #region IBeamForm Members
        /// <summary>
        /// Write-only. It replaces the items of the section column's combo editor.
        /// </summary>
        public IEnumerable<string> Section_list
        {

            set
            {
                this.m_SectList = value as List<string>;
                repositoryItemComboBox1.Items.Clear();
                repositoryItemComboBox1.Items.AddRange(this.m_SectList);
            }
        }
        /// <summary>
        /// Write-only. The same list fills both the material combo box and the grid's material
        /// column editor.
        /// </summary>
        public IEnumerable<string> Material_list
        {
            set
            {
                this.m_MatList = value as List<string>;
                this.comboBoxEditMaterial.Properties.Items.Clear();
                this.comboBoxEditMaterial.Properties.Items.AddRange(this.m_MatList);

                repositoryItemComboBox2.Items.Clear();
                repositoryItemComboBox2.Items.AddRange(this.m_MatList);
            }
        }



        private void XtraBeamForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the other change handlers below run for user edits only, because the
        /// setters raise m_silent around their writes.
        /// </summary>
        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Material_Changed != null) Material_Changed(this, new EventArgs());
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (StartConstraint_Changed != null) StartConstraint_Changed(this, new EventArgs());
        }

        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (EndConstraint_Changed != null) EndConstraint_Changed(this, new EventArgs());
        }
        
        private void radioGroupPrSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (this.BeamType_Changed != null) this.BeamType_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Opens the units dialog. No form state is read or changed here.
        /// </summary>
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CalveVia.VELVORIX_UNITS.ShowUnitsDlg();
        }
        private void simpleButtonLoads_Click(object sender, EventArgs e)
        {
            if (this.LoadsView_Requested != null) this.LoadsView_Requested(this, new EventArgs());
        }

        /// <summary>
        /// The name box is read-only (see the constructor). The setter also copies the name to
        /// labelControlName, so both show the same text.
        /// </summary>
        public string ElementName
        {
            get
            {
                return buttonEdit_name.Text;
            }
            set
            {
                m_silent = true;
                buttonEdit_name.Text = value;
                this.labelControlName.Text = value;
                m_silent = false;
            }
        }

        public string Material
        {
            get
            {
                return comboBoxEditMaterial.Text;
            }
            set
            {
                m_silent = true;
                this.comboBoxEditMaterial.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Values are stored as decimal in the editor. Casting a double such as NaN, infinity or
        /// anything beyond the decimal range to decimal throws OverflowException, and m_silent then
        /// stays true.
        /// </summary>
        public double Angle
        {
            get
            {
                return (double)this.calcEditAxialRotation.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditAxialRotation.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double X1
        {
            get
            {
                return (double)this.calcEditX1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditX1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Y1
        {
            get
            {
                return (double)this.calcEditY1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditY1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z1
        {
            get
            {
                return (double)this.calcEditZ1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditZ1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double X2
        {
            get
            {
                return (double)this.calcEditX2.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditX2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Y2
        {
            get
            {
                return (double)this.calcEditY2.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditY2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z2
        {
            get
            {
                return (double)this.calcEditZ2.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditZ2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double L
        {
            get
            {
                return (double)this.calcEditL.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditL.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double D
        {
            get
            {
                return (double)this.calcEditD.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditD.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Index 0 maps to PRIMARY. Any other index, including -1 when nothing is selected, reads
        /// as SECONDARY. The setter writes 0 for PRIMARY and 1 for everything else.
        /// </summary>
        public BasicEnums.BEAM_TYPE BeamType
        {
            get
            {
                if (this.radioGroupPrSec.SelectedIndex == 0) return BasicEnums.BEAM_TYPE.PRIMARY;
                else return BasicEnums.BEAM_TYPE.SECONDARY;
            }
            set
            {
                m_silent = true;
                this.radioGroupPrSec.SelectedIndex = (value == BasicEnums.BEAM_TYPE.PRIMARY)?0:1;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same mapping as BeamType: index 0 is FIXED, and any other index, including -1, reads as
        /// PINNED.
        /// </summary>
        public BasicEnums.CONSTRAINT_TYPE StartConstraint
        {
            get
            {
                if (this.radioGroup1.SelectedIndex == 0) return BasicEnums.CONSTRAINT_TYPE.FIXED;
                else return BasicEnums.CONSTRAINT_TYPE.PINNED;
            }
            set
            {
                m_silent = true;
                this.radioGroup1.SelectedIndex = (value == BasicEnums.CONSTRAINT_TYPE.FIXED) ? 0 : 1;
                m_silent = false;
            }
        }

        public BasicEnums.CONSTRAINT_TYPE EndConstraint
        {
            get
            {
                if (this.radioGroup2.SelectedIndex == 0) return BasicEnums.CONSTRAINT_TYPE.FIXED;
                else return BasicEnums.CONSTRAINT_TYPE.PINNED;
            }
            set
            {
                m_silent = true;
                this.radioGroup2.SelectedIndex = (value == BasicEnums.CONSTRAINT_TYPE.FIXED) ? 0 : 1;
                m_silent = false;
            }
        }

        /// <summary>
        /// Only changes whether the user can edit the radio group; the selected value stays as it
        /// is.
        /// </summary>
        public bool StartConstraintEnabled
        {
            set
            {
                this.radioGroup1.Enabled = value;
            }
        }

        public bool EndConstraintEnabled
        {
            set
            {
                this.radioGroup2.Enabled = value;
            }
        }


        public event EventHandler ElementName_Changed;

        public event EventHandler Material_Changed;

        public event EventHandler Section_Changed;

        public event EventHandler BeamType_Changed;

        public event EventHandler StartConstraint_Changed;

        public event EventHandler EndConstraint_Changed;

        public event EventHandler LoadsView_Requested;
        public event EventHandler Loaded;

        #endregion

        /// <summary>
        /// Requires the setter to have run, since the table is read from the grid's DataSource.
        /// Columns are read by position: 1 is the id used as key, 2 is x, 3 is section and 4 is
        /// material, while column 0 (index) is skipped.
        /// </summary>
        public IDictionary<string, _SectionRegion> SectionList
        {
            get
            {
                DataTable table = this.gridControl_X.DataSource as DataTable;
                Dictionary<string, _SectionRegion> regions = new Dictionary<string, _SectionRegion>();
                foreach (DataRow row in table.Rows)
                {
                    _SectionRegion region = new _SectionRegion();
                    region.Section = (string)row[3];
                    region.Material = (string)row[4];
                    // The columns were created untyped, so x is held as text and parsed back here.
                    // For example, 2.5 becomes "2.5", which is read back as 2.5 under the current
                    // culture.
                    region.X = Convert.ToDouble(row[2]);
                    regions.Add(row[1].ToString(), region);
                }
                return regions;
            }
            set
            {
                m_silent = true;
                // A new table is built on every assignment rather than updating the old one, so
                // any grid edits not yet read back are lost.
                DataTable table = new DataTable();
                table.Columns.Add(new DataColumn("index"));
                table.Columns.Add(new DataColumn("id"));
                table.Columns.Add(new DataColumn("x"));
                table.Columns.Add(new DataColumn("section"));
                table.Columns.Add(new DataColumn("material"));
                // Rows are numbered from 0 in the dictionary's enumeration order. For example,
                // keys "A" and "B" become rows (0, "A", ...) and (1, "B", ...). DeleteSelectedRows
                // passes this number, not the grid row handle.
                int index = 0;
                foreach (string key in value.Keys)
                {
                    _SectionRegion region = value[key];
                    table.Rows.Add(new object[] { index++, key, region.X, region.Section, region.Material });
                }
                // Assigned while m_silent is still true, so CellValueChanged raised during
                // rebinding is ignored.
                this.gridControl_X.DataSource = table;
                m_silent = false;
            }
        }

        public event RequestSRRowAdditionHandler RequestedRowAddition;

        public event RequestSRRowRemovalHandler RequestedRowRemoval;

        public event RequestSRRowChangedHandler RequestChangeValue;

        public event EventHandler SectDet_Requested;

        /// <summary>
        /// Delete asks for removal of the selected row. Down on the last row, or in an empty grid,
        /// asks the presenter to add a row.
        /// </summary>
        private void gridControl_X_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_silent) return;
            if (e.KeyData == Keys.Delete)
                this.DeleteSelectedRows();
            else if (e.KeyData == Keys.Down)
            {
                // Views[0] is gridView1, the grid's only view.
                DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl_X.Views[0];

                if (gv.FocusedRowHandle == gv.RowCount - 1 || gv.RowCount == 0)
                    if (this.RequestedRowAddition != null)
                    {
                        this.RequestedRowAddition(this, new EventArgs());
                        // Moves focus to the last row after the request. For example, with 3 rows
                        // and focus on handle 2, if the presenter adds a fourth row, focus moves
                        // to handle 3.
                        if (gv.RowCount > 0) gv.FocusedRowHandle = gv.RowCount - 1;
                    }
            }
        }

        private void DeleteSelectedRows()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl_X.Views[0];
            if (gv == null || gv.SelectedRowsCount == 0) return;
            if (gv.GetSelectedRows().Length == 0) return;
            // Reads the "index" column of the first selected row, so the number refers to the
            // region's position in the dictionary even if the grid is sorted.
            int index = Convert.ToInt32(gv.GetDataRow(gv.GetSelectedRows()[0])[0]);
            // Brackets the removal request so the view holds back re-sorting while the presenter
            // replaces the data, then updates once.
            gv.BeginSort();
            if (this.RequestedRowRemoval != null)
                this.RequestedRowRemoval(this, new SRRowRemovalEventArgs(index));
            gv.EndSort();
        }



        /// <summary>
        /// The event carries no row or value, so a handler has to read the data back, for example
        /// through SectionList.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent) return;

            int index;
            index = e.RowHandle;
            DataRow datarow = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetDataRow(index);
            if (this.RequestChangeValue != null) RequestChangeValue(this, new EventArgs());
        }

        /// <summary>
        /// Raised on Shown rather than Load, so handlers run once the form is visible.
        /// </summary>
        private void XtraArchForm_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null) this.Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Disposes the form as soon as it closes, so the instance cannot be shown again
        /// afterwards.
        /// </summary>
        private void XtraArchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        #region IArchForm Members


        /// <summary>
        /// The ellipsis button is the only way this view raises ElementName_Changed, since the text
        /// itself cannot be edited.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_silent) return;
            if (this.ElementName_Changed != null) this.ElementName_Changed(this, new EventArgs());
        }

        #endregion

        /// <summary>
        /// Write-only. No getter exposes the inclination back to the presenter.
        /// </summary>
        public double Inclination
        {
            set
            {
                this.m_silent = true;
                this.calcEditInclination.Value = (decimal)value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// Returns the grid row handle of the first selected row, or -1 when none is selected.
        /// Unlike DeleteSelectedRows, it does not use the "index" column, so the two can differ
        /// when the grid is sorted.
        /// </summary>
        public int SelSect
        {
            get
            {
                int[] rows = this.gridView1.GetSelectedRows();
                if (rows.Length == 0)
                    return -1;
                else
                    return rows[0];
            }
        }

        /// <summary>
        /// Only raises SectDet_Requested; the details view is left entirely to the handler.
        /// </summary>
        private void simpleButton_SecDet_Click(object sender, EventArgs e)
        {
            if (this.SectDet_Requested != null) this.SectDet_Requested(this, new EventArgs());
        }
    }
}
