/*
 * Runs a per-region toughness check on the bridge's linear elements, returns the results and
 * writes them to a binary file. _Gen collects the elements and the frequent SLS combinations that
 * carry a negative temperature load. It also takes the first arch's radius and average section
 * height. For each section region it scans the My, Mz and Fx results of every such combination for
 * the largest stress ratio and divides it by the yield strength. When that ratio lies between 0.25
 * and 0.75, it asks ToughnessCalc for the allowed thickness at the element's design temperature.
 * The static temperature terms are shared state, set by SetupData and read by every later _Gen
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AnalysisManagement;
using AnalysisManagementKernel;
using BowStringShell.RunAnalysis;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Material;
using BowStringApp.Struct.Section;
using BowstringStaticAnalysis;
using CalveVia;
using CalveVia.Point2D;
using DalsaRo;
using PelraNex;
using BowStringApp.Struct.Loadings;

namespace BowStringShell.Classes.Tools
{
	public static class Toughness
	{
		/// <summary>
		/// Temperature terms whose sum gives the design temperature Ted. DTr and DTR are separate
		/// fields, because names are case-sensitive.
		/// </summary>
		public static double Tmd = -20;
		public static double DTr = -5;
		public static double DTs = 0;
		public static double DTR = 0;
		public static double DTe = 0;

		/// <summary>
		/// The parameter order (tmd, dtr, dts, dtR, dte) differs from the field order, so callers
		/// must match this signature rather than the declarations.
		/// </summary>
		public static void SetupData(double tmd, double dtr, double dts, double dtR, double dte)
		{
			Toughness.Tmd = tmd;
			Toughness.DTe = dte;
			Toughness.DTr = dtr;
			Toughness.DTR = dtR;
			Toughness.DTs = dts;
		}

		/// <summary>
		/// Returns one TOUGH_STRCT per element, with arrays indexed by section region. The same
		/// data is also written to ToughnessFName, replacing any earlier file.
		/// </summary>
		public static Dictionary<LinearElement, TOUGH_STRCT> _Gen(AM_Bridge bridge)
		{
			ToughnessCalc tc = new ToughnessCalc(DirectoriesManager.Instance.ToughnessFile);
			Construction constr = bridge.Mediator.ConstructionReference as Construction;
			Resourcer os = constr.Mediator.ResourcesAccess;

			// Caches adapters so that regions with dimensionally equal profiles and the same
			// material name share one adapter.
			List<AM_ProfileAdapter> profileAdapters = new List<AM_ProfileAdapter>();

			IAnalysisResultsAdapter am_adapter = new ResultsAdapter(os, BowstringStaticAnalysis.Static_Analysis.FVI_TYP.NORMAL);
			IAnalysisResultsProvider resProvider = new AnalysisResultsProvider(am_adapter as ResultsAdapter, false, "");

			// Keys are the combination names that get recorded. Values are the shifted names
			// actually used to fetch results.
			Dictionary<string, string> SLScombins = _getSLSCombins(bridge);

			double radius = _getRadius(bridge);
			double SecHeight = _getSecHeight(bridge);

			// Example: section height 0.8 and radius 40 give SREL 1.0, Thresh 2.5 and AddT -7.5.
			// Only arches receive AddT.
			double SREL = (SecHeight / (2 * radius)) * 100;
			double Thresh = 2.5 * SREL;
			double AddT = -3.0 * Thresh;

			// Element order here also sets the record order in the output file.
			List<LinearElement> elems = _getElems(bridge);
			MessageBroadcaster.AddMessage(os.GetResourceString("_MSG_RUN_STARTED"), MESSAGE_TYPE.INFORMATION);
			Dictionary<LinearElement, TOUGH_STRCT> resultStruct = new Dictionary<LinearElement, TOUGH_STRCT>();
			foreach (LinearElement lELem in elems)
			{
				MessageBroadcaster.AddMessage(os.GetResourceString("MSG_PROCESSING") + lELem.Name, MESSAGE_TYPE.INFORMATION);
				MeshedModel meshM = lELem.MeshedData;
				TOUGH_STRCT tstrc = new TOUGH_STRCT();
				tstrc.Count = lELem.SectionRegions.NumberOfChildren;
				tstrc.Combin = new string[tstrc.Count];
				tstrc.ElemThick = new double[tstrc.Count];
				tstrc.MAX_YIELD_TO_STRENGTH = new double[tstrc.Count];
				tstrc.Ok = new TOUGH_STRCT_RES[tstrc.Count];
				tstrc.USED_MIN_STRESS = new bool[tstrc.Count];
				tstrc.Thick = new double[tstrc.Count];
				tstrc.Ted = new double[tstrc.Count];
				tstrc.Grade = new string[tstrc.Count];
				// With the default fields, Ted is -20 - 5 = -25. An arch in the example above
				// would get -32.5. The value is the same for every region of the element.
				double Ted = Tmd + DTr + DTe + DTR + DTs;
				if (lELem is Arch)
					Ted += AddT;
				for (int iRegIdx = 0; iRegIdx < tstrc.Count; iRegIdx++)
				{
					SectionRegion sreg = lELem.SectionRegions[iRegIdx] as SectionRegion;
					string matID = sreg.Material_ID;
					MaterialSteel material = constr.Materials[matID] as MaterialSteel;
					string gradestr = "";
					string qualitystr = "";
					// Quality always comes from AM_Quality. Only the grade source depends on
					// Is_AM.
					if (material.Is_AM)
					{
						gradestr = material.AM_Grade;
						qualitystr = material.AM_Quality;
					}
					else
					{
						gradestr = material.Designation;
						qualitystr = material.AM_Quality;
					}
					SteelProfile srgProf = (constr.Sections[sreg.Section_ID] as ISteelProfileContainer).ProfileStart;


					double W = 0;
					double Wply = 0;
					double Wel = 0;
					double A = 0;
					double A_Z = 0;

					AM_ProfileAdapter pAdapter = null;

					bool hasProfileAdapter = false;

					foreach (AM_ProfileAdapter adap in profileAdapters)
					{
						if (adap.SteelProfile.DimEquals(srgProf) && adap.Material == material.Name)
						{
							pAdapter = adap;
							hasProfileAdapter = true;
							break;
						}
					}
					if (!hasProfileAdapter)
					{
						pAdapter = new AM_ProfileAdapter(srgProf, material.Name, constr.Mediator.ResourcesAccess, false);
						profileAdapters.Add(pAdapter);
					}

					W = pAdapter.GetProfileAttrib(ProfileAttribute_X.Wely);
					Wply = pAdapter.GetProfileAttrib(ProfileAttribute_X.Wply);
					Wel = pAdapter.GetProfileAttrib(ProfileAttribute_X.Welz);
					A = pAdapter.GetProfileAttrib(ProfileAttribute_X.Ax);
					A_Z = pAdapter.GetProfileAttrib(ProfileAttribute_X.Az);

					double maxThick = pAdapter.GetMaxThick(srgProf);
					// Starts at 0. If no combination yields a negative stress, st stays 0, the
					// region is NOT_CALCULATED, and the combination stays "-".
					double maxStrengthToYield = 0;
					string combination = "-";
					foreach (string combName in SLScombins.Keys)
					{
						IList<Point2D> resM3 = resProvider.GetMeshedModelResults(meshM, SLScombins[combName], RESULT_TYPE.My);
						IList<Point2D> resM2 = resProvider.GetMeshedModelResults(meshM, SLScombins[combName], RESULT_TYPE.Mz);
						IList<Point2D> resN = resProvider.GetMeshedModelResults(meshM, SLScombins[combName], RESULT_TYPE.Fx);
						IList<Point2D> M3reg = _getRegResList(resM3, sreg);

						IList<Point2D> M2reg = _getRegResList(resM2, sreg);
						IList<Point2D> N2reg = _getRegResList(resN, sreg);

						for (int iResIdx = 0; iResIdx < M2reg.Count; iResIdx++)
						{
							// Combines the Mz stress over W with My over either Wply or Welz and N
							// over either Ax or Az. The minimum of the four results is kept.
							double SSNpp = M2reg[iResIdx].Y / W - M3reg[iResIdx].Y / Wply + N2reg[iResIdx].Y / A;
							double SSNpm = M2reg[iResIdx].Y / W - M3reg[iResIdx].Y / Wply + N2reg[iResIdx].Y / A_Z;
							double SSNmp = M2reg[iResIdx].Y / W - M3reg[iResIdx].Y / Wel + N2reg[iResIdx].Y / A;
							double SSNmm = M2reg[iResIdx].Y / W - M3reg[iResIdx].Y / Wel + N2reg[iResIdx].Y / A_Z;

							double SSpp = Math.Min(Math.Min(SSNmp, SSNpp), Math.Min(SSNmm, SSNpm));

							// Negates the minimum and clamps it at 0, so only negative extremes
							// raise the maximum. The combination that produced the largest one is
							// recorded.
							double stressRatio = Math.Max(0, -SSpp);
							if (stressRatio > maxStrengthToYield)
							{
								maxStrengthToYield = stressRatio;
								combination = combName;
							}
						}
					}
					// A "/" quality is dropped from both the lookup key and the displayed grade.
					if (qualitystr == "/") qualitystr = "";
					double fuBeg = 0;
					double fy = 0;
					pAdapter.GetFy(srgProf, material.Name, ref fuBeg, ref fy);
					double thick = 0;
					double st = maxStrengthToYield / fy;
					// Ratios outside 0.25–0.75 are not looked up, so Thick stays 0 for those
					// regions.
					if (st > 0.75 || st < 0.25)
					{
						tstrc.Ok[iRegIdx] = TOUGH_STRCT_RES.NOT_CALCULATED;
					}
					else
					{
						// The lookup key joins grade and quality with no space, while the stored
						// Grade text uses a space. ToughnessCalc returns 0 for an unknown grade or
						// a Ted outside -120..10. That result makes the check FAIL whenever
						// maxThick is positive.
						thick = tc.GetThicknessForToughness(st, Ted, gradestr + qualitystr);
						tstrc.Ok[iRegIdx] = maxThick <= thick ? TOUGH_STRCT_RES.OK : TOUGH_STRCT_RES.FAIL;
					}

					tstrc.ElemThick[iRegIdx] = maxThick;
					tstrc.Ted[iRegIdx] = Ted;
					tstrc.Grade[iRegIdx] = String.Format("{0} {1}", gradestr, qualitystr);
					tstrc.Combin[iRegIdx] = combination;
					tstrc.Thick[iRegIdx] = thick;
					tstrc.MAX_YIELD_TO_STRENGTH[iRegIdx] = st;
					tstrc.USED_MIN_STRESS[iRegIdx] = false;
				}
				resultStruct.Add(lELem, tstrc);
			}
			// Layout: int element count, then ten doubles from radius to DTe. Then, per element:
			// its name, an int region count, and eight fields per region in the order below.
			// Strings are length-prefixed by BinaryWriter, and readers must follow the same order.
			using (BinaryWriter w = new BinaryWriter(File.Open(DirectoriesManager.Instance.ToughnessFName, FileMode.Create)))
			{
				int count = elems.Count;
				w.Write(count);
				w.Write(radius);
				w.Write(SecHeight);
				w.Write(SREL);
				w.Write(Thresh);
				w.Write(AddT);
				w.Write(Tmd);
				w.Write(DTr);
				w.Write(DTs);
				w.Write(DTR);
				w.Write(DTe);
				foreach (LinearElement lELem in elems)
				{
					w.Write(lELem.NameRESX);
					TOUGH_STRCT astrct = resultStruct[lELem];
					w.Write(astrct.Count);
					for (int i = 0; i < astrct.Count; i++)
					{
						w.Write(astrct.Combin[i]);
						w.Write(astrct.ElemThick[i]);
						w.Write(astrct.MAX_YIELD_TO_STRENGTH[i]);
						w.Write((int)astrct.Ok[i]);
						w.Write(astrct.Thick[i]);
						w.Write(astrct.Grade[i]);
						w.Write(astrct.Ted[i]);
						w.Write(astrct.USED_MIN_STRESS[i]);
					}
				}
			}

			MessageBroadcaster.AddMessage(os.GetResourceString("_MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);
			return resultStruct;
		}


		/// <summary>
		/// Keeps points whose X lies within the region's span, with both ends inclusive. A point
		/// exactly on a shared boundary therefore lands in both neighbouring regions.
		/// </summary>
		private static IList<Point2D> _getRegResList(IList<Point2D> reslist, SectionRegion reg)
		{
			IList<Point2D> retlist = new List<Point2D>();
			foreach (Point2D pt in reslist)
				if (pt.X >= reg.RegionPosition.X && pt.X <= reg.RegionPosition.X + reg.Length)
					retlist.Add(pt);

			return retlist;
		}
		/// <summary>
		/// Returns the first temperature load whose Elem matches the element name, or null if there
		/// is none.
		/// </summary>
		private static BrTemperatureLoad _locateLoad(LinearElement elem, UserLinearLoadingCase lc)
		{
			foreach (BrTemperatureLoad load in lc.Temperature.GetChildren())
				if (load.Elem == elem.Name)
					return load;

			return null;
		}
		/// <summary>
		/// Returns the first loading case with the given name cast to UserLinearLoadingCase, or
		/// null if none matches.
		/// </summary>
		private static UserLinearLoadingCase _loacateLc(AM_Bridge bridge, string name2)
		{
			foreach (LoadingCase lc in bridge.LoadingCases.GetChildren())
				if (lc.Name == name2)
					return lc as UserLinearLoadingCase;

			return null;
		}
		private static List<LinearElement> _getElems(AM_Bridge bridge)
		{
			List<LinearElement> retlist = new List<LinearElement>();
			foreach (Arch arc in bridge.Arches.GetChildren())
				retlist.Add(arc);
			foreach (Hanger h in bridge.Hangers.GetChildren())
				retlist.Add(h);
			foreach (Brace b in bridge.Braces.GetChildren())
				retlist.Add(b);
			foreach (Tie b in bridge.Ties.GetChildren())
				retlist.Add(b);
			foreach (Beam b in bridge.CrossBeams.GetChildren())
				retlist.Add(b);

			return retlist;
		}
		/// <summary>
		/// Averages the profile heights over the first arch's regions. Non-steel sections add
		/// nothing to the sum but still count in the divisor.
		/// </summary>
		private static double _getSecHeight(AM_Bridge bridge)
		{
			Construction constr = bridge.Mediator.ConstructionReference as Construction;
			Arch elem = bridge.Arches[0] as Arch;
			int number = elem.SectionRegions.NumberOfChildren;
			double height = 0;
			for (int i = 0; i < number; i++)
			{
				SectionRegion sreg = elem.SectionRegions[i] as SectionRegion;
				string secid = sreg.Section_ID;
				SectionTypeBase section = (SectionTypeBase)constr.Sections[secid];
				if (section is ISteelProfileContainer)
				{
					SteelProfile prof = (section as ISteelProfileContainer).ProfileStart;
					height += prof.GetProfileHeight();
				}
			}

			height = height / number;
			return height;
		}
		private static double _getRadius(AM_Bridge bridge)
		{
			Arch elem = bridge.Arches[0] as Arch;
			return elem.R;
		}

		private static Dictionary<string, string> _getSLSCombins(AM_Bridge bridge)
		{
			// Only frequent SLS combinations (the only ones 021's generators give the cold
			// temperature) that contain a load whose resource name includes NAME_TEMP_NEG are
			// kept, with keys taken from the combination name.
			return ((from BrCombination comb in bridge.CombinationsSLS.GetChildren()
					 where comb.CombType == COMB_TYPE.SLS_FREQ
					 where (from LoadEntry e in comb.LoadEntries where e.LoadNameRESX.Contains("NAME_TEMP_NEG") select e).Any()
					 select comb).ToDictionary((BrCombination comb) => (comb.NameRESX),

						(BrCombination comb) =>
						{
							// Example: "Comb#5" with a description containing "Max My" becomes
							// "Comb#8". The part after '#' must parse as an integer.
							string[] s = comb.NameRESX.Split('#');
							string nm = s[0];
							int idx = int.Parse(s[1]) + _makeExternalIdx(comb.Description);
							return String.Format("{0}#{1}", nm, idx);
						}));
		}
		/// <summary>
		/// The first matching phrase in this order decides the offset. A description matching none
		/// of them gives 0.
		/// </summary>
		static int _makeExternalIdx(string tmp)
		{
			int idx = 0;
			if (tmp.Contains("Max Mx"))
				idx = 0;
			else if (tmp.Contains("Min Mx"))
				idx = 0;
			else if (tmp.Contains("Max My"))
				idx = 3;
			else if (tmp.Contains("Min My"))
				idx = 1;
			else if (tmp.Contains("Max Mz"))
				idx = -2;
			else if (tmp.Contains("Min Mz"))
				idx = -2;

			else if (tmp.Contains("Max Fx"))
				idx = 0;
			else if (tmp.Contains("Min Fx"))
				idx = 0;
			else if (tmp.Contains("Max Fy"))
				idx = 3;
			else if (tmp.Contains("Min Fy"))
				idx = 1;
			else if (tmp.Contains("Max Fz"))
				idx = -2;
			else if (tmp.Contains("Min Fz"))
				idx = -2;
			return idx;
		}
	}
}
