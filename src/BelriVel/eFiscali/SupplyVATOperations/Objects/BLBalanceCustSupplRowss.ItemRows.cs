using System;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// BLBalanceCustSupplRowss object
	/// </summary>
	[Serializable]
	public class BLBalanceCustSupplRowss : BaseElementItemRows<BLBalanceCustSupplRowsRow>
	{
		/// <summary>
		/// BLBalanceCustSuppl serializes this collection under _BLBalanceCustSupplRowss, and this
		/// constructor rebuilds it.
		/// </summary>
		public BLBalanceCustSupplRowss(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public BLBalanceCustSupplRowss()
		{
		}

		/// <summary>
		/// return the DataLayer DataTable
		/// </summary>
		public BLBalanceCustSupplRowsTable GetWrappedTable()
		{
			// The as-cast returns null instead of throwing when the wrapped table is of another
			// type.
			return this.WrappedTable as BLBalanceCustSupplRowsTable;
		}

		/// <summary>
		/// return the DataLayer DataRow given an Object List row
		/// </summary>
		public BLBalanceCustSupplRowsRow GetRowByObjectRow(BLBalanceCustSupplRows row)
		{
			return this.GetRowByObjectRows(row) as BLBalanceCustSupplRowsRow;
		}

		/// <summary>
		/// return current Object List row
		/// </summary>
		public BLBalanceCustSupplRows CurrentBLBalanceCustSupplRows
		{
			get
			{
				// Returns null when there is no current element or when it is not a
				// BLBalanceCustSupplRows.
				return this.CurrentElement as BLBalanceCustSupplRows;
			}
		}

  }
}
