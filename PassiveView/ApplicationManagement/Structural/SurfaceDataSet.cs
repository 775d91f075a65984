/*
 * Defines a typed DataSet with one table, XYZdata, whose rows hold three double coordinates, x, y
 * and z, plus a string ID that is the primary key. The constructors build the schema in code and
 * cache the table and column objects in fields; after Clone, InitVars re-reads them by name so the
 * copy uses its own objects. FindByID returns the row for a given ID or null, and typed row
 * properties cast cell values directly, so every cell must be set before it is read.
 */
using System;
using System.Data;

namespace PassiveView.ApplicationManagement.Structural
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("SurfaceDataSet")]
    public partial class SurfaceDataSet : DataSet
    {
        /// <summary>
        /// Cached table reference; set by InitClass and rebound by InitVars after cloning.
        /// </summary>
        private XYZdataDataTable tableXYZdata;

        public SurfaceDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public XYZdataDataTable XYZdata
        {
            get { return this.tableXYZdata; }
        }

        public override DataSet Clone()
        {
            // The clone's table field is re-read from its own Tables so XYZdata returns the copied
            // table.
            SurfaceDataSet cln = (SurfaceDataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            this.tableXYZdata = (XYZdataDataTable)base.Tables["XYZdata"];
            if (this.tableXYZdata != null)
                this.tableXYZdata.InitVars();
        }

        private void InitClass()
        {
            this.DataSetName = "SurfaceDataSet";
            this.tableXYZdata = new XYZdataDataTable();
            base.Tables.Add(this.tableXYZdata);
        }

        public partial class XYZdataDataTable : TypedTableBase<XYZdataRow>
        {
            private DataColumn columnx;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnID;

            public XYZdataDataTable()
            {
                this.TableName = "XYZdata";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn xColumn
            {
                get { return this.columnx; }
            }

            public DataColumn yColumn
            {
                get { return this.columny; }
            }

            public DataColumn zColumn
            {
                get { return this.columnz; }
            }

            public DataColumn IDColumn
            {
                get { return this.columnID; }
            }

            /// <summary>
            /// Looks up by the primary key. With a row "P1" holding x = 1.0, y = 2.0 and z = 0.5,
            /// FindByID("P1").z gives 0.5; an unknown ID gives null, and reading a property of that
            /// result throws NullReferenceException.
            /// </summary>
            public XYZdataRow FindByID(string ID)
            {
                return (XYZdataRow)this.Rows.Find(new object[] { ID });
            }

            public override DataTable Clone()
            {
                // InitVars rebinds the copy's column fields by name after the base copy is made.
                XYZdataDataTable cln = (XYZdataDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new XYZdataDataTable();
            }

            internal void InitVars()
            {
                // Names must match those in InitClass, or a field stays null.
                this.columnx = base.Columns["x"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnID = base.Columns["ID"];
            }

            private void InitClass()
            {
                // ID is added last, so the positions are x = 0, y = 1, z = 2 and ID = 3;
                // positional access must use 3 for the key.
                this.columnx = new DataColumn("x", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnID = new DataColumn("ID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                // The true argument makes ID the primary key, which FindByID needs; a null or
                // repeated ID on add throws.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnID }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new XYZdataRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(XYZdataRow);
            }
        }

        public partial class XYZdataRow : DataRow
        {
            private XYZdataDataTable tableXYZdata;

            internal XYZdataRow(DataRowBuilder rb) : base(rb)
            {
                // Caches the owning table so each property reaches its column directly.
                this.tableXYZdata = (XYZdataDataTable)this.Table;
            }

            public double x
            {
                // A coordinate left unset holds DBNull, and the cast then throws
                // InvalidCastException; the same holds for y and z.
                get { return (double)this[this.tableXYZdata.xColumn]; }
                set { this[this.tableXYZdata.xColumn] = value; }
            }

            public double y
            {
                get { return (double)this[this.tableXYZdata.yColumn]; }
                set { this[this.tableXYZdata.yColumn] = value; }
            }

            public double z
            {
                get { return (double)this[this.tableXYZdata.zColumn]; }
                set { this[this.tableXYZdata.zColumn] = value; }
            }

            /// <summary>
            /// Changing ID on a row already in the table is checked against the other rows and
            /// throws on a duplicate.
            /// </summary>
            public string ID
            {
                get { return (string)this[this.tableXYZdata.IDColumn]; }
                set { this[this.tableXYZdata.IDColumn] = value; }
            }
        }
    }
}
