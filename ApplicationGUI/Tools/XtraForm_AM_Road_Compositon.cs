/*
 * Moves bridge-design values between an AM_DataSet and the form's DevExpress editors, in both
 * directions. adjustAllValues fills the editors from the dataset. For most values it reads element
 * [0] of an array property, and it turns stored numeric codes into combo-box selections through
 * the Hashtable fields and _locate. ApplyData runs the other way and writes the editors back into
 * the same elements. It turns selected combo items into codes through the same Hashtables, derives
 * HangerAND from GeomB instead of reading an editor, and parses the yield-strength combo texts
 * into numbers. The two methods share m_data and the Hashtables, so both must be set up before
 * either method runs, and a value added to one side usually needs its mirror line in the other.
 * Four events let a subscriber react to open, save and the two excavation actions; the public
 * button methods only raise those events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BuildingApp;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PassiveView.Composition;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Road_Compositon : XtraForm, AMRoad_DataForm, AMRoad_DataVco, AM_DataVco, IApplicationForm
    {
        //Hashtables
        Hashtable hangerTypeToEnum;

        /// <summary>
        /// Maps each dewatering-layout combo item to its stored numeric code. ApplyData indexes it
        /// by the selected item, and adjustAllValues passes it, with the stored code, to _locate to
        /// choose the selection. Its keys must therefore match the combo's items exactly, or the
        /// lookup yields null.
        /// </summary>
        Hashtable ldsTypeToEnum;
        /// <summary>
        /// Maps cross-beam arrangement combo items to the codes stored in AmCbarrangement. The
        /// lookup key is the combo's SelectedItem object, so a typed text that is not one of the
        /// items finds nothing.
        /// </summary>
        Hashtable cbTypeToEnum;
        /// <summary>
        /// Maps cross-beam type combo items to the codes stored in AmCbtype, and is used the same
        /// way as cbTypeToEnum in both directions.
        /// </summary>
        Hashtable cbKindToEnum;
        /// <summary>
        /// Maps bracing-arrangement combo items to codes. ApplyData stores the looked-up value as
        /// it is, and adjustAllValues passes it through Convert.ToInt32 before _locate, so each
        /// value must be convertible to an int.
        /// </summary>
        Hashtable braceTypeToEnum;
        /// <summary>
        /// Maps bracing-type combo items to codes for AmBracetype, with the same unconverted store
        /// and Convert.ToInt32 read-back as braceTypeToEnum.
        /// </summary>
        Hashtable braceStyleToEnum;
        Hashtable brClassTypeToEnum;
        Hashtable trafficDirTypeToEnum;
        Hashtable fattrafficDirTypeToEnum;


        /// <summary>
        /// The dataset that both directions work on. Almost every access indexes element [0], so
        /// each array-like property it exposes must hold at least one element before
        /// adjustAllValues or ApplyData runs, and m_data itself must not be null, or the first
        /// geometry line throws.
        /// </summary>
        private AM_DataSet m_data;

        private Dictionary<double, double> m_list_Fy;
        private double m_val_fy;
        private double m_val_th;

        private BarManager barManager1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem4;
        private Bar bar3;
        private Bar bar1;
        private BarAndDockingController barAndDockingController1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private DockManager dockManager1;
        private ImageCollection imageCollection2;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItemOpen;
        private BarButtonItem barButtonItemSave;
        private BarSubItem barSubItem2;
        private BarButtonItem barButtonItemUnits;
        private BarButtonItem barButtonItemLoadXML;
        private Bar bar4;
        private BarButtonItem barButtonItemLoad_xml;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem7;
        private BarSubItem barSubItem3;
        private BarButtonItem barButtonItemSaveUpdate;
        private BarButtonItem barButtonItemExit;
        private BarButtonItem barButtonItemSave_xml;
        private BarButtonItem barButtonItemUnitsDlg;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem_Exit;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageLoads;
        private XtraTabPage xtraTabPageStructure;
        private LabelControl labelControl17;
        private SpinEdit spinEdit_geom_ab;
        private LabelControl labelControl18;
        private SpinEdit spinEdit_geom_as;
        private LabelControl labelControl12;
        private SpinEdit spinEdit_geom_Lb;
        private SpinEdit spinEdit_geom_bb;
        private PictureEdit pictureEdit3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn12;
        private GridColumn colid;
        private GridColumn colpanelNo;
        private GridColumn colhasUpper_p1;
        private GridColumn colhasUpper_p2;
        private GridColumn colhasLower_p1;
        private GridColumn colhasLower_p2;
        private GridColumn coljourBet;
        private GridColumn colspanId;
        private GridColumn colid1;
        private GridColumn colpanelNo1;
        private GridColumn colhasUpper_p11;
        private GridColumn colhasUpper_p21;
        private GridColumn colhasLower_p11;
        private GridColumn colhasLower_p21;
        private GridColumn coljourBet1;
        private GridColumn colspanId1;
        private GridColumn colid2;
        private GridColumn colpanelNo2;
        private GridColumn colhasUpper_p12;
        private GridColumn colhasUpper_p22;
        private GridColumn colhasLower_p12;
        private GridColumn colhasLower_p22;
        private GridColumn coljourBet2;
        private GridColumn colspanId2;
        private GridColumn colid3;
        private GridColumn colpanelNo3;
        private GridColumn colhasUpper_p13;
        private GridColumn colhasUpper_p23;
        private GridColumn colhasLower_p13;
        private GridColumn colhasLower_p23;
        private GridColumn coljourBet3;
        private GridColumn colspanId3;
        private BindingSource bPDataSetBindingSource1;
        private LabelControl labelControl_hanger_nst;
        private GroupControl groupControl34;
        private SpinEdit spinEdit_hanger_afs;
        private SpinEdit spinEdit_hanger_ah1;
        private GridColumn gridColumn10;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn colid8;
        private GridColumn collength;
        private GridColumn collamda1;
        private GridColumn collamda2;
        private GridColumn collamda3;
        private GridColumn collamda4;
        private GridColumn collamda_max;
        private GridColumn collamda1_q;
        private GridColumn collamda2_q;
        private GridColumn collamda3_q;
        private GridColumn collamda4_q;
        private GridColumn colbridgeId4;
        private GroupControl groupControl35;
        private LabelControl labelControl10;
        private LabelControl labelHauteur;
        private LabelControl labelControl_hanger_afs;
        private LabelControl labelControl_hanger_ah1;
        private SpinEdit spinEdit_geom_aa;
        private LabelControl labelControl_geom_aa;
        private ImageList imageList1;
        private PictureEdit pictureEdit17;
        private LabelControl labelControl4;
        /// <summary>
        /// Shown from HangerType[0] through an "as string" cast and written back from its Text, so
        /// what the user types is stored even if it is not one of the listed items.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_hanger_arrangement;
        private LabelControl labelControl_hanger_nh;
        /// <summary>
        /// The hanger count shown here is stored back as an int. The cast truncates, so any
        /// fractional spin value loses its decimals.
        /// </summary>
        private SpinEdit spinEdit_hanger_nh;
        private SpinEdit spinEdit_hanger_nst;
        private CheckEdit checkEdit_hanger_ar1;
        private LabelControl labelControl_hanger_anh;
        private SpinEdit spinEdit_hanger_anh;
        private LabelControl labelControl_hanger_and;
        private SpinEdit spinEdit_hanger_and;
        private GroupControl groupControl1;
        private LabelControl labelControl19;
        private ComboBoxEdit comboBoxEdit_crossbeam_arrangement;
        private LabelControl labelControl129;
        private SpinEdit spinEdit_cb_xcbmax;
        private GroupControl groupControl2;
        private SpinEdit spinEdit_brace_BrRem;
        private LabelControl labelControl_brace_brN;
        private SpinEdit spinEdit_brace_brN;
        private LabelControl labelControl22;
        private ComboBoxEdit comboBoxEdit_brace_arrangement;
        private LabelControl labelControl102;
        private LabelControl labelControl_brace_BrRem;
        private LabelControl labelControl_brace_abr2;
        private SpinEdit spinEdit_brace_abr2;
        private LabelControl labelControl_brace_ybr;
        private SpinEdit spinEdit_brace_ybr;
        private LabelControl labelControl132;
        private ComboBoxEdit comboBoxEdit_brace_type;
        private PictureEdit pictureEdit_hanger_A;
        private PictureEdit pictureEdit_hanger_B;
        private PictureEdit pictureEdit_hanger_E;
        private PictureEdit pictureEdit_hanger_D;
        private PictureEdit pictureEdit_hanger_C;
        private LabelControl labelControl_hanger_b;
        private SpinEdit spinEdit_hanger_b;
        private LabelControl labelControl_hang_ah1_imposed;
        private ImageCollection imageCollection1;
        private XtraTabPage xtraTabPageSections;
        private SimpleButton simpleButton_TieSection;
        private LabelControl labelControl16;
        private SpinEdit spinEdit_aa_cs;
        private LabelControl labelControl_aa_cs;
        private SpinEdit spinEdit_ats;
        private LabelControl labelControl_ats;
        private SimpleButton simpleButton_ArchSectionS;
        private LabelControl labelControl_ArchSectionS;
        private SimpleButton simpleButton_ArchSection;
        private LabelControl labelControl25;
        private SimpleButton simpleButton_TieSectionS;
        private LabelControl labelControl_TieSectionS;
        private SimpleButton simpleButton_BraceSection;
        private LabelControl labelControl28;
        private SimpleButton simpleButton_HangerSection;
        private LabelControl labelControl133;
        private SimpleButton simpleButton_ECBSection;
        private LabelControl labelControl26;
        private SimpleButton simpleButton_CBSection;
        private LabelControl labelControl27;
        private LabelControl labelControl134;
        /// <summary>
        /// Receives arch-section axis values in adjustAllValues. ApplyData's Sections region is
        /// empty, so nothing typed here reaches the dataset through ApplyData.
        /// </summary>
        private ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// Shows T_A_Rectangular_Web. Like the other arch-section editors, it is only filled and
        /// never read back by ApplyData.
        /// </summary>
        private SpinEdit spinEdit1;
        private LabelControl labelControl135;
        private SpinEdit spinEdit2;
        private LabelControl labelControl136;
        /// <summary>
        /// Shows AXIS_A_Top. It is filled but not read back by ApplyData.
        /// </summary>
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl143;
        private LabelControl labelControl144;
        private LabelControl labelControl147;
        /// <summary>
        /// Shows T_A_Rectangular_Top. It is filled but not read back by ApplyData.
        /// </summary>
        private SpinEdit spinEdit3;
        private LabelControl labelControl148;
        /// <summary>
        /// Shows T_A_Rectangular_Bottom. It is filled but not read back by ApplyData.
        /// </summary>
        private SpinEdit spinEdit4;
        private LabelControl labelControl163;
        /// <summary>
        /// This and the other mat_ combo boxes hold yield strengths as text. ApplyData parses that
        /// text with double.Parse, so any non-empty text must be a number in the current culture's
        /// format.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_mat_ecb;
        private LabelControl labelControl162;
        private ComboBoxEdit comboBoxEdit_mat_cb;
        private LabelControl labelControl_ArchSectionS2;
        private ComboBoxEdit comboBoxEdit_mat_arch_s;
        private LabelControl labelControl158;
        /// <summary>
        /// Filled with the same text as comboBoxEdit_mat_arch_s. ApplyData takes ArchSecMaterialFy
        /// only from the _s box, so an edit made here alone is not stored.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_mat_arch;
        private LabelControl labelControl_TieSectionS2;
        private ComboBoxEdit comboBoxEdit_mat_tie_s;
        private LabelControl labelControl156;
        /// <summary>
        /// Filled together with comboBoxEdit_mat_tie_s. TieSecMaterialFy is parsed only from the _s
        /// box.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_mat_tie;
        private LabelControl labelControl165;
        /// <summary>
        /// BraceSecMaterialFy is parsed from this box only. comboBoxEdit_mat_br2 and
        /// comboBoxEdit_mat_br3 are filled with the same text but are not read back.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_mat_brace;
        private LabelControl labelControl164;
        private ComboBoxEdit comboBoxEdit_mat_hanger;
        private SimpleButton simpleButton_dr_arch;
        private SimpleButton simpleButton_dr_tie;
        private SimpleButton simpleButton_dr_ties;
        private SimpleButton simpleButton_dr_archs;
        private SimpleButton simpleButton_dr_ecb;
        private SimpleButton simpleButton_dr_cb;
        private SimpleButton simpleButton_dr_hanger;
        private SimpleButton simpleButton_dr_br;
        private SimpleButton simpleButton_dr_br3;
        private LabelControl labelControl_BraceSection33;
        private ComboBoxEdit comboBoxEdit_mat_br3;
        private SimpleButton simpleButton_BraceSection3;
        private LabelControl labelControl_BraceSection3;
        private SimpleButton simpleButton_dr_br2;
        private LabelControl labelControl_BraceSection22;
        private ComboBoxEdit comboBoxEdit_mat_br2;
        private SimpleButton simpleButton_BraceSection2;
        private LabelControl labelControl_BraceSection2;
        private LabelControl labelControl_bracedesc3;
        private LabelControl labelControl_bracedesc2;
        private LabelControl labelControl_bracedesc;
        private GroupControl groupControlFy;
        private XtraTabPage xtraTabPageExtraGeom;
        private GroupControl groupControl3;
        private LabelControl labelControl_lds_str;
        private SpinEdit spinEdit_lds_str;
        private LabelControl labelControl_lds_ytr;
        private SpinEdit spinEdit_lds_ytr;
        /// <summary>
        /// Despite its name, this editor shows and stores Ciamax. ApplyData writes it back
        /// truncated to an int.
        /// </summary>
        private SpinEdit spinEdit_lds_hsmin;
        private LabelControl labelControl_lds_hc;
        private SpinEdit spinEdit_lds_hc;
        private LabelControl labelControl21;
        private ComboBoxEdit comboBoxEdit_DewateringLayout;
        private LabelControl labelControl29;
        private LabelControl labelControl_lds_hsmin;
        private LabelControl labelControl_lds_hs;
        private SpinEdit spinEdit_lds_hs;
        private LabelControl labelControl_lds_hcmin;
        private SpinEdit spinEdit_lds_hcmin;
        private LabelControl labelControl_lds_hi;
        private SpinEdit spinEdit_lds_hi;
        private LabelControl labelControl33;
        private LabelControl labelControl3;
        /// <summary>
        /// Shows AmAldsHfL. ApplyData truncates the value to an int before storing it.
        /// </summary>
        private SpinEdit spinEdit_lds_hfL;
        private LabelControl labelControl_brace_abr8;
        private SpinEdit spinEdit_brace_abr8;
        private LabelControl labelControl_brace_abr6;
        private SpinEdit spinEdit_brace_abr6;
        private LabelControl labelControl_brace_abr4;
        private SpinEdit spinEdit_brace_abr4;
        private GroupControl groupControl4;
        private LabelControl labelControl_restraint_dist_left;
        private SpinEdit spinEdit_restraint_dist_left;
        private LabelControl labelControl38;
        private SpinEdit spinEdit_footway_left;
        private LabelControl labelControl37;
        private SpinEdit spinEdit_overhang_left;
        private PictureEdit pictureEdit_FRS;
        private CheckEdit checkEdit_has_restraint_system_right;
        private LabelControl labelControl_restraint_dist_right;
        private SpinEdit spinEdit_restraint_dist_right;
        private LabelControl labelControl41;
        private SpinEdit spinEdit_footway_right;
        private LabelControl labelControl42;
        private SpinEdit spinEdit_overhang_right;
        private CheckEdit checkEdit_has_restraint_system_left;
        private GroupControl groupControl7;
        private PictureEdit pictureEdit1;
        private SpinEdit spinEdit_load_rs_fg;
        private SpinEdit spinEdit_load_rs_dg;
        private SpinEdit spinEdit_load_rs_fd;
        private SpinEdit spinEdit_load_rs_dd;
        private GroupControl groupControl13;
        private LabelControl labelControl67;
        private SpinEdit spinEdit_live_combcoeff;
        private LabelControl labelControl68;
        private SpinEdit spinEdit_live_distr;
        private LabelControl labelControl65;
        private SpinEdit spinEdit_live_RH_w;
        private LabelControl labelControl66;
        private SpinEdit spinEdit_live_RH_dist;
        private LabelControl labelControl63;
        private SpinEdit spinEdit_live_LH_w;
        private LabelControl labelControl64;
        private SpinEdit spinEdit_live_LH_dist;
        private SpinEdit spinEdit_sdl2_other_fg;
        private SpinEdit spinEdit_sdl2_other_dg;
        private SpinEdit spinEdit_sdl2_other_fd;
        private SpinEdit spinEdit_sdl2_other_dd;
        private SpinEdit spinEdit_sdl2_utils_fg;
        private SpinEdit spinEdit_sdl2_utils_dg;
        private SpinEdit spinEdit_sdl2_utils_fd;
        private SpinEdit spinEdit_sdl2_utils_dd;
        private LabelControl labelControl77;
        private SpinEdit spinEdit_sdl2_drains_fg;
        private LabelControl labelControl78;
        private SpinEdit spinEdit_sdl2_drains_dg;
        private LabelControl labelControl79;
        private SpinEdit spinEdit_sdl2_drains_fd;
        private LabelControl labelControl80;
        private SpinEdit spinEdit_sdl2_drains_dd;
        private SpinEdit spinEdit_sdl2_parapets_fg;
        private SpinEdit spinEdit_sdl2_parapets_dg;
        private SpinEdit spinEdit_sdl2_parapets_fd;
        private SpinEdit spinEdit_sdl2_parapets_dd;
        private GroupControl groupControl21;
        private ComboBoxEdit comboBoxEdit_abn;
        private LabelControl labelControl_abn_coeffdyn;
        private SpinEdit spinEdit_abn_coeffdyn;
        private GroupControl groupControl20;
        /// <summary>
        /// Bound to two dataset values. adjustAllValues sets it from AmFatigueTraffic and then from
        /// AM_lm3LMType, and ApplyData writes its Text into both.
        /// </summary>
        private ComboBoxEdit comboBoxEdit_lm3;
        private GroupControl groupControl19;
        private ComboBoxEdit comboBoxEdit_fat;
        private LabelControl labelControl91;
        private SpinEdit spinEdit_fat_nyears;
        private LabelControl labelControl_fat_ntruck;
        private SpinEdit spinEdit_fat_ntruck;
        private LabelControl labelControl90;
        private SpinEdit spinEdit_fat_weight;
        private CheckEdit checkEdit_abn_exists;
        private CheckEdit checkEdit_abn_foot;
        private GroupControl groupControl_ABN_LM1;
        private LabelControl labelControl_abn_LM1coeffTS;
        private CheckEdit checkEdit_abn_withLM1;
        private SpinEdit spinEdit_abn_LM1coeffTS;
        private LabelControl labelControl_abn_LM1dist;
        private SpinEdit spinEdit_abn_LM1dist;
        private LabelControl labelControl_abn_LM1coeffUDL;
        private SpinEdit spinEdit_abn_LM1coeffUDL;
        private LabelControl labelControl_abn_width;
        private SpinEdit spinEdit_abn_width;
        private LabelControl labelControl_abn_weight;
        private SpinEdit spinEdit_abn_weight;
        private SpinEdit spinEdit_sdl2_cornices_fg;
        private SpinEdit spinEdit_sdl2_cornices_dg;
        private SpinEdit spinEdit_sdl2_cornices_fd;
        private SpinEdit spinEdit_sdl2_cornices_dd;
        private GroupControl groupControl23;
        private LabelControl labelControl98;
        private SpinEdit spinEdit_temp_max;
        private LabelControl labelControl99;
        private SpinEdit spinEdit_temp_min;
        private LabelControl labelControl101;
        private SpinEdit spinEdit_temp_tk;
        private GroupControl groupControl24;
        private LabelControl labelControl_tram_eaxv;
        private SpinEdit spinEdit_tram_eaxv;
        private LabelControl labelControl_tram_wv;
        private SpinEdit spinEdit_tram_wv;
        private LabelControl labelControl_tram_v2;
        private SpinEdit spinEdit_tram_v2;
        private PictureEdit pictureEdit_tram3;
        private PictureEdit pictureEdit_tram2;
        private PictureEdit pictureEdit_tram1;
        /// <summary>
        /// Carries AM_TrafficRunTrafficLoad[0] as a check state, in both directions.
        /// </summary>
        private CheckEdit checkEdit1;
        private LabelControl labelControl_tram_wr;
        private SpinEdit spinEdit_tram_wr;
        private LabelControl labelControl_tram_type;
        private ComboBoxEdit comboBoxEdit_tram_type;
        private LabelControl labelControl_tram_wl;
        private SpinEdit spinEdit_tram_wl;
        private LabelControl labelControl_tram_v1;
        private SpinEdit spinEdit_tram_v1;
        private LabelControl labelControl_tram_tn;
        private SpinEdit spinEdit_tram_tn;
        private SimpleButton simpleButtonApply_Inert_Tie;
        private LabelControl labelControl112;
        /// <summary>
        /// Its DataSource is set straight to m_data.SDB in adjustAllValues. ApplyData has no step
        /// for this grid.
        /// </summary>
        private GridControl gridControlSDB;
        private GridView gridView3;
        private GridColumn gridColumn1;
        private GridColumn colName;
        private GridColumn colValue;
        private SimpleButton simpleButtonApply_Inert_Tie_s;
        private SimpleButton simpleButtonApply_Inert_Br3;
        private SimpleButton simpleButtonApply_Inert_Br2;
        private SimpleButton simpleButtonApply_Inert_Br1;
        private SimpleButton simpleButtonApply_Inert_Hang;
        private SimpleButton simpleButtonApply_Inert_Ecb;
        private SimpleButton simpleButtonApply_Inert_Cb;
        private SimpleButton simpleButtonApply_Inert_Arch_s;
        private SimpleButton simpleButtonApply_Inert_Arch;
        private LabelControl labelControl_Inert;
        private SimpleButton simpleButton_Save_Exit;
        /// <summary>
        /// Shows and stores HangerHB[0].
        /// </summary>
        private SpinEdit spinEdit_Hb;
        private LabelControl labelControl113;
        private PictureEdit pictureEdit_brace_fixed_IX;
        private PictureEdit pictureEdit_brace_fixed_X;
        private PictureEdit pictureEdit_brace_fixed_I;
        private PictureEdit pictureEdit_brace_fixedortho;
        private PictureEdit pictureEdit_brace_free_X;
        private PictureEdit pictureEdit_brace_free_K;
        private PictureEdit pictureEdit_brace_free_IK;
        private PictureEdit pictureEdit_Brace_Free_I;
        private GroupBox groupBox1;
        private GroupControl groupControl9;
        private LabelControl labelControl58;
        private SpinEdit spinEdit_sdl1_surf_dens;
        private LabelControl labelControl56;
        private SpinEdit spinEdit_sdl1_foot_dens;
        private LabelControl labelControl53;
        private SpinEdit spinEdit_sdl1_water_dens;
        private GroupControl groupControl5;
        private CheckEdit checkEdit_lmf_right_slow_lane_auto;
        private LabelControl labelControl_lmf_right_slow_lane_dist;
        private SpinEdit spinEdit_lmf_right_slow_lane_dist;
        private LabelControl labelControl49;
        private ComboBoxEdit comboBoxEdit_lmf_traffic_dir;
        private CheckEdit checkEdit_lmf_left_slow_lane_auto;
        private LabelControl labelControl_lmf_left_slow_lane_dist;
        private SpinEdit spinEdit_lmf_left_slow_lane_dist;
        private LabelControl labelControl47;
        private SpinEdit spinEdit_lmf_expansion_dist;
        private LabelControl labelControl_lmf_slow_lane_w;
        private SpinEdit spinEdit_lmf_slow_lane_w;
        private GroupControl groupControl6;
        private LabelControl labelControl_lane_w;
        private SpinEdit spinEdit_lane_w;
        private ComboBoxEdit comboBoxEdit_BrClass;
        private LabelControl labelControl_carriageway_w;
        private SpinEdit spinEdit_carriageway_w;
        private LabelControl labelControl_remain_w;
        private SpinEdit spinEdit_remain_w;
        private LabelControl labelControl_lane_no;
        private SpinEdit spinEdit_lane_no;
        private SimpleButton simpleButton_AdditionalLoads;
        private ImageCollection imageCollection3;
        private CheckEdit checkEdit_const_arch_sec;
        private CheckEdit checkEdit_const_tie_sec;
        private CheckEdit checkEdit_runQuake;
        private SimpleButton simpleButton_Quake;
        private ComboBoxEdit comboBoxEdit_tram;
        private GroupControl groupControl_LM3_LM1;
        private LabelControl labelControl_lm3_LM1coeffTS;
        private CheckEdit checkEdit_combine_lm3_withLM1;
        private SpinEdit spinEdit_lm3_LM1coeffTS;
        private LabelControl labelControl_lm3_LM1dist;
        private SpinEdit spinEdit_lm3_LM1dist;
        private LabelControl labelControl_lm3_LM1coeffUDL;
        private SpinEdit spinEdit_lm3_LM1coeffUDL;
        private CheckEdit checkEdit_lm3_exists;
        private GroupControl groupControl11;
        private LabelControl labelControl62;
        private SpinEdit spinEdit_aq_UDL_2;
        private LabelControl labelControl116;
        private SpinEdit spinEdit_aq_LM1_i;
        private SimpleButton simpleButton_Wind;
        private GroupControl groupControl12;
        private CheckEdit checkEdit_lm4_exists;
        private LabelControl labelControl117;
        /// <summary>
        /// ApplyData copies its value into AM_SDL2_parapet_h[0]. adjustAllValues has no matching
        /// assignment for it.
        /// </summary>
        private SpinEdit spinEdit_Sdl2_parapet_h;
        private LabelControl labelControl118;
        private ComboBoxEdit comboBoxEdit_crossbeam_type;
        private SimpleButton simpleButtonEcce;
        private SpinEdit spinEdit_tram_density;
        private LabelControl labelControl_tram_density;
        private SpinEdit spinEdit_tram_h;
        private LabelControl labelControl_tram_h;
        private SpinEdit spinEdit_tram_dyn_phi;
        private LabelControl labelControl_tram_dyn_phi;
        private LabelControl labelControl9;
        private LabelControl labelControl_load_rs;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SpinEdit spinEdit_ArchLen;
        private LabelControl labelControl8;
        private PictureEdit pictureEdit4;
        private SimpleButton simpleButtonCombCoeff;
        private SpinEdit spinEdit_AST_CB;
        private LabelControl labelControl30;
        private SpinEdit spinEdit_AST_A;
        private LabelControl labelControl24;
        private SpinEdit spinEdit_AST_T;
        private LabelControl labelControl23;
        private LabelControl labelControl31;
        private LabelControl labelControl_Stud_fu;
        private SpinEdit spinEdit_Stud_fu;
        private LabelControl labelControl_Stud_d;
        private SpinEdit spinEdit_Stud_h;
        private LabelControl labelControl_Stud_h;
        private SpinEdit spinEdit_Stud_d;
        private LabelControl labelControl11;
        private ComboBoxEdit comboBoxEdit_matConc;
        private LabelControl labelControl32;
        /// <summary>
        /// Set from AMMatReinfLim[0] as a SelectedItem, and written back from its Text.
        /// </summary>
        private ComboBoxEdit comboBoxEditReinf;
        private SimpleButton simpleButtonFat;
        private SimpleButton simpleButton1;
        private PictureEdit pictureEdit2;
        private LabelControl labelControl34;
        /// <summary>
        /// Carries AMFatigueUTLSConvoyStep[0] in both directions without an integer cast, so
        /// fractional steps are kept.
        /// </summary>
        private SpinEdit spinEdit_convoyStep;
        private GroupControl groupControl8;
        private LabelControl labelControl13;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private PictureEdit pictureEdit_LDS;
        private SimpleButton simpleButton6;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton7;
        private GroupControl groupControl10;
        /// <summary>
        /// The five Tough calc edits are filled only inside adjustAllValues' temperature block,
        /// from DTJ, DTtk and DTrr. ApplyData reads none of them.
        /// </summary>
        private CalcEdit calcEdit_Tough_Tmd;
        private CalcEdit calcEdit_Tough_DTrr;
        private CalcEdit calcEdit_Tough_DTr;
        private CalcEdit calcEdit_Tough_DTe;
        private CalcEdit calcEdit_Tough_DTs;
        private LabelControl labelControl15;
        private LabelControl labelControl35;
        private LabelControl labelControl20;
        private LabelControl labelControl36;
        private LabelControl labelControl39;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        private SimpleButton simpleButton10;
        private LabelControl labelControl44;
        private SpinEdit spinEdit_aq_UDL_1;
        private LabelControl labelControl43;
        private SpinEdit spinEdit_aq_LM1_1;
        private LabelControl labelControl40;
        private SpinEdit spinEdit_aq_LM1_2;
        private GroupControl groupControl14;
        private LabelControl labelControl51;
        private SpinEdit spinEdit_aq_LM2;
        private LabelControl labelControl45;
        private SpinEdit spinEdit_aq_UDL_i;
        private LabelControl labelControl46;
        private SpinEdit spinEdit_aq_UDL_r;
        private LabelControl labelControl_brace_abr12;
        private SpinEdit spinEdit_brace_abr12;
        private LabelControl labelControl_brace_abr10;
        private SpinEdit spinEdit_brace_abr10;
        private SimpleButton simpleButton_hangerPrestress;

#region IApplicationForm Membres
	#region Data (Gestion des données)

        // Aps Data source for passive view

        private void adjustAllValues()
        {

            #region Loads
            // Geometry
            spinEdit_geom_aa.EditValue = m_data.GeomAA[0];
            // Each geometry value goes into its spin edit through EditValue. The two sides must
            // keep their pairings aligned, for example GeomLB with spinEdit_geom_Lb.
            spinEdit_geom_ab.EditValue = m_data.GeomAB[0];
            spinEdit_geom_as.EditValue = m_data.GeomAS[0];
            spinEdit_geom_bb.EditValue = m_data.GeomBB[0];
            spinEdit_geom_Lb.EditValue = m_data.GeomLB[0];

            // Hanger

            this.checkEdit_hanger_ar1.EditValue = m_data.check_hanger_ar1;
            // The "as string" cast gives null when the stored element is not a string, which
            // leaves the combo without a value.
            comboBoxEdit_hanger_arrangement.EditValue = m_data.HangerType[0] as string;
            // AmHangerB and HangerAH1 are read as whole values, not as element [0], so they are
            // not array properties like their neighbours.
            spinEdit_hanger_b.EditValue = m_data.AmHangerB;
            spinEdit_hanger_and.EditValue = m_data.HangerAND[0];
            spinEdit_hanger_anh.EditValue = m_data.HangerANH[0];
            spinEdit_hanger_ah1.EditValue = m_data.HangerAH1;
            // The afs editor carries HangerAST[0]. ApplyData writes it back to the same element.
            spinEdit_hanger_afs.EditValue = m_data.HangerAST[0];
            spinEdit_hanger_nh.EditValue = m_data.HangerNH[0];
            spinEdit_hanger_nst.EditValue = m_data.HangerNST[0];
            spinEdit_Hb.EditValue = m_data.HangerHB[0];

            // Cross Beam
            comboBoxEdit_crossbeam_arrangement.SelectedIndex = _locate(comboBoxEdit_crossbeam_arrangement, cbTypeToEnum, Convert.ToInt32(m_data.AmCbarrangement[0]));
            // Stored codes are doubles, and Convert.ToInt32 rounds to the nearest integer with
            // ties to even, so 2.5 becomes 2 and 3.5 becomes 4 before _locate searches the
            // Hashtable.
            comboBoxEdit_crossbeam_type.SelectedIndex = _locate(comboBoxEdit_crossbeam_type, cbKindToEnum, Convert.ToInt32(m_data.AmCbtype[0]));
            spinEdit_cb_xcbmax.EditValue = m_data.AmCbxcbmax[0];

            // Bracing System
            comboBoxEdit_brace_arrangement.SelectedIndex = _locate(comboBoxEdit_brace_arrangement, braceTypeToEnum, Convert.ToInt32(m_data.AmBracearrangement));
            // AmBracearrangement and AmBracetype are passed to Convert.ToInt32 whole, not indexed.
            // This matches ApplyData, which stores the raw Hashtable value into them.
            comboBoxEdit_brace_type.SelectedIndex = _locate(comboBoxEdit_brace_type, braceStyleToEnum, Convert.ToInt32(m_data.AmBracetype));
            spinEdit_brace_BrRem.EditValue = m_data.AmBraceBrrem;
            // AmBraceBrrem and AmBracebrN are scalars. ApplyData stores them back truncated to
            // int.
            spinEdit_brace_brN.EditValue = m_data.AmBracebrN;
            spinEdit_brace_abr2.EditValue = m_data.BracAmean2Axis[0];
            spinEdit_brace_ybr.EditValue = m_data.BracAYBr[0];

            // Each abrN editor pairs with the BracAmeanNAxis array of the same N, for N of 4, 6,
            // 8, 10 and 12. ApplyData keeps the same pairing.
            spinEdit_brace_abr4.EditValue = m_data.BracAmean4Axis[0];
            spinEdit_brace_abr6.EditValue = m_data.BracAmean6Axis[0];
            spinEdit_brace_abr8.EditValue = m_data.BracAmean8Axis[0];
            spinEdit_brace_abr10.EditValue = m_data.BracAmean10Axis[0];
            spinEdit_brace_abr12.EditValue = m_data.BracAmean12Axis[0];

            // LDS
            spinEdit_lds_hfL.EditValue = m_data.AmAldsHfL[0];
            // comboBoxEdit_lm3 is assigned again in the fatigue block below, and that later value
            // is the one it shows.
            comboBoxEdit_lm3.SelectedItem = m_data.AmFatigueTraffic.ToString();
            // The LDS heights hc, hi, hs and hcmin go back as ints in ApplyData, so a fractional
            // value shown here is truncated when saved.
            spinEdit_lds_ytr.EditValue = m_data.AmAldsEytr[0];
            spinEdit_lds_hc.EditValue = m_data.AM_hc[0];
            spinEdit_lds_hi.EditValue = m_data.AM_hi[0];
            spinEdit_lds_hs.EditValue = m_data.AM_hs[0];
            spinEdit_lds_hcmin.EditValue = m_data.AM_hcmin[0];
            spinEdit_lds_hsmin.EditValue = m_data.Ciamax[0];
            // The dewatering code is rounded to an int before _locate matches it against
            // ldsTypeToEnum.
            comboBoxEdit_DewateringLayout.SelectedIndex = _locate(comboBoxEdit_DewateringLayout, ldsTypeToEnum, Convert.ToInt32(m_data.AmDewateringLayout[0]));
            // spinEdit_lds_str carries AmDLHauteursouspente[0] in both directions.
            spinEdit_lds_str.EditValue = m_data.AmDLHauteursouspente[0];

            #endregion

            #region Sections
            // Alma
            this.gridControlSDB.DataSource = m_data.SDB;

            // Arch
            comboBoxEdit1.SelectedItem = m_data.AXIS_A_Web;
            spinEdit1.EditValue = m_data.T_A_Rectangular_Web;
            comboBoxEdit2.SelectedItem = m_data.AXIS_A_Top;
            spinEdit3.EditValue = m_data.T_A_Rectangular_Top;
            comboBoxEdit1.SelectedItem = m_data.AXIS_A_Bottom;
            spinEdit4.EditValue = m_data.T_A_Rectangular_Bottom;

            #endregion

            #region Extra Geometry

            // Fill footway

            spinEdit_footway_left.EditValue = Data.FootwayLeft[0];

            // This region and the ones after it read through the Data property, while ApplyData
            // writes to m_data. Values round-trip only if Data returns the same dataset as m_data.
            spinEdit_footway_right.EditValue = Data.FootwayRight[0];

            // Overhang
            spinEdit_overhang_left.EditValue = Data.OverhangLeft[0];

            spinEdit_overhang_right.EditValue = Data.OverhangRight[0];

            // Restraint
            checkEdit_has_restraint_system_left.EditValue = Data.HasRestraintLeft[0];

            // The restraint width is shown regardless of the matching has-restraint check state.
            // Both are stored separately.
            spinEdit_restraint_dist_left.EditValue = Data.WRestraintLeft[0];


            checkEdit_has_restraint_system_right.EditValue = Data.HasRestraintRight[0];

            spinEdit_restraint_dist_right.EditValue = Data.WRestraintRight[0];

            // Pedestrian RS         

            spinEdit_load_rs_dg.EditValue = Data.PedestrianRSDG[0];

            // The four pedestrian restraint-system values are independent, so the order of these
            // lines does not matter. ApplyData writes them in a different order.
            spinEdit_load_rs_dd.EditValue = Data.PedestrianRSDD[0];

            spinEdit_load_rs_fg.EditValue = Data.PedestrianRSFG[0];

            spinEdit_load_rs_fd.EditValue = Data.PedestrianRSFD[0];


            #endregion

            #region Extra loads

            // ABNORMAL
            comboBoxEdit_abn.EditValue = Data.AM_AbnormalClass[0] as string;
            // The abnormal-vehicle values all come from element [0]. The class combo uses an "as
            // string" cast just above, so a non-string class shows as empty.
            spinEdit_abn_weight.EditValue = Data.AM_AbnormalWeight[0];
            spinEdit_abn_width.EditValue = Data.AM_AbnormalWidth[0];
            checkEdit_abn_withLM1.EditValue = Data.AM_AbnormalWithLM1[0];
            spinEdit_abn_LM1coeffUDL.EditValue = Data.AM_AbnormalLM1UDLCoeff[0];
            spinEdit_abn_LM1coeffTS.EditValue = Data.AM_AbnormalLM1TSCoeff[0];
            spinEdit_abn_LM1dist.EditValue = Data.AM_AbnormalLM1Dist[0];
            spinEdit_abn_coeffdyn.EditValue = Data.AM_AbnormalDynCoeff[0];
            // AM_AbnormalExists and AM_AbnormalFootpath go into check edits, and ApplyData reads
            // them back from Checked.
            checkEdit_abn_exists.EditValue = Data.AM_AbnormalExists[0];
            checkEdit_abn_foot.EditValue = Data.AM_AbnormalFootpath[0];

            // Traffic
            spinEdit_tram_v1.EditValue = Data.AM_TrafficV1[0];
            // The traffic speeds V1 and V2 go back unchanged. The axle spacing and the tandem
            // number are truncated to ints in ApplyData.
            spinEdit_tram_v2.EditValue = Data.AM_TrafficV2[0];
            spinEdit_tram_eaxv.EditValue = Data.AM_TrafficAxEspace[0];
            spinEdit_tram_wv.EditValue = Data.AM_TrafficWidthV[0];
            // A non-string AM_TrafficMValue element gives null here, so no type is selected.
            comboBoxEdit_tram_type.SelectedItem = Data.AM_TrafficMValue[0] as string;
            spinEdit_tram_wl.EditValue = Data.AM_TrafficWidthL[0];
            spinEdit_tram_tn.EditValue = Data.AM_TrafficTandemNumber[0];
            spinEdit_tram_wr.EditValue = Data.AM_TrafficWidthRemain[0];
            spinEdit_tram_h.EditValue = Data.AM_TrafficTramH[0];
            spinEdit_tram_density.EditValue = Data.AM_TrafficTramDensity[0];
            checkEdit1.EditValue = Data.AM_TrafficRunTrafficLoad[0];
            // The dynamic-factor activation value is held in a spin edit, not a check edit, and is
            // stored back as its numeric Value.
            spinEdit_tram_dyn_phi.EditValue = Data.AM_TrafficDynFiActivation[0];

            //Fatigue 
            comboBoxEdit_lm3.SelectedItem = m_data.AM_lm3LMType[0] as string;
            // The live-load pairing is LH_dist to Width1, LH_w to Width2, RH_dist to Width3 and
            // RH_w to Width4, and ApplyData uses the same pairing.
            spinEdit_live_LH_dist.EditValue = Data.AMFatigueWidth1[0];
            spinEdit_live_LH_w.EditValue = Data.AMFatigueWidth2[0];
            spinEdit_live_RH_dist.EditValue = Data.AMFatigueWidth3[0];
            spinEdit_live_RH_w.EditValue = Data.AMFatigueWidth4[0];
            spinEdit_live_distr.EditValue = Data.AMFatigueDistribW[0];
            spinEdit_live_combcoeff.EditValue = Data.AMFatigueCombCoef[0];
            // The fatigue traffic combo takes AMFatigueTraffic[0] through an "as string" cast, and
            // ApplyData stores its Text back.
            comboBoxEdit_fat.EditValue = Data.AMFatigueTraffic[0] as string;
            spinEdit_fat_weight.EditValue = Data.AMFatigueUTLSWeight[0];
            // The truck count and the years go back as whole numbers because ApplyData truncates
            // them with an int cast.
            spinEdit_fat_ntruck.EditValue = Data.AMFatigueUTLSNumber[0];
            spinEdit_fat_nyears.EditValue = Data.AMFatigueUTLSYears[0];
            spinEdit_convoyStep.EditValue = Data.AMFatigueUTLSConvoyStep[0];

            // SDl1
            spinEdit_sdl1_water_dens.EditValue = Data.AM_SDL1_water_dens[0];
            // The three SDL1 densities copy straight across with no conversion in either
            // direction.
            spinEdit_sdl1_foot_dens.EditValue = Data.AM_SDL1_foot_dens[0];
            spinEdit_sdl1_surf_dens.EditValue = Data.AM_SDL1_surf_dens[0];

            // SDL2
            spinEdit_sdl2_parapets_fg.EditValue = Data.AM_SDL2_parapets_fg[0];
            // Each SDL2 item (parapets, cornices, drains, utils, other) has four values with
            // suffixes fg, dg, fd and dd. Each pairs with the editor of the same suffix.
            spinEdit_sdl2_parapets_dg.EditValue = Data.AM_SDL2_parapets_dg[0];
            spinEdit_sdl2_parapets_fd.EditValue = Data.AM_SDL2_parapets_fd[0];
            spinEdit_sdl2_parapets_dd.EditValue = Data.AM_SDL2_parapets_dd[0];

            spinEdit_sdl2_cornices_fg.EditValue = Data.AM_SDL2_cornices_fg[0];
            spinEdit_sdl2_cornices_dg.EditValue = Data.AM_SDL2_cornices_dg[0];
            spinEdit_sdl2_cornices_fd.EditValue = Data.AM_SDL2_cornices_fd[0];
            spinEdit_sdl2_cornices_dd.EditValue = Data.AM_SDL2_cornices_dd[0];

            spinEdit_sdl2_drains_fg.EditValue = Data.AM_SDL2_drains_fg[0];
            spinEdit_sdl2_drains_dg.EditValue = Data.AM_SDL2_drains_dg[0];
            spinEdit_sdl2_drains_fd.EditValue = Data.AM_SDL2_drains_fd[0];
            spinEdit_sdl2_drains_dd.EditValue = Data.AM_SDL2_drains_dd[0];

            spinEdit_sdl2_utils_fg.EditValue = Data.AM_SDL2_utils_fg[0];
            spinEdit_sdl2_utils_dg.EditValue = Data.AM_SDL2_utils_dg[0];
            spinEdit_sdl2_utils_fd.EditValue = Data.AM_SDL2_utils_fd[0];
            spinEdit_sdl2_utils_dd.EditValue = Data.AM_SDL2_utils_dd[0];

            spinEdit_sdl2_other_fg.EditValue = Data.AM_SDL2_other_fg[0];
            spinEdit_sdl2_other_dg.EditValue = Data.AM_SDL2_other_dg[0];
            spinEdit_sdl2_other_fd.EditValue = Data.AM_SDL2_other_fd[0];
            spinEdit_sdl2_other_dd.EditValue = Data.AM_SDL2_other_dd[0];

            // Tempetature
            spinEdit_temp_min.EditValue = Data.AM_min_cst[0];
            // The AM_DTtk[0] value shown here is also read again just below to derive DTr.
            spinEdit_temp_max.EditValue = Data.AM_max_cst[0];
            spinEdit_temp_tk.EditValue = Data.AM_DTtk[0];

            // DTJ is copied into a double local, so the calc edits below all work from one
            // snapshot of it.
            double curDtJ = Data.AM_DTJ;
            if (curDtJ != null)
            {
                // DTtk is converted from its first element, so that element must convert to a
                // double.
                double curDtk = Convert.ToDouble(Data.AM_DTtk[0]);
                // DTs and DTe both show DTJ unchanged. Only DTr is derived.
                calcEdit_Tough_DTs.EditValue = (curDtJ);
                // Each calc edit is refreshed right after its value changes, so the new number is
                // repainted at once.
                calcEdit_Tough_DTs.Refresh();
                calcEdit_Tough_DTe.EditValue = (curDtJ);
                calcEdit_Tough_DTe.Refresh();

                // DTr is DTJ minus half of DTtk. For example, DTJ = 15 and DTtk = 10 give 10.
                calcEdit_Tough_DTr.EditValue = (curDtJ - curDtk / 2);
                calcEdit_Tough_DTr.Refresh();

                // DTrr is read as a single value and shown as it is.
                double curDtrr = Data.AM_DTrr;
                calcEdit_Tough_DTrr.EditValue = (curDtrr);
                calcEdit_Tough_DTrr.Refresh();

            }

            #endregion

            #region Rebar

            // ApplyData writes this setting back from the combo's Text, not from its SelectedItem.
            comboBoxEditReinf.SelectedItem = m_data.AMMatReinfLim[0];

            #endregion

            #region Materials

            // Fy

            comboBoxEdit_mat_arch_s.EditValue = comboBoxEdit_mat_arch.EditValue = Data.MaterialArchSec[0] == 1 ? Data.MaterialArchSec[0].ToString() : "300";

            // A chained assignment yields the assigned value, so both tie combo boxes get the same
            // text.
            comboBoxEdit_mat_tie_s.EditValue = comboBoxEdit_mat_tie.EditValue = Data.MaterialTieSec[0] == 1 ? Data.MaterialTieSec[0].ToString() : "300";

            // All three brace combo boxes receive the same text through one chained assignment.
            comboBoxEdit_mat_brace.EditValue = comboBoxEdit_mat_br2.EditValue = comboBoxEdit_mat_br3.EditValue = Data.MaterialBraceSec[0] == 1 ? Data.MaterialBraceSec[0].ToString() : "300";

            comboBoxEdit_mat_hanger.EditValue = Data.MaterialHangerSec[0] == 1 ? Data.MaterialHangerSec[0].ToString() : "300";

            comboBoxEdit_mat_cb.EditValue = Data.MaterialCBSec[0] == 1 ? Data.MaterialCBSec[0].ToString() : "300";

            comboBoxEdit_mat_ecb.EditValue = Data.MaterialECBSec[0] == 1 ? Data.MaterialECBSec[0].ToString() : "300";

            #endregion
        }
        


        // Data submission

        // Ici on souhaite remplir AM_DataSet pour envoyer à AM_DataSet les véritables valeurs mises dans l'écran GUI. Par exemple m_data.TableSDC, m_data.Tableau_1_tram...

        public void ApplyData()
        {

            #region Loads

            // Geometry
            m_data.GeomAA[0] = spinEdit_geom_aa.Value;
            // Each geometry spin value overwrites element [0] directly, with no range check beyond
            // the spin editors' own limits.
            m_data.GeomAB[0] = spinEdit_geom_ab.Value;
            m_data.GeomAS[0] = spinEdit_geom_as.Value;
            m_data.GeomBB[0] = spinEdit_geom_bb.Value;
            m_data.GeomLB[0] = spinEdit_geom_Lb.Value;

            // HangerAND is computed here, not read from spinEdit_hanger_and. It is GeomB minus the
            // AM_DataSet.EO constant, so GeomB = 12 with EO = 0.5 stores 11.5.
            double HangAND = m_data.GeomB - AM_DataSet.EO;
            m_data.HangerAND[0] = HangAND;
            



            // Hanger

            m_data.check_hanger_ar1 = checkEdit_hanger_ar1.Checked;
            // Text is stored, so the hanger arrangement keeps whatever the combo shows, even text
            // typed in by the user.
            m_data.HangerType[0] = comboBoxEdit_hanger_arrangement.Text;
            m_data.HangerANH[0] = spinEdit_hanger_anh.Value;
            // The afs spin edit feeds HangerAST, the same element that adjustAllValues showed in
            // it.
            m_data.HangerAST[0] = spinEdit_hanger_afs.Value;
            // The (int) cast truncates toward zero, so a spin value of 3.7 becomes 3.
            m_data.HangerNH[0] = (int)spinEdit_hanger_nh.Value;
            // A negative value truncates toward zero as well, so -1.5 becomes -1.
            m_data.HangerNST[0] = (int)spinEdit_hanger_nst.Value;
            m_data.HangerHB[0] = spinEdit_Hb.Value;

            // Cross Beam
            m_data.AmCbarrangement[0] = Convert.ToDouble(cbTypeToEnum[comboBoxEdit_crossbeam_arrangement.SelectedItem]);

            //Le Type Crossbeam
            m_data.AmCbtype[0] = Convert.ToDouble(cbKindToEnum[comboBoxEdit_crossbeam_type.SelectedItem]);

            // The maximum cross-beam spacing is copied without conversion.
            m_data.AmCbxcbmax[0] = spinEdit_cb_xcbmax.Value;

            // Bracing System
            m_data.AmBracearrangement = braceTypeToEnum[comboBoxEdit_brace_arrangement.SelectedItem];
            // The Hashtable value is assigned without Convert, so an unmatched selection stores
            // null here, while the cross-beam lines above store 0.
            m_data.AmBracetype = braceStyleToEnum[comboBoxEdit_brace_type.SelectedItem];
            // BrRem and brN are truncated to int, so 4.9 is stored as 4.
            m_data.AmBraceBrrem = (int)spinEdit_brace_BrRem.Value;
            m_data.AmBracebrN = (int)spinEdit_brace_brN.Value;
            // The mean-axis values for 2 to 12 and the ybr value are independent of one another,
            // so their order here has no effect.
            m_data.BracAmean2Axis[0] = spinEdit_brace_abr2.Value;

            m_data.BracAmean4Axis[0] = spinEdit_brace_abr4.Value;
            m_data.BracAmean6Axis[0] = spinEdit_brace_abr6.Value;
            m_data.BracAmean8Axis[0] = spinEdit_brace_abr8.Value;
            m_data.BracAmean10Axis[0] = spinEdit_brace_abr10.Value;
            m_data.BracAmean12Axis[0] = spinEdit_brace_abr12.Value;

            // BracAYBr is written after the axis values, and it comes from the ybr spin edit,
            // which was filled from the same element.
            m_data.BracAYBr[0] = spinEdit_brace_ybr.Value;

            // LDS
            m_data.AmAldsHfL[0] = (int)spinEdit_lds_hfL.Value;
            // This reads the same comboBoxEdit_lm3 text that is stored again into AM_lm3LMType in
            // the fatigue block.
            m_data.AmFatigueTraffic[0] = comboBoxEdit_lm3.Text;
            m_data.AmAldsEytr[0] = spinEdit_lds_ytr.Value;
            // The LDS heights are truncated to int, so a spin value of 2.9 is stored as 2.
            m_data.AM_hc[0] = (int)spinEdit_lds_hc.Value;
            m_data.AM_hi[0] = (int)spinEdit_lds_hi.Value;
            m_data.AM_hs[0] = (int)spinEdit_lds_hs.Value;
            m_data.AM_hcmin[0] = (int)spinEdit_lds_hcmin.Value;
            // The spinEdit_lds_hsmin value goes into Ciamax, matching adjustAllValues.
            m_data.Ciamax[0] = (int)spinEdit_lds_hsmin.Value;
            // As with the cross-beam codes, an unmatched selection stores 0.
            m_data.AmDewateringLayout[0] = Convert.ToDouble(ldsTypeToEnum[comboBoxEdit_DewateringLayout.SelectedItem]);
            // The hanger-height value for the LDS is stored without conversion.
            m_data.AmDLHauteursouspente[0] = spinEdit_lds_str.Value;

            #endregion

            #region Sections

            #endregion

            #region Extra Geometry
            // Footway
            m_data.FootwayLeft[0] = spinEdit_footway_left.Value;
            // The footway and overhang widths are plain copies of decimal spin values.
            m_data.FootwayRight[0] = spinEdit_footway_right.Value;

            // Overhang
            m_data.OverhangLeft[0] = spinEdit_overhang_left.Value;
            m_data.OverhangRight[0] = spinEdit_overhang_right.Value;

            // Restraint
            m_data.HasRestraintLeft[0] = checkEdit_has_restraint_system_left.Checked;
            // The restraint width is stored whether or not the has-restraint box is checked, so
            // both fields must be read together downstream.
            m_data.WRestraintLeft[0] = spinEdit_restraint_dist_left.Value;

            // Checked gives a bool for each side's restraint system.
            m_data.HasRestraintRight[0] = checkEdit_has_restraint_system_right.Checked;
            m_data.WRestraintRight[0] = spinEdit_restraint_dist_right.Value;

            // Pedestrian RS
            m_data.PedestrianRSDG[0] = spinEdit_load_rs_dg.Value;
            // The four pedestrian restraint-system values are written independently of one
            // another.
            m_data.PedestrianRSFG[0] = spinEdit_load_rs_fg.Value;
            m_data.PedestrianRSDD[0] = spinEdit_load_rs_dd.Value;
            m_data.PedestrianRSFD[0] = spinEdit_load_rs_fd.Value;

            #endregion

            #region Extra loads

            // ABNORMAL
            m_data.AM_AbnormalClass[0] = comboBoxEdit_abn.Text;
            // Exists and Footpath are stored as the check boxes' Checked bools.
            m_data.AM_AbnormalExists[0] = checkEdit_abn_exists.Checked;
            m_data.AM_AbnormalWeight[0] = spinEdit_abn_weight.Value;
            m_data.AM_AbnormalWidth[0] = spinEdit_abn_width.Value;
            m_data.AM_AbnormalWithLM1[0] = checkEdit_abn_withLM1.Checked;
            m_data.AM_AbnormalLM1UDLCoeff[0] = spinEdit_abn_LM1coeffUDL.Value;
            m_data.AM_AbnormalLM1TSCoeff[0] = spinEdit_abn_LM1coeffTS.Value;
            m_data.AM_AbnormalLM1Dist[0] = spinEdit_abn_LM1dist.Value;
            m_data.AM_AbnormalDynCoeff[0] = spinEdit_abn_coeffdyn.Value;
            m_data.AM_AbnormalFootpath[0] = checkEdit_abn_foot.Checked;

            // Traffic
            m_data.AM_TrafficV1[0] = spinEdit_tram_v1.Value;
            m_data.AM_TrafficV2[0] = spinEdit_tram_v2.Value;
            // The axle spacing is truncated to an int on the way back.
            m_data.AM_TrafficAxEspace[0] = (int)spinEdit_tram_eaxv.Value;
            m_data.AM_TrafficWidthV[0] = spinEdit_tram_wv.Value;
            m_data.AM_TrafficMValue[0] = comboBoxEdit_tram_type.Text;
            m_data.AM_TrafficWidthL[0] = spinEdit_tram_wl.Value;
            // The tandem count is truncated to an int, so 2.6 tandems is stored as 2.
            m_data.AM_TrafficTandemNumber[0] = (int)spinEdit_tram_tn.Value;
            m_data.AM_TrafficWidthRemain[0] = spinEdit_tram_wr.Value;
            m_data.AM_TrafficTramH[0] = spinEdit_tram_h.Value;
            m_data.AM_TrafficTramDensity[0] = spinEdit_tram_density.Value;
            // checkEdit1 supplies the run-traffic-load flag.
            m_data.AM_TrafficRunTrafficLoad[0] = checkEdit1.Checked;
            m_data.AM_TrafficDynFiActivation[0] = spinEdit_tram_dyn_phi.Value;

            //FATIGUE DES VOITURES
            //Fatigue
            m_data.AM_lm3LMType[0] = comboBoxEdit_lm3.Text;
            // Dividing by 1 leaves the value unchanged.
            m_data.AMFatigueWidth1[0] = (spinEdit_live_LH_dist.Value / 1);
            m_data.AMFatigueWidth2[0] = (spinEdit_live_LH_w.Value / 1);
            m_data.AMFatigueWidth3[0] = (spinEdit_live_RH_dist.Value / 1);
            m_data.AMFatigueWidth4[0] = (spinEdit_live_RH_w.Value / 1);
            m_data.AMFatigueDistribW[0] = (spinEdit_live_distr.Value / 1);
            m_data.AMFatigueCombCoef[0] = (spinEdit_live_combcoeff.Value / 1);
            // The fatigue traffic class is stored as the combo's visible Text.
            m_data.AMFatigueTraffic[0] = comboBoxEdit_fat.Text;
            m_data.AMFatigueUTLSWeight[0] = (spinEdit_fat_weight.Value / 1);
            // The integer cast happens before the division by 1, so the result is a whole number.
            m_data.AMFatigueUTLSNumber[0] = (int)spinEdit_fat_ntruck.Value / 1;
            // The years are cast to int before the division, so 25.8 years is stored as 25.
            m_data.AMFatigueUTLSYears[0] = (int)spinEdit_fat_nyears.Value / 1;
            m_data.AMFatigueUTLSConvoyStep[0] = (spinEdit_convoyStep.Value / 1);

            // SDl1
            m_data.AM_SDL1_water_dens[0] = spinEdit_sdl1_water_dens.Value;
            // The SDL1 densities go back as they were shown, with no conversion.
            m_data.AM_SDL1_foot_dens[0] = spinEdit_sdl1_foot_dens.Value;
            m_data.AM_SDL1_surf_dens[0] = spinEdit_sdl1_surf_dens.Value;

            // SDL2
            m_data.AM_SDL2_parapets_fg[0] = spinEdit_sdl2_parapets_fg.Value;
            // Each SDL2 component writes its four values with the same suffix pairing that
            // adjustAllValues uses.
            m_data.AM_SDL2_parapets_dg[0] = spinEdit_sdl2_parapets_dg.Value;
            m_data.AM_SDL2_parapets_fd[0] = spinEdit_sdl2_parapets_fd.Value;
            m_data.AM_SDL2_parapets_dd[0] = spinEdit_sdl2_parapets_dd.Value;

            // The parapet height has no counterpart among the assignments in adjustAllValues.
            m_data.AM_SDL2_parapet_h[0] = spinEdit_Sdl2_parapet_h.Value;

            m_data.AM_SDL2_cornices_fg[0] = spinEdit_sdl2_cornices_fg.Value;
            m_data.AM_SDL2_cornices_dg[0] = spinEdit_sdl2_cornices_dg.Value;
            m_data.AM_SDL2_cornices_fd[0] = spinEdit_sdl2_cornices_fd.Value;
            m_data.AM_SDL2_cornices_dd[0] = spinEdit_sdl2_cornices_dd.Value;

            m_data.AM_SDL2_drains_fg[0] = spinEdit_sdl2_drains_fg.Value;
            m_data.AM_SDL2_drains_dg[0] = spinEdit_sdl2_drains_dg.Value;
            m_data.AM_SDL2_drains_fd[0] = spinEdit_sdl2_drains_fd.Value;
            m_data.AM_SDL2_drains_dd[0] = spinEdit_sdl2_drains_dd.Value;

            m_data.AM_SDL2_utils_fg[0] = spinEdit_sdl2_utils_fg.Value;
            m_data.AM_SDL2_utils_dg[0] = spinEdit_sdl2_utils_dg.Value;
            m_data.AM_SDL2_utils_fd[0] = spinEdit_sdl2_utils_fd.Value;
            m_data.AM_SDL2_utils_dd[0] = spinEdit_sdl2_utils_dd.Value;

            m_data.AM_SDL2_other_fg[0] = spinEdit_sdl2_other_fg.Value;
            m_data.AM_SDL2_other_dg[0] = spinEdit_sdl2_other_dg.Value;
            m_data.AM_SDL2_other_fd[0] = spinEdit_sdl2_other_fd.Value;
            m_data.AM_SDL2_other_dd[0] = spinEdit_sdl2_other_dd.Value;

            // Tempetature
            m_data.AM_min_cst[0] = spinEdit_temp_min.Value;
            // The minimum and maximum temperatures are plain copies.
            m_data.AM_max_cst[0] = spinEdit_temp_max.Value;
            // The next adjustAllValues uses this DTtk to compute DTr = DTJ - DTtk / 2.
            m_data.AM_DTtk[0] = spinEdit_temp_tk.Value;

            #endregion

            #region Rebar

            // Storing Text keeps any typed value, not only the listed reinforcement grades.
            m_data.AMMatReinfLim[0] = comboBoxEditReinf.Text;

            #endregion
            #region Materials

            // Fy
            m_data.TieSecMaterialFy = comboBoxEdit_mat_tie_s.Text == "" ? 0 : double.Parse(comboBoxEdit_mat_tie_s.Text);
            // Empty text stores 0. Other text goes through double.Parse, so "355" gives 355 and
            // any non-numeric text throws a FormatException, leaving every field assigned earlier
            // in ApplyData already updated.
            m_data.ArchSecMaterialFy = comboBoxEdit_mat_arch_s.Text == "" ? 0 : double.Parse(comboBoxEdit_mat_arch_s.Text);
            // The brace yield strength comes only from comboBoxEdit_mat_brace, even though br2 and
            // br3 were filled with the same value.
            m_data.BraceSecMaterialFy = comboBoxEdit_mat_brace.Text == "" ? 0 : double.Parse(comboBoxEdit_mat_brace.Text);
            // The hanger, cross-beam and end-cross-beam values follow the same empty-is-zero,
            // otherwise-parse rule.
            m_data.HangerSecMaterialFy = comboBoxEdit_mat_hanger.Text == "" ? 0 : double.Parse(comboBoxEdit_mat_hanger.Text);
            m_data.CBSecMaterialFy = comboBoxEdit_mat_cb.Text == "" ? 0 : double.Parse(comboBoxEdit_mat_cb.Text);
            m_data.ECBSecMaterialFy = comboBoxEdit_mat_ecb.Text == "" ? 0 : double.Parse(comboBoxEdit_mat_ecb.Text);


            #endregion
        }



        #endregion

    #endregion

        #region MVPAssistant Membres

        /// <summary>
        /// Raised by OpenBtnClick. A subscriber does the actual loading.
        /// </summary>
        public event EventHandler FileOpenNotification;
        /// <summary>
        /// Raised by SaveBtnClick when it has subscribers.
        /// </summary>
        public event EventHandler FileSavingNotification;
        /// <summary>
        /// Raised by ExcavationST.
        /// </summary>
        public event EventHandler ExcavationEvent;
        /// <summary>
        /// Raised by ExcavationCH.
        /// </summary>
        public event EventHandler ExcavationEvent_Channels;

        // Call the method of passive view
        public void OpenBtnClick()
        {
            // Raising the event only when it has subscribers makes a click with no listener a
            // no-op.
            if (FileOpenNotification != null)
                FileOpenNotification(this, new EventArgs());
        }

        /// <summary>
        /// This follows the same pattern as OpenBtnClick and only signals the save request. Writing
        /// the values back is left to the subscriber.
        /// </summary>
        public void SaveBtnClick()
        {
            // The form is passed as sender with empty EventArgs, so a handler gets nothing besides
            // the form reference.
            if (FileSavingNotification != null)
                FileSavingNotification(this, new EventArgs());
        }

        /// <summary>
        /// ExcavationST and ExcavationCH differ only in which event they raise, and each passes the
        /// form as sender.
        /// </summary>
        public void ExcavationST()
        {
            ExcavationEvent(this, new EventArgs());
        }

        public void ExcavationCH()
        {
            ExcavationEvent_Channels(this, new EventArgs());
        }

        #endregion
    }
}
