using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Chiave su entità <see cref="BLFileDataHead"/> 
	/// </summary>
	[Serializable]
	public class BLFileDataHeadKey : BaseBusinessKey
	{
		#region Constructors

		/// <summary>
		/// Costruttore vuoto
		/// </summary>
		public BLFileDataHeadKey() : base("BLFileDataHead") {}
		/// <summary>
		/// Costruttore di copia
		/// </summary>
		/// <param name="businessKey"></param>
		public BLFileDataHeadKey(BLFileDataHeadKey businessKey) : base(businessKey) {}

		/// <summary>
		/// Costruttore su chiave
		/// </summary>
		public BLFileDataHeadKey(AlrilixInt supplyProgr) : base("BLFileDataHead")
		{
			// The "SupplyProgr" slot name must match the one the SupplyProgr property reads and
			// writes, or the key and property see different values.
			this["SupplyProgr"] = supplyProgr;

		}
		#endregion

		#region Properties

		#region Associated Properties

		public AlrilixInt SupplyProgr 
		{ 
			// The cast assumes the slot holds an AlrilixInt.
			get { return (AlrilixInt)this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}

		#endregion

		#endregion

	}
}
