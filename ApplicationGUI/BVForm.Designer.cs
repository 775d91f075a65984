namespace ApplicationGUI
{
    partial class BVForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BVForm));
            this.myMVP = new MVP_Ogl.MViewProf();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barView = new DevExpress.XtraBars.Bar();
            this.barGridList = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxGrids = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barDirList = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxDirs = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barInformation = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Projection = new DevExpress.XtraBars.BarStaticItem();
            this.barActions = new DevExpress.XtraBars.Bar();
            this.barButtonItemLoads = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonModifySelected = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItemShowEnvelop = new DevExpress.XtraBars.BarSubItem();
            this.barEditItemDblClkAction = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup5 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barSelectState = new DevExpress.XtraBars.Bar();
            this.barMVPmode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxMode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionMVP_MODE = new DevExpress.Utils.ImageCollection(this.components);
            this.barEditItemElementSelection = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxElements = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barViewOptions = new DevExpress.XtraBars.Bar();
            this.barCheckMirror = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemVisibility = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemShowGridLines = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowGrids = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowTerrain = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowBeams = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowColumns = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowConcreteColumns = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowSlabs = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowShearWalls = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowBracings = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowStrips = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowSupports = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowBase = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHide_All = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemShowLocalAxis = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_show_Sec_labs = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroupViewType = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barButtonItemPan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZF = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.checkEdit_show_foot = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_hangers = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_arches = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Show_ties = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabel_Hide_All = new System.Windows.Forms.LinkLabel();
            this.checkEdit_show_beams = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabel_Show_All = new System.Windows.Forms.LinkLabel();
            this.checkEdit_show_supports = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_slabs = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_bracings = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.barDxf = new DevExpress.XtraBars.Bar();
            this.barButtonItemExportAutodesk = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemCopyUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemLinearSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItemSurfaceSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup3 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemPointSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup4 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItemCopyLevel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItemCopyTo = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBoxLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEditCopyUp = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEditCopy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonItemHideAll = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItemLinearOptions = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barCheckItemShowCB = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMVP_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_foot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_hangers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_arches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Show_ties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_beams.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_supports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_slabs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_bracings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditCopyUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // myMVP
            // 
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.White;
            this.myMVP.BackgroundTopColor = System.Drawing.Color.WhiteSmoke;
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = false;
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Red;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.SingleColor;
            this.myMVP.EdgeThickness = 1F;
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
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.MouseLocation;
            this.myMVP.MVP_DrawAxis = true;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = null;
            this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.NONE;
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
            this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Rendered;
            this.myMVP.ShadowColor = System.Drawing.Color.Transparent;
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
            this.myMVP.DoubleClick += new System.EventHandler(this.myMVP_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barView,
            this.bar3,
            this.barActions,
            this.barSelectState,
            this.barViewOptions,
            this.barDxf});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barGridList,
            this.barDirList,
            this.barCheckItemShowGridLines,
            this.barCheckMirror,
            this.barInformation,
            this.barMVPmode,
            this.barLargeButtonModifySelected,
            this.barButtonItemCopyUp,
            this.barButtonItem4,
            this.barButtonItemRefresh,
            this.barEditItemLinearSel,
            this.barEditItemSurfaceSel,
            this.barSubItemVisibility,
            this.barCheckItemShowBeams,
            this.barCheckItemShowColumns,
            this.barCheckItemShowSlabs,
            this.barButtonItem1,
            this.barCheckItemShowShearWalls,
            this.barCheckItemShowGrids,
            this.barEditItemPointSel,
            this.barCheckItemShowBracings,
            this.barCheckItemShowSupports,
            this.barEditItemDblClkAction,
            this.barButtonItemLoads,
            this.barSubItemShowEnvelop,
            this.barEditItemElementSelection,
            this.barEditItemCopyLevel,
            this.barButtonItemCopyTo,
            this.barCheckItemShowLocalAxis,
            this.barButtonItemShowAll,
            this.barButtonItemHide_All,
            this.barEditItem5,
            this.barButtonItemExportAutodesk,
            this.barCheckItemShowTerrain,
            this.barCheckItemShowStrips,
            this.barStaticItem_Projection,
            this.barButtonItemPan,
            this.barButtonItemZF,
            this.barCheckItemShowBase,
            this.barCheckItemShowConcreteColumns,
            this.barCheckItem_show_Sec_labs,
            this.barEditItem6});
            this.barManager1.MaxItemId = 86;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.OnlyWhenChildMaximized;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBoxGrids,
            this.repositoryItemComboBoxDirs,
            this.repositoryItemComboBoxLevel,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemComboBox2,
            this.repositoryItemImageComboBoxMode,
            this.repositoryItemRadioGroup1,
            this.repositoryItemTextEdit5,
            this.repositoryItemRadioGroup2,
            this.repositoryItemTextEdit6,
            this.repositoryItemRadioGroup3,
            this.repositoryItemRadioGroup4,
            this.repositoryItemRadioGroup5,
            this.repositoryItemComboBoxElements,
            this.repositoryItemPopupContainerEditCopyUp,
            this.repositoryItemTextEdit7,
            this.repositoryItemButtonEditCopy,
            this.repositoryItemTextEdit8,
            this.repositoryItemRadioGroupViewType,
            this.repositoryItemPopupContainerEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // barView
            // 
            this.barView.BarName = "ToolBarProjectionSelection";
            this.barView.DockCol = 0;
            this.barView.DockRow = 1;
            this.barView.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barView.FloatLocation = new System.Drawing.Point(261, 737);
            this.barView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barGridList, "", false, true, true, 148, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barDirList, "", false, true, true, 175, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barView.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barView, "barView");
            // 
            // barGridList
            // 
            resources.ApplyResources(this.barGridList, "barGridList");
            this.barGridList.Edit = this.repositoryItemComboBoxGrids;
            this.barGridList.Id = 6;
            this.barGridList.Name = "barGridList";
            this.barGridList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barGridList.EditValueChanged += new System.EventHandler(this.barGridList_EditValueChanged);
            // 
            // repositoryItemComboBoxGrids
            // 
            resources.ApplyResources(this.repositoryItemComboBoxGrids, "repositoryItemComboBoxGrids");
            this.repositoryItemComboBoxGrids.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxGrids.HideSelection = false;
            this.repositoryItemComboBoxGrids.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxGrids.Mask.AutoComplete")));
            this.repositoryItemComboBoxGrids.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.BeepOnError")));
            this.repositoryItemComboBoxGrids.Mask.EditMask = resources.GetString("repositoryItemComboBoxGrids.Mask.EditMask");
            this.repositoryItemComboBoxGrids.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxGrids.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxGrids.Mask.MaskType")));
            this.repositoryItemComboBoxGrids.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxGrids.Mask.PlaceHolder")));
            this.repositoryItemComboBoxGrids.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.SaveLiteral")));
            this.repositoryItemComboBoxGrids.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxGrids.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxGrids.Name = "repositoryItemComboBoxGrids";
            this.repositoryItemComboBoxGrids.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barDirList
            // 
            resources.ApplyResources(this.barDirList, "barDirList");
            this.barDirList.Edit = this.repositoryItemComboBoxDirs;
            this.barDirList.Id = 7;
            this.barDirList.ImageIndex = 0;
            this.barDirList.Name = "barDirList";
            this.barDirList.EditValueChanged += new System.EventHandler(this.barDirList_EditValueChanged);
            // 
            // repositoryItemComboBoxDirs
            // 
            resources.ApplyResources(this.repositoryItemComboBoxDirs, "repositoryItemComboBoxDirs");
            this.repositoryItemComboBoxDirs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDirs.HideSelection = false;
            this.repositoryItemComboBoxDirs.LookAndFeel.SkinName = "Money Twins";
            this.repositoryItemComboBoxDirs.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxDirs.Mask.AutoComplete")));
            this.repositoryItemComboBoxDirs.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.BeepOnError")));
            this.repositoryItemComboBoxDirs.Mask.EditMask = resources.GetString("repositoryItemComboBoxDirs.Mask.EditMask");
            this.repositoryItemComboBoxDirs.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxDirs.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxDirs.Mask.MaskType")));
            this.repositoryItemComboBoxDirs.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxDirs.Mask.PlaceHolder")));
            this.repositoryItemComboBoxDirs.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.SaveLiteral")));
            this.repositoryItemComboBoxDirs.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxDirs.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxDirs.Name = "repositoryItemComboBoxDirs";
            this.repositoryItemComboBoxDirs.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // bar3
            // 
            this.bar3.BarName = "Information";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barInformation),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Projection)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barInformation
            // 
            resources.ApplyResources(this.barInformation, "barInformation");
            this.barInformation.Id = 12;
            this.barInformation.Name = "barInformation";
            this.barInformation.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Projection
            // 
            resources.ApplyResources(this.barStaticItem_Projection, "barStaticItem_Projection");
            this.barStaticItem_Projection.Id = 77;
            this.barStaticItem_Projection.Name = "barStaticItem_Projection";
            this.barStaticItem_Projection.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barActions
            // 
            this.barActions.BarName = "ToolBarAct";
            this.barActions.DockCol = 0;
            this.barActions.DockRow = 1;
            this.barActions.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barActions.FloatLocation = new System.Drawing.Point(184, 211);
            this.barActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLoads, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonModifySelected, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemShowEnvelop, true)});
            this.barActions.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barActions, "barActions");
            // 
            // barButtonItemLoads
            // 
            resources.ApplyResources(this.barButtonItemLoads, "barButtonItemLoads");
            this.barButtonItemLoads.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barButtonItemLoads.Id = 46;
            this.barButtonItemLoads.ImageIndex = 15;
            this.barButtonItemLoads.Name = "barButtonItemLoads";
            this.barButtonItemLoads.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemLoads.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoads_ItemClick);
            // 
            // barLargeButtonModifySelected
            // 
            resources.ApplyResources(this.barLargeButtonModifySelected, "barLargeButtonModifySelected");
            this.barLargeButtonModifySelected.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barLargeButtonModifySelected.Id = 20;
            this.barLargeButtonModifySelected.ImageIndex = 13;
            this.barLargeButtonModifySelected.Name = "barLargeButtonModifySelected";
            this.barLargeButtonModifySelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonModifySelected_ItemClick);
            // 
            // barSubItemShowEnvelop
            // 
            resources.ApplyResources(this.barSubItemShowEnvelop, "barSubItemShowEnvelop");
            this.barSubItemShowEnvelop.Id = 48;
            this.barSubItemShowEnvelop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemDblClkAction, "", true, true, true, 239)});
            this.barSubItemShowEnvelop.Name = "barSubItemShowEnvelop";
            // 
            // barEditItemDblClkAction
            // 
            resources.ApplyResources(this.barEditItemDblClkAction, "barEditItemDblClkAction");
            this.barEditItemDblClkAction.AutoFillWidth = true;
            this.barEditItemDblClkAction.Edit = this.repositoryItemRadioGroup5;
            this.barEditItemDblClkAction.EditHeight = 100;
            this.barEditItemDblClkAction.EditValue = 2;
            this.barEditItemDblClkAction.Id = 45;
            this.barEditItemDblClkAction.Name = "barEditItemDblClkAction";
            // 
            // repositoryItemRadioGroup5
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup5, "repositoryItemRadioGroup5");
            this.repositoryItemRadioGroup5.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "")});
            this.repositoryItemRadioGroup5.Name = "repositoryItemRadioGroup5";
            // 
            // barSelectState
            // 
            this.barSelectState.BarName = "ToolbarAction";
            this.barSelectState.DockCol = 0;
            this.barSelectState.DockRow = 0;
            this.barSelectState.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barSelectState.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barMVPmode, "", false, true, true, 318, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemElementSelection, "", false, true, true, 216)});
            this.barSelectState.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barSelectState, "barSelectState");
            // 
            // barMVPmode
            // 
            resources.ApplyResources(this.barMVPmode, "barMVPmode");
            this.barMVPmode.Edit = this.repositoryItemImageComboBoxMode;
            this.barMVPmode.Id = 17;
            this.barMVPmode.Name = "barMVPmode";
            this.barMVPmode.EditValueChanged += new System.EventHandler(this.barMVPmode_EditValueChanged);
            // 
            // repositoryItemImageComboBoxMode
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxMode, "repositoryItemImageComboBoxMode");
            this.repositoryItemImageComboBoxMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxMode.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.AutoComplete")));
            this.repositoryItemImageComboBoxMode.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.BeepOnError")));
            this.repositoryItemImageComboBoxMode.Mask.EditMask = resources.GetString("repositoryItemImageComboBoxMode.Mask.EditMask");
            this.repositoryItemImageComboBoxMode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.IgnoreMaskBlank")));
            this.repositoryItemImageComboBoxMode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.MaskType")));
            this.repositoryItemImageComboBoxMode.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.PlaceHolder")));
            this.repositoryItemImageComboBoxMode.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.SaveLiteral")));
            this.repositoryItemImageComboBoxMode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.ShowPlaceHolders")));
            this.repositoryItemImageComboBoxMode.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemImageComboBoxMode.Name = "repositoryItemImageComboBoxMode";
            this.repositoryItemImageComboBoxMode.SmallImages = this.imageCollectionMVP_MODE;
            // 
            // imageCollectionMVP_MODE
            // 
            this.imageCollectionMVP_MODE.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMVP_MODE.ImageStream")));
            // 
            // barEditItemElementSelection
            // 
            resources.ApplyResources(this.barEditItemElementSelection, "barEditItemElementSelection");
            this.barEditItemElementSelection.Edit = this.repositoryItemComboBoxElements;
            this.barEditItemElementSelection.Id = 51;
            this.barEditItemElementSelection.Name = "barEditItemElementSelection";
            this.barEditItemElementSelection.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItemElementSelection.EditValueChanged += new System.EventHandler(this.barEditItemElementSelection_EditValueChanged);
            // 
            // repositoryItemComboBoxElements
            // 
            resources.ApplyResources(this.repositoryItemComboBoxElements, "repositoryItemComboBoxElements");
            this.repositoryItemComboBoxElements.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxElements.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxElements.Items"),
            resources.GetString("repositoryItemComboBoxElements.Items1"),
            resources.GetString("repositoryItemComboBoxElements.Items2"),
            resources.GetString("repositoryItemComboBoxElements.Items3"),
            resources.GetString("repositoryItemComboBoxElements.Items4"),
            resources.GetString("repositoryItemComboBoxElements.Items5"),
            resources.GetString("repositoryItemComboBoxElements.Items6"),
            resources.GetString("repositoryItemComboBoxElements.Items7"),
            resources.GetString("repositoryItemComboBoxElements.Items8"),
            resources.GetString("repositoryItemComboBoxElements.Items9"),
            resources.GetString("repositoryItemComboBoxElements.Items10"),
            resources.GetString("repositoryItemComboBoxElements.Items11"),
            resources.GetString("repositoryItemComboBoxElements.Items12"),
            resources.GetString("repositoryItemComboBoxElements.Items13")});
            this.repositoryItemComboBoxElements.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxElements.Mask.AutoComplete")));
            this.repositoryItemComboBoxElements.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.BeepOnError")));
            this.repositoryItemComboBoxElements.Mask.EditMask = resources.GetString("repositoryItemComboBoxElements.Mask.EditMask");
            this.repositoryItemComboBoxElements.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxElements.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxElements.Mask.MaskType")));
            this.repositoryItemComboBoxElements.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxElements.Mask.PlaceHolder")));
            this.repositoryItemComboBoxElements.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.SaveLiteral")));
            this.repositoryItemComboBoxElements.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxElements.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxElements.Name = "repositoryItemComboBoxElements";
            this.repositoryItemComboBoxElements.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // barViewOptions
            // 
            this.barViewOptions.BarName = "ToolbarViewOptions";
            this.barViewOptions.DockCol = 0;
            this.barViewOptions.DockRow = 2;
            this.barViewOptions.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barViewOptions.FloatLocation = new System.Drawing.Point(88, 626);
            this.barViewOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckMirror),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemVisibility, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem5, "", false, true, true, 328),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZF),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditItem6, "", false, true, true, 133, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barViewOptions.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barViewOptions, "barViewOptions");
            // 
            // barCheckMirror
            // 
            resources.ApplyResources(this.barCheckMirror, "barCheckMirror");
            this.barCheckMirror.Id = 11;
            this.barCheckMirror.ImageIndex = 3;
            this.barCheckMirror.Name = "barCheckMirror";
            this.barCheckMirror.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckMirror_CheckedChanged);
            // 
            // barButtonItemRefresh
            // 
            resources.ApplyResources(this.barButtonItemRefresh, "barButtonItemRefresh");
            this.barButtonItemRefresh.Id = 28;
            this.barButtonItemRefresh.ImageIndex = 4;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barSubItemVisibility
            // 
            resources.ApplyResources(this.barSubItemVisibility, "barSubItemVisibility");
            this.barSubItemVisibility.Id = 35;
            this.barSubItemVisibility.ImageIndex = 5;
            this.barSubItemVisibility.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItemShowGridLines, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowGrids),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowTerrain),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowBeams, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowConcreteColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowSlabs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowShearWalls),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowBracings),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowStrips),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowSupports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowBase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHide_All),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowLocalAxis, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_show_Sec_labs)});
            this.barSubItemVisibility.Name = "barSubItemVisibility";
            this.barSubItemVisibility.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItemShowGridLines
            // 
            resources.ApplyResources(this.barCheckItemShowGridLines, "barCheckItemShowGridLines");
            this.barCheckItemShowGridLines.Checked = true;
            this.barCheckItemShowGridLines.Id = 10;
            this.barCheckItemShowGridLines.ImageIndex = 2;
            this.barCheckItemShowGridLines.Name = "barCheckItemShowGridLines";
            // 
            // barCheckItemShowGrids
            // 
            resources.ApplyResources(this.barCheckItemShowGrids, "barCheckItemShowGrids");
            this.barCheckItemShowGrids.Checked = true;
            this.barCheckItemShowGrids.Id = 41;
            this.barCheckItemShowGrids.Name = "barCheckItemShowGrids";
            // 
            // barCheckItemShowTerrain
            // 
            resources.ApplyResources(this.barCheckItemShowTerrain, "barCheckItemShowTerrain");
            this.barCheckItemShowTerrain.Checked = true;
            this.barCheckItemShowTerrain.Id = 75;
            this.barCheckItemShowTerrain.Name = "barCheckItemShowTerrain";
            this.barCheckItemShowTerrain.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItemShowBeams
            // 
            resources.ApplyResources(this.barCheckItemShowBeams, "barCheckItemShowBeams");
            this.barCheckItemShowBeams.Checked = true;
            this.barCheckItemShowBeams.Id = 36;
            this.barCheckItemShowBeams.Name = "barCheckItemShowBeams";
            // 
            // barCheckItemShowColumns
            // 
            resources.ApplyResources(this.barCheckItemShowColumns, "barCheckItemShowColumns");
            this.barCheckItemShowColumns.Checked = true;
            this.barCheckItemShowColumns.Id = 37;
            this.barCheckItemShowColumns.Name = "barCheckItemShowColumns";
            // 
            // barCheckItemShowConcreteColumns
            // 
            resources.ApplyResources(this.barCheckItemShowConcreteColumns, "barCheckItemShowConcreteColumns");
            this.barCheckItemShowConcreteColumns.Checked = true;
            this.barCheckItemShowConcreteColumns.Id = 81;
            this.barCheckItemShowConcreteColumns.Name = "barCheckItemShowConcreteColumns";
            // 
            // barCheckItemShowSlabs
            // 
            resources.ApplyResources(this.barCheckItemShowSlabs, "barCheckItemShowSlabs");
            this.barCheckItemShowSlabs.Checked = true;
            this.barCheckItemShowSlabs.Id = 38;
            this.barCheckItemShowSlabs.Name = "barCheckItemShowSlabs";
            // 
            // barCheckItemShowShearWalls
            // 
            resources.ApplyResources(this.barCheckItemShowShearWalls, "barCheckItemShowShearWalls");
            this.barCheckItemShowShearWalls.Checked = true;
            this.barCheckItemShowShearWalls.Id = 40;
            this.barCheckItemShowShearWalls.Name = "barCheckItemShowShearWalls";
            // 
            // barCheckItemShowBracings
            // 
            resources.ApplyResources(this.barCheckItemShowBracings, "barCheckItemShowBracings");
            this.barCheckItemShowBracings.Checked = true;
            this.barCheckItemShowBracings.Id = 43;
            this.barCheckItemShowBracings.Name = "barCheckItemShowBracings";
            // 
            // barCheckItemShowStrips
            // 
            resources.ApplyResources(this.barCheckItemShowStrips, "barCheckItemShowStrips");
            this.barCheckItemShowStrips.Checked = true;
            this.barCheckItemShowStrips.Id = 76;
            this.barCheckItemShowStrips.Name = "barCheckItemShowStrips";
            // 
            // barCheckItemShowSupports
            // 
            resources.ApplyResources(this.barCheckItemShowSupports, "barCheckItemShowSupports");
            this.barCheckItemShowSupports.Checked = true;
            this.barCheckItemShowSupports.Id = 44;
            this.barCheckItemShowSupports.Name = "barCheckItemShowSupports";
            // 
            // barCheckItemShowBase
            // 
            resources.ApplyResources(this.barCheckItemShowBase, "barCheckItemShowBase");
            this.barCheckItemShowBase.Checked = true;
            this.barCheckItemShowBase.Id = 80;
            this.barCheckItemShowBase.Name = "barCheckItemShowBase";
            // 
            // barButtonItemShowAll
            // 
            resources.ApplyResources(this.barButtonItemShowAll, "barButtonItemShowAll");
            this.barButtonItemShowAll.Id = 66;
            this.barButtonItemShowAll.ImageIndex = 6;
            this.barButtonItemShowAll.Name = "barButtonItemShowAll";
            // 
            // barButtonItemHide_All
            // 
            resources.ApplyResources(this.barButtonItemHide_All, "barButtonItemHide_All");
            this.barButtonItemHide_All.Id = 67;
            this.barButtonItemHide_All.ImageIndex = 7;
            this.barButtonItemHide_All.Name = "barButtonItemHide_All";
            // 
            // barCheckItemShowLocalAxis
            // 
            resources.ApplyResources(this.barCheckItemShowLocalAxis, "barCheckItemShowLocalAxis");
            this.barCheckItemShowLocalAxis.Id = 63;
            this.barCheckItemShowLocalAxis.Name = "barCheckItemShowLocalAxis";
            // 
            // barCheckItem_show_Sec_labs
            // 
            resources.ApplyResources(this.barCheckItem_show_Sec_labs, "barCheckItem_show_Sec_labs");
            this.barCheckItem_show_Sec_labs.Id = 83;
            this.barCheckItem_show_Sec_labs.Name = "barCheckItem_show_Sec_labs";
            // 
            // barEditItem5
            // 
            resources.ApplyResources(this.barEditItem5, "barEditItem5");
            this.barEditItem5.AutoHideEdit = false;
            this.barEditItem5.Edit = this.repositoryItemRadioGroupViewType;
            this.barEditItem5.EditValue = 0;
            this.barEditItem5.Id = 70;
            this.barEditItem5.Name = "barEditItem5";
            this.barEditItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItem5.EditValueChanged += new System.EventHandler(this.barEditItem5_EditValueChanged);
            // 
            // repositoryItemRadioGroupViewType
            // 
            resources.ApplyResources(this.repositoryItemRadioGroupViewType, "repositoryItemRadioGroupViewType");
            this.repositoryItemRadioGroupViewType.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "")});
            this.repositoryItemRadioGroupViewType.Name = "repositoryItemRadioGroupViewType";
            this.repositoryItemRadioGroupViewType.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroupViewType_EditValueChanged);
            // 
            // barButtonItemPan
            // 
            resources.ApplyResources(this.barButtonItemPan, "barButtonItemPan");
            this.barButtonItemPan.Id = 78;
            this.barButtonItemPan.ImageIndex = 19;
            this.barButtonItemPan.Name = "barButtonItemPan";
            this.barButtonItemPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPan_ItemClick);
            // 
            // barButtonItemZF
            // 
            resources.ApplyResources(this.barButtonItemZF, "barButtonItemZF");
            this.barButtonItemZF.Id = 79;
            this.barButtonItemZF.ImageIndex = 20;
            this.barButtonItemZF.Name = "barButtonItemZF";
            this.barButtonItemZF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barEditItem6
            // 
            resources.ApplyResources(this.barEditItem6, "barEditItem6");
            this.barEditItem6.Edit = this.repositoryItemPopupContainerEdit1;
            this.barEditItem6.EditValue = "Display Options";
            this.barEditItem6.Id = 85;
            this.barEditItem6.ImageIndex = 5;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.AutoComplete")));
            this.repositoryItemPopupContainerEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.BeepOnError")));
            this.repositoryItemPopupContainerEdit1.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEdit1.Mask.EditMask");
            this.repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.MaskType")));
            this.repositoryItemPopupContainerEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.PlaceHolder")));
            this.repositoryItemPopupContainerEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.Controls.Add(this.splitContainerControl1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_foot);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_hangers);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_arches);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_Show_ties);
            this.splitContainerControl1.Panel1.Controls.Add(this.linkLabel_Hide_All);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_beams);
            this.splitContainerControl1.Panel1.Controls.Add(this.linkLabel_Show_All);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_supports);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_slabs);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_bracings);
            this.splitContainerControl1.Panel1.Text = resources.GetString("splitContainerControl1.Panel1.Text");
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = resources.GetString("splitContainerControl1.Panel2.Text");
            this.splitContainerControl1.SplitterPosition = 258;
            // 
            // checkEdit_show_foot
            // 
            resources.ApplyResources(this.checkEdit_show_foot, "checkEdit_show_foot");
            this.checkEdit_show_foot.Name = "checkEdit_show_foot";
            this.checkEdit_show_foot.Properties.AccessibleDescription = resources.GetString("checkEdit_show_foot.Properties.AccessibleDescription");
            this.checkEdit_show_foot.Properties.AccessibleName = resources.GetString("checkEdit_show_foot.Properties.AccessibleName");
            this.checkEdit_show_foot.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_foot.Properties.AutoHeight")));
            this.checkEdit_show_foot.Properties.Caption = resources.GetString("checkEdit_show_foot.Properties.Caption");
            this.checkEdit_show_foot.CheckedChanged += new System.EventHandler(this.checkEdit_show_foot_CheckedChanged);
            // 
            // checkEdit_show_hangers
            // 
            resources.ApplyResources(this.checkEdit_show_hangers, "checkEdit_show_hangers");
            this.checkEdit_show_hangers.Name = "checkEdit_show_hangers";
            this.checkEdit_show_hangers.Properties.AccessibleDescription = resources.GetString("checkEdit_show_hangers.Properties.AccessibleDescription");
            this.checkEdit_show_hangers.Properties.AccessibleName = resources.GetString("checkEdit_show_hangers.Properties.AccessibleName");
            this.checkEdit_show_hangers.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_hangers.Properties.AutoHeight")));
            this.checkEdit_show_hangers.Properties.Caption = resources.GetString("checkEdit_show_hangers.Properties.Caption");
            this.checkEdit_show_hangers.CheckedChanged += new System.EventHandler(this.checkEdit_show_hangers_CheckedChanged);
            // 
            // checkEdit_show_arches
            // 
            resources.ApplyResources(this.checkEdit_show_arches, "checkEdit_show_arches");
            this.checkEdit_show_arches.Name = "checkEdit_show_arches";
            this.checkEdit_show_arches.Properties.AccessibleDescription = resources.GetString("checkEdit_show_arches.Properties.AccessibleDescription");
            this.checkEdit_show_arches.Properties.AccessibleName = resources.GetString("checkEdit_show_arches.Properties.AccessibleName");
            this.checkEdit_show_arches.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_arches.Properties.AutoHeight")));
            this.checkEdit_show_arches.Properties.Caption = resources.GetString("checkEdit_show_arches.Properties.Caption");
            this.checkEdit_show_arches.CheckedChanged += new System.EventHandler(this.checkEdit_show_arches_CheckedChanged);
            // 
            // checkEdit_Show_ties
            // 
            resources.ApplyResources(this.checkEdit_Show_ties, "checkEdit_Show_ties");
            this.checkEdit_Show_ties.Name = "checkEdit_Show_ties";
            this.checkEdit_Show_ties.Properties.AccessibleDescription = resources.GetString("checkEdit_Show_ties.Properties.AccessibleDescription");
            this.checkEdit_Show_ties.Properties.AccessibleName = resources.GetString("checkEdit_Show_ties.Properties.AccessibleName");
            this.checkEdit_Show_ties.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Show_ties.Properties.AutoHeight")));
            this.checkEdit_Show_ties.Properties.Caption = resources.GetString("checkEdit_Show_ties.Properties.Caption");
            this.checkEdit_Show_ties.CheckedChanged += new System.EventHandler(this.checkEdit_Show_ties_CheckedChanged);
            // 
            // linkLabel_Hide_All
            // 
            resources.ApplyResources(this.linkLabel_Hide_All, "linkLabel_Hide_All");
            this.linkLabel_Hide_All.Name = "linkLabel_Hide_All";
            this.linkLabel_Hide_All.TabStop = true;
            this.linkLabel_Hide_All.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Hide_All_LinkClicked);
            // 
            // checkEdit_show_beams
            // 
            resources.ApplyResources(this.checkEdit_show_beams, "checkEdit_show_beams");
            this.checkEdit_show_beams.Name = "checkEdit_show_beams";
            this.checkEdit_show_beams.Properties.AccessibleDescription = resources.GetString("checkEdit_show_beams.Properties.AccessibleDescription");
            this.checkEdit_show_beams.Properties.AccessibleName = resources.GetString("checkEdit_show_beams.Properties.AccessibleName");
            this.checkEdit_show_beams.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_beams.Properties.AutoHeight")));
            this.checkEdit_show_beams.Properties.Caption = resources.GetString("checkEdit_show_beams.Properties.Caption");
            this.checkEdit_show_beams.CheckedChanged += new System.EventHandler(this.checkEdit_show_beams_CheckedChanged);
            // 
            // linkLabel_Show_All
            // 
            resources.ApplyResources(this.linkLabel_Show_All, "linkLabel_Show_All");
            this.linkLabel_Show_All.Name = "linkLabel_Show_All";
            this.linkLabel_Show_All.TabStop = true;
            this.linkLabel_Show_All.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Show_All_LinkClicked);
            // 
            // checkEdit_show_supports
            // 
            resources.ApplyResources(this.checkEdit_show_supports, "checkEdit_show_supports");
            this.checkEdit_show_supports.Name = "checkEdit_show_supports";
            this.checkEdit_show_supports.Properties.AccessibleDescription = resources.GetString("checkEdit_show_supports.Properties.AccessibleDescription");
            this.checkEdit_show_supports.Properties.AccessibleName = resources.GetString("checkEdit_show_supports.Properties.AccessibleName");
            this.checkEdit_show_supports.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_supports.Properties.AutoHeight")));
            this.checkEdit_show_supports.Properties.Caption = resources.GetString("checkEdit_show_supports.Properties.Caption");
            this.checkEdit_show_supports.CheckedChanged += new System.EventHandler(this.checkEdit_show_supports_CheckedChanged);
            // 
            // checkEdit_show_slabs
            // 
            resources.ApplyResources(this.checkEdit_show_slabs, "checkEdit_show_slabs");
            this.checkEdit_show_slabs.Name = "checkEdit_show_slabs";
            this.checkEdit_show_slabs.Properties.AccessibleDescription = resources.GetString("checkEdit_show_slabs.Properties.AccessibleDescription");
            this.checkEdit_show_slabs.Properties.AccessibleName = resources.GetString("checkEdit_show_slabs.Properties.AccessibleName");
            this.checkEdit_show_slabs.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_slabs.Properties.AutoHeight")));
            this.checkEdit_show_slabs.Properties.Caption = resources.GetString("checkEdit_show_slabs.Properties.Caption");
            this.checkEdit_show_slabs.CheckedChanged += new System.EventHandler(this.checkEdit_show_slabs_CheckedChanged);
            // 
            // checkEdit_show_bracings
            // 
            resources.ApplyResources(this.checkEdit_show_bracings, "checkEdit_show_bracings");
            this.checkEdit_show_bracings.Name = "checkEdit_show_bracings";
            this.checkEdit_show_bracings.Properties.AccessibleDescription = resources.GetString("checkEdit_show_bracings.Properties.AccessibleDescription");
            this.checkEdit_show_bracings.Properties.AccessibleName = resources.GetString("checkEdit_show_bracings.Properties.AccessibleName");
            this.checkEdit_show_bracings.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_bracings.Properties.AutoHeight")));
            this.checkEdit_show_bracings.Properties.Caption = resources.GetString("checkEdit_show_bracings.Properties.Caption");
            this.checkEdit_show_bracings.CheckedChanged += new System.EventHandler(this.checkEdit_show_bracings_CheckedChanged);
            // 
            // splitContainerControl2
            // 
            resources.ApplyResources(this.splitContainerControl2, "splitContainerControl2");
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Text = resources.GetString("splitContainerControl2.Panel1.Text");
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Text = resources.GetString("splitContainerControl2.Panel2.Text");
            this.splitContainerControl2.SplitterPosition = 193;
            // 
            // barDxf
            // 
            this.barDxf.BarName = "ToolbarAutodesk";
            this.barDxf.DockCol = 0;
            this.barDxf.DockRow = 2;
            this.barDxf.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDxf.FloatLocation = new System.Drawing.Point(61, 255);
            this.barDxf.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportAutodesk, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barDxf.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barDxf, "barDxf");
            // 
            // barButtonItemExportAutodesk
            // 
            resources.ApplyResources(this.barButtonItemExportAutodesk, "barButtonItemExportAutodesk");
            this.barButtonItemExportAutodesk.Id = 72;
            this.barButtonItemExportAutodesk.ImageIndex = 17;
            this.barButtonItemExportAutodesk.Name = "barButtonItemExportAutodesk";
            this.barButtonItemExportAutodesk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportAutodesk_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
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
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // barButtonItemCopyUp
            // 
            resources.ApplyResources(this.barButtonItemCopyUp, "barButtonItemCopyUp");
            this.barButtonItemCopyUp.Id = 21;
            this.barButtonItemCopyUp.ImageIndex = 12;
            this.barButtonItemCopyUp.Name = "barButtonItemCopyUp";
            this.barButtonItemCopyUp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemCopyUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyUp_ItemClick);
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barEditItemLinearSel
            // 
            resources.ApplyResources(this.barEditItemLinearSel, "barEditItemLinearSel");
            this.barEditItemLinearSel.Edit = this.repositoryItemRadioGroup2;
            this.barEditItemLinearSel.EditHeight = 100;
            this.barEditItemLinearSel.EditValue = 2;
            this.barEditItemLinearSel.Id = 32;
            this.barEditItemLinearSel.Name = "barEditItemLinearSel";
            this.barEditItemLinearSel.Width = 100;
            // 
            // repositoryItemRadioGroup2
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup2, "repositoryItemRadioGroup2");
            this.repositoryItemRadioGroup2.Columns = 1;
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Primary Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Secondary Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Shear Wall"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Bracing"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Composite Primary Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Composite Secondary Beam")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // barEditItemSurfaceSel
            // 
            resources.ApplyResources(this.barEditItemSurfaceSel, "barEditItemSurfaceSel");
            this.barEditItemSurfaceSel.Edit = this.repositoryItemRadioGroup3;
            this.barEditItemSurfaceSel.EditHeight = 36;
            this.barEditItemSurfaceSel.EditValue = 5;
            this.barEditItemSurfaceSel.Id = 34;
            this.barEditItemSurfaceSel.Name = "barEditItemSurfaceSel";
            this.barEditItemSurfaceSel.Width = 100;
            // 
            // repositoryItemRadioGroup3
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup3, "repositoryItemRadioGroup3");
            this.repositoryItemRadioGroup3.Columns = 1;
            this.repositoryItemRadioGroup3.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Deck"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Composite Slab")});
            this.repositoryItemRadioGroup3.Name = "repositoryItemRadioGroup3";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barEditItemPointSel
            // 
            resources.ApplyResources(this.barEditItemPointSel, "barEditItemPointSel");
            this.barEditItemPointSel.Edit = this.repositoryItemRadioGroup4;
            this.barEditItemPointSel.EditHeight = 36;
            this.barEditItemPointSel.EditValue = 6;
            this.barEditItemPointSel.Id = 42;
            this.barEditItemPointSel.Name = "barEditItemPointSel";
            this.barEditItemPointSel.Width = 100;
            // 
            // repositoryItemRadioGroup4
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup4, "repositoryItemRadioGroup4");
            this.repositoryItemRadioGroup4.Columns = 1;
            this.repositoryItemRadioGroup4.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Column"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Support")});
            this.repositoryItemRadioGroup4.Name = "repositoryItemRadioGroup4";
            this.repositoryItemRadioGroup4.Tag = "";
            // 
            // barEditItemCopyLevel
            // 
            resources.ApplyResources(this.barEditItemCopyLevel, "barEditItemCopyLevel");
            this.barEditItemCopyLevel.Edit = this.repositoryItemTextEdit8;
            this.barEditItemCopyLevel.EditValue = "";
            this.barEditItemCopyLevel.Id = 61;
            this.barEditItemCopyLevel.Name = "barEditItemCopyLevel";
            this.barEditItemCopyLevel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItemCopyLevel.EditValueChanged += new System.EventHandler(this.barEditItemCopyLevel_EditValueChanged);
            // 
            // repositoryItemTextEdit8
            // 
            resources.ApplyResources(this.repositoryItemTextEdit8, "repositoryItemTextEdit8");
            this.repositoryItemTextEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit8.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit8.Mask.AutoComplete")));
            this.repositoryItemTextEdit8.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.BeepOnError")));
            this.repositoryItemTextEdit8.Mask.EditMask = resources.GetString("repositoryItemTextEdit8.Mask.EditMask");
            this.repositoryItemTextEdit8.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit8.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit8.Mask.MaskType")));
            this.repositoryItemTextEdit8.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit8.Mask.PlaceHolder")));
            this.repositoryItemTextEdit8.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.SaveLiteral")));
            this.repositoryItemTextEdit8.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // barButtonItemCopyTo
            // 
            resources.ApplyResources(this.barButtonItemCopyTo, "barButtonItemCopyTo");
            this.barButtonItemCopyTo.Id = 62;
            this.barButtonItemCopyTo.ImageIndex = 11;
            this.barButtonItemCopyTo.Name = "barButtonItemCopyTo";
            this.barButtonItemCopyTo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemCopyTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyTo_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBoxLevel
            // 
            resources.ApplyResources(this.repositoryItemComboBoxLevel, "repositoryItemComboBoxLevel");
            this.repositoryItemComboBoxLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLevel.HideSelection = false;
            this.repositoryItemComboBoxLevel.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxLevel.Mask.AutoComplete")));
            this.repositoryItemComboBoxLevel.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.BeepOnError")));
            this.repositoryItemComboBoxLevel.Mask.EditMask = resources.GetString("repositoryItemComboBoxLevel.Mask.EditMask");
            this.repositoryItemComboBoxLevel.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxLevel.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxLevel.Mask.MaskType")));
            this.repositoryItemComboBoxLevel.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxLevel.Mask.PlaceHolder")));
            this.repositoryItemComboBoxLevel.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.SaveLiteral")));
            this.repositoryItemComboBoxLevel.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxLevel.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxLevel.Name = "repositoryItemComboBoxLevel";
            this.repositoryItemComboBoxLevel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit2.Mask.AutoComplete")));
            this.repositoryItemTextEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.BeepOnError")));
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
            this.repositoryItemTextEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit2.Mask.PlaceHolder")));
            this.repositoryItemTextEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.SaveLiteral")));
            this.repositoryItemTextEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBox1.Mask.AutoComplete")));
            this.repositoryItemComboBox1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.BeepOnError")));
            this.repositoryItemComboBox1.Mask.EditMask = resources.GetString("repositoryItemComboBox1.Mask.EditMask");
            this.repositoryItemComboBox1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBox1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBox1.Mask.MaskType")));
            this.repositoryItemComboBox1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBox1.Mask.PlaceHolder")));
            this.repositoryItemComboBox1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.SaveLiteral")));
            this.repositoryItemComboBox1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBox1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit3
            // 
            resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
            this.repositoryItemTextEdit3.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit3.Mask.AutoComplete")));
            this.repositoryItemTextEdit3.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.BeepOnError")));
            this.repositoryItemTextEdit3.Mask.EditMask = resources.GetString("repositoryItemTextEdit3.Mask.EditMask");
            this.repositoryItemTextEdit3.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit3.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit3.Mask.MaskType")));
            this.repositoryItemTextEdit3.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit3.Mask.PlaceHolder")));
            this.repositoryItemTextEdit3.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.SaveLiteral")));
            this.repositoryItemTextEdit3.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            resources.ApplyResources(this.repositoryItemTextEdit4, "repositoryItemTextEdit4");
            this.repositoryItemTextEdit4.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit4.Mask.AutoComplete")));
            this.repositoryItemTextEdit4.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.BeepOnError")));
            this.repositoryItemTextEdit4.Mask.EditMask = resources.GetString("repositoryItemTextEdit4.Mask.EditMask");
            this.repositoryItemTextEdit4.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit4.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit4.Mask.MaskType")));
            this.repositoryItemTextEdit4.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit4.Mask.PlaceHolder")));
            this.repositoryItemTextEdit4.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.SaveLiteral")));
            this.repositoryItemTextEdit4.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBox2.Mask.AutoComplete")));
            this.repositoryItemComboBox2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.BeepOnError")));
            this.repositoryItemComboBox2.Mask.EditMask = resources.GetString("repositoryItemComboBox2.Mask.EditMask");
            this.repositoryItemComboBox2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBox2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBox2.Mask.MaskType")));
            this.repositoryItemComboBox2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBox2.Mask.PlaceHolder")));
            this.repositoryItemComboBox2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.SaveLiteral")));
            this.repositoryItemComboBox2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBox2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemRadioGroup1
            // 
            resources.ApplyResources(this.repositoryItemRadioGroup1, "repositoryItemRadioGroup1");
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Shear Wall"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Bracing")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemTextEdit5
            // 
            resources.ApplyResources(this.repositoryItemTextEdit5, "repositoryItemTextEdit5");
            this.repositoryItemTextEdit5.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit5.Mask.AutoComplete")));
            this.repositoryItemTextEdit5.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.BeepOnError")));
            this.repositoryItemTextEdit5.Mask.EditMask = resources.GetString("repositoryItemTextEdit5.Mask.EditMask");
            this.repositoryItemTextEdit5.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit5.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit5.Mask.MaskType")));
            this.repositoryItemTextEdit5.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit5.Mask.PlaceHolder")));
            this.repositoryItemTextEdit5.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.SaveLiteral")));
            this.repositoryItemTextEdit5.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            resources.ApplyResources(this.repositoryItemTextEdit6, "repositoryItemTextEdit6");
            this.repositoryItemTextEdit6.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit6.Mask.AutoComplete")));
            this.repositoryItemTextEdit6.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.BeepOnError")));
            this.repositoryItemTextEdit6.Mask.EditMask = resources.GetString("repositoryItemTextEdit6.Mask.EditMask");
            this.repositoryItemTextEdit6.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit6.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit6.Mask.MaskType")));
            this.repositoryItemTextEdit6.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit6.Mask.PlaceHolder")));
            this.repositoryItemTextEdit6.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.SaveLiteral")));
            this.repositoryItemTextEdit6.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemPopupContainerEditCopyUp
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEditCopyUp, "repositoryItemPopupContainerEditCopyUp");
            this.repositoryItemPopupContainerEditCopyUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditCopyUp.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.AutoComplete")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.BeepOnError")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEditCopyUp.Mask.EditMask");
            this.repositoryItemPopupContainerEditCopyUp.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.MaskType")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.PlaceHolder")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemPopupContainerEditCopyUp.Name = "repositoryItemPopupContainerEditCopyUp";
            // 
            // repositoryItemTextEdit7
            // 
            resources.ApplyResources(this.repositoryItemTextEdit7, "repositoryItemTextEdit7");
            this.repositoryItemTextEdit7.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit7.Mask.AutoComplete")));
            this.repositoryItemTextEdit7.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.BeepOnError")));
            this.repositoryItemTextEdit7.Mask.EditMask = resources.GetString("repositoryItemTextEdit7.Mask.EditMask");
            this.repositoryItemTextEdit7.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit7.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit7.Mask.MaskType")));
            this.repositoryItemTextEdit7.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit7.Mask.PlaceHolder")));
            this.repositoryItemTextEdit7.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.SaveLiteral")));
            this.repositoryItemTextEdit7.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemButtonEditCopy
            // 
            resources.ApplyResources(this.repositoryItemButtonEditCopy, "repositoryItemButtonEditCopy");
            this.repositoryItemButtonEditCopy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Copy")});
            this.repositoryItemButtonEditCopy.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditCopy.Mask.AutoComplete")));
            this.repositoryItemButtonEditCopy.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.BeepOnError")));
            this.repositoryItemButtonEditCopy.Mask.EditMask = resources.GetString("repositoryItemButtonEditCopy.Mask.EditMask");
            this.repositoryItemButtonEditCopy.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditCopy.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditCopy.Mask.MaskType")));
            this.repositoryItemButtonEditCopy.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditCopy.Mask.PlaceHolder")));
            this.repositoryItemButtonEditCopy.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.SaveLiteral")));
            this.repositoryItemButtonEditCopy.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditCopy.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditCopy.Name = "repositoryItemButtonEditCopy";
            // 
            // barButtonItemHideAll
            // 
            resources.ApplyResources(this.barButtonItemHideAll, "barButtonItemHideAll");
            this.barButtonItemHideAll.Id = 65;
            this.barButtonItemHideAll.ImageIndex = 7;
            this.barButtonItemHideAll.Name = "barButtonItemHideAll";
            // 
            // barListItem1
            // 
            resources.ApplyResources(this.barListItem1, "barListItem1");
            this.barListItem1.Id = 2;
            this.barListItem1.Name = "barListItem1";
            // 
            // barListItem2
            // 
            resources.ApplyResources(this.barListItem2, "barListItem2");
            this.barListItem2.Id = 2;
            this.barListItem2.Name = "barListItem2";
            // 
            // barEditItem2
            // 
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = this.repositoryItemComboBoxGrids;
            this.barEditItem2.Id = 6;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemComboBoxLevel;
            this.barEditItem1.Id = 8;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem3
            // 
            resources.ApplyResources(this.barEditItem3, "barEditItem3");
            this.barEditItem3.Edit = this.repositoryItemComboBoxLevel;
            this.barEditItem3.Id = 8;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // barEditItemLinearOptions
            // 
            resources.ApplyResources(this.barEditItemLinearOptions, "barEditItemLinearOptions");
            this.barEditItemLinearOptions.Edit = this.repositoryItemRadioGroup1;
            this.barEditItemLinearOptions.EditHeight = 50;
            this.barEditItemLinearOptions.EditValue = "Beam";
            this.barEditItemLinearOptions.Id = 29;
            this.barEditItemLinearOptions.Name = "barEditItemLinearOptions";
            this.barEditItemLinearOptions.Width = 100;
            // 
            // barEditItem4
            // 
            resources.ApplyResources(this.barEditItem4, "barEditItem4");
            this.barEditItem4.Edit = this.repositoryItemRadioGroup2;
            this.barEditItem4.EditHeight = 50;
            this.barEditItem4.EditValue = 1;
            this.barEditItem4.Id = 32;
            this.barEditItem4.Name = "barEditItem4";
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
            // barCheckItemShowCB
            // 
            resources.ApplyResources(this.barCheckItemShowCB, "barCheckItemShowCB");
            this.barCheckItemShowCB.Checked = true;
            this.barCheckItemShowCB.Id = 49;
            this.barCheckItemShowCB.Name = "barCheckItemShowCB";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 67;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barCheckItem1
            // 
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 43;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // BVForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.myMVP);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BVForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.BVForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BVForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BVForm_FormClosed);
            this.Load += new System.EventHandler(this.BVForm_Load);
            this.ResizeEnd += new System.EventHandler(this.BVForm_ResizeEnd);
            this.Click += new System.EventHandler(this.BVForm_Click);
            this.Enter += new System.EventHandler(this.BVForm_Enter);
            this.Leave += new System.EventHandler(this.BVForm_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMVP_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_foot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_hangers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_arches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Show_ties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_beams.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_supports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_slabs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_bracings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditCopyUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MVP_Ogl.MViewProf myMVP;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barView;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barGridList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxGrids;
        private DevExpress.XtraBars.BarEditItem barDirList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDirs;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLevel;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowGridLines;
        private DevExpress.XtraBars.BarCheckItem barCheckMirror;
        private DevExpress.XtraBars.BarStaticItem barInformation;
        private DevExpress.XtraBars.BarEditItem barMVPmode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.Utils.ImageCollection imageCollectionMVP_MODE;
        private DevExpress.XtraBars.Bar barActions;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonModifySelected;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyUp;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Bar barSelectState;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Bar barViewOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarEditItem barEditItemLinearOptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarEditItem barEditItemLinearSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.BarEditItem barEditItemSurfaceSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraBars.BarSubItem barSubItemVisibility;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBeams;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowColumns;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowSlabs;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowShearWalls;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowGrids;
        private DevExpress.XtraBars.BarEditItem barEditItemPointSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup4;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBracings;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowSupports;
        private DevExpress.XtraBars.BarEditItem barEditItemDblClkAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoads;
        private DevExpress.XtraBars.BarSubItem barSubItemShowEnvelop;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarEditItem barEditItemElementSelection;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxElements;
        private DevExpress.XtraBars.Bar barDxf;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEditCopyUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditCopy;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyTo;
        private DevExpress.XtraBars.BarEditItem barEditItemCopyLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowLocalAxis;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHideAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowAll;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowCB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHide_All;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupViewType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportAutodesk;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowTerrain;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowStrips;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Projection;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPan;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZF;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBase;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowConcreteColumns;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_show_Sec_labs;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_supports;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_bracings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_slabs;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_beams;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private System.Windows.Forms.LinkLabel linkLabel_Hide_All;
        private System.Windows.Forms.LinkLabel linkLabel_Show_All;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_hangers;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_arches;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Show_ties;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_foot;
    }
}
