using System;
using System.Data;
using System.Xml.Serialization;

using static BelriVel.Framework.DataProvider.AlrilixDataUtilities;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.DataProvider
{
	/// <summary>
	/// AlrilixDataRow
	/// </summary>
	public class AlrilixDataRow : DataRow
	{
		public enum RowType
		{
			ALL = 0,
			ATTACHDETACHED = 1,
			ATTACHED = 2,
			Current = ATTACHED	// the current rows: not deleted, not detached
		}

		private AlrilixDataTable alrilixDataTable;

		protected internal AlrilixDataRow(DataRowBuilder rb)
			: base(rb)
		{
			this.alrilixDataTable = (AlrilixDataTable)base.Table;
		}


		private static object CorrectValueToSet(DataColumn column, object value)
		{
			object ret = value;
			if (value != null && value != DBNull.Value && column.DataType == typeof(byte[]))
			{
				if (value is AlrilixGuid)
				{
					ret = ((AlrilixGuid)value).ToByteArray();
				}
				else if (value is Guid)
				{
					ret = ((Guid)value).ToByteArray();
				}
			}
			return ret;
		}



		public object this[string columnName]
		{
			get
			{
				return SystemValueToAlrilixValue(columnName, base[columnName]);
			}
			set
			{
				if (TypeConverterAliasDelegate != null)
				{
					value = TypeConverterAliasDelegate(value, columnName);
				}
				base[columnName] = CorrectValueToSet(Table.Columns[columnName], AlrilixTypeConverter.Value2SystemTypeValue(value));
			}
		}

		internal object SystemValueToAlrilixValue(string columnName, object value)
		{
			if (TypeConverterAliasDelegate != null)
			{
				return TypeConverterAliasDelegate(value, columnName);
			}
			return AlrilixTypeConverter.SystemValueToAlrilixValue(value, base.Table.Columns[columnName].DataType);
		}

		internal object SystemValueToAlrilixValue(int columnIndex, object value)
		{
			if (this.TypeConverterIndexDelegate != null)
			{
				return TypeConverterIndexDelegate(value, columnIndex);
			}
			return AlrilixTypeConverter.SystemValueToAlrilixValue(value, base.Table.Columns[columnIndex].DataType);
		}


		[SoapIgnore, XmlIgnore]
		private TypeConverterIndexHandler TypeConverterIndexDelegate
		{
			get
			{
				IProvidesFieldType providesFieldType = ((AlrilixDataTable)base.Table).ProvidesFieldType;
				if (providesFieldType != null)
				{
					return new TypeConverterIndexHandler(providesFieldType.CustomTypeConverter);
				}
				return null;
			}
		}

		[SoapIgnore, XmlIgnore]
		private TypeConverterAliasHandler TypeConverterAliasDelegate
		{
			get
			{
				IProvidesFieldType providesFieldType = ((AlrilixDataTable)base.Table).ProvidesFieldType;
				if (providesFieldType != null)
				{
					return new TypeConverterAliasHandler(providesFieldType.CustomTypeConverter);
				}
				return null;
			}
		}



		/// <summary>
		/// Obsolota (diventerà protected)
		/// </summary>
		[Obsolete("Diventera' protected")]
		public object this[int columnIndex]
		{
			get
			{
				return SystemValueToAlrilixValue(base.Table.Columns[columnIndex].ColumnName, base[columnIndex]);
			}
			set
			{
				if (TypeConverterAliasDelegate != null)
				{
					value = TypeConverterAliasDelegate(value, Table.Columns[columnIndex].ColumnName);
				}
				base[columnIndex] = CorrectValueToSet(Table.Columns[columnIndex], AlrilixTypeConverter.Value2SystemTypeValue(value));
			}
		}

		public object this[DataColumn column]
		{
			get
			{
				return SystemValueToAlrilixValue(column.ColumnName, base[column]);
			}
			set
			{
				if (TypeConverterAliasDelegate != null)
				{
					value = TypeConverterAliasDelegate(value, column.ColumnName);
				}
				base[column] = CorrectValueToSet(column, AlrilixTypeConverter.Value2SystemTypeValue(value));
			}
		}

		public object this[DataColumn column, System.Data.DataRowVersion version]
		{
			get
			{
				return SystemValueToAlrilixValue(column.ColumnName, base[column, version]);
			}
		}


		/// <summary>
		/// Obsolota (diventerà protected)
		/// </summary>
		[Obsolete("Diventera' protected")]
		public object this[string columnName, System.Data.DataRowVersion version]
		{
			get
			{
				return SystemValueToAlrilixValue(Table.Columns[columnName].ColumnName, base[columnName, version]);
			}
		}




		/// <summary>
		/// Obsolota (diventerà protected)
		/// </summary>
		[Obsolete("Diventera' protected")]
		public object this[int columnIndex, System.Data.DataRowVersion version]
		{
			get
			{
				return SystemValueToAlrilixValue(columnIndex, base[columnIndex, version]);
			}
		}


		/// <summary>
		/// Set column fieldName to DBNull.
		/// </summary>
		/// <param name="fieldName"></param>
		public void SetNull(string fieldName)
		{
			this[fieldName] = System.Convert.DBNull;
		}


		#region DATA TYPE - AGNOSTIC METHODS
		/// <summary>
		/// Please note: this method is will be protected in future releases. 
		/// Use indexer in the other cases.
		/// EN: This method returns the value as System type (double, int, DateTime, ...). 
		/// </summary>
		/// <param name="columnName"></param>
		/// <returns>value as System type</returns>
		[Obsolete("Diventera' protected")]
		public object GetSystemValue(string columnName)
		{
			return base[columnName];
		}

		/// <summary>
		/// Please note: this method is will be protected in future releases. 
		/// Use indexer in the other cases.
		/// EN: set the 'value' as System type (double, int, DateTime, ...) without conversion.  
		/// </summary>
		/// <param name="columnName"></param>
		/// <returns>value as System type</returns>
		[Obsolete("Diventera' protected")]
		public void SetSystemValue(string columnName, object value)
		{
			base[columnName] = CorrectValueToSet(Table.Columns[columnName], value);
		}

		/// <summary>
		/// Please note: this method is will be protected in future releases. 
		/// Use indexer in the other cases.
		/// EN: This method returns the value as System type (double, int, DateTime, ...) 
		/// without conversion.  
		/// </summary>
		/// <param name="columnIndex"></param>
		/// <returns>value as System type</returns>
		[Obsolete("Diventera' protected")]
		public object GetSystemValue(int columnIndex)
		{
			return base[columnIndex];
		}

		/// <summary>
		/// Please note: this method is will be protected in future releases. 
		/// Use indexer in the other cases.
		/// EN: set the 'value' as System type (double, int, DateTime, ...) without conversion.  
		/// </summary>
		/// <param name="columnIndex"></param>
		/// <returns>value as System type</returns>
		[Obsolete("Diventera' protected")]
		public void SetSystemValue(int columnIndex, object value)
		{
			base[columnIndex] = CorrectValueToSet(Table.Columns[columnIndex], value);
		}

		/// <summary>
		/// Please note: this method is will be protected in future releases. 
		/// Use indexer in the other cases.
		/// EN: This method returns the value as System type (double, int, DateTime, ...) 
		/// without conversion.  
		/// </summary>
		/// <param name="columnName"></param>
		/// <param name="version"></param>
		/// <returns>value as System type</returns>
		[Obsolete("Diventera' protected")]
		public object GetSystemValue(string columnName, System.Data.DataRowVersion version)
		{
			return base[Table.Columns[columnName], version];
		}


		/// <summary>
		/// Please note: this method is will be protected in future releases. 
		/// Use indexer in the other cases.
		/// EN: This method returns the value as System type (double, int, DateTime, ...) 
		/// without conversion.  
		/// </summary>
		/// <param name="columnIndex"></param>
		/// <param name="version"></param>
		/// <returns>value as System type</returns>
		[Obsolete("Diventera' protected")]
		public object GetSystemValue(int columnIndex, System.Data.DataRowVersion version)
		{
			return base[Table.Columns[columnIndex], version];
		}

		#endregion DATA TYPE - AGNOSTIC METHODS


		/// <summary>
		/// returns the row index (0 based), regardless of the specific row status;
		/// FindRowNumber(true) : like DataRow.Rows.IndexOf(this) but returns '-1' when this row has been deleted or detached.
		/// </summary>
		/// <param name="onlyUsable"></param>
		/// <returns></returns>

		public int FindRowNumber(bool onlyUsable)
		{
			int rn = 0;
			bool found = false;
			foreach (DataRow dr in Table.Rows)
			{
				if (dr == this)
				{
					found = true;
					break;
				}
				if (onlyUsable == true)
				{
					if (dr.RowState != DataRowState.Deleted &&
						dr.RowState != DataRowState.Detached)
					{
						rn++;
					}
				}
				else
				{
					rn++;
				}
			}

			if (!found)
			{
				rn = -1;
			}

			return rn;
		}

		public int FindRowNumber(RowType rowType)
		{
			int rn = 0;
			bool found = false;
			foreach (DataRow dr in Table.Rows)
			{
				if (dr == this)
				{
					found = true;
					break;
				}
				switch (rowType)
				{
					case RowType.ALL:
						rn++;
						break;
					case RowType.ATTACHDETACHED:
						if (dr.RowState != DataRowState.Deleted)
						{
							rn++;
						}
						break;

					case RowType.ATTACHED:
						if (dr.RowState != DataRowState.Deleted &&
							dr.RowState != DataRowState.Detached)
						{
							rn++;
						}
						break;
				}
			}

			if (!found)
			{
				rn = -1;
			}

			return rn;
		}


		/// <summary>
		/// isValueChanged:
		/// </summary>
		public bool IsValueChanged(string alias)
		{
			if (RowState == DataRowState.Added)
			{
				// an Added row is new so it returns false
				return false;
			}
			else
			{
				return !ValueChecker.Equals(this[alias], this[alias, DataRowVersion.Original]);
			}
		}
	}







	/// <summary>
	/// Event that will be thrown with DataTable.RowChanged event scalating 
	/// DataRow.RowChanged event
	/// </summary>
	public class AlrilixDataRowChangeEventArgs : EventArgs
	{
		private DataRowAction eventAction;
		private AlrilixDataRow eventRow;


		public AlrilixDataRowChangeEventArgs(AlrilixDataRow row, DataRowAction action)
		{
			eventRow = row;
			eventAction = action;
		}

		// readonly property
		public AlrilixDataRow Row
		{
			get { return eventRow; }
		}
		public DataRowAction Action
		{
			get { return eventAction; }
		}
	}


	/// <summary>
	/// Event that will be thrown with DataTable.DataColumnChanged event scalating 
	/// DataColumn.DataColumnChanged event
	/// </summary>
	[Serializable]
	public class AlrilixDataColumnChangeEventArgs
	{
		private DataColumn eventColumn;
		private AlrilixDataRow eventRow;
		private object fieldValue;

		public AlrilixDataColumnChangeEventArgs(AlrilixDataRow dr, DataColumn col, object newValue)
		{
			eventRow = dr;
			fieldValue = newValue;
			eventColumn = col;
		}


		// readonly property
		public AlrilixDataRow Row
		{
			get { return eventRow; }
		}

		public object ProposedValue
		{
			get
			{
				return fieldValue;
			}
			set
			{
				fieldValue = value;
			}
		}

		public DataColumn Column
		{
			get
			{
				return eventColumn;
			}
		}
	}
}
