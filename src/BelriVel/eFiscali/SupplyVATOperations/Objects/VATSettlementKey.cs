using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	public class VATSettlementKey : BaseBusinessKey
	{
		public VATSettlementKey():base("VATSettlement")
		{
			// Do nothing
		}

		public VATSettlementKey(VATSettlementKey businessKey):base(businessKey)
		{
			// Do nothing
		}

		public VATSettlementKey(string companyCode, AlrilixInt vatYear, AlrilixBool vatSettlementGroup, VATPeriodicity vatPeriodicity, GenericMonth referenceMonth, GenericQuarter referenceQuarter, string vatActivityCode):base("VATSettlement")
		{
			base["CompanyCode"] = companyCode;
			base["VATYear"] = vatYear;
			base["VATSettlementGroup"] = vatSettlementGroup;
			base["VATPeriodicity"] = vatPeriodicity;
			base["ReferenceMonth"] = referenceMonth;
			base["ReferenceQuarter"] = referenceQuarter;
			base["VATActivityCode"] = vatActivityCode;
		}

		public string CompanyCode
		{
			get
			{
				return (string)base["CompanyCode"];
			}
			set
			{
				base["CompanyCode"] = value;
			}
		}

		public AlrilixInt VATYear
		{
			get
			{
				return (AlrilixInt)base["VATYear"];
			}
			set
			{
				base["VATYear"] = value;
			}
		}

		public AlrilixBool VATSettlementGroup
		{
			get
			{
				return (AlrilixBool)base["VATSettlementGroup"];
			}
			set
			{
				base["VATSettlementGroup"] = value;
			}
		}

		public VATPeriodicity VATPeriodicity
		{
			get
			{
				return (VATPeriodicity)base["VATPeriodicity"];
			}
			set
			{
				base["VATPeriodicity"] = value;
			}
		}

		public GenericMonth ReferenceMonth
		{
			get
			{
				return (GenericMonth)base["ReferenceMonth"];
			}
			set
			{
				base["ReferenceMonth"] = value;
			}
		}

		public GenericQuarter ReferenceQuarter
		{
			get
			{
				return (GenericQuarter)base["ReferenceQuarter"];
			}
			set
			{
				base["ReferenceQuarter"] = value;
			}
		}

		public string VATActivityCode
		{
			get
			{
				return (string)base["VATActivityCode"];
			}
			set
			{
				base["VATActivityCode"] = value;
			}
		}
	}
}
