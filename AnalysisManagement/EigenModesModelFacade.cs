/*
 * Loads eigenmode results from a ResultsAdapter and divides each mode's participating mass by the
 * total mass in each direction. For each direction it then records the period of the mode with the
 * largest share. The first constructor builds its own adapter; for EULER it takes the results
 * directly, with no normalisation, and the critical periods stay 0. The second constructor uses
 * the given adapter only when the instant data file exists; otherwise the results are not current
 * and the list stays null.
 */
using System.Collections.Generic;
using System.IO;
using AnalysisManagementKernel;
using BowstringStaticAnalysis;
using Static_Analysis = BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using PelraNex;


namespace AnalysisManagement
{
	/// <summary>
	/// Description of EigenModesModelFacade.
	/// </summary>
	public class EigenModesModelFacade : IEigenModesModel
	{
		private IList<Instant_EigenResult> genList;
		private ResultsAdapter resAdapter;

		public bool Results_are_current
		{
			get
			{
				return m_results_are_current; ;
			}
		}

		private bool m_results_are_current = false;

		private bool m_all = false;

		private double m_txx = 0;
		private double m_tyy = 0;
		private double m_tzz = 0;

		public EigenModesModelFacade(Static_Analysis.FVI_TYP tp, bool all = false)
		{
			m_all = all;
			m_results_are_current = true;
			resAdapter = new ResultsAdapter(null, tp);
			if (tp == Static_Analysis.FVI_TYP.EULER)
			{
				genList = resAdapter.GetEigenResults_Euler();
			}
			else 
			{
				generateList();

				findCriticalT();
			}
		}

		public EigenModesModelFacade(ResultsAdapter ada)
		{
			m_results_are_current = false;

			if (!File.Exists(DirectoriesManager.Instance.InstantDataFile)) return;

			m_results_are_current = true;

			resAdapter = ada;

			generateList();
			
			findCriticalT();
		}
		
		/// <summary>
		/// Example: modes (T=0.5, X=0.6) and (T=0.3, X=0.2) give Tcrit_xx = 0.5. The strict
		/// comparison keeps the earlier mode on a tie, and a direction whose shares are all zero
		/// keeps 0.
		/// </summary>
		private void findCriticalT() 
		{
			m_txx = 0;
			m_tyy = 0;
			m_tzz = 0;

			double x = 0;
			double y = 0;
			double z = 0;

			foreach (var item in genList)
			{
				if (item.PercentageX > x)
				{
					x = item.PercentageX;
					m_txx = item.T;
				}

				if (item.PercentageY > y)
				{
					y = item.PercentageY;
					m_tyy = item.T;
				}

				if (item.PercentageZ > z)
				{
					z = item.PercentageZ;
					m_tzz = item.T;
				}
			}
		}

		private void generateList()
		{
			genList = new List<Instant_EigenResult>();

			double massX = resAdapter.TotalMass_X;
			double massY = resAdapter.TotalMass_Y;
			double massZ = resAdapter.TotalMass_Z;

			// If any total mass is zero, the list stays empty, so no division by zero happens.
			// Otherwise, with a total X mass of 1000 and a mode X mass of 600, PercentageX becomes
			// 0.6.
			if (massX * massY * massZ == 0) return;

			genList = resAdapter.GetEigenResults(m_all);

			foreach (var item in genList)
			{
				item.PercentageX /= massX;
				item.PercentageY /= massY;
				item.PercentageZ /= massZ;
			}
		}

		public IList<Instant_EigenResult> GetEigenRes()
		{
			return genList;
		}


		public double Tcrit_xx
		{
			get
			{
				return m_txx;
			}
		}

		public double Tcrit_yy
		{
			get
			{
				return m_tyy;
			}
		}

		public double Tcrit_zz
		{
			get{ return m_tzz;}
		}
	}
}
