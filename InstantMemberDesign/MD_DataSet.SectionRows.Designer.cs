#pragma warning disable 1591

namespace InstantMemberDesign {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MD_DataSet : System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTableRow class.
        ///</summary>
        public partial class tblConstraintRow : global::System.Data.DataRow {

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
            public string has_xz {
                get {
                    try {
                        return ((string)(this[this.tabletblConstraint.has_xzColumn]));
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
            public string has_ltb {
                get {
                    try {
                        return ((string)(this[this.tabletblConstraint.has_ltbColumn]));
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
        ///Represents the strongly named DataTableRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSection_IRow : global::System.Data.DataRow {
            private tblSection_IDataTable tabletblSection_I;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSection_IRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSection_I = ((tblSection_IDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblSection_I.idColumn]));
                }
                set {
                    this[this.tabletblSection_I.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double b {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.bColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double tw {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.twColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tw\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.twColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double tf {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.tfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tf\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.tfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ax {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.AxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ax\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.AxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ay {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.AyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ay\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.AyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Az {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.AzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Az\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.AzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ix {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.IxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.IzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wely {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.WelyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wely\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.WelyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Welz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.WelzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Welz\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.WelzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wply {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.WplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wply\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.WplyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wplz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.WplzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wplz\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.WplzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iw {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_I.IwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iw\' in table \'tblSection_I\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_I.IwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHNull() {
                return this.IsNull(this.tabletblSection_I.HColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHNull() {
                this[this.tabletblSection_I.HColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tabletblSection_I.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tabletblSection_I.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstwNull() {
                return this.IsNull(this.tabletblSection_I.twColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettwNull() {
                this[this.tabletblSection_I.twColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstfNull() {
                return this.IsNull(this.tabletblSection_I.tfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettfNull() {
                this[this.tabletblSection_I.tfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAxNull() {
                return this.IsNull(this.tabletblSection_I.AxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAxNull() {
                this[this.tabletblSection_I.AxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAyNull() {
                return this.IsNull(this.tabletblSection_I.AyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAyNull() {
                this[this.tabletblSection_I.AyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAzNull() {
                return this.IsNull(this.tabletblSection_I.AzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAzNull() {
                this[this.tabletblSection_I.AzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tabletblSection_I.IxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tabletblSection_I.IxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tabletblSection_I.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tabletblSection_I.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIzNull() {
                return this.IsNull(this.tabletblSection_I.IzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                this[this.tabletblSection_I.IzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelyNull() {
                return this.IsNull(this.tabletblSection_I.WelyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelyNull() {
                this[this.tabletblSection_I.WelyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelzNull() {
                return this.IsNull(this.tabletblSection_I.WelzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelzNull() {
                this[this.tabletblSection_I.WelzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplyNull() {
                return this.IsNull(this.tabletblSection_I.WplyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplyNull() {
                this[this.tabletblSection_I.WplyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplzNull() {
                return this.IsNull(this.tabletblSection_I.WplzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplzNull() {
                this[this.tabletblSection_I.WplzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIwNull() {
                return this.IsNull(this.tabletblSection_I.IwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIwNull() {
                this[this.tabletblSection_I.IwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow[] GettblMemberRows() {
                if ((this.Table.ChildRelations["tblSection_I_tblMember"] == null)) {
                    return new tblMemberRow[0];
                }
                else {
                    return ((tblMemberRow[])(base.GetChildRows(this.Table.ChildRelations["tblSection_I_tblMember"])));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTableRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSection_RRow : global::System.Data.DataRow {
            private tblSection_RDataTable tabletblSection_R;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSection_RRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSection_R = ((tblSection_RDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblSection_R.idColumn]));
                }
                set {
                    this[this.tabletblSection_R.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double H {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'H\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double b {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'b\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.bColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double t {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.tColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'t\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.tColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ax {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.AxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ax\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.AxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ay {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.AyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ay\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.AyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Az {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.AzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Az\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.AzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ix {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.IxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ix\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.IxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iy {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.IyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iy\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.IyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.IzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iz\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.IzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wely {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.WelyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wely\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.WelyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Welz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.WelzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Welz\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.WelzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wply {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.WplyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wply\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.WplyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Wplz {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.WplzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wplz\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.WplzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Iw {
                get {
                    try {
                        return ((double)(this[this.tabletblSection_R.IwColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Iw\' in table \'tblSection_R\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSection_R.IwColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHNull() {
                return this.IsNull(this.tabletblSection_R.HColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHNull() {
                this[this.tabletblSection_R.HColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbNull() {
                return this.IsNull(this.tabletblSection_R.bColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbNull() {
                this[this.tabletblSection_R.bColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstNull() {
                return this.IsNull(this.tabletblSection_R.tColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettNull() {
                this[this.tabletblSection_R.tColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAxNull() {
                return this.IsNull(this.tabletblSection_R.AxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAxNull() {
                this[this.tabletblSection_R.AxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAyNull() {
                return this.IsNull(this.tabletblSection_R.AyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAyNull() {
                this[this.tabletblSection_R.AyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAzNull() {
                return this.IsNull(this.tabletblSection_R.AzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAzNull() {
                this[this.tabletblSection_R.AzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIxNull() {
                return this.IsNull(this.tabletblSection_R.IxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIxNull() {
                this[this.tabletblSection_R.IxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIyNull() {
                return this.IsNull(this.tabletblSection_R.IyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIyNull() {
                this[this.tabletblSection_R.IyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIzNull() {
                return this.IsNull(this.tabletblSection_R.IzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIzNull() {
                this[this.tabletblSection_R.IzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelyNull() {
                return this.IsNull(this.tabletblSection_R.WelyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelyNull() {
                this[this.tabletblSection_R.WelyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWelzNull() {
                return this.IsNull(this.tabletblSection_R.WelzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWelzNull() {
                this[this.tabletblSection_R.WelzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplyNull() {
                return this.IsNull(this.tabletblSection_R.WplyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplyNull() {
                this[this.tabletblSection_R.WplyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWplzNull() {
                return this.IsNull(this.tabletblSection_R.WplzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWplzNull() {
                this[this.tabletblSection_R.WplzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIwNull() {
                return this.IsNull(this.tabletblSection_R.IwColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIwNull() {
                this[this.tabletblSection_R.IwColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMemberRow[] GettblMemberRows() {
                if ((this.Table.ChildRelations["tblSection_R_tblMember"] == null)) {
                    return new tblMemberRow[0];
                }
                else {
                    return ((tblMemberRow[])(base.GetChildRows(this.Table.ChildRelations["tblSection_R_tblMember"])));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTableRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblSection_CRow : global::System.Data.DataRow {
            private tblSection_CDataTable tabletblSection_C;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSection_CRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSection_C = ((tblSection_CDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    return ((string)(this[this.tabletblSection_C.idColumn]));
                }
                set {
                    this[this.tabletblSection_C.idColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
