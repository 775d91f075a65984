using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel.Design;
using DevExpress.XtraTreeList.Columns;
using ApplicationGUI.Properties;
using DevExpress.XtraGrid.Views.Grid;
using PassiveView.Composition;

/// <summary>
///  AM Compositon of information
/// </summary>
namespace ApplicationGUI.Tools
{
    /// <summary>
    /// This is main Analysis Manager Dialog for Width, Slenderness and Restraint.
    /// </summary>
    public partial class XtraForm_AM_Road_Compositon : DevExpress.XtraEditors.XtraForm, AMRoad_DataForm, AMRoad_DataVco
    {
        
        
        //*******************   TAB LOADS *****************************
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Road_Compositon));
            // 
            // labelControl42
            // 
            resources.ApplyResources(this.labelControl42, "labelControl42");
            this.labelControl42.Name = "labelControl42";
            // 
            // spinEdit_overhang_right
            // 
            resources.ApplyResources(this.spinEdit_overhang_right, "spinEdit_overhang_right");
            this.spinEdit_overhang_right.Name = "spinEdit_overhang_right";
            this.spinEdit_overhang_right.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.AutoHeight")));
            this.spinEdit_overhang_right.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_overhang_right.Properties.Mask.EditMask = resources.GetString("spinEdit_overhang_right.Properties.Mask.EditMask");
            this.spinEdit_overhang_right.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_overhang_right.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.MaskType")));
            this.spinEdit_overhang_right.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.SaveLiteral")));
            this.spinEdit_overhang_right.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_overhang_right.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_overhang_right.Leave += new System.EventHandler(this.spinEdit_overhang_right_EditValueChanged);
            // 
            // checkEdit_has_restraint_system_left
            // 
            resources.ApplyResources(this.checkEdit_has_restraint_system_left, "checkEdit_has_restraint_system_left");
            this.checkEdit_has_restraint_system_left.Name = "checkEdit_has_restraint_system_left";
            this.checkEdit_has_restraint_system_left.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_has_restraint_system_left.Properties.AutoHeight")));
            this.checkEdit_has_restraint_system_left.Properties.Caption = resources.GetString("checkEdit_has_restraint_system_left.Properties.Caption");
            this.checkEdit_has_restraint_system_left.CheckedChanged += new System.EventHandler(this.checkEdit_has_restraint_system_left_CheckedChanged);
            // 
            // labelControl_restraint_dist_left
            // 
            resources.ApplyResources(this.labelControl_restraint_dist_left, "labelControl_restraint_dist_left");
            this.labelControl_restraint_dist_left.Name = "labelControl_restraint_dist_left";
            // 
            // spinEdit_restraint_dist_left
            // 
            resources.ApplyResources(this.spinEdit_restraint_dist_left, "spinEdit_restraint_dist_left");
            this.spinEdit_restraint_dist_left.Name = "spinEdit_restraint_dist_left";
            this.spinEdit_restraint_dist_left.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_restraint_dist_left.Properties.AutoHeight")));
            this.spinEdit_restraint_dist_left.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_restraint_dist_left.Properties.Mask.EditMask = resources.GetString("spinEdit_restraint_dist_left.Properties.Mask.EditMask");
            this.spinEdit_restraint_dist_left.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_restraint_dist_left.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_restraint_dist_left.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_restraint_dist_left.Properties.Mask.MaskType")));
            this.spinEdit_restraint_dist_left.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_restraint_dist_left.Properties.Mask.SaveLiteral")));
            this.spinEdit_restraint_dist_left.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_restraint_dist_left.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_restraint_dist_left.Leave += new System.EventHandler(this.spinEdit_restraint_dist_left_EditValueChanged);
            // 
            // labelControl38
            // 
            resources.ApplyResources(this.labelControl38, "labelControl38");
            this.labelControl38.Name = "labelControl38";
            // 
            // spinEdit_footway_left
            // 
            resources.ApplyResources(this.spinEdit_footway_left, "spinEdit_footway_left");
            this.spinEdit_footway_left.Name = "spinEdit_footway_left";
            this.spinEdit_footway_left.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_footway_left.Properties.AutoHeight")));
            this.spinEdit_footway_left.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_footway_left.Properties.Mask.EditMask = resources.GetString("spinEdit_footway_left.Properties.Mask.EditMask");
            this.spinEdit_footway_left.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_footway_left.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_footway_left.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_footway_left.Properties.Mask.MaskType")));
            this.spinEdit_footway_left.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_footway_left.Properties.Mask.SaveLiteral")));
            this.spinEdit_footway_left.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_footway_left.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_footway_left.Leave += new System.EventHandler(this.spinEdit_footway_left_EditValueChanged);
            // 
            // labelControl37
            // 
            resources.ApplyResources(this.labelControl37, "labelControl37");
            this.labelControl37.Name = "labelControl37";
            // 
            // spinEdit_overhang_left
            // 
            resources.ApplyResources(this.spinEdit_overhang_left, "spinEdit_overhang_left");
            this.spinEdit_overhang_left.Name = "spinEdit_overhang_left";
            this.spinEdit_overhang_left.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.AutoHeight")));
            this.spinEdit_overhang_left.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_overhang_left.Properties.Mask.EditMask = resources.GetString("spinEdit_overhang_left.Properties.Mask.EditMask");
            this.spinEdit_overhang_left.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_overhang_left.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.MaskType")));
            this.spinEdit_overhang_left.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.SaveLiteral")));
            this.spinEdit_overhang_left.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_overhang_left.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_overhang_left.Leave += new System.EventHandler(this.spinEdit_overhang_left_EditValueChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl11);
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
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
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
            this.spinEdit_lds_hi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.spinEdit_lds_str.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.spinEdit_lds_ytr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.spinEdit_lds_hsmin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.spinEdit_lds_hc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.spinEdit_lds_hs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.spinEdit_lds_hcmin.Name = "spinEdit_lds_hcmin";
            this.spinEdit_lds_hcmin.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.AutoHeight")));
            this.spinEdit_lds_hcmin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hcmin.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hcmin.Properties.Mask.EditMask");
            this.spinEdit_lds_hcmin.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hcmin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.MaskType")));
            this.spinEdit_lds_hcmin.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hcmin.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hcmin.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hcmin.Leave += new System.EventHandler(this.spinEdit_lds_hcmin_EditValueChanged);
            // 
            // xtraTabPageLoads
            // 
            resources.ApplyResources(this.xtraTabPageLoads, "xtraTabPageLoads");
            this.xtraTabPageLoads.Controls.Add(this.groupControl14);
            this.xtraTabPageLoads.Controls.Add(this.groupControl10);
            this.xtraTabPageLoads.Controls.Add(this.groupControl8);
            this.xtraTabPageLoads.Controls.Add(this.labelControl34);
            this.xtraTabPageLoads.Controls.Add(this.spinEdit_convoyStep);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton1);
            this.xtraTabPageLoads.Controls.Add(this.simpleButtonFat);
            this.xtraTabPageLoads.Controls.Add(this.simpleButtonCombCoeff);
            this.xtraTabPageLoads.Controls.Add(this.groupControl12);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Wind);
            this.xtraTabPageLoads.Controls.Add(this.groupControl11);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Quake);
            this.xtraTabPageLoads.Controls.Add(this.checkEdit_runQuake);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_AdditionalLoads);
            this.xtraTabPageLoads.Controls.Add(this.groupControl6);
            this.xtraTabPageLoads.Controls.Add(this.groupControl5);
            this.xtraTabPageLoads.Controls.Add(this.groupControl19);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Save_Exit);
            this.xtraTabPageLoads.Controls.Add(this.groupControl23);
            this.xtraTabPageLoads.Controls.Add(this.groupControl21);
            this.xtraTabPageLoads.Controls.Add(this.groupControl20);
            this.xtraTabPageLoads.Controls.Add(this.groupControl13);
            this.xtraTabPageLoads.Controls.Add(this.groupControl7);
            this.xtraTabPageLoads.Name = "xtraTabPageLoads";
            // 
            // groupControl14
            // 
            this.groupControl14.Controls.Add(this.labelControl51);
            this.groupControl14.Controls.Add(this.spinEdit_aq_LM2);
            resources.ApplyResources(this.groupControl14, "groupControl14");
            this.groupControl14.Name = "groupControl14";
            // 
            // labelControl51
            // 
            resources.ApplyResources(this.labelControl51, "labelControl51");
            this.labelControl51.Name = "labelControl51";
            // 
            // spinEdit_aq_LM2
            // 
            resources.ApplyResources(this.spinEdit_aq_LM2, "spinEdit_aq_LM2");
            this.spinEdit_aq_LM2.Name = "spinEdit_aq_LM2";
            this.spinEdit_aq_LM2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_LM2.Properties.AutoHeight")));
            this.spinEdit_aq_LM2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_aq_LM2.Properties.Mask.EditMask = resources.GetString("spinEdit_aq_LM2.Properties.Mask.EditMask");
            this.spinEdit_aq_LM2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_LM2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_aq_LM2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_LM2.Properties.Mask.MaskType")));
            this.spinEdit_aq_LM2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_LM2.Properties.Mask.SaveLiteral")));
            this.spinEdit_aq_LM2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_LM2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_LM2.Leave += new System.EventHandler(this.spinEdit_aq_LM2_EditValueChanged);
            // 
            // groupControl10
            // 
            this.groupControl10.Controls.Add(this.labelControl36);
            this.groupControl10.Controls.Add(this.labelControl39);
            this.groupControl10.Controls.Add(this.labelControl15);
            this.groupControl10.Controls.Add(this.calcEdit_Tough_DTe);
            this.groupControl10.Controls.Add(this.labelControl35);
            this.groupControl10.Controls.Add(this.calcEdit_Tough_DTrr);
            this.groupControl10.Controls.Add(this.labelControl20);
            this.groupControl10.Controls.Add(this.calcEdit_Tough_Tmd);
            this.groupControl10.Controls.Add(this.calcEdit_Tough_DTs);
            this.groupControl10.Controls.Add(this.calcEdit_Tough_DTr);
            resources.ApplyResources(this.groupControl10, "groupControl10");
            this.groupControl10.Name = "groupControl10";
            // 
            // labelControl36
            // 
            resources.ApplyResources(this.labelControl36, "labelControl36");
            this.labelControl36.Name = "labelControl36";
            // 
            // labelControl39
            // 
            resources.ApplyResources(this.labelControl39, "labelControl39");
            this.labelControl39.Name = "labelControl39";
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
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
            this.calcEdit_Tough_DTe.Leave += new System.EventHandler(this.calcEdit_Tough_DTe_EditValueChanged);
            // 
            // labelControl35
            // 
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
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
            this.calcEdit_Tough_DTrr.Leave += new System.EventHandler(this.calcEdit_Tough_DTrr_EditValueChanged);
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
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
            this.calcEdit_Tough_Tmd.Leave += new System.EventHandler(this.calcEdit_Tough_Tmd_EditValueChanged);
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
            this.calcEdit_Tough_DTs.Leave += new System.EventHandler(this.calcEdit_Tough_DTs_EditValueChanged);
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
            this.calcEdit_Tough_DTr.Leave += new System.EventHandler(this.calcEdit_Tough_DTr_EditValueChanged);
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.simpleButton_hangerPrestress);
            this.groupControl8.Controls.Add(this.labelControl13);
            resources.ApplyResources(this.groupControl8, "groupControl8");
            this.groupControl8.Name = "groupControl8";
            // 
            // simpleButton_hangerPrestress
            // 
            this.simpleButton_hangerPrestress.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_hangerPrestress, "simpleButton_hangerPrestress");
            this.simpleButton_hangerPrestress.Name = "simpleButton_hangerPrestress";
            this.simpleButton_hangerPrestress.Click += new System.EventHandler(this.simpleButton11_Click);
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl34
            // 
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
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
            // groupControl12
            // 
            this.groupControl12.Controls.Add(this.checkEdit_lm4_exists);
            resources.ApplyResources(this.groupControl12, "groupControl12");
            this.groupControl12.Name = "groupControl12";
            // 
            // checkEdit_lm4_exists
            // 
            resources.ApplyResources(this.checkEdit_lm4_exists, "checkEdit_lm4_exists");
            this.checkEdit_lm4_exists.Name = "checkEdit_lm4_exists";
            this.checkEdit_lm4_exists.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_lm4_exists.Properties.AutoHeight")));
            this.checkEdit_lm4_exists.Properties.Caption = resources.GetString("checkEdit_lm4_exists.Properties.Caption");
            this.checkEdit_lm4_exists.CheckedChanged += new System.EventHandler(this.checkEdit_lm4_exists_CheckedChanged);
            // 
            // simpleButton_Wind
            // 
            this.simpleButton_Wind.ImageIndex = 56;
            this.simpleButton_Wind.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Wind, "simpleButton_Wind");
            this.simpleButton_Wind.Name = "simpleButton_Wind";
            this.simpleButton_Wind.Click += new System.EventHandler(this.simpleButton_Wind_Click);
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.labelControl45);
            this.groupControl11.Controls.Add(this.spinEdit_aq_UDL_i);
            this.groupControl11.Controls.Add(this.labelControl46);
            this.groupControl11.Controls.Add(this.spinEdit_aq_UDL_r);
            this.groupControl11.Controls.Add(this.labelControl44);
            this.groupControl11.Controls.Add(this.spinEdit_aq_UDL_1);
            this.groupControl11.Controls.Add(this.labelControl43);
            this.groupControl11.Controls.Add(this.spinEdit_aq_LM1_1);
            this.groupControl11.Controls.Add(this.labelControl40);
            this.groupControl11.Controls.Add(this.spinEdit_aq_LM1_2);
            this.groupControl11.Controls.Add(this.labelControl62);
            this.groupControl11.Controls.Add(this.spinEdit_aq_UDL_2);
            this.groupControl11.Controls.Add(this.labelControl116);
            this.groupControl11.Controls.Add(this.spinEdit_aq_LM1_i);
            resources.ApplyResources(this.groupControl11, "groupControl11");
            this.groupControl11.Name = "groupControl11";
            // 
            // labelControl45
            // 
            resources.ApplyResources(this.labelControl45, "labelControl45");
            this.labelControl45.Name = "labelControl45";
            // 
            // spinEdit_aq_UDL_i
            // 
            resources.ApplyResources(this.spinEdit_aq_UDL_i, "spinEdit_aq_UDL_i");
            this.spinEdit_aq_UDL_i.Name = "spinEdit_aq_UDL_i";
            this.spinEdit_aq_UDL_i.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_UDL_i.Properties.AutoHeight")));
            this.spinEdit_aq_UDL_i.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_aq_UDL_i.Properties.Mask.EditMask = resources.GetString("spinEdit_aq_UDL_i.Properties.Mask.EditMask");
            this.spinEdit_aq_UDL_i.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_UDL_i.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_aq_UDL_i.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_UDL_i.Properties.Mask.MaskType")));
            this.spinEdit_aq_UDL_i.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_UDL_i.Properties.Mask.SaveLiteral")));
            this.spinEdit_aq_UDL_i.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_UDL_i.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_UDL_i.Leave += new System.EventHandler(this.spinEdit_aq_UDL_i_EditValueChanged);
            // 
            // labelControl46
            // 
            resources.ApplyResources(this.labelControl46, "labelControl46");
            this.labelControl46.Name = "labelControl46";
            // 
            // spinEdit_aq_UDL_r
            // 
            resources.ApplyResources(this.spinEdit_aq_UDL_r, "spinEdit_aq_UDL_r");
            this.spinEdit_aq_UDL_r.Name = "spinEdit_aq_UDL_r";
            this.spinEdit_aq_UDL_r.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_UDL_r.Properties.AutoHeight")));
            this.spinEdit_aq_UDL_r.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_aq_UDL_r.Properties.Mask.EditMask = resources.GetString("spinEdit_aq_UDL_r.Properties.Mask.EditMask");
            this.spinEdit_aq_UDL_r.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_UDL_r.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_aq_UDL_r.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_UDL_r.Properties.Mask.MaskType")));
        }
    }
}
