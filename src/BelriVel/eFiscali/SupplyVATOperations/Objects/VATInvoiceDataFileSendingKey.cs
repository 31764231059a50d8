using System;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Oggetto business chiave principale di VATInvoiceDataFileSending.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataFileSendingKey: BaseBusinessKey
	{
		/// <summary>
		/// Inizializza una nuova istanza della classe <see cref="VATInvoiceDataFileSendingKey" />.
		/// </summary>
		public VATInvoiceDataFileSendingKey()
			: base("VATInvoiceDataFileSending")
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataFileSendingKey" />.
		/// </summary>
		/// <param name="businessKey">Chiave business da copiare.</param>
		public VATInvoiceDataFileSendingKey(VATInvoiceDataFileSendingKey businessKey)
			: base(businessKey)
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataFileSendingKey" />.
		/// </summary>
		/// <param name="supplyProgr">The _ Supply Progr.</param>
		/// <param name="supplyRowProgr">The _ Supply Row Progr.</param>
		public VATInvoiceDataFileSendingKey(
			AlrilixInt supplyProgr
			, AlrilixInt supplyRowProgr)
			: base("VATInvoiceDataFileSending")
		{
			this["SupplyProgr"] = supplyProgr;
			this["SupplyRowProgr"] = supplyRowProgr;
		}

        /// <summary>
		/// Restituisce lo SupplyProgr.
		/// </summary>
        public AlrilixInt SupplyProgr
		{
			get
			{
				return (AlrilixInt)this["SupplyProgr"];
			}
			set
			{
				this["SupplyProgr"] = value;
			}
		}
		/// <summary>
		/// Restituisce lo SupplyRowProgr.
		/// </summary>
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				return (AlrilixInt)this["SupplyRowProgr"];
			}
			set
			{
				this["SupplyRowProgr"] = value;
			}
		}
	}
}
