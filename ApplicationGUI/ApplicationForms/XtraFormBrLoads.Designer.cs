namespace ApplicationGUI.ApplicationForms
{
    partial class XtraFormBrLoads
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
            this.gridControl_cases = new DevExpress.XtraGrid.GridControl();
            this.gridControl_ConcentratedForce = new DevExpress.XtraGrid.GridControl();
            this.gridControl_ConcentratedMoment = new DevExpress.XtraGrid.GridControl();
            this.gridControl_Distributed = new DevExpress.XtraGrid.GridControl();
            this.gridControl_Temperature = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // gridControl_cases
            // 
            this.gridControl_cases.Location = new System.Drawing.Point(12, 12);
            this.gridControl_cases.Name = "gridControl_cases";
            this.gridControl_cases.ReadOnly = true;
            this.gridControl_cases.Size = new System.Drawing.Size(560, 144);
            this.gridControl_cases.TabIndex = 0;
            // 
            // gridControl_ConcentratedForce
            // 
            this.gridControl_ConcentratedForce.Location = new System.Drawing.Point(12, 166);
            this.gridControl_ConcentratedForce.Name = "gridControl_ConcentratedForce";
            this.gridControl_ConcentratedForce.ReadOnly = true;
            this.gridControl_ConcentratedForce.Size = new System.Drawing.Size(560, 144);
            this.gridControl_ConcentratedForce.TabIndex = 1;
            // 
            // gridControl_ConcentratedMoment
            // 
            this.gridControl_ConcentratedMoment.Location = new System.Drawing.Point(12, 320);
            this.gridControl_ConcentratedMoment.Name = "gridControl_ConcentratedMoment";
            this.gridControl_ConcentratedMoment.ReadOnly = true;
            this.gridControl_ConcentratedMoment.Size = new System.Drawing.Size(560, 144);
            this.gridControl_ConcentratedMoment.TabIndex = 2;
            // 
            // gridControl_Distributed
            // 
            this.gridControl_Distributed.Location = new System.Drawing.Point(12, 474);
            this.gridControl_Distributed.Name = "gridControl_Distributed";
            this.gridControl_Distributed.ReadOnly = true;
            this.gridControl_Distributed.Size = new System.Drawing.Size(560, 144);
            this.gridControl_Distributed.TabIndex = 3;
            // 
            // gridControl_Temperature
            // 
            this.gridControl_Temperature.Location = new System.Drawing.Point(12, 628);
            this.gridControl_Temperature.Name = "gridControl_Temperature";
            this.gridControl_Temperature.ReadOnly = true;
            this.gridControl_Temperature.Size = new System.Drawing.Size(560, 144);
            this.gridControl_Temperature.TabIndex = 4;
            // 
            // XtraFormBrLoads
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 784);
            this.Controls.Add(this.gridControl_cases);
            this.Controls.Add(this.gridControl_ConcentratedForce);
            this.Controls.Add(this.gridControl_ConcentratedMoment);
            this.Controls.Add(this.gridControl_Distributed);
            this.Controls.Add(this.gridControl_Temperature);
            this.Name = "XtraFormBrLoads";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load cases";
            this.Load += new System.EventHandler(this.XtraFormBrLoads_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_cases;
        private DevExpress.XtraGrid.GridControl gridControl_ConcentratedForce;
        private DevExpress.XtraGrid.GridControl gridControl_ConcentratedMoment;
        private DevExpress.XtraGrid.GridControl gridControl_Distributed;
        private DevExpress.XtraGrid.GridControl gridControl_Temperature;
    }
}
