/*
 * Serves nodal displacements for one chosen load, read through a ResultsAdapter built for the
 * NORMAL analysis type. The constructor first maps each internal load name to a decoded display
 * name, then fetches the node id list. Setting Load turns a display name back into the internal
 * key and reloads the displacements of all listed nodes. FetchResults then reads from that set.
 * GetLoadList and the Load getter both depend on the name map built in the constructor.
 */
using PelraNex;
using BowStringApp;
using System.Collections.Generic;
using DalsaRo;
using AnalysisManagementKernel;
using BowstringStaticAnalysis;
using Static_Analysis = BowstringStaticAnalysis.Static_Analysis;
using CCES_BasicStructuralElements;
using CalveVia;

namespace AnalysisManagement
{
	/// <summary>
	/// Description of DisplacedAnalysisModelFacade.
	/// </summary>
	public class DisplacedAnalysisModelFacade : IDisplacedAnalysisModel, IVisitorHost
	{
		#region IReadViewModel-Members

		private string m_load;
		/// <summary>
		/// Before any set, m_load is null and the dictionary indexer throws ArgumentNullException.
		/// After a set with an unknown display name, m_load is "" and the getter throws
		/// KeyNotFoundException unless "" is a key.
		/// </summary>
		public string Load
		{
			get { return m_load_name_dictionary[m_load]; }
			set
			{
				// The key must be resolved before RegenerateDisplacements, which queries the
				// adapter with m_load.
				m_load = _findLoad(value);
				RegenerateDisplacements();
			}
		}

		private Dictionary<string, double[]> m_dictionary;

		private IList<string> genList;

		private ResultsAdapter resAdapter;

		private void RegenerateDisplacements() 
		{	
				// Replaces the whole dictionary, so results from the previous load are gone.
				m_dictionary = resAdapter.GetDisplacementNodeResults(genList, m_load);
		}

		public bool Results_are_current
		{
			get
			{
				return resAdapter.Results_are_current;
			}
		}

		public ResultsAdapter Adapter 
		{
			get { return resAdapter; }
		}

		public DisplacedAnalysisModelFacade(Resourcer rm)
		{
			resAdapter = new ResultsAdapter(rm, Static_Analysis.FVI_TYP.NORMAL);
			
			// Runs after the adapter exists because it queries it, and before any use of Load or
			// GetLoadList, which read the map.
			InitDictionary();
			
			// Starts with an empty dictionary, so FetchResults leaves the outputs unchanged until
			// a load is chosen.
			m_dictionary = new Dictionary<string, double[]>();
			
			generateNodeList();
		}
		
		/// <summary>
		/// The node ids fetched here are the keys requested from the adapter on every load change.
		/// </summary>
		private void generateNodeList()
		{
			genList = new List<string>();
			genList = resAdapter.GetNodeListStr();
		}

		#endregion

		#region	IVisitorHost-Members
		
		public void Accept(object visitor)
		{
			(visitor as VisitorBase).Visit(this);
		}
		
		/// <summary>
		/// Same rules as the preview facade: a missing id or null entry leaves the outputs
		/// unchanged, and scale 1 copies the stored values.
		/// </summary>
		public void FetchResults(string id, ref double dx, ref double dy, ref double dz)
		{
			double scale = 1; // 放大因子
			if (!m_dictionary.ContainsKey(id)) return;
			double[] data = m_dictionary[id];
			if (data == null)
			{
				return;
			}
			dx = scale * data[0];
			dy = scale * data[1];
			dz = scale * data[2];
		}


		#endregion
		
		
		
		
		
		private IDictionary<string, string> m_load_name_dictionary;
		
		/// <summary>
		/// Each raw name from the adapter is mapped to its display name. A null raw list gives an
		/// empty list, and a raw name missing from the map throws KeyNotFoundException.
		/// </summary>
		public IList<string> GetLoadList(RESLOAD_TYPE type)
		{
			var rawList = resAdapter.GetLoadList(type, true);
			IList<string> newList = new List<string>();
			if (rawList == null)
			{
				return newList;
			}
			for (int i = 0; i < rawList.Count; i++)
			{
				string announceMent = m_load_name_dictionary[rawList[i]];
				newList.Add(announceMent);
			}
			return newList;
		}

