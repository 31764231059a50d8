/*
 * Event data for a column change: the typed row, the DataColumn and the proposed value go to the
 * framework base, and Row casts the stored row back to C3FileDataVCRowsRow.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;
    /// <summary>
    /// Represents strongly named DataRowColumnChangeEvent.
    /// </summary>
    [System.Serializable()]
    public class C3FileDataVCRowsColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{
		public C3FileDataVCRowsColumnChangeEventArgs(C3FileDataVCRowsRow row, DataColumn col, object newValue) : 
				base(row, col, newValue)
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
