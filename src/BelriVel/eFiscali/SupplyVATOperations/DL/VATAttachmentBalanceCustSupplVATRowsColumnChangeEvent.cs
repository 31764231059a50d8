/*
 * Carries a column-change notification for a VATAttachmentBalanceCustSupplVATRowsRow, passing the
 * row, column and proposed value to the base arguments and exposing the row again through a typed
 * Row property.
 */
using System;
using System.Data;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Column event argument class
	/// </summary>
	[Serializable]
	public class VATAttachmentBalanceCustSupplVATRowsColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{
		public VATAttachmentBalanceCustSupplVATRowsColumnChangeEventArgs(VATAttachmentBalanceCustSupplVATRowsRow row, DataColumn col, object newValue) : base(row, col, newValue) { }
	
		public new virtual VATAttachmentBalanceCustSupplVATRowsRow Row
		{
			get { return (VATAttachmentBalanceCustSupplVATRowsRow)base.Row; }
		}
	}
}
