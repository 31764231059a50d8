/*
 * Holds one VAT data row as plain auto-properties with no logic: company and year, document
 * identity and dates, the customer or supplier, register and VAT code, amounts, and the flags and
 * enum types that classify the operation. Nothing is validated or derived here, so any consistency
 * between fields is left to whoever fills the object.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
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
			get;
			set;
		}

		public string CustSupplCode
		{
			get; 
			set; 
		}

		/// <summary>
		/// Not nullable, unlike the same property on the DL row view, so an unset value reads as
		/// the enum's default rather than as absent, and copying from a DL row needs a choice for
		/// null.
		/// </summary>
		public CustSupplType CustSupplType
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

		/// <summary>
		/// Same rule as CustSupplType: non-nullable here, nullable in the DL row view.
		/// </summary>
		public SourceApplType SourceApplType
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

		public string VATCode
		{
			get;
			set;
		}

		/// <summary>
		/// TaxRate, VATTaxable and VATAmount are stored independently; nothing recomputes VATAmount
		/// from the other two, so changing one leaves the others as they were set.
		/// </summary>
		public AlrilixDecimal TaxRate
		{
			get; 
			set; 
		}

		public AlrilixDecimal VATTaxable
		{
			get; 
			set; 
		}

		public AlrilixDecimal VATAmount
		{
			get; 
			set; 
		}

		public string ModelCode
		{
			get; 
			set; 
		}

		public VATInvoiceDataDocumentType VATDocumentType
		{
			get; 
			set; 
		}

		public AlrilixBool VATSelfInvoice
		{
			get; 
			set; 
		}

		public VATInvoiceDataNature VATNatureType
		{
			get; 
			set; 
		}

		public AlrilixBool CustSupplVATDataExclusion
		{
			get; 
			set; 
		}

		public AlrilixBool RegisterInVATData
		{
			get;
			set;
		}

		public AlrilixBool AccountingRsnInVATData
		{
			get;
			set;
		}

		public AlrilixBool VATVariationNote
		{
			get; 
			set; 
		}

		public AlrilixBool VATReverseCharge
		{
			get; 
			set; 
		}

		public ReverseChargeType ReverseChargeType
		{
			get; 
			set; 
		}

		public ChargeabilityTaxType ChargeabilityTax
		{
			get; 
			set;
		}
		
		public VATDataOperationType	OperationType
		{
			get; 
			set; 
		}

		/// <summary>
		/// Also set on its own and never checked against the taxable and VAT amounts.
		/// </summary>
		public AlrilixDecimal TotalDoc
		{
			get; 
			set; 
		}

		public AlrilixBool VATSystem74
		{
			get;
			set;
		}

		public AlrilixBool SummaryDocument
		{
			get;
			set;
		}

		public AlrilixBool CrossBorderTransactionsInclusion
		{
			get;
			set;
		}

		public string CustSupplISOCode
		{
			get;
			set;
		}


		#endregion
	}
}
