/*
 * Wraps a ResultsAdapter to serve analysis results by readable load names, with an optional
 * external mode that swaps the y and z axes. The constructor first caches the combination lists
 * per limit state, then builds two maps from internal load names to decoded display names: one
 * plain, and one with axis labels swapped and some combination prefixes taken from neighbouring
 * combinations. The list methods turn adapter load names into display names. The lookup methods
 * turn a display name back into an internal name before querying the adapter's results reader.
 * Extreme-value searches scan every combination under a filter and keep the best point by a
 * supplied comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnalysisManagementKernel;
using BowStringApp.Struct;
using CalveVia;
using CalveVia.Point2D;
using CCES_BasicStructuralElements;
using static BowstringStaticAnalysis.StaticAnalysis.ResReader;

namespace AnalysisManagement
{
    public class AnalysisResultsProvider : IAnalysisResultsProvider
    {
        /// <summary>
        /// Culture string handed to every Resourcer decode call while the name maps are built;
        /// defaults to empty.
        /// </summary>
        private string m_cult;
        /// <summary>
        /// When true, names, result types and result signs are all presented with the y and z axes
        /// swapped.
        /// </summary>
        bool m_external = false;

        /// <summary>
        /// Internal load name to decoded display name after the axis swap of _makeExternal and, for
        /// combinations, the prefix rewrite of _fix_number.
        /// </summary>
        private IDictionary<string, string> m_external_load_name_dictionary;
        /// <summary>
        /// Internal load name to decoded display name as the adapter reports it, with no axis swap.
        /// </summary>
        private IDictionary<string, string> m_load_name_dictionary;

        /// <summary>
        /// Combination lists per limit state, fetched once in the constructor and never refreshed
        /// by this class; _fix_number and the filtered searches read them.
        /// </summary>
        IList<AnalysisManagementKernel.Instant_Combination> combin_uls_list;
        IList<AnalysisManagementKernel.Instant_Combination> combin_ula_list;
        IList<AnalysisManagementKernel.Instant_Combination> combin_sls_fat_list;

        IList<AnalysisManagementKernel.Instant_Combination> combin_sls_char_list;
        IList<AnalysisManagementKernel.Instant_Combination> combin_sls_freq_list;
        IList<AnalysisManagementKernel.Instant_Combination> combin_sls_qp_list;

        /// <summary>
        /// All six limit-state lists joined in the order SLS_FAT, SLS_CHAR, SLS_FREQ, SLS_QP, ULS,
        /// ULA, used for RES_ALL and unknown filters.
        /// </summary>
        List<Instant_Combination> full_combin_list;

        private ResultsAdapter m_adapter;

        /// <summary>
        /// The order matters: makeCombinationsList must run before InitDictionary, because
        /// InitDictionary passes the combin_* lists to _fix_number and they would still be null
        /// otherwise.
        /// </summary>
        public AnalysisResultsProvider(ResultsAdapter adapter, bool external, string cult = "")
        {
            m_cult = cult;
            m_external = external;

            m_adapter = adapter;

            //make combinations lists
            makeCombinationsList();

            // make load name dictionaries
            InitDictionary();
        }
        /// <summary>
        /// Fills both name maps from the adapter's loading cases, combinations for each limit
        /// state, and envelopes for each limit state. Cases and envelopes are decoded with
        /// GetRESXDecodedName, combinations with GetRESXDecodedDescription. Because Dictionary.Add
        /// throws on a repeated key, every internal name must be unique across all of these lists.
        /// </summary>
        private void InitDictionary()
        {
            // LOADING CASES
            IList<Instant_LoadingCase> loadList = m_adapter.GetRunLoadingCaseList();
            // MULTELEMENTAL COMB
            IList<Instant_Combination> SLS_FAT_list = m_adapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_FAT);
            IList<Instant_Combination> SLS_CH_list = m_adapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_CHAR);
            IList<Instant_Combination> SLS_F_list = m_adapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_FREQ);
            IList<Instant_Combination> SLS_QP_list = m_adapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_QP);
            IList<Instant_Combination> ULS_list = m_adapter.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
            IList<Instant_Combination> ULA_list = m_adapter.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);

            // ENVELOPS
            IList<Instant_Envelop> envList_SLSFat = m_adapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_FAT);
            IList<Instant_Envelop> envList_SLSChar = m_adapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_CHAR);
            IList<Instant_Envelop> envList_SLSFreq = m_adapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_FREQ);
            IList<Instant_Envelop> envList_SLSQP = m_adapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_QP);
            IList<Instant_Envelop> envList_ULS = m_adapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.ULS);
            IList<Instant_Envelop> envList_ULA = m_adapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.ULA);

            // Both maps are rebuilt from scratch, so each call replaces any earlier contents.
            m_load_name_dictionary = new Dictionary<string, string>();
            m_external_load_name_dictionary = new Dictionary<string, string>();
            
            string str = "";
			
            // The external entry for a case is the display name with its axis label swapped,
            // decoded with the same culture as the plain entry.
            for (int k = 0; k < loadList.Count; k++)
            {
                m_load_name_dictionary.Add(loadList[k].Name, Resourcer.GetRESXDecodedName(loadList[k].DisplayName, m_cult));
                str = _makeExternal(loadList[k].DisplayName);
                m_external_load_name_dictionary.Add(loadList[k].Name, Resourcer.GetRESXDecodedName(str, m_cult));
            }
            // For combinations the swapped name also goes through _fix_number, using position k in
            // this list against the matching cached combin_* list, so k must index the same
            // sequence in both.
            for (int k = 0; k < SLS_FAT_list.Count; k++)
            {
                m_load_name_dictionary.Add(SLS_FAT_list[k].Name, Resourcer.GetRESXDecodedDescription(SLS_FAT_list[k].DisplayName, m_cult));
                str = _makeExternal(SLS_FAT_list[k].DisplayName);
                str = _fix_number(str, k, combin_sls_fat_list);
                m_external_load_name_dictionary.Add(SLS_FAT_list[k].Name, Resourcer.GetRESXDecodedDescription(str, m_cult));
            }
            for (int k = 0; k < SLS_CH_list.Count; k++)
            {
                m_load_name_dictionary.Add(SLS_CH_list[k].Name, Resourcer.GetRESXDecodedDescription(SLS_CH_list[k].DisplayName, m_cult));
                str = _makeExternal(SLS_CH_list[k].DisplayName);
                str = _fix_number(str, k, combin_sls_char_list);
                m_external_load_name_dictionary.Add(SLS_CH_list[k].Name, Resourcer.GetRESXDecodedDescription(str, m_cult));
            }
            for (int k = 0; k < SLS_F_list.Count; k++)
            {
                m_load_name_dictionary.Add(SLS_F_list[k].Name, Resourcer.GetRESXDecodedDescription(SLS_F_list[k].DisplayName, m_cult));
                str = _makeExternal(SLS_F_list[k].DisplayName);
                str = _fix_number(str, k, combin_sls_freq_list);
                m_external_load_name_dictionary.Add(SLS_F_list[k].Name, Resourcer.GetRESXDecodedDescription(str, m_cult));
            }
            for (int k = 0; k < SLS_QP_list.Count; k++)
            {
                m_load_name_dictionary.Add(SLS_QP_list[k].Name, Resourcer.GetRESXDecodedDescription(SLS_QP_list[k].DisplayName, m_cult));
                str = _makeExternal(SLS_QP_list[k].DisplayName);
                str = _fix_number(str, k, combin_sls_qp_list);
                m_external_load_name_dictionary.Add(SLS_QP_list[k].Name, Resourcer.GetRESXDecodedDescription(str, m_cult));
            }
            for (int k = 0; k < ULS_list.Count; k++)
            {
                m_load_name_dictionary.Add(ULS_list[k].Name, Resourcer.GetRESXDecodedDescription(ULS_list[k].DisplayName, m_cult));
                str = _makeExternal(ULS_list[k].DisplayName);
                str = _fix_number(str, k, combin_uls_list);
                m_external_load_name_dictionary.Add(ULS_list[k].Name, Resourcer.GetRESXDecodedDescription(str, m_cult));
            }
            for (int k = 0; k < ULA_list.Count; k++)
            {
                m_load_name_dictionary.Add(ULA_list[k].Name, Resourcer.GetRESXDecodedDescription(ULA_list[k].DisplayName, m_cult));
                str = _makeExternal(ULA_list[k].DisplayName);
                str = _fix_number(str, k, combin_ula_list);
                m_external_load_name_dictionary.Add(ULA_list[k].Name, Resourcer.GetRESXDecodedDescription(str, m_cult));
            }

            //ENVELOPS
            for (int k = 0; k < envList_SLSFat.Count; k++)
            {
                // Envelopes only get the axis swap; unlike combinations, their prefix is never
                // rewritten.
                m_load_name_dictionary.Add(envList_SLSFat[k].Name, Resourcer.GetRESXDecodedName(envList_SLSFat[k].DisplayName, m_cult));
                str = _makeExternal(envList_SLSFat[k].DisplayName);
                m_external_load_name_dictionary.Add(envList_SLSFat[k].Name, Resourcer.GetRESXDecodedName(str, m_cult));
            }
            for (int k = 0; k < envList_SLSChar.Count; k++)
            {
                m_load_name_dictionary.Add(envList_SLSChar[k].Name, Resourcer.GetRESXDecodedName(envList_SLSChar[k].DisplayName, m_cult));
                str = _makeExternal(envList_SLSChar[k].DisplayName);
                m_external_load_name_dictionary.Add(envList_SLSChar[k].Name, Resourcer.GetRESXDecodedName(str, m_cult));
            }
            for (int k = 0; k < envList_SLSFreq.Count; k++)
            {
                m_load_name_dictionary.Add(envList_SLSFreq[k].Name, Resourcer.GetRESXDecodedName(envList_SLSFreq[k].DisplayName, m_cult));
                str = _makeExternal(envList_SLSFreq[k].DisplayName);
                m_external_load_name_dictionary.Add(envList_SLSFreq[k].Name, Resourcer.GetRESXDecodedName(str, m_cult));
            }
            for (int k = 0; k < envList_SLSQP.Count; k++)
            {
                m_load_name_dictionary.Add(envList_SLSQP[k].Name, Resourcer.GetRESXDecodedName(envList_SLSQP[k].DisplayName, m_cult));
                str = _makeExternal(envList_SLSQP[k].DisplayName);
                m_external_load_name_dictionary.Add(envList_SLSQP[k].Name, Resourcer.GetRESXDecodedName(str, m_cult));
            }
            for (int k = 0; k < envList_ULS.Count; k++)
            {
                m_load_name_dictionary.Add(envList_ULS[k].Name, Resourcer.GetRESXDecodedName(envList_ULS[k].DisplayName, m_cult));
                str = _makeExternal(envList_ULS[k].DisplayName);
                m_external_load_name_dictionary.Add(envList_ULS[k].Name, Resourcer.GetRESXDecodedName(str, m_cult));
            }
            for (int k = 0; k < envList_ULA.Count; k++)
            {
                m_load_name_dictionary.Add(envList_ULA[k].Name, Resourcer.GetRESXDecodedName(envList_ULA[k].DisplayName, m_cult));
                str = _makeExternal(envList_ULA[k].DisplayName);
                m_external_load_name_dictionary.Add(envList_ULA[k].Name, Resourcer.GetRESXDecodedName(str, m_cult));
            }
        }

        /// <summary>
        /// After the axis swap, rewrites the part of a combination name before its first '(' with
        /// the prefix of a neighbouring combination in list. The neighbour is at offset -3 for Max
        /// My/Fy, -1 for Min My/Fy and +2 for Max/Min Mz/Fz, while Mx and Fx names are kept. For
        /// example, if tmp is "A Max My (s)" and list[i-3].DisplayName is "P (q)", the result is "P
        /// (s)". A rewritten name must contain '(' and its neighbour index must be within list.
        /// </summary>
        private string _fix_number(string tmp, int i, IList<Instant_Combination> list)
        {
            string res = tmp;
            // Checks run in order and the first label found decides the result, so a name holding
            // several labels is handled by the earliest one listed.
            if      (tmp.Contains("Max Mx")) res = tmp;
            else if (tmp.Contains("Min Mx")) res = tmp;

            else if (tmp.Contains("Max My")) res = string.Format("{0}({1}",list[i-3].DisplayName.Split('(')[0],tmp.Split(new char[] { '(' }, 2)[1]);
            else if (tmp.Contains("Min My")) res = string.Format("{0}({1}", list[i-1].DisplayName.Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Max Mz")) res = string.Format("{0}({1}", list[i+2].DisplayName.Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);
            else if (tmp.Contains("Min Mz")) res = string.Format("{0}({1}", list[i+2].DisplayName.Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Max Fx")) res = tmp;
            else if (tmp.Contains("Min Fx")) res = tmp;

            else if (tmp.Contains("Max Fy")) res = string.Format("{0}({1}", list[i-3].DisplayName.Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);
            else if (tmp.Contains("Min Fy")) res = string.Format("{0}({1}", list[i-1].DisplayName.Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);

            else if (tmp.Contains("Max Fz")) res = string.Format("{0}({1}", list[i + 2].DisplayName.Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);
            else if (tmp.Contains("Min Fz")) res = string.Format("{0}({1}", list[i + 2].DisplayName.Split('(')[0], tmp.Split(new char[] { '(' }, 2)[1]);
            return res;
        }

        /// <summary>
        /// Swaps axis labels for the external view, applying only the first rule that matches. "
        /// Fy" and " My" become " Fz" and " Mz", while Max Fz/Mz become Min Fy/My and Min Fz/Mz
        /// become Max Fy/My. For example, "Env Min Mz" becomes "Env Max My". Names with none of
        /// these labels are returned unchanged.
        /// </summary>
        private string _makeExternal(string displayName) 
        {
            string res = displayName;
                     // Replace changes every occurrence of the matched label, not just the first.
                     if (res.Contains(" Fy"))   res = res.Replace(" Fy",    " Fz");
                else if (res.Contains(" My"))   res = res.Replace(" My",    " Mz");
                else if (res.Contains("Max Fz"))res = res.Replace("Max Fz", "Min Fy");
                else if (res.Contains("Max Mz"))res = res.Replace("Max Mz", "Min My");
                else if (res.Contains("Min Fz"))res = res.Replace("Min Fz", "Max Fy");
                else if (res.Contains("Min Mz"))res = res.Replace("Min Mz", "Max My");
            return res;
        }
        /// <summary>
        /// Maps the adapter's load names for the given type to their stored display names. Unknown
        /// names make the dictionary indexer throw KeyNotFoundException. In plain mode the names
        /// keep the adapter's order; in external mode the axis-swapped names are regrouped by
        /// _makePretty. A null adapter list yields an empty list.
        /// </summary>
        public IList<string> GetLoadRESXDescriptionList(RESLOAD_TYPE type)
        {
            IList<string> list = m_adapter.GetLoadList(type, true);

            if (list == null)
            {
                return new List<string>();
            }
            else
            {
                IList<string> tmp = new List<string>();
                IList<string> externalNames = new List<string>();

                // Only one of the two lists is filled, depending on m_external; the other stays
                // empty.
                for (int i = 0; i < list.Count; i++)
                {
                    if (m_external) 
                    {
                        externalNames.Add(m_external_load_name_dictionary[list[i]]); 
                    }
                    else
                    {
                        tmp.Add(m_load_name_dictionary[list[i]]);
                    }
                }
                if (m_external)
                {
                    switch (type)
                    {
                        // Combinations (convoy extremes in LOADCOMB_TYPE order, moments first) are regrouped
                        // from their "Max Mx" entry, cases and envelopes (forces first) from "Max Fx".
                        case RESLOAD_TYPE.Combination:
                        case RESLOAD_TYPE.CombinationSLS_CHAR:
                        case RESLOAD_TYPE.CombinationSLS_FAT:
                        case RESLOAD_TYPE.CombinationSLS_FREQ:
                        case RESLOAD_TYPE.CombinationSLS_QP:
                        case RESLOAD_TYPE.CombinationULA:
                        case RESLOAD_TYPE.CombinationULS:
                            tmp = _makePretty(externalNames, true);
                            break;
                        default:
                            tmp = _makePretty(externalNames, false);
                            break;
                    }
                }
                return tmp;
            }
        }

        /// <summary>
        /// Same as GetLoadRESXDescriptionList, except each stored name is decoded once more with
        /// GetRESXDecodedDescription using an empty culture string before it is returned.
        /// </summary>
        public IList<string> GetLoadDescriptionList(RESLOAD_TYPE type)
        {
            IList<string> list = m_adapter.GetLoadList(type, true);
            
            if (list == null)
            {
                return new List<string>();
            }
            else
            {
                IList<string> tmp = new List<string>();
                IList<string> externalNames = new List<string>();

                for (int i = 0; i < list.Count; i++)
                {
                    if (m_external) 
                    {
                        // The second decode uses "" as culture regardless of m_cult.
                        externalNames.Add(Resourcer.GetRESXDecodedDescription(m_external_load_name_dictionary[list[i]], ""));
                    }
                    else
                    {
                        tmp.Add(Resourcer.GetRESXDecodedDescription(m_load_name_dictionary[list[i]], ""));
                    }
                }
                if (m_external)
                {
                    switch (type)
                    {
                        case RESLOAD_TYPE.Combination:
                        case RESLOAD_TYPE.CombinationSLS_CHAR:
                        case RESLOAD_TYPE.CombinationSLS_FAT:
                        case RESLOAD_TYPE.CombinationSLS_FREQ:
                        case RESLOAD_TYPE.CombinationSLS_QP:
                        case RESLOAD_TYPE.CombinationULA:
                        case RESLOAD_TYPE.CombinationULS:
                            tmp = _makePretty(externalNames, true);
                            break;
                        default:
                            tmp = _makePretty(externalNames, false);
                            break;
                    }
                }
                return tmp;
            }
        }

        /// <summary>
        /// Reorders blocks of twelve external names. A block starts at any entry containing "Max
        /// Mx" when normal is true, or "Max Fx" when normal is false. Offsets 0..11 are emitted as
        /// 0,1,5,4,2,3,6,7,11,10,8,9, so within each half the last pair is reversed and moved ahead
        /// of the middle pair. Entries outside a block are copied in place. A block start needs
        /// eleven following entries or indexing throws.
        /// </summary>
        IList<string> _makePretty(IList<string> list, bool normal)
        {
            IList<string> tmp=new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                // The single & evaluates both sides, but the outcome equals && because both
                // operands are plain booleans.
                if ( (list[i].Contains("Max Mx") & normal) || (list[i].Contains("Max Fx") && !normal) )
                {
                    tmp.Add(list[i]);    //max fx / max fz
                    tmp.Add(list[i + 1]);//max fx / max fz
                    tmp.Add(list[i + 5]);//max fy
                    tmp.Add(list[i + 4]);//min fy
                    tmp.Add(list[i + 2]);//min fx / min fz
                    tmp.Add(list[i + 3]);//min fx / min fz
                    tmp.Add(list[i + 6]);//max mx / max mz
                    tmp.Add(list[i + 7]);//max mx / max mz
                    tmp.Add(list[i + 11]);//max my
                    tmp.Add(list[i + 10]);//min my
                    tmp.Add(list[i + 8]);//min mx / min mz
                    tmp.Add(list[i + 9]);//min mx / min mz
                    // Together with the loop's i++, this moves past all twelve entries of the
                    // block just emitted.
                    i += 11;
                }
                else tmp.Add(list[i]);
            }
            return tmp;
        }
        /// <summary>
        /// Caches the combination lists through the public getter, which forwards to the adapter,
        /// and joins them into full_combin_list.
        /// </summary>
        private void makeCombinationsList()
        {
            combin_uls_list = GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
            combin_ula_list = GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);

            combin_sls_fat_list = GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_FAT);
            combin_sls_char_list = GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_CHAR);
            combin_sls_freq_list = GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_FREQ);
            combin_sls_qp_list = GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_QP);

            full_combin_list = new List<Instant_Combination>();

            // This concatenation order decides which combination wins a tie in _getRes, because
            // later equal values never replace an earlier one.
            full_combin_list.AddRange(combin_sls_fat_list);
            full_combin_list.AddRange(combin_sls_char_list);
            full_combin_list.AddRange(combin_sls_freq_list);
            full_combin_list.AddRange(combin_sls_qp_list);
            full_combin_list.AddRange(combin_uls_list);
            full_combin_list.AddRange(combin_ula_list);
        }

        public IList<Instant_LoadingCase> GetRunLoadingCaseList()
        {
            return m_adapter.GetRunLoadingCaseList();
        }

        /// <summary>
        /// Passes straight through to the adapter; unlike the cached fields, each call asks the
        /// adapter again.
        /// </summary>
        public IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type)
        {
            return m_adapter.GetRunCombinationList(type);
        }

        /// <summary>
        /// Returns the maximum result in the given result type of the given linear solution
        /// </summary>
        public Instant_Result GetMaxResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr)
        {
            // Displacements Dx, Dy and Dz are compared by absolute value, so a point of -7 beats
            // one of 5. All other result types are compared as signed values.
            bool need = _needAbs(res);
            if(!need) return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (a > b) return true; else return false; });
            else return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (Math.Abs(a) > Math.Abs(b)) return true; else return false; });
        }
        /// <summary>
        /// Same search, with the caller choosing absolute or signed comparison instead of _needAbs
        /// deciding it.
        /// </summary>
        public Instant_Result GetMaxResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER fltr, bool need_abs)
        {
            if(!need_abs) return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (a > b) return true; else return false; });
            else return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (Math.Abs(a) > Math.Abs(b)) return true; else return false; });
        }

        /// <summary>
        /// Reverse lookup from a display name to its internal name, scanning the plain or external
        /// map to match the current mode. It returns the first key found, or "" when nothing
        /// matches, and "" is then passed on to the reader as the load name.
        /// </summary>
        private string _findLoad(string _load)
        {
            foreach (string tmp in m_load_name_dictionary.Keys)
            {
                string t = m_load_name_dictionary[tmp];
                if (m_external)
                {
                    t = m_external_load_name_dictionary[tmp];
                }
                if (t == _load)
                {
                    return tmp;
                }
            }
            return "";
        }

        /// <summary>
        /// Takes a display name, while GetMeshedModelResults below expects an internal name;
        /// _findLoad bridges the two.
        /// </summary>
        public IList<Point2D> GetMeshedModelResultsByLoadDescription(MeshedModel model, string _load, AnalysisManagementKernel.RESULT_TYPE m_res)
        {
            string load = _findLoad(_load);
            return GetMeshedModelResults(model, load, m_res);
        }
        /// <summary>
        /// Builds a ModelData from the meshed model's members and nodes, asks the adapter's reader
        /// for results of one load, and returns them as points of (distance, value). In external
        /// mode the requested type is swapped to the other axis and values may be negated; for
        /// example, My with a reader value of 12.5 at distance 3 gives (3, -12.5) taken from Mz. A
        /// null reader result yields an empty list.
        /// </summary>
        public IList<Point2D> GetMeshedModelResults(MeshedModel model, string _load, AnalysisManagementKernel.RESULT_TYPE m_res)
        {
            double sign = 1;
            // sign is 1 or -1, and resType may differ from m_res only in external mode.
            RESULT_TYPE resType = _getActualRes(m_res, out sign);
            BowstringStaticAnalysis.Static_Analysis.ResultsReader reader = m_adapter.ResReader;
            BowstringStaticAnalysis.Static_Analysis.ModelData data = new BowstringStaticAnalysis.Static_Analysis.ModelData();

            IList<Point2D> list;

            // Each member contributes its end nodes once, reusing a node already added for a
            // shared end, plus a beam when the reader can match a beam by its end coordinates.
            // Members with no matching beam add nodes but no beam.
            for (int i = 0; i < model.Members.Count; i++)
            {
                Node start = (Node)model.Members[i].SNode;
                Node end = (Node)model.Members[i].ENode;

                BowstringStaticAnalysis.Static_Analysis.ModelNode node1 = null;
                int node1_index = data.FindNodeByIndex(start.Id);

                if (node1_index == -1)
                {
                    node1 = new BowstringStaticAnalysis.Static_Analysis.ModelNode(start.Id, start.X, start.Y, start.Z);
                    data.Nodes.Add(node1);
                    node1_index = start.Id;
                }
                else node1 = data.Nodes[node1_index];

                BowstringStaticAnalysis.Static_Analysis.ModelNode node2 = null;
                int node2_index = data.FindNodeByIndex(end.Id);

                if (node2_index == -1)
                {
                    node2 = new BowstringStaticAnalysis.Static_Analysis.ModelNode(end.Id, end.X, end.Y, end.Z);
                    data.Nodes.Add(node2);
                    node2_index = end.Id;
                }
                else node2 = data.Nodes[node2_index];

                // A result of -1 means no beam in the reader matches these coordinates.
                int beam_index = reader.FindBeam(start.X, start.Y, start.Z, end.X, end.Y, end.Z);
                if (beam_index > -1)
                {
                    BowstringStaticAnalysis.Static_Analysis.ModelBeam tmpBeam = new BowstringStaticAnalysis.Static_Analysis.ModelBeam(beam_index, node1, node2);
                    data.Beams.Add(tmpBeam);
                }
            }

            // Adds nodes that no member references, so isolated nodes also appear in the data.
            for (int i = 0; i < model.NodeList.Count; i++)
            {
                Node node = model.NodeList[i];
                int node_index = data.FindNodeByIndex(node.Id);
                if (node_index == -1)
                {
                    BowstringStaticAnalysis.Static_Analysis.ModelNode tmpNode = new BowstringStaticAnalysis.Static_Analysis.ModelNode(node.Id, node.X, node.Y, node.Z);
                    data.Nodes.Add(tmpNode);
                }
            }

            list = new List<Point2D>();            

            IList<BowstringStaticAnalysis.Static_Analysis.DataPoint> datlist;

            // The result type is converted to the reader's enumeration by the adapter, and the
            // external flag is passed on to the reader as well.
            datlist = reader.GetResults(data, _load, m_adapter.ConvertResultType(resType), m_external);

            if (datlist != null)
            {
                foreach (BowstringStaticAnalysis.Static_Analysis.DataPoint datpoint in datlist)
                {
                    // Only the value is scaled by sign; the distance along the model is kept as
                    // is.
                    list.Add(new Point2D(datpoint.dist, sign*datpoint.value));
                }
            }
            return list;
        }

        public IList<ReactionsResults> GetMeshedModelResults(List<int> nodes, string _load)
        {
            string load = _findLoad(_load);

            BowstringStaticAnalysis.Static_Analysis.ResultsReader reader = m_adapter.ResReader;
            return reader.GetResultsReactions(nodes,load);
        }

        public IList<ForcesResults> GetMeshedModelForcesResults(List<int> beams, string _load)
        {
            string load = _findLoad(_load);

            BowstringStaticAnalysis.Static_Analysis.ResultsReader reader = m_adapter.ResReader;
            return reader.GetResultsForces(beams, load);
        }

        public IList<ForcesResults> GetMeshedModelForcesResults(string _load)
        {
            string load = _findLoad(_load);

            BowstringStaticAnalysis.Static_Analysis.ResultsReader reader = m_adapter.ResReader;
            return reader.GetResultsForces(load);
        }

        /// <summary>
        /// Outside external mode the type is returned unchanged with sign 1. In external mode
        /// My/Mz, Fy/Fz, MajorMax/MajorMin and MinorMax/MinorMin are swapped. The sign is -1 only
        /// when My, Fy, MajorMax or MinorMax is requested. For example, Fy reads Fz negated, while
        /// Fz reads Fy with sign 1.
        /// </summary>
        private RESULT_TYPE _getActualRes(RESULT_TYPE m_res, out double sign)
        {
            sign = 1;
            if (!m_external) return m_res;
            else
            {
                // The sign is set before the swap, so it depends on the requested type, not the
                // returned one.
                if (m_res == RESULT_TYPE.My || m_res == RESULT_TYPE.MajorMax || m_res == RESULT_TYPE.MinorMax
                    || m_res == RESULT_TYPE.Fy)
                    sign = -1;
                     if (m_res == RESULT_TYPE.My)    return RESULT_TYPE.Mz;
                else if (m_res == RESULT_TYPE.Mz)    return RESULT_TYPE.My;
                else if (m_res == RESULT_TYPE.MajorMax) return RESULT_TYPE.MajorMin;
                else if (m_res == RESULT_TYPE.MajorMin) return RESULT_TYPE.MajorMax;
                else if (m_res == RESULT_TYPE.MinorMax) return RESULT_TYPE.MinorMin;
                else if (m_res == RESULT_TYPE.MinorMin) return RESULT_TYPE.MinorMax;
                else if (m_res == RESULT_TYPE.Fy)   return RESULT_TYPE.Fz;
                else if (m_res == RESULT_TYPE.Fz)   return RESULT_TYPE.Fy;
                else return m_res;
            }
        }
        /// <summary>
        /// Exposes the wrapped ResultsAdapter through its IAnalysisResultsAdapter interface.
        /// </summary>
        public IAnalysisResultsAdapter Adapter
        {
            get
            {
                return m_adapter;
            }
        }

        private delegate bool compFun<T1, T2>(double p0, double p1);

        /// <summary>
        /// Scans every combination chosen by the filter, fetching its result points and keeping the
        /// point for which compare(candidate, best) is true. The first point of the first
        /// combination seeds the best value. The result carries the winning combination, its value,
        /// its distance and its index within that combination's points. With no combinations it
        /// returns a null combination, default point values and index -1.
        /// </summary>
        private Instant_Result _getRes(RES_FILTER fltr, MeshedModel linear_model, RESULT_TYPE res, 
            compFun<double, double> compare)
        {
            bool started = false;
            Point2D mx = new Point2D();
            int i_tmp = -1;
            Instant_Combination actual_comb = null;

            //decide list
            IList<Instant_Combination> lst = _decide_according_to_filter(fltr);

            foreach (Instant_Combination c in lst)
            {
                IList<Point2D> ps = GetMeshedModelResults(linear_model, c.Name, res);

                // A null or empty result for any combination ends the whole scan, keeping whatever
                // best was found before it.
                if (ps == null || ps.Count == 0)
                {
                    break;
                }
                
                // Seeding from ps[0] means the inner loop never replaces it with itself, since the
                // comparisons are strict.
                if (!started)
                {
                    mx = ps[0];
                    actual_comb = c;
                    i_tmp = 0;
                    started = true;
                }

                for (int i = 0; i < ps.Count; i++)
                {
                    double val = ps[i].Y;
                    // Strict comparisons keep the earliest point on ties, both within a
                    // combination and across combinations.
                    if (compare(val,mx.Y))
                    {
                        actual_comb = c;
                        mx = ps[i];
                        i_tmp = i;
                    }
                }
            }
            return new Instant_Result(actual_comb, mx.Y, mx.X, i_tmp);
        }

        /// <summary>
        /// Maps a filter to one cached combination list; RES_ALL and any unlisted filter both give
        /// full_combin_list.
        /// </summary>
        private IList<Instant_Combination> _decide_according_to_filter(RES_FILTER fltr)
        {
            IList<Instant_Combination> lst = null;

            if (fltr == RES_FILTER.RES_ALL) lst = full_combin_list;
            else if (fltr == RES_FILTER.RES_SLS_FAT) lst = combin_sls_fat_list;
            else if (fltr == RES_FILTER.RES_SLS_CHAR) lst = combin_sls_char_list;
            else if (fltr == RES_FILTER.RES_SLS_FREQ) lst = combin_sls_freq_list;
            else if (fltr == RES_FILTER.RES_SLS_QP) lst = combin_sls_qp_list;
            else if (fltr == RES_FILTER.RES_ULA) lst = combin_ula_list;
            else if (fltr == RES_FILTER.RES_ULS) lst = combin_uls_list;
            else lst = full_combin_list;

            return lst;
        }
        /// <summary>
        /// Forwards the adapter's flag; this class itself never changes results.
        /// </summary>
        public bool Results_are_current
        {
            get
            {
                return m_adapter.Results_are_current;
            }
        }

        /// <summary>
        /// Passes the all flag straight through to the adapter.
        /// </summary>
        public IList<Instant_EigenResult> GetEigenResults(bool all)
        {
            return m_adapter.GetEigenResults(all);
        }

        /// <summary>
        /// Returns a value that is not read from analysis results: a random integer from -15 to 14,
        /// multiplied by level.
        /// </summary>
        public Instant_AngularDeformation GetAngularDeformationResult(double level)
        {
            Random rand=new Random();
            double val = rand.Next(-15, 15) * level;

            rand = new Random();
            bool isItX = rand.Next(0, 1) == 0;

            return new Instant_AngularDeformation(val, isItX);
        }

        /// <summary>
        /// Mirror of GetMaxResult with strict less-than; for displacements, the value closest to
        /// zero wins.
        /// </summary>
        public Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res, 
            RES_FILTER fltr)
        {
            bool need = _needAbs(res);
            if (!need) return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (a < b) return true; else return false; });
            else return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (Math.Abs(a) < Math.Abs(b)) return true; else return false; });
        }

        /// <summary>
        /// Same minimum search, with the caller choosing absolute or signed comparison.
        /// </summary>
        public Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res,
            RES_FILTER fltr, bool need_abs)
        {
            if (!need_abs) return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (a < b) return true; else return false; });
            else return _getRes(fltr, linear_model, res, delegate(double a, double b) { if (Math.Abs(a) < Math.Abs(b)) return true; else return false; });
        } 
        /// <summary>
        /// Only the three displacement types are compared by absolute value in the searches that
        /// use this check.
        /// </summary>
        private bool _needAbs(RESULT_TYPE res)
        {
            if (res == RESULT_TYPE.Dx || res == RESULT_TYPE.Dy ||
                res == RESULT_TYPE.Dz) return true;
            return false;
        }
    }
}
