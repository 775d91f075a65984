/*
 * Holds the structural model as typed ADO.NET tables. Each table class fixes its columns at
 * construction through the shared Table<TRow> base, and each row class exposes those columns as
 * typed read properties. The data set constructor creates every table once, registers it in Tables
 * and keeps it in a get-only property. Node, Material, Section and tblSectionExtras carry a
 * primary key and a Find helper; the other tables have none and accept repeated ids. References
 * between tables, such as a beam's nodes or a load's loading case, are plain strings with no
 * DataRelation, so nothing checks that they resolve.
 */
namespace BowstringStaticAnalysis {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///The construction data set: the model as the solver input generator reads it (nodes, supports,
    ///connections, materials, sections, beams, load cases and loads, quake data). Each table holds the
    ///columns that its callers write and read, in the order in which they add rows.
    ///</summary>
    [Serializable]
    public partial class ConstructionDataSet : DataSet {
        
        /// <summary>
        ///A table whose rows are of type TRow.
        ///</summary>
        public class Table<TRow> : TypedTableBase<TRow> where TRow : DataRow {
            
            /// <summary>
            /// Columns arrive as a flat list alternating name and type: "Id", typeof(string),
            /// "type", typeof(string) gives two string columns. An odd count makes columns[i + 1]
            /// throw IndexOutOfRangeException. An entry of the wrong kind throws
            /// InvalidCastException, and a repeated column name throws DuplicateNameException.
            /// </summary>
            protected Table(string name, params object[] columns) : base() {
                this.TableName = name;
                // The columns come in pairs: name, type.
                for (int i = 0; i < columns.Length; i += 2) {
                    this.Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
            }
            
            /// <summary>
            /// Casts the row at that position; an index outside Rows throws
            /// IndexOutOfRangeException.
            /// </summary>
            public TRow this[int index] {
                get { return (TRow)this.Rows[index]; }
            }
            
            /// <summary>
            /// Tells the DataTable machinery which row class to build, so NewRow returns a TRow.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(TRow);
            }
            
            /// <summary>
            /// Builds the row through reflection, so every TRow needs a public constructor taking a
            /// DataRowBuilder; without one, NewRow throws MissingMethodException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
            }
        }
        
        public class ProjectInformationDataTable : Table<ProjectInformationRow> {
            /// <summary>
            /// ProjectInformationRow is the only row class here with setters, so callers fill this
            /// table through NewProjectInformationRow and AddProjectInformationRow.
            /// </summary>
            public ProjectInformationDataTable() : base("ProjectInformation", "Engineer", typeof(string), "Project", typeof(string), "Date", typeof(string), "quakeId", typeof(string), "ec8_root_directory", typeof(string), "runQuake", typeof(bool)) {
            }
            
            public ProjectInformationRow NewProjectInformationRow() {
                // The row is created detached, with every column DBNull, and stays outside the
                // table until AddProjectInformationRow adds it.
                return (ProjectInformationRow)this.NewRow();
            }
            
            public void AddProjectInformationRow(ProjectInformationRow row) {
                // Rows.Add throws ArgumentException if the row already belongs to a table.
                this.Rows.Add(row);
            }
        }
        
        public class NodeDataTable : Table<NodeRow> {
            public NodeDataTable() : base("Node", "X", typeof(double), "Y", typeof(double), "Z", typeof(double), "Id", typeof(string)) {
                // Id is the key: a second node with the same Id throws ConstraintException, and a
                // row without an Id is refused because key columns disallow nulls.
                this.PrimaryKey = new DataColumn[] { this.Columns["Id"] };
            }
            
            public NodeRow FindById(string Id) {
                // Returns null when no node has that Id.
                return (NodeRow)this.Rows.Find(Id);
            }
        }
        
        public class SupportDataTable : Table<SupportRow> {
            /// <summary>
            /// With no primary key, several supports may name the same node, and SupportedNode is
            /// not checked against the Node table.
            /// </summary>
            public SupportDataTable() : base("Support", "SupportedNode", typeof(string), "BlockDx", typeof(bool), "BlockDy", typeof(bool), "BlockDz", typeof(bool), "BlockRx", typeof(bool), "BlockRy", typeof(bool), "BlockRz", typeof(bool), "KDx", typeof(double), "KDy", typeof(double), "KDz", typeof(double), "KRx", typeof(double), "KRy", typeof(double), "KRz", typeof(double), "Id", typeof(string)) {
            }
        }
        
