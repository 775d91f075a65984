namespace PelraNex.Database_Access.Objects {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SteelDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Sections_IPE_ADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            internal global::System.Data.DataColumn WelzColumn {
                get {
                    return this.columnWelz;
                }
            }

            internal global::System.Data.DataColumn _izColumn {
                get {
                    return this.column_iz;
                }
            }

            internal global::System.Data.DataColumn JColumn {
                get {
                    return this.columnJ;
                }
            }

            internal global::System.Data.DataColumn d_notUsedColumn {
                get {
                    return this.columnd_notUsed;
                }
            }

            internal global::System.Data.DataColumn void_1Column {
                get {
                    return this.columnvoid_1;
                }
            }

            internal global::System.Data.DataColumn void_2Column {
                get {
                    return this.columnvoid_2;
                }
            }

            internal global::System.Data.DataColumn WplyColumn {
                get {
                    return this.columnWply;
                }
            }

            internal global::System.Data.DataColumn CpyColumn {
                get {
                    return this.columnCpy;
                }
            }

            internal global::System.Data.DataColumn WplzColumn {
                get {
                    return this.columnWplz;
                }
            }

            internal global::System.Data.DataColumn CpzColumn {
                get {
                    return this.columnCpz;
                }
            }

            internal global::System.Data.DataColumn AyColumn {
                get {
                    return this.columnAy;
                }
            }

            internal global::System.Data.DataColumn AzColumn {
                get {
                    return this.columnAz;
                }
            }

            internal global::System.Data.DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }

            public Sections_IPE_ARow this[int index] {
                get {
                    return ((Sections_IPE_ARow)(this.Rows[index]));
                }
            }

            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowChanged;

            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowChanging;

            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowDeleted;

            public event Sections_IPE_ARowChangeEventHandler Sections_IPE_ARowDeleting;

            public void AddSections_IPE_ARow(Sections_IPE_ARow row) {
                this.Rows.Add(row);
            }

            public Sections_IPE_ARow AddSections_IPE_ARow(string guid, string symbol, string name, double h, double b, double tw, double tf, double r, double d, double G, double A, double AL, double AG, double Iy, double Wely, double _iy, double _S, double DoC, double nx, double Iz, double Welz, double _iz, double J, double d_notUsed, double void_1, double void_2, double Wply, double Cpy, double Wplz, double Cpz, double Ay, double Az, double type) {
                Sections_IPE_ARow rowSections_IPE_ARow = ((Sections_IPE_ARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        guid,
                        symbol,
                        name,
                        h,
                        b,
                        tw,
                        tf,
                        r,
                        d,
                        G,
                        A,
                        AL,
                        AG,
                        Iy,
                        Wely,
                        _iy,
                        _S,
                        DoC,
                        nx,
                        Iz,
                        Welz,
                        _iz,
                        J,
                        d_notUsed,
                        void_1,
                        void_2,
                        Wply,
                        Cpy,
                        Wplz,
                        Cpz,
                        Ay,
                        Az,
                        type};
                rowSections_IPE_ARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSections_IPE_ARow);
                return rowSections_IPE_ARow;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                Sections_IPE_ADataTable cln = ((Sections_IPE_ADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new Sections_IPE_ADataTable();
            }

            internal void InitVars() {
                this.columnguid = base.Columns["guid"];
                this.columnsymbol = base.Columns["symbol"];
                this.columnname = base.Columns["name"];
                this.columnh = base.Columns["h"];
                this.columnb = base.Columns["b"];
                this.columntw = base.Columns["tw"];
                this.columntf = base.Columns["tf"];
                this.columnr = base.Columns["r"];
                this.columnd = base.Columns["d"];
                this.columnG = base.Columns["G"];
                this.columnA = base.Columns["A"];
                this.columnAL = base.Columns["AL"];
                this.columnAG = base.Columns["AG"];
                this.columnIy = base.Columns["Iy"];
                this.columnWely = base.Columns["Wely"];
                this.column_iy = base.Columns["_iy"];
                this.column_S = base.Columns["_S"];
                this.columnDoC = base.Columns["DoC"];
                this.columnnx = base.Columns["nx"];
                this.columnIz = base.Columns["Iz"];
                this.columnWelz = base.Columns["Welz"];
                this.column_iz = base.Columns["_iz"];
                this.columnJ = base.Columns["J"];
                this.columnd_notUsed = base.Columns["d_notUsed"];
                this.columnvoid_1 = base.Columns["void_1"];
                this.columnvoid_2 = base.Columns["void_2"];
                this.columnWply = base.Columns["Wply"];
                this.columnCpy = base.Columns["Cpy"];
                this.columnWplz = base.Columns["Wplz"];
                this.columnCpz = base.Columns["Cpz"];
                this.columnAy = base.Columns["Ay"];
                this.columnAz = base.Columns["Az"];
                this.columntype = base.Columns["type"];
            }

            private void InitClass() {
                this.columnguid = new global::System.Data.DataColumn("guid", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnguid);
                this.columnsymbol = new global::System.Data.DataColumn("symbol", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnsymbol);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnname);
                this.columnh = new global::System.Data.DataColumn("h", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnh);
                this.columnb = new global::System.Data.DataColumn("b", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnb);
                this.columntw = new global::System.Data.DataColumn("tw", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columntw);
                this.columntf = new global::System.Data.DataColumn("tf", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columntf);
                this.columnr = new global::System.Data.DataColumn("r", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnr);
                this.columnd = new global::System.Data.DataColumn("d", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnd);
                this.columnG = new global::System.Data.DataColumn("G", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnG);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnA);
                this.columnAL = new global::System.Data.DataColumn("AL", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAL);
                this.columnAG = new global::System.Data.DataColumn("AG", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAG);
                this.columnIy = new global::System.Data.DataColumn("Iy", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIy);
                this.columnWely = new global::System.Data.DataColumn("Wely", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnWely);
                this.column_iy = new global::System.Data.DataColumn("_iy", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.column_iy);
                this.column_S = new global::System.Data.DataColumn("_S", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.column_S);
                this.columnDoC = new global::System.Data.DataColumn("DoC", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDoC);
                this.columnnx = new global::System.Data.DataColumn("nx", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnnx);
                this.columnIz = new global::System.Data.DataColumn("Iz", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIz);
                this.columnWelz = new global::System.Data.DataColumn("Welz", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnWelz);
                this.column_iz = new global::System.Data.DataColumn("_iz", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.column_iz);
                this.columnJ = new global::System.Data.DataColumn("J", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnJ);
                this.columnd_notUsed = new global::System.Data.DataColumn("d_notUsed", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnd_notUsed);
                this.columnvoid_1 = new global::System.Data.DataColumn("void_1", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnvoid_1);
                this.columnvoid_2 = new global::System.Data.DataColumn("void_2", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnvoid_2);
                this.columnWply = new global::System.Data.DataColumn("Wply", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnWply);
                this.columnCpy = new global::System.Data.DataColumn("Cpy", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCpy);
                this.columnWplz = new global::System.Data.DataColumn("Wplz", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnWplz);
                this.columnCpz = new global::System.Data.DataColumn("Cpz", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCpz);
                this.columnAy = new global::System.Data.DataColumn("Ay", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAy);
                this.columnAz = new global::System.Data.DataColumn("Az", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAz);
                this.columntype = new global::System.Data.DataColumn("type", typeof(double), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columntype);
                this.columnguid.Namespace = "";
                this.columnsymbol.Namespace = "";
                this.columnname.Namespace = "";
                this.columnh.Namespace = "";
                this.columnb.Namespace = "";
                this.columntw.Namespace = "";
                this.columntf.Namespace = "";
                this.columnr.Namespace = "";
                this.columnd.Namespace = "";
                this.columnG.Namespace = "";
                this.columnA.Namespace = "";
                this.columnAL.Namespace = "";
                this.columnAG.Namespace = "";
                this.columnIy.Namespace = "";
                this.columnWely.Namespace = "";
                this.column_iy.Namespace = "";
                this.column_S.Namespace = "";
                this.columnDoC.Namespace = "";
                this.columnnx.Namespace = "";
                this.columnIz.Namespace = "";
                this.columnWelz.Namespace = "";
                this.column_iz.Namespace = "";
                this.columnJ.Namespace = "";
                this.columnd_notUsed.Namespace = "";
                this.columnvoid_1.Namespace = "";
                this.columnvoid_2.Namespace = "";
                this.columnWply.Namespace = "";
                this.columnCpy.Namespace = "";
                this.columnWplz.Namespace = "";
                this.columnCpz.Namespace = "";
                this.columnAy.Namespace = "";
                this.columnAz.Namespace = "";
                this.columntype.Namespace = "";
            }

            public Sections_IPE_ARow NewSections_IPE_ARow() {
                return ((Sections_IPE_ARow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Sections_IPE_ARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Sections_IPE_ARow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Sections_IPE_ARowChanged != null)) {
                    this.Sections_IPE_ARowChanged(this, new Sections_IPE_ARowChangeEvent(((Sections_IPE_ARow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Sections_IPE_ARowChanging != null)) {
                    this.Sections_IPE_ARowChanging(this, new Sections_IPE_ARowChangeEvent(((Sections_IPE_ARow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Sections_IPE_ARowDeleted != null)) {
                    this.Sections_IPE_ARowDeleted(this, new Sections_IPE_ARowChangeEvent(((Sections_IPE_ARow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Sections_IPE_ARowDeleting != null)) {
                    this.Sections_IPE_ARowDeleting(this, new Sections_IPE_ARowChangeEvent(((Sections_IPE_ARow)(e.Row)), e.Action));
                }
            }

            public void RemoveSections_IPE_ARow(Sections_IPE_ARow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Sections_IPE_ARow : global::System.Data.DataRow {

            private Sections_IPE_ADataTable tableSections_IPE_A;

            internal Sections_IPE_ARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSections_IPE_A = ((Sections_IPE_ADataTable)(this.Table));
            }

            public string guid {
                get {
                    try {
                        return ((string)(this[this.tableSections_IPE_A.guidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.guidColumn] = value;
                }
            }

            public string symbol {
                get {
                    try {
                        return ((string)(this[this.tableSections_IPE_A.symbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.symbolColumn] = value;
                }
            }

            public string name {
                get {
                    try {
                        return ((string)(this[this.tableSections_IPE_A.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.nameColumn] = value;
                }
            }

            public double h {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.hColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.hColumn] = value;
                }
            }

            public double b {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.bColumn] = value;
                }
            }

            public double tw {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.twColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.twColumn] = value;
                }
            }

            public double tf {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.tfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.tfColumn] = value;
                }
            }

            public double r {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.rColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.rColumn] = value;
                }
            }

            public double d {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.dColumn] = value;
                }
            }

            public double G {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.GColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.GColumn] = value;
                }
            }

            public double A {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.AColumn] = value;
                }
            }

            public double AL {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.ALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.ALColumn] = value;
                }
            }

            public double AG {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.AGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.AGColumn] = value;
                }
            }

            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.IyColumn] = value;
                }
            }

            public double Wely {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.WelyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.WelyColumn] = value;
                }
            }

            public double _iy {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A._iyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A._iyColumn] = value;
                }
            }

            public double _S {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A._SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A._SColumn] = value;
                }
            }

            public double DoC {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.DoCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.DoCColumn] = value;
                }
            }

            public double nx {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.nxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.nxColumn] = value;
                }
            }

            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.IzColumn] = value;
                }
            }

            public double Welz {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.WelzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.WelzColumn] = value;
                }
            }

            public double _iz {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A._izColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A._izColumn] = value;
                }
            }

            public double J {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.JColumn] = value;
                }
            }

            public double d_notUsed {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.d_notUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.d_notUsedColumn] = value;
                }
            }

            public double void_1 {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.void_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.void_1Column] = value;
                }
            }

            public double void_2 {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.void_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.void_2Column] = value;
                }
            }

            public double Wply {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.WplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.WplyColumn] = value;
                }
            }

            public double Cpy {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.CpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.CpyColumn] = value;
                }
            }

            public double Wplz {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.WplzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.WplzColumn] = value;
                }
            }

            public double Cpz {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.CpzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.CpzColumn] = value;
                }
            }

            public double Ay {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.AyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.AyColumn] = value;
                }
            }

            public double Az {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.AzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.AzColumn] = value;
                }
            }

            public double type {
                get {
                    try {
                        return ((double)(this[this.tableSections_IPE_A.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_IPE_A.typeColumn] = value;
                }
            }

            public bool IsguidNull() {
                return this.IsNull(this.tableSections_IPE_A.guidColumn);
            }

            public void SetguidNull() {
                this[this.tableSections_IPE_A.guidColumn] = global::System.Convert.DBNull;
            }

            public bool IssymbolNull() {
                return this.IsNull(this.tableSections_IPE_A.symbolColumn);
            }

            public void SetsymbolNull() {
                this[this.tableSections_IPE_A.symbolColumn] = global::System.Convert.DBNull;
            }

            public bool IsnameNull() {
                return this.IsNull(this.tableSections_IPE_A.nameColumn);
            }

            public void SetnameNull() {
                this[this.tableSections_IPE_A.nameColumn] = global::System.Convert.DBNull;
            }

            public bool IshNull() {
                return this.IsNull(this.tableSections_IPE_A.hColumn);
            }

            public void SethNull() {
                this[this.tableSections_IPE_A.hColumn] = global::System.Convert.DBNull;
            }

            public bool IsbNull() {
                return this.IsNull(this.tableSections_IPE_A.bColumn);
            }

            public void SetbNull() {
                this[this.tableSections_IPE_A.bColumn] = global::System.Convert.DBNull;
            }

            public bool IstwNull() {
                return this.IsNull(this.tableSections_IPE_A.twColumn);
            }

            public void SettwNull() {
                this[this.tableSections_IPE_A.twColumn] = global::System.Convert.DBNull;
            }

            public bool IstfNull() {
                return this.IsNull(this.tableSections_IPE_A.tfColumn);
            }

            public void SettfNull() {
                this[this.tableSections_IPE_A.tfColumn] = global::System.Convert.DBNull;
            }

            public bool IsrNull() {
                return this.IsNull(this.tableSections_IPE_A.rColumn);
            }

            public void SetrNull() {
                this[this.tableSections_IPE_A.rColumn] = global::System.Convert.DBNull;
            }

            public bool IsdNull() {
                return this.IsNull(this.tableSections_IPE_A.dColumn);
            }

            public void SetdNull() {
                this[this.tableSections_IPE_A.dColumn] = global::System.Convert.DBNull;
            }

            public bool IsGNull() {
                return this.IsNull(this.tableSections_IPE_A.GColumn);
            }

            public void SetGNull() {
                this[this.tableSections_IPE_A.GColumn] = global::System.Convert.DBNull;
            }

            public bool IsANull() {
                return this.IsNull(this.tableSections_IPE_A.AColumn);
            }

            public void SetANull() {
                this[this.tableSections_IPE_A.AColumn] = global::System.Convert.DBNull;
            }

            public bool IsALNull() {
                return this.IsNull(this.tableSections_IPE_A.ALColumn);
            }

            public void SetALNull() {
                this[this.tableSections_IPE_A.ALColumn] = global::System.Convert.DBNull;
            }

            public bool IsAGNull() {
                return this.IsNull(this.tableSections_IPE_A.AGColumn);
            }

            public void SetAGNull() {
                this[this.tableSections_IPE_A.AGColumn] = global::System.Convert.DBNull;
            }

            public bool IsIyNull() {
                return this.IsNull(this.tableSections_IPE_A.IyColumn);
            }

            public void SetIyNull() {
                this[this.tableSections_IPE_A.IyColumn] = global::System.Convert.DBNull;
            }

            public bool IsWelyNull() {
                return this.IsNull(this.tableSections_IPE_A.WelyColumn);
            }

            public void SetWelyNull() {
                this[this.tableSections_IPE_A.WelyColumn] = global::System.Convert.DBNull;
            }

            public bool Is_iyNull() {
                return this.IsNull(this.tableSections_IPE_A._iyColumn);
            }

            public void Set_iyNull() {
                this[this.tableSections_IPE_A._iyColumn] = global::System.Convert.DBNull;
            }

            public bool Is_SNull() {
                return this.IsNull(this.tableSections_IPE_A._SColumn);
            }

            public void Set_SNull() {
                this[this.tableSections_IPE_A._SColumn] = global::System.Convert.DBNull;
            }

            public bool IsDoCNull() {
                return this.IsNull(this.tableSections_IPE_A.DoCColumn);
            }

            public void SetDoCNull() {
                this[this.tableSections_IPE_A.DoCColumn] = global::System.Convert.DBNull;
            }

            public bool IsnxNull() {
                return this.IsNull(this.tableSections_IPE_A.nxColumn);
            }

            public void SetnxNull() {
                this[this.tableSections_IPE_A.nxColumn] = global::System.Convert.DBNull;
            }

            public bool IsIzNull() {
                return this.IsNull(this.tableSections_IPE_A.IzColumn);
            }

            public void SetIzNull() {
                this[this.tableSections_IPE_A.IzColumn] = global::System.Convert.DBNull;
            }

            public bool IsWelzNull() {
                return this.IsNull(this.tableSections_IPE_A.WelzColumn);
            }

            public void SetWelzNull() {
                this[this.tableSections_IPE_A.WelzColumn] = global::System.Convert.DBNull;
            }

            public bool Is_izNull() {
                return this.IsNull(this.tableSections_IPE_A._izColumn);
            }

            public void Set_izNull() {
                this[this.tableSections_IPE_A._izColumn] = global::System.Convert.DBNull;
            }

            public bool IsJNull() {
                return this.IsNull(this.tableSections_IPE_A.JColumn);
            }

            public void SetJNull() {
                this[this.tableSections_IPE_A.JColumn] = global::System.Convert.DBNull;
            }

            public bool Isd_notUsedNull() {
                return this.IsNull(this.tableSections_IPE_A.d_notUsedColumn);
            }

            public void Setd_notUsedNull() {
                this[this.tableSections_IPE_A.d_notUsedColumn] = global::System.Convert.DBNull;
            }

            public bool Isvoid_1Null() {
                return this.IsNull(this.tableSections_IPE_A.void_1Column);
            }

            public void Setvoid_1Null() {
                this[this.tableSections_IPE_A.void_1Column] = global::System.Convert.DBNull;
            }

            public bool Isvoid_2Null() {
                return this.IsNull(this.tableSections_IPE_A.void_2Column);
            }

            public void Setvoid_2Null() {
                this[this.tableSections_IPE_A.void_2Column] = global::System.Convert.DBNull;
            }

            public bool IsWplyNull() {
                return this.IsNull(this.tableSections_IPE_A.WplyColumn);
            }

            public void SetWplyNull() {
                this[this.tableSections_IPE_A.WplyColumn] = global::System.Convert.DBNull;
            }

            public bool IsCpyNull() {
                return this.IsNull(this.tableSections_IPE_A.CpyColumn);
            }

            public void SetCpyNull() {
                this[this.tableSections_IPE_A.CpyColumn] = global::System.Convert.DBNull;
            }

            public bool IsWplzNull() {
                return this.IsNull(this.tableSections_IPE_A.WplzColumn);
            }
        }
    }
}
#pragma warning restore 1591
