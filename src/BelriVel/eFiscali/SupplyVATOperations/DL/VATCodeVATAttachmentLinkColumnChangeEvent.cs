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
    /// Rappresenta la classe che terrà i dati della colonna modificata della classe Entity: VATCodeVATAttachmentLink
    /// </summary>
    [Serializable()]
    public class VATCodeVATAttachmentLinkColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        /// <summary>
        /// Costruttore di DataColumnChangeEventArgs
        /// Imposta le proprietà Row, Column, ProposedValue sulle relative colonne DataRow, DataColumn e valore proposto
        /// </summary>
        /// <param name="row">Oggetto di tipo DataRow, interessato dall'evento modifica.</param>
        /// <param name="col">Oggetto di tipo DataColumn, interessato dall'evento modifica.</param>
        /// <param name="newValue">Object, value</param>
        public VATCodeVATAttachmentLinkColumnChangeEventArgs(VATCodeVATAttachmentLinkRow row, DataColumn col, object newValue)
            : base(row, col, newValue)
        {
        }
        /// <summary>
        /// Restituisce il record interessato dall'evento
        /// </summary>
        public new virtual VATCodeVATAttachmentLinkRow Row
        {
            get
            {
                return ((VATCodeVATAttachmentLinkRow)(base.Row));
            }
        }
    }
}
