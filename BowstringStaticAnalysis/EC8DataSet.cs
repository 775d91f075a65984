/*
 * Holds seismic lookup tables as typed ADO.NET tables built on a column-pair Table<TRow> base like
 * ConstructionDataSet's. The constructor creates the five tables once and registers them in
 * Tables. Callers fill the tables and read the rows through the typed getters. No table has a
 * primary key, so lookups by Type, Category or any other column must scan the rows.
 */
namespace BowstringStaticAnalysis {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///The EC8 seismic tables: importance factors, the horizontal and vertical spectrum factors by
    ///spectrum type and ground category, and the lower-bound factors. Each table holds the columns
    ///that EC8DataAdapter reads.
    ///</summary>
    [Serializable]
    public partial class EC8DataSet : DataSet {
        
        /// <summary>
        ///A table whose rows are of type TRow.
        ///</summary>
        public class Table<TRow> : TypedTableBase<TRow> where TRow : DataRow {
            
            /// <summary>
            /// Arguments alternate column name and type; an odd count throws
            /// IndexOutOfRangeException at columns[i + 1].
            /// </summary>
            protected Table(string name, params object[] columns) : base() {
                this.TableName = name;
                // The columns come in pairs: name, type.
                for (int i = 0; i < columns.Length; i += 2) {
                    this.Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
            }
            
            /// <summary>
            /// An index outside Rows throws IndexOutOfRangeException.
            /// </summary>
            public TRow this[int index] {
                get { return (TRow)this.Rows[index]; }
            }
            
            protected override Type GetRowType() {
                return typeof(TRow);
            }
            
            /// <summary>
            /// Every TRow needs a public constructor taking a DataRowBuilder, or NewRow throws
            /// MissingMethodException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
            }
        }
        
        public class FactorsDataTable : Table<FactorsRow> {
            public FactorsDataTable() : base("Factors", "Beta", typeof(double), "Cof", typeof(double), "cd", typeof(double)) {
            }
        }
        
        public class ImportanceDataTable : Table<ImportanceRow> {
            /// <summary>
            /// Category is a string and not a key, so repeated categories are accepted.
            /// </summary>
            public ImportanceDataTable() : base("Importance", "Category", typeof(string), "Factor", typeof(double)) {
            }
        }
        
        public class HorizontalDataTable : Table<HorizontalRow> {
            /// <summary>
            /// Rows are told apart by the Type and Category pair, but without a key two rows may
            /// share the same pair.
            /// </summary>
            public HorizontalDataTable() : base("Horizontal", "Type", typeof(int), "Category", typeof(int), "S", typeof(double), "Tb", typeof(double), "Tc", typeof(double), "Td", typeof(double), "beta0", typeof(double)) {
            }
        }
        
        public class VerticalDataTable : Table<VerticalRow> {
            /// <summary>
            /// Vertical rows are told apart by Type alone, again without a key.
            /// </summary>
            public VerticalDataTable() : base("Vertical", "Type", typeof(int), "Sv", typeof(double), "Tb", typeof(double), "Tc", typeof(double), "Td", typeof(double), "beta0", typeof(double)) {
            }
        }
        
        public class IsospectraDataTable : Table<IsospectraRow> {
            /// <summary>
            /// No column pairs are passed, so the loop adds nothing and the table starts with no
            /// columns.
            /// </summary>
            public IsospectraDataTable() : base("Isospectra") {
            }
        }
        
        /// <summary>
        /// Every getter casts to double, so a DBNull cell throws InvalidCastException.
        /// </summary>
        public class FactorsRow : DataRow {
            public FactorsRow(DataRowBuilder rb) : base(rb) {
            }
            public double Beta { get { return (double)this["Beta"]; } }
            public double Cof { get { return (double)this["Cof"]; } }
            public double cd { get { return (double)this["cd"]; } }
        }
        
        public class ImportanceRow : DataRow {
            public ImportanceRow(DataRowBuilder rb) : base(rb) {
            }
            public string Category { get { return this["Category"] as string; } }
            public double Factor { get { return (double)this["Factor"]; } }
        }
        
        /// <summary>
        /// Int and double getters cast directly and throw on DBNull.
        /// </summary>
        public class HorizontalRow : DataRow {
            public HorizontalRow(DataRowBuilder rb) : base(rb) {
            }
            public int Type { get { return (int)this["Type"]; } }
            public int Category { get { return (int)this["Category"]; } }
            public double S { get { return (double)this["S"]; } }
            public double Tb { get { return (double)this["Tb"]; } }
            public double Tc { get { return (double)this["Tc"]; } }
            public double Td { get { return (double)this["Td"]; } }
            public double beta0 { get { return (double)this["beta0"]; } }
        }
        
        public class VerticalRow : DataRow {
            public VerticalRow(DataRowBuilder rb) : base(rb) {
            }
            public int Type { get { return (int)this["Type"]; } }
            public double Sv { get { return (double)this["Sv"]; } }
            public double Tb { get { return (double)this["Tb"]; } }
            public double Tc { get { return (double)this["Tc"]; } }
            public double Td { get { return (double)this["Td"]; } }
            public double beta0 { get { return (double)this["beta0"]; } }
        }
        
        /// <summary>
        /// Has no properties, matching a table that starts without columns.
        /// </summary>
        public class IsospectraRow : DataRow {
            public IsospectraRow(DataRowBuilder rb) : base(rb) {
            }
        }
        
        /// <summary>
        /// Tables are created and registered in one expression; the get-only properties cannot be
        /// reassigned elsewhere.
        /// </summary>
        public EC8DataSet() {
            this.DataSetName = "EC8DataSet";
            this.Tables.AddRange(new DataTable[] {
                this.Factors = new FactorsDataTable(),
                this.Importance = new ImportanceDataTable(),
                this.Horizontal = new HorizontalDataTable(),
                this.Vertical = new VerticalDataTable(),
                this.Isospectra = new IsospectraDataTable() });
        }
        
        public FactorsDataTable Factors { get; }
        public ImportanceDataTable Importance { get; }
        public HorizontalDataTable Horizontal { get; }
        public VerticalDataTable Vertical { get; }
        public IsospectraDataTable Isospectra { get; }
    }
}
