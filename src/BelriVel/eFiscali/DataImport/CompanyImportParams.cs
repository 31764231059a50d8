/*
 * Collects the settings for importing one company: company codes, year, group, model, source type,
 * module, general and VAT date ranges, several boolean options, ASCII format and import path. It
 * also holds a list of per-data-type parameter objects. The copy constructor runs
 * CopyWithoutDataTypes for the settings and then CopyDataTypesParams, so the copy holds its own
 * list of newly built DataTypeParams objects. The list is exposed only read-only. Entries are
 * added through AddDataTypeParams or AddDataTypesParams and are looked up by name with
 * GetDataType.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;

namespace BelriVel.eFiscali.DataImport
{
  /// <summary>
  /// Info per l'import di un' Azienda
  /// </summary>
  public class CompanyImportParams
  {
    #region Private Fields

    private string companyCode;
    private string sourceCompanyCode;
    private int year;
    private string companyGroup;
    private string model;
    private SourceApplType sourceApplType;
    private List<DataTypeParams> dataTypes;
    private ApplicationModules applicationModule;
    private AlrilixDate dateFrom;
    private AlrilixDate dateTo;
    
    private AlrilixDate vatDateFrom;
    private AlrilixDate vatDateTo;
    private AlrilixDate vatDataDateFrom;
    private AlrilixDate vatDataDateTo;
    
    private bool custSupplInVATAttachment;
    private bool custSupplInBlacklist;
    private bool reImportVATRows;

    private string situationAccountingCEE;

    private ASCIIFormatType asciiFormat;
    private string importPath;

    #endregion Private Fields

    #region Constructor

    public CompanyImportParams()
    {
      // The list is created here so DataTypes and the add methods never meet a null list. The copy
      // constructor relies on it by chaining to this().
      dataTypes = new List<DataTypeParams>();
    }

    public CompanyImportParams(CompanyImportParams companyImportParams)
      : this()
    {
      Copy(companyImportParams);
    }

    #endregion Constructor

    #region Public Fields

    /// <summary>
    /// Assigns every setting except the data-type list, which is left as it is. Calling it on an
    /// instance that already has entries keeps them.
    /// </summary>
    public void CopyWithoutDataTypes(CompanyImportParams companyImportParams)
    {
      this.CompanyCode = companyImportParams.CompanyCode;
      this.CompanyGroup = companyImportParams.CompanyGroup;
      this.CustSupplInVATAttachment = companyImportParams.CustSupplInVATAttachment;
      this.CustSupplInBlacklist = companyImportParams.CustSupplInBlacklist;
      this.ReImportVATRows = companyImportParams.ReImportVATRows;
      this.Model = companyImportParams.Model;
      this.ApplicationModule = companyImportParams.ApplicationModule;
      this.DateFrom = companyImportParams.DateFrom;
      this.DateTo = companyImportParams.DateTo;
      this.SourceApplType = companyImportParams.SourceApplType;
      this.SourceCompanyCode = companyImportParams.SourceCompanyCode;
      this.Year = companyImportParams.Year;
      this.SituationAccountingCEE = companyImportParams.SituationAccountingCEE;
      this.ASCIIFormat = companyImportParams.ASCIIFormat;
      this.ImportPath = companyImportParams.ImportPath;
      this.VATDateFrom = companyImportParams.VATDateFrom;
      this.VATDateTo = companyImportParams.VATDateTo;
      this.VATDataDateFrom = companyImportParams.VATDataDateFrom;
      this.VATDataDateTo = companyImportParams.VATDataDateTo;
    }
    

    /// <summary>
    /// Called only from the copy constructor, where the list is still empty, so the result holds
    /// exactly the source's entries.
    /// </summary>
    private void Copy(CompanyImportParams companyImportParams)
    {
      CopyWithoutDataTypes(companyImportParams);
      CopyDataTypesParams(companyImportParams.DataTypes);
    }

    /// <summary>
    /// Appends a new DataTypeParams built from each entry rather than the entry itself. It does not
    /// check for existing entries, so calling it twice with the same list duplicates them.
    /// </summary>
    public void CopyDataTypesParams(IList<DataTypeParams> dataTypesParams)
    {
      DataTypeParams dataTypeParams = null;
      foreach (DataTypeParams infoDataType in dataTypesParams)
      {
        dataTypeParams = new DataTypeParams(infoDataType);
        AddDataTypeParams(dataTypeParams);
      }
    }

    #endregion Public Fields

    #region Properties

    public string CompanyCode
    {
      get { return companyCode; }
      set { companyCode = value; }
    }

    public string SourceCompanyCode
    {
      get { return sourceCompanyCode; }
      set { sourceCompanyCode = value; }
    }

    public int Year
    {
      get { return year; }
      set { year = value; }
    }

    public string CompanyGroup
    {
      get { return companyGroup; }
      set { companyGroup = value; }
    }

    public string Model
    {
      get { return model; }
      set { model = value; }
    }

    public SourceApplType SourceApplType
    {
      get { return sourceApplType; }
      set { sourceApplType = value; }
    }

    public string SituationAccountingCEE
    {
      get { return situationAccountingCEE; }
      set { situationAccountingCEE = value; }
    }

    /// <summary>
    /// Returns a new read-only wrapper over the live list on each call. Later additions show
    /// through it, but callers cannot add or remove through it.
    /// </summary>
    public ReadOnlyCollection<DataTypeParams> DataTypes
    {
      get { return dataTypes.AsReadOnly(); }
    }


    public void AddDataTypeParams(DataTypeParams infoDataType)
    {
      dataTypes.Add(infoDataType);
    }

    /// <summary>
    /// Unlike CopyDataTypesParams, this stores the given instances themselves, so later changes to
    /// them are seen here.
    /// </summary>
    public void AddDataTypesParams(ICollection<DataTypeParams> infoDataTypes)
    {
      foreach (DataTypeParams infoDataType in infoDataTypes)
      {
        AddDataTypeParams(infoDataType);
      }
    }

    /// <summary>
    /// Builds a probe carrying the name and lets List.IndexOf find an equal entry using
    /// DataTypeParams equality. When none is found the probe itself is returned, unadded, so the
    /// result is never null. Callers cannot tell a missing type from a stored one by checking for
    /// null.
    /// </summary>
    public DataTypeParams GetDataType(string name)
    {
      int index = 0;
      DataTypeParams infoDataType = new DataTypeParams(name);
      if ((index = dataTypes.IndexOf(infoDataType)) >= 0)
      {
        infoDataType = dataTypes[index];
      }
      return infoDataType;
    }


    public ApplicationModules ApplicationModule
    {
      get { return applicationModule; }
      set { applicationModule = value; }
    }

    public bool CustSupplInVATAttachment
    {
      get { return custSupplInVATAttachment; }
      set { custSupplInVATAttachment = value; }
    }

    

    public bool CustSupplInBlacklist
    {
      get { return custSupplInBlacklist; }
      set { custSupplInBlacklist = value; }
    }

    public bool ReImportVATRows
    {
      get { return reImportVATRows; }
      set { reImportVATRows = value; }
    }

    public AlrilixDate DateFrom
    {
      get { return dateFrom; }
      set { dateFrom = value; }
    }

    public AlrilixDate DateTo
    {
      get { return dateTo; }
      set { dateTo = value; }
    }

    public AlrilixDate VATDateFrom
    {
      get { return vatDateFrom; }
      set { vatDateFrom = value; }
    }

    public AlrilixDate VATDateTo
    {
      get { return vatDateTo; }
      set { vatDateTo = value; }
    }

    public AlrilixDate VATDataDateFrom
    {
      get { return vatDataDateFrom; }
      set { vatDataDateFrom = value; }
    }

    public AlrilixDate VATDataDateTo
    {
      get { return vatDataDateTo; }
      set { vatDataDateTo = value; }
    }

    public ASCIIFormatType ASCIIFormat
    {
      get { return asciiFormat; }
      set { asciiFormat = value; }
    }

    public string ImportPath
    {
      get { return importPath; }
      set { importPath = value; }
    }

    #endregion Properties
  }
}
