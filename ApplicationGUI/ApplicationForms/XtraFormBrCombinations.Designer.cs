namespace ApplicationGUI.ApplicationForms
{
    partial class XtraFormBrCombinations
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
            this.gridControl_Combination = new DevExpress.XtraGrid.GridControl();
            this.gridControl_CombinationType = new DevExpress.XtraGrid.GridControl();
            this.gridControl_LC = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // gridControl_Combination
            // 
            this.gridControl_Combination.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Combination.Name = "gridControl_Combination";
            this.gridControl_Combination.ReadOnly = true;
            this.gridControl_Combination.Size = new System.Drawing.Size(560, 160);
            this.gridControl_Combination.TabIndex = 0;
            // 
            // gridControl_CombinationType
            // 
            this.gridControl_CombinationType.Location = new System.Drawing.Point(12, 182);
            this.gridControl_CombinationType.Name = "gridControl_CombinationType";
            this.gridControl_CombinationType.ReadOnly = true;
            this.gridControl_CombinationType.Size = new System.Drawing.Size(560, 160);
            this.gridControl_CombinationType.TabIndex = 1;
            // 
            // gridControl_LC
            // 
            this.gridControl_LC.Location = new System.Drawing.Point(12, 352);
            this.gridControl_LC.Name = "gridControl_LC";
            this.gridControl_LC.ReadOnly = true;
            this.gridControl_LC.Size = new System.Drawing.Size(560, 160);
            this.gridControl_LC.TabIndex = 2;
            // 
            // XtraFormBrCombinations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 530);
            this.Controls.Add(this.gridControl_Combination);
            this.Controls.Add(this.gridControl_CombinationType);
            this.Controls.Add(this.gridControl_LC);
            this.Name = "XtraFormBrCombinations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Combinations";
            this.Load += new System.EventHandler(this.XtraFormBrCombinations_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl_Combination;
        private DevExpress.XtraGrid.GridControl gridControl_CombinationType;
        private DevExpress.XtraGrid.GridControl gridControl_LC;
    }
}
