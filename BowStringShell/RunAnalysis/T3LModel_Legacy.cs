/*
 * Turns the document's bowstring bridge into a ConstructionDataSet of nodes, supports, materials,
 * sections, connections and beam elements, and writes it as XML to the analysis data file.
 * ExportToInstant first resets meshed data on the document's bridge. CreateMessedConstruction then
 * deep-copies the construction, can shorten each hanger's node list, collects supports and linear
 * elements, and merges repeated nodes into m_nodeCollection. CreateDataSet walks those lists,
 * copies node layouts back onto the document's own items, and emits rows whose ids come from
 * counters passed by ref. Equal materials and sections are reused, and profile adapters are cached
 * in _list_ad for the life of the instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CalveVia;
using CCES_BasicStructuralElements;
using Constraint = CCES_BasicStructuralElements.Constraint;
using DalsaRo;
using FenreRia;
using PelraNex;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowStringApp.Struct.Material;
using BowStringApp.Visitor;
using BowStringApp.Quake;
using BowstringStaticAnalysis;
using System.Data;

namespace BowStringShell.RunAnalysis
{
	/// <summary>
	/// Builds the analysis model from a BowStringDocument; one instance can export repeatedly, each
	/// export rebuilding the lists and the dataset.
	/// </summary>
	public class T3LModel_Legacy : IInstantCalculationHandler, IT3LConstruction
	{
		private IRequestManager m_requestManager;
		private AM_Bridge m_bridge;
		/// <summary>
		/// Starts as the document's construction in ExportToInstant and is replaced by a deep copy
		/// in CreateMessedConstruction, so later steps work on the copy.
		/// </summary>
		private Construction m_construction;
		/// <summary>
		/// Null until the first successful export, because only CreateDataSet assigns it.
		/// </summary>
		private ConstructionDataSet m_dataSet;
		private BowStringDocument m_doc;
		/// <summary>
		/// Linear elements collected by GenerateBeams in depth-first order; CreateDataSet emits
		/// beams in this order.
		/// </summary>
		private IList<LinearElement> m_beamsList;
		/// <summary>
		/// Holds every node once: supports get the first ids, then beam nodes that AddX accepts.
		/// </summary>
		private NodeCollection m_nodeCollection;
		private Hashtable hash_loadings;
		private IList<Support> m_supportsList;
		/// <summary>
		/// Maps each exported element to an int[2] holding its first and last beam element id; it
		/// is recreated on every export.
		/// </summary>
		private Hashtable hash_beams_ids;
		/// <summary>
		/// Elements that GenerateBeams did not insert, which happens only when appendSecondaryBeam
		/// returns false for a secondary Beam.
		/// </summary>
		private IList<LinearElement> m_NonInserted_beamsList;

		/// <summary>
		/// Returns false only when CreateMessedConstruction fails; on success the dataset is
		/// rebuilt and written, overwriting InstantDataFile.
		/// </summary>
		public bool ExportToInstant(bool hangersAsOneBeam)
		{
			m_Engineer = m_doc.Engineer_Name;
			m_ProjDescription = m_doc.Project_Name + " (" + m_doc.Project_Description + ")";
			m_construction = (Construction)(m_doc.Construction);
            hash_beams_ids = new Hashtable();
            // Must run before CreateMessedConstruction, while m_construction still refers to the
            // document's construction and not to the copy that replaces it.
            this.ResetMeshedData();
			bool retVal = CreateMessedConstruction(m_construction, hangersAsOneBeam);
			if (!retVal)
			{
				MessageBroadcaster.AddMessage(m_construction.Mediator.ResourcesAccess.GetResourceString("_MSG_MESSED_MODEL_CREATION_FAILED"), MESSAGE_TYPE.ERROR);
				return false;
			}
			else
			{
				CreateDataSet();
				string outputDataFile = DirectoriesManager.Instance.InstantDataFile;
				// The XML is written only after every table is filled, so a failure inside
				// CreateDataSet leaves the previous file in place.
				m_dataSet.WriteXml(outputDataFile);
				return true;
			}
		}

        /// <summary>
        /// Runs ClearMeshedDataVisitor over the active bridge of whatever m_construction refers to
        /// at call time.
        /// </summary>
        private  void ResetMeshedData()
        {
            m_construction.ActiveBridge.Accept(new ClearMeshedDataVisitor());
        }

		private string m_Engineer ="";
        private string m_ProjDescription ="";

		/// <summary>
		/// Profile adapters keyed by DimEquals on the steel profile; the list is never cleared, so
		/// it grows across exports of the same instance.
		/// </summary>
		private List<AM_ProfileAdapter> _list_ad = new List<AM_ProfileAdapter>();

		public T3LModel_Legacy(BowStringDocument doc, IRequestManager rm, bool is_quick)
		{
			m_doc = doc;
			m_requestManager = rm;
			is_quick_export = is_quick;
		}
		/// <summary>
		/// Writes the single quake regulation row with id 1, which ProjectInformation.quakeId "1"
		/// refers to; the regulation is always Undefined, and an EC8 row is added only when
		/// QuakeInfo is a QuakeDataEC8.
		/// </summary>
		private void OutputQuakeData()
		{
			BasicEnums.QUAKE_REGULATION quakeRegulation = BasicEnums.QUAKE_REGULATION.Undefined;
			QuakeData quakeData = m_construction.QuakeInfo;
			m_dataSet.tblQuakeRegulation.Rows.Add(new object[] {
				1, quakeRegulation.ToString(), quakeRegulation, quakeData.UseAccidentalEccentricity
			});

			QuakeDataEC8 quakeDataEC8 = quakeData as QuakeDataEC8;
			if (quakeDataEC8 != null)
				this.OutputQuakeDataEC8(quakeDataEC8);
		}
		private void OutputQuakeDataEC8(QuakeDataEC8 quakeDataEC8)
		{
			m_dataSet.tblQuakeDataEC8.Rows.Add(new object[] {
				1/*ID field*/, 1/*DataSetID corresponding the ID of row containing the data about quake generic data*/, quakeDataEC8.Alpha, quakeDataEC8.Importance, quakeDataEC8.Qx, quakeDataEC8.Qy, quakeDataEC8.Qz, quakeDataEC8.FrameType, quakeDataEC8.GroundCategory
			});
		}



		/// <summary>
		/// Fills the tables in dependency order: project info and quake data, nodes, supports, then
		/// materials, sections, connections and beam elements, which refer to ids written earlier.
		/// </summary>
		private void CreateDataSet()
		{
			m_dataSet = new ConstructionDataSet();
            ConstructionDataSet.ProjectInformationRow projInfoRow = m_dataSet.ProjectInformation.NewProjectInformationRow();
			projInfoRow.Engineer = m_Engineer;
			projInfoRow.Project = m_ProjDescription;
			projInfoRow.Date = DateTime.Today.ToShortDateString();
			projInfoRow.quakeId = "1";
            projInfoRow.ec8_root_directory = DirectoriesManager.Instance.BasicDir;
			projInfoRow.runQuake = false;
			m_dataSet.ProjectInformation.AddProjectInformationRow(projInfoRow);

			OutputQuakeData();

			// Node ids come from GenerateSupports and UpdateNodeReferences, so these rows follow
			// the order in which nodes were added to the collection.
			foreach (Node node in m_nodeCollection)
				m_dataSet.Node.Rows.Add(new System.Object[] { node.X, node.Y, node.Z, node.Id });

			// Support rows are numbered 1, 2, 3 and so on by the pre-increment in the last column.
			int counter = 0;
			foreach (Support support in m_supportsList)
				m_dataSet.Support.Rows.Add(new System.Object[] {
                    support.SupportedNode.Id
                    ,support.Dx
                    ,support.Dy
                    ,support.Dz
                    ,support.Rx
                    ,support.Ry
                    ,support.Rz
                    ,support.KDx
                    ,support.KDy
                    ,support.KDz
                    ,support.KRx
                    ,support.KRy
                    ,support.KRz
                    ,++counter
                });

			// Each counter holds the last id issued; helpers pre-increment it, so every table's
			// ids start at 1.
			int constraintId = 0, steelMaterialId = 0, legacySectionId = 0, beamElementId = 0, section_xtras_id = 0;
			foreach (LinearElement element in m_beamsList)
			{
				// Runs for every collected element, including those whose type is not in the list
				// below.
				this.InformMeshedData(element);
				Material material = (Material)m_construction.Informer.GetMaterial(element.Material_ID);
				// A material row is added or reused for every element, even when no beam rows are
				// written for it.
				int springMaterialId = AddMaterialToDataSet(material, ref steelMaterialId);
                
                if (element is Tie
                    || element is Hanger
                    || element is Arch
                    || element is Brace
                    || element is CrossBeam
                    || element is CompositeCrossBeam
                    || element is EndCrossBeam
                    || element is CompositeEndCrossBeam)
                    TreatSteelBasedBeamAddition(element, springMaterialId, ref constraintId, ref legacySectionId, ref beamElementId, ref section_xtras_id);
			}
		}
		/// <summary>
		/// Returns the id of an existing row with the same four values, or appends a row and
		/// returns the new id; for example, two elements with identical steel data both get id 1
		/// and only one row is written.
		/// </summary>
		private int AddMaterialToDataSet(Material material, ref int materialId)
		{
			int id = this.GetMaterial(material.E, material.N, material.ro, material.aT);
			if (id == -1)
			{
				this.m_dataSet.Material.Rows.Add(new System.Object[] {
					++materialId,
					material.E,
					material.N,
					material.ro,
					material.aT
				});
                id = materialId;
			}
			return id;
		}
		/// <summary>
		/// Appends one Connection row; afterwards constraintId equals that row's id, which
		/// TreatSteelBasedBeamAddition relies on when it links beams to connections.
		/// </summary>
		private void AddConstraint(ref int constraintId, Constraint constraint)
		{
			this.m_dataSet.Connection.Rows.Add(new System.Object[] {
				constraint.Dx,
				constraint.Dy,
				constraint.Dz,
				constraint.Rx,
				constraint.Ry,
				constraint.Rz,
				constraint.Kdx,
				constraint.Kdy,
				constraint.Kdz,
				constraint.Krx,
				constraint.Kry,
				constraint.Krz,
				++constraintId
			});
		}
		/// <summary>
		/// Linear search that returns the first matching row's id, or -1 when none matches.
		/// </summary>
		private int GetMaterial(double E, double N, double ro, double aT)
		{
			foreach (ConstructionDataSet.MaterialRow row in m_dataSet.Material)
				if (this.MatrialsEqual(row, E, N, ro, aT))
					return System.Convert.ToInt32(row.Id);
			return -1;
		}
		/// <summary>
		/// Uses exact double equality, unlike the section checks, and compares ro against the row's
		/// p column.
		/// </summary>
		private bool MatrialsEqual(ConstructionDataSet.MaterialRow a, double E, double N, double ro, double aT)
		{
			return a.E == E && a.N == N && a.p == ro && a.aT == aT;
		}
		/// <summary>
		/// Returns the short description prefixed with "EQV2:" when the result is at most 16
		/// characters, otherwise the bare short description; a 6-character description gives an
		/// 11-character result and keeps the prefix. The ref arguments are not written to.
		/// </summary>
		private string _getDB_section_description(String dbName, ref string _catalog, ref string _name)
		{
			string shortDescr;
			shortDescr = m_construction.Informer.GetSectionShortDescription(dbName);
			string catalog = "", name = "";
			string outstr = "EQV2:" + m_construction.Informer.GetSectionShortDescription(dbName);
			bool ret = m_construction.Informer.GetSectionDesc(dbName, ref catalog, ref name);
			if (outstr.Length > 16)
				return shortDescr;
			else
				return outstr;
		}

    
        /// <summary>
        /// Generic steel based beam treatment from INSTANT.
        /// </summary>
        private void TreatSteelBasedBeamAddition(LinearElement element, int materialId, ref int constraintId, ref int _sectionId, ref int beamId, ref int _section_xtras_id)
        {
            #region preliminary variable definitions
            // Assumes the element's section is an ISteelProfileContainer; only the start profile
            // is used for the section properties.
            BowStringApp.Struct.Section.ISteelProfileContainer mysection = m_construction.Informer.GetSection(element.Section_ID) as BowStringApp.Struct.Section.ISteelProfileContainer;
            BowStringApp.Struct.Section.SteelProfile sp = mysection.ProfileStart;

            string str_sec_catalog = "";
            if (sp is SteelProfileRolled) str_sec_catalog = (sp as SteelProfileRolled).Catalog;

            double Ax = 0, Iy = 0, Iz = 0, Ix = 0, Ay = 0, Az = 0, m = 0;
            AM_ProfileAdapter _ad = null;
            #endregion

            #region find adapter from list
            bool _flg_created = false;
            // Reuses a cached adapter when its profile has the same dimensions, so profile
            // attributes are computed once per distinct profile.
            foreach (AM_ProfileAdapter ad in _list_ad)
            {
                if (ad.SteelProfile.DimEquals(sp))
                {
                    _ad = ad;
                    _flg_created = true;
                    break;
                }
            }
            if (!_flg_created)
            {
                _ad = new AM_ProfileAdapter(sp, "", m_construction.Mediator.ResourcesAccess, true);
                _list_ad.Add(_ad);
            }


			Ax = _ad.GetProfileAttrib(ProfileAttribute_X.Ax);
            Ay = _ad.GetProfileAttrib(ProfileAttribute_X.Ay);
            Az = _ad.GetProfileAttrib(ProfileAttribute_X.Az);
			Ix = _ad.GetProfileAttrib(ProfileAttribute_X.Ix);
			Iy = _ad.GetProfileAttrib(ProfileAttribute_X.Iy);
			Iz = _ad.GetProfileAttrib(ProfileAttribute_X.Iz);
			// The h attribute is read into m and then copied to h, which is the value written to
			// the section row.
			m = _ad.GetProfileAttrib(ProfileAttribute_X.h);
			double h = m;
			#endregion

            // calculate number of rows:
            int rowcount = element.Line.Count;
			// An element with n nodes yields n-1 beam elements; with beamId at 10 and 4 nodes the
			// recorded range is 11 to 13.
			int[] beams = new int[2];//the application beam id's [first]-[last]
            beams[0] = beamId + 1;
            beams[1] = beams[0] + rowcount - 2;
			// Hashtable.Add throws if the same element is added twice within one export.
			hash_beams_ids.Add(element, beams);
			bool has_on_start;
			bool treat_IPE = TreatAsSteel(element);
			if (treat_IPE)
			{
				// Sections are matched within tolerance and by type, so elements with equal
				// properties share one section row.
				string sectionId = GetSection(Ax, Ay, Az, Ix, Iy, Iz, h, SECTION_TYPE.BeamSectionSteel);
				if (sectionId == "-1")
				{
					// No convenient section was found so we need to create a new one
					string strsecdesc = "", strsdesc = "";
					int s;
					s = ++_sectionId;
					sectionId = s.ToString();
					this.m_dataSet.Section.Rows.Add(new System.Object[] {
						sectionId, Ax, Ay, Az, Ix, Iy
						, Iz, h, 1, strsecdesc, strsdesc
					});
				}

				// Approach the beam with respect to connections
				has_on_start = HasConOnStartNode(element);
				
				for (int i = 0; i < rowcount - 1; i++)
				{
					// Adds the connection rows for this segment before the beam row, so
					// constraintId now points at the segment's end connection.
					AddBeamElementConstraints(ref constraintId, element, i, rowcount, has_on_start);
					Node n1 = element.Line[i], n2 = element.Line[i + 1];
					String cons_id_before = null, cons_id_after = null;
					int aux;
					// When two rows were added, the start connection is constraintId-1 and the end
					// is constraintId; for example, with constraintId at 4 the segment adds rows 5
					// and 6 and refers to "5" and "6". Only a first segment without a start
					// connection has no before id.
					if (i > 0 | has_on_start == true) { aux = constraintId - 1; cons_id_before = aux.ToString(); cons_id_after = constraintId.ToString(); }
					else { cons_id_after = constraintId.ToString(); }
					m_dataSet.BeamElement.Rows.Add(new object[] {
						n1.Id,
						n2.Id,
						element.RotationAngle,
						materialId,
						sectionId,
						++beamId,
						cons_id_before,
						cons_id_after,
						NeedsSelfWeightCalculation(element)
					});

				}
			}
		}
		/// <summary>
		/// Composite cross beams and composite end cross beams are excluded, so they get material
		/// rows but no section or beam rows.
		/// </summary>
		private bool TreatAsSteel(LinearElement element)
		{
			return !(element is CompositeCrossBeam || element is CompositeEndCrossBeam);
		}
		private bool NeedsSelfWeightCalculation(LinearElement element)
		{
			return false;
		}
		private bool HasConOnStartNode(LinearElement element)
		{
			return true;
		}

		/// <summary>
		/// The element's own start and end constraints are used only at its real ends; joints
		/// between its segments are fixed on both sides. For 4 nodes: segment 0 gets start and
		/// FIXED, segment 1 gets FIXED and FIXED, segment 2 gets FIXED and end.
		/// </summary>
		private void AddBeamElementConstraints(ref int constraintId, LinearElement element, int i, int NodeCount, bool has_on_start)
		{
            // 2 nodes beams
            if (NodeCount == 2)
            {
                if(has_on_start) AddConstraint(ref constraintId, element.GetConstraintOnStartNode());
                AddConstraint(ref constraintId, element.GetConstraintOnEndNode());
            }
            // First Node
            else if (i == 0)
            {
                if(has_on_start)  AddConstraint(ref constraintId, element.GetConstraintOnStartNode());
                AddConstraint(ref constraintId, Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.FIXED));
            }
            // Middle Nodes
            else if (i != NodeCount - 2)
            {
                AddConstraint(ref constraintId, Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.FIXED));
                AddConstraint(ref constraintId, Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.FIXED));
            }
            // Last Node
            else
            {
                AddConstraint(ref constraintId, Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.FIXED));
                AddConstraint(ref constraintId, element.GetConstraintOnEndNode());
            }
		}
		/// <summary>
		/// Finds the document's item with the same name, not the copy's, and mirrors the exported
		/// node positions, ids and parents onto its MeshedData.
		/// </summary>
		private void InformMeshedData(LinearElement element)
		{
			LinearElement meshedElement = (m_doc.Construction as Construction).Informer.GetConstructionItem(element.Name) as LinearElement;
			if (meshedElement == null)
				return;
			for (int i = 0; i < element.Line.Count; i++)
			{
				// Setting Id and Parents by index i assumes each Add appends at position i, so
				// MeshedData has to start out empty.
				bool hasFlag = meshedElement.MeshedData.Add(new Node(element.Line[i]));
				meshedElement.MeshedData[i].Id = element.Line[i].Id;
				meshedElement.MeshedData[i].Parents = element.Line[i].Parents;
			}
			// The flag is always true, so CreateAutoMembers is always called once the nodes are
			// copied.
			bool continuousMeshingFlag = true;
			if (continuousMeshingFlag)
				meshedElement.MeshedData.CreateAutoMembers();
		}
		/// <summary>
		/// Returns the id of the first matching section row as a string, or "-1" when there is
		/// none, which makes the caller add a new row.
		/// </summary>
		private String GetSection(
            double Ax, double Ay, double Az, 
            double Ix, double Iy, double Iz, double h,
            SECTION_TYPE stype)
		{
			foreach (ConstructionDataSet.SectionRow row in m_dataSet.Section.Rows)
				if (this.SectionsEqual(row, Ax, Ay, Az, Ix, Iy, Iz, h, stype))
					return row.Id;
			return "-1";
		}
		/// <summary>
		/// Like SectionsEqual, but also requires a linked tblSectionExtras row whose flange, web,
		/// radius and modulus values match within the same tolerance.
		/// </summary>
		private bool SectionsEqualCompositeI(ConstructionDataSet.SectionRow a, double Ax, double Ay, double Az, double Ix, double Iy, double Iz, double h, double bf, double tf, double tw, double r, double wplz, double welz)
		{
			double tolerance = Geometry._Comparison_High_Tolerance;
			if (Math.Abs(a.A - Ax) > tolerance)
				return false;
			if (Math.Abs(a.Ay - Ay) > tolerance)
				return false;
			if (Math.Abs(a.Az - Az) > tolerance)
				return false;
			if (Math.Abs(a.J - Ix) > tolerance)
				return false;
			if (Math.Abs(a.Iy - Iy) > tolerance)
				return false;
			if (Math.Abs(a.Iz - Iz) > tolerance)
				return false;
			if (Math.Abs(a.h - h) > tolerance)
				return false;
			if (a.hasExtraData == false)
				return false;
			if (a.section_extra_data_id == null)
				return false;
			ConstructionDataSet.tblSectionExtrasRow extras_datarow;
			extras_datarow = m_dataSet.tblSectionExtras.FindByid(a.section_extra_data_id);
			if (extras_datarow == null)
				return false;
			if (Math.Abs(extras_datarow.bf - bf) > tolerance)
				return false;
			if (Math.Abs(extras_datarow.tf - tf) > tolerance)
				return false;
			if (Math.Abs(extras_datarow.tw - tw) > tolerance)
				return false;
			if (Math.Abs(extras_datarow.r - r) > tolerance)
				return false;
			if (Math.Abs(extras_datarow.Wplz - wplz) > tolerance)
				return false;
			if (Math.Abs(extras_datarow.Welz - welz) > tolerance)
				return false;
			return true;
		}
		/// <summary>
		/// A is compared with Ax and J with Ix, so the torsion column holds the Ix attribute; the
		/// section type must match exactly.
		/// </summary>
		private bool SectionsEqual(ConstructionDataSet.SectionRow a, double Ax, double Ay, double Az, double Ix, double Iy, double Iz, double h, SECTION_TYPE stype)
		{
			double tolerance = Geometry._Comparison_High_Tolerance;
			if (Math.Abs(a.A - Ax) > tolerance)
				return false;
			if (Math.Abs(a.Ay - Ay) > tolerance)
				return false;
			if (Math.Abs(a.Az - Az) > tolerance)
				return false;
			if (Math.Abs(a.J - Ix) > tolerance)
				return false;
			if (Math.Abs(a.Iy - Iy) > tolerance)
				return false;
			if (Math.Abs(a.Iz - Iz) > tolerance)
				return false;
			if (Math.Abs(a.h - h) > tolerance)
				return false;
			if (a.sectionType != (int)stype)
				return false;
			return true;
		}

		/// <summary>
		/// Works on a deep copy so that the hanger rewrites and node id changes below do not alter
		/// the document's own construction.
		/// </summary>
		private bool CreateMessedConstruction(Construction constr, bool hangersAsOneBeam)
		{
			
				m_construction = BowStringFactory.DeepCopy(constr);
				// The bridge is found in the copy by the active bridge's name, so a missing name
				// would leave m_bridge null.
				m_bridge = m_construction.Root.FindChild(m_construction.ActiveBridge.Name) as AM_Bridge;
			
			m_construction.Select(m_bridge, false);
			m_bridge.Name = m_construction.ActiveBridge.Name + "_Messed_Model";
			// ------------ Hanger Cross Beam to 2 simple beams
			if (hangersAsOneBeam)
				foreach (Hanger hanger in m_bridge.Hangers.GetChildren().Select(h => h as Hanger))
				{
					BowStringApp.Struct.Section.ISteelProfileContainer mysection = m_construction.Informer.GetSection(hanger.Section_ID) as BowStringApp.Struct.Section.ISteelProfileContainer;
					BowStringApp.Struct.Section.SteelProfile sp = mysection.ProfileStart;

					if (sp is SteelProfileCross)
					{
						Node head = null, tail = null;
						for (int i = 0; i < hanger.Line.Count - 1; i++)
						{
							Node cur_node = hanger.Line[i];
							Node next_node = hanger.Line[i + 1];
							SteelProfileCross cross = sp as SteelProfileCross;
							double hanger_length = hanger.Line.Length();
							// Each segment is sampled one length unit inside its ends, measured
							// from the first node, so the interpolated profile belongs to the
							// segment and not to the neighbouring one; for nodes at 0 and 500 the
							// samples are taken at 1 and 499.
							double d_cur = hanger.Line[0].distancePoint(cur_node) + 1;
							double d_next = hanger.Line[0].distancePoint(next_node) - 1;
							SteelProfileCross profile_cur = cross.GetProfileInterpol(hanger_length, d_cur) as SteelProfileCross;
							SteelProfileCross profile_next = cross.GetProfileInterpol(hanger_length, d_next) as SteelProfileCross;
							if (profile_cur.T2 == 0) { //second vertical
								head = next_node;
							}
							else if (profile_next.T1 == 0 && head == null) { //first vertical
								tail = cur_node;
							}
						}
						// The hanger's node list is replaced by the head node if one was found, a
						// new node at the midpoint of SNode and ENode, and the tail node if one
						// was found, in that order.
						hanger.Line.NodeList = new List<CCES_BasicStructuralElements.Node>();
						if (head != null) {
							hanger.Line.Add(head);
						}
						CCES_BasicStructuralElements.Node node = GetMiddleNode(hanger.Line.SNode, hanger.Line.ENode);
						hanger.Line.Add(node);
						if (tail != null)
						{
							hanger.Line.Add(tail);
						}
					}
					else {
						// Hangers without a cross profile keep only the midpoint node.
						hanger.Line.NodeList = new List<CCES_BasicStructuralElements.Node>();
						CCES_BasicStructuralElements.Node node = GetMiddleNode(hanger.Line.SNode, hanger.Line.ENode);
						hanger.Line.Add(node);
					}
				}
			// ------------ --------------------------------------------------
			m_beamsList = new List<LinearElement>();
			m_nodeCollection = new NodeCollection();
			m_supportsList = new List<Support>();
			m_NonInserted_beamsList = new List<LinearElement>();
			// Supports go first so their nodes get the lowest ids and become the nodes that
			// coinciding beam nodes are merged into.
			GenerateSupports(m_bridge);
			GenerateBeams(m_bridge);
			TreatBeamNodeReferences();
			bool nodesOK = Diagnostics(m_nodeCollection);
			if (!nodesOK)
				return false;
			return true;
		}

		/// <summary>
		/// Averages each coordinate; for example, (0,0,0) and (2,4,6) give (1,2,3).
		/// </summary>
		private CCES_BasicStructuralElements.Node GetMiddleNode(DalsaRo.IPoint p1, DalsaRo.IPoint p2)
		{
			return new CCES_BasicStructuralElements.Node((p1.X+p2.X)/2, (p1.Y + p2.Y) / 2, (p1.Z + p2.Z) / 2);
		}

		/// <summary>
		/// Compares every pair once, which is quadratic in the node count, and warns for each pair
		/// closer than NodeTolerance; it only warns and returns true.
		/// </summary>
		private bool Diagnostics(NodeCollection _collection)
		{
			double _nodeTolerance = ConfigurationAdapter.AnalysisAdapter.NodeTolerance;
			for (int i = 0; i < _collection.Count; i++)
			{
				Node _curNode = _collection[i];

				for (int j = 0; j < i; j++)
				{
					Node _refNode = _collection[j];
					double _dist = _curNode.distancePoint(_refNode);

					if (_dist < _nodeTolerance)
					{
						MessageBroadcaster.AddMessage(m_construction.Mediator.ResourcesAccess.GetResourceString("_MSG_NODE_DIST_ERROR") + ":" + _curNode.ToString() + ":" + _refNode.ToString(), MESSAGE_TYPE.WARNING);
					}
				}
			}
			return true;
		}

		private void GenerateSupports(AM_Bridge m_bridge)
		{
			// The collection is new when this runs, so ids start at 1 and follow the order of the
			// bridge's supports.
			int id = m_nodeCollection.Count;
			int childrenCount = m_bridge.Supports.NumberOfChildren;
			for (int i = 0; i < childrenCount; i++)
			{
				Support support = (Support)(m_bridge.Supports)[i];
				support.SupportedNode.Id = ++id;
				m_supportsList.Add(support);
				support.SupportedNode.AddParent(support.Name);
				m_nodeCollection.Add(support.SupportedNode);
				// The document's support with the same name receives a copy of the supported node
				// at index 0, with the same id and parents.
				Support meshedSup = (Support)(m_doc.Construction as Construction).Informer.GetConstructionItem(support.Name);
				if (meshedSup == null)
					continue;
				bool hasFlag = meshedSup.MeshedData.Add(new Node(support.SupportedNode));
				meshedSup.MeshedData[0].Id = support.SupportedNode.Id;
				meshedSup.MeshedData[0].Parents = support.SupportedNode.Parents;
			}
		}

		/// <summary>
		/// Depth-first walk that also descends into children of linear elements.
		/// </summary>
		private void GenerateBeams(ModelComponent comp)
		{
			if (comp is LinearElement)
			{
				bool append = true;
				if (comp is Beam)
				{
					Beam bm = comp as Beam;
					if (bm.BeamType == BasicEnums.BEAM_TYPE.Secondary)
						append = appendSecondaryBeam(bm);
				}
				if (append == true)
					m_beamsList.Add(comp as LinearElement);
				else
					m_NonInserted_beamsList.Add(comp as LinearElement);
			}
			for (int ii = 0; ii < comp.NumberOfChildren; ii++)
				this.GenerateBeams(comp[ii]);
		}

		private bool appendSecondaryBeam(Beam beam)
		{
			return true;
		}
		private void TreatBeamNodeReferences()
		{
			for (int i = 0; i < m_beamsList.Count; i++)
			{
				LinearElement element = m_beamsList[i];
				UpdateNodeReferences(element.Line);
			}
		}

		/// <summary>
		/// Node ids continue from the collection's current count. When AddX rejects a node, the
		/// node from ContainsX takes its constraints and parents and replaces it in the line, so
		/// adjacent elements share one node object and id. For example, with 3 supports and a
		/// 4-node beam whose second node matches support 2, the other nodes get ids 4, 5 and 6.
		/// </summary>
		private void UpdateNodeReferences(IContainer<Node> collection)
		{
			int id = m_nodeCollection.Count;
			for (int i = 0; i < collection.Count; i++)
			{
				Node node = collection[i];
				bool flag = m_nodeCollection.AddX(node);
				if (!flag)
				{
					Node originalNode = m_nodeCollection.ContainsX(node);
					originalNode.AppendConstraints(node);
					collection[i] = null;
					collection[i] = originalNode;
					foreach (string parent in node.Parents)
						originalNode.AddParent(parent);
				}
				else
				{
					node.Id = ++id;
				}
			}
		}

		/// <summary>
		/// Null until ExportToInstant has succeeded at least once.
		/// </summary>
		public BowstringStaticAnalysis.ConstructionDataSet ConstructionDataSet
		{
			get
			{
				return m_dataSet;
			}
		}

		public BowStringDocument Document
		{
			get
			{
				return m_doc;
			}
			set
			{
				m_doc = value;
			}
		}

        /// <summary>
        /// Set from the constructor's is_quick argument.
        /// </summary>
        bool is_quick_export;
	}
}
