/*
 * Declares, for two typed section tables, one private DataColumn field per column, plus internal
 * read-only properties that hand those fields to code in the same assembly. Both tables list the
 * same 33 fields with the same names in the same order, from guid to type. Each property returns
 * its field directly, so it gives the same DataColumn instance on every call, or null while the
 * field is unassigned, since a reference field defaults to null. Being partial, these members
 * merge with the rest of each class at compile time, so no other part may declare a member of the
 * same name.
 */
namespace PelraNex.Database_Access.Objects {
    
    
    // The column fields and the column properties of SteelDataSet's two tables that its
    // Designer files read but do not declare.
    public partial class SteelDataSet {
        
        public partial class Sections_IPE_ADataTable {
            
            /// <summary>
            /// Each field is named column plus the column's name, and its property drops that
            /// prefix and adds Column, so columnguid is read through guidColumn.
            /// </summary>
            private global::System.Data.DataColumn columnguid;
            
            private global::System.Data.DataColumn columnsymbol;
            
            private global::System.Data.DataColumn columnname;
            
            /// <summary>
            /// The h, b, tw, tf and r fields sit together in this order in both tables, and their
            /// properties below follow the same order.
            /// </summary>
            private global::System.Data.DataColumn columnh;
            
            private global::System.Data.DataColumn columnb;
            
            private global::System.Data.DataColumn columntw;
            
            private global::System.Data.DataColumn columntf;
            
            private global::System.Data.DataColumn columnr;
            
            /// <summary>
            /// This is a separate field from columnd_notUsed further down; dColumn returns this
            /// one.
            /// </summary>
            private global::System.Data.DataColumn columnd;
            
            /// <summary>
            /// C# names are case-sensitive, so a lower-case columng would be a different field;
            /// GColumn returns this upper-case one.
            /// </summary>
            private global::System.Data.DataColumn columnG;
            
            /// <summary>
            /// columnA, columnAL and columnAG are three separate fields, read through AColumn,
            /// ALColumn and AGColumn, so a search on the name A alone matches only the first.
            /// </summary>
            private global::System.Data.DataColumn columnA;
            
            private global::System.Data.DataColumn columnAL;
            
            private global::System.Data.DataColumn columnAG;
            
            private global::System.Data.DataColumn columnIy;
            
            private global::System.Data.DataColumn columnWely;
            
            /// <summary>
            /// The underscore stays in the property name, so this field is read through _iyColumn,
            /// not iyColumn.
            /// </summary>
            private global::System.Data.DataColumn column_iy;
            
            /// <summary>
            /// Read through _SColumn, keeping the underscore in the same way.
            /// </summary>
            private global::System.Data.DataColumn column_S;
            
            private global::System.Data.DataColumn columnDoC;
            
            private global::System.Data.DataColumn columnnx;
            
            private global::System.Data.DataColumn columnIz;
            
            private global::System.Data.DataColumn columnWelz;
            
            private global::System.Data.DataColumn column_iz;
            
            private global::System.Data.DataColumn columnJ;
            
            private global::System.Data.DataColumn columnd_notUsed;
            
            private global::System.Data.DataColumn columnvoid_1;
            
            private global::System.Data.DataColumn columnvoid_2;
            
            private global::System.Data.DataColumn columnWply;
            
            private global::System.Data.DataColumn columnCpy;
            
            private global::System.Data.DataColumn columnWplz;
            
            private global::System.Data.DataColumn columnCpz;
            
            private global::System.Data.DataColumn columnAy;
            
            private global::System.Data.DataColumn columnAz;
            
            /// <summary>
            /// The last of the 33 fields, in both tables.
            /// </summary>
            private global::System.Data.DataColumn columntype;
            
            /// <summary>
            /// Internal, so it is visible only inside this assembly, and get-only, so callers
            /// cannot swap the column object. They can still change the returned DataColumn's own
            /// settings, which changes the table's column itself.
            /// </summary>
            internal global::System.Data.DataColumn guidColumn {
                get {
                    return this.columnguid;
                }
            }
            
            internal global::System.Data.DataColumn symbolColumn {
                get {
                    return this.columnsymbol;
                }
            }
            
            internal global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            internal global::System.Data.DataColumn hColumn {
                get {
                    return this.columnh;
                }
            }
            
            internal global::System.Data.DataColumn bColumn {
                get {
                    return this.columnb;
                }
            }
            
            internal global::System.Data.DataColumn twColumn {
                get {
                    return this.columntw;
                }
            }
            
            internal global::System.Data.DataColumn tfColumn {
                get {
                    return this.columntf;
                }
            }
            
            internal global::System.Data.DataColumn rColumn {
                get {
                    return this.columnr;
                }
            }
            
            /// <summary>
            /// Returns columnd, not columnd_notUsed.
            /// </summary>
            internal global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
            
            internal global::System.Data.DataColumn GColumn {
                get {
                    return this.columnG;
                }
            }
            
            internal global::System.Data.DataColumn AColumn {
                get {
                    return this.columnA;
                }
            }
            
