/*
 * Builds an in-memory DataSet of sixteen tables whose layouts are fixed in code. Each Table
 * subclass passes a table name, one value type and a list of column names to the shared protected
 * Table constructor. The dataset constructor creates every table once, stores it in a get-only
 * property and adds it to Tables in the listed order, so each property and the same-named entry in
 * Tables are one object. No rows are added here, so every table starts with Count zero until
 * something fills it.
 */
namespace PelraNex.Database_Access.Objects {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///The general database (DataBase\DataBase.xml): steel, concrete, reinforcement and sheeting
    ///grades, connectors, fire protection, imposed loads, psi factors and EC8 importance classes.
    ///Each table holds the columns that DatabaseFacade and its callers read.
    ///</summary>
    [Serializable]
    public partial class Beam_Editor_Database : DataSet {
        
        /// <summary>
        ///A table of the database, with the typed DataSet's Count.
        ///</summary>
        public class Table : DataTable {
            
            /// <summary>
            /// Makes a table with no columns. Every table type in this file uses the protected
            /// constructor instead, which is where the column layout comes from.
            /// </summary>
            public Table() {
            }
            
            /// <summary>
            /// Needs at least one name, because columns[0] is read without a check and an empty
            /// list throws IndexOutOfRangeException. Names must also differ, or Columns.Add throws
            /// DuplicateNameException. With a single name the loop adds nothing:
            /// Steel_Sheeting_Database and Fire_Protection pass only ID, so each holds one string
            /// column.
            /// </summary>
            protected Table(string name, Type type, params string[] columns) : base(name) {
                // The first column is the key (a string); the others are of the given type.
                this.Columns.Add(columns[0], typeof(string));
                // Starts at 1 so the first name is not added twice. For example, Psi_Values passes
                // Category, Psi0, Psi1 and Psi2, and ends with one string column followed by three
                // double columns.
                for (int i = 1; i < columns.Length; i++) {
                    this.Columns.Add(columns[i], type);
                }
            }
            
            /// <summary>
            /// Reads Rows.Count on every call, so it follows rows added or removed after
            /// construction.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        }
        
        public class SectionSteelGradeDataTable : Table {
            /// <summary>
            /// Gives 19 columns: Designation, then nine fy columns for the ranges named LEqual16 up
            /// to Above250LEqual400, then nine fu columns for the same ranges in the same order.
            /// Matching fy and fu columns therefore sit nine positions apart, e.g. LEqual16_fy at
            /// index 1 and LEqual16_fu at index 10.
            /// </summary>
            public SectionSteelGradeDataTable() : base("SectionSteelGrade", typeof(double), "Designation",
                "LEqual16_fy", "Above16LEqual40_fy", "Above40LEqual63_fy", "Above63LEqual80_fy", "Above80LEqual100_fy",
                "Above100LEqual150_fy", "Above150LEqual200_fy", "Above200LEqual250_fy", "Above250LEqual400_fy",
                "LEqual16_fu", "Above16LEqual40_fu", "Above40LEqual63_fu", "Above63LEqual80_fu", "Above80LEqual100_fu",
                "Above100LEqual150_fu", "Above150LEqual200_fu", "Above200LEqual250_fu", "Above250LEqual400_fu") {
            }
        }
        
        public class ConcreteReinforcingSteelGradeDataTable : Table {
            public ConcreteReinforcingSteelGradeDataTable() : base("ConcreteReinforcingSteelGrade", typeof(double), "Grade", "fsk", "Ecm") {
            }
        }
        
        public class ConcreteSteelSheetingSteelGradeDataTable : Table {
            public ConcreteSteelSheetingSteelGradeDataTable() : base("ConcreteSteelSheetingSteelGrade", typeof(double), "Grade", "fyb") {
            }
        }
        
        public class ConnectorSteelGradeDataTable : Table {
            public ConnectorSteelGradeDataTable() : base("ConnectorSteelGrade", typeof(double), "Grade", "fsk") {
            }
        }
        
        public class ConcreteStrengthClassDataTable : Table {
            public ConcreteStrengthClassDataTable() : base("ConcreteStrengthClass", typeof(double), "StrengthClass", "fck", "fctm", "Ecm") {
            }
        }
        
        /// <summary>
        /// Although the first column is named ID, it is a string like every table's first column
        /// here, so code looking up rows by ID compares strings, not numbers. The same holds for
        /// Connectors, Steel_Sheeting_Database and Fire_Protection.
        /// </summary>
        public class MaterialCoefficientsForSteelDataTable : Table {
            public MaterialCoefficientsForSteelDataTable() : base("MaterialCoefficientsForSteel", typeof(double), "ID", "E", "G", "alphaT", "ni", "rho") {
            }
        }
        
        public class MaterialCoefficientsForConcreteDataTable : Table {
            public MaterialCoefficientsForConcreteDataTable() : base("MaterialCoefficientsForConcrete", typeof(double), "ID", "alphaTnw", "alphaTlw", "rhoc", "CrackedVc", "ElasticVc") {
            }
        }
        
        public class Building_Type_LoadsDataTable : Table {
            public Building_Type_LoadsDataTable() : base("Building_Type_Loads", typeof(double), "Category", "Live") {
            }
        }
        
        public class Psi_ValuesDataTable : Table {
            public Psi_ValuesDataTable() : base("Psi_Values", typeof(double), "Category", "Psi0", "Psi1", "Psi2") {
            }
        }
        
