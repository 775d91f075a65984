namespace ApplicationGUI.WorkSpace.GeneralInfo
{
    partial class GeneralInfoView
    {
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit textEditEngName;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit_Location;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit_Standards;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_RevNo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit_brType;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralInfoView));
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_brType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Location = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Standards = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RevNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEditEngName = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_brType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Standards.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RevNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEngName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.textEdit_brType);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.textEdit_Location);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.textEdit_Standards);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.textEdit_RevNo);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.textEditName);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.memoEdit1);
            this.xtraTabPage1.Controls.Add(this.textEditEngName);
            this.xtraTabPage1.Controls.Add(this.dateEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // textEdit_brType
            // 
            resources.ApplyResources(this.textEdit_brType, "textEdit_brType");
            this.textEdit_brType.Name = "textEdit_brType";
            this.textEdit_brType.Properties.AccessibleDescription = resources.GetString("textEdit_brType.Properties.AccessibleDescription");
            this.textEdit_brType.Properties.AccessibleName = resources.GetString("textEdit_brType.Properties.AccessibleName");
            this.textEdit_brType.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit_brType.Properties.AutoHeight")));
            this.textEdit_brType.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit_brType.Properties.Mask.AutoComplete")));
            this.textEdit_brType.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit_brType.Properties.Mask.BeepOnError")));
            this.textEdit_brType.Properties.Mask.EditMask = resources.GetString("textEdit_brType.Properties.Mask.EditMask");
            this.textEdit_brType.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit_brType.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit_brType.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit_brType.Properties.Mask.MaskType")));
            this.textEdit_brType.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit_brType.Properties.Mask.PlaceHolder")));
            this.textEdit_brType.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit_brType.Properties.Mask.SaveLiteral")));
            this.textEdit_brType.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit_brType.Properties.Mask.ShowPlaceHolders")));
            this.textEdit_brType.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit_brType.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // textEdit_Location
            // 
            resources.ApplyResources(this.textEdit_Location, "textEdit_Location");
            this.textEdit_Location.Name = "textEdit_Location";
            this.textEdit_Location.Properties.AccessibleDescription = resources.GetString("textEdit_Location.Properties.AccessibleDescription");
            this.textEdit_Location.Properties.AccessibleName = resources.GetString("textEdit_Location.Properties.AccessibleName");
            this.textEdit_Location.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit_Location.Properties.AutoHeight")));
            this.textEdit_Location.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit_Location.Properties.Mask.AutoComplete")));
            this.textEdit_Location.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit_Location.Properties.Mask.BeepOnError")));
            this.textEdit_Location.Properties.Mask.EditMask = resources.GetString("textEdit_Location.Properties.Mask.EditMask");
            this.textEdit_Location.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit_Location.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit_Location.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit_Location.Properties.Mask.MaskType")));
            this.textEdit_Location.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit_Location.Properties.Mask.PlaceHolder")));
            this.textEdit_Location.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit_Location.Properties.Mask.SaveLiteral")));
            this.textEdit_Location.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit_Location.Properties.Mask.ShowPlaceHolders")));
            this.textEdit_Location.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit_Location.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit_Location.EditValueChanged += new System.EventHandler(this.textEdit_Location_EditValueChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // textEdit_Standards
            // 
            resources.ApplyResources(this.textEdit_Standards, "textEdit_Standards");
            this.textEdit_Standards.Name = "textEdit_Standards";
            this.textEdit_Standards.Properties.AccessibleDescription = resources.GetString("textEdit_Standards.Properties.AccessibleDescription");
            this.textEdit_Standards.Properties.AccessibleName = resources.GetString("textEdit_Standards.Properties.AccessibleName");
            this.textEdit_Standards.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit_Standards.Properties.AutoHeight")));
            this.textEdit_Standards.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit_Standards.Properties.Mask.AutoComplete")));
            this.textEdit_Standards.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit_Standards.Properties.Mask.BeepOnError")));
            this.textEdit_Standards.Properties.Mask.EditMask = resources.GetString("textEdit_Standards.Properties.Mask.EditMask");
            this.textEdit_Standards.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit_Standards.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit_Standards.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit_Standards.Properties.Mask.MaskType")));
            this.textEdit_Standards.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit_Standards.Properties.Mask.PlaceHolder")));
            this.textEdit_Standards.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit_Standards.Properties.Mask.SaveLiteral")));
            this.textEdit_Standards.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit_Standards.Properties.Mask.ShowPlaceHolders")));
            this.textEdit_Standards.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit_Standards.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit_Standards.EditValueChanged += new System.EventHandler(this.textEdit_Standards_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEdit_RevNo
            // 
            resources.ApplyResources(this.textEdit_RevNo, "textEdit_RevNo");
            this.textEdit_RevNo.Name = "textEdit_RevNo";
            this.textEdit_RevNo.Properties.AccessibleDescription = resources.GetString("textEdit_RevNo.Properties.AccessibleDescription");
            this.textEdit_RevNo.Properties.AccessibleName = resources.GetString("textEdit_RevNo.Properties.AccessibleName");
            this.textEdit_RevNo.Properties.AutoHeight = ((bool)(resources.GetObject("textEdit_RevNo.Properties.AutoHeight")));
            this.textEdit_RevNo.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEdit_RevNo.Properties.Mask.AutoComplete")));
            this.textEdit_RevNo.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEdit_RevNo.Properties.Mask.BeepOnError")));
            this.textEdit_RevNo.Properties.Mask.EditMask = resources.GetString("textEdit_RevNo.Properties.Mask.EditMask");
            this.textEdit_RevNo.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEdit_RevNo.Properties.Mask.IgnoreMaskBlank")));
            this.textEdit_RevNo.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit_RevNo.Properties.Mask.MaskType")));
            this.textEdit_RevNo.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEdit_RevNo.Properties.Mask.PlaceHolder")));
            this.textEdit_RevNo.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEdit_RevNo.Properties.Mask.SaveLiteral")));
            this.textEdit_RevNo.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEdit_RevNo.Properties.Mask.ShowPlaceHolders")));
            this.textEdit_RevNo.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit_RevNo.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit_RevNo.EditValueChanged += new System.EventHandler(this.textEdit_RevNo_EditValueChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AccessibleDescription = resources.GetString("textEditName.Properties.AccessibleDescription");
            this.textEditName.Properties.AccessibleName = resources.GetString("textEditName.Properties.AccessibleName");
            this.textEditName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditName.Properties.AutoHeight")));
            this.textEditName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditName.Properties.Mask.AutoComplete")));
            this.textEditName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditName.Properties.Mask.BeepOnError")));
            this.textEditName.Properties.Mask.EditMask = resources.GetString("textEditName.Properties.Mask.EditMask");
            this.textEditName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditName.Properties.Mask.IgnoreMaskBlank")));
            this.textEditName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditName.Properties.Mask.MaskType")));
            this.textEditName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditName.Properties.Mask.PlaceHolder")));
            this.textEditName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditName.Properties.Mask.SaveLiteral")));
            this.textEditName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditName.Properties.Mask.ShowPlaceHolders")));
            this.textEditName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditName.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // memoEdit1
            // 
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AccessibleDescription = resources.GetString("memoEdit1.Properties.AccessibleDescription");
            this.memoEdit1.Properties.AccessibleName = resources.GetString("memoEdit1.Properties.AccessibleName");
            this.memoEdit1.EditValueChanged += new System.EventHandler(this.memoEdit1_EditValueChanged);
            // 
            // textEditEngName
            // 
            resources.ApplyResources(this.textEditEngName, "textEditEngName");
            this.textEditEngName.Name = "textEditEngName";
            this.textEditEngName.Properties.AccessibleDescription = resources.GetString("textEditEngName.Properties.AccessibleDescription");
            this.textEditEngName.Properties.AccessibleName = resources.GetString("textEditEngName.Properties.AccessibleName");
            this.textEditEngName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditEngName.Properties.AutoHeight")));
            this.textEditEngName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditEngName.Properties.Mask.AutoComplete")));
            this.textEditEngName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditEngName.Properties.Mask.BeepOnError")));
            this.textEditEngName.Properties.Mask.EditMask = resources.GetString("textEditEngName.Properties.Mask.EditMask");
            this.textEditEngName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditEngName.Properties.Mask.IgnoreMaskBlank")));
            this.textEditEngName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditEngName.Properties.Mask.MaskType")));
            this.textEditEngName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditEngName.Properties.Mask.PlaceHolder")));
            this.textEditEngName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditEngName.Properties.Mask.SaveLiteral")));
            this.textEditEngName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditEngName.Properties.Mask.ShowPlaceHolders")));
            this.textEditEngName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditEngName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditEngName.EditValueChanged += new System.EventHandler(this.textEditEngName_EditValueChanged);
            // 
            // dateEdit1
            // 
            resources.ApplyResources(this.dateEdit1, "dateEdit1");
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.AccessibleDescription = resources.GetString("dateEdit1.Properties.AccessibleDescription");
            this.dateEdit1.Properties.AccessibleName = resources.GetString("dateEdit1.Properties.AccessibleName");
            this.dateEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("dateEdit1.Properties.AutoHeight")));
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("dateEdit1.Properties.Mask.AutoComplete")));
            this.dateEdit1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("dateEdit1.Properties.Mask.BeepOnError")));
            this.dateEdit1.Properties.Mask.EditMask = resources.GetString("dateEdit1.Properties.Mask.EditMask");
            this.dateEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("dateEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.dateEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEdit1.Properties.Mask.MaskType")));
            this.dateEdit1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("dateEdit1.Properties.Mask.PlaceHolder")));
            this.dateEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("dateEdit1.Properties.Mask.SaveLiteral")));
            this.dateEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("dateEdit1.Properties.Mask.ShowPlaceHolders")));
            this.dateEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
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
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // GeneralInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "GeneralInfoView";
            this.Load += new System.EventHandler(this.GeneralInfoView_Load);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_brType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Standards.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RevNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEngName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
