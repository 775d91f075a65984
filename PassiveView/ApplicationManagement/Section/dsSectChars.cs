/*
 * Defines a typed ADO.NET DataSet holding one table, tblSteelSecChars, whose rows carry three
 * string columns: id, name and attribute. The constructors build the schema in code, and typed
 * accessors cache the table and its DataColumn objects in fields. After Clone, InitVars re-reads
 * those fields by name so they point at the copy's own objects. Unlike the other tables here, it
 * sets no primary key, so rows may repeat an id and there is no lookup by id.
 */
using System;
using System.Data;

namespace PassiveView.ApplicationManagement.Section
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("dsSectChars")]
    public partial class dsSectChars : DataSet
    {
        /// <summary>
        /// Cached reference to the single table; InitClass sets it on construction and InitVars
        /// sets it again after cloning.
        /// </summary>
        private tblSteelSecCharsDataTable tabletblSteelSecChars;

        public dsSectChars()
        {
            // BeginInit and EndInit wrap the schema build so it is treated as one initialization
            // step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblSteelSecCharsDataTable tblSteelSecChars
        {
            get { return this.tabletblSteelSecChars; }
        }

        public override DataSet Clone()
        {
            // base.Clone copies the schema into a new instance; the cached table field must then
            // be re-read from that instance's Tables, or tblSteelSecChars would not return the
            // table the clone holds.
            dsSectChars cln = (dsSectChars)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // A lookup by name gives null when the table is absent, and the check then skips
            // rebinding the columns.
            this.tabletblSteelSecChars = (tblSteelSecCharsDataTable)base.Tables["tblSteelSecChars"];
            if (this.tabletblSteelSecChars != null)
                this.tabletblSteelSecChars.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "dsSectChars";
            this.tabletblSteelSecChars = new tblSteelSecCharsDataTable();
            base.Tables.Add(this.tabletblSteelSecChars);
        }

        public partial class tblSteelSecCharsDataTable : TypedTableBase<tblSteelSecCharsRow>
        {
            private DataColumn columnattribute;
            private DataColumn columnid;
            private DataColumn columnname;

            public tblSteelSecCharsDataTable()
            {
                this.TableName = "tblSteelSecChars";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn attributeColumn
            {
                get { return this.columnattribute; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            /// <summary>
            /// Pass a row made by NewtblSteelSecCharsRow on this table; DataRowCollection.Add
            /// throws if the row already belongs to a table.
            /// </summary>
            public void AddtblSteelSecCharsRow(tblSteelSecCharsRow row)
            {
                this.Rows.Add(row);
            }

            public tblSteelSecCharsRow NewtblSteelSecCharsRow()
            {
                // The cast holds because NewRowFromBuilder below creates tblSteelSecCharsRow
                // instances.
                return (tblSteelSecCharsRow)this.NewRow();
            }

            public override DataTable Clone()
            {
                // The copy's column fields are rebound by name through InitVars so the typed row
                // properties use the copy's own columns.
                tblSteelSecCharsDataTable cln = (tblSteelSecCharsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base cloning create this typed table, so the cast in Clone succeeds.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSteelSecCharsDataTable();
            }

            internal void InitVars()
            {
                this.columnattribute = base.Columns["attribute"];
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
            }

            private void InitClass()
            {
                // id, name, attribute: 020 reads the value as column 2.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnattribute = new DataColumn("attribute", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnattribute);
            }


            /// <summary>
            /// NewRow calls this, so every row of this table is a tblSteelSecCharsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSteelSecCharsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSteelSecCharsRow);
            }
        }

        public partial class tblSteelSecCharsRow : DataRow
        {
            private tblSteelSecCharsDataTable tabletblSteelSecChars;

            internal tblSteelSecCharsRow(DataRowBuilder rb) : base(rb)
            {
                // Caches the owning table so the properties below can reach its column objects.
                this.tabletblSteelSecChars = (tblSteelSecCharsDataTable)this.Table;
            }

            /// <summary>
            /// A cell that was never set holds DBNull, and the direct string cast then throws
            /// InvalidCastException, so all three columns must be assigned before they are read.
            /// </summary>
            public string attribute
            {
                get { return (string)this[this.tabletblSteelSecChars.attributeColumn]; }
                set { this[this.tabletblSteelSecChars.attributeColumn] = value; }
            }

            public string id
            {
                get { return (string)this[this.tabletblSteelSecChars.idColumn]; }
                set { this[this.tabletblSteelSecChars.idColumn] = value; }
            }

            public string name
            {
                get { return (string)this[this.tabletblSteelSecChars.nameColumn]; }
                set { this[this.tabletblSteelSecChars.nameColumn] = value; }
            }
        }
    }
}
