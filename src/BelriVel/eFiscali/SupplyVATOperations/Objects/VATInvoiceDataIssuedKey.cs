using System;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Oggetto business chiave principale di VATInvoiceDataIssued.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataIssuedKey: BaseBusinessKey
	{
		/// <summary>
		/// Inizializza una nuova istanza della classe <see cref="VATInvoiceDataIssuedKey" />.
		/// </summary>
		public VATInvoiceDataIssuedKey()
			: base("VATInvoiceDataIssued")
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedKey" />.
		/// </summary>
		/// <param name="businessKey">Chiave business da copiare.</param>
		public VATInvoiceDataIssuedKey(VATInvoiceDataIssuedKey businessKey)
			: base(businessKey)
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedKey" />.
		/// </summary>
		/// <param name="supplyProgr">The _ Supply Progr.</param>
		/// <param name="supplyRowProgr">The _ Supply Row Progr.</param>
		public VATInvoiceDataIssuedKey(
			AlrilixInt supplyProgr
			, AlrilixInt supplyRowProgr)
			: base("VATInvoiceDataIssued")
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
