#region Using

using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Rappresenta la classe che terrà i dati del record modificato della classe Entity: VATCodeVATAttachmentLink
    /// </summary>
    [Serializable()]
    public class VATCodeVATAttachmentLinkRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        /// <summary>
        /// Costruttore di DataRowChangeEventArgs.
        /// Imposta la proprietà Row sulla DataRow e la proprietà Action sull'azione appena eseguita.
        /// </summary>
        /// <param name="row">il DataRow, cui è interessato l'evento modifica.</param>
        /// <param name="action">DataRowAction, value</param>
        public VATCodeVATAttachmentLinkRowChangeEventArgs(VATCodeVATAttachmentLinkRow row, DataRowAction action)
            : base(row, action)
        {
        }

        /// <summary>
        /// Restituisce il record interessato dall'evento
        /// </summary>
        /// <returns></returns>
        public new virtual VATCodeVATAttachmentLinkRow Row
        {
            get
            {
                return ((VATCodeVATAttachmentLinkRow)(base.Row));
            }
        }
    }
}
