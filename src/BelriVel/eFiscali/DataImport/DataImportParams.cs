/*
 * Holds the parameters for importing one data type of one company: names and codes, year, group,
 * model, source identifiers, module, period dates, boolean options and a set of custom values. It
 * keeps a reference to the CompanyImportParams it was created for, fixed at construction.
 * AsciiSourceConfiguration reads DataTypeName, SourceApplType, ApplicationModule,
 * SourceCompanyCode and Year from it to pick file suffixes and build file names.
 */
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.DataImport
{
  public class DataImportParams
  {
    #region Private Fields

    private string dataTypeName;
    private string companyCode;
    private string sourceCompanyCode;
    private int year;
    private string companyGroup;
    private string model;
    private SourceId sourceId;
    private SourceApplType sourceApplType;
    private ApplicationModules applicationModule;
    private bool custSupplInVATAttachment;
    private bool custSupplInBlacklist;
    private AlrilixDate periodBeginDate;
    private AlrilixDate periodEndDate;
    private bool overwrite;
    private bool update;
    private CompanyImportParams parent;
    private CustomDataValues customData;

    #endregion Private Fields

    #region Constructors

    /// <summary>
    /// The parent is stored as given, even null. CustomData starts as a new CustomDataValues
    /// instance, so it is not null unless replaced through its setter.
    /// </summary>
    public DataImportParams(CompanyImportParams parent)
    {
      this.parent = parent;
      customData = new CustomDataValues();
    }

    #endregion Constructors

    #region Propertie

    public CustomDataValues CustomData
    {
      get { return customData; }
      set { customData = value; }
    }

    

    /// <summary>
    /// Read-only: the owning company parameters can be set only through the constructor.
    /// </summary>
    public CompanyImportParams Parent
    {
      get { return parent; }
    }

    /// <summary>
    /// Matched exactly and case-sensitively against names such as AZIENDE or CLIFOR by
    /// AsciiSourceConfiguration's suffix tables. A name the chosen table does not list produces no
    /// suffix.
    /// </summary>
    public string DataTypeName
    {
      get { return dataTypeName; }
      set { dataTypeName = value; }
    }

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

    /// <summary>
    /// Goes into standard-scheme file names between the company code and the suffix.
    /// </summary>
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

    public SourceId SourceId
    {
      get { return sourceId; }
      set { sourceId = value; }
    }

    public SourceApplType SourceApplType
    {
      get { return sourceApplType; }
      set { sourceApplType = value; }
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

    public AlrilixDate PeriodBeginDate
    {
      get { return periodBeginDate; }
      set { periodBeginDate = value; }
    }

    public AlrilixDate PeriodEndDate
    {
      get { return periodEndDate; }
      set { periodEndDate = value; }
    }

    public bool Overwrite
    {
      get { return overwrite; }
      set { overwrite = value; }
    }

    public bool Update
    {
      get { return update; }
      set { update = value; }
    }

    #endregion Propertie
  }
}
