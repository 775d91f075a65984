namespace ApplicationGUI.Tools
{
    partial class XtraDesignOpt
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
            this.comboBoxEdit_design = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_All = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_From = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_To = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Results";
            // 
            // comboBoxEdit_design
            // 
            this.comboBoxEdit_design.Location = new System.Drawing.Point(170, 12);
            this.comboBoxEdit_design.Name = "comboBoxEdit_design";
            this.comboBoxEdit_design.Size = new System.Drawing.Size(180, 20);
            this.comboBoxEdit_design.TabIndex = 0;
            this.comboBoxEdit_design.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "All combinations";
            // 
            // checkEdit_All
            // 
            this.checkEdit_All.Location = new System.Drawing.Point(170, 40);
            this.checkEdit_All.Name = "checkEdit_All";
            this.checkEdit_All.Size = new System.Drawing.Size(180, 20);
            this.checkEdit_All.TabIndex = 1;
            this.checkEdit_All.Text = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.Text = "From";
            // 
            // spinEdit_From
            // 
            this.spinEdit_From.Location = new System.Drawing.Point(170, 68);
            this.spinEdit_From.Name = "spinEdit_From";
            this.spinEdit_From.Size = new System.Drawing.Size(180, 20);
            this.spinEdit_From.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.Text = "To";
            // 
            // spinEdit_To
            // 
            this.spinEdit_To.Location = new System.Drawing.Point(170, 96);
            this.spinEdit_To.Name = "spinEdit_To";
            this.spinEdit_To.Size = new System.Drawing.Size(180, 20);
            this.spinEdit_To.TabIndex = 3;
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Location = new System.Drawing.Point(12, 128);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_ok.TabIndex = 100;
            this.simpleButton_ok.Text = "OK";
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // simpleButton_cancel
            // 
            this.simpleButton_cancel.Location = new System.Drawing.Point(122, 128);
            this.simpleButton_cancel.Name = "simpleButton_cancel";
            this.simpleButton_cancel.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_cancel.TabIndex = 101;
            this.simpleButton_cancel.Text = "Cancel";
            this.simpleButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // XtraDesignOpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 172);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit_design);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEdit_All);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEdit_From);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spinEdit_To);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.simpleButton_cancel);
            this.AcceptButton = this.simpleButton_ok;
            this.CancelButton = this.simpleButton_cancel;
            this.Name = "XtraDesignOpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Design checks";
            this.Load += new System.EventHandler(this.XtraDesignOpt_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_design;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_All;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_From;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_To;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;
    }
}
