/*
 * Sets up part of the form's controls. Each control takes its layout, text and masks from the
 * form's resource file, and most spin editors run their EditValueChanged handlers on Leave, so
 * they fire when focus is lost rather than on each keystroke.
 */
using System;
using DevExpress.XtraScheduler;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;



using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

using System.Data;



// A1. Commun
using PassiveView.Composition;
using static PassiveView.Composition.AM_DataVco;

// A2. Graffes

// A3. Analysis 
using CS_Exports;

using PelraNex;

// A5. Animation Dessin
using DrawArea;
using AnalysisManagement;



using BowstringStaticAnalysis;
using TP_Common;




using devDept.Eyeshot;


using ApplicationGUI;


namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Foot_Compositon : DevExpress.XtraEditors.XtraForm, AMFoot_DataForm, AMFoot_DataVco, AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// Hangs controls under groupControl35 and xtraTabPageSections. The increment decimal(new
        /// int[]{1,0,0,65536}) has scale 1 in its flags word, so it gives 1/10 = 0.1 per spin.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_Compositon));

            this.simpleButton2.ImageList = this.imageCollection2;

            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl_hang_ah1_imposed
            // 
            resources.ApplyResources(this.labelControl_hang_ah1_imposed, "labelControl_hang_ah1_imposed");
            this.labelControl_hang_ah1_imposed.Name = "labelControl_hang_ah1_imposed";
            // 
            // labelControl_hanger_b
            // 
            resources.ApplyResources(this.labelControl_hanger_b, "labelControl_hanger_b");
            this.labelControl_hanger_b.Name = "labelControl_hanger_b";
            // spinEdit_hanger_b
            // 
            resources.ApplyResources(this.spinEdit_hanger_b, "spinEdit_hanger_b");
            this.spinEdit_hanger_b.Name = "spinEdit_hanger_b";
            this.spinEdit_hanger_b.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.AutoHeight")));
            this.spinEdit_hanger_b.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_b.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_b.Properties.Mask.EditMask");
            this.spinEdit_hanger_b.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_b.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.MaskType")));
            this.spinEdit_hanger_b.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_b.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_b.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_b.Leave += new System.EventHandler(this.spinEdit_hanger_b_EditValueChanged);

            // 
            // pictureEdit_hanger_E
            // 
            resources.ApplyResources(this.pictureEdit_hanger_E, "pictureEdit_hanger_E");
            this.pictureEdit_hanger_E.Name = "pictureEdit_hanger_E";
            this.pictureEdit_hanger_E.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_D
            // 
            resources.ApplyResources(this.pictureEdit_hanger_D, "pictureEdit_hanger_D");
            this.pictureEdit_hanger_D.Name = "pictureEdit_hanger_D";
            this.pictureEdit_hanger_D.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_C
            // 
            resources.ApplyResources(this.pictureEdit_hanger_C, "pictureEdit_hanger_C");
            this.pictureEdit_hanger_C.Name = "pictureEdit_hanger_C";
            this.pictureEdit_hanger_C.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_B
            // 
            resources.ApplyResources(this.pictureEdit_hanger_B, "pictureEdit_hanger_B");
            this.pictureEdit_hanger_B.Name = "pictureEdit_hanger_B";
            this.pictureEdit_hanger_B.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pictureEdit_hanger_A
            // 
            resources.ApplyResources(this.pictureEdit_hanger_A, "pictureEdit_hanger_A");
            this.pictureEdit_hanger_A.Name = "pictureEdit_hanger_A";
            this.pictureEdit_hanger_A.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // labelControl_hanger_anh
            // 
            resources.ApplyResources(this.labelControl_hanger_anh, "labelControl_hanger_anh");
            this.labelControl_hanger_anh.Name = "labelControl_hanger_anh";
            // spinEdit_hanger_anh
            // 
            resources.ApplyResources(this.spinEdit_hanger_anh, "spinEdit_hanger_anh");
            this.spinEdit_hanger_anh.Name = "spinEdit_hanger_anh";
            this.spinEdit_hanger_anh.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.AutoHeight")));
            this.spinEdit_hanger_anh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_anh.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_anh.Properties.Mask.EditMask");
            this.spinEdit_hanger_anh.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_anh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.MaskType")));
            this.spinEdit_hanger_anh.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_anh.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_anh.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_anh.Leave += new System.EventHandler(this.spinEdit_hanger_anh_EditValueChanged);
            // 
            // labelControl_hanger_and
            // 
            resources.ApplyResources(this.labelControl_hanger_and, "labelControl_hanger_and");
            this.labelControl_hanger_and.Name = "labelControl_hanger_and";
            // spinEdit_hanger_and
            // 
            resources.ApplyResources(this.spinEdit_hanger_and, "spinEdit_hanger_and");
            this.spinEdit_hanger_and.Name = "spinEdit_hanger_and";
            this.spinEdit_hanger_and.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.AutoHeight")));
            this.spinEdit_hanger_and.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_and.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_and.Properties.Mask.EditMask");
            this.spinEdit_hanger_and.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_and.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.MaskType")));
            this.spinEdit_hanger_and.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_and.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_and.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_and.Leave += new System.EventHandler(this.spinEdit_hanger_and_EditValueChanged);
            // 
            // checkEdit_hanger_ar1
            // 
            resources.ApplyResources(this.checkEdit_hanger_ar1, "checkEdit_hanger_ar1");
            this.checkEdit_hanger_ar1.Name = "checkEdit_hanger_ar1";
            this.checkEdit_hanger_ar1.Properties.Caption = ((string)(resources.GetObject("checkEdit_hanger_ar1.Properties.Caption")));
            this.checkEdit_hanger_ar1.CheckedChanged += new System.EventHandler(this.checkEdit_hanger_ar1_CheckedChanged);
            // 
            // spinEdit_hanger_nst
            // 
            resources.ApplyResources(this.spinEdit_hanger_nst, "spinEdit_hanger_nst");
            this.spinEdit_hanger_nst.Name = "spinEdit_hanger_nst";
            this.spinEdit_hanger_nst.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.AutoHeight")));
            this.spinEdit_hanger_nst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_nst.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_nst.Properties.Mask.EditMask");
            this.spinEdit_hanger_nst.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_nst.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.MaskType")));
            this.spinEdit_hanger_nst.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_nst.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_nst.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_nst.Leave += new System.EventHandler(this.spinEdit_hanger_nst_EditValueChanged);
            // 
            // labelControl_hanger_nh
            // 
            resources.ApplyResources(this.labelControl_hanger_nh, "labelControl_hanger_nh");
            this.labelControl_hanger_nh.Name = "labelControl_hanger_nh";
            // spinEdit_hanger_nh
            // 
            resources.ApplyResources(this.spinEdit_hanger_nh, "spinEdit_hanger_nh");
            this.spinEdit_hanger_nh.Name = "spinEdit_hanger_nh";
            this.spinEdit_hanger_nh.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.AutoHeight")));
            this.spinEdit_hanger_nh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_nh.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_nh.Properties.Mask.EditMask");
            this.spinEdit_hanger_nh.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_nh.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.MaskType")));
            this.spinEdit_hanger_nh.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_nh.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_nh.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_nh.Leave += new System.EventHandler(this.spinEdit_hanger_nh_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // comboBoxEdit_hanger_arrangement
            // 
            resources.ApplyResources(this.comboBoxEdit_hanger_arrangement, "comboBoxEdit_hanger_arrangement");
            this.comboBoxEdit_hanger_arrangement.Name = "comboBoxEdit_hanger_arrangement";
            this.comboBoxEdit_hanger_arrangement.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.AutoHeight")));
            this.comboBoxEdit_hanger_arrangement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_hanger_arrangement.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items1"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items2"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items3"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items4"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items5"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items6"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items7"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items8"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items9"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items10"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items11"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items12"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items13"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items14"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items15"),
            resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Items16")});
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_hanger_arrangement.Properties.Mask.EditMask");
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_hanger_arrangement.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_hanger_arrangement.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_hanger_arrangement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_hanger_arrangement.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_hanger_arrangement_SelectedIndexChanged);
            // 
            // labelHauteur
            // 
            resources.ApplyResources(this.labelHauteur, "labelHauteur");
            this.labelHauteur.Name = "labelHauteur";
            // labelControl_hanger_nst
            // 
            resources.ApplyResources(this.labelControl_hanger_nst, "labelControl_hanger_nst");
            this.labelControl_hanger_nst.Name = "labelControl_hanger_nst";
            // 
            // labelControl_hanger_afs
            // 
            resources.ApplyResources(this.labelControl_hanger_afs, "labelControl_hanger_afs");
            this.labelControl_hanger_afs.Name = "labelControl_hanger_afs";
            // spinEdit_hanger_afs
            // 
            resources.ApplyResources(this.spinEdit_hanger_afs, "spinEdit_hanger_afs");
            this.spinEdit_hanger_afs.Name = "spinEdit_hanger_afs";
            this.spinEdit_hanger_afs.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.AutoHeight")));
            this.spinEdit_hanger_afs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_afs.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_afs.Properties.Mask.EditMask");
            this.spinEdit_hanger_afs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_afs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.MaskType")));
            this.spinEdit_hanger_afs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_afs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_afs.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_afs.Leave += new System.EventHandler(this.spinEdit_hanger_afs_EditValueChanged);
            // 
            // labelControl_hanger_ah1
            // 
            resources.ApplyResources(this.labelControl_hanger_ah1, "labelControl_hanger_ah1");
            this.labelControl_hanger_ah1.Name = "labelControl_hanger_ah1";
            // spinEdit_hanger_ah1
            // 
            resources.ApplyResources(this.spinEdit_hanger_ah1, "spinEdit_hanger_ah1");
            this.spinEdit_hanger_ah1.Name = "spinEdit_hanger_ah1";
            this.spinEdit_hanger_ah1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.AutoHeight")));
            this.spinEdit_hanger_ah1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_hanger_ah1.Properties.Mask.EditMask = resources.GetString("spinEdit_hanger_ah1.Properties.Mask.EditMask");
            this.spinEdit_hanger_ah1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_hanger_ah1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.MaskType")));
            this.spinEdit_hanger_ah1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.SaveLiteral")));
            this.spinEdit_hanger_ah1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_hanger_ah1.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_hanger_ah1.Leave += new System.EventHandler(this.spinEdit_hanger_ah1_EditValueChanged);
            // 
            // groupControl35
            // 
            this.groupControl35.Controls.Add(this.simpleButton6);
            this.groupControl35.Controls.Add(this.spinEdit_ArchLen);
            this.groupControl35.Controls.Add(this.labelControl20);
            this.groupControl35.Controls.Add(this.spinEdit_Hb);
            this.groupControl35.Controls.Add(this.labelControl113);
            this.groupControl35.Controls.Add(this.pictureEdit17);
            this.groupControl35.Controls.Add(this.spinEdit_geom_aa);
            this.groupControl35.Controls.Add(this.labelControl_geom_aa);
            this.groupControl35.Controls.Add(this.spinEdit_geom_bb);
            this.groupControl35.Controls.Add(this.labelControl10);
            this.groupControl35.Controls.Add(this.pictureEdit3);
            this.groupControl35.Controls.Add(this.spinEdit_geom_Lb);
            this.groupControl35.Controls.Add(this.labelControl12);
            this.groupControl35.Controls.Add(this.spinEdit_geom_as);
            this.groupControl35.Controls.Add(this.labelControl17);
            this.groupControl35.Controls.Add(this.labelControl18);
            this.groupControl35.Controls.Add(this.spinEdit_geom_ab);
            resources.ApplyResources(this.groupControl35, "groupControl35");
            this.groupControl35.Name = "groupControl35";

            //
            // simpleButton6
            // 

            this.simpleButton6.ImageIndex = 58;
            this.simpleButton6.ImageList = this.imageCollection2;

            resources.ApplyResources(this.simpleButton6, "simpleButton6");
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // spinEdit_ArchLen
            // 
            resources.ApplyResources(this.spinEdit_ArchLen, "spinEdit_ArchLen");
            this.spinEdit_ArchLen.Name = "spinEdit_ArchLen";
            this.spinEdit_ArchLen.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.AutoHeight")));
            this.spinEdit_ArchLen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_ArchLen.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_ArchLen.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEdit_ArchLen.Properties.Mask.EditMask = resources.GetString("spinEdit_ArchLen.Properties.Mask.EditMask");
            this.spinEdit_ArchLen.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_ArchLen.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.MaskType")));
            this.spinEdit_ArchLen.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.SaveLiteral")));
            this.spinEdit_ArchLen.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_ArchLen.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // spinEdit_Hb
            // 
            resources.ApplyResources(this.spinEdit_Hb, "spinEdit_Hb");
            this.spinEdit_Hb.Name = "spinEdit_Hb";
            this.spinEdit_Hb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Hb.Properties.AutoHeight")));
            this.spinEdit_Hb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Hb.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_Hb.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEdit_Hb.Properties.Mask.EditMask = resources.GetString("spinEdit_Hb.Properties.Mask.EditMask");
            this.spinEdit_Hb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Hb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_Hb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Hb.Properties.Mask.MaskType")));
            this.spinEdit_Hb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Hb.Properties.Mask.SaveLiteral")));
            this.spinEdit_Hb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Hb.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl113
            // 
            resources.ApplyResources(this.labelControl113, "labelControl113");
            this.labelControl113.Name = "labelControl113";
            // 
            // pictureEdit17
            // 
            resources.ApplyResources(this.pictureEdit17, "pictureEdit17");
            this.pictureEdit17.Name = "pictureEdit17";
            // 
            // spinEdit_geom_aa
            // 
            resources.ApplyResources(this.spinEdit_geom_aa, "spinEdit_geom_aa");
            this.spinEdit_geom_aa.Name = "spinEdit_geom_aa";
            this.spinEdit_geom_aa.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.AutoHeight")));
            this.spinEdit_geom_aa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_aa.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_aa.Properties.Mask.EditMask");
            this.spinEdit_geom_aa.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_aa.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.MaskType")));
            this.spinEdit_geom_aa.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_aa.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_aa.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_aa.Leave += new System.EventHandler(this.spinEdit_geom_aa_EditValueChanged);
            // 
            // labelControl_geom_aa
            // 
            resources.ApplyResources(this.labelControl_geom_aa, "labelControl_geom_aa");
            this.labelControl_geom_aa.Name = "labelControl_geom_aa";
            // 
            // spinEdit_geom_bb
            // 
            resources.ApplyResources(this.spinEdit_geom_bb, "spinEdit_geom_bb");
            this.spinEdit_geom_bb.Name = "spinEdit_geom_bb";
            this.spinEdit_geom_bb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.AutoHeight")));
            this.spinEdit_geom_bb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_bb.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_bb.Properties.Mask.EditMask");
            this.spinEdit_geom_bb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_bb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.MaskType")));
            this.spinEdit_geom_bb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_bb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_bb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_bb.Leave += new System.EventHandler(this.spinEdit_geom_bb_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // pictureEdit3
            // 
            resources.ApplyResources(this.pictureEdit3, "pictureEdit3");
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // spinEdit_geom_Lb
            // 
            resources.ApplyResources(this.spinEdit_geom_Lb, "spinEdit_geom_Lb");
            this.spinEdit_geom_Lb.Name = "spinEdit_geom_Lb";
            this.spinEdit_geom_Lb.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.AutoHeight")));
            this.spinEdit_geom_Lb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_Lb.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_Lb.Properties.Mask.EditMask");
            this.spinEdit_geom_Lb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_Lb.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.MaskType")));
            this.spinEdit_geom_Lb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_Lb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_Lb.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_Lb.Leave += new System.EventHandler(this.spinEdit_geom_Lb_EditValueChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // spinEdit_geom_as
            // 
            resources.ApplyResources(this.spinEdit_geom_as, "spinEdit_geom_as");
            this.spinEdit_geom_as.Name = "spinEdit_geom_as";
            this.spinEdit_geom_as.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.AutoHeight")));
            this.spinEdit_geom_as.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_as.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_geom_as.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEdit_geom_as.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_as.Properties.Mask.EditMask");
            this.spinEdit_geom_as.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_as.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_as.Properties.Mask.MaskType")));
            this.spinEdit_geom_as.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_as.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_as.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_as.Leave += new System.EventHandler(this.spinEdit_geom_as_EditValueChanged);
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
            // spinEdit_geom_ab
            // 
            resources.ApplyResources(this.spinEdit_geom_ab, "spinEdit_geom_ab");
            this.spinEdit_geom_ab.Name = "spinEdit_geom_ab";
            this.spinEdit_geom_ab.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.AutoHeight")));
            this.spinEdit_geom_ab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_geom_ab.Properties.Mask.EditMask = resources.GetString("spinEdit_geom_ab.Properties.Mask.EditMask");
            this.spinEdit_geom_ab.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_geom_ab.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.MaskType")));
            this.spinEdit_geom_ab.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.SaveLiteral")));
            this.spinEdit_geom_ab.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_geom_ab.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_geom_ab.Leave += new System.EventHandler(this.spinEdit_geom_ab_EditValueChanged);
            // 
            // xtraTabPageSections
            // 
            resources.ApplyResources(this.xtraTabPageSections, "xtraTabPageSections");
            this.xtraTabPageSections.Controls.Add(this.simpleButton5);
            this.xtraTabPageSections.Controls.Add(this.labelControl31);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_AST_CB);
            this.xtraTabPageSections.Controls.Add(this.labelControl30);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_AST_A);
            this.xtraTabPageSections.Controls.Add(this.labelControl24);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_AST_T);
            this.xtraTabPageSections.Controls.Add(this.labelControl23);
            this.xtraTabPageSections.Controls.Add(this.checkEdit_const_arch_sec);
            this.xtraTabPageSections.Controls.Add(this.checkEdit_const_tie_sec);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Br3);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Br2);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Br1);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Hang);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Ecb);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Cb);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Arch_s);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Arch);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Tie_s);
            this.xtraTabPageSections.Controls.Add(this.simpleButtonApply_Inert_Tie);

            this.xtraTabPageSections.Controls.Add(this.groupBox1);
            this.xtraTabPageSections.Controls.Add(this.labelControl_Inert);
            this.xtraTabPageSections.Controls.Add(this.labelControl112);
            this.xtraTabPageSections.Controls.Add(this.gridControlSDB);
            this.xtraTabPageSections.Controls.Add(this.groupControlFy);
            this.xtraTabPageSections.Controls.Add(this.labelControl_bracedesc3);
            this.xtraTabPageSections.Controls.Add(this.labelControl_bracedesc2);
            this.xtraTabPageSections.Controls.Add(this.labelControl_bracedesc);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_br3);
            this.xtraTabPageSections.Controls.Add(this.labelControl_BraceSection33);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_br3);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_BraceSection3);
            this.xtraTabPageSections.Controls.Add(this.labelControl_BraceSection3);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_br2);
            this.xtraTabPageSections.Controls.Add(this.labelControl_BraceSection22);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_br2);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_BraceSection2);
            this.xtraTabPageSections.Controls.Add(this.labelControl_BraceSection2);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_tie);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_ties);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_archs);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_ecb);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_cb);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_hanger);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_br);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_dr_arch);
            this.xtraTabPageSections.Controls.Add(this.labelControl165);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_brace);
            this.xtraTabPageSections.Controls.Add(this.labelControl164);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_hanger);
            this.xtraTabPageSections.Controls.Add(this.labelControl163);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_ecb);
            this.xtraTabPageSections.Controls.Add(this.labelControl162);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_cb);
            this.xtraTabPageSections.Controls.Add(this.labelControl159);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_arch_s);
            this.xtraTabPageSections.Controls.Add(this.labelControl_ArchSectionS2);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_arch);
            this.xtraTabPageSections.Controls.Add(this.labelControl_TieSectionS2);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_tie_s);
            this.xtraTabPageSections.Controls.Add(this.labelControl156);
            this.xtraTabPageSections.Controls.Add(this.comboBoxEdit_mat_tie);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_BraceSection);
            this.xtraTabPageSections.Controls.Add(this.labelControl28);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_HangerSection);
            this.xtraTabPageSections.Controls.Add(this.labelControl133);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_ECBSection);
            this.xtraTabPageSections.Controls.Add(this.labelControl26);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_CBSection);
            this.xtraTabPageSections.Controls.Add(this.labelControl27);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_ArchSectionS);
            this.xtraTabPageSections.Controls.Add(this.labelControl_ArchSectionS);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_ArchSection);
            this.xtraTabPageSections.Controls.Add(this.labelControl25);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_TieSectionS);
            this.xtraTabPageSections.Controls.Add(this.labelControl_TieSectionS);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_aa_cs);
            this.xtraTabPageSections.Controls.Add(this.labelControl_aa_cs);
            this.xtraTabPageSections.Controls.Add(this.pictureEdit4);
            this.xtraTabPageSections.Controls.Add(this.spinEdit_ats);
            this.xtraTabPageSections.Controls.Add(this.labelControl_ats);
            this.xtraTabPageSections.Controls.Add(this.simpleButton_TieSection);
            this.xtraTabPageSections.Controls.Add(this.labelControl16);
            this.xtraTabPageSections.Name = "xtraTabPageSections";
            this.xtraTabPageSections.Leave += new System.EventHandler(this.xtraTabPageSections_Leave);

            //
            // simpleButton5
            // 

            this.simpleButton5.ImageIndex = 58;
            this.simpleButton5.ImageList = this.imageCollection2;

            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);

            //
            // labelControl31
            // 
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Name = "labelControl31";

            //
            // spinEdit_AST_CB
            // 
            resources.ApplyResources(this.spinEdit_AST_CB, "spinEdit_AST_CB");
            this.spinEdit_AST_CB.Name = "spinEdit_AST_CB";
            this.spinEdit_AST_CB.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_AST_CB.Properties.AutoHeight")));
            this.spinEdit_AST_CB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_AST_CB.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_AST_CB.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEdit_AST_CB.Properties.Mask.EditMask = resources.GetString("spinEdit_AST_CB.Properties.Mask.EditMask");
            this.spinEdit_AST_CB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_AST_CB.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_AST_CB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_AST_CB.Properties.Mask.MaskType")));
            this.spinEdit_AST_CB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_AST_CB.Properties.Mask.SaveLiteral")));
            this.spinEdit_AST_CB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_AST_CB.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_AST_CB.Leave += new System.EventHandler(this.spinEdit_AST_CB_EditValueChanged);
            //
            // labelControl30
            // 
            resources.ApplyResources(this.labelControl30, "labelControl30");
            this.labelControl30.Name = "labelControl30";
            //
            // spinEdit_AST_A
            // 
            resources.ApplyResources(this.spinEdit_AST_A, "spinEdit_AST_A");
            this.spinEdit_AST_A.Name = "spinEdit_AST_A";
            this.spinEdit_AST_A.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_AST_A.Properties.AutoHeight")));
            this.spinEdit_AST_A.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_AST_A.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_AST_A.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEdit_AST_A.Properties.Mask.EditMask = resources.GetString("spinEdit_AST_A.Properties.Mask.EditMask");
            this.spinEdit_AST_A.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_AST_A.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_AST_A.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_AST_A.Properties.Mask.MaskType")));
            this.spinEdit_AST_A.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_AST_A.Properties.Mask.SaveLiteral")));
            this.spinEdit_AST_A.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_AST_A.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_AST_A.Leave += new System.EventHandler(this.spinEdit_AST_A_EditValueChanged);
            //
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            //
            // spinEdit_AST_T
            // 
            resources.ApplyResources(this.spinEdit_AST_T, "spinEdit_AST_T");
            this.spinEdit_AST_T.Name = "spinEdit_AST_T";
            this.spinEdit_AST_T.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_AST_T.Properties.AutoHeight")));
            this.spinEdit_AST_T.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_AST_T.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinEdit_AST_T.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEdit_AST_T.Properties.Mask.EditMask = resources.GetString("spinEdit_AST_T.Properties.Mask.EditMask");
            this.spinEdit_AST_T.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_AST_T.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_AST_T.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_AST_T.Properties.Mask.MaskType")));
            this.spinEdit_AST_T.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_AST_T.Properties.Mask.SaveLiteral")));
            this.spinEdit_AST_T.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_AST_T.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_AST_T.Leave += new System.EventHandler(this.spinEdit_AST_EditValueChanged);
            //
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // checkEdit_const_arch_sec
            // 
            resources.ApplyResources(this.checkEdit_const_arch_sec, "checkEdit_const_arch_sec");
            this.checkEdit_const_arch_sec.Name = "checkEdit_const_arch_sec";
            this.checkEdit_const_arch_sec.Properties.Caption = ((string)(resources.GetObject("checkEdit_const_arch_sec.Properties.Caption")));
            this.checkEdit_const_arch_sec.CheckedChanged += new System.EventHandler(this.checkEdit_const_arch_sec_CheckedChanged);
            // 
            // checkEdit_const_tie_sec
            // 
            resources.ApplyResources(this.checkEdit_const_tie_sec, "checkEdit_const_tie_sec");
            this.checkEdit_const_tie_sec.Name = "checkEdit_const_tie_sec";
            this.checkEdit_const_tie_sec.Properties.Caption = ((string)(resources.GetObject("checkEdit_const_tie_sec.Properties.Caption")));
            this.checkEdit_const_tie_sec.CheckedChanged += new System.EventHandler(this.checkEdit_const_tie_sec_CheckedChanged);
            // 
            // simpleButtonApply_Inert_Br3
            // 
            
            this.simpleButtonApply_Inert_Br3.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Br3, "simpleButtonApply_Inert_Br3");
            this.simpleButtonApply_Inert_Br3.Name = "simpleButtonApply_Inert_Br3";
            this.simpleButtonApply_Inert_Br3.Click += new System.EventHandler(this.simpleButtonApply_Inert_Br3_Click);
            // 
            // simpleButtonApply_Inert_Br2
            // 
           
            this.simpleButtonApply_Inert_Br2.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Br2, "simpleButtonApply_Inert_Br2");
            this.simpleButtonApply_Inert_Br2.Name = "simpleButtonApply_Inert_Br2";
            this.simpleButtonApply_Inert_Br2.Click += new System.EventHandler(this.simpleButtonApply_Inert_Br2_Click);
            // 
            // simpleButtonApply_Inert_Br1
            // 
            
            this.simpleButtonApply_Inert_Br1.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Br1, "simpleButtonApply_Inert_Br1");
            this.simpleButtonApply_Inert_Br1.Name = "simpleButtonApply_Inert_Br1";
            this.simpleButtonApply_Inert_Br1.Click += new System.EventHandler(this.simpleButtonApply_Inert_Br1_Click);
            // 
            // simpleButtonApply_Inert_Hang
            // 
            
            this.simpleButtonApply_Inert_Hang.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Hang, "simpleButtonApply_Inert_Hang");
            this.simpleButtonApply_Inert_Hang.Name = "simpleButtonApply_Inert_Hang";
            this.simpleButtonApply_Inert_Hang.Click += new System.EventHandler(this.simpleButtonApply_Inert_Hang_Click);
            // 
            // simpleButtonApply_Inert_Ecb
            // 
           
            this.simpleButtonApply_Inert_Ecb.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Ecb, "simpleButtonApply_Inert_Ecb");
            this.simpleButtonApply_Inert_Ecb.Name = "simpleButtonApply_Inert_Ecb";
            this.simpleButtonApply_Inert_Ecb.Click += new System.EventHandler(this.simpleButtonApply_Inert_Ecb_Click);
            // 
            // simpleButtonApply_Inert_Cb
            // 
            
            this.simpleButtonApply_Inert_Cb.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Cb, "simpleButtonApply_Inert_Cb");
            this.simpleButtonApply_Inert_Cb.Name = "simpleButtonApply_Inert_Cb";
            this.simpleButtonApply_Inert_Cb.Click += new System.EventHandler(this.simpleButtonApply_Inert_Cb_Click);
            // 
            // simpleButtonApply_Inert_Arch_s
            // 
           
            this.simpleButtonApply_Inert_Arch_s.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Arch_s, "simpleButtonApply_Inert_Arch_s");
            this.simpleButtonApply_Inert_Arch_s.Name = "simpleButtonApply_Inert_Arch_s";
            this.simpleButtonApply_Inert_Arch_s.Click += new System.EventHandler(this.simpleButtonApply_Inert_Arch_s_Click);
            // 
            // simpleButtonApply_Inert_Arch
            // 
           
            this.simpleButtonApply_Inert_Arch.Image = Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Arch, "simpleButtonApply_Inert_Arch");
        }
    }
}
