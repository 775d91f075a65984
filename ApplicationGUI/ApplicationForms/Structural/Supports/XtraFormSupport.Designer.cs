namespace ApplicationGUI.ApplicationForms.Structural.Supports
{
    partial class XtraFormSupport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSupport));
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditX1 = new DevExpress.XtraEditors.CalcEdit();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.checkEdit_Dx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Ry = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rz = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRx = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDx = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlSN = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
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
            this.calcEditZ1.EditValueChanged += new System.EventHandler(this.calcEditZ1_EditValueChanged);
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
            this.calcEditY1.EditValueChanged += new System.EventHandler(this.calcEditY1_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            this.calcEditX1.EditValueChanged += new System.EventHandler(this.calcEditX1_EditValueChanged);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU});
            this.barManager1.MaxItemId = 1;
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 5";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar4, "bar4");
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
            // checkEdit_Dx
            // 
            resources.ApplyResources(this.checkEdit_Dx, "checkEdit_Dx");
            this.checkEdit_Dx.Name = "checkEdit_Dx";
            this.checkEdit_Dx.Properties.AccessibleDescription = resources.GetString("checkEdit_Dx.Properties.AccessibleDescription");
            this.checkEdit_Dx.Properties.AccessibleName = resources.GetString("checkEdit_Dx.Properties.AccessibleName");
            this.checkEdit_Dx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dx.Properties.AutoHeight")));
            this.checkEdit_Dx.Properties.Caption = resources.GetString("checkEdit_Dx.Properties.Caption");
            this.checkEdit_Dx.CheckedChanged += new System.EventHandler(this.checkEdit_Dx_CheckedChanged);
            // 
            // checkEdit_Dy
            // 
            resources.ApplyResources(this.checkEdit_Dy, "checkEdit_Dy");
            this.checkEdit_Dy.Name = "checkEdit_Dy";
            this.checkEdit_Dy.Properties.AccessibleDescription = resources.GetString("checkEdit_Dy.Properties.AccessibleDescription");
            this.checkEdit_Dy.Properties.AccessibleName = resources.GetString("checkEdit_Dy.Properties.AccessibleName");
            this.checkEdit_Dy.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dy.Properties.AutoHeight")));
            this.checkEdit_Dy.Properties.Caption = resources.GetString("checkEdit_Dy.Properties.Caption");
            this.checkEdit_Dy.CheckedChanged += new System.EventHandler(this.checkEdit_Dy_CheckedChanged);
            // 
            // checkEdit_Dz
            // 
            resources.ApplyResources(this.checkEdit_Dz, "checkEdit_Dz");
            this.checkEdit_Dz.Name = "checkEdit_Dz";
            this.checkEdit_Dz.Properties.AccessibleDescription = resources.GetString("checkEdit_Dz.Properties.AccessibleDescription");
            this.checkEdit_Dz.Properties.AccessibleName = resources.GetString("checkEdit_Dz.Properties.AccessibleName");
            this.checkEdit_Dz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dz.Properties.AutoHeight")));
            this.checkEdit_Dz.Properties.Caption = resources.GetString("checkEdit_Dz.Properties.Caption");
            this.checkEdit_Dz.CheckedChanged += new System.EventHandler(this.checkEdit_Dz_CheckedChanged);
            // 
            // checkEdit_Rx
            // 
            resources.ApplyResources(this.checkEdit_Rx, "checkEdit_Rx");
            this.checkEdit_Rx.Name = "checkEdit_Rx";
            this.checkEdit_Rx.Properties.AccessibleDescription = resources.GetString("checkEdit_Rx.Properties.AccessibleDescription");
            this.checkEdit_Rx.Properties.AccessibleName = resources.GetString("checkEdit_Rx.Properties.AccessibleName");
            this.checkEdit_Rx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Rx.Properties.AutoHeight")));
            this.checkEdit_Rx.Properties.Caption = resources.GetString("checkEdit_Rx.Properties.Caption");
            this.checkEdit_Rx.CheckedChanged += new System.EventHandler(this.checkEdit_Rx_CheckedChanged);
            // 
            // checkEdit_Ry
            // 
            resources.ApplyResources(this.checkEdit_Ry, "checkEdit_Ry");
            this.checkEdit_Ry.Name = "checkEdit_Ry";
            this.checkEdit_Ry.Properties.AccessibleDescription = resources.GetString("checkEdit_Ry.Properties.AccessibleDescription");
            this.checkEdit_Ry.Properties.AccessibleName = resources.GetString("checkEdit_Ry.Properties.AccessibleName");
            this.checkEdit_Ry.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Ry.Properties.AutoHeight")));
            this.checkEdit_Ry.Properties.Caption = resources.GetString("checkEdit_Ry.Properties.Caption");
            this.checkEdit_Ry.CheckedChanged += new System.EventHandler(this.checkEdit_Ry_CheckedChanged);
            // 
            // checkEdit_Rz
            // 
            resources.ApplyResources(this.checkEdit_Rz, "checkEdit_Rz");
            this.checkEdit_Rz.Name = "checkEdit_Rz";
            this.checkEdit_Rz.Properties.AccessibleDescription = resources.GetString("checkEdit_Rz.Properties.AccessibleDescription");
            this.checkEdit_Rz.Properties.AccessibleName = resources.GetString("checkEdit_Rz.Properties.AccessibleName");
            this.checkEdit_Rz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Rz.Properties.AutoHeight")));
            this.checkEdit_Rz.Properties.Caption = resources.GetString("checkEdit_Rz.Properties.Caption");
            this.checkEdit_Rz.CheckedChanged += new System.EventHandler(this.checkEdit_Rz_CheckedChanged);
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
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.calcEditZ1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.calcEditY1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.calcEditX1);
            this.groupControl1.Name = "groupControl1";
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.calcEdit_KRz);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.calcEdit_KRy);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.calcEdit_KRx);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.checkEdit_Rz);
            this.groupControl2.Controls.Add(this.calcEdit_KDz);
            this.groupControl2.Controls.Add(this.checkEdit_Ry);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.checkEdit_Rx);
            this.groupControl2.Controls.Add(this.calcEdit_KDy);
            this.groupControl2.Controls.Add(this.checkEdit_Dz);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.checkEdit_Dy);
            this.groupControl2.Controls.Add(this.calcEdit_KDx);
            this.groupControl2.Controls.Add(this.checkEdit_Dx);
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_KRz
            // 
            resources.ApplyResources(this.calcEdit_KRz, "calcEdit_KRz");
            this.calcEdit_KRz.Name = "calcEdit_KRz";
            this.calcEdit_KRz.Properties.AccessibleDescription = resources.GetString("calcEdit_KRz.Properties.AccessibleDescription");
            this.calcEdit_KRz.Properties.AccessibleName = resources.GetString("calcEdit_KRz.Properties.AccessibleName");
            this.calcEdit_KRz.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KRz.Properties.AutoHeight")));
            this.calcEdit_KRz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRz.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KRz.Properties.Mask.AutoComplete")));
            this.calcEdit_KRz.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.BeepOnError")));
            this.calcEdit_KRz.Properties.Mask.EditMask = resources.GetString("calcEdit_KRz.Properties.Mask.EditMask");
            this.calcEdit_KRz.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KRz.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KRz.Properties.Mask.MaskType")));
            this.calcEdit_KRz.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KRz.Properties.Mask.PlaceHolder")));
            this.calcEdit_KRz.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.SaveLiteral")));
            this.calcEdit_KRz.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KRz.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KRz.EditValueChanged += new System.EventHandler(this.calcEdit_KRz_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // calcEdit_KRy
            // 
            resources.ApplyResources(this.calcEdit_KRy, "calcEdit_KRy");
            this.calcEdit_KRy.Name = "calcEdit_KRy";
            this.calcEdit_KRy.Properties.AccessibleDescription = resources.GetString("calcEdit_KRy.Properties.AccessibleDescription");
            this.calcEdit_KRy.Properties.AccessibleName = resources.GetString("calcEdit_KRy.Properties.AccessibleName");
            this.calcEdit_KRy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KRy.Properties.AutoHeight")));
            this.calcEdit_KRy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KRy.Properties.Mask.AutoComplete")));
            this.calcEdit_KRy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.BeepOnError")));
            this.calcEdit_KRy.Properties.Mask.EditMask = resources.GetString("calcEdit_KRy.Properties.Mask.EditMask");
            this.calcEdit_KRy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KRy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KRy.Properties.Mask.MaskType")));
            this.calcEdit_KRy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KRy.Properties.Mask.PlaceHolder")));
            this.calcEdit_KRy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.SaveLiteral")));
            this.calcEdit_KRy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KRy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KRy.EditValueChanged += new System.EventHandler(this.calcEdit_KRy_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // calcEdit_KRx
            // 
            resources.ApplyResources(this.calcEdit_KRx, "calcEdit_KRx");
            this.calcEdit_KRx.Name = "calcEdit_KRx";
            this.calcEdit_KRx.Properties.AccessibleDescription = resources.GetString("calcEdit_KRx.Properties.AccessibleDescription");
            this.calcEdit_KRx.Properties.AccessibleName = resources.GetString("calcEdit_KRx.Properties.AccessibleName");
            this.calcEdit_KRx.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KRx.Properties.AutoHeight")));
            this.calcEdit_KRx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRx.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KRx.Properties.Mask.AutoComplete")));
            this.calcEdit_KRx.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.BeepOnError")));
            this.calcEdit_KRx.Properties.Mask.EditMask = resources.GetString("calcEdit_KRx.Properties.Mask.EditMask");
            this.calcEdit_KRx.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KRx.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KRx.Properties.Mask.MaskType")));
            this.calcEdit_KRx.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KRx.Properties.Mask.PlaceHolder")));
            this.calcEdit_KRx.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.SaveLiteral")));
            this.calcEdit_KRx.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KRx.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KRx.EditValueChanged += new System.EventHandler(this.calcEdit_KRx_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_KDz
            // 
            resources.ApplyResources(this.calcEdit_KDz, "calcEdit_KDz");
            this.calcEdit_KDz.Name = "calcEdit_KDz";
            this.calcEdit_KDz.Properties.AccessibleDescription = resources.GetString("calcEdit_KDz.Properties.AccessibleDescription");
            this.calcEdit_KDz.Properties.AccessibleName = resources.GetString("calcEdit_KDz.Properties.AccessibleName");
            this.calcEdit_KDz.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KDz.Properties.AutoHeight")));
            this.calcEdit_KDz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDz.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KDz.Properties.Mask.AutoComplete")));
            this.calcEdit_KDz.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.BeepOnError")));
            this.calcEdit_KDz.Properties.Mask.EditMask = resources.GetString("calcEdit_KDz.Properties.Mask.EditMask");
            this.calcEdit_KDz.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KDz.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KDz.Properties.Mask.MaskType")));
            this.calcEdit_KDz.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KDz.Properties.Mask.PlaceHolder")));
            this.calcEdit_KDz.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.SaveLiteral")));
            this.calcEdit_KDz.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KDz.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KDz.EditValueChanged += new System.EventHandler(this.calcEdit_KDz_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_KDy
            // 
            resources.ApplyResources(this.calcEdit_KDy, "calcEdit_KDy");
            this.calcEdit_KDy.Name = "calcEdit_KDy";
            this.calcEdit_KDy.Properties.AccessibleDescription = resources.GetString("calcEdit_KDy.Properties.AccessibleDescription");
            this.calcEdit_KDy.Properties.AccessibleName = resources.GetString("calcEdit_KDy.Properties.AccessibleName");
            this.calcEdit_KDy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KDy.Properties.AutoHeight")));
            this.calcEdit_KDy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KDy.Properties.Mask.AutoComplete")));
            this.calcEdit_KDy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.BeepOnError")));
            this.calcEdit_KDy.Properties.Mask.EditMask = resources.GetString("calcEdit_KDy.Properties.Mask.EditMask");
            this.calcEdit_KDy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KDy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KDy.Properties.Mask.MaskType")));
            this.calcEdit_KDy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KDy.Properties.Mask.PlaceHolder")));
            this.calcEdit_KDy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.SaveLiteral")));
            this.calcEdit_KDy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KDy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KDy.EditValueChanged += new System.EventHandler(this.calcEdit_KDy_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_KDx
            // 
            resources.ApplyResources(this.calcEdit_KDx, "calcEdit_KDx");
            this.calcEdit_KDx.Name = "calcEdit_KDx";
            this.calcEdit_KDx.Properties.AccessibleDescription = resources.GetString("calcEdit_KDx.Properties.AccessibleDescription");
            this.calcEdit_KDx.Properties.AccessibleName = resources.GetString("calcEdit_KDx.Properties.AccessibleName");
            this.calcEdit_KDx.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KDx.Properties.AutoHeight")));
            this.calcEdit_KDx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDx.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KDx.Properties.Mask.AutoComplete")));
            this.calcEdit_KDx.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.BeepOnError")));
            this.calcEdit_KDx.Properties.Mask.EditMask = resources.GetString("calcEdit_KDx.Properties.Mask.EditMask");
            this.calcEdit_KDx.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KDx.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KDx.Properties.Mask.MaskType")));
            this.calcEdit_KDx.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KDx.Properties.Mask.PlaceHolder")));
            this.calcEdit_KDx.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.SaveLiteral")));
            this.calcEdit_KDx.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KDx.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KDx.EditValueChanged += new System.EventHandler(this.calcEdit_KDx_EditValueChanged);
            // 
            // labelControlSN
            // 
            resources.ApplyResources(this.labelControlSN, "labelControlSN");
            this.labelControlSN.Name = "labelControlSN";
            // 
            // XtraFormSupport
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControlSN);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFormSupport";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSupport_FormClosed);
            this.Load += new System.EventHandler(this.XtraFormSupport_Load);
            this.Shown += new System.EventHandler(this.XtraFormSupport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditZ1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditY1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditX1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Ry;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dx;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDz;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDy;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDx;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRz;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRy;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRx;
        private DevExpress.XtraEditors.LabelControl labelControlSN;
    }
}
