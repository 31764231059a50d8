using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region C3FileDataVCRows Key

	/// <summary>
	/// Class C3FileDataVCRowsKey. Chiave di ricerca ed estrattore della tabella C3FileDataVCRows
	/// </summary>
	[Serializable]
	public class C3FileDataVCRowsKey : BaseBusinessKey
	{
		/// <summary>
		/// Costruttore senza parametri
		/// </summary>
		public C3FileDataVCRowsKey() : base("C3FileDataVCRows")
		{
		}

		/// <summary>
		/// Costruttore inizializzato con chiave business
		/// </summary>
		/// <param name="businessKey">oggetto chiave di ricerca di tipo BaseBusinessKey</param>
		public C3FileDataVCRowsKey(C3FileDataVCRowsKey businessKey) : base(businessKey)
		{
		}

		/// <summary>
		/// Costruttore inizializzato con il valore della chiave
        /// Progressivo di invio e progressivo di riga
		/// </summary>
		public C3FileDataVCRowsKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base("C3FileDataVCRows")
		{
		    // The same field name is used in C3FileDataHeadKey. Both values together make up this
		    // key, so the constructor sets both.
		    this["SupplyProgr"] = supplyProgr;
            this["SupplyRowProgr"] = supplyRowProgr;
        }
        
		/// <summary>
		/// Proprietà PK.SupplyProgr. Progressivo di invio
		/// </summary>
		public AlrilixInt SupplyProgr
		{
			get { return (AlrilixInt)this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}	
		/// <summary>
		/// Proprietà PK.SupplyRowProgr. Progressivo di riga
		/// </summary>
		public AlrilixInt SupplyRowProgr
		{
			// The cast assumes the stored entry is an AlrilixInt. The name must match the one the
			// constructor writes, or reads and writes use different entries.
			get { return (AlrilixInt)this["SupplyRowProgr"]; }
			set { this["SupplyRowProgr"] = value; }
		}	
	}

	#endregion
}
