namespace PelraNex.Database_Access.Objects {
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SteelDataSet : global::System.Data.DataSet {
        public partial class Sections_HEMDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            internal global::System.Data.DataColumn _SColumn {
                get {
                    return this.column_S;
                }
            }
            
            internal global::System.Data.DataColumn DoCColumn {
                get {
                    return this.columnDoC;
                }
            }
            
            internal global::System.Data.DataColumn nxColumn {
                get {
                    return this.columnnx;
                }
            }
            
            internal global::System.Data.DataColumn IzColumn {
                get {
                    return this.columnIz;
                }
            }
            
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

            public Sections_HEMRow this[int index] {
                get {
                    return ((Sections_HEMRow)(this.Rows[index]));
                }
            }
            
            public event Sections_HEMRowChangeEventHandler Sections_HEMRowChanged;
            
            public event Sections_HEMRowChangeEventHandler Sections_HEMRowChanging;
            
            public event Sections_HEMRowChangeEventHandler Sections_HEMRowDeleted;
            
            public event Sections_HEMRowChangeEventHandler Sections_HEMRowDeleting;

            public void AddSections_HEMRow(Sections_HEMRow row) {
                this.Rows.Add(row);
            }
            
            public Sections_HEMRow AddSections_HEMRow(string guid, string symbol, string name, double h, double b, double tw, double tf, double r, double d, double G, double A, double AL, double AG, double Iy, double Wely, double _iy, double _S, double DoC, double nx, double Iz, double Welz, double _iz, double J, double d_notUsed, double void_1, double void_2, double Wply, double Cpy, double Wplz, double Cpz, double Ay, double Az, double type) {
                Sections_HEMRow rowSections_HEMRow = ((Sections_HEMRow)(this.NewRow()));
                rowSections_HEMRow.ItemArray = new object[] {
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
                this.Rows.Add(rowSections_HEMRow);
                return rowSections_HEMRow;
            }
            
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override global::System.Data.DataTable Clone() {
                Sections_HEMDataTable cln = ((Sections_HEMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new Sections_HEMDataTable();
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
            
            public Sections_HEMRow NewSections_HEMRow() {
                return ((Sections_HEMRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Sections_HEMRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(Sections_HEMRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Sections_HEMRowChanged != null)) {
                    this.Sections_HEMRowChanged(this, new Sections_HEMRowChangeEvent(((Sections_HEMRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Sections_HEMRowChanging != null)) {
                    this.Sections_HEMRowChanging(this, new Sections_HEMRowChangeEvent(((Sections_HEMRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Sections_HEMRowDeleted != null)) {
                    this.Sections_HEMRowDeleted(this, new Sections_HEMRowChangeEvent(((Sections_HEMRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Sections_HEMRowDeleting != null)) {
                    this.Sections_HEMRowDeleting(this, new Sections_HEMRowChangeEvent(((Sections_HEMRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveSections_HEMRow(Sections_HEMRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

namespace PelraNex.Database_Access.Objects {
    using System;
    using System.Data;

    public partial class SteelDataSet {
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Sections_HEMRow : global::System.Data.DataRow {
            private Sections_HEMDataTable tableSections_HEM;
            
            internal Sections_HEMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSections_HEM = ((Sections_HEMDataTable)(this.Table));
            }
            
            public string guid {
                get {
                    try {
                        return ((string)(this[this.tableSections_HEM.guidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.guidColumn] = value;
                }
            }
            
            public string symbol {
                get {
                    try {
                        return ((string)(this[this.tableSections_HEM.symbolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.symbolColumn] = value;
                }
            }
            
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableSections_HEM.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.nameColumn] = value;
                }
            }
            
            public double h {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.hColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.hColumn] = value;
                }
            }
            
            public double b {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.bColumn] = value;
                }
            }
            
            public double tw {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.twColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.twColumn] = value;
                }
            }
            
            public double tf {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.tfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.tfColumn] = value;
                }
            }
            
            public double r {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.rColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.rColumn] = value;
                }
            }
            
            public double d {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.dColumn] = value;
                }
            }
            
            public double G {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.GColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.GColumn] = value;
                }
            }
            
            public double A {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.AColumn] = value;
                }
            }
            
            public double AL {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.ALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.ALColumn] = value;
                }
            }
            
            public double AG {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.AGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.AGColumn] = value;
                }
            }
            
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.IyColumn] = value;
                }
            }
            
            public double Wely {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.WelyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.WelyColumn] = value;
                }
            }
            
            public double _iy {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM._iyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM._iyColumn] = value;
                }
            }
            
