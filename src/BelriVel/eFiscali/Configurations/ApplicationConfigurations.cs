using System;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using System.Collections.Generic;
using BelriVel.EInterfaces;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Environment;

using BelriVel.eFiscali.Authentication;

namespace BelriVel.eFiscali.Configurations
{
  /// <summary>
  /// Apart from the E parameter caches and the serializator, an instance keeps no setting values.
  /// Each getter queries the configuration store when it is called, so values are not snapshotted
  /// at construction, and later writes made through any path are seen by the next read.
  /// </summary>
  public class ApplicationConfigurations
	{
    #region Variables

    /// <summary>
    /// Storage keys for the settings. Because these are const strings, the compiler copies their
    /// text into every caller, so changing one changes which stored entry all readers and writers
    /// use, and other assemblies keep the old text until they are rebuilt.
    /// </summary>
    public const string ParameterNameAllowModifyGeneratedVatFile = "AllowModifyGeneratedVatFile";
    /// <summary>
    /// Key of the XBRL taxonomy path, which GetPathXbrlTaxonomy resolves against the installation
    /// folder when the stored value is relative.
    /// </summary>
    public const string ParameterNamePathTassonomiaXbrl = "PathTassonomiaXbrl";
    /// <summary>
    /// Key of the XBRL instance path. It is read and written at application, company and user
    /// level, and in E-integrated mode readers take path_doc_ni from the E parameter sets instead.
    /// </summary>
    public const string ParameterNamePathIstanzaXbrl = "PathIstanzaXbrl";
    public const string ParameterNameExecuteXBRLUrl = "ExecuteXBRLUrl";
    public const string ParameterNameXBRLUrl = "XBRLUrl";
    public const string ParameterNameBalanceSheetCEEAccountEnable = "BalanceSheetCEEAccountEnable";
    public const string ParameterNameIncludePreviousChangeInPeriodOperation = "IncludePreviousChangeInPeriodOperation";
    public const string ParameterNameIncludeChangePreviousStartDate = "IncludeChangePreviousStartDate";
    public const string ParameterNameVATAttachmentRowModify = "VATAttachmentRowModify";
    public const string ParameterNameDistinctCommunicationsForVATActivities = "DistinctCommunicationsForVATActivities";
    public const string ParameterNameOnlyBalanceForConnectedOperations = "OnlyBalanceForConnectedOperations";
    public const string ParameterNameForcePaymentType = "ForcePaymentType";
    /// <summary>
    /// Holds the underlying integer of a TransportDateType as text. It is shared by
    /// Set/GetTransportDateType and by the General and Company default properties near the end of
    /// the class.
    /// </summary>
    public const string ParameterNameTransportDateType = "TransportDateType";
    /// <summary>
    /// Name looked up in the E user, company and global parameter dictionaries and passed to
    /// eLogin.GetParameterValue; outside E mode the XBRL instance path uses
    /// ParameterNamePathIstanzaXbrl instead.
    /// </summary>
    public const string ParameterNameEPathDocNi = "path_doc_ni";
    /// <summary>
    /// Read back as AlrilixInt by GetMultiCommunicationStartYear and
    /// GetMultiCommunicationStartMonth; this class offers no setter for either key.
    /// </summary>
    public const string ParameterNameMultiCommunicationStartYear = "MultiCommunicationStartYear";
    public const string ParameterNameMultiCommunicationStartMonth = "MultiCommunicationStartMonth";    
    /// <summary>
    /// Read with AlrilixBool.Parse by GetSupplierOperationNoResident; as with the start year and
    /// month, this class has no setter for it.
    /// </summary>
    public const string ParameterNameSupplierOperationNoResident = "SupplierOperationNoResident";
    /// <summary>
    /// Read as AlrilixInt by GetMaxPagePDFLimit. The stored text goes straight to the parser, so
    /// its handling of empty or non-numeric text decides the result.
    /// </summary>
    public const string ParameterNameMaxPagePDFLimit = "MaxPagePDFLimit";

    /// <summary>
    /// Comunicazione semplificata
    /// </summary>
    public const string ParameterNamePathSPTelematicFile = "SP_FilePath";
    /// <summary>
    /// Comunicazione semplificata
    /// </summary>
    public const string ParameterNamePathSPReportFile = "SP_ReportPath";

    /// <summary>
    /// Classificazione dei beni di impresa
    /// </summary>
    public const string ParameterNamePathBLTelematicFile = "BL_FilePath";
    /// <summary>
    /// Classificazione dei beni di impresa
    /// </summary>
    public const string ParameterNamePathBLReportFile = "BL_ReportPath";

    /// <summary>
    /// Iva
    /// </summary>
    public const string ParameterNamePathVATTelematicFile = "VAT_FilePath";
    /// <summary>
    /// Iva
    /// </summary>
    public const string ParameterNamePathVATReportFile = "VAT_ReportPath";

    /// <summary>
    /// Agyo Digital Comm Service Web Service Address.
    /// </summary>
    public const string ParameterNameAgyoDigitalCommServiceAddress = "AgyoDigitalCommServiceAddress";

    /// <summary>
    /// Agyo Authentication Service Web Service Address.
    /// </summary>
    public const string ParameterNameAgyoAuthenticationServiceAddress = "AgyoAuthenticationServiceAddress";

    /// <summary>
    /// Agyo User Id.
    /// </summary>
    public const string ParameterNameAgyoUserId = "AgyoUserId";

    /// <summary>
    /// Agyo User Password.
    /// </summary>
    public const string ParameterNameAgyoUserPwd = "AgyoUserPwd";

    /// <summary>
    /// Agyo Signatory Fiscal Code.
    /// </summary>
    public const string ParameterNameAgyoSignatoryFiscalCode = "AgyoSignatoryFiscalCode";

    /// <summary>
    /// Agyo Signatory PIN.
    /// </summary>
    public const string ParameterNameAgyoSignatoryPIN = "AgyoSignatoryPin";

    /// <summary>
    /// Agyo Console Link.
    /// </summary>
    public const string ParameterNameAgyoConsoleLink = "AgyoConsoleLink";

    /// <summary>
    /// Agyo Trace Soap.
    /// </summary>
    public const string ParameterNameAgyoTraceSoap = "AgyoTraceSoap";

    /// <summary>
    /// VATInvoiceData
    /// </summary>
    public const string ParameterNamePathVATInvoiceDataFile = "VATInvoiceDataFile";
    /// <summary>
    /// VATInvoiceData
    /// </summary>
    public const string ParameterNamePathVATInvoiceDataReportFile = "VATInvoiceDataReportPath";

    /// <summary>
    /// VATInvoiceData.
    /// </summary>
    public const string ParameterNameVATInvoiceDataMaxFileElements = "VATInvoiceDataMaxFileElements";
    /// <summary>
    /// Limits and switches for the VATInvoiceData export. The size limit is read as AlrilixLong,
    /// while the XSD validation and bulk flags are read with bool.Parse, which throws on anything
    /// other than "True" or "False" (case-insensitive).
    /// </summary>
    public const string ParameterNameVATInvoiceDataMaxFileSize = "VATInvoiceDataMaxFileSize";
    public const string ParameterNameVATInvoiceDataXsdValidation = "VATInvoiceDataXsdValidation";
    public const string ParameterNameVATInvoiceDataMaxErrors = "VATInvoiceDataMaxErrors";
    public const string ParameterNameVATInvoiceDataBulkInsert = "VATInvoiceDataBulkInsert";
    public const string ParameterNameVATInvoiceDataBulkUpdate = "VATInvoiceDataBulkUpdate";

    /// <summary>
    /// Abilitazione var. DS
    /// </summary>
    public const string ParameterNameVATInvoiceDataApplyEmptyData = "VATInvoiceDataApplyEmptyData";

    /// <summary>
    /// Varianti DS
    /// </summary>
    public const string ParameterNameVATInvoiceDataLogEmptyData = "VATInvoiceDataLogEmptyData";

		public const string ParameterNameUseDefaulEncodingOnImportFileAscii = "UseDefaulEncodingOnImportFileAscii";

    /// <summary>
    /// Created by the Serializator property on first access and reused for the life of this
    /// instance; it is bound to the connection and InfoSystem given to the constructor.
    /// </summary>
    private ConfigurationsSerializator serializator;
    private Connection connectionInstance;
    private InfoSystem infoSystemInstance;

    /// <summary>
    /// Assigned on the first DoELogin call and never reset, so the E login is attempted at most
    /// once per instance.
    /// </summary>
    private EIntegratedLogin eIntegratedLogin;
    /// <summary>
    /// Licensee-bound E login. It stays null if Initialize returned false, which is why every E
    /// path checks it together with HasLicensee before use.
    /// </summary>
    private IELogin eLogin;
    /// <summary>
    /// Per-company E parameters keyed by company code; each inner dictionary maps a parameter name
    /// to its value. LoadECompanyParameters clears and rebuilds it on every call.
    /// </summary>
    private Dictionary<string, Dictionary<string, string>> companiesParametersDictionary;
    /// <summary>
    /// E user parameter cache, cleared and refilled by LoadEUserParameters; it stays null until a
    /// licensee load first creates it.
    /// </summary>
    private Dictionary<string, string> userParameters;
    /// <summary>
    /// E global parameter cache, filled by LoadEGlobalParameters. GetApplicationPathXbrlInstance
    /// checks it for null, because no licensee load may have created it yet.
    /// </summary>
    private Dictionary<string, string> globalParameters;

