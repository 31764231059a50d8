/*
 * Internal accessors for the connection, transaction and info system an object works with, plus
 * error reporting with the method name, exception, row and field. SetConnection also takes a
 * transaction, so both can be set in a single call.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjects
{
	internal interface IInternalOperations
	{
		void SetConnection(Connection value, GenericTransaction transaction);
		Connection GetConnection();

		void SetInfoSystem(InfoSystem value);
		InfoSystem GetInfosystem();

		void SetTransaction(GenericTransaction value);
		GenericTransaction GetTransaction();

		[Obsolete("")]
		void ManageError(string methodName, Exception exception, string tableName, AlrilixDataRow row, string fieldName);

		void ManageError(string methodName, Exception exception, IBaseElementItemRow row, string fieldName);
	}
}
