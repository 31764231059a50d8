using System;
using System.Data;

namespace BelriVel.Framework.BaseDataProvider
{
	/// <summary>
	/// Una riga di una BaseDataTable: incapsula il DataRow della tabella.
	/// </summary>
	[Serializable()]
	public class BaseDataRow
	{
		private DataRow dataRow;
		private BaseDataTable baseDataTable;

		public BaseDataRow()
		{
		}

		public BaseDataRow(DataRow dataRow, BaseDataTable baseDataTable)
		{
			SetTarget(dataRow, baseDataTable);
		}

		/// <summary>
		/// Posiziona l'oggetto sulla riga indicata della tabella.
		/// </summary>
		public void SetTarget(DataRow dataRow, BaseDataTable baseDataTable)
		{
			this.dataRow = dataRow;
			this.baseDataTable = baseDataTable;
		}

		public DataRow InternalDataRow
		{
			get { return dataRow; }
		}

		public BaseDataTable Table
		{
			get { return baseDataTable; }
		}

		public object this[int columnIndex]
		{
			get { return dataRow[columnIndex]; }
			set { dataRow[columnIndex] = value; }
		}

		public object this[string columnName]
		{
			get { return dataRow[columnName]; }
			set { dataRow[columnName] = value; }
		}

		public object this[int columnIndex, DataRowVersion version]
		{
			get { return dataRow[columnIndex, version]; }
		}

		public object this[string columnName, DataRowVersion version]
		{
			get { return dataRow[columnName, version]; }
		}
	}

	/// <summary>
	/// Argomenti degli eventi di aggiunta e rimozione delle righe di una BaseDataRowCollection.
	/// </summary>
	public class BaseDataRowCollectionEventArgs : EventArgs
	{
		private readonly BaseDataRow row;

		public BaseDataRowCollectionEventArgs(BaseDataRow row)
		{
			this.row = row;
		}

		public BaseDataRow Row
		{
			get { return row; }
		}
	}
}
