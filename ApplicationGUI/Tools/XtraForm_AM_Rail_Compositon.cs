/*
 * Serves as the DevExpress form through which a presenter reads and writes a rail structure's
 * inputs. Interface getters read spin edits, check boxes and combo boxes and convert their decimal
 * or item values to double, int, bool and enum results, and setters push values back into the same
 * controls. Enum-valued members translate between combo items and enums through six Hashtables:
 * getters look items up directly, while setters search the tables backward with getFirstItem. Some
 * values come from the AM_DataSet passed to setDataModel and fall back to fixed defaults while no
 * model is set, so that call should come before those values are read. Several geometry getters
 * read their spin edits only while the crossbeam arrangement combo shows "Π".
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PassiveView.Composition;
using PassiveView;
using System.Collections.Generic;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : XtraForm, AMRail_DataForm, AMRail_DataVco, AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// Model shared with the presenter through setDataModel. While it is null, the model-backed
        /// getters return fixed defaults instead of failing: getBrace_Nsys gives 2, getRail_Nt
        /// gives 0, and getHang_DC1, getHang_DC2, getRail_a2tr, getRail_DilNode and
        /// getBrace_Hauteur give 0.0.
        /// </summary>
        private AM_DataSet m_data;

        /// <summary>
        /// Maps each item of comboBoxEdit_crossbeam_type to a hanger_type_enum. getHanger_type
        /// looks the selected item up directly, and setHanger_type searches backward with
        /// getFirstItem, which casts every key it returns to string.
        /// </summary>
        private Hashtable hangerTypeToEnum;
        /// <summary>
        /// Maps the items of comboBoxEdit_brace_type to crossbeam_type_enum for getCrossbeam_type
        /// and setCrossbeam_type. braceTypeToEnum is keyed by items of the same combo, so the same
        /// selection is read through either table depending on which getter asks.
        /// </summary>
        private Hashtable cbTypeToEnum;
        /// <summary>
        /// Maps the items of comboBoxEdit_crossbeam_arrangement to crossbeam_arrangement_enum. The
        /// Π-dependent getters do not use this table: they compare the selected item with the
        /// literal "Π" directly.
        /// </summary>
        private Hashtable cbKindToEnum;
        /// <summary>
        /// Maps comboBoxEdit_brace_type items to brace_type_enum. Only getBrace_type reads it, and
        /// only for positions it does not handle through its own switch.
        /// </summary>
        private Hashtable braceTypeToEnum;
        /// <summary>
        /// Maps comboBoxEdit_brace_arrangement items to brace_arrangement_enum.
        /// getBrace_arrangement reads it forward and setBrace_arrangement searches it backward.
        /// </summary>
        private Hashtable braceStyleToEnum;
        /// <summary>
        /// Maps the items of comboBoxEdit_DewateringLayout to LDS_layouts_enum. It is used both by
        /// getLDS_layouts and by the reverse lookup in setLDS_type.
        /// </summary>
        private Hashtable ldsTypeToEnum;

        private Dictionary<double, double> m_list_Fy;
        private double m_val_fy;
        private double m_val_th;

        /// <summary>
        /// The control fields from here on are the form's widgets. The interface members below work
        /// only through their Value, Checked, SelectedItem, SelectedIndex, Text, Visible, Enabled
        /// and Image properties.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadXML;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoad_xml;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveUpdate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave_xml;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnitsDlg;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLoads;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStructure;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_ab;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_as;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_Lb;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_bb;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colpanelNo;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p1;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p2;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p1;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p2;
        private DevExpress.XtraGrid.Columns.GridColumn coljourBet;
        private DevExpress.XtraGrid.Columns.GridColumn colspanId;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        private DevExpress.XtraGrid.Columns.GridColumn colpanelNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p11;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p21;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p11;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p21;
        private DevExpress.XtraGrid.Columns.GridColumn coljourBet1;
        private DevExpress.XtraGrid.Columns.GridColumn colspanId1;
        private DevExpress.XtraGrid.Columns.GridColumn colid2;
        private DevExpress.XtraGrid.Columns.GridColumn colpanelNo2;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p12;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p22;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p12;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p22;
        private DevExpress.XtraGrid.Columns.GridColumn coljourBet2;
        private DevExpress.XtraGrid.Columns.GridColumn colspanId2;
        private DevExpress.XtraGrid.Columns.GridColumn colid3;
        private DevExpress.XtraGrid.Columns.GridColumn colpanelNo3;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p13;
        private DevExpress.XtraGrid.Columns.GridColumn colhasUpper_p23;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p13;
        private DevExpress.XtraGrid.Columns.GridColumn colhasLower_p23;
        private DevExpress.XtraGrid.Columns.GridColumn coljourBet3;
        private DevExpress.XtraGrid.Columns.GridColumn colspanId3;
        private System.Windows.Forms.BindingSource bPDataSetBindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_nst;
        private DevExpress.XtraEditors.GroupControl groupControl34;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_afs;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_ah1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colid8;
        private DevExpress.XtraGrid.Columns.GridColumn collength;
        private DevExpress.XtraGrid.Columns.GridColumn collamda1;
        private DevExpress.XtraGrid.Columns.GridColumn collamda2;
        private DevExpress.XtraGrid.Columns.GridColumn collamda3;
        private DevExpress.XtraGrid.Columns.GridColumn collamda4;
        private DevExpress.XtraGrid.Columns.GridColumn collamda_max;
        private DevExpress.XtraGrid.Columns.GridColumn collamda1_q;
        private DevExpress.XtraGrid.Columns.GridColumn collamda2_q;
        private DevExpress.XtraGrid.Columns.GridColumn collamda3_q;
        private DevExpress.XtraGrid.Columns.GridColumn collamda4_q;
        private DevExpress.XtraGrid.Columns.GridColumn colbridgeId4;
        private DevExpress.XtraEditors.GroupControl groupControl35;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelHauteur;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_afs;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_ah1;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_aa;
        private DevExpress.XtraEditors.LabelControl labelControl_geom_aa;
        private DevExpress.XtraEditors.PictureEdit pictureEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_hanger_arrangement;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_nh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_nh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_nst;
        private DevExpress.XtraEditors.CheckEdit checkEdit_hanger_ar1;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_anh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_anh;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_and;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_and;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_crossbeam_arrangement;
        private DevExpress.XtraEditors.LabelControl labelControl129;
        private DevExpress.XtraEditors.SpinEdit spinEdit_cb_xcbmax;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_BrRem;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_brN;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_brN;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_brace_arrangement;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_BrRem;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr2;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_ybr;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_ybr;
        private DevExpress.XtraEditors.LabelControl labelControl132;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_brace_type;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_A;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_B;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_E;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_D;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_C;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_b;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_b;
        private DevExpress.XtraEditors.LabelControl labelControl_hang_ah1_imposed;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSections;
        private DevExpress.XtraEditors.SimpleButton simpleButton_TieSection;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spinEdit_aa_cs;
        private DevExpress.XtraEditors.LabelControl labelControl_aa_cs;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ats;
        private DevExpress.XtraEditors.LabelControl labelControl_ats;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ArchSectionS;
        private DevExpress.XtraEditors.LabelControl labelControl_ArchSectionS;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ArchSection;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton simpleButton_TieSectionS;
        private DevExpress.XtraEditors.LabelControl labelControl_TieSectionS;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BraceSection;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SimpleButton simpleButton_HangerSection;
        private DevExpress.XtraEditors.LabelControl labelControl133;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ECBSection;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CBSection;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl134;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl135;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl136;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl143;
        private DevExpress.XtraEditors.LabelControl labelControl144;
        private DevExpress.XtraEditors.LabelControl labelControl147;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl148;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl163;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_ecb;
        private DevExpress.XtraEditors.LabelControl labelControl162;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_cb;
        private DevExpress.XtraEditors.LabelControl labelControl_ArchSectionS2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_arch_s;
        private DevExpress.XtraEditors.LabelControl labelControl158;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_arch;
        private DevExpress.XtraEditors.LabelControl labelControl_TieSectionS2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_tie_s;
        private DevExpress.XtraEditors.LabelControl labelControl156;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_tie;
        private DevExpress.XtraEditors.LabelControl labelControl165;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_brace;
        private DevExpress.XtraEditors.LabelControl labelControl164;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_hanger;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_arch;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_tie;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_ties;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_archs;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_ecb;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_cb;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_hanger;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_br;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_br3;
        private DevExpress.XtraEditors.LabelControl labelControl_BraceSection33;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_br3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BraceSection3;
        private DevExpress.XtraEditors.LabelControl labelControl_BraceSection3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_dr_br2;
        private DevExpress.XtraEditors.LabelControl labelControl_BraceSection22;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_br2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_BraceSection2;
        private DevExpress.XtraEditors.LabelControl labelControl_BraceSection2;
        private DevExpress.XtraEditors.LabelControl labelControl_bracedesc3;
        private DevExpress.XtraEditors.LabelControl labelControl_bracedesc2;
        private DevExpress.XtraEditors.LabelControl labelControl_bracedesc;
        private DevExpress.XtraEditors.GroupControl groupControlFy;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageExtraGeom;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hfL;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_hi;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hi;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_str;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_str;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_LDS;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_ytr;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_ytr;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hsmin;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_hc;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hc;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DewateringLayout;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_hsmin;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_hs;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hs;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_hcmin;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hcmin;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr8;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr6;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr6;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.SpinEdit spinEdit_rail_uncert;
        private DevExpress.XtraEditors.LabelControl labelControl_rail_t2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_rail_t2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_FRS;
        private DevExpress.XtraEditors.CheckEdit checkEdit_rail_t2;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.SpinEdit spinEdit_rail_t1;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SpinEdit spinEdit_rail_sleep_load;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.SpinEdit spinEdit_rail_ball_RH;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.SpinEdit spinEdit_rail_ball_LH;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.SpinEdit spinEdit_rail_ball_d;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.SpinEdit spinEdit_walkway_right;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.SpinEdit spinEdit_overhang_right;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.SpinEdit spinEdit_walkway_left;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.SpinEdit spinEdit_overhang_left;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.SpinEdit spinEdit_live_distr;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_other_fg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_other_dg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_other_fd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_other_dd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_utils_fg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_utils_dg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_utils_fd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_utils_dd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_drains_fg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_drains_dg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_drains_fd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_drains_dd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_cornices_fg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_cornices_dg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_cornices_fd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_cornices_dd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_parapets_fg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_parapets_dg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_parapets_fd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl2_parapets_dd;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_nb_fg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_nb_dg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_nb_fd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_nb_dd;
        private DevExpress.XtraEditors.GroupControl groupControl23;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private DevExpress.XtraEditors.SpinEdit spinEdit_temp_max;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.SpinEdit spinEdit_temp_min;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.SpinEdit spinEdit_temp_tk;
        private DevExpress.XtraEditors.GroupControl groupControl21;
        private DevExpress.XtraEditors.GroupControl groupControl25;
        private DevExpress.XtraEditors.CheckEdit checkEdit_train_heavy_SW2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_train_heavy_SW0;
        private DevExpress.XtraEditors.GroupControl groupControl24;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_train_fat_tm;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.SpinEdit spinEdit_train_fat_sl;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.SpinEdit spinEdit_train_fat_tv;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.SpinEdit spinEdit_train_fat_perc;
        private DevExpress.XtraEditors.GroupControl groupControl20;
        private DevExpress.XtraEditors.GroupControl groupControl22;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.CheckEdit checkEdit_train_speed_international;
        private DevExpress.XtraEditors.GroupControl groupControl19;
        private DevExpress.XtraEditors.CheckEdit checkEdit_train_dyn_auto;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_train_dyn_auto_type;
        private DevExpress.XtraEditors.SpinEdit spinEdit_train_dyn_phi;
        private DevExpress.XtraEditors.LabelControl labelControl_train_dyn_phi;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save_Exit;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Hb;
        private DevExpress.XtraEditors.LabelControl labelControl113;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_brace_fixed_IX;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_brace_fixed_X;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_brace_fixed_I;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_brace_fixedortho;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_brace_free_X;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_brace_free_K;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_brace_free_IK;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Brace_Free_I;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl1_ball_dens;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl1_walk_dens;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl1_water_dens;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl_Inert;
        private DevExpress.XtraEditors.LabelControl labelControl112;
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Br3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Br2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Br1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Hang;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Ecb;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Cb;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Arch_s;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Arch;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Tie_s;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply_Inert_Tie;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AdditionalLoads;
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_const_arch_sec;
        private DevExpress.XtraEditors.CheckEdit checkEdit_const_tie_sec;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Quake;
        private DevExpress.XtraEditors.CheckEdit checkEdit_runQuake;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Wind;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Sdl2_parapet_h;
        private DevExpress.XtraEditors.LabelControl labelControl118;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_crossbeam_type;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEcce;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_train_a_SW0_ULS;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_train_a_LM71_SLS;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_train_a_LM71_ULS;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl_load_rs;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ArchLen;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCombCoeff;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AST_CB;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AST_A;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AST_T;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl_Stud_fu;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Stud_fu;
        private DevExpress.XtraEditors.LabelControl labelControl_Stud_d;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Stud_h;
        private DevExpress.XtraEditors.LabelControl labelControl_Stud_h;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Stud_d;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_matConc;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditReinf;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFat;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_L_sdl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_L_bal;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_L_wak;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_L_ins;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_L_csw;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_L_ssw;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_H_sdl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_H_bal;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_H_wak;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_H_ins;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_H_csw;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl_Archs;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.SpinEdit spinEdit_mass_H_ssw;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl_Ties;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.CalcEdit calcEdit_N;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.SpinEdit spinEdit_convoyStep;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTe;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTrr;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_Tmd;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTs;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTr;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr12;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr10;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr10;
        private DevExpress.XtraEditors.SimpleButton simpleButton_hangerPrestress;

		#region Interface used by Presenter

        /// <summary>
        /// Most getters and all section descriptions read from this model and fall back to defaults
        /// while it is null.
        /// </summary>
        public void setDataModel(AM_DataSet p_data)
        {
            // Replacing the model changes what every model-backed getter and both section labels
            // produce from the next read on. Passing null returns those members to their defaults.
            m_data = p_data;
        }

        public AM_DataSet DataModel
        {
            // Returns the reference stored by setDataModel, so it is null before that call.
            get { return m_data; }
        }

		#endregion		





        public Guid ArchSectionS
        {
            // This property is write-only, so the Guid itself is not kept. Only its description,
            // looked up through the model, reaches the label, and with no model the label becomes
            // an empty string.
            set
            {
                labelControl_ArchSectionS.Text = getSectionDescription(value);
            }
        }

        public Guid TieSectionS
        {
            set
            {
                // Works like ArchSectionS and writes to the tie section label instead.
                labelControl_TieSectionS.Text = getSectionDescription(value);   
            }
        }




        /// <summary>
        /// Keeps the last units dialog so repeated clicks reuse one window. The reference stays set
        /// after that window closes, which is why the handler also checks Created.
        /// </summary>
        XtraUnitsForm XtraForm_AMGeom_UnitsDlg;

        /// <summary>
        /// Reuses the units dialog while its window still exists. Once it has been closed, Created
        /// is false and a new one is made.
        /// </summary>
        private void barButtonItemUnitsDlg_ItemClick(object sender, ItemClickEventArgs e)
        {
            // On the first click the field is null. After the user closes the dialog, Created is
            // false and a new dialog replaces the closed one. Otherwise the existing window is
            // reused.
            if (XtraForm_AMGeom_UnitsDlg == null || !XtraForm_AMGeom_UnitsDlg.Created)
            {
                // Show opens the dialog modeless, so this form stays usable while units are
                // edited.
                XtraForm_AMGeom_UnitsDlg = new XtraUnitsForm();
                XtraForm_AMGeom_UnitsDlg.Show();
            }
            else
            {
                // Activate brings the dialog that is already open to the front, and Show makes it
                // visible again if it was hidden.
                XtraForm_AMGeom_UnitsDlg.Activate();
                XtraForm_AMGeom_UnitsDlg.Show();
            }
        }

        private void barButtonItem_Exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a Yes answer closes the form. No leaves it open and does nothing else.
            if (MessageBox.Show("Do you want to exit ?", "Exit",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.Close();
        }

        #region AM_DataVco Members
        /// <summary>
        /// Private events that back the public RequestSave and RequestSaveAs. The explicit
        /// accessors only forward subscriptions, so a handler removed with the same delegate it was
        /// added with is detached from the shared list.
        /// </summary>
        event ActionMethodDelegate m_RequestSave;
        event ActionMethodDelegate m_RequestSaveAs;

        public event ActionMethodDelegate RequestSave
        {
            add { m_RequestSave += value; }
            remove{ m_RequestSave -= value;}
        }

        public event ActionMethodDelegate RequestSaveAs
        {
            add { m_RequestSaveAs += value; }
            remove { m_RequestSaveAs -= value; }
        }
        #endregion

        #region AMRail_DataVco Members
        /// <summary>
        /// One backing event per request the view can send to the presenter. The Arch, Tie, ArchS,
        /// TieS, Hanger, CB and ECB section requests use ActionFeedbackDelegate, and the draw,
        /// brace-section and other requests use ActionMethodDelegate.
        /// </summary>
        event ActionMethodDelegate m_RequestLDS;
        event ActionMethodDelegate m_RequestWind;
        event ActionMethodDelegate m_RequestQuake;
        event ActionMethodDelegate m_RequestFatigueData;
        event ActionMethodDelegate m_RequestAdditionnalLoads;
        event ActionMethodDelegate m_RequestMaterial_Inert;
        event ActionMethodDelegate m_RequestLoadNb;
        event ActionMethodDelegate m_RequestCombCoeff;
        event ActionMethodDelegate m_RequestEcce;
        event ActionFeedbackDelegate m_RequestArchSection;
        event ActionFeedbackDelegate m_RequestTieSection;
        event ActionFeedbackDelegate m_RequestArchSectionS;
        event ActionFeedbackDelegate m_RequestTieSectionS;
        event ActionFeedbackDelegate m_RequestHangerSection;
        event ActionFeedbackDelegate m_RequestCBSection;
        event ActionFeedbackDelegate m_RequestECBSection;
        event ActionMethodDelegate m_RequestDrawArch;
        event ActionMethodDelegate m_RequestDrawTie;
        event ActionMethodDelegate m_RequestDrawArchS;
        event ActionMethodDelegate m_RequestDrawTieS;
        event ActionMethodDelegate m_RequestDrawCB;
        event ActionMethodDelegate m_RequestDrawECB;
        event ActionMethodDelegate m_RequestDrawHanger;
        event ActionMethodDelegate m_RequestDrawBrace;
        event ActionMethodDelegate m_RequestDrawBr2;
        event ActionMethodDelegate m_RequestDrawBr3;
        event ActionMethodDelegate m_RequestBraceSection;
        event ActionMethodDelegate m_RequestBraceSection2;
        event ActionMethodDelegate m_RequestBraceSection3;
        event ActionMethodDelegate m_RequestHangerPrestress;

        /// <summary>
        /// Every public event in this region uses the same forwarding add and remove over its
        /// m_Request field. A new request therefore needs both a backing field and a matching
        /// accessor pair.
        /// </summary>
        public event ActionMethodDelegate RequestLDS
        {
            add { m_RequestLDS += value; }
            remove { m_RequestLDS -= value; }
        }

        public event ActionMethodDelegate RequestWind
        {
            add { m_RequestWind += value; }
            remove { m_RequestWind -= value; }
        }
        public event ActionMethodDelegate RequestQuake
        {
            add { m_RequestQuake += value; }
            remove { m_RequestQuake -= value; }
        }
        public event ActionMethodDelegate RequestFatigueData
        {
            add { m_RequestFatigueData += value; }
            remove { m_RequestFatigueData -= value; }
        }
        public event ActionMethodDelegate RequestAdditionnalLoads
        { 
            add { m_RequestAdditionnalLoads += value; }
            remove { m_RequestAdditionnalLoads -= value; }
        }
        public event ActionMethodDelegate RequestMaterial_Inert
        {
            add { m_RequestMaterial_Inert += value; }
            remove { m_RequestMaterial_Inert -= value; }
        }
        public event ActionMethodDelegate RequestLoadNb
        {
            add { m_RequestLoadNb += value; }
            remove { m_RequestLoadNb -= value; }
        }
        public event ActionMethodDelegate RequestCombCoeff
        {
            add { m_RequestCombCoeff += value; }
            remove { m_RequestCombCoeff -= value; }
        }
        public event ActionMethodDelegate RequestEcce
        {
            add { m_RequestEcce += value; }
            remove { m_RequestEcce -= value; }
        }
        public event ActionFeedbackDelegate RequestArchSection
        {
            add { m_RequestArchSection += value; }
            remove { m_RequestArchSection -= value; }
        }
        public event ActionFeedbackDelegate RequestTieSection
        {
            add { m_RequestTieSection += value; }
            remove { m_RequestTieSection -= value; }
        }
        public event ActionFeedbackDelegate RequestArchSectionS
        { 
            add { m_RequestArchSectionS += value; }
            remove { m_RequestArchSectionS -= value; }
        }
        public event ActionFeedbackDelegate RequestTieSectionS
        {
            add { m_RequestTieSectionS += value; }
            remove { m_RequestTieSectionS -= value; }
        }
        public event ActionFeedbackDelegate RequestHangerSection
        {
            add { m_RequestHangerSection += value; }
            remove { m_RequestHangerSection -= value; }
        }
        public event ActionFeedbackDelegate RequestCBSection
        {
            add { m_RequestCBSection += value; }
            remove { m_RequestCBSection -= value; }
        }
        public event ActionFeedbackDelegate RequestECBSection
        {
            add { m_RequestECBSection += value; }
            remove { m_RequestECBSection -= value; }
        }
        public event ActionMethodDelegate RequestDrawArch
        {
            add { m_RequestDrawArch += value; }
            remove { m_RequestDrawArch -= value; }
        }
        public event ActionMethodDelegate RequestDrawTie
        {
            add { m_RequestDrawTie += value; }
            remove { m_RequestDrawTie -= value; }
        }
        public event ActionMethodDelegate RequestDrawArchS
        {
            add { m_RequestDrawArchS += value; }
            remove { m_RequestDrawArchS -= value; }
        }
        public event ActionMethodDelegate RequestDrawTieS
        {
            add { m_RequestDrawTieS += value; }
            remove { m_RequestDrawTieS -= value; }
        }
        public event ActionMethodDelegate RequestDrawCB
        {
            add { m_RequestDrawCB += value; }
            remove { m_RequestDrawCB -= value; }
        }
        public event ActionMethodDelegate RequestDrawECB
        {
            add { m_RequestDrawECB += value; }
            remove { m_RequestDrawECB -= value; }
        }
        public event ActionMethodDelegate RequestDrawHanger
        {
            add { m_RequestDrawHanger += value; }
            remove { m_RequestDrawHanger -= value; }
        }
        public event ActionMethodDelegate RequestDrawBrace
        {
            add { m_RequestDrawBrace += value; }
            remove { m_RequestDrawBrace -= value; }
        }
        public event ActionMethodDelegate RequestDrawBr2
        {
            add { m_RequestDrawBr2 += value; }
            remove { m_RequestDrawBr2 -= value; }
        }
        public event ActionMethodDelegate RequestDrawBr3
        {
            add { m_RequestDrawBr3 += value; }
            remove { m_RequestDrawBr3 -= value; }
        }
        /// <summary>
        /// The three brace-section requests use ActionMethodDelegate, unlike the arch, tie, hanger
        /// and crossbeam section requests above, so their handlers follow the other signature.
        /// </summary>
        public event ActionMethodDelegate RequestBraceSection
        {
            add { m_RequestBraceSection += value; }
            remove { m_RequestBraceSection -= value; }
        }
        public event ActionMethodDelegate RequestBraceSection2
        {
            add { m_RequestBraceSection2 += value; }
            remove { m_RequestBraceSection2 -= value; }
        }
        public event ActionMethodDelegate RequestBraceSection3
        {
            add { m_RequestBraceSection3 += value; }
            remove { m_RequestBraceSection3 -= value; }
        }
        public event ActionMethodDelegate RequestHangerPrestress
        {
            add { m_RequestHangerPrestress += value; }
            remove { m_RequestHangerPrestress -= value; }
        }
        #endregion

        #region AMRail_DataForm Members
        void AMRail_DataForm.setHanger_type(hanger_type_enum value)
        {
            // The hanger type is shown in comboBoxEdit_crossbeam_type, the same combo that
            // getHanger_type reads, so the two members round-trip. If no table value equals the
            // argument, getFirstItem returns an empty string and that string is assigned as the
            // selected item.
            comboBoxEdit_crossbeam_type.SelectedItem = getFirstItem(hangerTypeToEnum, value);
        }

        void AMRail_DataForm.setBrace_arrangement(brace_arrangement_enum value)
        {
            // The arrangement picked here steers getBrace_type, getBrace_Nsys and
            // getBrace_Hauteur, which all branch on this combo's selection.
            comboBoxEdit_brace_arrangement.SelectedItem = getFirstItem(braceStyleToEnum, value);
        }
        void AMRail_DataForm.setCrossbeam_type(crossbeam_type_enum value)
        {
            // The crossbeam type is shown in comboBoxEdit_brace_type and looked up in
            // cbTypeToEnum. getBrace_type reads the same combo's position and item for brace
            // types.
            comboBoxEdit_brace_type.SelectedItem = getFirstItem(cbTypeToEnum, value);
            // Only these two types change picture visibility, and pictureEdit_brace_fixedortho is
            // not touched in either case. Any other crossbeam type leaves every picture as the
            // previous call set it.
            switch (value)
            {
                case crossbeam_type_enum.Crossbeam_I:
                    pictureEdit_brace_fixed_I.Visible = true;
                    pictureEdit_brace_fixed_IX.Visible = false;
                    pictureEdit_brace_fixed_X.Visible = false;
                    pictureEdit_Brace_Free_I.Visible = true;
                    pictureEdit_brace_free_IK.Visible = false;
                    pictureEdit_brace_free_K.Visible = false;
                    pictureEdit_brace_free_X.Visible = false;
                    break;
                case crossbeam_type_enum.Crossbeam_Pi:
                    pictureEdit_brace_fixed_I.Visible = false;
                    pictureEdit_brace_fixed_IX.Visible = true;
                    pictureEdit_brace_fixed_X.Visible = true;
                    pictureEdit_Brace_Free_I.Visible = false;
                    pictureEdit_brace_free_IK.Visible = true;
                    pictureEdit_brace_free_K.Visible = true;
                    pictureEdit_brace_free_X.Visible = true;
                    break;
            }
        }
        void AMRail_DataForm.setCrossbeam_arrangement(crossbeam_arrangement_enum value)
        {
            // getAND, getSb, getScb2, getAB and getXCBmax compare the selected item with the text
            // "Π". Only a key spelled exactly that way switches them to reading their spin edits.
            comboBoxEdit_crossbeam_arrangement.SelectedItem = getFirstItem(cbKindToEnum, value);
        }
        /// <summary>
        /// Layouts 3, 4 and 5 of imageCollection3 must exist. Only "On both sides" disables hfL.
        /// </summary>
        void AMRail_DataForm.setLDS_type(LDS_layouts_enum value)
        {
            comboBoxEdit_DewateringLayout.SelectedItem = getFirstItem(ldsTypeToEnum, value);
            // Any layout value without a case changes only the combo, and the picture and the hfL
            // enabled state keep whatever the previous call set.
            switch (value)
            {
                case LDS_layouts_enum.On_the_deck:
                    pictureEdit_LDS.Image = imageCollection3.Images[3];
                    spinEdit_lds_hfL.Enabled = true; 
                    break;
                case LDS_layouts_enum.On_both_sides:
                    pictureEdit_LDS.Image = imageCollection3.Images[4];
                    spinEdit_lds_hfL.Enabled = false;
                    break;
                case LDS_layouts_enum.In_the_middle:
                    pictureEdit_LDS.Image = imageCollection3.Images[5];
                    spinEdit_lds_hfL.Enabled = true;
                    break;
            }
        }
		#endregion

        #region Getters
        double AMRail_DataForm.getSpan
        {
            get { return Convert.ToDouble(spinEdit_geom_Lb.Value); }
        }
        double AMRail_DataForm.getElevation
        {
            // Elevation, ground level, rail count, Ah2, Ah3, LDS beta, inclination and cant are
            // fixed: the getters return zero and the matching setters discard their argument, so
            // the form holds none of these values.
            get { return 0.0; }
        }
        double AMRail_DataForm.getH_bogie
        {
            // getH_bogie and getBrace_H read the same spinEdit_Hb, so the two values always match.
            // Only setH_bogie writes it, because setBrace_H discards its argument.
            get { return Convert.ToDouble(spinEdit_Hb.Value); }
        }
        double AMRail_DataForm.getGround
        {
            get { return 0.0; }
        }
        int AMRail_DataForm.getNrails
        {
            get { return 0; }
        }
        /// <summary>
        /// The selected item must be a key of hangerTypeToEnum. Unboxing the null returned for an
        /// unknown key throws. With no selection the result is Hanger_Type_CS.
        /// </summary>
        hanger_type_enum AMRail_DataForm.getHanger_type
        {
            get
            {
                if (comboBoxEdit_crossbeam_type.SelectedItem != null)
                    return (hanger_type_enum)hangerTypeToEnum[comboBoxEdit_crossbeam_type.SelectedItem];
                else
                    return hanger_type_enum.Hanger_Type_CS;
            }
        }
        int AMRail_DataForm.getHanger_n
        {
            // Math.Truncate drops the fraction toward zero before the conversion. For example,
            // 10.7 gives 10, where Convert.ToInt32 alone would round to 11.
            get { return Convert.ToInt32(Math.Truncate(spinEdit_hanger_nh.Value)); }
        }
        int AMRail_DataForm.getHanger_nst
        {
            // Truncated the same way as getHanger_n, so 3.9 gives 3.
            get { return Convert.ToInt32(Math.Truncate(spinEdit_hanger_nst.Value)); }
        }
        /// <summary>
        /// With a "Π" arrangement the value is entered directly. Otherwise it is 2·Lb − (nh −
        /// 1)·anh. For example, Lb = 100, nh = 11 and anh = 10 give 200 − 100 = 100. The arithmetic
        /// is done in decimal and converted once at the end.
        /// </summary>
        double AMRail_DataForm.getAND
        {
            get
            {
                // Calling Equals on SelectedItem throws when the crossbeam arrangement combo has
                // no selection. The same precondition applies to getSb, getScb2, getAB and
                // getXCBmax.
                if (comboBoxEdit_crossbeam_arrangement.SelectedItem.Equals("Π"))
                    return Convert.ToDouble(spinEdit_hanger_and.Value);
                else
                    return Convert.ToDouble(2.0m * spinEdit_geom_Lb.Value - (spinEdit_hanger_nh.Value - 1) * spinEdit_hanger_anh.Value);
            }
        }
        double AMRail_DataForm.getAh2
        {
            get
            {
                return 0.0;
            }
        }
        double AMRail_DataForm.getAh3
        {
            get
            {
                return 0.0;
            }
        }
        /// <summary>
        /// The result is the product of the two spin values. For example, ah1 = 0.5 and afs = 2
        /// give 1.0.
        /// </summary>
        double AMRail_DataForm.getAh1
        {
            get
            {
                return Convert.ToDouble(spinEdit_hanger_ah1.Value * spinEdit_hanger_afs.Value);
            }
        }

        /// <summary>
        /// Outside a "Π" arrangement these dimensions are reported as 0.0, so the model receives
        /// zero whatever the spin edits hold.
        /// </summary>
        double AMRail_DataForm.getSb
        {
            get
            {
                if (comboBoxEdit_crossbeam_arrangement.SelectedItem.Equals("Π"))
                    return Convert.ToDouble(spinEdit_geom_bb.Value);
                else
                    return 0.0;
            }
        }
        /// <summary>
        /// Unlike getScb2, this reads spinEdit_geom_ab whatever the arrangement. Under "Π" both
        /// values therefore come from the same spin edit and are equal.
        /// </summary>
        double AMRail_DataForm.getScb1
        {
            get { return Convert.ToDouble(spinEdit_geom_ab.Value); }
        }
        double AMRail_DataForm.getScb2
        {
            get
            {
                if (comboBoxEdit_crossbeam_arrangement.SelectedItem.Equals("Π"))
                    return Convert.ToDouble(spinEdit_geom_ab.Value);
                else
                    return 0.0;
            }
        }
        /// <summary>
        /// Reads the same spin edit as getHang_b but only under "Π". Outside it getAB is 0.0 while
        /// getHang_b can still be non-zero.
        /// </summary>
        double AMRail_DataForm.getAB
        {
            get
            {
                if (comboBoxEdit_crossbeam_arrangement.SelectedItem.Equals("Π"))
                    return Convert.ToDouble(spinEdit_hanger_b.Value);
                else
                    return 0.0;
            }
        }

        /// <summary>
        /// This getter has no null guard. Casting the Hashtable result throws when the brace type
        /// combo has no selection or holds a text that is not "I" or "Π".
        /// </summary>
        crossbeam_type_enum AMRail_DataForm.getCrossbeam_type
        {
            get 
            { 
                return(crossbeam_type_enum)cbTypeToEnum[comboBoxEdit_brace_type.SelectedItem]; 
            }
        }
        /// <summary>
        /// With no selection the result is singlebeam. A selection that is not a key of
        /// cbKindToEnum throws on unboxing.
        /// </summary>
        crossbeam_arrangement_enum AMRail_DataForm.getCrossbeam_arrangement
        {
            get
            {
                if (comboBoxEdit_crossbeam_arrangement.SelectedItem != null)
                    return (crossbeam_arrangement_enum)cbKindToEnum[comboBoxEdit_crossbeam_arrangement.SelectedItem];
                else
                    return crossbeam_arrangement_enum.singlebeam;
            }
        }
        double AMRail_DataForm.getXCBmax
        {
            get

            {
                if (comboBoxEdit_crossbeam_arrangement.SelectedItem.Equals("Π"))
                {
                    // setXCBmax writes this spin edit, but the model reads the value back only
                    // while "Π" is selected.
                    return Convert.ToDouble(spinEdit_cb_xcbmax.Value);
                }
                else
                    return 0.0;
            }
        }
        /// <summary>
        /// Number of brace systems. It is 2 when there is no model. When "free_bracing" is the
        /// selected entry, it is one more than the model's count. Otherwise it is 8 only when the
        /// model already holds 8, and 2 in every other case.
        /// </summary>
        int AMRail_DataForm.getBrace_Nsys
        {
            get
            {
                if (m_data == null)
                    return 2;
                // IndexOf returns -1 when "free_bracing" is not in the list, so this branch is
                // then taken only when no item is selected.
                if (comboBoxEdit_brace_arrangement.SelectedIndex == comboBoxEdit_brace_arrangement.Properties.Items.IndexOf("free_bracing"))
                    return m_data.getBrace_Nsys() + 1;
                // For example, under fixed bracing a model holding 8 systems returns 8, while 3 or
                // 5 return 2. Under free bracing a model holding 3 returns 4.
                if (m_data.getBrace_Nsys() == 8)
                    return 8;
                else
                    return 2;
            }
        }
        /// <summary>
        /// With no selection the arrangement defaults to fixed_bracing.
        /// </summary>
        brace_arrangement_enum AMRail_DataForm.getBrace_arrangement
        {
            get
            {
                if (comboBoxEdit_brace_arrangement.SelectedItem != null)
                    return (brace_arrangement_enum)braceStyleToEnum[comboBoxEdit_brace_arrangement.SelectedItem];
                else
                    return brace_arrangement_enum.fixed_bracing;
            }
        }
        /// <summary>
        /// SelectedIndex is cast straight to brace_arrangement_enum. The result holds only while
        /// the combo items keep the same order as the enum's underlying values.
        /// </summary>
        double AMRail_DataForm.getBrace_Hauteur
        {
            get
            {
                if (m_data == null)
                    return 0.0;
                // Under any other arrangement the height is 0.0 whatever the model holds, so a
                // model value reaches the caller only with mixed bracing selected.
                if ((brace_arrangement_enum)comboBoxEdit_brace_arrangement.SelectedIndex == brace_arrangement_enum.mixed_bracing)
                    return m_data.getBrace_Hauteur();
                return 0.0;
            }
        }
        /// <summary>
        /// For free or mixed bracing, positions before "IK" go through braceTypeToEnum, position 6
        /// gives IK and position 7 gives IK2. Any other position falls through to the default X.
        /// </summary>
        brace_type_enum AMRail_DataForm.getBrace_type
        {
            get
            {
                if (comboBoxEdit_brace_arrangement.SelectedItem != null)
                {
                    if (comboBoxEdit_brace_arrangement.SelectedItem.Equals("free_bracing") ||
                        comboBoxEdit_brace_arrangement.SelectedItem.Equals("mixed_bracing"))
                    {
                        // Example: with "IK" absent from the arrangement list, IndexOf gives -1
                        // and no index is below it. Positions 6 and 7 return IK and IK2, while
                        // position 3, or -1 with no type selected, matches no case. Because the
                        // arrangement is free or mixed, it then fails the fixed_bracing test and
                        // reaches the default X.
                        int index = comboBoxEdit_brace_type.SelectedIndex;
                        // IndexOf is taken on the arrangement list, not the type list. It is -1
                        // when "IK" is absent there, in which case every index goes to the switch.
                        if (index < comboBoxEdit_brace_arrangement.Properties.Items.IndexOf("IK"))
                            return (brace_type_enum)braceTypeToEnum[comboBoxEdit_brace_type.SelectedItem];
                        else if (index >= comboBoxEdit_brace_arrangement.Properties.Items.IndexOf("IK"))
                        {
                            switch (index)
                            {
                                case 6: return brace_type_enum.Brace_Type_IK;
                                case 7: return brace_type_enum.Brace_Type_IK2;
                            }
                        }
                    }
                    // Fixed bracing always maps the selected type through braceTypeToEnum. That
                    // cast needs the selected item to be one of the keys "1" to "7".
                    if (comboBoxEdit_brace_arrangement.SelectedItem.Equals("fixed_bracing"))
                        return (brace_type_enum)braceTypeToEnum[comboBoxEdit_brace_type.SelectedItem];
                }
                // Reached when no arrangement is selected, when free or mixed bracing has a type
                // position with no case of its own, and when the selected arrangement is none of
                // the three named ones.
                return brace_type_enum.Brace_Type_X;
            }
        }
        int AMRail_DataForm.getBrace_n
        {
            // Unlike getHanger_n there is no truncation here. Convert.ToInt32 on a decimal rounds
            // to the nearest integer with ties to even, so 2.5 gives 2 and 3.5 gives 4, and values
            // beyond the int range throw OverflowException.
            get { return Convert.ToInt32(spinEdit_brace_brN.Value); }
        }
        int AMRail_DataForm.getBrace_nrem
        {
            // Rounded the same way as getBrace_n, so 1.5 gives 2 and 0.5 gives 0.
            get { return Convert.ToInt32(spinEdit_brace_BrRem.Value); }
        }
        double AMRail_DataForm.getBrace_H
        {
            get { return Convert.ToDouble(spinEdit_Hb.Value); }
        }
        double AMRail_DataForm.getBrace_abr
        {
            // Brace spacing comes from spinEdit_brace_abr2, and no separate abr spin edit is read.
            // This getter and the abr4 to abr12 getters below only carry form values to the
            // caller, because their setters discard what they receive.
            get { return Convert.ToDouble(spinEdit_brace_abr2.Value); }
        }
        double AMRail_DataForm.getBrace_abr4
        {
            get { return Convert.ToDouble(spinEdit_brace_abr4.Value); }
        }
        double AMRail_DataForm.getBrace_abr6
        {
            get { return Convert.ToDouble(spinEdit_brace_abr6.Value); }
        }
        double AMRail_DataForm.getBrace_abr8
        {
            get { return Convert.ToDouble(spinEdit_brace_abr8.Value); }
        }
        double AMRail_DataForm.getBrace_abr10
        {
            get { return Convert.ToDouble(spinEdit_brace_abr10.Value); }
        }
        double AMRail_DataForm.getBrace_abr12
        {
            get { return Convert.ToDouble(spinEdit_brace_abr12.Value); }
        }
        double AMRail_DataForm.getBrace_ybr
        {
            // The brace offset is read here, while setBrace_ybr discards its argument, so the spin
            // edit keeps what the user entered.
            get { return Convert.ToDouble(spinEdit_brace_ybr.Value); }
        }
        double AMRail_DataForm.getHang_DC1
        {
            get
            {
                // Both hanger DC values come only from the model. setHang_DC1 and setHang_DC2
                // discard their argument, so without a model the result stays 0.0.
                if (m_data == null)
                    return 0.0;
                else
                    return m_data.getHang_DC1();
            }
        }
        double AMRail_DataForm.getHang_DC2
        {
            get
            {
                if (m_data == null)
                    return 0.0;
                else
                    return m_data.getHang_DC2();
            }
        }
        double AMRail_DataForm.getHang_b
        {
            // Shares spinEdit_hanger_b with getAB but has no "Π" condition. The only writer here
            // is setAB, because setHang_b discards its value.
            get { return Convert.ToDouble(spinEdit_hanger_b.Value); }
        }
        double AMRail_DataForm.getArch_Length
        {
            get
            {
                // setArch_Lb discards its argument, so the arch length returned here is the value
                // held in spinEdit_ArchLen.
                return Convert.ToDouble(spinEdit_ArchLen.Value);
            }
        }
        double AMRail_DataForm.getLDS_hfL
        {
            get
            {
                // setLDS_type disables this edit for the both-sides layout, but the getter still
                // returns its value, so disabling it does not make the result zero.
                return Convert.ToDouble(spinEdit_lds_hfL.Value);
            }
        }
        double AMRail_DataForm.getLDS_hi
        {
            get
            {
                return Convert.ToDouble(spinEdit_lds_hi.Value);
            }
        }
        double AMRail_DataForm.getLDS_str
        {
            get
            {
                return Convert.ToDouble(spinEdit_lds_str.Value);
            }
        }
        double AMRail_DataForm.getLDS_ytr
        {
            get
            {
                return Convert.ToDouble(spinEdit_lds_ytr.Value);
            }
        }
        double AMRail_DataForm.getLDS_hsmin
        {
            get
            {
                return Convert.ToDouble(spinEdit_lds_hsmin.Value);
            }
        }
        double AMRail_DataForm.getLDS_hs
        {
            get
            {
                return Convert.ToDouble(spinEdit_lds_hs.Value);
            }
        }
        double AMRail_DataForm.getLDS_hc
        {
            get
            {
                return Convert.ToDouble(spinEdit_lds_hc.Value);
            }
        }
        double AMRail_DataForm.getLDS_hcmin
        {
            get
            {
                return Convert.ToDouble(spinEdit_lds_hcmin.Value);
            }
        }
        double AMRail_DataForm.getLDS_beta
        {
            get
            {
                return 0.0;
            }
        }

        /// <summary>
        /// With no selection the layout defaults to On_the_deck.
        /// </summary>
        LDS_layouts_enum AMRail_DataForm.getLDS_layouts
        {
            get
            {
                if (comboBoxEdit_DewateringLayout.SelectedItem != null)
                    return (LDS_layouts_enum)ldsTypeToEnum[comboBoxEdit_DewateringLayout.SelectedItem];
                else
                    return LDS_layouts_enum.On_the_deck;
            }
        }
        bool AMRail_DataForm.getRail_UncertInTr
        {
            // Reads checkEdit_rail_t2, which setRail_UncertInTr writes, so the flag round-trips.
            get { return checkEdit_rail_t2.Checked; }
        }

        double AMRail_DataForm.getRail_a2tr
        {
            get
            {
                // a2tr, Nt and DilNode come only from the model. Their setters discard the
                // argument, and with no model the results are 0.0, 0 and 0.0.
                if (m_data == null)
                    return 0.0;
                return m_data.getRail_a2tr();
            }
        }

        int AMRail_DataForm.getRail_Nt
        {
            get
            {
                if (m_data == null)
                    return 0;
                else
                    return m_data.getRail_Nt();
            }
        }
        double AMRail_DataForm.getRail_DilNode
        {
            get
            {
                if (m_data == null)
                    return 0.0;
                else
                    return m_data.getRail_DilNode();
            }
        }

        /// <summary>
        /// The uncertainty is a constant 0.02 and does not read spinEdit_rail_uncert.
        /// </summary>
        double AMRail_DataForm.getRail_uncert
        {
            get
            {   
                return Convert.ToDouble(0.02);
            }
        }

        double AMRail_DataForm.getInclination
        {
            get { return Convert.ToDouble(0.00); }
        }

        double AMRail_DataForm.getRail_t1
        {
            get { return Convert.ToDouble(spinEdit_rail_t1.Value); }
        }
        double AMRail_DataForm.getRail_t2
        {
            get { return Convert.ToDouble(spinEdit_rail_t2.Value); }
        }
        double AMRail_DataForm.getRail_sleep_load
        {
            // setRail_sleep_load discards its argument, so the sleeper load the caller reads is
            // always the value held in this spin edit.
            get { return Convert.ToDouble(spinEdit_rail_sleep_load.Value); }
        }
        double AMRail_DataForm.getBall_RH
        {
            get { return Convert.ToDouble(spinEdit_rail_ball_RH.Value); }
        }
        double AMRail_DataForm.getBall_LH
        {
            get { return Convert.ToDouble(spinEdit_rail_ball_LH.Value); }
        }
        double AMRail_DataForm.getBall_d
        {
            get { return Convert.ToDouble(spinEdit_rail_ball_d.Value); }
        }

        double AMRail_DataForm.getCant
        {
            get { return Convert.ToDouble(0.0); }
        }
        double AMRail_DataForm.getWalkway_right
        {
            get { return Convert.ToDouble(spinEdit_walkway_right.Value); }
        }
        double AMRail_DataForm.getOverhang_right
        {
            get { return Convert.ToDouble(spinEdit_overhang_right.Value); }
        }
        double AMRail_DataForm.getWalkway_left
        {
            get { return Convert.ToDouble(spinEdit_walkway_left.Value); }
        }
        double AMRail_DataForm.getOverhang_left
        {
            get { return Convert.ToDouble(spinEdit_overhang_left.Value); }
        }
        bool AMRail_DataForm.getPhiAuto
        {
            get
            {
                // setPhiAuto shows the layout combo when this box is checked and the phi spin edit
                // when it is not. getPhi and getPhiLayout still return values in either state.
                return checkEdit_train_dyn_auto.Checked;
            }
        }
        /// <summary>
        /// The cast from decimal to double may lose precision beyond double's range of digits.
        /// </summary>
        double AMRail_DataForm.getPhi
        {
            get
            {
                return (double)spinEdit_train_dyn_phi.Value;
            }
        }
        /// <summary>
        /// Returns -1 when nothing is selected in the layout combo.
        /// </summary>
        int AMRail_DataForm.getPhiLayout
        {
            get {
                return comboBoxEdit_train_dyn_auto_type.SelectedIndex;
            }
        }

        #endregion

        #region Setters
        void AMRail_DataForm.setSpan(double value)
        {
            // The span also feeds getAND outside a "Π" arrangement. For example, Lb = 50, nh = 6
            // and anh = 15 give 100 − 5·15 = 25.
            spinEdit_geom_Lb.Value = Convert.ToDecimal(value);
        }

        void AMRail_DataForm.setTies_on(int value)
        {
            // Only 1 checks the box. 0, 2 or any other value clears it.
            checkEdit_const_tie_sec.Checked = (value == 1);
        }

        void AMRail_DataForm.setElevation(double value) { }
        void AMRail_DataForm.setH_bogie(double value) 
        {
            // Also changes getBrace_H, which reads the same spin edit.
            spinEdit_Hb.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setGround(double value) { }
        void AMRail_DataForm.setNrails(int value) { }
        void AMRail_DataForm.setHanger_n(int value) 
        {
            // nh also enters getAND outside "Π", so changing it shifts that derived value by anh
            // for each unit.
            spinEdit_hanger_nh.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setHanger_nst(int value)
        {
            spinEdit_hanger_nst.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setAND(double value)
        {
            // getAND returns this stored value only under "Π". In any other arrangement it
            // recomputes from Lb, nh and anh, and whatever was set here is not used.
            spinEdit_hanger_and.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setAh3(double value)
        {
        }
        void AMRail_DataForm.setAh2(double value)
        {
        }

        void AMRail_DataForm.setAh1(double value)
        {
            // Writes only ah1, while getAh1 returns ah1 times afs. A value set here therefore
            // comes back scaled unless afs is 1: setting 0.5 with afs = 2 reads back as 1.0.
            spinEdit_hanger_ah1.Value = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Convert.ToDecimal throws OverflowException for NaN, infinities or magnitudes beyond
        /// decimal's range. The same applies to every setter that feeds a spin edit.
        /// </summary>
        void AMRail_DataForm.setSb(double value)
        {
            spinEdit_geom_bb.Value = Convert.ToDecimal(value);
        }

        void AMRail_DataForm.setScb1(double value)
        {
            spinEdit_geom_ab.Value = Convert.ToDecimal(value);
        }

        /// <summary>
        /// setScb1 and setScb2 write the same spin edit, so whichever is called last wins.
        /// </summary>
        void AMRail_DataForm.setScb2(double value)
        {
            spinEdit_geom_ab.Value = Convert.ToDecimal(value);
        }

        void AMRail_DataForm.setAB(double value)
        {
            // Feeds both getAB, under "Π" only, and getHang_b, which reads this spin edit in every
            // arrangement.
            spinEdit_hanger_b.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setXCBmax(double value)
        {
            // Stored in every arrangement, but getXCBmax returns it only while "Π" is selected.
            spinEdit_cb_xcbmax.Value = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Discards its argument. getHang_b reads spinEdit_hanger_b, which setAB writes.
        /// </summary>
        void AMRail_DataForm.setHang_b(double value) { }
        void AMRail_DataForm.setHang_DC1(double value) { }
        void AMRail_DataForm.setHang_DC2(double value) { }
        /// <summary>
        /// getBrace_Nsys derives its count from the model and the arrangement combo, so a count
        /// passed here is not kept.
        /// </summary>
        void AMRail_DataForm.setBrace_Nsys(int value) { }
        /// <summary>
        /// getBrace_Hauteur reads the model under mixed bracing, so nothing passed here is stored.
        /// </summary>
        void AMRail_DataForm.setBrace_Hauteur(double value) { }
        /// <summary>
        /// This setter and the brace setters after it discard their argument. The brace spacing,
        /// height, counts and offset shown on the form are therefore never overwritten by the
        /// model, while the brace getters still read them.
        /// </summary>
        void AMRail_DataForm.setBrace_abr(double value) { }
        void AMRail_DataForm.setBrace_abr4(double value) { }
        void AMRail_DataForm.setBrace_abr6(double value) { }
        void AMRail_DataForm.setBrace_abr8(double value) { }
        void AMRail_DataForm.setBrace_abr10(double value) { }
        void AMRail_DataForm.setBrace_abr12(double value) { }
        void AMRail_DataForm.setBrace_H(double value) { }
        void AMRail_DataForm.setBrace_n(int value) { }
        void AMRail_DataForm.setBrace_nrem(int value) { }
        void AMRail_DataForm.setBrace_ybr(double value) { }

        void AMRail_DataForm.setColumn_H(double value) { }
        void AMRail_DataForm.setArch_Lb(double value) { }

        void AMRail_DataForm.setLDS_hfL(double value)
        {
            // The value is written even while the edit is disabled for the both-sides layout. The
            // enabled state affects only user input, not this assignment.
            spinEdit_lds_hfL.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_hi(double value)
        {
            spinEdit_lds_hi.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_str(double value)
        {
            spinEdit_lds_str.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_ytr(double value)
        {
            spinEdit_lds_ytr.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_hsmin(double value)
        {
            spinEdit_lds_hsmin.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_hs(double value)
        {
            spinEdit_lds_hs.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_hc(double value)
        {
            spinEdit_lds_hc.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_hcmin(double value)
        {
            spinEdit_lds_hcmin.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setLDS_beta(double value) { }
        /// <summary>
        /// Layout changes arrive through setLDS_type, which also swaps the picture and sets the hfL
        /// enabled state. This member discards its argument.
        /// </summary>
        void AMRail_DataForm.setLDS_layouts(LDS_layouts_enum value) { }

        void AMRail_DataForm.setRail_UncertInTr(bool value)
        {
            checkEdit_rail_t2.Checked = value;
        }
        void AMRail_DataForm.setRail_a2tr(double value) { }
        void AMRail_DataForm.setRail_Nt(int value) { }
        void AMRail_DataForm.setRail_DilNode(double value) { }
        /// <summary>
        /// getRail_uncert returns the constant 0.02, so a value passed here has no effect on what
        /// is read back.
        /// </summary>
        void AMRail_DataForm.setRail_uncert(double value) { }
        void AMRail_DataForm.setInclination(double value) { }
        void AMRail_DataForm.setRail_t1(double value)
        {
            spinEdit_rail_t1.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setRail_t2(double value)
        {
            spinEdit_rail_t2.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setRail_sleep_load(double value) { }
        void AMRail_DataForm.setBall_RH(double value)
        {
            spinEdit_rail_ball_RH.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setBall_LH(double value)
        {
            spinEdit_rail_ball_LH.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setBall_d(double value)
        {
            spinEdit_rail_ball_d.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setCant(double value) { }
        void AMRail_DataForm.setWalkway_right(double value)
        {
            spinEdit_walkway_right.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setOverhang_right(double value)
        {
            spinEdit_overhang_right.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setWalkway_left(double value)
        {
            spinEdit_walkway_left.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setOverhang_left(double value)
        {
            spinEdit_overhang_left.Value = Convert.ToDecimal(value);
        }

        /// <summary>
        /// Manual and automatic phi are exclusive. Unchecked shows and enables the phi value, while
        /// checked shows only the layout choice.
        /// </summary>
        void AMRail_DataForm.setPhiAuto(bool value)
        {
            // The check box is set first, and the controls below are then forced to the matching
            // state whether or not the box actually changed.
            checkEdit_train_dyn_auto.Checked = value;
            if (value == false)
            {
                spinEdit_train_dyn_phi.Visible = true;
                labelControl_train_dyn_phi.Visible = true;
                spinEdit_train_dyn_phi.Enabled = true;
                labelControl_train_dyn_phi.Enabled = true;
                comboBoxEdit_train_dyn_auto_type.Visible = false;
                comboBoxEdit_train_dyn_auto_type.Enabled = false;
            }
            else
            {
                spinEdit_train_dyn_phi.Visible = false;
                labelControl_train_dyn_phi.Visible = false;
                spinEdit_train_dyn_phi.Enabled = false;
                labelControl_train_dyn_phi.Enabled = false;
                comboBoxEdit_train_dyn_auto_type.Visible = true;
                comboBoxEdit_train_dyn_auto_type.Enabled = true;
            }

        }
        void AMRail_DataForm.setPhi(double value)
        {
            // Stored even while the edit is hidden and disabled in automatic mode, so getPhi still
            // returns it afterwards.
            spinEdit_train_dyn_phi.Value = Convert.ToDecimal(value);
        }
        void AMRail_DataForm.setPhiLayout(int value)
        {
            // Pairs with getPhiLayout, which reads back this same SelectedIndex.
            comboBoxEdit_train_dyn_auto_type.SelectedIndex = value;
        }
        #endregion


        /// <summary>
        /// These write-only members accept and ignore the eccentricity flags.
        /// </summary>
        bool AMRail_DataForm.getCalculationEccmin_w2
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmin_w3
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmin_w4e
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmin_w4o
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmin_w9e
        {
            set { }

        }
        bool AMRail_DataForm.getCalculationEccmin_w9o
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmin_w11o
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmin_w11f
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmax_w2
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmax_w3
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmax_w4e
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmax_w4o
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmax_w9e
        {
            set {}
        }
        bool AMRail_DataForm.getCalculationEccmax_w9o
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmax_w11o
        {
            set { }
        }
        bool AMRail_DataForm.getCalculationEccmax_w11f
        {
            set { }
        }

        private void groupControl34_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureEdit17_EditValueChanged(object sender, EventArgs e)
        {

        }




        private void comboBoxEdit_train_dyn_auto_type_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void spinEdit9_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void spinEdit_hanger_nst_ValueChanged(object sender, EventArgs e)
        {

        }

        private void spinEdit_hanger_nh_ValueChanged(object sender, EventArgs e)
        {
        }

        private void spinEdit_geom_Lb_ValueChanged(object sender, EventArgs e)
        {
        }

        private void spinEdit_hanger_ah1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void spinEdit_hanger_afs_ValueChanged(object sender, EventArgs e)
        {
        }


        private void groupControl1_CustomPaint(object sender, DevExpress.XtraEditors.Controls.CustomPaintEventArgs e)
        {

        }


        private void comboBoxEdit_brace_arrangement_ParentChanged(object sender, EventArgs e)
        {

        }

        private void labelControl_bracedesc_Click(object sender, EventArgs e)
        {

        }


        private void spinEdit_mass_L_sdl2_ValueChanged(object sender, EventArgs e)
        {

        }


		private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

        private void groupControl13_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelControl99_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// phi is shown from the spin edit only when it is at least 1.0043 and automatic mode is
        /// off. Otherwise the label reads "phi = 1". For example, 1.2 in manual mode shows "phi =
        /// 1.2", while 1.2 in automatic mode and 1.003 in either mode both show "phi = 1".
        /// </summary>
        private void labelControl6_Paint(object sender, PaintEventArgs e)
        {
            // The text is rebuilt on every paint, so the label follows the phi spin edit and the
            // automatic check box the next time it redraws.
            if (spinEdit_train_dyn_phi.Value >= 1.0043m)
            {
                // Inside this branch the value is already at least 1.0043, so the "> 1" test holds
                // every time and only the check box decides which text is shown.
                if (checkEdit_train_dyn_auto.Checked == true && spinEdit_train_dyn_phi.Value > 1)
                {
                    labelControl6.Text = "phi = 1";
                }
                else
                {
                    // decimal.ToString uses the current culture, so 1.25 can appear as "phi =
                    // 1,25" where the decimal separator is a comma.
                    labelControl6.Text = "phi = " + spinEdit_train_dyn_phi.Value.ToString();
                }
            }
            else
            {
                labelControl6.Text = "phi = 1";
            }
        }

        /// <summary>
        /// Returns an empty string until a model is set, so the labels stay blank rather than
        /// failing.
        /// </summary>
        private String getSectionDescription(String value)
        {
            if (m_data == null)
                return "";
            else
                return m_data.getSectionDescr(value);
        }

        private String getSectionDescription(Guid value)
        {
            // Guid.ToString gives the hyphenated 36-character form, so the model's section keys
            // must use that format for a description to be found.
            if (m_data == null)
                return "";
            else
                return m_data.getSectionDescr(value.ToString());
        }

        /// <summary>
        /// Returns the key of the first entry whose value equals the given enum, so a combo box can
        /// be set from a model value. Duplicate values such as Brace_Type_X under "1", "2" and "4"
        /// can come back under any of those keys, because Hashtable enumeration order is not
        /// defined. When nothing matches, the result is an empty string.
        /// </summary>
        private String getFirstItem(IDictionary dict, Object values)
        {
            foreach (DictionaryEntry de in dict)
            {
                // A boxed enum equals only a boxed value of the same enum type and number.
                // Searching braceTypeToEnum with a crossbeam_type_enum therefore finds nothing,
                // even when the underlying numbers match.
                if (de.Value.Equals(values))
                {
                    // The key is cast to string, so every key in the tables passed here has to be
                    // a string for the cast to succeed.
                    return (string)de.Key;
                }
            }
            // The empty string becomes the combo's selected item in every setter that uses this
            // helper.
            return "";

        }

        /// <summary>
        /// A combo entry whose ToString gives the display name, while getValue returns the stored
        /// value.
        /// </summary>
        class ListItem
        {
            private string name;
            private string value;
            public ListItem(string name, string value)
            {
                // The display name and the stored value are kept apart, so two items can show the
                // same text while carrying different values.
                this.name = name;
                this.value = value;
            }

            public override string ToString()
            {
                return name;
            }

            public string getValue()
            {
                return value;
            }
        }




































    }
}
