/*
 * Builds a typed ADO.NET DataSet of sixteen fixed tables, each a TypedTableBase subclass whose
 * rows expose every column as a typed property. The set's constructor runs InitClass, which
 * creates each table; each table's constructor sets its own name and runs its own InitClass to add
 * columns, all double except tbl_Railway_Bridge.id, which is a string. Row properties read and
 * write through DataColumn objects cached in their table's fields, so those fields must always be
 * the columns that table actually holds. Clone at either level copies the schema without rows and
 * then calls InitVars, which looks tables and columns up by name in the copy and rebinds the
 * cached fields to them.
 */
using System;
using System.Data;

namespace PassiveView.Composition
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("BP_DataSet")]
    public partial class BP_DataSet : DataSet
    {
        /// <summary>
        /// Cached references to the sixteen tables, set by InitClass and reset by name in InitVars.
        /// The public properties return these fields directly, so a property returns null only when
        /// InitVars finds no table of that name.
        /// </summary>
        private tblDiaphragmExtraData_VSDDataTable tabletblDiaphragmExtraData_VSD;
        private tblDiaphragmExtraData_VSPDataTable tabletblDiaphragmExtraData_VSP;
        private tblDiaphragmDataTable tabletblDiaphragm;
        private tblFatigue_Dat_P1DataTable tabletblFatigue_Dat_P1;
        private tblFatigue_Dat_P2DataTable tabletblFatigue_Dat_P2;
        private tblSections_Ame_P1DataTable tabletblSections_Ame_P1;
        private tblSections_Ame_P2DataTable tabletblSections_Ame_P2;
        private tblSections_ArmaturesDataTable tabletblSections_Armatures;
        private tblSections_HeightDataTable tabletblSections_Height;
        private tblSections_Thicknesses_SI_P1DataTable tabletblSections_Thicknesses_SI_P1;
        private tblSections_Thicknesses_SI_P2DataTable tabletblSections_Thicknesses_SI_P2;
        private tblSections_Thicknesses_SS_P1DataTable tabletblSections_Thicknesses_SS_P1;
        private tblSections_Thicknesses_SS_P2DataTable tabletblSections_Thicknesses_SS_P2;
        private tblSpanDataTable tabletblSpan;
        private tblSupportDataTable tabletblSupport;
        private tbl_Railway_BridgeDataTable tabletbl_Railway_Bridge;

        /// <summary>
        /// Wraps the schema build in BeginInit and EndInit, the ISupportInitialize pair, so the set
        /// counts as initializing while its sixteen tables are added; after EndInit every table
        /// exists and holds no rows.
        /// </summary>
        public BP_DataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field with no lookup; after construction this is the table at index 0
        /// of Tables, because InitClass adds the tables in field order.
        /// </summary>
        public tblDiaphragmExtraData_VSDDataTable tblDiaphragmExtraData_VSD
        {
            get { return this.tabletblDiaphragmExtraData_VSD; }
        }

        public tblDiaphragmExtraData_VSPDataTable tblDiaphragmExtraData_VSP
        {
            get { return this.tabletblDiaphragmExtraData_VSP; }
        }

        /// <summary>
        /// Index 2 in Tables, added third, right after the two ExtraData tables.
        /// </summary>
        public tblDiaphragmDataTable tblDiaphragm
        {
            get { return this.tabletblDiaphragm; }
        }

        /// <summary>
        /// Index 3; tblFatigue_Dat_P2 follows at index 4 with the same single length column but as
        /// a separate table.
        /// </summary>
        public tblFatigue_Dat_P1DataTable tblFatigue_Dat_P1
        {
            get { return this.tabletblFatigue_Dat_P1; }
        }

        public tblFatigue_Dat_P2DataTable tblFatigue_Dat_P2
        {
            get { return this.tabletblFatigue_Dat_P2; }
        }

        public tblSections_Ame_P1DataTable tblSections_Ame_P1
        {
            get { return this.tabletblSections_Ame_P1; }
        }

        public tblSections_Ame_P2DataTable tblSections_Ame_P2
        {
            get { return this.tabletblSections_Ame_P2; }
        }

        public tblSections_ArmaturesDataTable tblSections_Armatures
        {
            get { return this.tabletblSections_Armatures; }
        }

        /// <summary>
        /// Index 8, the only table with the columns h_inter and inter_position.
        /// </summary>
        public tblSections_HeightDataTable tblSections_Height
        {
            get { return this.tabletblSections_Height; }
        }

        public tblSections_Thicknesses_SI_P1DataTable tblSections_Thicknesses_SI_P1
        {
            get { return this.tabletblSections_Thicknesses_SI_P1; }
        }

        public tblSections_Thicknesses_SI_P2DataTable tblSections_Thicknesses_SI_P2
        {
            get { return this.tabletblSections_Thicknesses_SI_P2; }
        }

        public tblSections_Thicknesses_SS_P1DataTable tblSections_Thicknesses_SS_P1
        {
            get { return this.tabletblSections_Thicknesses_SS_P1; }
        }

        public tblSections_Thicknesses_SS_P2DataTable tblSections_Thicknesses_SS_P2
        {
            get { return this.tabletblSections_Thicknesses_SS_P2; }
        }

        /// <summary>
        /// Index 13, a one-column table of length values.
        /// </summary>
        public tblSpanDataTable tblSpan
        {
            get { return this.tabletblSpan; }
        }

        public tblSupportDataTable tblSupport
        {
            get { return this.tabletblSupport; }
        }

        /// <summary>
        /// Added last, at index 15. Its rows are the only ones here with a string column, and its
        /// table is the only one with typed add and new-row helpers.
        /// </summary>
        public tbl_Railway_BridgeDataTable tbl_Railway_Bridge
        {
            get { return this.tabletbl_Railway_Bridge; }
        }

        /// <summary>
        /// base.Clone creates a new instance of this same runtime type and copies the schema but no
        /// rows, which is why the cast holds. InitVars then points the copy's sixteen fields at the
        /// tables in the copy's own Tables collection, so the properties of the copy return the
        /// copy's tables and not stale ones.
        /// </summary>
        public override DataSet Clone()
        {
            BP_DataSet cln = (BP_DataSet)base.Clone();
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Rebinds every table field by name and then lets each table rebind its own columns. The
        /// name indexer of Tables returns null for an unknown name, so in that case the field stays
        /// null and the null check skips the nested call instead of throwing.
        /// </summary>
        internal void InitVars()
        {
            // The name string must equal the TableName that tblDiaphragmExtraData_VSDDataTable
            // sets in its constructor; if only one is changed, this field is null after cloning
            // and the tblDiaphragmExtraData_VSD property returns null.
            this.tabletblDiaphragmExtraData_VSD = (tblDiaphragmExtraData_VSDDataTable)base.Tables["tblDiaphragmExtraData_VSD"];
            if (this.tabletblDiaphragmExtraData_VSD != null)
                this.tabletblDiaphragmExtraData_VSD.InitVars();
            this.tabletblDiaphragmExtraData_VSP = (tblDiaphragmExtraData_VSPDataTable)base.Tables["tblDiaphragmExtraData_VSP"];
            if (this.tabletblDiaphragmExtraData_VSP != null)
                this.tabletblDiaphragmExtraData_VSP.InitVars();
            this.tabletblDiaphragm = (tblDiaphragmDataTable)base.Tables["tblDiaphragm"];
            if (this.tabletblDiaphragm != null)
                this.tabletblDiaphragm.InitVars();
            this.tabletblFatigue_Dat_P1 = (tblFatigue_Dat_P1DataTable)base.Tables["tblFatigue_Dat_P1"];
            if (this.tabletblFatigue_Dat_P1 != null)
                this.tabletblFatigue_Dat_P1.InitVars();
            this.tabletblFatigue_Dat_P2 = (tblFatigue_Dat_P2DataTable)base.Tables["tblFatigue_Dat_P2"];
            if (this.tabletblFatigue_Dat_P2 != null)
                this.tabletblFatigue_Dat_P2.InitVars();
            this.tabletblSections_Ame_P1 = (tblSections_Ame_P1DataTable)base.Tables["tblSections_Ame_P1"];
            if (this.tabletblSections_Ame_P1 != null)
                this.tabletblSections_Ame_P1.InitVars();
            this.tabletblSections_Ame_P2 = (tblSections_Ame_P2DataTable)base.Tables["tblSections_Ame_P2"];
            if (this.tabletblSections_Ame_P2 != null)
                this.tabletblSections_Ame_P2.InitVars();
            this.tabletblSections_Armatures = (tblSections_ArmaturesDataTable)base.Tables["tblSections_Armatures"];
            if (this.tabletblSections_Armatures != null)
                this.tabletblSections_Armatures.InitVars();
            this.tabletblSections_Height = (tblSections_HeightDataTable)base.Tables["tblSections_Height"];
            if (this.tabletblSections_Height != null)
                this.tabletblSections_Height.InitVars();
            this.tabletblSections_Thicknesses_SI_P1 = (tblSections_Thicknesses_SI_P1DataTable)base.Tables["tblSections_Thicknesses_SI_P1"];
            if (this.tabletblSections_Thicknesses_SI_P1 != null)
                this.tabletblSections_Thicknesses_SI_P1.InitVars();
            this.tabletblSections_Thicknesses_SI_P2 = (tblSections_Thicknesses_SI_P2DataTable)base.Tables["tblSections_Thicknesses_SI_P2"];
            if (this.tabletblSections_Thicknesses_SI_P2 != null)
                this.tabletblSections_Thicknesses_SI_P2.InitVars();
            this.tabletblSections_Thicknesses_SS_P1 = (tblSections_Thicknesses_SS_P1DataTable)base.Tables["tblSections_Thicknesses_SS_P1"];
            if (this.tabletblSections_Thicknesses_SS_P1 != null)
                this.tabletblSections_Thicknesses_SS_P1.InitVars();
            this.tabletblSections_Thicknesses_SS_P2 = (tblSections_Thicknesses_SS_P2DataTable)base.Tables["tblSections_Thicknesses_SS_P2"];
            if (this.tabletblSections_Thicknesses_SS_P2 != null)
                this.tabletblSections_Thicknesses_SS_P2.InitVars();
            this.tabletblSpan = (tblSpanDataTable)base.Tables["tblSpan"];
            if (this.tabletblSpan != null)
                this.tabletblSpan.InitVars();
            this.tabletblSupport = (tblSupportDataTable)base.Tables["tblSupport"];
            if (this.tabletblSupport != null)
                this.tabletblSupport.InitVars();
            // Same rebinding for the last table; its nested InitVars also rebinds the string id
            // column along with the 35 doubles.
            this.tabletbl_Railway_Bridge = (tbl_Railway_BridgeDataTable)base.Tables["tbl_Railway_Bridge"];
            if (this.tabletbl_Railway_Bridge != null)
                this.tabletbl_Railway_Bridge.InitVars();
        }

        /// <summary>
        /// Creates each table and adds it in a fixed order, which sets its index in Tables:
        /// tblDiaphragmExtraData_VSD at 0 up to tbl_Railway_Bridge at 15. No relations or
        /// constraints are declared between the tables, so nothing here links a row in one table to
        /// a row in another.
        /// </summary>
        private void InitClass()
        {
            // Set before the tables are added; DataSetName is the name used for the root element
            // when the set is written as XML.
            this.DataSetName = "BP_DataSet";
            // The table's constructor builds all its columns before Tables.Add runs, so each table
            // joins the set with its schema already complete.
            this.tabletblDiaphragmExtraData_VSD = new tblDiaphragmExtraData_VSDDataTable();
            base.Tables.Add(this.tabletblDiaphragmExtraData_VSD);
            this.tabletblDiaphragmExtraData_VSP = new tblDiaphragmExtraData_VSPDataTable();
            base.Tables.Add(this.tabletblDiaphragmExtraData_VSP);
            this.tabletblDiaphragm = new tblDiaphragmDataTable();
            base.Tables.Add(this.tabletblDiaphragm);
            this.tabletblFatigue_Dat_P1 = new tblFatigue_Dat_P1DataTable();
            base.Tables.Add(this.tabletblFatigue_Dat_P1);
            this.tabletblFatigue_Dat_P2 = new tblFatigue_Dat_P2DataTable();
            base.Tables.Add(this.tabletblFatigue_Dat_P2);
            this.tabletblSections_Ame_P1 = new tblSections_Ame_P1DataTable();
            base.Tables.Add(this.tabletblSections_Ame_P1);
            this.tabletblSections_Ame_P2 = new tblSections_Ame_P2DataTable();
            base.Tables.Add(this.tabletblSections_Ame_P2);
            this.tabletblSections_Armatures = new tblSections_ArmaturesDataTable();
            base.Tables.Add(this.tabletblSections_Armatures);
            this.tabletblSections_Height = new tblSections_HeightDataTable();
            base.Tables.Add(this.tabletblSections_Height);
            this.tabletblSections_Thicknesses_SI_P1 = new tblSections_Thicknesses_SI_P1DataTable();
            base.Tables.Add(this.tabletblSections_Thicknesses_SI_P1);
            this.tabletblSections_Thicknesses_SI_P2 = new tblSections_Thicknesses_SI_P2DataTable();
            base.Tables.Add(this.tabletblSections_Thicknesses_SI_P2);
            this.tabletblSections_Thicknesses_SS_P1 = new tblSections_Thicknesses_SS_P1DataTable();
            base.Tables.Add(this.tabletblSections_Thicknesses_SS_P1);
            this.tabletblSections_Thicknesses_SS_P2 = new tblSections_Thicknesses_SS_P2DataTable();
            base.Tables.Add(this.tabletblSections_Thicknesses_SS_P2);
            this.tabletblSpan = new tblSpanDataTable();
            base.Tables.Add(this.tabletblSpan);
            this.tabletblSupport = new tblSupportDataTable();
            base.Tables.Add(this.tabletblSupport);
            // Tables.Add throws DuplicateNameException if a table of the same name is already in
            // the set, so all sixteen names must stay distinct.
            this.tabletbl_Railway_Bridge = new tbl_Railway_BridgeDataTable();
            base.Tables.Add(this.tabletbl_Railway_Bridge);
        }

        public partial class tblDiaphragmExtraData_VSDDataTable : TypedTableBase<tblDiaphragmExtraData_VSDRow>
        {
            /// <summary>
            /// Nine cached double columns. InitClass adds them in this order, so DV is ordinal 0
            /// and raidisseurs_horz_width is ordinal 8, which is also the order of values in a
            /// row's ItemArray.
            /// </summary>
            private DataColumn columnDV;
            private DataColumn columnep1;
            private DataColumn columnep2;
            private DataColumn columnmontants_ep;
            private DataColumn columnmontants_soud_thickness;
            private DataColumn columnmontants_width;
            private DataColumn columnraidisseurs_horz_ep;
            private DataColumn columnraidisseurs_horz_soud_thickness;
            private DataColumn columnraidisseurs_horz_width;

            /// <summary>
            /// TableName is set before BeginInit so the set's lookup under that name finds this
            /// table; InitClass, run between BeginInit and EndInit, adds the nine columns.
            /// </summary>
            public tblDiaphragmExtraData_VSDDataTable()
            {
                this.TableName = "tblDiaphragmExtraData_VSD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The column accessors return the cached fields. The row class indexes through them,
            /// so they must be the column objects this table owns, because indexing a row with
            /// another table's column throws ArgumentException.
            /// </summary>
            public DataColumn DVColumn
            {
                get { return this.columnDV; }
            }

            public DataColumn ep1Column
            {
                get { return this.columnep1; }
            }

            public DataColumn ep2Column
            {
                get { return this.columnep2; }
            }

            public DataColumn montants_epColumn
            {
                get { return this.columnmontants_ep; }
            }

            public DataColumn montants_soud_thicknessColumn
            {
                get { return this.columnmontants_soud_thickness; }
            }

            public DataColumn montants_widthColumn
            {
                get { return this.columnmontants_width; }
            }

            public DataColumn raidisseurs_horz_epColumn
            {
                get { return this.columnraidisseurs_horz_ep; }
            }

            public DataColumn raidisseurs_horz_soud_thicknessColumn
            {
                get { return this.columnraidisseurs_horz_soud_thickness; }
            }

            public DataColumn raidisseurs_horz_widthColumn
            {
                get { return this.columnraidisseurs_horz_width; }
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the nine-column schema
            /// but no rows. InitVars then points the copy's fields at the copy's own columns, so
            /// rows of the copy never index with this table's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblDiaphragmExtraData_VSDDataTable cln = (tblDiaphragmExtraData_VSDDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone calls this to make the new table; returning the typed class is what
            /// lets the cast in Clone succeed rather than fail on a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblDiaphragmExtraData_VSDDataTable();
            }

            /// <summary>
            /// Looks each column up by the name given in InitClass. A name with no matching column
            /// sets the field to null, and the row property that uses it then throws
            /// ArgumentNullException when read or written.
            /// </summary>
            internal void InitVars()
            {
                this.columnDV = base.Columns["DV"];
                this.columnep1 = base.Columns["ep1"];
                this.columnep2 = base.Columns["ep2"];
                this.columnmontants_ep = base.Columns["montants_ep"];
                this.columnmontants_soud_thickness = base.Columns["montants_soud_thickness"];
                this.columnmontants_width = base.Columns["montants_width"];
                this.columnraidisseurs_horz_ep = base.Columns["raidisseurs_horz_ep"];
                this.columnraidisseurs_horz_soud_thickness = base.Columns["raidisseurs_horz_soud_thickness"];
                this.columnraidisseurs_horz_width = base.Columns["raidisseurs_horz_width"];
            }

            /// <summary>
            /// Each column is created with a null expression and MappingType.Element, so it stores
            /// a value rather than computing one and is written as a child element in XML. No
            /// default is set, so every column of a new row holds DBNull.Value until it is
            /// assigned.
            /// </summary>
            private void InitClass()
            {
                this.columnDV = new DataColumn("DV", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnDV);
                this.columnep1 = new DataColumn("ep1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep1);
                this.columnep2 = new DataColumn("ep2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep2);
                this.columnmontants_ep = new DataColumn("montants_ep", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmontants_ep);
                this.columnmontants_soud_thickness = new DataColumn("montants_soud_thickness", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmontants_soud_thickness);
                this.columnmontants_width = new DataColumn("montants_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmontants_width);
                this.columnraidisseurs_horz_ep = new DataColumn("raidisseurs_horz_ep", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_horz_ep);
                this.columnraidisseurs_horz_soud_thickness = new DataColumn("raidisseurs_horz_soud_thickness", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_horz_soud_thickness);
                this.columnraidisseurs_horz_width = new DataColumn("raidisseurs_horz_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_horz_width);
            }


            /// <summary>
            /// DataTable.NewRow calls this, so every row the table creates is a
            /// tblDiaphragmExtraData_VSDRow; the typed enumeration of TypedTableBase casts rows to
            /// that type and depends on this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblDiaphragmExtraData_VSDRow(builder);
            }

            /// <summary>
            /// Must name the same type NewRowFromBuilder returns, since the base table treats this
            /// as the row type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblDiaphragmExtraData_VSDRow);
            }
        }

        public partial class tblDiaphragmExtraData_VSDRow : DataRow
        {
            /// <summary>
            /// Owning table, cached once so each property reaches its column field without casting
            /// Table again.
            /// </summary>
            private tblDiaphragmExtraData_VSDDataTable tabletblDiaphragmExtraData_VSD;

            /// <summary>
            /// Internal, so rows are made only through the table's NewRowFromBuilder; the builder
            /// binds the row to this table type, so the cast cannot fail.
            /// </summary>
            internal tblDiaphragmExtraData_VSDRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblDiaphragmExtraData_VSD = (tblDiaphragmExtraData_VSDDataTable)this.Table;
            }

            /// <summary>
            /// The getter unboxes the stored object to double. A column never assigned holds
            /// DBNull.Value, so reading DV on a fresh row throws InvalidCastException; the setter
            /// boxes the value into the row.
            /// </summary>
            public double DV
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.DVColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.DVColumn] = value; }
            }

            public double ep1
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.ep1Column]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.ep1Column] = value; }
            }

            public double ep2
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.ep2Column]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.ep2Column] = value; }
            }

            public double montants_ep
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.montants_epColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.montants_epColumn] = value; }
            }

            public double montants_soud_thickness
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.montants_soud_thicknessColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.montants_soud_thicknessColumn] = value; }
            }

            public double montants_width
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.montants_widthColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.montants_widthColumn] = value; }
            }

            /// <summary>
            /// On a row already in Rows, the setter raises the table's ColumnChanging and
            /// ColumnChanged events before and after the value is stored.
            /// </summary>
            public double raidisseurs_horz_ep
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.raidisseurs_horz_epColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.raidisseurs_horz_epColumn] = value; }
            }

            public double raidisseurs_horz_soud_thickness
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.raidisseurs_horz_soud_thicknessColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.raidisseurs_horz_soud_thicknessColumn] = value; }
            }

            /// <summary>
            /// Last column, ordinal 8. On a detached row from NewRow the value lives only in that
            /// row until the row is added to the table's Rows.
            /// </summary>
            public double raidisseurs_horz_width
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSD.raidisseurs_horz_widthColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSD.raidisseurs_horz_widthColumn] = value; }
            }
        }

        public partial class tblDiaphragmExtraData_VSPDataTable : TypedTableBase<tblDiaphragmExtraData_VSPRow>
        {
            /// <summary>
            /// Six cached double columns; in InitClass order ep is ordinal 0 and raidisseurs_width
            /// is ordinal 5.
            /// </summary>
            private DataColumn columnep;
            private DataColumn columnraidisseurs_ep;
            private DataColumn columnraidisseurs_horz_length;
            private DataColumn columnraidisseurs_soud_thickness;
            private DataColumn columnraidisseurs_vert_height;
            private DataColumn columnraidisseurs_width;

            /// <summary>
            /// Same construction order as the other tables: the name first, then the six columns
            /// inside BeginInit and EndInit.
            /// </summary>
            public tblDiaphragmExtraData_VSPDataTable()
            {
                this.TableName = "tblDiaphragmExtraData_VSP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn epColumn
            {
                get { return this.columnep; }
            }

            public DataColumn raidisseurs_epColumn
            {
                get { return this.columnraidisseurs_ep; }
            }

            public DataColumn raidisseurs_horz_lengthColumn
            {
                get { return this.columnraidisseurs_horz_length; }
            }

            public DataColumn raidisseurs_soud_thicknessColumn
            {
                get { return this.columnraidisseurs_soud_thickness; }
            }

            public DataColumn raidisseurs_vert_heightColumn
            {
                get { return this.columnraidisseurs_vert_height; }
            }

            public DataColumn raidisseurs_widthColumn
            {
                get { return this.columnraidisseurs_width; }
            }

            /// <summary>
            /// Returns a typed copy of the schema with no rows; InitVars repoints the six column
            /// fields at the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblDiaphragmExtraData_VSPDataTable cln = (tblDiaphragmExtraData_VSPDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Called by DataTable.Clone to make the copy; a plain DataTable here would make the
            /// cast in Clone throw InvalidCastException.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblDiaphragmExtraData_VSPDataTable();
            }

            /// <summary>
            /// Each lookup string must match the name in InitClass. A column renamed in one place
            /// only leaves its field null, and the matching row property then throws
            /// ArgumentNullException.
            /// </summary>
            internal void InitVars()
            {
                this.columnep = base.Columns["ep"];
                this.columnraidisseurs_ep = base.Columns["raidisseurs_ep"];
                this.columnraidisseurs_horz_length = base.Columns["raidisseurs_horz_length"];
                this.columnraidisseurs_soud_thickness = base.Columns["raidisseurs_soud_thickness"];
                this.columnraidisseurs_vert_height = base.Columns["raidisseurs_vert_height"];
                this.columnraidisseurs_width = base.Columns["raidisseurs_width"];
            }

            /// <summary>
            /// Adding two columns under the same name throws DuplicateNameException, so the six
            /// names must stay distinct.
            /// </summary>
            private void InitClass()
            {
                this.columnep = new DataColumn("ep", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep);
                this.columnraidisseurs_ep = new DataColumn("raidisseurs_ep", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_ep);
                this.columnraidisseurs_horz_length = new DataColumn("raidisseurs_horz_length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_horz_length);
                this.columnraidisseurs_soud_thickness = new DataColumn("raidisseurs_soud_thickness", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_soud_thickness);
                this.columnraidisseurs_vert_height = new DataColumn("raidisseurs_vert_height", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_vert_height);
                this.columnraidisseurs_width = new DataColumn("raidisseurs_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnraidisseurs_width);
            }


            /// <summary>
            /// Makes NewRow return tblDiaphragmExtraData_VSPRow, whose properties rely on the
            /// owning table being this typed class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblDiaphragmExtraData_VSPRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblDiaphragmExtraData_VSPRow);
            }
        }

        public partial class tblDiaphragmExtraData_VSPRow : DataRow
        {
            /// <summary>
            /// Owning table captured at construction; a DataRow never moves to another table, so
            /// this cache stays valid for the row's whole life.
            /// </summary>
            private tblDiaphragmExtraData_VSPDataTable tabletblDiaphragmExtraData_VSP;

            internal tblDiaphragmExtraData_VSPRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblDiaphragmExtraData_VSP = (tblDiaphragmExtraData_VSPDataTable)this.Table;
            }

            /// <summary>
            /// Reading ep while the column holds DBNull.Value throws InvalidCastException; once ep
            /// is set to 12, the getter returns 12.0.
            /// </summary>
            public double ep
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSP.epColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSP.epColumn] = value; }
            }

            public double raidisseurs_ep
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_epColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_epColumn] = value; }
            }

            /// <summary>
            /// raidisseurs_horz_length is ordinal 2, so ItemArray[2] and this getter read the same
            /// stored value.
            /// </summary>
            public double raidisseurs_horz_length
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_horz_lengthColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_horz_lengthColumn] = value; }
            }

            public double raidisseurs_soud_thickness
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_soud_thicknessColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_soud_thicknessColumn] = value; }
            }

            public double raidisseurs_vert_height
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_vert_heightColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_vert_heightColumn] = value; }
            }

            public double raidisseurs_width
            {
                get { return (double)this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_widthColumn]; }
                set { this[this.tabletblDiaphragmExtraData_VSP.raidisseurs_widthColumn] = value; }
            }
        }

        public partial class tblDiaphragmDataTable : TypedTableBase<tblDiaphragmRow>
        {
            /// <summary>
            /// Four double columns: ep_si, ep_ss, largeur_si and largeur_ss at ordinals 0 to 3.
            /// </summary>
            private DataColumn columnep_si;
            private DataColumn columnep_ss;
            private DataColumn columnlargeur_si;
            private DataColumn columnlargeur_ss;

            /// <summary>
            /// Sets the TableName "tblDiaphragm" that BP_DataSet.InitVars looks up, then builds the
            /// four columns.
            /// </summary>
            public tblDiaphragmDataTable()
            {
                this.TableName = "tblDiaphragm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ep_siColumn
            {
                get { return this.columnep_si; }
            }

            public DataColumn ep_ssColumn
            {
                get { return this.columnep_ss; }
            }

            public DataColumn largeur_siColumn
            {
                get { return this.columnlargeur_si; }
            }

            public DataColumn largeur_ssColumn
            {
                get { return this.columnlargeur_ss; }
            }

            /// <summary>
            /// Schema-only copy; the four column fields are reset from the copy's Columns so row
            /// access on the copy uses the copy's own columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblDiaphragmDataTable cln = (tblDiaphragmDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Gives DataTable.Clone a tblDiaphragmDataTable to fill, which keeps the copy typed.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblDiaphragmDataTable();
            }

            /// <summary>
            /// Rebinding by name; each string must equal the name passed to the DataColumn
            /// constructor in InitClass.
            /// </summary>
            internal void InitVars()
            {
                this.columnep_si = base.Columns["ep_si"];
                this.columnep_ss = base.Columns["ep_ss"];
                this.columnlargeur_si = base.Columns["largeur_si"];
                this.columnlargeur_ss = base.Columns["largeur_ss"];
            }

            /// <summary>
            /// Four stored columns with no expression and nulls allowed, so a new row can be added
            /// with nothing set, but its getters throw until each value is assigned.
            /// </summary>
            private void InitClass()
            {
                this.columnep_si = new DataColumn("ep_si", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep_si);
                this.columnep_ss = new DataColumn("ep_ss", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep_ss);
                this.columnlargeur_si = new DataColumn("largeur_si", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlargeur_si);
                this.columnlargeur_ss = new DataColumn("largeur_ss", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlargeur_ss);
            }


            /// <summary>
            /// Every NewRow call goes through here and yields a tblDiaphragmRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblDiaphragmRow(builder);
            }

            /// <summary>
            /// Kept in step with NewRowFromBuilder so the base table sees tblDiaphragmRow as the
            /// row type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblDiaphragmRow);
            }
        }

        public partial class tblDiaphragmRow : DataRow
        {
            /// <summary>
            /// Cached owner whose four column fields the properties index with.
            /// </summary>
            private tblDiaphragmDataTable tabletblDiaphragm;

            /// <summary>
            /// Reached only through NewRowFromBuilder, whose builder binds the row to a
            /// tblDiaphragmDataTable, so the cast holds.
            /// </summary>
            internal tblDiaphragmRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblDiaphragm = (tblDiaphragmDataTable)this.Table;
            }

            /// <summary>
            /// After row.ep_si = 8 the getter returns 8.0; on a fresh row it throws
            /// InvalidCastException because the stored value is DBNull.Value.
            /// </summary>
            public double ep_si
            {
                get { return (double)this[this.tabletblDiaphragm.ep_siColumn]; }
                set { this[this.tabletblDiaphragm.ep_siColumn] = value; }
            }

            public double ep_ss
            {
                get { return (double)this[this.tabletblDiaphragm.ep_ssColumn]; }
                set { this[this.tabletblDiaphragm.ep_ssColumn] = value; }
            }

            public double largeur_si
            {
                get { return (double)this[this.tabletblDiaphragm.largeur_siColumn]; }
                set { this[this.tabletblDiaphragm.largeur_siColumn] = value; }
            }

            /// <summary>
            /// Setting largeur_ss on a row already in Rows raises the table's column-change and
            /// row-change events, so handlers on the table see every write.
            /// </summary>
            public double largeur_ss
            {
                get { return (double)this[this.tabletblDiaphragm.largeur_ssColumn]; }
                set { this[this.tabletblDiaphragm.largeur_ssColumn] = value; }
            }
        }

        public partial class tblFatigue_Dat_P1DataTable : TypedTableBase<tblFatigue_Dat_P1Row>
        {
            /// <summary>
            /// One double column, length, at ordinal 0.
            /// </summary>
            private DataColumn columnlength;

            /// <summary>
            /// The name "tblFatigue_Dat_P1" must stay in step with the lookup in
            /// BP_DataSet.InitVars; if it changes alone, the set's field for this table is null
            /// after Clone.
            /// </summary>
            public tblFatigue_Dat_P1DataTable()
            {
                this.TableName = "tblFatigue_Dat_P1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Copies the one-column schema; InitVars rebinds columnlength so the length property
            /// keeps working on rows of the copy.
            /// </summary>
            public override DataTable Clone()
            {
                tblFatigue_Dat_P1DataTable cln = (tblFatigue_Dat_P1DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for DataTable.Clone; the cast in Clone depends on it.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblFatigue_Dat_P1DataTable();
            }

            /// <summary>
            /// If no column is named "length" the field becomes null, and row.length then throws
            /// ArgumentNullException.
            /// </summary>
            internal void InitVars()
            {
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// length is created as a stored double with no expression and is written as an XML
            /// element.
            /// </summary>
            private void InitClass()
            {
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// Typed row factory used by NewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblFatigue_Dat_P1Row(builder);
            }

            /// <summary>
            /// Row type reported to the base table; must match the factory above.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblFatigue_Dat_P1Row);
            }
        }

        public partial class tblFatigue_Dat_P1Row : DataRow
        {
            /// <summary>
            /// Owning table, cached so length can reach lengthColumn.
            /// </summary>
            private tblFatigue_Dat_P1DataTable tabletblFatigue_Dat_P1;

            /// <summary>
            /// Binds the row to the table its builder came from.
            /// </summary>
            internal tblFatigue_Dat_P1Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblFatigue_Dat_P1 = (tblFatigue_Dat_P1DataTable)this.Table;
            }

            /// <summary>
            /// Reads throw InvalidCastException until length is assigned; a row with length = 25
            /// returns 25.0.
            /// </summary>
            public double length
            {
                get { return (double)this[this.tabletblFatigue_Dat_P1.lengthColumn]; }
                set { this[this.tabletblFatigue_Dat_P1.lengthColumn] = value; }
            }
        }

        public partial class tblFatigue_Dat_P2DataTable : TypedTableBase<tblFatigue_Dat_P2Row>
        {
            /// <summary>
            /// Holds the same single length column as tblFatigue_Dat_P1 but is a separate type, so
            /// rows do not move between them: adding a P1 row to this table's Rows throws
            /// ArgumentException.
            /// </summary>
            private DataColumn columnlength;

            /// <summary>
            /// Named "tblFatigue_Dat_P2", the name the set uses to find it at index 4.
            /// </summary>
            public tblFatigue_Dat_P2DataTable()
            {
                this.TableName = "tblFatigue_Dat_P2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Typed schema copy with columnlength rebound to the copy's column.
            /// </summary>
            public override DataTable Clone()
            {
                tblFatigue_Dat_P2DataTable cln = (tblFatigue_Dat_P2DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Supplies the P2 type to DataTable.Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblFatigue_Dat_P2DataTable();
            }

            /// <summary>
            /// Single lookup by the name used in InitClass.
            /// </summary>
            internal void InitVars()
            {
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// One stored double column that holds DBNull.Value in each new row until set.
            /// </summary>
            private void InitClass()
            {
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// NewRow yields tblFatigue_Dat_P2Row through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblFatigue_Dat_P2Row(builder);
            }

            /// <summary>
            /// Must agree with the type built by NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblFatigue_Dat_P2Row);
            }
        }

        public partial class tblFatigue_Dat_P2Row : DataRow
        {
            /// <summary>
            /// Cached owner used by the length property.
            /// </summary>
            private tblFatigue_Dat_P2DataTable tabletblFatigue_Dat_P2;

            internal tblFatigue_Dat_P2Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblFatigue_Dat_P2 = (tblFatigue_Dat_P2DataTable)this.Table;
            }

            /// <summary>
            /// Unboxes to double; a stored DBNull.Value makes it throw InvalidCastException.
            /// </summary>
            public double length
            {
                get { return (double)this[this.tabletblFatigue_Dat_P2.lengthColumn]; }
                set { this[this.tabletblFatigue_Dat_P2.lengthColumn] = value; }
            }
        }

        public partial class tblSections_Ame_P1DataTable : TypedTableBase<tblSections_Ame_P1Row>
        {
            /// <summary>
            /// Two double columns, ep at ordinal 0 and length at ordinal 1; for a row with ep = 10
            /// and length = 4, ItemArray is {10.0, 4.0}.
            /// </summary>
            private DataColumn columnep;
            private DataColumn columnlength;

            /// <summary>
            /// Index 5 in the set; the constructor names the table and builds both columns.
            /// </summary>
            public tblSections_Ame_P1DataTable()
            {
                this.TableName = "tblSections_Ame_P1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn epColumn
            {
                get { return this.columnep; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Copy without rows, with columnep and columnlength rebound to the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_Ame_P1DataTable cln = (tblSections_Ame_P1DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes sure the copy from Clone is a tblSections_Ame_P1DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSections_Ame_P1DataTable();
            }

            /// <summary>
            /// Both lookups go by name, so their order here does not affect ordinals; only the
            /// order of Add calls in InitClass sets them.
            /// </summary>
            internal void InitVars()
            {
                this.columnep = base.Columns["ep"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// The order of Add calls fixes the ordinals: ep first, then length.
            /// </summary>
            private void InitClass()
            {
                this.columnep = new DataColumn("ep", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// Typed rows for NewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_Ame_P1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_Ame_P1Row);
            }
        }

        public partial class tblSections_Ame_P1Row : DataRow
        {
            /// <summary>
            /// Owner cached at construction.
            /// </summary>
            private tblSections_Ame_P1DataTable tabletblSections_Ame_P1;

            internal tblSections_Ame_P1Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Ame_P1 = (tblSections_Ame_P1DataTable)this.Table;
            }

            /// <summary>
            /// ep throws InvalidCastException while unset, so assign it before reading.
            /// </summary>
            public double ep
            {
                get { return (double)this[this.tabletblSections_Ame_P1.epColumn]; }
                set { this[this.tabletblSections_Ame_P1.epColumn] = value; }
            }

            /// <summary>
            /// Same unboxing rule as ep: DBNull.Value in length makes the read throw.
            /// </summary>
            public double length
            {
                get { return (double)this[this.tabletblSections_Ame_P1.lengthColumn]; }
                set { this[this.tabletblSections_Ame_P1.lengthColumn] = value; }
            }
        }

        public partial class tblSections_Ame_P2DataTable : TypedTableBase<tblSections_Ame_P2Row>
        {
            /// <summary>
            /// Same two columns as tblSections_Ame_P1 in a separate table at index 6, so values
            /// stored in one never appear in the other.
            /// </summary>
            private DataColumn columnep;
            private DataColumn columnlength;

            /// <summary>
            /// Named "tblSections_Ame_P2" for the set's lookup by name.
            /// </summary>
            public tblSections_Ame_P2DataTable()
            {
                this.TableName = "tblSections_Ame_P2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn epColumn
            {
                get { return this.columnep; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Typed copy; the fields are repointed at the copy's ep and length columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_Ame_P2DataTable cln = (tblSections_Ame_P2DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Factory that DataTable.Clone uses to create the copy.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSections_Ame_P2DataTable();
            }

            /// <summary>
            /// Rebinds both fields by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnep = base.Columns["ep"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// ep then length, at ordinals 0 and 1.
            /// </summary>
            private void InitClass()
            {
                this.columnep = new DataColumn("ep", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// NewRow returns tblSections_Ame_P2Row through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_Ame_P2Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_Ame_P2Row);
            }
        }

        public partial class tblSections_Ame_P2Row : DataRow
        {
            /// <summary>
            /// Owning table, cached for the two properties.
            /// </summary>
            private tblSections_Ame_P2DataTable tabletblSections_Ame_P2;

            /// <summary>
            /// The builder binds this row to a tblSections_Ame_P2DataTable, so the cast cannot
            /// fail.
            /// </summary>
            internal tblSections_Ame_P2Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Ame_P2 = (tblSections_Ame_P2DataTable)this.Table;
            }

            /// <summary>
            /// Reading before any assignment throws InvalidCastException.
            /// </summary>
            public double ep
            {
                get { return (double)this[this.tabletblSections_Ame_P2.epColumn]; }
                set { this[this.tabletblSections_Ame_P2.epColumn] = value; }
            }

            public double length
            {
                get { return (double)this[this.tabletblSections_Ame_P2.lengthColumn]; }
                set { this[this.tabletblSections_Ame_P2.lengthColumn] = value; }
            }
        }

        public partial class tblSections_ArmaturesDataTable : TypedTableBase<tblSections_ArmaturesRow>
        {
            /// <summary>
            /// Five double columns at ordinals 0 to 4: As1, As2, e1, e2 and length.
            /// </summary>
            private DataColumn columnAs1;
            private DataColumn columnAs2;
            private DataColumn columne1;
            private DataColumn columne2;
            private DataColumn columnlength;

            /// <summary>
            /// Index 7 in the set; the name is set before the columns are built.
            /// </summary>
            public tblSections_ArmaturesDataTable()
            {
                this.TableName = "tblSections_Armatures";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Exposed so callers can index rows by column object instead of by name; the object is
            /// valid only for this table, not for a clone of it.
            /// </summary>
            public DataColumn As1Column
            {
                get { return this.columnAs1; }
            }

            public DataColumn As2Column
            {
                get { return this.columnAs2; }
            }

            public DataColumn e1Column
            {
                get { return this.columne1; }
            }

            public DataColumn e2Column
            {
                get { return this.columne2; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// The copy keeps all five columns and no rows; InitVars rebinds the five fields.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_ArmaturesDataTable cln = (tblSections_ArmaturesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblSections_ArmaturesDataTable();
            }

            /// <summary>
            /// Rebinds the five fields; a name with no matching column leaves that field null.
            /// </summary>
            internal void InitVars()
            {
                this.columnAs1 = base.Columns["As1"];
                this.columnAs2 = base.Columns["As2"];
                this.columne1 = base.Columns["e1"];
                this.columne2 = base.Columns["e2"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// Adds the five stored columns. Rows read through column objects, not ordinals, so
            /// adding a column later would not shift what these properties return.
            /// </summary>
            private void InitClass()
            {
                this.columnAs1 = new DataColumn("As1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs1);
                this.columnAs2 = new DataColumn("As2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAs2);
                this.columne1 = new DataColumn("e1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columne1);
                this.columne2 = new DataColumn("e2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columne2);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// Typed row factory behind NewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_ArmaturesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_ArmaturesRow);
            }
        }

        public partial class tblSections_ArmaturesRow : DataRow
        {
            /// <summary>
            /// Owning table, cached once per row.
            /// </summary>
            private tblSections_ArmaturesDataTable tabletblSections_Armatures;

            internal tblSections_ArmaturesRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Armatures = (tblSections_ArmaturesDataTable)this.Table;
            }

            /// <summary>
            /// After row.As1 = 2.5 the getter returns 2.5; on an unset row it throws
            /// InvalidCastException.
            /// </summary>
            public double As1
            {
                get { return (double)this[this.tabletblSections_Armatures.As1Column]; }
                set { this[this.tabletblSections_Armatures.As1Column] = value; }
            }

            public double As2
            {
                get { return (double)this[this.tabletblSections_Armatures.As2Column]; }
                set { this[this.tabletblSections_Armatures.As2Column] = value; }
            }

            public double e1
            {
                get { return (double)this[this.tabletblSections_Armatures.e1Column]; }
                set { this[this.tabletblSections_Armatures.e1Column] = value; }
            }

            public double e2
            {
                get { return (double)this[this.tabletblSections_Armatures.e2Column]; }
                set { this[this.tabletblSections_Armatures.e2Column] = value; }
            }

            /// <summary>
            /// length is ordinal 4, the last value in ItemArray.
            /// </summary>
            public double length
            {
                get { return (double)this[this.tabletblSections_Armatures.lengthColumn]; }
                set { this[this.tabletblSections_Armatures.lengthColumn] = value; }
            }
        }

        public partial class tblSections_HeightDataTable : TypedTableBase<tblSections_HeightRow>
        {
            /// <summary>
            /// Five double columns: h_inter first at ordinal 0, then h1, h2, inter_position and
            /// length at ordinal 4.
            /// </summary>
            private DataColumn columnh_inter;
            private DataColumn columnh1;
            private DataColumn columnh2;
            private DataColumn columninter_position;
            private DataColumn columnlength;

            /// <summary>
            /// Index 8 in the set; the name comes first, then the five columns.
            /// </summary>
            public tblSections_HeightDataTable()
            {
                this.TableName = "tblSections_Height";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn h_interColumn
            {
                get { return this.columnh_inter; }
            }

            public DataColumn h1Column
            {
                get { return this.columnh1; }
            }

            public DataColumn h2Column
            {
                get { return this.columnh2; }
            }

            public DataColumn inter_positionColumn
            {
                get { return this.columninter_position; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Typed copy with the five column fields rebound to the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_HeightDataTable cln = (tblSections_HeightDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Copy factory used by DataTable.Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSections_HeightDataTable();
            }

            /// <summary>
            /// Rebinds all five fields by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnh_inter = base.Columns["h_inter"];
                this.columnh1 = base.Columns["h1"];
                this.columnh2 = base.Columns["h2"];
                this.columninter_position = base.Columns["inter_position"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// The order of Add calls fixes the ordinals. Every column has a null expression, so
            /// nothing computes h_inter or inter_position from the other columns; each is stored as
            /// assigned.
            /// </summary>
            private void InitClass()
            {
                this.columnh_inter = new DataColumn("h_inter", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnh_inter);
                this.columnh1 = new DataColumn("h1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnh1);
                this.columnh2 = new DataColumn("h2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnh2);
                this.columninter_position = new DataColumn("inter_position", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columninter_position);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// Typed row factory behind NewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_HeightRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_HeightRow);
            }
        }

        public partial class tblSections_HeightRow : DataRow
        {
            /// <summary>
            /// Cached owner for the five properties.
            /// </summary>
            private tblSections_HeightDataTable tabletblSections_Height;

            internal tblSections_HeightRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Height = (tblSections_HeightDataTable)this.Table;
            }

            /// <summary>
            /// The h_inter getter unboxes; a stored DBNull.Value throws InvalidCastException.
            /// </summary>
            public double h_inter
            {
                get { return (double)this[this.tabletblSections_Height.h_interColumn]; }
                set { this[this.tabletblSections_Height.h_interColumn] = value; }
            }

            public double h1
            {
                get { return (double)this[this.tabletblSections_Height.h1Column]; }
                set { this[this.tabletblSections_Height.h1Column] = value; }
            }

            public double h2
            {
                get { return (double)this[this.tabletblSections_Height.h2Column]; }
                set { this[this.tabletblSections_Height.h2Column] = value; }
            }

            /// <summary>
            /// inter_position is ordinal 3, so ItemArray[3] holds the same value.
            /// </summary>
            public double inter_position
            {
                get { return (double)this[this.tabletblSections_Height.inter_positionColumn]; }
                set { this[this.tabletblSections_Height.inter_positionColumn] = value; }
            }

            public double length
            {
                get { return (double)this[this.tabletblSections_Height.lengthColumn]; }
                set { this[this.tabletblSections_Height.lengthColumn] = value; }
            }
        }

        public partial class tblSections_Thicknesses_SI_P1DataTable : TypedTableBase<tblSections_Thicknesses_SI_P1Row>
        {
            /// <summary>
            /// Four double columns b, ep1, ep2 and length. The other three Thicknesses tables
            /// declare the same four names in separate types, so their rows cannot be exchanged.
            /// </summary>
            private DataColumn columnb;
            private DataColumn columnep1;
            private DataColumn columnep2;
            private DataColumn columnlength;

            /// <summary>
            /// Index 9 in the set.
            /// </summary>
            public tblSections_Thicknesses_SI_P1DataTable()
            {
                this.TableName = "tblSections_Thicknesses_SI_P1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn bColumn
            {
                get { return this.columnb; }
            }

            public DataColumn ep1Column
            {
                get { return this.columnep1; }
            }

            public DataColumn ep2Column
            {
                get { return this.columnep2; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Typed copy with its fields rebound to the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_Thicknesses_SI_P1DataTable cln = (tblSections_Thicknesses_SI_P1DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Gives DataTable.Clone the typed instance.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSections_Thicknesses_SI_P1DataTable();
            }

            /// <summary>
            /// Rebinds the four fields by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnb = base.Columns["b"];
                this.columnep1 = base.Columns["ep1"];
                this.columnep2 = base.Columns["ep2"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// b is ordinal 0 and length is ordinal 3.
            /// </summary>
            private void InitClass()
            {
                this.columnb = new DataColumn("b", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnep1 = new DataColumn("ep1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep1);
                this.columnep2 = new DataColumn("ep2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep2);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// NewRow returns tblSections_Thicknesses_SI_P1Row through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_Thicknesses_SI_P1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_Thicknesses_SI_P1Row);
            }
        }

        public partial class tblSections_Thicknesses_SI_P1Row : DataRow
        {
            /// <summary>
            /// Owner cached at construction.
            /// </summary>
            private tblSections_Thicknesses_SI_P1DataTable tabletblSections_Thicknesses_SI_P1;

            internal tblSections_Thicknesses_SI_P1Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Thicknesses_SI_P1 = (tblSections_Thicknesses_SI_P1DataTable)this.Table;
            }

            /// <summary>
            /// After b = 300 the getter returns 300.0; reading it unset throws
            /// InvalidCastException.
            /// </summary>
            public double b
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P1.bColumn]; }
                set { this[this.tabletblSections_Thicknesses_SI_P1.bColumn] = value; }
            }

            public double ep1
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P1.ep1Column]; }
                set { this[this.tabletblSections_Thicknesses_SI_P1.ep1Column] = value; }
            }

            public double ep2
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P1.ep2Column]; }
                set { this[this.tabletblSections_Thicknesses_SI_P1.ep2Column] = value; }
            }

            /// <summary>
            /// Same unboxing rule: length must be assigned before it is read.
            /// </summary>
            public double length
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P1.lengthColumn]; }
                set { this[this.tabletblSections_Thicknesses_SI_P1.lengthColumn] = value; }
            }
        }

        public partial class tblSections_Thicknesses_SI_P2DataTable : TypedTableBase<tblSections_Thicknesses_SI_P2Row>
        {
            /// <summary>
            /// Same four columns as tblSections_Thicknesses_SI_P1, at index 10; a row made by one
            /// of the two tables cannot be added to the other.
            /// </summary>
            private DataColumn columnb;
            private DataColumn columnep1;
            private DataColumn columnep2;
            private DataColumn columnlength;

            /// <summary>
            /// Named "tblSections_Thicknesses_SI_P2" for the set's lookup.
            /// </summary>
            public tblSections_Thicknesses_SI_P2DataTable()
            {
                this.TableName = "tblSections_Thicknesses_SI_P2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn bColumn
            {
                get { return this.columnb; }
            }

            public DataColumn ep1Column
            {
                get { return this.columnep1; }
            }

            public DataColumn ep2Column
            {
                get { return this.columnep2; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Schema-only copy with its four fields rebound.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_Thicknesses_SI_P2DataTable cln = (tblSections_Thicknesses_SI_P2DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Factory used by DataTable.Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSections_Thicknesses_SI_P2DataTable();
            }

            /// <summary>
            /// Lookups by the names used in InitClass.
            /// </summary>
            internal void InitVars()
            {
                this.columnb = base.Columns["b"];
                this.columnep1 = base.Columns["ep1"];
                this.columnep2 = base.Columns["ep2"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// Four stored doubles, each DBNull.Value in a new row.
            /// </summary>
            private void InitClass()
            {
                this.columnb = new DataColumn("b", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnep1 = new DataColumn("ep1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep1);
                this.columnep2 = new DataColumn("ep2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep2);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// Typed row factory.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_Thicknesses_SI_P2Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_Thicknesses_SI_P2Row);
            }
        }

        public partial class tblSections_Thicknesses_SI_P2Row : DataRow
        {
            /// <summary>
            /// Cached owning table.
            /// </summary>
            private tblSections_Thicknesses_SI_P2DataTable tabletblSections_Thicknesses_SI_P2;

            internal tblSections_Thicknesses_SI_P2Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Thicknesses_SI_P2 = (tblSections_Thicknesses_SI_P2DataTable)this.Table;
            }

            /// <summary>
            /// The b getter throws InvalidCastException until b is assigned.
            /// </summary>
            public double b
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P2.bColumn]; }
                set { this[this.tabletblSections_Thicknesses_SI_P2.bColumn] = value; }
            }

            public double ep1
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P2.ep1Column]; }
                set { this[this.tabletblSections_Thicknesses_SI_P2.ep1Column] = value; }
            }

            public double ep2
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P2.ep2Column]; }
                set { this[this.tabletblSections_Thicknesses_SI_P2.ep2Column] = value; }
            }

            public double length
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SI_P2.lengthColumn]; }
                set { this[this.tabletblSections_Thicknesses_SI_P2.lengthColumn] = value; }
            }
        }

        public partial class tblSections_Thicknesses_SS_P1DataTable : TypedTableBase<tblSections_Thicknesses_SS_P1Row>
        {
            /// <summary>
            /// Four double columns, b at ordinal 0 through length at ordinal 3, at set index 11.
            /// </summary>
            private DataColumn columnb;
            private DataColumn columnep1;
            private DataColumn columnep2;
            private DataColumn columnlength;

            /// <summary>
            /// Named "tblSections_Thicknesses_SS_P1", the string BP_DataSet.InitVars looks up.
            /// </summary>
            public tblSections_Thicknesses_SS_P1DataTable()
            {
                this.TableName = "tblSections_Thicknesses_SS_P1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn bColumn
            {
                get { return this.columnb; }
            }

            public DataColumn ep1Column
            {
                get { return this.columnep1; }
            }

            public DataColumn ep2Column
            {
                get { return this.columnep2; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Copy without rows, its four fields repointed to the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_Thicknesses_SS_P1DataTable cln = (tblSections_Thicknesses_SS_P1DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for DataTable.Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSections_Thicknesses_SS_P1DataTable();
            }

            /// <summary>
            /// A name that no column carries leaves that field null.
            /// </summary>
            internal void InitVars()
            {
                this.columnb = base.Columns["b"];
                this.columnep1 = base.Columns["ep1"];
                this.columnep2 = base.Columns["ep2"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// Order of Add calls: b, ep1, ep2, length.
            /// </summary>
            private void InitClass()
            {
                this.columnb = new DataColumn("b", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnep1 = new DataColumn("ep1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep1);
                this.columnep2 = new DataColumn("ep2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep2);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// NewRow produces tblSections_Thicknesses_SS_P1Row here.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_Thicknesses_SS_P1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_Thicknesses_SS_P1Row);
            }
        }

        public partial class tblSections_Thicknesses_SS_P1Row : DataRow
        {
            /// <summary>
            /// Owner cached for the four properties.
            /// </summary>
            private tblSections_Thicknesses_SS_P1DataTable tabletblSections_Thicknesses_SS_P1;

            internal tblSections_Thicknesses_SS_P1Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Thicknesses_SS_P1 = (tblSections_Thicknesses_SS_P1DataTable)this.Table;
            }

            public double b
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P1.bColumn]; }
                set { this[this.tabletblSections_Thicknesses_SS_P1.bColumn] = value; }
            }

            /// <summary>
            /// ep1 unboxes; DBNull.Value in the column throws InvalidCastException.
            /// </summary>
            public double ep1
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P1.ep1Column]; }
                set { this[this.tabletblSections_Thicknesses_SS_P1.ep1Column] = value; }
            }

            public double ep2
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P1.ep2Column]; }
                set { this[this.tabletblSections_Thicknesses_SS_P1.ep2Column] = value; }
            }

            public double length
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P1.lengthColumn]; }
                set { this[this.tabletblSections_Thicknesses_SS_P1.lengthColumn] = value; }
            }
        }

        public partial class tblSections_Thicknesses_SS_P2DataTable : TypedTableBase<tblSections_Thicknesses_SS_P2Row>
        {
            /// <summary>
            /// Same four columns again, at set index 12, in a table separate from the other three
            /// Thicknesses tables.
            /// </summary>
            private DataColumn columnb;
            private DataColumn columnep1;
            private DataColumn columnep2;
            private DataColumn columnlength;

            /// <summary>
            /// Name used by the set's lookup; changing it alone leaves the set's field null after
            /// Clone.
            /// </summary>
            public tblSections_Thicknesses_SS_P2DataTable()
            {
                this.TableName = "tblSections_Thicknesses_SS_P2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn bColumn
            {
                get { return this.columnb; }
            }

            public DataColumn ep1Column
            {
                get { return this.columnep1; }
            }

            public DataColumn ep2Column
            {
                get { return this.columnep2; }
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// Typed copy with its fields rebound.
            /// </summary>
            public override DataTable Clone()
            {
                tblSections_Thicknesses_SS_P2DataTable cln = (tblSections_Thicknesses_SS_P2DataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Factory for DataTable.Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSections_Thicknesses_SS_P2DataTable();
            }

            /// <summary>
            /// Rebinds b, ep1, ep2 and length by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnb = base.Columns["b"];
                this.columnep1 = base.Columns["ep1"];
                this.columnep2 = base.Columns["ep2"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// Ordinals 0 to 3 in this order.
            /// </summary>
            private void InitClass()
            {
                this.columnb = new DataColumn("b", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnep1 = new DataColumn("ep1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep1);
                this.columnep2 = new DataColumn("ep2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep2);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// Typed row factory behind NewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSections_Thicknesses_SS_P2Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSections_Thicknesses_SS_P2Row);
            }
        }

        public partial class tblSections_Thicknesses_SS_P2Row : DataRow
        {
            /// <summary>
            /// Cached owner.
            /// </summary>
            private tblSections_Thicknesses_SS_P2DataTable tabletblSections_Thicknesses_SS_P2;

            internal tblSections_Thicknesses_SS_P2Row(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSections_Thicknesses_SS_P2 = (tblSections_Thicknesses_SS_P2DataTable)this.Table;
            }

            public double b
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P2.bColumn]; }
                set { this[this.tabletblSections_Thicknesses_SS_P2.bColumn] = value; }
            }

            public double ep1
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P2.ep1Column]; }
                set { this[this.tabletblSections_Thicknesses_SS_P2.ep1Column] = value; }
            }

            /// <summary>
            /// For a row with ep2 = 6 the getter returns 6.0; before any assignment it throws
            /// InvalidCastException.
            /// </summary>
            public double ep2
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P2.ep2Column]; }
                set { this[this.tabletblSections_Thicknesses_SS_P2.ep2Column] = value; }
            }

            public double length
            {
                get { return (double)this[this.tabletblSections_Thicknesses_SS_P2.lengthColumn]; }
                set { this[this.tabletblSections_Thicknesses_SS_P2.lengthColumn] = value; }
            }
        }

        public partial class tblSpanDataTable : TypedTableBase<tblSpanRow>
        {
            /// <summary>
            /// One double column, length, at set index 13.
            /// </summary>
            private DataColumn columnlength;

            /// <summary>
            /// Named "tblSpan" for the set's lookup by name.
            /// </summary>
            public tblSpanDataTable()
            {
                this.TableName = "tblSpan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn lengthColumn
            {
                get { return this.columnlength; }
            }

            /// <summary>
            /// One-column typed copy with columnlength rebound.
            /// </summary>
            public override DataTable Clone()
            {
                tblSpanDataTable cln = (tblSpanDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory for DataTable.Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSpanDataTable();
            }

            /// <summary>
            /// A name mismatch leaves the field null, and row.length then throws
            /// ArgumentNullException.
            /// </summary>
            internal void InitVars()
            {
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// One stored double column with no expression.
            /// </summary>
            private void InitClass()
            {
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }


            /// <summary>
            /// Deriving from TypedTableBase lets foreach over the table yield tblSpanRow, a cast
            /// that holds because this factory makes only tblSpanRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSpanRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSpanRow);
            }
        }

        public partial class tblSpanRow : DataRow
        {
            /// <summary>
            /// Owning table, cached.
            /// </summary>
            private tblSpanDataTable tabletblSpan;

            internal tblSpanRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSpan = (tblSpanDataTable)this.Table;
            }

            /// <summary>
            /// Unboxes the stored value; a row with length = 40 returns 40.0, and an unset row
            /// throws InvalidCastException.
            /// </summary>
            public double length
            {
                get { return (double)this[this.tabletblSpan.lengthColumn]; }
                set { this[this.tabletblSpan.lengthColumn] = value; }
            }
        }

        public partial class tblSupportDataTable : TypedTableBase<tblSupportRow>
        {
            /// <summary>
            /// Three double columns: angle at ordinal 0, denivellation at 1 and x at 2.
            /// </summary>
            private DataColumn columnangle;
            private DataColumn columndenivellation;
            private DataColumn columnx;

            /// <summary>
            /// Index 14 in the set; the name is set before the columns are built.
            /// </summary>
            public tblSupportDataTable()
            {
                this.TableName = "tblSupport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn angleColumn
            {
                get { return this.columnangle; }
            }

            public DataColumn denivellationColumn
            {
                get { return this.columndenivellation; }
            }

            public DataColumn xColumn
            {
                get { return this.columnx; }
            }

            /// <summary>
            /// Typed copy with its three fields rebound to the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                tblSupportDataTable cln = (tblSupportDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Copy factory for DataTable.Clone.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblSupportDataTable();
            }

            /// <summary>
            /// Rebinds angle, denivellation and x by name.
            /// </summary>
            internal void InitVars()
            {
                this.columnangle = base.Columns["angle"];
                this.columndenivellation = base.Columns["denivellation"];
                this.columnx = base.Columns["x"];
            }

            /// <summary>
            /// Add order fixes the ordinals; for a row with angle 90, denivellation 0 and x 12,
            /// ItemArray is {90.0, 0.0, 12.0}.
            /// </summary>
            private void InitClass()
            {
                this.columnangle = new DataColumn("angle", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnangle);
                this.columndenivellation = new DataColumn("denivellation", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndenivellation);
                this.columnx = new DataColumn("x", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnx);
            }


            /// <summary>
            /// NewRow returns tblSupportRow through this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblSupportRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblSupportRow);
            }
        }

        public partial class tblSupportRow : DataRow
        {
            /// <summary>
            /// Cached owner for the three properties.
            /// </summary>
            private tblSupportDataTable tabletblSupport;

            internal tblSupportRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblSupport = (tblSupportDataTable)this.Table;
            }

            /// <summary>
            /// The angle getter throws InvalidCastException until angle is set.
            /// </summary>
            public double angle
            {
                get { return (double)this[this.tabletblSupport.angleColumn]; }
                set { this[this.tabletblSupport.angleColumn] = value; }
            }

            public double denivellation
            {
                get { return (double)this[this.tabletblSupport.denivellationColumn]; }
                set { this[this.tabletblSupport.denivellationColumn] = value; }
            }

            /// <summary>
            /// x is ordinal 2, the last value in ItemArray.
            /// </summary>
            public double x
            {
                get { return (double)this[this.tabletblSupport.xColumn]; }
                set { this[this.tabletblSupport.xColumn] = value; }
            }
        }

        public partial class tbl_Railway_BridgeDataTable : TypedTableBase<tbl_Railway_BridgeRow>
        {
            /// <summary>
            /// Thirty-six columns: 35 doubles followed by id, the only string column in the whole
            /// set, at ordinal 35.
            /// </summary>
            private DataColumn columnB1;
            private DataColumn columnB2;
            private DataColumn columncharge_armement_1_voie;
            private DataColumn columncharge_ballast_charge;
            private DataColumn columncharge_ballast_distance;
            private DataColumn columncharge_caniveau_cables_droite_charge;
            private DataColumn columncharge_caniveau_cables_droite_distance;
            private DataColumn columncharge_caniveau_cables_gauche_charge;
            private DataColumn columncharge_caniveau_cables_gauche_distance;
            private DataColumn columncharge_caniveau_eau_droite_charge;
            private DataColumn columncharge_caniveau_eau_droite_distance;
            private DataColumn columncharge_caniveau_eau_gauche_charge;
            private DataColumn columncharge_caniveau_eau_gauche_distance;
            private DataColumn columncharge_complement_ossature;
            private DataColumn columncharge_contreventement_inferieur;
            private DataColumn columncharge_corniche_droite_charge;
            private DataColumn columncharge_corniche_droite_distance;
            private DataColumn columncharge_corniche_gauche_charge;
            private DataColumn columncharge_corniche_gauche_distance;
            private DataColumn columncharge_etaincheite_charge;
            private DataColumn columncharge_etaincheite_distance;
            private DataColumn columnentraxe_voies;
            private DataColumn columnep_raid_hor;
            private DataColumn columnep_raid_vert;
            private DataColumn columnepp;
            private DataColumn columneppDiaphInter;
            private DataColumn columnEXW1;
            private DataColumn columnEXW2;
            private DataColumn columnHTH;
            private DataColumn columnLFT_DiaphInter;
            private DataColumn columnLFW_DiaphInter;
            private DataColumn columnLTH;
            private DataColumn columnUFT_DiaphInter;
            private DataColumn columnUFW_DiaphInter;
            private DataColumn columnZTH;
            private DataColumn columnid;

            /// <summary>
            /// Index 15, the last table InitClass adds to the set.
            /// </summary>
            public tbl_Railway_BridgeDataTable()
            {
                this.TableName = "tbl_Railway_Bridge";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each column accessor returns the field InitVars rebinds, so after Clone it gives the
            /// copy's column.
            /// </summary>
            public DataColumn B1Column
            {
                get { return this.columnB1; }
            }

            public DataColumn B2Column
            {
                get { return this.columnB2; }
            }

            public DataColumn charge_armement_1_voieColumn
            {
                get { return this.columncharge_armement_1_voie; }
            }

            public DataColumn charge_ballast_chargeColumn
            {
                get { return this.columncharge_ballast_charge; }
            }

            public DataColumn charge_ballast_distanceColumn
            {
                get { return this.columncharge_ballast_distance; }
            }

            public DataColumn charge_caniveau_cables_droite_chargeColumn
            {
                get { return this.columncharge_caniveau_cables_droite_charge; }
            }

            public DataColumn charge_caniveau_cables_droite_distanceColumn
            {
                get { return this.columncharge_caniveau_cables_droite_distance; }
            }

            public DataColumn charge_caniveau_cables_gauche_chargeColumn
            {
                get { return this.columncharge_caniveau_cables_gauche_charge; }
            }

            public DataColumn charge_caniveau_cables_gauche_distanceColumn
            {
                get { return this.columncharge_caniveau_cables_gauche_distance; }
            }

            public DataColumn charge_caniveau_eau_droite_chargeColumn
            {
                get { return this.columncharge_caniveau_eau_droite_charge; }
            }

            public DataColumn charge_caniveau_eau_droite_distanceColumn
            {
                get { return this.columncharge_caniveau_eau_droite_distance; }
            }

            public DataColumn charge_caniveau_eau_gauche_chargeColumn
            {
                get { return this.columncharge_caniveau_eau_gauche_charge; }
            }

            public DataColumn charge_caniveau_eau_gauche_distanceColumn
            {
                get { return this.columncharge_caniveau_eau_gauche_distance; }
            }

            public DataColumn charge_complement_ossatureColumn
            {
                get { return this.columncharge_complement_ossature; }
            }

            public DataColumn charge_contreventement_inferieurColumn
            {
                get { return this.columncharge_contreventement_inferieur; }
            }

            public DataColumn charge_corniche_droite_chargeColumn
            {
                get { return this.columncharge_corniche_droite_charge; }
            }

            public DataColumn charge_corniche_droite_distanceColumn
            {
                get { return this.columncharge_corniche_droite_distance; }
            }

            public DataColumn charge_corniche_gauche_chargeColumn
            {
                get { return this.columncharge_corniche_gauche_charge; }
            }

            public DataColumn charge_corniche_gauche_distanceColumn
            {
                get { return this.columncharge_corniche_gauche_distance; }
            }

            public DataColumn charge_etaincheite_chargeColumn
            {
                get { return this.columncharge_etaincheite_charge; }
            }

            public DataColumn charge_etaincheite_distanceColumn
            {
                get { return this.columncharge_etaincheite_distance; }
            }

            public DataColumn entraxe_voiesColumn
            {
                get { return this.columnentraxe_voies; }
            }

            public DataColumn ep_raid_horColumn
            {
                get { return this.columnep_raid_hor; }
            }

            public DataColumn ep_raid_vertColumn
            {
                get { return this.columnep_raid_vert; }
            }

            public DataColumn eppColumn
            {
                get { return this.columnepp; }
            }

            public DataColumn eppDiaphInterColumn
            {
                get { return this.columneppDiaphInter; }
            }

            public DataColumn EXW1Column
            {
                get { return this.columnEXW1; }
            }

            public DataColumn EXW2Column
            {
                get { return this.columnEXW2; }
            }

            public DataColumn HTHColumn
            {
                get { return this.columnHTH; }
            }

            public DataColumn LFT_DiaphInterColumn
            {
                get { return this.columnLFT_DiaphInter; }
            }

            public DataColumn LFW_DiaphInterColumn
            {
                get { return this.columnLFW_DiaphInter; }
            }

            public DataColumn LTHColumn
            {
                get { return this.columnLTH; }
            }

            public DataColumn UFT_DiaphInterColumn
            {
                get { return this.columnUFT_DiaphInter; }
            }

            public DataColumn UFW_DiaphInterColumn
            {
                get { return this.columnUFW_DiaphInter; }
            }

            public DataColumn ZTHColumn
            {
                get { return this.columnZTH; }
            }

            /// <summary>
            /// id column, typed string, unlike every other column in the set.
            /// </summary>
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// Rows.Add attaches a detached row to this table; it throws ArgumentException if the
            /// row belongs to another table or is already in this one.
            /// </summary>
            public void Addtbl_Railway_BridgeRow(tbl_Railway_BridgeRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns a detached row with every column holding DBNull.Value; the row is not in
            /// Rows until it is passed to Addtbl_Railway_BridgeRow, and the cast holds because of
            /// NewRowFromBuilder.
            /// </summary>
            public tbl_Railway_BridgeRow Newtbl_Railway_BridgeRow()
            {
                return (tbl_Railway_BridgeRow)this.NewRow();
            }

            /// <summary>
            /// Copies all 36 columns and no rows; InitVars then rebinds every field to the copy.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_Railway_BridgeDataTable cln = (tbl_Railway_BridgeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed factory that DataTable.Clone relies on.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_Railway_BridgeDataTable();
            }

            /// <summary>
            /// Rebinds all 36 fields by name; each string must match the name given in InitClass or
            /// that field ends up null.
            /// </summary>
            internal void InitVars()
            {
                this.columnB1 = base.Columns["B1"];
                this.columnB2 = base.Columns["B2"];
                this.columncharge_armement_1_voie = base.Columns["charge_armement_1_voie"];
                this.columncharge_ballast_charge = base.Columns["charge_ballast_charge"];
                this.columncharge_ballast_distance = base.Columns["charge_ballast_distance"];
                this.columncharge_caniveau_cables_droite_charge = base.Columns["charge_caniveau_cables_droite_charge"];
                this.columncharge_caniveau_cables_droite_distance = base.Columns["charge_caniveau_cables_droite_distance"];
                this.columncharge_caniveau_cables_gauche_charge = base.Columns["charge_caniveau_cables_gauche_charge"];
                this.columncharge_caniveau_cables_gauche_distance = base.Columns["charge_caniveau_cables_gauche_distance"];
                this.columncharge_caniveau_eau_droite_charge = base.Columns["charge_caniveau_eau_droite_charge"];
                this.columncharge_caniveau_eau_droite_distance = base.Columns["charge_caniveau_eau_droite_distance"];
                this.columncharge_caniveau_eau_gauche_charge = base.Columns["charge_caniveau_eau_gauche_charge"];
                this.columncharge_caniveau_eau_gauche_distance = base.Columns["charge_caniveau_eau_gauche_distance"];
                this.columncharge_complement_ossature = base.Columns["charge_complement_ossature"];
                this.columncharge_contreventement_inferieur = base.Columns["charge_contreventement_inferieur"];
                this.columncharge_corniche_droite_charge = base.Columns["charge_corniche_droite_charge"];
                this.columncharge_corniche_droite_distance = base.Columns["charge_corniche_droite_distance"];
                this.columncharge_corniche_gauche_charge = base.Columns["charge_corniche_gauche_charge"];
                this.columncharge_corniche_gauche_distance = base.Columns["charge_corniche_gauche_distance"];
                this.columncharge_etaincheite_charge = base.Columns["charge_etaincheite_charge"];
                this.columncharge_etaincheite_distance = base.Columns["charge_etaincheite_distance"];
                this.columnentraxe_voies = base.Columns["entraxe_voies"];
                this.columnep_raid_hor = base.Columns["ep_raid_hor"];
                this.columnep_raid_vert = base.Columns["ep_raid_vert"];
                this.columnepp = base.Columns["epp"];
                this.columneppDiaphInter = base.Columns["eppDiaphInter"];
                this.columnEXW1 = base.Columns["EXW1"];
                this.columnEXW2 = base.Columns["EXW2"];
                this.columnHTH = base.Columns["HTH"];
                this.columnLFT_DiaphInter = base.Columns["LFT_DiaphInter"];
                this.columnLFW_DiaphInter = base.Columns["LFW_DiaphInter"];
                this.columnLTH = base.Columns["LTH"];
                this.columnUFT_DiaphInter = base.Columns["UFT_DiaphInter"];
                this.columnUFW_DiaphInter = base.Columns["UFW_DiaphInter"];
                this.columnZTH = base.Columns["ZTH"];
                // id is rebound like the doubles; only its data type differs.
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Adds 35 stored double columns and then the string id, all with no expression and no
            /// default, so a new row holds DBNull.Value in all 36.
            /// </summary>
            private void InitClass()
            {
                this.columnB1 = new DataColumn("B1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnB1);
                this.columnB2 = new DataColumn("B2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnB2);
                this.columncharge_armement_1_voie = new DataColumn("charge_armement_1_voie", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_armement_1_voie);
                this.columncharge_ballast_charge = new DataColumn("charge_ballast_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_ballast_charge);
                this.columncharge_ballast_distance = new DataColumn("charge_ballast_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_ballast_distance);
                this.columncharge_caniveau_cables_droite_charge = new DataColumn("charge_caniveau_cables_droite_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_cables_droite_charge);
                this.columncharge_caniveau_cables_droite_distance = new DataColumn("charge_caniveau_cables_droite_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_cables_droite_distance);
                this.columncharge_caniveau_cables_gauche_charge = new DataColumn("charge_caniveau_cables_gauche_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_cables_gauche_charge);
                this.columncharge_caniveau_cables_gauche_distance = new DataColumn("charge_caniveau_cables_gauche_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_cables_gauche_distance);
                this.columncharge_caniveau_eau_droite_charge = new DataColumn("charge_caniveau_eau_droite_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_eau_droite_charge);
                this.columncharge_caniveau_eau_droite_distance = new DataColumn("charge_caniveau_eau_droite_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_eau_droite_distance);
                this.columncharge_caniveau_eau_gauche_charge = new DataColumn("charge_caniveau_eau_gauche_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_eau_gauche_charge);
                this.columncharge_caniveau_eau_gauche_distance = new DataColumn("charge_caniveau_eau_gauche_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_caniveau_eau_gauche_distance);
                this.columncharge_complement_ossature = new DataColumn("charge_complement_ossature", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_complement_ossature);
                this.columncharge_contreventement_inferieur = new DataColumn("charge_contreventement_inferieur", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_contreventement_inferieur);
                this.columncharge_corniche_droite_charge = new DataColumn("charge_corniche_droite_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_corniche_droite_charge);
                this.columncharge_corniche_droite_distance = new DataColumn("charge_corniche_droite_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_corniche_droite_distance);
                this.columncharge_corniche_gauche_charge = new DataColumn("charge_corniche_gauche_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_corniche_gauche_charge);
                this.columncharge_corniche_gauche_distance = new DataColumn("charge_corniche_gauche_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_corniche_gauche_distance);
                this.columncharge_etaincheite_charge = new DataColumn("charge_etaincheite_charge", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_etaincheite_charge);
                this.columncharge_etaincheite_distance = new DataColumn("charge_etaincheite_distance", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columncharge_etaincheite_distance);
                this.columnentraxe_voies = new DataColumn("entraxe_voies", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnentraxe_voies);
                this.columnep_raid_hor = new DataColumn("ep_raid_hor", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep_raid_hor);
                this.columnep_raid_vert = new DataColumn("ep_raid_vert", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnep_raid_vert);
                this.columnepp = new DataColumn("epp", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnepp);
                this.columneppDiaphInter = new DataColumn("eppDiaphInter", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneppDiaphInter);
                this.columnEXW1 = new DataColumn("EXW1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnEXW1);
                this.columnEXW2 = new DataColumn("EXW2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnEXW2);
                this.columnHTH = new DataColumn("HTH", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnHTH);
                this.columnLFT_DiaphInter = new DataColumn("LFT_DiaphInter", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLFT_DiaphInter);
                this.columnLFW_DiaphInter = new DataColumn("LFW_DiaphInter", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLFW_DiaphInter);
                this.columnLTH = new DataColumn("LTH", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLTH);
                this.columnUFT_DiaphInter = new DataColumn("UFT_DiaphInter", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnUFT_DiaphInter);
                this.columnUFW_DiaphInter = new DataColumn("UFW_DiaphInter", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnUFW_DiaphInter);
                this.columnZTH = new DataColumn("ZTH", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnZTH);
                // Created with typeof(string), so assigning a value of another type to id is
                // converted to string or rejected when the row stores it.
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
            }


            /// <summary>
            /// NewRow and Newtbl_Railway_BridgeRow both get their rows from here.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_Railway_BridgeRow(builder);
            }

            /// <summary>
            /// Must match the factory's type so that typed enumeration and the new-row cast hold.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tbl_Railway_BridgeRow);
            }
        }

        public partial class tbl_Railway_BridgeRow : DataRow
        {
            /// <summary>
            /// Owning table, cached for the 36 properties.
            /// </summary>
            private tbl_Railway_BridgeDataTable tabletbl_Railway_Bridge;

            /// <summary>
            /// The builder binds the row to a tbl_Railway_BridgeDataTable, so this cast cannot
            /// fail.
            /// </summary>
            internal tbl_Railway_BridgeRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletbl_Railway_Bridge = (tbl_Railway_BridgeDataTable)this.Table;
            }

            /// <summary>
            /// The B1 getter unboxes to double and throws InvalidCastException while the column
            /// holds DBNull.Value.
            /// </summary>
            public double B1
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.B1Column]; }
                set { this[this.tabletbl_Railway_Bridge.B1Column] = value; }
            }

            public double B2
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.B2Column]; }
                set { this[this.tabletbl_Railway_Bridge.B2Column] = value; }
            }

            public double charge_armement_1_voie
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_armement_1_voieColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_armement_1_voieColumn] = value; }
            }

            public double charge_ballast_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_ballast_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_ballast_chargeColumn] = value; }
            }

            public double charge_ballast_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_ballast_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_ballast_distanceColumn] = value; }
            }

            public double charge_caniveau_cables_droite_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_droite_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_droite_chargeColumn] = value; }
            }

            public double charge_caniveau_cables_droite_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_droite_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_droite_distanceColumn] = value; }
            }

            public double charge_caniveau_cables_gauche_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_gauche_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_gauche_chargeColumn] = value; }
            }

            public double charge_caniveau_cables_gauche_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_gauche_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_cables_gauche_distanceColumn] = value; }
            }

            public double charge_caniveau_eau_droite_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_droite_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_droite_chargeColumn] = value; }
            }

            public double charge_caniveau_eau_droite_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_droite_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_droite_distanceColumn] = value; }
            }

            public double charge_caniveau_eau_gauche_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_gauche_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_gauche_chargeColumn] = value; }
            }

            public double charge_caniveau_eau_gauche_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_gauche_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_caniveau_eau_gauche_distanceColumn] = value; }
            }

            public double charge_complement_ossature
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_complement_ossatureColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_complement_ossatureColumn] = value; }
            }

            public double charge_contreventement_inferieur
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_contreventement_inferieurColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_contreventement_inferieurColumn] = value; }
            }

            public double charge_corniche_droite_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_corniche_droite_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_corniche_droite_chargeColumn] = value; }
            }

            public double charge_corniche_droite_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_corniche_droite_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_corniche_droite_distanceColumn] = value; }
            }

            public double charge_corniche_gauche_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_corniche_gauche_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_corniche_gauche_chargeColumn] = value; }
            }

            public double charge_corniche_gauche_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_corniche_gauche_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_corniche_gauche_distanceColumn] = value; }
            }

            public double charge_etaincheite_charge
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_etaincheite_chargeColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_etaincheite_chargeColumn] = value; }
            }

            public double charge_etaincheite_distance
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.charge_etaincheite_distanceColumn]; }
                set { this[this.tabletbl_Railway_Bridge.charge_etaincheite_distanceColumn] = value; }
            }

            /// <summary>
            /// entraxe_voies is ordinal 21 in the Add order of InitClass, so ItemArray[21] holds
            /// the same value.
            /// </summary>
            public double entraxe_voies
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.entraxe_voiesColumn]; }
                set { this[this.tabletbl_Railway_Bridge.entraxe_voiesColumn] = value; }
            }

            public double ep_raid_hor
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.ep_raid_horColumn]; }
                set { this[this.tabletbl_Railway_Bridge.ep_raid_horColumn] = value; }
            }

            public double ep_raid_vert
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.ep_raid_vertColumn]; }
                set { this[this.tabletbl_Railway_Bridge.ep_raid_vertColumn] = value; }
            }

            public double epp
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.eppColumn]; }
                set { this[this.tabletbl_Railway_Bridge.eppColumn] = value; }
            }

            public double eppDiaphInter
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.eppDiaphInterColumn]; }
                set { this[this.tabletbl_Railway_Bridge.eppDiaphInterColumn] = value; }
            }

            public double EXW1
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.EXW1Column]; }
                set { this[this.tabletbl_Railway_Bridge.EXW1Column] = value; }
            }

            public double EXW2
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.EXW2Column]; }
                set { this[this.tabletbl_Railway_Bridge.EXW2Column] = value; }
            }

            public double HTH
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.HTHColumn]; }
                set { this[this.tabletbl_Railway_Bridge.HTHColumn] = value; }
            }

            public double LFT_DiaphInter
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.LFT_DiaphInterColumn]; }
                set { this[this.tabletbl_Railway_Bridge.LFT_DiaphInterColumn] = value; }
            }

            public double LFW_DiaphInter
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.LFW_DiaphInterColumn]; }
                set { this[this.tabletbl_Railway_Bridge.LFW_DiaphInterColumn] = value; }
            }

            public double LTH
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.LTHColumn]; }
                set { this[this.tabletbl_Railway_Bridge.LTHColumn] = value; }
            }

            public double UFT_DiaphInter
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.UFT_DiaphInterColumn]; }
                set { this[this.tabletbl_Railway_Bridge.UFT_DiaphInterColumn] = value; }
            }

            public double UFW_DiaphInter
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.UFW_DiaphInterColumn]; }
                set { this[this.tabletbl_Railway_Bridge.UFW_DiaphInterColumn] = value; }
            }

            /// <summary>
            /// ZTH is the last double, at ordinal 34.
            /// </summary>
            public double ZTH
            {
                get { return (double)this[this.tabletbl_Railway_Bridge.ZTHColumn]; }
                set { this[this.tabletbl_Railway_Bridge.ZTHColumn] = value; }
            }

            /// <summary>
            /// The getter casts to string, and casting DBNull.Value to string throws
            /// InvalidCastException, so id must be assigned before it is read.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletbl_Railway_Bridge.idColumn]; }
                set { this[this.tabletbl_Railway_Bridge.idColumn] = value; }
            }
        }
    }
}
