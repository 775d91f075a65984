namespace ApplicationGUI.ApplicationForms.Structural.Slab
{
    partial class XtraSlabForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraSlabForm));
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
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlXYZ = new DevExpress.XtraGrid.GridControl();
            this.xYZdataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.surfaceDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.surfaceDataSet = new PassiveView.ApplicationManagement.Structural.SurfaceDataSet();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tblStudBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colH1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltw1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbwe1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbwt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colm1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBodyDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeldBaseWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeldHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_T = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlMat = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlXYZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xYZdataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_T.Properties)).BeginInit();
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
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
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
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // gridControlXYZ
            // 
            resources.ApplyResources(this.gridControlXYZ, "gridControlXYZ");
            this.gridControlXYZ.DataSource = this.xYZdataBindingSource;
            this.gridControlXYZ.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlXYZ.EmbeddedNavigator.AccessibleDescription");
            this.gridControlXYZ.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlXYZ.EmbeddedNavigator.AccessibleName");
            this.gridControlXYZ.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.Anchor")));
            this.gridControlXYZ.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.BackgroundImage")));
            this.gridControlXYZ.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlXYZ.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.ImeMode")));
            this.gridControlXYZ.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.MaximumSize")));
            this.gridControlXYZ.EmbeddedNavigator.Name = "";
            this.gridControlXYZ.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.TextLocation")));
            this.gridControlXYZ.EmbeddedNavigator.ToolTip = resources.GetString("gridControlXYZ.EmbeddedNavigator.ToolTip");
            this.gridControlXYZ.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlXYZ.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlXYZ.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlXYZ.EmbeddedNavigator.ToolTipTitle");
            this.gridControlXYZ.MainView = this.gridView1;
            this.gridControlXYZ.Name = "gridControlXYZ";
            this.gridControlXYZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xYZdataBindingSource
            // 
            this.xYZdataBindingSource.DataMember = "XYZdata";
            this.xYZdataBindingSource.DataSource = this.surfaceDataSetBindingSource;
            // 
            // surfaceDataSetBindingSource
            // 
            this.surfaceDataSetBindingSource.AllowNew = true;
            this.surfaceDataSetBindingSource.DataSource = this.surfaceDataSet;
            this.surfaceDataSetBindingSource.Position = 0;
            // 
            // surfaceDataSet
            // 
            this.surfaceDataSet.CaseSensitive = true;
            this.surfaceDataSet.DataSetName = "SurfaceDataSet";
            this.surfaceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colx,
            this.coly,
            this.colz});
            this.gridView1.GridControl = this.gridControlXYZ;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colx
            // 
            resources.ApplyResources(this.colx, "colx");
            this.colx.FieldName = "x";
            this.colx.Name = "colx";
            this.colx.OptionsColumn.AllowEdit = false;
            this.colx.OptionsColumn.ReadOnly = true;
            // 
            // coly
            // 
            resources.ApplyResources(this.coly, "coly");
            this.coly.FieldName = "y";
            this.coly.Name = "coly";
            this.coly.OptionsColumn.AllowEdit = false;
            this.coly.OptionsColumn.ReadOnly = true;
            // 
            // colz
            // 
            resources.ApplyResources(this.colz, "colz");
            this.colz.FieldName = "z";
            this.colz.Name = "colz";
            this.colz.OptionsColumn.AllowEdit = false;
            this.colz.OptionsColumn.ReadOnly = true;
            // 
            // colDx
            // 
            resources.ApplyResources(this.colDx, "colDx");
            this.colDx.DisplayFormat.FormatString = "0.000";
            this.colDx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDx.FieldName = "Dx";
            this.colDx.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDx.Name = "colDx";
            // 
            // colid
            // 
            resources.ApplyResources(this.colid, "colid");
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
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
            this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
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
            this.comboBoxEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // tblStudBindingSource1
            // 
            this.tblStudBindingSource1.DataMember = "tblStud";
            this.tblStudBindingSource1.DataSource = this.surfaceDataSetBindingSource;
            // 
            // colID1
            // 
            resources.ApplyResources(this.colID1, "colID1");
            this.colID1.FieldName = "ID";
            this.colID1.Name = "colID1";
            // 
            // colH1
            // 
            resources.ApplyResources(this.colH1, "colH1");
            this.colH1.FieldName = "H";
            this.colH1.Name = "colH1";
            // 
            // coltw1
            // 
            resources.ApplyResources(this.coltw1, "coltw1");
            this.coltw1.FieldName = "tw";
            this.coltw1.Name = "coltw1";
            // 
            // colbwe1
            // 
            resources.ApplyResources(this.colbwe1, "colbwe1");
            this.colbwe1.FieldName = "bwe";
            this.colbwe1.Name = "colbwe1";
            // 
            // colbwt1
            // 
            resources.ApplyResources(this.colbwt1, "colbwt1");
            this.colbwt1.FieldName = "bwc";
            this.colbwt1.Name = "colbwt1";
            // 
            // colt1
            // 
            resources.ApplyResources(this.colt1, "colt1");
            this.colt1.FieldName = "t";
            this.colt1.Name = "colt1";
            // 
            // colm1
            // 
            resources.ApplyResources(this.colm1, "colm1");
            this.colm1.FieldName = "m";
            this.colm1.Name = "colm1";
            // 
            // colk1
            // 
            resources.ApplyResources(this.colk1, "colk1");
            this.colk1.FieldName = "k";
            this.colk1.Name = "colk1";
            // 
            // colID2
            // 
            resources.ApplyResources(this.colID2, "colID2");
            this.colID2.FieldName = "ID";
            this.colID2.Name = "colID2";
            // 
            // colTotalHeight
            // 
            resources.ApplyResources(this.colTotalHeight, "colTotalHeight");
            this.colTotalHeight.FieldName = "TotalHeight";
            this.colTotalHeight.Name = "colTotalHeight";
            // 
            // colBodyDiameter
            // 
            resources.ApplyResources(this.colBodyDiameter, "colBodyDiameter");
            this.colBodyDiameter.FieldName = "BodyDiameter";
            this.colBodyDiameter.Name = "colBodyDiameter";
            // 
            // colHeadDiameter
            // 
            resources.ApplyResources(this.colHeadDiameter, "colHeadDiameter");
            this.colHeadDiameter.FieldName = "HeadDiameter";
            this.colHeadDiameter.Name = "colHeadDiameter";
            // 
            // colWeldBaseWidth
            // 
            resources.ApplyResources(this.colWeldBaseWidth, "colWeldBaseWidth");
            this.colWeldBaseWidth.FieldName = "WeldBaseWidth";
            this.colWeldBaseWidth.Name = "colWeldBaseWidth";
            // 
            // colHeadHeight
            // 
            resources.ApplyResources(this.colHeadHeight, "colHeadHeight");
            this.colHeadHeight.FieldName = "HeadHeight";
            this.colHeadHeight.Name = "colHeadHeight";
            // 
            // colWeldHeight
            // 
            resources.ApplyResources(this.colWeldHeight, "colWeldHeight");
            this.colWeldHeight.FieldName = "WeldHeight";
            this.colWeldHeight.Name = "colWeldHeight";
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
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // calcEdit_T
            // 
            resources.ApplyResources(this.calcEdit_T, "calcEdit_T");
            this.calcEdit_T.Name = "calcEdit_T";
            this.calcEdit_T.Properties.AccessibleDescription = resources.GetString("calcEdit_T.Properties.AccessibleDescription");
            this.calcEdit_T.Properties.AccessibleName = resources.GetString("calcEdit_T.Properties.AccessibleName");
            this.calcEdit_T.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_T.Properties.AutoHeight")));
            this.calcEdit_T.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_T.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.calcEdit_T.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_T.Properties.Mask.AutoComplete")));
            this.calcEdit_T.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_T.Properties.Mask.BeepOnError")));
            this.calcEdit_T.Properties.Mask.EditMask = resources.GetString("calcEdit_T.Properties.Mask.EditMask");
            this.calcEdit_T.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_T.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_T.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_T.Properties.Mask.MaskType")));
            this.calcEdit_T.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_T.Properties.Mask.PlaceHolder")));
            this.calcEdit_T.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_T.Properties.Mask.SaveLiteral")));
            this.calcEdit_T.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_T.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_T.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_T.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControlMat
            // 
            resources.ApplyResources(this.labelControlMat, "labelControlMat");
            this.labelControlMat.Name = "labelControlMat";
            // 
            // XtraSlabForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControlMat);
            this.Controls.Add(this.calcEdit_T);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.comboBoxEditMaterial);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEditSect);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.gridControlXYZ);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "XtraSlabForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraSlabForm_FormClosed);
            this.Load += new System.EventHandler(this.XtraSlabForm_Load);
            this.Shown += new System.EventHandler(this.XtraSlabForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlXYZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xYZdataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surfaceDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_T.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl gridControlXYZ;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDx;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private System.Windows.Forms.BindingSource xYZdataBindingSource;
        private System.Windows.Forms.BindingSource surfaceDataSetBindingSource;
        private PassiveView.ApplicationManagement.Structural.SurfaceDataSet surfaceDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colx;
        private DevExpress.XtraGrid.Columns.GridColumn coly;
        private DevExpress.XtraGrid.Columns.GridColumn colz;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraGrid.Columns.GridColumn colH1;
        private DevExpress.XtraGrid.Columns.GridColumn coltw1;
        private DevExpress.XtraGrid.Columns.GridColumn colbwe1;
        private DevExpress.XtraGrid.Columns.GridColumn colbwt1;
        private DevExpress.XtraGrid.Columns.GridColumn colt1;
        private DevExpress.XtraGrid.Columns.GridColumn colm1;
        private DevExpress.XtraGrid.Columns.GridColumn colk1;
        private System.Windows.Forms.BindingSource tblStudBindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colBodyDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colWeldBaseWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeldHeight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.XtraEditors.LabelControl labelControlMat;
        private DevExpress.XtraEditors.CalcEdit calcEdit_T;
        private DevExpress.XtraEditors.LabelControl labelControlName;
    }
}
