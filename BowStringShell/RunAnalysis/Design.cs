/*
 * Turns a bridge model and its analysis results into input for a native design routine, runs it,
 * and saves its output as check tables. MakeSectionDesign gathers composition, material and load
 * data. It collects per-section rows for arches, ties, hangers, cross beams and braces through
 * GetSectionData and its helpers, then calls EC3MAN while a background thread reports progress
 * from a shared counter. Afterwards it copies the result file, writes a binary record for one
 * selected section and saves XML tables. MakeSLSDesign separately computes deflection ratios from
 * envelope results. The order in which components are collected fixes section numbering, which
 * every per-section list and result table shares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using BowStringApp;
using PassiveView.Results;
using BowStringApp.Struct;
using PelraNex;
using PelraNex.Database_Access;
using System.IO;
using AnalysisManagementKernel; using CalveVia;
using System.Threading;
using DalsaRo;
using BowstringStaticAnalysis.Static_Analysis;
using BowStringApp.Struct.Section;
using BowStringApp.Struct.Material;
using BowStringApp.Struct.Loadings;

using AnalysisManagement;
using CalveVia.Point2D;
using FenreRia;

using ConvoyLib;

namespace BowStringShell.RunAnalysis
{
    /// <summary>
    /// Every member is static and no instance state is kept, so calls share only files on disk, the
    /// process working directory and the loaded native module.
    /// </summary>
    public class Design
    {
        /// <summary>
        /// Delegate type for a parameterless native callback, marshalled with the C calling
        /// convention that the library's entry points also use.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ActionCallback();

        /// <summary>
        /// Win32 LoadLibrary loads the named module or raises its reference count. It is paired
        /// with UnloadModule after a successful design run.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static internal extern IntPtr LoadLibrary(string libraryName);

        /// <summary>
        /// Win32 FreeLibrary lowers the module's reference count. The module is unmapped only when
        /// that count reaches zero.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static internal extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Native design entry point. Each scalar goes by reference as a pointer and each array as
        /// a pointer to its first element, so the argument order and types must match the native
        /// signature exactly. Inserting or reordering one parameter shifts every later argument.
        /// The arrays are In/Out because the routine writes results into buffers the caller has
        /// already sized. Two-dimensional arrays travel as one contiguous block in C# row-major
        /// order. SECTIONPROGRESS is the counter that the progress thread in MakeSectionDesign
        /// polls while the call runs.
        /// </summary>
        [DllImport("EC3.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void EC3MAN(
        [In][Out] ref Int32 SECTIONPROGRESS,
        [In] ref Int32 ISDMD,
        [In] ref Int32 ISLS,
        [In] ref Int32 IFTG,
        [In] ref float LB,
        [In] ref float BB,
        [In] ref float AB,
        [In] ref float AS,
        [In] ref float AA,
        [In] ref Int32 IH,
        [In] ref Int32 NH,
        [In] ref float AH1,
        [In] ref float AFS,
        [In] ref float BETA,
        [In] ref float AND,
        [In] ref float ANH,
        [In] ref Int32 AR1,
        [In] ref Int32 IDK,
        [In] ref float XCBMAX,
        [In] ref float XTIEMAX,
        [In] ref float ATCS,
        [In] ref float ATCSP,
        [In] ref Int32 IBR,
        [In] ref Int32 NBR,
        [MarshalAs(UnmanagedType.LPArray, SizeConst = 4)][In] float[] ABR,
        [In] ref float GBR,
        [In] ref float XARMAX,
        [In] ref float AACS,
        [In] ref float EPS,
        [In] ref float DR1,
        [In] ref float DR2,
        [In] ref float XIHGMAX,
        [In] ref float XICBMAX,
        [In] ref float XIBRMAX,
        [In] ref float PHG,
        [In] ref Int32 NUMN,
        [In] ref Int32 NUMBE,
        [In] ref float FYS235,
        [In] ref float FCK,
        [In] ref float FSK,
        [In] ref float FUSS,
        [In] ref float E,
        [In] ref float G,
        [In] ref float ECM,
        [In] ref float GM0,
        [In] ref float GM1,
        [In] ref float GM2,
        [In] ref float GC,
        [In] ref float CMS,
        [In] ref float CV,
        [In] ref Int32 ICON,
        [In] ref float RA,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] NARC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] NPTIE,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBARCF,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBARCB,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBTIEF,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBTIEB,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBHGF,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBHGB,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBCB,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBAB,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBBRI,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IBBRXK,
        [In] ref Int32 NDS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] IELEM,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] ITSEC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] FYS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] FUS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] ASTS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] int[] IMAT,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] int[] IADRG,
        [In] ref Int32 NLC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] int[] JLC,
        [In] ref int NLCF,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] int[] JLCF,
        [In] ref Int32 NLCSLS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] int[] JLCSLS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] int[] JBEAM,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] int[] JSE,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] SPACE,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[,] GEOM,
        [In] ref float PMEQ,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] RDSC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] RDTC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] KJMAXSD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] JLMAXSD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] ICLSSD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[,] CRTSD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] KJMAXMD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] JLMAXMD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] ICLSMD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[,] CRTMD,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] KJMAXSC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] JLMAXSC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] ELSC,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] KJMAXRF,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] JLMAXRF,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] ASFRF,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] CRT_NORMAL,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] CRT_SHEAR,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] CRT_BETON1,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] CRT_BETON2,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] CRT_STUDS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] KJMAXSLS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] Int32[] JLMAXSLS,
        [MarshalAs(UnmanagedType.LPArray)][In][Out] float[] CRTSLS);

        /// <summary>
        /// Second entry point in the same library. It takes the subset of EC3MAN's arguments that
        /// concern the serviceability check, with the same types and in the same relative order.
        /// The same sizing rules apply to its In/Out arrays.
        /// </summary>
        [DllImport("EC3.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void EC3SLS(
        [In] ref Int32 NUMN,
        [In] ref Int32 NUMBE,
        [In] ref float FCK,
        [In] ref float FSK,
        [In] ref float E,
        [In] ref float GM0,
        [In] ref float GC,
        [In] ref float GMS,
        [In] ref Int32 NDS,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] IS,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] ITSEC,
        [MarshalAs(UnmanagedType.LPArray), In, Out] float[] FYS,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] IADRG,
        [In] ref Int32 NLCSLS,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] JLCSLS,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] JBEAM,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] JSE,
        [MarshalAs(UnmanagedType.LPArray), In, Out] float[,] GEOM,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] KJMAXSLS,
        [MarshalAs(UnmanagedType.LPArray), In, Out] Int32[] JLMAXSLS,
        [MarshalAs(UnmanagedType.LPArray), In, Out] float[] CRTSLS);

        /// <summary>
        /// Releases the library loaded by MakeSectionDesign. It looks for a module in the current
        /// process whose full file name equals DllPath and calls FreeLibrary on that module's base
        /// address. The comparison is an exact, case-sensitive string match, so a path that differs
        /// only in case or separators matches nothing and nothing is freed. The FreeLibrary result
        /// is not inspected.
        /// </summary>
        public static void UnloadModule(String DllPath)
        {
            // Process.Modules is a snapshot of the modules loaded when it is read; each module
            // that matches gets exactly one FreeLibrary call.
            foreach (ProcessModule mod in Process.GetCurrentProcess().Modules)
                if (mod.FileName == DllPath)
                {
                    bool res = FreeLibrary(mod.BaseAddress);
                }
        }

        /// <summary>
        /// Posts one message for each section the native counter has advanced past, from
        /// lastProgress + 1 up to current, and returns the new high-water mark. sections and
        /// elements are the parallel lists filled by GetSectionData, so entry s - 1 describes the
        /// s-th reported section. lastSection survives between calls to suppress consecutive
        /// duplicates: when several sections of the same element and description pass, only the
        /// first produces a message and a selection request.
        /// </summary>
        private static int UpdateProgressDisplay(
            int current, int lastProgress,
            List<string> sections, List<string> elements,
            BowStringApplication app,
            CalveVia.Resourcer m_Rm,
            IRequestManager rm,
            ref string lastSection)
        {
            // Clamps to the list size so that a counter beyond the collected sections cannot index
            // past the end. For example, current = 57 with 50 sections processes up to 50 and
            // returns 50, and later polls that still read 57 find nothing new to show.
            int safeCurrent = Math.Min(current, sections.Count);
            for (int s = lastProgress + 1; s <= safeCurrent; s++)
            {
                // The message combines the section description and the decoded element name
                // through the RUN_SDMD_Curr1 resource format, which receives them as arguments {0}
                // and {1}.
                string secDesc = (app.Document.Construction as Construction)
                    .Informer.GetSectionDescription(sections[s - 1]);
                string elemName = CalveVia.Resourcer.GetRESXDecodedName(elements[s - 1], "");
                string newMsg = string.Format(m_Rm.GetResourceString("RUN_SDMD_Curr1"), secDesc, elemName);
                if (newMsg != lastSection)
                {
                    lastSection = newMsg;
                    CalveVia.MessageBroadcaster.AddMessage(
                        newMsg, MESSAGE_TYPE.INFORMATION);
                    // Selects the element being reported so the user can see which part is in
                    // progress. This happens only when the message text changed.
                    rm.RequestSelection(elemName);
                }
            }
            return safeCurrent;
        }

        /// <summary>
        /// Serializes a DataSet to XML using the invariant culture so that floats/doubles
        /// are always formatted with '.' as the decimal separator regardless of machine locale.
        /// </summary>
        private static void WriteXmlWithInvariantCulture(DataSetChecksResults ds, string path)
        {
            // Keeps the thread's culture so the finally block can restore it even when WriteXml
            // throws, which leaves the caller's thread culture unchanged.
            System.Globalization.CultureInfo old = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                ds.WriteXml(path);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = old;
            }
        }

        /// <summary>
        /// Runs the native section design for one result type. It loads the library, switches the
        /// working directory to the library folder, and gathers scalar inputs. It then builds the
        /// load-case index arrays and collects beam numbers and per-section data for every
        /// component. It writes a text listing and FILEN.txt, calls EC3MAN with a progress thread,
        /// copies INT_RES.txt and writes the result files. isConstructionPhase limits the run to
        /// one load case and selects the _CP file variants. isEuler uses the Euler bridge and
        /// results. _from and _to are 1-based positions used only when _all is false.
        /// </summary>
        public static void MakeSectionDesign(BowStringApplication app,
            ResLoadType resType, int _from, int _to, bool _all,
            CalveVia.Resourcer m_Rm,
            IRequestManager rm,
            bool isConstructionPhase,
            bool isEuler = false)
        {

            // Loads the library by name before any native call. UnloadModule releases this
            // reference once the run has succeeded and its output is copied.
            LoadLibrary("EC3.dll");
            string dllPath = DirectoriesManager.Instance.BasicDir;
            string currentPath = Directory.GetCurrentDirectory();
            // From here on, relative paths resolve against the library folder. FILEN.txt is
            // written there and INT_RES.txt is read from there after the call.
            Directory.SetCurrentDirectory(dllPath);

            if (isConstructionPhase)
                CalveVia.MessageBroadcaster.AddMessage(
                        m_Rm.GetResourceString("RUN_SDMD_Start_CP"), MESSAGE_TYPE.INFORMATION);
            else
                CalveVia.MessageBroadcaster.AddMessage(
                        m_Rm.GetResourceString("RUN_SDMD_Start"), MESSAGE_TYPE.INFORMATION);

            Construction con = app.Document.Construction as Construction;
            // The Euler variant reads a separate bridge object. Everything below, including
            // hangers, ties and combinations, comes from the bridge chosen here.
            AM_Bridge bridge = isEuler ? con.EulerBridge : con.ActiveBridge;

            CommonComposition_Data composition_data = bridge.Composition_data as CommonComposition_Data;
            // NUMN and NUMBE size the node-count and beam-number buffers below. NDS is replaced by
            // the real section count before the native call.
            int NUMN = 200, NUMBE = 20000, NDS = 20000;
            float EPS = (float)ConfigurationAdapter.AnalysisAdapter.NodeTolerance; // how precise measurements are
            // Fixed split point for X and MINERVE bracing: the first 100 braces form one group and
            // the rest another. It is also the default length of I_PERM.
            int NDSlim = 100;
            // isSlab is passed to the library as IFTG: 1 for any bridge that is not a footbridge,
            // and 0 for a footbridge.
            int isSlab = 0; if (!(bridge is AM_FootBridge)) isSlab = 1;
            int ISLS = 1, ISDMD = 1;
            // Euler and construction-phase runs switch off both the SLS check and the slab flag.
            // ISDMD stays 1 in every case.
            if (isEuler)
            {
                ISLS = 0;
                isSlab = 0;
            }
            if (isConstructionPhase)
            {
                ISLS = 0;
                isSlab = 0;
            }

            float LB = (float)composition_data.Lb;
            float BB = (float)composition_data.Bb;
            float AB = (float)composition_data.Ab;
            float AS = (float)composition_data.As;
            float AA = (float)composition_data.Aa;

            // IH is the hanger type's integer value plus one. IH values 1 to 3 take the hanger
            // count from Nh, and all other values take it from Nst.
            int IH = (int)(composition_data.Hanger_data.Hanger_type) + 1;
            int NH = 0;
            switch (IH)
            {
                case 1:
                case 2:
                case 3:
                    NH = composition_data.Hanger_data.Nh;
                    break;
                default:
                    NH = composition_data.Hanger_data.Nst;
                    break;
            }

            float AH1 = (float)composition_data.Hanger_data.Ah1;
            float AFS = (float)composition_data.Hanger_data.Afs;
            float BETA = (float)composition_data.Hanger_data.B;
            float AND = (float)composition_data.Hanger_data.And;
            float ANH = (float)composition_data.Hanger_data.Anh;
            // AR1 is +1 when the Ar1 flag is false and -1 when it is true.
            int AR1 = 1;
            if (!composition_data.Hanger_data.Ar1) AR1 = 1;
            else AR1 = -1;

            // IDK encodes the cross-beam type, and the codes depend on whether Ab is zero. With Ab
            // = 0, CONTINU gives 1 and CONTINU_RAID gives 2. Otherwise SURTANT gives 3,
            // SOUS_TABLIER 4, KINGPOST 5 and CONTINU_RAID 6. Any other combination leaves IDK at
            // 0.
            int IDK = 0;
            bool noBottomTie = composition_data.Ab == 0;
            if (noBottomTie)
            {
                if (composition_data.Cb_data.Cb_type == BP_CB_TYPE.CONTINU) IDK = 1;
                else if (composition_data.Cb_data.Cb_type == BP_CB_TYPE.CONTINU_RAID) IDK = 2;
            }
            else
            {
                if (composition_data.Cb_data.Cb_type == BP_CB_TYPE.SURTANT) IDK = 3;
                else if (composition_data.Cb_data.Cb_type == BP_CB_TYPE.SOUS_TABLIER) IDK = 4;
                else if (composition_data.Cb_data.Cb_type == BP_CB_TYPE.KINGPOST) IDK = 5;
                else if (composition_data.Cb_data.Cb_type == BP_CB_TYPE.CONTINU_RAID) IDK = 6;
            }

            // Both the cross-beam and the tie limit start from Xcmbax. _adjustMaxes later
            // overwrites XTIEMAX.
            float XCBMAX = (float)composition_data.Cb_data.Xcmbax;
            float XTIEMAX = (float)composition_data.Cb_data.Xcmbax;
            float ATCS = (float)composition_data.Section_data.At_cs;
            float ATCSP = 0;

            // IBR numbers the supported brace type and style pairs from 1 to 8. Any other pair
            // stays 0, and values up to 3 also suppress the ABR lines in the text listing.
            int IBR = 0;
            if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1 && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR) IBR = 1;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1 && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR) IBR = 2;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1 && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.X) IBR = 3;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2 && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR) IBR = 4;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2 && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR) IBR = 5;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2 && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.K) IBR = 6;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2 && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE) IBR = 7;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.PRATT && composition_data.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR) IBR = 8;

            // NBR is BrN for TYPE_2 and twice Brrem for TYPE_1; for example, Brrem = 3 gives 6.
            // Other brace types leave NBR at 0.
            int NBR = 0;
            if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2)
                NBR = composition_data.Brace_data.BrN;
            else if (composition_data.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1)
                NBR = 2 * composition_data.Brace_data.Brrem;

            // All six Abr values are copied here. The text listing writes at most the first NBR /
            // 2 of them.
            float[] ABR = new float[6] { (float)composition_data.Brace_data.Abr[0], (float)composition_data.Brace_data.Abr[1], (float)composition_data.Brace_data.Abr[2],
                                         (float)composition_data.Brace_data.Abr[3], (float)composition_data.Brace_data.Abr[4], (float)composition_data.Brace_data.Abr[5] };
            float GBR = (float)composition_data.Brace_data.Ybri;
            float AACS = (float)composition_data.Section_data.Aa_cs;
            float ATCSDSTP = 0;
            float ATCSSPKON = 0;
            // _adjustMaxes replaces all of these literal starting values. XICBMAX then becomes Bb
            // / 10 truncated to an integer; for example, Bb = 125 gives 12.
            float XARMAX = 1000;
            float XIHGMAX = 1000;
            float XIBRMAX = 500;
            float XICBMAX = 500;
            bool net = composition_data.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK;
            _adjustMaxes(ref XTIEMAX, ref XARMAX, ref XIHGMAX, ref XICBMAX, ref XIBRMAX, composition_data, net);
            if (isEuler)
            {
                // For the Euler run the hanger limit is twice Hb, which overrides the value set by
                // _adjustMaxes.
                XIHGMAX = (float)(composition_data.Hb) * 2;
            }
            float PHG = 0;

            SteelProfile spe = composition_data.Section_data.Hanger_section;

            // PHG is nonzero only when the hanger section is cross-shaped. In that case it is one
            // minus Per divided by 100.
            if (spe is SteelProfileCross)
            {
                SteelProfileCross spcr = (SteelProfileCross)spe;
                PHG = (float)(1 - spcr.Per / 100);
            }

            // The results adapter selects the normal or the Euler result set. rr supplies node and
            // beam counts and finds beams by coordinates; arp supplies the named load
            // descriptions.
            ResultsAdapter ra = new ResultsAdapter(m_Rm, isEuler ? FVI_TYP.NORMAL_EULER : FVI_TYP.NORMAL);
            ResultsReader rr = ra.ResReader;
            AnalysisResultsProvider arp = new AnalysisResultsProvider(ra, true, "");

            // loadList is the ordered list of load descriptions for the requested type. Its
            // 1-based positions are the numbers kept in JLC_ext and used to name the result rows.
            var loadList = arp.GetLoadRESXDescriptionList(_type2type(resType)).ToList();
            IList<string> elmLoadList = rr.GetLoadingCaseNames();

            List<string> SLSloadList = new List<string>();
            List<string> SLSGLOBList = new List<string>();
            // Fatigue and SLSGLOB descriptions are read whatever resType is. They supply the JLCF
            // and JLCSLS numbering and the load names in the SLS table.
            SLSloadList = arp.GetLoadRESXDescriptionList(_type2type(ResLoadType.Vehicles)).ToList();
            SLSGLOBList = arp.GetLoadRESXDescriptionList(_type2type(ResLoadType.SLSGLOB)).ToList();

            int NLCtot = Enumerable.Count(loadList);
            int jlc_first = 1;
            int jlc_last = NLCtot;
            // Clamps the requested range to [1, NLCtot] and keeps it at least one case long. For
            // example, _from = 0 and _to = 99 with 20 loads gives 1..20, which is 20 cases. _from
            // = 15 and _to = 10 gives 15..15, which is one case.
            if (!_all)
            {
                jlc_first = _from;
                jlc_last = _to;
                if (jlc_first < 1)
                {
                    jlc_first = 1;
                }
                if (jlc_last > NLCtot)
                {
                    jlc_last = NLCtot;
                }
                if (jlc_last < jlc_first)
                {
                    jlc_last = jlc_first;
                }
                NLCtot = jlc_last - jlc_first + 1;
            }

            // The job file holding the analysis results is chosen by result type. Other types get
            // an empty path, which writes LNL = 0 into FILEN.txt.
            string JOBilePath;
            if (resType == ResLoadType.CombinationULS)
            {
                JOBilePath = DirectoriesManager.Instance.GetJobFilePath("ULS");
            }
            else if (resType == ResLoadType.CombinationULA)
            {
                JOBilePath = DirectoriesManager.Instance.GetJobFilePath("ULA");
            }
            else if (resType == ResLoadType.User11)
            {
                JOBilePath = DirectoriesManager.Instance.GetJobFilePath("ENU");
            }
            else if (resType == ResLoadType.User12)
            {
                JOBilePath = DirectoriesManager.Instance.GetJobFilePath("ENA");
            }
            else
            {
                JOBilePath = "";
            }

            // The FLS and ECH paths are always written to FILEN.txt. The ECH path may be replaced
            // by CHR further down.
            String SLSfilePath = DirectoriesManager.Instance.GetJobFilePath("FLS");

            String Check_Path = DirectoriesManager.Instance.GetJobFilePath("ECH");

            // A construction-phase run always uses one ULS load case, the first, whatever resType,
            // _all, _from and _to are.
            if (isConstructionPhase)
            {
                jlc_first = 1;
                jlc_last = 1;
                NLCtot = 1;
                JOBilePath = DirectoriesManager.Instance.GetJobFilePath("ULS");
            }

            // LNL is the character count of the job path and heads FILEN.txt; for example, a
            // 42-character path writes FILEN 42.
            int LNL = JOBilePath.Length;

            // JLC_ext keeps the plain 1-based position of each selected load in loadList. JLC
            // holds the same position moved by _makeExternalIdx according to the component named
            // in the description.
            int[] JLC = new int[NLCtot];
            int[] JLC_ext = new int[NLCtot];

            // With jlc_first = 4, the second selected load sits at position 5. If it is named with
            // Max My, this gives JLC_ext = 5 and JLC = 8; if it is named with Min Mz, JLC = 3.
            for (int i = 0; i < NLCtot; ++i)
            {
                JLC_ext[i] = jlc_first + i;
                JLC[i] = jlc_first + i + _makeExternalIdx(loadList[jlc_first - 1 + i]);
            }

            // The number of fatigue combinations sets NLCF. SLSloadList is indexed in parallel, so
            // it must hold at least that many entries.
            List<BrCombination> comb75List = _getSLSCombins(bridge, COMB_TYPE.SLS_FAT);
            int comb75Count = Enumerable.Count(comb75List);

            // Fatigue combinations (the FLS file the library reads) are paired by position with
            // the fatigue combination descriptions (Vehicles), one of each a combination.
            int NLCTOT = comb75Count;
            int[] JLCTOT = new int[NLCTOT];
            int[] JLCTOT_ext = new int[NLCTOT];
            for (int i = 0; i < NLCTOT; ++i)
            {
                JLCTOT_ext[i] = i + 1;
                JLCTOT[i] = i + 1 + _makeExternalIdx(SLSloadList[i]);
            }

            // Normal runs always send 12 SLSGLOB cases, so SLSGLOBList must hold at least 12
            // descriptions. Euler runs send none.
            int NLCSLS;
            if (isEuler)
            {
                NLCSLS = 0;
            }
            else
            {
                NLCSLS = 12;
            }
            int[] JLCSLS = new int[NLCSLS];
            int[] JLCSLS_ext = new int[NLCSLS];
            for (int i = 0; i < NLCSLS; ++i)
            {
                JLCSLS_ext[i] = i + 1;
                JLCSLS[i] = i + 1 + _makeExternalIdx(SLSGLOBList[i]);
            }

            // In a construction phase with SLS enabled, the SLS set shrinks to one case numbered
            // 1. Its name is taken from the first ULA combination, and the check output goes to
            // the CHR job file instead of ECH.
            if (isConstructionPhase && ISLS == 1)
            {
                NLCSLS = 1;
                JLCSLS = new int[1];
                JLCSLS_ext = new int[1];
                JLCSLS[0] = 1;
                JLCSLS_ext[0] = 1;
                var combULA = arp.GetLoadRESXDescriptionList(AnalysisManagementKernel.RESLOAD_TYPE.CombinationULA).ToList();
                SLSGLOBList[0] = combULA[0];
                Check_Path = DirectoriesManager.Instance.GetJobFilePath("CHR");
            }

            // Node and beam counts of the analysed model. NE also fixes the length, 2 * NE, of the
            // per-end arrays passed to the library.
            int NN = rr.NNodes;
            int NE = rr.NBeams;

            // FYS235 is the first nominal yield value the database lists for grade S235.
            ArrayList spArrayList = DatabaseFacade.Instance.GetSteelNominalValues_fy("S235");
            double spDouble = (double)spArrayList[0];
            float FYS235 = (float)spDouble;

            // Concrete values come from the material of the first deck. Its strength class is
            // located by position in the class list, and that index selects fck.
            Deck deck = bridge.Decks[0] as Deck;
            MaterialConcrete concrMat = (MaterialConcrete)con.GetMaterial(deck.Material_ID);
            ArrayList concrArray = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            int idx1 = concrArray.IndexOf(concrMat.StrengthClass);
            float FCK = (float)(DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(idx1, "fck"));

            // The reinforcement grade name is matched the same way: its index in the grade list
            // selects fsk.
            string FSK_string = composition_data.Material_reinf;
            ArrayList arr = DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();
            idx1 = arr.IndexOf(FSK_string);
            float FSK = (float)((DatabaseFacade.Instance.GetConcreteReinforcingSteelGradefsk(idx1)));

            // The stud ultimate strength is sent as 0 for the Euler run.
            float FUSS = isEuler ? 0 : (float)composition_data.Cb_data.Stud_fu;

            float E = (float)(DatabaseFacade.Instance.GetSteelMaterialCoefficient("E"));
            float G = (float)(DatabaseFacade.Instance.GetSteelMaterialCoefficient("G"));
            float ECM = (float)(concrMat.E);
            float GM0 = (float)(composition_data.General_data.Gamma_m0);
            float GM1 = (float)(composition_data.General_data.Gamma_m1_buckling);
            float GM2 = (float)(composition_data.General_data.Gamma_m2);
            float GC = (float)(composition_data.General_data.Gamma_c);
            float CMS = (float)(composition_data.General_data.Gamma_s);
            float CV = (float)(composition_data.General_data.Gamma_v);

            // PMEQ starts at 6.162 and becomes steel E divided by the deck concrete modulus
            // whenever that modulus is nonzero; for example, 210000 / 35000 gives 6.
            float PMEQ = 6.162f;
            float steelE = (float)DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            float ecm = _getEcm(con, bridge);
            if (ecm != 0) PMEQ = steelE / ecm;

            int ICON = composition_data.General_data.ICON;
            float RA = (float)composition_data.General_data.RA;
            float AST_CB = (float)composition_data.General_data.AST_CB;
            float AST_T = (float)composition_data.General_data.AST_T;
            float AST_A = (float)composition_data.General_data.AST_A;

            // NARC and NPTIE hold node counts per panel, appended in turn for the first and second
            // arch and the first and second tie through their counters. Each buffer has 2 * (NUMN
            // + 1) slots, and unused slots stay 0.
            int[] NARC = new int[2 * (NUMN + 1)];
            for (int i = 0; i < 2 * (NUMN + 1); i++) NARC[i] = 0;
            int NARC_counter = 0;
            int[] NPTIE = new int[2 * (NUMN + 1)];
            int NPTIE_counter = 0;

            // These arrays receive the beam numbers along each arch and tie, one for each pair of
            // consecutive nodes. They have a fixed size and unused slots stay 0.
            int[] IBARCF = new int[NUMBE - 1];
            int[] IBARCB = new int[NUMBE - 1];
            int[] IBTIEF = new int[NDS - 1];
            int[] IBTIEB = new int[NDS - 1];

            // GetSectionData fills these per-section lists in component order. Entry i of
            // elements, sections, IS, IELEM, ITSEC, FYS, FUS, asts, IMAT and IADRG describes the
            // same section. JBEAM, JSE, RDSC, RDTC and SPACE instead get two entries per beam
            // segment, one for each end.
            List<string> elements = new List<string>();
            List<bool> elements_composite_or_filler = new List<bool>();
            List<string> sections = new List<string>();
            List<int> IS = new List<int>();
                List<int> IELEM = new List<int>();
                List<int> ITSEC = new List<int>();
            List<float> FYS = new List<float>();
                List<float> FUS = new List<float>();
                List<float> asts = new List<float>();
                List<int> IMAT = new List<int>();
                List<int> IADRG = new List<int>();
                List<int> JSE = new List<int>();
                List<int> JBEAM = new List<int>();
                List<float> RDSC = new List<float>();
                List<float> RDTC = new List<float>();
            List<float> SPACE = new List<float>();
            List<float[]> GEOM = new List<float[]>();

            Arch arch = null;

            // The panel boundaries of the first arch are its start X, the sorted end X of every
            // hanger that starts at the arch's Y, and its end X.
            arch = bridge.Arches[0] as Arch;
            ICollection<double> archVerticalNodesXCoordinates = (from hanger in bridge.Hangers.GetChildren().Select(hanger => hanger as Hanger)
                                                          where hanger.Line.SNode.Y == arch.Line.SNode.Y
                                                          select hanger.Line.ENode.X).OrderBy(x => x).ToList();
            List<double> lineX = new List<double>();
            lineX.Add(arch.Line.SNode.X);
            lineX.AddRange(archVerticalNodesXCoordinates);
            lineX.Add(arch.Line.ENode.X);

            // Counts the arch nodes in each panel with both bounds inclusive, so a node on a
            // boundary counts in both neighbouring panels. For example, nodes at X 0, 5, 10, 15
            // and 20 with one hanger at 10 give counts of 3 and 3.
            IList<IPoint> linePoints = arch.Line.GetNodes();
            for (int i = 0; i < lineX.Count - 1; i++)
                NARC[NARC_counter++] = linePoints.Where(point => point.X >= lineX[i] && point.X <= lineX[i + 1]).Count();

            // Finds the model beam between each pair of consecutive arch nodes, in node order.
            for (int i = 0; i < linePoints.Count - 1; ++i)
            {
                IBARCF[i] = rr.FindBeam(linePoints[i].X, linePoints[i].Y, linePoints[i].Z,
                linePoints[i + 1].X, linePoints[i + 1].Y, linePoints[i + 1].Z);
            }


            // Collects the first arch's sections as element type 1 with the arch reinforcement
            // area AST_A. The order of the GetSectionData calls below fixes the section numbering
            // seen by the library, the progress display and the result tables.
            GetSectionData(false, con, bridge, rr, EPS, arch, -1, 1, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, AST_A, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE);

            // The second arch goes through the same steps, filling IBARCB and the NARC slots after
            // the first arch, as element type 2.
            arch = bridge.Arches[1] as Arch;
            archVerticalNodesXCoordinates = (from hanger in bridge.Hangers.GetChildren().Select(hanger => hanger as Hanger)
                                             where hanger.Line.SNode.Y == arch.Line.SNode.Y
                                             select hanger.Line.ENode.X).OrderBy(x => x).ToList();
            lineX = new List<double>();
            lineX.Add(arch.Line.SNode.X);
            lineX.AddRange(archVerticalNodesXCoordinates);
            lineX.Add(arch.Line.ENode.X);

            linePoints = arch.Line.GetNodes();
            for (int i = 0; i < lineX.Count - 1; i++)
                NARC[NARC_counter++] = linePoints.Where(point => point.X >= lineX[i] && point.X <= lineX[i + 1]).Count();

            for (int i = 0; i < linePoints.Count - 1; ++i)
            {
                IBARCB[i] = rr.FindBeam(linePoints[i].X, linePoints[i].Y, linePoints[i].Z,
                linePoints[i + 1].X, linePoints[i + 1].Y, linePoints[i + 1].Z);
            }


            GetSectionData(false, con, bridge, rr, EPS, arch, -1, 2, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, AST_A, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE);

            // For ties, the panel boundaries are the start X values of hangers that begin at the
            // tie's Y.
            Tie tie = bridge.Ties[0] as Tie;
            ICollection<double> tieVerticalNodes = (from hanger in bridge.Hangers.GetChildren().Select(hanger => hanger as Hanger)
                                             where hanger.Line.SNode.Y == tie.Line.SNode.Y
                                             select hanger.Line.SNode.X).OrderBy(x => x).ToList();
            lineX = new List<double>();
            lineX.Add(tie.Line.SNode.X);
            lineX.AddRange(tieVerticalNodes);
            lineX.Add(tie.Line.ENode.X);

            linePoints = tie.Line.GetNodes();
            for (int i = 0; i < lineX.Count - 1; i++)
                NPTIE[NPTIE_counter++] = linePoints.Where(point => point.X >= lineX[i] && point.X <= lineX[i + 1]).Count();

            for (int i = 0; i < linePoints.Count - 1; ++i)
            {
                IBTIEF[i] = rr.FindBeam(linePoints[i].X, linePoints[i].Y, linePoints[i].Z,
                linePoints[i + 1].X, linePoints[i + 1].Y, linePoints[i + 1].Z);
            }

            // The first tie is element type 3 with the tie reinforcement area. The second tie
            // follows as type 4.
            GetSectionData(false, con, bridge, rr, EPS, tie, -1, 3, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, AST_T, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE);

            tie = bridge.Ties[1] as Tie;
            tieVerticalNodes = (from hanger in bridge.Hangers.GetChildren().Select(hanger => hanger as Hanger)
                                where hanger.Line.SNode.Y == tie.Line.SNode.Y
                                select hanger.Line.SNode.X).OrderBy(x => x).ToList();
            lineX = new List<double>();
            lineX.Add(tie.Line.SNode.X);
            lineX.AddRange(tieVerticalNodes);
            lineX.Add(tie.Line.ENode.X);

            linePoints = tie.Line.GetNodes();
            for (int i = 0; i < lineX.Count - 1; i++)
                NPTIE[NPTIE_counter++] = linePoints.Where(point => point.X >= lineX[i] && point.X <= lineX[i + 1]).Count();

            for (int i = 0; i < linePoints.Count - 1; ++i)
            {
                IBTIEB[i] = rr.FindBeam(linePoints[i].X, linePoints[i].Y, linePoints[i].Z,
                linePoints[i + 1].X, linePoints[i + 1].Y, linePoints[i + 1].Z);
            }

            GetSectionData(false, con, bridge, rr, EPS, tie, -1, 4, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, AST_T, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE);

            //Hangers up
            //WARNING; nazwy id od 1
            List<Hanger> hangers_up = bridge.Hangers.GetChildren().Select(h => h as Hanger).Where(h => h.Line.SNode.Y < 0).ToList();
            // Hangers that start at negative Y fill IBHGF and those that start at positive Y fill
            // IBHGB; a hanger starting at Y = 0 belongs to neither. Each array has one slot for
            // every segment of every hanger in its group.
            int[] H_up = new int[hangers_up.Sum(h => h.Line.Count - 1)];
            int H_up_X_global_counter = 0;
            for (int i = 0; i < hangers_up.Count; i++)
            {
                linePoints = hangers_up[i].Line.GetNodes();
                for (int j = 0; j < linePoints.Count - 1; ++j)
                {
                    H_up[H_up_X_global_counter++] = rr.FindBeam(linePoints[j].X, linePoints[j].Y, linePoints[j].Z,
                        linePoints[j + 1].X, linePoints[j + 1].Y, linePoints[j + 1].Z);
                }
                // Hangers are element type 5, numbered from 1 in list order through compPosition.
                // -1 is sent as their reinforcement area.
                GetSectionData(false, con, bridge, rr, EPS, hangers_up[i], -1, 5, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, -1, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE, i + 1);
            }

            //Hangers down
            //WARNING; nazwy id od 1
            List<Hanger> hangers_down = bridge.Hangers.GetChildren().Select(h => h as Hanger).Where(h => h.Line.SNode.Y > 0).ToList();
            int[] H_down = new int[hangers_down.Sum(h => h.Line.Count - 1)];
            int H_down_X_global_counter = 0;
            for (int i = 0; i < hangers_down.Count; i++)
            {
                linePoints = hangers_down[i].Line.GetNodes();
                for (int j = 0; j < linePoints.Count - 1; ++j)
                {
                    H_down[H_down_X_global_counter++] = rr.FindBeam(linePoints[j].X, linePoints[j].Y, linePoints[j].Z,
                        linePoints[j + 1].X, linePoints[j + 1].Y, linePoints[j + 1].Z);
                }
                GetSectionData(false, con, bridge, rr, EPS, hangers_down[i], -1, 6, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, -1, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE, i + 1);
            }

            //joints_end
            List<CrossBeam> joints_end = bridge.CrossBeams.GetChildren().Select(h => h as CrossBeam).Where(h => h is EndCrossBeam && h.Line.Count > 2).ToList();
            // Only end cross beams with more than two line nodes are included, and their beam
            // numbers go to IBAB.
            int[] C_JOIN_END = new int[joints_end.Sum(h => h.Line.Count - 1)];
            int C_JOIN_END_X_global_counter = 0;

            for (int i = 0; i < joints_end.Count; i++)
            {
                linePoints = joints_end[i].Line.GetNodes();
                for (int j = 0; j < linePoints.Count - 1; ++j)
                {
                    C_JOIN_END[C_JOIN_END_X_global_counter++] = rr.FindBeam(linePoints[j].X, linePoints[j].Y, linePoints[j].Z, linePoints[j + 1].X, linePoints[j + 1].Y, linePoints[j + 1].Z);
                }
                // End cross beams are type 8 and use AST_CB. In a construction phase,
                // GetSectionData switches off their composite and filler handling.
                GetSectionData(isConstructionPhase, con, bridge, rr, EPS, joints_end[i], -1, 8, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, AST_CB, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE, i + 1);
            }

            //Joints - middle
            List<CrossBeam> joints_middle = bridge.CrossBeams.GetChildren().Select(h => h as CrossBeam).Where(h => !(h is EndCrossBeam)).ToList();
            // All other cross beams are type 7 and go to IBCB. They are collected after the end
            // beams, so their sections come later in the numbering.
            int[] C_JOIN_MID = new int[joints_middle.Sum(h => h.Line.Count - 1)];
            int C_JOIN_MID_X_global_counter = 0;

            for (int i = 0; i < joints_middle.Count; i++)
            {
                linePoints = joints_middle[i].Line.GetNodes();
                for (int j = 0; j < linePoints.Count - 1; ++j)
                {
                    C_JOIN_MID[C_JOIN_MID_X_global_counter++] = rr.FindBeam(linePoints[j].X, linePoints[j].Y, linePoints[j].Z,
                        linePoints[j + 1].X, linePoints[j + 1].Y, linePoints[j + 1].Z);
                }
                GetSectionData(isConstructionPhase, con, bridge, rr, EPS, joints_middle[i], -1, 7, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, AST_CB, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE, i + 1);
            }

            //Braces
            List<Brace> braces1 = new List<Brace>();
            List<Brace> braces2 = new List<Brace>();
            List<Brace> braces3 = new List<Brace>();

            List<int> braceSecNum = new List<int>();
            List<int> braceSecNum1 = new List<int>();
            List<int> braceSecNum3 = new List<int>();

            // Splits the braces by style into three groups. braces1 is handled segment by segment
            // into I_PERM; braces3 is handled as X pairs and braces2 as K triples, both into
            // X_PERM. braceSecNum, braceSecNum1 and braceSecNum3 give each brace's fatigue data
            // set, 1 to 3, in the same order.
            if (composition_data.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR)
            {
                braces1 = bridge.Braces.GetChildren().Select(h => h as Brace).ToList();
                for (int i = 0; i < braces1.Count; i++)
                    braceSecNum.Add(1);
            }

            else if (composition_data.Brace_data.Br_style == BP_BRACE_STYLE.K)
            {
                braces2 = bridge.Braces.GetChildren().Select(h => h as Brace).ToList();
                for (int i = 0; i < braces2.Count; i++)
                {
                    // In a K layout, horizontal members (equal Y at both ends) use data set 1 and
                    // inclined members use set 2.
                    if (braces2[i].Line.SNode.Y == braces2[i].Line.ENode.Y)
                        braceSecNum1.Add(1);
                    else
                        braceSecNum1.Add(2);
                }
            }

            else if (composition_data.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE)
            {
                // MINERVE and X styles need at least NDSlim braces. The first 100 form the braces1
                // group, and the remainder forms the K or X group.
                var braces = bridge.Braces.GetChildren().Select(brace => brace as Brace).ToList();
                for (int i = 0; i < NDSlim; i++)
                    braces1.Add(braces[i]);

                for (int i = 0; i < braces1.Count; i++)
                    braceSecNum.Add(1);

                for (int i = NDSlim; i < braces.Count; i++)
                    braces2.Add(braces[i]);

                // In the MINERVE K group, horizontal members use data set 2 and inclined members
                // use set 3.
                for (int i = 0; i < braces2.Count; i++)
                {
                    if (braces2[i].Line.SNode.Y == braces2[i].Line.ENode.Y)
                        braceSecNum1.Add(2);
                    else
                        braceSecNum1.Add(3);
                }
            }

            else if (composition_data.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR)
            {
                braces3 = bridge.Braces.GetChildren().Select(h => h as Brace).ToList();
                for (int i = 0; i < braces3.Count; i++)
                    braceSecNum3.Add(1);
            }
            else if (composition_data.Brace_data.Br_style == BP_BRACE_STYLE.X)
            {
                var braces = bridge.Braces.GetChildren().Select(brace => brace as Brace).ToList();
                for (int i = 0; i < NDSlim; i++)
                    braces1.Add(braces[i]);

                for (int i = 0; i < braces1.Count; i++)
                    braceSecNum.Add(1);

                for (int i = NDSlim; i < braces.Count; i++)
                    braces3.Add(braces[i]);

                for (int i = 0; i < braces3.Count; i++)
                    braceSecNum3.Add(2);
            }

            //PERM
            int[] I_PERM = new int[NDSlim];
            int I_counter = 0;

            int[] X_PERM = new int[NE];
            int X_counter = 0;

            // Scratch lists for one X pair or K triple. FillXKBeamsArray flushes them into X_PERM
            // in the order 15, 25, 35, 45 and then empties them.
            List<int> IBBRXK15 = new List<int>();
            List<int> IBBRXK25 = new List<int>();
            List<int> IBBRXK35 = new List<int>();
            List<int> IBBRXK45 = new List<int>();

            // For any single style, at most one of braces2 and braces3 is non-empty, so X_PERM is
            // resized at most once.
            if (braces1.Count > 0)
            {
                I_PERM = new int[braces1.Sum(h => h.Line.Count - 1)];
                for (int i = 0; i < braces1.Count; i++)
                {
                    HandleBraceI(braces1[i], rr, ref I_PERM, ref I_counter);
                    GetSectionData(false, con, bridge, rr, EPS, braces1[i], braceSecNum[i], 9, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, -1, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE, i + 1);
                }
            }

            // Each X brace adds its segments to two of the scratch lists. A brace running toward
            // smaller X closes the pair and flushes the lists, so each pair writes its beams as
            // one block.
            if (braces3.Count > 0)
            {
                X_PERM = new int[braces3.Sum(h => h.Line.Count - 1)];
                for (int i = 0; i < braces3.Count; i++)
                {
                    HandleBraceX(braces3[i], rr, ref IBBRXK15, ref IBBRXK25, ref IBBRXK35, ref IBBRXK45);
                    if (braces3[i].Line.SNode.X > braces3[i].Line.ENode.X)
                    {
                        FillXKBeamsArray(ref X_PERM, ref X_counter, ref IBBRXK15, ref IBBRXK25, ref IBBRXK35, ref IBBRXK45);
                    }
                    // Braces in the X group are type 10, and i / 2 + 1 numbers them by pair:
                    // indices 0 and 1 give 1, and indices 2 and 3 give 2.
                    GetSectionData(false, con, bridge, rr, EPS, braces3[i], braceSecNum3[i], 10, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, -1, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE, i / 2 + 1);
                }
            }

            // K braces come in triples by index. i % 3 = 0, 1 or 2 selects the part that
            // HandleBraceK fills, and the third member flushes the triple. i / 3 + 1 gives the
            // triple number for type 11.
            if (braces2.Count > 0)
            {
                X_PERM = new int[braces2.Sum(h => h.Line.Count - 1)];
                for (int i = 0; i < braces2.Count; i++)
                {
                    HandleBraceK(braces2[i], rr, i % 3, ref IBBRXK15, ref IBBRXK25, ref IBBRXK35, ref IBBRXK45);
                    if (i % 3 == 2)
                    {
                        FillXKBeamsArray(ref X_PERM, ref X_counter, ref IBBRXK15, ref IBBRXK25, ref IBBRXK35, ref IBBRXK45);
                    }
                    GetSectionData(false, con, bridge, rr, EPS, braces2[i], braceSecNum1[i], 11, ref elements, ref elements_composite_or_filler, ref sections, ref IS, ref IELEM, ref ITSEC, ref FYS, ref FUS, -1, ref asts, ref IMAT, ref IADRG, ref GEOM, ref JBEAM, ref RDSC, ref RDTC, ref SPACE, ref JSE, i / 3 + 1);
                }
            }
            // NDS now becomes the number of sections actually collected, and every per-section
            // input and output array below has this length.
            NDS = IELEM.Count;
            int[] IS_NS = new int[NDS];
            int[] IELEM_NS = new int[NDS];
            int[] ITSEC_NS = new int[NDS];
            float[] FYS_NS = new float[NDS];
            float[] FUS_NS = new float[NDS];
            int[] IMAT_NS = new int[NDS];
            float[] ASTS_NS = new float[NDS];
            int[] IADRG_NS = new int[NDS];
            // GEOM is sent as a 26 by 2000 block in which column i holds the 26 parameters of
            // section i. Unused columns stay 0, and the section count must not exceed 2000.
            float[,] GEOM_NS = new float[26, 2000];

            // The lists are copied into plain arrays because the native call needs contiguous
            // buffers of the declared element types.
            for (int i = 0; i < NDS; ++i)
            {
                IS_NS[i] = IS[i];
                ITSEC_NS[i] = ITSEC[i];
                IELEM_NS[i] = IELEM[i];
                FYS_NS[i] = FYS[i];
                FUS_NS[i] = FUS[i];
                ASTS_NS[i] = asts[i];
                IMAT_NS[i] = IMAT[i];
                IADRG_NS[i] = IADRG[i];
            }

            // Copies each section's parameter row into column i of the block.
            for (int i = 0; i < GEOM.Count; ++i)
            {
                for (int j = 0; j < 26; j++)
                {
                    GEOM_NS[j, i] = GEOM[i][j];
                }
            }

            // The per-end arrays are cut to two entries per model beam. The lists must hold at
            // least 2 * NE entries, and any entries beyond that are not sent.
            int[] JBEAM_NS = new int[2 * NE];
            float[] RDSC_NS = new float[2 * NE];
            float[] RDTC_NS = new float[2 * NE];
            float[] SPACE_NS = new float[2 * NE];
            int[] JSE_NS = new int[2 * NE];

            for (int i = 0; i < 2 * NE; ++i)
            {
                JBEAM_NS[i] = JBEAM[i];
                RDTC_NS[i] = RDTC[i];
                RDSC_NS[i] = RDSC[i];
                SPACE_NS[i] = SPACE[i];
                JSE_NS[i] = JSE[i];
            }

            // Output buffers the library fills, one slot per section for each check group. A
            // nonpositive Kkj* or Jlj* value later means no result, and Jlj* gives the 1-based JLC
            // position of the governing load. Crts holds 13 ratios per section and Crtsd 4, for at
            // most 2000 sections.
            int[] Kkjs = new int[NDS];
            int[] Jljs = new int[NDS];
            int[] Icls = new int[NDS];

            float[,] Crts = new float[13, 2000];

            int[] Kkjd = new int[NDS];
            int[] Jljd = new int[NDS];
            int[] Iclsd = new int[NDS];

            float[,] Crtsd = new float[4, 2000];

            int[] Kkjsc = new int[NDS];
            int[] Jljsc = new int[NDS];

            float[] Elsc = new float[NDS];

            int[] Kkjr = new int[NDS];
            int[] Jljr = new int[NDS];

            float[] Asfrf = new float[NDS];
            float[] CRT_NORMAL = new float[NDS];
            float[] CRT_SHEAR = new float[NDS];
            float[] CRT_BETON1 = new float[NDS];
            float[] CRT_BETON2 = new float[NDS];
            float[] CRT_STUDS = new float[NDS];

            int[] Kkjsls = new int[NDS];
            int[] Jljsls = new int[NDS];

            float[] Crtsls = new float[NDS];
            // A text listing of all inputs is written under AJFDir/testing, as design.txt or as
            // design_cp.txt for a construction phase. FileMode.Create recreates it on every run.
            String SURE = "//testing//design.txt";
            if (isConstructionPhase) SURE = "//testing//design_cp.txt";

            
            // Every number in the listing uses '.' as its decimal separator, whatever the machine
            // culture.
            NumberFormatInfo niCopy = new NumberFormatInfo();
            niCopy.NumberDecimalSeparator = ".";

            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(DirectoriesManager.Instance.AJFDir + "//testing");
            using (FileStream devPath = File.Open(DirectoriesManager.Instance.AJFDir + SURE, FileMode.Create))
            {
                devPath.Seek(0, SeekOrigin.Begin);
                using (StreamWriter file = new StreamWriter(devPath))
                {
                    file.WriteLine(string.Format("FILEN"));
                    file.WriteLine(string.Format("{0}", JOBilePath));
                    file.WriteLine(" ISDMD,\t" + ISDMD);
                    file.WriteLine(" ISLS,\t" + ISLS);
                    file.WriteLine(" IFTG,\t" + isSlab);
                    file.WriteLine(string.Format("RDSC {0}", RDSC_NS.Length));
                    for (int i = 0; i < RDSC_NS.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", RDSC_NS[i].ToString(niCopy)));
                    }
                    file.WriteLine(string.Format("RDTC {0}", RDTC_NS.Length));
                    for (int i = 0; i < RDTC_NS.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", RDTC_NS[i].ToString(niCopy)));
                    }
                    file.WriteLine(" PMEQ,\t" + PMEQ.ToString(niCopy));
                    file.WriteLine(" LB,\t" + LB.ToString(niCopy));
                    file.WriteLine(" BB,\t" + BB.ToString(niCopy));
                    file.WriteLine(" AB,\t" + AB.ToString(niCopy));
                    file.WriteLine(" AS,\t" + AS.ToString(niCopy));
                    file.WriteLine(" AA,\t" + AA.ToString(niCopy));
                    file.WriteLine(" IH,\t" + IH.ToString(niCopy));
                    file.WriteLine(" NH,\t" + NH.ToString(niCopy));
                    file.WriteLine(" AH1,\t" + AH1.ToString(niCopy));
                    file.WriteLine(" AFS,\t" + AFS.ToString(niCopy));
                    file.WriteLine(" BETA,\t" + BETA.ToString(niCopy));
                    file.WriteLine(" AND,\t" + AND.ToString(niCopy));
                    file.WriteLine(" ANH,\t" + ANH.ToString(niCopy));
                    file.WriteLine(" AR1,\t" + AR1.ToString(niCopy));
                    file.WriteLine(" IDK,\t" + IDK.ToString(niCopy));
                    file.WriteLine(" XCBMAX,\t" + XCBMAX.ToString(niCopy));
                    file.WriteLine(" XTIEMAX,\t" + XTIEMAX.ToString(niCopy));
                    file.WriteLine(" ATCS,\t" + ATCS.ToString(niCopy));
                    file.WriteLine(" ATCSP,\t" + ATCSP.ToString(niCopy));
                    file.WriteLine(" IBR,\t" + IBR.ToString(niCopy));
                    file.WriteLine(" NBR,\t" + NBR.ToString(niCopy));
                    // ABR lines are written only when IBR is above 3, NBR / 2 of them; for
                    // example, NBR = 6 writes three lines.
                    int lim = NBR / 2;
                    if (IBR <= 3) lim = 0;
                    for (int i = 1; i <= lim; ++i)
                        file.WriteLine(" ABR,\t" + ABR[i - 1].ToString(niCopy));
                    file.WriteLine(" GBR,\t" + GBR.ToString(niCopy));
                    file.WriteLine(" XARMAX,\t" + XARMAX.ToString(niCopy));
                    file.WriteLine(" AACS,\t" + AACS.ToString(niCopy));
                    file.WriteLine(" EPS,\t" + EPS.ToString(niCopy));
                    file.WriteLine(" DR1,\t" + ATCSDSTP.ToString(niCopy));
                    file.WriteLine(" DR2,\t" + ATCSSPKON.ToString(niCopy));
                    file.WriteLine(" XIHGMAX,\t" + XIHGMAX.ToString(niCopy));
                    file.WriteLine(" XICBMAX,\t" + XICBMAX.ToString(niCopy));
                    file.WriteLine(" XIBRMAX,\t" + XIBRMAX.ToString(niCopy));
                    file.WriteLine(" PHG,\t" + PHG.ToString(niCopy));

                    file.WriteLine(string.Format("NUMN {0} NUMBE {1}", NN, NE).ToString(niCopy));

                    file.WriteLine(string.Format("FYS235 {0}", FYS235.ToString(niCopy)));
                    file.WriteLine(string.Format("FCK {0}", FCK.ToString(niCopy)));
                    file.WriteLine(string.Format("FSK {0}", FSK.ToString(niCopy)));
                    file.WriteLine(string.Format("FUSS {0}", FUSS.ToString(niCopy)));
                    file.WriteLine(string.Format("E {0} G {1}", E.ToString(niCopy), G.ToString(niCopy)));
                    file.WriteLine(string.Format("ECM {0}", ECM.ToString(niCopy)));
                    file.WriteLine(string.Format("GM0 {0} GM1 {1} GM2 {2}", GM0.ToString(niCopy), GM1.ToString(niCopy), GM2.ToString(niCopy)));
                    file.WriteLine(string.Format("GC {0}", GC.ToString(niCopy)));
                    file.WriteLine(string.Format("GMS {0}", CMS.ToString(niCopy)));
                    file.WriteLine(string.Format("CV {0}", CV.ToString(niCopy)));

                    file.WriteLine(string.Format("ICON {0} RA {1}", ICON, RA.ToString(niCopy)));

                    file.WriteLine(string.Format("NARC {0}", NARC.Length));
                    for (int i = 0; i < NARC.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", NARC[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("NPTIE {0}", NPTIE.Length));
                    for (int i = 0; i < NPTIE.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", NPTIE[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBARCF {0}", IBARCF.Length));
                    for (int i = 0; i < IBARCF.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", IBARCF[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBARCB {0}", IBARCB.Length));
                    for (int i = 0; i < IBARCB.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", IBARCB[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBTIEF {0}", IBTIEF.Length));
                    for (int i = 0; i < IBTIEF.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", IBTIEF[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBTIEB {0}", IBTIEB.Length));
                    for (int i = 0; i < IBTIEB.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", IBTIEB[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBHGF {0}", H_up.Length));
                    for (int i = 0; i < H_up.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", H_up[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBHGB {0}", H_down.Length));
                    for (int i = 0; i < H_down.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", H_down[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBCB {0}", C_JOIN_MID.Length));
                    for (int i = 0; i < C_JOIN_MID.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", C_JOIN_MID[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBAB {0}", C_JOIN_END.Length));
                    for (int i = 0; i < C_JOIN_END.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", C_JOIN_END[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBBRI {0}", I_PERM.Length));
                    for (int i = 0; i < I_PERM.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", I_PERM[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("IBBRXK {0}", X_PERM.Length));
                    for (int i = 0; i < X_PERM.Length; ++i)
                    {
                        file.WriteLine(string.Format("{0}", X_PERM[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("NDS {0}", NDS));
                    file.WriteLine(string.Format("IS\tITSEC IELEM\tIADRG FYS FUS AST IMAT"));
                    for (int i = 0; i < NDS; ++i)
                    {
                        file.WriteLine(string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", IS_NS[i], ITSEC_NS[i], IELEM_NS[i], IADRG_NS[i], FYS_NS[i].ToString(niCopy), FUS_NS[i].ToString(niCopy), ASTS_NS[i].ToString(niCopy), IMAT_NS[i]));
                    }

                    file.WriteLine(string.Format("NLC {0}", NLCtot));
                    file.WriteLine(string.Format("JLC"));
                    for (int i = 0; i < NLCtot; ++i)
                    {
                        file.WriteLine(string.Format("{0}", JLC[i]));
                    }

                    file.WriteLine(string.Format("NLCF {0}", NLCTOT));
                    file.WriteLine(string.Format("JLCF"));
                    for (int i = 0; i < NLCTOT; ++i)
                    {
                        file.WriteLine(string.Format("{0}", JLCTOT[i]));
                    }

                    file.WriteLine(string.Format("NLCSLS {0}", NLCSLS));
                    file.WriteLine(string.Format("JLCSLS"));
                    for (int i = 0; i < NLCSLS; ++i)
                    {
                        file.WriteLine(string.Format("{0}", JLCSLS[i]));
                    }

                    file.WriteLine(string.Format("JBEAM JSE SPACE"));
                    for (int i = 0; i < 2 * NE; ++i)
                    {
                        file.WriteLine(string.Format("{0} {1} {2}", JBEAM_NS[i], JSE_NS[i], SPACE_NS[i].ToString(niCopy)));
                    }

                    file.WriteLine(string.Format("GEOM"));
                    // Prints all 2000 GEOM columns as rows of 26 values, including the unused zero
                    // columns.
                    for (int i = 0; i < GEOM_NS.Length / 26; i++)
                    {
                        StringBuilder geomrow = new StringBuilder();
                        for (int j = 0; j < 26; j++)
                        {
                            geomrow.Append(string.Format("{0} ", GEOM_NS[j, i].ToString(niCopy)));
                        }
                        file.WriteLine(geomrow);
                    }
                }
            }

            // FILEN.txt in the library folder lists, in this order: the path length, the ULS/ULA
            // job file, the fatigue SLS file, and the check output file. Its line order is part
            // of the native interface.
            string device = dllPath + "\\" + "FILEN.txt";
            // FileMode.Create truncates any FILEN.txt left by an earlier run, so only the four
            // current lines remain.
            using (FileStream devPath = File.Open(device, FileMode.Create))
            {
                devPath.Seek(0, SeekOrigin.Begin);

                using (StreamWriter file = new StreamWriter(devPath))
                {
                    file.WriteLine(string.Format("FILEN {0}", LNL));
                    file.WriteLine(JOBilePath);
                    file.WriteLine(SLSfilePath);
                    file.WriteLine(Check_Path);
                }
            }
            // sectionProgress is shared with the native call by reference and polled by the
            // progress thread. isRunning tells the thread when to stop, and lastSection holds its
            // duplicate filter.
            int sectionProgress = 0;
            bool isRunning = true;
            string lastSection = "";
            // lastProgress is local to the thread, so only this thread advances it.
            // UpdateProgressDisplay is called only when the counter has moved forward.
            Thread progressThread = new Thread(() =>
            {
                int lastProgress = 0;
                while (isRunning)
                {
                    // VolatileRead makes every poll read the counter from memory, because the
                    // counter is written on the calling thread while this thread reads it.
                    int current = Thread.VolatileRead(ref sectionProgress);
                    if (current > lastProgress)
                    {
                        lastProgress = UpdateProgressDisplay(
                            current, lastProgress, sections, elements, app, m_Rm, rm, ref lastSection);
                    }
                    // Polls ten times a second. A section finished between polls is still
                    // reported, because UpdateProgressDisplay walks every number up to the current
                    // count.
                    Thread.Sleep(100);
                }
                // Final catch-up after analysis completes
                int finalCurrent = Thread.VolatileRead(ref sectionProgress);
                if (finalCurrent > lastProgress)
                {
                    UpdateProgressDisplay(finalCurrent, lastProgress,
                        sections, elements, app, m_Rm, rm, ref lastSection);
                }
            });
            // A background thread does not keep the process alive if the application exits during
            // the native call.
            progressThread.IsBackground = true;
            progressThread.Start();

            try
            {
                // Runs the whole design in one blocking call, with arguments in exactly the order
                // of the EC3MAN declaration. isSlab goes as IFTG, ATCSDSTP and ATCSSPKON as DR1
                // and DR2, and NN and NE as NUMN and NUMBE. The hanger arrays go as IBHGF and
                // IBHGB, C_JOIN_MID as IBCB, C_JOIN_END as IBAB, I_PERM as IBBRI and X_PERM as
                // IBBRXK.
                EC3MAN(
                    ref sectionProgress,
                    ref ISDMD,
                    ref ISLS,
                    ref isSlab,
                    ref LB,
                    ref BB,
                    ref AB,
                    ref AS,
                    ref AA,
                    ref IH,
                    ref NH,
                    ref AH1,
                    ref AFS,
                    ref BETA,
                    ref AND,
                    ref ANH,
                    ref AR1,
                    ref IDK,
                    ref XCBMAX,
                    ref XTIEMAX,
                    ref ATCS,
                    ref ATCSP,
                    ref IBR,
                    ref NBR,
                    ABR,
                    ref GBR,
                    ref XARMAX,
                    ref AACS,
                    ref EPS,
                    ref ATCSDSTP,
                    ref ATCSSPKON,
                    ref XIHGMAX,
                    ref XICBMAX,
                    ref XIBRMAX,
                    ref PHG,
                    ref NN,
                    ref NE,
                    ref FYS235,
                    ref FCK,
                    ref FSK,
                    ref FUSS,
                    ref E,
                    ref G,
                    ref ECM,
                    ref GM0,
                    ref GM1,
                    ref GM2,
                    ref GC,
                    ref CMS,
                    ref CV,
                    ref ICON,
                    ref RA,
                    NARC,
                    NPTIE,
                    IBARCF,
                    IBARCB,
                    IBTIEF,
                    IBTIEB,
                    H_up,
                    H_down,
                    C_JOIN_MID,
                    C_JOIN_END,
                    I_PERM,
                    X_PERM,
                    ref NDS,
                    IS_NS,
                    IELEM_NS,
                    ITSEC_NS,
                    FYS_NS,
                    FUS_NS,
                    ASTS_NS,
                    IMAT_NS,
                    IADRG_NS,
                    ref NLCtot,
                    JLC,
                    ref NLCTOT,
                    JLCTOT,
                    ref NLCSLS,
                    JLCSLS,
                    JBEAM_NS,
                    JSE_NS,
                    SPACE_NS,
                    GEOM_NS,
                    ref PMEQ,
                    RDSC_NS,
                    RDTC_NS,
                    Kkjs,
                    Jljs,
                    Icls,
                    Crts,

                    Kkjd,
                    Jljd,
                    Iclsd,
                    Crtsd,

                    Kkjsc,
                    Jljsc,
                    Elsc,

                    Kkjr,
                    Jljr,
                    Asfrf,
                    CRT_NORMAL,
                    CRT_SHEAR,
                    CRT_BETON1,
                    CRT_BETON2,
                    CRT_STUDS,

                    Kkjsls,
                    Jljsls,
                    Crtsls);
            }
            catch (Exception)
            {
                // Any managed exception from the call, such as a missing library or entry point,
                // posts an error and ends the method before any result is read. The finally block
                // still stops the progress thread.
                CalveVia.MessageBroadcaster.AddMessage(
                    m_Rm.GetResourceString("_MSG_ANALYSIS_STEP_FAILED"),
                    MESSAGE_TYPE.ERROR);
                return;
            }
            finally
            {
                // Stopping and joining the thread before continuing ensures its final catch-up has
                // run, so no progress message arrives after the results are written.
                isRunning = false;
                progressThread.Join();
            }
            // The library leaves INT_RES.txt in its folder. It is copied into AJFDir, overwriting
            // any earlier copy, as INT_RES.txt or, for a construction phase, INT_RES_CP.txt.
            string item = "INT_RES.txt";
            string item2 = "INT_RES.txt";
            if (isConstructionPhase) item2 = "INT_RES_CP.txt";

            string sourcePath = dllPath + "\\" + item;
            string destinationPath = DirectoriesManager.Instance.AJFDir + "\\" + item2;

            File.Copy(sourcePath, destinationPath, true);

            // The library is released only after its output file has been copied.
            UnloadModule(dllPath + "\\EC3.dll");

            if (!isConstructionPhase)
            {
                //Find the most dangerous combination
                int cnt = 2;
                // Scans the first two sections, or the first six when the arch held in arch (the
                // second one) has three section regions. It picks the section with the largest
                // first ratio in Crts, and an equal value keeps the earlier index.
                if (arch.SectionRegions.NumberOfChildren == 3)
                {
                    cnt = 6;
                }
                int idx = 0;
                float maxColi = Crts[0, 0];
                for (int i = 1; i < cnt; ++i)
                {
                    if (maxColi < Crts[0, i])
                    {
                        idx = i;
                        maxColi = Crts[0, i];
                    }
                }
                //end of find

                int idxOfLcFrequent = 0;
                float designResultOfLcFrequent = 0;
                int icls = 0;
                float maxRF1 = 0;
                float RF2 = 0;
                float RF3 = 0;
                float maxRF2 = 0;
                float maxRF3 = 0;

                designResultOfLcFrequent = maxColi;
                // Translates the chosen section's governing load from its 1-based JLC position to
                // the value that was sent in JLC, so it carries the _makeExternalIdx offset.
                idxOfLcFrequent = JLC[Jljs[idx] - 1];
                icls = ITSEC_NS[idx];

                // For section types 1 to 4, entry 0 of the GEOM column plus two value pairs are
                // recorded. Types 1 and 2 take entries 1 and 2 for both the maximum and the plain
                // values. Types 3 and 4 take entries 2 and 4 as maxima and 1 and 3 as plain
                // values, following the different layouts that GetProfileNumType fills.
                if (icls >= 1 && icls <= 4)
                {
                    maxRF1 = GEOM_NS[0, idx];
                    if (icls == 1 || icls == 2)
                    {
                        maxRF2 = GEOM_NS[1, idx];
                        RF2 = GEOM_NS[1, idx];
                        maxRF3 = GEOM_NS[2, idx];
                        RF3 = GEOM_NS[2, idx];
                    }
                    else
                    {
                        maxRF2 = GEOM_NS[2, idx];
                        RF2 = GEOM_NS[1, idx];
                        maxRF3 = GEOM_NS[4, idx];
                        RF3 = GEOM_NS[3, idx];
                    }
                }

                // For User11 and User12, the index is shifted past all ULS or ULA combinations, so
                // it counts from after them.
                if (resType == ResLoadType.User11)
                {
                    idxOfLcFrequent += bridge.CombinationsULS.NumberOfChildren;
                }
                else if (resType == ResLoadType.User12)
                {
                    idxOfLcFrequent += bridge.CombinationsULA.NumberOfChildren;
                }

                // elrType is 5 for ULS-based types, 6 for ULA-based ones and 0 for anything else.
                int elrType = 0;
                if (resType == ResLoadType.CombinationULS || resType == ResLoadType.User11)
                {
                    elrType = 5;
                }
                else if (resType == ResLoadType.CombinationULA || resType == ResLoadType.User12)
                {
                    elrType = 6;
                }

                // Binary layout in write order: int elrType, int load index, int section type, int
                // material code, then doubles GM0, GM1 and the ratio. Five more doubles follow
                // only for section types 1 to 4, so a reader must follow the same order and
                // condition.
                using (FileStream devPath = File.OpenWrite(DirectoriesManager.Instance.GetJobFilePath("ELRDATA"))) {
                    using (BinaryWriter binWriter = new BinaryWriter(devPath)) {
                            binWriter.Write(elrType);
                            binWriter.Write(idxOfLcFrequent);

                            binWriter.Write(icls);
                            binWriter.Write(IMAT_NS[idx]);
                            binWriter.Write((double)GM0);
                            binWriter.Write((double)GM1);
                            binWriter.Write((double)designResultOfLcFrequent);

                            if (icls >= 1 && icls <= 4)
                            {
                                binWriter.Write((double)maxRF1);
                                binWriter.Write((double)maxRF2);
                                binWriter.Write((double)RF2);
                                binWriter.Write((double)maxRF3);
                                binWriter.Write((double)RF3);
                            }
                    }
                }
            }

            {
                // Section design table with one row per section that has a result. Each row gives
                // the section, element, governing load description, class, ratio, whether the
                // ratio is at most 1, and a running number from 1.
                DataSetChecksResults ds = new DataSetChecksResults();
                int i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    // A nonpositive index means the library gave no result for this section. The
                    // section is left out and the numbering continues without a gap.
                    if (Kkjs[i] <= 0 || Jljs[i] <= 0)
                        continue;

                    // Jljs is a 1-based position in JLC that JLC_ext maps back to the plain
                    // position in loadList; for example, Jljs = 2 with jlc_first = 4 gives load 5.
                    int lc = JLC_ext[Jljs[i] - 1];
                    int se = Icls[i];
                    float[] rounded = new float[13];
                    string e = elements[i];
                    string s = sections[i];
                    float r = -1;

                    // All 13 values are rounded to four places, but only the first is written; for
                    // example, 0.98765 becomes 0.9877 and passes.
                    for (int j = 0; j < 13; ++j)
                        rounded[j] = (float)Math.Round(Crts[j, i], 4);

                    r = rounded[0];
                    ds.tblDesignCheck.Rows.Add(s, e, loadList[lc - 1], se, r, r <= 1, i1++);
                }

                if (isConstructionPhase)
                {
                    WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.SDCP_FName);
                }
                else
                {
                    WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.SD_FName);
                }
            }

            {
                // Second table, built from the Crtsd block with the same layout. Composite or
                // filler sections are skipped except in a construction phase.
                DataSetChecksResults ds = new DataSetChecksResults();
                int i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    if (elements_composite_or_filler[i] && !isConstructionPhase)
                        continue;

                    if (Kkjd[i] <= 0 || Jljd[i] <= 0)
                        continue;

                    int kkj = JLC_ext[Jljd[i] - 1];
                    int icl = Iclsd[i];
                    float[] rounded = new float[13];
                    string e = elements[i];
                    string s = sections[i];
                    float r = -1;

                    // Only four Crtsd values exist per section, and the first of them is the one
                    // written.
                    for (int j = 0; j < 4; ++j)
                        rounded[j] = (float)Math.Round(Crtsd[j, i], 4);

                    r = rounded[0];
                    ds.tblDesignCheck.Rows.Add(s, e, loadList[kkj - 1], icl, r, r <= 1, i1++);
                }
                if (isConstructionPhase)
                {
                    WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.MDCP_FName);
                }
                else
                {
                    WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.MD_FName);
                }
            }

            // The tables below are produced only for the final stage: composite checks,
            // reinforcement and fatigue.
            if (!isConstructionPhase)
            {
                // Composite-only table built from Elsc. It lists only sections flagged composite
                // or filler that have a result.
                DataSetChecksResults ds = new DataSetChecksResults();
                int i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    if (Kkjsc[i] <= 0 || Jljsc[i] <= 0)
                        continue;

                    int kkj = JLC_ext[Jljsc[i] - 1];
                    string e = elements[i];

                    if (!elements_composite_or_filler[i])
                        continue;

                    string s = sections[i];
                    float r = Elsc[i];

                    // Class -1 and a pass flag of true are written whatever the value is.
                    ds.tblDesignCheck.Rows.Add(s, e, loadList[kkj - 1], -1, r, true, i1++);
                }

                WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.SC_FName);

                // Reinforcement table built from Asfrf, with the same filter and row layout as the
                // previous table.
                ds = new DataSetChecksResults();
                i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    if (Kkjr[i] <= 0 || Jljr[i] <= 0)
                        continue;

                    int kkj = JLC_ext[Jljr[i] - 1];
                    string e = elements[i];

                    if (!elements_composite_or_filler[i])
                        continue;
                    string s = sections[i];
                    float r = Asfrf[i];

                    ds.tblDesignCheck.Rows.Add(s, e, loadList[kkj - 1], -1, r, true, i1++);
                }

                WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.RF_FName);

                // Fatigue tables carry no load and no class (-1 for both). Normal and shear stress
                // ratios are listed for every section.
                ds = new DataSetChecksResults();
                i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    string e = elements[i];
                    string s = sections[i];
                    float r = CRT_NORMAL[i];

                    ds.tblDesignCheck.Rows.Add(s, e, -1, -1, r, r <= 1, i1++);
                }

                WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.FAT_CRT_NORMAL_FName);

                ds = new DataSetChecksResults();
                i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    string e = elements[i];
                    string s = sections[i];
                    float r = CRT_SHEAR[i];

                    ds.tblDesignCheck.Rows.Add(s, e, -1, -1, r, r <= 1, i1++);
                }

                WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.FAT_CRT_SHEAR_FName);

                // Concrete and stud fatigue ratios are listed only for composite or filler
                // sections.
                ds = new DataSetChecksResults();
                i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    string e = elements[i];
                    if (!elements_composite_or_filler[i])
                        continue;
                    string s = sections[i];
                    float r = CRT_BETON1[i];

                    ds.tblDesignCheck.Rows.Add(s, e, -1, -1, r, r <= 1, i1++);
                }

                WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.FAT_CRT_BETON1_FName);

                ds = new DataSetChecksResults();
                i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    string e = elements[i];
                    if (!elements_composite_or_filler[i])
                        continue;
                    string s = sections[i];
                    float r = CRT_BETON2[i];

                    ds.tblDesignCheck.Rows.Add(s, e, -1, -1, r, r <= 1, i1++);
                }

                WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.FAT_CRT_BETON2_FName);

                ds = new DataSetChecksResults();
                i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    string e = elements[i];
                    if (!elements_composite_or_filler[i])
                        continue;
                    string s = sections[i];
                    float r = CRT_STUDS[i];

                    ds.tblDesignCheck.Rows.Add(s, e, -1, -1, r, r <= 1, i1++);
                }

                WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.FAT_CRT_STUDS_FName);
            }

            // SLS table built from Crtsls, with load names taken from SLSGLOBList through
            // JLCSLS_ext. It is written only when ISLS is 1.
            if (ISLS == 1)
            {
                DataSetChecksResults ds = new DataSetChecksResults();
                int i1 = 1;
                for (int i = 0; i < NDS; ++i)
                {
                    if (Kkjsls[i] <= 0 || Jljsls[i] <= 0)
                        continue;

                    int kkj = JLCSLS_ext[Jljsls[i] - 1];
                    string e = elements[i];
                    string s = sections[i];
                    float r = Crtsls[i];
                    ds.tblDesignCheck.Rows.Add(s, e, SLSGLOBList[kkj - 1], -1, r, r <= 1, i1++);
                }
                if (isConstructionPhase)
                {
                    WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.SLSGLOBCP_FName);
                }
                else
                {
                    WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.SLSGLOB_FName);
                }
            }

            // Final message after all result files are written. It is not reached when the native
            // call fails.
            CalveVia.MessageBroadcaster.AddMessage(
                        m_Rm.GetResourceString("RUN_SDMD_End"), MESSAGE_TYPE.INFORMATION);
        }

        #region sls

        /// <summary>
        /// Returns the SLS combinations of the given type in collection order, or an empty list
        /// when none match.
        /// </summary>
        private static List<BrCombination> _getSLSCombins(AM_Bridge bridge, COMB_TYPE combType)
        {
            return bridge.CombinationsSLS.GetChildren().Cast<BrCombination>().Where(comb => comb.CombType == combType).ToList();
        }

        /// <summary>
        /// Computes deflection ratios for every tie, cross beam and arch of the active bridge from
        /// envelope results, and saves them as one table to SLS_FName. Each ratio is a coefficient
        /// times a deflection divided by member length, clamped at 0. A row passes when its ratio
        /// is at most 1.
        /// </summary>
        public static void MakeSLSDesign(BowStringApplication app,
            Resourcer resourcesAccess,
            IRequestManager rm)
        {
            CalveVia.MessageBroadcaster.AddMessage(resourcesAccess
                .GetResourceString("RUN_SLS_Start"), MESSAGE_TYPE.INFORMATION);

            Construction con = app.Document.Construction as Construction;
            AM_Bridge bridge = con.ActiveBridge;
            var bpc = bridge.Composition_data as CommonComposition_Data;

            var SLSData = bpc.Sls_data;
            ResultsAdapter ra = new ResultsAdapter(resourcesAccess, FVI_TYP.NORMAL);
            AnalysisResultsProvider arp = new AnalysisResultsProvider(ra, false, "");

            string STATYWKA1_Hor = CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_SLS_CHAR", 0) + "#(Min Fx)";
            string STATYWKAQ1_Hor = CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_SLS_FREQ", 0) + "#(Max Fx)";
            string STATYWKAQ2_Hor = CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_SLS_FREQ", 0) + "#(Min Fx)";

            // Ties and cross beams use the characteristic Min Fx envelope when
            // IsRoad_Or_Pedestrian is set, and the frequent Min Fx envelope otherwise.
            string STATYWKA1 = SLSData.IsRoad_Or_Pedestrian ? STATYWKA1_Hor : STATYWKAQ2_Hor;

            DataSetChecksResults ds = new DataSetChecksResults();
            int i1 = 1;

            // Each component posts a progress message and is selected before its results are read.
            foreach (Tie tie in bridge.Ties.GetChildren())
            {
                CalveVia.MessageBroadcaster.AddMessage(string.Format(resourcesAccess
                    .GetResourceString("RUN_SLS_Curr1"), tie.Name), MESSAGE_TYPE.INFORMATION);
                rm.RequestSelection(tie.Name);

                double maxz = 0;
                // Reads the vertical displacement along the meshed tie and keeps the largest
                // absolute value.
                var res = arp.GetMeshedModelResults(tie.MeshedData,
                    STATYWKA1, AnalysisManagementKernel.RESULT_TYPE.Dz);

                maxz = _getAbsMin(res);

                // For example, DvCoef = 500, maxz = 0.05, D0_Tie = 0.01 and length 40 give 500 *
                // 0.04 / 40 = 0.5. A deflection below D0_Tie gives a negative value, which is
                // clamped to 0.
                double S = SLSData.DvCoef * (maxz - SLSData.D0_Tie) / tie.Line.Length();
                if (S < 0) S = 0;
                ds.tblDesignCheck.Rows.Add("tie", tie.NameRESX, "", -1, S, S <= 1, i1++);
            }

            foreach (CrossBeam cb in bridge.CrossBeams.GetChildren())
            {
                CalveVia.MessageBroadcaster.AddMessage(string.Format(resourcesAccess
                    .GetResourceString("RUN_SLS_Curr1"), cb.Name), MESSAGE_TYPE.INFORMATION);
                rm.RequestSelection(cb.Name);

                var res = arp.GetMeshedModelResults(cb.MeshedData,
                    STATYWKA1, AnalysisManagementKernel.RESULT_TYPE.Dz);

                // Cross-beam deflection is measured from the line joining the first and last
                // result points, which removes the end displacements. The result list must hold at
                // least one point.
                double maxdelta = 0;
                double lo = 0;
                double len = cb.Line.Length();
                double y1 = res[0].Y;
                double y2 = res[res.Count - 1].Y;
                foreach (var re in res)
                {
                    double x = re.X;
                    // Interpolates between (lo, y1) and (len, y2) at the result point's x, then
                    // keeps the distance of the result from that value.
                    double y = Geometry.Interpol(lo, y1, len, y2, x);
                    y = Math.Abs(re.Y - y);
                    maxdelta = Math.Max(maxdelta, y);
                }

                // Same ratio form as for ties, using D0_CB as the offset and the cross-beam
                // length.
                double S2 = SLSData.DvCoef * (maxdelta - SLSData.D0_CB) / cb.Line.Length();
                if (S2 < 0) S2 = 0;
                ds.tblDesignCheck.Rows.Add("cb", cb.NameRESX, "", -1, S2, S2 <= 1, i1++);
            }

            foreach (Arch arch in bridge.Arches.GetChildren())
            {
                CalveVia.MessageBroadcaster.AddMessage(string.Format(resourcesAccess
                    .GetResourceString("RUN_SLS_Curr1"), arch.Name), MESSAGE_TYPE.INFORMATION);
                rm.RequestSelection(arch.Name);

                double maxdelta1 = 0;
                // Arches use the horizontal displacement Dy from both frequent envelopes, Max Fx
                // and Min Fx, keep the larger magnitude, and subtract no offset.
                var res = arp.GetMeshedModelResults(arch.MeshedData,
                    STATYWKAQ1_Hor, AnalysisManagementKernel.RESULT_TYPE.Dy);

                maxdelta1 = _getAbsMin(res);

                double maxdelta2 = 0;
                res = arp.GetMeshedModelResults(arch.MeshedData,
                    STATYWKAQ2_Hor, AnalysisManagementKernel.RESULT_TYPE.Dy);
                maxdelta2 = _getAbsMin(res);

                double maxdelta = Math.Max(maxdelta1, maxdelta2);
                double S3 = SLSData.DhCoef * maxdelta / arch.Line.Length();
                if (S3 < 0) S3 = 0;
                ds.tblDesignCheck.Rows.Add("arch", arch.NameRESX, "", -1, S3, S3 <= 1, i1++);
            }

            // Written with the invariant culture, like the other result tables.
            WriteXmlWithInvariantCulture(ds, DirectoriesManager.Instance.SLS_FName);
            CalveVia.MessageBroadcaster.AddMessage(resourcesAccess
                .GetResourceString("RUN_SLS_End"), MESSAGE_TYPE.INFORMATION);
        }

        /// <summary>
        /// Returns the largest absolute Y among the points, or 0 for an empty list.
        /// </summary>
        private static double _getAbsMin(IList<Point2D> res)
        {
            double mmax = 0;
            foreach (var re in res)
                mmax = Math.Max(Math.Abs(re.Y), mmax);
            return mmax;
        }

        #endregion

        /// <summary>
        /// Elastic modulus of the first deck's concrete as a float. MakeSectionDesign checks it
        /// against zero before dividing by it.
        /// </summary>
        internal static float _getEcm(Construction con, AM_Bridge bridge)
        {
            Deck deck = bridge.Decks[0] as Deck;
            MaterialConcrete concrMat = (MaterialConcrete)con.GetMaterial(deck.Material_ID);
            return (float)concrMat.E;
        }

        /// <summary>
        /// Maps the shell's result type to the kernel's. Vehicles maps to the fatigue SLS
        /// combinations, and any type not listed falls back to characteristic SLS combinations.
        /// </summary>
        private static RESLOAD_TYPE _type2type(ResLoadType resType)
        {
            if (resType == ResLoadType.LoadingCase)
                return RESLOAD_TYPE.LoadingCase;
            else if (resType == ResLoadType.CombinationULS)
                return RESLOAD_TYPE.CombinationULS;
            else if (resType == ResLoadType.Vehicles)
                return RESLOAD_TYPE.CombinationSLS_FAT;
            else if (resType == ResLoadType.CombinationULA)
                return RESLOAD_TYPE.CombinationULA;
            else if (resType == ResLoadType.User11)
                return RESLOAD_TYPE.User11;
            else if (resType == ResLoadType.User12)
                return RESLOAD_TYPE.User12;
            else if (resType == ResLoadType.SLSGLOB)
                return RESLOAD_TYPE.SLSGLOB;

            return RESLOAD_TYPE.CombinationSLS_CHAR;
        }


        /// <summary>
        /// Offset added to a 1-based load position according to the component named in its
        /// description. Max My and Max Fy add 3, Min My and Min Fy add 1, all Mz and Fz entries
        /// subtract 2, and Mx and Fx add 0. The tests run in this order and the first match wins; a
        /// name with none of them gets 0.
        /// </summary>
        private static int _makeExternalIdx(string tmp)
        {
            int jlc = 0;
            if (tmp.Contains("Max Mx")) jlc = 0;
            else if (tmp.Contains("Min Mx")) jlc = 0;
            else if (tmp.Contains("Max My")) jlc = 3;
            else if (tmp.Contains("Min My")) jlc = 1;
            else if (tmp.Contains("Max Mz")) jlc = -2;
            else if (tmp.Contains("Min Mz")) jlc = -2;

            else if (tmp.Contains("Max Fx")) jlc = 0;
            else if (tmp.Contains("Min Fx")) jlc = 0;
            else if (tmp.Contains("Max Fy")) jlc = 3;
            else if (tmp.Contains("Min Fy")) jlc = 1;
            else if (tmp.Contains("Max Fz")) jlc = -2;
            else if (tmp.Contains("Min Fz")) jlc = -2;

            return jlc;
        }

        /// <summary>
        /// Swaps component labels in a description. ' Fy' becomes ' Fz' and ' My' becomes ' Mz'.
        /// Max Fz and Max Mz become Min Fy and Min My, and Min Fz and Min Mz become Max Fy and Max
        /// My. Only the first matching rule is applied, and Replace changes every occurrence of
        /// that label.
        /// </summary>
        private static string _makeExternal(string displayName)
        {
            string tmp = displayName;
            if (tmp.Contains(" Fy"))
            {
                tmp = tmp.Replace(" Fy", " Fz");
            }
            else if (tmp.Contains(" My"))
            {
                tmp = tmp.Replace(" My", " Mz");
            }
            else if (tmp.Contains("Max Fz"))
            {
                tmp = tmp.Replace("Max Fz", "Min Fy");
            }
            else if (tmp.Contains("Max Mz"))
            {
                tmp = tmp.Replace("Max Mz", "Min My");
            }
            else if (tmp.Contains("Min Fz"))
            {
                tmp = tmp.Replace("Min Fz", "Max Fy");
            }
            else if (tmp.Contains("Min Mz"))
            {
                tmp = tmp.Replace("Min Mz", "Max My");
            }
            return tmp;
        }

        /// <summary>
        /// Rebuilds the description at index i from a neighbour's prefix before '(' and its own
        /// text after the first '('. My and Fy entries borrow from list[i - 3] for Max or list[i -
        /// 1] for Min, and Mz and Fz entries borrow from list[i + 2]. Mx and Fx come back
        /// unchanged. For example, tmp = B#(Max My) with list[i - 3] = A#(Max Mx) gives A#(Max My).
        /// i must stay in range for the chosen offset, and tmp must contain '('.
        /// </summary>
        private static String _fix_number(String tmp, int i, IList<string> list)
        {
            string toReturn = tmp;
            if (tmp.Contains("Max Mx"))
                toReturn = tmp;

            else if (tmp.Contains("Min Mx"))
                toReturn = tmp;

            else if (tmp.Contains("Max My"))
                toReturn = string.Format("{0}({1}",list[i - 3].Split('(')[0],tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Min My"))
                toReturn = string.Format("{0}({1}", list[i - 1].Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Max Mz"))
                toReturn = string.Format("{0}({1}", list[i + 2].Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Min Mz"))
                toReturn = string.Format("{0}({1}", list[i + 2].Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            
            else if (tmp.Contains("Max Fx"))
                toReturn = tmp;

            else if (tmp.Contains("Min Fx"))
                toReturn = tmp;

            else if (tmp.Contains("Max Fy"))
                toReturn = string.Format("{0}({1}", list[i - 3].Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Min Fy"))
                toReturn = string.Format("{0}({1}", list[i - 1].Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Max Fz"))
                toReturn = string.Format("{0}({1}", list[i + 2].Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Min Fz"))
                toReturn = string.Format("{0}({1}", list[i + 2].Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            return toReturn;
        }

        private static bool IsRolled(SteelProfile pt)
        {
            return pt is SteelProfileIRolled;
        }

        /// <summary>
        /// Adds a new steel material to the application, copies mat1's values into it and returns
        /// the new material's ID.
        /// </summary>
        private static string _addSteelMat(BowStringApplication app, MaterialSteel mat1)
        {
            MaterialSteel items2 = (MaterialSteel)app.AddMaterialSteel(false);

            items2.CopyFrom(mat1);
            return items2.ID;
        }

        /// <summary>
        /// Overwrites the limits with fixed values: arch 500, tie 1000, hanger 2000, brace 1000,
        /// and cross beam Bb / 10 truncated to an integer.
        /// </summary>
        private static void _adjustMaxes(ref float xTIEMAX, ref float xARMAX, ref float xIHGMAX, ref float xICBMAX, ref float xIBRMAX, CommonComposition_Data composition, bool net)
        {
            xARMAX = 500;
            xTIEMAX = 1000;
            xIHGMAX = 2000;
            xIBRMAX = 1000;
            xICBMAX = (int)(composition.Bb/10);
        }


        /// <summary>
        /// Appends the beam number of each brace segment, in node order, to IBBRI at I_counter.
        /// Advancing the shared counter lets braces follow one another without gaps, and the array
        /// must have room for every segment.
        /// </summary>
        private static void HandleBraceI(Brace brace, ResultsReader resultsReader, ref int[] IBBRI, ref int I_counter)
        {
            IList<IPoint> linePoints = brace.Line.GetNodes();
            for (int j = 0; j < linePoints.Count - 1; ++j)
            {
                IBBRI[I_counter++] = resultsReader.FindBeam(linePoints[j].X, linePoints[j].Y, linePoints[j].Z,
                    linePoints[j + 1].X, linePoints[j + 1].Y, linePoints[j + 1].Z);
            }
        }

        /// <summary>
        /// Fills the K scratch lists for one member of a triple, chosen by partK. Part 0 walks its
        /// segments from the last node backward into list 35, and part 1 walks forward into list
        /// 15. Part 2 walks backward, sending segments above the middle node to list 25 and the
        /// rest to list 45. Any other partK adds nothing.
        /// </summary>
        private static void HandleBraceK(Brace brace, ResultsReader resultsReader, int partK, ref List<int> IBBRXK15, ref List<int> IBBRXK25, ref List<int> IBBRXK35, ref List<int> IBBRXK45)
        {
            if (partK == 0)
            {
                IList<IPoint> linePoints = brace.Line.GetNodes();
                for (int j = linePoints.Count - 1; j > 0; --j)
                {
                    int beam = resultsReader.FindBeam(linePoints[j - 1].X, linePoints[j - 1].Y, linePoints[j - 1].Z,
                        linePoints[j].X, linePoints[j].Y, linePoints[j].Z);
                    IBBRXK35.Add(beam);
                }
            }
            else if (partK == 1)
            {
                IList<IPoint> linePoints = brace.Line.GetNodes();
                for (int j = 0; j < linePoints.Count - 1; ++j)
                {
                    int beam = resultsReader.FindBeam(linePoints[j].X, linePoints[j].Y, linePoints[j].Z,
                        linePoints[j + 1].X, linePoints[j + 1].Y, linePoints[j + 1].Z);
                    IBBRXK15.Add(beam);
                }
            }
            else if (partK == 2)
            {

                IList<IPoint> linePoints = brace.Line.GetNodes();
                // middlePoint is (nodes - 1) / 2 with integer division. For example, 5 nodes give
                // 2, so the segments ending at nodes 4 and 3 go to list 25 and those ending at 2
                // and 1 go to list 45.
                int middlePoint = (linePoints.Count - 1) / 2;
                for (int j = linePoints.Count - 1; j > 0; --j)
                {
                    int beam = resultsReader.FindBeam(linePoints[j - 1].X, linePoints[j - 1].Y, linePoints[j - 1].Z,
                        linePoints[j].X, linePoints[j].Y, linePoints[j].Z);
                    if (j > middlePoint)
                    {
                        IBBRXK25.Add(beam);
                    }
                    else
                    {
                        IBBRXK45.Add(beam);
                    }
                }
            }
        }

        /// <summary>
        /// Splits one X brace at its middle node. Walking the segments from the end node backward,
        /// the half nearer the end goes to the first list and the rest to the second. A brace
        /// running toward larger X uses lists 25 and 35, and any other brace uses 15 and 45.
        /// </summary>
        private static void HandleBraceX(Brace brace, ResultsReader resultsReader, ref List<int> IBBRXK15, ref List<int> IBBRXK25, ref List<int> IBBRXK35, ref List<int> IBBRXK45)
        {
            IList<IPoint> linePoints = brace.Line.GetNodes();
            // For example, 5 nodes give middleIdx 2. Segments (3,4) and (2,3) go to the first
            // list, and segments (1,2) and (0,1) go to the second.
            int middleIdx = (linePoints.Count - 1) / 2;

            if (brace.Line.SNode.X < brace.Line.ENode.X)
            {
                for (int j = linePoints.Count - 1; j > 0; --j)
                {
                    int beam = resultsReader.FindBeam(linePoints[j - 1].X, linePoints[j - 1].Y, linePoints[j - 1].Z,
                        linePoints[j].X, linePoints[j].Y, linePoints[j].Z);
                    if (j > middleIdx)
                    {
                        IBBRXK25.Add(beam);
                    }
                    else
                    {
                        IBBRXK35.Add(beam);
                    }
                }
            }
            else
            {
                for (int j = linePoints.Count - 1; j > 0; --j)
                {
                    int beam = resultsReader.FindBeam(linePoints[j - 1].X, linePoints[j - 1].Y, linePoints[j - 1].Z,
                        linePoints[j].X, linePoints[j].Y, linePoints[j].Z);
                    if (j > middleIdx)
                    {
                        IBBRXK15.Add(beam);
                    }
                    else
                    {
                        IBBRXK45.Add(beam);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the four lists into IBBRXK from XK_counter onward, in the order 15, 25, 35, 45.
        /// It then replaces each caller list with a new empty one through its ref parameter, so the
        /// next pair or triple starts clean. IBBRXK must have room for every copied entry.
        /// </summary>
        private static void FillXKBeamsArray(ref int[] IBBRXK, ref int XK_counter, ref List<int> IBBRXK15, ref List<int> IBBRXK25, ref List<int> IBBRXK35, ref List<int> IBBRXK45)
        {
            foreach (var b in IBBRXK15)
            {
                IBBRXK[XK_counter++] = b;
            }

            foreach (var b in IBBRXK25)
            {
                IBBRXK[XK_counter++] = b;
            }

            foreach (var b in IBBRXK35)
            {
                IBBRXK[XK_counter++] = b;
            }

            foreach (var b in IBBRXK45)
            {
                IBBRXK[XK_counter++] = b;
            }

            IBBRXK15 = new List<int>();
            IBBRXK25 = new List<int>();
            IBBRXK35 = new List<int>();
            IBBRXK45 = new List<int>();

        }

        /// <summary>
        /// Builds the 26-value GEOM row for one section and returns its type code. Entries 17 to 25
        /// hold the fatigue data from _fillArrayFatData, and the entries from 0 hold the geometry
        /// for the profile class; rolled shapes read catalogue values from SteelProfileAdapter. The
        /// row is appended to GEOM, so its 1-based index equals GEOM.Count after the call. A
        /// profile of an unlisted class keeps code -1 and a row containing only fatigue data.
        /// </summary>
        private static int GetProfileNumType(CommonComposition_Data composition, Beam beam, bool gets, int bracenum, SteelProfile profile, ref List<float[]> GEOM,
            bool isComposite = false, bool isFiller = false, float B = 0, float C = 0, float HSS = 0, float DSS = 0)
        {
            int imat = -1;
            float[] param = new float[26];
            for (int i = 0; i <= 25; ++i)
                param[i] = 0;

            _fillArrayFatData(composition, beam, gets, bracenum, param);

            if (profile is SteelProfileIRolled)
            {
                if (!isComposite && !isFiller)
                {
                    imat = 1;
                    SteelProfileIRolled sp = (SteelProfileIRolled)profile;
                    param[0] = (float)sp.H;
                    param[1] = (float)sp.B;
                    param[2] = (float)sp.Tflange;
                    param[3] = (float)sp.Tweb;
                    param[4] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ax);
                    param[5] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Wely);
                    param[6] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iy);
                    param[7] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Welz);
                    param[8] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iz);
                    param[9] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iw);
                    param[10] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.It);
                }
                else if (isFiller)
                {
                    imat = 23;
                    SteelProfileIRolled sp = (SteelProfileIRolled)profile;
                    param[0] = (float)sp.H;
                    param[1] = (float)sp.B;
                    param[2] = (float)sp.B;
                    param[3] = (float)sp.Tflange;
                    param[4] = (float)sp.Tflange;
                    param[5] = (float)sp.Tweb;
                    param[6] = B;
                    param[7] = C;
                    // For filler sections, entry 8 is C + flange thickness - H; for example, C =
                    // 0.30, Tflange = 0.02 and H = 0.50 give -0.18.
                    param[8] = C + (float)sp.Tflange - (float)sp.H;
                    param[9] = 0;
                    param[10] = 0;
                    param[11] = 0;
                    param[12] = 0;
                }
                else if (isComposite)
                {
                    // Composite layout: entries 6 and 7 receive B and C, entries 15 and 16 receive
                    // HSS and DSS, and the entries in between are 0.
                    imat = 21;
                    SteelProfileIRolled sp = (SteelProfileIRolled)profile;
                    param[0] = (float)sp.H;
                    param[1] = (float)sp.B;
                    param[2] = (float)sp.B;
                    param[3] = (float)sp.Tflange;
                    param[4] = (float)sp.Tflange;
                    param[5] = (float)sp.Tweb;
                    param[6] = B;
                    param[7] = C;
                    param[8] = 0;
                    param[9] = 0;
                    param[10] = 0;
                    param[11] = 0;
                    param[12] = 0;
                    param[13] = 0;
                    param[14] = 0;
                    param[15] = HSS;   //H2
                    param[16] = DSS;   //D2
                }
            }
            else if (profile is SteelProfileHRolled)
            {
                imat = 2;
                SteelProfileHRolled sp = (SteelProfileHRolled)profile;
                param[0] = (float)sp.H;
                param[1] = (float)sp.B;
                param[2] = (float)sp.Tflange;
                param[3] = (float)sp.Tweb;
                param[4] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ax);
                param[5] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Wely);
                param[6] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iy);
                param[7] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Welz);
                param[8] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iz);
                param[9] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iw);
                param[10] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.It);
            }
            else if (profile is SteelProfileIWelded)
            {
                if (!isComposite && !isFiller)
                {
                    imat = 3;
                    SteelProfileIWelded sp = (SteelProfileIWelded)profile;
                    param[0] = (float)sp.H;
                    param[1] = (float)sp.Blf;
                    param[2] = (float)sp.Buf;
                    param[3] = (float)sp.Tlf;
                    param[4] = (float)sp.Tuf;
                    param[5] = (float)sp.Tw;
                }
                else if (isFiller)
                {
                    imat = 24;
                    SteelProfileIWelded sp = (SteelProfileIWelded)profile;
                    param[0] = (float)sp.H;
                    param[1] = (float)sp.Blf;
                    param[2] = (float)sp.Buf;
                    param[3] = (float)sp.Tlf;
                    param[4] = (float)sp.Tuf;
                    param[5] = (float)sp.Tw;
                    param[6] = B;
                    param[7] = C;
                    param[8] = C + (float)sp.Tlf - (float)sp.H;
                    param[9] = 0;
                    param[10] = 0;
                    param[11] = 0;
                    param[12] = 0;
                }
                else if (isComposite)
                {
                    imat = 22;
                    SteelProfileIWelded sp = (SteelProfileIWelded)profile;
                    param[0] = (float)sp.H;
                    param[1] = (float)sp.Blf;
                    param[2] = (float)sp.Buf;
                    param[3] = (float)sp.Tlf;
                    param[4] = (float)sp.Tuf;
                    param[5] = (float)sp.Tw;
                    param[6] = B;
                    param[7] = C;
                    param[8] = 0;
                    param[9] = 0;
                    param[10] = 0;
                    param[11] = 0;
                    param[12] = 0;
                    param[13] = 0;
                    param[14] = 0;
                    param[15] = HSS;   //H2
                    param[16] = DSS;   //D2
                }
            }
            else if (profile is SteelProfileHWelded)
            {
                imat = 4;
                SteelProfileHWelded sp = (SteelProfileHWelded)profile;
                param[0] = (float)sp.H;
                param[1] = (float)sp.Blf;
                param[2] = (float)sp.Buf;
                param[3] = (float)sp.Tlf;
                param[4] = (float)sp.Tuf;
                param[5] = (float)sp.Tw;
            }
            else if (profile is SteelProfileI2Rolled)
            {
                imat = 5;
                SteelProfileI2Rolled sp = (SteelProfileI2Rolled)profile;
                param[0] = (float)sp.H;
                param[1] = (float)sp.B;
                param[2] = (float)sp.Tflange;
                param[3] = (float)sp.Tweb;
                param[4] = (float)sp.D;
                param[5] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ax);
                param[6] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Wely);
                param[7] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iy);
                param[8] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Welz);
                param[9] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iz);
                param[10] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iw);
                param[11] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.It);
            }
            else if (profile is SteelProfileH2Rolled)
            {
                imat = 6;
                SteelProfileH2Rolled sp = (SteelProfileH2Rolled)profile;
                param[0] = (float)sp.H;
                param[1] = (float)sp.B;
                param[2] = (float)sp.Tflange;
                param[3] = (float)sp.Tweb;
                param[4] = (float)sp.D;
                param[5] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ax);
                param[6] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Wely);
                param[7] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iy);
                param[8] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Welz);
                param[9] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iz);
                param[10] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iw);
                param[11] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.It);
            }
            else if (profile is SteelProfileBoxWelded)
            {
                imat = 7;
                SteelProfileBoxWelded sp = (SteelProfileBoxWelded)profile;
                param[0] = (float)sp.Bf1;
                param[1] = (float)sp.Bf2;
                param[2] = (float)sp.Tf1;
                param[3] = (float)sp.Tf2;
                param[4] = (float)sp.H;
                param[5] = (float)sp.Tw;
                param[6] = (float)sp.D;
            }
            else if (profile is SteelProfileIBarRolled)
            {
                imat = 8;
                SteelProfileIBarRolled sp = (SteelProfileIBarRolled)profile;
                param[0] = (float)sp.L;
                param[1] = (float)sp.H;
                param[2] = (float)sp.B;
                param[3] = (float)sp.Tflange;
                param[4] = (float)sp.Tweb;
                param[5] = (float)sp.T;
                param[6] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ax);
                param[7] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Wely);
                param[8] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iy);
                param[9] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Welz);
                param[10] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iz);
                param[11] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iw);
                param[12] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.It);
            }
            else if (profile is SteelProfileIBarWelded)
            {
                imat = 9;
                SteelProfileIBarWelded sp = (SteelProfileIBarWelded)profile;
                param[0] = (float)sp.L;
                param[1] = (float)sp.H;
                param[2] = (float)sp.B;
                param[3] = (float)sp.Tf1;
                param[4] = (float)sp.Tf2;
                param[5] = (float)sp.Tw;
                param[6] = (float)sp.T;
            }
            else if (profile is SteelProfileI2BarRolled)
            {
                imat = 10;
                SteelProfileI2BarRolled sp = (SteelProfileI2BarRolled)profile;
                param[0] = (float)sp.L;
                param[1] = (float)sp.H;
                param[2] = (float)sp.B;
                param[3] = (float)sp.Tflange;
                param[4] = (float)sp.Tweb;
                param[5] = (float)sp.T;
                param[6] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ax);
                param[7] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Wely);
                param[8] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iy);
                param[9] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Welz);
                param[10] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iz);
                param[11] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iw);
                param[12] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.It);
            }
            else if (profile is SteelProfileI2BarWelded)
            {
                imat = 11;
                SteelProfileI2BarWelded sp = (SteelProfileI2BarWelded)profile;
                param[0] = (float)sp.L;
                param[1] = (float)sp.H;
                param[2] = (float)sp.B;
                param[3] = (float)sp.Tf1;
                param[4] = (float)sp.Tf2;
                param[5] = (float)sp.Tw;
                param[6] = (float)sp.T;
            }
            else if (profile is SteelProfileTableWelded)
            {
                imat = 12;
                SteelProfileTableWelded sp = (SteelProfileTableWelded)profile;

                param[0] = (float)sp.L1;
                param[1] = (float)sp.L2;
                param[2] = (float)sp.L3;
                param[3] = (float)sp.L4;
                param[4] = (float)sp.T1;
                param[5] = (float)sp.T2;
                param[6] = (float)sp.T3;
            }
            else if (profile is SteelProfileCHS)
            {
                // Both circular hollow classes share code 13 and store D / 2 and D / 2 - T. For
                // example, D = 0.3 and T = 0.01 give 0.15 and 0.14.
                imat = 13;
                SteelProfileCHS sp = (SteelProfileCHS)profile;
                param[0] = (float)(sp.D / 2);
                param[1] = (float)(sp.D / 2 - sp.T);
            }
            else if (profile is SteelProfileCHSWelded)
            {
                imat = 13;
                SteelProfileCHSWelded sp = (SteelProfileCHSWelded)profile;

                param[0] = (float)(sp.D / 2);
                param[1] = (float)(sp.D / 2 - sp.T);
            }
            else if (profile is SteelProfileRod)
            {
                // Several rolled and welded class pairs share one code and layout: rods 14, bars
                // 15 and rectangular hollow sections 18.
                imat = 14;
                SteelProfileRod sp = (SteelProfileRod)profile;
                param[0] = (float)sp.D;
            }
            else if (profile is SteelProfileRodWelded)
            {
                imat = 14;
                SteelProfileRodWelded sp = (SteelProfileRodWelded)profile;
                param[0] = (float)sp.D;
            }
            else if (profile is SteelProfileBar)
            {
                imat = 15;
                SteelProfileBar sp = (SteelProfileBar)profile;
                param[0] = (float)sp.L;
                param[1] = (float)sp.T;
            }
            else if (profile is SteelProfileBarWelded)
            {
                imat = 15;
                SteelProfileBarWelded sp = (SteelProfileBarWelded)profile;
                param[0] = (float)sp.L;
                param[1] = (float)sp.T;
            }
            else if (profile is SteelProfileL2)
            {
                imat = 16;
                SteelProfileL2 sp = (SteelProfileL2)profile;
                param[0] = (float)sp.B;
                param[1] = (float)sp.H;
                param[2] = (float)sp.Tp;
                param[3] = (float)sp.T;
                param[4] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ax);
                param[5] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Ip);
                param[6] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.I2);
                param[7] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Iy);
                param[8] = (float)SteelProfileAdapter.Instance.GetProfileAttribute(sp.Catalog, sp.Name, ProfileAttribute.Welz);
            }
            else if (profile is SteelProfileL2Welded)
            {
                imat = 17;
                SteelProfileL2Welded sp = (SteelProfileL2Welded)profile;
                param[0] = (float)sp.B;
                param[1] = (float)sp.H;
                param[2] = (float)sp.Tp;
                param[3] = (float)sp.Tb;
                param[4] = (float)sp.Th;
            }
            else if (profile is SteelProfileRHS)
            {
                imat = 18;
                SteelProfileRHS sp = (SteelProfileRHS)profile;
                param[0] = (float)sp.B;
                param[1] = (float)sp.H;
                param[2] = (float)sp.T;
            }
            else if (profile is SteelProfileRHSWelded)
            {
                imat = 18;
                SteelProfileRHSWelded sp = (SteelProfileRHSWelded)profile;
                param[0] = (float)sp.B;
                param[1] = (float)sp.H;
                param[2] = (float)sp.T;
            }
            else if (profile is SteelProfileTWelded)
            {
                imat = 19;
                SteelProfileTWelded sp = (SteelProfileTWelded)profile;
                param[0] = (float)sp.B;
                param[1] = (float)sp.H;
                param[2] = (float)sp.Tf;
                param[3] = (float)sp.Tw;
            }
            else if (profile is SteelProfileCross)
            {
                // Cross profiles store the second plate before the first: B2, B1, T2, T1.
                imat = 20;
                SteelProfileCross sp = (SteelProfileCross)profile;
                param[0] = (float)sp.B2;
                param[1] = (float)sp.B1;
                param[2] = (float)sp.T2;
                param[3] = (float)sp.T1;
            }

            GEOM.Add(param);
            return imat;
        }

        /// <summary>
        /// Writes fatigue entries 17 to 25 of a GEOM row from the road or rail fatigue data; any
        /// other composition leaves them 0. The per-section data set depends on the beam class, the
        /// brace set number and gets, while Phi2 and Gamma_ff come from the shared data. The road
        /// and rail branches differ only in their types.
        /// </summary>
        private static void _fillArrayFatData(CommonComposition_Data composition, Beam beam, bool gets, int bracenum, float[] array)
        {
            if (composition is BPRoad_Composition_Data)
            {
                BPRoad_FatData fat = (composition as BPRoad_Composition_Data).Fat_data;
                BPRoad_FatSecData fatdata = null;
                // EndCrossBeam is tested before CrossBeam because end cross beams also pass the
                // CrossBeam test. Reversing the order would give them the cross-beam data.
                if (beam is EndCrossBeam)
                {
                    fatdata = fat.Sdata_ecb;
                }
                else if (beam is CrossBeam)
                {
                    fatdata = fat.Sdata_cb;
                }
                else if (beam is Hanger)
                {
                    fatdata = fat.Sdata_hanger;
                }
                else if (beam is Brace)
                {
                    // A brace needs bracenum 1, 2 or 3. With any other value, or a beam class not
                    // listed here, no data set is chosen and reading fatdata below fails.
                    if (bracenum == 1)
                    {
                        fatdata = fat.Sdata_brace1;
                    }
                    else if (bracenum == 2)
                    {
                        fatdata = fat.Sdata_brace2;
                    }
                    else if (bracenum == 3)
                    {
                        fatdata = fat.Sdata_brace3;
                    }
                }
                else if (beam is Tie)
                {
                    // For ties, gets selects Sdata_tie_s and otherwise Sdata_tie. The detail
                    // categories of the chosen set are lowered to those of Sdata_cb2t when those
                    // are smaller, and the result is written back into the set itself, so it
                    // persists after the call.
                    if (gets)
                    {
                        fatdata = fat.Sdata_tie_s;
                    }
                    else
                    {
                        fatdata = fat.Sdata_tie;
                    }
                    fatdata.Delta_sigma_c = Math.Min(fatdata.Delta_sigma_c, fat.Sdata_cb2t.Delta_sigma_c);
                    fatdata.Delta_t_c = Math.Min(fatdata.Delta_t_c, fat.Sdata_cb2t.Delta_t_c);
                }
                else if (beam is Arch)
                {
                    // For arches, gets selects Sdata_arch, and when it is false Sdata_arch_s is
                    // used.
                    if (gets)
                    {
                        fatdata = fat.Sdata_arch;
                    }
                    else
                    {
                        fatdata = fat.Sdata_arch_s;
                    }
                }

                array[17] = (float)fatdata.Lamda;
                array[18] = (float)fat.Phi2;
                array[19] = (float)fatdata.Gamma_mf;
                array[20] = (float)fat.Gamma_ff;
                array[21] = (float)fatdata.Delta_sigma_c;
                array[22] = (float)fatdata.Delta_t_c;
                array[23] = (float)fatdata.Lamda_v;
                array[24] = (float)fatdata.Gamma_mf_v;
                array[25] = (float)fatdata.Delta_t_c_v;

            }
            else if (composition is BPRail_Composition_Data)
            {
                BPRail_FatData fat = (composition as BPRail_Composition_Data).Fat_data;
                BPRail_FatSecData fatdata = null;

                if (beam is EndCrossBeam)
                {
                    fatdata = fat.Sdata_ecb;
                }
                else if (beam is CrossBeam)
                {
                    fatdata = fat.Sdata_cb;
                }
                else if (beam is Hanger)
                {
                    fatdata = fat.Sdata_hanger;
                }
                else if (beam is Brace)
                {
                    if (bracenum == 1)
                    {
                        fatdata = fat.Sdata_brace1;
                    }
                    else if (bracenum == 2)
                    {
                        fatdata = fat.Sdata_brace2;
                    }
                    else if (bracenum == 3)
                    {
                        fatdata = fat.Sdata_brace3;
                    }
                }
                else if (beam is Tie)
                {
                    if (gets)
                    {
                        fatdata = fat.Sdata_tie_s;
                    }
                    else
                    {
                        fatdata = fat.Sdata_tie;
                    }
                    fatdata.Delta_sigma_c = Math.Min(fatdata.Delta_sigma_c, fat.Sdata_cb2t.Delta_sigma_c);
                    fatdata.Delta_t_c = Math.Min(fatdata.Delta_t_c, fat.Sdata_cb2t.Delta_t_c);
                }
                else if (beam is Arch)
                {
                    if (gets)
                    {
                        fatdata = fat.Sdata_arch;
                    }
                    else
                    {
                        fatdata = fat.Sdata_arch_s;
                    }
                }

                array[17] = (float)fatdata.Lamda;
                array[18] = (float)fat.Phi2;
                array[19] = (float)fatdata.Gamma_mf;
                array[20] = (float)fat.Gamma_ff;
                array[21] = (float)fatdata.Delta_sigma_c;
                array[22] = (float)fatdata.Delta_t_c;
                array[23] = (float)fatdata.Lamda_v;
                array[24] = (float)fatdata.Gamma_mf_v;
                array[25] = (float)fatdata.Delta_t_c_v;

            }

        }

        /// <summary>
        /// Appends the sections of one component to the shared lists. For each section region it
        /// finds the component nodes inside the region, within EPS. Tapered (TVAR) and cross
        /// profiles give two sections per segment, each with its own interpolated profile. Other
        /// profiles give one section for the whole region, with IS = 2 * segments. Every segment
        /// also adds a start end (JSE 0) and a finish end (JSE 6) to JBEAM, JSE, RDSC, RDTC and
        /// SPACE. elem is the type code and compPosition the component's ordinal.
        /// </summary>
        private static void GetSectionData(
            bool isConstructionPhase,
            Construction construction,
            AM_Bridge bridge,
            ResultsReader resultsReader,
            float EPS, Beam comp,
            int braceSecNum, int elem,
            ref List<string> elements,
            ref List<bool> elements_composite_or_filler,
            ref List<string> sections, ref List<int> IS, ref List<int> IELEM, ref List<int> ITSEC, ref List<float> FYS, ref List<float> FUS, float ast, ref List<float> asts, ref List<int> IMAT, ref List<int> IADRG, ref List<float[]> GEOM, ref List<int> JBEAM, ref List<float> RDSC, ref List<float> RDTC, ref List<float> SPACE, ref List<int> JSE, int compPosition = 0)
        {
            var line = comp.Line;
            IList<IPoint> points = comp.Line.GetNodes();
            CommonComposition_Data composition = bridge.Composition_data as CommonComposition_Data;
            // Only intermediate cross beams can be composite. The Filler and BrivefenMethod kinds
            // select the filler and composite layouts, and a construction phase treats both as
            // plain steel.
            bool isComposite = comp is CrossBeam && !(comp is EndCrossBeam);
            bool isFiller = isComposite && composition.Cb_data.Cb_kind == BP_CB_KIND.Filler;
            bool isBoth = isComposite && composition.Cb_data.Cb_kind == BP_CB_KIND.BrivefenMethod;
            if (isConstructionPhase) { isFiller = false; isBoth = false; }

            // Fatigue correction factors default to 1. For cross beams they are the ratio of the
            // beam's own detail categories to those of Sdata_cb2t; for example, 80 / 100 gives
            // 0.8. They are applied only at the first and last ends of each region's run of
            // segments.
            float delta_sigma_c_corr1 = 1;
            float delta_t_c_corr2 = 1;

            if (comp is CrossBeam)
            {
                if (composition is BPRoad_Composition_Data)
                {
                    var fat = (composition as BPRoad_Composition_Data).Fat_data;
                    var fatdata = comp is EndCrossBeam ? fat.Sdata_ecb : fat.Sdata_cb;
                    delta_sigma_c_corr1 = (float)(fatdata.Delta_sigma_c / fat.Sdata_cb2t.Delta_sigma_c);
                    delta_t_c_corr2 = (float)(fatdata.Delta_t_c / fat.Sdata_cb2t.Delta_t_c);
                }
                else if (composition is BPRail_Composition_Data)
                {
                    var fat = (composition as BPRail_Composition_Data).Fat_data;
                    var fatdata = comp is EndCrossBeam ? fat.Sdata_ecb : fat.Sdata_cb;
                    delta_sigma_c_corr1 = (float)(fatdata.Delta_sigma_c / fat.Sdata_cb2t.Delta_sigma_c);
                    delta_t_c_corr2 = (float)(fatdata.Delta_t_c / fat.Sdata_cb2t.Delta_t_c);
                }
            }

            // Inputs for the composite and filler layouts: this component's effective width,
            // Hcmean at Bb, and the stud height and diameter.
            float spaceValue = 1;
            float bwStep = (float)bridge.GetEffectiveWidth(comp);
            float hcmean = (float)composition.Lds_data.Hcmean(composition.Bb);
            float stud_h = (float)composition.Cb_data.Stud_h;
            float stud_d = (float)composition.Cb_data.Stud_d;

            bool net = false;
            int rsec = 0;
            foreach (var region in comp.SectionRegions.GetChildren().Select(h => h as SectionRegion))
            {
                ++rsec;
                // For a tie or arch with more than one section region, net becomes true at the
                // first region and stays true for all later ones; otherwise it stays false. It is
                // passed on as gets and picks the fatigue data set in _fillArrayFatData.
                if ((rsec == 1 || rsec == 3) && (comp is Tie || comp is Arch) && comp.SectionRegions.NumberOfChildren > 1)
                {
                    net = true;
                }

                List<IPoint> s2 = null;
                int size;
                // Arch regions are located by X measured from the arch's start node. Other
                // components use the straight-line distance from their first node, so a region
                // covers nodes whose distance lies in [position - EPS, position + length + EPS].
                if (comp is Arch)
                {
                    double x_s = line.SNode.X + region.RegionPosition.X - EPS;
                    double x_e = line.SNode.X + region.RegionPosition.X + region.Length + EPS;
                    s2 = points.Where(p => x_s <= p.X && p.X <= x_e).ToList();
                    // size counts segments, which is the number of nodes found minus one; for
                    // example, 4 nodes give 3.
                    size = s2.Count() - 1;
                }
                else
                {
                    double x_s = region.RegionPosition.X - EPS;
                    double x_e = region.RegionPosition.X + region.Length + EPS;
                    s2 = points.Where(p => x_s <= points[0].distancePoint(p) && points[0].distancePoint(p) <= x_e).ToList();
                    size = points.Where(p => x_s <= points[0].distancePoint(p) && points[0].distancePoint(p) <= x_e).Count() - 1;
                }

                // The section's start profile is used as it stands, except where the code below
                // interpolates the profile along the member.
                SteelProfile sp = (construction.Informer.GetSection(region.Section_ID) as ISteelProfileContainer).ProfileStart;
                // Tapered profiles: each segment adds two sections, the profile interpolated at
                // the segment's start and at its end. Each has IS = 1 and its own GEOM row, and
                // both share the segment's beam number and SPACE.
                if (sp is SteelProfileTVARWelded)
                {
                    for (int i = 0; i < s2.Count() - 1; ++i)
                    {
                        //step is 1, because given section between every beam points, comp is read for every section - thats is the numer of element
                        TOPReader.Beam beam = resultsReader.GetBeam(s2[i].X, s2[i].Y, s2[i].Z,
                            s2[i + 1].X, s2[i + 1].Y, s2[i + 1].Z);

                        double line_length = comp.Line.Length();
                        double dis1 = comp.Line[0].distancePoint(s2[i]);
                        double dis2 = comp.Line[0].distancePoint(s2[i + 1]);

                        // The profile is interpolated at each segment end's distance from the
                        // first node of the line, over the full line length.
                        SteelProfileTVARWelded spp = sp.GetProfileInterpol(line_length, dis1) as SteelProfileTVARWelded;
                        SteelProfileTVARWelded spp2 = sp.GetProfileInterpol(line_length, dis2) as SteelProfileTVARWelded;

                        spaceValue = GetSpaceValue(elem, comp, beam, compPosition, resultsReader);

                        double fy = 0, fu = 0;
                        int imat = 0;
                        // GetProfileNumType appends a GEOM row for each end profile, so a tapered
                        // segment uses two rows.
                        int itsec = GetProfileNumType(composition, comp, net, braceSecNum, spp, ref GEOM);
                        GetProfileVariables(construction, spp, comp.Material_ID, ref fy, ref fu, ref imat);

                        elements.Add(comp.NameRESX);
                        elements_composite_or_filler.Add(false);
                        sections.Add(region.Section_ID);
                        IS.Add(1);
                        IELEM.Add(elem);
                        ITSEC.Add(itsec);
                        FYS.Add((float)fy);
                        FUS.Add((float)fu);
                        IMAT.Add(imat + 0);
                        asts.Add(ast);
                        // IADRG points to the GEOM row that GetProfileNumType has just appended,
                        // counted from 1.
                        IADRG.Add(GEOM.Count);
                        JSE.Add(0);
                        JBEAM.Add((int)beam.IntNum);
                        // The correction factor applies only at the first segment's start here,
                        // and at the last segment's end further down; every other end gets 1.
                        RDSC.Add(i == 0 ? delta_sigma_c_corr1 : 1);
                        RDTC.Add(i == 0 ? delta_t_c_corr2 : 1);
                        SPACE.Add(spaceValue);

                        itsec = GetProfileNumType(composition, comp, net, braceSecNum, spp2, ref GEOM);
                        GetProfileVariables(construction, spp2, comp.Material_ID, ref fy, ref fu, ref imat);

                        elements.Add(comp.NameRESX);
                        elements_composite_or_filler.Add(false);
                        sections.Add(region.Section_ID);
                        IS.Add(1);
                        IELEM.Add(elem);
                        ITSEC.Add(itsec);
                        FYS.Add((float)fy);
                        FUS.Add((float)fu);
                        IMAT.Add(imat + 0);
                        asts.Add(ast);
                        IADRG.Add(GEOM.Count);
                        JSE.Add(6);
                        JBEAM.Add((int)beam.IntNum);
                        RDSC.Add(i == s2.Count() - 2 ? delta_sigma_c_corr1 : 1);
                        RDTC.Add(i == s2.Count() - 2 ? delta_t_c_corr2 : 1);
                        SPACE.Add(spaceValue);
                    }
                }
                else if (sp is SteelProfileCross)
                {
                    // A cross profile can switch between cross and non-cross shape along the
                    // member. The first loop compares the profiles at the midpoints of consecutive
                    // segments. It records where the shape turns into a cross (midOfPlusSection)
                    // and where it turns back (midOfMinusSection). The defaults are 1 and nodes -
                    // 2 when no change is found.
                    int midOfPlusSection = 1;
                    int midOfMinusSection = s2.Count() - 2;

                    for (int i = 0; i < s2.Count() - 2; i++)
                    {
                        double line_length = comp.Line.Length();
                        double dis1 = comp.Line[0].distancePoint(s2[i]);
                        double dis2 = comp.Line[0].distancePoint(s2[i + 1]);
                        double dis3 = comp.Line[0].distancePoint(s2[i + 2]);

                        //srodek i-tego przedzialu X
                        double midOfX = dis1 + (dis2 - dis1) / 2;
                        double midOfXplus = dis2 + (dis3 - dis2) / 2;

                        SteelProfileCross spp1 = sp.GetProfileInterpol(line_length, midOfX) as SteelProfileCross;
                        SteelProfileCross spp2 = sp.GetProfileInterpol(line_length, midOfXplus) as SteelProfileCross;

                        // For example, if the segment midpoints go non-cross, non-cross, cross,
                        // the change is seen at i = 1 and midOfPlusSection becomes 2.
                        if (!spp1.IsCross() && spp2.IsCross())
                            midOfPlusSection = i + 1;
                        else if (spp1.IsCross() && !spp2.IsCross())
                            midOfMinusSection = i + 1;


                    }
                    // The second loop emits two sections per segment, as in the tapered case,
                    // after moving the segment ends next to a shape change.
                    for (int i = 0; i < s2.Count() - 1; ++i)
                    {
                        //step is 1, because given section between every beam points, comp is read for every section - thats is the numer of element
                        TOPReader.Beam beam = resultsReader.GetBeam(s2[i].X, s2[i].Y, s2[i].Z,
                            s2[i + 1].X, s2[i + 1].Y, s2[i + 1].Z);

                        double line_length = comp.Line.Length();
                        double dis1 = comp.Line[0].distancePoint(s2[i]);
                        double dis2 = comp.Line[0].distancePoint(s2[i + 1]);

                        SteelProfileCross spp = sp.GetProfileInterpol(line_length, dis1) as SteelProfileCross;
                        SteelProfileCross spp2 = sp.GetProfileInterpol(line_length, dis2) as SteelProfileCross;

                        //i to srodek usztywnienia plus
                        if (i == midOfPlusSection - 1)
                        {
                            // On the segment just before a change to cross, the end is moved back
                            // in 0.01 steps until the end profile is no longer a cross. On the
                            // segment after it, the start is moved forward until the start profile
                            // is one, so neither end samples the other shape. The minus side does
                            // the reverse, and every loop also stops at 0 or at the line length.
                            while (spp2.IsCross() && dis2 > 0)
                            {
                                dis2 = dis2 - 0.01;
                                spp2 = sp.GetProfileInterpol(line_length, dis2) as SteelProfileCross;
                            }
                        }
                        else if (i == midOfPlusSection)
                        {
                            while (!spp.IsCross() && dis1 < line_length)
                            {
                                dis1 = dis1 + 0.01;
                                spp = sp.GetProfileInterpol(line_length, dis1) as SteelProfileCross;
                            }
                        }

                        //i to srodek usztywnienia minus
                        if (i == midOfMinusSection - 1)
                        {
                            while (!spp2.IsCross() && dis2 > 0)
                            {
                                dis2 = dis2 - 0.01;

                                spp2 = sp.GetProfileInterpol(line_length, dis2) as SteelProfileCross;
                            }
                        }
                        else if (i == midOfMinusSection)
                        {
                            while (spp.IsCross() && dis1 < line_length)
                            {
                                dis1 = dis1 + 0.01;
                                spp = sp.GetProfileInterpol(line_length, dis1) as SteelProfileCross;
                            }
                        }

                        spaceValue = GetSpaceValue(elem, comp, beam, compPosition, resultsReader);

                        double fy = 0, fu = 0;
                        int imat = 0;

                        int itsec;

                        // A cross with one plate of zero thickness is sent as a flat bar built
                        // from the other plate's dimensions, so it gets the bar layout and code
                        // 15.
                        if (spp.T2 == 0)
                        {
                            SteelProfileBar sb = new SteelProfileBar(string.Empty, string.Empty, spp.T1, spp.B1);
                            itsec = GetProfileNumType(composition, comp, net, braceSecNum, sb, ref GEOM);
                            GetProfileVariables(construction, sb, comp.Material_ID, ref fy, ref fu, ref imat);
                        }
                        else if (spp.T1 == 0)
                        {
                            SteelProfileBar sb = new SteelProfileBar(string.Empty, string.Empty, spp.B2, spp.T2);
                            itsec = GetProfileNumType(composition, comp, net, braceSecNum, sb, ref GEOM);
                            GetProfileVariables(construction, sb, comp.Material_ID, ref fy, ref fu, ref imat);
                        }
                        else
                        {
                            itsec = GetProfileNumType(composition, comp, net, braceSecNum, spp, ref GEOM);
                            GetProfileVariables(construction, spp, comp.Material_ID, ref fy, ref fu, ref imat);
                        }

                        elements.Add(comp.NameRESX);
                        elements_composite_or_filler.Add(false);
                        sections.Add(region.Section_ID);
                        IS.Add(1);
                        IELEM.Add(elem);
                        ITSEC.Add(itsec);
                        FYS.Add((float)fy);
                        FUS.Add((float)fu);
                        IMAT.Add(imat + 0);
                        asts.Add(ast);
                        IADRG.Add(GEOM.Count);
                        JSE.Add(0);
                        JBEAM.Add((int)beam.IntNum);
                        RDSC.Add(i == 0 ? delta_sigma_c_corr1 : 1);
                        RDTC.Add(i == 0 ? delta_t_c_corr2 : 1);
                        SPACE.Add(spaceValue);

                        if (spp2.T2 == 0)
                        {
                            SteelProfileBar sb = new SteelProfileBar(string.Empty, string.Empty, spp2.T1, spp2.B1);
                            itsec = GetProfileNumType(composition, comp, net, braceSecNum, sb, ref GEOM);
                            GetProfileVariables(construction, sb, comp.Material_ID, ref fy, ref fu, ref imat);
                        }
                        else if (spp2.T1 == 0)
                        {
                            SteelProfileBar sb = new SteelProfileBar(string.Empty, string.Empty, spp2.B2, spp2.T2);
                            itsec = GetProfileNumType(composition, comp, net, braceSecNum, sb, ref GEOM);
                            GetProfileVariables(construction, sb, comp.Material_ID, ref fy, ref fu, ref imat);
                        }
                        else
                        {
                            itsec = GetProfileNumType(composition, comp, net, braceSecNum, spp2, ref GEOM);
                            GetProfileVariables(construction, spp2, comp.Material_ID, ref fy, ref fu, ref imat);
                        }

                        elements.Add(comp.NameRESX);
                        elements_composite_or_filler.Add(false);

                        sections.Add(region.Section_ID);
                        IS.Add(1);
                        IELEM.Add(elem);
                        ITSEC.Add(itsec);
                        FYS.Add((float)fy);
                        FUS.Add((float)fu);
                        IMAT.Add(imat + 0);
                        asts.Add(ast);
                        IADRG.Add(GEOM.Count);
                        JSE.Add(6);
                        JBEAM.Add((int)beam.IntNum);
                        RDSC.Add(i == s2.Count() - 2 ? delta_sigma_c_corr1 : 1);
                        RDTC.Add(i == s2.Count() - 2 ? delta_t_c_corr2 : 1);
                        SPACE.Add(spaceValue);


                    }
                }
                else
                {
                    // Uniform profiles: one section covers the whole region and may be composite
                    // or filler. It is flagged as such when its code lies between 21 and 24.
                    int itsec = GetProfileNumType(composition, comp, net, braceSecNum, sp, ref GEOM, isBoth, isFiller, bwStep, hcmean, stud_h, stud_d);
                    double fy = 0, fu = 0;
                    int imat = 0;
                    GetProfileVariables(construction, sp, comp.Material_ID, ref fy, ref fu, ref imat);

                    elements.Add(comp.NameRESX);
                    if (itsec >= 21 && itsec <= 24)
                        elements_composite_or_filler.Add(true);
                    else
                        elements_composite_or_filler.Add(false);
                    sections.Add(region.Section_ID);
                    // IS = 2 * size counts the segment ends this section covers, matching the two
                    // JBEAM entries per segment added below; for example, 3 segments give 6.
                    IS.Add(2 * size);
                    IELEM.Add(elem);
                    ITSEC.Add(itsec);
                    FYS.Add((float)fy);
                    FUS.Add((float)fu);
                    IMAT.Add(imat + 0);
                    asts.Add(ast);
                    IADRG.Add(GEOM.Count);
                    // Each segment contributes its start end (JSE 0) and its finish end (JSE 6),
                    // both with the same beam number and SPACE value.
                    for (int i = 0; i < s2.Count() - 1; ++i)
                    {
                        //step is 1, because given section between every beam points, comp is read for every section - thats is the numer of element
                        TOPReader.Beam beam = resultsReader.GetBeam(s2[i].X, s2[i].Y, s2[i].Z,
                            s2[i + 1].X, s2[i + 1].Y, s2[i + 1].Z);

                        spaceValue = GetSpaceValue(elem, comp, beam, compPosition, resultsReader);

                        JSE.Add(0);
                        JBEAM.Add((int)beam.IntNum);
                        RDSC.Add(i == 0 ? delta_sigma_c_corr1 : 1);
                        RDTC.Add(i == 0 ? delta_t_c_corr2 : 1);
                        SPACE.Add(spaceValue);

                        JSE.Add(6);
                        JBEAM.Add((int)beam.IntNum);
                        RDSC.Add(i == s2.Count() - 2 ? delta_sigma_c_corr1 : 1);
                        RDTC.Add(i == s2.Count() - 2 ? delta_t_c_corr2 : 1);
                        SPACE.Add(spaceValue);


                    }

                }
            }
        }

        /// <summary>
        /// Gets the yield and ultimate strength of the profile in the named steel through
        /// AM_ProfileAdapter. It also derives a grade code from the material name: 235 gives 1, 275
        /// gives 2, 355 gives 3, 420 gives 4, 460 gives 5, and anything else -1. The tests run in
        /// that order, so S355 gives 3.
        /// </summary>
        private static void GetProfileVariables(Construction construction, SteelProfile profile, string material, ref double fy, ref double fu, ref int imat)
        {
            var mat = construction.Informer.GetMaterial(material) as MaterialSteel;
            string mat1 = mat.Name;
            var prof = new AM_ProfileAdapter(profile, mat1, construction.Mediator.ResourcesAccess, false);
            double gr = 0;
            // GetFy also returns a value in gr that GetFu needs, so these two calls must stay in
            // this order.
            prof.GetFy(profile, mat1, ref gr, ref fy);
            prof.GetFu(mat1, gr, ref fu);

            if (mat1.Contains("235")) imat = 1;
            else if (mat1.Contains("275")) imat = 2;
            else if (mat1.Contains("355")) imat = 3;
            else if (mat1.Contains("420")) imat = 4;
            else if (mat1.Contains("460")) imat = 5;
            else imat = -1;
        }

        /// <summary>
        /// Returns the SPACE value for one segment end, chosen by element type. Arches and ties (1
        /// to 4) get the X of the beam's first node, and hangers, cross beams and type 9 braces (5
        /// to 9) get the component ordinal. X (10) and K (11) braces get ordinal * 10 plus their
        /// sub-part, 1 to 4. An unknown type gives -1.
        /// </summary>
        private static float GetSpaceValue(int elem, Composite comp, TOPReader.Beam beam, int compPosition, ResultsReader resultsReader)
        {
            float spaceValue = -1;
            switch (elem)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    {
                        spaceValue = beam.N1.x; //Y is sinus, y1=y2 so we consider only x - first x from all points - thus [0], not [1]
                        break;
                    }
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    {
                        spaceValue = compPosition;
                        break;
                    }
                case 10:
                    {
                        List<int> IBBRXK15 = new List<int>();
                        List<int> IBBRXK25 = new List<int>();
                        List<int> IBBRXK35 = new List<int>();
                        List<int> IBBRXK45 = new List<int>();

                        // Reruns the X split for this brace alone and finds which list holds the
                        // beam. For example, ordinal 2 with the beam in list 25 gives 22, and a
                        // beam found in no list gives ordinal * 10 - 1.
                        HandleBraceX(comp as Brace, resultsReader, ref IBBRXK15, ref IBBRXK25, ref IBBRXK35, ref IBBRXK45);

                        int whichK = -1;

                        if (IBBRXK15.Contains((int)beam.IntNum))
                        {
                            whichK = 1;
                        }
                        else if (IBBRXK25.Contains((int)beam.IntNum))
                        {
                            whichK = 2;
                        }

                        else if (IBBRXK35.Contains((int)beam.IntNum))
                        {
                            whichK = 3;
                        }

                        else if (IBBRXK45.Contains((int)beam.IntNum))
                        {
                            whichK = 4;
                        }
                        spaceValue = compPosition * 10 + whichK;
                        break;
                    }
                case 11:
                    {
                        List<int> IBBRXK15 = new List<int>();
                        List<int> IBBRXK25 = new List<int>();
                        List<int> IBBRXK35 = new List<int>();
                        List<int> IBBRXK45 = new List<int>();


                        var brace = comp as Brace;

                        // The K part is inferred from geometry. A brace ending at Y = 0 is part 0
                        // when it starts at positive Y and part 1 otherwise, and any other brace
                        // is treated as part 2.
                        int partK = 2;

                        if (brace.Line.ENode.Y == 0)
                        {
                            if (brace.Line.SNode.Y > 0)
                            {
                                partK = 0;
                            }
                            else
                            {
                                partK = 1;
                            }
                        }


                        HandleBraceK(brace, resultsReader, partK, ref IBBRXK15, ref IBBRXK25, ref IBBRXK35, ref IBBRXK45);

                        int whichK = -1;

                        if (IBBRXK15.Contains((int)beam.IntNum))
                        {
                            whichK = 1;
                        }
                        else if (IBBRXK25.Contains((int)beam.IntNum))
                        {
                            whichK = 2;
                        }

                        else if (IBBRXK35.Contains((int)beam.IntNum))
                        {
                            whichK = 3;
                        }

                        else if (IBBRXK45.Contains((int)beam.IntNum))
                        {
                            whichK = 4;
                        }
                        // Same encoding as for X braces: ordinal * 10 plus the sub-part.
                        spaceValue = compPosition * 10 + whichK;
                        break;
                    }
            }
            return spaceValue;
        }
    }
}
