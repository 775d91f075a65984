/*
 * Defines a typed DataSet with one table, tblSteelSheet, keyed by a string ID and carrying nine
 * double columns, a1 to a9. The constructors build the schema in code; the table and its column
 * objects are cached in fields, which InitVars re-reads by name after Clone so the copy's typed
 * accessors point at its own objects. ID is the primary key, so FindByID gives direct lookup and a
 * second row with the same ID is rejected. Row properties cast cell values directly and expect
 * each cell to be set before it is read.
 */
using System;
using System.Data;

namespace PassiveView.ApplicationManagement.Section
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("dsSteelSheet")]
    public partial class dsSteelSheet : DataSet
    {
        /// <summary>
        /// Set in InitClass and refreshed by InitVars when the data set is cloned; the
        /// tblSteelSheet property returns it.
        /// </summary>
        private tblSteelSheetDataTable tabletblSteelSheet;

        public dsSteelSheet()
        {
            // BeginInit and EndInit wrap the schema build as a single initialization, so the table
            // exists before the constructor returns.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblSteelSheetDataTable tblSteelSheet
        {
            get { return this.tabletblSteelSheet; }
        }

        public override DataSet Clone()
        {
            // The clone's table field is re-read from the clone's own Tables collection; without
            // InitVars the field would not be bound to the table the clone holds.
            dsSteelSheet cln = (dsSteelSheet)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // If the table is missing, the lookup gives null and the column fields are left
            // unchanged.
            this.tabletblSteelSheet = (tblSteelSheetDataTable)base.Tables["tblSteelSheet"];
            if (this.tabletblSteelSheet != null)
                this.tabletblSteelSheet.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "dsSteelSheet";
            this.tabletblSteelSheet = new tblSteelSheetDataTable();
            base.Tables.Add(this.tabletblSteelSheet);
        }

        public partial class tblSteelSheetDataTable : TypedTableBase<tblSteelSheetRow>
        {
            /// <summary>
            /// Column fields cached for the typed accessors; InitClass creates them, and InitVars
            /// rebinds them by name after a clone.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columna1;
            private DataColumn columna2;
            private DataColumn columna3;
            private DataColumn columna4;
            private DataColumn columna5;
            private DataColumn columna6;
            private DataColumn columna7;
            private DataColumn columna8;
            private DataColumn columna9;

            public tblSteelSheetDataTable()
            {
                this.TableName = "tblSteelSheet";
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

            public DataColumn a7Column
            {
                get { return this.columna7; }
            }

            public DataColumn a8Column
            {
                get { return this.columna8; }
            }

            public DataColumn a9Column
            {
                get { return this.columna9; }
            }

            /// <summary>
            /// Searches on the primary key set in InitClass and returns null when no row matches.
            /// For example, with rows "S1" and "S2", FindByID("S1") returns the first row and
            /// FindByID("S3") returns null, so callers must check the result before using it.
            /// </summary>
            public tblSteelSheetRow FindByID(string ID)
            {
                return (tblSteelSheetRow)this.Rows.Find(new object[] { ID });
            }

            public override DataTable Clone()
            {
                // base.Clone builds the copy through CreateInstance and copies the schema;
                // InitVars then points the copy's column fields at its own columns.
                tblSteelSheetDataTable cln = (tblSteelSheetDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblSteelSheetDataTable();
            }

            internal void InitVars()
            {
                // These names must match those used in InitClass; a mismatch leaves a field null,
                // and the matching row property then fails when it indexes the row with it.
                this.columnID = base.Columns["ID"];
                this.columna1 = base.Columns["a1"];
                this.columna2 = base.Columns["a2"];
                this.columna3 = base.Columns["a3"];
                this.columna4 = base.Columns["a4"];
                this.columna5 = base.Columns["a5"];
                this.columna6 = base.Columns["a6"];
                this.columna7 = base.Columns["a7"];
                this.columna8 = base.Columns["a8"];
                this.columna9 = base.Columns["a9"];
            }

            private void InitClass()
            {
                // Columns are added in this order, so their positions are ID = 0 and a1 = 1
                // through a9 = 9; code reading by position depends on it.
                this.columnID = new DataColumn("ID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                // No default value is given, so a new row holds DBNull in a1 to a9 until each is
                // assigned.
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
                this.columna7 = new DataColumn("a7", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna7);
                this.columna8 = new DataColumn("a8", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna8);
                this.columna9 = new DataColumn("a9", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columna9);
                // Passing true makes ID the table's primary key, which FindByID needs; it also
                // forbids null IDs, so adding a row whose ID is null or already present throws.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnID }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow goes through here, which is why a NewRow result can be cast to
                // tblSteelSheetRow.
                return new tblSteelSheetRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSteelSheetRow);
            }
        }

        public partial class tblSteelSheetRow : DataRow
        {
            private tblSteelSheetDataTable tabletblSteelSheet;

            internal tblSteelSheetRow(DataRowBuilder rb) : base(rb)
            {
                // Caches the owning table so each property can reach its column objects directly
                // instead of looking them up by name.
                this.tabletblSteelSheet = (tblSteelSheetDataTable)this.Table;
            }

            /// <summary>
            /// ID is the primary key, so changing it on a row that is already in the table is
            /// checked against the other rows' IDs and throws on a clash.
            /// </summary>
            public string ID
            {
                get { return (string)this[this.tabletblSteelSheet.IDColumn]; }
                set { this[this.tabletblSteelSheet.IDColumn] = value; }
            }

            public double a1
            {
                // Throws InvalidCastException when the cell holds DBNull, for example on a row
                // from NewRow whose a1 was never assigned; the same holds for a2 to a9.
                get { return (double)this[this.tabletblSteelSheet.a1Column]; }
                set { this[this.tabletblSteelSheet.a1Column] = value; }
            }

            public double a2
            {
                get { return (double)this[this.tabletblSteelSheet.a2Column]; }
                set { this[this.tabletblSteelSheet.a2Column] = value; }
            }

            public double a3
            {
                get { return (double)this[this.tabletblSteelSheet.a3Column]; }
                set { this[this.tabletblSteelSheet.a3Column] = value; }
            }

            public double a4
            {
                get { return (double)this[this.tabletblSteelSheet.a4Column]; }
                set { this[this.tabletblSteelSheet.a4Column] = value; }
            }

            public double a5
            {
                get { return (double)this[this.tabletblSteelSheet.a5Column]; }
                set { this[this.tabletblSteelSheet.a5Column] = value; }
            }

            public double a6
            {
                get { return (double)this[this.tabletblSteelSheet.a6Column]; }
                set { this[this.tabletblSteelSheet.a6Column] = value; }
            }

            public double a7
            {
                get { return (double)this[this.tabletblSteelSheet.a7Column]; }
                set { this[this.tabletblSteelSheet.a7Column] = value; }
            }

            public double a8
            {
                get { return (double)this[this.tabletblSteelSheet.a8Column]; }
                set { this[this.tabletblSteelSheet.a8Column] = value; }
            }

            public double a9
            {
                get { return (double)this[this.tabletblSteelSheet.a9Column]; }
                set { this[this.tabletblSteelSheet.a9Column] = value; }
            }
        }
    }
}