    #endregion

    #region Properties

    /// <summary>
    /// Asks ParameterItem for a manager on every access instead of keeping one in a field. Whether
    /// a shared instance comes back is up to ParameterItem, but the request always uses the
    /// connection and InfoSystem held here; GetTransportDateType(string) varies exactly that
    /// InfoSystem to reach another company.
    /// </summary>
    private ConfigurationsManager ConfigurationsManager
    {
      get
      {
        return ParameterItem<ConfigurationsManager>.Instance(connectionInstance, infoSystemInstance);
      }
    }

    /// <summary>
    /// Built on first use and reused afterwards, so all serializator reads and writes of this
    /// instance share one ConfigurationsSerializator.
    /// </summary>
    private ConfigurationsSerializator Serializator
    {
      get
      {
        if (serializator == null)
        {
          serializator = new ConfigurationsSerializator(connectionInstance, infoSystemInstance);
        }

        return serializator;
      }
    }

    #endregion

    #region UserParameters

    /// <summary>
    /// Writes the value at user level for any setting name; no check is made that the name is one
    /// of the constants above.
    /// </summary>
    public void SetUserValue(string name, string value)
    {
      ConfigurationsManager.SetUserValue(name, value);
    }

    /// <summary>
    /// Returns the manager's element for any name, for settings that have no typed accessor in this
    /// class.
    /// </summary>
    public ConfigurationElement GetElement(string name)
    {
      return ConfigurationsManager.GetElement(name);
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Only stores the context. Nothing is loaded and no E login happens until a member needs it.
    /// </summary>
    public ApplicationConfigurations(Connection connection, InfoSystem infoSystem)
		{
      connectionInstance = connection;
      infoSystemInstance = infoSystem;
		}

    #endregion

    #region DoELogin

    /// <summary>
    /// Runs the E login lazily and once. eIntegratedLogin is assigned before Initialize runs, so a
    /// false result leaves eLogin null and later calls do not retry. The licensee login uses the
    /// user name, application password and licence name from the InfoSystem.
    /// </summary>
    private void DoELogin()
    {
      if (eIntegratedLogin == null)
      {
        eIntegratedLogin = new EIntegratedLogin();
        if (eIntegratedLogin.Initialize())
        {
          eLogin = eIntegratedLogin.GetELoginLicensee(infoSystemInstance.UserName, infoSystemInstance.ApplicationPassword, infoSystemInstance.LicName);
        }
      }
    }

    #endregion

    #region LoadEUserParameters

    /// <summary>
    /// Reloads the E user parameters into userParameters and reports whether any came back. With no
    /// licensee it returns false and leaves the dictionary as it was, possibly null, so callers
    /// read the dictionary only after a true result.
    /// </summary>
    private bool LoadEUserParameters()
    {
      bool returnValue = false;

      DoELogin();
      if (eLogin != null && eLogin.HasLicensee())
      {
        if (userParameters == null)
        {
          userParameters = new Dictionary<string, string>();
        }
        else
        {
          userParameters.Clear();
        }

        // Fills the dictionary in place. Only the count afterwards decides the result, so a
        // licensee with no user parameters gives the same false as a failed login.
        eLogin.GetUserParametersList(userParameters);

        returnValue = userParameters.Count > 0;
      }

      return returnValue;
    }

    #endregion

    #region LoadECompanyParameters

    /// <summary>
    /// Rebuilds the per-company E parameter map for each company in GlobalParam's
    /// CompanyInfoCollection; a company is added only when GetAzParametersList returns true.
    /// Dictionary.Add throws ArgumentException if the collection lists the same code twice. With no
    /// licensee the map is not touched, so the result then reflects whatever an earlier load left.
    /// </summary>
    private bool LoadECompanyParameters()
    {
      DoELogin();
      if (eLogin != null && eLogin.HasLicensee())
      {
        if (companiesParametersDictionary == null)
        {
          companiesParametersDictionary = new Dictionary<string, Dictionary<string, string>>();
        }
        else
        {
          companiesParametersDictionary.Clear();
        }

        Dictionary<string, string> companyParameters = null;

        foreach (eFiscali.Environment.GlobalParam.CompanyInfo companyInfo in eFiscali.Environment.GlobalParam.Instance.CompanyInfoCollection)
        {
          // A fresh dictionary per company is needed because the map keeps a reference to it;
          // reusing one instance would make every company share the same values.
          companyParameters = new Dictionary<string, string>();

          if (eLogin.GetAzParametersList(companyInfo.Code, companyParameters))
          {
            companiesParametersDictionary.Add(companyInfo.Code, companyParameters);
          }

        }
      }

      return companiesParametersDictionary != null && companiesParametersDictionary.Count > 0;
    }

    #endregion

    #region LoadEGlobalParameters

    /// <summary>
    /// Same pattern as LoadEUserParameters for the global E parameter set: clear or create, fill,
    /// return true only if at least one entry arrived.
    /// </summary>
    private bool LoadEGlobalParameters()
    {
      bool returnValue = false;

      DoELogin();
      if (eLogin != null && eLogin.HasLicensee())
      {
        if (globalParameters == null)
        {
          globalParameters = new Dictionary<string, string>();
        }
        else
        {
          globalParameters.Clear();
        }

        eLogin.GetGlobalParametersList(globalParameters);

        returnValue = globalParameters.Count > 0;
      }

      return returnValue;
    }

    #endregion

    #region CreateCompanyParameters

    /// <summary>
    /// Builds the skeleton list the GetParameterValues methods fill: one UserCompanyParameter per
    /// company in CompanyInfoCollection, in that order, carrying only the code. Companies for which
    /// no value is found later keep Value unset.
    /// </summary>
    private List<UserCompanyParameter> CreateCompanyParameters()
    {
      List<UserCompanyParameter> companiesParameters = new List<UserCompanyParameter>();

      companiesParameters = new List<UserCompanyParameter>();
      UserCompanyParameter parameter = null;

      foreach (eFiscali.Environment.GlobalParam.CompanyInfo companyInfo in eFiscali.Environment.GlobalParam.Instance.CompanyInfoCollection)
      {
        parameter = new UserCompanyParameter();

        parameter.CompanyCode = companyInfo.Code;

        companiesParameters.Add(parameter);
      }

      return companiesParameters;
    }

    #endregion

    #region Deserialize

    /// <summary>
    /// Readers of all stored company-level or user-level elements for one key each.
    /// CreateCompanyElementsDictionary picks among the company variants by parameter name.
    /// </summary>
    private ConfigurationElement[] DeserializePathXbrlInstanceForAllCompanies()
    {
      ConfigurationElement[] configurationElements;

      configurationElements = Serializator.DeserializeCompanys(ParameterNamePathIstanzaXbrl);

      return configurationElements;
    }

    /// <summary>
    /// The user-level readers return every user's stored element for the key, in the array order
    /// the serializator produces.
    /// </summary>
    private ConfigurationElement[] DeserializePathXbrlInstanceForAllUsers()
    {
      ConfigurationElement[] configurationElements;

      configurationElements = Serializator.DeserializeUsers(ParameterNamePathIstanzaXbrl);

      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathSPTelematicFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathSPTelematicFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathSPTelematicFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathSPTelematicFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathBLTelematicFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathBLTelematicFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathBLTelematicFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathBLTelematicFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATTelematicFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathVATTelematicFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATTelematicFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathVATTelematicFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathSPReportFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathSPReportFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathSPReportFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathSPReportFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathBLReportFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathBLReportFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathBLReportFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathBLReportFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATReportFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathVATReportFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATReportFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathVATReportFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATInvoiceDataFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathVATInvoiceDataFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATInvoiceDataFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathVATInvoiceDataFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATInvoiceDataReportFileForAllCompanies()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(ParameterNamePathVATInvoiceDataReportFile);
      return configurationElements;
    }

    private ConfigurationElement[] DeserializePathVATInvoiceDataReportFileForAllUsers()
    {
      ConfigurationElement[] configurationElements = Serializator.DeserializeUsers(ParameterNamePathVATInvoiceDataReportFile);
      return configurationElements;
    }

    #endregion

    #region CreateCompanyElement

    /// <summary>
    /// Maps each stored company-level element of the given key to its company code. The switch
    /// picks the deserializer; any name outside the eight listed cases,
    /// ParameterNamePathIstanzaXbrl included, reads the XBRL instance elements.
    /// </summary>
    private Dictionary<string, CompanyConfigurationElement> CreateCompanyElementsDictionary(string parameterName)
    {
      ConfigurationElement[] configurationElements;
      switch (parameterName)
      {
        case ParameterNamePathSPTelematicFile:
          configurationElements = DeserializePathSPTelematicFileForAllCompanies();
          break;
        case ParameterNamePathSPReportFile:
          configurationElements = DeserializePathSPReportFileForAllCompanies();
          break;
        case ParameterNamePathBLTelematicFile:
          configurationElements = DeserializePathBLTelematicFileForAllCompanies();
          break;
        case ParameterNamePathBLReportFile:
          configurationElements = DeserializePathBLReportFileForAllCompanies();
          break;
        case ParameterNamePathVATTelematicFile:
          configurationElements = DeserializePathVATTelematicFileForAllCompanies();
          break;
        case ParameterNamePathVATReportFile:
          configurationElements = DeserializePathVATReportFileForAllCompanies();
          break;
        case ParameterNamePathVATInvoiceDataFile:
          configurationElements = DeserializePathVATInvoiceDataFileForAllCompanies();
          break;
        case ParameterNamePathVATInvoiceDataReportFile:
          configurationElements = DeserializePathVATInvoiceDataReportFileForAllCompanies();
          break;
        default:
          configurationElements = DeserializePathXbrlInstanceForAllCompanies();
          break;
      }

      Dictionary<string, CompanyConfigurationElement> companyElements = new Dictionary<string, CompanyConfigurationElement>();
      CompanyConfigurationElement configurationElement;
      foreach (ConfigurationElement element in configurationElements)
      {
        // A direct cast, so an element of another type throws InvalidCastException here, whereas
        // GetParameterValuesForAllCompanies skips such elements with 'as'. Add throws if two
        // elements share a company code.
        configurationElement = (CompanyConfigurationElement)element;
        companyElements.Add(configurationElement.CompanyCode, configurationElement);
      }

      return companyElements;
    }
    #endregion

    #region SetCompanyParameterValues

    /// <summary>
    /// Writes each element to its company. The current company, where InfoSystem.CompanyName equals
    /// the element's CompanyCode by case-sensitive string.Equals, goes through
    /// ConfigurationsManager.SetCompanyValue, which takes no company code and so can only target
    /// the context company; every other company is written directly by the serializator.
    /// </summary>
    private void SetCompanyParameterValues(ConfigurationElement[] elements)
    {
      CompanyConfigurationElement configurationElement;
      foreach (ConfigurationElement element in elements)
      {
        configurationElement = (CompanyConfigurationElement)element;
        if (infoSystemInstance.CompanyName.Equals(configurationElement.CompanyCode))
        {
          ConfigurationsManager.SetCompanyValue(element.Name, configurationElement.CompanyValue);
        }
        else
        {
          Serializator.Serialize(element);
        }
      }
    }

    #endregion

    #region PathXbrlInstance

    /// <summary>
    /// Returns one entry per known company with the XBRL instance path expanded by
    /// PathSelector.ToFull. The expansion edits the freshly built list, so the store keeps the form
    /// FromFull produced while the caller gets full paths; a null Value passes through the string
    /// cast to ToFull.
    /// </summary>
    public List<UserCompanyParameter> GetPathXbrlInstanceForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathIstanzaXbrl);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathSPTelematicFile

