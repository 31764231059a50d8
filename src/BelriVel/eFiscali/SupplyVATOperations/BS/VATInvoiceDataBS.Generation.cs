/*
 * Turns a stream of VAT register rows into issued (customer) and received (supplier) invoice
 * records for the invoice-data communication, and writes a text summary of the run.
 * BeginGeneration must run first: it stamps the header, resets counters and buffers, and loads
 * commitment and intermediary data. Each row then goes through Add, and EndGeneration flushes
 * whatever is still buffered. With optimizedMode set, one current issued and one current received
 * invoice are held with their rows and inserted as soon as a row with a different key arrives;
 * otherwise headers are looked up in and added to the in-memory collections. IsInvoiceToReject
 * builds exclusion reasons that BuildSummaryInfo can later print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Exceptions;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.PKC;

using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	
using T=BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS {

  public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, IProgressElaborationEvent {

    /// <summary>
    /// Maps each invoice header object built in the non-optimized mode to the list of source row
    /// views added to it, so rows that reach an existing header append to that header's own list;
    /// it is emptied by BeginGeneration.
    /// </summary>
    private readonly Dictionary<object, List<VATDataRowView>> vatDataRowViewsByInvoice = new Dictionary<object, List<VATDataRowView>>( );

    /// <summary>
    /// Returns the row-view list stored for the header, creating and storing an empty one on first
    /// use, so two calls for the same header share one list.
    /// </summary>
    private List<VATDataRowView> GetVatDataRowViews( object invoice ) {
      List<VATDataRowView> list;
      if ( !vatDataRowViewsByInvoice.TryGetValue( invoice, out list ) ) {
        list = new List<VATDataRowView>( );
        vatDataRowViewsByInvoice[ invoice ] = list;
      }
      return list;
    }

    /// <summary>
    /// Runs every exclusion check instead of stopping at the first match, so reasons collects one
    /// message per failed check and the result is true when at least one was added; reasons is
    /// always a new list, empty when the row is kept.
    /// </summary>
    private bool IsInvoiceToReject( VATDataRowView vatDataRowView, out List<string> reasons,AlrilixBool crossBorderTransactions) {

      bool result = false;

      reasons = new List<string>();

      /* ED-4413 
       * Si escludono dalla comunicazione le righe iva con causale autofattura ('CL_RSN_TYPE_SuppCash','CL_RSN_TYPE_Self_Invoice')
       */
      if ( vatDataRowView.VATSelfInvoice == true ) {
        // Self-invoice reasons always exclude the row, whatever the other flags say.
        reasons.Add( "La causale con codice " + vatDataRowView.ReasonCode + " è autofattura" );
        result = true;
      }

      /* Verifico il flag di inclusione nella comunicazione dei dati fatture */
      if ( vatDataRowView.AccountingRsnInVATData == false ) {
        // Flag on the accounting reason: an explicit false means rows with this reason code are
        // not reported.
        reasons.Add( "La causale con codice " + vatDataRowView.ReasonCode + " non prevede l’inclusione nella comunicazione dati fattura" );
        result = true;
      }

      /* Verifico il flag di inclusione nella comunicazione dei dati fatture */
      if ( vatDataRowView.RegisterInVATData == false ) {
        // Same rule at register level: a register whose flag is false excludes all of its rows.
        reasons.Add( "Il registro " + vatDataRowView.VATRegisterId + " non prevede l’inclusione nella comunicazione dati fattura" );
        result = true;
      }

      /* Verifico il flag di esclusione nella comunicazione dei dati fatture */
      if ( vatDataRowView.CustSupplVATDataExclusion == true ) {
        // The message names the party as customer or supplier; any type other than Customer is
        // worded as supplier.
        string tipoClifor = ( vatDataRowView.CustSupplType == CustSupplType.Customer ) ? "cliente" : "fornitore";
        reasons.Add( "Il " + tipoClifor + " con codice " + vatDataRowView.CustSupplCode + " prevede l’esclusione dalla comunicazione dati fattura" );
        result = true;
      }

      // Only when the run covers cross-border transactions does a missing country ISO code exclude
      // the row; for domestic runs an empty code is accepted.
      if( crossBorderTransactions & string.IsNullOrEmpty(vatDataRowView.CustSupplISOCode)){
        string tipoClifor = ( vatDataRowView.CustSupplType == CustSupplType.Customer ) ? "cliente" : "fornitore";
        reasons.Add("Attenzione: il " + tipoClifor + " con codice " + vatDataRowView.CustSupplCode + " senza codice ISO nazione. Le relative fatture saranno scartate dall'elaborazione");
        result = true;
      }

      return ( result );

    }

    /// <summary>
    /// Builds the plain-text report for a run from the counters filled during generation, the
    /// rejected documents and the warnings. The header line says generated or modified depending on
    /// modified.
    /// </summary>
    private string BuildSummaryInfo(List<RejectedInvoice> rejectedInvoices, WarningMessageLogList warningMessageLogList, bool modified ) {

      var sb = new StringBuilder( );
      
      if ( !modified ) {
        // DateTime.Now is formatted with the current culture's default date and time format.
        sb.AppendLine( "Comunicazione generata in data " + DateTime.Now );
      } else {
        sb.AppendLine( "Comunicazione modificata in data " + DateTime.Now );
      }

      sb.AppendLine( );

      // The period enum value is turned into its display text for the working culture of the
      // session, not the thread culture.
      var enumManager = new EnumManager( typeof( VATInvoiceDataPeriod ), this.InfoSystemInstance.WorkingCulture );
      sb.AppendLine("Periodo di riferimento "+ enumManager.GetValue( (int)this.Period )+" anno "+this.VATYear.ToString());
      // These counters are the ones reset in BeginGeneration and raised by Add and the row-adding
      // methods, so they reflect only the rows processed since the last BeginGeneration.
      sb.AppendLine( "Totale fatture emesse " + this.invoiceDataIssuedCount );
      sb.AppendLine( "per un totale di righe IVA " + this.invoiceDataIssuedRowsCount );
      sb.AppendLine( "Totale fatture ricevute " + this.invoiceDataReceivedCount );
      sb.AppendLine( "per un totale di righe IVA " + this.invoiceDataReceivedRowsCount );

      // Rejected documents are listed only for a first generation; on a modification, or when the
      // list is null, the section is left out.
      if ( ( !modified ) && ( rejectedInvoices != null ) ) {
        sb.AppendLine( );
        foreach ( var rejectedInvoice in rejectedInvoices ) {
          // Each rejected document gets one header line followed by one indented line per reason,
          // as collected by IsInvoiceToReject.
          sb.AppendLine( "Il documento numero " + rejectedInvoice.DocumentNumber + " del " + rejectedInvoice.DocumentDate + " Registro IVA " + rejectedInvoice.VATRegisterId + " è stato escluso da questa comunicazione per i motivi elencati di seguito:" );
          foreach ( var reason in rejectedInvoice.Reasons ) {
            sb.AppendLine( " - " + reason );
          }

        }
      }

      // The warning section appears only when there is at least one warning, so an empty list adds
      // no heading.
      if ( warningMessageLogList != null && warningMessageLogList.Count > 0 ) {
        sb.AppendLine( );
        sb.AppendLine( "Elenco warning:" );
        foreach ( Warning warning in warningMessageLogList ) {
          sb.AppendLine( warning.Message );
        }
      }

      // A trailing blank line ends the summary.
      sb.AppendLine( );

      return ( sb.ToString( ) );

    }

    /// <summary>
    /// Loads the commitment type and date, and optionally the intermediary's fiscal code, from the
    /// electronic-supply record of the same company and year. If no such record exists, nothing on
    /// this object changes.
    /// </summary>
    private void FillCommitmentSubmission(  ) {

      // Built with the same connection, session and transaction as this object, so its reads take
      // part in the current transaction.
      var electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance( typeof( ElectronicSupplyBS ).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance );
      var electronicSupplyKey = new ElectronicSupplyKey( );
      electronicSupplyKey.CompanyCode = CompanyCode;
      electronicSupplyKey.VATYear = VATYear;
      electronicSupplyKey.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_Dati_fatture;
      // The key is completed with the default initial period date computed from the VAT year, so
      // this reads the record for that default start date only.
      electronicSupplyKey.InitialPeriodDate = ElectronicSupplyBS.GetDefaultInitialPeriodDate((int) electronicSupplyKey.VATYear );
      electronicSupplyBS.Read( electronicSupplyKey );
      // A null CurrentKey after Read means no record was found; then commitment and representative
      // fields keep their previous values.
      if ( electronicSupplyBS.CurrentKey != null ) {
        this.CommitmentSubmission = electronicSupplyBS.CommitmentType;
        this.CommitmentDate = electronicSupplyBS.CommitmentDate;

        //se previsto prendo il cf dell'intermediario da ED
        if ( !string.IsNullOrEmpty( electronicSupplyBS.IntermediaryCode ) ) {

          // The intermediary is looked up by the supply record's own VAT year and intermediary
          // code, not by this object's year.
          var intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance( typeof( IntermediaryBS ).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance );
          var intermediaryKey = new IntermediaryKey( ) { VATYear = electronicSupplyBS.VATYear, IntermediaryCode = electronicSupplyBS.IntermediaryCode };
          intermediaryBS.Read( intermediaryKey );
          if ( intermediaryBS.CurrentKey != null ) {
            VATInvoiceDataED vatInvoiceDataED = (VATInvoiceDataED)DefinitionEntity;
            // The limit is the declared length of the representative fiscal code column. For
            // example, with a limit of 16, a 17-character code throws here instead of being
            // truncated or failing later on save.
            int tamLunghezzaCodiceFiscale = vatInvoiceDataED.VATInvoiceData_RepresentativeFiscalCode.Length;
            if( intermediaryBS.FiscalCode != null && intermediaryBS.FiscalCode.Length > tamLunghezzaCodiceFiscale ) {
              throw new Exception( "Attenzione! il codice  fiscale intermediario supera il limite massimo di " + tamLunghezzaCodiceFiscale + " caratteri. Verificare e correggere il valore presente nell'anagrafica intermediario" );
            }
            // A null fiscal code passes the length check and clears RepresentativeFiscalCode.
            RepresentativeFiscalCode = intermediaryBS.FiscalCode;
          }
        }

      }

    }

    /// <summary>
    /// Initialises state for one generation run and must be called before any Add. It can throw
    /// through FillCommitmentSubmission before the row buffers and counters are reset.
    /// </summary>
    private void BeginGeneration( string companyCode, AlrilixInt vatYear, VATInvoiceDataPeriod period, AlrilixBool crossBorderTransactions ) {

      this.VATYear = vatYear;
      this.CompanyCode = companyCode;
      this.Period = period;
      this.CrossBorderTransactions = crossBorderTransactions;
      //otteniamo l'intestazione della ditta
      this.DecodField( "CompanyCode", this.MasterRow );
      // Runs after the company decode, so for cross-border runs OfficeProvince ends up null
      // whatever the decode filled in.
      if ( crossBorderTransactions==true ) {
        this.OfficeProvince = null;
      }
      // Creation and update stamps share one instant and one user; every invoice header built
      // later copies these same values.
      this.MadeDate = DateTime.Now;
      this.MadeUser = this.InfoSystemInstance.UserID;
      this.UpdateDate = this.MadeDate;
      this.UpdateUser = this.MadeUser;
      // A progressive is assigned only when none is set, so rerunning on a record that already has
      // one keeps its number.
      if ( this.SupplyProgr.IsNull || this.SupplyProgr == 0 )
        this.SupplyProgr = this.VATInvoiceDatas.NewProgr( );
      // Both row-view structures are reset so views from an earlier run cannot end up attached to
      // this run's invoices.
      this.currentVatDataRowViews = new List<VATDataRowView>( );
      this.vatDataRowViewsByInvoice.Clear( );

      this.FillCommitmentSubmission( );

      this.currentDataIssuedRows = new List<VATInvoiceDataIssuedRows>( );
      this.currentDataReceivedRows = new List<VATInvoiceDataReceivedRows>( );

      this.invoiceDataIssuedCount = 0;
      this.invoiceDataReceivedCount = 0;
      this.invoiceDataIssuedRowsCount = 0;
      this.invoiceDataReceivedRowsCount = 0;

      // Fills the month bounds later passed to the header validators for every invoice of this
      // run.
      DetermineMinMaxMonthPeriod( out this.minMonthInstance, out this.maxMonthInstance, this.Period );

    }

    /// <summary>
    /// Routes a row by party type: customers become issued invoices, suppliers received ones. Rows
    /// of any other type are ignored and not counted.
    /// </summary>
    private void Add( VATDataRowView vatDataRowView ) {
      if ( vatDataRowView.CustSupplType == CustSupplType.Customer ) {
        if ( this.optimizedMode )
          this.AddInvoiceDataIssued( vatDataRowView );
        else
          this.AddInvoiceDataIssuedOld( vatDataRowView );
        // The counter is raised only after the add returns, so a row whose add throws is not
        // counted.
        this.invoiceDataIssuedCount++;
      } else if ( vatDataRowView.CustSupplType == CustSupplType.Supplier ) {
        if ( this.optimizedMode )
          this.AddInvoiceDataReceived( vatDataRowView );
        else
          this.AddInvoiceDataReceivedOld( vatDataRowView );
        this.invoiceDataReceivedCount++;
      }
    }

    /// <summary>
    /// Flushes the invoices still buffered in optimized mode. A header is written only when a row
    /// with a different key arrives, so without this call the last issued and last received invoice
    /// of the run would never be inserted.
    /// </summary>
    private void EndGeneration(  ) {
      try {
        if ( currentIssued != null ) {
          InsertCurrentIssuedInvoice( );
        }
      } catch ( Exception ex ) {
        // The document reference is prefixed to the message so the failing invoice can be
        // identified; the original exception is not kept as inner exception.
        throw new Exception( GetDocumentReference( this.currentIssued ) + " - " + ex.Message );
      }
      // Issued and received are flushed separately, so a failure on the issued invoice prevents
      // the received one from being written.
      try {
        if ( currentReceived != null ) {
          InsertCurrentReceivedInvoice( );
        }
      } catch ( Exception ex ) {
        throw new Exception( GetDocumentReference( this.currentReceived ) + " - " + ex.Message );
      }
    }

    /// <summary>
    /// Non-optimized grouping: every row scans all issued headers already built, so input order
    /// does not matter but cost grows with the number of invoices.
    /// </summary>
    private void AddInvoiceDataIssuedOld( VATDataRowView vatDataRowView ) {

      // An invoice is identified by customer, document date, document number and VAT register; for
      // example two rows for number 12 of the same customer, date and register land under one
      // header.
      var invoiceDataIssued = VATInvoiceDataIssueds.Where( p =>
        p.CustSupplCode == vatDataRowView.CustSupplCode &&
        p.DocumentDate == vatDataRowView.DocumentDate &&
        p.DocumentNumber == vatDataRowView.DocumentNumber &&
        p.VATRegisterId == vatDataRowView.VATRegisterId ).FirstOrDefault( );

      if ( invoiceDataIssued != null ) {
        // An existing header brings back its own row-view list, so the row view is added to the
        // right invoice even when rows of different invoices are interleaved.
        currentVatDataRowViews = GetVatDataRowViews( invoiceDataIssued );
        AddNewInvoiceDataIssuedRow( vatDataRowView, invoiceDataIssued );
        return;
      }

      currentVatDataRowViews = new List<VATDataRowView>( );
      invoiceDataIssued = VATInvoiceDataIssueds.NewItem( );
      invoiceDataIssued.CompanyCode = vatDataRowView.CompanyCode;
      invoiceDataIssued.VATYear =vatDataRowView.VATYear;
      invoiceDataIssued.SourceApplType = vatDataRowView.SourceApplType;
      invoiceDataIssued.CustSupplType = (CustSupplType)vatDataRowView.CustSupplType;
      invoiceDataIssued.CustSupplCode = vatDataRowView.CustSupplCode;
      invoiceDataIssued.DocumentDate = vatDataRowView.DocumentDate;
      invoiceDataIssued.DocumentRegistrationDate = vatDataRowView.RecordingDate;
      invoiceDataIssued.VATDate = vatDataRowView.VATDate;
      invoiceDataIssued.DocumentNumber = vatDataRowView.DocumentNumber;
      invoiceDataIssued.VATRegisterId = vatDataRowView.VATRegisterId;
      invoiceDataIssued.MadeDate = this.MadeDate;
      invoiceDataIssued.MadeUser = this.MadeUser;
      invoiceDataIssued.UpdateDate = this.UpdateDate;
      invoiceDataIssued.UpdateUser = this.UpdateUser;
      // Fills the customer-related fields of the new header from CustSupplCode.
      this.DecodField( "CustSupplCode", invoiceDataIssued );

      try {
        // Add errors are rethrown with the document reference; the header then is not registered
        // in the dictionary.
        VATInvoiceDataIssueds.Add( invoiceDataIssued );
      } catch ( Exception ex ) {
        throw new Exception( GetDocumentReference( invoiceDataIssued ) + " - " + ex.Message );
      }
      // The header is mapped to the fresh list before its first row is added, so later rows of
      // this invoice find the same list.
      vatDataRowViewsByInvoice[ invoiceDataIssued ] = currentVatDataRowViews;

      AddNewInvoiceDataIssuedRow( vatDataRowView, invoiceDataIssued );

    }

    /// <summary>
    /// Optimized grouping: rows must arrive sorted so that all rows of one invoice are consecutive.
    /// For keys A, A, B the first row opens A, the second appends to A, and the third inserts A
    /// with its two rows and opens B. If A came back after B, a second A header would be created.
    /// </summary>
    private void AddInvoiceDataIssued( VATDataRowView vatDataRowView ) {

      //nuova fattura se cambia cliente, data documento, numero documento o registro iva
      if ( currentIssued == null ||
          currentIssued.CustSupplCode != vatDataRowView.CustSupplCode ||
          currentIssued.DocumentDate != vatDataRowView.DocumentDate ||
          currentIssued.DocumentNumber != vatDataRowView.DocumentNumber ||
          currentIssued.VATRegisterId != vatDataRowView.VATRegisterId ) {

        // Before starting a new header, the finished one is validated and written with its
        // buffered rows.
        if ( currentIssued != null ) {
          try {
            InsertCurrentIssuedInvoice( );
          } catch ( Exception ex ) {
            throw new Exception( GetDocumentReference( currentIssued ) + " - " + ex.Message );
          }
        }

        // The single shared row-view list is emptied instead of replaced, so it only ever holds
        // the rows of the invoice currently being built.
        currentVatDataRowViews.Clear( );
        currentIssued = VATInvoiceDataIssueds.NewItem( );
        currentIssued.CompanyCode = vatDataRowView.CompanyCode;
        currentIssued.VATYear = vatDataRowView.VATYear;
        currentIssued.SourceApplType = vatDataRowView.SourceApplType;
        currentIssued.CustSupplType = (CustSupplType)vatDataRowView.CustSupplType;
        currentIssued.CustSupplCode = vatDataRowView.CustSupplCode;
        currentIssued.DocumentDate = vatDataRowView.DocumentDate;
        currentIssued.DocumentRegistrationDate = vatDataRowView.RecordingDate;
        currentIssued.VATDate = vatDataRowView.VATDate;
        currentIssued.DocumentNumber = vatDataRowView.DocumentNumber;
        currentIssued.VATRegisterId = vatDataRowView.VATRegisterId;
        currentIssued.MadeDate = this.MadeDate;
        currentIssued.MadeUser = this.MadeUser;
        currentIssued.UpdateDate = this.UpdateDate;
        currentIssued.UpdateUser = this.UpdateUser;
        this.DecodField( "CustSupplCode", currentIssued );
        this.DecodField( "VATRegisterId", currentIssued );
        // For cross-border runs the province decoded from the customer is cleared, matching the
        // company header in BeginGeneration.
        if ( CrossBorderTransactions==true ) {
          currentIssued.OfficeProvince = null;
        }
      }

      try {
        AddNewInvoiceDataIssuedRow( vatDataRowView, currentIssued );
      } catch ( Exception ex ) {
        throw new Exception( GetDocumentReference( currentIssued ) + " - " + ex.Message );
      }

    }

    /// <summary>
    /// Writes the buffered issued invoice: header first, then each buffered row, each validated
    /// just before insert. An exception leaves the buffer uncleared.
    /// </summary>
    private void InsertCurrentIssuedInvoice( ) {

      // The header is checked against the month range of the run's period computed in
      // BeginGeneration.
      ValidateInvoiceDataIssued( currentIssued, minMonthInstance, maxMonthInstance );
      this.InsertVATInvoiceDataIssued( currentIssued, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance );

      foreach ( var vatInvoiceDataIssuedRow in currentDataIssuedRows ) {
        this.ValidateInvoiceDataIssuedVatRow( vatInvoiceDataIssuedRow );
        this.InsertVATInvoiceDataIssuedRow( vatInvoiceDataIssuedRow, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance );
      }

      // Cleared only after every row was written, so the next invoice starts with an empty buffer.
      currentDataIssuedRows.Clear( );

    }

    /// <summary>
    /// Non-optimized grouping for received invoices; same scan-and-reuse logic as for issued ones,
    /// with a wider key.
    /// </summary>
    private void AddInvoiceDataReceivedOld( VATDataRowView vatDataRowView ) {

      // Received invoices are additionally told apart by registration date and protocol number, so
      // two registrations of the same supplier document give two headers.
      var invoiceDataReceived = VATInvoiceDataReceiveds.Where( p =>
       p.CustSupplCode == vatDataRowView.CustSupplCode &&
       p.DocumentRegistrationDate == vatDataRowView.RecordingDate &&
       p.DocumentDate == vatDataRowView.DocumentDate &&
       p.DocumentNumber == vatDataRowView.DocumentNumber &&
       p.ProtocolNumber == vatDataRowView.ProtocolNumber &&
       p.VATRegisterId == vatDataRowView.VATRegisterId ).FirstOrDefault( );

      if ( invoiceDataReceived != null ) {
        currentVatDataRowViews = GetVatDataRowViews( invoiceDataReceived );
        AddNewInvoiceDataReceivedRow( vatDataRowView, invoiceDataReceived );
        return;
      }

      currentVatDataRowViews = new List<VATDataRowView>( );
      invoiceDataReceived = VATInvoiceDataReceiveds.NewItem( );
      invoiceDataReceived.CompanyCode = vatDataRowView.CompanyCode;
      invoiceDataReceived.VATYear = vatDataRowView.VATYear;
      invoiceDataReceived.SourceApplType = vatDataRowView.SourceApplType;
      invoiceDataReceived.CustSupplType = (CustSupplType)vatDataRowView.CustSupplType;
      invoiceDataReceived.CustSupplCode = vatDataRowView.CustSupplCode;
      invoiceDataReceived.DocumentRegistrationDate = vatDataRowView.RecordingDate;
      invoiceDataReceived.DocumentDate = vatDataRowView.DocumentDate;
      // Empty document or protocol numbers are not copied, leaving the header's own default in
      // place.
      if ( !string.IsNullOrEmpty( vatDataRowView.DocumentNumber ) ) {
        invoiceDataReceived.DocumentNumber = vatDataRowView.DocumentNumber;
      }
      if ( !string.IsNullOrEmpty( vatDataRowView.ProtocolNumber ) ) {
        invoiceDataReceived.ProtocolNumber = vatDataRowView.ProtocolNumber;
      }
      invoiceDataReceived.VATRegisterId = vatDataRowView.VATRegisterId;
      // This value is overwritten by CalculateDocumentType when the first row is added just below.
      invoiceDataReceived.DocumentType = vatDataRowView.VATDocumentType;
      invoiceDataReceived.MadeDate = this.MadeDate;
      invoiceDataReceived.MadeUser = this.MadeUser;
      invoiceDataReceived.UpdateDate = this.UpdateDate;
      invoiceDataReceived.UpdateUser = this.UpdateUser;
      this.DecodField( "CustSupplCode", invoiceDataReceived );

      try {
        VATInvoiceDataReceiveds.Add( invoiceDataReceived );
      } catch (Exception ex) {
        throw new Exception(GetDocumentReference(invoiceDataReceived) + " - "+ex.Message);
      }
      // Registered before the first row is added, so later rows with the same key reuse this list.
      vatDataRowViewsByInvoice[ invoiceDataReceived ] = currentVatDataRowViews;

      AddNewInvoiceDataReceivedRow( vatDataRowView, invoiceDataReceived );

    }

    /// <summary>
    /// Optimized grouping for received invoices. Like the issued path it needs rows sorted by the
    /// key below, and the finished invoice is written when the key changes.
    /// </summary>
    private void AddInvoiceDataReceived( VATDataRowView vatDataRowView ) {

      //nuova fattura se cambia fornitore, data documento, data registro iva, numero documento, n. protocollo
      if ( currentReceived == null ||
         currentReceived.CustSupplCode != vatDataRowView.CustSupplCode ||
         currentReceived.DocumentRegistrationDate != vatDataRowView.RecordingDate ||
         currentReceived.DocumentDate != vatDataRowView.DocumentDate ||
         currentReceived.DocumentNumber != vatDataRowView.DocumentNumber ||
         currentReceived.ProtocolNumber != vatDataRowView.ProtocolNumber ||
         currentReceived.VATRegisterId != vatDataRowView.VATRegisterId ) {

        // The previous received invoice is flushed before its fields are replaced by the new
        // header.
        if ( currentReceived != null ) {
          try {
            InsertCurrentReceivedInvoice( );
          } catch ( Exception ex ) {
            throw new Exception( GetDocumentReference( currentReceived ) + " - " + ex.Message );
          }
        }

        currentVatDataRowViews.Clear( );
        currentReceived = VATInvoiceDataReceiveds.NewItem( );
        currentReceived.CompanyCode = vatDataRowView.CompanyCode;
        currentReceived.VATYear = vatDataRowView.VATYear;
        currentReceived.SourceApplType = vatDataRowView.SourceApplType;
        currentReceived.CustSupplType = (CustSupplType)vatDataRowView.CustSupplType;
        currentReceived.CustSupplCode = vatDataRowView.CustSupplCode;
        currentReceived.DocumentRegistrationDate = vatDataRowView.RecordingDate;
        currentReceived.DocumentDate = vatDataRowView.DocumentDate;
        if ( !string.IsNullOrEmpty( vatDataRowView.DocumentNumber ) ) {
          currentReceived.DocumentNumber = vatDataRowView.DocumentNumber;
        }
        if ( !string.IsNullOrEmpty( vatDataRowView.ProtocolNumber ) ) {
          currentReceived.ProtocolNumber = vatDataRowView.ProtocolNumber;
        }
        currentReceived.VATRegisterId = vatDataRowView.VATRegisterId;
        // Overwritten by CalculateDocumentType when the row is added below.
        currentReceived.DocumentType = vatDataRowView.VATDocumentType;
        currentReceived.MadeDate = this.MadeDate;
        currentReceived.MadeUser = this.MadeUser;
        currentReceived.UpdateDate = this.UpdateDate;
        currentReceived.UpdateUser = this.UpdateUser;
        this.DecodField( "CustSupplCode", currentReceived );
        // Cross-border runs report no province for the supplier either.
        if ( CrossBorderTransactions==true ) {
          currentReceived.OfficeProvince = null;
        }
      }

      try {
        AddNewInvoiceDataReceivedRow( vatDataRowView, currentReceived );
      } catch ( Exception ex ) {
        throw new Exception( GetDocumentReference( currentReceived ) + " - " + ex.Message );
      }

     
    }

    /// <summary>
    /// Same flush as for issued invoices: validated header, then each validated buffered row, then
    /// the buffer is emptied.
    /// </summary>
    private void InsertCurrentReceivedInvoice( ) {

      this.ValidateInvoiceDataReceived( currentReceived, this.minMonthInstance, this.maxMonthInstance );
      this.InsertVATInvoiceDataReceived( currentReceived, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance );

      foreach ( var vatInvoiceDataReceivedRow in this.currentDataReceivedRows ) {
        this.ValidateInvoiceDataReceivedVatRow( vatInvoiceDataReceivedRow );
        this.InsertVATInvoiceDataReceivedRow( vatInvoiceDataReceivedRow, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance );
      }

      this.currentDataReceivedRows.Clear( );

    }

    /// <summary>
    /// Creates one issued row from a VAT row and attaches it to the given header, either through
    /// the buffer or directly in the header's collection depending on the mode.
    /// </summary>
    private void AddNewInvoiceDataIssuedRow( VATDataRowView vatDataRowView, VATInvoiceDataIssued issued ) {
      // NewItem is called on the header's own row collection even in optimized mode, where the row
      // is then kept in the buffer instead of being added there.
      var vatInvoiceDataIssuedRow = ( issued.VATInvoiceDataIssuedRowss.NewItem( ) );
      vatInvoiceDataIssuedRow.CompanyGroupCode = vatDataRowView.CompanyGroupCode;
      vatInvoiceDataIssuedRow.VATYear = vatDataRowView.VATYear;
      vatInvoiceDataIssuedRow.SourceApplType = vatDataRowView.SourceApplType;
      vatInvoiceDataIssuedRow.VATCode = vatDataRowView.VATCode;
      
      // The nature is copied as is, whereas the received path sets it through SetNature.
      vatInvoiceDataIssuedRow.Nature = vatDataRowView.VATNatureType;

      vatInvoiceDataIssuedRow.TaxableAmount = vatDataRowView.VATTaxable;
      vatInvoiceDataIssuedRow.TaxRate = vatDataRowView.TaxRate;
      vatInvoiceDataIssuedRow.VATAmount = vatDataRowView.VATAmount;
      vatInvoiceDataIssuedRow.ChargeabilityTax  = vatDataRowView.ChargeabilityTax;
      
      // In optimized mode the row waits in the buffer written by InsertCurrentIssuedInvoice;
      // otherwise it goes into the header's collection and is saved with it.
      if ( this.optimizedMode )
        currentDataIssuedRows.Add( vatInvoiceDataIssuedRow );
      else
        issued.VATInvoiceDataIssuedRowss.Add( vatInvoiceDataIssuedRow );
      invoiceDataIssuedRowsCount++;
      // The row view is appended to the current list before the document type is computed below.
      currentVatDataRowViews.Add( vatDataRowView );

      // Recomputed after every row, so the type the header keeps is the one computed after its
      // last row.
      issued.DocumentType = CalculateDocumentType( );

    }

    /// <summary>
    /// Received counterpart of AddNewInvoiceDataIssuedRow, with the same buffering and counting
    /// rules.
    /// </summary>
    private void AddNewInvoiceDataReceivedRow( VATDataRowView vatDataRowView, VATInvoiceDataReceived received ) {

      var vatInvoiceDataReceivedRow = ( received.VATInvoiceDataReceivedRowss.NewItem( ) );
      vatInvoiceDataReceivedRow.CompanyGroupCode = vatDataRowView.CompanyGroupCode;
      vatInvoiceDataReceivedRow.VATYear = vatDataRowView.VATYear;
      vatInvoiceDataReceivedRow.SourceApplType = vatDataRowView.SourceApplType;
      vatInvoiceDataReceivedRow.VATCode = vatDataRowView.VATCode;
      // Nature is assigned through SetNature from the row view, unlike the direct copy on issued
      // rows.
      SetNature( vatDataRowView, vatInvoiceDataReceivedRow );
      vatInvoiceDataReceivedRow.TaxableAmount = vatDataRowView.VATTaxable;
      vatInvoiceDataReceivedRow.TaxRate = vatDataRowView.TaxRate;
      vatInvoiceDataReceivedRow.VATAmount = vatDataRowView.VATAmount;
      vatInvoiceDataReceivedRow.ChargeabilityTax = vatDataRowView.ChargeabilityTax;

      // The buffered row is inserted by InsertCurrentReceivedInvoice when the invoice is flushed.
      if ( this.optimizedMode )
        currentDataReceivedRows.Add( vatInvoiceDataReceivedRow );
      else
        received.VATInvoiceDataReceivedRowss.Add( vatInvoiceDataReceivedRow );
      invoiceDataReceivedRowsCount++;
      currentVatDataRowViews.Add( vatDataRowView );

      // Overwrites the value copied from VATDocumentType when the header was created; the last row
      // added decides the final type.
      received.DocumentType = CalculateDocumentType( );

    }

  }
}
