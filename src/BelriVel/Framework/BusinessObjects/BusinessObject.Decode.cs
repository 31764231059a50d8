/*
 * Fills a record's decoded fields from external tables whenever a local field that is part of an
 * external key changes. RecursiveInternalDecodField finds every decod descriptor attached to the
 * edited field and tries each one only once per chain. It passes each descriptor to
 * InternalDecodField, which resets dependent fields, looks up the external record, or does both.
 * Any further fields that change are fed back into the same recursion, so decodes can chain.
 * ExeDecod builds the external key from the correlated fields and reads the record through either
 * an embedded business object or a cached external business (GetBusiness, SmartDecode), then
 * copies values into the row. ResetDecodDescriptorFields returns dependent fields to their column
 * defaults, and GetPropertiesCacheFromBusinessKey walks parent tables to find the in-memory cache
 * for a key.
 */
namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BaseBusinessStateFull;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjectDataLayers;
    using BelriVel.Framework.BusinessStatesManager;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Descriptors;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.Messages;
    using BelriVel.Framework.Utilities;

    /// <summary>
    /// Class that describes the basic business object.
    /// </summary>
    public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> 
    where TBusinessObjectDataLayer : BusinessObjectDataLayer<TDataSet, TEntity>
    where TDataSet : EntityDataSet
    where TEntity : EntityDefinition
    {
        /// <summary>
        /// Builds a key that names the row's table and holds the row's value for each key field
        /// that CurrentView defines for that table. For example, a table with key fields A and B
        /// gives a key named after the table with entries A and B read from the row. The row's
        /// table name must therefore exist in CurrentView.Tables.
        /// </summary>
        internal BaseBusinessKey GetBusinessKeyFromDataRow(
            AlrilixDataRow row)
        {
            BaseBusinessKey businessKeyFromDataRow = new BaseBusinessKey();
            businessKeyFromDataRow.ObjectName = row.Table.TableName;
            FieldDescriptorList keyFieldList = this.CurrentView.Tables[row.Table.TableName].KeyFieldList;
            foreach (GenericFieldDescriptor descriptor in keyFieldList)
            {
                businessKeyFromDataRow[descriptor.Alias] = row[descriptor.Alias];
            }
            return businessKeyFromDataRow;
        }

        /// <summary>
        /// Searches this business object's own data for the cache matching the key and returns it
        /// as a row interface; a null result from the search stays null after the cast.
        /// </summary>
        internal IBaseElementItemRow GetBaseElementItemRowFromBusinessKey(
      BaseBusinessKey key)
        {
            return (IBaseElementItemRow)this.GetPropertiesCacheFromBusinessKey(this, key);
        }

        /// <summary>
        /// Same lookup as the overload above, but searches the business object passed in, such as
        /// an embedded external business.
        /// </summary>
        internal IBaseElementItemRow GetBaseElementItemRowFromBusinessKey(
         IBusinessObject bs, BaseBusinessKey key)
        {
            return (IBaseElementItemRow)this.GetPropertiesCacheFromBusinessKey(bs, key);
        }

        /// <summary>
        /// Resolves a key to its in-memory cache by recursing up through parent tables. A top-level
        /// key is looked up directly in MasterCollection. A child key is first converted to its
        /// parent's key, the parent cache is resolved, and the child is then found among that
        /// parent's children of the same table. For a grandchild key this means master lookup, then
        /// child lookup, then grandchild lookup.
        /// </summary>
        internal IPropertiesCache GetPropertiesCacheFromBusinessKey(
            IBusinessObject bs,
            BaseBusinessKey key)
        {
            BaseBusinessKey key2;
            BelriVel.Framework.BusinessDescriptors.ITableDescriptorView tableDescriptor = bs.DefinitionEntity.Tables[key.ObjectName];
            if (tableDescriptor.ParentTable != null)
            {
                // Only the first parent relation is used to build the parent key (see
                // ConvertKeyToParent).
                key2 = ConvertKeyToParent(bs, key);
                IPropertiesCache propertiesCacheFromBusinessKey = this.GetPropertiesCacheFromBusinessKey(bs, key2);
                // The original child key, not the parent key, is what selects the child within the
                // parent's collection for key.ObjectName.
                return propertiesCacheFromBusinessKey.GetChilds(key.ObjectName).Find(key);
            }
            return bs.MasterCollection.Find(key);
        }

        /// <summary>
        /// Decodes for a raw data row. Each correlated field, in order, gives one part of the
        /// external key. The value is taken from decodFields if an earlier step in this pass
        /// already set it, otherwise from the row's Proposed version if it exists and is not null,
        /// otherwise from the row's default version. Looked-up values are written both into the row
        /// and into decodFields, so later descriptors and the recursion see them.
        /// </summary>
        private void ExeDecod(
            ref WarningMessageLogList warningToIgnore,
            AlrilixDataRow row,
            string fieldAlias,
            DecodDescriptor decodDescriptor,
            ref BaseBusinessKey decodFields)
        {
            int num;
            int num2;
            object localKey;
            IExternalTableDescriptorView externalTable = decodDescriptor.ExternalTable;
            GenericFieldDescriptor descriptor = null;
            CopyFromExternalElement element = null;
            BaseBusinessKey businessKey = new BaseBusinessKey();
            bool flag = true;
            businessKey.ObjectName = decodDescriptor.ExternalTable.Alias;
            // Enumerating CorrelatedFields gives local field aliases, and indexing it with a local
            // alias gives the matching field name in the external key.
            foreach (string str2 in decodDescriptor.CorrelatedFields)
            {
                if (decodFields.ContainsKey(str2))
                {
                    businessKey[decodDescriptor.CorrelatedFields[str2]] = decodFields[str2];
                }
                else if (!row.HasVersion(DataRowVersion.Proposed) || ValueChecker.IsNull(row[str2, DataRowVersion.Proposed]))
                {
                    businessKey[decodDescriptor.CorrelatedFields[str2]] = row[str2];
                }
                else
                {
                    businessKey[decodDescriptor.CorrelatedFields[str2]] = row[str2, DataRowVersion.Proposed];
                }
                // A key with any empty part cannot identify an external record, so the whole
                // decode is skipped and the row is left untouched, with no error.
                if (ValueChecker.IsNullOrEmpty(businessKey[decodDescriptor.CorrelatedFields[str2]]))
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                // For a business external table, the external data lives as an embedded business
                // object stored under LocalAlias in this row's own cache.
                if (externalTable.IsBusiness)
                {
                    BaseBusinessKey rowKey = this.GetBusinessKeyFromDataRow(row);
                    IPropertiesCache rowCache = this.GetPropertiesCacheFromBusinessKey(this, rowKey);
                    IBusinessObject propertiesCache = rowCache.GetValue(externalTable.LocalAlias) as IBusinessObject;
                    if (propertiesCache != null)
                    {
                        // When multi-version is enabled, the read shares this object's connection
                        // and transaction; otherwise it runs on the no-wait connection with no
                        // transaction.
                        if (this.ConnectionInstance.MultiVersionEnabled)
                        {
                            ((IInternalOperations)propertiesCache).SetConnection(this.ConnectionInstance, this.TransactionInstance);
                        }
                        else
                        {
                            ((IInternalOperations)propertiesCache).SetConnection(this.ConnectionInstance.NoWaitConnection, null);
                        }
                        propertiesCache.Read(businessKey);
                        ((IInternalOperations)propertiesCache).SetConnection(this.ConnectionInstance, this.TransactionInstance);
                        // An empty CurrentKey after Read means no record matched. The error
                        // carries the external table description and the key text, and it is
                        // tagged with the local table and field so it can be reported against the
                        // edited field.
                        if ((propertiesCache.CurrentKey == null) || (propertiesCache.CurrentKey.Count == 0))
                        {
                            AlrilixException exception = new AlrilixException(SystemErrors.ALRILIX_BL69001, new string[] { propertiesCache.DefinitionEntity.MasterTable.Description, businessKey.ToString() });
                            exception.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
                            exception.FieldName = fieldAlias;
                            throw exception;
                        }
                        // Finds the just-read record inside the embedded object and copies each
                        // configured external value into the row.
                        IPropertiesCache propertiesCacheFromBusinessKey = this.GetPropertiesCacheFromBusinessKey(propertiesCache, businessKey);
                        foreach (CopyFromExternalElement element1 in externalTable.CopyFromExternalList)
                        {
                            localKey = propertiesCacheFromBusinessKey.GetValue(element1.FromExternalFieldAlias);
                            row[element1.IntoPrimaryFieldAlias] = localKey;
                            decodFields[element1.IntoPrimaryFieldAlias] = localKey;
                        }
                    }
                }
                else
                {
                    // GetBusiness already attaches this object's transaction; the multi-version
                    // check below may replace that with the no-wait connection for the query.
                    IBusinessObject externalBusiness = this.GetBusiness(externalTable.ExternalBusinessName);
                    if (this.ConnectionInstance.MultiVersionEnabled)
                    {
                        ((IInternalOperations)externalBusiness).SetConnection(this.ConnectionInstance, this.TransactionInstance);
                    }
                    else
                    {
                        ((IInternalOperations)externalBusiness).SetConnection(this.ConnectionInstance.NoWaitConnection, null);
                    }
                    // A null result means no external record matched the key; otherwise both the
                    // decoded fields and the copy-from-external fields are transferred.
                    AlrilixDataRow externalRow = ((IQueryBusinessObsolete)externalBusiness).QueryByKeys(externalTable.Alias, businessKey, ref warningToIgnore);
                    if (externalRow != null)
                    {
                        num2 = externalTable.ExternalFieldList.Count;
                        for (num = 0; num < num2; num++)
                        {
                            descriptor = externalTable.ExternalFieldList[num];
                            // ExternalFieldList maps each local Alias to its source
                            // ExternalFieldAlias in the external row.
                            row[descriptor.Alias] = externalRow[descriptor.ExternalFieldAlias];
                            decodFields[descriptor.Alias] = externalRow[descriptor.ExternalFieldAlias];
                        }
                        num2 = externalTable.CopyFromExternalList.Count;
                        for (num = 0; num < num2; num++)
                        {
                            element = externalTable.CopyFromExternalList[num];
                            row[element.IntoPrimaryFieldAlias] = externalRow[element.FromExternalFieldAlias];
                            decodFields[element.IntoPrimaryFieldAlias] = externalRow[element.FromExternalFieldAlias];
                        }
                    }
                    else if ((decodDescriptor.CorrelatedFields != null) && decodDescriptor.CorrelatedFields.IsLast(fieldAlias))
                    {
                        AlrilixException exception3 = new AlrilixException(SystemErrors.ALRILIX_BL69001, new string[] { externalBusiness.DefinitionEntity.MasterTable.Description, businessKey.ToString() });
                        exception3.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
                        exception3.FieldName = fieldAlias;
                        throw exception3;
                    }
                }
            }
        }

        /// <summary>
        /// This method doesn't save the local modified fields and only execute the decode, but 
        /// if it should reset the fields (depending of the resetFieldsAllowed parameter) it saves the resetted fields
        /// so later in the calling method it can use these fields to discard the "changes". It doesn't discard the changes
        /// because it has to decode all the overlapping decodDescriptor fields
        /// </summary>
        protected virtual void InternalDecodField(string fieldAlias, DecodDescriptor decodDescriptor,
                    IBaseElementItemRow row, object proposedValue, bool resetFieldsAllowed, out BaseBusinessKey localModifiedFields,
                    ref BaseBusinessKey modifiedFields)
        {
            // localModifiedFields always starts with the edited field, so its Count is 1 when
            // nothing else changed. Callers rely on Count > 1 to detect decoded or reset fields.
            localModifiedFields = new BaseBusinessKey();
            localModifiedFields[fieldAlias] = proposedValue;

            // There are three outcomes. A non-empty value on the last correlated field is decoded
            // directly. A non-empty value on an earlier correlated field is reset and then
            // decoded, but only if resetting is allowed. An empty value is only reset, again only
            // if allowed. A non-empty earlier field with resetting disallowed does nothing.
            if (!ValueChecker.IsNullOrEmpty(proposedValue))
            {
                if (decodDescriptor.CorrelatedFields.IsLast(fieldAlias))
                {
                    ExeDecod(row,
                             fieldAlias,
                             proposedValue,
                             decodDescriptor,
                             ref localModifiedFields);
                }
                else if (resetFieldsAllowed)
                {
                    // Resetting first means that when the new key finds nothing, values from the
                    // previously decoded external record do not stay in the row.
                    ResetDecodDescriptorFields(row,
                                               fieldAlias,
                                               decodDescriptor,
                                               ref localModifiedFields,
                                               ref modifiedFields);
                    ExeDecod(row,
                             fieldAlias,
                             proposedValue,
                             decodDescriptor,
                             ref localModifiedFields);
                }
            }
            else if (resetFieldsAllowed)
            {
                ResetDecodDescriptorFields(row,
                                           fieldAlias,
                                           decodDescriptor,
                                           ref localModifiedFields,
                                           ref modifiedFields);
            }
        }

        /// <summary>
        /// Decodes an edited field of a data row in the given table and then re-decodes every field
        /// that this changes. The proposed value is read from modifiedFields[fieldAlias], so the
        /// caller must store the edited value there first. BuildAllDecodDescriptorsField fills
        /// descriptor.Decods before the loop. A field with no descriptor in the table does nothing.
        /// </summary>
        protected void RecursiveInternalDecodField(string fieldAlias, AlrilixDataRow row, string tableDescriptorAlias, bool resetFieldsAllowed,
                                                   ref List<DecodDescriptor> processedDecodDescriptors,
                                                   ref BaseBusinessKey modifiedFields, ref WarningMessageLogList warningToIgnore)
        {
            int num;
            int i;
            IEntityView currentView = this.CurrentView;
            GenericFieldDescriptor descriptor = currentView.Tables[tableDescriptorAlias].AllFieldsList[fieldAlias];
            if (descriptor != null)
            {
                BuildAllDecodDescriptorsField(tableDescriptorAlias, descriptor, currentView);
                num = descriptor.Decods.Count;
                if (num > 0)
                {
                    // The collector is bound to warningToIgnore by reference. An exception from
                    // one descriptor does not stop the rest from being tried.
                    ExceptionWarningList list = new ExceptionWarningList(ref warningToIgnore);
                    for (i = 0; i <= (num - 1); i++)
                    {
                        if (!processedDecodDescriptors.Contains(descriptor.Decods[i]))
                        {
                            try
                            {
                                // The descriptor is marked as processed before it runs, so a
                                // recursive call reached through its own output fields skips it
                                // instead of looping.
                                processedDecodDescriptors.Add(descriptor.Decods[i]);
                                BaseBusinessKey localModifiedFields;

                                this.InternalDecodFieldOld(fieldAlias, descriptor.Decods[i], row, modifiedFields[fieldAlias], resetFieldsAllowed,
                                                        out localModifiedFields, ref modifiedFields, ref warningToIgnore);

                                // More than one entry means decoding or resetting changed other
                                // fields. Each of those is merged into modifiedFields and decoded
                                // in turn, so a decoded value that is itself a correlated key for
                                // another table triggers that table's decode.
                                if (localModifiedFields.Count > 1)
                                {
                                    foreach (string local2 in localModifiedFields)
                                    {
                                        object local1 = localModifiedFields[local2];
                                        modifiedFields[local2] = local1;
                                        this.RecursiveInternalDecodField(local2, row, tableDescriptorAlias, resetFieldsAllowed, ref processedDecodDescriptors, ref modifiedFields, ref warningToIgnore);
                                    }
                                }
                            }
                            catch (TargetInvocationException exception)
                            {
                                list.Add(exception);
                            }
                            catch (Exception exception1)
                            {
                                list.Add(exception1);
                            }
                        }
                    }
                    // Runs only after every descriptor has been tried, so problems from all of
                    // them are gathered in one collector per call level.
                    list.Throw();
                }
            }
        }

        /// <summary>
        /// Same algorithm as the data-row overload, for item rows. The table descriptor comes from
        /// the row's parent collection, the warnings to ignore come from the object's
        /// warningMessageLogListToIgnore field, and each step goes through InternalDecodField.
        /// </summary>
        protected void RecursiveInternalDecodField(string fieldAlias, IBaseElementItemRow row, object proposedValue, bool resetFieldsAllowed,
                                                   ref List<DecodDescriptor> processedDecodDescriptors,
                                                   ref BaseBusinessKey modifiedFields)
        {
            int num;
            int i;
            GenericFieldDescriptor descriptor = row.Parent.AssociateTableDescriptor.AllFieldsList[fieldAlias];
            if (descriptor != null)
            {
                BuildAllDecodDescriptorsField(row.Parent.AssociateTableDescriptor.Alias, descriptor, this.CurrentView);
                num = descriptor.Decods.Count;
                if (num > 0)
                {
                    // Every call level shares the same warningMessageLogListToIgnore field, but
                    // each level creates its own collector and throws it separately.
                    ExceptionWarningList list = new ExceptionWarningList(ref this.warningMessageLogListToIgnore);
                    for (i = 0; i <= (num - 1); i++)
                    {
                        if (!processedDecodDescriptors.Contains(descriptor.Decods[i]))
                        {
                            try
                            {
                                processedDecodDescriptors.Add(descriptor.Decods[i]);
                                BaseBusinessKey localModifiedFields;

                                this.InternalDecodField(fieldAlias, descriptor.Decods[i], row, modifiedFields[fieldAlias], resetFieldsAllowed,
                                                        out localModifiedFields, ref modifiedFields);

                                // Fields beyond the edited one were decoded or reset, so each is
                                // recorded in modifiedFields and its own decods are followed, with
                                // processedDecodDescriptors preventing repeats.
                                if (localModifiedFields.Count > 1)
                                {
                                    foreach (string local2 in localModifiedFields)
                                    {
                                        object local1 = localModifiedFields[local2];
                                        modifiedFields[local2] = local1;
                                        this.RecursiveInternalDecodField(local2, row, proposedValue, resetFieldsAllowed, ref processedDecodDescriptors, ref modifiedFields);
                                    }
                                }
                            }
                            catch (TargetInvocationException exception)
                            {
                                list.Add(exception);
                            }
                            catch (Exception exception1)
                            {
                                list.Add(exception1);
                            }
                        }
                    }
                    list.Throw();
                }
            }
        }

        /// <summary>
        /// Gets the business and sets its connections and transaction.
        /// </summary>
        /// <param name="businessName">Business alias trying to search for 
        /// adding it to cache if it doesn't exists.</param>
        /// <returns>The business pulled from the cache.</returns>
        protected IBusinessObject GetBusiness(string businessName)
        {
            // If it's not on cache, instance it and cache it
            if (!this.businessCache.ContainsKey(businessName))
            {
                // The new instance shares this object's connection, info system and transaction.
                // Caching it by name lets repeated decodes against the same external business
                // reuse one instance.
                IBusinessObject businessObject =
                    (IBusinessObject)BusinessObjectFactory.CreateInstance(businessName,
                    this.ConnectionInstance,
                    this.InfoSystemInstance,
                    this.TransactionInstance);
                this.businessCache.Add(businessName, businessObject);
            }

            // Retrieve it from the cache
            IBusinessObject returnBusiness = this.businessCache[businessName];
            // Every cached business must implement IInternalOperations, or this cast throws.
            IInternalOperations actualBusiness = (IInternalOperations)returnBusiness;

            // Set all the connections and transactions for this business
            actualBusiness.SetConnection(this.ConnectionInstance, this.TransactionInstance);

            // Return the business ready to be used
            return returnBusiness;
        }

        /// <summary>
        /// Converts a child key into its parent's key using the first parent relation. Each bind
        /// maps a parent field to the child field that supplies its value; a bind P to C sets
        /// parentKey[P] = key[C]. A key for a table with no parent comes back as the same instance.
        /// </summary>
        private static BaseBusinessKey ConvertKeyToParent(
                                        IBusinessObject bs,
                                         BaseBusinessKey key)
        {
            ITableDescriptorView tableDescriptor = bs.DefinitionEntity.Tables[key.ObjectName];
            if (tableDescriptor.ParentTable != null)
            {
                BaseBusinessKey parentKey = new BaseBusinessKey(tableDescriptor.ParentTable.Alias);
                foreach (string localBind in tableDescriptor.ParentRelations[0].Binds.Keys)
                {
                    parentKey[localBind] = key[tableDescriptor.ParentRelations[0].Binds[localBind]];
                }
                return parentKey;
            }
            return key;
        }

        /// <summary>
        /// Decodes for an item row. The edited field's key part is proposedValue unless that is
        /// null, in which case the row's current value is used. Other correlated fields take
        /// decodFields values set earlier in this pass, otherwise the row's value. For example,
        /// correlated field X mapped to external K, with "A" proposed for X, gives a key on the
        /// external alias with K = "A".
        /// </summary>
        private void ExeDecod(
            IBaseElementItemRow row,
            string fieldAlias,
            object proposedValue,
            DecodDescriptor decodDescriptor,
            ref BaseBusinessKey decodFields)
        {
            int num;
            int num2;
            IExternalTableDescriptorView externalTable = decodDescriptor.ExternalTable;
            GenericFieldDescriptor descriptor = null;
            CopyFromExternalElement element = null;
            BaseBusinessKey businessKey = new BaseBusinessKey();
            bool flag = true;
            businessKey.ObjectName = decodDescriptor.ExternalTable.Alias;
            foreach (string str in decodDescriptor.CorrelatedFields)
            {
                if (decodFields.ContainsKey(str))
                {
                    // InternalDecodField always puts the edited field into decodFields, so the
                    // edited field normally takes this branch.
                    if (str == fieldAlias)
                    {
                        if (ValueChecker.IsNull(proposedValue))
                        {
                            businessKey[decodDescriptor.CorrelatedFields[str]] = row[str];
                        }
                        else
                        {
                            businessKey[decodDescriptor.CorrelatedFields[str]] = proposedValue;
                        }
                    }
                    else
                    {
                        businessKey[decodDescriptor.CorrelatedFields[str]] = decodFields[str];
                    }
                }
                else if (str == fieldAlias)
                {
                    if (ValueChecker.IsNull(proposedValue))
                    {
                        businessKey[decodDescriptor.CorrelatedFields[str]] = row[str];
                    }
                    else
                    {
                        businessKey[decodDescriptor.CorrelatedFields[str]] = proposedValue;
                    }
                }
                else
                {
                    businessKey[decodDescriptor.CorrelatedFields[str]] = row[str];
                }
                // Any null or empty key part stops the decode silently, leaving the row as it is.
                if (ValueChecker.IsNullOrEmpty(businessKey[decodDescriptor.CorrelatedFields[str]]))
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                IPropertiesCache view2;
                IBusinessObject externalBusiness;
                if (externalTable.IsBusiness)
                {
                    // Here the row itself is the properties cache, so the embedded business is
                    // read from it directly with no key lookup.
                    view2 = row;
                    IBusinessObject propertiesCache = view2.GetValue(externalTable.LocalAlias) as IBusinessObject;
                    if (propertiesCache != null)
                    {
                        if (this.ConnectionInstance.MultiVersionEnabled)
                        {
                            ((IInternalOperations)propertiesCache).SetConnection(this.ConnectionInstance, this.TransactionInstance);
                        }
                        else
                        {
                            ((IInternalOperations)propertiesCache).SetConnection(this.ConnectionInstance.NoWaitConnection, null);
                        }
                        propertiesCache.Read(businessKey);
                        ((IInternalOperations)propertiesCache).SetConnection(this.ConnectionInstance, this.TransactionInstance);
                        // An empty CurrentKey after the read means the external record was not
                        // found, and this is reported against the edited field.
                        if ((propertiesCache.CurrentKey == null) || (propertiesCache.CurrentKey.Count == 0))
                        {
                            AlrilixException exception = new AlrilixException(SystemErrors.ALRILIX_BL69001, new string[] { propertiesCache.DefinitionEntity.MasterTable.Description, businessKey.ToString() });
                            exception.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
                            exception.FieldName = fieldAlias;
                            throw exception;
                        }
                        IPropertiesCache propertiesCacheFromBusinessKey = this.GetPropertiesCacheFromBusinessKey(propertiesCache, businessKey);
                        foreach (CopyFromExternalElement element1 in externalTable.CopyFromExternalList)
                        {
                            object localKey = propertiesCacheFromBusinessKey.GetValue(element1.FromExternalFieldAlias);
                            row[element1.IntoPrimaryFieldAlias] = localKey;
                            decodFields[element1.IntoPrimaryFieldAlias] = localKey;
                        }
                    }
                }
                else
                {
                    // Unlike the data-row version, this path reads through SmartDecode. Any
                    // exception from it, including one raised because a record is missing, is
                    // replaced by the not-found error, so the original exception is not passed on.
                    externalBusiness = this.GetBusiness(externalTable.ExternalBusinessName);
                    if (this.ConnectionInstance.MultiVersionEnabled)
                    {
                        ((IInternalOperations)externalBusiness).SetConnection(this.ConnectionInstance, this.TransactionInstance);
                    }
                    else
                    {
                        ((IInternalOperations)externalBusiness).SetConnection(this.ConnectionInstance.NoWaitConnection, null);
                    }
                    DataDictionary dictionary = null;
                    try
                    {
                        dictionary = this.SmartDecode(externalBusiness, businessKey, externalTable);
                    }
                    catch (Exception)
                    {
                        AlrilixException exception3 = new AlrilixException(SystemErrors.ALRILIX_BL69001, new string[] { externalBusiness.DefinitionEntity.Tables[externalTable.Alias].Description, businessKey.ToString() });
                        exception3.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
                        exception3.FieldName = fieldAlias;
                        throw exception3;
                    }
                    // A null dictionary means no external record matched.
                    if (dictionary != null)
                    {
                        num2 = externalTable.ExternalFieldList.Count;
                        for (num = 0; num < num2; num++)
                        {
                            descriptor = externalTable.ExternalFieldList[num];
                            row[descriptor.Alias] = dictionary[descriptor.ExternalFieldAlias];
                            decodFields[descriptor.Alias] = dictionary[descriptor.ExternalFieldAlias];
                        }
                        num2 = externalTable.CopyFromExternalList.Count;
                        for (num = 0; num < num2; num++)
                        {
                            element = externalTable.CopyFromExternalList[num];
                            row[element.IntoPrimaryFieldAlias] = dictionary[element.FromExternalFieldAlias];
                            decodFields[element.IntoPrimaryFieldAlias] = dictionary[element.FromExternalFieldAlias];
                        }
                    }
                    else if (decodDescriptor.CorrelatedFields != null)
                    {
                        // On the last key part a miss is an error. On an earlier part, the last
                        // correlated field is cleared in the row instead, so the composite key no
                        // longer points at the previously decoded record.
                        if (decodDescriptor.CorrelatedFields.IsLast(fieldAlias))
                        {
                            AlrilixException exception2 = new AlrilixException(SystemErrors.ALRILIX_BL69001, new string[] { externalBusiness.DefinitionEntity.Tables[externalTable.Alias].Description, businessKey.ToString() });
                            exception2.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
                            exception2.FieldName = fieldAlias;
                            throw exception2;
                        }
                        row[decodDescriptor.CorrelatedFields.LastFieldAlias] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reads only the external values that a decode needs. If any decoded external field is
        /// unbound or calculated, the whole external row is queried instead, and both field lists
        /// are copied into a dictionary keyed by external alias. If that query returns no row, the
        /// indexing throws, and ExeDecod turns that into the not-found error. Otherwise SmartRead
        /// receives every decoded external alias plus each copy-from source not already listed.
        /// </summary>
        private DataDictionary SmartDecode(IBusinessObject decodBusiness, BaseBusinessKey key,
                                           IExternalTableDescriptorView externalTable)
        {
            List<string> fieldsToDecode = new List<string>();
            foreach (GenericFieldDescriptor externalField in externalTable.ExternalFieldList)
            {
                if (externalField.UnboundField || externalField.Type == AlrilixDbTypes.AlrilixCalculated)
                {
                    IBaseElementItemRow row = ((IQueryBusinessObsolete)decodBusiness).QueryByKeys(externalTable.Alias, key);
                    DataDictionary tmpres = new DataDictionary();
                    foreach (var extfield in externalTable.ExternalFieldList)
                    {
                        tmpres[extfield.ExternalFieldAlias] = row[extfield.ExternalFieldAlias];
                    }
                    foreach (var cpyField in externalTable.CopyFromExternalList)
                    {
                        tmpres[cpyField.FromExternalFieldAlias] = row[cpyField.FromExternalFieldAlias];
                    }
                    return tmpres;
                }
                else fieldsToDecode.Add(externalField.ExternalFieldAlias);
            }
            // Copy-from sources are added only when they are not already listed, so a field that
            // is both decoded and copied is requested once.
            foreach (var cpyExternal in externalTable.CopyFromExternalList)
            {
                if (!fieldsToDecode.Contains(cpyExternal.FromExternalFieldAlias))
                {
                    fieldsToDecode.Add(cpyExternal.FromExternalFieldAlias);
                }
            }
            return ((ISmartReader)decodBusiness).SmartRead(key,fieldsToDecode.ToArray());
        }

        /// <summary>
        /// Returns dependent fields to their defaults and records in resettedFields each field
        /// whose value actually changed. If the external table is a business, the embedded object
        /// is first set to New while its state manager is suspended and marked as loading. The
        /// state manager is then resumed and itself set to New.
        /// </summary>
        private void ResetDecodDescriptorFields(       
                    string fieldAlias,
                    AlrilixDataRow row,
                    DecodDescriptor decodDescriptor,
                    ref BaseBusinessKey resettedFields,
                    ref BaseBusinessKey modifiedFields)
        {
            object num;
            object obj3;
            if (decodDescriptor.ExternalTable.IsBusiness)
            {
                IPropertiesCache propertiesCacheFromBusinessKey = this.GetPropertiesCacheFromBusinessKey(this, this.GetBusinessKeyFromDataRow(row));
                if (propertiesCacheFromBusinessKey != null)
                {
                    IBusinessObject propertiesCache = (IBusinessObject)propertiesCacheFromBusinessKey.GetValue(decodDescriptor.ExternalTable.LocalAlias);
                    if (propertiesCache != null)
                    {
                        propertiesCache.StateManager.IsLoading = true;
                        propertiesCache.StateManager.Suspend();
                        propertiesCache.New();
                        propertiesCache.StateManager.Resume();
                        propertiesCache.StateManager.New();
                        propertiesCache.StateManager.IsLoading = false;
                    }
                }
            }
            if (decodDescriptor.CorrelatedFields != null)
            {
                bool flag = false;
                // The flag turns on at the edited field, so only correlated fields after it are
                // reset. The edited field and the ones before it keep their values, and if the
                // edited field is not correlated nothing here is reset.
                foreach (string str in decodDescriptor.CorrelatedFields)
                {
                    if (flag)
                    {
                        // Fields the user has already changed in this pass are kept, so a reset
                        // never overwrites an explicit edit.
                        if (modifiedFields.ContainsKey(str))
                        {
                            continue;
                        }
                        num = row[str];
                        this.CustomResetDecodField(row, str);
                        // The field is recorded only if CustomResetDecodField actually changed its
                        // value, which keeps the caller's Count > 1 check meaningful.
                        if (!ValueChecker.Equals(row[str], num))
                        {
                            resettedFields[str] = row[str];
                        }
                    }
                    else if (str.Equals(fieldAlias))
                    {
                        flag = true;
                    }
                }
            }
            IExternalTableDescriptorView view = decodDescriptor.ExternalTable;
            int num2 = view.ExternalFieldList.Count;
            for (int i = 0; i <= (num2 - 1); i++)
            {
                string alias = view.ExternalFieldList[i].Alias;
                num = row[alias];
                // The target is the column's DefaultValue when it has one, otherwise DBNull.
                if (!ValueChecker.IsNull(row.Table.Columns[alias].DefaultValue))
                {
                    obj3 = row.Table.Columns[alias].DefaultValue;
                }
                else
                {
                    obj3 = DBNull.Value;
                }
                // The field is written only when its value differs from the target and the column
                // can take it. A non-nullable column with no default is left as it is rather than
                // being set to DBNull.
                if (!ValueChecker.Equals(obj3, num) && (row.Table.Columns[alias].AllowDBNull || !ValueChecker.IsNull(obj3)))
                {
                    row[alias] = obj3;
                    resettedFields[alias] = obj3;
                }
            }
            num2 = view.CopyFromExternalList.Count;
            for (int i = 0; i <= (num2 - 1); i++)
            {
                // Copy-from-external targets are reset by the same default-or-DBNull rule as the
                // decoded fields above.
                string myAlias = view.CopyFromExternalList[i].IntoPrimaryFieldAlias;
                num = row[myAlias];
                if (!ValueChecker.IsNull(row.Table.Columns[myAlias].DefaultValue))
                {
                    obj3 = row.Table.Columns[myAlias].DefaultValue;
                }
                else
                {
                    obj3 = DBNull.Value;
                }
                if (!ValueChecker.Equals(obj3, num) && (row.Table.Columns[myAlias].AllowDBNull || !ValueChecker.IsNull(obj3)))
                {
                    row[myAlias] = obj3;
                    resettedFields[myAlias] = obj3;
                }
            }
        }
    }
}
