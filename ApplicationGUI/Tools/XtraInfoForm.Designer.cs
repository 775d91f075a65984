namespace ApplicationGUI.Tools
{
    partial class XtraInfoForm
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
            this.pictureEdit_info = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_bullets = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "";
            // 
            // pictureEdit_info
            // 
            this.pictureEdit_info.Location = new System.Drawing.Point(170, 12);
            this.pictureEdit_info.Name = "pictureEdit_info";
            this.pictureEdit_info.Size = new System.Drawing.Size(400, 250);
            this.pictureEdit_info.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 273);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "";
            // 
            // labelControl_bullets
            // 
            this.labelControl_bullets.Location = new System.Drawing.Point(170, 270);
            this.labelControl_bullets.Name = "labelControl_bullets";
            this.labelControl_bullets.Size = new System.Drawing.Size(400, 120);
            this.labelControl_bullets.TabIndex = 1;
            this.labelControl_bullets.AutoSize = false;
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Location = new System.Drawing.Point(12, 402);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_ok.TabIndex = 100;
            this.simpleButton_ok.Text = "OK";
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // XtraInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 446);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit_info);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl_bullets);
            this.Controls.Add(this.simpleButton_ok);
            this.AcceptButton = this.simpleButton_ok;
            this.Name = "XtraInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Information";
            this.Load += new System.EventHandler(this.XtraInfoForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_info;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_bullets;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
    }
}
