/*
 * A DevExpress WinForms user control that implements IProfile_S_BarRolled_Vco. It shows two
 * numeric editors, catalog and section-name drop-downs, and an optional read-only grid of section
 * characteristics. The interface owner pushes values in through write-only setters and list
 * setters. It reads Catalog and SName back and listens to Catalog_Changed and SName_Changed. When
 * code sets Catalog or SName, m_inbatchMode is held true during the assignment, so only user
 * selections raise those events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PassiveView;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for bar rolled profile
    /// </summary>
    public class XtraUserControl_SP_BarRolled : DevExpress.XtraEditors.XtraUserControl,
        IProfile_S_BarRolled_Vco
    {
        /// <summary>
        /// While true, the SelectedIndexChanged handlers raise nothing. The Catalog and SName
        /// setters set it back to false afterwards whatever it held before, so an InbatchMode value
        /// of true set by a caller ends after either setter runs.
        /// </summary>
        private bool m_inbatchMode = false;
        private System.ComponentModel.IContainer components = null;
        #region Constructors
        
        /// <summary>
        /// Constructor of control
        /// </summary>
        public XtraUserControl_SP_BarRolled(bool showDB)
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;
            // With showDB false, the label and grid are hidden and the grid is disabled, but the
            // Ds setter still binds data to it.
            this.labelControl3.Visible = showDB;
            this.gridControlSDB.Visible = showDB;
            this.gridControlSDB.Enabled = showDB;
        }
        
        public bool InbatchMode
        {
            get { return m_inbatchMode; }
            set {  m_inbatchMode = value; }
        }
        #endregion

        #region IProfile_S_BarRolled_Vco Members

        public event EventHandler Loaded;

        public double L
        {
            set
            {
                // CalcEdit holds a decimal, so a NaN, infinite or out-of-range double throws
                // OverflowException here; the T setter does the same.
                this.calcEdit_L.Value = (decimal)value;
            }
        }

        public double T
        {
            set
            {
                this.calcEdit_t.Value = (decimal)value;
            }
        }

        public IList<string> CatalogList
        {
            set
            {
                // Clearing first makes each assignment replace the items rather than append to
                // them.
                this.comboBoxCatalog.Properties.Items.Clear();
                // The cast requires an actual List<string>; any other IList<string>, such as an
                // array, throws InvalidCastException.
                this.comboBoxCatalog.Properties.Items.AddRange((List<string>)value);
            }
        }

        public IList<string> SNameList
        {
            set
            {
                this.comboBoxEditName.Properties.Items.Clear();
                this.comboBoxEditName.Properties.Items.AddRange((List<string>)value);
            }
        }

        public string Catalog
        {
            get { return comboBoxCatalog.Text; }
            set
            {
                // Assigning Text can fire SelectedIndexChanged; the flag keeps that from echoing
                // Catalog_Changed back to the caller that set it.
                m_inbatchMode = true;
                comboBoxCatalog.Text = value;
                m_inbatchMode = false;
            }
        }

        public event EventHandler Catalog_Changed;
        public event EventHandler SName_Changed;

        private void comboBoxCatalog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only selections made by the user reach subscribers.
            if (m_inbatchMode) return;
            if (this.Catalog_Changed != null)
                this.Catalog_Changed(this, new EventArgs());
        }

        private void comboBoxEditName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;
            if (this.SName_Changed != null)
                this.SName_Changed(this, new EventArgs());
        }

        public string SName
        {
            get { return comboBoxEditName.Text; }
            set
            {
                m_inbatchMode = true;
                comboBoxEditName.Text = value;
                m_inbatchMode = false;
            }
        }

        public dsSectChars Ds
        {
            set
            {
                // A null argument throws here. The grid columns bind to the table's ID, name and
                // attribute fields.
                gridControlSDB.DataSource = value.tblSteelSecChars;
            }
        }

        #endregion

        #region Designer
        
        /// <summary>
        /// Releases of all resources used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components in the container are released only on an explicit Dispose, not from the
            // finalizer path.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_SP_BarRolled));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_L = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxCatalog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_L.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCatalog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_t
            // 
            resources.ApplyResources(this.calcEdit_t, "calcEdit_t");
            this.calcEdit_t.Name = "calcEdit_t";
            this.calcEdit_t.Properties.AccessibleDescription = resources.GetString("calcEdit_t.Properties.AccessibleDescription");
            this.calcEdit_t.Properties.AccessibleName = resources.GetString("calcEdit_t.Properties.AccessibleName");
            this.calcEdit_t.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_t.Properties.AutoHeight")));
            this.calcEdit_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_t.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_t.Properties.Mask.AutoComplete")));
            this.calcEdit_t.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_t.Properties.Mask.BeepOnError")));
            this.calcEdit_t.Properties.Mask.EditMask = resources.GetString("calcEdit_t.Properties.Mask.EditMask");
            this.calcEdit_t.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_t.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_t.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_t.Properties.Mask.MaskType")));
            this.calcEdit_t.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_t.Properties.Mask.PlaceHolder")));
            this.calcEdit_t.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_t.Properties.Mask.SaveLiteral")));
            this.calcEdit_t.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_t.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_t.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_t.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_L
            // 
            resources.ApplyResources(this.calcEdit_L, "calcEdit_L");
            this.calcEdit_L.Name = "calcEdit_L";
            this.calcEdit_L.Properties.AccessibleDescription = resources.GetString("calcEdit_L.Properties.AccessibleDescription");
            this.calcEdit_L.Properties.AccessibleName = resources.GetString("calcEdit_L.Properties.AccessibleName");
            this.calcEdit_L.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_L.Properties.AutoHeight")));
            this.calcEdit_L.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_L.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_L.Properties.Mask.AutoComplete")));
            this.calcEdit_L.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_L.Properties.Mask.BeepOnError")));
            this.calcEdit_L.Properties.Mask.EditMask = resources.GetString("calcEdit_L.Properties.Mask.EditMask");
            this.calcEdit_L.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_L.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_L.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_L.Properties.Mask.MaskType")));
            this.calcEdit_L.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_L.Properties.Mask.PlaceHolder")));
            this.calcEdit_L.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_L.Properties.Mask.SaveLiteral")));
            this.calcEdit_L.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_L.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_L.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_L.Properties.Mask.UseMaskAsDisplayFormat")));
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
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // XtraUserControl_SP_BarRolled
            // 
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gridControlSDB);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBoxEditName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxCatalog);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_t);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_L);
            this.Name = "XtraUserControl_SP_BarRolled";
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_L.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCatalog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_L;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCatalog;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditName;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
