namespace ApplicationGUI.Tools {
    public partial class XtraForm_AM_Foot_Compositon {
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_Compositon));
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
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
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
            this.comboBoxEdit_matConc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_matConc.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_matConc_SelectedIndexChanged);
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            resources.ApplyResources(this.labelControl_lds_hfL, "labelControl_lds_hfL");
            this.labelControl_lds_hfL.Name = "labelControl_lds_hfL";
            resources.ApplyResources(this.spinEdit_lds_hfL, "spinEdit_lds_hfL");
            this.spinEdit_lds_hfL.Name = "spinEdit_lds_hfL";
            this.spinEdit_lds_hfL.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.AutoHeight")));
            this.spinEdit_lds_hfL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_lds_hfL.Properties.Mask.EditMask = resources.GetString("spinEdit_lds_hfL.Properties.Mask.EditMask");
            this.spinEdit_lds_hfL.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_lds_hfL.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.MaskType")));
            this.spinEdit_lds_hfL.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.SaveLiteral")));
            this.spinEdit_lds_hfL.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lds_hfL.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lds_hfL.Leave += new System.EventHandler(this.spinEdit_lds_hfL_EditValueChanged);
            resources.ApplyResources(this.labelControl_lds_hi, "labelControl_lds_hi");
            this.labelControl_lds_hi.Name = "labelControl_lds_hi";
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
            resources.ApplyResources(this.labelControl_lds_str, "labelControl_lds_str");
            this.labelControl_lds_str.Name = "labelControl_lds_str";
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
            resources.ApplyResources(this.pictureEdit_LDS, "pictureEdit_LDS");
            this.pictureEdit_LDS.Name = "pictureEdit_LDS";
            resources.ApplyResources(this.labelControl_lds_ytr, "labelControl_lds_ytr");
            this.labelControl_lds_ytr.Name = "labelControl_lds_ytr";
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
            resources.ApplyResources(this.labelControl_lds_hc, "labelControl_lds_hc");
            this.labelControl_lds_hc.Name = "labelControl_lds_hc";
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
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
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
            this.comboBoxEdit_DewateringLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_DewateringLayout.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_DewateringLayout_SelectedIndexChanged);
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            resources.ApplyResources(this.labelControl_lds_hsmin, "labelControl_lds_hsmin");
            this.labelControl_lds_hsmin.Name = "labelControl_lds_hsmin";
            resources.ApplyResources(this.labelControl_lds_hs, "labelControl_lds_hs");
            this.labelControl_lds_hs.Name = "labelControl_lds_hs";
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
            resources.ApplyResources(this.labelControl_lds_hcmin, "labelControl_lds_hcmin");
            this.labelControl_lds_hcmin.Name = "labelControl_lds_hcmin";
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
            resources.ApplyResources(this.xtraTabPageLoads, "xtraTabPageLoads");
            this.xtraTabPageLoads.Controls.Add(this.groupControl11);
            this.xtraTabPageLoads.Controls.Add(this.groupControl4);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton1);
            this.xtraTabPageLoads.Controls.Add(this.simpleButtonCombCoeff);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Wind);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Quake);
            this.xtraTabPageLoads.Controls.Add(this.checkEdit_runQuake);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_AdditionalLoads);
            this.xtraTabPageLoads.Controls.Add(this.simpleButton_Save_Exit);
            this.xtraTabPageLoads.Controls.Add(this.groupControl5);
            this.xtraTabPageLoads.Controls.Add(this.groupControl21);
            this.xtraTabPageLoads.Controls.Add(this.groupControl23);
            this.xtraTabPageLoads.Controls.Add(this.groupControl7);
            this.xtraTabPageLoads.Name = "xtraTabPageLoads";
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
            resources.ApplyResources(this.labelControl65, "labelControl65");
            this.labelControl65.Name = "labelControl65";
            resources.ApplyResources(this.labelControl66, "labelControl66");
            this.labelControl66.Name = "labelControl66";
            resources.ApplyResources(this.labelControl67, "labelControl67");
            this.labelControl67.Name = "labelControl67";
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
            resources.ApplyResources(this.labelControl69, "labelControl69");
            this.labelControl69.Name = "labelControl69";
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
            resources.ApplyResources(this.labelControl70, "labelControl70");
            this.labelControl70.Name = "labelControl70";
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
            this.groupControl4.Controls.Add(this.simpleButton_hangerPrestress);
            this.groupControl4.Controls.Add(this.labelControl35);
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.Name = "groupControl4";
            this.simpleButton_hangerPrestress.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_hangerPrestress, "simpleButton_hangerPrestress");
            this.simpleButton_hangerPrestress.Name = "simpleButton_hangerPrestress";
            this.simpleButton_hangerPrestress.Click += new System.EventHandler(this.simpleButton_hangerPrestress_Click);
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
            this.simpleButton1.ImageIndex = 45;
            this.simpleButton1.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            this.simpleButtonCombCoeff.ImageIndex = 34;
            this.simpleButtonCombCoeff.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButtonCombCoeff, "simpleButtonCombCoeff");
            this.simpleButtonCombCoeff.Name = "simpleButtonCombCoeff";
            this.simpleButtonCombCoeff.Click += new System.EventHandler(this.simpleButtonCombCoeff_Click);
            this.simpleButton_Wind.ImageIndex = 56;
            this.simpleButton_Wind.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Wind, "simpleButton_Wind");
            this.simpleButton_Wind.Name = "simpleButton_Wind";
            this.simpleButton_Wind.Click += new System.EventHandler(simpleButton_Wind_Click);
            this.simpleButton_Quake.ImageIndex = 43;
            this.simpleButton_Quake.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Quake, "simpleButton_Quake");
            this.simpleButton_Quake.Name = "simpleButton_Quake";
            this.simpleButton_Quake.Click += new System.EventHandler(simpleButton_Quake_Click);
            resources.ApplyResources(this.checkEdit_runQuake, "checkEdit_runQuake");
            this.checkEdit_runQuake.Name = "checkEdit_runQuake";
            this.checkEdit_runQuake.Properties.Caption = resources.GetString("checkEdit_runQuake.Properties.Caption");
            this.checkEdit_runQuake.CheckedChanged += new System.EventHandler(this.checkEdit_runQuake_CheckedChanged);
            this.simpleButton_AdditionalLoads.ImageIndex = 44;
            this.simpleButton_AdditionalLoads.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_AdditionalLoads, "simpleButton_AdditionalLoads");
            this.simpleButton_AdditionalLoads.Name = "simpleButton_AdditionalLoads";
            this.simpleButton_AdditionalLoads.Click += new System.EventHandler(simpleButton_AdditionalLoads_Click);
            this.simpleButton_Save_Exit.ImageIndex = 37;
            this.simpleButton_Save_Exit.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Save_Exit, "simpleButton_Save_Exit");
            this.simpleButton_Save_Exit.Name = "simpleButton_Save_Exit";
            this.simpleButton_Save_Exit.Click += new System.EventHandler(this.simpleButton_Save_Exit_Click);
            this.groupControl5.Controls.Add(this.checkEdit_uni_auto);
            this.groupControl5.Controls.Add(this.labelControl_uni_force);
            this.groupControl5.Controls.Add(this.spinEdit_uni_force);
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Name = "groupControl5";
            resources.ApplyResources(this.checkEdit_uni_auto, "checkEdit_uni_auto");
            this.checkEdit_uni_auto.Name = "checkEdit_uni_auto";
            this.checkEdit_uni_auto.Properties.Caption = resources.GetString("checkEdit_uni_auto.Properties.Caption");
            this.checkEdit_uni_auto.CheckedChanged += new System.EventHandler(this.checkEdit_uni_auto_CheckedChanged);
            resources.ApplyResources(this.labelControl_uni_force, "labelControl_uni_force");
            this.labelControl_uni_force.Name = "labelControl_uni_force";
            resources.ApplyResources(this.spinEdit_uni_force, "spinEdit_uni_force");
            this.spinEdit_uni_force.Name = "spinEdit_uni_force";
            this.spinEdit_uni_force.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_uni_force.Properties.AutoHeight")));
            this.spinEdit_uni_force.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_uni_force.Properties.Mask.EditMask = resources.GetString("spinEdit_uni_force.Properties.Mask.EditMask");
            this.spinEdit_uni_force.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_uni_force.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_uni_force.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_uni_force.Properties.Mask.MaskType")));
            this.spinEdit_uni_force.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_uni_force.Properties.Mask.SaveLiteral")));
            this.spinEdit_uni_force.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_uni_force.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_uni_force.Leave += new System.EventHandler(this.spinEdit_uni_force_EditValueChanged);
            this.groupControl21.Controls.Add(this.labelControl34);
            this.groupControl21.Controls.Add(this.labelControl_sv_width);
            this.groupControl21.Controls.Add(this.spinEdit_convoyStep);
            this.groupControl21.Controls.Add(this.spinEdit_sv_width);
            this.groupControl21.Controls.Add(this.labelControl_sv_weight);
            this.groupControl21.Controls.Add(this.spinEdit_sv_weight);
            this.groupControl21.Controls.Add(this.checkEdit_sv_exists);
            this.groupControl21.Controls.Add(this.comboBoxEdit_sv);
            resources.ApplyResources(this.groupControl21, "groupControl21");
            this.groupControl21.Name = "groupControl21";
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            resources.ApplyResources(this.labelControl_sv_width, "labelControl_sv_width");
            this.labelControl_sv_width.Name = "labelControl_sv_width";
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
            resources.ApplyResources(this.spinEdit_sv_width, "spinEdit_sv_width");
            this.spinEdit_sv_width.Name = "spinEdit_sv_width";
            this.spinEdit_sv_width.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sv_width.Properties.AutoHeight")));
            this.spinEdit_sv_width.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sv_width.Properties.Mask.EditMask = resources.GetString("spinEdit_sv_width.Properties.Mask.EditMask");
            this.spinEdit_sv_width.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sv_width.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sv_width.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sv_width.Properties.Mask.MaskType")));
            this.spinEdit_sv_width.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sv_width.Properties.Mask.SaveLiteral")));
            this.spinEdit_sv_width.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sv_width.Properties.Mask.ShowPlaceHolders")));
            resources.ApplyResources(this.labelControl_sv_weight, "labelControl_sv_weight");
            this.labelControl_sv_weight.Name = "labelControl_sv_weight";
            resources.ApplyResources(this.spinEdit_sv_weight, "spinEdit_sv_weight");
            this.spinEdit_sv_weight.Name = "spinEdit_sv_weight";
            this.spinEdit_sv_weight.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sv_weight.Properties.AutoHeight")));
            this.spinEdit_sv_weight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sv_weight.Properties.Mask.EditMask = resources.GetString("spinEdit_sv_weight.Properties.Mask.EditMask");
            this.spinEdit_sv_weight.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sv_weight.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sv_weight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sv_weight.Properties.Mask.MaskType")));
            this.spinEdit_sv_weight.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sv_weight.Properties.Mask.SaveLiteral")));
            this.spinEdit_sv_weight.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sv_weight.Properties.Mask.ShowPlaceHolders")));
            resources.ApplyResources(this.checkEdit_sv_exists, "checkEdit_sv_exists");
            this.checkEdit_sv_exists.Name = "checkEdit_sv_exists";
            this.checkEdit_sv_exists.Properties.Caption = resources.GetString("checkEdit_sv_exists.Properties.Caption");
            this.checkEdit_sv_exists.CheckedChanged += new System.EventHandler(this.checkEdit_sv_exists_CheckedChanged);
            resources.ApplyResources(this.comboBoxEdit_sv, "comboBoxEdit_sv");
            this.comboBoxEdit_sv.Name = "comboBoxEdit_sv";
            this.comboBoxEdit_sv.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_sv.Properties.AutoHeight")));
            this.comboBoxEdit_sv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_sv.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_sv.Properties.Items"),
            resources.GetString("comboBoxEdit_sv.Properties.Items1"),
            resources.GetString("comboBoxEdit_sv.Properties.Items2"),
            resources.GetString("comboBoxEdit_sv.Properties.Items3"),
            resources.GetString("comboBoxEdit_sv.Properties.Items4"),
            resources.GetString("comboBoxEdit_sv.Properties.Items5"),
            resources.GetString("comboBoxEdit_sv.Properties.Items6"),
            resources.GetString("comboBoxEdit_sv.Properties.Items7"),
            resources.GetString("comboBoxEdit_sv.Properties.Items8"),
            resources.GetString("comboBoxEdit_sv.Properties.Items9"),
            resources.GetString("comboBoxEdit_sv.Properties.Items10"),
            resources.GetString("comboBoxEdit_sv.Properties.Items11"),
            resources.GetString("comboBoxEdit_sv.Properties.Items12"),
            resources.GetString("comboBoxEdit_sv.Properties.Items13"),
            resources.GetString("comboBoxEdit_sv.Properties.Items14"),
            resources.GetString("comboBoxEdit_sv.Properties.Items15"),
            resources.GetString("comboBoxEdit_sv.Properties.Items16")});
            this.comboBoxEdit_sv.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_sv.Properties.Mask.EditMask");
            this.comboBoxEdit_sv.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_sv.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_sv.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_sv.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_sv.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_sv.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_sv.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_sv.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_sv_SelectedIndexChanged);
            this.groupControl23.Controls.Add(this.labelControl98);
            this.groupControl23.Controls.Add(this.spinEdit_temp_max);
            this.groupControl23.Controls.Add(this.labelControl99);
            this.groupControl23.Controls.Add(this.spinEdit_temp_min);
            this.groupControl23.Controls.Add(this.labelControl101);
            this.groupControl23.Controls.Add(this.spinEdit_temp_tk);
            resources.ApplyResources(this.groupControl23, "groupControl23");
            this.groupControl23.Name = "groupControl23";
            resources.ApplyResources(this.labelControl98, "labelControl98");
            this.labelControl98.Name = "labelControl98";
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
            resources.ApplyResources(this.labelControl99, "labelControl99");
            this.labelControl99.Name = "labelControl99";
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
            resources.ApplyResources(this.labelControl101, "labelControl101");
            this.labelControl101.Name = "labelControl101";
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
        }
    }
}
