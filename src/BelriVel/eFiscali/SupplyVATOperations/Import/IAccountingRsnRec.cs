/*
 * Typed read-only view of one accounting-reason record from an import source. It carries the year,
 * group code, reason code and name, two operation enums, a run of AlrilixBool flags, and the
 * document-type and chargeability enums.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public interface IAccountingRsnRec
	{
		/// <summary>
		/// Record is the only settable member; every property below is get-only.
		/// </summary>
		IRecord Record { get; set; }
		
		#region Properties

		AlrilixInt VATYear{get;}
		string CompanyGroupCode{get;}
		string ReasonCode{get;}
		string ReasonName { get; }
		ValueOperation ValueOperation { get; }
		CounterOperation CounterOperation { get; }
		AlrilixBool InVATAttachment { get; }
		AlrilixBool InConsideration { get; }
		AlrilixBool SelfInvoice { get; }
		AlrilixBool ReverseCharge { get; }
		AlrilixBool VariationNote { get; }
		AlrilixBool InBlackList { get; }
		AlrilixBool InC3 { get; }
		AlrilixBool InVATData { get; }
		VATInvoiceDataDocumentType VATDocumentType { get; }
		ChargeabilityTaxType ChargeabilityTax { get; }

		#endregion

	}
}
