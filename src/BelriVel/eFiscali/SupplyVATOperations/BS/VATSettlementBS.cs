/*
 * Manages one VAT settlement record. It wraps a single master row and exposes each of its columns
 * as a property, while the base class supplies the connection, InfoSystem, transaction and a
 * VATSettlementDL data layer instance. On creation, NewInternal fills the key fields with the
 * current year and the InfoSystem company. When UseCompanyDataCache is set, it also copies group,
 * application type and names from a per-company cache. Validation runs through the base validation
 * hook: a missing month and quarter is a hard error, and every other check only adds ignorable
 * warnings. Each query helper hands the shared connection, InfoSystem and transaction to the data
 * layer, except GetVatSettlementSamePeriod, which opens its own copy of the connection.
 */
using System;

//Gestione DataSet
using System.Data;

//Gestione Connessioni
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

//Gestione Business Object
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;

//Gestione Eccezioni
using BelriVel.Framework.Exceptions;
using AlrilixFrameworkExceptions = BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.AlrilixSystem;

//Gestione Tipi Nativi
using BelriVel.Framework.BaseTypes;

//Gestione Divisa
using BelriVel.Framework.Divisa;

//Gestione BusinessDescriptors
using BelriVel.Framework.BusinessDescriptors;

//Gestione controlli di validità

//Gestione Dominio

//Gestione Ambiente (per eventuali informazioni "Server" o di installazione)
using BelriVel.eFiscali.Environment;

