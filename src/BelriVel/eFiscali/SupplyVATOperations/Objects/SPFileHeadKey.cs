namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	using System;

	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BusinessObjects;

	/// <summary>
	/// Summary description for Key object belonging to SPFileHead business object.
	/// </summary>
	
	[Serializable()]
	public class SPFileHeadKey : BaseBusinessKey
	{

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		
		public SPFileHeadKey() : base(SPFileHead.BOName)
		{
		}

		//******************************************************************	
	
		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="businessKey">The business key.</param>

		public SPFileHeadKey(SPFileHeadKey businessKey) : base(businessKey)
		{
		}

		//******************************************************************	

		/// <summary>
		/// Parameter Constructor.
		/// </summary>

		public SPFileHeadKey(AlrilixInt supplyProgr) : base(SPFileHead.BOName)
		{
			// Stored under the same field name that the SupplyProgr property reads, so a key built
			// here gives its value back through that property.
			this[SPFileHead.RDFieldNames.SupplyProgr] = supplyProgr;
		}

		#endregion

		#region Functional Properties

		/// <summary>
		/// Gets or sets SupplyProgr.
		/// </summary> 
		
		public AlrilixInt SupplyProgr
		{ 
			// Any value stored under this field name through the indexer must be an AlrilixInt, or
			// this cast fails on read.
			get { return (AlrilixInt)this[SPFileHead.RDFieldNames.SupplyProgr]; }
			set { this[SPFileHead.RDFieldNames.SupplyProgr] = value; }
		}
		
		#endregion
	}
}
