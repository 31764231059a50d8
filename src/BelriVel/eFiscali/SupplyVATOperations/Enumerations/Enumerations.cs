using System;

namespace BelriVel.eFiscali.SupplyVATOperations.Enumerations
{
	// Enumerazioni del modulo Operazioni IVA (Elenchi clienti/fornitori, Black list, Comunicazione 3000 euro,
	// Spesometro, Dati fattura, Liquidazioni IVA). I valori sono salvati su database come interi.
	// Nomi diversi per lo stesso valore (versioni diverse dei sorgenti) stanno come alias dello stesso numero.

	/// <summary>
	/// Tipo operazione (oggetto dell'operazione: beni / servizi; verso: attiva / passiva).
	/// </summary>
	public enum OperationType
	{
		Non_definito = 0, Nessuno = 0, NoTipoOperazione = 0, NothingBuy = 0,
		Beni = 1, Operazioni_attive = 1, Attiva = 1, Debit = 1, Sell = 1,
		Servizi = 2, Operazioni_passive = 2, Passiva = 2, Buy = 2,
		Non_rilevante = 3, NothingSell = 3
	}

	/// <summary>
	/// Noleggio / leasing (codici del tracciato: 1 autovettura, 2 caravan, 3 altri veicoli, 4 unita' da diporto, 5 aeromobili).
	/// </summary>
	public enum RentType
	{
		No_noleggio_leasing = 0, Non_definito = 0,
		Autovettura = 1,
		Caravan = 2,
		Altri_veicoli = 3,
		Unità_da_diporto = 4,
		Aeromobili = 5
	}

	/// <summary>
	/// Impegno alla presentazione telematica (valore scritto nel file: 1 contribuente, 2 chi effettua l'invio).
	/// </summary>
	public enum CommitmentType
	{
		Comunicazione_predisposta_dal_contribuente = 1, FromTaxpayer = 1, TransmitterTaxpayer = 1, CommitmentInvolvingAuthorized = 1,
		Comunicazione_predisposta_da_chi_effettua_invio = 2, FromIntermediary = 2, SenderIntermediary = 2, CommitmentInvolvingSender = 2
	}

	/// <summary>
	/// Modalita' di pagamento (1 non frazionato, 2 frazionato, 3 periodico).
	/// </summary>
	public enum PaymentType
	{
		Nessuno = 0,
		Importo_non_frazionato = 1, Cash = 1, NonTaxableOperation = 1, // pagamento in un'unica soluzione: nessun importo complessivo
		Importo_frazionato = 2,
		Corrispettivi_periodici = 3
	}

	/// <summary>
	/// Tipo di invio (nel file: R ordinario, S sostitutivo, A annullamento).
	/// </summary>
	public enum SendingType
	{
		Invio_ordinario = 0, Ordinario = 0, Ordinaria = 0, Normal = 0,
		Invio_sostitutivo = 1, Corrective = 1,
		Annullamento = 2, Telematic = 2
	}

	/// <summary>
	/// Servizio telematico di invio (Entratel per gli intermediari, Fisconline per il contribuente).
	/// </summary>
	public enum SendingServiceType
	{
		Entratel = 0, entratel = 0, Ec = 0, GovernativeBody = 0, To_transmission = 0,
		Fisconline = 1, fisconline = 1
	}

	/// <summary>
	/// Comunicazione telematica (fornitura) del modulo.
	/// </summary>
	public enum ElectronicSupplyType
	{
		Elenchi_clienti_fornitori = 1, ListCustomersSuppliers = 1, VatTransactions = 1, Vat100P1 = 1, VATReversalBenificiaryReport = 1,
		Corrispettivi = 2, VATReversalPerformerReport = 2,
		// Black list: periodo mensile / trimestrale scelto dall'utente fino al 2014, annuale dal 2015
		Comunicazione_Black_list = 3, BlackList = 3, Annual = 3, Annually = 3, Search = 3, CompilationUnsuitMonthlyBalance = 3, Cessionaria = 3,
		// Comunicazione 3000 euro / Spesometro: annuale, senza mese / trimestre
		Comunicazione_3000_euro = 4, ThreeThousandEuro = 4, Over3000 = 4, Spesometro = 4, CessioniServiziC3000 = 4,
		EuroThreeThousandQuarterly = 4, SevenDaysCommunication = 4, YearlyBalance = 4, Assiduity = 4, Available = 4, T33 = 4,
		Comunicazione_Dati_fatture = 5, InvoicesDataCommunicationElectronic = 5, CessionariaCollaborazione = 5,
		Comunicazione_Liquidazione_IVA = 6, PeriodicCommunicationVATLiquidation = 6, VATSettlementCommunicationElectronic = 6, CedenteCollaborazione = 6
	}

