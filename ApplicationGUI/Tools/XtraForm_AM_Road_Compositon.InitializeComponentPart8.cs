using ApplicationGUI.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PassiveView.Composition;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Road_Compositon
    {
        #region Component Designer generated code

        ///Требуется для поддержки конструктора - не изменяйте 
        ///содержимое данного метода при помощи редактора кода.
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Road_Compositon));
            //
            // spinEdit_abn_weight
            //
            this.spinEdit_abn_weight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_abn_weight.Properties.Mask.MaskType")));
            this.spinEdit_abn_weight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_abn_weight.Properties.Mask.SaveLiteral")));
            this.spinEdit_abn_weight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_abn_weight.Properties.Mask.ShowPlaceHolders")));
            //
            // checkEdit_abn_foot
            //
            resources.ApplyResources(this.checkEdit_abn_foot, "checkEdit_abn_foot");
            this.checkEdit_abn_foot.Name = "checkEdit_abn_foot";
            this.checkEdit_abn_foot.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_abn_foot.Properties.AutoHeight")));
            this.checkEdit_abn_foot.Properties.Caption = resources.GetString("checkEdit_abn_foot.Properties.Caption");
            this.checkEdit_abn_foot.CheckedChanged += new System.EventHandler(this.checkEdit_abn_foot_CheckedChanged);
            //
            // groupControl_ABN_LM1
            //
            this.groupControl_ABN_LM1.Controls.Add(this.labelControl_abn_LM1coeffTS);
            this.groupControl_ABN_LM1.Controls.Add(this.checkEdit_abn_withLM1);
            this.groupControl_ABN_LM1.Controls.Add(this.spinEdit_abn_LM1coeffTS);
            this.groupControl_ABN_LM1.Controls.Add(this.labelControl_abn_LM1dist);
            this.groupControl_ABN_LM1.Controls.Add(this.spinEdit_abn_LM1dist);
            this.groupControl_ABN_LM1.Controls.Add(this.labelControl_abn_LM1coeffUDL);
            this.groupControl_ABN_LM1.Controls.Add(this.spinEdit_abn_LM1coeffUDL);
            resources.ApplyResources(this.groupControl_ABN_LM1, "groupControl_ABN_LM1");
            this.groupControl_ABN_LM1.Name = "groupControl_ABN_LM1";
            //
            // labelControl_abn_LM1coeffTS
            //
            resources.ApplyResources(this.labelControl_abn_LM1coeffTS, "labelControl_abn_LM1coeffTS");
            this.labelControl_abn_LM1coeffTS.Name = "labelControl_abn_LM1coeffTS";
            //
            // checkEdit_abn_withLM1
            //
            resources.ApplyResources(this.checkEdit_abn_withLM1, "checkEdit_abn_withLM1");
            this.checkEdit_abn_withLM1.Name = "checkEdit_abn_withLM1";
            this.checkEdit_abn_withLM1.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_abn_withLM1.Properties.AutoHeight")));
            this.checkEdit_abn_withLM1.Properties.Caption = resources.GetString("checkEdit_abn_withLM1.Properties.Caption");
            this.checkEdit_abn_withLM1.CheckedChanged += new System.EventHandler(this.checkEdit_abn_withLM1_CheckedChanged);
            //
            // spinEdit_abn_LM1coeffTS
            //
            resources.ApplyResources(this.spinEdit_abn_LM1coeffTS, "spinEdit_abn_LM1coeffTS");
            this.spinEdit_abn_LM1coeffTS.Name = "spinEdit_abn_LM1coeffTS";
            this.spinEdit_abn_LM1coeffTS.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffTS.Properties.AutoHeight")));
            this.spinEdit_abn_LM1coeffTS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_abn_LM1coeffTS.Properties.Mask.EditMask = resources.GetString("spinEdit_abn_LM1coeffTS.Properties.Mask.EditMask");
            this.spinEdit_abn_LM1coeffTS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffTS.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_abn_LM1coeffTS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_abn_LM1coeffTS.Properties.Mask.MaskType")));
            this.spinEdit_abn_LM1coeffTS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffTS.Properties.Mask.SaveLiteral")));
            this.spinEdit_abn_LM1coeffTS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffTS.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_abn_LM1coeffTS.Leave += new System.EventHandler(this.spinEdit_abn_LM1coeffTS_EditValueChanged);
            //
            // labelControl_abn_LM1dist
            //
            resources.ApplyResources(this.labelControl_abn_LM1dist, "labelControl_abn_LM1dist");
            this.labelControl_abn_LM1dist.Name = "labelControl_abn_LM1dist";
            //
            // spinEdit_abn_LM1dist
            //
            resources.ApplyResources(this.spinEdit_abn_LM1dist, "spinEdit_abn_LM1dist");
            this.spinEdit_abn_LM1dist.Name = "spinEdit_abn_LM1dist";
            this.spinEdit_abn_LM1dist.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_abn_LM1dist.Properties.AutoHeight")));
            this.spinEdit_abn_LM1dist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_abn_LM1dist.Properties.Mask.EditMask = resources.GetString("spinEdit_abn_LM1dist.Properties.Mask.EditMask");
            this.spinEdit_abn_LM1dist.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_abn_LM1dist.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_abn_LM1dist.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_abn_LM1dist.Properties.Mask.MaskType")));
            this.spinEdit_abn_LM1dist.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_abn_LM1dist.Properties.Mask.SaveLiteral")));
            this.spinEdit_abn_LM1dist.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_abn_LM1dist.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_abn_LM1dist.Leave += new System.EventHandler(this.spinEdit_abn_LM1dist_EditValueChanged);
            //
            // labelControl_abn_LM1coeffUDL
            //
            resources.ApplyResources(this.labelControl_abn_LM1coeffUDL, "labelControl_abn_LM1coeffUDL");
            this.labelControl_abn_LM1coeffUDL.Name = "labelControl_abn_LM1coeffUDL";
            //
            // spinEdit_abn_LM1coeffUDL
            //
            resources.ApplyResources(this.spinEdit_abn_LM1coeffUDL, "spinEdit_abn_LM1coeffUDL");
            this.spinEdit_abn_LM1coeffUDL.Name = "spinEdit_abn_LM1coeffUDL";
            this.spinEdit_abn_LM1coeffUDL.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffUDL.Properties.AutoHeight")));
            this.spinEdit_abn_LM1coeffUDL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_abn_LM1coeffUDL.Properties.Mask.EditMask = resources.GetString("spinEdit_abn_LM1coeffUDL.Properties.Mask.EditMask");
            this.spinEdit_abn_LM1coeffUDL.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffUDL.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_abn_LM1coeffUDL.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_abn_LM1coeffUDL.Properties.Mask.MaskType")));
            this.spinEdit_abn_LM1coeffUDL.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffUDL.Properties.Mask.SaveLiteral")));
            this.spinEdit_abn_LM1coeffUDL.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_abn_LM1coeffUDL.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_abn_LM1coeffUDL.Leave += new System.EventHandler(this.spinEdit_abn_LM1coeffUDL_EditValueChanged);
            //
            // checkEdit_abn_exists
            //
            resources.ApplyResources(this.checkEdit_abn_exists, "checkEdit_abn_exists");
            this.checkEdit_abn_exists.Name = "checkEdit_abn_exists";
            this.checkEdit_abn_exists.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_abn_exists.Properties.AutoHeight")));
            this.checkEdit_abn_exists.Properties.Caption = resources.GetString("checkEdit_abn_exists.Properties.Caption");
            this.checkEdit_abn_exists.CheckedChanged += new System.EventHandler(this.checkEdit_abn_exists_CheckedChanged);
            //
            // comboBoxEdit_abn
            //
            resources.ApplyResources(this.comboBoxEdit_abn, "comboBoxEdit_abn");
            this.comboBoxEdit_abn.Name = "comboBoxEdit_abn";
            this.comboBoxEdit_abn.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_abn.Properties.AutoHeight")));
            this.comboBoxEdit_abn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_abn.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_abn.Properties.Items"),
            resources.GetString("comboBoxEdit_abn.Properties.Items1"),
            resources.GetString("comboBoxEdit_abn.Properties.Items2"),
            resources.GetString("comboBoxEdit_abn.Properties.Items3"),
            resources.GetString("comboBoxEdit_abn.Properties.Items4"),
            resources.GetString("comboBoxEdit_abn.Properties.Items5"),
            resources.GetString("comboBoxEdit_abn.Properties.Items6"),
            resources.GetString("comboBoxEdit_abn.Properties.Items7"),
            resources.GetString("comboBoxEdit_abn.Properties.Items8"),
            resources.GetString("comboBoxEdit_abn.Properties.Items9"),
            resources.GetString("comboBoxEdit_abn.Properties.Items10"),
            resources.GetString("comboBoxEdit_abn.Properties.Items11"),
            resources.GetString("comboBoxEdit_abn.Properties.Items12"),
            resources.GetString("comboBoxEdit_abn.Properties.Items13"),
            resources.GetString("comboBoxEdit_abn.Properties.Items14"),
            resources.GetString("comboBoxEdit_abn.Properties.Items15"),
            resources.GetString("comboBoxEdit_abn.Properties.Items16")});
            this.comboBoxEdit_abn.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_abn.Properties.Mask.EditMask");
            this.comboBoxEdit_abn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_abn.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_abn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_abn.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_abn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_abn.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_abn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_abn.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_abn_SelectedIndexChanged);
            //
            // labelControl_abn_coeffdyn
            //
            resources.ApplyResources(this.labelControl_abn_coeffdyn, "labelControl_abn_coeffdyn");
            this.labelControl_abn_coeffdyn.Name = "labelControl_abn_coeffdyn";
            //
            // spinEdit_abn_coeffdyn
            //
            resources.ApplyResources(this.spinEdit_abn_coeffdyn, "spinEdit_abn_coeffdyn");
            this.spinEdit_abn_coeffdyn.Name = "spinEdit_abn_coeffdyn";
            this.spinEdit_abn_coeffdyn.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_abn_coeffdyn.Properties.AutoHeight")));
            this.spinEdit_abn_coeffdyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_abn_coeffdyn.Properties.Mask.EditMask = resources.GetString("spinEdit_abn_coeffdyn.Properties.Mask.EditMask");
            this.spinEdit_abn_coeffdyn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_abn_coeffdyn.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_abn_coeffdyn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_abn_coeffdyn.Properties.Mask.MaskType")));
            this.spinEdit_abn_coeffdyn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_abn_coeffdyn.Properties.Mask.SaveLiteral")));
            this.spinEdit_abn_coeffdyn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_abn_coeffdyn.Properties.Mask.ShowPlaceHolders")));
            //
            // groupControl20
            //
            this.groupControl20.Controls.Add(this.groupControl_LM3_LM1);
            this.groupControl20.Controls.Add(this.comboBoxEdit_lm3);
            this.groupControl20.Controls.Add(this.checkEdit_lm3_exists);
            resources.ApplyResources(this.groupControl20, "groupControl20");
            this.groupControl20.Name = "groupControl20";
            //
            // groupControl_LM3_LM1
            //
            this.groupControl_LM3_LM1.Controls.Add(this.labelControl_lm3_LM1coeffTS);
            this.groupControl_LM3_LM1.Controls.Add(this.checkEdit_combine_lm3_withLM1);
            this.groupControl_LM3_LM1.Controls.Add(this.spinEdit_lm3_LM1coeffTS);
            this.groupControl_LM3_LM1.Controls.Add(this.labelControl_lm3_LM1dist);
            this.groupControl_LM3_LM1.Controls.Add(this.spinEdit_lm3_LM1dist);
            this.groupControl_LM3_LM1.Controls.Add(this.labelControl_lm3_LM1coeffUDL);
            this.groupControl_LM3_LM1.Controls.Add(this.spinEdit_lm3_LM1coeffUDL);
            resources.ApplyResources(this.groupControl_LM3_LM1, "groupControl_LM3_LM1");
            this.groupControl_LM3_LM1.Name = "groupControl_LM3_LM1";
            //
            // labelControl_lm3_LM1coeffTS
            //
            resources.ApplyResources(this.labelControl_lm3_LM1coeffTS, "labelControl_lm3_LM1coeffTS");
            this.labelControl_lm3_LM1coeffTS.Name = "labelControl_lm3_LM1coeffTS";
            //
            // checkEdit_combine_lm3_withLM1
            //
            resources.ApplyResources(this.checkEdit_combine_lm3_withLM1, "checkEdit_combine_lm3_withLM1");
            this.checkEdit_combine_lm3_withLM1.Name = "checkEdit_combine_lm3_withLM1";
            this.checkEdit_combine_lm3_withLM1.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_combine_lm3_withLM1.Properties.AutoHeight")));
            this.checkEdit_combine_lm3_withLM1.Properties.Caption = resources.GetString("checkEdit_combine_lm3_withLM1.Properties.Caption");
            this.checkEdit_combine_lm3_withLM1.CheckedChanged += new System.EventHandler(this.checkEdit_combine_lm3_withLM1_CheckedChanged);
            //
            // spinEdit_lm3_LM1coeffTS
            //
            resources.ApplyResources(this.spinEdit_lm3_LM1coeffTS, "spinEdit_lm3_LM1coeffTS");
            this.spinEdit_lm3_LM1coeffTS.Name = "spinEdit_lm3_LM1coeffTS";
            this.spinEdit_lm3_LM1coeffTS.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffTS.Properties.AutoHeight")));
            this.spinEdit_lm3_LM1coeffTS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lm3_LM1coeffTS.Properties.Mask.EditMask = resources.GetString("spinEdit_lm3_LM1coeffTS.Properties.Mask.EditMask");
            this.spinEdit_lm3_LM1coeffTS.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffTS.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lm3_LM1coeffTS.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lm3_LM1coeffTS.Properties.Mask.MaskType")));
            this.spinEdit_lm3_LM1coeffTS.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffTS.Properties.Mask.SaveLiteral")));
            this.spinEdit_lm3_LM1coeffTS.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffTS.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lm3_LM1coeffTS.Leave += new System.EventHandler(this.spinEdit_lm3_LM1coeffTS_EditValueChanged);
            //
            // labelControl_lm3_LM1dist
            //
            resources.ApplyResources(this.labelControl_lm3_LM1dist, "labelControl_lm3_LM1dist");
            this.labelControl_lm3_LM1dist.Name = "labelControl_lm3_LM1dist";
            //
            // spinEdit_lm3_LM1dist
            //
            resources.ApplyResources(this.spinEdit_lm3_LM1dist, "spinEdit_lm3_LM1dist");
            this.spinEdit_lm3_LM1dist.Name = "spinEdit_lm3_LM1dist";
            this.spinEdit_lm3_LM1dist.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lm3_LM1dist.Properties.AutoHeight")));
            this.spinEdit_lm3_LM1dist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lm3_LM1dist.Properties.Mask.EditMask = resources.GetString("spinEdit_lm3_LM1dist.Properties.Mask.EditMask");
            this.spinEdit_lm3_LM1dist.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lm3_LM1dist.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lm3_LM1dist.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lm3_LM1dist.Properties.Mask.MaskType")));
            this.spinEdit_lm3_LM1dist.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lm3_LM1dist.Properties.Mask.SaveLiteral")));
            this.spinEdit_lm3_LM1dist.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lm3_LM1dist.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lm3_LM1dist.Leave += new System.EventHandler(this.spinEdit_lm3_LM1dist_EditValueChanged);
            //
            // labelControl_lm3_LM1coeffUDL
            //
            resources.ApplyResources(this.labelControl_lm3_LM1coeffUDL, "labelControl_lm3_LM1coeffUDL");
            this.labelControl_lm3_LM1coeffUDL.Name = "labelControl_lm3_LM1coeffUDL";
            //
            // spinEdit_lm3_LM1coeffUDL
            //
            resources.ApplyResources(this.spinEdit_lm3_LM1coeffUDL, "spinEdit_lm3_LM1coeffUDL");
            this.spinEdit_lm3_LM1coeffUDL.Name = "spinEdit_lm3_LM1coeffUDL";
            this.spinEdit_lm3_LM1coeffUDL.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffUDL.Properties.AutoHeight")));
            this.spinEdit_lm3_LM1coeffUDL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lm3_LM1coeffUDL.Properties.Mask.EditMask = resources.GetString("spinEdit_lm3_LM1coeffUDL.Properties.Mask.EditMask");
            this.spinEdit_lm3_LM1coeffUDL.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffUDL.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lm3_LM1coeffUDL.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lm3_LM1coeffUDL.Properties.Mask.MaskType")));
            this.spinEdit_lm3_LM1coeffUDL.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffUDL.Properties.Mask.SaveLiteral")));
            this.spinEdit_lm3_LM1coeffUDL.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lm3_LM1coeffUDL.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lm3_LM1coeffUDL.Leave += new System.EventHandler(this.spinEdit_lm3_LM1coeffUDL_EditValueChanged);
            //
            // comboBoxEdit_lm3
            //
            resources.ApplyResources(this.comboBoxEdit_lm3, "comboBoxEdit_lm3");
            this.comboBoxEdit_lm3.Name = "comboBoxEdit_lm3";
            this.comboBoxEdit_lm3.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_lm3.Properties.AutoHeight")));
            this.comboBoxEdit_lm3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_lm3.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_lm3.Properties.Items"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items1"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items2"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items3"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items4"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items5"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items6"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items7"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items8"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items9"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items10"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items11"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items12"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items13"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items14"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items15"),
            resources.GetString("comboBoxEdit_lm3.Properties.Items16")});
            this.comboBoxEdit_lm3.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_lm3.Properties.Mask.EditMask");
            this.comboBoxEdit_lm3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_lm3.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_lm3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_lm3.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_lm3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_lm3.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_lm3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_lm3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_lm3_SelectedIndexChanged);
            //
            // checkEdit_lm3_exists
            //
            resources.ApplyResources(this.checkEdit_lm3_exists, "checkEdit_lm3_exists");
            this.checkEdit_lm3_exists.Name = "checkEdit_lm3_exists";
            this.checkEdit_lm3_exists.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_lm3_exists.Properties.AutoHeight")));
            this.checkEdit_lm3_exists.Properties.Caption = resources.GetString("checkEdit_lm3_exists.Properties.Caption");
            this.checkEdit_lm3_exists.CheckedChanged += new System.EventHandler(this.checkEdit_lm3_exists_CheckedChanged);
            //
            // groupControl13
            //
            this.groupControl13.Controls.Add(this.simpleButton6);
            this.groupControl13.Controls.Add(this.simpleButton5);
            this.groupControl13.Controls.Add(this.pictureEdit2);
            this.groupControl13.Controls.Add(this.labelControl67);
            this.groupControl13.Controls.Add(this.spinEdit_live_combcoeff);
            this.groupControl13.Controls.Add(this.labelControl68);
            this.groupControl13.Controls.Add(this.spinEdit_live_distr);
            this.groupControl13.Controls.Add(this.labelControl65);
            this.groupControl13.Controls.Add(this.spinEdit_live_RH_w);
            this.groupControl13.Controls.Add(this.labelControl66);
            this.groupControl13.Controls.Add(this.spinEdit_live_RH_dist);
            this.groupControl13.Controls.Add(this.labelControl63);
            this.groupControl13.Controls.Add(this.spinEdit_live_LH_w);
            this.groupControl13.Controls.Add(this.labelControl64);
            this.groupControl13.Controls.Add(this.spinEdit_live_LH_dist);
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
            // simpleButton5
            //
            this.simpleButton5.ImageIndex = 58;
            this.simpleButton5.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton5, "simpleButton5");
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            //
            // pictureEdit2
            //
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.Name = "pictureEdit2";
            //
            // labelControl67
            //
            resources.ApplyResources(this.labelControl67, "labelControl67");
            this.labelControl67.Name = "labelControl67";
            //
            // spinEdit_live_combcoeff
            //
            resources.ApplyResources(this.spinEdit_live_combcoeff, "spinEdit_live_combcoeff");
            this.spinEdit_live_combcoeff.Name = "spinEdit_live_combcoeff";
            this.spinEdit_live_combcoeff.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_live_combcoeff.Properties.AutoHeight")));
            this.spinEdit_live_combcoeff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_live_combcoeff.Properties.Mask.EditMask = resources.GetString("spinEdit_live_combcoeff.Properties.Mask.EditMask");
            this.spinEdit_live_combcoeff.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_live_combcoeff.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_live_combcoeff.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_live_combcoeff.Properties.Mask.MaskType")));
            this.spinEdit_live_combcoeff.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_live_combcoeff.Properties.Mask.SaveLiteral")));
            this.spinEdit_live_combcoeff.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_live_combcoeff.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_live_combcoeff.Leave += new System.EventHandler(this.spinEdit_live_combcoeff_EditValueChanged);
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
            // labelControl65
            //
            resources.ApplyResources(this.labelControl65, "labelControl65");
            this.labelControl65.Name = "labelControl65";
            //
            // spinEdit_live_RH_w
            //
            resources.ApplyResources(this.spinEdit_live_RH_w, "spinEdit_live_RH_w");
            this.spinEdit_live_RH_w.Name = "spinEdit_live_RH_w";
            this.spinEdit_live_RH_w.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_live_RH_w.Properties.AutoHeight")));
            this.spinEdit_live_RH_w.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_live_RH_w.Properties.Mask.EditMask = resources.GetString("spinEdit_live_RH_w.Properties.Mask.EditMask");
            this.spinEdit_live_RH_w.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_live_RH_w.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_live_RH_w.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_live_RH_w.Properties.Mask.MaskType")));
            this.spinEdit_live_RH_w.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_live_RH_w.Properties.Mask.SaveLiteral")));
            this.spinEdit_live_RH_w.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_live_RH_w.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_live_RH_w.Leave += new System.EventHandler(this.spinEdit_live_RH_w_EditValueChanged);
            //
            // labelControl66
            //
            resources.ApplyResources(this.labelControl66, "labelControl66");
            this.labelControl66.Name = "labelControl66";
            //
            // spinEdit_live_RH_dist
            //
            resources.ApplyResources(this.spinEdit_live_RH_dist, "spinEdit_live_RH_dist");
            this.spinEdit_live_RH_dist.Name = "spinEdit_live_RH_dist";
            this.spinEdit_live_RH_dist.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_live_RH_dist.Properties.AutoHeight")));
            this.spinEdit_live_RH_dist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_live_RH_dist.Properties.Mask.EditMask = resources.GetString("spinEdit_live_RH_dist.Properties.Mask.EditMask");
            this.spinEdit_live_RH_dist.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_live_RH_dist.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_live_RH_dist.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_live_RH_dist.Properties.Mask.MaskType")));
            this.spinEdit_live_RH_dist.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_live_RH_dist.Properties.Mask.SaveLiteral")));
            this.spinEdit_live_RH_dist.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_live_RH_dist.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_live_RH_dist.Leave += new System.EventHandler(this.spinEdit_live_RH_dist_EditValueChanged);
            //
            // labelControl63
            //
            resources.ApplyResources(this.labelControl63, "labelControl63");
            this.labelControl63.Name = "labelControl63";
            //
            // spinEdit_live_LH_w
            //
            resources.ApplyResources(this.spinEdit_live_LH_w, "spinEdit_live_LH_w");
            this.spinEdit_live_LH_w.Name = "spinEdit_live_LH_w";
            this.spinEdit_live_LH_w.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_live_LH_w.Properties.AutoHeight")));
            this.spinEdit_live_LH_w.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_live_LH_w.Properties.Mask.EditMask = resources.GetString("spinEdit_live_LH_w.Properties.Mask.EditMask");
            this.spinEdit_live_LH_w.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_live_LH_w.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_live_LH_w.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_live_LH_w.Properties.Mask.MaskType")));
            this.spinEdit_live_LH_w.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_live_LH_w.Properties.Mask.SaveLiteral")));
            this.spinEdit_live_LH_w.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_live_LH_w.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_live_LH_w.Leave += new System.EventHandler(this.spinEdit_live_LH_w_EditValueChanged);
            //
            // labelControl64
            //
            resources.ApplyResources(this.labelControl64, "labelControl64");
            this.labelControl64.Name = "labelControl64";
            //
            // spinEdit_live_LH_dist
            //
            resources.ApplyResources(this.spinEdit_live_LH_dist, "spinEdit_live_LH_dist");
            this.spinEdit_live_LH_dist.Name = "spinEdit_live_LH_dist";
            this.spinEdit_live_LH_dist.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_live_LH_dist.Properties.AutoHeight")));
            this.spinEdit_live_LH_dist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_live_LH_dist.Properties.Mask.EditMask = resources.GetString("spinEdit_live_LH_dist.Properties.Mask.EditMask");
            this.spinEdit_live_LH_dist.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_live_LH_dist.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_live_LH_dist.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_live_LH_dist.Properties.Mask.MaskType")));
            this.spinEdit_live_LH_dist.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_live_LH_dist.Properties.Mask.SaveLiteral")));
            this.spinEdit_live_LH_dist.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_live_LH_dist.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_live_LH_dist.Leave += new System.EventHandler(this.spinEdit_live_LH_dist_EditValueChanged);
            //
            // groupControl7
            //
            this.groupControl7.Controls.Add(this.labelControl7);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_fg);
            this.groupControl7.Controls.Add(this.labelControl9);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_fd);
            this.groupControl7.Controls.Add(this.labelControl6);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_dd);
            this.groupControl7.Controls.Add(this.labelControl5);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_dg);
            this.groupControl7.Controls.Add(this.labelControl117);
            this.groupControl7.Controls.Add(this.labelControl2);
            this.groupControl7.Controls.Add(this.spinEdit_Sdl2_parapet_h);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_fg);
            this.groupControl7.Controls.Add(this.labelControl1);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_dg);
            this.groupControl7.Controls.Add(this.labelControl_load_rs);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_fd);
            this.groupControl7.Controls.Add(this.labelControl77);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_fd);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_fg);
            this.groupControl7.Controls.Add(this.labelControl78);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_dd);
            this.groupControl7.Controls.Add(this.labelControl79);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_fd);
            this.groupControl7.Controls.Add(this.labelControl80);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_dg);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_dd);
            this.groupControl7.Controls.Add(this.pictureEdit1);
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Name = "groupControl7";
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
            // labelControl9
            //
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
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
            // labelControl6
            //
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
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
            this.spinEdit_sdl2_cornices_fg.ValueChanged += new System.EventHandler(this.spinEdit_sdl2_cornices_fg_EditValueChanged);
            this.spinEdit_sdl2_cornices_fg.Leave += new System.EventHandler(this.spinEdit_sdl2_cornices_fg_EditValueChanged);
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
            this.spinEdit_sdl2_drains_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_drains_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_drains_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_drains_fd.Leave += new System.EventHandler(this.spinEdit_sdl2_drains_fd_EditValueChanged);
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
        }

        #endregion
    }
}
