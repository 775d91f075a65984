namespace MemberDesignAnalysis {
    using tblSection_SDataTable = InstantMemberDesign.MD_DataSet.tblSection_SDataTable;
    using tblNodeRow = InstantMemberDesign.MD_DataSet.tblNodeRow;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SMD_Anal_DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblSection_CRow : global::System.Data.DataRow {
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wplz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.WplzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wplz\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.WplzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iw {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.IwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iw\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.IwColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdNull() {
                return this.IsNull(this.tabletblSection_C.dColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdNull() {
                this[this.tabletblSection_C.dColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tabletblSection_C.tColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tabletblSection_C.tColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAxNull() {
                return this.IsNull(this.tabletblSection_C.AxColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAxNull() {
                this[this.tabletblSection_C.AxColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAyNull() {
                return this.IsNull(this.tabletblSection_C.AyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAyNull() {
                this[this.tabletblSection_C.AyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAzNull() {
                return this.IsNull(this.tabletblSection_C.AzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAzNull() {
                this[this.tabletblSection_C.AzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tabletblSection_C.IxColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tabletblSection_C.IxColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tabletblSection_C.IyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tabletblSection_C.IyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIzNull() {
                return this.IsNull(this.tabletblSection_C.IzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                this[this.tabletblSection_C.IzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelyNull() {
                return this.IsNull(this.tabletblSection_C.WelyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelyNull() {
                this[this.tabletblSection_C.WelyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelzNull() {
                return this.IsNull(this.tabletblSection_C.WelzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelzNull() {
                this[this.tabletblSection_C.WelzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplyNull() {
                return this.IsNull(this.tabletblSection_C.WplyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplyNull() {
                this[this.tabletblSection_C.WplyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplzNull() {
                return this.IsNull(this.tabletblSection_C.WplzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplzNull() {
                this[this.tabletblSection_C.WplzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIwNull() {
                return this.IsNull(this.tabletblSection_C.IwColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIwNull() {
                this[this.tabletblSection_C.IwColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow[] GettblMemberRows() {
                if ((this.Table.ChildRelations["tblSection_C_tblMember"] == null)) {
                    return new tblMemberRow[0];
                }
                else {
                    return ((tblMemberRow[])(base.GetChildRows(this.Table.ChildRelations["tblSection_C_tblMember"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSection_SRow : global::System.Data.DataRow {
            private tblSection_SDataTable tabletblSection_S;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSection_SRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSection_S = ((tblSection_SDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblSection_S.idColumn]));
                }
                set {
                    this[this.tabletblSection_S.idColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.HColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double t {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.tColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ax {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.AxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ax\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.AxColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ay {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.AyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ay\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.AyColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Az {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.AzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Az\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.AzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ix {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.IxColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.IyColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.IzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wely {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.WelyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wely\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.WelyColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Welz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.WelzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Welz\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.WelzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wply {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.WplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wply\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.WplyColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wplz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.WplzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wplz\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.WplzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iw {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_S.IwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iw\' in table \'tblSection_S\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_S.IwColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHNull() {
                return this.IsNull(this.tabletblSection_S.HColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHNull() {
                this[this.tabletblSection_S.HColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tabletblSection_S.tColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tabletblSection_S.tColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAxNull() {
                return this.IsNull(this.tabletblSection_S.AxColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAxNull() {
                this[this.tabletblSection_S.AxColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAyNull() {
                return this.IsNull(this.tabletblSection_S.AyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAyNull() {
                this[this.tabletblSection_S.AyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAzNull() {
                return this.IsNull(this.tabletblSection_S.AzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAzNull() {
                this[this.tabletblSection_S.AzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tabletblSection_S.IxColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tabletblSection_S.IxColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tabletblSection_S.IyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tabletblSection_S.IyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIzNull() {
                return this.IsNull(this.tabletblSection_S.IzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                this[this.tabletblSection_S.IzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelyNull() {
                return this.IsNull(this.tabletblSection_S.WelyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelyNull() {
                this[this.tabletblSection_S.WelyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelzNull() {
                return this.IsNull(this.tabletblSection_S.WelzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelzNull() {
                this[this.tabletblSection_S.WelzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplyNull() {
                return this.IsNull(this.tabletblSection_S.WplyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplyNull() {
                this[this.tabletblSection_S.WplyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplzNull() {
                return this.IsNull(this.tabletblSection_S.WplzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplzNull() {
                this[this.tabletblSection_S.WplzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIwNull() {
                return this.IsNull(this.tabletblSection_S.IwColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIwNull() {
                this[this.tabletblSection_S.IwColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow[] GettblMemberRows() {
                if ((this.Table.ChildRelations["tblSection_S_tblMember"] == null)) {
                    return new tblMemberRow[0];
                }
                else {
                    return ((tblMemberRow[])(base.GetChildRows(this.Table.ChildRelations["tblSection_S_tblMember"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblConstraintRow : global::System.Data.DataRow {
            private tblConstraintDataTable tabletblConstraint;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblConstraintRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblConstraint = ((tblConstraintDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblConstraint.idColumn]));
                }
                set {
                    this[this.tabletblConstraint.idColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int xy_enum {
                get {
                    try {
                        return ((int)(this[this.tabletblConstraint.xy_enumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'xy_enum\' in table \'tblConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConstraint.xy_enumColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int xz_enum {
                get {
                    try {
                        return ((int)(this[this.tabletblConstraint.xz_enumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'xz_enum\' in table \'tblConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConstraint.xz_enumColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ltb_enum {
                get {
                    try {
                        return ((int)(this[this.tabletblConstraint.ltb_enumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ltb_enum\' in table \'tblConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConstraint.ltb_enumColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool has_xy {
                get {
                    try {
                        return ((bool)(this[this.tabletblConstraint.has_xyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'has_xy\' in table \'tblConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConstraint.has_xyColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool has_xz {
                get {
                    try {
                        return ((bool)(this[this.tabletblConstraint.has_xzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'has_xz\' in table \'tblConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConstraint.has_xzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool has_ltb {
                get {
                    try {
                        return ((bool)(this[this.tabletblConstraint.has_ltbColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'has_ltb\' in table \'tblConstraint\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblConstraint.has_ltbColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isxy_enumNull() {
                return this.IsNull(this.tabletblConstraint.xy_enumColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setxy_enumNull() {
                this[this.tabletblConstraint.xy_enumColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isxz_enumNull() {
                return this.IsNull(this.tabletblConstraint.xz_enumColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setxz_enumNull() {
                this[this.tabletblConstraint.xz_enumColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isltb_enumNull() {
                return this.IsNull(this.tabletblConstraint.ltb_enumColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setltb_enumNull() {
                this[this.tabletblConstraint.ltb_enumColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishas_xyNull() {
                return this.IsNull(this.tabletblConstraint.has_xyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethas_xyNull() {
                this[this.tabletblConstraint.has_xyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishas_xzNull() {
                return this.IsNull(this.tabletblConstraint.has_xzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethas_xzNull() {
                this[this.tabletblConstraint.has_xzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ishas_ltbNull() {
                return this.IsNull(this.tabletblConstraint.has_ltbColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethas_ltbNull() {
                this[this.tabletblConstraint.has_ltbColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNodeRow[] GettblNodeRows() {
                if ((this.Table.ChildRelations["tblConstraint_tblNode"] == null)) {
                    return new tblNodeRow[0];
                }
                else {
                    return ((tblNodeRow[])(base.GetChildRows(this.Table.ChildRelations["tblConstraint_tblNode"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblLoadRow : global::System.Data.DataRow {
            private tblLoadDataTable tabletblLoad;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLoadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLoad = ((tblLoadDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblLoad.idColumn]));
                }
                set {
                    this[this.tabletblLoad.idColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tabletblLoad.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.descriptionColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string memberId {
                get {
                    try {
                        return ((string)(this[this.tabletblLoad.memberIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'memberId\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.memberIdColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int loadType_enum {
                get {
                    try {
                        return ((int)(this[this.tabletblLoad.loadType_enumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'loadType_enum\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.loadType_enumColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow tblMemberRow {
                get {
                    return ((tblMemberRow)(this.GetParentRow(this.Table.ParentRelations["tblMember_tblLoad"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblMember_tblLoad"]);
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tabletblLoad.descriptionColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tabletblLoad.descriptionColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmemberIdNull() {
                return this.IsNull(this.tabletblLoad.memberIdColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmemberIdNull() {
                this[this.tabletblLoad.memberIdColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsloadType_enumNull() {
                return this.IsNull(this.tabletblLoad.loadType_enumColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetloadType_enumNull() {
                this[this.tabletblLoad.loadType_enumColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNode_ResRow[] GettblNode_ResRows() {
                if ((this.Table.ChildRelations["tblLoad_tblNode_Res"] == null)) {
                    return new tblNode_ResRow[0];
                }
                else {
                    return ((tblNode_ResRow[])(base.GetChildRows(this.Table.ChildRelations["tblLoad_tblNode_Res"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblResRow : global::System.Data.DataRow {
            private tblResDataTable tabletblRes;
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblResRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblRes = ((tblResDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblRes.idColumn]));
                }
                set {
                    this[this.tabletblRes.idColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fx {
                get {
                    try {
                        return ((double)(this[this.tabletblRes.FxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fx\' in table \'tblRes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRes.FxColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fy {
                get {
                    try {
                        return ((double)(this[this.tabletblRes.FyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fy\' in table \'tblRes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRes.FyColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fz {
                get {
                    try {
                        return ((double)(this[this.tabletblRes.FzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fz\' in table \'tblRes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRes.FzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mx {
                get {
                    try {
                        return ((double)(this[this.tabletblRes.MxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mx\' in table \'tblRes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRes.MxColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double My {
                get {
                    try {
                        return ((double)(this[this.tabletblRes.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblRes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRes.MyColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mz {
                get {
                    try {
                        return ((double)(this[this.tabletblRes.MzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz\' in table \'tblRes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblRes.MzColumn] = value;
                }
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFxNull() {
                return this.IsNull(this.tabletblRes.FxColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFxNull() {
                this[this.tabletblRes.FxColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFyNull() {
                return this.IsNull(this.tabletblRes.FyColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFyNull() {
                this[this.tabletblRes.FyColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFzNull() {
                return this.IsNull(this.tabletblRes.FzColumn);
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFzNull() {
                this[this.tabletblRes.FzColumn] = global::System.Convert.DBNull;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMxNull() {
                return this.IsNull(this.tabletblRes.MxColumn);
            }
        }
    }
}
