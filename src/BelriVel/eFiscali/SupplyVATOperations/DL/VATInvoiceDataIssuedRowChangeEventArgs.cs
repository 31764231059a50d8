/*
 * Carries a row change on a VATInvoiceDataIssuedRow with its DataRowAction, handing both to the
 * framework base class and exposing the row typed.
 */
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	[System.Serializable()]
	public class VATInvoiceDataIssuedRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
		
		public VATInvoiceDataIssuedRowChangeEventArgs(VATInvoiceDataIssuedRow row, DataRowAction action) : 
				base(row, action) {
		}
		
		public virtual VATInvoiceDataIssuedRow Row {
			get {
				return ((VATInvoiceDataIssuedRow)(base.Row));
			}
		}
	}
}
