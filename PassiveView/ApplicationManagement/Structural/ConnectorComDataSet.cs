/*
 * Defines a typed DataSet with one table, tblStud, keyed by a string ID and carrying six double
 * columns, a1 to a6. The schema is created in code when the object is built, and the table and
 * column objects are cached in fields for the typed accessors. Clone and InitVars work together:
 * after the base copy is made, InitVars rebinds those fields by name so the copy never reads
 * through the original's columns. Because ID is the primary key, FindByID looks rows up by ID and
 * duplicate IDs are refused.
 */
using System;
using System.Data;

namespace PassiveView.ApplicationManagement.Structural
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("ConnectorComDataSet")]
    public partial class ConnectorComDataSet : DataSet
    {
        /// <summary>
        /// The only table in the set; assigned in InitClass and rebound in InitVars after a clone.
        /// </summary>
        private tblStudDataTable tabletblStud;

        public ConnectorComDataSet()
        {
            // Schema construction is wrapped in BeginInit and EndInit so the set is fully built
            // before use.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblStudDataTable tblStud
        {
            get { return this.tabletblStud; }
        }

        public override DataSet Clone()
        {
            // After base.Clone copies the schema, InitVars rebinds the cached field so tblStud
            // returns the copy's own table.
            ConnectorComDataSet cln = (ConnectorComDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // Looked up by the name given in tblStudDataTable's constructor; a null result leaves
            // the column fields untouched.
            this.tabletblStud = (tblStudDataTable)base.Tables["tblStud"];
            if (this.tabletblStud != null)
                this.tabletblStud.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "ConnectorComDataSet";
            this.tabletblStud = new tblStudDataTable();
            base.Tables.Add(this.tabletblStud);
        }

        public partial class tblStudDataTable : TypedTableBase<tblStudRow>
        {
            /// <summary>
            /// Cached columns backing the typed properties; created in InitClass and rebound by
            /// name in InitVars.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columna1;
            private DataColumn columna2;
            private DataColumn columna3;
            private DataColumn columna4;
            private DataColumn columna5;
            private DataColumn columna6;

            public tblStudDataTable()
            {
                this.TableName = "tblStud";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            public DataColumn a1Column
            {
                get { return this.columna1; }
            }

            public DataColumn a2Column
            {
                get { return this.columna2; }
            }

            public DataColumn a3Column
            {
                get { return this.columna3; }
            }

            public DataColumn a4Column
            {
                get { return this.columna4; }
            }

            public DataColumn a5Column
            {
                get { return this.columna5; }
            }

            public DataColumn a6Column
            {
                get { return this.columna6; }
            }

            /// <summary>
            /// Uses the primary key from InitClass. If a row with ID "A" has a1 = 2.5,
            /// FindByID("A").a1 gives 2.5, while an ID with no row gives null, which must be
            /// checked before reading its properties.
            /// </summary>
            public tblStudRow FindByID(string ID)
            {
                return (tblStudRow)this.Rows.Find(new object[] { ID });
            }

            public override DataTable Clone()
            {
                // The base copy's columns are rebound through InitVars so the typed accessors
                // refer to the copy, not to this table.
                tblStudDataTable cln = (tblStudDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblStudDataTable();
            }

            internal void InitVars()
            {
                // Each name must match the one used when the column was created in InitClass, or
                // the field stays null.
                this.columnID = base.Columns["ID"];
                this.columna1 = base.Columns["a1"];
                this.columna2 = base.Columns["a2"];
                this.columna3 = base.Columns["a3"];
                this.columna4 = base.Columns["a4"];
                this.columna5 = base.Columns["a5"];
                this.columna6 = base.Columns["a6"];
            }

            private void InitClass()
            {
                // Added in order, so the positions are ID = 0 and a1 = 1 through a6 = 6.
                this.columnID = new DataColumn("ID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                // With no default value, a1 to a6 start as DBNull in a new row.
                this.columna1 = new DataColumn("a1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna1);
                this.columna2 = new DataColumn("a2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna2);
                this.columna3 = new DataColumn("a3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna3);
                this.columna4 = new DataColumn("a4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna4);
                this.columna5 = new DataColumn("a5", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna5);
                this.columna6 = new DataColumn("a6", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna6);
                // The true argument makes ID the primary key: FindByID depends on it, nulls are
                // not allowed in ID, and adding a row whose ID is already present throws.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnID }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow calls this, so its result can be cast to tblStudRow.
                return new tblStudRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblStudRow);
            }
        }

        public partial class tblStudRow : DataRow
        {
            private tblStudDataTable tabletblStud;

            internal tblStudRow(DataRowBuilder rb) : base(rb)
            {
                // Keeps the owning table so the properties can reach its column objects.
                this.tabletblStud = (tblStudDataTable)this.Table;
            }

            /// <summary>
            /// As the primary key, a changed ID is checked for uniqueness against the other rows
            /// while the row is in the table.
            /// </summary>
            public string ID
            {
                get { return (string)this[this.tabletblStud.IDColumn]; }
                set { this[this.tabletblStud.IDColumn] = value; }
            }

            public double a1
            {
                // The direct cast throws InvalidCastException if the cell still holds DBNull; the
                // same applies to a2 to a6.
                get { return (double)this[this.tabletblStud.a1Column]; }
                set { this[this.tabletblStud.a1Column] = value; }
            }

            public double a2
            {
                get { return (double)this[this.tabletblStud.a2Column]; }
                set { this[this.tabletblStud.a2Column] = value; }
            }

            public double a3
            {
                get { return (double)this[this.tabletblStud.a3Column]; }
                set { this[this.tabletblStud.a3Column] = value; }
            }

            public double a4
            {
                get { return (double)this[this.tabletblStud.a4Column]; }
                set { this[this.tabletblStud.a4Column] = value; }
            }

            public double a5
            {
                get { return (double)this[this.tabletblStud.a5Column]; }
                set { this[this.tabletblStud.a5Column] = value; }
            }

            public double a6
            {
                get { return (double)this[this.tabletblStud.a6Column]; }
                set { this[this.tabletblStud.a6Column] = value; }
            }
        }
    }
}
