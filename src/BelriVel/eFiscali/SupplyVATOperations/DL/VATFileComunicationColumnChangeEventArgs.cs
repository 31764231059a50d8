/*
 * Typed event arguments for a column change on a VATFileComunication row. The constructor passes
 * the row, column and new value to AlrilixDataColumnChangeEventArgs, and Row returns the base row
 * cast back to VATFileComunicationRow.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business;

    [Serializable()]
    public class VATFileComunicationColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {

        public VATFileComunicationColumnChangeEventArgs(VATFileComunicationRow row, DataColumn col, object newValue) : 
                base(row, col, newValue)
        {
        }

        public virtual VATFileComunicationRow Row
        {
            get { return ((VATFileComunicationRow)(base.Row)); }
        }
    }
}
