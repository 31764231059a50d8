/*
 * Identifies one SPFileRowsSE row by two values, SupplyProgr and SupplyRowProgr, which the
 * constructors and properties write to and read from the base key's name-indexed slots.
 */
#region standard using
using System;
using System.Xml.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region SPFileRowsSEKey
	[Serializable]
	public class SPFileRowsSEKey : BaseBusinessKey
	{
		#region Constructors
		public SPFileRowsSEKey() : base("SPFileRowsSE") {}
		public SPFileRowsSEKey(SPFileRowsSEKey businessKey) : base(businessKey) {}
		/// <summary>
		/// The slot names written here must match the strings the property getters read, or the
		/// getters will not find these values.
		/// </summary>
		public SPFileRowsSEKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base("SPFileRowsSE") 
		 {
			this["SupplyProgr"] = supplyProgr; 
			this["SupplyRowProgr"] = supplyRowProgr; 
		}

 #endregion
		
		#region Properties
		public AlrilixInt SupplyProgr
		{
			get{return (AlrilixInt)this["SupplyProgr"];}
			set{this["SupplyProgr"] = value;} 
		}
		public AlrilixInt SupplyRowProgr
		{
			get{return (AlrilixInt)this["SupplyRowProgr"];}
			set{this["SupplyRowProgr"] = value;} 
		}
		
		#endregion		
	}

#endregion	
}
