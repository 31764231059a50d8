// Business object BusinessKey
// SPFileRowBLKey
using System;

using BelriVel.Framework.BusinessObjects;

using BelriVel.Framework.BaseTypes;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
    /// Implementation of :<see cref="SPFileRowsBLKey"/>
	/// </summary>
	[Serializable()]
	public class SPFileRowsBLKey : BaseBusinessKey
	{
		#region " Costruttori ed inizializzazioni "
		/// <summary>
		/// Passes the fixed key name "SPFileRowsBL" to the base; the other field-setting
		/// constructor passes the same name.
		/// </summary>
		public SPFileRowsBLKey() : base("SPFileRowsBL"){}
		public SPFileRowsBLKey(SPFileRowsBLKey businessKey) : base(businessKey){}
		public SPFileRowsBLKey(
			AlrilixInt 	supplyProgr,
			AlrilixInt 	supplyRowProgr
			) :base("SPFileRowsBL")
		{
        // Stores each value under the same string name the matching property reads, so these names
        // must stay identical to the ones in the getters and setters.
        this["SupplyProgr"] = supplyProgr;
        this["SupplyRowProgr"] = supplyRowProgr;
		}

        #endregion " Costruttori ed inizializzazioni "

		#region " Proprietà "

		/// <summary>
		/// SupplyProgr in SPFileRowsBL
		/// </summary>
		public AlrilixInt SupplyProgr
		{
			// Casts the stored object back to AlrilixInt, so a value of another type stored under
			// this name makes the cast throw.
			get { return (AlrilixInt)this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}

		/// <summary>
		/// SupplyRowProgr in SPFileRowsBL
		/// </summary>
		public AlrilixInt SupplyRowProgr
		{
			// Same name-based storage as SupplyProgr, under its own key string.
			get { return (AlrilixInt)this["SupplyRowProgr"]; }
			set { this["SupplyRowProgr"] = value; }
		}
		#endregion " Proprietà "
	}
}
