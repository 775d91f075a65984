/*
 * A Windows Forms view shows a building's displacements in an animated 3D draw area, with load,
 * load-type and scale controls docked below it, and raises events for a presenter. The presenter
 * fills the combo lists and sets the chosen values through properties that raise m_silent, so the
 * control change handlers do not echo those writes back as events. Separately, _BeginThread starts
 * a thread that shows a static deserialization info dialog modally, SendMessage forwards messages
 * to it while it is open, and _EndThread closes it through Invoke, then joins and aborts that
 * thread. Size changes and user scale edits stop the draw area's animation.
 */
using System;
using PassiveView.WorkSpace;
using System.Windows.Forms;
using PassiveView.Results;
using PassiveView;
using System.Threading;
using System.Collections.Generic;
using ApplicationGUI.WorkSpace;

namespace ApplicationGUI.Results
{
	/// <summary>
	/// Form showing the displacements of the building.
	/// </summary>
	public class XtraFormDispBuilding : DevExpress.XtraEditors.XtraForm, IDisplacementsBuildingForm, IApplicationForm
	{
		/// <summary>
		/// Thread that runs InitOpenForm. If _EndThread runs before _BeginThread has set it, the
		/// null reference from Abort is caught by _EndThread's catch-all.
		/// </summary>
		private System.Threading.Thread afuckin_thread;
		private DrawArea.my_AnimDrawArea myMVP;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.SpinEdit spinEdit_scale;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoadType;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoad;
		/// <summary>
		/// Volatile, so this form's thread sees the reference published by the dialog thread in
		/// InitOpenForm and the null written by CloseFormDeserialize.
		/// </summary>
		private static volatile XtraFormDeserializationInfo _XtraFormDeserializationInfo=null;
		/// <summary>
		/// True only while a property setter writes to a control, so the change handlers do nothing
		/// during that write.
		/// </summary>
		private bool m_silent = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region create and destroy
		public XtraFormDispBuilding()
		{
			InitializeComponent();

			// to disable the ugly look and feel of VS ide.
			this.LookAndFeel.ParentLookAndFeel = null;
		}

		/// <summary>
		/// The draw area, exposed through the plane interface that the size and scale handlers use
		/// to stop the animation.
		/// </summary>
		public IDisplacementsBuildingPlane View3D
		{
			get
			{	return this.myMVP;	}
		}

		private void XtraFormDispBuilding_Load(object sender, EventArgs e)
		{
			// Raised from the form's Load event, before the form is first shown. The null check
			// skips it when nothing has subscribed.
			if(Loaded!=null) Loaded(this, new EventArgs());
		}

		#endregion
		#region begin and end thread

		/// <summary>
		/// Starts a separate thread whose only job is to create the deserialization info dialog and
		/// hold it open with ShowDialog, so that dialog keeps its own message loop while the model
		/// is read.
		/// </summary>
		public void _BeginThread()
		{
			// A new thread is created on each call. It is a foreground thread by default, so it
			// keeps the process alive while its ShowDialog runs.
			afuckin_thread = new System.Threading.Thread(new System.Threading.ThreadStart(InitOpenForm));
			afuckin_thread.Start();
		}

		public void _EndThread()
		{
			// The dialog belongs to the other thread, so it must be closed through its own Invoke
			// rather than directly from here. If the thread has not created it yet, the field is
			// still null and no close is sent. Once closed, its thread is let end its ShowDialog
			// before the abort, as an abort inside it leaves Mono's modal window stack to the dead
			// dialog and this form takes no more input.
			if (_XtraFormDeserializationInfo != null)
			{
				// Invoke blocks until CloseFormDeserialize has run on the dialog thread. Closing
				// the dialog ends its ShowDialog, so InitOpenForm returns and the Join below can
				// complete.
				_XtraFormDeserializationInfo.Invoke(new CloseFormDelegate(CloseFormDeserialize));
				afuckin_thread.Join();
			}
			try
			{
				// Exceptions from aborting the thread are swallowed, so this method can be called
				// even when the thread has already finished.
				afuckin_thread.Abort();
			}
			catch (System.Exception )
			{
			}
		}

