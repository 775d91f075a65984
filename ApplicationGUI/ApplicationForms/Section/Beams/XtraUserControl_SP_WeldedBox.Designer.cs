namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_WeldedBox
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
            this.calcEdit_bf1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tf1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_bf2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tf2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_d = new DevExpress.XtraEditors.CalcEdit();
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
            this.labelControl2.Text = "Bf1 [mm]";
            // 
            // calcEdit_bf1
            // 
            this.calcEdit_bf1.Location = new System.Drawing.Point(90, 40);
            this.calcEdit_bf1.Name = "calcEdit_bf1";
            this.calcEdit_bf1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_bf1.TabIndex = 1;
            this.calcEdit_bf1.EditValueChanged += new System.EventHandler(this.calcEdit_bf1_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.Text = "Tf1 [mm]";
            // 
            // calcEdit_tf1
            // 
            this.calcEdit_tf1.Location = new System.Drawing.Point(90, 68);
            this.calcEdit_tf1.Name = "calcEdit_tf1";
            this.calcEdit_tf1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_tf1.TabIndex = 2;
            this.calcEdit_tf1.EditValueChanged += new System.EventHandler(this.calcEdit_tf1_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.Text = "Bf2 [mm]";
            // 
            // calcEdit_bf2
            // 
            this.calcEdit_bf2.Location = new System.Drawing.Point(90, 96);
            this.calcEdit_bf2.Name = "calcEdit_bf2";
            this.calcEdit_bf2.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_bf2.TabIndex = 3;
            this.calcEdit_bf2.EditValueChanged += new System.EventHandler(this.calcEdit_bf2_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.Text = "Tf2 [mm]";
            // 
            // calcEdit_tf2
            // 
            this.calcEdit_tf2.Location = new System.Drawing.Point(90, 124);
            this.calcEdit_tf2.Name = "calcEdit_tf2";
            this.calcEdit_tf2.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_tf2.TabIndex = 4;
            this.calcEdit_tf2.EditValueChanged += new System.EventHandler(this.calcEdit_tf2_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.Text = "Tw [mm]";
            // 
            // calcEdit_tw
            // 
            this.calcEdit_tw.Location = new System.Drawing.Point(90, 152);
            this.calcEdit_tw.Name = "calcEdit_tw";
            this.calcEdit_tw.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_tw.TabIndex = 5;
            this.calcEdit_tw.EditValueChanged += new System.EventHandler(this.calcEdit_tw_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.Text = "D [mm]";
            // 
            // calcEdit_d
            // 
            this.calcEdit_d.Location = new System.Drawing.Point(90, 180);
            this.calcEdit_d.Name = "calcEdit_d";
            this.calcEdit_d.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_d.TabIndex = 6;
            this.calcEdit_d.EditValueChanged += new System.EventHandler(this.calcEdit_d_EditValueChanged);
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
            // XtraUserControl_SP_WeldedBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_h);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_bf1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_tf1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_bf2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_tf2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_tw);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_d);
            this.Controls.Add(this.labelControlSDB);
            this.Controls.Add(this.gridControlSDB);
            this.Name = "XtraUserControl_SP_WeldedBox";
            this.Size = new System.Drawing.Size(590, 246);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_h;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_bf1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tf1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_bf2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tf2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tw;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_d;
        private DevExpress.XtraEditors.LabelControl labelControlSDB;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
    }
}