    /// <summary>
    /// Same read-and-expand pattern for the SP telematic file key, again one entry per company from
    /// CompanyInfoCollection.
    /// </summary>
    public List<UserCompanyParameter> GetPathSPTelematicFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathSPTelematicFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathBLTelematicFile

    /// <summary>
    /// Same read-and-expand pattern for the BL telematic file key.
    /// </summary>
    public List<UserCompanyParameter> GetPathBLTelematicFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathBLTelematicFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathVATTelematicFile

    /// <summary>
    /// Same read-and-expand pattern for the VAT telematic file key.
    /// </summary>
    public List<UserCompanyParameter> GetPathVATTelematicFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathVATTelematicFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathSPReportFile

    /// <summary>
    /// Report-path variants follow the same pattern; in E-integrated mode they too go through
    /// GetParameterValuesForAllECompanies and look up their own key name in each company's E set.
    /// </summary>
    public List<UserCompanyParameter> GetPathSPReportFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathSPReportFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathBLReportFile

    public List<UserCompanyParameter> GetPathBLReportFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathBLReportFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathVATReportFile

    public List<UserCompanyParameter> GetPathVATReportFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathVATReportFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathVATInvoiceDataFile

    /// <summary>
    /// Same read-and-expand pattern for the VATInvoiceData file key.
    /// </summary>
    public List<UserCompanyParameter> GetPathVATInvoiceDataFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathVATInvoiceDataFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region PathVATInvoiceDataReportFile

    public List<UserCompanyParameter> GetPathVATInvoiceDataReportFileForAllCompanies()
    {
      List<UserCompanyParameter> configurationElements = GetParameterValuesForAllCompanies(ParameterNamePathVATInvoiceDataReportFile);
      foreach (UserCompanyParameter element in configurationElements)
      {
        element.Value = PathSelector.ToFull((string)element.Value);
      }

      return configurationElements;
    }

    #endregion

    #region GetParameterValues

    /// <summary>
    /// Finds the current company's entry among the all-company values. The probe carries only
    /// InfoSystem.CompanyName, and List.IndexOf compares with UserCompanyParameter's Equals, so the
    /// match depends on how that type defines equality. When nothing matches, the probe itself is
    /// returned, holding the code but no Value.
    /// </summary>
    public UserCompanyParameter GetParameterValuesForCurrentCompany(string parameterName)
    {
      UserCompanyParameter returnValue = new UserCompanyParameter();
      List<UserCompanyParameter> userCompanyParameters = GetParameterValuesForAllCompanies(parameterName);
      if (userCompanyParameters != null)
      {
        returnValue.CompanyCode = infoSystemInstance.CompanyName;
        int index = userCompanyParameters.IndexOf(returnValue);
        if (index >= 0)
        {
          returnValue = userCompanyParameters[index];
        }
      }

      return returnValue;
    }

    #endregion

    #region GetParameterValuesForAllECompanies

    /// <summary>
    /// E-integrated reader: starts from the skeleton of known companies and copies parameterName's
    /// value from each company's E set. Codes that E knows but CompanyInfoCollection lacks are
    /// ignored, and companies whose set lacks the key keep Value unset. Outside integrated mode, or
    /// when no company loaded, the skeleton is returned without values.
    /// </summary>
    public List<UserCompanyParameter> GetParameterValuesForAllECompanies(string parameterName)
    {
      UserCompanyParameter parameter = null;
      List<UserCompanyParameter> returnValue = CreateCompanyParameters();
      if (EFiscaliSettings.LoginIntegratedWithE)
      {
        int index = 0;
        if (LoadECompanyParameters())
        {
          Dictionary<string, string> companyParameters;

          foreach (string companyCode in companiesParametersDictionary.Keys)
          {
            parameter = new UserCompanyParameter();
            parameter.CompanyCode = companyCode;
            // The probe holds only the company code; the match relies on UserCompanyParameter's
            // Equals as in GetParameterValuesForCurrentCompany.
            index = returnValue.IndexOf(parameter);
            if (index >= 0)
            {
              companyParameters = companiesParametersDictionary[companyCode];
              if (companyParameters.ContainsKey(parameterName))
              {
                returnValue[index].Value = companyParameters[parameterName];
              }
            }
          }
        }
      }

      return returnValue;
    }

    #endregion

    #region GetParameterValuesForAllCompanies

    /// <summary>
    /// Picks the source by mode. Outside E integration it reads the stored company-level elements
    /// and copies each CompanyValue into the matching skeleton entry; in integrated mode it
    /// delegates to GetParameterValuesForAllECompanies. Both branches return a list with one entry
    /// per known company.
    /// </summary>
    public List<UserCompanyParameter> GetParameterValuesForAllCompanies(string parameterName)
    {
      List<UserCompanyParameter> returnValue = null;
      if (!EFiscaliSettings.LoginIntegratedWithE)
      {
        UserCompanyParameter parameter = null;

        //Company
        returnValue = CreateCompanyParameters();

        ConfigurationElement[] configurationElements = Serializator.DeserializeCompanys(parameterName);
        if (configurationElements.Length > 0)
        {
          int index = 0;
          foreach (ConfigurationElement configurationElement in configurationElements)
          {
            // Elements that are not company-level are skipped instead of cast, and entries whose
            // code matches no known company are dropped; for example a stored element for a
            // company missing from CompanyInfoCollection never reaches the result.
            CompanyConfigurationElement configuration = configurationElement as CompanyConfigurationElement;
            if (configuration != null)
            {
              parameter = new UserCompanyParameter();
              parameter.CompanyCode = configuration.CompanyCode;
              index = returnValue.IndexOf(parameter);
              if (index >= 0)
              {
                returnValue[index].Value = configuration.CompanyValue;
              }
            }
          }
        }


      }
      else
      {
        returnValue = GetParameterValuesForAllECompanies(parameterName);
      }

      return returnValue;
    }

    #endregion

    #region GetParameterValuesForCurrentUser

    /// <summary>
    /// In E mode this reads path_doc_ni from the user's E parameters; otherwise it reads the
    /// user-level value of the XBRL instance key. UserCode and UserName always come from the
    /// InfoSystem, and Value goes through ToFull whether or not a value was found, so ToFull
    /// receives null when nothing matched.
    /// </summary>
    public UserParameter GetPathXbrlInstanceForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();
      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;
      if (EFiscaliSettings.LoginIntegratedWithE)
      {
        if (LoadEUserParameters())
        {
          if (userParameters.ContainsKey(ParameterNameEPathDocNi))
          {
            returnValue.Value = userParameters[ParameterNameEPathDocNi];
          }
        }
      }
      else
      {
        ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathIstanzaXbrl);
        // With 'as', an element that is not user-level leaves Value unset instead of throwing.
        UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
        if (userConfigurationElement != null)
        {
          returnValue.Value = userConfigurationElement.UserValue;
        }
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathSPTelematicFileForCurrentUser

    /// <summary>
    /// Reads the user-level SP telematic path. Unlike the XBRL variant it consults only the
    /// manager, whatever the E mode, and expands the result with ToFull.
    /// </summary>
    public UserParameter GetPathSPTelematicFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathSPTelematicFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathBLTelematicFileForCurrentUser

    /// <summary>
    /// Same user-level read and expansion for the BL telematic path.
    /// </summary>
    public UserParameter GetPathBLTelematicFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathBLTelematicFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathVATTelematicFileForCurrentUser

    /// <summary>
    /// Same user-level read and expansion for the VAT telematic path.
    /// </summary>
    public UserParameter GetPathVATTelematicFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATTelematicFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathSPReportFileForCurrentUser

    /// <summary>
    /// The report-path variants repeat the pattern: user element through 'as', identity from the
    /// InfoSystem, then ToFull.
    /// </summary>
    public UserParameter GetPathSPReportFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathSPReportFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathBLReportFileForCurrentUser

    public UserParameter GetPathBLReportFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathBLReportFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathVATReportFileForCurrentUser

    public UserParameter GetPathVATReportFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATReportFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathVATInvoiceDataFileForCurrentUser

    /// <summary>
    /// Same user-level read and expansion for the VATInvoiceData file path.
    /// </summary>
    public UserParameter GetPathVATInvoiceDataFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATInvoiceDataFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region GetPathVATInvoiceDataReportFileForCurrentUser

    public UserParameter GetPathVATInvoiceDataReportFileForCurrentUser()
    {
      UserParameter returnValue = new UserParameter();

      returnValue.UserCode = infoSystemInstance.UserID;
      returnValue.UserName = infoSystemInstance.UserName;

      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATInvoiceDataReportFile);
      UserConfigurationElement userConfigurationElement = element as UserConfigurationElement;
      if (userConfigurationElement != null)
      {
        returnValue.Value = userConfigurationElement.UserValue;
      }

      returnValue.Value = PathSelector.ToFull((string)returnValue.Value);

      return returnValue;
    }

    #endregion

    #region SetPathXbrlInstanceForAllCompanies

