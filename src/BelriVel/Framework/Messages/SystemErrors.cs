namespace BelriVel.Framework.Messages
{
	public enum SystemErrors
	{
		Unknown = 0,
		None = Unknown,
		GENERIC_EXCEPTION = Unknown,
	
		IsTrue = 1,																		 // Per il messaggio che ci vuole un warning a parte rispetto al record corrente.

		// HyperLibrary
		InvalidActivationKey = 600,

		// BaseControls
		ECOFW7011 = 7011,													// Ora non valida

		// Framework.Authentication
		InvalidUserOrPassword = 1000,
		InvalidUserLicensorConfiguration = 1001,
		InvalidUserLicensor = 1002,
		InvalidUserCompany = 1003,
		InvalidCompanyData = 1004,
		UserLicensorNotExist = 1005,
		UpdateSessionFailed = 1006,
		SameUserAlreadyLoggedOn = 1007,
		ErrorCreatingSession = 1008,
		InvalidSession = 1009,
		UserNotConfiguredInSystem = 1010,
		InvalidUserApplication = 1011,
		ErrorJoiningMasterSession = 1012,
		LicensorNotPresentInConfig = 1013,
		ApplicationCodeNotPresentInConfig = 1014,
		PasswordRequiredForApplicationAuthentication = 1015,
		SaveLicensorsORetrieveDBInfo_generalError = 1016,						// Utente del licenziatario non trovato salvando o leggendo i dati DB
		CodMissingInfoAboutAppl = 1017,										// Dati dell'applicazione mancanti nel DB di sistema

		// Basi dati
		IdentityNotValid = 68001,
		WrongDeserialization = 68002,
		NullEntity = 68003,
		EntityAlreadyAdded = 68004,
		WrongKeyAddingEntity = 68005,
		AbstratctEntity = 68006,
		MixedTable = 68007,
		ConflictOccurred = 68008,
		InvalidAlrilixType = 68009,
		StaticPropMapped = 68010,
		PropAlreadyMapped = 68011,
		SingleDeleteFailed = 68012,
		ColumnByAliasNotFound = 68013,
		SqldomTableNotFound = 68014,
		SetNullNotAllowed = 68015,
		free68016 = 68016,
		SqldomTableAlreadyDefined = 68017,
		free68018 = 68018,
		VTColumnNotFound = 68100,
		VTSaveFailed = 68101,

		// Eccezioni layer manager
		GenericBusinessError = 69000,
		NonExistentCode = 69001,
		ExistentCode = 69053,
		MissingParameter = 69002,
		InvalidKey = 69003,
		QueryExecutingError = 69004,
		ExecuteQueryNonAvailableError = 69005,
		QueryNotExecutingError = 69006,
		BusinessOperationNotValid = 69007,
		MasterRowNotExists = 69008,
		InvalidRowType = 69009,
		MissingRelation = 69010,
		MissingProperty = 69011,
		MissingKey = 69012,
		InvalidDLDescriptor = 69013,
		ReadNotAllowed = 69014,
		SaveNotAllowed = 69015,
		MissingEndEdit = 69016,
		MissingEntity = 69017,
		InvalidHyperSet = 69018,
		InvalidExternalBs = 69019,
		IdentityChanged = 69020,
		HyperRowOutOfRange = 69021,
		EntityAlreadyDeleted = 69022,
		DeleteNotAllowed = 69023,
		PropertyAlreadyPresent = 69024,
		InvalidCollectionManipolation = 69025,
		NullFieldDescriptor = 69026,
		MissingPropInParentTable = 69027,
		MissingPropInChildTable = 69028,
		NullParameter = 69029,
		KeysChangeNotAllowd = 69030,
		MissingIdentity = 69031,
		MissingDetailInDL = 69032,
		RowAlreadyAdded = 69033,
		AddEntityDataDenied  = 69034,
		BusinessCanNotCreateEntity = 69035,
		BrokenMappingExternalBusiness = 69036,
		DescriptorWhitoutNamespace = 69037,
		DescriptorWhitoutAssemblyName = 69038,
		NotChildEntity = 69039,
		MissingEntityMapping = 69040,
		MissingFactoryMethod = 69041,
		CurrentLevelMissingProperty = 69042,
		XPSPlugInXMLFileNotDefined = 69043,
		XPSPlugInNotInitialized = 69044,
		EntityMonoWithMoreRows = 69045,
		XPSPlugInNotFound = 69046,
		XPSOfficeInstanceNotStarted = 69047,
		XPSFileNotFound = 69048,
		XPSClassOfficeNotFound = 69049,
		XPSOfficeTooOld = 69050,
		ExternalBsOnKeyNotFound = 69051,
		MasterEmptyOnDelete = 69052,

		CooperativeStatementNoAlias = 70007,								// Almeno una delle componenti della cooperative non possiede un alias
		CooperativeStatementElementNotExist = 70008,						// Almeno uno degli elementi presenti nella cooperative statement non corrisponde ad una proprietà esistente sul business cooperativo
		CooperativeStatementExternalBusinessNotExist = 70009,				// Almeno uno degli external business presentinella cooperative statement statement non corrisponde ad una proprietà esistente sul business cooperativo
		CooperativeStatementFieldNotExist = 70010,							// Almeno uno dei fields non esiste nel relativo external bs o business cooperativo
		CooperativeStatementFieldInUse = 70011,								// Esternal o statement che vuole definire l'external field già utilizzato in un'altra statement
		CooperativeStatementFieldDuplicated = 70012,						// Un field è stato definito più volte in relazione al bs esterno di appartenenza
		CooperativeStatementOperationNotSupported = 70013,					// L'operazione indicata nella statement non è consentita per uno dei bs esterni presenti nella dichiarazione stessa

		OPEN_CONNECTION_ERROR = 99000,										// Attenzione, apertura connessione fallita (motivo nell'eccezione nativa)
		OVERFLOW_UP_CONNECTION_COUNTER = 99001,								// Errore, overflow nel connection counter incrementando
		OVERFLOW_DOWN_CONNECTION_COUNTER = 99002,							// Errore, overflow nel connection counter decrementando
		BATCH_PROCESS_ELAB_OUTPUT_PLUGIN_INPUT_NOT_MATCH = 99003,			// Errore, BatchProcessElab OutPut and Plugin input not match
		REPORT_PLUGIN_IS_INVALID = 99004,									// Errore, Report plugin nell'XMLPlugIn non valido

		DATASET_INVALID_STRUCTURE = 99005,									// Struttura DataElabresultset non valida rispetto allo schema OutPut associato (important diagnostic per i fields del dataset)
		NOTNULL_FIELD_VIOLATED= 99006,										// Parametro non-nulo (const: C#) ma valorizzato a null
		STRING_FIELD_VALUE_TOO_LENGTH= 99007,								// Attenzione, PlugIn output value troppo lungo
		ONLY_ALPHABETICAL_CHARS_FIELD_VIOLATED= 99008,						// Attenzione, PlugIn output value consente solo caratteri alfabetici
		ONLY_NUMERIC_CHARS_FIELD_VIOLATED= 99009,							// Attenzione, PlugIn output value consente solo caratteri numerici
		ONLY_ALPHANUMERIC_CHARS_FIELD_VIOLATED= 99010,						// Attenzione, PlugIn output value consente solo caratteri alfanumerici
		SCALE_FIELD_VIOLATED= 99011,										// Attenzione, PlugIn output value rispetta non la precisione del campo
		POSITIVE_SIGN_FIELD_VIOLATED= 99012,								// Attenzione, PlugIn output field consente solo valori positivi
		POSITIVEANDZERO_SIGN_FIELD_VIOLATED= 99013,							// Attenzione, PlugIn output field consente solo valori positivi e zero
		NEGATIVE_SIGN_FIELD_VIOLATED= 99014,								// Attenzione, PlugIn output value consente solo attributi negativi
		NEGATIVEANDZERO_SIGN_FIELD_VIOLATED= 99015,							// Attenzione, PlugIn output value consente solo attributi negativi e zero
		DIFFERENTBYZERO_SIGN_FIELD_VIOLATED= 99016,							// Attenzione, PlugIn output value consente solo attributi differenti da zero
		MIN_FIELD_VALUE_VIOLATED= 99017,									// Attenzione, PlugIn output value non rispetta il vincolo del minimo del campo
		MAX_FIELD_VALUE_VIOLATED= 99018,									// Attenzione, PlugIn output value non rispetta il vincolo del massimo del campo

		FACTORY_TYPE_CONNECTION_ERROR= 99019,								// Attenzione, il tipo di connessione per la factory non è riconosciuto
		NULLATED_FIELD_VIOLATED= 99020,										// Attenzione, PlugIn output value non può essere null
		NOTMODIFIABLE_FIELD_VIOLATED= 99021,								// Attenzione, il campo di secondo livello non può ricevere aggiornamenti
		PRECISION_FIELD_VIOLATED = 99024,									// Attenzione, PlugIn output field non rispetta la precisione indicata

		NOTENDSPACE_FIELD_VIOLATED = 99100,									// Attenzione, PlugIn output field non può terminare con space
		NOTSTARTSPACE_FIELD_VIOLATED = 99101,								// Attenzione, PlugIn output field non può iniziare con space
		NOTSTARTENDSPACE_FIELD_VIOLATED = 99102,							// Attenzione, PlugIn output field non può iniziare o terminare con space
		ZEROFILLED_FIELD_VIOLATED = 99103,									// Attenzione, Plugin output field vuole field zero-padding
		FREE_99104=99104,									// free
		DATE_ERROR = 99105,													// Invocazioni di metodo di gestione date senza soluzione
		RANGE_FIELD_VIOLATED = 99106,										// Attenzione, PlugIn output field non rispetta il range di caratteri

		MISSING_MANDATORY_EXTERNAL_BUSINESS = 99107,						// Attenzione, PlugIn input field non può essere null (definizione mandatory external bs ed external field)

		// Messaggi generici su date
		DATE_NOT_EQUAL_CURRENT_DATE = 99108,									// Date deve essere uguale alla data corrente
		DATE_NOT_LESS_EQUAL_CURRENT_DATE = 99109,								// Date deve essere minore o uguale alla data corrente
		DATE_NOT_LESS_CURRENT_DATE = 99110,									// Date deve essere minore alla data corrente
		DATE_NOT_GREATER_CURRENT_DATE = 99111,								// Date deve essere maggiore alla data corrente
		DATE_NOT_GREATER_EQUAL_CURRENT_DATE = 99112,							// Date deve essere maggiore o uguale alla data corrente

		IncorrectDate = 99119,												// Data non valida
		STATE_OFF_ALREADY_ON = 99113,										// Error, State Client not switch Off because it's already switched Off

		// Messaggi custom state client, xps client
		CUSTOM_STATE_LIST_IS_EMPTY = 99114,									// Error, Custom state list is empty
		CUSTOM_STATE_ELAB_IS_EMPTY = 99115,									// Error, A custom state plugin state elab is empty
		CUSTOM_STATE_UI_IS_EMPTY = 99116,									// Error, A custom state plugin executing UI is empty
		CUSTOM_STATE_ELAB_MORE_THAN_ONE = 99117,							// Error, State Plugin involved in custom state elab are more than one
		CUSTOM_STATE_UI_MORE_THAN_ONE = 99118,								// Error, State Plugin involved in custom state UI are more than one

		DeleteFailedBecauseTheObjectIsCurrentlyUsedByAnotherObject = 99200,
		UsedObjectNotExist = 99201,
		ForeignKeyViolateOnDelete = 99202,
		InheritanceViolateOnDelete = 99203,
		MissingForeignKey = 99204,

		InvalidModuleExpression = 99029,									// Error, Plugin regex rules are not satisfied
		CustomValidateFieldHasAlreadyAdded = 99030,							// Custom fields behavior already present on table
		CustomValidateFieldHasNotValidSignature = 99031,					// Custom validator field not support with present signature
		VirtualTableCreationFailure = 99032,								// Virtual table creation failure a table with the same name already exists.
		VirtualTableRemoveFailure = 99033,									// Virtual table remove failure, the current table is different from the table that you want to remove.
		VirtualTableColumnCreationFailure = 99034,							// Virtual table column creation failure already exist a column with the same name

		// Migrationbase
		SchemaWithoutStatement = 99301,											// Found an schema with is type without statement
	
		// Report Plugins
		InvalidImageFormat = 99401,												// The Image plugin accept only (JPEG, PNG, GIF, TIFF, EMF, WMF)

		// Trust&Privacy
		GdprLogNotSentForMoreThanSevenDays = 99501,										// GDPR log has not been sent for more than seven days, please check your internet connection

		// Codici dei chiamanti di altre versioni (business layer, 002)
		Errore3087 = 3087,														// Operazione {0} non consentita nello stato {1} del business
		WQError = 69054,														// Cancellazione: la tabella master non contiene una sola riga
		MethodNotMigrable = 69055,												// Metodo disponibile solo con server locale
		ValidationFailed = 69056,												// Validazione del campo fallita
		CooperativeStatementException = 70014,									// Eccezione generica della cooperative statement
		CooperativeExternalBusinessException = 70015,							// Eccezione sulle relazioni esterne della cooperative statement
		CooperativeStatementInvalidMethod = 70016,								// Aggiunta di external non consentita dalla statement
		InvalidAddDetailElementOperations = 70017,								// Aggiunta di dettagli non consentita dalla statement
		InvalidCooperativeElementAlias = 70018,									// Alias dell'elemento già usato o riservato
		InvalidCooperativeElementReference = 70019,								// Tabella di dettaglio non appartenente all'elemento padre
		ERR_001_NotValidatedOutputOption = 99022,								// Output richiesto non gestito dal batch process
		VirtualTableModifyError = 99035,										// Virtual table modify failure

		// Nomi degli stessi codici nei chiamanti di altre versioni
		SYS00000 = Unknown,
		MASTER_ROW_NOT_FOUND = MasterRowNotExists, MasterRowNotAvailable = MasterRowNotExists, SetObject = MasterRowNotExists,
		EBMS_InternalCodeError_TableManaging = MasterRowNotExists, AttributeIsNotAvailable = MasterRowNotExists,
		// master row missing in the mapped-property getters of the XBRL BS (004)
		ALRILIX_69008 = MasterRowNotExists, ErrorIncorrectMasterRow = MasterRowNotExists, FIELD_MAPPING_NO_LOADED = MasterRowNotExists,
		ELEMENT_PROPERTY_NO_EXISTS = MasterRowNotExists, UnmatchedBalanceSheetModelClassName = MasterRowNotExists, XB008 = MasterRowNotExists, InvalidOperation = MasterRowNotExists,
		GenericException = GENERIC_EXCEPTION,
		ALRILIX_BL69001 = NonExistentCode, RecordNotFound = NonExistentCode, CompanyGroupNotFoundInElaboration = NonExistentCode,
		aBusinessConstraint = NonExistentCode, NoLookupReturn = NonExistentCode, ES2010_Assoc_Not_Found_ByPrimaryKey = NonExistentCode,
		KeyMainTableSegmentsMissing = MissingKey,
		NoConcurrentQuery = QueryExecutingError,
		NoQueryInExecution = QueryNotExecutingError,
		InvalidCooperativeElementMember = CooperativeStatementElementNotExist,
		ERR_003_ReportPlugInObjectProblem = REPORT_PLUGIN_IS_INVALID,
		SYS99200 = DeleteFailedBecauseTheObjectIsCurrentlyUsedByAnotherObject,
		ErrorUsesyNoMessage = DeleteFailedBecauseTheObjectIsCurrentlyUsedByAnotherObject,
		ErrorExternalNotExists = UsedObjectNotExist,
		SE029 = InvalidModuleExpression,
		VirtualTableCreationError = VirtualTableCreationFailure,
		VirtualTableDeleteError = VirtualTableRemoveFailure,
		ALL_NOT_NULLABLE = NOTNULL_FIELD_VIOLATED,
		ALL_MUST_BE_NULL = NULLATED_FIELD_VIOLATED,
		ALL_NOT_MODIFIABLE = NOTMODIFIABLE_FIELD_VIOLATED,
		E99007 = STRING_FIELD_VALUE_TOO_LENGTH, StringLengthExceded = STRING_FIELD_VALUE_TOO_LENGTH,
		E99008 = ONLY_ALPHABETICAL_CHARS_FIELD_VIOLATED, Alphabetical = ONLY_ALPHABETICAL_CHARS_FIELD_VIOLATED,
		E99009 = ONLY_NUMERIC_CHARS_FIELD_VIOLATED, Numeric = ONLY_NUMERIC_CHARS_FIELD_VIOLATED,
		E99010 = ONLY_ALPHANUMERIC_CHARS_FIELD_VIOLATED,
		E99100 = NOTENDSPACE_FIELD_VIOLATED,
		E99101 = NOTSTARTSPACE_FIELD_VIOLATED,
		E99102 = NOTSTARTENDSPACE_FIELD_VIOLATED,
		E99103 = ZEROFILLED_FIELD_VIOLATED,
		IntDigitsExceded = PRECISION_FIELD_VIOLATED, SE_DECIMAL_VALUE_ERROR_PRECISION = PRECISION_FIELD_VIOLATED,
		DecimalsExcededR = SCALE_FIELD_VIOLATED, SE_DECIMAL_VALUE_ERROR_SCALE = SCALE_FIELD_VIOLATED,
		AlrilixValidateScaleException = SCALE_FIELD_VIOLATED, IDAlrilixErrorMinor11 = SCALE_FIELD_VIOLATED,
		PositivNumericAllowed = POSITIVE_SIGN_FIELD_VIOLATED, SE_NUMERICAL_FIELD_MUST_CONTAIN_POSITIVE_VALUE = POSITIVE_SIGN_FIELD_VIOLATED,
		PositiveZeroNumericAllowed = POSITIVEANDZERO_SIGN_FIELD_VIOLATED, SE_NUMERICAL_FIELD_MUST_CONTAIN_POSITIVE_OR_ZERO_VALUE = POSITIVEANDZERO_SIGN_FIELD_VIOLATED,
		NegativNumericAllowed = NEGATIVE_SIGN_FIELD_VIOLATED, SE_NUMERICAL_FIELD_MUST_CONTAIN_NEGATIVE_VALUE = NEGATIVE_SIGN_FIELD_VIOLATED,
		NegativeZeroNumericAllowed = NEGATIVEANDZERO_SIGN_FIELD_VIOLATED, SE_NUMERICAL_FIELD_MUST_CONTAIN_NEGATIVE_OR_ZERO_VALUE = NEGATIVEANDZERO_SIGN_FIELD_VIOLATED,
		DifferentByZeroNumericAllowed = DIFFERENTBYZERO_SIGN_FIELD_VIOLATED, SE_NUMERICAL_FIELD_MUST_CONTAIN_DIFF_ZERO_VALUE = DIFFERENTBYZERO_SIGN_FIELD_VIOLATED,
		MinValueExceded = MIN_FIELD_VALUE_VIOLATED, SE_NUMERICAL_FIELD_VALUE_MINOR_MIN_VALUE = MIN_FIELD_VALUE_VIOLATED,
		MaxValueExceded = MAX_FIELD_VALUE_VIOLATED, SE_NUMERICAL_FIELD_VALUE_MAJOR_MAX_VALUE = MAX_FIELD_VALUE_VIOLATED,
		// master row missing in the mapped-property getters of the SupplyVATOperations BS (001)
		DefaultNotAvailable = MasterRowNotExists, AlrilixObjectDescriptorNotFound = MasterRowNotExists,
		NoCurrentRowExceptionIsGenerated = MasterRowNotExists, AlrilixE069008 = MasterRowNotExists,
		ES_ERR_CODE_69008 = MasterRowNotExists, DAP_VALUE_NOT_VALID = MasterRowNotExists,
		NullReference = MasterRowNotExists, MissingMasterRow = MasterRowNotExists, NullDataRow = MasterRowNotExists,
		NoSingleMasterRowsCollectionIsDefinedYet = MasterRowNotExists, GENERIC_BO_ROW_NOT_FOUND = MasterRowNotExists,
		CanNotAccessMember = MasterRowNotExists, ST_BusinessObjectMasterRowNullException = MasterRowNotExists,
		ES100 = MasterRowNotExists, ES01 = MasterRowNotExists, CannotGetRow = MasterRowNotExists,
		InternalReferenceNotSet = MasterRowNotExists, ER_OperationFailed_ElementNotSelected = MasterRowNotExists,
		DataRowObjectIsNull = MasterRowNotExists, ED_MISSING_MASTERROW_FOR_FIELD_ACCESS = MasterRowNotExists,
		CastMissMacht = MasterRowNotExists, DetailNotFound = MasterRowNotExists, ALRILIX_1008 = ErrorCreatingSession
	}
}
