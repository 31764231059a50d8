//------------------------------------------------------------------------------
// <costruito da BelriVel.Framework.DataProvider.TypedDataSetGenerator  versione: 3.5.0.0 >
//     Il codice sorgente è stato generato automaticamente da
//     BelriVel.Framework.DataProvider.TypedDataSetGenerator.
//      Runtime Version:3.5.0.0
//
//     Le modifiche apportate a questa file possono causare comportamenti non corretti e andranno perse
//     se il codice sorgente viene ricostruito.
// </costruito>
//------------------------------------------------------------------------------

using System;
using BelriVel.Framework;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System.Data;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    
    
    /// <summary>
    ///Fornisce i dati per l'evento RowChanged, RowChanging, RowDeleted, RowDeleting per la tabella 'SPFileRowsFN'.
    ///</summary>
    [global::System.Serializable()]
    public class SPFileRowsFNRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        public SPFileRowsFNRowChangeEventArgs(SPFileRowsFNRow row, DataRowAction action) : 
                base(row, action) {
        }
        
        public virtual SPFileRowsFNRow Row {
            get {
                return ((SPFileRowsFNRow)(base.Row));
            }
        }
    }
}
