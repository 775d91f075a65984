/*
 * Turns rows of the design output table into MD_Result objects, attaching to each one the analysis
 * load combination it was computed for, and can pick the largest result. The constructor stores
 * the output data set and the results adapter, then loads the SLS_FAT, ULS and ULA combination
 * lists once. GetResults relies on those lists through identifyCombin, which matches each row's
 * loading case name against them. GetMaxResult runs GetResults and compares the results with
 * MD_Result's own ordering.
 */
using System;
using System.Collections.Generic;

namespace InstantMemberDesign
{
    public class MD_ResultsInfoProvider
    {
        MD_Output_DataSet m_resDataSet;
        AnalysisManagementKernel.ResultsAdapter m_analysisResultsAdapter;

        List<AnalysisManagementKernel.Instant_Combination> _combinations_sls_list;
        List<AnalysisManagementKernel.Instant_Combination> _combinations_uls_list;
        List<AnalysisManagementKernel.Instant_Combination> _combinations_ula_list;

        public MD_ResultsInfoProvider(MD_Output_DataSet dataSet, AnalysisManagementKernel.ResultsAdapter instant_res_provider)
        {
            m_resDataSet = dataSet;
            m_analysisResultsAdapter = instant_res_provider;
            // The lists must be filled before GetResults runs, because identifyCombin searches
            // them.
            initLists();
        }
        private void initLists()
        {
            // Casting through object lets the adapter's return value be cast to List at run time;
            // it throws if the value is some other collection type.
            _combinations_sls_list = (List<AnalysisManagementKernel.Instant_Combination>)(object)m_analysisResultsAdapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.SLS_FAT);
            _combinations_uls_list = (List<AnalysisManagementKernel.Instant_Combination>)(object)m_analysisResultsAdapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.ULS);
            _combinations_ula_list = (List<AnalysisManagementKernel.Instant_Combination>)(object)m_analysisResultsAdapter.GetRunCombinationList(AnalysisManagementKernel.INSTANT_LIMIT_STATE.ULA);
            // Null lists become empty lists so that Find in identifyCombin never runs on null.
            if (_combinations_sls_list == null)
                _combinations_sls_list = new List<AnalysisManagementKernel.Instant_Combination>();
            if (_combinations_uls_list == null)
                _combinations_uls_list = new List<AnalysisManagementKernel.Instant_Combination>();
            if (_combinations_ula_list == null)
                _combinations_ula_list = new List<AnalysisManagementKernel.Instant_Combination>();
        }

        public IList<MD_Result> GetResults()
        {
            IList<MD_Result> result = new List<MD_Result>();

            foreach (System.Data.DataRow row_d in this.m_resDataSet.tblResults.Rows)
            {
                var row = (MD_Output_DataSet.tblResultsRow)row_d;

                AnalysisManagementKernel.ResultsAdapter rm = this.m_analysisResultsAdapter;
                // The loading case names are fetched again for each row.
                var loadingCaseNames = rm.GetLoadingCaseNames();

                result.Add(new MD_Result(row.member,
                    identifyCombin(loadingCaseNames[System.Convert.ToInt32(row.instant_load_name) - 1]),
                    row.section_class,
                    row.section_check_tension,
                    row.section_check_bending_compression,
                    row.section_N_M_V,
                    row.section_check_shear_y,
                    row.section_check_shear_z,
                    row.member_check_criterion,
                    row.ltb_bending_compression,
                    row.ltb_bending_tension,
                    row.Nsd,
                    row.Vysd,
                    row.Vzsd,
                    row.Mysd,
                    row.Mzsd));
            }

            return result;
        }

        public MD_Result GetMaxResult()
        {
            // The default-constructed result is the starting point, so an empty result table
            // returns it unchanged.
            MD_Result max = new MD_Result();
            IList<MD_Result> all = GetResults();
            foreach (MD_Result res in all)
            {
                // A later result replaces max only when strictly greater by MD_Result's >
                // operator, so the first of several equal maxima is kept.
                if (res > max)
                    max = res;
            }
            return max;
        }

        /// <summary>
        /// Return combination by name
        /// </summary>
        /// <param name="name"></param>
        /// <returns>Null if no combination is found</returns>
        private AnalysisManagementKernel.Instant_Combination identifyCombin(string name)
        {
            AnalysisManagementKernel.Instant_Combination res;
            // Lists are searched in the order SLS_FAT, ULS, ULA, and the first match wins. Each
            // stored name is passed through GetRESXDecodedName before it is compared with the
            // loading case name.
            res = _combinations_sls_list.Find(icomb => CalveVia.Resourcer.GetRESXDecodedName(icomb.Name, "") == name);
            // The cast to object makes this a plain reference check that ignores any overloaded !=
            // on Instant_Combination.
            if ((object)res != null)
                return res;
            res = _combinations_uls_list.Find(icomb => CalveVia.Resourcer.GetRESXDecodedName(icomb.Name, "") == name);
            if ((object)res != null)
                return res;
            res = _combinations_ula_list.Find(icomb => CalveVia.Resourcer.GetRESXDecodedName(icomb.Name, "") == name);
            if ((object)res != null)
                return res;
            return null;
        }

    }

}
