/*
 * Typed event arguments for a row change on a VATFileComunication row. The constructor passes the
 * row and its DataRowAction to AlrilixDataRowChangeEventArgs, and Row returns the base row cast
 * back to VATFileComunicationRow.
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
    public class VATFileComunicationRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {

        public VATFileComunicationRowChangeEventArgs(VATFileComunicationRow row, DataRowAction action) : 
                base(row, action)
        {
        }

        public virtual VATFileComunicationRow Row
        {
            get { return ((VATFileComunicationRow)(base.Row)); }
        }
    }
}
