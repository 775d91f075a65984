/*
 * Defines, for each of the two section tables, a handler delegate and the event data it receives:
 * the affected typed row and the DataRowAction telling what happened to it, such as Add, Change or
 * Delete.
 */
namespace PelraNex.Database_Access.Objects {
    
    
    // The row-change delegates and event arguments of SteelDataSet's two tables.
    public partial class SteelDataSet {
        
        public delegate void Sections_IPE_ARowChangeEventHandler(object sender, Sections_IPE_ARowChangeEvent e);
        
        public delegate void Sections_HEMRowChangeEventHandler(object sender, Sections_HEMRowChangeEvent e);
        
        public class Sections_IPE_ARowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Stores both values once. The get-only properties cannot be reassigned afterwards, so
            /// every handler of one raise sees the same row and action.
            /// </summary>
            public Sections_IPE_ARowChangeEvent(Sections_IPE_ARow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            
            public Sections_IPE_ARow Row { get; }
            
            public global::System.Data.DataRowAction Action { get; }
        }
        
        public class Sections_HEMRowChangeEvent : global::System.EventArgs {
            
            public Sections_HEMRowChangeEvent(Sections_HEMRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            
            public Sections_HEMRow Row { get; }
            
            public global::System.Data.DataRowAction Action { get; }
        }
    }
}
