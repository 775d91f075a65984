namespace ApplicationGUI.Results
{
    partial class XtraFormEigenBuilding
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormEigenBuilding));
            this.myMVP = new DrawArea.my_AnimDrawArea();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.spinEdit_scale = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMode = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_scale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // myMVP
            // 
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.myMVP.BackgroundTopColor = System.Drawing.Color.White;
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = false;
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Black;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.SingleColor;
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
            this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2D, -2D, -0.5D);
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
            this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5D, -1.5D, 1D);
            this.myMVP.KeyLightSpecular = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP.MatShininess = 32F;
            this.myMVP.ModelVisitor = null;
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.MouseLocation;
            this.myMVP.MVP_DrawAxis = true;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = ((System.Collections.Hashtable)(resources.GetObject("myMVP.MVP_IdTable")));
            this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.EigenBuilding;
            this.myMVP.Name = "myMVP";
            this.myMVP.OriginLabelDistance = 24;
            this.myMVP.OriginSymbolSize = 0.02F;
            this.myMVP.PickBoxSize = 6;
            this.myMVP.PointSize = 4F;
            this.myMVP.PrintDocumentName = "Eyeshot Viewport";
            this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Orthographic;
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
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.comboBoxEditMode);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // spinEdit_scale
            // 
            resources.ApplyResources(this.spinEdit_scale, "spinEdit_scale");
            this.spinEdit_scale.Name = "spinEdit_scale";
            this.spinEdit_scale.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_scale.Properties.AutoHeight")));
            this.spinEdit_scale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_scale.Properties.Mask.EditMask = resources.GetString("spinEdit_scale.Properties.Mask.EditMask");
            this.spinEdit_scale.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_scale.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_scale.Properties.Mask.MaskType")));
            this.spinEdit_scale.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.SaveLiteral")));
            this.spinEdit_scale.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_scale.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_scale.EditValueChanged += new System.EventHandler(this.spinEdit_scale_EditValueChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // comboBoxEditMode
            // 
            resources.ApplyResources(this.comboBoxEditMode, "comboBoxEditMode");
            this.comboBoxEditMode.Name = "comboBoxEditMode";
            this.comboBoxEditMode.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditMode.Properties.AutoHeight")));
            this.comboBoxEditMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMode.Properties.Mask.EditMask = resources.GetString("comboBoxEditMode.Properties.Mask.EditMask");
            this.comboBoxEditMode.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditMode.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditMode.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditMode.Properties.Mask.SaveLiteral")));
            this.comboBoxEditMode.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditMode.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoad_SelectedIndexChanged);
            // 
            // XtraFormEigenBuilding
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.myMVP);
            this.Controls.Add(this.dockPanel1);
            this.Name = "XtraFormEigenBuilding";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.XtraFormEigenBuilding_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormEigenBuilding_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormEigenBuilding_Load);
            this.ResizeBegin += new System.EventHandler(this.XtraFormEigenBuilding_ResizeBegin);
            this.SizeChanged += new System.EventHandler(this.XtraFormEigenBuilding_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_scale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMode;
        private DevExpress.XtraEditors.SpinEdit spinEdit_scale;
        private DevExpress.XtraEditors.LabelControl labelControl12;
    }
}
