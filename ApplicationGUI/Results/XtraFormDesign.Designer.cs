namespace ApplicationGUI.Results
{
    partial class XtraFormDesign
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ResultType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_Euler = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl_design = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Results";
            // 
            // comboBoxEdit_ResultType
            // 
            this.comboBoxEdit_ResultType.Location = new System.Drawing.Point(170, 12);
            this.comboBoxEdit_ResultType.Name = "comboBoxEdit_ResultType";
            this.comboBoxEdit_ResultType.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_ResultType.TabIndex = 0;
            this.comboBoxEdit_ResultType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_ResultType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ResultType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "Euler";
            // 
            // checkEdit_Euler
            // 
            this.checkEdit_Euler.Location = new System.Drawing.Point(170, 40);
            this.checkEdit_Euler.Name = "checkEdit_Euler";
            this.checkEdit_Euler.Size = new System.Drawing.Size(180, 20);
            this.checkEdit_Euler.TabIndex = 1;
            this.checkEdit_Euler.Text = "";
            // 
            // gridControl_design
            // 
            this.gridControl_design.Location = new System.Drawing.Point(12, 68);
            this.gridControl_design.Name = "gridControl_design";
            this.gridControl_design.Size = new System.Drawing.Size(560, 160);
            this.gridControl_design.TabIndex = 2;
            // 
            // XtraFormDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 246);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_ResultType);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEdit_Euler);
            this.Controls.Add(this.gridControl_design);
            this.Name = "XtraFormDesign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Design checks";
            this.Load += new System.EventHandler(this.XtraFormDesign_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ResultType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Euler;
        private DevExpress.XtraGrid.GridControl gridControl_design;
    }
}
