/*
 * Builds part of the form's layout, taking text, masks and combo items from the form's resources,
 * and hooks the tab, menu, button and editor events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;

using PassiveView;
using PassiveView.Composition;
using PassiveView.Tools;


namespace ApplicationGUI.Tools
{
  public partial class XtraForm_AM_Foot_Compositon : DevExpress.XtraEditors.XtraForm, AMFoot_DataForm, PassiveView.Composition.AMFoot_DataVco, PassiveView.Composition.AM_DataVco, IApplicationForm
  {
    /// <summary>
    /// Each spin editor's EditValueChanged handler is bound to Leave, so it runs when focus leaves
    /// the editor, not on every value change.
    /// </summary>
    private void InitializeComponentPart2()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_Compositon));
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave)});
      this.barSubItem1.Name = "barSubItem1";
      // 
      // barButtonItemLoadXML
      // 
      resources.ApplyResources(this.barButtonItemLoadXML, "barButtonItemLoadXML");
      this.barButtonItemLoadXML.Id = 13;
      this.barButtonItemLoadXML.ImageIndex = 7;
      this.barButtonItemLoadXML.Name = "barButtonItemLoadXML";
      this.barButtonItemLoadXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadXML_ItemClick);
      // 
      // barButtonItemSave
      // 
      resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
      this.barButtonItemSave.Id = 7;
      this.barButtonItemSave.ImageIndex = 10;
      this.barButtonItemSave.Name = "barButtonItemSave";
      this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
      // 
      // barButtonItemOpen
      // 
      resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
      this.barButtonItemOpen.Id = 6;
      this.barButtonItemOpen.ImageIndex = 7;
      this.barButtonItemOpen.Name = "barButtonItemOpen";
      // 
      // barButtonItem5
      // 
      resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
      this.barButtonItem5.Id = 14;
      this.barButtonItem5.ImageIndex = 0;
      this.barButtonItem5.Name = "barButtonItem5";
      // 
      // barButtonItem7
      // 
      resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
      this.barButtonItem7.Id = 16;
      this.barButtonItem7.Name = "barButtonItem7";
      // 
      // dockManager1
      // 
      this.dockManager1.Controller = this.barAndDockingController1;
      this.dockManager1.Form = this;
      this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
      // 
      // xtraTabControl1
      // 
      resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPageStructure;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageStructure,
            this.xtraTabPageSections,
            this.xtraTabPageExtraGeom,
            this.xtraTabPageLoads});
      // 
      // xtraTabPageStructure
      // 
      resources.ApplyResources(this.xtraTabPageStructure, "xtraTabPageStructure");
      this.xtraTabPageStructure.Controls.Add(this.simpleButtonEcce);
      this.xtraTabPageStructure.Controls.Add(this.groupControl2);
      this.xtraTabPageStructure.Controls.Add(this.groupControl1);
      this.xtraTabPageStructure.Controls.Add(this.groupControl34);
      this.xtraTabPageStructure.Controls.Add(this.groupControl35);
      this.xtraTabPageStructure.Name = "xtraTabPageStructure";
      // 
      // simpleButtonEcce
      // 
      this.simpleButtonEcce.ImageIndex = 55;
      this.simpleButtonEcce.ImageList = this.imageCollection2;
      resources.ApplyResources(this.simpleButtonEcce, "simpleButtonEcce");
      this.simpleButtonEcce.Name = "simpleButtonEcce";
      this.simpleButtonEcce.Click += new System.EventHandler(this.simpleButtonEcce_Click);
      // 
      // groupControl2
      // 
      this.groupControl2.Controls.Add(this.labelControl_brace_abr12);
      this.groupControl2.Controls.Add(this.spinEdit_brace_abr12);
      this.groupControl2.Controls.Add(this.labelControl_brace_abr10);
      this.groupControl2.Controls.Add(this.spinEdit_brace_abr10);
      this.groupControl2.Controls.Add(this.simpleButton9);
      this.groupControl2.Controls.Add(this.simpleButton3);
      this.groupControl2.Controls.Add(this.pictureEdit_brace_fixed_IX);
      this.groupControl2.Controls.Add(this.pictureEdit_brace_fixed_X);
      this.groupControl2.Controls.Add(this.pictureEdit_brace_fixed_I);
      this.groupControl2.Controls.Add(this.pictureEdit_brace_fixedortho);
      this.groupControl2.Controls.Add(this.pictureEdit_brace_free_X);
      this.groupControl2.Controls.Add(this.pictureEdit_brace_free_K);
      this.groupControl2.Controls.Add(this.pictureEdit_brace_free_IK);
      this.groupControl2.Controls.Add(this.pictureEdit_Brace_Free_I);
      this.groupControl2.Controls.Add(this.labelControl_brace_abr8);
      this.groupControl2.Controls.Add(this.spinEdit_brace_abr8);
      this.groupControl2.Controls.Add(this.labelControl_brace_abr6);
      this.groupControl2.Controls.Add(this.spinEdit_brace_abr6);
      this.groupControl2.Controls.Add(this.labelControl_brace_abr4);
      this.groupControl2.Controls.Add(this.spinEdit_brace_abr4);
      this.groupControl2.Controls.Add(this.labelControl132);
      this.groupControl2.Controls.Add(this.comboBoxEdit_brace_type);
      this.groupControl2.Controls.Add(this.spinEdit_brace_BrRem);
      this.groupControl2.Controls.Add(this.labelControl_brace_brN);
      this.groupControl2.Controls.Add(this.spinEdit_brace_brN);
      this.groupControl2.Controls.Add(this.labelControl22);
      this.groupControl2.Controls.Add(this.comboBoxEdit_brace_arrangement);
      this.groupControl2.Controls.Add(this.labelControl102);
      this.groupControl2.Controls.Add(this.labelControl_brace_BrRem);
      this.groupControl2.Controls.Add(this.labelControl_brace_abr2);
      this.groupControl2.Controls.Add(this.spinEdit_brace_abr2);
      this.groupControl2.Controls.Add(this.labelControl_brace_ybr);
      this.groupControl2.Controls.Add(this.spinEdit_brace_ybr);
      resources.ApplyResources(this.groupControl2, "groupControl2");
      this.groupControl2.Name = "groupControl2";
      // 
      // labelControl_brace_abr12
      // 
      resources.ApplyResources(this.labelControl_brace_abr12, "labelControl_brace_abr12");
      this.labelControl_brace_abr12.Name = "labelControl_brace_abr12";
      // 
      // spinEdit_brace_abr12
      // 
      resources.ApplyResources(this.spinEdit_brace_abr12, "spinEdit_brace_abr12");
      this.spinEdit_brace_abr12.Name = "spinEdit_brace_abr12";
      this.spinEdit_brace_abr12.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.AutoHeight")));
      this.spinEdit_brace_abr12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_abr12.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr12.Properties.Mask.EditMask");
      this.spinEdit_brace_abr12.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_abr12.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.MaskType")));
      this.spinEdit_brace_abr12.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_abr12.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr12.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_abr12.Leave += new System.EventHandler(this.spinEdit_brace_abr12_EditValueChanged);
      // 
      // labelControl_brace_abr10
      // 
      resources.ApplyResources(this.labelControl_brace_abr10, "labelControl_brace_abr10");
      this.labelControl_brace_abr10.Name = "labelControl_brace_abr10";
      // 
      // spinEdit_brace_abr10
      // 
      resources.ApplyResources(this.spinEdit_brace_abr10, "spinEdit_brace_abr10");
      this.spinEdit_brace_abr10.Name = "spinEdit_brace_abr10";
      this.spinEdit_brace_abr10.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.AutoHeight")));
      this.spinEdit_brace_abr10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_abr10.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr10.Properties.Mask.EditMask");
      this.spinEdit_brace_abr10.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_abr10.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.MaskType")));
      this.spinEdit_brace_abr10.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_abr10.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr10.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_abr10.Leave += new System.EventHandler(this.spinEdit_brace_abr10_EditValueChanged);
      // 
      // simpleButton9
      // 
      resources.ApplyResources(this.simpleButton9, "simpleButton9");
      this.simpleButton9.Name = "simpleButton9";
      this.simpleButton9.Click += new System.EventHandler(this.simpleButton9_Click);
      // 
      // simpleButton3
      // 
      this.simpleButton3.ImageIndex = 58;
      this.simpleButton3.ImageList = this.imageCollection2;
      resources.ApplyResources(this.simpleButton3, "simpleButton3");
      this.simpleButton3.Name = "simpleButton3";
      this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
      // 
      // pictureEdit_brace_fixed_IX
      // 
      resources.ApplyResources(this.pictureEdit_brace_fixed_IX, "pictureEdit_brace_fixed_IX");
      this.pictureEdit_brace_fixed_IX.Name = "pictureEdit_brace_fixed_IX";
      // 
      // pictureEdit_brace_fixed_X
      // 
      resources.ApplyResources(this.pictureEdit_brace_fixed_X, "pictureEdit_brace_fixed_X");
      this.pictureEdit_brace_fixed_X.Name = "pictureEdit_brace_fixed_X";
      // 
      // pictureEdit_brace_fixed_I
      // 
      resources.ApplyResources(this.pictureEdit_brace_fixed_I, "pictureEdit_brace_fixed_I");
      this.pictureEdit_brace_fixed_I.Name = "pictureEdit_brace_fixed_I";
      // 
      // pictureEdit_brace_fixedortho
      // 
      resources.ApplyResources(this.pictureEdit_brace_fixedortho, "pictureEdit_brace_fixedortho");
      this.pictureEdit_brace_fixedortho.Name = "pictureEdit_brace_fixedortho";
      // 
      // pictureEdit_brace_free_X
      // 
      resources.ApplyResources(this.pictureEdit_brace_free_X, "pictureEdit_brace_free_X");
      this.pictureEdit_brace_free_X.Name = "pictureEdit_brace_free_X";
      // 
      // pictureEdit_brace_free_K
      // 
      resources.ApplyResources(this.pictureEdit_brace_free_K, "pictureEdit_brace_free_K");
      this.pictureEdit_brace_free_K.Name = "pictureEdit_brace_free_K";
      // 
      // pictureEdit_brace_free_IK
      // 
      resources.ApplyResources(this.pictureEdit_brace_free_IK, "pictureEdit_brace_free_IK");
      this.pictureEdit_brace_free_IK.Name = "pictureEdit_brace_free_IK";
      // 
      // pictureEdit_Brace_Free_I
      // 
      resources.ApplyResources(this.pictureEdit_Brace_Free_I, "pictureEdit_Brace_Free_I");
      this.pictureEdit_Brace_Free_I.Name = "pictureEdit_Brace_Free_I";
      // 
      // labelControl_brace_abr8
      // 
      resources.ApplyResources(this.labelControl_brace_abr8, "labelControl_brace_abr8");
      this.labelControl_brace_abr8.Name = "labelControl_brace_abr8";
      // 
      // spinEdit_brace_abr8
      // 
      resources.ApplyResources(this.spinEdit_brace_abr8, "spinEdit_brace_abr8");
      this.spinEdit_brace_abr8.Name = "spinEdit_brace_abr8";
      this.spinEdit_brace_abr8.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.AutoHeight")));
      this.spinEdit_brace_abr8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_abr8.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr8.Properties.Mask.EditMask");
      this.spinEdit_brace_abr8.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_abr8.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.MaskType")));
      this.spinEdit_brace_abr8.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_abr8.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr8.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_abr8.Leave += new System.EventHandler(this.spinEdit_brace_abr8_EditValueChanged);
      // 
      // labelControl_brace_abr6
      // 
      resources.ApplyResources(this.labelControl_brace_abr6, "labelControl_brace_abr6");
      this.labelControl_brace_abr6.Name = "labelControl_brace_abr6";
      // 
      // spinEdit_brace_abr6
      // 
      resources.ApplyResources(this.spinEdit_brace_abr6, "spinEdit_brace_abr6");
      this.spinEdit_brace_abr6.Name = "spinEdit_brace_abr6";
      this.spinEdit_brace_abr6.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.AutoHeight")));
      this.spinEdit_brace_abr6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_abr6.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr6.Properties.Mask.EditMask");
      this.spinEdit_brace_abr6.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_abr6.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.MaskType")));
      this.spinEdit_brace_abr6.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_abr6.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr6.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_abr6.Leave += new System.EventHandler(this.spinEdit_brace_abr6_EditValueChanged);
      // 
      // labelControl_brace_abr4
      // 
      resources.ApplyResources(this.labelControl_brace_abr4, "labelControl_brace_abr4");
      this.labelControl_brace_abr4.Name = "labelControl_brace_abr4";
      // 
      // spinEdit_brace_abr4
      // 
      resources.ApplyResources(this.spinEdit_brace_abr4, "spinEdit_brace_abr4");
      this.spinEdit_brace_abr4.Name = "spinEdit_brace_abr4";
      this.spinEdit_brace_abr4.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.AutoHeight")));
      this.spinEdit_brace_abr4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_abr4.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr4.Properties.Mask.EditMask");
      this.spinEdit_brace_abr4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_abr4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.MaskType")));
      this.spinEdit_brace_abr4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_abr4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr4.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_abr4.Leave += new System.EventHandler(this.spinEdit_brace_abr4_EditValueChanged);
      // 
      // labelControl132
      // 
      resources.ApplyResources(this.labelControl132, "labelControl132");
      this.labelControl132.Name = "labelControl132";
      // 
      // comboBoxEdit_brace_type
      // 
      resources.ApplyResources(this.comboBoxEdit_brace_type, "comboBoxEdit_brace_type");
      this.comboBoxEdit_brace_type.Name = "comboBoxEdit_brace_type";
      this.comboBoxEdit_brace_type.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.AutoHeight")));
      this.comboBoxEdit_brace_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEdit_brace_type.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_brace_type.Properties.Items"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items1"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items2"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items3"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items4"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items5"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items6"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items7"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items8"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items9"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items10"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items11"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items12"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items13"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items14"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items15"),
            resources.GetString("comboBoxEdit_brace_type.Properties.Items16")});
      this.comboBoxEdit_brace_type.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_brace_type.Properties.Mask.EditMask");
      this.comboBoxEdit_brace_type.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEdit_brace_type.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.Mask.SaveLiteral")));
      this.comboBoxEdit_brace_type.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_brace_type.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEdit_brace_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEdit_brace_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_brace_type_SelectedIndexChanged);
      // 
      // spinEdit_brace_BrRem
      // 
      resources.ApplyResources(this.spinEdit_brace_BrRem, "spinEdit_brace_BrRem");
      this.spinEdit_brace_BrRem.Name = "spinEdit_brace_BrRem";
      this.spinEdit_brace_BrRem.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.AutoHeight")));
      this.spinEdit_brace_BrRem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_BrRem.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_BrRem.Properties.Mask.EditMask");
      this.spinEdit_brace_BrRem.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_BrRem.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.MaskType")));
      this.spinEdit_brace_BrRem.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_BrRem.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_BrRem.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_BrRem.Leave += new System.EventHandler(this.spinEdit_brace_BrRem_EditValueChanged);
      // 
      // labelControl_brace_brN
      // 
      resources.ApplyResources(this.labelControl_brace_brN, "labelControl_brace_brN");
      this.labelControl_brace_brN.Name = "labelControl_brace_brN";
      // 
      // spinEdit_brace_brN
      // 
      resources.ApplyResources(this.spinEdit_brace_brN, "spinEdit_brace_brN");
      this.spinEdit_brace_brN.Name = "spinEdit_brace_brN";
      this.spinEdit_brace_brN.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.AutoHeight")));
      this.spinEdit_brace_brN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_brN.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_brN.Properties.Mask.EditMask");
      this.spinEdit_brace_brN.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_brN.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.MaskType")));
      this.spinEdit_brace_brN.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_brN.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_brN.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_brN.Leave += new System.EventHandler(this.spinEdit_brace_brN_EditValueChanged);
      // 
      // labelControl22
      // 
      resources.ApplyResources(this.labelControl22, "labelControl22");
      this.labelControl22.Name = "labelControl22";
      // 
      // comboBoxEdit_brace_arrangement
      // 
      resources.ApplyResources(this.comboBoxEdit_brace_arrangement, "comboBoxEdit_brace_arrangement");
      this.comboBoxEdit_brace_arrangement.Name = "comboBoxEdit_brace_arrangement";
      this.comboBoxEdit_brace_arrangement.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.AutoHeight")));
      this.comboBoxEdit_brace_arrangement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEdit_brace_arrangement.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items1"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items2"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items3"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items4"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items5"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items6"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items7"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items8"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items9"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items10"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items11"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items12"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items13"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items14"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items15"),
            resources.GetString("comboBoxEdit_brace_arrangement.Properties.Items16")});
      this.comboBoxEdit_brace_arrangement.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_brace_arrangement.Properties.Mask.EditMask");
      this.comboBoxEdit_brace_arrangement.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEdit_brace_arrangement.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.Mask.SaveLiteral")));
      this.comboBoxEdit_brace_arrangement.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_brace_arrangement.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEdit_brace_arrangement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEdit_brace_arrangement.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_brace_arrangement_SelectedIndexChanged);
      // 
      // labelControl102
      // 
      resources.ApplyResources(this.labelControl102, "labelControl102");
      this.labelControl102.Name = "labelControl102";
      // 
      // labelControl_brace_BrRem
      // 
      resources.ApplyResources(this.labelControl_brace_BrRem, "labelControl_brace_BrRem");
      this.labelControl_brace_BrRem.Name = "labelControl_brace_BrRem";
      // 
      // labelControl_brace_abr2
      // 
      resources.ApplyResources(this.labelControl_brace_abr2, "labelControl_brace_abr2");
      this.labelControl_brace_abr2.Name = "labelControl_brace_abr2";
      // 
      // spinEdit_brace_abr2
      // 
      resources.ApplyResources(this.spinEdit_brace_abr2, "spinEdit_brace_abr2");
      this.spinEdit_brace_abr2.Name = "spinEdit_brace_abr2";
      this.spinEdit_brace_abr2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.AutoHeight")));
      this.spinEdit_brace_abr2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_abr2.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_abr2.Properties.Mask.EditMask");
      this.spinEdit_brace_abr2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_abr2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.MaskType")));
      this.spinEdit_brace_abr2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_abr2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_abr2.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_abr2.Leave += new System.EventHandler(this.spinEdit_brace_abri_EditValueChanged);
      // 
      // labelControl_brace_ybr
      // 
      resources.ApplyResources(this.labelControl_brace_ybr, "labelControl_brace_ybr");
      this.labelControl_brace_ybr.Name = "labelControl_brace_ybr";
      // 
      // spinEdit_brace_ybr
      // 
      resources.ApplyResources(this.spinEdit_brace_ybr, "spinEdit_brace_ybr");
      this.spinEdit_brace_ybr.Name = "spinEdit_brace_ybr";
      this.spinEdit_brace_ybr.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.AutoHeight")));
      this.spinEdit_brace_ybr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_brace_ybr.Properties.Mask.EditMask = resources.GetString("spinEdit_brace_ybr.Properties.Mask.EditMask");
      this.spinEdit_brace_ybr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_brace_ybr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.MaskType")));
      this.spinEdit_brace_ybr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.SaveLiteral")));
      this.spinEdit_brace_ybr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_brace_ybr.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_brace_ybr.Leave += new System.EventHandler(this.spinEdit_brace_ybr_EditValueChanged);
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.simpleButton4);
      this.groupControl1.Controls.Add(this.labelControl32);
      this.groupControl1.Controls.Add(this.comboBoxEditReinf);
      this.groupControl1.Controls.Add(this.labelControl_Stud_fu);
      this.groupControl1.Controls.Add(this.spinEdit_Stud_fu);
      this.groupControl1.Controls.Add(this.labelControl_Stud_d);
      this.groupControl1.Controls.Add(this.spinEdit_Stud_h);
      this.groupControl1.Controls.Add(this.labelControl_Stud_h);
      this.groupControl1.Controls.Add(this.spinEdit_Stud_d);
      this.groupControl1.Controls.Add(this.labelControl118);
      this.groupControl1.Controls.Add(this.comboBoxEdit_crossbeam_type);
      this.groupControl1.Controls.Add(this.labelControl19);
      this.groupControl1.Controls.Add(this.comboBoxEdit_crossbeam_arrangement);
      this.groupControl1.Controls.Add(this.labelControl129);
      this.groupControl1.Controls.Add(this.spinEdit_cb_xcbmax);
      resources.ApplyResources(this.groupControl1, "groupControl1");
      this.groupControl1.Name = "groupControl1";
      // 
      // simpleButton4
      // 
      this.simpleButton4.ImageIndex = 58;
      this.simpleButton4.ImageList = this.imageCollection2;
      resources.ApplyResources(this.simpleButton4, "simpleButton4");
      this.simpleButton4.Name = "simpleButton4";
      this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
      // 
      // labelControl32
      // 
      resources.ApplyResources(this.labelControl32, "labelControl32");
      this.labelControl32.Name = "labelControl32";
      this.labelControl32.Click += new System.EventHandler(this.labelControl32_Click);
      // 
      // comboBoxEditReinf
      // 
      resources.ApplyResources(this.comboBoxEditReinf, "comboBoxEditReinf");
      this.comboBoxEditReinf.Name = "comboBoxEditReinf";
      this.comboBoxEditReinf.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.AutoHeight")));
      this.comboBoxEditReinf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEditReinf.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditReinf.Properties.Items"),
            resources.GetString("comboBoxEditReinf.Properties.Items1"),
            resources.GetString("comboBoxEditReinf.Properties.Items2"),
            resources.GetString("comboBoxEditReinf.Properties.Items3"),
            resources.GetString("comboBoxEditReinf.Properties.Items4"),
            resources.GetString("comboBoxEditReinf.Properties.Items5"),
            resources.GetString("comboBoxEditReinf.Properties.Items6"),
            resources.GetString("comboBoxEditReinf.Properties.Items7"),
            resources.GetString("comboBoxEditReinf.Properties.Items8"),
            resources.GetString("comboBoxEditReinf.Properties.Items9"),
            resources.GetString("comboBoxEditReinf.Properties.Items10"),
            resources.GetString("comboBoxEditReinf.Properties.Items11"),
            resources.GetString("comboBoxEditReinf.Properties.Items12"),
            resources.GetString("comboBoxEditReinf.Properties.Items13"),
            resources.GetString("comboBoxEditReinf.Properties.Items14"),
            resources.GetString("comboBoxEditReinf.Properties.Items15"),
            resources.GetString("comboBoxEditReinf.Properties.Items16")});
      this.comboBoxEditReinf.Properties.Mask.EditMask = resources.GetString("comboBoxEditReinf.Properties.Mask.EditMask");
      this.comboBoxEditReinf.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEditReinf.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.SaveLiteral")));
      this.comboBoxEditReinf.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditReinf.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEditReinf.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEditReinf.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditReinf_SelectedIndexChanged);
      // 
      // labelControl_Stud_fu
      // 
      resources.ApplyResources(this.labelControl_Stud_fu, "labelControl_Stud_fu");
      this.labelControl_Stud_fu.Name = "labelControl_Stud_fu";
      // 
      // spinEdit_Stud_fu
      // 
      resources.ApplyResources(this.spinEdit_Stud_fu, "spinEdit_Stud_fu");
      this.spinEdit_Stud_fu.Name = "spinEdit_Stud_fu";
      this.spinEdit_Stud_fu.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.AutoHeight")));
      this.spinEdit_Stud_fu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_Stud_fu.Properties.Mask.EditMask = resources.GetString("spinEdit_Stud_fu.Properties.Mask.EditMask");
      this.spinEdit_Stud_fu.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_Stud_fu.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.MaskType")));
      this.spinEdit_Stud_fu.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.SaveLiteral")));
      this.spinEdit_Stud_fu.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Stud_fu.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_Stud_fu.Leave += new System.EventHandler(this.spinEdit_Stud_fu_EditValueChanged);
      // 
      // labelControl_Stud_d
      // 
      resources.ApplyResources(this.labelControl_Stud_d, "labelControl_Stud_d");
      this.labelControl_Stud_d.Name = "labelControl_Stud_d";
      // 
      // spinEdit_Stud_h
      // 
      resources.ApplyResources(this.spinEdit_Stud_h, "spinEdit_Stud_h");
      this.spinEdit_Stud_h.Name = "spinEdit_Stud_h";
      this.spinEdit_Stud_h.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.AutoHeight")));
      this.spinEdit_Stud_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_Stud_h.Properties.Mask.EditMask = resources.GetString("spinEdit_Stud_h.Properties.Mask.EditMask");
      this.spinEdit_Stud_h.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_Stud_h.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.MaskType")));
      this.spinEdit_Stud_h.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.SaveLiteral")));
      this.spinEdit_Stud_h.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Stud_h.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_Stud_h.Leave += new System.EventHandler(this.spinEdit_Stud_h_EditValueChanged);
      // 
      // labelControl_Stud_h
      // 
      resources.ApplyResources(this.labelControl_Stud_h, "labelControl_Stud_h");
      this.labelControl_Stud_h.Name = "labelControl_Stud_h";
      // 
      // spinEdit_Stud_d
      // 
      resources.ApplyResources(this.spinEdit_Stud_d, "spinEdit_Stud_d");
      this.spinEdit_Stud_d.Name = "spinEdit_Stud_d";
      this.spinEdit_Stud_d.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.AutoHeight")));
      this.spinEdit_Stud_d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_Stud_d.Properties.Mask.EditMask = resources.GetString("spinEdit_Stud_d.Properties.Mask.EditMask");
      this.spinEdit_Stud_d.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_Stud_d.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.MaskType")));
      this.spinEdit_Stud_d.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.SaveLiteral")));
      this.spinEdit_Stud_d.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Stud_d.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_Stud_d.Leave += new System.EventHandler(this.spinEdit_Stud_d_EditValueChanged);
      // 
      // labelControl118
      // 
      resources.ApplyResources(this.labelControl118, "labelControl118");
      this.labelControl118.Name = "labelControl118";
      // 
      // comboBoxEdit_crossbeam_type
      // 
      resources.ApplyResources(this.comboBoxEdit_crossbeam_type, "comboBoxEdit_crossbeam_type");
      this.comboBoxEdit_crossbeam_type.Name = "comboBoxEdit_crossbeam_type";
      this.comboBoxEdit_crossbeam_type.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.AutoHeight")));
      this.comboBoxEdit_crossbeam_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEdit_crossbeam_type.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items1"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items2"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items3"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items4"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items5"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items6"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items7"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items8"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items9"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items10"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items11"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items12"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items13"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items14"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items15"),
            resources.GetString("comboBoxEdit_crossbeam_type.Properties.Items16")});
      this.comboBoxEdit_crossbeam_type.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_crossbeam_type.Properties.Mask.EditMask");
      this.comboBoxEdit_crossbeam_type.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEdit_crossbeam_type.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.Mask.SaveLiteral")));
      this.comboBoxEdit_crossbeam_type.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_type.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEdit_crossbeam_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEdit_crossbeam_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_crossbeam_type_SelectedIndexChanged);
      // 
      // labelControl19
      // 
      resources.ApplyResources(this.labelControl19, "labelControl19");
      this.labelControl19.Name = "labelControl19";
      this.labelControl19.Click += new System.EventHandler(this.labelControl19_Click);
      // 
      // comboBoxEdit_crossbeam_arrangement
      // 
      resources.ApplyResources(this.comboBoxEdit_crossbeam_arrangement, "comboBoxEdit_crossbeam_arrangement");
      this.comboBoxEdit_crossbeam_arrangement.Name = "comboBoxEdit_crossbeam_arrangement";
      this.comboBoxEdit_crossbeam_arrangement.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.AutoHeight")));
      this.comboBoxEdit_crossbeam_arrangement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboBoxEdit_crossbeam_arrangement.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items1"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items2"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items3"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items4"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items5"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items6"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items7"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items8"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items9"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items10"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items11"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items12"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items13"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items14"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items15"),
            resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Items16")});
      this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_crossbeam_arrangement.Properties.Mask.EditMask");
      this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.Mask.IgnoreMaskBlank")));
      this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.Mask.SaveLiteral")));
      this.comboBoxEdit_crossbeam_arrangement.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_crossbeam_arrangement.Properties.Mask.ShowPlaceHolders")));
      this.comboBoxEdit_crossbeam_arrangement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEdit_crossbeam_arrangement.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_crossbeam_arrangement_SelectedIndexChanged);
      // 
      // labelControl129
      // 
      resources.ApplyResources(this.labelControl129, "labelControl129");
      this.labelControl129.Name = "labelControl129";
      this.labelControl129.Click += new System.EventHandler(this.labelControl129_Click);
      // 
      // spinEdit_cb_xcbmax
      // 
      resources.ApplyResources(this.spinEdit_cb_xcbmax, "spinEdit_cb_xcbmax");
      this.spinEdit_cb_xcbmax.Name = "spinEdit_cb_xcbmax";
      this.spinEdit_cb_xcbmax.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.AutoHeight")));
      this.spinEdit_cb_xcbmax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.spinEdit_cb_xcbmax.Properties.Mask.EditMask = resources.GetString("spinEdit_cb_xcbmax.Properties.Mask.EditMask");
      this.spinEdit_cb_xcbmax.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.IgnoreMaskBlank")));
      this.spinEdit_cb_xcbmax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.MaskType")));
      this.spinEdit_cb_xcbmax.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.SaveLiteral")));
      this.spinEdit_cb_xcbmax.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_cb_xcbmax.Properties.Mask.ShowPlaceHolders")));
      this.spinEdit_cb_xcbmax.Leave += new System.EventHandler(this.spinEdit_cb_xcbmax_EditValueChanged);
      // 
      // groupControl34
      // 
      this.groupControl34.Controls.Add(this.simpleButton8);
      this.groupControl34.Controls.Add(this.simpleButton2);
      this.groupControl34.Controls.Add(this.labelControl_hang_ah1_imposed);
      this.groupControl34.Controls.Add(this.labelControl_hanger_b);
      this.groupControl34.Controls.Add(this.spinEdit_hanger_b);
      this.groupControl34.Controls.Add(this.pictureEdit_hanger_E);
      this.groupControl34.Controls.Add(this.pictureEdit_hanger_D);
      this.groupControl34.Controls.Add(this.pictureEdit_hanger_C);
      this.groupControl34.Controls.Add(this.pictureEdit_hanger_B);
      this.groupControl34.Controls.Add(this.pictureEdit_hanger_A);
      this.groupControl34.Controls.Add(this.labelControl_hanger_anh);
      this.groupControl34.Controls.Add(this.spinEdit_hanger_anh);
      this.groupControl34.Controls.Add(this.labelControl_hanger_and);
      this.groupControl34.Controls.Add(this.spinEdit_hanger_and);
      this.groupControl34.Controls.Add(this.checkEdit_hanger_ar1);
      this.groupControl34.Controls.Add(this.spinEdit_hanger_nst);
      this.groupControl34.Controls.Add(this.labelControl_hanger_nh);
      this.groupControl34.Controls.Add(this.spinEdit_hanger_nh);
      this.groupControl34.Controls.Add(this.labelControl4);
      this.groupControl34.Controls.Add(this.comboBoxEdit_hanger_arrangement);
      this.groupControl34.Controls.Add(this.labelHauteur);
      this.groupControl34.Controls.Add(this.labelControl_hanger_nst);
      this.groupControl34.Controls.Add(this.labelControl_hanger_afs);
      this.groupControl34.Controls.Add(this.spinEdit_hanger_afs);
      this.groupControl34.Controls.Add(this.labelControl_hanger_ah1);
      this.groupControl34.Controls.Add(this.spinEdit_hanger_ah1);
      resources.ApplyResources(this.groupControl34, "groupControl34");
      this.groupControl34.Name = "groupControl34";
      // 
      // simpleButton8
      // 
      resources.ApplyResources(this.simpleButton8, "simpleButton8");
      this.simpleButton8.Name = "simpleButton8";
      this.simpleButton8.Click += new System.EventHandler(this.simpleButton8_Click);
      // 
      // simpleButton2
      // 
      this.simpleButton2.ImageIndex = 58;
    }
  }
}
