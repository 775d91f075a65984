#pragma warning restore 1591

namespace ApplicationGUI.Tools {
    partial class XtraForm_AM_Road_Compositon {

        #region Windows Form Designer generated code
        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Road_Compositon));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_r.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_UDL_r.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_r.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_UDL_r.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_UDL_r.Leave += new System.EventHandler(this.spinEdit_aq_UDL_r_EditValueChanged);
            resources.ApplyResources(this.labelControl44, "labelControl44");
            this.labelControl44.Name = "labelControl44";
            resources.ApplyResources(this.spinEdit_aq_UDL_1, "spinEdit_aq_UDL_1");
            this.spinEdit_aq_UDL_1.Name = "spinEdit_aq_UDL_1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_aq_UDL_1.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_UDL_1.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_aq_UDL_1.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_1.Properties)).Mask.EditMask = resources.GetString("spinEdit_aq_UDL_1.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_1.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_UDL_1.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_1.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_UDL_1.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_1.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_UDL_1.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_1.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_UDL_1.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_UDL_1.Leave += new System.EventHandler(this.spinEdit_aq_UDL_1_EditValueChanged);
            resources.ApplyResources(this.labelControl43, "labelControl43");
            this.labelControl43.Name = "labelControl43";
            resources.ApplyResources(this.spinEdit_aq_LM1_1, "spinEdit_aq_LM1_1");
            this.spinEdit_aq_LM1_1.Name = "spinEdit_aq_LM1_1";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_aq_LM1_1.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_LM1_1.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_aq_LM1_1.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_1.Properties)).Mask.EditMask = resources.GetString("spinEdit_aq_LM1_1.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_1.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_LM1_1.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_1.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_LM1_1.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_1.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_LM1_1.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_1.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_LM1_1.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_LM1_1.Leave += new System.EventHandler(this.spinEdit_aq_LM1_1_EditValueChanged);
            resources.ApplyResources(this.labelControl40, "labelControl40");
            this.labelControl40.Name = "labelControl40";
            resources.ApplyResources(this.spinEdit_aq_LM1_2, "spinEdit_aq_LM1_2");
            this.spinEdit_aq_LM1_2.Name = "spinEdit_aq_LM1_2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_aq_LM1_2.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_LM1_2.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_aq_LM1_2.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_2.Properties)).Mask.EditMask = resources.GetString("spinEdit_aq_LM1_2.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_2.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_LM1_2.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_2.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_LM1_2.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_2.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_LM1_2.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_2.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_LM1_2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_LM1_2.Leave += new System.EventHandler(this.spinEdit_aq_LM1_2_EditValueChanged);
            resources.ApplyResources(this.labelControl62, "labelControl62");
            this.labelControl62.Name = "labelControl62";
            resources.ApplyResources(this.spinEdit_aq_UDL_2, "spinEdit_aq_UDL_2");
            this.spinEdit_aq_UDL_2.Name = "spinEdit_aq_UDL_2";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_aq_UDL_2.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_UDL_2.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_aq_UDL_2.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_2.Properties)).Mask.EditMask = resources.GetString("spinEdit_aq_UDL_2.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_2.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_UDL_2.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_2.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_UDL_2.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_2.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_UDL_2.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_UDL_2.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_UDL_2.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_UDL_2.Leave += new System.EventHandler(this.spinEdit_aq_UDL_2_EditValueChanged);
            resources.ApplyResources(this.labelControl116, "labelControl116");
            this.labelControl116.Name = "labelControl116";
            resources.ApplyResources(this.spinEdit_aq_LM1_i, "spinEdit_aq_LM1_i");
            this.spinEdit_aq_LM1_i.Name = "spinEdit_aq_LM1_i";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_aq_LM1_i.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_aq_LM1_i.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_aq_LM1_i.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_i.Properties)).Mask.EditMask = resources.GetString("spinEdit_aq_LM1_i.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_i.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aq_LM1_i.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_i.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aq_LM1_i.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_i.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aq_LM1_i.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_aq_LM1_i.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aq_LM1_i.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aq_LM1_i.Leave += new System.EventHandler(this.spinEdit_aq_LM1_i_EditValueChanged);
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
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.checkEdit_runQuake.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEdit_runQuake.Properties.AutoHeight")));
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
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl_lane_w);
            this.groupControl6.Controls.Add(this.spinEdit_lane_w);
            this.groupControl6.Controls.Add(this.comboBoxEdit_BrClass);
            this.groupControl6.Controls.Add(this.labelControl_carriageway_w);
            this.groupControl6.Controls.Add(this.spinEdit_carriageway_w);
            this.groupControl6.Controls.Add(this.labelControl_remain_w);
            this.groupControl6.Controls.Add(this.spinEdit_remain_w);
            this.groupControl6.Controls.Add(this.labelControl_lane_no);
            this.groupControl6.Controls.Add(this.spinEdit_lane_no);
            resources.ApplyResources(this.groupControl6, "groupControl6");
            this.groupControl6.Name = "groupControl6";
            // 
            // labelControl_lane_w
            // 
            resources.ApplyResources(this.labelControl_lane_w, "labelControl_lane_w");
            this.labelControl_lane_w.Name = "labelControl_lane_w";
            // 
            // spinEdit_lane_w
            // 
            resources.ApplyResources(this.spinEdit_lane_w, "spinEdit_lane_w");
            this.spinEdit_lane_w.Name = "spinEdit_lane_w";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_lane_w.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_lane_w.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_lane_w.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_w.Properties)).Mask.EditMask = resources.GetString("spinEdit_lane_w.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_w.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lane_w.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_w.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lane_w.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_w.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lane_w.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_w.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lane_w.Properties.Mask.ShowPlaceHolders")));
            // 
            // comboBoxEdit_BrClass
            // 
            resources.ApplyResources(this.comboBoxEdit_BrClass, "comboBoxEdit_BrClass");
            this.comboBoxEdit_BrClass.Name = "comboBoxEdit_BrClass";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEdit_BrClass.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_BrClass.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEdit_BrClass.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_BrClass.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_BrClass.Properties.Items"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items1"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items2"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items3"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items4"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items5"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items6"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items7"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items8"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items9"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items10"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items11"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items12"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items13"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items14"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items15"),
            resources.GetString("comboBoxEdit_BrClass.Properties.Items16")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_BrClass.Properties)).Mask.EditMask = resources.GetString("comboBoxEdit_BrClass.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_BrClass.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_BrClass.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_BrClass.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_BrClass.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_BrClass.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_BrClass.Properties.Mask.ShowPlaceHolders")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEdit_BrClass.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_BrClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_BrClass_SelectedIndexChanged);
            // 
            // labelControl_carriageway_w
            // 
            resources.ApplyResources(this.labelControl_carriageway_w, "labelControl_carriageway_w");
            this.labelControl_carriageway_w.Name = "labelControl_carriageway_w";
            // 
            // spinEdit_carriageway_w
            // 
            resources.ApplyResources(this.spinEdit_carriageway_w, "spinEdit_carriageway_w");
            this.spinEdit_carriageway_w.Name = "spinEdit_carriageway_w";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_carriageway_w.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_carriageway_w.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_carriageway_w.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_carriageway_w.Properties)).Mask.EditMask = resources.GetString("spinEdit_carriageway_w.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_carriageway_w.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_carriageway_w.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_carriageway_w.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_carriageway_w.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_carriageway_w.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_carriageway_w.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_carriageway_w.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_carriageway_w.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl_remain_w
            // 
            resources.ApplyResources(this.labelControl_remain_w, "labelControl_remain_w");
            this.labelControl_remain_w.Name = "labelControl_remain_w";
            // 
            // spinEdit_remain_w
            // 
            resources.ApplyResources(this.spinEdit_remain_w, "spinEdit_remain_w");
            this.spinEdit_remain_w.Name = "spinEdit_remain_w";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_remain_w.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_remain_w.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_remain_w.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_remain_w.Properties)).Mask.EditMask = resources.GetString("spinEdit_remain_w.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_remain_w.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_remain_w.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_remain_w.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_remain_w.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_remain_w.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_remain_w.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_remain_w.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_remain_w.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl_lane_no
            // 
            resources.ApplyResources(this.labelControl_lane_no, "labelControl_lane_no");
            this.labelControl_lane_no.Name = "labelControl_lane_no";
            // 
            // spinEdit_lane_no
            // 
            resources.ApplyResources(this.spinEdit_lane_no, "spinEdit_lane_no");
            this.spinEdit_lane_no.Name = "spinEdit_lane_no";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_lane_no.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_lane_no.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_lane_no.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_no.Properties)).Mask.EditMask = resources.GetString("spinEdit_lane_no.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_no.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lane_no.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_no.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lane_no.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_no.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lane_no.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lane_no.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lane_no.Properties.Mask.ShowPlaceHolders")));
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.checkEdit_lmf_right_slow_lane_auto);
            this.groupControl5.Controls.Add(this.labelControl_lmf_right_slow_lane_dist);
            this.groupControl5.Controls.Add(this.spinEdit_lmf_right_slow_lane_dist);
            this.groupControl5.Controls.Add(this.labelControl49);
            this.groupControl5.Controls.Add(this.comboBoxEdit_lmf_traffic_dir);
            this.groupControl5.Controls.Add(this.checkEdit_lmf_left_slow_lane_auto);
            this.groupControl5.Controls.Add(this.labelControl_lmf_left_slow_lane_dist);
            this.groupControl5.Controls.Add(this.spinEdit_lmf_left_slow_lane_dist);
            this.groupControl5.Controls.Add(this.labelControl47);
            this.groupControl5.Controls.Add(this.spinEdit_lmf_expansion_dist);
            this.groupControl5.Controls.Add(this.labelControl_lmf_slow_lane_w);
            this.groupControl5.Controls.Add(this.spinEdit_lmf_slow_lane_w);
            resources.ApplyResources(this.groupControl5, "groupControl5");
            this.groupControl5.Name = "groupControl5";
            
            // 
            // checkEdit_lmf_right_slow_lane_auto
            // 
            resources.ApplyResources(this.checkEdit_lmf_right_slow_lane_auto, "checkEdit_lmf_right_slow_lane_auto");
            this.checkEdit_lmf_right_slow_lane_auto.Name = "checkEdit_lmf_right_slow_lane_auto";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.checkEdit_lmf_right_slow_lane_auto.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEdit_lmf_right_slow_lane_auto.Properties.AutoHeight")));
            this.checkEdit_lmf_right_slow_lane_auto.Properties.Caption = resources.GetString("checkEdit_lmf_right_slow_lane_auto.Properties.Caption");
            this.checkEdit_lmf_right_slow_lane_auto.CheckedChanged += new System.EventHandler(this.checkEdit_lmf_right_slow_lane_auto_CheckedChanged);
            // 
            // labelControl_lmf_right_slow_lane_dist
            // 
            resources.ApplyResources(this.labelControl_lmf_right_slow_lane_dist, "labelControl_lmf_right_slow_lane_dist");
            this.labelControl_lmf_right_slow_lane_dist.Name = "labelControl_lmf_right_slow_lane_dist";
            // 
            // spinEdit_lmf_right_slow_lane_dist
            // 
            resources.ApplyResources(this.spinEdit_lmf_right_slow_lane_dist, "spinEdit_lmf_right_slow_lane_dist");
            this.spinEdit_lmf_right_slow_lane_dist.Name = "spinEdit_lmf_right_slow_lane_dist";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_lmf_right_slow_lane_dist.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_lmf_right_slow_lane_dist.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_lmf_right_slow_lane_dist.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_right_slow_lane_dist.Properties)).Mask.EditMask = resources.GetString("spinEdit_lmf_right_slow_lane_dist.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_right_slow_lane_dist.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lmf_right_slow_lane_dist.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_right_slow_lane_dist.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lmf_right_slow_lane_dist.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_right_slow_lane_dist.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lmf_right_slow_lane_dist.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_right_slow_lane_dist.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lmf_right_slow_lane_dist.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lmf_right_slow_lane_dist.Leave += new System.EventHandler(this.spinEdit_lmf_right_slow_lane_dist_EditValueChanged);
            // 
            // labelControl49
            // 
            resources.ApplyResources(this.labelControl49, "labelControl49");
            this.labelControl49.Name = "labelControl49";
            // 
            // comboBoxEdit_lmf_traffic_dir
            // 
            resources.ApplyResources(this.comboBoxEdit_lmf_traffic_dir, "comboBoxEdit_lmf_traffic_dir");
            this.comboBoxEdit_lmf_traffic_dir.Name = "comboBoxEdit_lmf_traffic_dir";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEdit_lmf_traffic_dir.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_lmf_traffic_dir.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEdit_lmf_traffic_dir.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_lmf_traffic_dir.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items1"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items2"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items3"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items4"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items5"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items6"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items7"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items8"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items9"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items10"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items11"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items12"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items13"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items14"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items15"),
            resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Items16")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_lmf_traffic_dir.Properties)).Mask.EditMask = resources.GetString("comboBoxEdit_lmf_traffic_dir.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_lmf_traffic_dir.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_lmf_traffic_dir.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_lmf_traffic_dir.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_lmf_traffic_dir.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_lmf_traffic_dir.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_lmf_traffic_dir.Properties.Mask.ShowPlaceHolders")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEdit_lmf_traffic_dir.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_lmf_traffic_dir.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_lmf_traffic_dir_SelectedIndexChanged);
            // 
            // checkEdit_lmf_left_slow_lane_auto
            // 
            resources.ApplyResources(this.checkEdit_lmf_left_slow_lane_auto, "checkEdit_lmf_left_slow_lane_auto");
            this.checkEdit_lmf_left_slow_lane_auto.Name = "checkEdit_lmf_left_slow_lane_auto";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.checkEdit_lmf_left_slow_lane_auto.Properties)).AutoHeight = ((bool)(resources.GetObject("checkEdit_lmf_left_slow_lane_auto.Properties.AutoHeight")));
            this.checkEdit_lmf_left_slow_lane_auto.Properties.Caption = resources.GetString("checkEdit_lmf_left_slow_lane_auto.Properties.Caption");
            this.checkEdit_lmf_left_slow_lane_auto.CheckedChanged += new System.EventHandler(this.checkEdit_lmf_left_slow_lane_auto_CheckedChanged);
            // 
            // labelControl_lmf_left_slow_lane_dist
            // 
            resources.ApplyResources(this.labelControl_lmf_left_slow_lane_dist, "labelControl_lmf_left_slow_lane_dist");
            this.labelControl_lmf_left_slow_lane_dist.Name = "labelControl_lmf_left_slow_lane_dist";
            // 
            // spinEdit_lmf_left_slow_lane_dist
            // 
            resources.ApplyResources(this.spinEdit_lmf_left_slow_lane_dist, "spinEdit_lmf_left_slow_lane_dist");
            this.spinEdit_lmf_left_slow_lane_dist.Name = "spinEdit_lmf_left_slow_lane_dist";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_lmf_left_slow_lane_dist.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_lmf_left_slow_lane_dist.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_lmf_left_slow_lane_dist.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_left_slow_lane_dist.Properties)).Mask.EditMask = resources.GetString("spinEdit_lmf_left_slow_lane_dist.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_left_slow_lane_dist.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lmf_left_slow_lane_dist.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_left_slow_lane_dist.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lmf_left_slow_lane_dist.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_left_slow_lane_dist.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lmf_left_slow_lane_dist.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_left_slow_lane_dist.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lmf_left_slow_lane_dist.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lmf_left_slow_lane_dist.Leave += new System.EventHandler(this.spinEdit_lmf_left_slow_lane_dist_EditValueChanged);
            // 
            // labelControl47
            // 
            resources.ApplyResources(this.labelControl47, "labelControl47");
            this.labelControl47.Name = "labelControl47";
            // 
            // spinEdit_lmf_expansion_dist
            // 
            resources.ApplyResources(this.spinEdit_lmf_expansion_dist, "spinEdit_lmf_expansion_dist");
            this.spinEdit_lmf_expansion_dist.Name = "spinEdit_lmf_expansion_dist";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_lmf_expansion_dist.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_lmf_expansion_dist.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_lmf_expansion_dist.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_expansion_dist.Properties)).Mask.EditMask = resources.GetString("spinEdit_lmf_expansion_dist.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_expansion_dist.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lmf_expansion_dist.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_expansion_dist.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lmf_expansion_dist.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_expansion_dist.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lmf_expansion_dist.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_expansion_dist.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lmf_expansion_dist.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_lmf_expansion_dist.Leave += new System.EventHandler(this.spinEdit_lmf_expansion_dist_EditValueChanged);
            // 
            // labelControl_lmf_slow_lane_w
            // 
            resources.ApplyResources(this.labelControl_lmf_slow_lane_w, "labelControl_lmf_slow_lane_w");
            this.labelControl_lmf_slow_lane_w.Name = "labelControl_lmf_slow_lane_w";
            // 
            // spinEdit_lmf_slow_lane_w
            // 
            resources.ApplyResources(this.spinEdit_lmf_slow_lane_w, "spinEdit_lmf_slow_lane_w");
            this.spinEdit_lmf_slow_lane_w.Name = "spinEdit_lmf_slow_lane_w";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_lmf_slow_lane_w.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_lmf_slow_lane_w.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_lmf_slow_lane_w.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_slow_lane_w.Properties)).Mask.EditMask = resources.GetString("spinEdit_lmf_slow_lane_w.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_slow_lane_w.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_lmf_slow_lane_w.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_slow_lane_w.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_lmf_slow_lane_w.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_slow_lane_w.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_lmf_slow_lane_w.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_lmf_slow_lane_w.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_lmf_slow_lane_w.Properties.Mask.ShowPlaceHolders")));
            // 
            // groupControl19
            // 
            this.groupControl19.Controls.Add(this.comboBoxEdit_fat);
            this.groupControl19.Controls.Add(this.labelControl91);
            this.groupControl19.Controls.Add(this.spinEdit_fat_nyears);
            this.groupControl19.Controls.Add(this.labelControl_fat_ntruck);
            this.groupControl19.Controls.Add(this.spinEdit_fat_ntruck);
            this.groupControl19.Controls.Add(this.labelControl90);
            this.groupControl19.Controls.Add(this.spinEdit_fat_weight);
            resources.ApplyResources(this.groupControl19, "groupControl19");
            this.groupControl19.Name = "groupControl19";
            // 
            // comboBoxEdit_fat
            // 
            resources.ApplyResources(this.comboBoxEdit_fat, "comboBoxEdit_fat");
            this.comboBoxEdit_fat.Name = "comboBoxEdit_fat";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.comboBoxEdit_fat.Properties)).AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_fat.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEdit_fat.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_fat.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_fat.Properties.Items"),
            resources.GetString("comboBoxEdit_fat.Properties.Items1"),
            resources.GetString("comboBoxEdit_fat.Properties.Items2"),
            resources.GetString("comboBoxEdit_fat.Properties.Items3"),
            resources.GetString("comboBoxEdit_fat.Properties.Items4"),
            resources.GetString("comboBoxEdit_fat.Properties.Items5"),
            resources.GetString("comboBoxEdit_fat.Properties.Items6"),
            resources.GetString("comboBoxEdit_fat.Properties.Items7"),
            resources.GetString("comboBoxEdit_fat.Properties.Items8"),
            resources.GetString("comboBoxEdit_fat.Properties.Items9"),
            resources.GetString("comboBoxEdit_fat.Properties.Items10"),
            resources.GetString("comboBoxEdit_fat.Properties.Items11"),
            resources.GetString("comboBoxEdit_fat.Properties.Items12"),
            resources.GetString("comboBoxEdit_fat.Properties.Items13"),
            resources.GetString("comboBoxEdit_fat.Properties.Items14"),
            resources.GetString("comboBoxEdit_fat.Properties.Items15"),
            resources.GetString("comboBoxEdit_fat.Properties.Items16")});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_fat.Properties)).Mask.EditMask = resources.GetString("comboBoxEdit_fat.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_fat.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_fat.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_fat.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_fat.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.comboBoxEdit_fat.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_fat.Properties.Mask.ShowPlaceHolders")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.comboBoxEdit_fat.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_fat.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_fat_SelectedIndexChanged);
            // 
            // labelControl91
            // 
            resources.ApplyResources(this.labelControl91, "labelControl91");
            this.labelControl91.Name = "labelControl91";
            // 
            // spinEdit_fat_nyears
            // 
            resources.ApplyResources(this.spinEdit_fat_nyears, "spinEdit_fat_nyears");
            this.spinEdit_fat_nyears.Name = "spinEdit_fat_nyears";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_fat_nyears.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_fat_nyears.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_fat_nyears.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_nyears.Properties)).Mask.EditMask = resources.GetString("spinEdit_fat_nyears.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_nyears.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_fat_nyears.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_nyears.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_fat_nyears.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_nyears.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_fat_nyears.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_nyears.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_fat_nyears.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_fat_nyears.Leave += new System.EventHandler(this.spinEdit_fat_nyears_EditValueChanged);
            // 
            // labelControl_fat_ntruck
            // 
            resources.ApplyResources(this.labelControl_fat_ntruck, "labelControl_fat_ntruck");
            this.labelControl_fat_ntruck.Name = "labelControl_fat_ntruck";
            // 
            // spinEdit_fat_ntruck
            // 
            resources.ApplyResources(this.spinEdit_fat_ntruck, "spinEdit_fat_ntruck");
            this.spinEdit_fat_ntruck.Name = "spinEdit_fat_ntruck";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_fat_ntruck.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_fat_ntruck.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_fat_ntruck.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_ntruck.Properties)).Mask.EditMask = resources.GetString("spinEdit_fat_ntruck.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_ntruck.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_fat_ntruck.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_ntruck.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_fat_ntruck.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_ntruck.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_fat_ntruck.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_ntruck.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_fat_ntruck.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_fat_ntruck.Leave += new System.EventHandler(this.spinEdit_fat_ntruck_EditValueChanged);
            // 
            // labelControl90
            // 
            resources.ApplyResources(this.labelControl90, "labelControl90");
            this.labelControl90.Name = "labelControl90";
            // 
            // spinEdit_fat_weight
            // 
            resources.ApplyResources(this.spinEdit_fat_weight, "spinEdit_fat_weight");
            this.spinEdit_fat_weight.Name = "spinEdit_fat_weight";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_fat_weight.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_fat_weight.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_fat_weight.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_weight.Properties)).Mask.EditMask = resources.GetString("spinEdit_fat_weight.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_weight.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_fat_weight.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_weight.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_fat_weight.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_weight.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_fat_weight.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_fat_weight.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_fat_weight.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_fat_weight.Leave += new System.EventHandler(this.spinEdit_fat_weight_EditValueChanged);
            // 
            // simpleButton_Save_Exit
            // 
            this.simpleButton_Save_Exit.ImageIndex = 37;
            this.simpleButton_Save_Exit.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_Save_Exit, "simpleButton_Save_Exit");
            this.simpleButton_Save_Exit.Name = "simpleButton_Save_Exit";
            this.simpleButton_Save_Exit.Click += new System.EventHandler(this.simpleButton_Save_Exit_Click_1);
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
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_temp_max.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_temp_max.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_max.Properties)).Mask.EditMask = resources.GetString("spinEdit_temp_max.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_max.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_max.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_temp_max.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_max.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_max.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_temp_max.Properties.Mask.ShowPlaceHolders")));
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
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_temp_min.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_temp_min.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_min.Properties)).Mask.EditMask = resources.GetString("spinEdit_temp_min.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_min.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_min.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_temp_min.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_min.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_min.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_temp_min.Properties.Mask.ShowPlaceHolders")));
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
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_temp_tk.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_temp_tk.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_tk.Properties)).Mask.EditMask = resources.GetString("spinEdit_temp_tk.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_tk.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_tk.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_tk.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_temp_tk.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_temp_tk.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_temp_tk.Leave += new System.EventHandler(this.spinEdit_temp_tk_EditValueChanged);

            // 
            // groupControl21
            // 
            this.groupControl21.Controls.Add(this.labelControl_abn_width);
            this.groupControl21.Controls.Add(this.spinEdit_abn_width);
            this.groupControl21.Controls.Add(this.labelControl_abn_weight);
            this.groupControl21.Controls.Add(this.spinEdit_abn_weight);
            this.groupControl21.Controls.Add(this.checkEdit_abn_foot);
            this.groupControl21.Controls.Add(this.groupControl_ABN_LM1);
            this.groupControl21.Controls.Add(this.checkEdit_abn_exists);
            this.groupControl21.Controls.Add(this.comboBoxEdit_abn);
            this.groupControl21.Controls.Add(this.labelControl_abn_coeffdyn);
            this.groupControl21.Controls.Add(this.spinEdit_abn_coeffdyn);
            resources.ApplyResources(this.groupControl21, "groupControl21");
            this.groupControl21.Name = "groupControl21";
            // 
            // labelControl_abn_width
            // 
            resources.ApplyResources(this.labelControl_abn_width, "labelControl_abn_width");
            this.labelControl_abn_width.Name = "labelControl_abn_width";
            // 
            // spinEdit_abn_width
            // 
            resources.ApplyResources(this.spinEdit_abn_width, "spinEdit_abn_width");
            this.spinEdit_abn_width.Name = "spinEdit_abn_width";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_abn_width.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_abn_width.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_abn_width.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_abn_width.Properties)).Mask.EditMask = resources.GetString("spinEdit_abn_width.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_abn_width.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_abn_width.Properties.Mask.IgnoreMaskBlank")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_abn_width.Properties)).Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_abn_width.Properties.Mask.MaskType")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_abn_width.Properties)).Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_abn_width.Properties.Mask.SaveLiteral")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_abn_width.Properties)).Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_abn_width.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl_abn_weight
            // 
            resources.ApplyResources(this.labelControl_abn_weight, "labelControl_abn_weight");
            this.labelControl_abn_weight.Name = "labelControl_abn_weight";
            // 
            // spinEdit_abn_weight
            // 
            resources.ApplyResources(this.spinEdit_abn_weight, "spinEdit_abn_weight");
            this.spinEdit_abn_weight.Name = "spinEdit_abn_weight";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spinEdit_abn_weight.Properties)).AutoHeight = ((bool)(resources.GetObject("spinEdit_abn_weight.Properties.AutoHeight")));
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spinEdit_abn_weight.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_abn_weight.Properties)).Mask.EditMask = resources.GetString("spinEdit_abn_weight.Properties.Mask.EditMask");
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spinEdit_abn_weight.Properties)).Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_abn_weight.Properties.Mask.IgnoreMaskBlank")));
        }
        #endregion
    }
}
