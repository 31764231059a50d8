/*
 * Exposes the fields of the current VAT invoice-data master row and builds and lists telematic
 * invoice-data communications. Handlers for the ProgressChanged event are kept in the field cf
 * through lock-free add and remove accessors, and DoProgressChanged raises them. Each mapped
 * property forwards to the master row: its getter throws when no master row is loaded, and its
 * setter silently does nothing. CreateTelematicFile resolves the period with GetPeriod, sizes the
 * progress maximum, and then generates one communication per company into a single reused
 * instance, logging results to the ReportResultManager. GetTelematicSupplies loads each stored
 * communication of a year into its own new instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.ObjectsLibrary;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public partial class VATInvoiceDataBS : BelriVel.Framework.BusinessObjects.BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, IProgressElaborationEvent
	{
		#region Eventi pubblici
		// delegato dell'evento ProgressChanged
		private ProgressElaborationEventHandler cf;

		/// <summary>
		/// Subscribing and unsubscribing use a compare-and-swap loop on cf rather than a lock, so
		/// two threads changing handlers at the same time cannot overwrite each other's change and
		/// lose a handler.
		/// </summary>
		public event ProgressElaborationEventHandler ProgressChanged
		{
			add
			{
				ProgressElaborationEventHandler progressChanged;
				// Snapshot of the current invocation list. The combined delegate is built from
				// this snapshot, and the snapshot is compared again at the swap.
				ProgressElaborationEventHandler progressChanged2 = this.cf;
				
				do
				{
					progressChanged = progressChanged2;
					// Delegate.Combine returns a new delegate and never changes the snapshot. If
					// the snapshot is null, the result is just the new handler.
					ProgressElaborationEventHandler value2 = (ProgressElaborationEventHandler)Delegate.Combine(progressChanged, value);
					// CompareExchange writes value2 only if cf still equals the snapshot, and it
					// always returns what cf held. If another thread changed cf in between, that
					// newer value becomes the next snapshot and the loop retries with it.
					progressChanged2 = System.Threading.Interlocked.CompareExchange<ProgressElaborationEventHandler>(
							ref this.cf,
							value2,
							progressChanged);
				}
				while (progressChanged2 != progressChanged);
			}
			// Mirrors add, using Delegate.Remove. Removing a handler that is not subscribed
			// returns the same list, so the swap succeeds with no change. Removing the last
			// handler yields null, which makes DoProgressChanged raise nothing.
			remove
			{
				ProgressElaborationEventHandler progressChanged;
				ProgressElaborationEventHandler progressChanged2 = this.cf;
				
				do
				{
					progressChanged = progressChanged2;
					ProgressElaborationEventHandler value2 = (ProgressElaborationEventHandler)Delegate.Remove(progressChanged, value);
					progressChanged2 = System.Threading.Interlocked.CompareExchange<ProgressElaborationEventHandler>(
						ref this.cf,
						value2,
						progressChanged);
				}
				while (progressChanged2 != progressChanged);
			}
		}

		/// <summary>
		/// Raises ProgressChanged with a total and a current position wrapped in
		/// ProgressElaborationArgs. When nobody has subscribed, cf is null and the call does
		/// nothing.
		/// </summary>
		protected void DoProgressChanged(int maximum, int value)
		{
			if (this.cf != null)
				cf(new ProgressElaborationArgs(maximum, value));
		}
		#endregion

		#region Proprietà
        /// <summary>
        /// Collezione di oggetti <see cref="VATInvoiceData">VATInvoiceData</see> associati al <see cref="ObjectsLibrary.Objects.AzCompany">Company</see> corrente.
        /// </summary>
        [MappingElement("VATInvoiceData", true)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(false)]
        public VATInvoiceDatas VATInvoiceDatas
        {
            // Returns whatever collection was last assigned through the setter. Nothing here
            // creates one, so it stays null until a value is set.
            get { return this._VATInvoiceDatas; }
            set { this._VATInvoiceDatas = value; }
        }
        #region VATInvoiceData
        /// <summary>
        /// Proprietà che restituisce il riferimento alla riga master corrente del tipo specifico.
        /// </summary>
        protected virtual BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceData VATInvoiceData_MasterRow
        {
            // Casts the base MasterRow to the specific row type. When no master row exists, the
            // cast yields null, and every property below tests for that null. A master row of
            // another type would make the cast throw InvalidCastException.
            get { return (BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceData) this.MasterRow; }
        }

        /// <summary>
        /// Codice fiscale dell'ufficio
        /// </summary>
        [MappingField("VATInvoiceData", "CompanyCode")]
        public string CompanyCode
        {
            // Reading throws AlrilixException with NoSingleMasterRowsCollectionIsDefinedYet when
            // there is no master row, rather than returning null. Every mapped property in this
            // region follows this pattern.
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.CompanyCode;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            // Without a master row the assignment is discarded without any error. A later read of
            // the same property then throws instead of returning the value that was written.
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.CompanyCode = value;
            }
        }
        /// <summary>
        /// Data di creazione
        /// </summary>
        [MappingField("VATInvoiceData", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.MadeDate;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.MadeDate = value;
            }
        }
        /// <summary>
        /// Progressivo dell'utente creatore
        /// </summary>
        [MappingField("VATInvoiceData", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.MadeUser;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.MadeUser = value;
            }
        }
        /// <summary>
        /// Data di aggiornamento
        /// </summary>
        [MappingField("VATInvoiceData", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.UpdateDate;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.UpdateDate = value;
            }
        }
        /// <summary>
        /// Progressivo dell'utente modificatore
        /// </summary>
        [MappingField("VATInvoiceData", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.UpdateUser;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.UpdateUser = value;
            }
        }
        /// <summary>
        /// Anno delle operazioni
        /// </summary>
        [MappingField("VATInvoiceData", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                // Read after generation to fill the VatYear of the SupplyCreated event arguments.
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.VATYear;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.VATYear = value;
            }
        }
        /// <summary>
        /// Progressivo invio
        /// </summary>
        [MappingField("VATInvoiceData", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get
            {
                // After a communication is generated, CreateTelematicFile reads this value from
                // the reused instance, casts it to int and adds it to the returned list. It also
                // formats it as text for the success log.
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.SupplyProgr;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.SupplyProgr = value;
            }
        }
        /// <summary>
        /// Posizione presentatore/intermediario
        /// </summary>
        [MappingField("VATInvoiceData", "PositionCode")]
        public string PositionCode
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.PositionCode;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.PositionCode = value;
            }
        }
        /// <summary>
        /// Codice fiscale dell'intermediario
        /// </summary>
        [MappingField("VATInvoiceData", "SubscriberFiscalCode")]
        public string SubscriberFiscalCode
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.SubscriberFiscalCode;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.SubscriberFiscalCode = value;
            }
        }
        /// <summary>
        /// Codice fiscale dell'ufficio intermediario
        /// </summary>
        [MappingField("VATInvoiceData", "FiscalCode")]
        public string FiscalCode
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.FiscalCode;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.FiscalCode = value;
            }
        }
        /// <summary>
        /// Nome dell'intermediario
        /// </summary>
        [MappingField("VATInvoiceData", "Name")]
        public string Name
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.Name;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.Name = value;
            }
        }
        /// <summary>
        /// Codice ISTAT del comune sede dell'ufficio
        /// </summary>
        [MappingField("VATInvoiceData", "OfficePostalCode")]
        public string OfficePostalCode
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.OfficePostalCode;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.OfficePostalCode = value;
            }
        }
        /// <summary>
        /// Toponimo e indirizzo dell'ufficio
        /// </summary>
        [MappingField("VATInvoiceData", "OfficeAddress")]
        public string OfficeAddress
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.OfficeAddress;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.OfficeAddress = value;
            }
        }
        /// <summary>
        /// Descrizione del comune sede dell'ufficio
        /// </summary>
        [MappingField("VATInvoiceData", "OfficeCity")]
        public string OfficeCity
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.OfficeCity;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.OfficeCity = value;
            }
        }
        /// <summary>
        /// Codice ISO del paese estero dell'ufficio
        /// </summary>
        [MappingField("VATInvoiceData", "OfficeCountry")]
        public string OfficeCountry
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.OfficeCountry;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.OfficeCountry = value;
            }
        }
        /// <summary>
        /// Sigla provincia
        /// </summary>
        [MappingField("VATInvoiceData", "OfficeProvince")]
        public string OfficeProvince
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.OfficeProvince;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.OfficeProvince = value;
            }
        }
        /// <summary>
        /// Cognome dell'intermediario
        /// </summary>
        [MappingField("VATInvoiceData", "Surname")]
        public string Surname
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.Surname;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.Surname = value;
            }
        }
        /// <summary>
        /// Codice dello stato estero se operazione intracomunitaria
        /// </summary>
        [MappingField("VATInvoiceData", "CountryId")]
        public string CountryId
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.CountryId;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.CountryId = value;
            }
        }
        /// <summary>
        /// Toponimo e indirizzo della stabile organizzazione
        /// </summary>
        [MappingField("VATInvoiceData", "PermEstabAddress")]
        public string PermEstabAddress
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.PermEstabAddress;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.PermEstabAddress = value;
            }
        }
        /// <summary>
        /// Descrizione del comune sede della stabile organizzazione
        /// </summary>
        [MappingField("VATInvoiceData", "PermEstabCity")]
        public string PermEstabCity
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.PermEstabCity;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.PermEstabCity = value;
            }
        }
        /// <summary>
        /// Codice ISO del paese estero della stabile organizzazione
        /// </summary>
        [MappingField("VATInvoiceData", "PermEstabCountry")]
        public string PermEstabCountry
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.PermEstabCountry;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.PermEstabCountry = value;
            }
        }
        /// <summary>
        /// Codice ISTAT del comune sede della stabile organizzazione
        /// </summary>
        [MappingField("VATInvoiceData", "PermEstabPostalCode")]
        public string PermEstabPostalCode
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.PermEstabPostalCode;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.PermEstabPostalCode = value;
            }
        }
        /// <summary>
        /// Sigla provincia della stabile organizzazione
        /// </summary>
        [MappingField("VATInvoiceData", "PermEstabProvince")]
        public string PermEstabProvince
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.PermEstabProvince;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.PermEstabProvince = value;
            }
        }
        /// <summary>
        /// Numero civico dell'indirizzo della stabile organizzazione
        /// </summary>
        [MappingField("VATInvoiceData", "PermEstabStreetNumber")]
        public string PermEstabStreetNumber
        {
            get
            {
                if (this.VATInvoiceData_MasterRow != null)
                    return this.VATInvoiceData_MasterRow.PermEstabStreetNumber;
                else
                    throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.NoSingleMasterRowsCollectionIsDefinedYet, "VATInvoiceDataBS");
            }
            set
            {
                if (this.VATInvoiceData_MasterRow != null)
                    this.VATInvoiceData_MasterRow.PermEstabStreetNumber = value;
            }
        }
        #endregion
		#endregion	
        #region ITelematicSupply
        /// <summary>
        /// Crea il file di comunicazione telematica
        /// </summary>
        /// <param name="createTelematicFileParams"><see cref="CreateTelematicFileParams" /> contiene i parametri per la creazione del file di comunicazione.</param>
        /// <param name="repResMgr">Log di elaborazione</param>
        public List<int> CreateTelematicFile(CreateTelematicFileParams createTelematicFileParams, ReportResultManager repResMgr)
        {
            // Kept in an instance field that each call overwrites, so the parameters of the latest
            // run stay on this object. GetPeriod is called before the company loop, so an
            // undeterminable period reaches the caller as an exception and no company is
            // processed.
            this.createTelematicFileParams = createTelematicFileParams;

            // The year is read once here and used for the row counts, for every company's
            // generation and for the file-date update.
            AlrilixInt vatYear = createTelematicFileParams.VatYear;
            AlrilixBool crossBorderTransactions = createTelematicFileParams.CrossBorderTransactions;

            // A separate business object receives the generated communication. The same instance
            // is reused for every company, so after each iteration its SupplyProgr and VATYear
            // describe the company just processed.
            VATInvoiceDataBS vatInvoiceDataBSToCreate = (VATInvoiceDataBS)BusinessObjectFactory.CreateInstance(typeof(VATInvoiceDataBS).FullName, ConnectionInstance, InfoSystemInstance);
            // Field decoding and per-field validation are turned off and row validation stays on,
            // so checks happen per row during generation rather than on each field assignment.
            vatInvoiceDataBSToCreate.AutoDecodField = false;
            vatInvoiceDataBSToCreate.AutoValidateField = false;
            vatInvoiceDataBSToCreate.AutoValidateRow = true;
            vatInvoiceDataBSToCreate.CheckModeBulkInsert = false;
            vatInvoiceDataBSToCreate.GenerationMode = true;
            // Whether only required fields are emitted comes from application configuration rather
            // than from the call parameters.
            vatInvoiceDataBSToCreate.OnlyRequiredFields = ApplConf.GetVATInvoiceDataFileOnlyRequiredFields();

            // Otteniamo periodo di interesse
            VATInvoiceDataPeriod period = GetPeriod(createTelematicFileParams);

            //elabora e crea log dei bo generati
            List<int> supplyIds = new List<int>();

            // One VATDataBS is shared between counting rows for the progress bar and generating
            // every company's file.
            VATDataBS VATDataBS = (VATDataBS)BusinessObjectFactory.CreateInstance(typeof(VATDataBS).FullName, ConnectionInstance, InfoSystemInstance);
            // The maximum is computed before the loop, so the total is already known when any
            // progress is reported during generation.
            CalculateProgressMaximumValue(createTelematicFileParams, vatYear, period, VATDataBS);

            // Companies are handled independently. A failure or a warning overflow for one company
            // is logged, and the loop moves on to the next.
            foreach (string company in createTelematicFileParams.Companies)
            {
                // Specificando la variabile prendiamo i warning
                WarningMessageLogList warnings = new WarningMessageLogList();
                try
                {
                    warnings.Clear();

                    bool exceededMaxWarnings;
                    // warnings is passed by ref so the callee fills the list created for this
                    // company, and exceededMaxWarnings reports whether generation stopped because
                    // of too many warnings.
                    CreateCompanyTelematicFile(vatYear, company, period, crossBorderTransactions, VATDataBS, vatInvoiceDataBSToCreate, ref warnings, out exceededMaxWarnings);

                    // A warning overflow counts as a failure: a failed log, a generic exception
                    // and the collected warnings are logged. The continue skips the supply id, the
                    // SupplyCreated event and the file-date update.
                    if (exceededMaxWarnings)
                    {
                        var log = new CreateVATFileElabFailedLog(company);
                        repResMgr.Add(log);
                        repResMgr.Add(new Exception("Superato numero massimo di warning, generazione comunicazione interrotta"));

                        // Inseriamo i warning nel ReportResultManager
                        repResMgr.AddWarningsWithNoCheckExistence(warnings);

                        continue;
                    }

                    // Adesso possiamo appendere all'elenco il progressivo
                    supplyIds.Add((int)vatInvoiceDataBSToCreate.SupplyProgr);

                    // Inseriamo i warning nel ReportResultManager
                    if (warnings.Count > 0)
                    {
                        // The warnings are logged first, then the success log. Both branches add
                        // the same kind of success log and differ only in whether warnings are
                        // added.
                        repResMgr.AddWarningsWithNoCheckExistence(warnings);
                        var succededWarningLog = new CreateVATFileElabSucceededLog(company, vatInvoiceDataBSToCreate.SupplyProgr.ToString());

                        repResMgr.Add(succededWarningLog);
                    }
                    else
                    {
                        var succededLog = new CreateVATFileElabSucceededLog(company, vatInvoiceDataBSToCreate.SupplyProgr.ToString());

                        repResMgr.Add(succededLog);
                    }

                    // Scateniamo l'evento che segnala la creazione di una comunicazione
                    if (this.SupplyCreatedEventHandler != null)
                    {
                        // Event arguments are taken from the reused generation instance, so they
                        // carry the year and progressive of the communication just created for
                        // this company.
                        SupplyCreatedEventArgs args = new SupplyCreatedEventArgs();
                        args.VatYear = vatInvoiceDataBSToCreate.VATYear;
                        args.SupplyNumber = vatInvoiceDataBSToCreate.SupplyProgr;
                        this.SupplyCreatedEventHandler(args);
                    }
                    
                    // Aggiorniamo la data di creazione del supply corrente per l'anno
                    ElectronicSupplyBS.UpdateElectronicSupplyFileDate(ConnectionInstance, InfoSystemInstance, vatYear, company, ElectronicSupplyType.Comunicazione_Dati_fatture);
                }
                catch (AggregateException aggregateException)
                {
                    // Signaliamo un errore
                    var failedLog = new CreateVATFileElabFailedLog(company);

                    // An AggregateException is logged as one failed entry, followed by each inner
                    // exception as its own entry. This way every underlying error reaches the
                    // report instead of only the wrapper.
                    repResMgr.Add(failedLog);

                    foreach (Exception exc in aggregateException.InnerExceptions)
                    {
                        repResMgr.Add(exc);
                    }
                }
                catch (Exception exc)
                {
                    // Signaliamo un errore
                    var failedLog = new CreateVATFileElabFailedLog(company);

                    // Any other exception produces one failed log plus the exception itself.
                    // Because of this the loop continues with the next company.
                    repResMgr.Add(failedLog);
                    repResMgr.Add(exc);
                }
            }

            // Holds only the progressives of companies that completed without a warning overflow
            // or an exception, in the order of Companies. It is empty when Companies is empty or
            // when every company failed.
            return supplyIds;
        }

        /// <summary>
        /// Sums the VAT data rows of every company for the year and period, then adds a 30% margin
        /// using integer division. For example, 250 rows gives 250 + 250*30/100 = 250 + 75 = 325,
        /// while 7 rows gives 7 + 210/100 = 7 + 2 = 9.
        /// </summary>
        private void CalculateProgressMaximumValue(CreateTelematicFileParams createTelematicFileParams, AlrilixInt vatYear, VATInvoiceDataPeriod period, VATDataBS VATDataBS)
        {
            // Reset because maximum is an instance field that would otherwise keep the total from
            // an earlier run.
            maximum = 0;

            foreach (string company in createTelematicFileParams.Companies)
            {
                maximum = maximum + VATDataBS.GetVATDataRowsCount(vatYear, period, company);
            }

            maximum = maximum + (maximum * 30 / 100);
        }

        /// <summary>
        /// Maps the requested period with a fixed precedence: semester first, then quarter, then
        /// month. The first one that is not Unspecified decides. For example, Semester Unspecified
        /// with Quarter III gives III_trimestre even if Month is also set. A specified value
        /// matched by no case leaves the initial I_semestre.
        /// </summary>
        private VATInvoiceDataPeriod GetPeriod(CreateTelematicFileParams createTelematicFileParams)
        {
            // This default is only returned when the chosen period type has a value not listed in
            // its switch. When all three are Unspecified, the method throws instead.
            VATInvoiceDataPeriod period = VATInvoiceDataPeriod.I_semestre;
            if (createTelematicFileParams.Semester != GenericSemester.Unspecified)
            {
                switch (createTelematicFileParams.Semester)
                {
                    case GenericSemester.I:
                        period = VATInvoiceDataPeriod.I_semestre;
                        break;
                    case GenericSemester.II:
                        period = VATInvoiceDataPeriod.II_semestre;
                        break;
                }
            }
            else if (createTelematicFileParams.Quarter != GenericQuarter.Unspecified)
            {
                switch (createTelematicFileParams.Quarter)
                {
                    case GenericQuarter.I:
                        period = VATInvoiceDataPeriod.I_trimestre;
                        break;
                    case GenericQuarter.II:
                        period = VATInvoiceDataPeriod.II_trimestre;
                        break;
                    case GenericQuarter.III:
                        period = VATInvoiceDataPeriod.III_trimestre;
                        break;
                    case GenericQuarter.IV:
                        period = VATInvoiceDataPeriod.IV_trimestre;
                        break;
                }
            }
            else if (createTelematicFileParams.Month != GenericMonth.Unspecified)
            {
                switch (createTelematicFileParams.Month)
                {
                    case GenericMonth.January:
                        period = VATInvoiceDataPeriod.Gennaio;
                        break;
                    case GenericMonth.February:
                        period = VATInvoiceDataPeriod.Febbraio;
                        break;
                    case GenericMonth.March:
                        period = VATInvoiceDataPeriod.Marzo;
                        break;
                    case GenericMonth.April:
                        period = VATInvoiceDataPeriod.Aprile;
                        break;
                    case GenericMonth.May:
                        period = VATInvoiceDataPeriod.Maggio;
                        break;
                    case GenericMonth.June:
                        period = VATInvoiceDataPeriod.Giugno;
                        break;
                    case GenericMonth.July:
                        period = VATInvoiceDataPeriod.Luglio;
                        break;
                    case GenericMonth.August:
                        period = VATInvoiceDataPeriod.Agosto;
                        break;
                    case GenericMonth.September:
                        period = VATInvoiceDataPeriod.Settembre;
                        break;
                    case GenericMonth.October:
                        period = VATInvoiceDataPeriod.Ottobre;
                        break;
                    case GenericMonth.November:
                        period = VATInvoiceDataPeriod.Novembre;
                        break;
                    case GenericMonth.December:
                        period = VATInvoiceDataPeriod.Dicembre;
                        break;
                }
            }
            else
            {
                // Raised when semester, quarter and month are all Unspecified. Because GetPeriod
                // runs before the company loop, no company is processed and no log entry is
                // written.
                throw new Exception("Non è stato possibile determinare il periodo di riferimento");
            }
            return period;
        }

        /// <summary>
        /// Restituisce l'elenco di comunicazioni telematiche presenti sul database per i parametri passati
        /// </summary>
        public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear)
        {
            List<VATInvoiceDataKey> keys = new List<VATInvoiceDataKey>();

            // The data layer returns the keys of the communications stored for the year, using
            // this object's connection, system info and transaction. The empty list created above
            // is simply replaced.
            keys = this.BusinessObjectDataLayerInstance.GetTelematicSuppliesKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear);

            List<ITelematicSupply> list = new List<ITelematicSupply>();

            VATInvoiceDataBS vatInvoiceDataBS = null;
            foreach (VATInvoiceDataKey key in keys)
            {
                // A new instance is created for each key. Reusing one object would leave every
                // list entry pointing to the same object, holding only the last communication
                // read.
                vatInvoiceDataBS = (VATInvoiceDataBS)BusinessObjectFactory.CreateInstance(typeof(VATInvoiceDataBS).FullName, ConnectionInstance, InfoSystemInstance);

                // Loads the master row only, at the MasterNoExternals level, so the listed
                // supplies expose the header fields above without related data.
                vatInvoiceDataBS.Read(key, DeserializationLevel.MasterNoExternals);

                // A read that leaves CurrentKey null loaded nothing, so that key is left out of
                // the result.
                if (vatInvoiceDataBS.CurrentKey != null)
                {
                    list.Add(vatInvoiceDataBS);
                }
            }

            // May be empty when the year has no stored communications or when no key could be
            // read.
            return list;
        }
		#endregion
    }
}
