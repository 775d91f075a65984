namespace ApplicationGUI.Tools
{
    partial class XtraQUAKEForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraQUAKEForm));
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection4 = new DevExpress.Utils.ImageCollection(this.components);
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_psi21 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditGroundCat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSpectrumType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditImportance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcEdit_a = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGroundCat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSpectrumType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImportance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_ok
            // 
            resources.ApplyResources(this.simpleButton_ok, "simpleButton_ok");
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // imageCollection4
            // 
            this.imageCollection4.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection4.ImageStream")));
            resources.ApplyResources(this.imageCollection4, "imageCollection4");
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.calcEdit_psi21);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.comboBoxEditGroundCat);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.comboBoxEditSpectrumType);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.comboBoxEditImportance);
            this.groupControl2.Controls.Add(this.calcEdit_a);
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEdit_psi21
            // 
            resources.ApplyResources(this.calcEdit_psi21, "calcEdit_psi21");
            this.calcEdit_psi21.Name = "calcEdit_psi21";
            this.calcEdit_psi21.Properties.AccessibleDescription = resources.GetString("calcEdit_psi21.Properties.AccessibleDescription");
            this.calcEdit_psi21.Properties.AccessibleName = resources.GetString("calcEdit_psi21.Properties.AccessibleName");
            this.calcEdit_psi21.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_psi21.Properties.AutoHeight")));
            this.calcEdit_psi21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_psi21.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_psi21.Properties.Mask.AutoComplete")));
            this.calcEdit_psi21.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_psi21.Properties.Mask.BeepOnError")));
            this.calcEdit_psi21.Properties.Mask.EditMask = resources.GetString("calcEdit_psi21.Properties.Mask.EditMask");
            this.calcEdit_psi21.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_psi21.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_psi21.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_psi21.Properties.Mask.MaskType")));
            this.calcEdit_psi21.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_psi21.Properties.Mask.PlaceHolder")));
            this.calcEdit_psi21.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_psi21.Properties.Mask.SaveLiteral")));
            this.calcEdit_psi21.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_psi21.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_psi21.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_psi21.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_psi21.EditValueChanged += new System.EventHandler(this.calcEdit_psi21_EditValueChanged);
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
            // comboBoxEditGroundCat
            // 
            resources.ApplyResources(this.comboBoxEditGroundCat, "comboBoxEditGroundCat");
            this.comboBoxEditGroundCat.Name = "comboBoxEditGroundCat";
            this.comboBoxEditGroundCat.Properties.AccessibleDescription = resources.GetString("comboBoxEditGroundCat.Properties.AccessibleDescription");
            this.comboBoxEditGroundCat.Properties.AccessibleName = resources.GetString("comboBoxEditGroundCat.Properties.AccessibleName");
            this.comboBoxEditGroundCat.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditGroundCat.Properties.AutoHeight")));
            this.comboBoxEditGroundCat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditGroundCat.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.AutoComplete")));
            this.comboBoxEditGroundCat.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.BeepOnError")));
            this.comboBoxEditGroundCat.Properties.Mask.EditMask = resources.GetString("comboBoxEditGroundCat.Properties.Mask.EditMask");
            this.comboBoxEditGroundCat.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditGroundCat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.MaskType")));
            this.comboBoxEditGroundCat.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.PlaceHolder")));
            this.comboBoxEditGroundCat.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.SaveLiteral")));
            this.comboBoxEditGroundCat.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditGroundCat.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditGroundCat.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditGroundCat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditGroundCat.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditGroundCat_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // comboBoxEditSpectrumType
            // 
            resources.ApplyResources(this.comboBoxEditSpectrumType, "comboBoxEditSpectrumType");
            this.comboBoxEditSpectrumType.Name = "comboBoxEditSpectrumType";
            this.comboBoxEditSpectrumType.Properties.AccessibleDescription = resources.GetString("comboBoxEditSpectrumType.Properties.AccessibleDescription");
            this.comboBoxEditSpectrumType.Properties.AccessibleName = resources.GetString("comboBoxEditSpectrumType.Properties.AccessibleName");
            this.comboBoxEditSpectrumType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSpectrumType.Properties.AutoHeight")));
            this.comboBoxEditSpectrumType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSpectrumType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.AutoComplete")));
            this.comboBoxEditSpectrumType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.BeepOnError")));
            this.comboBoxEditSpectrumType.Properties.Mask.EditMask = resources.GetString("comboBoxEditSpectrumType.Properties.Mask.EditMask");
            this.comboBoxEditSpectrumType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditSpectrumType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.MaskType")));
            this.comboBoxEditSpectrumType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.PlaceHolder")));
            this.comboBoxEditSpectrumType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.SaveLiteral")));
            this.comboBoxEditSpectrumType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditSpectrumType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSpectrumType.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditSpectrumType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSpectrumType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditSpectrumType_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // comboBoxEditImportance
            // 
            resources.ApplyResources(this.comboBoxEditImportance, "comboBoxEditImportance");
            this.comboBoxEditImportance.Name = "comboBoxEditImportance";
            this.comboBoxEditImportance.Properties.AccessibleDescription = resources.GetString("comboBoxEditImportance.Properties.AccessibleDescription");
            this.comboBoxEditImportance.Properties.AccessibleName = resources.GetString("comboBoxEditImportance.Properties.AccessibleName");
            this.comboBoxEditImportance.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.AutoHeight")));
            this.comboBoxEditImportance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditImportance.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditImportance.Properties.Mask.AutoComplete")));
            this.comboBoxEditImportance.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.BeepOnError")));
            this.comboBoxEditImportance.Properties.Mask.EditMask = resources.GetString("comboBoxEditImportance.Properties.Mask.EditMask");
            this.comboBoxEditImportance.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditImportance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditImportance.Properties.Mask.MaskType")));
            this.comboBoxEditImportance.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditImportance.Properties.Mask.PlaceHolder")));
            this.comboBoxEditImportance.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.SaveLiteral")));
            this.comboBoxEditImportance.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditImportance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditImportance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditImportance.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditImportance_SelectedIndexChanged);
            // 
            // calcEdit_a
            // 
            resources.ApplyResources(this.calcEdit_a, "calcEdit_a");
            this.calcEdit_a.Name = "calcEdit_a";
            this.calcEdit_a.Properties.AccessibleDescription = resources.GetString("calcEdit_a.Properties.AccessibleDescription");
            this.calcEdit_a.Properties.AccessibleName = resources.GetString("calcEdit_a.Properties.AccessibleName");
            this.calcEdit_a.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_a.Properties.AutoHeight")));
            this.calcEdit_a.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_a.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_a.Properties.Mask.AutoComplete")));
            this.calcEdit_a.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.BeepOnError")));
            this.calcEdit_a.Properties.Mask.EditMask = resources.GetString("calcEdit_a.Properties.Mask.EditMask");
            this.calcEdit_a.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_a.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_a.Properties.Mask.MaskType")));
            this.calcEdit_a.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_a.Properties.Mask.PlaceHolder")));
            this.calcEdit_a.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.SaveLiteral")));
            this.calcEdit_a.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_a.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_a.EditValueChanged += new System.EventHandler(this.calcEdit_a_EditValueChanged);
            // 
            // XtraQUAKEForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.simpleButton_ok);
            this.Name = "XtraQUAKEForm";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraGenForm_FormClosed);
            this.Load += new System.EventHandler(this.XtraGenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_psi21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGroundCat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSpectrumType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImportance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.Utils.ImageCollection imageCollection4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditGroundCat;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSpectrumType;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditImportance;
        private DevExpress.XtraEditors.CalcEdit calcEdit_a;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_psi21;
    }
}
