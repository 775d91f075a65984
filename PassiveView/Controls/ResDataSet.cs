/*
 * Defines a typed DataSet with two tables. tblResultNode holds nodes with an int id, a string
 * parentId, a name and two bool flags, and tblMemberRes_Simple holds pairs of double x and value.
 * Every level uses the same scheme: the constructor runs InitClass between BeginInit and EndInit
 * to build the schema and cache typed references in fields, and Clone copies through the base
 * class and then calls InitVars to re-read those fields by name. Each typed row caches its owning
 * table so its properties can index by column object.
 */
using System;
using System.Data;

namespace PassiveView.Controls
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("ResDataSet")]
    public partial class ResDataSet : DataSet
    {
        /// <summary>
        /// Cached references to the two tables in Tables, returned by the public properties;
        /// InitClass sets them, and InitVars sets them again after cloning.
        /// </summary>
        private tblResultNodeDataTable tabletblResultNode;
        private tblMemberRes_SimpleDataTable tabletblMemberRes_Simple;

        /// <summary>
        /// Builds the schema at construction, so both tables exist and both properties are non-null
        /// on a new instance.
        /// </summary>
        public ResDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblResultNodeDataTable tblResultNode
        {
            get { return this.tabletblResultNode; }
        }

        public tblMemberRes_SimpleDataTable tblMemberRes_Simple
        {
            get { return this.tabletblMemberRes_Simple; }
        }

        /// <summary>
        /// base.Clone returns a new ResDataSet holding copies of the table schemas with no rows.
        /// InitVars then points the copy's fields at the tables in its own Tables collection, so
        /// its properties return the copy's tables.
        /// </summary>
        public override DataSet Clone()
        {
            ResDataSet cln = (ResDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Looks each table up by name. A missing name leaves the field null and skips that table's
        /// InitVars, while a table of that name that is not the typed class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars()
        {
            this.tabletblResultNode = (tblResultNodeDataTable)base.Tables["tblResultNode"];
            if (this.tabletblResultNode != null)
                this.tabletblResultNode.InitVars();
            this.tabletblMemberRes_Simple = (tblMemberRes_SimpleDataTable)base.Tables["tblMemberRes_Simple"];
            if (this.tabletblMemberRes_Simple != null)
                this.tabletblMemberRes_Simple.InitVars();
        }

        /// <summary>
        /// tblResultNode is added first, so it is Tables[0] and tblMemberRes_Simple is Tables[1].
        /// </summary>
        private void InitClass()
        {
            this.DataSetName = "ResDataSet";
            this.tabletblResultNode = new tblResultNodeDataTable();
            base.Tables.Add(this.tabletblResultNode);
            this.tabletblMemberRes_Simple = new tblMemberRes_SimpleDataTable();
            base.Tables.Add(this.tabletblMemberRes_Simple);
        }

        public partial class tblResultNodeDataTable : TypedTableBase<tblResultNodeRow>
        {
            /// <summary>
            /// Column references that the typed row properties index by; InitClass creates them,
            /// and InitVars re-reads them from Columns.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnparentId;
            private DataColumn columnname;
            private DataColumn columnnodeWithResults;
            private DataColumn columnhasResults;

            public tblResultNodeDataTable()
            {
                // This name is how ResDataSet.InitVars finds the table, so it must match the
                // string used there.
                this.TableName = "tblResultNode";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn parentIdColumn
            {
                get { return this.columnparentId; }
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            public DataColumn nodeWithResultsColumn
            {
                get { return this.columnnodeWithResults; }
            }

            public DataColumn hasResultsColumn
            {
                get { return this.columnhasResults; }
            }

            /// <summary>
            /// Copies the schema through the base class, then re-reads the column fields from the
            /// copy's own Columns so the copy's rows use the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblResultNodeDataTable cln = (tblResultNodeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes the base class create copies of this typed class instead of a plain DataTable,
            /// which the cast in Clone depends on.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblResultNodeDataTable();
            }

            /// <summary>
            /// Looks columns up by name. A name that is not found leaves its field null, and any
            /// row property that uses that column then fails.
            /// </summary>
            internal void InitVars()
            {
                this.columnid = base.Columns["id"];
                this.columnparentId = base.Columns["parentId"];
                this.columnname = base.Columns["name"];
                this.columnnodeWithResults = base.Columns["nodeWithResults"];
                this.columnhasResults = base.Columns["hasResults"];
            }

            private void InitClass()
            {
                // Each column has no expression and uses MappingType.Element, so in XML each value
                // is written as a child element. No default value is set, so a field that is never
                // assigned holds DBNull.
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnparentId = new DataColumn("parentId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnparentId);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnnodeWithResults = new DataColumn("nodeWithResults", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnnodeWithResults);
                this.columnhasResults = new DataColumn("hasResults", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhasResults);
            }


            /// <summary>
            /// Makes NewRow and loaded rows come back as tblResultNodeRow, so callers can cast them
            /// to the typed row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblResultNodeRow(builder);
            }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblResultNodeRow);
            }
        }

        public partial class tblResultNodeRow : DataRow
        {
            /// <summary>
            /// Owning table, cached once so every property can reach its column through the typed
            /// accessor.
            /// </summary>
            private tblResultNodeDataTable tabletblResultNode;

            internal tblResultNodeRow(DataRowBuilder rb) : base(rb)
            {
                // The builder ties the row to its table before this runs, so Table is already set
                // when it is cast.
                this.tabletblResultNode = (tblResultNodeDataTable)this.Table;
            }

            /// <summary>
            /// Getters cast the stored object directly. A field still holding DBNull, such as the
            /// id of a new row that was never set, makes the getter throw InvalidCastException, and
            /// every property of this row behaves the same way.
            /// </summary>
            public int id
            {
                get { return (int)this[this.tabletblResultNode.idColumn]; }
                set { this[this.tabletblResultNode.idColumn] = value; }
            }

            public string parentId
            {
                get { return (string)this[this.tabletblResultNode.parentIdColumn]; }
                set { this[this.tabletblResultNode.parentIdColumn] = value; }
            }

            public string name
            {
                get { return (string)this[this.tabletblResultNode.nameColumn]; }
                set { this[this.tabletblResultNode.nameColumn] = value; }
            }

            public bool nodeWithResults
            {
                get { return (bool)this[this.tabletblResultNode.nodeWithResultsColumn]; }
                set { this[this.tabletblResultNode.nodeWithResultsColumn] = value; }
            }

            public bool hasResults
            {
                get { return (bool)this[this.tabletblResultNode.hasResultsColumn]; }
                set { this[this.tabletblResultNode.hasResultsColumn] = value; }
            }
        }

        public partial class tblMemberRes_SimpleDataTable : TypedTableBase<tblMemberRes_SimpleRow>
        {
            /// <summary>
            /// Column references used by the row properties; InitClass sets them, and InitVars
            /// re-reads them after cloning.
            /// </summary>
            private DataColumn columnx;
            private DataColumn columnvalue;

            public tblMemberRes_SimpleDataTable()
            {
                // ResDataSet.InitVars finds the table by this name, so the two strings must stay
                // equal.
                this.TableName = "tblMemberRes_Simple";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn xColumn
            {
                get { return this.columnx; }
            }

            public DataColumn valueColumn
            {
                get { return this.columnvalue; }
            }

            /// <summary>
            /// Same pattern as tblResultNodeDataTable.Clone: copy the schema, then re-read the
            /// column fields from the copy.
            /// </summary>
            public override DataTable Clone()
            {
                tblMemberRes_SimpleDataTable cln = (tblMemberRes_SimpleDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes base copies of the table come out as this typed class, so the cast in Clone
            /// succeeds.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblMemberRes_SimpleDataTable();
            }

            /// <summary>
            /// A column name that is not found leaves its field null, and the row property that
            /// uses it then fails.
            /// </summary>
            internal void InitVars()
            {
                this.columnx = base.Columns["x"];
                this.columnvalue = base.Columns["value"];
            }

            private void InitClass()
            {
                // Both columns are double with no expression or default, so each row is one (x,
                // value) pair, and an unset field holds DBNull.
                this.columnx = new DataColumn("x", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnvalue = new DataColumn("value", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvalue);
            }


            /// <summary>
            /// Makes new and loaded rows come back as tblMemberRes_SimpleRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblMemberRes_SimpleRow(builder);
            }

            /// <summary>
            /// Must name the same class that NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblMemberRes_SimpleRow);
            }
        }

        public partial class tblMemberRes_SimpleRow : DataRow
        {
            private tblMemberRes_SimpleDataTable tabletblMemberRes_Simple;

            internal tblMemberRes_SimpleRow(DataRowBuilder rb) : base(rb)
            {
                // The row is already tied to its table here, so the cast gives the typed table
                // that the properties use.
                this.tabletblMemberRes_Simple = (tblMemberRes_SimpleDataTable)this.Table;
            }

            public double x
            {
                // A DBNull field, such as x on a fresh row that was never set, makes this cast
                // throw InvalidCastException; value behaves the same way.
                get { return (double)this[this.tabletblMemberRes_Simple.xColumn]; }
                set { this[this.tabletblMemberRes_Simple.xColumn] = value; }
            }

            public double value
            {
                get { return (double)this[this.tabletblMemberRes_Simple.valueColumn]; }
                set { this[this.tabletblMemberRes_Simple.valueColumn] = value; }
            }
        }
    }
}
