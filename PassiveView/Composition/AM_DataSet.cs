/*
 * Defines a strongly typed ADO.NET DataSet for the composition data. It holds ten DataTable
 * subclasses, each with a typed row class, cached DataColumn fields and typed property accessors.
 * The set's constructor creates every table; each table's constructor creates its columns and, in
 * every table except tblAMBridge, a primary key on id. tblGeometry holds string ids named after
 * the other tables, and tblAMBridge holds a geometryId, so related rows are found by passing those
 * ids to each table's FindByid. The Clone overrides call InitVars so that the cached table and
 * column fields point at the copy's own objects.
 */
using System;
using System.Data;

namespace PassiveView.Composition
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("AM_DataSet")]
    public partial class AM_DataSet : DataSet
    {
        /// <summary>
        /// The ten cached tables. InitClass sets them for a new set, and InitVars resets them for a
        /// clone; the typed properties below only read these fields.
        /// </summary>
        private tblAMBridgeDataTable tabletblAMBridge;
        private tblBraceDataTable tabletblBrace;
        private tblCrossBeamDataTable tabletblCrossBeam;
        private tblFootLoadsDataTable tabletblFootLoads;
        private tblGeometryDataTable tabletblGeometry;
        private tblHangerDataTable tabletblHanger;
        private tblLDSDataTable tabletblLDS;
        private tblLoadsDataTable tabletblLoads;
        private tblRailLoadsDataTable tabletblRailLoads;
        private tblRoadLoadsDataTable tabletblRoadLoads;

        /// <summary>
        /// Builds the schema only, so every table starts with no rows.
        /// </summary>
        public AM_DataSet()
        {
            // BeginInit and EndInit wrap the table construction in the ISupportInitialize pattern,
            // so the set finishes initializing only once all ten tables exist.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up in Tables. If the table is
        /// removed from Tables, this property still returns the removed object until InitVars runs.
        /// </summary>
        public tblAMBridgeDataTable tblAMBridge
        {
            get { return this.tabletblAMBridge; }
        }

        /// <summary>
        /// The brace table. Its id is the primary key, so the braceId held in a geometry row can be
        /// resolved with tblBrace.FindByid.
        /// </summary>
        public tblBraceDataTable tblBrace
        {
            get { return this.tabletblBrace; }
        }

        /// <summary>
        /// The cross beam table, looked up through the crossbeamId of a geometry row.
        /// </summary>
        public tblCrossBeamDataTable tblCrossBeam
        {
            get { return this.tabletblCrossBeam; }
        }

        /// <summary>
        /// The foot load table, looked up through the footloadsId of a geometry row.
        /// </summary>
        public tblFootLoadsDataTable tblFootLoads
        {
            get { return this.tabletblFootLoads; }
        }

        /// <summary>
        /// The geometry table. Its rows carry the ids of rows in seven other tables, and
        /// tblAMBridge rows carry a geometryId that points into it.
        /// </summary>
        public tblGeometryDataTable tblGeometry
        {
            get { return this.tabletblGeometry; }
        }

        /// <summary>
        /// The hanger table, looked up through the hangerId of a geometry row.
        /// </summary>
        public tblHangerDataTable tblHanger
        {
            get { return this.tabletblHanger; }
        }

        /// <summary>
        /// The LDS table, looked up through the ldsId of a geometry row.
        /// </summary>
        public tblLDSDataTable tblLDS
        {
            get { return this.tabletblLDS; }
        }

        /// <summary>
        /// The general load table, looked up through the loadsId of a geometry row.
        /// </summary>
        public tblLoadsDataTable tblLoads
        {
            get { return this.tabletblLoads; }
        }

        /// <summary>
        /// The rail load table, looked up through the railloadsId of a geometry row.
        /// </summary>
        public tblRailLoadsDataTable tblRailLoads
        {
            get { return this.tabletblRailLoads; }
        }

        /// <summary>
        /// The road load table, looked up through the roadloadsId of a geometry row, and the widest
        /// table in the set.
        /// </summary>
        public tblRoadLoadsDataTable tblRoadLoads
        {
            get { return this.tabletblRoadLoads; }
        }

        /// <summary>
        /// DataSet.Clone creates an AM_DataSet of the same runtime type through its parameterless
        /// constructor, clears the schema that constructor built, and copies this set's schema
        /// without any rows. The fields that constructor assigned then point at discarded tables,
        /// which is why InitVars runs next.
        /// </summary>
        public override DataSet Clone()
        {
            // The cast holds because the base class creates the copy from this object's runtime
            // type.
            AM_DataSet cln = (AM_DataSet)base.Clone();
            // Without this call, tblBrace and the other properties would return tables that are no
            // longer in the clone's Tables.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Finds each table again by name and casts it to its typed class. If a name is absent from
        /// Tables, the field becomes null, that table's own InitVars is skipped, and the matching
        /// property returns null.
        /// </summary>
        internal void InitVars()
        {
            // The cast throws InvalidCastException if a table named tblAMBridge exists but is a
            // plain DataTable. Table copies made by the base class keep their typed class, because
            // it creates them through CreateInstance.
            this.tabletblAMBridge = (tblAMBridgeDataTable)base.Tables["tblAMBridge"];
            // When the whole set is cloned, the base class rebuilds each table's columns, so this
            // call refreshes the table's cached column fields as well.
            if (this.tabletblAMBridge != null)
                this.tabletblAMBridge.InitVars();
            this.tabletblBrace = (tblBraceDataTable)base.Tables["tblBrace"];
            if (this.tabletblBrace != null)
                this.tabletblBrace.InitVars();
            this.tabletblCrossBeam = (tblCrossBeamDataTable)base.Tables["tblCrossBeam"];
            if (this.tabletblCrossBeam != null)
                this.tabletblCrossBeam.InitVars();
            this.tabletblFootLoads = (tblFootLoadsDataTable)base.Tables["tblFootLoads"];
            if (this.tabletblFootLoads != null)
                this.tabletblFootLoads.InitVars();
            this.tabletblGeometry = (tblGeometryDataTable)base.Tables["tblGeometry"];
            if (this.tabletblGeometry != null)
                this.tabletblGeometry.InitVars();
            this.tabletblHanger = (tblHangerDataTable)base.Tables["tblHanger"];
            if (this.tabletblHanger != null)
                this.tabletblHanger.InitVars();
            this.tabletblLDS = (tblLDSDataTable)base.Tables["tblLDS"];
            if (this.tabletblLDS != null)
                this.tabletblLDS.InitVars();
            this.tabletblLoads = (tblLoadsDataTable)base.Tables["tblLoads"];
            if (this.tabletblLoads != null)
                this.tabletblLoads.InitVars();
            this.tabletblRailLoads = (tblRailLoadsDataTable)base.Tables["tblRailLoads"];
            if (this.tabletblRailLoads != null)
                this.tabletblRailLoads.InitVars();
            this.tabletblRoadLoads = (tblRoadLoadsDataTable)base.Tables["tblRoadLoads"];
            if (this.tabletblRoadLoads != null)
                this.tabletblRoadLoads.InitVars();
        }

        /// <summary>
        /// Creates the tables and adds them in a fixed order, which sets their positions in Tables:
        /// Tables[0] is tblAMBridge and Tables[9] is tblRoadLoads.
        /// </summary>
        private void InitClass()
        {
            // WriteXml uses DataSetName as the root element name, which matches the XmlRoot
            // attribute on the class.
            this.DataSetName = "AM_DataSet";
            // Each table's constructor sets its TableName, and the names must all differ.
            // Tables.Add rejects a duplicate name with DuplicateNameException, and InitVars finds
            // each table by these exact names.
            this.tabletblAMBridge = new tblAMBridgeDataTable();
            base.Tables.Add(this.tabletblAMBridge);
            this.tabletblBrace = new tblBraceDataTable();
            base.Tables.Add(this.tabletblBrace);
            this.tabletblCrossBeam = new tblCrossBeamDataTable();
            base.Tables.Add(this.tabletblCrossBeam);
            this.tabletblFootLoads = new tblFootLoadsDataTable();
            base.Tables.Add(this.tabletblFootLoads);
            this.tabletblGeometry = new tblGeometryDataTable();
            base.Tables.Add(this.tabletblGeometry);
            this.tabletblHanger = new tblHangerDataTable();
            base.Tables.Add(this.tabletblHanger);
            this.tabletblLDS = new tblLDSDataTable();
            base.Tables.Add(this.tabletblLDS);
            this.tabletblLoads = new tblLoadsDataTable();
            base.Tables.Add(this.tabletblLoads);
            this.tabletblRailLoads = new tblRailLoadsDataTable();
            base.Tables.Add(this.tabletblRailLoads);
            this.tabletblRoadLoads = new tblRoadLoadsDataTable();
            base.Tables.Add(this.tabletblRoadLoads);
        }

        public partial class tblAMBridgeDataTable : TypedTableBase<tblAMBridgeRow>
        {
            /// <summary>
            /// Column fields cached so that row accessors skip a name lookup on every read.
            /// InitClass creates them, and InitVars finds them again by name after a clone.
            /// </summary>
            private DataColumn columngeometryId;
            private DataColumn columnid;

            /// <summary>
            /// Sets TableName before building the columns, so the table already has its name when
            /// AM_DataSet adds it to Tables. TypedTableBase of tblAMBridgeRow lets foreach and LINQ
            /// see the rows as tblAMBridgeRow.
            /// </summary>
            public tblAMBridgeDataTable()
            {
                this.TableName = "tblAMBridge";
                // BeginInit and EndInit wrap the column construction in the same
                // ISupportInitialize pattern the set uses; every table below follows this shape.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Exposes the DataColumn itself, for example so a caller can test
            /// row.IsNull(table.geometryIdColumn) before the string property casts a cell that may
            /// hold DBNull.
            /// </summary>
            public DataColumn geometryIdColumn
            {
                get { return this.columngeometryId; }
            }

            /// <summary>
            /// The id column. This table declares no unique constraint on it, so two bridge rows
            /// may share an id.
            /// </summary>
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// Creates a detached row, which NewRowFromBuilder makes a tblAMBridgeRow. Both cells
            /// hold DBNull until set, and the row joins the table only through Rows.Add.
            /// </summary>
            public tblAMBridgeRow NewtblAMBridgeRow()
            {
                return (tblAMBridgeRow)this.NewRow();
            }

            /// <summary>
            /// The base class creates the copy through CreateInstance and rebuilds its columns
            /// without any rows, so InitVars must point the cached column fields at the copies.
            /// </summary>
            public override DataTable Clone()
            {
                tblAMBridgeDataTable cln = (tblAMBridgeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base class calls this whenever it needs a new instance, as in Clone, so copies
            /// keep this typed class instead of becoming a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tblAMBridgeDataTable();
            }

            /// <summary>
            /// Finds columns by name; Columns returns null for an unknown name, and the typed row
            /// property for that field then throws when used.
            /// </summary>
            internal void InitVars()
            {
                this.columngeometryId = base.Columns["geometryId"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// The order of these lines fixes the column ordinals: ItemArray[0] is geometryId and
            /// ItemArray[1] is id. Reordering them changes what positional calls such as
            /// LoadDataRow write where.
            /// </summary>
            private void InitClass()
            {
                // With MappingType.Element, WriteXml writes the value as a child element named
                // geometryId. The null argument means the column stores a value rather than
                // computing an expression.
                this.columngeometryId = new DataColumn("geometryId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columngeometryId);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                // No primary key is declared for this table, so Rows.Find would throw
                // MissingPrimaryKeyException, and Merge appends incoming rows instead of matching
                // them by id.
                base.Columns.Add(this.columnid);
            }


            /// <summary>
            /// The base class calls this whenever it creates a row, whether from NewRow, a load or
            /// a merge, so every row in this table is a tblAMBridgeRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblAMBridgeRow(builder);
            }

            /// <summary>
            /// Tells the base class which row type to use for the arrays it creates, so the array
            /// returned by Select can be cast as a whole to tblAMBridgeRow[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tblAMBridgeRow);
            }
        }

        public partial class tblAMBridgeRow : DataRow
        {
            /// <summary>
            /// The owning table, cached once. A row's Table never changes, so this reference stays
            /// valid for the row's whole life.
            /// </summary>
            private tblAMBridgeDataTable tabletblAMBridge;

            /// <summary>
            /// DataRowBuilder cannot be constructed outside ADO.NET, so only this table's
            /// NewRowFromBuilder reaches this constructor, and the cast therefore matches.
            /// </summary>
            internal tblAMBridgeRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblAMBridge = (tblAMBridgeDataTable)this.Table;
            }

            /// <summary>
            /// Reading casts the stored object to string. A cell that was never assigned holds
            /// DBNull, so the cast throws InvalidCastException; test row.IsNull(geometryIdColumn)
            /// first.
            /// </summary>
            public string geometryId
            {
                get { return (string)this[this.tabletblAMBridge.geometryIdColumn]; }
                // Writing through the indexer raises ColumnChanging and ColumnChanged, and
                // switches an attached row in the Unchanged state to Modified.
                set { this[this.tabletblAMBridge.geometryIdColumn] = value; }
            }

            /// <summary>
            /// id is not a key in this table, so several bridge rows may carry the same value.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblAMBridge.idColumn]; }
                set { this[this.tabletblAMBridge.idColumn] = value; }
            }
        }

        public partial class tblBraceDataTable : TypedTableBase<tblBraceRow>
        {
            /// <summary>
            /// Six double columns, abr_a to abr_f, each followed by a bool companion with an
            /// _active suffix. The table stores each pair as two independent cells and enforces no
            /// link between them.
            /// </summary>
            private DataColumn columnabr_a;
            private DataColumn columnabr_a_active;
            private DataColumn columnabr_b;
            private DataColumn columnabr_b_active;
            private DataColumn columnabr_c;
            private DataColumn columnabr_c_active;
            private DataColumn columnabr_d;
            private DataColumn columnabr_d_active;
            private DataColumn columnabr_e;
            private DataColumn columnabr_e_active;
            private DataColumn columnabr_f;
            private DataColumn columnabr_f_active;
            /// <summary>
            /// arrangement_enum, brN, brRem and style_enum hold plain int values, not enum types;
            /// any conversion to an enum is left to the caller.
            /// </summary>
            private DataColumn columnarrangement_enum;
            private DataColumn columnbrN;
            private DataColumn columnbrN_active;
            private DataColumn columnbrRem;
            private DataColumn columnbrRem_active;
            private DataColumn columnstyle_enum;
            private DataColumn columnybr;
            private DataColumn columnybr_active;
            /// <summary>
            /// The key column: InitClass makes it the primary key, and FindByid searches it.
            /// </summary>
            private DataColumn columnid;

            public tblBraceDataTable()
            {
                // tblBrace is the name AM_DataSet.InitVars looks up, and also the element name
                // WriteXml gives each row of this table.
                this.TableName = "tblBrace";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Pass this column to row.IsNull to check for DBNull before the double cast in
            /// tblBraceRow.abr_a.
            /// </summary>
            public DataColumn abr_aColumn
            {
                get { return this.columnabr_a; }
            }

            /// <summary>
            /// The flag column for abr_a. A bool cell can hold DBNull as well, so IsNull applies
            /// here the same way.
            /// </summary>
            public DataColumn abr_a_activeColumn
            {
                get { return this.columnabr_a_active; }
            }

            public DataColumn abr_bColumn
            {
                get { return this.columnabr_b; }
            }

            public DataColumn abr_b_activeColumn
            {
                get { return this.columnabr_b_active; }
            }

            public DataColumn abr_cColumn
            {
                get { return this.columnabr_c; }
            }

            public DataColumn abr_c_activeColumn
            {
                get { return this.columnabr_c_active; }
            }

            public DataColumn abr_dColumn
            {
                get { return this.columnabr_d; }
            }

            public DataColumn abr_d_activeColumn
            {
                get { return this.columnabr_d_active; }
            }

            public DataColumn abr_eColumn
            {
                get { return this.columnabr_e; }
            }

            public DataColumn abr_e_activeColumn
            {
                get { return this.columnabr_e_active; }
            }

            public DataColumn abr_fColumn
            {
                get { return this.columnabr_f; }
            }

            public DataColumn abr_f_activeColumn
            {
                get { return this.columnabr_f_active; }
            }

            public DataColumn arrangement_enumColumn
            {
                get { return this.columnarrangement_enum; }
            }

            /// <summary>
            /// brN is one of the int columns. Its property returns the stored int with no range
            /// check.
            /// </summary>
            public DataColumn brNColumn
            {
                get { return this.columnbrN; }
            }

            public DataColumn brN_activeColumn
            {
                get { return this.columnbrN_active; }
            }

            public DataColumn brRemColumn
            {
                get { return this.columnbrRem; }
            }

            public DataColumn brRem_activeColumn
            {
                get { return this.columnbrRem_active; }
            }

            public DataColumn style_enumColumn
            {
                get { return this.columnstyle_enum; }
            }

            public DataColumn ybrColumn
            {
                get { return this.columnybr; }
            }

            public DataColumn ybr_activeColumn
            {
                get { return this.columnybr_active; }
            }

            /// <summary>
            /// Returns the primary-key column, the same object as PrimaryKey[0] once InitClass has
            /// run.
            /// </summary>
            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// The only typed Add among these tables; it calls Rows.Add. That throws
            /// NoNullAllowedException if id is still DBNull, ConstraintException if another row
            /// already uses the id, and ArgumentException if the row already belongs to another
            /// table.
            /// </summary>
            public void AddtblBraceRow(tblBraceRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The new row is detached, with all 21 cells holding DBNull. It needs an id before it
            /// can be added, because id is the primary key.
            /// </summary>
            public tblBraceRow NewtblBraceRow()
            {
                return (tblBraceRow)this.NewRow();
            }

            /// <summary>
            /// Rows.Find with a one-element key array matches the single-column primary key. When
            /// no row has the id it returns null, and casting null still gives null. String keys
            /// follow the table's CaseSensitive setting, which is false by default, so
            /// FindByid("b1") also finds a row whose id is B1.
            /// </summary>
            public tblBraceRow FindByid(string id)
            {
                return (tblBraceRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Same pattern as tblAMBridge: the base class rebuilds the copy, and InitVars finds
            /// all 21 columns again.
            /// </summary>
            public override DataTable Clone()
            {
                tblBraceDataTable cln = (tblBraceDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblBraceDataTable();
            }

            /// <summary>
            /// Finds all 21 column fields by the names used in InitClass. A name that differs
            /// leaves its field null, with no error at this point.
            /// </summary>
            internal void InitVars()
            {
                this.columnabr_a = base.Columns["abr_a"];
                this.columnabr_a_active = base.Columns["abr_a_active"];
                this.columnabr_b = base.Columns["abr_b"];
                this.columnabr_b_active = base.Columns["abr_b_active"];
                this.columnabr_c = base.Columns["abr_c"];
                this.columnabr_c_active = base.Columns["abr_c_active"];
                this.columnabr_d = base.Columns["abr_d"];
                this.columnabr_d_active = base.Columns["abr_d_active"];
                this.columnabr_e = base.Columns["abr_e"];
                this.columnabr_e_active = base.Columns["abr_e_active"];
                this.columnabr_f = base.Columns["abr_f"];
                this.columnabr_f_active = base.Columns["abr_f_active"];
                this.columnarrangement_enum = base.Columns["arrangement_enum"];
                this.columnbrN = base.Columns["brN"];
                this.columnbrN_active = base.Columns["brN_active"];
                this.columnbrRem = base.Columns["brRem"];
                this.columnbrRem_active = base.Columns["brRem_active"];
                this.columnstyle_enum = base.Columns["style_enum"];
                this.columnybr = base.Columns["ybr"];
                this.columnybr_active = base.Columns["ybr_active"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Builds 21 columns in ordinal order: abr_a is ItemArray[0], abr_a_active is [1],
            /// style_enum is [17], and id is the last, [20].
            /// </summary>
            private void InitClass()
            {
                this.columnabr_a = new DataColumn("abr_a", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabr_a);
                this.columnabr_a_active = new DataColumn("abr_a_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabr_a_active);
                this.columnabr_b = new DataColumn("abr_b", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabr_b);
                this.columnabr_b_active = new DataColumn("abr_b_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabr_b_active);
                this.columnabr_c = new DataColumn("abr_c", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabr_c);
                this.columnabr_c_active = new DataColumn("abr_c_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabr_c_active);
                this.columnabr_d = new DataColumn("abr_d", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabr_d);
                this.columnabr_d_active = new DataColumn("abr_d_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabr_d_active);
                this.columnabr_e = new DataColumn("abr_e", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabr_e);
                this.columnabr_e_active = new DataColumn("abr_e_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabr_e_active);
                this.columnabr_f = new DataColumn("abr_f", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabr_f);
                this.columnabr_f_active = new DataColumn("abr_f_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabr_f_active);
                // An int column. A value of another type written through the untyped indexer is
                // converted by the column where possible, while the typed setter accepts only an
                // int.
                this.columnarrangement_enum = new DataColumn("arrangement_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnarrangement_enum);
                this.columnbrN = new DataColumn("brN", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnbrN);
                this.columnbrN_active = new DataColumn("brN_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbrN_active);
                this.columnbrRem = new DataColumn("brRem", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnbrRem);
                this.columnbrRem_active = new DataColumn("brRem_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbrRem_active);
                this.columnstyle_enum = new DataColumn("style_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnstyle_enum);
                this.columnybr = new DataColumn("ybr", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnybr);
                this.columnybr_active = new DataColumn("ybr_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnybr_active);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // The final true makes id the primary key. The column becomes unique and rejects
                // DBNull, which is what lets Rows.Find and FindByid work. With CaseSensitive
                // false, ids that differ only in case also count as duplicates.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            /// <summary>
            /// Every row this table creates comes from here as a tblBraceRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblBraceRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblBraceRow);
            }
        }

        public partial class tblBraceRow : DataRow
        {
            /// <summary>
            /// The owning brace table, used to reach the cached column fields.
            /// </summary>
            private tblBraceDataTable tabletblBrace;

            internal tblBraceRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblBrace = (tblBraceDataTable)this.Table;
            }

            /// <summary>
            /// Casting the stored object to double throws InvalidCastException while the cell holds
            /// DBNull, which is the state of every cell in a fresh row.
            /// </summary>
            public double abr_a
            {
                get { return (double)this[this.tabletblBrace.abr_aColumn]; }
                set { this[this.tabletblBrace.abr_aColumn] = value; }
            }

            /// <summary>
            /// An unset flag does not read as false: the bool cast throws until a value has been
            /// stored.
            /// </summary>
            public bool abr_a_active
            {
                get { return (bool)this[this.tabletblBrace.abr_a_activeColumn]; }
                set { this[this.tabletblBrace.abr_a_activeColumn] = value; }
            }

            public double abr_b
            {
                get { return (double)this[this.tabletblBrace.abr_bColumn]; }
                set { this[this.tabletblBrace.abr_bColumn] = value; }
            }

            public bool abr_b_active
            {
                get { return (bool)this[this.tabletblBrace.abr_b_activeColumn]; }
                set { this[this.tabletblBrace.abr_b_activeColumn] = value; }
            }

            public double abr_c
            {
                get { return (double)this[this.tabletblBrace.abr_cColumn]; }
                set { this[this.tabletblBrace.abr_cColumn] = value; }
            }

            public bool abr_c_active
            {
                get { return (bool)this[this.tabletblBrace.abr_c_activeColumn]; }
                set { this[this.tabletblBrace.abr_c_activeColumn] = value; }
            }

            public double abr_d
            {
                get { return (double)this[this.tabletblBrace.abr_dColumn]; }
                set { this[this.tabletblBrace.abr_dColumn] = value; }
            }

            public bool abr_d_active
            {
                get { return (bool)this[this.tabletblBrace.abr_d_activeColumn]; }
                set { this[this.tabletblBrace.abr_d_activeColumn] = value; }
            }

            public double abr_e
            {
                get { return (double)this[this.tabletblBrace.abr_eColumn]; }
                set { this[this.tabletblBrace.abr_eColumn] = value; }
            }

            public bool abr_e_active
            {
                get { return (bool)this[this.tabletblBrace.abr_e_activeColumn]; }
                set { this[this.tabletblBrace.abr_e_activeColumn] = value; }
            }

            public double abr_f
            {
                get { return (double)this[this.tabletblBrace.abr_fColumn]; }
                set { this[this.tabletblBrace.abr_fColumn] = value; }
            }

            public bool abr_f_active
            {
                get { return (bool)this[this.tabletblBrace.abr_f_activeColumn]; }
                set { this[this.tabletblBrace.abr_f_activeColumn] = value; }
            }

            /// <summary>
            /// Returns the raw int; no range check is made, so any stored int comes back unchanged.
            /// </summary>
            public int arrangement_enum
            {
                get { return (int)this[this.tabletblBrace.arrangement_enumColumn]; }
                set { this[this.tabletblBrace.arrangement_enumColumn] = value; }
            }

            /// <summary>
            /// brN and brRem are ints, while abr_a to abr_f and ybr are doubles.
            /// </summary>
            public int brN
            {
                get { return (int)this[this.tabletblBrace.brNColumn]; }
                set { this[this.tabletblBrace.brNColumn] = value; }
            }

            public bool brN_active
            {
                get { return (bool)this[this.tabletblBrace.brN_activeColumn]; }
                set { this[this.tabletblBrace.brN_activeColumn] = value; }
            }

            public int brRem
            {
                get { return (int)this[this.tabletblBrace.brRemColumn]; }
                set { this[this.tabletblBrace.brRemColumn] = value; }
            }

            public bool brRem_active
            {
                get { return (bool)this[this.tabletblBrace.brRem_activeColumn]; }
                set { this[this.tabletblBrace.brRem_activeColumn] = value; }
            }

            public int style_enum
            {
                get { return (int)this[this.tabletblBrace.style_enumColumn]; }
                set { this[this.tabletblBrace.style_enumColumn] = value; }
            }

            /// <summary>
            /// ybr and its ybr_active flag are the last value pair before id.
            /// </summary>
            public double ybr
            {
                get { return (double)this[this.tabletblBrace.ybrColumn]; }
                set { this[this.tabletblBrace.ybrColumn] = value; }
            }

            public bool ybr_active
            {
                get { return (bool)this[this.tabletblBrace.ybr_activeColumn]; }
                set { this[this.tabletblBrace.ybr_activeColumn] = value; }
            }

            /// <summary>
            /// Changing id on a row that is already in the table is checked against the key, so a
            /// value another row uses throws ConstraintException.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblBrace.idColumn]; }
                set { this[this.tabletblBrace.idColumn] = value; }
            }
        }

        public partial class tblCrossBeamDataTable : TypedTableBase<tblCrossBeamRow>
        {
            /// <summary>
            /// Eight columns: two int choices, the single bool stud_active, three stud doubles, the
            /// xcmbax double and the id key.
            /// </summary>
            private DataColumn columnarrangement_enum;
            private DataColumn columnstud_active;
            private DataColumn columnstud_d;
            private DataColumn columnstud_fu;
            private DataColumn columnstud_h;
            private DataColumn columntype_enum;
            /// <summary>
            /// Spelt xcmbax. Name lookups, in InitVars or in RowFilter text, must use exactly this
            /// spelling.
            /// </summary>
            private DataColumn columnxcmbax;
            private DataColumn columnid;

            /// <summary>
            /// Builds the eight columns and the id key; the table starts with no rows.
            /// </summary>
            public tblCrossBeamDataTable()
            {
                this.TableName = "tblCrossBeam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn arrangement_enumColumn
            {
                get { return this.columnarrangement_enum; }
            }

            /// <summary>
            /// stud_active is one bool column; nothing in the table links it to stud_d, stud_fu or
            /// stud_h.
            /// </summary>
            public DataColumn stud_activeColumn
            {
                get { return this.columnstud_active; }
            }

            public DataColumn stud_dColumn
            {
                get { return this.columnstud_d; }
            }

            public DataColumn stud_fuColumn
            {
                get { return this.columnstud_fu; }
            }

            public DataColumn stud_hColumn
            {
                get { return this.columnstud_h; }
            }

            public DataColumn type_enumColumn
            {
                get { return this.columntype_enum; }
            }

            /// <summary>
            /// The accessor keeps the column's spelling, xcmbaxColumn.
            /// </summary>
            public DataColumn xcmbaxColumn
            {
                get { return this.columnxcmbax; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// Creates a detached row. stud_active and the other seven cells start as DBNull, so
            /// reading a bool before it has been assigned throws rather than returning false.
            /// </summary>
            public tblCrossBeamRow NewtblCrossBeamRow()
            {
                return (tblCrossBeamRow)this.NewRow();
            }

            /// <summary>
            /// Returns null for an unknown id. Under the default case-insensitive comparison, an id
            /// that differs only in case still matches.
            /// </summary>
            public tblCrossBeamRow FindByid(string id)
            {
                return (tblCrossBeamRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the eight column fields of the copy through InitVars, as the other tables
            /// do.
            /// </summary>
            public override DataTable Clone()
            {
                tblCrossBeamDataTable cln = (tblCrossBeamDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblCrossBeamDataTable();
            }

            /// <summary>
            /// Uses the exact names from InitClass, including xcmbax.
            /// </summary>
            internal void InitVars()
            {
                this.columnarrangement_enum = base.Columns["arrangement_enum"];
                this.columnstud_active = base.Columns["stud_active"];
                this.columnstud_d = base.Columns["stud_d"];
                this.columnstud_fu = base.Columns["stud_fu"];
                this.columnstud_h = base.Columns["stud_h"];
                this.columntype_enum = base.Columns["type_enum"];
                this.columnxcmbax = base.Columns["xcmbax"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals: arrangement_enum 0, stud_active 1, stud_d 2, stud_fu 3, stud_h 4,
            /// type_enum 5, xcmbax 6, id 7.
            /// </summary>
            private void InitClass()
            {
                this.columnarrangement_enum = new DataColumn("arrangement_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnarrangement_enum);
                this.columnstud_active = new DataColumn("stud_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnstud_active);
                this.columnstud_d = new DataColumn("stud_d", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstud_d);
                this.columnstud_fu = new DataColumn("stud_fu", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstud_fu);
                this.columnstud_h = new DataColumn("stud_h", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstud_h);
                this.columntype_enum = new DataColumn("type_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntype_enum);
                this.columnxcmbax = new DataColumn("xcmbax", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnxcmbax);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // id becomes the primary key, so two cross beam rows cannot share an id.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblCrossBeamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblCrossBeamRow);
            }
        }

        public partial class tblCrossBeamRow : DataRow
        {
            private tblCrossBeamDataTable tabletblCrossBeam;

            internal tblCrossBeamRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblCrossBeam = (tblCrossBeamDataTable)this.Table;
            }

            /// <summary>
            /// Reads the int by unboxing: a stored int comes back exactly, and DBNull throws.
            /// </summary>
            public int arrangement_enum
            {
                get { return (int)this[this.tabletblCrossBeam.arrangement_enumColumn]; }
                set { this[this.tabletblCrossBeam.arrangement_enumColumn] = value; }
            }

            /// <summary>
            /// stud_active has the same DBNull rule as every other bool here: it must be set before
            /// it is read.
            /// </summary>
            public bool stud_active
            {
                get { return (bool)this[this.tabletblCrossBeam.stud_activeColumn]; }
                set { this[this.tabletblCrossBeam.stud_activeColumn] = value; }
            }

            public double stud_d
            {
                get { return (double)this[this.tabletblCrossBeam.stud_dColumn]; }
                set { this[this.tabletblCrossBeam.stud_dColumn] = value; }
            }

            public double stud_fu
            {
                get { return (double)this[this.tabletblCrossBeam.stud_fuColumn]; }
                set { this[this.tabletblCrossBeam.stud_fuColumn] = value; }
            }

            public double stud_h
            {
                get { return (double)this[this.tabletblCrossBeam.stud_hColumn]; }
                set { this[this.tabletblCrossBeam.stud_hColumn] = value; }
            }

            public int type_enum
            {
                get { return (int)this[this.tabletblCrossBeam.type_enumColumn]; }
                set { this[this.tabletblCrossBeam.type_enumColumn] = value; }
            }

            /// <summary>
            /// The property has the same name as its column, xcmbax.
            /// </summary>
            public double xcmbax
            {
                get { return (double)this[this.tabletblCrossBeam.xcmbaxColumn]; }
                set { this[this.tabletblCrossBeam.xcmbaxColumn] = value; }
            }

            /// <summary>
            /// Assigning an id that another attached row already uses throws ConstraintException.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblCrossBeam.idColumn]; }
                set { this[this.tabletblCrossBeam.idColumn] = value; }
            }
        }

        public partial class tblFootLoadsDataTable : TypedTableBase<tblFootLoadsRow>
        {
            /// <summary>
            /// 39 columns: four restraint doubles, three sdl1 densities, twenty-one sdl2 doubles
            /// (five groups of four plus sdl2_parapets_h), the sv and uni settings with their
            /// _active flags, and the id key.
            /// </summary>
            private DataColumn columnrestraint_dd;
            private DataColumn columnrestraint_dg;
            private DataColumn columnrestraint_fd;
            private DataColumn columnrestraint_fg;
            private DataColumn columnsdl1_foot_density;
            private DataColumn columnsdl1_surfacing_density;
            private DataColumn columnsdl1_waterproofing_density;
            /// <summary>
            /// Each sdl2 group uses the same four suffixes, dd, dg, fd and fg. The rail and road
            /// load tables repeat these groups, but each table stores its own values.
            /// </summary>
            private DataColumn columnsdl2_cornices_dd;
            private DataColumn columnsdl2_cornices_dg;
            private DataColumn columnsdl2_cornices_fd;
            private DataColumn columnsdl2_cornices_fg;
            private DataColumn columnsdl2_drains_dd;
            private DataColumn columnsdl2_drains_dg;
            private DataColumn columnsdl2_drains_fd;
            private DataColumn columnsdl2_drains_fg;
            private DataColumn columnsdl2_other_dd;
            private DataColumn columnsdl2_other_dg;
            private DataColumn columnsdl2_other_fd;
            private DataColumn columnsdl2_other_fg;
            private DataColumn columnsdl2_parapets_dd;
            private DataColumn columnsdl2_parapets_dg;
            private DataColumn columnsdl2_parapets_fd;
            private DataColumn columnsdl2_parapets_fg;
            private DataColumn columnsdl2_parapets_h;
            private DataColumn columnsdl2_utils_dd;
            private DataColumn columnsdl2_utils_dg;
            private DataColumn columnsdl2_utils_fd;
            private DataColumn columnsdl2_utils_fg;
            private DataColumn columnsv_include;
            /// <summary>
            /// sv_load is a string column, unlike the numeric sv_weight and sv_width.
            /// </summary>
            private DataColumn columnsv_load;
            private DataColumn columnsv_load_active;
            private DataColumn columnsv_weight;
            private DataColumn columnsv_weight_active;
            private DataColumn columnsv_width;
            private DataColumn columnsv_width_active;
            /// <summary>
            /// uni_auto is a plain bool with no _active companion, while uni_force has one.
            /// </summary>
            private DataColumn columnuni_auto;
            private DataColumn columnuni_force;
            private DataColumn columnuni_force_active;
            private DataColumn columnid;

            /// <summary>
            /// Named tblFootLoads, the name the set's InitVars uses to find it.
            /// </summary>
            public tblFootLoadsDataTable()
            {
                this.TableName = "tblFootLoads";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn restraint_ddColumn
            {
                get { return this.columnrestraint_dd; }
            }

            public DataColumn restraint_dgColumn
            {
                get { return this.columnrestraint_dg; }
            }

            public DataColumn restraint_fdColumn
            {
                get { return this.columnrestraint_fd; }
            }

            public DataColumn restraint_fgColumn
            {
                get { return this.columnrestraint_fg; }
            }

            /// <summary>
            /// The sdl1 density columns. IsNull on them guards the double casts in the row class.
            /// </summary>
            public DataColumn sdl1_foot_densityColumn
            {
                get { return this.columnsdl1_foot_density; }
            }

            public DataColumn sdl1_surfacing_densityColumn
            {
                get { return this.columnsdl1_surfacing_density; }
            }

            public DataColumn sdl1_waterproofing_densityColumn
            {
                get { return this.columnsdl1_waterproofing_density; }
            }

            public DataColumn sdl2_cornices_ddColumn
            {
                get { return this.columnsdl2_cornices_dd; }
            }

            public DataColumn sdl2_cornices_dgColumn
            {
                get { return this.columnsdl2_cornices_dg; }
            }

            public DataColumn sdl2_cornices_fdColumn
            {
                get { return this.columnsdl2_cornices_fd; }
            }

            public DataColumn sdl2_cornices_fgColumn
            {
                get { return this.columnsdl2_cornices_fg; }
            }

            public DataColumn sdl2_drains_ddColumn
            {
                get { return this.columnsdl2_drains_dd; }
            }

            public DataColumn sdl2_drains_dgColumn
            {
                get { return this.columnsdl2_drains_dg; }
            }

            public DataColumn sdl2_drains_fdColumn
            {
                get { return this.columnsdl2_drains_fd; }
            }

            public DataColumn sdl2_drains_fgColumn
            {
                get { return this.columnsdl2_drains_fg; }
            }

            public DataColumn sdl2_other_ddColumn
            {
                get { return this.columnsdl2_other_dd; }
            }

            public DataColumn sdl2_other_dgColumn
            {
                get { return this.columnsdl2_other_dg; }
            }

            public DataColumn sdl2_other_fdColumn
            {
                get { return this.columnsdl2_other_fd; }
            }

            public DataColumn sdl2_other_fgColumn
            {
                get { return this.columnsdl2_other_fg; }
            }

            public DataColumn sdl2_parapets_ddColumn
            {
                get { return this.columnsdl2_parapets_dd; }
            }

            public DataColumn sdl2_parapets_dgColumn
            {
                get { return this.columnsdl2_parapets_dg; }
            }

            public DataColumn sdl2_parapets_fdColumn
            {
                get { return this.columnsdl2_parapets_fd; }
            }

            public DataColumn sdl2_parapets_fgColumn
            {
                get { return this.columnsdl2_parapets_fg; }
            }

            /// <summary>
            /// sdl2_parapets_h is the only sdl2 column outside the four-suffix groups.
            /// </summary>
            public DataColumn sdl2_parapets_hColumn
            {
                get { return this.columnsdl2_parapets_h; }
            }

            public DataColumn sdl2_utils_ddColumn
            {
                get { return this.columnsdl2_utils_dd; }
            }

            public DataColumn sdl2_utils_dgColumn
            {
                get { return this.columnsdl2_utils_dg; }
            }

            public DataColumn sdl2_utils_fdColumn
            {
                get { return this.columnsdl2_utils_fd; }
            }

            public DataColumn sdl2_utils_fgColumn
            {
                get { return this.columnsdl2_utils_fg; }
            }

            /// <summary>
            /// The sv_include column. Its cell holds DBNull until set, and reading it then throws,
            /// so set it when the row is created.
            /// </summary>
            public DataColumn sv_includeColumn
            {
                get { return this.columnsv_include; }
            }

            public DataColumn sv_loadColumn
            {
                get { return this.columnsv_load; }
            }

            public DataColumn sv_load_activeColumn
            {
                get { return this.columnsv_load_active; }
            }

            public DataColumn sv_weightColumn
            {
                get { return this.columnsv_weight; }
            }

            public DataColumn sv_weight_activeColumn
            {
                get { return this.columnsv_weight_active; }
            }

            public DataColumn sv_widthColumn
            {
                get { return this.columnsv_width; }
            }

            public DataColumn sv_width_activeColumn
            {
                get { return this.columnsv_width_active; }
            }

            public DataColumn uni_autoColumn
            {
                get { return this.columnuni_auto; }
            }

            public DataColumn uni_forceColumn
            {
                get { return this.columnuni_force; }
            }

            public DataColumn uni_force_activeColumn
            {
                get { return this.columnuni_force_active; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// Creates a detached row with all 39 cells holding DBNull. Set id, and every cell that
            /// will be read, before Rows.Add.
            /// </summary>
            public tblFootLoadsRow NewtblFootLoadsRow()
            {
                return (tblFootLoadsRow)this.NewRow();
            }

            /// <summary>
            /// Returns null when no row has the id. The footloadsId stored in a geometry row is one
            /// value that can be passed here.
            /// </summary>
            public tblFootLoadsRow FindByid(string id)
            {
                return (tblFootLoadsRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the 39 column fields of the copy through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                tblFootLoadsDataTable cln = (tblFootLoadsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblFootLoadsDataTable();
            }

            /// <summary>
            /// Finds the 39 columns again by name. A typo in one name leaves that field null
            /// without any error here; the failure appears only when the row property is used.
            /// </summary>
            internal void InitVars()
            {
                this.columnrestraint_dd = base.Columns["restraint_dd"];
                this.columnrestraint_dg = base.Columns["restraint_dg"];
                this.columnrestraint_fd = base.Columns["restraint_fd"];
                this.columnrestraint_fg = base.Columns["restraint_fg"];
                this.columnsdl1_foot_density = base.Columns["sdl1_foot_density"];
                this.columnsdl1_surfacing_density = base.Columns["sdl1_surfacing_density"];
                this.columnsdl1_waterproofing_density = base.Columns["sdl1_waterproofing_density"];
                this.columnsdl2_cornices_dd = base.Columns["sdl2_cornices_dd"];
                this.columnsdl2_cornices_dg = base.Columns["sdl2_cornices_dg"];
                this.columnsdl2_cornices_fd = base.Columns["sdl2_cornices_fd"];
                this.columnsdl2_cornices_fg = base.Columns["sdl2_cornices_fg"];
                this.columnsdl2_drains_dd = base.Columns["sdl2_drains_dd"];
                this.columnsdl2_drains_dg = base.Columns["sdl2_drains_dg"];
                this.columnsdl2_drains_fd = base.Columns["sdl2_drains_fd"];
                this.columnsdl2_drains_fg = base.Columns["sdl2_drains_fg"];
                this.columnsdl2_other_dd = base.Columns["sdl2_other_dd"];
                this.columnsdl2_other_dg = base.Columns["sdl2_other_dg"];
                this.columnsdl2_other_fd = base.Columns["sdl2_other_fd"];
                this.columnsdl2_other_fg = base.Columns["sdl2_other_fg"];
                this.columnsdl2_parapets_dd = base.Columns["sdl2_parapets_dd"];
                this.columnsdl2_parapets_dg = base.Columns["sdl2_parapets_dg"];
                this.columnsdl2_parapets_fd = base.Columns["sdl2_parapets_fd"];
                this.columnsdl2_parapets_fg = base.Columns["sdl2_parapets_fg"];
                this.columnsdl2_parapets_h = base.Columns["sdl2_parapets_h"];
                this.columnsdl2_utils_dd = base.Columns["sdl2_utils_dd"];
                this.columnsdl2_utils_dg = base.Columns["sdl2_utils_dg"];
                this.columnsdl2_utils_fd = base.Columns["sdl2_utils_fd"];
                this.columnsdl2_utils_fg = base.Columns["sdl2_utils_fg"];
                this.columnsv_include = base.Columns["sv_include"];
                this.columnsv_load = base.Columns["sv_load"];
                this.columnsv_load_active = base.Columns["sv_load_active"];
                this.columnsv_weight = base.Columns["sv_weight"];
                this.columnsv_weight_active = base.Columns["sv_weight_active"];
                this.columnsv_width = base.Columns["sv_width"];
                this.columnsv_width_active = base.Columns["sv_width_active"];
                this.columnuni_auto = base.Columns["uni_auto"];
                this.columnuni_force = base.Columns["uni_force"];
                this.columnuni_force_active = base.Columns["uni_force_active"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals follow the order of these lines: restraint_dd is 0, sdl1_foot_density 4,
            /// sdl2_parapets_h 23, sv_include 28, uni_auto 35, and id 38.
            /// </summary>
            private void InitClass()
            {
                this.columnrestraint_dd = new DataColumn("restraint_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_dd);
                this.columnrestraint_dg = new DataColumn("restraint_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_dg);
                this.columnrestraint_fd = new DataColumn("restraint_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_fd);
                this.columnrestraint_fg = new DataColumn("restraint_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_fg);
                this.columnsdl1_foot_density = new DataColumn("sdl1_foot_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_foot_density);
                this.columnsdl1_surfacing_density = new DataColumn("sdl1_surfacing_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_surfacing_density);
                this.columnsdl1_waterproofing_density = new DataColumn("sdl1_waterproofing_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_waterproofing_density);
                this.columnsdl2_cornices_dd = new DataColumn("sdl2_cornices_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_dd);
                this.columnsdl2_cornices_dg = new DataColumn("sdl2_cornices_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_dg);
                this.columnsdl2_cornices_fd = new DataColumn("sdl2_cornices_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_fd);
                this.columnsdl2_cornices_fg = new DataColumn("sdl2_cornices_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_fg);
                this.columnsdl2_drains_dd = new DataColumn("sdl2_drains_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_dd);
                this.columnsdl2_drains_dg = new DataColumn("sdl2_drains_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_dg);
                this.columnsdl2_drains_fd = new DataColumn("sdl2_drains_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_fd);
                this.columnsdl2_drains_fg = new DataColumn("sdl2_drains_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_fg);
                this.columnsdl2_other_dd = new DataColumn("sdl2_other_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_dd);
                this.columnsdl2_other_dg = new DataColumn("sdl2_other_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_dg);
                this.columnsdl2_other_fd = new DataColumn("sdl2_other_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_fd);
                this.columnsdl2_other_fg = new DataColumn("sdl2_other_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_fg);
                this.columnsdl2_parapets_dd = new DataColumn("sdl2_parapets_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_dd);
                this.columnsdl2_parapets_dg = new DataColumn("sdl2_parapets_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_dg);
                this.columnsdl2_parapets_fd = new DataColumn("sdl2_parapets_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_fd);
                this.columnsdl2_parapets_fg = new DataColumn("sdl2_parapets_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_fg);
                this.columnsdl2_parapets_h = new DataColumn("sdl2_parapets_h", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_h);
                this.columnsdl2_utils_dd = new DataColumn("sdl2_utils_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_dd);
                this.columnsdl2_utils_dg = new DataColumn("sdl2_utils_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_dg);
                this.columnsdl2_utils_fd = new DataColumn("sdl2_utils_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_fd);
                this.columnsdl2_utils_fg = new DataColumn("sdl2_utils_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_fg);
                this.columnsv_include = new DataColumn("sv_include", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnsv_include);
                // A string column. Its cast on read throws for DBNull, just as the numeric casts
                // do.
                this.columnsv_load = new DataColumn("sv_load", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnsv_load);
                this.columnsv_load_active = new DataColumn("sv_load_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnsv_load_active);
                this.columnsv_weight = new DataColumn("sv_weight", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsv_weight);
                this.columnsv_weight_active = new DataColumn("sv_weight_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnsv_weight_active);
                this.columnsv_width = new DataColumn("sv_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsv_width);
                this.columnsv_width_active = new DataColumn("sv_width_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnsv_width_active);
                this.columnuni_auto = new DataColumn("uni_auto", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnuni_auto);
                this.columnuni_force = new DataColumn("uni_force", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnuni_force);
                this.columnuni_force_active = new DataColumn("uni_force_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnuni_force_active);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // Makes id the primary key, so duplicate or DBNull ids are rejected when rows are
                // added.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblFootLoadsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblFootLoadsRow);
            }
        }

        public partial class tblFootLoadsRow : DataRow
        {
            /// <summary>
            /// The owning foot load table, used to reach the cached column fields.
            /// </summary>
            private tblFootLoadsDataTable tabletblFootLoads;

            internal tblFootLoadsRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblFootLoads = (tblFootLoadsDataTable)this.Table;
            }

            /// <summary>
            /// Each restraint read unboxes a double. A fresh row's DBNull throws, so store a value
            /// before reading.
            /// </summary>
            public double restraint_dd
            {
                get { return (double)this[this.tabletblFootLoads.restraint_ddColumn]; }
                set { this[this.tabletblFootLoads.restraint_ddColumn] = value; }
            }

            public double restraint_dg
            {
                get { return (double)this[this.tabletblFootLoads.restraint_dgColumn]; }
                set { this[this.tabletblFootLoads.restraint_dgColumn] = value; }
            }

            public double restraint_fd
            {
                get { return (double)this[this.tabletblFootLoads.restraint_fdColumn]; }
                set { this[this.tabletblFootLoads.restraint_fdColumn] = value; }
            }

            public double restraint_fg
            {
                get { return (double)this[this.tabletblFootLoads.restraint_fgColumn]; }
                set { this[this.tabletblFootLoads.restraint_fgColumn] = value; }
            }

            public double sdl1_foot_density
            {
                get { return (double)this[this.tabletblFootLoads.sdl1_foot_densityColumn]; }
                set { this[this.tabletblFootLoads.sdl1_foot_densityColumn] = value; }
            }

            public double sdl1_surfacing_density
            {
                get { return (double)this[this.tabletblFootLoads.sdl1_surfacing_densityColumn]; }
                set { this[this.tabletblFootLoads.sdl1_surfacing_densityColumn] = value; }
            }

            public double sdl1_waterproofing_density
            {
                get { return (double)this[this.tabletblFootLoads.sdl1_waterproofing_densityColumn]; }
                set { this[this.tabletblFootLoads.sdl1_waterproofing_densityColumn] = value; }
            }

            public double sdl2_cornices_dd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_cornices_ddColumn]; }
                set { this[this.tabletblFootLoads.sdl2_cornices_ddColumn] = value; }
            }

            public double sdl2_cornices_dg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_cornices_dgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_cornices_dgColumn] = value; }
            }

            public double sdl2_cornices_fd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_cornices_fdColumn]; }
                set { this[this.tabletblFootLoads.sdl2_cornices_fdColumn] = value; }
            }

            public double sdl2_cornices_fg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_cornices_fgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_cornices_fgColumn] = value; }
            }

            public double sdl2_drains_dd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_drains_ddColumn]; }
                set { this[this.tabletblFootLoads.sdl2_drains_ddColumn] = value; }
            }

            public double sdl2_drains_dg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_drains_dgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_drains_dgColumn] = value; }
            }

            public double sdl2_drains_fd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_drains_fdColumn]; }
                set { this[this.tabletblFootLoads.sdl2_drains_fdColumn] = value; }
            }

            public double sdl2_drains_fg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_drains_fgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_drains_fgColumn] = value; }
            }

            public double sdl2_other_dd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_other_ddColumn]; }
                set { this[this.tabletblFootLoads.sdl2_other_ddColumn] = value; }
            }

            public double sdl2_other_dg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_other_dgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_other_dgColumn] = value; }
            }

            public double sdl2_other_fd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_other_fdColumn]; }
                set { this[this.tabletblFootLoads.sdl2_other_fdColumn] = value; }
            }

            public double sdl2_other_fg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_other_fgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_other_fgColumn] = value; }
            }

            public double sdl2_parapets_dd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_parapets_ddColumn]; }
                set { this[this.tabletblFootLoads.sdl2_parapets_ddColumn] = value; }
            }

            public double sdl2_parapets_dg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_parapets_dgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_parapets_dgColumn] = value; }
            }

            public double sdl2_parapets_fd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_parapets_fdColumn]; }
                set { this[this.tabletblFootLoads.sdl2_parapets_fdColumn] = value; }
            }

            public double sdl2_parapets_fg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_parapets_fgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_parapets_fgColumn] = value; }
            }

            /// <summary>
            /// The one sdl2 value outside the dd, dg, fd and fg groups.
            /// </summary>
            public double sdl2_parapets_h
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_parapets_hColumn]; }
                set { this[this.tabletblFootLoads.sdl2_parapets_hColumn] = value; }
            }

            public double sdl2_utils_dd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_utils_ddColumn]; }
                set { this[this.tabletblFootLoads.sdl2_utils_ddColumn] = value; }
            }

            public double sdl2_utils_dg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_utils_dgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_utils_dgColumn] = value; }
            }

            public double sdl2_utils_fd
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_utils_fdColumn]; }
                set { this[this.tabletblFootLoads.sdl2_utils_fdColumn] = value; }
            }

            public double sdl2_utils_fg
            {
                get { return (double)this[this.tabletblFootLoads.sdl2_utils_fgColumn]; }
                set { this[this.tabletblFootLoads.sdl2_utils_fgColumn] = value; }
            }

            /// <summary>
            /// Returns bool; DBNull throws rather than reading as false.
            /// </summary>
            public bool sv_include
            {
                get { return (bool)this[this.tabletblFootLoads.sv_includeColumn]; }
                set { this[this.tabletblFootLoads.sv_includeColumn] = value; }
            }

            /// <summary>
            /// A string value; DBNull throws InvalidCastException on the string cast.
            /// </summary>
            public string sv_load
            {
                get { return (string)this[this.tabletblFootLoads.sv_loadColumn]; }
                set { this[this.tabletblFootLoads.sv_loadColumn] = value; }
            }

            public bool sv_load_active
            {
                get { return (bool)this[this.tabletblFootLoads.sv_load_activeColumn]; }
                set { this[this.tabletblFootLoads.sv_load_activeColumn] = value; }
            }

            public double sv_weight
            {
                get { return (double)this[this.tabletblFootLoads.sv_weightColumn]; }
                set { this[this.tabletblFootLoads.sv_weightColumn] = value; }
            }

            public bool sv_weight_active
            {
                get { return (bool)this[this.tabletblFootLoads.sv_weight_activeColumn]; }
                set { this[this.tabletblFootLoads.sv_weight_activeColumn] = value; }
            }

            public double sv_width
            {
                get { return (double)this[this.tabletblFootLoads.sv_widthColumn]; }
                set { this[this.tabletblFootLoads.sv_widthColumn] = value; }
            }

            public bool sv_width_active
            {
                get { return (bool)this[this.tabletblFootLoads.sv_width_activeColumn]; }
                set { this[this.tabletblFootLoads.sv_width_activeColumn] = value; }
            }

            /// <summary>
            /// uni_auto has no companion flag, unlike uni_force below.
            /// </summary>
            public bool uni_auto
            {
                get { return (bool)this[this.tabletblFootLoads.uni_autoColumn]; }
                set { this[this.tabletblFootLoads.uni_autoColumn] = value; }
            }

            public double uni_force
            {
                get { return (double)this[this.tabletblFootLoads.uni_forceColumn]; }
                set { this[this.tabletblFootLoads.uni_forceColumn] = value; }
            }

            public bool uni_force_active
            {
                get { return (bool)this[this.tabletblFootLoads.uni_force_activeColumn]; }
                set { this[this.tabletblFootLoads.uni_force_activeColumn] = value; }
            }

            /// <summary>
            /// Changing id on an attached row is checked against the primary key.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblFootLoads.idColumn]; }
                set { this[this.tabletblFootLoads.idColumn] = value; }
            }
        }

        public partial class tblGeometryDataTable : TypedTableBase<tblGeometryRow>
        {
            /// <summary>
            /// The leading underscore keeps the property name legal, because as is a C# keyword.
            /// The column itself is also named _as, so XML elements and name lookups use _as.
            /// </summary>
            private DataColumn column_as;
            /// <summary>
            /// aa and matReinf are the only geometry values with an _active companion.
            /// </summary>
            private DataColumn columnaa;
            private DataColumn columnaa_active;
            private DataColumn columnab;
            private DataColumn columnArchLen;
            private DataColumn columnast_a;
            private DataColumn columnast_cb;
            private DataColumn columnast_t;
            private DataColumn columnbb;
            /// <summary>
            /// Eight string ids: braceId, crossbeamId, footloadsId, hangerId, ldsId, loadsId,
            /// railloadsId and roadloadsId. No relation or foreign-key constraint is declared for
            /// them in this set, so an id with no matching row is accepted, and the target table's
            /// FindByid then returns null.
            /// </summary>
            private DataColumn columnbraceId;
            private DataColumn columncrossbeamId;
            private DataColumn columnfootloadsId;
            private DataColumn columnhangerId;
            private DataColumn columnHb;
            private DataColumn columnLb;
            private DataColumn columnldsId;
            private DataColumn columnloadsId;
            /// <summary>
            /// matConc and matReinf are strings, not numbers.
            /// </summary>
            private DataColumn columnmatConc;
            private DataColumn columnmatReinf;
            private DataColumn columnmatReinf_active;
            private DataColumn columnrailloadsId;
            private DataColumn columnroadloadsId;
            private DataColumn columnid;

            /// <summary>
            /// Builds 23 columns and the id key.
            /// </summary>
            public tblGeometryDataTable()
            {
                this.TableName = "tblGeometry";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The accessor is named _asColumn after the _as column.
            /// </summary>
            public DataColumn _asColumn
            {
                get { return this.column_as; }
            }

            public DataColumn aaColumn
            {
                get { return this.columnaa; }
            }

            public DataColumn aa_activeColumn
            {
                get { return this.columnaa_active; }
            }

            public DataColumn abColumn
            {
                get { return this.columnab; }
            }

            public DataColumn ArchLenColumn
            {
                get { return this.columnArchLen; }
            }

            public DataColumn ast_aColumn
            {
                get { return this.columnast_a; }
            }

            public DataColumn ast_cbColumn
            {
                get { return this.columnast_cb; }
            }

            public DataColumn ast_tColumn
            {
                get { return this.columnast_t; }
            }

            public DataColumn bbColumn
            {
                get { return this.columnbb; }
            }

            /// <summary>
            /// The column to read when joining to the brace table by hand, for example
            /// tblBrace.FindByid(geometryRow.braceId).
            /// </summary>
            public DataColumn braceIdColumn
            {
                get { return this.columnbraceId; }
            }

            public DataColumn crossbeamIdColumn
            {
                get { return this.columncrossbeamId; }
            }

            public DataColumn footloadsIdColumn
            {
                get { return this.columnfootloadsId; }
            }

            public DataColumn hangerIdColumn
            {
                get { return this.columnhangerId; }
            }

            public DataColumn HbColumn
            {
                get { return this.columnHb; }
            }

            public DataColumn LbColumn
            {
                get { return this.columnLb; }
            }

            public DataColumn ldsIdColumn
            {
                get { return this.columnldsId; }
            }

            public DataColumn loadsIdColumn
            {
                get { return this.columnloadsId; }
            }

            public DataColumn matConcColumn
            {
                get { return this.columnmatConc; }
            }

            public DataColumn matReinfColumn
            {
                get { return this.columnmatReinf; }
            }

            public DataColumn matReinf_activeColumn
            {
                get { return this.columnmatReinf_active; }
            }

            public DataColumn railloadsIdColumn
            {
                get { return this.columnrailloadsId; }
            }

            public DataColumn roadloadsIdColumn
            {
                get { return this.columnroadloadsId; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// A new geometry row starts with every id holding DBNull, so reading a link before it
            /// is assigned throws rather than returning null.
            /// </summary>
            public tblGeometryRow NewtblGeometryRow()
            {
                return (tblGeometryRow)this.NewRow();
            }

            /// <summary>
            /// The geometryId values held in bridge rows can be looked up here.
            /// </summary>
            public tblGeometryRow FindByid(string id)
            {
                return (tblGeometryRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the 23 column fields of the copy through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                tblGeometryDataTable cln = (tblGeometryDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblGeometryDataTable();
            }

            /// <summary>
            /// Uses 23 names copied exactly from InitClass, including _as and the capitalised
            /// ArchLen, Hb and Lb.
            /// </summary>
            internal void InitVars()
            {
                this.column_as = base.Columns["_as"];
                this.columnaa = base.Columns["aa"];
                this.columnaa_active = base.Columns["aa_active"];
                this.columnab = base.Columns["ab"];
                this.columnArchLen = base.Columns["ArchLen"];
                this.columnast_a = base.Columns["ast_a"];
                this.columnast_cb = base.Columns["ast_cb"];
                this.columnast_t = base.Columns["ast_t"];
                this.columnbb = base.Columns["bb"];
                this.columnbraceId = base.Columns["braceId"];
                this.columncrossbeamId = base.Columns["crossbeamId"];
                this.columnfootloadsId = base.Columns["footloadsId"];
                this.columnhangerId = base.Columns["hangerId"];
                this.columnHb = base.Columns["Hb"];
                this.columnLb = base.Columns["Lb"];
                this.columnldsId = base.Columns["ldsId"];
                this.columnloadsId = base.Columns["loadsId"];
                this.columnmatConc = base.Columns["matConc"];
                this.columnmatReinf = base.Columns["matReinf"];
                this.columnmatReinf_active = base.Columns["matReinf_active"];
                this.columnrailloadsId = base.Columns["railloadsId"];
                this.columnroadloadsId = base.Columns["roadloadsId"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals: _as 0, aa 1, aa_active 2, ArchLen 4, braceId 9, roadloadsId 21, id 22.
            /// </summary>
            private void InitClass()
            {
                this.column_as = new DataColumn("_as", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column_as);
                this.columnaa = new DataColumn("aa", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnaa);
                this.columnaa_active = new DataColumn("aa_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnaa_active);
                this.columnab = new DataColumn("ab", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnab);
                this.columnArchLen = new DataColumn("ArchLen", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnArchLen);
                this.columnast_a = new DataColumn("ast_a", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnast_a);
                this.columnast_cb = new DataColumn("ast_cb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnast_cb);
                this.columnast_t = new DataColumn("ast_t", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnast_t);
                this.columnbb = new DataColumn("bb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnbb);
                // The column holds only the key text, so changing or deleting the brace row it
                // names does not update this value.
                this.columnbraceId = new DataColumn("braceId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnbraceId);
                this.columncrossbeamId = new DataColumn("crossbeamId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columncrossbeamId);
                this.columnfootloadsId = new DataColumn("footloadsId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnfootloadsId);
                this.columnhangerId = new DataColumn("hangerId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnhangerId);
                this.columnHb = new DataColumn("Hb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnHb);
                this.columnLb = new DataColumn("Lb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLb);
                this.columnldsId = new DataColumn("ldsId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnldsId);
                this.columnloadsId = new DataColumn("loadsId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnloadsId);
                this.columnmatConc = new DataColumn("matConc", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmatConc);
                this.columnmatReinf = new DataColumn("matReinf", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnmatReinf);
                this.columnmatReinf_active = new DataColumn("matReinf_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnmatReinf_active);
                this.columnrailloadsId = new DataColumn("railloadsId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnrailloadsId);
                this.columnroadloadsId = new DataColumn("roadloadsId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnroadloadsId);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // Makes id the primary key for geometry rows.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblGeometryRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblGeometryRow);
            }
        }

        public partial class tblGeometryRow : DataRow
        {
            private tblGeometryDataTable tabletblGeometry;

            internal tblGeometryRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblGeometry = (tblGeometryDataTable)this.Table;
            }

            /// <summary>
            /// Reads the _as column; other code must refer to it by this exact name.
            /// </summary>
            public double _as
            {
                get { return (double)this[this.tabletblGeometry._asColumn]; }
                set { this[this.tabletblGeometry._asColumn] = value; }
            }

            public double aa
            {
                get { return (double)this[this.tabletblGeometry.aaColumn]; }
                set { this[this.tabletblGeometry.aaColumn] = value; }
            }

            public bool aa_active
            {
                get { return (bool)this[this.tabletblGeometry.aa_activeColumn]; }
                set { this[this.tabletblGeometry.aa_activeColumn] = value; }
            }

            public double ab
            {
                get { return (double)this[this.tabletblGeometry.abColumn]; }
                set { this[this.tabletblGeometry.abColumn] = value; }
            }

            /// <summary>
            /// A stored double; the column has no expression, so nothing calculates it from other
            /// columns.
            /// </summary>
            public double ArchLen
            {
                get { return (double)this[this.tabletblGeometry.ArchLenColumn]; }
                set { this[this.tabletblGeometry.ArchLenColumn] = value; }
            }

            public double ast_a
            {
                get { return (double)this[this.tabletblGeometry.ast_aColumn]; }
                set { this[this.tabletblGeometry.ast_aColumn] = value; }
            }

            public double ast_cb
            {
                get { return (double)this[this.tabletblGeometry.ast_cbColumn]; }
                set { this[this.tabletblGeometry.ast_cbColumn] = value; }
            }

            public double ast_t
            {
                get { return (double)this[this.tabletblGeometry.ast_tColumn]; }
                set { this[this.tabletblGeometry.ast_tColumn] = value; }
            }

            public double bb
            {
                get { return (double)this[this.tabletblGeometry.bbColumn]; }
                set { this[this.tabletblGeometry.bbColumn] = value; }
            }

            /// <summary>
            /// Returns the stored text. To get the brace row, pass it to tblBrace.FindByid, which
            /// returns null for an unknown id.
            /// </summary>
            public string braceId
            {
                get { return (string)this[this.tabletblGeometry.braceIdColumn]; }
                set { this[this.tabletblGeometry.braceIdColumn] = value; }
            }

            public string crossbeamId
            {
                get { return (string)this[this.tabletblGeometry.crossbeamIdColumn]; }
                set { this[this.tabletblGeometry.crossbeamIdColumn] = value; }
            }

            public string footloadsId
            {
                get { return (string)this[this.tabletblGeometry.footloadsIdColumn]; }
                set { this[this.tabletblGeometry.footloadsIdColumn] = value; }
            }

            public string hangerId
            {
                get { return (string)this[this.tabletblGeometry.hangerIdColumn]; }
                set { this[this.tabletblGeometry.hangerIdColumn] = value; }
            }

            public double Hb
            {
                get { return (double)this[this.tabletblGeometry.HbColumn]; }
                set { this[this.tabletblGeometry.HbColumn] = value; }
            }

            public double Lb
            {
                get { return (double)this[this.tabletblGeometry.LbColumn]; }
                set { this[this.tabletblGeometry.LbColumn] = value; }
            }

            public string ldsId
            {
                get { return (string)this[this.tabletblGeometry.ldsIdColumn]; }
                set { this[this.tabletblGeometry.ldsIdColumn] = value; }
            }

            public string loadsId
            {
                get { return (string)this[this.tabletblGeometry.loadsIdColumn]; }
                set { this[this.tabletblGeometry.loadsIdColumn] = value; }
            }

            /// <summary>
            /// A string cell; DBNull throws on read.
            /// </summary>
            public string matConc
            {
                get { return (string)this[this.tabletblGeometry.matConcColumn]; }
                set { this[this.tabletblGeometry.matConcColumn] = value; }
            }

            public string matReinf
            {
                get { return (string)this[this.tabletblGeometry.matReinfColumn]; }
                set { this[this.tabletblGeometry.matReinfColumn] = value; }
            }

            public bool matReinf_active
            {
                get { return (bool)this[this.tabletblGeometry.matReinf_activeColumn]; }
                set { this[this.tabletblGeometry.matReinf_activeColumn] = value; }
            }

            public string railloadsId
            {
                get { return (string)this[this.tabletblGeometry.railloadsIdColumn]; }
                set { this[this.tabletblGeometry.railloadsIdColumn] = value; }
            }

            public string roadloadsId
            {
                get { return (string)this[this.tabletblGeometry.roadloadsIdColumn]; }
                set { this[this.tabletblGeometry.roadloadsIdColumn] = value; }
            }

            /// <summary>
            /// The geometry key, unique within this table.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblGeometry.idColumn]; }
                set { this[this.tabletblGeometry.idColumn] = value; }
            }
        }

        public partial class tblHangerDataTable : TypedTableBase<tblHangerRow>
        {
            /// <summary>
            /// afs, ah1, and, anh and b are doubles, nh and nst are ints, ar1 is a bool, and
            /// arrangement_enum is an int. Every column except arrangement_enum carries an _active
            /// flag, and ah1 also has ah1_auto.
            /// </summary>
            private DataColumn columnafs;
            private DataColumn columnafs_active;
            private DataColumn columnah1;
            private DataColumn columnah1_active;
            private DataColumn columnah1_auto;
            /// <summary>
            /// A column named and; and is only a contextual keyword in C#, so it works as an
            /// ordinary identifier here.
            /// </summary>
            private DataColumn columnand;
            private DataColumn columnand_active;
            private DataColumn columnanh;
            private DataColumn columnanh_active;
            /// <summary>
            /// ar1 is a bool column, unlike the other hanger values, and still has its own
            /// ar1_active flag.
            /// </summary>
            private DataColumn columnar1;
            private DataColumn columnar1_active;
            private DataColumn columnarrangement_enum;
            private DataColumn columnb;
            private DataColumn columnb_active;
            private DataColumn columnnh;
            private DataColumn columnnh_active;
            private DataColumn columnnst;
            private DataColumn columnnst_active;
            private DataColumn columnid;

            /// <summary>
            /// Builds 19 columns and the id key.
            /// </summary>
            public tblHangerDataTable()
            {
                this.TableName = "tblHanger";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn afsColumn
            {
                get { return this.columnafs; }
            }

            public DataColumn afs_activeColumn
            {
                get { return this.columnafs_active; }
            }

            public DataColumn ah1Column
            {
                get { return this.columnah1; }
            }

            public DataColumn ah1_activeColumn
            {
                get { return this.columnah1_active; }
            }

            /// <summary>
            /// The column for ah1's second bool companion; use IsNull on it before reading, as with
            /// the others.
            /// </summary>
            public DataColumn ah1_autoColumn
            {
                get { return this.columnah1_auto; }
            }

            public DataColumn andColumn
            {
                get { return this.columnand; }
            }

            public DataColumn and_activeColumn
            {
                get { return this.columnand_active; }
            }

            public DataColumn anhColumn
            {
                get { return this.columnanh; }
            }

            public DataColumn anh_activeColumn
            {
                get { return this.columnanh_active; }
            }

            public DataColumn ar1Column
            {
                get { return this.columnar1; }
            }

            public DataColumn ar1_activeColumn
            {
                get { return this.columnar1_active; }
            }

            public DataColumn arrangement_enumColumn
            {
                get { return this.columnarrangement_enum; }
            }

            public DataColumn bColumn
            {
                get { return this.columnb; }
            }

            public DataColumn b_activeColumn
            {
                get { return this.columnb_active; }
            }

            public DataColumn nhColumn
            {
                get { return this.columnnh; }
            }

            public DataColumn nh_activeColumn
            {
                get { return this.columnnh_active; }
            }

            public DataColumn nstColumn
            {
                get { return this.columnnst; }
            }

            public DataColumn nst_activeColumn
            {
                get { return this.columnnst_active; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// A new hanger row starts with all 19 cells holding DBNull.
            /// </summary>
            public tblHangerRow NewtblHangerRow()
            {
                return (tblHangerRow)this.NewRow();
            }

            /// <summary>
            /// The hangerId held in a geometry row can be looked up here; an unknown id returns
            /// null.
            /// </summary>
            public tblHangerRow FindByid(string id)
            {
                return (tblHangerRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the 19 column fields of the copy through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                tblHangerDataTable cln = (tblHangerDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblHangerDataTable();
            }

            /// <summary>
            /// Uses 19 names, including and and ah1_auto, matched exactly to InitClass.
            /// </summary>
            internal void InitVars()
            {
                this.columnafs = base.Columns["afs"];
                this.columnafs_active = base.Columns["afs_active"];
                this.columnah1 = base.Columns["ah1"];
                this.columnah1_active = base.Columns["ah1_active"];
                this.columnah1_auto = base.Columns["ah1_auto"];
                this.columnand = base.Columns["and"];
                this.columnand_active = base.Columns["and_active"];
                this.columnanh = base.Columns["anh"];
                this.columnanh_active = base.Columns["anh_active"];
                this.columnar1 = base.Columns["ar1"];
                this.columnar1_active = base.Columns["ar1_active"];
                this.columnarrangement_enum = base.Columns["arrangement_enum"];
                this.columnb = base.Columns["b"];
                this.columnb_active = base.Columns["b_active"];
                this.columnnh = base.Columns["nh"];
                this.columnnh_active = base.Columns["nh_active"];
                this.columnnst = base.Columns["nst"];
                this.columnnst_active = base.Columns["nst_active"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals: afs 0, ah1 2, ah1_auto 4, and 5, ar1 9, arrangement_enum 11, nst 16, id
            /// 18.
            /// </summary>
            private void InitClass()
            {
                this.columnafs = new DataColumn("afs", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnafs);
                this.columnafs_active = new DataColumn("afs_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnafs_active);
                this.columnah1 = new DataColumn("ah1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnah1);
                this.columnah1_active = new DataColumn("ah1_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnah1_active);
                this.columnah1_auto = new DataColumn("ah1_auto", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnah1_auto);
                this.columnand = new DataColumn("and", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnand);
                this.columnand_active = new DataColumn("and_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnand_active);
                this.columnanh = new DataColumn("anh", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnanh);
                this.columnanh_active = new DataColumn("anh_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnanh_active);
                // Typed bool, so the row property returns bool and no numeric value can be stored.
                this.columnar1 = new DataColumn("ar1", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnar1);
                this.columnar1_active = new DataColumn("ar1_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnar1_active);
                this.columnarrangement_enum = new DataColumn("arrangement_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnarrangement_enum);
                this.columnb = new DataColumn("b", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnb_active = new DataColumn("b_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnb_active);
                this.columnnh = new DataColumn("nh", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnh);
                this.columnnh_active = new DataColumn("nh_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnnh_active);
                this.columnnst = new DataColumn("nst", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnst);
                this.columnnst_active = new DataColumn("nst_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnnst_active);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // Makes id the primary key for hanger rows.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblHangerRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblHangerRow);
            }
        }

        public partial class tblHangerRow : DataRow
        {
            private tblHangerDataTable tabletblHanger;

            internal tblHangerRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblHanger = (tblHangerDataTable)this.Table;
            }

            /// <summary>
            /// Unboxes a double; DBNull throws.
            /// </summary>
            public double afs
            {
                get { return (double)this[this.tabletblHanger.afsColumn]; }
                set { this[this.tabletblHanger.afsColumn] = value; }
            }

            public bool afs_active
            {
                get { return (bool)this[this.tabletblHanger.afs_activeColumn]; }
                set { this[this.tabletblHanger.afs_activeColumn] = value; }
            }

            public double ah1
            {
                get { return (double)this[this.tabletblHanger.ah1Column]; }
                set { this[this.tabletblHanger.ah1Column] = value; }
            }

            public bool ah1_active
            {
                get { return (bool)this[this.tabletblHanger.ah1_activeColumn]; }
                set { this[this.tabletblHanger.ah1_activeColumn] = value; }
            }

            /// <summary>
            /// A separate cell from ah1_active; each flag is read on its own, and both throw while
            /// they hold DBNull.
            /// </summary>
            public bool ah1_auto
            {
                get { return (bool)this[this.tabletblHanger.ah1_autoColumn]; }
                set { this[this.tabletblHanger.ah1_autoColumn] = value; }
            }

            /// <summary>
            /// The property named and reads the and column.
            /// </summary>
            public double and
            {
                get { return (double)this[this.tabletblHanger.andColumn]; }
                set { this[this.tabletblHanger.andColumn] = value; }
            }

            public bool and_active
            {
                get { return (bool)this[this.tabletblHanger.and_activeColumn]; }
                set { this[this.tabletblHanger.and_activeColumn] = value; }
            }

            public double anh
            {
                get { return (double)this[this.tabletblHanger.anhColumn]; }
                set { this[this.tabletblHanger.anhColumn] = value; }
            }

            public bool anh_active
            {
                get { return (bool)this[this.tabletblHanger.anh_activeColumn]; }
                set { this[this.tabletblHanger.anh_activeColumn] = value; }
            }

            /// <summary>
            /// Returns bool, not double, because the column is typed bool.
            /// </summary>
            public bool ar1
            {
                get { return (bool)this[this.tabletblHanger.ar1Column]; }
                set { this[this.tabletblHanger.ar1Column] = value; }
            }

            public bool ar1_active
            {
                get { return (bool)this[this.tabletblHanger.ar1_activeColumn]; }
                set { this[this.tabletblHanger.ar1_activeColumn] = value; }
            }

            public int arrangement_enum
            {
                get { return (int)this[this.tabletblHanger.arrangement_enumColumn]; }
                set { this[this.tabletblHanger.arrangement_enumColumn] = value; }
            }

            public double b
            {
                get { return (double)this[this.tabletblHanger.bColumn]; }
                set { this[this.tabletblHanger.bColumn] = value; }
            }

            public bool b_active
            {
                get { return (bool)this[this.tabletblHanger.b_activeColumn]; }
                set { this[this.tabletblHanger.b_activeColumn] = value; }
            }

            /// <summary>
            /// nh is an int; the stored value comes back as is.
            /// </summary>
            public int nh
            {
                get { return (int)this[this.tabletblHanger.nhColumn]; }
                set { this[this.tabletblHanger.nhColumn] = value; }
            }

            public bool nh_active
            {
                get { return (bool)this[this.tabletblHanger.nh_activeColumn]; }
                set { this[this.tabletblHanger.nh_activeColumn] = value; }
            }

            public int nst
            {
                get { return (int)this[this.tabletblHanger.nstColumn]; }
                set { this[this.tabletblHanger.nstColumn] = value; }
            }

            public bool nst_active
            {
                get { return (bool)this[this.tabletblHanger.nst_activeColumn]; }
                set { this[this.tabletblHanger.nst_activeColumn] = value; }
            }

            /// <summary>
            /// The hanger key, unique within this table.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblHanger.idColumn]; }
                set { this[this.tabletblHanger.idColumn] = value; }
            }
        }

        public partial class tblLDSDataTable : TypedTableBase<tblLDSRow>
        {
            /// <summary>
            /// hc, hcmin, hfL, hi, hs, hsmin, str and ytr are doubles, each with an _active flag;
            /// layout_enum is an int without one.
            /// </summary>
            private DataColumn columnhc;
            private DataColumn columnhc_active;
            private DataColumn columnhcmin;
            private DataColumn columnhcmin_active;
            /// <summary>
            /// hfL keeps its capital L in the column name, which is used for lookups and XML
            /// elements.
            /// </summary>
            private DataColumn columnhfL;
            private DataColumn columnhfL_active;
            private DataColumn columnhi;
            private DataColumn columnhi_active;
            private DataColumn columnhs;
            private DataColumn columnhs_active;
            private DataColumn columnhsmin;
            private DataColumn columnhsmin_active;
            private DataColumn columnlayout_enum;
            private DataColumn columnstr;
            private DataColumn columnstr_active;
            private DataColumn columnytr;
            private DataColumn columnytr_active;
            private DataColumn columnid;

            /// <summary>
            /// Builds 18 columns and the id key.
            /// </summary>
            public tblLDSDataTable()
            {
                this.TableName = "tblLDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn hcColumn
            {
                get { return this.columnhc; }
            }

            public DataColumn hc_activeColumn
            {
                get { return this.columnhc_active; }
            }

            public DataColumn hcminColumn
            {
                get { return this.columnhcmin; }
            }

            public DataColumn hcmin_activeColumn
            {
                get { return this.columnhcmin_active; }
            }

            public DataColumn hfLColumn
            {
                get { return this.columnhfL; }
            }

            public DataColumn hfL_activeColumn
            {
                get { return this.columnhfL_active; }
            }

            public DataColumn hiColumn
            {
                get { return this.columnhi; }
            }

            public DataColumn hi_activeColumn
            {
                get { return this.columnhi_active; }
            }

            public DataColumn hsColumn
            {
                get { return this.columnhs; }
            }

            public DataColumn hs_activeColumn
            {
                get { return this.columnhs_active; }
            }

            public DataColumn hsminColumn
            {
                get { return this.columnhsmin; }
            }

            public DataColumn hsmin_activeColumn
            {
                get { return this.columnhsmin_active; }
            }

            public DataColumn layout_enumColumn
            {
                get { return this.columnlayout_enum; }
            }

            public DataColumn strColumn
            {
                get { return this.columnstr; }
            }

            public DataColumn str_activeColumn
            {
                get { return this.columnstr_active; }
            }

            public DataColumn ytrColumn
            {
                get { return this.columnytr; }
            }

            public DataColumn ytr_activeColumn
            {
                get { return this.columnytr_active; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// A new LDS row starts with all 18 cells holding DBNull.
            /// </summary>
            public tblLDSRow NewtblLDSRow()
            {
                return (tblLDSRow)this.NewRow();
            }

            /// <summary>
            /// The ldsId held in a geometry row can be looked up here; an unknown id returns null.
            /// </summary>
            public tblLDSRow FindByid(string id)
            {
                return (tblLDSRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the 18 column fields of the copy through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                tblLDSDataTable cln = (tblLDSDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblLDSDataTable();
            }

            /// <summary>
            /// Uses 18 names, matched exactly to InitClass.
            /// </summary>
            internal void InitVars()
            {
                this.columnhc = base.Columns["hc"];
                this.columnhc_active = base.Columns["hc_active"];
                this.columnhcmin = base.Columns["hcmin"];
                this.columnhcmin_active = base.Columns["hcmin_active"];
                this.columnhfL = base.Columns["hfL"];
                this.columnhfL_active = base.Columns["hfL_active"];
                this.columnhi = base.Columns["hi"];
                this.columnhi_active = base.Columns["hi_active"];
                this.columnhs = base.Columns["hs"];
                this.columnhs_active = base.Columns["hs_active"];
                this.columnhsmin = base.Columns["hsmin"];
                this.columnhsmin_active = base.Columns["hsmin_active"];
                this.columnlayout_enum = base.Columns["layout_enum"];
                this.columnstr = base.Columns["str"];
                this.columnstr_active = base.Columns["str_active"];
                this.columnytr = base.Columns["ytr"];
                this.columnytr_active = base.Columns["ytr_active"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals: hc 0, hfL 4, hs 8, layout_enum 12, str 13, ytr 15, id 17.
            /// </summary>
            private void InitClass()
            {
                this.columnhc = new DataColumn("hc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhc);
                this.columnhc_active = new DataColumn("hc_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhc_active);
                this.columnhcmin = new DataColumn("hcmin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhcmin);
                this.columnhcmin_active = new DataColumn("hcmin_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhcmin_active);
                this.columnhfL = new DataColumn("hfL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhfL);
                this.columnhfL_active = new DataColumn("hfL_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhfL_active);
                this.columnhi = new DataColumn("hi", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhi);
                this.columnhi_active = new DataColumn("hi_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhi_active);
                this.columnhs = new DataColumn("hs", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhs);
                this.columnhs_active = new DataColumn("hs_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhs_active);
                this.columnhsmin = new DataColumn("hsmin", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnhsmin);
                this.columnhsmin_active = new DataColumn("hsmin_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnhsmin_active);
                this.columnlayout_enum = new DataColumn("layout_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnlayout_enum);
                this.columnstr = new DataColumn("str", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstr);
                this.columnstr_active = new DataColumn("str_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnstr_active);
                this.columnytr = new DataColumn("ytr", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnytr);
                this.columnytr_active = new DataColumn("ytr_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnytr_active);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // Makes id the primary key for LDS rows.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblLDSRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblLDSRow);
            }
        }

        public partial class tblLDSRow : DataRow
        {
            private tblLDSDataTable tabletblLDS;

            internal tblLDSRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblLDS = (tblLDSDataTable)this.Table;
            }

            /// <summary>
            /// Unboxes a double; DBNull throws.
            /// </summary>
            public double hc
            {
                get { return (double)this[this.tabletblLDS.hcColumn]; }
                set { this[this.tabletblLDS.hcColumn] = value; }
            }

            public bool hc_active
            {
                get { return (bool)this[this.tabletblLDS.hc_activeColumn]; }
                set { this[this.tabletblLDS.hc_activeColumn] = value; }
            }

            public double hcmin
            {
                get { return (double)this[this.tabletblLDS.hcminColumn]; }
                set { this[this.tabletblLDS.hcminColumn] = value; }
            }

            public bool hcmin_active
            {
                get { return (bool)this[this.tabletblLDS.hcmin_activeColumn]; }
                set { this[this.tabletblLDS.hcmin_activeColumn] = value; }
            }

            public double hfL
            {
                get { return (double)this[this.tabletblLDS.hfLColumn]; }
                set { this[this.tabletblLDS.hfLColumn] = value; }
            }

            public bool hfL_active
            {
                get { return (bool)this[this.tabletblLDS.hfL_activeColumn]; }
                set { this[this.tabletblLDS.hfL_activeColumn] = value; }
            }

            public double hi
            {
                get { return (double)this[this.tabletblLDS.hiColumn]; }
                set { this[this.tabletblLDS.hiColumn] = value; }
            }

            public bool hi_active
            {
                get { return (bool)this[this.tabletblLDS.hi_activeColumn]; }
                set { this[this.tabletblLDS.hi_activeColumn] = value; }
            }

            public double hs
            {
                get { return (double)this[this.tabletblLDS.hsColumn]; }
                set { this[this.tabletblLDS.hsColumn] = value; }
            }

            public bool hs_active
            {
                get { return (bool)this[this.tabletblLDS.hs_activeColumn]; }
                set { this[this.tabletblLDS.hs_activeColumn] = value; }
            }

            public double hsmin
            {
                get { return (double)this[this.tabletblLDS.hsminColumn]; }
                set { this[this.tabletblLDS.hsminColumn] = value; }
            }

            public bool hsmin_active
            {
                get { return (bool)this[this.tabletblLDS.hsmin_activeColumn]; }
                set { this[this.tabletblLDS.hsmin_activeColumn] = value; }
            }

            /// <summary>
            /// Returns the stored int; no flag column accompanies it.
            /// </summary>
            public int layout_enum
            {
                get { return (int)this[this.tabletblLDS.layout_enumColumn]; }
                set { this[this.tabletblLDS.layout_enumColumn] = value; }
            }

            /// <summary>
            /// str is an ordinary identifier here, holding a double.
            /// </summary>
            public double str
            {
                get { return (double)this[this.tabletblLDS.strColumn]; }
                set { this[this.tabletblLDS.strColumn] = value; }
            }

            public bool str_active
            {
                get { return (bool)this[this.tabletblLDS.str_activeColumn]; }
                set { this[this.tabletblLDS.str_activeColumn] = value; }
            }

            public double ytr
            {
                get { return (double)this[this.tabletblLDS.ytrColumn]; }
                set { this[this.tabletblLDS.ytrColumn] = value; }
            }

            public bool ytr_active
            {
                get { return (bool)this[this.tabletblLDS.ytr_activeColumn]; }
                set { this[this.tabletblLDS.ytr_activeColumn] = value; }
            }

            /// <summary>
            /// The LDS key, unique within this table.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblLDS.idColumn]; }
                set { this[this.tabletblLDS.idColumn] = value; }
            }
        }

        public partial class tblLoadsDataTable : TypedTableBase<tblLoadsRow>
        {
            /// <summary>
            /// Eleven columns, none with an _active flag: nine doubles, the useQuake bool and the
            /// id key.
            /// </summary>
            private DataColumn columnconvoyStep;
            private DataColumn columnt_max;
            private DataColumn columnt_min;
            private DataColumn columntk;
            private DataColumn columntoughnessDTe;
            /// <summary>
            /// toughnessDTr and toughnessDTR differ only in case and are two separate columns, so
            /// InitVars and any name lookup must use the exact case.
            /// </summary>
            private DataColumn columntoughnessDTr;
            private DataColumn columntoughnessDTR;
            private DataColumn columntoughnessDTs;
            private DataColumn columntoughnessTmd;
            private DataColumn columnuseQuake;
            private DataColumn columnid;

            /// <summary>
            /// Builds 11 columns and the id key.
            /// </summary>
            public tblLoadsDataTable()
            {
                this.TableName = "tblLoads";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn convoyStepColumn
            {
                get { return this.columnconvoyStep; }
            }

            public DataColumn t_maxColumn
            {
                get { return this.columnt_max; }
            }

            public DataColumn t_minColumn
            {
                get { return this.columnt_min; }
            }

            public DataColumn tkColumn
            {
                get { return this.columntk; }
            }

            public DataColumn toughnessDTeColumn
            {
                get { return this.columntoughnessDTe; }
            }

            public DataColumn toughnessDTrColumn
            {
                get { return this.columntoughnessDTr; }
            }

            public DataColumn toughnessDTRColumn
            {
                get { return this.columntoughnessDTR; }
            }

            public DataColumn toughnessDTsColumn
            {
                get { return this.columntoughnessDTs; }
            }

            public DataColumn toughnessTmdColumn
            {
                get { return this.columntoughnessTmd; }
            }

            public DataColumn useQuakeColumn
            {
                get { return this.columnuseQuake; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// A new load row starts with all 11 cells holding DBNull, so even useQuake must be set
            /// before it is read.
            /// </summary>
            public tblLoadsRow NewtblLoadsRow()
            {
                return (tblLoadsRow)this.NewRow();
            }

            /// <summary>
            /// The loadsId held in a geometry row can be looked up here; an unknown id returns
            /// null.
            /// </summary>
            public tblLoadsRow FindByid(string id)
            {
                return (tblLoadsRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the 11 column fields of the copy through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                tblLoadsDataTable cln = (tblLoadsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblLoadsDataTable();
            }

            /// <summary>
            /// Uses 11 names, keeping toughnessDTr and toughnessDTR apart by case.
            /// </summary>
            internal void InitVars()
            {
                this.columnconvoyStep = base.Columns["convoyStep"];
                this.columnt_max = base.Columns["t_max"];
                this.columnt_min = base.Columns["t_min"];
                this.columntk = base.Columns["tk"];
                this.columntoughnessDTe = base.Columns["toughnessDTe"];
                this.columntoughnessDTr = base.Columns["toughnessDTr"];
                this.columntoughnessDTR = base.Columns["toughnessDTR"];
                this.columntoughnessDTs = base.Columns["toughnessDTs"];
                this.columntoughnessTmd = base.Columns["toughnessTmd"];
                this.columnuseQuake = base.Columns["useQuake"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals: convoyStep 0, t_max 1, t_min 2, tk 3, toughnessDTe 4, toughnessDTr 5,
            /// toughnessDTR 6, toughnessDTs 7, toughnessTmd 8, useQuake 9, id 10.
            /// </summary>
            private void InitClass()
            {
                this.columnconvoyStep = new DataColumn("convoyStep", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnconvoyStep);
                this.columnt_max = new DataColumn("t_max", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnt_max);
                this.columnt_min = new DataColumn("t_min", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnt_min);
                this.columntk = new DataColumn("tk", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntk);
                this.columntoughnessDTe = new DataColumn("toughnessDTe", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntoughnessDTe);
                this.columntoughnessDTr = new DataColumn("toughnessDTr", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntoughnessDTr);
                this.columntoughnessDTR = new DataColumn("toughnessDTR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntoughnessDTR);
                this.columntoughnessDTs = new DataColumn("toughnessDTs", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntoughnessDTs);
                this.columntoughnessTmd = new DataColumn("toughnessTmd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntoughnessTmd);
                this.columnuseQuake = new DataColumn("useQuake", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnuseQuake);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // Makes id the primary key for load rows.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblLoadsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblLoadsRow);
            }
        }

        public partial class tblLoadsRow : DataRow
        {
            private tblLoadsDataTable tabletblLoads;

            internal tblLoadsRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblLoads = (tblLoadsDataTable)this.Table;
            }

            /// <summary>
            /// Unboxes a double; DBNull throws.
            /// </summary>
            public double convoyStep
            {
                get { return (double)this[this.tabletblLoads.convoyStepColumn]; }
                set { this[this.tabletblLoads.convoyStepColumn] = value; }
            }

            public double t_max
            {
                get { return (double)this[this.tabletblLoads.t_maxColumn]; }
                set { this[this.tabletblLoads.t_maxColumn] = value; }
            }

            public double t_min
            {
                get { return (double)this[this.tabletblLoads.t_minColumn]; }
                set { this[this.tabletblLoads.t_minColumn] = value; }
            }

            public double tk
            {
                get { return (double)this[this.tabletblLoads.tkColumn]; }
                set { this[this.tabletblLoads.tkColumn] = value; }
            }

            public double toughnessDTe
            {
                get { return (double)this[this.tabletblLoads.toughnessDTeColumn]; }
                set { this[this.tabletblLoads.toughnessDTeColumn] = value; }
            }

            /// <summary>
            /// Reads ordinal 5. The property below reads ordinal 6, whose name differs only in the
            /// case of its last letter.
            /// </summary>
            public double toughnessDTr
            {
                get { return (double)this[this.tabletblLoads.toughnessDTrColumn]; }
                set { this[this.tabletblLoads.toughnessDTrColumn] = value; }
            }

            public double toughnessDTR
            {
                get { return (double)this[this.tabletblLoads.toughnessDTRColumn]; }
                set { this[this.tabletblLoads.toughnessDTRColumn] = value; }
            }

            public double toughnessDTs
            {
                get { return (double)this[this.tabletblLoads.toughnessDTsColumn]; }
                set { this[this.tabletblLoads.toughnessDTsColumn] = value; }
            }

            public double toughnessTmd
            {
                get { return (double)this[this.tabletblLoads.toughnessTmdColumn]; }
                set { this[this.tabletblLoads.toughnessTmdColumn] = value; }
            }

            /// <summary>
            /// Returns bool; DBNull throws rather than reading as false.
            /// </summary>
            public bool useQuake
            {
                get { return (bool)this[this.tabletblLoads.useQuakeColumn]; }
                set { this[this.tabletblLoads.useQuakeColumn] = value; }
            }

            /// <summary>
            /// The load key, unique within this table.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblLoads.idColumn]; }
                set { this[this.tabletblLoads.idColumn] = value; }
            }
        }

        public partial class tblRailLoadsDataTable : TypedTableBase<tblRailLoadsRow>
        {
            /// <summary>
            /// 72 columns: live_distr, twelve mass values in H and L sets, Nmodes, the rail
            /// settings, sdl1 and sdl2 dead-load values, the train settings, four walkway widths
            /// and the id key.
            /// </summary>
            private DataColumn columnlive_distr;
            /// <summary>
            /// mass_H and mass_L use the same six suffixes, bal, csw, ins, sdl2, ssw and wak, one
            /// double each and no flags.
            /// </summary>
            private DataColumn columnmass_H_bal;
            private DataColumn columnmass_H_csw;
            private DataColumn columnmass_H_ins;
            private DataColumn columnmass_H_sdl2;
            private DataColumn columnmass_H_ssw;
            private DataColumn columnmass_H_wak;
            private DataColumn columnmass_L_bal;
            private DataColumn columnmass_L_csw;
            private DataColumn columnmass_L_ins;
            private DataColumn columnmass_L_sdl2;
            private DataColumn columnmass_L_ssw;
            private DataColumn columnmass_L_wak;
            /// <summary>
            /// Nmodes is an int; train_dyn_maint_enum and train_fat_mix_enum are the table's other
            /// int columns.
            /// </summary>
            private DataColumn columnNmodes;
            private DataColumn columnrail_ball_d;
            private DataColumn columnrail_ball_LH;
            private DataColumn columnrail_ball_RH;
            private DataColumn columnrail_sleep_load;
            private DataColumn columnrail_t1;
            private DataColumn columnrail_t2;
            /// <summary>
            /// rail_t2 has two bool companions, rail_t2_active and rail_t2_exists, and
            /// rail_t2_exists has its own rail_t2_exists_active.
            /// </summary>
            private DataColumn columnrail_t2_active;
            private DataColumn columnrail_t2_exists;
            private DataColumn columnrail_t2_exists_active;
            private DataColumn columnrail_uncert;
            private DataColumn columnsdl1_ballast_density;
            private DataColumn columnsdl1_walkways_density;
            private DataColumn columnsdl1_waterproofing_density;
            private DataColumn columnsdl2_cornices_dd;
            private DataColumn columnsdl2_cornices_dg;
            private DataColumn columnsdl2_cornices_fd;
            private DataColumn columnsdl2_cornices_fg;
            private DataColumn columnsdl2_drains_dd;
            private DataColumn columnsdl2_drains_dg;
            private DataColumn columnsdl2_drains_fd;
            private DataColumn columnsdl2_drains_fg;
            /// <summary>
            /// sdl2_nb is an sdl2 group that the foot and road load tables do not have.
            /// </summary>
            private DataColumn columnsdl2_nb_dd;
            private DataColumn columnsdl2_nb_dg;
            private DataColumn columnsdl2_nb_fd;
            private DataColumn columnsdl2_nb_fg;
            private DataColumn columnsdl2_other_dd;
            private DataColumn columnsdl2_other_dg;
            private DataColumn columnsdl2_other_fd;
            private DataColumn columnsdl2_other_fg;
            private DataColumn columnsdl2_parapets_dd;
            private DataColumn columnsdl2_parapets_dg;
            private DataColumn columnsdl2_parapets_fd;
            private DataColumn columnsdl2_parapets_fg;
            private DataColumn columnsdl2_parapets_h;
            private DataColumn columnsdl2_utils_dd;
            private DataColumn columnsdl2_utils_dg;
            private DataColumn columnsdl2_utils_fd;
            private DataColumn columnsdl2_utils_fg;
            /// <summary>
            /// The train settings mix types: train_dyn_auto, train_heavy_sw0, train_heavy_sw2 and
            /// train_speed_inter are bool, the two _enum columns are int, and the rest are double.
            /// </summary>
            private DataColumn columntrain_dyn_auto;
            private DataColumn columntrain_dyn_maint_enum;
            private DataColumn columntrain_dyn_maint_enum_active;
            private DataColumn columntrain_dyn_phi;
            private DataColumn columntrain_dyn_phi_active;
            private DataColumn columntrain_fat_mix_enum;
            private DataColumn columntrain_fat_perc;
            private DataColumn columntrain_fat_sl;
            private DataColumn columntrain_fat_tv;
            private DataColumn columntrain_heavy_sw0;
            private DataColumn columntrain_heavy_sw2;
            private DataColumn columntrain_speed_a_lm71_sls;
            private DataColumn columntrain_speed_a_lm71_uls;
            private DataColumn columntrain_speed_a_sw0_uls;
            private DataColumn columntrain_speed_inter;
            /// <summary>
            /// Walkway and overhang widths are stored per side, each as a double with no flag.
            /// </summary>
            private DataColumn columnwalk_left_overhang_width;
            private DataColumn columnwalk_left_way_width;
            private DataColumn columnwalk_right_overhang_width;
            private DataColumn columnwalk_right_way_width;
            private DataColumn columnid;

            /// <summary>
            /// Builds 72 columns and the id key.
            /// </summary>
            public tblRailLoadsDataTable()
            {
                this.TableName = "tblRailLoads";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn live_distrColumn
            {
                get { return this.columnlive_distr; }
            }

            public DataColumn mass_H_balColumn
            {
                get { return this.columnmass_H_bal; }
            }

            public DataColumn mass_H_cswColumn
            {
                get { return this.columnmass_H_csw; }
            }

            public DataColumn mass_H_insColumn
            {
                get { return this.columnmass_H_ins; }
            }

            public DataColumn mass_H_sdl2Column
            {
                get { return this.columnmass_H_sdl2; }
            }

            public DataColumn mass_H_sswColumn
            {
                get { return this.columnmass_H_ssw; }
            }

            public DataColumn mass_H_wakColumn
            {
                get { return this.columnmass_H_wak; }
            }

            public DataColumn mass_L_balColumn
            {
                get { return this.columnmass_L_bal; }
            }

            public DataColumn mass_L_cswColumn
            {
                get { return this.columnmass_L_csw; }
            }

            public DataColumn mass_L_insColumn
            {
                get { return this.columnmass_L_ins; }
            }

            public DataColumn mass_L_sdl2Column
            {
                get { return this.columnmass_L_sdl2; }
            }

            public DataColumn mass_L_sswColumn
            {
                get { return this.columnmass_L_ssw; }
            }

            public DataColumn mass_L_wakColumn
            {
                get { return this.columnmass_L_wak; }
            }

            /// <summary>
            /// The int column Nmodes; IsNull on it guards the int unboxing in the row property.
            /// </summary>
            public DataColumn NmodesColumn
            {
                get { return this.columnNmodes; }
            }

            public DataColumn rail_ball_dColumn
            {
                get { return this.columnrail_ball_d; }
            }

            public DataColumn rail_ball_LHColumn
            {
                get { return this.columnrail_ball_LH; }
            }

            public DataColumn rail_ball_RHColumn
            {
                get { return this.columnrail_ball_RH; }
            }

            public DataColumn rail_sleep_loadColumn
            {
                get { return this.columnrail_sleep_load; }
            }

            public DataColumn rail_t1Column
            {
                get { return this.columnrail_t1; }
            }

            public DataColumn rail_t2Column
            {
                get { return this.columnrail_t2; }
            }

            public DataColumn rail_t2_activeColumn
            {
                get { return this.columnrail_t2_active; }
            }

            public DataColumn rail_t2_existsColumn
            {
                get { return this.columnrail_t2_exists; }
            }

            public DataColumn rail_t2_exists_activeColumn
            {
                get { return this.columnrail_t2_exists_active; }
            }

            public DataColumn rail_uncertColumn
            {
                get { return this.columnrail_uncert; }
            }

            public DataColumn sdl1_ballast_densityColumn
            {
                get { return this.columnsdl1_ballast_density; }
            }

            public DataColumn sdl1_walkways_densityColumn
            {
                get { return this.columnsdl1_walkways_density; }
            }

            public DataColumn sdl1_waterproofing_densityColumn
            {
                get { return this.columnsdl1_waterproofing_density; }
            }

            public DataColumn sdl2_cornices_ddColumn
            {
                get { return this.columnsdl2_cornices_dd; }
            }

            public DataColumn sdl2_cornices_dgColumn
            {
                get { return this.columnsdl2_cornices_dg; }
            }

            public DataColumn sdl2_cornices_fdColumn
            {
                get { return this.columnsdl2_cornices_fd; }
            }

            public DataColumn sdl2_cornices_fgColumn
            {
                get { return this.columnsdl2_cornices_fg; }
            }

            public DataColumn sdl2_drains_ddColumn
            {
                get { return this.columnsdl2_drains_dd; }
            }

            public DataColumn sdl2_drains_dgColumn
            {
                get { return this.columnsdl2_drains_dg; }
            }

            public DataColumn sdl2_drains_fdColumn
            {
                get { return this.columnsdl2_drains_fd; }
            }

            public DataColumn sdl2_drains_fgColumn
            {
                get { return this.columnsdl2_drains_fg; }
            }

            public DataColumn sdl2_nb_ddColumn
            {
                get { return this.columnsdl2_nb_dd; }
            }

            public DataColumn sdl2_nb_dgColumn
            {
                get { return this.columnsdl2_nb_dg; }
            }

            public DataColumn sdl2_nb_fdColumn
            {
                get { return this.columnsdl2_nb_fd; }
            }

            public DataColumn sdl2_nb_fgColumn
            {
                get { return this.columnsdl2_nb_fg; }
            }

            public DataColumn sdl2_other_ddColumn
            {
                get { return this.columnsdl2_other_dd; }
            }

            public DataColumn sdl2_other_dgColumn
            {
                get { return this.columnsdl2_other_dg; }
            }

            public DataColumn sdl2_other_fdColumn
            {
                get { return this.columnsdl2_other_fd; }
            }

            public DataColumn sdl2_other_fgColumn
            {
                get { return this.columnsdl2_other_fg; }
            }

            public DataColumn sdl2_parapets_ddColumn
            {
                get { return this.columnsdl2_parapets_dd; }
            }

            public DataColumn sdl2_parapets_dgColumn
            {
                get { return this.columnsdl2_parapets_dg; }
            }

            public DataColumn sdl2_parapets_fdColumn
            {
                get { return this.columnsdl2_parapets_fd; }
            }

            public DataColumn sdl2_parapets_fgColumn
            {
                get { return this.columnsdl2_parapets_fg; }
            }

            public DataColumn sdl2_parapets_hColumn
            {
                get { return this.columnsdl2_parapets_h; }
            }

            public DataColumn sdl2_utils_ddColumn
            {
                get { return this.columnsdl2_utils_dd; }
            }

            public DataColumn sdl2_utils_dgColumn
            {
                get { return this.columnsdl2_utils_dg; }
            }

            public DataColumn sdl2_utils_fdColumn
            {
                get { return this.columnsdl2_utils_fd; }
            }

            public DataColumn sdl2_utils_fgColumn
            {
                get { return this.columnsdl2_utils_fg; }
            }

            public DataColumn train_dyn_autoColumn
            {
                get { return this.columntrain_dyn_auto; }
            }

            public DataColumn train_dyn_maint_enumColumn
            {
                get { return this.columntrain_dyn_maint_enum; }
            }

            public DataColumn train_dyn_maint_enum_activeColumn
            {
                get { return this.columntrain_dyn_maint_enum_active; }
            }

            public DataColumn train_dyn_phiColumn
            {
                get { return this.columntrain_dyn_phi; }
            }

            public DataColumn train_dyn_phi_activeColumn
            {
                get { return this.columntrain_dyn_phi_active; }
            }

            public DataColumn train_fat_mix_enumColumn
            {
                get { return this.columntrain_fat_mix_enum; }
            }

            public DataColumn train_fat_percColumn
            {
                get { return this.columntrain_fat_perc; }
            }

            public DataColumn train_fat_slColumn
            {
                get { return this.columntrain_fat_sl; }
            }

            public DataColumn train_fat_tvColumn
            {
                get { return this.columntrain_fat_tv; }
            }

            public DataColumn train_heavy_sw0Column
            {
                get { return this.columntrain_heavy_sw0; }
            }

            public DataColumn train_heavy_sw2Column
            {
                get { return this.columntrain_heavy_sw2; }
            }

            public DataColumn train_speed_a_lm71_slsColumn
            {
                get { return this.columntrain_speed_a_lm71_sls; }
            }

            public DataColumn train_speed_a_lm71_ulsColumn
            {
                get { return this.columntrain_speed_a_lm71_uls; }
            }

            public DataColumn train_speed_a_sw0_ulsColumn
            {
                get { return this.columntrain_speed_a_sw0_uls; }
            }

            public DataColumn train_speed_interColumn
            {
                get { return this.columntrain_speed_inter; }
            }

            public DataColumn walk_left_overhang_widthColumn
            {
                get { return this.columnwalk_left_overhang_width; }
            }

            public DataColumn walk_left_way_widthColumn
            {
                get { return this.columnwalk_left_way_width; }
            }

            public DataColumn walk_right_overhang_widthColumn
            {
                get { return this.columnwalk_right_overhang_width; }
            }

            public DataColumn walk_right_way_widthColumn
            {
                get { return this.columnwalk_right_way_width; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// A new rail load row starts with all 72 cells holding DBNull; every cell a reader
            /// will touch must be set first.
            /// </summary>
            public tblRailLoadsRow NewtblRailLoadsRow()
            {
                return (tblRailLoadsRow)this.NewRow();
            }

            /// <summary>
            /// The railloadsId held in a geometry row can be looked up here; an unknown id returns
            /// null.
            /// </summary>
            public tblRailLoadsRow FindByid(string id)
            {
                return (tblRailLoadsRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the 72 column fields of the copy through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                tblRailLoadsDataTable cln = (tblRailLoadsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblRailLoadsDataTable();
            }

            /// <summary>
            /// Uses 72 names; a misspelt one leaves its field null without any error at this point.
            /// </summary>
            internal void InitVars()
            {
                this.columnlive_distr = base.Columns["live_distr"];
                this.columnmass_H_bal = base.Columns["mass_H_bal"];
                this.columnmass_H_csw = base.Columns["mass_H_csw"];
                this.columnmass_H_ins = base.Columns["mass_H_ins"];
                this.columnmass_H_sdl2 = base.Columns["mass_H_sdl2"];
                this.columnmass_H_ssw = base.Columns["mass_H_ssw"];
                this.columnmass_H_wak = base.Columns["mass_H_wak"];
                this.columnmass_L_bal = base.Columns["mass_L_bal"];
                this.columnmass_L_csw = base.Columns["mass_L_csw"];
                this.columnmass_L_ins = base.Columns["mass_L_ins"];
                this.columnmass_L_sdl2 = base.Columns["mass_L_sdl2"];
                this.columnmass_L_ssw = base.Columns["mass_L_ssw"];
                this.columnmass_L_wak = base.Columns["mass_L_wak"];
                this.columnNmodes = base.Columns["Nmodes"];
                this.columnrail_ball_d = base.Columns["rail_ball_d"];
                this.columnrail_ball_LH = base.Columns["rail_ball_LH"];
                this.columnrail_ball_RH = base.Columns["rail_ball_RH"];
                this.columnrail_sleep_load = base.Columns["rail_sleep_load"];
                this.columnrail_t1 = base.Columns["rail_t1"];
                this.columnrail_t2 = base.Columns["rail_t2"];
                this.columnrail_t2_active = base.Columns["rail_t2_active"];
                this.columnrail_t2_exists = base.Columns["rail_t2_exists"];
                this.columnrail_t2_exists_active = base.Columns["rail_t2_exists_active"];
                this.columnrail_uncert = base.Columns["rail_uncert"];
                this.columnsdl1_ballast_density = base.Columns["sdl1_ballast_density"];
                this.columnsdl1_walkways_density = base.Columns["sdl1_walkways_density"];
                this.columnsdl1_waterproofing_density = base.Columns["sdl1_waterproofing_density"];
                this.columnsdl2_cornices_dd = base.Columns["sdl2_cornices_dd"];
                this.columnsdl2_cornices_dg = base.Columns["sdl2_cornices_dg"];
                this.columnsdl2_cornices_fd = base.Columns["sdl2_cornices_fd"];
                this.columnsdl2_cornices_fg = base.Columns["sdl2_cornices_fg"];
                this.columnsdl2_drains_dd = base.Columns["sdl2_drains_dd"];
                this.columnsdl2_drains_dg = base.Columns["sdl2_drains_dg"];
                this.columnsdl2_drains_fd = base.Columns["sdl2_drains_fd"];
                this.columnsdl2_drains_fg = base.Columns["sdl2_drains_fg"];
                this.columnsdl2_nb_dd = base.Columns["sdl2_nb_dd"];
                this.columnsdl2_nb_dg = base.Columns["sdl2_nb_dg"];
                this.columnsdl2_nb_fd = base.Columns["sdl2_nb_fd"];
                this.columnsdl2_nb_fg = base.Columns["sdl2_nb_fg"];
                this.columnsdl2_other_dd = base.Columns["sdl2_other_dd"];
                this.columnsdl2_other_dg = base.Columns["sdl2_other_dg"];
                this.columnsdl2_other_fd = base.Columns["sdl2_other_fd"];
                this.columnsdl2_other_fg = base.Columns["sdl2_other_fg"];
                this.columnsdl2_parapets_dd = base.Columns["sdl2_parapets_dd"];
                this.columnsdl2_parapets_dg = base.Columns["sdl2_parapets_dg"];
                this.columnsdl2_parapets_fd = base.Columns["sdl2_parapets_fd"];
                this.columnsdl2_parapets_fg = base.Columns["sdl2_parapets_fg"];
                this.columnsdl2_parapets_h = base.Columns["sdl2_parapets_h"];
                this.columnsdl2_utils_dd = base.Columns["sdl2_utils_dd"];
                this.columnsdl2_utils_dg = base.Columns["sdl2_utils_dg"];
                this.columnsdl2_utils_fd = base.Columns["sdl2_utils_fd"];
                this.columnsdl2_utils_fg = base.Columns["sdl2_utils_fg"];
                this.columntrain_dyn_auto = base.Columns["train_dyn_auto"];
                this.columntrain_dyn_maint_enum = base.Columns["train_dyn_maint_enum"];
                this.columntrain_dyn_maint_enum_active = base.Columns["train_dyn_maint_enum_active"];
                this.columntrain_dyn_phi = base.Columns["train_dyn_phi"];
                this.columntrain_dyn_phi_active = base.Columns["train_dyn_phi_active"];
                this.columntrain_fat_mix_enum = base.Columns["train_fat_mix_enum"];
                this.columntrain_fat_perc = base.Columns["train_fat_perc"];
                this.columntrain_fat_sl = base.Columns["train_fat_sl"];
                this.columntrain_fat_tv = base.Columns["train_fat_tv"];
                this.columntrain_heavy_sw0 = base.Columns["train_heavy_sw0"];
                this.columntrain_heavy_sw2 = base.Columns["train_heavy_sw2"];
                this.columntrain_speed_a_lm71_sls = base.Columns["train_speed_a_lm71_sls"];
                this.columntrain_speed_a_lm71_uls = base.Columns["train_speed_a_lm71_uls"];
                this.columntrain_speed_a_sw0_uls = base.Columns["train_speed_a_sw0_uls"];
                this.columntrain_speed_inter = base.Columns["train_speed_inter"];
                this.columnwalk_left_overhang_width = base.Columns["walk_left_overhang_width"];
                this.columnwalk_left_way_width = base.Columns["walk_left_way_width"];
                this.columnwalk_right_overhang_width = base.Columns["walk_right_overhang_width"];
                this.columnwalk_right_way_width = base.Columns["walk_right_way_width"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals: live_distr 0, mass_H_bal 1, mass_L_bal 7, Nmodes 13, rail_t2 19,
            /// sdl1_ballast_density 24, sdl2_nb_dd 35, train_dyn_auto 52, walk_left_overhang_width
            /// 67, id 71.
            /// </summary>
            private void InitClass()
            {
                this.columnlive_distr = new DataColumn("live_distr", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlive_distr);
                this.columnmass_H_bal = new DataColumn("mass_H_bal", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_H_bal);
                this.columnmass_H_csw = new DataColumn("mass_H_csw", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_H_csw);
                this.columnmass_H_ins = new DataColumn("mass_H_ins", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_H_ins);
                this.columnmass_H_sdl2 = new DataColumn("mass_H_sdl2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_H_sdl2);
                this.columnmass_H_ssw = new DataColumn("mass_H_ssw", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_H_ssw);
                this.columnmass_H_wak = new DataColumn("mass_H_wak", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_H_wak);
                this.columnmass_L_bal = new DataColumn("mass_L_bal", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_L_bal);
                this.columnmass_L_csw = new DataColumn("mass_L_csw", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_L_csw);
                this.columnmass_L_ins = new DataColumn("mass_L_ins", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_L_ins);
                this.columnmass_L_sdl2 = new DataColumn("mass_L_sdl2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_L_sdl2);
                this.columnmass_L_ssw = new DataColumn("mass_L_ssw", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_L_ssw);
                this.columnmass_L_wak = new DataColumn("mass_L_wak", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmass_L_wak);
                this.columnNmodes = new DataColumn("Nmodes", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNmodes);
                this.columnrail_ball_d = new DataColumn("rail_ball_d", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrail_ball_d);
                this.columnrail_ball_LH = new DataColumn("rail_ball_LH", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrail_ball_LH);
                this.columnrail_ball_RH = new DataColumn("rail_ball_RH", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrail_ball_RH);
                this.columnrail_sleep_load = new DataColumn("rail_sleep_load", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrail_sleep_load);
                this.columnrail_t1 = new DataColumn("rail_t1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrail_t1);
                this.columnrail_t2 = new DataColumn("rail_t2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrail_t2);
                this.columnrail_t2_active = new DataColumn("rail_t2_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnrail_t2_active);
                this.columnrail_t2_exists = new DataColumn("rail_t2_exists", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnrail_t2_exists);
                this.columnrail_t2_exists_active = new DataColumn("rail_t2_exists_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnrail_t2_exists_active);
                this.columnrail_uncert = new DataColumn("rail_uncert", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrail_uncert);
                this.columnsdl1_ballast_density = new DataColumn("sdl1_ballast_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_ballast_density);
                this.columnsdl1_walkways_density = new DataColumn("sdl1_walkways_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_walkways_density);
                this.columnsdl1_waterproofing_density = new DataColumn("sdl1_waterproofing_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_waterproofing_density);
                this.columnsdl2_cornices_dd = new DataColumn("sdl2_cornices_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_dd);
                this.columnsdl2_cornices_dg = new DataColumn("sdl2_cornices_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_dg);
                this.columnsdl2_cornices_fd = new DataColumn("sdl2_cornices_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_fd);
                this.columnsdl2_cornices_fg = new DataColumn("sdl2_cornices_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_fg);
                this.columnsdl2_drains_dd = new DataColumn("sdl2_drains_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_dd);
                this.columnsdl2_drains_dg = new DataColumn("sdl2_drains_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_dg);
                this.columnsdl2_drains_fd = new DataColumn("sdl2_drains_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_fd);
                this.columnsdl2_drains_fg = new DataColumn("sdl2_drains_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_fg);
                this.columnsdl2_nb_dd = new DataColumn("sdl2_nb_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_nb_dd);
                this.columnsdl2_nb_dg = new DataColumn("sdl2_nb_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_nb_dg);
                this.columnsdl2_nb_fd = new DataColumn("sdl2_nb_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_nb_fd);
                this.columnsdl2_nb_fg = new DataColumn("sdl2_nb_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_nb_fg);
                this.columnsdl2_other_dd = new DataColumn("sdl2_other_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_dd);
                this.columnsdl2_other_dg = new DataColumn("sdl2_other_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_dg);
                this.columnsdl2_other_fd = new DataColumn("sdl2_other_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_fd);
                this.columnsdl2_other_fg = new DataColumn("sdl2_other_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_fg);
                this.columnsdl2_parapets_dd = new DataColumn("sdl2_parapets_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_dd);
                this.columnsdl2_parapets_dg = new DataColumn("sdl2_parapets_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_dg);
                this.columnsdl2_parapets_fd = new DataColumn("sdl2_parapets_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_fd);
                this.columnsdl2_parapets_fg = new DataColumn("sdl2_parapets_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_fg);
                this.columnsdl2_parapets_h = new DataColumn("sdl2_parapets_h", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_h);
                this.columnsdl2_utils_dd = new DataColumn("sdl2_utils_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_dd);
                this.columnsdl2_utils_dg = new DataColumn("sdl2_utils_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_dg);
                this.columnsdl2_utils_fd = new DataColumn("sdl2_utils_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_fd);
                this.columnsdl2_utils_fg = new DataColumn("sdl2_utils_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_fg);
                this.columntrain_dyn_auto = new DataColumn("train_dyn_auto", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntrain_dyn_auto);
                this.columntrain_dyn_maint_enum = new DataColumn("train_dyn_maint_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntrain_dyn_maint_enum);
                this.columntrain_dyn_maint_enum_active = new DataColumn("train_dyn_maint_enum_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntrain_dyn_maint_enum_active);
                this.columntrain_dyn_phi = new DataColumn("train_dyn_phi", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntrain_dyn_phi);
                this.columntrain_dyn_phi_active = new DataColumn("train_dyn_phi_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntrain_dyn_phi_active);
                this.columntrain_fat_mix_enum = new DataColumn("train_fat_mix_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntrain_fat_mix_enum);
                this.columntrain_fat_perc = new DataColumn("train_fat_perc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntrain_fat_perc);
                this.columntrain_fat_sl = new DataColumn("train_fat_sl", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntrain_fat_sl);
                this.columntrain_fat_tv = new DataColumn("train_fat_tv", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntrain_fat_tv);
                this.columntrain_heavy_sw0 = new DataColumn("train_heavy_sw0", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntrain_heavy_sw0);
                this.columntrain_heavy_sw2 = new DataColumn("train_heavy_sw2", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntrain_heavy_sw2);
                this.columntrain_speed_a_lm71_sls = new DataColumn("train_speed_a_lm71_sls", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntrain_speed_a_lm71_sls);
                this.columntrain_speed_a_lm71_uls = new DataColumn("train_speed_a_lm71_uls", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntrain_speed_a_lm71_uls);
                this.columntrain_speed_a_sw0_uls = new DataColumn("train_speed_a_sw0_uls", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntrain_speed_a_sw0_uls);
                this.columntrain_speed_inter = new DataColumn("train_speed_inter", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntrain_speed_inter);
                this.columnwalk_left_overhang_width = new DataColumn("walk_left_overhang_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnwalk_left_overhang_width);
                this.columnwalk_left_way_width = new DataColumn("walk_left_way_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnwalk_left_way_width);
                this.columnwalk_right_overhang_width = new DataColumn("walk_right_overhang_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnwalk_right_overhang_width);
                this.columnwalk_right_way_width = new DataColumn("walk_right_way_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnwalk_right_way_width);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // Makes id the primary key for rail load rows.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblRailLoadsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblRailLoadsRow);
            }
        }

        public partial class tblRailLoadsRow : DataRow
        {
            private tblRailLoadsDataTable tabletblRailLoads;

            internal tblRailLoadsRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblRailLoads = (tblRailLoadsDataTable)this.Table;
            }

            /// <summary>
            /// Unboxes a double; DBNull throws.
            /// </summary>
            public double live_distr
            {
                get { return (double)this[this.tabletblRailLoads.live_distrColumn]; }
                set { this[this.tabletblRailLoads.live_distrColumn] = value; }
            }

            /// <summary>
            /// One of the twelve mass doubles, with no flag beside it.
            /// </summary>
            public double mass_H_bal
            {
                get { return (double)this[this.tabletblRailLoads.mass_H_balColumn]; }
                set { this[this.tabletblRailLoads.mass_H_balColumn] = value; }
            }

            public double mass_H_csw
            {
                get { return (double)this[this.tabletblRailLoads.mass_H_cswColumn]; }
                set { this[this.tabletblRailLoads.mass_H_cswColumn] = value; }
            }

            public double mass_H_ins
            {
                get { return (double)this[this.tabletblRailLoads.mass_H_insColumn]; }
                set { this[this.tabletblRailLoads.mass_H_insColumn] = value; }
            }

            public double mass_H_sdl2
            {
                get { return (double)this[this.tabletblRailLoads.mass_H_sdl2Column]; }
                set { this[this.tabletblRailLoads.mass_H_sdl2Column] = value; }
            }

            public double mass_H_ssw
            {
                get { return (double)this[this.tabletblRailLoads.mass_H_sswColumn]; }
                set { this[this.tabletblRailLoads.mass_H_sswColumn] = value; }
            }

            public double mass_H_wak
            {
                get { return (double)this[this.tabletblRailLoads.mass_H_wakColumn]; }
                set { this[this.tabletblRailLoads.mass_H_wakColumn] = value; }
            }

            public double mass_L_bal
            {
                get { return (double)this[this.tabletblRailLoads.mass_L_balColumn]; }
                set { this[this.tabletblRailLoads.mass_L_balColumn] = value; }
            }

            public double mass_L_csw
            {
                get { return (double)this[this.tabletblRailLoads.mass_L_cswColumn]; }
                set { this[this.tabletblRailLoads.mass_L_cswColumn] = value; }
            }

            public double mass_L_ins
            {
                get { return (double)this[this.tabletblRailLoads.mass_L_insColumn]; }
                set { this[this.tabletblRailLoads.mass_L_insColumn] = value; }
            }

            public double mass_L_sdl2
            {
                get { return (double)this[this.tabletblRailLoads.mass_L_sdl2Column]; }
                set { this[this.tabletblRailLoads.mass_L_sdl2Column] = value; }
            }

            public double mass_L_ssw
            {
                get { return (double)this[this.tabletblRailLoads.mass_L_sswColumn]; }
                set { this[this.tabletblRailLoads.mass_L_sswColumn] = value; }
            }

            public double mass_L_wak
            {
                get { return (double)this[this.tabletblRailLoads.mass_L_wakColumn]; }
                set { this[this.tabletblRailLoads.mass_L_wakColumn] = value; }
            }

            /// <summary>
            /// Unboxes an int; DBNull throws.
            /// </summary>
            public int Nmodes
            {
                get { return (int)this[this.tabletblRailLoads.NmodesColumn]; }
                set { this[this.tabletblRailLoads.NmodesColumn] = value; }
            }

            public double rail_ball_d
            {
                get { return (double)this[this.tabletblRailLoads.rail_ball_dColumn]; }
                set { this[this.tabletblRailLoads.rail_ball_dColumn] = value; }
            }

            public double rail_ball_LH
            {
                get { return (double)this[this.tabletblRailLoads.rail_ball_LHColumn]; }
                set { this[this.tabletblRailLoads.rail_ball_LHColumn] = value; }
            }

            public double rail_ball_RH
            {
                get { return (double)this[this.tabletblRailLoads.rail_ball_RHColumn]; }
                set { this[this.tabletblRailLoads.rail_ball_RHColumn] = value; }
            }

            public double rail_sleep_load
            {
                get { return (double)this[this.tabletblRailLoads.rail_sleep_loadColumn]; }
                set { this[this.tabletblRailLoads.rail_sleep_loadColumn] = value; }
            }

            public double rail_t1
            {
                get { return (double)this[this.tabletblRailLoads.rail_t1Column]; }
                set { this[this.tabletblRailLoads.rail_t1Column] = value; }
            }

            /// <summary>
            /// rail_t2 and its three bool companions are four separate cells, each set and read on
            /// its own.
            /// </summary>
            public double rail_t2
            {
                get { return (double)this[this.tabletblRailLoads.rail_t2Column]; }
                set { this[this.tabletblRailLoads.rail_t2Column] = value; }
            }

            public bool rail_t2_active
            {
                get { return (bool)this[this.tabletblRailLoads.rail_t2_activeColumn]; }
                set { this[this.tabletblRailLoads.rail_t2_activeColumn] = value; }
            }

            public bool rail_t2_exists
            {
                get { return (bool)this[this.tabletblRailLoads.rail_t2_existsColumn]; }
                set { this[this.tabletblRailLoads.rail_t2_existsColumn] = value; }
            }

            public bool rail_t2_exists_active
            {
                get { return (bool)this[this.tabletblRailLoads.rail_t2_exists_activeColumn]; }
                set { this[this.tabletblRailLoads.rail_t2_exists_activeColumn] = value; }
            }

            public double rail_uncert
            {
                get { return (double)this[this.tabletblRailLoads.rail_uncertColumn]; }
                set { this[this.tabletblRailLoads.rail_uncertColumn] = value; }
            }

            public double sdl1_ballast_density
            {
                get { return (double)this[this.tabletblRailLoads.sdl1_ballast_densityColumn]; }
                set { this[this.tabletblRailLoads.sdl1_ballast_densityColumn] = value; }
            }

            public double sdl1_walkways_density
            {
                get { return (double)this[this.tabletblRailLoads.sdl1_walkways_densityColumn]; }
                set { this[this.tabletblRailLoads.sdl1_walkways_densityColumn] = value; }
            }

            public double sdl1_waterproofing_density
            {
                get { return (double)this[this.tabletblRailLoads.sdl1_waterproofing_densityColumn]; }
                set { this[this.tabletblRailLoads.sdl1_waterproofing_densityColumn] = value; }
            }

            public double sdl2_cornices_dd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_cornices_ddColumn]; }
                set { this[this.tabletblRailLoads.sdl2_cornices_ddColumn] = value; }
            }

            public double sdl2_cornices_dg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_cornices_dgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_cornices_dgColumn] = value; }
            }

            public double sdl2_cornices_fd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_cornices_fdColumn]; }
                set { this[this.tabletblRailLoads.sdl2_cornices_fdColumn] = value; }
            }

            public double sdl2_cornices_fg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_cornices_fgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_cornices_fgColumn] = value; }
            }

            public double sdl2_drains_dd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_drains_ddColumn]; }
                set { this[this.tabletblRailLoads.sdl2_drains_ddColumn] = value; }
            }

            public double sdl2_drains_dg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_drains_dgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_drains_dgColumn] = value; }
            }

            public double sdl2_drains_fd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_drains_fdColumn]; }
                set { this[this.tabletblRailLoads.sdl2_drains_fdColumn] = value; }
            }

            public double sdl2_drains_fg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_drains_fgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_drains_fgColumn] = value; }
            }

            /// <summary>
            /// A cell of the sdl2_nb group, which only this table has.
            /// </summary>
            public double sdl2_nb_dd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_nb_ddColumn]; }
                set { this[this.tabletblRailLoads.sdl2_nb_ddColumn] = value; }
            }

            public double sdl2_nb_dg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_nb_dgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_nb_dgColumn] = value; }
            }

            public double sdl2_nb_fd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_nb_fdColumn]; }
                set { this[this.tabletblRailLoads.sdl2_nb_fdColumn] = value; }
            }

            public double sdl2_nb_fg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_nb_fgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_nb_fgColumn] = value; }
            }

            public double sdl2_other_dd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_other_ddColumn]; }
                set { this[this.tabletblRailLoads.sdl2_other_ddColumn] = value; }
            }

            public double sdl2_other_dg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_other_dgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_other_dgColumn] = value; }
            }

            public double sdl2_other_fd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_other_fdColumn]; }
                set { this[this.tabletblRailLoads.sdl2_other_fdColumn] = value; }
            }

            public double sdl2_other_fg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_other_fgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_other_fgColumn] = value; }
            }

            public double sdl2_parapets_dd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_parapets_ddColumn]; }
                set { this[this.tabletblRailLoads.sdl2_parapets_ddColumn] = value; }
            }

            public double sdl2_parapets_dg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_parapets_dgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_parapets_dgColumn] = value; }
            }

            public double sdl2_parapets_fd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_parapets_fdColumn]; }
                set { this[this.tabletblRailLoads.sdl2_parapets_fdColumn] = value; }
            }

            public double sdl2_parapets_fg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_parapets_fgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_parapets_fgColumn] = value; }
            }

            public double sdl2_parapets_h
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_parapets_hColumn]; }
                set { this[this.tabletblRailLoads.sdl2_parapets_hColumn] = value; }
            }

            public double sdl2_utils_dd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_utils_ddColumn]; }
                set { this[this.tabletblRailLoads.sdl2_utils_ddColumn] = value; }
            }

            public double sdl2_utils_dg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_utils_dgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_utils_dgColumn] = value; }
            }

            public double sdl2_utils_fd
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_utils_fdColumn]; }
                set { this[this.tabletblRailLoads.sdl2_utils_fdColumn] = value; }
            }

            public double sdl2_utils_fg
            {
                get { return (double)this[this.tabletblRailLoads.sdl2_utils_fgColumn]; }
                set { this[this.tabletblRailLoads.sdl2_utils_fgColumn] = value; }
            }

            public bool train_dyn_auto
            {
                get { return (bool)this[this.tabletblRailLoads.train_dyn_autoColumn]; }
                set { this[this.tabletblRailLoads.train_dyn_autoColumn] = value; }
            }

            /// <summary>
            /// Returns the stored int; any conversion to an enum is left to the caller.
            /// </summary>
            public int train_dyn_maint_enum
            {
                get { return (int)this[this.tabletblRailLoads.train_dyn_maint_enumColumn]; }
                set { this[this.tabletblRailLoads.train_dyn_maint_enumColumn] = value; }
            }

            public bool train_dyn_maint_enum_active
            {
                get { return (bool)this[this.tabletblRailLoads.train_dyn_maint_enum_activeColumn]; }
                set { this[this.tabletblRailLoads.train_dyn_maint_enum_activeColumn] = value; }
            }

            public double train_dyn_phi
            {
                get { return (double)this[this.tabletblRailLoads.train_dyn_phiColumn]; }
                set { this[this.tabletblRailLoads.train_dyn_phiColumn] = value; }
            }

            public bool train_dyn_phi_active
            {
                get { return (bool)this[this.tabletblRailLoads.train_dyn_phi_activeColumn]; }
                set { this[this.tabletblRailLoads.train_dyn_phi_activeColumn] = value; }
            }

            public int train_fat_mix_enum
            {
                get { return (int)this[this.tabletblRailLoads.train_fat_mix_enumColumn]; }
                set { this[this.tabletblRailLoads.train_fat_mix_enumColumn] = value; }
            }

            public double train_fat_perc
            {
                get { return (double)this[this.tabletblRailLoads.train_fat_percColumn]; }
                set { this[this.tabletblRailLoads.train_fat_percColumn] = value; }
            }

            public double train_fat_sl
            {
                get { return (double)this[this.tabletblRailLoads.train_fat_slColumn]; }
                set { this[this.tabletblRailLoads.train_fat_slColumn] = value; }
            }

            public double train_fat_tv
            {
                get { return (double)this[this.tabletblRailLoads.train_fat_tvColumn]; }
                set { this[this.tabletblRailLoads.train_fat_tvColumn] = value; }
            }

            /// <summary>
            /// A bool cell; DBNull throws rather than reading as false.
            /// </summary>
            public bool train_heavy_sw0
            {
                get { return (bool)this[this.tabletblRailLoads.train_heavy_sw0Column]; }
                set { this[this.tabletblRailLoads.train_heavy_sw0Column] = value; }
            }

            public bool train_heavy_sw2
            {
                get { return (bool)this[this.tabletblRailLoads.train_heavy_sw2Column]; }
                set { this[this.tabletblRailLoads.train_heavy_sw2Column] = value; }
            }

            public double train_speed_a_lm71_sls
            {
                get { return (double)this[this.tabletblRailLoads.train_speed_a_lm71_slsColumn]; }
                set { this[this.tabletblRailLoads.train_speed_a_lm71_slsColumn] = value; }
            }

            public double train_speed_a_lm71_uls
            {
                get { return (double)this[this.tabletblRailLoads.train_speed_a_lm71_ulsColumn]; }
                set { this[this.tabletblRailLoads.train_speed_a_lm71_ulsColumn] = value; }
            }

            public double train_speed_a_sw0_uls
            {
                get { return (double)this[this.tabletblRailLoads.train_speed_a_sw0_ulsColumn]; }
                set { this[this.tabletblRailLoads.train_speed_a_sw0_ulsColumn] = value; }
            }

            public bool train_speed_inter
            {
                get { return (bool)this[this.tabletblRailLoads.train_speed_interColumn]; }
                set { this[this.tabletblRailLoads.train_speed_interColumn] = value; }
            }

            /// <summary>
            /// A per-side width stored as a double.
            /// </summary>
            public double walk_left_overhang_width
            {
                get { return (double)this[this.tabletblRailLoads.walk_left_overhang_widthColumn]; }
                set { this[this.tabletblRailLoads.walk_left_overhang_widthColumn] = value; }
            }

            public double walk_left_way_width
            {
                get { return (double)this[this.tabletblRailLoads.walk_left_way_widthColumn]; }
                set { this[this.tabletblRailLoads.walk_left_way_widthColumn] = value; }
            }

            public double walk_right_overhang_width
            {
                get { return (double)this[this.tabletblRailLoads.walk_right_overhang_widthColumn]; }
                set { this[this.tabletblRailLoads.walk_right_overhang_widthColumn] = value; }
            }

            public double walk_right_way_width
            {
                get { return (double)this[this.tabletblRailLoads.walk_right_way_widthColumn]; }
                set { this[this.tabletblRailLoads.walk_right_way_widthColumn] = value; }
            }

            /// <summary>
            /// The rail load key, unique within this table.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblRailLoads.idColumn]; }
                set { this[this.tabletblRailLoads.idColumn] = value; }
            }
        }

        public partial class tblRoadLoadsDataTable : TypedTableBase<tblRoadLoadsRow>
        {
            /// <summary>
            /// 133 columns, the widest table in this set: the abn settings, lane, footway and
            /// slow-lane values, the lm1 to lm4 settings, fatigue values, restraints, sdl1 and sdl2
            /// dead loads, the tram settings and the id key. Most values carry an _active flag.
            /// </summary>
            private DataColumn columnabn_dyncoeff;
            private DataColumn columnabn_dyncoeff_active;
            private DataColumn columnabn_footway_combine;
            private DataColumn columnabn_footway_combine_active;
            private DataColumn columnabn_include;
            private DataColumn columnabn_lm1_coeff_lm1;
            private DataColumn columnabn_lm1_coeff_lm1_active;
            private DataColumn columnabn_lm1_coeff_udl;
            private DataColumn columnabn_lm1_coeff_udl_active;
            private DataColumn columnabn_lm1_combine;
            private DataColumn columnabn_lm1_combine_active;
            private DataColumn columnabn_lm1_dist;
            private DataColumn columnabn_lm1_dist_active;
            /// <summary>
            /// abn_load is a string column among the abn doubles and bools.
            /// </summary>
            private DataColumn columnabn_load;
            private DataColumn columnabn_load_active;
            private DataColumn columnabn_weight;
            private DataColumn columnabn_weight_active;
            private DataColumn columnabn_width;
            private DataColumn columnabn_width_active;
            /// <summary>
            /// brclass_enum, fat_traffic, lane_no, traffic_dir, tram_ped_enum and tram_voie_nv are
            /// the table's int columns.
            /// </summary>
            private DataColumn columnbrclass_enum;
            private DataColumn columnexpansion_joints_dist;
            private DataColumn columnfat_ncycl;
            private DataColumn columnfat_ncycl_active;
            /// <summary>
            /// fat_nyears is stored as a double, not an int.
            /// </summary>
            private DataColumn columnfat_nyears;
            private DataColumn columnfat_traffic;
            private DataColumn columnfat_truck_w;
            private DataColumn columnlane_l;
            private DataColumn columnlane_l_active;
            /// <summary>
            /// lane_no is an int, while lane_l, lane_rem and lane_width are doubles; all four carry
            /// _active flags.
            /// </summary>
            private DataColumn columnlane_no;
            private DataColumn columnlane_no_active;
            private DataColumn columnlane_rem;
            private DataColumn columnlane_rem_active;
            private DataColumn columnlane_width;
            private DataColumn columnlane_width_active;
            private DataColumn columnleft_footway_width;
            private DataColumn columnleft_overhang_width;
            private DataColumn columnleft_rs_active;
            private DataColumn columnleft_rs_dist;
            /// <summary>
            /// left_slow_lane_auto and right_slow_lane_auto are bool values that carry _active
            /// flags of their own.
            /// </summary>
            private DataColumn columnleft_slow_lane_auto;
            private DataColumn columnleft_slow_lane_auto_active;
            private DataColumn columnleft_slow_lane_dist;
            private DataColumn columnleft_slow_lane_dist_active;
            private DataColumn columnlive_comb_coeff;
            private DataColumn columnlive_distr;
            private DataColumn columnlive_LH_dist;
            private DataColumn columnlive_LH_width;
            private DataColumn columnlive_RH_dist;
            private DataColumn columnlive_RH_width;
            /// <summary>
            /// The lm1_aq columns are seven plain doubles with no flags: ts_1, ts_2, ts_i, udl_1,
            /// udl_2, udl_i and udl_r.
            /// </summary>
            private DataColumn columnlm1_aq_ts_1;
            private DataColumn columnlm1_aq_ts_2;
            private DataColumn columnlm1_aq_ts_i;
            private DataColumn columnlm1_aq_udl_1;
            private DataColumn columnlm1_aq_udl_2;
            private DataColumn columnlm1_aq_udl_i;
            private DataColumn columnlm1_aq_udl_r;
            private DataColumn columnlm2_aq_ts;
            private DataColumn columnlm3_include;
            private DataColumn columnlm3_lm1_coeff_lm1;
            private DataColumn columnlm3_lm1_coeff_lm1_active;
            private DataColumn columnlm3_lm1_coeff_udl;
            private DataColumn columnlm3_lm1_coeff_udl_active;
            private DataColumn columnlm3_lm1_combine;
            private DataColumn columnlm3_lm1_combine_active;
            private DataColumn columnlm3_lm1_dist;
            private DataColumn columnlm3_lm1_dist_active;
            private DataColumn columnlm3_load_active;
            /// <summary>
            /// lm3_type is a string column.
            /// </summary>
            private DataColumn columnlm3_type;
            private DataColumn columnlm4_include;
            private DataColumn columnrestraint_dd;
            private DataColumn columnrestraint_dg;
            private DataColumn columnrestraint_fd;
            private DataColumn columnrestraint_fg;
            private DataColumn columnright_footway_width;
            private DataColumn columnright_overhang_width;
            private DataColumn columnright_rs_active;
            private DataColumn columnright_rs_dist;
            private DataColumn columnright_slow_lane_auto;
            private DataColumn columnright_slow_lane_auto_active;
            private DataColumn columnright_slow_lane_dist;
            private DataColumn columnright_slow_lane_dist_active;
            private DataColumn columnsdl1_footways_density;
            private DataColumn columnsdl1_surfacing_density;
            private DataColumn columnsdl1_waterproofing_density;
            private DataColumn columnsdl2_cornices_dd;
            private DataColumn columnsdl2_cornices_dg;
            private DataColumn columnsdl2_cornices_fd;
            private DataColumn columnsdl2_cornices_fg;
            private DataColumn columnsdl2_drains_dd;
            private DataColumn columnsdl2_drains_dg;
            private DataColumn columnsdl2_drains_fd;
            private DataColumn columnsdl2_drains_fg;
            private DataColumn columnsdl2_other_dd;
            private DataColumn columnsdl2_other_dg;
            private DataColumn columnsdl2_other_fd;
            private DataColumn columnsdl2_other_fg;
            private DataColumn columnsdl2_parapets_dd;
            private DataColumn columnsdl2_parapets_dg;
            private DataColumn columnsdl2_parapets_fd;
            private DataColumn columnsdl2_parapets_fg;
            private DataColumn columnsdl2_parapets_h;
            private DataColumn columnsdl2_utils_dd;
            private DataColumn columnsdl2_utils_dg;
            private DataColumn columnsdl2_utils_fd;
            private DataColumn columnsdl2_utils_fg;
            private DataColumn columnslow_lane_width;
            private DataColumn columnslow_lane_width_active;
            private DataColumn columntraffic_dir;
            private DataColumn columntram_density;
            private DataColumn columntram_density_active;
            private DataColumn columntram_dyn;
            private DataColumn columntram_dyn_active;
            private DataColumn columntram_exists;
            private DataColumn columntram_h;
            private DataColumn columntram_h_active;
            private DataColumn columntram_load;
            private DataColumn columntram_load_active;
            private DataColumn columntram_ped_enum;
            private DataColumn columntram_ped_enum_active;
            private DataColumn columntram_ped_w1;
            private DataColumn columntram_ped_w1_active;
            private DataColumn columntram_ped_w2;
            private DataColumn columntram_ped_w2_active;
            /// <summary>
            /// Of the tram_voie columns, nv is an int, while pos, pos_v1, pos_v2 and w are doubles;
            /// all five are flagged.
            /// </summary>
            private DataColumn columntram_voie_nv;
            private DataColumn columntram_voie_nv_active;
            private DataColumn columntram_voie_pos;
            private DataColumn columntram_voie_pos_active;
            private DataColumn columntram_voie_pos_v1;
            private DataColumn columntram_voie_pos_v1_active;
            private DataColumn columntram_voie_pos_v2;
            private DataColumn columntram_voie_pos_v2_active;
            private DataColumn columntram_voie_w;
            private DataColumn columntram_voie_w_active;
            private DataColumn columnid;

            /// <summary>
            /// Builds 133 columns and the id key.
            /// </summary>
            public tblRoadLoadsDataTable()
            {
                this.TableName = "tblRoadLoads";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn abn_dyncoeffColumn
            {
                get { return this.columnabn_dyncoeff; }
            }

            public DataColumn abn_dyncoeff_activeColumn
            {
                get { return this.columnabn_dyncoeff_active; }
            }

            public DataColumn abn_footway_combineColumn
            {
                get { return this.columnabn_footway_combine; }
            }

            public DataColumn abn_footway_combine_activeColumn
            {
                get { return this.columnabn_footway_combine_active; }
            }

            /// <summary>
            /// abn_include has no _active companion, unlike most abn columns.
            /// </summary>
            public DataColumn abn_includeColumn
            {
                get { return this.columnabn_include; }
            }

            public DataColumn abn_lm1_coeff_lm1Column
            {
                get { return this.columnabn_lm1_coeff_lm1; }
            }

            public DataColumn abn_lm1_coeff_lm1_activeColumn
            {
                get { return this.columnabn_lm1_coeff_lm1_active; }
            }

            public DataColumn abn_lm1_coeff_udlColumn
            {
                get { return this.columnabn_lm1_coeff_udl; }
            }

            public DataColumn abn_lm1_coeff_udl_activeColumn
            {
                get { return this.columnabn_lm1_coeff_udl_active; }
            }

            public DataColumn abn_lm1_combineColumn
            {
                get { return this.columnabn_lm1_combine; }
            }

            public DataColumn abn_lm1_combine_activeColumn
            {
                get { return this.columnabn_lm1_combine_active; }
            }

            public DataColumn abn_lm1_distColumn
            {
                get { return this.columnabn_lm1_dist; }
            }

            public DataColumn abn_lm1_dist_activeColumn
            {
                get { return this.columnabn_lm1_dist_active; }
            }

            public DataColumn abn_loadColumn
            {
                get { return this.columnabn_load; }
            }

            public DataColumn abn_load_activeColumn
            {
                get { return this.columnabn_load_active; }
            }

            public DataColumn abn_weightColumn
            {
                get { return this.columnabn_weight; }
            }

            public DataColumn abn_weight_activeColumn
            {
                get { return this.columnabn_weight_active; }
            }

            public DataColumn abn_widthColumn
            {
                get { return this.columnabn_width; }
            }

            public DataColumn abn_width_activeColumn
            {
                get { return this.columnabn_width_active; }
            }

            /// <summary>
            /// The int column brclass_enum; IsNull on it guards the int unboxing.
            /// </summary>
            public DataColumn brclass_enumColumn
            {
                get { return this.columnbrclass_enum; }
            }

            public DataColumn expansion_joints_distColumn
            {
                get { return this.columnexpansion_joints_dist; }
            }

            public DataColumn fat_ncyclColumn
            {
                get { return this.columnfat_ncycl; }
            }

            public DataColumn fat_ncycl_activeColumn
            {
                get { return this.columnfat_ncycl_active; }
            }

            public DataColumn fat_nyearsColumn
            {
                get { return this.columnfat_nyears; }
            }

            public DataColumn fat_trafficColumn
            {
                get { return this.columnfat_traffic; }
            }

            public DataColumn fat_truck_wColumn
            {
                get { return this.columnfat_truck_w; }
            }

            public DataColumn lane_lColumn
            {
                get { return this.columnlane_l; }
            }

            public DataColumn lane_l_activeColumn
            {
                get { return this.columnlane_l_active; }
            }

            public DataColumn lane_noColumn
            {
                get { return this.columnlane_no; }
            }

            public DataColumn lane_no_activeColumn
            {
                get { return this.columnlane_no_active; }
            }

            public DataColumn lane_remColumn
            {
                get { return this.columnlane_rem; }
            }

            public DataColumn lane_rem_activeColumn
            {
                get { return this.columnlane_rem_active; }
            }

            public DataColumn lane_widthColumn
            {
                get { return this.columnlane_width; }
            }

            public DataColumn lane_width_activeColumn
            {
                get { return this.columnlane_width_active; }
            }

            public DataColumn left_footway_widthColumn
            {
                get { return this.columnleft_footway_width; }
            }

            public DataColumn left_overhang_widthColumn
            {
                get { return this.columnleft_overhang_width; }
            }

            public DataColumn left_rs_activeColumn
            {
                get { return this.columnleft_rs_active; }
            }

            public DataColumn left_rs_distColumn
            {
                get { return this.columnleft_rs_dist; }
            }

            public DataColumn left_slow_lane_autoColumn
            {
                get { return this.columnleft_slow_lane_auto; }
            }

            public DataColumn left_slow_lane_auto_activeColumn
            {
                get { return this.columnleft_slow_lane_auto_active; }
            }

            public DataColumn left_slow_lane_distColumn
            {
                get { return this.columnleft_slow_lane_dist; }
            }

            public DataColumn left_slow_lane_dist_activeColumn
            {
                get { return this.columnleft_slow_lane_dist_active; }
            }

            public DataColumn live_comb_coeffColumn
            {
                get { return this.columnlive_comb_coeff; }
            }

            public DataColumn live_distrColumn
            {
                get { return this.columnlive_distr; }
            }

            public DataColumn live_LH_distColumn
            {
                get { return this.columnlive_LH_dist; }
            }

            public DataColumn live_LH_widthColumn
            {
                get { return this.columnlive_LH_width; }
            }

            public DataColumn live_RH_distColumn
            {
                get { return this.columnlive_RH_dist; }
            }

            public DataColumn live_RH_widthColumn
            {
                get { return this.columnlive_RH_width; }
            }

            public DataColumn lm1_aq_ts_1Column
            {
                get { return this.columnlm1_aq_ts_1; }
            }

            public DataColumn lm1_aq_ts_2Column
            {
                get { return this.columnlm1_aq_ts_2; }
            }

            public DataColumn lm1_aq_ts_iColumn
            {
                get { return this.columnlm1_aq_ts_i; }
            }

            public DataColumn lm1_aq_udl_1Column
            {
                get { return this.columnlm1_aq_udl_1; }
            }

            public DataColumn lm1_aq_udl_2Column
            {
                get { return this.columnlm1_aq_udl_2; }
            }

            public DataColumn lm1_aq_udl_iColumn
            {
                get { return this.columnlm1_aq_udl_i; }
            }

            public DataColumn lm1_aq_udl_rColumn
            {
                get { return this.columnlm1_aq_udl_r; }
            }

            public DataColumn lm2_aq_tsColumn
            {
                get { return this.columnlm2_aq_ts; }
            }

            public DataColumn lm3_includeColumn
            {
                get { return this.columnlm3_include; }
            }

            public DataColumn lm3_lm1_coeff_lm1Column
            {
                get { return this.columnlm3_lm1_coeff_lm1; }
            }

            public DataColumn lm3_lm1_coeff_lm1_activeColumn
            {
                get { return this.columnlm3_lm1_coeff_lm1_active; }
            }

            public DataColumn lm3_lm1_coeff_udlColumn
            {
                get { return this.columnlm3_lm1_coeff_udl; }
            }

            public DataColumn lm3_lm1_coeff_udl_activeColumn
            {
                get { return this.columnlm3_lm1_coeff_udl_active; }
            }

            public DataColumn lm3_lm1_combineColumn
            {
                get { return this.columnlm3_lm1_combine; }
            }

            public DataColumn lm3_lm1_combine_activeColumn
            {
                get { return this.columnlm3_lm1_combine_active; }
            }

            public DataColumn lm3_lm1_distColumn
            {
                get { return this.columnlm3_lm1_dist; }
            }

            public DataColumn lm3_lm1_dist_activeColumn
            {
                get { return this.columnlm3_lm1_dist_active; }
            }

            public DataColumn lm3_load_activeColumn
            {
                get { return this.columnlm3_load_active; }
            }

            public DataColumn lm3_typeColumn
            {
                get { return this.columnlm3_type; }
            }

            /// <summary>
            /// lm4_include is the only lm4 column in the table.
            /// </summary>
            public DataColumn lm4_includeColumn
            {
                get { return this.columnlm4_include; }
            }

            public DataColumn restraint_ddColumn
            {
                get { return this.columnrestraint_dd; }
            }

            public DataColumn restraint_dgColumn
            {
                get { return this.columnrestraint_dg; }
            }

            public DataColumn restraint_fdColumn
            {
                get { return this.columnrestraint_fd; }
            }

            public DataColumn restraint_fgColumn
            {
                get { return this.columnrestraint_fg; }
            }

            public DataColumn right_footway_widthColumn
            {
                get { return this.columnright_footway_width; }
            }

            public DataColumn right_overhang_widthColumn
            {
                get { return this.columnright_overhang_width; }
            }

            public DataColumn right_rs_activeColumn
            {
                get { return this.columnright_rs_active; }
            }

            public DataColumn right_rs_distColumn
            {
                get { return this.columnright_rs_dist; }
            }

            public DataColumn right_slow_lane_autoColumn
            {
                get { return this.columnright_slow_lane_auto; }
            }

            public DataColumn right_slow_lane_auto_activeColumn
            {
                get { return this.columnright_slow_lane_auto_active; }
            }

            public DataColumn right_slow_lane_distColumn
            {
                get { return this.columnright_slow_lane_dist; }
            }

            public DataColumn right_slow_lane_dist_activeColumn
            {
                get { return this.columnright_slow_lane_dist_active; }
            }

            public DataColumn sdl1_footways_densityColumn
            {
                get { return this.columnsdl1_footways_density; }
            }

            public DataColumn sdl1_surfacing_densityColumn
            {
                get { return this.columnsdl1_surfacing_density; }
            }

            public DataColumn sdl1_waterproofing_densityColumn
            {
                get { return this.columnsdl1_waterproofing_density; }
            }

            public DataColumn sdl2_cornices_ddColumn
            {
                get { return this.columnsdl2_cornices_dd; }
            }

            public DataColumn sdl2_cornices_dgColumn
            {
                get { return this.columnsdl2_cornices_dg; }
            }

            public DataColumn sdl2_cornices_fdColumn
            {
                get { return this.columnsdl2_cornices_fd; }
            }

            public DataColumn sdl2_cornices_fgColumn
            {
                get { return this.columnsdl2_cornices_fg; }
            }

            public DataColumn sdl2_drains_ddColumn
            {
                get { return this.columnsdl2_drains_dd; }
            }

            public DataColumn sdl2_drains_dgColumn
            {
                get { return this.columnsdl2_drains_dg; }
            }

            public DataColumn sdl2_drains_fdColumn
            {
                get { return this.columnsdl2_drains_fd; }
            }

            public DataColumn sdl2_drains_fgColumn
            {
                get { return this.columnsdl2_drains_fg; }
            }

            public DataColumn sdl2_other_ddColumn
            {
                get { return this.columnsdl2_other_dd; }
            }

            public DataColumn sdl2_other_dgColumn
            {
                get { return this.columnsdl2_other_dg; }
            }

            public DataColumn sdl2_other_fdColumn
            {
                get { return this.columnsdl2_other_fd; }
            }

            public DataColumn sdl2_other_fgColumn
            {
                get { return this.columnsdl2_other_fg; }
            }

            public DataColumn sdl2_parapets_ddColumn
            {
                get { return this.columnsdl2_parapets_dd; }
            }

            public DataColumn sdl2_parapets_dgColumn
            {
                get { return this.columnsdl2_parapets_dg; }
            }

            public DataColumn sdl2_parapets_fdColumn
            {
                get { return this.columnsdl2_parapets_fd; }
            }

            public DataColumn sdl2_parapets_fgColumn
            {
                get { return this.columnsdl2_parapets_fg; }
            }

            public DataColumn sdl2_parapets_hColumn
            {
                get { return this.columnsdl2_parapets_h; }
            }

            public DataColumn sdl2_utils_ddColumn
            {
                get { return this.columnsdl2_utils_dd; }
            }

            public DataColumn sdl2_utils_dgColumn
            {
                get { return this.columnsdl2_utils_dg; }
            }

            public DataColumn sdl2_utils_fdColumn
            {
                get { return this.columnsdl2_utils_fd; }
            }

            public DataColumn sdl2_utils_fgColumn
            {
                get { return this.columnsdl2_utils_fg; }
            }

            public DataColumn slow_lane_widthColumn
            {
                get { return this.columnslow_lane_width; }
            }

            public DataColumn slow_lane_width_activeColumn
            {
                get { return this.columnslow_lane_width_active; }
            }

            public DataColumn traffic_dirColumn
            {
                get { return this.columntraffic_dir; }
            }

            public DataColumn tram_densityColumn
            {
                get { return this.columntram_density; }
            }

            public DataColumn tram_density_activeColumn
            {
                get { return this.columntram_density_active; }
            }

            public DataColumn tram_dynColumn
            {
                get { return this.columntram_dyn; }
            }

            public DataColumn tram_dyn_activeColumn
            {
                get { return this.columntram_dyn_active; }
            }

            /// <summary>
            /// The tram_exists column, a bool with no _active companion.
            /// </summary>
            public DataColumn tram_existsColumn
            {
                get { return this.columntram_exists; }
            }

            public DataColumn tram_hColumn
            {
                get { return this.columntram_h; }
            }

            public DataColumn tram_h_activeColumn
            {
                get { return this.columntram_h_active; }
            }

            public DataColumn tram_loadColumn
            {
                get { return this.columntram_load; }
            }

            public DataColumn tram_load_activeColumn
            {
                get { return this.columntram_load_active; }
            }

            public DataColumn tram_ped_enumColumn
            {
                get { return this.columntram_ped_enum; }
            }

            public DataColumn tram_ped_enum_activeColumn
            {
                get { return this.columntram_ped_enum_active; }
            }

            public DataColumn tram_ped_w1Column
            {
                get { return this.columntram_ped_w1; }
            }

            public DataColumn tram_ped_w1_activeColumn
            {
                get { return this.columntram_ped_w1_active; }
            }

            public DataColumn tram_ped_w2Column
            {
                get { return this.columntram_ped_w2; }
            }

            public DataColumn tram_ped_w2_activeColumn
            {
                get { return this.columntram_ped_w2_active; }
            }

            public DataColumn tram_voie_nvColumn
            {
                get { return this.columntram_voie_nv; }
            }

            public DataColumn tram_voie_nv_activeColumn
            {
                get { return this.columntram_voie_nv_active; }
            }

            public DataColumn tram_voie_posColumn
            {
                get { return this.columntram_voie_pos; }
            }

            public DataColumn tram_voie_pos_activeColumn
            {
                get { return this.columntram_voie_pos_active; }
            }

            public DataColumn tram_voie_pos_v1Column
            {
                get { return this.columntram_voie_pos_v1; }
            }

            public DataColumn tram_voie_pos_v1_activeColumn
            {
                get { return this.columntram_voie_pos_v1_active; }
            }

            public DataColumn tram_voie_pos_v2Column
            {
                get { return this.columntram_voie_pos_v2; }
            }

            public DataColumn tram_voie_pos_v2_activeColumn
            {
                get { return this.columntram_voie_pos_v2_active; }
            }

            public DataColumn tram_voie_wColumn
            {
                get { return this.columntram_voie_w; }
            }

            public DataColumn tram_voie_w_activeColumn
            {
                get { return this.columntram_voie_w_active; }
            }

            public DataColumn idColumn
            {
                get { return this.columnid; }
            }

            /// <summary>
            /// A new road load row starts with all 133 cells holding DBNull.
            /// </summary>
            public tblRoadLoadsRow NewtblRoadLoadsRow()
            {
                return (tblRoadLoadsRow)this.NewRow();
            }

            /// <summary>
            /// The roadloadsId held in a geometry row can be looked up here; an unknown id returns
            /// null.
            /// </summary>
            public tblRoadLoadsRow FindByid(string id)
            {
                return (tblRoadLoadsRow)this.Rows.Find(new object[] { id });
            }

            /// <summary>
            /// Refreshes the 133 column fields of the copy through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                tblRoadLoadsDataTable cln = (tblRoadLoadsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new tblRoadLoadsDataTable();
            }

            /// <summary>
            /// Uses 133 names. The order of these lines has no effect, because each field is found
            /// by name, not by position.
            /// </summary>
            internal void InitVars()
            {
                this.columnabn_dyncoeff = base.Columns["abn_dyncoeff"];
                this.columnabn_dyncoeff_active = base.Columns["abn_dyncoeff_active"];
                this.columnabn_footway_combine = base.Columns["abn_footway_combine"];
                this.columnabn_footway_combine_active = base.Columns["abn_footway_combine_active"];
                this.columnabn_include = base.Columns["abn_include"];
                this.columnabn_lm1_coeff_lm1 = base.Columns["abn_lm1_coeff_lm1"];
                this.columnabn_lm1_coeff_lm1_active = base.Columns["abn_lm1_coeff_lm1_active"];
                this.columnabn_lm1_coeff_udl = base.Columns["abn_lm1_coeff_udl"];
                this.columnabn_lm1_coeff_udl_active = base.Columns["abn_lm1_coeff_udl_active"];
                this.columnabn_lm1_combine = base.Columns["abn_lm1_combine"];
                this.columnabn_lm1_combine_active = base.Columns["abn_lm1_combine_active"];
                this.columnabn_lm1_dist = base.Columns["abn_lm1_dist"];
                this.columnabn_lm1_dist_active = base.Columns["abn_lm1_dist_active"];
                this.columnabn_load = base.Columns["abn_load"];
                this.columnabn_load_active = base.Columns["abn_load_active"];
                this.columnabn_weight = base.Columns["abn_weight"];
                this.columnabn_weight_active = base.Columns["abn_weight_active"];
                this.columnabn_width = base.Columns["abn_width"];
                this.columnabn_width_active = base.Columns["abn_width_active"];
                this.columnbrclass_enum = base.Columns["brclass_enum"];
                this.columnexpansion_joints_dist = base.Columns["expansion_joints_dist"];
                this.columnfat_ncycl = base.Columns["fat_ncycl"];
                this.columnfat_ncycl_active = base.Columns["fat_ncycl_active"];
                this.columnfat_nyears = base.Columns["fat_nyears"];
                this.columnfat_traffic = base.Columns["fat_traffic"];
                this.columnfat_truck_w = base.Columns["fat_truck_w"];
                this.columnlane_l = base.Columns["lane_l"];
                this.columnlane_l_active = base.Columns["lane_l_active"];
                this.columnlane_no = base.Columns["lane_no"];
                this.columnlane_no_active = base.Columns["lane_no_active"];
                this.columnlane_rem = base.Columns["lane_rem"];
                this.columnlane_rem_active = base.Columns["lane_rem_active"];
                this.columnlane_width = base.Columns["lane_width"];
                this.columnlane_width_active = base.Columns["lane_width_active"];
                this.columnleft_footway_width = base.Columns["left_footway_width"];
                this.columnleft_overhang_width = base.Columns["left_overhang_width"];
                this.columnleft_rs_active = base.Columns["left_rs_active"];
                this.columnleft_rs_dist = base.Columns["left_rs_dist"];
                this.columnleft_slow_lane_auto = base.Columns["left_slow_lane_auto"];
                this.columnleft_slow_lane_auto_active = base.Columns["left_slow_lane_auto_active"];
                this.columnleft_slow_lane_dist = base.Columns["left_slow_lane_dist"];
                this.columnleft_slow_lane_dist_active = base.Columns["left_slow_lane_dist_active"];
                this.columnlive_comb_coeff = base.Columns["live_comb_coeff"];
                this.columnlive_distr = base.Columns["live_distr"];
                this.columnlive_LH_dist = base.Columns["live_LH_dist"];
                this.columnlive_LH_width = base.Columns["live_LH_width"];
                this.columnlive_RH_dist = base.Columns["live_RH_dist"];
                this.columnlive_RH_width = base.Columns["live_RH_width"];
                this.columnlm1_aq_ts_1 = base.Columns["lm1_aq_ts_1"];
                this.columnlm1_aq_ts_2 = base.Columns["lm1_aq_ts_2"];
                this.columnlm1_aq_ts_i = base.Columns["lm1_aq_ts_i"];
                this.columnlm1_aq_udl_1 = base.Columns["lm1_aq_udl_1"];
                this.columnlm1_aq_udl_2 = base.Columns["lm1_aq_udl_2"];
                this.columnlm1_aq_udl_i = base.Columns["lm1_aq_udl_i"];
                this.columnlm1_aq_udl_r = base.Columns["lm1_aq_udl_r"];
                this.columnlm2_aq_ts = base.Columns["lm2_aq_ts"];
                this.columnlm3_include = base.Columns["lm3_include"];
                this.columnlm3_lm1_coeff_lm1 = base.Columns["lm3_lm1_coeff_lm1"];
                this.columnlm3_lm1_coeff_lm1_active = base.Columns["lm3_lm1_coeff_lm1_active"];
                this.columnlm3_lm1_coeff_udl = base.Columns["lm3_lm1_coeff_udl"];
                this.columnlm3_lm1_coeff_udl_active = base.Columns["lm3_lm1_coeff_udl_active"];
                this.columnlm3_lm1_combine = base.Columns["lm3_lm1_combine"];
                this.columnlm3_lm1_combine_active = base.Columns["lm3_lm1_combine_active"];
                this.columnlm3_lm1_dist = base.Columns["lm3_lm1_dist"];
                this.columnlm3_lm1_dist_active = base.Columns["lm3_lm1_dist_active"];
                this.columnlm3_load_active = base.Columns["lm3_load_active"];
                this.columnlm3_type = base.Columns["lm3_type"];
                this.columnlm4_include = base.Columns["lm4_include"];
                this.columnrestraint_dd = base.Columns["restraint_dd"];
                this.columnrestraint_dg = base.Columns["restraint_dg"];
                this.columnrestraint_fd = base.Columns["restraint_fd"];
                this.columnrestraint_fg = base.Columns["restraint_fg"];
                this.columnright_footway_width = base.Columns["right_footway_width"];
                this.columnright_overhang_width = base.Columns["right_overhang_width"];
                this.columnright_rs_active = base.Columns["right_rs_active"];
                this.columnright_rs_dist = base.Columns["right_rs_dist"];
                this.columnright_slow_lane_auto = base.Columns["right_slow_lane_auto"];
                this.columnright_slow_lane_auto_active = base.Columns["right_slow_lane_auto_active"];
                this.columnright_slow_lane_dist = base.Columns["right_slow_lane_dist"];
                this.columnright_slow_lane_dist_active = base.Columns["right_slow_lane_dist_active"];
                this.columnsdl1_footways_density = base.Columns["sdl1_footways_density"];
                this.columnsdl1_surfacing_density = base.Columns["sdl1_surfacing_density"];
                this.columnsdl1_waterproofing_density = base.Columns["sdl1_waterproofing_density"];
                this.columnsdl2_cornices_dd = base.Columns["sdl2_cornices_dd"];
                this.columnsdl2_cornices_dg = base.Columns["sdl2_cornices_dg"];
                this.columnsdl2_cornices_fd = base.Columns["sdl2_cornices_fd"];
                this.columnsdl2_cornices_fg = base.Columns["sdl2_cornices_fg"];
                this.columnsdl2_drains_dd = base.Columns["sdl2_drains_dd"];
                this.columnsdl2_drains_dg = base.Columns["sdl2_drains_dg"];
                this.columnsdl2_drains_fd = base.Columns["sdl2_drains_fd"];
                this.columnsdl2_drains_fg = base.Columns["sdl2_drains_fg"];
                this.columnsdl2_other_dd = base.Columns["sdl2_other_dd"];
                this.columnsdl2_other_dg = base.Columns["sdl2_other_dg"];
                this.columnsdl2_other_fd = base.Columns["sdl2_other_fd"];
                this.columnsdl2_other_fg = base.Columns["sdl2_other_fg"];
                this.columnsdl2_parapets_dd = base.Columns["sdl2_parapets_dd"];
                this.columnsdl2_parapets_dg = base.Columns["sdl2_parapets_dg"];
                this.columnsdl2_parapets_fd = base.Columns["sdl2_parapets_fd"];
                this.columnsdl2_parapets_fg = base.Columns["sdl2_parapets_fg"];
                this.columnsdl2_parapets_h = base.Columns["sdl2_parapets_h"];
                this.columnsdl2_utils_dd = base.Columns["sdl2_utils_dd"];
                this.columnsdl2_utils_dg = base.Columns["sdl2_utils_dg"];
                this.columnsdl2_utils_fd = base.Columns["sdl2_utils_fd"];
                this.columnsdl2_utils_fg = base.Columns["sdl2_utils_fg"];
                this.columnslow_lane_width = base.Columns["slow_lane_width"];
                this.columnslow_lane_width_active = base.Columns["slow_lane_width_active"];
                this.columntraffic_dir = base.Columns["traffic_dir"];
                this.columntram_density = base.Columns["tram_density"];
                this.columntram_density_active = base.Columns["tram_density_active"];
                this.columntram_dyn = base.Columns["tram_dyn"];
                this.columntram_dyn_active = base.Columns["tram_dyn_active"];
                this.columntram_exists = base.Columns["tram_exists"];
                this.columntram_h = base.Columns["tram_h"];
                this.columntram_h_active = base.Columns["tram_h_active"];
                this.columntram_load = base.Columns["tram_load"];
                this.columntram_load_active = base.Columns["tram_load_active"];
                this.columntram_ped_enum = base.Columns["tram_ped_enum"];
                this.columntram_ped_enum_active = base.Columns["tram_ped_enum_active"];
                this.columntram_ped_w1 = base.Columns["tram_ped_w1"];
                this.columntram_ped_w1_active = base.Columns["tram_ped_w1_active"];
                this.columntram_ped_w2 = base.Columns["tram_ped_w2"];
                this.columntram_ped_w2_active = base.Columns["tram_ped_w2_active"];
                this.columntram_voie_nv = base.Columns["tram_voie_nv"];
                this.columntram_voie_nv_active = base.Columns["tram_voie_nv_active"];
                this.columntram_voie_pos = base.Columns["tram_voie_pos"];
                this.columntram_voie_pos_active = base.Columns["tram_voie_pos_active"];
                this.columntram_voie_pos_v1 = base.Columns["tram_voie_pos_v1"];
                this.columntram_voie_pos_v1_active = base.Columns["tram_voie_pos_v1_active"];
                this.columntram_voie_pos_v2 = base.Columns["tram_voie_pos_v2"];
                this.columntram_voie_pos_v2_active = base.Columns["tram_voie_pos_v2_active"];
                this.columntram_voie_w = base.Columns["tram_voie_w"];
                this.columntram_voie_w_active = base.Columns["tram_voie_w_active"];
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Ordinals: abn_dyncoeff 0, abn_load 13, brclass_enum 19, lm1_aq_ts_1 48, lm3_type 66,
            /// restraint_dd 68, traffic_dir 106, tram_voie_w_active 131, id 132.
            /// </summary>
            private void InitClass()
            {
                this.columnabn_dyncoeff = new DataColumn("abn_dyncoeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabn_dyncoeff);
                this.columnabn_dyncoeff_active = new DataColumn("abn_dyncoeff_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_dyncoeff_active);
                this.columnabn_footway_combine = new DataColumn("abn_footway_combine", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_footway_combine);
                this.columnabn_footway_combine_active = new DataColumn("abn_footway_combine_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_footway_combine_active);
                this.columnabn_include = new DataColumn("abn_include", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_include);
                this.columnabn_lm1_coeff_lm1 = new DataColumn("abn_lm1_coeff_lm1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_coeff_lm1);
                this.columnabn_lm1_coeff_lm1_active = new DataColumn("abn_lm1_coeff_lm1_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_coeff_lm1_active);
                this.columnabn_lm1_coeff_udl = new DataColumn("abn_lm1_coeff_udl", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_coeff_udl);
                this.columnabn_lm1_coeff_udl_active = new DataColumn("abn_lm1_coeff_udl_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_coeff_udl_active);
                this.columnabn_lm1_combine = new DataColumn("abn_lm1_combine", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_combine);
                this.columnabn_lm1_combine_active = new DataColumn("abn_lm1_combine_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_combine_active);
                this.columnabn_lm1_dist = new DataColumn("abn_lm1_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_dist);
                this.columnabn_lm1_dist_active = new DataColumn("abn_lm1_dist_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_lm1_dist_active);
                // A string column; the row's string cast throws while it holds DBNull.
                this.columnabn_load = new DataColumn("abn_load", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnabn_load);
                this.columnabn_load_active = new DataColumn("abn_load_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_load_active);
                this.columnabn_weight = new DataColumn("abn_weight", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabn_weight);
                this.columnabn_weight_active = new DataColumn("abn_weight_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_weight_active);
                this.columnabn_width = new DataColumn("abn_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnabn_width);
                this.columnabn_width_active = new DataColumn("abn_width_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnabn_width_active);
                this.columnbrclass_enum = new DataColumn("brclass_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnbrclass_enum);
                this.columnexpansion_joints_dist = new DataColumn("expansion_joints_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnexpansion_joints_dist);
                this.columnfat_ncycl = new DataColumn("fat_ncycl", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfat_ncycl);
                this.columnfat_ncycl_active = new DataColumn("fat_ncycl_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnfat_ncycl_active);
                this.columnfat_nyears = new DataColumn("fat_nyears", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfat_nyears);
                this.columnfat_traffic = new DataColumn("fat_traffic", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnfat_traffic);
                this.columnfat_truck_w = new DataColumn("fat_truck_w", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnfat_truck_w);
                this.columnlane_l = new DataColumn("lane_l", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlane_l);
                this.columnlane_l_active = new DataColumn("lane_l_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlane_l_active);
                this.columnlane_no = new DataColumn("lane_no", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnlane_no);
                this.columnlane_no_active = new DataColumn("lane_no_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlane_no_active);
                this.columnlane_rem = new DataColumn("lane_rem", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlane_rem);
                this.columnlane_rem_active = new DataColumn("lane_rem_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlane_rem_active);
                this.columnlane_width = new DataColumn("lane_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlane_width);
                this.columnlane_width_active = new DataColumn("lane_width_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlane_width_active);
                this.columnleft_footway_width = new DataColumn("left_footway_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnleft_footway_width);
                this.columnleft_overhang_width = new DataColumn("left_overhang_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnleft_overhang_width);
                this.columnleft_rs_active = new DataColumn("left_rs_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnleft_rs_active);
                this.columnleft_rs_dist = new DataColumn("left_rs_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnleft_rs_dist);
                this.columnleft_slow_lane_auto = new DataColumn("left_slow_lane_auto", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnleft_slow_lane_auto);
                this.columnleft_slow_lane_auto_active = new DataColumn("left_slow_lane_auto_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnleft_slow_lane_auto_active);
                this.columnleft_slow_lane_dist = new DataColumn("left_slow_lane_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnleft_slow_lane_dist);
                this.columnleft_slow_lane_dist_active = new DataColumn("left_slow_lane_dist_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnleft_slow_lane_dist_active);
                this.columnlive_comb_coeff = new DataColumn("live_comb_coeff", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlive_comb_coeff);
                this.columnlive_distr = new DataColumn("live_distr", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlive_distr);
                this.columnlive_LH_dist = new DataColumn("live_LH_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlive_LH_dist);
                this.columnlive_LH_width = new DataColumn("live_LH_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlive_LH_width);
                this.columnlive_RH_dist = new DataColumn("live_RH_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlive_RH_dist);
                this.columnlive_RH_width = new DataColumn("live_RH_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlive_RH_width);
                this.columnlm1_aq_ts_1 = new DataColumn("lm1_aq_ts_1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm1_aq_ts_1);
                this.columnlm1_aq_ts_2 = new DataColumn("lm1_aq_ts_2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm1_aq_ts_2);
                this.columnlm1_aq_ts_i = new DataColumn("lm1_aq_ts_i", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm1_aq_ts_i);
                this.columnlm1_aq_udl_1 = new DataColumn("lm1_aq_udl_1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm1_aq_udl_1);
                this.columnlm1_aq_udl_2 = new DataColumn("lm1_aq_udl_2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm1_aq_udl_2);
                this.columnlm1_aq_udl_i = new DataColumn("lm1_aq_udl_i", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm1_aq_udl_i);
                this.columnlm1_aq_udl_r = new DataColumn("lm1_aq_udl_r", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm1_aq_udl_r);
                this.columnlm2_aq_ts = new DataColumn("lm2_aq_ts", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm2_aq_ts);
                this.columnlm3_include = new DataColumn("lm3_include", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_include);
                this.columnlm3_lm1_coeff_lm1 = new DataColumn("lm3_lm1_coeff_lm1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_coeff_lm1);
                this.columnlm3_lm1_coeff_lm1_active = new DataColumn("lm3_lm1_coeff_lm1_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_coeff_lm1_active);
                this.columnlm3_lm1_coeff_udl = new DataColumn("lm3_lm1_coeff_udl", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_coeff_udl);
                this.columnlm3_lm1_coeff_udl_active = new DataColumn("lm3_lm1_coeff_udl_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_coeff_udl_active);
                this.columnlm3_lm1_combine = new DataColumn("lm3_lm1_combine", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_combine);
                this.columnlm3_lm1_combine_active = new DataColumn("lm3_lm1_combine_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_combine_active);
                this.columnlm3_lm1_dist = new DataColumn("lm3_lm1_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_dist);
                this.columnlm3_lm1_dist_active = new DataColumn("lm3_lm1_dist_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_lm1_dist_active);
                this.columnlm3_load_active = new DataColumn("lm3_load_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_load_active);
                this.columnlm3_type = new DataColumn("lm3_type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnlm3_type);
                this.columnlm4_include = new DataColumn("lm4_include", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnlm4_include);
                this.columnrestraint_dd = new DataColumn("restraint_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_dd);
                this.columnrestraint_dg = new DataColumn("restraint_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_dg);
                this.columnrestraint_fd = new DataColumn("restraint_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_fd);
                this.columnrestraint_fg = new DataColumn("restraint_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnrestraint_fg);
                this.columnright_footway_width = new DataColumn("right_footway_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnright_footway_width);
                this.columnright_overhang_width = new DataColumn("right_overhang_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnright_overhang_width);
                this.columnright_rs_active = new DataColumn("right_rs_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnright_rs_active);
                this.columnright_rs_dist = new DataColumn("right_rs_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnright_rs_dist);
                this.columnright_slow_lane_auto = new DataColumn("right_slow_lane_auto", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnright_slow_lane_auto);
                this.columnright_slow_lane_auto_active = new DataColumn("right_slow_lane_auto_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnright_slow_lane_auto_active);
                this.columnright_slow_lane_dist = new DataColumn("right_slow_lane_dist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnright_slow_lane_dist);
                this.columnright_slow_lane_dist_active = new DataColumn("right_slow_lane_dist_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnright_slow_lane_dist_active);
                this.columnsdl1_footways_density = new DataColumn("sdl1_footways_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_footways_density);
                this.columnsdl1_surfacing_density = new DataColumn("sdl1_surfacing_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_surfacing_density);
                this.columnsdl1_waterproofing_density = new DataColumn("sdl1_waterproofing_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl1_waterproofing_density);
                this.columnsdl2_cornices_dd = new DataColumn("sdl2_cornices_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_dd);
                this.columnsdl2_cornices_dg = new DataColumn("sdl2_cornices_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_dg);
                this.columnsdl2_cornices_fd = new DataColumn("sdl2_cornices_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_fd);
                this.columnsdl2_cornices_fg = new DataColumn("sdl2_cornices_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_cornices_fg);
                this.columnsdl2_drains_dd = new DataColumn("sdl2_drains_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_dd);
                this.columnsdl2_drains_dg = new DataColumn("sdl2_drains_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_dg);
                this.columnsdl2_drains_fd = new DataColumn("sdl2_drains_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_fd);
                this.columnsdl2_drains_fg = new DataColumn("sdl2_drains_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_drains_fg);
                this.columnsdl2_other_dd = new DataColumn("sdl2_other_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_dd);
                this.columnsdl2_other_dg = new DataColumn("sdl2_other_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_dg);
                this.columnsdl2_other_fd = new DataColumn("sdl2_other_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_fd);
                this.columnsdl2_other_fg = new DataColumn("sdl2_other_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_other_fg);
                this.columnsdl2_parapets_dd = new DataColumn("sdl2_parapets_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_dd);
                this.columnsdl2_parapets_dg = new DataColumn("sdl2_parapets_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_dg);
                this.columnsdl2_parapets_fd = new DataColumn("sdl2_parapets_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_fd);
                this.columnsdl2_parapets_fg = new DataColumn("sdl2_parapets_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_fg);
                this.columnsdl2_parapets_h = new DataColumn("sdl2_parapets_h", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_parapets_h);
                this.columnsdl2_utils_dd = new DataColumn("sdl2_utils_dd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_dd);
                this.columnsdl2_utils_dg = new DataColumn("sdl2_utils_dg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_dg);
                this.columnsdl2_utils_fd = new DataColumn("sdl2_utils_fd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_fd);
                this.columnsdl2_utils_fg = new DataColumn("sdl2_utils_fg", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnsdl2_utils_fg);
                this.columnslow_lane_width = new DataColumn("slow_lane_width", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnslow_lane_width);
                this.columnslow_lane_width_active = new DataColumn("slow_lane_width_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnslow_lane_width_active);
                this.columntraffic_dir = new DataColumn("traffic_dir", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntraffic_dir);
                this.columntram_density = new DataColumn("tram_density", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_density);
                this.columntram_density_active = new DataColumn("tram_density_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_density_active);
                this.columntram_dyn = new DataColumn("tram_dyn", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_dyn);
                this.columntram_dyn_active = new DataColumn("tram_dyn_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_dyn_active);
                this.columntram_exists = new DataColumn("tram_exists", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_exists);
                this.columntram_h = new DataColumn("tram_h", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_h);
                this.columntram_h_active = new DataColumn("tram_h_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_h_active);
                this.columntram_load = new DataColumn("tram_load", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntram_load);
                this.columntram_load_active = new DataColumn("tram_load_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_load_active);
                this.columntram_ped_enum = new DataColumn("tram_ped_enum", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntram_ped_enum);
                this.columntram_ped_enum_active = new DataColumn("tram_ped_enum_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_ped_enum_active);
                this.columntram_ped_w1 = new DataColumn("tram_ped_w1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_ped_w1);
                this.columntram_ped_w1_active = new DataColumn("tram_ped_w1_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_ped_w1_active);
                this.columntram_ped_w2 = new DataColumn("tram_ped_w2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_ped_w2);
                this.columntram_ped_w2_active = new DataColumn("tram_ped_w2_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_ped_w2_active);
                this.columntram_voie_nv = new DataColumn("tram_voie_nv", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_nv);
                this.columntram_voie_nv_active = new DataColumn("tram_voie_nv_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_nv_active);
                this.columntram_voie_pos = new DataColumn("tram_voie_pos", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_pos);
                this.columntram_voie_pos_active = new DataColumn("tram_voie_pos_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_pos_active);
                this.columntram_voie_pos_v1 = new DataColumn("tram_voie_pos_v1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_pos_v1);
                this.columntram_voie_pos_v1_active = new DataColumn("tram_voie_pos_v1_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_pos_v1_active);
                this.columntram_voie_pos_v2 = new DataColumn("tram_voie_pos_v2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_pos_v2);
                this.columntram_voie_pos_v2_active = new DataColumn("tram_voie_pos_v2_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_pos_v2_active);
                this.columntram_voie_w = new DataColumn("tram_voie_w", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_w);
                this.columntram_voie_w_active = new DataColumn("tram_voie_w_active", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columntram_voie_w_active);
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // Makes id the primary key for road load rows.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnid }, true));
            }


            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblRoadLoadsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tblRoadLoadsRow);
            }
        }

        public partial class tblRoadLoadsRow : DataRow
        {
            private tblRoadLoadsDataTable tabletblRoadLoads;

            internal tblRoadLoadsRow(DataRowBuilder rb) : base(rb)
            {
                this.tabletblRoadLoads = (tblRoadLoadsDataTable)this.Table;
            }

            /// <summary>
            /// Unboxes a double; DBNull throws.
            /// </summary>
            public double abn_dyncoeff
            {
                get { return (double)this[this.tabletblRoadLoads.abn_dyncoeffColumn]; }
                set { this[this.tabletblRoadLoads.abn_dyncoeffColumn] = value; }
            }

            public bool abn_dyncoeff_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_dyncoeff_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_dyncoeff_activeColumn] = value; }
            }

            public bool abn_footway_combine
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_footway_combineColumn]; }
                set { this[this.tabletblRoadLoads.abn_footway_combineColumn] = value; }
            }

            public bool abn_footway_combine_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_footway_combine_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_footway_combine_activeColumn] = value; }
            }

            /// <summary>
            /// Returns bool; DBNull throws rather than reading as false.
            /// </summary>
            public bool abn_include
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_includeColumn]; }
                set { this[this.tabletblRoadLoads.abn_includeColumn] = value; }
            }

            public double abn_lm1_coeff_lm1
            {
                get { return (double)this[this.tabletblRoadLoads.abn_lm1_coeff_lm1Column]; }
                set { this[this.tabletblRoadLoads.abn_lm1_coeff_lm1Column] = value; }
            }

            public bool abn_lm1_coeff_lm1_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_lm1_coeff_lm1_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_lm1_coeff_lm1_activeColumn] = value; }
            }

            public double abn_lm1_coeff_udl
            {
                get { return (double)this[this.tabletblRoadLoads.abn_lm1_coeff_udlColumn]; }
                set { this[this.tabletblRoadLoads.abn_lm1_coeff_udlColumn] = value; }
            }

            public bool abn_lm1_coeff_udl_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_lm1_coeff_udl_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_lm1_coeff_udl_activeColumn] = value; }
            }

            public bool abn_lm1_combine
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_lm1_combineColumn]; }
                set { this[this.tabletblRoadLoads.abn_lm1_combineColumn] = value; }
            }

            public bool abn_lm1_combine_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_lm1_combine_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_lm1_combine_activeColumn] = value; }
            }

            public double abn_lm1_dist
            {
                get { return (double)this[this.tabletblRoadLoads.abn_lm1_distColumn]; }
                set { this[this.tabletblRoadLoads.abn_lm1_distColumn] = value; }
            }

            public bool abn_lm1_dist_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_lm1_dist_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_lm1_dist_activeColumn] = value; }
            }

            /// <summary>
            /// A string value; DBNull throws InvalidCastException on the cast.
            /// </summary>
            public string abn_load
            {
                get { return (string)this[this.tabletblRoadLoads.abn_loadColumn]; }
                set { this[this.tabletblRoadLoads.abn_loadColumn] = value; }
            }

            public bool abn_load_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_load_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_load_activeColumn] = value; }
            }

            public double abn_weight
            {
                get { return (double)this[this.tabletblRoadLoads.abn_weightColumn]; }
                set { this[this.tabletblRoadLoads.abn_weightColumn] = value; }
            }

            public bool abn_weight_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_weight_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_weight_activeColumn] = value; }
            }

            public double abn_width
            {
                get { return (double)this[this.tabletblRoadLoads.abn_widthColumn]; }
                set { this[this.tabletblRoadLoads.abn_widthColumn] = value; }
            }

            public bool abn_width_active
            {
                get { return (bool)this[this.tabletblRoadLoads.abn_width_activeColumn]; }
                set { this[this.tabletblRoadLoads.abn_width_activeColumn] = value; }
            }

            /// <summary>
            /// Returns the stored int; any conversion to an enum is left to the caller.
            /// </summary>
            public int brclass_enum
            {
                get { return (int)this[this.tabletblRoadLoads.brclass_enumColumn]; }
                set { this[this.tabletblRoadLoads.brclass_enumColumn] = value; }
            }

            public double expansion_joints_dist
            {
                get { return (double)this[this.tabletblRoadLoads.expansion_joints_distColumn]; }
                set { this[this.tabletblRoadLoads.expansion_joints_distColumn] = value; }
            }

            public double fat_ncycl
            {
                get { return (double)this[this.tabletblRoadLoads.fat_ncyclColumn]; }
                set { this[this.tabletblRoadLoads.fat_ncyclColumn] = value; }
            }

            public bool fat_ncycl_active
            {
                get { return (bool)this[this.tabletblRoadLoads.fat_ncycl_activeColumn]; }
                set { this[this.tabletblRoadLoads.fat_ncycl_activeColumn] = value; }
            }

            public double fat_nyears
            {
                get { return (double)this[this.tabletblRoadLoads.fat_nyearsColumn]; }
                set { this[this.tabletblRoadLoads.fat_nyearsColumn] = value; }
            }

            public int fat_traffic
            {
                get { return (int)this[this.tabletblRoadLoads.fat_trafficColumn]; }
                set { this[this.tabletblRoadLoads.fat_trafficColumn] = value; }
            }

            public double fat_truck_w
            {
                get { return (double)this[this.tabletblRoadLoads.fat_truck_wColumn]; }
                set { this[this.tabletblRoadLoads.fat_truck_wColumn] = value; }
            }

            public double lane_l
            {
                get { return (double)this[this.tabletblRoadLoads.lane_lColumn]; }
                set { this[this.tabletblRoadLoads.lane_lColumn] = value; }
            }

            public bool lane_l_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lane_l_activeColumn]; }
                set { this[this.tabletblRoadLoads.lane_l_activeColumn] = value; }
            }

            /// <summary>
            /// Unboxes an int; DBNull throws.
            /// </summary>
            public int lane_no
            {
                get { return (int)this[this.tabletblRoadLoads.lane_noColumn]; }
                set { this[this.tabletblRoadLoads.lane_noColumn] = value; }
            }

            public bool lane_no_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lane_no_activeColumn]; }
                set { this[this.tabletblRoadLoads.lane_no_activeColumn] = value; }
            }

            public double lane_rem
            {
                get { return (double)this[this.tabletblRoadLoads.lane_remColumn]; }
                set { this[this.tabletblRoadLoads.lane_remColumn] = value; }
            }

            public bool lane_rem_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lane_rem_activeColumn]; }
                set { this[this.tabletblRoadLoads.lane_rem_activeColumn] = value; }
            }

            public double lane_width
            {
                get { return (double)this[this.tabletblRoadLoads.lane_widthColumn]; }
                set { this[this.tabletblRoadLoads.lane_widthColumn] = value; }
            }

            public bool lane_width_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lane_width_activeColumn]; }
                set { this[this.tabletblRoadLoads.lane_width_activeColumn] = value; }
            }

            public double left_footway_width
            {
                get { return (double)this[this.tabletblRoadLoads.left_footway_widthColumn]; }
                set { this[this.tabletblRoadLoads.left_footway_widthColumn] = value; }
            }

            public double left_overhang_width
            {
                get { return (double)this[this.tabletblRoadLoads.left_overhang_widthColumn]; }
                set { this[this.tabletblRoadLoads.left_overhang_widthColumn] = value; }
            }

            public bool left_rs_active
            {
                get { return (bool)this[this.tabletblRoadLoads.left_rs_activeColumn]; }
                set { this[this.tabletblRoadLoads.left_rs_activeColumn] = value; }
            }

            public double left_rs_dist
            {
                get { return (double)this[this.tabletblRoadLoads.left_rs_distColumn]; }
                set { this[this.tabletblRoadLoads.left_rs_distColumn] = value; }
            }

            /// <summary>
            /// A bool value with its own _active flag below it; the two are separate cells.
            /// </summary>
            public bool left_slow_lane_auto
            {
                get { return (bool)this[this.tabletblRoadLoads.left_slow_lane_autoColumn]; }
                set { this[this.tabletblRoadLoads.left_slow_lane_autoColumn] = value; }
            }

            public bool left_slow_lane_auto_active
            {
                get { return (bool)this[this.tabletblRoadLoads.left_slow_lane_auto_activeColumn]; }
                set { this[this.tabletblRoadLoads.left_slow_lane_auto_activeColumn] = value; }
            }

            public double left_slow_lane_dist
            {
                get { return (double)this[this.tabletblRoadLoads.left_slow_lane_distColumn]; }
                set { this[this.tabletblRoadLoads.left_slow_lane_distColumn] = value; }
            }

            public bool left_slow_lane_dist_active
            {
                get { return (bool)this[this.tabletblRoadLoads.left_slow_lane_dist_activeColumn]; }
                set { this[this.tabletblRoadLoads.left_slow_lane_dist_activeColumn] = value; }
            }

            public double live_comb_coeff
            {
                get { return (double)this[this.tabletblRoadLoads.live_comb_coeffColumn]; }
                set { this[this.tabletblRoadLoads.live_comb_coeffColumn] = value; }
            }

            public double live_distr
            {
                get { return (double)this[this.tabletblRoadLoads.live_distrColumn]; }
                set { this[this.tabletblRoadLoads.live_distrColumn] = value; }
            }

            public double live_LH_dist
            {
                get { return (double)this[this.tabletblRoadLoads.live_LH_distColumn]; }
                set { this[this.tabletblRoadLoads.live_LH_distColumn] = value; }
            }

            public double live_LH_width
            {
                get { return (double)this[this.tabletblRoadLoads.live_LH_widthColumn]; }
                set { this[this.tabletblRoadLoads.live_LH_widthColumn] = value; }
            }

            public double live_RH_dist
            {
                get { return (double)this[this.tabletblRoadLoads.live_RH_distColumn]; }
                set { this[this.tabletblRoadLoads.live_RH_distColumn] = value; }
            }

            public double live_RH_width
            {
                get { return (double)this[this.tabletblRoadLoads.live_RH_widthColumn]; }
                set { this[this.tabletblRoadLoads.live_RH_widthColumn] = value; }
            }

            public double lm1_aq_ts_1
            {
                get { return (double)this[this.tabletblRoadLoads.lm1_aq_ts_1Column]; }
                set { this[this.tabletblRoadLoads.lm1_aq_ts_1Column] = value; }
            }

            public double lm1_aq_ts_2
            {
                get { return (double)this[this.tabletblRoadLoads.lm1_aq_ts_2Column]; }
                set { this[this.tabletblRoadLoads.lm1_aq_ts_2Column] = value; }
            }

            public double lm1_aq_ts_i
            {
                get { return (double)this[this.tabletblRoadLoads.lm1_aq_ts_iColumn]; }
                set { this[this.tabletblRoadLoads.lm1_aq_ts_iColumn] = value; }
            }

            public double lm1_aq_udl_1
            {
                get { return (double)this[this.tabletblRoadLoads.lm1_aq_udl_1Column]; }
                set { this[this.tabletblRoadLoads.lm1_aq_udl_1Column] = value; }
            }

            public double lm1_aq_udl_2
            {
                get { return (double)this[this.tabletblRoadLoads.lm1_aq_udl_2Column]; }
                set { this[this.tabletblRoadLoads.lm1_aq_udl_2Column] = value; }
            }

            public double lm1_aq_udl_i
            {
                get { return (double)this[this.tabletblRoadLoads.lm1_aq_udl_iColumn]; }
                set { this[this.tabletblRoadLoads.lm1_aq_udl_iColumn] = value; }
            }

            public double lm1_aq_udl_r
            {
                get { return (double)this[this.tabletblRoadLoads.lm1_aq_udl_rColumn]; }
                set { this[this.tabletblRoadLoads.lm1_aq_udl_rColumn] = value; }
            }

            public double lm2_aq_ts
            {
                get { return (double)this[this.tabletblRoadLoads.lm2_aq_tsColumn]; }
                set { this[this.tabletblRoadLoads.lm2_aq_tsColumn] = value; }
            }

            public bool lm3_include
            {
                get { return (bool)this[this.tabletblRoadLoads.lm3_includeColumn]; }
                set { this[this.tabletblRoadLoads.lm3_includeColumn] = value; }
            }

            public double lm3_lm1_coeff_lm1
            {
                get { return (double)this[this.tabletblRoadLoads.lm3_lm1_coeff_lm1Column]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_coeff_lm1Column] = value; }
            }

            public bool lm3_lm1_coeff_lm1_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lm3_lm1_coeff_lm1_activeColumn]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_coeff_lm1_activeColumn] = value; }
            }

            public double lm3_lm1_coeff_udl
            {
                get { return (double)this[this.tabletblRoadLoads.lm3_lm1_coeff_udlColumn]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_coeff_udlColumn] = value; }
            }

            public bool lm3_lm1_coeff_udl_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lm3_lm1_coeff_udl_activeColumn]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_coeff_udl_activeColumn] = value; }
            }

            public bool lm3_lm1_combine
            {
                get { return (bool)this[this.tabletblRoadLoads.lm3_lm1_combineColumn]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_combineColumn] = value; }
            }

            public bool lm3_lm1_combine_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lm3_lm1_combine_activeColumn]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_combine_activeColumn] = value; }
            }

            public double lm3_lm1_dist
            {
                get { return (double)this[this.tabletblRoadLoads.lm3_lm1_distColumn]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_distColumn] = value; }
            }

            public bool lm3_lm1_dist_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lm3_lm1_dist_activeColumn]; }
                set { this[this.tabletblRoadLoads.lm3_lm1_dist_activeColumn] = value; }
            }

            public bool lm3_load_active
            {
                get { return (bool)this[this.tabletblRoadLoads.lm3_load_activeColumn]; }
                set { this[this.tabletblRoadLoads.lm3_load_activeColumn] = value; }
            }

            /// <summary>
            /// A string value; DBNull throws on the cast.
            /// </summary>
            public string lm3_type
            {
                get { return (string)this[this.tabletblRoadLoads.lm3_typeColumn]; }
                set { this[this.tabletblRoadLoads.lm3_typeColumn] = value; }
            }

            public bool lm4_include
            {
                get { return (bool)this[this.tabletblRoadLoads.lm4_includeColumn]; }
                set { this[this.tabletblRoadLoads.lm4_includeColumn] = value; }
            }

            public double restraint_dd
            {
                get { return (double)this[this.tabletblRoadLoads.restraint_ddColumn]; }
                set { this[this.tabletblRoadLoads.restraint_ddColumn] = value; }
            }

            public double restraint_dg
            {
                get { return (double)this[this.tabletblRoadLoads.restraint_dgColumn]; }
                set { this[this.tabletblRoadLoads.restraint_dgColumn] = value; }
            }

            public double restraint_fd
            {
                get { return (double)this[this.tabletblRoadLoads.restraint_fdColumn]; }
                set { this[this.tabletblRoadLoads.restraint_fdColumn] = value; }
            }

            public double restraint_fg
            {
                get { return (double)this[this.tabletblRoadLoads.restraint_fgColumn]; }
                set { this[this.tabletblRoadLoads.restraint_fgColumn] = value; }
            }

            public double right_footway_width
            {
                get { return (double)this[this.tabletblRoadLoads.right_footway_widthColumn]; }
                set { this[this.tabletblRoadLoads.right_footway_widthColumn] = value; }
            }

            public double right_overhang_width
            {
                get { return (double)this[this.tabletblRoadLoads.right_overhang_widthColumn]; }
                set { this[this.tabletblRoadLoads.right_overhang_widthColumn] = value; }
            }

            public bool right_rs_active
            {
                get { return (bool)this[this.tabletblRoadLoads.right_rs_activeColumn]; }
                set { this[this.tabletblRoadLoads.right_rs_activeColumn] = value; }
            }

            public double right_rs_dist
            {
                get { return (double)this[this.tabletblRoadLoads.right_rs_distColumn]; }
                set { this[this.tabletblRoadLoads.right_rs_distColumn] = value; }
            }

            public bool right_slow_lane_auto
            {
                get { return (bool)this[this.tabletblRoadLoads.right_slow_lane_autoColumn]; }
                set { this[this.tabletblRoadLoads.right_slow_lane_autoColumn] = value; }
            }

            public bool right_slow_lane_auto_active
            {
                get { return (bool)this[this.tabletblRoadLoads.right_slow_lane_auto_activeColumn]; }
                set { this[this.tabletblRoadLoads.right_slow_lane_auto_activeColumn] = value; }
            }

            public double right_slow_lane_dist
            {
                get { return (double)this[this.tabletblRoadLoads.right_slow_lane_distColumn]; }
                set { this[this.tabletblRoadLoads.right_slow_lane_distColumn] = value; }
            }

            public bool right_slow_lane_dist_active
            {
                get { return (bool)this[this.tabletblRoadLoads.right_slow_lane_dist_activeColumn]; }
                set { this[this.tabletblRoadLoads.right_slow_lane_dist_activeColumn] = value; }
            }

            public double sdl1_footways_density
            {
                get { return (double)this[this.tabletblRoadLoads.sdl1_footways_densityColumn]; }
                set { this[this.tabletblRoadLoads.sdl1_footways_densityColumn] = value; }
            }

            public double sdl1_surfacing_density
            {
                get { return (double)this[this.tabletblRoadLoads.sdl1_surfacing_densityColumn]; }
                set { this[this.tabletblRoadLoads.sdl1_surfacing_densityColumn] = value; }
            }

            public double sdl1_waterproofing_density
            {
                get { return (double)this[this.tabletblRoadLoads.sdl1_waterproofing_densityColumn]; }
                set { this[this.tabletblRoadLoads.sdl1_waterproofing_densityColumn] = value; }
            }

            public double sdl2_cornices_dd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_cornices_ddColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_cornices_ddColumn] = value; }
            }

            public double sdl2_cornices_dg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_cornices_dgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_cornices_dgColumn] = value; }
            }

            public double sdl2_cornices_fd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_cornices_fdColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_cornices_fdColumn] = value; }
            }

            public double sdl2_cornices_fg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_cornices_fgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_cornices_fgColumn] = value; }
            }

            public double sdl2_drains_dd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_drains_ddColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_drains_ddColumn] = value; }
            }

            public double sdl2_drains_dg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_drains_dgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_drains_dgColumn] = value; }
            }

            public double sdl2_drains_fd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_drains_fdColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_drains_fdColumn] = value; }
            }

            public double sdl2_drains_fg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_drains_fgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_drains_fgColumn] = value; }
            }

            public double sdl2_other_dd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_other_ddColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_other_ddColumn] = value; }
            }

            public double sdl2_other_dg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_other_dgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_other_dgColumn] = value; }
            }

            public double sdl2_other_fd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_other_fdColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_other_fdColumn] = value; }
            }

            public double sdl2_other_fg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_other_fgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_other_fgColumn] = value; }
            }

            public double sdl2_parapets_dd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_parapets_ddColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_parapets_ddColumn] = value; }
            }

            public double sdl2_parapets_dg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_parapets_dgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_parapets_dgColumn] = value; }
            }

            public double sdl2_parapets_fd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_parapets_fdColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_parapets_fdColumn] = value; }
            }

            public double sdl2_parapets_fg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_parapets_fgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_parapets_fgColumn] = value; }
            }

            public double sdl2_parapets_h
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_parapets_hColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_parapets_hColumn] = value; }
            }

            public double sdl2_utils_dd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_utils_ddColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_utils_ddColumn] = value; }
            }

            public double sdl2_utils_dg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_utils_dgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_utils_dgColumn] = value; }
            }

            public double sdl2_utils_fd
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_utils_fdColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_utils_fdColumn] = value; }
            }

            public double sdl2_utils_fg
            {
                get { return (double)this[this.tabletblRoadLoads.sdl2_utils_fgColumn]; }
                set { this[this.tabletblRoadLoads.sdl2_utils_fgColumn] = value; }
            }

            public double slow_lane_width
            {
                get { return (double)this[this.tabletblRoadLoads.slow_lane_widthColumn]; }
                set { this[this.tabletblRoadLoads.slow_lane_widthColumn] = value; }
            }

            public bool slow_lane_width_active
            {
                get { return (bool)this[this.tabletblRoadLoads.slow_lane_width_activeColumn]; }
                set { this[this.tabletblRoadLoads.slow_lane_width_activeColumn] = value; }
            }

            /// <summary>
            /// Returns the stored int with no range check.
            /// </summary>
            public int traffic_dir
            {
                get { return (int)this[this.tabletblRoadLoads.traffic_dirColumn]; }
                set { this[this.tabletblRoadLoads.traffic_dirColumn] = value; }
            }

            public double tram_density
            {
                get { return (double)this[this.tabletblRoadLoads.tram_densityColumn]; }
                set { this[this.tabletblRoadLoads.tram_densityColumn] = value; }
            }

            public bool tram_density_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_density_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_density_activeColumn] = value; }
            }

            public double tram_dyn
            {
                get { return (double)this[this.tabletblRoadLoads.tram_dynColumn]; }
                set { this[this.tabletblRoadLoads.tram_dynColumn] = value; }
            }

            public bool tram_dyn_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_dyn_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_dyn_activeColumn] = value; }
            }

            /// <summary>
            /// Returns bool; DBNull throws.
            /// </summary>
            public bool tram_exists
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_existsColumn]; }
                set { this[this.tabletblRoadLoads.tram_existsColumn] = value; }
            }

            public double tram_h
            {
                get { return (double)this[this.tabletblRoadLoads.tram_hColumn]; }
                set { this[this.tabletblRoadLoads.tram_hColumn] = value; }
            }

            public bool tram_h_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_h_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_h_activeColumn] = value; }
            }

            /// <summary>
            /// A string value, like abn_load and lm3_type.
            /// </summary>
            public string tram_load
            {
                get { return (string)this[this.tabletblRoadLoads.tram_loadColumn]; }
                set { this[this.tabletblRoadLoads.tram_loadColumn] = value; }
            }

            public bool tram_load_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_load_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_load_activeColumn] = value; }
            }

            public int tram_ped_enum
            {
                get { return (int)this[this.tabletblRoadLoads.tram_ped_enumColumn]; }
                set { this[this.tabletblRoadLoads.tram_ped_enumColumn] = value; }
            }

            public bool tram_ped_enum_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_ped_enum_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_ped_enum_activeColumn] = value; }
            }

            public double tram_ped_w1
            {
                get { return (double)this[this.tabletblRoadLoads.tram_ped_w1Column]; }
                set { this[this.tabletblRoadLoads.tram_ped_w1Column] = value; }
            }

            public bool tram_ped_w1_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_ped_w1_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_ped_w1_activeColumn] = value; }
            }

            public double tram_ped_w2
            {
                get { return (double)this[this.tabletblRoadLoads.tram_ped_w2Column]; }
                set { this[this.tabletblRoadLoads.tram_ped_w2Column] = value; }
            }

            public bool tram_ped_w2_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_ped_w2_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_ped_w2_activeColumn] = value; }
            }

            /// <summary>
            /// Unboxes an int; DBNull throws.
            /// </summary>
            public int tram_voie_nv
            {
                get { return (int)this[this.tabletblRoadLoads.tram_voie_nvColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_nvColumn] = value; }
            }

            public bool tram_voie_nv_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_voie_nv_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_nv_activeColumn] = value; }
            }

            public double tram_voie_pos
            {
                get { return (double)this[this.tabletblRoadLoads.tram_voie_posColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_posColumn] = value; }
            }

            public bool tram_voie_pos_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_voie_pos_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_pos_activeColumn] = value; }
            }

            public double tram_voie_pos_v1
            {
                get { return (double)this[this.tabletblRoadLoads.tram_voie_pos_v1Column]; }
                set { this[this.tabletblRoadLoads.tram_voie_pos_v1Column] = value; }
            }

            public bool tram_voie_pos_v1_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_voie_pos_v1_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_pos_v1_activeColumn] = value; }
            }

            public double tram_voie_pos_v2
            {
                get { return (double)this[this.tabletblRoadLoads.tram_voie_pos_v2Column]; }
                set { this[this.tabletblRoadLoads.tram_voie_pos_v2Column] = value; }
            }

            public bool tram_voie_pos_v2_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_voie_pos_v2_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_pos_v2_activeColumn] = value; }
            }

            public double tram_voie_w
            {
                get { return (double)this[this.tabletblRoadLoads.tram_voie_wColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_wColumn] = value; }
            }

            public bool tram_voie_w_active
            {
                get { return (bool)this[this.tabletblRoadLoads.tram_voie_w_activeColumn]; }
                set { this[this.tabletblRoadLoads.tram_voie_w_activeColumn] = value; }
            }

            /// <summary>
            /// The road load key, unique within this table.
            /// </summary>
            public string id
            {
                get { return (string)this[this.tabletblRoadLoads.idColumn]; }
                set { this[this.tabletblRoadLoads.idColumn] = value; }
            }
        }
    }
}
