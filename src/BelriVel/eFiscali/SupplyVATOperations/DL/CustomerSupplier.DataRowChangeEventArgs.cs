/*
 * Event arguments for a row change on the CustomerSupplier table. Row hides the base property and
 * casts base.Row to CustomerSupplierRow.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;

	#region CustomerSupplier
	[Serializable]
	public class CustomerSupplierRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
	{
		public CustomerSupplierRowChangeEventArgs(CustomerSupplierRow row, DataRowAction action) : base(row, action)
		{
		}

		public virtual new CustomerSupplierRow Row
	   {
            get { return (CustomerSupplierRow)base.Row; }
		}
	}
	#endregion
}
