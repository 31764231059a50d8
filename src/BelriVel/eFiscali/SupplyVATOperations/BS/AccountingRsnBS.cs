/*
 * Business object for accounting reasons, identified by company group code, VAT year, source
 * application type, model code and reason code. It exposes the master row's columns as properties
 * whose getters throw when no row is loaded and whose setters then do nothing. NewInternal fills
 * defaults for new records, copying company data from CompanyDataCache when UseCompanyDataCache is
 * on. ResetVATDataDefaults runs there and again before each save so that, when InVATData is false,
 * the VAT document type, VAT self-invoice, VAT reverse-charge, VAT variation-note and
 * chargeability fields return to neutral values. Reads can use an optional per-instance cache that
 * ActiveCaching switches on and ResetCaching empties. Two list methods load one new business
 * object per key returned by the data layer, and CustomValidateRow rejects rows with unset key
 * fields before base validation runs.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
	/// AccountingRsn representates the Business Object for AccountingRsn.
	/// Use this object to access AccountingRsns, its rows, attributes and methods. 
	/// </summary>
	/// <remarks>
	/// Business Object - AccountingRsn -
	/// Use this object to access AccountingRsns, its rows, attributes and methods. 
	/// </remarks>
    [Serializable]
    public class AccountingRsnBS : BusinessObject<AccountingRsnDL, AccountingRsnDataSet, AccountingRsnED>
    {
        /// <summary>
        /// Holds the same text as typeof(AccountingRsnBS).FullName, which is the name the list
        /// methods pass to BusinessObjectFactory.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS";

        /// <summary>
        /// Defaults to true, so NewInternal prefills company data unless a caller turns
        /// UseCompanyDataCache off before creating a record.
        /// </summary>
        private bool useCompanyDataCache = true;

        /// <summary>
        /// Parameterless constructor, reachable only from this assembly or derived types; it leaves
        /// connection and system info to the base class defaults.
        /// </summary>
        protected internal AccountingRsnBS()
        {
        }

        /// <summary>
        /// The public constructors only forward their arguments to the matching BusinessObject base
        /// constructors; this class adds no setup of its own, and caching starts off because
        /// activeCaching defaults to false.
        /// </summary>
        public AccountingRsnBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public AccountingRsnBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        public AccountingRsnBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
            : base(connection, infoSystem, keys)
        {
        }

        public AccountingRsnBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        public AccountingRsnBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        public AccountingRsnBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        /// <summary>
        /// Calls ResetVATDataDefaults with null, so InVATData keeps its current value. If InVATData
        /// is false, the VAT-specific fields are cleared just before the base save writes the row.
        /// If InVATData is true, nothing is changed and the save proceeds with the values as
        /// edited.
        /// </summary>
        protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
        {
            // Aggiorno solo sul SaveInternal per evitare che delle informazioni vengano perse sul Prior al metodo dove abbiamo 
            // determinato INVATDATA Bool
            ResetVATDataDefaults(null);
            base.SaveInternal(ref warningToIgnore,fromSaveAndNew);
        }

        /// <summary>
        /// Reads the AccountingRsn, using the cache when caching is active
        /// </summary>
        protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
        {
            // Becomes true only when the requested key is found in the cache, and then the base
            // read is skipped entirely.
            bool readedFromCache=false;
            AccountingRsnCache referenceCachedKey = null;
            // With caching off, accountingRsnCaching may still be null, so the cache is touched
            // only inside ActiveCaching checks.
            if (this.ActiveCaching)
            {
                // The wrapper carries only the key; it exists so List.IndexOf can match entries
                // through AccountingRsnCache.Equals on the five key fields.
                referenceCachedKey = new AccountingRsnCache((AccountingRsnKey)key);
                int index=-1;
                // IndexOf returns -1 when no cached entry has an equal key, so a hit requires
                // index 0 or above.
                if((index = accountingRsnCaching.IndexOf(referenceCachedKey)) >= 0)
                {
                    // Puts the cached row back into slot 0 of the master collection, so the
                    // business object now works on the row object that an earlier read produced.
                    this.AccountingRsns[0] = accountingRsnCaching[index].AccountingRsn;
                    IBaseElementItemRow element = this.AccountingRsns[0];
                    // Switches the object's dataset to the one that owns the cached row, keeping
                    // the row and DocumentAlrilixDataSet consistent with each other after a cache
                    // hit.
                    this.DocumentAlrilixDataSet = (AccountingRsnDataSet)element.AssociatedRow.Table.DataSet;
                    readedFromCache = true;
                }
            }

            // Reached when caching is off or the key was not cached; either way the data layer
            // performs the read.
            if (!readedFromCache)
            {
                // Reads from the database with the caller's key and validity flag; the warning
                // list is passed by reference so warnings raised there reach the caller.
                base.ReadInternal( key, readOnlyValidDate, ref warningToIgnore);
                // On a miss with caching active, the freshly read row is stored so the next read
                // of the same key can skip the database.
                if (this.ActiveCaching)
                {
                    referenceCachedKey = new AccountingRsnCache((AccountingRsnKey)key);
                    // Assumes the base read left a row at position 0 of AccountingRsns. Only keys
                    // that were not already cached are added, so the list never holds two entries
                    // with equal keys.
                    referenceCachedKey.AccountingRsn = this.AccountingRsns[0];
                    accountingRsnCaching.Add(referenceCachedKey);
                }
            }
        }

        /// <summary>
        /// Backing flag for ActiveCaching; false by default, so a new instance never consults the
        /// cache until a caller enables it.
        /// </summary>
        private bool activeCaching;

        /// <summary>
        /// Turns the per-instance read cache on or off. Switching it off leaves existing entries in
        /// place, and switching it on again reuses them.
        /// </summary>
        public bool ActiveCaching
        {
            get { return activeCaching; }
            // Only an off-to-on change with no list yet creates the list, so repeated enabling
            // never discards cached rows.
            set 
            { 
                activeCaching = value;
                // Lazy creation ensures the list exists whenever ActiveCaching is true, which
                // ReadInternal and ResetCaching rely on.
                if (activeCaching && this.accountingRsnCaching == null)
                {
                    accountingRsnCaching = new List<AccountingRsnCache>();
                }
            }
        }

        /// <summary>
        /// Empties the cache only while caching is active. If caching was switched off first, stale
        /// entries survive and reappear when it is switched on again.
        /// </summary>
        public void ResetCaching()
        {
            if (this.ActiveCaching)
            {
                // The list is guaranteed non-null here because the ActiveCaching setter creates it
                // whenever caching is turned on.
                accountingRsnCaching.Clear();
            }
        }

        /// <summary>
        /// Cache entries for this instance only; it grows by one entry for each distinct key read
        /// while caching is on, until ResetCaching clears it.
        /// </summary>
        private List<AccountingRsnCache> accountingRsnCaching;

        /// <summary>
        /// Pairs a key with the row read for it. Equality depends only on the key, so a lookup
        /// wrapper with no row still matches a stored entry.
        /// </summary>
        private class AccountingRsnCache
        {
            private AccountingRsnKey accountingRsnKey;
            private AccountingRsn accountingRsn;

            public AccountingRsn AccountingRsn
            {
                get { return accountingRsn; }
                set { accountingRsn = value; }
            }

            public AccountingRsnKey AccountingRsnKey
            {
                get { return accountingRsnKey; }
            }

            public AccountingRsnCache(AccountingRsnKey accountingRsnKey)
            {
                this.accountingRsnKey = accountingRsnKey;
            }

            /// <summary>
            /// Two wrappers are equal when all five key fields match; the stored row is ignored.
            /// </summary>
            public override bool Equals(object obj)
            {
                // Requires the exact same runtime type, so null or any other type compares unequal
                // without touching the key.
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                AccountingRsnKey objectKey = ((AccountingRsnCache)obj).AccountingRsnKey;
                bool result = false;

                // String.Compare treats two null strings as equal and is case-sensitive, so model
                // codes that differ only by letter case count as different keys.
                if (String.Compare(accountingRsnKey.CompanyGroupCode, objectKey.CompanyGroupCode) == 0
                    && accountingRsnKey.VATYear == objectKey.VATYear
                    && accountingRsnKey.SourceApplType == objectKey.SourceApplType
                    && String.Compare(accountingRsnKey.ModelCode, objectKey.ModelCode) == 0
                    && String.Compare(accountingRsnKey.ReasonCode, objectKey.ReasonCode) == 0)
                {
                    result = true;
                }
                return result;
            }

            /// <summary>
            /// Combines the five key field hashes with XOR. List.IndexOf in ReadInternal uses
            /// Equals and not this hash. The three string key fields must be non-null here, because
            /// GetHashCode is called on each of them.
            /// </summary>
            public override int GetHashCode()
            {
                // Example: for the same key values, this yields the same number for both wrappers,
                // as Equals requires; a different key may still collide because XOR can cancel
                // bits.
                int rValue = AccountingRsnKey.CompanyGroupCode.GetHashCode() ^
                        AccountingRsnKey.VATYear.GetHashCode() ^
                        AccountingRsnKey.SourceApplType.GetHashCode() ^
                        AccountingRsnKey.ModelCode.GetHashCode() ^
                        AccountingRsnKey.ReasonCode.GetHashCode();
                return rValue;
            }
        }

        /// <summary>
        /// To use the Master dependency for get/set the Objects values without dataset manipulation
        /// </summary>
        /// <returns>Master</returns>
        [MappingElement("AccountingRsn", true)]
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
        public AccountingRsns AccountingRsns
        {
            // Exposes the master collection whose first element ReadInternal and NewInternal use
            // as the current row.
            get 
            {
                return _AccountingRsns;
            }
            set 
            {
                _AccountingRsns = value;
            }
        }

        #region "MasterRow"

        /// <summary>
        /// Backing field for the mapped master collection; the MappingElement attribute on
        /// AccountingRsns binds it to the AccountingRsn element.
        /// </summary>
        private AccountingRsns _AccountingRsns;

        /// <summary>
        /// Casts the base MasterRow to the typed row. Every accessor property below tests this for
        /// null before reading or writing.
        /// </summary>
        protected virtual AccountingRsn AccountingRsn_MasterRow
        {
            get { return (AccountingRsn)this.MasterRow; }
        }

        #endregion // Master Row

        #region League methods
		
		/// <summary>
		/// Removes all the Accounting razionals registered for the Model Code.
		/// </summary>
		/// <param name="removeParams">Parameters to do the removal of Accounting Reasons</param>
		public void RemoveAll(RemoveAllAccountingRsnParams removeParams)
		{
			// Delegates the whole removal to the data layer and runs it on this object's
			// connection and current transaction. The work is committed or rolled back together
			// with that transaction.
			this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, removeParams);
		}

        /// <summary>
        /// Gets all old reasons for VAT calculations.
        /// </summary>
        /// <param name="vatYear">VAT Year</param>
        public List<AccountingRsnBS> GetAllAccountingRsn(AlrilixInt vatYear)
        {
            // Gets its result by collecting, for each key row the data layer returns for vatYear,
            // a separately read business object. Rows whose Read finds nothing are left out, so
            // the list can be shorter than the reader's row count.
            List<AccountingRsnBS> accountingRsnList = new List<AccountingRsnBS>();
            AlrilixDataReader reader = null;
            Connection connection = null;
            try
            {
                // Opens a separate connection built from ConnectionInstance just for the reader.
                // The per-key reads below use ConnectionInstance itself, so the reader stays open
                // while they run.
                connection = new Connection(this.ConnectionInstance);
                connection.Open();
                // The data layer decides which rows match vatYear; the reader must expose the five
                // key columns read below.
                reader = this.BusinessObjectDataLayerInstance.GetAllAccountingRsn(connection, this.InfoSystemInstance, vatYear);
                while (reader.Read())
                {
                    AccountingRsnKey keys = new AccountingRsnKey();
                    // A fresh business object for each row, created through the factory with the
                    // object's connection, system info and a null fourth argument, so it does not
                    // share this object's state or cache.
                    AccountingRsnBS instance = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(
                                            typeof(AccountingRsnBS).FullName,
                                            this.ConnectionInstance,
                                            this.InfoSystemInstance,
                                            null);
                    keys.CompanyGroupCode = (string)reader["CompanyGroupCode"];
                    // The column value is unboxed as AlrilixInt, converted to int and then to the
                    // enum. For example, a stored value of 2 becomes (SourceApplType)2.
                    keys.SourceApplType = (SourceApplType)(int)(AlrilixInt)reader["SourceApplType"];
                    keys.ModelCode = (string)reader["ModelCode"];
                    keys.ReasonCode = (string)reader["ReasonCode"];
                    keys.VATYear = (AlrilixInt)reader["VATYear"];
                    // Each row costs one more database read: N key rows mean N additional reads on
                    // top of the reader query.
                    instance.Read(keys);
                    // A null CurrentKey after Read means no record was loaded for that key, and
                    // such instances are skipped.
                    if (instance.CurrentKey != null)
                    {
                        accountingRsnList.Add(instance);
                    }
                }
                // On success both the reader and the private connection are closed before the list
                // is returned.
                reader.Close();
                connection.Close();
            }
            catch(Exception)
            {
                // On any failure the reader and private connection opened above are closed, if
                // they exist, before the original exception is rethrown.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
                // A bare throw keeps the original stack trace; callers receive the exception
                // itself, and no partial list is returned.
                throw;
            }
            // Holds every successfully loaded instance; it is an empty list when the reader
            // returns no rows.
            return accountingRsnList;
        }

        /// <summary>
        /// Gets new reasons for VAT calculations that are not yet in old year.
        /// </summary>
        /// <param name="previousYear">Previous Year</param>
        /// <param name="currentYear">Current Year</param>
        public List<AccountingRsnBS> GetNewAccountingRsn(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            List<AccountingRsnBS> accountingRsnList = new List<AccountingRsnBS>();
            AlrilixDataReader reader = null;
            Connection connection = null;
            try
            {
                // Works the same way as GetAllAccountingRsn: a private connection for the reader
                // and a separately read business object for each key row.
                connection = new Connection(this.ConnectionInstance);
                connection.Open();
                // The data layer chooses the rows from the two years and the company code. This
                // method only reads their key columns and loads each one.
                reader = this.BusinessObjectDataLayerInstance.GetNewAccountingRsn(connection, this.InfoSystemInstance, previousYear, currentYear, companyCode);
                while (reader.Read())
                {
                    AccountingRsnKey keys = new AccountingRsnKey();
                    AccountingRsnBS instance = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(
                                            typeof(AccountingRsnBS).FullName,
                                            this.ConnectionInstance,
                                            this.InfoSystemInstance,
                                            null);
                    keys.CompanyGroupCode = (string)reader["CompanyGroupCode"];
                    keys.SourceApplType = (SourceApplType)(int)(AlrilixInt)reader["SourceApplType"];
                    keys.ModelCode = (string)reader["ModelCode"];
                    keys.ReasonCode = (string)reader["ReasonCode"];
                    keys.VATYear = (AlrilixInt)reader["VATYear"];
                    instance.Read(keys);
                    // As in GetAllAccountingRsn, keys for which Read loads no record are dropped
                    // from the result.
                    if (instance.CurrentKey != null)
                    {
                        accountingRsnList.Add(instance);
                    }
                }
                reader.Close();
                connection.Close();
            }
            catch (Exception)
            {
                // Same cleanup as GetAllAccountingRsn: close whatever was opened, then rethrow.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
                throw;
            }
            return accountingRsnList;
        }
        #endregion //League methods

        /// <summary>
        /// Read by NewInternal only, so changing it affects records created afterwards and not rows
        /// already loaded.
        /// </summary>
        public bool UseCompanyDataCache
        {
            get { return useCompanyDataCache; }
            set { useCompanyDataCache = value; }
        }
        /// <summary>
        /// To initialize row informations
        /// </summary>
        /// <remarks>
        /// To initialize row information before record inserted:
        /// you can insert here custom code inside region Init Row:
        /// </remarks>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            // The base call must run first, because the property setters below do nothing while
            // there is no master row.
            base.NewInternal(ref warningToIgnore);
            // Passing null keeps the new row's InVATData as the base created it; if it is false,
            // the VAT-specific fields get their neutral values.
            ResetVATDataDefaults(null);
            // The year comes from GlobalParam's current year, not from any key passed by the
            // caller.
            this.VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            // A new reason starts included in the VAT attachment and the blacklist but excluded
            // from consideration; the caller can change these flags before saving.
            this.InVATAttachment = true;
            this.InConsideration = false;
            this.InBlackList = true;
            // Uso la cache dei dati
            if (UseCompanyDataCache)
            {
                // Company data comes from the shared cache for this connection, system info and
                // transaction, so the key fields CompanyGroupCode, ModelCode and SourceApplType
                // are filled without a query per new record.
                CompanyDataCache.CompanyData cachedData = CompanyDataCache.Instance(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                this.ModelCode = cachedData.ModelCode;
                this.CompanyGroupCode = cachedData.CompanyGroupCode;
                this.SourceApplType = cachedData.SourceApplType;
                this.CompanyGroup_CompanyGroupName = cachedData.CompanyGroupName;
                // The model name is written straight onto the first row of the master collection
                // instead of through the AccountsChartModel_ModelName property.
                this.AccountingRsns[0].AccountsChartModel_ModelName = cachedData.ModelName;
            }

        }

        #region Publics

        /// <summary>
        /// Sets VATVariationNote: default is false
        /// </summary>
        /// <remarks>
        /// It can be safely set to true only if VATDocumentType is TD04_Nota_di_credito or TD05_Nota_di_debito 
        /// </remarks>
        public void ResetVATVariationNoteValue()
        {
            // VATVariationNote survives only when InVATData is true and the type is TD04 or TD05.
            // For example, InVATData true with TD05 keeps the value; InVATData true with
            // Non_definito, or InVATData false with TD04, sets it to false. The method never sets
            // it to true.
            if (this.InVATData == false
                || (this.VATDocumentType != VATInvoiceDataDocumentType.TD04_Nota_di_credito
                && this.VATDocumentType != VATInvoiceDataDocumentType.TD05_Nota_di_debito))
            {
                this.VATVariationNote = false;
            }
        }

        /// <summary>
        /// Se viene passato un valore lo assegna alla proprietà InVATData.
        /// Se InVATData ha valore false resetta tutti i parametri a false o a 'Nessuno'
        /// </summary>
        public void ResetVATDataDefaults(bool? value)
        {
            // A null argument leaves InVATData untouched, which is how SaveInternal and
            // NewInternal apply the reset to the current value.
            if (value != null) this.InVATData = (bool)value;

            // When InVATData is true nothing is changed, so existing document type, self-invoice,
            // reverse-charge and chargeability values are kept as they are.
            if (this.InVATData == false)
            {
                // With InVATData false, this call always clears VATVariationNote, whatever the
                // document type.
                this.ResetVATVariationNoteValue();
                // Only the VAT-prefixed fields are reset; SelfInvoice, ReverseCharge and
                // VariationNote keep their values.
                this.VATDocumentType = VATInvoiceDataDocumentType.Non_definito;
                this.VATSelfInvoice = false;
                this.VATReverseCharge = false;
                this.ChargeabilityTax = ChargeabilityTaxType.Immediata;
            }
        }
        #endregion //

        #region MasterRowAccessors

		#region Generic Navigator Object Properties
		
		/// <summary>
		/// To access MadeDate as AlrilixDateTime
		/// </summary>
		/// <returns>AlrilixDateTime</returns>
            [MappingField("AccountingRsn", "MadeDate")]
			public AlrilixDateTime MadeDate
			    {
				    // Like every accessor in this class, the getter throws AlrilixException with
				    // NullDataRow when no master row is loaded, while the setter silently ignores
				    // the value in that case.
				    get 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        return this.AccountingRsn_MasterRow.MadeDate;
                        }
                        else
                        {
                            // The message argument is the class name, so the error identifies this
                            // business object and not the property that was read.
                            throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                        }
				    }
				    // A write before a row exists is dropped without any error, so code that sets
				    // fields must run after NewInternal or a successful Read.
				    set 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        this.AccountingRsn_MasterRow.MadeDate = value;
                        }
				    }
			    }

		#endregion
		
        #region Generic Navigator Object Properties

		/// <summary>
		/// To access MadeUser as AlrilixInt
		/// </summary>
		/// <returns>AlrilixInt</returns>
            [MappingField("AccountingRsn", "MadeUser")]
			public AlrilixInt MadeUser
			    {
				    // Audit value for the creating user; no code in this class assigns it.
				    get 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        return this.AccountingRsn_MasterRow.MadeUser;
                        }
                        else
                        {
                            throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                        }
				    }
				    set 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        this.AccountingRsn_MasterRow.MadeUser = value;
                        }
				    }
			    }
		

		#endregion

	#region Primary Key Properties
		
            #region Generic Table Properties
		
		/// <summary>
		/// To access CompanyGroupCode as String
		/// </summary>
		/// <returns>String</returns>
            [MappingField("AccountingRsn", "CompanyGroupCode")]
			public System.String CompanyGroupCode
			    {
				    // First of the key fields. ReadInternal's cache equality, the list methods'
				    // key building and CustomValidateRow all use it, and a null value fails
				    // validation.
				    get 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        return this.AccountingRsn_MasterRow.CompanyGroupCode;
                        }
                        else
                        {
                            throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                        }
				    }
				    set 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        this.AccountingRsn_MasterRow.CompanyGroupCode = value;
                        }
				    }
			    }
        #endregion // Generic

        #region Generic Table Properties

        /// <summary>
        /// To access ModelCode as String
        /// </summary>
        /// <returns>String</returns>
        [MappingField("AccountingRsn", "ModelCode")]
        public System.String ModelCode
        {
            // Key field filled from CompanyDataCache on new records; a null value fails
            // validation.
            get
            {
                if (this.AccountingRsn_MasterRow != null)
                {
                    return this.AccountingRsn_MasterRow.ModelCode;
                }
                else
                {
                    throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                }
            }
            set
            {
                if (this.AccountingRsn_MasterRow != null)
                {
                    this.AccountingRsn_MasterRow.ModelCode = value;
                }
            }
        }
        #endregion // Generic

            #region Generic Table Properties

        /// <summary>
        /// To access ReasonCode as String
        /// </summary>
        /// <returns>String</returns>
		    [MappingField("AccountingRsn", "ReasonCode")]
		    public System.String ReasonCode
			    {
				    // Key field with no default from NewInternal, so the caller must set it;
				    // CustomValidateRow rejects null but accepts an empty string.
				    get 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        return this.AccountingRsn_MasterRow.ReasonCode;
                        }
                        else
                        {
                            throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                        }
				    }
				    set 
				    {
                        if (this.AccountingRsn_MasterRow != null)
                        {
					        this.AccountingRsn_MasterRow.ReasonCode = value;
                        }
				    }
			    }
            #endregion // Generic

        #endregion // Primary Key

		
		#region Columns Properties

            #region Generic Table Properties
            /// <summary>
            /// Plain descriptive column; no code in this class reads or validates it.
            /// </summary>
            [MappingField("AccountingRsn", "ReasonName")]
			public System.String ReasonName
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.ReasonName;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.ReasonName = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Audit column for the last update time; this class never sets it.
            /// </summary>
            [MappingField("AccountingRsn", "UpdateDate")]
			public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.UpdateDate;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.UpdateDate = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Audit column for the last updating user; this class never sets it.
            /// </summary>
            [MappingField("AccountingRsn", "UpdateUser")]
			public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.UpdateUser;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.UpdateUser = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Key field set to the current year by NewInternal; CustomValidateRow rejects
            /// AlrilixInt.Null.
            /// </summary>
            [MappingField("AccountingRsn", "VATYear")]
			public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.VATYear;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.VATYear = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// NewInternal initialises it to false.
            /// </summary>
            [MappingField("AccountingRsn", "InConsideration")]
			public BelriVel.Framework.BaseTypes.AlrilixBool InConsideration
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.InConsideration;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.InConsideration = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic navigator object Properties

            /// <summary>
            /// Enumeration column passed through unchanged; this class applies no default or rule
            /// to it.
            /// </summary>
            [MappingField("AccountingRsn", "ValueOperation")]
            public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ValueOperation ValueOperation
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.ValueOperation;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.ValueOperation = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic navigator object Properties

            /// <summary>
            /// Enumeration column passed through unchanged; this class applies no default or rule
            /// to it.
            /// </summary>
            [MappingField("AccountingRsn", "CounterOperation")]
            public BelriVel.eFiscali.SupplyVATOperations.Enumerations.CounterOperation CounterOperation
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.CounterOperation;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.CounterOperation = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Key field taken from CompanyDataCache on new records; SVO_NonDefinito is treated as
            /// unset by CustomValidateRow.
            /// </summary>
            [MappingField("AccountingRsn", "SourceApplType")]
			public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.SourceApplType;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.SourceApplType = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// NewInternal initialises it to true.
            /// </summary>
            [MappingField("AccountingRsn", "InBlackList")]
			public BelriVel.Framework.BaseTypes.AlrilixBool InBlackList
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.InBlackList;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.InBlackList = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// NewInternal initialises it to true.
            /// </summary>
            [MappingField("AccountingRsn", "InVATAttachment")]
			public BelriVel.Framework.BaseTypes.AlrilixBool InVATAttachment
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.InVATAttachment;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.InVATAttachment = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Flag column with no default or rule in this class.
            /// </summary>
            [MappingField("AccountingRsn", "InC3")]
			public BelriVel.Framework.BaseTypes.AlrilixBool InC3
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.InC3;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.InC3 = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Separate from VATVariationNote: ResetVATDataDefaults and ResetVATVariationNoteValue
            /// never touch this column.
            /// </summary>
            [MappingField("AccountingRsn", "VariationNote")]
			public BelriVel.Framework.BaseTypes.AlrilixBool VariationNote
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.VariationNote;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if(this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.VariationNote = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Separate from VATSelfInvoice, so it keeps its value when InVATData is false.
            /// </summary>
            [MappingField("AccountingRsn", "SelfInvoice")]
            public BelriVel.Framework.BaseTypes.AlrilixBool SelfInvoice
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.SelfInvoice;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.SelfInvoice = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties
            /// <summary>
            /// Drives ResetVATDataDefaults and ResetVATVariationNoteValue. Setting it to false has
            /// no immediate effect; the dependent fields are cleared on the next save or reset
            /// call.
            /// </summary>
            [MappingField("AccountingRsn", "InVATData")]
			public BelriVel.Framework.BaseTypes.AlrilixBool InVATData
			    {
				    get 
				    {
					    if(this.AccountingRsn_MasterRow != null)
					    {
							return this.AccountingRsn_MasterRow.InVATData;
					    }
						else
						{
							throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] {"AccountingRsnBS"});
						}
				    }
				    set 
				    {
						if (this.AccountingRsn_MasterRow != null)
						{
							this.AccountingRsn_MasterRow.InVATData = value;
						}
				    }
			    }
            #endregion // Generic
            #region Generic Table Properties

            /// <summary>
            /// Separate from VATReverseCharge, so it is not reset when InVATData is false.
            /// </summary>
            [MappingField("AccountingRsn", "ReverseCharge")]
            public BelriVel.Framework.BaseTypes.AlrilixBool ReverseCharge
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.ReverseCharge;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.ReverseCharge = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties

            /// <summary>
            /// Reset to false by ResetVATDataDefaults whenever InVATData is false.
            /// </summary>
            [MappingField("AccountingRsn", "VATReverseCharge")]
            public BelriVel.Framework.BaseTypes.AlrilixBool VATReverseCharge
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.VATReverseCharge;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.VATReverseCharge = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties

            /// <summary>
            /// Reset to false by ResetVATDataDefaults whenever InVATData is false.
            /// </summary>
            [MappingField("AccountingRsn", "VATSelfInvoice")]
            public BelriVel.Framework.BaseTypes.AlrilixBool VATSelfInvoice
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.VATSelfInvoice;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.VATSelfInvoice = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties

            /// <summary>
            /// Set to Non_definito when InVATData is false. Only TD04 or TD05 lets VATVariationNote
            /// stay true.
            /// </summary>
            [MappingField("AccountingRsn", "VATDocumentType")]
            public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataDocumentType VATDocumentType
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.VATDocumentType;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.VATDocumentType = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties

            /// <summary>
            /// Can hold true only while InVATData is true and VATDocumentType is TD04 or TD05;
            /// otherwise the reset methods set it to false.
            /// </summary>
            [MappingField("AccountingRsn", "VATVariationNote")]
            public BelriVel.Framework.BaseTypes.AlrilixBool VATVariationNote
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.VATVariationNote;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.VATVariationNote = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties

            /// <summary>
            /// Returned to Immediata by ResetVATDataDefaults when InVATData is false.
            /// </summary>
            [MappingField("AccountingRsn", "ChargeabilityTax")]
            public BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType ChargeabilityTax
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.ChargeabilityTax;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.ChargeabilityTax = value;
                    }
                }
            }
            #endregion // Generic

            #region Generic Table Properties

            /// <summary>
            /// Descriptive name copied from CompanyDataCache on new records when
            /// UseCompanyDataCache is on.
            /// </summary>
            [MappingField("AccountingRsn", "CompanyGroup_CompanyGroupName")]
            public System.String CompanyGroup_CompanyGroupName
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.CompanyGroup_CompanyGroupName;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.CompanyGroup_CompanyGroupName = value;
                    }
                }
            }
            #endregion // Generic
            #region Generic Table Properties

            /// <summary>
            /// Descriptive name that NewInternal fills from CompanyDataCache through the master
            /// collection's first row.
            /// </summary>
            [MappingField("AccountingRsn", "AccountsChartModel_ModelName")]
            public System.String AccountsChartModel_ModelName
            {
                get
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        return this.AccountingRsn_MasterRow.AccountsChartModel_ModelName;
                    }
                    else
                    {
                        throw new AlrilixException(BelriVel.Framework.Messages.SystemErrors.NullDataRow, new string[] { "AccountingRsnBS" });
                    }
                }
                set
                {
                    if (this.AccountingRsn_MasterRow != null)
                    {
                        this.AccountingRsn_MasterRow.AccountsChartModel_ModelName = value;
                    }
                }
            }
            #endregion // Generic
			
		#endregion // Columns Property

        #endregion
		
		#region Custom Validations

        /// <summary>
        /// Checks the key fields in a fixed order and throws a plain Exception with an Italian
        /// message at the first unset one, so only one problem is reported at a time. The checks
        /// read the master row through the properties rather than the row argument, and the base
        /// validation runs only when all five pass.
        /// </summary>
        protected override void CustomValidateRow(AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIngore)
        {
            // The entity definition is fetched on every validation, even when no check fails,
            // because the messages need the field labels.
            EntityDefinition bD = this.BusinessObjectDataLayerInstance.GetEntityDefinition(this.InfoSystemInstance
                , this.ConnectionInstance, this.TransactionInstance, EntityDefinitionStatus.ConsolidateReportWithOptions);

            // Labels come from the first table's key field list, so each name looked up below must
            // be a key field there.
            FieldDescriptorList keyFieldList = bD.Tables[0].KeyFieldList;
            string errorMessage = string.Empty;
            // Only null counts as missing for the string keys; an empty string passes this check.
            if (this.CompanyGroupCode == null)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo",
                             keyFieldList["CompanyGroupCode"].LabelDescription);
                throw (new Exception(errorMessage));
            }
            if (this.ModelCode == null)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo",
                             keyFieldList["ModelCode"].LabelDescription);
                throw (new Exception(errorMessage));
            }
            // AlrilixInt.Null marks an unset year; any other value, including zero, is accepted.
            if (VATYear == AlrilixInt.Null)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo",
                             keyFieldList["VATYear"].LabelDescription);
                throw (new Exception(errorMessage));
            }
            // The enumeration's SVO_NonDefinito value is treated as the missing value for this
            // key.
            if (SourceApplType == SourceApplType.SVO_NonDefinito)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo",
                             keyFieldList["SourceApplType"].LabelDescription);
                throw (new Exception(errorMessage));
            }
            // Checked last, so an error on any earlier key field is reported before a missing
            // reason code.
            if (ReasonCode == null)
            {
                errorMessage = string.Format("Il campo '{0}' non può essere nullo",
                             keyFieldList["ReasonCode"].LabelDescription);
                throw (new Exception(errorMessage));
            }
            // Reached only when all five key fields are set; the base class then applies its own
            // validation with the same warning list.
            base.CustomValidateRow(row, tableAlias, ref warningToIngore);
        }

        #endregion // Custom Validations

        /// <summary>
        /// Master collection of AccountingRsn rows
        /// </summary>
        public class Master : AccountingRsns
        {
            /// <summary>
            /// Adds no members of its own, so a Master can be used wherever an AccountingRsns
            /// collection is expected.
            /// </summary>
            public Master()
            {
            }
        }
    }
}
