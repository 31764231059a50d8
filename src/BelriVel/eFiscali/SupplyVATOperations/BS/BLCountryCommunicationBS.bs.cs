/*
 * Builds, validates, saves and exports black-list country communications, one per company and
 * period. Each has a header row (BLFileDataHead) with detail rows in BLFileDataRowss, or in
 * SPFileRowsBLs when TelematicSupplyManager reports the period as a multi-communication one.
 * CreateTelematicFile reads each requested company, fills a fresh header through AddSubjectCompany
 * and AddIntermediary, aggregates customer and supplier VAT items into detail rows in AddSubjects,
 * then saves; the save draws a supply number from a sequence when none is set. ExportTelematicFile
 * groups saved supplies by intermediary fiscal code and writes them through a BL or SP file
 * generator, either one file per supply or one shared file per group, then stamps each exported
 * supply and its company. Helper objects such as NationBS, ElectronicSupplyBS and IntermediaryBS
 * are created lazily per instance and reused, so each Read on them replaces what an earlier call
 * loaded.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using BelriVel.eFiscali.Configurations;
	using BelriVel.eFiscali.Elaboration;
	using BelriVel.eFiscali.Exceptions;
	using BelriVel.eFiscali.Messages;
	using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
	using BelriVel.eFiscali.PKC;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.SharedObjects.DL;
	using BelriVel.eFiscali.SharedObjects.ED;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SharedObjects.Objects;
	using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.SupplyVATOperations.ED;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	using BelriVel.eFiscali.SupplyVATOperations.Objects;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.BusinessStates;
	using BelriVel.Framework.DeserializationLevels;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.GenericDataProvider;
	using BelriVel.Framework.Messages;
    using BelriVel.eFiscali.Environment;
	
	[System.Serializable()]	
	public partial class BLCountryCommunicationBS: global::BelriVel.Framework.BusinessObjects.BusinessObject<BLCountryCommunicationDL, BLCountryCommunicationDataSet, BLCountryCommunicationED>, ITelematicSupply, IProgressElaborationEvent
	{
		
		/// <summary>
		/// Indica il nome della Business.
		/// </summary>
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS";
		
		/// <summary>
		/// Shared by every instance. Being a static field rather than a constant, it can be
		/// reassigned at runtime by any code that can reach the type.
		/// </summary>
		public static AlrilixInt BlacklistFirstYear = 2010;
		
		/// <summary>
		/// Configurazioni applicazione.
		/// </summary>
		private ApplicationConfigurations applicationConfigurations;
		
		/// <summary>
		/// Accesso alla BL 'NationBS'.
		/// </summary>
		private BelriVel.eFiscali.SharedObjects.BS.NationBS nationBS;
		
		/// <summary>
		/// Accesso alla BL 'CustomerSupplierBS'.
		/// </summary>
		private CustomerSupplierBS customerSupplierBS;
		
		/// <summary>
		/// Accesso alla BL 'ElectronicSupplyBS'.
		/// </summary>
		private ElectronicSupplyBS electronicSupplyBS;
		
		/// <summary>
		/// Accesso alla BL 'IntermediaryBS'.
		/// </summary>
		private IntermediaryBS intermediaryBS;
		
		/// <summary>
		/// Variabile privata per la proprietà 'BLFileDataHead'.
		/// </summary>
		private BelriVel.eFiscali.SupplyVATOperations.Objects.BLFileDataHeads _BLFileDataHeads;
		
		/// <summary>
		/// Ottiene le configurazioni applicazione.
		/// </summary>
		protected BelriVel.eFiscali.Configurations.ApplicationConfigurations ApplicationConfigurations
		{
			// Created on first read from this object's connection and system info, then reused for
			// the object's lifetime; AddSubjects reads its two inclusion settings from here.
			get
			{
				if (this.applicationConfigurations == null)
				{
					this.applicationConfigurations = new BelriVel.eFiscali.Configurations.ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
				}
				return this.applicationConfigurations;
			}
		}
		
		/// <summary>
		/// Raised by CreateTelematicFile once per saved supply, with its VAT year and supply
		/// number; companies that fail or are skipped raise nothing.
		/// </summary>
		public event SupplyCreatedEventHandler SupplyCreatedEventHandler ;
		
		/// <summary>
		/// Callback eseguita al termine dell'inizializzazione del documento per consentire di eseguire codice specifico dopo che sono stati allocati tutti gli oggetti Framework.
		/// </summary>
		protected override void OnChangedDocument(BLCountryCommunicationDataSet oldEDS, BLCountryCommunicationDataSet newEDS)
		{
			base.OnChangedDocument(oldEDS, newEDS);
		}
		
		/// <summary>
		/// Esegue la decodifica di un campo rispetto ad un'altro attraendo il valore leggendolo dalla Base Dati.
		/// </summary>
		/// <param name="fieldAlias"></param>
		/// <param name="row"></param>
		/// <param name="proposedValue"></param>
		/// <param name="modifiedFields"></param>
		internal void BaseDecodField(string fieldAlias, BelriVel.Framework.BusinessObjects.IBaseElementItemRow row, object proposedValue, out BelriVel.Framework.BusinessObjects.BaseBusinessKey modifiedFields)
		{
			// Gives other types in the assembly the framework decode directly, bypassing this
			// class's DecodField override and therefore its CompanyCode branch and the
			// NormalizeLengthFields call.
			base.DecodField(fieldAlias, row,  proposedValue, out modifiedFields);
		}
		
		/// <summary>
		/// Verifica se la fornitura è multicodice.
		/// </summary>
		/// <param name="referenceMonth"></param>
		/// <param name="referenceQuarter"></param>
		/// <param name="referenceYear"></param>
		/// <returns></returns>
		public AlrilixBool IsMultiCommunication(BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth referenceMonth = GenericMonth.Null, BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter referenceQuarter = GenericQuarter.Null, int referenceYear = 0)
		{
			// The result starts false and is replaced by whichever TelematicSupplyManager query
			// the period branches below choose.
			AlrilixBool bRet = false;
			GenericMonth month = referenceMonth;
			GenericQuarter quarter = referenceQuarter;
			AlrilixInt year = referenceYear;
			// A referenceYear of 0, the default, discards the month and quarter arguments as well
			// and takes all three values from the header, so a master row must exist in that case.
			if (referenceYear == 0)
			{
				month = this.ReferenceMonth;
				quarter = this.ReferenceQuarter;
				year = this.ReferenceYear;
			}
            // A month wins over a quarter. A quarter is turned into its first month through
            // Period.GetFirstMonth, and with neither GenericMonth.Null is passed, so the question
            // is asked for the year as a whole. For example, year 2012 with only a quarter queries
            // that quarter's first month of 2012.
            if (month != GenericMonth.Null)
            {
                bRet = TelematicSupplyManager.IsMultiCommunication(this.ConnectionInstance, this.InfoSystemInstance, (int)year, month);
            }
			else if (quarter != GenericQuarter.Null)
			{
                bRet = TelematicSupplyManager.IsMultiCommunication(this.ConnectionInstance, this.InfoSystemInstance, (int)year, (GenericMonth)Period.GetFirstMonth(quarter));
			}
			else
			{
                bRet = TelematicSupplyManager.IsMultiCommunication(this.ConnectionInstance, this.InfoSystemInstance, (int)year, GenericMonth.Null);
			}
			
			return bRet;
		}

        /// <summary>
        /// Returns false only when the document already holds detail rows and the requested code
        /// differs from the header's; with no rows any code is accepted. For example, with three
        /// rows and header code A, passing B gives false and passing A gives true. Needs a master
        /// row, because BLFileDataRowss returns null without one.
        /// </summary>
        public bool CheckCompanyCodeChange(string companyCode)
        {
            if(this.BLFileDataRowss.Count > 0)
            {
                if(this.CompanyCode != companyCode)
                {
                   return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Esegue la decodifica di un campo rispetto ad un'altro.
        /// </summary>
        public override void DecodField(string fieldAlias, IBaseElementItemRow row, object proposedValue, out BaseBusinessKey modifiedFields)
        {
            /* SE I DATI RELATIVI AL SOGGETTO SONO DA LAZY LOAD, LI DEVE LEGGERE PRIMA DI CARICARE PER NON PERDERE DATI! */
            if (fieldAlias == "CompanyCode" && (object)this.CompanyCode != proposedValue) 
            {
                ((BLFileDataHead)row).DecodeCompanyCode(proposedValue, out modifiedFields);
                // A changed CompanyCode is decoded by the header row itself, and this return skips
                // both the base decode and NormalizeLengthFields. The cast to object makes the
                // test a reference comparison, so an equal string held in a different instance
                // still takes this branch.
                return;
            }

            // Every other field goes through the framework decode first. NormalizeLengthFields
            // then runs on the same header row, so it sees the decoded values.
            base.DecodField(fieldAlias, row, proposedValue, out modifiedFields);
            ((BLFileDataHead)row).NormalizeLengthFields();
           
        }

		/// <summary>
		/// Controlla la validità del documento (check).
		/// </summary>
		protected override void CustomValidateDocument()
		{
			// Base validation runs first. Then CheckMaxBlacklistDateAllowed can throw for the
			// header's period before any field is checked.
			base.CustomValidateDocument();
			
			ApplicationWarning warning = null;
			Exception warningToException = null;
			// Missing fiscal code and VAT number are collected here and thrown together as one
			// list, so both problems surface in the same validation pass.
			BaseExceptionList blackBoxExceptions = new BaseExceptionList();
			this.CheckMaxBlacklistDateAllowed();
			
			// FiscalCode fails on null or empty, while VATRegNo below fails only on null, so an
			// empty VAT number passes this check.
			if(string.IsNullOrEmpty(this.FiscalCode))
			{
				warning = new CompanyFiscalCodeNotPresentWarning();
				warningToException = new Exception(warning.Message);
                blackBoxExceptions.Add(warningToException);
			}
			if (this.VATRegNo == null)
			{
				warning = new CompanyVATRegNoNotPresentWarning();
				warningToException = new Exception(warning.Message);
                blackBoxExceptions.Add(warningToException);
			}
            if (blackBoxExceptions.Count > 0)
            {
                // Throwing here stops validation, so the duplicate check below runs only when both
                // identity fields are present.
                throw blackBoxExceptions;
            }
            // Applies to a newly inserted document only. When a communication with the same key
            // already exists, the warning is added to the ignore list and TreatWarningsAsErrors is
            // switched on for that list.
            if (this.StateManager.CurrentBusinessState == BusinessState.Inserted && this.AlreadyExist())
            {
                this.WarningMessageLogListToIgnore.Add(new ExistingCountryCommunicationWarning());
                this.WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
            }
        }
		
		/// <summary>
		/// The duplicate test uses VAT year, company code, reference year, month, quarter and the
		/// corrective and integrating flags, and runs inside the current transaction.
		/// </summary>
		private bool AlreadyExist()
		{
			return this.BusinessObjectDataLayerInstance.AlreadyExist(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, this.VATYear, this.CompanyCode, this.ReferenceYear, this.ReferenceMonth, this.ReferenceQuarter, this.CorrectiveCommunication, this.IntegratingCommunication);
		}
		
		/// <summary>
		/// Imposta il valore over della fornitura.
		/// </summary>
		public void SetOverThreshold(bool value, bool autoDecodeField)
		{
			// The caller's autoDecodeField replaces AutoDecodField only for this one assignment.
			// The finally block restores the previous value even if the setter throws.
			bool saveAutoDecodField = this.AutoDecodField;
			
			try
			{
				this.AutoDecodField = autoDecodeField;
				((BLFileDataHead)this.MasterRow).OverThreshold = value;
			}
			finally
			{
				this.AutoDecodField = saveAutoDecodField;
			}
		}
		
		/// <summary>
		/// Verifica se la fornitura di beni ammortizzabili ha superato il limite consentito.
		/// </summary>
		public bool CheckOverThreshold(AlrilixInt supplyProgr, int year, bool readInCollection = false)
		{
			// The limit is the yearly threshold for the given year from BLThresholdAmount; when no
			// threshold is found the answer is false. Without readInCollection the total comes
			// from the stored supply numbered supplyProgr, so that supply must already be saved.
			// With readInCollection it is summed from the SPFileRowsBLs rows in memory, and
			// supplyProgr is ignored.
			AlrilixDecimal operationsTotal = AlrilixDecimal.Zero;
			BLThresholdAmount thresholdCol = new BLThresholdAmount();
			thresholdCol.Read(this.ConnectionInstance);
            
            ThresholdAmount threshold = thresholdCol.GetThreshold(Periodicity.Year, year);
			if (!readInCollection)
			{
				 operationsTotal = this.BusinessObjectDataLayerInstance.CalcOverThreshold(supplyProgr, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
			}
			else
			{
				foreach (SPFileRowsBL row in this.SPFileRowsBLs)
				{
					// Each row adds seven amounts: four with the CR suffix and three with the DB
					// suffix. Example: a row with 100 taxable CR, 50 goods CR and 20 non-taxable
					// DB, the rest zero, adds 170.
					operationsTotal += row.TaxableAmountCR + row.GoodsAmountCR + row.ServicesAmountCR + row.VariationNoteTaxableAmountCR + row.TaxableOperationDB + row.NoTaxableAmountDB + row.VariationNoteTaxableAmountDB ;                
				}
			}
			if (threshold != null)
			{
				// The comparison is strictly greater, so a total equal to TaxableThreshold is not
				// over. Example: with a threshold of 1000, a total of 1000 gives false and 1000.01
				// gives true.
				if (operationsTotal > threshold.TaxableThreshold)
				{
					return true;
				}
				return false;
			}
			return false;
		}
		
		/// <summary>
		/// Verifica se posso creare una comunicazione black-list per l'anno, mese/trimestre indicato
		/// </summary>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="quarter"></param>
		public void CheckMaxBlacklistDateAllowed(AlrilixInt year, GenericMonth month, GenericQuarter quarter)
		{
			// Throws a BaseExceptionList holding one NotActivatedFunctionalityForDateException
			// when the last date of the given month or quarter is after
			// ProtectKey.MaxBlacklistDateAllowed. For a year with neither month nor quarter, the
			// decision is left to ProtectKey.CheckC3Year.
			BaseExceptionList exList = new BaseExceptionList();
			
			// default giorno di controllo
			AlrilixDate comunicationDate = DateTime.Now;
			
			// se ho mese, trimestre o anno, rilevo l'ultimo giorno
			if (month != GenericMonth.Null || quarter != GenericQuarter.Null)
			{
				if (month != GenericMonth.Null)
				{
					comunicationDate = Period.GetLastDate((int)year, month);
				}
				// When both a month and a quarter are given, the quarter is assigned last and so
				// decides the date.
				if (quarter != GenericQuarter.Null)
				{
					comunicationDate = Period.GetLastDate((int)year, quarter);
				}
				
				// A period ending exactly on the maximum date is still allowed; only a later
				// period end is refused.
				if (comunicationDate > ProtectKey.MaxBlacklistDateAllowed)
				{
					NotActivatedFunctionalityForDateException notActivatedFunctionalityForDateException = new NotActivatedFunctionalityForDateException(ProtectKey.MaxBlacklistDateAllowed);
					exList.Add(notActivatedFunctionalityForDateException);
					throw exList;
				}
			}
			else
			{
				ProtectKey.CheckC3Year((int)year);
			}
		}
		
		/// <summary>
		/// Verifica se posso creare una comunicazione black-list per il mese/trimestre indicato
		/// </summary>
		/// <param name="month"></param>
		/// <param name="quarter"></param>
		public void CheckMaxBlacklistDateAllowed(GenericMonth month, GenericQuarter quarter)
		{
			// Takes the year from the header, so a master row must exist.
			this.CheckMaxBlacklistDateAllowed(this.ReferenceYear, month, quarter);
		}
		
		/// <summary>
		/// Verifica se posso creare una comunicazione black-list per il mese/trimestre impostato
		/// </summary>

public void CheckMaxBlacklistDateAllowed()
{
// Checks the header's own period. CustomValidateDocument calls this on every validation.
this.CheckMaxBlacklistDateAllowed(this.ReferenceMonth, this.ReferenceQuarter)
;
}
		
		/// <summary>
		/// After the framework creates the empty document, SupplyProgr 0 marks it as unnumbered so
		/// that SaveInternal draws a sequence value. Both years start at GlobalParam's current
		/// year, and the company code is taken from the session's company name. VATYear must be set
		/// before SetCompanyCode, because SetCompanyCode puts it in the company key.
		/// </summary>
		public override void NewInternal(ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore)
		{
			base.NewInternal(ref warningToIgnore);
			
			this.SupplyProgr = 0;
            this.VATYear = GlobalParam.Instance.CurrentYear;
            this.ReferenceYear = GlobalParam.Instance.CurrentYear;
            this.SetCompanyCode(this.InfoSystemInstance.CompanyName, true);
		}
		
		/// <summary>
		/// Imposta il codice azienda creando la relazione con la main del valore corrispondente.
		/// </summary>
		/// <param name="code">Il codice azienda da impostare.</param>
		public void SetCompanyCode(string code, bool autoDecodeField)
		{
			// The existence check looks up the session's company (InfoSystemInstance.CompanyName)
			// for the header's VATYear; the code argument is only the value that gets assigned.
			// When that company is missing, nothing changes and no error is raised.
			CompanyBS companyBS = BelriVel.Framework.Factory.Factory.CreateInstance<CompanyBS>(this.ConnectionInstance, null, this.ConnectionInstance, this.InfoSystemInstance);
			CompanyKey companyKey = new CompanyKey();
			companyKey.CompanyCode = this.InfoSystemInstance.CompanyName;
			companyKey.VATYear = this.VATYear;
			bool saveAutoDecodField = this.AutoDecodField;
			
			try
			{
				this.AutoDecodField = autoDecodeField;
				if (companyBS.CheckExists(companyKey))
				{
					this.CompanyCode = code;
					// The two-argument base DecodField is used, so this class's override and its
					// CompanyCode branch are not re-entered. ValidatedCompanyCode then runs on the
					// header with the new code.
					base.DecodField("CompanyCode", this.MasterRow);
					((BLFileDataHead)this.MasterRow).ValidatedCompanyCode(this.CompanyCode);
				}
			}
			finally
			{
				// Restores the caller's AutoDecodField even when the lookup or the decode throws.
				this.AutoDecodField = saveAutoDecodField;
			}
		}
		
		protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
		{
			// A header numbered 0 or less gets the next BLTelematicFileSequence value before the
			// base save, and every BLFileDataRows row receives the same number so the details are
			// stored under their header. SPFileRowsBLs rows are not updated here. A header that
			// already has a positive number keeps it.
			if(this.SupplyProgr <= 0)
			{
				BLTelematicFileSequence sequenc = new BLTelematicFileSequence(this.ConnectionInstance);
				this.SupplyProgr = sequenc.NexValue();
				
				foreach(BLFileDataRows dataRows in this.BLFileDataRowss)
				{
					dataRows.SupplyProgr = this.SupplyProgr;
				}
			}
			
			base.SaveInternal(ref  warningToIgnore, fromSaveAndNew);
		}
		
		/// <summary>
		/// Ottiene l'accesso alla BL 'NationBS'.
		/// </summary>
		protected BelriVel.eFiscali.SharedObjects.BS.NationBS NationBS
		{
			// Created once, on first use, with this object's transaction. Every nation decode in
			// this class reads into this one instance, so each Read replaces the nation loaded by
			// an earlier call.
			get
			{
				if (this.nationBS == null)
				{
					this.nationBS = BelriVel.Framework.Factory.Factory.CreateInstance<BelriVel.eFiscali.SharedObjects.BS.NationBS>(this.ConnectionInstance, this.TransactionInstance, this.ConnectionInstance, this.InfoSystemInstance);
				}
				return this.nationBS;
			}
		}
		
		public NationKey DecodeNationByISOCode(string isoCode)
		{
			// Resolves through the shared NationBS instance.
			return this.NationBS.GetNationKeyFromISO(isoCode);
		}
		
		/// <summary>
		/// Ottiene l'accesso alla BL 'CustomerSupplierBS'.
		/// </summary>
		protected CustomerSupplierBS CustomerSupplierBS
		{
			// Created on first use with this object's transaction and reused afterwards.
			get
			{
				if (this.customerSupplierBS == null)
				{
					this.customerSupplierBS = BelriVel.Framework.Factory.Factory.CreateInstance<CustomerSupplierBS>(this.ConnectionInstance, this.TransactionInstance, this.ConnectionInstance, this.InfoSystemInstance);
				}
				return this.customerSupplierBS;
			}
		}
		
		/// <summary>
		/// Fills the row's birth city and province; a null key leaves the row untouched. A nation
		/// whose CountryArea is set supplies its name as the city and clears the province.
		/// Otherwise, alias "CustCode" copies the customer's city and province and any other alias
		/// copies the supplier's. Cities longer than the column are cut: with a field of 30 and a
		/// 34-character name, the first 30 characters are kept.
		/// </summary>
		public void DecodeForForeignCountryAreaNation(NationKey key, string fieldAlias, BLFileDataRows row)
		{
			if (key != null)
			{
				// The limit comes from the column definition, so truncation follows the stored
				// field size.
				int maxSizeBirthCity = this.Definition.BLFileDataRows_BirthCity.Length;
				this.NationBS.Read(key);
				if (this.NationBS.CountryArea != CountryArea.Null)
				{
					if (this.NationBS.NationName != null)
					{
						if (this.NationBS.NationName.Length > maxSizeBirthCity)
						{
							row.BirthCity = this.NationBS.NationName.Substring(0, maxSizeBirthCity);
						}
						else
						{
							row.BirthCity = this.NationBS.NationName;
						}
					}
					row.BirthProvince = null;
				}
				else
				{
					if (fieldAlias == "CustCode")
					{
						// A null customer city leaves BirthCity as it was, but BirthProvince is
						// still overwritten below, possibly with null.
						if (row.Customer_BirthCity != null)
						{
							if (row.Customer_BirthCity.Length > maxSizeBirthCity)
							{
								row.BirthCity = row.Customer_BirthCity.Substring(0, maxSizeBirthCity);
							}
							else
							{
								row.BirthCity = row.Customer_BirthCity;
							}
						}
						row.BirthProvince = row.Customer_BirthProvince;
					}
					else
					{
						// The supplier branch keeps the same rule: a null city keeps the old
						// BirthCity while the province is always replaced.
						if (row.Supplier_BirthCity != null)
						{
							if (row.Supplier_BirthCity.Length > maxSizeBirthCity)
							{
								row.BirthCity = row.Supplier_BirthCity.Substring(0, maxSizeBirthCity);
							}
							else
							{
								row.BirthCity = row.Supplier_BirthCity;
							}
						}
						row.BirthProvince = row.Supplier_BirthProvince;
					}
				}
			}
		}
		
		/// <summary>
		/// Same rules as the BLFileDataRows overload, applied to SPFileRowsBL rows. The size comes
		/// from SPFileRowsBL_BirthCity, and the customer alias is "CustSupplCodeC"; any other alias
		/// takes the supplier data.
		/// </summary>
		public void DecodeForForeignCountryAreaNation(NationKey key, string fieldAlias, SPFileRowsBL row)
		{
			if (key != null)
			{
				int maxSizeBirthCity = this.Definition.SPFileRowsBL_BirthCity.Length;
				this.NationBS.Read(key);
				if (this.NationBS.CountryArea != CountryArea.Null)
				{
					if (this.NationBS.NationName != null)
					{
						if (this.NationBS.NationName.Length > maxSizeBirthCity)
						{
							row.BirthCity = this.NationBS.NationName.Substring(0, maxSizeBirthCity);
						}
						else
						{
							row.BirthCity = this.NationBS.NationName;
						}
					}
					row.BirthProvince = null;
				}
				else
				{
					if (fieldAlias == "CustSupplCodeC")
					{
						if (row.Customer_BirthCity != null)
						{
							if (row.Customer_BirthCity.Length > maxSizeBirthCity)
							{
								row.BirthCity = row.Customer_BirthCity.Substring(0, maxSizeBirthCity);
							}
							else
							{
								row.BirthCity = row.Customer_BirthCity;
							}
						}
						row.BirthProvince = row.Customer_BirthProvince;
					}
					else
					{
						if (row.Supplier_BirthCity != null)
						{
							if (row.Supplier_BirthCity.Length > maxSizeBirthCity)
							{
								row.BirthCity = row.Supplier_BirthCity.Substring(0, maxSizeBirthCity);
							}
							else
							{
								row.BirthCity = row.Supplier_BirthCity;
							}
						}
						row.BirthProvince = row.Supplier_BirthProvince;
					}
				}
			}
		}
		
		/// <summary>
		/// The company is keyed by the header's company code, with ReferenceYear as its VAT year.
		/// The stored supply is stamped with DateTime.Now, while the company receives the date
		/// argument, so the two can differ. The company is not read before being updated.
		/// </summary>
		public void UpdateLastPrintDate(BLFileDataHeadKey key, DateTime date)
		{
			CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			CompanyKey companyKey = new CompanyKey();
			companyKey.CompanyCode = this.CompanyCode;
			companyKey.VATYear = this.ReferenceYear;
			
			this.BusinessObjectDataLayerInstance.UpdateLastPrintDate(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, key, System.DateTime.Now);
			companyBS.UpdateLastPrintDate(companyKey, date);
		}
		
		/// <summary>
		/// Only ever sets the flag: when the stored total is not over the threshold nothing is
		/// written, so an earlier over flag is never cleared here. The total is read from the
		/// database, so the supply must already be saved.
		/// </summary>
		public void UpdateOverThreshold(BLFileDataHeadKey key, int year)
		{
			if (this.CheckOverThreshold(key.SupplyProgr, year))
			{
				this.BusinessObjectDataLayerInstance.UpdateOverThreshold(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, key);
			}
		}
		
		/// <summary>
		/// Moves the company's BLLastGenerationDate forward to this supply's period end and never
		/// back. The candidate starts as FileGenerationDate, is replaced by the month's last date
		/// when a month is set, and then by the quarter's last date when a quarter is set. Example:
		/// a company holding a June date gets the December end from a December supply, and a later
		/// March supply of the same year leaves it. A missing company is skipped; an existing one
		/// is saved even when nothing changed.
		/// </summary>
		public void UpdateCompanyLastFileDate()
		{
			CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			CompanyKey companyKey = new CompanyKey();
			companyKey.CompanyCode = this.CompanyCode;
			companyKey.VATYear = this.ReferenceYear;
			
			companyBS.Read(companyKey);
			
			if (companyBS.CurrentKey != null)
			{
				AlrilixDate date = (AlrilixDate)this.FileGenerationDate;
				
				if (this.ReferenceMonth != GenericMonth.Null)
				{
					date = Period.GetLastDate((int)this.ReferenceYear, this.ReferenceMonth);
				}
				
				if (this.ReferenceQuarter != GenericQuarter.Null)
				{
					date = Period.GetLastDate((int)this.ReferenceYear, this.ReferenceQuarter);
				}
				
				if (companyBS.BLLastGenerationDate.IsNull || companyBS.BLLastGenerationDate < date)
				{
					companyBS.BLLastGenerationDate = date;
				}
				
				companyBS.Save();
			}
		}
		
		/// <summary>
		/// Sets ForeignStateCode only for a blacklisted nation; otherwise, and for a null key, the
		/// row keeps its previous code. fieldAlias is not read.
		/// </summary>
		public void DecodeForeignStateCode(NationKey key, string fieldAlias, BLFileDataRows row)
		{
			if (key != null)
			{
				this.NationBS.Read(key);
				if (this.NationBS.BlackListCounty == BlackListCounty.CountryInBlacklist)
				{
					row.ForeignStateCode = this.NationBS.NationCode;
				}
			}
		}

        /// <summary>
        /// SPFileRowsBL counterpart of the overload above, with the same keep-when-not-blacklisted
        /// rule.
        /// </summary>
        public void DecodeForeignStateCode(NationKey key, string fieldAlias, SPFileRowsBL row)
		{
			if (key != null)
			{
				this.NationBS.Read(key);
				if (this.NationBS.BlackListCounty == BlackListCounty.CountryInBlacklist)
				{
					row.ForeignStateCode = this.NationBS.NationCode;
				}
			}
		}
		
		/// <summary>
		/// Same rule, applied to the LegalStateCode of an SPFileRowsBL row.
		/// </summary>
		public void DecodeLegalStateCode(NationKey key, string fieldAlias, SPFileRowsBL row)
		{
			if (key != null)
			{
				this.NationBS.Read(key);
				if (this.NationBS.BlackListCounty == BlackListCounty.CountryInBlacklist)
				{
					row.LegalStateCode = this.NationBS.NationCode;
				}
			}
		}
		
		/// <summary>
		/// Header version. Unlike the row overloads, it clears ForeignStateCode and
		/// ForeignStateResidence when the nation is not blacklisted or the key is null, so the
		/// header never keeps an older foreign state.
		/// </summary>
		public void DecodeForeignStateCode(NationKey key, BLFileDataHead row)
		{
			if (key != null)
			{
				this.NationBS.Read(key);
				if (this.NationBS.BlackListCounty == BlackListCounty.CountryInBlacklist)
				{
					row.ForeignStateCode = this.NationBS.NationCode;
					row.ForeignStateResidence = this.NationBS.NationName;
				}
				else
				{
					row.ForeignStateCode = null;
					row.ForeignStateResidence = null;
				}
			}
			else
			{
				row.ForeignStateCode = null;
				row.ForeignStateResidence = null;
			}
		}
		
		/// <summary>
		/// Ottiene l'accesso alla BL 'ElectronicSupplyBS'.
		/// </summary>
		protected ElectronicSupplyBS ElectronicSupplyBS
		{
			// Created on first use with this object's transaction. DecodeIntermediary later reads
			// the backing field directly, which works there only because this property ran just
			// before.
			get
			{
				if (this.electronicSupplyBS == null)
				{
					this.electronicSupplyBS = BelriVel.Framework.Factory.Factory.CreateInstance<ElectronicSupplyBS>(this.ConnectionInstance, this.TransactionInstance, this.ConnectionInstance, this.InfoSystemInstance);
				}
				return this.electronicSupplyBS;
			}
		}
		
		/// <summary>
		/// Finds the black-list electronic supply for VAT year, company and the last date of the
		/// header's month (or else quarter). From it, the method copies commitment type and date,
		/// plus the intermediary's fiscal code and CAF number, into the header. When no supply is
		/// found, all four fields are cleared; when the supply has no intermediary code, only the
		/// two intermediary fields are cleared.
		/// </summary>
		public void DecodeIntermediary()
		{
			ElectronicSupplyKey key = null;
			
			if (!this.ReferenceYear.IsNull)
			{
				AlrilixDate supplyDate = null;
				
				if (this.ReferenceMonth != GenericMonth.Null)
				{
					supplyDate = Period.GetLastDate((int)this.ReferenceYear, this.ReferenceMonth);
				}
				else if (this.ReferenceQuarter != GenericQuarter.Null)
				{
					supplyDate = Period.GetLastDate((int)this.ReferenceYear, this.ReferenceQuarter);
				}
				
				if (!supplyDate.IsNull)
				{
					key = this.ElectronicSupplyBS.FindElectronicSupplyKey(new ElectronicSupplyFindKey(this.VATYear, this.CompanyCode, ElectronicSupplyType.Comunicazione_Black_list, supplyDate));
				}
			}
			
			if (key != null)
			{
				// A non-null key means FindElectronicSupplyKey was reached through the
				// ElectronicSupplyBS property, which created this backing field.
				this.electronicSupplyBS.Read(key);
				this.CommitmentType = this.electronicSupplyBS.CommitmentType;
				this.CommitmentDate = this.electronicSupplyBS.CommitmentDate;
				
				if (!string.IsNullOrEmpty(this.electronicSupplyBS.IntermediaryCode))
				{
					IntermediaryKey intermediaryKey = new IntermediaryKey();
					intermediaryKey.VATYear = this.electronicSupplyBS.VATYear;
					intermediaryKey.IntermediaryCode = this.electronicSupplyBS.IntermediaryCode;
					// The intermediary is read for the electronic supply's VAT year, not the
					// header's.
					this.IntermediaryBS.Read(intermediaryKey);
					this.IntermediaryFiscalCode = this.IntermediaryBS.FiscalCode;
					this.CAFNumber = this.IntermediaryBS.CAFNumber;
				}
				else
				{
					this.IntermediaryFiscalCode = null;
					this.CAFNumber = AlrilixInt.Null;
				}
                // Runs only when a supply was found, after the new values are copied into the
                // first header row.
                this.BLFileDataHeads[0].NormalizeLengthFields();
            }
            else
			{
				this.IntermediaryFiscalCode = null;
				this.CAFNumber = AlrilixInt.Null;
				this.CommitmentType = null;
				this.CommitmentDate = AlrilixDate.Null;
			}
		}
		
		/// <summary>
		/// Ottiene l'accesso alla BL 'IntermediaryBS'.
		/// </summary>
		protected IntermediaryBS IntermediaryBS
		{
			get
			{
				if (this.intermediaryBS == null)
				{
					this.intermediaryBS = BelriVel.Framework.Factory.Factory.CreateInstance<IntermediaryBS>(this.ConnectionInstance, this.TransactionInstance, this.ConnectionInstance, this.InfoSystemInstance);
				}
				return this.intermediaryBS;
			}
		}
		
		public void RemoveAll(RemoveAllBLCountryCommunicationParams removeParams)
		{
			// Deletion runs inside the current transaction, and the params object alone decides
			// what is removed.
			this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, removeParams);
		}
		
		/// <summary>
		/// Makes sure a black-list electronic supply exists for the company and period, then
		/// refreshes it. A company with no periodicity returns without change. Monthly and
		/// quarterly companies take the range of the requested month or quarter; any other
		/// periodicity asks Period for the range from 1 to 12 of the company's VAT year. A monthly
		/// company given a Null month leaves both dates null.
		/// </summary>
		private void UpdateElectronicSupply(CompanyBS companyBS, CreateTelematicFileParams createTelematicFileParams)
		{
			if (companyBS.BLPeriodicity == BLPeriodicity.Null)
			{
				return;
			}
			
			GenericMonth month = createTelematicFileParams.Month;
			GenericQuarter quarter = createTelematicFileParams.Quarter;
			
			ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			
			AlrilixDate initialPeriodDate = null;
			AlrilixDate finalPeriodDate = null;
			
			if (companyBS.BLPeriodicity == BLPeriodicity.Mensile)
			{
				if (month != GenericMonth.Null)
				{
					initialPeriodDate = Period.GetFirstDate((int)companyBS.VATYear, month);
					finalPeriodDate = Period.GetLastDate((int)companyBS.VATYear, month);
				}
			}
			else if (companyBS.BLPeriodicity == BLPeriodicity.Trimestrale)
			{
				if (quarter != GenericQuarter.Null)
				{
					initialPeriodDate = Period.GetFirstDate((int)companyBS.VATYear, quarter);
					finalPeriodDate = Period.GetLastDate((int)companyBS.VATYear, quarter);
				}
			}
			else
			{
				initialPeriodDate = Period.GetFirstDate((int)companyBS.VATYear, 1);
				finalPeriodDate = Period.GetLastDate((int)companyBS.VATYear, 12);
			}
			
			ElectronicSupplyFindKey findKey = new ElectronicSupplyFindKey(companyBS.VATYear, companyBS.CompanyCode, ElectronicSupplyType.Comunicazione_Black_list, initialPeriodDate);
			// The search uses the range's start date and goes through the shared
			// ElectronicSupplyBS, while the read, edit and save below use the local instance.
			ElectronicSupplyKey electronicSupplyKeyRet = this.ElectronicSupplyBS.FindElectronicSupplyKey(findKey);
			
			if (electronicSupplyKeyRet != null)
			{
				electronicSupplyBS.Read(electronicSupplyKeyRet);
			}
			
			// No supply was found or read, so a new one is started with company, year, type, the
			// computed range and a periodicity mapped from the company's. Annual is the fallback
			// for anything neither monthly nor quarterly.
			if (electronicSupplyBS.CurrentKey == null)
			{
				electronicSupplyBS.New();
                electronicSupplyBS.CompanyCode = companyBS.CompanyCode;
                electronicSupplyBS.VATYear = companyBS.VATYear;
                electronicSupplyBS.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_Black_list;
				electronicSupplyBS.InitialPeriodDate = initialPeriodDate;
				electronicSupplyBS.FinalPeriodDate = finalPeriodDate;
                if (companyBS.BLPeriodicity == BLPeriodicity.Mensile)
                {
                    electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Mensile;
                }
                
                else if (companyBS.BLPeriodicity == BLPeriodicity.Trimestrale)
                {
                    electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Trimestrale;
                }
                    
                else
                {
                    electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Annuale;
                }

			}
			
			// When the request carries intermediary data, it overwrites that of the existing or
			// new supply.
			if (createTelematicFileParams.ChangeIntermediaryParams != null)
			{
				electronicSupplyBS.IntermediaryCode = createTelematicFileParams.ChangeIntermediaryParams.IntermediaryCode;
				electronicSupplyBS.CommitmentType = createTelematicFileParams.ChangeIntermediaryParams.CommitmentType;
				electronicSupplyBS.CommitmentDate = createTelematicFileParams.ChangeIntermediaryParams.CommitmentDate;
			}
			
			electronicSupplyBS.FileDate = System.DateTime.Now.Date;
			
			// The supply is saved only when its state manager allows it; otherwise the changes
			// made here are dropped without error.
			if (electronicSupplyBS.StateManager.CanSave)
			{
				electronicSupplyBS.Save();
            }
		}
		
		/// <summary>
		/// Removes stored supplies matching this file's year, VAT number, fiscal code, creation
		/// type and company, leaving preserved files in place. Month and quarter are passed only
		/// when set, so an annual file leaves them at the params defaults. CreateTelematicFile
		/// calls this before saving the new file, so the new one is not yet stored when it runs.
		/// </summary>
		private void EraseExistingTelematicSupply(BLCountryCommunicationBS telematicFile)
		{
			RemoveAllTelematicSupplyParams removeParams = new RemoveAllTelematicSupplyParams();
			removeParams.IncludePreservedFile = false;
			removeParams.SupplyYear = telematicFile.VATYear;
			removeParams.VatRegNo = telematicFile.VATRegNo;
			removeParams.FiscalCode = telematicFile.FiscalCode;
			removeParams.CreationType = telematicFile.CreationType;
			removeParams.CompanyCode = telematicFile.CompanyCode;
			
			if (telematicFile.ReferenceMonth != GenericMonth.Null)
			{
				removeParams.ReferenceMonth = telematicFile.ReferenceMonth;
			}
			
			if (telematicFile.ReferenceQuarter != GenericQuarter.Null)
			{
				removeParams.ReferenceQuarter = telematicFile.ReferenceQuarter;
			}
			
			this.BusinessObjectDataLayerInstance.RemoveAllSupplies(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, removeParams);
		}
		
		/// <summary>
		/// Copies the company's identity, contacts, subscriber and residence data into a fresh
		/// header, each text cut to its Definition column size by NormalizeFieldValueSize. Sending
		/// type becomes ordinary, protocol numbers are cleared, and reference year and VAT year
		/// both take the company's VAT year. AddIntermediary runs last because it reads the period,
		/// years and company code set here.
		/// </summary>
		private void AddSubjectCompany(CompanyBS companyBS, GenericMonth month, GenericQuarter quarter)
		{
            this.SendingType = SupplyVATOperations.Enumerations.SendingType.Invio_ordinario;
            this.ProtocolNumber = null;
            this.ProtocolDocNumber = null;
            this.ReferenceYear = companyBS.VATYear;

            // Monthly keeps the month and clears the quarter, quarterly does the reverse, and any
            // other periodicity clears both, which makes the header a whole-year one.
            if (companyBS.BLPeriodicity == BLPeriodicity.Mensile)
			{
				this.ReferenceMonth = month;
				this.ReferenceQuarter = GenericQuarter.Null;
			}
			else if (companyBS.BLPeriodicity == BLPeriodicity.Trimestrale)
			{
				this.ReferenceQuarter = quarter;
				this.ReferenceMonth = GenericMonth.Null;
			}
			else
			{
				this.ReferenceQuarter = GenericQuarter.Null;
				this.ReferenceMonth = GenericMonth.Null;
			}
			
			this.VATYear = companyBS.VATYear;
			
			this.CompanyCode = companyBS.CompanyCode;
			
			this.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FiscalCode, this.Definition.BLFileDataHead_FiscalCode.Length);
			this.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.VATRegNo, this.Definition.BLFileDataHead_VATRegNo.Length);
			
			this.EMail = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.EMail, this.Definition.BLFileDataHead_EMail.Length);
			this.PhoneNumber = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.PhoneNumber, this.Definition.BLFileDataHead_PhoneNumber.Length);
			this.FaxNumber = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FaxNumber, this.Definition.BLFileDataHead_FaxNumber.Length);
			
			// A physical person carries name, sex, birth date and place. Otherwise the company
			// name and juridical nature are used and BirthSex is cleared.
			if (companyBS.PhysicalPerson.IsTrue)
			{
				this.FamilyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FamilyName, this.Definition.BLFileDataHead_FamilyName.Length);
				this.FirstName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.FirstName, this.Definition.BLFileDataHead_FirstName.Length);
				this.BirthSex = companyBS.BirthSex;
				this.BirthDate = companyBS.BirthDate;
				this.BirthCity = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthCity, this.Definition.BLFileDataHead_BirthCity.Length);
				this.BirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.BirthProvince, this.Definition.BLFileDataHead_BirthProvince.Length);
			}
			else
			{
				this.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.CompanyName, this.Definition.BLFileDataHead_CompanyName.Length);
				this.JuridicalNature = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.JuridicalNature, this.Definition.BLFileDataHead_JuridicalNature.Length);
				this.BirthSex = null;
			}
			
			// The foreign state is filled only when the company has an ISO code and NationBS finds
			// it; ForeignStateVATRegNo receives that same ISO code.
			if (!string.IsNullOrEmpty(companyBS.ForeignStateISOCode))
			{
				NationBS.Read(companyBS.ForeignStateISOCode);
				if (NationBS.CurrentKey != null)
				{
					this.ForeignStateResidence = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, this.Definition.BLFileDataHead_ForeignStateResidence.Length);
					this.ForeignStateCode = TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationCode, this.Definition.BLFileDataHead_ForeignStateCode.Length);
					this.ForeignStateVATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.ForeignStateISOCode, this.Definition.BLFileDataHead_ForeignStateVATRegNo.Length);
				}
			}
			
			this.SubscriberFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberFiscalCode, this.Definition.BLFileDataHead_SubscriberFiscalCode.Length);
			
			this.PositionCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.PositionCode, this.Definition.BLFileDataHead_PositionCode.Length);
			this.RegistrantFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.RegistrantFiscalCode, this.Definition.BLFileDataHead_RegistrantFiscalCode.Length);
			
			this.SubscriberFamilyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberFamilyName, this.Definition.BLFileDataHead_SubscriberFamilyName.Length);
			this.SubscriberFirstName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberFirstName, this.Definition.BLFileDataHead_SubscriberFirstName.Length);
			this.SubscriberBirthSex = companyBS.SubscriberBirthSex;
			this.SubscriberBirthDate = companyBS.SubscriberBirthDate;
			this.SubscriberBirthCity = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberBirthCity, this.Definition.BLFileDataHead_SubscriberBirthCity.Length);
			this.SubscriberBirthProvince = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberBirthProvince, this.Definition.BLFileDataHead_SubscriberBirthProvince.Length);
			this.ResidenceCity = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.ResidenceCity, this.Definition.BLFileDataHead_ResidenceCity.Length);
			this.ResidenceProvince = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.ResidenceProvince, this.Definition.BLFileDataHead_ResidenceProvince.Length);
			this.ResidenceZIPCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.ResidenceZIPCode, this.Definition.BLFileDataHead_ResidenceZIPCode.Length);
			this.ResidenceAddress = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.ResidenceAddress, this.Definition.BLFileDataHead_ResidenceAddress.Length);
			this.SubscriberPhoneNumber = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberPhoneNumber, this.Definition.BLFileDataHead_SubscriberPhoneNumber.Length);
            this.SubscriberCompanyName = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.SubscriberCompanyName, this.Definition.BLFileDataHead_SubscriberCompanyName.Length);
            this.AtecoCode = TelematicFileGenerator.NormalizeFieldValueSize(companyBS.Ateco2007Code, this.Definition.BLFileDataHead_AtecoCode.Length);
            this.ProcStartDate = companyBS.ProcStartDate;
            this.ProcEndDate = companyBS.ProcEndDate;

            this.AddIntermediary();
        }
		
		/// <summary>
		/// Finds the black-list electronic supply for the header's VAT year and company at the last
		/// date of its month, else its quarter, else Period's last date for 12. From it, the method
		/// copies intermediary fiscal code, CAF number and commitment data. If no supply, no
		/// intermediary code or no intermediary is found, these header fields are left as they
		/// were.
		/// </summary>
		private void AddIntermediary()
		{
			ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			
			AlrilixDate supplyDate = null;
			
			if (this.ReferenceMonth != GenericMonth.Null)
			{
				supplyDate = Period.GetLastDate((int)this.ReferenceYear, this.ReferenceMonth);
			}
			else if (this.ReferenceQuarter != GenericQuarter.Null)
			{
				supplyDate = Period.GetLastDate((int)this.ReferenceYear, this.ReferenceQuarter);
			}
			else
			{
				supplyDate = Period.GetLastDate((int)this.ReferenceYear, 12);
			}
			
			ElectronicSupplyFindKey findKey = new ElectronicSupplyFindKey(this.VATYear, this.CompanyCode, ElectronicSupplyType.Comunicazione_Black_list, supplyDate);
			ElectronicSupplyKey key = this.ElectronicSupplyBS.FindElectronicSupplyKey(findKey);
			
			if (key != null)
			{
				electronicSupplyBS.Read(key);

                if (electronicSupplyBS.CurrentKey != null && electronicSupplyBS.IntermediaryCode != null)
                {
                    IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
                    IntermediaryKey intermediaryKey = new IntermediaryKey();
                    intermediaryKey.IntermediaryCode = electronicSupplyBS.IntermediaryCode;
                    intermediaryKey.VATYear = electronicSupplyBS.VATYear;
                    intermediaryBS.Read(intermediaryKey);
                    if (intermediaryBS.CurrentKey != null)
                    {
                        // The fiscal code is cut to a fixed 16 here, not to a Definition length.
                        this.IntermediaryFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(intermediaryBS.FiscalCode, 16);
                        this.CAFNumber = intermediaryBS.CAFNumber;
                        this.CommitmentDate = electronicSupplyBS.CommitmentDate;
                        this.CommitmentType = electronicSupplyBS.CommitmentType;
                    }
                }
            }
        }
		
		/// <summary>
		/// Builds, saves and logs one communication per company in
		/// createTelematicFileParams.Companies, and returns the supply numbers saved, in loop
		/// order. CheckVATCodeLinkExistence runs once before the loop, and its exception leaves the
		/// method with nothing created. Each company runs in its own try: a failure adds a failed
		/// log entry plus the exception and the loop moves on. A company not found for the VAT year
		/// is skipped without any log.
		/// </summary>
		public List<int> CreateTelematicFile(CreateTelematicFileParams createTelematicFileParams, ReportResultManager repResMgr)
		{
            //Dettaglio delle forniture generate
            List< int> CreationLog = new List<int>();
            this.CheckVATCodeLinkExistence(createTelematicFileParams.VatYear);
			BLCalculateSupplyVATSubjectParams blCalculateSupplyVATSubjectParams = new BLCalculateSupplyVATSubjectParams();
			blCalculateSupplyVATSubjectParams.VATYear = createTelematicFileParams.VatYear;
			GenericMonth month = createTelematicFileParams.Month;
			GenericQuarter quarter = createTelematicFileParams.Quarter;
			// One helper document is reused for every company, with auto-decode and
			// auto-validation off so the bulk assignments below do not trigger per-field decoding
			// or checks. New() resets it on each iteration.
			BLCountryCommunicationBS blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			blCountryCommunicationBS.AutoDecodField = false;
			blCountryCommunicationBS.AutoValidateField = false;
			blCountryCommunicationBS.AutoValidateRow = false;
			CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			CompanyKey companyKey = new CompanyKey();

			foreach (string companyCode in createTelematicFileParams.Companies)
			{
				try
				{
					// imposto il codice azienda
					companyKey.CompanyCode = companyCode;
					companyKey.VATYear = createTelematicFileParams.VatYear;
					
					// leggo la company per vedere se è presente
					companyBS.Read(companyKey);
					if(companyBS.CurrentKey != null)
					{
						if (companyBS.BLPeriodicity == BLPeriodicity.Null)
						{
							// A company without black-list periodicity is reported as failed,
							// through the catch below.
							throw new CompanyBLPeriodicityNotDefinedException(companyCode);
						}
						// The request period must fit the company's periodicity: a month for
						// monthly, a quarter for quarterly, neither for annual. Example: a quarter
						// requested for a monthly company ends in
						// CompanyBLPeriodicityNotCongruentException. A monthly company given both
						// a month and a quarter still passes.
						if ((month != GenericMonth.Null && companyBS.BLPeriodicity == BLPeriodicity.Mensile) || (quarter != GenericQuarter.Null && companyBS.BLPeriodicity == BLPeriodicity.Trimestrale) || (month == GenericMonth.Null && quarter == GenericQuarter.Null && companyBS.BLPeriodicity == BLPeriodicity.Annuale) )
						{
							if(companyBS.BLPeriodicity == BLPeriodicity.Mensile)
							{
								blCalculateSupplyVATSubjectParams.ReferenceMonth = createTelematicFileParams.Month;
								blCalculateSupplyVATSubjectParams.ReferenceQuarter = GenericQuarter.Null;
							}
							else if(companyBS.BLPeriodicity == BLPeriodicity.Trimestrale)
							{
								blCalculateSupplyVATSubjectParams.ReferenceMonth = GenericMonth.Null;
								blCalculateSupplyVATSubjectParams.ReferenceQuarter = createTelematicFileParams.Quarter;
							}
							else
							{
								blCalculateSupplyVATSubjectParams.ReferenceMonth = GenericMonth.Null;
								blCalculateSupplyVATSubjectParams.ReferenceQuarter = GenericQuarter.Null; 
							}
							
							// Order matters. New gives a clean header, and AddSubjectCompany sets
							// the period and company that AddSubjects and IsMultiCommunication
							// read.
							blCountryCommunicationBS.New();
							blCountryCommunicationBS.AddSubjectCompany(companyBS, month, quarter);
							blCalculateSupplyVATSubjectParams.CompanyCode = companyCode;
							blCountryCommunicationBS.AddSubjects(blCalculateSupplyVATSubjectParams, createTelematicFileParams.OnlyVATRegNumber.IsTrue);
							
							// For a multi-communication period, the aggregated rows are copied
							// into SPFileRowsBLs and the BLFileDataRows collection is emptied,
							// leaving only the SP rows.
							if (blCountryCommunicationBS.IsMultiCommunication().IsTrue)
							{
								blCountryCommunicationBS.CreateMultiCommunicationModelSectionBL();
								(blCountryCommunicationBS.BLFileDataRowss as IBaseElementRows).DeleteAllItems();
							}
							
							blCountryCommunicationBS.CreationType = VATFileCreationType.Generato;
							// Older matching supplies are erased before Save, while this one still
							// has no number.
							if (createTelematicFileParams.OverwriteSupplies.IsTrue)
							{
								this.EraseExistingTelematicSupply(blCountryCommunicationBS);
							}

							// Save assigns the supply number through SaveInternal. The number is
							// read right after for the result list, the log and the event.
							blCountryCommunicationBS.Save();
                            CreationLog.Add((int)blCountryCommunicationBS.SupplyProgr);
                            CreateVATFileElabSucceededLog log = new CreateVATFileElabSucceededLog(companyCode, blCountryCommunicationBS.SupplyProgr.ToString());
                            repResMgr.Add(log);
                            if (this.SupplyCreatedEventHandler != null)
							{
								SupplyCreatedEventArgs supplyCreatedEventArgs = new SupplyCreatedEventArgs();
								supplyCreatedEventArgs.VatYear = blCountryCommunicationBS.VATYear;
								supplyCreatedEventArgs.SupplyNumber = blCountryCommunicationBS.SupplyProgr;
								this.SupplyCreatedEventHandler(supplyCreatedEventArgs);
							}
							
							// Only annual communications get the over-threshold check. It reads
							// the saved totals by supply number, so it must follow Save.
							if (companyBS.BLPeriodicity == BLPeriodicity.Annuale)
							{
								BLFileDataHeadKey blFileDataHeadKey = new BLFileDataHeadKey(blCountryCommunicationBS.SupplyProgr); 
								this.UpdateOverThreshold(blFileDataHeadKey, (int)blCountryCommunicationBS.VATYear);
							}
							
							// Once saved, the supply stays saved and listed even if this step
							// throws; the catch only logs the failure.
							this.UpdateElectronicSupply(companyBS, createTelematicFileParams);
                            continue;
						}

						// Reached only when the period test failed; the catch below turns it into
						// a failed log entry.
						throw new CompanyBLPeriodicityNotCongruentException(companyCode);

					}

					continue;
				}
				catch (Exception ex)
				{
					CreateVATFileElabFailedLog log = new CreateVATFileElabFailedLog(companyCode);
					repResMgr.Add(log);
					repResMgr.Add(ex);
				}
			}
            return CreationLog;
		}
		
		private void CreateMultiCommunicationModelSectionBL()
		{
			// Existing SP rows are deleted first, so repeated calls rebuild the section instead of
			// adding to it. Each BLFileDataRows row then becomes one SP row through FillFrom.
			this.SPFileRowsBLs.DeleteAllItems();

            foreach (BLFileDataRows row in this.BLFileDataRowss)
			{
				SPFileRowsBL newSPFileRowsBL = this.SPFileRowsBLs.NewItem();
				newSPFileRowsBL.BeginEdit();
				newSPFileRowsBL.FillFrom(row);
				newSPFileRowsBL.EndEdit();
				this.SPFileRowsBLs.Add(newSPFileRowsBL);
			}
		}
		
		private void CheckVATCodeLinkExistence(AlrilixInt vatYear)
		{
			// Stops generation with a plain Exception when no VAT code is linked to an attachment
			// item for the black-list supply type in the given year.
			if (!VATAttachmentItemBS.ThereAreVATCodeAttachmentLinks(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear, ElectronicSupplyType.Comunicazione_Black_list))
			{
				throw new Exception("Attenzione, non è possibile proseguire con la generazione delle forniture. Tutti i codici IVA non risultano collegati ad alcuna voce. Per poter generare le forniture è necessario associare alle voci i codici IVA.");
			}
		}
		
		/// <summary>
		/// Aggregates customer and then supplier VAT-code items for the header's company and VAT
		/// year into BLFileDataRows, skipping subjects whose operations are all zero. Customer rows
		/// are remembered by grouping code or, lacking one, by their own code for the three listed
		/// source types. A supplier with a matching key is merged into that row by a second
		/// FillFrom; otherwise it gets its own row. Example: a customer and a supplier sharing
		/// grouping code G end in one row.
		/// </summary>
		private void AddSubjects(BLCalculateSupplyVATSubjectParams blCalculateSupplyVATSubjectParams, bool onlyVATRegNumber)
		{
			Dictionary<string, BLFileDataRows> groupingCodes = new Dictionary<string, BLFileDataRows>();
			BLFileDataRows bLFileDataRows = null;
			
			//CLIENTI
			VATCodeItemsSubjects<BLVatCodeItemsCustomer> customerColitems = new VATCodeItemsSubjects<BLVatCodeItemsCustomer>(this.ConnectionInstance, this.InfoSystemInstance);
			customerColitems.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_Black_list;
			customerColitems.CompanyCode = this.CompanyCode;
			customerColitems.Year = this.VATYear;
			
			// controllo se le operazioni effettuate in precedenza concorrono in questa comunicazione
			bool includePrevousInPeriodOperation = this.ApplicationConfigurations.GetIncludePreviousChangeInPeriodOperation();
			// Multi-communication periods never include earlier in-period changes, whatever the
			// configuration says.
			if (this.IsMultiCommunication().IsTrue)
			{
				includePrevousInPeriodOperation = false;
			}
			bool includeChangePreviousStartDate = this.ApplicationConfigurations.GetIncludeChangePreviousStartDate();
			
			blCalculateSupplyVATSubjectParams.CustSupplType = CustSupplType.Customers;
			Periodicity periodicity = Periodicity.Month;
			
			BLThresholdAmount thresholdCol = new BLThresholdAmount();
			thresholdCol.Read(this.ConnectionInstance);
             // The threshold lookup runs for the header's VAT year with monthly periodicity, and
             // its result is not kept.
             thresholdCol.GetThreshold(periodicity, (int)this.VATYear);

			foreach (BLVatCodeItemsCustomer customer in customerColitems.CalculateVATCodeItemsSubject(blCalculateSupplyVATSubjectParams))
			{
				if (!customer.AllCustomerOperationsAreZero)
				{
					// With onlyVATRegNumber, the subject's fiscal code is dropped before FillFrom,
					// so the row carries only the VAT number.
					if (onlyVATRegNumber)
					{
						customer.Subject.FiscalCode = null;
					}
					
					customer.IncludePreviousChangeInPeriodOperation = includePrevousInPeriodOperation;
					
					customer.IncludeChangePreviousStartDate = includeChangePreviousStartDate;
					
					bLFileDataRows = this.BLFileDataRowss.NewItem();
					bLFileDataRows.BeginEdit();
					bLFileDataRows.FillFrom(customer);
					bLFileDataRows.EndEdit();
					this.BLFileDataRowss.Add(bLFileDataRows);
					
					if (!string.IsNullOrEmpty(customer.Subject.GroupingCode))
					{
						// Dictionary.Add throws on a repeated key, so two customers with the same
						// grouping code, or a grouping code equal to another customer's code, make
						// the whole call fail.
						groupingCodes.Add(customer.Subject.GroupingCode, bLFileDataRows);
					}
					else
					{
						if (customer.Subject.SourceApplType == SourceApplType.Acquisti_vendite || customer.Subject.SourceApplType == SourceApplType.Fatturazione || customer.Subject.SourceApplType == SourceApplType.Anagrafica_generica)
						{
							groupingCodes.Add(customer.Subject.CustSupplCode, bLFileDataRows);
						}
					}
				}
			}
			
			//FORNITORI
			VATCodeItemsSubjects<BLVatCodeItemsSupplier> supplierColitems = new VATCodeItemsSubjects<BLVatCodeItemsSupplier>(this.ConnectionInstance, this.InfoSystemInstance);
			supplierColitems.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_Black_list;
			supplierColitems.CompanyCode = this.CompanyCode;
			supplierColitems.Year = this.VATYear;
			
			blCalculateSupplyVATSubjectParams.CustSupplType = CustSupplType.Suppliers;
			
			// Suppliers are never added to the dictionary, so only customer rows can absorb a
			// supplier; two suppliers with the same code each get their own row.
			foreach (BLVatCodeItemsSupplier supplier in supplierColitems.CalculateVATCodeItemsSubject(blCalculateSupplyVATSubjectParams))
			{
				if (!supplier.AllSupplierOperationsAreZero)
				{
					if (onlyVATRegNumber)
					{
						supplier.Subject.FiscalCode = null;
					}
					
					supplier.IncludePreviousChangeInPeriodOperation = includePrevousInPeriodOperation;
					
					supplier.IncludeChangePreviousStartDate = includeChangePreviousStartDate;
					
					bLFileDataRows = null;
					
					if (!string.IsNullOrEmpty(supplier.Subject.GroupingCode))
					{
						// A supplier with a grouping code is matched only by that code; its own
						// customer/supplier code is not tried.
						if (groupingCodes.ContainsKey(supplier.Subject.GroupingCode))
						{
							bLFileDataRows = groupingCodes[supplier.Subject.GroupingCode];
						}
					}
					else
					{
						if (supplier.Subject.SourceApplType == SourceApplType.Acquisti_vendite || supplier.Subject.SourceApplType == SourceApplType.Fatturazione || supplier.Subject.SourceApplType == SourceApplType.Anagrafica_generica)
						{
							if (groupingCodes.ContainsKey(supplier.Subject.CustSupplCode))
							{
								bLFileDataRows = groupingCodes[supplier.Subject.CustSupplCode];
							}
						}
					}
					
					if (bLFileDataRows == null)
					{
						bLFileDataRows = this.BLFileDataRowss.NewItem();
						bLFileDataRows.BeginEdit();
						bLFileDataRows.FillFrom(supplier);
						bLFileDataRows.EndEdit();
						this.BLFileDataRowss.Add(bLFileDataRows);
					}
					else
					{
						bLFileDataRows.BeginEdit();
						bLFileDataRows.FillFrom(supplier);
						bLFileDataRows.EndEdit();
					}
				}
			}
			
			// Closes editing on the whole detail collection after every row has been added or
			// merged.
			this.BLFileDataRowss.EndEdit();
		}
		
		/// <summary>
		/// Reads each supply header at MasterExternals level into one reused document and files its
		/// number under the intermediary fiscal code, or under "NotDefinedIntermediary" when that
		/// code is null or empty. Unknown numbers are skipped. Example: supplies 5, 7 and 9, where
		/// 5 and 9 have intermediary X and 7 has none, give X: [5, 9] and NotDefinedIntermediary:
		/// [7], each list in input order.
		/// </summary>
		private Dictionary<string, GroupByIntermediarySupply> CreateGroupByIntermediarySupply(List<int> supplyCodes)
		{
			BLCountryCommunicationBS blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			BLFileDataHeadKey blFileDataKey = new BLFileDataHeadKey();
			
			Dictionary<string, GroupByIntermediarySupply> groupByIntermediarySupply = new Dictionary<string, GroupByIntermediarySupply>();
			
			GroupByIntermediarySupply groupBySupply = null;
			
			foreach (int supplyCode in supplyCodes)
			{
				blFileDataKey.SupplyProgr = supplyCode;
				blCountryCommunicationBS.Read(blFileDataKey, DeserializationLevel.MasterExternals);
				
				if (blCountryCommunicationBS.CurrentKey != null)
				{
					string key = string.Empty;
					
					if (!string.IsNullOrEmpty(blCountryCommunicationBS.IntermediaryFiscalCode))
					{
						key = blCountryCommunicationBS.IntermediaryFiscalCode;
					}
					else
					{
						key = "NotDefinedIntermediary";
					}
					
					if (groupByIntermediarySupply.ContainsKey(key))
					{
						groupBySupply = groupByIntermediarySupply[key];
					}
					else
					{
						groupBySupply = new GroupByIntermediarySupply();
						groupBySupply.IntermediaryFiscalCode = key;
						groupByIntermediarySupply.Add(key, groupBySupply);
					}
					groupBySupply.SupplyCodes.Add(supplyCode);
				}
			}
			
			return groupByIntermediarySupply;
		}
		
		public void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, ReportResultManager repResMgr)
		{
			try
			{
				// The requested period is checked once against the allowed date, before any group
				// is written.
				this.CheckMaxBlacklistDateAllowed(exportTelematicFileParams.VatYear, exportTelematicFileParams.Month, exportTelematicFileParams.Quarter);
				Dictionary<string, GroupByIntermediarySupply> groupByIntermediarySupply = this.CreateGroupByIntermediarySupply(exportTelematicFileParams.TelematicSupplies);
				
				foreach (GroupByIntermediarySupply group in groupByIntermediarySupply.Values)
				{
					this.ExportTelematicFile(exportTelematicFileParams, group, repResMgr);
				}
			}
			catch (Exception ex)
			{
				// Per-supply failures are handled inside the private overload. Anything that
				// escapes here, including the date check, is logged and stops the remaining
				// groups.
				repResMgr.Add(ex);
			}
		}
		
		/// <summary>
		/// Writes the supplies of one intermediary group. In single-file mode, one generator per
		/// kind is created on first use and every supply is added to it; the file is finished and
		/// the supplies stamped after the loop. Otherwise each supply gets its own generator and
		/// file, finished at once and stamped with FileGenerationDate, PreserveFile and the
		/// company's last file date. Supplies without rows are reported with a warning.
		/// </summary>
		private void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, GroupByIntermediarySupply groupByIntermediarySupply, ReportResultManager repResMgr)
		{
			string descriptionSupply = string.Empty;
			string targetPath = string.Empty;
			bool onlyOneFileForAllSupplies = exportTelematicFileParams.OnlyOneFileForAllSupplies;
			AlrilixBool multiCommunication = false;
			Collection<int> telematicSuppliesExported = new Collection<int>();
			
			BLCountryCommunicationBS blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			BLFileDataHeadKey blFileDataKey = new BLFileDataHeadKey();
			
			TelematicBLFileGenerator telFileGen = null;
			
			SPFileCommunicationBS spFileCommunicationBS = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			TelematicSPFileGenerator telFileSpGen = null;
			
			foreach (int supplyCode in groupByIntermediarySupply.SupplyCodes)
			{
				try
				{
					// The group without intermediary always writes one file per supply, even when
					// a single file was requested.
					onlyOneFileForAllSupplies = exportTelematicFileParams.OnlyOneFileForAllSupplies && groupByIntermediarySupply.IntermediaryFiscalCode != "NotDefinedIntermediary";
					// Switched off before each read so that loading and stamping do not trigger
					// decode or validation.
					blCountryCommunicationBS.AutoValidateField = false;
					blCountryCommunicationBS.AutoValidateRow = false;
					blCountryCommunicationBS.AutoDecodField = false;
					blFileDataKey.SupplyProgr = supplyCode;
					blCountryCommunicationBS.Read(blFileDataKey);
					multiCommunication = blCountryCommunicationBS.IsMultiCommunication();
					
					if (blCountryCommunicationBS.CurrentKey != null)
					{
						// A supply is exportable when a normal one has BLFileDataRows, a
						// multi-communication one has SPFileRowsBLs, or a multi-communication
						// cancellation (Annullamento) has none. Everything else falls through to
						// the without-subjects warning.
						if (multiCommunication.IsFalse && blCountryCommunicationBS.BLFileDataRowss.Count > 0 || multiCommunication.IsTrue && blCountryCommunicationBS.SPFileRowsBLs.Count > 0 || multiCommunication.IsTrue && (blCountryCommunicationBS.SPFileRowsBLs.Count == 0 && blCountryCommunicationBS.SendingType == SendingType.Annullamento))
						{
							if (onlyOneFileForAllSupplies)
							{
								if (multiCommunication.IsFalse && telFileGen == null || multiCommunication.IsTrue && telFileSpGen == null)
								{
									if (multiCommunication.IsFalse)
									{
										telFileGen = CreateTelematicFileGenerator(exportTelematicFileParams);
										// The shared file name comes from the export request's
										// year, month and quarter, not from the supply.
										targetPath = TelematicBLFileGenerator.GetMultiSupplyTelematicFileOutput((int)exportTelematicFileParams.VatYear, (int)exportTelematicFileParams.Month, (int)exportTelematicFileParams.Quarter, exportTelematicFileParams.DestinationPath);
										telFileGen.OutputFile = targetPath;
									}
									else
									{
										telFileSpGen = spFileCommunicationBS.CreateTelematicFileGenerator(exportTelematicFileParams);
										targetPath = TelematicBLFileGenerator.GetMultiSupplyTelematicFileOutput((int)exportTelematicFileParams.VatYear, (int)exportTelematicFileParams.Month, (int)exportTelematicFileParams.Quarter, exportTelematicFileParams.DestinationPath);
										telFileSpGen.OutputFile = targetPath;
										// SP generators are always switched to the aggregated-data
										// format (Dati_aggregati).
										telFileSpGen.ExportTelematicFileParams.FormatType = FormatType.Dati_aggregati;
									}
								}
							}
							else
							{
								// The per-supply file name carries the letter from
								// GetCorrectiveTypeString and uses the company code, or the supply
								// number when the company code is empty.
								descriptionSupply = GetCorrectiveTypeString(blCountryCommunicationBS);
								
								if (string.IsNullOrEmpty(blCountryCommunicationBS.CompanyCode))
								{
									targetPath = TelematicBLFileGenerator.GetSupplyTelematicFileOutput(supplyCode, (int)exportTelematicFileParams.VatYear, (int)blCountryCommunicationBS.ReferenceMonth, (int)blCountryCommunicationBS.ReferenceQuarter, exportTelematicFileParams.DestinationPath, descriptionSupply);
								}
								else
								{
									targetPath = TelematicBLFileGenerator.GetCompanyTelematicFileOutput(blCountryCommunicationBS.CompanyCode, (int)exportTelematicFileParams.VatYear, (int)blCountryCommunicationBS.ReferenceMonth, (int)blCountryCommunicationBS.ReferenceQuarter, exportTelematicFileParams.DestinationPath, descriptionSupply);
								}
								
								if (multiCommunication.IsFalse)
								{
									telFileGen = CreateTelematicFileGenerator(exportTelematicFileParams);
									telFileGen.OutputFile = targetPath;
								}
								else
								{
									telFileSpGen = spFileCommunicationBS.CreateTelematicFileGenerator(exportTelematicFileParams);
									telFileSpGen.OutputFile = targetPath;
									telFileSpGen.ExportTelematicFileParams.FormatType = FormatType.Dati_aggregati;
								}
							}

							if (multiCommunication.IsFalse)
							{
								telFileGen.AddSupply(blCountryCommunicationBS);
							}
							else
							{
								telFileSpGen.AddSupply(blCountryCommunicationBS);
							}
							// Per-supply mode finishes the file and stamps the supply now. In
							// single-file mode this waits until every supply of the group has been
							// added.
							if (!onlyOneFileForAllSupplies)
							{
								if (multiCommunication.IsFalse)
								{
									telFileGen.Terminate();
								}
								else
								{
									telFileSpGen.Terminate();
								}
								DateTime date = DateTime.Now;
								blCountryCommunicationBS.FileGenerationDate = date;
								blCountryCommunicationBS.PreserveFile = exportTelematicFileParams.PreserveSupply;
								blCountryCommunicationBS.Save();
								blCountryCommunicationBS.UpdateCompanyLastFileDate();
								TelematicSupplyGenerationSucceededLog log = new TelematicSupplyGenerationSucceededLog(supplyCode);
								repResMgr.Add(log);
							}
							// Kept for the stamping after the loop in single-file mode; in
							// per-supply mode the list is not read again.
							telematicSuppliesExported.Add(supplyCode);
							continue;
						}

						TelematicSupplyWithoutSubjectsWarning warning = new TelematicSupplyWithoutSubjectsWarning(supplyCode);
						repResMgr.Add(warning);
						continue;
					}

					continue;
				}
				catch (Exception ex)
				{
					TelematicSupplyGenerationFailedLog log = new TelematicSupplyGenerationFailedLog(supplyCode);
					repResMgr.Add(log);
					repResMgr.Add(ex);
					// The raw request flag is tested, not the per-group one, so with a single file
					// requested a group without intermediary also stops at its first failure.
					// Supplies added before the failure are still finished below.
					if (exportTelematicFileParams.OnlyOneFileForAllSupplies)
					{
						break;
					}
					continue;
				}
			}
			// IsMultiCommunication is asked of the supply that blCountryCommunicationBS read last,
			// so that supply's period decides which generator is finished.
			if (onlyOneFileForAllSupplies && (blCountryCommunicationBS.IsMultiCommunication().IsFalse && telFileGen != null || blCountryCommunicationBS.IsMultiCommunication().IsTrue && telFileSpGen != null))
			{
				if (blCountryCommunicationBS.IsMultiCommunication().IsFalse)
				{
					telFileGen.Terminate();
				}
				else
				{
					telFileSpGen.Terminate();
				}
				// One timestamp covers every supply in the shared file. Each supply is re-read at
				// MasterExternals level before being stamped and saved.
				DateTime date = DateTime.Now;
				foreach (int supplyCode in telematicSuppliesExported)
				{
					blFileDataKey.SupplyProgr = supplyCode;
					blCountryCommunicationBS.Read(blFileDataKey, DeserializationLevel.MasterExternals);
					if (blCountryCommunicationBS.CurrentKey != null)
					{
						blCountryCommunicationBS.FileGenerationDate = date;
						blCountryCommunicationBS.PreserveFile = exportTelematicFileParams.PreserveSupply;
						blCountryCommunicationBS.Save();
						blCountryCommunicationBS.UpdateCompanyLastFileDate();
						TelematicSupplyGenerationSucceededLog log = new TelematicSupplyGenerationSucceededLog(supplyCode);
						repResMgr.Add(log);
					}
				}
			}
		}
		
		private static string GetCorrectiveTypeString(BLCountryCommunicationBS blCountryCommunicationBS)
		{
			string bRet = string.Empty;
			if (!blCountryCommunicationBS.IsMultiCommunication().IsTrue)
			{
				bRet = "N";
				if (blCountryCommunicationBS.CorrectiveCommunication.IsTrue)
				{
					bRet = "C";
				}
				else if (blCountryCommunicationBS.IntegratingCommunication.IsTrue)
				{
					bRet = "I";
				}
			}
			else
			{
				if (blCountryCommunicationBS.SendingType == SendingType.Invio_ordinario)
				{
					bRet = "R";
				}
				else if (blCountryCommunicationBS.SendingType == SendingType.Annullamento)
				{
					bRet = "A";
				}
				else if (blCountryCommunicationBS.SendingType == SendingType.Invio_sostitutivo)
				{
					bRet = "S";
				}
			}
			return bRet;
		}
		
		private static TelematicBLFileGenerator CreateTelematicFileGenerator(ExportTelematicFileParams exportTelematicFileParams)
		{
			// The generator gets the request's sending service type, and MaxRecordsNumber becomes
			// MaxBodyRows.
			return new TelematicBLFileGenerator
			{
				SendingServiceType = exportTelematicFileParams.SendingServiceType, 
				MaxBodyRows = exportTelematicFileParams.MaxRecordsNumber
			};
		}

        public void ImportTelematicFile(ImportTelematicFileParams importTelematicFileParams, ReportResultManager repResMgr)
        {
        }

        /// <summary>
        /// Assigns one intermediary, read by code and the request's VAT year, to each listed
        /// supply. Each supply gets the intermediary's fiscal code (cut to 16) and CAF number, plus
        /// commitment type and date from the request. An unknown intermediary adds one exception
        /// and changes nothing. Missing supplies are skipped without a log, and a failing supply is
        /// logged while the loop continues.
        /// </summary>
        public void ChangeIntermediary(ChangeIntermediaryParams changeIntermediaryParams, ReportResultManager repResMgr)
		{
			IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
			IntermediaryKey intermediaryKey = new IntermediaryKey();
			intermediaryKey.IntermediaryCode = changeIntermediaryParams.IntermediaryCode;
			intermediaryKey.VATYear = (int)changeIntermediaryParams.VatYear;
			intermediaryBS.Read(intermediaryKey);
			
			if (intermediaryBS.CurrentKey != null)
			{
				BLCountryCommunicationBS blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
				// Field and row validation are off for these assignments, but auto-decode stays
				// on.
				blCountryCommunicationBS.AutoValidateField = false;
				blCountryCommunicationBS.AutoValidateRow = false;
				
				BLFileDataHeadKey blFileDataKey = new BLFileDataHeadKey();
				
				foreach (int supplyCode in changeIntermediaryParams.TelematicSupplies)
				{
					try
					{
						blFileDataKey.SupplyProgr = supplyCode;
						blCountryCommunicationBS.Read(blFileDataKey, DeserializationLevel.MasterExternals);
						if (blCountryCommunicationBS.CurrentKey != null)
						{
							blCountryCommunicationBS.IntermediaryFiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(intermediaryBS.FiscalCode, 16);
							blCountryCommunicationBS.CommitmentType = changeIntermediaryParams.CommitmentType;
							blCountryCommunicationBS.CommitmentDate = changeIntermediaryParams.CommitmentDate;
							blCountryCommunicationBS.CAFNumber = intermediaryBS.CAFNumber;
							blCountryCommunicationBS.Save();
							ChangeIntermediaryElabSucceededLog log = new ChangeIntermediaryElabSucceededLog(supplyCode);
							repResMgr.Add(log);
							continue;
						}

						continue;
					}
					catch (Exception ex)
					{
						ChangeIntermediaryElabFailedLog log = new ChangeIntermediaryElabFailedLog(supplyCode);
						repResMgr.Add(log);
						repResMgr.Add(ex);
						continue;
					}
				}
				return;
			}

			repResMgr.Add(new Exception("Intermediario [" + intermediaryKey.IntermediaryCode + "] inesistente."));
		}
		
		public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear)
		{
			// Whole-year form: both month and quarter are passed as Null.
			return this.GetTelematicSupplies(vatYear, GenericMonth.Null, GenericQuarter.Null);
		}
		
		public List<ITelematicSupply> GetTelematicSupplies(AlrilixInt vatYear, GenericMonth selectedMonth, GenericQuarter selectedQuarter)
		{
			List<BLFileDataHeadKey> keys = new List<BLFileDataHeadKey>();
			
			// With no month or quarter and a VAT year below 2015, the keys come from
			// GetEmptyTelematicSuppliesKey, which does not receive the year; otherwise year and
			// period select the keys. Example: 2014 with no period takes the first path, while
			// 2014 with a quarter takes the second.
			if (selectedMonth == GenericMonth.Null && selectedQuarter == GenericQuarter.Null && vatYear < 2015)
			{
				keys = this.BusinessObjectDataLayerInstance.GetEmptyTelematicSuppliesKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
			}
			else
			{
				keys = this.BusinessObjectDataLayerInstance.GetTelematicSuppliesKey(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, vatYear, selectedMonth, selectedQuarter);
			}
			
			List<ITelematicSupply> bRet = new List<ITelematicSupply>();
			
			BLCountryCommunicationBS blCountryCommunicationBS = null;
			
			foreach (BLFileDataHeadKey key in keys)
			{
				// A new document is created per key because each one is returned in the list;
				// reusing one would leave every entry holding the last supply read.
				blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);
				blCountryCommunicationBS.Read(key, DeserializationLevel.MasterNoExternals);

				// Loaded at MasterNoExternals level; keys that do not read back to a supply are
				// left out.
				if (blCountryCommunicationBS.CurrentKey != null)
				{
					bRet.Add(blCountryCommunicationBS);
				}
			}
			
			return bRet;
		}
		
		// progress bar
		public event ProgressElaborationEventHandler ProgressChanged;
		
		protected void DoProgressChanged(int maximum, int value)
		{
			// Raised with maximum and current value only when someone has subscribed; otherwise
			// nothing happens.
			if (ProgressChanged != null)
			{
				ProgressChanged(new ProgressElaborationArgs(maximum, value));
			}
		}
		
		/// <summary>
		/// Ottiene la riga corrente della Master 'BLFileDataHead'.
		/// </summary>
		protected virtual BLFileDataHead BLFileDataHead_MasterRow
		{
			get
			{
				// Cast of the framework's current master row. It is null when the document has
				// none, which every mapped property below checks.
				return (BLFileDataHead)this.MasterRow;
			}
		}
		
		/// <summary>
		/// Accesso alla Master 'BLFileDataHead'.
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		[BelriVel.Framework.BusinessObjects.MappingElementAttribute("BLFileDataHead", true)]
		[System.ComponentModel.Browsable(false)]
		public BelriVel.eFiscali.SupplyVATOperations.Objects.BLFileDataHeads BLFileDataHeads
		{
			get
			{
				// Plain backing field for the master collection mapped to BLFileDataHead.
				// DecodeIntermediary reads its first item.
				return this._BLFileDataHeads;
			}
			set
			{
				this._BLFileDataHeads = value;
			}
		}
		
		/// <summary>
		/// Accesso al campo SupplyProgr della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SupplyProgr")]
		public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr
		{
			// Like every mapped property below, the getter throws AlrilixException with
			// DefaultNotAvailable when no master row exists, and the setter then silently does
			// nothing. A value of 0 or less makes SaveInternal draw a number from the sequence.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SupplyProgr;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SupplyProgr = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo UpdateDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "UpdateDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.UpdateDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.UpdateDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo MadeDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "MadeDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.MadeDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.MadeDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo UpdateUser della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "UpdateUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.UpdateUser;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.UpdateUser = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo MadeUser della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "MadeUser")]
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.MadeUser;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.MadeUser = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo CompanyCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "CompanyCode")]
		public string CompanyCode
		{
			// Compared by CheckCompanyCodeChange, and part of the keys used for the duplicate
			// test, electronic supplies and company updates.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.CompanyCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.CompanyCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo VATRegNo della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "VATRegNo")]
		public string VATRegNo
		{
			// Validation rejects only null here, so an empty value passes CustomValidateDocument.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.VATRegNo;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.VATRegNo = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo VATYear della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "VATYear")]
		public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
		{
			// Set from the company's VAT year in AddSubjectCompany. It keys the company lookup in
			// SetCompanyCode and the VAT-code items in AddSubjects.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.VATYear;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.VATYear = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo CreationType della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "CreationType")]
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType CreationType
		{
			// CreateTelematicFile sets it to Generato before saving, and
			// EraseExistingTelematicSupply matches older supplies on it.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.CreationType;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.CreationType = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo CorrectiveCommunication della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "CorrectiveCommunication")]
		public BelriVel.Framework.BaseTypes.AlrilixBool CorrectiveCommunication
		{
			// Takes precedence over IntegratingCommunication when GetCorrectiveTypeString chooses
			// the file-name letter.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.CorrectiveCommunication;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.CorrectiveCommunication = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo IntegratingCommunication della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "IntegratingCommunication")]
		public BelriVel.Framework.BaseTypes.AlrilixBool IntegratingCommunication
		{
			// Used for the file-name letter only when CorrectiveCommunication is not true.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.IntegratingCommunication;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.IntegratingCommunication = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo PeriodicityVariation della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "PeriodicityVariation")]
		public BelriVel.Framework.BaseTypes.AlrilixBool PeriodicityVariation
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.PeriodicityVariation;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.PeriodicityVariation = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo PreserveFile della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "PreserveFile")]
		public BelriVel.Framework.BaseTypes.AlrilixBool PreserveFile
		{
			// Set from the export request's PreserveSupply when a supply is stamped after export.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.PreserveFile;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.PreserveFile = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo BirthSex della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "BirthSex")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex? BirthSex
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.BirthSex;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.BirthSex = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo CommitmentType della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "CommitmentType")]
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType? CommitmentType
		{
			// Filled from the electronic supply or from a ChangeIntermediary request, and cleared
			// by DecodeIntermediary when no supply is found.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.CommitmentType;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.CommitmentType = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo FileGenerationDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "FileGenerationDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime FileGenerationDate
		{
			// Stamped with the export time. UpdateCompanyLastFileDate also uses it as the
			// candidate date when the header has neither month nor quarter.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.FileGenerationDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.FileGenerationDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ForeignStateCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ForeignStateCode")]
		public string ForeignStateCode
		{
			// Filled only for blacklisted nations. The header overload of DecodeForeignStateCode
			// clears it otherwise, while AddSubjectCompany fills it from the company's ISO code
			// without that test.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ForeignStateCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ForeignStateCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo IntermediaryFiscalCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "IntermediaryFiscalCode")]
		public string IntermediaryFiscalCode
		{
			// CreateGroupByIntermediarySupply groups supplies by this value, and a null or empty
			// value goes to the NotDefinedIntermediary group.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.IntermediaryFiscalCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.IntermediaryFiscalCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo JuridicalNature della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "JuridicalNature")]
		public string JuridicalNature
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.JuridicalNature;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.JuridicalNature = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo PositionCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "PositionCode")]
		public string PositionCode
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.PositionCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.PositionCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo RegistrantFiscalCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "RegistrantFiscalCode")]
		public string RegistrantFiscalCode
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.RegistrantFiscalCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.RegistrantFiscalCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ReportGenerationDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ReportGenerationDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDateTime ReportGenerationDate
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ReportGenerationDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ReportGenerationDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberBirthSex della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberBirthSex")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.BirthSex? SubscriberBirthSex
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberBirthSex;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberBirthSex = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo BirthDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "BirthDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate BirthDate
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.BirthDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.BirthDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberBirthDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberBirthDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate SubscriberBirthDate
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberBirthDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberBirthDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo CommitmentDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "CommitmentDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate CommitmentDate
		{
			// Cleared to AlrilixDate.Null by DecodeIntermediary when no electronic supply matches
			// the header's period.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.CommitmentDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.CommitmentDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo FiscalCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "FiscalCode")]
		public string FiscalCode
		{
			// Validation rejects null or empty. AddSubjectCompany fills it from the company, cut
			// to its column size.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.FiscalCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.FiscalCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo EMail della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "EMail")]
		public string EMail
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.EMail;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.EMail = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo PhoneNumber della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "PhoneNumber")]
		public string PhoneNumber
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.PhoneNumber;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.PhoneNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo FaxNumber della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "FaxNumber")]
		public string FaxNumber
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.FaxNumber;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.FaxNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo FamilyName della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "FamilyName")]
		public string FamilyName
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.FamilyName;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.FamilyName = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo FirstName della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "FirstName")]
		public string FirstName
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.FirstName;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.FirstName = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo BirthCity della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "BirthCity")]
		public string BirthCity
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.BirthCity;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.BirthCity = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo BirthProvince della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "BirthProvince")]
		public string BirthProvince
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.BirthProvince;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.BirthProvince = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo CompanyName della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "CompanyName")]
		public string CompanyName
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.CompanyName;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.CompanyName = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ForeignStateResidence della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ForeignStateResidence")]
		public string ForeignStateResidence
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ForeignStateResidence;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ForeignStateResidence = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ForeignStateVATRegNo della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ForeignStateVATRegNo")]
		public string ForeignStateVATRegNo
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ForeignStateVATRegNo;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ForeignStateVATRegNo = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberFamilyName della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberFamilyName")]
		public string SubscriberFamilyName
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberFamilyName;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberFamilyName = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberFirstName della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberFirstName")]
		public string SubscriberFirstName
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberFirstName;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberFirstName = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberBirthCity della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberBirthCity")]
		public string SubscriberBirthCity
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberBirthCity;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberBirthCity = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberBirthProvince della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberBirthProvince")]
		public string SubscriberBirthProvince
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberBirthProvince;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberBirthProvince = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ResidenceCity della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ResidenceCity")]
		public string ResidenceCity
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ResidenceCity;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ResidenceCity = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ResidenceProvince della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ResidenceProvince")]
		public string ResidenceProvince
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ResidenceProvince;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ResidenceProvince = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ResidenceZIPCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ResidenceZIPCode")]
		public string ResidenceZIPCode
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ResidenceZIPCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ResidenceZIPCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ResidenceAddress della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ResidenceAddress")]
		public string ResidenceAddress
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ResidenceAddress;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ResidenceAddress = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberPhoneNumber della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberPhoneNumber")]
		public string SubscriberPhoneNumber
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberPhoneNumber;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberPhoneNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo CAFNumber della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "CAFNumber")]
		public BelriVel.Framework.BaseTypes.AlrilixInt CAFNumber
		{
			// Set to AlrilixInt.Null rather than null when there is no intermediary.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.CAFNumber;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.CAFNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ReferenceMonth della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ReferenceMonth")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth ReferenceMonth
		{
			// Month wins over quarter in IsMultiCommunication, DecodeIntermediary and
			// AddIntermediary. UpdateCompanyLastFileDate and CheckMaxBlacklistDateAllowed apply it
			// first, so a quarter set alongside it decides the date there.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ReferenceMonth;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ReferenceMonth = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ReferenceQuarter della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ReferenceQuarter")]
		public BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter ReferenceQuarter
		{
			// Kept at GenericQuarter.Null for monthly and annual headers by AddSubjectCompany.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ReferenceQuarter;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ReferenceQuarter = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ReferenceYear della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ReferenceYear")]
		public BelriVel.Framework.BaseTypes.AlrilixInt ReferenceYear
		{
			// Read as an int cast in the Period date calls, so it should hold a value whenever a
			// month or quarter is set.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ReferenceYear;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ReferenceYear = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberFiscalCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberFiscalCode")]
		public string SubscriberFiscalCode
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberFiscalCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberFiscalCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SendingType della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SendingType")]
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.SendingType SendingType
		{
			// Set to ordinary sending by AddSubjectCompany. For multi-communication supplies it
			// chooses the file-name letter and lets a cancellation without rows be exported.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SendingType;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SendingType = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ProtocolDocNumber della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ProtocolDocNumber")]
		public string ProtocolDocNumber
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ProtocolDocNumber;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ProtocolDocNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ProtocolNumber della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ProtocolNumber")]
		public string ProtocolNumber
		{
			// Cleared together with ProtocolDocNumber when a generated header is filled from the
			// company.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ProtocolNumber;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ProtocolNumber = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ProcStartDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ProcStartDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate ProcStartDate
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ProcStartDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ProcStartDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo ProcEndDate della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "ProcEndDate")]
		public BelriVel.Framework.BaseTypes.AlrilixDate ProcEndDate
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.ProcEndDate;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.ProcEndDate = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo AtecoCode della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "AtecoCode")]
		public string AtecoCode
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.AtecoCode;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.AtecoCode = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo SubscriberCompanyName della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "SubscriberCompanyName")]
		public string SubscriberCompanyName
		{
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.SubscriberCompanyName;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.SubscriberCompanyName = value;
				}
			}
		}
		
		/// <summary>
		/// Accesso al campo OverThreshold della Master 'BLFileDataHead'.
		/// </summary>
		[BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "OverThreshold")]
		public BelriVel.Framework.BaseTypes.AlrilixBool OverThreshold
		{
			// Written through SetOverThreshold with a temporary AutoDecodField, or in the database
			// through UpdateOverThreshold.
			get
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					return this.BLFileDataHead_MasterRow.OverThreshold;
				}
				throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
							"BLCountryCommunicationBS"});
			}
			set
			{
				if (this.BLFileDataHead_MasterRow != null)
				{
					this.BLFileDataHead_MasterRow.OverThreshold = value;
				}
			}
		}

        /// <summary>
        /// Accesso al campo VATSettlementType della Main 'Company'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Company_VATSettlementType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.VATSettlementType? Company_VATSettlementType
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Company_VATSettlementType;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Company_VATSettlementType = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo PhysicalPerson della Main 'Company'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Company_PhysicalPerson")]
        public BelriVel.Framework.BaseTypes.AlrilixBool Company_PhysicalPerson
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Company_PhysicalPerson;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Company_PhysicalPerson = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo CompanyName della Main 'Company'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Company_CompanyName;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Company_CompanyName = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo ForeignStateISOCode della Main 'Company'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Company_ForeignStateISOCode")]
        public string Company_ForeignStateISOCode
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Company_ForeignStateISOCode;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Company_ForeignStateISOCode = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo BLPeriodicity della Main 'Company'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Company_BLPeriodicity")]
        public BelriVel.eFiscali.SupplyVATOperations.Enumerations.BLPeriodicity? Company_BLPeriodicity
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Company_BLPeriodicity;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Company_BLPeriodicity = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo ISOCode della Main 'Nation'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Nation_ISOCode")]
        public string Nation_ISOCode
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Nation_ISOCode;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Nation_ISOCode = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo BlackListCounty della Main 'Nation'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Nation_BlackListCounty")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.BlackListCounty? Nation_BlackListCounty
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Nation_BlackListCounty;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Nation_BlackListCounty = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo InternalCode della Main 'Nation'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Nation_InternalCode")]
        public string Nation_InternalCode
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Nation_InternalCode;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Nation_InternalCode = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo PositionName della Main 'Position'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Position_PositionName")]
        public string Position_PositionName
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Position_PositionName;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Position_PositionName = value;
                }
            }
        }

        /// <summary>
        /// Accesso al campo Ateco2007Description della Main 'Ateco2007Code'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingFieldAttribute("BLFileDataHead", "Ateco2007Code_Ateco2007Description")]
        public string Ateco2007Code_Ateco2007Description
        {
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.Ateco2007Code_Ateco2007Description;
                }
                throw new BelriVel.Framework.Exceptions.AlrilixException(BelriVel.Framework.Messages.SystemErrors.DefaultNotAvailable, new string[] {
                "BLCountryCommunicationBS"});
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.Ateco2007Code_Ateco2007Description = value;
                }
            }
        }

        /// <summary>
        /// Accesso alla Slave 'BLFileDataRows'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingElementAttribute("BLFileDataRows")]
        public BelriVel.eFiscali.SupplyVATOperations.Objects.BLFileDataRowss BLFileDataRowss
        {
            // Returns null, rather than throwing, when there is no master row, so callers that
            // take Count need a loaded document.
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.BLFileDataRowss;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.BLFileDataRowss = value;
                }
            }
        }

        /// <summary>
        /// Accesso alla Slave 'SPFileRowsBL'.
        /// </summary>
        [BelriVel.Framework.BusinessObjects.MappingElementAttribute("SPFileRowsBL")]
        public BelriVel.eFiscali.SupplyVATOperations.Objects.SPFileRowsBLs SPFileRowsBLs
        {
            // Same null-without-master-row rule as BLFileDataRowss. Filled only for
            // multi-communication periods by CreateMultiCommunicationModelSectionBL.
            get
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    return this.BLFileDataHead_MasterRow.SPFileRowsBLs;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (this.BLFileDataHead_MasterRow != null)
                {
                    this.BLFileDataHead_MasterRow.SPFileRowsBLs = value;
                }
            }
        }
        
		/// <summary>
		/// protected internal: only this assembly and derived types can create an instance without
		/// a connection.
		/// </summary>
		protected internal BLCountryCommunicationBS() : 
				base()
		{
		}
		
		public BLCountryCommunicationBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : 
				base(connection, infoSystem)
		{
		}
		
		public BLCountryCommunicationBS(BelriVel.Framework.Connections.BaseConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : 
				base(connection, infoSystem)
		{
		}
		
		public BLCountryCommunicationBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys) : 
				base(connection, infoSystem, keys)
		{
		}
		
		public BLCountryCommunicationBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction) : 
				base(connection, infoSystem, infoDivisa, transaction)
		{
		}
		
		public BLCountryCommunicationBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.IBaseElementRows masterCollection) : 
				base(connection, infoSystem, infoDivisa, transaction, masterCollection)
		{
		}
		
		public BLCountryCommunicationBS(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BusinessObjects.BaseBusinessKey keys) : 
				base(connection, infoSystem, infoDivisa, transaction, keys)
		{
		}
		
		/// <summary>
		/// Dichiara la Master del business object applicativo.
		/// </summary>
		public class Master : BelriVel.eFiscali.SupplyVATOperations.Objects.BLFileDataHeads
		{
		}
	}
}
