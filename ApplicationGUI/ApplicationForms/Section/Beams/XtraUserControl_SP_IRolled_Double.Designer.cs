namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_IRolled_Double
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_SP_IRolled_Double));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tf = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_h = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxCatalog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_d = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_r = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCatalog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_r.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_tf
            // 
            resources.ApplyResources(this.calcEdit_tf, "calcEdit_tf");
            this.calcEdit_tf.Name = "calcEdit_tf";
            this.calcEdit_tf.Properties.AccessibleDescription = resources.GetString("calcEdit_tf.Properties.AccessibleDescription");
            this.calcEdit_tf.Properties.AccessibleName = resources.GetString("calcEdit_tf.Properties.AccessibleName");
            this.calcEdit_tf.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_tf.Properties.AutoHeight")));
            this.calcEdit_tf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_tf.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_tf.Properties.Mask.AutoComplete")));
            this.calcEdit_tf.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_tf.Properties.Mask.BeepOnError")));
            this.calcEdit_tf.Properties.Mask.EditMask = resources.GetString("calcEdit_tf.Properties.Mask.EditMask");
            this.calcEdit_tf.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_tf.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_tf.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_tf.Properties.Mask.MaskType")));
            this.calcEdit_tf.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_tf.Properties.Mask.PlaceHolder")));
            this.calcEdit_tf.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_tf.Properties.Mask.SaveLiteral")));
            this.calcEdit_tf.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_tf.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_tf.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_tf.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_b
            // 
            resources.ApplyResources(this.calcEdit_b, "calcEdit_b");
            this.calcEdit_b.Name = "calcEdit_b";
            this.calcEdit_b.Properties.AccessibleDescription = resources.GetString("calcEdit_b.Properties.AccessibleDescription");
            this.calcEdit_b.Properties.AccessibleName = resources.GetString("calcEdit_b.Properties.AccessibleName");
            this.calcEdit_b.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_b.Properties.AutoHeight")));
            this.calcEdit_b.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_b.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_b.Properties.Mask.AutoComplete")));
            this.calcEdit_b.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_b.Properties.Mask.BeepOnError")));
            this.calcEdit_b.Properties.Mask.EditMask = resources.GetString("calcEdit_b.Properties.Mask.EditMask");
            this.calcEdit_b.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_b.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_b.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_b.Properties.Mask.MaskType")));
            this.calcEdit_b.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_b.Properties.Mask.PlaceHolder")));
            this.calcEdit_b.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_b.Properties.Mask.SaveLiteral")));
            this.calcEdit_b.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_b.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_b.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_b.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_tw
            // 
            resources.ApplyResources(this.calcEdit_tw, "calcEdit_tw");
            this.calcEdit_tw.Name = "calcEdit_tw";
            this.calcEdit_tw.Properties.AccessibleDescription = resources.GetString("calcEdit_tw.Properties.AccessibleDescription");
            this.calcEdit_tw.Properties.AccessibleName = resources.GetString("calcEdit_tw.Properties.AccessibleName");
            this.calcEdit_tw.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_tw.Properties.AutoHeight")));
            this.calcEdit_tw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_tw.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_tw.Properties.Mask.AutoComplete")));
            this.calcEdit_tw.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_tw.Properties.Mask.BeepOnError")));
            this.calcEdit_tw.Properties.Mask.EditMask = resources.GetString("calcEdit_tw.Properties.Mask.EditMask");
            this.calcEdit_tw.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_tw.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_tw.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_tw.Properties.Mask.MaskType")));
            this.calcEdit_tw.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_tw.Properties.Mask.PlaceHolder")));
            this.calcEdit_tw.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_tw.Properties.Mask.SaveLiteral")));
            this.calcEdit_tw.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_tw.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_tw.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_tw.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_h
            // 
            resources.ApplyResources(this.calcEdit_h, "calcEdit_h");
            this.calcEdit_h.Name = "calcEdit_h";
            this.calcEdit_h.Properties.AccessibleDescription = resources.GetString("calcEdit_h.Properties.AccessibleDescription");
            this.calcEdit_h.Properties.AccessibleName = resources.GetString("calcEdit_h.Properties.AccessibleName");
            this.calcEdit_h.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_h.Properties.AutoHeight")));
            this.calcEdit_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_h.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_h.Properties.Mask.AutoComplete")));
            this.calcEdit_h.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.BeepOnError")));
            this.calcEdit_h.Properties.Mask.EditMask = resources.GetString("calcEdit_h.Properties.Mask.EditMask");
            this.calcEdit_h.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_h.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_h.Properties.Mask.MaskType")));
            this.calcEdit_h.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_h.Properties.Mask.PlaceHolder")));
            this.calcEdit_h.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.SaveLiteral")));
            this.calcEdit_h.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_h.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_h.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // comboBoxCatalog
            // 
            resources.ApplyResources(this.comboBoxCatalog, "comboBoxCatalog");
            this.comboBoxCatalog.Name = "comboBoxCatalog";
            this.comboBoxCatalog.Properties.AccessibleDescription = resources.GetString("comboBoxCatalog.Properties.AccessibleDescription");
            this.comboBoxCatalog.Properties.AccessibleName = resources.GetString("comboBoxCatalog.Properties.AccessibleName");
            this.comboBoxCatalog.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxCatalog.Properties.AutoHeight")));
            this.comboBoxCatalog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCatalog.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxCatalog.Properties.Mask.AutoComplete")));
            this.comboBoxCatalog.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxCatalog.Properties.Mask.BeepOnError")));
            this.comboBoxCatalog.Properties.Mask.EditMask = resources.GetString("comboBoxCatalog.Properties.Mask.EditMask");
            this.comboBoxCatalog.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxCatalog.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxCatalog.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxCatalog.Properties.Mask.MaskType")));
            this.comboBoxCatalog.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxCatalog.Properties.Mask.PlaceHolder")));
            this.comboBoxCatalog.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxCatalog.Properties.Mask.SaveLiteral")));
            this.comboBoxCatalog.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxCatalog.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxCatalog.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxCatalog.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxCatalog.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCatalog.SelectedIndexChanged += new System.EventHandler(this.comboBoxCatalog_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // comboBoxEditName
            // 
            resources.ApplyResources(this.comboBoxEditName, "comboBoxEditName");
            this.comboBoxEditName.Name = "comboBoxEditName";
            this.comboBoxEditName.Properties.AccessibleDescription = resources.GetString("comboBoxEditName.Properties.AccessibleDescription");
            this.comboBoxEditName.Properties.AccessibleName = resources.GetString("comboBoxEditName.Properties.AccessibleName");
            this.comboBoxEditName.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditName.Properties.AutoHeight")));
            this.comboBoxEditName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditName.Properties.Mask.AutoComplete")));
            this.comboBoxEditName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditName.Properties.Mask.BeepOnError")));
            this.comboBoxEditName.Properties.Mask.EditMask = resources.GetString("comboBoxEditName.Properties.Mask.EditMask");
            this.comboBoxEditName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditName.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditName.Properties.Mask.MaskType")));
            this.comboBoxEditName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditName.Properties.Mask.PlaceHolder")));
            this.comboBoxEditName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditName.Properties.Mask.SaveLiteral")));
            this.comboBoxEditName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditName.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditName.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditName_SelectedIndexChanged);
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
            // calcEdit_d
            // 
            resources.ApplyResources(this.calcEdit_d, "calcEdit_d");
            this.calcEdit_d.Name = "calcEdit_d";
            this.calcEdit_d.Properties.AccessibleDescription = resources.GetString("calcEdit_d.Properties.AccessibleDescription");
            this.calcEdit_d.Properties.AccessibleName = resources.GetString("calcEdit_d.Properties.AccessibleName");
            this.calcEdit_d.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_d.Properties.AutoHeight")));
            this.calcEdit_d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_d.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_d.Properties.Mask.AutoComplete")));
            this.calcEdit_d.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_d.Properties.Mask.BeepOnError")));
            this.calcEdit_d.Properties.Mask.EditMask = resources.GetString("calcEdit_d.Properties.Mask.EditMask");
            this.calcEdit_d.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_d.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_d.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_d.Properties.Mask.MaskType")));
            this.calcEdit_d.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_d.Properties.Mask.PlaceHolder")));
            this.calcEdit_d.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_d.Properties.Mask.SaveLiteral")));
            this.calcEdit_d.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_d.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_d.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_d.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_d.EditValueChanged += new System.EventHandler(this.calcEdit_d_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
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
            // calcEdit_r
            // 
            resources.ApplyResources(this.calcEdit_r, "calcEdit_r");
            this.calcEdit_r.Name = "calcEdit_r";
            this.calcEdit_r.Properties.AccessibleDescription = resources.GetString("calcEdit_r.Properties.AccessibleDescription");
            this.calcEdit_r.Properties.AccessibleName = resources.GetString("calcEdit_r.Properties.AccessibleName");
            this.calcEdit_r.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_r.Properties.AutoHeight")));
            this.calcEdit_r.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_r.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_r.Properties.Mask.AutoComplete")));
            this.calcEdit_r.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_r.Properties.Mask.BeepOnError")));
            this.calcEdit_r.Properties.Mask.EditMask = resources.GetString("calcEdit_r.Properties.Mask.EditMask");
            this.calcEdit_r.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_r.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_r.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_r.Properties.Mask.MaskType")));
            this.calcEdit_r.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_r.Properties.Mask.PlaceHolder")));
            this.calcEdit_r.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_r.Properties.Mask.SaveLiteral")));
            this.calcEdit_r.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_r.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_r.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_r.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // XtraUserControl_SP_IRolled_Double
            // 
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.calcEdit_r);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.gridControlSDB);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_d);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBoxEditName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxCatalog);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_tw);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_h);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_tf);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_b);
            this.Name = "XtraUserControl_SP_IRolled_Double";
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCatalog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_r.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tf;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tw;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_h;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCatalog;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_d;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_r;
    }
}