using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Business object bound to the VATSettlementDL data layer, the VATSettlementDataSet and the
    /// VATSettlementED type through its generic base. The base class owns the master row that every
    /// mapped property below reads and writes, and it provides the ConnectionInstance,
    /// InfoSystemInstance and TransactionInstance used by the data layer calls.
    /// </summary>
    [Serializable]
    public class VATSettlementBS : BusinessObject<VATSettlementDL, VATSettlementDataSet, VATSettlementED>
	{
		#region Dichiarazioni
		//Nome della business
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATSettlementBS";

		//Booleano che indica se il Dispose è già stato effettuato
		private bool isDisposed = false;

        /// <summary>
        /// Starts as false here, but CustomInitialize sets it to true. An instance that goes
        /// through initialization therefore begins with true unless a caller later changes it
        /// through AllowDeleteImportedRows. No method in this class reads it apart from that
        /// property.
        /// </summary>
        private bool allowDeleteImportedRows = false;

		/// <summary>
		/// Nested subclass of VATSettlements that adds only a public parameterless constructor, so
		/// the collection type can be referred to as VATSettlementBS.Master.
		/// </summary>
		public class Master : VATSettlements { public Master() : base(){} }

		#endregion

		#region Oggetti di Business

        /// <summary>
        /// Backing store for the VATSettlements collection property. It is null until something
        /// assigns it, and IsEmpty treats null the same as a collection with no items.
        /// </summary>
        private VATSettlements _VATSettlements;

        #endregion

		#region Costruttori

		/// <summary>
		/// Parameterless constructor, reachable only from derived classes and from the same
		/// assembly. It sets no connection or InfoSystem, so those must come from the base before
		/// any data layer method is called.
		/// </summary>
		protected internal VATSettlementBS() : base() { }

		/// <summary>
		/// The public constructors only forward their arguments to the matching base constructor.
		/// Which initialization path runs, with or without currency info, transaction, master
		/// collection or keys, depends entirely on the overload chosen.
		/// </summary>
		public VATSettlementBS(Connection connection,
							   InfoSystem infoSystem)
							   : base(connection, infoSystem) { }

		public VATSettlementBS(BaseConnection connection,
							   InfoSystem infoSystem)
							   : base(connection, infoSystem) { }

		/// <summary>
		/// Overload that also hands a BaseBusinessKey to the base constructor, together with the
		/// connection and InfoSystem.
		/// </summary>
		public VATSettlementBS(Connection connection,
							   InfoSystem infoSystem,
							   BaseBusinessKey keys)
							   : base(connection, infoSystem, keys) { }

		/// <summary>
		/// Overload that adds currency information and an existing GenericTransaction. The
		/// transaction becomes TransactionInstance, which later data layer calls pass along.
		/// </summary>
		public VATSettlementBS(Connection connection,
							   InfoSystem infoSystem,
							   InfoDivisa infoDivisa,
							   GenericTransaction transaction)
							   : base(connection, infoSystem, infoDivisa, transaction) { }

		/// <summary>
		/// Same as the transaction overload, plus a master collection handed to the base.
		/// </summary>
		public VATSettlementBS(Connection connection,
							   InfoSystem infoSystem,
							   InfoDivisa infoDivisa,
							   GenericTransaction transaction,
							   IBaseElementRows masterCollection)
							   : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

		/// <summary>
		/// Same as the transaction overload, plus a BaseBusinessKey handed to the base.
		/// </summary>
		public VATSettlementBS(Connection connection,
							   InfoSystem infoSystem,
							   InfoDivisa infoDivisa,
							   GenericTransaction transaction,
							   BaseBusinessKey keys)
							   : base(connection, infoSystem, infoDivisa, transaction, keys) { }

		#endregion

		#region Metodi di Initialize

		/// <summary>
		/// Initialization hook called by the base with the connection context. The base
		/// implementation runs first, then the class-specific defaults are applied on top.
		/// </summary>
		protected override void CustomInitialize(Connection connection,
												 InfoSystem infoSystem,
												 InfoDivisa infoDivisa,
												 GenericTransaction transaction)
		{
			// The base call must come first. The assignment that follows then fixes
			// allowDeleteImportedRows at true after initialization, even though the field
			// initializer says false.
			base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);

            //Default
            this.allowDeleteImportedRows = true;
		}

		#endregion

        #region Proprietà

        /// <summary>
        /// Reports whether the VATSettlements collection is missing or has no items. For example, a
        /// null collection gives true, Count 0 gives true, and Count 1 gives false. It does not
        /// look at the master row.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                bool empty = false;

                if (this.VATSettlements == null || this.VATSettlements.Count <= 0)
                    empty = true;

                return empty;
            }
        }

        /// <summary>
        /// Read/write flag backed by allowDeleteImportedRows. After CustomInitialize it holds true
        /// until a caller changes it.
        /// </summary>
        public bool AllowDeleteImportedRows
        {
            get
            {
                return this.allowDeleteImportedRows;
            }
            set
            {
                this.allowDeleteImportedRows = value;
            }
        }

        //Usa la cache interna per estrarre le informazioni relative al gruppo e all'applicativo. Default: true.
        private bool useCompanyDataCache = true;
        /// <summary>
        /// Read by NewInternal only. Set it to false before creating a new record to skip the
        /// CompanyDataCache lookup, which leaves CompanyGroupCode, SourceApplType and the two name
        /// fields unset.
        /// </summary>
        public bool UseCompanyDataCache
        {
            get
            {
                return this.useCompanyDataCache;
            }
            set
            {
                this.useCompanyDataCache = value;
            }
        }

        #endregion

        #region Operazioni su Business Object

        /// <summary>
        /// Prepares a new record. base.NewInternal runs first, then the key fields and, optionally,
        /// the company data are written into the master row through the property setters.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);

            #region Initialize delle chiavi

            // The year comes from GlobalParam.Instance.CurrentYear and the company code from
            // InfoSystemInstance.CompanyName. These go through setters that silently do nothing
            // when there is no master row, so the base call above has to leave one in place or the
            // assignments are lost.
            this.VATYear = GlobalParam.Instance.CurrentYear;
            this.CompanyCode = this.InfoSystemInstance.CompanyName;

            #endregion
            #region Initialize del master da cache

            // The cache branch runs only when UseCompanyDataCache is true, which is its default.
            if (this.UseCompanyDataCache)
            {
                // Fetches the company data through CompanyDataCache.Instance using the same
                // connection, InfoSystem and transaction as this object, so the lookup shares the
                // current transaction context.
                CompanyDataCache.CompanyData cdc = CompanyDataCache.Instance(this.ConnectionInstance
                                                                           , this.InfoSystemInstance
                                                                           , this.TransactionInstance);
                // Copies the group code and source application type from the cached company data
                // into the master row.
                this.CompanyGroupCode = cdc.CompanyGroupCode;
                this.SourceApplType = cdc.SourceApplType;

                // Also copies the company and group names, so the new row carries them without a
                // separate read.
                this.Company_CompanyName = cdc.CompanyName;
                this.CompanyGroup_CompanyGroupName = cdc.CompanyGroupName;
            }

            #endregion
        }

        //Metodo di validazione documento dopo la prima validazione standard
        //Viene chiamato all'interno del metodo ValidateDocument()
        protected override void CustomValidateDocument()
        {
            // The base validation runs first; the settlement-specific checks follow only if it
            // returns without throwing.
            base.CustomValidateDocument();

            this.ValidateDocument();
        }

        //Metodo di validazione dei campi del documento
        private void ValidateDocument()
        {
            // Loads the entity definition with Insert status. Only its field labels are used, to
            // build readable messages, so no check below depends on its content beyond those
            // labels.
            EntityDefinition entityDefinition = this.BusinessObjectDataLayerInstance.GetEntityDefinition(this.InfoSystemInstance
                                                                                                       , this.ConnectionInstance
                                                                                                       , this.TransactionInstance
                                                                                                       , EntityDefinitionStatus.Insert);

            // Takes the primary field list of the first table. The lookups below index it by
            // column name, so the names "ReferenceMonth", "ReferenceQuarter",
            // "PreviousPeriodDebitAmount", "DueDownPaymentAmount", "VATActivityCode" and
            // "QuarterlyDueInterestAmount" must exist there.
            FieldDescriptorList fieldDescriptorList = entityDefinition.Tables[0].PrimaryFieldList;

            //============= Controlli su campi (mese/trimestre) obbligatori =============
            if (this.ReferenceMonth == GenericMonth.Void && this.ReferenceQuarter == GenericQuarter.Void)
            {
                // This is the only check that stops validation. An ArgumentException leaves the
                // method when both ReferenceMonth and ReferenceQuarter are Void. Setting either
                // one alone is enough to pass, and every later check only adds a warning.
                throw new ArgumentException("E' obbligatorio indicare uno tra i seguenti campi: " + fieldDescriptorList["ReferenceMonth"].LabelDescription + " e " + fieldDescriptorList["ReferenceQuarter"].LabelDescription);
            }

            //Controllo che PreviousPeriodDebitAmount non superi i 25,82 euro e che non sia negativo
            decimal creditoImpostaMassimo = new decimal(25.82);
            // The range is inclusive at both ends. For example, 0 and 25.82 pass, while -0.01 or
            // 25.83 add a warning. The limit is built with new decimal(25.82) from a double
            // literal.
            if (this.PreviousPeriodDebitAmount < 0 || this.PreviousPeriodDebitAmount > creditoImpostaMassimo)
            {
                // Warnings go into WarningMessageLogListToIgnore and do not interrupt validation,
                // so several warnings can pile up from one call.
                base.WarningMessageLogListToIgnore.Add(new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Il valore del campo " + fieldDescriptorList["PreviousPeriodDebitAmount"].LabelDescription + " deve essere compreso tra 0 e 25.82 euro."));
            }

            //Controllo su pagamento rateale
            if (this.DueDownPaymentAmount != 0 && (
               (this.ReferenceQuarter == GenericQuarter.Void && this.ReferenceMonth != GenericMonth.December) ||
               (this.ReferenceMonth == GenericMonth.Void && this.ReferenceQuarter != GenericQuarter.Year)
               ))
            {
                // Warns when DueDownPaymentAmount is non-zero in a period other than December or
                // GenericQuarter.Year. For example, November with quarter Void and amount 100
                // warns, while December with quarter Void does not. Month Void with quarter Year
                // passes. When both month and quarter are set, neither clause applies and no
                // warning is added.
                base.WarningMessageLogListToIgnore.Add(new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Il campo " + fieldDescriptorList["DueDownPaymentAmount"].LabelDescription + " deve essere compilato solo se " + fieldDescriptorList["ReferenceMonth"].LabelDescription + " = 12 oppure " + fieldDescriptorList["ReferenceQuarter"].LabelDescription + " = 4."));
            }

            // Holds the parsed activity code. It is only meaningful when TryParse succeeds.
            int vATActivityCode;
            // The range check runs only for numeric codes. A null, empty or non-numeric
            // VATActivityCode fails TryParse and is skipped without a warning.
            if (Int32.TryParse(this.VATActivityCode, out vATActivityCode))
            {
                // For example, "00" parses to 0 and warns, "01" and "99" pass, and "100" warns.
                if (vATActivityCode < 1 || vATActivityCode > 99)
                {
                    base.WarningMessageLogListToIgnore.Add(new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Il valore del campo " + fieldDescriptorList["VATActivityCode"].LabelDescription + " ammette valori da '01' a '99'."));
                }
            }

            //se sono nel caso di liquidazione mensile (VATPeriodicity mensile) e proposto un quarterlyDueInterestAmount 
            //differente da 0 allora do warning che forse non stato impostato bene ReferenceMonth
            if (this.VATPeriodicity == VATPeriodicity.Monthly && this.QuarterlyDueInterestAmount > (decimal)0 && !this.ExistQuarterForSameMonthPeriod())
            {
                // The warning needs all three conditions: monthly periodicity, interest above
                // zero, and no quarterly settlement with the same month. Because &&
                // short-circuits, the data layer query in ExistQuarterForSameMonthPeriod only runs
                // when the first two conditions hold.
                base.WarningMessageLogListToIgnore.Add(new BelriVel.eFiscali.Exceptions.ApplicationGenericWarning("Il valore del campo " + fieldDescriptorList["QuarterlyDueInterestAmount"].LabelDescription + " dovrebbe essere = 0 in caso di liquidazione con periodicità mensile."));
            }
        }

        /// <summary>
        /// Delegates to the master row's own key check, so the result reflects whatever
        /// VATSettlement considers its key fields.
        /// </summary>
        public bool IsAllKeyFieldsFilled()
        {
            return VATSettlement_MasterRow.IsAllKeyFieldsFilled();
        }

        //Esiste almeno una Liquidazione Trimestrale per lo stesso periodo, ovvero con mese di riferimento uguale
        public bool ExistQuarterForSameMonthPeriod()
        {
            // Queries the data layer with this record's VATYear, CompanyCode, ReferenceMonth and
            // VATSettlementGroup. Those values come from property getters that throw when no
            // master row exists, so a record must be loaded or created first.
            return this.BusinessObjectDataLayerInstance.ExistQuarterForSameMonthPeriod(this.ConnectionInstance
                                                                                     , this.InfoSystemInstance
                                                                                     , this.TransactionInstance
                                                                                     , this.VATYear
                                                                                     , this.CompanyCode
                                                                                     , this.ReferenceMonth
                                                                                     , this.VATSettlementGroup
                                                                                     );
        }

        #endregion

        #region Metodi di Business Object DataLayer (overload per std.)

        public void RemoveAll(RemoveAllVATSettlementBSParams removeParams)
        {
            // Passes the caller's RemoveAllVATSettlementBSParams to the data layer unchanged,
            // inside the current transaction.
            this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance
                                                         , this.InfoSystemInstance
                                                         , this.TransactionInstance
                                                         , removeParams);
        }

        public void UpdateSummaryFields()
        {
            // Passes this object itself to the data layer together with the shared connection
            // context. The summary values are worked out there from this record's state.
            this.BusinessObjectDataLayerInstance.UpdateSummaryFields(this.ConnectionInstance
                                                 , this.InfoSystemInstance
                                                 , this.TransactionInstance
                                                 , this);
        }

        public VATSettlementKey GetVatSettlementSamePeriodKey(VATSettlementKey vatKey)
        {
            // Asks the data layer, inside the current transaction, for the key of the settlement
            // covering the same period as vatKey. The data layer decides the matching rule, and
            // GetVatSettlementSamePeriod relies on a null result meaning none was found.
            return this.BusinessObjectDataLayerInstance.GetVatSettlementSamePeriodKey(this.ConnectionInstance
                                                             , this.InfoSystemInstance
                                                             , this.TransactionInstance
                                                             , vatKey);
        }

        public System.Collections.Generic.List<VATSettlementKey> GetVatSettlementsPeriodKeys(AlrilixInt vatYear, string companyCode, GenericQuarter quarter)
        {
            // Returns the data layer's list of settlement keys for the given year, company and
            // quarter. The arguments are passed as given and are not taken from this record.
            return this.BusinessObjectDataLayerInstance.GetVatSettlementsPeriodKeys(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear, companyCode, quarter);
        }

        /// <summary>
        /// Returns a second, fully read VATSettlementBS for the period matching vatKey, or null
        /// when GetVatSettlementSamePeriodKey finds no key.
        /// </summary>
        public VATSettlementBS GetVatSettlementSamePeriod(VATSettlementKey vatKey)
        {
            VATSettlementBS vatBS = null;

            // Only the key lookup runs in this object's transaction; the read below does not.
            VATSettlementKey vatChildKey = this.GetVatSettlementSamePeriodKey(vatKey);
            if (vatChildKey != null)
            {
                // A new Connection is built from the current one and opened here. The using block
                // disposes it before the method returns.
                using (Connection con = new Connection(this.ConnectionInstance))
                {
                    try
                    {
                        con.Open();

                        // The factory creates the object from the full type name with the copied
                        // connection and InfoSystem, and it is not given TransactionInstance.
                        vatBS = (VATSettlementBS)BusinessObjectFactory.CreateInstance(typeof(VATSettlementBS).FullName
                                                                                    , con
                                                                                    , this.InfoSystemInstance
                                                                                    , null);
                        // Loads the matching record into the new object using the key found above.
                        vatBS.Read(vatChildKey);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }

            // Null when no matching key was found; otherwise the object read above.
            return vatBS;
        }

        /// <summary>
        /// Returns the end date of the latest monthly or quarterly settlement recorded for the
        /// given year and company, or AlrilixDate.Null when there is neither.
        /// </summary>
        public AlrilixDate GetLastSettlement(AlrilixInt vatYear
                                , string companyCode
                                )
        {
            AlrilixDate dateReturn = AlrilixDate.Null;
            AlrilixDate lastMonthSettlementDate = AlrilixDate.Null;
            AlrilixDate lastQuarterSettlementDate = AlrilixDate.Null;

            GenericMonth lastMonth = GenericMonth.Void;
            GenericQuarter lastQuarter = GenericQuarter.Void;

            // The data layer fills lastMonth and lastQuarter through out parameters. Void means no
            // settlement of that kind exists.
            this.BusinessObjectDataLayerInstance.GetLastSettlement(this.ConnectionInstance
                                                                , this.InfoSystemInstance
                                                                , this.TransactionInstance
                                                                , vatYear
                                                                , companyCode
                                                                , out lastMonth
                                                                , out lastQuarter
                                                                );

            // Converts the month to a date with Period.GetLastDate for vatYear, only when a month
            // was returned.
            if (lastMonth != GenericMonth.Void)
            {
                lastMonthSettlementDate = Period.GetLastDate(vatYear, lastMonth);
            }
            // Does the same for the quarter, so either date stays Null when its period is Void.
            if (lastQuarter != GenericQuarter.Void)
            {
                lastQuarterSettlementDate = Period.GetLastDate(vatYear, lastQuarter);
            }

            // When both dates exist, the later one wins. For example, an end of May against an end
            // of March returns May. On a tie the else branch returns the quarter date.
            if (lastMonthSettlementDate != AlrilixDate.Null && lastQuarterSettlementDate != AlrilixDate.Null)
            {
                if (lastMonthSettlementDate > lastQuarterSettlementDate)
                    dateReturn = lastMonthSettlementDate;
                else
                    dateReturn = lastQuarterSettlementDate;
            }
            else
            {
                // When at most one date exists, the month date is used if present. Otherwise the
                // quarter date is returned, which is itself Null when neither was found.
                if (lastMonthSettlementDate != AlrilixDate.Null) dateReturn = lastMonthSettlementDate;
                else dateReturn = lastQuarterSettlementDate;
            }


            return dateReturn;
        }

        #region Metodi di DataModel

        #region Oggetti Master/Detail

        /// <summary>
        /// The collection mapped to the "VATSettlement" element. It is hidden from designers and
        /// data binding, and it is read by IsEmpty.
        /// </summary>
        [MappingElementAttribute("VATSettlement", true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public VATSettlements VATSettlements
        {
            get { return _VATSettlements; }
            set { _VATSettlements = value; }
        }

        #endregion

        /// <summary>
        /// Casts the base MasterRow to VATSettlement. A null MasterRow yields null, which every
        /// mapped property checks. A MasterRow of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected virtual VATSettlement VATSettlement_MasterRow
        {
            get
            {
                return (VATSettlement)this.MasterRow;
            }
        }

        #region Proprieta

        /// <summary>
        /// Every mapped property from here on follows one pattern. The getter reads the master row
        /// column or throws an AlrilixException with DAP_VALUE_NOT_VALID when no master row exists.
        /// The setter writes the column or silently does nothing.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "MadeDate")]
        public AlrilixDate MadeDate
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.MadeDate;
                // Reaching this line means VATSettlement_MasterRow returned null. The error
                // carries "VATSettlementBS" as its only argument, whichever field was requested.
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                // With no master row, the assigned value is dropped without an error, so callers
                // cannot detect a lost write from the setter.
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.MadeDate = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.MadeUser;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.MadeUser = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "UpdateDate")]
        public AlrilixDate UpdateDate
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.UpdateDate;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.UpdateDate = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.UpdateUser;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.UpdateUser = value;
            }
        }

        /// <summary>
        /// Filled from CompanyDataCache by NewInternal when UseCompanyDataCache is true; otherwise
        /// it stays at the master row's initial value.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.CompanyGroupCode;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.CompanyGroupCode = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "SourceApplName")]
        public string SourceApplName
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.SourceApplName;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.SourceApplName = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "Subcontracting")]
        public AlrilixBool Subcontracting
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.Subcontracting;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.Subcontracting = value;
            }
        }

        /// <summary>
        /// Also copied from the company cache in NewInternal, so it reflects the cached company
        /// data rather than anything passed in by the caller.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.SourceApplType;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.SourceApplType = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "TotalPassiveOperationsAmount")]
        public AlrilixDecimal TotalPassiveOperationsAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.TotalPassiveOperationsAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.TotalPassiveOperationsAmount = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "DeductedVATAmount")]
        public AlrilixDecimal DeductedVATAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.DeductedVATAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.DeductedVATAmount = value;
            }
        }

        /// <summary>
        /// Part of the record's key. NewInternal sets it from InfoSystemInstance.CompanyName, and
        /// ExistQuarterForSameMonthPeriod sends it to the data layer.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.CompanyCode;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.CompanyCode = value;
            }
        }

        /// <summary>
        /// Part of the record's key. NewInternal sets it to GlobalParam.Instance.CurrentYear, and
        /// ExistQuarterForSameMonthPeriod uses it as the year filter.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.VATYear;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.VATYear = value;
            }
        }

        /// <summary>
        /// Sent to the data layer by ExistQuarterForSameMonthPeriod, so monthly interest validation
        /// only finds quarterly settlements with the same group flag.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "VATSettlementGroup")]
        public AlrilixBool VATSettlementGroup
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.VATSettlementGroup;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.VATSettlementGroup = value;
            }
        }

        /// <summary>
        /// Validation compares it with VATPeriodicity.Monthly to decide whether a positive
        /// QuarterlyDueInterestAmount needs a warning.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "VATPeriodicity")]
        public VATPeriodicity VATPeriodicity
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.VATPeriodicity;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.VATPeriodicity = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "TotalActiveOperationsAmount")]
        public AlrilixDecimal TotalActiveOperationsAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.TotalActiveOperationsAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.TotalActiveOperationsAmount = value;
            }
        }

        /// <summary>
        /// Validation requires this or ReferenceQuarter to be non-Void. A December value allows a
        /// non-zero DueDownPaymentAmount without a warning.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "ReferenceMonth")]
        public GenericMonth ReferenceMonth
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.ReferenceMonth;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.ReferenceMonth = value;
            }
        }

        /// <summary>
        /// GenericQuarter.Void together with a Void month makes validation throw.
        /// GenericQuarter.Year is the quarter value that allows a down payment amount without a
        /// warning.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "ReferenceQuarter")]
        public GenericQuarter ReferenceQuarter
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.ReferenceQuarter;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.ReferenceQuarter = value;
            }
        }

        /// <summary>
        /// Stored as a string. Validation parses it as an integer and warns only for numeric values
        /// outside 1 to 99.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "VATActivityCode")]
        public string VATActivityCode
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.VATActivityCode;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.VATActivityCode = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "InterimVATCredit")]
        public AlrilixDecimal InterimVATCredit
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.InterimVATCredit;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.InterimVATCredit = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "ChargeableVATAmount")]
        public AlrilixDecimal ChargeableVATAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.ChargeableVATAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.ChargeableVATAmount = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "PaymentCarUEAmount")]
        public AlrilixDecimal PaymentCarUEAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.PaymentCarUEAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.PaymentCarUEAmount = value;
            }
        }

        /// <summary>
        /// Validation warns when this value is below 0 or above 25.82, but saving is not blocked.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "PreviousPeriodDebitAmount")]
        public AlrilixDecimal PreviousPeriodDebitAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.PreviousPeriodDebitAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.PreviousPeriodDebitAmount = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "TaxCreditsAmount")]
        public AlrilixDecimal TaxCreditsAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.TaxCreditsAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.TaxCreditsAmount = value;
            }
        }

        /// <summary>
        /// With monthly periodicity, a value above zero warns unless a quarterly settlement exists
        /// for the same month.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "QuarterlyDueInterestAmount")]
        public AlrilixDecimal QuarterlyDueInterestAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.QuarterlyDueInterestAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.QuarterlyDueInterestAmount = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "TotalPaymentCarUEAmount")]
        public AlrilixDecimal TotalPaymentCarUEAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.TotalPaymentCarUEAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.TotalPaymentCarUEAmount = value;
            }
        }

        /// <summary>
        /// Any non-zero value outside a December month or GenericQuarter.Year adds a validation
        /// warning.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "DueDownPaymentAmount")]
        public AlrilixDecimal DueDownPaymentAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.DueDownPaymentAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.DueDownPaymentAmount = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "OnerousReview")]
        public AlrilixDecimal OnerousReview
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.OnerousReview;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.OnerousReview = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "OtherTaxCreditChange")]
        public AlrilixDecimal OtherTaxCreditChange
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.OtherTaxCreditChange;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.OtherTaxCreditChange = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "OtherTaxDebitChange")]
        public AlrilixDecimal OtherTaxDebitChange
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.OtherTaxDebitChange;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.OtherTaxDebitChange = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "PrevYearCRDeductionPrevPeriod")]
        public AlrilixDecimal PrevYearCRDeductionPrevPeriod
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.PrevYearCRDeductionPrevPeriod;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.PrevYearCRDeductionPrevPeriod = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "PrevYearCRDeductedPrevPeriod")]
        public AlrilixDecimal PrevYearCRDeductedPrevPeriod
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.PrevYearCRDeductedPrevPeriod;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.PrevYearCRDeductedPrevPeriod = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "PrevYearCRDeductedPeriod")]
        public AlrilixDecimal PrevYearCRDeductedPeriod
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.PrevYearCRDeductedPeriod;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.PrevYearCRDeductedPeriod = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "PrevYearCRDeductionPeriod")]
        public AlrilixDecimal PrevYearCRDeductionPeriod
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.PrevYearCRDeductionPeriod;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.PrevYearCRDeductionPeriod = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "CreditTransferF24")]
        public AlrilixDecimal CreditTransferF24
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.CreditTransferF24;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.CreditTransferF24 = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "PreviousDebitCreditAmount")]
        public AlrilixDecimal PreviousDebitCreditAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.PreviousDebitCreditAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.PreviousDebitCreditAmount = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "DebitCreditAmount")]
        public AlrilixDecimal DebitCreditAmount
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.DebitCreditAmount;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.DebitCreditAmount = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "UndischargedVATPrevPeriod")]
        public AlrilixDecimal UndischargedVATPrevPeriod
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.UndischargedVATPrevPeriod;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.UndischargedVATPrevPeriod = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "VATSplitPayment")]
        public AlrilixDecimal VATSplitPayment
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.VATSplitPayment;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.VATSplitPayment = value;
            }
        }

        [MappingFieldAttribute("VATSettlement", "OverpaidVATPrevPeriod")]
        public AlrilixDecimal OverpaidVATPrevPeriod
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.OverpaidVATPrevPeriod;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.OverpaidVATPrevPeriod = value;
            }
        }


        /// <summary>
        /// Filled with the cached company name in NewInternal when the cache is enabled.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.Company_CompanyName;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.Company_CompanyName = value;
            }
        }

        /// <summary>
        /// Filled with the cached group name in NewInternal, alongside CompanyGroupCode, when the
        /// cache is enabled.
        /// </summary>
        [MappingFieldAttribute("VATSettlement", "CompanyGroup_CompanyGroupName")]
        public string CompanyGroup_CompanyGroupName
        {
            get
            {
                if (this.VATSettlement_MasterRow != null) return this.VATSettlement_MasterRow.CompanyGroup_CompanyGroupName;
                throw new AlrilixFrameworkExceptions.AlrilixException(SystemErrors.DAP_VALUE_NOT_VALID, new string[] { "VATSettlementBS" });
            }
            set
            {
                if (this.VATSettlement_MasterRow != null) this.VATSettlement_MasterRow.CompanyGroup_CompanyGroupName = value;
            }
        }

        #endregion

        #endregion

		#endregion
	}
}
