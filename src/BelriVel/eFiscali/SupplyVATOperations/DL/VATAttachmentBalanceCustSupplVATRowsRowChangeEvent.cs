/*
 * Carries a row-change notification for a VATAttachmentBalanceCustSupplVATRowsRow together with
 * its DataRowAction, and exposes the base row as that typed row so handlers need no cast of their
 * own.
 */
using System;
using System.Data;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Row event argument class
	/// </summary>
	[Serializable]
	public class VATAttachmentBalanceCustSupplVATRowsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs 
	{
		public VATAttachmentBalanceCustSupplVATRowsRowChangeEventArgs(VATAttachmentBalanceCustSupplVATRowsRow row, DataRowAction action) : base(row, action) {}

		public new virtual VATAttachmentBalanceCustSupplVATRowsRow Row
		{
			get { return (VATAttachmentBalanceCustSupplVATRowsRow)base.Row; }
		}
	}
}
