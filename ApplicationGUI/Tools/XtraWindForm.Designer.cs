namespace ApplicationGUI.Tools
{
    partial class XtraWindForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraWindForm));
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_z = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_kj = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_co = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_cseason = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_cdir = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_vb0_ = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTerCat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcEdit_vb0 = new DevExpress.XtraEditors.CalcEdit();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_z.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_kj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_co.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cseason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cdir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_vb0_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTerCat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_vb0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_ok
            // 
            resources.ApplyResources(this.simpleButton_ok, "simpleButton_ok");
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.calcEdit_z);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.calcEdit_kj);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.calcEdit_co);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.calcEdit_cseason);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.calcEdit_cdir);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.calcEdit_vb0_);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.comboBoxEditTerCat);
            this.groupControl2.Controls.Add(this.calcEdit_vb0);
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_z
            // 
            resources.ApplyResources(this.calcEdit_z, "calcEdit_z");
            this.calcEdit_z.Name = "calcEdit_z";
            this.calcEdit_z.Properties.AccessibleDescription = resources.GetString("calcEdit_z.Properties.AccessibleDescription");
            this.calcEdit_z.Properties.AccessibleName = resources.GetString("calcEdit_z.Properties.AccessibleName");
            this.calcEdit_z.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_z.Properties.AutoHeight")));
            this.calcEdit_z.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_z.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_z.Properties.Mask.AutoComplete")));
            this.calcEdit_z.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_z.Properties.Mask.BeepOnError")));
            this.calcEdit_z.Properties.Mask.EditMask = resources.GetString("calcEdit_z.Properties.Mask.EditMask");
            this.calcEdit_z.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_z.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_z.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_z.Properties.Mask.MaskType")));
            this.calcEdit_z.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_z.Properties.Mask.PlaceHolder")));
            this.calcEdit_z.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_z.Properties.Mask.SaveLiteral")));
            this.calcEdit_z.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_z.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_z.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_z.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_z.EditValueChanged += new System.EventHandler(this.calcEdit_z_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_kj
            // 
            resources.ApplyResources(this.calcEdit_kj, "calcEdit_kj");
            this.calcEdit_kj.Name = "calcEdit_kj";
            this.calcEdit_kj.Properties.AccessibleDescription = resources.GetString("calcEdit_kj.Properties.AccessibleDescription");
            this.calcEdit_kj.Properties.AccessibleName = resources.GetString("calcEdit_kj.Properties.AccessibleName");
            this.calcEdit_kj.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_kj.Properties.AutoHeight")));
            this.calcEdit_kj.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_kj.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_kj.Properties.Mask.AutoComplete")));
            this.calcEdit_kj.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_kj.Properties.Mask.BeepOnError")));
            this.calcEdit_kj.Properties.Mask.EditMask = resources.GetString("calcEdit_kj.Properties.Mask.EditMask");
            this.calcEdit_kj.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_kj.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_kj.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_kj.Properties.Mask.MaskType")));
            this.calcEdit_kj.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_kj.Properties.Mask.PlaceHolder")));
            this.calcEdit_kj.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_kj.Properties.Mask.SaveLiteral")));
            this.calcEdit_kj.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_kj.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_kj.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_kj.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_kj.EditValueChanged += new System.EventHandler(this.calcEdit_kj_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_co
            // 
            resources.ApplyResources(this.calcEdit_co, "calcEdit_co");
            this.calcEdit_co.Name = "calcEdit_co";
            this.calcEdit_co.Properties.AccessibleDescription = resources.GetString("calcEdit_co.Properties.AccessibleDescription");
            this.calcEdit_co.Properties.AccessibleName = resources.GetString("calcEdit_co.Properties.AccessibleName");
            this.calcEdit_co.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_co.Properties.AutoHeight")));
            this.calcEdit_co.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_co.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_co.Properties.Mask.AutoComplete")));
            this.calcEdit_co.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_co.Properties.Mask.BeepOnError")));
            this.calcEdit_co.Properties.Mask.EditMask = resources.GetString("calcEdit_co.Properties.Mask.EditMask");
            this.calcEdit_co.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_co.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_co.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_co.Properties.Mask.MaskType")));
            this.calcEdit_co.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_co.Properties.Mask.PlaceHolder")));
            this.calcEdit_co.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_co.Properties.Mask.SaveLiteral")));
            this.calcEdit_co.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_co.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_co.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_co.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_co.EditValueChanged += new System.EventHandler(this.calcEdit_co_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_cseason
            // 
            resources.ApplyResources(this.calcEdit_cseason, "calcEdit_cseason");
            this.calcEdit_cseason.Name = "calcEdit_cseason";
            this.calcEdit_cseason.Properties.AccessibleDescription = resources.GetString("calcEdit_cseason.Properties.AccessibleDescription");
            this.calcEdit_cseason.Properties.AccessibleName = resources.GetString("calcEdit_cseason.Properties.AccessibleName");
            this.calcEdit_cseason.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_cseason.Properties.AutoHeight")));
            this.calcEdit_cseason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_cseason.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_cseason.Properties.Mask.AutoComplete")));
            this.calcEdit_cseason.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_cseason.Properties.Mask.BeepOnError")));
            this.calcEdit_cseason.Properties.Mask.EditMask = resources.GetString("calcEdit_cseason.Properties.Mask.EditMask");
            this.calcEdit_cseason.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_cseason.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_cseason.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_cseason.Properties.Mask.MaskType")));
            this.calcEdit_cseason.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_cseason.Properties.Mask.PlaceHolder")));
            this.calcEdit_cseason.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_cseason.Properties.Mask.SaveLiteral")));
            this.calcEdit_cseason.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_cseason.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_cseason.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_cseason.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_cseason.EditValueChanged += new System.EventHandler(this.calcEdit_cseason_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_cdir
            // 
            resources.ApplyResources(this.calcEdit_cdir, "calcEdit_cdir");
            this.calcEdit_cdir.Name = "calcEdit_cdir";
            this.calcEdit_cdir.Properties.AccessibleDescription = resources.GetString("calcEdit_cdir.Properties.AccessibleDescription");
            this.calcEdit_cdir.Properties.AccessibleName = resources.GetString("calcEdit_cdir.Properties.AccessibleName");
            this.calcEdit_cdir.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_cdir.Properties.AutoHeight")));
            this.calcEdit_cdir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_cdir.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_cdir.Properties.Mask.AutoComplete")));
            this.calcEdit_cdir.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_cdir.Properties.Mask.BeepOnError")));
            this.calcEdit_cdir.Properties.Mask.EditMask = resources.GetString("calcEdit_cdir.Properties.Mask.EditMask");
            this.calcEdit_cdir.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_cdir.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_cdir.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_cdir.Properties.Mask.MaskType")));
            this.calcEdit_cdir.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_cdir.Properties.Mask.PlaceHolder")));
            this.calcEdit_cdir.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_cdir.Properties.Mask.SaveLiteral")));
            this.calcEdit_cdir.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_cdir.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_cdir.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_cdir.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_cdir.EditValueChanged += new System.EventHandler(this.calcEdit_cdir_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEdit_vb0_
            // 
            resources.ApplyResources(this.calcEdit_vb0_, "calcEdit_vb0_");
            this.calcEdit_vb0_.Name = "calcEdit_vb0_";
            this.calcEdit_vb0_.Properties.AccessibleDescription = resources.GetString("calcEdit_vb0_.Properties.AccessibleDescription");
            this.calcEdit_vb0_.Properties.AccessibleName = resources.GetString("calcEdit_vb0_.Properties.AccessibleName");
            this.calcEdit_vb0_.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_vb0_.Properties.AutoHeight")));
            this.calcEdit_vb0_.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_vb0_.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_vb0_.Properties.Mask.AutoComplete")));
            this.calcEdit_vb0_.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_vb0_.Properties.Mask.BeepOnError")));
            this.calcEdit_vb0_.Properties.Mask.EditMask = resources.GetString("calcEdit_vb0_.Properties.Mask.EditMask");
            this.calcEdit_vb0_.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_vb0_.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_vb0_.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_vb0_.Properties.Mask.MaskType")));
            this.calcEdit_vb0_.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_vb0_.Properties.Mask.PlaceHolder")));
            this.calcEdit_vb0_.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_vb0_.Properties.Mask.SaveLiteral")));
            this.calcEdit_vb0_.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_vb0_.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_vb0_.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_vb0_.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_vb0_.EditValueChanged += new System.EventHandler(this.calcEdit_vb0__EditValueChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // comboBoxEditTerCat
            // 
            resources.ApplyResources(this.comboBoxEditTerCat, "comboBoxEditTerCat");
            this.comboBoxEditTerCat.Name = "comboBoxEditTerCat";
            this.comboBoxEditTerCat.Properties.AccessibleDescription = resources.GetString("comboBoxEditTerCat.Properties.AccessibleDescription");
            this.comboBoxEditTerCat.Properties.AccessibleName = resources.GetString("comboBoxEditTerCat.Properties.AccessibleName");
            this.comboBoxEditTerCat.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditTerCat.Properties.AutoHeight")));
            this.comboBoxEditTerCat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTerCat.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.AutoComplete")));
            this.comboBoxEditTerCat.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.BeepOnError")));
            this.comboBoxEditTerCat.Properties.Mask.EditMask = resources.GetString("comboBoxEditTerCat.Properties.Mask.EditMask");
            this.comboBoxEditTerCat.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditTerCat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.MaskType")));
            this.comboBoxEditTerCat.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.PlaceHolder")));
            this.comboBoxEditTerCat.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.SaveLiteral")));
            this.comboBoxEditTerCat.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditTerCat.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditTerCat.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditTerCat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTerCat.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTerCat_SelectedIndexChanged);
            // 
            // calcEdit_vb0
            // 
            resources.ApplyResources(this.calcEdit_vb0, "calcEdit_vb0");
            this.calcEdit_vb0.Name = "calcEdit_vb0";
            this.calcEdit_vb0.Properties.AccessibleDescription = resources.GetString("calcEdit_vb0.Properties.AccessibleDescription");
            this.calcEdit_vb0.Properties.AccessibleName = resources.GetString("calcEdit_vb0.Properties.AccessibleName");
            this.calcEdit_vb0.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_vb0.Properties.AutoHeight")));
            this.calcEdit_vb0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_vb0.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_vb0.Properties.Mask.AutoComplete")));
            this.calcEdit_vb0.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_vb0.Properties.Mask.BeepOnError")));
            this.calcEdit_vb0.Properties.Mask.EditMask = resources.GetString("calcEdit_vb0.Properties.Mask.EditMask");
            this.calcEdit_vb0.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_vb0.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_vb0.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_vb0.Properties.Mask.MaskType")));
            this.calcEdit_vb0.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_vb0.Properties.Mask.PlaceHolder")));
            this.calcEdit_vb0.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_vb0.Properties.Mask.SaveLiteral")));
            this.calcEdit_vb0.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_vb0.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_vb0.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_vb0.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_vb0.EditValueChanged += new System.EventHandler(this.calcEdit_vb_EditValueChanged);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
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
            // dockPanel1
            // 
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel1.ID = new System.Guid("30a2bfed-cbfe-429c-ba58-0260b5c58c94");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItem1,
            this.barButtonItemUnits});
            this.barManager1.MaxItemId = 3;
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 1";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(56, 146);
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.AllowRename = true;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // barButtonItemUnits
            // 
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 2;
            this.barButtonItemUnits.ImageIndex = 10;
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
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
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
            // XtraWindForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraWindForm";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraGenForm_FormClosed);
            this.Load += new System.EventHandler(this.XtraGenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_z.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_kj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_co.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cseason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_cdir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_vb0_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTerCat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_vb0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTerCat;
        private DevExpress.XtraEditors.CalcEdit calcEdit_vb0;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_z;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_kj;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_co;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_cseason;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_cdir;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_vb0_;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.Bar bar1;
    }
}
