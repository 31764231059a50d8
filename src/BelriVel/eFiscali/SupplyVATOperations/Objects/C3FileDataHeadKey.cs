using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region C3FileDataHead Key

	/// <summary>
	/// Class C3FileDataHeadKey. Chiave di ricerca ed estrattore della tabella C3FileDataHead
	/// </summary>
	[Serializable]
	public class C3FileDataHeadKey : BaseBusinessKey
	{
		/// <summary>
		/// Costruttore senza parametri
		/// </summary>
		public C3FileDataHeadKey() : base("C3FileDataHead")
		{
		}

		/// <summary>
		/// Costruttore inizializzato con chiave business
		/// </summary>
		/// <param name="businessKey">oggetto chiave di ricerca di tipo BaseBusinessKey</param>
		public C3FileDataHeadKey(C3FileDataHeadKey businessKey) : base(businessKey)
		{
		}

		/// <summary>
		/// Costruttore inizializzato con il valore della chiave
        /// Progressivo di invio
		/// </summary>  
		public C3FileDataHeadKey(AlrilixInt supplyProgr) : base("C3FileDataHead")
		{
		    // The field name must match the one used by the SupplyProgr property, or the property
		    // reads an entry this constructor never set.
		    this["SupplyProgr"] = supplyProgr;
        }
        
		/// <summary>
		/// Proprietà PK.SupplyProgr. Progressivo di invio
		/// </summary>
		public AlrilixInt SupplyProgr
		{
			// The cast assumes that whatever is stored under this name is an AlrilixInt.
			get { return (AlrilixInt)this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}	
	}

	#endregion
}
