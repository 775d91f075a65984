/*
 * Holds the state of a DevExpress XtraForm that works on an AM_DataSet. That state is the data set
 * reference, six Hashtable lookups, one double-keyed dictionary, two double working values, and
 * the bars, tabs, groups, editors, pictures and grids laid out on the form. The class also takes
 * on four interfaces besides XtraForm, so code that holds the form through any of them reaches
 * this same object and these same fields. Only the dictionary has an initializer, so every other
 * reference field starts as null and each double starts at 0 until something assigns it.
 */
using System.Collections;
using System.Windows.Forms;
using ApplicationGUI.Properties;
using System.Collections.Generic;
using System.Data.OleDb;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors;
using PassiveView.Composition;

using AnalysisManagement;
using AnalysisManagementKernel;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Foot_Compositon : DevExpress.XtraEditors.XtraForm,
        AMFoot_DataForm, AMFoot_DataVco, AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// Data set that this form reads from and writes into. Every interface call on the form
        /// goes through this one reference.
        /// </summary>
        private AM_DataSet m_data;

#region Hashtable for enums
 
        /// <summary>
        /// These tables are non-generic Hashtables, so keys and values are stored as object. A
        /// lookup must cast its result, and a missing key returns null instead of throwing. Check
        /// for null before the cast, or unboxing a missing enum value throws at run time.
        /// </summary>
        private Hashtable hangerTypeToEnum;
        /// <summary>
        /// Keep each table's keys in step with the items of its combo box. A key that is spelled
        /// differently simply finds nothing rather than failing loudly.
        /// </summary>
        private Hashtable ldsTypeToEnum;
        /// <summary>
        /// Like the other tables in this region, this one has no initializer, so it stays null
        /// until assigned. Until then a lookup, an Add or a ContainsKey call throws
        /// NullReferenceException instead of returning null.
        /// </summary>
        private Hashtable cbTypeToEnum;
        /// <summary>
        /// Hashtable.Add throws ArgumentException when the key is already present, but assigning
        /// through the indexer replaces the old value. So filling this table twice with Add fails
        /// on the second pass, while filling it with the indexer does not.
        /// </summary>
        private Hashtable cbKindToEnum;
        /// <summary>
        /// Enumerating a Hashtable yields DictionaryEntry items in no defined order. Code that
        /// needs the order in which the choices appear has to take it from the combo box items, not
        /// from this table.
        /// </summary>
        private Hashtable braceTypeToEnum;
        /// <summary>
        /// The indexer returns null both for a missing key and for a key stored with a null value.
        /// Only ContainsKey tells the two cases apart, so use it where a stored null has a meaning
        /// of its own.
        /// </summary>
        private Hashtable braceStyleToEnum;
