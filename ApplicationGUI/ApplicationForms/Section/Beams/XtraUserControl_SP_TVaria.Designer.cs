namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_TVaria
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_SP_TVaria));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_h1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tf = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_h2 = new DevExpress.XtraEditors.CalcEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_h3 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_h1
            // 
            resources.ApplyResources(this.calcEdit_h1, "calcEdit_h1");
            this.calcEdit_h1.Name = "calcEdit_h1";
            this.calcEdit_h1.Properties.AccessibleDescription = resources.GetString("calcEdit_h1.Properties.AccessibleDescription");
            this.calcEdit_h1.Properties.AccessibleName = resources.GetString("calcEdit_h1.Properties.AccessibleName");
            this.calcEdit_h1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_h1.Properties.AutoHeight")));
            this.calcEdit_h1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_h1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_h1.Properties.Mask.AutoComplete")));
            this.calcEdit_h1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_h1.Properties.Mask.BeepOnError")));
            this.calcEdit_h1.Properties.Mask.EditMask = resources.GetString("calcEdit_h1.Properties.Mask.EditMask");
            this.calcEdit_h1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_h1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_h1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_h1.Properties.Mask.MaskType")));
            this.calcEdit_h1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_h1.Properties.Mask.PlaceHolder")));
            this.calcEdit_h1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_h1.Properties.Mask.SaveLiteral")));
            this.calcEdit_h1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_h1.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_h1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_h1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_h1.EditValueChanged += new System.EventHandler(this.calcEdit_h1_EditValueChanged);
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
            this.calcEdit_tw.EditValueChanged += new System.EventHandler(this.calcEdit_tw_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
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
            this.calcEdit_tf.EditValueChanged += new System.EventHandler(this.calcEdit_tf_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_h2
            // 
            resources.ApplyResources(this.calcEdit_h2, "calcEdit_h2");
            this.calcEdit_h2.Name = "calcEdit_h2";
            this.calcEdit_h2.Properties.AccessibleDescription = resources.GetString("calcEdit_h2.Properties.AccessibleDescription");
            this.calcEdit_h2.Properties.AccessibleName = resources.GetString("calcEdit_h2.Properties.AccessibleName");
            this.calcEdit_h2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_h2.Properties.AutoHeight")));
            this.calcEdit_h2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_h2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_h2.Properties.Mask.AutoComplete")));
            this.calcEdit_h2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_h2.Properties.Mask.BeepOnError")));
            this.calcEdit_h2.Properties.Mask.EditMask = resources.GetString("calcEdit_h2.Properties.Mask.EditMask");
            this.calcEdit_h2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_h2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_h2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_h2.Properties.Mask.MaskType")));
            this.calcEdit_h2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_h2.Properties.Mask.PlaceHolder")));
            this.calcEdit_h2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_h2.Properties.Mask.SaveLiteral")));
            this.calcEdit_h2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_h2.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_h2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_h2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_h2.EditValueChanged += new System.EventHandler(this.calcEdit_h2_EditValueChanged);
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
            // calcEdit_h3
            // 
            resources.ApplyResources(this.calcEdit_h3, "calcEdit_h3");
            this.calcEdit_h3.Name = "calcEdit_h3";
            this.calcEdit_h3.Properties.AccessibleDescription = resources.GetString("calcEdit_h3.Properties.AccessibleDescription");
            this.calcEdit_h3.Properties.AccessibleName = resources.GetString("calcEdit_h3.Properties.AccessibleName");
            this.calcEdit_h3.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_h3.Properties.AutoHeight")));
            this.calcEdit_h3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_h3.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_h3.Properties.Mask.AutoComplete")));
            this.calcEdit_h3.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_h3.Properties.Mask.BeepOnError")));
            this.calcEdit_h3.Properties.Mask.EditMask = resources.GetString("calcEdit_h3.Properties.Mask.EditMask");
            this.calcEdit_h3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_h3.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_h3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_h3.Properties.Mask.MaskType")));
            this.calcEdit_h3.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_h3.Properties.Mask.PlaceHolder")));
            this.calcEdit_h3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_h3.Properties.Mask.SaveLiteral")));
            this.calcEdit_h3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_h3.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_h3.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_h3.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_h3.EditValueChanged += new System.EventHandler(this.calcEdit_h3_EditValueChanged);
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
            // XtraUserControl_SP_TVaria
            // 
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.gridControlSDB);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_h3);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_tw);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_tf);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_h2);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_b2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_h1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_b1);
            this.Name = "XtraUserControl_SP_TVaria";
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_tf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
