using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace MemberDesignAnalysis
{
    /// <summary>
    /// StandAlone Member Design Analysis application 
    /// </summary>
    public class StandAloneMemberDesignAnalysis
    {
        /// <summary>
        /// Error Codes
        /// </summary>
        public enum MD
        {
            MD_SUCCESS = 100,
            MD_USER_ABORTED = 101,
            MD_ERROR_NO_FILE = 102,
            MD_ERROR_NO_MDD = 103,
            MD_ERROR_OPEN_MDD = 104,
            MD_ERROR_FILE_NOT_FOUND = 105,
            MD_ERROR_MDD_NOT_FOUND = 106,
            MD_ERROR_UNITS_NOT_FOUND = 107,
            MD_ERROR_MATERIALS_NOT_FOUND = 108,
            MD_ERROR_OTHER = 109,
            MD_ERROR_OPENING_DETFILE = 110,
            MD_ERROR_OPENING_SUMFILE = 111,
            MD_ERROR_OPENING_TBLFILE = 112,
            MD_ERROR_DLL_NOT_FOUND = 113,
            MD_ERROR_FUNCTION_NOT_FOUND = 114,
            MD_ERROR_MDD_OLD_VERSION = 115,
            MD_ERROR_SEL_MEMBERS = 116,
            MD_ERROR_SEL_LCS = 117,
            MD_ERROR_NO_SEL_MEMBERS = 118,
            MD_ERROR_NO_SEL_LCS = 119,
            MD_ERROR_PREPARE_MEMBER = 120,
            MD_ERROR_MEMBER_NOT_EXIST = 121,
            MD_ERROR_SECTION_NOT_CHECKED = 122,
            MD_ERROR_DIFFERENT_SECTIONS = 123,
            MD_ERROR_DIFFERENT_BEAM_BETA = 124,
            MD_ERROR_MAX_BMP_EXCEEDED = 125,
            MD_ERROR_NO_MD_DATA = 126,
            MD_ERROR_BAD_TOPOLOGY = 127,
            MD_ERROR_MEMBER_NAME_EXISTS = 128,
            MD_ERROR_NOT_INITIALIZED = 129,
            MD_ERROR_NO_PARAMETER = 130,
            MD_ERROR_NO_DATA = 131,
        };

        /// <summary>
        /// Member Cross Section Prototype (MD)
        /// </summary>
        public enum MD_PROTOTYPE
        {
            NOT_A_SECTION = 0,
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
 
        #region Member Design Structure

        /// <summary>
        /// Constrained span data (MD)
        /// </summary>
        [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
        public struct CONSTRAINED_SPAN
        {
                /// <summary>
                /// Marshalled as a single byte to keep the packed native layout.
                /// </summary>
                [MarshalAs(UnmanagedType.U1)]
                public bool bUseData;   //Do constraints have to be used?
                public int nNode1;      //Inz: 0
                public int nNode2;      //Inz: 0
                public int nType1;      //Inz: 0
                public int nType2;      //Inz: 0
                public float K;         //Inz: 0.0
                public float Kw;        //Inz: 0.0
        };

        [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
        private struct ANG_SECTION
        {
	        public Int16		family;		//Family of Sections
	        public Int16		dimension;	//Dimensions 1, 2 or 3D
	        public UInt32		hash;		//has for data safety
	        public Int16		prototype;	

            public float            b;          //width - ex.h.platos b - Wplz/thickness^2
	        public float		bu;			//upper flag width
	        public float		e_to;		//e - thickness
	        public float		e_tu;		//upper thickness
	        public float		h1;			//web height
	        public float		h;			//total height ex.h.platos h
	        public float		a;			//web thickness
	        public float		r;			//root radius
	        public float		Wy;			//elastic modulus at y-y axis 
	        public float		Wz;			//elastic modulus at z-z axis
	        public float		Wply;		//plastic modulus at y-y axis
	        public float		Wplz;		//plastic modulus at z-z axis
	        public float		s;			//leg thickness
	        public float		A;			//area
	        public float		iy;			//radius of gyration at y-y axis
	        public float		iz;			//radius of gyration at z-z axis
	        public float		Iy;			//inertia at y-y axis
	        public float		Iz;			//inertia at z-z axis
	        public float		J;			//torsion constant
	        public float		Jw;			//warping constant
            public float            Ay;         //Steel area for shear in y
            public float            Az;         //Steel area for shear in z
	        //Stability Data

            public float            g;          //distance of shear centre from web centre line
            public float            i0;         //polar radius of gyration with respect to shear centre
            public float            y0;         //distance of shear centre from centroid
	        //Lateral Torsional Buckling Data

            public float            du_gc;      //distance between flange g.c.
            public float            FbRd;       //ultimate bending resistance FbRd
	        //Shear Data h-2d-tw
                       
            public float            d;          //HWEB
            public float            ld;         //ZAN
            public float            w;          //zone for holes
            public float            h_org;      //original web height
            public int              hole;       //no. of holes
            public float            cx;         //non dimensionalized position of holes centrelines
	        //Tubular Data

            public float            phi;        //for circular hollows
	        //Lattice Data

            public float            e_;			//distance from cg to connection (max e_qt,e_qb)
	        //Vutbed

            public float            ey;			//distance of shear centre from c.g.
	        public float		t;			//thickness

            public float            H;			// total height
	        public float		A_zc;		//halk area above c.g.
	        public float		B_zc;		//halk area below c.g.

            public float            C;			// C coefficient
            public float            eyu;		// upper ey
            public float            eyl;		// lower ey
            public float            ez;			// ez
            public float            em;			// em
	        public float		b_korm;		//for L sections
	        public float		c;			//for trapezoidal i steel sections
	        public float		t_star;
	        public float		c_star;
	        public float		Iw;
	        public float		It;
	        public float		Ix;
        }

        [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1)]
        private unsafe struct _SUMMARY
        {
            /// <summary>
            /// Field order, widths and Pack = 1 must match the engine's summary record, because
            /// records are read at fixed offsets of SizeOf(_SUMMARY).
            /// </summary>
            public byte Classi;
            public float BA;
            public float tens;
            public float Sy;
            public float Sz;
            public float BC;
            public float LTB_BC;
            public float LTB_BT;
            public float UF;
            public float worst;
            public byte failed;
            public Int16 LC;
            public Int16 mb;
            public Int16 exmb;
            public byte valid;
            public fixed byte name[MB_NAME_LEN];
            public float N;
            public float Fy;
            public float Fz;
            public float My;
            public float Mz;
            public float LTB_N;
            public float LTB_My;
            public float LTB_Mz;
        };
        #endregion

        #region Enum & Const

        /// <summary>
        /// The member name is a fixed 9-byte field inside _SUMMARY, so changing this value changes
        /// the record size read from the engine.
        /// </summary>
        private const int MB_NAME_LEN = 9;       // + NULL - Maximum Length of Member name
        private const UInt32 DMD_NONE = 0;       // No flags 
        private const UInt32 DMD_CLASS_1 = 1;    // compute section class 1 
        private const UInt32 DMD_TXT_REPORT = 2;    // compute a txt report 
        private const UInt32 DMD_GRF_REPORT = 4;    // compute a grafics report 
        private const UInt32 DMD_WORD_REPORT = 8;    // compute a word report 
        private const UInt32 DMD_SUMMARY = 16;   // compute a summary table 
        private const UInt32 DMD_WORST_ONLY = 32;   // compute the worst only results 
        private const UInt32 DMD_OPTIMIZE = 64;   // optimize all members sections 

        private SMD_Anal_DataSet m_ds = null;
        private SMD_Anal_DataSetManager m_dsMan = null;

        #endregion

        #region Dll Imports

        // Create a Job from a MDD file
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int CreateNewJob(
            char* szFileName, //full path name of the .mdd file
            int nRegulation, // EC3 : 0,DIN18800:1
            int nPSF,//Partial Safety Factors?
            int bLinked,// Is the job part of a link scenario?
            char* szLinkAJFPath, // full path name of linked job
            char* szLinkFileName); // file name of the linked job in link dir
        
        // Add a new section to the Sections Array
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int AddSection(ANG_SECTION* pSect);
        
        // Make new Member
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int MakeNewMemberEx(
            char* szName, // name
            int nN1, // start node
            int nN2,// end node
            int nFamily,// type of section (see enum SECTION_FAMILY)
            int nSect, // section number
            float fBAnet, // ba-net of the cross section in m2
            int nGrade, // material grade
            bool bHasLTB);// lateral torsional buckling
       
        // This function performs all Member Design Checks
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int DoMemberDesign(
            int nM, // number of selected members
            IntPtr Ms, // array of selected member indices
            IntPtr ExMs, // array of extra selected member indices
            int nLCs, // number of loading cases
            IntPtr LCs, // indixes of loading cases
            int RepLang, // report language (0-McGreek,1-Eng,2-ITA,3-Repair,4-FRA)
            uint Options, // flags
            char* szUnits, // NULL
            
            [In, Out] ref IntPtr pRes, 
            IntPtr pbRun, // IntPtr.Zero
            void* pFunc); //(void*) 0;
        
        // Make new Member
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int MakeNewMember(
                char* szName, // name
                float fLen, // length of member
                int lSection, // section number
                int family,   // type of section (see enum SECTION_FAMILY)
                float BAnet, // BAnet - section Value from Member object
                int nGrade, // material grade (see enumeration MATERIAL_GRADES)11
                int bLTB);// lateral torsional buckling
        
        // subdivide a member to its loading points
        [DllImport("MemberDesignEC3.dll")]
        private static extern int DivideMember(
            int nBeams, // number of loading points
            IntPtr pLengths); // non completed subdivision lengths (Lc1, Lt, Lc2) of last beam

        // Add loading case to current member
        [DllImport("MemberDesignEC3.dll")]
        private static extern unsafe int AddLoadingCase(
            char* lcname); // name of the loading case

        // Set loading data for member current LC
        [DllImport("MemberDesignEC3.dll")]
        private static extern int SetMemberLCData(
            int nLC, // number of LC
            int nForceDir, // type of force (see NODE_LOADING_DIR_TYPE)
            int nData, // number of data
            IntPtr fData);// array of data

        // set constraints to a node
        [DllImport("MemberDesignEC3.dll")]
        private static extern int SetNodeConstraint(
            int nNode, // node number
            int nType, // Constraint
            int nDir);// constraint direction

        // set Partial Safety Factors
        [DllImport("MemberDesignEC3.dll")]
        private static extern void SetPSF(
            float gm0, 
            float gm1_buckling, 
            float gm1_c4, 
            float gm2, 
            float gm_w);

        // write md data to file
        [DllImport("MemberDesignEC3.dll")]
        private static extern int WriteJob();

        // close job
        [DllImport("MemberDesignEC3.dll")]
        private static extern void CloseJob();

        #endregion

        /// <summary>
        /// Class constructor
        /// </summary>
        public StandAloneMemberDesignAnalysis(SMD_Anal_DataSet ds)
        {
            m_ds = ds;
            m_dsMan = new SMD_Anal_DataSetManager(ds);
        }

        /// <summary>
        /// API to StartRunRedistribution
        /// </summary>
        /// <returns></returns>
        public bool Run()
        {
            // Returns false for an empty data set, and when a job could not be created or a
            // failure stopped the run.
            if (m_dsMan.Status == DS_STATUS.EMPTY)
                return false;

            return StartRunRedistribution();
        }

        #region Private Methods

        /// <summary>
        /// Fills the native section record for one member. Field order and Pack = 1 in ANG_SECTION
        /// must match the engine's layout, so the struct must not be reordered.
        /// </summary>
        private ANG_SECTION GetMemberSection(string id)
        {
            string sect_id = m_dsMan.GetMemberItemSectionId(id);
            MD_SECTION_TYPE sect_type = m_dsMan.GetMemberItemSectionEnum(id);
 
            ANG_SECTION section = new ANG_SECTION();
            // Every section is given family 109, and the engine receives this value again as the
            // family in MakeNewMember.
            section.family = 109;

            switch (sect_type)
            {
                case MD_SECTION_TYPE.I:
                    section.prototype = (Int16)MD_PROTOTYPE.RolledI;
                    section.h = (float)m_dsMan.GetSectionData(sect_id, sect_type, "H");
                    section.bu = section.b = (float)m_dsMan.GetSectionData(sect_id, sect_type, "b");
                    section.e_tu = section.e_to = (float)m_dsMan.GetSectionData(sect_id, sect_type, "tf");
                    section.s = section.a = (float)m_dsMan.GetSectionData(sect_id, sect_type, "tw");
                    section.r = (float)m_dsMan.GetSectionData(sect_id, sect_type, "r");
                    // The clear web height is total height less both flanges and both root radii.
                    // Example: H 300, tf 10.7, r 15 gives 300 - 10.7 - 10.7 - 30 = 248.6.
                    section.h1 = section.h - section.e_to - section.e_tu - 2.0f * section.r;
                   break;
                case MD_SECTION_TYPE.C:
                    section.prototype = (Int16)MD_PROTOTYPE.HollowHotTube;
                    section.b = section.h = (float)m_dsMan.GetSectionData(sect_id, sect_type, "H");
                    section.e_to = section.s = section.a = (float)m_dsMan.GetSectionData(sect_id, sect_type, "t");
                    break;
                case MD_SECTION_TYPE.R:
                    section.prototype = (Int16)MD_PROTOTYPE.HollowHotRect;
                    section.h = (float)m_dsMan.GetSectionData(sect_id, sect_type, "H");
                    section.bu = section.b = (float)m_dsMan.GetSectionData(sect_id, sect_type, "b");
                    section.e_tu = section.e_to = section.s = section.a = (float)m_dsMan.GetSectionData(sect_id, sect_type, "t");
                    break;
                case MD_SECTION_TYPE.S:
                    section.prototype = (Int16)MD_PROTOTYPE.HollowHotSquare;
                    section.b = section.h = (float)m_dsMan.GetSectionData(sect_id, sect_type, "H");
                    section.e_to = section.s = section.a = (float)m_dsMan.GetSectionData(sect_id, sect_type, "t");
                    break;
                // Section types not listed keep prototype NOT_A_SECTION and zero dimensions. Only
                // the properties read below are filled for them.
                default: break;
            }

            section.A = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Ax");
            section.Ay = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Ay");
            section.Az = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Az");
            // The torsion constant J is read from the "Ix" column.
            section.J = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Ix");
            section.Iy = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Iy");
            section.Iz = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Iz");
            section.Iw = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Iw");
            section.Wy = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Wely");
            section.Wz = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Welz");
            section.Wply = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Wply");
            section.Wplz = (float)m_dsMan.GetSectionData(sect_id, sect_type, "Wplz");
            // The radius of gyration is sqrt(I / A). Example: Iy 100 and A 4 give iy 5. An area of
            // zero gives an infinite or NaN radius here, with no exception.
            section.iy = (float)System.Math.Sqrt(section.Iy / section.A);
            section.iz = (float)System.Math.Sqrt(section.Iz / section.A);

            return section;
        }

        /// <summary>
        /// Builds, checks and reports one native job per parent item, one after another. Any
        /// exception is reported by the catch at the end, which also skips every parent not yet
        /// processed and returns false.
        /// </summary>
        private bool StartRunRedistribution()
        {
            string workdir = m_dsMan.GetWorkingDir();
            workdir += "\\";
            string mdec3_ws_dir = workdir + "MDEC3";
            string mdec3_printout_dir = 
                String.Format(@"{0}\MDEC3\Printout", workdir);

            // create temp dirs
            if (!System.IO.Directory.Exists(mdec3_ws_dir)) System.IO.Directory.CreateDirectory(mdec3_ws_dir);
            // Both work folders are created before any job. The engine writes its text printouts
            // into the Printout folder, and they are moved out of it later.
            if (!System.IO.Directory.Exists(mdec3_printout_dir)) System.IO.Directory.CreateDirectory(mdec3_printout_dir);

            try
            {
                foreach (string parentId in m_dsMan.GetParentItems())
                {
                    string md_filename = m_dsMan.GetJobPath(parentId);
                    IntPtr pFilename = Marshal.StringToHGlobalAnsi(md_filename);
                    unsafe
                    {
                        char* cFilename = (char*) pFilename.ToPointer();
                        IntPtr pWS = Marshal.StringToHGlobalAnsi(workdir);
                        unsafe
                        {
                            char* cWorkSpace = (char*)pWS.ToPointer();
                            // The value 3 is passed as the third argument and 2 as the fourth.
                            // They follow the argument order of this call, not the names in the
                            // import.
                            const int regulation = 3; // eurocode 3
                            const int psf = 2; // psf - denotes usage of partial safety factors

                            // Becomes 0 when the MemberDesign_ENV setting is true, otherwise 1.
                            int regu =
                                    (CalveVia.ConfigurationAdapter.AnalysisAdapter.MemberDesign_ENV == true) ? 0 : 1;
                            // If job creation fails, the method returns false at once. The
                            // remaining parents are skipped and CloseJob is not called.
                            if ( CreateNewJob(cFilename, regu, regulation, psf, cWorkSpace, null) ==
                                (Int32)MD.MD_SUCCESS)
                            {
                                IntPtr pMembers = IntPtr.Zero;

                                // set partial safety factors
                                SetPSF((float)m_dsMan.GetGammaM0(),
                                        (float)m_dsMan.GetGammaM1_buckling(),
                                        (float)m_dsMan.GetGammaM1_class4(),
                                        (float)m_dsMan.GetGammaM2(),
                                        (float)m_dsMan.GetGammaMw());

                                // cnt counts the members the engine accepted. mbc numbers the
                                // valid result rows from 1 and starts again for each parent.
                                int cnt = 0, mbc = 0;
                                bool build_ok = true;
                                List<string> childs = m_dsMan.GetChildMembers(parentId);
                                foreach(string id in childs)
                                {
                                    ANG_SECTION section = GetMemberSection(id);
                                    // The section number returned here identifies the section in
                                    // MakeNewMember.
                                    int section_num = AddSection(&section);

                                    string member_id = String.Format("M{0}", id);
                                    IntPtr pString = Marshal.StringToHGlobalAnsi(member_id);
                                    unsafe
                                    {
                                        char* cMemberId = (char*)pString.ToPointer();
                                        float fLength = (float)m_dsMan.GetMemberLength(id);
                                        int material = 1;
                                        string strMaterial = m_dsMan.GetMemberItemMaterial(id).ToUpper();
                                        // Grades are matched case-insensitively. Code 4 is never
                                        // produced, and an unknown or empty grade falls back to
                                        // S235 (code 1).
                                        switch (strMaterial)
                                        {
                                            case "S235": material = 1; break;
                                            case "S275": material = 2; break;
                                            case "S355": material = 3; break;
                                            case "S420": material = 5; break;
                                            case "S460": material = 6; break;
                                            default: material = 1; break;
                                        }
                                        
                                        // This native call signals success with a non-zero result,
                                        // unlike CreateNewJob and DoMemberDesign, which return
                                        // MD_SUCCESS. The section area is passed as BAnet, and 1
                                        // turns lateral torsional buckling on.
                                        if (MakeNewMember(cMemberId, fLength, section_num, section.family,
                                                    section.A, material, 1) != 0)
                                        {
                                            // get nodes
                                            List<string> node_names = m_dsMan.GetMemberNodes(id);
                                            Hashtable link_node_hash = new Hashtable();

                                            string n1 = m_dsMan.GetMemberStartNodeId(id);
                                            string n2 = m_dsMan.GetMemberEndNodeId(id);
                                            foreach (string nodeName in node_names)
                                            {
                                                string short_nodeName = nodeName;
                                                // Swaps the end node and the last listed node, so
                                                // each maps to the other. Every other node maps to
                                                // itself.
                                                if (nodeName == n2) short_nodeName = node_names[node_names.Count-1];
                                                if (nodeName == node_names[node_names.Count-1]) short_nodeName = n2;
                                                
                                                // Hashtable.Add throws on a duplicate node name.
                                                // That exception ends the whole run through the
                                                // outer catch.
                                                link_node_hash.Add(nodeName, short_nodeName);
                                            }

                                            // subdivide - locate intermediate points
                                            List<double> pts = m_dsMan.GetMemberIntPoints(id);
                                            float[] pt = new float[pts.Count];
                                            for (int i = 0; i < pts.Count; i++)
                                                pt[i] = (float)pts[i];
                                            // One 4-byte float per intermediate point. The buffer
                                            // is freed right after DivideMember, so the engine
                                            // must not keep the pointer.
                                            IntPtr ptr = Marshal.AllocHGlobal(pts.Count * 4);
                                            Marshal.Copy(pt, 0, ptr, pts.Count);
                                            DivideMember(pts.Count, ptr);
                                            Marshal.FreeHGlobal(ptr);


                                            // nodes constraints
                                            string node1_name = m_dsMan.GetNodeConstraint(m_dsMan.GetMemberStartNodeId(id));
                                            string new_node1_name = (string)link_node_hash[n1];
                                            SetNodeConstraint(node1_name, new_node1_name, "xy_enum");
                                            SetNodeConstraint(node1_name, new_node1_name, "xz_enum");
                                            SetNodeConstraint(node1_name, new_node1_name, "ltb_enum");
                                            string node2_name = m_dsMan.GetNodeConstraint(m_dsMan.GetMemberEndNodeId(id));
                                            string new_node2_name = (string)link_node_hash[n2];
                                            SetNodeConstraint(node2_name, new_node2_name, "xy_enum");
                                            SetNodeConstraint(node2_name, new_node2_name, "xz_enum");
                                            SetNodeConstraint(node2_name, new_node2_name, "ltb_enum");

                                            // Load set specification
                                            List<string> loads = m_dsMan.GetMemberLoads(id);

                                            // loading
                                            for (int k = 0; k < loads.Count; k++)
                                            {
                                                // Collects the first result name for every member
                                                // node under this load case. Nodes with no results
                                                // are left out, so pNames can be shorter than
                                                // node_names.
                                                List<string> pNames = new List<string>();
                                                foreach (string nodeName in node_names)
                                                {
                                                    List<string> pName = m_dsMan.GetNodeResults((string)link_node_hash[nodeName], loads[k]);
                                                    if (pName != null)
                                                    {
                                                        pNames.Add(pName[0]);
                                                    }
                                                }
                                                if (pNames == null) continue;

                                                    IntPtr pString4CLCName = Marshal.StringToHGlobalAnsi(loads[k]);
                                                    char* cLCName = (char*)pString4CLCName.ToPointer();
                                                    // The loading case must be added before its data is
                                                    // set. Its 1-based position k + 1 is the LC number
                                                    // used by SetMemberLCData.
                                                    AddLoadingCase(cLCName);

                                                // generate memory
                                                IntPtr ptrLoads = Marshal.AllocHGlobal(pNames.Count * 2 * 4);

                                                // Fx
                                                float[] pfDataFx = new float[pNames.Count * 2];
                                                float[] pfDataFy = new float[pNames.Count * 2];
                                                float[] pfDataFz = new float[pNames.Count * 2];
                                                float[] pfDataMy = new float[pNames.Count * 2];
                                                float[] pfDataMz = new float[pNames.Count * 2];
                                                
                                                for (int i = 0; i < pNames.Count*2; i++)
                                                {
                                                    // Each segment gets a start and an end value, so the
                                                    // arrays hold two entries per point. Inner odd slots
                                                    // take the next point. Example: 3 points give
                                                    // indices 0,1,1,2,2,2 for slots 0 to 5. The first
                                                    // and last slots keep i / 2.
                                                    int k_id = i / 2;
                                                    // evenly divide intermediate points
                                                    if (!(i == 0 || i == (pNames.Count * 2 - 1))) k_id += i % 2 == 1 ? 1 : 0; 
                                                    pfDataFx[i] = (float)m_dsMan.GetResults("Fx", pNames[k_id]);
                                                    pfDataFy[i] = (float)m_dsMan.GetResults("Fy", pNames[k_id]);
                                                    pfDataFz[i] = (float)m_dsMan.GetResults("Fz", pNames[k_id]);
                                                    pfDataMy[i] = (float)m_dsMan.GetResults("My", pNames[k_id]);
                                                    pfDataMz[i] = (float)m_dsMan.GetResults("Mz", pNames[k_id]);
                                                }
                                                Marshal.Copy(pfDataFx, 0, ptrLoads, pNames.Count * 2);
                                                // Fx, Fy and Fz go to the LALFA_RAD, LBETA_RAD and
                                                // LGAMA_RAD directions, and My and Mz to DALFA and
                                                // DBETA. Each call overwrites the shared buffer
                                                // before it is sent.
                                                SetMemberLCData(k + 1, (int)NODE_LOADING_DIR_TYPE.LALFA_RAD, pNames.Count * 2, ptrLoads); // NLD_1

                                                Marshal.Copy(pfDataFy, 0, ptrLoads, pNames.Count * 2);
                                                SetMemberLCData(k + 1, (int)NODE_LOADING_DIR_TYPE.LBETA_RAD, pNames.Count * 2, ptrLoads); // NLD_2

                                                Marshal.Copy(pfDataFz, 0, ptrLoads, pNames.Count * 2);
                                                SetMemberLCData(k + 1, (int)NODE_LOADING_DIR_TYPE.LGAMA_RAD, pNames.Count * 2, ptrLoads); // NLD_3
                                                
                                                Marshal.Copy(pfDataMy, 0, ptrLoads, pNames.Count * 2);
                                                SetMemberLCData(k + 1, (int)NODE_LOADING_DIR_TYPE.DALFA, pNames.Count * 2,ptrLoads); // NLD_5

                                                Marshal.Copy(pfDataMz, 0, ptrLoads, pNames.Count * 2);
                                                SetMemberLCData(k + 1,(int)NODE_LOADING_DIR_TYPE.DBETA, pNames.Count * 2, ptrLoads); // NLD_6

                                                Marshal.FreeHGlobal(ptrLoads);
                                            }
                                            // Only members the engine accepted are counted. A
                                            // single rejection clears build_ok, and then nothing
                                            // is checked for this parent.
                                            cnt++;
                                        } // end new member
                                        else build_ok = false;
                                    }
                                }
                                // end for childs

                                if (build_ok)
                                {
                                    // WriteJob must finish the member data before DoMemberDesign
                                    // runs.
                                    WriteJob(); // finish building md data

                                    // members
                                    int[] iMembers = new int[cnt];
                                    // Entry i of the member array holds the 1-based index i + 1. The same array
                                    // is passed as both the selected and the extra member list.
                                    for (int i = 0; i < cnt; i++) iMembers[i] = i + 1;
                                    
                                    pMembers = Marshal.AllocHGlobal(cnt * 4);
                                    Marshal.Copy(iMembers, 0, pMembers, cnt);
                                    
                                    // run member design checks
                                    _SUMMARY[] summary = new _SUMMARY[cnt];
                                    // Room for cnt summary records, each the packed size of
                                    // _SUMMARY. The engine fills them through pSummary.
                                    IntPtr pSummary = Marshal.AllocHGlobal(
                                                cnt * Marshal.SizeOf(typeof(_SUMMARY))
                                    );
                                    string lang = m_dsMan.GetMemberItemReportLanguage(parentId);
                                    // Unknown or empty language codes fall back to English.
                                    int iLang = 1; switch (lang) {
                                        case "en": iLang = (int)MD_LANG.LANG_EN; break;
                                        case "el": iLang = (int)MD_LANG.LANG_GR; break;
                                        case "fr": iLang = (int)MD_LANG.LANG_FR; break;
                                        case "all": iLang = (int)MD_LANG.LANG_ALL; break;
                                        default: iLang = (int)MD_LANG.LANG_EN; break; };
                                    // Only the text report flag is set. The DMD_ values are single
                                    // bits and can be combined with OR.
                                    uint ops = DMD_TXT_REPORT;

                                    // Zero load cases and a null case array are passed, along with
                                    // no units, no run flag and no callback.
                                    if (DoMemberDesign(cnt,
                                        pMembers,
                                        pMembers,
                                        0,
                                        IntPtr.Zero,
                                        iLang,
                                        ops,
                                        null,
                                        ref pSummary,
                                        IntPtr.Zero, null) ==
                                        (Int32)MD.MD_SUCCESS)
                                    {
                                        SMD_Anal_Output_DataSet output =
                                            new SMD_Anal_Output_DataSet();

                                        // Write the results to the xml & report files
                                        for (int i = 0; i < cnt; i++)
                                        {
                                            // Record i is read at byte offset i * SizeOf(_SUMMARY)
                                            // from the start of the engine's buffer.
                                            summary[i] = (_SUMMARY)Marshal.PtrToStructure(
                                                                new IntPtr(pSummary.ToInt64() + i *
                                                                System.Runtime.InteropServices.
                                                                Marshal.SizeOf(typeof(_SUMMARY))),
                                                                typeof(_SUMMARY));

                                            // Only records marked valid produce a result row, so
                                            // row ids skip nothing but can be fewer than the
                                            // members.
                                            if (summary[i].valid == 1)
                                            {
                                                SMD_Anal_Output_DataSet.tblResultsRow row =
                                                    output.tblResults.NewtblResultsRow();

                                                row.id = (++mbc).ToString();
                                                row.member = childs[i];
                                                row.load_name = summary[i].LC.ToString();
                                                row.section_class = (Int16)summary[i].Classi;

                                                row.section_check_bending_compression = summary[i].BC;
                                                row.section_check_tension = summary[i].tens;
                                                row.section_check_shear_y = summary[i].Sy;
                                                row.section_check_shear_z = summary[i].Sz;

                                                row.ltb_bending_compression = summary[i].LTB_BC;
                                                row.ltb_bending_tension = summary[i].LTB_BT;

                                                row.member_check_criterion = summary[i].worst;

                                                row.section_check_n_m_v = summary[i].BA;
                                                row.N = summary[i].N;
                                                // Q is taken from the Fy component of the summary.
                                                row.Q = summary[i].Fy;

                                                output.tblResults.AddtblResultsRow(row);
                                            }
                                        }

                                        string xml_path = m_dsMan.GetMemberItemResultsFilePath(parentId);
                                        // The schema is written with the data, so the XML can be
                                        // read back into the typed data set without a separate
                                        // schema.
                                        output.WriteXml(xml_path, System.Data.XmlWriteMode.WriteSchema);

                                        string report_path = m_dsMan.GetMemberItemReportFilePath(parentId);

                                        // report
                                        if (iLang == (int)MD_LANG.LANG_ALL)
                                        {
                                            // Runs over values 0 to 4 and acts only on the Greek,
                                            // English and French values. Any other value is
                                            // skipped.
                                            for (int i = 0; i < 5; i++)
                                            {
                                                switch (i)
                                                {
                                                    case (int)MD_LANG.LANG_GR: lang = "el"; break;
                                                    case (int)MD_LANG.LANG_EN: lang = "en"; break;
                                                    case (int)MD_LANG.LANG_FR: lang = "fr"; break;
                                                    default: continue;
                                                }

                                                // The language code replaces the original extension.
                                                // Example: report.txt becomes report_en.TXT. A path
                                                // with no dot makes LastIndexOf return -1, and
                                                // Substring then throws.
                                                string report_temp = report_path.Substring(0, report_path.LastIndexOf('.'));
                                                string new_report_path_lang =
                                                    String.Format("{0}_{1}.TXT", report_temp, lang);

                                                // The engine's printout is expected to be named
                                                // after the job file name with the language suffix.
                                                string temp_file = String.Format(@"{0}\{1}_{2}.TXT",
                                                    mdec3_printout_dir, Path.GetFileName(md_filename), lang);

                                                // File.Move throws if the destination already exists
                                                // or the printout is missing. The outer catch then
                                                // ends the run.
                                                File.Move(temp_file, new_report_path_lang);
                                            }
                                        }
                                        else
                                        {
                                            string temp_file = String.Format(@"{0}\{1}.TXT",
                                                mdec3_printout_dir, Path.GetFileName(md_filename));

                                            File.Move(temp_file, report_path);
                                        }
                                    }
                                    Marshal.FreeHGlobal(pMembers);
                                    Marshal.FreeHGlobal(pSummary);
                                }
                            }
                            else return false;
                            // Each successfully created job is closed before the next parent is
                            // processed.
                            CloseJob();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CalveVia.MessageBroadcaster.AddMessage(ex.Message, CalveVia.MESSAGE_TYPE.ERROR);
                return false;
            }
            return true;
        }
 
        #endregion

        /// <summary>
        /// Transforms constraint lexeme to int MD accepted ints
        /// and sets the partial constraints to a node
        /// </summary>
        /// <param name="bid">Mother constraint id</param>
        /// <param name="mid">Child node (start - intermediate - end) defined in local system node numbering</param>
        /// <param name="senum">Specific constraint member material</param>
        public void SetNodeConstraint(string bid, string mid, string senum)
        {
            // Maps a stored constraint to the engine's type and direction codes and applies it to
            // the node numbered for mid. NONE, unknown types and unknown direction names leave a
            // code at 0, and nothing is sent.
            MD_CONSTRAINT_TYPE mdCT = MD_CONSTRAINT_TYPE.NONE;

            int mctt = 0; // constraint type - translation
            int mctd = 0; // constraint type - direction
            mdCT = (MD_CONSTRAINT_TYPE)m_dsMan.GetConstraintData(bid, senum);

            #region CONSTRAINT_MDTYPE_TRANS_MAP
            switch(mdCT)
            {
                case MD_CONSTRAINT_TYPE.NONE: break;
                // Fixed maps to type 1 and pinned to type 3.
                case MD_CONSTRAINT_TYPE.MDFIXED: mctt = 1; ; break;
                case MD_CONSTRAINT_TYPE.MDPINNED: mctt = 3; break;
                default: break;
            }
            #endregion

            #region CONSTRAINT_MD_DIR_MAP
            switch (senum)
            {
                // The directions xy, xz and lateral torsional buckling map to 1, 2 and 3.
                case "xy_enum": mctd = 1; break;
                case "xz_enum": mctd = 2; break;    
                case "ltb_enum": mctd = 3; break;
                default: break;
            }
            #endregion

            if (!(mctt <= 0 || mctd <= 0))
            {
                // Calls the native overload taking integers, not this string overload.
                SetNodeConstraint(m_dsMan.GetNodeNumber(mid), mctt, mctd);
            }
        }

        /// <summary>
        /// Checks for not supported materials
        /// </summary>
        /// <returns>list of strings containing the material grades</returns>
        public static IList<string> GetListOfNonSupportedMaterials()
        {
            // Lists S420 and S460, which the grade mapping in the design run still translates to
            // codes 5 and 6.
            IList<string> ret = new List<string>();

            ret.Add("S420");
            ret.Add("S460");

            return ret;
        }

    }
}
