using System;

namespace BelriVel.eFiscali.SharedObjects.Enumerations
{
	// Enumerazioni condivise dei moduli eFiscali (valori salvati su database come interi).
	// Nomi diversi per lo stesso valore (versioni diverse dei sorgenti) stanno come alias dello stesso numero.

	/// <summary>
	/// Applicazione di provenienza dati. Da Esterni in su: importazioni esterne (Es. F24).
	/// </summary>
	public enum SourceApplType
	{
		All = -1,
		Unknown = 0, None = 0, SVO_NonDefinito = 0,
		eFiscali = 1, e = 1, eFiscali_05 = 1,
		Manual = 2, ManualInput = 2,
		Strumenti = 3,
		TipoRegistrazione = 4,
		Fatture_Spese_Presunte = 5,
		Foglio_di_lavoro = 6,
		Corrispettivi = 7,
		Archiving = 8,
		C3File = 9,
		SupplyVATOperations = 10,
		eFiscaliOPIVA = 11,
		eFiscaliWeb = 12,
		Gestito = 13, Standard = 14, Native = 15, Internal = 16, StandAlone = 17,
		Esterni = 100,
		FileDiCollegamento = 101,
		Link = 102,
		Integrati = 103, IntegratiNew = 104, IntegratiEFiscali = 105, EfisciIntegrazioneDati = 106,
		E = 110, EAndCo = 111, EAndCoEnterprise = 112, EAndCoProf = 113, EAndCoPublicAdmin = 114,
		ESATTO = 115, ESATTOe = 116, ESATTOExp = 117, ESATAX = 118, ESocialFinance = 119, EWeb = 120, EWebE = 121, EFiscCorp = 122,
		TRGL = 130, TRGS = 131, TaxReport = 132, SuppliersReport = 133, SupplierInvoices = 134, GestioneFatture = 135, VenditeEmesse = 136,
		Acquisti_vendite = 140, Fatturazione = 141, Anagrafica_generica = 142, Lavorazioni_a_rientro = 143,
		AC = 150, AP = 151, AlrilixVATWR = 152, Assuti = 153, Claudia = 154, DmluTeam = 155, ZucchettiTeam = 156, ZmfTrbxSedi = 157,
		HostInt = 158, LOCEL = 159, SARA = 160, UPGRADE_098 = 161, Application_MS_SQL = 162, Clients = 163, SourceAppl1 = 164
	}

	/// <summary>
	/// Tipo origine dati
	/// </summary>
	public enum SourceId
	{
		Manual = 0, Manuale = 0,
		FileASCII = 1, File_Ascii = 1, Ascii = 1, SourceId1 = 1,
		ImportExternalSoftware = 2,
		LocalArchives = 3,
		Iva = 4,
		SpesometroSC = 5
	}

	/// <summary>
	/// Tipo soggetto: cliente (0) / fornitore (1), come nei tracciati ASCII
	/// </summary>
	public enum CustSupplType
	{
		None = -1, NONE = -1, Nessuno = -1, Undefined = -1, Unknown = -1,
		Customer = 0, Cliente = 0, Clienti = 0, Customers = 0, CUSTOMER = 0, CS_CUSTOMER = 0, G_Cliente = 0, C = 0, CustomerType = 0, Custom = 0, A = 0, T1_Seller = 0,
		Supplier = 1, Fornitore = 1, Suppliers = 1, Supplyer = 1, CS_SUPPLIER = 1, S = 1, SupplierType = 1, V = 1, T2_Buyer = 1,
		CustomerSupplier = 3,
		CustomerDebtor = 4,
		CustomerInvoice = 5, SupplierInvoice = 6, SelfInvoice = 7,
		Solo_soggetto_IVA = 8, Solo_cliente_non_IVA = 9,
		CodiceFiscale = 10, Codificato = 11, Fiscale = 12, Italiano = 13, Ordinario = 14,
		Private = 15, Privato = 15, ImpresaPrivata = 16,
		Active = 17, Altro = 18, SalesSupplies = 19, ItalianCustomerSupplier = 20
	}

	/// <summary>
	/// Filtro clienti / fornitori / tutti (stessi valori di CustSupplType)
	/// </summary>
	public enum CustSupplTypeAll
	{
		Customer = 0, Customers = 0,
		Supplier = 1, Suppliers = 1,
		All = 2, All_custsuppl = 2, Both = 2, CustomersAndSuppliers = 2
	}

