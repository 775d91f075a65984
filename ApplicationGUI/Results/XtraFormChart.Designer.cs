namespace ApplicationGUI.Results
{
    partial class XtraFormChart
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormChart));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelData = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.treeListElements = new DevExpress.XtraTreeList.TreeList();
            this.StructuralElements = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageCollectionStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonShow = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxBeamList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditLoadType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLoad = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditResType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel_Msg = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.imageListBoxControlMessages = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imageCollectionMessages = new DevExpress.Utils.ImageCollection(this.components);
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControlTbl = new DevExpress.XtraGrid.GridControl();
            this.tblMemberResSimpleDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colx1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenuMessageBoard = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemEmptyMessages = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem_ShowUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearM = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemNewProj = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewProject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenProject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveProject = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemOptions = new DevExpress.XtraBars.BarSubItem();
            this.Show = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemSectPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemMessageBoard = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItemBView = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barCheckItemMaterialPanel = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemGeneral = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemStructural = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemColorManagement = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemSingle = new DevExpress.XtraBars.BarCheckItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemHelpContents = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelpIndex = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelpAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTools = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTypical1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFind = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAddBracing = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemConnectors = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEccentricities = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSlabLoads = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemoveSelected = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSectionsTool = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddBracing = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSuppsUtil = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBeamPriority = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemGrid = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRedo = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemRun = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCheck = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerateLoads = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuickExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRunCS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRunCB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExportT3L = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRunAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemUnits = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemDispCon = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItemRes = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemRes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemChecksResults = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemReports = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemReportsOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReportsViewer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBreak = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.colmember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelData.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBeamList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditResType.Properties)).BeginInit();
            this.dockPanel_Msg.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMessages)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMemberResSimpleDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMessageBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelData,
            this.dockPanel_Msg,
            this.dockPanel2});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelData
            // 
            this.dockPanelData.Controls.Add(this.dockPanel3_Container);
            this.dockPanelData.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            resources.ApplyResources(this.dockPanelData, "dockPanelData");
            this.dockPanelData.ID = new System.Guid("2270ff8f-9d3e-440a-bfaa-9668f0980f9e");
            this.dockPanelData.Name = "dockPanelData";
            this.dockPanelData.Options.ShowCloseButton = false;
            this.dockPanelData.Click += new System.EventHandler(this.dockPanelData_Click);
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.labelControl7);
            this.dockPanel3_Container.Controls.Add(this.labelControl6);
            this.dockPanel3_Container.Controls.Add(this.labelControl9);
            this.dockPanel3_Container.Controls.Add(this.treeListElements);
            this.dockPanel3_Container.Controls.Add(this.labelControl3);
            this.dockPanel3_Container.Controls.Add(this.simpleButtonShow);
            this.dockPanel3_Container.Controls.Add(this.comboBoxBeamList);
            this.dockPanel3_Container.Controls.Add(this.comboBoxEditLoadType);
            this.dockPanel3_Container.Controls.Add(this.labelControl4);
            this.dockPanel3_Container.Controls.Add(this.labelControl1);
            this.dockPanel3_Container.Controls.Add(this.comboBoxEditRes);
            this.dockPanel3_Container.Controls.Add(this.labelControl5);
            this.dockPanel3_Container.Controls.Add(this.comboBoxEditLoad);
            this.dockPanel3_Container.Controls.Add(this.comboBoxEditResType);
            this.dockPanel3_Container.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // treeListElements
            // 
            this.treeListElements.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.treeListElements.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.treeListElements.Appearance.Empty.Options.UseBackColor = true;
            this.treeListElements.Appearance.FocusedCell.BackColor = System.Drawing.Color.Red;
            this.treeListElements.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Orange;
            this.treeListElements.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeListElements.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListElements.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListElements.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.treeListElements.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.treeListElements.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListElements.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.StructuralElements});
            resources.ApplyResources(this.treeListElements, "treeListElements");
            this.treeListElements.LookAndFeel.SkinName = "iMaginary";
            this.treeListElements.Name = "treeListElements";
            this.treeListElements.OptionsBehavior.ImmediateEditor = false;
            this.treeListElements.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.treeListElements.StateImageList = this.imageCollectionStatus;
            this.treeListElements.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListElements_FocusedNodeChanged);
            this.treeListElements.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListElements_ShowingEditor);
            this.treeListElements.DoubleClick += new System.EventHandler(this.treeListElements_DoubleClick);
            // 
            // StructuralElements
            // 
            this.StructuralElements.ColumnEdit = this.repositoryItemTextEdit1;
            this.StructuralElements.FieldName = "Sections";
            resources.ApplyResources(this.StructuralElements, "StructuralElements");
            this.StructuralElements.Name = "StructuralElements";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.HideSelection = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ValidateOnEnterKey = true;
            // 
            // imageCollectionStatus
            // 
            this.imageCollectionStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionStatus.ImageStream")));
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // simpleButtonShow
            // 
            resources.ApplyResources(this.simpleButtonShow, "simpleButtonShow");
            this.simpleButtonShow.Name = "simpleButtonShow";
            this.simpleButtonShow.Click += new System.EventHandler(this.simpleButtonShow_Click);
            // 
            // comboBoxBeamList
            // 
            resources.ApplyResources(this.comboBoxBeamList, "comboBoxBeamList");
            this.comboBoxBeamList.Name = "comboBoxBeamList";
            this.comboBoxBeamList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxBeamList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditLoadType
            // 
            resources.ApplyResources(this.comboBoxEditLoadType, "comboBoxEditLoadType");
            this.comboBoxEditLoadType.Name = "comboBoxEditLoadType";
            this.comboBoxEditLoadType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLoadType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLoadType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoadType_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // comboBoxEditRes
            // 
            resources.ApplyResources(this.comboBoxEditRes, "comboBoxEditRes");
            this.comboBoxEditRes.Name = "comboBoxEditRes";
            this.comboBoxEditRes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRes.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRes_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // comboBoxEditLoad
            // 
            resources.ApplyResources(this.comboBoxEditLoad, "comboBoxEditLoad");
            this.comboBoxEditLoad.Name = "comboBoxEditLoad";
            this.comboBoxEditLoad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLoad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLoad.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoad_SelectedIndexChanged);
            // 
            // comboBoxEditResType
            // 
            resources.ApplyResources(this.comboBoxEditResType, "comboBoxEditResType");
            this.comboBoxEditResType.Name = "comboBoxEditResType";
            this.comboBoxEditResType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditResType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditResType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditResType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dockPanel_Msg
            // 
            this.dockPanel_Msg.Controls.Add(this.dockPanel1_Container);
            this.dockPanel_Msg.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel_Msg.ID = new System.Guid("db8f8fcf-ecb6-40fe-ac1e-96038460d0ec");
            resources.ApplyResources(this.dockPanel_Msg, "dockPanel_Msg");
            this.dockPanel_Msg.Name = "dockPanel_Msg";
            this.dockPanel_Msg.Options.ShowCloseButton = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.imageListBoxControlMessages);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // imageListBoxControlMessages
            // 
            resources.ApplyResources(this.imageListBoxControlMessages, "imageListBoxControlMessages");
            this.imageListBoxControlMessages.ImageList = this.imageCollectionMessages;
            this.imageListBoxControlMessages.Name = "imageListBoxControlMessages";
            this.barManager1.SetPopupContextMenu(this.imageListBoxControlMessages, this.popupMenuMessageBoard);
            // 
            // imageCollectionMessages
            // 
            this.imageCollectionMessages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMessages.ImageStream")));
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel2.ID = new System.Guid("661e18de-5d1b-4cc0-9551-c6016b015582");
            resources.ApplyResources(this.dockPanel2, "dockPanel2");
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.Click += new System.EventHandler(this.dockPanel2_Click);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.gridControlTbl);
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // gridControlTbl
            // 
            this.gridControlTbl.DataSource = this.tblMemberResSimpleDataTableBindingSource;
            resources.ApplyResources(this.gridControlTbl, "gridControlTbl");
            this.gridControlTbl.EmbeddedNavigator.Name = "";
            this.gridControlTbl.MainView = this.gridView1;
            this.gridControlTbl.Name = "gridControlTbl";
            this.gridControlTbl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControlTbl.Click += new System.EventHandler(this.gridControlTbl_Click);
            // 
            // tblMemberResSimpleDataTableBindingSource
            // 
            this.tblMemberResSimpleDataTableBindingSource.DataSource = typeof(PassiveView.Controls.ResDataSet.tblMemberRes_SimpleDataTable);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colx1,
            this.colvalue1});
            this.gridView1.GridControl = this.gridControlTbl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            // 
            // colx1
            // 
            resources.ApplyResources(this.colx1, "colx1");
            this.colx1.FieldName = "x";
            this.colx1.Name = "colx1";
            this.colx1.OptionsColumn.AllowEdit = false;
            this.colx1.OptionsColumn.ReadOnly = true;
            // 
            // colvalue1
            // 
            resources.ApplyResources(this.colvalue1, "colvalue1");
            this.colvalue1.FieldName = "value";
            this.colvalue1.Name = "colvalue1";
            this.colvalue1.OptionsColumn.AllowEdit = false;
            this.colvalue1.OptionsColumn.ReadOnly = true;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItemFile,
            this.barButtonItemNew,
            this.barButtonItemOpen,
            this.barButtonItemSave,
            this.barButtonItemSaveAs,
            this.barButtonItemExit,
            this.barButtonItemNewProj,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItemNewProject,
            this.barButtonItemOpenProject,
            this.barButtonItem5,
            this.barButtonItemSaveProject,
            this.barSubItemOptions,
            this.barSubItem3,
            this.barCheckItemSingle,
            this.Show,
            this.barCheckItemSectPanel,
            this.barCheckItemMessageBoard,
            this.barEditItemBView,
            this.barSubItemHelp,
            this.barButtonItemHelpContents,
            this.barButtonItemHelpAbout,
            this.barButtonItemHelpIndex,
            this.barButtonItemAbout,
            this.barSubItemTools,
            this.barSubItem4,
            this.barButtonItemTypical1,
            this.barSubItemGrid,
            this.barButtonItemGrid,
            this.barButtonItemEmptyMessages,
            this.barCheckItemMaterialPanel,
            this.barButtonItemUndo,
            this.barButtonItemRedo,
            this.barCheckItemGeneral,
            this.barButtonItemUnits,
            this.barSubItemRun,
            this.barButtonItemRunCS,
            this.barButtonItemRunCB,
            this.barCheckItemStructural,
            this.barButtonItemCheck,
            this.barStaticItemUnits,
            this.barButtonItemDispCon,
            this.barStaticItem1,
            this.barButtonExportT3L,
            this.barButtonItemGenerateLoads,
            this.barButtonItemFind,
            this.barSubItemAddBracing,
            this.barButtonItemConnectors,
            this.barSubItemRes,
            this.barButtonItemRes,
            this.barSubItemReports,
            this.barButtonItemReportsOptions,
            this.barButtonItemReportsViewer,
            this.barButtonItemRunAnalysis,
            this.barButtonItemEccentricities,
            this.barButtonItemWind,
            this.barButtonItemSlabLoads,
            this.barButtonItemRemoveSelected,
            this.barButtonItemSectionsTool,
            this.barButtonItemAddBracing,
            this.barButtonItemBreak,
            this.barButtonItemSuppsUtil,
            this.barButtonItemColorManagement,
            this.barButtonItemQuickExport,
            this.barButtonItemChecksResults,
            this.barButtonItemBeamPriority,
            this.barButtonItemU,
            this.barButtonItemClear,
            this.barButtonItem1,
            this.barButtonItem_ShowUnits,
            this.barButtonItemClearM});
            this.barManager1.MaxItemId = 93;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1,
            this.repositoryItemProgressBar1,
            this.repositoryItemProgressBar2,
            this.repositoryItemTextEdit2});
            // 
            // popupMenuMessageBoard
            // 
            this.popupMenuMessageBoard.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEmptyMessages, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenuMessageBoard.Manager = this.barManager1;
            this.popupMenuMessageBoard.Name = "popupMenuMessageBoard";
            // 
            // barButtonItemEmptyMessages
            // 
            resources.ApplyResources(this.barButtonItemEmptyMessages, "barButtonItemEmptyMessages");
            this.barButtonItemEmptyMessages.Id = 41;
            this.barButtonItemEmptyMessages.ImageIndex = 2;
            this.barButtonItemEmptyMessages.Name = "barButtonItemEmptyMessages";
            this.barButtonItemEmptyMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEmptyMessages_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ShowUnits),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClearM)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItem_ShowUnits
            // 
            resources.ApplyResources(this.barButtonItem_ShowUnits, "barButtonItem_ShowUnits");
            this.barButtonItem_ShowUnits.Id = 91;
            this.barButtonItem_ShowUnits.ImageIndex = 10;
            this.barButtonItem_ShowUnits.Name = "barButtonItem_ShowUnits";
            this.barButtonItem_ShowUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ShowUnits_ItemClick);
            // 
            // barButtonItemClearM
            // 
            resources.ApplyResources(this.barButtonItemClearM, "barButtonItemClearM");
            this.barButtonItemClearM.Id = 92;
            this.barButtonItemClearM.ImageIndex = 2;
            this.barButtonItemClearM.Name = "barButtonItemClearM";
            this.barButtonItemClearM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearM_ItemClick);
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
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 0;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 2;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItemFile
            // 
            resources.ApplyResources(this.barSubItemFile, "barSubItemFile");
            this.barSubItemFile.Id = 5;
            this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewProj, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExit, true)});
            this.barSubItemFile.Name = "barSubItemFile";
            // 
            // barButtonItemNewProj
            // 
            resources.ApplyResources(this.barButtonItemNewProj, "barButtonItemNewProj");
            this.barButtonItemNewProj.Id = 11;
            this.barButtonItemNewProj.ImageIndex = 6;
            this.barButtonItemNewProj.Name = "barButtonItemNewProj";
            // 
            // barButtonItemOpen
            // 
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 7;
            this.barButtonItemOpen.ImageIndex = 7;
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 8;
            this.barButtonItemSave.ImageIndex = 10;
            this.barButtonItemSave.Name = "barButtonItemSave";
            // 
            // barButtonItemSaveAs
            // 
            resources.ApplyResources(this.barButtonItemSaveAs, "barButtonItemSaveAs");
            this.barButtonItemSaveAs.Id = 9;
            this.barButtonItemSaveAs.Name = "barButtonItemSaveAs";
            // 
            // barButtonItemExit
            // 
            resources.ApplyResources(this.barButtonItemExit, "barButtonItemExit");
            this.barButtonItemExit.Id = 10;
            this.barButtonItemExit.Name = "barButtonItemExit";
            // 
            // barButtonItemNew
            // 
            resources.ApplyResources(this.barButtonItemNew, "barButtonItemNew");
            this.barButtonItemNew.Id = 6;
            this.barButtonItemNew.ImageIndex = 6;
            this.barButtonItemNew.Name = "barButtonItemNew";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Id = 13;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 15;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItemNewProject
            // 
            this.barButtonItemNewProject.Id = 17;
            this.barButtonItemNewProject.ImageIndex = 6;
            this.barButtonItemNewProject.Name = "barButtonItemNewProject";
            // 
            // barButtonItemOpenProject
            // 
            this.barButtonItemOpenProject.Id = 18;
            this.barButtonItemOpenProject.ImageIndex = 7;
            this.barButtonItemOpenProject.Name = "barButtonItemOpenProject";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = 19;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItemSaveProject
            // 
            this.barButtonItemSaveProject.Id = 20;
            this.barButtonItemSaveProject.ImageIndex = 10;
            this.barButtonItemSaveProject.Name = "barButtonItemSaveProject";
            // 
            // barSubItemOptions
            // 
            resources.ApplyResources(this.barSubItemOptions, "barSubItemOptions");
            this.barSubItemOptions.Id = 21;
            this.barSubItemOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Show),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemColorManagement)});
            this.barSubItemOptions.Name = "barSubItemOptions";
            // 
            // Show
            // 
            resources.ApplyResources(this.Show, "Show");
            this.Show.Id = 26;
            this.Show.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSectPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMessageBoard),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditItemBView, "", true, true, true, 83, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMaterialPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGeneral),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemStructural)});
            this.Show.Name = "Show";
            // 
            // barCheckItemSectPanel
            // 
            resources.ApplyResources(this.barCheckItemSectPanel, "barCheckItemSectPanel");
            this.barCheckItemSectPanel.Checked = true;
            this.barCheckItemSectPanel.Id = 27;
            this.barCheckItemSectPanel.Name = "barCheckItemSectPanel";
            // 
            // barCheckItemMessageBoard
            // 
            resources.ApplyResources(this.barCheckItemMessageBoard, "barCheckItemMessageBoard");
            this.barCheckItemMessageBoard.Checked = true;
            this.barCheckItemMessageBoard.Id = 28;
            this.barCheckItemMessageBoard.Name = "barCheckItemMessageBoard";
            // 
            // barEditItemBView
            // 
            this.barEditItemBView.AutoHideEdit = false;
            resources.ApplyResources(this.barEditItemBView, "barEditItemBView");
            this.barEditItemBView.Edit = this.repositoryItemRadioGroup1;
            this.barEditItemBView.EditHeight = 60;
            this.barEditItemBView.EditValue = 2;
            this.barEditItemBView.Id = 29;
            this.barEditItemBView.ImageIndex = 1;
            this.barEditItemBView.Name = "barEditItemBView";
            this.barEditItemBView.VisibleWhenVertical = true;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Hide"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Single"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Double")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // barCheckItemMaterialPanel
            // 
            resources.ApplyResources(this.barCheckItemMaterialPanel, "barCheckItemMaterialPanel");
            this.barCheckItemMaterialPanel.Checked = true;
            this.barCheckItemMaterialPanel.Id = 42;
            this.barCheckItemMaterialPanel.Name = "barCheckItemMaterialPanel";
            // 
            // barCheckItemGeneral
            // 
            resources.ApplyResources(this.barCheckItemGeneral, "barCheckItemGeneral");
            this.barCheckItemGeneral.Checked = true;
            this.barCheckItemGeneral.Id = 45;
            this.barCheckItemGeneral.Name = "barCheckItemGeneral";
            // 
            // barCheckItemStructural
            // 
            resources.ApplyResources(this.barCheckItemStructural, "barCheckItemStructural");
            this.barCheckItemStructural.Checked = true;
            this.barCheckItemStructural.Id = 51;
            this.barCheckItemStructural.Name = "barCheckItemStructural";
            // 
            // barButtonItemColorManagement
            // 
            resources.ApplyResources(this.barButtonItemColorManagement, "barButtonItemColorManagement");
            this.barButtonItemColorManagement.Id = 84;
            this.barButtonItemColorManagement.ImageIndex = 42;
            this.barButtonItemColorManagement.Name = "barButtonItemColorManagement";
            this.barButtonItemColorManagement.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 22;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barCheckItemSingle
            // 
            resources.ApplyResources(this.barCheckItemSingle, "barCheckItemSingle");
            this.barCheckItemSingle.CloseSubMenuOnClick = false;
            this.barCheckItemSingle.Id = 24;
            this.barCheckItemSingle.Name = "barCheckItemSingle";
            // 
            // barSubItemHelp
            // 
            resources.ApplyResources(this.barSubItemHelp, "barSubItemHelp");
            this.barSubItemHelp.Id = 30;
            this.barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpContents),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpIndex),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelpAbout, true)});
            this.barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonItemHelpContents
            // 
            resources.ApplyResources(this.barButtonItemHelpContents, "barButtonItemHelpContents");
            this.barButtonItemHelpContents.Id = 31;
            this.barButtonItemHelpContents.Name = "barButtonItemHelpContents";
            // 
            // barButtonItemHelpIndex
            // 
            resources.ApplyResources(this.barButtonItemHelpIndex, "barButtonItemHelpIndex");
            this.barButtonItemHelpIndex.Id = 33;
            this.barButtonItemHelpIndex.Name = "barButtonItemHelpIndex";
            // 
            // barButtonItemHelpAbout
            // 
            resources.ApplyResources(this.barButtonItemHelpAbout, "barButtonItemHelpAbout");
            this.barButtonItemHelpAbout.Id = 32;
            this.barButtonItemHelpAbout.ImageIndex = 25;
            this.barButtonItemHelpAbout.Name = "barButtonItemHelpAbout";
            // 
            // barButtonItemAbout
            // 
            this.barButtonItemAbout.Id = 34;
            this.barButtonItemAbout.ImageIndex = 25;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            // 
            // barSubItemTools
            // 
            resources.ApplyResources(this.barSubItemTools, "barSubItemTools");
            this.barSubItemTools.Id = 35;
            this.barSubItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemAddBracing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits, true)});
            this.barSubItemTools.Name = "barSubItemTools";
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Id = 37;
            this.barSubItem4.ImageIndex = 30;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTypical1)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItemTypical1
            // 
            resources.ApplyResources(this.barButtonItemTypical1, "barButtonItemTypical1");
            this.barButtonItemTypical1.Id = 38;
            this.barButtonItemTypical1.Name = "barButtonItemTypical1";
            // 
            // barButtonItemGrid
            // 
            resources.ApplyResources(this.barButtonItemGrid, "barButtonItemGrid");
            this.barButtonItemGrid.Id = 40;
            this.barButtonItemGrid.ImageIndex = 29;
            this.barButtonItemGrid.Name = "barButtonItemGrid";
            // 
            // barButtonItemFind
            // 
            resources.ApplyResources(this.barButtonItemFind, "barButtonItemFind");
            this.barButtonItemFind.Id = 64;
            this.barButtonItemFind.ImageIndex = 31;
            this.barButtonItemFind.Name = "barButtonItemFind";
            // 
            // barSubItemAddBracing
            // 
            resources.ApplyResources(this.barSubItemAddBracing, "barSubItemAddBracing");
            this.barSubItemAddBracing.Id = 67;
            this.barSubItemAddBracing.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConnectors),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEccentricities),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemWind, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSlabLoads, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemoveSelected),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSectionsTool),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddBracing),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSuppsUtil, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBeamPriority)});
            this.barSubItemAddBracing.Name = "barSubItemAddBracing";
            // 
            // barButtonItemConnectors
            // 
            resources.ApplyResources(this.barButtonItemConnectors, "barButtonItemConnectors");
            this.barButtonItemConnectors.Id = 68;
            this.barButtonItemConnectors.ImageIndex = 33;
            this.barButtonItemConnectors.Name = "barButtonItemConnectors";
            // 
            // barButtonItemEccentricities
            // 
            resources.ApplyResources(this.barButtonItemEccentricities, "barButtonItemEccentricities");
            this.barButtonItemEccentricities.Id = 76;
            this.barButtonItemEccentricities.ImageIndex = 34;
            this.barButtonItemEccentricities.Name = "barButtonItemEccentricities";
            // 
            // barButtonItemWind
            // 
            resources.ApplyResources(this.barButtonItemWind, "barButtonItemWind");
            this.barButtonItemWind.Id = 77;
            this.barButtonItemWind.ImageIndex = 26;
            this.barButtonItemWind.Name = "barButtonItemWind";
            // 
            // barButtonItemSlabLoads
            // 
            resources.ApplyResources(this.barButtonItemSlabLoads, "barButtonItemSlabLoads");
            this.barButtonItemSlabLoads.Id = 78;
            this.barButtonItemSlabLoads.ImageIndex = 35;
            this.barButtonItemSlabLoads.Name = "barButtonItemSlabLoads";
            // 
            // barButtonItemRemoveSelected
            // 
            resources.ApplyResources(this.barButtonItemRemoveSelected, "barButtonItemRemoveSelected");
            this.barButtonItemRemoveSelected.Id = 79;
            this.barButtonItemRemoveSelected.ImageIndex = 36;
            this.barButtonItemRemoveSelected.Name = "barButtonItemRemoveSelected";
            // 
            // barButtonItemSectionsTool
            // 
            resources.ApplyResources(this.barButtonItemSectionsTool, "barButtonItemSectionsTool");
            this.barButtonItemSectionsTool.Id = 80;
            this.barButtonItemSectionsTool.ImageIndex = 37;
            this.barButtonItemSectionsTool.Name = "barButtonItemSectionsTool";
            // 
            // barButtonItemAddBracing
            // 
            resources.ApplyResources(this.barButtonItemAddBracing, "barButtonItemAddBracing");
            this.barButtonItemAddBracing.Id = 81;
            this.barButtonItemAddBracing.ImageIndex = 38;
            this.barButtonItemAddBracing.Name = "barButtonItemAddBracing";
            // 
            // barButtonItemSuppsUtil
            // 
            resources.ApplyResources(this.barButtonItemSuppsUtil, "barButtonItemSuppsUtil");
            this.barButtonItemSuppsUtil.Id = 83;
            this.barButtonItemSuppsUtil.ImageIndex = 40;
            this.barButtonItemSuppsUtil.Name = "barButtonItemSuppsUtil";
            // 
            // barButtonItemBeamPriority
            // 
            resources.ApplyResources(this.barButtonItemBeamPriority, "barButtonItemBeamPriority");
            this.barButtonItemBeamPriority.Id = 87;
            this.barButtonItemBeamPriority.ImageIndex = 43;
            this.barButtonItemBeamPriority.Name = "barButtonItemBeamPriority";
            // 
            // barButtonItemUnits
            // 
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 46;
            this.barButtonItemUnits.ImageIndex = 14;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            // 
            // barSubItemGrid
            // 
            resources.ApplyResources(this.barSubItemGrid, "barSubItemGrid");
            this.barSubItemGrid.Id = 39;
            this.barSubItemGrid.ImageIndex = 29;
            this.barSubItemGrid.Name = "barSubItemGrid";
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            resources.ApplyResources(this.barButtonItemUndo, "barButtonItemUndo");
            this.barButtonItemUndo.Enabled = false;
            this.barButtonItemUndo.Id = 43;
            this.barButtonItemUndo.ImageIndex = 11;
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            // 
            // barButtonItemRedo
            // 
            this.barButtonItemRedo.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            resources.ApplyResources(this.barButtonItemRedo, "barButtonItemRedo");
            this.barButtonItemRedo.Enabled = false;
            this.barButtonItemRedo.Id = 44;
            this.barButtonItemRedo.ImageIndex = 23;
            this.barButtonItemRedo.Name = "barButtonItemRedo";
            // 
            // barSubItemRun
            // 
            resources.ApplyResources(this.barSubItemRun, "barSubItemRun");
            this.barSubItemRun.Id = 48;
            this.barSubItemRun.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerateLoads),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemQuickExport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRunCS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRunCB),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExportT3L, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRunAnalysis)});
            this.barSubItemRun.Name = "barSubItemRun";
            // 
            // barButtonItemCheck
            // 
            resources.ApplyResources(this.barButtonItemCheck, "barButtonItemCheck");
            this.barButtonItemCheck.Id = 52;
            this.barButtonItemCheck.Name = "barButtonItemCheck";
            // 
            // barButtonItemGenerateLoads
            // 
            resources.ApplyResources(this.barButtonItemGenerateLoads, "barButtonItemGenerateLoads");
            this.barButtonItemGenerateLoads.Id = 63;
            this.barButtonItemGenerateLoads.Name = "barButtonItemGenerateLoads";
            // 
            // barButtonItemQuickExport
            // 
            resources.ApplyResources(this.barButtonItemQuickExport, "barButtonItemQuickExport");
            this.barButtonItemQuickExport.Id = 85;
            this.barButtonItemQuickExport.Name = "barButtonItemQuickExport";
            // 
            // barButtonItemRunCS
            // 
            resources.ApplyResources(this.barButtonItemRunCS, "barButtonItemRunCS");
            this.barButtonItemRunCS.Id = 49;
            this.barButtonItemRunCS.Name = "barButtonItemRunCS";
            // 
            // barButtonItemRunCB
            // 
            resources.ApplyResources(this.barButtonItemRunCB, "barButtonItemRunCB");
            this.barButtonItemRunCB.Id = 50;
            this.barButtonItemRunCB.Name = "barButtonItemRunCB";
            // 
            // barButtonExportT3L
            // 
            resources.ApplyResources(this.barButtonExportT3L, "barButtonExportT3L");
            this.barButtonExportT3L.Id = 62;
            this.barButtonExportT3L.Name = "barButtonExportT3L";
            // 
            // barButtonItemRunAnalysis
            // 
            resources.ApplyResources(this.barButtonItemRunAnalysis, "barButtonItemRunAnalysis");
            this.barButtonItemRunAnalysis.Id = 75;
            this.barButtonItemRunAnalysis.Name = "barButtonItemRunAnalysis";
            // 
            // barStaticItemUnits
            // 
            resources.ApplyResources(this.barStaticItemUnits, "barStaticItemUnits");
            this.barStaticItemUnits.Id = 54;
            this.barStaticItemUnits.Name = "barStaticItemUnits";
            this.barStaticItemUnits.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItemDispCon
            // 
            resources.ApplyResources(this.barButtonItemDispCon, "barButtonItemDispCon");
            this.barButtonItemDispCon.Id = 57;
            this.barButtonItemDispCon.Name = "barButtonItemDispCon";
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 60;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSubItemRes
            // 
            resources.ApplyResources(this.barSubItemRes, "barSubItemRes");
            this.barSubItemRes.Id = 69;
            this.barSubItemRes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDispCon),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemChecksResults, true)});
            this.barSubItemRes.Name = "barSubItemRes";
            // 
            // barButtonItemRes
            // 
            resources.ApplyResources(this.barButtonItemRes, "barButtonItemRes");
            this.barButtonItemRes.Id = 70;
            this.barButtonItemRes.Name = "barButtonItemRes";
            // 
            // barButtonItemChecksResults
            // 
            resources.ApplyResources(this.barButtonItemChecksResults, "barButtonItemChecksResults");
            this.barButtonItemChecksResults.Id = 86;
            this.barButtonItemChecksResults.Name = "barButtonItemChecksResults";
            // 
            // barSubItemReports
            // 
            resources.ApplyResources(this.barSubItemReports, "barSubItemReports");
            this.barSubItemReports.Id = 72;
            this.barSubItemReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReportsOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReportsViewer)});
            this.barSubItemReports.Name = "barSubItemReports";
            // 
            // barButtonItemReportsOptions
            // 
            resources.ApplyResources(this.barButtonItemReportsOptions, "barButtonItemReportsOptions");
            this.barButtonItemReportsOptions.Id = 73;
            this.barButtonItemReportsOptions.Name = "barButtonItemReportsOptions";
            // 
            // barButtonItemReportsViewer
            // 
            resources.ApplyResources(this.barButtonItemReportsViewer, "barButtonItemReportsViewer");
            this.barButtonItemReportsViewer.Id = 74;
            this.barButtonItemReportsViewer.Name = "barButtonItemReportsViewer";
            // 
            // barButtonItemBreak
            // 
            resources.ApplyResources(this.barButtonItemBreak, "barButtonItemBreak");
            this.barButtonItemBreak.Id = 82;
            this.barButtonItemBreak.ImageIndex = 39;
            this.barButtonItemBreak.Name = "barButtonItemBreak";
            // 
            // barButtonItemU
            // 
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 88;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
            // 
            // barButtonItemClear
            // 
            resources.ApplyResources(this.barButtonItemClear, "barButtonItemClear");
            this.barButtonItemClear.Id = 89;
            this.barButtonItemClear.ImageIndex = 2;
            this.barButtonItemClear.Name = "barButtonItemClear";
            this.barButtonItemClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClear_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 90;
            this.barButtonItem1.ImageIndex = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // repositoryItemProgressBar2
            // 
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 5";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // c1Chart1
            // 
            this.c1Chart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.c1Chart1.DataSource = null;
            resources.ApplyResources(this.c1Chart1, "c1Chart1");
            this.c1Chart1.ForeColor = System.Drawing.Color.Black;
            this.c1Chart1.Interaction.Enabled = true;
            this.c1Chart1.Name = "c1Chart1";
            this.c1Chart1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Chart1_KeyPress);
            // 
            // colmember
            // 
            resources.ApplyResources(this.colmember, "colmember");
            this.colmember.FieldName = "member";
            this.colmember.Name = "colmember";
            // 
            // colnode
            // 
            resources.ApplyResources(this.colnode, "colnode");
            this.colnode.FieldName = "node";
            this.colnode.Name = "colnode";
            // 
            // colx
            // 
            resources.ApplyResources(this.colx, "colx");
            this.colx.FieldName = "x";
            this.colx.Name = "colx";
            // 
            // colvalue
            // 
            resources.ApplyResources(this.colvalue, "colvalue");
            this.colvalue.FieldName = "value";
            this.colvalue.Name = "colvalue";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.c1Chart1);
            this.Controls.Add(this.dockPanel2);
            this.Controls.Add(this.dockPanel_Msg);
            this.Controls.Add(this.dockPanelData);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFormChart";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormChart_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelData.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.dockPanel3_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBeamList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoadType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditResType.Properties)).EndInit();
            this.dockPanel_Msg.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControlMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMessages)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMemberResSimpleDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMessageBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraGrid.GridControl gridControlTbl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRes;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditResType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoadType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxBeamList;
        private DevExpress.XtraEditors.SimpleButton simpleButtonShow;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelData;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraTreeList.TreeList treeListElements;
        private DevExpress.XtraTreeList.Columns.TreeListColumn StructuralElements;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_Msg;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.Utils.ImageCollection imageCollectionMessages;
        private DevExpress.XtraEditors.ImageListBoxControl imageListBoxControlMessages;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUnits;
        private DevExpress.XtraBars.BarSubItem barSubItemFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewProj;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.BarSubItem barSubItemOptions;
        private DevExpress.XtraBars.BarSubItem Show;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSectPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMessageBoard;
        private DevExpress.XtraBars.BarEditItem barEditItemBView;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemMaterialPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItemGeneral;
        private DevExpress.XtraBars.BarCheckItem barCheckItemStructural;
        private DevExpress.XtraBars.BarButtonItem barButtonItemColorManagement;
        private DevExpress.XtraBars.BarSubItem barSubItemTools;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTypical1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFind;
        private DevExpress.XtraBars.BarSubItem barSubItemAddBracing;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConnectors;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEccentricities;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWind;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSlabLoads;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemoveSelected;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSectionsTool;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddBracing;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSuppsUtil;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBeamPriority;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarSubItem barSubItemRun;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCheck;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerateLoads;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuickExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRunCS;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRunCB;
        private DevExpress.XtraBars.BarButtonItem barButtonExportT3L;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRunAnalysis;
        private DevExpress.XtraBars.BarSubItem barSubItemRes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDispCon;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemChecksResults;
        private DevExpress.XtraBars.BarSubItem barSubItemReports;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReportsOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReportsViewer;
        private DevExpress.XtraBars.BarSubItem barSubItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelpContents;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelpIndex;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelpAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewProject;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenProject;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveProject;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRedo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBreak;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSingle;
        private DevExpress.XtraBars.BarSubItem barSubItemGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEmptyMessages;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClear;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenuMessageBoard;
        private DevExpress.Utils.ImageCollection imageCollectionStatus;
        private C1.Win.C1Chart.C1Chart c1Chart1;
        private System.Windows.Forms.BindingSource tblMemberResSimpleDataTableBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colmember;
        private DevExpress.XtraGrid.Columns.GridColumn colnode;
        private DevExpress.XtraGrid.Columns.GridColumn colx;
        private DevExpress.XtraGrid.Columns.GridColumn colvalue;
        private DevExpress.XtraGrid.Columns.GridColumn colx1;
        private DevExpress.XtraGrid.Columns.GridColumn colvalue1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ShowUnits;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearM;
    }
}
