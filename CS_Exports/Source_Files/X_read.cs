/*
 * Builds the model record an analysis solver reads: nodes, beams with end connections, supports,
 * sections, materials, static loads, masses for modal analysis and seismic spectrum factors.
 * Callers fill it piece by piece through the public T_Read*, Fill*, Write* and *ToMasses methods.
 * Beams, supports, loads and masses find their nodes and beams by one-based IntNum numbers, so
 * nodes have to be read before beams, and beams before their loads and masses. T_Read then takes
 * the counts and dynamic-analysis settings from the lists as they stand and returns the record.
 * Masses come from loads divided by 9.81e-3; AnalysisAdapter.MASMA decides whether they are lumped
 * on nodes or spread along beams.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BowStringApp.Struct;
using BowstringStaticAnalysis.T3L;


using BowStringApp.Struct.Loadings;
using DalsaRo;
using Data = BowstringStaticAnalysis.EC8DataSet;
using DataRow = BowstringStaticAnalysis.EC8DataSet.IsospectraRow;
using DataAdapter = BowstringStaticAnalysis.EC8DataAdapter;

using BowstringStaticAnalysis.Static_Analysis.Readers_Writers;
using Consts = BowstringStaticAnalysis.T3L.Consts;

using PelraNex;
using CCES_BasicStructuralElements;
using Node = CCES_BasicStructuralElements.Node;
using Constraint = CCES_BasicStructuralElements.Constraint;
using CalveVia;
using BowStringApp.Quake;
using BowstringStaticAnalysis;
using CS_Exports.RunAnalysis;
using System.Data;
using FenreRia;
using CS_Exports.Structures;
using static CalveVia.ConfigurationAdapter;

namespace CS_Exports.Source_Files
{
	public class X_read
	{
		/// <summary>
		/// Static, so every X_read instance and the static ConvoyToMasses_* methods read and write
		/// the same record. Constructing another X_read replaces it and drops everything read so
		/// far.
		/// </summary>
		static VIGN_REC Vign;
		private const string SwayLCName = "Sway";

		/// <summary>
		/// Mass factors keyed by a load's Mass_str. SetMassDictionary has to be called before
		/// BeamLoadsToMasses, because GetMassCoeff reads this field without a null check.
		/// </summary>
		Dictionary<string, double> m_mass_dic;
		/// <summary>
		/// Starts at AnalysisAdapter.MaxModes and can be overridden by SetNmodes. T_ReadDimensions
		/// reads it only when it computes Nroot and Nc.
		/// </summary>
		int m_Nmodes = AnalysisAdapter.MaxModes;

		public X_read()
		{
			Vign = new VIGN_REC();
		}

		/// <summary>
		/// Call this only after the model lists are filled. T_ReadDimensions counts them as they
		/// stand, so anything added later is missing from the counts. The returned object is the
		/// shared static record itself.
		/// </summary>
		public VIGN_REC T_Read()
		{
			T_ReadDimensions();

			// T_ReadDimensions fixes D.NLoCases at 1, so this loop builds exactly one dynamic
			// case.
			for (int DLc = 1; DLc <= Vign.D.NLoCases; DLc++)
			{
				T_ReadDynamicLoadingCase(DLc);
				T_ReadDynamicNodeLoads(DLc);
				T_ReadDynamicInitial(DLc);
			}

			// When X_main.bJobEAK is nonzero, the extended loading-case records, including the
			// sway record, are rebuilt from LocArr.
			if (X_main.bJobEAK != 0)
				T_ReadLCEx();

			// T_ReadDimensions resets chAttrib to 0 and sets bits only when the BEF or
			// accidental-eccentricity counts are positive. These readers therefore run only when
			// one of those bits is set, and each test checks the whole byte rather than its own
			// bit.
			if (Vign.chAttrib != (byte)0) ReadDPH();
			if (Vign.chAttrib != (byte)0) ReadAE();
			if (Vign.chAttrib != (byte)0) ReadWalls();
			if (Vign.chAttrib != (byte)0) ReadSE();
			if (Vign.chAttrib != (byte)0) ReadCoreBars();
			if (Vign.chAttrib != (byte)0) ReadBEFs();
			if (Vign.chAttrib != (byte)0) ReadHSTs();
			return Vign;
		}

		/// <summary>
		/// Returns the count stored by the last T_Read. Nodes added since then are not included.
		/// </summary>
		public int NodesCount
		{
			get { return Vign.NNodes; }
		}

		internal void SetMassDictionary(Dictionary<string, double> dic)
		{
			m_mass_dic = dic;
		}

		/// <summary>
		/// Falls back to 1 when the key is absent, so a load whose Mass_str has no entry keeps its
		/// full value.
		/// </summary>
		private double GetMassCoeff(string key)
		{
			if (m_mass_dic.Keys.Contains(key))
				return m_mass_dic[key];
			else
				return 1;
		}

		/// <summary>
		/// NRigSup counts the nodes that T_ReadSupports gave an Sptr. It is not the length of the
		/// supports list.
		/// </summary>
		public int SupportsCount
		{
			get { return Vign.NRigSup; }
		}

		public int BeamsCount
		{
			get { return Vign.NBeams; }
		}

		private void T_ReadDimensions()
		{
			Vign.Engineer = "";
			Vign.Project = "";
			Vign.Date = "";
			Vign.NPhBeams = 0;
			Vign.chAttrib = 0;
			// Counts are narrowed to short. In the default unchecked context, a list with more
			// than 32767 items would wrap around.
			Vign.NNodes = (short)Vign.NodeRoot.Count;
			Vign.NBeams = (short)Vign.BeamRoot.Count;
			Vign.NRigSup = (short)Vign.NodeRoot.Where(n => n.Sptr != null).Count();
			Vign.NConnec = (short)GetConnectionsCount();
			Vign.NSections = (short)Vign.SecArr.Count;
			Vign.NMaterials = (short)Vign.MatArr.Count;
			Vign.NLoCases = (short)Vign.LocArr.Count;

			// Only one dynamic loading case is described, however many static cases exist.
			Vign.D.NLoCases = 1;
			Vign.D.Dp.BMass = Vign.D.Dp.MBeamRoot.Count();
			// NMass is the node count, not the number of entries in MNodeRoot.
			Vign.D.Dp.NMass = (short)Vign.NNodes;
			// Only distributed, concentrated and temperature beam loads are counted. Any other
			// Type in BLoadRoot is left out.
			Vign.NBLoads =
				Vign.BLoadRoot.Where(load => load.Type.Equals(X_input.DISTRIBUTED))
					.Count() +
				Vign.BLoadRoot.Where(load => load.Type.Equals(X_input.CONCENTRATED))
					.Count() +
				Vign.BLoadRoot.Where(load => load.Type.Equals(X_input.TEMPERATURE))
					.Count();
			Vign.NNLoads = Vign.NLoadRoot.Count;
			Vign.D.NDynLoads = 0;

			Vign.D.Modes = (short)AnalysisAdapter.MaxModes;
			int masma = (short)AnalysisAdapter.MASMA;
			// MASMA 5 gives Matrix 3 and Kapa 12; any other value gives Matrix 1 and Kapa 0.
			// BeamLoadsToMasses and ConvoyToMasses test the same setting: 1 lumps masses on nodes,
			// and any other value spreads them along beams.
			Vign.D.Dp.Matrix = (short)((masma == 5) ? 3 : 1);
			Vign.D.Dp.Density = 0;
			Vign.D.Dp.Kapa = (masma == 5) ? ((float)12) : ((float)0);
			Vign.D.Dp.Nroot = (short)m_Nmodes;
			// With 4 modes, Nc = min(8, 12) = 8; with 12 modes, Nc = min(24, 20) = 20. Nroot and
			// Nc follow SetNmodes, while Modes and ModArr[1] take MaxModes directly.
			Vign.D.Dp.Nc = (short)Math.Min(2 * m_Nmodes, m_Nmodes + 8);
			Vign.D.Dp.Nitma = 15;
			Vign.D.Dp.Rtol = (float)1E-4;
			Vign.D.Dp.Sturm = 0;
			Vign.D.Dp.Intres = 0;
			Vign.D.Dp.Ncrs = 1;
			// Only slot 1 of each array is written, together with Ncrs = 1.
			Vign.D.Dp.ModArr[1] = (short)AnalysisAdapter.MaxModes;
			Vign.D.Dp.CrrArr[1] = AnalysisAdapter.DampingFactorKsi;

			// These flags decide whether the optional readers at the end of T_Read run.
			if(BEFsCount > 0)
				Vign.chAttrib |= Consts.T3L_BEFS_PRESENT;

			if(AEsCount > 0)
				Vign.chAttrib |= Consts.T3L_ACC_ECC_PRESENT;
		}

		/// <summary>
		/// Counts the beam ends that carry a connection record, so a beam with connections at both
		/// ends adds 2.
		/// </summary>
		private int GetConnectionsCount()
		{
			int n = 0;
			foreach(BEAM_REC b in Vign.BeamRoot)
			{
				if(b.Cptr1 != null)
					n++;
				if(b.Cptr2 != null)
					n++;
			}
			return n;
		}

		private int BEFsCount
		{
			get
			{
				// A null list counts as zero.
				var befs = GetBEFs();
				if(befs == null)
					return 0;
				return befs.Count;
			}
		}

		private List<string> GetBEFs()
		{
			return new List<string>();
		}

		private int AEsCount
		{
			get
			{
				List<AE> aes = GetAEs();
				if(aes == null)
					return 0;
				return aes.Count;
			}
		}

		private List<AE> GetAEs()
		{
			return new List<AE>();
		}

		public void T_ReadNodes(NodeCollection nodeCollection)
		{
			// Nodes are numbered 1, 2, 3 and so on, in collection order, and all later lookups use
			// this IntNum. The list is replaced, so beams read earlier keep references to the old
			// node objects.
			short nodeIndex = 1;
			Vign.NodeRoot = new List<NODE_REC>();
			foreach(Node n in nodeCollection)
			{
				NODE_REC node = new NODE_REC() { IntNum = nodeIndex++ };
				// Axes are remapped from the source (X, Y, Z) to (X, Z, -Y). A node at (2, 5, 3)
				// is stored as x = 2, y = 3, z = -5.
				double x = GetNodeX(n);
				double y = GetNodeY(n);
				double z = GetNodeZ(n);
				// Coordinates smaller than 1E-3 in magnitude are snapped to exactly 0, so 0.0004
				// becomes 0.
				node.x = Math.Abs(x) < 1E-3 ? (float)0.0 : (float)x;
				node.y = Math.Abs(y) < 1E-3 ? (float)0.0 : (float)y;
				node.z = Math.Abs(z) < 1E-3 ? (float)0.0 : (float)z;
				Vign.NodeRoot.Add(node);
			}
		}

		private double GetNodeX(Node node)
		{
			return node.X;
		}

		private double GetNodeY(Node node)
		{
			return node.Z;
		}

		private double GetNodeZ(Node node)
		{
			return -node.Y;
		}

		public BEAM_REC T_ReadBeams(string elementName, string elementType, int SNode, int ENode, double Angle, int Material,
			string Section, int Id, Constraint ConnS, Constraint ConnE, bool calculateSelfWeight, Dictionary<string, float> varSectionData, Dictionary<string, float> compSectionData)
		{
			BEAM_REC BEAM = new BEAM_REC();
			BEAM.VarSectionData = varSectionData;
			BEAM.CompSectionData = compSectionData;
            BEAM.ElementName = elementName;
			BEAM.ElementType = elementType;
			BEAM.IntNum = Id;
			short N1 = (short)SNode;
			short N2 = (short)ENode;

			// A beam with the same start and end node numbers, in the same order, is not added
			// again: the existing record is returned and the new arguments are ignored. The
			// reversed pair (N2, N1) counts as a different beam.
			if(Vign.BeamRoot.Any(existingBeam => existingBeam.Nptr1.IntNum.Equals(N1) && existingBeam.Nptr2.IntNum.Equals(N2)))
				return Vign.BeamRoot.Single(existingBeam => existingBeam.Nptr1.IntNum.Equals(N1) && existingBeam.Nptr2.IntNum.Equals(N2));

			// SingleOrDefault gives null for an unknown node number. The beam is still added, but
			// it gets no length and no node's NBeams is incremented.
			NODE_REC node1 = Vign.NodeRoot.SingleOrDefault(node => node.IntNum.Equals(N1));
			BEAM.Nptr1 = node1;
			NODE_REC node2 = Vign.NodeRoot.SingleOrDefault(node => node.IntNum.Equals(N2));
			BEAM.Nptr2 = node2;
			// Section must be a number string, such as the index returned by T_ReadSections or
			// GetSection; short.Parse throws on anything else.
			BEAM.Section = short.Parse(Section);
			// Material numbers arrive one-based and are stored zero-based, so 1 becomes 0.
			BEAM.Material = (short)(Material - 1);
			// The angle is given in degrees and stored in radians: 90 becomes about 1.5708.
			BEAM.Beta = (float)(Angle * Math.PI / 180.0);
			BEAM.Cptr1 = CreateConstraint(ConnS);
			BEAM.Cptr2 = CreateConstraint(ConnE);
            BEAM.calculateSelfWeight = calculateSelfWeight;
            if (BEAM.Nptr1 != null && BEAM.Nptr2 != null)
			{
				node1.NBeams++;
				node2.NBeams++;
				// Straight-line distance between the remapped node coordinates: nodes at (0,0,0)
				// and (3,0,4) give Len 5. The mass methods later split and spread loads by this
				// length.
				float dx = (float)Math.Abs(BEAM.Nptr1.x - BEAM.Nptr2.x);
				float dy = (float)Math.Abs(BEAM.Nptr1.y - BEAM.Nptr2.y);
				float dz = (float)Math.Abs(BEAM.Nptr1.z - BEAM.Nptr2.z);
				BEAM.Len = (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
			}

            Vign.BeamRoot.Add(BEAM);
			return BEAM;
		}

		/// <summary>
		/// A null end connection stays null, so GetConnectionsCount does not count it. Dof[i] is 1
		/// where the constraint flag is set, and Ela[i] holds its stiffness. Slots run Dx, Dy, Dz,
		/// Rx, Ry, Rz with no axis swap, unlike supports.
		/// </summary>
		private SNODE_REC CreateConstraint(Constraint constraint)
		{
			if(constraint == null)
				return null;
			SNODE_REC constr = new SNODE_REC();
			bool[] constraintDegreesOfFreedom = GetConstraintDegrees(constraint);
			double[] stiffnessProperties = GetConstraintKValues(constraint);
			for(int i = 0; i < 6; i++)
			{
				constr.Dof[i] = constraintDegreesOfFreedom[i] ? (short)1 : (short)0;
				constr.Ela[i] = (float)stiffnessProperties[i];
			}
			return constr;
		}

		private bool[] GetConstraintDegrees(Constraint constraint)
		{
			bool[] dofs = new bool[6];
			dofs[0] = constraint.Dx;
			dofs[1] = constraint.Dy;
			dofs[2] = constraint.Dz;
			dofs[3] = constraint.Rx;
			dofs[4] = constraint.Ry;
			dofs[5] = constraint.Rz;

			return dofs;
		}

		private double[] GetConstraintKValues(Constraint constraint)
		{
			double[] stiffnessProperties = new double[6];
			stiffnessProperties[0] = constraint.Kdx;
			stiffnessProperties[1] = constraint.Kdy;
			stiffnessProperties[2] = constraint.Kdz;
			stiffnessProperties[3] = constraint.Krx;
			stiffnessProperties[4] = constraint.Kry;
			stiffnessProperties[5] = constraint.Krz;

			return stiffnessProperties;
		}

		/// <summary>
		/// Returns every analysis beam created for one element name, in insertion order, matched by
		/// exact string equality.
		/// </summary>
		public List<BEAM_REC> GetBeamsOfElement(string element)
		{
			return Vign.BeamRoot.Where(b => b.ElementName.Equals(element)).ToList();
		}

		/// <summary>
		/// Appends one eccentricity record per call, storing beamId and the start and end offsets
		/// as given. Repeated calls for the same beam add further records.
		/// </summary>
		public void WriteEccentricity(int beamId, int MEFLG, double xs, double ys, double zs, double xe, double ye, double ze)
		{
			Vign.StructEccArr.Add(new STRUCT_ECC_REC
										{
											pBeam = beamId,
											cAttrib = MEFLG,
											SE_Start = new SEcc
															{
																x = (float)xs,
																y = (float)ys,
																z = (float)zs
															},
											SE_End = new SEcc
														{
															x = (float)xe,
															y = (float)ye,
															z = (float)ze
														}
										});
		}

		/// <summary>
		/// Supports find their node by matching SupportedNode.Id against IntNum. An unknown id is
		/// skipped silently, but diagnostics still run and the index still advances, so
		/// supportsIndex follows the input list rather than the supported nodes.
		/// </summary>
		public void T_ReadSupports(IList<Support> supportsList)
		{
			int supportsIndex = 0;
			foreach(Support support in supportsList)
			{
                NODE_REC node = Vign.NodeRoot.SingleOrDefault(n => n.IntNum.Equals(support.SupportedNode.Id));
				if (node != null)
				{
                    // A second support on the same node replaces the earlier Sptr.
                    node.Sptr = new SNODE_REC();

                    bool[] constraintDegreesOfFreedom = GetSupportDegrees(support);
                    double[] stiffnessProperties = GetSupportKValues(support);
                    for (int i = 0; i < 6; i++)
                    {
                        node.Sptr.Dof[i] = constraintDegreesOfFreedom[i] ? (short)1 : (short)0;
                        node.Sptr.Ela[i] = (float)stiffnessProperties[i];
                    }
                    for (int i = 0; i < 3; ++i)
                        node.Sptr.Th[i] = 0;
                }				
				WriteDiagnosticsSuports(supportsIndex);
				supportsIndex++;
			}
		}

		/// <summary>
		/// Slots are swapped to match the node remap, where the solver's y is the source Z: Dz goes
		/// to slot 1, Dy to slot 2, Rz to slot 4 and Ry to slot 5.
		/// </summary>
		private bool[] GetSupportDegrees(Support support)
		{
			bool[] d = new bool[6];
			d[0] = support.Dx;
			d[1] = support.Dz; // for BowString, z is the up direction and y is the vertical
			d[2] = support.Dy;
			d[3] = support.Rx;
			d[4] = support.Rz;
			d[5] = support.Ry;

			return d;
		}

		/// <summary>
		/// Uses the same slot order as GetSupportDegrees, so each stiffness stays paired with its
		/// freedom.
		/// </summary>
		private double[] GetSupportKValues(Support support)
		{
			double[] K = new double[6];
			K[0] = support.KDx;
			K[1] = support.KDz; // for BowString, z is the up direction and y is the vertical
			K[2] = support.KDy;
			K[3] = support.KRx;
			K[4] = support.KRz;
			K[5] = support.KRy;

			return K;
		}

		/// <summary>
		/// Empty hook for subclasses. It is called once per input support, including supports whose
		/// node was not found.
		/// </summary>
		protected virtual void WriteDiagnosticsSuports(int supportIndex)
		{
		}

		private void T_ReadConnections()
		{
		}

		protected virtual void WriteDiagnosticsConnections(int connIndex)
		{
		}

		public string T_ReadSections(string section_description, double Ax, double Ay, double Az,
			double Ix, double Iy, double Iz, double h, int type, int sectionType, string _catalog, string _name)
		{
			SEC_REC SECTION = new SEC_REC();
			SECTION.Name = section_description;
			int code = Consts.SEC_EC4_STEEL;
			SECTION.Type = (short)type;
			double Cx = 1, Cy = 1;
			SECTION.SectionType = sectionType;

			// Cx and Cy start at 1 and no branch changes them, so the scaling below leaves the
			// values as given. Only SectionType 2 switches to the composite code; types 3 to 5 and
			// unlisted values keep the steel code.
			switch(SECTION.SectionType)
			{
				case 1:         //metalic
					Cx = Cy = 1.0;
					code = Consts.SEC_EC4_STEEL;
					break;
				case 2:         //composite
					code = Consts.SEC_EC4_COMPOSITE;
					break;
				case 3:         //other
					break;
				case 4:         //other
					break;
				case 5:         //other
					break;
			}

			Ax *= Cx;
			Ay *= Cx;
			Az *= Cx;
			Ix *= Cy;
			Iy *= Cy;
			Iz *= Cy;

			SECTION.Ax = (float)Ax;
			SECTION.Ay = (float)Ay;
			SECTION.Az = (float)Az;
			SECTION.Ix = (float)Ix;
			SECTION.Iy = (float)Iy;
			SECTION.Iz = (float)Iz;
			SECTION.beta = 0;
			SECTION.H = (float)h;
			SECTION.bint = 0;
			SECTION.hash = 0;
			// The section code is stored multiplied by 1000.
			SECTION.Code = ((short)code) * 1000;

			// SecIdx[1] counts sections whose Type equals X_input.SECDIRECT, and SecIdx[2] counts
			// all others.
			if(SECTION.Type != X_input.SECDIRECT)
				Vign.SecIdx[2]++;
			else
				Vign.SecIdx[1]++;

			WriteDiagnosticsSections(SECTION.Name);
			Vign.SecArr.Add(SECTION);

			// section index starts from 1 while the internal section id starts from 0
			return (Vign.SecArr.Count-1).ToString();
		}

		protected virtual void WriteDiagnosticsSections(string str)
		{
		}

		/// <summary>
		/// Linear search that returns the index string of the first section matching within
		/// Geometry._Comparison_High_Tolerance, or "-1" when none matches.
		/// </summary>
		public string GetSection(double Ax, double Ay, double Az, double Ix, double Iy, double Iz, double h, int stype)
		{
			for(int i = 0; i < Vign.SecArr.Count; i++)
			{
				SEC_REC section = Vign.SecArr[i];
				if(SectionsEqual(section, (float)Ax, (float)Ay, (float)Az, (float)Ix, (float)Iy, (float)Iz, (float)h, stype))
				{
					return i.ToString();
				}
			}
			return "-1";
		}

		/// <summary>
		/// All seven values must match within the tolerance and SectionType must be equal. The Type
		/// field is not compared, so two sections differing only there count as equal.
		/// </summary>
		private bool SectionsEqual(SEC_REC a, float Ax, float Ay, float Az, float Ix, float Iy, float Iz, float h, int stype)
		{
			double tolerance = Geometry._Comparison_High_Tolerance;
			if(Math.Abs(a.Ax - Ax) > tolerance) return false;
			if(Math.Abs(a.Ay - Ay) > tolerance) return false;
			if(Math.Abs(a.Az - Az) > tolerance) return false;
			if(Math.Abs(a.Ix - Ix) > tolerance) return false;
			if(Math.Abs(a.Iy - Iy) > tolerance) return false;
			if(Math.Abs(a.Iz - Iz) > tolerance) return false;
			if(Math.Abs(a.H - h) > tolerance) return false;
			if(a.SectionType != stype) return false;
			return true;
		}

		/// <summary>
		/// materialId is kept as Name, and GetMaterial later parses it with int.Parse, so it needs
		/// to be an integer string. Duplicates are not checked.
		/// </summary>
		public void T_ReadMaterial(BowStringApp.Struct.Material.Material material, string materialId)
		{
			MAT_REC MATERIAL = new MAT_REC();
			MATERIAL.Name = materialId;
			MATERIAL.E = (float)material.E;
			MATERIAL.Nu = (float)material.N;
			MATERIAL.Rho = (float)material.ro;
			MATERIAL.Alpha = (float)material.aT;
			Vign.MatArr.Add(MATERIAL);
		}

		/// <summary>
		/// Compares the values exactly after narrowing them to float. Two materials with identical
		/// values make SingleOrDefault throw. A match returns its Name parsed as an int, and no
		/// match returns -1.
		/// </summary>
		public int GetMaterial(double E, double N, double ro, double aT)
		{
			var mat = Vign.MatArr.SingleOrDefault(m => m.E.Equals((float)E) &&
				m.Nu.Equals((float)N) && m.Rho.Equals((float)ro) && m.Alpha.Equals((float)aT));
			if(mat == null)
				return -1;
			return int.Parse(mat.Name);
		}

		/// <summary>
		/// Clears only the static loading cases and loads. Node masses, beam masses and dynamic
		/// cases are left as they are.
		/// </summary>
		public void ClearLoadingCases()
		{
			Vign.NLoCases = 0;
			Vign.LocArr = new List<LCA_REC>();
			Vign.LCEx = new List<LoadingCaseEx>();
			Vign.NBLoads = 0;
			Vign.BLoadRoot = new List<BEAML_REC>();
			Vign.NNLoads = 0;
			Vign.NLoadRoot = new List<NODEL_REC>();
		}

		public void FillInQuakeData(QuakeDataEC8 quakeData, string EC8xml)
		{
			Data qdata = new Data();
			DataAdapter datAdapter = null;

			// An existing file is loaded into the data set that the adapter queries.
			// Vign.QuakeData is assigned only on this path.
			if(File.Exists(EC8xml))
			{
				qdata.ReadXml(EC8xml);
				datAdapter = new DataAdapter(qdata);
			}
			else
			{
				qdata.WriteXml(EC8xml, XmlWriteMode.WriteSchema);
				return;
			}

			var qdt = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.QuakeData();
			qdt.ec8 = new BowstringStaticAnalysis.Static_Analysis.Readers_Writers.QuakeData.EC8();
			qdt.ec8.alpha = quakeData.Alpha;
			// When the XML file is missing, an empty schema file is written and nothing is filled
			// in, since the empty data set has no factors for the adapter calls below.
			qdt.ec8.beta = datAdapter.GetBeta();
			qdt.ec8.cd = datAdapter.GetCD();
			qdt.ec8.qf[0] = quakeData.Qx;
			qdt.ec8.qf[1] = quakeData.Qy;
			qdt.ec8.qf[2] = quakeData.Qz;

			string buildingImportanceKey = quakeData.Importance;
			// Both enum values are shifted to one-based row numbers for the adapter, so the first
			// enum member becomes 1.
			int frameType = (int)quakeData.FrameType + 1;
			int groundType = (int)quakeData.GroundCategory + 1;

			qdt.ec8.g1 = datAdapter.GetImportance(buildingImportanceKey);
			qdt.ec8.Sx = datAdapter.GetHorizontalFactor("S", frameType, groundType);
			qdt.ec8.Sv = datAdapter.GetVerticalFactor("Sv", frameType);
			// Sx and Sz read the same "S" factor.
			qdt.ec8.Sz = datAdapter.GetHorizontalFactor("S", frameType, groundType);
			// Slots 0 and 2 always take the horizontal Tb, Tc, Td and beta0 values.
			qdt.ec8.Tb[0] = datAdapter.GetHorizontalFactor("Tb", frameType, groundType);
			qdt.ec8.Tc[0] = datAdapter.GetHorizontalFactor("Tc", frameType, groundType);
			qdt.ec8.Td[0] = datAdapter.GetHorizontalFactor("Td", frameType, groundType);
			qdt.ec8.bo[0] = datAdapter.GetHorizontalFactor("beta0", frameType, groundType);
			qdt.ec8.Tb[2] = datAdapter.GetHorizontalFactor("Tb", frameType, groundType);
			qdt.ec8.Tc[2] = datAdapter.GetHorizontalFactor("Tc", frameType, groundType);
			qdt.ec8.Td[2] = datAdapter.GetHorizontalFactor("Td", frameType, groundType);
			qdt.ec8.bo[2] = datAdapter.GetHorizontalFactor("beta0", frameType, groundType);
			// Slot 1, which is paired with Qy, takes horizontal values when Qy is above 1 and
			// vertical ones otherwise. Qy 1.5 uses the horizontal table; Qy 1.0 uses the vertical
			// one.
			if(qdt.ec8.qf[1] > 1)
			{
				qdt.ec8.Tb[1] = datAdapter.GetHorizontalFactor("Tb", frameType, groundType);
				qdt.ec8.Tc[1] = datAdapter.GetHorizontalFactor("Tc", frameType, groundType);
				qdt.ec8.Td[1] = datAdapter.GetHorizontalFactor("Td", frameType, groundType);
				qdt.ec8.bo[1] = datAdapter.GetHorizontalFactor("beta0", frameType, groundType);
			}
			else
			{
				qdt.ec8.Tb[1] = datAdapter.GetVerticalFactor("Tb", frameType);
				qdt.ec8.Tc[1] = datAdapter.GetVerticalFactor("Tc", frameType);
				qdt.ec8.Td[1] = datAdapter.GetVerticalFactor("Td", frameType);
				qdt.ec8.bo[1] = datAdapter.GetVerticalFactor("beta0", frameType);
			}
			Vign.QuakeData = qdt;
		}

		public void SetIFLD(int IFLD)
		{
			Vign.IFLD = IFLD;
		}

		public void SetMEQ(float m)
		{
			Vign.MEQ = m;
		}

		/// <summary>
		/// Takes effect at the next T_Read, when T_ReadDimensions derives Nroot and Nc from it.
		/// </summary>
		public void SetNmodes(int n)
		{
			m_Nmodes = n;
		}

		/// <summary>
		/// The position in LocArr defines the loading-case id. The first name added is case 1, and
		/// loads for it must carry lcId 1 for FillLoadingCasesCounters to count them.
		/// </summary>
		public void T_ReadStaticLoadingCases(string lc)
		{
			var loadCase = new LCA_REC();
			loadCase.Name = lc;
			Vign.LocArr.Add(loadCase);
		}

		/// <summary>
		/// Only the first case with the given name is filled, and an unknown name does nothing.
		/// Loads are counted as they stand, so this belongs after that case's loads are added.
		/// </summary>
		public void FillLoadingCasesCounters(string lc)
		{
			int locIndex = Vign.LocArr.FindIndex(l => l.Name.Equals(lc));
			if(locIndex >= 0)
			{
				LCA_REC lca_rec = Vign.LocArr[locIndex];
				lca_rec.NDist = (ushort)Vign.BLoadRoot.Where(l => l.Type.Equals(X_input.DISTRIBUTED) && l.LodCas.Equals(locIndex + 1)).Count();
				lca_rec.NConc = (ushort)Vign.BLoadRoot.Where(l => l.Type.Equals(X_input.CONCENTRATED) && l.LodCas.Equals(locIndex + 1)).Count();
				// Self-weight beams exist only for the case named "G".
				lca_rec.NSelf = (ushort)GetSelfWeightBeamsCount(lc);
				lca_rec.NTemp = (ushort)Vign.BLoadRoot.Where(l => l.Type.Equals(X_input.TEMPERATURE) && l.LodCas.Equals(locIndex + 1)).Count();
				lca_rec.NJoin = (ushort)Vign.NLoadRoot.Where(l => l.LodCas.Equals(locIndex + 1)).Count();
				lca_rec.NDisp = 0;
				
				// SelfW lists beam numbers only when some, but not all, beams carry self weight.
				// With 10 beams and 4 of them self-weighted, NSelf is 4 and SelfW holds 4 numbers.
				// With all 10, NSelf is 10 and the list stays empty.
				if(lca_rec.NSelf > 0 && lca_rec.NSelf < Vign.BeamRoot.Count)
				{
					var sb = GetSelfWeightBeams(lc);
					foreach(string s in sb)
					{
						lca_rec.SelfW.Add((ushort)System.Convert.ToInt16(s));
					}
				}
			}
		}

		/// <summary>
		/// The name test is case-sensitive.
		/// </summary>
		private List<string> GetSelfWeightBeams(string lc)
		{
			if (lc == "G")
			{
				return Vign.BeamRoot.Where(beam => beam.calculateSelfWeight).Select(beam => beam.IntNum.ToString()).ToList();
			}
			return new List<string>();
		}

		private int GetSelfWeightBeamsCount(string lc)
		{
			return GetSelfWeightBeams(lc).Count;
		}

		/// <summary>
		/// T_ReadLCEx appends this after the per-case records, with nType 17 and a zero mass
		/// factor.
		/// </summary>
		private void T_ReadSwayLCex()
		{
			LoadingCaseEx lcEx = new LoadingCaseEx();
			lcEx.nType = (sbyte)17;
			lcEx.nUsage = -1;
			lcEx.fMassFactor = 0.0f;
			Vign.LCEx.Add(lcEx);
		}

		/// <summary>
		/// Beam is parsed as the beam IntNum, and Single throws if that beam is missing or
		/// duplicated. Direction and sign come from GetBeamLoadDirectionToAnasis and
		/// GetLoadForceToAnasis.
		/// </summary>
		internal void T_ReadStaticBeamLoads_Distributed(AnalDistributed anal_d, int lcId, bool isForce)
		{
			BEAML_REC BL = new BEAML_REC();
			BL.Bptr = Vign.BeamRoot.Single(beam => beam.IntNum.Equals(int.Parse(anal_d.Beam)));
			BL.Appl = 0; //0: local line coords, 1: global plane coords, 2: global line coords
			BL.LodCas = (short)lcId;
			BL.Type = X_input.DISTRIBUTED;
			double[] P = GetBeamLoadValues(anal_d);
			double[] L = GetBeamLoadLengths(anal_d);
			short System = anal_d.System; // 1: Local, 2: Global
			short Dir = (short)GetBeamLoadDirectionToAnasis(anal_d, isForce);
			BL.Defin = 1;
			BL.Dir = Dir;
			BL.System = System;
			BL.L1 = (float)L[0];
			BL.P1 = (float)P[0];
			BL.L2 = (float)L[1];
			BL.P2 = (float)P[1];
			Vign.BLoadRoot.Add(BL);
		}

		/// <summary>
		/// L1 is the distance along the beam, taken from anal_c.X. Only P1 is set.
		/// </summary>
		internal void T_ReadStaticBeamLoads_Concentrated(AnalConcentrated anal_c, int lcId, bool isForce)
		{
			BEAML_REC BL = new BEAML_REC();
			BL.Bptr = Vign.BeamRoot.Single(beam => beam.IntNum.Equals(int.Parse(anal_c.Beam)));
			BL.Appl = 0; //0: local line coords, 1: global plane coords, 2: global line coords
			BL.LodCas = (short)lcId;
			BL.Type = X_input.CONCENTRATED;
			BL.Defin = 1; // 0: 2pts find P, 1: P1
			BL.System = anal_c.System; // 1: Local, 2: Global
			BL.L1 = (float)anal_c.X;
			BL.Dir = (short)GetConcentratedLoadDirectionToAnasis(anal_c, isForce);
			BL.P1 = GetLoadForceToAnasis(anal_c.Direction, (float)anal_c.Intensity);
			Vign.BLoadRoot.Add(BL);
		}

		/// <summary>
		/// A temperature load (type 4) on the whole beam: P1 and P2 the temperatures of its two
		/// fibres, which X_temper turns into end forces.
		/// </summary>
		internal void T_ReadStaticBeamLoads_Temperature(AnalTemperature anal_t, int lcId)
		{
			// Unlike the other two beam loads, no direction, system, application mode or positions
			// are set here.
			BEAML_REC BL = new BEAML_REC();
			BL.Bptr = Vign.BeamRoot.Single(beam => beam.IntNum.Equals(int.Parse(anal_t.Beam)));
			BL.LodCas = (short)lcId;
			BL.Type = X_input.TEMPERATURE;
			BL.P1 = (float)anal_t.IntensityS;
			BL.P2 = (float)anal_t.IntensityE;
			Vign.BLoadRoot.Add(BL);
		}

		/// <summary>
		/// The Beam field of a joint load holds a node number, matched against node IntNum; Single
		/// throws if it is absent. The values go to Data[1] through Data[6] without an axis swap or
		/// sign change, and slot 0 is left alone.
		/// </summary>
		internal void T_ReadStaticBeamLoads_Joint(AnalJointLoad anal_j, int lcId, bool isForce)
		{
			NODEL_REC NL = new NODEL_REC();
			NL.Nptr = Vign.NodeRoot.Single(n => n.IntNum.Equals(int.Parse(anal_j.Beam)));
			NL.LodCas = (short)lcId;
			NL.Type = 5;

			NL.Data[1] = (float)anal_j.Fx;
			NL.Data[2] = (float)anal_j.Fy;
			NL.Data[3] = (float)anal_j.Fz;
			NL.Data[4] = (float)anal_j.Rx;
			NL.Data[5] = (float)anal_j.Ry;
			NL.Data[6] = (float)anal_j.Rz;

			Vign.NLoadRoot.Add(NL);
		}

		/// <summary>
		/// Both end intensities pass through GetLoadForceToAnasis, so values in the Y direction
		/// change sign.
		/// </summary>
		private double[] GetBeamLoadValues(AnalDistributed anal_d)
		{
			double[] P = new double[2];
			P[0] = GetLoadForceToAnasis(anal_d.Direction, (float)anal_d.P1);
			P[1] = GetLoadForceToAnasis(anal_d.Direction, (float)anal_d.P2);
			return P;
		}

		private double[] GetBeamLoadLengths(AnalDistributed anal_d)
		{
			double[] x = new double[2];
			x[0] = anal_d.X1;
			x[1] = anal_d.X2;
			return x;
		}

		/// <summary>
		/// Maps X to 1, Y to 3 and the remaining direction to 2, following the node remap, where
		/// the solver's y and z come from the source Z and Y. When isForce is false the load is a
		/// moment and 3 is added, so a Y moment becomes 6.
		/// </summary>
		private int GetBeamLoadDirectionToAnasis(AnalDistributed anal_d, bool isForce)
		{
			int Dir;
			if(anal_d.Direction == DIRECTION.X)
			{
				Dir = 1;
			}
			else if(anal_d.Direction == DIRECTION.Y)
			{
				Dir = 3;
			}
			else
			{
				Dir = 2;
			}

			if(!isForce)
			{
				Dir += 3;
			}

			return Dir;
		}

		private int GetConcentratedLoadDirectionToAnasis(AnalConcentrated anal_c, bool isForce)
		{
			int Dir;
			if(anal_c.Direction == DIRECTION.X)
			{
				Dir = 1;
			}
			else if(anal_c.Direction == DIRECTION.Y) 
			{
				Dir = 3;
			}
			else
			{
				Dir = 2;
			}

			if(!isForce)
				Dir += 3;

			return Dir;
		}

		/// <summary>
		/// Source Y becomes the solver's -z, so Y components are negated: 10 in Y becomes -10.
		/// </summary>
		private float GetLoadForceToAnasis(DIRECTION direction, float f)
		{
			return direction == DIRECTION.Y ? -f : f;
		}

		/// <summary>
		/// Resets only the node loads.
		/// </summary>
		private void T_ReadStaticNodeLoads()
		{			
			Vign.NLoadRoot = new List<NODEL_REC>();
		}

		private void ClearDynamicBeamMasses()
		{
			Vign.D.Dp.MBeamRoot = new List<MBEAM_REC>();
		}

		private void ClearDynamicNodeMasses()
		{
			Vign.D.Dp.MNodeRoot = new List<MNODE_REC>();
		}

		/// <summary>
		/// MASMA 1 lumps masses onto beam end nodes. Any other value stores them along the beams.
		/// </summary>
		internal void BeamLoadsToMasses(List<AnalLoadingCase> loadingCases)
		{
			short masma = (short)AnalysisAdapter.MASMA;
			if (masma==(short)1)
				BeamLoadsToMasses_1(loadingCases);
			else
				BeamLoadsToMasses_5(loadingCases);
		}

		private void BeamLoadsToMasses_1(List<AnalLoadingCase> loadingCases)
		{
			// cc is about 101.94, so a load of 1 becomes a mass of about 101.94.
			double cc = 1.0 / 9.81e-3; // convert static loads to masses
			double mass_coef = 1.0;
			foreach (var lc in loadingCases)
			{
				foreach (AnalLoad l in lc)
				{
					BEAM_REC b = Vign.BeamRoot.Single(beam => beam.IntNum.Equals(int.Parse(l.Beam)));
					double bLength = b.Len;

					double loadAbsolute;
					double loadPosition;
					string massStr;
					// Loads other than distributed and concentrated are skipped by the continue
					// below.
					if (l is AnalDistributed)
					{
						var anal_d = l as AnalDistributed;
						double[] P = GetBeamLoadValues(anal_d);
						double[] x = GetBeamLoadLengths(anal_d);
						double P1 = P[0];
						double P2 = P[1];
						double x1 = x[0];
						double x2 = x[1];
						massStr = anal_d.Mass_str;
						// A uniform load gives P1 × (x2 - x1) at the midpoint. A trapezoid with P1
						// = 2, P2 = 4, x1 = 0 and x2 = 3 gives a resultant of 3 × 3 = 9 at 3 × (2
						// + 8) / 3 / 6 ≈ 1.667 from the start.
						if (P1 == P2)
						{
							loadAbsolute = (double)(P1 * (x2-x1));
							loadPosition = (x1 + x2) / 2.0;
						}
						else
						{
							loadAbsolute = (double)((P1 + P2) / 2.0 * (x2-x1));
							loadPosition = x1 + (x2 - x1) * (P1 + 2.0 * P2) / 3.0 / (P1 + P2);
						}
					}
					else if(l is AnalConcentrated)
					{
						var anal_c = l as AnalConcentrated;
						loadAbsolute = (double)GetLoadForceToAnasis(anal_c.Direction, (float)anal_c.Intensity);
						loadPosition = (float)anal_c.X;
						massStr = anal_c.Mass_str;
					}
					else continue;

					mass_coef = GetMassCoeff(massStr);
					loadAbsolute *= mass_coef;

					// The resultant is split between the two ends by the lever rule. On a beam of
					// length 5, the 9 at 1.667 gives 9 × 3.333 / 5 = 6 at the start node and 3 at
					// the end node, each multiplied by cc and made positive. Each load adds its
					// own pair of entries, and entries for the same node are not merged.
					double x1_ = Math.Abs(loadAbsolute * (bLength - loadPosition) / bLength * cc);
					double x2_ = Math.Abs(loadAbsolute * loadPosition / bLength * cc);

					Vign.D.Dp.MNodeRoot.Add(new MNODE_REC((float)x1_, b.Nptr1));
					Vign.D.Dp.MNodeRoot.Add(new MNODE_REC((float)x2_, b.Nptr2));
				}
			}
		}

		private void BeamLoadsToMasses_5(List<AnalLoadingCase> loadingCases)
		{
			double cc = 1.0 / 9.81e-3; // convert static loads to masses
			double mass_coef = 1.0;
			foreach (var lc in loadingCases)
			{
				foreach(AnalLoad l in lc)
				{
					BEAM_REC b = Vign.BeamRoot.Single(beam => beam.IntNum.Equals(int.Parse(l.Beam)));
					if(l is AnalDistributed)
					{
						var anal_d = l as AnalDistributed;
						double[] P = GetBeamLoadValues(anal_d);
						double[] x = GetBeamLoadLengths(anal_d);
						double P1 = P[0];
						double P2 = P[1];
						// Uses the average end intensity as a mass per length rather than the
						// resultant, spread from x1 to x2 with kind 2. Concentrated masses below
						// use kind 1 at their position, with 0 as the second coordinate.
						double loadAbsolute = Math.Abs((P1 + P2) / 2.0 * cc);
						double x1 = x[0];
						double x2 = x[1];
						mass_coef = GetMassCoeff(anal_d.Mass_str);
						loadAbsolute *= mass_coef;
						Vign.D.Dp.MBeamRoot.Add(new MBEAM_REC((float)loadAbsolute, (float)x1, (float)x2, 2, b));
					}
					else if(l is AnalConcentrated)
					{
						var anal_c = l as AnalConcentrated;
						double loadAbsolute = GetLoadForceToAnasis(anal_c.Direction, (float)anal_c.Intensity);
						double loadPosition = (float)anal_c.X;
						loadAbsolute = Math.Abs(loadAbsolute * cc);
						mass_coef = GetMassCoeff(anal_c.Mass_str);
						loadAbsolute *= mass_coef;
						Vign.D.Dp.MBeamRoot.Add(new MBEAM_REC((float)loadAbsolute, (float)loadPosition, 0.0f, 1, b));
					}
				}
			}
		}

		/// <summary>
		/// Both paths are static and write to the shared record.
		/// </summary>
		internal void ConvoyToMasses(SimpleConvoyLoadingCase lc, double psi2, List<string> CrossBeamNames, float b_len)
		{
			short masma = (short)AnalysisAdapter.MASMA;
			if (masma==(short)1)
				ConvoyToMasses_1(lc, psi2, CrossBeamNames, b_len);
			else
				ConvoyToMasses_5(lc, psi2, CrossBeamNames, b_len);
		}
		private static void ConvoyToMasses_1(SimpleConvoyLoadingCase lc, double psi2, List<string> CrossBeamNames, float b_len)
		{
			double cc = psi2 * (1.0 / 9.81e-3); // convert static loads to masses
			List<NODE_REC> n_list = new List<NODE_REC>();
			// Collects the end nodes of beams whose ElementName is in CrossBeamNames. Distinct
			// then drops repeated entries, such as a node shared by two cross beams.
			foreach (var beam in Vign.BeamRoot.Where(b => CrossBeamNames.Contains(b.ElementName)))
			{
				n_list.Add(beam.Nptr1);
				n_list.Add(beam.Nptr2);
			}
			n_list = n_list.Distinct().ToList();

			double totalConcentratedLoadsMass =
				lc.Concentrated.GetChildren().Select(c => c as BrConcentratedForce).Sum(s => Math.Abs(s.Intensity));

			double distributedLoadLength = 0.0;
			double distributedLoadHeight = 0.0;
			double totalDistributedLoadAbsoluteMass = 0.0;
			foreach(var d in lc.Distributed.GetChildren())
			{
				var d_l = (BrDistributedLoad)d;
				double avgLoad = (d_l.Height1 + d_l.Height2) / 2.0;
				// A distributed load with zero Length is treated as a point total: Position.Y -
				// Position.Z times the average height is added to the concentrated total. For
				// example, 2 × (3 + 5) / 2 = 8. Loads with a length add length × average height to
				// a separate total, which is later multiplied by b_len.
				if (d_l.Length == 0.0)
				{
					distributedLoadHeight = (d_l.Position.Y - d_l.Position.Z);
					totalDistributedLoadAbsoluteMass += Math.Abs(distributedLoadHeight * avgLoad);
				}
				else
				{
					double d_prime = d_l.Length;
					distributedLoadLength += Math.Abs(d_prime * avgLoad);
				}
			}
			totalConcentratedLoadsMass += totalDistributedLoadAbsoluteMass;

			// Write diagnostic info
			Directory.CreateDirectory(DirectoriesManager.Instance.AJFDir + @"//testing");
			using(StreamWriter sw = new StreamWriter(DirectoriesManager.Instance.AJFDir + @"//testing//noGloads.txt", true))
			{
				sw.WriteLine("Load Name  " + lc.Name);
				sw.WriteLine("Total Concentrated  " + (totalConcentratedLoadsMass * psi2).ToString());
				sw.WriteLine("Total Distributed  " + (distributedLoadLength * psi2).ToString());
			}

			// Example: a total of 100 with psi2 = 0.2 and 4 nodes gives 100 × 0.2 × 101.94 ≈
			// 2038.7, about 509.7 per node. A psi2 of 0 skips this step, and with no cross beams
			// the loop adds nothing.
			if (totalConcentratedLoadsMass * psi2 > 0.0)
			{
				double totalLoadValue = totalConcentratedLoadsMass * cc;
				double loadValue = totalLoadValue / n_list.Count();
				// assign this load to nodes crossbeams
				foreach (NODE_REC node in n_list)
				{
					Vign.D.Dp.MNodeRoot.Add(new MNODE_REC((float)loadValue, node));
				}
			}
			if (distributedLoadLength * psi2 > 0.0)
			{
				// The length total is multiplied by b_len before it is shared equally across the
				// nodes.
				double totalLoadValue = distributedLoadLength * b_len * cc;
				double loadValue = totalLoadValue / n_list.Count();
				// assign this load to nodes
				foreach (NODE_REC node in n_list)
				{
					Vign.D.Dp.MNodeRoot.Add(new MNODE_REC((float)loadValue, node));
				}
			}
		}

		/// <summary>
		/// Cross beams are kept whole here. Each receives the same share of the total, spread
		/// uniformly as loadValue / len from 0 to len, so a longer beam gets less mass per length
		/// but the same total. This path writes no diagnostics.
		/// </summary>
		private static void ConvoyToMasses_5(SimpleConvoyLoadingCase lc, double psi2, List<string> CrossBeamNames, float b_len)
		{
			double cc = psi2 * (1.0 / 9.81e-3); // convert static loads to masses
			List<BEAM_REC> n_list = new List<BEAM_REC>();
			foreach (var beam in Vign.BeamRoot.Where(b => CrossBeamNames.Contains(b.ElementName)))
			{
				n_list.Add(beam);
			}

			double totalConcentratedLoadsMass = lc.Concentrated.GetChildren().Select(c => c as BrConcentratedForce).Sum(s => Math.Abs(s.Intensity));

			double distributedLoadLength = 0.0;
			double distributedLoadHeight = 0.0;
			double totalDistributedLoadAbsoluteMass = 0.0;
			foreach(var d in lc.Distributed.GetChildren())
			{
				var d_l = (BrDistributedLoad)d;
				double avgLoad = (d_l.Height1 + d_l.Height2) / 2.0;
				if(d_l.Length == 0.0)
				{
					distributedLoadHeight = (d_l.Position.Y - d_l.Position.Z);
					totalDistributedLoadAbsoluteMass += Math.Abs(distributedLoadHeight * avgLoad);
				}
				else
				{
					double d_prime = d_l.Length;
					distributedLoadLength += Math.Abs(d_prime * avgLoad);
				}
			}
			totalConcentratedLoadsMass += totalDistributedLoadAbsoluteMass;

			if(totalConcentratedLoadsMass * psi2 > 0.0)
			{
				double totalLoadValue = totalConcentratedLoadsMass * cc;
				double loadValue = totalLoadValue / n_list.Count();
				// assign this load to nodes crossbeams
				foreach(BEAM_REC beam in n_list)
				{
					double len = beam.Len;
					Vign.D.Dp.MBeamRoot.Add(new MBEAM_REC((float)(loadValue / len), (float)(0), (float)len, 2, beam));
				}
			}
			if(distributedLoadLength * psi2 > 0.0)
			{
				double totalLoadValue = distributedLoadLength * b_len * cc;
				double loadValue = totalLoadValue / n_list.Count();
				foreach(BEAM_REC beam in n_list)
				{
					double len = beam.Len;
					Vign.D.Dp.MBeamRoot.Add(new MBEAM_REC((float)(loadValue / len), (float)(0), (float)len, 2, beam));
				}
			}
		}

		private void T_ReadDynamicLoadsDB()
		{
			Vign.D.DloArr = new List<DLOAD_REC>();
		}

		/// <summary>
		/// The case has no name, loads, initial conditions or time points, only six zeroed entries
		/// in each factor list.
		/// </summary>
		private void T_ReadDynamicLoadingCase(int DLc)
		{
			DCASE_REC DCASE = new DCASE_REC();
			DCASE.Name = string.Empty;
			DCASE.NLoads = 0;
			DCASE.Ninits = 0;
			DCASE.NTimes = 0;
			DCASE.DNodeRoot = new List<DNODE_REC>();
			DCASE.DInitRoot = new List<DINIT_REC>();

			// Initialize direction cosines, acceleration load cases and acceleration factors.
			for (int k = 0; k < 6; k++)
			{
				DCASE.Cosinus.Add((ushort)0);
				DCASE.AccLoad.Add((ushort)0);
				DCASE.AccFactor.Add(0.0f);
			}

			DCASE.T1Arr = new List<float>();
			DCASE.T2Arr = new List<float>();
			DCASE.PaArr = new List<float>();
			Vign.D.LcaArr.Add(DCASE);
		}

		private void T_ReadDynamicNodeLoads(int DLc)
		{
		}

		private void T_ReadDynamicInitial(int DLc)
		{
		}

		/// <summary>
		/// Adds one type-0 record for every loading case except the last, then the sway record.
		/// With 4 cases this gives 3 plain records plus sway, 4 in all. With no cases the loop does
		/// not run and only the sway record is added.
		/// </summary>
		private void T_ReadLCEx()
		{
			Vign.LCEx = new List<LoadingCaseEx>();
			var loadingCases = Vign.LocArr.Select(lc => lc.Name);
			for(int i = 0; i < loadingCases.Count()-1; i++)
			{
				string lc = loadingCases.ElementAt(i);
				LoadingCaseEx lcEx = new LoadingCaseEx();
				lcEx.nType = 0;
				lcEx.nUsage = -1;
				lcEx.fMassFactor = 0.0f;
				Vign.LCEx.Add(lcEx);
			}

			T_ReadSwayLCex();
		}

		private void ReadDPH()
		{
			Vign.NDiaphs = 0;
			Vign.DiaphArr = new List<DIAPH_REC>();
		}

		/// <summary>
		/// With no entries it returns before AccEccArr is replaced, so an earlier list is kept.
		/// </summary>
		private void ReadAE()
		{
			List<AE> AEs = GetAEs();
			Vign.NAccEcc = AEs.Count;
			if(Vign.NAccEcc == 0)
				return;
			Vign.AccEccArr = new List<ACC_ECC_REC>();
			foreach(var ae in AEs)
			{
				var a = new ACC_ECC_REC();
				// pNode is null when no node has IntNum N. Lx goes to Ex and Ly to Ez, with Ey set
				// to 0, following the remap in which source Y becomes the solver's z.
				a.pNode = Vign.NodeRoot.SingleOrDefault(node => node.IntNum.Equals(ae.N));
				a.Ex = (float)ae.Lx;
				a.Ey = (float)0.0;
				a.Ez = (float)ae.Ly;
				Vign.AccEccArr.Add(a);
			}
		}

		private void ReadWalls()
		{
			Vign.NWallBars = 0;
		}

		private void ReadSE()
		{
		}

		private void ReadCoreBars()
		{
		}

		private void ReadBEFs()
		{
			Vign.NBEFs = 0;
			Vign.BEFsArr = new List<BEF_REC>();
		}

		private void ReadHSTs()
		{
		}
	}
}
