namespace ApplicationGUI.Results
{
    partial class XtraFormDynRes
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
            this.gridControl_Accel = new DevExpress.XtraGrid.GridControl();
            this.gridControl_AccelL = new DevExpress.XtraGrid.GridControl();
            this.gridControl_Disp = new DevExpress.XtraGrid.GridControl();
            this.gridControl_DispL = new DevExpress.XtraGrid.GridControl();
            this.gridControl_Rot = new DevExpress.XtraGrid.GridControl();
            this.gridControl_RotL = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // gridControl_Accel
            // 
            this.gridControl_Accel.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Accel.Name = "gridControl_Accel";
            this.gridControl_Accel.Size = new System.Drawing.Size(560, 160);
            this.gridControl_Accel.TabIndex = 0;
            // 
            // gridControl_AccelL
            // 
            this.gridControl_AccelL.Location = new System.Drawing.Point(12, 182);
            this.gridControl_AccelL.Name = "gridControl_AccelL";
            this.gridControl_AccelL.Size = new System.Drawing.Size(560, 160);
            this.gridControl_AccelL.TabIndex = 1;
            // 
            // gridControl_Disp
            // 
            this.gridControl_Disp.Location = new System.Drawing.Point(12, 352);
            this.gridControl_Disp.Name = "gridControl_Disp";
            this.gridControl_Disp.Size = new System.Drawing.Size(560, 160);
            this.gridControl_Disp.TabIndex = 2;
            // 
            // gridControl_DispL
            // 
            this.gridControl_DispL.Location = new System.Drawing.Point(12, 522);
            this.gridControl_DispL.Name = "gridControl_DispL";
            this.gridControl_DispL.Size = new System.Drawing.Size(560, 160);
            this.gridControl_DispL.TabIndex = 3;
            // 
            // gridControl_Rot
            // 
            this.gridControl_Rot.Location = new System.Drawing.Point(12, 692);
            this.gridControl_Rot.Name = "gridControl_Rot";
            this.gridControl_Rot.Size = new System.Drawing.Size(560, 160);
            this.gridControl_Rot.TabIndex = 4;
            // 
            // gridControl_RotL
            // 
            this.gridControl_RotL.Location = new System.Drawing.Point(12, 862);
            this.gridControl_RotL.Name = "gridControl_RotL";
            this.gridControl_RotL.Size = new System.Drawing.Size(560, 160);
            this.gridControl_RotL.TabIndex = 5;
            // 
            // XtraFormDynRes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 1040);
            this.Controls.Add(this.gridControl_Accel);
            this.Controls.Add(this.gridControl_AccelL);
            this.Controls.Add(this.gridControl_Disp);
            this.Controls.Add(this.gridControl_DispL);
            this.Controls.Add(this.gridControl_Rot);
            this.Controls.Add(this.gridControl_RotL);
            this.Name = "XtraFormDynRes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dynamic results";
            this.Load += new System.EventHandler(this.XtraFormDynRes_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_Accel;
        private DevExpress.XtraGrid.GridControl gridControl_AccelL;
        private DevExpress.XtraGrid.GridControl gridControl_Disp;
        private DevExpress.XtraGrid.GridControl gridControl_DispL;
        private DevExpress.XtraGrid.GridControl gridControl_Rot;
        private DevExpress.XtraGrid.GridControl gridControl_RotL;
    }
}
