/*
 * Defines the member design tables and the results table as typed DataTables. Most of them derive
 * from the generic Table, which builds its columns from name/type pairs, makes "id" the primary
 * key and creates rows through a factory, so NewRow yields the typed row. Each column property
 * looks its column up by name, so the property names and the constructor strings must match. The
 * MD_DataSet constructor creates every table first, then adds relations between their columns, so
 * that order must stay. MD_Output_DataSet reuses Table for its single results table.
 */
namespace InstantMemberDesign {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///The member design data set: general info (job name, job folder, partial factors), the parent
    ///members (one design job each) and their child members, the nodes with their constraints, and one
    ///section table a section kind (I, R, C, S). This part holds the data set body and the tables the
    ///other partial files lack; each holds the columns that its rows and MD_DataSetManager read.
    ///</summary>
    [Serializable]
    public partial class MD_DataSet : DataSet {
        
        /// <summary>
        ///A table whose rows are of type TRow, made by newRow; an "id" column is its primary key.
        ///</summary>
        public class Table<TRow> : TypedTableBase<TRow> where TRow : DataRow {
            
            /// <summary>
            /// The row factory passed in by each derived table. NewRowFromBuilder calls it, so
            /// every row the table makes is a TRow.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> newRow;
            
            /// <summary>
            /// columns must alternate a string name and a Type. An odd count throws
            /// IndexOutOfRangeException on the last name, a wrong element throws
            /// InvalidCastException, and a repeated name makes Columns.Add throw.
            /// </summary>
            public Table(string name, Func<DataRowBuilder, TRow> newRow, params object[] columns) : base() {
                this.TableName = name;
                this.newRow = newRow;
                // The columns come in pairs: name, type.
                for (int i = 0; i < columns.Length; i += 2) {
                    this.Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
                // With "id" as the primary key, ids are unique and non-null, Rows.Find works on
                // them, and adding a row with an existing id throws a ConstraintException. Every
                // table here has an "id" column.
                if (this.Columns.Contains("id")) {
                    this.PrimaryKey = new DataColumn[] { this.Columns["id"] };
                }
            }
            
            /// <summary>
            /// A typed view of Rows by position. An index outside 0..Count-1 throws, as Rows does.
            /// </summary>
            public TRow this[int index] {
                get { return (TRow)this.Rows[index]; }
            }
            
            /// <summary>
            /// DataTable uses this type for the rows it creates and for typed access, so it must
            /// match what newRow returns.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(TRow);
            }
            
            /// <summary>
            /// Called by NewRow and by loading, so every row comes from the factory.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return this.newRow(builder);
            }
        }
        
        /// <summary>
        ///The columns, count and indexer of tblSection_C (the rest is in MD_DataSet.Designer.cs).
        ///</summary>
        public partial class tblSection_CDataTable {
            /// <summary>
            /// The column properties below return these fields, so they stay null unless InitClass
            /// assigns them.
            /// </summary>
            private DataColumn columnid, columnd, columnt, columnAx, columnAy, columnAz, columnIx, columnIy, columnIz;
            private DataColumn columnWely, columnWelz, columnWply, columnWplz, columnIw;
            private tblSection_CRowChangeEventHandler am, an, ao, ap;
            
            /// <summary>
            /// The table name is set before InitClass. BeginInit and EndInit bracket the column
            /// setup, so the table is only finalized once all columns exist.
            /// </summary>
            public tblSection_CDataTable() {
                this.TableName = "tblSection_C";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn dColumn { get { return this.columnd; } }
            public DataColumn tColumn { get { return this.columnt; } }
            public DataColumn AxColumn { get { return this.columnAx; } }
            public DataColumn AyColumn { get { return this.columnAy; } }
            public DataColumn AzColumn { get { return this.columnAz; } }
            public DataColumn IxColumn { get { return this.columnIx; } }
            public DataColumn IyColumn { get { return this.columnIy; } }
            public DataColumn IzColumn { get { return this.columnIz; } }
            public DataColumn WelyColumn { get { return this.columnWely; } }
            public DataColumn WelzColumn { get { return this.columnWelz; } }
            public DataColumn WplyColumn { get { return this.columnWply; } }
            public DataColumn WplzColumn { get { return this.columnWplz; } }
            public DataColumn IwColumn { get { return this.columnIw; } }
            
            /// <summary>
            /// The number of rows, taken straight from Rows.Count.
            /// </summary>
            public int Count {
                get { return this.Rows.Count; }
            }
            
            /// <summary>
            /// Casts the row at that position; another row type there would throw
            /// InvalidCastException.
            /// </summary>
            public tblSection_CRow this[int index] {
                get { return (tblSection_CRow)this.Rows[index]; }
            }
        }
        
