/*
 * Builds the loads tab of the form, nesting group boxes, labels, editors and buttons and reading
 * their layout, masks and captions from the form's resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;


using PassiveView.Composition;
namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm, AMRail_DataForm, PassiveView.Composition.AMRail_DataVco, PassiveView.Composition.AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// Most editors here hook Leave, so their handlers run when focus moves away rather than on
        /// each keystroke.
        /// </summary>
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Rail_Compositon));
            this.spinEdit_lds_hcmin.Name = "spinEdit_lds_hcmin";
            this.spinEdit_lds_hcmin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.AutoHeight")));
            this.spinEdit_lds_hcmin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hcmin.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hcmin.Properties.Mask.EditMask");
            this.spinEdit_lds_hcmin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hcmin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.MaskType")));
            this.spinEdit_lds_hcmin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hcmin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hcmin.Leave += new EventHandler(spinEdit_lds_hcmin_EditValueChanged);
            // 
            // xtraTabPageLoads
            // 
            resources.ApplyResources(this.xtraTabPageLoads, "xtraTabPageLoads");
            this.xtraTabPageLoads.Controls.Add(this.groupControl11);
            this.xtraTabPageLoads.Controls.Add(this.groupControl10);
            this.xtraTabPageLoads.Controls.Add(this.groupControl8);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton1);
            this.xtraTabPageLoads.Controls.Add(this.simpleButtonFat);
            this.xtraTabPageLoads.Controls.Add(this.simpleButtonCombCoeff);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Wind);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Quake);
            this.xtraTabPageLoads.Controls.Add(this.checkEdit_runQuake);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_AdditionalLoads);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Save_Exit);
            this.xtraTabPageLoads.Controls.Add(this.groupControl21);
            this.xtraTabPageLoads.Controls.Add(this.groupControl23);
            this.xtraTabPageLoads.Controls.Add(this.groupControl13);
            this.xtraTabPageLoads.Controls.Add(this.groupControl7);
            this.xtraTabPageLoads.Name = "xtraTabPageLoads";
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.labelControl65);
            this.groupControl11.Controls.Add(this.labelControl66);
            this.groupControl11.Controls.Add(this.labelControl67);
            this.groupControl11.Controls.Add(this.calcEdit_Tough_DTe);
            this.groupControl11.Controls.Add(this.labelControl69);
            this.groupControl11.Controls.Add(this.calcEdit_Tough_DTrr);
            this.groupControl11.Controls.Add(this.labelControl70);
            this.groupControl11.Controls.Add(this.calcEdit_Tough_Tmd);
            this.groupControl11.Controls.Add(this.calcEdit_Tough_DTs);
            this.groupControl11.Controls.Add(this.calcEdit_Tough_DTr);
            resources.ApplyResources(this.groupControl11, "groupControl11");
            this.groupControl11.Name = "groupControl11";
            // 
            // labelControl65
            // 
            resources.ApplyResources(this.labelControl65, "labelControl65");
            this.labelControl65.Name = "labelControl65";
            // 
            // labelControl66
            // 
            resources.ApplyResources(this.labelControl66, "labelControl66");
            this.labelControl66.Name = "labelControl66";
            // 
            // labelControl67
            // 
            resources.ApplyResources(this.labelControl67, "labelControl67");
            this.labelControl67.Name = "labelControl67";
            // 
            // calcEdit_Tough_DTe
            // 
            resources.ApplyResources(this.calcEdit_Tough_DTe, "calcEdit_Tough_DTe");
            this.calcEdit_Tough_DTe.Name = "calcEdit_Tough_DTe";
            this.calcEdit_Tough_DTe.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Tough_DTe.Properties.AutoHeight")));
            this.calcEdit_Tough_DTe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Tough_DTe.Properties.Mask.EditMask = resources.GetString("calcEdit_Tough_DTe.Properties.Mask.EditMask");
            this.calcEdit_Tough_DTe.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Tough_DTe.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Tough_DTe.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Tough_DTe.Properties.Mask.MaskType")));
            this.calcEdit_Tough_DTe.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Tough_DTe.Properties.Mask.SaveLiteral")));
            this.calcEdit_Tough_DTe.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Tough_DTe.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Tough_DTe.Leave += new EventHandler(calcEdit_Tough_DTe_EditValueChanged);
            // 
            // labelControl69
            // 
            resources.ApplyResources(this.labelControl69, "labelControl69");
            this.labelControl69.Name = "labelControl69";
            // 
            // calcEdit_Tough_DTrr
            // 
            resources.ApplyResources(this.calcEdit_Tough_DTrr, "calcEdit_Tough_DTrr");
            this.calcEdit_Tough_DTrr.Name = "calcEdit_Tough_DTrr";
            this.calcEdit_Tough_DTrr.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Tough_DTrr.Properties.AutoHeight")));
            this.calcEdit_Tough_DTrr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Tough_DTrr.Properties.Mask.EditMask = resources.GetString("calcEdit_Tough_DTrr.Properties.Mask.EditMask");
            this.calcEdit_Tough_DTrr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Tough_DTrr.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Tough_DTrr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Tough_DTrr.Properties.Mask.MaskType")));
            this.calcEdit_Tough_DTrr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Tough_DTrr.Properties.Mask.SaveLiteral")));
            this.calcEdit_Tough_DTrr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Tough_DTrr.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Tough_DTrr.Leave += new EventHandler(calcEdit_Tough_DTrr_EditValueChanged);
            // 
            // labelControl70
            // 
            resources.ApplyResources(this.labelControl70, "labelControl70");
            this.labelControl70.Name = "labelControl70";
            // 
            // calcEdit_Tough_Tmd
            // 
            resources.ApplyResources(this.calcEdit_Tough_Tmd, "calcEdit_Tough_Tmd");
            this.calcEdit_Tough_Tmd.Name = "calcEdit_Tough_Tmd";
            this.calcEdit_Tough_Tmd.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Tough_Tmd.Properties.AutoHeight")));
            this.calcEdit_Tough_Tmd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Tough_Tmd.Properties.Mask.EditMask = resources.GetString("calcEdit_Tough_Tmd.Properties.Mask.EditMask");
            this.calcEdit_Tough_Tmd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Tough_Tmd.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Tough_Tmd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Tough_Tmd.Properties.Mask.MaskType")));
            this.calcEdit_Tough_Tmd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Tough_Tmd.Properties.Mask.SaveLiteral")));
            this.calcEdit_Tough_Tmd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Tough_Tmd.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Tough_Tmd.Leave += new EventHandler(calcEdit_Tough_Tmd_EditValueChanged);
            // 
            // calcEdit_Tough_DTs
            // 
            resources.ApplyResources(this.calcEdit_Tough_DTs, "calcEdit_Tough_DTs");
            this.calcEdit_Tough_DTs.Name = "calcEdit_Tough_DTs";
            this.calcEdit_Tough_DTs.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Tough_DTs.Properties.AutoHeight")));
            this.calcEdit_Tough_DTs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Tough_DTs.Properties.Mask.EditMask = resources.GetString("calcEdit_Tough_DTs.Properties.Mask.EditMask");
            this.calcEdit_Tough_DTs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Tough_DTs.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Tough_DTs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Tough_DTs.Properties.Mask.MaskType")));
            this.calcEdit_Tough_DTs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Tough_DTs.Properties.Mask.SaveLiteral")));
            this.calcEdit_Tough_DTs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Tough_DTs.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Tough_DTs.Leave += new EventHandler(calcEdit_Tough_DTs_EditValueChanged);
            // 
            // calcEdit_Tough_DTr
            // 
            resources.ApplyResources(this.calcEdit_Tough_DTr, "calcEdit_Tough_DTr");
            this.calcEdit_Tough_DTr.Name = "calcEdit_Tough_DTr";
            this.calcEdit_Tough_DTr.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_Tough_DTr.Properties.AutoHeight")));
            this.calcEdit_Tough_DTr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_Tough_DTr.Properties.Mask.EditMask = resources.GetString("calcEdit_Tough_DTr.Properties.Mask.EditMask");
            this.calcEdit_Tough_DTr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_Tough_DTr.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_Tough_DTr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_Tough_DTr.Properties.Mask.MaskType")));
            this.calcEdit_Tough_DTr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_Tough_DTr.Properties.Mask.SaveLiteral")));
            this.calcEdit_Tough_DTr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_Tough_DTr.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_Tough_DTr.Leave += new EventHandler(calcEdit_Tough_DTr_EditValueChanged);
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.simpleButton_hangerPrestress);
            this.groupControl10.Controls.Add(this.labelControl62);
            resources.ApplyResources(this.groupControl10, "groupControl10");
            this.groupControl10.Name = "groupControl10";
            // 
            // simpleButton_hangerPrestress
            // 
            this.simpleButton_hangerPrestress.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_hangerPrestress, "simpleButton_hangerPrestress");
            this.simpleButton_hangerPrestress.Name = "simpleButton_hangerPrestress";
            this.simpleButton_hangerPrestress.Click += new System.EventHandler(this.simpleButton_hangerPrestress_Click);
            // 
            // labelControl62
            // 
            resources.ApplyResources(this.labelControl62, "labelControl62");
            this.labelControl62.Name = "labelControl62";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.labelControl59);
            this.groupControl8.Controls.Add(this.calcEdit_N);
            this.groupControl8.Controls.Add(this.spinEdit_mass_L_sdl2);
            this.groupControl8.Controls.Add(this.spinEdit_mass_L_bal);
            this.groupControl8.Controls.Add(this.spinEdit_mass_L_wak);
            this.groupControl8.Controls.Add(this.spinEdit_mass_L_ins);
            this.groupControl8.Controls.Add(this.spinEdit_mass_L_csw);
            this.groupControl8.Controls.Add(this.spinEdit_mass_L_ssw);
            this.groupControl8.Controls.Add(this.labelControl55);
            this.groupControl8.Controls.Add(this.spinEdit_mass_H_sdl2);
            this.groupControl8.Controls.Add(this.spinEdit_mass_H_bal);
            this.groupControl8.Controls.Add(this.spinEdit_mass_H_wak);
            this.groupControl8.Controls.Add(this.spinEdit_mass_H_ins);
            this.groupControl8.Controls.Add(this.spinEdit_mass_H_csw);
            this.groupControl8.Controls.Add(this.labelControl35);
            this.groupControl8.Controls.Add(this.labelControl36);
            this.groupControl8.Controls.Add(this.labelControl_Archs);
            this.groupControl8.Controls.Add(this.labelControl43);
            this.groupControl8.Controls.Add(this.spinEdit_mass_H_ssw);
            this.groupControl8.Controls.Add(this.labelControl45);
            this.groupControl8.Controls.Add(this.labelControl_Ties);
            this.groupControl8.Controls.Add(this.labelControl54);
            resources.ApplyResources(this.groupControl8, "groupControl8");
            this.groupControl8.Name = "groupControl8";
            // 
            // labelControl59
            // 
            resources.ApplyResources(this.labelControl59, "labelControl59");
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Click += new System.EventHandler(this.labelControl59_Click);
            // 
            // calcEdit_N
            // 
            resources.ApplyResources(this.calcEdit_N, "calcEdit_N");
            this.calcEdit_N.Name = "calcEdit_N";
            this.calcEdit_N.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_N.Leave += new System.EventHandler(this.calcEdit_N_EditValueChanged);
            // 
            // spinEdit_mass_L_sdl2
            // 
            resources.ApplyResources(this.spinEdit_mass_L_sdl2, "spinEdit_mass_L_sdl2");
            this.spinEdit_mass_L_sdl2.Name = "spinEdit_mass_L_sdl2";
            this.spinEdit_mass_L_sdl2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_L_sdl2.Properties.AutoHeight")));
            this.spinEdit_mass_L_sdl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_L_sdl2.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_L_sdl2.Properties.Mask.EditMask");
            this.spinEdit_mass_L_sdl2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_L_sdl2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_L_sdl2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_L_sdl2.Properties.Mask.MaskType")));
            this.spinEdit_mass_L_sdl2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_L_sdl2.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_L_sdl2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_L_sdl2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_L_sdl2.Leave += new System.EventHandler(this.spinEdit_mass_L_sdl2_EditValueChanged);
            // 
            // spinEdit_mass_L_bal
            // 
            resources.ApplyResources(this.spinEdit_mass_L_bal, "spinEdit_mass_L_bal");
            this.spinEdit_mass_L_bal.Name = "spinEdit_mass_L_bal";
            this.spinEdit_mass_L_bal.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_L_bal.Properties.AutoHeight")));
            this.spinEdit_mass_L_bal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_L_bal.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_L_bal.Properties.Mask.EditMask");
            this.spinEdit_mass_L_bal.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_L_bal.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_L_bal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_L_bal.Properties.Mask.MaskType")));
            this.spinEdit_mass_L_bal.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_L_bal.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_L_bal.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_L_bal.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_L_bal.Leave += new System.EventHandler(this.spinEdit_mass_L_bal_EditValueChanged);
            // 
            // spinEdit_mass_L_wak
            // 
            resources.ApplyResources(this.spinEdit_mass_L_wak, "spinEdit_mass_L_wak");
            this.spinEdit_mass_L_wak.Name = "spinEdit_mass_L_wak";
            this.spinEdit_mass_L_wak.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_L_wak.Properties.AutoHeight")));
            this.spinEdit_mass_L_wak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_L_wak.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_L_wak.Properties.Mask.EditMask");
            this.spinEdit_mass_L_wak.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_L_wak.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_L_wak.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_L_wak.Properties.Mask.MaskType")));
            this.spinEdit_mass_L_wak.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_L_wak.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_L_wak.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_L_wak.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_L_wak.Leave += new System.EventHandler(this.spinEdit_mass_L_wak_EditValueChanged);
            // 
            // spinEdit_mass_L_ins
            // 
            resources.ApplyResources(this.spinEdit_mass_L_ins, "spinEdit_mass_L_ins");
            this.spinEdit_mass_L_ins.Name = "spinEdit_mass_L_ins";
            this.spinEdit_mass_L_ins.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_L_ins.Properties.AutoHeight")));
            this.spinEdit_mass_L_ins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_L_ins.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_L_ins.Properties.Mask.EditMask");
            this.spinEdit_mass_L_ins.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_L_ins.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_L_ins.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_L_ins.Properties.Mask.MaskType")));
            this.spinEdit_mass_L_ins.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_L_ins.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_L_ins.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_L_ins.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_L_ins.Leave += new System.EventHandler(this.spinEdit_mass_L_ins_EditValueChanged);
            // 
            // spinEdit_mass_L_csw
            // 
            resources.ApplyResources(this.spinEdit_mass_L_csw, "spinEdit_mass_L_csw");
            this.spinEdit_mass_L_csw.Name = "spinEdit_mass_L_csw";
            this.spinEdit_mass_L_csw.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_L_csw.Properties.AutoHeight")));
            this.spinEdit_mass_L_csw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_L_csw.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_L_csw.Properties.Mask.EditMask");
            this.spinEdit_mass_L_csw.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_L_csw.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_L_csw.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_L_csw.Properties.Mask.MaskType")));
            this.spinEdit_mass_L_csw.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_L_csw.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_L_csw.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_L_csw.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_L_csw.Leave += new System.EventHandler(this.spinEdit_mass_L_csw_EditValueChanged);
            // 
            // spinEdit_mass_L_ssw
            // 
            resources.ApplyResources(this.spinEdit_mass_L_ssw, "spinEdit_mass_L_ssw");
            this.spinEdit_mass_L_ssw.Name = "spinEdit_mass_L_ssw";
            this.spinEdit_mass_L_ssw.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_L_ssw.Properties.AutoHeight")));
            this.spinEdit_mass_L_ssw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_L_ssw.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_L_ssw.Properties.Mask.EditMask");
            this.spinEdit_mass_L_ssw.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_L_ssw.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_L_ssw.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_L_ssw.Properties.Mask.MaskType")));
            this.spinEdit_mass_L_ssw.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_L_ssw.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_L_ssw.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_L_ssw.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_L_ssw.Leave += new System.EventHandler(this.spinEdit_mass_L_ssw_EditValueChanged);
            // 
            // labelControl55
            // 
            resources.ApplyResources(this.labelControl55, "labelControl55");
            this.labelControl55.Name = "labelControl55";
            // 
            // spinEdit_mass_H_sdl2
            // 
            resources.ApplyResources(this.spinEdit_mass_H_sdl2, "spinEdit_mass_H_sdl2");
            this.spinEdit_mass_H_sdl2.Name = "spinEdit_mass_H_sdl2";
            this.spinEdit_mass_H_sdl2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_H_sdl2.Properties.AutoHeight")));
            this.spinEdit_mass_H_sdl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_H_sdl2.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_H_sdl2.Properties.Mask.EditMask");
            this.spinEdit_mass_H_sdl2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_H_sdl2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_H_sdl2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_H_sdl2.Properties.Mask.MaskType")));
            this.spinEdit_mass_H_sdl2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_H_sdl2.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_H_sdl2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_H_sdl2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_H_sdl2.Leave += new System.EventHandler(this.spinEdit_mass_H_sdl2_EditValueChanged);
            // 
            // spinEdit_mass_H_bal
            // 
            resources.ApplyResources(this.spinEdit_mass_H_bal, "spinEdit_mass_H_bal");
            this.spinEdit_mass_H_bal.Name = "spinEdit_mass_H_bal";
            this.spinEdit_mass_H_bal.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_H_bal.Properties.AutoHeight")));
            this.spinEdit_mass_H_bal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_H_bal.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_H_bal.Properties.Mask.EditMask");
            this.spinEdit_mass_H_bal.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_H_bal.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_H_bal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_H_bal.Properties.Mask.MaskType")));
            this.spinEdit_mass_H_bal.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_H_bal.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_H_bal.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_H_bal.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_H_bal.Leave += new System.EventHandler(this.spinEdit_mass_H_bal_EditValueChanged);
            // 
            // spinEdit_mass_H_wak
            // 
            resources.ApplyResources(this.spinEdit_mass_H_wak, "spinEdit_mass_H_wak");
            this.spinEdit_mass_H_wak.Name = "spinEdit_mass_H_wak";
            this.spinEdit_mass_H_wak.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_H_wak.Properties.AutoHeight")));
            this.spinEdit_mass_H_wak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_H_wak.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_H_wak.Properties.Mask.EditMask");
            this.spinEdit_mass_H_wak.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_H_wak.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_H_wak.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_H_wak.Properties.Mask.MaskType")));
            this.spinEdit_mass_H_wak.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_H_wak.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_H_wak.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_H_wak.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_H_wak.Leave += new System.EventHandler(this.spinEdit_mass_H_wak_EditValueChanged);
            // 
            // spinEdit_mass_H_ins
            // 
            resources.ApplyResources(this.spinEdit_mass_H_ins, "spinEdit_mass_H_ins");
            this.spinEdit_mass_H_ins.Name = "spinEdit_mass_H_ins";
            this.spinEdit_mass_H_ins.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_H_ins.Properties.AutoHeight")));
            this.spinEdit_mass_H_ins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_H_ins.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_H_ins.Properties.Mask.EditMask");
            this.spinEdit_mass_H_ins.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_H_ins.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_H_ins.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_H_ins.Properties.Mask.MaskType")));
            this.spinEdit_mass_H_ins.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_H_ins.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_H_ins.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_H_ins.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_H_ins.Leave += new System.EventHandler(this.spinEdit_mass_H_ins_EditValueChanged);
            // 
            // spinEdit_mass_H_csw
            // 
            resources.ApplyResources(this.spinEdit_mass_H_csw, "spinEdit_mass_H_csw");
            this.spinEdit_mass_H_csw.Name = "spinEdit_mass_H_csw";
            this.spinEdit_mass_H_csw.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_H_csw.Properties.AutoHeight")));
            this.spinEdit_mass_H_csw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_H_csw.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_H_csw.Properties.Mask.EditMask");
            this.spinEdit_mass_H_csw.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_H_csw.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_H_csw.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_H_csw.Properties.Mask.MaskType")));
            this.spinEdit_mass_H_csw.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_H_csw.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_H_csw.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_H_csw.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_H_csw.Leave += new System.EventHandler(this.spinEdit_mass_H_csw_EditValueChanged);
            // 
            // labelControl35
            // 
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
            // 
            // labelControl36
            // 
            resources.ApplyResources(this.labelControl36, "labelControl36");
            this.labelControl36.Name = "labelControl36";
            // 
            // labelControl_Archs
            // 
            resources.ApplyResources(this.labelControl_Archs, "labelControl_Archs");
            this.labelControl_Archs.Name = "labelControl_Archs";
            // 
            // labelControl43
            // 
            resources.ApplyResources(this.labelControl43, "labelControl43");
            this.labelControl43.Name = "labelControl43";
            // 
            // spinEdit_mass_H_ssw
            // 
            resources.ApplyResources(this.spinEdit_mass_H_ssw, "spinEdit_mass_H_ssw");
            this.spinEdit_mass_H_ssw.Name = "spinEdit_mass_H_ssw";
            this.spinEdit_mass_H_ssw.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_mass_H_ssw.Properties.AutoHeight")));
            this.spinEdit_mass_H_ssw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_mass_H_ssw.Properties.Mask.EditMask = resources.GetString("spinEdit_mass_H_ssw.Properties.Mask.EditMask");
            this.spinEdit_mass_H_ssw.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_mass_H_ssw.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_mass_H_ssw.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_mass_H_ssw.Properties.Mask.MaskType")));
            this.spinEdit_mass_H_ssw.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_mass_H_ssw.Properties.Mask.SaveLiteral")));
            this.spinEdit_mass_H_ssw.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_mass_H_ssw.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_mass_H_ssw.Leave += new System.EventHandler(this.spinEdit_mass_H_ssw_EditValueChanged);
            // 
            // labelControl45
            // 
            resources.ApplyResources(this.labelControl45, "labelControl45");
            this.labelControl45.Name = "labelControl45";
            // 
            // labelControl_Ties
            // 
            resources.ApplyResources(this.labelControl_Ties, "labelControl_Ties");
            this.labelControl_Ties.Name = "labelControl_Ties";
            // 
            // labelControl54
            // 
            resources.ApplyResources(this.labelControl54, "labelControl54");
            this.labelControl54.Name = "labelControl54";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageIndex = 45;
            this.simpleButton1.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButtonFat
            // 
            this.simpleButtonFat.ImageIndex = 54;
            this.simpleButtonFat.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButtonFat, "simpleButtonFat");
            this.simpleButtonFat.Name = "simpleButtonFat";
            this.simpleButtonFat.Click += new System.EventHandler(this.simpleButtonFat_Click);
            // 
            // simpleButtonCombCoeff
            // 
            this.simpleButtonCombCoeff.ImageIndex = 34;
            this.simpleButtonCombCoeff.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButtonCombCoeff, "simpleButtonCombCoeff");
            this.simpleButtonCombCoeff.Name = "simpleButtonCombCoeff";
            this.simpleButtonCombCoeff.Click += new System.EventHandler(this.simpleButtonCombCoeff_Click);
            // 
            // simpleButton_Wind
            // 
            this.simpleButton_Wind.ImageIndex = 56;
            this.simpleButton_Wind.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Wind, "simpleButton_Wind");
            this.simpleButton_Wind.Name = "simpleButton_Wind";
            this.simpleButton_Wind.Click += new System.EventHandler(this.simpleButton_Wind_Click);
            // 
            // simpleButton_Quake
            // 
            this.simpleButton_Quake.ImageIndex = 43;
            this.simpleButton_Quake.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Quake, "simpleButton_Quake");
            this.simpleButton_Quake.Name = "simpleButton_Quake";
            this.simpleButton_Quake.Click += new System.EventHandler(this.simpleButton_Quake_Click);
            // 
            // checkEdit_runQuake
            // 
            resources.ApplyResources(this.checkEdit_runQuake, "checkEdit_runQuake");
            this.checkEdit_runQuake.Name = "checkEdit_runQuake";
            this.checkEdit_runQuake.Properties.Caption = resources.GetString("checkEdit_runQuake.Properties.Caption");
            this.checkEdit_runQuake.CheckedChanged += new System.EventHandler(this.checkEdit_runQuake_CheckedChanged);
            // 
            // simpleButton_AdditionalLoads
            // 
            this.simpleButton_AdditionalLoads.ImageIndex = 44;
            this.simpleButton_AdditionalLoads.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_AdditionalLoads, "simpleButton_AdditionalLoads");
            this.simpleButton_AdditionalLoads.Name = "simpleButton_AdditionalLoads";
            this.simpleButton_AdditionalLoads.Click += new System.EventHandler(this.simpleButton_AdditionalLoads_Click);
            // 
            // simpleButton_Save_Exit
            // 
            this.simpleButton_Save_Exit.ImageIndex = 37;
            this.simpleButton_Save_Exit.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Save_Exit, "simpleButton_Save_Exit");
            this.simpleButton_Save_Exit.Name = "simpleButton_Save_Exit";
            this.simpleButton_Save_Exit.Click += new System.EventHandler(this.simpleButton_Save_Exit_Click);
            // 
            // groupControl21
            // 
            this.groupControl21.Controls.Add(this.labelControl60);
            this.groupControl21.Controls.Add(this.spinEdit_convoyStep);
            this.groupControl21.Controls.Add(this.groupControl25);
            this.groupControl21.Controls.Add(this.groupControl24);
            this.groupControl21.Controls.Add(this.groupControl20);
            this.groupControl21.Controls.Add(this.groupControl19);
            resources.ApplyResources(this.groupControl21, "groupControl21");
            this.groupControl21.Name = "groupControl21";
            // 
            // labelControl60
            // 
            resources.ApplyResources(this.labelControl60, "labelControl60");
            this.labelControl60.Name = "labelControl60";
            // 
            // spinEdit_convoyStep
            // 
            resources.ApplyResources(this.spinEdit_convoyStep, "spinEdit_convoyStep");
            this.spinEdit_convoyStep.Name = "spinEdit_convoyStep";
            this.spinEdit_convoyStep.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_convoyStep.Properties.AutoHeight")));
            this.spinEdit_convoyStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_convoyStep.Properties.Mask.EditMask = resources.GetString("spinEdit_convoyStep.Properties.Mask.EditMask");
            this.spinEdit_convoyStep.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_convoyStep.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_convoyStep.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_convoyStep.Properties.Mask.MaskType")));
            this.spinEdit_convoyStep.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_convoyStep.Properties.Mask.SaveLiteral")));
            this.spinEdit_convoyStep.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_convoyStep.Properties.Mask.ShowPlaceHolders")));
            // 
            // groupControl25
            // 
            this.groupControl25.Controls.Add(this.checkEdit_train_heavy_SW2);
            this.groupControl25.Controls.Add(this.checkEdit_train_heavy_SW0);
            resources.ApplyResources(this.groupControl25, "groupControl25");
            this.groupControl25.Name = "groupControl25";
            // 
            // checkEdit_train_heavy_SW2
            // 
            resources.ApplyResources(this.checkEdit_train_heavy_SW2, "checkEdit_train_heavy_SW2");
            this.checkEdit_train_heavy_SW2.Name = "checkEdit_train_heavy_SW2";
            this.checkEdit_train_heavy_SW2.Properties.Caption = resources.GetString("checkEdit_train_heavy_SW2.Properties.Caption");
            this.checkEdit_train_heavy_SW2.CheckedChanged += new System.EventHandler(this.checkEdit_train_heavy_SW2_CheckedChanged);
            // 
            // checkEdit_train_heavy_SW0
            // 
            resources.ApplyResources(this.checkEdit_train_heavy_SW0, "checkEdit_train_heavy_SW0");
            this.checkEdit_train_heavy_SW0.Name = "checkEdit_train_heavy_SW0";
            this.checkEdit_train_heavy_SW0.Properties.Caption = resources.GetString("checkEdit_train_heavy_SW0.Properties.Caption");
            this.checkEdit_train_heavy_SW0.CheckedChanged += new System.EventHandler(this.checkEdit_train_heavy_SW0_CheckedChanged);
            // 
            // groupControl24
            // 
            this.groupControl24.Controls.Add(this.labelControl64);
            this.groupControl24.Controls.Add(this.comboBoxEdit_train_fat_tm);
            this.groupControl24.Controls.Add(this.labelControl48);
            this.groupControl24.Controls.Add(this.spinEdit_train_fat_sl);
            this.groupControl24.Controls.Add(this.labelControl52);
            this.groupControl24.Controls.Add(this.spinEdit_train_fat_tv);
            this.groupControl24.Controls.Add(this.labelControl63);
            this.groupControl24.Controls.Add(this.spinEdit_train_fat_perc);
            resources.ApplyResources(this.groupControl24, "groupControl24");
            this.groupControl24.Name = "groupControl24";
            // 
            // labelControl64
            // 
            resources.ApplyResources(this.labelControl64, "labelControl64");
            this.labelControl64.Name = "labelControl64";
            // 
            // comboBoxEdit_train_fat_tm
            // 
            resources.ApplyResources(this.comboBoxEdit_train_fat_tm, "comboBoxEdit_train_fat_tm");
            this.comboBoxEdit_train_fat_tm.Name = "comboBoxEdit_train_fat_tm";
            this.comboBoxEdit_train_fat_tm.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_train_fat_tm.Properties.AutoHeight")));
            this.comboBoxEdit_train_fat_tm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_train_fat_tm.Properties.Items.AddRange(new object[] {
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items1"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items2"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items3"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items4"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items5"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items6"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items7"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items8"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items9"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items10"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items11"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items12"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items13"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items14"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items15"),
     resources.GetString("comboBoxEdit_train_fat_tm.Properties.Items16")});
            this.comboBoxEdit_train_fat_tm.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_train_fat_tm.Properties.Mask.EditMask");
            this.comboBoxEdit_train_fat_tm.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_train_fat_tm.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_train_fat_tm.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_train_fat_tm.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_train_fat_tm.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_train_fat_tm.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_train_fat_tm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_train_fat_tm.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_train_fat_tm_SelectedIndexChanged);
            // 
            // labelControl48
            // 
            resources.ApplyResources(this.labelControl48, "labelControl48");
            this.labelControl48.Name = "labelControl48";
            // 
            // spinEdit_train_fat_sl
            // 
            resources.ApplyResources(this.spinEdit_train_fat_sl, "spinEdit_train_fat_sl");
            this.spinEdit_train_fat_sl.Name = "spinEdit_train_fat_sl";
            this.spinEdit_train_fat_sl.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_train_fat_sl.Properties.AutoHeight")));
            this.spinEdit_train_fat_sl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_train_fat_sl.Properties.Mask.EditMask = resources.GetString("spinEdit_train_fat_sl.Properties.Mask.EditMask");
            this.spinEdit_train_fat_sl.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_train_fat_sl.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_train_fat_sl.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_train_fat_sl.Properties.Mask.MaskType")));
            this.spinEdit_train_fat_sl.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_train_fat_sl.Properties.Mask.SaveLiteral")));
            this.spinEdit_train_fat_sl.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_train_fat_sl.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_train_fat_sl.Leave += new System.EventHandler(this.spinEdit_train_fat_sl_EditValueChanged);
            // 
            // labelControl52
            // 
            resources.ApplyResources(this.labelControl52, "labelControl52");
            this.labelControl52.Name = "labelControl52";
            // 
            // spinEdit_train_fat_tv
            // 
            resources.ApplyResources(this.spinEdit_train_fat_tv, "spinEdit_train_fat_tv");
            this.spinEdit_train_fat_tv.Name = "spinEdit_train_fat_tv";
            this.spinEdit_train_fat_tv.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_train_fat_tv.Properties.AutoHeight")));
            this.spinEdit_train_fat_tv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_train_fat_tv.Properties.Mask.EditMask = resources.GetString("spinEdit_train_fat_tv.Properties.Mask.EditMask");
            this.spinEdit_train_fat_tv.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_train_fat_tv.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_train_fat_tv.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_train_fat_tv.Properties.Mask.MaskType")));
            this.spinEdit_train_fat_tv.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_train_fat_tv.Properties.Mask.SaveLiteral")));
            this.spinEdit_train_fat_tv.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_train_fat_tv.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_train_fat_tv.Leave += new System.EventHandler(this.spinEdit_train_fat_tv_EditValueChanged);
            // 
            // labelControl63
            // 
            resources.ApplyResources(this.labelControl63, "labelControl63");
            this.labelControl63.Name = "labelControl63";
            // 
            // spinEdit_train_fat_perc
            // 
            resources.ApplyResources(this.spinEdit_train_fat_perc, "spinEdit_train_fat_perc");
            this.spinEdit_train_fat_perc.Name = "spinEdit_train_fat_perc";
            this.spinEdit_train_fat_perc.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_train_fat_perc.Properties.AutoHeight")));
            this.spinEdit_train_fat_perc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
     new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_train_fat_perc.Properties.Mask.EditMask = resources.GetString("spinEdit_train_fat_perc.Properties.Mask.EditMask");
        }
    }
}
