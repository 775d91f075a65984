/*
 * Builds the in-memory schema for a stand-alone member design job and for its results.
 * SMD_Anal_DataSet creates its twelve tables in one pass and reuses the node and section table
 * types of MD_DataSet. It then adds an x_pos column to the node table and wires five one-column
 * relations by name, which only works once the tables are in the set. Every table type passes its
 * name, a row factory and column name/type pairs to MD_DataSet.Table, and the typed rows read or
 * write cells by column name. SMD_Anal_Output_DataSet holds one results table, whose rows are made
 * with NewtblResultsRow and attached with AddtblResultsRow.
 */
namespace MemberDesignAnalysis {
    using System;
    using System.Data;
    using InstantMemberDesign;
    
    
    /// <summary>
    ///The stand-alone member design data set: general info (working folder, partial factors), the
    ///parent members (one job each), their members, nodes and constraints, the loads of each member
    ///with the node results they point at, and the section tables. The section tables and the node
    ///table are those of MD_DataSet (the node table with the x position of each node added); this
    ///part holds the data set body and the tables the other partial file lacks, each with the
    ///columns that its rows and SMD_Anal_DataSetManager read.
    ///</summary>
    [Serializable]
    public partial class SMD_Anal_DataSet : DataSet {
        
        /// <summary>
        /// No typed accessors or lookup method here, so callers read the cells through the untyped
        /// DataRow indexer, by name or by position.
        /// </summary>
        public class tblGeneralInfoDataTable : MD_DataSet.Table<tblGeneralInfoRow> {
            // Read by position: the working folder, then the five partial factors.
            public tblGeneralInfoDataTable() : base("tblGeneralInfo", rb => new tblGeneralInfoRow(rb), "working_dir", typeof(string), "gamma_m0", typeof(double), "gamma_m1_buckling", typeof(double), "gamma_m1_class4", typeof(double), "gamma_m2", typeof(double), "gamma_mw", typeof(double)) {
            }
        }
        
        public class tblParentMemberDataTable : MD_DataSet.Table<tblParentMemberRow> {
            public tblParentMemberDataTable() : base("tblParentMember", rb => new tblParentMemberRow(rb), "id", typeof(string), "job_name", typeof(string), "out_path", typeof(string), "DetailedReportPath", typeof(string), "DetailedReportLang", typeof(string)) {
            }
            
            /// <summary>
            /// Rows.Find searches on the table's primary key and throws MissingPrimaryKeyException
            /// if the table has none.
            /// </summary>
            public tblParentMemberRow FindByid(string id) {
                // A miss gives null: Find returns null and the cast passes it through, so check
                // the result before reading job_name or out_path.
                return (tblParentMemberRow)this.Rows.Find(id);
            }
        }
        
        /// <summary>
        /// Of these columns only id and sectionId take part in the relations built in the
        /// constructor; parentId, sNodeId and eNodeId are plain strings with no DataRelation behind
        /// them.
        /// </summary>
        public class tblMemberDataTable : MD_DataSet.Table<tblMemberRow> {
            public tblMemberDataTable() : base("tblMember", rb => new tblMemberRow(rb), "id", typeof(string), "parentId", typeof(string), "sNodeId", typeof(string), "eNodeId", typeof(string), "sectionId", typeof(string), "sectionType_enum", typeof(int), "materialName", typeof(string), "length", typeof(double)) {
            }
        }
        
        public class tblConstraintDataTable : MD_DataSet.Table<tblConstraintRow> {
            public tblConstraintDataTable() : base("tblConstraint", rb => new tblConstraintRow(rb), "id", typeof(string), "xy_enum", typeof(int), "xz_enum", typeof(int), "ltb_enum", typeof(int), "has_xy", typeof(bool), "has_xz", typeof(bool), "has_ltb", typeof(bool)) {
            }
            /// <summary>
            /// Each column property looks the column up by name on every call and yields null if
            /// the name is absent; the constructor uses idColumn as the parent side of
            /// tblConstraint_tblNode.
            /// </summary>
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn xy_enumColumn { get { return this.Columns["xy_enum"]; } }
            public DataColumn xz_enumColumn { get { return this.Columns["xz_enum"]; } }
            public DataColumn ltb_enumColumn { get { return this.Columns["ltb_enum"]; } }
            public DataColumn has_xyColumn { get { return this.Columns["has_xy"]; } }
            public DataColumn has_xzColumn { get { return this.Columns["has_xz"]; } }
            public DataColumn has_ltbColumn { get { return this.Columns["has_ltb"]; } }
        }
        