        public class MaterialDataTable : Table<MaterialRow> {
            public MaterialDataTable() : base("Material", "Id", typeof(string), "E", typeof(double), "N", typeof(double), "p", typeof(double), "aT", typeof(double)) {
                // Material Id is the key, so duplicates and missing ids are refused as for nodes.
                this.PrimaryKey = new DataColumn[] { this.Columns["Id"] };
            }
            
            public MaterialRow FindById(string Id) {
                // Returns null when no material has that Id.
                return (MaterialRow)this.Rows.Find(Id);
            }
        }
        
        public class ConnectionDataTable : Table<ConnectionRow> {
            /// <summary>
            /// Same restraint and stiffness columns as Support but without a node column; no key,
            /// so Id values may repeat.
            /// </summary>
            public ConnectionDataTable() : base("Connection", "BlockDx", typeof(bool), "BlockDy", typeof(bool), "BlockDz", typeof(bool), "BlockRx", typeof(bool), "BlockRy", typeof(bool), "BlockRz", typeof(bool), "KDx", typeof(double), "KDy", typeof(double), "KDz", typeof(double), "KRx", typeof(double), "KRy", typeof(double), "KRz", typeof(double), "Id", typeof(string)) {
            }
        }
        
        public class SectionDataTable : Table<SectionRow> {
            /// <summary>
            /// section_extra_data_id is only a string; nothing ties it to an id in
            /// tblSectionExtras.
            /// </summary>
            public SectionDataTable() : base("Section", "Id", typeof(string), "A", typeof(double), "Ay", typeof(double), "Az", typeof(double), "J", typeof(double), "Iy", typeof(double), "Iz", typeof(double), "h", typeof(double), "sectionType", typeof(int), "description", typeof(string), "shortDescription", typeof(string), "hasExtraData", typeof(bool), "section_extra_data_id", typeof(string)) {
                // Without this default, a row that never set hasExtraData would hold DBNull and
                // SectionRow.hasExtraData would throw on reading it.
                this.Columns["hasExtraData"].DefaultValue = false;
                // Section Id is the key, so a duplicate throws ConstraintException.
                this.PrimaryKey = new DataColumn[] { this.Columns["Id"] };
            }
            
            public SectionRow FindById(string Id) {
                // Returns null when no section has that Id.
                return (SectionRow)this.Rows.Find(Id);
            }
        }
        
        public class tblSectionExtrasDataTable : Table<tblSectionExtrasRow> {
            public tblSectionExtrasDataTable() : base("tblSectionExtras", "id", typeof(string), "bf", typeof(double), "tf", typeof(double), "tw", typeof(double), "r", typeof(double), "Wplz", typeof(double), "Welz", typeof(double)) {
                // The key column is lower-case id, and FindByid keeps that spelling.
                this.PrimaryKey = new DataColumn[] { this.Columns["id"] };
            }
            
            public tblSectionExtrasRow FindByid(string id) {
                // Returns null when no extras row has that id.
                return (tblSectionExtrasRow)this.Rows.Find(id);
            }
        }
        
        public class BeamElementDataTable : Table<BeamElementRow> {
            /// <summary>
            /// SNode, ENode, Material, Section, ConnS and ConnE are stored as strings with no
            /// constraint linking them to other tables.
            /// </summary>
            public BeamElementDataTable() : base("BeamElement", "SNode", typeof(string), "ENode", typeof(string), "Angle", typeof(double), "Material", typeof(string), "Section", typeof(string), "Id", typeof(string), "ConnS", typeof(string), "ConnE", typeof(string), "calculateSelfWeight", typeof(bool)) {
                // Lets rows that never set calculateSelfWeight be read as false instead of
                // throwing on DBNull.
                this.Columns["calculateSelfWeight"].DefaultValue = false;
            }
        }
        
        public class LoadingCaseDataTable : Table<LoadingCaseRow> {
            /// <summary>
            /// No key, so two loading cases may share an Id; load tables refer to them by string
            /// only.
            /// </summary>
            public LoadingCaseDataTable() : base("LoadingCase", "Id", typeof(string), "type", typeof(string)) {
            }
        }
        
