/*
 * Holds the business key for SPFileRowsSA records in BaseBusinessKey's string-indexed store.
 * SPFileRowsSA.CreateBusinessKey returns an empty instance of this key. Its SupplyProgr and
 * SupplyRowProgr indexer entries are shared by the two-argument constructor and the typed
 * properties, so either route sets the same key.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	public class SPFileRowsSAKey : BaseBusinessKey
	{
		#region Ctors

		public SPFileRowsSAKey()
			: base("SPFileRowsSA")
		{
		}

		public SPFileRowsSAKey(SPFileRowsSAKey businessKey)
			: base(businessKey)
		{
		}

		public SPFileRowsSAKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
			: base("SPFileRowsSA")
		{
			this["SupplyProgr"] = supplyProgr;
			this["SupplyRowProgr"] = supplyRowProgr;
		}


		#endregion

		#region Business Properties

		public AlrilixInt SupplyProgr
		{
			get { return (AlrilixInt)this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}

		public AlrilixInt SupplyRowProgr
		{
			get { return (AlrilixInt)this["SupplyRowProgr"]; }
			set { this["SupplyRowProgr"] = value; }
		}


		#endregion
	}
}
