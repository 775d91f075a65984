/*
 * A typed ADO.NET DataSet with two tables, tblAeroPlate (11 columns) and tblAeroRod (15 columns).
 * Both tables have an int id, string HangerName, Ned and fn_str columns, and a bool
 * CanRunDueToTension column. Most of the other columns come in pairs that share a prefix: a bool
 * column ending in _ok beside a string column ending in _str. The constructor runs InitClass,
 * which creates the tables and columns and caches them in fields, and Clone with InitVars re-binds
 * those fields by name on a copy. Rows are made by NewtblAeroPlateRow or NewtblAeroRodRow, filled
 * through typed properties, then appended with the matching Add method.
 */
using System;
using System.Data;

namespace PassiveView.Results
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("AeroDataSet")]
    public partial class AeroDataSet : DataSet
    {
        /// <summary>
        /// Cached table references returned by tblAeroPlate and tblAeroRod. InitClass sets them on
        /// construction and InitVars re-reads them by name after a clone, so either can be null if
        /// a copy lacks that table.
        /// </summary>
        private tblAeroPlateDataTable tabletblAeroPlate;
        private tblAeroRodDataTable tabletblAeroRod;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the dataset stays in initialization
        /// mode while its two tables and their columns are added.
        /// </summary>
        public AeroDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field instead of looking up Tables each time, which is why Clone must
        /// call InitVars before the copy is used.
        /// </summary>
        public tblAeroPlateDataTable tblAeroPlate
        {
            get { return this.tabletblAeroPlate; }
        }

        public tblAeroRodDataTable tblAeroRod
        {
            get { return this.tabletblAeroRod; }
        }

        /// <summary>
        /// The base Clone copies the schema, without rows, into a new AeroDataSet. InitVars then
        /// re-reads both tables and their columns by name, so the typed properties point into the
        /// copy and not into this dataset.
        /// </summary>
        public override DataSet Clone()
        {
            AeroDataSet cln = (AeroDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Each table is looked up and bound on its own: a missing tblAeroRod leaves its field null
        /// but tblAeroPlate is still bound. If a table of that name is not the typed class, the
        /// cast throws InvalidCastException.
        /// </summary>
        internal void InitVars()
        {
            this.tabletblAeroPlate = (tblAeroPlateDataTable)base.Tables["tblAeroPlate"];
            if (this.tabletblAeroPlate != null)
                this.tabletblAeroPlate.InitVars();
            this.tabletblAeroRod = (tblAeroRodDataTable)base.Tables["tblAeroRod"];
            if (this.tabletblAeroRod != null)
                this.tabletblAeroRod.InitVars();
        }

        private void InitClass()
        {
            // When the dataset is written as XML, DataSetName supplies the root element name.
            this.DataSetName = "AeroDataSet";
            // Tables are added in a fixed order, so tblAeroPlate is Tables[0] and tblAeroRod is
            // Tables[1]. InitClass adds no relation or constraint between the two.
            this.tabletblAeroPlate = new tblAeroPlateDataTable();
            base.Tables.Add(this.tabletblAeroPlate);
            this.tabletblAeroRod = new tblAeroRodDataTable();
            base.Tables.Add(this.tabletblAeroRod);
        }

        public partial class tblAeroPlateDataTable : TypedTableBase<tblAeroPlateRow>
        {
            /// <summary>
            /// Column objects are cached so that row properties avoid name lookups. InitClass
            /// creates them and InitVars re-binds them on a copy.
            /// </summary>
            private DataColumn columnb_t_ok;
            private DataColumn columnfat_traffic_check_ok;
            private DataColumn columngalloping_check_ok;
            private DataColumn columnHangerName;
            private DataColumn columnb_t_str;
            private DataColumn columnCanRunDueToTension;
            private DataColumn columnfat_traffic_check_str;
            private DataColumn columnfn_str;
            private DataColumn columngalloping_check_str;
            private DataColumn columnid;
            private DataColumn columnNed;

            /// <summary>
            /// AeroDataSet.InitVars finds this table by its TableName, so changing the name here
            /// needs the same change there, or the dataset's tblAeroPlate property is null after a
            /// clone.
            /// </summary>
            public tblAeroPlateDataTable()
            {
                this.TableName = "tblAeroPlate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each accessor returns the cached DataColumn, so callers can use the column object
            /// instead of its string name.
            /// </summary>
            public DataColumn b_t_okColumn
            {
                get { return this.columnb_t_ok; }
            }

            public DataColumn fat_traffic_check_okColumn
            {
                get { return this.columnfat_traffic_check_ok; }
            }

            public DataColumn galloping_check_okColumn
            {
                get { return this.columngalloping_check_ok; }
            }

            public DataColumn HangerNameColumn
            {
                get { return this.columnHangerName; }
            }

            public DataColumn b_t_strColumn
            {
                get { return this.columnb_t_str; }
            }

            public DataColumn CanRunDueToTensionColumn
            {
                get { return this.columnCanRunDueToTension; }
            }

            public DataColumn fat_traffic_check_strColumn
            {
                get { return this.columnfat_traffic_check_str; }
            }

            public DataColumn fn_strColumn
            {
                get { return this.columnfn_str; }
            }

            public DataColumn galloping_check_strColumn
            {
                get { return this.columngalloping_check_str; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn NedColumn
            {
                get { return this.columnNed; }
            }

            /// <summary>
            /// Appends the row to Rows. DataRowCollection.Add throws ArgumentException if the row
            /// already belongs to this or another table, so each row from NewtblAeroPlateRow is
            /// added exactly once.
            /// </summary>
            public void AddtblAeroPlateRow(tblAeroPlateRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// NewRow returns a detached row built through NewRowFromBuilder, so this cast always
            /// succeeds. No column has a default, so every cell starts as DBNull, and the row is
            /// not in Rows until AddtblAeroPlateRow is called.
            /// </summary>
            public tblAeroPlateRow NewtblAeroPlateRow()
            {
                return (tblAeroPlateRow)this.NewRow();
            }

            /// <summary>
            /// The base Clone creates the copy through CreateInstance and copies its columns.
            /// InitVars then points the cached column fields at the copy's own columns by name.
            /// </summary>
            public override DataTable Clone()
            {
                tblAeroPlateDataTable cln = (tblAeroPlateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone calls this, so a cloned table is a tblAeroPlateDataTable and not a
            /// plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblAeroPlateDataTable();
            }

            /// <summary>
            /// Lookups use the names given in InitClass, so a renamed column must change in both
            /// places. Otherwise the field here stays null and the row property for that column
            /// throws.
            /// </summary>
            internal void InitVars()
            {
                this.columnb_t_ok = base.Columns["b_t_ok"];
                this.columnfat_traffic_check_ok = base.Columns["fat_traffic_check_ok"];
                this.columngalloping_check_ok = base.Columns["galloping_check_ok"];
                this.columnHangerName = base.Columns["HangerName"];
                this.columnb_t_str = base.Columns["b_t_str"];
                this.columnCanRunDueToTension = base.Columns["CanRunDueToTension"];
                this.columnfat_traffic_check_str = base.Columns["fat_traffic_check_str"];
                this.columnfn_str = base.Columns["fn_str"];
                this.columngalloping_check_str = base.Columns["galloping_check_str"];
                this.columnid = base.Columns["id"];
                this.columnNed = base.Columns["Ned"];
            }

            /// <summary>
            /// The order of adding fixes the ordinals: b_t_ok 0, fat_traffic_check_ok 1,
            /// galloping_check_ok 2, HangerName 3, b_t_str 4, CanRunDueToTension 5,
            /// fat_traffic_check_str 6, fn_str 7, galloping_check_str 8, id 9, Ned 10. So id is at
            /// index 9, not 0, for any code that reads by position.
            /// </summary>
            private void InitClass()
            {
                // MappingType.Element writes each column as a child element, not an attribute, in
                // XML output. No column here sets a default, so any cell can remain DBNull.
                this.columnb_t_ok = new DataColumn("b_t_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnb_t_ok);
                this.columnfat_traffic_check_ok = new DataColumn("fat_traffic_check_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnfat_traffic_check_ok);
                this.columngalloping_check_ok = new DataColumn("galloping_check_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columngalloping_check_ok);
                this.columnHangerName = new DataColumn("HangerName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHangerName);
                this.columnb_t_str = new DataColumn("b_t_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnb_t_str);
                this.columnCanRunDueToTension = new DataColumn("CanRunDueToTension", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCanRunDueToTension);
                this.columnfat_traffic_check_str = new DataColumn("fat_traffic_check_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfat_traffic_check_str);
                this.columnfn_str = new DataColumn("fn_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfn_str);
                this.columngalloping_check_str = new DataColumn("galloping_check_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columngalloping_check_str);
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnNed = new DataColumn("Ned", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNed);
            }


            /// <summary>
            /// The base NewRow calls this, which is what makes every row in the table a
            /// tblAeroPlateRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblAeroPlateRow(builder);
            }

            /// <summary>
            /// Tells the base table which row class its rows are.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblAeroPlateRow);
            }
        }

        public partial class tblAeroPlateRow : DataRow
        {
            /// <summary>
            /// The owning table, cast once from Table in the constructor, so that every property
            /// reaches its cached column without casting again.
            /// </summary>
            private tblAeroPlateDataTable tabletblAeroPlate;

            /// <summary>
            /// The constructor is internal, so rows come only from the table's NewRow, which
            /// supplies the builder.
            /// </summary>
            internal tblAeroPlateRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblAeroPlate = (tblAeroPlateDataTable)this.Table;
            }

            /// <summary>
            /// Unboxing to bool throws InvalidCastException while the cell still holds DBNull, so
            /// each _ok flag must be set before it is read.
            /// </summary>
            public bool b_t_ok
            {
                get { return (bool)this[this.tabletblAeroPlate.b_t_okColumn]; }
                set { this[this.tabletblAeroPlate.b_t_okColumn] = value; }
            }

            public bool fat_traffic_check_ok
            {
                get { return (bool)this[this.tabletblAeroPlate.fat_traffic_check_okColumn]; }
                set { this[this.tabletblAeroPlate.fat_traffic_check_okColumn] = value; }
            }

            public bool galloping_check_ok
            {
                get { return (bool)this[this.tabletblAeroPlate.galloping_check_okColumn]; }
                set { this[this.tabletblAeroPlate.galloping_check_okColumn] = value; }
            }

            /// <summary>
            /// A cell that was never set holds DBNull, and casting that to string also throws, so
            /// HangerName and the _str columns need a value before they are read.
            /// </summary>
            public string HangerName
            {
                get { return (string)this[this.tabletblAeroPlate.HangerNameColumn]; }
                set { this[this.tabletblAeroPlate.HangerNameColumn] = value; }
            }

            public string b_t_str
            {
                get { return (string)this[this.tabletblAeroPlate.b_t_strColumn]; }
                set { this[this.tabletblAeroPlate.b_t_strColumn] = value; }
            }

            public bool CanRunDueToTension
            {
                get { return (bool)this[this.tabletblAeroPlate.CanRunDueToTensionColumn]; }
                set { this[this.tabletblAeroPlate.CanRunDueToTensionColumn] = value; }
            }

            public string fat_traffic_check_str
            {
                get { return (string)this[this.tabletblAeroPlate.fat_traffic_check_strColumn]; }
                set { this[this.tabletblAeroPlate.fat_traffic_check_strColumn] = value; }
            }

            public string fn_str
            {
                get { return (string)this[this.tabletblAeroPlate.fn_strColumn]; }
                set { this[this.tabletblAeroPlate.fn_strColumn] = value; }
            }

            public string galloping_check_str
            {
                get { return (string)this[this.tabletblAeroPlate.galloping_check_strColumn]; }
                set { this[this.tabletblAeroPlate.galloping_check_strColumn] = value; }
            }

            /// <summary>
            /// The cast unboxes to int, and it throws if the cell is still DBNull.
            /// </summary>
            public int id
            {
                get { return (int)this[this.tabletblAeroPlate.idColumn]; }
                set { this[this.tabletblAeroPlate.idColumn] = value; }
            }

            public string Ned
            {
                get { return (string)this[this.tabletblAeroPlate.NedColumn]; }
                set { this[this.tabletblAeroPlate.NedColumn] = value; }
            }
        }

        public partial class tblAeroRodDataTable : TypedTableBase<tblAeroRodRow>
        {
            /// <summary>
            /// Fifteen cached column objects. Compared with tblAeroPlate, this table has Dmax,
            /// Dmin, rainwind and fat_rainwind pairs instead of the b_t and galloping pairs. It
            /// shares the HangerName, CanRunDueToTension, fat_traffic_check, fn_str, id and Ned
            /// columns.
            /// </summary>
            private DataColumn columnDmax_ok;
            private DataColumn columnDmin_ok;
            private DataColumn columnfat_rainwind_check_ok;
            private DataColumn columnfat_traffic_check_ok;
            private DataColumn columnHangerName;
            private DataColumn columnrainwind_check_ok;
            private DataColumn columnCanRunDueToTension;
            private DataColumn columnDmax_str;
            private DataColumn columnDmin_str;
            private DataColumn columnfat_rainwind_check_str;
            private DataColumn columnfat_traffic_check_str;
            private DataColumn columnfn_str;
            private DataColumn columnid;
            private DataColumn columnNed;
            private DataColumn columnrainwind_check_str;

            /// <summary>
            /// AeroDataSet.InitVars looks this table up by its TableName, so the two must match, or
            /// the dataset's tblAeroRod property is null after a clone.
            /// </summary>
            public tblAeroRodDataTable()
            {
                this.TableName = "tblAeroRod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each accessor returns the cached DataColumn created in InitClass, or the one
            /// re-bound by InitVars on a copy.
            /// </summary>
            public DataColumn Dmax_okColumn
            {
                get { return this.columnDmax_ok; }
            }

            public DataColumn Dmin_okColumn
            {
                get { return this.columnDmin_ok; }
            }

            public DataColumn fat_rainwind_check_okColumn
            {
                get { return this.columnfat_rainwind_check_ok; }
            }

            public DataColumn fat_traffic_check_okColumn
            {
                get { return this.columnfat_traffic_check_ok; }
            }

            public DataColumn HangerNameColumn
            {
                get { return this.columnHangerName; }
            }

            public DataColumn rainwind_check_okColumn
            {
                get { return this.columnrainwind_check_ok; }
            }

            public DataColumn CanRunDueToTensionColumn
            {
                get { return this.columnCanRunDueToTension; }
            }

            public DataColumn Dmax_strColumn
            {
                get { return this.columnDmax_str; }
            }

            public DataColumn Dmin_strColumn
            {
                get { return this.columnDmin_str; }
            }

            public DataColumn fat_rainwind_check_strColumn
            {
                get { return this.columnfat_rainwind_check_str; }
            }

            public DataColumn fat_traffic_check_strColumn
            {
                get { return this.columnfat_traffic_check_str; }
            }

            public DataColumn fn_strColumn
            {
                get { return this.columnfn_str; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn NedColumn
            {
                get { return this.columnNed; }
            }

            public DataColumn rainwind_check_strColumn
            {
                get { return this.columnrainwind_check_str; }
            }

            /// <summary>
            /// Appends a row made by NewtblAeroRodRow. DataRowCollection.Add throws
            /// ArgumentException for a row that already belongs to a table, so the same row cannot
            /// be added twice.
            /// </summary>
            public void AddtblAeroRodRow(tblAeroRodRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns a detached tblAeroRodRow with every cell set to DBNull. The row is in no
            /// table's Rows until it is passed to AddtblAeroRodRow.
            /// </summary>
            public tblAeroRodRow NewtblAeroRodRow()
            {
                return (tblAeroRodRow)this.NewRow();
            }

            /// <summary>
            /// Same pattern as the plate table: the base Clone copies the columns, then InitVars
            /// re-binds the cached fields to the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblAeroRodDataTable cln = (tblAeroRodDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone calls this so that the copy keeps the typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblAeroRodDataTable();
            }

            /// <summary>
            /// Name lookups must match InitClass exactly. A missing name leaves its field null, and
            /// the row property for that column then throws.
            /// </summary>
            internal void InitVars()
            {
                this.columnDmax_ok = base.Columns["Dmax_ok"];
                this.columnDmin_ok = base.Columns["Dmin_ok"];
                this.columnfat_rainwind_check_ok = base.Columns["fat_rainwind_check_ok"];
                this.columnfat_traffic_check_ok = base.Columns["fat_traffic_check_ok"];
                this.columnHangerName = base.Columns["HangerName"];
                this.columnrainwind_check_ok = base.Columns["rainwind_check_ok"];
                this.columnCanRunDueToTension = base.Columns["CanRunDueToTension"];
                this.columnDmax_str = base.Columns["Dmax_str"];
                this.columnDmin_str = base.Columns["Dmin_str"];
                this.columnfat_rainwind_check_str = base.Columns["fat_rainwind_check_str"];
                this.columnfat_traffic_check_str = base.Columns["fat_traffic_check_str"];
                this.columnfn_str = base.Columns["fn_str"];
                this.columnid = base.Columns["id"];
                this.columnNed = base.Columns["Ned"];
                this.columnrainwind_check_str = base.Columns["rainwind_check_str"];
            }

            /// <summary>
            /// The order of adding fixes the ordinals: Dmax_ok 0, Dmin_ok 1, fat_rainwind_check_ok
            /// 2, fat_traffic_check_ok 3, HangerName 4, rainwind_check_ok 5, CanRunDueToTension 6,
            /// Dmax_str 7, Dmin_str 8, fat_rainwind_check_str 9, fat_traffic_check_str 10, fn_str
            /// 11, id 12, Ned 13, rainwind_check_str 14. Shared columns sit at different indexes
            /// than in tblAeroPlate, for example id at 12 here and 9 there, so code that reads by
            /// index cannot treat the two tables alike.
            /// </summary>
            private void InitClass()
            {
                this.columnDmax_ok = new DataColumn("Dmax_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnDmax_ok);
                this.columnDmin_ok = new DataColumn("Dmin_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnDmin_ok);
                this.columnfat_rainwind_check_ok = new DataColumn("fat_rainwind_check_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnfat_rainwind_check_ok);
                this.columnfat_traffic_check_ok = new DataColumn("fat_traffic_check_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnfat_traffic_check_ok);
                this.columnHangerName = new DataColumn("HangerName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHangerName);
                this.columnrainwind_check_ok = new DataColumn("rainwind_check_ok", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnrainwind_check_ok);
                this.columnCanRunDueToTension = new DataColumn("CanRunDueToTension", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCanRunDueToTension);
                this.columnDmax_str = new DataColumn("Dmax_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDmax_str);
                this.columnDmin_str = new DataColumn("Dmin_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDmin_str);
                this.columnfat_rainwind_check_str = new DataColumn("fat_rainwind_check_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfat_rainwind_check_str);
                this.columnfat_traffic_check_str = new DataColumn("fat_traffic_check_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfat_traffic_check_str);
                this.columnfn_str = new DataColumn("fn_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfn_str);
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnNed = new DataColumn("Ned", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNed);
                this.columnrainwind_check_str = new DataColumn("rainwind_check_str", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnrainwind_check_str);
            }


            /// <summary>
            /// The base NewRow calls this, so every row in this table is a tblAeroRodRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblAeroRodRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblAeroRodRow);
            }
        }

        public partial class tblAeroRodRow : DataRow
        {
            private tblAeroRodDataTable tabletblAeroRod;

            /// <summary>
            /// The constructor is internal, so rows come only from NewRow. It caches the owning
            /// table once, so the properties below reach their columns without a cast.
            /// </summary>
            internal tblAeroRodRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblAeroRod = (tblAeroRodDataTable)this.Table;
            }

            /// <summary>
            /// Unboxing to bool throws InvalidCastException while the cell holds DBNull, so each
            /// _ok flag must be assigned before it is read.
            /// </summary>
            public bool Dmax_ok
            {
                get { return (bool)this[this.tabletblAeroRod.Dmax_okColumn]; }
                set { this[this.tabletblAeroRod.Dmax_okColumn] = value; }
            }

            public bool Dmin_ok
            {
                get { return (bool)this[this.tabletblAeroRod.Dmin_okColumn]; }
                set { this[this.tabletblAeroRod.Dmin_okColumn] = value; }
            }

            public bool fat_rainwind_check_ok
            {
                get { return (bool)this[this.tabletblAeroRod.fat_rainwind_check_okColumn]; }
                set { this[this.tabletblAeroRod.fat_rainwind_check_okColumn] = value; }
            }

            public bool fat_traffic_check_ok
            {
                get { return (bool)this[this.tabletblAeroRod.fat_traffic_check_okColumn]; }
                set { this[this.tabletblAeroRod.fat_traffic_check_okColumn] = value; }
            }

            public string HangerName
            {
                get { return (string)this[this.tabletblAeroRod.HangerNameColumn]; }
                set { this[this.tabletblAeroRod.HangerNameColumn] = value; }
            }

            public bool rainwind_check_ok
            {
                get { return (bool)this[this.tabletblAeroRod.rainwind_check_okColumn]; }
                set { this[this.tabletblAeroRod.rainwind_check_okColumn] = value; }
            }

            public bool CanRunDueToTension
            {
                get { return (bool)this[this.tabletblAeroRod.CanRunDueToTensionColumn]; }
                set { this[this.tabletblAeroRod.CanRunDueToTensionColumn] = value; }
            }

            /// <summary>
            /// Casting to string also throws on DBNull, so the _str columns, HangerName and Ned
            /// need values before they are read.
            /// </summary>
            public string Dmax_str
            {
                get { return (string)this[this.tabletblAeroRod.Dmax_strColumn]; }
                set { this[this.tabletblAeroRod.Dmax_strColumn] = value; }
            }

            public string Dmin_str
            {
                get { return (string)this[this.tabletblAeroRod.Dmin_strColumn]; }
                set { this[this.tabletblAeroRod.Dmin_strColumn] = value; }
            }

            public string fat_rainwind_check_str
            {
                get { return (string)this[this.tabletblAeroRod.fat_rainwind_check_strColumn]; }
                set { this[this.tabletblAeroRod.fat_rainwind_check_strColumn] = value; }
            }

            public string fat_traffic_check_str
            {
                get { return (string)this[this.tabletblAeroRod.fat_traffic_check_strColumn]; }
                set { this[this.tabletblAeroRod.fat_traffic_check_strColumn] = value; }
            }

            public string fn_str
            {
                get { return (string)this[this.tabletblAeroRod.fn_strColumn]; }
                set { this[this.tabletblAeroRod.fn_strColumn] = value; }
            }

            public int id
            {
                get { return (int)this[this.tabletblAeroRod.idColumn]; }
                set { this[this.tabletblAeroRod.idColumn] = value; }
            }

            public string Ned
            {
                get { return (string)this[this.tabletblAeroRod.NedColumn]; }
                set { this[this.tabletblAeroRod.NedColumn] = value; }
            }

            public string rainwind_check_str
            {
                get { return (string)this[this.tabletblAeroRod.rainwind_check_strColumn]; }
                set { this[this.tabletblAeroRod.rainwind_check_strColumn] = value; }
            }
        }
    }
}