        public class NodeLoadDataTable : Table<NodeLoadRow> {
            /// <summary>
            /// Several rows may carry loads for the same node and loading case; nothing merges
            /// them.
            /// </summary>
            public NodeLoadDataTable() : base("NodeLoad", "Node", typeof(string), "LoadingCase", typeof(string), "Fx", typeof(double), "Fy", typeof(double), "Fz", typeof(double), "Mx", typeof(double), "My", typeof(double), "Mz", typeof(double)) {
            }
        }
        
        public class BeamLoadDataTable : Table<BeamLoadRow> {
            /// <summary>
            /// direction is a plain int and isForce a bool; neither is checked against any set of
            /// allowed values.
            /// </summary>
            public BeamLoadDataTable() : base("BeamLoad", "BeamElement", typeof(string), "LoadingCase", typeof(string), "P1", typeof(double), "P2", typeof(double), "X1", typeof(double), "X2", typeof(double), "direction", typeof(int), "isForce", typeof(bool)) {
            }
        }
        
        public class ConcentratedLoadDataTable : Table<ConcentratedLoadRow> {
            /// <summary>
            /// Id here is not a key, so concentrated loads may share one.
            /// </summary>
            public ConcentratedLoadDataTable() : base("ConcentratedLoad", "Id", typeof(string), "BeamElement", typeof(string), "LoadingCase", typeof(string), "Intensity", typeof(double), "direction", typeof(int), "isForce", typeof(bool), "xpos", typeof(double)) {
            }
        }
        
        public class TemperatureLoadDataTable : Table<TemperatureLoadRow> {
            /// <summary>
            /// One temperature per row, tied to a beam and a loading case by string.
            /// </summary>
            public TemperatureLoadDataTable() : base("TemperatureLoad", "BeamElement", typeof(string), "LoadingCase", typeof(string), "Temperature", typeof(double)) {
            }
        }
        
        public class tblQuakeRegulationDataTable : Table<tblQuakeRegulationRow> {
            /// <summary>
            /// id is an int column but not a key, so repeated ids are accepted.
            /// </summary>
            public tblQuakeRegulationDataTable() : base("tblQuakeRegulation", "id", typeof(int), "regulation", typeof(string), "regulation_enum", typeof(int), "useAccidentalEccentricity", typeof(bool)) {
            }
        }
        
        public class tblQuakeDataEC8DataTable : Table<tblQuakeDataEC8Row> {
            /// <summary>
            /// quakeId here is an int, while ProjectInformation.quakeId is a string, so code
            /// matching them must convert one side.
            /// </summary>
            public tblQuakeDataEC8DataTable() : base("tblQuakeDataEC8", "id", typeof(int), "quakeId", typeof(int), "a", typeof(double), "importance", typeof(string), "qx", typeof(double), "qy", typeof(double), "qz", typeof(double), "frameType_enum", typeof(int), "groundCat_enum", typeof(int), "spectrumType_enum", typeof(int)) {
                // Only spectrumType_enum has a default; the other int and double columns stay
                // DBNull until set.
                this.Columns["spectrumType_enum"].DefaultValue = 0;
            }
        }
        
        /// <summary>
        /// Getters cast strings directly, so reading a column that is still DBNull throws
        /// InvalidCastException; the other row classes read strings with as and get null instead.
        /// </summary>
        public class ProjectInformationRow : DataRow {
            public ProjectInformationRow(DataRowBuilder rb) : base(rb) {
            }
            public string Engineer { get { return (string)this["Engineer"]; } set { this["Engineer"] = value; } }
            public string Project { get { return (string)this["Project"]; } set { this["Project"] = value; } }
            public string Date { get { return (string)this["Date"]; } set { this["Date"] = value; } }
            public string quakeId { get { return (string)this["quakeId"]; } set { this["quakeId"] = value; } }
            public string ec8_root_directory { get { return (string)this["ec8_root_directory"]; } set { this["ec8_root_directory"] = value; } }
            /// <summary>
            /// A DBNull runQuake throws on reading, because the column has no default.
            /// </summary>
            public bool runQuake { get { return (bool)this["runQuake"]; } set { this["runQuake"] = value; } }
        }
        