        /// <summary>
        /// Both load links hang on this table: memberIdColumn is the child of tblMember_tblLoad,
        /// and idColumn is the parent of tblLoad_tblNode_Res.
        /// </summary>
        public class tblLoadDataTable : MD_DataSet.Table<tblLoadRow> {
            public tblLoadDataTable() : base("tblLoad", rb => new tblLoadRow(rb), "id", typeof(string), "description", typeof(string), "memberId", typeof(string), "loadType_enum", typeof(int)) {
            }
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn descriptionColumn { get { return this.Columns["description"]; } }
            public DataColumn memberIdColumn { get { return this.Columns["memberId"]; } }
            public DataColumn loadType_enumColumn { get { return this.Columns["loadType_enum"]; } }
        }
        
        /// <summary>
        /// Each row ties one node, one load and one result id together; only loadId is in a
        /// relation, so nodeId and resId reach tblNode and tblRes by matching values alone.
        /// </summary>
        public class tblNode_ResDataTable : MD_DataSet.Table<tblNode_ResRow> {
            public tblNode_ResDataTable() : base("tblNode_Res", rb => new tblNode_ResRow(rb), "nodeId", typeof(string), "loadId", typeof(string), "resId", typeof(string)) {
            }
        }
        
        /// <summary>
        /// One row holds three forces and three moments under one id, all stored as double.
        /// </summary>
        public class tblResDataTable : MD_DataSet.Table<tblResRow> {
            public tblResDataTable() : base("tblRes", rb => new tblResRow(rb), "id", typeof(string), "Fx", typeof(double), "Fy", typeof(double), "Fz", typeof(double), "Mx", typeof(double), "My", typeof(double), "Mz", typeof(double)) {
            }
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn FxColumn { get { return this.Columns["Fx"]; } }
            public DataColumn FyColumn { get { return this.Columns["Fy"]; } }
            public DataColumn FzColumn { get { return this.Columns["Fz"]; } }
            public DataColumn MxColumn { get { return this.Columns["Mx"]; } }
            public DataColumn MyColumn { get { return this.Columns["My"]; } }
            public DataColumn MzColumn { get { return this.Columns["Mz"]; } }
        }
        
        public class tblGeneralInfoRow : DataRow {
            internal tblGeneralInfoRow(DataRowBuilder rb) : base(rb) {
            }
        }
        
        public class tblParentMemberRow : DataRow {
            internal tblParentMemberRow(DataRowBuilder rb) : base(rb) {
            }
            /// <summary>
            /// "as string" turns DBNull, or any non-string value, into null, so an unset path or
            /// language reads as null instead of throwing.
            /// </summary>
            public string job_name { get { return this["job_name"] as string; } }
            public string out_path { get { return this["out_path"] as string; } }
            public string DetailedReportPath { get { return this["DetailedReportPath"] as string; } }
            public string DetailedReportLang { get { return this["DetailedReportLang"] as string; } }
        }
        
        public class tblMemberRow : DataRow {
            internal tblMemberRow(DataRowBuilder rb) : base(rb) {
            }
            /// <summary>
            /// Reads DBNull as null in the same way as the parent member accessors; this is the
            /// only typed column on the member row.
            /// </summary>
            public string materialName { get { return this["materialName"] as string; } }
        }
        
        public class tblNode_ResRow : DataRow {
            internal tblNode_ResRow(DataRowBuilder rb) : base(rb) {
            }
        }
        
        /// <summary>
        ///The table field of tblSection_C's rows (the rest is in SMD_Anal_DataSet.Designer.cs).
        ///</summary>
        public partial class tblSection_CRow {
            /// <summary>
            /// Typed as the MD_DataSet table because tblSection_C in this data set is an
            /// MD_DataSet.tblSection_CDataTable.
            /// </summary>
            private MD_DataSet.tblSection_CDataTable tabletblSection_C;
            
