namespace ConvoyLib {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public partial class ConvoyDataSet : global::System.Data.DataSet {

        private tblConvoyDataTable tabletblConvoy;

        private tblPonctualLoadDataTable tabletblPonctualLoad;

        private tblSurfaceLoadDataTable tabletblSurfaceLoad;

        private tblUniTrainDataTable tabletblUniTrain;

        public ConvoyDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public tblConvoyDataTable tblConvoy {
            get {
                return this.tabletblConvoy;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public tblPonctualLoadDataTable tblPonctualLoad {
            get {
                return this.tabletblPonctualLoad;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public tblSurfaceLoadDataTable tblSurfaceLoad {
            get {
                return this.tabletblSurfaceLoad;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public tblUniTrainDataTable tblUniTrain {
            get {
                return this.tabletblUniTrain;
            }
        }

        private void InitClass() {
            this.DataSetName = "ConvoyDataSet";
            this.Namespace = "";
            this.tabletblConvoy = new tblConvoyDataTable();
            base.Tables.Add(this.tabletblConvoy);
            this.tabletblPonctualLoad = new tblPonctualLoadDataTable();
            base.Tables.Add(this.tabletblPonctualLoad);
            this.tabletblSurfaceLoad = new tblSurfaceLoadDataTable();
            base.Tables.Add(this.tabletblSurfaceLoad);
            this.tabletblUniTrain = new tblUniTrainDataTable();
            base.Tables.Add(this.tabletblUniTrain);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class tblConvoyDataTable : global::System.Data.TypedTableBase<ConvoyRow> {

            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnname;

            private global::System.Data.DataColumn columntype;

            public tblConvoyDataTable() {
                this.TableName = "tblConvoy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            internal global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            internal global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tblConvoyDataTable();
            }

            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columntype = new global::System.Data.DataColumn("type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConvoyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ConvoyRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class tblPonctualLoadDataTable : global::System.Data.TypedTableBase<PonctualLoadRow> {

            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnconvoyId;

            private global::System.Data.DataColumn columnf;

            private global::System.Data.DataColumn columnx;

            private global::System.Data.DataColumn columny;

            public tblPonctualLoadDataTable() {
                this.TableName = "tblPonctualLoad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            internal global::System.Data.DataColumn convoyIdColumn {
                get {
                    return this.columnconvoyId;
                }
            }

            internal global::System.Data.DataColumn fColumn {
                get {
                    return this.columnf;
                }
            }

            internal global::System.Data.DataColumn xColumn {
                get {
                    return this.columnx;
                }
            }

            internal global::System.Data.DataColumn yColumn {
                get {
                    return this.columny;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tblPonctualLoadDataTable();
            }

            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnconvoyId = new global::System.Data.DataColumn("convoyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconvoyId);
                this.columnf = new global::System.Data.DataColumn("f", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnf);
                this.columnx = new global::System.Data.DataColumn("x", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columny = new global::System.Data.DataColumn("y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PonctualLoadRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PonctualLoadRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class tblSurfaceLoadDataTable : global::System.Data.TypedTableBase<SurfaceLoadRow> {

            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnconvoyId;

            private global::System.Data.DataColumn columnf;

            private global::System.Data.DataColumn columnx1;

            private global::System.Data.DataColumn columny1;

            private global::System.Data.DataColumn columnx2;

            private global::System.Data.DataColumn columny2;

            public tblSurfaceLoadDataTable() {
                this.TableName = "tblSurfaceLoad";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            internal global::System.Data.DataColumn convoyIdColumn {
                get {
                    return this.columnconvoyId;
                }
            }

            internal global::System.Data.DataColumn fColumn {
                get {
                    return this.columnf;
                }
            }

            internal global::System.Data.DataColumn x1Column {
                get {
                    return this.columnx1;
                }
            }

            internal global::System.Data.DataColumn y1Column {
                get {
                    return this.columny1;
                }
            }

            internal global::System.Data.DataColumn x2Column {
                get {
                    return this.columnx2;
                }
            }

            internal global::System.Data.DataColumn y2Column {
                get {
                    return this.columny2;
                }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tblSurfaceLoadDataTable();
            }

            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnconvoyId = new global::System.Data.DataColumn("convoyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconvoyId);
                this.columnf = new global::System.Data.DataColumn("f", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnf);
                this.columnx1 = new global::System.Data.DataColumn("x1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx1);
                this.columny1 = new global::System.Data.DataColumn("y1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny1);
                this.columnx2 = new global::System.Data.DataColumn("x2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnx2);
                this.columny2 = new global::System.Data.DataColumn("y2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columny2);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SurfaceLoadRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SurfaceLoadRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class tblUniTrainDataTable : global::System.Data.TypedTableBase<tblUniTrainRow> {

            private global::System.Data.DataColumn columnid;

            private global::System.Data.DataColumn columnN;

            private global::System.Data.DataColumn columnD;

            private global::System.Data.DataColumn columnd;

            private global::System.Data.DataColumn columnforce;

            public tblUniTrainDataTable() {
                this.TableName = "tblUniTrain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            internal global::System.Data.DataColumn NColumn {
                get {
                    return this.columnN;
                }
            }

            internal global::System.Data.DataColumn DColumn {
                get {
                    return this.columnD;
                }
            }

            internal global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }

            internal global::System.Data.DataColumn forceColumn {
                get {
                    return this.columnforce;
                }
            }

            public tblUniTrainRow FindByid(string id) {
                return ((tblUniTrainRow)(this.Rows.Find(new object[] {
                            id})));
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new tblUniTrainDataTable();
            }

            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnN = new global::System.Data.DataColumn("N", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN);
                this.columnD = new global::System.Data.DataColumn("D", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD);
                this.columnd = new global::System.Data.DataColumn("d", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnforce = new global::System.Data.DataColumn("force", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnforce);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblUniTrainRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(tblUniTrainRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ConvoyRow : global::System.Data.DataRow {

            private tblConvoyDataTable tabletblConvoy;

            internal ConvoyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblConvoy = ((tblConvoyDataTable)(this.Table));
            }

            public int id {
                get {
                    try {
                        return ((int)(this[this.tabletblConvoy.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblConvoy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConvoy.idColumn] = value;
                }
            }

            public string name {
                get {
                    try {
                        return ((string)(this[this.tabletblConvoy.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'tblConvoy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConvoy.nameColumn] = value;
                }
            }

            public string type {
                get {
                    try {
                        return ((string)(this[this.tabletblConvoy.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'type\' in table \'tblConvoy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConvoy.typeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PonctualLoadRow : global::System.Data.DataRow {

            private tblPonctualLoadDataTable tabletblPonctualLoad;

            internal PonctualLoadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPonctualLoad = ((tblPonctualLoadDataTable)(this.Table));
            }

            public int id {
                get {
                    try {
                        return ((int)(this[this.tabletblPonctualLoad.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblPonctualLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPonctualLoad.idColumn] = value;
                }
            }

            public int convoyId {
                get {
                    try {
                        return ((int)(this[this.tabletblPonctualLoad.convoyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'convoyId\' in table \'tblPonctualLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPonctualLoad.convoyIdColumn] = value;
                }
            }

            public double f {
                get {
                    try {
                        return ((double)(this[this.tabletblPonctualLoad.fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'f\' in table \'tblPonctualLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPonctualLoad.fColumn] = value;
                }
            }

            public double x {
                get {
                    try {
                        return ((double)(this[this.tabletblPonctualLoad.xColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x\' in table \'tblPonctualLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPonctualLoad.xColumn] = value;
                }
            }

            public double y {
                get {
                    try {
                        return ((double)(this[this.tabletblPonctualLoad.yColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y\' in table \'tblPonctualLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPonctualLoad.yColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SurfaceLoadRow : global::System.Data.DataRow {

            private tblSurfaceLoadDataTable tabletblSurfaceLoad;

            internal SurfaceLoadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSurfaceLoad = ((tblSurfaceLoadDataTable)(this.Table));
            }

            public int id {
                get {
                    try {
                        return ((int)(this[this.tabletblSurfaceLoad.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblSurfaceLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSurfaceLoad.idColumn] = value;
                }
            }

            public int convoyId {
                get {
                    try {
                        return ((int)(this[this.tabletblSurfaceLoad.convoyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'convoyId\' in table \'tblSurfaceLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSurfaceLoad.convoyIdColumn] = value;
                }
            }

            public double f {
                get {
                    try {
                        return ((double)(this[this.tabletblSurfaceLoad.fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'f\' in table \'tblSurfaceLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSurfaceLoad.fColumn] = value;
                }
            }

            public double x1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSurfaceLoad.x1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x1\' in table \'tblSurfaceLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSurfaceLoad.x1Column] = value;
                }
            }

            public double y1 {
                get {
                    try {
                        return ((double)(this[this.tabletblSurfaceLoad.y1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y1\' in table \'tblSurfaceLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSurfaceLoad.y1Column] = value;
                }
            }

            public double x2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSurfaceLoad.x2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'x2\' in table \'tblSurfaceLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSurfaceLoad.x2Column] = value;
                }
            }

            public double y2 {
                get {
                    try {
                        return ((double)(this[this.tabletblSurfaceLoad.y2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'y2\' in table \'tblSurfaceLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSurfaceLoad.y2Column] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblUniTrainRow : global::System.Data.DataRow {

            private tblUniTrainDataTable tabletblUniTrain;

            internal tblUniTrainRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblUniTrain = ((tblUniTrainDataTable)(this.Table));
            }

            public string id {
                get {
                    try {
                        return ((string)(this[this.tabletblUniTrain.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblUniTrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblUniTrain.idColumn] = value;
                }
            }

            public int N {
                get {
                    try {
                        return ((int)(this[this.tabletblUniTrain.NColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N\' in table \'tblUniTrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblUniTrain.NColumn] = value;
                }
            }

            public double D {
                get {
                    try {
                        return ((double)(this[this.tabletblUniTrain.DColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D\' in table \'tblUniTrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblUniTrain.DColumn] = value;
                }
            }

            public double d {
                get {
                    try {
                        return ((double)(this[this.tabletblUniTrain.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'tblUniTrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblUniTrain.dColumn] = value;
                }
            }

            public double force {
                get {
                    try {
                        return ((double)(this[this.tabletblUniTrain.forceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'force\' in table \'tblUniTrain\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblUniTrain.forceColumn] = value;
                }
            }
        }
    }
}