		/// <summary>
		/// Gathers loading cases plus the combinations and envelopes of six limit states. Loading
		/// cases and envelopes are decoded with GetRESXDecodedName, combinations with
		/// GetRESXDecodedDescription. Dictionary.Add throws ArgumentException if the same Name
		/// appears twice across any of these lists.
		/// </summary>
		private void InitDictionary()
		{
			var loadingcaseList = resAdapter.GetRunLoadingCaseList();
			var comList_static = resAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_CHAR);
			var comList_pseudo = resAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_QP);
			var comList_frequent = resAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_FREQ);
			var comList_solid_static = resAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
			var comList_solid_special = resAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS_FAT);
			var comList_solid_accidental = resAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);
			var envList_static = resAdapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_CHAR);
			var envList_pseudo = resAdapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_QP);
			var envList_frequent = resAdapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_FREQ);
			var envList_solid_static = resAdapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.ULS);
			var envList_solid_special = resAdapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.SLS_FAT);
			var envList_solid_accidental = resAdapter.GetRunEnvelopList(INSTANT_LIMIT_STATE.ULA);
			

			m_load_name_dictionary = new Dictionary<string, string>();
			for (int i = 0; i < loadingcaseList.Count; i++)
			{
				m_load_name_dictionary.Add(loadingcaseList[i].Name, CalveVia.Resourcer.GetRESXDecodedName(loadingcaseList[i].DisplayName,""));
			}
			for (int i = 0; i < comList_static.Count; i++)
			{
				m_load_name_dictionary.Add(comList_static[i].Name, CalveVia.Resourcer.GetRESXDecodedDescription(comList_static[i].DisplayName,""));
			}
			for (int i = 0; i < comList_pseudo.Count; i++)
			{
				m_load_name_dictionary.Add(comList_pseudo[i].Name, CalveVia.Resourcer.GetRESXDecodedDescription(comList_pseudo[i].DisplayName,""));
			}
			for (int i = 0; i < comList_frequent.Count; i++)
			{
				m_load_name_dictionary.Add(comList_frequent[i].Name, CalveVia.Resourcer.GetRESXDecodedDescription(comList_frequent[i].DisplayName,""));
			}
			for (int i = 0; i < comList_solid_static.Count; i++)
			{
				m_load_name_dictionary.Add(comList_solid_static[i].Name, CalveVia.Resourcer.GetRESXDecodedDescription(comList_solid_static[i].DisplayName,""));
			}
			for (int i = 0; i < comList_solid_special.Count; i++)
			{
				m_load_name_dictionary.Add(comList_solid_special[i].Name, CalveVia.Resourcer.GetRESXDecodedDescription(comList_solid_special[i].DisplayName,""));
			}
			for (int i = 0; i < comList_solid_accidental.Count; i++)
			{
				m_load_name_dictionary.Add(comList_solid_accidental[i].Name, CalveVia.Resourcer.GetRESXDecodedDescription(comList_solid_accidental[i].DisplayName,""));
			}
			for (int i = 0; i < envList_static.Count; i++)
			{
				m_load_name_dictionary.Add(envList_static[i].Name, CalveVia.Resourcer.GetRESXDecodedName(envList_static[i].DisplayName,""));
			}
			for (int i = 0; i < envList_pseudo.Count; i++)
			{
				m_load_name_dictionary.Add(envList_pseudo[i].Name, CalveVia.Resourcer.GetRESXDecodedName(envList_pseudo[i].DisplayName,""));
			}
			for (int i = 0; i < envList_frequent.Count; i++)
			{
				m_load_name_dictionary.Add(envList_frequent[i].Name, CalveVia.Resourcer.GetRESXDecodedName(envList_frequent[i].DisplayName,""));
			}
			for (int i = 0; i < envList_solid_static.Count; i++)
			{
				m_load_name_dictionary.Add(envList_solid_static[i].Name, CalveVia.Resourcer.GetRESXDecodedName(envList_solid_static[i].DisplayName,""));
			}
			for (int i = 0; i < envList_solid_special.Count; i++)
			{
				m_load_name_dictionary.Add(envList_solid_special[i].Name, CalveVia.Resourcer.GetRESXDecodedName(envList_solid_special[i].DisplayName,""));
			}
			for (int i = 0; i < envList_solid_accidental.Count; i++)
			{
				m_load_name_dictionary.Add(envList_solid_accidental[i].Name, CalveVia.Resourcer.GetRESXDecodedName(envList_solid_accidental[i].DisplayName,""));
			}
		}

		/// <summary>
		/// Reverse lookup by linear scan that returns the first key whose display name matches. If
		/// two keys share a display name, the one found depends on the dictionary's enumeration
		/// order. Returns "" when nothing matches.
		/// </summary>
		private string _findLoad(string _load)
		{
			foreach (var item in m_load_name_dictionary.Keys)
			{
				if (m_load_name_dictionary[item] == _load)
				{
					return item;
				}
			}
			return "";
		}

	}
}