        public class tblSection_IDataTable : Table<tblSection_IRow> {
            public tblSection_IDataTable() : base("tblSection_I", rb => new tblSection_IRow(rb), "id", typeof(string), "H", typeof(double), "b", typeof(double), "tw", typeof(double), "tf", typeof(double), "Ax", typeof(double), "Ay", typeof(double), "Az", typeof(double), "Ix", typeof(double), "Iy", typeof(double), "Iz", typeof(double), "Wely", typeof(double), "Welz", typeof(double), "Wply", typeof(double), "Wplz", typeof(double), "Iw", typeof(double)) {
            }
            /// <summary>
            /// Each getter looks its column up by name on every call. If the name differs from the
            /// constructor string, the lookup gives null.
            /// </summary>
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn HColumn { get { return this.Columns["H"]; } }
            public DataColumn bColumn { get { return this.Columns["b"]; } }
            public DataColumn twColumn { get { return this.Columns["tw"]; } }
            public DataColumn tfColumn { get { return this.Columns["tf"]; } }
            public DataColumn AxColumn { get { return this.Columns["Ax"]; } }
            public DataColumn AyColumn { get { return this.Columns["Ay"]; } }
            public DataColumn AzColumn { get { return this.Columns["Az"]; } }
            public DataColumn IxColumn { get { return this.Columns["Ix"]; } }
            public DataColumn IyColumn { get { return this.Columns["Iy"]; } }
            public DataColumn IzColumn { get { return this.Columns["Iz"]; } }
            public DataColumn WelyColumn { get { return this.Columns["Wely"]; } }
            public DataColumn WelzColumn { get { return this.Columns["Welz"]; } }
            public DataColumn WplyColumn { get { return this.Columns["Wply"]; } }
            public DataColumn WplzColumn { get { return this.Columns["Wplz"]; } }
            public DataColumn IwColumn { get { return this.Columns["Iw"]; } }
        }
        
        public class tblSection_RDataTable : Table<tblSection_RRow> {
            public tblSection_RDataTable() : base("tblSection_R", rb => new tblSection_RRow(rb), "id", typeof(string), "H", typeof(double), "b", typeof(double), "t", typeof(double), "Ax", typeof(double), "Ay", typeof(double), "Az", typeof(double), "Ix", typeof(double), "Iy", typeof(double), "Iz", typeof(double), "Wely", typeof(double), "Welz", typeof(double), "Wply", typeof(double), "Wplz", typeof(double), "Iw", typeof(double)) {
            }
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn HColumn { get { return this.Columns["H"]; } }
            public DataColumn bColumn { get { return this.Columns["b"]; } }
            public DataColumn tColumn { get { return this.Columns["t"]; } }
            public DataColumn AxColumn { get { return this.Columns["Ax"]; } }
            public DataColumn AyColumn { get { return this.Columns["Ay"]; } }
            public DataColumn AzColumn { get { return this.Columns["Az"]; } }
            public DataColumn IxColumn { get { return this.Columns["Ix"]; } }
            public DataColumn IyColumn { get { return this.Columns["Iy"]; } }
            public DataColumn IzColumn { get { return this.Columns["Iz"]; } }
            public DataColumn WelyColumn { get { return this.Columns["Wely"]; } }
            public DataColumn WelzColumn { get { return this.Columns["Welz"]; } }
            public DataColumn WplyColumn { get { return this.Columns["Wply"]; } }
            public DataColumn WplzColumn { get { return this.Columns["Wplz"]; } }
            public DataColumn IwColumn { get { return this.Columns["Iw"]; } }
        }
        
