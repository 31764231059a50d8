/*
 * Event arguments for a column change on the CustomerSupplier table: the row, column and proposed
 * value go to the base class, and Row is re-exposed typed as CustomerSupplierRow.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;

	#region CustomerSupplier
	[Serializable]
	public class CustomerSupplierColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
	{
		public CustomerSupplierColumnChangeEventArgs(CustomerSupplierRow row, DataColumn col, object newValue) : base(row, col, newValue)
		{
		}

		public virtual new CustomerSupplierRow Row
		{
            get { return (CustomerSupplierRow)base.Row; }
		}
	}
	#endregion
}
