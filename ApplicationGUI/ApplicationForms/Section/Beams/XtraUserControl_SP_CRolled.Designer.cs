namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_CRolled
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCatalog;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_r2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_r1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_SP_CRolled));
            this.comboBoxCatalog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_r2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_r1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCatalog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_r2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_r1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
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
            // labelControl2
            //
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            //
            // calcEdit_r2
            //
            resources.ApplyResources(this.calcEdit_r2, "calcEdit_r2");
            this.calcEdit_r2.Name = "calcEdit_r2";
            this.calcEdit_r2.Properties.AccessibleDescription = resources.GetString("calcEdit_r2.Properties.AccessibleDescription");
            this.calcEdit_r2.Properties.AccessibleName = resources.GetString("calcEdit_r2.Properties.AccessibleName");
            this.calcEdit_r2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_r2.Properties.AutoHeight")));
            this.calcEdit_r2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_r2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_r2.Properties.Mask.AutoComplete")));
            this.calcEdit_r2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_r2.Properties.Mask.BeepOnError")));
            this.calcEdit_r2.Properties.Mask.EditMask = resources.GetString("calcEdit_r2.Properties.Mask.EditMask");
            this.calcEdit_r2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_r2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_r2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_r2.Properties.Mask.MaskType")));
            this.calcEdit_r2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_r2.Properties.Mask.PlaceHolder")));
            this.calcEdit_r2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_r2.Properties.Mask.SaveLiteral")));
            this.calcEdit_r2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_r2.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_r2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_r2.Properties.Mask.UseMaskAsDisplayFormat")));
            //
            // labelControl7
            //
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            //
            // calcEdit_r1
            //
            resources.ApplyResources(this.calcEdit_r1, "calcEdit_r1");
            this.calcEdit_r1.Name = "calcEdit_r1";
            this.calcEdit_r1.Properties.AccessibleDescription = resources.GetString("calcEdit_r1.Properties.AccessibleDescription");
            this.calcEdit_r1.Properties.AccessibleName = resources.GetString("calcEdit_r1.Properties.AccessibleName");
            this.calcEdit_r1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_r1.Properties.AutoHeight")));
            this.calcEdit_r1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_r1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_r1.Properties.Mask.AutoComplete")));
            this.calcEdit_r1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_r1.Properties.Mask.BeepOnError")));
            this.calcEdit_r1.Properties.Mask.EditMask = resources.GetString("calcEdit_r1.Properties.Mask.EditMask");
            this.calcEdit_r1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_r1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_r1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_r1.Properties.Mask.MaskType")));
            this.calcEdit_r1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_r1.Properties.Mask.PlaceHolder")));
            this.calcEdit_r1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_r1.Properties.Mask.SaveLiteral")));
            this.calcEdit_r1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_r1.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_r1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_r1.Properties.Mask.UseMaskAsDisplayFormat")));
            //
            // labelControl3
            //
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            //
            // gridControlSDB
            //
            resources.ApplyResources(this.gridControlSDB, "gridControlSDB");
            // 
            // gridControlSDB.EmbeddedNavigator
            // 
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
            // XtraUserControl_SP_CRolled
            //
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gridControlSDB);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_r2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_r1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBoxEditName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxCatalog);
            this.Controls.Add(this.pictureEdit2);
            this.Name = "XtraUserControl_SP_CRolled";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCatalog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_r2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_r1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
