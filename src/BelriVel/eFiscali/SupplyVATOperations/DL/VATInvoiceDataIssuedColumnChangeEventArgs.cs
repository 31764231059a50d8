/*
 * Carries the details of a column change on a VATInvoiceDataIssuedRow, handing row, column and new
 * value to the framework base class and exposing the row typed.
 */
using System.Data;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{

	[System.Serializable()]
	public class VATInvoiceDataIssuedColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
		
		public VATInvoiceDataIssuedColumnChangeEventArgs(VATInvoiceDataIssuedRow row, System.Data.DataColumn col, object newValue) : 
				base(row, col, newValue) {
		}
		
		public virtual VATInvoiceDataIssuedRow Row {
			get {
				return ((VATInvoiceDataIssuedRow)(base.Row));
			}
		}
	}
}
