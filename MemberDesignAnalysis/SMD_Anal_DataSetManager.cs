/*
 * Wraps a typed DataSet that describes a member design job and answers lookups by id for members,
 * parent members, nodes, sections, constraints, loads and analysis results. The constructor casts
 * the incoming DataSet once, and Status records whether that cast succeeded. Lookups reach rows in
 * three ways: a linear scan that returns a row index, Rows.Find on a table's primary key, and
 * DataTable.Select with a filter expression built from escaped ids. Results are reached in two
 * steps: node and load-case ids select result ids in tblNode_Res, and each result id then selects
 * a value from tblRes by column name.
 */
namespace MemberDesignAnalysis
{
    using System;
    using System.Data;
    using System.Collections.Generic;

    /// <summary>
    /// FULL is set when the constructor's cast succeeds, and EMPTY when the cast throws.
    /// </summary>
    internal enum DS_STATUS
    {
        FULL = 0,
        EMPTY = 1
    }

    public enum SMD_Anal_LoadType
    {
        LOADING_CASE = 0,
        COMBINATION_SLS = 1,
        COMBINATION_ULS = 2,
        COMBINATION_ULA = 3
    }

    public enum MD_CONSTRAINT_TYPE
    {
        NONE = 0,
        MDPINNED = 1,
        MDFIXED = 2
    }

    public enum MD_DESIGN_TYPE
    {
        FULL = 0,
        QUAKE = 1
    }

    public enum MD_DIR_TYPE
    {
        X = 0,
        FX = 1,
        FY = 2,
        FZ = 3,
        MX = 4,
        MY = 5,
        MZ = 6
    }

    /// <summary>
    /// The language values run from 0 to 4, so LANG_COUNT equals the number of languages and can
    /// size an array indexed by language, while LANG_ALL at -1 lies outside that range.
    /// </summary>
    public enum MD_LANG
    {
        LANG_ALL = -1,
        
        LANG_GR = 0,
        LANG_EN = 1,
        LANG_RO = 2,
        LANG_DE = 3,
        LANG_FR = 4,

        LANG_COUNT = 5
    }

    /// <summary>
    /// GetSectionData maps C, I, R and S to their own section tables, and None, the default value
    /// 0, makes it return 0.0.
    /// </summary>
    public enum MD_SECTION_TYPE
    {
        None,
        I,
        C,
        R,
        S
    }


    internal enum Regulation
    {
        ENV_1993_1_1 = 0,
        EN_1993_1_1_2005 = 1
    }

    /// <summary>
    /// Every lookup except the list and escape helpers reads m_dataSet without checking it, so
    /// these lookups have data only while Status is FULL.
    /// </summary>
    internal class SMD_Anal_DataSetManager
    {
        SMD_Anal_DataSet m_dataSet;
        DS_STATUS m_status;

        public SMD_Anal_DataSetManager(System.Data.DataSet inDataSet)
        {
            try
            {
                // The explicit cast throws InvalidCastException when the DataSet is not an
                // SMD_Anal_DataSet. A null argument casts without error and leaves Status FULL.
                m_dataSet = (SMD_Anal_DataSet)inDataSet;
            }
            catch (Exception)
            {
                m_status = DS_STATUS.EMPTY;
                return;
            }
            m_status = DS_STATUS.FULL;
        }
        #region PROPERTIES

        internal DS_STATUS Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        #endregion

        #region private functions

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal of a Select
        /// filter expression. For example, A'1 becomes A''1. Null is passed through, and
        /// string.Format writes it as an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Scans the rows in order and returns the index of the first row whose column equals str
        /// with an ordinal comparison, or -1 when there is none. A DBNull cell makes the string
        /// cast throw.
        /// </summary>
        internal int GetItemIndex0(string str, string col, System.Data.DataTable t)
        {
            for (int i = 0; i < t.Rows.Count; i++)
            {
                string sid = (string)t.Rows[i][col];
                if (str == sid)
                    return i;
            }
            return (-1);
        }

        /// <summary>
        /// Creates a list from the column data of the row collection,  
        /// </summary>
        public List<string> MakeList(DataRowCollection rows, string col)
        {
            // Copies the collection into an array so that the array overload does the work for
            // both forms.
            DataRow[] _rows = new DataRow[rows.Count];
            rows.CopyTo(_rows, 0);
            return MakeList(_rows, col);
        }

        /// <summary>
        /// Creates a list from the column data of the row collection,  
        /// </summary>
        public List<string> MakeList(DataRow[] rows, string col)
        {
            List<string> x = new List<string>();
            foreach (DataRow r in rows)
                x.Add((string)r[col]);
            return x;
        }

        /// <summary>
        /// Creates a list from the column data of the row collection,  
        /// </summary>
        public List<double> MakeListDouble(DataRowCollection rows, string col)
        {
            DataRow[] _rows = new DataRow[rows.Count];
            rows.CopyTo(_rows, 0);
            return MakeListDouble(_rows, col);
        }

