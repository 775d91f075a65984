namespace ApplicationGUI.ApplicationForms.Structural.Arch
{
  partial class XtraTieForm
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
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraTieForm));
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
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
      this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
      this.radioGroupPrSec = new DevExpress.XtraEditors.RadioGroup();
      this.comboBoxEditSt = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButtonGo = new DevExpress.XtraEditors.SimpleButton();
      this.gridLookUpEditDB = new DevExpress.XtraEditors.GridLookUpEdit();
      this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colID3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colBodyDiameter1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHeadDiameter1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWeldBaseWidth1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHeadHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWeldHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
      this.tblStudBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.connectorComDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.connectorComDataSet = new PassiveView.ApplicationManagement.Structural.ConnectorComDataSet();
      this.simpleButtonLoads = new DevExpress.XtraEditors.SimpleButton();
      this.gridControl_X = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colx = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSection = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
      this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
      this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
      this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
      this.simpleButton_SecDet = new DevExpress.XtraEditors.SimpleButton();
      this.labelControlName = new DevExpress.XtraEditors.LabelControl();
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
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditDB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSetBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_X)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
      this.groupControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
      this.groupControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
      this.groupControl5.SuspendLayout();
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
      // 
      // labelControl9
      // 
      resources.ApplyResources(this.labelControl9, "labelControl9");
      this.labelControl9.Name = "labelControl9";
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
      // comboBoxEditSt
      // 
      resources.ApplyResources(this.comboBoxEditSt, "comboBoxEditSt");
      this.comboBoxEditSt.Name = "comboBoxEditSt";
      this.comboBoxEditSt.Properties.AccessibleDescription = resources.GetString("comboBoxEditSt.Properties.AccessibleDescription");
      this.comboBoxEditSt.Properties.AccessibleName = resources.GetString("comboBoxEditSt.Properties.AccessibleName");
      this.comboBoxEditSt.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSt.Properties.AutoHeight")));
      this.comboBoxEditSt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditSt.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSt.Properties.Mask.AutoComplete")));
      this.comboBoxEditSt.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSt.Properties.Mask.BeepOnError")));
      this.comboBoxEditSt.Properties.Mask.EditMask = resources.GetString("comboBoxEditSt.Properties.Mask.EditMask");
      this.comboBoxEditSt.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSt.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditSt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSt.Properties.Mask.MaskType")));
      this.comboBoxEditSt.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSt.Properties.Mask.PlaceHolder")));
      this.comboBoxEditSt.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSt.Properties.Mask.SaveLiteral")));
      this.comboBoxEditSt.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSt.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditSt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSt.Properties.Mask.UseMaskAsDisplayFormat")));
      this.comboBoxEditSt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // labelControl15
      // 
      resources.ApplyResources(this.labelControl15, "labelControl15");
      this.labelControl15.Name = "labelControl15";
      // 
      // simpleButtonGo
      // 
      resources.ApplyResources(this.simpleButtonGo, "simpleButtonGo");
      this.simpleButtonGo.Name = "simpleButtonGo";
      // 
      // gridLookUpEditDB
      // 
      resources.ApplyResources(this.gridLookUpEditDB, "gridLookUpEditDB");
      this.gridLookUpEditDB.Name = "gridLookUpEditDB";
      this.gridLookUpEditDB.Properties.AccessibleDescription = resources.GetString("gridLookUpEditDB.Properties.AccessibleDescription");
      this.gridLookUpEditDB.Properties.AccessibleName = resources.GetString("gridLookUpEditDB.Properties.AccessibleName");
      this.gridLookUpEditDB.Properties.AutoHeight = ((bool)(resources.GetObject("gridLookUpEditDB.Properties.AutoHeight")));
      this.gridLookUpEditDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
      this.gridLookUpEditDB.Properties.DisplayMember = "ID";
      this.gridLookUpEditDB.Properties.HideSelection = false;
      this.gridLookUpEditDB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("gridLookUpEditDB.Properties.Mask.AutoComplete")));
      this.gridLookUpEditDB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("gridLookUpEditDB.Properties.Mask.BeepOnError")));
      this.gridLookUpEditDB.Properties.Mask.EditMask = resources.GetString("gridLookUpEditDB.Properties.Mask.EditMask");
      this.gridLookUpEditDB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("gridLookUpEditDB.Properties.Mask.IgnoreMaskBlank")));
      this.gridLookUpEditDB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("gridLookUpEditDB.Properties.Mask.MaskType")));
      this.gridLookUpEditDB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("gridLookUpEditDB.Properties.Mask.PlaceHolder")));
      this.gridLookUpEditDB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("gridLookUpEditDB.Properties.Mask.SaveLiteral")));
      this.gridLookUpEditDB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("gridLookUpEditDB.Properties.Mask.ShowPlaceHolders")));
      this.gridLookUpEditDB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("gridLookUpEditDB.Properties.Mask.UseMaskAsDisplayFormat")));
      this.gridLookUpEditDB.Properties.ReadOnly = true;
      this.gridLookUpEditDB.Properties.ValueMember = "ID";
      this.gridLookUpEditDB.Properties.View = this.gridLookUpEdit1View;
      // 
      // gridLookUpEdit1View
      // 
      resources.ApplyResources(this.gridLookUpEdit1View, "gridLookUpEdit1View");
      this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID3,
            this.colTotalHeight1,
            this.colBodyDiameter1,
            this.colHeadDiameter1,
            this.colWeldBaseWidth1,
            this.colHeadHeight1,
            this.colWeldHeight1});
      this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
      this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      // 
      // colID3
      // 
      resources.ApplyResources(this.colID3, "colID3");
      this.colID3.FieldName = "ID";
      this.colID3.Name = "colID3";
      this.colID3.OptionsColumn.AllowEdit = false;
      // 
      // colTotalHeight1
      // 
      resources.ApplyResources(this.colTotalHeight1, "colTotalHeight1");
      this.colTotalHeight1.FieldName = "TotalHeight";
      this.colTotalHeight1.Name = "colTotalHeight1";
      this.colTotalHeight1.OptionsColumn.AllowEdit = false;
      // 
      // colBodyDiameter1
      // 
      resources.ApplyResources(this.colBodyDiameter1, "colBodyDiameter1");
      this.colBodyDiameter1.FieldName = "BodyDiameter";
      this.colBodyDiameter1.Name = "colBodyDiameter1";
      this.colBodyDiameter1.OptionsColumn.AllowEdit = false;
      // 
      // colHeadDiameter1
      // 
      resources.ApplyResources(this.colHeadDiameter1, "colHeadDiameter1");
      this.colHeadDiameter1.FieldName = "HeadDiameter";
      this.colHeadDiameter1.Name = "colHeadDiameter1";
      this.colHeadDiameter1.OptionsColumn.AllowEdit = false;
      // 
      // colWeldBaseWidth1
      // 
      resources.ApplyResources(this.colWeldBaseWidth1, "colWeldBaseWidth1");
      this.colWeldBaseWidth1.FieldName = "WeldBaseWidth";
      this.colWeldBaseWidth1.Name = "colWeldBaseWidth1";
      this.colWeldBaseWidth1.OptionsColumn.AllowEdit = false;
      // 
      // colHeadHeight1
      // 
      resources.ApplyResources(this.colHeadHeight1, "colHeadHeight1");
      this.colHeadHeight1.FieldName = "HeadHeight";
      this.colHeadHeight1.Name = "colHeadHeight1";
      this.colHeadHeight1.OptionsColumn.AllowEdit = false;
      // 
      // colWeldHeight1
      // 
      resources.ApplyResources(this.colWeldHeight1, "colWeldHeight1");
      this.colWeldHeight1.FieldName = "WeldHeight";
      this.colWeldHeight1.Name = "colWeldHeight1";
      this.colWeldHeight1.OptionsColumn.AllowEdit = false;
      // 
      // labelControl21
      // 
      resources.ApplyResources(this.labelControl21, "labelControl21");
      this.labelControl21.Name = "labelControl21";
      // 
      // tblStudBindingSource
      // 
      this.tblStudBindingSource.DataMember = "tblStud";
      this.tblStudBindingSource.DataSource = this.connectorComDataSetBindingSource;
      // 
      // connectorComDataSetBindingSource
      // 
      this.connectorComDataSetBindingSource.DataSource = this.connectorComDataSet;
      this.connectorComDataSetBindingSource.Position = 0;
      // 
      // connectorComDataSet
      // 
      this.connectorComDataSet.CaseSensitive = true;
      this.connectorComDataSet.DataSetName = "ConnectorComDataSet";
      this.connectorComDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // simpleButtonLoads
      // 
      resources.ApplyResources(this.simpleButtonLoads, "simpleButtonLoads");
      this.simpleButtonLoads.Name = "simpleButtonLoads";
      this.simpleButtonLoads.Click += new System.EventHandler(this.simpleButtonLoads_Click);
      // 
      // gridControl_X
      // 
      resources.ApplyResources(this.gridControl_X, "gridControl_X");
      this.gridControl_X.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl_X.EmbeddedNavigator.AccessibleDescription");
      this.gridControl_X.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl_X.EmbeddedNavigator.AccessibleName");
      this.gridControl_X.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl_X.EmbeddedNavigator.Anchor")));
      this.gridControl_X.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl_X.EmbeddedNavigator.BackgroundImage")));
      this.gridControl_X.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl_X.EmbeddedNavigator.BackgroundImageLayout")));
      this.gridControl_X.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl_X.EmbeddedNavigator.ImeMode")));
      this.gridControl_X.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl_X.EmbeddedNavigator.MaximumSize")));
      this.gridControl_X.EmbeddedNavigator.Name = "";
      this.gridControl_X.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl_X.EmbeddedNavigator.TextLocation")));
      this.gridControl_X.EmbeddedNavigator.ToolTip = resources.GetString("gridControl_X.EmbeddedNavigator.ToolTip");
      this.gridControl_X.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl_X.EmbeddedNavigator.ToolTipIconType")));
      this.gridControl_X.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl_X.EmbeddedNavigator.ToolTipTitle");
      this.gridControl_X.MainView = this.gridView1;
      this.gridControl_X.Name = "gridControl_X";
      this.gridControl_X.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
      this.gridControl_X.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      this.gridControl_X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_X_KeyDown);
      // 
      // gridView1
      // 
      resources.ApplyResources(this.gridView1, "gridView1");
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colName,
            this.colx,
            this.colSection,
            this.colMaterial});
      this.gridView1.GridControl = this.gridControl_X;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
      // 
      // colIndex
      // 
      resources.ApplyResources(this.colIndex, "colIndex");
      this.colIndex.Name = "colIndex";
      // 
      // colName
      // 
      resources.ApplyResources(this.colName, "colName");
      this.colName.Name = "colName";
      this.colName.OptionsColumn.AllowEdit = false;
      this.colName.OptionsColumn.ReadOnly = true;
      // 
      // colx
      // 
      resources.ApplyResources(this.colx, "colx");
      this.colx.FieldName = "x";
      this.colx.Name = "colx";
      this.colx.OptionsColumn.AllowEdit = false;
      this.colx.OptionsColumn.ReadOnly = true;
      // 
      // colSection
      // 
      resources.ApplyResources(this.colSection, "colSection");
      this.colSection.ColumnEdit = this.repositoryItemComboBox1;
      this.colSection.FieldName = "section";
      this.colSection.Name = "colSection";
      this.colSection.OptionsColumn.AllowEdit = false;
      this.colSection.OptionsColumn.ReadOnly = true;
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
      this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // colMaterial
      // 
      resources.ApplyResources(this.colMaterial, "colMaterial");
      this.colMaterial.ColumnEdit = this.repositoryItemComboBox2;
      this.colMaterial.FieldName = "material";
      this.colMaterial.Name = "colMaterial";
      this.colMaterial.OptionsColumn.AllowEdit = false;
      this.colMaterial.OptionsColumn.ReadOnly = true;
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
      this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // groupControl2
      // 
      resources.ApplyResources(this.groupControl2, "groupControl2");
      this.groupControl2.Controls.Add(this.gridControl_X);
      this.groupControl2.Name = "groupControl2";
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
      // groupControl3
      // 
      resources.ApplyResources(this.groupControl3, "groupControl3");
      this.groupControl3.Controls.Add(this.radioGroupPrSec);
      this.groupControl3.Name = "groupControl3";
      // 
      // groupControl4
      // 
      resources.ApplyResources(this.groupControl4, "groupControl4");
      this.groupControl4.Controls.Add(this.calcEditY1);
      this.groupControl4.Controls.Add(this.calcEditX1);
      this.groupControl4.Controls.Add(this.labelControl1);
      this.groupControl4.Controls.Add(this.labelControl2);
      this.groupControl4.Controls.Add(this.calcEditZ1);
      this.groupControl4.Controls.Add(this.labelControl3);
      this.groupControl4.Controls.Add(this.radioGroup1);
      this.groupControl4.Name = "groupControl4";
      // 
      // groupControl5
      // 
      resources.ApplyResources(this.groupControl5, "groupControl5");
      this.groupControl5.Controls.Add(this.radioGroup2);
      this.groupControl5.Controls.Add(this.calcEditX2);
      this.groupControl5.Controls.Add(this.labelControl6);
      this.groupControl5.Controls.Add(this.calcEditY2);
      this.groupControl5.Controls.Add(this.labelControl5);
      this.groupControl5.Controls.Add(this.calcEditZ2);
      this.groupControl5.Controls.Add(this.labelControl4);
      this.groupControl5.Name = "groupControl5";
      // 
      // simpleButton_SecDet
      // 
      resources.ApplyResources(this.simpleButton_SecDet, "simpleButton_SecDet");
      this.simpleButton_SecDet.Name = "simpleButton_SecDet";
      this.simpleButton_SecDet.Click += new System.EventHandler(this.simpleButton_SecDet_Click);
      // 
      // labelControlName
      // 
      resources.ApplyResources(this.labelControlName, "labelControlName");
      this.labelControlName.Name = "labelControlName";
      // 
      // XtraTieForm
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.labelControlName);
      this.Controls.Add(this.simpleButton_SecDet);
      this.Controls.Add(this.groupControl5);
      this.Controls.Add(this.groupControl4);
      this.Controls.Add(this.groupControl3);
      this.Controls.Add(this.buttonEdit_name);
      this.Controls.Add(this.groupControl2);
      this.Controls.Add(this.simpleButtonLoads);
      this.Controls.Add(this.comboBoxEditMaterial);
      this.Controls.Add(this.labelControl10);
      this.Controls.Add(this.labelControl9);
      this.Controls.Add(this.labelControl7);
      this.Controls.Add(this.calcEditAxialRotation);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.LookAndFeel.SkinName = "iMaginary";
      this.Name = "XtraTieForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraTieForm_FormClosed);
      this.Load += new System.EventHandler(this.XtraBeamForm_Load);
      this.Shown += new System.EventHandler(this.XtraTieForm_Shown);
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
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditDB.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblStudBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSetBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.connectorComDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl_X)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
      this.groupControl3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
      this.groupControl4.ResumeLayout(false);
      this.groupControl4.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
      this.groupControl5.ResumeLayout(false);
      this.groupControl5.PerformLayout();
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
    private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.RadioGroup radioGroup1;
    private DevExpress.XtraEditors.RadioGroup radioGroup2;
    private DevExpress.XtraEditors.RadioGroup radioGroupPrSec;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.Utils.ImageCollection imageCollection2;
    private DevExpress.XtraBars.BarButtonItem barButtonItemU;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSt;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraEditors.SimpleButton simpleButtonGo;
    private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditDB;
    private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn colID3;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalHeight1;
    private DevExpress.XtraGrid.Columns.GridColumn colBodyDiameter1;
    private DevExpress.XtraGrid.Columns.GridColumn colHeadDiameter1;
    private DevExpress.XtraGrid.Columns.GridColumn colWeldBaseWidth1;
    private DevExpress.XtraGrid.Columns.GridColumn colHeadHeight1;
    private DevExpress.XtraGrid.Columns.GridColumn colWeldHeight1;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    private DevExpress.XtraEditors.SimpleButton simpleButtonLoads;
    private System.Windows.Forms.BindingSource tblStudBindingSource;
    private System.Windows.Forms.BindingSource connectorComDataSetBindingSource;
    private PassiveView.ApplicationManagement.Structural.ConnectorComDataSet connectorComDataSet;
    private DevExpress.XtraGrid.GridControl gridControl_X;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colx;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colIndex;
    private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
    private DevExpress.XtraEditors.GroupControl groupControl5;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraGrid.Columns.GridColumn colSection;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private DevExpress.XtraGrid.Columns.GridColumn colMaterial;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
    private DevExpress.XtraEditors.SimpleButton simpleButton_SecDet;
    private DevExpress.XtraEditors.LabelControl labelControlName;
  }
}
