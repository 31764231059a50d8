using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Specializer;

namespace BelriVel.Framework.BaseBusiness
{
    /// <summary>
    /// Interface defition fot CRUD operation of a generic dataset business.
    /// </summary>
    /// <typeparam name="TDataSet">Specific dataset business</typeparam>
    public interface ICRUD<TDataSet> where TDataSet : AlrilixDataSet
    {
        /// <summary>
        /// Create a new empty dataset of business TDataSet configured for a specific <see cref="DeserializationLevels.DeserializationLevel" />, with externally-provided <see cref="GenericTransaction" /> and with Warning log and Details log elimination list set.
        /// </summary>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        /// <param name="transaction">Manage the transaction of this business operation. Make sure it is assgned the correct instance of GenericTransaction, because the parameter isn't initialized by default</param>
        /// <param name="warningToIngore">List of warnings that must be ignored if occure in this operation. only Warningmessages can be ingore. All the other type of messages are not affected.</param>
        void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        /// <summary>
        /// Create a new empty dataset of business TDataSet configured for a specific <see cref="DeserializationLevels.DeserializationLevel" />, with externally-provided <see cref="GenericTransaction" />.
        /// </summary>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        /// <param name="transaction">Manage the transaction of this business operation. Make sure it is assgned the correct instance of GenericTransaction, because the parameter isn't initialized by default</param>
        void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction);
        /// <summary>
        /// Create a new empty dataset of business TDataSet configured for a specific <see cref="DeserializationLevels.DeserializationLevel" />
        /// </summary>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer);
        /// <summary>
        /// Create a new empty dataset of business TDataSet configured for a specific <see cref="DeserializationLevels.DeserializationLevel" />
        /// </summary>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet);
        /// <summary>
        /// Create a new empty dataset of business TDataSet configured for a specific <see cref="DeserializationLevels.DeserializationLevel" />, with externally-provided <see cref="GenericTransaction" />.
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        /// <param name="transaction">Manage the transaction of this business operation. Make sure it is assgned the correct instance of GenericTransaction, because the parameter isn't initialized by default</param>
        /// <param name="warningsAsErros">Indicate that warning <see cref="MessageLog"/> can scative exception <see cref="AlrilixException"/></param>
        void New(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, bool warningsAsErros);
        /// <summary>
        /// Create a new empty dataset of business TDataSet configured for a specific <see cref="DeserializationLevels.DeserializationLevel" />
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        void New(Connection connection, InfoSystem infoSystem, out TDataSet documentDataSet, BaseSpecializer specializer);
        /// <summary>
        /// Create a new empty dataset of business TDataSet configured for a specific <see cref="DeserializationLevels.DeserializationLevel" />, with externally-provided <see cref="GenericTransaction" />
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        /// <param name="warningsAsErros">Indicate that warning <see cref="MessageLog"/> can scative exception <see cref="AlrilixException"/></param>
        void New(Connection connection, InfoSystem infoSystem, out TDataSet documentDataSet, BaseSpecializer specializer, bool warningsAsErros);

        #region READ ONLY

