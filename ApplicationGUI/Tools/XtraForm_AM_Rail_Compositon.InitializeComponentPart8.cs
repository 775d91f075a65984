/*
 * Applies resource-driven settings to the remaining editors, labels and grid columns, wires Leave
 * handlers, then ends initialization and resumes layout.
 */
#region Using directives

using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using PassiveView.Composition;

#endregion

namespace ApplicationGUI.Tools {

    public partial class XtraForm_AM_Rail_Compositon : DevExpress.XtraEditors.XtraForm, AMRail_DataForm, AMRail_DataVco {

        /// <summary>
        /// Keep the EndInit and ResumeLayout calls last, after every property setting above.
        /// </summary>
        void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Rail_Compositon));

            this.spinEdit_sdl2_drains_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.Mask.MaskType")));
            this.spinEdit_sdl2_drains_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.Mask.SaveLiteral")));

            this.spinEdit_sdl2_drains_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_sdl2_drains_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_sdl2_drains_fd.Leave += new System.EventHandler(this.spinEdit_sdl2_drains_fd_EditValueChanged);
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
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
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
            // spinEdit_load_nb_dg
            // 
            resources.ApplyResources(this.spinEdit_load_nb_dg, "spinEdit_load_nb_dg");
            this.spinEdit_load_nb_dg.Name = "spinEdit_load_nb_dg";

            this.spinEdit_load_nb_dg.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_nb_dg.Properties.AutoHeight")));
            this.spinEdit_load_nb_dg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.spinEdit_load_nb_dg.Properties.Mask.EditMask = resources.GetString("spinEdit_load_nb_dg.Properties.Mask.EditMask");

            this.spinEdit_load_nb_dg.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_nb_dg.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_nb_dg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_nb_dg.Properties.Mask.MaskType")));
            this.spinEdit_load_nb_dg.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_nb_dg.Properties.Mask.SaveLiteral")));

            this.spinEdit_load_nb_dg.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_nb_dg.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_nb_dg.Leave += new System.EventHandler(this.spinEdit_load_nb_dg_EditValueChanged);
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
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            // spinEdit_load_nb_fd
            // 
            resources.ApplyResources(this.spinEdit_load_nb_fd, "spinEdit_load_nb_fd");
            this.spinEdit_load_nb_fd.Name = "spinEdit_load_nb_fd";

            this.spinEdit_load_nb_fd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_nb_fd.Properties.AutoHeight")));
            this.spinEdit_load_nb_fd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.spinEdit_load_nb_fd.Properties.Mask.EditMask = resources.GetString("spinEdit_load_nb_fd.Properties.Mask.EditMask");

            this.spinEdit_load_nb_fd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_nb_fd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_nb_fd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_nb_fd.Properties.Mask.MaskType")));
            this.spinEdit_load_nb_fd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_nb_fd.Properties.Mask.SaveLiteral")));

            this.spinEdit_load_nb_fd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_nb_fd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_nb_fd.Leave += new System.EventHandler(this.spinEdit_load_nb_fd_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // spinEdit_load_nb_dd
            // 
            resources.ApplyResources(this.spinEdit_load_nb_dd, "spinEdit_load_nb_dd");
            this.spinEdit_load_nb_dd.Name = "spinEdit_load_nb_dd";

            this.spinEdit_load_nb_dd.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit_load_nb_dd.Properties.AutoHeight")));
            this.spinEdit_load_nb_dd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.spinEdit_load_nb_dd.Properties.Mask.EditMask = resources.GetString("spinEdit_load_nb_dd.Properties.Mask.EditMask");

            this.spinEdit_load_nb_dd.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit_load_nb_dd.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit_load_nb_dd.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit_load_nb_dd.Properties.Mask.MaskType")));
            this.spinEdit_load_nb_dd.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit_load_nb_dd.Properties.Mask.SaveLiteral")));

            this.spinEdit_load_nb_dd.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit_load_nb_dd.Properties.Mask.ShowPlaceHolders")));
            this.spinEdit_load_nb_dd.Leave += new System.EventHandler(this.spinEdit_load_nb_dd_EditValueChanged);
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
            // pictureEdit5
            // 
            resources.ApplyResources(this.pictureEdit5, "pictureEdit5");
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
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
            // 
            // collamda1
            // 
            resources.ApplyResources(this.collamda1, "collamda1");
            this.collamda1.FieldName = "lamda1";
            this.collamda1.Name = "collamda1";
            // 
            // collamda2
            // 
            resources.ApplyResources(this.collamda2, "collamda2");
            this.collamda2.FieldName = "lamda2";
            this.collamda2.Name = "collamda2";
            // 
            // collamda3
            // 
            resources.ApplyResources(this.collamda3, "collamda3");
            this.collamda3.FieldName = "lamda3";
            this.collamda3.Name = "collamda3";
            // 
            // collamda4
            // 
            resources.ApplyResources(this.collamda4, "collamda4");
            this.collamda4.FieldName = "lamda4";
            this.collamda4.Name = "collamda4";
            // 
            // collamda_max
            // 
            resources.ApplyResources(this.collamda_max, "collamda_max");
            this.collamda_max.FieldName = "lamda_max";
            this.collamda_max.Name = "collamda_max";
            // 
            // collamda1_q
            // 
            resources.ApplyResources(this.collamda1_q, "collamda1_q");
            this.collamda1_q.FieldName = "lamda1_q";
            this.collamda1_q.Name = "collamda1_q";
            // 
            // collamda2_q
            // 
            resources.ApplyResources(this.collamda2_q, "collamda2_q");
            this.collamda2_q.FieldName = "lamda2_q";
            this.collamda2_q.Name = "collamda2_q";
            // 
            // collamda3_q
            // 
            resources.ApplyResources(this.collamda3_q, "collamda3_q");
            this.collamda3_q.FieldName = "lamda3_q";
            this.collamda3_q.Name = "collamda3_q";
            // 
            // collamda4_q
            // 
            resources.ApplyResources(this.collamda4_q, "collamda4_q");
            this.collamda4_q.FieldName = "lamda4_q";
            this.collamda4_q.Name = "collamda4_q";
            // 
            // colbridgeId4
            // 
            resources.ApplyResources(this.colbridgeId4, "colbridgeId4");
            this.colbridgeId4.FieldName = "bridgeId";
            this.colbridgeId4.Name = "colbridgeId4";
            // 
            // labelControl134
            // 
            resources.ApplyResources(this.labelControl134, "labelControl134");
            this.labelControl134.Name = "labelControl134";
            // 
            // comboBoxEdit1
            // 
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.Name = "comboBoxEdit1";

            this.comboBoxEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit1.Properties.AutoHeight")));
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit1.Properties.Items"),
            resources.GetString("comboBoxEdit1.Properties.Items1"),
            resources.GetString("comboBoxEdit1.Properties.Items2"),
            resources.GetString("comboBoxEdit1.Properties.Items3"),
            resources.GetString("comboBoxEdit1.Properties.Items4"),
            resources.GetString("comboBoxEdit1.Properties.Items5"),
            resources.GetString("comboBoxEdit1.Properties.Items6"),
            resources.GetString("comboBoxEdit1.Properties.Items7"),
            resources.GetString("comboBoxEdit1.Properties.Items8"),
            resources.GetString("comboBoxEdit1.Properties.Items9"),
            resources.GetString("comboBoxEdit1.Properties.Items10"),
            resources.GetString("comboBoxEdit1.Properties.Items11"),
            resources.GetString("comboBoxEdit1.Properties.Items12"),
            resources.GetString("comboBoxEdit1.Properties.Items13"),
            resources.GetString("comboBoxEdit1.Properties.Items14"),
            resources.GetString("comboBoxEdit1.Properties.Items15"),
            resources.GetString("comboBoxEdit1.Properties.Items16")});

            this.comboBoxEdit1.Properties.Mask.EditMask = resources.GetString("comboBoxEdit1.Properties.Mask.EditMask");

            this.comboBoxEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit1.Properties.Mask.SaveLiteral")));

            this.comboBoxEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit1.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // spinEdit1
            // 
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.Name = "spinEdit1";

            this.spinEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit1.Properties.AutoHeight")));
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.spinEdit1.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");

            this.spinEdit1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit1.Properties.Mask.MaskType")));
            this.spinEdit1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.SaveLiteral")));

            this.spinEdit1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit1.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl135
            // 
            resources.ApplyResources(this.labelControl135, "labelControl135");
            this.labelControl135.Name = "labelControl135";
            // 
            // spinEdit2
            // 
            resources.ApplyResources(this.spinEdit2, "spinEdit2");
            this.spinEdit2.Name = "spinEdit2";

            this.spinEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit2.Properties.AutoHeight")));
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.spinEdit2.Properties.Mask.EditMask = resources.GetString("spinEdit2.Properties.Mask.EditMask");

            this.spinEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit2.Properties.Mask.MaskType")));
            this.spinEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit2.Properties.Mask.SaveLiteral")));

            this.spinEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit2.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl136
            // 
            resources.ApplyResources(this.labelControl136, "labelControl136");
            this.labelControl136.Name = "labelControl136";
            // 
            // comboBoxEdit2
            // 
            resources.ApplyResources(this.comboBoxEdit2, "comboBoxEdit2");
            this.comboBoxEdit2.Name = "comboBoxEdit2";

            this.comboBoxEdit2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit2.Properties.AutoHeight")));
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit2.Properties.Items"),
            resources.GetString("comboBoxEdit2.Properties.Items1"),
            resources.GetString("comboBoxEdit2.Properties.Items2"),
            resources.GetString("comboBoxEdit2.Properties.Items3"),
            resources.GetString("comboBoxEdit2.Properties.Items4"),
            resources.GetString("comboBoxEdit2.Properties.Items5"),
            resources.GetString("comboBoxEdit2.Properties.Items6"),
            resources.GetString("comboBoxEdit2.Properties.Items7"),
            resources.GetString("comboBoxEdit2.Properties.Items8"),
            resources.GetString("comboBoxEdit2.Properties.Items9"),
            resources.GetString("comboBoxEdit2.Properties.Items10"),
            resources.GetString("comboBoxEdit2.Properties.Items11"),
            resources.GetString("comboBoxEdit2.Properties.Items12"),
            resources.GetString("comboBoxEdit2.Properties.Items13"),
            resources.GetString("comboBoxEdit2.Properties.Items14"),
            resources.GetString("comboBoxEdit2.Properties.Items15"),
            resources.GetString("comboBoxEdit2.Properties.Items16")});

            this.comboBoxEdit2.Properties.Mask.EditMask = resources.GetString("comboBoxEdit2.Properties.Mask.EditMask");

            this.comboBoxEdit2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit2.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit2.Properties.Mask.SaveLiteral")));

            this.comboBoxEdit2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit2.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl143
            // 
            resources.ApplyResources(this.labelControl143, "labelControl143");
            this.labelControl143.Name = "labelControl143";
            // 
            // labelControl144
            // 
            resources.ApplyResources(this.labelControl144, "labelControl144");
            this.labelControl144.Name = "labelControl144";
            // 
            // labelControl147
            // 
            resources.ApplyResources(this.labelControl147, "labelControl147");
            this.labelControl147.Name = "labelControl147";
            // 
            // spinEdit3
            // 
            resources.ApplyResources(this.spinEdit3, "spinEdit3");
            this.spinEdit3.Name = "spinEdit3";

            this.spinEdit3.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit3.Properties.AutoHeight")));
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.spinEdit3.Properties.Mask.EditMask = resources.GetString("spinEdit3.Properties.Mask.EditMask");

            this.spinEdit3.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit3.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit3.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit3.Properties.Mask.MaskType")));
            this.spinEdit3.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit3.Properties.Mask.SaveLiteral")));

            this.spinEdit3.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit3.Properties.Mask.ShowPlaceHolders")));
            // 
            // labelControl148
            // 
            resources.ApplyResources(this.labelControl148, "labelControl148");
            this.labelControl148.Name = "labelControl148";
            // 
            // spinEdit4
            // 
            resources.ApplyResources(this.spinEdit4, "spinEdit4");
            this.spinEdit4.Name = "spinEdit4";

            this.spinEdit4.Properties.AutoHeight = ((bool)(resources.GetObject("spinEdit4.Properties.AutoHeight")));
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

            this.spinEdit4.Properties.Mask.EditMask = resources.GetString("spinEdit4.Properties.Mask.EditMask");

            this.spinEdit4.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEdit4.Properties.Mask.IgnoreMaskBlank")));
            this.spinEdit4.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEdit4.Properties.Mask.MaskType")));
            this.spinEdit4.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEdit4.Properties.Mask.SaveLiteral")));

            this.spinEdit4.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEdit4.Properties.Mask.ShowPlaceHolders")));
            // 
            // imageCollection3
            // 
            resources.ApplyResources(this.imageCollection3, "imageCollection3");
            this.imageCollection3.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection3.ImageStream")));
            // 
            // XtraForm_AM_Rail_Compositon
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraForm_AM_Rail_Compositon";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraForm_AM_Road_Compositon_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraForm_BP_Compositon_FormClosed);
            this.Load += new System.EventHandler(this.XtraForm_BP_Compositon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bPDataSetBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageStructure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_IX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_X.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_I.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixedortho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_X.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_K.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_IK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Brace_Free_I.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_brace_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_BrRem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_brN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_brace_arrangement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_ybr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditReinf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_fu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_crossbeam_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_crossbeam_arrangement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cb_xcbmax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl34)).EndInit();
            this.groupControl34.ResumeLayout(false);
            this.groupControl34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_E.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_anh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_and.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_hanger_ar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_nst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_nh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_hanger_arrangement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_afs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_ah1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl35)).EndInit();
            this.groupControl35.ResumeLayout(false);
            this.groupControl35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ArchLen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Hb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_aa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_bb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_Lb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_as.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_ab.Properties)).EndInit();
            this.xtraTabPageSections.ResumeLayout(false);
            this.xtraTabPageSections.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_CB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_T.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_const_arch_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_const_tie_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_br3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_br2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_brace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_hanger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_ecb.Properties)).EndInit();
        }
    }
}
