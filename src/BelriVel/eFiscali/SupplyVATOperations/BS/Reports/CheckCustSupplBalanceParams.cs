using BelriVel.Framework.BaseTypes;
using BelriVel.PdfReport;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
  #region public class CheckCustSupplBalanceCancelEventArgs : EventArgs
  /// <summary>
  /// Classe con le informazioni trasmesse dall'evento di cancellazione della stampa
  /// </summary>
  public class CheckCustSupplBalanceCancelEventArgs : System.EventArgs
  {
    /// <summary>
    /// Defaults to false, so printing goes ahead unless a handler sets it to true.
    /// </summary>
    private bool cancelOperation;

    /// <summary>
    /// Costruttore
    /// </summary>
    public CheckCustSupplBalanceCancelEventArgs()
    {
    }

    /// <summary>
    /// True per cancellare la stampa
    /// </summary>
    public bool CancelOperation
    {
      get { return cancelOperation; }
      set { cancelOperation = value; }
    }
  }
  #endregion

  #region public class CheckCustSupplBalanceParams
  /// <summary>
  /// Classe per la gestione dei parametri del report di controllo dei bilanci soggetti,
  /// ai fini IVA
  /// </summary>
  public class CheckCustSupplBalanceParams
  {
    private AlrilixInt vatYear;
    private List<Company> companies;
    private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplTypeAll custSupplType;
    private string custSupplCodeFrom;
    private string customerCodeTo;
    private string supplierCodeFrom;
    private string supplierCodeTo;
    private VATBalances.DateType dateType;
    private string locationCode;
    private BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType sourceApplType;
    /// <summary>
    /// These filter and print flags all default to false until set.
    /// </summary>
    private bool onlyRegisterInVATAttachment;
    private bool onlyAccountingReasonInVATAttachment;
    private bool onlyCustomersSuppliersInVATAttachment;
    private bool printVATRowsDetail;
    private bool printSubjectBalanceSummary;

    /// <summary>
    /// Costruttore
    /// </summary>
    public CheckCustSupplBalanceParams()
    {
      // Created here so Companies is empty, never null, before any AddCompany call.
      this.companies = new List<Company>();
    }

    /// <summary>
    /// Aggiunge una azienda da elaborare al vettore di valori
    /// </summary>
    /// <param name="company">Parametri dell'azienda da elaborare</param>
    public void AddCompany(Company company)
    {
      // Duplicates are kept and insertion order is preserved. Company is a struct, so a copy is
      // stored, and later changes to the caller's variable do not reach it.
      this.companies.Add(company);
    }
    /// <summary>
    /// Insieme delle aziende da elaborare. Da ogni azienda viene prodotto un file 
    /// nella directory assegnata
    /// </summary>
    public ReadOnlyCollection<Company> Companies
    {
      // AsReadOnly wraps the live list rather than copying it, so companies added later still show
      // through, but callers cannot add or remove entries here.
      get { return this.companies.AsReadOnly(); }
    }

    /// <summary>
    /// True per la stampa dei dettagli IVA
    /// </summary>
    public bool PrintVATRowsDetail
    {
      get { return printVATRowsDetail; }
      set { printVATRowsDetail = value; }
    }
    /// <summary>
    /// True per la stampa del bilancio soggetto
    /// </summary>
    public bool PrintSubjectBalanceSummary
    {
      get { return printSubjectBalanceSummary; }
      set { printSubjectBalanceSummary = value; }
    }
    public bool OnlyAccountingReasonInVATAttachment
    {
      get { return onlyAccountingReasonInVATAttachment; }
      set { onlyAccountingReasonInVATAttachment = value; }
    }
    public bool OnlyRegisterInVATAttachment
    {
      get { return onlyRegisterInVATAttachment; }
      set { onlyRegisterInVATAttachment = value; }
    }
    public bool OnlyCustomersSuppliersInVATAttachment
    {
      get { return onlyCustomersSuppliersInVATAttachment; }
      set { onlyCustomersSuppliersInVATAttachment = value; }
    }
    /// <summary>
    /// Anno di riferimento del registro IVA
    /// </summary>
    public AlrilixInt VATYear
    {
      get { return vatYear; }
      set { vatYear = value; }
    }
    /// <summary>
    /// Tipo sog. IVA da elaborare
    /// </summary>
    public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplTypeAll CustSupplType
    {
      get { return custSupplType; }
      set { custSupplType = value;}
    }
    /// <summary>
    /// Codice sogg. IVA FROM 
    /// </summary>
    public string CustomerCodeFrom
    {
      // Stored in custSupplCodeFrom; its upper bound is CustomerCodeTo, backed by customerCodeTo.
      get { return custSupplCodeFrom; }
      set { custSupplCodeFrom = value; }
    }
    /// <summary>
    /// Codice sogg. IVA TO 
    /// </summary>
    public string CustomerCodeTo
    {
      get { return customerCodeTo; }
      set { customerCodeTo = value; }
    }
    /// <summary>
    /// Codice sogg. IVA FROM 
    /// </summary>
    public string SupplierCodeFrom
    {
      get { return supplierCodeFrom; }
      set { supplierCodeFrom = value; }
    }
    /// <summary>
    /// Codice sogg. IVA TO 
    /// </summary>
    public string SupplierCodeTo
    {
      get { return supplierCodeTo; }
      set { supplierCodeTo = value; }
    }
    /// <summary>
    /// Tipo data di riferimento per le selezioni temporali
    /// </summary>
    public VATBalances.DateType DateType
    {
      get { return dateType; }
      set { dateType = value; }
    }
    /// <summary>
    /// Codice sede
    /// </summary>
    public string LocationCode
    {
      get { return locationCode; }
      set { locationCode = value; }
    }
    /// <summary>
    /// Tipo di applicativo di provenienza
    /// </summary>
    public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
    {
      get { return sourceApplType; }
      set { sourceApplType = value; }
    }

    /// <summary>
    /// Struttura con le informazioni relative all'azienda da elaborare
    /// </summary>
    public struct Company
    {
      /// <summary>
      /// As a struct, a default Company has null CompanyCode and OutputFile. Items read from
      /// Companies are copies, so their setters cannot change a stored entry; remove and re-add it
      /// instead.
      /// </summary>
      private string companyCode;
      private string outputFile;

      /// <summary>
      /// Codice dell'azienda da elaborare
      /// </summary>
      public string CompanyCode
      {
        get { return this.companyCode; }
        set { this.companyCode = value; }
      }
      /// <summary>
      /// Nome del file su cui viene prodotto il report
      /// </summary>
      public string OutputFile
      {
        get { return this.outputFile; }
        set { this.outputFile = value; }
      }
    }
  }
  #endregion
}