		/// <summary>
		/// Returns null before _BeginThread has created the dialog, and again after
		/// CloseFormDeserialize has run.
		/// </summary>
		public IMessageListenerVco ListenerView
		{ get	{	return _XtraFormDeserializationInfo;	} }

		/// <summary>
		/// Displays the deserialization info form
		/// </summary>
		static private void InitOpenForm()
		{
			// The field is static, so every instance of this form shares one dialog and the last
			// thread to start replaces it.
			XtraFormDeserializationInfo form = new XtraFormDeserializationInfo();
			// The window handle is created before the dialog is published, so Invoke can reach it.
			IntPtr handle = form.Handle;
			_XtraFormDeserializationInfo = form;
			// Blocks this thread in the dialog's own message loop until CloseFormDeserialize
			// closes the form.
			form.ShowDialog();
		}

		/// <summary>
		/// Control.Invoke takes a Delegate rather than a method group, so this parameterless
		/// delegate type wraps CloseFormDeserialize.
		/// </summary>
		private delegate void CloseFormDelegate();

		/// <summary>
		/// Closes the deserialization info form
		/// </summary>
		private void CloseFormDeserialize()
		{
			if (_XtraFormDeserializationInfo != null) 
			{
				_XtraFormDeserializationInfo.Close();
				// Cleared so that SendMessage and ListenerView stop reaching the closed dialog.
				_XtraFormDeserializationInfo = null;
			}
		}

		#endregion
		#region public implementation
		/// <summary>
		/// Messages are dropped whenever no dialog is open.
		/// </summary>
		public void SendMessage(PassiveView.Message m)
		{
			if (_XtraFormDeserializationInfo != null)
				_XtraFormDeserializationInfo.Message = m;
		}

		#endregion
		#region event handlers

		private void XtraFormDispBuilding_Activated(object sender, EventArgs e)
		{
		}

		public IEnumerable<string> LoadList
		{
			set 
			{	 
				// m_silent suppresses the change events while the presenter fills the controls, so
				// the presenter is only told about changes the user makes. It must be reset
				// afterwards, or all later user edits would be ignored.
				m_silent = true;
				// Items are cleared before adding, so each set replaces the list, and setting null
				// leaves the combo empty.
				comboBoxEditLoad.Properties.Items.Clear();
				// The cast requires that a List<string> is passed. Any other IEnumerable<string>
				// throws InvalidCastException.
				if (value!=null) comboBoxEditLoad.Properties.Items.AddRange((List<string>)value);
				m_silent = false;
			}
		}

		public IEnumerable<string> LoadTypeList
		{
			set 
			{	 
				m_silent = true;
				comboBoxEditLoadType.Properties.Items.Clear();
				// The same List<string> cast rule as LoadList applies here.
				if (value != null) comboBoxEditLoadType.Properties.Items.AddRange((List<string>)value);
				m_silent = false;
			}
		}

		public string ActiveLoad
		{
			get { return comboBoxEditLoad.Text; }
			set
			{
				m_silent = true;
				// Changing the text can change the selected index and fire SelectedIndexChanged,
				// which the raised m_silent turns into a no-op.
				comboBoxEditLoad.Text = value;
				m_silent = false;
			}
		}

		public string ActiveLoadType
		{
			get { return comboBoxEditLoadType.Text; }
			set 
			{
				m_silent = true;
				comboBoxEditLoadType.Text = value;
				m_silent = false;
			}
		}

		double IDisplacementsBuildingVco.Scale
		{
			// The conversion from decimal to double can lose digits beyond double precision.
			get { return (double)spinEdit_scale.Value; }
			set 
			{
				m_silent = true;
				// Converting to decimal throws OverflowException for NaN, infinity, or values
				// outside the decimal range.
				spinEdit_scale.Value = (decimal)value;
				m_silent = false;
			}
		}