        /// <summary>
        /// Creates a list from the column data of the rows collection, 
        /// </summary>
        public List<double> MakeListDouble(DataRow[] rows, string col)
        {
            List<double> x = new List<double>();
            // The unboxing cast needs the column to hold double exactly. An int or decimal cell
            // would throw InvalidCastException.
            foreach (DataRow r in rows)
                x.Add((double)r[col]);
            return x;
        }


        public int GetMemberIndex(string id)
        {
            return GetItemIndex0(id,  "id", m_dataSet.tblMember);
        }



        /// <summary>
        /// Returns an index into tblMember for the first member whose parentId matches, not an
        /// index into tblParentMember.
        /// </summary>
        public int GetMemberParentIndex(string id)
        {
            return GetItemIndex0(id, "parentId", m_dataSet.tblMember);
        }

        public int GetParentItemsCount()
        {
            return m_dataSet.tblParentMember.Rows.Count;
        }

        public List<string> GetParentItems()
        {
            return MakeList(m_dataSet.tblParentMember.Rows, "id");
        }

        public List<string> GetChildMembers(string parentID)
        {
            string str = string.Format("parentID = '{0}'", EscapeFilterValue(parentID));
            DataRow[] rows = m_dataSet.tblMember.Select(str);
            return MakeList(rows, "id");
        }

        public string GetMemberItemMaterial(string id)
        {
            int i;

            // An unknown id gives -1, and the typed row indexer then throws instead of returning
            // null.
            i = GetItemIndex0(id, "id", m_dataSet.tblMember);
            return m_dataSet.tblMember[i].materialName;
        }

        public string GetMemberItemResultsFilePath(string id)
        {
            int i;

            // The callers pass a parent id, which is matched against the id column of
            // tblParentMember.
            i = GetItemIndex0(id, "id", m_dataSet.tblParentMember);
            return m_dataSet.tblParentMember[i].out_path;
        }

        public string GetMemberItemReportFilePath(string id)
        {
            int i;

            i = GetItemIndex0(id, "id", m_dataSet.tblParentMember);
            return m_dataSet.tblParentMember[i].DetailedReportPath;
        }

        public string GetMemberItemReportLanguage(string id)
        {
            int i;

            i = GetItemIndex0(id, "id", m_dataSet.tblParentMember);
            return m_dataSet.tblParentMember[i].DetailedReportLang;
        }

        public double GetSectionData(string id, MD_SECTION_TYPE senum, string data)
        {
            DataRow r;
            switch (senum)
            {
                case MD_SECTION_TYPE.C:
                    // Rows.Find searches by the table's primary key and returns null when no row
                    // has that key.
                    r = m_dataSet.tblSection_C.Rows.Find(id);
                    break;
                case MD_SECTION_TYPE.I:
                    r = m_dataSet.tblSection_I.Rows.Find(id);
                    break;
                case MD_SECTION_TYPE.R:
                    r = m_dataSet.tblSection_R.Rows.Find(id);
                    break;
                case MD_SECTION_TYPE.S:
                    r = m_dataSet.tblSection_S.Rows.Find(id);
                    break;
                default:
                    return 0.0;
            }

            if (r == null)
                return 0.0;
            // A missing column or a cell that is not a double is swallowed here, so the caller
            // gets the same 0.0 as for a missing section.
            try
            {
                return (double)r[data];
            }
            catch
            {
            }
            finally
            {
            }
            return 0.0;
        }

        public MD_SECTION_TYPE GetMemberItemSectionEnum(string id)
        {
            DataRow item = m_dataSet.tblMember.Rows.Find(id);
            if (item == null)
                return MD_SECTION_TYPE.None;
            // The stored value is unboxed straight to the enum, which works when the cell holds an
            // int or the enum itself.
            return (MD_SECTION_TYPE)item["sectionType_enum"];
        }

        public string GetMemberItemSectionId(string id)
        {
            DataRow item = m_dataSet.tblMember.Rows.Find(id);
            return (string)item["sectionId"];
        }

        public int GetNodeNumber(string id)
        {
            DataRow item = m_dataSet.tblNode.Rows.Find(id);
            if (item == null)
                return 0;
            // Returns the node's id read as an integer, so a node with id "12" gives 12. A missing
            // node gives 0, and an id that is not numeric throws FormatException.
            return Convert.ToInt32(item["id"]);
        }

        public string GetMemberNode(string id, string se)
        {
            DataRow item = m_dataSet.tblMember.Rows.Find(id);
            if (item == null)
                return null;
            return (string)item[se];
        }

        public int GetMemberStartNode(string id)
        {
            // The member's start-node id from the sNodeId column is passed on as the key for the
            // node lookup.
            return GetNodeNumber(GetMemberNode(id, "sNodeId"));
        }

