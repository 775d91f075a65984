/*
 * Turns a construction model, read through an adaptor, into a binary T3L analysis file and four
 * side files (.ae, .dph, .wal, .bef). GenerateT3L opens the output and then runs Prepare, which
 * fills the generator's lists of beams, loading cases, beam and node loads and node masses. It
 * then writes fixed-layout records section by section, and the header counts come from those same
 * lists. Loads of case types Q, G and Sn, plus the self weight of case "G", become node masses.
 * Those masses feed an extra sway loading case of vertical node loads, appended last. A subclass
 * can change how streams and records are produced through the protected virtual write and
 * diagnostics methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalsaRo;
using static CalveVia.ConfigurationAdapter;
using System.IO;



namespace BowstringStaticAnalysis.T3L
{
    /// <summary>
    /// Only Prepare, run from GenerateT3L, fills the lists, and only the Write methods read them.
    /// No shown code clears them.
    /// </summary>
    public class T3LGenerator
    {
        /// <summary>
        /// Every model read goes through this adaptor. It is built once in the constructor from the
        /// construction's data set.
        /// </summary>
        private IConstructionDataSetAdaptor m_adaptor;

        /// <summary>
        /// Written as dynamic beam-mass records, and its count becomes the header's Bmass. No
        /// method shown here adds to it.
        /// </summary>
        private List<REC64A> BeamMasses;
        /// <summary>
        /// Holds one record per mass contribution, added by AddNodeMass. A node can appear many
        /// times, and GetTotalNodeMasses sums those entries per node for the sway case.
        /// </summary>
        private List<REC64A> NodeMasses;

        /// <summary>
        /// A beam's 1-based position in this list is the beam number that loads, connections and
        /// GetPhysBeamBeams use.
        /// </summary>
        private List<REC32A> Beams;
        /// <summary>
        /// Its count goes to the header's NPhys, and WritePhysBeams writes its records.
        /// </summary>
        private List<REC128> PhysBeams;

        /// <summary>
        /// Each value is written as an sbyte into a case's nType. Ordinary cases get T_NA and the
        /// generated sway case gets T_SWAY. T_COUNT equals 18, the number of entries before it.
        /// </summary>
        public enum LCD_TYPES
        {
            T_NA,
            T_G,
            T_IX,
            T_IZ,
            T_Q1,
            T_Q2,
            T_Q3,
            T_Q4,
            T_Q5,
            T_WXP,
            T_WXM,
            T_WZP,
            T_WZM,
            T_S,
            T_DTP,
            T_DTM,
            T_ACC,
            T_SWAY,
            T_COUNT
        };

        /// <summary>
        /// Written as an sbyte into nUsage, so U_NONE is stored as -1. Every case built here uses
        /// U_NONE.
        /// </summary>
        public enum LCD_USAGE
        {
            U_NONE = -1,
            U_T1 = 0,
            U_T2 = 1,
            U_T3 = 2,
            U_T4 = 3,
            U_T5 = 4,
            U_T6 = 5,
            U_T7 = 6,
        };

        /// <summary>
        /// Pairs the case record written in the static-case section with the extended record
        /// written later in the extended-case section. It also keeps the self-weight beam numbers
        /// that are written right after the case record.
        /// </summary>
        public class LoadingCase
        {
            public REC32B LC;
            public LoadCaseEx LCex;

            /// <summary>
            /// Beam numbers written as Int16 right after LC. The list stays empty unless the case's
            /// self weight covers some beams but not all of them.
            /// </summary>
            public List<Int16> swBeams;

            /// <summary>
            /// LC and LCex are initialized in place, so the name array and counters are ready
            /// before the prepare methods fill them.
            /// </summary>
            public LoadingCase()
            {
                LC.Initialize();
                LCex.Initialize();
                swBeams = new List<Int16>();
            }
        }

        /// <summary>
        /// Holds the adaptor's cases in name order, with the sway case appended last. Both
        /// WriteStaticLoadingCases and WriteLoadingCasesEx walk this list, so the n-th extended
        /// record belongs to the n-th case.
        /// </summary>
        private List<LoadingCase> LoadingCases;
        /// <summary>
        /// Holds the adaptor's nodal loads first, then the sway loads that PrepareSwayLC appends.
        /// </summary>
        private List<REC64A> StaticNodeLoads;
        /// <summary>
        /// Holds distributed loads (type 2), then concentrated loads (type 1), then temperature
        /// loads (type 4), in that order.
        /// </summary>
        private List<REC64A> StaticBeamLoads;

        /// <summary>
        /// Copied into the sway case's name block.
        /// </summary>
        private const string SwayLCName = "Sway";

        /// <summary>
        /// Every list starts empty here, and Prepare fills them.
        /// </summary>
        public T3LGenerator(IT3LConstruction construction)
        {
            BeamMasses = new List<REC64A>();
            NodeMasses = new List<REC64A>();
            Beams = new List<REC32A>();
            PhysBeams = new List<REC128>();

            LoadingCases = new List<LoadingCase>();
            StaticNodeLoads = new List<REC64A>();
            StaticBeamLoads = new List<REC64A>();


            m_adaptor = new ConstructionDataSetAdaptor(construction.ConstructionDataSet);
        }


        /// <summary>
        /// Adds every beam, also one between the same two nodes as a beam already in the list, so
        /// the header beam count equals BeamsCount and each beam's 1-based position is the adaptor
        /// index+1 that loads and connections write.
        /// </summary>
        private void AddBeam(REC32A br)
        {
            Beams.Add(br);
        }

        /// <summary>
        /// The order matters. Beams must exist before loads refer to them. Loading cases must be
        /// listed before PrepareSwayLC numbers its case as LoadingCases.Count+1. Both mass methods
        /// must fill NodeMasses before PrepareSwayLC sums it.
        /// </summary>
        private void Prepare()
        {
            PrepareBeams();
            PreparePhysicalBeams();
            PrepareLoads();

            BeamLoadsToMasses();
            NodeLoadsToMasses();

            PrepareSwayLC();
        }

        /// <summary>
        /// Collects the beams whose two end nodes lie on the line from node n1 to node n2. Both
        /// indices are 0-based. The returned Ids are 1-based positions in Beams, and node names
        /// hold the 0-based index as text. IndexOf compares the records' arrays by reference, so two
        /// beams between the same nodes still give their own positions.
        /// </summary>
        private List<Beam> GetPhysBeamBeams(int n1, int n2 /* 0 - based*/)
        {
            List<Beam> l = new List<Beam>();

            List<Node> li = m_adaptor.GetNodes();
            Point p1 = new Point(li[n1].X, li[n1].Y, li[n1].Z);
            Point p2 = new Point(li[n2].X, li[n2].Y, li[n2].Z);
            Line line = new Line(p1, p2);
            foreach (REC32A b in Beams)
            {
                // Beam records store 1-based node numbers, so subtracting 1 gives the index into
                // the adaptor's node list.
                int node1 = b.I[Consts._N1] - 1;
                int node2 = b.I[Consts._N2] - 1;
                Point pb1 = new Point(li[node1].X, li[node1].Y, li[node1].Z);
                Point pb2 = new Point(li[node2].X, li[node2].Y, li[node2].Z);
                // A beam is taken only when both of its end points pass ContainsPointClose for the
                // line through n1 and n2.
                if (line.ContainsPointClose(pb1) && line.ContainsPointClose(pb2))
                {
                    Beam bi = new Beam();
                    bi.Id = Beams.IndexOf(b) + 1;
                    bi.n1 = new Node(li[node1].X, li[node1].Y, li[node1].Z, node1.ToString());
                    bi.n2 = new Node(li[node2].X, li[node2].Y, li[node2].Z, node2.ToString());
                    l.Add(bi);
                }
            }
            return l;

        }

        /// <summary>
        /// With an empty body, PhysBeams stays empty, so the header's NPhys is 0 and WritePhysBeams
        /// writes nothing.
        /// </summary>
        private void PreparePhysicalBeams() { }

        /// <summary>
        /// Cases are prepared first, because the sway case appended later takes its number from
        /// their count.
        /// </summary>
        private void PrepareLoads()
        {
            //Variable load cases should be prepared and loaded in Beam structure
            PrepareStaticLoadingCases();

            //Static/single node values should be treated separately
            PrepareStaticNodeLoads();

            //Static/single beams along with the load cases should be treated separately
            PrepareStaticBeamLoads();

        }

        /// <summary>
        /// Builds one LoadingCase per adaptor case name, in the order GetLoadingCasesNames returns
        /// them.
        /// </summary>
        private void PrepareStaticLoadingCases()
        {
            foreach (String s in m_adaptor.GetLoadingCasesNames())
            {
                LoadingCase l = new LoadingCase();
                // The name is copied into the fixed C array. A name longer than that array makes
                // Array.Copy throw ArgumentException.
                Array.Copy(s.ToCharArray(), l.LC.C, s.ToCharArray().Length);

                #region Loads
                int index = m_adaptor.GetLoadingCaseIndex(s);
                // The counts are filled only for a positive case index. Otherwise they keep the
                // values Initialize gave them.
                if (index > 0)
                {
                    l.LC.I[Consts._DIST] = (Int16)m_adaptor.GetDistributedLoadsNames(index.ToString());
                    l.LC.I[Consts._CONC] = (Int16)m_adaptor.GetConcentratedLoadsNames(index.ToString());
                    // Unlike the other counts, which are looked up by the case index as text, the
                    // self-weight count is looked up by the case name.
                    l.LC.I[Consts._SELF] = (Int16)m_adaptor.GetSelfWeightLoadsCount(s);
                    l.LC.I[Consts._TEMP] = (Int16)m_adaptor.GetTemperatureLoadsNames(index.ToString());
                    l.LC.I[Consts._JOIN] = (Int16)m_adaptor.GetNodalLoadsNames(index.ToString());
                    l.LC.I[Consts._DISP] = 0;
                }

                // Beam numbers are listed only when the self weight covers between 1 and
                // BeamsCount-1 beams. With 0 or all beams, nothing follows the case record.
                if (l.LC.I[Consts._SELF] > 0
                    && l.LC.I[Consts._SELF] < m_adaptor.BeamsCount)
                {
                    foreach (String beam in m_adaptor.GetSelfWeightBeams(s))
                    {
                        // Convert.ToInt16 throws FormatException on non-numeric text and
                        // OverflowException outside the Int16 range.
                        l.swBeams.Add(Convert.ToInt16(beam));
                    }
                }
                // Adaptor cases get type T_NA, no usage and a mass factor of 0. Only the sway case
                // later gets its own type.
                l.LCex.nType = (sbyte)LCD_TYPES.T_NA;
                l.LCex.nUsage = (sbyte)LCD_USAGE.U_NONE;
                l.LCex.mMassFactor = 0;

                #endregion

                LoadingCases.Add(l);
            }
        }

        private void PrepareStaticNodeLoads()
        {
            // One record is reused, and Initialize resets it at the top of each pass before the
            // load's fields are set.
            REC64A nl = new REC64A();

            for (int i = 0; i < m_adaptor.NodalLoadsCount; i++)
            {
                nl.Initialize();
                // The node is looked up by name, and the load case by its 0-based index, written
                // 1-based like the beam loads' cases. Type 5 marks a nodal load.
                nl.I[Consts._NODE] = (Int16)m_adaptor.GetNodeIndex(m_adaptor.GetNodalLoadNode(i));
                nl.I[Consts._CASE] = (Int16)(m_adaptor.GetNodalLoadLC(i) + 1);
                nl.I[Consts._TYPE] = 5;
                // Six components go into R[0] to R[5]. The values array must have at least six
                // entries, or indexing throws.
                double[] values = m_adaptor.GetNodalLoadValues(i);
                nl.R[0] = (float)values[0];
                nl.R[1] = (float)values[1];
                nl.R[2] = (float)values[2];
                nl.R[3] = (float)values[3];
                nl.R[4] = (float)values[4];
                nl.R[5] = (float)values[5];
                StaticNodeLoads.Add(nl);
            }
        }

        /// <summary>
        /// Fills StaticBeamLoads in three passes: distributed, concentrated, then temperature. Each
        /// pass reuses the one record, which is reset by Initialize before every load.
        /// </summary>
        private void PrepareStaticBeamLoads()
        {
            REC64A ld = new REC64A();

            for (int l = 0; l < m_adaptor.BeamLoadsCount; l++)
            {
                ld.Initialize();
                // The beam number is stored as GetBeamIndexB returns it. BeamLoadsToMasses
                // subtracts 1 from the same value to reach the adaptor's beam index.
                ld.I[Consts._BEAM] = (Int16)m_adaptor.GetBeamIndexB(m_adaptor.GetBeamLoadBeam(l));
                ld.I[Consts._APPLY] = 0;
                // The case number is stored as the adaptor returns it, with no offset added.
                ld.I[Consts._CASE] = (Int16)m_adaptor.GetBeamLoadLC(l);
                ld.I[Consts._TYPE] = 2;

                double[] values = m_adaptor.GetBeamLoadValues(l);
                double[] lengths = m_adaptor.GetBeamLoadLengths(l);
                Int16 system = 1;
                Int16 dir = (Int16)m_adaptor.GetBeamLoadDirection(l);
                string lcType = m_adaptor.GetBeamLoadLCType(l);



                // Every distributed load is written with definition 1 and system 1. Only the
                // direction varies, taken from the adaptor.
                ld.I[Consts._DEFIN] = 1;
                ld.I[Consts._DIR] = dir;
                ld.I[Consts._SYS] = system;

                // Start and end positions with their values. For example, L1=0, P1=3, L2=2, P2=5
                // describes a load rising from 3 to 5 over the first 2 length units.
                ld.R[Consts._L1] = (float)lengths[0];
                ld.R[Consts._P1] = (float)values[0];
                ld.R[Consts._L2] = (float)lengths[1];
                ld.R[Consts._P2] = (float)values[1];

                StaticBeamLoads.Add(ld);
            }

            //concentrated loads
            for (int l = 0; l < m_adaptor.ConcentratedLoadsCount; l++)
            {
                // A concentrated load uses one position (L1) and one value (P1). L2 and P2 keep
                // the values Initialize gave them.
                ld.Initialize();
                ld.I[Consts._BEAM] = (Int16)m_adaptor.GetBeamIndexB(m_adaptor.GetConcentratedLoadBeam(l));
                ld.I[Consts._APPLY] = 0;
                ld.I[Consts._CASE] = (Int16)m_adaptor.GetConcentratedLoadLC(l);
                ld.I[Consts._TYPE] = 1;

                double val = m_adaptor.GetConcentratedLoadValue(l);

                ld.I[Consts._DEFIN] = 1;
                ld.I[Consts._SYS] = 1;

                ld.R[Consts._L1] = (float)m_adaptor.GetConcentratedLoadPos(l);
                ld.I[Consts._DIR] = (Int16)m_adaptor.GetConcentratedLoadDirection(l);
                ld.R[Consts._P1] = (float)val;

                StaticBeamLoads.Add(ld);
            }

            //temperature loads
            for (int l = 0; l < m_adaptor.TemperatureLoadsCount; l++)
            {
                ld.Initialize();
                ld.I[Consts._BEAM] = (Int16)m_adaptor.GetBeamIndexB(m_adaptor.GetTemperatureLoadBeam(l));
                ld.I[Consts._APPLY] = 0;
                // For temperature loads the stored case number is the adaptor's value plus 1.
                ld.I[Consts._CASE] = (Int16)(m_adaptor.GetTemperatureLoadLC(l) + 1);
                ld.I[Consts._TYPE] = 4;

                // The same value goes to both P1 and P2, so the temperature load is constant along
                // the beam.
                ld.R[Consts._P1] = ld.R[Consts._P2] = (float)m_adaptor.GetTemperatureLoadValue(l);

                StaticBeamLoads.Add(ld);
            }
        }

        /// <summary>
        /// Builds one extra loading case from the node masses: one vertical node load per node
        /// whose mass total is large enough. The case is appended last to LoadingCases.
        /// </summary>
        private void PrepareSwayLC()
        {
            // This value is 9.81/1000, the reciprocal of the 1000/9.81 the mass methods multiply
            // by. So a load turned into mass comes back as the load times its factor. Example: a Q
            // nodal load of -10 gives a mass of 1019.37 with factor 0.3, and here
            // -(0.3*1019.37)*0.00981 = -3.0.
            float g = 0.00981f;

            LoadingCase swLCase = new LoadingCase();
            Array.Copy(SwayLCName.ToCharArray(), swLCase.LC.C,
                SwayLCName.ToCharArray().Length);

            // Only nlIndex counts anything. clIndex and tlIndex stay 0, so the sway case reports
            // its loads under JOIN and zero under DIST and CONC.
            Int16 nlIndex = 0;
            Int16 clIndex = 0;
            Int16 tlIndex = 0;

            for (int i = 0; i < m_adaptor.GetNodes().Count; i++)
            {
                // Nodes are numbered from 1 here, i+1 for the i-th adaptor node. Only masses whose
                // node field equals that number are summed.
                int node = i + 1;
                float ms = GetTotalNodeMasses(node);

                REC64A l = new REC64A();
                l.Initialize();
                l.I[Consts._NODE] = (Int16)node;
                // The case is not in the list yet, so Count+1 is the 1-based position it takes
                // when appended at the end of this method.
                l.I[Consts._CASE] = (Int16)(LoadingCases.Count + 1);
                l.I[Consts._TYPE] = 5;

                // Only the second component is set, negative for a positive mass. The other five
                // stay at the values Initialize gave them.
                l.R[1] = -ms * g;

                // A node whose load magnitude is 0.001 or less gets no record and adds nothing to
                // the JOIN count.
                if (Math.Abs(l.R[1]) > 0.001)
                {
                    StaticNodeLoads.Add(l);
                    nlIndex++;
                }
            }
            swLCase.LC.I[Consts._DIST] = clIndex;
            swLCase.LC.I[Consts._CONC] = tlIndex;
            swLCase.LC.I[Consts._SELF] = 0;
            swLCase.LC.I[Consts._TEMP] = 0;
            swLCase.LC.I[Consts._JOIN] = nlIndex;
            swLCase.LC.I[Consts._DISP] = 0;

            // The sway case is told apart from the adaptor cases by its type T_SWAY.
            swLCase.LCex.nType = (sbyte)LCD_TYPES.T_SWAY;
            swLCase.LCex.nUsage = (sbyte)LCD_USAGE.U_NONE;
            swLCase.LCex.mMassFactor = 0;

            LoadingCases.Add(swLCase);
        }

        /// <summary>
        /// Sums factor times mass over every NodeMasses entry for node number nd. Example: entries
        /// (0.3, 1000) and (1.0, 200) give 500. A node with no entries gives 0.
        /// </summary>
        private float GetTotalNodeMasses(int nd)
        {
            float m = 0;
            foreach (REC64A mass in NodeMasses)
            {
                if (mass.I[Consts._NODE] == nd)
                    m += mass.R[Consts._FACTOR] *  mass.R[Consts._MXYZ];
            }
            return m;
        }

        /// <summary>
        /// Builds one beam record per adaptor beam, in adaptor order, so beam i becomes beam number
        /// i+1.
        /// </summary>
        private void PrepareBeams()
        {
            // One record is reused for every beam, and Initialize resets it before each beam is
            // filled.
            REC32A beamRec = new REC32A();
            for (int i = 0; i < m_adaptor.BeamsCount; i++)
            {
                beamRec.Initialize();
                string section = m_adaptor.GetBeamSection(i);
                string material = m_adaptor.GetBeamMaterial(i);

                Int16 sIndex = (Int16)m_adaptor.GetSectionIndex(section);
                Int16 mIndex = (Int16)m_adaptor.GetMaterialIndex(material);

                beamRec.I[Consts._N1] = (Int16)m_adaptor.GetNodeIndex(m_adaptor.GetBeamSNode(i));
                beamRec.I[Consts._N2] = (Int16)m_adaptor.GetNodeIndex(m_adaptor.GetBeamENode(i));
                beamRec.I[Consts._SEC] = sIndex;
                beamRec.I[Consts._MAT] = mIndex;
                // The angle is stored in radians. For example, 90 degrees becomes about 1.5708.
                beamRec.R[0] = (float)(m_adaptor.GetBeamAngle(i) * Math.PI / 180.0);

                AddBeam(beamRec);
            }
        }
        /// <summary>
        /// Does nothing for a null or empty path. Otherwise it overwrites the file at path and
        /// writes the side files next to it.
        /// </summary>
        public void GenerateT3L(string path)
        {
            if (string.IsNullOrEmpty(path)) return;

            //Everything has to be in this special order!
            var writer = InitializeWriter(path);

            //Prepare all the beams, nodes, loads and masses
            Prepare();

            // The header counts are taken from the lists Prepare has just filled, so Prepare must
            // run before this call.
            WriteDimensions(writer);
            WriteNodes(writer);
            WriteBeams(writer);
            WritePhysBeams(writer);
            WriteSupports(writer);
            WriteConnections(writer);
            WriteSections(writer);
            WriteMaterials(writer);

            // Cases are written before their loads, and beam loads before node loads. The order of
            // the section writes below is the file's layout.
            WriteStaticLoadingCases(writer);

            WriteStaticBeamLoads(writer);
            WriteStaticNodeLoads(writer);

            // Beam masses come before node masses, matching the header's Bmass then Nmass.
            WriteDynamicBeamMasses(writer);
            WriteDynamicNodeMasses(writer);

            WriteDynamicLoadingCases(writer);

            WriteLoadingCasesEx(writer);

            // The main file is closed before the side files, each of which opens its own writer on
            // a name derived from path.
            CloseWriter(writer);

            //Write other *.t3l related files
            WriteDiaphragms(path);

            WriteWalls(path);

            WriteBEFs(path);

            WriteAEs(path);
        }

        /// <summary>
        /// Writes the .ae side file. It returns early on an empty path, a missing adaptor or a null
        /// writer from an overriding InitializeWriter.
        /// </summary>
        private void WriteAEs(string path)
        {
            if (string.IsNullOrEmpty(path)
                || m_adaptor == null)
                return;

            // The whole path is lowercased before ".t3l" is replaced. For example, "Model.T3L"
            // becomes "model.ae".
            var writer = InitializeWriter(path.ToLower().Replace(".t3l", ".ae"));
            if (writer == null)
                return;

            // The file starts with the entry count as a 2-byte unsigned value, followed by the
            // entries.
            List<AE> aes = m_adaptor.GetAEs();

            //Int16 type! size = sizeof(Int16)
            writer.Write((UInt16)aes.Count);

            foreach (AE ae in aes)
            {
                WriteOneAE(ae, writer);
            }

            CloseWriter(writer);
        }

        /// <summary>
        /// Each entry takes 14 bytes: N as UInt16, then Lx, a zero float and Ly as 4-byte floats.
        /// </summary>
        private void WriteOneAE(AE ae, BinaryWriter w)
        {
            if (w == null)
                return;

            w.Write((UInt16)ae.N);
            w.Write((float)ae.Lx);
            w.Write(0f);
            w.Write((float)ae.Ly);
        }

        /// <summary>
        /// Writes records in list order. With PhysBeams empty, it writes nothing.
        /// </summary>
        private void WritePhysBeams(BinaryWriter w)
        {
            foreach (REC128 b in PhysBeams)
            {
                WriteREC128(w, b);
            }
        }

        #region Implemented virtual methods
        /// <summary>
        /// BinaryWriter.Close also closes the FileStream underneath, so the file is complete once
        /// this returns.
        /// </summary>
        protected virtual void CloseWriter(BinaryWriter w)
        {
            w.Close();
        }

        /// <summary>
        /// FileMode.Create makes a new file or empties an existing one. This version never returns
        /// null, so the callers' null checks apply only to overrides.
        /// </summary>
        protected virtual BinaryWriter InitializeWriter(string path)
        {
            FileStream fs = new FileStream(path, FileMode.Create);
            return new BinaryWriter(fs);
        }

        /// <summary>
        /// Fills the model header and the dynamic-analysis settings, then writes them. Every count
        /// comes from the adaptor or from the prepared lists.
        /// </summary>
        protected virtual void WriteDimensions(BinaryWriter writer)
        {
            DYNA_BUF dBuf = new DYNA_BUF();
            DIMS_BUF dim = new DIMS_BUF();

            dim.Initialize();
            dBuf.Initialize();

            char[] engineer = "".ToCharArray();
            char[] project = "".ToCharArray();
            char[] date = "".ToCharArray();

            Array.Copy(engineer, dim.Engineer, engineer.Length);
            Array.Copy(project, dim.Project, project.Length);
            Array.Copy(date, dim.Date, date.Length);

            // PhysBeams is empty after Prepare, so this is 0.
            dim.NPhys = (Int16)PhysBeams.Count;
            dim.chAttr = 0;

            dim.Nodes = (Int16)m_adaptor.NodesCount;
            dim.Beams = (Int16)Beams.Count;
            dim.Supps = (Int16)m_adaptor.SupportsCount;
            dim.Conns = (Int16)m_adaptor.ConnectionsCount;
            dim.Sects = (Int16)m_adaptor.SectionsCount;
            dim.Mates = (Int16)m_adaptor.MaterialsCount;
            // Includes the sway case appended by PrepareSwayLC.
            dim.Slocs = (Int16)LoadingCases.Count;


            // One dynamic case block is written later by WriteDynamicLoadingCases, matching this
            // count of 1.
            dim.Dlocs = 1;
            dim.Bmass = (Int16)BeamMasses.Count;
            dim.Nmass = (Int16)NodeMasses.Count;

            // Both counts are taken after Prepare, so Nlods includes the sway node loads.
            dim.Blods = (Int16)StaticBeamLoads.Count;
            dim.Nlods = (Int16)StaticNodeLoads.Count;

            dim.Dlods = 0;

            // The mode count, root count and Nc all come from AnalysisAdapter.MaxModes. Nc is
            // MaxModes plus 8, so with MaxModes 10 it is 18.
            dBuf.Modes = (short)AnalysisAdapter.MaxModes;
            dBuf.Matrix = 3;
            dBuf.Density = 0;
            dBuf.Kapa = 0;
            dBuf.Nroot = (short)AnalysisAdapter.MaxModes;
            dBuf.Nc = (short)(AnalysisAdapter.MaxModes + 8);
            dBuf.Nitma = 15;
            dBuf.Rtol = 0.0001f;
            dBuf.Sturm = 0;
            dBuf.Intres = 0;
            dBuf.Ncrs = 1;
            // Only element 1 of each array is set. The other elements keep the values Initialize
            // gave them.
            dBuf.ModArr[1] = (short)AnalysisAdapter.MaxModes;
            dBuf.CrrArr[1] = AnalysisAdapter.DampingFactorKsi;

            // Each flag is set only when the adaptor has at least one entry of that kind. The side
            // files themselves are written either way.
            if (m_adaptor.BEFsCount > 0)
                dim.chAttr |= Consts.T3L_BEFS_PRESENT;

            if (m_adaptor.AEsCount > 0)
                dim.chAttr |= Consts.T3L_ACC_ECC_PRESENT;

            // The header is written before the dynamic settings, and both come before any node
            // record.
            WriteDIMS_BUF(writer, dim);
            WriteDYNA_BUF(writer, dBuf);
        }
        /// <summary>
        /// Writes nodes in GetNodes order, the same order GetPhysBeamBeams indexes with node number
        /// minus 1.
        /// </summary>
        protected virtual void WriteNodes(BinaryWriter writer)
        {
            REC32A nodeRec = new REC32A();
            foreach (Node node in m_adaptor.GetNodes())
            {
                nodeRec.Initialize();
                nodeRec.R[Consts._X] = (float)node.X;
                nodeRec.R[Consts._Y] = (float)node.Y;
                nodeRec.R[Consts._Z] = (float)node.Z;

                WriteDiagnosticsNode(node);

                WriteREC32A(writer, nodeRec);
            }
        }
        protected virtual void WriteDiagnosticsNode(Node node)
        {

        }
        /// <summary>
        /// Writes beams in list order, so the n-th record is beam number n.
        /// </summary>
        protected virtual void WriteBeams(BinaryWriter writer)
        {
            foreach (REC32A beam in Beams)
            {
                WriteREC32A(writer, beam);
            }
        }
        protected virtual void WriteDiagnosticsBeam(int beamIndex)
        {
        }
        /// <summary>
        /// Writes one record per support. The record holds the node number, six fixity flags and
        /// six stiffness values.
        /// </summary>
        protected virtual void WriteSupports(BinaryWriter writer)
        {
            REC64A supportRec = new REC64A();
            for (int i = 0; i < m_adaptor.SupportsCount; i++)
            {
                supportRec.Initialize();

                Int16 nodeIndex = (Int16)m_adaptor.GetNodeIndex(m_adaptor.GetSupportNode(i));
                supportRec.I[Consts._NODE] = nodeIndex;
                bool[] b = m_adaptor.GetSupportDegrees(i);
                // Each of the six fixity flags is stored as 1 when true and 0 when false, in I[2]
                // to I[7].
                supportRec.I[2] = b[0] ? (Int16)1 : (Int16)0;
                supportRec.I[3] = b[1] ? (Int16)1 : (Int16)0;
                supportRec.I[4] = b[2] ? (Int16)1 : (Int16)0;
                supportRec.I[5] = b[3] ? (Int16)1 : (Int16)0;
                supportRec.I[6] = b[4] ? (Int16)1 : (Int16)0;
                supportRec.I[7] = b[5] ? (Int16)1 : (Int16)0;


                // There must be at least six stiffness values; they go into R[0] to R[5].
                double[] kval = m_adaptor.GetSupportKValues(i);
                supportRec.R[0] = (float)kval[0];
                supportRec.R[1] = (float)kval[1];
                supportRec.R[2] = (float)kval[2];
                supportRec.R[3] = (float)kval[3];
                supportRec.R[4] = (float)kval[4];
                supportRec.R[5] = (float)kval[5];

                // The diagnostics hook runs before the record is written, and is given the 0-based
                // support index.
                WriteDiagnosticsSuports(i);
                WriteREC64A(writer, supportRec);
            }
        }
        protected virtual void WriteDiagnosticsSuports(int supportIndex)
        {
        }
        /// <summary>
        /// Writes up to two records per beam, one for the start (APPLY 1) and one for the end
        /// (APPLY 2), and only where a connection index above 0 exists. The beam number is the
        /// adaptor index+1, which is the beam's position in Beams.
        /// </summary>
        protected virtual void WriteConnections(BinaryWriter writer)
        {
            REC64A connRec = new REC64A();
            for (int b = 0; b < m_adaptor.BeamsCount; b++)
            {
                for (int j = 1; j <= 2; j++)
                {

                    int index =
                        m_adaptor.GetConnectionIndex(m_adaptor.GetBeamConnection(j == 1, b));
                    if (index > 0)
                    {
                        connRec.Initialize();
                        connRec.I[Consts._BEAM] = (Int16)(b + 1);
                        connRec.I[Consts._APPLY] = (Int16)j;
                        // GetConnectionIndex gives a 1-based number, checked above 0 on the
                        // previous lines, so subtracting 1 gives the adaptor's 0-based lookup.
                        bool[] d = m_adaptor.GetConnectionDegrees(index - 1);
                        connRec.I[2] = d[0] ? (Int16)1 : (Int16)0;
                        connRec.I[3] = d[1] ? (Int16)1 : (Int16)0;
                        connRec.I[4] = d[2] ? (Int16)1 : (Int16)0;
                        connRec.I[5] = d[3] ? (Int16)1 : (Int16)0;
                        connRec.I[6] = d[4] ? (Int16)1 : (Int16)0;
                        connRec.I[7] = d[5] ? (Int16)1 : (Int16)0;

                        double[] kVals = m_adaptor.GetConnectionKValues(index - 1);
                        connRec.R[0] = (float)kVals[0];
                        connRec.R[1] = (float)kVals[1];
                        connRec.R[2] = (float)kVals[2];
                        connRec.R[3] = (float)kVals[3];
                        connRec.R[4] = (float)kVals[4];
                        connRec.R[5] = (float)kVals[5];

                        // The diagnostics hook receives the 1-based connection number, not the
                        // adaptor index.
                        WriteDiagnosticsConnections(index);
                        WriteREC64A(writer, connRec);
                    }
                }
            }
        }
        protected virtual void WriteDiagnosticsConnections(int connIndex)
        {
        }
        /// <summary>
        /// Writes one record per section name. Each record holds inertial values, the height and a
        /// class code in L. Composite sections can also carry extra shape data.
        /// </summary>
        protected virtual void WriteSections(BinaryWriter writer)
        {
            REC96A sectionRec = new REC96A();

            ICollection<string> sNames = m_adaptor.GetSectionsNames();

            foreach (String s in sNames)
            {
                sectionRec.Initialize();
                // Copies s.Length chars into C. A name longer than C makes Array.Copy throw.
                Array.Copy(s.ToCharArray(), sectionRec.C, s.Length);

                int section_type = m_adaptor.GetSectionType(s);

                // Section types other than 1 and 2 keep the steel class and write no extra data.
                int strengtheningClass = Consts.SEC_EC4_STEEL;

                // _SECT stays 0 unless a composite section has extra data, in which case it is set
                // to 1.
                sectionRec.I[Consts._SECT] = 0;

                // Both scale factors stay 1 in every branch, so the inertial values below are
                // written unchanged.
                double fA = 1;
                double fI = 1;

                switch (section_type)
                {
                    case 1:
                        {
                            fA = 1;
                            fI = 1;
                            strengtheningClass = Consts.SEC_EC4_STEEL;
                            break;
                        }
                    case 2:
                        {
                            strengtheningClass = Consts.SEC_EC4_COMPOSITE;
                            //Most times we don't have additional sections data
                            if (m_adaptor.GetSectionHasExtraData(s))
                            {
                                // Only a type-2 section with extra data gets _SECT and _PRS set to
                                // 1, with the six extra values stored in the R slots named on each
                                // line.
                                sectionRec.I[Consts._SECT] = 1;
                                sectionRec.R[Consts._A] = (float)m_adaptor.GetSectionExtraData(s, "tw");
                                sectionRec.R[Consts._W1] = (float)m_adaptor.GetSectionExtraData(s, "bf");
                                sectionRec.R[Consts._E1] = (float)m_adaptor.GetSectionExtraData(s, "tf");
                                sectionRec.R[Consts._W2] = (float)m_adaptor.GetSectionExtraData(s, "r");
                                sectionRec.R[Consts._H1] = (float)m_adaptor.GetSectionExtraData(s, "Wplz");
                                sectionRec.R[Consts._H2] = (float)m_adaptor.GetSectionExtraData(s, "Welz");
                                sectionRec.I[Consts._PRS] = 1;
                            }
                        }
                        break;
                    default:
                        break;
                }
                // The three areas use the fA factor and the three inertias use fI. The height h is
                // read without any factor.
                double A = m_adaptor.GetSectionInertialAttribute(s, "A") * fA;
                double Ay = m_adaptor.GetSectionInertialAttribute(s, "Ay") * fA;
                double Az = m_adaptor.GetSectionInertialAttribute(s, "Az") * fA;

                double J = m_adaptor.GetSectionInertialAttribute(s, "J") * fI;
                double Iy = m_adaptor.GetSectionInertialAttribute(s, "Iy") * fI;
                double Iz = m_adaptor.GetSectionInertialAttribute(s, "Iz") * fI;

                double h = m_adaptor.GetSectionInertialAttribute(s, "h");

                sectionRec.R[Consts._AX] = (float)A;
                sectionRec.R[Consts._AY] = (float)Ay;
                sectionRec.R[Consts._AZ] = (float)Az;

                sectionRec.R[Consts._IX] = (float)J;
                sectionRec.R[Consts._IY] = (float)Iy;
                sectionRec.R[Consts._IZ] = (float)Iz;

                sectionRec.R[Consts._BETA] = 0;
                sectionRec.R[Consts._H] = (float)h;

                sectionRec.R[Consts._BINT] = 0;

                sectionRec.I[Consts._HASH_L] = 0;
                sectionRec.I[Consts._HASH_H] = 0;
                //Strength	

                sectionRec.L = strengtheningClass * 1000;

                // L, set just above to the class times 1000, is written right after the name by
                // WriteREC96A.
                WriteDiagnosticsSections(s);
                WriteREC96A(writer, sectionRec);
            }
        }
        protected virtual void WriteDiagnosticsSections(string str)
        {
        }
        /// <summary>
        /// Writes one record per material name, holding the values of attributes "E", "N", "p" and
        /// "aT".
        /// </summary>
        protected virtual void WriteMaterials(BinaryWriter writer)
        {
            REC64A matRec = new REC64A();

            ICollection<string> materialNames = m_adaptor.GetMaterialsNames();

            foreach (String s in materialNames)
            {
                matRec.Initialize();
                Array.Copy(s.ToCharArray(), matRec.C, s.Length);

                double E = m_adaptor.GetMaterialAttribute(s, "E");
                double nu = m_adaptor.GetMaterialAttribute(s, "N");
                double rho = m_adaptor.GetMaterialAttribute(s, "p");
                double alpha = m_adaptor.GetMaterialAttribute(s, "aT");

                matRec.R[Consts._E] = (float)E;
                matRec.R[Consts._NU] = (float)nu;
                matRec.R[Consts._RHO] = (float)rho;
                matRec.R[Consts._CALPHA] = (float)alpha;
                WriteREC64A(writer, matRec);
            }
        }
        /// <summary>
        /// Each case record is followed at once by its self-weight beam numbers as Int16 values.
        /// The number of these depends on the case, as set in PrepareStaticLoadingCases.
        /// </summary>
        protected virtual void WriteStaticLoadingCases(BinaryWriter writer)
        {
            foreach (LoadingCase lc in LoadingCases)
            {
                WriteREC32B(writer, lc.LC);

                foreach (Int16 b in lc.swBeams)
                {
                    writer.Write(b);
                }
            }
        }
        protected virtual void WriteStaticNodeLoads(BinaryWriter writer)
        {
            foreach (REC64A nl in StaticNodeLoads)
            {
                WriteREC64A(writer, nl);
            }
        }
        /// <summary>
        /// Records go out in StaticBeamLoads order: distributed, then concentrated, then
        /// temperature.
        /// </summary>
        protected virtual void WriteStaticBeamLoads(BinaryWriter writer)
        {
            foreach (REC64A ld in StaticBeamLoads)
            {
                WriteREC64A(writer, ld);
            }
        }
        /// <summary>
        /// Writes one empty dynamic case: a REC32B with zero loads, initial values and times,
        /// followed by six REC16A records with ACOS 0.
        /// </summary>
        protected virtual void WriteDynamicLoadingCases(BinaryWriter writer)
        {
            REC32B b32;
            REC16A l2;

            b32 = new REC32B();
            l2 = new REC16A();

            b32.Initialize();
            l2.Initialize();

            b32.I[Consts._LOADS] = 0;
            b32.I[Consts._INITS] = 0;
            b32.I[Consts._TIMES] = 0;
            WriteREC32B(writer, b32);

            for (int i = 0; i < 6; i++)
            {
                l2.I[Consts._ACOS] = 0;
                WriteREC16A(writer, l2);
            }

        }

        /// <summary>
        /// Writes one extended record per case, in the same order as WriteStaticLoadingCases.
        /// </summary>
        protected virtual void WriteLoadingCasesEx(BinaryWriter writer)
        {
            foreach (LoadingCase lc in LoadingCases)
            {
                WriteLoadCaseEx(writer, lc.LCex);
            }
        }

        #endregion

        #region Utility virtual methods

        /// <summary>
        /// Fields go out in this fixed order. Write(char[]) encodes with the writer's encoding,
        /// UTF-8 by default, so a char above 127 takes more than one byte.
        /// </summary>
        protected virtual void WriteDIMS_BUF(BinaryWriter writer, DIMS_BUF Dim)
        {
            writer.Write(Dim.Engineer);
            writer.Write(Dim.Project);
            writer.Write(Dim.NPhys);
            writer.Write(Dim.chAttr);
            writer.Write(Dim.Date);
            writer.Write(Dim.Nodes);
            writer.Write(Dim.Beams);
            writer.Write(Dim.Supps);
            writer.Write(Dim.Conns);
            writer.Write(Dim.Sects);
            writer.Write(Dim.Mates);
            writer.Write(Dim.Slocs);
            writer.Write(Dim.Dlocs);
            writer.Write(Dim.Bmass);
            writer.Write(Dim.Nmass);
            writer.Write(Dim.Blods);
            writer.Write(Dim.Nlods);
            writer.Write(Dim.Dlods);
        }
        /// <summary>
        /// Writes the nine scalars, then MAXCR mode entries, then MAXCR damping entries, with Sturm
        /// and Intres last.
        /// </summary>
        protected virtual void WriteDYNA_BUF(BinaryWriter writer, DYNA_BUF DynaBuf)
        {
            writer.Write(DynaBuf.Modes);
            writer.Write(DynaBuf.Matrix);
            writer.Write(DynaBuf.Density);
            writer.Write(DynaBuf.Kapa);
            writer.Write(DynaBuf.Nroot);
            writer.Write(DynaBuf.Nc);
            writer.Write(DynaBuf.Nitma);
            writer.Write(DynaBuf.Rtol);
            writer.Write(DynaBuf.Ncrs);

            for (int i = 0; i < Consts.MAXCR; i++)
            {
                writer.Write(DynaBuf.ModArr[i]);
            }

            for (int i = 0; i < Consts.MAXCR; i++)
            {
                writer.Write(DynaBuf.CrrArr[i]);
            }

            writer.Write(DynaBuf.Sturm);
            writer.Write(DynaBuf.Intres);

        }

        /// <summary>
        /// False when there is no adaptor or it has no AEs.
        /// </summary>
        public bool HasAEs
        {
            get
            {
                if (m_adaptor == null)
                    return false;
                return m_adaptor.AEsCount > 0;
            }
        }
        /// <summary>
        /// Writes a .dph file that holds a single 4-byte zero.
        /// </summary>
        protected virtual void WriteDiaphragms(string path)
        {
            if (string.IsNullOrEmpty(path)
                || m_adaptor == null)
                return;

            // Named like the .ae file, by lowercasing the path and replacing ".t3l".
            var writer = InitializeWriter(path.ToLower().Replace(".t3l", ".dph"));
            if (writer == null)
                return;

            writer.Write((int)0);
            CloseWriter(writer);
        }
        /// <summary>
        /// Writes a .wal file holding two 4-byte zeros, 8 bytes in all.
        /// </summary>
        protected virtual void WriteWalls(string path)
        {
            if (string.IsNullOrEmpty(path)
                || m_adaptor == null)
                return;

            var writer = InitializeWriter(path.ToLower().Replace(".t3l", ".wal"));
            if (writer == null)
                return;

            writer.Write((int)0);
            writer.Write((int)0);
            CloseWriter(writer);
        }
        /// <summary>
        /// Writes a .bef file holding two 4-byte zeros, even when the header's BEF flag is set.
        /// </summary>
        private void WriteBEFs(string path)
        {
            if (string.IsNullOrEmpty(path)
                || m_adaptor == null)
                return;

            var writer = InitializeWriter(path.ToLower().Replace(".t3l", ".bef"));
            if (writer == null)
                return;

            writer.Write(0);
            
            writer.Write(0);
            CloseWriter(writer);
        }
        protected virtual void WriteREC16A(BinaryWriter writer, REC16A rec16A)
        {
            for (int i = 0; i < Consts.REC16A_I; i++)
                writer.Write(rec16A.I[i]);
            for (int i = 0; i < Consts.REC16A_R; i++)
                writer.Write(rec16A.R[i]);
        }
        /// <summary>
        /// Writes the name block, then REC32A_I integers, then REC32A_R floats.
        /// </summary>
        protected virtual void WriteREC32A(BinaryWriter writer, REC32A rec32A)
        {
            writer.Write(rec32A.C);
            for (int i = 0; i < Consts.REC32A_I; i++)
                writer.Write(rec32A.I[i]);
            for (int i = 0; i < Consts.REC32A_R; i++)
                writer.Write(rec32A.R[i]);
        }
        protected virtual void WriteREC64A(BinaryWriter writer, REC64A rec64A)
        {

            writer.Write(rec64A.C);
            for (int i = 0; i < Consts.REC64A_I; i++)
                writer.Write(rec64A.I[i]);
            for (int i = 0; i < Consts.REC64A_R; i++)
                writer.Write(rec64A.R[i]);
        }
        /// <summary>
        /// Each char is cast to a byte, keeping only its low 8 bits, so the name block takes
        /// exactly one byte per array element.
        /// </summary>
        protected virtual void WriteREC32B(BinaryWriter writer, REC32B rec32B)
        {
            foreach (char c in rec32B.C)
                writer.Write((byte)c);
            for (int i = 0; i < Consts.REC32B_I; i++)
                writer.Write(rec32B.I[i]);

        }
        /// <summary>
        /// Writes the name as bytes, then L, then the integers and floats.
        /// </summary>
        protected virtual void WriteREC96A(BinaryWriter writer, REC96A rec96A)
        {
            foreach (char c in rec96A.C)
                writer.Write((byte)c);
            writer.Write(rec96A.L);
            for (int i = 0; i < Consts.REC96A_I; i++)
                writer.Write(rec96A.I[i]);
            for (int i = 0; i < Consts.REC96A_R; i++)
                writer.Write(rec96A.R[i]);
        }
        /// <summary>
        /// Writes only integers then floats, with no name block.
        /// </summary>
        protected virtual void WriteREC128(BinaryWriter writer, REC128 rec128)
        {
            for (int i = 0; i < Consts.REC128_I; i++)
            {
                writer.Write(rec128.I[i]);
            }

            for (int i = 0; i < Consts.REC128_R; i++)
            {
                writer.Write(rec128.R[i]);
            }
        }
        /// <summary>
        /// nType and nUsage take one byte each as sbyte. mMassFactor follows, then eight filler
        /// entries.
        /// </summary>
        protected virtual void WriteLoadCaseEx(BinaryWriter writer, LoadCaseEx loadCadseEx)
        {
            writer.Write(loadCadseEx.nType);
            writer.Write(loadCadseEx.nUsage);
            writer.Write(loadCadseEx.mMassFactor);
            for (int i = 0; i < 8; i++)
                writer.Write(loadCadseEx.filler[i]);
        }

        #endregion

        #region Masses

        /// <summary>
        /// Turns distributed and concentrated loads of cases Q, G and Sn into masses at the beam's
        /// two end nodes. Q uses factor 0.30 and the other two use 1.0. Every other case type is
        /// skipped.
        /// </summary>
        protected int BeamLoadsToMasses()
        {
            // This value is about 101.94, and every load value is multiplied by it to become a
            // mass.
            double g = 1000.0 / 9.81;
            int i = 0;

            while (i < m_adaptor.BeamLoadsCount)
            {
                string lc = m_adaptor.GetBeamLoadLCType(i);
                switch (lc)
                {
                    case "Q":
                    case "G":
                    case "Sn":
                        {
                            // GetBeamIndexB gives the 1-based beam number, so subtracting 1 gives
                            // the adaptor's beam index.
                            int beam = m_adaptor.GetBeamIndexB(m_adaptor.GetBeamLoadBeam(i)) - 1;

                            double beamLength = m_adaptor.GetBeamLength(beam);
                            double[] vals = m_adaptor.GetBeamLoadValues(i);
                            double[] lengths = m_adaptor.GetBeamLoadLengths(i);
                            // A linearly varying load is replaced by its mean value over its
                            // loaded length.
                            double v_avg = (vals[0] + vals[1]) / 2.0;
                            double psi = (lc == "Q" ? 0.30 /*for shopping centers*/ : 1.0);
                            double xi = lengths[0];
                            double xj = lengths[1];
                            double len = xj - xi;
                            // xc is the middle of the loaded stretch, and xiDist is its distance
                            // from the beam's end node.
                            double xc = xi + len * 0.5;
                            double xiDist = beamLength - xc;

                            // Example: on a beam of length 4, values 3 and 5 over 0 to 2 give
                            // v_avg 4, len 2 and xc 1, so mass = 4*2*101.94 = 815.5.
                            double mass = Math.Abs(v_avg * len * g);
                            string nodeI = m_adaptor.GetBeamSNode(beam);
                            // The mass is split by the lever rule. Continuing the example, the
                            // start node gets 815.5*3/4 = 611.6 and the end node gets 815.5*1/4 =
                            // 203.9.
                            AddNodeMass(NodeMasses, m_adaptor.GetNodeIndex(nodeI),
                             psi,
                             mass * xiDist / beamLength);
                            string nodeJ = m_adaptor.GetBeamENode(beam);
                            AddNodeMass(NodeMasses, m_adaptor.GetNodeIndex(nodeJ),
                             psi,
                             mass * xc / beamLength);
                            break;
                        }
                    default:
                        break;
                }

                i++;
            }

            // The counter is reset to walk the concentrated loads the same way.
            i = 0;
            while (i < m_adaptor.ConcentratedLoadsCount)
            {
                string lc = m_adaptor.GetConcentratedLoadLCType(i);
                switch (lc)
                {
                    case "Q":
                    case "G":
                    case "Sn":
                        {
                            int beam = m_adaptor.GetBeamIndexB(m_adaptor.GetConcentratedLoadBeam(i)) - 1;

                            double beamLength = m_adaptor.GetBeamLength(beam);
                            double val = m_adaptor.GetConcentratedLoadValue(i);
                            double xi = m_adaptor.GetConcentratedLoadPos(i);
                            double psi = (lc == "Q" ? 0.30 /*for shopping centers*/ : 1.0);
                            // Example: a value of 10 at x=1 on a beam of length 4 gives a mass of
                            // 1019.4. The start node gets 1019.4*3/4 = 764.5 and the end node gets
                            // 1019.4*1/4 = 254.8.
                            double xiDist = beamLength - xi;

                            double mass = Math.Abs(val * g);
                            string nodeI = m_adaptor.GetBeamSNode(beam);
                            AddNodeMass(NodeMasses, m_adaptor.GetNodeIndex(nodeI),
                             psi,
                             mass * xiDist / beamLength);
                            string nodeJ = m_adaptor.GetBeamENode(beam);
                            AddNodeMass(NodeMasses, m_adaptor.GetNodeIndex(nodeJ),
                             psi,
                             mass * xi / beamLength);
                            break;
                        }
                    default:
                        break;
                }

                i++;
            }

            // Returns the size of BeamMasses, which this method does not change.
            return BeamMasses.Count;
        }

        /// <summary>
        /// Turns nodal loads of cases Q, G and Sn into masses at their own node. It then spreads
        /// the self weight of the case named "G" over each listed beam's two end nodes.
        /// </summary>
        protected int NodeLoadsToMasses()
        {
            double g = 1000.0 / 9.81;
            int i = 0;
            while (i < m_adaptor.NodalLoadsCount)
            {

                string lc = m_adaptor.GetNodalLoadLCType(i);
                switch (lc)
                {
                    case "Q":
                    case "G":
                    case "Sn":
                        {
                            double[] vals = m_adaptor.GetNodalLoadValues(i);
                            // Only the vertical component (vals[1]) is used. Its magnitude is
                            // taken, so a downward load also gives mass.
                            double g2 = Math.Abs(vals[1] * g);
                            double psi = (lc == "Q" ? 0.30 /*for shopping centers*/ : 1.0);
                            AddNodeMass(NodeMasses, m_adaptor.GetNodeIndex(m_adaptor.GetNodalLoadNode(i)),
                             psi,
                             g2);
                            break;
                        }
                    default:
                        break;
                }

                i++;
            }

            foreach (string beamIndex in m_adaptor.GetSelfWeightBeams("G"))
            {
                string matName = m_adaptor.GetBeamMaterial(beamIndex);
                string secName = m_adaptor.GetBeamSection(beamIndex);
                double len = m_adaptor.GetBeamLength(beamIndex);
                string ni;
                string nj;
                ni = m_adaptor.GetBeamSNode(beamIndex);
                nj = m_adaptor.GetBeamENode(beamIndex);
                // Example: "p" 7850, A 0.01 and len 5 give pMat 78.5, vol 0.05 and wt 3.925. So
                // wtg = 3.925*101.94 = 400.1.
                double pMat = m_adaptor.GetMaterialAttribute(matName, "p") / 100.0;
                double A = m_adaptor.GetSectionInertialAttribute(secName, "A");
                double vol = len * A;
                double wt = vol * pMat; //[kN]
                double wtg = wt * g;
                // The weight is split evenly, with factor 1.0. In the example each end node gets
                // 200.05.
                AddNodeMass(NodeMasses, m_adaptor.GetNodeIndex(ni), 1.0, wtg / 2);
                AddNodeMass(NodeMasses, m_adaptor.GetNodeIndex(nj), 1.0, wtg / 2);

            }
            return NodeMasses.Count;
        }

        /// <summary>
        /// A zero or negative factor or mass adds nothing and returns false. So does a node that
        /// carries any support.
        /// </summary>
        protected bool AddNodeMass(List<REC64A> nodeMasses, int node, double factor, double mass)
        {
            if (factor <= 0
                || mass <= 0)
                return false;

            // Masses at supported nodes are dropped, so those nodes get no sway load either.
            if (NodeHasSupport(node))
                return false;

            REC64A m = new REC64A();

            m.Initialize();
            m.I[Consts._NODE] = (Int16)node;
            m.R[Consts._FACTOR] = (float)factor;
            m.R[Consts._MXYZ] = (float)mass;
            // Each call adds a new record, even for a node that already has one. Totals are formed
            // later by GetTotalNodeMasses.
            nodeMasses.Add(m);

            return true;
        }

        /// <summary>
        /// Scans every support, comparing the node number that GetNodeIndex gives for the support's
        /// node.
        /// </summary>
        private bool NodeHasSupport(int node)
        {
            for (int sup = 0; sup < m_adaptor.SupportsCount; sup++)
            {
                int i = m_adaptor.GetNodeIndex(m_adaptor.GetSupportNode(sup));
                if (node == i)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the records in list order, and the header's Bmass gives their count.
        /// </summary>
        protected virtual void WriteDynamicBeamMasses(BinaryWriter w)
        {
            for (int i = 0; i < BeamMasses.Count; i++)
            {
                WriteREC64A(w, BeamMasses[i]);
            }
        }

        /// <summary>
        /// Writes one record per contribution in the order they were added, and the header's Nmass
        /// gives their count.
        /// </summary>
        protected virtual void WriteDynamicNodeMasses(BinaryWriter w)
        {
            for (int i = 0; i < NodeMasses.Count; i++)
            {
                WriteREC64A(w, NodeMasses[i]);
            }
        }

        #endregion

    }
}
