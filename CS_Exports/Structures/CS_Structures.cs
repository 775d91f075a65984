/*
 * Holds an in-memory structural model as plain record classes and keeps analysis load cases in a
 * second namespace. VIGN_REC is the root: it owns lists of nodes, beams, physical beams, loads,
 * sections, materials and dynamic data. The records point at each other by object reference (node,
 * beam and physical-beam pointers) rather than by index, so changing a shared NODE_REC is seen by
 * every beam that uses it. LoadingCaseEx and PRS_REC override WRITEABLE_REC.Write and write their
 * fields to a BinaryWriter in a fixed order. AnalLoadingCase holds a list of AnalLoad subclasses,
 * and each of these names its target beam or node by string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BowstringStaticAnalysis.Static_Analysis.Readers_Writers;

namespace CS_Exports.Structures
{
	/// <summary>
	/// Root of the model. The constructor creates most collections, but DiaphArr, WallBarsArr,
	/// CoreBarsArr and QuakeData stay null until a caller assigns them.
	/// </summary>
	public class VIGN_REC
	{
		public VIGN_REC()
		{
			NodeRoot = new List<NODE_REC>();
			BeamRoot = new List<BEAM_REC>();
			PhBeRoot = new List<PBHEAD_REC>();
			BLoadRoot = new List<BEAML_REC>();
			NLoadRoot = new List<NODEL_REC>();
			D = new DYNAMIC_REC();
			LocArr = new List<LCA_REC>();
			LCEx = new List<LoadingCaseEx>();
			// SecIdx has exactly five entries, and each one starts at zero.
			SecIdx = new short[5];
			for (int i = 0; i < SecIdx.Length; i++)
				SecIdx[i] = 0;
			SecArr = new List<SEC_REC>();
			MatArr = new List<MAT_REC>();
			StructEccArr = new List<STRUCT_ECC_REC>();
			AccEccArr = new List<ACC_ECC_REC>();
			BEFsArr = new List<BEF_REC>();

			// MEQ starts at zero so a new model carries no earthquake value until one is set.
			MEQ = 0f;
		}
		public float MEQ { get; set; } 
		public QuakeData QuakeData { get; set; }
		public string PathName { get; set; }
		public string FileName { get; set; }
		public string Engineer { get; set; }
		public string Date { get; set; }
		public string Project { get; set; }
		public int IFLD { get; set; }
		/// <summary>
		/// The N* counts are separate properties from the matching lists. Nothing in this class
		/// keeps a count equal to its list's Count, so whoever fills a list must also set its
		/// count.
		/// </summary>
		public int NNodes { get; set; }
		public int NBeams { get; set; }
		public int NPhBeams { get; set; }
		public int NNLoads { get; set; }
		public int NBLoads { get; set; }
		public int NLoCases { get; set; }
		public int NRigSup { get; set; }
		public int NConnec { get; set; }
		public int NSections { get; set; }
		public int NMaterials { get; set; }
		public List<NODE_REC> NodeRoot { get; set; }
		public List<BEAM_REC> BeamRoot { get; set; }
		public List<PBHEAD_REC> PhBeRoot { get; set; }
		public List<NODEL_REC> NLoadRoot { get; set; }
		public List<BEAML_REC> BLoadRoot { get; set; }
		public List<LCA_REC> LocArr { get; set; }
		public List<LoadingCaseEx> LCEx { get; set; }
		public List<SEC_REC> SecArr { get; set; }
		public List<MAT_REC> MatArr { get; set; }
		public short[] SecIdx { get; set; }
		public DYNAMIC_REC D { get; set; }
		public byte chAttrib { get; set; }
		public int NDiaphs { get; set; }
		public int NStructEcc { get; set; }
		public int NAccEcc { get; set; }
		public List<DIAPH_REC> DiaphArr { get; set; }
		public List<STRUCT_ECC_REC> StructEccArr { get; set; }
		public List<ACC_ECC_REC> AccEccArr { get; set; }
		public int NWallBars { get; set; }
		public List<WALLBAR_REC> WallBarsArr { get; set; }
		public int NCoreBars { get; set; }
		public List<WALLBAR_REC> CoreBarsArr { get; set; }
		public int NBEFs { get; set; }
		public List<BEF_REC> BEFsArr { get; set; }
	}
	public class NODE_REC
	{
		public int IntNum { get; set; }
		public short Mark { get; set; }
		public float x { get; set; }
		public float y { get; set; }
		public float z { get; set; }
		public short NBeams { get; set; }
		public SNODE_REC Sptr { get; set; }

		public double DistanceToNode(NODE_REC node2)
		{
			double dx = x - node2.x;
			double dy = y - node2.y;
			double dz = z - node2.z;
			return Math.Sqrt(dx*dx + dy*dy + dz*dz);
		}

		/// <summary>
		/// Same Euclidean distance, measured to a raw coordinate triple instead of another node.
		/// </summary>
		public double DistanceToNode(double x2, double y2, double z2)
		{
			double dx = x - x2;
			double dy = y - y2;
			double dz = z - z2;
			return Math.Sqrt(dx*dx + dy*dy + dz*dz);
		}
	}
	public class SNODE_REC
	{
		public SNODE_REC()
		{
			// The sizes are fixed here: six entries each for Dof and Ela, and three for Th. Code
			// that indexes them relies on these lengths.
			Dof = new short[6];
			Ela = new float[6];
			Th = new float[3];
		}
		public short SupType { get; set; }
		public short[] Dof { get; set; }
		public float[] Ela { get; set; }
		public float[] Th { get; set; }
	}
	public class BEAM_REC
	{
		public string ElementName { get; set; }
		public string ElementType { get; set; }
		public int IntNum { get; set; }
		public short Phys { get; set; }
		public short Mark { get; set; }
		public int Material { get; set; }
		public int Section { get; set; }
		public float Beta { get; set; }
		public float Len { get; set; }
		public float xc { get; set; }
		public float yc { get; set; }
		/// <summary>
		/// The end nodes are shared references into NodeRoot, so BeamLength always reflects the
		/// current node coordinates.
		/// </summary>
		public NODE_REC Nptr1 { get; set; }
		public NODE_REC Nptr2 { get; set; }
		public SNODE_REC Cptr1 { get; set; }
		public SNODE_REC Cptr2 { get; set; }
		/// <summary>
		/// Neither dictionary is created by this class, so both are null until assigned.
		/// </summary>
		public Dictionary<string, float> VarSectionData { get; set; }
		public Dictionary<string, float> CompSectionData { get; set; }
		public bool calculateSelfWeight { get; set; }

		/// <summary>
		/// Computes the length from the end-node coordinates instead of reading the stored Len
		/// field. It returns 0 when either end node is missing, so a zero result can mean an
		/// unconnected beam as well as coincident nodes.
		/// </summary>
		public double BeamLength()
		{
			if (Nptr1 == null || Nptr2 == null)
				return 0;
			return Nptr1.DistanceToNode(Nptr2);
		}
	}
	public class PBHEAD_REC
	{
		public int IntNum { get; set; }
		public float Len { get; set; }
		public NODE_REC Nptr1 { get; set; }
		public NODE_REC Nptr2 { get; set; }
		public ushort NBeams { get; set; }
		public short Type { get; set; }	
		/// <summary>
		/// BeamArr is not created here and stays null until assigned.
		/// </summary>
		public List<PB_REC> BeamArr { get; set; }

	}
	public class PB_REC
	{
		public short Direction { get; set; }
		public float Length { get; set; }
		public BEAM_REC Bptr { get; set; }
		public NODE_REC Nptr { get; set; }
	}
	public class NODEL_REC
	{
		public NODEL_REC()
		{
			// Data always starts as seven floats, all zero.
			Data = new float[7];
		}
		public int IntNum { get; set; }
		public int LodCas { get; set; }
		public short Type { get; set; }
		public float[] Data { get; set; }
		public NODE_REC Nptr { get; set; }
	}
	public class BEAML_REC
	{
		public int IntNum { get; set; }
		public int LodCas { get; set; }
		public short Defin { get; set; }
		public short Type { get; set; }
		public short System { get; set; }
		public short Dir { get; set; }
		public float L1 { get; set; }
		public float L2 { get; set; }
		public float P1 { get; set; }
		public float P2 { get; set; }
		public ushort Appl { get; set; }
		public BEAM_REC Bptr { get; set; }
		public PBHEAD_REC Pptr { get; set; }
	}
	public class LCA_REC
	{
		public string Name { get; set; }
		public ushort NDist { get; set; }
		public ushort NConc { get; set; }
		public ushort NTemp { get; set; }
		public ushort NJoin { get; set; }
		public ushort NDisp { get; set; }
		public ushort NSelf { get; set; }
		public List<ushort> SelfW { get; set; }
	}
	public class LoadingCaseEx : WRITEABLE_REC
	{
		public sbyte nType { get; set; }
		public sbyte nUsage { get; set; }
		public float fMassFactor { get; set; }
		public char[] chFiller { get; set; }	// 8 free chars for more usage

		/// <summary>
		/// The defaults are type 0, usage -1, mass factor 0 and an eight-character filler of null
		/// chars.
		/// </summary>
		public LoadingCaseEx()
		{
						nType = 0;
						nUsage = -1;
			fMassFactor = 0.0f;
			chFiller	= new char[8];
		}

		/// <summary>
		/// Writes in this order: two sbytes, a 4-byte float, then the char array. The byte count of
		/// the chars depends on the writer's encoding; with UTF-8 and eight null chars the record
		/// is 1+1+4+8 = 14 bytes. A reader must consume the fields in the same order.
		/// </summary>
		public override void Write(System.IO.BinaryWriter bw)
		{
			bw.Write(nType);
			bw.Write(nUsage);
			bw.Write(fMassFactor);
			bw.Write(chFiller);
		}
	}
	public class SEC_REC
	{
		public short Type { get; set; }
		public string Name { get; set; }
		public PRS_REC Prs { get; set; }
		public float Ax { get; set; }
		public float Ay { get; set; }
		public float Az { get; set; }
		public float Ix { get; set; }
		public float Iy { get; set; }
		public float Iz { get; set; }
		public float H { get; set; }
		public float beta { get; set; }
		public float bint { get; set; }
		public int Code { get; set; }

		public uint hash { get; set; }
		public int SectionType { get; set; }
		public Dictionary<string, float> ExtraData { get; set; }
		public SEC_REC()
		{
			// Only ExtraData is created; Prs stays null until a profile record is assigned.
			ExtraData = new Dictionary<string, float>();
		}
	}
	public class PRS_REC : WRITEABLE_REC
	{
		public short Type { get; set; }
		public float H1 { get; set; }
		public float H2 { get; set; }
		public float a { get; set; }
		public float w1 { get; set; }
		public float w2 { get; set; }
		public float e1 { get; set; }
		public float e2 { get; set; }
		public short XY { get; set; }

		/// <summary>
		/// Writes a PRS_REC to a binary file
		/// </summary>
		/// <param name="bw">The binary writer</param>
		public override void Write(System.IO.BinaryWriter bw)
		{
			// The field order here is the binary layout: a 2-byte short, seven 4-byte floats (H1,
			// H2, a, w1, w2, e1, e2), then a 2-byte short, so 2 + 28 + 2 = 32 bytes. Reordering
			// these calls changes the layout a reader expects.
			bw.Write(Type);
			bw.Write(H1);
			bw.Write(H2);
			bw.Write(a);
			bw.Write(w1);
			bw.Write(w2);
			bw.Write(e1);
			bw.Write(e2);
			bw.Write(XY);
		}
	}
	public class MAT_REC
	{
		public string Name { get; set; }
		public float E { get; set; }
		public float Nu { get; set; }
		public float Rho { get; set; }
		public float Alpha { get; set; }
	}
	public class DYNAMIC_REC
	{
		public DYNAMIC_REC()
		{
			// The constructor creates the case list, the load list and the property block; the
			// scalar counts start at zero.
			LcaArr = new List<DCASE_REC>();
			DloArr = new List<DLOAD_REC>();
			Dp = new DYNPROP_REC();
		}
		public int NLoCases { get; set; }
		public List<DCASE_REC> LcaArr { get; set; } // not same as above
		public int NDynLoads { get; set; }
		public List<DLOAD_REC> DloArr { get; set; }
		public DYNPROP_REC Dp { get; set; }
		public short Modes { get; set; }
	}
	public class DCASE_REC
	{
		public DCASE_REC()
		{
			// Only these three lists are created. DNodeRoot, DInitRoot, T1Arr, T2Arr and PaArr
			// remain null until assigned.
			Cosinus = new List<ushort>();
			AccLoad = new List<ushort>();
			AccFactor = new List<float>();
		}
		public string Name { get; set; }
		public List<ushort> Cosinus { get; set; }
		public List<ushort> AccLoad { get; set; }
		public List<float> AccFactor { get; set; }
		public ushort NLoads { get; set; }
		public List<DNODE_REC> DNodeRoot { get; set; }
		public short Ninits { get; set; }
		public List<DINIT_REC> DInitRoot { get; set; }
		public short NTimes { get; set; }
		public List<float> T1Arr { get; set; }
		public List<float> T2Arr { get; set; }
		public List<float> PaArr { get; set; }
	}
	public class DNODE_REC
	{
		public int IntNum { get; set; }
		public short Dir { get; set; }
		public short Cosinus { get; set; }
		public int Load { get; set; }
		public NODE_REC Nptr { get; set; }
	}
	public class DINIT_REC
	{
		public int IntNum { get; set; }
		public NODE_REC NPtr { get; set; }
		public float[] Data { get; set; }
	}
	public class DLOAD_REC
	{
		public int IntNum { get; set; }
		public string Name { get; set; }
		public float Factor { get; set; }
		public short HH { get; set; }
		public short Type { get; set; }
		public float Amplitude { get; set; }
		public float Frequency { get; set; }
		public float Phase { get; set; }
		public float Time1 { get; set; }
		public float Time2 { get; set; }
		public int Points { get; set; }
		public POS_REC[] Pts { get; set; }
	}
	public class POS_REC
	{
		public float x { get; set; }
		public float y { get; set; }
	}
	public class DYNPROP_REC
	{
		public DYNPROP_REC()
		{
			// ModArr and CrrArr are fixed at twenty entries each.
			ModArr = new short[20];
			CrrArr = new float[20];
			MNodeRoot = new List<MNODE_REC>();
			MBeamRoot = new List<MBEAM_REC>();
		}
		public short Matrix { get; set; }
		public short Density { get; set; }
		public float Kapa { get; set; }
		public short Nroot { get; set; }
		public short Nc { get; set; }
		public short Nitma { get; set; }
		public float Rtol { get; set; }
		public short Ncrs { get; set; }
		public short[] ModArr { get; set; }
		public float[] CrrArr { get; set; }
		public int NDist { get; set; }
		public int NConc { get; set; }
		public int NMass { get; set; }
		public int BMass { get; set; }
		public List<MNODE_REC> MNodeRoot { get; set; }
		public List<MBEAM_REC> MBeamRoot { get; set; }
		public short Sturm { get; set; }
		public short Intres { get; set; }
	}
	public class MNODE_REC
	{
		/// <summary>
		/// Puts the given mass on all three translations through Mxyz, sets the rotational masses
		/// to zero and the factor to 1. IntNum is left at 0.
		/// </summary>
		public MNODE_REC(float M, NODE_REC Nptr)
		{
			Factor = 1.0f;
			Mxyz = M;
			Mrx = Mry = Mrz = 0.0f;
			this.Nptr = Nptr;
		}
		public int IntNum { get; set; }
		public float Factor { get; set; }
		public float Mxyz { get; set; }
		public float Mrx { get; set; }
		public float Mry { get; set; }
		public float Mrz { get; set; }
		public NODE_REC Nptr { get; set; }
	}
	public class MBEAM_REC
	{
		/// <summary>
		/// Defin, Appl and Factor are all fixed at 1; Pptr is left null, so the mass is tied only
		/// to the given beam.
		/// </summary>
		public MBEAM_REC(float M, float L1, float L2, short typ, BEAM_REC Bptr)
		{
			Type = typ;
			Defin = 1;
			Factor = 1.0f;
			Appl = 1;
			Mass = M;
			this.L1 = L1;
			this.L2 = L2;
			this.Bptr = Bptr;
		}
		public int IntNum { get; set; }
		public short Type { get; set; }
		public short Defin { get; set; }
		public float Mass { get; set; }
		public float L1 { get; set; }
		public float L2 { get; set; }
		public float Factor { get; set; }
		public short Appl { get; set; }
		public BEAM_REC Bptr { get; set; }
		public PBHEAD_REC Pptr { get; set; }
	}
	public class DIAPH_REC
	{
		public string Name { get; set; }
		public uint nCount { get; set; }
		public List<uint> Nodes { get; set; }
		public float ex { get; set; }
		public float ey { get; set; }
	}
	public class STRUCT_ECC_REC
	{
		public int pBeam { get; set; }
		public int cAttrib { get; set; }
		public SEcc SE_Start { get; set; }
		public SEcc SE_End { get; set; }
	}
	public class SEcc
	{
		public float x { get; set; }
		public float y { get; set; }
		public float z { get; set; }
	}
	public class ACC_ECC_REC
	{
		public NODE_REC pNode { get; set; }
		public float Ex { get; set; }
		public float Ey { get; set; }
		public float Ez { get; set; }
	}
	public class WALLBAR_REC
	{
		public int Master { get; set; }
		public int nSlaves { get; set; }
		public List<int> Slave { get; set; }
	}
	public class BEF_REC
	{
		public int nBeam { get; set; }
		public float H { get; set; }
		public float w { get; set; }
		public float Ky { get; set; }
		public float Kz { get; set; }
		public float E { get; set; }
		public float Iy { get; set; }
		public float Iz { get; set; }
	}
}

namespace CS_Exports.RunAnalysis
{
	#region Loading

	#region LoadingCase
	/// <summary>
	/// Named load case that wraps a list of AnalLoad objects behind the IContainer interface. It
	/// also carries its type, a convoy flag and a group name.
	/// </summary>
	internal class AnalLoadingCase : IContainer<AnalLoad>
	{
		IList<AnalLoad> _loadList;
		public string LcName { get; set; }
		public BasicEnums.LOAD_TYPE LcType { get; set; }
		public bool IsConvoy { get; set; }
		public string LcGroupName { get; set; }
		public AnalLoadingCase(BasicEnums.LOAD_TYPE ltype, string name = "", bool isConvoy = false, string lcGroupName = "")
		{
			LcName = name;
			LcType = ltype;
			IsConvoy = isConvoy;
			LcGroupName = lcGroupName;
			_loadList = new List<AnalLoad>();
		}

		/// <summary>
		/// Always returns true. Duplicate and null loads are accepted, because nothing is checked
		/// before the list add.
		/// </summary>
		public bool Add(AnalLoad load)
		{
			_loadList.Add(load);
			return true;
		}

		/// <summary>
		/// Returns true even when the load was not in the list. List.Remove takes out only the
		/// first matching entry, so a load added twice stays once.
		/// </summary>
		public bool Remove(AnalLoad load)
		{
			_loadList.Remove(load);
			return true;
		}

		public bool Contains(AnalLoad load)
		{
			return _loadList.Contains(load);
		}

		public int Count
		{
			get
			{
				return _loadList.Count;
			}
		}

		/// <summary>
		/// An index out of range returns null on get and is silently ignored on set, instead of
		/// throwing. Because of that, the setter can only replace existing entries and never
		/// append.
		/// </summary>
		public AnalLoad this[int i]
		{
			get
			{
				if (i >= 0 && i < Count)
					return _loadList[i];
				else
					return null;
			}
			set
			{
				if (i >= 0 && i < Count)
					_loadList[i] = value;
			}
		}

		/// <summary>
		/// Yields the loads in insertion order. Adding or removing loads during enumeration makes
		/// the underlying List enumerator throw InvalidOperationException.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			foreach (AnalLoad load in _loadList)
				yield return load;
		}

	}
	#endregion

	#region AnalLoadings
	/// <summary>
	/// Base load record: a target element name plus a load analysis type, shared by all the load
	/// kinds below.
	/// </summary>
	internal class AnalLoad
	{
		string beam;

		public Load_Anal_Type Type
		{
			get { return type; }
			set { type = value; }
		}
		Load_Anal_Type type;
		public AnalLoad(string beam, Load_Anal_Type typ)
		{
			this.beam = beam;
			type = typ;
		}

		/// <summary>
		/// For AnalJointLoad this string holds a node name rather than a beam name, because that
		/// constructor passes its node argument here.
		/// </summary>
		public string Beam
		{
			get
			{
				return beam;
			}
			set
			{
				beam = value;
			}
		}
	}

	internal class AnalTemperature : AnalLoad
	{
		/// <summary>
		/// Start and end intensities are stored as given. Direction is always set to Z at
		/// construction and can only be changed afterwards through the property.
		/// </summary>
		public AnalTemperature(string beam, double tmpS, double tmpE, Load_Anal_Type typ)
			: base(beam, typ)
		{
			IntensityS = tmpS;
			IntensityE = tmpE;
			Direction = CalveVia.DIRECTION.Z;
		}
		public double IntensityS { get; set; }
		public double IntensityE { get; set; }
		public CalveVia.DIRECTION Direction { get; set; }
	}

	internal class AnalConcentrated : AnalLoad
	{
		double intensity;

		public double Intensity
		{
			get { return intensity; }
			set { intensity = value; }
		}
		double x;

		public double X
		{
			get { return x; }
			set { x = value; }
		}
		public CalveVia.DIRECTION Direction { get; set; }
		public short System { get; set; }
		public string Mass_str { get; set; }
		/// <summary>
		/// Stores a point load of the given intensity at position x along the named beam, together
		/// with its direction, coordinate-system code and mass string.
		/// </summary>
		public AnalConcentrated(string beam, CalveVia.DIRECTION dir, double intensity, double x, Load_Anal_Type typ, short system, string mass_str)
			: base(beam, typ)
		{
			this.intensity = intensity;
			this.x = x;
			System = system;
			Direction = dir;
			Mass_str = mass_str;
		}
	}

	internal class AnalDistributed : AnalLoad
	{
		double x1;

		public double X2
		{
			get { return x2; }
			set { x2 = value; }
		}
		double x2;

		public double X1
		{
			get { return x1; }
			set { x1 = value; }
		}
		double p2;

		public double P2
		{
			get { return p2; }
			set { p2 = value; }
		}
		double p1;

		public double P1
		{
			get { return p1; }
			set { p1 = value; }
		}
		public CalveVia.DIRECTION Direction { get; set; }
		public string Mass_str { get; set; }
		public short System { get; set; }
		/// <summary>
		/// The arguments come in the order p1, p2, then x1, x2, so intensity p1 pairs with position
		/// x1 and p2 with x2. Mixing up the order when calling swaps positions and intensities
		/// without any error.
		/// </summary>
		public AnalDistributed(string beam, CalveVia.DIRECTION dir, double p1, double p2, double x1, double x2, Load_Anal_Type typ, short system, string mass_str)
			: base(beam, typ)
		{
			this.x1 = x1;
			this.x2 = x2;
			this.p1 = p1;
			this.p2 = p2;
			System = system;
			Direction = dir;
			Mass_str = mass_str;
		}
	}

	internal class AnalJointLoad : AnalLoad
	{
		/// <summary>
		/// Six nodal components: three forces (Fx, Fy, Fz) and three rotational values (Rx, Ry,
		/// Rz), with the node name stored in the base Beam property.
		/// </summary>
		public AnalJointLoad(string node, double fx, double fy, double fz, double rx, double ry, double rz, Load_Anal_Type typ)
			: base(node, typ)
		{
			Fx = fx;
			Fy = fy;
			Fz = fz;
			Rx = rx;
			Ry = ry;
			Rz = rz;
		}
		public double Fx { get; set; }
		public double Fy { get; set; }
		public double Fz { get; set; }
		public double Rx { get; set; }
		public double Ry { get; set; }
		public double Rz { get; set; }
	}
	#endregion
	#endregion //Loading
}
