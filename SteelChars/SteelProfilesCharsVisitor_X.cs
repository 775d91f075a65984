/*
 * Computes a table of section properties for one steel profile. It takes the yield strength from
 * the material grade bands at the profile's governing plate thickness and hands the profile's
 * dimensions to a native routine in SECTION.dll. Visit accepts only SteelProfile hosts, and the
 * private SteelProfile method sends each to one per-shape method. Every per-shape method fills
 * float locals, calls its DllImport routine, divides the plastic moduli by the yield value and
 * passes the results to _makeList for unit scaling. GenDs then writes the property rows with
 * labels from m_names, and _AddGeomData appends dimension rows whose ids continue the numbering.
 * GetAttrib reads the latest table back by row position, while GetMaxThick, GetFyThick and GetFu
 * reuse the thickness and band rules without touching the table.
 */
using PassiveView.ApplicationManagement.Section;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.InteropServices;
using BowStringApp;

using CCES.SectionsDBAccess;

using PelraNex.Database_Access;
using PelraNex;

using CalveVia;
 



namespace SteelChars
{
    /// <summary>
    /// Visitor that turns one steel profile into a table of section properties. It calls the native
    /// SECTION.dll routine for the profile's shape and then appends the profile's own geometry.
    /// Each visit of a SteelProfile replaces Ds with a new table.
    /// </summary>
    public class SteelProfilesCharsVisitor_X : VisitorBase
    {
        /// <summary>
        /// Assigning Res through the property also rebuilds the row-name lists.
        /// </summary>
        Resourcer m_res;
        /// <summary>
        /// Current property table. Each SteelProfile visit assigns a new instance rather than
        /// clearing this one, so a reference a caller took from Ds before a visit still points at
        /// the old table and does not see the new rows.
        /// </summary>
        dsSectChars m_ds;

        /// <summary>
        /// Source of the material grade bands for both the Fy and Fu lookups. It is queried on
        /// every lookup, so it must be set before any profile is visited or any Fy or Fu query
        /// runs.
        /// </summary>
        SectionsDBAccess m_sdb;
        /// <summary>
        /// Material key for the Fy lookups made during a visit. GetFyThick and GetFu take their own
        /// key argument and do not read this field.
        /// </summary>
        string m_mat;

        //get profiles
        public dsSectChars Ds { get { return m_ds; } }
        /// <summary>
        /// Material key used by the Fy and Fu lookups. An empty string makes a failed lookup return
        /// 1 without posting a message.
        /// </summary>
        public string Mat { get { return m_mat; } set { m_mat = value; } }

        /// <summary>
        /// The constructor writes m_res directly and calls _makeNamesList itself, so the label
        /// lists are built once at construction without going through this setter.
        /// </summary>
        public Resourcer Res
        {
            get { return m_res; }
            set
            {
                m_res = value;
                // The label lists are only appended to. After one assignment here m_names holds 32
                // entries and m_names_tvar holds 96, but GenDs reads indices 0 to 15 only, which
                // are still the first set of labels in the same order.
                _makeNamesList();
            }
        }

        /// <summary>
        /// When true, _makeList swaps the y and z results and negates the elastic z moduli, and it
        /// leaves out no rows, so the row count stays the same.
        /// </summary>
        public bool External { get { return m_external; } set { m_external = value; } }


        /// <summary>
        /// lite picks TASK 1 instead of 2 for the routines that take a TASK argument. add_geom
        /// controls whether geometry rows follow the computed properties. The density coefficient
        /// is read once here and used for the weight row of every later visit.
        /// </summary>
        public SteelProfilesCharsVisitor_X(Resourcer res, string mat, SectionsDBAccess sdb, bool lite, bool add_geom)
        {
            // Kept for _AddGeomData, which returns before adding any row when this is false, so
            // the table then holds the property rows only.
            m_add_geom = add_geom;
            // Only the per-shape methods that pass an ITASK argument read this. The catalog-based
            // rolled routines, the cross, the tube, the rod, the bar, the rolled double angle and
            // the RHS take no TASK, so lite mode does not change their results.
            m_lite = lite;
            m_res = res;
            // A table exists from construction, so Ds is not null before the first visit. It has
            // no rows until a profile is visited.
            m_ds = new dsSectChars();
            m_mat = mat;
            // Density coefficient read under the key "rho". It multiplies the unscaled native AX
            // in _makeList to give the weight row. It is read only here, so a coefficient changed
            // in the database later reaches only visitors created after the change.
            m_ro = DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
            m_sdb = sdb;
            // One build gives 16 base labels and 48 height labels (16 for each of h1, h2 and h3).
            _makeNamesList();
        }
        