            internal tblSection_CRow(DataRowBuilder rb) : base(rb) {
                // The cast throws InvalidCastException if this row type is ever built for a table
                // of another type.
                this.tabletblSection_C = (MD_DataSet.tblSection_CDataTable)this.Table;
            }
        }
        
        public SMD_Anal_DataSet() {
            this.DataSetName = "SMD_Anal_DataSet";
            // The tables must be added before the relations below, because Relations.Add rejects a
            // relation whose tables are not in this data set. Each assignment runs inside the
            // array, so every table is stored in its property and added to Tables in one step.
            this.Tables.AddRange(new DataTable[] {
                this.tblGeneralInfo = new tblGeneralInfoDataTable(),
                this.tblParentMember = new tblParentMemberDataTable(),
                this.tblMember = new tblMemberDataTable(),
                this.tblNode = new MD_DataSet.tblNodeDataTable(),
                this.tblConstraint = new tblConstraintDataTable(),
                this.tblLoad = new tblLoadDataTable(),
                this.tblNode_Res = new tblNode_ResDataTable(),
                this.tblRes = new tblResDataTable(),
                this.tblSection_I = new MD_DataSet.tblSection_IDataTable(),
                this.tblSection_R = new MD_DataSet.tblSection_RDataTable(),
                this.tblSection_C = new MD_DataSet.tblSection_CDataTable(),
                this.tblSection_S = new MD_DataSet.tblSection_SDataTable() });
            // Added here, not in the shared node table type, so only this data set's node table
            // carries x_pos; each node row holds DBNull in it until it is set.
            this.tblNode.Columns.Add("x_pos", typeof(double));
            // Relation names must be unique within the set; adding the same name twice throws
            // DuplicateNameException.
            this.Relate("tblConstraint_tblNode", this.tblConstraint.idColumn, this.tblNode.constraintIdColumn);
            this.Relate("tblMember_tblLoad", this.tblMember.Columns["id"], this.tblLoad.memberIdColumn);
            this.Relate("tblLoad_tblNode_Res", this.tblLoad.idColumn, this.tblNode_Res.Columns["loadId"]);
            // Two relations share tblMember.sectionId as their child column. Because constraints
            // are off, a member whose sectionId exists only in tblSection_S is not rejected by
            // this relation, and its parent row here is simply null.
            this.Relate("tblSection_C_tblMember", this.tblSection_C.idColumn, this.tblMember.Columns["sectionId"]);
            this.Relate("tblSection_S_tblMember", this.tblSection_S.idColumn, this.tblMember.Columns["sectionId"]);
        }
        
        private void Relate(string name, DataColumn parent, DataColumn child) {
            // Passing false for createConstraints puts no unique constraint on the parent column
            // and no foreign key on the child. Orphaned child ids and duplicate parent ids are
            // both accepted, and the relation only serves parent/child navigation.
            this.Relations.Add(new DataRelation(name, new DataColumn[] { parent }, new DataColumn[] { child }, false));
        }
        
        /// <summary>
        /// Get-only and set once in the constructor, so each property always points at the same
        /// instance that is in Tables.
        /// </summary>
        public tblGeneralInfoDataTable tblGeneralInfo { get; }
        public tblParentMemberDataTable tblParentMember { get; }
        public tblMemberDataTable tblMember { get; }
        public MD_DataSet.tblNodeDataTable tblNode { get; }
        public tblConstraintDataTable tblConstraint { get; }
        public tblLoadDataTable tblLoad { get; }
        public tblNode_ResDataTable tblNode_Res { get; }
        public tblResDataTable tblRes { get; }
        public MD_DataSet.tblSection_IDataTable tblSection_I { get; }
        public MD_DataSet.tblSection_RDataTable tblSection_R { get; }
        public MD_DataSet.tblSection_CDataTable tblSection_C { get; }
        public MD_DataSet.tblSection_SDataTable tblSection_S { get; }
    }
    
    /// <summary>
    ///The results of a stand-alone member design job: one row a valid member result.
    ///</summary>
    [Serializable]
    public class SMD_Anal_Output_DataSet : DataSet {
        
