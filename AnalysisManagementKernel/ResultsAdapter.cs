/*
 * Adapts a ResultsReader to the kernel's result interface. The constructor builds the reader from
 * a Resourcer and an FVI_TYP, and the public methods then call it, translating kernel enumerations
 * into the reader's types on the way in and wrapping load names, combinations, envelopes and
 * eigenmodes in Instant_* objects on the way out. GetRunCombinationList depends on
 * GetRunLoadingCaseList and on GetLoadList, which must list combination names in the order the
 * reader returns combinations. Node and eigen lookups return 0 for quantities they do not handle,
 * without calling the reader.
 */
using System;
using System.Collections.Generic;
using BowstringStaticAnalysis;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;

namespace AnalysisManagementKernel
{
    public class ResultsAdapter : IAnalysisResultsAdapter
    {
        /// <summary>
        /// Assigned only in the constructor and used by most public methods.
        /// </summary>
        ResultsReader rr;

        
        ConstructionDataSet cds;

        //////////////////////////Results STATUS///////////////////////////
        bool res_curr = true;

        public ResultsAdapter(Resourcer rm, FVI_TYP fvityp)
        {
            rr = new ResultsReader(rm, fvityp);
        }

        #region Results T3X interface methods

        /// <summary>
        /// Maps a kernel result-set type to the reader's ResLoadType of the same name; Combination,
        /// Vehicles, User11, User12 and SLSGLOB have no case and fall through to LoadingCase.
        /// </summary>
        private ResLoadType ConvertLoadType(RESLOAD_TYPE rt)
        {
            switch (rt)
            {
                case RESLOAD_TYPE.LoadingCase:
                    return ResLoadType.LoadingCase;
                case RESLOAD_TYPE.CombinationSLS_FAT:
                    return ResLoadType.CombinationSLS_FAT;
                case RESLOAD_TYPE.CombinationSLS_CHAR:
                    return ResLoadType.CombinationSLS_CHAR;
                case RESLOAD_TYPE.CombinationSLS_FREQ:
                    return ResLoadType.CombinationSLS_FREQ;
                case RESLOAD_TYPE.CombinationSLS_QP:
                    return ResLoadType.CombinationSLS_QP;
                case RESLOAD_TYPE.CombinationULS:
                    return ResLoadType.CombinationULS;
                case RESLOAD_TYPE.CombinationULA:
                    return ResLoadType.CombinationULA;
                case RESLOAD_TYPE.EnvelopSLS_FAT:
                    return ResLoadType.EnvelopSLS_FAT;
                case RESLOAD_TYPE.EnvelopSLS_CHAR:
                    return ResLoadType.EnvelopSLS_CHAR;
                case RESLOAD_TYPE.EnvelopSLS_FREQ:
                    return ResLoadType.EnvelopSLS_FREQ;
                case RESLOAD_TYPE.EnvelopSLS_QP:
                    return ResLoadType.EnvelopSLS_QP;
                case RESLOAD_TYPE.EnvelopULS:
                    return ResLoadType.EnvelopULS;
                case RESLOAD_TYPE.EnvelopULA:
                    return ResLoadType.EnvelopULA;
            }
            return ResLoadType.LoadingCase;
        }
        /// <summary>
        /// Translates the reader's integer loading-case code into a kernel load type. Codes 1, 10
        /// and 12 give G, as does any unlisted code such as 7; 4 gives Q, 9 gives Wx, 11 gives Wy,
        /// 13 gives Sn and 14 gives T. No code yields E.
        /// </summary>
        private INSTANT_LOAD_TYPE ConvertT3LLoadType(int T3LType)
        {
            switch (T3LType)
            {
                case 1:
                    return INSTANT_LOAD_TYPE.G;
                case 4:
                    return INSTANT_LOAD_TYPE.Q;
                case 9:
                    return INSTANT_LOAD_TYPE.Wx;
                case 10:
                    return INSTANT_LOAD_TYPE.G;
                case 11:
                    return INSTANT_LOAD_TYPE.Wy;
                case 12:
                    return INSTANT_LOAD_TYPE.G;
                case 13:
                    return INSTANT_LOAD_TYPE.Sn;
                case 14:
                    return INSTANT_LOAD_TYPE.T;
            }
            return INSTANT_LOAD_TYPE.G;
        }

