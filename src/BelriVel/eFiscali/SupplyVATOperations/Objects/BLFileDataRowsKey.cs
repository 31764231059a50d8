/*
 * Holds the two-part key for BLFileDataRows entries, keeping SupplyProgr and ModuleNumber in named
 * slots of the base key's indexer under the entity name "BLFileDataRows". The typed properties
 * read and write those same slots.
 */
using System;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// BLFileDataRowsKey Class - BLFileDataRows Entity Structure
	/// </summary>
	[Serializable()]
	public class BLFileDataRowsKey : BaseBusinessKey
	{
		#region Constructors

		public BLFileDataRowsKey() : base("BLFileDataRows")
		{

		}

		public BLFileDataRowsKey(BLFileDataRowsKey businessKey) : base(businessKey)
		{
		}

		/// <summary>
		/// Both values go under the slot names the properties use, so a key built here reads back
		/// through SupplyProgr and ModuleNumber.
		/// </summary>
		public BLFileDataRowsKey(AlrilixInt supplyProgr, AlrilixInt moduleNumber) : base("BLFileDataRows")
		{
			this["SupplyProgr"] = supplyProgr;
			this["ModuleNumber"] = moduleNumber;
		}

		#endregion		// Constructors

		/// <summary>
		/// Supply Number
		/// </summary>
		public AlrilixInt SupplyProgr
		{
			// The cast assumes that anything stored under this name is an AlrilixInt.
			get { return (AlrilixInt) this["SupplyProgr"]; }
			set { this["SupplyProgr"] = value; }
		}
	
		/// <summary>
		/// Module Number
		/// </summary>
		public AlrilixInt ModuleNumber
		{
			get { return (AlrilixInt) this["ModuleNumber"]; }
			set { this["ModuleNumber"] = value; }
		}
	}
}
