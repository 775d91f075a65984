/*
 * Declares the fields and getters of the AM_DataSet part that holds the composition form's single
 * values. Plain public fields hold doubles, strings, flags, a DataTable and a few bare objects.
 * Most values instead sit in one-element arrays created with each instance: object arrays start
 * with null at element 0 and double arrays with 0.0. A few private brace, hanger and rail values
 * can only be read through get methods, and getSectionDescr hands back the id it is given. Nothing
 * here checks or converts a value, so callers cast and check what they read.
 */
using System;
using System.Data;

namespace PassiveView.Composition
{
    /// <summary>
    /// The single values the composition form edits outside the tables: each indexed value is a
    /// one-element array (element 0 holds it), as the form reads and writes them.
    /// </summary>
    public partial class AM_DataSet
    {
        /// <summary>
        /// Subtracted from GeomB to give the hanger distance HangerAND.
        /// </summary>
        public const double EO = 0.5;

        /// <summary>
        /// GeomB starts at 0.0. EO above is a const, so other assemblies compiled against it embed
        /// 0.5 instead of reading it at run time.
        /// </summary>
        public double GeomB;
        /// <summary>
        /// False until something sets it.
        /// </summary>
        public bool check_hanger_ar1;
        /// <summary>
        /// These objects are held directly, not in arrays, so they start as null and are replaced
        /// as a whole instead of being written at element 0.
        /// </summary>
        public object AmHangerB;
        public object HangerAH1;
        public object AmBracearrangement;
        public object AmBracetype;
        public object AmBraceBrrem;
        public object AmBracebrN;
        public double AM_DTJ;
        public double AM_DTrr;
        /// <summary>
        /// SDB starts null; nothing here creates the table, so a reader has to check it before use.
        /// </summary>
        public DataTable SDB;
        /// <summary>
        /// The AXIS_A strings start null and the T_A_Rectangular doubles start at 0.0.
        /// </summary>
        public string AXIS_A_Web;
        public string AXIS_A_Top;
        public string AXIS_A_Bottom;
        public double T_A_Rectangular_Web;
        public double T_A_Rectangular_Top;
        public double T_A_Rectangular_Bottom;
        /// <summary>
        /// Each section kind has a plain Fy double here and a one-element material array below;
        /// these are separate fields, and nothing here keeps them in step.
        /// </summary>
        public double ArchSecMaterialFy;
        public double TieSecMaterialFy;
        public double BraceSecMaterialFy;
        public double HangerSecMaterialFy;
        public double CBSecMaterialFy;
        public double ECBSecMaterialFy;
        /// <summary>
        /// Double arrays start as { 0.0 }, so element 0 can be read before any write.
        /// </summary>
        public double[] MaterialArchSec = new double[1];
        public double[] MaterialTieSec = new double[1];
        public double[] MaterialBraceSec = new double[1];
        public double[] MaterialHangerSec = new double[1];
        public double[] MaterialCBSec = new double[1];
        public double[] MaterialECBSec = new double[1];
        /// <summary>
        /// Object arrays start as { null }, and a reader has to handle null and cast element 0 to
        /// the type it expects. The fields are public and not readonly, so assigning a new array
        /// cuts the link with any code still holding the old one. An empty array would make a read
        /// of element 0 throw IndexOutOfRangeException.
        /// </summary>
        public object[] GeomAA = new object[1];
        public object[] GeomAB = new object[1];
        public object[] GeomAS = new object[1];
        public object[] GeomBB = new object[1];
        public object[] GeomLB = new object[1];
        public object[] HangerType = new object[1];
        public object[] HangerAND = new object[1];
        public object[] HangerANH = new object[1];
        public object[] HangerAST = new object[1];
        public object[] HangerNH = new object[1];
        public object[] HangerNST = new object[1];
        public object[] HangerHB = new object[1];
        public object[] AmCbarrangement = new object[1];
        public object[] AmCbtype = new object[1];
        public object[] AmCbxcbmax = new object[1];
        public object[] BracAmean2Axis = new object[1];
        public object[] BracAmean4Axis = new object[1];
        public object[] BracAmean6Axis = new object[1];
        public object[] BracAmean8Axis = new object[1];
        public object[] BracAmean10Axis = new object[1];
        public object[] BracAmean12Axis = new object[1];
        public object[] BracAYBr = new object[1];
        public object[] AmAldsHfL = new object[1];
        public object[] AmFatigueTraffic = new object[1];
        public object[] AmAldsEytr = new object[1];
        public object[] AM_hc = new object[1];
        public object[] AM_hi = new object[1];
        public object[] AM_hs = new object[1];
        public object[] AM_hcmin = new object[1];
        public object[] Ciamax = new object[1];
        public object[] AmDewateringLayout = new object[1];
        public object[] AmDLHauteursouspente = new object[1];
        public object[] FootwayLeft = new object[1];
        public object[] FootwayRight = new object[1];
        public object[] OverhangLeft = new object[1];
        public object[] OverhangRight = new object[1];
        public object[] HasRestraintLeft = new object[1];
        public object[] WRestraintLeft = new object[1];
        public object[] HasRestraintRight = new object[1];
        public object[] WRestraintRight = new object[1];
        public object[] PedestrianRSDG = new object[1];
        public object[] PedestrianRSDD = new object[1];
        public object[] PedestrianRSFG = new object[1];
        public object[] PedestrianRSFD = new object[1];
        public object[] AM_AbnormalClass = new object[1];
        public object[] AM_AbnormalWeight = new object[1];
        public object[] AM_AbnormalWidth = new object[1];
        public object[] AM_AbnormalWithLM1 = new object[1];
        public object[] AM_AbnormalLM1UDLCoeff = new object[1];
        public object[] AM_AbnormalLM1TSCoeff = new object[1];
        public object[] AM_AbnormalLM1Dist = new object[1];
        public object[] AM_AbnormalDynCoeff = new object[1];
        public object[] AM_AbnormalExists = new object[1];
        public object[] AM_AbnormalFootpath = new object[1];
        public object[] AM_TrafficV1 = new object[1];
        public object[] AM_TrafficV2 = new object[1];
        public object[] AM_TrafficAxEspace = new object[1];
        public object[] AM_TrafficWidthV = new object[1];
        public object[] AM_TrafficMValue = new object[1];
        public object[] AM_TrafficWidthL = new object[1];
        public object[] AM_TrafficTandemNumber = new object[1];
        public object[] AM_TrafficWidthRemain = new object[1];
        public object[] AM_TrafficTramH = new object[1];
        public object[] AM_TrafficTramDensity = new object[1];
        public object[] AM_TrafficRunTrafficLoad = new object[1];
        public object[] AM_TrafficDynFiActivation = new object[1];
        public object[] AM_lm3LMType = new object[1];
        public object[] AMFatigueWidth1 = new object[1];
        public object[] AMFatigueWidth2 = new object[1];
        public object[] AMFatigueWidth3 = new object[1];
        public object[] AMFatigueWidth4 = new object[1];
        public object[] AMFatigueDistribW = new object[1];
        public object[] AMFatigueCombCoef = new object[1];
        public object[] AMFatigueTraffic = new object[1];
        public object[] AMFatigueUTLSWeight = new object[1];
        public object[] AMFatigueUTLSNumber = new object[1];
        public object[] AMFatigueUTLSYears = new object[1];
        public object[] AMFatigueUTLSConvoyStep = new object[1];
        public object[] AM_SDL1_water_dens = new object[1];
        public object[] AM_SDL1_foot_dens = new object[1];
        public object[] AM_SDL1_surf_dens = new object[1];
        /// <summary>
        /// Each SDL2 item (parapets, cornices, drains, utils, other) uses the same four suffixes
        /// fg, dg, fd and dd. parapet_h is the one extra value.
        /// </summary>
        public object[] AM_SDL2_parapets_fg = new object[1];
        public object[] AM_SDL2_parapets_dg = new object[1];
        public object[] AM_SDL2_parapets_fd = new object[1];
        public object[] AM_SDL2_parapets_dd = new object[1];
        public object[] AM_SDL2_parapet_h = new object[1];
        public object[] AM_SDL2_cornices_fg = new object[1];
        public object[] AM_SDL2_cornices_dg = new object[1];
        public object[] AM_SDL2_cornices_fd = new object[1];
        public object[] AM_SDL2_cornices_dd = new object[1];
        public object[] AM_SDL2_drains_fg = new object[1];
        public object[] AM_SDL2_drains_dg = new object[1];
        public object[] AM_SDL2_drains_fd = new object[1];
        public object[] AM_SDL2_drains_dd = new object[1];
        public object[] AM_SDL2_utils_fg = new object[1];
        public object[] AM_SDL2_utils_dg = new object[1];
        public object[] AM_SDL2_utils_fd = new object[1];
        public object[] AM_SDL2_utils_dd = new object[1];
        public object[] AM_SDL2_other_fg = new object[1];
        public object[] AM_SDL2_other_dg = new object[1];
        public object[] AM_SDL2_other_fd = new object[1];
        public object[] AM_SDL2_other_dd = new object[1];
        public object[] AM_min_cst = new object[1];
        public object[] AM_max_cst = new object[1];
        public object[] AM_DTtk = new object[1];
        public object[] AMMatReinfLim = new object[1];

        /// <summary>
        /// m_brace_Nsys starts at 2 and the other private values at 0 or 0.0. Outside the class
        /// they can only be read, through the get methods below.
        /// </summary>
        private int m_brace_Nsys = 2;
        private double m_brace_Hauteur;
        private double m_hang_DC1;
        private double m_hang_DC2;
        private double m_rail_a2tr;
        private int m_rail_Nt;
        private double m_rail_DilNode;

        /// <summary>
        /// Each getter returns the field's current value as it stands, with no copy or check.
        /// </summary>
        public int getBrace_Nsys() { return m_brace_Nsys; }
        public double getBrace_Hauteur() { return m_brace_Hauteur; }
        public double getHang_DC1() { return m_hang_DC1; }
        public double getHang_DC2() { return m_hang_DC2; }
        public double getRail_a2tr() { return m_rail_a2tr; }
        public int getRail_Nt() { return m_rail_Nt; }
        public double getRail_DilNode() { return m_rail_DilNode; }

        /// <summary>
        /// The data set holds no section catalogue, so a section is described by its id.
        /// </summary>
        public string getSectionDescr(string section_id) { return section_id; }
    }
}
