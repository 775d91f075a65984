#pragma warning disable 1591

namespace InstantMemberDesign {
    
    
    public partial class MD_DataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Signature for subscribers to tblConstraint row changes; the second argument carries both
        /// the changed row and the action, so a handler can filter on e.Action before touching
        /// e.Row.
        /// </summary>
        public delegate void tblConstraintRowChangeEventHandler(object sender, tblConstraintRowChangeEvent e);
        
        /// <summary>
        /// Same pattern for tblSection_I; the event object is typed to tblSection_IRow, so a
        /// handler reads typed columns without casting from DataRow.
        /// </summary>
        public delegate void tblSection_IRowChangeEventHandler(object sender, tblSection_IRowChangeEvent e);
        
        /// <summary>
        /// Each table gets its own delegate type, so a handler written for one table cannot be
        /// attached to another table's event by mistake.
        /// </summary>
        public delegate void tblSection_RRowChangeEventHandler(object sender, tblSection_RRowChangeEvent e);
        
        public delegate void tblSection_CRowChangeEventHandler(object sender, tblSection_CRowChangeEvent e);
        
        public delegate void tblGeneralInfoRowChangeEventHandler(object sender, tblGeneralInfoRowChangeEvent e);
        
        public delegate void tblMemberRowChangeEventHandler(object sender, tblMemberRowChangeEvent e);
        
        public delegate void tblParentMemberRowChangeEventHandler(object sender, tblParentMemberRowChangeEvent e);
        
        public delegate void tblSection_SRowChangeEventHandler(object sender, tblSection_SRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for tblNode row changes, following the same sender-plus-typed-event
        /// shape as the delegates above.
        /// </summary>
        public delegate void tblNodeRowChangeEventHandler(object sender, tblNodeRowChangeEvent e);
        
        public partial class tblConstraintRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this getter; it returns the row the
            /// event was raised for.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblConstraintRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Row alone does not say whether it was added, changed or deleted; read this value to
            /// tell those cases apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSection_IRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Assigned only in the constructor and never reassigned, so Row always returns the row
            /// that was passed in.
            /// </summary>
            private tblSection_IRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments exactly as given with no checks, so a null row produces an
            /// event whose Row is null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_IRowChangeEvent(tblSection_IRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_IRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action captured at construction; it stays the same for the lifetime of
            /// this event object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSection_RRowChangeEvent : global::System.EventArgs {
            
            private tblSection_RRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_RRowChangeEvent(tblSection_RRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_RRow Row {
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSection_CRowChangeEvent : global::System.EventArgs {
            
            private tblSection_CRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built like the other event types: whatever row and action are passed here is what
            /// every handler of this event sees.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_CRowChangeEvent(tblSection_CRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_CRow Row {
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblGeneralInfoRowChangeEvent : global::System.EventArgs {
            
            private tblGeneralInfoRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// A single event object is handed to each subscriber in turn, so all of them read the
            /// same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGeneralInfoRowChangeEvent(tblGeneralInfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblGeneralInfoRow Row {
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSection_SRowChangeEvent : global::System.EventArgs {
            
            private tblSection_SRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Same constructor shape as the other event types; the pair passed in is what Row and
            /// Action report.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_SRowChangeEvent(tblSection_SRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSection_SRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The event object offers no setter, so handlers cannot alter the reported action for
            /// later subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
