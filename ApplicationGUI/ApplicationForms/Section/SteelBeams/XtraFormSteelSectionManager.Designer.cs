namespace ApplicationGUI.ApplicationForms.Section.SteelBeams
{
    partial class XtraFormSteelSectionManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSteelSectionManager));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelSchema = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelProps = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.myMVP = new DrawArea.my_DrawArea();
            this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelSchema.SuspendLayout();
            this.dockPanelProps.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItemUnits});
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemUnits
            // 
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 1;
            this.barButtonItemUnits.ImageIndex = 11;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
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
            // barButtonItemU
            // 
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelSchema});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelProps});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelSchema
            // 
            resources.ApplyResources(this.dockPanelSchema, "dockPanelSchema");
            this.dockPanelSchema.Controls.Add(this.dockPanel1_Container);
            this.dockPanelSchema.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanelSchema.FloatLocation = new System.Drawing.Point(454, 287);
            this.dockPanelSchema.FloatVertical = true;
            this.dockPanelSchema.ID = new System.Guid("c36a8993-d8fe-4449-8f17-06736b9d3c62");
            this.dockPanelSchema.Name = "dockPanelSchema";
            this.dockPanelSchema.SavedIndex = 1;
            this.dockPanelSchema.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // dockPanelProps
            // 
            resources.ApplyResources(this.dockPanelProps, "dockPanelProps");
            this.dockPanelProps.Controls.Add(this.controlContainer1);
            this.dockPanelProps.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelProps.ID = new System.Guid("f7bfb9b9-3b5c-40d2-841c-55435e7ec0af");
            this.dockPanelProps.Name = "dockPanelProps";
            // 
            // controlContainer1
            // 
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Controls.Add(this.groupControl1);
            this.controlContainer1.Name = "controlContainer1";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // myMVP
            // 
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myMVP.BackgroundTopColor = System.Drawing.Color.White;
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = false;
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Black;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.UseMaterialColor;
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
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.PointerCentric;
            this.myMVP.MVP_DrawAxis = true;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = null;
            this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MVP_STANDARD;
            this.myMVP.Name = "myMVP";
            this.myMVP.OriginLabelDistance = 24;
            this.myMVP.OriginSymbolSize = 10F;
            this.myMVP.PickBoxSize = 6;
            this.myMVP.PointSize = 4F;
            this.myMVP.PrintDocumentName = "Eyeshot Viewport";
            this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
            this.myMVP.ReverseMouseWheelZoom = false;
            this.myMVP.SelectHiddenEntities = false;
            this.myMVP.SelectionColor = System.Drawing.Color.Yellow;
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
            this.myMVP.ShowOrigin = true;
            this.myMVP.ShowProgressBar = true;
            this.myMVP.ShowUcsIcon = true;
            this.myMVP.ShowVertices = false;
            this.myMVP.SortEntities = false;
            this.myMVP.TextEntityFont = new System.Drawing.Font("Arial", 10F);
            this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Millimeters;
            this.myMVP.ZoomFitMargin = 20D;
            this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            this.myMVP.SizeChanged += new System.EventHandler(this.myMVP_SizeChanged);
            this.myMVP.Paint += new System.Windows.Forms.PaintEventHandler(this.myMVP_Paint);
            this.myMVP.Leave += new System.EventHandler(this.myMVP_Leave);
            this.myMVP.Resize += new System.EventHandler(this.myMVP_Resize);
            // 
            // comboBoxEditType
            // 
            resources.ApplyResources(this.comboBoxEditType, "comboBoxEditType");
            this.comboBoxEditType.Name = "comboBoxEditType";
            this.comboBoxEditType.Properties.AccessibleDescription = resources.GetString("comboBoxEditType.Properties.AccessibleDescription");
            this.comboBoxEditType.Properties.AccessibleName = resources.GetString("comboBoxEditType.Properties.AccessibleName");
            this.comboBoxEditType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditType.Properties.AutoHeight")));
            this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditType.Properties.Mask.AutoComplete")));
            this.comboBoxEditType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.BeepOnError")));
            this.comboBoxEditType.Properties.Mask.EditMask = resources.GetString("comboBoxEditType.Properties.Mask.EditMask");
            this.comboBoxEditType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditType.Properties.Mask.MaskType")));
            this.comboBoxEditType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditType.Properties.Mask.PlaceHolder")));
            this.comboBoxEditType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.SaveLiteral")));
            this.comboBoxEditType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditType.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditType.EditValueChanged += new System.EventHandler(this.comboBoxEditType_EditValueChanged);
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click_1);
            // 
            // XtraFormSteelSectionManager
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.myMVP);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.comboBoxEditType);
            this.Controls.Add(this.dockPanelProps);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFormSteelSectionManager";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSteelSectionManager_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormSteelSectionManager_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.XtraFormSteelSectionManager_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelSchema.ResumeLayout(false);
            this.dockPanelProps.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Collections.Generic.IList<System.String> m_list_profiles;
        private bool m_batch = false;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSchema;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelProps;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DrawArea.my_DrawArea myMVP;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        bool ok = false;

        bool m_disab = false;


    }
}
