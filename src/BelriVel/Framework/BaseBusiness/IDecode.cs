/*
 * Declares the DecodField contract for one field of a typed document dataset. Both overloads take
 * currency and system context, table and field aliases, the new value and a specializer.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Specializer;
using System;
using System.Collections.Generic;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BaseBusiness
{
    public interface IDecode<TDataSet> where TDataSet : AlrilixDataSet, new()
    {
		/// <summary>
		/// Takes the row object itself plus a transaction. modifiedFields is out, so every
		/// implementation must assign it before returning.
		/// </summary>
		void DecodField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, AlrilixDataRow row, string tableDescriptorAlias, TDataSet documentDataSet, object fieldValue, BaseSpecializer specializer, GenericTransaction transaction, out List<String> modifiedFields,ref WarningMessageLogList warningToIngore);
		/// <summary>
		/// Takes a row index and no transaction. The dataset is passed by ref, so an assignment
		/// inside is seen by the caller.
		/// </summary>
		void DecodField(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, string fieldAlias, int rowNumber, string tableDescriptorAlias, ref TDataSet documentDataSet, object fieldValue, BaseSpecializer specializer, ref WarningMessageLogList warningToIngore);
	}
}
