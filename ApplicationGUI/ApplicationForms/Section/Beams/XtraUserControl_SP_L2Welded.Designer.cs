namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_L2Welded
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
            this.calcEdit_th = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tb = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_a = new DevExpress.XtraEditors.CalcEdit();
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
            this.labelControl3.Text = "Th [mm]";
            // 
            // calcEdit_th
            // 
            this.calcEdit_th.Location = new System.Drawing.Point(90, 68);
            this.calcEdit_th.Name = "calcEdit_th";
            this.calcEdit_th.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_th.TabIndex = 2;
            this.calcEdit_th.EditValueChanged += new System.EventHandler(this.calcEdit_th_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.Text = "Tb [mm]";
            // 
            // calcEdit_tb
            // 
            this.calcEdit_tb.Location = new System.Drawing.Point(90, 96);
            this.calcEdit_tb.Name = "calcEdit_tb";
            this.calcEdit_tb.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_tb.TabIndex = 3;
            this.calcEdit_tb.EditValueChanged += new System.EventHandler(this.calcEdit_tb_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.Text = "A [mm]";
            // 
            // calcEdit_a
            // 
            this.calcEdit_a.Location = new System.Drawing.Point(90, 124);
            this.calcEdit_a.Name = "calcEdit_a";
            this.calcEdit_a.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_a.TabIndex = 4;
            this.calcEdit_a.EditValueChanged += new System.EventHandler(this.calcEdit_a_EditValueChanged);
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
            // XtraUserControl_SP_L2Welded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_h);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_b);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_th);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_tb);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_a);
            this.Controls.Add(this.labelControlSDB);
            this.Controls.Add(this.gridControlSDB);
            this.Name = "XtraUserControl_SP_L2Welded";
            this.Size = new System.Drawing.Size(590, 200);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_h;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_b;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_th;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tb;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_a;
        private DevExpress.XtraEditors.LabelControl labelControlSDB;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
    }
}
