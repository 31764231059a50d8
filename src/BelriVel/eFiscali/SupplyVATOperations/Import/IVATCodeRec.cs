/*
 * Typed read-only view of one VAT code record from an import source. It gives group, year, code,
 * name, percentages, attachment type, a NotTaxable flag and classification enums; only Record is
 * settable.
 */
using System.Runtime.CompilerServices;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
	public interface IVATCodeRec
	{
		IRecord Record { get; set; }

		#region Properties

		string CompanyGroupCode {get;}
		AlrilixInt VATYear{get;}
		string VATCode{get;}
		string VATName{get;}
		AlrilixDecimal VATPercentage{get;}
		AlrilixDecimal NonDeductVATPerc{get;}
		VATAttachmentType VATAttachmentType { get; }
		AlrilixBool NotTaxable{get;}
		/// <summary>
		/// Written fully qualified so that C3Type resolves to the SharedObjects.Enumerations type.
		/// </summary>
		BelriVel.eFiscali.SharedObjects.Enumerations.C3Type C3Type { get; }
		BLType BLType { get; }
		OperationType OperationType { get; }
		VATInvoiceDataNature VATNatureType { get; }

		#endregion
	}
}