            public double _S {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM._SColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM._SColumn] = value;
                }
            }
            
            public double DoC {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.DoCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.DoCColumn] = value;
                }
            }
            
            public double nx {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.nxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.nxColumn] = value;
                }
            }
            
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.IzColumn] = value;
                }
            }
            
            public double Welz {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.WelzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.WelzColumn] = value;
                }
            }
            
            public double _iz {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM._izColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM._izColumn] = value;
                }
            }
            
            public double J {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.JColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.JColumn] = value;
                }
            }
            
            public double d_notUsed {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.d_notUsedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.d_notUsedColumn] = value;
                }
            }
            
            public double void_1 {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.void_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.void_1Column] = value;
                }
            }
            
            public double void_2 {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.void_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.void_2Column] = value;
                }
            }
            
            public double Wply {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.WplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.WplyColumn] = value;
                }
            }
            
            public double Cpy {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.CpyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.CpyColumn] = value;
                }
            }
            
            public double Wplz {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.WplzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.WplzColumn] = value;
                }
            }
            
            public double Cpz {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.CpzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.CpzColumn] = value;
                }
            }
            
            public double Ay {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.AyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.AyColumn] = value;
                }
            }
            
            public double Az {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.AzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.AzColumn] = value;
                }
            }
            
            public double type {
                get {
                    try {
                        return ((double)(this[this.tableSections_HEM.typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSections_HEM.typeColumn] = value;
                }
            }
            
            public bool IsguidNull() {
                return this.IsNull(this.tableSections_HEM.guidColumn);
            }
            
            public void SetguidNull() {
                this[this.tableSections_HEM.guidColumn] = global::System.Convert.DBNull;
            }
            
            public bool IssymbolNull() {
                return this.IsNull(this.tableSections_HEM.symbolColumn);
            }
            
            public void SetsymbolNull() {
                this[this.tableSections_HEM.symbolColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsnameNull() {
                return this.IsNull(this.tableSections_HEM.nameColumn);
            }
            
            public void SetnameNull() {
                this[this.tableSections_HEM.nameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IshNull() {
                return this.IsNull(this.tableSections_HEM.hColumn);
            }
            
            public void SethNull() {
                this[this.tableSections_HEM.hColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsbNull() {
                return this.IsNull(this.tableSections_HEM.bColumn);
            }
            
            public void SetbNull() {
                this[this.tableSections_HEM.bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IstwNull() {
                return this.IsNull(this.tableSections_HEM.twColumn);
            }
            
            public void SettwNull() {
                this[this.tableSections_HEM.twColumn] = global::System.Convert.DBNull;
            }
            
            public bool IstfNull() {
                return this.IsNull(this.tableSections_HEM.tfColumn);
            }
            
            public void SettfNull() {
                this[this.tableSections_HEM.tfColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsrNull() {
                return this.IsNull(this.tableSections_HEM.rColumn);
            }
            
            public void SetrNull() {
                this[this.tableSections_HEM.rColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsdNull() {
                return this.IsNull(this.tableSections_HEM.dColumn);
            }
            
            public void SetdNull() {
                this[this.tableSections_HEM.dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGNull() {
                return this.IsNull(this.tableSections_HEM.GColumn);
            }
            
            public void SetGNull() {
                this[this.tableSections_HEM.GColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsANull() {
                return this.IsNull(this.tableSections_HEM.AColumn);
            }
            
            public void SetANull() {
                this[this.tableSections_HEM.AColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsALNull() {
                return this.IsNull(this.tableSections_HEM.ALColumn);
            }
            
            public void SetALNull() {
                this[this.tableSections_HEM.ALColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAGNull() {
                return this.IsNull(this.tableSections_HEM.AGColumn);
            }
            
            public void SetAGNull() {
                this[this.tableSections_HEM.AGColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIyNull() {
                return this.IsNull(this.tableSections_HEM.IyColumn);
            }
            
            public void SetIyNull() {
                this[this.tableSections_HEM.IyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWelyNull() {
                return this.IsNull(this.tableSections_HEM.WelyColumn);
            }
            
            public void SetWelyNull() {
                this[this.tableSections_HEM.WelyColumn] = global::System.Convert.DBNull;
            }
            
            public bool Is_iyNull() {
                return this.IsNull(this.tableSections_HEM._iyColumn);
            }
            
            public void Set_iyNull() {
                this[this.tableSections_HEM._iyColumn] = global::System.Convert.DBNull;
            }
            
            public bool Is_SNull() {
                return this.IsNull(this.tableSections_HEM._SColumn);
            }
            
            public void Set_SNull() {
                this[this.tableSections_HEM._SColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDoCNull() {
                return this.IsNull(this.tableSections_HEM.DoCColumn);
            }
            
            public void SetDoCNull() {
                this[this.tableSections_HEM.DoCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsnxNull() {
                return this.IsNull(this.tableSections_HEM.nxColumn);
            }
            
            public void SetnxNull() {
                this[this.tableSections_HEM.nxColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIzNull() {
                return this.IsNull(this.tableSections_HEM.IzColumn);
            }
            
            public void SetIzNull() {
                this[this.tableSections_HEM.IzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWelzNull() {
                return this.IsNull(this.tableSections_HEM.WelzColumn);
            }
            
            public void SetWelzNull() {
                this[this.tableSections_HEM.WelzColumn] = global::System.Convert.DBNull;
            }
            
            public bool Is_izNull() {
                return this.IsNull(this.tableSections_HEM._izColumn);
            }
            
            public void Set_izNull() {
                this[this.tableSections_HEM._izColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsJNull() {
                return this.IsNull(this.tableSections_HEM.JColumn);
            }
            
            public void SetJNull() {
                this[this.tableSections_HEM.JColumn] = global::System.Convert.DBNull;
            }
            
            public bool Isd_notUsedNull() {
                return this.IsNull(this.tableSections_HEM.d_notUsedColumn);
            }
            
            public void Setd_notUsedNull() {
                this[this.tableSections_HEM.d_notUsedColumn] = global::System.Convert.DBNull;
            }
            
            public bool Isvoid_1Null() {
                return this.IsNull(this.tableSections_HEM.void_1Column);
            }
            
            public void Setvoid_1Null() {
                this[this.tableSections_HEM.void_1Column] = global::System.Convert.DBNull;
            }
            
            public bool Isvoid_2Null() {
                return this.IsNull(this.tableSections_HEM.void_2Column);
            }
            
            public void Setvoid_2Null() {
                this[this.tableSections_HEM.void_2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsWplyNull() {
                return this.IsNull(this.tableSections_HEM.WplyColumn);
            }
            
            public void SetWplyNull() {
                this[this.tableSections_HEM.WplyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCpyNull() {
                return this.IsNull(this.tableSections_HEM.CpyColumn);
            }
            
            public void SetCpyNull() {
                this[this.tableSections_HEM.CpyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWplzNull() {
                return this.IsNull(this.tableSections_HEM.WplzColumn);
            }
            
            public void SetWplzNull() {
                this[this.tableSections_HEM.WplzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCpzNull() {
                return this.IsNull(this.tableSections_HEM.CpzColumn);
            }
            
            public void SetCpzNull() {
                this[this.tableSections_HEM.CpzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAyNull() {
                return this.IsNull(this.tableSections_HEM.AyColumn);
            }
        }
    }
}
