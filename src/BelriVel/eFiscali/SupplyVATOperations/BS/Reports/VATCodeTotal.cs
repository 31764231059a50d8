/*
 * Holds a description, tax rate, taxable amount and VAT amount as settable values, and computes
 * none of them itself.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports {
	using BelriVel.Framework.BaseTypes;
	public class VATCodeTotal {
		public string Description {
			get;
			set;
		}
		public AlrilixDecimal TaxRate {
			get;
			set;
		}
		public AlrilixDecimal TaxableAmount {
			get;
			set;
		}
		public AlrilixDecimal VatAmount {
			get;
			set;
		}
	}
}