        /// <summary>
        /// Reads column 2 of the current table by fixed row position and scales it back with
        /// factors that undo _makeList's divisions: 100 for areas, 10000 for inertias, 1000 for
        /// moduli, 10 for the last two rows. An attribute with no branch gives 0. The rows must
        /// exist, so a profile has to be visited first.
        /// </summary>
        public double GetAttrib(BowStringApp.Struct.Section.ProfileAttribute_X attribute)
        {
            if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Ax)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[0][2]) * 100;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Ay)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[1][2]) * 100;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Az)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[2][2]) * 100;


            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Ix)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[3][2]) * 10000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Iy)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[4][2]) * 10000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Iz)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[5][2]) * 10000;

            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Welzp)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[6][2]) * 1000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Welzm)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[7][2]) * 1000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Wplz)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[8][2]) * 1000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Welyp)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[9][2]) * 1000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Welym)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[10][2]) * 1000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Wply)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[11][2]) * 1000;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Zcg)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[12][2])*10;
            else if (attribute == BowStringApp.Struct.Section.ProfileAttribute_X.Ycg)
                return Convert.ToDouble(m_ds.tblSteelSecChars.Rows[13][2])*10;
            
            else
                return 0;
        }

        /// <summary>
        /// Appends labels in the order _makeList produces values, because GenDs pairs them by
        /// index. Each call appends again and does not clear the lists.
        /// </summary>
        private void _makeNamesList()
        {
            // The 14 property labels follow the order of the non-External branch of _makeList.
            // When External is set, the rows keep these labels while holding the swapped values.
            m_names.Add("Ax (cm2)");
            m_names.Add("Ay (cm2)");
            m_names.Add("Az (cm2)");
            // Ix, Iy and Iz sit at indices 3 to 5, the rows GetAttrib scales by 10000.
            m_names.Add("Ix (cm4)");
            m_names.Add("Iy (cm4)");
            m_names.Add("Iz (cm4)");
            // Welz+ and Welz- are filled from the native WELZP and WELZM in that order, or from
            // WELYP and WELYM when External is set.
            m_names.Add("Welz+ (cm3)");
            m_names.Add("Welz- (cm3)");
            m_names.Add("Wplz (cm3)");
            // Indices 9 to 11 take the y moduli, the rows GetAttrib reads for Welyp, Welym and
            // Wply.
            m_names.Add("Wely+ (cm3)");
            m_names.Add("Wely- (cm3)");
            m_names.Add("Wply (cm3)");
            // Zcg precedes Ycg, matching the zCG, yCG order in the non-External branch of
            // _makeList, and GetAttrib reads them from rows 12 and 13.
            m_names.Add("Zcg (cm)");
            m_names.Add("Ycg (cm)");
            // Iw sits at index 14. GenDs finds this row by the substring "Iw", so a new label here
            // has to keep that text or a zero Iw will be printed as 0 instead of "-".
            m_names.Add("Iw (cm6)");
            // Weight label at index 15. Its value is the native AX times the density coefficient,
            // not the cm² area shown in row 0.
            m_names.Add("W (Kg/m)");

            // Labels for three section heights h1, h2 and h3, 16 per height, following the same
            // order as m_names.
            m_names_tvar.Add("Ax,h1 (cm2)");
            m_names_tvar.Add("Ay,h1 (cm2)");
            m_names_tvar.Add("Az,h1 (cm2)");
            m_names_tvar.Add("Ix,h1 (cm4)");
            m_names_tvar.Add("Iy,h1 (cm4)");
            m_names_tvar.Add("Iz,h1 (cm4)");
            m_names_tvar.Add("Welz+,h1 (cm3)");
            m_names_tvar.Add("Welz-,h1 (cm3)");
            m_names_tvar.Add("Wplz,h1 (cm3)");
            m_names_tvar.Add("Wely+,h1 (cm3)");
            m_names_tvar.Add("Wely-,h1 (cm3)");
            m_names_tvar.Add("Wply,h1 (cm3)");
            m_names_tvar.Add("Zcg,h1 (cm)");
            m_names_tvar.Add("Ycg,h1 (cm)");
            m_names_tvar.Add("Iw,h1 (cm6)");
            m_names_tvar.Add("W,h1 (Kg/m)");
            // The h2 block starts at index 16. Each height block is offset by 16 from the one
            // before it, so index = 16 * (height − 1) + base index.
            m_names_tvar.Add("Ax,h2 (cm2)");
            m_names_tvar.Add("Ay,h2 (cm2)");
            m_names_tvar.Add("Az,h2 (cm2)");
            m_names_tvar.Add("Ix,h2 (cm4)");
            m_names_tvar.Add("Iy,h2 (cm4)");
            m_names_tvar.Add("Iz,h2 (cm4)");
            m_names_tvar.Add("Welz+,h2 (cm3)");
            m_names_tvar.Add("Welz-,h2 (cm3)");
            m_names_tvar.Add("Wplz,h2 (cm3)");
            m_names_tvar.Add("Wely+,h2 (cm3)");
            m_names_tvar.Add("Wely-,h2 (cm3)");
            m_names_tvar.Add("Wply,h2 (cm3)");
            m_names_tvar.Add("Zcg,h2 (cm)");
            m_names_tvar.Add("Ycg,h2 (cm)");
            // Iw for h2 is at index 30, that is 16 + 14.
            m_names_tvar.Add("Iw,h2 (cm6)");
            m_names_tvar.Add("W,h2 (Kg/m)");
            // The h3 block starts at index 32, so the list ends at index 47.
            m_names_tvar.Add("Ax,h3 (cm2)");
            m_names_tvar.Add("Ay,h3 (cm2)");
            m_names_tvar.Add("Az,h3 (cm2)");
            m_names_tvar.Add("Ix,h3 (cm4)");
            m_names_tvar.Add("Iy,h3 (cm4)");
            m_names_tvar.Add("Iz,h3 (cm4)");
            m_names_tvar.Add("Welz+,h3 (cm3)");
            m_names_tvar.Add("Welz-,h3 (cm3)");
            m_names_tvar.Add("Wplz,h3 (cm3)");
            m_names_tvar.Add("Wely+,h3 (cm3)");
            m_names_tvar.Add("Wely-,h3 (cm3)");
            m_names_tvar.Add("Wply,h3 (cm3)");
            m_names_tvar.Add("Zcg,h3 (cm)");
            m_names_tvar.Add("Ycg,h3 (cm)");
            m_names_tvar.Add("Iw,h3 (cm6)");
            // The weight label for h3 is the last entry, index 47 after one build.
            m_names_tvar.Add("W,h3 (Kg/m)");
        }

        /// <summary>
        /// Hosts that are not SteelProfile instances are ignored, and the previous table is left as
        /// it was.
        /// </summary>
        public override void Visit(object host)
        {
            // Testing before the cast means the cast in the next step cannot throw for a host that
            // passes this check.
            if (!(host is BowStringApp.Struct.Section.SteelProfile))
                return;

            // Visit keeps no state of its own. All table changes happen inside the private
            // SteelProfile method.
            SteelProfile((BowStringApp.Struct.Section.SteelProfile)host);
        }

        /// <summary>
        /// Every type test is a separate if, not an else-if. If a profile matches more than one
        /// type, the last match decides the list. If nothing matches, the list stays empty, and the
        /// table gets only geometry rows, numbered from 1.
        /// </summary>
        private void SteelProfile(BowStringApp.Struct.Section.SteelProfile prof)
        {
            // Each matching branch replaces this reference with the list returned by its per-shape
            // method, so nothing from an earlier match is merged in.
            List<double> list = new List<double>();
            bool task = true;

            // Varying-height T: the averaged heights and widths go to SECTION_T, with TASK set
            // from lite.
            if (prof is BowStringApp.Struct.Section.SteelProfileTVARWelded)
                list = SteelProfileTVARWelded(prof as BowStringApp.Struct.Section.SteelProfileTVARWelded);
            // Cross: the averaged arm widths go to SECTION_CROSS, which takes no TASK.
            if (prof is BowStringApp.Struct.Section.SteelProfileCross)
                list = SteelProfileCross(prof as BowStringApp.Struct.Section.SteelProfileCross);
            // Rolled I: eight catalog properties, looked up by catalog and name, go to SECTION_IR
            // together with the dimensions.
            if (prof is BowStringApp.Struct.Section.SteelProfileIRolled)
                list = SteelProfileIRolled(prof as BowStringApp.Struct.Section.SteelProfileIRolled);
            // Welded I: both flanges and the web go to SECTION_IA, with TASK set from lite.
            if (prof is BowStringApp.Struct.Section.SteelProfileIWelded)
                list = SteelProfileIWelded(prof as BowStringApp.Struct.Section.SteelProfileIWelded);
            // Rolled H: catalog properties and dimensions go to SECTION_HR.
            if (prof is BowStringApp.Struct.Section.SteelProfileHRolled)
                list = SteelProfileHRolled(prof as BowStringApp.Struct.Section.SteelProfileHRolled);
            // Welded H: the same argument mapping as the welded I, sent to SECTION_H.
            if (prof is BowStringApp.Struct.Section.SteelProfileHWelded)
                list = SteelProfileHWelded(prof as BowStringApp.Struct.Section.SteelProfileHWelded);
            // Welded T: the profile's own height and width go to SECTION_T, the routine the
            // varying-height T also uses.
            if (prof is BowStringApp.Struct.Section.SteelProfileTWelded)
                list = SteelProfileTWelded(prof as BowStringApp.Struct.Section.SteelProfileTWelded);
            if (prof is BowStringApp.Struct.Section.SteelProfileIBarRolled)
                list = SteelProfileIBarRolled(prof as BowStringApp.Struct.Section.SteelProfileIBarRolled);
            if (prof is BowStringApp.Struct.Section.SteelProfileIBarWelded)
                list = SteelProfileIBarWelded(prof as BowStringApp.Struct.Section.SteelProfileIBarWelded);
            if (prof is BowStringApp.Struct.Section.SteelProfileI2BarRolled)
                list = SteelProfileI2BarRolled(prof as BowStringApp.Struct.Section.SteelProfileI2BarRolled);
            if (prof is BowStringApp.Struct.Section.SteelProfileI2BarWelded)
                list = SteelProfileI2BarWelded(prof as BowStringApp.Struct.Section.SteelProfileI2BarWelded);
            // Welded table section: four lengths and three thicknesses go to SECTION_TAB.
            if (prof is BowStringApp.Struct.Section.SteelProfileTableWelded)
                list = SteelProfileTableWelded(prof as BowStringApp.Struct.Section.SteelProfileTableWelded);

            // Rolled double I: catalog properties plus the spacing D go to SECTION_IIR.
            if (prof is BowStringApp.Struct.Section.SteelProfileI2Rolled)
                list = SteelProfileI2Rolled(prof as BowStringApp.Struct.Section.SteelProfileI2Rolled);
            // Rolled double H: catalog properties plus D go to SECTION_HHR.
            if (prof is BowStringApp.Struct.Section.SteelProfileH2Rolled)
                list = SteelProfileH2Rolled(prof as BowStringApp.Struct.Section.SteelProfileH2Rolled);
            // Welded box: two flanges, the web and D go to SECTION_BOX.
            if (prof is BowStringApp.Struct.Section.SteelProfileBoxWelded)
                list = SteelProfileBoxWelded(prof as BowStringApp.Struct.Section.SteelProfileBoxWelded);

            // Circular hollow section: outer and inner radii derived from D and T go to
            // SECTION_CHS.
            if (prof is BowStringApp.Struct.Section.SteelProfileCHS)
                list = SteelProfileCHS(prof as BowStringApp.Struct.Section.SteelProfileCHS);
            // The welded circular hollow section makes the same SECTION_CHS call from the same D
            // and T.
            if (prof is BowStringApp.Struct.Section.SteelProfileCHSWelded)
                list = SteelProfileCHSWelded(prof as BowStringApp.Struct.Section.SteelProfileCHSWelded);
            // Solid rod: D goes to SECTION_ROD as the radius.
            if (prof is BowStringApp.Struct.Section.SteelProfileRod)
                list = SteelProfileRod(prof as BowStringApp.Struct.Section.SteelProfileRod);
            // The welded rod makes the same SECTION_ROD call as the rolled rod.
            if (prof is BowStringApp.Struct.Section.SteelProfileRodWelded)
                list = SteelProfileRodWelded(prof as BowStringApp.Struct.Section.SteelProfileRodWelded);
            // Flat bar: L and T go to SECTION_BAR.
            if (prof is BowStringApp.Struct.Section.SteelProfileBar)
                list = SteelProfileBar(prof as BowStringApp.Struct.Section.SteelProfileBar);
            // The welded flat bar makes the same SECTION_BAR call as the rolled bar.
            if (prof is BowStringApp.Struct.Section.SteelProfileBarWelded)
                list = SteelProfileBarWelded(prof as BowStringApp.Struct.Section.SteelProfileBarWelded);

            // Rolled double angle: catalog values for the single angle go to SECTION_L2R.
            if (prof is BowStringApp.Struct.Section.SteelProfileL2)
                list = SteelProfileL2(prof as BowStringApp.Struct.Section.SteelProfileL2);
            // Welded double angle: separate leg thicknesses go to SECTION_L2, with TASK set from
            // lite.
            if (prof is BowStringApp.Struct.Section.SteelProfileL2Welded)
                list = SteelProfileL2Welded(prof as BowStringApp.Struct.Section.SteelProfileL2Welded);
            // Rolled RHS: B, H and the wall thickness go to SECTION_RHS.
            if (prof is BowStringApp.Struct.Section.SteelProfileRHS)
                list = SteelProfileRHS(prof as BowStringApp.Struct.Section.SteelProfileRHS);
            // The welded RHS makes the same SECTION_RHS call as the rolled RHS.
            if (prof is BowStringApp.Struct.Section.SteelProfileRHSWelded)
                list = SteelProfileRHSWelded(prof as BowStringApp.Struct.Section.SteelProfileRHSWelded);


            
            // task is never set to false in this method, so the table is always rebuilt.
            if (task)
            {
                // The table is replaced before anything is added. Geometry rows follow the
                // property rows, with ids numbered after them (list.Count + 1 onward).
                m_ds = new dsSectChars();
                // GenDs must run before _AddGeomData so that property ids 1..n come before the
                // geometry ids in the new table.
                GenDs(list);
                // Example: 16 property rows give c=17, so the first geometry row gets id "17".
                // With no match the list is empty, c=1 and the geometry rows start at "1".
                _AddGeomData(prof, list.Count + 1);
            }
        }

        /// <summary>
        /// Varying-height T. The native T routine takes one height and one width, so the three
        /// heights and two widths are averaged. Example: H1=300, H2=320, H3=340 gives H=320. Fy is
        /// chosen by the larger of Tf and Tw.
        /// </summary>
        private List<double> SteelProfileTVARWelded(BowStringApp.Struct.Section.SteelProfileTVARWelded v)
        {
            List<double> list = new List<double>();

            // Only the flange and web thicknesses choose the band. The heights and widths do not.
            // Example: Tf=20 and Tw=12 give a lookup thickness of 20.
            float[] f = new float[] { (float)v.Tf, (float)v.Tw }; 
            float thethick = f.Max();

            // TASK 1 in lite mode, otherwise 2. This is passed to SECTION_T.
            int TASK = (m_lite == true ? 1 : 2);

            // The sum is cast to float before the division, so the mean is computed in single
            // precision.
            float H = (float)(v.H1 + v.H2 + v.H3) / 3;
            // Example: B1=200 and B2=240 give B=220.
            float B = (float)(v.B1 + v.B2) / 2;
            float TF = (float)v.Tf;
            float TW = (float)v.Tw;

            // FYD is passed to SECTION_T by reference, so the native routine receives the band
            // value of the thicker plate.
            float FYD = _getFy(thethick, m_mat);

            // NW starts at 0 and is passed by reference alongside the WELZ and WELY buffers.
            int NW = 0;

            // Every output is zeroed before the call, so an output the native routine does not
            // write shows up in the table as 0.
            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            int MAXDIM = 1000;
            // Buffers the native routine writes into through LPArray In/Out. MAXDIM must cover
            // whatever count it writes.
            float[] WELZ = new float[MAXDIM];
            // Both buffers are fresh for each call, so nothing written during one visit carries
            // over to the next.
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // Only the averaged B and H reach the native routine. The separate H1, H2, H3, B1 and
            // B2 values appear only in the geometry rows.
            SECTION_T(ref TASK, ref B, ref H, ref TF, ref TW, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            // The plastic moduli come back from the native routine together with FYD, and are
            // divided by the same FYD that was passed in. When the material lookup failed, FYD is
            // 1 and the values pass through unchanged.
            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            // The native YI and ZI go in as yI and zI. _makeList swaps them only when External is
            // set.
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Cross section. Each arm width is the mean of its two halves. Example: B1=100 and B1_=120
        /// give 110. Fy is chosen by the larger of T1 and T2.
        /// </summary>
        private List<double> SteelProfileCross(BowStringApp.Struct.Section.SteelProfileCross cross)
        {
            List<double> list = new List<double>();

            // Example: T1=10 and T2=15 give a lookup thickness of 15.
            float[] f = new float[] { (float)cross.T1, (float)cross.T2 };
            float thethick = f.Max();

            float B1 = (float)(cross.B1 + cross.B1_) / 2; 
            float B2 = (float)(cross.B2 + cross.B2_) / 2;
            float T1 = (float)cross.T1;
            float T2 = (float)cross.T2;

            // SECTION_CROSS takes no TASK argument, so lite mode does not change this result.
            float FYD = _getFy(thethick, m_mat);

            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // The averaged arm widths go in as B1 and B2. The unaveraged halves appear only in the
            // geometry rows.
            SECTION_CROSS(ref B1, ref B2, ref T1, ref T2, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            // Example: with FYD=275 and a native WPLY of 275000, WPLY becomes 1000, and _makeList
            // stores 1 in the Wply row.
            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Welded box. Fy is chosen by the thickest of the two flanges and the web. D is passed
        /// straight to SECTION_BOX.
        /// </summary>
        private List<double> SteelProfileBoxWelded(BowStringApp.Struct.Section.SteelProfileBoxWelded prof)
        {
            List<double> list = new List<double>();

            // Example: Tf1=20, Tf2=25 and Tw=12 give 25, so the thicker flange decides the band.
            float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw }; float thethick = f.Max();

            // SECTION_BOX takes ITASK as its first argument.
            int TASK = m_lite ? 1 : 2;

            float H = (float)prof.H;
            float BF1 = (float)prof.Bf1;
            float BF2 = (float)prof.Bf2;
            float TF1 = (float)prof.Tf1;
            float TF2 = (float)prof.Tf2;
            float D = (float)prof.D;
            float TW = (float)prof.Tw;
           
            float FYD = _getFy(thethick, m_mat);
            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // The arguments follow the SECTION_BOX declaration: the two flange widths, the two
            // flange thicknesses, then H, TW and D. Swapping two of these floats would still
            // compile but give wrong properties.
            SECTION_BOX(ref TASK, ref BF1, ref BF2, ref TF1, ref TF2, ref H, ref TW, ref D, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

     

        /// <summary>
        /// Welded table section, built from four lengths and three thicknesses. Fy is chosen by the
        /// largest of T1, T2 and T3.
        /// </summary>
        private List<double> SteelProfileTableWelded(BowStringApp.Struct.Section.SteelProfileTableWelded prof)
        {
            List<double> list = new List<double>();

            // Example: T1=12, T2=20 and T3=15 give a lookup thickness of 20.
            float[] f = new float[] { (float)prof.T1, (float)prof.T2, (float)prof.T3 }; float thethick = f.Max();

            int TASK = m_lite ? 1: 2;

            float L1 = (float)prof.L1;
            float L2 = (float)prof.L2;
            float L3 = (float)prof.L3;
            float L4 = (float)prof.L4;
            float T1 = (float)prof.T1;
            float T2 = (float)prof.T2;
            float T3 = (float)prof.T3;

            float FYD = _getFy(thethick, m_mat);
            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // L1..L4 and T1..T3 go in declaration order. The geometry rows repeat them divided by
            // 10.
            SECTION_TAB(ref TASK, ref L1, ref L2, ref L3, ref L4, ref T1, ref T2, ref T3, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);
            
            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        

       

        
        private List<double> SteelProfileIBarRolled(BowStringApp.Struct.Section.SteelProfileIBarRolled prof)
        {
            List<double> list = new List<double>();

            float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange, (float)prof.T }; float thethick = f.Max();

            float L = (float)prof.L;
            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF = (float)prof.Tflange;
            float TW = (float)prof.Tweb;
            float TB = (float)prof.T;

            float FYD = _getFy(thethick, m_mat);
            // Each catalog property costs its own lookup by catalog and name. The values are cast
            // to float and passed to the native routine without scaling.
            float A1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ax);
            float AZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Az);
            float IZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iz);
            float IY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iy);
            float IT1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.It);
            float IW1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iw);
            float WPLZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wplz);
            float WPLY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wply);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            float WPLZ = 0;
            float WPLY = 0;
            int NW = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];



            // The catalog values go in A1..WPLY1, ahead of the outputs. Swapping two of these
            // float arguments would still compile but give wrong properties.
            SECTION_H1BR(ref L, ref H, ref B, ref TF, ref TW, ref TB, ref FYD, ref A1, ref AZ1, ref IZ1, ref IY1, ref IT1, ref IW1, ref WPLZ1, ref WPLY1, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        private List<double> SteelProfileIBarWelded(BowStringApp.Struct.Section.SteelProfileIBarWelded prof)
        {
            List<double> list = new List<double>();

            // Example: Tf1=16, Tf2=20, Tw=10 and T=25 give 25, so the bar thickness can govern Fy.
            float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw, (float)prof.T }; float thethick = f.Max();

            int TASK = (m_lite ? 1 : 2);

            float L = (float)prof.L;
            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF1 = (float)prof.Tf1;
            float TF2 = (float)prof.Tf2;
            float TB = (float)prof.T;
            float TW = (float)prof.Tw;

            float FYD = _getFy(thethick, m_mat);

            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;
           
            // The bar thickness TB goes after TW, in the slot SECTION_H1B declares as T.
            SECTION_H1B(ref TASK, ref L, ref H, ref B, ref TF1, ref TF2, ref TW, ref TB, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG,
            ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP,ref WELZM, ref WELYP, ref WELYM);


            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Same inputs as the single-bar rolled case, sent to SECTION_H2BR.
        /// </summary>
        private List<double> SteelProfileI2BarRolled(BowStringApp.Struct.Section.SteelProfileI2BarRolled prof)
        {
            List<double> list = new List<double>();

            // The same three-way maximum as the one-bar rolled case: web, flange or bar decides.
            float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange, (float)prof.T }; float thethick = f.Max();

            float L = (float)prof.L;
            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF = (float)prof.Tflange;
            float TW = (float)prof.Tweb;
            float TB = (float)prof.T;

            float FYD = _getFy(thethick, m_mat);
            float A1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ax);
            float AZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Az);
            float IZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iz);
            float IY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iy);
            float IT1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.It);
            float IW1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iw);
            float WPLZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wplz);
            float WPLY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wply);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            float WPLZ = 0;
            float WPLY = 0;
            int NW = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];



            // The argument order matches SECTION_H2BR, which mirrors SECTION_H1BR.
            SECTION_H2BR(ref L, ref H, ref B, ref TF, ref TW, ref TB, ref FYD, ref A1, ref AZ1, ref IZ1, ref IY1, ref IT1, ref IW1, ref WPLZ1, ref WPLY1, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Same inputs as the single-bar welded case, sent to SECTION_H2B.
        /// </summary>
        private List<double> SteelProfileI2BarWelded(BowStringApp.Struct.Section.SteelProfileI2BarWelded prof)
        {
            List<double> list = new List<double>();

            // Example: Tf1=12, Tf2=12, Tw=8 and T=20 give 20.
            float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw, (float)prof.T }; float thethick = f.Max();

            int TASK = (m_lite ? 1 : 2);

            float L = (float)prof.L;
            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF1 = (float)prof.Tf1;
            float TF2 = (float)prof.Tf2;
            float TB = (float)prof.T;
            float TW = (float)prof.Tw;

            float FYD = _getFy(thethick, m_mat);

            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            SECTION_H2B(ref TASK, ref L, ref H, ref B, ref TF1, ref TF2, ref TW, ref TB, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG,
            ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Rolled RHS. Only the wall thickness T picks Fy. The corner radii shown in the geometry
        /// are not passed to SECTION_RHS.
        /// </summary>
        private List<double> SteelProfileRHS(BowStringApp.Struct.Section.SteelProfileRHS prof)
        {
            List<double> list = new List<double>();

            // A one-element array keeps the Max pattern used by the other shapes. The result is T
            // itself.
            float[] f = new float[] { (float)prof.T }; float thethick = f.Max();

            float B = (float)prof.B;
            float H = (float)prof.H;
            float TB = (float)prof.T;

            // Example: with bands 16, 40 and 63 and T=10, the 16 band supplies FYD.
            float FYD = _getFy(thethick, m_mat);

            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // B goes in before H, as SECTION_RHS declares.
            SECTION_RHS(ref B, ref H, ref TB, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI,ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP,ref WELYM);


            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Welded RHS uses the same SECTION_RHS call as the rolled RHS.
        /// </summary>
        private List<double> SteelProfileRHSWelded(BowStringApp.Struct.Section.SteelProfileRHSWelded prof)
        {
            List<double> list = new List<double>();

            // As in the rolled RHS, only the wall thickness T picks the band.
            float[] f = new float[] { (float)prof.T }; float thethick = f.Max();

            float B = (float)prof.B;
            float H = (float)prof.H;
            float TB = (float)prof.T;

            float FYD = _getFy(thethick, m_mat);

            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;
            // Both RHS variants give the same property rows for equal B, H and T.
            SECTION_RHS(ref B, ref H, ref TB, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP,ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Rolled double angle. Catalog area, centroid offsets and inertias of the single angle are
        /// passed in. Tp goes in as the gap argument A.
        /// </summary>
        private List<double> SteelProfileL2(BowStringApp.Struct.Section.SteelProfileL2 prof)
        {
            List<double> list = new List<double>();

            // Only the angle thickness T picks the band. Tp, passed as the gap, does not.
            float[] f = new float[] { (float)prof.T }; float thethick = f.Max();

            float H = (float)prof.H;
            float B = (float)prof.B;
            float TP = (float)prof.Tp;
            float T = (float)prof.T;

            float FYD = _getFy(thethick, m_mat);
            // Five catalog lookups are made for the single angle: area, the two centroid offsets
            // and the two inertias.
            float A1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ax);
            float YS1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ys);
            float ZS1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Zs);
            float IZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iz);
            float IY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iy);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int NW = 0;
            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // B goes before H here, while the geometry rows list h before b.
            SECTION_L2R(ref B, ref H, ref TP, ref T, ref FYD, ref A1, ref YS1, ref ZS1, ref IZ1, ref IY1, ref AX, ref AY, ref AZ, ref ZCG, ref YCG,ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM,ref WELYP, ref WELYM);
            
            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Welded double angle with separate leg thicknesses Tb and Th. Fy is chosen by the larger
        /// one.
        /// </summary>
        private List<double> SteelProfileL2Welded(BowStringApp.Struct.Section.SteelProfileL2Welded prof)
        {
            List<double> list = new List<double>();

            // Example: Tb=8 and Th=10 give a lookup thickness of 10.
            float[] f = new float[] { (float)prof.Tb, (float)prof.Th }; float thethick = f.Max();

            int TASK = (m_lite == true ? 1 : 2);

            float H = (float)prof.H;
            float B = (float)prof.B;
            float TP = (float)prof.Tp;
            float TB = (float)prof.Tb;
            float TH = (float)prof.Th;

            float FYD = _getFy(thethick, m_mat);

            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;
            // Tp goes in as A, then TB and TH, as in the SECTION_L2 declaration.
            SECTION_L2(ref TASK, ref B, ref H, ref TP, ref TB, ref TH, ref FYD,ref AX, ref AY, ref AZ, ref ZCG, ref YCG,ref ZI, ref YI, ref XI, ref WI,ref RIZ, ref RIY, ref NW, WELZ, WELY,ref WPLZ, ref WPLY, ref WELZP, ref WELZM,ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Circular hollow section. R2 is the outer radius and R1 the inner one, and R2 is passed
        /// first. Example: D=168.3 and T=8 give R2=84.15 and R1=76.15.
        /// </summary>
        private List<double> SteelProfileCHS(BowStringApp.Struct.Section.SteelProfileCHS prof)
        {
            List<double> list = new List<double>();

            // The wall thickness alone chooses the band.
            float[] f = new float[] { (float)prof.T }; float thethick = f.Max();

            float R1 = (float)(prof.D / 2.0 - prof.T);
            float R2 = (float)(prof.D / 2.0);

            float FYD = _getFy(thethick, m_mat);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            int NW = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // Every argument after FYD is an output that this method reads back.
            SECTION_CHS(ref R2, ref R1, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            // With a failed material lookup FYD is 1, and these divisions leave the native plastic
            // moduli as they came back.
            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// The same computation as SteelProfileCHS. Only the profile type differs, so equal D and T
        /// give equal property rows.
        /// </summary>
        private List<double> SteelProfileCHSWelded(BowStringApp.Struct.Section.SteelProfileCHSWelded prof)
        {
            List<double> list = new List<double>();

            float[] f = new float[] { (float)prof.T }; float thethick = f.Max();

            // Example: D=219.1 and T=10 give R1=99.55 as the inner radius and R2=109.55 as the
            // outer one.
            float R1 = (float)(prof.D / 2.0 - prof.T);
            float R2 = (float)(prof.D / 2.0);

            float FYD = _getFy(thethick, m_mat);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            int NW = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            SECTION_CHS(ref R2, ref R1, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Solid rod. D itself is passed as the radius R, and Fy is looked up with 2·D as the
        /// thickness. Example: D=20 gives R=20 and a lookup thickness of 40.
        /// </summary>
        private List<double> SteelProfileRod(BowStringApp.Struct.Section.SteelProfileRod prof)
        {
            List<double> list = new List<double>();

            float[] f = new float[] { (float)(prof.D) * 2.0f }; float thethick = f.Max();

            float R = (float)(prof.D);

            float FYD = _getFy(thethick, m_mat);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;

            int NW = 0;
            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;
            float RIZ = 0;
            float RIY = 0;

            // Only R and FYD are inputs here. Every other argument is written by the native
            // routine.
            SECTION_ROD(ref R, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// The same as SteelProfileRod: D goes in as R and 2·D picks the band.
        /// </summary>
        private List<double> SteelProfileRodWelded(BowStringApp.Struct.Section.SteelProfileRodWelded prof)
        {
            List<double> list = new List<double>();

            // Example: D=12 gives a lookup thickness of 24.
            float[] f = new float[] { (float)(prof.D) * 2.0f }; float thethick = f.Max();

            float R = (float)(prof.D);

            float FYD = _getFy(thethick, m_mat);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            int NW = 0;
            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            SECTION_ROD(ref R, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Flat bar of width L and thickness T. Only T picks Fy here.
        /// </summary>
        private List<double> SteelProfileBar(BowStringApp.Struct.Section.SteelProfileBar prof)
        {
            List<double> list = new List<double>();

            // Only T picks the band, even when L is the larger dimension.
            float[] f = new float[] { (float)prof.T }; float thethick = f.Max();

            float L = (float)prof.L;
            float T = (float)prof.T;

            float FYD = _getFy(thethick, m_mat);
            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int NW = 0;
            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // L goes in before T, as SECTION_BAR declares.
            SECTION_BAR(ref L, ref T, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// The same inputs and native routine as SteelProfileBar, so equal L and T give equal rows.
        /// </summary>
        private List<double> SteelProfileBarWelded(BowStringApp.Struct.Section.SteelProfileBarWelded prof)
        {
            List<double> list = new List<double>();

            float[] f = new float[] { (float)prof.T }; float thethick = f.Max();

            float L = (float)prof.L;
            float T = (float)prof.T;

            float FYD = _getFy(thethick, m_mat);
            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            int NW = 0;
            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            SECTION_BAR(ref L, ref T, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Rolled I. Catalog properties by catalog and name go in together with H, B, TF and TW.
        /// </summary>
        private List<double> SteelProfileIRolled(BowStringApp.Struct.Section.SteelProfileIRolled prof)
        {
            List<double> list = new List<double>();

            // Example: Tweb=7.1 and Tflange=10.7 give 10.7.
            float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange }; float thethick = f.Max();

            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF = (float)prof.Tflange;
            float TW = (float)prof.Tweb;

            float FYD =  _getFy(thethick, m_mat);
            float A1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ax);
            float AZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Az);
            float IZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iz);
            float IY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iy);
            float IT1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.It);
            float IW1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iw);
            float WPLZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wplz);
            float WPLY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wply);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            float WPLZ = 0;
            float WPLY = 0;
            int NW = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];



            // Dimensions first, then FYD, then the eight catalog values, then the outputs. This is
            // the layout SECTION_HR, SECTION_IIR and SECTION_HHR also use, with D added for the
            // last two.
            SECTION_IR(ref H, ref B, ref TF, ref TW, ref FYD, ref A1, ref AZ1, ref IZ1, ref IY1, ref IT1, ref IW1, ref WPLZ1, ref WPLY1, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Largest plate thickness per profile type, using the same choice of plates as the
        /// per-type methods, except that the rod returns 2·D. Unknown types return 0.
        /// </summary>
        public double GetMaxThick(BowStringApp.Struct.Section.SteelProfile prof1)
        {
             double thethick = 0.0;

             // This is an else-if chain, so the first matching type decides, whereas in
             // SteelProfile the last match decides. Cross is tested before TVARWelded here.
             if (prof1 is BowStringApp.Struct.Section.SteelProfileCross)
             {
                 BowStringApp.Struct.Section.SteelProfileCross prof = prof1 as BowStringApp.Struct.Section.SteelProfileCross;
                 float[] f = new float[] { (float)prof.T1, (float)prof.T2 };
                 // The values are cast to float before Max, so thethick holds a single-precision
                 // value widened to double.
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileTVARWelded)
             {
                BowStringApp.Struct.Section.SteelProfileTVARWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileTVARWelded;
                float[] f = new float[] { (float)prof.Tf, (float)prof.Tw };
                thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileIRolled)
             {
                 BowStringApp.Struct.Section.SteelProfileIRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileIRolled;
                 float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileIWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileIWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileIWelded;
                 float[] f = new float[] { (float)prof.Tlf, (float)prof.Tuf, (float)prof.Tw };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileHRolled)
             {
                 BowStringApp.Struct.Section.SteelProfileHRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileHRolled;
                 float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileHWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileHWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileHWelded;
                 float[] f = new float[] { (float)prof.Tlf, (float)prof.Tuf, (float)prof.Tw };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileTWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileTWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileTWelded;
                 float[] f = new float[] { (float)prof.Tf, (float)prof.Tw };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileIBarRolled)
             {
                 BowStringApp.Struct.Section.SteelProfileIBarRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileIBarRolled;
                 // For the bar variants the bar thickness T joins the comparison.
                 float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange, (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileIBarWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileIBarWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileIBarWelded;
                 float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw, (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileI2BarRolled)
             {
                 BowStringApp.Struct.Section.SteelProfileI2BarRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileI2BarRolled;
                 float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange, (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileI2BarWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileI2BarWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileI2BarWelded;
                 float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw, (float)prof.T };
                 thethick = f.Max();
             }

             else if (prof1 is BowStringApp.Struct.Section.SteelProfileTableWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileTableWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileTableWelded;
                 float[] f = new float[] { (float)prof.T1, (float)prof.T2, (float)prof.T3 };
                 thethick = f.Max();
             }

             else if (prof1 is BowStringApp.Struct.Section.SteelProfileI2Rolled)
             {
                 BowStringApp.Struct.Section.SteelProfileI2Rolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileI2Rolled;
                 float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileH2Rolled)
             {
                 BowStringApp.Struct.Section.SteelProfileH2Rolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileH2Rolled;
                 float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileBoxWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileBoxWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileBoxWelded;
                 float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw };
                 thethick = f.Max();
             }

             else if (prof1 is BowStringApp.Struct.Section.SteelProfileCHS)
             {
                 BowStringApp.Struct.Section.SteelProfileCHS prof = prof1 as BowStringApp.Struct.Section.SteelProfileCHS;
                 float[] f = new float[] { (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileCHSWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileCHSWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileCHSWelded;
                 float[] f = new float[] { (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileRod)
             {
                 BowStringApp.Struct.Section.SteelProfileRod prof = prof1 as BowStringApp.Struct.Section.SteelProfileRod;
                 // Example: D=16 gives 32.
                 float[] f = new float[] { (float)(prof.D) * 2.0f };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileRodWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileRodWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileRodWelded;
                 float[] f = new float[] { (float)(prof.D) * 2.0f };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileBar)
             {
                 BowStringApp.Struct.Section.SteelProfileBar prof = prof1 as BowStringApp.Struct.Section.SteelProfileBar;
                 float[] f = new float[] { (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileBarWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileBarWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileBarWelded;
                 float[] f = new float[] { (float)prof.T };
                 thethick = f.Max();
             }

             else if (prof1 is BowStringApp.Struct.Section.SteelProfileL2)
             {
                 BowStringApp.Struct.Section.SteelProfileL2 prof = prof1 as BowStringApp.Struct.Section.SteelProfileL2;
                 float[] f = new float[] { (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileL2Welded)
             {
                 BowStringApp.Struct.Section.SteelProfileL2Welded prof = prof1 as BowStringApp.Struct.Section.SteelProfileL2Welded;
                 float[] f = new float[] { (float)prof.Tb, (float)prof.Th };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileRHS)
             {
                 BowStringApp.Struct.Section.SteelProfileRHS prof = prof1 as BowStringApp.Struct.Section.SteelProfileRHS;
                 float[] f = new float[] { (float)prof.T };
                 thethick = f.Max();
             }
             else if (prof1 is BowStringApp.Struct.Section.SteelProfileRHSWelded)
             {
                 BowStringApp.Struct.Section.SteelProfileRHSWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileRHSWelded;
                 float[] f = new float[] { (float)prof.T };
                 thethick = f.Max();
             }
             // The thickness is returned in the profile's own length unit, with no division by 10.
             return thethick;
        }

        /// <summary>
        /// Same thickness choice as GetMaxThick. Fy is then looked up for the given material, not
        /// m_mat. An unknown type looks up thickness 0, which takes the first table entry.
        /// </summary>
        public void GetFyThick(BowStringApp.Struct.Section.SteelProfile prof1,string mat, ref double thethick, ref double FYD)
        {
            // Both outputs are reset first, so no earlier value of the caller's variables survives
            // the call.
            FYD = 0.0;
            thethick = 0.0;

            // The thickness choice repeats GetMaxThick branch by branch. A change to one should be
            // made in both, and in the per-shape methods, or Fy would disagree between the table
            // and these queries.
            if (prof1 is BowStringApp.Struct.Section.SteelProfileCross)
            {
                BowStringApp.Struct.Section.SteelProfileCross prof = prof1 as BowStringApp.Struct.Section.SteelProfileCross;
                float[] f = new float[] { (float)prof.T1, (float)prof.T2 };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileTVARWelded)
            {
                BowStringApp.Struct.Section.SteelProfileTVARWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileTVARWelded;
                float[] f = new float[] { (float)prof.Tf, (float)prof.Tw };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileIRolled)
            {
                BowStringApp.Struct.Section.SteelProfileIRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileIRolled;
                float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileIWelded)
            {
                BowStringApp.Struct.Section.SteelProfileIWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileIWelded;
                float[] f = new float[] { (float)prof.Tlf, (float)prof.Tuf, (float)prof.Tw };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileHRolled)
            {
                BowStringApp.Struct.Section.SteelProfileHRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileHRolled;
                float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileHWelded)
            {
                BowStringApp.Struct.Section.SteelProfileHWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileHWelded;
                float[] f = new float[] { (float)prof.Tlf, (float)prof.Tuf, (float)prof.Tw };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileTWelded)
            {
                BowStringApp.Struct.Section.SteelProfileTWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileTWelded;
                float[] f = new float[] { (float)prof.Tf, (float)prof.Tw };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileIBarRolled)
            {
                BowStringApp.Struct.Section.SteelProfileIBarRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileIBarRolled;
                float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange, (float)prof.T };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileIBarWelded)
            {
                BowStringApp.Struct.Section.SteelProfileIBarWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileIBarWelded;
                float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw, (float)prof.T };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileI2BarRolled)
            {
                BowStringApp.Struct.Section.SteelProfileI2BarRolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileI2BarRolled;
                float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange, (float)prof.T };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileI2BarWelded)
            {
                BowStringApp.Struct.Section.SteelProfileI2BarWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileI2BarWelded;
                float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw, (float)prof.T };
                thethick = f.Max();
            }

            else if (prof1 is BowStringApp.Struct.Section.SteelProfileTableWelded)
            {
                BowStringApp.Struct.Section.SteelProfileTableWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileTableWelded;
                float[] f = new float[] { (float)prof.T1, (float)prof.T2, (float)prof.T3 };
                thethick = f.Max();

            }

            else if (prof1 is BowStringApp.Struct.Section.SteelProfileI2Rolled)
            {
                BowStringApp.Struct.Section.SteelProfileI2Rolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileI2Rolled;
                float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileH2Rolled)
            {
                BowStringApp.Struct.Section.SteelProfileH2Rolled prof = prof1 as BowStringApp.Struct.Section.SteelProfileH2Rolled;
                float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileBoxWelded)
            {
                BowStringApp.Struct.Section.SteelProfileBoxWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileBoxWelded;
                float[] f = new float[] { (float)prof.Tf1, (float)prof.Tf2, (float)prof.Tw };
                thethick = f.Max();
            }

            else if (prof1 is BowStringApp.Struct.Section.SteelProfileCHS)
            {
                BowStringApp.Struct.Section.SteelProfileCHS prof = prof1 as BowStringApp.Struct.Section.SteelProfileCHS;
                float[] f = new float[] { (float)prof.T };
                thethick = f.Max();

            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileCHSWelded)
            {
                BowStringApp.Struct.Section.SteelProfileCHSWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileCHSWelded;
                float[] f = new float[] { (float)prof.T };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileRod)
            {
                BowStringApp.Struct.Section.SteelProfileRod prof = prof1 as BowStringApp.Struct.Section.SteelProfileRod;
                // Example: a rod with D=20 looks up thickness 40, as in SteelProfileRod.
                float[] f = new float[] { (float)(prof.D) * 2.0f };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileRodWelded)
            {
                BowStringApp.Struct.Section.SteelProfileRodWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileRodWelded;
                float[] f = new float[] { (float)(prof.D) * 2.0f };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileBar)
            {
                BowStringApp.Struct.Section.SteelProfileBar prof = prof1 as BowStringApp.Struct.Section.SteelProfileBar;
                float[] f = new float[] { (float)prof.T };
                thethick = f.Max();

            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileBarWelded)
            {
                BowStringApp.Struct.Section.SteelProfileBarWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileBarWelded;
                float[] f = new float[] { (float)prof.T };
                thethick = f.Max();
            }

            else if (prof1 is BowStringApp.Struct.Section.SteelProfileL2)
            {
                BowStringApp.Struct.Section.SteelProfileL2 prof = prof1 as BowStringApp.Struct.Section.SteelProfileL2;
                float[] f = new float[] { (float)prof.T };
                thethick = f.Max();

            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileL2Welded)
            {
                BowStringApp.Struct.Section.SteelProfileL2Welded prof = prof1 as BowStringApp.Struct.Section.SteelProfileL2Welded;
                float[] f = new float[] { (float)prof.Tb, (float)prof.Th };
                thethick = f.Max();
            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileRHS)
            {
                BowStringApp.Struct.Section.SteelProfileRHS prof = prof1 as BowStringApp.Struct.Section.SteelProfileRHS;
                float[] f = new float[] { (float)prof.T };
                thethick = f.Max();

            }
            else if (prof1 is BowStringApp.Struct.Section.SteelProfileRHSWelded)
            {
                BowStringApp.Struct.Section.SteelProfileRHSWelded prof = prof1 as BowStringApp.Struct.Section.SteelProfileRHSWelded;
                float[] f = new float[] { (float)prof.T };
                thethick = f.Max();
            }

            // thethick is narrowed to float for the lookup, and the mat argument picks the grade
            // table. With an empty mat and no grades found, FYD comes back as 1 and no message is
            // posted.
            FYD = _getFy((float)thethick, mat);
        }

        /// <summary>
        /// Ultimate strength for a thickness, using the same band rule as the Fy lookup.
        /// </summary>
        public void GetFu(string mat, double thethick, ref double Fu)
        {
            // Example: with Fu bands keyed 40 and 63 and a thickness of 50, the first key at or
            // above 50 is 63, so Fu is the 63 band's value.
            Fu = _getFu((float)thethick, mat);
        }

        /// <summary>
        /// Returns the value of the first band whose upper thickness key is at least the thickness,
        /// in the order the dictionary yields. Past every key it uses the last entry. Example: keys
        /// 16, 40, 63 and thickness 20 select the 40 band, and 80 selects 63. The bands must come
        /// back ordered by thickness for this to pick the right one.
        /// </summary>
        private float _getFu(float thethick, string mat)
        {
            // The grades are fetched again on every call, with nothing cached between calls.
            Dictionary<double, double> dict = m_sdb.Get_Material_Grades_Fu(mat);

            // When no grades are found, the lookup returns 1 instead of throwing, so later
            // divisions by this value stay finite.
            if (dict.Count() == 0)
            {
                // A message is posted only when a key was given, so a lookup with an empty key
                // returns 1 without one.
                if (mat.Length > 0) MessageBroadcaster.AddMessage("Material not found", MESSAGE_TYPE.ERROR);
                return 1.0f;
            }

            // Example: keys 16, 40 and 63 with a thickness of exactly 16 select the 16 band,
            // because the test is >=.
            foreach (KeyValuePair<double, double> tuple in dict)
            {
                if (tuple.Key >= thethick)
                    return (float)tuple.Value;
            }

            // Only thicknesses above every key reach this line. Example: keys 16, 40 and 63 with a
            // thickness of 63 return from the loop, and 63.5 comes here for the last entry's
            // value.
            return (float)dict.Last().Value;
        }

        /// <summary>
        /// Yield strength by thickness band. The rule is identical to _getFu, but it reads
        /// Get_Material_Grades.
        /// </summary>
        private float _getFy(float thethick, string mat)
        {
            // The value returned here is also the divisor for WPLZ and WPLY in every per-shape
            // method.
            Dictionary<double, double> dict = m_sdb.Get_Material_Grades(mat); 

            // An empty band set returns 1, and the divisions by FYD in the per-shape methods then
            // leave the plastic moduli unchanged.
            if (dict.Count() == 0)
            {
                if(mat.Length>0) MessageBroadcaster.AddMessage("Material not found", MESSAGE_TYPE.ERROR);
                return 1.0f;
            }
            
            // Example: keys 16 and 40 with a thickness of 16.5 skip 16 and return the 40 band's
            // value.
            foreach (KeyValuePair<double, double> tuple in dict)
            {
                if (tuple.Key >= thethick)
                    return (float)tuple.Value;
            }

            // dict.Last() follows the same enumeration order as the loop, so "last" means the last
            // entry yielded, not the largest key.
            return (float)dict.Last().Value;
        }

        /// <summary>
        /// Row labels read by GenDs by index, and filled by _makeNamesList.
        /// </summary>
        List<string> m_names = new List<string>();
        /// <summary>
        /// Labels for the three section heights, 48 entries after one build. GenDs reads only
        /// m_names.
        /// </summary>
        List<string> m_names_tvar = new List<string>();
        /// <summary>
        /// False gives TASK 2. The constructor overwrites it.
        /// </summary>
        bool m_lite = false;
        /// <summary>
        /// The constructor overwrites this default with its add_geom argument.
        /// </summary>
        bool m_add_geom = true;
        /// <summary>
        /// Stays 0 until the constructor reads the coefficient, so a weight of 0 means the
        /// coefficient read as 0.
        /// </summary>
        double m_ro = 0.0;
        /// <summary>
        /// Default false. Read only in _makeList.
        /// </summary>
        bool m_external = false;


        #region AddData

        /// <summary>
        /// Converts native results to the table units shown in the labels: area divided by 100 (mm²
        /// to cm²), inertia by 10⁴, moduli by 10³, centroid by 10, Iw by 10⁶. Example: AX=5380
        /// gives 53.8. Values are rounded to 5 decimals. The output is 16 values in m_names order.
        /// rIZ and rIY are accepted but never written.
        /// </summary>
        private List<double> _makeList(float aX, float aY, float aZ,
            float xI, float yI, float zI,
            float _maxwELZ, float _minwELZ, float wPLZ,
            float _maxwELY, float _minwELY, float wPLY,
            float zCG, float yCG,
            float rIZ, float rIY,
            float wI)
        {
            // Each value is divided in float before Math.Round widens it to double, so the 5
            // decimals are taken from a single-precision quotient. Math.Round with a digit count
            // rounds midpoints to even.
            List<double> list = new List<double>();

            // Swaps the y and z axes. Area, inertia and centroid pairs change places, and the
            // elastic y moduli fill the z slots. The z moduli go into the y slots negated and in
            // reversed order (−min, then −max).
            if(m_external)
            {
                // The area row is the same in both branches.
                list.Add(System.Math.Round(aX /100,5));
                // Example: with aY=2000 and aZ=3000, External puts 30 in the Ay row and 20 in the
                // Az row.
                list.Add(System.Math.Round(aZ/100,5));
                list.Add(System.Math.Round(aY/100,5));
                // The torsion inertia xI keeps its slot in both branches.
                list.Add(System.Math.Round(xI/10000,5));
                // Example: zI=40000000 goes to the Iy row as 4000.
                list.Add(System.Math.Round(zI/10000,5));
                list.Add(System.Math.Round(yI / 10000, 5));
                // The y elastic moduli take the Welz+ and Welz- rows unchanged in sign.
                list.Add(System.Math.Round(_maxwELY / 1000, 5));
                list.Add(System.Math.Round(_minwELY / 1000, 5));
                // The y plastic modulus takes the Wplz row.
                list.Add(System.Math.Round(wPLY / 1000, 5));
                // Example: native WELZP=500 and WELZM=-400 give 0.4 in the Wely+ row, and the next
                // line gives -0.5 in the Wely- row.
                list.Add(System.Math.Round(-_minwELZ / 1000, 5));
                list.Add(System.Math.Round(-_maxwELZ / 1000, 5));
                // The z plastic modulus takes the Wply row without any sign change.
                list.Add(System.Math.Round(wPLZ / 1000, 5));
                // yCG fills the Zcg row, and zCG fills the Ycg row below.
                list.Add(System.Math.Round(yCG /10, 5));
                list.Add(System.Math.Round(zCG/10,5));

            }
            else
            {
                // Example: aX=5380 stores 53.8, and aY=2590 stores 25.9 on the next line.
                list.Add(System.Math.Round(aX /100,5));
                list.Add(System.Math.Round(aY /100,5));
                list.Add(System.Math.Round(aZ /100,5));
                // Example: xI=125000 gives 12.5 in the Ix row.
                list.Add(System.Math.Round(xI /10000,5));
                list.Add(System.Math.Round(yI /10000,5));
                list.Add(System.Math.Round(zI /10000,5));
                // Example: WELZP=713000 gives 713 in the Welz+ row.
                list.Add(System.Math.Round(_maxwELZ / 1000, 5));
                list.Add(System.Math.Round(_minwELZ / 1000, 5));
                // wPLZ arrives already divided by FYD in the per-shape method. This step only
                // converts units.
                list.Add(System.Math.Round(wPLZ / 1000, 5));
                list.Add(System.Math.Round(_maxwELY / 1000, 5));
                list.Add(System.Math.Round(_minwELY / 1000, 5));
                list.Add(System.Math.Round(wPLY / 1000, 5));
                // Example: ZCG=150 gives 15 in the Zcg row.
                list.Add(System.Math.Round(zCG/10,5));
                list.Add(System.Math.Round(yCG/10,5));
                

            }


            // Iw is always the 15th value. A zero here is later shown as "-".
            list.Add(System.Math.Round(wI / 1000000, 5));

            // Weight uses the unscaled AX times the density coefficient read in the constructor,
            // not the cm² value.
            double to=aX * m_ro;
            // Example: aX=5380 with a coefficient of 0.00785 gives 42.233. A zero coefficient
            // makes this row 0.
            list.Add(System.Math.Round(to,5));

            // The list holds 16 values in both branches, which GenDs pairs with m_names[0..15].
            return list;
        }

        /// <summary>
        /// Rolled H. Same input set as the rolled I, sent to SECTION_HR.
        /// </summary>
        private List<double> SteelProfileHRolled(BowStringApp.Struct.Section.SteelProfileHRolled prof)
        {
            List<double> list = new List<double>();

            // Example: Tweb=9 and Tflange=14 give 14.
            float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
            float thethick = f.Max();

            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF = (float)prof.Tflange;
            float TW = (float)prof.Tweb;

            float FYD = _getFy(thethick, m_mat);
            // These catalog lookups use the ProfileAttribute enum, not the ProfileAttribute_X enum
            // that GetAttrib takes.
            float A1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ax);
            float AZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Az);
            float IZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iz);
            float IY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iy);
            float IT1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.It);
            float IW1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iw);
            float WPLZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wplz);
            float WPLY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wply);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            float WPLZ = 0;
            float WPLY = 0;
            int NW = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];



            // The same argument layout as SECTION_IR, under a different native name.
            SECTION_HR(ref H, ref B, ref TF, ref TW, ref FYD, ref A1, ref AZ1, ref IZ1, ref IY1, ref IT1, ref IW1, ref WPLZ1, ref WPLY1, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Rolled double I. D is passed between the web thickness and FYD.
        /// </summary>
        private List<double> SteelProfileI2Rolled(BowStringApp.Struct.Section.SteelProfileI2Rolled prof)
        {
            List<double> list = new List<double>();

            float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
            float thethick = f.Max();

            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF = (float)prof.Tflange;
            float TW = (float)prof.Tweb;
            // D goes to the native routine and the geometry rows but takes no part in the Fy
            // lookup.
            float D = (float)prof.D;

            float FYD = _getFy(thethick, m_mat);
            float A1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ax);
            float AZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Az);
            float IZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iz);
            float IY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iy);
            float IT1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.It);
            float IW1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iw);
            float WPLZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wplz);
            float WPLY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wply);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            float WPLZ = 0;
            float WPLY = 0;
            int NW = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];



            // D goes in between TW and FYD, the one slot that SECTION_IR does not have.
            SECTION_IIR(ref H, ref B, ref TF, ref TW, ref D, ref FYD, ref A1, ref AZ1, ref IZ1, ref IY1, ref IT1, ref IW1, ref WPLZ1, ref WPLY1, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Rolled double H, with the same arguments as the double I, sent to SECTION_HHR.
        /// </summary>
        private List<double> SteelProfileH2Rolled(BowStringApp.Struct.Section.SteelProfileH2Rolled prof)
        {
            List<double> list = new List<double>();

            float[] f = new float[] { (float)prof.Tweb, (float)prof.Tflange };
            float thethick = f.Max();

            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF = (float)prof.Tflange;
            float TW = (float)prof.Tweb;
            // Example: D=100 is shown as 10 in the "d (cm)" geometry row.
            float D = (float)prof.D;

            float FYD = _getFy(thethick, m_mat);
            float A1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Ax);
            float AZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Az);
            float IZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iz);
            float IY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iy);
            float IT1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.It);
            float IW1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Iw);
            float WPLZ1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wplz);
            float WPLY1 = (float)BowStringApp.Struct.Section.SteelProfileAdapter.Instance.GetProfileAttribute(prof.Catalog, prof.Name, BowStringApp.Struct.Section.ProfileAttribute.Wply);

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;
            float WPLZ = 0;
            float WPLY = 0;
            int NW = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            int MAXDIM = 1000;
            float[] WELZT = new float[MAXDIM];
            float[] WELYT = new float[MAXDIM];



            // The same argument layout as SECTION_IIR.
            SECTION_HHR(ref H, ref B, ref TF, ref TW, ref D, ref FYD, ref A1, ref AZ1, ref IZ1, ref IY1, ref IT1, ref IW1, ref WPLZ1, ref WPLY1, ref AX, ref AY, ref AZ, ref ZCG, ref YCG, ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZT, WELYT, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Welded I. The lower flange goes into the BL/TFL slots and the upper flange into BU/TFU.
        /// Fy is chosen by the thickest of the two flanges and the web.
        /// </summary>
        private List<double> SteelProfileIWelded(BowStringApp.Struct.Section.SteelProfileIWelded prof)
        {
            List<double> list = new List<double>();

            // Example: Tlf=20, Tuf=16 and Tw=10 give 20, so the lower flange governs here.
            float[] f = new float[] { (float)prof.Tlf, (float)prof.Tuf, (float)prof.Tw }; float thethick = f.Max();

            int TASK = m_lite ? 1 : 2;

            float H = (float)prof.H;
            float BF1 = (float)prof.Blf;
            float BF2 = (float)prof.Buf;
            float TF1 = (float)prof.Tlf;
            float TF2 = (float)prof.Tuf;
            float TW = (float)prof.Tw;

            float FYD = _getFy(thethick, m_mat);
            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            // TASK comes first, then H, the two flange widths, the two flange thicknesses and TW.
            SECTION_IA(ref TASK, ref H, ref BF1, ref BF2, ref TF1, ref TF2, ref TW, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG,
            ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);


            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Welded H, with the same argument mapping as the welded I.
        /// </summary>
        private List<double> SteelProfileHWelded(BowStringApp.Struct.Section.SteelProfileHWelded prof)
        {
            List<double> list = new List<double>();

            // The same three-way maximum as the welded I.
            float[] f = new float[] { (float)prof.Tlf, (float)prof.Tuf, (float)prof.Tw }; float thethick = f.Max();

            int TASK = m_lite ? 1 : 2;

            float H = (float)prof.H;
            float BF1 = (float)prof.Blf;
            float BF2 = (float)prof.Buf;
            float TF1 = (float)prof.Tlf;
            float TF2 = (float)prof.Tuf;
            float TW = (float)prof.Tw;

            float FYD = _getFy(thethick, m_mat);
            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;

            SECTION_H(ref TASK, ref H, ref BF1, ref BF2, ref TF1, ref TF2, ref TW, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG,
            ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);


            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        /// <summary>
        /// Welded T. Width is passed before height, which matches the SECTION_T parameter order.
        /// </summary>
        private List<double> SteelProfileTWelded(BowStringApp.Struct.Section.SteelProfileTWelded prof)
        {
            List<double> list = new List<double>();

            // Example: Tf=15 and Tw=10 give 15.
            float[] f = new float[] { (float)prof.Tf, (float)prof.Tw }; float thethick = f.Max();

            int TASK = m_lite ? 1 : 2;

            float H = (float)prof.H;
            float B = (float)prof.B;
            float TF = (float)prof.Tf;
            float TW = (float)prof.Tw;


            float FYD = _getFy(thethick, m_mat);
            int NW = 0;

            float AX = 0;
            float AY = 0;
            float AZ = 0;
            float ZCG = 0;
            float YCG = 0;
            float ZI = 0;
            float YI = 0;
            float XI = 0;
            float WI = 0;
            float RIZ = 0;
            float RIY = 0;

            int MAXDIM = 1000;
            float[] WELZ = new float[MAXDIM];
            float[] WELY = new float[MAXDIM];

            float WPLZ = 0;
            float WPLY = 0;
            float WELZP = 0;
            float WELZM = 0;
            float WELYP = 0;
            float WELYM = 0;
            // The welded T passes its own B and H, while the varying-height T passes averages
            // through this same routine.
            SECTION_T(ref TASK, ref B, ref H, ref TF, ref TW, ref FYD, ref AX, ref AY, ref AZ, ref ZCG, ref YCG,
            ref ZI, ref YI, ref XI, ref WI, ref RIZ, ref RIY, ref NW, WELZ, WELY, ref WPLZ, ref WPLY, ref WELZP, ref WELZM, ref WELYP, ref WELYM);

            WPLY = WPLY / FYD;
            WPLZ = WPLZ / FYD;
            list = _makeList(AX, AY, AZ, XI, YI, ZI, WELZP, WELZM, WPLZ, WELYP, WELYM, WPLY, ZCG, YCG, RIZ, RIY, WI);

            return list;
        }

        #endregion

        /// <summary>
        /// Adds one row per value, with ids 1..n and labels from m_names by index. The list must
        /// not be longer than m_names.
        /// </summary>
        private void GenDs(List<double> list)
        {
            // Example: a 16-value list gives ids "1" to "16". An empty list adds no rows.
            for (int i = 0; i < list.Count; i++)
            {
                // Rows are created by the table's generated factory, so they carry its columns
                // before the values are set.
                dsSectChars.tblSteelSecCharsRow row = m_ds.tblSteelSecChars.NewtblSteelSecCharsRow();

                row.id = (i + 1).ToString();
                // Indexing throws if the list is longer than m_names. Every per-shape method
                // returns _makeList's 16 values, and a profile with no match gives 0.
                row.name = m_names[i];
                // A zero Iw is shown as "-" so it is not read as a computed value. Other zero
                // values are still written as 0.
                if (list[i] == 0 && m_names[i].Contains("Iw"))
                    row.attribute = "-";
                else
                    row.attribute = list[i].ToString();

                // Rows are added in index order, so row i holds value i, the layout GetAttrib
                // reads by position.
                m_ds.tblSteelSecChars.AddtblSteelSecCharsRow(row);
            }
        }

        /// <summary>
        /// c is the property count plus one, so geometry ids continue after the property ids.
        /// Returns before adding anything when geometry was not requested.
        /// </summary>
        void _AddGeomData(BowStringApp.Struct.Section.SteelProfile prof, int c)
        {
            // With geometry off, the table ends after the property rows.
            if (!m_add_geom) return;

            // count is pre-incremented in each _addAttrib call, so the first geometry id equals c.
            int count = c - 1;
            // Cross and TVARWelded form an else-if chain. Every other type falls into a block of
            // independent ifs.
            if (prof is BowStringApp.Struct.Section.SteelProfileCross)
            {
                BowStringApp.Struct.Section.SteelProfileCross prof1 = prof as BowStringApp.Struct.Section.SteelProfileCross;

                // Lengths are divided by 10 for the cm labels. Example: B1=150 gives 15.
                _addAttrib(count += 1, "b1 (cm)", prof1.B1 / 10.0);
                _addAttrib(count += 1, "b1_ (cm)", prof1.B1_ / 10.0);
                _addAttrib(count += 1, "b2 (cm)", prof1.B2 / 10.0);
                _addAttrib(count += 1, "b2_ (cm)", prof1.B2_ / 10.0);
                _addAttrib(count += 1, "t1 (cm)", prof1.T1 / 10.0);
                _addAttrib(count += 1, "t2 (cm)", prof1.T2 / 10.0);
                // The row shows 100 minus Per, not Per itself.
                _addAttrib(count += 1, "p ", 100-prof1.Per);
              
            }
            else if (prof is BowStringApp.Struct.Section.SteelProfileTVARWelded)
            {
                BowStringApp.Struct.Section.SteelProfileTVARWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileTVARWelded;

                // Example: H1=300, H2=320 and H3=340 show as 30, 32 and 34, not as the averaged 32
                // that SECTION_T received.
                _addAttrib(count += 1, "b1 (cm)", prof1.B1 / 10.0);
                _addAttrib(count += 1, "b2 (cm)", prof1.B2 / 10.0);
                _addAttrib(count += 1, "tf (cm)", prof1.Tf / 10.0);
                _addAttrib(count += 1, "tw (cm)", prof1.Tw / 10.0);
                _addAttrib(count += 1, "h1 (cm)", prof1.H1 / 10.0);
                _addAttrib(count += 1, "h2 (cm)", prof1.H2 / 10.0);
                _addAttrib(count += 1, "h3 (cm)", prof1.H3 / 10.0);
            }
            else 
            {
                // The tests here are independent ifs, as in SteelProfile, so a profile matching
                // two types would get both sets of rows with continuing ids.
                if (prof is BowStringApp.Struct.Section.SteelProfileIRolled)
                {
                    BowStringApp.Struct.Section.SteelProfileIRolled prof1 = prof as BowStringApp.Struct.Section.SteelProfileIRolled;

                    // The order b, tf, h, tw, r differs from the native argument order. Only the
                    // label ties a row to its value.
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf (cm)", prof1.Tflange / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tweb / 10.0);
                    // Rolled radii are written in mm without conversion, unlike the cm rows around
                    // them.
                    _addAttrib(count += 1, "r (mm)", prof1.R);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileIWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileIWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileIWelded;

                    // The upper flange is listed before the lower one here, the reverse of the
                    // native argument order.
                    _addAttrib(count += 1, "bu (cm)", prof1.Buf / 10.0);
                    _addAttrib(count += 1, "bl (cm)", prof1.Blf / 10.0);
                    _addAttrib(count += 1, "tfu (cm)", prof1.Tuf / 10.0);
                    _addAttrib(count += 1, "tfl (cm)", prof1.Tlf / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tw / 10.0);

                }
                if (prof is BowStringApp.Struct.Section.SteelProfileHRolled)
                {
                    BowStringApp.Struct.Section.SteelProfileHRolled prof1 = prof as BowStringApp.Struct.Section.SteelProfileHRolled;

                    // The same five rows as the rolled I.
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf (cm)", prof1.Tflange / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tweb / 10.0);
                    _addAttrib(count += 1, "r (mm)", prof1.R);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileHWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileHWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileHWelded;

                    _addAttrib(count += 1, "bu (cm)", prof1.Buf / 10.0);
                    _addAttrib(count += 1, "bl (cm)", prof1.Blf / 10.0);
                    _addAttrib(count += 1, "tfu (cm)", prof1.Tuf / 10.0);
                    _addAttrib(count += 1, "tfl (cm)", prof1.Tlf / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tw / 10.0);

                }
                if (prof is BowStringApp.Struct.Section.SteelProfileTWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileTWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileTWelded;

                    // The T shows h before b, while the native call takes B first.
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf (cm)", prof1.Tf / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tw / 10.0);
                    

                }

                if (prof is BowStringApp.Struct.Section.SteelProfileIBarRolled)
                {
                    BowStringApp.Struct.Section.SteelProfileIBarRolled prof1 = prof as BowStringApp.Struct.Section.SteelProfileIBarRolled;

                    // The same rows as the rolled I, followed by the bar's l and t.
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf (cm)", prof1.Tflange / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tweb / 10.0);
                    _addAttrib(count += 1, "r (mm)", prof1.R);
                    // l and t describe the added bar, in cm.
                    _addAttrib(count += 1, "l (cm)", prof1.L / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileIBarWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileIBarWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileIBarWelded;

                    // Two flange thicknesses replace the single tf of the rolled case, and no
                    // radius row is added.
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf1 (cm)", prof1.Tf1 / 10.0);
                    _addAttrib(count += 1, "tf2 (cm)", prof1.Tf2 / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tw / 10.0);
                    _addAttrib(count += 1, "l (cm)", prof1.L / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                }

                if (prof is BowStringApp.Struct.Section.SteelProfileI2BarRolled)
                {
                    BowStringApp.Struct.Section.SteelProfileI2BarRolled prof1 = prof as BowStringApp.Struct.Section.SteelProfileI2BarRolled;

                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf (cm)", prof1.Tflange / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tweb / 10.0);
                    _addAttrib(count += 1, "r (mm)", prof1.R);
                    _addAttrib(count += 1, "l (cm)", prof1.L / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileI2BarWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileI2BarWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileI2BarWelded;

                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf1 (cm)", prof1.Tf1 / 10.0);
                    _addAttrib(count += 1, "tf2 (cm)", prof1.Tf2 / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tw / 10.0);
                    _addAttrib(count += 1, "l (cm)", prof1.L / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileTableWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileTableWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileTableWelded;
                    // Example: L1=400 shows as 40.
                    _addAttrib(count += 1, "l1 (cm)", prof1.L1 / 10.0);
                    _addAttrib(count += 1, "l2 (cm)", prof1.L2 / 10.0);
                    _addAttrib(count += 1, "l3 (cm)", prof1.L3 / 10.0);
                    _addAttrib(count += 1, "l4 (cm)", prof1.L4 / 10.0);
                    _addAttrib(count += 1, "t1 (cm)", prof1.T1 / 10.0);
                    _addAttrib(count += 1, "t2 (cm)", prof1.T2 / 10.0);
                    _addAttrib(count += 1, "t3 (cm)", prof1.T3 / 10.0);

                }
                if (prof is BowStringApp.Struct.Section.SteelProfileI2Rolled)
                {
                    BowStringApp.Struct.Section.SteelProfileI2Rolled prof1 = prof as BowStringApp.Struct.Section.SteelProfileI2Rolled;

                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf (cm)", prof1.Tflange / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tweb / 10.0);
                    _addAttrib(count += 1, "r (mm)", prof1.R);
                    // The d row carries the D that SECTION_IIR received.
                    _addAttrib(count += 1, "d (cm)", prof1.D / 10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileH2Rolled)
                {
                    BowStringApp.Struct.Section.SteelProfileH2Rolled prof1 = prof as BowStringApp.Struct.Section.SteelProfileH2Rolled;

                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "tf (cm)", prof1.Tflange / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tweb / 10.0);
                    _addAttrib(count += 1, "r (mm)", prof1.R);
                    _addAttrib(count += 1, "d (cm)", prof1.D / 10.0);
                }

                if (prof is BowStringApp.Struct.Section.SteelProfileBoxWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileBoxWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileBoxWelded;

                    _addAttrib(count += 1, "bf1 (cm)", prof1.Bf1 / 10.0);
                    _addAttrib(count += 1, "bf2 (cm)", prof1.Bf2 / 10.0);
                    _addAttrib(count += 1, "tf1 (cm)", prof1.Tf1 / 10.0);
                    _addAttrib(count += 1, "tf2 (cm)", prof1.Tf2 / 10.0);
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "tw (cm)", prof1.Tw / 10.0);
                    // D is shown in cm, while SECTION_BOX received it unscaled.
                    _addAttrib(count += 1, "d (cm)", prof1.D / 10.0);

                }

                if (prof is BowStringApp.Struct.Section.SteelProfileCHS)
                {
                    BowStringApp.Struct.Section.SteelProfileCHS prof1 = prof as BowStringApp.Struct.Section.SteelProfileCHS;

                    // r1 is the outer radius and r2 the inner, the reverse of the R1 and R2 locals
                    // in SteelProfileCHS.
                    _addAttrib(count += 1, "r1 (cm)", prof1.D / 2.0 / 10.0);
                    // Example: D=168.3 and T=8 give r1=8.415 and r2=7.615.
                    _addAttrib(count += 1, "r2 (cm)", (prof1.D / 2.0 - prof1.T)/10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileCHSWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileCHSWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileCHSWelded;

                    _addAttrib(count += 1, "r1 (cm)", prof1.D / 2.0 / 10.0);
                    _addAttrib(count += 1, "r2 (cm)", (prof1.D / 2.0 - prof1.T) / 10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileRod)
                {
                    BowStringApp.Struct.Section.SteelProfileRod prof1 = prof as BowStringApp.Struct.Section.SteelProfileRod;

                    // D is shown as the radius, matching how SteelProfileRod passes it to the
                    // native routine.
                    _addAttrib(count += 1, "r1 (cm)", prof1.D / 10.0);
                    
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileRodWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileRodWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileRodWelded;

                    // D is shown as the radius, the same as for the rolled rod.
                    _addAttrib(count += 1, "r1 (cm)", prof1.D / 10.0);

                }
                if (prof is BowStringApp.Struct.Section.SteelProfileBar)
                {
                    BowStringApp.Struct.Section.SteelProfileBar prof1 = prof as BowStringApp.Struct.Section.SteelProfileBar;

                    // Example: L=100 and T=10 show as 10 and 1.
                    _addAttrib(count += 1, "L (cm)", prof1.L / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileBarWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileBarWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileBarWelded;

                    _addAttrib(count += 1, "L (cm)", prof1.L / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileL2)
                {
                    BowStringApp.Struct.Section.SteelProfileL2 prof1 = prof as BowStringApp.Struct.Section.SteelProfileL2;

                    // Rows run h, b, t, while SECTION_L2R takes B before H.
                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                    // Tp is labelled a, matching the gap argument A it fills in the native call.
                    _addAttrib(count += 1, "a (cm)", prof1.Tp / 10.0);
                    _addAttrib(count += 1, "r (mm)", prof1.R);

                }
                if (prof is BowStringApp.Struct.Section.SteelProfileL2Welded)
                {
                    BowStringApp.Struct.Section.SteelProfileL2Welded prof1 = prof as BowStringApp.Struct.Section.SteelProfileL2Welded;

                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    // th is listed before tb, while the native call takes TB first.
                    _addAttrib(count += 1, "th (cm)", prof1.Th / 10.0);
                    _addAttrib(count += 1, "tb (cm)", prof1.Tb / 10.0);
                    _addAttrib(count += 1, "a (cm)", prof1.Tp / 10.0);
                }

                if (prof is BowStringApp.Struct.Section.SteelProfileRHS)
                {
                    BowStringApp.Struct.Section.SteelProfileRHS prof1 = prof as BowStringApp.Struct.Section.SteelProfileRHS;

                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);
                    // Outer and inner corner radii are displayed in mm and are not used in the
                    // computation.
                    _addAttrib(count += 1, "re (mm)", prof1.Re);
                    // Example: Ri=5 is shown as 5, because radii stay in mm.
                    _addAttrib(count += 1, "ri (mm)", prof1.Ri);
                }
                if (prof is BowStringApp.Struct.Section.SteelProfileRHSWelded)
                {
                    BowStringApp.Struct.Section.SteelProfileRHSWelded prof1 = prof as BowStringApp.Struct.Section.SteelProfileRHSWelded;

                    _addAttrib(count += 1, "h (cm)", prof1.H / 10.0);
                    _addAttrib(count += 1, "b (cm)", prof1.B / 10.0);
                    // The welded RHS shows no corner radii.
                    _addAttrib(count += 1, "t (cm)", prof1.T / 10.0);

                }

            }
        }

        /// <summary>
        /// Geometry values are rounded to 3 decimals, and property values to 5. Both are stored as
        /// culture-formatted strings.
        /// </summary>
        void _addAttrib(int idx, string name, double attribute)
        {
            // The row is created from the table's own factory, as in GenDs.
            dsSectChars.tblSteelSecCharsRow row = m_ds.tblSteelSecChars.NewtblSteelSecCharsRow();
            row.id = idx.ToString();
            row.name = name;
            // Example: 8.4156 becomes 8.416. The text uses the current culture, so the decimal
            // separator depends on it.
            row.attribute = Math.Round(attribute,3).ToString();
            // Rows are appended after the existing ones, so ids keep rising from the count passed
            // in.
            m_ds.tblSteelSecChars.AddtblSteelSecCharsRow(row);

        }

        #region dll

        /// <summary>
        /// Each native routine takes every argument by reference. Results come back through the
        /// output references and the two LPArray buffers, so argument order must match the native
        /// signature exactly. Cdecl is required for the stack to be cleaned correctly.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_IR([In] ref float H, [In] ref float B, [In] ref float TF, [In] ref float TW, [In] ref float FYD, [In] ref float A1,
[In] ref float AZ1, [In] ref float IZ1, [In] ref float IY1, [In] ref float IT1, [In] ref float IW1,
[In] ref float WPLZ1, [In] ref float WPLY1, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
[In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
[In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
[In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// The same signature as SECTION_IR. SteelProfileHRolled calls it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_HR([In] ref float H, [In] ref float B, [In] ref float TF, [In] ref float TW, [In] ref float FYD, [In] ref float A1,
[In] ref float AZ1, [In] ref float IZ1, [In] ref float IY1, [In] ref float IT1, [In] ref float IW1,
[In] ref float WPLZ1, [In] ref float WPLY1, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
[In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
[In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
[In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// ITASK, H, then lower and upper flange widths and thicknesses, then TW.
        /// SteelProfileIWelded passes its lower flange into BL and TFL.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_IA([In] ref int ITASK, [In] ref float H, [In] ref float BL, [In] ref float BU, [In] ref float TFL, [In] ref float TFU, [In] ref float TW,
[In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// The same signature as SECTION_IA. SteelProfileHWelded calls it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_H([In] ref int ITASK, [In] ref float H, [In] ref float BL, [In] ref float BU, [In] ref float TFL, [In] ref float TFU, [In] ref float TW,
            [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// SECTION_IR's layout with D inserted after TW. SteelProfileI2Rolled calls it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_IIR([In] ref float H, [In] ref float B, [In] ref float TF, [In] ref float TW, [In] ref float D, [In] ref float FYD, [In] ref float A1,
[In] ref float AZ1, [In] ref float IZ1, [In] ref float IY1, [In] ref float IT1, [In] ref float IW1,
[In] ref float WPLZ1, [In] ref float WPLY1, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
[In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
[In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
[In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// The same signature as SECTION_IIR. SteelProfileH2Rolled calls it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_HHR([In] ref float H, [In] ref float B, [In] ref float TF, [In] ref float TW, [In] ref float D, [In] ref float FYD, [In] ref float A1,
[In] ref float AZ1, [In] ref float IZ1, [In] ref float IY1, [In] ref float IT1, [In] ref float IW1,
[In] ref float WPLZ1, [In] ref float WPLY1, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
[In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
[In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
[In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// ITASK, the two flange widths, the two flange thicknesses, H, TW and D, then FYD and the
        /// outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_BOX([In] ref int ITASK, [In] ref float BF1, [In] ref float BF2, [In] ref float TF1, [In] ref float TF2, [In] ref float H, [In] ref float TW,
            [In] ref float D, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// L, H, B, TF, TW and the bar thickness T come first, then FYD, the catalog values and the
        /// outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_H1BR([In] ref float L, [In] ref float H, [In] ref float B, [In] ref float TF, [In] ref float TW, [In] ref float T, [In] ref float FYD, [In] ref float A1,
[In] ref float AZ1, [In] ref float IZ1, [In] ref float IY1, [In] ref float IT1, [In] ref float IW1,
[In] ref float WPLZ1, [In] ref float WPLY1, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
[In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
[In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
[In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// ITASK, L, H, B, both flange thicknesses, TW and the bar thickness T, then FYD and the
        /// outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_H1B([In] ref int ITASK, [In] ref float L, [In] ref float H, [In] ref float B, [In] ref float TF1, [In] ref float TF2, [In] ref float TW,
 [In] ref float T, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);

        /// <summary>
        /// The same layout as SECTION_H1BR. SteelProfileI2BarRolled calls it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_H2BR([In] ref float L, [In] ref float H, [In] ref float B, [In] ref float TF, [In] ref float TW, [In] ref float T, [In] ref float FYD, [In] ref float A1,
[In] ref float AZ1, [In] ref float IZ1, [In] ref float IY1, [In] ref float IT1, [In] ref float IW1,
[In] ref float WPLZ1, [In] ref float WPLY1, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
[In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
[In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
[In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// The same layout as SECTION_H1B. SteelProfileI2BarWelded calls it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_H2B([In] ref int ITASK, [In] ref float L, [In] ref float H, [In] ref float B, [In] ref float TF1, [In] ref float TF2, [In] ref float TW,
 [In] ref float T, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// ITASK, four lengths and three thicknesses, then FYD and the outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_TAB([In] ref int ITASK, [In] ref float L1, [In] ref float L2, [In] ref float L3, [In] ref float L4, [In] ref float T1, [In] ref float T2, [In] ref float T3,
[In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);

        /// <summary>
        /// The first radius argument receives the outer radius from the callers.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_CHS([In] ref float R1, [In] ref float R2, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI,
            [In] ref float RIZ, [In] ref float RIY, [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY,
            [In] ref float WPLZ, [In] ref float WPLY, [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// One input radius and FYD, then the outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_ROD([In] ref float R, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI,
            [In] ref float RIZ, [In] ref float RIY, [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY,
            [In] ref float WPLZ, [In] ref float WPLY, [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// Two inputs, L and T, then FYD and the outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_BAR([In] ref float L, [In] ref float T, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
 [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI,
            [In] ref float RIZ, [In] ref float RIY, [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY,
            [In] ref float WPLZ, [In] ref float WPLY, [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// B, H, the gap A and T, then FYD, five catalog values for the single angle, then the
        /// outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_L2R([In] ref float B, [In] ref float H, [In] ref float A, [In] ref float T, [In] ref float FYD, [In] ref float A1,
 [In] ref float YS1, [In] ref float ZS1, [In] ref float IZ1, [In] ref float IY1,
[In] ref float AX, [In] ref float AY, [In] ref float AZ, [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI,
[In] ref float RIZ, [In] ref float RIY, [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
[In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);

        /// <summary>
        /// ITASK, B, H, the gap A and the two leg thicknesses, then FYD and the outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_L2([In] ref int ITASK, [In] ref float B, [In] ref float H, [In] ref float A, [In] ref float TB, [In] ref float TH, [In] ref float FYD,
            [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// B, H and the wall thickness, then FYD and the outputs. Both RHS methods call it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_RHS([In] ref float B, [In] ref float H, [In] ref float T, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        /// <summary>
        /// ITASK, width, height and the two thicknesses, then FYD and the outputs. Both T methods
        /// call it.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_T([In] ref int ITASK, [In] ref float B, [In] ref float H, [In] ref float TF, [In] ref float TW, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);

        /// <summary>
        /// Two arm widths and two thicknesses, with no ITASK, then FYD and the outputs.
        /// </summary>
        [DllImport("SECTION.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]

        public static extern void SECTION_CROSS([In] ref float B1, [In] ref float B2, [In] ref float T1, [In] ref float T2, [In] ref float FYD, [In] ref float AX, [In] ref float AY, [In] ref float AZ,
            [In] ref float ZCG, [In] ref float YCG, [In] ref float ZI, [In] ref float YI, [In] ref float XI, [In] ref float WI, [In] ref float RIZ, [In] ref float RIY,
            [In] ref int NW, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELZ, [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] WELY, [In] ref float WPLZ, [In] ref float WPLY,
            [In] ref float WELZP, [In] ref float WELZM, [In] ref float WELYP, [In] ref float WELYM);


        #endregion

    }
}
