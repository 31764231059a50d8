/*
 * Carries a BaseDataTable row-change event, keeping the table so Row can hand handlers a
 * BaseDataRow rather than the raw DataRow.
 */
using System;
using System.Data;

namespace BelriVel.Framework.BaseDataProvider
{
	[Serializable()]
	public class BaseDataRowChangeEventArgs: DataRowChangeEventArgs
	{
		private BaseDataTable baseDT;
		private DataRow row;

		public BaseDataRowChangeEventArgs(BaseDataTable basedt, DataRow dr, DataRowAction action): base(dr, action)
		{
			baseDT = basedt;
			InternalRow = dr;
		}

		/// <summary>
		/// property che gestisce la variabile row riservata al DataRow
		/// </summary>
		protected virtual DataRow InternalRow
		{
			get
			{
				return row;
			}
			set
			{
				row = value;
			}
		}

		/// <summary>
		/// Each read wraps the row anew through the table's Rows indexer.
		/// </summary>
		public virtual BaseDataRow Row
		{
			get
			{
				return baseDT.Rows[InternalRow];
			}
		}
	}
}
