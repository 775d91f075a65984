namespace InstantMemberDesign {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MD_DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSection_CDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            ///Represents the method that handles the tblSection_CRowDeleting event.
            ///</summary>
            public event tblSection_CRowChangeEventHandler tblSection_CRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ao = ((tblSection_CRowChangeEventHandler)(global::System.Delegate.Combine(this.ao, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ao = ((tblSection_CRowChangeEventHandler)(global::System.Delegate.Remove(this.ao, value)));
                }
            }
            
            /// <summary>
            ///Represents the method that handles the tblSection_CRowDeleted event.
            ///</summary>
            public event tblSection_CRowChangeEventHandler tblSection_CRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ap = ((tblSection_CRowChangeEventHandler)(global::System.Delegate.Combine(this.ap, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ap = ((tblSection_CRowChangeEventHandler)(global::System.Delegate.Remove(this.ap, value)));
                }
            }

            /// <summary>
            ///Adds a tblSection_CRow row to the strongly typed DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddtblSection_CRow(tblSection_CRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            ///Adds a strongly typed DataRow containing the specified values to the DataTable.
            ///</summary>
            /// <param name="id">A string representing the id value of the DataRow to add.</param>
            /// <param name="d">A double representing the d value of the DataRow to add.</param>
            /// <param name="t">A double representing the t value of the DataRow to add.</param>
            /// <param name="Ax">A double representing the Ax value of the DataRow to add.</param>
            /// <param name="Ay">A double representing the Ay value of the DataRow to add.</param>
            /// <param name="Az">A double representing the Az value of the DataRow to add.</param>
            /// <param name="Ix">A double representing the Ix value of the DataRow to add.</param>
            /// <param name="Iy">A double representing the Iy value of the DataRow to add.</param>
            /// <param name="Iz">A double representing the Iz value of the DataRow to add.</param>
            /// <param name="Wely">A double representing the Wely value of the DataRow to add.</param>
            /// <param name="Welz">A double representing the Welz value of the DataRow to add.</param>
            /// <param name="Wply">A double representing the Wply value of the DataRow to add.</param>
            /// <param name="Wplz">A double representing the Wplz value of the DataRow to add.</param>
            /// <param name="Iw">A double representing the Iw value of the DataRow to add.</param>
            /// <returns>
            /// Returns a strongly typed DataRow containing the specified values
            /// added to the DataTable.
            /// </returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblSection_CRow AddtblSection_CRow(string id, double d, double t, double Ax, double Ay, double Az, double Ix, double Iy, double Iz, double Wely, double Welz, double Wply, double Wplz, double Iw) {
                tblSection_CRow rowtblSection_CRow = ((tblSection_CRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        d,
                        t,
                        Ax,
                        Ay,
                        Az,
                        Ix,
                        Iy,
                        Iz,
                        Wely,
                        Welz,
                        Wply,
                        Wplz,
                        Iw};
                rowtblSection_CRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSection_CRow);
                return rowtblSection_CRow;
            }
            
            /// <summary>
            ///Finds rows based on primary key values.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblSection_CRow FindByid(string id) {
                return ((tblSection_CRow)(this.Rows.Find(new object[] {
                            id})));
            }

            /// <summary>
            ///Returns an enumerator that iterates through a collection of System.Data.DataRow objects.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                tblSection_CDataTable cln = ((tblSection_CDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            ///Creates a new instance of DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblSection_CDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnd = base.Columns["d"];
                this.columnt = base.Columns["t"];
                this.columnAx = base.Columns["Ax"];
                this.columnAy = base.Columns["Ay"];
                this.columnAz = base.Columns["Az"];
                this.columnIx = base.Columns["Ix"];
                this.columnIy = base.Columns["Iy"];
                this.columnIz = base.Columns["Iz"];
                this.columnWely = base.Columns["Wely"];
                this.columnWelz = base.Columns["Welz"];
                this.columnWply = base.Columns["Wply"];
                this.columnWplz = base.Columns["Wplz"];
                this.columnIw = base.Columns["Iw"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnd = new global::System.Data.DataColumn("d", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd);
                this.columnt = new global::System.Data.DataColumn("t", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.columnAx = new global::System.Data.DataColumn("Ax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAx);
                this.columnAy = new global::System.Data.DataColumn("Ay", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAy);
                this.columnAz = new global::System.Data.DataColumn("Az", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAz);
                this.columnIx = new global::System.Data.DataColumn("Ix", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIx);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnIz = new global::System.Data.DataColumn("Iz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIz);
                this.columnWely = new global::System.Data.DataColumn("Wely", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWely);
                this.columnWelz = new global::System.Data.DataColumn("Welz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWelz);
                this.columnWply = new global::System.Data.DataColumn("Wply", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWply);
                this.columnWplz = new global::System.Data.DataColumn("Wplz", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWplz);
                this.columnIw = new global::System.Data.DataColumn("Iw", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIw);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }
            
            /// <summary>
            ///Gets a typed data set row
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblSection_CRow NewtblSection_CRow() {
                return ((tblSection_CRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblSection_CRow(builder);
            }

            /// <summary>
            ///Gets the DataRow type for this DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(tblSection_CRow);
            }
            
            /// <summary>
            ///Handle the RowChanged event to call the typed delegate.
            ///</summary>
            /// <param name="e">Event parameters.</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.an != null)) {
                    this.an(this, new tblSection_CRowChangeEvent(((tblSection_CRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.am != null)) {
                    this.am(this, new tblSection_CRowChangeEvent(((tblSection_CRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ap != null)) {
                    this.ap(this, new tblSection_CRowChangeEvent(((tblSection_CRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ao != null)) {
                    this.ao(this, new tblSection_CRowChangeEvent(((tblSection_CRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            ///Removes a tblSection_CRow row from the DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovetblSection_CRow(tblSection_CRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            ///Gets the typed DataTable's schema.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MD_DataSet ds = new MD_DataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblSection_CDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class tblGeneralInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnt3l_name;
            
            private global::System.Data.DataColumn columnajf_dir;
            
            private global::System.Data.DataColumn columngamma_m0;
            
            private global::System.Data.DataColumn columngamma_m1_buckling;
            
            private global::System.Data.DataColumn columngamma_m1_class4;
            
            private global::System.Data.DataColumn columngamma_m2;
            
            private global::System.Data.DataColumn columngamma_mw;
            
            private tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowChangingEvent;
            
            private tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowChangedEvent;
            
            private tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowDeletingEvent;

            private tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowDeletedEvent;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblGeneralInfoDataTable() {
                this.TableName = "tblGeneralInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblGeneralInfoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected tblGeneralInfoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            ///Gets the t3l_name column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn t3l_nameColumn {
                get {
                    return this.columnt3l_name;
                }
            }
            
            /// <summary>
            ///Gets the ajf_dir column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ajf_dirColumn {
                get {
                    return this.columnajf_dir;
                }
            }
            
            /// <summary>
            ///Gets the gamma_m0 column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn gamma_m0Column {
                get {
                    return this.columngamma_m0;
                }
            }
            
            /// <summary>
            ///Gets the gamma_m1_buckling column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn gamma_m1_bucklingColumn {
                get {
                    return this.columngamma_m1_buckling;
                }
            }
            
            /// <summary>
            ///Gets the gamma_m1_class4 column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn gamma_m1_class4Column {
                get {
                    return this.columngamma_m1_class4;
                }
            }
            
            /// <summary>
            ///Gets the gamma_m2 column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn gamma_m2Column {
                get {
                    return this.columngamma_m2;
                }
            }
            
            /// <summary>
            ///Gets the gamma_mw column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn gamma_mwColumn {
                get {
                    return this.columngamma_mw;
                }
            }
            
            /// <summary>
            ///Gets the number of rows in this DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            ///Gets the tblGeneralInfoRow at the specified index.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblGeneralInfoRow this[int index] {
                get {
                    return ((tblGeneralInfoRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            ///Represents the method that handles the tblGeneralInfoRowChanging event.
            ///</summary>
            public event tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblGeneralInfoRowChangingEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.tblGeneralInfoRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblGeneralInfoRowChangingEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.tblGeneralInfoRowChangingEvent, value)));
                }
            }
            
            /// <summary>
            ///Represents the method that handles the tblGeneralInfoRowChanged event.
            ///</summary>
            public event tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblGeneralInfoRowChangedEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.tblGeneralInfoRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblGeneralInfoRowChangedEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.tblGeneralInfoRowChangedEvent, value)));
                }
            }
            
            /// <summary>
            ///Represents the method that handles the tblGeneralInfoRowDeleting event.
            ///</summary>
            public event tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblGeneralInfoRowDeletingEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.tblGeneralInfoRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblGeneralInfoRowDeletingEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.tblGeneralInfoRowDeletingEvent, value)));
                }
            }
            
            /// <summary>
            ///Represents the method that handles the tblGeneralInfoRowDeleted event.
            ///</summary>
            public event tblGeneralInfoRowChangeEventHandler tblGeneralInfoRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.tblGeneralInfoRowDeletedEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.tblGeneralInfoRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.tblGeneralInfoRowDeletedEvent = ((tblGeneralInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.tblGeneralInfoRowDeletedEvent, value)));
                }
            }

            /// <summary>
            ///Adds a tblGeneralInfoRow row to the strongly typed DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddtblGeneralInfoRow(tblGeneralInfoRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            ///Adds a strongly typed DataRow containing the specified values to the DataTable.
            ///</summary>
            /// <param name="t3l_name">A string representing the t3l_name value of the DataRow to add.</param>
            /// <param name="ajf_dir">A string representing the ajf_dir value of the DataRow to add.</param>
            /// <param name="gamma_m0">A double representing the gamma_m0 value of the DataRow to add.</param>
            /// <param name="gamma_m1_buckling">A double representing the gamma_m1_buckling value of the DataRow to add.</param>
            /// <param name="gamma_m1_class4">A double representing the gamma_m1_class4 value of the DataRow to add.</param>
            /// <param name="gamma_m2">A double representing the gamma_m2 value of the DataRow to add.</param>
            /// <param name="gamma_mw">A double representing the gamma_mw value of the DataRow to add.</param>
            /// <returns>
            /// Returns a strongly typed DataRow containing the specified values
            /// added to the DataTable.
            /// </returns>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblGeneralInfoRow AddtblGeneralInfoRow(string t3l_name, string ajf_dir, double gamma_m0, double gamma_m1_buckling, double gamma_m1_class4, double gamma_m2, double gamma_mw) {
                tblGeneralInfoRow rowtblGeneralInfoRow = ((tblGeneralInfoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        t3l_name,
                        ajf_dir,
                        gamma_m0,
                        gamma_m1_buckling,
                        gamma_m1_class4,
                        gamma_m2,
                        gamma_mw};
                rowtblGeneralInfoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblGeneralInfoRow);
                return rowtblGeneralInfoRow;
            }
            
            /// <summary>
            ///Returns an enumerator that iterates through a collection of System.Data.DataRow objects.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                tblGeneralInfoDataTable cln = ((tblGeneralInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            ///Creates a new instance of DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblGeneralInfoDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnt3l_name = base.Columns["t3l_name"];
                this.columnajf_dir = base.Columns["ajf_dir"];
                this.columngamma_m0 = base.Columns["gamma_m0"];
                this.columngamma_m1_buckling = base.Columns["gamma_m1_buckling"];
                this.columngamma_m1_class4 = base.Columns["gamma_m1_class4"];
                this.columngamma_m2 = base.Columns["gamma_m2"];
                this.columngamma_mw = base.Columns["gamma_mw"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnt3l_name = new global::System.Data.DataColumn("t3l_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt3l_name);
                this.columnajf_dir = new global::System.Data.DataColumn("ajf_dir", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnajf_dir);
                this.columngamma_m0 = new global::System.Data.DataColumn("gamma_m0", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngamma_m0);
                this.columngamma_m1_buckling = new global::System.Data.DataColumn("gamma_m1_buckling", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngamma_m1_buckling);
                this.columngamma_m1_class4 = new global::System.Data.DataColumn("gamma_m1_class4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngamma_m1_class4);
                this.columngamma_m2 = new global::System.Data.DataColumn("gamma_m2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngamma_m2);
                this.columngamma_mw = new global::System.Data.DataColumn("gamma_mw", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngamma_mw);
            }
            
            /// <summary>
            ///Gets a typed data set row
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblGeneralInfoRow NewtblGeneralInfoRow() {
                return ((tblGeneralInfoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblGeneralInfoRow(builder);
            }

            /// <summary>
            ///Gets the DataRow type for this DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(tblGeneralInfoRow);
            }
            
            /// <summary>
            ///Handle the RowChanged event to call the typed delegate.
            ///</summary>
            /// <param name="e">Event parameters.</param>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblGeneralInfoRowChangedEvent != null)) {
                    this.tblGeneralInfoRowChangedEvent(this, new tblGeneralInfoRowChangeEvent(((tblGeneralInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblGeneralInfoRowChangingEvent != null)) {
                    this.tblGeneralInfoRowChangingEvent(this, new tblGeneralInfoRowChangeEvent(((tblGeneralInfoRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblGeneralInfoRowDeletedEvent != null)) {
                    this.tblGeneralInfoRowDeletedEvent(this, new tblGeneralInfoRowChangeEvent(((tblGeneralInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblGeneralInfoRowDeletingEvent != null)) {
                    this.tblGeneralInfoRowDeletingEvent(this, new tblGeneralInfoRowChangeEvent(((tblGeneralInfoRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            ///Removes a tblGeneralInfoRow row from the DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemovetblGeneralInfoRow(tblGeneralInfoRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            ///Gets the typed DataTable's schema.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MD_DataSet ds = new MD_DataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblGeneralInfoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblSection_SDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnH;
            
            private global::System.Data.DataColumn columnt;
            
            private global::System.Data.DataColumn columnAx;
            
            private global::System.Data.DataColumn columnAy;
            
            private global::System.Data.DataColumn columnAz;
            
            private global::System.Data.DataColumn columnIx;
            
            private global::System.Data.DataColumn columnIy;
            
            private global::System.Data.DataColumn columnIz;
            
            private global::System.Data.DataColumn columnWely;
            
            private global::System.Data.DataColumn columnWelz;
            
            private global::System.Data.DataColumn columnWply;
            
            private global::System.Data.DataColumn columnWplz;
            
            private global::System.Data.DataColumn columnIw;
            
            private tblSection_SRowChangeEventHandler av;
            
            private tblSection_SRowChangeEventHandler aw;
            
            private tblSection_SRowChangeEventHandler ax;

            private tblSection_SRowChangeEventHandler ay;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblSection_SDataTable() {
                this.TableName = "tblSection_S";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblSection_SDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected tblSection_SDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            ///Gets the id column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            /// <summary>
            ///Gets the H column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn HColumn {
                get {
                    return this.columnH;
                }
            }
            
            /// <summary>
            ///Gets the t column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn tColumn {
                get {
                    return this.columnt;
                }
            }
            
            /// <summary>
            ///Gets the Ax column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AxColumn {
                get {
                    return this.columnAx;
                }
            }
            
            /// <summary>
            ///Gets the Ay column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AyColumn {
                get {
                    return this.columnAy;
                }
            }
            
            /// <summary>
            ///Gets the Az column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AzColumn {
                get {
                    return this.columnAz;
                }
            }
            
            /// <summary>
            ///Gets the Ix column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IxColumn {
                get {
                    return this.columnIx;
                }
            }
            
            /// <summary>
            ///Gets the Iy column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            /// <summary>
            ///Gets the Iz column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IzColumn {
                get {
                    return this.columnIz;
                }
            }
            
            /// <summary>
            ///Gets the Wely column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WelyColumn {
                get {
                    return this.columnWely;
                }
            }
            
            /// <summary>
            ///Gets the Welz column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WelzColumn {
                get {
                    return this.columnWelz;
                }
            }
            
            /// <summary>
            ///Gets the Wply column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WplyColumn {
                get {
                    return this.columnWply;
                }
            }
            
            /// <summary>
            ///Gets the Wplz column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn WplzColumn {
                get {
                    return this.columnWplz;
                }
            }
            
            /// <summary>
            ///Gets the Iw column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IwColumn {
                get {
                    return this.columnIw;
                }
            }
            
            /// <summary>
            ///Gets the number of rows in this DataTable.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            ///Gets the tblSection_SRow at the specified index.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblSection_SRow this[int index] {
                get {
                    return ((tblSection_SRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            ///Represents the method that handles the tblSection_SRowChanging event.
            ///</summary>
            public event tblSection_SRowChangeEventHandler tblSection_SRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.av = ((tblSection_SRowChangeEventHandler)(global::System.Delegate.Combine(this.av, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.av = ((tblSection_SRowChangeEventHandler)(global::System.Delegate.Remove(this.av, value)));
                }
            }
            
            /// <summary>
            ///Represents the method that handles the tblSection_SRowChanged event.
            ///</summary>
            public event tblSection_SRowChangeEventHandler tblSection_SRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.aw = ((tblSection_SRowChangeEventHandler)(global::System.Delegate.Combine(this.aw, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.aw = ((tblSection_SRowChangeEventHandler)(global::System.Delegate.Remove(this.aw, value)));
                }
            }
        }
    }
}

#pragma warning restore 1591