        /// <summary>
        /// Properties are read-only; values are written through the column indexer, such as
        /// row["X"] = 1.5, before the row is added.
        /// </summary>
        public class NodeRow : DataRow {
            public NodeRow(DataRowBuilder rb) : base(rb) {
            }
            /// <summary>
            /// The double casts throw InvalidCastException on a DBNull coordinate.
            /// </summary>
            public double X { get { return (double)this["X"]; } }
            public double Y { get { return (double)this["Y"]; } }
            public double Z { get { return (double)this["Z"]; } }
            public string Id { get { return this["Id"] as string; } }
        }
        
        /// <summary>
        /// Bool and double getters cast directly and throw on DBNull; only the string getters
        /// return null for it.
        /// </summary>
        public class SupportRow : DataRow {
            public SupportRow(DataRowBuilder rb) : base(rb) {
            }
            public string SupportedNode { get { return this["SupportedNode"] as string; } }
            public bool BlockDx { get { return (bool)this["BlockDx"]; } }
            public bool BlockDy { get { return (bool)this["BlockDy"]; } }
            public bool BlockDz { get { return (bool)this["BlockDz"]; } }
            public bool BlockRx { get { return (bool)this["BlockRx"]; } }
            public bool BlockRy { get { return (bool)this["BlockRy"]; } }
            public bool BlockRz { get { return (bool)this["BlockRz"]; } }
            public double KDx { get { return (double)this["KDx"]; } }
            public double KDy { get { return (double)this["KDy"]; } }
            public double KDz { get { return (double)this["KDz"]; } }
            public double KRx { get { return (double)this["KRx"]; } }
            public double KRy { get { return (double)this["KRy"]; } }
            public double KRz { get { return (double)this["KRz"]; } }
            public string Id { get { return this["Id"] as string; } }
        }
        
        /// <summary>
        /// Numeric getters throw on DBNull; Id cannot be null once the row is in the table, since
        /// it is the key.
        /// </summary>
        public class MaterialRow : DataRow {
            public MaterialRow(DataRowBuilder rb) : base(rb) {
            }
            public string Id { get { return this["Id"] as string; } }
            public double E { get { return (double)this["E"]; } }
            public double N { get { return (double)this["N"]; } }
            public double p { get { return (double)this["p"]; } }
            public double aT { get { return (double)this["aT"]; } }
        }
        
        /// <summary>
        /// Same getters as SupportRow apart from SupportedNode, with the same DBNull behaviour.
        /// </summary>
        public class ConnectionRow : DataRow {
            public ConnectionRow(DataRowBuilder rb) : base(rb) {
            }
            public bool BlockDx { get { return (bool)this["BlockDx"]; } }
            public bool BlockDy { get { return (bool)this["BlockDy"]; } }
            public bool BlockDz { get { return (bool)this["BlockDz"]; } }
            public bool BlockRx { get { return (bool)this["BlockRx"]; } }
            public bool BlockRy { get { return (bool)this["BlockRy"]; } }
            public bool BlockRz { get { return (bool)this["BlockRz"]; } }
            public double KDx { get { return (double)this["KDx"]; } }
            public double KDy { get { return (double)this["KDy"]; } }
            public double KDz { get { return (double)this["KDz"]; } }
            public double KRx { get { return (double)this["KRx"]; } }
            public double KRy { get { return (double)this["KRy"]; } }
            public double KRz { get { return (double)this["KRz"]; } }
            public string Id { get { return this["Id"] as string; } }
        }
        
        /// <summary>
        /// Every numeric getter except hasExtraData, which has a default, throws on a DBNull value.
        /// </summary>
        public class SectionRow : DataRow {
            public SectionRow(DataRowBuilder rb) : base(rb) {
            }
            public string Id { get { return this["Id"] as string; } }
            public double A { get { return (double)this["A"]; } }
            public double Ay { get { return (double)this["Ay"]; } }
            public double Az { get { return (double)this["Az"]; } }
            public double J { get { return (double)this["J"]; } }
            public double Iy { get { return (double)this["Iy"]; } }
            public double Iz { get { return (double)this["Iz"]; } }
            public double h { get { return (double)this["h"]; } }
            public int sectionType { get { return (int)this["sectionType"]; } }
            public string description { get { return this["description"] as string; } }
            public string shortDescription { get { return this["shortDescription"] as string; } }
            public bool hasExtraData { get { return (bool)this["hasExtraData"]; } }
            public string section_extra_data_id { get { return this["section_extra_data_id"] as string; } }
        }
        
