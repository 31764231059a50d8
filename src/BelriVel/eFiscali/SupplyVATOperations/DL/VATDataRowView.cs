/*
 * Carries the identifying part of a VAT data row, namely company, year, document, counterparty,
 * dates and register, as plain auto-properties that are a subset of the BS row view's fields under
 * the same names.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	public class VATDataRowView
	{
		#region Properties
		public string CompanyCode
		{
			get;set;
		}
		
		public AlrilixInt	VATYear
		{
			get; 
			set; 
		}
		 
		public AlrilixInt	DocCumulative
		{
			get; 
			set; 
		}
		
		public string CompanyGroupCode
		{
			get;set;
		}
		
		public string CustSupplCode
		{
			get; 
			set; 
		}

		/// <summary>
		/// Nullable here, so an unknown type stays null instead of falling to the enum's default;
		/// SourceApplType below follows the same rule.
		/// </summary>
		public CustSupplType? CustSupplType
		{
			get;
			set;
		}

		public AlrilixDate DocumentDate
		{
			get; 
			set; 
		}

		public string DocumentNumber
		{
			get;
			set;
		}

		public string LocationCode
		{
			get;
			set;
		}

		public string ProtocolNumber
		{
			get; 
			set; 
		}

		public string ReasonCode
		{
			get;
			set;
		}

		public AlrilixDate RecordingDate
		{
			get; 
			set; 
		}

		public SourceApplType? SourceApplType
		{
			get;
			set;
		}

		public AlrilixDate VATDate
		{
			get; 
			set; 
		}

		public string VATRegisterId
		{
			get; 
			set; 
		}

		#endregion
	}
}
