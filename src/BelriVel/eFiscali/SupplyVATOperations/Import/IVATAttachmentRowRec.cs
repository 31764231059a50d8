/*
 * Typed read-only view of one VAT attachment row from an import source. It has the same recording,
 * document and amount fields as IConsiderationRowRec, but with dates as AlrilixDate. It adds
 * operation, BL, C3, subject, payment and reverse-charge data; only Record is settable.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public interface IVATAttachmentRowRec
	{
		IRecord Record { get; set; }
		
		#region Properties

		AlrilixInt VATYear{get;}
		string CompanyCode{get;}
		AlrilixDate RecordingDate{get;}
		string RecordingNumber{get;}
		string SourceApplName{get;}
		string LocationCode{get;}
		string VATCode{get;}
		string ReasonCode{get;}
		CustSupplType CustSupplType{get;}
		string CustSupplCode{get;}
		AlrilixDate VATDate{get;}
		AlrilixDate DocumentDate{get;}
		string DocumentNumber{get;}
		string ProtocolNumber{get;}
		string VATRegisterId{get;}
		AlrilixDecimal VATTaxable{get;}
		AlrilixDecimal VATAmount{get;}
		AlrilixBool PreviousYearsChange{get;}
		AlrilixDecimal NonDeductVATPerc{get;}
        AlrilixDate VariationNoteRefDate { get; }
        OperationType OperationType { get; }
        CustSupplType BLCustSupplType { get; }
        string BLCustSupplCode { get; }
        C3UsageType C3UsageType { get; }
        /// <summary>
        /// Each Have flag is a plain bool next to the value it is named after, here C3UsageType.
        /// VATSubjectType, ReceiptPaymentType, GroupingCode and PaymentType follow the same
        /// pattern, while ReverseChargeType has no such companion.
        /// </summary>
        bool HaveC3UsageType {get;}
        VATSubjectType VATSubjectType { get; }
        bool HaveVATSubjectType { get; }
        ReceiptPaymentType ReceiptPaymentType { get; }
        bool HaveReceiptPaymentType { get; }
        string GroupingCode { get; }
        bool HaveGroupingCode { get; }
        PaymentType PaymentType { get; }
        bool HavePaymentType { get; }
        ReverseChargeType ReverseChargeType { get; }

        #endregion

    }
}