        /// <summary>
        /// One row for each parent member. design_enum is stored as an int, and DetailedReportPath
        /// and DetailedReportLang sit next to the bCreateDetailedReport flag.
        /// </summary>
        public class tblParentMemberDataTable : Table<tblParentMemberRow> {
            public tblParentMemberDataTable() : base("tblParentMember", rb => new tblParentMemberRow(rb), "id", typeof(string), "materialName", typeof(string), "res_path", typeof(string), "design_enum", typeof(int), "bCreateDetailedReport", typeof(bool), "DetailedReportPath", typeof(string), "DetailedReportLang", typeof(string)) {
            }
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn materialNameColumn { get { return this.Columns["materialName"]; } }
            public DataColumn res_pathColumn { get { return this.Columns["res_path"]; } }
            public DataColumn design_enumColumn { get { return this.Columns["design_enum"]; } }
            public DataColumn bCreateDetailedReportColumn { get { return this.Columns["bCreateDetailedReport"]; } }
            public DataColumn DetailedReportPathColumn { get { return this.Columns["DetailedReportPath"]; } }
            public DataColumn DetailedReportLangColumn { get { return this.Columns["DetailedReportLang"]; } }
        }
        
        /// <summary>
        /// A member points to its parent, its start and end nodes and its section. sectionType_enum
        /// and ordinal are plain ints, with no relation on them.
        /// </summary>
        public class tblMemberDataTable : Table<tblMemberRow> {
            public tblMemberDataTable() : base("tblMember", rb => new tblMemberRow(rb), "id", typeof(string), "parentId", typeof(string), "sNodeId", typeof(string), "eNodeId", typeof(string), "sectionId", typeof(string), "sectionType_enum", typeof(int), "ordinal", typeof(int)) {
            }
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn parentIdColumn { get { return this.Columns["parentId"]; } }
            public DataColumn sNodeIdColumn { get { return this.Columns["sNodeId"]; } }
            public DataColumn eNodeIdColumn { get { return this.Columns["eNodeId"]; } }
            public DataColumn sectionIdColumn { get { return this.Columns["sectionId"]; } }
            public DataColumn sectionType_enumColumn { get { return this.Columns["sectionType_enum"]; } }
            public DataColumn ordinalColumn { get { return this.Columns["ordinal"]; } }
        }
        
        /// <summary>
        /// A node names the member it belongs to and its constraint through plain string ids.
        /// </summary>
        public class tblNodeDataTable : Table<tblNodeRow> {
            public tblNodeDataTable() : base("tblNode", rb => new tblNodeRow(rb), "id", typeof(string), "memberId", typeof(string), "constraintId", typeof(string), "name", typeof(string)) {
            }
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn memberIdColumn { get { return this.Columns["memberId"]; } }
            public DataColumn constraintIdColumn { get { return this.Columns["constraintId"]; } }
            public DataColumn nameColumn { get { return this.Columns["name"]; } }
        }
        
        /// <summary>
        /// The three *_enum columns are ints, and each has a matching has_ flag column.
        /// </summary>
        public class tblConstraintDataTable : Table<tblConstraintRow> {
            public tblConstraintDataTable() : base("tblConstraint", rb => new tblConstraintRow(rb), "id", typeof(string), "xy_enum", typeof(int), "xz_enum", typeof(int), "ltb_enum", typeof(int), "has_xy", typeof(bool), "has_xz", typeof(string), "has_ltb", typeof(string)) {
            }
            public DataColumn idColumn { get { return this.Columns["id"]; } }
            public DataColumn xy_enumColumn { get { return this.Columns["xy_enum"]; } }
            public DataColumn xz_enumColumn { get { return this.Columns["xz_enum"]; } }
            public DataColumn ltb_enumColumn { get { return this.Columns["ltb_enum"]; } }
            public DataColumn has_xyColumn { get { return this.Columns["has_xy"]; } }
            public DataColumn has_xzColumn { get { return this.Columns["has_xz"]; } }
            public DataColumn has_ltbColumn { get { return this.Columns["has_ltb"]; } }
        }
        
