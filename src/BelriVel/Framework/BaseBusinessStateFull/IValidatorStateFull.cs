/*
 * Declares the validation contract of a stateful business object at four levels: single field,
 * row, element (a set of rows) and whole document, plus checks on query results. The current
 * members take row objects and keep warnings in a property. The inherited members marked Obsolete
 * instead take a row number or an AlrilixDataRow plus a table name, and pass the warning list by
 * ref.
 */
using System;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BaseBusinessStateFull
{
	public interface IValidatorStateFull : IValidatorStateFullObsolete
	{
		/// <summary>
		/// Replaces the ref warning list that the Obsolete overloads take as a parameter.
		/// </summary>
		WarningMessageLogList WarningMessageLogListToIgnore { get; set; }
		/// <summary>
		/// Resetta la WarningMessageLogList associata
		/// </summary>
		void ResetWarningMessageLogList();

		void ValidateField(string fieldName, IBaseElementItemRow row, object proposedValue);
		void ValidateRow(IBaseElementItemRow row);
		void ValidateElement(IBaseElementRows rows);
		void ValidateDocument();

		/// <summary>
		/// Overloads for the two result-set types that IQueryBusiness returns from its ExecuteQuery
		/// methods.
		/// </summary>
		void CheckData(QueryDataTableResultSet dataTableResultSet);
		void CheckData(QueryResultSet resultSet);
	}

	public interface IValidatorStateFullObsolete
	{
		void RowValidated(IBaseElementItemRow row);

		[Obsolete()]
		void ValidateField(string fieldName, int rowNumber, string tableName, object proposedValue, ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void ValidateField(string fieldName, AlrilixDataRow row, string tableName, object proposedValue, ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void ValidateRow(int rowNumber, string tableName, ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void ValidateRow(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void RowValidated(int rowNumber, string tableName, ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void RowValidated(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore);
		
		/// <summary>
		/// The deletion hooks carry no Obsolete attribute, so calling them raises no compiler
		/// warning even though they sit in the obsolete interface.
		/// </summary>
		void DeletingRow(int rowNumber, string tableName, ref WarningMessageLogList warningToIngore);
		void DeletingRow(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore);
		void RowDeleted(int rowNumber, string tableName, ref WarningMessageLogList warningToIngore);
		void RowDeleted(AlrilixDataRow row, string tableName, ref WarningMessageLogList warningToIngore);

		[Obsolete()]
		void ValidateElement(string tableName, ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void ValidateDocument(ref WarningMessageLogList warningToIngore);
	}
}
