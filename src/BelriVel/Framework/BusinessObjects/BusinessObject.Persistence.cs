/*
 * Persists a generic business object: reading, creating, saving and deleting its document, plus
 * the static helpers that rebuild its element collections from the document dataset. Read, save
 * and delete first ask Dispatch.GetUsedServer where to run. Remote mode calls RemoteObject with
 * dataset events unlinked and reloads from the returned master collection, Soap mode calls
 * web-service helpers, and any other mode runs the local Pre*Internal wrappers. Those wrappers
 * suspend the StateManager, call the virtual *Internal method that talks to
 * BusinessObjectDataLayerInstance, resume, then update state and raise the document change events.
 * Save and delete share transactionInstance, opening and closing a local transaction only when
 * none is already held.
 */
using System;
using System.ComponentModel;
using System.Data;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessRelations;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessStatesManager;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.BusinessDescriptors;
using System.Web.Services;
using BelriVel.Framework.Configuration;
using System.Reflection;
using BelriVel.Framework.Factory;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> : MarshalByRefObject, ISmartReader, IInternalOperations, IBusinessObjectPlus
		where TDataSet : EntityDataSet
        where TEntity : EntityDefinition
		where TBusinessObjectDataLayer : BusinessObjectDataLayer<TDataSet, TEntity>
	{
        #region Remote invocation

        /// <summary>
        /// Reads the document by key wherever the dispatcher says it should run. readOnlyValidDate
        /// picks between the ReadOnlyValidDate and Read variants in every mode.
        /// </summary>
        private void ReadWithRemoteControl(BaseBusinessKey keys, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
        {
            // vedere se attivare la remotizzazione
            ServerModes usedServer = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
            switch (usedServer)
            {
                case ServerModes.Remote:
                    // Dataset events stay unlinked for the whole remote round trip, including
                    // LoadObjects, and are linked again only after the returned objects are
                    // loaded.
                    BreakLinkAlrilixDataSetEvents();
                    // RemoteTrip is true from here until the reload below has finished, and is
                    // reset just before returning.
                    this.RemoteTrip = true;

                    IBaseElementRows masterDictionary;
                    InfoDivisa divisaInfo;

                    if (readOnlyValidDate)
                    {
                        // Both remote calls return the master collection and the currency info
                        // through out parameters, and may replace the warning list through its ref
                        // parameter.
                        RemoteObject.ReadOnlyValidDate(keys, this.ConnectionInstance, this.InfoSystemInstance, out masterDictionary, out divisaInfo, ref warningToIgnore, specializer);
                    }
                    else
                    {
                        RemoteObject.Read(keys, this.ConnectionInstance, this.InfoSystemInstance, out masterDictionary, out divisaInfo, ref warningToIgnore, specializer);
                    }

                    // Rebuilds this object's contents from the master collection sent back by the
                    // remote side.
                    LoadObjects(masterDictionary);
                    this.LinkAlrilixDataSetEvents();
                    // passaggio dell'InfoDivisa
                    this.DocumentInfoDivisa = divisaInfo;
                    // Aggiorno l'elenco da ignorare
                    this.WarningMessageLogListToIgnore = warningToIgnore;

                    this.RemoteTrip = false;
                    return;
                case ServerModes.Soap:
                    try
                    {
                        BreakLinkAlrilixDataSetEvents();

                        if (readOnlyValidDate)
                        {
                            CallWebServiceReadOnlyValiddate(keys, ref warningToIgnore);
                        }
                        else
                        {
                            CallWebServiceRead(keys, ref warningToIgnore);
                        }
                    }
                    catch (AlrilixException alrilixExc)
                    {
                        // Relinks events before ManageError, so the error path also ends with
                        // events linked, as the normal path does below.
                        LinkAlrilixDataSetEvents();
                        ManageError("ReadWithRemoteControl", alrilixExc, warningToIgnore, null, null, null);
                    }
                    LinkAlrilixDataSetEvents();
                    return;
                default:
                    // Local mode runs the full read with state handling, and businessIsValid is
                    // set once PreReadInternal returns.
                    PreReadInternal(keys, readOnlyValidDate);
                    businessIsValid = true;
                    return; /* ServerModes.Locale */
            }
        }

        #endregion // Remote invocation

        #region Transaction management

        /// <summary>
        /// Chiude la transazione locale
        /// </summary>
        /// <param name="localTransaction">Apertura/Chiusura transazione</param>
        /// <param name="exc">Eccezione</param>
        private void ManageLocalTransaction(bool localTransaction, Exception exc)
        {
            // Acts only when the caller opened this transaction itself; a transaction that already
            // existed is left for its owner to close.
            if (localTransaction && this.transactionInstance != null)
            {
                // A blocking warning forces a rollback even without an exception. For example,
                // SaveInternal returning normally with a blocking warning in the list still undoes
                // the writes.
                if (exc != null || this.WarningMessageLogListToIgnore.HasBlockingWarning)
                {// rollback transazione
                    this.transactionInstance.Rollback();
                }
                else
                {// fine regolare transazione
                    this.transactionInstance.Commit();
                }
                // Disposing and clearing the field lets the next CreateLocalTransaction open a
                // fresh transaction.
                this.transactionInstance.Dispose();
                this.transactionInstance = null;
            }
        }

        /// <summary>
        /// Apre una transazione locale se non esiste una transazione esterna
        /// </summary>
        /// <returns>True se apre la transazione</returns>
        private bool CreateLocalTransaction()
        {
            bool localTransaction = false;

            // An existing transactionInstance counts as external: it is reused, false is returned,
            // and ManageLocalTransaction will then neither commit nor dispose it.
            if (this.transactionInstance == null)
            {// Apro transazione locale
                this.transactionInstance = connection.BeginGenericTransaction();
                localTransaction = true;
            }
            return localTransaction;
        }

        #endregion // Transaction management

        #region Local operations

        /// <summary>
        /// Nuovo documento in locale (<see cref="NewInternal"/>) con la gestione dello stato.
        /// </summary>
        private void PreNewInternal()
        {
            Exception exception = null;
            // The state check runs before any data is touched; New is called here only when CanNew
            // is false, and again below once the work succeeds.
            if (!StateManager.CanNew)
            {
                StateManager.New();
            }

            // Keeps the dataset that NewInternal is about to replace, so the change events receive
            // both the old and the new one.
            TDataSet oldValue = this.DocumentAlrilixDataSet;
            try
            {
                // The exception is caught and stored rather than rethrown, so Resume below runs on
                // both success and failure.
                StateManager.Suspend();
                // Copied to a local because a property can't be passed by ref.
                WarningMessageLogList warningToIgnore = this.WarningMessageLogListToIgnore;
                this.NewInternal(ref warningToIgnore);
            }
            catch (Exception e)
            {
                exception = e;
            }
            StateManager.Resume();

            if (exception != null)
            {
                // On failure the state is marked invalid and the stored exception is handed to
                // ManageError only after Resume.
                StateManager.IsValid = false;
                ManageError("PreNewInternal", exception, null, null, null);
            }
            else
            {
                // Validity means no blocking warning. The state moves to New only when valid, but
                // the change events are raised either way.
                StateManager.IsValid = !this.WarningMessageLogListToIgnore.HasBlockingWarning;
                if (StateManager.IsValid)
                {
                    StateManager.New();
                }
                this.OnChangingDocument(oldValue, this.DocumentAlrilixDataSet); // the form shows the values NewInternal set after its new data set
                this.OnChangedDocument(oldValue, this.DocumentAlrilixDataSet);
            }
        }

        /// <summary>
        /// Nuovo dataset del documento dal data layer, con la riga master aggiunta alla collezione master.
        /// </summary>
        public virtual void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            TDataSet dataSet;
            // The data layer fills the infoDivisa field and a new dataset, using the current
            // transaction and warning list.
            this.BusinessObjectDataLayerInstance.New(this.ConnectionInstance, this.InfoSystemInstance, out this.infoDivisa, out dataSet,
                                                     this.Specializer, this.TransactionInstance, ref warningToIgnore);
            // The handler is set only for the dataset assignment and cleared in finally even if
            // the setter throws, so AddMasterNewRow applies to this assignment alone.
            this.addMasterNewRowHandler = AddMasterNewRow;
            try
            {
                this.DocumentAlrilixDataSetWOChangeDoc = dataSet; // PreNewInternal raises the document change once, after the business' NewInternal
            }
            finally
            {
                this.addMasterNewRowHandler = null;
            }
        }

        /// <summary>
        /// Lettura in locale del documento con la chiave data.
        /// </summary>
        private void PreReadInternal(BaseBusinessKey keys, bool readOnlyValidDate)
        {
            Exception exception = null;
            // Same state check as PreNewInternal, with Read in place of New.
            if (!StateManager.CanRead)
            {
                StateManager.Read();
            }

            TDataSet oldValue = this.DocumentAlrilixDataSet;
            try
            {
                StateManager.Suspend();
                WarningMessageLogList warningToIgnore = this.WarningMessageLogListToIgnore;
                // ReadInternal swaps the dataset without raising events; they are raised once
                // below with the old and new datasets.
                this.ReadInternal(keys, readOnlyValidDate, ref warningToIgnore);
            }
            catch (Exception e)
            {
                exception = e;
            }
            StateManager.Resume();

            if (exception != null)
            {
                StateManager.IsValid = false;
                ManageError("PreReadInternal", exception, null, null, null);
            }
            else
            {
                StateManager.IsValid = !this.WarningMessageLogListToIgnore.HasBlockingWarning;
                if (StateManager.IsValid)
                {
                    StateManager.Read();
                }
                this.OnChangingDocument(oldValue, this.DocumentAlrilixDataSet);
                this.OnChangedDocument(oldValue, this.DocumentAlrilixDataSet);
            }
        }

        /// <summary>
        /// Salvataggio in locale (in transazione locale se non ce n'è una esterna); dopo SaveAndNew un nuovo documento.
        /// </summary>
        private void PreSaveInternal(bool fromSaveAndNew)
        {
            // State check before anything else; Save is called again below only after a clean
            // save.
            if (!StateManager.CanSave)
            {
                StateManager.Save();
            }

            Exception exception = null;
            // Ends the edit on the first master item so its pending values are committed before
            // saving. Errors there go to ManageError rather than stopping this method.
            AttachDetached(this);

            // When the flag is set, property values are copied into the dataset before validation
            // and saving; the base PropertiesToData does nothing.
            if (this.batchPropertiesToDataDuringSave)
            {
                this.PropertiesToData(this.DocumentAlrilixDataSet);
            }

            bool localTransaction = false;
            try
            {
                StateManager.Suspend();
                // i controlli del documento (CustomValidateDocument) prima del salvataggio, fuori dalla transazione locale (le loro letture ne aprono una propria)
                this.ValidateDocument(SaveActions.ValidateDocument);
                // The transaction opens only after validation. If ValidateDocument throws,
                // localTransaction is still false and ManageLocalTransaction does nothing.
                localTransaction = this.CreateLocalTransaction();
                WarningMessageLogList warningToIgnore = this.WarningMessageLogListToIgnore;
                this.SaveInternal(ref warningToIgnore, fromSaveAndNew);
            }
            catch (Exception e)
            {
                exception = e;
            }
            // The transaction is committed or rolled back, according to the exception and blocking
            // warnings, before the state manager resumes.
            this.ManageLocalTransaction(localTransaction, exception);
            StateManager.Resume();

            if (exception != null)
            {
                ManageError("PreSaveInternal", exception, null, null, null);
            }
            else if (StateManager.CurrentBusinessState.CanSave && !this.WarningMessageLogListToIgnore.HasBlockingWarning)
            {
                StateManager.Save();
            }

            // New is called whenever fromSaveAndNew is true and control reaches this point,
            // whatever the save outcome was.
            if (fromSaveAndNew)
            {
                this.New();
            }
        }

        /// <summary>
        /// Cancellazione in locale, del documento corrente o (useKey) di quello con la chiave data.
        /// </summary>
        private void PreDeleteInternal(bool useKey, BaseBusinessKey keys)
        {
            Exception exception = null;

            // A delete by key works on another document, so the state check, Suspend/Resume, the
            // Delete transition and the change events all apply only when useKey is false.
            if (!useKey && !StateManager.CanDelete)
            {
                StateManager.Delete();
            }

            TDataSet oldValue = this.DocumentAlrilixDataSet;
            bool localTransaction = false;
            try
            {
                if (!useKey)
                {
                    StateManager.Suspend();
                }
                // Also opens a local transaction only when none is held, so the reference check
                // and the delete share one transaction.
                localTransaction = this.CreateLocalTransaction();
                WarningMessageLogList warningToIgnore = this.WarningMessageLogListToIgnore;
                this.DeleteInternal(useKey, keys, ref warningToIgnore);
            }
            catch (Exception e)
            {
                exception = e;
            }
            this.ManageLocalTransaction(localTransaction, exception);

            if (!useKey)
            {
                StateManager.Resume();
            }

            if (exception != null)
            {
                ManageError("PreDeleteInternal", exception, null, null, null);
            }
            else
            {
                // With useKey false and no blocking warning the state moves to Delete; a blocking
                // warning has already rolled the transaction back.
                if (!useKey && !this.WarningMessageLogListToIgnore.HasBlockingWarning)
                {
                    StateManager.Delete();
                }

                if (!useKey)
                {
                    this.OnChangingDocument(oldValue, this.DocumentAlrilixDataSet);
                    this.OnChangedDocument(oldValue, this.DocumentAlrilixDataSet);
                }
            }
        }

        #endregion // Local operations

        #region Read

        /// <summary>
        /// Loads the dataset for the key through the data layer, passing the state manager's
        /// current deserialization level and the current transaction.
        /// </summary>
        protected virtual void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
        {
            TDataSet dataSet; // dizionario

            if (readOnlyValidDate)
            {
                this.BusinessObjectDataLayerInstance.ReadOnlyValidDate(this.ConnectionInstance, this.InfoSystemInstance,
                                                                       out this.infoDivisa, key, this.StateManager.CurrentDeserializationLevel, out dataSet,
                                                                       this.Specializer, this.transactionInstance, ref warningToIgnore);
            }
            else
            {
                this.BusinessObjectDataLayerInstance.Read(this.ConnectionInstance, this.InfoSystemInstance,
                                                          out this.infoDivisa, key, this.StateManager.CurrentDeserializationLevel, out dataSet,
                                                          this.Specializer, this.transactionInstance, ref warningToIgnore);
            }
            // Assigned without raising change events; PreReadInternal raises them once afterwards.
            this.DocumentAlrilixDataSetWOChangeDoc = dataSet;
        }

        #endregion // Read

        #region Properties to Data (in Save)

        /// <summary>
        /// Hook for copying property values into ds; PreSaveInternal calls it only when
        /// batchPropertiesToDataDuringSave is set.
        /// </summary>
        protected virtual void PropertiesToData(TDataSet ds) { }

        #endregion // Properties to Data

        #region Data to Properties (Read)

        /// <summary>
        /// Ignores ds and rebuilds the master collection from DocumentAlrilixDataSet.
        /// </summary>
        protected virtual void CallDataToProperties(TDataSet ds)
        {
            DataToMasterCollection();
        }

        protected virtual void DataToMasterCollection()
        {
            DataToMasterCollection(this, DocumentAlrilixDataSet);
        }

        /// <summary>
        /// The master collection property is the one named after the master table alias. If the
        /// master alias is Head, a property Head must exist in propCache; otherwise nothing is
        /// built. stateManager may be null, in which case the loading flag is not touched.
        /// </summary>
        public static void DataToMasterCollection(IEntityHost entityHost, IPropertiesCache propCache, TDataSet documentAlrilixDataSet, StateManager stateManager)
        {
            if (stateManager != null)
                stateManager.IsLoading = true;
            
            var propName = entityHost.DefinitionEntity.MasterTable.Alias;
            if (propCache.ContainsProperty(propName))
            {
                var parametersObject = new object[4];
                var masterCollectionPropertyInfo = propCache.GetPropertyInfo(propName).Info;
                // First constructor argument is the master table; the second and third are true
                // and null, unlike the false and parent item row that DataToElements passes for
                // nested collections.
                parametersObject[0] = documentAlrilixDataSet.Tables[propName];
                parametersObject[1] = true;
                parametersObject[2] = null;
                parametersObject[3] = entityHost;

                // CreateInstance picks the constructor of the property's own type that matches
                // these four arguments; the result must implement IBaseElementRows or the cast
                // throws.
                IBaseElementRows masterDictionary =
                    (IBaseElementRows)masterCollectionPropertyInfo.PropertyType.Assembly.CreateInstance(
                        masterCollectionPropertyInfo.PropertyType.FullName,
                        false,
                        BindingFlags.CreateInstance, null, parametersObject, null, null);

                propCache.SetValue(propName, masterDictionary);
            }

            if (stateManager != null)
                stateManager.IsLoading = false;
        }

        /// <summary>
        /// Same as the overload above, but takes everything from one IBusinessObject, whose
        /// StateManager must not be null.
        /// </summary>
        public static void DataToMasterCollection(IBusinessObject business, TDataSet documentAlrilixDataSet)
        {
            business.StateManager.IsLoading = true;
            string propName = business.DefinitionEntity.MasterTable.Alias;
            if (business.ContainsProperty(propName))
            {
                object[] parametersObject = new object[4];
                PropertyInfo masterCollectionPropertyInfo = business.GetPropertyInfo(propName).Info;
                parametersObject[0] = documentAlrilixDataSet.Tables[propName];
                parametersObject[1] = true;
                parametersObject[2] = null;
                parametersObject[3] = business;

                IBaseElementRows masterDictionary =
                    (IBaseElementRows)masterCollectionPropertyInfo.PropertyType.Assembly.CreateInstance(
                        masterCollectionPropertyInfo.PropertyType.FullName, false,
                        BindingFlags.CreateInstance, null, parametersObject, null, null);

                business.SetValue(propName, masterDictionary);
            }
            business.StateManager.IsLoading = false;
        }

        public static void DataToProperties(object instance, TEntity entityDefinition, TDataSet documentDataSet)
        {
            // The entity definition is cast to IBusinessObject and serves as the business passed
            // to the element collections, starting from the master table.
            DataToElements(instance, (IBusinessObject)entityDefinition, documentDataSet, entityDefinition.MasterTable);
        }

        /// <summary>
        /// Copies one row into the object's properties, one alias at a time, and only for aliases
        /// that have a column of the same name in the row's table. A non-IBusinessObject instance
        /// is ignored.
        /// </summary>
        public static void RowDataToProperties(object instance, AlrilixDataRow row)
        {
            if (instance is IBusinessObject busObj)
            {
                foreach (string propertyName in busObj.AliasList)
                {
                    PropertyInfo propertyInfo = busObj.GetPropertyInfo(propertyName).Info;
                    if (row.Table.Columns.Contains(propertyName))
                    {
                        object value = row[propertyName];

                        Type propertyType = propertyInfo.PropertyType;
                        // Covers enum properties and generic types whose first argument is an
                        // enum, such as a nullable enum: a Nullable<Status> property has
                        // IsGenericType true and Status as first argument, so it takes this
                        // branch.
                        if (propertyType.IsEnum || (propertyType.IsGenericType && propertyType.GetGenericArguments()[0].IsEnum))
                        {
                            // The cell value must be an AlrilixInt here; EnumManager turns it into
                            // a value of the property type.
                            value = EnumManager.GetValueFromAlrilixInt((AlrilixInt)value, propertyType);
                        }
                        else if (value != null && AlrilixTypeConverter.GetAlrilixDbTypeEnum(propertyType) !=  AlrilixDbTypes.None)
                        {
                            // Null cells and types with no Alrilix db type are set unconverted.
                            value = Convert.ChangeType(value, propertyType);
                        }
                        
                        busObj.SetValue(propertyName, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds an item to the master collection for each master row that is not Deleted or
        /// Detached, then fills that item's nested collections.
        /// </summary>
        public static void DataToElementsFromMaster(object businessToAnalyze, TEntity entityDefinition, TDataSet documentDataSet,
                                          ITableDescriptorView current)
        {
            if (businessToAnalyze is IBusinessObject analyzed)
            {
                IBaseElementRows masterCollection = analyzed.MasterCollection;
                // Analizzo le righe della tabella Master
                var masterRows = (AlrilixDataRow[])documentDataSet.Tables[entityDefinition.MasterTable.Alias].Select(null, null, DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.ModifiedOriginal);
                foreach (var row in masterRows)
                {
                    object itemRow = masterCollection.AddNewItemWithExestingRow(row);
                    // The master table descriptor becomes current, so only relations whose parent
                    // is the master table are followed for these items.
                    DataToElements(itemRow, businessToAnalyze, documentDataSet, entityDefinition.Tables[entityDefinition.MasterTable.Alias]);
                }
            }
        }

        /// <summary>
        /// Fills every collection property marked with MappingElementAttribute, then recurses into
        /// each new item. For an item row, children come through the relation from current to the
        /// mapped table; for the business itself, all live rows of the mapped table are used.
        /// </summary>
        public static void DataToElements(object instance, object businessObject, TDataSet documentDataSet, ITableDescriptorView current)
        {
            Type type = instance.GetType();
            PropertyInfo[] propertyInfoArray = type.GetProperties(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
            foreach (PropertyInfo propertyInfo in propertyInfoArray)
            {
                // Attributes are searched with inheritance, and only the first one found is used.
                object[] customAttributes = propertyInfo.GetCustomAttributes(typeof(MappingElementAttribute), true);
                if (customAttributes.GetLength(0) > 0)
                {
                    MappingElementAttribute attribute = (MappingElementAttribute)customAttributes[0];
                    // se la tabella DataSet non è presente vuol dire che non appartiene all'xmlDefinition specializzato 
                    if (documentDataSet.Tables.Contains(attribute.AliasElement) && propertyInfo.PropertyType.GetInterface(typeof(IBaseElementRows).FullName, false) != null)
                    {
                        // The parent argument is null when instance is not an item row, for
                        // example the business itself at the top level.
                        object[] parameters = new object[]
						{
							documentDataSet[attribute.AliasElement],
							false,
							instance as IBaseElementItemRow,
							businessObject
						};
                        object value = propertyInfo.PropertyType.Assembly.CreateInstance(propertyInfo.PropertyType.FullName, false, BindingFlags.CreateInstance, null, parameters, null, null);

                        // A read-only property still gets its collection built and filled below,
                        // but it is not assigned to the instance.
                        if (propertyInfo.CanWrite)
                            type.InvokeMember(propertyInfo.Name, BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, instance, new[] { value });

                        IBaseElementRows dictionary = (IBaseElementRows)value;
                        // The descriptor comes from either interface and stays null for other
                        // objects, which limits the recursion below.
                        IEntityView entityDescriptorView = null;
                        if (businessObject is IBusinessObject)
                        {
                            entityDescriptorView = ((IBusinessObject)businessObject).DefinitionEntity;
                        }
                        else if (businessObject is IEntityHost)
                        {
                            entityDescriptorView = ((IEntityHost)businessObject).DefinitionEntity;
                        }
                        if (instance is IBaseElementItemRow)
                        {
                            IBaseElementItemRow currentRow = instance as IBaseElementItemRow;
                            // Ricerco se esiste la relazione
                            string relationName = null;
                            if (entityDescriptorView != null)
                            {
                                // The loop keeps going after a match, so when two relations link
                                // the same parent and child aliases, the later one's name is used.
                                foreach (IRelationDescriptorView current2 in entityDescriptorView.Relations)
                                {
                                    if (current2.ChildTable.Alias == attribute.AliasElement &&
                                        current2.ParentTable.Alias == current.Alias)
                                    {
                                        relationName = current2.Name;
                                    }
                                }
                            }
                            // Without a matching relation the new collection stays empty for this
                            // item.
                            if (relationName != null)
                            {
                                // Analizzo le righe Child
                                var childRows = (AlrilixDataRow[])currentRow.AssociatedRow.GetChildRows(relationName);
                                foreach (var childRow in childRows)
                                {
                                    // Deleted and Detached child rows are skipped.
                                    if (childRow.RowState == DataRowState.Unchanged ||
                                        childRow.RowState == DataRowState.Added ||
                                        childRow.RowState == DataRowState.Modified)
                                    {
                                        object itemRow = dictionary.AddNewItemWithExestingRow(childRow);
                                        // entityDescriptorView is non-null here, because
                                        // relationName is only set when a descriptor was found.
                                        DataToElements(itemRow, businessObject, documentDataSet, entityDescriptorView.Tables[attribute.AliasElement]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // At top level every live row of the table goes into the collection,
                            // with no filter by parent.
                            var rows = (AlrilixDataRow[])documentDataSet.Tables[attribute.AliasElement].Select(null, null, System.Data.DataViewRowState.Unchanged | System.Data.DataViewRowState.Added | System.Data.DataViewRowState.ModifiedCurrent | System.Data.DataViewRowState.ModifiedOriginal);
                            foreach (var row in rows)
                            {
                                object itemRow = dictionary.AddNewItemWithExestingRow(row);
                                // Without a descriptor rows are still added, but their own nested
                                // collections are not filled.
                                if (entityDescriptorView != null)
                                {
                                    DataToElements(itemRow, businessObject, documentDataSet, entityDescriptorView.Tables[attribute.AliasElement]);
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion  // Data to Properties

        #region READ forwarders

        /// <summary>
        /// Starts with a fresh warning list, whose TreatWarningsAsErrors comes from the flag, and
        /// forwards to the ref overload.
        /// </summary>
        public void Read(BaseBusinessKey keys, bool warningsAsErros)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = warningsAsErros;
            this.Read(keys, ref warningToIgnore);
        }


        #endregion // READ forwarders

        #region Save

        /// <summary>
        /// Saves the current dataset through the data layer, inside whatever transaction the caller
        /// holds.
        /// </summary>
        protected virtual void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {
            // dizionario
            TDataSet dataSet = DocumentAlrilixDataSet;

            // ora posso fare la Save a livello di TAdapter provando la modifica sui dati
            if (fromSaveAndNew)
            {
                // For SaveAndNew the data is saved without requery and the dataset is not
                // reassigned; PreSaveInternal then calls New, which replaces it.
                BusinessObjectDataLayerInstance.SaveNoRequery(this.ConnectionInstance, this.InfoSystemInstance, this.infoDivisa, ref dataSet, this.Specializer, this.TransactionInstance, ref warningToIgnore);
            }
            else
            {
                // Save may return a different dataset through ref, and it is stored without
                // raising change events.
                BusinessObjectDataLayerInstance.Save(this.ConnectionInstance, this.InfoSystemInstance, this.infoDivisa, ref dataSet, this.Specializer, this.TransactionInstance, ref warningToIgnore);
                this.DocumentAlrilixDataSetWOChangeDoc = dataSet;
            }
        }

        #endregion // Save

        #region SaveWithRemoteControl

        /// <summary>
        /// Save counterpart of ReadWithRemoteControl.
        /// </summary>
        private void SaveWithRemoteControl(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {
            // vedere se attivare la remotizzazione
            ServerModes usedServer = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
            switch (usedServer)
            {
                case ServerModes.Remote:
                    BreakLinkAlrilixDataSetEvents();
                    this.RemoteTrip = true;

                    IBaseElementRows masterDictionary = MasterCollection;
                    if (fromSaveAndNew)
                    {
                        // SaveAndNew passes the warning list by value, so the copy-back below
                        // stores the same list object that was passed in.
                        RemoteObject.SaveAndNew(this.ConnectionInstance, this.InfoSystemInstance, this.DocumentInfoDivisa, ref masterDictionary, warningToIgnore, specializer);
                    }
                    else
                    {
                        RemoteObject.Save(this.ConnectionInstance, this.InfoSystemInstance, this.DocumentInfoDivisa, ref masterDictionary, ref warningToIgnore, specializer);
                    }
                    // Aggiorno l'elenco da ignorare
                    this.WarningMessageLogListToIgnore = warningToIgnore;

                    // Here events are linked again before LoadObjects, the reverse of the order
                    // used in the remote read.
                    this.LinkAlrilixDataSetEvents();
                    LoadObjects(masterDictionary);
                    
                    // The remote path sets the state directly, NewData after SaveAndNew and Readed
                    // otherwise, with no check for blocking warnings.
                    if (fromSaveAndNew)
                        StateManager.SetBusinessState(BusinessState.NewData);
                    else
                        StateManager.SetBusinessState(BusinessState.Readed);
                    
                    this.RemoteTrip = false;
                    return;
                case ServerModes.Soap:
                    BreakLinkAlrilixDataSetEvents();

                    // Unlike the Soap read, this path has no catch, so errors from the web-service
                    // call pass straight to the caller.
                    CallWebServiceSave(ref warningToIgnore, fromSaveAndNew);

                    LinkAlrilixDataSetEvents();

                    return;
                default:
                    // Local mode runs the full save with its transaction and state handling.
                    PreSaveInternal(fromSaveAndNew);
                    businessIsValid = true;
                    return; /* ServerModes.Locale */
            }
        }

        #endregion // SaveWithRemoteControl

        #region Delete

        public void Delete(BaseBusinessKey key, ref WarningMessageLogList warningToIgnore)
        {
            // The caller's list becomes the object's list first, so the local delete reads its
            // warnings from it.
            this.WarningMessageLogListToIgnore = warningToIgnore;
            this.DeleteWithRemoteControl(true, key, ref warningToIgnore);
        }
        public void Delete(BaseBusinessKey key)
        {
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            // The default list does not treat warnings as errors.
            warningToIgnore.TreatWarningsAsErrors = false;
            this.Delete(key, ref warningToIgnore);
        }

        protected virtual void DeleteInternal(bool useKey, BaseBusinessKey keys, ref WarningMessageLogList warningToIgnore)
        {
            // The reference check always runs first, on the given keys for a delete by key and on
            // CurrentKey otherwise.
            string entityName = CurrentView.BusinessName;
            BaseBusinessKey entityKeys = useKey ? keys : CurrentKey;
            string referenceFound = BusinessRelationManager.IsBusinessReferenceUsed(entityName, entityKeys, ConnectionInstance, InfoSystemInstance, TransactionInstance);
            // A non-null result names a reference still in use; the delete is refused with
            // SYS99200 before any data is touched.
            if (referenceFound != null)
            {
                string msg = BusinessObjectDataLayer<TDataSet, TEntity>.CreateRefIntegrityMessage(keys, CurrentView);
                throw new AlrilixException(SystemErrors.SYS99200, msg, referenceFound);
            }

            // A delete by key goes straight to the data layer; otherwise the master row is removed
            // from the dataset and the whole dataset is sent to the data layer.
            if (useKey)
            {
                BusinessObjectDataLayerInstance.Delete(this.ConnectionInstance, this.InfoSystemInstance, keys, this.Specializer, this.TransactionInstance, ref warningToIgnore);
            }
            else
            {
                TDataSet dataSet = DocumentAlrilixDataSet;

                DeleteMasterRow(this, this.Definition, dataSet);

                // ora posso fare la Delete a livello di TAdapter
                BusinessObjectDataLayerInstance.Delete(this.ConnectionInstance, this.InfoSystemInstance, dataSet, this.Specializer, this.TransactionInstance, ref warningToIgnore);
                // Stored without raising change events; PreDeleteInternal raises them for a delete
                // of the current document.
                this.DocumentAlrilixDataSetWOChangeDoc = dataSet;
            }
        }

        #endregion // Delete

        #region DeleteWithRemoteControl

        protected virtual void DeleteWithRemoteControl(bool useKey, BaseBusinessKey key, ref WarningMessageLogList warningToIgnore)
        {
            // vedere se attivare la remotizzazione
            ServerModes usedServer = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
            switch (usedServer)
            {
                // A remote delete by key neither sets RemoteTrip nor reloads anything, since the
                // current document is not involved.
                case ServerModes.Remote:
                    {
                        if (useKey)
                        {
                            BreakLinkAlrilixDataSetEvents();
                            RemoteObject.Delete(key, this.ConnectionInstance, this.InfoSystemInstance, ref warningToIgnore, specializer);
                            this.LinkAlrilixDataSetEvents();
                        }
                        else
                        {
                            BreakLinkAlrilixDataSetEvents();
                            this.RemoteTrip = true;

                            IBaseElementRows masterDictionary = MasterCollection;

                            // For the current document the master collection goes by ref and is
                            // reloaded from what comes back, together with the updated warning
                            // list.
                            RemoteObject.Delete(ref masterDictionary, this.ConnectionInstance, this.InfoSystemInstance, ref warningToIgnore, specializer);
                            // Aggiorno l'elenco da ignorare
                            this.WarningMessageLogListToIgnore = warningToIgnore;
                            LoadObjects(masterDictionary);

                            this.LinkAlrilixDataSetEvents();
                            this.RemoteTrip = false;
                        }
                        return;
                    }
                case ServerModes.Soap:
                    BreakLinkAlrilixDataSetEvents();

                    CallWebServiceDelete(useKey, key, ref warningToIgnore);

                    LinkAlrilixDataSetEvents();

                    return;
                default:
                    // Local mode runs the full delete with its transaction and state handling.
                    PreDeleteInternal(useKey, key);
                    businessIsValid = true;
                    return; /* ServerModes.Locale */
            }

        }

        #endregion // DeleteWithRemoteControl

        #region SystemObjects

        /// <summary>
        /// Only for a connection that uses an IDSession: the connection manager rebuilds the
        /// connection and infoSystem fields in place from that session. The batch info is passed as
        /// null and its result is discarded.
        /// </summary>
        protected void CreateSystemObjectsByIDSession()
        {
            // Se mi trovo in IDSession allora devo ricostituire il connection (se sono nello stesso thread non cambia nulla
            if (this.connection.UseOnlyIDSession)
            {
                var batchInfoSystem = (BatchProcessInfoSystem)null;

                IConnectionManager connectionManager = LoginFactory.CreateIConnectionManagerInstance();

                connectionManager.CreateSystemObjectsByIDSession(this.connection.IDSession,
                    ref this.connection, ref this.infoSystem, ref batchInfoSystem);
            }
        }

        #endregion // SystemObjects

        #region Error management

        /// <summary>
        /// Returns silently for null; otherwise it always throws. With TreatWarningsAsErrors on,
        /// the exception is wrapped into an ExceptionWarningList that carries the warnings; with it
        /// off, the same exception is thrown again.
        /// </summary>
        [Obsolete("utilizzare throw semplice")]
        protected static void ThrowError(Exception exc, WarningMessageLogList warningToIgnore)
        {
            if (exc != null)
            {
                bool usingWarningAsErrors = warningToIgnore != null && warningToIgnore.TreatWarningsAsErrors;

                // Se è già una AlrilixExceptionWarningList va ributtata così com'è (se notreat)
                if (exc is ExceptionWarningList)
                {
                    // An existing ExceptionWarningList gets the warnings added to it rather than
                    // being wrapped again.
                    if (usingWarningAsErrors)
                    {
                        ExceptionWarningList baseException = (ExceptionWarningList)exc;
                        baseException.Add(warningToIgnore);
                        throw baseException;
                    }
                    else
                    {
                        throw exc;
                    }
                }
                else if (exc is BaseExceptionList)
                {
                    if (usingWarningAsErrors)
                    {
                        ExceptionWarningList exceptionWarningList = new ExceptionWarningList((BaseExceptionList)exc, ref warningToIgnore);
                        throw exceptionWarningList;
                    }
                    else
                    {
                        throw exc;
                    }
                }
                else if (exc is AlrilixException)
                {
                    // A single AlrilixException is placed in a new list and then wrapped, the same
                    // way BaseException is handled below.
                    if (usingWarningAsErrors)
                    {
                        BaseExceptionList bel = new BaseExceptionList();
                        bel.Add((AlrilixException)exc);
                        ExceptionWarningList exceptionWarningList = new ExceptionWarningList(bel, ref warningToIgnore);
                        throw exceptionWarningList;
                    }
                    else
                    {
                        throw exc;
                    }
                }
                else if (exc is BaseException)
                {
                    if (usingWarningAsErrors)
                    {
                        BaseExceptionList bel = new BaseExceptionList();
                        bel.Add((BaseException)exc);
                        ExceptionWarningList exceptionWarningList = new ExceptionWarningList(bel, ref warningToIgnore);
                        throw exceptionWarningList;
                    }
                    else
                    {
                        throw exc;
                    }
                }
                else
                {
                    if (usingWarningAsErrors)
                    {
                        // Any other exception is wrapped as the inner exception of a BaseException
                        // with SYS00000 before being listed.
                        BaseException alrilixException = new BaseException(SystemErrors.SYS00000, exc);
                        BaseExceptionList bel = new BaseExceptionList();
                        bel.Add(alrilixException);
                        ExceptionWarningList exceptionWarningList = new ExceptionWarningList(bel, ref warningToIgnore);
                        throw exceptionWarningList;
                    }
                    else
                    {
                        throw exc;
                    }
                }
            }
        }

        #endregion // Error management

        #region Currency management

        /// <summary>
        /// Both outputs are null when the view defines no document currency field.
        /// </summary>
        public void GetDocumentCurrencyField(out string tableDescriptorAlias, out string fieldAlias)
        {
            IEntityView descriptor = CurrentView;

            if (descriptor.DocumentCurrencyField != null)
            {
                tableDescriptorAlias = descriptor.DocumentCurrencyField.ParentTable.Alias;
                fieldAlias = descriptor.DocumentCurrencyField.Alias;
            }
            else
            {
                tableDescriptorAlias = null;
                fieldAlias = null;
            }
        }

        #endregion // Currency management

        #region Attach/Detach

        /// <summary>
        /// Ends the edit on the first item of the master collection only; an empty collection does
        /// nothing. Failures are not rethrown: they go to ManageError when the object implements
        /// IInternalOperations, and are dropped otherwise.
        /// </summary>
        public static void AttachDetached(object businessToAnalyze)
        {
            IEditableObject detachableObjectItem = null;

            try
            {
                if (businessToAnalyze is IBusinessObject detcBusObj)
                {
                    // This cast sits inside the try, so a master collection that is not an
                    // IBindingList ends up in the catch like any other error.
                    IBindingList detachableObjectCollection = (IBindingList)detcBusObj.MasterCollection;

                    //Se ho delle tabelle detachable vado ad agganciarle
                    if (detachableObjectCollection.Count > 0)
                    {
                        detachableObjectItem = (IEditableObject)detachableObjectCollection[0];
                        detachableObjectItem.EndEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                string tableName = null;
                AlrilixDataRow dataRow = null;
                string fieldName = null;
                Exceptions.AlrilixException alrilixExceptionFound = null;
                // Se è una AlrilixExceptionWarningList lasciamo cadere le Alrilix
                if (ex is Exceptions.ExceptionWarningList)
                {
                    Exceptions.ExceptionWarningList eel = (Exceptions.ExceptionWarningList)ex;
                    if (eel.Exceptions.Count > 0)
                    {
                        foreach (Exceptions.BaseException exc in eel.Exceptions)
                        {
                            if (exc is Exceptions.AlrilixException)
                            {
                                alrilixExceptionFound = (Exceptions.AlrilixException)exc;
                                break;
                            }
                        }
                    }
                }
                else if (ex is Exceptions.AlrilixException)
                {
                    alrilixExceptionFound = (Exceptions.AlrilixException)ex;
                }

                if (alrilixExceptionFound != null)
                {
                    tableName = alrilixExceptionFound.TableName;
                    fieldName = alrilixExceptionFound.FieldName;
                    // detachableObjectItem is null when the failure happened before an item was
                    // reached, and then no row is reported.
                    if (detachableObjectItem != null)
                        dataRow = ((IBaseElementItemRow)detachableObjectItem).AssociatedRow;
                }

                if (businessToAnalyze is IInternalOperations)
                {
                    ((IInternalOperations)businessToAnalyze).ManageError("AttachDetached", ex, tableName, dataRow, fieldName);
                }
            }
        }

        /// <summary>
        /// Cancels the edit on the master collection itself, while AttachDetached ends the edit on
        /// its first item; nothing here catches errors.
        /// </summary>
        public static void RemoveDetached(object businessToAnalyze)
        {
            if (businessToAnalyze is IBusinessObject busObj)
            {
                IEditableObject detachableObjectCollection = (IEditableObject)busObj.MasterCollection;

                detachableObjectCollection.CancelEdit();
            }
        }
        #endregion // Attach/Detach

        #region Divisa

        public virtual void InitializeInfoDivisa()
        {
            IEntityView descView = CurrentView;

            // The manager comes from the factory, built with the current connection and
            // transaction.
            DivisaManager divisaManager = (DivisaManager)BelriVel.Framework.Factory.Factory.CreateInstance(typeof(BelriVel.Framework.Divisa.DivisaManager).FullName,
                                                                                                               ConnectionInstance, TransactionInstance);

            if (descView.DocumentCurrencyField != null)
            {
                string tableAlias = descView.DocumentCurrencyField.ParentTable.Alias;
                // Reads the currency from the first element of the table that holds the currency
                // field; the value must be a string or null.
                string documentCurrency = (string)DocumentAlrilixDataSet[tableAlias].GetElementValue(0, descView.DocumentCurrencyField.DBName);
                divisaManager.InitializeInfoDivisa(this.ConnectionInstance, this.InfoSystemInstance, documentCurrency, ref this.infoDivisa, this.TransactionInstance);
            }
            else
            {
                // Without a currency field, the overload that takes no currency fills infoDivisa.
                divisaManager.InitializeInfoDivisa(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, ref this.infoDivisa);
            }
            // Raised after either branch, once infoDivisa has been filled.
            infoDivisa.RiseDivisaChanged();
        }

        #endregion // Divisa

        #region WebMethods

        /// <summary>
        /// Web entry point: builds a Connection from the connection ID and forwards to the Save
        /// overload that takes a Connection, passing the collection and warnings by ref.
        /// </summary>
        [WebMethod(MessageName = "Save")]
        public void Save(BaseConnectionID connectionID, InfoSystem infoSystem, InfoDivisa infoDivisa, ref IBaseElementRows masterCollection, ref WarningMessageLogList warn, BaseSpecializer specializer)
        {
            Connection connection = new Connection(connectionID);
            Save(connection, infoSystem, infoDivisa, ref masterCollection, ref warn, specializer);
        }

        #endregion // WebMethods
    }
}