        /// <summary>
        /// Numeric getters cast directly and throw on DBNull.
        /// </summary>
        public class tblSectionExtrasRow : DataRow {
            public tblSectionExtrasRow(DataRowBuilder rb) : base(rb) {
            }
            public string id { get { return this["id"] as string; } }
            public double bf { get { return (double)this["bf"]; } }
            public double tf { get { return (double)this["tf"]; } }
            public double tw { get { return (double)this["tw"]; } }
            public double r { get { return (double)this["r"]; } }
            public double Wplz { get { return (double)this["Wplz"]; } }
            public double Welz { get { return (double)this["Welz"]; } }
        }
        
        /// <summary>
        /// String getters return null for DBNull; Angle and calculateSelfWeight are cast, but only
        /// Angle has no default to fall back on.
        /// </summary>
        public class BeamElementRow : DataRow {
            public BeamElementRow(DataRowBuilder rb) : base(rb) {
            }
            public string SNode { get { return this["SNode"] as string; } }
            public string ENode { get { return this["ENode"] as string; } }
            public double Angle { get { return (double)this["Angle"]; } }
            public string Material { get { return this["Material"] as string; } }
            public string Section { get { return this["Section"] as string; } }
            public string Id { get { return this["Id"] as string; } }
            public string ConnS { get { return this["ConnS"] as string; } }
            public string ConnE { get { return this["ConnE"] as string; } }
            public bool calculateSelfWeight { get { return (bool)this["calculateSelfWeight"]; } }
        }
        
        public class LoadingCaseRow : DataRow {
            public LoadingCaseRow(DataRowBuilder rb) : base(rb) {
            }
            public string Id { get { return this["Id"] as string; } }
            public string type { get { return this["type"] as string; } }
        }
        
        /// <summary>
        /// Node and LoadingCase return null when unset; the six components throw on DBNull.
        /// </summary>
        public class NodeLoadRow : DataRow {
            public NodeLoadRow(DataRowBuilder rb) : base(rb) {
            }
            public string Node { get { return this["Node"] as string; } }
            public string LoadingCase { get { return this["LoadingCase"] as string; } }
            public double Fx { get { return (double)this["Fx"]; } }
            public double Fy { get { return (double)this["Fy"]; } }
            public double Fz { get { return (double)this["Fz"]; } }
            public double Mx { get { return (double)this["Mx"]; } }
            public double My { get { return (double)this["My"]; } }
            public double Mz { get { return (double)this["Mz"]; } }
        }
        
        /// <summary>
        /// Numeric and flag getters throw on DBNull.
        /// </summary>
        public class BeamLoadRow : DataRow {
            public BeamLoadRow(DataRowBuilder rb) : base(rb) {
            }
            public string BeamElement { get { return this["BeamElement"] as string; } }
            public string LoadingCase { get { return this["LoadingCase"] as string; } }
            public double P1 { get { return (double)this["P1"]; } }
            public double P2 { get { return (double)this["P2"]; } }
            public double X1 { get { return (double)this["X1"]; } }
            public double X2 { get { return (double)this["X2"]; } }
            public int direction { get { return (int)this["direction"]; } }
            public bool isForce { get { return (bool)this["isForce"]; } }
        }
        
        /// <summary>
        /// Numeric and flag getters throw on DBNull; the string ids return null.
        /// </summary>
        public class ConcentratedLoadRow : DataRow {
            public ConcentratedLoadRow(DataRowBuilder rb) : base(rb) {
            }
            public string Id { get { return this["Id"] as string; } }
            public string BeamElement { get { return this["BeamElement"] as string; } }
            public string LoadingCase { get { return this["LoadingCase"] as string; } }
            public double Intensity { get { return (double)this["Intensity"]; } }
            public int direction { get { return (int)this["direction"]; } }
            public bool isForce { get { return (bool)this["isForce"]; } }
            public double xpos { get { return (double)this["xpos"]; } }
        }
        
