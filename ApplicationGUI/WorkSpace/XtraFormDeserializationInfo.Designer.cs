namespace ApplicationGUI.WorkSpace
{
    partial class XtraFormDeserializationInfo
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDeserializationInfo));
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(this.marqueeProgressBarControl1, "marqueeProgressBarControl1");
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.AccessibleDescription = resources.GetString("marqueeProgressBarControl1.Properties.AccessibleDescription");
            this.marqueeProgressBarControl1.Properties.AccessibleName = resources.GetString("marqueeProgressBarControl1.Properties.AccessibleName");
            this.marqueeProgressBarControl1.Properties.AutoHeight = ((bool)(resources.GetObject("marqueeProgressBarControl1.Properties.AutoHeight")));
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // XtraFormDeserializationInfo
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.labelControlInfo);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Name = "XtraFormDeserializationInfo";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
    }
}
