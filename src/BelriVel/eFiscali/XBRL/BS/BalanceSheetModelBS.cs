/*
 * Holds one balance sheet model: the columns of its master row, its detail collections of levels,
 * headings and linked XBRL models, and the validation rules specific to a model. Every
 * master-field property goes through BalanceSheetModel_MasterRow, so reads throw and writes are
 * ignored until a master row is loaded or created. The field, row and document validation
 * overrides add their checks after the base rules, collect every failure in one BaseExceptionList
 * and throw it once. Headings can be streamed from the data layer in the order open, move next,
 * read current, close. A static helper builds a tree of models and balance sheet items on a
 * separate connection.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.XBRL.BS
{
	using System;
	using System.Data;
	using System.IO;
	using System.ComponentModel;

	using BelriVel.Framework.Connections;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.Divisa;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.GenericDataProvider;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.Messages;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.DeserializationLevels;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.ObjectsLibrary;
	using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
	using BelriVel.eFiscali.Exceptions;
	using BelriVel.eFiscali.Messages;
	using BelriVel.eFiscali.XBRL.DL;
	using BelriVel.eFiscali.XBRL.Objects;
	
	/// <summary>
	/// Summary description for BalanceSheetModelBS.
	/// 
	/// </summary>
	[Serializable]
    public class BalanceSheetModelBS : BelriVel.Framework.BusinessObjects.BusinessObject<BalanceSheetModelDL,BalanceSheetModelDataSet,BelriVel.eFiscali.XBRL.ED.BalanceSheetModelED>
    {
        #region [BalanceSheetModelBS constructors]

        // Costruttore da nascondere
        //
        protected internal BalanceSheetModelBS() { }

        /// <summary>
        /// The constructor using the <see cref="Connection"/> and the <see cref="InfoSystem"/> parameters.
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">Info system instance</param>
        public BalanceSheetModelBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }


        /// <summary>
        /// Constructor
        /// </summary>
        public BalanceSheetModelBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) {}


        /// <summary>
        /// The constructor using the <see cref="Connection"/>, the <see cref="InfoSystem"/> and the <see cref="BaseBusinessKey"/> parameters.
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">Info system instance</param>
        /// <param name="keys">Base business key instance</param>
        public BalanceSheetModelBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys) { }

        /// <summary>
        /// The constructor using the <see cref="Connection"/> and the <see cref="InfoDivisa"/> and the <see cref="BelriVel.Framework.GenericDataProvider.GenericTransaction"/> and parameters.
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">Info system instance</param>
        /// <param name="infoDivisa">Info divisa instance</param>
        /// <param name="transaction">Generic transaction instance</param>
        public BalanceSheetModelBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction) { }

        /// <summary>
        /// Construttore
        /// </summary>
        public BalanceSheetModelBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BelriVel.Framework.BusinessObjects.IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

        /// <summary>
        /// The constructor using the <see cref="Connection"/> and the <see cref="InfoDivisa"/> and the <see cref="BelriVel.Framework.GenericDataProvider.GenericTransaction"/> and the <see cref="BaseBusinessKey"/> parameters.
        /// </summary>
        /// <param name="connection">Connection instance</param>
        /// <param name="infoSystem">Info system instance</param>
        /// <param name="infoDivisa">Info divisa instance</param>
        /// <param name="transaction">Generic Transaction instance</param>
        /// <param name="keys">Base business key instance</param>
        public BalanceSheetModelBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys) { }

        #endregion

		#region [Public fields and variables]

        /// <summary>
        /// Nome del modulo di business.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.XBRL.BS.BalanceSheetModelBS";

        /// <summary>
        /// Separation item indicator: spazio
        /// </summary>
        public const char c_SpaceSeparationItemIndicatorChar = ' ';

        /// <summary>
        /// Separation item indicator: punto
        /// </summary>
        public const char c_DotSeparationItemIndicatorChar = '.';

        /// <summary>
        /// Separation item indicator: trattino
        /// </summary>
        public const char c_MinusSeparationItemIndicatorChar = '-';

        /// <summary>
        /// Separation item indicator: barra
        /// </summary>
        public const char c_SlashSeparationItemIndicatorChar = '/';

        /// <summary>
        /// Separation item indicator: pipe
        /// </summary>
        public const char c_PipeSeparationItemIndicatorChar = '|';
		#endregion

        #region [Private fields and variables]
        private BelriVel.eFiscali.XBRL.Objects.BalanceSheetModels balanceSheetModels; // Master collection
        /// <summary>
        /// Backing store for the BalanceSheetModels property. It is a plain reference set through
        /// that property's setter, and IsEmpty counts its entries.
        /// </summary>
        private BelriVel.eFiscali.XBRL.Objects.BalanceSheetModels _BalanceSheetModels; // Master collection
        /// <summary>
        /// Starts as true and is read only by CustomValidateDocument, where it gates the
        /// File.Exists test on TaxonomyLink.
        /// </summary>
        private bool enableCheckTaxonomyFileExistence = true;
        #endregion

        #region [Public Properties]

        /// <summary>
        /// Setting this to false skips only the taxonomy file existence test in
        /// CustomValidateDocument. The level count, character total and XBRL link checks still run
        /// whatever this holds.
        /// </summary>
        public bool EnableCheckTaxonomyFileExistence
        {
            get
            {
                return enableCheckTaxonomyFileExistence;
            }
            set
            {
                enableCheckTaxonomyFileExistence = value;
            }
        }

        /// <summary>
        /// Restituisce il carattere di separazione degli item.
        /// </summary>
        public char SeparationItemChar
        {
            // Maps the stored SeparationItemIndicator to one of the five separator constants. For
            // example, Punto yields '.' and Pipe yields '|'. Reading SeparationItemIndicator
            // throws when no master row is loaded, so this property does too.
            get
            {
                char separationItem = '\0';

                switch(this.SeparationItemIndicator)
                {
                    case SeparationItemIndicator.Spazio:
                        separationItem = c_SpaceSeparationItemIndicatorChar;
                        break;

                    case SeparationItemIndicator.Punto:
                        separationItem = c_DotSeparationItemIndicatorChar;
                        break;

                    case SeparationItemIndicator.Meno:
                        separationItem = c_MinusSeparationItemIndicatorChar;
                        break;

                    case SeparationItemIndicator.Barra:
                        separationItem = c_SlashSeparationItemIndicatorChar;
                        break;

                    case SeparationItemIndicator.Pipe:
                        separationItem = c_PipeSeparationItemIndicatorChar;
                        break;
                    // Any indicator value outside the five named cases leaves the result at '\0'.
                    // A '\0' return therefore means no separator character matched, not a space.
                    default:
                        break;
                }

                return separationItem;
            }
        }

        /// <summary>
        /// Restituisce il numero di caratteri corrispondenti alla somma dei livelli di tutto il modello
        /// contrasegnati come elementari.
        /// </summary>
        /// <returns>AlrilixInt</returns>
        public AlrilixInt SumOfLevelsCharactersNumber()
        {
            // The total comes from the data layer, using the current connection and transaction
            // and this model's code and company group. It is not summed from the in-memory
            // BalanceSheetModelLevelss, unlike the total checked in
            // ValidateLevelsCharacterNumberConsistency.
            return base.BusinessObjectDataLayerInstance.SumOfLevelsCharactersNumber(base.ConnectionInstance, base.TransactionInstance, this.BalanceSheetModelCode, this.CompanyGroupCode);
        }

        /// <summary>
        /// Stato di persistenza del modello
        /// </summary>
        public bool IsPersistent
        {
            get
            {
                bool isPersistent = false;
                // A missing dataset or an empty BalanceSheetModel table counts as not persistent.
                // Otherwise only the first master row's RowState decides.
                if(this.DocumentAlrilixDataSet != null && this.DocumentAlrilixDataSet.BalanceSheetModel.Rows.Count > 0)
                {
                    // Added gives false. Unchanged, Modified and Deleted all give true, so a
                    // loaded row that was then edited or marked for deletion still reports as
                    // persistent.
                    isPersistent = !this.DocumentAlrilixDataSet.BalanceSheetModel[0].RowState.Equals(DataRowState.Added);
                }

                return isPersistent;
            }
        }

        /// <summary>
        /// Stato del modello: true se non contiene voci di bilancio
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Counts the collection held in _BalanceSheetModels, which must already be
                // assigned for this read to work. A count of zero means the model has no entries.
                return (this.BalanceSheetModels.Count <= 0);
            }
        }

        /// <summary>
        /// Verifica l'esistenza di un legame ad una cella del modello XBRL
        /// </summary>
        /// <param name="balanceSheetCodeXbrlLinked">Elemento XBRL associato</param>
        /// <returns>Esito verifica</returns>
        public bool HasXbrlModelLinked(string balanceSheetCodeXbrlLinked)
        {
            // Chiave primaria dell'oggetto BalanceSheetLinkedXBRLModel
            BalanceSheetLinkedXBRLModelKey primaryKey = new BalanceSheetLinkedXBRLModelKey();
            // The lookup key combines this model's company group and code with the XBRL code being
            // searched. Reading CompanyGroupCode or BalanceSheetModelCode throws if no master row
            // is loaded.
            primaryKey.CompanyGroupCode = this.CompanyGroupCode;
            primaryKey.BalanceSheetModelCode = this.BalanceSheetModelCode;
            primaryKey.BalanceSheetCodeXBRLLinked = balanceSheetCodeXbrlLinked;

            // Ricerca il manifesto XBRL nella lista dei manifesti associati al modello
            IBaseElementItemRow balanceSheetLinkedXBRLModel = this.BalanceSheetLinkedXBRLModels.Find(primaryKey);
            // True only when the in-memory BalanceSheetLinkedXBRLModels collection holds a row
            // with exactly this three-part key. Any other case yields null from Find and so
            // returns false.
            return (balanceSheetLinkedXBRLModel != null);
        }

        #endregion

        #region [Private Methods]

        /// <summary>
        /// Resetta i campi legati al modello di bilancio XBRL
        /// </summary>
        private void ResetLinkedXBRLBalanceSheetFields()
        {
            // Runs whenever the XBRL flag field changes, and looks at the flag's new value. When
            // the flag is now true, every linked XBRL model row is deleted.
            if (this.BalanceSheetXBRLFlag.IsTrue)
            {
                this.BalanceSheetLinkedXBRLModels.DeleteAllItems();
            }
            else
            {
                // When the flag is now false, the taxonomy path is cleared. A null TaxonomyLink
                // also means the file existence check in CustomValidateDocument is skipped,
                // because that check ignores null or empty paths.
                this.TaxonomyLink = null;
            }
        }

        /// <summary>
        /// Verifica se il modello di bilancio è un modello legato al modello XBRL
        /// </summary>
        private AlrilixBool ValidateLinkedXBRLBalanceModel(string balanceModelCode)
        {
            // Defaults to true, so a code that matches no model in this company group passes. Only
            // a model that is found and has BalanceSheetXBRLFlag false produces false.
            AlrilixBool isXbrlModel = true;

            // A separate business object performs the lookup, so Read loads the referenced model
            // into that instance and leaves this object's own document as it is. It shares this
            // object's connection, system info and transaction.
            BalanceSheetModelBS BalanceSheetModelBS = (BalanceSheetModelBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            BalanceSheetModelKey balanceSheetModelKey = new BalanceSheetModelKey();

            // Ricerca per chiave primaria 
            balanceSheetModelKey.CompanyGroupCode = this.CompanyGroupCode;
            // The referenced model is searched in this model's company group only. A model with
            // the same code in another group is not considered.
            balanceSheetModelKey.BalanceSheetModelCode = balanceModelCode;
            BalanceSheetModelBS.Read(balanceSheetModelKey);

            // The null test on CurrentKey after Read is what separates a found model from a
            // missing one. When it is null, the default true is returned.
            if (BalanceSheetModelBS.CurrentKey != null)
            {
                isXbrlModel = BalanceSheetModelBS.BalanceSheetXBRLFlag;
            }

            return isXbrlModel;
        }

        /// <summary>
        /// Verifica che il numero di livelli inseriti corrisponda a quanto contenuto nella collection
        /// un'alta collection e quello paramteri (agendo sulle propriet del modello di bilancio)
        /// </summary>
        private bool ValidateLevelsNumberConsistency()
        {
            bool isOk = true;
            // The number of level rows must equal MaxNumberLevelsManaged exactly. For example,
            // with a limit of 4, three level rows fail and five level rows fail; only four pass.
            if (this.BalanceSheetModelLevelss.Count != this.MaxNumberLevelsManaged)
            {
                isOk = false;
            }

            return isOk;
        }

        /// <summary>
        /// Esegue la validazione del numero caratteri inseriti dei vari livelli con quanto inserito nei parametri generali
        /// </summary>
        private bool ValidateLevelsCharacterNumberConsistency()
        {
            bool isOk = true;

            // The AlrilixInt accumulator starts at zero, so a model with no level rows sums to 0
            // and passes only when MaxCharacterNumber is 0.
            AlrilixInt calculatedMaxCharacterNumber = (AlrilixInt)0;
            foreach (BalanceSheetModelLevels balanceSheetModelLevels in this.BalanceSheetModelLevelss)
            {
                // Adds each level's CharacterNumber. For example, levels of 2, 3 and 4 characters
                // total 9.
                calculatedMaxCharacterNumber += balanceSheetModelLevels.CharacterNumber;
            }

            // The sum must equal MaxCharacterNumber exactly; a shortfall fails just as an excess
            // does. With the 2, 3 and 4 example, MaxCharacterNumber must be 9.
            if (calculatedMaxCharacterNumber != this.MaxCharacterNumber)
            {
                isOk = false;
            }

            return isOk;
        }

		private bool ValidateLinkedXBRLModel()
		{
			// Asks the data layer whether the current key is linked as XBRL. Only a model reported
			// as linked must keep BalanceSheetXBRLFlag set; an unlinked model passes whatever its
			// flag says.
			if (this.BusinessObjectDataLayerInstance.IsModelLinkedAsXBRL(this.ConnectionInstance, this.CurrentKey))
			{
				// A linked model whose flag was cleared is the single case that returns false.
				// CustomValidateDocument then adds XbrlBalanceSheetModelLinkedException for it.
				if (this.BalanceSheetXBRLFlag == false)
				{
					return false;
				}
			}

			return true;
		}

        #endregion

        #region [Protected methods]
        /// <summary>
        /// Row-level validation. The base rules run first, then heading rows are checked for
        /// clashing positions.
        /// </summary>
        protected override void CustomValidateRow(BelriVel.Framework.DataProvider.AlrilixDataRow row, string tableAlias, ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIgnore)
        {
            // If the base rules throw, the duplicate check below never runs for this row.
            base.CustomValidateRow(row, tableAlias, ref warningToIgnore);

            //--- Eventuali eccezioni ---
            BelriVel.eFiscali.Exceptions.ApplicationException appEx = null; 
            // Collects every duplicate found, so one validation call reports all clashes for the
            // row instead of stopping at the first one.
            BaseExceptionList exceptions = new BaseExceptionList();

            //--- Validazione della tabella voci di bilancio ---
            if(tableAlias.Equals(this.DocumentAlrilixDataSet.BalanceSheetModelHeading.TableName))
            {
                // Deve essere unico per intestazione e numero riga
                foreach(BalanceSheetModelHeading heading in this.BalanceSheetModelHeadings)
                {
                    // The row under validation is skipped by comparing LineNumber, which is
                    // treated as each heading's own identity here. A heading sharing the row's
                    // LineNumber is therefore never reported, even if its other values match.
                    if (!heading.LineNumber.Equals(row[this.DocumentAlrilixDataSet.BalanceSheetModelHeading.LineNumberColumn.ColumnName]))
                    {
                        // A clash needs the same HeadingLineNumber and the same
                        // HeadingTypeIndicator, checked here, and then the same PositionNumber,
                        // checked next.
                        if (heading.HeadingLineNumber.Equals(row[this.DocumentAlrilixDataSet.BalanceSheetModelHeading.HeadingLineNumberColumn.ColumnName]) &&
                            heading.HeadingTypeIndicator.Equals(row[this.DocumentAlrilixDataSet.BalanceSheetModelHeading.HeadingTypeIndicatorColumn.ColumnName]))
                        {
                            if (heading.PositionNumber.Equals(row[this.DocumentAlrilixDataSet.BalanceSheetModelHeading.PositionNumberColumn.ColumnName]))
                            {
                                // One exception is added for each clashing heading, carrying that
                                // heading's position, heading line and type. Two other headings in
                                // the same spot therefore give two entries.
                                appEx = new XbrlBalanceSheetDuplicatedHeadingException(heading.PositionNumber.ToString(),
                                                                                       heading.HeadingLineNumber.ToString(),
                                                                                       heading.HeadingTypeIndicator.ToString());
                                exceptions.Add(appEx);
                            }
                        }   
                    }
                }
            }

            // Eccezioni
            if (exceptions.Count > 0)
            {
                // The whole list is thrown as one exception. It is thrown only when at least one
                // clash was found.
                throw exceptions;
            }
        }

        /// <summary>
        /// Checks two specific columns, matched by column name. Every other field gets only the
        /// base rules.
        /// </summary>
        protected override void CustomValidateField(string fieldAlias, AlrilixDataRow row, string tableAlias, ref WarningMessageLogList warningToIgnore, object fieldValue)
        {
            base.CustomValidateField(fieldAlias, row, tableAlias, ref warningToIgnore, fieldValue);

            //--- Eventuali eccezioni ---
            BelriVel.eFiscali.Exceptions.ApplicationException appEx = null;
            BaseExceptionList exceptions = new BaseExceptionList();

            // string.Compare with no options compares culture-sensitively and case-sensitively.
            // The alias must therefore match the column name exactly in case.
            if (string.Compare(fieldAlias, this.DocumentAlrilixDataSet.BalanceSheetLinkedXBRLModel.BalanceSheetCodeXBRLLinkedColumn.ColumnName) == 0)
            {
                // The linked XBRL code must name a model flagged as XBRL in this company group. A
                // code that names no model passes, as ValidateLinkedXBRLBalanceModel returns true
                // for it. Convert.ToString turns a null value into an empty string before the
                // lookup.
                if (ValidateLinkedXBRLBalanceModel(Convert.ToString(fieldValue)).IsFalse)
                {
                    // The message receives the rejected code and this model's company group.
                    // Reading CompanyGroupCode here needs the master row.
                    appEx = new BalanceSheetModelException(ApplicationErrors.BalanceSheetModelNotXbrlModel, new string[] { Convert.ToString(fieldValue), CompanyGroupCode });
                    exceptions.Add(appEx);

                } 
            }

            if (string.Compare(fieldAlias, this.DocumentAlrilixDataSet.BalanceSheetModel.ElementaryLevelsNumberColumn.ColumnName) == 0)
            {
                // Only a strictly greater value fails. For example, 5 with MaxNumberLevelsManaged
                // 4 is rejected, while 4 is accepted. Convert.ToInt32 turns a null value into 0,
                // which passes whenever the limit is zero or more.
                if ((AlrilixInt)Convert.ToInt32(fieldValue) > MaxNumberLevelsManaged)
                {
                    appEx = new BalanceSheetModelException(ApplicationErrors.BalanceSheetModelExceedsMaxLevels);
                    exceptions.Add(appEx);
                } 
            }

            // Eccezioni
            if (exceptions.Count > 0)
            {
                // Both field checks add to the same list, which is thrown once when it holds at
                // least one entry.
                throw exceptions;
            }
        }

        /// <summary>
        /// Whole-document checks, run after the base document validation. All four checks are
        /// evaluated even when an earlier one fails, so the thrown list can carry up to four
        /// errors.
        /// </summary>
        protected override void CustomValidateDocument(ref WarningMessageLogList warningToIgnore)
        {
            base.CustomValidateDocument(ref warningToIgnore);

            //--- Eventuali eccezioni ---
            BelriVel.eFiscali.Exceptions.ApplicationException appEx = null;
            BaseExceptionList exceptions = new BaseExceptionList();

			// Verifica la coerenza del numero di livelli associati
            if (!ValidateLevelsNumberConsistency())
            {
                // The message carries the actual level row count and the expected
                // MaxNumberLevelsManaged, for example "3" and "4", so both values appear in the
                // reported error.
                appEx = new BalanceSheetModelException(ApplicationErrors.BalanceSheetModelLevelsNumberInconsistency, new string[] { this.BalanceSheetModelLevelss.Count.ToString(), this.MaxNumberLevelsManaged.ToString() });
                exceptions.Add(appEx);
            }

			// Verifica che la somma del numero dei caratteri dei livelli associati corrisponda a quanto indicato dal parametro dei caratteri totali
			// esclusa la parte relativa all'intestazione
			if (!ValidateLevelsCharacterNumberConsistency())
			{
				// Raised when the level widths do not add up to MaxCharacterNumber. It carries no
				// values, unlike the level count error.
				appEx = new LevelsCharacterNumberConsistencyValidationFailed();
				exceptions.Add(appEx);
			}

			// Per poter essere un modello collegato con XBRL devono essere indicate delle specifiche obbligatorie
			if (!ValidateLinkedXBRLModel())
			{
				// Raised when the data layer reports the model as linked to XBRL but
				// BalanceSheetXBRLFlag is not set.
				appEx = new XbrlBalanceSheetModelLinkedException();
				exceptions.Add(appEx);
			}

            // Verifica dell'esistenza di un file di sistema
            if(enableCheckTaxonomyFileExistence && !string.IsNullOrEmpty(this.TaxonomyLink) && !File.Exists(this.TaxonomyLink))
            {
                // Reached only when the check is enabled and TaxonomyLink is non-empty.
                // File.Exists returns false instead of throwing for a missing file, a malformed
                // path or a path the process may not access, so all of these end up here as
                // FileNotExistException.
                appEx = new FileNotExistException(this.TaxonomyLink);
                exceptions.Add(appEx);
            }
            
            // Eccezioni
            if (exceptions.Count > 0)
            {
                // Every collected failure is thrown together. If the list is empty the document
                // passes.
                throw exceptions;
            }
        }

        /// <summary>
        /// Member on the basis or modifying any related field to the model of balance sheet
        /// </summary>
        /// <param name="e">MappingFieldChangeEventArgs instance</param>
        protected override void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
        {
            // Base handling runs first. The two reactions below identify the changed field by
            // column name only, not by the table it belongs to.
            base.OnMappingFieldChanged(e);

            // A change of the XBRL flag in either direction removes the data tied to the other
            // state, through ResetLinkedXBRLBalanceSheetFields.
            if (e.FieldAlias.Equals(this.DocumentAlrilixDataSet.BalanceSheetModel.BalanceSheetXBRLFlagColumn.ColumnName))
            {
                ResetLinkedXBRLBalanceSheetFields();
            }

            // The cast to BalanceSheetModelHeading is evaluated only when the alias matches the
            // heading FieldCode column, because && stops at a false first operand. Clearing
            // FieldCode to null puts FieldCharacterNumber back to the default declared in
            // Definition for that column.
            if(e.FieldAlias.Equals(this.DocumentAlrilixDataSet.BalanceSheetModelHeading.FieldCodeColumn.ColumnName) && ((BalanceSheetModelHeading)e.Row).FieldCode == null)
            {
                ((BalanceSheetModelHeading)e.Row).FieldCharacterNumber = (AlrilixInt)Definition.BalanceSheetModelHeading_FieldCharacterNumber.DefaultValue;
            }
        }
        
        #endregion
		
		#region [Public Methods]

		/// <summary>
		/// Return the iterator of model rows associated to the balance sheet
		/// </summary>
        /// <param name="balanceSheetModelCode">The balance sheet code</param>
        /// <param name="companyGroupCode">The company group code</param>
		public void OpenBalanceSheetModelHeadingIterator(string balanceSheetModelCode, string companyGroupCode)
		{
			// Pulizia resto oggetto
			this.New();

			// Open iterator
			this.BusinessObjectDataLayerInstance.OpenBalanceSheetModelHeadingIterator(this.ConnectionInstance, balanceSheetModelCode, companyGroupCode);
		}

		/// <summary>
		/// Move next if possible
		/// </summary>
		/// <returns>True if movable next</returns>
		public bool MoveNextBalanceSheetModelHeading()
		{
            // Valid only after OpenBalanceSheetModelHeadingIterator. That method first calls New()
            // to clear this object, then opens the data layer reader on ConnectionInstance for the
            // given model code and company group. A true result means
            // CurrentBalanceSheetModelHeading can be read.
            return base.BusinessObjectDataLayerInstance.MoveNext();
		}

		/// <summary>
		/// Current balance sheet model heading pointed by iterator
		/// </summary>
		public BalanceSheetModelHeading CurrentBalanceSheetModelHeading
		{
			// Each read builds a fresh BalanceSheetModelHeading from the reader's current record.
			// Two reads of the same record therefore give two distinct objects with equal values.
			// Read it only after MoveNextBalanceSheetModelHeading has returned true.
			get
			{
				BalanceSheetModelHeading item = null;

                AlrilixDataReader reader = this.BusinessObjectDataLayerInstance.Current;

				// The heading is created through the framework factory with this object's
				// connection and transaction. It is not added to this object's own
				// BalanceSheetModelHeadings collection.
				item = BelriVel.Framework.Factory.Factory.CreateInstance<BalanceSheetModelHeading>(ConnectionInstance, TransactionInstance);
				// Convert.ToString turns a database null into an empty string, so the text columns
				// never come back null from this property.
				item.BalanceSheetModelCode = Convert.ToString(reader["BalanceSheetModelCode"]);
				item.CompanyGroupCode = Convert.ToString(reader["CompanyGroupCode"]);
				// Convert.ToBoolean, and Convert.ToInt32 on the lines below, throw
				// InvalidCastException on a database null. Every numeric and flag column must
				// therefore hold a value in the stored row.
				item.CompressionFlag = Convert.ToBoolean(reader["CompressionFlag"]);
				item.FieldCharacterNumber = Convert.ToInt32(reader["FieldCharacterNumber"]);
				item.FieldLabel = Convert.ToString(reader["FieldLabel"]);
				item.HeadingLineNumber = Convert.ToInt32(reader["HeadingLineNumber"]);
				// The stored integer is cast straight to HeadingTypeIndicator. A number with no
				// named enum member still produces a value of the enum type.
				item.HeadingTypeIndicator = (HeadingTypeIndicator)Convert.ToInt32(reader["HeadingTypeIndicator"]);
				item.LineNumber = Convert.ToInt32(reader["LineNumber"]);
				item.PositionNumber = Convert.ToInt32(reader["PositionNumber"]);
				item.RepetitionNumber = Convert.ToInt32(reader["RepetitionNumber"]);
				item.TableCode = Convert.ToString(reader["TableCode"]);
				// FieldCode comes through Convert.ToString like the other text columns, so an
				// empty column gives an empty string here, not null.
				item.FieldCode = Convert.ToString(reader["FieldCode"]);

				return item;
			}
        }

		/// <summary>
		/// Close iterator
		/// </summary>
		public void CloseBalanceSheetModelHeading()
		{
            // Ends the iteration opened by OpenBalanceSheetModelHeadingIterator by closing the
            // data layer iterator. Call it after the last MoveNextBalanceSheetModelHeading.
            base.BusinessObjectDataLayerInstance.CloseIterator();
        }

        /// <summary>
        /// Restituisce se il modello di bilncio è presente nella lista dei modelli usati nella definizione delle 
        /// voci di bilancio
        /// </summary>
        /// <returns></returns>
        public AlrilixBool IsModelBalanceSheetUsed()
        {
            // A separate ItemBalanceSheetBS, sharing this object's connection, system info and
            // transaction, answers the question. This object only supplies its own key.
            ItemBalanceSheetBS ItemBalanceSheetBS = (ItemBalanceSheetBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
            BalanceSheetModelKey balanceSheetModelKey = new BalanceSheetModelKey();

            // The key reads CompanyGroupCode and BalanceSheetModelCode, so a master row must be
            // loaded before this method is called.
            balanceSheetModelKey.CompanyGroupCode = this.CompanyGroupCode;
            balanceSheetModelKey.BalanceSheetModelCode = this.BalanceSheetModelCode;

            return ItemBalanceSheetBS.IsModelBalanceSheetUsed(balanceSheetModelKey);
        }

        /// <summary>
        /// Restituisce il nodo principale latore dell'albero modelli di bilancio. 
        /// Vengono considerati solo i modelli di bilancio appartenenti ad un determinato gruppo aziendale.
        /// </summary>
        /// <param name="connection">Connessione corrente</param>
        /// <param name="infoSystem">Campi di sistema correnti</param>
        /// <param name="companyGroupCode">Gruppo aziendale</param>
        /// <returns>TreeNodes</returns>
        public static TreeNodes CreateModelsItemsTreeNodes(BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem, string companyGroupCode)
        {
            // Builds the tree in two passes over a copy of the given connection. First, every
            // model of the company group becomes a direct child of the root. Then every balance
            // sheet item is attached under the parent key reported for it. The caller's connection
            // itself is never opened here.
            BusinessKeyRootNode rootNode = new BusinessKeyRootNode("root");
            // Fixed text shown on the top node. It is not taken from any model or item.
            rootNode.Value = "Voci bilancio";
            BusinessKeyNode childNode = null;

            BalanceSheetModelKey balanceSheetModelKey = null;
            // This instance receives the iterator's data on each MoveNext. The explicit cast of
            // null selects the factory overload that takes a GenericTransaction, so the reads run
            // without a transaction.
            BalanceSheetModelBS balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, connection, infoSystem, (BelriVel.Framework.GenericDataProvider.GenericTransaction)null);
            BalanceSheetModelIterator balanceSheetModelIterator = null;

            // A copy of the caller's connection, so both passes run on their own connection
            // instead of the one passed in.
            Connection alternativeConnection = new Connection(connection);

            try
            {
                // Apre una connessione alternativa per il recupero dei dati
                alternativeConnection.Open();

                // Crea l'iteratore e gli passa una reference del businessobject per il modello extype
                balanceSheetModelIterator = new BalanceSheetModelIterator(alternativeConnection, balanceSheetModelBS);

                // Filtri
                BalanceSheetModelWhereXbrlCompanyGroupCode balanceSheetModelWhereXbrlCompanyGroupCode = new BalanceSheetModelWhereXbrlCompanyGroupCode();
                // Models are limited to the requested company group.
                balanceSheetModelWhereXbrlCompanyGroupCode.CompanyGroupCode = companyGroupCode;
                // With OnlyXbrlModel false, models without the XBRL flag enter the tree too.
                balanceSheetModelWhereXbrlCompanyGroupCode.OnlyXbrlModel = false;

                // Apre il recordset di dati con la stessa connessione con la quale verranno ricavate le altre informazioni utilizzando il livello di deserializzazione master
                balanceSheetModelIterator.Open(balanceSheetModelWhereXbrlCompanyGroupCode, DeserializationLevel.MasterNoExternals);

                // After each successful MoveNext, the current model's values are read back from
                // balanceSheetModelBS. The iterator was built with a reference to that instance.
                while(balanceSheetModelIterator.MoveNext())
                {
                    // A new key is built for every model, so each node keeps its own key object
                    // instead of sharing one that later rows would overwrite.
                    balanceSheetModelKey = new BalanceSheetModelKey();
                    balanceSheetModelKey.CompanyGroupCode = balanceSheetModelBS.CompanyGroupCode;
                    balanceSheetModelKey.BalanceSheetModelCode = balanceSheetModelBS.BalanceSheetModelCode;

                    // Nodo chiave
                    childNode = new BusinessKeyNode(balanceSheetModelKey);
                    // Model nodes show only the model code, unlike item nodes, which also show a
                    // description.
                    childNode.Value = balanceSheetModelBS.BalanceSheetModelCode;
                    rootNode.Add(childNode);
                }

                // Chiusura iteratore
                balanceSheetModelIterator.Close();
                // On success the connection is only closed, not disposed, because the second pass
                // opens the same object again.
                alternativeConnection.Close();
            }
            catch (Exception)
            {
                // Eventuale chiusura dell'iterator
                if(balanceSheetModelIterator != null)
                    balanceSheetModelIterator.Close();
                
                // On failure the iterator and the connection are closed and the connection
                // disposed. Then "throw;" rethrows the original exception with its stack trace
                // intact.
                if(alternativeConnection != null)
                {
                    alternativeConnection.Close();
                    alternativeConnection.Dispose();
                }

                throw;
            }

			// Recupera i dati relativi a tutte le voci di bilancio recuperando le informazioni necessarie anche alla costruzione dell'albero delle voci
            TreeNodes tree = null;
            ItemBalanceSheetKey itemBalanceSheetKeyParent = null;
            ItemBalanceSheetKey itemBalanceSheetKeyChild = null;

            ItemBalanceSheetBS itemBalanceSheetBS = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, connection, infoSystem, (BelriVel.Framework.GenericDataProvider.GenericTransaction)null);
			itemBalanceSheetBS.AutoDecodField = false;
			itemBalanceSheetBS.AutoValidateField = false;
			itemBalanceSheetBS.AutoValidateRow = false;

			ItemBalanceSheetBS alternativeItemBalanceSheetBS = null;

			try
			{
                // Reopens the connection object that was closed at the end of the first pass.
                alternativeConnection.Open();

				// The item reader runs on the alternative connection. Its automatic field
				// decoding, field validation and row validation are switched off before any row is
				// read.
				alternativeItemBalanceSheetBS = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, alternativeConnection, infoSystem, (BelriVel.Framework.GenericDataProvider.GenericTransaction)null);
			    alternativeItemBalanceSheetBS.AutoDecodField = false;
			    alternativeItemBalanceSheetBS.AutoValidateField = false;
			    alternativeItemBalanceSheetBS.AutoValidateRow = false;

				// Ouverture iterator
				TreeNodesItemSheetParameters treeItemSheetParams = new TreeNodesItemSheetParameters();
			    // Only items of the requested company group are read.
			    treeItemSheetParams.CompanyGroupCode = companyGroupCode;
                alternativeItemBalanceSheetBS.OpenItemBalanceSheet(treeItemSheetParams);

                // Receives each item's description through the ref parameter below. It is
                // overwritten on every row, so only the current row's text is used.
                string itemBalanceSheetDescription = string.Empty;
                while(alternativeItemBalanceSheetBS.MoveNext())
                {
                    // New child and parent keys for every row, so each node holds its own key
                    // rather than one shared object.
                    itemBalanceSheetKeyChild = new ItemBalanceSheetKey();
                    itemBalanceSheetKeyParent = new ItemBalanceSheetKey();

                    // Fills the child key, the parent key and the description from the current row
                    // of the open item reader.
                    alternativeItemBalanceSheetBS.CurrentChildItemBalanceSheet(itemBalanceSheetKeyChild, itemBalanceSheetKeyParent, ref itemBalanceSheetDescription);

                    // Nodo chiave
                    childNode = new BusinessKeyNode(itemBalanceSheetKeyChild);
                    // The node text is the item code, a spaced hyphen and the description. For
                    // example, code 10 with description Cash becomes "10 - Cash".
                    childNode.Value = itemBalanceSheetKeyChild.BalanceSheetItemCode + " - " + itemBalanceSheetDescription;

                    // Aggiunge il nodo al root usando la chiave del padre
                    rootNode.Add(childNode, itemBalanceSheetKeyParent);
                }

                // Chiusura alternativeConnection
                alternativeConnection.Close();
                // On success the connection is closed and also disposed here, so the copy cannot
                // be used after this method returns.
                alternativeConnection.Dispose();

                // Tree
                tree = new TreeNodes(rootNode);

			}
			catch(Exception)
			{
				// Eventuale chiusura dell'iterator
				if(alternativeItemBalanceSheetBS != null)
					alternativeItemBalanceSheetBS.CloseItemBalanceSheet();
				
				// On failure the item reader is closed if it was created, and the connection is
				// closed and disposed before the exception is rethrown unchanged.
				if(alternativeConnection != null)
				{
					alternativeConnection.Close();
					alternativeConnection.Dispose();
				}

				throw;
			}

            // A tree is returned only when both passes succeed; any failure is rethrown. A normal
            // return therefore always carries the tree built over the root.
            return tree;
        }

        /// <summary>
        /// Finds a heading row in the in-memory BalanceSheetModelHeading table by table code, field
        /// code and heading type, using a DataTable.Select filter. It returns the first match, or
        /// null when there is none.
        /// </summary>
        public BalanceSheetModelHeadingRow GetBalanceSheetModelHeadingRow(string tableCode, string fieldCode, HeadingTypeIndicator headingTypeIndicator)
        {
            BalanceSheetModelHeadingRow headingRow = null;

            DataRow[] rowToFind;
            string filter = null;

            // Null codes are treated as empty strings. Single quotes are doubled, as DataColumn
            // expression syntax requires for string literals. For example, a table code O'K
            // becomes 'O''K' in the filter.
            filter = this.DocumentAlrilixDataSet.BalanceSheetModelHeading.TableCodeColumn.ColumnName + " = '" + (tableCode ?? string.Empty).Replace("'", "''") + "' and ";
            filter += this.DocumentAlrilixDataSet.BalanceSheetModelHeading.FieldCodeColumn.ColumnName + " = '" + (fieldCode ?? string.Empty).Replace("'", "''") + "' and ";
            // The enum is written as its integer value without quotes, so the column is compared
            // as a number.
            filter += this.DocumentAlrilixDataSet.BalanceSheetModelHeading.HeadingTypeIndicatorColumn.ColumnName + " = " + (int)headingTypeIndicator;

            // Select with only a filter expression returns current rows, so rows marked Deleted
            // never match.
            rowToFind = this.DocumentAlrilixDataSet.BalanceSheetModelHeading.Select(filter);
            if (rowToFind.Length > 0)
            {
                // When several rows match, only the first one in the order Select returns them is
                // used.
                headingRow = (BalanceSheetModelHeadingRow)rowToFind[0];
            }

            return headingRow;
        }

		/// <summary>
		/// Remove the model of balance sheet indicated in the parameters.
		/// </summary>
		/// <param name="parameters">All the parameters necessary for the remove</param>
        public void RemoveAll(RemoveAllCompanyGroupBalanceSheetModelParams parameters)
		{
			// The whole removal is carried out by the data layer with the current connection,
			// system info and transaction. The parameters object decides what is removed.
			BusinessObjectDataLayerInstance.RemoveAll(ConnectionInstance, InfoSystemInstance, TransactionInstance, parameters);
		}

        #endregion

		#region [Public properties]

		#region [BalanceSheetModel master collection]

        /// <summary>
        /// The master collection; MappingElement's second argument is true here, unlike on the
        /// detail collections below. Getter and setter only read and write _BalanceSheetModels.
        /// </summary>
        [Bindable(false)]
        [Browsable(false)]
        [MappingElement("BalanceSheetModel", true)]
        public BalanceSheetModels BalanceSheetModels
        {
            get
            {
                return _BalanceSheetModels;

            }
            set
            {
                _BalanceSheetModels = value;

            }
        }

        #endregion
		
		#region [BalanceSheetModel master fields]

        /// <summary>
        /// A typed view of the base MasterRow. It is null when no master row exists, and every
        /// property below checks for that before touching a column.
        /// </summary>
        protected 
            virtual BalanceSheetModel BalanceSheetModel_MasterRow
        {
            get
            {
                // A master row of a different type makes this cast throw InvalidCastException,
                // while a null master row passes through as null.
                return (BalanceSheetModel)this.MasterRow;
            }
        }

		#region [BalanceSheetModelCode]

        /// <summary>
        /// Every master-field property follows the same rule. Reading with no master row throws
        /// AlrilixException with UnmatchedBalanceSheetModelClassName, and writing with no master
        /// row does nothing. This code is one half of the model key built throughout the class.
        /// </summary>
        [MappingField("BalanceSheetModel","BalanceSheetModelCode")]
        public string BalanceSheetModelCode
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.BalanceSheetModelCode;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.BalanceSheetModelCode = value;
                }
            }
		}

		#endregion
		
		#region [BalanceSheetModelDescription]

        /// <summary>
        /// Free-text description on the master row, following the same rule: reads throw and writes
        /// are ignored without a master row.
        /// </summary>
        [MappingField("BalanceSheetModel","BalanceSheetModelDescription")]
        public string BalanceSheetModelDescription
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.BalanceSheetModelDescription;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.BalanceSheetModelDescription = value;
                }
            }
		}

		#endregion
		
		#region [BalanceSheetXBRLFlag]

        /// <summary>
        /// Read by ResetLinkedXBRLBalanceSheetFields and ValidateLinkedXBRLModel on this model.
        /// Other models' ValidateLinkedXBRLBalanceModel reads it through a separate instance.
        /// </summary>
        [MappingField("BalanceSheetModel","BalanceSheetXBRLFlag")]
        public AlrilixBool BalanceSheetXBRLFlag
		{
            get
            {
                if (this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.BalanceSheetXBRLFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.BalanceSheetXBRLFlag = value;
                }
            }			
		}

		#endregion
		
		#region [ComebackDescriptionFlag]

        /// <summary>
        /// Passes the master row's ComebackDescriptionFlag straight through; no logic in this class
        /// reads it.
        /// </summary>
        [MappingField("BalanceSheetModel","ComebackDescriptionFlag")]
        public AlrilixBool ComebackDescriptionFlag
		{
            get
            {
                if (this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.ComebackDescriptionFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.ComebackDescriptionFlag = value;
                }
            }
		}

		#endregion
		
		#region [ComebackValueFlag]

        /// <summary>
        /// Passes the master row's ComebackValueFlag straight through; no logic in this class reads
        /// it.
        /// </summary>
        [MappingField("BalanceSheetModel","ComebackValueFlag")]
        public AlrilixBool ComebackValueFlag
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.ComebackValueFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.ComebackValueFlag = value;
                }
            }
		}

		#endregion
		
		#region [CompanyGroupCode]

        /// <summary>
        /// The other half of the model key. It is also sent to the data layer and into error
        /// messages, so those paths need a master row present before they run.
        /// </summary>
        [MappingField("BalanceSheetModel","CompanyGroupCode")]
        public string CompanyGroupCode
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.CompanyGroupCode;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.CompanyGroupCode = value;
                }
            }
		}

		#endregion
		
		#region [ElementaryLevelsNumber]

        /// <summary>
        /// Checked in CustomValidateField, where a value greater than MaxNumberLevelsManaged is
        /// rejected.
        /// </summary>
        [MappingField("BalanceSheetModel","ElementaryLevelsNumber")]
        public AlrilixInt ElementaryLevelsNumber
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.ElementaryLevelsNumber;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.ElementaryLevelsNumber = value;
                }
            }
		}

		#endregion
		
		#region [FootAlignmentIndicator]

        /// <summary>
        /// Footer alignment setting stored on the master row; it is not validated here.
        /// </summary>
        [MappingField("BalanceSheetModel","FootAlignmentIndicator")]
        public FootAlignmentIndicator FootAlignmentIndicator
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.FootAlignmentIndicator;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.FootAlignmentIndicator = value;
                }
            }
		}

		#endregion
		
		#region [FootBoldLettersFlag]

        /// <summary>
        /// Footer bold flag, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","FootBoldLettersFlag")]
        public AlrilixBool FootBoldLettersFlag
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.FootBoldLettersFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.FootBoldLettersFlag = value;
                }
            }
		}

		#endregion

		#region [FootCharacterType]

        /// <summary>
        /// Footer character type text, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","FootCharacterType")]
        public string FootCharacterType
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.FootCharacterType;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.FootCharacterType = value;
                }
            }
		}

		#endregion
		
		#region [FootItalicsFlag]

        /// <summary>
        /// Footer italics flag, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","FootItalicsFlag")]
        public AlrilixBool FootItalicsFlag
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.FootItalicsFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.FootItalicsFlag = value;
                }
            }
		}

		#endregion
		
		#region [FootUnderlinedFlag]

        /// <summary>
        /// Footer underline flag, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","FootUnderlinedFlag")]
        public AlrilixBool FootUnderlinedFlag
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.FootUnderlinedFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.FootUnderlinedFlag = value;
                }
            }
		}

		#endregion
		
		#region [HeadingAlignmentIndicator]

        /// <summary>
        /// Heading alignment setting stored on the master row; it is not validated here.
        /// </summary>
        [MappingField("BalanceSheetModel","HeadingAlignmentIndicator")]
        public HeadingAlignmentIndicator HeadingAlignmentIndicator
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.HeadingAlignmentIndicator;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.HeadingAlignmentIndicator = value;
                }
            }
		}

		#endregion
		
		#region [HeadingBoldLettersFlag]

        /// <summary>
        /// Heading bold flag, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","HeadingBoldLettersFlag")]
        public AlrilixBool HeadingBoldLettersFlag
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.HeadingBoldLettersFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.HeadingBoldLettersFlag = value;
                }
            }
		}

		#endregion
		
		#region [HeadingCharacterDimension]

        /// <summary>
        /// Heading character dimension. It is a separate column from the FieldCharacterNumber of
        /// the heading rows.
        /// </summary>
        [MappingField("BalanceSheetModel","HeadingCharacterDimension")]
        public AlrilixInt HeadingCharacterDimension
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.HeadingCharacterDimension;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.HeadingCharacterDimension = value;
                }
            }
		}

		#endregion
		
		#region [FootCharacterDimension]

        /// <summary>
        /// Footer character dimension, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","FootCharacterDimension")]
        public AlrilixInt FootCharacterDimension
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.FootCharacterDimension;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.FootCharacterDimension = value;
                }
            }
		}

		#endregion
		
		#region [HeadingCharacterType]

        /// <summary>
        /// Heading character type text, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","HeadingCharacterType")]
        public string HeadingCharacterType
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.HeadingCharacterType;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.HeadingCharacterType = value;
                }
            }
		}

		#endregion
		
		#region [HeadingItalicsFlag]

        /// <summary>
        /// Heading italics flag, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","HeadingItalicsFlag")]
        public AlrilixBool HeadingItalicsFlag
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.HeadingItalicsFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.HeadingItalicsFlag = value;
                }
            }
		}

		#endregion
		
		#region [HeadingUnderlinedFlag]

        /// <summary>
        /// Heading underline flag, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel","HeadingUnderlinedFlag")]
        public AlrilixBool HeadingUnderlinedFlag
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.HeadingUnderlinedFlag;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.HeadingUnderlinedFlag = value;
                }
            }
		}

		#endregion
		
		#region [MadeDate]

        /// <summary>
        /// Creation date column. This class only passes it through and never sets it itself.
        /// </summary>
        [MappingField("BalanceSheetModel","MadeDate")]
        public AlrilixDateTime MadeDate
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.MadeDate;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.MadeDate = value;
                }
            }
		}

		#endregion
		
		#region [MadeUser]

        /// <summary>
        /// Creation user column, held as an AlrilixInt and never set by this class.
        /// </summary>
        [MappingField("BalanceSheetModel","MadeUser")]
        public AlrilixInt MadeUser
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.MadeUser;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.MadeUser = value;
                }
            }
		}

		#endregion
		
		#region [MaxCharacterNumber]

        /// <summary>
        /// Target total for the level widths. CustomValidateDocument rejects the document unless
        /// the CharacterNumber values of all level rows add up to exactly this value.
        /// </summary>
        [MappingField("BalanceSheetModel","MaxCharacterNumber")]
        public AlrilixInt MaxCharacterNumber
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.MaxCharacterNumber;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.MaxCharacterNumber = value;
                }
            }
		}

		#endregion
		
		#region [MaxNumberLevelsManaged]

        /// <summary>
        /// Used by two checks. In CustomValidateDocument the level row count must equal it, and in
        /// CustomValidateField ElementaryLevelsNumber may not exceed it.
        /// </summary>
        [MappingField("BalanceSheetModel","MaxNumberLevelsManaged")]
        public AlrilixInt MaxNumberLevelsManaged
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.MaxNumberLevelsManaged;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.MaxNumberLevelsManaged = value;
                }
            }
		}

		#endregion
		
		#region [UpdateDate]

        /// <summary>
        /// Last update date column. This class only passes it through.
        /// </summary>
        [MappingField("BalanceSheetModel","UpdateDate")]
        public AlrilixDateTime UpdateDate
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.UpdateDate;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.UpdateDate = value;
                }
            }
		}

		#endregion
		
		#region [UpdateUser]

        /// <summary>
        /// Last update user column, held as an AlrilixInt and never set by this class.
        /// </summary>
        [MappingField("BalanceSheetModel","UpdateUser")]
        public AlrilixInt UpdateUser
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.UpdateUser;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.UpdateUser = value;
                }
            }
		}

		#endregion
		
		#region [SeparationItemIndicator]

        /// <summary>
        /// Source value for SeparationItemChar, which maps it to one of the five separator
        /// characters.
        /// </summary>
        [MappingField("BalanceSheetModel","SeparationItemIndicator")]
        public SeparationItemIndicator SeparationItemIndicator
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.SeparationItemIndicator;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.SeparationItemIndicator = value;
                }
            }
		}

		#endregion

        #region [NegativeNumbersIndicator]

        /// <summary>
        /// Negative-number display setting on the master row, passed through without checks.
        /// </summary>
        [MappingField("BalanceSheetModel", "NegativeNumbersIndicator")]
        public NegativeNumbersIndicator NegativeNumbersIndicator
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.NegativeNumbersIndicator;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.NegativeNumbersIndicator = value;
                }
            }
		}

		#endregion

		#region [TaxonomyLink]

        /// <summary>
        /// A path tested with File.Exists during document validation when the check is enabled and
        /// the path is non-empty. It is cleared to null when the XBRL flag is switched off.
        /// </summary>
        [MappingField("BalanceSheetModel","TaxonomyLink")]
        public string TaxonomyLink
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.TaxonomyLink;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.TaxonomyLink = value;
                }
            }
		}

		#endregion
		
		#region [ModelTaxonomyLink]

        /// <summary>
        /// A separate column from TaxonomyLink. It is neither tested for existence nor cleared by
        /// this class.
        /// </summary>
        [MappingField("BalanceSheetModel","ModelTaxonomyLink")]
        public string ModelTaxonomyLink
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.ModelTaxonomyLink;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.ModelTaxonomyLink = value;
                }
            }
		}

		#endregion

		#region [CompanyGroup_CompanyGroupName]

        /// <summary>
        /// Company group name column of the master row. Its setter writes into the row like the
        /// others.
        /// </summary>
        [MappingField("BalanceSheetModel","CompanyGroup_CompanyGroupName")]
        public string CompanyGroup_CompanyGroupName
		{
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                        return this.BalanceSheetModel_MasterRow.CompanyGroup_CompanyGroupName;
                }

                 throw new BelriVel.Framework.Exceptions.AlrilixException(SystemErrors.UnmatchedBalanceSheetModelClassName, new string[] {"BalanceSheetModelBS"});
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.CompanyGroup_CompanyGroupName = value;
                }
            }
		}

		#endregion
		
		#endregion

		#region [BalanceSheetModel detail fields]

		#region [BalanceSheetModelLevelss detail collection]

        /// <summary>
        /// Unlike the master fields, detail collections return null instead of throwing when there
        /// is no master row, and their setters do nothing then. These level rows feed both level
        /// consistency checks.
        /// </summary>
        [MappingElement("BalanceSheetModelLevels")]
        public BalanceSheetModelLevelss BalanceSheetModelLevelss
        {
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    return this.BalanceSheetModel_MasterRow.BalanceSheetModelLevelss;
                }
				return null;
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.BalanceSheetModelLevelss = value;
                }
            }
        }

		#endregion

		#region [BalanceSheetModelHeadings detail collection]

        /// <summary>
        /// Heading rows scanned by CustomValidateRow when looking for clashing positions.
        /// </summary>
        [MappingElement("BalanceSheetModelHeading")]
        public BalanceSheetModelHeadings BalanceSheetModelHeadings
        {
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    return this.BalanceSheetModel_MasterRow.BalanceSheetModelHeadings;
                }
				return null;
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.BalanceSheetModelHeadings = value;
                }
            }
        }

		#endregion

		#region [BalanceSheetLinkedXBRLModels detail collection]

        /// <summary>
        /// Searched by HasXbrlModelLinked, and cleared by ResetLinkedXBRLBalanceSheetFields when
        /// the XBRL flag becomes true.
        /// </summary>
        [MappingElement("BalanceSheetLinkedXBRLModel")]
        public BalanceSheetLinkedXBRLModels BalanceSheetLinkedXBRLModels
        {
            get
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    return this.BalanceSheetModel_MasterRow.BalanceSheetLinkedXBRLModels;
                }
				return null;
            }
            set
            {
                if(this.BalanceSheetModel_MasterRow != null)
                {
                    this.BalanceSheetModel_MasterRow.BalanceSheetLinkedXBRLModels = value;
                }
            }
        }

		#endregion

		#endregion
		
		#endregion

        #region [BalanceSheetModel collections] 

        /// <summary>
        /// BalanceSheetModels collection class
        /// </summary>
        /// <remarks>
        /// BalanceSheetModels class is the master collection for the objects-document of type :<br />
        /// &nbsp;<see cref="BalanceSheetModelBS">BalanceSheetModel</see> &nbsp;<br />
        /// </remarks>        
        public class Master : BelriVel.eFiscali.XBRL.Objects.BalanceSheetModels
        {
            /// <summary>
            /// Concrete subclass of BalanceSheetModels with a public parameterless constructor and
            /// no members of its own.
            /// </summary>
            public Master()
            {}
        }

        #endregion
    }
}

#pragma warning restore 1591
