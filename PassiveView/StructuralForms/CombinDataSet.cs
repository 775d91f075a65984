/*
 * Typed DataSet with three tables: combinations (int number, then name, description and type as
 * strings), combination type names, and tblLC rows that pair a load case name and a double
 * coefficient with a combination name. The constructor builds the schema once through InitClass.
 * Each nested table creates its columns and caches them in fields, which the typed row properties
 * then use as indexers. Clone, on the set or on a single table, rebinds those cached fields by
 * name through InitVars, so the names in InitClass, InitVars and the table constructors must stay
 * identical. No keys, constraints or relations are declared, so duplicate rows and unmatched
 * combination names are accepted.
 */
using System;
using System.Data;

namespace PassiveView.StructuralForms
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("CombinDataSet")]
    public partial class CombinDataSet : DataSet
    {
        /// <summary>
        /// These fields hold typed references to the tables that InitClass adds. The public getters
        /// return them directly, and InitVars refreshes them by table name on a clone.
        /// </summary>
        private tblCombinationDataTable tabletblCombination;
        private tblCombinationTypeDataTable tabletblCombinationType;
        private tblLCDataTable tabletblLC;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so all three tables are added in one
        /// initialization pass before the constructor returns.
        /// </summary>
        public CombinDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblCombinationDataTable tblCombination
        {
            get { return this.tabletblCombination; }
        }

        public tblCombinationTypeDataTable tblCombinationType
        {
            get { return this.tabletblCombinationType; }
        }

        public tblLCDataTable tblLC
        {
            get { return this.tabletblLC; }
        }

        /// <summary>
        /// base.Clone copies the schema, without rows, into a new CombinDataSet. InitVars then
        /// binds the copy's table fields to the tables it holds, so the copy's getters return its
        /// own tables rather than this set's.
        /// </summary>
        public override DataSet Clone()
        {
            CombinDataSet cln = (CombinDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Finds each table by the exact name that its constructor assigns. A missing name leaves
        /// the field null and skips that table's column rebinding. For example, a set holding only
        /// tblCombination and tblLC ends with tblCombinationType returning null, while the other
        /// two getters still work.
        /// </summary>
        internal void InitVars()
        {
            this.tabletblCombination = (tblCombinationDataTable)base.Tables["tblCombination"];
            if (this.tabletblCombination != null)
                this.tabletblCombination.InitVars();
            this.tabletblCombinationType = (tblCombinationTypeDataTable)base.Tables["tblCombinationType"];
            if (this.tabletblCombinationType != null)
                this.tabletblCombinationType.InitVars();
            this.tabletblLC = (tblLCDataTable)base.Tables["tblLC"];
            if (this.tabletblLC != null)
                this.tabletblLC.InitVars();
        }

        /// <summary>
        /// Adds the tables in a fixed order, so Tables[0] is tblCombination, Tables[1] is
        /// tblCombinationType and Tables[2] is tblLC.
        /// </summary>
        private void InitClass()
        {
            this.DataSetName = "CombinDataSet";
            this.tabletblCombination = new tblCombinationDataTable();
            base.Tables.Add(this.tabletblCombination);
            this.tabletblCombinationType = new tblCombinationTypeDataTable();
            base.Tables.Add(this.tabletblCombinationType);
            this.tabletblLC = new tblLCDataTable();
            base.Tables.Add(this.tabletblLC);
        }

        public partial class tblCombinationDataTable : TypedTableBase<tblCombinationRow>
        {
            /// <summary>
            /// These column objects are cached for the row properties. InitClass creates them, and
            /// InitVars re-reads them by column name after a clone.
            /// </summary>
            private DataColumn columnnumber;
            private DataColumn columnname;
            private DataColumn columndescription;
            private DataColumn columntype;

            /// <summary>
            /// TableName is set before the columns are built. It is the key that the DataSet's
            /// InitVars uses to find this table.
            /// </summary>
            public tblCombinationDataTable()
            {
                this.TableName = "tblCombination";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn numberColumn
            {
                get { return this.columnnumber; }
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            public DataColumn descriptionColumn
            {
                get { return this.columndescription; }
            }

            public DataColumn typeColumn
            {
                get { return this.columntype; }
            }

            /// <summary>
            /// The copy is made through CreateInstance, and InitVars then rebinds its column fields
            /// so that the copy's rows index with the copy's own columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblCombinationDataTable cln = (tblCombinationDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes base operations such as Clone produce this typed class, which the cast in
            /// Clone and the row factory depend on.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblCombinationDataTable();
            }

            /// <summary>
            /// A column name missing from Columns leaves its field null. Any row property that uses
            /// that field then throws, because the DataRow indexer rejects a null column.
            /// </summary>
            internal void InitVars()
            {
                this.columnnumber = base.Columns["number"];
                this.columnname = base.Columns["name"];
                this.columndescription = base.Columns["description"];
                this.columntype = base.Columns["type"];
            }

            /// <summary>
            /// Adds number as an int and name, description and type as strings, each mapped as an
            /// XML element with no expression. No default, key or uniqueness is set, so new cells
            /// start as DBNull and repeated numbers or names are accepted.
            /// </summary>
            private void InitClass()
            {
                this.columnnumber = new DataColumn("number", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumber);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columndescription = new DataColumn("description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columntype = new DataColumn("type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntype);
            }


            /// <summary>
            /// The base table calls this whenever it creates a row, for example through NewRow, so
            /// every row here is a tblCombinationRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblCombinationRow(builder);
            }

            /// <summary>
            /// Tells the base table which row class to use when it builds row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblCombinationRow);
            }
        }

        public partial class tblCombinationRow : DataRow
        {
            private tblCombinationDataTable tabletblCombination;

            /// <summary>
            /// The cast holds because rows are built by tblCombinationDataTable.NewRowFromBuilder,
            /// and this constructor is internal.
            /// </summary>
            internal tblCombinationRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblCombination = (tblCombinationDataTable)this.Table;
            }

            /// <summary>
            /// Reads and writes through the cached numberColumn. The getter unboxes straight to
            /// int, so reading a number that was never set throws InvalidCastException on the
            /// DBNull cell. After setting number = 7, reading it returns 7.
            /// </summary>
            public int number
            {
                get { return (int)this[this.tabletblCombination.numberColumn]; }
                set { this[this.tabletblCombination.numberColumn] = value; }
            }

            /// <summary>
            /// name uses the same access pattern. A cell that was never assigned holds DBNull, and
            /// the cast in the getter throws instead of returning null.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblCombination.nameColumn]; }
                set { this[this.tabletblCombination.nameColumn] = value; }
            }

            /// <summary>
            /// If description may be left unset, test IsNull(descriptionColumn) before reading it.
            /// </summary>
            public string description
            {
                get { return (string)this[this.tabletblCombination.descriptionColumn]; }
                set { this[this.tabletblCombination.descriptionColumn] = value; }
            }

            /// <summary>
            /// type is free text; nothing checks it against the names stored in tblCombinationType.
            /// </summary>
            public string type
            {
                get { return (string)this[this.tabletblCombination.typeColumn]; }
                set { this[this.tabletblCombination.typeColumn] = value; }
            }
        }

        public partial class tblCombinationTypeDataTable : TypedTableBase<tblCombinationTypeRow>
        {
            private DataColumn columnname;

            /// <summary>
            /// The name is set first so that the owning CombinDataSet can find this table as
            /// tblCombinationType.
            /// </summary>
            public tblCombinationTypeDataTable()
            {
                this.TableName = "tblCombinationType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            public override DataTable Clone()
            {
                tblCombinationTypeDataTable cln = (tblCombinationTypeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblCombinationTypeDataTable();
            }

            internal void InitVars()
            {
                this.columnname = base.Columns["name"];
            }

            /// <summary>
            /// Builds one string name column with no key or uniqueness constraint, so the same type
            /// name can be added twice.
            /// </summary>
            private void InitClass()
            {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblCombinationTypeRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblCombinationTypeRow);
            }
        }

        public partial class tblCombinationTypeRow : DataRow
        {
            private tblCombinationTypeDataTable tabletblCombinationType;

            internal tblCombinationTypeRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblCombinationType = (tblCombinationTypeDataTable)this.Table;
            }

            /// <summary>
            /// Throws InvalidCastException when read while the cell still holds DBNull.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblCombinationType.nameColumn]; }
                set { this[this.tabletblCombinationType.nameColumn] = value; }
            }
        }

        public partial class tblLCDataTable : TypedTableBase<tblLCRow>
        {
            private DataColumn columnloadCase;
            private DataColumn columncoeff;
            private DataColumn columncombination;

            /// <summary>
            /// Registers the table as tblLC, the name that CombinDataSet.InitVars looks up.
            /// </summary>
            public tblLCDataTable()
            {
                this.TableName = "tblLC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn loadCaseColumn
            {
                get { return this.columnloadCase; }
            }

            public DataColumn coeffColumn
            {
                get { return this.columncoeff; }
            }

            public DataColumn combinationColumn
            {
                get { return this.columncombination; }
            }

            public override DataTable Clone()
            {
                tblLCDataTable cln = (tblLCDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblLCDataTable();
            }

            /// <summary>
            /// Each lookup uses the exact column name from InitClass; renaming only one side leaves
            /// a null field.
            /// </summary>
            internal void InitVars()
            {
                this.columnloadCase = base.Columns["loadCase"];
                this.columncoeff = base.Columns["coeff"];
                this.columncombination = base.Columns["combination"];
            }

            /// <summary>
            /// loadCase and combination are strings, and coeff is a double. No relation links
            /// combination to tblCombination, so a row may name a combination that is absent from
            /// that table.
            /// </summary>
            private void InitClass()
            {
                this.columnloadCase = new DataColumn("loadCase", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnloadCase);
                this.columncoeff = new DataColumn("coeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncoeff);
                this.columncombination = new DataColumn("combination", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncombination);
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblLCRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblLCRow);
            }
        }

        public partial class tblLCRow : DataRow
        {
            private tblLCDataTable tabletblLC;

            internal tblLCRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblLC = (tblLCDataTable)this.Table;
            }

            /// <summary>
            /// The getter casts straight to string, so reading a loadCase that is still DBNull
            /// throws.
            /// </summary>
            public string loadCase
            {
                get { return (string)this[this.tabletblLC.loadCaseColumn]; }
                set { this[this.tabletblLC.loadCaseColumn] = value; }
            }

            /// <summary>
            /// Setting coeff = 1.35 stores a boxed double, and reading it back unboxes to 1.35.
            /// Reading before any value is set throws, because the cell holds DBNull.
            /// </summary>
            public double coeff
            {
                get { return (double)this[this.tabletblLC.coeffColumn]; }
                set { this[this.tabletblLC.coeffColumn] = value; }
            }

            /// <summary>
            /// Holds a combination name as plain text that is not checked against tblCombination.
            /// </summary>
            public string combination
            {
                get { return (string)this[this.tabletblLC.combinationColumn]; }
                set { this[this.tabletblLC.combinationColumn] = value; }
            }
        }
    }
}