        /// <summary>
        /// The row getters cast each cell, so every column must be set before it is read.
        /// </summary>
        public class tblResultsDataTable : MD_DataSet.Table<tblResultsRow> {
            public tblResultsDataTable() : base("tblResults", rb => new tblResultsRow(rb), "id", typeof(string), "member", typeof(string), "load_name", typeof(string), "section_class", typeof(short), "section_check_bending_compression", typeof(double), "section_check_tension", typeof(double), "section_check_shear_y", typeof(double), "section_check_shear_z", typeof(double), "ltb_bending_compression", typeof(double), "ltb_bending_tension", typeof(double), "member_check_criterion", typeof(double), "section_check_n_m_v", typeof(double), "N", typeof(double), "Q", typeof(double)) {
            }
            
            /// <summary>
            /// Gives a detached row with this table's columns, all DBNull; it is not in Rows until
            /// it is passed to AddtblResultsRow.
            /// </summary>
            public tblResultsRow NewtblResultsRow() {
                // The cast relies on the row factory given to the base constructor, which builds
                // tblResultsRow.
                return (tblResultsRow)this.NewRow();
            }
            
            public void AddtblResultsRow(tblResultsRow row) {
                // Rows.Add throws ArgumentException if the row already belongs to this or another
                // table, so add each row from NewtblResultsRow only once.
                this.Rows.Add(row);
            }
        }
        
        public class tblResultsRow : DataRow {
            internal tblResultsRow(DataRowBuilder rb) : base(rb) {
            }
            public string id { get { return this["id"] as string; } set { this["id"] = value; } }
            public string member { get { return this["member"] as string; } set { this["member"] = value; } }
            public string load_name { get { return this["load_name"] as string; } set { this["load_name"] = value; } }
            /// <summary>
            /// The unboxing cast needs the cell to hold a short; a DBNull cell throws
            /// InvalidCastException, so set section_class before reading it.
            /// </summary>
            public short section_class { get { return (short)this["section_class"]; } set { this["section_class"] = value; } }
            /// <summary>
            /// The same holds for every double getter: reading a cell that was never set throws
            /// InvalidCastException.
            /// </summary>
            public double section_check_bending_compression { get { return (double)this["section_check_bending_compression"]; } set { this["section_check_bending_compression"] = value; } }
            public double section_check_tension { get { return (double)this["section_check_tension"]; } set { this["section_check_tension"] = value; } }
            public double section_check_shear_y { get { return (double)this["section_check_shear_y"]; } set { this["section_check_shear_y"] = value; } }
            public double section_check_shear_z { get { return (double)this["section_check_shear_z"]; } set { this["section_check_shear_z"] = value; } }
            public double ltb_bending_compression { get { return (double)this["ltb_bending_compression"]; } set { this["ltb_bending_compression"] = value; } }
            public double ltb_bending_tension { get { return (double)this["ltb_bending_tension"]; } set { this["ltb_bending_tension"] = value; } }
            public double member_check_criterion { get { return (double)this["member_check_criterion"]; } set { this["member_check_criterion"] = value; } }
            public double section_check_n_m_v { get { return (double)this["section_check_n_m_v"]; } set { this["section_check_n_m_v"] = value; } }
            public double N { get { return (double)this["N"]; } set { this["N"] = value; } }
            public double Q { get { return (double)this["Q"]; } set { this["Q"] = value; } }
        }
        
        public SMD_Anal_Output_DataSet() {
            this.DataSetName = "SMD_Anal_Output_DataSet";
            // The property and Tables get the same instance, so rows added through tblResults are
            // the ones the data set serializes.
            this.Tables.Add(this.tblResults = new tblResultsDataTable());
        }
        
        public tblResultsDataTable tblResults { get; }
    }
    
    /// <summary>
    ///Force directions of member loading data (SetMemberLCData): NLD_1..NLD_3 the forces, NLD_5 and
    ///NLD_6 the moments, numbered as MD_DIR_TYPE.
    ///</summary>
    public enum NODE_LOADING_DIR_TYPE {
        /// <summary>
        /// There is no member for 4; casting 4 to this enum still succeeds, but Enum.IsDefined
        /// returns false for it.
        /// </summary>
        LALFA_RAD = 1,
        LBETA_RAD = 2,
        LGAMA_RAD = 3,
        DALFA = 5,
        DBETA = 6,
    }
}
