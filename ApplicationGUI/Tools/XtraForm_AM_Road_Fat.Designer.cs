using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Composition;

namespace ApplicationGUI.Tools
{
    partial class XtraForm_AM_Road_Fat
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Road_Fat));
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Ties = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection4 = new DevExpress.Utils.ImageCollection(this.components);
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.spinEdit_lamda_tie = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_Archs = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Br1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Br3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Br2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_lamda_ties = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_arch = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_archs = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_cb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_ecb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_hang = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_br1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_br2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamda_br3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_Phi2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_gamma_Ff = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_gamma_MF_tie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_ties = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_arch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_archs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_cb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_ecb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_hang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_br1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_br2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_gamma_MF_br3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_br3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_br2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_br1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_hang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_ecb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_cb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_archs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_arch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_ties = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_tie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_delta_tc_br3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_br2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_br1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_hang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_ecb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_cb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_archs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_arch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_ties = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_tc_tie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_gamma_Mfv_ecb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_gamma_Mfv_cb = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_gamma_mf_v = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Studs = new DevExpress.XtraEditors.GroupControl();
            this.spinEdit_lamdav_ecb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_gamma_deltatcv_ecb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit_lamdav_cb = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_gamma_deltatcv_cb = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_delta_tc_cb2t = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_delta_sc_cb2t = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_tie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_ties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_arch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_archs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_ecb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_hang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_br1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_br2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_br3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Phi2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_Ff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_tie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_ties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_arch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_archs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_ecb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_hang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_br1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_br2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_br3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_br3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_br2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_br1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_hang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_ecb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_archs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_arch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_ties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_tie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_br3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_br2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_br1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_hang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_ecb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_archs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_arch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_ties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_tie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_Mfv_ecb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_Mfv_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Studs)).BeginInit();
            this.groupControl_Studs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamdav_ecb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_deltatcv_ecb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamdav_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_deltatcv_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_cb2t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_cb2t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.simpleButton_ok, "simpleButton_ok");
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl_Ties
            // 
            resources.ApplyResources(this.labelControl_Ties, "labelControl_Ties");
            this.labelControl_Ties.Name = "labelControl_Ties";
            // 
            // imageCollection4
            // 
            this.imageCollection4.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection4.ImageStream")));
            resources.ApplyResources(this.imageCollection4, "imageCollection4");
            // 
            // spinEdit_lamda_tie
            // 
            resources.ApplyResources(this.spinEdit_lamda_tie, "spinEdit_lamda_tie");
            this.spinEdit_lamda_tie.Name = "spinEdit_lamda_tie";
            this.spinEdit_lamda_tie.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_tie.Properties.AutoHeight")));
            this.spinEdit_lamda_tie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_tie.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_tie.Properties.Mask.EditMask");
            this.spinEdit_lamda_tie.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_tie.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_tie.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_tie.Properties.Mask.MaskType")));
            this.spinEdit_lamda_tie.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_tie.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_tie.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_tie.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_tie.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_tie_EditValueChanged);
            // 
            // labelControl_Archs
            // 
            resources.ApplyResources(this.labelControl_Archs, "labelControl_Archs");
            this.labelControl_Archs.Name = "labelControl_Archs";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl_Br1
            // 
            resources.ApplyResources(this.labelControl_Br1, "labelControl_Br1");
            this.labelControl_Br1.Name = "labelControl_Br1";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl_Br3
            // 
            resources.ApplyResources(this.labelControl_Br3, "labelControl_Br3");
            this.labelControl_Br3.Name = "labelControl_Br3";
            // 
            // labelControl_Br2
            // 
            resources.ApplyResources(this.labelControl_Br2, "labelControl_Br2");
            this.labelControl_Br2.Name = "labelControl_Br2";
            // 
            // spinEdit_lamda_ties
            // 
            resources.ApplyResources(this.spinEdit_lamda_ties, "spinEdit_lamda_ties");
            this.spinEdit_lamda_ties.Name = "spinEdit_lamda_ties";
            this.spinEdit_lamda_ties.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_ties.Properties.AutoHeight")));
            this.spinEdit_lamda_ties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_ties.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_ties.Properties.Mask.EditMask");
            this.spinEdit_lamda_ties.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_ties.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_ties.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_ties.Properties.Mask.MaskType")));
            this.spinEdit_lamda_ties.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_ties.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_ties.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_ties.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_ties.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_ties_EditValueChanged);
            // 
            // spinEdit_lamda_arch
            // 
            resources.ApplyResources(this.spinEdit_lamda_arch, "spinEdit_lamda_arch");
            this.spinEdit_lamda_arch.Name = "spinEdit_lamda_arch";
            this.spinEdit_lamda_arch.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_arch.Properties.AutoHeight")));
            this.spinEdit_lamda_arch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_arch.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_arch.Properties.Mask.EditMask");
            this.spinEdit_lamda_arch.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_arch.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_arch.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_arch.Properties.Mask.MaskType")));
            this.spinEdit_lamda_arch.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_arch.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_arch.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_arch.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_arch.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_arch_EditValueChanged);
            // 
            // spinEdit_lamda_archs
            // 
            resources.ApplyResources(this.spinEdit_lamda_archs, "spinEdit_lamda_archs");
            this.spinEdit_lamda_archs.Name = "spinEdit_lamda_archs";
            this.spinEdit_lamda_archs.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_archs.Properties.AutoHeight")));
            this.spinEdit_lamda_archs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_archs.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_archs.Properties.Mask.EditMask");
            this.spinEdit_lamda_archs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_archs.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_archs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_archs.Properties.Mask.MaskType")));
            this.spinEdit_lamda_archs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_archs.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_archs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_archs.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_archs.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_archs_EditValueChanged);
            // 
            // spinEdit_lamda_cb
            // 
            resources.ApplyResources(this.spinEdit_lamda_cb, "spinEdit_lamda_cb");
            this.spinEdit_lamda_cb.Name = "spinEdit_lamda_cb";
            this.spinEdit_lamda_cb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_cb.Properties.AutoHeight")));
            this.spinEdit_lamda_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_cb.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_cb.Properties.Mask.EditMask");
            this.spinEdit_lamda_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_cb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_cb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_cb.Properties.Mask.MaskType")));
            this.spinEdit_lamda_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_cb.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_cb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_cb.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_cb_EditValueChanged);
            // 
            // spinEdit_lamda_ecb
            // 
            resources.ApplyResources(this.spinEdit_lamda_ecb, "spinEdit_lamda_ecb");
            this.spinEdit_lamda_ecb.Name = "spinEdit_lamda_ecb";
            this.spinEdit_lamda_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_ecb.Properties.AutoHeight")));
            this.spinEdit_lamda_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_ecb.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_ecb.Properties.Mask.EditMask");
            this.spinEdit_lamda_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_ecb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_ecb.Properties.Mask.MaskType")));
            this.spinEdit_lamda_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_ecb.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_ecb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_ecb.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_ecb_EditValueChanged);
            // 
            // spinEdit_lamda_hang
            // 
            resources.ApplyResources(this.spinEdit_lamda_hang, "spinEdit_lamda_hang");
            this.spinEdit_lamda_hang.Name = "spinEdit_lamda_hang";
            this.spinEdit_lamda_hang.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_hang.Properties.AutoHeight")));
            this.spinEdit_lamda_hang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_hang.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_hang.Properties.Mask.EditMask");
            this.spinEdit_lamda_hang.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_hang.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_hang.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_hang.Properties.Mask.MaskType")));
            this.spinEdit_lamda_hang.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_hang.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_hang.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_hang.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_hang.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_hang_EditValueChanged);
            // 
            // spinEdit_lamda_br1
            // 
            resources.ApplyResources(this.spinEdit_lamda_br1, "spinEdit_lamda_br1");
            this.spinEdit_lamda_br1.Name = "spinEdit_lamda_br1";
            this.spinEdit_lamda_br1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_br1.Properties.AutoHeight")));
            this.spinEdit_lamda_br1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_br1.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_br1.Properties.Mask.EditMask");
            this.spinEdit_lamda_br1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_br1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_br1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_br1.Properties.Mask.MaskType")));
            this.spinEdit_lamda_br1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_br1.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_br1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_br1.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_br1.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_br1_EditValueChanged);
            // 
            // spinEdit_lamda_br2
            // 
            resources.ApplyResources(this.spinEdit_lamda_br2, "spinEdit_lamda_br2");
            this.spinEdit_lamda_br2.Name = "spinEdit_lamda_br2";
            this.spinEdit_lamda_br2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_br2.Properties.AutoHeight")));
            this.spinEdit_lamda_br2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_br2.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_br2.Properties.Mask.EditMask");
            this.spinEdit_lamda_br2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_br2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_br2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_br2.Properties.Mask.MaskType")));
            this.spinEdit_lamda_br2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_br2.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_br2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_br2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_br2.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_br2_EditValueChanged);
            // 
            // spinEdit_lamda_br3
            // 
            resources.ApplyResources(this.spinEdit_lamda_br3, "spinEdit_lamda_br3");
            this.spinEdit_lamda_br3.Name = "spinEdit_lamda_br3";
            this.spinEdit_lamda_br3.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamda_br3.Properties.AutoHeight")));
            this.spinEdit_lamda_br3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamda_br3.Properties.Mask.EditMask = resources.GetString("spinEdit_lamda_br3.Properties.Mask.EditMask");
            this.spinEdit_lamda_br3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamda_br3.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamda_br3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamda_br3.Properties.Mask.MaskType")));
            this.spinEdit_lamda_br3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamda_br3.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamda_br3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamda_br3.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamda_br3.EditValueChanged += new System.EventHandler(this.spinEdit_lamda_br3_EditValueChanged);
            // 
            // spinEdit_Phi2
            // 
            resources.ApplyResources(this.spinEdit_Phi2, "spinEdit_Phi2");
            this.spinEdit_Phi2.Name = "spinEdit_Phi2";
            this.spinEdit_Phi2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Phi2.Properties.AutoHeight")));
            this.spinEdit_Phi2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Phi2.Properties.Mask.EditMask = resources.GetString("spinEdit_Phi2.Properties.Mask.EditMask");
            this.spinEdit_Phi2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Phi2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_Phi2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Phi2.Properties.Mask.MaskType")));
            this.spinEdit_Phi2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Phi2.Properties.Mask.SaveLiteral")));
            this.spinEdit_Phi2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Phi2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_Phi2.EditValueChanged += new System.EventHandler(this.spinEdit_Phi2_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // spinEdit_gamma_Ff
            // 
            resources.ApplyResources(this.spinEdit_gamma_Ff, "spinEdit_gamma_Ff");
            this.spinEdit_gamma_Ff.Name = "spinEdit_gamma_Ff";
            this.spinEdit_gamma_Ff.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_gamma_Ff.Properties.AutoHeight")));
            this.spinEdit_gamma_Ff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_gamma_Ff.Properties.Mask.EditMask = resources.GetString("spinEdit_gamma_Ff.Properties.Mask.EditMask");
            this.spinEdit_gamma_Ff.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_gamma_Ff.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_gamma_Ff.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_gamma_Ff.Properties.Mask.MaskType")));
            this.spinEdit_gamma_Ff.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_gamma_Ff.Properties.Mask.SaveLiteral")));
            this.spinEdit_gamma_Ff.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_gamma_Ff.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_gamma_Ff.EditValueChanged += new System.EventHandler(this.spinEdit_gamma_Ff_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // comboBoxEdit_gamma_MF_tie
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_tie, "comboBoxEdit_gamma_MF_tie");
            this.comboBoxEdit_gamma_MF_tie.Name = "comboBoxEdit_gamma_MF_tie";
            this.comboBoxEdit_gamma_MF_tie.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_tie.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_tie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_tie.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_tie.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_tie.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_tie.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_tie.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_tie.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_tie.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_tie.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_tie.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_tie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_tie.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_tie_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_ties
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_ties, "comboBoxEdit_gamma_MF_ties");
            this.comboBoxEdit_gamma_MF_ties.Name = "comboBoxEdit_gamma_MF_ties";
            this.comboBoxEdit_gamma_MF_ties.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ties.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_ties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_ties.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_ties.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_ties.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_ties.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ties.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_ties.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ties.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_ties.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ties.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_ties.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_ties.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_ties_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_arch
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_arch, "comboBoxEdit_gamma_MF_arch");
            this.comboBoxEdit_gamma_MF_arch.Name = "comboBoxEdit_gamma_MF_arch";
            this.comboBoxEdit_gamma_MF_arch.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_arch.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_arch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_arch.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_arch.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_arch.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_arch.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_arch.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_arch.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_arch.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_arch.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_arch.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_arch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_arch.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_arch_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_archs
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_archs, "comboBoxEdit_gamma_MF_archs");
            this.comboBoxEdit_gamma_MF_archs.Name = "comboBoxEdit_gamma_MF_archs";
            this.comboBoxEdit_gamma_MF_archs.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_archs.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_archs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_archs.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_archs.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_archs.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_archs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_archs.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_archs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_archs.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_archs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_archs.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_archs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_archs.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_archs_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_cb
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_cb, "comboBoxEdit_gamma_MF_cb");
            this.comboBoxEdit_gamma_MF_cb.Name = "comboBoxEdit_gamma_MF_cb";
            this.comboBoxEdit_gamma_MF_cb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_cb.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_cb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_cb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_cb.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_cb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_cb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_cb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_cb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_cb_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_ecb
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_ecb, "comboBoxEdit_gamma_MF_ecb");
            this.comboBoxEdit_gamma_MF_ecb.Name = "comboBoxEdit_gamma_MF_ecb";
            this.comboBoxEdit_gamma_MF_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ecb.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_ecb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_ecb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_ecb.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ecb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_ecb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_ecb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_ecb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_ecb_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_hang
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_hang, "comboBoxEdit_gamma_MF_hang");
            this.comboBoxEdit_gamma_MF_hang.Name = "comboBoxEdit_gamma_MF_hang";
            this.comboBoxEdit_gamma_MF_hang.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_hang.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_hang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_hang.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_hang.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_hang.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_hang.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_hang.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_hang.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_hang.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_hang.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_hang.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_hang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_hang.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_hang_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_br1
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_br1, "comboBoxEdit_gamma_MF_br1");
            this.comboBoxEdit_gamma_MF_br1.Name = "comboBoxEdit_gamma_MF_br1";
            this.comboBoxEdit_gamma_MF_br1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br1.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_br1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_br1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_br1.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_br1.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_br1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br1.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_br1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br1.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_br1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br1.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_br1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_br1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_br1_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_br2
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_br2, "comboBoxEdit_gamma_MF_br2");
            this.comboBoxEdit_gamma_MF_br2.Name = "comboBoxEdit_gamma_MF_br2";
            this.comboBoxEdit_gamma_MF_br2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br2.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_br2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_br2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_br2.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_br2.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_br2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br2.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_br2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br2.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_br2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br2.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_br2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_br2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_br2_SelectedIndexChanged);
            // 
            // comboBoxEdit_gamma_MF_br3
            // 
            resources.ApplyResources(this.comboBoxEdit_gamma_MF_br3, "comboBoxEdit_gamma_MF_br3");
            this.comboBoxEdit_gamma_MF_br3.Name = "comboBoxEdit_gamma_MF_br3";
            this.comboBoxEdit_gamma_MF_br3.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br3.Properties.AutoHeight")));
            this.comboBoxEdit_gamma_MF_br3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_gamma_MF_br3.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items1"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items2"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items3"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items4"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items5"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items6"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items7"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items8"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items9"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items10"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items11"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items12"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items13"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items14"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items15"),
            resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Items16")});
            this.comboBoxEdit_gamma_MF_br3.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_gamma_MF_br3.Properties.Mask.EditMask");
            this.comboBoxEdit_gamma_MF_br3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br3.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_gamma_MF_br3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br3.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_gamma_MF_br3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_gamma_MF_br3.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_gamma_MF_br3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_gamma_MF_br3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_gamma_MF_br3_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_br3
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_br3, "comboBoxEdit_delta_sc_br3");
            this.comboBoxEdit_delta_sc_br3.Name = "comboBoxEdit_delta_sc_br3";
            this.comboBoxEdit_delta_sc_br3.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br3.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_br3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_br3.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Items16")});
            this.comboBoxEdit_delta_sc_br3.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_br3.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_br3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br3.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_br3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br3.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_br3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br3.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_br3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_br3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_br3_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_br2
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_br2, "comboBoxEdit_delta_sc_br2");
            this.comboBoxEdit_delta_sc_br2.Name = "comboBoxEdit_delta_sc_br2";
            this.comboBoxEdit_delta_sc_br2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br2.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_br2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_br2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Items16")});
            this.comboBoxEdit_delta_sc_br2.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_br2.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_br2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br2.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_br2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br2.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_br2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br2.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_br2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_br2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_br2_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_br1
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_br1, "comboBoxEdit_delta_sc_br1");
            this.comboBoxEdit_delta_sc_br1.Name = "comboBoxEdit_delta_sc_br1";
            this.comboBoxEdit_delta_sc_br1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br1.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_br1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_br1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Items16")});
            this.comboBoxEdit_delta_sc_br1.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_br1.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_br1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br1.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_br1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br1.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_br1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_br1.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_br1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_br1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_br1_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_hang
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_hang, "comboBoxEdit_delta_sc_hang");
            this.comboBoxEdit_delta_sc_hang.Name = "comboBoxEdit_delta_sc_hang";
            this.comboBoxEdit_delta_sc_hang.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_hang.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_hang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_hang.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Items16")});
            this.comboBoxEdit_delta_sc_hang.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_hang.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_hang.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_hang.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_hang.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_hang.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_hang.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_hang.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_hang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_hang.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_hang_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_ecb
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_ecb, "comboBoxEdit_delta_sc_ecb");
            this.comboBoxEdit_delta_sc_ecb.Name = "comboBoxEdit_delta_sc_ecb";
            this.comboBoxEdit_delta_sc_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ecb.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_ecb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Items16")});
            this.comboBoxEdit_delta_sc_ecb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_ecb.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ecb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ecb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_ecb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_ecb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_ecb_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_cb
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_cb, "comboBoxEdit_delta_sc_cb");
            this.comboBoxEdit_delta_sc_cb.Name = "comboBoxEdit_delta_sc_cb";
            this.comboBoxEdit_delta_sc_cb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_cb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Items16")});
            this.comboBoxEdit_delta_sc_cb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_cb.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_cb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_cb_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_archs
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_archs, "comboBoxEdit_delta_sc_archs");
            this.comboBoxEdit_delta_sc_archs.Name = "comboBoxEdit_delta_sc_archs";
            this.comboBoxEdit_delta_sc_archs.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_archs.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_archs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_archs.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Items16")});
            this.comboBoxEdit_delta_sc_archs.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_archs.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_archs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_archs.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_archs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_archs.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_archs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_archs.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_archs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_archs.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_archs_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_arch
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_arch, "comboBoxEdit_delta_sc_arch");
            this.comboBoxEdit_delta_sc_arch.Name = "comboBoxEdit_delta_sc_arch";
            this.comboBoxEdit_delta_sc_arch.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_arch.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_arch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_arch.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Items16")});
            this.comboBoxEdit_delta_sc_arch.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_arch.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_arch.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_arch.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_arch.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_arch.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_arch.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_arch.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_arch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_arch.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_arch_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_ties
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_ties, "comboBoxEdit_delta_sc_ties");
            this.comboBoxEdit_delta_sc_ties.Name = "comboBoxEdit_delta_sc_ties";
            this.comboBoxEdit_delta_sc_ties.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ties.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_ties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_ties.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Items16")});
            this.comboBoxEdit_delta_sc_ties.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_ties.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_ties.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ties.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_ties.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ties.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_ties.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_ties.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_ties.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_ties.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_ties_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_tie
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_tie, "comboBoxEdit_delta_sc_tie");
            this.comboBoxEdit_delta_sc_tie.Name = "comboBoxEdit_delta_sc_tie";
            this.comboBoxEdit_delta_sc_tie.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_tie.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_tie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_tie.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Items16")});
            this.comboBoxEdit_delta_sc_tie.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_tie.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_tie.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_tie.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_tie.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_tie.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_tie.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_tie.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_tie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_tie.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_tie_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // comboBoxEdit_delta_tc_br3
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_br3, "comboBoxEdit_delta_tc_br3");
            this.comboBoxEdit_delta_tc_br3.Name = "comboBoxEdit_delta_tc_br3";
            this.comboBoxEdit_delta_tc_br3.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br3.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_br3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_br3.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Items16")});
            this.comboBoxEdit_delta_tc_br3.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_br3.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_br3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br3.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_br3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br3.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_br3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br3.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_br3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_br3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_br3_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_br2
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_br2, "comboBoxEdit_delta_tc_br2");
            this.comboBoxEdit_delta_tc_br2.Name = "comboBoxEdit_delta_tc_br2";
            this.comboBoxEdit_delta_tc_br2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br2.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_br2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_br2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Items16")});
            this.comboBoxEdit_delta_tc_br2.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_br2.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_br2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br2.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_br2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br2.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_br2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br2.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_br2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_br2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_br2_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_br1
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_br1, "comboBoxEdit_delta_tc_br1");
            this.comboBoxEdit_delta_tc_br1.Name = "comboBoxEdit_delta_tc_br1";
            this.comboBoxEdit_delta_tc_br1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br1.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_br1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_br1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Items16")});
            this.comboBoxEdit_delta_tc_br1.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_br1.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_br1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br1.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_br1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br1.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_br1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_br1.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_br1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_br1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_br1_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_hang
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_hang, "comboBoxEdit_delta_tc_hang");
            this.comboBoxEdit_delta_tc_hang.Name = "comboBoxEdit_delta_tc_hang";
            this.comboBoxEdit_delta_tc_hang.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_hang.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_hang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_hang.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Items16")});
            this.comboBoxEdit_delta_tc_hang.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_hang.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_hang.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_hang.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_hang.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_hang.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_hang.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_hang.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_hang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_hang.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_hang_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_ecb
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_ecb, "comboBoxEdit_delta_tc_ecb");
            this.comboBoxEdit_delta_tc_ecb.Name = "comboBoxEdit_delta_tc_ecb";
            this.comboBoxEdit_delta_tc_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ecb.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_ecb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Items16")});
            this.comboBoxEdit_delta_tc_ecb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_ecb.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ecb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ecb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_ecb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_ecb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_ecb_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_cb
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_cb, "comboBoxEdit_delta_tc_cb");
            this.comboBoxEdit_delta_tc_cb.Name = "comboBoxEdit_delta_tc_cb";
            this.comboBoxEdit_delta_tc_cb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_cb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Items16")});
            this.comboBoxEdit_delta_tc_cb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_cb.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_cb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_cb_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_archs
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_archs, "comboBoxEdit_delta_tc_archs");
            this.comboBoxEdit_delta_tc_archs.Name = "comboBoxEdit_delta_tc_archs";
            this.comboBoxEdit_delta_tc_archs.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_archs.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_archs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_archs.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Items16")});
            this.comboBoxEdit_delta_tc_archs.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_archs.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_archs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_archs.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_archs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_archs.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_archs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_archs.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_archs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_archs.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_archs_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_arch
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_arch, "comboBoxEdit_delta_tc_arch");
            this.comboBoxEdit_delta_tc_arch.Name = "comboBoxEdit_delta_tc_arch";
            this.comboBoxEdit_delta_tc_arch.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_arch.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_arch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_arch.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Items16")});
            this.comboBoxEdit_delta_tc_arch.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_arch.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_arch.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_arch.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_arch.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_arch.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_arch.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_arch.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_arch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_arch.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_arch_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_ties
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_ties, "comboBoxEdit_delta_tc_ties");
            this.comboBoxEdit_delta_tc_ties.Name = "comboBoxEdit_delta_tc_ties";
            this.comboBoxEdit_delta_tc_ties.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ties.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_ties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_ties.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Items16")});
            this.comboBoxEdit_delta_tc_ties.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_ties.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_ties.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ties.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_ties.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ties.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_ties.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_ties.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_ties.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_ties.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_ties_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_tc_tie
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_tie, "comboBoxEdit_delta_tc_tie");
            this.comboBoxEdit_delta_tc_tie.Name = "comboBoxEdit_delta_tc_tie";
            this.comboBoxEdit_delta_tc_tie.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_tie.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_tie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_tie.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Items16")});
            this.comboBoxEdit_delta_tc_tie.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_tie.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_tie.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_tie.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_tie.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_tie.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_tie.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_tie.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_tie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_tie.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_tie_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // spinEdit_gamma_Mfv_ecb
            // 
            resources.ApplyResources(this.spinEdit_gamma_Mfv_ecb, "spinEdit_gamma_Mfv_ecb");
            this.spinEdit_gamma_Mfv_ecb.Name = "spinEdit_gamma_Mfv_ecb";
            this.spinEdit_gamma_Mfv_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_ecb.Properties.AutoHeight")));
            this.spinEdit_gamma_Mfv_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_gamma_Mfv_ecb.Properties.Mask.EditMask = resources.GetString("spinEdit_gamma_Mfv_ecb.Properties.Mask.EditMask");
            this.spinEdit_gamma_Mfv_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_gamma_Mfv_ecb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_gamma_Mfv_ecb.Properties.Mask.MaskType")));
            this.spinEdit_gamma_Mfv_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_ecb.Properties.Mask.SaveLiteral")));
            this.spinEdit_gamma_Mfv_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_ecb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_gamma_Mfv_ecb.EditValueChanged += new System.EventHandler(this.spinEdit_gamma_Mfv_ecb_EditValueChanged);
            // 
            // spinEdit_gamma_Mfv_cb
            // 
            resources.ApplyResources(this.spinEdit_gamma_Mfv_cb, "spinEdit_gamma_Mfv_cb");
            this.spinEdit_gamma_Mfv_cb.Name = "spinEdit_gamma_Mfv_cb";
            this.spinEdit_gamma_Mfv_cb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_cb.Properties.AutoHeight")));
            this.spinEdit_gamma_Mfv_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_gamma_Mfv_cb.Properties.Mask.EditMask = resources.GetString("spinEdit_gamma_Mfv_cb.Properties.Mask.EditMask");
            this.spinEdit_gamma_Mfv_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_cb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_gamma_Mfv_cb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_gamma_Mfv_cb.Properties.Mask.MaskType")));
            this.spinEdit_gamma_Mfv_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_cb.Properties.Mask.SaveLiteral")));
            this.spinEdit_gamma_Mfv_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_gamma_Mfv_cb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_gamma_Mfv_cb.EditValueChanged += new System.EventHandler(this.spinEdit_gamma_Mfv_cb_EditValueChanged);
            // 
            // labelControl_gamma_mf_v
            // 
            resources.ApplyResources(this.labelControl_gamma_mf_v, "labelControl_gamma_mf_v");
            this.labelControl_gamma_mf_v.Name = "labelControl_gamma_mf_v";
            // 
            // groupControl_Studs
            // 
            this.groupControl_Studs.Controls.Add(this.spinEdit_lamdav_ecb);
            this.groupControl_Studs.Controls.Add(this.spinEdit_gamma_deltatcv_ecb);
            this.groupControl_Studs.Controls.Add(this.spinEdit_lamdav_cb);
            this.groupControl_Studs.Controls.Add(this.labelControl15);
            this.groupControl_Studs.Controls.Add(this.spinEdit_gamma_deltatcv_cb);
            this.groupControl_Studs.Controls.Add(this.labelControl14);
            this.groupControl_Studs.Controls.Add(this.labelControl12);
            this.groupControl_Studs.Controls.Add(this.spinEdit_gamma_Mfv_ecb);
            this.groupControl_Studs.Controls.Add(this.labelControl13);
            this.groupControl_Studs.Controls.Add(this.spinEdit_gamma_Mfv_cb);
            this.groupControl_Studs.Controls.Add(this.labelControl_gamma_mf_v);
            resources.ApplyResources(this.groupControl_Studs, "groupControl_Studs");
            this.groupControl_Studs.Name = "groupControl_Studs";
            // 
            // spinEdit_lamdav_ecb
            // 
            resources.ApplyResources(this.spinEdit_lamdav_ecb, "spinEdit_lamdav_ecb");
            this.spinEdit_lamdav_ecb.Name = "spinEdit_lamdav_ecb";
            this.spinEdit_lamdav_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamdav_ecb.Properties.AutoHeight")));
            this.spinEdit_lamdav_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamdav_ecb.Properties.Mask.EditMask = resources.GetString("spinEdit_lamdav_ecb.Properties.Mask.EditMask");
            this.spinEdit_lamdav_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamdav_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamdav_ecb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamdav_ecb.Properties.Mask.MaskType")));
            this.spinEdit_lamdav_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamdav_ecb.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamdav_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamdav_ecb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamdav_ecb.EditValueChanged += new System.EventHandler(this.spinEdit_lamdav_ecb_EditValueChanged);
            // 
            // spinEdit_gamma_deltatcv_ecb
            // 
            resources.ApplyResources(this.spinEdit_gamma_deltatcv_ecb, "spinEdit_gamma_deltatcv_ecb");
            this.spinEdit_gamma_deltatcv_ecb.Name = "spinEdit_gamma_deltatcv_ecb";
            this.spinEdit_gamma_deltatcv_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_ecb.Properties.AutoHeight")));
            this.spinEdit_gamma_deltatcv_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_gamma_deltatcv_ecb.Properties.Mask.EditMask = resources.GetString("spinEdit_gamma_deltatcv_ecb.Properties.Mask.EditMask");
            this.spinEdit_gamma_deltatcv_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_gamma_deltatcv_ecb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_gamma_deltatcv_ecb.Properties.Mask.MaskType")));
            this.spinEdit_gamma_deltatcv_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_ecb.Properties.Mask.SaveLiteral")));
            this.spinEdit_gamma_deltatcv_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_ecb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_gamma_deltatcv_ecb.EditValueChanged += new System.EventHandler(this.spinEdit_gamma_deltatcv_ecb_EditValueChanged);
            // 
            // spinEdit_lamdav_cb
            // 
            resources.ApplyResources(this.spinEdit_lamdav_cb, "spinEdit_lamdav_cb");
            this.spinEdit_lamdav_cb.Name = "spinEdit_lamdav_cb";
            this.spinEdit_lamdav_cb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lamdav_cb.Properties.AutoHeight")));
            this.spinEdit_lamdav_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lamdav_cb.Properties.Mask.EditMask = resources.GetString("spinEdit_lamdav_cb.Properties.Mask.EditMask");
            this.spinEdit_lamdav_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lamdav_cb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lamdav_cb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lamdav_cb.Properties.Mask.MaskType")));
            this.spinEdit_lamdav_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lamdav_cb.Properties.Mask.SaveLiteral")));
            this.spinEdit_lamdav_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lamdav_cb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lamdav_cb.EditValueChanged += new System.EventHandler(this.spinEdit_lamdav_cb_EditValueChanged);
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // spinEdit_gamma_deltatcv_cb
            // 
            resources.ApplyResources(this.spinEdit_gamma_deltatcv_cb, "spinEdit_gamma_deltatcv_cb");
            this.spinEdit_gamma_deltatcv_cb.Name = "spinEdit_gamma_deltatcv_cb";
            this.spinEdit_gamma_deltatcv_cb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_cb.Properties.AutoHeight")));
            this.spinEdit_gamma_deltatcv_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_gamma_deltatcv_cb.Properties.Mask.EditMask = resources.GetString("spinEdit_gamma_deltatcv_cb.Properties.Mask.EditMask");
            this.spinEdit_gamma_deltatcv_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_cb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_gamma_deltatcv_cb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_gamma_deltatcv_cb.Properties.Mask.MaskType")));
            this.spinEdit_gamma_deltatcv_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_cb.Properties.Mask.SaveLiteral")));
            this.spinEdit_gamma_deltatcv_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_gamma_deltatcv_cb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_gamma_deltatcv_cb.EditValueChanged += new System.EventHandler(this.spinEdit_gamma_deltatcv_cb_EditValueChanged);
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinEdit_Phi2);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.spinEdit_gamma_Ff);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // comboBoxEdit_delta_tc_cb2t
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_tc_cb2t, "comboBoxEdit_delta_tc_cb2t");
            this.comboBoxEdit_delta_tc_cb2t.Name = "comboBoxEdit_delta_tc_cb2t";
            this.comboBoxEdit_delta_tc_cb2t.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb2t.Properties.AutoHeight")));
            this.comboBoxEdit_delta_tc_cb2t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_tc_cb2t.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Items16")});
            this.comboBoxEdit_delta_tc_cb2t.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_tc_cb2t.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_tc_cb2t.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb2t.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_tc_cb2t.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb2t.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_tc_cb2t.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_tc_cb2t.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_tc_cb2t.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_tc_cb2t.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_tc_cb2t_SelectedIndexChanged);
            // 
            // comboBoxEdit_delta_sc_cb2t
            // 
            resources.ApplyResources(this.comboBoxEdit_delta_sc_cb2t, "comboBoxEdit_delta_sc_cb2t");
            this.comboBoxEdit_delta_sc_cb2t.Name = "comboBoxEdit_delta_sc_cb2t";
            this.comboBoxEdit_delta_sc_cb2t.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb2t.Properties.AutoHeight")));
            this.comboBoxEdit_delta_sc_cb2t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_delta_sc_cb2t.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items1"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items2"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items3"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items4"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items5"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items6"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items7"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items8"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items9"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items10"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items11"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items12"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items13"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items14"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items15"),
            resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Items16")});
            this.comboBoxEdit_delta_sc_cb2t.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_delta_sc_cb2t.Properties.Mask.EditMask");
            this.comboBoxEdit_delta_sc_cb2t.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb2t.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_delta_sc_cb2t.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb2t.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_delta_sc_cb2t.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_delta_sc_cb2t.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_delta_sc_cb2t.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_delta_sc_cb2t.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_delta_sc_cb2t_SelectedIndexChanged);
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // simpleButton6
            // 
            this.simpleButton6.ImageIndex = 58;
            this.simpleButton6.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton6, "simpleButton6");
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // XtraForm_AM_Road_Fat
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.simpleButton6);
            this.Controls.Add(this.comboBoxEdit_delta_tc_cb2t);
            this.Controls.Add(this.comboBoxEdit_delta_sc_cb2t);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_Studs);
            this.Controls.Add(this.comboBoxEdit_delta_tc_br3);
            this.Controls.Add(this.comboBoxEdit_delta_tc_br2);
            this.Controls.Add(this.comboBoxEdit_delta_tc_br1);
            this.Controls.Add(this.comboBoxEdit_delta_tc_hang);
            this.Controls.Add(this.comboBoxEdit_delta_tc_ecb);
            this.Controls.Add(this.comboBoxEdit_delta_tc_cb);
            this.Controls.Add(this.comboBoxEdit_delta_tc_archs);
            this.Controls.Add(this.comboBoxEdit_delta_tc_arch);
            this.Controls.Add(this.comboBoxEdit_delta_tc_ties);
            this.Controls.Add(this.comboBoxEdit_delta_tc_tie);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.comboBoxEdit_delta_sc_br3);
            this.Controls.Add(this.comboBoxEdit_delta_sc_br2);
            this.Controls.Add(this.comboBoxEdit_delta_sc_br1);
            this.Controls.Add(this.comboBoxEdit_delta_sc_hang);
            this.Controls.Add(this.comboBoxEdit_delta_sc_ecb);
            this.Controls.Add(this.comboBoxEdit_delta_sc_cb);
            this.Controls.Add(this.comboBoxEdit_delta_sc_archs);
            this.Controls.Add(this.comboBoxEdit_delta_sc_arch);
            this.Controls.Add(this.comboBoxEdit_delta_sc_ties);
            this.Controls.Add(this.comboBoxEdit_delta_sc_tie);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_br3);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_br2);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_br1);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_hang);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_ecb);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_cb);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_archs);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_arch);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_ties);
            this.Controls.Add(this.comboBoxEdit_gamma_MF_tie);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spinEdit_lamda_br3);
            this.Controls.Add(this.spinEdit_lamda_br2);
            this.Controls.Add(this.spinEdit_lamda_br1);
            this.Controls.Add(this.spinEdit_lamda_hang);
            this.Controls.Add(this.spinEdit_lamda_ecb);
            this.Controls.Add(this.spinEdit_lamda_cb);
            this.Controls.Add(this.spinEdit_lamda_archs);
            this.Controls.Add(this.spinEdit_lamda_arch);
            this.Controls.Add(this.spinEdit_lamda_ties);
            this.Controls.Add(this.labelControl_Br3);
            this.Controls.Add(this.labelControl_Br2);
            this.Controls.Add(this.labelControl_Br1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl_Archs);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEdit_lamda_tie);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl_Ties);
            this.Controls.Add(this.labelControl8);
            this.Name = "XtraForm_AM_Road_Fat";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraGenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_tie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_ties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_arch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_archs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_hang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_br1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_br2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamda_br3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Phi2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_Ff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_tie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_ties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_arch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_archs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_hang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_br1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_br2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_gamma_MF_br3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_br3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_br2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_br1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_hang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_archs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_arch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_ties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_tie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_br3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_br2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_br1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_hang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_archs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_arch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_ties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_tie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_Mfv_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_Mfv_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Studs)).EndInit();
            this.groupControl_Studs.ResumeLayout(false);
            this.groupControl_Studs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamdav_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_deltatcv_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lamdav_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_gamma_deltatcv_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_tc_cb2t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_delta_sc_cb2t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
