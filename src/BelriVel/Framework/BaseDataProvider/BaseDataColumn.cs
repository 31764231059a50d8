using System;
using System.Data;

namespace BelriVel.Framework.BaseDataProvider
{
	/// <summary>
	/// Una colonna di una BaseDataTable: incapsula il DataColumn della tabella.
	/// </summary>
	[Serializable()]
	public class BaseDataColumn
	{
		private readonly DataColumn dataColumn;
		private readonly BaseDataTable baseDataTable;

		public BaseDataColumn(DataColumn dataColumn, BaseDataTable baseDataTable)
		{
			this.dataColumn = dataColumn;
			this.baseDataTable = baseDataTable;
		}

		public DataColumn InternalDataColumn
		{
			get { return dataColumn; }
		}

		public BaseDataTable Table
		{
			get { return baseDataTable; }
		}
	}

	/// <summary>
	/// Le colonne di una BaseDataTable.
	/// </summary>
	[Serializable()]
	public class BaseDataColumnCollection
	{
		private readonly DataColumnCollection dataColumnCollection;
		private readonly BaseDataTable baseDataTable;

		public BaseDataColumnCollection(DataColumnCollection dataColumnCollection, BaseDataTable baseDataTable)
		{
			this.dataColumnCollection = dataColumnCollection;
			this.baseDataTable = baseDataTable;
		}

		public int Count
		{
			get { return dataColumnCollection.Count; }
		}

		public BaseDataColumn this[int index]
		{
			get { return new BaseDataColumn(dataColumnCollection[index], baseDataTable); }
		}

		public BaseDataColumn this[string name]
		{
			get
			{
				DataColumn column = dataColumnCollection[name];
				return column == null ? null : new BaseDataColumn(column, baseDataTable);
			}
		}
	}
}
