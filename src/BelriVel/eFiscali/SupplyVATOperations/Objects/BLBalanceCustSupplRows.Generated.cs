/*
 * Defines the composite key for one BLBalanceCustSupplRows record, holding twelve values in the
 * base key's name-indexed slots. The full constructor fills every slot at once. The typed
 * properties cast each slot back on read and overwrite it on write. The slot names are the same
 * strings the row class uses as property and mapping names, so the two classes are matched only by
 * these strings.
 */
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.DL;
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region BLBalanceCustSupplRowsKey
	[Serializable]
	public class BLBalanceCustSupplRowsKey : BaseBusinessKey
	{
		
		/// <summary>
		/// Passes only the entity name and leaves all twelve slots unset; the row class's
		/// CreateBusinessKey builds keys this way.
		/// </summary>
		public BLBalanceCustSupplRowsKey() : base("BLBalanceCustSupplRows")
		{
		}
		
		/// <summary>
		/// Hands the other key to the base; whether slot values are shared or copied is left to the
		/// base.
		/// </summary>
		public BLBalanceCustSupplRowsKey(BLBalanceCustSupplRowsKey businessKey) : base(businessKey)
		{
		}
		
		/// <summary>
		/// Each argument goes under a slot name equal to its property name; if a string here
		/// changes without the matching accessor changing too, that property reads a different
		/// slot.
		/// </summary>
		public BLBalanceCustSupplRowsKey(string vATCode, AlrilixInt vATYear, string companyCode, string companyGroupCode, string custSupplCode, string locationCode, CustSupplType custSupplType, SourceApplType sourceApplType, BLRowType bLRowType, OperationType operationType, GenericMonth referenceMonth, GenericQuarter referenceQuarter) : base("BLBalanceCustSupplRows")
		{
			this["VATCode"] = vATCode;
			this["VATYear"] = vATYear;
			this["CompanyCode"] = companyCode;
			this["CompanyGroupCode"] = companyGroupCode;
			this["CustSupplCode"] = custSupplCode;
			this["LocationCode"] = locationCode;
			// Enumeration and period values are stored as passed, and the getters unbox them with
			// a direct cast, so a slot holding another type makes that getter throw
			// InvalidCastException.
			this["CustSupplType"] = custSupplType;
			this["SourceApplType"] = sourceApplType;
			this["BLRowType"] = bLRowType;
			this["OperationType"] = operationType;
			this["ReferenceMonth"] = referenceMonth;
			this["ReferenceQuarter"] = referenceQuarter;
		}
		#region Properties
		/// <summary>
		/// Every property below has the same shape: the getter casts the slot of the same name, and
		/// the setter writes that slot with no checks.
		/// </summary>
		public string VATCode
		{
			get
			{
				return (string)this["VATCode"];
			}
			
			set
			{
				this["VATCode"] = value;
			}
		}
		
		public AlrilixInt VATYear
		{
			get
			{
				return (AlrilixInt)this["VATYear"];
			}
			
			set
			{
				this["VATYear"] = value;
			}
		}
		
		public string CompanyCode
		{
			get
			{
				return (string)this["CompanyCode"];
			}
			
			set
			{
				this["CompanyCode"] = value;
			}
		}
		
		public string CompanyGroupCode
		{
			get
			{
				return (string)this["CompanyGroupCode"];
			}
			
			set
			{
				this["CompanyGroupCode"] = value;
			}
		}
		
		public string CustSupplCode
		{
			get
			{
				return (string)this["CustSupplCode"];
			}
			
			set
			{
				this["CustSupplCode"] = value;
			}
		}
		
		public string LocationCode
		{
			get
			{
				return (string)this["LocationCode"];
			}
			
			set
			{
				this["LocationCode"] = value;
			}
		}
		
		public CustSupplType CustSupplType
		{
			get
			{
				return (CustSupplType)this["CustSupplType"];
			}
			
			set
			{
				this["CustSupplType"] = value;
			}
		}
		
		public SourceApplType SourceApplType
		{
			get
			{
				return (SourceApplType)this["SourceApplType"];
			}
			
			set
			{
				this["SourceApplType"] = value;
			}
		}
		
		public BLRowType BLRowType
		{
			get
			{
				return (BLRowType)this["BLRowType"];
			}
			
			set
			{
				this["BLRowType"] = value;
			}
		}
		
		public OperationType OperationType
		{
			get
			{
				return (OperationType)this["OperationType"];
			}
			
			set
			{
				this["OperationType"] = value;
			}
		}
		
		public GenericMonth ReferenceMonth
		{
			get
			{
				return (GenericMonth)this["ReferenceMonth"];
			}
			
			set
			{
				this["ReferenceMonth"] = value;
			}
		}
		
		/// <summary>
		/// ReferenceMonth and ReferenceQuarter are both key parts, so two rows that differ in only
		/// one of them have different keys.
		/// </summary>
		public GenericQuarter ReferenceQuarter
		{
			get
			{
				return (GenericQuarter)this["ReferenceQuarter"];
			}
			
			set
			{
				this["ReferenceQuarter"] = value;
			}
		}
		#endregion
		
	}
	#endregion
	
}
