/*
 * Typed read-only view of one consideration row from an import source. It carries the year and
 * company, recording date and number, VAT code and reason, customer or supplier, document data,
 * taxable and VAT amounts, and a debit or credit side; only Record is settable.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public interface IConsiderationRowRec
	{
		IRecord Record { get; set; }
		
		#region Properties

		AlrilixInt VATYear{get;}
		string CompanyCode{get;}
		/// <summary>
		/// Dates here are AlrilixDateTime, while IVATAttachmentRowRec uses AlrilixDate for the same
		/// names.
		/// </summary>
		AlrilixDateTime RecordingDate{get;}
		string RecordingNumber{get;}
		string SourceApplName{get;}
		string LocationCode{get;}
		string VATCode { get; }
		string ReasonCode { get; }
		CustSupplType CustSupplType{get;}
		string CustSupplCode{get;}
		AlrilixDateTime VATDate{get;}
		AlrilixDateTime DocumentDate{get;}
		string DocumentNumber{get;}
		string ProtocolNumber{get;}
		string VATRegisterId{get;}
		AlrilixDecimal VATTaxable{get;}
		AlrilixDecimal VATAmount{get;}
		AlrilixBool PreviousYearsChange{get;}
		AlrilixDecimal NonDeductVATPerc { get; }
        DebitCredit ConsiderationRowDebitCredit { get; }
        string SalePoint { get; }

        #endregion

    }
}
