using System;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BaseBusinessStateFull
{
	/// <summary>
	/// Journal Candidate
	/// </summary>
	public interface IDecodStateFull:IDecodStateFullObsolete
	{
		/// <summary>
		/// modifiedFields is an out parameter, so every implementation must assign it on every path
		/// before returning.
		/// </summary>
		void DecodField(string fieldName, int rowNumber, string tableName, object fieldValue, out BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIngore);

		/// <summary>
		/// Indica se all'interno di questo oggetto di business Stateful esiste una decodifica che debba invocare un metodo read,
		/// che in automatico possa invocare un metodo read. Quindi restituisce true per ogni decodifica che si può
		/// effettuare in automatico.
		/// </summary>
		/// <param name="localAlias"></param>
		/// <returns></returns>
		/// <remarks>
		/// Esempio in un contesto di Asset ParentCode ha una decodifica che può invocare il metodo read in automatico,
		/// in un contesto di Item ParentCode non ha nessuna decodifica che permetta l'utilizzo del metodo read
		/// </remarks>
		bool UseReadForExternalBusiness(string localAlias);
		/// <summary>
		/// This row-based overload has no warning list, unlike the row-number overload above.
		/// </summary>
		void DecodField(string fieldAlias, IBaseElementItemRow row, object proposedValue, out BaseBusinessKey modifiedFields);
	}


	/// <summary>
	/// IDecodStateFull inherits this interface, so implementers must still provide the obsolete
	/// AlrilixDataRow overload.
	/// </summary>
	public interface IDecodStateFullObsolete
	{
		[Obsolete()]
		void DecodField(string fieldName, BelriVel.Framework.DataProvider.AlrilixDataRow row, string tableName, object fieldValue, out BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIngore);
	}
}
