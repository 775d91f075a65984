namespace InstantCombinations {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    public partial class CombinationsDataSet : global::System.Data.DataSet {

        private CombinationsDataTable tableCombinations;

        public CombinationsDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public CombinationsDataTable Combinations {
            get {
                return this.tableCombinations;
            }
        }

        private void InitClass() {
            this.DataSetName = "CombinationsDataSet";
            this.Namespace = "";
            this.tableCombinations = new CombinationsDataTable();
            base.Tables.Add(this.tableCombinations);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CombinationsDataTable : global::System.Data.TypedTableBase<CombinationsRow> {

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnQ;

            private global::System.Data.DataColumn columnG;

            private global::System.Data.DataColumn columnSn;

            private global::System.Data.DataColumn columnT;

            private global::System.Data.DataColumn columnWx;

            private global::System.Data.DataColumn columnWy;

            private global::System.Data.DataColumn columnSpectral;

            public CombinationsDataTable() {
                this.TableName = "Combinations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new CombinationsDataTable();
            }

            private void InitClass() {
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnQ = new global::System.Data.DataColumn("Q", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQ);
                this.columnG = new global::System.Data.DataColumn("G", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnG);
                this.columnSn = new global::System.Data.DataColumn("Sn", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSn);
                this.columnT = new global::System.Data.DataColumn("T", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT);
                this.columnWx = new global::System.Data.DataColumn("Wx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWx);
                this.columnWy = new global::System.Data.DataColumn("Wy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWy);
                this.columnSpectral = new global::System.Data.DataColumn("Spectral", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpectral);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CombinationsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CombinationsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CombinationsRow : global::System.Data.DataRow {

            internal CombinationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
