namespace ApplicationGUI.Tools {
    partial class XtraPSFForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( XtraPSFForm ) );
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_icon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_RA = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_gmw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_gm2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_gm1_class4 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditgv = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditgm0 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditgs = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditgm1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditgc = new DevExpress.XtraEditors.CalcEdit();
            this.imageCollection4 = new DevExpress.Utils.ImageCollection( this.components );
            this.styleController1 = new DevExpress.XtraEditors.StyleController( this.components );
            ( (System.ComponentModel.ISupportInitialize) ( this.groupControl1 ) ).BeginInit();
            this.groupControl1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.comboBoxEdit_icon.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_RA.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_gmw.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_gm2.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_gm1_class4.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgv.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgm0.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgs.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgm1.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgc.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageCollection4 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.styleController1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_ok
            // 
            resources.ApplyResources( this.simpleButton_ok, "simpleButton_ok" );
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Click += new System.EventHandler( this.simpleButton_ok_Click );
            // 
            // groupControl1
            // 
            resources.ApplyResources( this.groupControl1, "groupControl1" );
            this.groupControl1.Controls.Add( this.comboBoxEdit_icon );
            this.groupControl1.Controls.Add( this.labelControl2 );
            this.groupControl1.Controls.Add( this.labelControl1 );
            this.groupControl1.Controls.Add( this.calcEdit_RA );
            this.groupControl1.Controls.Add( this.calcEdit_gmw );
            this.groupControl1.Controls.Add( this.labelControl34 );
            this.groupControl1.Controls.Add( this.calcEdit_gm2 );
            this.groupControl1.Controls.Add( this.labelControl33 );
            this.groupControl1.Controls.Add( this.calcEdit_gm1_class4 );
            this.groupControl1.Controls.Add( this.labelControl32 );
            this.groupControl1.Controls.Add( this.labelControl7 );
            this.groupControl1.Controls.Add( this.calcEditgv );
            this.groupControl1.Controls.Add( this.calcEditgm0 );
            this.groupControl1.Controls.Add( this.labelControl6 );
            this.groupControl1.Controls.Add( this.labelControl8 );
            this.groupControl1.Controls.Add( this.calcEditgs );
            this.groupControl1.Controls.Add( this.calcEditgm1 );
            this.groupControl1.Controls.Add( this.labelControl5 );
            this.groupControl1.Controls.Add( this.labelControl4 );
            this.groupControl1.Controls.Add( this.calcEditgc );
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Paint += new System.Windows.Forms.PaintEventHandler( this.groupControl1_Paint );
            // 
            // comboBoxEdit_icon
            // 
            resources.ApplyResources( this.comboBoxEdit_icon, "comboBoxEdit_icon" );
            this.comboBoxEdit_icon.Name = "comboBoxEdit_icon";
            this.comboBoxEdit_icon.Properties.AccessibleDescription = resources.GetString( "comboBoxEdit_icon.Properties.AccessibleDescription" );
            this.comboBoxEdit_icon.Properties.AccessibleName = resources.GetString( "comboBoxEdit_icon.Properties.AccessibleName" );
            this.comboBoxEdit_icon.Properties.AutoHeight = ( (bool) ( resources.GetObject( "comboBoxEdit_icon.Properties.AutoHeight" ) ) );
            this.comboBoxEdit_icon.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.comboBoxEdit_icon.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.AutoComplete" ) ) );
            this.comboBoxEdit_icon.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.BeepOnError" ) ) );
            this.comboBoxEdit_icon.Properties.Mask.EditMask = resources.GetString( "comboBoxEdit_icon.Properties.Mask.EditMask" );
            this.comboBoxEdit_icon.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.comboBoxEdit_icon.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.MaskType" ) ) );
            this.comboBoxEdit_icon.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.PlaceHolder" ) ) );
            this.comboBoxEdit_icon.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.SaveLiteral" ) ) );
            this.comboBoxEdit_icon.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.ShowPlaceHolders" ) ) );
            this.comboBoxEdit_icon.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "comboBoxEdit_icon.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.comboBoxEdit_icon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_icon.SelectedIndexChanged += new System.EventHandler( this.comboBoxEdit_icon_SelectedIndexChanged );
            // 
            // labelControl2
            // 
            resources.ApplyResources( this.labelControl2, "labelControl2" );
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources( this.labelControl1, "labelControl1" );
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEdit_RA
            // 
            resources.ApplyResources( this.calcEdit_RA, "calcEdit_RA" );
            this.calcEdit_RA.Name = "calcEdit_RA";
            this.calcEdit_RA.Properties.AccessibleDescription = resources.GetString( "calcEdit_RA.Properties.AccessibleDescription" );
            this.calcEdit_RA.Properties.AccessibleName = resources.GetString( "calcEdit_RA.Properties.AccessibleName" );
            this.calcEdit_RA.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEdit_RA.Properties.AutoHeight" ) ) );
            this.calcEdit_RA.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEdit_RA.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEdit_RA.Properties.Mask.AutoComplete" ) ) );
            this.calcEdit_RA.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEdit_RA.Properties.Mask.BeepOnError" ) ) );
            this.calcEdit_RA.Properties.Mask.EditMask = resources.GetString( "calcEdit_RA.Properties.Mask.EditMask" );
            this.calcEdit_RA.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEdit_RA.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEdit_RA.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEdit_RA.Properties.Mask.MaskType" ) ) );
            this.calcEdit_RA.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEdit_RA.Properties.Mask.PlaceHolder" ) ) );
            this.calcEdit_RA.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEdit_RA.Properties.Mask.SaveLiteral" ) ) );
            this.calcEdit_RA.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEdit_RA.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEdit_RA.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEdit_RA.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEdit_RA.EditValueChanged += new System.EventHandler( this.calcEdit_RA_EditValueChanged );
            // 
            // calcEdit_gmw
            // 
            resources.ApplyResources( this.calcEdit_gmw, "calcEdit_gmw" );
            this.calcEdit_gmw.Name = "calcEdit_gmw";
            this.calcEdit_gmw.Properties.AccessibleDescription = resources.GetString( "calcEdit_gmw.Properties.AccessibleDescription" );
            this.calcEdit_gmw.Properties.AccessibleName = resources.GetString( "calcEdit_gmw.Properties.AccessibleName" );
            this.calcEdit_gmw.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEdit_gmw.Properties.AutoHeight" ) ) );
            this.calcEdit_gmw.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEdit_gmw.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.AutoComplete" ) ) );
            this.calcEdit_gmw.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.BeepOnError" ) ) );
            this.calcEdit_gmw.Properties.Mask.EditMask = resources.GetString( "calcEdit_gmw.Properties.Mask.EditMask" );
            this.calcEdit_gmw.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEdit_gmw.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.MaskType" ) ) );
            this.calcEdit_gmw.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.PlaceHolder" ) ) );
            this.calcEdit_gmw.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.SaveLiteral" ) ) );
            this.calcEdit_gmw.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEdit_gmw.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEdit_gmw.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEdit_gmw.EditValueChanged += new System.EventHandler( this.calcEdit_gmw_EditValueChanged );
            // 
            // labelControl34
            // 
            resources.ApplyResources( this.labelControl34, "labelControl34" );
            this.labelControl34.Name = "labelControl34";
            // 
            // calcEdit_gm2
            // 
            resources.ApplyResources( this.calcEdit_gm2, "calcEdit_gm2" );
            this.calcEdit_gm2.Name = "calcEdit_gm2";
            this.calcEdit_gm2.Properties.AccessibleDescription = resources.GetString( "calcEdit_gm2.Properties.AccessibleDescription" );
            this.calcEdit_gm2.Properties.AccessibleName = resources.GetString( "calcEdit_gm2.Properties.AccessibleName" );
            this.calcEdit_gm2.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEdit_gm2.Properties.AutoHeight" ) ) );
            this.calcEdit_gm2.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEdit_gm2.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.AutoComplete" ) ) );
            this.calcEdit_gm2.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.BeepOnError" ) ) );
            this.calcEdit_gm2.Properties.Mask.EditMask = resources.GetString( "calcEdit_gm2.Properties.Mask.EditMask" );
            this.calcEdit_gm2.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEdit_gm2.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.MaskType" ) ) );
            this.calcEdit_gm2.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.PlaceHolder" ) ) );
            this.calcEdit_gm2.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.SaveLiteral" ) ) );
            this.calcEdit_gm2.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEdit_gm2.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEdit_gm2.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEdit_gm2.EditValueChanged += new System.EventHandler( this.calcEdit_gm2_EditValueChanged );
            // 
            // labelControl33
            // 
            resources.ApplyResources( this.labelControl33, "labelControl33" );
            this.labelControl33.Name = "labelControl33";
            // 
            // calcEdit_gm1_class4
            // 
            resources.ApplyResources( this.calcEdit_gm1_class4, "calcEdit_gm1_class4" );
            this.calcEdit_gm1_class4.Name = "calcEdit_gm1_class4";
            this.calcEdit_gm1_class4.Properties.AccessibleDescription = resources.GetString( "calcEdit_gm1_class4.Properties.AccessibleDescription" );
            this.calcEdit_gm1_class4.Properties.AccessibleName = resources.GetString( "calcEdit_gm1_class4.Properties.AccessibleName" );
            this.calcEdit_gm1_class4.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEdit_gm1_class4.Properties.AutoHeight" ) ) );
            this.calcEdit_gm1_class4.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEdit_gm1_class4.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.AutoComplete" ) ) );
            this.calcEdit_gm1_class4.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.BeepOnError" ) ) );
            this.calcEdit_gm1_class4.Properties.Mask.EditMask = resources.GetString( "calcEdit_gm1_class4.Properties.Mask.EditMask" );
            this.calcEdit_gm1_class4.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEdit_gm1_class4.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.MaskType" ) ) );
            this.calcEdit_gm1_class4.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.PlaceHolder" ) ) );
            this.calcEdit_gm1_class4.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.SaveLiteral" ) ) );
            this.calcEdit_gm1_class4.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEdit_gm1_class4.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEdit_gm1_class4.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEdit_gm1_class4.EditValueChanged += new System.EventHandler( this.calcEdit_gm1_class4_EditValueChanged );
            // 
            // labelControl32
            // 
            resources.ApplyResources( this.labelControl32, "labelControl32" );
            this.labelControl32.Name = "labelControl32";
            // 
            // labelControl7
            // 
            resources.ApplyResources( this.labelControl7, "labelControl7" );
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditgv
            // 
            resources.ApplyResources( this.calcEditgv, "calcEditgv" );
            this.calcEditgv.Name = "calcEditgv";
            this.calcEditgv.Properties.AccessibleDescription = resources.GetString( "calcEditgv.Properties.AccessibleDescription" );
            this.calcEditgv.Properties.AccessibleName = resources.GetString( "calcEditgv.Properties.AccessibleName" );
            this.calcEditgv.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEditgv.Properties.AutoHeight" ) ) );
            this.calcEditgv.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEditgv.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEditgv.Properties.Mask.AutoComplete" ) ) );
            this.calcEditgv.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEditgv.Properties.Mask.BeepOnError" ) ) );
            this.calcEditgv.Properties.Mask.EditMask = resources.GetString( "calcEditgv.Properties.Mask.EditMask" );
            this.calcEditgv.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEditgv.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEditgv.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEditgv.Properties.Mask.MaskType" ) ) );
            this.calcEditgv.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEditgv.Properties.Mask.PlaceHolder" ) ) );
            this.calcEditgv.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEditgv.Properties.Mask.SaveLiteral" ) ) );
            this.calcEditgv.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEditgv.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEditgv.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEditgv.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEditgv.EditValueChanged += new System.EventHandler( this.calcEditgv_EditValueChanged );
            // 
            // calcEditgm0
            // 
            resources.ApplyResources( this.calcEditgm0, "calcEditgm0" );
            this.calcEditgm0.Name = "calcEditgm0";
            this.calcEditgm0.Properties.AccessibleDescription = resources.GetString( "calcEditgm0.Properties.AccessibleDescription" );
            this.calcEditgm0.Properties.AccessibleName = resources.GetString( "calcEditgm0.Properties.AccessibleName" );
            this.calcEditgm0.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEditgm0.Properties.AutoHeight" ) ) );
            this.calcEditgm0.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEditgm0.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEditgm0.Properties.Mask.AutoComplete" ) ) );
            this.calcEditgm0.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEditgm0.Properties.Mask.BeepOnError" ) ) );
            this.calcEditgm0.Properties.Mask.EditMask = resources.GetString( "calcEditgm0.Properties.Mask.EditMask" );
            this.calcEditgm0.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEditgm0.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEditgm0.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEditgm0.Properties.Mask.MaskType" ) ) );
            this.calcEditgm0.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEditgm0.Properties.Mask.PlaceHolder" ) ) );
            this.calcEditgm0.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEditgm0.Properties.Mask.SaveLiteral" ) ) );
            this.calcEditgm0.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEditgm0.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEditgm0.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEditgm0.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEditgm0.EditValueChanged += new System.EventHandler( this.calcEditgm0_EditValueChanged );
            // 
            // labelControl6
            // 
            resources.ApplyResources( this.labelControl6, "labelControl6" );
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl8
            // 
            resources.ApplyResources( this.labelControl8, "labelControl8" );
            this.labelControl8.Name = "labelControl8";
            // 
            // calcEditgs
            // 
            resources.ApplyResources( this.calcEditgs, "calcEditgs" );
            this.calcEditgs.Name = "calcEditgs";
            this.calcEditgs.Properties.AccessibleDescription = resources.GetString( "calcEditgs.Properties.AccessibleDescription" );
            this.calcEditgs.Properties.AccessibleName = resources.GetString( "calcEditgs.Properties.AccessibleName" );
            this.calcEditgs.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEditgs.Properties.AutoHeight" ) ) );
            this.calcEditgs.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEditgs.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEditgs.Properties.Mask.AutoComplete" ) ) );
            this.calcEditgs.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEditgs.Properties.Mask.BeepOnError" ) ) );
            this.calcEditgs.Properties.Mask.EditMask = resources.GetString( "calcEditgs.Properties.Mask.EditMask" );
            this.calcEditgs.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEditgs.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEditgs.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEditgs.Properties.Mask.MaskType" ) ) );
            this.calcEditgs.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEditgs.Properties.Mask.PlaceHolder" ) ) );
            this.calcEditgs.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEditgs.Properties.Mask.SaveLiteral" ) ) );
            this.calcEditgs.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEditgs.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEditgs.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEditgs.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEditgs.EditValueChanged += new System.EventHandler( this.calcEditgs_EditValueChanged );
            // 
            // calcEditgm1
            // 
            resources.ApplyResources( this.calcEditgm1, "calcEditgm1" );
            this.calcEditgm1.Name = "calcEditgm1";
            this.calcEditgm1.Properties.AccessibleDescription = resources.GetString( "calcEditgm1.Properties.AccessibleDescription" );
            this.calcEditgm1.Properties.AccessibleName = resources.GetString( "calcEditgm1.Properties.AccessibleName" );
            this.calcEditgm1.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEditgm1.Properties.AutoHeight" ) ) );
            this.calcEditgm1.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEditgm1.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEditgm1.Properties.Mask.AutoComplete" ) ) );
            this.calcEditgm1.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEditgm1.Properties.Mask.BeepOnError" ) ) );
            this.calcEditgm1.Properties.Mask.EditMask = resources.GetString( "calcEditgm1.Properties.Mask.EditMask" );
            this.calcEditgm1.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEditgm1.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEditgm1.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEditgm1.Properties.Mask.MaskType" ) ) );
            this.calcEditgm1.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEditgm1.Properties.Mask.PlaceHolder" ) ) );
            this.calcEditgm1.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEditgm1.Properties.Mask.SaveLiteral" ) ) );
            this.calcEditgm1.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEditgm1.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEditgm1.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEditgm1.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEditgm1.EditValueChanged += new System.EventHandler( this.calcEditgm1_EditValueChanged );
            // 
            // labelControl5
            // 
            resources.ApplyResources( this.labelControl5, "labelControl5" );
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources( this.labelControl4, "labelControl4" );
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEditgc
            // 
            resources.ApplyResources( this.calcEditgc, "calcEditgc" );
            this.calcEditgc.Name = "calcEditgc";
            this.calcEditgc.Properties.AccessibleDescription = resources.GetString( "calcEditgc.Properties.AccessibleDescription" );
            this.calcEditgc.Properties.AccessibleName = resources.GetString( "calcEditgc.Properties.AccessibleName" );
            this.calcEditgc.Properties.AutoHeight = ( (bool) ( resources.GetObject( "calcEditgc.Properties.AutoHeight" ) ) );
            this.calcEditgc.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.calcEditgc.Properties.Mask.AutoComplete = ( (DevExpress.XtraEditors.Mask.AutoCompleteType) ( resources.GetObject( "calcEditgc.Properties.Mask.AutoComplete" ) ) );
            this.calcEditgc.Properties.Mask.BeepOnError = ( (bool) ( resources.GetObject( "calcEditgc.Properties.Mask.BeepOnError" ) ) );
            this.calcEditgc.Properties.Mask.EditMask = resources.GetString( "calcEditgc.Properties.Mask.EditMask" );
            this.calcEditgc.Properties.Mask.IgnoreMaskBlank = ( (bool) ( resources.GetObject( "calcEditgc.Properties.Mask.IgnoreMaskBlank" ) ) );
            this.calcEditgc.Properties.Mask.MaskType = ( (DevExpress.XtraEditors.Mask.MaskType) ( resources.GetObject( "calcEditgc.Properties.Mask.MaskType" ) ) );
            this.calcEditgc.Properties.Mask.PlaceHolder = ( (char) ( resources.GetObject( "calcEditgc.Properties.Mask.PlaceHolder" ) ) );
            this.calcEditgc.Properties.Mask.SaveLiteral = ( (bool) ( resources.GetObject( "calcEditgc.Properties.Mask.SaveLiteral" ) ) );
            this.calcEditgc.Properties.Mask.ShowPlaceHolders = ( (bool) ( resources.GetObject( "calcEditgc.Properties.Mask.ShowPlaceHolders" ) ) );
            this.calcEditgc.Properties.Mask.UseMaskAsDisplayFormat = ( (bool) ( resources.GetObject( "calcEditgc.Properties.Mask.UseMaskAsDisplayFormat" ) ) );
            this.calcEditgc.EditValueChanged += new System.EventHandler( this.calcEditgc_EditValueChanged );
            // 
            // imageCollection4
            // 
            this.imageCollection4.ImageStream = ( (DevExpress.Utils.ImageCollectionStreamer) ( resources.GetObject( "imageCollection4.ImageStream" ) ) );
            resources.ApplyResources( this.imageCollection4, "imageCollection4" );
            // 
            // XtraPSFForm
            // 
            resources.ApplyResources( this, "$this" );
            this.Controls.Add( this.groupControl1 );
            this.Controls.Add( this.simpleButton_ok );
            this.Name = "XtraPSFForm";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.XtraGenForm_FormClosed );
            this.Load += new System.EventHandler( this.XtraGenForm_Load );
            ( (System.ComponentModel.ISupportInitialize) ( this.groupControl1 ) ).EndInit();
            this.groupControl1.ResumeLayout( false );
            this.groupControl1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize) ( this.comboBoxEdit_icon.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_RA.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_gmw.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_gm2.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEdit_gm1_class4.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgv.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgm0.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgs.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgm1.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.calcEditgc.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.imageCollection4 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize) ( this.styleController1 ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.Utils.ImageCollection imageCollection4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_gmw;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.CalcEdit calcEdit_gm2;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.CalcEdit calcEdit_gm1_class4;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditgv;
        private DevExpress.XtraEditors.CalcEdit calcEditgm0;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEditgs;
        private DevExpress.XtraEditors.CalcEdit calcEditgm1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEditgc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_RA;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_icon;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
