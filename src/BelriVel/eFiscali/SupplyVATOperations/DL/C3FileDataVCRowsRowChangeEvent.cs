/*
 * Event data for a row change, carrying a C3FileDataVCRowsRow and its DataRowAction to the
 * framework base, with Row casting the stored row back to the typed class.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;
    /// <summary>
    /// Represents strongly named DataRowChangeEvent.
    /// </summary>
    [System.Serializable()]
    public class C3FileDataVCRowsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
	{
		public C3FileDataVCRowsRowChangeEventArgs(C3FileDataVCRowsRow row, DataRowAction action) : 
				base(row, action)
		{
		}
		
		public virtual C3FileDataVCRowsRow Row
		{
			get
			{
				return ((C3FileDataVCRowsRow)(base.Row));
			}
		}
    }
}
