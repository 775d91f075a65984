namespace ApplicationGUI.Tools
{
    partial class XtraBatchOpt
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
            this.checkEdit_RunAnalysis = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_RunEuler = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_RunAeroelastic = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_RunToughness = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_design = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Analysis";
            // 
            // checkEdit_RunAnalysis
            // 
            this.checkEdit_RunAnalysis.Location = new System.Drawing.Point(170, 12);
            this.checkEdit_RunAnalysis.Name = "checkEdit_RunAnalysis";
            this.checkEdit_RunAnalysis.Size = new System.Drawing.Size(180, 20);
            this.checkEdit_RunAnalysis.TabIndex = 0;
            this.checkEdit_RunAnalysis.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "Euler";
            // 
            // checkEdit_RunEuler
            // 
            this.checkEdit_RunEuler.Location = new System.Drawing.Point(170, 40);
            this.checkEdit_RunEuler.Name = "checkEdit_RunEuler";
            this.checkEdit_RunEuler.Size = new System.Drawing.Size(180, 20);
            this.checkEdit_RunEuler.TabIndex = 1;
            this.checkEdit_RunEuler.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.Text = "Aeroelastic";
            // 
            // checkEdit_RunAeroelastic
            // 
            this.checkEdit_RunAeroelastic.Location = new System.Drawing.Point(170, 68);
            this.checkEdit_RunAeroelastic.Name = "checkEdit_RunAeroelastic";
            this.checkEdit_RunAeroelastic.Size = new System.Drawing.Size(180, 20);
            this.checkEdit_RunAeroelastic.TabIndex = 2;
            this.checkEdit_RunAeroelastic.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.Text = "Toughness";
            // 
            // checkEdit_RunToughness
            // 
            this.checkEdit_RunToughness.Location = new System.Drawing.Point(170, 96);
            this.checkEdit_RunToughness.Name = "checkEdit_RunToughness";
            this.checkEdit_RunToughness.Size = new System.Drawing.Size(180, 20);
            this.checkEdit_RunToughness.TabIndex = 3;
            this.checkEdit_RunToughness.Text = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(150, 13);
            this.labelControl5.Text = "Design checks";
            // 
            // comboBoxEdit_design
            // 
            this.comboBoxEdit_design.Location = new System.Drawing.Point(170, 124);
            this.comboBoxEdit_design.Name = "comboBoxEdit_design";
            this.comboBoxEdit_design.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_design.TabIndex = 4;
            this.comboBoxEdit_design.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Location = new System.Drawing.Point(12, 156);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_ok.TabIndex = 100;
            this.simpleButton_ok.Text = "OK";
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // simpleButton_cancel
            // 
            this.simpleButton_cancel.Location = new System.Drawing.Point(122, 156);
            this.simpleButton_cancel.Name = "simpleButton_cancel";
            this.simpleButton_cancel.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_cancel.TabIndex = 101;
            this.simpleButton_cancel.Text = "Cancel";
            this.simpleButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // XtraBatchOpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEdit_RunAnalysis);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEdit_RunEuler);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.checkEdit_RunAeroelastic);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.checkEdit_RunToughness);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboBoxEdit_design);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.simpleButton_cancel);
            this.AcceptButton = this.simpleButton_ok;
            this.CancelButton = this.simpleButton_cancel;
            this.Name = "XtraBatchOpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Batch run";
            this.Load += new System.EventHandler(this.XtraBatchOpt_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RunAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RunEuler;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RunAeroelastic;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit_RunToughness;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_design;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;
    }
}