        /// <summary>
        /// Gets an empty document dataset of document type, and it fills the data of the record to update, with externally-provided <see cref="GenericTransaction" />
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="key">Instance key to fing the specified record of document.</param>
        /// <param name="dLevel">Specific business to read, based on a specific <see cref="DeserializationLevels.DeserializationLevel" />.</param>
        /// <param name="documentDataSet">Readonly dataset already formed and ready to use to manage <see cref="DataRowState.UnChanged"/> for each record.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        /// <param name="transaction">Manage the transaction of this business operation. Make sure it is assgned the correct instance of GenericTransaction, because the parameter isn't initialized by default</param>
        /// <param name="warningToIngore">List of warnings that must be ignored if occure in this operation. only Warningmessages can be ingore. All the other type of messages are not affected.</param>
        void ReadOnlyValidDate(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevel dLevel, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        #endregion

        #region READ

        /// <summary>
        /// Gets an empty document dataset of document type, and it fills the data of the record to update, with externally-provided <see cref="GenericTransaction" />
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="key">Instance key to fing the specified record of document.</param>
        /// <param name="dLevel">Specific business to read, based on a specific <see cref="DeserializationLevels.DeserializationLevel" />.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        /// <param name="transaction">Manage the transaction of this business operation. Make sure it is assgned the correct instance of GenericTransaction, because the parameter isn't initialized by default</param>
        /// <param name="warningToIngore">List of warnings that must be ignored if occure in this operation. only Warningmessages can be ingore. All the other type of messages are not affected.</param>
        void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevel dLevel, out TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        /// <summary>
        /// Gets an empty document dataset of document type, and it fills the data of the record to update, with externally-provided <see cref="GenericTransaction" />
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="key">Instance key to fing the specified record of document.</param>
        /// <param name="dLevel">Specific business to read, based on a specific <see cref="DeserializationLevels.DeserializationLevel" />.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="warningsAsErrors">Indicate that warning <see cref="MessageLog"/> can scative exception <see cref="AlrilixException"/></param>
        void Read(Connection connection, InfoSystem infoSystem, BaseBusinessKey key, DeserializationLevel dLevel, out TDataSet documentDataSet, bool warningsAsErrors);
        /// <summary>
        /// Gets an empty document dataset of document type, and it fills the data of the record to update.
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="key">Instance key to fing the specified record of document.</param>
        /// <param name="dLevel">Specific business to read, based on a specific <see cref="DeserializationLevels.DeserializationLevel" />.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevel dLevel, out TDataSet documentDataSet);
        /// <summary>
        /// Gets an empty document dataset of document type, and it fills the data of the record to update.
        /// </summary>
        /// <param name="connection">Thw connection <see cref="BaseServices.Connection"/> that refers to the requester.</param>
        /// <param name="infoSystem">Information system <see cref="AlrilixSystem.InfoSystem"/> of the requester</param>
        /// <param name="infoDivisa">Information currency <see cref="InfoDivisa"/> referes to the business record.</param>
        /// <param name="key">Instance key to fing the specified record of document.</param>
        /// <param name="dLevel">Specific business to read, based on a specific <see cref="DeserializationLevels.DeserializationLevel" />.</param>
        /// <param name="documentDataSet">Empty dataset already formed and prepared to insert new generic record of business.</param>
        /// <param name="specializer">Specialized object called one time for each events of record operations</param>
        void Read(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, BaseBusinessKey key, DeserializationLevel dLevel, out TDataSet documentDataSet, BaseSpecializer specializer);
        #endregion

        #region SAVE

        /// <summary>
        /// Saves the document dataset of documental item with externally provided transaction
        /// External transactions are part of the complex strategy of saving this first with another generic child,
    	/// and finally REQUIRING the accept operation EXTERNALLY from the controlling transaction manager
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="infoDivisa">The info divisa.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="transaction">The transaction.</param>
        /// <param name="warningToIngore">The warning to ingore.</param>
        void Save(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        /// <summary>
        /// Saves the document dataset of documental item with externally provided transaction. 
        /// This save doesn't requery the saved record
        /// External transactions are part of the complex strategy of saving this first with another generic child,
    	/// and finally REQUIRING the accept operation EXTERNALLY from the controlling transaction manager
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="infoDivisa">The info divisa.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="transaction">The transaction.</param>
        /// <param name="warningToIngore">The warning to ingore.</param>
        void SaveNoRequery(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        /// <summary>
        /// Saves the document dataset, using an externally provided connection and info divisa.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="infoDivisa">The info divisa.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        void Save(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref TDataSet documentDataSet, BaseSpecializer specializer);
        /// <summary>
        /// Saves the document dataset, using an externally provided connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        void Save(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet, BaseSpecializer specializer);
        /// <summary>
        /// Saves the document dataset, using an externally provided connection.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="warningsAsErros">if set to <c>true</c> [warnings as erros].</param>
        void Save(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet, BaseSpecializer specializer, bool warningsAsErros);
        #endregion

        #region DELETE

        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="key">The key.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="transaction">The transaction.</param>
        /// <param name="warningToIngore">The warning to ingore.</param>
        void Delete(Connection connection, InfoSystem infoSystem, BaseBusinessKey key, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="transaction">The transaction.</param>
        /// <param name="warningToIngore">The warning to ingore.</param>
        void Delete(Connection connection, InfoSystem infoSystem, TDataSet documentDataSet, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="key">The key.</param>
        /// <param name="specializer">The specializer.</param>
        void Delete(Connection connection, InfoSystem infoSystem, BaseBusinessKey key, BaseSpecializer specializer);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        void Delete(Connection connection, InfoSystem infoSystem, TDataSet documentDataSet, BaseSpecializer specializer);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="key">The key.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="warningsAsErros">if set to <c>true</c> [warnings as erros].</param>
        void Delete(Connection connection, InfoSystem infoSystem, BaseBusinessKey key, BaseSpecializer specializer, bool warningsAsErros);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="key">The key.</param>
        void Delete(Connection connection, InfoSystem infoSystem, BaseBusinessKey key);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="warningsAsErros">if set to <c>true</c> [warnings as erros].</param>
        void Delete(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet, BaseSpecializer specializer, bool warningsAsErros);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        /// <param name="specializer">The specializer.</param>
        /// <param name="warningsAsErros">if set to <c>true</c> [warnings as erros].</param>
        void Delete(Connection connection, InfoSystem infoSystem, TDataSet documentDataSet, BaseSpecializer specializer, bool warningsAsErros);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        void Delete(Connection connection, InfoSystem infoSystem, TDataSet documentDataSet);
        /// <summary>
        /// Deletes the specified instance record form database of document.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="documentDataSet">The document data set.</param>
        void Delete(Connection connection, InfoSystem infoSystem, ref TDataSet documentDataSet);

        #endregion
    }
}
