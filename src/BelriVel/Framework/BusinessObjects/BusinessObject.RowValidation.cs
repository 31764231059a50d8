/*
 * Runs row-level and field-level validation for a business object's rows, in a current form
 * working on IBaseElementItemRow and an obsolete form working on AlrilixDataRow plus a table
 * alias. ValidateRow visits each field, checking its nullable, must-be-null and not-modifiable
 * state, then its type rules, then optional decoding, and finally calls the custom row hooks.
 * ValidateField picks a route from the server mode: a remote instance, a web service call, or
 * InternalValidateField in-process. Errors from each step are gathered in an ExceptionWarningList,
 * which shares the warning list to ignore, and are passed to Throw once at the end. Validation is
 * skipped while StateManager reports loading.
 */
namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	#region Using Directives
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.ComponentModel;
	using System.Data;
    using System.Linq;
    using System.Xml.Serialization;

    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BaseBusinessStateFull;
	using Connections;
	using Configuration;
	using Exceptions;
	using BusinessDescriptors;
    using BusinessObjectDataLayers;
    using BusinessStatesManager;
    using DataProvider;
	using Descriptors;
	using Divisa;
	using AlrilixSystem;
    using Messages;
	using Specializer;
	using Utilities;
	#endregion
	
	public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> : 
		MarshalByRefObject,
        ISmartReader,
        IInternalOperations,
        IDisposable,
		IEditableObject,
		IEntityViewList,
        IBusinessObjectPlus,
        IBusinessObject,
        IReferencedObject,
        IDetachableObjectsHost,
        IBSPropertiesEventsEntityQueryCRUD,
        IBSPropertiesEventsEntityQuery,
        IEntityQuery,
        IEntityHost,
        IQueryBusiness,
        IQueryBusinessObsolete,
        IBusinessStateFullProperties,
        IBusinessStateFullEvents,
        IBusinessStateFullEventsObsolete,
        ICRUDStateFull,
        ICRUDStateFullObsolete,
        IValidatorStateFull,
        IValidatorStateFullObsolete,
        IDecodStateFull,
        IDecodStateFullObsolete,
        IPropertiesCache,
        ISupportDeserializationLevel,
        IBusinessObjectObsolete
        where TBusinessObjectDataLayer : BusinessObjectDataLayer<TDataSet, TEntity>
        where TDataSet : Business.ALRILIXDataProvider.EntityDataSet
        where TEntity : Framework.BaseBusiness.EntityDefinition
    {
        #region validation
        /// <summary>
        /// Validates one item row according to the SaveActions flags. Each field is checked in its
        /// own try, so one failing field does not stop the rest; all errors go to Throw together.
        /// Example: with ValidateRow, ValidateField and DecodField set, each field that is not a
        /// child collection gets its null check, type check and decode, and child collections are
        /// left alone.
        /// </summary>
        protected void ValidateRow(IBaseElementItemRow row, SaveActions saveActions)
        {
            // Rows filled during loading are not validated, and the state is not marked as
            // modified.
            if (StateManager.IsLoading)
                return;

            StateManager.Modify();
            ExceptionWarningList exceptions = new ExceptionWarningList(ref warningMessageLogListToIgnore);
            // A backing DataRow that is Unchanged turns off the null checks, field checks and
            // custom row hooks. Child collections are still walked, and a row with no backing
            // DataRow is always validated.
            bool canValidate = true;
            if (row.AssociatedRow != null)
                canValidate = row.AssociatedRow.RowState != DataRowState.Unchanged;

            if (((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow
                || (saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement)
            )
            {
                // The field loop runs only when ValidateRow or ValidateElement is set.
                foreach (string fieldAlias in row.AliasList)
                {
                    var fieldDescriptor = row.Parent.AssociateTableDescriptor.AllFieldsList[fieldAlias];
                    // External fields are skipped completely, including their null and
                    // not-modifiable checks.
                    if (fieldDescriptor != null && fieldDescriptor.IsExternalFields == true)
                        continue;
                    try
                    {
                        if (canValidate)
                            ValidateNotNullField(row, fieldAlias, exceptions);
                        object rowValue = row[fieldAlias];
                        IBaseElementRows repeater = rowValue as IBaseElementRows;

                        // ValidateElement takes precedence over ValidateField. When both are set,
                        // only child collections are handled in this loop and scalar fields get no
                        // type check or decode.
                        if ((saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement)
                        {
                            if (repeater != null)
                                ValidateElement((IBaseElementRows)rowValue, saveActions);
                        }
                        else if ((saveActions & SaveActions.ValidateField) == SaveActions.ValidateField
                        )
                        {
                            // A value that is itself a collection of rows is not a scalar field,
                            // so it gets no field validation.
                            if (repeater == null)
                            {
                                if (canValidate)
                                {
                                    InternalValidateField(fieldAlias, row, rowValue);
                                    if (row.AssociatedRow != null)
                                    {
                                        // Decoding reads the Default version of the backing
                                        // DataRow, which can differ from the value read from the
                                        // item row above.
                                        rowValue = row.AssociatedRow[fieldAlias, DataRowVersion.Default];
                                        // The key is rebuilt for each field, so each decode sees
                                        // only that one field's value.
                                        BaseBusinessKey key = new BaseBusinessKey();
                                        List<DecodDescriptor> tablesDecodified = new List<DecodDescriptor>();
                                        key[fieldAlias] = rowValue;
                                        if ((saveActions & SaveActions.DecodField) == SaveActions.DecodField)
                                            RecursiveInternalDecodField(fieldAlias, row.AssociatedRow, ((IBaseElementDescriptor)row.Parent.AssociateTableDescriptor).Alias, false, ref tablesDecodified, ref key, ref warningMessageLogListToIgnore);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        exceptions.Add(e);
                    }
                }
            }

            // The custom hooks run after every field has been checked, so their errors are added
            // after the field errors.
            try
            {
                if (((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow
                    || (saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement)
                )
                {
                    // The hooks share one try. The first hook that throws stops the later ones.
                    if (canValidate)
                    {
                        if (row.AssociatedRow != null)
                            CustomValidateRow(row.AssociatedRow, ((IBaseElementDescriptor)row.Parent.AssociateTableDescriptor).Alias, ref warningMessageLogListToIgnore);
                        CustomValidateRow(row, saveActions);
                        // The row must implement IInternalCustomValidate, or the cast throws and
                        // that error is collected like any other.
                        CustomValidateRow(row);
                        ((IInternalCustomValidate)row).InternalCustomValidate();
                    }
                }
            }
            catch (Exception e)
            {
                exceptions.Add(e);
            }

            // The second Modify runs only when Throw returns normally.
            exceptions.Throw();
            StateManager.Modify();
        }

        [Obsolete("Use consolidated properties and methods")]
        protected void ValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, SaveActions saveActions)
        {
            if (stateManager.IsLoading)
                return;

            StateManager.Modify();
            string fieldName;
            object rowValue;
            ExceptionWarningList exceptions = new ExceptionWarningList(ref warningToIgnore);
            IEntityView view = this.CurrentView;
            if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow
                && view.Tables.Contains(tableAlias)
            )
            {
                int primaryFieldListCount = view.Tables[tableAlias].PrimaryFieldList.Count;
                ITableDescriptorView table = view.Tables[tableAlias];

                // The null, must-be-null and not-modifiable checks run on every primary field
                // before any type validation.
                ValidateNotNullField(row, table, exceptions);

                if ((saveActions & SaveActions.ValidateField) == SaveActions.ValidateField)
                {
                    // Unlike the current form, one key is shared across the loop. For primary
                    // fields A then B, the decode for B sees a key holding both A and B.
                    BaseBusinessKey key = new BaseBusinessKey();
                    List<DecodDescriptor> tablesDecodified = new List<DecodDescriptor>();

                    for (int i = 0 ; i < primaryFieldListCount ; i++)
                    {
                        try
                        {
                            fieldName = table.PrimaryFieldList[i].Alias;
                            // Validation and decoding both use the Default version of the field
                            // value.
                            rowValue = row[fieldName, DataRowVersion.Default];
                            ValidateField(fieldName, row, tableAlias, rowValue, ref warningToIgnore);
                            key[fieldName] = rowValue;

                            if ((saveActions & SaveActions.DecodField) == SaveActions.DecodField)
                                RecursiveInternalDecodField(fieldName, row, tableAlias, false, ref tablesDecodified, ref key, ref warningToIgnore);
                        }
                        catch (Exception e)
                        {
                            exceptions.Add(e);
                        }
                    }
                }
            }

            if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
            {
                try
                {
                    CustomValidateRow(row, tableAlias, ref warningToIgnore);
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }
            exceptions.Throw();
            StateManager.Modify();
        }


        [Obsolete("Use consolidated Properties and Methods from declaration")]
        private void ValidateNotNullField(AlrilixDataRow row, ITableDescriptorView table, ExceptionWarningList ewList)
        {
            GenericFieldDescriptor field;
            SystemErrors fieldError;
            FieldStates fieldState;
            int primaryFieldListCount = table.PrimaryFieldList.Count;

            for (int i = 0 ; i < primaryFieldListCount ; i++)
            {
                field = table.PrimaryFieldList[i];
                fieldError = 0;
                if (field.Nullable == false)
                {
                    fieldState = FieldStates.NotNullable;
                }
                else
                {
                    fieldState = GetFieldState(table.Alias, row, field.Alias);
                }
                if (fieldState == FieldStates.NotNullable
                    && row.IsNull(field.Alias) == true
                )
                {
                    fieldError = SystemErrors.ALL_NOT_NULLABLE;
                }
                else if (fieldState == FieldStates.Nullated
                    && row.IsNull(field.Alias) == false
                )
                {
                    fieldError = SystemErrors.ALL_MUST_BE_NULL;
                }
                else if (fieldState == FieldStates.NotModifiable
                    && row.RowState == DataRowState.Modified)
                {
                    if ((row[field.Alias] != null
                            && row[field.Alias].Equals(row[field.Alias, DataRowVersion.Original]) == false
                        )
                        || (row[field.Alias] == null
                            && row[field.Alias, DataRowVersion.Original] != null
                        )
                    )
                        fieldError = SystemErrors.ALL_NOT_MODIFIABLE;
                }
                // Each error records the field label, table alias, current row number and field
                // alias, so the caller can point at the exact cell.
                if (fieldError != 0)
                {
                    AlrilixException exception = new AlrilixException(fieldError, new string[] { field.LabelDescription });
                    exception.TableName = table.Alias;
                    exception.RowNumber = row.FindRowNumber(AlrilixDataRow.RowType.Current);
                    exception.FieldName = field.Alias;
                    ewList.Add(exception);
                }
            }
        }

        /// <summary>
        /// Current form of the field state check for one alias. An alias not in the table's
        /// AllFieldsList produces no error. ValueChecker is used for null and equality tests
        /// instead of DataRow.IsNull.
        /// </summary>
        private void ValidateNotNullField(IBaseElementItemRow row, string alias, ExceptionWarningList ewList)
        {
            GenericFieldDescriptor field = row.Parent.AssociateTableDescriptor.AllFieldsList[alias];
            if (field != null)
            {
                SystemErrors fieldError = 0;
                FieldStates fieldState = 0;
                if (field.Nullable == false)
                {
                    fieldState = FieldStates.NotNullable;
                }
                else
                {
                    fieldState = InternalGetFieldState(row, alias);
                }
                var value = row[alias];
                bool isNull = ValueChecker.IsNull(value);

                if (fieldState == FieldStates.NotNullable
                    && isNull != false
                )
                {
                    fieldError = SystemErrors.ALL_NOT_NULLABLE;
                }
                else if (fieldState == FieldStates.Nullated
                    && isNull == false
                )
                {
                    fieldError = SystemErrors.ALL_MUST_BE_NULL;
                }
                else if (fieldState == FieldStates.NotModifiable
                    && row.AssociatedRow != null
                    && row.AssociatedRow.RowState == DataRowState.Modified)
                {
                    if (ValueChecker.Equals(value, row.AssociatedRow[alias, DataRowVersion.Original]) == false)
                        fieldError = SystemErrors.ALL_NOT_MODIFIABLE;
                }
                if (fieldError != 0)
                {
                    AlrilixException exception = new AlrilixException(fieldError, new string[] { field.LabelDescription });
                    exception.TableName = row.Parent.AssociateTableDescriptor.Alias;
                    // The row number is set only when a backing DataRow exists, so errors on rows
                    // that have none carry no row number.
                    if (row.AssociatedRow != null)
                    {
                        exception.RowNumber = row.AssociatedRow.FindRowNumber(AlrilixDataRow.RowType.Current);
                    }
                    exception.FieldName = alias;
                    ewList.Add(exception);
                }
            }
        }

        [Obsolete("Use consolidated Properties and Methods from declaration")]
        public virtual FieldStates GetFieldState(string tableName, AlrilixDataRow row, string fieldName)
        {
            return FieldStates.UnKnown;
        }

        /// <summary>
        /// Reads the state from MasterRow, not from any particular detail row.
        /// </summary>
        public FieldStates GetFieldState(string fieldAlias)
        {
            return MasterRow.GetFieldState(fieldAlias);
        }

        /// <summary>
        /// The legacy per-table hook wins. Only when it answers UnKnown does the row's own
        /// GetFieldState decide. The backing DataRow passed to the hook may be null.
        /// </summary>
        private FieldStates InternalGetFieldState(IBaseElementItemRow row, string fieldName)
        {
            var ret = GetFieldState(row.Parent.AssociateTableDescriptor.Alias, row.AssociatedRow, fieldName);
            return ret == FieldStates.UnKnown ? row.GetFieldState(fieldName) : ret;
        }

        [Obsolete("Use consolidated Properties and Methods from declaration")]
        public void RowValidated(int rowNumber, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
            // The caller's warning list is stored on the object so later validation steps see the
            // same list.
            WarningMessageLogListToIgnore = warningToIgnore;
            RowValidated(DocumentAlrilixDataSet[tableAlias][rowNumber], tableAlias, ref warningToIgnore, SaveActions.ValidateRowAndChildAndDecod);
        }
        [Obsolete("Use consolidated Properties and Methods from declaration")]
        public void RowValidated(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
            WarningMessageLogListToIgnore = warningToIgnore;
            RowValidated(row, tableAlias, ref warningToIgnore, SaveActions.ValidateRowAndChildAndDecod);
        }
        /// <summary>
        /// Current entry point. The hooks run only when the preset includes ValidateRow.
        /// </summary>
        public void RowValidated(IBaseElementItemRow row)
        {
            RowValidated(row, SaveActions.ValidateRowAndChildAndDecod);
        }
        [Obsolete("Use consolidated Properties and Methods from declaration")]
        protected void RowValidated(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, SaveActions saveActions)
        {
            ExceptionWarningList exceptions = new ExceptionWarningList(ref warningToIgnore);
            if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
            {
                try
                {
                    CustomRowValidated(row, tableAlias, ref warningToIgnore);
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }
            exceptions.Throw();
        }
        /// <summary>
        /// The DataRow-level hook runs before the item-row hook. Both share one try, so a failure
        /// in the first skips the second.
        /// </summary>
        protected void RowValidated(IBaseElementItemRow row, SaveActions saveActions)
        {
            ExceptionWarningList exceptions = new ExceptionWarningList(ref warningMessageLogListToIgnore);
            if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
            {
                try
                {
                    if (row.AssociatedRow != null)
                        CustomRowValidated(row.AssociatedRow, ((IBaseElementDescriptor)row.Parent.AssociateTableDescriptor).Alias, ref warningMessageLogListToIgnore);

                    CustomRowValidated(row, saveActions);
                }
                catch (TargetInvocationException ex)
                {
                    // A TargetInvocationException is unwrapped, so the reported error is the one
                    // thrown inside the invoked hook, not the reflection wrapper.
                    if (exceptions == null)
                        exceptions = new ExceptionWarningList();

                    exceptions.Add(ex.InnerException);
                }
                catch (Exception e)
                {
                    if (exceptions == null)
                        exceptions = new ExceptionWarningList();

                    exceptions.Add(e);
                }
            }

            exceptions.Throw();
        }

        /// <summary>
        /// Looks up the row by table alias and position, stores the warning list, and runs the
        /// pre-delete hook with the ValidateRowAndChildAndDecod preset.
        /// </summary>
        public void DeletingRow(int rowNumber, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
            WarningMessageLogListToIgnore = warningToIgnore;
            DeletingRow(DocumentAlrilixDataSet[tableAlias][rowNumber], tableAlias, ref warningToIgnore, SaveActions.ValidateRowAndChildAndDecod);
        }
        public void DeletingRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
            WarningMessageLogListToIgnore = warningToIgnore;
            DeletingRow(row, tableAlias, ref warningToIgnore, SaveActions.ValidateRowAndChildAndDecod);
        }
        /// <summary>
        /// CustomDeletingRow runs only when ValidateRow is set. Its failure is collected and passed
        /// to Throw.
        /// </summary>
        protected void DeletingRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, SaveActions saveActions)
        {
            ExceptionWarningList exceptions = new ExceptionWarningList(ref warningToIgnore);
            if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
            {
                try
                {
                    CustomDeletingRow(row, tableAlias, ref warningToIgnore);
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }
            exceptions.Throw();
        }

        /// <summary>
        /// Same lookup and forwarding as DeletingRow, but for the after-delete hook.
        /// </summary>
        public void RowDeleted(int rowNumber, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
            WarningMessageLogListToIgnore = warningToIgnore;
            RowDeleted(DocumentAlrilixDataSet[tableAlias][rowNumber], tableAlias, ref warningToIgnore, SaveActions.ValidateRowAndChildAndDecod);
        }

        public void RowDeleted(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore)
        {
            WarningMessageLogListToIgnore = warningToIgnore;
            RowDeleted(row, tableAlias, ref warningToIgnore, SaveActions.ValidateRowAndChildAndDecod);
        }

        /// <summary>
        /// CustomRowDeleted runs only when ValidateRow is set. Errors are collected and passed to
        /// Throw.
        /// </summary>
        protected void RowDeleted(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, SaveActions saveActions)
        {
            ExceptionWarningList exceptions = new ExceptionWarningList(ref warningToIgnore);
            if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
            {
                try
                {
                    CustomRowDeleted(row, tableAlias, ref warningToIgnore);
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }
            exceptions.Throw();
        }

        [Obsolete("Use consolidated Properties and Methods from declaration")]
        public void ValidateField(string fieldAlias, int rowNumber, string tableAlias, object proposedValue, ref WarningMessageLogList warningToIgnore)
        {
            StateManager.Modify();
            AlrilixDataRow row = DocumentAlrilixDataSet[tableAlias][rowNumber];

            WarningMessageLogListToIgnore = warningToIgnore;
            ValidateFieldWithRemoteControl(fieldAlias, row, tableAlias, proposedValue, ref warningToIgnore);
        }

        [Obsolete("Use consolidated Properties and Methods from declaration")]
        public void ValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, object proposedValue, ref WarningMessageLogList warningToIgnore)
        {
            if (stateManager.IsLoading)
                return;

            StateManager.Modify();

            WarningMessageLogListToIgnore = warningToIgnore;
            ValidateFieldWithRemoteControl(fieldAlias, row, tableAlias, proposedValue, ref warningToIgnore);
        }

        /// <summary>
        /// With no list from the caller, a fresh warning list with TreatWarningsAsErrors off is
        /// used. It is not stored on the object, so it is discarded afterwards.
        /// </summary>
        [Obsolete("Use consolidated Properties and Methods from declaration")]
        public void ValidateField(string fieldAlias, int rowNumber, string tableAlias, object proposedValue)
        {
            StateManager.Modify();
            WarningMessageLogList warningToIgnore = new WarningMessageLogList();
            warningToIgnore.TreatWarningsAsErrors = false;

            ValidateFieldWithRemoteControl(fieldAlias, DocumentAlrilixDataSet[tableAlias][rowNumber], tableAlias, proposedValue, ref warningToIgnore);
        }

        /// <summary>
        /// Current entry point. It is skipped during loading, and the server mode chosen by
        /// Dispatch decides where the check runs.
        /// </summary>
        public void ValidateField(string fieldAlias, IBaseElementItemRow row, object proposedValue)
        {
            if (stateManager.IsLoading)
                return;

            StateManager.Modify();

            ValidateFieldWithRemoteControl(fieldAlias, row, proposedValue);
        }

        [Obsolete("Use consolidated Properties and Methods from declaration")]
        protected virtual void ValidateFieldWithRemoteControl(string fieldAlias, AlrilixDataRow row, string tableAlias, object proposedValue, ref WarningMessageLogList warningToIgnore)
        {
            ServerModes serverMode = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
            if (serverMode == ServerModes.Local)
            {
                BreakLinkAlrilixDataSetEvents();
                TDataSet documentAlrilixDataSet = DocumentAlrilixDataSet;
                // The row is identified remotely by its position, since the row object itself is
                // not what the remote side works on.
                int rowNumber = row.FindRowNumber(false);
                try
                {
                    RemoteObject.ValidateField(fieldAlias, rowNumber, tableAlias, proposedValue, ref documentAlrilixDataSet, DocumentInfoDivisa, ConnectionInstance, InfoSystemInstance, ref warningToIgnore, this.Specializer);
                }
                finally
                {
                    LinkAlrilixDataSetEvents();
                }
                // The returned dataset replaces the current one only when the remote call does not
                // throw.
                DocumentAlrilixDataSet = documentAlrilixDataSet;
            }
            else if (serverMode == ServerModes.WebService)
            {
                // The dataset reference is taken before the web call and assigned back after it.
                TDataSet documentAlrilixDataSet = DocumentAlrilixDataSet;
                BreakLinkAlrilixDataSetEvents();
                CallWebServiceValidateField(fieldAlias, row, tableAlias, proposedValue, ref warningToIgnore);
                LinkAlrilixDataSetEvents();
                DocumentAlrilixDataSet = documentAlrilixDataSet;
            }
            else
            {
                // Any other mode validates in-process on the current dataset.
                InternalValidateField(fieldAlias, row, tableAlias, ref warningToIgnore, proposedValue);
            }
        }

        /// <summary>
        /// In Local mode the row is sent as its CurrentKey with the master collection and context
        /// objects. The remote side rebuilds the row from the key.
        /// </summary>
        private void ValidateFieldWithRemoteControl(string fieldAlias, IBaseElementItemRow row, object proposedValue)
        {
            ServerModes serverMode = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
            if (serverMode == ServerModes.Local)
            {
                RemoteObject.ValidateFieldRemote(MasterCollection, row.CurrentKey, fieldAlias, proposedValue, ConnectionInstance, InfoSystemInstance, DocumentInfoDivisa, Specializer, WarningMessageLogListToIgnore);
            }
            else if (serverMode == ServerModes.WebService)
            {
                CallWebServiceValidateField(fieldAlias, row, proposedValue);
            }
            else
            {
                InternalValidateField(fieldAlias, row, proposedValue);
            }
        }

        /// <summary>
        /// Remote side of local validation. It builds a new business instance from the passed
        /// connection, system, currency info and master collection, finds the row by key, and
        /// validates there. ValidateField then runs its own server-mode dispatch for that instance.
        /// </summary>
        public void ValidateFieldRemote(IBaseElementRows masterCollection, BaseBusinessKey key, string fieldAlias, object proposedValue, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, BaseSpecializer specializer, WarningMessageLogList warnings)
        {
            BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> remoteObject = CreateBusinessInstance(connection, infoSystem, infoDivisa, masterCollection);
            remoteObject.Specializer = specializer;
            remoteObject.WarningMessageLogListToIgnore = warnings;
            remoteObject.ValidateField(fieldAlias, remoteObject.GetBaseElementItemRowFromBusinessKey(key), proposedValue);
        }

        /// <summary>
        /// Field validation done in-process. Every failure, whether collected or thrown, goes
        /// through ThrowError with the current warning list.
        /// </summary>
        protected void InternalValidateField(string fieldAlias, IBaseElementItemRow row, object fieldValue)
        {
            if (stateManager.IsLoading)
                return;
            try
            {
                ExceptionWarningList exceptions = new ExceptionWarningList(WarningMessageLogListToIgnore);
                ITableDescriptorView tableDescriptor = row.Parent.AssociateTableDescriptor;
                // Type rules are skipped for null values, aliases not in the table, and external
                // fields. The virtual hooks below still run in those cases.
                if (tableDescriptor != null
                    && ValueChecker.IsNull(fieldValue) != true
                    && tableDescriptor.AllFieldsList.Contains(fieldAlias) == true
                    && tableDescriptor.AllFieldsList[fieldAlias].IsExternalFields == false
                )
                {
                    if (this.specializer == null)
                    {
                        // The specializer is created on first use and kept for later calls.
                        this.specializer = BusinessObjectDataLayerInstance.GetDefaultSpecializer(connection, infoSystem, infoDivisa, DocumentAlrilixDataSet, transactionInstance);
                    }

                    ValidateFieldBaseArgs validateFieldArgs = null;
                    GenericFieldDescriptor fieldDescriptor = tableDescriptor.PrimaryFieldList[fieldAlias];
                    //Tipo 1) Cadena DEPENDIENTE Just Check Length //AL DAR TODOS LOS TIPOS 
                    //Tipo 2) Numeric DEPENDIENTE Check length & Decimals //AL DAR TODOS LOS TIPOS 
                    //Tipo 3 ) Numeric with Divisa DEPENDIENTE Check length & Decimals //AL DAR TODOS LOS TIPOS 
                    Type fieldType = fieldDescriptor.GetType();
                    // The descriptor's exact runtime type picks the argument class. A descriptor
                    // type not listed here, including a subclass of a listed one, gets no
                    // arguments and is not type-validated.
                    if (fieldType == typeof(BusinessDescriptors.StringFieldDescriptor))
                    {
                        validateFieldArgs = new ValidateFieldBaseArgs(fieldValue, exceptions);
                    }
                    else if (fieldType == typeof(BusinessDescriptors.CurrencyFieldDescriptor)
                        || fieldType == typeof(BusinessDescriptors.QuantityFieldDescriptor)
                    )
                    {
                        // Currency and quantity fields are validated with the document's currency
                        // info.
                        validateFieldArgs = new ValidateFieldWithDivisaArgs(fieldValue, exceptions, DocumentInfoDivisa);
                    }
                    else if (fieldType == typeof(BusinessDescriptors.NumericFieldDescriptor))
                    {
                        validateFieldArgs = new ValidateNumericFieldArgs(fieldValue, exceptions, true);
                    }
                    if (validateFieldArgs != null)
                    {
                        fieldDescriptor.Validate(validateFieldArgs);
                    }
                }

                // The DataRow-based hook runs only when a backing DataRow exists, and before the
                // item-row hook. Both add to the same exception list.
                if (row.AssociatedRow != null && tableDescriptor != null)
                    CallVirtualValidateField(fieldAlias, row.AssociatedRow, tableDescriptor.Alias, ref warningMessageLogListToIgnore, fieldValue, ref exceptions);

                CallVirtualValidateField(fieldAlias, row, fieldValue, ref exceptions);

                if (exceptions != null)
                    exceptions.Throw();

                // The state is marked as modified only after Throw returns normally.
                StateManager.Modify();
            }
            catch (Exception e)
            {
                ThrowError(e, warningMessageLogListToIgnore);
            }
        }
        #endregion
    }
}