    /// <summary>
    /// Converts each item with PathSelector.FromFull in place, so the caller's list holds the
    /// stored form afterwards, then saves per company. In E-integrated mode the conversion still
    /// happens but SetCompanyParameterValues returns without writing.
    /// </summary>
    public void SetPathXbrlInstanceForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathIstanzaXbrl);
    }

    #endregion

    #region SetPathXbrlInstanceForCurrentUser

    /// <summary>
    /// Stores the current user's value after FromFull; unlike the company variant, this path has no
    /// E-mode check.
    /// </summary>
    public void SetPathXbrlInstanceForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathIstanzaXbrl, PathSelector.FromFull((string)userParameter.Value));
    }

    #endregion

    /// <summary>
    /// The company setters below all follow the same two steps, in-place FromFull then
    /// SetCompanyParameterValues with their own key; the key must be one of the switch cases in
    /// CreateCompanyElementsDictionary for existing elements to be found.
    /// </summary>
    public void SetPathSPTelematicFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathSPTelematicFile);
    }

    /// <summary>
    /// User-level setters write through the manager, which targets the InfoSystem's user; they
    /// convert with FromFull first.
    /// </summary>
    public void SetPathSPTelematicFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathSPTelematicFile, PathSelector.FromFull((string)userParameter.Value));
    }

    public void SetPathBLTelematicFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathBLTelematicFile);
    }

    public void SetPathBLTelematicFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathBLTelematicFile, PathSelector.FromFull((string)userParameter.Value));
    }

    public void SetPathVATTelematicFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathVATTelematicFile);
    }

    public void SetPathVATInvoiceDataFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathVATInvoiceDataFile);
    }


    public void SetPathVATTelematicFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathVATTelematicFile, PathSelector.FromFull((string)userParameter.Value));
    }

    public void SetPathSPReportFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathSPReportFile);
    }

    public void SetPathSPReportFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathSPReportFile, PathSelector.FromFull((string)userParameter.Value));
    }

    public void SetPathBLReportFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathBLReportFile);
    }

    public void SetPathBLReportFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathBLReportFile, PathSelector.FromFull((string)userParameter.Value));
    }

    public void SetPathVATReportFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathVATReportFile);
    }

    public void SetPathVATReportFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathVATReportFile, PathSelector.FromFull((string)userParameter.Value));
    }

    public void SetPathVATInvoiceDataFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathVATInvoiceDataFile, PathSelector.FromFull((string)userParameter.Value));
    }

    public void SetPathVATInvoiceDataReportFileForAllCompanies(List<UserCompanyParameter> userCompanyParameters)
    {
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        item.Value = PathSelector.FromFull((string)item.Value);
      }

      SetCompanyParameterValues(userCompanyParameters, ParameterNamePathVATInvoiceDataReportFile);
    }


    public void SetPathVATInvoiceDataReportFileForCurrentUser(UserParameter userParameter)
    {
      ConfigurationsManager.SetUserValue(ParameterNamePathVATInvoiceDataReportFile, PathSelector.FromFull((string)userParameter.Value));
    }



    /// <summary>
    /// Turns per-company values into company-level elements and saves them. An element already
    /// stored for a company is reused with only CompanyValue replaced; for other companies a new
    /// element copies name, description, environment flag, value type and standard value from the
    /// manager's element for this key. Nothing happens in E-integrated mode.
    /// </summary>
    public void SetCompanyParameterValues(List<UserCompanyParameter> userCompanyParameters, string parameterName)
    {
      if (EFiscaliSettings.LoginIntegratedWithE)
      {
        return;
      }

      CompanyConfigurationElement element = null;
      List<CompanyConfigurationElement> elements = new List<CompanyConfigurationElement>();

      // Template for the new elements, fetched once before the loop because every new element
      // shares its metadata.
      ConfigurationElement configurationElement = ConfigurationsManager.GetElement(parameterName);

      // Keyed by company code, so the loop can tell in one lookup whether a company already has a
      // stored element.
      Dictionary<string, CompanyConfigurationElement> companyElements = CreateCompanyElementsDictionary(parameterName);

      object value;
      foreach (UserCompanyParameter item in userCompanyParameters)
      {
        value = item.Value;
        // Concatenating with string.Empty turns a null Value into "" so the check treats null and
        // empty alike; for example null becomes "", while "abc" stays "abc". The (string) casts
        // below then expect Value to be a string.
        if (string.IsNullOrEmpty(string.Empty + value))
        {
          value = string.Empty;
        }

        if (companyElements.ContainsKey(item.CompanyCode))
        {
          element = companyElements[item.CompanyCode];
          element.CompanyValue = (string)value;
        }
        else
        {

          // The application code comes from the InfoSystem, so new elements belong to the
          // context's application whatever the company.
          element = new CompanyConfigurationElement(
            configurationElement.Name,
            configurationElement.Description,
            configurationElement.IsEnvironment,
            configurationElement.ValueType,
            configurationElement.StandardValue,
            null,
            null,
            infoSystemInstance.ApplicationCode,
            (string)value,
            item.CompanyCode);

        }

        elements.Add(element);
      }

      // Hands the whole batch to the array overload, which routes the current company through the
      // manager and the others through the serializator.
      SetCompanyParameterValues(elements.ToArray());
    }

    /// <summary>
    /// Stored at application level. GetXbrlUrl reads the element's Value, as the DefaultX
    /// properties do, rather than ApplicationValue.
    /// </summary>
    public void SetXbrlUrl(string XBRLUrl)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNameXBRLUrl, XBRLUrl);
    }
    public string GetXbrlUrl()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameXBRLUrl);
      return element.Value;
    }

    #region SetAllowModifyGeneratedVatFile

    /// <summary>
    /// Boolean flags are stored at application level as bool.TrueString or bool.FalseString, "True"
    /// or "False"; the matching getter parses them back with AlrilixBool.Parse.
    /// </summary>
    public void SetAllowModifyGeneratedVatFile(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameAllowModifyGeneratedVatFile, temp);
    }

    #endregion

    #region GetAllowModifyGeneratedVatFile

    /// <summary>
    /// Whatever AlrilixBool.Parse makes of the stored text decides the result; only IsTrue is
    /// returned, as a plain bool.
    /// </summary>
    public bool GetAllowModifyGeneratedVatFile()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAllowModifyGeneratedVatFile);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region SetUseDefaulEncodingOnImportFileAscii

    /// <summary>
    /// Same True/False storage at application level for the import-encoding flag.
    /// </summary>
    public void SetUseDefaulEncodingOnImportFileAscii(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameUseDefaulEncodingOnImportFileAscii, temp);
    }

    #endregion

    #region GetUseDefaulEncodingOnImportFileAscii

    public bool GetUseDefaulEncodingOnImportFileAscii()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameUseDefaulEncodingOnImportFileAscii);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region SetIncludePreviousChangeInPeriodOperation

    public void SetIncludePreviousChangeInPeriodOperation(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameIncludePreviousChangeInPeriodOperation, temp);
    }

    #endregion

    #region GetIncludePreviousChangeInPeriodOperation

    public bool GetIncludePreviousChangeInPeriodOperation()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameIncludePreviousChangeInPeriodOperation);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region SetIncludeChangePreviousStartDate

    /// <summary>
    /// Same True/False storage as the other application-level flags.
    /// </summary>
    public void SetIncludeChangePreviousStartDate( AlrilixBool value )
    {
        string temp = string.Empty;
        if ( value.IsTrue )
        {
            temp = bool.TrueString;
        }
        else
        {
            temp = bool.FalseString;
        }

        ConfigurationsManager.SetApplicationValue( ParameterNameIncludeChangePreviousStartDate, temp );
    }

    #endregion

    #region GetIncludeChangePreviousStartDate

    public bool GetIncludeChangePreviousStartDate()
    {
        ConfigurationElement element = ConfigurationsManager.GetElement( ParameterNameIncludeChangePreviousStartDate );
        return AlrilixBool.Parse( element.Value ).IsTrue;
    }

    #endregion

    #region SetVATAttachmentRowModify

    public void SetVATAttachmentRowModify(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameVATAttachmentRowModify, temp);
    }

    #endregion

    #region GetVATAttachmentRowModify

    public bool GetVATAttachmentRowModify()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATAttachmentRowModify);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region SetDistinctCommunicationsForVATActivities

    public void SetDistinctCommunicationsForVATActivities(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameDistinctCommunicationsForVATActivities, temp);
    }

    #endregion

    #region GetDistinctCommunicationsForVATActivities

    public bool GetDistinctCommunicationsForVATActivities()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameDistinctCommunicationsForVATActivities);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region SetOnlyBalanceForConnectedOperations

    public void SetOnlyBalanceForConnectedOperations(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameOnlyBalanceForConnectedOperations, temp);
    }

    #endregion

    #region SetForcePaymentType

    public void SetForcePaymentType(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameForcePaymentType, temp);
    }

    #endregion

    #region SetTransportDateType

    /// <summary>
    /// Stores the enum's underlying integer as text; for example a member whose value is 2 is
    /// stored as "2", and GetTransportDateType reverses this.
    /// </summary>
    public void SetTransportDateType(TransportDateType value)
    {
      string temp = ((int)value).ToString();
      ConfigurationsManager.SetApplicationValue(ParameterNameTransportDateType, temp);
    }

    #endregion

    #region GetTransportDateType
    /// <summary>
    /// Parses the stored integer back to the enum. The cast accepts any integer, even one with no
    /// named member; non-numeric text, empty text or null makes int.TryParse return false and
    /// selects Data_registrazione_prima_nota. For example "1" gives (TransportDateType)1 and "abc"
    /// gives the fallback.
    /// </summary>
    public TransportDateType GetTransportDateType()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameTransportDateType);
      int value;
      if (int.TryParse(element.Value, out value))
      {
        return (TransportDateType)value;
      }
      else
      {
        return TransportDateType.Data_registrazione_prima_nota;
      }
    }

    #endregion

    #region GetTransportDateType for specific company
    /// <summary>
    /// Reads the same setting for another company. The InfoSystem is copied through SaveXML so the
    /// copy's CompanyName can change while this instance keeps its own context, and a manager is
    /// requested for the copy. Parsing and fallback match the parameterless overload.
    /// </summary>
    public TransportDateType GetTransportDateType(string companyName)
    {

      InfoSystem infoSystem = new InfoSystem(infoSystemInstance.SaveXML());
      infoSystem.CompanyName = companyName;

      ConfigurationElement element = ParameterItem<ConfigurationsManager>.Instance(connectionInstance, infoSystem).GetElement(ParameterNameTransportDateType);
      int value;
      if (int.TryParse(element.Value, out value))
      {
        return (TransportDateType)value;
      }
      else
      {
        return TransportDateType.Data_registrazione_prima_nota;
      }
    }

    #endregion

    #region GetOnlyBalanceForConnectedOperations

    public bool GetOnlyBalanceForConnectedOperations()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameOnlyBalanceForConnectedOperations);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region GetForcePaymentType

    public bool GetForcePaymentType()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameForcePaymentType);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region SetExecuteXbrlUrl

    public void SetExecuteXbrlUrl(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameExecuteXBRLUrl, temp);

    }

    #endregion

    #region GetExecuteXbrlUrl

    /// <summary>
    /// Returns the parsed AlrilixBool itself rather than bool, unlike most flag getters here.
    /// </summary>
    public AlrilixBool GetExecuteXbrlUrl()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameExecuteXBRLUrl);
      AlrilixBool returnValue = AlrilixBool.Parse(element.Value);
      return returnValue;
    }

    #endregion

    #region SetApplicationPathXbrlInstance

    /// <summary>
    /// Ignored in E-integrated mode, where GetApplicationPathXbrlInstance reads the E global
    /// parameter instead. The value is stored as given, without FromFull.
    /// </summary>
    public void SetApplicationPathXbrlInstance(string pathXbrlInstance)
    {
      if (!EFiscaliSettings.LoginIntegratedWithE)
      {
        ConfigurationsManager.SetApplicationValue(ParameterNamePathIstanzaXbrl, pathXbrlInstance);
      }
    }

    #endregion

    #region SetApplicationPathSPTelematicFile

    /// <summary>
    /// Application-level path setters store the text as given, without FromFull, and the
    /// GetApplicationPath methods return it unexpanded.
    /// </summary>
    public void SetApplicationPathSPTelematicFile(string pathTelematicFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathSPTelematicFile, pathTelematicFile);
    }

    #endregion

    #region SetApplicationPathBLTelematicFile

    public void SetApplicationPathBLTelematicFile(string pathTelematicFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathBLTelematicFile, pathTelematicFile);
    }

    #endregion


    #region SetApplicationPathVATTelematicFile

    public void SetApplicationPathVATTelematicFile(string pathTelematicFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathVATTelematicFile, pathTelematicFile);
    }

    #endregion

    #region SetApplicationPathReport

    public void SetApplicationPathSPReportFile(string pathReportFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathSPReportFile, pathReportFile);
    }

    #endregion

    #region SetApplicationPathReport

    public void SetApplicationPathBLReportFile(string pathReportFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathBLReportFile, pathReportFile);
    }

    #endregion

    #region SetApplicationPathReport

    public void SetApplicationPathVATReportFile(string pathReportFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathVATReportFile, pathReportFile);
    }

    #endregion

    #region SetApplicationPathVATInvoiceDataFile

    public void SetApplicationPathVATInvoiceDataFile(string pathTelematicFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathVATInvoiceDataFile, pathTelematicFile);
    }

    #endregion


    #region SetApplicationPathReport

    public void SetApplicationPathVATInvoiceDataReport(string pathReportFile)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathVATInvoiceDataReportFile, pathReportFile);
    }

    #endregion

    #region GetApplicationPathXbrlInstance

    /// <summary>
    /// In E mode reads path_doc_ni from the E global set; the load result is ignored, and the null
    /// check covers the case where no licensee load ever created the dictionary. Otherwise it
    /// deserializes the application element directly, bypassing the manager, and returns it without
    /// ToFull. An empty string comes back when E has no value.
    /// </summary>
    public string GetApplicationPathXbrlInstance()
    {
      string pathXbrlInstance = string.Empty;
      if (EFiscaliSettings.LoginIntegratedWithE)
      {
        LoadEGlobalParameters();

        if (globalParameters != null && globalParameters.ContainsKey(ParameterNameEPathDocNi))
        {
          pathXbrlInstance = globalParameters[ParameterNameEPathDocNi];
        }

      }
      else
      {
        ConfigurationElement pathXbrlInstanceElement = Serializator.DeserializeApplication(ParameterNamePathIstanzaXbrl);
        pathXbrlInstance = pathXbrlInstanceElement.Value;
      }

      return pathXbrlInstance;
    }

    #endregion

    #region SetPathXbrlInstance

    public void SetPathXbrlInstance(string companyCode, string pathXbrlInstance)
    {
    }

    #endregion

    #region GetPathXbrlInstance

    /// <summary>
    /// Resolves the XBRL instance folder for the current context. In E mode it tries, in order, the
    /// user's path_doc_ni, the current company's path_doc_ni, then eLogin.GetParameterValue, taking
    /// the first non-empty one; DoELogin runs first so eLogin is ready for the last step. Outside E
    /// mode it reads the manager's value.
    /// </summary>
    public string GetPathXbrlInstance()
    {
      string pathXbrlInstance = string.Empty;
      if (EFiscaliSettings.LoginIntegratedWithE)
      {
        DoELogin();

        UserCompanyParameter companyParameter = null;

        // This value has already been expanded with ToFull inside
        // GetPathXbrlInstanceForCurrentUser, and passes through ToFull again at the end.
        UserParameter userParameter = GetPathXbrlInstanceForCurrentUser();

        pathXbrlInstance = (string)userParameter.Value;

        if (string.IsNullOrEmpty(pathXbrlInstance))
        {
          companyParameter = GetParameterValuesForCurrentCompany(ParameterNameEPathDocNi);

          pathXbrlInstance = (string)companyParameter.Value;

          if(string.IsNullOrEmpty(pathXbrlInstance) && eLogin != null)
          {
            pathXbrlInstance = eLogin.GetParameterValue(ParameterNameEPathDocNi);
          }
        }
      }
      else
      {
        ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathIstanzaXbrl);
        pathXbrlInstance = element.Value;
      }

      // The final expansion applies to every branch, including the licensee fallback and the non-E
      // manager value.
      return PathSelector.ToFull(pathXbrlInstance);
    }

    #endregion

    #region GetApplicationPathSPTelematicFile

    /// <summary>
    /// Reads the raw application-level value through the serializator, bypassing the manager and
    /// without ToFull, so a relative path comes back relative.
    /// </summary>
    public string GetApplicationPathSPTelematicFile()
    {
      string pathTelematicFile = string.Empty;
      ConfigurationElement pathTelematicFileElement = Serializator.DeserializeApplication(ParameterNamePathSPTelematicFile);
      pathTelematicFile = pathTelematicFileElement.Value;
      return pathTelematicFile;
    }

    #endregion

    #region GetApplicationPathBLTelematicFile

    public string GetApplicationPathBLTelematicFile()
    {
      string pathTelematicFile = string.Empty;
      ConfigurationElement pathTelematicFileElement = Serializator.DeserializeApplication(ParameterNamePathBLTelematicFile);
      pathTelematicFile = pathTelematicFileElement.Value;
      return pathTelematicFile;
    }

    #endregion

    #region GetApplicationPathVATTelematicFile

    public string GetApplicationPathVATTelematicFile()
    {
      string pathTelematicFile = string.Empty;
      ConfigurationElement pathTelematicFileElement = Serializator.DeserializeApplication(ParameterNamePathVATTelematicFile);
      pathTelematicFile = pathTelematicFileElement.Value;
      return pathTelematicFile;
    }

    #endregion


    #region GetApplicationPathReport

    /// <summary>
    /// Application-level report paths are read the same way: serializator, raw value, no expansion.
    /// </summary>
    public string GetApplicationPathSPReportFile()
    {
      string pathReportFile = string.Empty;
      ConfigurationElement pathReportElement = Serializator.DeserializeApplication(ParameterNamePathSPReportFile);
      pathReportFile = pathReportElement.Value;
      return pathReportFile;
    }

    #endregion

    #region GetApplicationPathReport

    public string GetApplicationPathBLReportFile()
    {
      string pathReportFile = string.Empty;
      ConfigurationElement pathReportElement = Serializator.DeserializeApplication(ParameterNamePathBLReportFile);
      pathReportFile = pathReportElement.Value;
      return pathReportFile;
    }

    #endregion

    #region GetApplicationPathReport

    public string GetApplicationPathVATReportFile()
    {
      string pathReportFile = string.Empty;
      ConfigurationElement pathReportElement = Serializator.DeserializeApplication(ParameterNamePathVATReportFile);
      pathReportFile = pathReportElement.Value;
      return pathReportFile;
    }

    #endregion

    #region GetApplicationPathVATInvoiceDataFile

    /// <summary>
    /// Same raw application-level read for the VATInvoiceData file path.
    /// </summary>
    public string GetApplicationPathVATInvoiceDataFile()
    {
      string pathVATInvoiceDataFile = string.Empty;
      ConfigurationElement pathVATInvoiceDataElement = Serializator.DeserializeApplication(ParameterNamePathVATInvoiceDataFile);
      pathVATInvoiceDataFile = pathVATInvoiceDataElement.Value;
      return pathVATInvoiceDataFile;
    }

    #endregion


    #region GetApplicationPathVATInvoiceDataReportFile

    public string GetApplicationPathVATInvoiceDataReportFile()
    {
      string pathReportFile = string.Empty;
      ConfigurationElement pathReportElement = Serializator.DeserializeApplication(ParameterNamePathVATInvoiceDataReportFile);
      pathReportFile = pathReportElement.Value;
      return pathReportFile;
    }

    #endregion

    #region GetPathSPTelematicFile

    /// <summary>
    /// Reads the manager's value for the current context and expands it with ToFull, unlike the
    /// GetApplicationPath methods above which return the raw application entry.
    /// </summary>
    public string GetPathSPTelematicFile()
    {
      string pathSPTelematicFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathSPTelematicFile);
      pathSPTelematicFile = element.Value;

      return PathSelector.ToFull(pathSPTelematicFile);
    }

    #endregion

    #region GetPathBLTelematicFile

    public string GetPathBLTelematicFile()
    {
      string pathBLTelematicFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathBLTelematicFile);
      pathBLTelematicFile = element.Value;

      return PathSelector.ToFull(pathBLTelematicFile);
    }

    #endregion

    #region GetPathVATTelematicFile

    public string GetPathVATTelematicFile()
    {
      string pathVATTelematicFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATTelematicFile);
      pathVATTelematicFile = element.Value;

      return PathSelector.ToFull(pathVATTelematicFile);
    }

    #endregion

    #region GetPathSPReportFile

    public string GetPathSPReportFile()
    {
      string pathSPReportFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathSPReportFile);
      pathSPReportFile = element.Value;

      return PathSelector.ToFull(pathSPReportFile);
    }

    #endregion

    #region GetPathBLReportFile

    public string GetPathBLReportFile()
    {
      string pathBLReportFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathBLReportFile);
      pathBLReportFile = element.Value;

      return PathSelector.ToFull(pathBLReportFile);
    }

    #endregion

    #region GetPathVATReportFile

    public string GetPathVATReportFile()
    {
      string pathVATReportFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATReportFile);
      pathVATReportFile = element.Value;

      return PathSelector.ToFull(pathVATReportFile);
    }

    #endregion
    #region GetPathVATInvoiceDataFile

    /// <summary>
    /// Same manager read and ToFull expansion for the VATInvoiceData file path.
    /// </summary>
    public string GetPathVATInvoiceDataFile()
    {
      string pathVATInvoiceDataFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATInvoiceDataFile);
      pathVATInvoiceDataFile = element.Value;

      return PathSelector.ToFull(pathVATInvoiceDataFile);
    }

    #endregion

    #region GetPathVATInvoiceDataReportFile

    public string GetPathVATInvoiceDataReportFile()
    {
      string pathVATInvoiceDataReportFile = string.Empty;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathVATInvoiceDataReportFile);
      pathVATInvoiceDataReportFile = element.Value;

      return PathSelector.ToFull(pathVATInvoiceDataReportFile);
    }

    #endregion

    #region SetBalanceSheetCEEAccountEnable

    /// <summary>
    /// Stored as "True" or "False" at application level; the getter reads it back with
    /// bool.TryParse.
    /// </summary>
    public void SetBalanceSheetCEEAccountEnable(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetApplicationValue(ParameterNameBalanceSheetCEEAccountEnable, temp);
    }

    #endregion

    #region GetBalanceSheetCEEAccountEnable

    /// <summary>
    /// Defaults to false; only text bool.TryParse accepts changes it. For example "True" or "true"
    /// gives true, while "yes", "" or null leave false.
    /// </summary>
    public AlrilixBool GetBalanceSheetCEEAccountEnable()
    {
      AlrilixBool returnValue = (AlrilixBool)false;
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameBalanceSheetCEEAccountEnable);
      bool value;
      if (bool.TryParse(element.Value, out value))
      {
        returnValue = (AlrilixBool)value;
      }

      return returnValue;
    }
    #endregion

    #region SetPathXbrl

    public void SetPathXbrl(string pathTassonomiaXbrl)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNamePathTassonomiaXbrl, pathTassonomiaXbrl);
    }

    #endregion
    #region GetPathXbrlTaxonomy

    /// <summary>
    /// A relative stored value is joined to the installation path; for example "Xbrl" under an
    /// installation folder "C:\App" gives "C:\App\Xbrl", while a rooted value is returned
    /// unchanged.
    /// </summary>
    public string GetPathXbrlTaxonomy()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNamePathTassonomiaXbrl);
      if (!System.IO.Path.IsPathRooted(element.Value))
      {
        // percorso relativo
        return System.IO.Path.Combine(eFiscali.Environment.GlobalParam.Instance.InstallationPath, element.Value);
      }
      else
      {
        return element.Value;
      }
    }

    #endregion

    #region GetXbrlTaxonomySubDirectory

    /// <summary>
    /// Returns a fixed literal that is not read from configuration, so changing it means changing
    /// this code, unlike the taxonomy path above.
    /// </summary>
    public string GetXbrlTaxonomySubDirectory()
    {
      return "20090216";
    }

    #endregion

    #region GetXbrlTaxonomyFileName

    /// <summary>
    /// Also a fixed literal; it is not combined here with GetPathXbrlTaxonomy or the subdirectory,
    /// callers join them.
    /// </summary>
    public string GetXbrlTaxonomyFileName()
    {
      return "itcc-ci-2009-02-16.xsd";
    }

    #endregion

    #region GetMultiCommunicationStartYear

    /// <summary>
    /// AlrilixInt.Parse receives element.Value directly, without the string.Empty + guard the
    /// DefaultX properties apply to null.
    /// </summary>
    public AlrilixInt GetMultiCommunicationStartYear()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameMultiCommunicationStartYear);
      AlrilixInt returnValue = AlrilixInt.Parse(element.Value);
      return returnValue;
    }

    #endregion

    #region GetMultiCommunicationStartMonth

    public AlrilixInt GetMultiCommunicationStartMonth()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameMultiCommunicationStartMonth);
      AlrilixInt returnValue = AlrilixInt.Parse(element.Value);
      return returnValue;
    }

    #endregion
    
    #region GetSupplierOperationNoResident

    public bool GetSupplierOperationNoResident()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameSupplierOperationNoResident);
      return AlrilixBool.Parse(element.Value).IsTrue;
    }

    #endregion

    #region GetMaxPagePDFLimit

    public AlrilixInt GetMaxPagePDFLimit()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameMaxPagePDFLimit);
      AlrilixInt returnValue = AlrilixInt.Parse(element.Value);
      return returnValue;
    }

    #endregion

    #region SetAgyoDigitalCommServiceAddress

    /// <summary>
    /// Service addresses and the console link are written at application level, shared by every
    /// company.
    /// </summary>
    public void SetAgyoDigitalCommServiceAddress(string serviceAddress)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNameAgyoDigitalCommServiceAddress, serviceAddress);
    }

    #endregion

    #region GetAgyoDigitalCommServiceAddress

    public string GetAgyoDigitalCommServiceAddress()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoDigitalCommServiceAddress);
      return element.Value;
    }

    #endregion

    #region SetAgyoAuthenticationServiceAddress

    public void SetAgyoAuthenticationServiceAddress(string serviceAddress)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNameAgyoAuthenticationServiceAddress, serviceAddress);
    }

    #endregion

    #region GetAgyoAuthenticationServiceAddress

    public string GetAgyoAuthenticationServiceAddress()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoAuthenticationServiceAddress);
      return element.Value;
    }

    #endregion

    #region GetAgyoUserId

    public string GetAgyoUserId()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoUserId);
      return element.Value;
    }

    #endregion

    #region SetAgyoUserId

    /// <summary>
    /// Account credentials and signatory data are written at company level, while the service
    /// addresses use application level, so each company can carry its own account.
    /// </summary>
    public void SetAgyoUserId(string userId)
    {
      ConfigurationsManager.SetCompanyValue(ParameterNameAgyoUserId, userId);
    }

    #endregion

    #region GetAgyoUserPwd

    public string GetAgyoUserPwd()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoUserPwd);
      return element.Value;
    }

    #endregion

    #region SetAgyoUserPwd

    public void SetAgyoUserPwd(string password)
    {
      ConfigurationsManager.SetCompanyValue(ParameterNameAgyoUserPwd, password);
    }

    #endregion

    #region GetAgyoSignatoryFiscalCode

    public string GetAgyoSignatoryFiscalCode()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoSignatoryFiscalCode);
      return element.Value;
    }

    #endregion

    #region SetAgyoSignatoryFiscalCode

    public void SetAgyoSignatoryFiscalCode(string fiscalCodeSignatory)
    {
      ConfigurationsManager.SetCompanyValue(ParameterNameAgyoSignatoryFiscalCode, fiscalCodeSignatory);
    }

    #endregion

    #region GetAgyoSignatoryPIN

    public string GetAgyoSignatoryPIN()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoSignatoryPIN);
      return element.Value;
    }

    #endregion

    #region SetAgyoSignatoryPIN

    public void SetAgyoSignatoryPIN(string signingPIN)
    {
      ConfigurationsManager.SetCompanyValue(ParameterNameAgyoSignatoryPIN, signingPIN);
    }

    #endregion

    #region GetAgyoConsoleLink

    public string GetAgyoConsoleLink()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoConsoleLink);
      return element.Value;
    }

    #endregion

    #region SetAgyoConsoleLink

    public void SetAgyoConsoleLink(string link)
    {
      ConfigurationsManager.SetApplicationValue(ParameterNameAgyoConsoleLink, link);
    }

    #endregion

    #region GetAgyoTraceSoap

    /// <summary>
    /// Missing or malformed text reads as false instead of throwing; "True" or "true" gives true.
    /// </summary>
    public bool GetAgyoTraceSoap()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameAgyoTraceSoap);
      bool value;
      if (bool.TryParse(element.Value, out value))
      {
        return value;
      }
      else
      {
        return false;
      }
    }

    #endregion

    #region GetVATInvoiceDataMaxFileElements

    public AlrilixInt GetVATInvoiceDataMaxFileElements()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataMaxFileElements);
      return AlrilixInt.Parse(element.Value);
    }

    #endregion
    #region GetVATInvoiceDataMaxFileSize

    public AlrilixLong GetVATInvoiceDataMaxFileSize()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataMaxFileSize);
      return AlrilixLong.Parse(element.Value);
    }

    #endregion
    #region GetVATInvoiceDataXsdValidation

    /// <summary>
    /// bool.Parse throws FormatException on text other than "True" or "False" and
    /// ArgumentNullException on null, so this value must be stored before it is read.
    /// </summary>
    public bool GetVATInvoiceDataXsdValidation()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataXsdValidation);
      return bool.Parse(element.Value);
    }

    #endregion
    #region GetVATInvoiceDataMaxErrors

    public AlrilixInt GetVATInvoiceDataMaxErrors()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataMaxErrors);
      return AlrilixInt.Parse(element.Value);
    }

    #endregion

    #region GetVATInvoiceDataBulkInsert

    public bool GetVATInvoiceDataBulkInsert()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataBulkInsert);
      return bool.Parse(element.Value);
    }

    #endregion

    #region GetVATInvoiceDataBulkUpdate

    public bool GetVATInvoiceDataBulkUpdate()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataBulkUpdate);
      return bool.Parse(element.Value);
    }

    #endregion

    #region GetVATInvoiceDataApplyEmptyData

    public bool GetVATInvoiceDataApplyEmptyData()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataApplyEmptyData);
      return bool.Parse(element.Value);
    }

    #endregion

    #region SetVATInvoiceDataApplyEmptyData

    /// <summary>
    /// Unlike most boolean setters in this class, this one and SetVATInvoiceDataLogEmptyData write
    /// at company level.
    /// </summary>
    public void SetVATInvoiceDataApplyEmptyData(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetCompanyValue(ParameterNameVATInvoiceDataApplyEmptyData, temp);
    }

    #endregion

    #region GetVATInvoiceDataLogEmptyData

    public bool GetVATInvoiceDataLogEmptyData()
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(ParameterNameVATInvoiceDataLogEmptyData);
      return bool.Parse(element.Value);
    }

    #endregion

    #region SetVATInvoiceDataLogEmptyData

    public void SetVATInvoiceDataLogEmptyData(AlrilixBool value)
    {
      string temp = string.Empty;
      if (value.IsTrue)
      {
        temp = bool.TrueString;
      }
      else
      {
        temp = bool.FalseString;
      }

      ConfigurationsManager.SetCompanyValue(ParameterNameVATInvoiceDataLogEmptyData, temp);
    }

    #endregion
    #region LoginIntegratedWithE

    /// <summary>
    /// Exposes the static EFiscaliSettings flag as AlrilixBool. Every E-dependent branch in this
    /// class reads the flag anew at call time, so a change takes effect on the next call.
    /// </summary>
    public AlrilixBool LoginIntegratedWithE
    {
      get
      {
        AlrilixBool returnValue = (AlrilixBool)EFiscaliSettings.LoginIntegratedWithE;
        return returnValue;
      }
    }

    #endregion

    #region DefaultReasonCode

    /// <summary>
    /// The DefaultX properties return the element's Value; the GeneralDefaultX and CompanyDefaultX
    /// pairs below read and write the application and company levels of the same keys.
    /// </summary>
    public string DefaultReasonCode
    {
      get
      {
        return ConfigurationsManager.GetElement("DefaultReasonCode").Value;
      }
    }

    #endregion

    #region DefaultVATRegisterId

    public string DefaultVATRegisterId
    {
      get
      {
        return ConfigurationsManager.GetElement("DefaultVATRegisterId").Value;
      }
    }

    #endregion

    #region DefaultVATCode

    public string DefaultVATCode
    {
      get
      {
        return ConfigurationsManager.GetElement("DefaultVATCode").Value;
      }
    }

    #endregion

    #region DefaultOperationType

    /// <summary>
    /// string.Empty + turns a null Value into "" before AlrilixInt.Parse.
    /// </summary>
    public AlrilixInt DefaultOperationType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ConfigurationsManager.GetElement("DefaultOperationType").Value);
      }
    }

    #endregion

    #region DefaultC3UsageType

    public AlrilixInt DefaultC3UsageType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ConfigurationsManager.GetElement("DefaultC3UsageType").Value);
      }
    }

    #endregion


    #region DefaultReceiptPaymentType

    public AlrilixInt DefaultReceiptPaymentType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ConfigurationsManager.GetElement("DefaultReceiptPaymentType").Value);
      }
    }

    #endregion
    #region GeneralDefaultReasonCode

    /// <summary>
    /// General properties read ApplicationValue after casting to ApplicationConfigurationElement;
    /// the cast throws InvalidCastException if GetElement returns another element type. The setter
    /// writes the application level only.
    /// </summary>
    public string GeneralDefaultReasonCode
    {
      get
      {
        return ((ApplicationConfigurationElement)ConfigurationsManager.GetElement("DefaultReasonCode")).ApplicationValue;
      }
      set
      {
        ConfigurationsManager.SetApplicationValue("DefaultReasonCode", value);
      }
    }

    #endregion
    #region GeneralDefaultVATRegisterId

    public string GeneralDefaultVATRegisterId
    {
      get
      {
        return ((ApplicationConfigurationElement)ConfigurationsManager.GetElement("DefaultVATRegisterId")).ApplicationValue;
      }
      set
      {
        ConfigurationsManager.SetApplicationValue("DefaultVATRegisterId", value);
      }
    }

    #endregion

    #region GeneralDefaultVATCode

    public string GeneralDefaultVATCode
    {
      get
      {
        return ((ApplicationConfigurationElement)ConfigurationsManager.GetElement("DefaultVATCode")).ApplicationValue;
      }
      set
      {
        ConfigurationsManager.SetApplicationValue("DefaultVATCode", value);
      }
    }

    #endregion
    #region GeneralDefaultOperationType

    public AlrilixInt GeneralDefaultOperationType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((ApplicationConfigurationElement)ConfigurationsManager.GetElement("DefaultOperationType")).ApplicationValue);
      }
      set
      {
        // Stored as AlrilixInt's ToString text; the getter parses it back with AlrilixInt.Parse.
        ConfigurationsManager.SetApplicationValue("DefaultOperationType", value.ToString());
      }
    }

    #endregion

    #region GeneralDefaultTransportDateType

    /// <summary>
    /// Shares its key with SetTransportDateType and GetTransportDateType, so both write the same
    /// application-level entry.
    /// </summary>
    public AlrilixInt GeneralDefaultTransportDateType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((ApplicationConfigurationElement)ConfigurationsManager.GetElement(ParameterNameTransportDateType)).ApplicationValue);
      }
      set
      {
        ConfigurationsManager.SetApplicationValue(ParameterNameTransportDateType, value.ToString());
      }
    }

    #endregion

    #region GeneralDefaultC3UsageType

    public AlrilixInt GeneralDefaultC3UsageType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((ApplicationConfigurationElement)ConfigurationsManager.GetElement("DefaultC3UsageType")).ApplicationValue);
      }
      set
      {
        ConfigurationsManager.SetApplicationValue("DefaultC3UsageType", value.ToString());
      }
    }

    #endregion



    #region GeneralDefaultReceiptPaymentType

    public AlrilixInt GeneralDefaultReceiptPaymentType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((ApplicationConfigurationElement)ConfigurationsManager.GetElement("DefaultReceiptPaymentType")).ApplicationValue);
      }
      set
      {
        ConfigurationsManager.SetApplicationValue("DefaultReceiptPaymentType", value.ToString());
      }
    }

    #endregion

    #region CompanyDefaultReasonCode

    /// <summary>
    /// Company properties read CompanyValue after casting to CompanyConfigurationElement and write
    /// with SetCompanyValue, which targets the InfoSystem's current company.
    /// </summary>
    public string CompanyDefaultReasonCode
    {
      get
      {
        return ((CompanyConfigurationElement)ConfigurationsManager.GetElement("DefaultReasonCode")).CompanyValue;
      }
      set
      {
        ConfigurationsManager.SetCompanyValue("DefaultReasonCode", value);
      }
    }

    #endregion

    #region CompanyDefaultVATRegisterId

    public string CompanyDefaultVATRegisterId
    {
      get
      {
        return ((CompanyConfigurationElement)ConfigurationsManager.GetElement("DefaultVATRegisterId")).CompanyValue;
      }
      set
      {
        ConfigurationsManager.SetCompanyValue("DefaultVATRegisterId", value);
      }
    }

    #endregion

    #region CompanyDefaultVATCode

    public string CompanyDefaultVATCode
    {
      get
      {
        return ((CompanyConfigurationElement)ConfigurationsManager.GetElement("DefaultVATCode")).CompanyValue;
      }
      set
      {
        ConfigurationsManager.SetCompanyValue("DefaultVATCode", value);
      }
    }

    #endregion
    #region CompanyDefaultOperationType

    public AlrilixInt CompanyDefaultOperationType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((CompanyConfigurationElement)ConfigurationsManager.GetElement("DefaultOperationType")).CompanyValue);
      }
      set
      {
        ConfigurationsManager.SetCompanyValue("DefaultOperationType", value.ToString());
      }
    }

    #endregion

    #region CompanyDefaultTransportDateType

    /// <summary>
    /// Shares its key with the transport-date methods above, at company level.
    /// </summary>
    public AlrilixInt CompanyDefaultTransportDateType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((CompanyConfigurationElement)ConfigurationsManager.GetElement(ParameterNameTransportDateType)).CompanyValue);
      }
      set
      {
        ConfigurationsManager.SetCompanyValue(ParameterNameTransportDateType, value.ToString());
      }
    }

    #endregion

    #region CompanyDefaultC3UsageType

    public AlrilixInt CompanyDefaultC3UsageType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((CompanyConfigurationElement)ConfigurationsManager.GetElement("DefaultC3UsageType")).CompanyValue);
      }
      set
      {
        ConfigurationsManager.SetCompanyValue("DefaultC3UsageType", value.ToString());
      }
    }
    #endregion

    #region CompanyDefaultReceiptPaymentType

    public AlrilixInt CompanyDefaultReceiptPaymentType
    {
      get
      {
        return AlrilixInt.Parse(string.Empty + ((CompanyConfigurationElement)ConfigurationsManager.GetElement("DefaultReceiptPaymentType")).CompanyValue);
      }
      set
      {
        ConfigurationsManager.SetCompanyValue("DefaultReceiptPaymentType", value.ToString());
      }
    }

    #endregion

    #region VATInvoiceData: only required fields, issued unique number, log of excluded invoices

    /// <summary>
    /// Company-level flags; their getters use GetBoolValue, so a missing or malformed value reads
    /// as false instead of throwing.
    /// </summary>
    public const string ParameterNameVATInvoiceDataFileOnlyRequiredFields = "VATInvoiceDataFileOnlyRequiredFields";
    public const string ParameterNameVATInvoiceIssuedUniqueNumber = "VATInvoiceIssuedUniqueNumber";
    public const string ParameterNameVATInvoiceDataLogExcludedInvoices = "VATInvoiceDataLogExcludedInvoices";
    public const string ParameterNameVATDataLastImportDateEnabled = "VATDataLastImportDateEnabled";
    public const string ParameterNameAgyoMultisendService = "AgyoMultisendService";

    public bool GetVATInvoiceDataFileOnlyRequiredFields()
    {
      return GetBoolValue(ParameterNameVATInvoiceDataFileOnlyRequiredFields);
    }

    public void SetVATInvoiceDataFileOnlyRequiredFields(AlrilixBool value)
    {
      ConfigurationsManager.SetCompanyValue(ParameterNameVATInvoiceDataFileOnlyRequiredFields, value.IsTrue ? bool.TrueString : bool.FalseString);
    }

    public bool GetVATInvoiceIssuedUniqueNumber()
    {
      return GetBoolValue(ParameterNameVATInvoiceIssuedUniqueNumber);
    }

    public void SetVATInvoiceIssuedUniqueNumber(AlrilixBool value)
    {
      ConfigurationsManager.SetCompanyValue(ParameterNameVATInvoiceIssuedUniqueNumber, value.IsTrue ? bool.TrueString : bool.FalseString);
    }

    public bool GetVATInvoiceDataLogExcludedInvoices()
    {
      return GetBoolValue(ParameterNameVATInvoiceDataLogExcludedInvoices);
    }

    public void SetVATInvoiceDataLogExcludedInvoices(AlrilixBool value)
    {
      ConfigurationsManager.SetCompanyValue(ParameterNameVATInvoiceDataLogExcludedInvoices, value.IsTrue ? bool.TrueString : bool.FalseString);
    }

    /// <summary>
    /// Read-only here; no setter for this key exists in this class.
    /// </summary>
    public bool GetVATDataLastImportDateEnabled()
    {
      return GetBoolValue(ParameterNameVATDataLastImportDateEnabled);
    }

    public bool GetAgyoMultisendService()
    {
      return GetBoolValue(ParameterNameAgyoMultisendService);
    }

    /// <summary>
    /// bool.TryParse &amp;&amp; value: "True" or "true" gives true, while "False", "", null or "1"
    /// give false, and parsing never throws.
    /// </summary>
    private bool GetBoolValue(string parameterName)
    {
      ConfigurationElement element = ConfigurationsManager.GetElement(parameterName);
      bool value;
      return bool.TryParse(element.Value, out value) && value;
    }

    #endregion

    #region Agyo standard values (restore of the defaults)

    /// <summary>
    /// Returns the element's StandardValue for restoring defaults; nothing is written, so the
    /// caller must pass it to the matching setter.
    /// </summary>
    public string GetStandardAgyoDigitalCommServiceAddress()
    {
      return ConfigurationsManager.GetElement(ParameterNameAgyoDigitalCommServiceAddress).StandardValue;
    }

    public string GetStandardAgyoAuthenticationServiceAddress()
    {
      return ConfigurationsManager.GetElement(ParameterNameAgyoAuthenticationServiceAddress).StandardValue;
    }

    public string GetStandardAgyoConsoleLink()
    {
      return ConfigurationsManager.GetElement(ParameterNameAgyoConsoleLink).StandardValue;
    }

    #endregion

  }
}
