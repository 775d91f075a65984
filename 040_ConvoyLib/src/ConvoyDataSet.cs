namespace ConvoyLib {
    using System;
    using System.Data;
    
    
    /// <summary>
    ///The convoy library (Abnormal.xml): vehicles with their point and surface loads, and the
    ///uniform trains. Each table holds the columns that ConvoyLib reads.
    ///</summary>
    [Serializable]
    public partial class ConvoyDataSet : DataSet {
        
        /// <summary>
        ///A table whose rows are of type TRow.
        ///</summary>
        public class Table<TRow> : TypedTableBase<TRow> where TRow : DataRow {
            
            protected Table(string name, params object[] columns) : base() {
                this.TableName = name;
                // The columns come in pairs: name, type.
                for (int i = 0; i < columns.Length; i += 2) {
                    this.Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
            }
            
            protected override Type GetRowType() {
                return typeof(TRow);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return (DataRow)Activator.CreateInstance(typeof(TRow), builder);
            }
        }
        
        public class ConvoyDataTable : Table<ConvoyRow> {
            public ConvoyDataTable() : base("Convoy", "id", typeof(int), "name", typeof(string), "type", typeof(string)) {
            }
        }
        
        public class PonctualLoadDataTable : Table<PonctualLoadRow> {
            public PonctualLoadDataTable() : base("PonctualLoad", "id", typeof(int), "convoyId", typeof(int),
                "f", typeof(double), "x", typeof(double), "y", typeof(double)) {
            }
        }
        
        public class SurfaceLoadDataTable : Table<SurfaceLoadRow> {
            public SurfaceLoadDataTable() : base("SurfaceLoad", "id", typeof(int), "convoyId", typeof(int), "f", typeof(double),
                "x1", typeof(double), "y1", typeof(double), "x2", typeof(double), "y2", typeof(double)) {
            }
        }
        
        public class tblUniTrainDataTable : Table<tblUniTrainRow> {
            public tblUniTrainDataTable() : base("tblUniTrain", "id", typeof(string), "N", typeof(int),
                "D", typeof(double), "d", typeof(double), "force", typeof(double)) {
                this.PrimaryKey = new DataColumn[] { this.Columns["id"] };
            }
            
            public tblUniTrainRow FindByid(string id) {
                return (tblUniTrainRow)this.Rows.Find(id);
            }
        }
        
        public class ConvoyRow : DataRow {
            public ConvoyRow(DataRowBuilder rb) : base(rb) {
            }
            public int id { get { return (int)this["id"]; } }
            public string name { get { return (string)this["name"]; } }
            public string type { get { return (string)this["type"]; } }
        }
        
        public class PonctualLoadRow : DataRow {
            public PonctualLoadRow(DataRowBuilder rb) : base(rb) {
            }
            public int id { get { return (int)this["id"]; } }
            public int convoyId { get { return (int)this["convoyId"]; } }
            public double f { get { return (double)this["f"]; } }
            public double x { get { return (double)this["x"]; } }
            public double y { get { return (double)this["y"]; } }
        }
        
        public class SurfaceLoadRow : DataRow {
            public SurfaceLoadRow(DataRowBuilder rb) : base(rb) {
            }
            public int id { get { return (int)this["id"]; } }
            public int convoyId { get { return (int)this["convoyId"]; } }
            public double f { get { return (double)this["f"]; } }
            public double x1 { get { return (double)this["x1"]; } }
            public double y1 { get { return (double)this["y1"]; } }
            public double x2 { get { return (double)this["x2"]; } }
            public double y2 { get { return (double)this["y2"]; } }
        }
        
        public class tblUniTrainRow : DataRow {
            public tblUniTrainRow(DataRowBuilder rb) : base(rb) {
            }
            public string id { get { return (string)this["id"]; } }
            public int N { get { return (int)this["N"]; } }
            public double D { get { return (double)this["D"]; } }
            public double d { get { return (double)this["d"]; } }
            public double force { get { return (double)this["force"]; } }
        }
        
        public ConvoyDataSet() {
            this.DataSetName = "ConvoyDataSet";
            this.Tables.AddRange(new DataTable[] {
                this.tblConvoy = new ConvoyDataTable(),
                this.tblPonctualLoad = new PonctualLoadDataTable(),
                this.tblSurfaceLoad = new SurfaceLoadDataTable(),
                this.tblUniTrain = new tblUniTrainDataTable() });
        }
        
        public ConvoyDataTable tblConvoy { get; }
        public PonctualLoadDataTable tblPonctualLoad { get; }
        public SurfaceLoadDataTable tblSurfaceLoad { get; }
        public tblUniTrainDataTable tblUniTrain { get; }
    }
}
