namespace ApplicationGUI.Tools {
    partial class XtraForm_AM_Foot_Compositon {

        #region InitializeComponent
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_Compositon));
            this.spinEdit_temp_tk.Leave += new System.EventHandler(this.spinEdit_temp_tk_EditValueChanged);
            this.groupControl7.Controls.Add(this.labelControl7);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_dg);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_drains_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_dg);
            this.groupControl7.Controls.Add(this.spinEdit_Sdl2_parapet_h);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_cornices_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_fd);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_fg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_other_dd);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_fd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_dg);
            this.groupControl7.Controls.Add(this.labelControl1);
            this.groupControl7.Controls.Add(this.spinEdit_load_rs_dd);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_fd);
            this.groupControl7.Controls.Add(this.labelControl6);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_dg);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_utils_dd);
            this.groupControl7.Controls.Add(this.labelControl5);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_fd);
            this.groupControl7.Controls.Add(this.labelControl2);
            this.groupControl7.Controls.Add(this.labelControl3);
            this.groupControl7.Controls.Add(this.spinEdit_sdl2_parapets_dd);
            this.groupControl7.Controls.Add(this.labelControl8);
            this.groupControl7.Controls.Add(this.labelControl_load_rs);
            this.groupControl7.Controls.Add(this.labelControl11);
            this.groupControl7.Controls.Add(this.labelControl13);
            this.groupControl7.Controls.Add(this.labelControl14);
            this.groupControl7.Controls.Add(this.labelControl15);
            this.groupControl7.Controls.Add(this.pictureEdit1);
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Name = "groupControl7";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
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
            // spinEdit_load_rs_fg
            // 
            resources.ApplyResources(this.spinEdit_load_rs_fg, "spinEdit_load_rs_fg");
            this.spinEdit_load_rs_fg.Name = "spinEdit_load_rs_fg";
            this.spinEdit_load_rs_fg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_rs_fg.Properties.AutoHeight")));
            this.spinEdit_load_rs_fg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_load_rs_fg.Properties.Mask.EditMask = resources.GetString("spinEdit_load_rs_fg.Properties.Mask.EditMask");
            this.spinEdit_load_rs_fg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_rs_fg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_rs_fg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_rs_fg.Properties.Mask.MaskType")));
            this.spinEdit_load_rs_fg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_rs_fg.Properties.Mask.SaveLiteral")));
            this.spinEdit_load_rs_fg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_rs_fg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_rs_fg.Leave += new System.EventHandler(this.spinEdit_load_rs_fg_EditValueChanged);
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
            // spinEdit_sdl2_drains_dd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_drains_dd, "spinEdit_sdl2_drains_dd");
            this.spinEdit_sdl2_drains_dd.Name = "spinEdit_sdl2_drains_dd";
            this.spinEdit_sdl2_drains_dd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dd.Properties.AutoHeight")));
            this.spinEdit_sdl2_drains_dd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_drains_dd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_drains_dd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_drains_dd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_drains_dd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_drains_dd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_drains_dd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_drains_dd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_drains_dd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_drains_dd.Leave += new System.EventHandler(this.spinEdit_sdl2_drains_dd_EditValueChanged);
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
            // spinEdit_load_rs_dg
            // 
            resources.ApplyResources(this.spinEdit_load_rs_dg, "spinEdit_load_rs_dg");
            this.spinEdit_load_rs_dg.Name = "spinEdit_load_rs_dg";
            this.spinEdit_load_rs_dg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_rs_dg.Properties.AutoHeight")));
            this.spinEdit_load_rs_dg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_load_rs_dg.Properties.Mask.EditMask = resources.GetString("spinEdit_load_rs_dg.Properties.Mask.EditMask");
            this.spinEdit_load_rs_dg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_rs_dg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_rs_dg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_rs_dg.Properties.Mask.MaskType")));
            this.spinEdit_load_rs_dg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_rs_dg.Properties.Mask.SaveLiteral")));
            this.spinEdit_load_rs_dg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_rs_dg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_rs_dg.Leave += new System.EventHandler(this.spinEdit_load_rs_dg_EditValueChanged);
            // 
            // spinEdit_sdl2_parapets_fg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_parapets_fg, "spinEdit_sdl2_parapets_fg");
            this.spinEdit_sdl2_parapets_fg.Name = "spinEdit_sdl2_parapets_fg";
            this.spinEdit_sdl2_parapets_fg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fg.Properties.AutoHeight")));
            this.spinEdit_sdl2_parapets_fg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_parapets_fg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_parapets_fg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_parapets_fg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_parapets_fg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_parapets_fg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_parapets_fg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_parapets_fg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_parapets_fg.Leave += new System.EventHandler(this.spinEdit_sdl2_parapets_fg_EditValueChanged);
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
            // spinEdit_load_rs_fd
            // 
            resources.ApplyResources(this.spinEdit_load_rs_fd, "spinEdit_load_rs_fd");
            this.spinEdit_load_rs_fd.Name = "spinEdit_load_rs_fd";
            this.spinEdit_load_rs_fd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_rs_fd.Properties.AutoHeight")));
            this.spinEdit_load_rs_fd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_load_rs_fd.Properties.Mask.EditMask = resources.GetString("spinEdit_load_rs_fd.Properties.Mask.EditMask");
            this.spinEdit_load_rs_fd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_rs_fd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_rs_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_rs_fd.Properties.Mask.MaskType")));
            this.spinEdit_load_rs_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_rs_fd.Properties.Mask.SaveLiteral")));
            this.spinEdit_load_rs_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_rs_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_rs_fd.Leave += new System.EventHandler(this.spinEdit_load_rs_fd_EditValueChanged);
            // 
            // spinEdit_sdl2_utils_dg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_utils_dg, "spinEdit_sdl2_utils_dg");
            this.spinEdit_sdl2_utils_dg.Name = "spinEdit_sdl2_utils_dg";
            this.spinEdit_sdl2_utils_dg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dg.Properties.AutoHeight")));
            this.spinEdit_sdl2_utils_dg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_utils_dg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_utils_dg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_utils_dg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_utils_dg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_utils_dg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_utils_dg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_utils_dg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_utils_dg.Leave += new System.EventHandler(this.spinEdit_sdl2_utils_dg_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // spinEdit_load_rs_dd
            // 
            resources.ApplyResources(this.spinEdit_load_rs_dd, "spinEdit_load_rs_dd");
            this.spinEdit_load_rs_dd.Name = "spinEdit_load_rs_dd";
            this.spinEdit_load_rs_dd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_rs_dd.Properties.AutoHeight")));
            this.spinEdit_load_rs_dd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_load_rs_dd.Properties.Mask.EditMask = resources.GetString("spinEdit_load_rs_dd.Properties.Mask.EditMask");
            this.spinEdit_load_rs_dd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_rs_dd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_rs_dd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_rs_dd.Properties.Mask.MaskType")));
            this.spinEdit_load_rs_dd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_rs_dd.Properties.Mask.SaveLiteral")));
            this.spinEdit_load_rs_dd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_rs_dd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_rs_dd.Leave += new System.EventHandler(this.spinEdit_load_rs_dd_EditValueChanged);
            // 
            // spinEdit_sdl2_utils_fd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_utils_fd, "spinEdit_sdl2_utils_fd");
            this.spinEdit_sdl2_utils_fd.Name = "spinEdit_sdl2_utils_fd";
            this.spinEdit_sdl2_utils_fd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fd.Properties.AutoHeight")));
            this.spinEdit_sdl2_utils_fd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_utils_fd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_utils_fd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_utils_fd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_utils_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_utils_fd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_utils_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_utils_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_utils_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_utils_fd.Leave += new System.EventHandler(this.spinEdit_sdl2_utils_fd_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // spinEdit_sdl2_parapets_dg
            // 
            resources.ApplyResources(this.spinEdit_sdl2_parapets_dg, "spinEdit_sdl2_parapets_dg");
            this.spinEdit_sdl2_parapets_dg.Name = "spinEdit_sdl2_parapets_dg";
            this.spinEdit_sdl2_parapets_dg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dg.Properties.AutoHeight")));
            this.spinEdit_sdl2_parapets_dg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_parapets_dg.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_parapets_dg.Properties.Mask.EditMask");
            this.spinEdit_sdl2_parapets_dg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_parapets_dg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_parapets_dg.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_parapets_dg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dg.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_parapets_dg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_parapets_dg.Leave += new System.EventHandler(this.spinEdit_sdl2_parapets_dg_EditValueChanged);
            // 
            // spinEdit_sdl2_utils_dd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_utils_dd, "spinEdit_sdl2_utils_dd");
            this.spinEdit_sdl2_utils_dd.Name = "spinEdit_sdl2_utils_dd";
            this.spinEdit_sdl2_utils_dd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dd.Properties.AutoHeight")));
            this.spinEdit_sdl2_utils_dd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_utils_dd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_utils_dd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_utils_dd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_utils_dd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_utils_dd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_utils_dd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_utils_dd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_utils_dd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_utils_dd.Leave += new System.EventHandler(this.spinEdit_sdl2_utils_dd_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // spinEdit_sdl2_parapets_fd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_parapets_fd, "spinEdit_sdl2_parapets_fd");
            this.spinEdit_sdl2_parapets_fd.Name = "spinEdit_sdl2_parapets_fd";
            this.spinEdit_sdl2_parapets_fd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fd.Properties.AutoHeight")));
            this.spinEdit_sdl2_parapets_fd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_parapets_fd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_parapets_fd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_parapets_fd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_parapets_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_parapets_fd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_parapets_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_parapets_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_parapets_fd.Leave += new System.EventHandler(this.spinEdit_sdl2_parapets_fd_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // spinEdit_sdl2_parapets_dd
            // 
            resources.ApplyResources(this.spinEdit_sdl2_parapets_dd, "spinEdit_sdl2_parapets_dd");
            this.spinEdit_sdl2_parapets_dd.Name = "spinEdit_sdl2_parapets_dd";
            this.spinEdit_sdl2_parapets_dd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dd.Properties.AutoHeight")));
            this.spinEdit_sdl2_parapets_dd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl2_parapets_dd.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl2_parapets_dd.Properties.Mask.EditMask");
            this.spinEdit_sdl2_parapets_dd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl2_parapets_dd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_parapets_dd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_parapets_dd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dd.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl2_parapets_dd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_parapets_dd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_parapets_dd.Leave += new System.EventHandler(this.spinEdit_sdl2_parapets_dd_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl_load_rs
            // 
            resources.ApplyResources(this.labelControl_load_rs, "labelControl_load_rs");
            this.labelControl_load_rs.Name = "labelControl_load_rs";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "id";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.DisplayFormat.FormatString = "0.000";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "length";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "ep";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "id";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "name";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "length";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "nbDiaph";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "bridgeId";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.Name = "gridColumn12";
            // 
            // colid1
            // 
            resources.ApplyResources(this.colid1, "colid1");
            this.colid1.FieldName = "id";
            this.colid1.Name = "colid1";
            // 
            // colpanelNo1
            // 
            resources.ApplyResources(this.colpanelNo1, "colpanelNo1");
            this.colpanelNo1.FieldName = "panelNo";
            this.colpanelNo1.Name = "colpanelNo1";
            // 
            // colhasUpper_p11
            // 
            resources.ApplyResources(this.colhasUpper_p11, "colhasUpper_p11");
            this.colhasUpper_p11.FieldName = "hasUpper_p1";
            this.colhasUpper_p11.Name = "colhasUpper_p11";
            // 
            // colhasUpper_p21
            // 
            resources.ApplyResources(this.colhasUpper_p21, "colhasUpper_p21");
            this.colhasUpper_p21.FieldName = "hasUpper_p2";
            this.colhasUpper_p21.Name = "colhasUpper_p21";
            // 
            // colhasLower_p11
            // 
            resources.ApplyResources(this.colhasLower_p11, "colhasLower_p11");
            this.colhasLower_p11.FieldName = "hasLower_p1";
            this.colhasLower_p11.Name = "colhasLower_p11";
            // 
            // colhasLower_p21
            // 
            resources.ApplyResources(this.colhasLower_p21, "colhasLower_p21");
            this.colhasLower_p21.FieldName = "hasLower_p2";
            this.colhasLower_p21.Name = "colhasLower_p21";
            // 
            // coljourBet1
            // 
            resources.ApplyResources(this.coljourBet1, "coljourBet1");
            this.coljourBet1.FieldName = "jourBet";
            this.coljourBet1.Name = "coljourBet1";
            // 
            // colspanId1
            // 
            resources.ApplyResources(this.colspanId1, "colspanId1");
            this.colspanId1.FieldName = "spanId";
            this.colspanId1.Name = "colspanId1";
            // 
            // colid2
            // 
            resources.ApplyResources(this.colid2, "colid2");
            this.colid2.FieldName = "id";
            this.colid2.Name = "colid2";
            // 
            // colpanelNo2
            // 
            resources.ApplyResources(this.colpanelNo2, "colpanelNo2");
            this.colpanelNo2.FieldName = "panelNo";
            this.colpanelNo2.Name = "colpanelNo2";
            // 
            // colhasUpper_p12
            // 
            resources.ApplyResources(this.colhasUpper_p12, "colhasUpper_p12");
            this.colhasUpper_p12.FieldName = "hasUpper_p1";
            this.colhasUpper_p12.Name = "colhasUpper_p12";
            // 
            // colhasUpper_p22
            // 
            resources.ApplyResources(this.colhasUpper_p22, "colhasUpper_p22");
            this.colhasUpper_p22.FieldName = "hasUpper_p2";
            this.colhasUpper_p22.Name = "colhasUpper_p22";
            // 
            // colhasLower_p12
            // 
            resources.ApplyResources(this.colhasLower_p12, "colhasLower_p12");
            this.colhasLower_p12.FieldName = "hasLower_p1";
            this.colhasLower_p12.Name = "colhasLower_p12";
            // 
            // colhasLower_p22
            // 
            resources.ApplyResources(this.colhasLower_p22, "colhasLower_p22");
            this.colhasLower_p22.FieldName = "hasLower_p2";
            this.colhasLower_p22.Name = "colhasLower_p22";
            // 
            // coljourBet2
            // 
            resources.ApplyResources(this.coljourBet2, "coljourBet2");
            this.coljourBet2.FieldName = "jourBet";
            this.coljourBet2.Name = "coljourBet2";
            // 
            // colspanId2
            // 
            resources.ApplyResources(this.colspanId2, "colspanId2");
            this.colspanId2.FieldName = "spanId";
            this.colspanId2.Name = "colspanId2";
            // 
            // colid3
            // 
            resources.ApplyResources(this.colid3, "colid3");
            this.colid3.FieldName = "id";
            this.colid3.Name = "colid3";
            // 
            // colpanelNo3
            // 
            resources.ApplyResources(this.colpanelNo3, "colpanelNo3");
            this.colpanelNo3.FieldName = "panelNo";
            this.colpanelNo3.Name = "colpanelNo3";
            // 
            // colhasUpper_p13
            // 
            resources.ApplyResources(this.colhasUpper_p13, "colhasUpper_p13");
            this.colhasUpper_p13.FieldName = "hasUpper_p1";
            this.colhasUpper_p13.Name = "colhasUpper_p13";
            // 
            // colhasUpper_p23
            // 
            resources.ApplyResources(this.colhasUpper_p23, "colhasUpper_p23");
            this.colhasUpper_p23.FieldName = "hasUpper_p2";
            this.colhasUpper_p23.Name = "colhasUpper_p23";
            // 
            // colhasLower_p13
            // 
            resources.ApplyResources(this.colhasLower_p13, "colhasLower_p13");
            this.colhasLower_p13.FieldName = "hasLower_p1";
            this.colhasLower_p13.Name = "colhasLower_p13";
            // 
            // colhasLower_p23
            // 
            resources.ApplyResources(this.colhasLower_p23, "colhasLower_p23");
            this.colhasLower_p23.FieldName = "hasLower_p2";
            this.colhasLower_p23.Name = "colhasLower_p23";
            // 
            // coljourBet3
            // 
            resources.ApplyResources(this.coljourBet3, "coljourBet3");
            this.coljourBet3.FieldName = "jourBet";
            this.coljourBet3.Name = "coljourBet3";
            // 
            // colspanId3
            // 
            resources.ApplyResources(this.colspanId3, "colspanId3");
            this.colspanId3.FieldName = "spanId";
            this.colspanId3.Name = "colspanId3";
            // 
            // colid8
            // 
            resources.ApplyResources(this.colid8, "colid8");
            this.colid8.FieldName = "id";
            this.colid8.Name = "colid8";
            // 
            // collength
            // 
            resources.ApplyResources(this.collength, "collength");
            this.collength.FieldName = "length";
            this.collength.Name = "collength";
        }
        #endregion
    }
}
