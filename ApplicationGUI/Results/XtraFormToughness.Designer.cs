namespace ApplicationGUI.Results
{
    partial class XtraFormToughness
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
            this.calcEdit_Tmd = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_DTr = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_DTs = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_DTR = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_DTe = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_DT = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Ecf1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Ecf2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_Radius = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_SecH = new DevExpress.XtraEditors.CalcEdit();
            this.gridControl_tough = new DevExpress.XtraGrid.GridControl();
            this.simpleButton_calc = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(150, 13);
            this.labelControl1.Text = "Tmd [C]";
            // 
            // calcEdit_Tmd
            // 
            this.calcEdit_Tmd.Location = new System.Drawing.Point(170, 12);
            this.calcEdit_Tmd.Name = "calcEdit_Tmd";
            this.calcEdit_Tmd.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Tmd.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.Text = "DTr [C]";
            // 
            // calcEdit_DTr
            // 
            this.calcEdit_DTr.Location = new System.Drawing.Point(170, 40);
            this.calcEdit_DTr.Name = "calcEdit_DTr";
            this.calcEdit_DTr.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_DTr.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(150, 13);
            this.labelControl3.Text = "DTs [C]";
            // 
            // calcEdit_DTs
            // 
            this.calcEdit_DTs.Location = new System.Drawing.Point(170, 68);
            this.calcEdit_DTs.Name = "calcEdit_DTs";
            this.calcEdit_DTs.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_DTs.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 99);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(150, 13);
            this.labelControl4.Text = "DTR [C]";
            // 
            // calcEdit_DTR
            // 
            this.calcEdit_DTR.Location = new System.Drawing.Point(170, 96);
            this.calcEdit_DTR.Name = "calcEdit_DTR";
            this.calcEdit_DTR.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_DTR.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 127);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(150, 13);
            this.labelControl5.Text = "DTe [C]";
            // 
            // calcEdit_DTe
            // 
            this.calcEdit_DTe.Location = new System.Drawing.Point(170, 124);
            this.calcEdit_DTe.Name = "calcEdit_DTe";
            this.calcEdit_DTe.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_DTe.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 155);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(150, 13);
            this.labelControl6.Text = "DT [C]";
            // 
            // calcEdit_DT
            // 
            this.calcEdit_DT.Location = new System.Drawing.Point(170, 152);
            this.calcEdit_DT.Name = "calcEdit_DT";
            this.calcEdit_DT.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_DT.TabIndex = 5;
            this.calcEdit_DT.Properties.ReadOnly = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 183);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(150, 13);
            this.labelControl7.Text = "Ecf1";
            // 
            // calcEdit_Ecf1
            // 
            this.calcEdit_Ecf1.Location = new System.Drawing.Point(170, 180);
            this.calcEdit_Ecf1.Name = "calcEdit_Ecf1";
            this.calcEdit_Ecf1.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Ecf1.TabIndex = 6;
            this.calcEdit_Ecf1.Properties.ReadOnly = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 211);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(150, 13);
            this.labelControl8.Text = "Ecf2";
            // 
            // calcEdit_Ecf2
            // 
            this.calcEdit_Ecf2.Location = new System.Drawing.Point(170, 208);
            this.calcEdit_Ecf2.Name = "calcEdit_Ecf2";
            this.calcEdit_Ecf2.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Ecf2.TabIndex = 7;
            this.calcEdit_Ecf2.Properties.ReadOnly = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 239);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(150, 13);
            this.labelControl9.Text = "Radius";
            // 
            // calcEdit_Radius
            // 
            this.calcEdit_Radius.Location = new System.Drawing.Point(170, 236);
            this.calcEdit_Radius.Name = "calcEdit_Radius";
            this.calcEdit_Radius.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_Radius.TabIndex = 8;
            this.calcEdit_Radius.Properties.ReadOnly = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 267);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(150, 13);
            this.labelControl10.Text = "Section height";
            // 
            // calcEdit_SecH
            // 
            this.calcEdit_SecH.Location = new System.Drawing.Point(170, 264);
            this.calcEdit_SecH.Name = "calcEdit_SecH";
            this.calcEdit_SecH.Size = new System.Drawing.Size(100, 20);
            this.calcEdit_SecH.TabIndex = 9;
            this.calcEdit_SecH.Properties.ReadOnly = true;
            // 
            // gridControl_tough
            // 
            this.gridControl_tough.Location = new System.Drawing.Point(12, 292);
            this.gridControl_tough.Name = "gridControl_tough";
            this.gridControl_tough.Size = new System.Drawing.Size(560, 160);
            this.gridControl_tough.TabIndex = 10;
            // 
            // simpleButton_calc
            // 
            this.simpleButton_calc.Location = new System.Drawing.Point(12, 466);
            this.simpleButton_calc.Name = "simpleButton_calc";
            this.simpleButton_calc.Size = new System.Drawing.Size(100, 23);
            this.simpleButton_calc.TabIndex = 100;
            this.simpleButton_calc.Text = "Calculate";
            this.simpleButton_calc.Click += new System.EventHandler(this.simpleButton_calc_Click);
            // 
            // XtraFormToughness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 510);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_Tmd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_DTr);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_DTs);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_DTR);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_DTe);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_DT);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_Ecf1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.calcEdit_Ecf2);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.calcEdit_Radius);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.calcEdit_SecH);
            this.Controls.Add(this.gridControl_tough);
            this.Controls.Add(this.simpleButton_calc);
            this.Name = "XtraFormToughness";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Toughness";
            this.Load += new System.EventHandler(this.XtraFormToughness_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tmd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_DTr;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_DTs;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_DTR;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_DTe;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_DT;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Ecf1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Ecf2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Radius;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_SecH;
        private DevExpress.XtraGrid.GridControl gridControl_tough;
        private DevExpress.XtraEditors.SimpleButton simpleButton_calc;
    }
}
