namespace ApplicationGUI.Tools
{
    partial class XtraFormTrainDB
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
            this.comboBoxEdit_train = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl_props = new DevExpress.XtraGrid.GridControl();
            this.gridControl_coords = new DevExpress.XtraGrid.GridControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Train";
            // 
            // comboBoxEdit_train
            // 
            this.comboBoxEdit_train.Location = new System.Drawing.Point(170, 12);
            this.comboBoxEdit_train.Name = "comboBoxEdit_train";
            this.comboBoxEdit_train.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_train.TabIndex = 0;
            this.comboBoxEdit_train.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_train.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_train_SelectedIndexChanged);
            // 
            // gridControl_props
            // 
            this.gridControl_props.Location = new System.Drawing.Point(12, 40);
            this.gridControl_props.Name = "gridControl_props";
            this.gridControl_props.Size = new System.Drawing.Size(560, 160);
            this.gridControl_props.TabIndex = 1;
            // 
            // gridControl_coords
            // 
            this.gridControl_coords.Location = new System.Drawing.Point(12, 210);
            this.gridControl_coords.Name = "gridControl_coords";
            this.gridControl_coords.Size = new System.Drawing.Size(560, 160);
            this.gridControl_coords.TabIndex = 2;
            // 
            // XtraFormTrainDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 388);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_train);
            this.Controls.Add(this.gridControl_props);
            this.Controls.Add(this.gridControl_coords);
            this.Name = "XtraFormTrainDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trains database";
            this.Load += new System.EventHandler(this.XtraFormTrainDB_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_train;
        private DevExpress.XtraGrid.GridControl gridControl_props;
        private DevExpress.XtraGrid.GridControl gridControl_coords;
    }
}
