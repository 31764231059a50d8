using System;
using System.Data;
using System.Data.Common;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.GenericDataProvider
{
	/// <summary>
	/// 	Reads a forward-only stream of rows from a data source.
	/// </summary>
	public class GenericDataReader : DbDataReader, IDataReader, IDisposable, IDataRecord
	{		
		/// <summary>
		/// Derived from the concrete type of the wrapped reader in the constructor. It selects the
		/// Oracle-specific conversions below.
		/// </summary>
		protected internal DataBaseLayer databaseLayerToUse;

		/// <summary>
		/// This is not set by either constructor. The Oracle OleDb branches apply only after it has
		/// been assigned to ORACLEOleDb. It must be set before the first exception, because
		/// DbSpecializer caches the specializer built from it.
		/// </summary>
		[NonSerialized]
		internal OleDBProvider oledbProviderType;

		private bool disposed;
		private System.Data.Common.DbDataReader idataReader;
		private IDbSpecializer idbSpecializer;

		/// <summary>
		///		Releases the database connection and any other resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Repeated calls are no-ops once disposed is set. Every other member except HasRows
			// and the provider-specific members then throws ObjectDisposedException.
			if (!disposed)
			{
				// When called from the finalizer, the wrapped reader may already have been
				// finalized, so it is only released, never disposed.
				if (disposing)
				{
					IDisposable id = idataReader;
					if (id != null)
						id.Dispose();
				}
				idataReader = null;
				base.Dispose(disposing);
				this.disposed = true;
			}
		}
		
		protected DataBaseLayer CurrentDataBaseLayer
		{
			get
			{
				return databaseLayerToUse;
			}
		}

	
		/// <summary>
		/// Covers readers that are never disposed. Only the reference is dropped on this path.
		/// </summary>
		~GenericDataReader()
		{
			Dispose(false);
		}

		/// <summary>
		///     This constructor must not be called externally!
		/// </summary>
		protected internal GenericDataReader(System.Data.Common.DbDataReader dataReader)
		{
			// The layer must be known before any getter runs, because the Oracle branches depend
			// on it.
			databaseLayerToUse =
				SpecializedTypeConverter.Instance.GetDataBaseLayerFromObject(dataReader);
			idataReader = dataReader;
		}

		/// <summary>
		///     This constructor must not be called externally!
		/// </summary>
		protected GenericDataReader()
		{
		}

		/// <summary>
		///     This property should never be used externally. Please
		///     use BelriVel.Framework.GenericDataProvider.GenericDataReader
		///     instead...
		/// </summary>
		protected internal virtual System.Data.Common.DbDataReader NetDataReader
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException(this.GetType().FullName);
				return idataReader;
			}
			// Replacing the wrapped reader does not recompute databaseLayerToUse or reset a cached
			// specializer.
			set
			{
				if (disposed)
					throw new ObjectDisposedException(this.GetType().FullName);
				idataReader = value;
			}
		}

		/// <summary>
		///		Gets the value of the specified column as a Boolean
		/// </summary>
		/// <param name="i">The zero-based column ordinal</param>
		/// <returns> </returns>
		public override bool GetBoolean(int i)
		{
			// Oracle columns mapped to Boolean are read as a byte. Any nonzero byte gives true and
			// 0 gives false, so 1 and 255 are both true.
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			if (databaseLayerToUse == DataBaseLayer.OracleClient ||
				(databaseLayerToUse == DataBaseLayer.OleDb
				 && oledbProviderType == OleDBProvider.ORACLEOleDb))
			{
				return Convert.ToBoolean(idataReader.GetByte(i));
			}
			else
			{
				return idataReader.GetBoolean(i);
			}
		}

		/// <summary>
		///		Gets the value of the specified column as a byte
		/// </summary>
		/// <param name="i">The zero-based column ordinal</param>
		/// <returns>Gets the value of the specified column in its native format</returns>
		public override byte GetByte(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetByte(i);
		}

		/// <summary>
		///		Reads a stream of bytes from the specified column, starting at location indicated by dataIndex, 
		///	into the buffer, starting at the location indicated by bufferIndex.
		/// </summary>
		/// <param name="i">The zero-based column ordinal</param>
		/// <param name="fieldOffset">The index within the row from where to start the read operation</param>
		/// <param name="buffer">The buffer to read to</param>
		/// <param name="bufferoffset">The index within buffer where the writing can begin</param>
		/// <param name="length">The maximum number of bytes to be read from the stream value.</param>
		/// <returns> </returns>
		public override long GetBytes(int i, long fieldOffset,
		                              byte[] buffer, int bufferoffset, int length)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
		}

		/// <summary>
		///		Gets the value of the specified column as a single character.
		/// </summary>
		/// <param name="i">The zero-based column ordinal</param>
		/// <exception cref="System.ObjectDisposedException">The object 
		///		is disposed</exception>
		/// <returns> </returns>
		public override char GetChar(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetChar(i);
		}

		/// <summary>
		///		Reads a stream of characters from the specified column, starting at location indicated 
		///		by fieldOffset, into the buffer, starting at the location indicated by bufferoffset.
		/// </summary>
		/// <param name="i">The zero-based column ordinal</param>
		/// <param name="fieldoffset">The index within the row from where to start the read operation</param>
		/// <param name="buffer">The buffer to read to</param>
		/// <param name="bufferoffset">The index within buffer where the writing can begin</param>
		/// <param name="length">The maximum number of characters to be read from the stream value.</param>
		/// <returns> </returns>
		public override long GetChars(int i, long fieldoffset,
		                              char[] buffer, int bufferoffset, int length)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetChars(i, fieldoffset, buffer, bufferoffset,
			                            length);
		}

		/// <summary>
		///		Gets the name of the source data type.
		/// </summary>
		public override string GetDataTypeName(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetDataTypeName(i);
		}

		/// <summary>
		///		Gets the value of the specified column as DateTime object.
		/// </summary>
		public override DateTime GetDateTime(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetDateTime(i);
		}

		/// <summary>
		///		Gets the value of the specified column as a Decimal
		/// </summary>
		public override decimal GetDecimal(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetDecimal(i);
		}

		/// <summary>
		///		Gets the value of the specified column as a double-precision 
		///		floating point number.
		/// </summary>
		public override double GetDouble(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetDouble(i);
		}

		/// <summary>
		///		Gets the System.TypeObject for the specified column
		/// </summary>
		public override Type GetFieldType(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetFieldType(i);
		}

		/// <summary>
		///		Gets the value of the specified column as a single-precision 
		///		floating point number.
		/// </summary>
		public override float GetFloat(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetFloat(i);
		}

		/// <summary>
		///		Gets the value of the specified column as a globally-unique 
		///		identifier (GUID).
		/// </summary>
		public override Guid GetGuid(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			// For Oracle, a Guid is read as raw binary. The first 16 bytes of the column are
			// copied from offset 0 and converted by GenericTypeConverter, so byte order follows
			// ByteArrayToGuid and not the provider's own Guid mapping.
			if (databaseLayerToUse == DataBaseLayer.OracleClient ||
				(databaseLayerToUse == DataBaseLayer.OleDb
				 && oledbProviderType == OleDBProvider.ORACLEOleDb))
			{
				byte[] bytes = new byte[16];
				idataReader.GetBytes(i, 0, bytes, 0, 16);
				Guid guidValue =
					GenericTypeConverter.ByteArrayToGuid(bytes);
				return guidValue;
			}
			else
			{
				return idataReader.GetGuid(i);
			}
		}

		/// <summary>
		///		Gets the value of the specified column as a 16-bit signed integer.
		/// </summary>
		public override Int16 GetInt16(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			// For Oracle, the column is read one size wider and narrowed. Convert.ToInt16 throws
			// OverflowException outside -32768..32767, so a stored 40000 fails here instead of
			// wrapping.
			if (databaseLayerToUse == DataBaseLayer.OracleClient ||
				(databaseLayerToUse == DataBaseLayer.OleDb
				 && oledbProviderType == OleDBProvider.ORACLEOleDb))
			{
				int intvalue = idataReader.GetInt32(i);
				return Convert.ToInt16(intvalue);
			}
			else
			{
				return idataReader.GetInt16(i);
			}
		}

		/// <summary>
		///		Gets the value of the specified column as a 32-bit signed integer.
		/// </summary>
		public override int GetInt32(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			// For Oracle, the column is read as Int64 and narrowed. Convert.ToInt32 throws
			// OverflowException for values outside the Int32 range, such as 3000000000.
			if (databaseLayerToUse == DataBaseLayer.OracleClient ||
				(databaseLayerToUse == DataBaseLayer.OleDb
				 && oledbProviderType == OleDBProvider.ORACLEOleDb))
			{
				long longvalue = idataReader.GetInt64(i);
				return Convert.ToInt32(longvalue);
			}
			else
			{
				return idataReader.GetInt32(i);
			}
		}

		/// <summary>
		///		Gets the value of the specified column as a 64-bit signed integer.
		/// </summary>
		public override Int64 GetInt64(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			// For Oracle, the column is read as decimal. Convert.ToInt64 rounds to the nearest
			// even integer before narrowing, so 2.5 gives 2 and 3.5 gives 4. Values outside the
			// Int64 range throw OverflowException.
			if (databaseLayerToUse == DataBaseLayer.OracleClient ||
				(databaseLayerToUse == DataBaseLayer.OleDb
				 && oledbProviderType == OleDBProvider.ORACLEOleDb))
			{
				decimal decimalvalue = idataReader.GetDecimal(i);
				return Convert.ToInt64(decimalvalue);
			}
			else
			{
				return idataReader.GetInt64(i);
			}
		}

		/// <summary>
		///		Gets the name of the specified column
		/// </summary>
		public override string GetName(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetName(i);
		}

		/// <summary>
		///		Return the index of the named column
		/// </summary>
		public override int GetOrdinal(string name)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			// A null name is rejected before reaching the wrapped reader.
			if (name == null)				{				throw new ArgumentNullException();				}
			return idataReader.GetOrdinal(name);
		}

		/// <summary>
		///		Gets the value of the specified column as a string
		/// </summary>
		public override string GetString(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetString(i);
		}

		/// <summary>
		///		Get the entity value of the specified column.
		/// </summary>
		public override object GetValue(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			object value = idataReader.GetValue(i);
			value = CorrectValue(value);
			return value;
		}

		/// <summary>
		///		Get the entity value of the specified column, respects the 
		///	forceQueryToUpperCase doesn't matter about SensitiveMaximumLength
		///	neither StringFieldTruncateMaximumLength
		/// </summary>
		public object GetSystemValue(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			object value = idataReader.GetValue(i);
			value = CorrectValue(value);
			return value;
		}

		/// <summary>
		/// Applies only when the layer is Oracle. Every byte array of exactly 16 bytes is returned
		/// as a Guid, whatever the column holds. Arrays of any other length, and all non-array
		/// values, are returned unchanged.
		/// </summary>
		private object CorrectValue( object value)
		{			
			if (databaseLayerToUse == DataBaseLayer.OracleClient ||
				(databaseLayerToUse == DataBaseLayer.OleDb
				 && oledbProviderType == OleDBProvider.ORACLEOleDb))
			{
				if (value is byte[])
				{
					byte[] localvalue = (byte[]) value;
					if (localvalue.Length == 16)
					{
						Guid guid = GenericTypeConverter.ByteArrayToGuid(localvalue);
						value = guid;
					}
				}
			}
			return value;
		}
		/// <summary>
		///		Gets all the attribute columns in the current row
		/// </summary>
		public override int GetValues(object[] values)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);

			return idataReader.GetValues(values);
		}

		/// <summary>
		///		Returns a boolean value indicating if a column contains a null value.
		/// </summary>
		public override bool IsDBNull(int i)
		{
			if (disposed)
				throw new ObjectDisposedException(this.GetType().FullName);
			return idataReader.IsDBNull(i);
		}

		/// <summary>
		///		Returns a count indicating how many columns are in the result set for the current row.
		///		Returns a 0 if the datareader is closed.
		/// </summary>
		public override int FieldCount
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException(this.GetType().FullName);
				return idataReader.FieldCount;
			}
		}

		/// <summary>
		///        the datareader indexer( by column name).
		/// </summary>
		/// <param name="columnname">The name of the column</param>
		/// <returns></returns>
		public override object this[string columnname]
		{
			get
			{
				// The null check runs before the disposed check, so a null name throws
				// ArgumentNullException even after disposal.
				if (columnname == null)					{						throw new ArgumentNullException();					}
				if (disposed)
					throw new ObjectDisposedException(this.GetType().FullName);
				// Values read through either indexer also pass through CorrectValue, matching
				// GetValue.
				object value = idataReader[columnname];
				value = CorrectValue(value);
				return value;
			}
		}

		/// <summary>
		///        the datareader indexer( by column index).
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public override object this[int index]
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException(this.GetType().FullName);
				object value = idataReader[index];
				value = CorrectValue(value);
				return value;
			}
		}

		/// <summary>
		///		Gets the depth (level of nesting) for the current row.
		/// </summary>
		public override int Depth
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException(this.GetType().FullName);
				return idataReader.Depth;
			}
		}

		/// <summary>
		///		Indicates if the data reader is closed.
		/// </summary>
		public override bool IsClosed
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException((this.GetType().FullName));
				return idataReader.IsClosed;
			}
		}

		/// <summary>
		///		Indicates the number of records affected by the SQL
		///		statement.
		/// </summary>
		public override int RecordsAffected
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException(this.GetType().FullName);
				return idataReader.RecordsAffected;
			}
		}

		/// <summary>
		///		Closes the data reader
		/// </summary>
		public override void Close()
		{
			if (disposed)
				throw new ObjectDisposedException((this.GetType().FullName));
			// The parameterless constructor leaves the wrapped reader null, so Close must tolerate
			// it.
			if (idataReader != null)
				idataReader.Close();
		}

		/// <summary>
		///		Advances the data reader to the next result.
		/// </summary>
		/// <returns></returns>
		public override bool NextResult()
		{
			if (disposed)
				throw new ObjectDisposedException((this.GetType().FullName));
			return idataReader.NextResult();
		}

		/// <summary>
		///		Generic database exceptions may be thrown, if an error
		///		was occured in the AFR.
		/// </summary>
		public override bool Read()
		{
			if (disposed)
				throw new ObjectDisposedException((this.GetType().FullName));
			// This initial value only satisfies definite assignment. ThrowDBException never
			// returns normally, so the catch path never reaches the return.
			bool retval = false;
			try
			{
				retval = idataReader.Read();
			}
			catch (Exception e)
			{
				// Provider exceptions are translated into the framework's database exception when
				// the specializer produces one. Otherwise the original exception is rethrown.
				ThrowDBException(e);
			}
			return retval;
		}

		/// <summary>
		///		Returns the structure of the query as datatable.
		/// </summary>
		/// <returns> </returns>
		public override DataTable GetSchemaTable()
		{
			if (disposed)
				throw new ObjectDisposedException((this.GetType().FullName));
			// Null is never returned on failure, because ThrowDBException always throws.
			DataTable dataTable = null;
			try
			{
				dataTable = idataReader.GetSchemaTable();
			}
			catch (Exception e)
			{
				ThrowDBException(e);
			}
			return dataTable;
		}

		private IDbSpecializer DbSpecializer
		{
			get
			{
				// The specializer is created once on first use and reused for every later
				// exception from this reader.
				if (idbSpecializer == null)
				{
					idbSpecializer =
						GenericDbFactory.CreateDbSpecializer(
							databaseLayerToUse,oledbProviderType);
				}
				return idbSpecializer;
			}
		}

		private void ThrowDBException(Exception ex)
		{
			Exception retEx = DbSpecializer.CreateAlrilixDataBaseExceptionFromNativeException(ex);
			// A null result means the specializer has no translation for this exception.
			if(retEx != null)
				throw retEx;
			throw ex;
		}

		/// <summary>
		/// 	Provides an IEnumerable interface.
		/// </summary>
		/// <returns> </returns>
		public override System.Collections.IEnumerator GetEnumerator()
		{
			// The enumerator reads rows through this wrapper's overrides, not through the wrapped
			// reader directly.
			return new DbEnumerator(this);
		}

		public override bool HasRows
		{
			get
			{
				return idataReader.HasRows;
			}
		}

		/// <summary>
		/// Returns a DbDataReader object for the requested column ordinal.
		/// </summary>
		/// <param name="ordinal"> The index of the column.</param>
		/// <returns> A DbDataReader. </returns>
		protected override DbDataReader GetDbDataReader(int ordinal)
		{
			// This and the provider-specific members below defer to the DbDataReader base
			// implementations. They do not reach the wrapped reader and do not check disposal.
			return base.GetDbDataReader (ordinal);
		}

		/// <summary>
		/// Returns the provider-specific field type of the specified column.
		/// </summary>
		/// <param name="ordinal"> The zero-based column ordinal. </param>
		/// <returns> The Type object describing the data type of the specified column. </returns>
		public override Type GetProviderSpecificFieldType(int ordinal)
		{
			return base.GetProviderSpecificFieldType (ordinal);
		}

		/// <summary>
		/// Gets the value of the specified column as an instance of Object.
		/// </summary>
		/// <param name="ordinal"> The zero-based column ordinal. </param>
		/// <returns> The Object which will contain the field value upon return. </returns>
		public override object GetProviderSpecificValue(int ordinal)
		{
			return base.GetProviderSpecificValue (ordinal);
		}

		/// <summary>
		/// Gets all provider-specific attribute columns in the collection for the current row.
		/// </summary>
		/// <param name="values"> An array of Object into which to copy the attribute columns. </param>
		/// <returns> An array of if-type.</returns>
		public override int GetProviderSpecificValues(object[] values)
		{
			return base.GetProviderSpecificValues (values);
		}

		/// <summary>
		/// Gets the number of columns in the current row that are visible.
		/// </summary>
		public override int VisibleFieldCount
		{
			get
			{
				return base.VisibleFieldCount;
			}
		}

	}
}
