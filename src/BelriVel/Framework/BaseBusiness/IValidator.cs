/*
 * Declares validation hooks on a typed document dataset at field, row, element and document level,
 * plus the RowValidated, DeletingRow and RowDeleted row hooks. Each hook is overloaded along the
 * same axes. The row is given by index or as an AlrilixDataRow, with or without a transaction, and
 * the dataset by value or by ref. Warnings travel in a WarningMessageLogList passed by ref through
 * most overloads, so an implementation can fill or replace the caller's list.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BaseBusiness
{
	/// <summary>
	/// The new() constraint lets implementations create TDataSet instances; it matches the
	/// constraint on IDecode.
	/// </summary>
	public interface IValidator<TDataSet> where TDataSet : AlrilixDataSet, new()
	{
        /// <summary>
        /// Full form: row by index, explicit transaction, specializer and a ref warning list. The
        /// dataset is by value, so changes to its contents reach the caller but a replaced instance
        /// does not.
        /// </summary>
        void ValidateField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, int rowNumber, string tableAlias, TDataSet documentDataSet, object proposedValue, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		/// <summary>
		/// Same as above without a transaction.
		/// </summary>
		void ValidateField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, int rowNumber, string tableAlias, TDataSet documentDataSet, object proposedValue, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
		/// <summary>
		/// Differs from the overload above only by ref on the dataset, which C# accepts as a
		/// distinct signature. An assignment to documentDataSet inside is seen by the caller.
		/// </summary>
		void ValidateField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, int rowNumber, string tableAlias, ref TDataSet documentDataSet, object proposedValue, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
		/// <summary>
		/// The two shortest overloads also drop the specializer and the warning list, so these
		/// signatures carry no warnings in or out.
		/// </summary>
		void ValidateField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, int rowNumber, string tableAlias, TDataSet documentDataSet, object proposedValue);
		void ValidateField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, int rowNumber, string tableAlias, ref TDataSet documentDataSet, object proposedValue);
		/// <summary>
		/// Row-object form. Across this interface, every overload that takes an AlrilixDataRow also
		/// takes a transaction.
		/// </summary>
		void ValidateField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, AlrilixDataRow row, string tableAlias, TDataSet documentDataSet, object proposedValue, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);

		/// <summary>
		/// ValidateRow and the hooks after it repeat a four-way overload set: index with
		/// transaction, row object with transaction, index without, and index with ref dataset.
		/// </summary>
		void ValidateRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void ValidateRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, AlrilixDataRow row, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void ValidateRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
		void ValidateRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, ref TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);

		/// <summary>
		/// RowValidated has the same parameters as ValidateRow, so arguments gathered for one fit
		/// the other.
		/// </summary>
		void RowValidated(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void RowValidated(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, AlrilixDataRow row, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void RowValidated(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
		void RowValidated(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, ref TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);

		/// <summary>
		/// DeletingRow and RowDeleted also use ValidateRow's parameter lists.
		/// </summary>
		void DeletingRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void DeletingRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, AlrilixDataRow row, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void DeletingRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);		
		void DeletingRow(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, ref TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
		
		void RowDeleted(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        void RowDeleted(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, AlrilixDataRow row, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void RowDeleted(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer,ref WarningMessageLogList warningToIngore);
		void RowDeleted(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, int rowNumber, string tableAlias, ref TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);

        // serve per fare la validazione quando c'è un solo record per tabella come nel caso del documento statico per Distinta le altre chiavi non vengono caricate ma la riga deve esistere comunque
        void ValidateElement(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        /// <summary>
        /// Only a table alias is given, with no row index or row object.
        /// </summary>
        void ValidateElement(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string tableAlias, TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
        void ValidateElement(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string tableAlias, ref TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);


        /// <summary>
        /// Document level takes no table or row at all. Its three overloads are with transaction,
        /// without, and with ref dataset.
        /// </summary>
        void ValidateDocument(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
		void ValidateDocument(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
		void ValidateDocument(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref TDataSet documentDataSet, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
	}
}
