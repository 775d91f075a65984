namespace ApplicationGUI.Tools {
	partial class XtraFormColorSelector {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormColorSelector));
			this.colorEdit_CrossBeam = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.colorEdit_Arch = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.colorEdit_Tie = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.colorEdit_Hanger = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.colorEdit_Brace = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.colorEdit_Slab = new DevExpress.XtraEditors.ColorEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.colorEdit_Foot = new DevExpress.XtraEditors.ColorEdit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_CrossBeam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Arch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Tie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Hanger.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Brace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Slab.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Foot.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// colorEdit_CrossBeam
			// 
			resources.ApplyResources(this.colorEdit_CrossBeam, "colorEdit_CrossBeam");
			this.colorEdit_CrossBeam.Name = "colorEdit_CrossBeam";
			this.colorEdit_CrossBeam.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit_CrossBeam.Properties.AccessibleDescription")));
			this.colorEdit_CrossBeam.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit_CrossBeam.Properties.AccessibleName")));
			this.colorEdit_CrossBeam.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_CrossBeam.Properties.AutoHeight")));
			this.colorEdit_CrossBeam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEdit_CrossBeam.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.AutoComplete")));
			this.colorEdit_CrossBeam.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.BeepOnError")));
			this.colorEdit_CrossBeam.Properties.Mask.EditMask = resources.GetString("colorEdit_CrossBeam.Properties.Mask.EditMask");
			this.colorEdit_CrossBeam.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit_CrossBeam.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.MaskType")));
			this.colorEdit_CrossBeam.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.PlaceHolder")));
			this.colorEdit_CrossBeam.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.SaveLiteral")));
			this.colorEdit_CrossBeam.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit_CrossBeam.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_CrossBeam.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit_CrossBeam.EditValueChanged += new System.EventHandler(this.colorEdit_CrossBeam_EditValueChanged);
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// simpleButtonApply
			// 
			resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
			this.simpleButtonApply.Image = global::ApplicationGUI.Properties.Resources.dblast;
			this.simpleButtonApply.Name = "simpleButtonApply";
			this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
			// 
			// simpleButton_ok
			// 
			resources.ApplyResources(this.simpleButton_ok, "simpleButton_ok");
			this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButton_ok.Name = "simpleButton_ok";
			this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// colorEdit_Arch
			// 
			resources.ApplyResources(this.colorEdit_Arch, "colorEdit_Arch");
			this.colorEdit_Arch.Name = "colorEdit_Arch";
			this.colorEdit_Arch.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit_Arch.Properties.AccessibleDescription")));
			this.colorEdit_Arch.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit_Arch.Properties.AccessibleName")));
			this.colorEdit_Arch.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_Arch.Properties.AutoHeight")));
			this.colorEdit_Arch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEdit_Arch.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_Arch.Properties.Mask.AutoComplete")));
			this.colorEdit_Arch.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_Arch.Properties.Mask.BeepOnError")));
			this.colorEdit_Arch.Properties.Mask.EditMask = resources.GetString("colorEdit_Arch.Properties.Mask.EditMask");
			this.colorEdit_Arch.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_Arch.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit_Arch.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_Arch.Properties.Mask.MaskType")));
			this.colorEdit_Arch.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_Arch.Properties.Mask.PlaceHolder")));
			this.colorEdit_Arch.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_Arch.Properties.Mask.SaveLiteral")));
			this.colorEdit_Arch.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_Arch.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit_Arch.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_Arch.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit_Arch.EditValueChanged += new System.EventHandler(this.colorEdit_Arch_EditValueChanged);
			// 
			// labelControl4
			// 
			resources.ApplyResources(this.labelControl4, "labelControl4");
			this.labelControl4.Name = "labelControl4";
			// 
			// colorEdit_Tie
			// 
			resources.ApplyResources(this.colorEdit_Tie, "colorEdit_Tie");
			this.colorEdit_Tie.Name = "colorEdit_Tie";
			this.colorEdit_Tie.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit_Tie.Properties.AccessibleDescription")));
			this.colorEdit_Tie.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit_Tie.Properties.AccessibleName")));
			this.colorEdit_Tie.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_Tie.Properties.AutoHeight")));
			this.colorEdit_Tie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEdit_Tie.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_Tie.Properties.Mask.AutoComplete")));
			this.colorEdit_Tie.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_Tie.Properties.Mask.BeepOnError")));
			this.colorEdit_Tie.Properties.Mask.EditMask = resources.GetString("colorEdit_Tie.Properties.Mask.EditMask");
			this.colorEdit_Tie.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_Tie.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit_Tie.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_Tie.Properties.Mask.MaskType")));
			this.colorEdit_Tie.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_Tie.Properties.Mask.PlaceHolder")));
			this.colorEdit_Tie.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_Tie.Properties.Mask.SaveLiteral")));
			this.colorEdit_Tie.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_Tie.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit_Tie.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_Tie.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit_Tie.EditValueChanged += new System.EventHandler(this.colorEdit_Tie_EditValueChanged);
			// 
			// labelControl5
			// 
			resources.ApplyResources(this.labelControl5, "labelControl5");
			this.labelControl5.Name = "labelControl5";
			// 
			// colorEdit_Hanger
			// 
			resources.ApplyResources(this.colorEdit_Hanger, "colorEdit_Hanger");
			this.colorEdit_Hanger.Name = "colorEdit_Hanger";
			this.colorEdit_Hanger.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit_Hanger.Properties.AccessibleDescription")));
			this.colorEdit_Hanger.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit_Hanger.Properties.AccessibleName")));
			this.colorEdit_Hanger.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_Hanger.Properties.AutoHeight")));
			this.colorEdit_Hanger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEdit_Hanger.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_Hanger.Properties.Mask.AutoComplete")));
			this.colorEdit_Hanger.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_Hanger.Properties.Mask.BeepOnError")));
			this.colorEdit_Hanger.Properties.Mask.EditMask = resources.GetString("colorEdit_Hanger.Properties.Mask.EditMask");
			this.colorEdit_Hanger.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_Hanger.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit_Hanger.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_Hanger.Properties.Mask.MaskType")));
			this.colorEdit_Hanger.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_Hanger.Properties.Mask.PlaceHolder")));
			this.colorEdit_Hanger.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_Hanger.Properties.Mask.SaveLiteral")));
			this.colorEdit_Hanger.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_Hanger.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit_Hanger.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_Hanger.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit_Hanger.EditValueChanged += new System.EventHandler(this.colorEdit_Hanger_EditValueChanged);
			// 
			// labelControl6
			// 
			resources.ApplyResources(this.labelControl6, "labelControl6");
			this.labelControl6.Name = "labelControl6";
			// 
			// colorEdit_Brace
			// 
			resources.ApplyResources(this.colorEdit_Brace, "colorEdit_Brace");
			this.colorEdit_Brace.Name = "colorEdit_Brace";
			this.colorEdit_Brace.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit_Brace.Properties.AccessibleDescription")));
			this.colorEdit_Brace.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit_Brace.Properties.AccessibleName")));
			this.colorEdit_Brace.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_Brace.Properties.AutoHeight")));
			this.colorEdit_Brace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEdit_Brace.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_Brace.Properties.Mask.AutoComplete")));
			this.colorEdit_Brace.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_Brace.Properties.Mask.BeepOnError")));
			this.colorEdit_Brace.Properties.Mask.EditMask = resources.GetString("colorEdit_Brace.Properties.Mask.EditMask");
			this.colorEdit_Brace.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_Brace.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit_Brace.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_Brace.Properties.Mask.MaskType")));
			this.colorEdit_Brace.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_Brace.Properties.Mask.PlaceHolder")));
			this.colorEdit_Brace.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_Brace.Properties.Mask.SaveLiteral")));
			this.colorEdit_Brace.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_Brace.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit_Brace.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_Brace.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit_Brace.EditValueChanged += new System.EventHandler(this.colorEdit_Brace_EditValueChanged);
			// 
			// labelControl9
			// 
			resources.ApplyResources(this.labelControl9, "labelControl9");
			this.labelControl9.Name = "labelControl9";
			// 
			// colorEdit_Slab
			// 
			resources.ApplyResources(this.colorEdit_Slab, "colorEdit_Slab");
			this.colorEdit_Slab.Name = "colorEdit_Slab";
			this.colorEdit_Slab.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit_Slab.Properties.AccessibleDescription")));
			this.colorEdit_Slab.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit_Slab.Properties.AccessibleName")));
			this.colorEdit_Slab.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_Slab.Properties.AutoHeight")));
			this.colorEdit_Slab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEdit_Slab.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_Slab.Properties.Mask.AutoComplete")));
			this.colorEdit_Slab.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_Slab.Properties.Mask.BeepOnError")));
			this.colorEdit_Slab.Properties.Mask.EditMask = resources.GetString("colorEdit_Slab.Properties.Mask.EditMask");
			this.colorEdit_Slab.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_Slab.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit_Slab.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_Slab.Properties.Mask.MaskType")));
			this.colorEdit_Slab.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_Slab.Properties.Mask.PlaceHolder")));
			this.colorEdit_Slab.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_Slab.Properties.Mask.SaveLiteral")));
			this.colorEdit_Slab.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_Slab.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit_Slab.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_Slab.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit_Slab.EditValueChanged += new System.EventHandler(this.colorEdit_Slab_EditValueChanged);
			// 
			// labelControl7
			// 
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// colorEdit_Foot
			// 
			resources.ApplyResources(this.colorEdit_Foot, "colorEdit_Foot");
			this.colorEdit_Foot.Name = "colorEdit_Foot";
			this.colorEdit_Foot.Properties.AccessibleDescription = ((string)(resources.GetObject("colorEdit_Foot.Properties.AccessibleDescription")));
			this.colorEdit_Foot.Properties.AccessibleName = ((string)(resources.GetObject("colorEdit_Foot.Properties.AccessibleName")));
			this.colorEdit_Foot.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_Foot.Properties.AutoHeight")));
			this.colorEdit_Foot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.colorEdit_Foot.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_Foot.Properties.Mask.AutoComplete")));
			this.colorEdit_Foot.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_Foot.Properties.Mask.BeepOnError")));
			this.colorEdit_Foot.Properties.Mask.EditMask = resources.GetString("colorEdit_Foot.Properties.Mask.EditMask");
			this.colorEdit_Foot.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_Foot.Properties.Mask.IgnoreMaskBlank")));
			this.colorEdit_Foot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_Foot.Properties.Mask.MaskType")));
			this.colorEdit_Foot.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_Foot.Properties.Mask.PlaceHolder")));
			this.colorEdit_Foot.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_Foot.Properties.Mask.SaveLiteral")));
			this.colorEdit_Foot.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_Foot.Properties.Mask.ShowPlaceHolders")));
			this.colorEdit_Foot.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_Foot.Properties.Mask.UseMaskAsDisplayFormat")));
			this.colorEdit_Foot.EditValueChanged += new System.EventHandler(this.colorEdit_Foot_EditValueChanged);
			// 
			// XtraFormColorSelector
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.colorEdit_Foot);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.colorEdit_Slab);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.colorEdit_Brace);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.colorEdit_Hanger);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.colorEdit_Tie);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.colorEdit_Arch);
			this.Controls.Add(this.simpleButton_ok);
			this.Controls.Add(this.simpleButtonApply);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.colorEdit_CrossBeam);
			this.Name = "XtraFormColorSelector";
			this.ShowIcon = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormColorSelector_FormClosed);
			this.Load += new System.EventHandler(this.XtraFormColorSelector_Load);
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_CrossBeam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Arch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Tie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Hanger.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Brace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Slab.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEdit_Foot.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.ColorEdit colorEdit_CrossBeam;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
		private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ColorEdit colorEdit_Arch;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ColorEdit colorEdit_Tie;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ColorEdit colorEdit_Hanger;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ColorEdit colorEdit_Brace;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.ColorEdit colorEdit_Slab;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ColorEdit colorEdit_Foot;
	}
}