        /// <summary>
        /// Tables are built and added in this order, and each get-only property is assigned inside
        /// the array. The relations below read those properties, so they must follow this
        /// statement.
        /// </summary>
        public MD_DataSet() {
            this.DataSetName = "MD_DataSet";
            this.Tables.AddRange(new DataTable[] {
                this.tblGeneralInfo = new tblGeneralInfoDataTable(),
                this.tblParentMember = new tblParentMemberDataTable(),
                this.tblMember = new tblMemberDataTable(),
                this.tblNode = new tblNodeDataTable(),
                this.tblConstraint = new tblConstraintDataTable(),
                this.tblSection_I = new tblSection_IDataTable(),
                this.tblSection_R = new tblSection_RDataTable(),
                this.tblSection_C = new tblSection_CDataTable(),
                this.tblSection_S = new tblSection_SDataTable() });
            // Relations only: a member's section id names a row of one of the four section tables,
            // and members and nodes refer to each other, so no foreign key is enforced.
            this.Relate("tblParentMember_tblMember", this.tblParentMember.idColumn, this.tblMember.parentIdColumn);
            // A member's start node and end node both point into tblNode, so two relations share
            // the parent column and need distinct names.
            this.Relate("tblNode_tblMember", this.tblNode.idColumn, this.tblMember.sNodeIdColumn);
            this.Relate("tblNode_tblMember1", this.tblNode.idColumn, this.tblMember.eNodeIdColumn);
            // Runs the other way, from member id to node memberId, so member and node refer to
            // each other in a cycle.
            this.Relate("tblMember_tblNode", this.tblMember.idColumn, this.tblNode.memberIdColumn);
            this.Relate("tblConstraint_tblNode", this.tblConstraint.idColumn, this.tblNode.constraintIdColumn);
            // All four section tables relate to the same sectionId column, so the relations alone
            // do not tell which table a member's section is in.
            this.Relate("tblSection_I_tblMember", this.tblSection_I.idColumn, this.tblMember.sectionIdColumn);
            this.Relate("tblSection_R_tblMember", this.tblSection_R.idColumn, this.tblMember.sectionIdColumn);
            this.Relate("tblSection_C_tblMember", this.tblSection_C.idColumn, this.tblMember.sectionIdColumn);
            this.Relate("tblSection_S_tblMember", this.tblSection_S.idColumn, this.tblMember.sectionIdColumn);
        }
        
        /// <summary>
        /// createConstraints is false, so no unique or foreign key constraint is added. Rows with
        /// unmatched ids can be added, while GetChildRows and GetParentRow still navigate by value.
        /// </summary>
        private void Relate(string name, DataColumn parent, DataColumn child) {
            this.Relations.Add(new DataRelation(name, new DataColumn[] { parent }, new DataColumn[] { child }, false));
        }
        
        /// <summary>
        /// Get-only properties set once in the constructor; they always refer to the same table
        /// objects that were added to Tables.
        /// </summary>
        public tblGeneralInfoDataTable tblGeneralInfo { get; }
        public tblParentMemberDataTable tblParentMember { get; }
        public tblMemberDataTable tblMember { get; }
        public tblNodeDataTable tblNode { get; }
        public tblConstraintDataTable tblConstraint { get; }
        public tblSection_IDataTable tblSection_I { get; }
        public tblSection_RDataTable tblSection_R { get; }
        public tblSection_CDataTable tblSection_C { get; }
        public tblSection_SDataTable tblSection_S { get; }
        
        /// <summary>
        /// Writes the data set's schema to memory and reads it back as an XmlSchema. A null
        /// encoding makes the writer use UTF-8.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing; without this the reader would start at the end and
            // find no schema.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
    }
    
    /// <summary>
    ///The results of a member design job: one row a valid member result, as MD_Proc writes them and
    ///MD_ResultsInfoProvider reads them.
    ///</summary>
    [Serializable]
    public class MD_Output_DataSet : DataSet {
        
