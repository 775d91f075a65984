namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_CrossWelded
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_SP_CrossWelded));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b1_ = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b2_ = new DevExpress.XtraEditors.CalcEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_p = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b2_.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_p.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_b1_
            // 
            resources.ApplyResources(this.calcEdit_b1_, "calcEdit_b1_");
            this.calcEdit_b1_.Name = "calcEdit_b1_";
            this.calcEdit_b1_.Properties.AccessibleDescription = resources.GetString("calcEdit_b1_.Properties.AccessibleDescription");
            this.calcEdit_b1_.Properties.AccessibleName = resources.GetString("calcEdit_b1_.Properties.AccessibleName");
            this.calcEdit_b1_.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_b1_.Properties.AutoHeight")));
            this.calcEdit_b1_.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_b1_.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_b1_.Properties.Mask.AutoComplete")));
            this.calcEdit_b1_.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_b1_.Properties.Mask.BeepOnError")));
            this.calcEdit_b1_.Properties.Mask.EditMask = resources.GetString("calcEdit_b1_.Properties.Mask.EditMask");
            this.calcEdit_b1_.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_b1_.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_b1_.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_b1_.Properties.Mask.MaskType")));
            this.calcEdit_b1_.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_b1_.Properties.Mask.PlaceHolder")));
            this.calcEdit_b1_.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_b1_.Properties.Mask.SaveLiteral")));
            this.calcEdit_b1_.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_b1_.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_b1_.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_b1_.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_b1_.EditValueChanged += new System.EventHandler(this.calcEdit_b1__EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_b1
            // 
            resources.ApplyResources(this.calcEdit_b1, "calcEdit_b1");
            this.calcEdit_b1.Name = "calcEdit_b1";
            this.calcEdit_b1.Properties.AccessibleDescription = resources.GetString("calcEdit_b1.Properties.AccessibleDescription");
            this.calcEdit_b1.Properties.AccessibleName = resources.GetString("calcEdit_b1.Properties.AccessibleName");
            this.calcEdit_b1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_b1.Properties.AutoHeight")));
            this.calcEdit_b1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_b1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_b1.Properties.Mask.AutoComplete")));
            this.calcEdit_b1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_b1.Properties.Mask.BeepOnError")));
            this.calcEdit_b1.Properties.Mask.EditMask = resources.GetString("calcEdit_b1.Properties.Mask.EditMask");
            this.calcEdit_b1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_b1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_b1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_b1.Properties.Mask.MaskType")));
            this.calcEdit_b1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_b1.Properties.Mask.PlaceHolder")));
            this.calcEdit_b1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_b1.Properties.Mask.SaveLiteral")));
            this.calcEdit_b1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_b1.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_b1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_b1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_b1.EditValueChanged += new System.EventHandler(this.calcEdit_b1_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEdit_b2
            // 
            resources.ApplyResources(this.calcEdit_b2, "calcEdit_b2");
            this.calcEdit_b2.Name = "calcEdit_b2";
            this.calcEdit_b2.Properties.AccessibleDescription = resources.GetString("calcEdit_b2.Properties.AccessibleDescription");
            this.calcEdit_b2.Properties.AccessibleName = resources.GetString("calcEdit_b2.Properties.AccessibleName");
            this.calcEdit_b2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_b2.Properties.AutoHeight")));
            this.calcEdit_b2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_b2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_b2.Properties.Mask.AutoComplete")));
            this.calcEdit_b2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_b2.Properties.Mask.BeepOnError")));
            this.calcEdit_b2.Properties.Mask.EditMask = resources.GetString("calcEdit_b2.Properties.Mask.EditMask");
            this.calcEdit_b2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_b2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_b2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_b2.Properties.Mask.MaskType")));
            this.calcEdit_b2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_b2.Properties.Mask.PlaceHolder")));
            this.calcEdit_b2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_b2.Properties.Mask.SaveLiteral")));
            this.calcEdit_b2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_b2.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_b2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_b2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_b2.EditValueChanged += new System.EventHandler(this.calcEdit_b2_EditValueChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_t2
            // 
            resources.ApplyResources(this.calcEdit_t2, "calcEdit_t2");
            this.calcEdit_t2.Name = "calcEdit_t2";
            this.calcEdit_t2.Properties.AccessibleDescription = resources.GetString("calcEdit_t2.Properties.AccessibleDescription");
            this.calcEdit_t2.Properties.AccessibleName = resources.GetString("calcEdit_t2.Properties.AccessibleName");
            this.calcEdit_t2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_t2.Properties.AutoHeight")));
            this.calcEdit_t2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_t2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_t2.Properties.Mask.AutoComplete")));
            this.calcEdit_t2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_t2.Properties.Mask.BeepOnError")));
            this.calcEdit_t2.Properties.Mask.EditMask = resources.GetString("calcEdit_t2.Properties.Mask.EditMask");
            this.calcEdit_t2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_t2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_t2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_t2.Properties.Mask.MaskType")));
            this.calcEdit_t2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_t2.Properties.Mask.PlaceHolder")));
            this.calcEdit_t2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_t2.Properties.Mask.SaveLiteral")));
            this.calcEdit_t2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_t2.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_t2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_t2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_t2.EditValueChanged += new System.EventHandler(this.calcEdit_t2_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_t1
            // 
            resources.ApplyResources(this.calcEdit_t1, "calcEdit_t1");
            this.calcEdit_t1.Name = "calcEdit_t1";
            this.calcEdit_t1.Properties.AccessibleDescription = resources.GetString("calcEdit_t1.Properties.AccessibleDescription");
            this.calcEdit_t1.Properties.AccessibleName = resources.GetString("calcEdit_t1.Properties.AccessibleName");
            this.calcEdit_t1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_t1.Properties.AutoHeight")));
            this.calcEdit_t1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_t1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_t1.Properties.Mask.AutoComplete")));
            this.calcEdit_t1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_t1.Properties.Mask.BeepOnError")));
            this.calcEdit_t1.Properties.Mask.EditMask = resources.GetString("calcEdit_t1.Properties.Mask.EditMask");
            this.calcEdit_t1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_t1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_t1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_t1.Properties.Mask.MaskType")));
            this.calcEdit_t1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_t1.Properties.Mask.PlaceHolder")));
            this.calcEdit_t1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_t1.Properties.Mask.SaveLiteral")));
            this.calcEdit_t1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_t1.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_t1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_t1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_t1.EditValueChanged += new System.EventHandler(this.calcEdit_t1_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_b2_
            // 
            resources.ApplyResources(this.calcEdit_b2_, "calcEdit_b2_");
            this.calcEdit_b2_.Name = "calcEdit_b2_";
            this.calcEdit_b2_.Properties.AccessibleDescription = resources.GetString("calcEdit_b2_.Properties.AccessibleDescription");
            this.calcEdit_b2_.Properties.AccessibleName = resources.GetString("calcEdit_b2_.Properties.AccessibleName");
            this.calcEdit_b2_.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_b2_.Properties.AutoHeight")));
            this.calcEdit_b2_.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_b2_.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_b2_.Properties.Mask.AutoComplete")));
            this.calcEdit_b2_.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_b2_.Properties.Mask.BeepOnError")));
            this.calcEdit_b2_.Properties.Mask.EditMask = resources.GetString("calcEdit_b2_.Properties.Mask.EditMask");
            this.calcEdit_b2_.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_b2_.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_b2_.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_b2_.Properties.Mask.MaskType")));
            this.calcEdit_b2_.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_b2_.Properties.Mask.PlaceHolder")));
            this.calcEdit_b2_.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_b2_.Properties.Mask.SaveLiteral")));
            this.calcEdit_b2_.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_b2_.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_b2_.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_b2_.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_b2_.EditValueChanged += new System.EventHandler(this.calcEdit_b2__EditValueChanged);
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AccessibleDescription = resources.GetString("pictureEdit2.Properties.AccessibleDescription");
            this.pictureEdit2.Properties.AccessibleName = resources.GetString("pictureEdit2.Properties.AccessibleName");
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_p
            // 
            resources.ApplyResources(this.calcEdit_p, "calcEdit_p");
            this.calcEdit_p.Name = "calcEdit_p";
            this.calcEdit_p.Properties.AccessibleDescription = resources.GetString("calcEdit_p.Properties.AccessibleDescription");
            this.calcEdit_p.Properties.AccessibleName = resources.GetString("calcEdit_p.Properties.AccessibleName");
            this.calcEdit_p.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_p.Properties.AutoHeight")));
            this.calcEdit_p.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_p.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_p.Properties.Mask.AutoComplete")));
            this.calcEdit_p.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_p.Properties.Mask.BeepOnError")));
            this.calcEdit_p.Properties.Mask.EditMask = resources.GetString("calcEdit_p.Properties.Mask.EditMask");
            this.calcEdit_p.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_p.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_p.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_p.Properties.Mask.MaskType")));
            this.calcEdit_p.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_p.Properties.Mask.PlaceHolder")));
            this.calcEdit_p.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_p.Properties.Mask.SaveLiteral")));
            this.calcEdit_p.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_p.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_p.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_p.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_p.EditValueChanged += new System.EventHandler(this.calcEdit_p_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // gridControlSDB
            // 
            resources.ApplyResources(this.gridControlSDB, "gridControlSDB");
            this.gridControlSDB.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlSDB.EmbeddedNavigator.AccessibleDescription");
            this.gridControlSDB.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlSDB.EmbeddedNavigator.AccessibleName");
            this.gridControlSDB.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlSDB.EmbeddedNavigator.Anchor")));
            this.gridControlSDB.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlSDB.EmbeddedNavigator.BackgroundImage")));
            this.gridControlSDB.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlSDB.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlSDB.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlSDB.EmbeddedNavigator.ImeMode")));
            this.gridControlSDB.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlSDB.EmbeddedNavigator.MaximumSize")));
            this.gridControlSDB.EmbeddedNavigator.Name = "";
            this.gridControlSDB.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlSDB.EmbeddedNavigator.TextLocation")));
            this.gridControlSDB.EmbeddedNavigator.ToolTip = resources.GetString("gridControlSDB.EmbeddedNavigator.ToolTip");
            this.gridControlSDB.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlSDB.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlSDB.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlSDB.EmbeddedNavigator.ToolTipTitle");
            this.gridControlSDB.MainView = this.gridView3;
            this.gridControlSDB.Name = "gridControlSDB";
            this.gridControlSDB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            resources.ApplyResources(this.gridView3, "gridView3");
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colName,
            this.colValue});
            this.gridView3.GridControl = this.gridControlSDB;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "attribute";
            this.colValue.Name = "colValue";
            // 
            // XtraUserControl_SP_CrossWelded
            // 
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.gridControlSDB);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_p);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_t2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_t1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_b2_);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_b2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_b1_);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_b1);
            this.Name = "XtraUserControl_SP_CrossWelded";
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b2_.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_p.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b1_;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b2_;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_p;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
    }
}
