/*
 * Reads member-design input from a typed MD_DataSet (members, parent members, sections, nodes,
 * constraints and general safety factors) and returns single values, enums or lists of ids. The
 * constructor casts the supplied DataSet once and records in Status whether the cast worked. When
 * Status is EMPTY, m_dataSet stays null, so the getters that read it would throw and callers
 * should check Status first. Most single-row getters use Rows.Find on the table's primary key and
 * return null, 0 or a default enum when no row matches. List queries filter or take rows and pass
 * them to MakeList, which pulls one column out of each row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace InstantMemberDesign
{
    class MD_DataSetManager
    {
        /// <summary>
        /// Typed view of the input; stays null when the constructor's cast fails.
        /// </summary>
        MD_DataSet m_dataSet;
        /// <summary>
        /// FULL only after a successful cast, otherwise EMPTY; the setter lets callers override it.
        /// </summary>
        DS_STATUS m_status;

        public MD_DataSetManager(System.Data.DataSet inDataSet)
        {
            try
            {
                // The explicit cast throws InvalidCastException when the object is a plain DataSet
                // or any other subtype; the catch turns that into EMPTY instead of failing
                // construction.
                m_dataSet = (MD_DataSet)inDataSet;
            }
            catch
            {
                m_status = DS_STATUS.EMPTY;
                return;
            }
            m_status = DS_STATUS.FULL;
        }

        internal DS_STATUS Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        /// <summary>
        /// Linear scan by position instead of a key lookup: returns the zero-based index of the
        /// first row whose column equals str, or -1 when none does. The cell is cast to string, so
        /// the column must hold strings.
        /// </summary>
        internal int GetItemIndex0(string str, string col, System.Data.DataTable t)
        {
            for (int row = 0; row < t.Rows.Count; row++)
            {
                var str_other = (string)t.Rows[row][col];
                if (str == str_other)
                    return row;
            }
            return -1;
        }

        /// <summary>
        /// Lists presents a column from a collection of rows as a list
        /// </summary>
        /// <param name="rows">collection of data rows</param>
        /// <param name="col">column name</param>
        /// <returns></returns>
        public List<string> MakeList(System.Data.DataRowCollection rows, string col)
        {
            // Copies the collection into an array so both overloads share one loop; row order is
            // kept.
            System.Data.DataRow[] tmp = new System.Data.DataRow[rows.Count];
            rows.CopyTo(tmp, 0);
            return MakeList(tmp, col);
        }

        /// <summary>
        /// Lists presents a column from a collection of rows as a list
        /// </summary>
        /// <param name="rows">array of data rows</param>
        /// <param name="col">column name</param>
        /// <returns></returns>
        public List<string> MakeList(System.Data.DataRow[] rows, string col)
        {
            // One entry per row in input order, so duplicate values appear as often as their rows
            // do; an empty input gives an empty list.
            var ret = new List<string>();
            foreach (var row in rows)
                ret.Add((string)row[col]);
            return ret;
        }

        public int GetMemberIndex(string id)
        {
            // Position of the member row in tblMember, found by matching the "id" column rather
            // than through Find.
            return GetItemIndex0(id, "id", m_dataSet.tblMember);
        }

        public string GetMemberParentId(string id)
        {
            // Find looks up by the table's primary key, so the key must be the member id for this
            // to match.
            System.Data.DataRow row = m_dataSet.tblMember.Rows.Find(id);
            if (row == null)
                return null;
            return (string)row["parentId"];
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
            // Single quotes are doubled so an id cannot end the filter literal early, and null
            // becomes an empty string; for example a'b gives the filter parentID = 'a''b'.
            string str = String.Format("parentID = '{0}'", (parentID ?? String.Empty).Replace("'", "''"));
            System.Data.DataRow[] rows = m_dataSet.tblMember.Select(str);
            return MakeList(rows, "id");
        }

        public string GetMemberItemMaterial(string pid)
        {
            System.Data.DataRow row = m_dataSet.tblParentMember.Rows.Find(pid);
            if (row == null)
                return null;
            return (string)row["materialName"];
        }

        public string GetMemberItemResultsFilePath(string id)
        {
            System.Data.DataRow row = m_dataSet.tblParentMember.Rows.Find(id);
            if (row == null)
                return null;
            return (string)row["res_path"];
        }

        public string GetMemberItemReportFilePath(string pid)
        {
            System.Data.DataRow row = m_dataSet.tblParentMember.Rows.Find(pid);
            if (row == null)
                return null;
            return (string)row["DetailedReportPath"];
        }

        public string GetMemberItemReportLanguage(string pid)
        {
            System.Data.DataRow row = m_dataSet.tblParentMember.Rows.Find(pid);
            if (row == null)
                return null;
            return (string)row["DetailedReportLang"];
        }

        public MD_DESIGN_TYPE GetMemberItemDesignEnum(string pid)
        {
            System.Data.DataRow row = m_dataSet.tblParentMember.Rows.Find(pid);
            // A missing parent member falls back to FULL rather than null, since the return type
            // is an enum.
            if (row == null)
                return MD_DESIGN_TYPE.FULL;
            // Unboxing the cell to the enum only works when the stored value has the enum's
            // underlying type.
            return (MD_DESIGN_TYPE)row["design_enum"];
        }

        public string GetMemberItemSectionId(string id)
        {
            System.Data.DataRow row = m_dataSet.tblMember.Rows.Find(id);
            if (row == null)
                return null;
            return (string)row["sectionId"];
        }

        public MD_SECTION_TYPE GetMemberItemSectionEnum(string id)
        {
            System.Data.DataRow row = m_dataSet.tblMember.Rows.Find(id);
            if (row == null)
                return MD_SECTION_TYPE.None;
            return (MD_SECTION_TYPE)row["sectionType_enum"];
        }

        /// <summary>
        /// The section type picks which section table is searched; the data argument is a column
        /// name in that table.
        /// </summary>
        public double GetSectionData(string id, MD_SECTION_TYPE senum, string data)
        {
            System.Data.DataRow row;
            switch (senum)
            {
                case MD_SECTION_TYPE.C:
                    row = m_dataSet.tblSection_C.Rows.Find(id);
                    break;
                case MD_SECTION_TYPE.I:
                    row = m_dataSet.tblSection_I.Rows.Find(id);
                    break;
                case MD_SECTION_TYPE.R:
                    row = m_dataSet.tblSection_R.Rows.Find(id);
                    break;
                case MD_SECTION_TYPE.S:
                    row = m_dataSet.tblSection_S.Rows.Find(id);
                    break;
                // Types with no table of their own, such as None, give 0.
                default:
                    return 0;
            }
            if (row == null)
                return 0;
            try
            {
                // Unboxing to double throws unless the cell holds exactly a double, for example
                // when it is DBNull or an int, or when the column is missing. The empty catch then
                // falls through to return 0, so 0 also means the value was unreadable.
                return (double)row[data];
            }
            catch
            {
            }
            finally
            {
            }
            return 0;
        }

        public int GetNodeNumber(string id)
        {
            System.Data.DataRow row = m_dataSet.tblNode.Rows.Find(id);
            if (row == null)
                return 0;
            // Convert accepts a number or a numeric string in "name"; the result is the node
            // number, not its id.
            return System.Convert.ToInt32(row["name"]);
        }

        /// <summary>
        /// se names the member column that holds a node id, such as "sNodeId" or "eNodeId".
        /// </summary>
        public string GetMemberNode(string id, string se)
        {
            System.Data.DataRow row = m_dataSet.tblMember.Rows.Find(id);
            if (row == null)
                return null;
            return (string)row[se];
        }

        public List<string> GetMemberNodes(string id)
        {
            // Same quote doubling and null handling as GetChildMembers, applied to the memberID
            // filter on tblNode.
            string str = String.Format("memberID = '{0}'", (id ?? String.Empty).Replace("'", "''"));
            System.Data.DataRow[] rows = m_dataSet.tblNode.Select(str);
            return MakeList(rows, "id");
        }

        public int GetMemberStartNode(string id)
        {
            // Two lookups in a row: the member row gives the start node id, and that node row
            // gives its number.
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
            System.Data.DataRow row = m_dataSet.tblNode.Rows.Find(id);
            if (row == null)
                return null;
            // The id returned here is the key that GetConstraintData looks up in tblConstraint.
            return (string)row["constraintId"];
        }

        public int GetConstraintData(string id, string data)
        {
            System.Data.DataRow row = m_dataSet.tblConstraint.Rows.Find(id);
            if (row == null)
                return 0;
            // Direct unbox, so the named column must hold int values; a missing constraint row
            // gives 0.
            return (int)row[data];
        }

        /// <summary>
        /// The general-info getters read the first row by column position 0 to 6, so they need at
        /// least one row and a fixed column order. Reordering the columns silently switches which
        /// value each getter returns.
        /// </summary>
        internal string GetT3lName()
        {
            return m_dataSet.tblGeneralInfo[0][0].ToString();
        }

        internal string GetAjfDir()
        {
            return m_dataSet.tblGeneralInfo[0][1].ToString();
        }

        /// <summary>
        /// The double getters unbox directly, so these cells must hold doubles.
        /// </summary>
        internal double GetGammaM0()
        {
            return (double)m_dataSet.tblGeneralInfo[0][2];
        }

        internal double GetGammaM1_buckling()
        {
            return (double)m_dataSet.tblGeneralInfo[0][3];
        }

        internal double GetGammaM1_class4()
        {
            return (double)m_dataSet.tblGeneralInfo[0][4];
        }

        internal double GetGammaM2()
        {
            return (double)m_dataSet.tblGeneralInfo[0][5];
        }

        internal double GetGammaMw()
        {
            return (double)m_dataSet.tblGeneralInfo[0][6];
        }

        internal string GetResPath(string parentId)
        {
            // Same lookup and column as GetMemberItemResultsFilePath.
            System.Data.DataRow row = m_dataSet.tblParentMember.Rows.Find(parentId);
            if (row == null)
                return null;
            return (string)row["res_path"];
        }
    }
}