        /// <summary>
        /// These three members pass straight through to the reader and return whatever it returns.
        /// </summary>
        public IList<string> GetNodeListStr()
        {
            return rr.GetNodeListStr();
        }

        public IList<BowstringStaticAnalysis.T3L.Node> GetNodeList(bool global)
        {
            return rr.GetNodeList(global);
        }

        public IList<BowstringStaticAnalysis.T3L.Beam> GetBeamList(bool global)
        {
            return rr.GetBeamList(global);
        }

        /// <summary>
        /// Unlisted values map to CombType.CT_NONE.
        /// </summary>
        private Combination.CombType ConvertInstantLimitState(INSTANT_LIMIT_STATE type)
        {
            switch (type)
            {
                default:
                    return Combination.CombType.CT_NONE;
                case INSTANT_LIMIT_STATE.SLS_FAT:
                    return Combination.CombType.CT_SLS_FAT;
                case INSTANT_LIMIT_STATE.SLS_CHAR:
                    return Combination.CombType.CT_SLS_CHAR;
                case INSTANT_LIMIT_STATE.SLS_FREQ:
                    return Combination.CombType.CT_SLS_FREQ;
                case INSTANT_LIMIT_STATE.SLS_QP:
                    return Combination.CombType.CT_SLS_QP;
                case INSTANT_LIMIT_STATE.ULS:
                    return Combination.CombType.CT_ULS;
                case INSTANT_LIMIT_STATE.ULA:
                    return Combination.CombType.CT_ULA;
            }
        }
        /// <summary>
        /// Gives direct access to the wrapped reader.
        /// </summary>
        public ResultsReader ResReader
        {
            get
            {
                return rr;
            }
        }

        public ConstructionDataSet ConstructionDataset
        {
            get
            {
                return cds;
            }
        }
        /// <summary>
        /// Asks the reader for the names of the envelope type that matches the limit state, with
        /// the RESX flag set, and wraps each untrimmed name in an Instant_Envelop tagged with the
        /// requested state.
        /// </summary>
        public IList<Instant_Envelop> GetRunEnvelopList(INSTANT_LIMIT_STATE type)
        {
            IList<Instant_Envelop> elist = new List<Instant_Envelop>();
            IList<string> evplist = rr.GetLoadList(_instant_state_to_instant_env_type(type), true);
            foreach (string name in evplist)
            {
                elist.Add(new Instant_Envelop(name, type));
            }
            return elist;
        }
        /// <summary>
        /// ULS, and any value not tested earlier, maps to EnvelopULS, so unlike
        /// _instant_state_to_type this never throws.
        /// </summary>
        private ResLoadType _instant_state_to_instant_env_type(INSTANT_LIMIT_STATE type)
        {
            if (type == INSTANT_LIMIT_STATE.SLS_FAT)
                return ResLoadType.EnvelopSLS_FAT;
            else if (type == INSTANT_LIMIT_STATE.SLS_CHAR)
                return ResLoadType.EnvelopSLS_CHAR;
            else if (type == INSTANT_LIMIT_STATE.SLS_FREQ)
                return ResLoadType.EnvelopSLS_FREQ;
            else if (type == INSTANT_LIMIT_STATE.SLS_QP)
                return ResLoadType.EnvelopSLS_QP;
            else if (type == INSTANT_LIMIT_STATE.ULA)
                return ResLoadType.EnvelopULA;
            else
                return ResLoadType.EnvelopULS;
        }
        /// <summary>
        /// Builds one Instant_Combination for each reader combination of the matching CombType.
        /// Names come from GetLoadList by position, so the n-th combination takes the n-th name;
        /// that list needs the same order and at least as many entries, or the indexing fails.
        /// </summary>
        public IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type)
        {
            IList<Instant_Combination> _list = new List<Instant_Combination>();
            // Loaded first so each part's load type can be resolved by name; it is empty when the
            // reader is null.
            IList<Instant_LoadingCase> lc_list = GetRunLoadingCaseList();
            if (rr == null)
                return _list;
            IList<BowstringStaticAnalysis.Static_Analysis.Combination> l1 = rr.GetCombinations(ConvertInstantLimitState(type));
            int counter = 0;
            IList<string> sls_fat_combs = GetLoadList(_instant_state_to_type(type), true);
            // Shared by all combinations in one call and not reset per combination: if the first
            // combination has one Quake part and the second has two, they become SPE 1, then SPE 2
            // and SPE 3.
            int quake_counter = 0;
            foreach (BowstringStaticAnalysis.Static_Analysis.Combination comb in l1)
            {
                string name = sls_fat_combs[counter++];
                Instant_Combination instant_comb = new Instant_Combination(name, type);
                foreach (BowstringStaticAnalysis.Static_Analysis.CombinationPart cp in comb.Parts)
                {
                    // Quake parts become new cases named SPE n with type G, carrying the part's
                    // factor.
                    if (cp.sName == "Quake")
                    {
                        Instant_LoadingCase lc = new Instant_LoadingCase("SPE " + ++quake_counter, INSTANT_LOAD_TYPE.G);
                        instant_comb.AddToDictionary(lc, cp.fFactor);
                    }
                    else
                    {
                        // Other parts take the type of the first loading case whose untrimmed name
                        // matches exactly. A part that matches none is left out of the
                        // combination, so its factor is also missing from DisplayName.
                        foreach (Instant_LoadingCase lc in lc_list)
                        {
                            if (cp.sName == lc.Name)
                            {
                                // A fresh case object for each part keeps dictionary keys
                                // distinct, so AddToDictionary does not throw when a name repeats
                                // within a combination.
                                Instant_LoadingCase newLc = new Instant_LoadingCase(cp.sName, lc.LcType);
                                instant_comb.AddToDictionary(newLc, cp.fFactor);
                                break;
                            }
                        }
                    }
                }
                _list.Add(instant_comb);
            }
            return _list;
        }

