using System;
using System.Data;using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;



namespace BelriVel.Framework.Generated.DL
{
	#region Row Changed Event Argument Class
	/// <summary>
	/// Row event argument class for DL entity
	/// </summary>
	[global::System.Serializable()]
	public class FW_ApplicationsCompaniesRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		///   Constructor.
		/// </summary>
		public FW_ApplicationsCompaniesRowChangeEventArgs(FW_ApplicationsCompaniesRow row, DataRowAction action) : 
				base(row, action) {
		}
		
		/// <summary>
		///   Row Object.
		/// </summary>
		public virtual FW_ApplicationsCompaniesRow Row {
			get {
				// This narrowing cast always holds, because the only constructor accepts nothing
				// but a FW_ApplicationsCompaniesRow.
				return ((FW_ApplicationsCompaniesRow)(base.Row));
			}
		}
	}
	#endregion

	#region Column Changed Event Argument Class
	/// <summary>
	/// Column event argument class for DL entity
	/// </summary>
	[global::System.Serializable()]
	public class FW_ApplicationsCompaniesColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		///   Constructor.
		/// </summary>
		public FW_ApplicationsCompaniesColumnChangeEventArgs(FW_ApplicationsCompaniesRow row, DataColumn col, object newValue) : 
				base(row, col, newValue) {}
		
		/// <summary>
		///   Row Object.
		/// </summary>
		public virtual FW_ApplicationsCompaniesRow Row {
			get {
				// Always holds for the same reason: the constructor takes only a
				// FW_ApplicationsCompaniesRow, which is passed down to the base.
				return ((FW_ApplicationsCompaniesRow)(base.Row));
			}
		}
	}
	#endregion
}
