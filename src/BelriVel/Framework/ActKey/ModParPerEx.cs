using System.Xml.Serialization;

namespace BelriVel.Framework.ActKey
{
	/// <summary>
	/// Articola la verifica dell'attivazione delle singole parti dell'eSuite.
	/// Per una descrizione dettagliata del significato dei byte del campo modPerEx 
	/// si veda il wizard di generazione dell'attivazione.
	/// </summary>
	public struct ModParPerEx
	{
		/// <summary>
		/// Moduli Tutte le parti
		///              multivaluta
		/// </summary>
		public char modMULTIVA;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo di Contabilita presente
		/// </summary>
		public char modCOGE;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione delle causali di movimento
		/// </summary>
		public char modCOORD;
		/// <summary>
		/// Moduli Tutte le parti
		///              prima nota iva - allegati
		/// </summary>
		public char modREGIVA;
		/// <summary>
		/// Moduli Tutte le parti
		///              funzioni estese contab
		/// </summary>
		public char modCOGEEX;
		/// <summary>
		/// Moduli Tutte le parti
		///              rateo attivo risconto passivo
		/// </summary>
		public char modRATRIS;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione intrastat
		/// </summary>
		public char modINTRA;
		/// <summary>
		/// Moduli Tutte le parti
		///              moduli cespiti
		/// </summary>
		public char modCESPITI;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione ritenute
		/// </summary>
		public char modRITENUTE;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo di direzionale contabilità
		/// </summary>
		public char modCODIR;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione scadenze partite normali
		/// </summary>
		public char modSCADENZE;
		/// <summary>
		/// Moduli Tutte le parti
		///              importazione interna clienti
		/// </summary>
		public char modINCCLI;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione partitario
		/// </summary>
		public char modPARTITE;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo di Magazzino presente
		/// </summary>
		public char modCOMAG;
		/// <summary>
		/// Moduli Tutte le parti
		///              deposito
		/// </summary>
		public char modDEPOSITI;
		/// <summary>
		/// Moduli Tutte le parti
		///              deposito per utente
		/// </summary>
		public char modMAGDEP;
		/// <summary>
		/// Moduli Tutte le parti
		///              codice agg art
		/// </summary>
		public char modCODAGG;
		/// <summary>
		/// Moduli Tutte le parti
		///              catalogo opzioni
		/// </summary>
		public char modCATOMO;
		/// <summary>
		/// Moduli Tutte le parti
		///              varianti
		/// </summary>
		public char modVARIANTI;
		/// <summary>
		/// Moduli Tutte le parti
		///              lotti
		/// </summary>
		public char modLOTTI;
		/// <summary>
		/// Moduli Tutte le parti
		///              matricole
		/// </summary>
		public char modMATRI;
		/// <summary>
		/// Moduli Tutte le parti
		///              listino depositato
		/// </summary>
		public char modPRZDEP;
		/// <summary>
		/// Moduli Tutte le parti
		///              prezzi x art e x cliente/forn
		/// </summary>
		public char modPREZZI;
		/// <summary>
		/// Moduli Tutte le parti
		///              contratto
		/// </summary>
		public char modCONTRATTI;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione impegni di spesa (carico)
		/// </summary>
		public char modIMPEGNI;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione opzioni di vendita (scarico)
		/// </summary>
		public char modGEVE;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo prov agenzia
		/// </summary>
		public char modPROVVI;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione ordini
		/// </summary>
		public char modORDIN;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo di studi di settore
		/// </summary>
		public char mo1dSTATIS;
		/// <summary>
		/// Moduli Tutte le parti
		///              VbA Applicazione
		/// </summary>
		public char modVBAPPL;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo di azienda prima nota
		/// </summary>
		public char modAZIAGG;
		/// <summary>
		/// Moduli Tutte le parti
		///              sl ritenute del 24% su fornitori
		/// </summary>
		public char modSLF24;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo di cosè
		/// </summary>
		public char modCOSEMP;
		/// <summary>
		/// Moduli Tutte le parti
		///              contribuenti minimi - soggetti super minimi
		/// </summary>
		public char modCOPROF;
		/// <summary>
		/// Moduli Tutte le parti
		///              multi contab su movimento
		/// </summary>
		public char modMULTCONT;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo analitica di bilancio
		/// </summary>
		public char modANABIL;
		/// <summary>
		/// Moduli Tutte le parti
		///              nota integrativa
		/// </summary>
		public char modNOTAINT;
		/// <summary>
		/// Moduli Tutte le parti
		///              pagamenti forfetari
		/// </summary>
		public char modPAGFOR;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione solleciti
		/// </summary>
		public char modSOLLECITI;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo esigibilità ipotetica
		/// </summary>
		public char modESIGIP;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo gestione tesorerie
		/// </summary>
		public char modTESORI;
		/// <summary>
		/// Moduli Tutte le parti
		///              layout parcellazione
		/// </summary>
		public char modPARCEL;
		/// <summary>
		/// Moduli Tutte le parti
		///              barcode
		/// </summary>
		public char modBARCODE;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione F24
		/// </summary>
		public char modF24;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo gestione preventivazione
		/// </summary>
		public char modPREVEN;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo gestione pratiche
		/// </summary>
		public char modPRATICHE;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo gestione acquisti
		/// </summary>
		public char modACQUISTI;
		/// <summary>
		/// Moduli Tutte le parti
		///              decodifica dettaglio in documenti
		/// </summary>
		public char modDETTAG;
		/// <summary>
		/// Moduli Tutte le parti
		///              pianificazione
		/// </summary>
		public char modMRPI;
		/// <summary>
		/// Moduli Tutte le parti
		///              mrp
		/// </summary>
		public char modMRPII;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione e commerce
		/// </summary>
		public char modECOMM;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione crm
		/// </summary>
		public char modCRM;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione xml
		/// </summary>
		public char modXML;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione diba
		/// </summary>
		public char modDIBA;
		/// <summary>
		/// Moduli Tutte le parti
		///              controllo di gestione
		/// </summary>
		public char modCONTOLAV;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione attività studio
		/// </summary>
		public char modATTSTUDIO;
		/// <summary>
		/// Moduli Tutte le parti
		///              commesse
		/// </summary>
		public char modCOMMESSE;
		/// <summary>
		/// Moduli Tutte le parti
		///              cubi - vendite xx
		/// </summary>
		public char modCUBIVEN;
		/// <summary>
		/// Moduli Tutte le parti
		///              cubi - acquisti xx
		/// </summary>
		public char modCUBIACQ;
		/// <summary>
		/// Moduli Tutte le parti
		///              cubi - magazzino xx
		/// </summary>
		public char modCUBIMAG;
		/// <summary>
		/// Moduli Tutte le parti
		///              cubi - codifica xx
		/// </summary>
		public char modCUBICOD;
		/// <summary>
		/// Moduli Tutte le parti
		///              cubi - contab xx
		/// </summary>
		public char modCUBICOG;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione packing list
		/// </summary>
		public char modPACKING;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione sl iva xx
		/// </summary>
		public char modSLIVA;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione equivalenze
		/// </summary>
		public char modEQ;
		/// <summary>
		/// Moduli Tutte le parti
		///              schema base d queries
		/// </summary>
		public char modMYQBASE;
		/// <summary>
		/// Moduli Tutte le parti
		///              schema indici di bilancio
		/// </summary>
		public char modMYQIND;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione spedizioni postali
		/// </summary>
		public char modSPEDIZ;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo iva annuale
		/// </summary>
		public char modIVAANN;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo dichiarazioni modello 770
		/// </summary>
		public char modMOD770;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo altre dichiarazioni fisiche
		/// </summary>
		public char modUNICOPF;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo altre dichiarazioni prof.
		/// </summary>
		public char modUNICOSP;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo altre dichiarazioni soc.
		/// </summary>
		public char modUNICOSC;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo ici
		/// </summary>
		public char modICI;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo studi di settore
		/// </summary>
		public char modSTUDSETT;
		/// <summary>
		/// Moduli Tutte le parti
		///              telematico
		/// </summary>
		public char modTELEMAT;
		/// <summary>
		/// Moduli Tutte le parti
		///              730 sostituto
		/// </summary>
		public char mod730SOS;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo f24 usato per compensaz 730
		/// </summary>
		public char mod730CAF;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo isee
		/// </summary>
		public char modISEE;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione partite iva ed anagrafica
		/// </summary>
		public char modANAG;
		/// <summary>
		/// Moduli Tutte le parti
		///              f24 da telematico
		/// </summary>
		public char modF24TEL;
		/// <summary>
		/// Moduli Tutte le parti
		///              elenchi prospetti iva
		/// </summary>
		public char modELENIVA;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze
		/// </summary>
		public char modDISPONIBILE83;
		/// <summary>
		/// Moduli Tutte le parti
		///              AspArte
		/// </summary>
		public char modPALMARI;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo skipper fiscale
		/// </summary>
		public char modSKIPPERF;
		/// <summary>
		/// Moduli Tutte le parti
		///              job - jobbing su art
		/// </summary>
		public char modJOB;
		/// <summary>
		/// Moduli Tutte le parti
		///              fashion - col su mov
		/// </summary>
		public char modCOLLEZIONI;
		/// <summary>
		/// Moduli Tutte le parti
		///              taglie e dettagli del settore fashion fed2
		/// </summary>
		public char modFASHION;
		/// <summary>
		/// Moduli Tutte le parti
		///              cubi - crm xx
		/// </summary>
		public char modCUBICRM;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione fidelity
		/// </summary>
		public char modFIDELITY;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo gestione rda
		/// </summary>
		public char modRDA;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze
		/// </summary>
		public char modDISPONIBILE92;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze
		/// </summary>
		public char modDISPONIBILE93;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze
		/// </summary>
		public char modDISPONIBILE94;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze
		/// </summary>
		public char modDISPONIBILE95;
		/// <summary>
		/// Moduli Tutte le parti
		///              St speciale 770
		/// </summary>
		public char modSL770;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo CRM MARKETING
		/// </summary>
		public char modCRMMKT;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo calcolo imposte mediante effetti in delta lira e euro
		/// </summary>
		public char modCALCIMP;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo basilea 2 per serie edp
		/// </summary>
		public char modBASILEA2;
		/// <summary>
		/// Moduli Tutte le parti
		///              modulo anti riciclaggio
		/// </summary>
		public char modANTIRIC;
		/// <summary>
		/// Moduli Tutte le parti
		///              gestione contributi
		/// </summary>
		public char modCONTRIBUTI;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE102;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE103;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE104;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE105;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE106;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE107;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE108;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE109;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE110;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE111;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE112;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE113;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE114;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE115;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE116;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE117;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE118;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE119;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE120;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE121;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE122;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE123;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE124;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE125;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE126;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE127;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE128;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE129;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE130;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE131;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE132;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE133;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE134;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE135;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE136;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE137;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE138;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE139;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE140;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE141;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE142;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE143;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE144;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE145;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE146;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE147;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE148;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE149;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE150;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE151;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE152;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE153;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE154;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE155;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE156;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE157;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE158;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE159;
		/// <summary>
		/// Moduli Tutte le parti
		///              disponibile ad esigenze xx
		/// </summary>
		public char modDISPONIBILE160;

