/*
 * Wraps a typed ConstructionDataSet and answers questions about it: table sizes, row values by
 * position or by id, name lists, per-loading-case load counts and seismic settings. Every member
 * reads the one dataset held in ds, which the caller fills before construction or ReadFromXML
 * loads. Id lookups go through FindRow, which resets the table's primary key, or through the
 * linear scans GetItemIndex1 and GetItemIndex0. Integer arguments are 0-based row positions. The
 * Get*Index methods return 1-based positions with 0 for not found, so callers subtract 1 before
 * indexing back into a table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BowstringStaticAnalysis.T3L;
using System.Data;

namespace BowstringStaticAnalysis.T3L
{
    public class ConstructionDataSetAdaptor:IConstructionDataSetAdaptor
    {
        /// <summary>
        /// The single dataset all members read; the constructor sets it, and ReadFromXML loads into
        /// it in place.
        /// </summary>
        private ConstructionDataSet ds;

        /// <summary>
        /// Makes keycol the table's primary key on every call, then uses the keyed Find, which
        /// returns null when item is absent. The key stays set afterwards, so later Rows.Find calls
        /// on that table search this column. Setting it throws if the column holds duplicate or
        /// null values.
        /// </summary>
        public DataRow FindRow(string item, DataTable t, string keycol)
        {
            DataColumn[] keys = new DataColumn[] { t.Columns[keycol] };
            t.PrimaryKey = keys;
            return t.Rows.Find(item);
        }

        /// <summary>
        /// Keeps row order; each col cell must hold a string, since the cast fails on DBNull.
        /// </summary>
        public List<string> MakeList(DataRow[] rows, string col)
        {
            List<string> list = new List<string>();
            foreach (DataRow row in rows)
            {
                list.Add((string)row[col]);
            }
            return list;
        }

        public List<string> MakeList(DataRowCollection rows, string col)
        {
            List<string> list = new List<string>();
            foreach (DataRow row in rows)
            {
                list.Add((string)row[col]);
            }
            return list;
        }

        /// <summary>
        /// Linear scan giving the 1-based position of the first row whose col equals str, or 0 if
        /// none matches. For example, a match in the third row gives 3, and with duplicates the
        /// first one wins.
        /// </summary>
        public int GetItemIndex1(string str, string col, DataTable t)
        {
            for (int i = 0; i < t.Rows.Count; i++)
            {
                string value = (string)t.Rows[i][col];
                if (str == value)
                    return i + 1;
            }
            return 0;
        }

        /// <summary>
        /// Same scan with 0-based results and -1 for no match; for example, a match in the third
        /// row gives 2.
        /// </summary>
        public int GetItemIndex0(string str, string col, DataTable t)
        {
            for (int i = 0; i < t.Rows.Count; i++)
            {
                string value = (string)t.Rows[i][col];
                if (str == value)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside quotes in a DataTable.Select
        /// filter: a'b becomes a''b. Null becomes an empty string, so the filter then matches only
        /// empty LoadingCase values.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
                return "";
            return value.Replace("'", "''");
        }

        public ConstructionDataSetAdaptor(ConstructionDataSet ds)
        {
            this.ds = ds;
        }      

        public int NodesCount
        {
            get { return ds.Node.Rows.Count; }
        }

        public int BeamsCount
        {
            get { return ds.BeamElement.Rows.Count; }
        }

        public int SupportsCount
        {
            get { return ds.Support.Rows.Count; }
        }

        /// <summary>
        /// Counts only connection rows with at least one free degree. Rows blocking all six are
        /// left out, matching GetConnectionIndex, which maps them to 0.
        /// </summary>
        public int ConnectionsCount
        {
            get { 
                int num = 0;

                for (int i = 0; i < ds.Connection.Rows.Count; i++)
                {
                    if (!ConnectionFullyBlocked(i))
                        num++;
                }

                return num;
            }
        }

        public int SectionsCount
        {
            get { return ds.Section.Rows.Count; }
        }

        public int MaterialsCount
        {
            get { return ds.Material.Rows.Count; }
        }

        public int LCCount
        {
            get { return ds.LoadingCase.Rows.Count; }
        }

        public int BeamLoadsCount
        {
            get { return ds.BeamLoad.Rows.Count; }
        }

        public int ConcentratedLoadsCount
        {
            get { return ds.ConcentratedLoad.Rows.Count; }
        }

        public int TemperatureLoadsCount
        {
            get { return ds.TemperatureLoad.Rows.Count; }
        }

        /// <summary>
        /// GetSelfWeightBeams uses the same filter, so for case G this equals the length of its
        /// list.
        /// </summary>
        public int SelfWeightsCount
        {
            get { 
                DataRow[] rows = ds.BeamElement.Select("calculateSelfWeight = true");
                return rows.Length;
            }
        }

        public int NodalLoadsCount
        {
            get { return ds.NodeLoad.Rows.Count; }
        }

        public int BEFsCount
        {
            get {
                List<string> befs = GetBEFs();
                if (befs == null)
                    return 0;
                else
                    return befs.Count;
            }
        }

        public int AEsCount
        {
            get { 
                List<AE> aes = GetAEs();
                if (aes == null)
                    return 0;
                return aes.Count; }
        }

        public List<AE> GetAEs()
        {
            return new List<AE>();
        }

        public List<Node> GetNodes()
        {
            List<Node> nodes = new List<Node>();
            foreach (DataRow nodeDataRow in ds.Node.Rows)
            {
                Node node = MakeNode(nodeDataRow);

                nodes.Add(node);
            }
            return nodes;
        }

        /// <summary>
        /// X, Y and Z must hold doubles and Id a string. A null row fails here, which is how an
        /// unknown node id surfaces in GetBeamLength.
        /// </summary>
        private Node MakeNode(DataRow NodeDataRow)
        {
            return new Node((double)NodeDataRow["X"],
                                    (double)NodeDataRow["Y"],
                                    (double)NodeDataRow["Z"],
                                    (string)NodeDataRow["Id"]);
        }

        /// <summary>
        /// The typed indexer takes a 0-based position in the Node table.
        /// </summary>
        public Node GetNode(int i)
        {
            ConstructionDataSet.NodeRow row = ds.Node[i];
            return new Node(row.X, row.Y, row.Z, row.Id);
        }

        /// <summary>
        /// GetNodeIndex gives 0 for an unknown id, so the row index becomes -1 and the indexer throws.
        /// </summary>
        public Node GetNode(string id)
        {
            return GetNode(GetNodeIndex(id) - 1);
        }

        /// <summary>
        /// 1-based position of the section with this Id, or 0 if absent; GetNodeIndex follows the
        /// same rule for nodes.
        /// </summary>
        public int GetSectionIndex(string id)
        {
            return GetItemIndex1(id, "Id", ds.Section);
        }
        public int GetNodeIndex(string id)
        {
            return GetItemIndex1(id, "Id", ds.Node);
        }

        /// <summary>
        /// The int overloads here and below read by 0-based row position. The string overloads find
        /// the beam by Id and return an empty string when no beam has it.
        /// </summary>
        public string GetBeamSection(int i)
        {
            return (string)ds.BeamElement.Rows[i]["Section"];
        }
        public string GetBeamSection(string id)
        {
            DataRow row = FindRow(id, ds.BeamElement, "Id");
            if (row == null)
                return "";
            return (string)row["Section"];
        }


        public string GetBeamMaterial(int i)
        {
            return (string)ds.BeamElement.Rows[i]["Material"];
        }
        public string GetBeamMaterial(string id)
        {
            DataRow row = FindRow(id, ds.BeamElement, "Id");
            if (row == null)
                return "";
            return (string)row["Material"];
        }

        public string GetBeamSNode(int i)
        {
            return (string)ds.BeamElement.Rows[i]["SNode"];
        }
        public string GetBeamSNode(string id)
        {
            DataRow row = FindRow(id, ds.BeamElement, "Id");
            if (row == null)
                return "";
            return (string)row["SNode"];
        }

        public string GetBeamENode(int i)
        {
            return (string)ds.BeamElement.Rows[i]["ENode"]; 
        }
        public string GetBeamENode(string id)
        {
            DataRow row = FindRow(id, ds.BeamElement, "Id");
            if (row == null)
                return "";
            return (string)row["ENode"];
        }

        public double GetBeamLength(int i)
        {
            string snodeId = GetBeamSNode(i);
            string enodeId = GetBeamENode(i);
            return GetBeamLength(snodeId, enodeId);
        }
        public double GetBeamLength(string id)
        {
            string snodeId = GetBeamSNode(id);
            string enodeId = GetBeamENode(id);
            return GetBeamLength(snodeId, enodeId);
        }
        /// <summary>
        /// Euclidean distance between the two nodes found by Id; for example, (0,0,0) and (3,4,0)
        /// give sqrt(9+16+0) = 5. Both ids must exist, since FindRow returns null for an unknown id
        /// and MakeNode then fails.
        /// </summary>
        public double GetBeamLength(string s, string e)
        {
            DataRow startNodeDataRow = FindRow(s,ds.Node,"Id");
            DataRow endNodeDataRow = FindRow(e,ds.Node,"Id");
            Node startNode = MakeNode(startNodeDataRow);
            Node endNode = MakeNode(endNodeDataRow);
            double dx = endNode.Xcoor - startNode.Xcoor;
            double dy = endNode.Ycoor - startNode.Ycoor;
            double dz = endNode.Zcoor - startNode.Zcoor;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// Reads ConnS for the start end and ConnE otherwise, returning the value's text form; a
        /// DBNull cell gives an empty string through ToString.
        /// </summary>
        public string GetBeamConnection(bool start, int i)
        {


            object o = null;
            if (start)
                o = ds.BeamElement.Rows[i]["ConnS"];
            else
                o = ds.BeamElement.Rows[i]["ConnE"];
            if (o != null)
                return o.ToString();
            else
                return "0";
        }

        public double GetBeamAngle(int i)
        {
            return (double)ds.BeamElement.Rows[i]["Angle"];
        }

        public string GetSupportNode(int i)
        {
            return (string)ds.Support.Rows[i]["SupportedNode"];
        }

        /// <summary>
        /// Slot order is Dx, Dz, Dy, Rx, Rz, Ry, with Z before Y, unlike GetConnectionDegrees.
        /// GetSupportKValues uses the same order, so a flag and its stiffness share a slot.
        /// </summary>
        public bool[] GetSupportDegrees(int i)
        {
            bool[] degs = new bool[6];
            degs[0] = (bool)ds.Support.Rows[i]["BlockDx"];
            degs[1] = (bool)ds.Support.Rows[i]["BlockDz"];
            degs[2] = (bool)ds.Support.Rows[i]["BlockDy"];
            degs[3] = (bool)ds.Support.Rows[i]["BlockRx"];
            degs[4] = (bool)ds.Support.Rows[i]["BlockRz"];
            degs[5] = (bool)ds.Support.Rows[i]["BlockRy"];
            return degs;
        }

        public double[] GetSupportKValues(int i)
        {
            double[] ks = new double[6];
            ks[0] = (double)ds.Support.Rows[i]["KDx"];
            ks[1] = (double)ds.Support.Rows[i]["KDz"];
            ks[2] = (double)ds.Support.Rows[i]["KDy"];
            ks[3] = (double)ds.Support.Rows[i]["KRx"];
            ks[4] = (double)ds.Support.Rows[i]["KRz"];
            ks[5] = (double)ds.Support.Rows[i]["KRy"];
            return ks;
        }

        /// <summary>
        /// True only when all six block flags are set; the &amp;&amp; chain stops at the first free
        /// degree.
        /// </summary>
        private bool ConnectionFullyBlocked(int i)
        {
            return (bool)ds.Connection.Rows[i]["BlockDx"] &&
                    (bool)ds.Connection.Rows[i]["BlockDy"] &&
                    (bool)ds.Connection.Rows[i]["BlockDz"] &&
                    (bool)ds.Connection.Rows[i]["BlockRx"] &&
                    (bool)ds.Connection.Rows[i]["BlockRy"] &&
                    (bool)ds.Connection.Rows[i]["BlockRz"];
        }

        /// <summary>
        /// Returns the 1-based row position of the connection with this Id, counting fully blocked
        /// rows as well. It returns 0 when the id is unknown or the connection blocks all six
        /// degrees. For example, with rows A (fully blocked) and B, B gives 2 and A gives 0.
        /// </summary>
        public int GetConnectionIndex(string sId)
        {
            for (int i = 0; i < ds.Connection.Rows.Count; i++)
            {
                string id = (string)ds.Connection.Rows[i]["Id"];
                if (sId == id)
                {
                    if (ConnectionFullyBlocked(i))
                        return 0;
                    return i + 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Slots hold Dx, Dy, Dz, Rx, Ry, Rz, the same order GetConnectionKValues uses.
        /// </summary>
        public bool[] GetConnectionDegrees(int i)
        {
            bool[] degs = new bool[6];
            degs[0] = (bool)ds.Connection.Rows[i]["BlockDx"];
            degs[1] = (bool)ds.Connection.Rows[i]["BlockDy"];
            degs[2] = (bool)ds.Connection.Rows[i]["BlockDz"];
            degs[3] = (bool)ds.Connection.Rows[i]["BlockRx"];
            degs[4] = (bool)ds.Connection.Rows[i]["BlockRy"];
            degs[5] = (bool)ds.Connection.Rows[i]["BlockRz"];
            return degs;
        }

        public double[] GetConnectionKValues(int i)
        {
            double[] ks = new double[6];
            ks[0] = (double)ds.Connection.Rows[i]["KDx"];
            ks[1] = (double)ds.Connection.Rows[i]["KDy"];
            ks[2] = (double)ds.Connection.Rows[i]["KDz"];
            ks[3] = (double)ds.Connection.Rows[i]["KRx"];
            ks[4] = (double)ds.Connection.Rows[i]["KRy"];
            ks[5] = (double)ds.Connection.Rows[i]["KRz"];
            return ks;
        }

        public List<string> GetSectionsNames()
        {
            return MakeList(ds.Section.Rows, "Id");
        }

        public int GetSectionType(string s)
        {
            DataRow row = FindRow(s, ds.Section, "Id");
            if (row == null)
                return 0;
            return (int)row["sectionType"];
        }

        /// <summary>
        /// Rows.Find searches the Section primary key, which must already be set by the dataset
        /// schema or by an earlier FindRow call; without a key it throws. An unknown section gives
        /// 0, and a missing or non-double attribute column is rethrown as a generic Exception.
        /// </summary>
        public double GetSectionInertialAttribute(string secId, string attrib)
        {
            DataRow row = ds.Section.Rows.Find(secId);
            if (row == null)
                return 0;
            try
            {
                return (double)row[attrib];
            }
            catch (Exception ex)
            {
                throw new Exception("ConstructionDataSet -- Section Attribute not found");
            }
        }

        public bool GetSectionHasExtraData(string id)
        {
            DataRow row = FindRow(id, ds.Section, "Id");
            
            if (row == null)
                return false;
            return (bool)row["hasExtraData"];
        }

        /// <summary>
        /// Two-step lookup: the section's section_extra_data_id names a row in tblSectionExtras,
        /// keyed by lowercase id. Returns 0 when the flag is off or either row is missing, and
        /// throws only for an absent or non-double attribute column.
        /// </summary>
        public double GetSectionExtraData(string id, string attrib)
        {
            if (GetSectionHasExtraData(id))
            {
                DataRow row = FindRow(id, ds.Section, "Id");
                if (row == null)
                    return 0;
                string extraDataId = (string)row["section_extra_data_id"];
                DataRow extraData = FindRow(extraDataId, ds.tblSectionExtras, "id");
                if (extraData == null)
                    return 0;
                try
                {
                    return (double)extraData[attrib];
                }
                catch (Exception ex)
                {
                    throw new Exception("ConstructionDataSet -- Section Extra Data Attribute not found"); 
                }               
            }
            else
                return 0; 
        }

        public List<string> GetMaterialsNames()
        {
            return MakeList(ds.Material.Rows, "Id");
        }

        /// <summary>
        /// Same rules as GetSectionInertialAttribute: relies on Material's primary key, gives 0 for
        /// an unknown material and a generic Exception for a bad attribute.
        /// </summary>
        public double GetMaterialAttribute(string matId, string attrib)
        {
            DataRow row = ds.Material.Rows.Find(matId);
            if (row == null)
                return 0;
            try
            {
                return (double)row[attrib];
            }
            catch (Exception ex)
            {
                throw new Exception("ConstructionDataSet -- Material Attribute not found");
            }
        }

        public int GetMaterialIndex(string id)
        {
            return GetItemIndex1(id, "Id", ds.Material);
        }

        /// <summary>
        /// Loading cases are named by their type column, which GetLoadingCaseIndex also searches,
        /// so list position plus 1 equals that index.
        /// </summary>
        public List<string> GetLoadingCasesNames()
        {
            return MakeList(ds.LoadingCase.Rows,"type");
        }

        public int GetLoadingCaseIndex(string lc)
        {
            return GetItemIndex1(lc,"type",ds.LoadingCase);
        }

        /// <summary>
        /// Only case G has self-weight loads; any other case reports 0.
        /// </summary>
        public int GetSelfWeightLoadsCount(string lc)
        {
            if (lc == "G")
                return SelfWeightsCount;
            else
                return 0;
        }

        /// <summary>
        /// Returns a count, not names: the number of nodal load rows whose LoadingCase equals lcId.
        /// The three methods below follow the same pattern for their own tables.
        /// </summary>
        public int GetNodalLoadsNames(string lcId)
        {
            DataRow[] rows = ds.NodeLoad.Select("LoadingCase = '" + EscapeFilterValue(lcId) + "'");
            if(rows == null)
                return 0;            
            return rows.Length;
        }

        public int GetDistributedLoadsNames(string lcId)
        {
            DataRow[] rows = ds.BeamLoad.Select("LoadingCase = '" + EscapeFilterValue(lcId) + "'");
            if (rows == null)
                return 0;
            return rows.Length;
        }

        public int GetConcentratedLoadsNames(string lcId)
        {
            DataRow[] rows = ds.ConcentratedLoad.Select("LoadingCase = '" + EscapeFilterValue(lcId) + "'");
            if (rows == null)
                return 0;
            return rows.Length;
        }

        public int GetTemperatureLoadsNames(string lcId)
        {
            DataRow[] rows = ds.TemperatureLoad.Select("LoadingCase = '" + EscapeFilterValue(lcId) + "'");
            if (rows == null)
                return 0;
            return rows.Length; 
        }

        public string GetNodalLoadNode(int i)
        {
            return ds.NodeLoad[i].Node;
        }

        /// <summary>
        /// Parses LoadingCase as a number and subtracts 1 to get a 0-based LoadingCase row, so the
        /// stored value must be the case's 1-based position; for example, "2" gives 1.
        /// Convert.ToInt32 throws on non-numeric text.
        /// </summary>
        public int GetNodalLoadLC(int i)
        {
            return Convert.ToInt32(ds.NodeLoad[i].LoadingCase) - 1;
        }
        public string GetNodalLoadLCType(int i)
        {
            int index = GetNodalLoadLC(i);
            return ds.LoadingCase[index].type;
        }

        public double[] GetNodalLoadValues(int i)
        {
            double[] values = new double[6];
            values[0] = ds.NodeLoad[i].Fx;
            values[1] = ds.NodeLoad[i].Fy;
            values[2] = ds.NodeLoad[i].Fz;
            values[3] = ds.NodeLoad[i].Mx;
            values[4] = ds.NodeLoad[i].My;
            values[5] = ds.NodeLoad[i].Mz;
            return values;
        }

        /////////////////CONCENTRATED LOADS///////////////////////////////
        public string GetConcentratedLoadBeam(int i)
        {
            return ds.ConcentratedLoad[i].BeamElement;
        }

        /// <summary>
        /// Searches the Id column of the ConcentratedLoad table, returning a 1-based position or 0.
        /// </summary>
        public int GetBeamIndexC(string str)
        {
            return GetItemIndex1(str, "Id", ds.ConcentratedLoad);
        }

        /// <summary>
        /// Unlike GetNodalLoadLC, this looks the stored value up in the LoadingCase Id column and
        /// returns a 1-based position, or 0 when absent.
        /// </summary>
        public int GetConcentratedLoadLC(int i)
        {
            return GetItemIndex1(ds.ConcentratedLoad[i].LoadingCase, "Id", ds.LoadingCase);
        }

        public double GetConcentratedLoadValue(int i)
        {
            return ds.ConcentratedLoad[i].Intensity;
        }

        /// <summary>
        /// Moments are shifted past the three force directions: direction 1 stays 1 for a force and
        /// becomes 4 for a moment.
        /// </summary>
        public int GetConcentratedLoadDirection(int i)
        {
            int dir = ds.ConcentratedLoad[i].direction;
            if(!GetConcentratedLoadIsForce(i))
                dir+=3;
            return dir;
        }

        public bool GetConcentratedLoadIsForce(int i)
        {
            return ds.ConcentratedLoad[i].isForce;
        }

        public double GetConcentratedLoadPos(int i)
        {
            return ds.ConcentratedLoad[i].xpos;
        }

        /// <summary>
        /// Subtracts 1 from the 1-based index; an unknown case gives -1, and the typed indexer
        /// throws.
        /// </summary>
        public string GetConcentratedLoadLCType(int i)
        {
            int index = GetConcentratedLoadLC(i) - 1;
            return ds.LoadingCase[index].type;
        }

       

        /////////////////////// BEAM LOADS /////////////////////////////////
        public string GetBeamLoadBeam(int i)
        {
            return ds.BeamLoad[i].BeamElement;
        }

        /// <summary>
        /// Unlike GetBeamIndexC, this searches the BeamElement table by Id.
        /// </summary>
        public int GetBeamIndexB(string str)
        {
            return GetItemIndex1(str, "Id", ds.BeamElement);
        }

        public int GetBeamLoadLC(int i)
        {
            return GetItemIndex1(ds.BeamLoad[i].LoadingCase, "Id", ds.LoadingCase);
        }

        public string GetBeamLoadLCType(int i)
        {
            int index = GetBeamLoadLC(i) - 1;
            return ds.LoadingCase[index].type;
        }

        /// <summary>
        /// P1 and P2 pair slot by slot with X1 and X2 from GetBeamLoadLengths.
        /// </summary>
        public double[] GetBeamLoadValues(int i)
        {
            double[] val = new double[2];
            val[0] = ds.BeamLoad[i].P1;
            val[1] = ds.BeamLoad[i].P2;
            return val;
        }

        public double[] GetBeamLoadLengths(int i)
        {
            double[] len = new double[2];
            len[0] = ds.BeamLoad[i].X1;
            len[1] = ds.BeamLoad[i].X2;
            return len;
        }

        /// <summary>
        /// Same shift as concentrated loads: moments get direction plus 3.
        /// </summary>
        public int GetBeamLoadDirection(int i)
        {
            int dir = ds.BeamLoad[i].direction;
            if (!ds.BeamLoad[i].isForce)
                dir += 3;
            return dir;
        }

        /////////////////////////////// TEMPERATURE LOADS ///////////////////////
        public double GetTemperatureLoadValue(int i)
        {
            return ds.TemperatureLoad[i].Temperature;
        }

        public string GetTemperatureLoadBeam(int i)
        {
            return ds.TemperatureLoad[i].BeamElement;
        }

        /// <summary>
        /// Same convention as GetNodalLoadLC: the stored number minus 1 is the 0-based loading case
        /// row.
        /// </summary>
        public int GetTemperatureLoadLC(int i)
        {
            return Convert.ToInt32(ds.TemperatureLoad[i].LoadingCase) - 1;
        }

        
        /// <summary>
        /// Ids of beams flagged for self weight, for case G only; other cases get an empty list
        /// rather than null.
        /// </summary>
        public List<string> GetSelfWeightBeams(string lc)
        {
            if (lc == "G")
            {
                DataRow[] rows = ds.BeamElement.Select("calculateSelfWeight = true");

                return MakeList(rows,"Id");
            }
            else
                return new List<string>();

        }

        /// <summary>
        /// ReadXml adds the file's contents to the dataset every other member reads, so call it
        /// before querying.
        /// </summary>
        public void ReadFromXML(string path)
        {
            ds.ReadXml(path);
        }

        /// <summary>
        /// Maps regulation_enum of the first tblQuakeRegulation row to a name: 1 gives EC8, while 0
        /// and any other value give EAK2003. An empty table throws.
        /// </summary>
        public string GetRegulation()
        {
            switch (ds.tblQuakeRegulation[0].regulation_enum)
            { 
                case 0:
                    return "EAK2003";
                case 1:
                    return "EC8";
            }
            return "EAK2003";
        }

        internal string GetDir_ec8()
        {
            ConstructionDataSet.ProjectInformationRow row = ds.ProjectInformation[0];
            return row.ec8_root_directory;
        }

        /// <summary>
        /// Each EC8 getter below reads the first tblQuakeDataEC8 row, so that table needs at least
        /// one row.
        /// </summary>
        public double GetEC8Acceleration()
        {
            return ds.tblQuakeDataEC8[0].a;
        }

        public string GetEC8Importance()
        {
            return ds.tblQuakeDataEC8[0].importance;
        }

        public double GetEC8Qx()
        {
            return ds.tblQuakeDataEC8[0].qx;
        }

        public double GetEC8Qy()
        {
            return ds.tblQuakeDataEC8[0].qy;
        }

        public double GetEC8Qz()
        {
            return ds.tblQuakeDataEC8[0].qz;
        }

        public int GetEC8SoilCategory()
        {
            return ds.tblQuakeDataEC8[0].groundCat_enum;
        }

        public int GetEC8SpectrumType()
        {
            return ds.tblQuakeDataEC8[0].spectrumType_enum;
        }

        public List<string> GetBEFs()
        {
            return new List<string>();
        }
        public double GetBEF_H(string id)
        {
            return 0;
        }
    }
}
