namespace ApplicationGUI.WorkSpace.StructuralPlane
{
    partial class StructuralView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StructuralView));
            this.linkLabelEdit = new System.Windows.Forms.LinkLabel();
            this.linkLabelRemoveS = new System.Windows.Forms.LinkLabel();
            this.treeListElements = new DevExpress.XtraTreeList.TreeList();
            this.StructuralElements = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.buttonEditLoc = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLoc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabelEdit
            // 
            resources.ApplyResources(this.linkLabelEdit, "linkLabelEdit");
            this.linkLabelEdit.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkLabelEdit.LinkVisited = true;
            this.linkLabelEdit.Name = "linkLabelEdit";
            this.linkLabelEdit.TabStop = true;
            this.linkLabelEdit.UseCompatibleTextRendering = true;
            this.linkLabelEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEdit_LinkClicked);
            // 
            // linkLabelRemoveS
            // 
            resources.ApplyResources(this.linkLabelRemoveS, "linkLabelRemoveS");
            this.linkLabelRemoveS.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkLabelRemoveS.LinkVisited = true;
            this.linkLabelRemoveS.Name = "linkLabelRemoveS";
            this.linkLabelRemoveS.TabStop = true;
            this.linkLabelRemoveS.UseCompatibleTextRendering = true;
            this.linkLabelRemoveS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemoveS_LinkClicked);
            // 
            // treeListElements
            // 
            resources.ApplyResources(this.treeListElements, "treeListElements");
            this.treeListElements.Appearance.FocusedCell.BackColor = System.Drawing.Color.Red;
            this.treeListElements.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.Orange;
            this.treeListElements.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.treeListElements.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListElements.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListElements.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.treeListElements.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 128);
            this.treeListElements.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListElements.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.StructuralElements});
            this.treeListElements.LookAndFeel.SkinName = "iMaginary";
            this.treeListElements.Name = "treeListElements";
            this.treeListElements.OptionsBehavior.ImmediateEditor = false;
            this.treeListElements.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.treeListElements.StateImageList = this.imageCollection1;
            this.treeListElements.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListElements_FocusedNodeChanged);
            this.treeListElements.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListSections_ShowingEditor);
            this.treeListElements.DoubleClick += new System.EventHandler(this.treeListSections_DoubleClick);
            // 
            // StructuralElements
            // 
            resources.ApplyResources(this.StructuralElements, "StructuralElements");
            this.StructuralElements.ColumnEdit = this.repositoryItemTextEdit1;
            this.StructuralElements.FieldName = "Sections";
            this.StructuralElements.Name = "StructuralElements";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit1.HideSelection = false;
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
            this.repositoryItemTextEdit1.ValidateOnEnterKey = true;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // buttonEditLoc
            // 
            resources.ApplyResources(this.buttonEditLoc, "buttonEditLoc");
            this.buttonEditLoc.Name = "buttonEditLoc";
            this.buttonEditLoc.Properties.AccessibleDescription = resources.GetString("buttonEditLoc.Properties.AccessibleDescription");
            this.buttonEditLoc.Properties.AccessibleName = resources.GetString("buttonEditLoc.Properties.AccessibleName");
            this.buttonEditLoc.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditLoc.Properties.AutoHeight")));
            this.buttonEditLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-4)))});
            this.buttonEditLoc.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEditLoc.Properties.Mask.AutoComplete")));
            this.buttonEditLoc.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.BeepOnError")));
            this.buttonEditLoc.Properties.Mask.EditMask = resources.GetString("buttonEditLoc.Properties.Mask.EditMask");
            this.buttonEditLoc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEditLoc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEditLoc.Properties.Mask.MaskType")));
            this.buttonEditLoc.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEditLoc.Properties.Mask.PlaceHolder")));
            this.buttonEditLoc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.SaveLiteral")));
            this.buttonEditLoc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.ShowPlaceHolders")));
            this.buttonEditLoc.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEditLoc.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEditLoc.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditLoc_Properties_ButtonClick);
            this.buttonEditLoc.EditValueChanged += new System.EventHandler(this.buttonEditLoc_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // StructuralView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditLoc);
            this.Controls.Add(this.treeListElements);
            this.Controls.Add(this.linkLabelEdit);
            this.Controls.Add(this.linkLabelRemoveS);
            this.Name = "StructuralView";
            ((System.ComponentModel.ISupportInitialize)(this.treeListElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLoc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelEdit;
        private System.Windows.Forms.LinkLabel linkLabelRemoveS;
        private DevExpress.XtraTreeList.TreeList treeListElements;
        private DevExpress.XtraTreeList.Columns.TreeListColumn StructuralElements;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditLoc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
