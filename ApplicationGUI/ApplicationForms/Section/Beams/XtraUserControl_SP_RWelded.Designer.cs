namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_RWelded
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
            this.calcEdit_h = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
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
            this.labelControl1.Text = "H [mm]";
            // 
            // calcEdit_h
            // 
            this.calcEdit_h.Location = new System.Drawing.Point(90, 12);
            this.calcEdit_h.Name = "calcEdit_h";
            this.calcEdit_h.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_h.TabIndex = 0;
            this.calcEdit_h.EditValueChanged += new System.EventHandler(this.calcEdit_h_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.Text = "B [mm]";
            // 
            // calcEdit_b
            // 
            this.calcEdit_b.Location = new System.Drawing.Point(90, 40);
            this.calcEdit_b.Name = "calcEdit_b";
            this.calcEdit_b.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_b.TabIndex = 1;
            this.calcEdit_b.EditValueChanged += new System.EventHandler(this.calcEdit_b_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.Text = "T [mm]";
            // 
            // calcEdit_t
            // 
            this.calcEdit_t.Location = new System.Drawing.Point(90, 68);
            this.calcEdit_t.Name = "calcEdit_t";
            this.calcEdit_t.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_t.TabIndex = 2;
            this.calcEdit_t.EditValueChanged += new System.EventHandler(this.calcEdit_t_EditValueChanged);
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
            this.gridControlSDB.TabIndex = 3;
            // 
            // XtraUserControl_SP_RWelded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_h);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_b);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_t);
            this.Controls.Add(this.labelControlSDB);
            this.Controls.Add(this.gridControlSDB);
            this.Name = "XtraUserControl_SP_RWelded";
            this.Size = new System.Drawing.Size(590, 200);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_h;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t;
        private DevExpress.XtraEditors.LabelControl labelControlSDB;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
    }
}
