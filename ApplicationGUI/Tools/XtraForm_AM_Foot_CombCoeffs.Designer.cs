namespace ApplicationGUI.Tools
{
	#region

	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Mask;
	using DevExpress.XtraEditors.Repository;

	#endregion

	public partial class XtraForm_AM_Foot_CombCoeffs
	{
		#region Data

		private IContainer components = null;

		#endregion //Data

		#region Private Methods

		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		/// <param name = "disposing">
		///   true if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Designer generated code

		/// <summary>
		///   Required method for Designer support - do not modify
		///   the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_CombCoeffs));
			this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.calcEdit_yW_ULS = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_yG_ULS = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_yQ_ULS = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_yTe_SLS = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_yW_SLS = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_yG_SLS = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_yQ_SLS = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.imageCollection4 = new DevExpress.Utils.ImageCollection(this.components);
			this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.calcEdit_psi1_Te = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_Psi2_Te = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_Psi2_W = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_psi2_SV = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_Psi2_Trot = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_psi1_W = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_psi1_SV = new DevExpress.XtraEditors.CalcEdit();
			this.calcEdit_psi1_Trot = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_psi0_Te = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_psi0_W = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_psi0_SV = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.calcEdit_psi0_Trot = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yW_ULS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yG_ULS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yQ_ULS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yTe_SLS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yW_SLS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yG_SLS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yQ_SLS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_Te.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_Psi2_Te.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_Psi2_W.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi2_SV.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_Psi2_Trot.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_W.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_SV.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_Trot.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_Te.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_W.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_SV.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_Trot.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButton_ok
			// 
			resources.ApplyResources(this.simpleButton_ok, "simpleButton_ok");
			this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Name = "simpleButton_ok";
			this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
			// 
			// groupControl1
			// 
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.Controls.Add(this.calcEdit_yW_ULS);
			this.groupControl1.Controls.Add(this.calcEdit_yG_ULS);
			this.groupControl1.Controls.Add(this.calcEdit_yQ_ULS);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.calcEdit_yTe_SLS);
			this.groupControl1.Controls.Add(this.labelControl33);
			this.groupControl1.Controls.Add(this.calcEdit_yW_SLS);
			this.groupControl1.Controls.Add(this.labelControl32);
			this.groupControl1.Controls.Add(this.calcEdit_yG_SLS);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.calcEdit_yQ_SLS);
		    this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Name = "groupControl1";
			this.groupControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl1_Paint);
			// 
			// calcEdit_yW_ULS
			// 
		    resources.ApplyResources(this.calcEdit_yW_ULS, "calcEdit_yW_ULS");
			this.calcEdit_yW_ULS.Name = "calcEdit_yW_ULS";
		    this.calcEdit_yW_ULS.Properties.AccessibleDescription = resources.GetString("calcEdit_yW_ULS.Properties.AccessibleDescription");
		    this.calcEdit_yW_ULS.Properties.AccessibleName = resources.GetString("calcEdit_yW_ULS.Properties.AccessibleName");
		    this.calcEdit_yW_ULS.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_yW_ULS.Properties.AutoHeight")));
		    this.calcEdit_yW_ULS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_yW_ULS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.AutoComplete")));
		    this.calcEdit_yW_ULS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.BeepOnError")));
		    this.calcEdit_yW_ULS.Properties.Mask.EditMask = resources.GetString("calcEdit_yW_ULS.Properties.Mask.EditMask");
		    this.calcEdit_yW_ULS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_yW_ULS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.MaskType")));
		    this.calcEdit_yW_ULS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.PlaceHolder")));
		    this.calcEdit_yW_ULS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.SaveLiteral")));
		    this.calcEdit_yW_ULS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_yW_ULS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_yW_ULS.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_yW_ULS.EditValueChanged += new System.EventHandler(this.calcEdit_yW_ULS_EditValueChanged);
			// 
			// calcEdit_yG_ULS
			// 
		    resources.ApplyResources(this.calcEdit_yG_ULS, "calcEdit_yG_ULS");
			this.calcEdit_yG_ULS.Name = "calcEdit_yG_ULS";
		    this.calcEdit_yG_ULS.Properties.AccessibleDescription = resources.GetString("calcEdit_yG_ULS.Properties.AccessibleDescription");
		    this.calcEdit_yG_ULS.Properties.AccessibleName = resources.GetString("calcEdit_yG_ULS.Properties.AccessibleName");
		    this.calcEdit_yG_ULS.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_yG_ULS.Properties.AutoHeight")));
		    this.calcEdit_yG_ULS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_yG_ULS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.AutoComplete")));
		    this.calcEdit_yG_ULS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.BeepOnError")));
		    this.calcEdit_yG_ULS.Properties.Mask.EditMask = resources.GetString("calcEdit_yG_ULS.Properties.Mask.EditMask");
		    this.calcEdit_yG_ULS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_yG_ULS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.MaskType")));
		    this.calcEdit_yG_ULS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.PlaceHolder")));
		    this.calcEdit_yG_ULS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.SaveLiteral")));
		    this.calcEdit_yG_ULS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_yG_ULS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_yG_ULS.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_yG_ULS.EditValueChanged += new System.EventHandler(this.calcEdit_yG_ULS_EditValueChanged);
			// 
			// calcEdit_yQ_ULS
			// 
		    resources.ApplyResources(this.calcEdit_yQ_ULS, "calcEdit_yQ_ULS");
			this.calcEdit_yQ_ULS.Name = "calcEdit_yQ_ULS";
		    this.calcEdit_yQ_ULS.Properties.AccessibleDescription = resources.GetString("calcEdit_yQ_ULS.Properties.AccessibleDescription");
		    this.calcEdit_yQ_ULS.Properties.AccessibleName = resources.GetString("calcEdit_yQ_ULS.Properties.AccessibleName");
		    this.calcEdit_yQ_ULS.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_yQ_ULS.Properties.AutoHeight")));
		    this.calcEdit_yQ_ULS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_yQ_ULS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.AutoComplete")));
		    this.calcEdit_yQ_ULS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.BeepOnError")));
		    this.calcEdit_yQ_ULS.Properties.Mask.EditMask = resources.GetString("calcEdit_yQ_ULS.Properties.Mask.EditMask");
		    this.calcEdit_yQ_ULS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_yQ_ULS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.MaskType")));
		    this.calcEdit_yQ_ULS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.PlaceHolder")));
		    this.calcEdit_yQ_ULS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.SaveLiteral")));
		    this.calcEdit_yQ_ULS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_yQ_ULS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_yQ_ULS.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_yQ_ULS.EditValueChanged += new System.EventHandler(this.calcEdit_yQ_ULS_EditValueChanged);
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
			// 
			// calcEdit_yTe_SLS
			// 
		    resources.ApplyResources(this.calcEdit_yTe_SLS, "calcEdit_yTe_SLS");
			this.calcEdit_yTe_SLS.Name = "calcEdit_yTe_SLS";
		    this.calcEdit_yTe_SLS.Properties.AccessibleDescription = resources.GetString("calcEdit_yTe_SLS.Properties.AccessibleDescription");
		    this.calcEdit_yTe_SLS.Properties.AccessibleName = resources.GetString("calcEdit_yTe_SLS.Properties.AccessibleName");
		    this.calcEdit_yTe_SLS.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_yTe_SLS.Properties.AutoHeight")));
		    this.calcEdit_yTe_SLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_yTe_SLS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.AutoComplete")));
		    this.calcEdit_yTe_SLS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.BeepOnError")));
		    this.calcEdit_yTe_SLS.Properties.Mask.EditMask = resources.GetString("calcEdit_yTe_SLS.Properties.Mask.EditMask");
		    this.calcEdit_yTe_SLS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_yTe_SLS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.MaskType")));
		    this.calcEdit_yTe_SLS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.PlaceHolder")));
		    this.calcEdit_yTe_SLS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.SaveLiteral")));
		    this.calcEdit_yTe_SLS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_yTe_SLS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_yTe_SLS.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_yTe_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_yTe_SLS_EditValueChanged);
			// 
			// labelControl33
			// 
			resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
			// 
			// calcEdit_yW_SLS
			// 
		    resources.ApplyResources(this.calcEdit_yW_SLS, "calcEdit_yW_SLS");
			this.calcEdit_yW_SLS.Name = "calcEdit_yW_SLS";
		    this.calcEdit_yW_SLS.Properties.AccessibleDescription = resources.GetString("calcEdit_yW_SLS.Properties.AccessibleDescription");
		    this.calcEdit_yW_SLS.Properties.AccessibleName = resources.GetString("calcEdit_yW_SLS.Properties.AccessibleName");
		    this.calcEdit_yW_SLS.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_yW_SLS.Properties.AutoHeight")));
		    this.calcEdit_yW_SLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_yW_SLS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.AutoComplete")));
		    this.calcEdit_yW_SLS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.BeepOnError")));
		    this.calcEdit_yW_SLS.Properties.Mask.EditMask = resources.GetString("calcEdit_yW_SLS.Properties.Mask.EditMask");
		    this.calcEdit_yW_SLS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_yW_SLS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.MaskType")));
		    this.calcEdit_yW_SLS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.PlaceHolder")));
		    this.calcEdit_yW_SLS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.SaveLiteral")));
		    this.calcEdit_yW_SLS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_yW_SLS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_yW_SLS.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_yW_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_yW_SLS_EditValueChanged);
			// 
			// labelControl32
			// 
			resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
			// 
			// calcEdit_yG_SLS
			// 
		    resources.ApplyResources(this.calcEdit_yG_SLS, "calcEdit_yG_SLS");
			this.calcEdit_yG_SLS.Name = "calcEdit_yG_SLS";
		    this.calcEdit_yG_SLS.Properties.AccessibleDescription = resources.GetString("calcEdit_yG_SLS.Properties.AccessibleDescription");
		    this.calcEdit_yG_SLS.Properties.AccessibleName = resources.GetString("calcEdit_yG_SLS.Properties.AccessibleName");
		    this.calcEdit_yG_SLS.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_yG_SLS.Properties.AutoHeight")));
		    this.calcEdit_yG_SLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_yG_SLS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.AutoComplete")));
		    this.calcEdit_yG_SLS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.BeepOnError")));
		    this.calcEdit_yG_SLS.Properties.Mask.EditMask = resources.GetString("calcEdit_yG_SLS.Properties.Mask.EditMask");
		    this.calcEdit_yG_SLS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_yG_SLS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.MaskType")));
		    this.calcEdit_yG_SLS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.PlaceHolder")));
		    this.calcEdit_yG_SLS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.SaveLiteral")));
		    this.calcEdit_yG_SLS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_yG_SLS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_yG_SLS.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_yG_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_yG_SLS_EditValueChanged);
			// 
			// labelControl8
			// 
			resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
			// 
			// calcEdit_yQ_SLS
			// 
		    resources.ApplyResources(this.calcEdit_yQ_SLS, "calcEdit_yQ_SLS");
			this.calcEdit_yQ_SLS.Name = "calcEdit_yQ_SLS";
		    this.calcEdit_yQ_SLS.Properties.AccessibleDescription = resources.GetString("calcEdit_yQ_SLS.Properties.AccessibleDescription");
		    this.calcEdit_yQ_SLS.Properties.AccessibleName = resources.GetString("calcEdit_yQ_SLS.Properties.AccessibleName");
		    this.calcEdit_yQ_SLS.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_yQ_SLS.Properties.AutoHeight")));
		    this.calcEdit_yQ_SLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_yQ_SLS.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.AutoComplete")));
		    this.calcEdit_yQ_SLS.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.BeepOnError")));
		    this.calcEdit_yQ_SLS.Properties.Mask.EditMask = resources.GetString("calcEdit_yQ_SLS.Properties.Mask.EditMask");
		    this.calcEdit_yQ_SLS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_yQ_SLS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.MaskType")));
		    this.calcEdit_yQ_SLS.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.PlaceHolder")));
		    this.calcEdit_yQ_SLS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.SaveLiteral")));
		    this.calcEdit_yQ_SLS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_yQ_SLS.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_yQ_SLS.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_yQ_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_yQ_SLS_EditValueChanged);
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
			// 
			// imageCollection4
			// 
            this.imageCollection4.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection4.ImageStream")));
			resources.ApplyResources(this.imageCollection4, "imageCollection4");
			// 
			// groupControl2
			// 
			resources.ApplyResources(this.groupControl2, "groupControl2");
			this.groupControl2.Controls.Add(this.calcEdit_psi1_Te);
			this.groupControl2.Controls.Add(this.labelControl11);
			this.groupControl2.Controls.Add(this.calcEdit_Psi2_Te);
			this.groupControl2.Controls.Add(this.calcEdit_Psi2_W);
			this.groupControl2.Controls.Add(this.calcEdit_psi2_SV);
			this.groupControl2.Controls.Add(this.calcEdit_Psi2_Trot);
			this.groupControl2.Controls.Add(this.calcEdit_psi1_W);
			this.groupControl2.Controls.Add(this.calcEdit_psi1_SV);
			this.groupControl2.Controls.Add(this.calcEdit_psi1_Trot);
			this.groupControl2.Controls.Add(this.labelControl3);
			this.groupControl2.Controls.Add(this.labelControl5);
			this.groupControl2.Controls.Add(this.calcEdit_psi0_Te);
			this.groupControl2.Controls.Add(this.labelControl6);
			this.groupControl2.Controls.Add(this.calcEdit_psi0_W);
			this.groupControl2.Controls.Add(this.labelControl7);
			this.groupControl2.Controls.Add(this.calcEdit_psi0_SV);
			this.groupControl2.Controls.Add(this.labelControl9);
			this.groupControl2.Controls.Add(this.calcEdit_psi0_Trot);
			this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Name = "groupControl2";
			// 
			// calcEdit_psi1_Te
			// 
		    resources.ApplyResources(this.calcEdit_psi1_Te, "calcEdit_psi1_Te");
			this.calcEdit_psi1_Te.Name = "calcEdit_psi1_Te";
		    this.calcEdit_psi1_Te.Properties.AccessibleDescription = resources.GetString("calcEdit_psi1_Te.Properties.AccessibleDescription");
		    this.calcEdit_psi1_Te.Properties.AccessibleName = resources.GetString("calcEdit_psi1_Te.Properties.AccessibleName");
		    this.calcEdit_psi1_Te.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi1_Te.Properties.AutoHeight")));
		    this.calcEdit_psi1_Te.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi1_Te.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi1_Te.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi1_Te.Properties.Mask.EditMask = resources.GetString("calcEdit_psi1_Te.Properties.Mask.EditMask");
		    this.calcEdit_psi1_Te.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi1_Te.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.MaskType")));
		    this.calcEdit_psi1_Te.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi1_Te.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi1_Te.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi1_Te.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi1_Te.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi1_Te.EditValueChanged += new System.EventHandler(this.calcEdit_psi1_Te_EditValueChanged);
			// 
			// labelControl11
			// 
			resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
			// 
			// calcEdit_Psi2_Te
			// 
		    resources.ApplyResources(this.calcEdit_Psi2_Te, "calcEdit_Psi2_Te");
			this.calcEdit_Psi2_Te.Name = "calcEdit_Psi2_Te";
		    this.calcEdit_Psi2_Te.Properties.AccessibleDescription = resources.GetString("calcEdit_Psi2_Te.Properties.AccessibleDescription");
		    this.calcEdit_Psi2_Te.Properties.AccessibleName = resources.GetString("calcEdit_Psi2_Te.Properties.AccessibleName");
		    this.calcEdit_Psi2_Te.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Psi2_Te.Properties.AutoHeight")));
		    this.calcEdit_Psi2_Te.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_Psi2_Te.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.AutoComplete")));
		    this.calcEdit_Psi2_Te.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.BeepOnError")));
		    this.calcEdit_Psi2_Te.Properties.Mask.EditMask = resources.GetString("calcEdit_Psi2_Te.Properties.Mask.EditMask");
		    this.calcEdit_Psi2_Te.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_Psi2_Te.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.MaskType")));
		    this.calcEdit_Psi2_Te.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.PlaceHolder")));
		    this.calcEdit_Psi2_Te.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.SaveLiteral")));
		    this.calcEdit_Psi2_Te.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_Psi2_Te.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Psi2_Te.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_Psi2_Te.EditValueChanged += new System.EventHandler(this.calcEdit_psi2_Te_EditValueChanged);
			// 
			// calcEdit_Psi2_W
			// 
		    resources.ApplyResources(this.calcEdit_Psi2_W, "calcEdit_Psi2_W");
			this.calcEdit_Psi2_W.Name = "calcEdit_Psi2_W";
		    this.calcEdit_Psi2_W.Properties.AccessibleDescription = resources.GetString("calcEdit_Psi2_W.Properties.AccessibleDescription");
		    this.calcEdit_Psi2_W.Properties.AccessibleName = resources.GetString("calcEdit_Psi2_W.Properties.AccessibleName");
		    this.calcEdit_Psi2_W.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Psi2_W.Properties.AutoHeight")));
		    this.calcEdit_Psi2_W.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_Psi2_W.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.AutoComplete")));
		    this.calcEdit_Psi2_W.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.BeepOnError")));
		    this.calcEdit_Psi2_W.Properties.Mask.EditMask = resources.GetString("calcEdit_Psi2_W.Properties.Mask.EditMask");
		    this.calcEdit_Psi2_W.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_Psi2_W.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.MaskType")));
		    this.calcEdit_Psi2_W.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.PlaceHolder")));
		    this.calcEdit_Psi2_W.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.SaveLiteral")));
		    this.calcEdit_Psi2_W.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_Psi2_W.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Psi2_W.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_Psi2_W.EditValueChanged += new System.EventHandler(this.calcEdit_psi2_W_EditValueChanged);
			// 
			// calcEdit_psi2_SV
			// 
		    resources.ApplyResources(this.calcEdit_psi2_SV, "calcEdit_psi2_SV");
			this.calcEdit_psi2_SV.Name = "calcEdit_psi2_SV";
		    this.calcEdit_psi2_SV.Properties.AccessibleDescription = resources.GetString("calcEdit_psi2_SV.Properties.AccessibleDescription");
		    this.calcEdit_psi2_SV.Properties.AccessibleName = resources.GetString("calcEdit_psi2_SV.Properties.AccessibleName");
		    this.calcEdit_psi2_SV.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi2_SV.Properties.AutoHeight")));
		    this.calcEdit_psi2_SV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi2_SV.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi2_SV.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi2_SV.Properties.Mask.EditMask = resources.GetString("calcEdit_psi2_SV.Properties.Mask.EditMask");
		    this.calcEdit_psi2_SV.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi2_SV.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.MaskType")));
		    this.calcEdit_psi2_SV.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi2_SV.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi2_SV.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi2_SV.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi2_SV.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi2_SV.EditValueChanged += new System.EventHandler(this.calcEdit_psi2_SV_EditValueChanged);
			// 
			// calcEdit_Psi2_Trot
			// 
		    resources.ApplyResources(this.calcEdit_Psi2_Trot, "calcEdit_Psi2_Trot");
			this.calcEdit_Psi2_Trot.Name = "calcEdit_Psi2_Trot";
		    this.calcEdit_Psi2_Trot.Properties.AccessibleDescription = resources.GetString("calcEdit_Psi2_Trot.Properties.AccessibleDescription");
		    this.calcEdit_Psi2_Trot.Properties.AccessibleName = resources.GetString("calcEdit_Psi2_Trot.Properties.AccessibleName");
		    this.calcEdit_Psi2_Trot.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Psi2_Trot.Properties.AutoHeight")));
		    this.calcEdit_Psi2_Trot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_Psi2_Trot.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.AutoComplete")));
		    this.calcEdit_Psi2_Trot.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.BeepOnError")));
		    this.calcEdit_Psi2_Trot.Properties.Mask.EditMask = resources.GetString("calcEdit_Psi2_Trot.Properties.Mask.EditMask");
		    this.calcEdit_Psi2_Trot.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_Psi2_Trot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.MaskType")));
		    this.calcEdit_Psi2_Trot.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.PlaceHolder")));
		    this.calcEdit_Psi2_Trot.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.SaveLiteral")));
		    this.calcEdit_Psi2_Trot.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_Psi2_Trot.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_Psi2_Trot.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_Psi2_Trot.EditValueChanged += new System.EventHandler(this.calcEdit_psi2_Trot_EditValueChanged);
			// 
			// calcEdit_psi1_W
			// 
		    resources.ApplyResources(this.calcEdit_psi1_W, "calcEdit_psi1_W");
			this.calcEdit_psi1_W.Name = "calcEdit_psi1_W";
		    this.calcEdit_psi1_W.Properties.AccessibleDescription = resources.GetString("calcEdit_psi1_W.Properties.AccessibleDescription");
		    this.calcEdit_psi1_W.Properties.AccessibleName = resources.GetString("calcEdit_psi1_W.Properties.AccessibleName");
		    this.calcEdit_psi1_W.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi1_W.Properties.AutoHeight")));
		    this.calcEdit_psi1_W.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi1_W.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi1_W.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi1_W.Properties.Mask.EditMask = resources.GetString("calcEdit_psi1_W.Properties.Mask.EditMask");
		    this.calcEdit_psi1_W.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi1_W.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.MaskType")));
		    this.calcEdit_psi1_W.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi1_W.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi1_W.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi1_W.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi1_W.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi1_W.EditValueChanged += new System.EventHandler(this.calcEdit_psi1_W_EditValueChanged);
			// 
			// calcEdit_psi1_SV
			// 
		    resources.ApplyResources(this.calcEdit_psi1_SV, "calcEdit_psi1_SV");
			this.calcEdit_psi1_SV.Name = "calcEdit_psi1_SV";
		    this.calcEdit_psi1_SV.Properties.AccessibleDescription = resources.GetString("calcEdit_psi1_SV.Properties.AccessibleDescription");
		    this.calcEdit_psi1_SV.Properties.AccessibleName = resources.GetString("calcEdit_psi1_SV.Properties.AccessibleName");
		    this.calcEdit_psi1_SV.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi1_SV.Properties.AutoHeight")));
		    this.calcEdit_psi1_SV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi1_SV.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi1_SV.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi1_SV.Properties.Mask.EditMask = resources.GetString("calcEdit_psi1_SV.Properties.Mask.EditMask");
		    this.calcEdit_psi1_SV.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi1_SV.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.MaskType")));
		    this.calcEdit_psi1_SV.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi1_SV.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi1_SV.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi1_SV.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi1_SV.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi1_SV.EditValueChanged += new System.EventHandler(this.calcEdit_psi1_SV_EditValueChanged);
			// 
			// calcEdit_psi1_Trot
			// 
		    resources.ApplyResources(this.calcEdit_psi1_Trot, "calcEdit_psi1_Trot");
			this.calcEdit_psi1_Trot.Name = "calcEdit_psi1_Trot";
		    this.calcEdit_psi1_Trot.Properties.AccessibleDescription = resources.GetString("calcEdit_psi1_Trot.Properties.AccessibleDescription");
		    this.calcEdit_psi1_Trot.Properties.AccessibleName = resources.GetString("calcEdit_psi1_Trot.Properties.AccessibleName");
		    this.calcEdit_psi1_Trot.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi1_Trot.Properties.AutoHeight")));
		    this.calcEdit_psi1_Trot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi1_Trot.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi1_Trot.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi1_Trot.Properties.Mask.EditMask = resources.GetString("calcEdit_psi1_Trot.Properties.Mask.EditMask");
		    this.calcEdit_psi1_Trot.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi1_Trot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.MaskType")));
		    this.calcEdit_psi1_Trot.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi1_Trot.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi1_Trot.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi1_Trot.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi1_Trot.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi1_Trot.EditValueChanged += new System.EventHandler(this.calcEdit_psi1_Trot_EditValueChanged);
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
			// 
			// calcEdit_psi0_Te
			// 
		    resources.ApplyResources(this.calcEdit_psi0_Te, "calcEdit_psi0_Te");
			this.calcEdit_psi0_Te.Name = "calcEdit_psi0_Te";
		    this.calcEdit_psi0_Te.Properties.AccessibleDescription = resources.GetString("calcEdit_psi0_Te.Properties.AccessibleDescription");
		    this.calcEdit_psi0_Te.Properties.AccessibleName = resources.GetString("calcEdit_psi0_Te.Properties.AccessibleName");
		    this.calcEdit_psi0_Te.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi0_Te.Properties.AutoHeight")));
		    this.calcEdit_psi0_Te.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi0_Te.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi0_Te.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi0_Te.Properties.Mask.EditMask = resources.GetString("calcEdit_psi0_Te.Properties.Mask.EditMask");
		    this.calcEdit_psi0_Te.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi0_Te.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.MaskType")));
		    this.calcEdit_psi0_Te.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi0_Te.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi0_Te.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi0_Te.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi0_Te.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi0_Te.EditValueChanged += new System.EventHandler(this.calcEdit_psi0_Te_EditValueChanged);
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
			// 
			// calcEdit_psi0_W
			// 
		    resources.ApplyResources(this.calcEdit_psi0_W, "calcEdit_psi0_W");
			this.calcEdit_psi0_W.Name = "calcEdit_psi0_W";
		    this.calcEdit_psi0_W.Properties.AccessibleDescription = resources.GetString("calcEdit_psi0_W.Properties.AccessibleDescription");
		    this.calcEdit_psi0_W.Properties.AccessibleName = resources.GetString("calcEdit_psi0_W.Properties.AccessibleName");
		    this.calcEdit_psi0_W.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi0_W.Properties.AutoHeight")));
		    this.calcEdit_psi0_W.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi0_W.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi0_W.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi0_W.Properties.Mask.EditMask = resources.GetString("calcEdit_psi0_W.Properties.Mask.EditMask");
		    this.calcEdit_psi0_W.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi0_W.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.MaskType")));
		    this.calcEdit_psi0_W.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi0_W.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi0_W.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi0_W.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi0_W.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi0_W.EditValueChanged += new System.EventHandler(this.calcEdit_psi0_W_EditValueChanged);
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
			// 
			// calcEdit_psi0_SV
			// 
		    resources.ApplyResources(this.calcEdit_psi0_SV, "calcEdit_psi0_SV");
			this.calcEdit_psi0_SV.Name = "calcEdit_psi0_SV";
		    this.calcEdit_psi0_SV.Properties.AccessibleDescription = resources.GetString("calcEdit_psi0_SV.Properties.AccessibleDescription");
		    this.calcEdit_psi0_SV.Properties.AccessibleName = resources.GetString("calcEdit_psi0_SV.Properties.AccessibleName");
		    this.calcEdit_psi0_SV.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi0_SV.Properties.AutoHeight")));
		    this.calcEdit_psi0_SV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi0_SV.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi0_SV.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi0_SV.Properties.Mask.EditMask = resources.GetString("calcEdit_psi0_SV.Properties.Mask.EditMask");
		    this.calcEdit_psi0_SV.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi0_SV.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.MaskType")));
		    this.calcEdit_psi0_SV.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi0_SV.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi0_SV.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi0_SV.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi0_SV.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi0_SV.EditValueChanged += new System.EventHandler(this.calcEdit_psi0_SV_EditValueChanged);
			// 
			// labelControl9
			// 
			resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
			// 
			// calcEdit_psi0_Trot
			// 
		    resources.ApplyResources(this.calcEdit_psi0_Trot, "calcEdit_psi0_Trot");
			this.calcEdit_psi0_Trot.Name = "calcEdit_psi0_Trot";
		    this.calcEdit_psi0_Trot.Properties.AccessibleDescription = resources.GetString("calcEdit_psi0_Trot.Properties.AccessibleDescription");
		    this.calcEdit_psi0_Trot.Properties.AccessibleName = resources.GetString("calcEdit_psi0_Trot.Properties.AccessibleName");
		    this.calcEdit_psi0_Trot.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi0_Trot.Properties.AutoHeight")));
		    this.calcEdit_psi0_Trot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		    this.calcEdit_psi0_Trot.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.AutoComplete")));
		    this.calcEdit_psi0_Trot.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.BeepOnError")));
		    this.calcEdit_psi0_Trot.Properties.Mask.EditMask = resources.GetString("calcEdit_psi0_Trot.Properties.Mask.EditMask");
		    this.calcEdit_psi0_Trot.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.IgnoreMaskBlank")));
		    this.calcEdit_psi0_Trot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.MaskType")));
		    this.calcEdit_psi0_Trot.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.PlaceHolder")));
		    this.calcEdit_psi0_Trot.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.SaveLiteral")));
		    this.calcEdit_psi0_Trot.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.ShowPlaceHolders")));
		    this.calcEdit_psi0_Trot.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi0_Trot.Properties.Mask.UseMaskAsDisplayFormat")));
		    this.calcEdit_psi0_Trot.EditValueChanged += new System.EventHandler(this.calcEdit_psi0_Trot_EditValueChanged);
			// 
			// labelControl10
			// 
			resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.simpleButton_ok);
            this.Name = "XtraForm_AM_Foot_CombCoeffs";
			this.ShowIcon = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraGenForm_FormClosed);
			this.Load += new System.EventHandler(this.XtraGenForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yW_ULS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yG_ULS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yQ_ULS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yTe_SLS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yW_SLS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yG_SLS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_yQ_SLS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_Te.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_Psi2_Te.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_Psi2_W.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi2_SV.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_Psi2_Trot.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_W.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_SV.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi1_Trot.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_Te.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_W.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_SV.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi0_Trot.Properties)).EndInit();
			this.ResumeLayout(false);

		}


		#endregion //Designer generated code

		#endregion //Private Methods

		#region Controls

		private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.StyleController styleController1;
		private DevExpress.Utils.ImageCollection imageCollection4;
		private DevExpress.XtraEditors.CalcEdit calcEdit_yTe_SLS;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.CalcEdit calcEdit_yW_SLS;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.CalcEdit calcEdit_yG_SLS;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.CalcEdit calcEdit_yQ_SLS;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.CalcEdit calcEdit_yW_ULS;
		private DevExpress.XtraEditors.CalcEdit calcEdit_yG_ULS;
		private DevExpress.XtraEditors.CalcEdit calcEdit_yQ_ULS;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_Te;
		private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_W;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi2_SV;
		private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_Trot;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_W;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_SV;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_Trot;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_Te;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_W;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_SV;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi0_Trot;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.CalcEdit calcEdit_psi1_Te;

		#endregion //Controls

		#region Interface IApplicationForm

        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog() => base.ShowDialog();
        void IApplicationForm.Show() => base.Show();

		#endregion //Interface IApplicationForm
	}
}
