namespace ApplicationGUI.Tools
{
    partial class XtraForm_AM_Foot_Compositon : IApplicationForm 
    {
		private void InitializeComponentPart4()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_Compositon));
            this.simpleButtonApply_Inert_Arch.Name = "simpleButtonApply_Inert_Arch";
            this.simpleButtonApply_Inert_Arch.Click += new System.EventHandler(this.simpleButtonApply_Inert_Arch_Click);
            // 
            // simpleButtonApply_Inert_Tie_s
            // 
            this.simpleButtonApply_Inert_Tie_s.Image = global::ApplicationGUI.Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Tie_s, "simpleButtonApply_Inert_Tie_s");
            this.simpleButtonApply_Inert_Tie_s.Name = "simpleButtonApply_Inert_Tie_s";
            this.simpleButtonApply_Inert_Tie_s.Click += new System.EventHandler(this.simpleButtonApply_Inert_Tie_s_Click);
            // 
            // simpleButtonApply_Inert_Tie
            // 
            this.simpleButtonApply_Inert_Tie.Image = global::ApplicationGUI.Properties.Resources.dblast;
            resources.ApplyResources(this.simpleButtonApply_Inert_Tie, "simpleButtonApply_Inert_Tie");
            this.simpleButtonApply_Inert_Tie.Name = "simpleButtonApply_Inert_Tie";
            this.simpleButtonApply_Inert_Tie.Click += new System.EventHandler(this.simpleButtonApply_Inert_Tie_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labelControl_Inert
            // 
            resources.ApplyResources(this.labelControl_Inert, "labelControl_Inert");
            this.labelControl_Inert.Name = "labelControl_Inert";
            // 
            // labelControl112
            // 
            resources.ApplyResources(this.labelControl112, "labelControl112");
            this.labelControl112.Name = "labelControl112";
            // 
            // gridControlSDB
            // 
            this.gridControlSDB.EmbeddedNavigator.Name = "";
            resources.ApplyResources(this.gridControlSDB, "gridControlSDB");
            this.gridControlSDB.MainView = this.gridView3;
            this.gridControlSDB.Name = "gridControlSDB";
            this.gridControlSDB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colName,
            this.colValue});
            this.gridView3.GridControl = this.gridControlSDB;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "name";
            this.colName.Name = "colName";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "attribute";
            this.colValue.Name = "colValue";
            // 
            // groupControlFy
            // 
            resources.ApplyResources(this.groupControlFy, "groupControlFy");
            this.groupControlFy.Name = "groupControlFy";
            this.groupControlFy.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControlFy_Paint);
            // 
            // labelControl_bracedesc3
            // 
            resources.ApplyResources(this.labelControl_bracedesc3, "labelControl_bracedesc3");
            this.labelControl_bracedesc3.Name = "labelControl_bracedesc3";
            // 
            // labelControl_bracedesc2
            // 
            resources.ApplyResources(this.labelControl_bracedesc2, "labelControl_bracedesc2");
            this.labelControl_bracedesc2.Name = "labelControl_bracedesc2";
            // 
            // labelControl_bracedesc
            // 
            resources.ApplyResources(this.labelControl_bracedesc, "labelControl_bracedesc");
            this.labelControl_bracedesc.Name = "labelControl_bracedesc";
            // 
            // simpleButton_dr_br3
            // 
            this.simpleButton_dr_br3.ImageIndex = 44;
            this.simpleButton_dr_br3.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_br3, "simpleButton_dr_br3");
            this.simpleButton_dr_br3.Name = "simpleButton_dr_br3";
            this.simpleButton_dr_br3.Click += new System.EventHandler(this.simpleButton_dr_br3_Click);
            // 
            // labelControl_BraceSection33
            // 
            resources.ApplyResources(this.labelControl_BraceSection33, "labelControl_BraceSection33");
            this.labelControl_BraceSection33.Name = "labelControl_BraceSection33";
            // 
            // comboBoxEdit_mat_br3
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_br3, "comboBoxEdit_mat_br3");
            this.comboBoxEdit_mat_br3.Name = "comboBoxEdit_mat_br3";
            this.comboBoxEdit_mat_br3.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_br3.Properties.AutoHeight")));
            this.comboBoxEdit_mat_br3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_br3.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_br3.Properties.Items16")});
            this.comboBoxEdit_mat_br3.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_br3.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_br3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_br3.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_br3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_br3.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_br3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_br3.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_br3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_br3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_br3_SelectedIndexChanged);
            // 
            // simpleButton_BraceSection3
            // 
            this.simpleButton_BraceSection3.ImageIndex = 1;
            this.simpleButton_BraceSection3.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_BraceSection3, "simpleButton_BraceSection3");
            this.simpleButton_BraceSection3.Name = "simpleButton_BraceSection3";
            this.simpleButton_BraceSection3.Click += new System.EventHandler(this.simpleButton_BraceSection3_Click);
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // labelControl_BraceSection3
            // 
            resources.ApplyResources(this.labelControl_BraceSection3, "labelControl_BraceSection3");
            this.labelControl_BraceSection3.Name = "labelControl_BraceSection3";
            // 
            // simpleButton_dr_br2
            // 
            this.simpleButton_dr_br2.ImageIndex = 44;
            this.simpleButton_dr_br2.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_br2, "simpleButton_dr_br2");
            this.simpleButton_dr_br2.Name = "simpleButton_dr_br2";
            this.simpleButton_dr_br2.Click += new System.EventHandler(this.simpleButton_dr_br2_Click);
            // 
            // labelControl_BraceSection22
            // 
            resources.ApplyResources(this.labelControl_BraceSection22, "labelControl_BraceSection22");
            this.labelControl_BraceSection22.Name = "labelControl_BraceSection22";
            // 
            // comboBoxEdit_mat_br2
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_br2, "comboBoxEdit_mat_br2");
            this.comboBoxEdit_mat_br2.Name = "comboBoxEdit_mat_br2";
            this.comboBoxEdit_mat_br2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_br2.Properties.AutoHeight")));
            this.comboBoxEdit_mat_br2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_br2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_br2.Properties.Items16")});
            this.comboBoxEdit_mat_br2.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_br2.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_br2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_br2.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_br2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_br2.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_br2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_br2.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_br2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_br2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_br2_SelectedIndexChanged);
            // 
            // simpleButton_BraceSection2
            // 
            this.simpleButton_BraceSection2.ImageIndex = 1;
            this.simpleButton_BraceSection2.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_BraceSection2, "simpleButton_BraceSection2");
            this.simpleButton_BraceSection2.Name = "simpleButton_BraceSection2";
            this.simpleButton_BraceSection2.Click += new System.EventHandler(this.simpleButton_BraceSection2_Click);
            // 
            // labelControl_BraceSection2
            // 
            resources.ApplyResources(this.labelControl_BraceSection2, "labelControl_BraceSection2");
            this.labelControl_BraceSection2.Name = "labelControl_BraceSection2";
            // 
            // simpleButton_dr_tie
            // 
            this.simpleButton_dr_tie.ImageIndex = 44;
            this.simpleButton_dr_tie.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_tie, "simpleButton_dr_tie");
            this.simpleButton_dr_tie.Name = "simpleButton_dr_tie";
            this.simpleButton_dr_tie.Click += new System.EventHandler(this.simpleButton_dr_tie_Click);
            // 
            // simpleButton_dr_ties
            // 
            this.simpleButton_dr_ties.ImageIndex = 44;
            this.simpleButton_dr_ties.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_ties, "simpleButton_dr_ties");
            this.simpleButton_dr_ties.Name = "simpleButton_dr_ties";
            this.simpleButton_dr_ties.Click += new System.EventHandler(this.simpleButton_dr_ties_Click);
            // 
            // simpleButton_dr_archs
            // 
            this.simpleButton_dr_archs.ImageIndex = 44;
            this.simpleButton_dr_archs.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_archs, "simpleButton_dr_archs");
            this.simpleButton_dr_archs.Name = "simpleButton_dr_archs";
            this.simpleButton_dr_archs.Click += new System.EventHandler(this.simpleButton_dr_archs_Click);
            // 
            // simpleButton_dr_ecb
            // 
            this.simpleButton_dr_ecb.ImageIndex = 44;
            this.simpleButton_dr_ecb.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_ecb, "simpleButton_dr_ecb");
            this.simpleButton_dr_ecb.Name = "simpleButton_dr_ecb";
            this.simpleButton_dr_ecb.Click += new System.EventHandler(this.simpleButton_dr_ecb_Click);
            // 
            // simpleButton_dr_cb
            // 
            this.simpleButton_dr_cb.ImageIndex = 44;
            this.simpleButton_dr_cb.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_cb, "simpleButton_dr_cb");
            this.simpleButton_dr_cb.Name = "simpleButton_dr_cb";
            this.simpleButton_dr_cb.Click += new System.EventHandler(this.simpleButton_dr_cb_Click);
            // 
            // simpleButton_dr_hanger
            // 
            this.simpleButton_dr_hanger.ImageIndex = 44;
            this.simpleButton_dr_hanger.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_hanger, "simpleButton_dr_hanger");
            this.simpleButton_dr_hanger.Name = "simpleButton_dr_hanger";
            this.simpleButton_dr_hanger.Click += new System.EventHandler(this.simpleButton_dr_hanger_Click);
            // 
            // simpleButton_dr_br
            // 
            this.simpleButton_dr_br.ImageIndex = 44;
            this.simpleButton_dr_br.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_br, "simpleButton_dr_br");
            this.simpleButton_dr_br.Name = "simpleButton_dr_br";
            this.simpleButton_dr_br.Click += new System.EventHandler(this.simpleButton_dr_br_Click);
            // 
            // simpleButton_dr_arch
            // 
            this.simpleButton_dr_arch.ImageIndex = 44;
            this.simpleButton_dr_arch.ImageList = this.imageCollection2;
            resources.ApplyResources(this.simpleButton_dr_arch, "simpleButton_dr_arch");
            this.simpleButton_dr_arch.Name = "simpleButton_dr_arch";
            this.simpleButton_dr_arch.Click += new System.EventHandler(this.simpleButton_dr_arch_Click);
            // 
            // labelControl165
            // 
            resources.ApplyResources(this.labelControl165, "labelControl165");
            this.labelControl165.Name = "labelControl165";
            // 
            // comboBoxEdit_mat_brace
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_brace, "comboBoxEdit_mat_brace");
            this.comboBoxEdit_mat_brace.Name = "comboBoxEdit_mat_brace";
            this.comboBoxEdit_mat_brace.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_brace.Properties.AutoHeight")));
            this.comboBoxEdit_mat_brace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_brace.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_brace.Properties.Items16")});
            this.comboBoxEdit_mat_brace.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_brace.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_brace.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_brace.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_brace.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_brace.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_brace.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_brace.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_brace.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_brace.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_brace_SelectedIndexChanged);
            // 
            // labelControl164
            // 
            resources.ApplyResources(this.labelControl164, "labelControl164");
            this.labelControl164.Name = "labelControl164";
            // 
            // comboBoxEdit_mat_hanger
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_hanger, "comboBoxEdit_mat_hanger");
            this.comboBoxEdit_mat_hanger.Name = "comboBoxEdit_mat_hanger";
            this.comboBoxEdit_mat_hanger.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_hanger.Properties.AutoHeight")));
            this.comboBoxEdit_mat_hanger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_hanger.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_hanger.Properties.Items16")});
            this.comboBoxEdit_mat_hanger.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_hanger.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_hanger.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_hanger.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_hanger.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_hanger.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_hanger.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_hanger.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_hanger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_hanger.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_hanger_SelectedIndexChanged);
            // 
            // labelControl163
            // 
            resources.ApplyResources(this.labelControl163, "labelControl163");
            this.labelControl163.Name = "labelControl163";
            // 
            // comboBoxEdit_mat_ecb
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_ecb, "comboBoxEdit_mat_ecb");
            this.comboBoxEdit_mat_ecb.Name = "comboBoxEdit_mat_ecb";
            this.comboBoxEdit_mat_ecb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_ecb.Properties.AutoHeight")));
            this.comboBoxEdit_mat_ecb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_ecb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_ecb.Properties.Items16")});
            this.comboBoxEdit_mat_ecb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_ecb.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_ecb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_ecb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_ecb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_ecb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_ecb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_ecb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_ecb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_ecb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_ecb_SelectedIndexChanged);
            // 
            // labelControl162
            // 
            resources.ApplyResources(this.labelControl162, "labelControl162");
            this.labelControl162.Name = "labelControl162";
            // 
            // comboBoxEdit_mat_cb
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_cb, "comboBoxEdit_mat_cb");
            this.comboBoxEdit_mat_cb.Name = "comboBoxEdit_mat_cb";
            this.comboBoxEdit_mat_cb.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_cb.Properties.AutoHeight")));
            this.comboBoxEdit_mat_cb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_cb.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_cb.Properties.Items16")});
            this.comboBoxEdit_mat_cb.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_cb.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_cb.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_cb.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_cb.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_cb.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_cb.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_cb.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_cb.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_cb_SelectedIndexChanged);
            // 
            // labelControl159
            // 
            resources.ApplyResources(this.labelControl159, "labelControl159");
            this.labelControl159.Name = "labelControl159";
            // 
            // comboBoxEdit_mat_arch_s
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_arch_s, "comboBoxEdit_mat_arch_s");
            this.comboBoxEdit_mat_arch_s.Name = "comboBoxEdit_mat_arch_s";
            this.comboBoxEdit_mat_arch_s.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_arch_s.Properties.AutoHeight")));
            this.comboBoxEdit_mat_arch_s.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_arch_s.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_arch_s.Properties.Items16")});
            this.comboBoxEdit_mat_arch_s.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_arch_s.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_arch_s.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_arch_s.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_arch_s.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_arch_s.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_arch_s.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_arch_s.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_arch_s.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_arch_s.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_arch_s_SelectedIndexChanged);
            // 
            // labelControl_ArchSectionS2
            // 
            resources.ApplyResources(this.labelControl_ArchSectionS2, "labelControl_ArchSectionS2");
            this.labelControl_ArchSectionS2.Name = "labelControl_ArchSectionS2";
            // 
            // comboBoxEdit_mat_arch
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_arch, "comboBoxEdit_mat_arch");
            this.comboBoxEdit_mat_arch.Name = "comboBoxEdit_mat_arch";
            this.comboBoxEdit_mat_arch.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_arch.Properties.AutoHeight")));
            this.comboBoxEdit_mat_arch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_arch.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_arch.Properties.Items16")});
            this.comboBoxEdit_mat_arch.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_arch.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_arch.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_arch.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_arch.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_arch.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_arch.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_arch.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_arch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_arch.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_arch_SelectedIndexChanged);
            // 
            // labelControl_TieSectionS2
            // 
            resources.ApplyResources(this.labelControl_TieSectionS2, "labelControl_TieSectionS2");
            this.labelControl_TieSectionS2.Name = "labelControl_TieSectionS2";
            // 
            // comboBoxEdit_mat_tie_s
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_tie_s, "comboBoxEdit_mat_tie_s");
            this.comboBoxEdit_mat_tie_s.Name = "comboBoxEdit_mat_tie_s";
            this.comboBoxEdit_mat_tie_s.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_tie_s.Properties.AutoHeight")));
            this.comboBoxEdit_mat_tie_s.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_tie_s.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_tie_s.Properties.Items16")});
            this.comboBoxEdit_mat_tie_s.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_tie_s.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_tie_s.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_tie_s.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_tie_s.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_tie_s.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_tie_s.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_tie_s.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_tie_s.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_tie_s.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_tie_s_SelectedIndexChanged);
            // 
            // labelControl156
            // 
            resources.ApplyResources(this.labelControl156, "labelControl156");
            this.labelControl156.Name = "labelControl156";
            // 
            // comboBoxEdit_mat_tie
            // 
            resources.ApplyResources(this.comboBoxEdit_mat_tie, "comboBoxEdit_mat_tie");
            this.comboBoxEdit_mat_tie.Name = "comboBoxEdit_mat_tie";
            this.comboBoxEdit_mat_tie.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_mat_tie.Properties.AutoHeight")));
            this.comboBoxEdit_mat_tie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_mat_tie.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items1"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items2"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items3"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items4"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items5"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items6"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items7"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items8"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items9"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items10"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items11"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items12"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items13"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items14"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items15"),
            resources.GetString("comboBoxEdit_mat_tie.Properties.Items16")});
            this.comboBoxEdit_mat_tie.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_mat_tie.Properties.Mask.EditMask");
            this.comboBoxEdit_mat_tie.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_mat_tie.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_mat_tie.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_mat_tie.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_mat_tie.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_mat_tie.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_mat_tie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_mat_tie.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_mat_tie_SelectedIndexChanged);
            // 
            // simpleButton_BraceSection
            // 
            this.simpleButton_BraceSection.ImageIndex = 1;
            this.simpleButton_BraceSection.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_BraceSection, "simpleButton_BraceSection");
            this.simpleButton_BraceSection.Name = "simpleButton_BraceSection";
            this.simpleButton_BraceSection.Click += new System.EventHandler(this.simpleButton_BraceSection_Click);
            // 
            // labelControl28
            // 
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // simpleButton_HangerSection
            // 
            this.simpleButton_HangerSection.ImageIndex = 1;
            this.simpleButton_HangerSection.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_HangerSection, "simpleButton_HangerSection");
            this.simpleButton_HangerSection.Name = "simpleButton_HangerSection";
            this.simpleButton_HangerSection.Click += new System.EventHandler(this.simpleButton_HangerSection_Click);
            // 
            // labelControl133
            // 
            resources.ApplyResources(this.labelControl133, "labelControl133");
            this.labelControl133.Name = "labelControl133";
            // 
            // simpleButton_ECBSection
            // 
            this.simpleButton_ECBSection.ImageIndex = 1;
            this.simpleButton_ECBSection.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_ECBSection, "simpleButton_ECBSection");
            this.simpleButton_ECBSection.Name = "simpleButton_ECBSection";
            this.simpleButton_ECBSection.Click += new System.EventHandler(this.simpleButton_ECBSection_Click);
            // 
            // labelControl26
            // 
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // simpleButton_CBSection
            // 
            this.simpleButton_CBSection.ImageIndex = 1;
            this.simpleButton_CBSection.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_CBSection, "simpleButton_CBSection");
            this.simpleButton_CBSection.Name = "simpleButton_CBSection";
            this.simpleButton_CBSection.Click += new System.EventHandler(this.simpleButton_CBSection_Click);
            // 
            // labelControl27
            // 
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // simpleButton_ArchSectionS
            // 
            this.simpleButton_ArchSectionS.ImageIndex = 1;
            this.simpleButton_ArchSectionS.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_ArchSectionS, "simpleButton_ArchSectionS");
            this.simpleButton_ArchSectionS.Name = "simpleButton_ArchSectionS";
            this.simpleButton_ArchSectionS.Click += new System.EventHandler(this.simpleButton_ArchSectionS_Click);
            // 
            // labelControl_ArchSectionS
            // 
            resources.ApplyResources(this.labelControl_ArchSectionS, "labelControl_ArchSectionS");
            this.labelControl_ArchSectionS.Name = "labelControl_ArchSectionS";
            // 
            // simpleButton_ArchSection
            // 
            this.simpleButton_ArchSection.ImageIndex = 1;
            this.simpleButton_ArchSection.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_ArchSection, "simpleButton_ArchSection");
            this.simpleButton_ArchSection.Name = "simpleButton_ArchSection";
            this.simpleButton_ArchSection.Click += new System.EventHandler(this.simpleButton_ArchSection_Click);
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // simpleButton_TieSectionS
            // 
            this.simpleButton_TieSectionS.ImageIndex = 1;
            this.simpleButton_TieSectionS.ImageList = this.imageCollection1;
            resources.ApplyResources(this.simpleButton_TieSectionS, "simpleButton_TieSectionS");
            this.simpleButton_TieSectionS.Name = "simpleButton_TieSectionS";
            this.simpleButton_TieSectionS.Click += new System.EventHandler(this.simpleButton_TieSectionS_Click);
            // 
            // labelControl_TieSectionS
            // 
            resources.ApplyResources(this.labelControl_TieSectionS, "labelControl_TieSectionS");
            this.labelControl_TieSectionS.Name = "labelControl_TieSectionS";
            // 
            // spinEdit_aa_cs
            // 
            resources.ApplyResources(this.spinEdit_aa_cs, "spinEdit_aa_cs");
            this.spinEdit_aa_cs.Name = "spinEdit_aa_cs";
            this.spinEdit_aa_cs.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_aa_cs.Properties.AutoHeight")));
            this.spinEdit_aa_cs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_aa_cs.Properties.Mask.EditMask = resources.GetString("spinEdit_aa_cs.Properties.Mask.EditMask");
            this.spinEdit_aa_cs.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_aa_cs.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_aa_cs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_aa_cs.Properties.Mask.MaskType")));
            this.spinEdit_aa_cs.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_aa_cs.Properties.Mask.SaveLiteral")));
            this.spinEdit_aa_cs.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_aa_cs.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_aa_cs.Leave += new System.EventHandler(this.spinEdit_aa_cs_EditValueChanged);
            // 
            // labelControl_aa_cs
            // 
            resources.ApplyResources(this.labelControl_aa_cs, "labelControl_aa_cs");
            this.labelControl_aa_cs.Name = "labelControl_aa_cs";
            // 
            // pictureEdit4
            // 
            resources.ApplyResources(this.pictureEdit4, "pictureEdit4");
            this.pictureEdit4.Name = "pictureEdit4";
            // 
            // spinEdit_ats
            // 
            resources.ApplyResources(this.spinEdit_ats, "spinEdit_ats");
            this.spinEdit_ats.Name = "spinEdit_ats";
            this.spinEdit_ats.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_ats.Properties.AutoHeight")));
            this.spinEdit_ats.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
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
            this.xtraTabPageExtraGeom.Controls.Add(this.groupControl3);
            this.xtraTabPageExtraGeom.Name = "xtraTabPageExtraGeom";
            resources.ApplyResources(this.xtraTabPageExtraGeom, "xtraTabPageExtraGeom");
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.labelControl37);
            this.groupControl9.Controls.Add(this.spinEdit_sdl1_foot_dens);
            this.groupControl9.Controls.Add(this.labelControl53);
            this.groupControl9.Controls.Add(this.spinEdit_sdl1_surf_dens);
            this.groupControl9.Controls.Add(this.spinEdit_sdl1_water_dens);
            this.groupControl9.Controls.Add(this.labelControl58);
            resources.ApplyResources(this.groupControl9, "groupControl9");
            this.groupControl9.Name = "groupControl9";
            // 
            // labelControl37
            // 
            resources.ApplyResources(this.labelControl37, "labelControl37");
            this.labelControl37.Name = "labelControl37";
            // 
            // spinEdit_sdl1_foot_dens
            // 
            resources.ApplyResources(this.spinEdit_sdl1_foot_dens, "spinEdit_sdl1_foot_dens");
            this.spinEdit_sdl1_foot_dens.Name = "spinEdit_sdl1_foot_dens";
            this.spinEdit_sdl1_foot_dens.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl1_foot_dens.Properties.AutoHeight")));
            this.spinEdit_sdl1_foot_dens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl1_foot_dens.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl1_foot_dens.Properties.Mask.EditMask");
            this.spinEdit_sdl1_foot_dens.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl1_foot_dens.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl1_foot_dens.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl1_foot_dens.Properties.Mask.MaskType")));
            this.spinEdit_sdl1_foot_dens.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl1_foot_dens.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl1_foot_dens.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl1_foot_dens.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl1_foot_dens.Leave += new System.EventHandler(this.spinEdit_sdl1_foot_dens_EditValueChanged);
            // 
            // labelControl53
            // 
            resources.ApplyResources(this.labelControl53, "labelControl53");
            this.labelControl53.Name = "labelControl53";
            // 
            // spinEdit_sdl1_surf_dens
            // 
            resources.ApplyResources(this.spinEdit_sdl1_surf_dens, "spinEdit_sdl1_surf_dens");
            this.spinEdit_sdl1_surf_dens.Name = "spinEdit_sdl1_surf_dens";
            this.spinEdit_sdl1_surf_dens.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_sdl1_surf_dens.Properties.AutoHeight")));
            this.spinEdit_sdl1_surf_dens.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit_sdl1_surf_dens.Properties.Mask.EditMask = resources.GetString("spinEdit_sdl1_surf_dens.Properties.Mask.EditMask");
            this.spinEdit_sdl1_surf_dens.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_sdl1_surf_dens.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_sdl1_surf_dens.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl1_surf_dens.Properties.Mask.MaskType")));
            this.spinEdit_sdl1_surf_dens.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl1_surf_dens.Properties.Mask.SaveLiteral")));
            this.spinEdit_sdl1_surf_dens.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl1_surf_dens.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl1_surf_dens.Leave += new System.EventHandler(this.spinEdit_sdl1_surf_dens_EditValueChanged);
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
            // labelControl58
            // 
            resources.ApplyResources(this.labelControl58, "labelControl58");
            this.labelControl58.Name = "labelControl58";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.comboBoxEdit_matConc);
            this.groupControl3.Controls.Add(this.labelControl33);
            this.groupControl3.Controls.Add(this.labelControl_lds_hfL);
            this.groupControl3.Controls.Add(this.spinEdit_lds_hfL);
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
        }
    }
}