	/// <summary>
	/// Sesso
	/// </summary>
	public enum BirthSex
	{
		Sconosciuto = 0, Empty = 0, Undefined = 0, undefined = 0, Indeterminato = 0, NonAssegnato = 0, NotDetermined = 0, Initial = 0,
		Maschio = 1, Maschile = 1, Male = 1, Masculine = 1, Man = 1, M = 1, BirthSexMale = 1,
		Femmina = 2, Femminile = 2, Female = 2, Feminine = 2, Woman = 2
	}

	/// <summary>
	/// Mese (valore = numero del mese)
	/// </summary>
	public enum GenericMonth
	{
		Null = 0, None = 0, NONE = 0, Empty = 0, Nessuno = 0, NoMonth = 0, NoValue = 0, NotExist = 0, NotSet = 0, Undefined = 0, Unspecified = 0, Void = 0, Zero = 0, Tutto_l_anno = 0,
		Gennaio = 1, January = 1, First = 1,
		Febbraio = 2, February = 2, Second = 2,
		Marzo = 3, March = 3, Third = 3,
		Aprile = 4, April = 4, Fourth = 4,
		Maggio = 5, May = 5, Fifth = 5,
		Giugno = 6, June = 6, Sixth = 6,
		Luglio = 7, July = 7, Seventh = 7,
		Agosto = 8, August = 8, Eighth = 8,
		Settembre = 9, September = 9, Ninth = 9,
		Ottobre = 10, October = 10, Tenth = 10,
		Novembre = 11, November = 11, Eleventh = 11,
		Dicembre = 12, December = 12, Twelfth = 12
	}

	/// <summary>
	/// Trimestre (valore = numero del trimestre; Year = tutto l'anno)
	/// </summary>
	public enum GenericQuarter
	{
		Non_definito = 0, Null = 0, None = 0, NONE = 0, Empty = 0, Nessuno = 0, NoQuarter = 0, NoValue = 0, NotExist = 0, NotSet = 0, Undefined = 0, Unspecified = 0, Void = 0, Zero = 0, Qnull = 0,
		I_trimestre = 1, First = 1, I = 1, One = 1, Primo = 1, Primo_trimestre_Gen_Mar = 1, alrilixFirstVATQuarter = 1,
		II_trimestre = 2, Second = 2, II = 2, Two = 2, Secondo = 2,
		III_trimestre = 3, Third = 3, III = 3, Three = 3, Terzo = 3,
		IV_trimestre = 4, Fourth = 4, IV = 4, Four = 4, Quarto = 4, Qquattro = 4,
		Year = 5, All = 5, AllQuarters = 5
	}

	/// <summary>
	/// Semestre (valore = numero del semestre)
	/// </summary>
	public enum GenericSemester
	{
		Unspecified = 0, None = 0,
		I = 1, First = 1,
		II = 2, Second = 2
	}

	/// <summary>
	/// Mese IVA
	/// </summary>
	public enum VATMonth
	{
		None = 0, VATmonthUndefined = 0,
		Gennaio = 1, alrilixVATJanuary = 1, Febbraio = 2, Marzo = 3, Aprile = 4, Maggio = 5, Giugno = 6,
		Luglio = 7, Agosto = 8, Settembre = 9, Ottobre = 10, Novembre = 11, Dicembre = 12
	}

	/// <summary>
	/// Trimestre IVA (V_trimestre: quarto trimestre dei soggetti art. 74)
	/// </summary>
	public enum VATQuarter
	{
		None = 0, VATQuarterUndefined = 0,
		I_trimestre = 1, PrimoTrimestre = 1, alrilixFirstVATQuarter = 1,
		II_trimestre = 2,
		III_trimestre = 3,
		IV_trimestre = 4, QuartoTrimestre = 4,
		V_trimestre = 5, QuartoTrimestreArt7 = 5
	}

	/// <summary>
	/// Periodicita' IVA
	/// </summary>
	public enum VATPeriodicity
	{
		Monthly = 0, MONTHLY = 0,
		Quarterly = 1, QUARTERLY = 1, TRIMESTER = 1,
		QuarterlyForCash = 2,
		Annual = 3,
		Fortnight = 4
	}

