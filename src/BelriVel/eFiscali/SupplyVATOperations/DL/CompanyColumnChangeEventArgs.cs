/*
 * Carries column-change event data for a CompanyRow, and narrows the base event's Row to
 * CompanyRow by casting, which throws InvalidCastException for any other row type.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL{
	using System.Data;
	using BelriVel.Framework.DataProvider;
	
	[System.Serializable()]
	public class CompanyColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		public CompanyColumnChangeEventArgs(CompanyRow row, DataColumn col, object newValue) 
				: base(row, col, newValue) 
		{
		}
		
		public virtual CompanyRow Row 
		{
			get 
			{
				return ((CompanyRow)(base.Row));
			}
		}
	}
}