	/// <summary>
	/// Dati da importare per le comunicazioni elettroniche (dal 2017): T1 nessuno, T2 liquidazioni IVA,
	/// T3 dati fattura (codici IVA, causali, clienti / fornitori, registri), TA tutti.
	/// </summary>
	public enum ElectronicSupplySelectionType
	{
		T1 = 0,
		T2 = 1,
		T3 = 2,
		TA = 3
	}

	/// <summary>
	/// Periodicita' della comunicazione telematica.
	/// </summary>
	public enum ElectronicSupplyPeriodicity
	{
		Annuale = 0,
		Mensile = 1,
		Trimestrale = 2,
		Semestrale = 3,
		Settimanale = 4
	}

	/// <summary>
	/// Origine del file telematico / dei dati.
	/// </summary>
	public enum VATFileCreationType
	{
		Sconosciuoto = 0,
		Utente = 1,
		Generato = 2, Generated = 2, Automatic = 2,
		Importato = 3, Imported = 3
	}

	/// <summary>
	/// Formato della comunicazione (Spesometro): dati analitici (per fattura) o aggregati.
	/// </summary>
	public enum FormatType
	{
		Dati_analitici = 0, Analitico = 0, Analitica = 0, Per_fattura = 0, Operazioni = 0, Dati_analitici_elementari = 0, Format20 = 0,
		Dati_aggregati = 1, Aggregato = 1, S = 1,
		XML = 2 // file XML, senza la scelta del formato per fornitura
	}

	/// <summary>
	/// Uso del soggetto / riga nella Comunicazione 3000 euro (2 = inclusa forzatamente, anche sotto soglia).
	/// </summary>
	public enum C3UsageType
	{
		Normale = 0, Standard = 0, Nessuno = 0,
		Forza_esclusione = 1, Exclude = 1,
		Includi_anche_se_importo_inferiore_alla_soglia = 2, Include = 2, ManuallyIncluded = 2, Included = 2,
		Importazione = 3,
		Esportazione = 4
	}

	/// <summary>
	/// Tipo operazione della Comunicazione 3000 euro (1 cessione/prestazione effettuata, 2 acquisto/prestazione ricevuta).
	/// </summary>
	public enum C3OperationType
	{
		Cessione_e_o_prestazione_effettuata = 1, Normale = 1, NoDetractibility = 1, // i privati (non detraggono) ricevono cessioni
		Acquisto_e_o_prestazione_ricevuta = 2
	}

	/// <summary>
	/// Tipo soggetto IVA della riga di saldo.
	/// </summary>
	public enum VATSubjectType
	{
		Non_definito = 0, Nessuno = 0,
		Soggetto_IVA = 1,
		Non_soggetto_IVA = 2
	}

	/// <summary>
	/// Esigibilita' IVA (Dati fattura: I immediata, D differita, S scissione dei pagamenti).
	/// </summary>
	public enum ChargeabilityTaxType
	{
		None = 0, NotImport = 0,
		Immediata = 1, Immediate = 1,
		Differita = 2, Delayed = 2,
		Split_payment = 3
	}

