/*
 * Defines a typed ADO.NET DataSet holding two tables, tblDynLC and tblDynRes, whose rows expose
 * each column as a strongly typed property. Constructing the set builds both tables, and each
 * table's constructor creates its columns in InitClass and keeps references to them in fields.
 * Rows cache their owning table and read and write values through those cached column fields, so
 * the fields must always match the columns actually in the table. After Clone, InitVars looks
 * every table and column up again by name to restore that match.
 */
using System;
using System.Data;

namespace PassiveView.Results
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("DataSetDynLC")]
    public partial class DataSetDynLC : DataSet
    {
        /// <summary>
        /// Cached reference to the tblDynLC table in Tables; set by InitClass and refreshed by
        /// InitVars, and left null if a clone holds no table of that name.
        /// </summary>
        private tblDynLCDataTable tabletblDynLC;
        private tblDynResDataTable tabletblDynRes;

        public DataSetDynLC()
        {
            // BeginInit and EndInit bracket InitClass so the set's initialization is completed
            // only after both tables have been added.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblDynLCDataTable tblDynLC
        {
            get { return this.tabletblDynLC; }
        }

        public tblDynResDataTable tblDynRes
        {
            get { return this.tabletblDynRes; }
        }

        public override DataSet Clone()
        {
            // base.Clone copies the schema without rows into a new instance of this same runtime
            // type, so the cast holds; the copy's table fields still need rebinding to its own
            // tables, which InitVars does.
            DataSetDynLC cln = (DataSetDynLC)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // Looks the table up by name in this set; a missing name leaves the field null and
            // skips the column rebind, while a table of that name that is not a tblDynLCDataTable
            // makes the cast throw InvalidCastException.
            this.tabletblDynLC = (tblDynLCDataTable)base.Tables["tblDynLC"];
            if (this.tabletblDynLC != null)
                this.tabletblDynLC.InitVars();
            this.tabletblDynRes = (tblDynResDataTable)base.Tables["tblDynRes"];
            if (this.tabletblDynRes != null)
                this.tabletblDynRes.InitVars();
        }

        private void InitClass()
        {
            // The table names added here are the keys InitVars later looks up, so a renamed table
            // must be renamed in both places.
            this.DataSetName = "DataSetDynLC";
            this.tabletblDynLC = new tblDynLCDataTable();
            base.Tables.Add(this.tabletblDynLC);
            this.tabletblDynRes = new tblDynResDataTable();
            base.Tables.Add(this.tabletblDynRes);
        }

        public partial class tblDynLCDataTable : TypedTableBase<tblDynLCRow>
        {
            /// <summary>
            /// Column references created in InitClass and re-resolved by InitVars; every
            /// tblDynLCRow accessor reads and writes through them.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnStep;
            private DataColumn columnTime;
            private DataColumn columnTrain;
            private DataColumn columnVelocity;

            public tblDynLCDataTable()
            {
                // TableName is set before the columns are built; it is the key
                // DataSetDynLC.InitVars uses to find this table.
                this.TableName = "tblDynLC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn StepColumn
            {
                get { return this.columnStep; }
            }

            public DataColumn TimeColumn
            {
                get { return this.columnTime; }
            }

            public DataColumn TrainColumn
            {
                get { return this.columnTrain; }
            }

            public DataColumn VelocityColumn
            {
                get { return this.columnVelocity; }
            }

            public void AddtblDynLCRow(tblDynLCRow row)
            {
                // Rows.Add throws if the row belongs to another table or was already added, so
                // pass a row made by NewtblDynLCRow on this same table.
                this.Rows.Add(row);
            }

            public tblDynLCRow NewtblDynLCRow()
            {
                // NewRow calls NewRowFromBuilder below, which is why the cast to tblDynLCRow
                // succeeds; the row stays detached until AddtblDynLCRow adds it.
                return (tblDynLCRow)this.NewRow();
            }

            public override DataTable Clone()
            {
                // The copy's columns are not the ones the constructor cached in its fields, so
                // InitVars re-resolves them by name before the clone is used.
                tblDynLCDataTable cln = (tblDynLCDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                // The base Clone builds its copy through this factory, so the copy is a
                // tblDynLCDataTable and the cast in Clone holds.
                return new tblDynLCDataTable();
            }

            internal void InitVars()
            {
                // Columns[name] returns null for a name that is absent, after which any row
                // accessor for that column fails when it indexes with the null column.
                this.columnid = base.Columns["id"];
                this.columnStep = base.Columns["Step"];
                this.columnTime = base.Columns["Time"];
                this.columnTrain = base.Columns["Train"];
                this.columnVelocity = base.Columns["Velocity"];
            }

            private void InitClass()
            {
                // Each column has no computed expression and maps to an XML element; the order of
                // the Add calls fixes the column ordinals.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnStep = new DataColumn("Step", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnStep);
                this.columnTime = new DataColumn("Time", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnTrain = new DataColumn("Train", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTrain);
                this.columnVelocity = new DataColumn("Velocity", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVelocity);
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // DataTable calls this whenever it creates a row, so every row in this table is a
                // tblDynLCRow.
                return new tblDynLCRow(builder);
            }

            protected override Type GetRowType()
            {
                // Reports the row type to the base DataTable, which uses it when it creates arrays
                // of rows.
                return typeof(tblDynLCRow);
            }
        }

        public partial class tblDynLCRow : DataRow
        {
            private tblDynLCDataTable tabletblDynLC;

            internal tblDynLCRow(DataRowBuilder rb) : base(rb)
            {
                // A row's table is fixed by its builder, so the typed table is cached once here
                // and used by every accessor below.
                this.tabletblDynLC = (tblDynLCDataTable)this.Table;
            }

            public string id
            {
                // The cast throws InvalidCastException when the field holds DBNull, as in a new
                // row whose id was never set; every typed getter in these rows behaves the same
                // way.
                get { return (string)this[this.tabletblDynLC.idColumn]; }
                set { this[this.tabletblDynLC.idColumn] = value; }
            }

            public double Step
            {
                // Unboxes to double, so reading an unset Step throws instead of returning zero.
                get { return (double)this[this.tabletblDynLC.StepColumn]; }
                set { this[this.tabletblDynLC.StepColumn] = value; }
            }

            public double Time
            {
                get { return (double)this[this.tabletblDynLC.TimeColumn]; }
                set { this[this.tabletblDynLC.TimeColumn] = value; }
            }

            public string Train
            {
                get { return (string)this[this.tabletblDynLC.TrainColumn]; }
                set { this[this.tabletblDynLC.TrainColumn] = value; }
            }

            public double Velocity
            {
                get { return (double)this[this.tabletblDynLC.VelocityColumn]; }
                set { this[this.tabletblDynLC.VelocityColumn] = value; }
            }
        }

        public partial class tblDynResDataTable : TypedTableBase<tblDynResRow>
        {
            /// <summary>
            /// Cached column references for tblDynRes, matched by name in InitVars and read by
            /// every tblDynResRow accessor.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnMax;
            private DataColumn columnMin;
            private DataColumn columnPosMax;
            private DataColumn columnPosMin;
            private DataColumn columnTrain;
            private DataColumn columnVelocity;

            public tblDynResDataTable()
            {
                // Same sequence as tblDynLCDataTable; tblDynRes is the name DataSetDynLC.InitVars
                // looks up.
                this.TableName = "tblDynRes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn MaxColumn
            {
                get { return this.columnMax; }
            }

            public DataColumn MinColumn
            {
                get { return this.columnMin; }
            }

            public DataColumn PosMaxColumn
            {
                get { return this.columnPosMax; }
            }

            public DataColumn PosMinColumn
            {
                get { return this.columnPosMin; }
            }

            public DataColumn TrainColumn
            {
                get { return this.columnTrain; }
            }

            public DataColumn VelocityColumn
            {
                get { return this.columnVelocity; }
            }

            public void AddtblDynResRow(tblDynResRow row)
            {
                // The row must come from NewtblDynResRow on this table; a row from another table
                // or one already added makes Rows.Add throw.
                this.Rows.Add(row);
            }

            public tblDynResRow NewtblDynResRow()
            {
                return (tblDynResRow)this.NewRow();
            }

            public override DataTable Clone()
            {
                // Rebinds the cached column fields to the copy's own columns, without which the
                // typed accessors on cloned rows would not find their columns.
                tblDynResDataTable cln = (tblDynResDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblDynResDataTable();
            }

            internal void InitVars()
            {
                // These names must match those given in InitClass exactly; a mismatch leaves the
                // field null.
                this.columnid = base.Columns["id"];
                this.columnMax = base.Columns["Max"];
                this.columnMin = base.Columns["Min"];
                this.columnPosMax = base.Columns["PosMax"];
                this.columnPosMin = base.Columns["PosMin"];
                this.columnTrain = base.Columns["Train"];
                this.columnVelocity = base.Columns["Velocity"];
            }

            private void InitClass()
            {
                // id and Train are string columns and the other five are double, which is what the
                // tblDynResRow getters unbox to.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnMax = new DataColumn("Max", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMax);
                this.columnMin = new DataColumn("Min", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMin);
                this.columnPosMax = new DataColumn("PosMax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnPosMax);
                this.columnPosMin = new DataColumn("PosMin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnPosMin);
                this.columnTrain = new DataColumn("Train", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTrain);
                this.columnVelocity = new DataColumn("Velocity", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVelocity);
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Guarantees NewtblDynResRow's cast holds, since every row this table creates is a
                // tblDynResRow.
                return new tblDynResRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblDynResRow);
            }
        }

        public partial class tblDynResRow : DataRow
        {
            private tblDynResDataTable tabletblDynRes;

            internal tblDynResRow(DataRowBuilder rb) : base(rb)
            {
                // Caches the typed table so accessors reach its column fields without casting
                // Table on each call.
                this.tabletblDynRes = (tblDynResDataTable)this.Table;
            }

            public string id
            {
                get { return (string)this[this.tabletblDynRes.idColumn]; }
                set { this[this.tabletblDynRes.idColumn] = value; }
            }

            public double Max
            {
                // Reading Max before it is set throws InvalidCastException, since the stored
                // DBNull cannot unbox to double.
                get { return (double)this[this.tabletblDynRes.MaxColumn]; }
                set { this[this.tabletblDynRes.MaxColumn] = value; }
            }

            public double Min
            {
                get { return (double)this[this.tabletblDynRes.MinColumn]; }
                set { this[this.tabletblDynRes.MinColumn] = value; }
            }

            public double PosMax
            {
                get { return (double)this[this.tabletblDynRes.PosMaxColumn]; }
                set { this[this.tabletblDynRes.PosMaxColumn] = value; }
            }

            public double PosMin
            {
                get { return (double)this[this.tabletblDynRes.PosMinColumn]; }
                set { this[this.tabletblDynRes.PosMinColumn] = value; }
            }

            public string Train
            {
                get { return (string)this[this.tabletblDynRes.TrainColumn]; }
                set { this[this.tabletblDynRes.TrainColumn] = value; }
            }

            public double Velocity
            {
                get { return (double)this[this.tabletblDynRes.VelocityColumn]; }
                set { this[this.tabletblDynRes.VelocityColumn] = value; }
            }
        }
    }
}