#endregion

        /// <summary>
        /// The key is a double, so lookups need exact equality. A key produced by arithmetic can
        /// miss an entry that looks equal when shown rounded. Add throws on a duplicate key, while
        /// the indexer overwrites the existing entry.
        /// </summary>
        Dictionary<double, double> m_list_Fy = new Dictionary<double, double>();
        /// <summary>
        /// Working value kept on the form between events, so it holds whatever was set last until
        /// it is set again.
        /// </summary>
        double m_val_fy;
        /// <summary>
        /// A double field starts at 0.0, so any read before the first assignment sees 0 rather than
        /// a value taken from m_data.
        /// </summary>
        double m_val_th;

        /// <summary>
        /// Designer-managed controls start here. The names are referenced from event wiring and
        /// layout code, so rename them only through the designer.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// Bar items belong to barManager1, which shows them on bars and menus through links. One
        /// item can be linked in several places. An ItemClick handler attached to the item runs
        /// whichever of its links the user clicks.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// A Bar is one toolbar, main menu or status bar owned by barManager1. bar1, bar3 and bar4
        /// are separate bars, and the item links placed on each decide what that bar shows.
        /// </summary>
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// A BarAndDockingController carries look-and-feel and paint settings that a BarManager and
        /// a DockManager can both point to. Changing it restyles every bar and dock panel that
        /// refers to it.
        /// </summary>
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        /// <summary>
        /// The four BarDockControl fields are the strips along the top, bottom, left and right
        /// edges of the form in which barManager1 docks its bars. A bar dragged to another edge
        /// moves into the matching strip.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The DockManager handles dock panels that can be docked to an edge, floated or
        /// auto-hidden. Its panels are laid out apart from the toolbars of barManager1.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// An ImageCollection holds images addressed by position. Inserting or removing an image
        /// shifts every later index, so a control that picks its image by number then shows a
        /// different picture.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection2;
        /// <summary>
        /// A BarSubItem opens a drop-down list of links to other bar items. barSubItem1,
        /// barSubItem2 and barSubItem3 each group items this way.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        /// <summary>
        /// barButtonItemLoadXML and barButtonItemLoad_xml are two distinct items. A handler
        /// attached to one does not run when the other is clicked.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadXML;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoad_xml;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveUpdate;
        /// <summary>
        /// barButtonItemExit and barButtonItem_Exit are likewise separate items, each with its own
        /// handlers and links.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave_xml;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnitsDlg;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        /// <summary>
        /// The tab control shows only the controls of its selected page. The editor objects on the
        /// other pages still exist as fields, so code can read or set their values while another
        /// page is selected.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLoads;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStructure;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// SpinEdit keeps its number in Value as a decimal, so moving it to or from a double needs
        /// an explicit conversion. Converting double.NaN, or a double as large as 1e30, to decimal
        /// throws OverflowException. When both MinValue and MaxValue in the editor's properties are
        /// 0, the editor sets no range limit.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_ab;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_as;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_Lb;
        private DevExpress.XtraEditors.SpinEdit spinEdit_geom_bb;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        /// <summary>
        /// A GridColumn shows data only when its FieldName matches a field of the source bound to
        /// the grid. A FieldName that matches nothing leaves the column without values rather than
        /// raising an error.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// colid, colpanelNo, colhasUpper_p1, colhasUpper_p2, colhasLower_p1, colhasLower_p2,
        /// coljourBet and colspanId form one column set. The same eight names recur with the
        /// suffixes 1, 2 and 3, which gives four parallel sets. The sets stay alike only if a
        /// column added to one is added to the other three as well.
        /// </summary>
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
        /// <summary>
        /// A BindingSource sits between a data source and the controls bound to it. Setting its
        /// DataSource or DataMember rebinds every control that uses it. A DataMember that the
        /// source does not contain throws ArgumentException.
        /// </summary>
        private System.Windows.Forms.BindingSource bPDataSetBindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_nst;
        /// <summary>
        /// A GroupControl is a captioned panel. Setting Visible or Enabled on it to false hides or
        /// disables every control placed inside it as well.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl34;
        /// <summary>
        /// The editor names after "spinEdit_" and "comboBoxEdit_" follow the data they show: the
        /// group first (hanger, geom, brace, lds, sdl2, and so on), then the quantity. Keep that
        /// pattern when adding editors so the matching label and editor can still be found by name.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_afs;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_ah1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        /// <summary>
        /// colid8 through colbridgeId4 form one more column set: collength, four collamda columns,
        /// a collamda_max column and four collamda_q columns. Each _q column matches its plain
        /// collamda counterpart by number.
        /// </summary>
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
        /// <summary>
        /// ImageList is the standard WinForms image store and is separate from the DevExpress
        /// ImageCollection fields. A control takes images only from the list its own image property
        /// points to, and the two kinds are not merged.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// ComboBoxEdit keeps its choices in Properties.Items and reports the selection through
        /// SelectedIndex, which is -1 when the text matches no item. Unless the editor's
        /// TextEditStyle is DisableTextEditor, EditValue can also hold text the user typed that is
        /// not in the list.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_hanger_arrangement;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_nh;
        /// <summary>
        /// A count held in a SpinEdit also arrives as a decimal. Casting a decimal to int truncates
        /// toward zero, so 2.7 becomes 2. Setting IsFloatValue to false in the editor's properties
        /// keeps the value whole from the start.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_nh;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_nst;
        /// <summary>
        /// CheckEdit exposes its state as the bool Checked, and changing that state raises
        /// CheckedChanged. Setting Checked from code therefore runs the same handlers as a click by
        /// the user.
        /// </summary>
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
        /// <summary>
        /// The arrangement and type combo boxes of each group are separate editors. Changing one
        /// does not change what the other lists or shows.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_brace_arrangement;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_BrRem;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr2;
        /// <summary>
        /// The brace abr editors use even suffixes only: abr2, abr4, abr6 and abr8, then abr10 and
        /// abr12 near the end of the fields. No odd-numbered abr editor is declared.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr2;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_ybr;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_ybr;
        private DevExpress.XtraEditors.LabelControl labelControl132;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_brace_type;
        /// <summary>
        /// One picture per hanger arrangement. Only the picture that matches the current choice is
        /// meant to be shown.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_A;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_B;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_E;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_D;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_hanger_C;
        private DevExpress.XtraEditors.LabelControl labelControl_hanger_b;
        private DevExpress.XtraEditors.SpinEdit spinEdit_hanger_b;
        /// <summary>
        /// This label's prefix is hang rather than hanger, so a search by the hanger naming pattern
        /// does not find it. Use its full name.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_hang_ah1_imposed;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSections;
        private DevExpress.XtraEditors.SimpleButton simpleButton_TieSection;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit spinEdit_aa_cs;
        private DevExpress.XtraEditors.LabelControl labelControl_aa_cs;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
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
        /// <summary>
        /// The comboBoxEdit_mat_ fields come one per member suffix: ecb, cb, arch_s, arch, tie_s,
        /// tie, brace and hanger here, then br3 and br2 further down.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_ecb;
        private DevExpress.XtraEditors.LabelControl labelControl162;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_cb;
        private DevExpress.XtraEditors.LabelControl labelControl159;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_arch_s;
        private DevExpress.XtraEditors.LabelControl labelControl_ArchSectionS2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_arch;
        private DevExpress.XtraEditors.LabelControl labelControl_TieSectionS2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_tie_s;
        private DevExpress.XtraEditors.LabelControl labelControl156;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_tie;
        private DevExpress.XtraEditors.LabelControl labelControl165;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_brace;
        private DevExpress.XtraEditors.LabelControl labelControl164;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_mat_hanger;
        /// <summary>
        /// The simpleButton_dr_ buttons share members with the comboBoxEdit_mat_ fields but spell
        /// them differently: ties against tie_s, archs against arch_s, and br against brace.
        /// Pairing a button with its combo box by name therefore needs a mapping, not a plain
        /// string match.
        /// </summary>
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
        private DevExpress.XtraEditors.LabelControl labelControl_lds_hi;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hi;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl_lds_hfL;
        private DevExpress.XtraEditors.SpinEdit spinEdit_lds_hfL;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr8;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr8;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr6;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr6;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr4;
        private DevExpress.XtraEditors.GroupControl groupControl23;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        /// <summary>
        /// SpinEdit raises EditValueChanged whether its value is set from code or by the user.
        /// Loading stored values into editors such as spinEdit_temp_max and spinEdit_temp_min runs
        /// the same handlers as typing does.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_temp_max;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.SpinEdit spinEdit_temp_min;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.SpinEdit spinEdit_temp_tk;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        /// <summary>
        /// The sdl2 editors form a grid of item by suffix (fg, dg, fd, dd). Each item has to keep
        /// all four suffixes so that rows line up.
        /// </summary>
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
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// spinEdit_load_rs_ uses the same four suffixes as the sdl2 items (fg, dg, fd and dd), so
        /// it can line up as one more row of that grid, although its group name is load rather than
        /// sdl2.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_rs_fg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_rs_dg;
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_rs_fd;
        private DevExpress.XtraEditors.SpinEdit spinEdit_load_rs_dd;
        private DevExpress.XtraEditors.GroupControl groupControl21;
        private DevExpress.XtraEditors.LabelControl labelControl_sv_width;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sv_width;
        private DevExpress.XtraEditors.LabelControl labelControl_sv_weight;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sv_weight;
        private DevExpress.XtraEditors.CheckEdit checkEdit_sv_exists;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_sv;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit_uni_auto;
        private DevExpress.XtraEditors.LabelControl labelControl_uni_force;
        private DevExpress.XtraEditors.SpinEdit spinEdit_uni_force;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Save_Exit;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Hb;
        private DevExpress.XtraEditors.LabelControl labelControl113;
        /// <summary>
        /// One picture per bracing style, split into fixed and free variants.
        /// </summary>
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
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl1_surf_dens;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl1_water_dens;
        /// <summary>
        /// This is a plain WinForms GroupBox among DevExpress controls. It does not take DevExpress
        /// skins, so it can look different from the GroupControl panels around it.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl_Inert;
        private DevExpress.XtraEditors.LabelControl labelControl112;
        /// <summary>
        /// A GridControl draws rows only through its MainView or through views attached to its
        /// levels. Here gridView3 carries the three columns gridColumn1, colName and colValue.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlSDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        /// <summary>
        /// Ten simpleButtonApply_Inert_ buttons are declared: Br3, Br2, Br1, Hang, Ecb, Cb, Arch_s,
        /// Arch, Tie_s and Tie. Their suffixes use yet another spelling, Br1 and Hang, from the
        /// mat_ and dr_ fields.
        /// </summary>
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
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AdditionalLoads;
        private DevExpress.XtraEditors.CheckEdit checkEdit_const_arch_sec;
        private DevExpress.XtraEditors.CheckEdit checkEdit_const_tie_sec;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Quake;
        private DevExpress.XtraEditors.CheckEdit checkEdit_runQuake;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.SpinEdit spinEdit_sdl1_foot_dens;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Wind;
        /// <summary>
        /// This field is capitalised Sdl2, unlike the spinEdit_sdl2_ fields. C# names are
        /// case-sensitive, so a search for spinEdit_sdl2_ misses it. It also has none of the four
        /// row suffixes.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_Sdl2_parapet_h;
        private DevExpress.XtraEditors.LabelControl labelControl118;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_crossbeam_type;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEcce;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl_load_rs;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit spinEdit_ArchLen;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCombCoeff;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AST_T;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AST_CB;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.SpinEdit spinEdit_AST_A;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        /// <summary>
        /// In declaration order, labelControl_Stud_d sits beside spinEdit_Stud_h, and
        /// labelControl_Stud_h beside spinEdit_Stud_d. Declaration order does not set the position
        /// on screen, so pair labels with editors by name, not by order.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_Stud_fu;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Stud_fu;
        private DevExpress.XtraEditors.LabelControl labelControl_Stud_d;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Stud_h;
        private DevExpress.XtraEditors.LabelControl labelControl_Stud_h;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Stud_d;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// comboBoxEdit_matConc and comboBoxEditReinf drop the underscore after comboBoxEdit, so
        /// they fall outside the group-then-quantity naming used by the other combo boxes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_matConc;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditReinf;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.SpinEdit spinEdit_convoyStep;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        /// <summary>
        /// CalcEdit is used here instead of SpinEdit, so these values can be typed in as calculated
        /// expressions.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTe;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        /// <summary>
        /// CalcEdit also keeps its number in Value as a decimal. The same conversion rules as for
        /// SpinEdit apply when moving it to or from a double, including OverflowException for NaN
        /// or values beyond the decimal range.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTrr;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_Tmd;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTs;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Tough_DTr;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        /// <summary>
        /// abr12 and abr10 complete the even-numbered brace abr editors begun in the brace group,
        /// each paired by name with its labelControl_brace_ label.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr12;
        private DevExpress.XtraEditors.LabelControl labelControl_brace_abr10;
        private DevExpress.XtraEditors.SpinEdit spinEdit_brace_abr10;
        /// <summary>
        /// A SimpleButton does nothing on its own. Its work runs only through a handler attached to
        /// its Click event, as with every other button declared here.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_hangerPrestress;
    }
}