        public int GetMemberEndNode(string id)
        {
            return GetNodeNumber(GetMemberNode(id, "eNodeId"));
        }

        public string GetMemberStartNodeId(string id)
        {
            return GetMemberNode(id, "sNodeId");
        }

        public string GetMemberEndNodeId(string id)
        {
            return GetMemberNode(id, "eNodeId");
        }

        public string GetNodeConstraint(string id)
        {
            DataRow item = m_dataSet.tblNode.Rows.Find(id);
            if (item == null)
                return null;
            return (string)item["constraintId"];
        }

        public int GetConstraintData(string id, string data)
        {
            DataRow item = m_dataSet.tblConstraint.Rows.Find(id);
            if (item == null)
                return 0;
            return (int)item[data];
        }

        public List<string> GetMemberLoads(string m)
        {
            string str = string.Format("memberId = '{0}'", EscapeFilterValue(m));
            DataRow[] rows = m_dataSet.tblLoad.Select(str);
            return MakeList(rows, "id");
        }

        public double GetNodeXpos(string id)
        {
            DataRow item = m_dataSet.tblNode.Rows.Find(id);
            if (item == null)
                return 0.0;
            return Convert.ToDouble(item["x_pos"]);
        }

        public List<string> GetMemberNodes(string m)
        {
            string str = string.Format("memberId = '{0}'", EscapeFilterValue(m));
            DataRow[] rows = m_dataSet.tblNode.Select(str);
            return MakeList(rows, "id");
        }

        public List<double> GetMemberIntPoints(string m)
        {
            // The member's own nodes are selected, minus its start and end nodes. For nodes N1
            // (start), N2 and N3 (end), only N2's x_pos is returned. Positions come back in Select
            // order and are not sorted.
            string str = string.Format("(memberId = '{0}') AND (id <> '{1}') AND (id <> '{2}')", EscapeFilterValue(m), EscapeFilterValue(GetMemberStartNodeId(m)), EscapeFilterValue(GetMemberEndNodeId(m)));
            DataRow[] rows = m_dataSet.tblNode.Select(str);
            return MakeListDouble(rows, "x_pos");
        }

        public double GetMemberLength(string id)
        {
            DataRow item = m_dataSet.tblMember.Rows.Find(id);
            return (double)item["length"];
        }

        public List<string> GetNodeResults(string id, string lc)
        {
            string str = string.Format("(nodeId = '{0}') AND (loadId = '{1}')", EscapeFilterValue(id), EscapeFilterValue(lc));
            DataRow[] rows = m_dataSet.tblNode_Res.Select(str);
            return MakeList(rows, "resId");
        }

        public List<string> GetMemberLCResults(string m, string lc)
        {
            List<string> x = new List<string>();
            string str = string.Format("memberId = '{0}'", EscapeFilterValue(m));
            // Each node of the member contributes the first result id recorded for load case lc,
            // in the order Select returns the nodes.
            DataRow[] rows = m_dataSet.tblNode.Select(str);
            foreach (DataRow r in rows)
            {
                List<string> b = GetNodeResults((string)r["id"], lc);
                // If any single node has no result for lc, the whole call returns null and no
                // partial list is given.
                if (b.Count < 1)
                    return null;
                x.Add(b[0]);
            }

            return x;
        }

        public double GetResults(string dir, string resid)
        {
            DataRow item = m_dataSet.tblRes.Rows.Find(resid);
            if (item == null)
                return 0.0;
            // dir names a column of tblRes, and its cell must hold a double. An unknown result id
            // gives 0.0.
            return (double)item[dir];
        }
        #endregion

        #region INTERNAL FUNCTIONS for code_check
        internal string GetWorkingDir()
        {
            // The general settings are read by column position from the first row, so their
            // columns must stay in this order: working directory, then the five partial factors at
            // columns 1 to 5. An empty tblGeneralInfo makes these getters throw.
            return m_dataSet.tblGeneralInfo[0][0].ToString();
        }

        internal double GetGammaM0()
        {
            return (double)m_dataSet.tblGeneralInfo[0][1];
        }

        internal double GetGammaM1_buckling()
        {
            return (double)m_dataSet.tblGeneralInfo[0][2];
        }

        internal double GetGammaM1_class4()
        {
            return (double)m_dataSet.tblGeneralInfo[0][3];
        }

        internal double GetGammaM2()
        {
            return (double)m_dataSet.tblGeneralInfo[0][4];
        }

        internal double GetGammaMw()
        {
            return (double)m_dataSet.tblGeneralInfo[0][5];
        }

        internal string GetJobPath(string parentId)
        {
            // FindByid looks the parent up by its primary key, and the job_name of that row is
            // returned.
            SMD_Anal_DataSet.tblParentMemberRow r = this.m_dataSet.tblParentMember.FindByid(parentId);
            return r.job_name;
        }
        #endregion
    }
}
