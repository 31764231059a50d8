/*
 * Defines the event arguments for row changes and column changes on SPFileRowsBL1Row rows. Each
 * class hands its constructor arguments straight to its framework base class and re-exposes the
 * base Row as SPFileRowsBL1Row, so handlers need no cast of their own. Warning 1591 (missing XML
 * comments) is switched off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    
    
    /// <summary>
    ///Classe di gestione degli eventi.
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VSDesigner", "10.0.0.0")]
    [global::System.Serializable()]
    public class SPFileRowsBL1RowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {

        /// <summary>
        /// Passes the row and its DataRowAction, for example Add, Change or Delete, to the base
        /// unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VSDesigner", "10.0.0.0")]
        public SPFileRowsBL1RowChangeEventArgs(SPFileRowsBL1Row row, System.Data.DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>
        ///Riga coinvolta.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VSDesigner", "10.0.0.0")]
        public virtual SPFileRowsBL1Row Row {
            get {
                // Casting through object lets this compile whatever type base.Row declares. It
                // throws InvalidCastException if the stored row is not an SPFileRowsBL1Row.
                return ((SPFileRowsBL1Row)((object)(base.Row)));
            }
        }
    }
    
    /// <summary>
    ///Classe di gestione degli eventi di colonna.
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VSDesigner", "10.0.0.0")]
    [global::System.Serializable()]
    public class SPFileRowsBL1ColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        /// <summary>
        /// Passes the row, the changed column and the new value to the base unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VSDesigner", "10.0.0.0")]
        public SPFileRowsBL1ColumnChangeEventArgs(SPFileRowsBL1Row row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue ) {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VSDesigner", "10.0.0.0")]
        public virtual SPFileRowsBL1Row Row {
            get {
                // Uses the same cast through object as the row-event class, with the same
                // InvalidCastException when the stored row is another type.
                return ((SPFileRowsBL1Row)((object)(base.Row)));
            }
        }
    }
}

#pragma warning restore 1591
