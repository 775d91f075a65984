/*
 * Shows a modal dialog for editing one numeric prestress value per hanger, with a 3D draw area
 * beside the fields. The caller sets count and values and then calls ShowDlg, which builds one
 * spin edit per hanger and fills the two range combos before the dialog opens. The user can type
 * values one by one or push a single value into every field or into a start-to-end range. The OK
 * button copies the fields back into values and sets the flag exposed as ExitOnOk. Focusing a
 * field raises HangerFocusChanged, and the form disposes itself when it closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DrawArea;
using MVP_Ogl;
using PassiveView;
using PassiveView.Composition;
using PassiveView.Results;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ApplicationGUI.Composition
{
    public class XtraFormHangerPrestress : XtraForm, IHangerPrestressForm, IHangerPrestressVco, IModelVco, IApplicationForm
    {
        /// <summary>
        /// The values are stored as the radio group's item values and read back by casting
        /// EditValue. All writes to every field; Multiple writes only to the tag range picked in
        /// the combos.
        /// </summary>
        public enum Mode
        {
            All = 0,
            Multiple
        }

        private bool m_silent = false;

        /// <summary>
        /// Number of hanger fields to build; it is read only in GenerateHangerEntries, so it must
        /// be set before ShowDlg.
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// Holds the starting values on input and is replaced with a new list on OK. When count is
        /// positive it must be non-null before ShowDlg, because its Count is read for each field.
        /// </summary>
        public List<double> values { get; set; }
        /// <summary>
        /// Raised from the form's Load handler. Because ShowDlg builds the fields before showing
        /// the form, they already exist when this fires.
        /// </summary>
        public event EventHandler Loaded;
        /// <summary>
        /// Strings come from the UI culture of the thread that creates the form, so captions use
        /// that culture.
        /// </summary>
        private readonly CalveVia.Resourcer _resources = new CalveVia.Resourcer(CalveVia.RESOURCE_TYPE.FULL,  
                                                                                                        System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
        /// <summary>
        /// Carries the zero-based hanger index, while field names, tags and captions are 1-based.
        /// </summary>
        public event System.EventHandler<HangerFocusEventArgs> HangerFocusChanged;

        /// <summary>
        /// False until the OK handler runs, so closing the dialog any other way leaves it false.
        /// </summary>
        public bool ExitOnOk { get { return m_ok;}}
        private bool m_ok = false;

        public XtraFormHangerPrestress()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        private void XtraGenForm_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());

        }

        private void GenerateHangerEntries()
        {
            // The items are added every time this runs, so it must be called only once per form
            // instance; ShowDlg calls it and the form disposes itself on close.
            radioGroup1.Properties.Items.Add(new RadioGroupItem(Mode.All, _resources.GetResourceString("HANGER_PRESTRESS_ALL")));
            radioGroup1.Properties.Items.Add(new RadioGroupItem(Mode.Multiple, _resources.GetResourceString("HANGER_PRESTRESS_MULTIPLE")));
            radioGroup1.SelectedIndex = 0;

            // Any earlier field layout is removed so only the freshly built fields are read back
            // on confirm.
            xtraScrollableControl1.Controls.Clear();

            // The layout docks to the top and sizes itself to its items with its own scrolling
            // off, so the enclosing scrollable control does the scrolling as the field count
            // grows.
            LayoutControl layout = new LayoutControl();
            layout.Dock = DockStyle.Top;
            layout.AutoScroll = false;
            layout.Dock = DockStyle.Top;
            layout.AutoSize = true;

            LayoutControlGroup group = new LayoutControlGroup();
            group.GroupBordersVisible = false;
            layout.Root = group;

            string hangerName = _resources.GetResourceString("NAME_HANGER");
            // For example, count 3 with values [5.0] gives Hanger_Field1 to Hanger_Field3, with
            // tags 1 to 3 and values 5, 0 and 0.
            for (int i = 0; i < count; i++)
            {
                SpinEdit spinEdit = new SpinEdit();
                spinEdit.Name = string.Format("Hanger_Field{0}", i + 1);
                spinEdit.Tag = i + 1;
                // Hangers beyond the supplied values list start at zero, so a short or empty list
                // still yields one field per hanger.
                spinEdit.EditValue = i < values.Count ? values[i] : 0.0;

                // A copy of the loop variable is captured so each handler raises the event with
                // its own hanger index.
                int hangerIndex = i;
                spinEdit.Enter += (s, args) =>
                {
                    if (HangerFocusChanged != null)
                        HangerFocusChanged(this, new HangerFocusEventArgs(hangerIndex));
                };

                string caption = string.Format("{0} {1}", hangerName, i + 1);
                // The same caption goes into both combos in hanger order, so combo index i always
                // refers to the field tagged i+1.
                comboBoxEdit_hanger_start.Properties.Items.Add(caption);
                comboBoxEdit_hanger_end.Properties.Items.Add(caption);

                LayoutControlItem item = new LayoutControlItem();
                item.Control = spinEdit;
                item.Text = caption;
                item.TextVisible = true;
                group.Add(item);
            }

            xtraScrollableControl1.Controls.Add(layout);
            // The end combo still has no selection here, so the range check this triggers returns
            // early. Setting the end to the last item then gives a default range that covers every
            // hanger.
            comboBoxEdit_hanger_start.SelectedIndex = 0;
            // With a count of zero no items exist, and this index is -1, so both combos are left
            // without a selection.
            comboBoxEdit_hanger_end.SelectedIndex = count - 1;
        }


        /// <summary>
        /// Exposes the embedded draw area, which runs in results mode, through the interface the
        /// caller works with.
        /// </summary>
        public IDisplacementsBuildingPlane View3D
        {
            get { return myMVP; }
        }

        private void XtraGenForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself on close, so it cannot be shown again and its fields must
            // be read before or during closing.
            this.Dispose();
        }

        /// <summary>
        /// Blocks until the dialog closes. Because the form disposes itself on close, each instance
        /// can be shown this way only once.
        /// </summary>
        public void ShowDlg()
        {
            // The fields are built here rather than in the constructor because count and values
            // are set by the caller after the form is created.
            GenerateHangerEntries();
            this.ShowDialog();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Values are rebuilt from the fields rather than updated in place, so the list always
            // has exactly one entry per field.
            values = new List<double>();

            // Only LayoutControl children are searched, and GenerateHangerEntries adds exactly
            // one, so each hanger field is visited once.
            foreach (Control c in xtraScrollableControl1.Controls)
            {
                LayoutControl l = c as LayoutControl;
                if ( l != null )
                {
                    foreach ( Control c1 in l.Controls)
                    {
                        SpinEdit spinEdit = c1 as SpinEdit;
                        if (spinEdit != null)
                        {
                            // Values are read in the order the spin edits appear in the layout
                            // control's Controls collection, which is the order they were added
                            // (hanger 1 first), so values[i] lines up with hanger i+1 only as long
                            // as that creation order is kept.
                            double val = (double)spinEdit.Value;
                            values.Add(val);
                        }
                    }
                }
            }

            // Read through ExitOnOk to tell a confirmed close from a cancelled one; the button's
            // DialogResult closes the dialog after this handler runs.
            m_ok = true;
        }

        /// <summary>
        /// Only the on-screen spin edits change here; values stays as it was until OK is pressed.
        /// </summary>
        private void simpleButton_apply_multi_Click(object sender, EventArgs e)
        {
            // The value is kept as decimal so it can be assigned to each field's decimal Value
            // unchanged.
            decimal val = this.spinEdit_multi_val.Value;
            Mode mod = (Mode)this.radioGroup1.EditValue;
            // Combo indices are 0-based while the tags are 1-based, so one is added; for example,
            // picking the third and fifth entries selects tags 3 to 5 inclusive.
            int hgr_start = this.comboBoxEdit_hanger_start.SelectedIndex + 1;
            int hgr_end = this.comboBoxEdit_hanger_end.SelectedIndex + 1;

            foreach (Control c in xtraScrollableControl1.Controls)
            {
                LayoutControl l = c as LayoutControl;
                if (l != null)
                {
                    foreach (Control c1 in l.Controls)
                    {
                        SpinEdit spinEdit = c1 as SpinEdit;
                        if (spinEdit != null)
                        {
                            // Tag holds the 1-based hanger number set when the field was created;
                            // the selected range is compared on that number, not on the control's
                            // position.
                            int tag = Convert.ToInt32(spinEdit.Tag);
                            bool assign_value = false;
                            switch (mod)
                            {
                                // In All mode the combo range is ignored, even when the range
                                // panel still shows a selection.
                                case Mode.All:
                                    assign_value = true;
                                    break;
                                case Mode.Multiple:
                                    // The range checks ensure start is never after end, so this
                                    // test always selects at least one hanger.
                                    assign_value = (tag >= hgr_start && tag <= hgr_end);
                                    break;
                            }

                            if ( assign_value)
                                spinEdit.Value = val;
                        }
                    }
                }
            }

        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hanger range selection only applies in Multiple mode, so it is disabled
            // otherwise.
            this.panelControl_hanger_selection.Enabled = 
                        (Mode)this.radioGroup1.EditValue == Mode.Multiple;
        }

        private void comboBoxEdit_hanger_start_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateHangerRange(true);
        }

        private void comboBoxEdit_hanger_end_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidateHangerRange(false);
        }

        /// <summary>
        /// The flag tells which combo the user just changed, so that combo's choice is kept and the
        /// other one is moved.
        /// </summary>
        private void ValidateHangerRange(bool startInputFocused)
        {
            int hanger_start = this.comboBoxEdit_hanger_start.SelectedIndex;
            int hanger_end = this.comboBoxEdit_hanger_end.SelectedIndex;

            // An index of -1 means a combo has no selection yet, for example while its items are
            // still being filled, so no correction is attempted.
            if (hanger_start < 0 || hanger_end < 0)
                return;

            // When the range would become inverted, the combo that was not just changed is moved
            // to match the one that was; because it lands on the same index, the handler it
            // triggers finds start equal to end and stops there.
            if(hanger_start > hanger_end)
            {
                // For example, with the end at index 2 and the start changed to index 4, the end
                // is moved to index 4, giving tags 5 to 5.
                if (startInputFocused)
                {
                    this.comboBoxEdit_hanger_end.SelectedIndex = hanger_start;
                }
                else
                {
                    this.comboBoxEdit_hanger_start.SelectedIndex = hanger_end;
                }
            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the designer-created non-visual items, such as the image collection
            // and style controller.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFormHangerPrestress));
            imageCollection4 = new DevExpress.Utils.ImageCollection(components);
            styleController1 = new StyleController(components);
            groupControl2 = new GroupControl();
            xtraScrollableControl1 = new XtraScrollableControl();
            simpleButton1 = new SimpleButton();
            groupControl1 = new GroupControl();
            myMVP = new my_AnimDrawArea();
            simpleButton_apply_multi = new SimpleButton();
            spinEdit_multi_val = new SpinEdit();
            groupControl3 = new GroupControl();
            xtraScrollableControl2 = new XtraScrollableControl();
            panelControl1 = new PanelControl();
            panelControl_hanger_selection = new PanelControl();
            labelControl_hanger_end = new DevExpress.XtraEditors.LabelControl();
            labelControl_hanger_start = new DevExpress.XtraEditors.LabelControl();
            comboBoxEdit_hanger_start = new ComboBoxEdit();
            comboBoxEdit_hanger_end = new ComboBoxEdit();
            radioGroup1 = new RadioGroup();
            labelControl_multi_val = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)imageCollection4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)styleController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinEdit_multi_val.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl_hanger_selection).BeginInit();
            panelControl_hanger_selection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_hanger_start.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_hanger_end.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection4
            // 
            imageCollection4.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection4.ImageStream")));
            resources.ApplyResources(imageCollection4, "imageCollection4");
            // 
            // groupControl2
            // 
            resources.ApplyResources(groupControl2, "groupControl2");
            groupControl2.Controls.Add(xtraScrollableControl1);
            groupControl2.Name = "groupControl2";
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(xtraScrollableControl1, "xtraScrollableControl1");
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.DialogResult = DialogResult.OK;
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // groupControl1
            // 
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Controls.Add(myMVP);
            groupControl1.Name = "groupControl1";
            // 
            // myMVP
            // 
            resources.ApplyResources(myMVP, "myMVP");
            myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            myMVP.AllowedRotAxis = (devDept.Eyeshot.Geometry.Vector3D)resources.GetObject("myMVP.AllowedRotAxis");
            myMVP.BackFaceCulling = false;
            myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            myMVP.BackgroundTopColor = System.Drawing.Color.White;
            myMVP.CameraToModelDistance = 1.5F;
            myMVP.Cursor = Cursors.Cross;
            myMVP.DenyMouseActivity = false;
            myMVP.EdgeAntialiasing = false;
            myMVP.EdgeColor = System.Drawing.Color.Black;
            myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.None;
            myMVP.EdgeThickness = 2F;
            myMVP.FieldOfViewAngle = 40F;
            myMVP.FillLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            myMVP.FillLightDiffuse = new float[] {
        0.25F,
        0.25F,
        0.25F,
        1F};
            myMVP.FillLightOn = true;
            myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2D, -2D, -0.5D);
            myMVP.FrameNumber = 0;
            myMVP.GeometryData = null;
            myMVP.KeyLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            myMVP.KeyLightDiffuse = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            myMVP.KeyLightOn = true;
            myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5D, -1.5D, 1D);
            myMVP.KeyLightSpecular = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            myMVP.MatShininess = 32F;
            myMVP.ModelVisitor = null;
            myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.ToExtents;
            myMVP.MVP_DrawAxis = true;
            myMVP.MVP_DrawNames = true;
            myMVP.MVP_IdTable = (System.Collections.Hashtable)resources.GetObject("myMVP.MVP_IdTable");
            myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_RESULTS;
            myMVP.Name = "myMVP";
            myMVP.OriginLabelDistance = 24;
            myMVP.OriginSymbolSize = 0.02F;
            myMVP.PickBoxSize = 6;
            myMVP.PointSize = 4F;
            myMVP.PrintDocumentName = "Eyeshot Viewport";
            myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
            myMVP.ReverseMouseWheelZoom = false;
            myMVP.SelectHiddenEntities = false;
            myMVP.SelectionColor = System.Drawing.Color.Red;
            myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Shaded;
            myMVP.ShadowColor = System.Drawing.Color.Black;
            myMVP.ShadowOpacity = 0.2D;
            myMVP.ShouldDrawGrid = false;
            myMVP.ShowExtents = false;
            myMVP.ShowFps = false;
            myMVP.ShowLabels = true;
            myMVP.ShowLegend = true;
            myMVP.ShowLights = false;
            myMVP.ShowNormals = false;
            myMVP.ShowOrigin = false;
            myMVP.ShowProgressBar = true;
            myMVP.ShowUcsIcon = true;
            myMVP.ShowVertices = false;
            myMVP.SortEntities = false;
            myMVP.TextEntityFont = new System.Drawing.Font("Arial", 10F);
            myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Millimeters;
            myMVP.Visitor = null;
            myMVP.ZoomFitMargin = 20D;
            myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            // 
            // simpleButton_apply_multi
            // 
            resources.ApplyResources(simpleButton_apply_multi, "simpleButton_apply_multi");
            simpleButton_apply_multi.Name = "simpleButton_apply_multi";
            simpleButton_apply_multi.Click += simpleButton_apply_multi_Click;
            // 
            // spinEdit_multi_val
            // 
            resources.ApplyResources(spinEdit_multi_val, "spinEdit_multi_val");
            spinEdit_multi_val.Name = "spinEdit_multi_val";
            spinEdit_multi_val.Properties.AccessibleDescription = resources.GetString("spinEdit_multi_val.Properties.AccessibleDescription");
            spinEdit_multi_val.Properties.AccessibleName = resources.GetString("spinEdit_multi_val.Properties.AccessibleName");
            spinEdit_multi_val.Properties.AutoHeight = (bool)resources.GetObject("spinEdit_multi_val.Properties.AutoHeight");
            spinEdit_multi_val.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEdit_multi_val.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("spinEdit_multi_val.Properties.Mask.AutoComplete");
            spinEdit_multi_val.Properties.Mask.BeepOnError = (bool)resources.GetObject("spinEdit_multi_val.Properties.Mask.BeepOnError");
            spinEdit_multi_val.Properties.Mask.EditMask = resources.GetString("spinEdit_multi_val.Properties.Mask.EditMask");
            spinEdit_multi_val.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("spinEdit_multi_val.Properties.Mask.IgnoreMaskBlank");
            spinEdit_multi_val.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("spinEdit_multi_val.Properties.Mask.MaskType");
            spinEdit_multi_val.Properties.Mask.PlaceHolder = (char)resources.GetObject("spinEdit_multi_val.Properties.Mask.PlaceHolder");
            spinEdit_multi_val.Properties.Mask.SaveLiteral = (bool)resources.GetObject("spinEdit_multi_val.Properties.Mask.SaveLiteral");
            spinEdit_multi_val.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("spinEdit_multi_val.Properties.Mask.ShowPlaceHolders");
            spinEdit_multi_val.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("spinEdit_multi_val.Properties.Mask.UseMaskAsDisplayFormat");
            // 
            // groupControl3
            // 
            resources.ApplyResources(groupControl3, "groupControl3");
            groupControl3.Controls.Add(xtraScrollableControl2);
            groupControl3.Name = "groupControl3";
            // 
            // xtraScrollableControl2
            // 
            resources.ApplyResources(xtraScrollableControl2, "xtraScrollableControl2");
            xtraScrollableControl2.Controls.Add(panelControl1);
            xtraScrollableControl2.Controls.Add(labelControl_multi_val);
            xtraScrollableControl2.Controls.Add(spinEdit_multi_val);
            xtraScrollableControl2.Controls.Add(simpleButton_apply_multi);
            xtraScrollableControl2.Name = "xtraScrollableControl2";
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Controls.Add(panelControl_hanger_selection);
            panelControl1.Controls.Add(radioGroup1);
            panelControl1.Name = "panelControl1";
            // 
            // panelControl_hanger_selection
            // 
            resources.ApplyResources(panelControl_hanger_selection, "panelControl_hanger_selection");
            panelControl_hanger_selection.Controls.Add(labelControl_hanger_end);
            panelControl_hanger_selection.Controls.Add(labelControl_hanger_start);
            panelControl_hanger_selection.Controls.Add(comboBoxEdit_hanger_start);
            panelControl_hanger_selection.Controls.Add(comboBoxEdit_hanger_end);
            panelControl_hanger_selection.Name = "panelControl_hanger_selection";
            // 
            // labelControl_hanger_end
            // 
            resources.ApplyResources(labelControl_hanger_end, "labelControl_hanger_end");
            labelControl_hanger_end.Name = "labelControl_hanger_end";
            // 
            // labelControl_hanger_start
            // 
            resources.ApplyResources(labelControl_hanger_start, "labelControl_hanger_start");
            labelControl_hanger_start.Name = "labelControl_hanger_start";
            // 
            // comboBoxEdit_hanger_start
            // 
            resources.ApplyResources(comboBoxEdit_hanger_start, "comboBoxEdit_hanger_start");
            comboBoxEdit_hanger_start.Name = "comboBoxEdit_hanger_start";
            comboBoxEdit_hanger_start.Properties.AccessibleDescription = resources.GetString("comboBoxEdit_hanger_start.Properties.AccessibleDescription");
            comboBoxEdit_hanger_start.Properties.AccessibleName = resources.GetString("comboBoxEdit_hanger_start.Properties.AccessibleName");
            comboBoxEdit_hanger_start.Properties.AutoHeight = (bool)resources.GetObject("comboBoxEdit_hanger_start.Properties.AutoHeight");
            comboBoxEdit_hanger_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit_hanger_start.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.AutoComplete");
            comboBoxEdit_hanger_start.Properties.Mask.BeepOnError = (bool)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.BeepOnError");
            comboBoxEdit_hanger_start.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_hanger_start.Properties.Mask.EditMask");
            comboBoxEdit_hanger_start.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.IgnoreMaskBlank");
            comboBoxEdit_hanger_start.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.MaskType");
            comboBoxEdit_hanger_start.Properties.Mask.PlaceHolder = (char)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.PlaceHolder");
            comboBoxEdit_hanger_start.Properties.Mask.SaveLiteral = (bool)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.SaveLiteral");
            comboBoxEdit_hanger_start.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.ShowPlaceHolders");
            comboBoxEdit_hanger_start.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("comboBoxEdit_hanger_start.Properties.Mask.UseMaskAsDisplayFormat");
            comboBoxEdit_hanger_start.SelectedIndexChanged += comboBoxEdit_hanger_start_SelectedIndexChanged;
            // 
            // comboBoxEdit_hanger_end
            // 
            resources.ApplyResources(comboBoxEdit_hanger_end, "comboBoxEdit_hanger_end");
            comboBoxEdit_hanger_end.Name = "comboBoxEdit_hanger_end";
            comboBoxEdit_hanger_end.Properties.AccessibleDescription = resources.GetString("comboBoxEdit_hanger_end.Properties.AccessibleDescription");
            comboBoxEdit_hanger_end.Properties.AccessibleName = resources.GetString("comboBoxEdit_hanger_end.Properties.AccessibleName");
            comboBoxEdit_hanger_end.Properties.AutoHeight = (bool)resources.GetObject("comboBoxEdit_hanger_end.Properties.AutoHeight");
            comboBoxEdit_hanger_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit_hanger_end.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.AutoComplete");
            comboBoxEdit_hanger_end.Properties.Mask.BeepOnError = (bool)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.BeepOnError");
            comboBoxEdit_hanger_end.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_hanger_end.Properties.Mask.EditMask");
            comboBoxEdit_hanger_end.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.IgnoreMaskBlank");
            comboBoxEdit_hanger_end.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.MaskType");
            comboBoxEdit_hanger_end.Properties.Mask.PlaceHolder = (char)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.PlaceHolder");
            comboBoxEdit_hanger_end.Properties.Mask.SaveLiteral = (bool)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.SaveLiteral");
            comboBoxEdit_hanger_end.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.ShowPlaceHolders");
            comboBoxEdit_hanger_end.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("comboBoxEdit_hanger_end.Properties.Mask.UseMaskAsDisplayFormat");
            comboBoxEdit_hanger_end.SelectedIndexChanged += comboBoxEdit_hanger_end_SelectedIndexChanged;
            // 
            // radioGroup1
            // 
            resources.ApplyResources(radioGroup1, "radioGroup1");
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.AccessibleDescription = resources.GetString("radioGroup1.Properties.AccessibleDescription");
            radioGroup1.Properties.AccessibleName = resources.GetString("radioGroup1.Properties.AccessibleName");
            radioGroup1.SelectedIndexChanged += radioGroup1_SelectedIndexChanged;
            // 
            // labelControl_multi_val
            // 
            resources.ApplyResources(labelControl_multi_val, "labelControl_multi_val");
            labelControl_multi_val.Name = "labelControl_multi_val";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // XtraFormHangerPrestress
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(labelControl1);
            Controls.Add(groupControl3);
            Controls.Add(groupControl1);
            Controls.Add(simpleButton1);
            Controls.Add(groupControl2);
            Name = "XtraFormHangerPrestress";
            ShowIcon = false;
            FormClosed += XtraGenForm_FormClosed;
            Load += XtraGenForm_Load;
            ((System.ComponentModel.ISupportInitialize)imageCollection4).EndInit();
            ((System.ComponentModel.ISupportInitialize)styleController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)spinEdit_multi_val.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            xtraScrollableControl2.ResumeLayout(false);
            xtraScrollableControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl_hanger_selection).EndInit();
            panelControl_hanger_selection.ResumeLayout(false);
            panelControl_hanger_selection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_hanger_start.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit_hanger_end.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        

        #region IApplicationForm Members

        /// <summary>
        /// Unlike ShowDlg, this does not call GenerateHangerEntries, so the hanger fields and combo
        /// items exist only when the form is opened through ShowDlg.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        /// <summary>
        /// Shows the form without blocking. It has the same limit as ShowDialog above: no hanger
        /// fields are built.
        /// </summary>
        void IApplicationForm.Show()
        {
            this.Show();
        }
        #endregion

        #region Initialized by Visual Studio

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.Utils.ImageCollection imageCollection4;
        private GroupControl groupControl2;
        /// <summary>
        /// Receives the runtime-built layout. Both the OK handler and the apply handler walk its
        /// children to find the hanger spin edits.
        /// </summary>
        private XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// The OK button. Its DialogResult closes the dialog after the click handler has copied the
        /// fields into values.
        /// </summary>
        private SimpleButton simpleButton1;
        private GroupControl groupControl1;
        /// <summary>
        /// The 3D draw area returned by View3D.
        /// </summary>
        private my_AnimDrawArea myMVP;
        private SimpleButton simpleButton_apply_multi;
        /// <summary>
        /// Holds the single value that the apply button writes into the selected fields.
        /// </summary>
        private SpinEdit spinEdit_multi_val;
        private GroupControl groupControl3;
        private XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_multi_val;
        /// <summary>
        /// Its items are added in GenerateHangerEntries rather than by the designer.
        /// </summary>
        private RadioGroup radioGroup1;
        private ComboBoxEdit comboBoxEdit_hanger_start;
        private ComboBoxEdit comboBoxEdit_hanger_end;
        private PanelControl panelControl1;
        /// <summary>
        /// Holds the start and end combos. It is enabled only while Multiple is selected.
        /// </summary>
        private PanelControl panelControl_hanger_selection;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_end;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_start;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion
    }
}