        /// <summary>
        /// Maps each limit state to its Combination result-set type. Every declared value has a
        /// branch, so the throw is reached only for an integer cast to INSTANT_LIMIT_STATE outside
        /// the declared values.
        /// </summary>
        private RESLOAD_TYPE _instant_state_to_type(INSTANT_LIMIT_STATE type)
        {
            if (type == INSTANT_LIMIT_STATE.SLS_FAT)
                return RESLOAD_TYPE.CombinationSLS_FAT;
            else if (type == INSTANT_LIMIT_STATE.SLS_CHAR)
                return RESLOAD_TYPE.CombinationSLS_CHAR;
            else if (type == INSTANT_LIMIT_STATE.SLS_FREQ)
                return RESLOAD_TYPE.CombinationSLS_FREQ;
            else if (type == INSTANT_LIMIT_STATE.SLS_QP)
                return RESLOAD_TYPE.CombinationSLS_QP;
            else if (type == INSTANT_LIMIT_STATE.ULS)
                return RESLOAD_TYPE.CombinationULS;
            else if (type == INSTANT_LIMIT_STATE.ULA)
                return RESLOAD_TYPE.CombinationULA;
            else
                throw new Exception("$#@&^ *$%^WQE# ????|koko|pipi");

        }
        public IList<string> GetLoadingCaseNames()
        {
            return rr.GetLoadingCaseNames();
        }