	/// <summary>
	/// Liquidazione IVA
	/// </summary>
	public enum VATSettlementType
	{
		Mensile = 0, Monthly = 0, Month = 0, Mese = 0,
		Quarterly = 1, Quarter = 1,
		MensileCorrenteGruppo = 2,
		Ordinary = 3, Simplified = 4, SquareOperations = 5
	}

	/// <summary>
	/// Area nazione
	/// </summary>
	public enum CountryArea
	{
		None = 0, Null = 0,
		Territorio_Nazionale = 1, Italia = 1, Italy = 1, ItalianState = 1, ItalianTerritory = 1, NazioneItalia = 1, AreaIT = 1,
		Comunitario = 2, EC = 2, EECountries = 2, EconomicCommunity = 2, EuropeanUnion = 2, EUTerritory = 2,
		San_Marino = 3
	}

	/// <summary>
	/// Paese Black list
	/// </summary>
	public enum BlackListCounty
	{
		No = 0,
		Si = 1, Yes = 1, BlackList = 1, CountryInBlacklist = 1
	}

	/// <summary>
	/// Area nazione Intrastat
	/// </summary>
	public enum IntrastatNationArea
	{
		Italia = 0, Italy = 0, Italian = 0, NATIONAL = 0,
		CEE = 1, Community = 1,
		Exetracomunitario = 2, Foreign = 2
	}

	/// <summary>
	/// Filtro area nazione Intrastat
	/// </summary>
	public enum IntrastatNationAreaAll
	{
		Italia = 0,
		CEE = 1,
		Exetracomunitario = 2,
		All = 3
	}

	/// <summary>
	/// Area nazione Intrastat in stampa
	/// </summary>
	public enum IntrastatNationAreaPrint
	{
		Indefinite = 0, Italy = 1, EU = 2, Extra_EU = 3, San_Marino = 4, All = 5
	}

	/// <summary>
	/// Tipo separatore conto
	/// </summary>
	public enum AccountSeparationType
	{
		Nessuno = 0
	}

	/// <summary>
	/// Tipo carattere del livello del piano dei conti
	/// </summary>
	public enum LevelCharacterType
	{
		Numerico = 0
	}

	/// <summary>
	/// Tipo sede
	/// </summary>
	public enum LocationIndicatorType
	{
		Undefined = 0, Principale = 1, Branch = 2
	}

	/// <summary>
	/// Data di riferimento delle operazioni
	/// </summary>
	public enum TransportDateType
	{
		Data_registrazione_prima_nota = 0, Accounting = 0,
		UltimoGiornoPrecedenteAlTrasporto = 1
	}

	/// <summary>
	/// Tipo incasso / pagamento
	/// </summary>
	public enum ReceiptPaymentType
	{
		None = 0, Nessuno = 0, NessunIncasso = 0, NoReceipt = 0, No_scontrino_ricevuta = 0, NessunaRilevanza = 0, N_d = 0, Not_execute = 0,
		Contanti = 1, CartediCreditoDebito = 2, AltriStrumenti = 3, Cebus = 4, Payment = 5, AmountAllowedToReceive = 6, AmountAllowedToDebit = 7
	}

	/// <summary>
	/// Dare / Avere
	/// </summary>
	public enum DebitCredit
	{
		Debit = 0, Credit = 1
	}

	/// <summary>
	/// Tipo soggetto della comunicazione C3 (dati IVA)
	/// </summary>
	public enum C3SubjectType
	{
		None = 0, NONE = 0, Undefined = 0, NotDetected = 0, NoC3Subject = 0, NotSubject = 0,
		CustomerItalian = 1, ITA_VAT_SUBJECT = 1, VATNumberHolder = 1, HoldsLaw = 1,
		ITA_FISCAL_CODE = 2, NotVATNumberHolder = 2, NotAHolder = 2, NotHoldsLaw = 2, C3SubjectNoPIVA = 2, C3SubjectSansVat = 2, ItaliaPartitaIvaOmessa = 2,
		CustomerEuropean = 3,
		CustomerExtra = 4, SupplierForeign = 4,
		NonResident = 5, NotResident = 5, NotResidentSubject = 5, C3NoResSubj = 5,
		PhysicalPerson = 6, Persona_Fisica = 6, Persona_Fisica_non_comunitaria = 7, LegalEntity = 8,
		Cedente_prestatore = 9, Cessionario_committente = 10,
		ConvenzioneDoganale = 11, EstraUENonAssimilatoDotazioneInformativa = 12, LavorazioneAdOpera = 13,
		NonScambioBeni = 14, NonScambioServiziECessioni = 15, EntityNonCommercialToWhom = 1,
		FarmerCommonSystem = 2, FarmerSpecialSystem = 3, RegularTradersSpecialSystem = 4, // the excluded operations' boxes 1-4, in order
		Subject_executed = 20, Subject_executed_and_resident_abroad = 21, Subject_Older_Month_Executed = 22, Subject_Newer_Month_Executed = 23
	}

