/*
 * Acts as a passive view for a tie element: the code that assigns its properties fills the
 * controls, and user actions come back out only as events. Every value setter raises m_silent
 * around its assignment, so the change handlers it triggers raise no events back to the caller.
 * The section grid is backed by a DataTable rebuilt on each SectionList assignment, and reading
 * SectionList turns the rows back into a dictionary keyed by the id column. The option lists in
 * Section_list and Material_list must be assigned before their combo boxes have anything to offer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PassiveView;
using PassiveView.StructuralForms;
using PassiveView.ApplicationManagement.Structural;
using CalveVia;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Xml.Linq;

namespace ApplicationGUI.ApplicationForms.Structural.Arch
{
  public partial class XtraTieForm :
    DevExpress.XtraEditors.XtraForm,
    ITieForm
  {
    private List<string> m_SectList = null;
    private List<string> m_StudMatList = null;
    private List<string> m_MatList = null;
    /// <summary>
    /// While true, control change handlers return early; setters and the SectionList setter hold it
    /// only for the span of their own assignment.
    /// </summary>
    private bool m_silent = false;

    #region Initialization Stuff
    public XtraTieForm()
    {
      InitializeComponent();

      this.LookAndFeel.ParentLookAndFeel = null;
      // Localised strings are looked up for the current UI culture and used only in this
      // constructor to label the radio items.
      Resourcer res = new Resourcer(RESOURCE_TYPE.FULL, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

      Common.DisableCalcEditControls(this);
      Common.DisableComboEditControls(this);
      this.buttonEdit_name.Properties.ReadOnly = true;
      // Item order is relied on by the property getters and setters: index 0 is fixed (or primary)
      // and index 1 is pinned (or secondary).
      this.radioGroup1.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
      this.radioGroup1.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");
      this.radioGroup2.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
      this.radioGroup2.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");
      this.radioGroupPrSec.Properties.Items[0].Description = res.GetResourceString("UI_PRIMARY");
      this.radioGroupPrSec.Properties.Items[1].Description = res.GetResourceString("UI_SECONDARY");

      Common.DisableCalcEditControls(this);
    }

    public IEnumerable<string> Section_list {
      set {
        // The value must really be a List<string>; any other IEnumerable throws
        // InvalidCastException at this cast.
        m_SectList = (List<string>)value;
        this.repositoryItemComboBox1.Items.Clear();
        this.repositoryItemComboBox1.Items.AddRange(m_SectList);
      }
    }

    public IEnumerable<string> Material_list {
      set {
        // One list feeds both the form-level material combo and the grid's material column editor,
        // so they always offer the same choices.
        m_MatList = (List<string>)value;
        this.comboBoxEditMaterial.Properties.Items.Clear();
        this.comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);

        this.repositoryItemComboBox2.Items.Clear();
        this.repositoryItemComboBox2.Items.AddRange(m_MatList);
      }
    }
    #endregion

    #region Event Handlers
    private void XtraBeamForm_Load(object sender, EventArgs e)
    {

    }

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
      if (BeamType_Changed != null) BeamType_Changed(this, new EventArgs());
    }

    private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      VELVORIX_UNITS.ShowUnitsDlg();
    }

    private void simpleButtonLoads_Click(object sender, EventArgs e)
    {
      if (LoadsView_Requested != null)
        LoadsView_Requested(this, new EventArgs());
    }
    #endregion

    #region ITieForm Members
    public string ElementName {
      get { return this.buttonEdit_name.Text; }
      set {
        // Besides the read-only text box, the name is mirrored into the caption label; m_silent is
        // set even though the ButtonClick handler, not a text change, raises ElementName_Changed.
        m_silent = true;
        this.buttonEdit_name.Text = value;
        this.labelControlName.Text = value;
        m_silent = false;
      }
    }


    public string Material {
      get { return this.comboBoxEditMaterial.Text; }
      set {
        m_silent = true;
        this.comboBoxEditMaterial.Text = value;
        m_silent = false;
      }
    }

    public double Angle {
      get { return (double)this.calcEditAxialRotation.Value; }
      set {
        m_silent = true;
        // The double-to-decimal conversion throws OverflowException for NaN, infinity or
        // magnitudes beyond the decimal range.
        this.calcEditAxialRotation.Value = (decimal)value;
        m_silent = false;
      }
    }

    public double X1 {
      get { return (double)this.calcEditX1.Value; }
      set {
        m_silent = true;
        this.calcEditX1.Value = (decimal)value;
        m_silent = false;
      }
    }

    public double Y1 {
      get { return (double)this.calcEditY1.Value; }
      set {
        m_silent = true;
        this.calcEditY1.Value = (decimal)value;
        m_silent = false;
      }
    }

    public double Z1 {
      get { return (double)this.calcEditZ1.Value; }
      set {
        m_silent = true;
        this.calcEditZ1.Value = (decimal)value;
        m_silent = false;
      }
    }

    public double X2 {
      get { return (double)this.calcEditX2.Value; }
      set {
        m_silent = true;
        this.calcEditX2.Value = (decimal)value;
        m_silent = false;
      }
    }

    public double Y2 {
      get { return (double)this.calcEditY2.Value; }
      set {
        m_silent = true;
        this.calcEditY2.Value = (decimal)value;
        m_silent = false;
      }
    }

    public double Z2 {
      get { return (double)this.calcEditZ2.Value; }
      set {
        m_silent = true;
        this.calcEditZ2.Value = (decimal)value;
        m_silent = false;
      }
    }

    public BasicEnums.BEAM_TYPE BeamType {
      // Any index other than 0, including -1 when nothing is selected, reads as SECONDARY.
      get { return (this.radioGroupPrSec.SelectedIndex == 0 ? BasicEnums.BEAM_TYPE.PRIMARY : BasicEnums.BEAM_TYPE.SECONDARY); }
      set {
        m_silent = true;
        this.radioGroupPrSec.SelectedIndex = (value == BasicEnums.BEAM_TYPE.PRIMARY ? 0 : 1);
        m_silent = false;
      }
    }

    public BasicEnums.CONSTRAINT_TYPE StartConstraint {
      // As with BeamType, only index 0 maps to FIXED; -1 (no selection) reads as PINNED.
      get { return (this.radioGroup1.SelectedIndex == 0 ? BasicEnums.CONSTRAINT_TYPE.FIXED : BasicEnums.CONSTRAINT_TYPE.PINNED); }
      set {
        m_silent = true;
        this.radioGroup1.SelectedIndex = (value == BasicEnums.CONSTRAINT_TYPE.FIXED ? 0 : 1);
        m_silent = false;
      }
    }

    public BasicEnums.CONSTRAINT_TYPE EndConstraint {
      get { return (this.radioGroup2.SelectedIndex == 0 ? BasicEnums.CONSTRAINT_TYPE.FIXED : BasicEnums.CONSTRAINT_TYPE.PINNED); }
      set {
        m_silent = true;
        this.radioGroup2.SelectedIndex = (value == BasicEnums.CONSTRAINT_TYPE.FIXED ? 0 : 1);
        m_silent = false;
      }
    }

    /// <summary>
    /// Write-only; these only enable or disable the radio group, leaving its selection unchanged.
    /// </summary>
    public bool StartConstraintEnabled { set { this.radioGroup1.Enabled = value; } }

    public bool EndConstraintEnabled { set { this.radioGroup2.Enabled = value; } }
    #region Events
    public event EventHandler ElementName_Changed;
    public event EventHandler Material_Changed;
    public event EventHandler Section_Changed;
    public event EventHandler BeamType_Changed;
    public event EventHandler StartConstraint_Changed;
    public event EventHandler EndConstraint_Changed;
    public event EventHandler LoadsView_Requested;
    public event EventHandler Loaded;
    #endregion
    #endregion //ITieForm Members


    /**********Section Table*************/

    #region ITieSectionForm Members

    public IDictionary<string, _SectionRegion> SectionList {
      get
      {
        DataTable proposedDataTable = new DataTable();
        proposedDataTable.Columns.Add(new DataColumn("index"));
        proposedDataTable.Columns.Add(new DataColumn("id"));
        proposedDataTable.Columns.Add(new DataColumn("x"));
        proposedDataTable.Columns.Add(new DataColumn("section"));
        proposedDataTable.Columns.Add(new DataColumn("material"));

        // The grid's DataSource replaces the table built above; if SectionList was never assigned,
        // the cast yields null and the loop below throws NullReferenceException.
        proposedDataTable = gridControl_X.DataSource as DataTable;
        Dictionary<string, _SectionRegion> ret = new Dictionary<string, _SectionRegion>();

        foreach (DataRow row in proposedDataTable.Rows) {
          _SectionRegion sr = new _SectionRegion();
          // Columns are read by position: 1 is the key, 2 is x, 3 is section, 4 is material; a
          // DBNull in section or material makes the string cast throw.
          sr.Section = (string)row[3];
          sr.Material = (string)row[4];
          sr.X = Convert.ToDouble(row[2]);
          ret.Add(row[1].ToString(), sr);
        }
        return ret;
      }
      set
      {
        m_silent = true;
        DataTable dataTable = new DataTable();
        dataTable.Columns.Add(new DataColumn("index"));
        dataTable.Columns.Add(new DataColumn("id"));
        dataTable.Columns.Add(new DataColumn("x"));
        dataTable.Columns.Add(new DataColumn("section"));
        dataTable.Columns.Add(new DataColumn("material"));
        // The index column numbers rows 0, 1, 2 in key enumeration order; for keys "A","B" the
        // rows start (0,"A",…) and (1,"B",…), and that number is what DeleteSelectedRows reports.
        int i = 0;
        foreach (string key in value.Keys) {
          _SectionRegion sr = value[key];
          dataTable.Rows.Add(new object[] { i++, key, sr.X, sr.Section, sr.Material });
        }

        // Done while m_silent is set so CellValueChanged raised by the rebind is ignored.
        this.gridControl_X.DataSource = dataTable;
        m_silent = false;
      }
    }

    public int SelSect {
      get
      {
        // Returns the view's row handle of the first selected row, which need not equal the value
        // in the index column once the view is sorted.
        int[] idxs = gridView1.GetSelectedRows();
        if (idxs.Length == 0)
          return -1;
        else
          return idxs[0];
      }
    }


    public event RequestSRRowAdditionHandler RequestedRowAddition;

    public event RequestSRRowRemovalHandler RequestedRowRemoval;

    public event RequestSRRowChangedHandler RequestChangeValue;

    public event EventHandler SectDet_Requested;
    #endregion

    private void gridControl_X_KeyDown(object sender, KeyEventArgs e)
    {
      if (m_silent) return;

      // Delete asks for removal of the first selected row; Down on the last row or in an empty
      // grid asks for a new row.
      if (e.KeyData == Keys.Delete)
        DeleteSelectedRows();

      else if (e.KeyData == Keys.Down) {
        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl_X.Views[0];
        if (view.FocusedRowHandle == view.RowCount - 1 || view.RowCount == 0)
          if (RequestedRowAddition != null) {
            // For example with 3 rows and focus on handle 2, the request fires; if the subscriber
            // adds a row, RowCount becomes 4 and focus moves to handle 3.
            RequestedRowAddition(this, new EventArgs());
            if (view.RowCount > 0)
              view.FocusedRowHandle = (view.RowCount - 1);
          }
      }
    }

    private void DeleteSelectedRows()
    {
      DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl_X.Views[0];
      if (view == null || view.SelectedRowsCount == 0) return;

      if (view.GetSelectedRows().Length == 0) return;

      // The index column value (a string in this table) is parsed back to the integer the
      // SectionList setter wrote, not the row handle.
      int index = Convert.ToInt32(view.GetDataRow(view.GetSelectedRows()[0])[0]);
      // The removal handler runs between BeginSort and EndSort, so the view defers re-sorting
      // until the handler has returned.
      view.BeginSort();
      if (RequestedRowRemoval != null)
        RequestedRowRemoval(this, new SRRowRemovalEventArgs(index));
      view.EndSort();

    }

    private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
      if (m_silent) return;

      int row = e.RowHandle;
      DataRow dr = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetDataRow(row);

      // The event carries no row data; a subscriber has to read SectionList to see the edited
      // values.
      if (RequestChangeValue != null)
        RequestChangeValue(this, new EventArgs());
    }

    private void XtraTieForm_Shown(object sender, EventArgs e)
    {
      // Loaded is raised from Shown, not Load, so subscribers run once the form is on screen.
      if (Loaded != null)
        Loaded(this, new EventArgs());
    }

    #region IStructuralView Members

    /// <summary>
    /// These explicit interface members simply forward to the inherited Form members.
    /// </summary>
    void IStructuralVco.Close()
    {
      this.Close();
    }

    event EventHandler IStructuralVco.Activated {
      add { this.Activated += value; }
      remove { this.Activated -= value; }
    }

    DialogResult IApplicationForm.ShowDialog()
    {
      return this.ShowDialog();
    }

    void IApplicationForm.Show()
    {
      this.Show();
    }
    #endregion

    private void XtraTieForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      // The form disposes itself once closed, so a closed instance cannot be shown again.
      this.Dispose();
    }

    private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      // The name box is read-only, so pressing its ellipsis button is the only way this event is
      // raised.
      if (m_silent) return;

      if (ElementName_Changed != null)
        ElementName_Changed(this, new EventArgs());
    }

    private void simpleButton_SecDet_Click(object sender, EventArgs e)
    {
      // Unlike the value-change handlers, this request is not suppressed by m_silent.
      if (SectDet_Requested != null) SectDet_Requested(this, new EventArgs());
    }

  }
}
