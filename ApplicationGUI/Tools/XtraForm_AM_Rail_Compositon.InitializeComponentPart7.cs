/*
 * Continues the form's designer setup, reading layout, masks, combo items and captions from the
 * form's resources by control-name keys, nesting controls into group panels and wiring event
 * handlers; spin edits call their EditValueChanged handlers on Leave, not per keystroke.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;


using PassiveView.Composition;
namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm, 
                                                       AMRail_DataForm,
                                                       PassiveView.Composition.AMRail_DataVco,
                                                       PassiveView.Composition.AM_DataVco,
                                                       IApplicationForm
    {
        /// <summary>
        /// Each resource key must match a control name; a missing boolean entry makes GetObject
        /// return null, and the bool cast then throws.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationGUI.Tools.XtraForm_AM_Rail_Compositon));
            this.spinEdit_train_fat_perc.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_train_fat_perc.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_train_fat_perc.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_train_fat_perc.Properties.Mask.MaskType")));
            this.spinEdit_train_fat_perc.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_train_fat_perc.Properties.Mask.SaveLiteral")));
            this.spinEdit_train_fat_perc.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_train_fat_perc.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_train_fat_perc.Leave += new System.EventHandler(this.spinEdit_train_fat_perc_EditValueChanged);
            this.groupControl20.Controls.Add(this.groupControl22);
            this.groupControl20.Controls.Add(this.checkEdit_train_speed_international);
            resources.ApplyResources(this.groupControl20, "groupControl20");
            this.groupControl20.Name = "groupControl20";
            // 
            // groupControl22
            // 
            this.groupControl22.Controls.Add(this.comboBoxEdit_train_a_SW0_ULS);
            this.groupControl22.Controls.Add(this.comboBoxEdit_train_a_LM71_SLS);
            this.groupControl22.Controls.Add(this.comboBoxEdit_train_a_LM71_ULS);
            this.groupControl22.Controls.Add(this.labelControl49);
            this.groupControl22.Controls.Add(this.labelControl50);
            this.groupControl22.Controls.Add(this.labelControl51);
            resources.ApplyResources(this.groupControl22, "groupControl22");
            this.groupControl22.Name = "groupControl22";
            // 
            // comboBoxEdit_train_a_SW0_ULS
            // 
            resources.ApplyResources(this.comboBoxEdit_train_a_SW0_ULS, "comboBoxEdit_train_a_SW0_ULS");
            this.comboBoxEdit_train_a_SW0_ULS.Name = "comboBoxEdit_train_a_SW0_ULS";
            this.comboBoxEdit_train_a_SW0_ULS.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_train_a_SW0_ULS.Properties.AutoHeight")));
            this.comboBoxEdit_train_a_SW0_ULS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_train_a_SW0_ULS.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items1"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items2"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items3"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items4"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items5"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items6"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items7"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items8"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items9"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items10"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items11"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items12"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items13"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items14"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items15"),
            resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Items16")});
            this.comboBoxEdit_train_a_SW0_ULS.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_train_a_SW0_ULS.Properties.Mask.EditMask");
            this.comboBoxEdit_train_a_SW0_ULS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_train_a_SW0_ULS.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_train_a_SW0_ULS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_train_a_SW0_ULS.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_train_a_SW0_ULS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_train_a_SW0_ULS.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_train_a_SW0_ULS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_train_a_SW0_ULS.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_train_a_SW0_ULS_SelectedIndexChanged);
            // 
            // comboBoxEdit_train_a_LM71_SLS
            // 
            resources.ApplyResources(this.comboBoxEdit_train_a_LM71_SLS, "comboBoxEdit_train_a_LM71_SLS");
            this.comboBoxEdit_train_a_LM71_SLS.Name = "comboBoxEdit_train_a_LM71_SLS";
            this.comboBoxEdit_train_a_LM71_SLS.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_SLS.Properties.AutoHeight")));
            this.comboBoxEdit_train_a_LM71_SLS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_train_a_LM71_SLS.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items1"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items2"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items3"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items4"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items5"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items6"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items7"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items8"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items9"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items10"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items11"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items12"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items13"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items14"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items15"),
            resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Items16")});
            this.comboBoxEdit_train_a_LM71_SLS.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_train_a_LM71_SLS.Properties.Mask.EditMask");
            this.comboBoxEdit_train_a_LM71_SLS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_SLS.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_train_a_LM71_SLS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_SLS.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_train_a_LM71_SLS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_SLS.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_train_a_LM71_SLS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_train_a_LM71_SLS.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_train_a_LM71_SLS_SelectedIndexChanged);
            // 
            // comboBoxEdit_train_a_LM71_ULS
            // 
            resources.ApplyResources(this.comboBoxEdit_train_a_LM71_ULS, "comboBoxEdit_train_a_LM71_ULS");
            this.comboBoxEdit_train_a_LM71_ULS.Name = "comboBoxEdit_train_a_LM71_ULS";
            this.comboBoxEdit_train_a_LM71_ULS.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_ULS.Properties.AutoHeight")));
            this.comboBoxEdit_train_a_LM71_ULS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_train_a_LM71_ULS.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items1"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items2"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items3"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items4"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items5"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items6"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items7"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items8"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items9"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items10"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items11"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items12"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items13"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items14"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items15"),
            resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Items16")});
            this.comboBoxEdit_train_a_LM71_ULS.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_train_a_LM71_ULS.Properties.Mask.EditMask");
            this.comboBoxEdit_train_a_LM71_ULS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_ULS.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_train_a_LM71_ULS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_ULS.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_train_a_LM71_ULS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_train_a_LM71_ULS.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_train_a_LM71_ULS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_train_a_LM71_ULS.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_train_a_LM71_ULS_SelectedIndexChanged);
            // 
            // labelControl49
            // 
            resources.ApplyResources(this.labelControl49, "labelControl49");
            this.labelControl49.Name = "labelControl49";
            // 
            // labelControl50
            // 
            resources.ApplyResources(this.labelControl50, "labelControl50");
            this.labelControl50.Name = "labelControl50";
            // 
            // labelControl51
            // 
            resources.ApplyResources(this.labelControl51, "labelControl51");
            this.labelControl51.Name = "labelControl51";
            // 
            // checkEdit_train_speed_international
            // 
            resources.ApplyResources(this.checkEdit_train_speed_international, "checkEdit_train_speed_international");
            this.checkEdit_train_speed_international.Name = "checkEdit_train_speed_international";
            this.checkEdit_train_speed_international.Properties.Caption = resources.GetString("checkEdit_train_speed_international.Properties.Caption");
            this.checkEdit_train_speed_international.CheckedChanged += new System.EventHandler(this.checkEdit_train_speed_international_CheckedChanged);
            // 
            // groupControl19
            // 
            this.groupControl19.Controls.Add(this.checkEdit_train_dyn_auto);
            this.groupControl19.Controls.Add(this.comboBoxEdit_train_dyn_auto_type);
            this.groupControl19.Controls.Add(this.spinEdit_train_dyn_phi);
            this.groupControl19.Controls.Add(this.labelControl_train_dyn_phi);
            resources.ApplyResources(this.groupControl19, "groupControl19");
            this.groupControl19.Name = "groupControl19";
            // 
            // checkEdit_train_dyn_auto
            // 
            resources.ApplyResources(this.checkEdit_train_dyn_auto, "checkEdit_train_dyn_auto");
            this.checkEdit_train_dyn_auto.Name = "checkEdit_train_dyn_auto";
            this.checkEdit_train_dyn_auto.Properties.Caption = resources.GetString("checkEdit_train_dyn_auto.Properties.Caption");
            this.checkEdit_train_dyn_auto.CheckedChanged += new System.EventHandler(this.checkEdit_train_dyn_auto_CheckedChanged);
            // 
            // comboBoxEdit_train_dyn_auto_type
            // 
            resources.ApplyResources(this.comboBoxEdit_train_dyn_auto_type, "comboBoxEdit_train_dyn_auto_type");
            this.comboBoxEdit_train_dyn_auto_type.Name = "comboBoxEdit_train_dyn_auto_type";
            this.comboBoxEdit_train_dyn_auto_type.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_train_dyn_auto_type.Properties.AutoHeight")));
            this.comboBoxEdit_train_dyn_auto_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_train_dyn_auto_type.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items1"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items2"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items3"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items4"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items5"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items6"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items7"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items8"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items9"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items10"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items11"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items12"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items13"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items14"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items15"),
            resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Items16")});
            this.comboBoxEdit_train_dyn_auto_type.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_train_dyn_auto_type.Properties.Mask.EditMask");
            this.comboBoxEdit_train_dyn_auto_type.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_train_dyn_auto_type.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_train_dyn_auto_type.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_train_dyn_auto_type.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_train_dyn_auto_type.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_train_dyn_auto_type.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_train_dyn_auto_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_train_dyn_auto_type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_train_dyn_auto_type_SelectedIndexChanged);
            // 
            // spinEdit_train_dyn_phi
            // 
            resources.ApplyResources(this.spinEdit_train_dyn_phi, "spinEdit_train_dyn_phi");
            this.spinEdit_train_dyn_phi.Name = "spinEdit_train_dyn_phi";
            this.spinEdit_train_dyn_phi.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_train_dyn_phi.Properties.AutoHeight")));
            this.spinEdit_train_dyn_phi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_train_dyn_phi.Properties.Mask.EditMask = resources.GetString("spinEdit_train_dyn_phi.Properties.Mask.EditMask");
            this.spinEdit_train_dyn_phi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_train_dyn_phi.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_train_dyn_phi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_train_dyn_phi.Properties.Mask.MaskType")));
            this.spinEdit_train_dyn_phi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_train_dyn_phi.Properties.Mask.SaveLiteral")));
            this.spinEdit_train_dyn_phi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_train_dyn_phi.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_train_dyn_phi.Leave += new System.EventHandler(this.spinEdit_train_dyn_phi_EditValueChanged);
            // 
            // labelControl_train_dyn_phi
            // 
            resources.ApplyResources(this.labelControl_train_dyn_phi, "labelControl_train_dyn_phi");
            this.labelControl_train_dyn_phi.Name = "labelControl_train_dyn_phi";
            // 
            // groupControl23
            // 
            this.groupControl23.Controls.Add(this.labelControl98);
            this.groupControl23.Controls.Add(this.spinEdit_temp_max);
            this.groupControl23.Controls.Add(this.labelControl99);
            this.groupControl23.Controls.Add(this.spinEdit_temp_min);
            this.groupControl23.Controls.Add(this.labelControl101);
            this.groupControl23.Controls.Add(this.spinEdit_temp_tk);
            resources.ApplyResources(this.groupControl23, "groupControl23");
            this.groupControl23.Name = "groupControl23";
            // 
            // labelControl98
            // 
            resources.ApplyResources(this.labelControl98, "labelControl98");
            this.labelControl98.Name = "labelControl98";
            // 
            // spinEdit_temp_max
            // 
            resources.ApplyResources(this.spinEdit_temp_max, "spinEdit_temp_max");
            this.spinEdit_temp_max.Name = "spinEdit_temp_max";
            this.spinEdit_temp_max.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.AutoHeight")));
            this.spinEdit_temp_max.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_temp_max.Properties.Mask.EditMask = resources.GetString("spinEdit_temp_max.Properties.Mask.EditMask");
            this.spinEdit_temp_max.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_temp_max.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_temp_max.Properties.Mask.MaskType")));
            this.spinEdit_temp_max.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.Mask.SaveLiteral")));
            this.spinEdit_temp_max.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_temp_max.Leave += new System.EventHandler(this.spinEdit_temp_max_EditValueChanged);
            // 
            // labelControl99
            // 
            resources.ApplyResources(this.labelControl99, "labelControl99");
            this.labelControl99.Name = "labelControl99";
            // 
            // spinEdit_temp_min
            // 
            resources.ApplyResources(this.spinEdit_temp_min, "spinEdit_temp_min");
            this.spinEdit_temp_min.Name = "spinEdit_temp_min";
            this.spinEdit_temp_min.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.AutoHeight")));
            this.spinEdit_temp_min.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_temp_min.Properties.Mask.EditMask = resources.GetString("spinEdit_temp_min.Properties.Mask.EditMask");
            this.spinEdit_temp_min.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_temp_min.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_temp_min.Properties.Mask.MaskType")));
            this.spinEdit_temp_min.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.Mask.SaveLiteral")));
            this.spinEdit_temp_min.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_temp_min.Leave += new System.EventHandler(this.spinEdit_temp_min_EditValueChanged);
            // 
            // labelControl101
            // 
            resources.ApplyResources(this.labelControl101, "labelControl101");
            this.labelControl101.Name = "labelControl101";
            // 
            // spinEdit_temp_tk
            // 
            resources.ApplyResources(this.spinEdit_temp_tk, "spinEdit_temp_tk");
            this.spinEdit_temp_tk.Name = "spinEdit_temp_tk";
            this.spinEdit_temp_tk.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.AutoHeight")));
            this.spinEdit_temp_tk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_temp_tk.Properties.Mask.EditMask = resources.GetString("spinEdit_temp_tk.Properties.Mask.EditMask");
            this.spinEdit_temp_tk.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_temp_tk.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.MaskType")));
            this.spinEdit_temp_tk.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.SaveLiteral")));
            this.spinEdit_temp_tk.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_temp_tk.Leave += new System.EventHandler(this.spinEdit_temp_tk_EditValueChanged);
            // 
            // groupControl13
            // 
            this.groupControl13.Controls.Add(this.simpleButton6);
            this.groupControl13.Controls.Add(this.labelControl68);
            this.groupControl13.Controls.Add(this.spinEdit_live_distr);
            resources.ApplyResources(this.groupControl13, "groupControl13");
            this.groupControl13.Name = "groupControl13";
            // 
            // simpleButton6
            // 
            this.simpleButton6.ImageIndex = 58;
            this.simpleButton6.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton6, "simpleButton6");
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // labelControl68
            // 
            resources.ApplyResources(this.labelControl68, "labelControl68");
            this.labelControl68.Name = "labelControl68";
            // 
            // spinEdit_live_distr
            // 
            resources.ApplyResources(this.spinEdit_live_distr, "spinEdit_live_distr");
            this.spinEdit_live_distr.Name = "spinEdit_live_distr";
            this.spinEdit_live_distr.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_live_distr.Properties.AutoHeight")));
            this.spinEdit_live_distr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_live_distr.Properties.Mask.EditMask = resources.GetString("spinEdit_live_distr.Properties.Mask.EditMask");
            this.spinEdit_live_distr.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_live_distr.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_live_distr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_live_distr.Properties.Mask.MaskType")));
            this.spinEdit_live_distr.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_live_distr.Properties.Mask.SaveLiteral")));
            this.spinEdit_live_distr.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_live_distr.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_live_distr.Leave += new System.EventHandler(this.spinEdit_live_distr_EditValueChanged);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.labelControl9);
            this.groupControl7.Controls.Add(this.labelControl7);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_dg);
            this.groupControl7.Controls.Add(this.spinEdit_Sdl2_parapet_h);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_dg);
            this.groupControl7.Controls.Add(this.spinEdit_load_nb_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_fg);
            this.groupControl7.Controls.Add(this.labelControl6);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_dg);
            this.groupControl7.Controls.Add(this.labelControl5);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_fd);
            this.groupControl7.Controls.Add(this.spinEdit_load_nb_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_dd);
            this.groupControl7.Controls.Add(this.labelControl1);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_dd);
            this.groupControl7.Controls.Add(this.spinEdit_load_nb_fd);
            this.groupControl7.Controls.Add(this.labelControl2);
            this.groupControl7.Controls.Add(this.labelControl8);
            this.groupControl7.Controls.Add(this.spinEdit_load_nb_dd);
            this.groupControl7.Controls.Add(this.labelControl_load_rs);
            this.groupControl7.Controls.Add(this.labelControl11);
            this.groupControl7.Controls.Add(this.labelControl13);
            this.groupControl7.Controls.Add(this.labelControl14);
            this.groupControl7.Controls.Add(this.labelControl15);
            this.groupControl7.Controls.Add(this.pictureEdit5);
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Name = "groupControl7";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // spinEdit_sdl2_other_fg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_other_fg, "spinEdit_sdl2_other_fg");
            this.spinEdit_sdl2_other_fg.Name = "spinEdit_sdl2_other_fg";
            this.spinEdit_sdl2_other_fg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_other_fg.Properties.AutoHeight")));
            this.spinEdit_sdl2_other_fg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_other_fg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_other_fg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_other_fg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_other_fg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_other_fg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_other_fg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_other_fg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_other_fg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_other_fg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_other_fg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_other_fg.Leave += new System.EventHandler(this.spinEdit_sdl2_other_fg_EditValueChanged);
            // 
            // spinEdit_sdl2_cornices_fg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_cornices_fg, "spinEdit_sdl2_cornices_fg");
            this.spinEdit_sdl2_cornices_fg.Name = "spinEdit_sdl2_cornices_fg";
            this.spinEdit_sdl2_cornices_fg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fg.Properties.AutoHeight")));
            this.spinEdit_sdl2_cornices_fg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_cornices_fg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_cornices_fg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_cornices_fg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_cornices_fg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_cornices_fg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_cornices_fg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_cornices_fg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_cornices_fg.Leave += new System.EventHandler(this.spinEdit_sdl2_cornices_fg_EditValueChanged);
            // 
            // spinEdit_sdl2_drains_fg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_drains_fg, "spinEdit_sdl2_drains_fg");
            this.spinEdit_sdl2_drains_fg.Name = "spinEdit_sdl2_drains_fg";
            this.spinEdit_sdl2_drains_fg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fg.Properties.AutoHeight")));
            this.spinEdit_sdl2_drains_fg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_drains_fg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_drains_fg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_drains_fg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_drains_fg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_drains_fg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_drains_fg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_drains_fg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_drains_fg.Leave += new System.EventHandler(this.spinEdit_sdl2_drains_fg_EditValueChanged);
            // 
            // spinEdit_sdl2_other_dg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_other_dg, "spinEdit_sdl2_other_dg");
            this.spinEdit_sdl2_other_dg.Name = "spinEdit_sdl2_other_dg";
            this.spinEdit_sdl2_other_dg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_other_dg.Properties.AutoHeight")));
            this.spinEdit_sdl2_other_dg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_other_dg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_other_dg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_other_dg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_other_dg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_other_dg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_other_dg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_other_dg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_other_dg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_other_dg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_other_dg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_other_dg.Leave += new System.EventHandler(this.spinEdit_sdl2_other_dg_EditValueChanged);
            // 
            // spinEdit_Sdl2_parapet_h
            // 
            resources.ApplyResources(this.spinEdit_Sdl2_parapet_h, "spinEdit_Sdl2_parapet_h");
            this.spinEdit_Sdl2_parapet_h.Name = "spinEdit_Sdl2_parapet_h";
            this.spinEdit_Sdl2_parapet_h.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_Sdl2_parapet_h.Properties.AutoHeight")));
            this.spinEdit_Sdl2_parapet_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_Sdl2_parapet_h.Properties.Mask.EditMask = resources.GetString("spinEdit_Sdl2_parapet_h.Properties.Mask.EditMask");
            this.spinEdit_Sdl2_parapet_h.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_Sdl2_parapet_h.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_Sdl2_parapet_h.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_Sdl2_parapet_h.Properties.Mask.MaskType")));
            this.spinEdit_Sdl2_parapet_h.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_Sdl2_parapet_h.Properties.Mask.SaveLiteral")));
            this.spinEdit_Sdl2_parapet_h.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_Sdl2_parapet_h.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_Sdl2_parapet_h.Leave += new System.EventHandler(this.spinEdit_Sdl2_parapet_h_EditValueChanged);
            // 
            // spinEdit_sdl2_other_fd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_other_fd, "spinEdit_sdl2_other_fd");
            this.spinEdit_sdl2_other_fd.Name = "spinEdit_sdl2_other_fd";
            this.spinEdit_sdl2_other_fd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_other_fd.Properties.AutoHeight")));
            this.spinEdit_sdl2_other_fd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_other_fd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_other_fd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_other_fd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_other_fd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_other_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_other_fd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_other_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_other_fd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_other_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_other_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_other_fd.Leave += new System.EventHandler(this.spinEdit_sdl2_other_fd_EditValueChanged);
            // 
            // spinEdit_sdl2_cornices_dg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_cornices_dg, "spinEdit_sdl2_cornices_dg");
            this.spinEdit_sdl2_cornices_dg.Name = "spinEdit_sdl2_cornices_dg";
            this.spinEdit_sdl2_cornices_dg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dg.Properties.AutoHeight")));
            this.spinEdit_sdl2_cornices_dg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_cornices_dg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_cornices_dg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_cornices_dg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_cornices_dg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_cornices_dg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_cornices_dg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_cornices_dg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_cornices_dg.Leave += new System.EventHandler(this.spinEdit_sdl2_cornices_dg_EditValueChanged);
            // 
            // spinEdit_sdl2_utils_fg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_utils_fg, "spinEdit_sdl2_utils_fg");
            this.spinEdit_sdl2_utils_fg.Name = "spinEdit_sdl2_utils_fg";
            this.spinEdit_sdl2_utils_fg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fg.Properties.AutoHeight")));
            this.spinEdit_sdl2_utils_fg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_utils_fg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_utils_fg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_utils_fg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_utils_fg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_utils_fg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_utils_fg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_utils_fg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_utils_fg.Leave += new System.EventHandler(this.spinEdit_sdl2_utils_fg_EditValueChanged);
            // 
            // spinEdit_sdl2_other_dd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_other_dd, "spinEdit_sdl2_other_dd");
            this.spinEdit_sdl2_other_dd.Name = "spinEdit_sdl2_other_dd";
            this.spinEdit_sdl2_other_dd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_other_dd.Properties.AutoHeight")));
            this.spinEdit_sdl2_other_dd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_other_dd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_other_dd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_other_dd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_other_dd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_other_dd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_other_dd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_other_dd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_other_dd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_other_dd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_other_dd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_other_dd.Leave += new System.EventHandler(this.spinEdit_sdl2_other_dd_EditValueChanged);
            // 
            // spinEdit_sdl2_cornices_fd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_cornices_fd, "spinEdit_sdl2_cornices_fd");
            this.spinEdit_sdl2_cornices_fd.Name = "spinEdit_sdl2_cornices_fd";
            this.spinEdit_sdl2_cornices_fd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fd.Properties.AutoHeight")));
            this.spinEdit_sdl2_cornices_fd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_cornices_fd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_cornices_fd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_cornices_fd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_cornices_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_cornices_fd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_cornices_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_cornices_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_cornices_fd.Leave += new System.EventHandler(this.spinEdit_sdl2_cornices_fd_EditValueChanged);
            // 
            // spinEdit_sdl2_drains_dg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_drains_dg, "spinEdit_sdl2_drains_dg");
            this.spinEdit_sdl2_drains_dg.Name = "spinEdit_sdl2_drains_dg";
            this.spinEdit_sdl2_drains_dg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dg.Properties.AutoHeight")));
            this.spinEdit_sdl2_drains_dg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_drains_dg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_drains_dg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_drains_dg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_drains_dg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_drains_dg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_drains_dg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_drains_dg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_drains_dg.Leave += new System.EventHandler(this.spinEdit_sdl2_drains_dg_EditValueChanged);
            // 
            // spinEdit_load_nb_fg
            // 
            resources.ApplyResources(this.spinEdit_load_nb_fg, "spinEdit_load_nb_fg");
            this.spinEdit_load_nb_fg.Name = "spinEdit_load_nb_fg";
            this.spinEdit_load_nb_fg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_nb_fg.Properties.AutoHeight")));
            this.spinEdit_load_nb_fg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_load_nb_fg.Properties.Mask.EditMask = resources.GetString("spinEdit_load_nb_fg.Properties.Mask.EditMask");
            this.spinEdit_load_nb_fg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_nb_fg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_nb_fg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_nb_fg.Properties.Mask.MaskType")));
            this.spinEdit_load_nb_fg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_nb_fg.Properties.Mask.SaveLiteral")));
            this.spinEdit_load_nb_fg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_nb_fg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_nb_fg.Leave += new System.EventHandler(this.spinEdit_load_nb_fg_EditValueChanged);
            // 
            // spinEdit_sdl2_cornices_dd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_cornices_dd, "spinEdit_sdl2_cornices_dd");
            this.spinEdit_sdl2_cornices_dd.Name = "spinEdit_sdl2_cornices_dd";
            this.spinEdit_sdl2_cornices_dd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dd.Properties.AutoHeight")));
            this.spinEdit_sdl2_cornices_dd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_cornices_dd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_cornices_dd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_cornices_dd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_cornices_dd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_cornices_dd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_cornices_dd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_cornices_dd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_cornices_dd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_cornices_dd.Leave += new System.EventHandler(this.spinEdit_sdl2_cornices_dd_EditValueChanged);
            // 
            // spinEdit_sdl2_drains_fd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_drains_fd, "spinEdit_sdl2_drains_fd");
            this.spinEdit_sdl2_drains_fd.Name = "spinEdit_sdl2_drains_fd";
            this.spinEdit_sdl2_drains_fd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.AutoHeight")));
            this.spinEdit_sdl2_drains_fd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_drains_fd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_drains_fd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_drains_fd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.Mask.IgnoreMaskBlank")));
        }
    }
}
