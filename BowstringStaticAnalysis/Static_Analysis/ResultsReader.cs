/*
 * Loads every result file of one analysis job when it is built, then answers queries about load
 * cases, combinations, envelopes, member results and eigenmodes from the readers it keeps. The
 * constructor has a fixed order. Topology comes first, because its node, beam and support counts
 * size the results reader. Counts from the results, job and combination readers then size the name
 * reader and the integration-point reader. Result queries turn a load name into a 1-based position
 * in the name list. GetFileType then converts that position into a file category and a position
 * inside that file, before ReadResults is called for it. Several outputs turn the readers' axes
 * (x, y, z) into (x, -z, y).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BowstringStaticAnalysis.T3L;
using BowstringStaticAnalysis.Static_Analysis.Readers_Writers;
using BowstringStaticAnalysis.StaticAnalysis;
using CalveVia;
using System.Collections;
using PelraNex;

namespace BowstringStaticAnalysis.Static_Analysis
{
    public class ResultsReader
    {       
        private string jobpath;
        /// <summary>
        /// Topology reader. Its NNodes, NBeams and NSupports size the results reader, and its nodes
        /// and beams back every lookup by name or coordinates.
        /// </summary>
        private TOPReader topReader;        
        /// <summary>
        /// Per-load-case results. Each query calls ReadResults for one case and kind, then
        /// GetResults for that same kind.
        /// </summary>
        ResReader resReader;
        /// <summary>
        /// Integration-point values and distances along each beam. Indexed by a zero-based case
        /// position and sized by the job's MaxLCE.
        /// </summary>
        OUCReader oucReader;
        /// <summary>
        /// Combination data gathered from six files. Its per-category counts (nSLS_Char, nULS,
        /// nEnvULS and so on) drive the position arithmetic in GetFileType.
        /// </summary>
        CMIReader cmiReader;
        ENVReader envReader;
        NAMfile namReader;
        JOBReader jobReader;
        FVIReader fviReader;
        /// <summary>
        /// Tells GetResults which beams skip integration-point data and use end values only.
        /// </summary>
        BEFReader befReader;

        private Resourcer m_rm;
        /// <summary>
        /// The FVI type after construction. NORMAL_EULER has already been collapsed to NORMAL here,
        /// so only the plain types are compared against it.
        /// </summary>
        private FVI_TYP m_fvityp;
        /// <summary>
        /// True only when built with NORMAL_EULER. It makes the envelope count read as zero for
        /// both the name reader and GetFileType, so the two stay consistent.
        /// </summary>
        private bool isEuler = false;

        public ResultsReader(Resourcer res, FVI_TYP fvityp = FVI_TYP.DNORMAL)
        {
            isEuler = false;
            // NORMAL_EULER is split into the NORMAL file choice plus the isEuler flag. It
            // therefore reads the same eigenvalue file as NORMAL but counts no envelopes.
            if (fvityp == FVI_TYP.NORMAL_EULER)
            {
                fvityp = FVI_TYP.NORMAL;
                isEuler = true;
            }
            m_fvityp = fvityp;
            m_rm = res;
            // Topology must be read before ResReader is created, because the node, beam and
            // support counts are passed into it below.
            topReader = new TOPReader(DirectoriesManager.Instance.GetJobFilePath("TOP"));
            topReader.ReadFile();
            befReader = new BEFReader(DirectoriesManager.Instance.GetJobFilePath("BEF"));
            befReader.ReadFile();
            resReader = new ResReader(DirectoriesManager.Instance.GetJobFilePath("RES"),
                                      DirectoriesManager.Instance.GetJobFilePath("FLS"),
                                      DirectoriesManager.Instance.GetJobFilePath("CHR"),
                                      DirectoriesManager.Instance.GetJobFilePath("FRQ"),
                                      DirectoriesManager.Instance.GetJobFilePath("QPT"),
                                      DirectoriesManager.Instance.GetJobFilePath("ULS"),
                                      DirectoriesManager.Instance.GetJobFilePath("ULA"),
                                      topReader.NNodes,
                                      topReader.NBeams,
                                      topReader.NSupports);
            // The job reader is sized by the number of load cases found in the results. Its MaxLCE
            // then sizes the integration-point reader on the next line.
            jobReader = new JOBReader(DirectoriesManager.Instance.GetJobFilePath("JOB"),resReader.LCCount);
            jobReader.ReadFile();
            oucReader = new OUCReader(DirectoriesManager.Instance.GetJobFilePath("OUC"), jobReader.MaxLCE);
            cmiReader = new CMIReader(DirectoriesManager.Instance.GetJobFilePath("CMI"));
            // The six combination files are appended in the order characteristic, frequent,
            // quasi-permanent, fatigue, ULS, ULA. That is the same order GetFileType walks, so the
            // position arithmetic depends on keeping both orders aligned.
            cmiReader.ReadFile(DirectoriesManager.Instance.GetJobFilePath("CMI_SLS_CHAR"));
            cmiReader.ReadFile(DirectoriesManager.Instance.GetJobFilePath("CMI_SLS_FREQ"));
            cmiReader.ReadFile(DirectoriesManager.Instance.GetJobFilePath("CMI_SLS_QP"));
            cmiReader.ReadFile(DirectoriesManager.Instance.GetJobFilePath("CMI_SLS_FAT"));
            cmiReader.ReadFile(DirectoriesManager.Instance.GetJobFilePath("CMI_ULS"));
            cmiReader.ReadFile(DirectoriesManager.Instance.GetJobFilePath("CMI_ULA"));

            envReader = new ENVReader(DirectoriesManager.Instance.GetJobFilePath("ENV"));
            envReader.ReadFile();
            // The name reader is given the case, combination and envelope counts so it can split
            // one name list into static, combination and envelope blocks. Envelopes are counted as
            // zero in the Euler case.
            namReader = new NAMfile(DirectoriesManager.Instance.GetJobFilePath("NAM"),
                                        resReader.LCCount,
                                        cmiReader.NumberOfCombinations,
                                        isEuler ? 0 : cmiReader.NumberOfEnvelopes);
            namReader.ReadFile();            
            // The eigenvalue file is chosen by type: EULER, NORMAL, DNORMAL, DHIGH and DLOW each
            // map to their own job file, and every reader is sized by the node count.
            if (fvityp == FVI_TYP.EULER)
                fviReader = new FVIReader(DirectoriesManager.Instance.GetJobFilePath("FVIEU"),topReader.NNodes);
            else if (fvityp == FVI_TYP.NORMAL)
                fviReader = new FVIReader(DirectoriesManager.Instance.GetJobFilePath("FVI"), topReader.NNodes);
            else if (fvityp == FVI_TYP.DNORMAL)
                fviReader = new FVIReader(DirectoriesManager.Instance.GetJobFilePath("FVIDN"), topReader.NNodes);
            else if (fvityp == FVI_TYP.DHIGH)
                fviReader = new FVIReader(DirectoriesManager.Instance.GetJobFilePath("FVIDH"), topReader.NNodes);
            else if (fvityp == FVI_TYP.DLOW)
                fviReader = new FVIReader(DirectoriesManager.Instance.GetJobFilePath("FVIDL"), topReader.NNodes);
            fviReader.ReadFile();
            // PassCalculation runs for every type except EULER. The HasPassedX/Y/Z checks further
            // down are only reached for non-Euler types, because the Euler test comes first in
            // their conditions.
            if (fvityp != FVI_TYP.EULER)
            {
                fviReader.PassCalculation();
            }            
        }

        public int NNodes
        {
            get
            {
                return topReader.NNodes;
            }
        }

        public int NBeams
        {
            get
            {
                return topReader.NBeams;
            }
        }

        /// <summary>
        /// Returns the 1-based position of a display name among all load names, or -1 if absent.
        /// The stored name is trimmed and compared with LC both as given and trimmed. For names ["A
        /// ", "B"] and LC "B ", the second comparison matches and 2 is returned.
        /// </summary>
        private int GetLoadIndex(string LC)
        {
            int count = 1;
            foreach (string str in namReader.GetAllLCNames)
            {
                if (str.Trim() == LC || str.Trim() == LC.Trim())
                    return count;
                count++;
            }
            return -1;
        }

        /// <summary>
        /// Same 1-based search over the resource-encoded names, which also accepts LC equal to the
        /// decoded form of a stored name. That lets callers pass either an encoded or a plain name;
        /// -1 means no match.
        /// </summary>
        private int GetLoadRESXIndex(string LC)
        {
            int count = 1;
            foreach (string str in namReader.GetAllLCRESXNames)
            {
                if (
                    str.Trim() == LC || str.Trim() == LC.Trim() || LC == Resourcer.GetRESXDecodedName(str)
                   )
                {
                    return count;
                }
                count++;
            }
            return -1;
        }

        public TOPReader.Node GetNode(string name)
        {
            return topReader.GetNode(name);
        }

        /// <summary>
        /// Matches each end point to a topology node by coordinates and returns the number of the
        /// beam joining them, or -1 when no such beam exists.
        /// </summary>
        public int FindBeam(double sx, double sy, double sz, double ex, double ey, double ez)
        {
            TOPReader.Node sn, en;
            sn = topReader.MatchNode(sx, sy, sz);
            en = topReader.MatchNode(ex, ey, ez);

            TOPReader.Beam b = topReader.FindBeamByNodes(sn, en);
            if (b == null) return -1;
            return b.IntNum;
        }

        /// <summary>
        /// Same node matching as FindBeam, but returns the beam itself, or null when the two nodes
        /// are not joined.
        /// </summary>
        public TOPReader.Beam GetBeam(double sx, double sy, double sz, double ex, double ey, double ez)
        {
            TOPReader.Node sn, en;
            sn = topReader.MatchNode(sx, sy, sz);
            en = topReader.MatchNode(ex, ey, ez);

            return topReader.FindBeamByNodes(sn, en);
        }

        /// <summary>
        /// Straight-line distance between two model nodes. GetResults uses it to accumulate the
        /// position along the node path or beam chain.
        /// </summary>
        double Distance(ModelNode n1, ModelNode n2)
        {
            double dx = n2.x - n1.x;
            double dy = n2.y - n1.y;
            double dz = n2.z - n1.z;

            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// Builds a value-versus-distance curve for one load and one result component. Distances
        /// accumulate along modelData's nodes for displacements and reactions, and along its beams
        /// for forces and stresses. Returns null when the load name is not found. An unlisted
        /// result type yields an empty list.
        /// </summary>
        public IList<DataPoint> GetResults(ModelData modelData, string m_load, ResultsType m_res, bool global = false)
        {
            
            // The position comes from the encoded-name list, and GetFileType then rewrites it by
            // reference into a position inside the chosen file.
            int nLC = GetLoadRESXIndex(m_load);
            ResType resType = GetFileType(ref nLC);

            // A name that is not found gives -1. GetFileType leaves it at -1 (it falls into the
            // first, static block), so this check returns null.
            if (nLC < 1) return null;
            
            IList<DataPoint> Results = new List<DataPoint>();
            // Stays empty when m_res is none of the listed components, and the second switch then
            // adds nothing.
            ArrayList resList = new ArrayList();
            
            switch (m_res)
            {
                case ResultsType.Dx:
                case ResultsType.Dy:
                case ResultsType.Dz:
                case ResultsType.Rx:
                case ResultsType.Ry:
                case ResultsType.Rz:
                    resReader.ReadResults(ResReader.ResultsType.DISPLACEMENTS, nLC, resType);
                    resList = resReader.GetResults(ResReader.ResultsType.DISPLACEMENTS);
                    break;
                case ResultsType.RFx:
                case ResultsType.RFy:
                case ResultsType.RFz:
                case ResultsType.RMx:
                case ResultsType.RMy:
                case ResultsType.RMz:
                    resReader.ReadResults(ResReader.ResultsType.REACTIONS, nLC, resType);
                    resList = resReader.GetResults(ResReader.ResultsType.REACTIONS);
                    break;                
                case ResultsType.Fx:
                case ResultsType.Fy:
                case ResultsType.Fz:
                case ResultsType.Mx:
                case ResultsType.My:
                case ResultsType.Mz:
                    resReader.ReadResults(ResReader.ResultsType.FORCES, nLC, resType);
                    resList = resReader.GetResults(ResReader.ResultsType.FORCES);
                    break;
                case ResultsType.SFx:
                case ResultsType.SFy:
                case ResultsType.SFz:
                case ResultsType.SMx:
                case ResultsType.SMy:
                case ResultsType.SMz:
                    resReader.ReadResults(ResReader.ResultsType.STRESSES, nLC, resType);
                    resList = resReader.GetResults(ResReader.ResultsType.STRESSES);
                    break;
            }

            // Starting prevNode at the first node makes the first step zero, so the curve begins
            // at distance 0.
            ModelNode prevNode = modelData.Nodes[0];
            double dist = 0.0;
            switch (m_res)
            {
                case ResultsType.Dx:
                case ResultsType.Dy:
                case ResultsType.Dz:
                case ResultsType.Rx:
                case ResultsType.Ry:
                case ResultsType.Rz:

                    // Every node advances the distance, but a point is added only when a
                    // displacement entry with that node index exists. Nodes without results leave
                    // a gap rather than a zero value.
                    foreach (ModelNode node in modelData.Nodes)
                    {
                        DataPoint data = new DataPoint();
                        dist += Distance(node, prevNode);
                        prevNode = node;
                        data.dist = dist;
                        foreach (ResReader.DisplacementsResults dr in resList)
                        {
                            if (node.index == dr.NodeIndex) //do not account for nodes not on beams                            
                                {
                                // In global mode the reader's Y and Z are swapped with a sign
                                // change: Dy = -Dz and Dz = Dy, and rotations follow the same
                                // pattern. For example, read values (1, 2, 3) become (1, -3, 2).
                                if (global)
                                {
                                    switch (m_res)
                                    {
                                        case ResultsType.Dx:
                                            data.value = dr.Dx;
                                            break;
                                        case ResultsType.Dy:
                                            data.value = -dr.Dz;
                                            break;
                                        case ResultsType.Dz:
                                            data.value = dr.Dy;
                                            break;
                                        case ResultsType.Rx:
                                            data.value = dr.Rx;
                                            break;
                                        case ResultsType.Ry:
                                            data.value = -dr.Rz;
                                            break;
                                        case ResultsType.Rz:
                                            data.value = dr.Ry;
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (m_res)
                                    {
                                        case ResultsType.Dx:
                                            data.value = dr.Dx;
                                            break;
                                        case ResultsType.Dy:
                                            data.value = dr.Dy;
                                            break;
                                        case ResultsType.Dz:
                                            data.value = dr.Dz;
                                            break;
                                        case ResultsType.Rx:
                                            data.value = dr.Rx;
                                            break;
                                        case ResultsType.Ry:
                                            data.value = dr.Ry;
                                            break;
                                        case ResultsType.Rz:
                                            data.value = dr.Rz;
                                            break;
                                    }
                                }
                                Results.Add(data);
                            }
                        }
                    }
                    break;
                case ResultsType.RFx:
                case ResultsType.RFy:
                case ResultsType.RFz:
                case ResultsType.RMx:
                case ResultsType.RMy:
                case ResultsType.RMz:

                    // Same walk as for displacements, reading support reactions. Only nodes that
                    // carry a reaction produce points.
                    foreach (ModelNode node in modelData.Nodes)
                    {
                        DataPoint data = new DataPoint();
                        dist += Distance(node, prevNode);
                        prevNode = node;
                        data.dist = dist;
                        foreach (ResReader.ReactionsResults dr in resList)
                        {
                            if (node.index == dr.NodeIndex) //do not account for nodes not on beams
                            {
                                // Global mode applies the same (x, -z, y) mapping to reaction
                                // forces and moments.
                                if (global)
                                {
                                    switch (m_res)
                                    {
                                        case ResultsType.RFx:
                                            data.value = dr.Fx;
                                            break;
                                        case ResultsType.RFy:
                                            data.value = -dr.Fz;
                                            break;
                                        case ResultsType.RFz:
                                            data.value = dr.Fy;
                                            break;
                                        case ResultsType.RMx:
                                            data.value = dr.Mx;
                                            break;
                                        case ResultsType.RMy:
                                            data.value = -dr.Mz;
                                            break;
                                        case ResultsType.RMz:
                                            data.value = dr.My;
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (m_res)
                                    {
                                        case ResultsType.RFx:
                                            data.value = dr.Fx;
                                            break;
                                        case ResultsType.RFy:
                                            data.value = dr.Fy;
                                            break;
                                        case ResultsType.RFz:
                                            data.value = dr.Fz;
                                            break;
                                        case ResultsType.RMx:
                                            data.value = dr.Mx;
                                            break;
                                        case ResultsType.RMy:
                                            data.value = dr.My;
                                            break;
                                        case ResultsType.RMz:
                                            data.value = dr.Mz;
                                            break;
                                    }
                                }
                                Results.Add(data);
                            }
                        }
                    }
                    break;
                case ResultsType.Fx:
                case ResultsType.Fy:
                case ResultsType.Fz:
                case ResultsType.Mx:
                case ResultsType.My:
                case ResultsType.Mz:
                    // Each beam contributes either its integration-point values or two end values.
                    // dist carries the running position from one beam to the next, so the beams
                    // should be in path order.
                    for (int i = 0; i < modelData.Beams.Count; i++)
                    {
                        // The integration-point reader is indexed from zero while load positions
                        // are 1-based.
                        int nLCe = nLC-1;
                        int nBeam = modelData.Beams[i].index;
                        int nIP = 0;
                        // Beams flagged by the BEF reader keep nIP at 0 and always use the two end
                        // values from the results file.
                        if (!befReader.IsBeamBEF(nBeam))
                            nIP = oucReader.GetNumIPs(nLCe, nBeam);
                        if (nIP > 0)
                        {
                            OUCReader.FM fm = OUCReader.FM.FX;
                            switch (m_res)
                            {
                                case ResultsType.Fx:
                                    break;
                                case ResultsType.Fy:
                                    fm = OUCReader.FM.FY;
                                    break;
                                case ResultsType.Fz:
                                    fm = OUCReader.FM.FZ;
                                    break;
                                case ResultsType.Mx:
                                    fm = OUCReader.FM.MX;
                                    break;
                                case ResultsType.My:
                                    fm = OUCReader.FM.MY;
                                    break;
                                case ResultsType.Mz:
                                    fm = OUCReader.FM.MZ;
                                    break;
                            }
                            for (int j = 0; j < nIP; j++)
                            {
                                DataPoint data = new DataPoint();
                                // Point position equals the distance reached before this beam plus
                                // point j's offset along it.
                                data.dist = dist + oucReader.GetDistance(nLCe, nBeam, j);
                                bool match = false;
                                // A point whose distance exactly equals an existing one is
                                // dropped. For example, if beam 1 ends at 5.0 and beam 2's first
                                // point has offset 0, that second 5.0 point is skipped. The
                                // comparison is exact double equality.
                                for (int k = 0; !match && k < Results.Count; k++)
                                {
                                    match = Results[k].dist == data.dist;
                                }
                                if (!match)
                                {
                                    data.value = oucReader.GetValue(nLCe, nBeam, j, fm);
                                    Results.Add(data);
                                }
                            }
                            // The beam's length along the curve is taken from its last integration
                            // point's offset, not from the node geometry.
                            dist += oucReader.GetDistance(nLCe, nBeam, nIP-1);
                        }
                        else
                        {
                            // Without integration points the beam adds a start point at the
                            // current distance and an end point one geometric beam length further
                            // on.
                            DataPoint d1 = new DataPoint();
                            d1.dist = dist;
                            DataPoint d2 = new DataPoint();
                            dist += Distance(modelData.Beams[i].EndNode, modelData.Beams[i].StartNode);
                            d2.dist = dist;
                            // The forces list is indexed by beam number minus one, so beam numbers
                            // are 1-based positions in that list.
                            ResReader.ForcesResults res = (ResReader.ForcesResults)resList[nBeam - 1];
                            switch (m_res)
                            {
                                case ResultsType.Fx:
                                    d1.value = res.FxSN;
                                    // For these components the end-node value is negated, while
                                    // the stress branch below keeps it as read.
                                    d2.value = -res.FxEN;
                                    break;
                                case ResultsType.Fy:
                                    d1.value = res.FySN;
                                    d2.value = -res.FyEN;
                                    break;
                                case ResultsType.Fz:
                                    d1.value = res.FzSN;
                                    d2.value = -res.FzEN;
                                    break;
                                case ResultsType.Mx:
                                    d1.value = res.MxSN;
                                    d2.value = -res.MxEN;
                                    break;
                                case ResultsType.My:
                                    d1.value = res.MySN;
                                    d2.value = -res.MyEN;
                                    break;
                                case ResultsType.Mz:
                                    d1.value = res.MzSN;
                                    d2.value = -res.MzEN;
                                    break;
                            }
                            Results.Add(d1);
                            Results.Add(d2);
                        }
                    }
                    break;
                case ResultsType.SFx:
                case ResultsType.SFy:
                case ResultsType.SFz:
                case ResultsType.SMx:
                case ResultsType.SMy:
                case ResultsType.SMz:
                    // Same walk as for forces, with the same point deduplication and distance
                    // rules. It differs only in the end-value signs of the fallback branch.
                    for (int i = 0; i < modelData.Beams.Count; i++)
                    {
                        int nLCe = nLC-1;
                        int nBeam = modelData.Beams[i].index;
                        int nIP = 0;
                        if (!befReader.IsBeamBEF(nBeam))
                            nIP = oucReader.GetNumIPs(nLCe, nBeam);
                        if (nIP > 0)
                        {
                            OUCReader.FM fm = OUCReader.FM.FX;
                            switch (m_res)
                            {
                                case ResultsType.SFx:
                                    break;
                                case ResultsType.SFy:
                                    fm = OUCReader.FM.FY;
                                    break;
                                case ResultsType.SFz:
                                    fm = OUCReader.FM.FZ;
                                    break;
                                case ResultsType.SMx:
                                    fm = OUCReader.FM.MX;
                                    break;
                                case ResultsType.SMy:
                                    fm = OUCReader.FM.MY;
                                    break;
                                case ResultsType.SMz:
                                    fm = OUCReader.FM.MZ;
                                    break;
                            }
                            for (int j = 0; j < nIP; j++)
                            {
                                DataPoint data = new DataPoint();
                                data.dist = dist + oucReader.GetDistance(nLCe, nBeam, j);
                                bool match = false;
                                for (int k = 0; !match && k < Results.Count; k++)
                                {
                                    match = Results[k].dist == data.dist;
                                }
                                if (!match)
                                {
                                    data.value = oucReader.GetValue(nLCe, nBeam, j, fm);
                                    Results.Add(data);
                                }
                            }
                            dist += oucReader.GetDistance(nLCe, nBeam, nIP - 1);
                        }
                        else
                        {
                            DataPoint d1 = new DataPoint();
                            d1.dist = dist;
                            DataPoint d2 = new DataPoint();
                            dist += Distance(modelData.Beams[i].EndNode, modelData.Beams[i].StartNode);
                            d2.dist = dist;
                            // Beam number minus one again selects the entry in the forces list.
                            ResReader.ForcesResults res = (ResReader.ForcesResults)resList[nBeam - 1];
                            switch (m_res)
                            {
                                case ResultsType.SFx:
                                    d1.value = res.FxSN;
                                    // Unlike the force branch above, end-node values are added
                                    // unchanged.
                                    d2.value = res.FxEN;
                                    break;
                                case ResultsType.SFy:
                                    d1.value = res.FySN;
                                    d2.value = res.FyEN;
                                    break;
                                case ResultsType.SFz:
                                    d1.value = res.FzSN;
                                    d2.value = res.FzEN;
                                    break;
                                case ResultsType.SMx:
                                    d1.value = res.MxSN;
                                    d2.value = res.MxEN;
                                    break;
                                case ResultsType.SMy:
                                    d1.value = res.MySN;
                                    d2.value = res.MyEN;
                                    break;
                                case ResultsType.SMz:
                                    d1.value = res.MzSN;
                                    d2.value = res.MzEN;
                                    break;
                            }
                            Results.Add(d1);
                            Results.Add(d2);
                        }
                    }
                    break;
            }
            return Results;
        }

        /// <summary>
        /// Finds the hanger-prestress load by its encoded name and passes the three lists to the
        /// results reader. The raw name position is used without GetFileType, and nothing happens
        /// when the name is absent.
        /// </summary>
        public void FixHangerPrestress(List<int> hangerFirstBeams,List<int> hangerLastBeams,List<double> f)
        {
            string name = Resourcer.GetRESXEncodedName("NAME_HANGER_PRESTRESS", 0);
            int nLC = GetLoadRESXIndex(name);
            if(nLC>-1)
            {
                resReader.FixHangerPrestressInRES(nLC, hangerFirstBeams, hangerLastBeams, f);
            }
        }

        /// <summary>
        /// Returns global reactions for the given node numbers under one load, in the order of the
        /// nodes list. Each match keeps only forces, mapped so that Fy = -Fz and Fz = Fy; moments
        /// keep their defaults. It returns null for an unknown load, and a node with no reaction
        /// adds nothing.
        /// </summary>
        public IList<ResReader.ReactionsResults> GetResultsReactions(List<int> nodes, string m_load)
        {            
            int nLC = GetLoadRESXIndex(m_load);
            ResType resType = GetFileType(ref nLC);
            if (nLC < 1)
            {
                return null;
            }

            IList<ResReader.ReactionsResults> Results = new List<ResReader.ReactionsResults>();

            resReader.ReadResults(ResReader.ResultsType.REACTIONS, nLC, resType);
            ArrayList resList = resReader.GetResults(ResReader.ResultsType.REACTIONS);
            foreach (int i in nodes)
            {
                foreach (ResReader.ReactionsResults reaction in resList)
                {     
                    if (i == reaction.NodeIndex)
                    {
                        ResReader.ReactionsResults newReaction = new ResReader.ReactionsResults()
                        { 
                            Fx = reaction.Fx, Fy = -reaction.Fz, Fz = reaction.Fy
                        };
                        Results.Add(newReaction);
                    }
                }
            }

            return Results;
        }

        /// <summary>
        /// Looks the load up by display name, unlike the other queries, which use encoded names. It
        /// then returns the force entry for each requested beam number, taking entry number minus
        /// one from the list in the requested order.
        /// </summary>
        public IList<ResReader.ForcesResults> GetResultsForces(List<int> beams, string m_load)
        {
            int nLC = GetLoadIndex(m_load);
            ResType resType = GetFileType(ref nLC);
            if (nLC < 1) return null;

            IList<ResReader.ForcesResults> Results = new List<ResReader.ForcesResults>();

            ArrayList resList = new ArrayList();

            resReader.ReadResults(ResReader.ResultsType.FORCES, nLC, resType);
            resList = resReader.GetResults(ResReader.ResultsType.FORCES);
            foreach (int i in beams)
            {
                ResReader.ForcesResults res = (ResReader.ForcesResults)resList[i - 1];
                Results.Add(res);
            }

            return Results;
        }

        /// <summary>
        /// Returns every force entry of the load in file order, or null when the encoded name is
        /// not found.
        /// </summary>
        public IList<ResReader.ForcesResults> GetResultsForces(string m_load)
        {
            int nLC = GetLoadRESXIndex(m_load);
            ResType resType = GetFileType(ref nLC);
            if (nLC < 1) return null;

            resReader.ReadResults(ResReader.ResultsType.FORCES, nLC, resType);
            ArrayList resList = resReader.GetResults(ResReader.ResultsType.FORCES);
            IList<ResReader.ForcesResults> Results = new List<ResReader.ForcesResults>();

            foreach (object resItem in resList)
            {
                Results.Add((ResReader.ForcesResults)resItem);
            }
            
            return Results;
        }

        /// <summary>
        /// Maps each node name to its [x, y, z] displacement, global mode giving [Dx, -Dz, Dy]. An
        /// unknown load gives an empty dictionary. A node name listed twice makes Dictionary.Add
        /// throw.
        /// </summary>
        public Dictionary<string, double[]> GetDisplacementsResults(IList<string> nodes, string m_load, bool global = false)
        {
            Dictionary<string, double[]> Results = new Dictionary<string, double[]>();
            int nLC = GetLoadRESXIndex(m_load);
            ResType resType = GetFileType(ref nLC);
            if (nLC > 0)
            {
                resReader.ReadResults(ResReader.ResultsType.DISPLACEMENTS, nLC, resType);
                ArrayList resList = resReader.GetResults(ResReader.ResultsType.DISPLACEMENTS);
                foreach (string node in nodes)
                {
                    int nodei = GetNode(node).IntNum;
                    foreach (ResReader.DisplacementsResults dr in resList)
                    {
                        if (nodei == dr.NodeIndex)
                        {
                            if (global)
                                Results.Add(node, new double[] { dr.Dx, -dr.Dz, dr.Dy});
                            else
                                Results.Add(node, new double[] { dr.Dx, dr.Dy, dr.Dz });
                            break;
                        }
                    }
                }
            }
            return Results;
        }

        /// <summary>
        /// Turns a position in the full name list into a file category and rewrites nLC as the
        /// position inside that file. Blocks are consumed in order: static cases first, then the
        /// six combination counts, then the six envelope counts. For example, with 6 static cases
        /// and 3 characteristic combinations, nLC = 8 becomes 2 in CombSLS_Char.
        /// </summary>
        private ResType GetFileType(ref int nLC)
        {            
            // Static cases are all loaded cases minus the envelopes, except in the Euler case,
            // where no envelopes are subtracted.
            int nStaticLC = resReader.LCCount - (isEuler ? 0 : cmiReader.NumberOfEnvelopes);

            var resBases = new[] {
                new { Count = nStaticLC, Type = ResType.StaticLC },
                new { Count = cmiReader.nSLS_Char, Type = ResType.CombSLS_Char },
                new { Count = cmiReader.nSLS_Freq, Type = ResType.CombSLS_Freq },
                new { Count = cmiReader.nSLS_QP, Type = ResType.CombSLS_QP },
                new { Count = cmiReader.nSLS_Fat, Type = ResType.CombSLS_Fat },
                new { Count = cmiReader.nULS, Type = ResType.CombULS },
                new { Count = cmiReader.nULA, Type = ResType.CombULA }
            };
            // nLC is reduced only when it exceeds the block, so after the first block it stays at
            // least 1. Blocks with a count of zero are then skipped.
            foreach (var resBase in resBases)
            {
                if (nLC <= resBase.Count)
                    return resBase.Type;
                nLC -= resBase.Count;
            }

            // Envelopes are stored in the same file as their category's combinations, after them.
            // A match therefore adds that category's combination count back to nLC.
            var resBaseEnv = new[] {
                new { Count = cmiReader.nEnvSLS_Char, Base = cmiReader.nSLS_Char, Type = ResType.CombSLS_Char },
                new { Count = cmiReader.nEnvSLS_Freq, Base = cmiReader.nSLS_Freq, Type = ResType.CombSLS_Freq },
                new { Count = cmiReader.nEnvSLS_QP, Base = cmiReader.nSLS_QP, Type= ResType.CombSLS_QP },
                new { Count = cmiReader.nEnvSLS_Fat, Base = cmiReader.nSLS_Fat, Type= ResType.CombSLS_Fat },
                new { Count = cmiReader.nEnvULS, Base = cmiReader.nULS, Type= ResType.CombULS },
                new { Count = cmiReader.nEnvULA, Base = cmiReader.nULA, Type= ResType.CombULA }
            };
            // Example: with static 6, characteristic 3, ULS 2 and the other combination counts 0,
            // nLC = 16 leaves 5 after the combination blocks. With 12 characteristic envelopes, 5
            // <= 12, so nLC becomes 5 + 3 = 8 in CombSLS_Char.
            foreach (var resBase in resBaseEnv)
            {
                if (nLC <= resBase.Count)
                {
                    nLC += resBase.Base;
                    return resBase.Type;
                }
                nLC -= resBase.Count;
            }
            // A position past every block falls back to the static file, with nLC left as whatever
            // remains.
            return ResType.StaticLC;
        }

        /// <summary>
        /// Returns each job load case's type code as an integer, in job order.
        /// </summary>
        public IList<int> GetStaticLoadTypes()
        {
            IList<int> types = new List<int>();

            for (int i = 0; i < jobReader.LdCases.Count; i++)
            {                
                types.Add((int)(jobReader.LdCases[i].nType));
            }

            return types;
        }

        /// <summary>
        /// Returns each job load case's mass factor, in the same order as GetStaticLoadTypes.
        /// </summary>
        public IList<float> GetStaticLoadMassFactors()
        {
            IList<float> massFactors = new List<float>();

            for (int i = 0; i < jobReader.LdCases.Count; i++)
            {
                massFactors.Add(jobReader.LdCases[i].fMassFactor);
            }

            return massFactors;
        }

        public IList<string> GetLoadingCaseNames()
        {
            return namReader.GetAllLCNames;
        }

        /// <summary>
        /// Keeps names[count] for every combination of the requested kind, so the names must be in
        /// the same order as cmiReader's combinations. A type that is not a combination kind leaves
        /// comType at CT_NONE, and only combinations with that type are kept.
        /// </summary>
        private IList<string> FilterCombinationTypeNames(IList<string> names, ResLoadType type)
        {
            IList<Combination> allCombinations = cmiReader.GetCombinations();
            IList<string> filteredNames = new List<string>();
            int count = 0;
            var comType = Combination.CombType.CT_NONE;
            switch (type)
            {
                case ResLoadType.CombinationSLS_FAT:
                    comType = Combination.CombType.CT_SLS_FAT;
                    break;
                case ResLoadType.CombinationSLS_CHAR:
                    comType = Combination.CombType.CT_SLS_CHAR;
                    break;
                case ResLoadType.CombinationSLS_FREQ:
                    comType = Combination.CombType.CT_SLS_FREQ;
                    break;
                case ResLoadType.CombinationSLS_QP:
                    comType = Combination.CombType.CT_SLS_QP;
                    break;
                case ResLoadType.CombinationULS:
                    comType = Combination.CombType.CT_ULS;
                    break;
                case ResLoadType.CombinationULA:
                    comType = Combination.CombType.CT_ULA;
                    break;
            }
            foreach (Combination item in allCombinations)
            {
                if (item.Type == comType)
                    filteredNames.Add(names[count]);
                count++;
            }
            return filteredNames;
        }

        /// <summary>
        /// Returns display names, or encoded names when getRESX is set, for one kind of load.
        /// Combination lists are filtered by category. Each envelope kind yields twelve names built
        /// from its base name. Any other kind returns null.
        /// </summary>
        public IList<string> GetLoadList(ResLoadType type, bool getRESX = false)
        {
            switch (type)
            {
                case ResLoadType.LoadingCase:
                    return namReader.GetStaticLCNames(getRESX);
                case ResLoadType.CombinationSLS_FAT:
                case ResLoadType.CombinationSLS_CHAR:
                case ResLoadType.CombinationSLS_FREQ:
                case ResLoadType.CombinationSLS_QP:
                case ResLoadType.CombinationULS:
                case ResLoadType.CombinationULA:
                    return FilterCombinationTypeNames(namReader.GetCombinationNames(getRESX), type);
                case ResLoadType.EnvelopSLS_FAT:
                case ResLoadType.EnvelopSLS_CHAR:
                case ResLoadType.EnvelopSLS_FREQ:
                case ResLoadType.EnvelopSLS_QP:
                case ResLoadType.EnvelopULS:
                case ResLoadType.EnvelopULA:
                    return _getEnvelopNamesList(_getBN(type, getRESX));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds an envelope base name. The encoded form is followed by "#" and the
        /// resource-string form by a space. Any state not matched above, EnvelopULS included, falls
        /// to the ULS name.
        /// </summary>
        private string _getBN(ResLoadType state, bool getRESX)
        {
            if (state == ResLoadType.EnvelopSLS_FAT)
            {
                var name = "NAME_ENV_SLS_FAT";
                if (getRESX)
                    return Resourcer.GetRESXEncodedName(name) + "#";
                return m_rm.GetResourceString(name) + " ";
            }

            if (state == ResLoadType.EnvelopSLS_CHAR)
            {
                var name = "NAME_ENV_SLS_CHAR";
                if (getRESX)
                    return Resourcer.GetRESXEncodedName(name) + "#";
                return m_rm.GetResourceString(name) + " ";
            }

            if (state == ResLoadType.EnvelopSLS_FREQ)
            {
                var name = "NAME_ENV_SLS_FREQ";
                if (getRESX)
                    return Resourcer.GetRESXEncodedName(name) + "#";
                return m_rm.GetResourceString(name) + " ";
            }

            if (state == ResLoadType.EnvelopSLS_QP)
            {
                var name = "NAME_ENV_SLS_QP";
                if (getRESX)
                    return Resourcer.GetRESXEncodedName(name) + "#";
                return m_rm.GetResourceString(name) + " ";
            }

            if (state == ResLoadType.EnvelopULA)
            {
                var name = "NAME_ENV_ULA";
                if (getRESX)
                    return Resourcer.GetRESXEncodedName(name) + "#";
                return m_rm.GetResourceString(name) + " ";
            }

            else
            {
                var name = "NAME_ENV_ULS";
                if (getRESX)
                    return Resourcer.GetRESXEncodedName(name) + "#";
                return m_rm.GetResourceString(name) + " ";
            }
        }

        /// <summary>
        /// Appends twelve suffixes to the base: Max then Min for each of Fx, Fy, Fz, Mx, My and Mz.
        /// A base "B " therefore gives "B (Max Fx)" first and "B (Min Mz)" last.
        /// </summary>
        private IList<string> _getEnvelopNamesList(string bn)
        {
            IList<string> envelopNames = new List<string>();
            envelopNames.Add(bn + "(Max Fx)");
            envelopNames.Add(bn + "(Min Fx)");
            envelopNames.Add(bn + "(Max Fy)");
            envelopNames.Add(bn + "(Min Fy)");
            envelopNames.Add(bn + "(Max Fz)");
            envelopNames.Add(bn + "(Min Fz)");
            envelopNames.Add(bn + "(Max Mx)");
            envelopNames.Add(bn + "(Min Mx)");
            envelopNames.Add(bn + "(Max My)");
            envelopNames.Add(bn + "(Min My)");
            envelopNames.Add(bn + "(Max Mz)");
            envelopNames.Add(bn + "(Min Mz)");
            return envelopNames;
        }
        /// <summary>
        /// Returns the combinations of one type after naming their parts. A part's nLC is a 1-based
        /// position in the encoded static names, and a negative nLC is named "Quake". The sName
        /// values are written onto the objects obtained from cmiReader.
        /// </summary>
        public IList<Combination> GetCombinations(Combination.CombType type)
        {
            IList<Combination> combs = new List<Combination>();
            IList<Combination> allCombinations = cmiReader.GetCombinations();
            IList<string> load_names = namReader.GetStaticLCNames(true);
            foreach (var item in allCombinations)
            {
                if (item.Type == type)
                {
                    foreach (var part in item.Parts)
                    {
                        if (part.nLC < 0) part.sName = "Quake";
                        else part.sName = load_names[part.nLC-1];
                    }   
                    combs.Add(item);
                }
            }
            return combs;
        }

        /// <summary>
        /// Only plain load cases have type codes; every other kind returns null.
        /// </summary>
        public IList<int> GetLoadTypes(ResLoadType type)
        {
            switch (type)
            {
                case ResLoadType.LoadingCase:
                    return GetStaticLoadTypes();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the display numbers 1..k, one per mode kept, rather than the modes' own
        /// positions. For Euler every mode is kept; otherwise a mode must pass in at least one
        /// direction. For example, five modes where only the second and fourth pass give [1, 2].
        /// </summary>
        public IList<int> GetEigenModesList()
        {
            IList<int> ret = new List<int>();
            int modeToDisplay = 1;
            // For Euler the mode count comes from the list GetEulerValues builds, and otherwise
            // from the eigenvalue reader's count.
            int num = m_fvityp == FVI_TYP.EULER ? GetEulerValues().Count() : fviReader.GetNumEigenValues();
            for (int i = 0; i < num; i++)
            {
                if ((m_fvityp == FVI_TYP.EULER) || fviReader.HasPassedX(i) || fviReader.HasPassedY(i) || fviReader.HasPassedZ(i))
                {
                    ret.Add(modeToDisplay++);               
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts each eigenvalue record into EigenModeData. Mx, Mz and My are passed in that
        /// order, which swaps the Y and Z values.
        /// </summary>
        public IList<EigenModeData> GetEulerValues(bool includeAll = false)
        {
            var pod = fviReader.GetEigenValues();
            var ret = pod.Select(ev => new EigenModeData(ev.index, ev.EigenValue, ev.Period, ev.Mx, ev.Mz, ev.My)).ToList();            
            if (includeAll)
                return ret;
            return ret;
        }

        /// <summary>
        /// Returns each mode's data, skipping non-Euler modes that passed in no direction unless
        /// all is set. My and Mz are passed swapped, as in GetEulerValues.
        /// </summary>
        public IList<EigenModeData> GetEigenModeData(bool all)
        {
            IList<EigenModeData> ret = new List<EigenModeData>();
            int n = fviReader.GetNumEigenValues();
            for (int i = 0; i < n; i++)
            {
                FVIReader.EIGENVALUE eigenval = fviReader.GetEigenValue(i);
                EigenModeData emd = new EigenModeData(eigenval);
                // With all set, or for Euler files, every mode is returned. Otherwise only modes
                // that passed in at least one direction are returned.
                if (all || (m_fvityp == FVI_TYP.EULER) || (fviReader.HasPassedX(i) || fviReader.HasPassedY(i) || fviReader.HasPassedZ(i)))
                {
                    ret.Add(new EigenModeData(eigenval.index, eigenval.EigenValue, eigenval.Period, eigenval.Mx, eigenval.Mz, eigenval.My));
                }
            }
            return ret;
        }

        /// <summary>
        /// Total mass along X, passed through unchanged.
        /// </summary>
        public double TotalMass_X
        {
            get
            {
                return fviReader.TotalMass_X;
            }
        }

        /// <summary>
        /// Y returns the reader's Z mass and Z returns its Y mass, following the Y/Z swap used by
        /// the other outputs. Masses are not negated.
        /// </summary>
        public double TotalMass_Y
        {
            get
            {
                return fviReader.TotalMass_Z;
            }
        }

        public double TotalMass_Z
        {
            get
            {
                return fviReader.TotalMass_Y;
            }
        }

        /// <summary>
        /// For Euler, index is a 1-based position in the Euler list, and the mode read is that
        /// entry's stored index plus one. For example, index 2 with mode[1].index = 4 gives 5.
        /// Other types use index unchanged.
        /// </summary>
        private int GetActualMode(int index)
        {
            int actualMode = index;
            if (m_fvityp == FVI_TYP.EULER)
            {
                var mode = GetEulerValues();
                actualMode = mode[index - 1].index + 1;
            }
            return actualMode;
        }

        /// <summary>
        /// Loads one mode's vector, then returns the six components at a named node. Translations
        /// and rotations each map as (x, -z, y): f2 = -f6[2] and f5 = -f6[5].
        /// </summary>
        public ResultVector GetEigenVector(string node, int index, ResultsType rt)
        {
            int actualMode = GetActualMode(index);            

            ResultVector ret = new ResultVector();
            // The vector must be read before GetEigenVector is called, because the node lookup
            // reads from the mode loaded here.
            fviReader.ReadEigenVector(actualMode);
            TOPReader.Node n = GetNode(node);
            FVIReader.E_VECTOR ev = fviReader.GetEigenVector(n.IntNum);
            ret.f1 = ev.f6[0];
            ret.f2 = -ev.f6[2];
            ret.f3 = ev.f6[1];
            ret.f4 = ev.f6[3];
            ret.f5 = -ev.f6[5];
            ret.f6 = ev.f6[4];
            return ret;
        }

        /// <summary>
        /// Reads the mode once, then maps each node name to its translations [x, -z, y]. A name
        /// listed twice makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, double[]> GetEigenVectorDisplacements(IList<string> nodes, int index)
        {
            int actualMode = GetActualMode(index);
            fviReader.ReadEigenVector(actualMode);
                       
            Dictionary<string, double[]> ret = new Dictionary<string, double[]>();
            foreach (string node in nodes)
            {
                int nodei = GetNode(node).IntNum;
                FVIReader.E_VECTOR ev = fviReader.GetEigenVector(nodei);
                ret.Add(node, new double[] { ev.f6[0], -ev.f6[2], ev.f6[1] });                
            }
            
            return ret;
        }

        /// <summary>
        /// Copies topology nodes in reader order, named by their number. With global set, y and z
        /// become -z and y; otherwise coordinates are kept.
        /// </summary>
        public IList<T3L.Node> GetNodeList(bool global)
        {
            List<T3L.Node> nodeList = new List<T3L.Node>();
            foreach (TOPReader.Node n in topReader.Nodes)
                if(global)
                    nodeList.Add(new T3L.Node(n.x, -n.z, n.y, n.IntNum.ToString()));
                else
                    nodeList.Add(new T3L.Node(n.x, n.y, n.z, n.IntNum.ToString())); //SCIA
            return nodeList;
        }

        /// <summary>
        /// Copies every topology beam with its two end nodes and number. Here coordinates are kept
        /// as read when global is set, and mapped to (x, -z, y) when it is not.
        /// </summary>
        public IList<T3L.Beam> GetBeamList(bool global)
        {
            List<T3L.Beam> beamList = new List<T3L.Beam>();

            foreach (TOPReader.Beam b in topReader.Beams)
            {
                T3L.Beam bm = new T3L.Beam();
                TOPReader.Node n1 = b.N1, n2 = b.N2;
                if (global)
                {
                    bm.n1 = new T3L.Node(n1.x, n1.y, n1.z, n1.IntNum.ToString()); //RFEM x to the right, y to the depth, z to up
                    bm.n2 = new T3L.Node(n2.x, n2.y, n2.z, n2.IntNum.ToString()); //RFEM x to the right, y to the depth, z to up
                }
                else
                {
                    bm.n1 = new T3L.Node(n1.x, -n1.z, n1.y, n1.IntNum.ToString());
                    bm.n2 = new T3L.Node(n2.x, -n2.z, n2.y, n2.IntNum.ToString());
                }
                bm.Id = b.IntNum;
                beamList.Add(bm);
            }
            return beamList;
        }


        /// <summary>
        /// Returns the topology node numbers as strings, in reader order.
        /// </summary>
        public IList<string> GetNodeListStr()
        {
            List<string> nodeList = new List<string>();
            foreach (TOPReader.Node n in topReader.Nodes)
                nodeList.Add(n.IntNum.ToString());
            return nodeList;
        }
    }
}
