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
	public class FW_UsersApplicationsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		///   Constructor.
		/// </summary>
		public FW_UsersApplicationsRowChangeEventArgs(FW_UsersApplicationsRow row, DataRowAction action) : 
				base(row, action) {
		}
		
		/// <summary>
		///   Row Object.
		/// </summary>
		public virtual FW_UsersApplicationsRow Row {
			get {
				// Always holds, because the only constructor takes a FW_UsersApplicationsRow and
				// passes it to the base.
				return ((FW_UsersApplicationsRow)(base.Row));
			}
		}
	}
	#endregion

	#region Column Changed Event Argument Class
	/// <summary>
	/// Column event argument class for DL entity
	/// </summary>
	[global::System.Serializable()]
	public class FW_UsersApplicationsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		///   Constructor.
		/// </summary>
		public FW_UsersApplicationsColumnChangeEventArgs(FW_UsersApplicationsRow row, DataColumn col, object newValue) : 
				base(row, col, newValue) {}
		
		/// <summary>
		///   Row Object.
		/// </summary>
		public virtual FW_UsersApplicationsRow Row {
			get {
				// Same as the row event args: the constructor accepts only a
				// FW_UsersApplicationsRow, so the cast cannot fail.
				return ((FW_UsersApplicationsRow)(base.Row));
			}
		}
	}
	#endregion
}