        /// <summary>
        /// Maps each quantity to the ResultsType of the same name; MajorMax, MajorMin, MinorMax and
        /// MinorMin have no case.
        /// </summary>
        public ResultsType ConvertResultType(RESULT_TYPE rt)
        {
            switch (rt)
            {
                case RESULT_TYPE.Dx:
                    return ResultsType.Dx;
                case RESULT_TYPE.Dy:
                    return ResultsType.Dy;
                case RESULT_TYPE.Dz:
                    return ResultsType.Dz;
                case RESULT_TYPE.Rx:
                    return ResultsType.Rx;
                case RESULT_TYPE.Ry:
                    return ResultsType.Ry;
                case RESULT_TYPE.Rz:
                    return ResultsType.Rz;
                case RESULT_TYPE.RFx:
                    return ResultsType.RFx;
                case RESULT_TYPE.RFy:
                    return ResultsType.RFy;
                case RESULT_TYPE.RFz:
                    return ResultsType.RFz;
                case RESULT_TYPE.RMx:
                    return ResultsType.RMx;
                case RESULT_TYPE.RMy:
                    return ResultsType.RMy;
                case RESULT_TYPE.RMz:
                    return ResultsType.RMz;
                case RESULT_TYPE.Fx:
                    return ResultsType.Fx;
                case RESULT_TYPE.Fy:
                    return ResultsType.Fy;
                case RESULT_TYPE.Fz:
                    return ResultsType.Fz;
                case RESULT_TYPE.Mx:
                    return ResultsType.Mx;
                case RESULT_TYPE.My:
                    return ResultsType.My;
                case RESULT_TYPE.Mz:
                    return ResultsType.Mz;
                case RESULT_TYPE.SFx:
                    return ResultsType.SFx;
                case RESULT_TYPE.SFy:
                    return ResultsType.SFy;
                case RESULT_TYPE.SFz:
                    return ResultsType.SFz;
                case RESULT_TYPE.SMx:
                    return ResultsType.SMx;
                case RESULT_TYPE.SMy:
                    return ResultsType.SMy;
                case RESULT_TYPE.SMz:
                    return ResultsType.SMz;
            }
            // Types that are not listed map to ResultsType.Unknown.
            return ResultsType.Unknown;
        }
        /// <summary>
        /// Returns null, not an empty list, when the reader is null, so callers that iterate the
        /// result must check for that.
        /// </summary>
        public IList<string> GetLoadList(RESLOAD_TYPE type, bool getRESX = false)
        {
            if (rr == null)
                return null;
            return rr.GetLoadList(ConvertLoadType(type), getRESX);

        }

        /// <summary>
        /// Pairs the i-th loading-case name with the i-th type code from the reader, so both lists
        /// must be in the same order. The loop runs over the names count, so the type list must be
        /// at least as long. Names stay untrimmed, which GetRunCombinationList relies on for its
        /// exact-name match.
        /// </summary>
        public IList<Instant_LoadingCase> GetRunLoadingCaseList()
        {
            IList<Instant_LoadingCase> _list = new List<Instant_LoadingCase>();
            if (rr == null)
                return _list; ;
            IList<string> names = rr.GetLoadList(ResLoadType.LoadingCase, true);
            IList<int> types = rr.GetLoadTypes(ResLoadType.LoadingCase);
            for (int i = 0; i < names.Count; ++i)
            {
                _list.Add(new Instant_LoadingCase(names[i], ConvertT3LLoadType(types[i])));
            }
            return _list;
        }

        #endregion

        #region Results_Statuses

        /// <summary>
        /// Returns res_curr, which starts true and is never changed in this class, so it always
        /// reports results as current.
        /// </summary>
        public bool Results_are_current
        {
            get
            {
                return res_curr;
            }
        }

        #endregion

        #region Eigenvalues

        public IList<int> GetEigenModesList()
        {
            return rr.GetEigenModesList();
        }

        /// <summary>
        /// Wraps the reader's Euler mode data, requested with false, as eigen results. Id is a
        /// running count from 1 in list order, while Eigen_mode is the reader's zero-based index
        /// plus one. Mx, My and Mz fill the X, Y and Z percentages, and the image path is empty.
        /// </summary>
        public IList<Instant_EigenResult> GetEigenResults_Euler()
        {
            IList<Instant_EigenResult> res_list = new List<Instant_EigenResult>();
            IList<EigenModeData> rr_list = rr.GetEulerValues(false);
            int cnt = 1;
            foreach (EigenModeData emd in rr_list)
            {
                Instant_EigenResult _eigRes = new Instant_EigenResult(cnt++, emd.index + 1, emd.EigenValue, emd.T, emd.Mx, emd.My, emd.Mz, "");
                res_list.Add(_eigRes);
            }
            return res_list;
        }
        /// <summary>
        /// Same wrapping for eigenmode data, except that Id and Eigen_mode both equal index + 1, so
        /// a reader index of 0 gives Id 1 and mode 1; all is passed to the reader unchanged.
        /// </summary>
        public IList<Instant_EigenResult> GetEigenResults(bool all)
        {
            IList<Instant_EigenResult> _list = new List<Instant_EigenResult>();
            IList<EigenModeData> emd = rr.GetEigenModeData(all);
            foreach (EigenModeData eigen_mode_data in emd)
            {
                Instant_EigenResult eir = new Instant_EigenResult(eigen_mode_data.index + 1, eigen_mode_data.index + 1, eigen_mode_data.EigenValue, eigen_mode_data.T, eigen_mode_data.Mx, eigen_mode_data.My, eigen_mode_data.Mz, string.Empty);
                _list.Add(eir);
            }
            return _list;
        }