        /// <summary>
        /// Temperature throws on DBNull.
        /// </summary>
        public class TemperatureLoadRow : DataRow {
            public TemperatureLoadRow(DataRowBuilder rb) : base(rb) {
            }
            public string BeamElement { get { return this["BeamElement"] as string; } }
            public string LoadingCase { get { return this["LoadingCase"] as string; } }
            public double Temperature { get { return (double)this["Temperature"]; } }
        }
        
        /// <summary>
        /// id and regulation_enum are int casts and throw on DBNull.
        /// </summary>
        public class tblQuakeRegulationRow : DataRow {
            public tblQuakeRegulationRow(DataRowBuilder rb) : base(rb) {
            }
            public int id { get { return (int)this["id"]; } }
            public string regulation { get { return this["regulation"] as string; } }
            public int regulation_enum { get { return (int)this["regulation_enum"]; } }
            public bool useAccidentalEccentricity { get { return (bool)this["useAccidentalEccentricity"]; } }
        }
        
        /// <summary>
        /// All numeric getters except spectrumType_enum, which defaults to 0, throw on DBNull.
        /// </summary>
        public class tblQuakeDataEC8Row : DataRow {
            public tblQuakeDataEC8Row(DataRowBuilder rb) : base(rb) {
            }
            public int id { get { return (int)this["id"]; } }
            public int quakeId { get { return (int)this["quakeId"]; } }
            public double a { get { return (double)this["a"]; } }
            public string importance { get { return this["importance"] as string; } }
            public double qx { get { return (double)this["qx"]; } }
            public double qy { get { return (double)this["qy"]; } }
            public double qz { get { return (double)this["qz"]; } }
            public int frameType_enum { get { return (int)this["frameType_enum"]; } }
            public int groundCat_enum { get { return (int)this["groundCat_enum"]; } }
            public int spectrumType_enum { get { return (int)this["spectrumType_enum"]; } }
        }
        
        /// <summary>
        /// Each table is created, stored in its property and added in one expression, and the array
        /// order becomes the order of Tables. The get-only properties can be assigned only here, so
        /// a table object is never replaced, though its rows can change.
        /// </summary>
        public ConstructionDataSet() {
            this.DataSetName = "ConstructionDataSet";
            this.Tables.AddRange(new DataTable[] {
                this.ProjectInformation = new ProjectInformationDataTable(),
                this.Node = new NodeDataTable(),
                this.Support = new SupportDataTable(),
                this.Material = new MaterialDataTable(),
                this.Connection = new ConnectionDataTable(),
                this.Section = new SectionDataTable(),
                this.tblSectionExtras = new tblSectionExtrasDataTable(),
                this.BeamElement = new BeamElementDataTable(),
                this.LoadingCase = new LoadingCaseDataTable(),
                this.NodeLoad = new NodeLoadDataTable(),
                this.BeamLoad = new BeamLoadDataTable(),
                this.ConcentratedLoad = new ConcentratedLoadDataTable(),
                this.TemperatureLoad = new TemperatureLoadDataTable(),
                this.tblQuakeRegulation = new tblQuakeRegulationDataTable(),
                this.tblQuakeDataEC8 = new tblQuakeDataEC8DataTable() });
        }
        
        /// <summary>
        /// These properties and Tables hold the same objects, so rows added through either are seen
        /// by both.
        /// </summary>
        public ProjectInformationDataTable ProjectInformation { get; }
        public NodeDataTable Node { get; }
        public SupportDataTable Support { get; }
        public MaterialDataTable Material { get; }
        public ConnectionDataTable Connection { get; }
        public SectionDataTable Section { get; }
        public tblSectionExtrasDataTable tblSectionExtras { get; }
        public BeamElementDataTable BeamElement { get; }
        public LoadingCaseDataTable LoadingCase { get; }
        public NodeLoadDataTable NodeLoad { get; }
        public BeamLoadDataTable BeamLoad { get; }
        public ConcentratedLoadDataTable ConcentratedLoad { get; }
        public TemperatureLoadDataTable TemperatureLoad { get; }
        public tblQuakeRegulationDataTable tblQuakeRegulation { get; }
        public tblQuakeDataEC8DataTable tblQuakeDataEC8 { get; }
    }
}
