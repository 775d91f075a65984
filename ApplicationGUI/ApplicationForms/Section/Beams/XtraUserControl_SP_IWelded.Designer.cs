namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    partial class XtraUserControl_SP_IWelded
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
            this.calcEdit_bu = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tfu = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_bl = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tfl = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_tw = new DevExpress.XtraEditors.CalcEdit();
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
            this.labelControl2.Text = "Bu [mm]";
            // 
            // calcEdit_bu
            // 
            this.calcEdit_bu.Location = new System.Drawing.Point(90, 40);
            this.calcEdit_bu.Name = "calcEdit_bu";
            this.calcEdit_bu.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_bu.TabIndex = 1;
            this.calcEdit_bu.EditValueChanged += new System.EventHandler(this.calcEdit_bu_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.Text = "Tfu [mm]";
            // 
            // calcEdit_tfu
            // 
            this.calcEdit_tfu.Location = new System.Drawing.Point(90, 68);
            this.calcEdit_tfu.Name = "calcEdit_tfu";
            this.calcEdit_tfu.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_tfu.TabIndex = 2;
            this.calcEdit_tfu.EditValueChanged += new System.EventHandler(this.calcEdit_tfu_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.Text = "Bl [mm]";
            // 
            // calcEdit_bl
            // 
            this.calcEdit_bl.Location = new System.Drawing.Point(90, 96);
            this.calcEdit_bl.Name = "calcEdit_bl";
            this.calcEdit_bl.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_bl.TabIndex = 3;
            this.calcEdit_bl.EditValueChanged += new System.EventHandler(this.calcEdit_bl_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.Text = "Tfl [mm]";
            // 
            // calcEdit_tfl
            // 
            this.calcEdit_tfl.Location = new System.Drawing.Point(90, 124);
            this.calcEdit_tfl.Name = "calcEdit_tfl";
            this.calcEdit_tfl.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_tfl.TabIndex = 4;
            this.calcEdit_tfl.EditValueChanged += new System.EventHandler(this.calcEdit_tfl_EditValueChanged);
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
            this.gridControlSDB.Size = new System.Drawing.Size(300, 168);
            this.gridControlSDB.TabIndex = 6;
            // 
            // XtraUserControl_SP_IWelded
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_h);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_bu);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_tfu);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_bl);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_tfl);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_tw);
            this.Controls.Add(this.labelControlSDB);
            this.Controls.Add(this.gridControlSDB);
            this.Name = "XtraUserControl_SP_IWelded";
            this.Size = new System.Drawing.Size(590, 218);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_h;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_bu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tfu;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_bl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tfl;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_tw;
        private DevExpress.XtraEditors.LabelControl labelControlSDB;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
    }
}
