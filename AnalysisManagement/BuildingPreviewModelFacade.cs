/*
 * Holds a Construction for preview display and answers per-node displacement queries from a
 * dictionary keyed by node id, which starts empty. FetchResults writes dx, dy, dz only when the id
 * has a non-null entry; otherwise the caller's values stay as passed in.
 */
using PelraNex;
using BowStringApp;
using System.Collections.Generic;
using DalsaRo;
using AnalysisManagementKernel;
using BowstringStaticAnalysis;
using CCES_BasicStructuralElements;
using CalveVia;

namespace AnalysisManagement
{
	/// <summary>
	/// Description of BuildingPreviewModelFacade.
	/// </summary>
	public class BuildingPreviewModelFacade : IBuildingPreviewModel, IVisitorHost
	{
		#region IReadViewModel-Members

		private Dictionary<string, double[]> m_dictionary;

		private IList<string> genList;

		private Construction m_construction;
		
		private void RegenerateDisplacements() 
		{	
			m_dictionary = new Dictionary<string, double[]>();
		}

		public Construction Construction
		{
			get { return m_construction; }
		}

		public bool Results_are_current
		{
			get { return true; }
		}

		public BuildingPreviewModelFacade(Construction construction)
		{
			m_construction = construction;
			
			m_dictionary = new Dictionary<string, double[]>();
			
			generateNodeList();
		}
		
		private void generateNodeList()
		{
			genList = new List<string>();
		}

		#endregion

		#region	IVisitorHost-Members
		
		public void Accept(object visitor)
		{
			(visitor as VisitorBase).Visit(this);
		}
		
		/// <summary>
		/// The values are copied as stored because scale is 1: an entry {0.002, 0, -0.01} gives dx
		/// = 0.002, dy = 0, dz = -0.01. Each stored array needs at least three elements.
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
		
		public void Reset()
		{
			// Clears the entries but keeps the same dictionary instance.
			if(m_dictionary!=null) m_dictionary.Clear();
		}

		#endregion
	}
}
