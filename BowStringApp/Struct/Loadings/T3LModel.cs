using System;
using System.Collections.Generic;
using System.Linq;
using CalveVia;
using CCES_BasicStructuralElements;
using Constraint = CCES_BasicStructuralElements.Constraint;
using PelraNex;
using BowStringApp.Struct.Section;
using BowStringApp.Struct.Material;
using BowStringApp.Visitor;
using BowStringShell;
using BowStringShell.RunAnalysis;
using BowstringStaticAnalysis;
using CS_Exports.RunAnalysis;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace BowStringApp.Struct.Loadings
{
	/// <summary>
	/// Exports the active bridge (the Euler bridge for an Euler run) to the solver's records:
	/// the bridge is meshed on a copy, as T3LModel_Legacy does, and its nodes, supports,
	/// materials, sections, members and the loading cases of the run are read into X_read.
	/// </summary>
	public class T3LModel : CS_Exports.RunAnalysis.IInstantCalculationHandler
	{
		private BowStringDocument m_doc;
		private Construction m_construction;
		private AM_Bridge m_bridge;
		private NodeCollection m_nodeCollection;
		private List<Support> m_supportsList;
		private List<LinearElement> m_beamsList;
		private X_read m_read;
		private List<AnalLoadingCase> m_cases;
		private ConstructionDataSet m_dataSet;
		private readonly List<AM_ProfileAdapter> _list_ad = new List<AM_ProfileAdapter>();
		private float m_meq;
		private int m_nmodes = -1;
		private int m_lcCount;

		public T3LModel(BowStringDocument doc)
		{
			m_doc = doc;
		}

		public BowStringDocument Document
		{
			get { return m_doc; }
			set { m_doc = value; }
		}

		/// <summary>
		/// The data set of T3LModel_Legacy's export of the same document, made when first asked.
		/// </summary>
		public ConstructionDataSet ConstructionDataSet
		{
			get
			{
				if (m_dataSet == null)
				{
					var legacy = new T3LModel_Legacy(m_doc, null, false);
					if (legacy.ExportToInstant(false))
						m_dataSet = legacy.ConstructionDataSet;
				}
				return m_dataSet;
			}
		}

		public int NodesCount { get { return m_read.NodesCount; } }
		public int SupportsCount { get { return m_read.SupportsCount; } }
		public int BeamsCount { get { return m_read.BeamsCount; } }

		public void SetMEQ(float m) { m_meq = m; }
		public void SetNmodes(int n) { m_nmodes = n; }

		/// <summary>
		/// Results are never taken as current: each run exports again.
		/// </summary>
		public bool ResultsAreCurrent()
		{
			return false;
		}

		/// <summary>
		/// Meshes the bridge and reads it with the loading cases of the run: STEEL, SHORT and LONG
		/// take the cases solved on that stiffness model (LOAD_KIND_M), ALL and EULER take every
		/// linear case. Convoy cases are read by RunConvoyLC. A run for the dynamic masses (HIGH,
		/// LOW) also turns the loads into masses.
		/// </summary>
		public bool ExportToInstant(LC_RUN_TYPE rt, LC_MASS_TYPE mt = LC_MASS_TYPE.NORMAL, bool exportForEulerRun = false)
		{
			Construction con = (Construction)m_doc.Construction;
			AM_Bridge source = exportForEulerRun && con.EulerBridge != null ? con.EulerBridge : con.ActiveBridge;
			if (source == null || !CreateMessedConstruction(con, source))
			{
				MessageBroadcaster.AddMessage(con.Mediator.ResourcesAccess.GetResourceString("_MSG_MESSED_MODEL_CREATION_FAILED"), MESSAGE_TYPE.ERROR);
				return false;
			}

			m_read = new X_read();
			m_read.SetMEQ(m_meq);
			if (m_nmodes > 0)
				m_read.SetNmodes(m_nmodes);
			m_read.SetIFLD(1);
			m_read.T_ReadNodes(m_nodeCollection);
			m_read.T_ReadSupports(m_supportsList);
			ReadMembers();

			m_read.ClearLoadingCases();
			m_cases = new List<AnalLoadingCase>();
			m_lcCount = 0;
			foreach (LoadingCase lc in m_bridge.LoadingCases.GetChildren().OfType<LinearLoadingCase>())
				if (InRun(lc, rt))
					ReadLoadingCase(lc);

			if (mt != LC_MASS_TYPE.NORMAL)
				PrepareMasses();
			return true;
		}

		private static bool InRun(LoadingCase lc, LC_RUN_TYPE rt)
		{
			switch (rt)
			{
				case LC_RUN_TYPE.STEEL: return lc.M_kind == LOAD_KIND_M.Steel;
				case LC_RUN_TYPE.SHORT: return lc.M_kind == LOAD_KIND_M.ShortTerm;
				case LC_RUN_TYPE.LONG: return lc.M_kind == LOAD_KIND_M.LongTerm;
				default: return true;
			}
		}

		/// <summary>
		/// The records read so far, completed for the export settings in force (X_main), so it
		/// is read again after PrepareAnasisExport.
		/// </summary>
		public VIGN_REC ReadVign()
		{
			return m_read.T_Read();
		}

		/// <summary>
		/// Replaces the static cases by the convoy case (its loads as one case, solved as a
		/// convoy run) and returns the count of member loads it makes.
		/// </summary>
		public int RunConvoyLC(SimpleConvoyLoadingCase lc)
		{
			return RunConvoyLC_Euler(lc, new List<string> { lc.Name });
		}

		/// <summary>
		/// As RunConvoyLC, for the group of convoy cases named in lcNames.
		/// </summary>
		public int RunConvoyLC_Euler(SimpleConvoyLoadingCase lc, List<string> lcNames)
		{
			m_read.ClearLoadingCases();
			m_read.SetIFLD(4);
			m_cases = new List<AnalLoadingCase>();
			m_lcCount = 0;
			foreach (SimpleConvoyLoadingCase c in m_bridge.LoadingCases.GetChildren().OfType<SimpleConvoyLoadingCase>())
				if (lcNames.Contains(c.Name))
					ReadLoadingCase(c);
			return ReadVign().BLoadRoot.Count;
		}

		/// <summary>
		/// Turns the loads read into nodal (MASMA 1) or member (otherwise) masses.
		/// </summary>
		public void PrepareMasses()
		{
			m_read.SetMassDictionary(new Dictionary<string, double>());
			m_read.BeamLoadsToMasses(m_cases);
		}

		#region meshing
		private bool CreateMessedConstruction(Construction constr, AM_Bridge source)
		{
			m_construction = BowStringFactory.DeepCopy(constr);
			m_bridge = m_construction.Root.FindChild(source.Name) as AM_Bridge;
			if (m_bridge == null)
				return false;
			source.Accept(new ClearMeshedDataVisitor());

			m_beamsList = new List<LinearElement>();
			m_nodeCollection = new NodeCollection();
			m_supportsList = new List<Support>();
			int id = 0;
			foreach (Support support in m_bridge.Supports.GetChildren().OfType<Support>())
			{
				support.SupportedNode.Id = ++id;
				m_supportsList.Add(support);
				m_nodeCollection.Add(support.SupportedNode);
			}
			CollectBeams(m_bridge);
			foreach (LinearElement element in m_beamsList)
				UpdateNodeReferences(element.Line);
			return m_nodeCollection.Count > 0;
		}

		private void CollectBeams(ModelComponent comp)
		{
			if (comp is LinearElement)
				m_beamsList.Add(comp as LinearElement);
			for (int i = 0; i < comp.NumberOfChildren; i++)
				CollectBeams(comp[i]);
		}

		/// <summary>
		/// A node that coincides with one collected before is replaced by it; a new one takes the
		/// next id.
		/// </summary>
		private void UpdateNodeReferences(DalsaRo.IContainer<Node> line)
		{
			for (int i = 0; i < line.Count; i++)
			{
				Node node = line[i];
				if (m_nodeCollection.AddX(node))
					node.Id = m_nodeCollection.Count;
				else
				{
					Node original = m_nodeCollection.ContainsX(node);
					original.AppendConstraints(node);
					line[i] = original;
				}
			}
		}

		/// <summary>
		/// Copies the analysis nodes of the element onto the document's item of the same name,
		/// so that results map back to it.
		/// </summary>
		private void InformMeshedData(LinearElement element)
		{
			LinearElement meshed = (m_doc.Construction as Construction).Informer.GetConstructionItem(element.Name) as LinearElement;
			if (meshed == null)
				return;
			for (int i = 0; i < element.Line.Count; i++)
			{
				meshed.MeshedData.Add(new Node(element.Line[i]));
				meshed.MeshedData[i].Id = element.Line[i].Id;
			}
			meshed.MeshedData.CreateAutoMembers();
		}
		#endregion

		#region members
		/// <summary>
		/// One member a segment of each steel element (composite cross beams are left out, as in
		/// T3LModel_Legacy); inner segment ends are fixed connections.
		/// </summary>
		private void ReadMembers()
		{
			int beamId = 0, materialCount = 0;
			foreach (LinearElement element in m_beamsList)
			{
				InformMeshedData(element);
				if (element is CompositeCrossBeam || element is CompositeEndCrossBeam)
					continue;

				Material.Material material = (Material.Material)m_construction.Informer.GetMaterial(element.Material_ID);
				int materialId = m_read.GetMaterial(material.E, material.N, material.ro, material.aT);
				if (materialId == -1)
				{
					materialId = ++materialCount;
					m_read.T_ReadMaterial(material, materialId.ToString());
				}

				SteelProfile sp = (m_construction.Informer.GetSection(element.Section_ID) as ISteelProfileContainer).ProfileStart;
				AM_ProfileAdapter ad = _list_ad.FirstOrDefault(a => a.SteelProfile.DimEquals(sp));
				if (ad == null)
				{
					ad = new AM_ProfileAdapter(sp, "", m_construction.Mediator.ResourcesAccess, true);
					_list_ad.Add(ad);
				}
				double Ax = ad.GetProfileAttrib(ProfileAttribute_X.Ax), Ay = ad.GetProfileAttrib(ProfileAttribute_X.Ay),
					Az = ad.GetProfileAttrib(ProfileAttribute_X.Az), Ix = ad.GetProfileAttrib(ProfileAttribute_X.Ix),
					Iy = ad.GetProfileAttrib(ProfileAttribute_X.Iy), Iz = ad.GetProfileAttrib(ProfileAttribute_X.Iz),
					h = ad.GetProfileAttrib(ProfileAttribute_X.h);
				string sectionId = m_read.GetSection(Ax, Ay, Az, Ix, Iy, Iz, h, 1);
				if (sectionId == "-1")
				{
					string catalog = sp is SteelProfileRolled ? (sp as SteelProfileRolled).Catalog : "";
					sectionId = m_read.T_ReadSections(sp.Name ?? "", Ax, Ay, Az, Ix, Iy, Iz, h, 0, 1, catalog, sp.Name ?? "");
				}

				int last = element.Line.Count - 2;
				for (int i = 0; i <= last; i++)
				{
					Constraint connS = i == 0 ? element.GetConstraintOnStartNode() : Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.FIXED);
					Constraint connE = i == last ? element.GetConstraintOnEndNode() : Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.FIXED);
					m_read.T_ReadBeams(element.NameRESX, element.GetType().Name, element.Line[i].Id, element.Line[i + 1].Id,
						element.RotationAngle, materialId, sectionId, ++beamId, connS, connE, false,
						new Dictionary<string, float>(), new Dictionary<string, float>());
				}
			}
		}
		#endregion

		#region loads
		/// <summary>
		/// One case of the run: its distributed, concentrated and temperature loads on the members
		/// of the element each load names, a load's position being its distance from the element's
		/// start (a temperature load lies on each member it reaches).
		/// Loads on anything that is not an exported element are not read.
		/// </summary>
		private void ReadLoadingCase(LoadingCase lc)
		{
			int lcId = ++m_lcCount;
			m_read.T_ReadStaticLoadingCases(lc.NameRESX);
			var acase = new AnalLoadingCase(lc.LoadType, lc.Name, lc is SimpleConvoyLoadingCase);

			Composite distributed = lc is LinearLoadingCase ? (lc as LinearLoadingCase).Distributed : (lc as SimpleConvoyLoadingCase).Distributed;
			Composite concentrated = lc is LinearLoadingCase ? (lc as LinearLoadingCase).Concentrated : (lc as SimpleConvoyLoadingCase).Concentrated;

			foreach (BrDistributedLoad d in distributed.GetChildren().OfType<BrDistributedLoad>())
			{
				double x0 = d.Position.X, x1 = x0 + d.Length, s = 0;
				foreach (BEAM_REC beam in m_read.GetBeamsOfElement(d.Elem))
				{
					double a = Math.Max(x0, s), b = Math.Min(x1, s + beam.Len);
					if (b > a)
					{
						var load = new AnalDistributed(beam.IntNum.ToString(), d.Direction, d.GetHeightAt(a - x0), d.GetHeightAt(b - x0),
							a - s, b - s, Load_Anal_Type.Beam, 2, d.Mass_str);
						m_read.T_ReadStaticBeamLoads_Distributed(load, lcId, true);
						acase.Add(load);
					}
					s += beam.Len;
				}
			}

			foreach (BrConcentratedLoadBase c in concentrated.GetChildren().OfType<BrConcentratedLoadBase>())
			{
				double x = c.Position.X, s = 0;
				foreach (BEAM_REC beam in m_read.GetBeamsOfElement(c.Elem))
				{
					if (x >= s && x <= s + beam.Len)
					{
						var load = new AnalConcentrated(beam.IntNum.ToString(), c.Direction, c.Intensity, x - s,
							Load_Anal_Type.Beam, 2, c.Mass_str);
						m_read.T_ReadStaticBeamLoads_Concentrated(load, lcId, c is BrConcentratedForce);
						acase.Add(load);
						break;
					}
					s += beam.Len;
				}
			}

			if (lc is LinearLoadingCase)
				foreach (BrTemperatureLoad t in (lc as LinearLoadingCase).Temperature.GetChildren().OfType<BrTemperatureLoad>())
				{
					double x0 = t.Position.X, x1 = x0 + t.Length, s = 0;
					foreach (BEAM_REC beam in m_read.GetBeamsOfElement(t.Elem))
					{
						if (Math.Min(x1, s + beam.Len) > Math.Max(x0, s))
						{
							var load = new AnalTemperature(beam.IntNum.ToString(), t.TemperatureValue, t.TemperatureValue, Load_Anal_Type.Beam);
							m_read.T_ReadStaticBeamLoads_Temperature(load, lcId);
							acase.Add(load);
						}
						s += beam.Len;
					}
				}

			m_read.FillLoadingCasesCounters(lc.NameRESX);
			m_cases.Add(acase);
		}
		#endregion
	}
}
