namespace ApplicationGUI.Tools
{
    partial class XtraForm_AM_Road_CombCoeffs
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
            this.calcEdit_YG_ULS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_YQ_ULS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_YW_ULS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_YG_SLS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_YQ_SLS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_YW_SLS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_YTe_SLS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi0_Q_TS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi0_Q_UDL = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi0_W = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi0_Te = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi1_Q_TS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi1_Q_UDL = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi1_W = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi1_Te = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi2_Q_TS = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi2_Q_UDL = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi2_W = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Psi2_Te = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "gamma G (ULS)";
            // 
            // calcEdit_YG_ULS
            // 
            this.calcEdit_YG_ULS.Location = new System.Drawing.Point(170, 12);
            this.calcEdit_YG_ULS.Name = "calcEdit_YG_ULS";
            this.calcEdit_YG_ULS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_YG_ULS.TabIndex = 0;
            this.calcEdit_YG_ULS.EditValueChanged += new System.EventHandler(this.calcEdit_YG_ULS_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "gamma Q (ULS)";
            // 
            // calcEdit_YQ_ULS
            // 
            this.calcEdit_YQ_ULS.Location = new System.Drawing.Point(170, 40);
            this.calcEdit_YQ_ULS.Name = "calcEdit_YQ_ULS";
            this.calcEdit_YQ_ULS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_YQ_ULS.TabIndex = 1;
            this.calcEdit_YQ_ULS.EditValueChanged += new System.EventHandler(this.calcEdit_YQ_ULS_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.Text = "gamma W (ULS)";
            // 
            // calcEdit_YW_ULS
            // 
            this.calcEdit_YW_ULS.Location = new System.Drawing.Point(170, 68);
            this.calcEdit_YW_ULS.Name = "calcEdit_YW_ULS";
            this.calcEdit_YW_ULS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_YW_ULS.TabIndex = 2;
            this.calcEdit_YW_ULS.EditValueChanged += new System.EventHandler(this.calcEdit_YW_ULS_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.Text = "gamma G (SLS)";
            // 
            // calcEdit_YG_SLS
            // 
            this.calcEdit_YG_SLS.Location = new System.Drawing.Point(170, 96);
            this.calcEdit_YG_SLS.Name = "calcEdit_YG_SLS";
            this.calcEdit_YG_SLS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_YG_SLS.TabIndex = 3;
            this.calcEdit_YG_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_YG_SLS_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(150, 13);
            this.labelControl5.Text = "gamma Q (SLS)";
            // 
            // calcEdit_YQ_SLS
            // 
            this.calcEdit_YQ_SLS.Location = new System.Drawing.Point(170, 124);
            this.calcEdit_YQ_SLS.Name = "calcEdit_YQ_SLS";
            this.calcEdit_YQ_SLS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_YQ_SLS.TabIndex = 4;
            this.calcEdit_YQ_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_YQ_SLS_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(150, 13);
            this.labelControl6.Text = "gamma W (SLS)";
            // 
            // calcEdit_YW_SLS
            // 
            this.calcEdit_YW_SLS.Location = new System.Drawing.Point(170, 152);
            this.calcEdit_YW_SLS.Name = "calcEdit_YW_SLS";
            this.calcEdit_YW_SLS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_YW_SLS.TabIndex = 5;
            this.calcEdit_YW_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_YW_SLS_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(150, 13);
            this.labelControl7.Text = "gamma Te (SLS)";
            // 
            // calcEdit_YTe_SLS
            // 
            this.calcEdit_YTe_SLS.Location = new System.Drawing.Point(170, 180);
            this.calcEdit_YTe_SLS.Name = "calcEdit_YTe_SLS";
            this.calcEdit_YTe_SLS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_YTe_SLS.TabIndex = 6;
            this.calcEdit_YTe_SLS.EditValueChanged += new System.EventHandler(this.calcEdit_YTe_SLS_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 211);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(150, 13);
            this.labelControl8.Text = "psi0 TS";
            // 
            // calcEdit_Psi0_Q_TS
            // 
            this.calcEdit_Psi0_Q_TS.Location = new System.Drawing.Point(170, 208);
            this.calcEdit_Psi0_Q_TS.Name = "calcEdit_Psi0_Q_TS";
            this.calcEdit_Psi0_Q_TS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi0_Q_TS.TabIndex = 7;
            this.calcEdit_Psi0_Q_TS.EditValueChanged += new System.EventHandler(this.calcEdit_Psi0_Q_TS_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 239);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(150, 13);
            this.labelControl9.Text = "psi0 UDL";
            // 
            // calcEdit_Psi0_Q_UDL
            // 
            this.calcEdit_Psi0_Q_UDL.Location = new System.Drawing.Point(170, 236);
            this.calcEdit_Psi0_Q_UDL.Name = "calcEdit_Psi0_Q_UDL";
            this.calcEdit_Psi0_Q_UDL.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi0_Q_UDL.TabIndex = 8;
            this.calcEdit_Psi0_Q_UDL.EditValueChanged += new System.EventHandler(this.calcEdit_Psi0_Q_UDL_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 267);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(150, 13);
            this.labelControl10.Text = "psi0 wind";
            // 
            // calcEdit_Psi0_W
            // 
            this.calcEdit_Psi0_W.Location = new System.Drawing.Point(170, 264);
            this.calcEdit_Psi0_W.Name = "calcEdit_Psi0_W";
            this.calcEdit_Psi0_W.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi0_W.TabIndex = 9;
            this.calcEdit_Psi0_W.EditValueChanged += new System.EventHandler(this.calcEdit_Psi0_W_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 295);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(150, 13);
            this.labelControl11.Text = "psi0 temperature";
            // 
            // calcEdit_Psi0_Te
            // 
            this.calcEdit_Psi0_Te.Location = new System.Drawing.Point(170, 292);
            this.calcEdit_Psi0_Te.Name = "calcEdit_Psi0_Te";
            this.calcEdit_Psi0_Te.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi0_Te.TabIndex = 10;
            this.calcEdit_Psi0_Te.EditValueChanged += new System.EventHandler(this.calcEdit_Psi0_Te_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 323);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(150, 13);
            this.labelControl12.Text = "psi1 TS";
            // 
            // calcEdit_Psi1_Q_TS
            // 
            this.calcEdit_Psi1_Q_TS.Location = new System.Drawing.Point(170, 320);
            this.calcEdit_Psi1_Q_TS.Name = "calcEdit_Psi1_Q_TS";
            this.calcEdit_Psi1_Q_TS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi1_Q_TS.TabIndex = 11;
            this.calcEdit_Psi1_Q_TS.EditValueChanged += new System.EventHandler(this.calcEdit_Psi1_Q_TS_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 351);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(150, 13);
            this.labelControl13.Text = "psi1 UDL";
            // 
            // calcEdit_Psi1_Q_UDL
            // 
            this.calcEdit_Psi1_Q_UDL.Location = new System.Drawing.Point(170, 348);
            this.calcEdit_Psi1_Q_UDL.Name = "calcEdit_Psi1_Q_UDL";
            this.calcEdit_Psi1_Q_UDL.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi1_Q_UDL.TabIndex = 12;
            this.calcEdit_Psi1_Q_UDL.EditValueChanged += new System.EventHandler(this.calcEdit_Psi1_Q_UDL_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 379);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(150, 13);
            this.labelControl14.Text = "psi1 wind";
            // 
            // calcEdit_Psi1_W
            // 
            this.calcEdit_Psi1_W.Location = new System.Drawing.Point(170, 376);
            this.calcEdit_Psi1_W.Name = "calcEdit_Psi1_W";
            this.calcEdit_Psi1_W.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi1_W.TabIndex = 13;
            this.calcEdit_Psi1_W.EditValueChanged += new System.EventHandler(this.calcEdit_Psi1_W_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 407);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(150, 13);
            this.labelControl15.Text = "psi1 temperature";
            // 
            // calcEdit_Psi1_Te
            // 
            this.calcEdit_Psi1_Te.Location = new System.Drawing.Point(170, 404);
            this.calcEdit_Psi1_Te.Name = "calcEdit_Psi1_Te";
            this.calcEdit_Psi1_Te.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi1_Te.TabIndex = 14;
            this.calcEdit_Psi1_Te.EditValueChanged += new System.EventHandler(this.calcEdit_Psi1_Te_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 435);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(150, 13);
            this.labelControl16.Text = "psi2 TS";
            // 
            // calcEdit_Psi2_Q_TS
            // 
            this.calcEdit_Psi2_Q_TS.Location = new System.Drawing.Point(170, 432);
            this.calcEdit_Psi2_Q_TS.Name = "calcEdit_Psi2_Q_TS";
            this.calcEdit_Psi2_Q_TS.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi2_Q_TS.TabIndex = 15;
            this.calcEdit_Psi2_Q_TS.EditValueChanged += new System.EventHandler(this.calcEdit_Psi2_Q_TS_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 463);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(150, 13);
            this.labelControl17.Text = "psi2 UDL";
            // 
            // calcEdit_Psi2_Q_UDL
            // 
            this.calcEdit_Psi2_Q_UDL.Location = new System.Drawing.Point(170, 460);
            this.calcEdit_Psi2_Q_UDL.Name = "calcEdit_Psi2_Q_UDL";
            this.calcEdit_Psi2_Q_UDL.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi2_Q_UDL.TabIndex = 16;
            this.calcEdit_Psi2_Q_UDL.EditValueChanged += new System.EventHandler(this.calcEdit_Psi2_Q_UDL_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(12, 491);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(150, 13);
            this.labelControl18.Text = "psi2 wind";
            // 
            // calcEdit_Psi2_W
            // 
            this.calcEdit_Psi2_W.Location = new System.Drawing.Point(170, 488);
            this.calcEdit_Psi2_W.Name = "calcEdit_Psi2_W";
            this.calcEdit_Psi2_W.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi2_W.TabIndex = 17;
            this.calcEdit_Psi2_W.EditValueChanged += new System.EventHandler(this.calcEdit_Psi2_W_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 519);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(150, 13);
            this.labelControl19.Text = "psi2 temperature";
            // 
            // calcEdit_Psi2_Te
            // 
            this.calcEdit_Psi2_Te.Location = new System.Drawing.Point(170, 516);
            this.calcEdit_Psi2_Te.Name = "calcEdit_Psi2_Te";
            this.calcEdit_Psi2_Te.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Psi2_Te.TabIndex = 18;
            this.calcEdit_Psi2_Te.EditValueChanged += new System.EventHandler(this.calcEdit_Psi2_Te_EditValueChanged);
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Location = new System.Drawing.Point(12, 548);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_ok.TabIndex = 100;
            this.simpleButton_ok.Text = "OK";
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // XtraForm_AM_Road_CombCoeffs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 592);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_YG_ULS);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_YQ_ULS);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_YW_ULS);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_YG_SLS);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_YQ_SLS);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_YW_SLS);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_YTe_SLS);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.calcEdit_Psi0_Q_TS);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.calcEdit_Psi0_Q_UDL);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.calcEdit_Psi0_W);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.calcEdit_Psi0_Te);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.calcEdit_Psi1_Q_TS);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.calcEdit_Psi1_Q_UDL);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.calcEdit_Psi1_W);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.calcEdit_Psi1_Te);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.calcEdit_Psi2_Q_TS);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.calcEdit_Psi2_Q_UDL);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.calcEdit_Psi2_W);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.calcEdit_Psi2_Te);
            this.Controls.Add(this.simpleButton_ok);
            this.AcceptButton = this.simpleButton_ok;
            this.Name = "XtraForm_AM_Road_CombCoeffs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Road bridge: combination coefficients";
            this.Load += new System.EventHandler(this.XtraForm_AM_Road_CombCoeffs_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_YG_ULS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_YQ_ULS;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_YW_ULS;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_YG_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_YQ_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_YW_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_YTe_SLS;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi0_Q_TS;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi0_Q_UDL;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi0_W;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi0_Te;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi1_Q_TS;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi1_Q_UDL;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi1_W;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi1_Te;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_Q_TS;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_Q_UDL;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_W;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Psi2_Te;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
    }
}
