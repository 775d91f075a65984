namespace ApplicationGUI.Results
{
    partial class XtraFormDynData
    {
        /// <summary>
        /// Variable designer requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDynData));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.gridControl__ = new DevExpress.XtraGrid.GridControl();
            this.tblDynLCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVelocity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.simpleButtonShowTrains = new DevExpress.XtraEditors.SimpleButton();
            this.calcEdit_Vel_Com = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonMHM = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMLM = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExitSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Vel_Pot = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl_vel1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Vel_Crit1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl_vel2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Vel_Crit2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_N = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Dump = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxEdit_Track = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_include = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl__)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDynLCBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Com.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Pot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Crit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Crit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_N.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Dump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Track.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_include.Properties)).BeginInit();
            this.SuspendLayout();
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
            // gridControl__
            // 
            resources.ApplyResources(this.gridControl__, "gridControl__");
            this.gridControl__.DataSource = this.tblDynLCBindingSource;
            this.gridControl__.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl__.EmbeddedNavigator.AccessibleDescription");
            this.gridControl__.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl__.EmbeddedNavigator.AccessibleName");
            this.gridControl__.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl__.EmbeddedNavigator.Anchor")));
            this.gridControl__.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl__.EmbeddedNavigator.BackgroundImage")));
            this.gridControl__.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl__.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl__.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl__.EmbeddedNavigator.ImeMode")));
            this.gridControl__.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl__.EmbeddedNavigator.MaximumSize")));
            this.gridControl__.EmbeddedNavigator.Name = "";
            this.gridControl__.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl__.EmbeddedNavigator.TextLocation")));
            this.gridControl__.EmbeddedNavigator.ToolTip = resources.GetString("gridControl__.EmbeddedNavigator.ToolTip");
            this.gridControl__.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl__.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl__.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl__.EmbeddedNavigator.ToolTipTitle");
            this.gridControl__.MainView = this.gridView1;
            this.gridControl__.Name = "gridControl__";
            this.gridControl__.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCalcEdit1});
            this.gridControl__.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tblDynLCBindingSource
            // 
            this.tblDynLCBindingSource.DataMember = "tblDynLC";
            this.tblDynLCBindingSource.DataSource = typeof(PassiveView.Results.DataSetDynLC);
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colTrain,
            this.colVelocity,
            this.colStep,
            this.colTime});
            this.gridView1.GridControl = this.gridControl__;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // colid
            // 
            this.colid.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colid.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colid, "colid");
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.ReadOnly = true;
            // 
            // colTrain
            // 
            this.colTrain.AppearanceCell.BackColor = System.Drawing.Color.MediumTurquoise;
            this.colTrain.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colTrain, "colTrain");
            this.colTrain.FieldName = "Train";
            this.colTrain.Name = "colTrain";
            this.colTrain.OptionsColumn.AllowEdit = false;
            this.colTrain.OptionsColumn.ReadOnly = true;
            // 
            // colVelocity
            // 
            this.colVelocity.AppearanceCell.BackColor = System.Drawing.Color.MediumTurquoise;
            this.colVelocity.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colVelocity, "colVelocity");
            this.colVelocity.FieldName = "Velocity";
            this.colVelocity.Name = "colVelocity";
            this.colVelocity.OptionsColumn.AllowEdit = false;
            this.colVelocity.OptionsColumn.ReadOnly = true;
            // 
            // colStep
            // 
            resources.ApplyResources(this.colStep, "colStep");
            this.colStep.FieldName = "Step";
            this.colStep.Name = "colStep";
            // 
            // colTime
            // 
            resources.ApplyResources(this.colTime, "colTime");
            this.colTime.FieldName = "Time";
            this.colTime.Name = "colTime";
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
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemCalcEdit1.Mask.AutoComplete")));
            this.repositoryItemCalcEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemCalcEdit1.Mask.BeepOnError")));
            this.repositoryItemCalcEdit1.Mask.EditMask = resources.GetString("repositoryItemCalcEdit1.Mask.EditMask");
            this.repositoryItemCalcEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemCalcEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemCalcEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemCalcEdit1.Mask.MaskType")));
            this.repositoryItemCalcEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemCalcEdit1.Mask.PlaceHolder")));
            this.repositoryItemCalcEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemCalcEdit1.Mask.SaveLiteral")));
            this.repositoryItemCalcEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemCalcEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.repositoryItemCalcEdit1.Precision = 5;
            this.repositoryItemCalcEdit1.ReadOnly = true;
            this.repositoryItemCalcEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colMode
            // 
            resources.ApplyResources(this.colMode, "colMode");
            this.colMode.ColumnEdit = this.repositoryItemTextEdit1;
            this.colMode.FieldName = "Mode";
            this.colMode.Name = "colMode";
            // 
            // colT
            // 
            resources.ApplyResources(this.colT, "colT");
            this.colT.ColumnEdit = this.repositoryItemCalcEdit1;
            this.colT.FieldName = "T";
            this.colT.Name = "colT";
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // simpleButtonShowTrains
            // 
            resources.ApplyResources(this.simpleButtonShowTrains, "simpleButtonShowTrains");
            this.simpleButtonShowTrains.ImageIndex = 7;
            this.simpleButtonShowTrains.ImageList = this.imageCollection2;
            this.simpleButtonShowTrains.Name = "simpleButtonShowTrains";
            this.simpleButtonShowTrains.Click += new System.EventHandler(this.simpleButtonShowTrains_Click);
            // 
            // calcEdit_Vel_Com
            // 
            resources.ApplyResources(this.calcEdit_Vel_Com, "calcEdit_Vel_Com");
            this.calcEdit_Vel_Com.Name = "calcEdit_Vel_Com";
            this.calcEdit_Vel_Com.Properties.AccessibleDescription = resources.GetString("calcEdit_Vel_Com.Properties.AccessibleDescription");
            this.calcEdit_Vel_Com.Properties.AccessibleName = resources.GetString("calcEdit_Vel_Com.Properties.AccessibleName");
            this.calcEdit_Vel_Com.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Vel_Com.Properties.AutoHeight")));
            this.calcEdit_Vel_Com.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Vel_Com.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.AutoComplete")));
            this.calcEdit_Vel_Com.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.BeepOnError")));
            this.calcEdit_Vel_Com.Properties.Mask.EditMask = resources.GetString("calcEdit_Vel_Com.Properties.Mask.EditMask");
            this.calcEdit_Vel_Com.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Vel_Com.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.MaskType")));
            this.calcEdit_Vel_Com.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.PlaceHolder")));
            this.calcEdit_Vel_Com.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.SaveLiteral")));
            this.calcEdit_Vel_Com.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Vel_Com.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Vel_Com.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_Vel_Com.EditValueChanged += new System.EventHandler(this.calcEdit_Vel_Com_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // simpleButtonMHM
            // 
            resources.ApplyResources(this.simpleButtonMHM, "simpleButtonMHM");
            this.simpleButtonMHM.ImageList = this.imageCollection2;
            this.simpleButtonMHM.Name = "simpleButtonMHM";
            this.simpleButtonMHM.Click += new System.EventHandler(this.simpleButtonMHM_Click);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageIndex = 3;
            this.simpleButton1.ImageList = this.imageCollection2;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButtonMLM
            // 
            resources.ApplyResources(this.simpleButtonMLM, "simpleButtonMLM");
            this.simpleButtonMLM.Name = "simpleButtonMLM";
            this.simpleButtonMLM.Click += new System.EventHandler(this.simpleButtonMLM_Click);
            // 
            // simpleButtonExitSave
            // 
            resources.ApplyResources(this.simpleButtonExitSave, "simpleButtonExitSave");
            this.simpleButtonExitSave.ImageIndex = 0;
            this.simpleButtonExitSave.ImageList = this.imageCollection2;
            this.simpleButtonExitSave.Name = "simpleButtonExitSave";
            this.simpleButtonExitSave.Click += new System.EventHandler(this.simpleButtonExitSave_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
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
            // calcEdit_Vel_Pot
            // 
            resources.ApplyResources(this.calcEdit_Vel_Pot, "calcEdit_Vel_Pot");
            this.calcEdit_Vel_Pot.Name = "calcEdit_Vel_Pot";
            this.calcEdit_Vel_Pot.Properties.AccessibleDescription = resources.GetString("calcEdit_Vel_Pot.Properties.AccessibleDescription");
            this.calcEdit_Vel_Pot.Properties.AccessibleName = resources.GetString("calcEdit_Vel_Pot.Properties.AccessibleName");
            this.calcEdit_Vel_Pot.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Vel_Pot.Properties.AutoHeight")));
            this.calcEdit_Vel_Pot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Vel_Pot.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.AutoComplete")));
            this.calcEdit_Vel_Pot.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.BeepOnError")));
            this.calcEdit_Vel_Pot.Properties.Mask.EditMask = resources.GetString("calcEdit_Vel_Pot.Properties.Mask.EditMask");
            this.calcEdit_Vel_Pot.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Vel_Pot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.MaskType")));
            this.calcEdit_Vel_Pot.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.PlaceHolder")));
            this.calcEdit_Vel_Pot.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.SaveLiteral")));
            this.calcEdit_Vel_Pot.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Vel_Pot.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Vel_Pot.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_Vel_Pot.EditValueChanged += new System.EventHandler(this.calcEdit_Vel_Pot_EditValueChanged);
            // 
            // labelControl_vel1
            // 
            resources.ApplyResources(this.labelControl_vel1, "labelControl_vel1");
            this.labelControl_vel1.Name = "labelControl_vel1";
            // 
            // calcEdit_Vel_Crit1
            // 
            resources.ApplyResources(this.calcEdit_Vel_Crit1, "calcEdit_Vel_Crit1");
            this.calcEdit_Vel_Crit1.Name = "calcEdit_Vel_Crit1";
            this.calcEdit_Vel_Crit1.Properties.AccessibleDescription = resources.GetString("calcEdit_Vel_Crit1.Properties.AccessibleDescription");
            this.calcEdit_Vel_Crit1.Properties.AccessibleName = resources.GetString("calcEdit_Vel_Crit1.Properties.AccessibleName");
            this.calcEdit_Vel_Crit1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Vel_Crit1.Properties.AutoHeight")));
            this.calcEdit_Vel_Crit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Vel_Crit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.AutoComplete")));
            this.calcEdit_Vel_Crit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.BeepOnError")));
            this.calcEdit_Vel_Crit1.Properties.Mask.EditMask = resources.GetString("calcEdit_Vel_Crit1.Properties.Mask.EditMask");
            this.calcEdit_Vel_Crit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Vel_Crit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.MaskType")));
            this.calcEdit_Vel_Crit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.PlaceHolder")));
            this.calcEdit_Vel_Crit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.SaveLiteral")));
            this.calcEdit_Vel_Crit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Vel_Crit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Vel_Crit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_Vel_Crit1.EditValueChanged += new System.EventHandler(this.calcEdit_Vel_Crit1_EditValueChanged);
            // 
            // labelControl_vel2
            // 
            resources.ApplyResources(this.labelControl_vel2, "labelControl_vel2");
            this.labelControl_vel2.Name = "labelControl_vel2";
            // 
            // calcEdit_Vel_Crit2
            // 
            resources.ApplyResources(this.calcEdit_Vel_Crit2, "calcEdit_Vel_Crit2");
            this.calcEdit_Vel_Crit2.Name = "calcEdit_Vel_Crit2";
            this.calcEdit_Vel_Crit2.Properties.AccessibleDescription = resources.GetString("calcEdit_Vel_Crit2.Properties.AccessibleDescription");
            this.calcEdit_Vel_Crit2.Properties.AccessibleName = resources.GetString("calcEdit_Vel_Crit2.Properties.AccessibleName");
            this.calcEdit_Vel_Crit2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Vel_Crit2.Properties.AutoHeight")));
            this.calcEdit_Vel_Crit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Vel_Crit2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.AutoComplete")));
            this.calcEdit_Vel_Crit2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.BeepOnError")));
            this.calcEdit_Vel_Crit2.Properties.Mask.EditMask = resources.GetString("calcEdit_Vel_Crit2.Properties.Mask.EditMask");
            this.calcEdit_Vel_Crit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Vel_Crit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.MaskType")));
            this.calcEdit_Vel_Crit2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.PlaceHolder")));
            this.calcEdit_Vel_Crit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.SaveLiteral")));
            this.calcEdit_Vel_Crit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Vel_Crit2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Vel_Crit2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_Vel_Crit2.EditValueChanged += new System.EventHandler(this.calcEdit_Vel_Crit2_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_N
            // 
            resources.ApplyResources(this.calcEdit_N, "calcEdit_N");
            this.calcEdit_N.Name = "calcEdit_N";
            this.calcEdit_N.Properties.AccessibleDescription = resources.GetString("calcEdit_N.Properties.AccessibleDescription");
            this.calcEdit_N.Properties.AccessibleName = resources.GetString("calcEdit_N.Properties.AccessibleName");
            this.calcEdit_N.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_N.Properties.AutoHeight")));
            this.calcEdit_N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_N.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_N.Properties.Mask.AutoComplete")));
            this.calcEdit_N.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_N.Properties.Mask.BeepOnError")));
            this.calcEdit_N.Properties.Mask.EditMask = resources.GetString("calcEdit_N.Properties.Mask.EditMask");
            this.calcEdit_N.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_N.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_N.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_N.Properties.Mask.MaskType")));
            this.calcEdit_N.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_N.Properties.Mask.PlaceHolder")));
            this.calcEdit_N.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_N.Properties.Mask.SaveLiteral")));
            this.calcEdit_N.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_N.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_N.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_N.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_N.EditValueChanged += new System.EventHandler(this.calcEdit_N_EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_Dump
            // 
            resources.ApplyResources(this.calcEdit_Dump, "calcEdit_Dump");
            this.calcEdit_Dump.Name = "calcEdit_Dump";
            this.calcEdit_Dump.Properties.AccessibleDescription = resources.GetString("calcEdit_Dump.Properties.AccessibleDescription");
            this.calcEdit_Dump.Properties.AccessibleName = resources.GetString("calcEdit_Dump.Properties.AccessibleName");
            this.calcEdit_Dump.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Dump.Properties.AutoHeight")));
            this.calcEdit_Dump.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Dump.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Dump.Properties.Mask.AutoComplete")));
            this.calcEdit_Dump.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Dump.Properties.Mask.BeepOnError")));
            this.calcEdit_Dump.Properties.Mask.EditMask = resources.GetString("calcEdit_Dump.Properties.Mask.EditMask");
            this.calcEdit_Dump.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Dump.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Dump.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Dump.Properties.Mask.MaskType")));
            this.calcEdit_Dump.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Dump.Properties.Mask.PlaceHolder")));
            this.calcEdit_Dump.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Dump.Properties.Mask.SaveLiteral")));
            this.calcEdit_Dump.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Dump.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Dump.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Dump.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_Dump.EditValueChanged += new System.EventHandler(this.calcEdit_Dump_EditValueChanged);
            // 
            // comboBoxEdit_Track
            // 
            resources.ApplyResources(this.comboBoxEdit_Track, "comboBoxEdit_Track");
            this.comboBoxEdit_Track.Name = "comboBoxEdit_Track";
            this.comboBoxEdit_Track.Properties.AccessibleDescription = resources.GetString("comboBoxEdit_Track.Properties.AccessibleDescription");
            this.comboBoxEdit_Track.Properties.AccessibleName = resources.GetString("comboBoxEdit_Track.Properties.AccessibleName");
            this.comboBoxEdit_Track.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_Track.Properties.AutoHeight")));
            this.comboBoxEdit_Track.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Track.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.AutoComplete")));
            this.comboBoxEdit_Track.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.BeepOnError")));
            this.comboBoxEdit_Track.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_Track.Properties.Mask.EditMask");
            this.comboBoxEdit_Track.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_Track.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.MaskType")));
            this.comboBoxEdit_Track.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.PlaceHolder")));
            this.comboBoxEdit_Track.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_Track.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_Track.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEdit_Track.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEdit_Track.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Track.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Track_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // checkEdit_include
            // 
            resources.ApplyResources(this.checkEdit_include, "checkEdit_include");
            this.checkEdit_include.Name = "checkEdit_include";
            this.checkEdit_include.Properties.AccessibleDescription = resources.GetString("checkEdit_include.Properties.AccessibleDescription");
            this.checkEdit_include.Properties.AccessibleName = resources.GetString("checkEdit_include.Properties.AccessibleName");
            this.checkEdit_include.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_include.Properties.AutoHeight")));
            this.checkEdit_include.Properties.Caption = resources.GetString("checkEdit_include.Properties.Caption");
            this.checkEdit_include.CheckedChanged += new System.EventHandler(this.checkEdit_include_CheckedChanged);
            // 
            // XtraFormDynData
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.checkEdit_include);
            this.Controls.Add(this.comboBoxEdit_Track);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_Dump);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_N);
            this.Controls.Add(this.labelControl_vel2);
            this.Controls.Add(this.calcEdit_Vel_Crit2);
            this.Controls.Add(this.labelControl_vel1);
            this.Controls.Add(this.calcEdit_Vel_Crit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_Vel_Pot);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonExitSave);
            this.Controls.Add(this.simpleButtonMLM);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButtonMHM);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_Vel_Com);
            this.Controls.Add(this.simpleButtonShowTrains);
            this.Controls.Add(this.gridControl__);
            this.Name = "XtraFormDynData";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.XtraFormDynData_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormDynData_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormDynData_Load);
            this.ResizeBegin += new System.EventHandler(this.XtraFormDynData_ResizeBegin);
            this.SizeChanged += new System.EventHandler(this.XtraFormDynData_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl__)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDynLCBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Com.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Pot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Crit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Vel_Crit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_N.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Dump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Track.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_include.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraGrid.GridControl gridControl__;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMode;
        private DevExpress.XtraGrid.Columns.GridColumn colT;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonShowTrains;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Vel_Com;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMHM;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_N;
        private DevExpress.XtraEditors.LabelControl labelControl_vel2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Vel_Crit2;
        private DevExpress.XtraEditors.LabelControl labelControl_vel1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Vel_Crit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Vel_Pot;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExitSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMLM;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Dump;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Track;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.BindingSource tblDynLCBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colTrain;
        private DevExpress.XtraGrid.Columns.GridColumn colVelocity;
        private DevExpress.XtraGrid.Columns.GridColumn colStep;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraEditors.CheckEdit checkEdit_include;
    }
}
