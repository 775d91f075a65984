/*
 * Defines a typed ADO.NET DataSet with one table, tblEigen, whose rows expose nine columns as
 * typed properties. The set's constructor builds the table, the table's constructor creates the
 * columns and caches them in fields, and each row reads and writes through the cached column
 * references of the table it was built for. Clone produces a copy of the same runtime type and
 * calls InitVars, which re-resolves the table and every column by name so the cached fields point
 * into the copy.
 */
using System;
using System.Data;

namespace PassiveView.Results
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("DataSetEigen")]
    public partial class DataSetEigen : DataSet
    {
        /// <summary>
        /// Set by InitClass and refreshed by InitVars; null if a clone holds no table named
        /// tblEigen.
        /// </summary>
        private tblEigenDataTable tabletblEigen;

        public DataSetEigen()
        {
            // InitClass runs inside BeginInit and EndInit, so the set's initialization is
            // completed only after the table is added.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public tblEigenDataTable tblEigen
        {
            get { return this.tabletblEigen; }
        }

        public override DataSet Clone()
        {
            // The cast holds because base.Clone creates the copy as this same runtime type;
            // InitVars then points the copy's field at its own table.
            DataSetEigen cln = (DataSetEigen)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // A table of this name that is not a tblEigenDataTable makes the cast throw, and a
            // missing one leaves the field null and skips the column rebind.
            this.tabletblEigen = (tblEigenDataTable)base.Tables["tblEigen"];
            if (this.tabletblEigen != null)
                this.tabletblEigen.InitVars();
        }

        private void InitClass()
        {
            // tblEigen is the key InitVars looks up, so this name and the one set in the table
            // constructor must agree.
            this.DataSetName = "DataSetEigen";
            this.tabletblEigen = new tblEigenDataTable();
            base.Tables.Add(this.tabletblEigen);
        }

        public partial class tblEigenDataTable : TypedTableBase<tblEigenRow>
        {
            /// <summary>
            /// Column references built in InitClass and re-resolved by InitVars; every tblEigenRow
            /// accessor goes through them.
            /// </summary>
            private DataColumn columnMx;
            private DataColumn columnMy;
            private DataColumn columnMz;
            private DataColumn columnid;
            private DataColumn columnMode;
            private DataColumn columnRMx;
            private DataColumn columnRMy;
            private DataColumn columnRMz;
            private DataColumn columnT;

            public tblEigenDataTable()
            {
                this.TableName = "tblEigen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn MxColumn
            {
                get { return this.columnMx; }
            }

            public DataColumn MyColumn
            {
                get { return this.columnMy; }
            }

            public DataColumn MzColumn
            {
                get { return this.columnMz; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            public DataColumn ModeColumn
            {
                get { return this.columnMode; }
            }

            public DataColumn RMxColumn
            {
                get { return this.columnRMx; }
            }

            public DataColumn RMyColumn
            {
                get { return this.columnRMy; }
            }

            public DataColumn RMzColumn
            {
                get { return this.columnRMz; }
            }

            public DataColumn TColumn
            {
                get { return this.columnT; }
            }

            public void AddtblEigenRow(tblEigenRow row)
            {
                // Rows.Add throws for a row from another table or one already added, so use a row
                // from NewtblEigenRow on this table.
                this.Rows.Add(row);
            }

            public tblEigenRow NewtblEigenRow()
            {
                // The cast succeeds because NewRow builds rows through NewRowFromBuilder; the row
                // stays detached until AddtblEigenRow.
                return (tblEigenRow)this.NewRow();
            }

            public override DataTable Clone()
            {
                // The copy's columns differ from those the constructor cached, so InitVars binds
                // the fields to the copy's columns by name.
                tblEigenDataTable cln = (tblEigenDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                // The base Clone builds its copy through this factory, which makes the cast in
                // Clone hold.
                return new tblEigenDataTable();
            }

            internal void InitVars()
            {
                // Lookups by name return null for an absent column, leaving the matching row
                // accessor unable to read or write.
                this.columnMx = base.Columns["Mx"];
                this.columnMy = base.Columns["My"];
                this.columnMz = base.Columns["Mz"];
                this.columnid = base.Columns["id"];
                this.columnMode = base.Columns["Mode"];
                this.columnRMx = base.Columns["RMx"];
                this.columnRMy = base.Columns["RMy"];
                this.columnRMz = base.Columns["RMz"];
                this.columnT = base.Columns["T"];
            }

            private void InitClass()
            {
                // Column types here decide what each getter unboxes to: Mx, My, Mz, RMz and T are
                // double, id and Mode are string, and RMx and RMy are int.
                this.columnMx = new DataColumn("Mx", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMx);
                this.columnMy = new DataColumn("My", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMy);
                this.columnMz = new DataColumn("Mz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMz);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnMode = new DataColumn("Mode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMode);
                this.columnRMx = new DataColumn("RMx", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRMx);
                this.columnRMy = new DataColumn("RMy", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRMy);
                this.columnRMz = new DataColumn("RMz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRMz);
                this.columnT = new DataColumn("T", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnT);
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Called whenever the table creates a row, so every row here is a tblEigenRow.
                return new tblEigenRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblEigenRow);
            }
        }

        public partial class tblEigenRow : DataRow
        {
            private tblEigenDataTable tabletblEigen;

            internal tblEigenRow(DataRowBuilder rb) : base(rb)
            {
                // The table is fixed by the builder, so it is cached once for all accessors.
                this.tabletblEigen = (tblEigenDataTable)this.Table;
            }

            public double Mx
            {
                // Unboxing throws InvalidCastException while the field still holds DBNull, as in a
                // new row never assigned; every getter below shares this.
                get { return (double)this[this.tabletblEigen.MxColumn]; }
                set { this[this.tabletblEigen.MxColumn] = value; }
            }

            public double My
            {
                get { return (double)this[this.tabletblEigen.MyColumn]; }
                set { this[this.tabletblEigen.MyColumn] = value; }
            }

            public double Mz
            {
                get { return (double)this[this.tabletblEigen.MzColumn]; }
                set { this[this.tabletblEigen.MzColumn] = value; }
            }

            public string id
            {
                get { return (string)this[this.tabletblEigen.idColumn]; }
                set { this[this.tabletblEigen.idColumn] = value; }
            }

            public string Mode
            {
                get { return (string)this[this.tabletblEigen.ModeColumn]; }
                set { this[this.tabletblEigen.ModeColumn] = value; }
            }

            public int RMx
            {
                // Unboxes to int to match the column type; reading it unset throws rather than
                // returning zero.
                get { return (int)this[this.tabletblEigen.RMxColumn]; }
                set { this[this.tabletblEigen.RMxColumn] = value; }
            }

            public int RMy
            {
                get { return (int)this[this.tabletblEigen.RMyColumn]; }
                set { this[this.tabletblEigen.RMyColumn] = value; }
            }

            public double RMz
            {
                get { return (double)this[this.tabletblEigen.RMzColumn]; }
                set { this[this.tabletblEigen.RMzColumn] = value; }
            }

            public double T
            {
                get { return (double)this[this.tabletblEigen.TColumn]; }
                set { this[this.tabletblEigen.TColumn] = value; }
            }
        }
    }
}