	/// <summary>
	/// Natura dell'operazione non imponibile (Dati fattura). I valori da N2_1 in poi seguono N7 nell'ordine
	/// dei codici 2020 (N2.1, N2.2, N3.1 ... N3.6); N8 ... N15 sono i codici numerici 8 ... 15 dell'importazione.
	/// </summary>
	public enum VATInvoiceDataNature
	{
		Non_definito = 0, Default = 0, DoNotUse = 0,
		N1_Escluse_Ex_art_15 = 1, N1 = 1,
		N2_Non_soggette = 2, N2 = 2,
		N3_Non_imponibili = 3, N3 = 3,
		N4_Esenti = 4, N4 = 4,
		N5_Regime_margine_IVA_non_esposta_fattura = 5, N5 = 5,
		N6_Inversione_contabile = 6, N6 = 6,
		N7_IVA_assolta_in_altro_stato_UE = 7, N7 = 7,
		N2_1_Non_soggette_art_7_dpr_633_72 = 8, N2_1 = 8, N8 = 8,
		N2_2_Non_soggette_altri_casi = 9, N2_2 = 9, N9 = 9,
		N3_1_Non_imponibili_esportazioni0 = 10, N3_1 = 10, N10 = 10,
		N3_2_Non_imponibili_cessioni_intracomunitarie = 11, N3_2 = 11, N11 = 11,
		N3_3_Non_imponibili_cessioni_RSM = 12, N3_3 = 12, N12 = 12,
		N3_4_Non_imponibili_simil_esportazione = 13, N3_4 = 13, N13 = 13,
		N3_5_Non_imponibili_dichiarazioni_intento = 14, N3_5 = 14, N14 = 14,
		N3_6_Non_imponibili_no_plafond = 15, N3_6 = 15, N15 = 15
	}

	/// <summary>
	/// Periodo della comunicazione Dati fattura. L'ordine conta: VATInvoiceDataPeriodManager toglie per indice
	/// i trimestri (2..5) e i mesi (6..17); Non_definito (-1) sta in fondo all'elenco.
	/// </summary>
	public enum VATInvoiceDataPeriod
	{
		Non_definito = -1,
		I_semestre = 0,
		II_semestre = 1,
		I_trimestre = 2,
		II_trimestre = 3,
		III_trimestre = 4,
		IV_trimestre = 5,
		Gennaio = 6,
		Febbraio = 7,
		Marzo = 8,
		Aprile = 9,
		Maggio = 10,
		Giugno = 11,
		Luglio = 12,
		Agosto = 13,
		Settembre = 14,
		Ottobre = 15,
		Novembre = 16,
		Dicembre = 17
	}

	/// <summary>
	/// Tipo documento (Dati fattura: codice TDnn = valore).
	/// </summary>
	public enum VATInvoiceDataDocumentType
	{
		Non_definito = 0, None = 0, NoVATDocuments = 0,
		TD01_Fattura = 1, PurchaseOrSaleInvoice = 1,
		TD04_Nota_di_credito = 4, CreditNote = 4,
		TD05_Nota_di_debito = 5, DebitNote = 5,
		TD07_Fattura_semplificata = 7,
		TD08_Nota_di_credito_semplificata = 8,
		TD10_Fattura_di_acquisto_intra_comunitario_beni = 10, AutoInvoice = 10,
		TD11_Fattura_di_acquisto_intra_comunitario_servizi = 11,
		TD12_Documento_riepilogativo = 12
	}

	/// <summary>
	/// Stato del file Dati fattura inviato.
	/// </summary>
	public enum VATInvoiceDataFileStatus
	{
		In_attesa_di_esito_da_SdR = 1,
		Errori_di_validazione_da_Agyo = 2,
		Validato_da_SdR = 3,
		Validato_con_segnalazioni_da_SdR = 4,
		Scartato_da_SdR = 5
	}

	/// <summary>
	/// File Dati fattura da generare (DTE fatture emesse, DTR fatture ricevute, ANN annullamenti).
	/// </summary>
	public enum VATInvoiceDataFileGenerationType
	{
		Fatture_emesse = 0,
		Fatture_ricevute = 1,
		Annullamento_emesse = 2, CANCELED = 2,
		Annullamento_ricevute = 3, REQUEST_CANCELED = 3
	}

	/// <summary>
	/// Ordinamento della stampa Dati fattura.
	/// </summary>
	public enum VATInvoiceDataPrintOrderType
	{
		Cognome_denominazione = 0,
		Codice_cliente_fornitore = 1,
		Progressivo = 2,
		Nome_file_posizione = 3
	}

	/// <summary>
	/// Tipo codice attivita' (Comunicazione 3000 euro).
	/// </summary>
	public enum AtecoCodeType
	{
		Codice_attività_non_presente = 0,
		Codifica_vigente_dal_01_01_2008 = 1, LookUp = 1 // scelto dall'elenco dei codici Ateco 2007
	}

	/// <summary>
	/// Periodicita' della comunicazione Black list.
	/// </summary>
	public enum BLPeriodicity
	{
		NonDefinito = 0, Null = 0, Nessuna = 0, NotSet = 0,
		Mensile = 1, Monthly = 1,
		Trimestrale = 2, Quarterly = 2,
		Annuale = 3, AnnualIvaNote = 3, AnnualShippingNote = 3, AnnualPolivalent = 3, OnlyRecipients = 3
	}

