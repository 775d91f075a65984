/*
 * Binds a beam's editable data to a WinForms dialog built with DevExpress controls, without
 * holding any model logic. A presenter fills the form by assigning the list and value properties,
 * and each setter raises m_silent while it writes, so the controls' change events are swallowed.
 * User edits go the other way: a change handler raises the matching *_Changed event with empty
 * EventArgs, and the presenter reads the new value back through the getter. Loaded is raised from
 * Shown, so the presenter fills the form once it is on screen. Closing the form disposes it, so
 * each instance is shown at most once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CalveVia;
using PassiveView;
using PassiveView.StructuralForms;

namespace ApplicationGUI.ApplicationForms.Structural.Beam
{
    /// <summary>
    /// Apart from the two item lists, every value lives in a control, so each getter reads its
    /// control directly and returns whatever the user last entered or picked.
    /// </summary>
    public class XtraSteelBeamForm : DevExpress.XtraEditors.XtraForm, ISteelBeamForm, ISteelBeamVco, IStructuralVco, IModelVco, IApplicationForm
    {
        // Data members
        private List<string> m_SectList;
        /// <summary>
        /// Holds the list object the presenter passed to Material_list. The combo gets its own copy
        /// of the items, so later changes to this list reach the combo only if the property is
        /// assigned again.
        /// </summary>
        private List<string> m_MatList;

        /// <summary>
        /// True only inside a property setter. Change handlers check it so that values written by
        /// the presenter are not reported back as user edits.
        /// </summary>
        private bool m_silent;

        // Controls
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// The four dock controls are the form edges where barManager1 may place bars; bar1 docks
        /// at the top.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        /// <summary>
        /// Hosts the single toolbar bar1, which carries the units button, and takes its icons from
        /// imageCollection2.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// X1, Y1 and Z1 sit in groupControl1 with the start constraint group; X2, Y2 and Z2 sit in
        /// groupControl2 with the end constraint group.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEditX1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditZ1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditY1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditAxialRotation;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEditZ2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEditY2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEditX2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Shared by the dock manager and the bar manager, so both draw with the same skin.
        /// </summary>
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        /// <summary>
        /// Both combos have text editing disabled, so the user can only pick an item filled in by
        /// Section_list or Material_list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// radioGroup1 holds the start constraint and radioGroup2 the end constraint. Each has
        /// exactly two items.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrSec;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        /// <summary>
        /// Sends LoadsView_Requested; it changes no value on the form.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoads;
        /// <summary>
        /// Shows SectionDescription as text only; the user cannot edit it.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1SD;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SecDet;
        private DevExpress.XtraEditors.LabelControl labelControl1Name;
        /// <summary>
        /// Shows MaterialDescription, the material counterpart of labelControl1SD.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1MD;
        private DevExpress.XtraEditors.LabelControl labelControl1_Z2;
        private DevExpress.XtraEditors.LabelControl labelControl1_Y2;
        private DevExpress.XtraEditors.LabelControl labelControl1_X2;
        private DevExpress.XtraEditors.LabelControl labelControl1_Z1;
        private DevExpress.XtraEditors.LabelControl labelControl1_Y1;
        /// <summary>
        /// The six coordinate labels are updated only by the coordinate setters. Typing in a calc
        /// editor leaves its label unchanged until the presenter assigns the value again.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1_X1;
        /// <summary>
        /// Designer container; Dispose releases everything that was created with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Constructor
        public XtraSteelBeamForm()
        {
            // Must run first, because every step below reads or writes controls that it creates.
            InitializeComponent();

            // Detaching the parent look-and-feel lets the skin set on this form apply on its own.
            this.LookAndFeel.ParentLookAndFeel = null;

            // Captions are loaded for the UI culture of the current thread when the form is
            // constructed; changing the culture later does not relabel an open form.
            Resourcer res = new Resourcer(RESOURCE_TYPE.FULL, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            // The helpers in Common are applied to the calc and combo editors built by
            // InitializeComponent, so this call has to come after it.
            Common.DisableCalcEditControls(this);
            Common.DisableComboEditControls(this);

            // Typing is blocked, so the name text changes only when the presenter assigns
            // ElementName.
            this.buttonEdit_name.Properties.ReadOnly = true;

            // Items 0 and 1 must stay in the fixed, pinned order, because StartConstraint and
            // EndConstraint map by index.
            this.radioGroup1.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
            this.radioGroup1.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");

            // The end constraint group uses the same index order as the start group, so
            // EndConstraint uses the same mapping as StartConstraint.
            this.radioGroup2.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
            this.radioGroup2.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");

            // Item 0 must stay primary and item 1 secondary, because BeamType maps by index.
            this.radioGroupPrSec.Properties.Items[0].Description = res.GetResourceString("UI_PRIMARY");
            this.radioGroupPrSec.Properties.Items[1].Description = res.GetResourceString("UI_SECONDARY");
        }

        // Properties
        public IEnumerable<string> Section_list
        {
            // Set-only: the presenter supplies the choices, and the form never hands the list
            // back.
            set
            {
                // The cast requires a List<string>; any other IEnumerable throws
                // InvalidCastException. The list is kept by reference, not copied.
                m_SectList = (List<string>)value;
                // Clearing first stops repeated assignments from piling up duplicate entries.
                this.comboBoxEditSect.Properties.Items.Clear();
                // An empty list leaves the combo with nothing to pick.
                this.comboBoxEditSect.Properties.Items.AddRange(m_SectList);
            }
        }
        public IEnumerable<string> Material_list
        {
            set
            {
                // Same rule as Section_list: the value must be a List<string>, and it is kept by
                // reference.
                m_MatList = (List<string>)value;
                this.comboBoxEditMaterial.Properties.Items.Clear();
                // Items are added in list order, so the drop-down shows them in the order the
                // presenter gave.
                this.comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
            }
        }

        // Event handlers
        private void XtraBeamForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every change handler below has this shape: return while m_silent is set, otherwise raise
        /// its event. Subscribers must read the new value from the matching property, because the
        /// EventArgs carry nothing.
        /// </summary>
        private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e)
        {
            // A setter is writing this value, not the user, so nothing is reported.
            if (m_silent)
                return;

            // The null check covers the case where no presenter has subscribed, in which case the
            // event field is null.
            if (Angle_Changed != null)
                Angle_Changed(this, new EventArgs());
        }
        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (X1_Changed != null)
                X1_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Fires on any edit of the Y1 editor, including assignments made by the Y1 setter, which
        /// m_silent mutes.
        /// </summary>
        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Y1_Changed != null)
                Y1_Changed(this, new EventArgs());
        }
        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Z1_Changed != null)
                Z1_Changed(this, new EventArgs());
        }
        private void calcEditX2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (X2_Changed != null)
                X2_Changed(this, new EventArgs());
        }
        private void calcEditY2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Y2_Changed != null)
                Y2_Changed(this, new EventArgs());
        }
        private void calcEditZ2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Z2_Changed != null)
                Z2_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Also fires when the Section setter assigns Text; m_silent keeps that from looking like a
        /// user pick.
        /// </summary>
        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Section_Changed != null)
                Section_Changed(this, new EventArgs());
        }
        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Material_Changed != null)
                Material_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Tied to SelectedIndexChanged, so StartConstraint_Changed is raised only when the chosen
        /// item actually moves.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (StartConstraint_Changed != null)
                StartConstraint_Changed(this, new EventArgs());
        }
        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraint_Changed != null)
                EndConstraint_Changed(this, new EventArgs());
        }
        private void radioGroupPrSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (BeamType_Changed != null)
                BeamType_Changed(this, new EventArgs());
        }
        /// <summary>
        /// The handler ignores the click arguments and shows the units dialog from any click.
        /// </summary>
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The units dialog is opened directly and sends no event to the presenter.
            VELVORIX_UNITS.ShowUnitsDlg();
        }
        /// <summary>
        /// Not gated by m_silent, because no setter ever clicks this button.
        /// </summary>
        private void simpleButtonLoads_Click(object sender, EventArgs e)
        {
            if (LoadsView_Requested != null)
                LoadsView_Requested(this, new EventArgs());
        }

        /// <summary>
        /// The setter fills both the read-only editor and the caption label.
        /// </summary>
        public string ElementName
        {
            // Reads the editor rather than labelControl1Name. The setter keeps both the same, and
            // the read-only editor keeps the user from changing them.
            get
            {
                return this.buttonEdit_name.Text;
            }
            set
            {
                // Raised while the presenter pushes a value into the form; every change handler
                // returns early while this is set, so loading the model does not echo back as user
                // edits. The flag is reset only on normal completion, so an exception in the
                // assignment would leave all change events muted.
                m_silent = true;
                this.buttonEdit_name.Text = value;
                this.labelControl1Name.Text = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Returns the displayed text, not an index into m_MatList, so a presenter must match by
        /// string.
        /// </summary>
        public string Material
        {
            get
            {
                return this.comboBoxEditMaterial.Text;
            }
            set
            {
                m_silent = true;
                this.comboBoxEditMaterial.Text = value;
                m_silent = false;
            }
        }
        public string Section
        {
            get
            {
                return this.comboBoxEditSect.Text;
            }
            set
            {
                m_silent = true;
                this.comboBoxEditSect.Text = value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Worked round trip: setting 30.5 stores 30.5m in the editor, and the getter returns 30.5.
        /// </summary>
        public double Angle
        {
            get
            {
                // The editor holds a decimal, and the getter converts it back to double, so a
                // round trip can lose precision beyond decimal's digits.
                return (double)this.calcEditAxialRotation.Value;
            }
            set
            {
                m_silent = true;
                // The double is converted to decimal for the editor; a value outside the decimal
                // range, NaN or infinity throws here, before m_silent is cleared.
                this.calcEditAxialRotation.Value = (decimal)value;
                m_silent = false;
            }
        }
        /// <summary>
        /// Example: setting 2.5 puts 2.5m in calcEditX1 and the text "2.5" in labelControl1_X1, or
        /// "2,5" under a culture whose decimal separator is a comma.
        /// </summary>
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
                // The read-only label shows the same coordinate as text, formatted with the
                // current culture through ToString.
                this.labelControl1_X1.Text = value.ToString();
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
                this.labelControl1_Y1.Text = value.ToString();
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
                this.labelControl1_Z1.Text = value.ToString();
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
                this.labelControl1_X2.Text = value.ToString();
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
                this.labelControl1_Y2.Text = value.ToString();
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
                this.labelControl1_Z2.Text = value.ToString();
                m_silent = false;
            }
        }
        /// <summary>
        /// Two values map to two indices and back, so PRIMARY and SECONDARY both survive a set
        /// followed by a get.
        /// </summary>
        public BasicEnums.BEAM_TYPE BeamType
        {
            get
            {
                // Index 0 means primary and any other index means secondary, so an unselected
                // group (index -1) reads as SECONDARY.
                return (this.radioGroupPrSec.SelectedIndex == 0 ? BasicEnums.BEAM_TYPE.PRIMARY : BasicEnums.BEAM_TYPE.SECONDARY);
            }
            set
            {
                m_silent = true;
                // Any value other than PRIMARY selects index 1, the secondary item.
                this.radioGroupPrSec.SelectedIndex = (value == BasicEnums.BEAM_TYPE.PRIMARY ? 0 : 1);
                m_silent = false;
            }
        }
        /// <summary>
        /// Both directions treat index 0 as FIXED, so a set followed by a get returns FIXED or
        /// PINNED unchanged.
        /// </summary>
        public BasicEnums.CONSTRAINT_TYPE StartConstraint
        {
            get
            {
                // Index 0 is fixed and anything else, including no selection, reads as PINNED.
                return (this.radioGroup1.SelectedIndex == 0 ? BasicEnums.CONSTRAINT_TYPE.FIXED : BasicEnums.CONSTRAINT_TYPE.PINNED);
            }
            set
            {
                m_silent = true;
                // Any value other than FIXED selects the pinned item.
                this.radioGroup1.SelectedIndex = (value == BasicEnums.CONSTRAINT_TYPE.FIXED ? 0 : 1);
                m_silent = false;
            }
        }
        /// <summary>
        /// Same mapping as StartConstraint, applied to radioGroup2.
        /// </summary>
        public BasicEnums.CONSTRAINT_TYPE EndConstraint
        {
            get
            {
                return (this.radioGroup2.SelectedIndex == 0 ? BasicEnums.CONSTRAINT_TYPE.FIXED : BasicEnums.CONSTRAINT_TYPE.PINNED);
            }
            set
            {
                m_silent = true;
                this.radioGroup2.SelectedIndex = (value == BasicEnums.CONSTRAINT_TYPE.FIXED ? 0 : 1);
                m_silent = false;
            }
        }
        /// <summary>
        /// Set-only switches: the presenter controls enablement and visibility, and the form never
        /// reads them back.
        /// </summary>
        public bool StartConstraintEnabled
        {
            // Disabling the group keeps its selection, so StartConstraint still reads the last
            // chosen item.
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
        /// <summary>
        /// Only the radio group is hidden, not groupControl3, which contains nothing else. BeamType
        /// still reads the hidden group's selection.
        /// </summary>
        public bool BeamTypeVisible
        {
            set
            {
                this.radioGroupPrSec.Visible = value;
            }
        }
        /// <summary>
        /// Display-only text; assigning it raises no event, so it needs no m_silent guard.
        /// </summary>
        public string SectionDescription
        {
            set
            {
                this.labelControl1SD.Text = value;
            }
        }
        public string MaterialDescription
        {
            set { this.labelControl1MD.Text = value; }
        }

        // Events
        public event EventHandler ElementName_Changed;
        /// <summary>
        /// These events carry only sender and empty EventArgs; listeners pull values through the
        /// properties.
        /// </summary>
        public event EventHandler Material_Changed;
        public event EventHandler Section_Changed;
        public event EventHandler Angle_Changed;
        public event EventHandler X1_Changed;
        public event EventHandler Y1_Changed;
        public event EventHandler Z1_Changed;
        public event EventHandler X2_Changed;
        public event EventHandler Y2_Changed;
        public event EventHandler Z2_Changed;
        public event EventHandler BeamType_Changed;
        public event EventHandler StartConstraint_Changed;
        public event EventHandler EndConstraint_Changed;
        /// <summary>
        /// LoadsView_Requested and SectDet_Requested come from button clicks and ask the presenter
        /// to open another view. They report no value change.
        /// </summary>
        public event EventHandler LoadsView_Requested;
        /// <summary>
        /// Raised from the Shown handler below, not from Load.
        /// </summary>
        public event EventHandler Loaded;
        public event EventHandler SectDet_Requested;

        // Methods
        private void XtraBeamColumnForm_Shown(object sender, EventArgs e)
        {
            // Raised on Shown, not Load, so the presenter fills values once the window is visible.
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }
        /// <summary>
        /// Disposing here also releases every child control, so a presenter that keeps the
        /// reference must not touch its properties after the form closes.
        /// </summary>
        private void XtraBeamColumnForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The form disposes itself when closed, so an instance cannot be shown again after
            // closing.
            this.Dispose();
        }
        /// <summary>
        /// The name box is read-only, so the only name interaction is its ellipsis button, which
        /// asks the presenter to handle a rename.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Ignored while a setter runs, the same as the other change handlers.
            if (m_silent) return;
            // Raised for every button of buttonEdit_name; the designer gives it only the ellipsis
            // button.
            if (ElementName_Changed != null)
                ElementName_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Not muted by m_silent, because setters never press this button.
        /// </summary>
        private void simpleButton_SecDet_Click(object sender, EventArgs e)
        {
            if (SectDet_Requested != null)
                SectDet_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, controller and image
        /// collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are skipped and only the base class
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes the controls held in its Controls collection, including the
            // group controls and their children.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates every control, loads captions, positions and mask settings from
        /// the form's resources, hooks each control event to the handlers above, and nests the
        /// editors into the three group controls. The radio items carry the values 1 and 2, but the
        /// properties use SelectedIndex, not these values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraSteelBeamForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.calcEditX1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditX2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAxialRotation = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupPrSec = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonLoads = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1SD = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1_Z1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1_Y1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1_X1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1_Z2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1_Y2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1_X2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1MD = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1Name = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_SecDet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemU
            // 
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // calcEditX1
            // 
            resources.ApplyResources(this.calcEditX1, "calcEditX1");
            this.calcEditX1.Name = "calcEditX1";
            this.calcEditX1.Properties.AccessibleDescription = resources.GetString("calcEditX1.Properties.AccessibleDescription");
            this.calcEditX1.Properties.AccessibleName = resources.GetString("calcEditX1.Properties.AccessibleName");
            this.calcEditX1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditX1.Properties.AutoHeight")));
            this.calcEditX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditX1.Properties.Mask.AutoComplete")));
            this.calcEditX1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.BeepOnError")));
            this.calcEditX1.Properties.Mask.EditMask = resources.GetString("calcEditX1.Properties.Mask.EditMask");
            this.calcEditX1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditX1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditX1.Properties.Mask.MaskType")));
            this.calcEditX1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditX1.Properties.Mask.PlaceHolder")));
            this.calcEditX1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.SaveLiteral")));
            this.calcEditX1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.ShowPlaceHolders")));
            this.calcEditX1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditX1.EditValueChanged += new System.EventHandler(this.calcEditX1_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEditY1
            // 
            resources.ApplyResources(this.calcEditY1, "calcEditY1");
            this.calcEditY1.Name = "calcEditY1";
            this.calcEditY1.Properties.AccessibleDescription = resources.GetString("calcEditY1.Properties.AccessibleDescription");
            this.calcEditY1.Properties.AccessibleName = resources.GetString("calcEditY1.Properties.AccessibleName");
            this.calcEditY1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditY1.Properties.AutoHeight")));
            this.calcEditY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditY1.Properties.Mask.AutoComplete")));
            this.calcEditY1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.BeepOnError")));
            this.calcEditY1.Properties.Mask.EditMask = resources.GetString("calcEditY1.Properties.Mask.EditMask");
            this.calcEditY1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditY1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditY1.Properties.Mask.MaskType")));
            this.calcEditY1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditY1.Properties.Mask.PlaceHolder")));
            this.calcEditY1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.SaveLiteral")));
            this.calcEditY1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.ShowPlaceHolders")));
            this.calcEditY1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditY1.EditValueChanged += new System.EventHandler(this.calcEditY1_EditValueChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEditZ1
            // 
            resources.ApplyResources(this.calcEditZ1, "calcEditZ1");
            this.calcEditZ1.Name = "calcEditZ1";
            this.calcEditZ1.Properties.AccessibleDescription = resources.GetString("calcEditZ1.Properties.AccessibleDescription");
            this.calcEditZ1.Properties.AccessibleName = resources.GetString("calcEditZ1.Properties.AccessibleName");
            this.calcEditZ1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZ1.Properties.AutoHeight")));
            this.calcEditZ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZ1.Properties.Mask.AutoComplete")));
            this.calcEditZ1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.BeepOnError")));
            this.calcEditZ1.Properties.Mask.EditMask = resources.GetString("calcEditZ1.Properties.Mask.EditMask");
            this.calcEditZ1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditZ1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZ1.Properties.Mask.MaskType")));
            this.calcEditZ1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZ1.Properties.Mask.PlaceHolder")));
            this.calcEditZ1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.SaveLiteral")));
            this.calcEditZ1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.ShowPlaceHolders")));
            this.calcEditZ1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditZ1.EditValueChanged += new System.EventHandler(this.calcEditZ1_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEditZ2
            // 
            resources.ApplyResources(this.calcEditZ2, "calcEditZ2");
            this.calcEditZ2.Name = "calcEditZ2";
            this.calcEditZ2.Properties.AccessibleDescription = resources.GetString("calcEditZ2.Properties.AccessibleDescription");
            this.calcEditZ2.Properties.AccessibleName = resources.GetString("calcEditZ2.Properties.AccessibleName");
            this.calcEditZ2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZ2.Properties.AutoHeight")));
            this.calcEditZ2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZ2.Properties.Mask.AutoComplete")));
            this.calcEditZ2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.BeepOnError")));
            this.calcEditZ2.Properties.Mask.EditMask = resources.GetString("calcEditZ2.Properties.Mask.EditMask");
            this.calcEditZ2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditZ2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZ2.Properties.Mask.MaskType")));
            this.calcEditZ2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZ2.Properties.Mask.PlaceHolder")));
            this.calcEditZ2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.SaveLiteral")));
            this.calcEditZ2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.ShowPlaceHolders")));
            this.calcEditZ2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditZ2.EditValueChanged += new System.EventHandler(this.calcEditZ2_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEditY2
            // 
            resources.ApplyResources(this.calcEditY2, "calcEditY2");
            this.calcEditY2.Name = "calcEditY2";
            this.calcEditY2.Properties.AccessibleDescription = resources.GetString("calcEditY2.Properties.AccessibleDescription");
            this.calcEditY2.Properties.AccessibleName = resources.GetString("calcEditY2.Properties.AccessibleName");
            this.calcEditY2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditY2.Properties.AutoHeight")));
            this.calcEditY2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditY2.Properties.Mask.AutoComplete")));
            this.calcEditY2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.BeepOnError")));
            this.calcEditY2.Properties.Mask.EditMask = resources.GetString("calcEditY2.Properties.Mask.EditMask");
            this.calcEditY2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditY2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditY2.Properties.Mask.MaskType")));
            this.calcEditY2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditY2.Properties.Mask.PlaceHolder")));
            this.calcEditY2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.SaveLiteral")));
            this.calcEditY2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.ShowPlaceHolders")));
            this.calcEditY2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditY2.EditValueChanged += new System.EventHandler(this.calcEditY2_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEditX2
            // 
            resources.ApplyResources(this.calcEditX2, "calcEditX2");
            this.calcEditX2.Name = "calcEditX2";
            this.calcEditX2.Properties.AccessibleDescription = resources.GetString("calcEditX2.Properties.AccessibleDescription");
            this.calcEditX2.Properties.AccessibleName = resources.GetString("calcEditX2.Properties.AccessibleName");
            this.calcEditX2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditX2.Properties.AutoHeight")));
            this.calcEditX2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditX2.Properties.Mask.AutoComplete")));
            this.calcEditX2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.BeepOnError")));
            this.calcEditX2.Properties.Mask.EditMask = resources.GetString("calcEditX2.Properties.Mask.EditMask");
            this.calcEditX2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditX2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditX2.Properties.Mask.MaskType")));
            this.calcEditX2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditX2.Properties.Mask.PlaceHolder")));
            this.calcEditX2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.SaveLiteral")));
            this.calcEditX2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.ShowPlaceHolders")));
            this.calcEditX2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditX2.EditValueChanged += new System.EventHandler(this.calcEditX2_EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditAxialRotation
            // 
            resources.ApplyResources(this.calcEditAxialRotation, "calcEditAxialRotation");
            this.calcEditAxialRotation.Name = "calcEditAxialRotation";
            this.calcEditAxialRotation.Properties.AccessibleDescription = resources.GetString("calcEditAxialRotation.Properties.AccessibleDescription");
            this.calcEditAxialRotation.Properties.AccessibleName = resources.GetString("calcEditAxialRotation.Properties.AccessibleName");
            this.calcEditAxialRotation.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.AutoHeight")));
            this.calcEditAxialRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditAxialRotation.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.AutoComplete")));
            this.calcEditAxialRotation.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.BeepOnError")));
            this.calcEditAxialRotation.Properties.Mask.EditMask = resources.GetString("calcEditAxialRotation.Properties.Mask.EditMask");
            this.calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditAxialRotation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.MaskType")));
            this.calcEditAxialRotation.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditAxialRotation.Properties.Mask.PlaceHolder")));
            this.calcEditAxialRotation.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.SaveLiteral")));
            this.calcEditAxialRotation.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.ShowPlaceHolders")));
            this.calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditAxialRotation.EditValueChanged += new System.EventHandler(this.calcEditAxialRotation_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // comboBoxEditSect
            // 
            resources.ApplyResources(this.comboBoxEditSect, "comboBoxEditSect");
            this.comboBoxEditSect.Name = "comboBoxEditSect";
            this.comboBoxEditSect.Properties.AccessibleDescription = resources.GetString("comboBoxEditSect.Properties.AccessibleDescription");
            this.comboBoxEditSect.Properties.AccessibleName = resources.GetString("comboBoxEditSect.Properties.AccessibleName");
            this.comboBoxEditSect.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSect.Properties.AutoHeight")));
            this.comboBoxEditSect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSect.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSect.Properties.Mask.AutoComplete")));
            this.comboBoxEditSect.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.BeepOnError")));
            this.comboBoxEditSect.Properties.Mask.EditMask = resources.GetString("comboBoxEditSect.Properties.Mask.EditMask");
            this.comboBoxEditSect.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditSect.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSect.Properties.Mask.MaskType")));
            this.comboBoxEditSect.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSect.Properties.Mask.PlaceHolder")));
            this.comboBoxEditSect.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.SaveLiteral")));
            this.comboBoxEditSect.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSect.EditValueChanged += new System.EventHandler(this.comboBoxEditSect_EditValueChanged);
            // 
            // comboBoxEditMaterial
            // 
            resources.ApplyResources(this.comboBoxEditMaterial, "comboBoxEditMaterial");
            this.comboBoxEditMaterial.Name = "comboBoxEditMaterial";
            this.comboBoxEditMaterial.Properties.AccessibleDescription = resources.GetString("comboBoxEditMaterial.Properties.AccessibleDescription");
            this.comboBoxEditMaterial.Properties.AccessibleName = resources.GetString("comboBoxEditMaterial.Properties.AccessibleName");
            this.comboBoxEditMaterial.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.AutoHeight")));
            this.comboBoxEditMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMaterial.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.AutoComplete")));
            this.comboBoxEditMaterial.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.BeepOnError")));
            this.comboBoxEditMaterial.Properties.Mask.EditMask = resources.GetString("comboBoxEditMaterial.Properties.Mask.EditMask");
            this.comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditMaterial.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.MaskType")));
            this.comboBoxEditMaterial.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.PlaceHolder")));
            this.comboBoxEditMaterial.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.SaveLiteral")));
            this.comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMaterial.EditValueChanged += new System.EventHandler(this.comboBoxEditMaterial_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AccessibleDescription = resources.GetString("radioGroup1.Properties.AccessibleDescription");
            this.radioGroup1.Properties.AccessibleName = resources.GetString("radioGroup1.Properties.AccessibleName");
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fixed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Pinned")});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // radioGroup2
            // 
            resources.ApplyResources(this.radioGroup2, "radioGroup2");
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.AccessibleDescription = resources.GetString("radioGroup2.Properties.AccessibleDescription");
            this.radioGroup2.Properties.AccessibleName = resources.GetString("radioGroup2.Properties.AccessibleName");
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fixed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Pinned")});
            this.radioGroup2.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
            // 
            // radioGroupPrSec
            // 
            resources.ApplyResources(this.radioGroupPrSec, "radioGroupPrSec");
            this.radioGroupPrSec.Name = "radioGroupPrSec";
            this.radioGroupPrSec.Properties.AccessibleDescription = resources.GetString("radioGroupPrSec.Properties.AccessibleDescription");
            this.radioGroupPrSec.Properties.AccessibleName = resources.GetString("radioGroupPrSec.Properties.AccessibleName");
            this.radioGroupPrSec.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Primary"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Secondary")});
            this.radioGroupPrSec.SelectedIndexChanged += new System.EventHandler(this.radioGroupPrSec_SelectedIndexChanged);
            // 
            // simpleButtonLoads
            // 
            resources.ApplyResources(this.simpleButtonLoads, "simpleButtonLoads");
            this.simpleButtonLoads.Name = "simpleButtonLoads";
            this.simpleButtonLoads.Click += new System.EventHandler(this.simpleButtonLoads_Click);
            // 
            // labelControl1SD
            // 
            resources.ApplyResources(this.labelControl1SD, "labelControl1SD");
            this.labelControl1SD.Name = "labelControl1SD";
            // 
            // buttonEdit_name
            // 
            resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
            this.buttonEdit_name.Name = "buttonEdit_name";
            this.buttonEdit_name.Properties.AccessibleDescription = resources.GetString("buttonEdit_name.Properties.AccessibleDescription");
            this.buttonEdit_name.Properties.AccessibleName = resources.GetString("buttonEdit_name.Properties.AccessibleName");
            this.buttonEdit_name.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEdit_name.Properties.AutoHeight")));
            this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.buttonEdit_name.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEdit_name.Properties.Mask.AutoComplete")));
            this.buttonEdit_name.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.BeepOnError")));
            this.buttonEdit_name.Properties.Mask.EditMask = resources.GetString("buttonEdit_name.Properties.Mask.EditMask");
            this.buttonEdit_name.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEdit_name.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEdit_name.Properties.Mask.MaskType")));
            this.buttonEdit_name.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEdit_name.Properties.Mask.PlaceHolder")));
            this.buttonEdit_name.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.SaveLiteral")));
            this.buttonEdit_name.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.ShowPlaceHolders")));
            this.buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEdit_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_name_ButtonClick);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.calcEditZ1);
            this.groupControl1.Controls.Add(this.calcEditX1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl1_Z1);
            this.groupControl1.Controls.Add(this.calcEditY1);
            this.groupControl1.Controls.Add(this.labelControl1_Y1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1_X1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl1_Z1
            // 
            resources.ApplyResources(this.labelControl1_Z1, "labelControl1_Z1");
            this.labelControl1_Z1.Name = "labelControl1_Z1";
            // 
            // labelControl1_Y1
            // 
            resources.ApplyResources(this.labelControl1_Y1, "labelControl1_Y1");
            this.labelControl1_Y1.Name = "labelControl1_Y1";
            // 
            // labelControl1_X1
            // 
            resources.ApplyResources(this.labelControl1_X1, "labelControl1_X1");
            this.labelControl1_X1.Name = "labelControl1_X1";
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.labelControl1_Z2);
            this.groupControl2.Controls.Add(this.calcEditY2);
            this.groupControl2.Controls.Add(this.labelControl1_Y2);
            this.groupControl2.Controls.Add(this.calcEditX2);
            this.groupControl2.Controls.Add(this.labelControl1_X2);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.calcEditZ2);
            this.groupControl2.Controls.Add(this.radioGroup2);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl1_Z2
            // 
            resources.ApplyResources(this.labelControl1_Z2, "labelControl1_Z2");
            this.labelControl1_Z2.Name = "labelControl1_Z2";
            // 
            // labelControl1_Y2
            // 
            resources.ApplyResources(this.labelControl1_Y2, "labelControl1_Y2");
            this.labelControl1_Y2.Name = "labelControl1_Y2";
            // 
            // labelControl1_X2
            // 
            resources.ApplyResources(this.labelControl1_X2, "labelControl1_X2");
            this.labelControl1_X2.Name = "labelControl1_X2";
            // 
            // groupControl3
            // 
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Controls.Add(this.radioGroupPrSec);
            this.groupControl3.Name = "groupControl3";
            // 
            // labelControl1MD
            // 
            resources.ApplyResources(this.labelControl1MD, "labelControl1MD");
            this.labelControl1MD.Name = "labelControl1MD";
            // 
            // labelControl1Name
            // 
            resources.ApplyResources(this.labelControl1Name, "labelControl1Name");
            this.labelControl1Name.Name = "labelControl1Name";
            // 
            // simpleButton_SecDet
            // 
            resources.ApplyResources(this.simpleButton_SecDet, "simpleButton_SecDet");
            this.simpleButton_SecDet.Name = "simpleButton_SecDet";
            this.simpleButton_SecDet.Click += new System.EventHandler(this.simpleButton_SecDet_Click);
            // 
            // XtraSteelBeamForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.simpleButton_SecDet);
            this.Controls.Add(this.labelControl1Name);
            this.Controls.Add(this.labelControl1MD);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.labelControl1SD);
            this.Controls.Add(this.simpleButtonLoads);
            this.Controls.Add(this.comboBoxEditMaterial);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEditSect);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditAxialRotation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "XtraSteelBeamForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraBeamColumnForm_FormClosed);
            this.Load += new System.EventHandler(this.XtraBeamForm_Load);
            this.Shown += new System.EventHandler(this.XtraBeamColumnForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The explicit interface implementations route presenter calls to the Form members of the
        /// same names.
        /// </summary>
        void IStructuralVco.Close()
        {
            // Close raises FormClosed, whose handler disposes the form, so a presenter-driven
            // close also ends this instance.
            this.Close();
        }

        /// <summary>
        /// Forwards subscriptions to the Form's own Activated event.
        /// </summary>
        event EventHandler IStructuralVco.Activated
        {
            // Subscribers are attached to the Form event itself, so the handler receives the form
            // as sender.
            add { this.Activated += value; }
            remove { this.Activated -= value; }
        }

        /// <summary>
        /// Modal display; the returned DialogResult is the one the form closes with.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            // The closing path still runs FormClosed, so the form has been disposed by the time
            // the presenter sees the result.
            return (this.ShowDialog());
        }
        void IApplicationForm.Show()
        {
            // Returns at once without waiting for the user; Loaded follows when the Shown event
            // fires.
            this.Show();
        }
    }
}
