using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BowstringStaticAnalysis.Static_Analysis
{
    /// <summary>
    /// Reads a model file with a fixed record order: header, nodes, beams, supports, sections,
    /// betas, PRS blocks, hashes, then superbeams. The counts in the header decide how many records
    /// of each kind follow.
    /// </summary>
    public class TOPReader
    {
        /// <summary>
        /// Стержни, ТАП, ТАП_И, Оболочки, Блоки, ЕС4_STEEL, ECЗ_COMPOSITE
        /// </summary>
        public const int SEC_TAP = 80;
        public const int SEC_TAPI = 81;
        public const int SEC_WALL = 103;
        public const int SEC_EC4_STEEL = 108;
        public const int SEC_EC4_COMPOSITE = 109;

        string TOPfile;
        public List<Node> Nodes;
        public List<Beam> Beams;
        public List<Support> Supports;
        public List<Section> Sections;
        public List<PhysBeam> PhysBeams;
        public Header Dim;

        /// <summary>
    /// Проверяет наличие дубликатов узлов при преобразовании локальной системы координат каждого СКЕУ в общую
    /// </summary>
    public Node MatchNode(double x, double y, double z)
    {
      double epsilon = 0.00001;
      // This overrides the first value, so matching always uses a 0.01 tolerance on each axis.
      // Returns the first node within tolerance, or null if none is.
      epsilon = 0.01;

      foreach (Node node in Nodes)
      {
        double num = Math.Abs(node.x - x);
        // The y and z axes are swapped here, and y is negated, so the node's z is compared with -y
        // and its y with z. For example, the input (1, 2, 3) matches a node at (1, 3, -2).
        double num2 = Math.Abs(node.y - z);
        double num3 = Math.Abs(node.z + y);
        if (num < epsilon && num2 < epsilon && num3 < epsilon)
        {
          return node;
        }
      }
      return null;
    }
        public Node GetNode(short num /*sequential number of node in SCAD model, 1-based*/)
        {
            // Searches by IntNum, not by list position, so it still works if the numbering has
            // gaps. Returns null when no node has that number.
            return FindNode(this.Nodes, num);
        }
        public Node GetNode(string name)
        {
            foreach (Node node in Nodes)
            {
                // Compares the name with the decimal text of IntNum. ExtNum is never consulted
                // here.
                if (node.IntNum.ToString().CompareTo(name) == 0) return node;
            }
            return null;
        }
        public Beam GetBeam(short num /*Vector number in our model 1...*/)
        {
            return (FindBeam(this.Beams, num));
        }
        public Section GetSection(short num /*Vector number in our model 1...*/)
        {
            return (FindSection(this.Sections, num));
        }
        #region Поиск сечения массива Sections, соответствующего номеру в TOP
        private Section FindSection(List<Section> Sections /* has meaning only in TOP */, short num)
        {
            // Section numbers are 1-based list positions. Zero, negative or too-large numbers give
            // null rather than throwing.
            if (Sections != null && num > 0 && num <= Sections.Count)
                return Sections[num - 1];
            else
                return null;

        }
        #endregion Поиск сечения массива Sections, соответствующего номеру в TOP

        #region Поиск узла массива Nodes, соответствующего номеру в TOP
        public Node FindNode(List<Node> Nodes /* has meaning only in TOP */, short num)
        {
            foreach (Node node in Nodes)
            {
                if (node.IntNum == num) return node;
            }
            return null;
        }
        #endregion Поиск узла массива Nodes, соответствующего номеру в TOP

        #region Поиск стержня в массива Beams, соответствующего номеру в TOP
        public Beam FindBeam(List<Beam> Beams /* has meaning only in TOP */, short num)
        {
            foreach (Beam beam in Beams)
            {
                if (beam.IntNum == num) return beam;
            }
            return null;
        }
        public Beam FindBeamByNodes(Node s, Node e)
        {
            foreach (Beam beam in Beams)
            {
                // Direction matters: a beam stored as (e, s) is not found. Nodes are compared by
                // reference, so they must come from this reader's Nodes list.
                if (beam.N1 == s && beam.N2 == e) return beam;
            }
            return null;
        }
        #endregion Поиск стержня в массива Beams, соответствующего номеру в TOP

        public TOPReader(string filename)
        {
            TOPfile = filename;
            Nodes = new List<Node>();
            Beams = new List<Beam>();
            Supports = new List<Support>();
            Sections = new List<Section>();
            PhysBeams = new List<PhysBeam>();
            Dim = new Header();
        }

        public void ReadFile()
        {
            BinaryReader reader = null;
            try
            {
                // A read error closes the reader and is passed on to the caller, leaving the lists
                // partly filled.
                reader = new BinaryReader(new FileStream(TOPfile, FileMode.Open, FileAccess.Read));
                ReadHeader(reader); // reading header of TOP file
                ReadNodes(reader); // reading node start coordinates
                // ReadBeams resolves node numbers through Nodes, so ReadNodes must run first.
                // Betas, PRS and hashes are not tagged records; they are read in list order, so
                // this sequence must match the file.
                ReadBeams(reader); // reading vector information. Node number must exist already
                ReadSupports(reader); // read supports information
                ReadSections(reader); // read Sections information
                ReadBetas(reader);  // for each vector/beam
                ReadPrs(reader);    // for each Section prs (for TAP, TAPI, Shell walls, Composite EC4_RC, Bimetal EC4-bimetal - types see constants above)
                ReadHash(reader);   // for Fea sections (rod, rect, and so on)
                ReadPhysBeams(reader); // to get super-vector information
                reader.Close();
            }
            catch
            {
                if (reader != null) reader.Close();
                throw;
            }
        }
        /// <summary>
        /// Reads TOP file header to fill dimensions structure Dim
        /// </summary>
        private void ReadHeader(BinaryReader reader)
        {
            // Each text field is a fixed 16-character block. The 60-character filler at the end
            // completes the fixed-size header.
            reader.Read(Dim.Engineer, 0, 16);
            reader.Read(Dim.Date, 0, 16);
            reader.Read(Dim.Project, 0, 16);
            Dim.Nodes = reader.ReadInt16();
            Dim.Beams = reader.ReadInt16();
            Dim.Supports = reader.ReadInt16();
            Dim.StaticLC = reader.ReadInt16();
            Dim.DynamicLC = reader.ReadInt16();
            Dim.is3D = reader.ReadInt16();
            Dim.Modes = reader.ReadInt16();
            Dim.Sections = reader.ReadInt16();
            Dim.From_Inf = reader.ReadInt16();
            Dim.PhysBeams = reader.ReadInt16();
            reader.Read(Dim.filler, 0, 60);
        }
        /// <summary>
        /// Reads Node coordinates and fill Node structure
        /// </summary>
        private void ReadNodes(BinaryReader reader)
        {
            for (int i = 0; i < Dim.Nodes; i++)
            {
                Node node = new Node();
                node.IntNum = reader.ReadInt16(); // Number of the node in SCAD terminology, 1-based
                node.ExtNum = reader.ReadInt16();/// 0 -> IntNum
                node.x = reader.ReadSingle();
                node.y = reader.ReadSingle();
                node.z = reader.ReadSingle();
                node.isSupp = reader.ReadInt16(); // node connected with support (0 - no, 1 - yes)
                Nodes.Add(node);
            }
        }
        /// <summary>
        /// Reads Beam connectivity and fill Beam structure.
        /// </summary>
        private void ReadBeams(BinaryReader reader)
        {
            for (int i = 0; i < Dim.Beams; i++)
            {
                Beam beam = new Beam();
                beam.Section = reader.ReadInt16();
                beam.IntNum = reader.ReadInt16();
                short nN0 = reader.ReadInt16();
                short nN1 = reader.ReadInt16();
                // A node number missing from the node table leaves the end as null instead of
                // failing.
                beam.N1 = FindNode(Nodes, nN0);
                beam.N2 = FindNode(Nodes, nN1);
                Beams.Add(beam);
            }
        }
        /// <summary>
        /// Reads support and fill Support structure
        /// </summary>
        private void ReadSupports(BinaryReader reader)
        {
            for (int i = 0; i < Dim.Supports; i++)
            {
                Support spr = new Support();
                Int16 nNode = reader.ReadInt16();
                // Six restraint codes follow, one per degree of freedom, stored in Dof[0..5].
                spr.node = FindNode(Nodes, nNode);
                spr.Dof[0] = reader.ReadInt16();
                spr.Dof[1] = reader.ReadInt16();
                spr.Dof[2] = reader.ReadInt16();
                spr.Dof[3] = reader.ReadInt16();
                spr.Dof[4] = reader.ReadInt16();
                spr.Dof[5] = reader.ReadInt16();
                Supports.Add(spr);
            }
        }
        /// <summary>
        /// Reads Section and fill Section structure
        /// </summary>
        private void ReadSections(BinaryReader reader)
        {
            for (int i = 0; i < Dim.Sections; i++)
            {
                Section sec = new Section();
                reader.Read(sec.Name, 0, 16);
                sec.Family = reader.ReadInt16();
                sec.Profil = reader.ReadInt16();
                Sections.Add(sec);
            }
        }
        /// <summary>
        /// Reads beta angles for beams
        /// </summary>
        private void ReadBetas(BinaryReader reader)
        {
            // There is one beta per beam, in the same order as the beams. Iy_Iz is set to 1 only
            // in a 3D model when |beta| > 0.01.
            for (int i = 0; i < Beams.Count; i++)
            {
                Beams[i].beta = reader.ReadSingle();
                if (Dim.is3D > 0 && Math.Abs(Beams[i].beta) > 0.01) // beta is not zero in 3D model
                    Beams[i].Iy_Iz = 1;
                else
                    Beams[i].Iy_Iz = 0;
            }
        }
        /// <summary>
        /// Reads Prs structures for sections of the following types: TAP, TAPI, WALL, EC4_COMPOSITE 
        /// </summary>
        private void ReadPrs(BinaryReader reader)
        {
            for (int i = 0; i < Sections.Count; i++)
            {
                Int16 nFamily = Sections[i].Family;
                // Only these four families have a PRS block in the file. Reading one for any other
                // family would shift every field read after it.
                if (nFamily != SEC_TAP && nFamily != SEC_TAPI && nFamily != SEC_WALL &&
                    nFamily != SEC_EC4_COMPOSITE) // only partitioned sections have P-R-S
                {
                    Sections[i].HasPrs = false;

                    continue;
                }
                Sections[i].HasPrs = true;
                Sections[i].Prs.nType = reader.ReadInt16();
                Sections[i].Prs.fH1 = reader.ReadSingle();
                Sections[i].Prs.fH2 = reader.ReadSingle();
                Sections[i].Prs.fa = reader.ReadSingle();
                Sections[i].Prs.fw1 = reader.ReadSingle();
                Sections[i].Prs.fw2 = reader.ReadSingle();
                Sections[i].Prs.fe1 = reader.ReadSingle();
                Sections[i].Prs.fe2 = reader.ReadSingle();
                Sections[i].Prs.nXY = reader.ReadInt16();
            }
        }
        /// <summary>
        /// Reads hash values for FEA sections (NOT "Rod"(0), "Tapered bar"(80), "Tapered bar symm"(81), "Shell"(103), "Bimetal"(108), "EC3_2004_bimetal"(109), having PRS!
        /// </summary>
        private void ReadHash(BinaryReader reader)
        {
            for (int i = 0; i < Sections.Count; i++)
            {
                switch (Sections[i].Family)
                {
                    // Families listed here have no hash in the file. Any other family reads a
                    // 4-byte value, but only when it has no PRS or its PRS nType is 0.
                    case 0:
                    case TOPReader.SEC_TAP:
                    case TOPReader.SEC_TAPI:
                    case TOPReader.SEC_WALL:
                    case TOPReader.SEC_EC4_STEEL:
                    case TOPReader.SEC_EC4_COMPOSITE:
                        continue;
                    default:
                        if (!Sections[i].HasPrs  || (Sections[i].HasPrs && Sections[i].Prs.nType == 0)) // old TAP -> FEA
                            Sections[i].Hash = reader.ReadUInt32();
                        break;
                }
            }
        }
        private void ReadPhysBeams(BinaryReader reader)
        {
            PhysBeams.Clear();
            for (int i = 0; i < Dim.PhysBeams; i++)
            {
                PhysBeam pb = new PhysBeam();
                // Superbeams carry no number in the file, so they are numbered 1-based in read
                // order.
                pb.IntNum = (Int16)(i + 1);
                pb.Type = reader.ReadInt16();
                pb.nBeams = reader.ReadInt16();
                Int16 nNode1 = reader.ReadInt16();
                Int16 nNode2 = reader.ReadInt16();
                // These lookups go by IntNum, so the nodes and beams must already be read. A
                // missing number adds null to the list.
                pb.N1 = GetNode(nNode1);
                pb.N2 = GetNode(nNode2);
                pb.Beams = new List<Beam>();
                // The beam list has nBeams entries; it is taken from the file without any bound
                // check.
                for (int j = 0; j < pb.nBeams; ++j)
                {
                    Int16 nBeam = reader.ReadInt16();
                    pb.Beams.Add(GetBeam(nBeam));
                }
                PhysBeams.Add(pb);
            }
        }
        public int NNodes { get { return Nodes.Count; } }
        public int NBeams { get { return Beams.Count; } }
        public int NSections { get { return Sections.Count; } }
        public int NSupports { get { return Supports.Count; } }
        public int NPhysBeams { get { return PhysBeams.Count; } }
        public int NStaticLCs { get { return Dim.StaticLC; } } 
        #region Structures
        public class Header
        {
            public char[] Engineer = new char[16]; /// Computer engineer signature
            public char[] Date = new char[16]; // Calculation date
            public char[] Project = new char[16]; // Unknown and don't care
            public Int16 Nodes; // Number of nodes
            public Int16 Beams; // Number of beams
            public Int16 Supports; // Number of supports
            public Int16 StaticLC;// Number stationary Load Cases
            public Int16 DynamicLC; // Number of dynamic load cases
            public Int16 is3D; // 1 - 3D, 0 - 2D
            public Int16 Modes; // ignored
            public Int16 Sections; // Number of Sections
            public Int16 From_Inf; // unknown
            public Int16 PhysBeams; // Number of superbeams
            public char[] filler = new char[60]; // fill of 0
        }
        public class Node
        {
            public Int16 IntNum; /// Internal node number, should not be changed: sequential 1-based
            public Int16 ExtNum; /// External node number, 0 - IntNum, displayed at the input window
            public Single x; // X coordinate
            public Single y; // Y coordinate
            public Single z; // Z cooridinate
            public Int16 isSupp; /// equals 1 if a node is a support center, 0 - otherwise
        }
        public class Beam
        {
            public Int16 Section; /// Section number in vector table, 1-based
            public Int16 IntNum; // Internal vector number, 1-based
            public Node N1; // First node
            public Node N2; // Second node
            public Single beta; // Rotation angle in plane of Section around local x-axis
            public Int16 Iy_Iz; /// 0 - Y axis of Section is oriented to z
        }
        public class PhysBeam
        {
            public Int16 IntNum; // Internal index in superbeam table, 1-based
            public Int16 Type; // Type of superbeam: 1 - rod, 2 - spring
            public Int16 nBeams; /// Number of beams comprising a superbeam
            public Node N1; // First node
            public Node N2; // Second node
            public List<Beam> Beams; // Beam list comprising a superbeam, 1-based.
        }
        public class Support
        {
            public Node node;
            public Int16[] Dof = new Int16[6];
        }
        /// <summary>
        /// General Section description
        /// </summary>
        public class Section
        {
            public char[] Name = new char[16];
            public Int16 Family; /// -1 (uncovered), 0 - rod, 7 - area (third party), 52 - rect, 53 - I-beam, 54 - C-beam, 55 - circle, 56 - Ts-bar, 57 - compound. TAP - 80, TAPu - 81, Shell - 103, EC3_2004_RC - 109
            public Int16 Profil;  /// reference to table of available profiles compiled in-code (not publicly accessible), 0 - user's profile
            public bool HasPrs; // has Prs structure inited. Only for partitioned FeaBars. TAP, TAPu, Shell, EC3_2004_RC, EC3_2004_bimetal
            /// <summary>
            /// Only 4 bytes are read into this 8-byte field, so the upper half is always zero.
            /// </summary>
            public UInt64 Hash; // UInt64 is TError, for other sections (rod, rectangle, etc). Hashing is made via CRCBlockHashAlgorithm(HashAlgorithm) class from Microsoft Security http://msdn.microsoft.com/en-us/enterprise/cc300179.aspx 
            public PRS Prs;
            /*
            Prs.nType - FeaBar type - 0 - rod, 1 - rectangle, 2 - circle, 3 - I-beam, 4 - C-beam, 5 - T-beam, 6 - plate
            Prs.fH1 - Total height of profile for rod, rectangle or I-beam sections
             fH2 - Height of the second flange for I- or C- beam section or Side for rectangular profile otherwise
             fa - Depth of profile for rod, rectangle, I- or C- beam sections
             fw1 - Width of the first flange for I- or C- beam sections
             fw2 - Width of the second flange for I- or C- beam sections or diameter for circle profile
             fe1 - Thickness of the first flange for I- or C- beam sections - unused
             fe2 - Thickness of the second flange for I- or C- beam sections or web for I- or C- beam - unused
             nXY - Orientation axis (0 / 1)
            */
        }
        public struct PRS
        {
            public Int16 nType; /// FeaBar type: 0-rod, 1-rectangle, 2-circle, 3-I-beam, 4-C-beam, 5-T-beam, 6-plate
            public float fH1; // Total height of profile for rod, rectangle or I-beam sections
            public float fH2; /// Height of the second flange for I- or C- beam section or Side for rectangular profile otherwise
            public float fa;  /// Depth of profile for rod, rectangle, I- or C- beam sections
            public float fw1; /// Width of the first flange for I- or C- beam sections
            public float fw2; /// Width of the second flange for I- or C- beam sections
            public float fe1; /// Thickness of the first flange for I- or C- beam sections
            public float fe2; /// Thickness of the second flange for I- or C- beam sections or web for I- or C- beam
            public Int16 nXY; /// Orientation axis (0 / 1)
        }
        #endregion Structures
    }
}
