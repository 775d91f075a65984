/*
 * Hosts a 3D animation viewport for previewing a building and also runs a separate progress window
 * on its own background thread while data loads. Other code reaches the viewport through View3D
 * and learns of form activity through the Loaded and ActiveMode_Changed events. _BeginThread
 * starts a thread that creates the progress window and stores it in a static field, which
 * ListenerView exposes. _EndThread closes that window through Invoke and then aborts the thread.
 * Once closed, the form disposes itself.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using PassiveView;
using PassiveView.Results;
using PassiveView.Composition;
using devDept.Eyeshot.Labels;
using DrawArea;

namespace ApplicationGUI.Composition
{
    public class XtraFormBuildingPreview : DevExpress.XtraEditors.XtraForm, IBuildingPreviewForm, PassiveView.Composition.IBuildingPreviewVco, PassiveView.IModelVco, IApplicationForm
    {
        #region Declarations
        /// <summary>
        /// Runs InitOpenForm. Each _BeginThread call replaces this reference, so _EndThread aborts
        /// only the most recent thread.
        /// </summary>
        System.Threading.Thread afuckin_thread;
        /// <summary>
        /// Animation viewport that InitializeComponent configures. View3D hands out this same
        /// instance.
        /// </summary>
        DrawArea.my_AnimDrawArea myMVP;
        DevExpress.XtraBars.Docking.DockManager dockManager1;
        System.ComponentModel.IContainer components = null;

        #endregion



        #region IBuildingMainFormVco Members

        /// <summary>
        /// Blocks the caller until the preview window closes.
        /// </summary>
        public void ShowDlg()
        {
            this.ShowDialog();
        }

        /// <summary>
        /// Returns the same viewport as myMVP, typed as the interface other code drives. The
        /// SizeChanged handler also uses it to stop the animation.
        /// </summary>
        public IDisplacementsBuildingPlane View3D
        {
            get { return myMVP; }
        }

        #endregion

        /// <summary>
        /// Raised from the Load handler with this form as sender, so subscribers can fill the
        /// viewport before the form first appears.
        /// </summary>
        public event EventHandler Loaded;

        public event EventHandler ActiveMode_Changed;


        //method
        private void XtraFormBuildingPreview_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());            
        }

        
        
        
        /// <summary>
        /// Returns at once while the progress window is built on the new thread, so ListenerView
        /// can still be null right after this call.
        /// </summary>
        public void _BeginThread()
        {
            afuckin_thread = new System.Threading.Thread(new System.Threading.ThreadStart(InitOpenForm));
            afuckin_thread.Start();
        }

        public void _EndThread()
        {
            // Close runs through Invoke so it executes on the progress window's own thread, which
            // owns that form and its message loop. Before the window exists, the field is null and
            // nothing is closed.
            if (_XtraFormDeserializationInfo != null)
                _XtraFormDeserializationInfo.Invoke(new CloseFormDelegate(CloseFormDeserialize));

            try
            {
                // Abort is wrapped because the thread may already have ended once its modal loop
                // returned; any exception here is swallowed.
                afuckin_thread.Abort();
            }
            catch (Exception ex) { }
        }

        public PassiveView.WorkSpace.IMessageListenerVco ListenerView
        {
            // Null until the background thread has created the progress window, and again after it
            // is closed.
            get { return _XtraFormDeserializationInfo; }
        }

        /// <summary>
        /// Static, so all preview windows share one progress window. A second _BeginThread replaces
        /// the reference before the first one is closed.
        /// </summary>
        static WorkSpace.XtraFormDeserializationInfo _XtraFormDeserializationInfo = null;

        /// <summary>
        /// Runs on the background thread. ShowDialog blocks there and gives the progress window its
        /// own message loop, so it keeps painting while the UI thread loads data.
        /// </summary>
        static void InitOpenForm()
        {
            WorkSpace.XtraFormDeserializationInfo form = new WorkSpace.XtraFormDeserializationInfo();
            // The window handle is created before the dialog is published, so Invoke can reach it.
            IntPtr handle = form.Handle;
            _XtraFormDeserializationInfo = form;
            form.ShowDialog();
        }

        /// <summary>
        /// Has the same parameterless shape as CloseFormDeserialize, so that method can be passed
        /// to Invoke.
        /// </summary>
        private delegate void CloseFormDelegate();

        /// <summary>
        /// Called through Invoke on the progress window's thread. Clearing the static field lets a
        /// repeated _EndThread skip the close.
        /// </summary>
        private void CloseFormDeserialize()
        {
            if (_XtraFormDeserializationInfo != null)
            {
                _XtraFormDeserializationInfo.Close();
                _XtraFormDeserializationInfo = null;
            }
        }
        #region IApplicationForm Members

        /// <summary>
        /// Explicit interface members forward to the Form methods, so callers holding only
        /// IApplicationForm can open the window modally or modelessly.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }
        #endregion

        bool m_silent = false;
        #region IApplicationForm Members

        void IApplicationForm.Show()
        {
            this.Show();
        }

        #endregion

        public XtraFormBuildingPreview()
        {
            InitializeComponent();
            // Detaching from the parent look and feel keeps this form on its own skin settings.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        private void XtraFormBuildingPreview_Activated(object sender, EventArgs e)
        {
            
        }

        private void comboBoxEditLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // m_silent set to true suppresses ActiveMode_Changed during programmatic selection
            // changes.
            if (!m_silent)
                if (ActiveMode_Changed != null) ActiveMode_Changed(this, new EventArgs());
        }



        private void XtraFormBuildingPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself on close, so it cannot be shown again after ShowDialog
            // returns.
            this.Dispose();
        }

        private void XtraFormBuildingPreview_ResizeBegin(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Every size change stops the animation. This handler is not attached in
        /// InitializeComponent, so it must be wired elsewhere to take effect.
        /// </summary>
        private void XtraFormBuildingPreview_SizeChanged(object sender, EventArgs e)
        {
            this.View3D.StopAnimation_Proc();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the viewport with fixed lighting, shading, camera and label settings, and takes
        /// its layout, rotation axis and id table from the form's resources. It then binds the dock
        /// manager to this form and hooks Activated, FormClosed and Load. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs hold off initialization and layout until every property
        /// is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormBuildingPreview));
            this.myMVP = new DrawArea.my_AnimDrawArea();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // myMVP
            // 
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.myMVP.BackgroundTopColor = System.Drawing.Color.White;
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = false;
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Black;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.Single;
            this.myMVP.EdgeThickness = 2F;
            this.myMVP.FieldOfViewAngle = 40F;
            this.myMVP.FillLightAmbient = new float[] { 0.05F, 0.05F, 0.05F, 1F };
            this.myMVP.FillLightDiffuse = new float[] { 0.25F, 0.25F, 0.25F, 1F };
            this.myMVP.FillLightOn = true;
            this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2D, -2D, -0.5D);
            this.myMVP.FrameNumber = 0;
            this.myMVP.GeometryData = null;
            this.myMVP.KeyLightAmbient = new float[] { 0.05F, 0.05F, 0.05F, 1F };
            this.myMVP.KeyLightDiffuse = new float[] { 0.8F, 0.8F, 0.8F, 1F };
            this.myMVP.KeyLightOn = true;
            this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5D, -1.5D, 1D);
            this.myMVP.KeyLightSpecular = new float[] { 0.8F, 0.8F, 0.8F, 1F };
            this.myMVP.MatShininess = 32F;
            this.myMVP.ModelVisitor = null;
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.MousePosition;
            this.myMVP.MVP_DrawAxis = true;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = ((System.Collections.Hashtable)(resources.GetObject("myMVP.MVP_IdTable")));
            this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.Animation;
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
            this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Shaded;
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
            this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Millimeters;
            this.myMVP.Visitor = null;
            this.myMVP.ZoomFitMargin = 20D;
            this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // XtraFormBuildingPreview
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.myMVP);
            this.Name = "XtraFormBuildingPreview";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.XtraFormBuildingPreview_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormBuildingPreview_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormBuildingPreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
