using System;
using System.Data;

namespace BelriVel.Framework.BaseDataProvider
{
	/// <summary>
	/// Event args for column changes that keep the owning BaseDataTable, so Row can return the
	/// wrapper for the raw DataRow carried by the base args.
	/// </summary>
	[Serializable()]
	public class BaseDataColumnChangeEventArgs: DataColumnChangeEventArgs
	{
		private BaseDataTable baseDT;
		private DataRow row;
		private DataColumn column;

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
		/// property che gestisce la variabile column riservata al DataColumn
		/// </summary>
		protected virtual DataColumn InternalColumn
		{
			get
			{
				return column;
			}
			set
			{
				column = value;
			}
		}
	

		/// <summary>
		/// Row, column and value also go to the base, so handlers written against plain
		/// DataColumnChangeEventArgs still see them.
		/// </summary>
		public BaseDataColumnChangeEventArgs(BaseDataTable basedt, DataRow dr, DataColumn col, object newValue): base(dr, col, newValue)
		{	
			baseDT = basedt;
			InternalRow = dr;
			InternalColumn = col;
		}


		public virtual BaseDataColumn Column
		{
			get
			{
				return (BaseDataColumn)baseDT.Rows[InternalRow][InternalColumn.ColumnName];
			}
		}
	

		public virtual BaseDataRow Row
		{
			get
			{
				return baseDT.Rows[InternalRow];
			}
		}
	}
}