	/// <summary>
	/// Tipo riga della comunicazione Black list.
	/// </summary>
	public enum BLRowType
	{
		Periodo_Corrente = 0,
		Var_Periodi_Prec = 1,
		Var_Anni_Prec = 2
	}

	/// <summary>
	/// Tipo voce Black list del codice IVA.
	/// </summary>
	public enum BLType
	{
		Non_definito = 0, NoAttach = 0, DoNotUse = 0,
		Imponibile = 1,
		Non_imponibile = 2,
		Esente = 3,
		Non_soggetta_ad_IVA = 4
	}

	/// <summary>
	/// Dato della comunicazione Black list da stampare.
	/// </summary>
	public enum BLDataPrintType
	{
		Codice_Fiscale = 0,
		Partita_IVA = 1,
		Natura_Giuridica = 2,
		Data_Nascita_Persone_Fisiche = 3,
		Sesso_Persone_Fisiche_Maschio = 4,
		Sesso_Persone_Fisiche_Femmina = 5,
		Data_Nascita_No_Contribuente = 6,
		Sesso_No_Contribuente_Maschio = 7,
		Sesso_No_Contribuente_Femmina = 8,
		Codice_Fiscale_Sottoscrittore = 9,
		Codice_Fiscale_Societa_Dichiarante = 10,
		Impegno_Presentazione_Telematica = 11,
		Data_Impegno = 12,
		Comunicazione_Integrativa = 13,
		Correttiva_Nei_Termini = 14,
		Variazione_Periodicita = 15
	}

	/// <summary>
	/// Tipo di allegato del codice IVA (voce dell'elenco; da NoAttachment a Spesometro: comunicazione a cui partecipa).
	/// </summary>
	public enum VATAttachmentType
	{
		Non_definito = 0, NONE = 0, NoAttachment = 0, UndefinedClientFiliali = 0,
		Imponibile = 1, Black_List = 1,
		Non_imponibile = 2, Com3000_Euro = 2,
		Esente = 3, Spesometro_Operations = 3,
		Imponibile_IVA_non_esposta_fattura = 4, Spesometro_Buy_Operations = 4,
		Imponibile_comprensiva_imposta = 5
	}

	/// <summary>
	/// Tipo imponibile (Spesometro).
	/// </summary>
	public enum TaxableType
	{
		Imponibile = 0,
		Non_imponibile = 1,
		Esente = 2,
		Imponibile_con_IVA_non_esposta_in_fattura = 3,
		Imponibile_con_IVA_a_Margine = 4
	}

	/// <summary>
	/// Inversione contabile (reverse charge): da causale, no, si.
	/// </summary>
	public enum ReverseChargeType
	{
		Da_causale = 0, Default = 0, Non_definito = 0, Nessuno = 0,
		No = 1,
		Si = 2
	}

	/// <summary>
	/// Autofattura: da causale, no, si.
	/// </summary>
	public enum SelfInvoiceType
	{
		Da_causale = 0, Default = 0,
		No = 1,
		Si = 2
	}

	/// <summary>
	/// Variazione dell'imponibile (nota di variazione): a debito o a credito.
	/// </summary>
	public enum CreditDebitTaxableVar
	{
		Debito = 0,
		Credito = 1
	}

	/// <summary>
	/// Variazione dell'imposta (nota di variazione): a debito o a credito.
	/// </summary>
	public enum CreditDebitVATVar
	{
		Debito = 0,
		Credito = 1
	}

	/// <summary>
	/// Operazione sul contatore (numero operazioni) della causale.
	/// </summary>
	public enum CounterOperation
	{
		NessunaOperazione = 0, None = 0,
		Incrementa = 1, PlusValue = 1
	}

	/// <summary>
	/// Operazione sugli importi della causale: nessuna, incrementa, decrementa.
	/// </summary>
	public enum ValueOperation
	{
		NessunaOperazione = 0, None = 0, Neuter = 0, NotValued = 0, Memorandum = 0,
		Incrementa = 1, PlusValue = 1, Positive = 1, Sale = 1,
		MinusValue = 2, Reverse = 2, Negative = 2, Purchase = 2
	}

