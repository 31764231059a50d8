using System;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Oggetto business chiave principale di VATInvoiceData.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataKey: BaseBusinessKey
	{
		/// <summary>
		/// Inizializza una nuova istanza della classe <see cref="VATInvoiceDataKey" />.
		/// </summary>
		public VATInvoiceDataKey()
			: base("VATInvoiceData")
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataKey" />.
		/// </summary>
		/// <param name="businessKey">Chiave business da copiare.</param>
		public VATInvoiceDataKey(VATInvoiceDataKey businessKey)
			: base(businessKey)
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataKey" />.
		/// </summary>
		/// <param name="supplyProgr">The _ Supply Progr.</param>
		public VATInvoiceDataKey(
			AlrilixInt supplyProgr)
			: base("VATInvoiceData")
		{
			this["SupplyProgr"] = supplyProgr;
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
	}
}
