namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_RRolled
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxCatalog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_h = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlSDB = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.Text = "Catalog";
            // 
            // comboBoxCatalog
            // 
            this.comboBoxCatalog.Location = new System.Drawing.Point(90, 12);
            this.comboBoxCatalog.Name = "comboBoxCatalog";
            this.comboBoxCatalog.Size = new System.Drawing.Size(160, 20);
            this.comboBoxCatalog.TabIndex = 0;
            this.comboBoxCatalog.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCatalog.SelectedIndexChanged += new System.EventHandler(this.comboBoxCatalog_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.Text = "Name";
            // 
            // comboBoxEditName
            // 
            this.comboBoxEditName.Location = new System.Drawing.Point(90, 40);
            this.comboBoxEditName.Name = "comboBoxEditName";
            this.comboBoxEditName.Size = new System.Drawing.Size(160, 20);
            this.comboBoxEditName.TabIndex = 1;
            this.comboBoxEditName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditName.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditName_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.Text = "H [mm]";
            // 
            // calcEdit_h
            // 
            this.calcEdit_h.Location = new System.Drawing.Point(90, 68);
            this.calcEdit_h.Name = "calcEdit_h";
            this.calcEdit_h.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_h.TabIndex = 2;
            this.calcEdit_h.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.Text = "B [mm]";
            // 
            // calcEdit_b
            // 
            this.calcEdit_b.Location = new System.Drawing.Point(90, 96);
            this.calcEdit_b.Name = "calcEdit_b";
            this.calcEdit_b.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_b.TabIndex = 3;
            this.calcEdit_b.Properties.ReadOnly = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.Text = "T [mm]";
            // 
            // calcEdit_t
            // 
            this.calcEdit_t.Location = new System.Drawing.Point(90, 124);
            this.calcEdit_t.Name = "calcEdit_t";
            this.calcEdit_t.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_t.TabIndex = 4;
            this.calcEdit_t.Properties.ReadOnly = true;
            // 
            // labelControlSDB
            // 
            this.labelControlSDB.Location = new System.Drawing.Point(270, 15);
            this.labelControlSDB.Name = "labelControlSDB";
            this.labelControlSDB.Size = new System.Drawing.Size(200, 13);
            this.labelControlSDB.Text = "Section characteristics";
            // 
            // gridControlSDB
            // 
            this.gridControlSDB.Location = new System.Drawing.Point(270, 34);
            this.gridControlSDB.Name = "gridControlSDB";
            this.gridControlSDB.Size = new System.Drawing.Size(300, 150);
            this.gridControlSDB.TabIndex = 5;
            // 
            // XtraUserControl_SP_RRolled
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxCatalog);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEditName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_h);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_b);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_t);
            this.Controls.Add(this.labelControlSDB);
            this.Controls.Add(this.gridControlSDB);
            this.Name = "XtraUserControl_SP_RRolled";
            this.Size = new System.Drawing.Size(590, 200);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCatalog;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_h;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t;
        private DevExpress.XtraEditors.LabelControl labelControlSDB;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
    }
}
