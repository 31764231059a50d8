/*
 * Holds the business key for SPFileRowsFA records in BaseBusinessKey's string-indexed store. The
 * two-argument constructor and the SupplyProgr and SupplyRowProgr properties read and write the
 * same indexer entries, so a key built either way holds the same values. The single-key
 * constructor hands an existing key to the base.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	public class SPFileRowsFAKey : BaseBusinessKey
	{
		#region Ctors

		public SPFileRowsFAKey()
			: base("SPFileRowsFA")
		{
		}

		public SPFileRowsFAKey(SPFileRowsFAKey businessKey)
			: base(businessKey)
		{
		}

		public SPFileRowsFAKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr)
			: base("SPFileRowsFA")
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
