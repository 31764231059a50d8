using System;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Oggetto business chiave principale di VATInvoiceDataReceived.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataReceivedKey: BaseBusinessKey
	{
		/// <summary>
		/// Inizializza una nuova istanza della classe <see cref="VATInvoiceDataReceivedKey" />.
		/// </summary>
		public VATInvoiceDataReceivedKey()
			: base("VATInvoiceDataReceived")
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataReceivedKey" />.
		/// </summary>
		/// <param name="businessKey">Chiave business da copiare.</param>
		public VATInvoiceDataReceivedKey(VATInvoiceDataReceivedKey businessKey)
			: base(businessKey)
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataReceivedKey" />.
		/// </summary>
		/// <param name="supplyProgr">The _ Supply Progr.</param>
		/// <param name="supplyRowProgr">The _ Supply Row Progr.</param>
		public VATInvoiceDataReceivedKey(
			AlrilixInt supplyProgr
			, AlrilixInt supplyRowProgr)
			: base("VATInvoiceDataReceived")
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