	/// <summary>
	/// Tipo operazione C3 del codice IVA
	/// </summary>
	public enum C3Type
	{
		Undefined = 0, Non_definito = 0, DoNotUse = 0, NoAttach = 0,
		Imponibile = 1, Taxable = 1,
		Non_imponibile = 2, NotTaxable = 2,
		IVA_esente = 3, Exempt = 3,
		IVA_non_esposta = 4, AssessableVATNotExempt = 4,
		Imp_IVA_Margine = 5, AssessableVATMargin = 5,
		InsideOPIVA = 6,
		Acquisti_intra_trattati_MagazInf = 7, Acquisti_prestazioni_servizi = 8, Cessioni_spostamento_merci = 9,
		Cess_servizi_rend_soggetti_Buyer = 10, Cess_servizi_rend_soggetti_NonBuyer = 11
	}

	/// <summary>
	/// Moduli applicativi
	/// </summary>
	public enum ApplicationModules
	{
		BusinessesLibrary = 0,
		SupplyVATOperations = 1, SuppliesOrSVOp = 1, eFiscaliCalcoliIVA = 1,
		FCVArchiving = 2, eFiscaliDistinta = 2,
		SuppliersReport = 1,
		VATRegistries = 0,
		Xbrl = 5, XBRLValuation = 5, eFiscaliBilancioXBRL = 5,
		eFiscaliAmbientali = 6, eFiscaliAmbientaliExB = 6
	}

	/// <summary>
	/// Selezione soggetti presenti / non presenti nell'elenco clienti fornitori
	/// </summary>
	public enum InVATFileSubjectSelection
	{
		All = 0, OnlySubjectInVATFile = 1, OnlySubjectNotInVATFile = 2
	}

	/// <summary>
	/// Soggetti movimentati nell'anno / non movimentati / tutti
	/// </summary>
	public enum MovementedSubjectType
	{
		All = 0, MovementedInYear = 1, NotMovementedInYear = 2
	}

	/// <summary>
	/// Risultati da stampare
	/// </summary>
	public enum ResultsToPrint
	{
		All = 0, OnlyWithError = 1
	}

	/// <summary>
	/// Tipo struttura XBRL
	/// </summary>
	public enum INStructureType
	{
		Ordinary = 0, ORDINARY = 0, Abbreviated = 1, INSituation = 2, INSituationConsolidated = 3
	}

	/// <summary>
	/// Contesto del tag della struttura XBRL
	/// </summary>
	public enum INStructureTagContext
	{
		Nessuno = 0, INVALID = 0,
		CurrentInstant = 1, INStructureTag = 1,
		CurrentYear = 2, LastYear = 3, ProgressiveOfPeriod = 4,
		Valore = 5, ValoreAssoluto = 6, VariazioneAssoluta = 7
	}

	/// <summary>
	/// Tipo formula della riga della struttura XBRL
	/// </summary>
	public enum FormulaType
	{
		None = 0, NoFormula = 0, Default = 0,
		AdditionFormula = 1, Variazione = 2, Variation = 2, CashFlowStatement = 3
	}

	/// <summary>
	/// Lingua
	/// </summary>
	public enum Language
	{
		Italian = 0
	}

	/// <summary>
	/// Filtro situazione in XBRL
	/// </summary>
	public enum INSituationInXbrlFilterType
	{
		All = 0
	}

	/// <summary>
	/// Filtro albero della situazione
	/// </summary>
	public enum INSituationTreeFilterType
	{
		AllConceptsExceptChildOfChartOrTupleElement = 0
	}
}
