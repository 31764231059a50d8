namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	using System;

	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BusinessObjects;

	/// <summary>
	/// Summary description for Key object belonging to SPFileRowsFE business object.
	/// </summary>
	
	[Serializable()]
	public class SPFileRowsFEKey : BaseBusinessKey
	{

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		
		public SPFileRowsFEKey() : base(SPFileRowsFE.BOName)
		{
		}

		//******************************************************************	
	
		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="businessKey">The business key.</param>

		public SPFileRowsFEKey(SPFileRowsFEKey businessKey) : base(businessKey)
		{
		}

		//******************************************************************	

		/// <summary>
		/// Parameter Constructor.
		/// </summary>

		public SPFileRowsFEKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base(SPFileRowsFE.BOName)
		{
			// A row key carries both SupplyProgr and SupplyRowProgr, with names taken from
			// SPFileRowsFE.RDFieldNames rather than SPFileHead's, even for the shared SupplyProgr
			// field.
			this[SPFileRowsFE.RDFieldNames.SupplyProgr] = supplyProgr;
			this[SPFileRowsFE.RDFieldNames.SupplyRowProgr] = supplyRowProgr;
		}

		#endregion

		#region Functional Properties

		/// <summary>
		/// Gets or sets SupplyProgr.
		/// </summary> 
		
		public AlrilixInt SupplyProgr
		{ 
			// Reads the field the parameter constructor sets; a value of another type stored under
			// this name makes the cast fail.
			get { return (AlrilixInt)this[SPFileRowsFE.RDFieldNames.SupplyProgr]; }
			set { this[SPFileRowsFE.RDFieldNames.SupplyProgr] = value; }
		}
		
		//*****************************************************************

		/// <summary>
		/// Gets or sets SupplyRowProgr.
		/// </summary> 
		
		public AlrilixInt SupplyRowProgr
		{ 
			// Same rule as SupplyProgr: the stored value must be an AlrilixInt.
			get { return (AlrilixInt)this[SPFileRowsFE.RDFieldNames.SupplyRowProgr]; }
			set { this[SPFileRowsFE.RDFieldNames.SupplyRowProgr] = value; }
		}
		
		#endregion
	}
}
