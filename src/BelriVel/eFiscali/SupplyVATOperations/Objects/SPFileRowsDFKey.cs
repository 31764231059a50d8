/*
 * Identifies one SPFileRowsDF row by the pair SupplyProgr and SupplyRowProgr, stored in the base
 * key under those names with entity name SPFileRowsDF.
 */
using System;
using System.Security.Permissions;

using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;



namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	public class SPFileRowsDFKey : BaseBusinessKey
	{
		public SPFileRowsDFKey():base("SPFileRowsDF")
		{
			// Do nothing
		}

		public SPFileRowsDFKey(SPFileRowsDFKey businessKey):base(businessKey)
		{
			// Do nothing
		}
		
		/// <summary>
		/// Fills both key parts. The other constructors leave them unset, as the row's
		/// CreateBusinessKey does.
		/// </summary>
		public SPFileRowsDFKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr):base("SPFileRowsDF")
		{
			base["SupplyProgr"] = supplyProgr;
			base["SupplyRowProgr"] = supplyRowProgr;
		}

		/// <summary>
		/// Both properties read and write the base indexer, so a property and its named entry are
		/// the same data.
		/// </summary>
		public AlrilixInt SupplyProgr
		{
			get
			{
				return (AlrilixInt)base["SupplyProgr"];
			}
			set
			{
				base["SupplyProgr"] = value;
			}
		}
		
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				return (AlrilixInt)base["SupplyRowProgr"];
			}
			set
			{
				base["SupplyRowProgr"] = value;
			}
		}
	}
}
