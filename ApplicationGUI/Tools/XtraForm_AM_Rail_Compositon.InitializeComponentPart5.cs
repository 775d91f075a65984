/*
 * Configures part of the form's controls from its resource file, nesting editors and labels inside
 * group panels and wiring their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PassiveView;
using TP_Common;
using PassiveView.Composition;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm, AMRail_DataForm, AMRail_DataVco, AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// Spin editors call their handlers on Leave, so a value is passed on once focus exits, not
        /// on each keystroke.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Rail_Compositon));
            this.spinEdit_ats.Properties.Mask.EditMask = resources.GetString("spinEdit_ats.Properties.Mask.EditMask");
            this.spinEdit_ats.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_ats.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_ats.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_ats.Properties.Mask.MaskType")));
            this.spinEdit_ats.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_ats.Properties.Mask.SaveLiteral")));
            this.spinEdit_ats.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_ats.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_ats.Leave += new System.EventHandler(this.spinEdit_ats_EditValueChanged);
            // 
            // labelControl_ats
            // 
            resources.ApplyResources(this.labelControl_ats, "labelControl_ats");
            this.labelControl_ats.Name = "labelControl_ats";
            // 
            // simpleButton_TieSection
            // 
            this.simpleButton_TieSection.ImageIndex = 1;
            this.simpleButton_TieSection.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_TieSection, "simpleButton_TieSection");
            this.simpleButton_TieSection.Name = "simpleButton_TieSection";
            this.simpleButton_TieSection.Click += new System.EventHandler(this.simpleButton_TieSection_Click);
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // xtraTabPageExtraGeom
            // 
            this.xtraTabPageExtraGeom.Controls.Add(this.groupControl9);
            this.xtraTabPageExtraGeom.Controls.Add(this.groupControl6);
            this.xtraTabPageExtraGeom.Controls.Add(this.groupControl4);
            this.xtraTabPageExtraGeom.Controls.Add(this.groupControl3);
            this.xtraTabPageExtraGeom.Name = "xtraTabPageExtraGeom";
            resources.ApplyResources(this.xtraTabPageExtraGeom, "xtraTabPageExtraGeom");
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.labelControl58);
            this.groupControl9.Controls.Add(this.labelControl41);
            this.groupControl9.Controls.Add(this.spinEdit_sdl1_ball_dens);
            this.groupControl9.Controls.Add(this.labelControl53);
            this.groupControl9.Controls.Add(this.spinEdit_sdl1_walk_dens);
            this.groupControl9.Controls.Add(this.spinEdit_sdl1_water_dens);
            resources.ApplyResources(this.groupControl9, "groupControl9");
            this.groupControl9.Name = "groupControl9";
            // 
            // labelControl58
            // 
            resources.ApplyResources(this.labelControl58, "labelControl58");
            this.labelControl58.Name = "labelControl58";
            // 
            // labelControl41
            // 
            resources.ApplyResources(this.labelControl41, "labelControl41");
            this.labelControl41.Name = "labelControl41";
            // 
            // spinEdit_sdl1_ball_dens
            // 
            resources.ApplyResources(this.spinEdit_sdl1_ball_dens, "spinEdit_sdl1_ball_dens");
            this.spinEdit_sdl1_ball_dens.Name = "spinEdit_sdl1_ball_dens";
            this.spinEdit_sdl1_ball_dens.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl1_ball_dens.Properties.AutoHeight")));
            this.spinEdit_sdl1_ball_dens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl1_ball_dens.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl1_ball_dens.Properties.Mask.EditMask");
            this.spinEdit_sdl1_ball_dens.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl1_ball_dens.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl1_ball_dens.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl1_ball_dens.Properties.Mask.MaskType")));
            this.spinEdit_sdl1_ball_dens.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl1_ball_dens.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl1_ball_dens.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl1_ball_dens.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl1_ball_dens.Leave += new System.EventHandler(this.spinEdit_sdl1_ball_dens_EditValueChanged);
            // 
            // labelControl53
            // 
            resources.ApplyResources(this.labelControl53, "labelControl53");
            this.labelControl53.Name = "labelControl53";
            // 
            // spinEdit_sdl1_walk_dens
            // 
            resources.ApplyResources(this.spinEdit_sdl1_walk_dens, "spinEdit_sdl1_walk_dens");
            this.spinEdit_sdl1_walk_dens.Name = "spinEdit_sdl1_walk_dens";
            this.spinEdit_sdl1_walk_dens.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl1_walk_dens.Properties.AutoHeight")));
            this.spinEdit_sdl1_walk_dens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl1_walk_dens.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl1_walk_dens.Properties.Mask.EditMask");
            this.spinEdit_sdl1_walk_dens.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl1_walk_dens.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl1_walk_dens.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl1_walk_dens.Properties.Mask.MaskType")));
            this.spinEdit_sdl1_walk_dens.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl1_walk_dens.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl1_walk_dens.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl1_walk_dens.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl1_walk_dens.Leave += new System.EventHandler(this.spinEdit_sdl1_walk_dens_EditValueChanged);
            // 
            // spinEdit_sdl1_water_dens
            // 
            resources.ApplyResources(this.spinEdit_sdl1_water_dens, "spinEdit_sdl1_water_dens");
            this.spinEdit_sdl1_water_dens.Name = "spinEdit_sdl1_water_dens";
            this.spinEdit_sdl1_water_dens.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl1_water_dens.Properties.AutoHeight")));
            this.spinEdit_sdl1_water_dens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl1_water_dens.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl1_water_dens.Properties.Mask.EditMask");
            this.spinEdit_sdl1_water_dens.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl1_water_dens.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl1_water_dens.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl1_water_dens.Properties.Mask.MaskType")));
            this.spinEdit_sdl1_water_dens.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl1_water_dens.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl1_water_dens.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl1_water_dens.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl1_water_dens.Leave += new System.EventHandler(this.spinEdit_sdl1_water_dens_EditValueChanged);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.pictureEdit1);
            this.groupControl6.Controls.Add(this.labelControl42);
            this.groupControl6.Controls.Add(this.labelControl3);
            this.groupControl6.Controls.Add(this.spinEdit_walkway_right);
            this.groupControl6.Controls.Add(this.spinEdit_lds_hfL);
            this.groupControl6.Controls.Add(this.labelControl44);
            this.groupControl6.Controls.Add(this.spinEdit_overhang_right);
            this.groupControl6.Controls.Add(this.labelControl46);
            this.groupControl6.Controls.Add(this.spinEdit_walkway_left);
            this.groupControl6.Controls.Add(this.labelControl47);
            this.groupControl6.Controls.Add(this.spinEdit_overhang_left);
            resources.ApplyResources(this.groupControl6, "groupControl6");
            this.groupControl6.Name = "groupControl6";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // labelControl42
            // 
            resources.ApplyResources(this.labelControl42, "labelControl42");
            this.labelControl42.Name = "labelControl42";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // spinEdit_walkway_right
            // 
            resources.ApplyResources(this.spinEdit_walkway_right, "spinEdit_walkway_right");
            this.spinEdit_walkway_right.Name = "spinEdit_walkway_right";
            this.spinEdit_walkway_right.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_walkway_right.Properties.AutoHeight")));
            this.spinEdit_walkway_right.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_walkway_right.Properties.Mask.EditMask = resources.GetString("spinEdit_walkway_right.Properties.Mask.EditMask");
            this.spinEdit_walkway_right.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_walkway_right.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_walkway_right.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_walkway_right.Properties.Mask.MaskType")));
            this.spinEdit_walkway_right.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_walkway_right.Properties.Mask.SaveLiteral")));
            this.spinEdit_walkway_right.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_walkway_right.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_walkway_right.Leave += new System.EventHandler(this.spinEdit_walkway_right_EditValueChanged);
            // 
            // spinEdit_lds_hfL
            // 
            resources.ApplyResources(this.spinEdit_lds_hfL, "spinEdit_lds_hfL");
            this.spinEdit_lds_hfL.Name = "spinEdit_lds_hfL";
            this.spinEdit_lds_hfL.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.AutoHeight")));
            this.spinEdit_lds_hfL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hfL.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hfL.Properties.Mask.EditMask");
            this.spinEdit_lds_hfL.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hfL.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.MaskType")));
            this.spinEdit_lds_hfL.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hfL.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hfL.Leave += new System.EventHandler(this.spinEdit_lds_hfL_EditValueChanged);
            // 
            // labelControl44
            // 
            resources.ApplyResources(this.labelControl44, "labelControl44");
            this.labelControl44.Name = "labelControl44";
            // 
            // spinEdit_overhang_right
            // 
            resources.ApplyResources(this.spinEdit_overhang_right, "spinEdit_overhang_right");
            this.spinEdit_overhang_right.Name = "spinEdit_overhang_right";
            this.spinEdit_overhang_right.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.AutoHeight")));
            this.spinEdit_overhang_right.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_overhang_right.Properties.Mask.EditMask = resources.GetString("spinEdit_overhang_right.Properties.Mask.EditMask");
            this.spinEdit_overhang_right.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_overhang_right.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.MaskType")));
            this.spinEdit_overhang_right.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.SaveLiteral")));
            this.spinEdit_overhang_right.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_overhang_right.Leave += new System.EventHandler(this.spinEdit_overhang_right_EditValueChanged);
            // 
            // labelControl46
            // 
            resources.ApplyResources(this.labelControl46, "labelControl46");
            this.labelControl46.Name = "labelControl46";
            // 
            // spinEdit_walkway_left
            // 
            resources.ApplyResources(this.spinEdit_walkway_left, "spinEdit_walkway_left");
            this.spinEdit_walkway_left.Name = "spinEdit_walkway_left";
            this.spinEdit_walkway_left.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_walkway_left.Properties.AutoHeight")));
            this.spinEdit_walkway_left.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_walkway_left.Properties.Mask.EditMask = resources.GetString("spinEdit_walkway_left.Properties.Mask.EditMask");
            this.spinEdit_walkway_left.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_walkway_left.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_walkway_left.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_walkway_left.Properties.Mask.MaskType")));
            this.spinEdit_walkway_left.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_walkway_left.Properties.Mask.SaveLiteral")));
            this.spinEdit_walkway_left.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_walkway_left.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_walkway_left.Leave += new System.EventHandler(this.spinEdit_walkway_left_EditValueChanged);
            // 
            // labelControl47
            // 
            resources.ApplyResources(this.labelControl47, "labelControl47");
            this.labelControl47.Name = "labelControl47";
            // 
            // spinEdit_overhang_left
            // 
            resources.ApplyResources(this.spinEdit_overhang_left, "spinEdit_overhang_left");
            this.spinEdit_overhang_left.Name = "spinEdit_overhang_left";
            this.spinEdit_overhang_left.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.AutoHeight")));
            this.spinEdit_overhang_left.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_overhang_left.Properties.Mask.EditMask = resources.GetString("spinEdit_overhang_left.Properties.Mask.EditMask");
            this.spinEdit_overhang_left.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_overhang_left.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.MaskType")));
            this.spinEdit_overhang_left.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.SaveLiteral")));
            this.spinEdit_overhang_left.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_overhang_left.Leave += new System.EventHandler(this.spinEdit_overhang_left_EditValueChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl40);
            this.groupControl4.Controls.Add(this.spinEdit_rail_sleep_load);
            this.groupControl4.Controls.Add(this.groupControl5);
            this.groupControl4.Controls.Add(this.labelControl38);
            this.groupControl4.Controls.Add(this.spinEdit_rail_uncert);
            this.groupControl4.Controls.Add(this.labelControl_rail_t2);
            this.groupControl4.Controls.Add(this.spinEdit_rail_t2);
            this.groupControl4.Controls.Add(this.pictureEdit_FRS);
            this.groupControl4.Controls.Add(this.checkEdit_rail_t2);
            this.groupControl4.Controls.Add(this.labelControl37);
            this.groupControl4.Controls.Add(this.spinEdit_rail_t1);
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Name = "groupControl4";
            // 
            // labelControl40
            // 
            resources.ApplyResources(this.labelControl40, "labelControl40");
            this.labelControl40.Name = "labelControl40";
            // 
            // spinEdit_rail_sleep_load
            // 
            resources.ApplyResources(this.spinEdit_rail_sleep_load, "spinEdit_rail_sleep_load");
            this.spinEdit_rail_sleep_load.Name = "spinEdit_rail_sleep_load";
            this.spinEdit_rail_sleep_load.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_rail_sleep_load.Properties.AutoHeight")));
            this.spinEdit_rail_sleep_load.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_rail_sleep_load.Properties.Mask.EditMask = resources.GetString("spinEdit_rail_sleep_load.Properties.Mask.EditMask");
            this.spinEdit_rail_sleep_load.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_rail_sleep_load.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_rail_sleep_load.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_rail_sleep_load.Properties.Mask.MaskType")));
            this.spinEdit_rail_sleep_load.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_rail_sleep_load.Properties.Mask.SaveLiteral")));
            this.spinEdit_rail_sleep_load.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_rail_sleep_load.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_rail_sleep_load.Leave += new System.EventHandler(this.spinEdit_rail_sleep_load_EditValueChanged);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl39);
            this.groupControl5.Controls.Add(this.spinEdit_rail_ball_RH);
            this.groupControl5.Controls.Add(this.labelControl56);
            this.groupControl5.Controls.Add(this.spinEdit_rail_ball_LH);
            this.groupControl5.Controls.Add(this.labelControl57);
            this.groupControl5.Controls.Add(this.spinEdit_rail_ball_d);
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Name = "groupControl5";
            // 
            // labelControl39
            // 
            resources.ApplyResources(this.labelControl39, "labelControl39");
            this.labelControl39.Name = "labelControl39";
            // 
            // spinEdit_rail_ball_RH
            // 
            resources.ApplyResources(this.spinEdit_rail_ball_RH, "spinEdit_rail_ball_RH");
            this.spinEdit_rail_ball_RH.Name = "spinEdit_rail_ball_RH";
            this.spinEdit_rail_ball_RH.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_rail_ball_RH.Properties.AutoHeight")));
            this.spinEdit_rail_ball_RH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_rail_ball_RH.Properties.Mask.EditMask = resources.GetString("spinEdit_rail_ball_RH.Properties.Mask.EditMask");
            this.spinEdit_rail_ball_RH.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_rail_ball_RH.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_rail_ball_RH.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_rail_ball_RH.Properties.Mask.MaskType")));
            this.spinEdit_rail_ball_RH.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_rail_ball_RH.Properties.Mask.SaveLiteral")));
            this.spinEdit_rail_ball_RH.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_rail_ball_RH.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_rail_ball_RH.Leave += new System.EventHandler(this.spinEdit_rail_ball_RH_EditValueChanged);
            // 
            // labelControl56
            // 
            resources.ApplyResources(this.labelControl56, "labelControl56");
            this.labelControl56.Name = "labelControl56";
            // 
            // spinEdit_rail_ball_LH
            // 
            resources.ApplyResources(this.spinEdit_rail_ball_LH, "spinEdit_rail_ball_LH");
            this.spinEdit_rail_ball_LH.Name = "spinEdit_rail_ball_LH";
            this.spinEdit_rail_ball_LH.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_rail_ball_LH.Properties.AutoHeight")));
            this.spinEdit_rail_ball_LH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_rail_ball_LH.Properties.Mask.EditMask = resources.GetString("spinEdit_rail_ball_LH.Properties.Mask.EditMask");
            this.spinEdit_rail_ball_LH.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_rail_ball_LH.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_rail_ball_LH.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_rail_ball_LH.Properties.Mask.MaskType")));
            this.spinEdit_rail_ball_LH.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_rail_ball_LH.Properties.Mask.SaveLiteral")));
            this.spinEdit_rail_ball_LH.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_rail_ball_LH.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_rail_ball_LH.Leave += new System.EventHandler(this.spinEdit_rail_ball_LH_EditValueChanged);
            // 
            // labelControl57
            // 
            resources.ApplyResources(this.labelControl57, "labelControl57");
            this.labelControl57.Name = "labelControl57";
            // 
            // spinEdit_rail_ball_d
            // 
            resources.ApplyResources(this.spinEdit_rail_ball_d, "spinEdit_rail_ball_d");
            this.spinEdit_rail_ball_d.Name = "spinEdit_rail_ball_d";
            this.spinEdit_rail_ball_d.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_rail_ball_d.Properties.AutoHeight")));
            this.spinEdit_rail_ball_d.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_rail_ball_d.Properties.Mask.EditMask = resources.GetString("spinEdit_rail_ball_d.Properties.Mask.EditMask");
            this.spinEdit_rail_ball_d.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_rail_ball_d.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_rail_ball_d.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_rail_ball_d.Properties.Mask.MaskType")));
            this.spinEdit_rail_ball_d.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_rail_ball_d.Properties.Mask.SaveLiteral")));
            this.spinEdit_rail_ball_d.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_rail_ball_d.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_rail_ball_d.Leave += new System.EventHandler(this.spinEdit_rail_ball_d_EditValueChanged);
            // 
            // labelControl38
            // 
            resources.ApplyResources(this.labelControl38, "labelControl38");
            this.labelControl38.Name = "labelControl38";
            // 
            // spinEdit_rail_uncert
            // 
            resources.ApplyResources(this.spinEdit_rail_uncert, "spinEdit_rail_uncert");
            this.spinEdit_rail_uncert.Name = "spinEdit_rail_uncert";
            this.spinEdit_rail_uncert.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_rail_uncert.Properties.AutoHeight")));
            this.spinEdit_rail_uncert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_rail_uncert.Properties.Mask.EditMask = resources.GetString("spinEdit_rail_uncert.Properties.Mask.EditMask");
            this.spinEdit_rail_uncert.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_rail_uncert.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_rail_uncert.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_rail_uncert.Properties.Mask.MaskType")));
            this.spinEdit_rail_uncert.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_rail_uncert.Properties.Mask.SaveLiteral")));
            this.spinEdit_rail_uncert.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_rail_uncert.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_rail_uncert.Leave += new System.EventHandler(this.spinEdit_rail_uncert_EditValueChanged);
            // 
            // labelControl_rail_t2
            // 
            resources.ApplyResources(this.labelControl_rail_t2, "labelControl_rail_t2");
            this.labelControl_rail_t2.Name = "labelControl_rail_t2";
            // 
            // spinEdit_rail_t2
            // 
            resources.ApplyResources(this.spinEdit_rail_t2, "spinEdit_rail_t2");
            this.spinEdit_rail_t2.Name = "spinEdit_rail_t2";
            this.spinEdit_rail_t2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_rail_t2.Properties.AutoHeight")));
            this.spinEdit_rail_t2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_rail_t2.Properties.Mask.EditMask = resources.GetString("spinEdit_rail_t2.Properties.Mask.EditMask");
            this.spinEdit_rail_t2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_rail_t2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_rail_t2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_rail_t2.Properties.Mask.MaskType")));
            this.spinEdit_rail_t2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_rail_t2.Properties.Mask.SaveLiteral")));
            this.spinEdit_rail_t2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_rail_t2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_rail_t2.Leave += new System.EventHandler(this.spinEdit_rail_t2_EditValueChanged);
            // 
            // pictureEdit_FRS
            // 
            resources.ApplyResources(this.pictureEdit_FRS, "pictureEdit_FRS");
            this.pictureEdit_FRS.Name = "pictureEdit_FRS";
            this.pictureEdit_FRS.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // checkEdit_rail_t2
            // 
            resources.ApplyResources(this.checkEdit_rail_t2, "checkEdit_rail_t2");
            this.checkEdit_rail_t2.Name = "checkEdit_rail_t2";
            this.checkEdit_rail_t2.Properties.Caption = resources.GetString("checkEdit_rail_t2.Properties.Caption");
            this.checkEdit_rail_t2.CheckedChanged += new System.EventHandler(this.checkEdit_rail_t2_CheckedChanged);
            // 
            // labelControl37
            // 
            resources.ApplyResources(this.labelControl37, "labelControl37");
            this.labelControl37.Name = "labelControl37";
            // 
            // spinEdit_rail_t1
            // 
            resources.ApplyResources(this.spinEdit_rail_t1, "spinEdit_rail_t1");
            this.spinEdit_rail_t1.Name = "spinEdit_rail_t1";
            this.spinEdit_rail_t1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_rail_t1.Properties.AutoHeight")));
            this.spinEdit_rail_t1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_rail_t1.Properties.Mask.EditMask = resources.GetString("spinEdit_rail_t1.Properties.Mask.EditMask");
            this.spinEdit_rail_t1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_rail_t1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_rail_t1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_rail_t1.Properties.Mask.MaskType")));
            this.spinEdit_rail_t1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_rail_t1.Properties.Mask.SaveLiteral")));
            this.spinEdit_rail_t1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_rail_t1.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_rail_t1.Leave += new System.EventHandler(this.spinEdit_rail_t1_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl32);
            this.groupControl3.Controls.Add(this.comboBoxEdit_matConc);
            this.groupControl3.Controls.Add(this.labelControl33);
            this.groupControl3.Controls.Add(this.labelControl_lds_hi);
            this.groupControl3.Controls.Add(this.spinEdit_lds_hi);
            this.groupControl3.Controls.Add(this.labelControl_lds_str);
            this.groupControl3.Controls.Add(this.spinEdit_lds_str);
            this.groupControl3.Controls.Add(this.pictureEdit_LDS);
            this.groupControl3.Controls.Add(this.labelControl_lds_ytr);
            this.groupControl3.Controls.Add(this.spinEdit_lds_ytr);
            this.groupControl3.Controls.Add(this.spinEdit_lds_hsmin);
            this.groupControl3.Controls.Add(this.labelControl_lds_hc);
            this.groupControl3.Controls.Add(this.spinEdit_lds_hc);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.comboBoxEdit_DewateringLayout);
            this.groupControl3.Controls.Add(this.labelControl29);
            this.groupControl3.Controls.Add(this.labelControl_lds_hsmin);
            this.groupControl3.Controls.Add(this.labelControl_lds_hs);
            this.groupControl3.Controls.Add(this.spinEdit_lds_hs);
            this.groupControl3.Controls.Add(this.labelControl_lds_hcmin);
            this.groupControl3.Controls.Add(this.spinEdit_lds_hcmin);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl3_Paint);
            // 
            // labelControl32
            // 
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
            // 
            // comboBoxEdit_matConc
            // 
            resources.ApplyResources(this.comboBoxEdit_matConc, "comboBoxEdit_matConc");
            this.comboBoxEdit_matConc.Name = "comboBoxEdit_matConc";
            this.comboBoxEdit_matConc.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_matConc.Properties.AutoHeight")));
            this.comboBoxEdit_matConc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_matConc.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_matConc.Properties.Items"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items1"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items2"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items3"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items4"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items5"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items6"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items7"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items8"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items9"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items10"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items11"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items12"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items13"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items14"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items15"),
            resources.GetString("comboBoxEdit_matConc.Properties.Items16")});
            this.comboBoxEdit_matConc.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_matConc.Properties.Mask.EditMask");
            this.comboBoxEdit_matConc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_matConc.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_matConc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_matConc.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_matConc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_matConc.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_matConc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_matConc.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_matConc_SelectedIndexChanged);
            // 
            // labelControl33
            // 
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            // 
            // labelControl_lds_hi
            // 
            resources.ApplyResources(this.labelControl_lds_hi, "labelControl_lds_hi");
            this.labelControl_lds_hi.Name = "labelControl_lds_hi";
            // 
            // spinEdit_lds_hi
            // 
            resources.ApplyResources(this.spinEdit_lds_hi, "spinEdit_lds_hi");
            this.spinEdit_lds_hi.Name = "spinEdit_lds_hi";
            this.spinEdit_lds_hi.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hi.Properties.AutoHeight")));
            this.spinEdit_lds_hi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hi.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hi.Properties.Mask.EditMask");
            this.spinEdit_lds_hi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hi.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hi.Properties.Mask.MaskType")));
            this.spinEdit_lds_hi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hi.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hi.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hi.Leave += new System.EventHandler(this.spinEdit_lds_hi_EditValueChanged);
            // 
            // labelControl_lds_str
            // 
            resources.ApplyResources(this.labelControl_lds_str, "labelControl_lds_str");
            this.labelControl_lds_str.Name = "labelControl_lds_str";
            // 
            // spinEdit_lds_str
            // 
            resources.ApplyResources(this.spinEdit_lds_str, "spinEdit_lds_str");
            this.spinEdit_lds_str.Name = "spinEdit_lds_str";
            this.spinEdit_lds_str.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_str.Properties.AutoHeight")));
            this.spinEdit_lds_str.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_str.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_str.Properties.Mask.EditMask");
            this.spinEdit_lds_str.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_str.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_str.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_str.Properties.Mask.MaskType")));
            this.spinEdit_lds_str.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_str.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_str.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_str.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_str.Leave += new System.EventHandler(this.spinEdit_lds_str_EditValueChanged);
            // 
            // pictureEdit_LDS
            // 
            resources.ApplyResources(this.pictureEdit_LDS, "pictureEdit_LDS");
            this.pictureEdit_LDS.Name = "pictureEdit_LDS";
            // 
            // labelControl_lds_ytr
            // 
            resources.ApplyResources(this.labelControl_lds_ytr, "labelControl_lds_ytr");
            this.labelControl_lds_ytr.Name = "labelControl_lds_ytr";
            // 
            // spinEdit_lds_ytr
            // 
            resources.ApplyResources(this.spinEdit_lds_ytr, "spinEdit_lds_ytr");
            this.spinEdit_lds_ytr.Name = "spinEdit_lds_ytr";
            this.spinEdit_lds_ytr.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_ytr.Properties.AutoHeight")));
            this.spinEdit_lds_ytr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_ytr.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_ytr.Properties.Mask.EditMask");
            this.spinEdit_lds_ytr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_ytr.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_ytr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_ytr.Properties.Mask.MaskType")));
            this.spinEdit_lds_ytr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_ytr.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_ytr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_ytr.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_ytr.Leave += new System.EventHandler(this.spinEdit_lds_ytr_EditValueChanged);
            // 
            // spinEdit_lds_hsmin
            // 
            resources.ApplyResources(this.spinEdit_lds_hsmin, "spinEdit_lds_hsmin");
            this.spinEdit_lds_hsmin.Name = "spinEdit_lds_hsmin";
            this.spinEdit_lds_hsmin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hsmin.Properties.AutoHeight")));
            this.spinEdit_lds_hsmin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hsmin.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hsmin.Properties.Mask.EditMask");
            this.spinEdit_lds_hsmin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hsmin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hsmin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hsmin.Properties.Mask.MaskType")));
            this.spinEdit_lds_hsmin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hsmin.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hsmin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hsmin.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hsmin.Leave += new System.EventHandler(this.spinEdit_lds_hsmin_EditValueChanged);
            // 
            // labelControl_lds_hc
            // 
            resources.ApplyResources(this.labelControl_lds_hc, "labelControl_lds_hc");
            this.labelControl_lds_hc.Name = "labelControl_lds_hc";
            // 
            // spinEdit_lds_hc
            // 
            resources.ApplyResources(this.spinEdit_lds_hc, "spinEdit_lds_hc");
            this.spinEdit_lds_hc.Name = "spinEdit_lds_hc";
            this.spinEdit_lds_hc.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hc.Properties.AutoHeight")));
            this.spinEdit_lds_hc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hc.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hc.Properties.Mask.EditMask");
            this.spinEdit_lds_hc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hc.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hc.Properties.Mask.MaskType")));
            this.spinEdit_lds_hc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hc.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hc.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hc.Leave += new System.EventHandler(this.spinEdit_lds_hc_EditValueChanged);
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // comboBoxEdit_DewateringLayout
            // 
            resources.ApplyResources(this.comboBoxEdit_DewateringLayout, "comboBoxEdit_DewateringLayout");
            this.comboBoxEdit_DewateringLayout.Name = "comboBoxEdit_DewateringLayout";
            this.comboBoxEdit_DewateringLayout.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_DewateringLayout.Properties.AutoHeight")));
            this.comboBoxEdit_DewateringLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_DewateringLayout.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items1"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items2"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items3"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items4"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items5"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items6"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items7"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items8"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items9"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items10"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items11"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items12"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items13"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items14"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items15"),
            resources.GetString("comboBoxEdit_DewateringLayout.Properties.Items16")});
            this.comboBoxEdit_DewateringLayout.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_DewateringLayout.Properties.Mask.EditMask");
            this.comboBoxEdit_DewateringLayout.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_DewateringLayout.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_DewateringLayout.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_DewateringLayout.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_DewateringLayout.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_DewateringLayout.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_DewateringLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_DewateringLayout.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_DewateringLayout_SelectedIndexChanged);
            // 
            // labelControl29
            // 
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // labelControl_lds_hsmin
            // 
            resources.ApplyResources(this.labelControl_lds_hsmin, "labelControl_lds_hsmin");
            this.labelControl_lds_hsmin.Name = "labelControl_lds_hsmin";
            // 
            // labelControl_lds_hs
            // 
            resources.ApplyResources(this.labelControl_lds_hs, "labelControl_lds_hs");
            this.labelControl_lds_hs.Name = "labelControl_lds_hs";
            // 
            // spinEdit_lds_hs
            // 
            resources.ApplyResources(this.spinEdit_lds_hs, "spinEdit_lds_hs");
            this.spinEdit_lds_hs.Name = "spinEdit_lds_hs";
            this.spinEdit_lds_hs.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hs.Properties.AutoHeight")));
            this.spinEdit_lds_hs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hs.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hs.Properties.Mask.EditMask");
            this.spinEdit_lds_hs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hs.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hs.Properties.Mask.MaskType")));
            this.spinEdit_lds_hs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hs.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hs.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hs.Leave += new System.EventHandler(this.spinEdit_lds_hs_EditValueChanged);
            // 
            // labelControl_lds_hcmin
            // 
            resources.ApplyResources(this.labelControl_lds_hcmin, "labelControl_lds_hcmin");
            this.labelControl_lds_hcmin.Name = "labelControl_lds_hcmin";
            // 
            // spinEdit_lds_hcmin
            // 
            resources.ApplyResources(this.spinEdit_lds_hcmin, "spinEdit_lds_hcmin");
        }
    }
}
