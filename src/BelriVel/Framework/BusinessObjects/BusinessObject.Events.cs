/*
 * Handles the field, row and document events of a business object built on a typed data set. When
 * a mapped field is about to change, it raises the changing event, validates the proposed value
 * and decodes it, resetting dependent decoded fields. After the change it updates the document
 * currency, raises change notifications and marks the object modified. Re-entrancy is held back by
 * two counters: one detaches the data set's row and column handlers and suspends the state
 * manager, the other silences mapping-field events, and each Break call must be paired with a Link
 * call. Failures are routed through ManageError, which marks row and column errors and either
 * raises a data-error event or throws; decode descriptors are built lazily from table relations,
 * and static reflection helpers add or remove a business object's master row.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.ComponentModel;
using System.Data;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Utilities;
using System.Reflection;
using System.Data.Common;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
    #region Class: BusinessObject

    public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> : 
        MarshalByRefObject,
        ISmartReader,
        IInternalOperations,
        IDisposable,
        IEditableObject,
        IEntityViewList,
        IBusinessObjectPlus,
        IBusinessObject
        where TBusinessObjectDataLayer : BusinessObjectDataLayer<TDataSet, TEntity>
        where TDataSet : EntityDataSet
        where TEntity : EntityDefinition
    {
        #region Metodi Privati 

        /// <summary>
        /// Clears everything that was decoded through one relation after its key field changes, in
        /// three passes: the related business object, the correlated fields that follow fieldAlias,
        /// then the external and copied fields. Each field whose value actually changes is recorded
        /// in resettedFields as alias to new value. modifiedFields is only read here, so correlated
        /// fields the caller has already set are left alone.
        /// </summary>
        private void ResetDecodDescriptorFields(IBaseElementItemRow row, string fieldAlias, DecodDescriptor decodDescriptor, ref BaseBusinessKey resettedFields, ref BaseBusinessKey modifiedFields)
        {
            object valueOld, valueNew;

            // verify if external table is business
            if (decodDescriptor.ExternalTable.IsBusiness)
            {
                // get business
                IPropertiesCache rowCache = row;
                if (rowCache != null)
                {
                    // The decoded business object is cached on the row under the external table's
                    // local alias; when nothing is cached there is no object to reset.
                    IBusinessObject businessDecod = (IBusinessObject)rowCache.GetValue(decodDescriptor.ExternalTable.LocalAlias);
                    if (businessDecod != null)
                    {
                        // Loading mode plus a suspended state manager let the object be emptied
                        // with New without its own tracking reacting; its state is then set to New
                        // explicitly after tracking resumes, and loading is switched off last.
                        businessDecod.StateManager.IsLoading = true;
                        businessDecod.StateManager.Suspend();

                        ((ICRUDStateFull)businessDecod).New();

                        businessDecod.StateManager.Resume();

                        // reset business object
                        businessDecod.StateManager.New();

                        businessDecod.StateManager.IsLoading = false;
                    }
                }
            }

            // reset correlated fields
            if (decodDescriptor.CorrelatedFields != null)
            {
                // Only correlated fields listed after fieldAlias are reset; the field itself and
                // those before it stay. With correlated fields A, B, C and fieldAlias B, only C is
                // reset, and only if C is not already in modifiedFields.
                bool mark = false;

                foreach (string corrField in decodDescriptor.CorrelatedFields)
                {
                    if (mark)
                    {
                        if (!modifiedFields.ContainsKey(corrField))
                        {
                            valueOld = row[corrField];

                            // reset decodfield
                            CustomResetDecodField(row, corrField);

                            // The field is reported as reset only when the reset changed its
                            // value; a field already at its default is not listed.
                            if (!ValueChecker.Equals(row[corrField], valueOld))
                            {
                                // add the modified correlated decod field
                                resettedFields[corrField] = row[corrField];
                            }
                        }
                    }
                    else if (corrField.Equals(fieldAlias))
                    {
                        mark = true;
                    }
                }
            
            }

            // reset external fields (per il momento si sta basando sulla lista esterna del decod descriptior e non su quella interna)
            int externalFieldCount = decodDescriptor.ExternalTable.ExternalFieldList.Count;
            string externalFieldAlias;
            GenericFieldDescriptor externalFieldDescriptor;

            for (int i = 0; i < externalFieldCount; i++)
            {
                externalFieldAlias = decodDescriptor.ExternalTable.ExternalFieldList[i].Alias;
                valueOld = row[externalFieldAlias];
                // The descriptor is looked up in the row's own table under the external field
                // alias; aliases with no descriptor there are skipped.
                externalFieldDescriptor = row.Parent.AssociateTableDescriptor.AllFieldsList[externalFieldAlias];

                if (externalFieldDescriptor != null)
                {
                    // edf external field default value found and use.
                    valueNew = (ValueChecker.IsNull(externalFieldDescriptor.DefaultValue)) ? null : externalFieldDescriptor.DefaultValue;

                    if (!ValueChecker.Equals(valueNew, valueOld))
                    {
                        // A non-nullable field is only overwritten when a real default exists;
                        // otherwise it keeps its old decoded value and is not reported as reset.
                        if (externalFieldDescriptor.Nullable || !ValueChecker.IsNull(valueNew))
                        {
                            row[externalFieldAlias] = valueNew;
                            resettedFields[externalFieldAlias] = valueNew;
                        }
                    }
                }
            }

            // reset copy fields (per il momento si sta basando sulla lista esterna del decod descriptior e non su quella interna)
            int countCopyFields = decodDescriptor.ExternalTable.CopyFromExternalList.Count;
            string copyFieldAlias;

            for (int i = 0; i < countCopyFields; i++)
            {
                // Copy fields are identified by the primary-side alias they are copied into, and
                // are reset with the same default-or-null rule as external fields.
                copyFieldAlias = decodDescriptor.ExternalTable.CopyFromExternalList[i].IntoPrimaryFieldAlias;
                valueOld = row[copyFieldAlias];
                externalFieldDescriptor = row.Parent.AssociateTableDescriptor.AllFieldsList[copyFieldAlias];
                valueNew = (ValueChecker.IsNull(externalFieldDescriptor.DefaultValue)) ? null : externalFieldDescriptor.DefaultValue;

                if (!ValueChecker.Equals(valueNew, valueOld))
                {
                    if (externalFieldDescriptor.Nullable || !ValueChecker.IsNull(valueNew))
                    {
                        row[copyFieldAlias] = valueNew;
                        resettedFields[copyFieldAlias] = valueNew;
                    }
                }
            }
        }

        /// <summary>
        /// Resets a correlated field from the ADO.NET column metadata: the column default when it
        /// has one, otherwise DBNull when the column allows nulls. A non-nullable column with no
        /// default keeps its value. Being virtual, a business can reset particular fields
        /// differently.
        /// </summary>
        protected virtual void CustomResetDecodField(AlrilixDataRow row, string corrFieldName)
        {
            if (!ValueChecker.IsNull(row.Table.Columns[corrFieldName].DefaultValue))
            {
                row[corrFieldName] = row.Table.Columns[corrFieldName].DefaultValue;
            }
            else if (row.Table.Columns[corrFieldName].AllowDBNull)
            {
                row[corrFieldName] = DBNull.Value;
            }
        }
        
        /// <summary>
        /// Desetta un campo di decodifica quando viene invalidata 
        /// la decodifica principale.
        /// </summary>
        /// <param name="row">Riga corrente</param>
        /// <param name="corrFieldName">Nome del campo correlato del decod</param>
        protected virtual void CustomResetDecodField(IBaseElementItemRow row, string corrFieldName)
        {
            // Same rule as the DataRow overload, but driven by the entity field descriptor, and it
            // writes null through the row indexer instead of DBNull.
            GenericFieldDescriptor fieldDescriptor = row.Parent.AssociateTableDescriptor.AllFieldsList[corrFieldName];
            if (!ValueChecker.IsNull(fieldDescriptor.DefaultValue))
            {
                row[corrFieldName] = fieldDescriptor.DefaultValue;
            }
            else if (fieldDescriptor.Nullable)
            {
                row[corrFieldName] = null;
            }
        }

        #endregion

        #region Metodi sui Tags

        /// <summary>
        /// Costruisce la lista delle decod descriptors di un field descriptor 
        /// partendo dalle relazioni.
        /// </summary>        
        public void BuildAllDecodDescriptorsField(string tableAlias, GenericFieldDescriptor fieldDescriptor, IEntityView entityDefinition)
        {
            // The null check sits inside the lock, so the decode list is built only once even when
            // two callers arrive together; once Decods is non-null, later calls do nothing.
            lock (syncRoot)
            {
                if ((fieldDescriptor != null) && (fieldDescriptor.Decods == null))
                {
                    // can not use a descriptor retriver, because decods are built lazyly, 
                    // and in database we write descriptors every time the entity is changed.
		            ITableDescriptorView tableDescriptor = entityDefinition.Tables[tableAlias];

                    // build decod lists (provenienti dal parente)
                    fieldDescriptor.Decods = new List<DecodDescriptor>();

                    // With no external tables or no external fields, the field simply keeps an
                    // empty decode list.
                    if ((tableDescriptor.ExternalTableList != null) &&
                        (tableDescriptor.ExternalFieldList != null))
                    {
                        string externalTableAlias;
                        string externalFieldAlias;
                        // A field that is itself brought in from an external table is matched by
                        // that table's local alias and the field's alias there; a plain field is
                        // matched by the table alias and its own alias.
                        if (fieldDescriptor.IsExternalFields)
                        {
                            externalTableAlias = fieldDescriptor.ParentExternalTable.LocalAlias;
                            externalFieldAlias = fieldDescriptor.ExternalFieldAlias;
                        }
                        else
                        {
                            externalTableAlias = tableAlias;
                            externalFieldAlias = fieldDescriptor.Alias;
                        }

                        int i, count, j, innerCount;
                        IExternalTableDescriptorView externalTableChecking;

                        // in base al tag di ogni relazione decide se si tratta di decod          
                        count = tableDescriptor.ExternalTableList.Count;
                        for (i = 0; i < count; i++)
                        {
                            externalTableChecking = tableDescriptor.ExternalTableList[i];

                            // A relation decodes this field when it starts from the matching table
                            // and lists the field among its foreign keys; GetUpperBound(0) + 1 is
                            // the number of keys.
                            if (externalTableChecking.ForeignTableAlias == externalTableAlias)
                            {
                                innerCount = externalTableChecking.ForeignKeys.GetUpperBound(0) + 1;
                                for (j = 0; j < innerCount; j++)
                                {
                                    if (externalTableChecking.ForeignKeys[j] == externalFieldAlias)
                                    {
                                        fieldDescriptor.Decods.Add(BuildDecodDescriptor(externalTableChecking));
                                        // Setting j to the bound ends the inner loop, so one
                                        // relation adds at most one descriptor even if the field
                                        // appears twice among its keys.
                                        j = innerCount;
                                    }                                    
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a relation into a DecodDescriptor whose correlated fields pair each foreign key,
        /// expressed as a field name of the primary table, with the external table's primary key at
        /// the same position. Returns null when the relation has nothing to decode: no external
        /// fields, no copy fields and no business object. That null is added to the field's list as
        /// it is.
        /// </summary>
        private DecodDescriptor BuildDecodDescriptor(IExternalTableDescriptorView externalTable)
        {
            DecodDescriptor decodDescriptor = null;

            if (externalTable.ExternalFieldList.Count > 0 ||
                externalTable.CopyFromExternalList.Count > 0 ||
                externalTable.IsBusiness)
            {
                // effettua una decodifica di primo livello
                if (externalTable.PrimaryLocalTable.Alias.Equals(externalTable.ForeignTableAlias))
                {
                    // First level: the relation starts from the primary table itself, so its
                    // foreign keys are already primary-table field names and need no renaming.
                    decodDescriptor = new DecodDescriptor(externalTable, new CorrelatedFieldsList(externalTable.ForeignKeys, externalTable.PrimaryKeys));
                }
                // effettua una decodifica di secondo livello o superiore
                else
                {


                    // costruisce un array di chiavi esterne degli alias
                    string[] foreignKeysArray = new string[externalTable.ForeignKeys.Length];
                    int i;
                    for (i = 0; i < foreignKeysArray.Length; i++)
                    {
                        foreignKeysArray[i] = externalTable.ForeignKeys[i];
                    }

                    // costruisce una lista dei campi esterni che devono essere modificati
                    // (l'indice dell'array si riferisce all'elemento esterno modificato)
                    List<int> fieldToFix = new List<int>();
                    for (i = 0; i < foreignKeysArray.Length; i++)
                    {
                        fieldToFix.Add(i);
                    }

                    // assegna un alias univoco ad ogni elemento esterno utilizzato
                    // per navigare dalla chiave esterna della tabella corrente al campo
                    // di correlazione con il decodificatore
                    IExternalTableDescriptorView extTable = externalTable;
                    // Walks back along the chain of relations toward the primary table, renaming
                    // each pending key at every step, and stops once the current relation starts
                    // from the primary table.
                    while (!externalTable.PrimaryLocalTable.Alias.Equals(extTable.ForeignTableAlias))
                    {
                        extTable = extTable.PrimaryLocalTable.ExternalTableList[extTable.ForeignTableAlias];

                        int j;
                        foreach (int index in fieldToFix.ToArray())
                        {
                            // If the parent relation already exposes this key as an external
                            // field, named local alias plus underscore plus key, that name is
                            // final. For example, key CODE reached through relation CLI becomes
                            // CLI_CODE and its position is no longer fixed.
                            if (extTable.ExternalFieldList.Contains(extTable.LocalAlias + "_" + foreignKeysArray[index]))
                            {
                                foreignKeysArray[index] = extTable.LocalAlias + "_" + foreignKeysArray[index];
                                fieldToFix.Remove(index);
                            }
                            else
                            {
                                // Otherwise the key is taken to be one of the parent relation's
                                // primary keys, and its position selects the foreign key at the
                                // same position, one level closer to the primary table. With
                                // PrimaryKeys ID, CODE and ForeignKeys C_ID, C_CODE, CODE is found
                                // at position 1 and becomes C_CODE.
                                for (j = 0; j < extTable.PrimaryKeys.Length; j++)
                                {
                                    if (extTable.PrimaryKeys[j].Equals(foreignKeysArray[index]))
                                    {
                                        break;                                    
                                    }
                                }
                                foreignKeysArray[index] = extTable.ForeignKeys[j];
                            }
                        }
                    }
                    // The resolved primary-table names are paired, position by position, with the
                    // decoding table's primary keys.
                    decodDescriptor = new DecodDescriptor(externalTable, new CorrelatedFieldsList(foreignKeysArray, externalTable.PrimaryKeys));
                }
            }

            return decodDescriptor;
        }

        #endregion

        #region IInternalOperations Members

        /// <summary>
        /// Interface entry point without a warning list; it forwards to the six-argument
        /// ManageError with the warnings set to null.
        /// </summary>
        void IInternalOperations.ManageError(string methodName, Exception exception, string tableName, AlrilixDataRow row, string fieldName)
        {
            ManageError(methodName, exception, null, tableName, row, fieldName);
        }

        /// <summary>
        /// Each notification fires only when a handler is subscribed; the arguments carry the data
        /// set being replaced and the one replacing it.
        /// </summary>
        protected virtual void OnChangingDocument(TDataSet oldEDS, TDataSet newEDS)
        {
            if (changingDocument != null)
                changingDocument(this, new DocumentChangeEventArgs(oldEDS, newEDS));
        }

        protected virtual void OnChangedDocument(TDataSet oldEDS, TDataSet newEDS)
        {
            if (changedDocument != null)
                changedDocument(this, new DocumentChangeEventArgs(oldEDS, newEDS));
        }

        /// <summary>
        /// Takes the current document data set as the old one, so it has to run before
        /// documentAlrilixDataSet is reassigned.
        /// </summary>
        protected virtual void OnChangingDocument(TDataSet newEDS)
        {
            if (changingDocument != null)
                changingDocument(this, new DocumentChangeEventArgs(this.documentAlrilixDataSet, newEDS));
        }

        /// <summary>
        /// Takes the current document data set as the new one, so it has to run after
        /// documentAlrilixDataSet is reassigned.
        /// </summary>
        protected virtual void OnChangedDocument(TDataSet oldEDS)
        {
            if (changedDocument != null)
                changedDocument(this, new DocumentChangeEventArgs(oldEDS, this.documentAlrilixDataSet));
        }
        
        /// <summary>
        /// Obsolete with the error flag set, so any call fails to compile; the mapping-field events
        /// take its place.
        /// </summary>
        [Obsolete("usare: InvokeMappingFieldChanging", true)]
        protected virtual void OnFieldChanging(FieldChangeEventArgs e)
        {
        }

        /// <summary>
        /// Raised from DoMappingFieldChanging before ValidateField runs, with the row, the field
        /// alias and the proposed value.
        /// </summary>
        protected virtual void OnMappingFieldChanging(MappingFieldChangingEventArgs e)
        {
            if (mappingFieldChanging != null)
            {
                mappingFieldChanging(this, e);
            }
        }

        [Obsolete("usare: InvokeMappingFieldChanged", true)]
        protected virtual void OnFieldChanged(FieldChangeEventArgs e)
        {
        }

        /// <summary>
        /// Raised once after a field change and, during decoding, once more for every other field
        /// that the decode reset.
        /// </summary>
        protected virtual void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
        {
            if (mappingFieldChanged != null)
            {
                mappingFieldChanged(this, e);
            }
        }

        /// <summary>
        /// A subscriber can set ThrowException on the arguments to make ManageError throw after the
        /// event has been raised.
        /// </summary>
        protected virtual void OnDataError(DataErrorEventArgs args)
        {
            if (dataError != null)
            {
                dataError(this, args);
            }
        }

        private void ManageError(string methodName, Exception exception, string tableName, AlrilixDataRow row, string fieldName)
        {
            ManageError(methodName, exception, null, tableName, row, fieldName);
        }

        /// <summary>
        /// Resolves the table name from the row's table descriptor and passes the underlying data
        /// row, so the error can be marked on it.
        /// </summary>
        void IInternalOperations.ManageError(string methodName, Exception exception, IBaseElementItemRow row, string fieldName)
        {
            ManageError(methodName, exception, null, row.Parent.AssociateTableDescriptor.Alias, row.AssociatedRow, fieldName);
        }

        /// <summary>
        /// Central error path. It returns at once when there is neither an exception nor a warning
        /// list. An exception's message is written to the row's RowError and, when fieldName is a
        /// column of that table, to that column's error. Then either the data-error event is raised
        /// or, with RaiseDataErrorEvent off, ThrowError gets the exception and warnings directly.
        /// </summary>
        private void ManageError(string methodName, Exception exception, WarningMessageLogList warningMessageLogList, string tableName, AlrilixDataRow row, string fieldName)
        {
            // verifica se viene rilevata un'eccezione o se tutti i warnings non sono da ignorare
            if ((exception == null) && (warningMessageLogList == null))
            {
                return;
            }

            // eccezione presente
            if ((row != null) && (exception != null))
            {
                row.RowError = exception.Message;
                if (!string.IsNullOrEmpty(fieldName) && row.Table.Columns.Contains(fieldName))
                {
                    row.SetColumnError(row.Table.Columns[fieldName], exception.Message);
                }
            }

            if (RaiseDataErrorEvent)
            {
                Exception wrappedException = null;
                WarningMessageLogList wrappedWarningMessageLogList = null;

                // eccezione presente
                if (exception != null)
                {
                    wrappedException = exception;
                    wrappedWarningMessageLogList = warningMessageLogList;
                }
                // eccezione bloccante per il warning
                else if (warningMessageLogList.HasBlockingWarning)
                {
                    // Without an exception only blocking warnings are reported: they are wrapped
                    // in an ExceptionWarningList that keeps the TreatWarningsAsErrors setting.
                    // Non-blocking warnings alone produce neither event nor throw.
                    ExceptionWarningList wrappedExceptionWarningList = new ExceptionWarningList();
                    wrappedExceptionWarningList.WarningsMessageLogs.TreatWarningsAsErrors = warningMessageLogList.TreatWarningsAsErrors;
                    wrappedExceptionWarningList.Add(warningMessageLogList);
                    wrappedException = wrappedExceptionWarningList;
                }

                if (wrappedException != null)
                {
                    DataErrorEventArgs args = new DataErrorEventArgs(GetType().FullName, methodName, wrappedException, tableName, row, fieldName);

                    OnDataError(args);

                    // The event is always raised first; throwing happens only if a handler asked
                    // for it through ThrowException.
                    if (args.ThrowException)
                    {
                        ThrowError(wrappedException, wrappedWarningMessageLogList);
                    }
                }
            }
            else
            {
                ThrowError(exception, warningMessageLogList);
            }
        }

        #endregion

        #region IAlrilixDataRowChanged Members

        /// <summary>
        /// Empty body; it only takes part in the attach and detach pairing done by the Break and
        /// Link methods.
        /// </summary>
        private void BusinessStateFull_AlrilixDataRowChanging(object sender, AlrilixDataRowChangeEventArgs e)
        {
        }

        private void BusinessStateFull_AlrilixDataRowChanged(object sender, AlrilixDataRowChangeEventArgs e)
        {
        }

        #endregion

        #region IAlrilixDataRowDeleted Members

        /// <summary>
        /// Runs the RowDeleted rules only with row auto-validation on and a Delete action.
        /// ManageError is reached only from the catch, so warnings collected without an exception
        /// are not reported by this handler.
        /// </summary>
        private void BusinessStateFull_AlrilixDataRowDeleted(object sender, AlrilixDataRowChangeEventArgs e)
        {
            AlrilixDataRow row = null;
            string tableName = null;

            try
            {
                if (autoValidateRow &&
                    e.Action == DataRowAction.Delete)
                {
                    row = e.Row;
                    if (row != null)
                    {
                        tableName = row.Table.TableName;
                    }

                    RowDeleted(row, tableName, ref warningMessageLogListToIgnore);
                }
            }
            catch (Exception ex)
            {
                ManageError("BusinessStateFull_RowDeleted", ex, warningMessageLogListToIgnore, tableName, row, null);
            }
        }
        #endregion

        #region IAlrilixDataRowDeleting Members

        /// <summary>
        /// Unlike the Deleted handler, ManageError runs after every attempt, so warnings that
        /// DeletingRow stored in warningMessageLogListToIgnore are reported even without an
        /// exception; with neither, ManageError returns immediately.
        /// </summary>
        private void BusinessStateFull_AlrilixDataRowDeleting(object sender, AlrilixDataRowChangeEventArgs e)
        {
            AlrilixDataRow row = null;
            Exception exception = null;
            string tableName = null;

            try
            {
                if (autoValidateRow &&
                    e.Action == DataRowAction.Delete)
                {
                    row = e.Row;
                    if (row != null)
                    {
                        tableName = row.Table.TableName;
                    }

                    DeletingRow(row, tableName, ref warningMessageLogListToIgnore);
                }
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            ManageError("BusinessStateFull_RowDeleting", exception, warningMessageLogListToIgnore, tableName, row, null);
        }
        #endregion

        #region IAlrilixDataColumnChanging Members

        private void BusinessStateFull_AlrilixDataColumnChanging(object sender, AlrilixDataColumnChangeEventArgs e)
        {
        }
        #endregion

        #region IAlrilixDataColumnChanged Members

        private void BusinessStateFull_AlrilixDataColumnChanged(object sender, AlrilixDataColumnChangeEventArgs e)
        {
        }

        #endregion

        #region IBusinessStateFullEvents Members

        /// <summary>
        /// Handles a mapped field that is about to change: raises the changing event, validates the
        /// proposed value and decodes it. The early return on mappingFieldEventsBreaked, together
        /// with the break call that follows, keeps field writes made during validation and decoding
        /// from re-entering this method.
        /// </summary>
        void IBusinessStateFullEvents.DoMappingFieldChanging(IBaseElementItemRow row, string fieldAlias, object proposedValue)
        {
            if (mappingFieldEventsBreaked)
            {
                return;
            }

            string tableName = row.Parent.AssociateTableDescriptor.Alias;
            string fieldName = fieldAlias;

            Exception exception = null;

            // disattiva gli eventi per evitare ricorsioni su modifiche chiave e derivati
            BreakMappingFieldChangingEvents();

            // se i dati sono in caricamento
            // si spegne il datacontext in modo tale da evitare il ciclo
            // sulle valutazioni dei campi
            if (StateManager.IsLoading)
            {
                // While loading, the data set handlers are detached and the state manager
                // suspended for the whole validation, so writes made by decoding do not start
                // further field evaluations.
                BreakLinkAlrilixDataSetEvents();
            }

            // effettua le attività di validazione
            try
            {
                // autocontrollo dei campi
                if (AutoValidateField)
                {
                    OnMappingFieldChanging(new MappingFieldChangingEventArgs(row, fieldAlias, proposedValue));

                    ValidateField(fieldAlias, row, proposedValue);
                }

                // autodecodifica
                if (AutoDecodField)
                {
                    BaseBusinessKey resettedFields;
                    DecodField(fieldName, row, proposedValue, out resettedFields);

                    // Count above 1 because the changed field itself is in the set; each other
                    // reset field gets its own changed notification, and the changed field is
                    // skipped by name.
                    if (resettedFields != null && resettedFields.Count > 1)
                    {
                        // nei campi resettati è incluso il campo interessato
                        // che credo sia il primo inserito.
                        // attenzione che inoltre resettedFields.Add(.. non cambia nulla
                        foreach (string fullResettedFieldName in resettedFields)
                        {
                            if (!fullResettedFieldName.Equals(fieldName))
                            {
                                OnMappingFieldChanged(new MappingFieldChangeEventArgs(row, fullResettedFieldName));
                            }
                        }
                    }
                }
            }
            catch (TargetInvocationException ex)
            {
                // Exceptions thrown through reflective calls are unwrapped so the real cause is
                // what gets recorded and reported.
                exception = (ex.InnerException == null) ? ex : ex.InnerException;
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            // riattiva gli eventi
            LinkMappingFieldChangingEvents();

            // se i dati sono in caricamento
            // si riaccende il datacontext
            if (StateManager.IsLoading)
            {
                // Events are relinked before the error is handled, because ManageError may throw
                // and the break counters would otherwise stay raised.
                LinkAlrilixDataSetEvents();
            }

            // gestione dell'errore
            if (exception != null)
            {
                ManageError("MappingFieldChanging", exception, warningMessageLogListToIgnore, tableName, row.AssociatedRow, fieldName);
            }
        }

        /// <summary>
        /// Handles a mapped field after it changed: updates the document currency when that field
        /// was the currency field, raises the changed event, runs the row's custom validation and
        /// finally marks the object modified. Unlike the changing path, data set events are broken
        /// here every time, not only while loading.
        /// </summary>
        void IBusinessStateFullEvents.DoMappingFieldChanged(IBaseElementItemRow row, string fieldAlias, object proposedValue)
        {
            if (mappingFieldEventsBreaked)
            {
                return;
            }

            Exception exception = null;
            string fieldName = fieldAlias;
            string tableName = row.Parent.AssociateTableDescriptor.Alias;

            // disattiva gli eventi per evitare ricorsioni su modifiche chiave e derivati
            BreakMappingFieldChangingEvents();
            BreakLinkAlrilixDataSetEvents();

            // effettua le attività di validazione
            try
            {
                // verifica se setta il documentCurrency
                SetDocumentCurrencyField();
                // When the change hits the document currency table and field, the proposed value,
                // cast to string, becomes the document currency and the currency info is rebuilt.
                if (documentCurrencyFieldExist &&
                    tableName == this.documentCurrencyTableName &&
                    fieldName == this.documentCurrencyFieldName)
                {
                    SetDocumentCurrency((string)proposedValue);

                    // aggiorna i dati delle divise (in questo caso perchè modifica la divisa del documento)
                    InitializeInfoDivisa();
                }

                OnMappingFieldChanged(new MappingFieldChangeEventArgs(row, fieldAlias));

                // custom validazione
                row.CustomValidatedField(fieldAlias, proposedValue);
            }
            catch (TargetInvocationException ex)
            {
                exception = (ex.InnerException == null) ? ex : ex.InnerException;
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            // riattiva gli eventi
            LinkMappingFieldChangingEvents();
            LinkAlrilixDataSetEvents();

            // gestione dell'errore
            if (exception != null)
            {
                ManageError("MappingFieldChanged", exception, warningMessageLogListToIgnore, tableName, row.AssociatedRow, fieldName);

                // On error the object is not moved to the modified state.
                return;
            }

            // modifica dello stato alla fine delle attività
            if (StateManager.CanModify)
            {
                StateManager.Modify();
            }
        }

        private void SetDocumentCurrency(string proposedCurrencyCode)
        {
            infoDivisa.DocumentCurrencyCode = proposedCurrencyCode;
        }

        /// <summary>
        /// Reads the currency table and field names only on first use. The read flag is set even
        /// when nothing is found, so the lookup never repeats, and documentCurrencyFieldExist
        /// becomes true only when both names came back.
        /// </summary>
        private void SetDocumentCurrencyField()
        {
            if (!this.documentCurrencyFieldReaded)
            {
                GetDocumentCurrencyField(out this.documentCurrencyTableName, out this.documentCurrencyFieldName);

                this.documentCurrencyFieldReaded = true;

                if (documentCurrencyTableName != null && documentCurrencyFieldName != null)
                {
                    this.documentCurrencyFieldExist = true;
                }
            }
        }

        #endregion


        #region IInternalOperations Members

        /// <summary>
        /// Nestable suspension of data set events. Only the outermost call, with the counter at
        /// zero, detaches the six row and column handlers (and only in LocalWithRemoteValidation
        /// mode) and suspends the state manager; nested calls just count. With Break, Break, Link,
        /// Link the handlers go at the first Break and return at the last Link.
        /// </summary>
        protected void BreakLinkAlrilixDataSetEvents()
        {
            if (this.breakCounter == 0)
            {
                if (documentAlrilixDataSet != null && SystemSettings.ServerMode == ServerModes.LocalWithRemoteValidation)
                {
                    int countTables = documentAlrilixDataSet.Tables.Count;
                    for (int i = 0; i < countTables; i++)
                    {
                        // Removing with a freshly created delegate works because delegates compare
                        // equal by target and method.
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowChanging -= new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowChanging);
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowChanged -= new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowChanged);

                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowDeleting -= new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowDeleting);
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowDeleted -= new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowDeleted);

                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataColumnChanging -= new AlrilixDataColumnChangeEventHandler(BusinessStateFull_AlrilixDataColumnChanging);
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataColumnChanged -= new AlrilixDataColumnChangeEventHandler(BusinessStateFull_AlrilixDataColumnChanged);
                    }
                }

                if (this.StateManager != null)
                {
                    StateManager.Suspend();
                }
            }

            this.breakCounter += 1;
        }

        /// <summary>
        /// Nestable mute for mapping-field events, counting up from int.MinValue as the unbroken
        /// level: the flag is set only when the counter is at int.MinValue, so only the outermost
        /// break turns it on.
        /// </summary>
        protected void BreakMappingFieldChangingEvents()
        {
            if (this.breakMappingFieldCounter == int.MinValue)
            {
                this.mappingFieldEventsBreaked = true;
            }

            this.breakMappingFieldCounter++;
        }

        /// <summary>
        /// Mirror of the break: the flag is cleared only when the counter is one above
        /// int.MinValue, that is when the outermost break is being undone.
        /// </summary>
        protected void LinkMappingFieldChangingEvents()
        {
            if (this.breakMappingFieldCounter == (int.MinValue + 1))
            {
                this.mappingFieldEventsBreaked = false;
            }

            this.breakMappingFieldCounter--;
        }

        /// <summary>
        /// Undoes BreakLinkAlrilixDataSetEvents. Only when the counter is 1, the last outstanding
        /// break, are the handlers reattached, under the same mode condition, and the state manager
        /// resumed; the counter is then decremented.
        /// </summary>
        protected void LinkAlrilixDataSetEvents()
        {
            if (this.breakCounter == 1)
            {
                if (documentAlrilixDataSet != null && SystemSettings.ServerMode == ServerModes.LocalWithRemoteValidation)
                {
                    int countTables = documentAlrilixDataSet.Tables.Count;
                    for (int i = 0; i < countTables; i++)
                    {
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowChanging += new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowChanging);
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowChanged += new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowChanged);

                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowDeleting += new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowDeleting);
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataRowDeleted += new AlrilixDataRowChangeEventHandler(BusinessStateFull_AlrilixDataRowDeleted);

                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataColumnChanging += new AlrilixDataColumnChangeEventHandler(BusinessStateFull_AlrilixDataColumnChanging);
                        documentAlrilixDataSet.AlrilixTable(i).AlrilixDataColumnChanged += new AlrilixDataColumnChangeEventHandler(BusinessStateFull_AlrilixDataColumnChanged);
                    }
                }

                StateManager.Resume();

            }

            this.breakCounter -= 1;
        }

        /// <summary>
        /// Breaks both kinds of events; each call must be matched by LinkFieldEvents.
        /// </summary>
        protected void BreakFieldEvents()
        {
            BreakLinkAlrilixDataSetEvents();
            BreakMappingFieldChangingEvents();
        }

        protected void LinkFieldEvents()
        {
            LinkAlrilixDataSetEvents();
            LinkMappingFieldChangingEvents();
        }

        /// <summary>
        /// Creates a new document on the server chosen by Dispatch. Remote: with data set events
        /// broken and RemoteTrip set, the remote object returns the data, currency info and
        /// warnings, and the data is loaded locally. WebService: the service call runs with events
        /// broken. Any other mode runs the local new and marks the business valid.
        /// </summary>
        private void NewWithRemoteControl(ref WarningMessageLogList warningToIgnore)
        {
            // Verifica il Server da usare
            ServerModes selectedServer = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
            switch (selectedServer)
            {
                case ServerModes.Remote:

                    BreakLinkAlrilixDataSetEvents();

                    RemoteTrip = true;
                    IBaseElementRows businessData;
                    InfoDivisa businessInfoDivisa;
                    RemoteObject.New(ConnectionInstance, InfoSystemInstance, out businessData, out businessInfoDivisa, ref warningToIgnore, specializer);
                    // The warnings returned by the remote call become the list used by later
                    // validations and error handling.
                    WarningMessageLogListToIgnore = warningToIgnore;

                    LoadObjects(businessData);

                    LinkAlrilixDataSetEvents();

                    DocumentInfoDivisa = businessInfoDivisa;

                    RemoteTrip = false;
                    break;

                case ServerModes.WebService:

                    BreakLinkAlrilixDataSetEvents();
                    CallWebServiceNew(ref warningToIgnore);
                    LinkAlrilixDataSetEvents();
                    break;

                default:
                    this.PreNewInternal();
                    businessIsValid = true;
                    break;
            }
        }

        #endregion 

        #region Eliminazione e Aggiunta di Righe alla Testata

        /// <summary>
        /// Finds the master collection through MappingElement attributes, checks that its table is
        /// in the document data set and that the property is a readable IBaseElementRows, reads it,
        /// and removes its first row, which is treated as the master row. Anything not found along
        /// the way makes the method do nothing.
        /// </summary>
        public static void DeleteMasterRowForEntityHost(object businessToAnalyze, TEntity entityDefinition, TDataSet documentDataSet)
        {
            PropertyInfo masterCollection = FindMasterCollectionForEntityHost(businessToAnalyze);

            if (masterCollection != null)
            {
                MappingElementAttribute mappingElement = GetMappingElement(masterCollection);

                if (mappingElement != null)
                {
                    if (documentDataSet.Tables.Contains(mappingElement.AliasElement))
                    {
                        if (masterCollection.PropertyType.GetInterface(typeof(IBaseElementRows).FullName, false) != null && masterCollection.CanRead)
                        {
                            Type businessType = businessToAnalyze.GetType();

                            // Including NonPublic in the binding flags lets a non-public master
                            // property be read too.
                            object collection = businessType.InvokeMember(masterCollection.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, businessToAnalyze, null);
                            IBindingList bindingList = collection as IBindingList;

                            if (bindingList != null)
                            {
                                bindingList.RemoveAt(0);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same removal, but the collection comes from the business object's MasterCollection
        /// instead of reflection; objects that are not IBusinessObject, or collections that are not
        /// IBindingList, are left untouched.
        /// </summary>
        public static void DeleteMasterRow(object businessToAnalyze, TEntity entityDefinition, TDataSet documentDataSet)
        {
            IBusinessObject businessObject = businessToAnalyze as IBusinessObject;

            if (businessObject != null)
            {
                IBindingList bindingList = businessObject.MasterCollection as IBindingList;

                if (bindingList != null)
                {
                    bindingList.RemoveAt(0);
                }
            }
        }


        /// <summary>
        /// Same lookup and checks as DeleteMasterRowForEntityHost, but adds a new master row
        /// through IBindingList.AddNew.
        /// </summary>
        public static void AddMasterNewRowForEntityHost(object businessToAnalyze, TEntity entityDefinition, TDataSet documentDataSet)
        {
            PropertyInfo masterCollection = FindMasterCollectionForEntityHost(businessToAnalyze);

            if (masterCollection != null)
            {
                MappingElementAttribute mappingElement = GetMappingElement(masterCollection);

                if (mappingElement != null)
                {
                    if (documentDataSet.Tables.Contains(mappingElement.AliasElement))
                    {
                        if (masterCollection.PropertyType.GetInterface(typeof(IBaseElementRows).FullName, false) != null && masterCollection.CanRead)
                        {
                            Type businessType = businessToAnalyze.GetType();

                            object collection = businessType.InvokeMember(masterCollection.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty, null, businessToAnalyze, null);
                            IBindingList bindingList = collection as IBindingList;

                            if (bindingList != null)
                            {
                                bindingList.AddNew();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a new row to the business object's MasterCollection; does nothing when the object
        /// is not IBusinessObject or the collection is not an IBindingList.
        /// </summary>
        public static void AddMasterNewRow(object businessToAnalyze, TEntity entityDefinition, TDataSet documentDataSet)
        {
            IBusinessObject businessObject = businessToAnalyze as IBusinessObject;

            if (businessObject != null)
            {
                IBindingList bindingList = businessObject.MasterCollection as IBindingList;

                if (bindingList != null)
                {
                    bindingList.AddNew();
                }
            }
        }

        /// <summary>
        /// Returns the first property carrying a MappingElement attribute with IsMaster set, or
        /// null; reflection does not guarantee property order, so with several master properties
        /// whichever comes first is taken.
        /// </summary>
        public static PropertyInfo FindMasterCollectionForEntityHost(object businessToAnalyze)
        {
            PropertyInfo propertyToUse = null;

            Type businessType = businessToAnalyze.GetType();
            PropertyInfo[] properties = businessType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty);
            foreach (PropertyInfo property in properties)
            {
                MappingElementAttribute mappingElement = GetMappingElement(property);
                if (mappingElement != null && mappingElement.IsMaster)
                {
                    propertyToUse = property;
                    break;
                }
            }

            return propertyToUse;
        }

        /// <summary>
        /// Uses the business object's own metadata: the property mapped to the master table's
        /// alias. Returns null for objects that are not IBusinessObject.
        /// </summary>
        public static PropertyInfo FindMasterCollection(object businessToAnalyze)
        {
            IBusinessObject businessObject = businessToAnalyze as IBusinessObject;

            if (businessObject != null)
            {
                return businessObject.GetPropertyInfo(businessObject.DefinitionEntity.MasterTable.Alias).Info;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up the attribute including inherited ones and returns the first found, or null
        /// when the property has none.
        /// </summary>
        public static MappingElementAttribute GetMappingElement(PropertyInfo property)
        {
            MappingElementAttribute mappingElement = null;

            object[] attributes = property.GetCustomAttributes(typeof(MappingElementAttribute), true);
            if (attributes.GetLength(0) > 0)
            {
                mappingElement = (MappingElementAttribute)attributes[0];
            }

            return mappingElement;
        }

        #endregion 
    }

    #endregion
}