	/// <summary>
	/// Tipo operazione dei dati IVA.
	/// </summary>
	public enum VATDataOperationType
	{
		Non_definito = 0,
		VatRegisterOperNormalAmount = 1
	}

	/// <summary>
	/// Comunicazione liquidazioni periodiche IVA: ultimo mese (1..12, 13 = IV trimestre dei contribuenti trimestrali speciali, 99 = anno).
	/// </summary>
	public enum VATComLastMonth
	{
		Gennaio = 1, Febbraio = 2, Marzo = 3, Aprile = 4, Maggio = 5, Giugno = 6,
		Luglio = 7, Agosto = 8, Settembre = 9, Ottobre = 10, Novembre = 11, Dicembre = 12,
		Codice_13 = 13,
		Codice_99 = 99
	}

	/// <summary>
	/// Comunicazione liquidazioni periodiche IVA: eventi eccezionali (codice).
	/// </summary>
	public enum VATComExceptionalEvents
	{
		Codice_1 = 1,
		Codice_2 = 2,
		Codice_9 = 9
	}

	/// <summary>
	/// Comunicazione liquidazioni periodiche IVA: metodo di calcolo dell'acconto (codice).
	/// </summary>
	public enum VATComMethodDueDownPaymentAmount
	{
		Storico_1 = 1,
		Previsionale_2 = 2,
		Analitico_effettivo_3 = 3,
		Sogg_operanti_nei_settori_telec_ecc_4 = 4
	}

	/// <summary>
	/// Ordinamento della stampa della comunicazione.
	/// </summary>
	public enum PrintOrderType
	{
		Cognome_denominazione = 0,
		Codice_cliente_fornitore = 1,
		Progressivo_registrazione = 2, Totalizzato = 2,
		Numero_progressivo = 3
	}

	/// <summary>
	/// Ordinamento della stampa di controllo clienti / fornitori.
	/// </summary>
	public enum CheckCustSupplPrintOrderType
	{
		Codice = 0,
		Ragione_sociale = 1
	}

	/// <summary>
	/// Stampa di controllo clienti / fornitori: soggetti usati / non usati / tutti.
	/// </summary>
	public enum UsedSubjectTypePrint
	{
		All = 0,
		Used = 1,
		Non_Used = 2
	}

	/// <summary>
	/// Stampa di controllo clienti / fornitori: persone fisiche / non fisiche / tutte.
	/// </summary>
	public enum PersonTypePrint
	{
		All = 0,
		Physical_Persons = 1,
		No_Physical_Persons = 2
	}

	/// <summary>
	/// Stampa di controllo clienti / fornitori: clienti / fornitori / tutti.
	/// </summary>
	public enum CustSupplTypePrint
	{
		All = 0,
		Clienti = 1,
		Fornitori = 2
	}

	/// <summary>
	/// Stampa di controllo clienti / fornitori: tipo soggetto della Comunicazione 3000 euro da stampare.
	/// </summary>
	public enum C3SubjectTypePrint
	{
		All = 0,
		Subject_executed = 1,
		Subject_executed_and_resident_abroad = 2,
		Subject_Older_Month_Executed = 3,
		Subject_Newer_Month_Executed = 4
	}

	/// <summary>
	/// Periodo dei saldi IVA (periodo / anno, corrente / precedente).
	/// </summary>
	public enum VATBalancePeriod
	{
		NotAssigned = 0,
		CurrentPeriod = 1,
		PreviousPeriod = 2,
		CurrentYear = CurrentPeriod, // the year is the period of the yearly balances (VATCodeItem adds the current period's)
		PreviousYear = 4
	}

	/// <summary>
	/// Periodicita' dei saldi IVA.
	/// </summary>
	public enum VATBalancePeriodicity
	{
		Month = 1,
		Quarter = 2,
		Year = 3
	}

	/// <summary>
	/// Parte del file telematico da controllare.
	/// </summary>
	public enum TelematicFileValidationType
	{
		All = 0,
		Company = 1,
		Intermediary = 2,
		Customers = 3,
		Suppliers = 4
	}

	/// <summary>
	/// Stampa note di variazione: quali note.
	/// </summary>
	public enum VariationNoteReportType
	{
		Solo_note_variazione_collegate = 0, NoteAggregateResident = 0,
		Solo_note_variazione_collegate_su_piu_anni = 1,
		Solo_note_variazione_non_collegate = 2
	}
}