        /// <summary>
        /// The three total-mass properties read the reader's values on each access.
        /// </summary>
        public double TotalMass_X
        {
            get { return rr.TotalMass_X; }
        }

        public double TotalMass_Y
        {
            get { return rr.TotalMass_Y; }
        }

        public double TotalMass_Z
        {
            get { return rr.TotalMass_Z; }
        }
        /// <summary>
        /// Returns one displacement component of a mode shape at a node. Only Dx, Dy and Dz reach
        /// the reader, and every other type returns 0 without a call. The reader's vector is read
        /// by component, so for example Dy returns f2.
        /// </summary>
        public double GetEigenResult(string node, int mode, RESULT_TYPE m_res)
        {
            ResultVector modeResults;

            switch (m_res)
            {
                case RESULT_TYPE.Dx:
                case RESULT_TYPE.Dy:
                case RESULT_TYPE.Dz:
                    break;
                default:
                    return 0;
            }

            modeResults = rr.GetEigenVector(node, mode, ConvertResultType(m_res));

            switch (m_res)
            {
                case RESULT_TYPE.Dx:
                    return modeResults.f1;
                case RESULT_TYPE.Dy:
                    return modeResults.f2;
                case RESULT_TYPE.Dz:
                    return modeResults.f3;
                default:
                    return 0;
            }

        }

        /// <summary>
        /// Forwards to the reader with index unchanged; no zero- or one-based conversion happens
        /// here.
        /// </summary>
        public Dictionary<string, double[]> GetEigenResultsDisplacements(IList<string> nodes, int index)
        {
            return rr.GetEigenVectorDisplacements(nodes, index);
        }
        #endregion

        #region Combinations \ Loadcases
        /// <summary>
        /// Reads one nodal quantity for a named load. Only displacements, rotations and the RF and
        /// RM types pass the filter; forces, moments, section values and principal values return 0
        /// at once.
        /// </summary>
        public double GetNodeResult(string node, string m_load, RESULT_TYPE m_res)
        {
            ModelData md;
            BowstringStaticAnalysis.Static_Analysis.TOPReader.Node n;
            ModelNode mn;
            IList<DataPoint> dp;



            switch (m_res)
            {
                case RESULT_TYPE.Dx:
                case RESULT_TYPE.Dy:
                case RESULT_TYPE.Dz:
                case RESULT_TYPE.Rx:
                case RESULT_TYPE.Ry:
                case RESULT_TYPE.Rz:
                case RESULT_TYPE.RFx:
                case RESULT_TYPE.RFy:
                case RESULT_TYPE.RFz:
                case RESULT_TYPE.RMx:
                case RESULT_TYPE.RMy:
                case RESULT_TYPE.RMz:
                    break;
                default:
                    return 0;
            }
            md = new ModelData();
            // Looks up the node by name; an unknown node returns 0, which callers cannot tell
            // apart from a real zero result.
            n = rr.GetNode(node);
            if (n == null)
                return 0;
            // The reader's results query takes a model, so a one-node ModelData is built from the
            // found node's number and coordinates.
            mn = new ModelNode((int)n.IntNum, n.x, n.y, n.z);
            md.Nodes.Add(mn);

            dp = rr.GetResults(md, m_load, ConvertResultType(m_res), true);

            // Only the first data point is used, and a null or empty answer gives 0.0.
            if (dp == null || dp.Count == 0)
                return 0.0;
            return dp[0].value;
        }

        /// <summary>
        /// Forwards the node list and load name to the reader with true as the third argument and
        /// returns its dictionary as is.
        /// </summary>
        public Dictionary<string, double[]> GetDisplacementNodeResults(IList<string> nodes, string m_load)
        {
            return rr.GetDisplacementsResults(nodes, m_load, true);
        }
        #endregion
    }
}