		public event EventHandler StartAnimation_Requested;
		public event EventHandler StopAnimation_Requested;
		public event EventHandler Loaded; 
		/// <summary>
		/// ActiveLoad_Changed, ActiveLoadType_Changed and Scale_Changed are raised only from the
		/// control handlers below, and only when m_silent is false.
		/// </summary>
		public event EventHandler ActiveLoad_Changed;
		public event EventHandler ActiveLoadType_Changed;
		public event EventHandler Scale_Changed;
		#endregion

		private void XtraFormDispBuilding_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Disposes the form as soon as it closes, so no member may be used after that.
			this.Dispose();
		}

		private void XtraFormDispBuilding_ResizeBegin(object sender, EventArgs e)
		{
		}

		private void XtraFormDispBuilding_SizeChanged(object sender, EventArgs e)
		{
			// Any size change stops the animation. It is not restarted here.
			this.View3D.StopAnimation_Proc();
		}

		private void comboBoxEditLoadType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// m_silent is checked first, so writes made by the presenter through ActiveLoadType or
			// LoadTypeList are not reported back to it.
			if (!m_silent  &&  ActiveLoadType_Changed!=null) ActiveLoadType_Changed(this, new EventArgs());
		}

		private void comboBoxEditLoad_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_silent  &&  ActiveLoad_Changed!=null)  ActiveLoad_Changed(this, new EventArgs());
		}

		private void spinEdit_scale_EditValueChanged(object sender, EventArgs e)
		{
			// Returning early also skips stopping the animation, so a scale set by the presenter
			// leaves a running animation alone.
			if (m_silent) return;
			// The animation is stopped before the presenter is notified, so it never runs with the
			// old scale.
			this.View3D.StopAnimation_Proc();
			if (Scale_Changed!=null) Scale_Changed(this, new EventArgs());
		}

		// Interface to be consumed by the presenter
		DialogResult IApplicationForm.ShowDialog() 
		{ return base.ShowDialog(); }

		/// <summary>
		/// These explicit members let the presenter show the form modally or modelessly through
		/// IApplicationForm, without holding the concrete form type.
		/// </summary>
		void IApplicationForm.Show() 
		{ base.Show();}

		/// <summary>
		/// Also reached from the FormClosed handler. InitializeComponent never assigns components,
		/// so the null check skips it, and the child controls are disposed by base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDispBuilding));
			this.myMVP = new DrawArea.my_AnimDrawArea();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.spinEdit_scale = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditLoadType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditLoad = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_scale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoad.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// myMVP
			// 
			this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
			resources.ApplyResources(this.myMVP, "myMVP");
			this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
			this.myMVP.BackFaceCulling = false;
			this.myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.myMVP.BackgroundTopColor = System.Drawing.Color.White;
			this.myMVP.CameraToModelDistance = 1.5F;
			this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
			this.myMVP.DenyMouseActivity = false;
			this.myMVP.EdgeAntialiasing = false;
			this.myMVP.EdgeColor = System.Drawing.Color.Black;
			this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.WhiteBackBlackFront;
			this.myMVP.EdgeThickness = 2F;
			this.myMVP.FieldOfViewAngle = 40F;
			this.myMVP.FillLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
			this.myMVP.FillLightDiffuse = new float[] {
        0.25F,
        0.25F,
        0.25F,
        1F};
			this.myMVP.FillLightOn = true;
			this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2, -2, -0.5);
			this.myMVP.FrameNumber = 0;
			this.myMVP.GeometryData = null;
			this.myMVP.KeyLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
			this.myMVP.KeyLightDiffuse = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
			this.myMVP.KeyLightOn = true;
			this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5, -1.5, 1);
			this.myMVP.KeyLightSpecular = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
			this.myMVP.MatShininess = 32F;
			this.myMVP.ModelVisitor = null;
			this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.CursorCentered;
			this.myMVP.MVP_DrawAxis = true;
			this.myMVP.MVP_DrawNames = true;
			this.myMVP.MVP_IdTable = ((System.Collections.Hashtable)(resources.GetObject("myMVP.MVP_IdTable")));
			this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MVP_MODE_ANIMATION;
			this.myMVP.Name = "myMVP";
			this.myMVP.OriginLabelDistance = 24;
			this.myMVP.OriginSymbolSize = 0.02F;
			this.myMVP.PickBoxSize = 6;
			this.myMVP.PointSize = 4F;
			this.myMVP.PrintDocumentName = "Eyeshot Viewport";
			this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
			this.myMVP.ReverseMouseWheelZoom = false;
			this.myMVP.SelectHiddenEntities = false;
			this.myMVP.SelectionColor = System.Drawing.Color.Red;
			this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Gouraud;
			this.myMVP.ShadowColor = System.Drawing.Color.Black;
			this.myMVP.ShadowOpacity = 0.2D;
			this.myMVP.ShouldDrawGrid = false;
			this.myMVP.ShowExtents = false;
			this.myMVP.ShowFps = false;
			this.myMVP.ShowLabels = true;
			this.myMVP.ShowLegend = true;
			this.myMVP.ShowLights = false;
			this.myMVP.ShowNormals = false;
			this.myMVP.ShowOrigin = false;
			this.myMVP.ShowProgressBar = true;
			this.myMVP.ShowUcsIcon = true;
			this.myMVP.ShowVertices = false;
			this.myMVP.SortEntities = false;
			this.myMVP.TextEntityFont = new System.Drawing.Font("Arial", 10F);
			this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Inches;
			this.myMVP.Visitor = null;
			this.myMVP.ZoomFitMargin = 20;
			this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add(this.dockPanel1_Container);
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.dockPanel1.ID = new System.Guid("e2f23c1a-7480-4ef2-b361-c95e75d20027");
			resources.ApplyResources(this.dockPanel1, "dockPanel1");
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.Options.ShowCloseButton = false;
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.spinEdit_scale);
			this.dockPanel1_Container.Controls.Add(this.labelControl12);
			this.dockPanel1_Container.Controls.Add(this.comboBoxEditLoadType);
			this.dockPanel1_Container.Controls.Add(this.labelControl1);
			this.dockPanel1_Container.Controls.Add(this.labelControl2);
			this.dockPanel1_Container.Controls.Add(this.comboBoxEditLoad);
			resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			// 
			// spinEdit_scale
			// 
			resources.ApplyResources(this.spinEdit_scale, "spinEdit_scale");
			this.spinEdit_scale.Name = "spinEdit_scale";
			this.spinEdit_scale.Properties.AccessibleDescription = resources.GetString("spinEdit_scale.Properties.AccessibleDescription");
			this.spinEdit_scale.Properties.AccessibleName = resources.GetString("spinEdit_scale.Properties.AccessibleName");
			this.spinEdit_scale.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_scale.Properties.AutoHeight")));
			this.spinEdit_scale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEdit_scale.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEdit_scale.Properties.Mask.AutoComplete")));
			this.spinEdit_scale.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.BeepOnError")));
			this.spinEdit_scale.Properties.Mask.EditMask = resources.GetString("spinEdit_scale.Properties.Mask.EditMask");
			this.spinEdit_scale.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.IgnoreMaskBlank")));
			this.spinEdit_scale.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_scale.Properties.Mask.MaskType")));
			this.spinEdit_scale.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEdit_scale.Properties.Mask.PlaceHolder")));
			this.spinEdit_scale.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.SaveLiteral")));
			this.spinEdit_scale.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.ShowPlaceHolders")));
			this.spinEdit_scale.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.UseMaskAsDisplayFormat")));
			this.spinEdit_scale.EditValueChanged += new System.EventHandler(this.spinEdit_scale_EditValueChanged);
			// 
			// labelControl12
			// 
			resources.ApplyResources(this.labelControl12, "labelControl12");
			this.labelControl12.Name = "labelControl12";
			// 
			// comboBoxEditLoadType
			// 
			resources.ApplyResources(this.comboBoxEditLoadType, "comboBoxEditLoadType");
			this.comboBoxEditLoadType.Name = "comboBoxEditLoadType";
			this.comboBoxEditLoadType.Properties.AccessibleDescription = resources.GetString("comboBoxEditLoadType.Properties.AccessibleDescription");
			this.comboBoxEditLoadType.Properties.AccessibleName = resources.GetString("comboBoxEditLoadType.Properties.AccessibleName");
			this.comboBoxEditLoadType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.AutoHeight")));
			this.comboBoxEditLoadType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditLoadType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.AutoComplete")));
			this.comboBoxEditLoadType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.BeepOnError")));
			this.comboBoxEditLoadType.Properties.Mask.EditMask = resources.GetString("comboBoxEditLoadType.Properties.Mask.EditMask");
			this.comboBoxEditLoadType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.IgnoreMaskBlank")));
			this.comboBoxEditLoadType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.MaskType")));
			this.comboBoxEditLoadType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.PlaceHolder")));
			this.comboBoxEditLoadType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.SaveLiteral")));
			this.comboBoxEditLoadType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.ShowPlaceHolders")));
			this.comboBoxEditLoadType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditLoadType.Properties.Mask.UseMaskAsDisplayFormat")));
			this.comboBoxEditLoadType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditLoadType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoadType_SelectedIndexChanged);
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
			// comboBoxEditLoad
			// 
			resources.ApplyResources(this.comboBoxEditLoad, "comboBoxEditLoad");
			this.comboBoxEditLoad.Name = "comboBoxEditLoad";
			this.comboBoxEditLoad.Properties.AccessibleDescription = resources.GetString("comboBoxEditLoad.Properties.AccessibleDescription");
			this.comboBoxEditLoad.Properties.AccessibleName = resources.GetString("comboBoxEditLoad.Properties.AccessibleName");
			this.comboBoxEditLoad.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.AutoHeight")));
			this.comboBoxEditLoad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditLoad.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditLoad.Properties.Mask.AutoComplete")));
			this.comboBoxEditLoad.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.BeepOnError")));
			this.comboBoxEditLoad.Properties.Mask.EditMask = resources.GetString("comboBoxEditLoad.Properties.Mask.EditMask");
			this.comboBoxEditLoad.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.IgnoreMaskBlank")));
			this.comboBoxEditLoad.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditLoad.Properties.Mask.MaskType")));
			this.comboBoxEditLoad.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditLoad.Properties.Mask.PlaceHolder")));
			this.comboBoxEditLoad.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.SaveLiteral")));
			this.comboBoxEditLoad.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.ShowPlaceHolders")));
			this.comboBoxEditLoad.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditLoad.Properties.Mask.UseMaskAsDisplayFormat")));
			this.comboBoxEditLoad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditLoad.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoad_SelectedIndexChanged);
			// 
			// XtraFormDispBuilding
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.myMVP);
			this.Controls.Add(this.dockPanel1);
			this.Name = "XtraFormDispBuilding";
			this.ShowIcon = false;
			this.Activated += new System.EventHandler(this.XtraFormDispBuilding_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormDispBuilding_FormClosed);
			this.Load += new System.EventHandler(this.XtraFormDispBuilding_Load);
			this.ResizeBegin += new System.EventHandler(this.XtraFormDispBuilding_ResizeBegin);
			this.SizeChanged += new System.EventHandler(this.XtraFormDispBuilding_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			this.dockPanel1_Container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_scale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoad.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
