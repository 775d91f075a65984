using System;


namespace InstantMemberDesign {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MD_DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblSection_CRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double d {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.dColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double t {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.tColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ax {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.AxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ax\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.AxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ay {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.AyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ay\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.AyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Az {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.AzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Az\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.AzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ix {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.IxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.IzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wely {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.WelyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wely\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.WelyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Welz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.WelzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Welz\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.WelzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wply {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_C.WplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wply\' in table \'tblSection_C\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_C.WplyColumn] = value;
                }
            }
            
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
        public class tblGeneralInfoRow : global::System.Data.DataRow {
            
            private tblGeneralInfoDataTable tabletblGeneralInfo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblGeneralInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblGeneralInfo = ((tblGeneralInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string t3l_name {
                get {
                    try {
                        return ((string)(this[this.tabletblGeneralInfo.t3l_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t3l_name\' in table \'tblGeneralInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeneralInfo.t3l_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ajf_dir {
                get {
                    try {
                        return ((string)(this[this.tabletblGeneralInfo.ajf_dirColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ajf_dir\' in table \'tblGeneralInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeneralInfo.ajf_dirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_m0 {
                get {
                    try {
                        return ((double)(this[this.tabletblGeneralInfo.gamma_m0Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gamma_m0\' in table \'tblGeneralInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeneralInfo.gamma_m0Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_m1_buckling {
                get {
                    try {
                        return ((double)(this[this.tabletblGeneralInfo.gamma_m1_bucklingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gamma_m1_buckling\' in table \'tblGeneralInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeneralInfo.gamma_m1_bucklingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_m1_class4 {
                get {
                    try {
                        return ((double)(this[this.tabletblGeneralInfo.gamma_m1_class4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gamma_m1_class4\' in table \'tblGeneralInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeneralInfo.gamma_m1_class4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_m2 {
                get {
                    try {
                        return ((double)(this[this.tabletblGeneralInfo.gamma_m2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gamma_m2\' in table \'tblGeneralInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeneralInfo.gamma_m2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double gamma_mw {
                get {
                    try {
                        return ((double)(this[this.tabletblGeneralInfo.gamma_mwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gamma_mw\' in table \'tblGeneralInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblGeneralInfo.gamma_mwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ist3l_nameNull() {
                return this.IsNull(this.tabletblGeneralInfo.t3l_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sett3l_nameNull() {
                this[this.tabletblGeneralInfo.t3l_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isajf_dirNull() {
                return this.IsNull(this.tabletblGeneralInfo.ajf_dirColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setajf_dirNull() {
                this[this.tabletblGeneralInfo.ajf_dirColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_m0Null() {
                return this.IsNull(this.tabletblGeneralInfo.gamma_m0Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_m0Null() {
                this[this.tabletblGeneralInfo.gamma_m0Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_m1_bucklingNull() {
                return this.IsNull(this.tabletblGeneralInfo.gamma_m1_bucklingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_m1_bucklingNull() {
                this[this.tabletblGeneralInfo.gamma_m1_bucklingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_m1_class4Null() {
                return this.IsNull(this.tabletblGeneralInfo.gamma_m1_class4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_m1_class4Null() {
                this[this.tabletblGeneralInfo.gamma_m1_class4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_m2Null() {
                return this.IsNull(this.tabletblGeneralInfo.gamma_m2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_m2Null() {
                this[this.tabletblGeneralInfo.gamma_m2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgamma_mwNull() {
                return this.IsNull(this.tabletblGeneralInfo.gamma_mwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgamma_mwNull() {
                this[this.tabletblGeneralInfo.gamma_mwColumn] = global::System.Convert.DBNull;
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblParentMemberRowChangeEvent : global::System.EventArgs {
            
            private tblParentMemberRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblParentMemberRowChangeEvent(tblParentMemberRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblParentMemberRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblMemberRowChangeEvent : global::System.EventArgs {
            
            private tblMemberRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRowChangeEvent(tblMemberRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblNodeRowChangeEvent : global::System.EventArgs {
            
            private tblNodeRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNodeRowChangeEvent(tblNodeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblNodeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblConstraintRowChangeEvent : global::System.EventArgs {
            
            private tblConstraintRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblConstraintRowChangeEvent(tblConstraintRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}
#pragma warning restore 1591
