namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_CWelded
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
            this.calcEdit_r1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_r2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlSDB = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.Text = "R1 [mm]";
            // 
            // calcEdit_r1
            // 
            this.calcEdit_r1.Location = new System.Drawing.Point(90, 12);
            this.calcEdit_r1.Name = "calcEdit_r1";
            this.calcEdit_r1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_r1.TabIndex = 0;
            this.calcEdit_r1.EditValueChanged += new System.EventHandler(this.calcEdit_r1_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.Text = "R2 [mm]";
            // 
            // calcEdit_r2
            // 
            this.calcEdit_r2.Location = new System.Drawing.Point(90, 40);
            this.calcEdit_r2.Name = "calcEdit_r2";
            this.calcEdit_r2.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_r2.TabIndex = 1;
            this.calcEdit_r2.EditValueChanged += new System.EventHandler(this.calcEdit_r2_EditValueChanged);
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
            this.gridControlSDB.TabIndex = 2;
            // 
            // XtraUserControl_SP_CWelded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_r1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_r2);
            this.Controls.Add(this.labelControlSDB);
            this.Controls.Add(this.gridControlSDB);
            this.Name = "XtraUserControl_SP_CWelded";
            this.Size = new System.Drawing.Size(590, 200);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_r1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_r2;
        private DevExpress.XtraEditors.LabelControl labelControlSDB;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
    }
}