		/// <summary>
		/// Initializza la stuttura impostando i campi al valore passato.
		/// </summary>
		/// <param name="defValue"></param>
		public void Initialize(char defValue)
		{
			modMULTIVA=defValue;
			modCOGE=defValue;
			modCOORD=defValue;
			modREGIVA=defValue;
			modCOGEEX=defValue;
			modRATRIS=defValue;
			modINTRA=defValue;
			modCESPITI=defValue;
			modRITENUTE=defValue;
			modCODIR=defValue;
			modSCADENZE=defValue;
			modINCCLI=defValue;
			modPARTITE=defValue;
			modCOMAG=defValue;
			modDEPOSITI=defValue;
			modMAGDEP=defValue;
			modCODAGG=defValue;
			modCATOMO=defValue;
			modVARIANTI=defValue;
			modLOTTI=defValue;
			modMATRI=defValue;
			modPRZDEP=defValue;
			modPREZZI=defValue;
			modCONTRATTI=defValue;
			modIMPEGNI=defValue;
			modGEVE=defValue;
			modPROVVI=defValue;
			modORDIN=defValue;
			mo1dSTATIS=defValue;
			modVBAPPL=defValue;
			modAZIAGG=defValue;
			modSLF24=defValue;
			modCOSEMP=defValue;
			modCOPROF=defValue;
			modMULTCONT=defValue;
			modANABIL=defValue;
			modNOTAINT=defValue;
			modPAGFOR=defValue;
			modSOLLECITI=defValue;
			modESIGIP=defValue;
			modTESORI=defValue;
			modPARCEL=defValue;
			modBARCODE=defValue;
			modF24=defValue;
			modPREVEN=defValue;
			modPRATICHE=defValue;
			modACQUISTI=defValue;
			modDETTAG=defValue;
			modMRPI=defValue;
			modMRPII=defValue;
			modECOMM=defValue;
			modCRM=defValue;
			modXML=defValue;
			modDIBA=defValue;
			modCONTOLAV=defValue;
			modATTSTUDIO=defValue;
			modCOMMESSE=defValue;
			modCUBIVEN=defValue;
			modCUBIACQ=defValue;
			modCUBIMAG=defValue;
			modCUBICOD=defValue;
			modCUBICOG=defValue;
			modPACKING=defValue;
			modSLIVA=defValue;
			modEQ=defValue;
			modMYQBASE=defValue;
			modMYQIND=defValue;
			modSPEDIZ=defValue;
			modIVAANN=defValue;
			modMOD770=defValue;
			modUNICOPF=defValue;
			modUNICOSP=defValue;
			modUNICOSC=defValue;
			modICI=defValue;
			modSTUDSETT=defValue;
			modTELEMAT=defValue;
			mod730SOS=defValue;
			mod730CAF=defValue;
			modISEE=defValue;
			modANAG=defValue;
			modF24TEL=defValue;
			modELENIVA=defValue;
			modDISPONIBILE83=defValue;
			modPALMARI=defValue;
			modSKIPPERF=defValue;
			modJOB=defValue;
			modCOLLEZIONI=defValue;
			modFASHION=defValue;
			modCUBICRM=defValue;
			modFIDELITY=defValue;
			modRDA=defValue;
			modDISPONIBILE92=defValue;
			modDISPONIBILE93=defValue;
			modDISPONIBILE94=defValue;
			modDISPONIBILE95=defValue;
			modSL770=defValue;
			modCRMMKT=defValue;
			modCALCIMP=defValue;
			modBASILEA2=defValue;
			modANTIRIC=defValue;
			modCONTRIBUTI=defValue;
			modDISPONIBILE102=defValue;
			modDISPONIBILE103=defValue;
			modDISPONIBILE104=defValue;
			modDISPONIBILE105=defValue;
			modDISPONIBILE106=defValue;
			modDISPONIBILE107=defValue;
			modDISPONIBILE108=defValue;
			modDISPONIBILE109=defValue;
			modDISPONIBILE110=defValue;
			modDISPONIBILE111=defValue;
			modDISPONIBILE112=defValue;
			modDISPONIBILE113=defValue;
			modDISPONIBILE114=defValue;
			modDISPONIBILE115=defValue;
			modDISPONIBILE116=defValue;
			modDISPONIBILE117=defValue;
			modDISPONIBILE118=defValue;
			modDISPONIBILE119=defValue;
			modDISPONIBILE120=defValue;
			modDISPONIBILE121=defValue;
			modDISPONIBILE122=defValue;
			modDISPONIBILE123=defValue;
			modDISPONIBILE124=defValue;
			modDISPONIBILE125=defValue;
			modDISPONIBILE126=defValue;
			modDISPONIBILE127=defValue;
			modDISPONIBILE128=defValue;
			modDISPONIBILE129=defValue;
			modDISPONIBILE130=defValue;
			modDISPONIBILE131=defValue;
			modDISPONIBILE132=defValue;
			modDISPONIBILE133=defValue;
			modDISPONIBILE134=defValue;
			modDISPONIBILE135=defValue;
			modDISPONIBILE136=defValue;
			modDISPONIBILE137=defValue;
			modDISPONIBILE138=defValue;
			modDISPONIBILE139=defValue;
			modDISPONIBILE140=defValue;
			modDISPONIBILE141=defValue;
			modDISPONIBILE142=defValue;
			modDISPONIBILE143=defValue;
			modDISPONIBILE144=defValue;
			modDISPONIBILE145=defValue;
			modDISPONIBILE146=defValue;
			modDISPONIBILE147=defValue;
			modDISPONIBILE148=defValue;
			modDISPONIBILE149=defValue;
			modDISPONIBILE150=defValue;
			modDISPONIBILE151=defValue;
			modDISPONIBILE152=defValue;
			modDISPONIBILE153=defValue;
			modDISPONIBILE154=defValue;
			modDISPONIBILE155=defValue;
			modDISPONIBILE156=defValue;
			modDISPONIBILE157=defValue;
			modDISPONIBILE158=defValue;
			modDISPONIBILE159=defValue;
			modDISPONIBILE160=defValue;			
		} 
	}
}
