namespace ApplicationGUI.Tools
{
    partial class XtraUnitsForm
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
            this.comboBoxEdit_unitLength = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_unitForce = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_unitAngle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Length";
            // 
            // comboBoxEdit_unitLength
            // 
            this.comboBoxEdit_unitLength.Location = new System.Drawing.Point(170, 12);
            this.comboBoxEdit_unitLength.Name = "comboBoxEdit_unitLength";
            this.comboBoxEdit_unitLength.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_unitLength.TabIndex = 0;
            this.comboBoxEdit_unitLength.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_unitLength.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_unitLength_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "Force";
            // 
            // comboBoxEdit_unitForce
            // 
            this.comboBoxEdit_unitForce.Location = new System.Drawing.Point(170, 40);
            this.comboBoxEdit_unitForce.Name = "comboBoxEdit_unitForce";
            this.comboBoxEdit_unitForce.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_unitForce.TabIndex = 1;
            this.comboBoxEdit_unitForce.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_unitForce.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_unitForce_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.Text = "Angle";
            // 
            // comboBoxEdit_unitAngle
            // 
            this.comboBoxEdit_unitAngle.Location = new System.Drawing.Point(170, 68);
            this.comboBoxEdit_unitAngle.Name = "comboBoxEdit_unitAngle";
            this.comboBoxEdit_unitAngle.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_unitAngle.TabIndex = 2;
            this.comboBoxEdit_unitAngle.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_unitAngle.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_unitAngle_SelectedIndexChanged);
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Location = new System.Drawing.Point(12, 100);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_ok.TabIndex = 100;
            this.simpleButton_ok.Text = "OK";
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // simpleButton_cancel
            // 
            this.simpleButton_cancel.Location = new System.Drawing.Point(122, 100);
            this.simpleButton_cancel.Name = "simpleButton_cancel";
            this.simpleButton_cancel.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_cancel.TabIndex = 101;
            this.simpleButton_cancel.Text = "Cancel";
            this.simpleButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // XtraUnitsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 144);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_unitLength);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEdit_unitForce);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboBoxEdit_unitAngle);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.simpleButton_cancel);
            this.CancelButton = this.simpleButton_cancel;
            this.Name = "XtraUnitsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Units";
            this.Load += new System.EventHandler(this.XtraUnitsForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_unitLength;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_unitForce;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_unitAngle;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;
    }
}
