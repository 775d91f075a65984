namespace InstantMemberDesign {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MD_DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSection_SDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public event tblSection_SRowChangeEventHandler tblSection_SRowDeleting {
                add {
                    this.ax += value;
                }
                remove {
                    this.ax -= value;
                }
            }
            
            public event tblSection_SRowChangeEventHandler tblSection_SRowDeleted {
                add {
                    this.ay += value;
                }
                remove {
                    this.ay -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblSection_SRow(tblSection_SRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_SRow AddtblSection_SRow(string id, double H, double t, double Ax, double Ay, double Az, double Ix, double Iy, double Iz, double Wely, double Welz, double Wply, double Wplz, double Iw) {
                tblSection_SRow rowtblSection_SRow = ((tblSection_SRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        id,
                        H,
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
                rowtblSection_SRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSection_SRow);
                return rowtblSection_SRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_SRow FindByid(string id) {
                return ((tblSection_SRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblSection_SDataTable cln = ((tblSection_SDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblSection_SDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnH = base.Columns["H"];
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnH = new global::System.Data.DataColumn("H", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnH);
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
                this.columnt.Caption = "tw";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_SRow NewtblSection_SRow() {
                return ((tblSection_SRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblSection_SRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblSection_SRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.aw != null)) {
                    this.aw(this, new tblSection_SRowChangeEvent(((tblSection_SRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.av != null)) {
                    this.av(this, new tblSection_SRowChangeEvent(((tblSection_SRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ay != null)) {
                    this.ay(this, new tblSection_SRowChangeEvent(((tblSection_SRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ax != null)) {
                    this.ax(this, new tblSection_SRowChangeEvent(((tblSection_SRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblSection_SRow(tblSection_SRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
                attribute2.FixedValue = "tblSection_SDataTable";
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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblParentMemberRow : global::System.Data.DataRow {
            
            private tblParentMemberDataTable tabletblParentMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblParentMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblParentMember = ((tblParentMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblParentMember.idColumn]));
                }
                set {
                    this[this.tabletblParentMember.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string materialName {
                get {
                    try {
                        return ((string)(this[this.tabletblParentMember.materialNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'materialName\' in table \'tblParentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblParentMember.materialNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string res_path {
                get {
                    try {
                        return ((string)(this[this.tabletblParentMember.res_pathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'res_path\' in table \'tblParentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblParentMember.res_pathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int design_enum {
                get {
                    try {
                        return ((int)(this[this.tabletblParentMember.design_enumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'design_enum\' in table \'tblParentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblParentMember.design_enumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bCreateDetailedReport {
                get {
                    try {
                        return ((bool)(this[this.tabletblParentMember.bCreateDetailedReportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bCreateDetailedReport\' in table \'tblParentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblParentMember.bCreateDetailedReportColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailedReportPath {
                get {
                    try {
                        return ((string)(this[this.tabletblParentMember.DetailedReportPathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailedReportPath\' in table \'tblParentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblParentMember.DetailedReportPathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailedReportLang {
                get {
                    try {
                        return ((string)(this[this.tabletblParentMember.DetailedReportLangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailedReportLang\' in table \'tblParentMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblParentMember.DetailedReportLangColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaterialNameNull() {
                return this.IsNull(this.tabletblParentMember.materialNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialNameNull() {
                this[this.tabletblParentMember.materialNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isres_pathNull() {
                return this.IsNull(this.tabletblParentMember.res_pathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setres_pathNull() {
                this[this.tabletblParentMember.res_pathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdesign_enumNull() {
                return this.IsNull(this.tabletblParentMember.design_enumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdesign_enumNull() {
                this[this.tabletblParentMember.design_enumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbCreateDetailedReportNull() {
                return this.IsNull(this.tabletblParentMember.bCreateDetailedReportColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbCreateDetailedReportNull() {
                this[this.tabletblParentMember.bCreateDetailedReportColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailedReportPathNull() {
                return this.IsNull(this.tabletblParentMember.DetailedReportPathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailedReportPathNull() {
                this[this.tabletblParentMember.DetailedReportPathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailedReportLangNull() {
                return this.IsNull(this.tabletblParentMember.DetailedReportLangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailedReportLangNull() {
                this[this.tabletblParentMember.DetailedReportLangColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow[] GettblMemberRows() {
                if ((this.Table.ChildRelations["tblParentMember_tblMember"] == null)) {
                    return new tblMemberRow[0];
                }
                else {
                    return ((tblMemberRow[])(base.GetChildRows(this.Table.ChildRelations["tblParentMember_tblMember"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMemberRow : global::System.Data.DataRow {
            
            private tblMemberDataTable tabletblMember;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblMemberRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblMember = ((tblMemberDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblMember.idColumn]));
                }
                set {
                    this[this.tabletblMember.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string parentId {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.parentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'parentId\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.parentIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sNodeId {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.sNodeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sNodeId\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.sNodeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eNodeId {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.eNodeIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'eNodeId\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.eNodeIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sectionId {
                get {
                    try {
                        return ((string)(this[this.tabletblMember.sectionIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sectionId\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.sectionIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int sectionType_enum {
                get {
                    try {
                        return ((int)(this[this.tabletblMember.sectionType_enumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sectionType_enum\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.sectionType_enumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ordinal {
                get {
                    try {
                        return ((int)(this[this.tabletblMember.ordinalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ordinal\' in table \'tblMember\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblMember.ordinalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblParentMemberRow tblParentMemberRow {
                get {
                    return ((tblParentMemberRow)(this.GetParentRow(this.Table.ParentRelations["tblParentMember_tblMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblParentMember_tblMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNodeRow tblNodeRowBytblNode_tblMember {
                get {
                    return ((tblNodeRow)(this.GetParentRow(this.Table.ParentRelations["tblNode_tblMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblNode_tblMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNodeRow tblNodeRowBytblNode_tblMember1 {
                get {
                    return ((tblNodeRow)(this.GetParentRow(this.Table.ParentRelations["tblNode_tblMember1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblNode_tblMember1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_RRow tblSection_RRow {
                get {
                    return ((tblSection_RRow)(this.GetParentRow(this.Table.ParentRelations["tblSection_R_tblMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblSection_R_tblMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_SRow tblSection_SRow {
                get {
                    return ((tblSection_SRow)(this.GetParentRow(this.Table.ParentRelations["tblSection_S_tblMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblSection_S_tblMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_CRow tblSection_CRow {
                get {
                    return ((tblSection_CRow)(this.GetParentRow(this.Table.ParentRelations["tblSection_C_tblMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblSection_C_tblMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_IRow tblSection_IRow {
                get {
                    return ((tblSection_IRow)(this.GetParentRow(this.Table.ParentRelations["tblSection_I_tblMember"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblSection_I_tblMember"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsparentIdNull() {
                return this.IsNull(this.tabletblMember.parentIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetparentIdNull() {
                this[this.tabletblMember.parentIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssNodeIdNull() {
                return this.IsNull(this.tabletblMember.sNodeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsNodeIdNull() {
                this[this.tabletblMember.sNodeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseNodeIdNull() {
                return this.IsNull(this.tabletblMember.eNodeIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteNodeIdNull() {
                this[this.tabletblMember.eNodeIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssectionIdNull() {
                return this.IsNull(this.tabletblMember.sectionIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsectionIdNull() {
                this[this.tabletblMember.sectionIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssectionType_enumNull() {
                return this.IsNull(this.tabletblMember.sectionType_enumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsectionType_enumNull() {
                this[this.tabletblMember.sectionType_enumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsordinalNull() {
                return this.IsNull(this.tabletblMember.ordinalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetordinalNull() {
                this[this.tabletblMember.ordinalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNodeRow[] GettblNodeRows() {
                if ((this.Table.ChildRelations["tblMember_tblNode"] == null)) {
                    return new tblNodeRow[0];
                }
                else {
                    return ((tblNodeRow[])(base.GetChildRows(this.Table.ChildRelations["tblMember_tblNode"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblNodeRow : global::System.Data.DataRow {
            
            private tblNodeDataTable tabletblNode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblNodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblNode = ((tblNodeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblNode.idColumn]));
                }
                set {
                    this[this.tabletblNode.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string memberId {
                get {
                    try {
                        return ((string)(this[this.tabletblNode.memberIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'memberId\' in table \'tblNode\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNode.memberIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string constraintId {
                get {
                    try {
                        return ((string)(this[this.tabletblNode.constraintIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'constraintId\' in table \'tblNode\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNode.constraintIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tabletblNode.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'tblNode\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblNode.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow tblMemberRow {
                get {
                    return ((tblMemberRow)(this.GetParentRow(this.Table.ParentRelations["tblMember_tblNode"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblMember_tblNode"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblConstraintRow tblConstraintRow {
                get {
                    return ((tblConstraintRow)(this.GetParentRow(this.Table.ParentRelations["tblConstraint_tblNode"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblConstraint_tblNode"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmemberIdNull() {
                return this.IsNull(this.tabletblNode.memberIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmemberIdNull() {
                this[this.tabletblNode.memberIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconstraintIdNull() {
                return this.IsNull(this.tabletblNode.constraintIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconstraintIdNull() {
                this[this.tabletblNode.constraintIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tabletblNode.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tabletblNode.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow[] GettblMemberRowsBytblNode_tblMember() {
                if ((this.Table.ChildRelations["tblNode_tblMember"] == null)) {
                    return new tblMemberRow[0];
                }
                else {
                    return ((tblMemberRow[])(base.GetChildRows(this.Table.ChildRelations["tblNode_tblMember"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow[] GettblMemberRowsBytblNode_tblMember1() {
                if ((this.Table.ChildRelations["tblNode_tblMember1"] == null)) {
                    return new tblMemberRow[0];
                }
                else {
                    return ((tblMemberRow[])(base.GetChildRows(this.Table.ChildRelations["tblNode_tblMember1"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblConstraintRow : global::System.Data.DataRow {
            
            private tblConstraintDataTable tabletblConstraint;
        }
    }
}

#pragma warning restore 1591
