namespace ApplicationGUI.Disclaimer
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmDisclaimer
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FrmDisclaimer));

            this.btnAcceptPL = new System.Windows.Forms.Button();
            this.btnExitPL = new System.Windows.Forms.Button();
            this.lblTextEN = new System.Windows.Forms.Label();
            this.tabLanguages = new System.Windows.Forms.TabControl();
            this.tabEN = new System.Windows.Forms.TabPage();
            this.btnExitEN = new System.Windows.Forms.Button();
            this.btnAcceptEN = new System.Windows.Forms.Button();
            this.tabFR = new System.Windows.Forms.TabPage();
            this.lblTextFR = new System.Windows.Forms.Label();
            this.btnExitFR = new System.Windows.Forms.Button();
            this.btnAcceptFR = new System.Windows.Forms.Button();
            this.tabDE = new System.Windows.Forms.TabPage();
            this.lblTextDE = new System.Windows.Forms.Label();
            this.btnExitDE = new System.Windows.Forms.Button();
            this.btnAcceptDE = new System.Windows.Forms.Button();
            this.tabPL = new System.Windows.Forms.TabPage();
            this.lblTextPL = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabLanguages.SuspendLayout();
            this.tabEN.SuspendLayout();
            this.tabFR.SuspendLayout();
            this.tabDE.SuspendLayout();
            this.tabPL.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAcceptPL
            // 
            this.btnAcceptPL.Location = new System.Drawing.Point(145, 449);
            this.btnAcceptPL.Name = "btnAcceptPL";
            this.btnAcceptPL.Size = new System.Drawing.Size(75, 26);
            this.btnAcceptPL.TabIndex = 2;
            this.btnAcceptPL.Text = "button1";
            this.btnAcceptPL.UseVisualStyleBackColor = true;
            this.btnAcceptPL.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnExitPL
            // 
            this.btnExitPL.Location = new System.Drawing.Point(239, 449);
            this.btnExitPL.Name = "btnExitPL";
            this.btnExitPL.Size = new System.Drawing.Size(75, 26);
            this.btnExitPL.TabIndex = 3;
            this.btnExitPL.Text = "button2";
            this.btnExitPL.UseVisualStyleBackColor = true;
            this.btnExitPL.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblTextEN
            // 
            this.lblTextEN.AutoSize = true;
            this.lblTextEN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTextEN.Location = new System.Drawing.Point(6, 3);
            this.lblTextEN.MaximumSize = new System.Drawing.Size(448, 0);
            this.lblTextEN.Name = "lblTextEN";
            this.lblTextEN.Size = new System.Drawing.Size(35, 13);
            this.lblTextEN.TabIndex = 4;
            this.lblTextEN.Text = "label1";
            // 
            // tabLanguages
            // 
            this.tabLanguages.Controls.Add(this.tabEN);
            this.tabLanguages.Controls.Add(this.tabFR);
            this.tabLanguages.Controls.Add(this.tabDE);
            this.tabLanguages.Controls.Add(this.tabPL);
            this.tabLanguages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLanguages.ImageList = this.imageList1;
            this.tabLanguages.Location = new System.Drawing.Point(0, 0);
            this.tabLanguages.Name = "tabLanguages";
            this.tabLanguages.SelectedIndex = 0;
            this.tabLanguages.Size = new System.Drawing.Size(468, 527);
            this.tabLanguages.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabLanguages.TabIndex = 6;
            // 
            // tabEN
            // 
            this.tabEN.Controls.Add(this.lblTextEN);
            this.tabEN.Controls.Add(this.btnExitEN);
            this.tabEN.Controls.Add(this.btnAcceptEN);
            this.tabEN.ImageIndex = 3;
            this.tabEN.Location = new System.Drawing.Point(4, 42);
            this.tabEN.Name = "tabEN";
            this.tabEN.Padding = new System.Windows.Forms.Padding(3);
            this.tabEN.Size = new System.Drawing.Size(460, 481);
            this.tabEN.TabIndex = 0;
            this.tabEN.UseVisualStyleBackColor = true;
            // 
            // btnExitEN
            // 
            this.btnExitEN.Location = new System.Drawing.Point(239, 449);
            this.btnExitEN.Name = "btnExitEN";
            this.btnExitEN.Size = new System.Drawing.Size(75, 26);
            this.btnExitEN.TabIndex = 10;
            this.btnExitEN.Text = "button2";
            this.btnExitEN.UseVisualStyleBackColor = true;
            this.btnExitEN.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAcceptEN
            // 
            this.btnAcceptEN.Location = new System.Drawing.Point(145, 449);
            this.btnAcceptEN.Name = "btnAcceptEN";
            this.btnAcceptEN.Size = new System.Drawing.Size(75, 26);
            this.btnAcceptEN.TabIndex = 9;
            this.btnAcceptEN.Text = "button1";
            this.btnAcceptEN.UseVisualStyleBackColor = true;
            this.btnAcceptEN.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // tabFR
            // 
            this.tabFR.Controls.Add(this.lblTextFR);
            this.tabFR.Controls.Add(this.btnExitFR);
            this.tabFR.Controls.Add(this.btnAcceptFR);
            this.tabFR.ImageIndex = 2;
            this.tabFR.Location = new System.Drawing.Point(4, 42);
            this.tabFR.Name = "tabFR";
            this.tabFR.Padding = new System.Windows.Forms.Padding(3);
            this.tabFR.Size = new System.Drawing.Size(460, 481);
            this.tabFR.TabIndex = 1;
            this.tabFR.UseVisualStyleBackColor = true;
            // 
            // lblTextFR
            // 
            this.lblTextFR.AutoSize = true;
            this.lblTextFR.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTextFR.Location = new System.Drawing.Point(6, 3);
            this.lblTextFR.MaximumSize = new System.Drawing.Size(448, 0);
            this.lblTextFR.Name = "lblTextFR";
            this.lblTextFR.Size = new System.Drawing.Size(35, 13);
            this.lblTextFR.TabIndex = 7;
            this.lblTextFR.Text = "label1";
            // 
            // btnExitFR
            // 
            this.btnExitFR.Location = new System.Drawing.Point(239, 449);
            this.btnExitFR.Name = "btnExitFR";
            this.btnExitFR.Size = new System.Drawing.Size(75, 26);
            this.btnExitFR.TabIndex = 10;
            this.btnExitFR.Text = "button2";
            this.btnExitFR.UseVisualStyleBackColor = true;
            this.btnExitFR.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAcceptFR
            // 
            this.btnAcceptFR.Location = new System.Drawing.Point(145, 449);
            this.btnAcceptFR.Name = "btnAcceptFR";
            this.btnAcceptFR.Size = new System.Drawing.Size(75, 26);
            this.btnAcceptFR.TabIndex = 9;
            this.btnAcceptFR.Text = "button1";
            this.btnAcceptFR.UseVisualStyleBackColor = true;
            this.btnAcceptFR.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // tabDE
            // 
            this.tabDE.AutoScroll = true;
            this.tabDE.Controls.Add(this.lblTextDE);
            this.tabDE.Controls.Add(this.btnExitDE);
            this.tabDE.Controls.Add(this.btnAcceptDE);
            this.tabDE.ImageIndex = 1;
            this.tabDE.Location = new System.Drawing.Point(4, 42);
            this.tabDE.Name = "tabDE";
            this.tabDE.Padding = new System.Windows.Forms.Padding(3);
            this.tabDE.Size = new System.Drawing.Size(460, 481);
            this.tabDE.TabIndex = 2;
            this.tabDE.UseVisualStyleBackColor = true;
            // 
            // lblTextDE
            // 
            this.lblTextDE.AutoSize = true;
            this.lblTextDE.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTextDE.Location = new System.Drawing.Point(6, 3);
            this.lblTextDE.MaximumSize = new System.Drawing.Size(448, 0);
            this.lblTextDE.Name = "lblTextDE";
            this.lblTextDE.Size = new System.Drawing.Size(35, 13);
            this.lblTextDE.TabIndex = 8;
            this.lblTextDE.Text = "label1";
            // 
            // btnExitDE
            // 
            this.btnExitDE.Location = new System.Drawing.Point(239, 449);
            this.btnExitDE.Name = "btnExitDE";
            this.btnExitDE.Size = new System.Drawing.Size(75, 26);
            this.btnExitDE.TabIndex = 8;
            this.btnExitDE.Text = "button2";
            this.btnExitDE.UseVisualStyleBackColor = true;
            this.btnExitDE.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAcceptDE
            // 
            this.btnAcceptDE.Location = new System.Drawing.Point(145, 449);
            this.btnAcceptDE.Name = "btnAcceptDE";
            this.btnAcceptDE.Size = new System.Drawing.Size(75, 26);
            this.btnAcceptDE.TabIndex = 7;
            this.btnAcceptDE.Text = "button1";
            this.btnAcceptDE.UseVisualStyleBackColor = true;
            this.btnAcceptDE.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // tabPL
            // 
            this.tabPL.AutoScroll = true;
            this.tabPL.Controls.Add(this.lblTextPL);
            this.tabPL.Controls.Add(this.btnExitPL);
            this.tabPL.Controls.Add(this.btnAcceptPL);
            this.tabPL.ImageIndex = 0;
            this.tabPL.Location = new System.Drawing.Point(4, 42);
            this.tabPL.Name = "tabPL";
            this.tabPL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPL.Size = new System.Drawing.Size(460, 481);
            this.tabPL.TabIndex = 3;
            this.tabPL.UseVisualStyleBackColor = true;
            // 
            // lblTextPL
            // 
            this.lblTextPL.AutoSize = true;
            this.lblTextPL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTextPL.Location = new System.Drawing.Point(6, 3);
            this.lblTextPL.MaximumSize = new System.Drawing.Size(448, 0);
            this.lblTextPL.Name = "lblTextPL";
            this.lblTextPL.Size = new System.Drawing.Size(35, 13);
            this.lblTextPL.TabIndex = 8;
            this.lblTextPL.Text = "label1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)
               (resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "PL.png");
            this.imageList1.Images.SetKeyName(1, "DE.png");
            this.imageList1.Images.SetKeyName(2, "FR.png");
            this.imageList1.Images.SetKeyName(3, "EN.png");
            // 
            // FrmDisclaimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 527);
            this.Controls.Add(this.tabLanguages);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDisclaimer";
            this.Text = "Bowstring PRO";
            this.tabLanguages.ResumeLayout(false);
            this.tabEN.ResumeLayout(false);
            this.tabEN.PerformLayout();
            this.tabFR.ResumeLayout(false);
            this.tabFR.PerformLayout();
            this.tabDE.ResumeLayout(false);
            this.tabDE.PerformLayout();
            this.tabPL.ResumeLayout(false);
            this.tabPL.PerformLayout();
            this.ResumeLayout(false);

        }

        private Button btnAcceptPL;
        private Button btnExitPL;
        private Label lblTextEN;
        private TabControl tabLanguages;
        private TabPage tabEN;
        private TabPage tabFR;
        private TabPage tabDE;
        private TabPage tabPL;
        private Label lblTextFR;
        private Label lblTextDE;
        private Label lblTextPL;
        private Button btnExitDE;
        private Button btnAcceptDE;
        private Button btnExitEN;
        private Button btnAcceptEN;
        private Button btnExitFR;
        private Button btnAcceptFR;
        private ImageList imageList1;
    }
}
