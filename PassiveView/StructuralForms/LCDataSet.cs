/*
 * Typed DataSet for load case data with six tables. tblBrLC holds name, type, linear (bool) and
 * info. tblConcentratedForce, tblConcentratedMoment, tblDistributed, tblLC and tblTemperature each
 * hold only a name column, which is their primary key. The constructor builds every table once
 * through InitClass; each table class creates its columns, caches them in fields and supplies
 * typed rows whose properties index through those fields. Clone, on the set or on a table, rebinds
 * those fields by name through InitVars. The five keyed tables reject missing or duplicate names
 * and offer FindByname lookups, while tblBrLC has no key.
 */
using System;
using System.Data;

namespace PassiveView.StructuralForms
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("LCDataSet")]
    public partial class LCDataSet : DataSet
    {
        /// <summary>
        /// These fields hold the typed table references. InitClass fills them and InitVars
        /// refreshes them, and the getters return them unchanged, including null when a clone lacks
        /// a table.
        /// </summary>
        private tblBrLCDataTable tabletblBrLC;
        private tblConcentratedForceDataTable tabletblConcentratedForce;
        private tblConcentratedMomentDataTable tabletblConcentratedMoment;
        private tblDistributedDataTable tabletblDistributed;
        private tblLCDataTable tabletblLC;
        private tblTemperatureDataTable tabletblTemperature;

        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so every table field is set once the
        /// constructor returns.
        /// </summary>
        public LCDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblBrLCDataTable tblBrLC
        {
            get { return this.tabletblBrLC; }
        }

        public tblConcentratedForceDataTable tblConcentratedForce
        {
            get { return this.tabletblConcentratedForce; }
        }

        public tblConcentratedMomentDataTable tblConcentratedMoment
        {
            get { return this.tabletblConcentratedMoment; }
        }

        public tblDistributedDataTable tblDistributed
        {
            get { return this.tabletblDistributed; }
        }

        public tblLCDataTable tblLC
        {
            get { return this.tabletblLC; }
        }

        public tblTemperatureDataTable tblTemperature
        {
            get { return this.tabletblTemperature; }
        }

        /// <summary>
        /// base.Clone copies the six tables' schema, keys included, but no rows. InitVars then
        /// binds the copy's table fields to the tables it holds.
        /// </summary>
        public override DataSet Clone()
        {
            LCDataSet cln = (LCDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Each field is looked up by the table name that its constructor sets. A missing name
        /// leaves the field null and skips its column rebinding. For example, a clone without
        /// tblTemperature still rebinds the other five tables.
        /// </summary>
        internal void InitVars()
        {
            this.tabletblBrLC = (tblBrLCDataTable)base.Tables["tblBrLC"];
            if (this.tabletblBrLC != null)
                this.tabletblBrLC.InitVars();
            this.tabletblConcentratedForce = (tblConcentratedForceDataTable)base.Tables["tblConcentratedForce"];
            if (this.tabletblConcentratedForce != null)
                this.tabletblConcentratedForce.InitVars();
            this.tabletblConcentratedMoment = (tblConcentratedMomentDataTable)base.Tables["tblConcentratedMoment"];
            if (this.tabletblConcentratedMoment != null)
                this.tabletblConcentratedMoment.InitVars();
            this.tabletblDistributed = (tblDistributedDataTable)base.Tables["tblDistributed"];
            if (this.tabletblDistributed != null)
                this.tabletblDistributed.InitVars();
            this.tabletblLC = (tblLCDataTable)base.Tables["tblLC"];
            if (this.tabletblLC != null)
                this.tabletblLC.InitVars();
            this.tabletblTemperature = (tblTemperatureDataTable)base.Tables["tblTemperature"];
            if (this.tabletblTemperature != null)
                this.tabletblTemperature.InitVars();
        }

        /// <summary>
        /// Adds the tables in a fixed order: Tables[0] is tblBrLC and Tables[5] is tblTemperature,
        /// with the force, moment, distributed and tblLC tables between them.
        /// </summary>
        private void InitClass()
        {
            this.DataSetName = "LCDataSet";
            this.tabletblBrLC = new tblBrLCDataTable();
            base.Tables.Add(this.tabletblBrLC);
            this.tabletblConcentratedForce = new tblConcentratedForceDataTable();
            base.Tables.Add(this.tabletblConcentratedForce);
            this.tabletblConcentratedMoment = new tblConcentratedMomentDataTable();
            base.Tables.Add(this.tabletblConcentratedMoment);
            this.tabletblDistributed = new tblDistributedDataTable();
            base.Tables.Add(this.tabletblDistributed);
            this.tabletblLC = new tblLCDataTable();
            base.Tables.Add(this.tabletblLC);
            this.tabletblTemperature = new tblTemperatureDataTable();
            base.Tables.Add(this.tabletblTemperature);
        }

        public partial class tblBrLCDataTable : TypedTableBase<tblBrLCRow>
        {
            /// <summary>
            /// These columns are cached for tblBrLCRow. InitClass sets them and InitVars re-reads
            /// them by name after a clone.
            /// </summary>
            private DataColumn columnname;
            private DataColumn columntype;
            private DataColumn columnlinear;
            private DataColumn columninfo;

            /// <summary>
            /// TableName is assigned before the columns, so LCDataSet.InitVars can find this table
            /// as tblBrLC.
            /// </summary>
            public tblBrLCDataTable()
            {
                this.TableName = "tblBrLC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            public DataColumn typeColumn
            {
                get { return this.columntype; }
            }

            public DataColumn linearColumn
            {
                get { return this.columnlinear; }
            }

            public DataColumn infoColumn
            {
                get { return this.columninfo; }
            }

            /// <summary>
            /// The copy comes from CreateInstance, and InitVars then rebinds its four column fields
            /// so that its rows read the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblBrLCDataTable cln = (tblBrLCDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base Clone create this typed class, which the casts in Clone and in the row
            /// constructor rely on.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblBrLCDataTable();
            }

            /// <summary>
            /// The names must match those used in InitClass exactly. An unmatched name leaves its
            /// field null, and the related row property then throws.
            /// </summary>
            internal void InitVars()
            {
                this.columnname = base.Columns["name"];
                this.columntype = base.Columns["type"];
                this.columnlinear = base.Columns["linear"];
                this.columninfo = base.Columns["info"];
            }

            /// <summary>
            /// Unlike the other five tables, this one declares no key. name, type and info are
            /// strings and linear is a bool, and all start as DBNull. Two rows may therefore share
            /// a name, and there is no FindByname.
            /// </summary>
            private void InitClass()
            {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columntype = new DataColumn("type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columnlinear = new DataColumn("linear", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlinear);
                this.columninfo = new DataColumn("info", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columninfo);
            }


            /// <summary>
            /// Every row the base table creates here, including through NewRow, is a tblBrLCRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblBrLCRow(builder);
            }

            /// <summary>
            /// Reports the row class to the base table for building typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblBrLCRow);
            }
        }

        public partial class tblBrLCRow : DataRow
        {
            /// <summary>
            /// The owning table is cast once so the properties can reach its cached columns.
            /// </summary>
            private tblBrLCDataTable tabletblBrLC;

            /// <summary>
            /// The cast holds because rows are built by tblBrLCDataTable.NewRowFromBuilder.
            /// </summary>
            internal tblBrLCRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblBrLC = (tblBrLCDataTable)this.Table;
            }

            /// <summary>
            /// The getter casts straight to string, so reading a name that was never assigned
            /// throws InvalidCastException on the DBNull cell.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblBrLC.nameColumn]; }
                set { this[this.tabletblBrLC.nameColumn] = value; }
            }

            /// <summary>
            /// type is free text; no constraint limits it to a set of values.
            /// </summary>
            public string type
            {
                get { return (string)this[this.tabletblBrLC.typeColumn]; }
                set { this[this.tabletblBrLC.typeColumn] = value; }
            }

            /// <summary>
            /// linear unboxes to bool. After linear = true, the getter returns true, while a new
            /// row that never had it set throws instead of returning false.
            /// </summary>
            public bool linear
            {
                get { return (bool)this[this.tabletblBrLC.linearColumn]; }
                set { this[this.tabletblBrLC.linearColumn] = value; }
            }

            /// <summary>
            /// info may be left unset, but it must then be tested with IsNull(infoColumn) before
            /// reading.
            /// </summary>
            public string info
            {
                get { return (string)this[this.tabletblBrLC.infoColumn]; }
                set { this[this.tabletblBrLC.infoColumn] = value; }
            }
        }

        public partial class tblConcentratedForceDataTable : TypedTableBase<tblConcentratedForceRow>
        {
            /// <summary>
            /// This is the key column, cached for the row property and rebound by InitVars.
            /// </summary>
            private DataColumn columnname;

            /// <summary>
            /// Registers the table as tblConcentratedForce, the name that LCDataSet.InitVars looks
            /// up.
            /// </summary>
            public tblConcentratedForceDataTable()
            {
                this.TableName = "tblConcentratedForce";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            /// <summary>
            /// Rows.Find searches by the primary key on name. With rows F1 and F2 added,
            /// FindByname("F2") returns that row and FindByname("F3") returns null. Because the
            /// comparison is case-insensitive by default, "f2" also matches. Rows made by NewRow
            /// but not yet added are not searched.
            /// </summary>
            public tblConcentratedForceRow FindByname(string name)
            {
                return (tblConcentratedForceRow)this.Rows.Find(new object[] { name });
            }

            /// <summary>
            /// base.Clone copies the schema and key, and InitVars rebinds the name field so the
            /// copy's rows read the copy's column.
            /// </summary>
            public override DataTable Clone()
            {
                tblConcentratedForceDataTable cln = (tblConcentratedForceDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps base Clone producing this typed class, so the cast in Clone succeeds.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblConcentratedForceDataTable();
            }

            internal void InitVars()
            {
                this.columnname = base.Columns["name"];
            }

            /// <summary>
            /// The constraint's true argument makes name the primary key, which also disallows
            /// DBNull. Adding a row without a name throws NoNullAllowedException, and adding a
            /// second row named F1 throws ConstraintException. CaseSensitive is false by default,
            /// so f1 and F1 collide.
            /// </summary>
            private void InitClass()
            {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnname }, true));
            }


            /// <summary>
            /// Rows made by the base table are tblConcentratedForceRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblConcentratedForceRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblConcentratedForceRow);
            }
        }

        public partial class tblConcentratedForceRow : DataRow
        {
            /// <summary>
            /// Keeps the owning table for its cached name column.
            /// </summary>
            private tblConcentratedForceDataTable tabletblConcentratedForce;

            internal tblConcentratedForceRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblConcentratedForce = (tblConcentratedForceDataTable)this.Table;
            }

            /// <summary>
            /// name is the key, so changing it on an added row is checked against the other rows
            /// and throws ConstraintException on a clash.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblConcentratedForce.nameColumn]; }
                set { this[this.tabletblConcentratedForce.nameColumn] = value; }
            }
        }

        public partial class tblConcentratedMomentDataTable : TypedTableBase<tblConcentratedMomentRow>
        {
            private DataColumn columnname;

            /// <summary>
            /// Registers the table as tblConcentratedMoment for LCDataSet.InitVars.
            /// </summary>
            public tblConcentratedMomentDataTable()
            {
                this.TableName = "tblConcentratedMoment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            /// <summary>
            /// Uses the same primary-key lookup as the force table: a matching name returns the
            /// row, and no match returns null.
            /// </summary>
            public tblConcentratedMomentRow FindByname(string name)
            {
                return (tblConcentratedMomentRow)this.Rows.Find(new object[] { name });
            }

            /// <summary>
            /// Copies the schema and key through base.Clone, then rebinds the cached name column.
            /// </summary>
            public override DataTable Clone()
            {
                tblConcentratedMomentDataTable cln = (tblConcentratedMomentDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblConcentratedMomentDataTable();
            }

            internal void InitVars()
            {
                this.columnname = base.Columns["name"];
            }

            /// <summary>
            /// Builds the single name column and makes it the primary key. Moment names must
            /// therefore be present and unique within this table, although they may repeat names
            /// used in other tables.
            /// </summary>
            private void InitClass()
            {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnname }, true));
            }


            /// <summary>
            /// Every row the base table builds here is a tblConcentratedMomentRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblConcentratedMomentRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblConcentratedMomentRow);
            }
        }

        public partial class tblConcentratedMomentRow : DataRow
        {
            private tblConcentratedMomentDataTable tabletblConcentratedMoment;

            internal tblConcentratedMomentRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblConcentratedMoment = (tblConcentratedMomentDataTable)this.Table;
            }

            /// <summary>
            /// Reading returns the key value. Setting a value already used by another added row
            /// throws ConstraintException.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblConcentratedMoment.nameColumn]; }
                set { this[this.tabletblConcentratedMoment.nameColumn] = value; }
            }
        }

        public partial class tblDistributedDataTable : TypedTableBase<tblDistributedRow>
        {
            /// <summary>
            /// The key column is cached for the row property, and InitVars re-reads it after a
            /// clone.
            /// </summary>
            private DataColumn columnname;

            public tblDistributedDataTable()
            {
                this.TableName = "tblDistributed";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            /// <summary>
            /// Looks up by the primary key on name. For example, FindByname("D1") returns null
            /// until a row named D1 has been added to Rows.
            /// </summary>
            public tblDistributedRow FindByname(string name)
            {
                return (tblDistributedRow)this.Rows.Find(new object[] { name });
            }

            /// <summary>
            /// Uses the same clone pattern: schema and key through base.Clone, then the name field
            /// is rebound.
            /// </summary>
            public override DataTable Clone()
            {
                tblDistributedDataTable cln = (tblDistributedDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblDistributedDataTable();
            }

            internal void InitVars()
            {
                this.columnname = base.Columns["name"];
            }

            /// <summary>
            /// Builds one string column, which the constraint's true argument makes the primary
            /// key, so DBNull and duplicate names are rejected when rows are added.
            /// </summary>
            private void InitClass()
            {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnname }, true));
            }


            /// <summary>
            /// This row factory is used by the base table, and it produces tblDistributedRow
            /// instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblDistributedRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblDistributedRow);
            }
        }

        public partial class tblDistributedRow : DataRow
        {
            /// <summary>
            /// The owning table is cast once in the constructor below.
            /// </summary>
            private tblDistributedDataTable tabletblDistributed;

            internal tblDistributedRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblDistributed = (tblDistributedDataTable)this.Table;
            }

            /// <summary>
            /// The getter casts to string. For a row already in Rows, the key constraint guarantees
            /// that a value is present.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblDistributed.nameColumn]; }
                set { this[this.tabletblDistributed.nameColumn] = value; }
            }
        }

        public partial class tblLCDataTable : TypedTableBase<tblLCRow>
        {
            /// <summary>
            /// This is the only column. This class is distinct from CombinDataSet.tblLCDataTable,
            /// which shares the class and table name but has loadCase, coeff and combination
            /// columns and no key.
            /// </summary>
            private DataColumn columnname;

            public tblLCDataTable()
            {
                this.TableName = "tblLC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            /// <summary>
            /// Finds a load case by its key name, returning null when no added row has that name.
            /// </summary>
            public tblLCRow FindByname(string name)
            {
                return (tblLCRow)this.Rows.Find(new object[] { name });
            }

            /// <summary>
            /// Copies through CreateInstance, then rebinds the name column field.
            /// </summary>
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

            internal void InitVars()
            {
                this.columnname = base.Columns["name"];
            }

            /// <summary>
            /// Makes the name column the primary key, so each load case name may occur only once.
            /// Names are compared case-insensitively unless CaseSensitive is set.
            /// </summary>
            private void InitClass()
            {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnname }, true));
            }


            /// <summary>
            /// Rows made here are tblLCRow instances.
            /// </summary>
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
            /// The getter and setter both go through the cached key column.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblLC.nameColumn]; }
                set { this[this.tabletblLC.nameColumn] = value; }
            }
        }

        public partial class tblTemperatureDataTable : TypedTableBase<tblTemperatureRow>
        {
            /// <summary>
            /// The key column is cached for the property, and InitVars rebinds it.
            /// </summary>
            private DataColumn columnname;

            public tblTemperatureDataTable()
            {
                this.TableName = "tblTemperature";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            /// <summary>
            /// Returns the temperature row with this key name, or null if no such row is in Rows.
            /// </summary>
            public tblTemperatureRow FindByname(string name)
            {
                return (tblTemperatureRow)this.Rows.Find(new object[] { name });
            }

            public override DataTable Clone()
            {
                tblTemperatureDataTable cln = (tblTemperatureDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblTemperatureDataTable();
            }

            /// <summary>
            /// Rebinds the single column by name; a clone without a name column leaves the field
            /// null.
            /// </summary>
            internal void InitVars()
            {
                this.columnname = base.Columns["name"];
            }

            /// <summary>
            /// Uses the same keyed single-column layout as the other four load tables: the
            /// constraint named Constraint1 makes name the primary key.
            /// </summary>
            private void InitClass()
            {
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnname }, true));
            }


            /// <summary>
            /// This base table row factory produces tblTemperatureRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblTemperatureRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblTemperatureRow);
            }
        }

        public partial class tblTemperatureRow : DataRow
        {
            /// <summary>
            /// The owning table is cast once when the row is built.
            /// </summary>
            private tblTemperatureDataTable tabletblTemperature;

            internal tblTemperatureRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblTemperature = (tblTemperatureDataTable)this.Table;
            }

            /// <summary>
            /// Reading an unassigned name throws, because the getter casts DBNull to string. Rows
            /// that are in Rows always hold a name, because name is the key.
            /// </summary>
            public string name
            {
                get { return (string)this[this.tabletblTemperature.nameColumn]; }
                set { this[this.tabletblTemperature.nameColumn] = value; }
            }
        }
    }
}
