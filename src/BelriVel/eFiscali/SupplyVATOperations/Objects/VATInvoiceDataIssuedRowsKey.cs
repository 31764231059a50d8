using System;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Oggetto business chiave principale di VATInvoiceDataIssuedRows.
	/// </summary>
	[Serializable()]
	public class VATInvoiceDataIssuedRowsKey: BaseBusinessKey
	{
		/// <summary>
		/// Inizializza una nuova istanza della classe <see cref="VATInvoiceDataIssuedRowsKey" />.
		/// </summary>
		public VATInvoiceDataIssuedRowsKey()
			: base("VATInvoiceDataIssuedRows")
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedRowsKey" />.
		/// </summary>
		/// <param name="businessKey">Chiave business da copiare.</param>
		public VATInvoiceDataIssuedRowsKey(VATInvoiceDataIssuedRowsKey businessKey)
			: base(businessKey)
		{}

		/// <summary>
		/// Inizializza una nuova istanza della classe
		/// <see cref="VATInvoiceDataIssuedRowsKey" />.
		/// </summary>
		/// <param name="supplyProgr">The _ Supply Progr.</param>
		/// <param name="supplyRowProgr">The _ Supply Row Progr.</param>
		/// <param name="supplyVatRowProgr">The _ Supply Vat Row Progr.</param>
		public VATInvoiceDataIssuedRowsKey(
			AlrilixInt supplyProgr
			, AlrilixInt supplyRowProgr
			, AlrilixInt supplyVatRowProgr)
			: base("VATInvoiceDataIssuedRows")
		{
			this["SupplyProgr"] = supplyProgr;
			this["SupplyRowProgr"] = supplyRowProgr;
			this["SupplyVatRowProgr"] = supplyVatRowProgr;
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
		/// <summary>
		/// Restituisce lo SupplyVatRowProgr.
		/// </summary>
		public AlrilixInt SupplyVatRowProgr
		{
			get
			{
				return (AlrilixInt)this["SupplyVatRowProgr"];
			}
			set
			{
				this["SupplyVatRowProgr"] = value;
			}
		}
	}
}
