namespace ApplicationGUI.Tools
{
    partial class XtraEcceConstraintForm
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
            this.comboBoxEdit_Rest_CB2T_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Rest_H2T_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Rest_BR2A_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Ecce_CB2T_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Ecce_CB2T_d = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Ecce_H2T_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Ecce_H2T_d = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButton_info_CB2T = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_info_H2T = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Cross-beam to tie restraint";
            // 
            // comboBoxEdit_Rest_CB2T_type
            // 
            this.comboBoxEdit_Rest_CB2T_type.Location = new System.Drawing.Point(170, 12);
            this.comboBoxEdit_Rest_CB2T_type.Name = "comboBoxEdit_Rest_CB2T_type";
            this.comboBoxEdit_Rest_CB2T_type.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_Rest_CB2T_type.TabIndex = 0;
            this.comboBoxEdit_Rest_CB2T_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Rest_CB2T_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Rest_CB2T_type_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "Hanger to tie restraint";
            // 
            // comboBoxEdit_Rest_H2T_type
            // 
            this.comboBoxEdit_Rest_H2T_type.Location = new System.Drawing.Point(170, 40);
            this.comboBoxEdit_Rest_H2T_type.Name = "comboBoxEdit_Rest_H2T_type";
            this.comboBoxEdit_Rest_H2T_type.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_Rest_H2T_type.TabIndex = 1;
            this.comboBoxEdit_Rest_H2T_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Rest_H2T_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Rest_H2T_type_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.Text = "Brace to arch restraint";
            // 
            // comboBoxEdit_Rest_BR2A_type
            // 
            this.comboBoxEdit_Rest_BR2A_type.Location = new System.Drawing.Point(170, 68);
            this.comboBoxEdit_Rest_BR2A_type.Name = "comboBoxEdit_Rest_BR2A_type";
            this.comboBoxEdit_Rest_BR2A_type.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_Rest_BR2A_type.TabIndex = 2;
            this.comboBoxEdit_Rest_BR2A_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Rest_BR2A_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Rest_BR2A_type_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.Text = "Cross-beam to tie eccentricity";
            // 
            // comboBoxEdit_Ecce_CB2T_type
            // 
            this.comboBoxEdit_Ecce_CB2T_type.Location = new System.Drawing.Point(170, 96);
            this.comboBoxEdit_Ecce_CB2T_type.Name = "comboBoxEdit_Ecce_CB2T_type";
            this.comboBoxEdit_Ecce_CB2T_type.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_Ecce_CB2T_type.TabIndex = 3;
            this.comboBoxEdit_Ecce_CB2T_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Ecce_CB2T_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Ecce_CB2T_type_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(150, 13);
            this.labelControl5.Text = "Cross-beam to tie offset [m]";
            // 
            // calcEdit_Ecce_CB2T_d
            // 
            this.calcEdit_Ecce_CB2T_d.Location = new System.Drawing.Point(170, 124);
            this.calcEdit_Ecce_CB2T_d.Name = "calcEdit_Ecce_CB2T_d";
            this.calcEdit_Ecce_CB2T_d.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Ecce_CB2T_d.TabIndex = 4;
            this.calcEdit_Ecce_CB2T_d.EditValueChanged += new System.EventHandler(this.calcEdit_Ecce_CB2T_d_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(150, 13);
            this.labelControl6.Text = "Hanger to tie eccentricity";
            // 
            // comboBoxEdit_Ecce_H2T_type
            // 
            this.comboBoxEdit_Ecce_H2T_type.Location = new System.Drawing.Point(170, 152);
            this.comboBoxEdit_Ecce_H2T_type.Name = "comboBoxEdit_Ecce_H2T_type";
            this.comboBoxEdit_Ecce_H2T_type.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_Ecce_H2T_type.TabIndex = 5;
            this.comboBoxEdit_Ecce_H2T_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Ecce_H2T_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Ecce_H2T_type_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(150, 13);
            this.labelControl7.Text = "Hanger to tie offset [m]";
            // 
            // calcEdit_Ecce_H2T_d
            // 
            this.calcEdit_Ecce_H2T_d.Location = new System.Drawing.Point(170, 180);
            this.calcEdit_Ecce_H2T_d.Name = "calcEdit_Ecce_H2T_d";
            this.calcEdit_Ecce_H2T_d.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Ecce_H2T_d.TabIndex = 6;
            this.calcEdit_Ecce_H2T_d.EditValueChanged += new System.EventHandler(this.calcEdit_Ecce_H2T_d_EditValueChanged);
            // 
            // simpleButton_info_CB2T
            // 
            this.simpleButton_info_CB2T.Location = new System.Drawing.Point(12, 212);
            this.simpleButton_info_CB2T.Name = "simpleButton_info_CB2T";
            this.simpleButton_info_CB2T.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_info_CB2T.TabIndex = 100;
            this.simpleButton_info_CB2T.Text = "Info: cross-beam";
            this.simpleButton_info_CB2T.Click += new System.EventHandler(this.simpleButton_info_CB2T_Click);
            // 
            // simpleButton_info_H2T
            // 
            this.simpleButton_info_H2T.Location = new System.Drawing.Point(122, 212);
            this.simpleButton_info_H2T.Name = "simpleButton_info_H2T";
            this.simpleButton_info_H2T.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_info_H2T.TabIndex = 101;
            this.simpleButton_info_H2T.Text = "Info: hanger";
            this.simpleButton_info_H2T.Click += new System.EventHandler(this.simpleButton_info_H2T_Click);
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Location = new System.Drawing.Point(232, 212);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_ok.TabIndex = 102;
            this.simpleButton_ok.Text = "OK";
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // XtraEcceConstraintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 256);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_Rest_CB2T_type);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEdit_Rest_H2T_type);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.comboBoxEdit_Rest_BR2A_type);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBoxEdit_Ecce_CB2T_type);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_Ecce_CB2T_d);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBoxEdit_Ecce_H2T_type);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_Ecce_H2T_d);
            this.Controls.Add(this.simpleButton_info_CB2T);
            this.Controls.Add(this.simpleButton_info_H2T);
            this.Controls.Add(this.simpleButton_ok);
            this.AcceptButton = this.simpleButton_ok;
            this.Name = "XtraEcceConstraintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eccentricities and restraints";
            this.Load += new System.EventHandler(this.XtraEcceConstraintForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Rest_CB2T_type;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Rest_H2T_type;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Rest_BR2A_type;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Ecce_CB2T_type;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Ecce_CB2T_d;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Ecce_H2T_type;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Ecce_H2T_d;
        private DevExpress.XtraEditors.SimpleButton simpleButton_info_CB2T;
        private DevExpress.XtraEditors.SimpleButton simpleButton_info_H2T;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
    }
}
