/*
 * Sets grid column bindings, combo and spin editor settings from localized resources, then adds
 * the form's top-level controls and wires its load and closing handlers.
 */
using System.Windows.Forms;
using PassiveView;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using CalveVia;
using PelraNex;
using CS_Exports;
using TP_Common;
using DevExpress.XtraGrid;
using PassiveView.Composition;


namespace ApplicationGUI.Tools {
    public partial class XtraForm_AM_Foot_Compositon : XtraForm, AMFoot_DataForm, AMFoot_DataVco, AM_DataVco, IApplicationForm {
        /// <summary>
        /// The EndInit and ResumeLayout calls come last so each control receives all its property
        /// values before it lays itself out.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_Compositon));
            resources.ApplyResources(this.collamda1, "collamda1");
            this.collamda1.FieldName = "lamda1";
            this.collamda1.Name = "collamda1";
            resources.ApplyResources(this.collamda2, "collamda2");
            this.collamda2.FieldName = "lamda2";
            this.collamda2.Name = "collamda2";
            resources.ApplyResources(this.collamda3, "collamda3");
            this.collamda3.FieldName = "lamda3";
            this.collamda3.Name = "collamda3";
            resources.ApplyResources(this.collamda4, "collamda4");
            this.collamda4.FieldName = "lamda4";
            this.collamda4.Name = "collamda4";
            resources.ApplyResources(this.collamda_max, "collamda_max");
            this.collamda_max.FieldName = "lamda_max";
            this.collamda_max.Name = "collamda_max";
            resources.ApplyResources(this.collamda1_q, "collamda1_q");
            this.collamda1_q.FieldName = "lamda1_q";
            this.collamda1_q.Name = "collamda1_q";
            resources.ApplyResources(this.collamda2_q, "collamda2_q");
            this.collamda2_q.FieldName = "lamda2_q";
            this.collamda2_q.Name = "collamda2_q";
            resources.ApplyResources(this.collamda3_q, "collamda3_q");
            this.collamda3_q.FieldName = "lamda3_q";
            this.collamda3_q.Name = "collamda3_q";
            resources.ApplyResources(this.collamda4_q, "collamda4_q");
            this.collamda4_q.FieldName = "lamda4_q";
            this.collamda4_q.Name = "collamda4_q";
            resources.ApplyResources(this.colbridgeId4, "colbridgeId4");
            this.colbridgeId4.FieldName = "bridgeId";
            this.colbridgeId4.Name = "colbridgeId4";
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Burn.ico");
            resources.ApplyResources(this.labelControl134, "labelControl134");
            this.labelControl134.Name = "labelControl134";
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit1.Properties.AutoHeight")));
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit1.Properties.Items"),
            resources.GetString("comboBoxEdit1.Properties.Items1"),
            resources.GetString("comboBoxEdit1.Properties.Items2"),
            resources.GetString("comboBoxEdit1.Properties.Items3"),
            resources.GetString("comboBoxEdit1.Properties.Items4"),
            resources.GetString("comboBoxEdit1.Properties.Items5"),
            resources.GetString("comboBoxEdit1.Properties.Items6"),
            resources.GetString("comboBoxEdit1.Properties.Items7"),
            resources.GetString("comboBoxEdit1.Properties.Items8"),
            resources.GetString("comboBoxEdit1.Properties.Items9"),
            resources.GetString("comboBoxEdit1.Properties.Items10"),
            resources.GetString("comboBoxEdit1.Properties.Items11"),
            resources.GetString("comboBoxEdit1.Properties.Items12"),
            resources.GetString("comboBoxEdit1.Properties.Items13"),
            resources.GetString("comboBoxEdit1.Properties.Items14"),
            resources.GetString("comboBoxEdit1.Properties.Items15"),
            resources.GetString("comboBoxEdit1.Properties.Items16")});
            this.comboBoxEdit1.Properties.Mask.EditMask = resources.GetString("comboBoxEdit1.Properties.Mask.EditMask");
            this.comboBoxEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit1.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit1.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit1.Properties.AutoHeight")));
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");
            this.spinEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit1.Properties.Mask.MaskType")));
            this.spinEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.SaveLiteral")));
            this.spinEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.ShowPlaceHolders")));
            resources.ApplyResources(this.labelControl135, "labelControl135");
            this.labelControl135.Name = "labelControl135";
            resources.ApplyResources(this.spinEdit2, "spinEdit2");
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit2.Properties.AutoHeight")));
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.Mask.EditMask = resources.GetString("spinEdit2.Properties.Mask.EditMask");
            this.spinEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit2.Properties.Mask.MaskType")));
            this.spinEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit2.Properties.Mask.SaveLiteral")));
            this.spinEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit2.Properties.Mask.ShowPlaceHolders")));
            resources.ApplyResources(this.labelControl136, "labelControl136");
            this.labelControl136.Name = "labelControl136";
            resources.ApplyResources(this.comboBoxEdit2, "comboBoxEdit2");
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit2.Properties.AutoHeight")));
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit2.Properties.Items"),
            resources.GetString("comboBoxEdit2.Properties.Items1"),
            resources.GetString("comboBoxEdit2.Properties.Items2"),
            resources.GetString("comboBoxEdit2.Properties.Items3"),
            resources.GetString("comboBoxEdit2.Properties.Items4"),
            resources.GetString("comboBoxEdit2.Properties.Items5"),
            resources.GetString("comboBoxEdit2.Properties.Items6"),
            resources.GetString("comboBoxEdit2.Properties.Items7"),
            resources.GetString("comboBoxEdit2.Properties.Items8"),
            resources.GetString("comboBoxEdit2.Properties.Items9"),
            resources.GetString("comboBoxEdit2.Properties.Items10"),
            resources.GetString("comboBoxEdit2.Properties.Items11"),
            resources.GetString("comboBoxEdit2.Properties.Items12"),
            resources.GetString("comboBoxEdit2.Properties.Items13"),
            resources.GetString("comboBoxEdit2.Properties.Items14"),
            resources.GetString("comboBoxEdit2.Properties.Items15"),
            resources.GetString("comboBoxEdit2.Properties.Items16")});
            this.comboBoxEdit2.Properties.Mask.EditMask = resources.GetString("comboBoxEdit2.Properties.Mask.EditMask");
            this.comboBoxEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit2.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit2.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources(this.labelControl143, "labelControl143");
            this.labelControl143.Name = "labelControl143";
            resources.ApplyResources(this.labelControl144, "labelControl144");
            this.labelControl144.Name = "labelControl144";
            resources.ApplyResources(this.labelControl147, "labelControl147");
            this.labelControl147.Name = "labelControl147";
            resources.ApplyResources(this.spinEdit3, "spinEdit3");
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit3.Properties.AutoHeight")));
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit3.Properties.Mask.EditMask = resources.GetString("spinEdit3.Properties.Mask.EditMask");
            this.spinEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit3.Properties.Mask.MaskType")));
            this.spinEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit3.Properties.Mask.SaveLiteral")));
            this.spinEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit3.Properties.Mask.ShowPlaceHolders")));
            resources.ApplyResources(this.labelControl148, "labelControl148");
            this.labelControl148.Name = "labelControl148";
            resources.ApplyResources(this.spinEdit4, "spinEdit4");
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit4.Properties.AutoHeight")));
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit4.Properties.Mask.EditMask = resources.GetString("spinEdit4.Properties.Mask.EditMask");
            this.spinEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit4.Properties.Mask.MaskType")));
            this.spinEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit4.Properties.Mask.SaveLiteral")));
            this.spinEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit4.Properties.Mask.ShowPlaceHolders")));
            resources.ApplyResources(this.imageCollection3, "imageCollection3");
            this.imageCollection3.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection3.ImageStream")));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraForm_AM_Foot_Compositon";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraForm_AM_Foot_Compositon_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraForm_BP_Compositon_FormClosed);
            this.Load += new System.EventHandler(this.XtraForm_BP_Compositon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bPDataSetBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_IX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_X.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_I.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixedortho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_X.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_K.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_IK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Brace_Free_I.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_brace_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_BrRem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_brN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_brace_arrangement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_ybr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditReinf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_fu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_crossbeam_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_crossbeam_arrangement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cb_xcbmax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl34)).EndInit();
            this.groupControl34.ResumeLayout(false);
            this.groupControl34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_E.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_anh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_and.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_hanger_ar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_nst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_nh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_hanger_arrangement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_afs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_ah1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl35)).EndInit();
            this.groupControl35.ResumeLayout(false);
            this.groupControl35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ArchLen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Hb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_aa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_bb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_Lb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_as.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_ab.Properties)).EndInit();
            this.xtraTabPageSections.ResumeLayout(false);
            this.xtraTabPageSections.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_CB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_T.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_const_arch_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_const_tie_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_br3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_br2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_brace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_hanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_ecb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_cb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_arch_s.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_arch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_tie_s.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_tie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_aa_cs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ats.Properties)).EndInit();
            this.xtraTabPageExtraGeom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl1_foot_dens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl1_surf_dens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl1_water_dens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_matConc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hfL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_LDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_ytr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hsmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_DewateringLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hcmin.Properties)).EndInit();
            this.xtraTabPageLoads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            this.groupControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTrr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_Tmd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_runQuake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_uni_auto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_uni_force.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl21)).EndInit();
            this.groupControl21.ResumeLayout(false);
            this.groupControl21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_convoyStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sv_width.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sv_weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_sv_exists.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_sv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl23)).EndInit();
            this.groupControl23.ResumeLayout(false);
            this.groupControl23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_temp_max.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_temp_min.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_temp_tk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_fg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_fg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_fg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_dg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_fg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_fd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_dg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_fg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_dd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_fd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_dg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Sdl2_parapet_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_dd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_fd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_dg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_fg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_dd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_fd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_dg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_dd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_fd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_dg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_dd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_fd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_dd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
