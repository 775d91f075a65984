/*
 * Lets the user pick a steel section shape for a beam and shows it on the view. The constructor
 * reads localized display names from a resourcer and keys them by section type. It asks the shared
 * Rules object which types apply to the given section data and kind, and hands the matching names
 * to the view in that order. It also gives the view's draw area a profile-drawing visitor,
 * disables the view in show-only mode, and builds a characteristics visitor over the material name
 * and the sections database. Typed properties reach the view and data through casts of the base
 * class's stored objects.
 */
using System.Collections.Generic;
using BowStringApp.Struct.Section;
using PassiveView.ApplicationManagement.Section;

using CCES.SectionsDBAccess;
using System.Collections;
using Orchestrator;
using MVPVisitors;
using PelraNex;
using CalveVia;
using SteelChars;
using TP_Common;
using BowStringApp.Struct;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Állószálas acélprofilok megjelenítésért felelős presenter.
    /// </summary>
    public partial class SteelBeamSectionPresenter : SectionPresenterBase, SupervisingController.ApplicationManagement.Section.ISteelBeamSectionPresenter
    {
        /// <summary>
        /// Characteristics visitor, null until the end of the constructor builds it from the
        /// resourcer, m_mat and m_sdb and sets its External flag.
        /// </summary>
        SteelProfilesCharsVisitor_X m_chars_visitor = null;

        /// <summary>
        /// Dimension values grouped per section shape by their name prefix; every one of them
        /// starts null.
        /// </summary>
        CalveVia.UnitNumber i_rolled_r = null;
        CalveVia.UnitNumber iwelded_tfl = null;
        CalveVia.UnitNumber iwelded_tfu = null;
        CalveVia.UnitNumber iwelded_bu = null;
        CalveVia.UnitNumber iwelded_bl = null;
        CalveVia.UnitNumber iwelded_tw = null;
        CalveVia.UnitNumber iwelded_h = null;
        CalveVia.UnitNumber irolled_b = null;
        CalveVia.UnitNumber irolled_h = null;
        CalveVia.UnitNumber irolled_tw = null;
        CalveVia.UnitNumber irolled_tf = null;
        CalveVia.UnitNumber irolled_double_b = null;
        CalveVia.UnitNumber irolled_double_h = null;
        CalveVia.UnitNumber irolled_double_tw = null;
        CalveVia.UnitNumber irolled_double_tf = null;
        CalveVia.UnitNumber irolled_double_d = null;


        /// <summary>
        /// Same pattern for the hwelded and hrolled groups; these also start null.
        /// </summary>
        CalveVia.UnitNumber hwelded_tfl = null;
        CalveVia.UnitNumber hwelded_tfu = null;
        CalveVia.UnitNumber hwelded_bu = null;
        CalveVia.UnitNumber hwelded_bl = null;
        CalveVia.UnitNumber hwelded_tw = null;
        CalveVia.UnitNumber hwelded_h = null;

        CalveVia.UnitNumber hrolled_b = null;
        CalveVia.UnitNumber hrolled_h = null;
        CalveVia.UnitNumber hrolled_tw = null;
        CalveVia.UnitNumber hrolled_tf = null;
        CalveVia.UnitNumber hrolled_double_b = null;
        CalveVia.UnitNumber hrolled_double_h = null;
        CalveVia.UnitNumber hrolled_double_tw = null;
        CalveVia.UnitNumber hrolled_double_tf = null;
        CalveVia.UnitNumber hrolled_double_d = null;

        /// <summary>
        /// The box group has two fields each for tf and bf, plus tw, h and d; all start null.
        /// </summary>
        CalveVia.UnitNumber boxwelded_tf1 = null;
        CalveVia.UnitNumber boxwelded_tf2 = null;
        CalveVia.UnitNumber boxwelded_bf1 = null;
        CalveVia.UnitNumber boxwelded_bf2 = null;
        CalveVia.UnitNumber boxwelded_tw = null;
        CalveVia.UnitNumber boxwelded_h = null;
        CalveVia.UnitNumber boxwelded_d = null;

        CalveVia.UnitNumber tablewelded_t1 = null;
        CalveVia.UnitNumber tablewelded_t2 = null;
        CalveVia.UnitNumber tablewelded_t3 = null;
        CalveVia.UnitNumber tablewelded_l1 = null;
        CalveVia.UnitNumber tablewelded_l2 = null;
        CalveVia.UnitNumber tablewelded_l3 = null;
        CalveVia.UnitNumber tablewelded_l4 = null;

        CalveVia.UnitNumber irolledbar_b = null;
        CalveVia.UnitNumber irolledbar_h = null;
        CalveVia.UnitNumber irolledbar_tw = null;
        CalveVia.UnitNumber irolledbar_tf = null;
        CalveVia.UnitNumber irolledbar_l = null;
        CalveVia.UnitNumber irolledbar_t = null;

        CalveVia.UnitNumber iweldedbar_tfl = null;
        CalveVia.UnitNumber iweldedbar_tfu = null;
        CalveVia.UnitNumber iweldedbar_b = null;
        CalveVia.UnitNumber iweldedbar_tw = null;
        CalveVia.UnitNumber iweldedbar_h = null;
        CalveVia.UnitNumber iweldedbar_t = null;
        CalveVia.UnitNumber iweldedbar_l = null;

        CalveVia.UnitNumber irolled2bars_b = null;
        CalveVia.UnitNumber irolled2bars_h = null;
        CalveVia.UnitNumber irolled2bars_tw = null;
        CalveVia.UnitNumber irolled2bars_tf = null;
        CalveVia.UnitNumber irolled2bars_l = null;
        CalveVia.UnitNumber irolled2bars_t = null;

        CalveVia.UnitNumber iwelded2bars_tfl = null;
        CalveVia.UnitNumber iwelded2bars_tfu = null;
        CalveVia.UnitNumber iwelded2bars_b = null;
        CalveVia.UnitNumber iwelded2bars_tw = null;
        CalveVia.UnitNumber iwelded2bars_h = null;
        CalveVia.UnitNumber iwelded2bars_t = null;
        CalveVia.UnitNumber iwelded2bars_l = null;

        // csöves CHS(rolled, welded)
        CalveVia.UnitNumber crolled_r1 = null;
        CalveVia.UnitNumber crolled_r2 = null;
        CalveVia.UnitNumber cwelded_r1 = null;
        CalveVia.UnitNumber cwelded_r2 = null;

        // teglalapcsöves RHS(rolled, welded)
        CalveVia.UnitNumber rrolled_h = null;
        CalveVia.UnitNumber rrolled_b = null;
        CalveVia.UnitNumber rrolled_t = null;
        CalveVia.UnitNumber rwelded_h = null;
        CalveVia.UnitNumber rwelded_b = null;
        CalveVia.UnitNumber rwelded_t = null;

        // kör Rod
        CalveVia.UnitNumber rodrolled_r1 = null;
        CalveVia.UnitNumber rodwelded_r1 = null;

        CalveVia.UnitNumber barrolled_L = null;
        CalveVia.UnitNumber barrolled_t = null;
        CalveVia.UnitNumber barwelded_L = null;
        CalveVia.UnitNumber barwelded_t = null;

        CalveVia.UnitNumber l2rolled_b = null;
        CalveVia.UnitNumber l2rolled_h = null;
        CalveVia.UnitNumber l2rolled_t = null;
        CalveVia.UnitNumber l2rolled_a = null;
        CalveVia.UnitNumber l2welded_b = null;
        CalveVia.UnitNumber l2welded_h = null;
        CalveVia.UnitNumber l2welded_tb = null;
        CalveVia.UnitNumber l2welded_th = null;
        CalveVia.UnitNumber l2welded_a = null;


        /// <summary>
        /// cross_b1 and cross_b1_ are separate fields that differ only by the trailing underscore,
        /// and likewise cross_b2 and cross_b2_.
        /// </summary>
        CalveVia.UnitNumber cross_b1 = null;
        CalveVia.UnitNumber cross_b1_ = null;
        CalveVia.UnitNumber cross_b2 = null;
        CalveVia.UnitNumber cross_b2_ = null;
        CalveVia.UnitNumber cross_t1 = null;
        CalveVia.UnitNumber cross_t2 = null;

        CalveVia.UnitNumber tconst_h = null;
        CalveVia.UnitNumber tconst_b = null;
        CalveVia.UnitNumber tconst_tf = null;
        CalveVia.UnitNumber tconst_tw = null;


        /// <summary>
        /// The tvaria group has three h values and two b values, where tconst above has one of
        /// each.
        /// </summary>
        CalveVia.UnitNumber tvaria_h1 = null;
        CalveVia.UnitNumber tvaria_h2 = null;
        CalveVia.UnitNumber tvaria_h3 = null;
        CalveVia.UnitNumber tvaria_b1 = null;
        CalveVia.UnitNumber tvaria_b2 = null;
        CalveVia.UnitNumber tvaria_tf = null;
        CalveVia.UnitNumber tvaria_tw = null;

        /// <summary>
        /// Maps each STYPE value to its localized display name. The constructor fills it once with
        /// 25 distinct keys, and Hashtable.Add would throw ArgumentException if a key were added
        /// twice.
        /// </summary>
        System.Collections.Hashtable m_hashStrings = new System.Collections.Hashtable();

        /// <summary>
        /// m_disab keeps the justshow flag, m_kind both suffixes two names and filters the offered
        /// sections, and m_mat is passed to the characteristics visitor.
        /// </summary>
        bool m_disab = false;
        BP_CB_KIND m_kind = default(BP_CB_KIND);
        string m_mat = "";

        /// <summary>
        /// Built by a field initializer, which in C# runs before the base constructor and the
        /// constructor body. So it already exists when the constructor creates the characteristics
        /// visitor. Its directories come from the DirectoriesManager singleton.
        /// </summary>
        CCES.SectionsDBAccess.SectionsDBAccess m_sdb = new CCES.SectionsDBAccess.SectionsDBAccess(DirectoriesManager.Instance.DirSectionProfiles, DirectoriesManager.Instance.DirAMDB);
        /// <summary>
        /// Starts false and the constructor sets it to false again; nothing in this class sets it
        /// to true.
        /// </summary>
        bool m_allow_hrolled = false;

        /// <summary>
        /// justshow puts the view into its disabled, display-only state. kind changes two display
        /// names and also decides which shapes Rules offers. mat goes on to the characteristics
        /// visitor.
        /// </summary>
        public SteelBeamSectionPresenter(ISteelBeamSectionVco inView, BeamSectionTypeBase inData, CalveVia.Resourcer res, bool justshow
            ,string mat, BP_CB_KIND kind)
            : base(inView, inData)
        {
            m_kind = kind;
            m_mat = mat;
            m_disab = justshow;

            // Both suffix strings are read for every kind, but at most one of them is used below.
            string strFiller = res.GetResourceString("IDS_CB_FILLER");
            string strComposite = res.GetResourceString("IDS_CB_COMPOSITE");

            string strIR = res.GetResourceString("IDS_IRolled");
            string strIW = res.GetResourceString("IDS_IWelded");

            // Only the rolled and welded I-section names get a suffix. If the I-rolled name were
            // "IR" and the filler string "F", the Filler kind gives "IR(F)". Any kind other than
            // Filler or Composite leaves both names unchanged.
            if (kind == BP_CB_KIND.Filler)
            {
                strIR += "(" + strFiller + ")";
                strIW += "(" + strFiller + ")";
            }
            else
                if (kind == BP_CB_KIND.Composite)
                {
                    strIR += "(" + strComposite + ")";
                    strIW += "(" + strComposite + ")";
                }

            string strHR = res.GetResourceString("IDS_HRolled");
            string strHW = res.GetResourceString("IDS_HWelded");
            string strIRD = res.GetResourceString("IDS_IRolledDouble");
            string strHRD = res.GetResourceString("IDS_HRolledDouble");
            string strWB = res.GetResourceString("IDS_WeldedBox");
            string strIRB = res.GetResourceString("IDS_IRolledBar");
            string strIWB = res.GetResourceString("IDS_IWeldedBar");
            string strIR2B = res.GetResourceString("IDS_IRolled2Bars");
            string strIW2B = res.GetResourceString("IDS_IWelded2Bars");
            string strWT = res.GetResourceString("IDS_WeldedTable");

            //--kerek
            string strCR = res.GetResourceString("IDS_CHSRolled");
            string strCW = res.GetResourceString("IDS_CHSWelded");
            string strRodR = res.GetResourceString("IDS_RodRolled");
            string strRodW = res.GetResourceString("IDS_RodWelded");
            string strBarRolled = res.GetResourceString("IDS_BarRolled");
            string strBarWelded = res.GetResourceString("IDS_BarWelded");
            string strL2R = res.GetResourceString("IDS_L2Rolled");
            string strL2W = res.GetResourceString("IDS_L2Welded");
            string strRHSR = res.GetResourceString("IDS_RHSRolled");
            string strRHSW = res.GetResourceString("IDS_RHSWelded");
            string strCross = res.GetResourceString("IDS_Cross");
            string strTConst = res.GetResourceString("IDS_TConst");
            string strTVaria = res.GetResourceString("IDS_TVaria");

            // The suffixed strIR and strIW are stored here, so the list the view shows carries the
            // kind-specific wording.
            m_hashStrings.Add(STYPE.BARROLLED, strBarRolled);
            m_hashStrings.Add(STYPE.BARWELDED, strBarWelded);
            m_hashStrings.Add(STYPE.CROLLED, strCR);
            m_hashStrings.Add(STYPE.CROSS, strCross);
            m_hashStrings.Add(STYPE.CWELDED, strCW);

            m_hashStrings.Add(STYPE.IROLLED, strIR);
            m_hashStrings.Add(STYPE.HROLLED, strHR);
            m_hashStrings.Add(STYPE.IROLLED2BARS, strIR2B);
            m_hashStrings.Add(STYPE.IROLLEDBAR, strIRB);
            m_hashStrings.Add(STYPE.IROLLEDDOUBLE, strIRD);
            m_hashStrings.Add(STYPE.HROLLEDDOUBLE, strHRD);
            m_hashStrings.Add(STYPE.IWELDED, strIW);
            m_hashStrings.Add(STYPE.HWELDED, strHW);
            m_hashStrings.Add(STYPE.IWELDED2BARS, strIW2B);
            m_hashStrings.Add(STYPE.IWELDEDBAR, strIWB);
             
            m_hashStrings.Add(STYPE.L2ROLLED, strL2R);
            m_hashStrings.Add(STYPE.L2WELDED, strL2W);
            m_hashStrings.Add(STYPE.RODROLLED, strRodR);
            m_hashStrings.Add(STYPE.RODWELDED, strRodW);
            m_hashStrings.Add(STYPE.RROLLED, strRHSR);
            m_hashStrings.Add(STYPE.RWELDED, strRHSW);
            m_hashStrings.Add(STYPE.TCONST, strTConst);
            m_hashStrings.Add(STYPE.TVARIA, strTVaria);

            m_hashStrings.Add(STYPE.WELDEDBOX, strWB);
            m_hashStrings.Add(STYPE.WELDEDTABLE, strWT);



            // Rules decides which shapes are offered for this section data and kind; the view's
            // list follows the order of this result.
            System.Collections.Generic.IList<STYPE> sts = Rules.Instance.GetAvailableSections(inData, m_kind);

            System.Collections.Generic.IList<string> ls = new System.Collections.Generic.List<string>();

            // Reset before the list is built; nothing below changes it.
            m_allow_hrolled = false;

            // Every STYPE that Rules returns must be a key in m_hashStrings. A missing key makes
            // the indexer return null, and the ToString call then throws NullReferenceException.
            foreach (STYPE ss in sts)
                ls.Add(m_hashStrings[ss].ToString());

            // The view receives names only, so a selection can be traced back to a section type by
            // its position in sts or by its display string.
            myView.ListOfTypes = ls;

            // The factory builds the steel-profile visitor for this specific draw area and assigns
            // it to that area.
            myView.ProfileDrawArea.Visitor = VisitorFactory.GenerateSteelProfileVisitor(myView.ProfileDrawArea);

            // In show-only mode the view is disabled after its list and visitor are set, so it
            // still shows the available types.
            if (justshow)
                myView.Disab();


            // Runs last, after m_mat is stored in the body and m_sdb is created by its field
            // initializer. The two false arguments are passed as they stand.
            m_chars_visitor = new SteelProfilesCharsVisitor_X(res, m_mat, m_sdb, false, false);
            m_chars_visitor.External = true;
        }

        /// <summary>
        /// Turns mouse input on for the view's work plane each time this method runs. The direct
        /// cast throws InvalidCastException if the view is not an IModelWorkplaneContainer.
        /// </summary>
        protected override void _showCorrectView()
        {
            
            PassiveView.Workplane.IModelWorkplane wp = ((PassiveView.Workplane.IModelWorkplaneContainer)myView).WorkPlane;
            wp.DenyMouseActivity = false;
        }

        #region Unmodified

        /// <summary>
        /// The as-cast returns null when m_view does not implement ISteelBeamSectionVco, so callers
        /// get null rather than an exception.
        /// </summary>
        private PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco myView
        {
            get { return m_view as PassiveView.ApplicationManagement.Section.ISteelBeamSectionVco; }
        }

        /// <summary>
        /// Same cast pattern over m_sect: null is returned when the stored section is not a
        /// BeamSectionTypeBase.
        /// </summary>
        private BowStringApp.Struct.Section.BeamSectionTypeBase mySource
        {
            get
            {
                return m_sect as BeamSectionTypeBase;
            }
        }

        #endregion


        /// <summary>
        /// Profile objects, one field per steel section type, named to match the STYPE groups
        /// above; all start null.
        /// </summary>
        BowStringApp.Struct.Section.SteelProfileIRolled m_sp_irolled = null;
        BowStringApp.Struct.Section.SteelProfileI2Rolled m_sp_irolled_double = null;
        BowStringApp.Struct.Section.SteelProfileHRolled m_sp_hrolled = null;
        BowStringApp.Struct.Section.SteelProfileH2Rolled m_sp_hrolled_double = null;
        BowStringApp.Struct.Section.SteelProfileIWelded m_sp_iwelded = null;
        BowStringApp.Struct.Section.SteelProfileCHSWelded m_sp_cwelded = null;
        BowStringApp.Struct.Section.SteelProfileCHS m_sp_crolled = null;
        BowStringApp.Struct.Section.SteelProfileRHSWelded m_sp_rwelded = null;
        BowStringApp.Struct.Section.SteelProfileRHS m_sp_rrolled = null;
        BowStringApp.Struct.Section.SteelProfileRodWelded m_sp_rodwelded = null;
        BowStringApp.Struct.Section.SteelProfileRod m_sp_rodrolled = null;
        BowStringApp.Struct.Section.SteelProfileBarWelded m_sp_barwelded = null;
        BowStringApp.Struct.Section.SteelProfileBar m_sp_barrolled = null;

        BowStringApp.Struct.Section.SteelProfileL2Welded m_sp_l2welded = null;
        BowStringApp.Struct.Section.SteelProfileL2 m_sp_l2rolled = null;

        BowStringApp.Struct.Section.SteelProfileHWelded m_sp_hwelded = null;
        BowStringApp.Struct.Section.SteelProfileBoxWelded m_sp_boxwelded = null;

        BowStringApp.Struct.Section.SteelProfileIBarRolled m_sp_irolled_bar = null;
        BowStringApp.Struct.Section.SteelProfileIBarWelded m_sp_iwelded_bar = null;

        BowStringApp.Struct.Section.SteelProfileI2BarRolled m_sp_irolled_2bars = null;
        BowStringApp.Struct.Section.SteelProfileI2BarWelded m_sp_iwelded_2bars = null;

        BowStringApp.Struct.Section.SteelProfileTableWelded m_sp_tablewelded = null;

        /// <summary>
        /// Cross, constant T and varying T profiles, matching the cross, tconst and tvaria
        /// dimension groups.
        /// </summary>
        BowStringApp.Struct.Section.SteelProfileCross m_sp_crosswelded = null;
        BowStringApp.Struct.Section.SteelProfileTWelded m_sp_t = null;
        BowStringApp.Struct.Section.SteelProfileTVARWelded m_sp_v = null;
    }
}
