/*
 * Implements the remote and web-service entry points of the business object, plus query execution.
 * Each overload taking a BaseConnectionID wraps it in a Connection and delegates to the overload
 * taking a Connection. That overload locks syncRootInstance, stores the caller's warning list on
 * this instance, and builds a fresh instance through CreateBusinessInstance. It clears that
 * instance's automatic row, field and decode flags, hands over the specializer and warnings, and
 * runs the matching local operation. Results such as the master collection, currency info, dataset
 * and warnings are then copied back through ref and out parameters. Queries go through
 * ExecuteQueryWithRemoteControl, which asks Dispatch where to run and ends in ExecuteQueryInternal
 * for local execution.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.QueryBuilder;
using System.Data;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
    public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity>
        : ISupportDeserializationLevel, IBusinessObjectPlus
        where TDataSet : Business.ALRILIXDataProvider.EntityDataSet
        where TBusinessObjectDataLayer : BusinessObjectDataLayer<TDataSet, TEntity>
        where TEntity : EntityDefinition
    {
        #region Remote Metods



        #region Save
        /// <summary>
        /// Saves the caller's rows on a fresh instance built from masterCollection and currency,
        /// then returns the saved collection and the warning list through the ref parameters. The
        /// specializer is assigned before RemoteTrip is raised.
        /// </summary>
        public void Save(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref IBaseElementRows masterCollection, ref WarningMessageLogList warn, Specializer.BaseSpecializer specializer)
        {
            // Every remote entry point here writes WarningMessageLogListToIgnore on this shared
            // instance, so the lock serializes them. Two concurrent calls would otherwise
            // overwrite each other's warning list before the copy-back.
            lock (syncRootInstance)
            {
                // The list is also stored on the receiving instance. The operation itself runs on
                // rbusinessObject, which gets the same list a few lines further down.
                WarningMessageLogListToIgnore = warn;

                // Passing masterCollection makes the new instance start from the caller's rows
                // instead of an empty document.
                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem, infoDivisa, masterCollection);

                // The three Auto flags are cleared before any state, specializer or data is set.
                // This order is repeated in every remote wrapper in this file except the query
                // ones.
                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                rbusinessObject.Specializer = specializer;

                // RemoteTrip is true only while StateManager.IsValid is set, and it is lowered
                // again before Save is called.
                rbusinessObject.RemoteTrip = true;

                rbusinessObject.StateManager.IsValid = true;
                rbusinessObject.RemoteTrip = false;
                // The list is assigned again after the state change, so Save sees the caller's
                // list even if setting IsValid replaced it.
                rbusinessObject.WarningMessageLogListToIgnore = warn;

                rbusinessObject.Save();

                // Both values are read back after Save, so a collection or warning list replaced
                // during the save reaches the caller.
                masterCollection = rbusinessObject.MasterCollection;
                warn = rbusinessObject.WarningMessageLogListToIgnore;
            }
        }

        /// <summary>
        /// This is the same pattern as Save, with these differences: warn is passed by value and is
        /// never copied back, IsValid is not forced, and the backing field is written instead of
        /// the WarningMessageLogListToIgnore property.
        /// </summary>
        public void SaveAndNew(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, ref IBaseElementRows masterCollection, WarningMessageLogList warn, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warn;

                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem, infoDivisa, masterCollection);

                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                rbusinessObject.RemoteTrip = true;
                // Writes the backing field directly while RemoteTrip is true, so any logic in the
                // property setter is not run here.
                rbusinessObject.warningMessageLogListToIgnore = warn;
                rbusinessObject.Specializer = specializer;

                rbusinessObject.RemoteTrip = false;

                rbusinessObject.SaveAndNew();

                // Only the collection comes back. If SaveAndNew assigns a new list object, the
                // caller never sees it; changes made in place to the same list object are still
                // visible to the caller.
                masterCollection = rbusinessObject.MasterCollection;

            }
        }

        /// <summary>
        ///     Realiza las llamadas a webservices (poder grabar soplillos). 
        ///     Siempre debe llamar al metodo de grabacion posterior  de la clase base
        /// </summary>

        protected virtual void CallWebServiceSave(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {

        }


        /// <summary>
        /// ASMX web methods cannot be told apart by overload, so each exposed overload carries its
        /// own MessageName. The same holds for "Delete1"/"Delete2" and "ExecuteQuery1".
        /// </summary>
        [System.Web.Services.WebMethod(MessageName = "SaveAndNew")]
        public void SaveAndNew(BaseConnectionID connectionID, InfoSystem infoSystem, InfoDivisa infoDivisa, ref IBaseElementRows masterCollection, WarningMessageLogList warn, Specializer.BaseSpecializer specializer)
        {
            // The ID is turned into a live Connection here, so the Connection overload does the
            // real work both for web-service callers and for in-process callers.
            Connection aconection = new Connection(connectionID);

            SaveAndNew(aconection, infoSystem, infoDivisa, ref masterCollection, warn, specializer);
        }

        #endregion

        #region New
        /// <summary>
        /// Creates a new document on a fresh instance built without any master collection or
        /// currency. The initial rows and the currency assigned by New are then returned through
        /// out parameters.
        /// </summary>
        public void New(Connection connection, InfoSystem infoSystem, out IBaseElementRows masterCollection, out InfoDivisa divisa, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;

                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);


                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                // The backing field is set directly, as in SaveAndNew. The updated list is then
                // read back from the same field once New has run.
                rbusinessObject.warningMessageLogListToIgnore = warningToIgnore;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.New();

                // The currency is taken from the new instance after New, because the caller
                // supplies none.
                divisa = rbusinessObject.DocumentInfoDivisa;
                masterCollection = rbusinessObject.MasterCollection;
                warningToIgnore = rbusinessObject.warningMessageLogListToIgnore;

            }
        }

        [System.Web.Services.WebMethod(MessageName = "New")]
        public void New(BaseConnectionID connectionID, InfoSystem infoSystem, out IBaseElementRows masterCollection, out InfoDivisa divisa, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            Connection aconection = new Connection(connectionID);

            New(aconection, infoSystem, out masterCollection, out divisa, ref warningToIgnore, specializer);

        }

        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de nuevo de la clase base
        /// </summary>
        protected virtual void CallWebServiceNew(ref WarningMessageLogList warningToIgnore)
        {
        }
        #endregion

        #region Read
        /// <summary>
        /// This web entry point only converts the connection ID; locking and copy-back happen in
        /// the Connection overload.
        /// </summary>
        [System.Web.Services.WebMethod(MessageName = "Read")]
        public void Read(BaseBusinessKey keys, BaseConnectionID connectionID, InfoSystem infoSystem, out IBaseElementRows masterCollection, out InfoDivisa divisa, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            Connection aconection = new Connection(connectionID);
            Read(keys, aconection, infoSystem, out masterCollection, out divisa, ref warningToIgnore, specializer);

        }


        /// <summary>
        /// Loads the document identified by keys into a fresh instance. It returns the master
        /// collection, the currency and the warning list that Read(keys) left on that instance.
        /// </summary>
        public void Read(BaseBusinessKey keys, Connection connection, InfoSystem infoSystem, out IBaseElementRows masterCollection, out InfoDivisa divisa, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;

                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);


                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                // The list is set on the new instance immediately before Read, so warnings raised
                // while reading are added to the caller's list.
                rbusinessObject.WarningMessageLogListToIgnore = warningToIgnore;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.Read(keys);

                // All three outputs are read after Read, so they reflect what the keyed read
                // loaded or changed.
                divisa = rbusinessObject.DocumentInfoDivisa;
                masterCollection = rbusinessObject.MasterCollection;
                warningToIgnore = rbusinessObject.WarningMessageLogListToIgnore;
            }
        }


        /// <summary>
        /// Web entry for the date-restricted read. It only builds the Connection and forwards the
        /// call.
        /// </summary>
        [System.Web.Services.WebMethod(MessageName = "ReadOnlyValidDate")]
        public void ReadOnlyValidDate(BaseBusinessKey keys, BaseConnectionID connectionID, InfoSystem infoSystem, out IBaseElementRows masterCollection, out InfoDivisa divisa, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            Connection aconection = new Connection(connectionID);
            ReadOnlyValidDate(keys, aconection, infoSystem, out masterCollection, out divisa, ref warningToIgnore, specializer);

        }


        /// <summary>
        /// Same flow as Read, except the fresh instance runs ReadOnlyValidDate(keys). The outputs
        /// are copied back in the same order.
        /// </summary>
        public void ReadOnlyValidDate(BaseBusinessKey keys, Connection connection, InfoSystem infoSystem, out IBaseElementRows masterCollection, out InfoDivisa divisa, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;

                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);


                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                rbusinessObject.WarningMessageLogListToIgnore = warningToIgnore;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.ReadOnlyValidDate(keys);

                divisa = rbusinessObject.DocumentInfoDivisa;
                masterCollection = rbusinessObject.MasterCollection;
                warningToIgnore = rbusinessObject.WarningMessageLogListToIgnore;
            }
        }



        /// <summary>
        /// Empty here. A derived class supplies any web-service call for a keyed read.
        /// </summary>
        protected virtual void CallWebServiceRead(BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
        {
        }


        /// <summary>
        /// Empty here. It is the web-service hook for the ReadOnlyValidDate path.
        /// </summary>
        protected virtual void CallWebServiceReadOnlyValiddate(BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
        {
        }
        #endregion

        #region Delete
        /// <summary>
        /// Web entry for deleting by key. Only the connection is built here.
        /// </summary>
        [System.Web.Services.WebMethod(MessageName = "Delete1")]
        public void Delete(BaseBusinessKey key, BaseConnectionID connectionID, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            Connection aconection = new Connection(connectionID);

            Delete(key, aconection, infoSystem, ref warningToIgnore, specializer);
        }

        /// <summary>
        /// Deletes by key on a fresh instance after forcing StateManager.IsValid to true. Nothing
        /// but the warning list is returned, because no collection is passed in or out.
        /// </summary>
        public void Delete(BaseBusinessKey key, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;
                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);


                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                // IsValid is forced before the specializer and warnings are set, matching the
                // order used in Save.
                rbusinessObject.StateManager.IsValid = true;

                rbusinessObject.WarningMessageLogListToIgnore = warningToIgnore;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.Delete(key);

                warningToIgnore = rbusinessObject.WarningMessageLogListToIgnore;
            }
        }


        /// <summary>
        /// Web entry for deleting the rows held in a master collection.
        /// </summary>
        [System.Web.Services.WebMethod(MessageName = "Delete2")]
        public void Delete(ref IBaseElementRows masterCollection, BaseConnectionID connectionID, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            Connection aconection = new Connection(connectionID);
            Delete(ref masterCollection, aconection, infoSystem, ref warningToIgnore, specializer);
        }


        /// <summary>
        /// Deletes the rows the caller passes in. The fresh instance is built from masterCollection
        /// with no currency, marked valid and Modified, and then Delete() runs without a key.
        /// </summary>
        public void Delete(ref IBaseElementRows masterCollection, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;

                // The null argument means no currency is handed to the instance; only the
                // connection, system info and rows are given.
                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem, null, masterCollection);


                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                // RemoteTrip stays true across the IsValid, specializer, warning and state
                // assignments, and is cleared just before Delete.
                rbusinessObject.RemoteTrip = true;

                rbusinessObject.StateManager.IsValid = true;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.warningMessageLogListToIgnore = warningToIgnore;
                // The instance is set to Modified before Delete. A collection arriving from a
                // remote caller carries no business state of its own on this new instance.
                rbusinessObject.StateManager.SetBusinessState(BusinessStates.BusinessState.Modified);
                rbusinessObject.RemoteTrip = false;
                rbusinessObject.Delete();

                // The collection is returned after Delete, so the caller receives the rows as
                // Delete left them.
                masterCollection = rbusinessObject.MasterCollection;
                warningToIgnore = rbusinessObject.warningMessageLogListToIgnore;
            }
        }


        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de borrado posterior de la clase base
        /// </summary>
        protected virtual void CallWebServiceDelete(bool useKey, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore)
        {

        }

        #endregion
        #endregion

        #region Utils

        /// <summary>
        /// Empties the warning list and sets TreatWarningsAsErrors to true on it. If no list is
        /// attached, nothing happens.
        /// </summary>
        public void ResetWarningMessageLogList()
        {
            if (WarningMessageLogListToIgnore != null)
            {
                WarningMessageLogListToIgnore.Clear();
                // After a reset, the same list object is kept and now treats warnings as errors
                // until something changes the flag again.
                WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
            }
        }
        #endregion

        #region Validate and decode Document

        /// <summary>
        /// Unlike the other web methods, this one takes a Connection directly. It loads the
        /// caller's dataset and currency into a fresh instance, marks it Readed, validates it, and
        /// returns the dataset.
        /// </summary>
        [Obsolete]
        [System.Web.Services.WebMethod(MessageName = "ValidateDocument")]
        public virtual void ValidateDocument(ref TDataSet data, InfoDivisa divisa, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;
                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);

                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                // The dataset and currency are set before the state is changed to Readed, so
                // validation runs against the caller's data rather than anything loaded.
                rbusinessObject.DocumentAlrilixDataSet = data;
                rbusinessObject.DocumentInfoDivisa = divisa;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.StateManager.SetBusinessState(BusinessStates.BusinessState.Readed);
                // The caller's warning list is passed by ref straight into ValidateDocument. That
                // is how warnings come back here, instead of being read from the instance
                // afterwards.
                rbusinessObject.ValidateDocument(ref warningToIgnore);
                // The dataset is copied back because validation can change the rows the caller
                // sent.
                data = rbusinessObject.DocumentAlrilixDataSet;
            }
        }



        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        [Obsolete]
        protected virtual void CallWebServiceValidateDocument(ref WarningMessageLogList warningToIgnore)
        {
        }

        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        protected virtual void CallWebServiceValidateDocument()
        {
        }



        /// <summary>
        /// Validates one table, chosen by tableAlias, in the caller's dataset. The setup and
        /// copy-back are the same as in ValidateDocument.
        /// </summary>
        [Obsolete]
        [System.Web.Services.WebMethod(MessageName = "ValidateElement")]
        public void ValidateElement(string tableAlias, ref TDataSet data, InfoDivisa divisa, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;

                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);

                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                rbusinessObject.DocumentAlrilixDataSet = data;
                rbusinessObject.DocumentInfoDivisa = divisa;
                rbusinessObject.Specializer = specializer;
                // Readed is set after the data is attached, as in ValidateDocument.
                rbusinessObject.StateManager.SetBusinessState(BusinessStates.BusinessState.Readed);
                rbusinessObject.ValidateElement(tableAlias, ref warningToIgnore);
                data = rbusinessObject.DocumentAlrilixDataSet;

            }
        }

        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        [Obsolete]
        protected virtual void CallWebServiceValidateElement(string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
        }
        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        protected virtual void CallWebServiceValidateElement(string tableAlias)
        {
        }


        /// <summary>
        /// Validates the row at rowNumber in the table named by tableAlias. The index is passed
        /// unchanged to ValidateRow on the fresh instance, so its range rules are the ones that
        /// method applies.
        /// </summary>
        [Obsolete]
        [System.Web.Services.WebMethod(MessageName = "ValidateRow")]
        public void ValidateRow(int rowNumber, string tableAlias, ref TDataSet data, InfoDivisa divisa, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;
                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);

                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                rbusinessObject.DocumentAlrilixDataSet = data;
                rbusinessObject.DocumentInfoDivisa = divisa;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.StateManager.SetBusinessState(BusinessStates.BusinessState.Readed);
                // Warnings come back through the ref argument, and the dataset is read back on the
                // next line.
                rbusinessObject.ValidateRow(rowNumber, tableAlias, ref warningToIgnore);
                data = rbusinessObject.DocumentAlrilixDataSet;

            }
        }
        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        [Obsolete]
        protected virtual void CallWebServiceValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
        }
        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        protected virtual void CallWebServiceValidateRow(IBaseElementItemRow row)
        {
        }



        /// <summary>
        /// Validates one field of one row against proposedValue. The value is handed over as given,
        /// and the dataset is returned afterwards.
        /// </summary>
        [Obsolete]
        [System.Web.Services.WebMethod(MessageName = "ValidateField")]
        public void ValidateField(string fieldAlias, int rowNumber, string tableAlias, object proposedValue, ref TDataSet data, InfoDivisa divisa, Connection connection, InfoSystem infoSystem, ref WarningMessageLogList warningToIgnore, Specializer.BaseSpecializer specializer)
        {
            lock (syncRootInstance)
            {
                WarningMessageLogListToIgnore = warningToIgnore;

                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);

                rbusinessObject.AutoValidateRow = false;
                rbusinessObject.AutoValidateField = false;
                rbusinessObject.AutoDecodField = false;

                rbusinessObject.DocumentAlrilixDataSet = data;
                rbusinessObject.DocumentInfoDivisa = divisa;
                rbusinessObject.Specializer = specializer;
                rbusinessObject.StateManager.SetBusinessState(BusinessStates.BusinessState.Readed);
                // All five targeting arguments go straight to the local ValidateField; this
                // wrapper checks none of them.
                rbusinessObject.ValidateField(fieldAlias, rowNumber, tableAlias, proposedValue, ref warningToIgnore);
                data = rbusinessObject.DocumentAlrilixDataSet;

            }
        }

        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        [Obsolete]
        protected virtual void CallWebServiceValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, object proposedValue, ref WarningMessageLogList warningToIgnore)
        {
        }

        /// <summary>
        ///     Realiza las llamadas a webservices. 
        ///     Siempre debe llamar al metodo de validacion posterior de la clase base
        /// </summary>
        protected virtual void CallWebServiceValidateField(string fieldAlias, IBaseElementItemRow row, object proposedValue)
        {
        }

        #endregion

        #region Execute Query

        /// <summary>
        /// Local entry point. It does not execute the query directly but lets
        /// ExecuteQueryWithRemoteControl choose where it runs.
        /// </summary>
        public void ExecuteQuery(ExecutableQuery executableQuery, out QueryResultSet resultSet)
        {
            ExecuteQueryWithRemoteControl(executableQuery, out resultSet);
        }

        /// <summary>
        /// Web entry for row-based query results. It converts the ID and returns the result of the
        /// Connection overload.
        /// </summary>
        [System.Web.Services.WebMethod(MessageName = "ExecuteQuery1")]
        public QueryResultSet ExecuteQuery(ExecutableQuery executableQuery, BaseConnectionID connectionID, InfoSystem infoSystem)
        {
            Connection aconection = new Connection(connectionID);
            return ExecuteQuery(executableQuery, aconection, infoSystem);
        }
        /// <summary>
        /// Builds a fresh instance for the connection and runs ExecuteQuery on it. The query is
        /// therefore dispatched again by that instance's own ExecuteQueryWithRemoteControl.
        /// </summary>
        public QueryResultSet ExecuteQuery(ExecutableQuery executableQuery, Connection connection, InfoSystem infoSystem)
        {
            QueryResultSet resultSet;
            lock (syncRootInstance)
            {
                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);

                rbusinessObject.ExecuteQuery(executableQuery, out resultSet);

                // The value is returned from inside the lock, which is released as the method
                // exits.
                return resultSet;
            }
        }

        /// <summary>
        /// Asks Dispatch which server mode applies to this type. For remote, the call goes to
        /// RemoteObject.ExecuteQuery with this object's connection and system info, which reaches
        /// the overload above on the remote side. For webservice, it calls the hook. Any other mode
        /// runs locally.
        /// </summary>
        protected virtual void ExecuteQueryWithRemoteControl(ExecutableQuery executableQuery, out QueryResultSet resultSet)
        {
            ServerModes usedServer;

            usedServer = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);

            switch (usedServer)
            {
                case ServerModes.remote:
                    resultSet = this.RemoteObject.ExecuteQuery(executableQuery, this.ConnectionInstance, this.InfoSystemInstance);
                    break;
                case ServerModes.webservice:
                    CallWebServiceExecuteQuery(executableQuery, out resultSet);
                    break;
                // Every mode other than remote and webservice falls through to local execution.
                default:
                    ExecuteQueryInternal(executableQuery, out resultSet);
                    break;
            }
        }

        /// <summary>
        /// Reads every row through a QueryExecutor and calls CheckData on this object when at least
        /// one row exists. It then calls CheckData on a business object for each other business
        /// name in the result's field info.
        /// </summary>
        protected virtual void ExecuteQueryInternal(ExecutableQuery executableQuery, out QueryResultSet resultSet)
        {
            QueryExecutor executor;
            resultSet = null;

            try
            {

                // The executor is disposed on both normal and exceptional exit from the block.
                using (executor = new QueryExecutor(executableQuery, this.ConnectionInstance, this.InfoSystemInstance))
                {
                    resultSet = executor.ReadAll();

                    // The check on this object is skipped for an empty result, but the loop over
                    // other businesses below still runs.
                    if (resultSet.Count > 0)
                        CheckData(resultSet);

                    // The copy means objects created below are added to this local dictionary only
                    // and never reach businessCache.
                    Dictionary<string, IBusinessObject> dic = new Dictionary<string, IBusinessObject>(this.businessCache);
                    // A name repeated in BusinessNameList reuses the object created the first
                    // time, and CheckData runs once for each occurrence.
                    foreach (string businessName in resultSet.InfoFields.BusinessNameList)
                    {
                        // The comparison is against Definition.BusinessName, so this object's own
                        // data is checked once, above, and not again in the loop.
                        if (businessName != this.Definition.BusinessName)
                        {
                            if (!dic.ContainsKey(businessName))
                            {
                                // The new object shares this instance's connection, system info
                                // and transaction, so its CheckData sees the same session.
                                dic.Add(businessName, (IBusinessObject)BusinessObjectFactory.CreateInstance(businessName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance));
                            }

                            ((IValidatorStateFull)dic[businessName]).CheckData(resultSet);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from CheckData, goes to ManageError tagged with
                // this method's name. If ManageError returns instead of throwing, resultSet is
                // null when ReadAll failed, or the set already read when a later step failed.
                ManageError("ExecuteQueryInternal", ex, null, null, null);
            }
        }

        /// <summary>
        ///     Realiza las llamadas a webservices. 
        /// </summary>
        protected virtual void CallWebServiceExecuteQuery(ExecutableQuery executableQuery, out QueryResultSet resultSet)
        {
            // The base hook returns no result. The webservice mode yields null unless a derived
            // class overrides this.
            resultSet = null;
        }

        #endregion

        #region Execute Query for a DataTableResult
        /// <summary>
        /// Web entry for the DataTable-shaped result. It only converts the ID.
        /// </summary>
        [System.Web.Services.WebMethod(MessageName = "ExecuteQueryDataTableResultSet")]
        public QueryDataTableResultSet ExecuteQueryDataTableResultSet(ExecutableQuery executableQuery, BaseConnectionID connectionID, InfoSystem infoSystem)
        {
            Connection aconection = new Connection(connectionID);
            return ExecuteQueryDataTableResultSet(executableQuery, aconection, infoSystem);
        }
        /// <summary>
        /// Same as the row-based Connection overload, but the fresh instance runs the DataTable
        /// variant of ExecuteQuery.
        /// </summary>
        public QueryDataTableResultSet ExecuteQueryDataTableResultSet(ExecutableQuery executableQuery, Connection connection, InfoSystem infoSystem)
        {
            QueryDataTableResultSet dataTableResultSet;
            lock (syncRootInstance)
            {
                BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> rbusinessObject = CreateBusinessInstance(connection, infoSystem);

                rbusinessObject.ExecuteQuery(executableQuery, out dataTableResultSet);

                return dataTableResultSet;
            }
        }

        /// <summary>
        /// DataTable counterpart of the local ExecuteQuery; dispatch is decided the same way.
        /// </summary>
        public void ExecuteQuery(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet)
        {
            ExecuteQueryWithRemoteControl(executableQuery, out dataTableResultSet);
        }

        /// <summary>
        /// Same mode choice as the row-based dispatcher. The remote case calls
        /// ExecuteQueryDataTableResultSet on the remote object.
        /// </summary>
        protected virtual void ExecuteQueryWithRemoteControl(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet)
        {
            ServerModes usedServer;

            usedServer = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);

            switch (usedServer)
            {
                case ServerModes.remote:
                    dataTableResultSet = this.RemoteObject.ExecuteQueryDataTableResultSet(executableQuery, this.ConnectionInstance, this.InfoSystemInstance);
                    break;
                case ServerModes.webservice:
                    CallWebServiceExecuteQuery(executableQuery, out dataTableResultSet);
                    break;
                default:
                    ExecuteQueryInternal(executableQuery, out dataTableResultSet);
                    break;
            }
        }

        /// <summary>
        /// Reads the result into a DataTable and checks it, following the same structure as the
        /// row-based version. The other businesses are obtained from InfoFields.GetEntityHost
        /// rather than from businessCache or the factory.
        /// </summary>
        protected virtual void ExecuteQueryInternal(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet)
        {
            dataTableResultSet = null;

            try
            {
                using (QueryExecutor executor = new QueryExecutor(executableQuery, this.ConnectionInstance, this.InfoSystemInstance))
                {
                    dataTableResultSet = executor.ReadDataTable();

                    // Emptiness is judged by the DataTable's row count, because this result type
                    // is checked through its table.
                    if (dataTableResultSet.DataTable.Rows.Count > 0)
                        CheckData(dataTableResultSet);

                    IEntityHost obj;
                    foreach (string businessName in dataTableResultSet.InfoFields.BusinessNameList)
                    {
                        // Here the name is compared against this.GetType().FullName, not
                        // Definition.BusinessName as in the row-based version.
                        if (businessName != this.GetType().FullName)
                        {
                            obj = dataTableResultSet.InfoFields.GetEntityHost(businessName, this.ConnectionInstance, this.InfoSystemInstance);

                            // Only hosts that implement IValidatorStateFull are checked; any other
                            // host is skipped without error.
                            if (obj is IValidatorStateFull)
                            {
                                ((IValidatorStateFull)obj).CheckData(dataTableResultSet);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to ManageError under the same tag as the row-based version, so a log
                // entry does not tell the two variants apart.
                ManageError("ExecuteQueryInternal", ex, null, null, null);
            }
        }

        /// <summary>
        ///     Realiza las llamadas a webservices. 
        /// </summary>
        protected virtual void CallWebServiceExecuteQuery(ExecutableQuery executableQuery, out QueryDataTableResultSet dataTableResultSet)
        {
            // The base hook returns no table, so the webservice mode yields null unless a derived
            // class overrides it.
            dataTableResultSet = null;
        }
        #endregion
    }
}
