/*
 * Runs a Eurocode 3 member design through the native MemberDesignEC3 library for each parent
 * member group in a data set, then writes the results to XML and the text reports to files.
 * MD_Proc reads all input through one MD_DataSetManager and also reads the project's CMI file to
 * find the quake combinations. For each group it opens a job and sets the safety factors, then
 * adds a section and a member for every child and sets their node constraints. Only when every
 * member is created does it write the job, run the design and read back one packed summary struct
 * per member. The job is closed after each group.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Data;
using CalveVia;
using BowstringStaticAnalysis;
using BowstringStaticAnalysis.Static_Analysis;
using BowstringStaticAnalysis.Static_Analysis.Readers_Writers;

namespace InstantMemberDesign
{
    public interface IMemberDesignConstruction
    {
        MD_DataSet MemberDesign_DataSet { get; }
    }

    /// <summary>
    /// QUAKE limits the design to the quake combination ids taken from the CMI file; any other
    /// value passes a count of zero and a null pointer, so no combination list is given.
    /// </summary>
    public enum MD_DESIGN_TYPE
    {
        FULL = 0,
        QUAKE,
    }

    internal enum Regulation //Do not Change
    {
        ENV_1993_1_1,
        EN_1993_1_1_2005,
    }
    /// <summary>
    /// Run refuses to start when the manager reports EMPTY.
    /// </summary>
    internal enum DS_STATUS
    {
        FULL = 0, 
        EMPTY = 1,
        
    }
    public enum MD_SECTION_TYPE
    {
        None, I, C, R, S
    }
    /// <summary>
    /// The value is passed to the library as an int. LANG_ALL (-1) makes the report step loop over
    /// 0 to LANG_COUNT-1 (0 to 4), and only the GR, EN and FR reports are renamed.
    /// </summary>
    public enum MD_LANG
    {
        LANG_ALL = -1,
        LANG_GR = 0, // greek
        LANG_EN, // english
        LANG_RO, // roumanian
        LANG_DE, // german
        LANG_FR, // french
        LANG_COUNT,
    }

    /// <summary>
    /// Values returned by GetConstraintData are cast to this enum: MDFIXED maps to code 1 and
    /// MDPINNED to code 3, and NONE sends nothing.
    /// </summary>
    public enum MD_CONSTRAINT_TYPE
    {
        NONE,
        MDPINNED,
        MDFIXED,
    }


    /// <summary>
    /// Holds the data set and its manager; each Run processes every parent item in turn as its own
    /// native job.
    /// </summary>
    public class MD_Proc
    {
        /// <summary>
        /// Sequential layout with Pack=1 keeps the field order and byte offsets that AddSection
        /// reads through the pointer, so fields must not be reordered or retyped.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        struct ANG_SECTION
        {
            public short family, dimension;
            public uint hash;
            public short prototype;
            public float b, bu, e_to, e_tu, h1, h, a, r;
            public float Wy, Wz, Wply, Wplz, s, A, iy, iz, Iy, Iz, J, Jw;
            public float Ay, Az, g, i0, y0, du_gc, FbRd;
            public float d, ld, w;
            public float h_org;
            public int hole;
            public float cx, phi; //for z sigmata

            public float e_, ey, t, H, A_zc, B_zc, C;
            public float eyu, eyl, ez, em, bo, c, t_star, c_star, Iw, It, Ix; //For Built-up member
        };

        /// <summary>
        /// MD_SUCCESS is 100 and each later code counts up from it, so MD_USER_ABORTED is 101;
        /// return values are compared against (int)MD.MD_SUCCESS.
        /// </summary>
        public enum MD
        {
            // success
            MD_SUCCESS = 100,
            MD_USER_ABORTED,

            // error messages
            MD_ERROR_NO_FILE,
            MD_ERROR_NO_MDD,
            MD_ERROR_OPEN_MDD,
            MD_ERROR_FILE_NOT_FOUND,
            MD_ERROR_MDD_NOT_FOUND,
            MD_ERROR_UNITS_NOT_FOUND,
            MD_ERROR_MATERIALS_NOT_FOUND,
            MD_ERROR_OTHER,
            MD_ERROR_OPENING_DETFILE,
            MD_ERROR_OPENING_SUMFILE,
            MD_ERROR_OPENING_TBLFILE,
            MD_ERROR_DLL_NOT_FOUND,
            MD_ERROR_FUNCTION_NOT_FOUND,
            MD_ERROR_MDD_OLD_VERSION,
            MD_ERROR_SEL_MEMBERS,
            MD_ERROR_SEL_LCS,
            MD_ERROR_NO_SEL_MEMBERS,
            MD_ERROR_NO_SEL_LCS,
            MD_ERROR_PREPARE_MEMBER,
            MD_ERROR_MEMBER_NOT_EXIST,
            MD_ERROR_SECTION_NOT_CHECKED,
            MD_ERROR_DIFFERENT_SECTIONS,
            MD_ERROR_DIFFERENT_BEAM_BETA,
            MD_ERROR_MAX_BMP_EXCEEDED,
            MD_ERROR_NO_MD_DATA,
            MD_ERROR_BAD_TOPOLOGY,
            MD_ERROR_MEMBER_NAME_EXISTS,
            MD_ERROR_NOT_INITIALIZED,
            MD_ERROR_NO_PARAMETER,
            MD_ERROR_NO_DATA,
        };

        /// <summary>
        /// The position sets the value cast to short in ANG_SECTION.prototype: RolledI is 1,
        /// HollowHotTube 10, HollowHotSquare 11 and HollowHotRect 12.
        /// </summary>
        public enum MD_PROTOTYPE
        {
            NOT_A_SECTION,
            RolledI,
            WeldedI,
            HollowHot,
            HollowColdFyb,
            HollowColdFya,
            BothWeldedBoxThickWelds,
            WeldedBoxG,
            ULTSolid,
            L_EQ_NE,
            HollowHotTube,
            HollowHotSquare,
            HollowHotRect,
            UPN,
            Lx2,
            HollowColdTube,
            HollowColdSquare,
            HollowColdRect,
            Tapered,
            CircularHot,
            Zkonti,
            Ckonti,
            Skonti,
            DexBeam,
            DexUpright,
            DexFrameBrace,
            DexBracing
        };

        [StructLayout(LayoutKind.Sequential, Pack=1)]
        public struct CONSTRAINED_SPAN
        {
	        public bool bUseData;
	        public int nNode1, nNode2;
	        public int nType1, nType2;
	        public float K, Kw;
        };

        /// <summary>
        /// Sets the byte size of NameBuffer, so the name field takes 9 bytes inside _SUMMARY.
        /// </summary>
        private const int MB_NAME_LEN = 9;

        /// <summary>
        /// Single-bit flags meant to be OR-ed into the Options argument of DoMemberDesign; the run
        /// below passes only DMD_TXT_REPORT.
        /// </summary>
        const uint DMD_NONE			    = 0x00000000;
        const uint DMD_CLASS_1			= 0x00000001;
        const uint DMD_TXT_REPORT		= 0x00000002; 
        const uint DMD_GRF_REPORT		= 0x00000004; 
        const uint DMD_WORD_REPORT		= 0x00000008;	
        const uint DMD_SUMMARY			= 0x00000010; 	
        const uint DMD_WORST_ONLY		= 0x00000020; 
        const uint DMD_OPTIMIZE			= 0x00000040; 
            
        /// <summary>
        /// One design result per member, read from the library's result buffer. With Pack=1 the
        /// fields add up to 86 bytes (1+36+1+6+1+9+32), and that size is the stride used to step
        /// through the buffer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1)]
        struct _SUMMARY
        {
	        public byte		Classi;

	        public float	BA;
	        public float	tens;
	        public float	Sy;
	        public float	Sz;
	        public float	BC;//N, My, Mz
	        public float	LTB_BC;
	        public float	LTB_BT;
	        public float	UF;
	        public float	worst;
	        public byte		failed;
	        public short	LC;
	        public short	mb;
	        public short	exmb;
	        public byte		valid;
            /// <summary>
            /// Size = 9 stretches the single byte field to MB_NAME_LEN bytes, which gives a
            /// fixed-length inline text buffer.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = MB_NAME_LEN)]
            unsafe public struct NameBuffer
            {
                public byte FixedElementField;
            }
	        public NameBuffer name;//TEXT MB_NAME_LEN
	        public float	N;
	        public float	Fy;
	        public float	Fz;
	        public float	My;
	        public float	Mz;
	        public float	LTB_N;
	        public float	LTB_My;
	        public float	LTB_Mz;
	        
        };

//===========================================================
        // DLL functions
//===========================================================
        [DllImport("MemberDesignEC3.dll")]
        static unsafe extern int CreateNewJob (char* szFileName, int nRegulation, int nPSF, int bLinked, char* szLinkAJFPath, char* szLinkFileName);
        [DllImport("MemberDesignEC3.dll")]
        static unsafe extern int AddSection (ANG_SECTION* pSect);
        [DllImport("MemberDesignEC3.dll")]
        static unsafe extern int MakeNewMemberEx (char* szName, int nN1, int nN2, int nFamily, int nSect, float fBAnet, int nGrade, bool bHasLTB);
        /// <summary>
        /// pRes is passed by ref, so the library can write a pointer back; the caller reads
        /// summaries from whatever pRes holds afterwards.
        /// </summary>
        [DllImport("MemberDesignEC3.dll")]
        static unsafe extern int DoMemberDesign (int nM, IntPtr Ms, IntPtr ExMs, int nLCs, IntPtr LCs, int RepLang, uint Options, char* szUnits, ref IntPtr pRes, IntPtr pbRun, void* pFunc);
        [DllImport("MemberDesignEC3.dll")]
        static extern int SetNodeConstraint(int nNode, int nType, int nDir);
        [DllImport("MemberDesignEC3.dll")]
        static extern void SetPSF(float gm0, float gm1_buckling, float gm1_c4, float gm2, float gm_w);
        [DllImport("MemberDesignEC3.dll")]
        static extern int WriteJob ();
        [DllImport("MemberDesignEC3.dll")]
        static extern void CloseJob ();

        /// <summary>
        /// Builds a new list on each call holding the two grades that the run maps to grade codes 5
        /// and 6.
        /// </summary>
        public static IList<string> GetListOfNonSupportedMaterials()
        {
            IList<string> les = new List<string>();
            les.Add("S420"); les.Add("S460");
            return les;
        }
#region constructor and global variables

        private MD_DataSet m_ds;
        private MD_DataSetManager m_dsMan;

        /// <summary>
        /// Every later read of project, section, node and path data goes through m_dsMan, which
        /// wraps this same data set.
        /// </summary>
        public MD_Proc(MD_DataSet ds)
        {
            m_ds = ds;
            m_dsMan = new MD_DataSetManager(ds);
        }

#endregion

        /// <summary>
        /// Returns false without touching the library when the data set is EMPTY; otherwise it
        /// returns true even if some groups fail, because failures are only logged.
        /// </summary>
        public bool Run()
        {
            if (m_dsMan.Status == DS_STATUS.EMPTY) return false;
            else
            {
                StartRunRedistribution();
                return true;
            }
        }




        /// <summary>
        /// Builds the native section for one member from its section id and shape type. family is
        /// always 109. Shape-specific dimensions are filled per type, while None fills only the
        /// common properties. The radii of gyration are computed as sqrt(I/A). For example, Iy 8356
        /// with A 53.8 gives iy of about 12.46. An A of zero gives infinite or NaN radii instead of
        /// an exception, because the division is float arithmetic.
        /// </summary>
        private ANG_SECTION GetMemberSection(string id)
        {
            string secId = m_dsMan.GetMemberItemSectionId(id);
            MD_SECTION_TYPE typ = m_dsMan.GetMemberItemSectionEnum(id);

            ANG_SECTION sec = new ANG_SECTION();
            sec.family = 109;

            switch (typ)
            {
                case MD_SECTION_TYPE.I:
                    sec.prototype = (short)MD_PROTOTYPE.RolledI;
                    sec.h = (float)m_dsMan.GetSectionData(secId, typ, "H");
                    sec.bu = sec.b = (float)m_dsMan.GetSectionData(secId, typ, "b");
                    sec.e_tu = sec.e_to = (float)m_dsMan.GetSectionData(secId, typ, "tf");
                    sec.a = sec.s = (float)m_dsMan.GetSectionData(secId, typ, "tw");
                    sec.r = (float)m_dsMan.GetSectionData(secId, typ, "r");
                    // The clear web depth is the height less both flanges and both root radii. For
                    // example, H 300, tf 10.7 and r 27 give 300 - 21.4 - 54 = 224.6.
                    sec.h1 = sec.h - sec.e_to - sec.e_tu - sec.r * 2;
                    break;
                case MD_SECTION_TYPE.C:
                    sec.prototype = (short)MD_PROTOTYPE.HollowHotTube;
                    // For tubes both b and h take the diameter H, and the single wall thickness t
                    // fills the flange and web fields.
                    sec.b = sec.h = (float)m_dsMan.GetSectionData(secId, typ, "H");
                    sec.e_to = sec.s = sec.a = (float)m_dsMan.GetSectionData(secId, typ, "t");
                    break;
                case MD_SECTION_TYPE.R:
                    sec.prototype = (short)MD_PROTOTYPE.HollowHotRect;
                    sec.h = (float)m_dsMan.GetSectionData(secId, typ, "H");
                    sec.bu = sec.b = (float)m_dsMan.GetSectionData(secId, typ, "b");
                    sec.e_tu = sec.e_to = sec.s = sec.a = (float)m_dsMan.GetSectionData(secId, typ, "t");
                    break;
                case MD_SECTION_TYPE.S:
                    sec.prototype = (short)MD_PROTOTYPE.HollowHotSquare;
                    sec.b = sec.h = (float)m_dsMan.GetSectionData(secId, typ, "H");
                    sec.e_to = sec.s = sec.a = (float)m_dsMan.GetSectionData(secId, typ, "t");
                    break;
                default: break;
            }
            sec.A = (float)m_dsMan.GetSectionData(secId, typ, "Ax");
            sec.Ay = (float)m_dsMan.GetSectionData(secId, typ, "Ay");
            sec.Az = (float)m_dsMan.GetSectionData(secId, typ, "Az");
            // The torsion constant J is taken from the section's "Ix" value.
            sec.J = (float)m_dsMan.GetSectionData(secId, typ, "Ix");
            sec.Iy = (float)m_dsMan.GetSectionData(secId, typ, "Iy");
            sec.Iz = (float)m_dsMan.GetSectionData(secId, typ, "Iz");
            sec.Iw = (float)m_dsMan.GetSectionData(secId, typ, "Iw");
            sec.Wy = (float)m_dsMan.GetSectionData(secId, typ, "Wely");
            sec.Wz = (float)m_dsMan.GetSectionData(secId, typ, "Welz");
            sec.Wply = (float)m_dsMan.GetSectionData(secId, typ, "Wply");
            sec.Wplz = (float)m_dsMan.GetSectionData(secId, typ, "Wplz");
            sec.iy = (float)Math.Sqrt((double)(sec.Iy / sec.A));
            sec.iz = (float)Math.Sqrt((double)(sec.Iz / sec.A));
            return sec;
        }

        /// <summary>
        /// Drives the native job for each parent group in turn. A failure inside a group is caught,
        /// logged and followed by CloseJob, and the loop then moves on to the next group; a failed
        /// CreateNewJob instead returns from the whole method.
        /// </summary>
        private unsafe void StartRunRedistribution()
        {
            string proj = m_dsMan.GetT3lName();
            string ajfdir = m_dsMan.GetAjfDir();
            string szLinkedAJF = m_dsMan.GetT3lName();// path to linked AJF file

            // The CMI file is looked up as <ajf dir>\<project>.CMI; its combinations supply the
            // quake combination ids.
            string cmiName = string.Format("{0}\\{1}.CMI", ajfdir, proj);

            string reslt = "", paid = "";
            // The library writes its text reports under this Printout folder, and they are moved
            // from here to the report paths; the folder is created if it is missing.
            string szExePath = string.Format("{0}\\MDEC3\\Printout", ajfdir);

            if (!Directory.Exists(szExePath)) 
                Directory.CreateDirectory(szExePath);

            //CMI Reader
            CMIReader cmiReader = new CMIReader(cmiName);
            cmiReader.ReadFile();


            IList<Combination> combs = cmiReader.GetCombinations();
            // Sized for all combinations, but only the CT_ULA ones are stored; j ends as the count
            // of stored ids.
            int[] QuakeCombinGIDs = new int[combs.Count];
            int j = 0;
            foreach (Combination comb in combs)
            {
                if (comb.Type == Combination.CombType.CT_ULA)
                    QuakeCombinGIDs[j++] = cmiReader.nSLS_Char + cmiReader.nSLS_Freq + cmiReader.nSLS_QP + cmiReader.nSLS_Fat + cmiReader.nULS + comb.IntNum;
            }
            int nQuakeCombins = j;

            foreach (string rowId in m_dsMan.GetParentItems())
            {
                try
                {
                    paid = rowId;
                    reslt = m_dsMan.GetResPath(paid);
                    string stemp = string.Format("{0}_{1}", proj, paid);
                    // The names are copied to unmanaged ANSI buffers (one byte per character), and
                    // the char* casts only reinterpret those addresses for the native signatures.
                    IntPtr pNew = Marshal.StringToHGlobalAnsi(stemp);
                    char* szName = (char*)(void*)pNew;
                    IntPtr p_ajfdirIntPtr = Marshal.StringToHGlobalAnsi(ajfdir);
                    char* p_ajfdir = (char*)(void*)p_ajfdirIntPtr;
                    IntPtr p_linkedAJFIntPtr = Marshal.StringToHGlobalAnsi(szLinkedAJF);
                    char* p_linkedAJF = (char*)(void*)p_linkedAJFIntPtr;
                    int nRegulation = 3;
                    int nBLinked = 1;// bool
                    int nTotMemberCount = 0;
                    // nPSF is 0 when the MemberDesign_ENV setting is on and 1 otherwise.
                    int nPSF = ConfigurationAdapter.AnalysisAdapter.MemberDesign_ENV ? 0 : 1;

                    MD_DESIGN_TYPE designType = m_dsMan.GetMemberItemDesignEnum(paid);
                    string sMaterial = m_dsMan.GetMemberItemMaterial(paid).ToUpper();
                    int nGrade = 1;//S235
                    // The material is upper-cased first, so "s355" also maps to grade 3; any
                    // unlisted grade falls back to 1.
                    switch (sMaterial)
                    {
                        case "S235": nGrade = 1; break;
                        case "S275": nGrade = 2; break;
                        case "S355": nGrade = 3; break;
                        case "S420": nGrade = 5; break;
                        case "S460": nGrade = 6; break;
                        default: nGrade = 1; break;
                    }

                    // A failed job creation returns from the whole method, so no later parent
                    // group is processed.
                    if (CreateNewJob(szName, nPSF, nRegulation, nBLinked, p_ajfdir, p_linkedAJF) != (int)MD.MD_SUCCESS)
                        return;

                    // The partial safety factors are set right after the job is opened and before
                    // any section or member is added.
                    SetPSF((float)m_dsMan.GetGammaM0(),(float) m_dsMan.GetGammaM1_buckling(), (float) m_dsMan.GetGammaM1_class4(), (float) m_dsMan.GetGammaM2(), (float) m_dsMan.GetGammaMw());
                    // Stays true only if every child member is created; a single failure skips
                    // WriteJob and the design for this group, but CloseJob still runs.
                    bool bAll = true;

                    IList<string> childIds= m_dsMan.GetChildMembers(paid);
                    foreach (string childID in childIds)
                    {
                        ANG_SECTION sec = GetMemberSection(childID);
                        // The value returned by AddSection is used as the section number passed to
                        // MakeNewMemberEx.
                        int retSec = AddSection(&sec);
                        pNew = Marshal.StringToHGlobalAnsi(string.Format("M{0}", childID));
                        char* szMemName = (char*)(void*)pNew;
                        // The gross area sec.A is passed as the net area, and LTB checking is
                        // always requested.
                        int retMem = MakeNewMemberEx(szMemName, m_dsMan.GetMemberStartNode(childID), m_dsMan.GetMemberEndNode(childID), sec.family, retSec, sec.A, nGrade, true);
                        if (retMem == (int)MD.MD_SUCCESS)
                        {
                            // Because the design runs only when every child succeeded, this count
                            // then equals childIds.Count, so result j belongs to childIds[j].
                            nTotMemberCount++; // initially set to 0;
                            List<string> nodes = m_dsMan.GetMemberNodes(childID);
                            // Constraints are applied to each node of the member, so a node shared
                            // by two members is set once for each of them.
                            foreach (string pnodeID in nodes)
                            {
                                string node = m_dsMan.GetNodeConstraint(pnodeID);
                                SetNodeConstraints(m_dsMan.GetNodeNumber(pnodeID), node);
                            }
                        }
                        else
                            bAll = false;
                    }
                    if (bAll)
                    {
                        WriteJob();
                        IntPtr pQuakeCombinGIDs = IntPtr.Zero;
                        int nQuakeCombinsGIDs = 0;
                        if (designType == MD_DESIGN_TYPE.QUAKE)
                        {
                            // nQuakeCombins keeps the quake combination count from the loop before
                            // the group loop; j is reused as a loop index by every group.
                            nQuakeCombinsGIDs = nQuakeCombins;
                            pQuakeCombinGIDs = Marshal.AllocHGlobal(nQuakeCombins * sizeof(int));
                            Marshal.Copy(QuakeCombinGIDs, 0, pQuakeCombinGIDs, nQuakeCombins);
                        }
                        // Members are numbered 1..n in creation order, and the same list is passed
                        // both as the members to design and as the ExMs list.
                        int[] mes = new int[nTotMemberCount];
                        for (int i = 0; i < nTotMemberCount; i++) mes[i] = i + 1;
                        IntPtr pMembers = Marshal.AllocHGlobal(nTotMemberCount * sizeof(int));
                        IntPtr pExMembers = Marshal.AllocHGlobal(nTotMemberCount * sizeof(int));
                        Marshal.Copy(mes, 0, pMembers, nTotMemberCount);
                        Marshal.Copy(mes, 0, pExMembers, nTotMemberCount);
                        _SUMMARY[] qweqs = new _SUMMARY[nTotMemberCount];
                        // Room for one summary per member; the buffer goes to DoMemberDesign by
                        // ref and is read after it returns.
                        IntPtr pRes = Marshal.AllocHGlobal(nTotMemberCount * sizeof(_SUMMARY));
                        string lang = m_dsMan.GetMemberItemReportLanguage(paid);
                        int nLang = (int)MD_LANG.LANG_EN;
                        // Codes other than en, el, fr and all, including any German or Romanian
                        // code, fall back to English.
                        switch (lang)
                        {
                              case "en":
                                  nLang = (int)MD_LANG.LANG_EN; 
                                  break;
                              case "el":
                                  nLang = (int)MD_LANG.LANG_GR;
                                  break;
                              case "fr":
                                  nLang = (int)MD_LANG.LANG_FR;
                                  break;
                              case "all":
                                  nLang = (int)MD_LANG.LANG_ALL;
                                  break;
                              default:
                                  nLang = (int)MD_LANG.LANG_EN;
                                  break;
                        }

                        uint options = DMD_TXT_REPORT;

                        // No units string, run flag or callback is supplied (null and
                        // IntPtr.Zero); the quake combination list is given only for QUAKE groups.
                        int ret = DoMemberDesign(nTotMemberCount, pMembers, pExMembers, nQuakeCombinsGIDs, pQuakeCombinGIDs, nLang, options, null, ref pRes, IntPtr.Zero, null);

                        if (ret == (int)MD.MD_SUCCESS)
                        {
                            MD_Output_DataSet outDS = new MD_Output_DataSet();
                            // j is reused here as the result index.
                            j = 0;
                            int nd = 0;// number of valid results
                            for (; j < nTotMemberCount; j++)
                            {
                                // Summary j starts j*sizeof(_SUMMARY) bytes after pRes; with the
                                // 86-byte packed size, the third summary starts at byte 172.
                                long offset = pRes.ToInt64() + j * sizeof(_SUMMARY);
                                qweqs[j] = (_SUMMARY)Marshal.PtrToStructure(new IntPtr(offset), typeof(_SUMMARY));
                                // Only summaries flagged valid become rows, and ids count only
                                // those rows, so a row's id can be lower than j+1.
                                if (qweqs[j].valid == 1)
                                {
                                    MD_Output_DataSet.tblResultsRow row = outDS.tblResults.NewtblResultsRow();
                                    row.id = (++nd).ToString();
                                    row.member = childIds[j];
                                    row.instant_load_name = qweqs[j].LC.ToString();
                                    row.section_class = qweqs[j].Classi;
                                    row.section_N_M_V = qweqs[j].BA;
                                    row.section_check_bending_compression = qweqs[j].BC;
                                    row.section_check_tension = qweqs[j].tens;
                                    row.section_check_shear_y = qweqs[j].Sy;
                                    row.section_check_shear_z = qweqs[j].Sz;
                                    row.ltb_bending_compression = qweqs[j].LTB_BC;
                                    row.ltb_bending_tension = qweqs[j].LTB_BT;
                                    row.member_check_criterion = qweqs[j].worst;
                                    row.Nsd = qweqs[j].N;
                                    row.Vysd = qweqs[j].Fy;
                                    row.Vzsd = qweqs[j].Fz;
                                    row.Mysd = qweqs[j].My;
                                    row.Mzsd = qweqs[j].Mz;
                                    outDS.tblResults.AddtblResultsRow(row);
                                }
                            }
                            // The schema is written with the rows so the XML can be read back into
                            // the typed output data set.
                            string szPath = m_dsMan.GetMemberItemResultsFilePath(paid);
                            outDS.WriteXml(szPath, XmlWriteMode.WriteSchema);
                            
                            string rName = m_dsMan.GetMemberItemReportFilePath(paid);
                            // In all-languages mode the library writes one report per language,
                            // named <project>_<id>_<lang>.TXT, and each is moved beside the report
                            // path with the language suffix.
                            if (nLang == (int)MD_LANG.LANG_ALL)
                            {
                                for (j = 0; j < (int)MD_LANG.LANG_COUNT; j++)
                                {
                                    string lan = "";
                                    switch ((MD_LANG)j)
                                    {
                                        case MD_LANG.LANG_GR: lan = "el"; break;//greek
                                        case MD_LANG.LANG_EN: lan = "en"; break;//english
                                        case MD_LANG.LANG_FR: lan = "fr"; break;//french
                                        default: continue;
                                    }
                                    
                                    // Strips the last extension, so "rep.txt" becomes
                                    // "rep_en.TXT". A path with no '.' makes LastIndexOf return
                                    // -1, Substring then throws, and the catch block below handles
                                    // it.
                                    string fileBaseName = rName.Substring(0, rName.LastIndexOf('.'));
                                    string newFile = string.Format("{0}_{1}.TXT", fileBaseName, lan);
                                    string toMove = string.Format("{0}\\{1}_{2}.TXT", szExePath, stemp, lan);
                                    File.Move(toMove, newFile);
                                }
                            }
                            else
                            {
                                string toMove = string.Format("{0}\\{1}.TXT", szExePath, stemp);
                                // File.Move throws if the source report is missing or the
                                // destination already exists; the exception is caught and logged
                                // below.
                                File.Move(toMove, rName);
                            }
                        }
                        // These buffers are allocated only inside the bAll branch, so they are
                        // freed here rather than after CloseJob.
                        Marshal.FreeHGlobal(pMembers);
                        Marshal.FreeHGlobal(pExMembers);
                        Marshal.FreeHGlobal(pRes);
                    }
                    // Closes the job for every group that opened one, whether or not the design
                    // ran.
                    CloseJob();
                }
                catch (Exception ex)
                {
                    // Logs the group id and its result path, then the exception message, any inner
                    // message and the source.
                    MessageBroadcaster.AddMessage("MemberDesignEC3.dll failed! id = " + paid +" results path = "+ reslt, MESSAGE_TYPE.ERROR);
                    MessageBroadcaster.AddMessage(ex.Message, MESSAGE_TYPE.ERROR);
                    if(ex.InnerException != null)
                        MessageBroadcaster.AddMessage(ex.InnerException.Message, MESSAGE_TYPE.ERROR);
                    MessageBroadcaster.AddMessage(ex.Source, MESSAGE_TYPE.ERROR);
                    CloseJob();
                }
            }
        }
        /// <summary>
        /// Skips nodes numbered zero or below and empty constraint ids; otherwise it applies the
        /// constraint in the xy, xz and LTB directions.
        /// </summary>
        void SetNodeConstraints(int n, string c)
        {
            if (n <= 0 || c == "") return;
            SetNodeConstraint(n, c, "xy_enum");
            SetNodeConstraint(n, c, "xz_enum");
            SetNodeConstraint(n, c, "ltb_enum");
        }


        /// <summary>
        /// Maps the stored constraint to a type code (fixed 1, pinned 3) and the direction name to
        /// a code (xy 1, xz 2, ltb 3), then calls the library only when both are positive. For
        /// example, MDPINNED on "xz_enum" sends SetNodeConstraint(n, 3, 2), while NONE or an
        /// unknown direction sends nothing.
        /// </summary>
        public void SetNodeConstraint(int n, string cid, string senum)
        {
            MD_CONSTRAINT_TYPE ct = MD_CONSTRAINT_TYPE.NONE;
            int dirType = 0, nctype = 0;
            ct = (MD_CONSTRAINT_TYPE)m_dsMan.GetConstraintData(cid,senum);
            switch (ct)
            {
                case MD_CONSTRAINT_TYPE.NONE: break;
                case MD_CONSTRAINT_TYPE.MDFIXED: dirType = 1; break;
                case MD_CONSTRAINT_TYPE.MDPINNED: dirType = 3; break;
                default: break;
            }
            switch (senum)
            {
                case "xy_enum": nctype = 1; break;
                case "xz_enum": nctype = 2; break;
                case "ltb_enum": nctype = 3; break;
                default: break;
            }
            if (dirType > 0 && nctype > 0)
            {
                SetNodeConstraint(n, dirType, nctype);
            }
        }
    }
}
