namespace ApplicationGUI.Results
{
    partial class XtraFormEigen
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
            this.labelControl_caption = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Criterion = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_TotalX = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_TotalY = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_TotalZ = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_TotalRZ = new DevExpress.XtraEditors.CalcEdit();
            this.gridControl_modes = new DevExpress.XtraGrid.GridControl();
            this.simpleButton_crit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_show = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "";
            // 
            // labelControl_caption
            // 
            this.labelControl_caption.Location = new System.Drawing.Point(170, 12);
            this.labelControl_caption.Name = "labelControl_caption";
            this.labelControl_caption.Size = new System.Drawing.Size(180, 20);
            this.labelControl_caption.TabIndex = 0;
            this.labelControl_caption.AutoSize = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "Criterion";
            // 
            // calcEdit_Criterion
            // 
            this.calcEdit_Criterion.Location = new System.Drawing.Point(170, 40);
            this.calcEdit_Criterion.Name = "calcEdit_Criterion";
            this.calcEdit_Criterion.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Criterion.TabIndex = 1;
            this.calcEdit_Criterion.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.Text = "Total mass X [%]";
            // 
            // calcEdit_TotalX
            // 
            this.calcEdit_TotalX.Location = new System.Drawing.Point(170, 68);
            this.calcEdit_TotalX.Name = "calcEdit_TotalX";
            this.calcEdit_TotalX.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_TotalX.TabIndex = 2;
            this.calcEdit_TotalX.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.Text = "Total mass Y [%]";
            // 
            // calcEdit_TotalY
            // 
            this.calcEdit_TotalY.Location = new System.Drawing.Point(170, 96);
            this.calcEdit_TotalY.Name = "calcEdit_TotalY";
            this.calcEdit_TotalY.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_TotalY.TabIndex = 3;
            this.calcEdit_TotalY.Properties.ReadOnly = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(150, 13);
            this.labelControl5.Text = "Total mass Z [%]";
            // 
            // calcEdit_TotalZ
            // 
            this.calcEdit_TotalZ.Location = new System.Drawing.Point(170, 124);
            this.calcEdit_TotalZ.Name = "calcEdit_TotalZ";
            this.calcEdit_TotalZ.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_TotalZ.TabIndex = 4;
            this.calcEdit_TotalZ.Properties.ReadOnly = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(150, 13);
            this.labelControl6.Text = "Total mass RZ [%]";
            // 
            // calcEdit_TotalRZ
            // 
            this.calcEdit_TotalRZ.Location = new System.Drawing.Point(170, 152);
            this.calcEdit_TotalRZ.Name = "calcEdit_TotalRZ";
            this.calcEdit_TotalRZ.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_TotalRZ.TabIndex = 5;
            this.calcEdit_TotalRZ.Properties.ReadOnly = true;
            // 
            // gridControl_modes
            // 
            this.gridControl_modes.Location = new System.Drawing.Point(12, 180);
            this.gridControl_modes.Name = "gridControl_modes";
            this.gridControl_modes.Size = new System.Drawing.Size(560, 160);
            this.gridControl_modes.TabIndex = 6;
            // 
            // simpleButton_crit
            // 
            this.simpleButton_crit.Location = new System.Drawing.Point(12, 354);
            this.simpleButton_crit.Name = "simpleButton_crit";
            this.simpleButton_crit.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_crit.TabIndex = 100;
            this.simpleButton_crit.Text = "Criterion";
            this.simpleButton_crit.Click += new System.EventHandler(this.simpleButton_crit_Click);
            // 
            // simpleButton_show
            // 
            this.simpleButton_show.Location = new System.Drawing.Point(122, 354);
            this.simpleButton_show.Name = "simpleButton_show";
            this.simpleButton_show.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_show.TabIndex = 101;
            this.simpleButton_show.Text = "Show mode";
            this.simpleButton_show.Click += new System.EventHandler(this.simpleButton_show_Click);
            // 
            // XtraFormEigen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 398);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl_caption);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_Criterion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_TotalX);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_TotalY);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_TotalZ);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_TotalRZ);
            this.Controls.Add(this.gridControl_modes);
            this.Controls.Add(this.simpleButton_crit);
            this.Controls.Add(this.simpleButton_show);
            this.Name = "XtraFormEigen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eigen modes";
            this.Load += new System.EventHandler(this.XtraFormEigen_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_caption;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Criterion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_TotalX;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_TotalY;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_TotalZ;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_TotalRZ;
        private DevExpress.XtraGrid.GridControl gridControl_modes;
        private DevExpress.XtraEditors.SimpleButton simpleButton_crit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_show;
    }
}
