/*
 * Adapts the generic data provider to one database provider. It fills type conversion tables and a
 * global index, maps among system, DbType and provider-specific types, and sets a parameter's type
 * from a DbType. It also tests whether ADO.NET objects belong to the provider and wraps native
 * exceptions as AlrilixException.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.GenericDataProvider
{
	public interface IDbSpecializer
	{
		/// <summary>
		/// Receives a two-dimensional conversion table and the index of the column to fill, and
		/// returns an object table.
		/// </summary>
		object[,] ConfigureGlobalConversionTable(
			object[,] originalConversionTable, int columnToPopulate);
		Hashtable MakeGlobalIndex();
		object[,] ConfigureSpecializedConversionTable(
			object[,] originalConversionTable, int columnToPopulate);
		Hashtable MapSystemTypeToDbType();
		Hashtable MapDbTypeToSystemType();
		Hashtable MapDbTypeToSpecificType();
		Hashtable MapSpecificTypeToDbType();
		void SetParameterTypeFromDbType(DbParameter parameter, DbType dbType);
		bool IsManagedDbProviderType(DbCommand command);
		bool IsManagedDbProviderType(DbConnection connection);
		bool IsManagedDbProviderType(DbParameterCollection parameterCollection);
		bool IsManagedDbProviderType(DbParameter parameter);
		bool IsManagedDbProviderType(DbDataReader dataReader);
		AlrilixException CreateAlrilixDataBaseExceptionFromNativeException(Exception ex);
		AlrilixException CreateBeginTransactionExceptionFromNativeException(Exception ex);
		AlrilixException CreateEndTransactionExceptionFromNativeException(Exception ex);
	}
}
