/*
 * A typed ADO.NET DataSet that holds one table, tblTreeNodeElement, whose rows carry an int id, a
 * string name, an int parentId and an int elementType. The constructor builds the schema through
 * InitClass. Clone lets the base class copy the schema, then InitVars re-binds the cached table
 * and column fields by name. The table's NewRow goes through NewRowFromBuilder to create typed
 * rows, and each row reads its cells through the column objects its owning table caches.
 */
using System;
using System.Data;

namespace PassiveView.MainView
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("TreeDataSet")]
    public partial class TreeDataSet : DataSet
    {
        /// <summary>
        /// Cached table returned by the tblTreeNodeElement property. InitClass sets it on
        /// construction and InitVars re-reads it after a clone.
        /// </summary>
        private tblTreeNodeElementDataTable tabletblTreeNodeElement;

        public TreeDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblTreeNodeElementDataTable tblTreeNodeElement
        {
            get { return this.tabletblTreeNodeElement; }
        }

        /// <summary>
        /// The base copy holds its tables under their names. InitVars then re-reads them, so the
        /// typed field and its column fields point into the copy rather than into this instance.
        /// </summary>
        public override DataSet Clone()
        {
            TreeDataSet cln = (TreeDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // The lookup is by name. If the table is absent, the field becomes null and the
            // property returns null. If a table with that name is not this typed class, the cast
            // throws InvalidCastException.
            this.tabletblTreeNodeElement = (tblTreeNodeElementDataTable)base.Tables["tblTreeNodeElement"];
            if (this.tabletblTreeNodeElement != null)
                this.tabletblTreeNodeElement.InitVars();
        }

        private void InitClass()
        {
            // When the dataset is written as XML, DataSetName supplies the root element name.
            this.DataSetName = "TreeDataSet";
            this.tabletblTreeNodeElement = new tblTreeNodeElementDataTable();
            base.Tables.Add(this.tabletblTreeNodeElement);
        }

        public partial class tblTreeNodeElementDataTable : TypedTableBase<tblTreeNodeElementRow>
        {
            private DataColumn columnid;
            private DataColumn columnname;
            private DataColumn columnparentId;
            private DataColumn columnelementType;

            public tblTreeNodeElementDataTable()
            {
                this.TableName = "tblTreeNodeElement";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn nameColumn
            {
                get { return this.columnname; }
            }

            public DataColumn parentIdColumn
            {
                get { return this.columnparentId; }
            }

            public DataColumn elementTypeColumn
            {
                get { return this.columnelementType; }
            }

            public override DataTable Clone()
            {
                tblTreeNodeElementDataTable cln = (tblTreeNodeElementDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base Clone calls this, so a cloned table is a tblTreeNodeElementDataTable and
            /// not a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblTreeNodeElementDataTable();
            }

            internal void InitVars()
            {
                // Columns are found by the names InitClass gives them, so a column renamed there
                // must be renamed here too. A missing name leaves its field null.
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columnparentId = base.Columns["parentId"];
                this.columnelementType = base.Columns["elementType"];
            }

            private void InitClass()
            {
                // The order of adding fixes the ordinals: id 0, name 1, parentId 2, elementType 3.
                // MappingType.Element writes each value as a child element in XML.
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new DataColumn("name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnparentId = new DataColumn("parentId", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnparentId);
                this.columnelementType = new DataColumn("elementType", typeof(int), null, MappingType.Element);
                // New rows start with elementType -1. The other three columns have no default and
                // hold DBNull until they are assigned.
                this.columnelementType.DefaultValue = ((int)(-1));
                base.Columns.Add(this.columnelementType);
            }


            /// <summary>
            /// The base NewRow calls this, so every row the table makes is a tblTreeNodeElementRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblTreeNodeElementRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblTreeNodeElementRow);
            }
        }

        public partial class tblTreeNodeElementRow : DataRow
        {
            private tblTreeNodeElementDataTable tabletblTreeNodeElement;

            /// <summary>
            /// The constructor is internal, so rows are built only through the table's NewRow,
            /// which supplies the builder. The owning table is cast once and cached for the
            /// property accessors.
            /// </summary>
            internal tblTreeNodeElementRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblTreeNodeElement = (tblTreeNodeElementDataTable)this.Table;
            }

            public int id
            {
                // Reading a cell that still holds DBNull throws InvalidCastException, so id, name
                // and parentId must be assigned before they are read.
                get { return (int)this[this.tabletblTreeNodeElement.idColumn]; }
                set { this[this.tabletblTreeNodeElement.idColumn] = value; }
            }

            public string name
            {
                get { return (string)this[this.tabletblTreeNodeElement.nameColumn]; }
                set { this[this.tabletblTreeNodeElement.nameColumn] = value; }
            }

            public int parentId
            {
                get { return (int)this[this.tabletblTreeNodeElement.parentIdColumn]; }
                set { this[this.tabletblTreeNodeElement.parentIdColumn] = value; }
            }

            public int elementType
            {
                get { return (int)this[this.tabletblTreeNodeElement.elementTypeColumn]; }
                set { this[this.tabletblTreeNodeElement.elementTypeColumn] = value; }
            }
        }
    }
}