        /// <summary>
        /// Reuses the generic table, so result ids are the primary key and must be unique. The
        /// remaining columns are one section class int and doubles for the checks and the design
        /// forces.
        /// </summary>
        public class tblResultsDataTable : MD_DataSet.Table<tblResultsRow> {
            public tblResultsDataTable() : base("tblResults", rb => new tblResultsRow(rb), "id", typeof(string), "member", typeof(string), "instant_load_name", typeof(string), "section_class", typeof(int), "section_N_M_V", typeof(double), "section_check_bending_compression", typeof(double), "section_check_tension", typeof(double), "section_check_shear_y", typeof(double), "section_check_shear_z", typeof(double), "ltb_bending_compression", typeof(double), "ltb_bending_tension", typeof(double), "member_check_criterion", typeof(double), "Nsd", typeof(double), "Vysd", typeof(double), "Vzsd", typeof(double), "Mysd", typeof(double), "Mzsd", typeof(double)) {
            }
            
            /// <summary>
            /// NewRow goes through the factory, so this cast always succeeds. The row stays
            /// detached until it is added.
            /// </summary>
            public tblResultsRow NewtblResultsRow() {
                return (tblResultsRow)this.NewRow();
            }
            
            /// <summary>
            /// Attaches the row; a duplicate or null id throws here because of the primary key.
            /// </summary>
            public void AddtblResultsRow(tblResultsRow row) {
                this.Rows.Add(row);
            }
        }
        
        public class tblResultsRow : DataRow {
            internal tblResultsRow(DataRowBuilder rb) : base(rb) {
            }
            /// <summary>
            /// String properties read with as, so DBNull comes back as null instead of throwing.
            /// </summary>
            public string id { get { return this["id"] as string; } set { this["id"] = value; } }
            public string member { get { return this["member"] as string; } set { this["member"] = value; } }
            public string instant_load_name { get { return this["instant_load_name"] as string; } set { this["instant_load_name"] = value; } }
            /// <summary>
            /// Value properties cast directly, so reading an unset (DBNull) field throws
            /// InvalidCastException. Set them before reading.
            /// </summary>
            public int section_class { get { return (int)this["section_class"]; } set { this["section_class"] = value; } }
            public double section_N_M_V { get { return (double)this["section_N_M_V"]; } set { this["section_N_M_V"] = value; } }
            public double section_check_bending_compression { get { return (double)this["section_check_bending_compression"]; } set { this["section_check_bending_compression"] = value; } }
            public double section_check_tension { get { return (double)this["section_check_tension"]; } set { this["section_check_tension"] = value; } }
            public double section_check_shear_y { get { return (double)this["section_check_shear_y"]; } set { this["section_check_shear_y"] = value; } }
            public double section_check_shear_z { get { return (double)this["section_check_shear_z"]; } set { this["section_check_shear_z"] = value; } }
            public double ltb_bending_compression { get { return (double)this["ltb_bending_compression"]; } set { this["ltb_bending_compression"] = value; } }
            public double ltb_bending_tension { get { return (double)this["ltb_bending_tension"]; } set { this["ltb_bending_tension"] = value; } }
            public double member_check_criterion { get { return (double)this["member_check_criterion"]; } set { this["member_check_criterion"] = value; } }
            public double Nsd { get { return (double)this["Nsd"]; } set { this["Nsd"] = value; } }
            public double Vysd { get { return (double)this["Vysd"]; } set { this["Vysd"] = value; } }
            public double Vzsd { get { return (double)this["Vzsd"]; } set { this["Vzsd"] = value; } }
            public double Mysd { get { return (double)this["Mysd"]; } set { this["Mysd"] = value; } }
            public double Mzsd { get { return (double)this["Mzsd"]; } set { this["Mzsd"] = value; } }
        }
        
        /// <summary>
        /// The data set holds only this one table, and it has no relations.
        /// </summary>
        public MD_Output_DataSet() {
            this.DataSetName = "MD_Output_DataSet";
            this.Tables.Add(this.tblResults = new tblResultsDataTable());
        }
        
        public tblResultsDataTable tblResults { get; }
    }
}
