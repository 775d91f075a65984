using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PassiveView.Composition;

using DevExpress.XtraEditors.Controls;

namespace ApplicationGUI.Tools
{
  public partial class XtraForm_AM_Foot_Compositon : DevExpress.XtraEditors.XtraForm, AMFoot_DataForm, AMFoot_DataVco, AM_DataVco, IApplicationForm
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_AM_Foot_Compositon));
      this.bPDataSetBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
      this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpanelNo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coljourBet = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colspanId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemSaveUpdate = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
      this.bar4 = new DevExpress.XtraBars.Bar();
      this.barButtonItemLoad_xml = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemSave_xml = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemUnitsDlg = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem_Exit = new DevExpress.XtraBars.BarButtonItem();
      this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemLoadXML = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
      this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPageStructure = new DevExpress.XtraTab.XtraTabPage();
      this.simpleButtonEcce = new DevExpress.XtraEditors.SimpleButton();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl_brace_abr12 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_abr12 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_brace_abr10 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_abr10 = new DevExpress.XtraEditors.SpinEdit();
      this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
      this.pictureEdit_brace_fixed_IX = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_brace_fixed_X = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_brace_fixed_I = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_brace_fixedortho = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_brace_free_X = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_brace_free_K = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_brace_free_IK = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_Brace_Free_I = new DevExpress.XtraEditors.PictureEdit();
      this.labelControl_brace_abr8 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_abr8 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_brace_abr6 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_abr6 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_brace_abr4 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_abr4 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl132 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_brace_type = new DevExpress.XtraEditors.ComboBoxEdit();
      this.spinEdit_brace_BrRem = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_brace_brN = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_brN = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_brace_arrangement = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl102 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_brace_BrRem = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_brace_abr2 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_abr2 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_brace_ybr = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_brace_ybr = new DevExpress.XtraEditors.SpinEdit();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEditReinf = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl_Stud_fu = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_Stud_fu = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_Stud_d = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_Stud_h = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_Stud_h = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_Stud_d = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl118 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_crossbeam_type = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_crossbeam_arrangement = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl129 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_cb_xcbmax = new DevExpress.XtraEditors.SpinEdit();
      this.groupControl34 = new DevExpress.XtraEditors.GroupControl();
      this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl_hang_ah1_imposed = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_hanger_b = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_hanger_b = new DevExpress.XtraEditors.SpinEdit();
      this.pictureEdit_hanger_E = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_hanger_D = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_hanger_C = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_hanger_B = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEdit_hanger_A = new DevExpress.XtraEditors.PictureEdit();
      this.labelControl_hanger_anh = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_hanger_anh = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_hanger_and = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_hanger_and = new DevExpress.XtraEditors.SpinEdit();
      this.checkEdit_hanger_ar1 = new DevExpress.XtraEditors.CheckEdit();
      this.spinEdit_hanger_nst = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_hanger_nh = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_hanger_nh = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_hanger_arrangement = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelHauteur = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_hanger_nst = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_hanger_afs = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_hanger_afs = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_hanger_ah1 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_hanger_ah1 = new DevExpress.XtraEditors.SpinEdit();
      this.groupControl35 = new DevExpress.XtraEditors.GroupControl();
      this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
      this.spinEdit_ArchLen = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_Hb = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl113 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
      this.spinEdit_geom_aa = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_geom_aa = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_geom_bb = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
      this.spinEdit_geom_Lb = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_geom_as = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_geom_ab = new DevExpress.XtraEditors.SpinEdit();
      this.xtraTabPageSections = new DevExpress.XtraTab.XtraTabPage();
      this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_AST_CB = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_AST_A = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_AST_T = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
      this.checkEdit_const_arch_sec = new DevExpress.XtraEditors.CheckEdit();
      this.checkEdit_const_tie_sec = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonApply_Inert_Br3 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Br2 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Br1 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Hang = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Ecb = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Cb = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Arch_s = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Arch = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Tie_s = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonApply_Inert_Tie = new DevExpress.XtraEditors.SimpleButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.labelControl_Inert = new DevExpress.XtraEditors.LabelControl();
      this.labelControl112 = new DevExpress.XtraEditors.LabelControl();
      this.gridControlSDB = new DevExpress.XtraGrid.GridControl();
      this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.groupControlFy = new DevExpress.XtraEditors.GroupControl();
      this.labelControl_bracedesc3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_bracedesc2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_bracedesc = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_dr_br3 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl_BraceSection33 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_br3 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.simpleButton_BraceSection3 = new DevExpress.XtraEditors.SimpleButton();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.labelControl_BraceSection3 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_dr_br2 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl_BraceSection22 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_br2 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.simpleButton_BraceSection2 = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl_BraceSection2 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_dr_tie = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_dr_ties = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_dr_archs = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_dr_ecb = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_dr_cb = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_dr_hanger = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_dr_br = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_dr_arch = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl165 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_brace = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl164 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_hanger = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl163 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_ecb = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl162 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_cb = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl159 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_arch_s = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl_ArchSectionS2 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_arch = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl_TieSectionS2 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_tie_s = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl156 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_mat_tie = new DevExpress.XtraEditors.ComboBoxEdit();
      this.simpleButton_BraceSection = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_HangerSection = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl133 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_ECBSection = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_CBSection = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_ArchSectionS = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl_ArchSectionS = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_ArchSection = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_TieSectionS = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl_TieSectionS = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_aa_cs = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_aa_cs = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
      this.spinEdit_ats = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_ats = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton_TieSection = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabPageExtraGeom = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_sdl1_foot_dens = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_sdl1_surf_dens = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl1_water_dens = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
      this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_matConc = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_lds_hfL = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_lds_hfL = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_lds_hi = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_lds_hi = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_lds_str = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_lds_str = new DevExpress.XtraEditors.SpinEdit();
      this.pictureEdit_LDS = new DevExpress.XtraEditors.PictureEdit();
      this.labelControl_lds_ytr = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_lds_ytr = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_lds_hsmin = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_lds_hc = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_lds_hc = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit_DewateringLayout = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_lds_hsmin = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_lds_hs = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_lds_hs = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_lds_hcmin = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_lds_hcmin = new DevExpress.XtraEditors.SpinEdit();
      this.xtraTabPageLoads = new DevExpress.XtraTab.XtraTabPage();
      this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
      this.calcEdit_Tough_DTe = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
      this.calcEdit_Tough_DTrr = new DevExpress.XtraEditors.CalcEdit();
      this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
      this.calcEdit_Tough_Tmd = new DevExpress.XtraEditors.CalcEdit();
      this.calcEdit_Tough_DTs = new DevExpress.XtraEditors.CalcEdit();
      this.calcEdit_Tough_DTr = new DevExpress.XtraEditors.CalcEdit();
      this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
      this.simpleButton_hangerPrestress = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
      this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonCombCoeff = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_Wind = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_Quake = new DevExpress.XtraEditors.SimpleButton();
      this.checkEdit_runQuake = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButton_AdditionalLoads = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButton_Save_Exit = new DevExpress.XtraEditors.SimpleButton();
      this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
      this.checkEdit_uni_auto = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl_uni_force = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_uni_force = new DevExpress.XtraEditors.SpinEdit();
      this.groupControl21 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_sv_width = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_convoyStep = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sv_width = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl_sv_weight = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_sv_weight = new DevExpress.XtraEditors.SpinEdit();
      this.checkEdit_sv_exists = new DevExpress.XtraEditors.CheckEdit();
      this.comboBoxEdit_sv = new DevExpress.XtraEditors.ComboBoxEdit();
      this.groupControl23 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl98 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_temp_max = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_temp_min = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_temp_tk = new DevExpress.XtraEditors.SpinEdit();
      this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_sdl2_drains_fg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_cornices_fg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_other_fg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_drains_dg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_load_rs_fg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_drains_fd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_cornices_dg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_utils_fg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_drains_dd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_cornices_fd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_other_dg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_Sdl2_parapet_h = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_cornices_dd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_other_fd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_load_rs_dg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_parapets_fg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_other_dd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_load_rs_fd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_utils_dg = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_load_rs_dd = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_utils_fd = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_sdl2_parapets_dg = new DevExpress.XtraEditors.SpinEdit();
      this.spinEdit_sdl2_utils_dd = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_sdl2_parapets_fd = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit_sdl2_parapets_dd = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_load_rs = new DevExpress.XtraEditors.LabelControl();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpanelNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p11 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p21 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p11 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p21 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coljourBet1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colspanId1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colid2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpanelNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p22 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p12 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p22 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coljourBet2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colspanId2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colid3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colpanelNo3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p13 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasUpper_p23 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p13 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colhasLower_p23 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coljourBet3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colspanId3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colid8 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collength = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda_max = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda1_q = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda2_q = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda3_q = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collamda4_q = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colbridgeId4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.labelControl134 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl135 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl136 = new DevExpress.XtraEditors.LabelControl();
      this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl143 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl144 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl147 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl148 = new DevExpress.XtraEditors.LabelControl();
      this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
      this.imageCollection3 = new DevExpress.Utils.ImageCollection(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.bPDataSetBindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPageStructure.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr12.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr10.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_IX.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_X.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixed_I.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_fixedortho.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_X.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_K.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_brace_free_IK.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Brace_Free_I.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr8.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_brace_type.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_BrRem.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_brN.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_brace_arrangement.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_abr2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_brace_ybr.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditReinf.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_fu.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_h.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Stud_d.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_crossbeam_type.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_crossbeam_arrangement.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_cb_xcbmax.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl34)).BeginInit();
      this.groupControl34.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_b.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_E.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_D.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_C.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_B.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_hanger_A.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_anh.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_and.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_hanger_ar1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_nst.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_nh.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_hanger_arrangement.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_afs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_hanger_ah1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl35)).BeginInit();
      this.groupControl35.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ArchLen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Hb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_aa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_bb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_Lb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_as.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_geom_ab.Properties)).BeginInit();
      this.xtraTabPageSections.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_CB.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_A.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_AST_T.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_const_arch_sec.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_const_tie_sec.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlSDB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControlFy)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_br3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_br2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_brace.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_hanger.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_ecb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_cb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_arch_s.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_arch.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_tie_s.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_mat_tie.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_aa_cs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_ats.Properties)).BeginInit();
      this.xtraTabPageExtraGeom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
      this.groupControl9.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl1_foot_dens.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl1_surf_dens.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl1_water_dens.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
      this.groupControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_matConc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hfL.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hi.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_str.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_LDS.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_ytr.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hsmin.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_DewateringLayout.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_lds_hcmin.Properties)).BeginInit();
      this.xtraTabPageLoads.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
      this.groupControl11.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTe.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTrr.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_Tmd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTs.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.calcEdit_Tough_DTr.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
      this.groupControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_runQuake.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
      this.groupControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_uni_auto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_uni_force.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl21)).BeginInit();
      this.groupControl21.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_convoyStep.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sv_width.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sv_weight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_sv_exists.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_sv.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl23)).BeginInit();
      this.groupControl23.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_temp_max.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_temp_min.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_temp_tk.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
      this.groupControl7.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_fg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_fg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_fg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_dg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_fg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_fd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_dg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_fg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_drains_dd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_fd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_dg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_Sdl2_parapet_h.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_cornices_dd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_fd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_dg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_fg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_other_dd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_fd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_dg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_load_rs_dd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_fd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_dg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_utils_dd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_fd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit_sdl2_parapets_dd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection3)).BeginInit();
      this.SuspendLayout();
      // 
      // bPDataSetBindingSource1
      // 
      this.bPDataSetBindingSource1.DataSource = typeof(PassiveView.Composition.BPRoad_DataSet);
      this.bPDataSetBindingSource1.Position = 0;
      // 
      // colid
      // 
      resources.ApplyResources(this.colid, "colid");
      this.colid.FieldName = "id";
      this.colid.Name = "colid";
      // 
      // colpanelNo
      // 
      resources.ApplyResources(this.colpanelNo, "colpanelNo");
      this.colpanelNo.FieldName = "panelNo";
      this.colpanelNo.Name = "colpanelNo";
      // 
      // colhasUpper_p1
      // 
      resources.ApplyResources(this.colhasUpper_p1, "colhasUpper_p1");
      this.colhasUpper_p1.FieldName = "hasUpper_p1";
      this.colhasUpper_p1.Name = "colhasUpper_p1";
      // 
      // colhasUpper_p2
      // 
      resources.ApplyResources(this.colhasUpper_p2, "colhasUpper_p2");
      this.colhasUpper_p2.FieldName = "hasUpper_p2";
      this.colhasUpper_p2.Name = "colhasUpper_p2";
      // 
      // colhasLower_p1
      // 
      resources.ApplyResources(this.colhasLower_p1, "colhasLower_p1");
      this.colhasLower_p1.FieldName = "hasLower_p1";
      this.colhasLower_p1.Name = "colhasLower_p1";
      // 
      // colhasLower_p2
      // 
      resources.ApplyResources(this.colhasLower_p2, "colhasLower_p2");
      this.colhasLower_p2.FieldName = "hasLower_p2";
      this.colhasLower_p2.Name = "colhasLower_p2";
      // 
      // coljourBet
      // 
      resources.ApplyResources(this.coljourBet, "coljourBet");
      this.coljourBet.FieldName = "jourBet";
      this.coljourBet.Name = "coljourBet";
      // 
      // colspanId
      // 
      resources.ApplyResources(this.colspanId, "colspanId");
      this.colspanId.FieldName = "spanId";
      this.colspanId.Name = "colspanId";
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar1,
            this.bar4});
      this.barManager1.Controller = this.barAndDockingController1;
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Images = this.imageCollection2;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barSubItem1,
            this.barButtonItemOpen,
            this.barButtonItemSave,
            this.barSubItem2,
            this.barButtonItemUnits,
            this.barButtonItemLoadXML,
            this.barButtonItem5,
            this.barButtonItemLoad_xml,
            this.barButtonItem7,
            this.barSubItem3,
            this.barButtonItemSaveUpdate,
            this.barButtonItemExit,
            this.barButtonItemSave_xml,
            this.barButtonItemUnitsDlg,
            this.barButtonItem6,
            this.barButtonItem_Exit});
      this.barManager1.MainMenu = this.bar1;
      this.barManager1.MaxItemId = 27;
      this.barManager1.StatusBar = this.bar3;
      // 
      // bar3
      // 
      this.bar3.BarName = "Custom 4";
      this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.bar3.DockCol = 0;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.OptionsBar.UseWholeRow = true;
      resources.ApplyResources(this.bar3, "bar3");
      // 
      // bar1
      // 
      this.bar1.BarName = "Custom 5";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
      this.bar1.OptionsBar.MultiLine = true;
      this.bar1.OptionsBar.UseWholeRow = true;
      resources.ApplyResources(this.bar1, "bar1");
      this.bar1.Visible = false;
      // 
      // barSubItem2
      // 
      resources.ApplyResources(this.barSubItem2, "barSubItem2");
      this.barSubItem2.Id = 8;
      this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits)});
      this.barSubItem2.Name = "barSubItem2";
      // 
      // barButtonItemUnits
      // 
      resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
      this.barButtonItemUnits.Id = 9;
      this.barButtonItemUnits.ImageIndex = 4;
      this.barButtonItemUnits.Name = "barButtonItemUnits";
      this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
      // 
      // barSubItem3
      // 
      resources.ApplyResources(this.barSubItem3, "barSubItem3");
      this.barSubItem3.Id = 17;
      this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveUpdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExit)});
      this.barSubItem3.Name = "barSubItem3";
      // 
      // barButtonItemSaveUpdate
      // 
      resources.ApplyResources(this.barButtonItemSaveUpdate, "barButtonItemSaveUpdate");
      this.barButtonItemSaveUpdate.Id = 19;
      this.barButtonItemSaveUpdate.ImageIndex = 37;
      this.barButtonItemSaveUpdate.Name = "barButtonItemSaveUpdate";
      this.barButtonItemSaveUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveUpdate_ItemClick);
      // 
      // barButtonItemExit
      // 
      resources.ApplyResources(this.barButtonItemExit, "barButtonItemExit");
      this.barButtonItemExit.Id = 20;
      this.barButtonItemExit.ImageIndex = 22;
      this.barButtonItemExit.Name = "barButtonItemExit";
      this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
      // 
      // bar4
      // 
      this.bar4.BarName = "Custom 6";
      this.bar4.DockCol = 0;
      this.bar4.DockRow = 1;
      this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar4.FloatLocation = new System.Drawing.Point(453, 215);
      this.bar4.FloatSize = new System.Drawing.Size(46, 24);
      this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoad_xml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave_xml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnitsDlg, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Exit)});
      resources.ApplyResources(this.bar4, "bar4");
      // 
      // barButtonItemLoad_xml
      // 
      resources.ApplyResources(this.barButtonItemLoad_xml, "barButtonItemLoad_xml");
      this.barButtonItemLoad_xml.Id = 15;
      this.barButtonItemLoad_xml.ImageIndex = 7;
      this.barButtonItemLoad_xml.Name = "barButtonItemLoad_xml";
      this.barButtonItemLoad_xml.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.barButtonItemLoad_xml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadXML_ItemClick);
      // 
      // barButtonItemSave_xml
      // 
      resources.ApplyResources(this.barButtonItemSave_xml, "barButtonItemSave_xml");
      this.barButtonItemSave_xml.Id = 21;
      this.barButtonItemSave_xml.ImageIndex = 10;
      this.barButtonItemSave_xml.Name = "barButtonItemSave_xml";
      this.barButtonItemSave_xml.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.barButtonItemSave_xml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
      // 
      // barButtonItemUnitsDlg
      // 
      resources.ApplyResources(this.barButtonItemUnitsDlg, "barButtonItemUnitsDlg");
      this.barButtonItemUnitsDlg.Id = 22;
      this.barButtonItemUnitsDlg.ImageIndex = 62;
      this.barButtonItemUnitsDlg.Name = "barButtonItemUnitsDlg";
      this.barButtonItemUnitsDlg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
      // 
      // barButtonItem6
      // 
      resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
      this.barButtonItem6.Id = 24;
      this.barButtonItem6.ImageIndex = 37;
      this.barButtonItem6.Name = "barButtonItem6";
      this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveUpdate_ItemClick);
      // 
      // barButtonItem_Exit
      // 
      resources.ApplyResources(this.barButtonItem_Exit, "barButtonItem_Exit");
      this.barButtonItem_Exit.Id = 25;
      this.barButtonItem_Exit.ImageIndex = 22;
      this.barButtonItem_Exit.Name = "barButtonItem_Exit";
      this.barButtonItem_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
      // 
      // barAndDockingController1
      // 
      this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
      // 
      // imageCollection2
      // 
      this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
      resources.ApplyResources(this.imageCollection2, "imageCollection2");
      // 
      // barButtonItem1
      // 
      resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
      this.barButtonItem1.Id = 0;
      this.barButtonItem1.Name = "barButtonItem1";
      // 
      // barButtonItem2
      // 
      resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
      this.barButtonItem2.Id = 1;
      this.barButtonItem2.Name = "barButtonItem2";
      // 
      // barButtonItem3
      // 
      resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
      this.barButtonItem3.Id = 2;
      this.barButtonItem3.Name = "barButtonItem3";
      // 
      // barButtonItem4
      // 
      resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
      this.barButtonItem4.Id = 3;
      this.barButtonItem4.Name = "barButtonItem4";
      // 
      // barSubItem1
      // 
      resources.ApplyResources(this.barSubItem1, "barSubItem1");
      this.barSubItem1.Id = 5;
      InitializeComponentPart2();
      InitializeComponentPart3();
      InitializeComponentPart4();
      InitializeComponentPart5();
      InitializeComponentPart6();
      InitializeComponentPart7();
    }
    #endregion
  }
}
