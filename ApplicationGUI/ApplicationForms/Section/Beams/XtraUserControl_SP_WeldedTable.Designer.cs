namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_WeldedTable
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
            this.calcEdit_l1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_l2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_l3 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_l4 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_t3 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlSDB = new DevExpress.XtraEditors.LabelControl();
            this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.Text = "L1 [mm]";
            // 
            // calcEdit_l1
            // 
            this.calcEdit_l1.Location = new System.Drawing.Point(90, 12);
            this.calcEdit_l1.Name = "calcEdit_l1";
            this.calcEdit_l1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_l1.TabIndex = 0;
            this.calcEdit_l1.EditValueChanged += new System.EventHandler(this.calcEdit_l1_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 13);
            this.labelControl2.Text = "L2 [mm]";
            // 
            // calcEdit_l2
            // 
            this.calcEdit_l2.Location = new System.Drawing.Point(90, 40);
            this.calcEdit_l2.Name = "calcEdit_l2";
            this.calcEdit_l2.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_l2.TabIndex = 1;
            this.calcEdit_l2.EditValueChanged += new System.EventHandler(this.calcEdit_l2_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.Text = "L3 [mm]";
            // 
            // calcEdit_l3
            // 
            this.calcEdit_l3.Location = new System.Drawing.Point(90, 68);
            this.calcEdit_l3.Name = "calcEdit_l3";
            this.calcEdit_l3.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_l3.TabIndex = 2;
            this.calcEdit_l3.EditValueChanged += new System.EventHandler(this.calcEdit_l3_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.Text = "L4 [mm]";
            // 
            // calcEdit_l4
            // 
            this.calcEdit_l4.Location = new System.Drawing.Point(90, 96);
            this.calcEdit_l4.Name = "calcEdit_l4";
            this.calcEdit_l4.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_l4.TabIndex = 3;
            this.calcEdit_l4.EditValueChanged += new System.EventHandler(this.calcEdit_l4_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.Text = "T1 [mm]";
            // 
            // calcEdit_t1
            // 
            this.calcEdit_t1.Location = new System.Drawing.Point(90, 124);
            this.calcEdit_t1.Name = "calcEdit_t1";
            this.calcEdit_t1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_t1.TabIndex = 4;
            this.calcEdit_t1.EditValueChanged += new System.EventHandler(this.calcEdit_t1_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.Text = "T2 [mm]";
            // 
            // calcEdit_t2
            // 
            this.calcEdit_t2.Location = new System.Drawing.Point(90, 152);
            this.calcEdit_t2.Name = "calcEdit_t2";
            this.calcEdit_t2.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_t2.TabIndex = 5;
            this.calcEdit_t2.EditValueChanged += new System.EventHandler(this.calcEdit_t2_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.Text = "T3 [mm]";
            // 
            // calcEdit_t3
            // 
            this.calcEdit_t3.Location = new System.Drawing.Point(90, 180);
            this.calcEdit_t3.Name = "calcEdit_t3";
            this.calcEdit_t3.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_t3.TabIndex = 6;
            this.calcEdit_t3.EditValueChanged += new System.EventHandler(this.calcEdit_t3_EditValueChanged);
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
            this.gridControlSDB.Size = new System.Drawing.Size(300, 196);
            this.gridControlSDB.TabIndex = 7;
            // 
            // XtraUserControl_SP_WeldedTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_l1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_l2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_l3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_l4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_t1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_t2);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_t3);
            this.Controls.Add(this.labelControlSDB);
            this.Controls.Add(this.gridControlSDB);
            this.Name = "XtraUserControl_SP_WeldedTable";
            this.Size = new System.Drawing.Size(590, 246);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_l1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_l2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_l3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_l4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_t3;
        private DevExpress.XtraEditors.LabelControl labelControlSDB;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
    }
}