            internal global::System.Data.DataColumn ALColumn {
                get {
                    return this.columnAL;
                }
            }
            
            internal global::System.Data.DataColumn AGColumn {
                get {
                    return this.columnAG;
                }
            }
            
            internal global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            internal global::System.Data.DataColumn WelyColumn {
                get {
                    return this.columnWely;
                }
            }
            
            internal global::System.Data.DataColumn _iyColumn {
                get {
                    return this.column_iy;
                }
            }
            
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
            
            /// <summary>
            /// The last property for this table. Properties here cover the first 20 fields in
            /// declaration order, guid through Iz, while Sections_HEMDataTable's cover the first
            /// 16, guid through _iy.
            /// </summary>
            internal global::System.Data.DataColumn IzColumn {
                get {
                    return this.columnIz;
                }
            }
        }
        
        public partial class Sections_HEMDataTable {
            
            /// <summary>
            /// The same 33 fields as Sections_IPE_ADataTable, in the same order. A field added to
            /// one list is not added to the other automatically, so the two lists match only while
            /// both are edited together.
            /// </summary>
            private global::System.Data.DataColumn columnguid;
            
            private global::System.Data.DataColumn columnsymbol;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnh;
            
            private global::System.Data.DataColumn columnb;
            
            private global::System.Data.DataColumn columntw;
            
            private global::System.Data.DataColumn columntf;
            
            private global::System.Data.DataColumn columnr;
            
            /// <summary>
            /// As in the first table, columnd and columnd_notUsed are separate fields, and dColumn
            /// below returns columnd.
            /// </summary>
            private global::System.Data.DataColumn columnd;
            
            private global::System.Data.DataColumn columnG;
            
            private global::System.Data.DataColumn columnA;
            
            private global::System.Data.DataColumn columnAL;
            
            private global::System.Data.DataColumn columnAG;
            
            private global::System.Data.DataColumn columnIy;
            
            private global::System.Data.DataColumn columnWely;
            
            private global::System.Data.DataColumn column_iy;
            
            private global::System.Data.DataColumn column_S;
            
            private global::System.Data.DataColumn columnDoC;
            
            private global::System.Data.DataColumn columnnx;
            
            private global::System.Data.DataColumn columnIz;
            
            private global::System.Data.DataColumn columnWelz;
            
            private global::System.Data.DataColumn column_iz;
            
            private global::System.Data.DataColumn columnJ;
            
            private global::System.Data.DataColumn columnd_notUsed;
            
            private global::System.Data.DataColumn columnvoid_1;
            
            private global::System.Data.DataColumn columnvoid_2;
            
            private global::System.Data.DataColumn columnWply;
            
            private global::System.Data.DataColumn columnCpy;
            
            private global::System.Data.DataColumn columnWplz;
            
            private global::System.Data.DataColumn columnCpz;
            
            private global::System.Data.DataColumn columnAy;
            
            private global::System.Data.DataColumn columnAz;
            
            private global::System.Data.DataColumn columntype;
            
            /// <summary>
            /// These properties repeat the first table's accessors one for one. Each returns its
            /// field directly with no check, so a call made before the field is assigned yields
            /// null.
            /// </summary>
            internal global::System.Data.DataColumn guidColumn {
                get {
                    return this.columnguid;
                }
            }
            
            internal global::System.Data.DataColumn symbolColumn {
                get {
                    return this.columnsymbol;
                }
            }
            
            internal global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            internal global::System.Data.DataColumn hColumn {
                get {
                    return this.columnh;
                }
            }
            
            internal global::System.Data.DataColumn bColumn {
                get {
                    return this.columnb;
                }
            }
            
            internal global::System.Data.DataColumn twColumn {
                get {
                    return this.columntw;
                }
            }
            
            internal global::System.Data.DataColumn tfColumn {
                get {
                    return this.columntf;
                }
            }
            
            internal global::System.Data.DataColumn rColumn {
                get {
                    return this.columnr;
                }
            }
            
            internal global::System.Data.DataColumn dColumn {
                get {
                    return this.columnd;
                }
            }
            
            internal global::System.Data.DataColumn GColumn {
                get {
                    return this.columnG;
                }
            }
            
            internal global::System.Data.DataColumn AColumn {
                get {
                    return this.columnA;
                }
            }
            
            internal global::System.Data.DataColumn ALColumn {
                get {
                    return this.columnAL;
                }
            }
            
            internal global::System.Data.DataColumn AGColumn {
                get {
                    return this.columnAG;
                }
            }
            
            internal global::System.Data.DataColumn IyColumn {
                get {
                    return this.columnIy;
                }
            }
            
            internal global::System.Data.DataColumn WelyColumn {
                get {
                    return this.columnWely;
                }
            }
            
            /// <summary>
            /// The last property of this table; as in the other table, the underscore from
            /// column_iy is kept in the name.
            /// </summary>
            internal global::System.Data.DataColumn _iyColumn {
                get {
                    return this.column_iy;
                }
            }
        }
    }
}
