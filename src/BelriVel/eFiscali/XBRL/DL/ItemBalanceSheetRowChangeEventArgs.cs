namespace BelriVel.eFiscali.XBRL.DL
{
	using System;
	
	
	/// <summary>
	///Represents strongly named DataRowChangeEvent.
	///</summary>
	[global::System.Serializable()]
	public class ItemBalanceSheetRowChangeEventArgs : Framework.DataProvider.AlrilixDataRowChangeEventArgs
	{
		
		/// <summary>
		///Initializes a new instance of the <see cref="ItemBalanceSheetRowChangeEventArgs" /> class.
		///</summary>
		public ItemBalanceSheetRowChangeEventArgs(ItemBalanceSheetRow row, global::System.Data.DataRowAction action) : 
				base(row, action){
		}
		
		/// <summary>
		///Gets the row for this event.
		///</summary>
		public virtual ItemBalanceSheetRow Row {
			get {
				// This hides rather than overrides the base Row, so callers holding the base
				// event-args type still get the untyped row.
				return ((ItemBalanceSheetRow)(base.Row));
			}
		}
	}
}
