namespace BelriVel.eFiscali.XBRL.DL
{
	using System;
	
	
	/// <summary>
	///Represents strongly named DataColumnChangeEvent.
	///</summary>
	[global::System.Serializable()]
	public class ItemBalanceSheetColumnChangeEventArgs : Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{

		/// <summary>
		///Initializes a new instance of the <see cref="ItemBalanceSheetColumnChangeEventArgs" /> class.
		///</summary>
		public ItemBalanceSheetColumnChangeEventArgs(ItemBalanceSheetRow row, global::System.Data.DataColumn col, object newValue) : 
				base(row, col, newValue){
		}
		
		/// <summary>
		///Gets the row for this event.
		///</summary>
		public virtual ItemBalanceSheetRow Row {
			get {
				// The constructor only takes an ItemBalanceSheetRow, so this cast holds for rows
				// passed in there; any other row type would throw InvalidCastException.
				return ((ItemBalanceSheetRow)(base.Row));
			}
		}
	}
}
