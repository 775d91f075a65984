namespace ApplicationGUI.Tools
{
    partial class XtraDWGForm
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
            this.simpleButton_explicit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_wire = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButton_explicit
            // 
            this.simpleButton_explicit.Location = new System.Drawing.Point(12, 16);
            this.simpleButton_explicit.Name = "simpleButton_explicit";
            this.simpleButton_explicit.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_explicit.TabIndex = 100;
            this.simpleButton_explicit.Text = "Explicit";
            this.simpleButton_explicit.Click += new System.EventHandler(this.simpleButton_explicit_Click);
            // 
            // simpleButton_wire
            // 
            this.simpleButton_wire.Location = new System.Drawing.Point(122, 16);
            this.simpleButton_wire.Name = "simpleButton_wire";
            this.simpleButton_wire.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_wire.TabIndex = 101;
            this.simpleButton_wire.Text = "Wire-frame";
            this.simpleButton_wire.Click += new System.EventHandler(this.simpleButton_wire_Click);
            // 
            // simpleButton_cancel
            // 
            this.simpleButton_cancel.Location = new System.Drawing.Point(232, 16);
            this.simpleButton_cancel.Name = "simpleButton_cancel";
            this.simpleButton_cancel.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_cancel.TabIndex = 102;
            this.simpleButton_cancel.Text = "Cancel";
            this.simpleButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // XtraDWGForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 60);
            this.Controls.Add(this.simpleButton_explicit);
            this.Controls.Add(this.simpleButton_wire);
            this.Controls.Add(this.simpleButton_cancel);
            this.CancelButton = this.simpleButton_cancel;
            this.Name = "XtraDWGForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export to DWG";
            this.Load += new System.EventHandler(this.XtraDWGForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton_explicit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_wire;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;
    }
}
