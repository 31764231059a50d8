/*
 * Wraps row change notifications for AccountingRsnVATAttachmentLinkRow: the row and its
 * DataRowAction go to the base args, and Row returns the row already cast to the typed class.
 */
#region "System Imports"
using System;
#endregion

#region "Developer Forge Imports"
using BelriVel.Framework.DataProvider;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    [Serializable()]
    public class AccountingRsnVATAttachmentLinkRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public AccountingRsnVATAttachmentLinkRowChangeEventArgs(AccountingRsnVATAttachmentLinkRow row, System.Data.DataRowAction action)
        : 
                base(row, action)
        {
        }
        public virtual AccountingRsnVATAttachmentLinkRow Row
        {
            get
            {
                return ((AccountingRsnVATAttachmentLinkRow)(base.Row));
            }
        }
    }
}
