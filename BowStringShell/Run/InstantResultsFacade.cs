/*
 * Serves analysis results through IAnalysisResultsProvider by wrapping an AnalysisResultsProvider
 * built over a ResultsAdapter. Most members forward directly. The wrapper adds a run flag that
 * gates Results_are_current, overloads that default the filter to RES_ALL, and absolute max/min
 * variants that pass an extra true. Several meshed-model queries return an empty list for empty
 * input or on any exception instead of throwing.
 */
using System;
using System.Collections.Generic;

using BowStringApp;
using BowStringApp.Struct;

using CalveVia;

using BowstringStaticAnalysis;
using AnalysisManagement;
using AnalysisManagementKernel;

namespace BowStringShell.Run
{
	public class InstantResultsFacade : IAnalysisResultsProvider
	{
		private AnalysisResultsProvider m_provider;
		/// <summary>
		/// Set only in the constructor and ANDed into Results_are_current.
		/// </summary>
		private bool m_run=false;

		public InstantResultsFacade(bool run, Resourcer rm)
		{
			m_run=run;
			// The adapter is always built with FVI_TYP.NORMAL; the provider gets false and an empty
			// string.
			ResultsAdapter adapt=new ResultsAdapter(rm, BowstringStaticAnalysis.Static_Analysis.FVI_TYP.NORMAL);
			m_provider=new AnalysisResultsProvider(adapt, false, "");
		}

		#region IAnalysisResultsProvider Members

		/// <summary>
		/// Goes to the adapter directly instead of through the provider.
		/// </summary>
		public double GetResult(string node, string m_load, RESULT_TYPE m_res)
		{
			return Adapter.GetNodeResult(node, m_load, m_res);
		}

		public IAnalysisResultsAdapter Adapter
		{
			get
			{
				return m_provider.Adapter;
			}
		}

		public IList<Instant_LoadingCase> GetRunLoadingCaseList()
		{
			return m_provider.GetRunLoadingCaseList();
		}

		public IList<Instant_Combination> GetRunCombinationList(INSTANT_LIMIT_STATE type)
		{
			return m_provider.GetRunCombinationList(type);
		}

		public Instant_Result GetMaxResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER filter)
		{
			return m_provider.GetMaxResult(linear_model, res, filter);
		}

		public Instant_Result GetMaxResult(MeshedModel linear_model, RESULT_TYPE res)
		{
			return GetMaxResult(linear_model, res, RES_FILTER.RES_ALL);
		}

		/// <summary>
		/// Differs from GetMaxResult only by the trailing true passed to the provider.
		/// </summary>
		public Instant_Result GetMax_Abs_Result(MeshedModel linear_model, RESULT_TYPE res)
		{
			return m_provider.GetMaxResult(linear_model, res, RES_FILTER.RES_ALL, true);
		}

		public IList<Instant_EigenResult> GetEigenResults(bool all)
		{
			return m_provider.GetEigenResults(all);
		}

		public Instant_AngularDeformation GetAngularDeformationResult(double level)
		{
			return m_provider.GetAngularDeformationResult(level);
		}

		public bool Results_are_current
		{
			get
			{
				// Example: with run false this is false even when the provider reports current
				// results.
				return m_provider.Results_are_current && m_run;
			}
		}

		public Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res, RES_FILTER filter)
		{
			return m_provider.GetMinResult(linear_model, res, filter);
		}

		public Instant_Result GetMinResult(MeshedModel linear_model, RESULT_TYPE res)
		{
			return GetMinResult(linear_model, res, RES_FILTER.RES_ALL);
		}

		public Instant_Result GetMin_Abs_Result(MeshedModel linear_model, RESULT_TYPE res)
		{
			return m_provider.GetMinResult(linear_model, res, RES_FILTER.RES_ALL, true);
		}

		public IList<CalveVia.Point2D.Point2D> GetMeshedModelResults(MeshedModel model, string m_load, RESULT_TYPE m_res)
		{
			try
			{
				// An empty model returns an empty list without calling the provider. A null model
				// or a provider failure is caught and also gives an empty list, so callers cannot
				// tell a failure from no results.
				if(model.Count>0) return m_provider.GetMeshedModelResults(model, m_load, m_res);
				else return new List<CalveVia.Point2D.Point2D>();
			}
			catch(Exception e)
			{
				return new List<CalveVia.Point2D.Point2D>();
			}
		}

		public IList<BowstringStaticAnalysis.StaticAnalysis.ResReader.ReactionsResults> GetMeshedModelResults(List<int> nodes, string m_load)
		{
			try
			{
				if(nodes.Count>0) return m_provider.GetMeshedModelResults(nodes, m_load);
				else return new List<BowstringStaticAnalysis.StaticAnalysis.ResReader.ReactionsResults>();
			}
			catch(Exception e)
			{
				return new List<BowstringStaticAnalysis.StaticAnalysis.ResReader.ReactionsResults>();
			}
		}



		public IList<BowstringStaticAnalysis.StaticAnalysis.ResReader.ForcesResults> GetMeshedModelForcesResults(List<int> beams, string m_load)
		{
			try
			{
				if(beams.Count>0) return m_provider.GetMeshedModelForcesResults(beams, m_load);
				else return new List<BowstringStaticAnalysis.StaticAnalysis.ResReader.ForcesResults>();
			}
			catch(Exception e)
			{
				return new List<BowstringStaticAnalysis.StaticAnalysis.ResReader.ForcesResults>();
			}
		}

		public IList<BowstringStaticAnalysis.StaticAnalysis.ResReader.ForcesResults> GetMeshedModelForcesResults(string m_load)
		{
			try
			{
				// No count check here; any exception still yields an empty list.
				return m_provider.GetMeshedModelForcesResults(m_load);
			}
			catch(Exception e)
			{
				return new List<BowstringStaticAnalysis.StaticAnalysis.ResReader.ForcesResults>();
			}
		}

		/// <summary>
		/// Unlike the meshed-model queries above, this and GetLoadDescriptionList are not wrapped,
		/// so provider exceptions reach the caller.
		/// </summary>
		public IList<CalveVia.Point2D.Point2D> GetMeshedModelResultsByLoadDescription(MeshedModel model, string desc, RESULT_TYPE m_res)
		{
			return m_provider.GetMeshedModelResultsByLoadDescription(model, desc, m_res);
		}

		public IList<string> GetLoadDescriptionList(RESLOAD_TYPE type)
		{
			return m_provider.GetLoadDescriptionList(type);
		}

		#endregion
	}
}