        public class Reinforcement_RodsDataTable : Table {
            /// <summary>
            /// Chains to the protected constructor with this table's own name, so both rod tables
            /// take their Designation, Area and Diameter layout from one column list.
            /// </summary>
            public Reinforcement_RodsDataTable() : this("Reinforcement_Rods") {
            }
            /// <summary>
            /// Lets a subclass keep this layout under another table name. That name must differ
            /// from every other table's, because both rod tables go into the same Tables
            /// collection.
            /// </summary>
            protected Reinforcement_RodsDataTable(string name) : base(name, typeof(double), "Designation", "Area", "Diameter") {
            }
        }
        
        public class ShearWall_Reinforcement_RodsDataTable : Reinforcement_RodsDataTable {
            /// <summary>
            /// Being a Reinforcement_RodsDataTable, this table is accepted wherever that type is;
            /// only its name tells the two apart.
            /// </summary>
            public ShearWall_Reinforcement_RodsDataTable() : base("ShearWall_Reinforcement_Rods") {
            }
        }
        
        public class Reinforcement_DatabaseDataTable : Table {
            public Reinforcement_DatabaseDataTable() : base("Reinforcement_Database", typeof(double), "Designation", "Longitudinal", "Transversal") {
            }
        }
        
        public class EC8DataTable : Table {
            public EC8DataTable() : base("EC8", typeof(double), "Importance", "gamma") {
            }
        }
        
        public class ConnectorsDataTable : Table {
            public ConnectorsDataTable() : base("Connectors", typeof(double), "ID",
                "TotalHeight", "BodyDiameter", "HeadDiameter", "WeldBaseWidth", "HeadHeight", "WeldHeight") {
            }
        }
        
        public class Steel_Sheeting_DatabaseDataTable : Table {
            public Steel_Sheeting_DatabaseDataTable() : base("Steel_Sheeting_Database", typeof(double), "ID") {
            }
        }
        
        public class Fire_ProtectionDataTable : Table {
            public Fire_ProtectionDataTable() : base("Fire_Protection", typeof(double), "ID") {
            }
        }
        
        /// <summary>
        /// Each table is built and its get-only property assigned inside the array initialiser,
        /// which C# permits only in a constructor. AddRange then adds them in this order, so
        /// Tables[0] is SectionSteelGrade and Tables[15] is Fire_Protection; it throws if two
        /// tables share a name.
        /// </summary>
        public Beam_Editor_Database() {
            this.DataSetName = "Beam_Editor_Database";
            this.Tables.AddRange(new DataTable[] {
                this.SectionSteelGrade = new SectionSteelGradeDataTable(),
                this.ConcreteReinforcingSteelGrade = new ConcreteReinforcingSteelGradeDataTable(),
                this.ConcreteSteelSheetingSteelGrade = new ConcreteSteelSheetingSteelGradeDataTable(),
                this.ConnectorSteelGrade = new ConnectorSteelGradeDataTable(),
                this.ConcreteStrengthClass = new ConcreteStrengthClassDataTable(),
                this.MaterialCoefficientsForSteel = new MaterialCoefficientsForSteelDataTable(),
                this.MaterialCoefficientsForConcrete = new MaterialCoefficientsForConcreteDataTable(),
                this.Building_Type_Loads = new Building_Type_LoadsDataTable(),
                this.Psi_Values = new Psi_ValuesDataTable(),
                this.Reinforcement_Rods = new Reinforcement_RodsDataTable(),
                this.ShearWall_Reinforcement_Rods = new ShearWall_Reinforcement_RodsDataTable(),
                this.Reinforcement_Database = new Reinforcement_DatabaseDataTable(),
                this.EC8 = new EC8DataTable(),
                this.Connectors = new ConnectorsDataTable(),
                this.Steel_Sheeting_Database = new Steel_Sheeting_DatabaseDataTable(),
                this.Fire_Protection = new Fire_ProtectionDataTable() });
        }
        
        /// <summary>
        /// Get-only: after construction these keep pointing at the tables the constructor created
        /// and cannot be reassigned.
        /// </summary>
        public SectionSteelGradeDataTable SectionSteelGrade { get; }
        public ConcreteReinforcingSteelGradeDataTable ConcreteReinforcingSteelGrade { get; }
        public ConcreteSteelSheetingSteelGradeDataTable ConcreteSteelSheetingSteelGrade { get; }
        public ConnectorSteelGradeDataTable ConnectorSteelGrade { get; }
        public ConcreteStrengthClassDataTable ConcreteStrengthClass { get; }
        public MaterialCoefficientsForSteelDataTable MaterialCoefficientsForSteel { get; }
        public MaterialCoefficientsForConcreteDataTable MaterialCoefficientsForConcrete { get; }
        public Building_Type_LoadsDataTable Building_Type_Loads { get; }
        public Psi_ValuesDataTable Psi_Values { get; }
        public Reinforcement_RodsDataTable Reinforcement_Rods { get; }
        public ShearWall_Reinforcement_RodsDataTable ShearWall_Reinforcement_Rods { get; }
        public Reinforcement_DatabaseDataTable Reinforcement_Database { get; }
        public EC8DataTable EC8 { get; }
        public ConnectorsDataTable Connectors { get; }
        public Steel_Sheeting_DatabaseDataTable Steel_Sheeting_Database { get; }
        public Fire_ProtectionDataTable Fire_Protection { get; }
    }
}
