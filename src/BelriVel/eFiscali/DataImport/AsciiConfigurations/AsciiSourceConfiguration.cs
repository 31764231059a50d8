/*
 * Maps import settings to the ASCII files that feed a data import, and maps files found on disk
 * back to settings. Instance methods read format and document configuration through a data-layer
 * object, passing it the Connection field on every call. The last document-definition list is kept
 * in a one-entry cache keyed on format type and application module. Static methods build file
 * names from a prefix, source company code, year and suffix, picking prefix and suffixes by source
 * type, module and data type name. Other static methods test whether a file follows one of two
 * naming schemes and pull the company code out of it. AsciiFormatConf is identified by its format
 * type alone, which is what GetAsciiFormat's list lookup relies on.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.DataImport.Configurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using System.IO;
using System.Text.RegularExpressions;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.DataImport.AsciiConfigurations
{
  public class AsciiSourceConfiguration
  {
    #region Constantes
    /// <summary>
    /// Exact name length a file must have for IsFileNameTrasglob to accept it. A two-character TR
    /// prefix, a three-character company code and a three-character suffix from
    /// GetEsattoAndCoSuffix give eight, e.g. TR001CLI.
    /// </summary>
    public const int LenghtFileTrasglob = 8;
    #endregion Constantes

    #region Private fields

    /// <summary>
    /// Passed to every data-layer call in this class. It stays null after the parameterless
    /// constructor until it is set through the Connection property.
    /// </summary>
    private Connection connection;
    private AsciiSourceConfigurationDL sourceConfigurationDL;
    /// <summary>
    /// Single-entry cache: the list last loaded by GetDocumentDefinitions, together with the format
    /// type and module it was loaded for. A null list means nothing is cached yet.
    /// </summary>
    private List<DocumentDefinition> documentDefinitionsCaching;
    private ASCIIFormatType cachedAsciiFormatType;
    private ApplicationModules cachedApplModule;

    #endregion Private fields

    #region Constructors

    /// <summary>
    /// Creates the data-layer object that all instance methods delegate to; the connection is left
    /// unset.
    /// </summary>
    public AsciiSourceConfiguration()
    {
      sourceConfigurationDL = new AsciiSourceConfigurationDL();
    }

    public AsciiSourceConfiguration(Connection connection):this()
    {
      this.connection = connection;
    }

    #endregion Constructors

    #region Properties

    public Connection Connection
    {
      get { return connection; }
      set { connection = value; }
    }

    #endregion Properties

    #region Public methods
    /// <summary>
    /// Restituisce le definizioni dei dati presenti nel file ASCII della sorgente.
    /// </summary>
    /// <param name="asciiFormatType">Tipo formato ASCII</param>
    /// <param name="applModule">Modulo applicativo</param>
    /// <returns>La documentazione dell'ASCII</returns>
    public List<DocumentDefinition> GetDocumentDefinitions(ASCIIFormatType asciiFormatType, ApplicationModules applModule)
    {
      // Reloads only when nothing is cached or either key differs from the previous call. Asking
      // for A, then B, then A again reads the data layer three times, because only one entry is
      // kept. Changing Connection does not clear the cache. Callers receive the cached list object
      // itself, so changes they make to it are seen by later callers.
      if (documentDefinitionsCaching == null ||
          cachedAsciiFormatType != asciiFormatType ||
          cachedApplModule != applModule)
      {
        documentDefinitionsCaching = sourceConfigurationDL.GetDocumentDefinitions(connection, asciiFormatType, applModule);
        cachedAsciiFormatType = asciiFormatType;
        cachedApplModule = applModule;
      }
      return documentDefinitionsCaching;
    }

    /// <summary>
    /// Restituisce le informazioni sul formato ASCII.
    /// </summary>
    /// <param name="asciiFormatType">Tipo formato ASCII</param>
    /// <returns>Le informazioni sul formato</returns>
    public AsciiFormatConf GetAsciiFormat(ASCIIFormatType asciiFormatType)
    {
      List<AsciiFormatConf> asciiFormatsDefinitions;
      AsciiFormatConf asciiFormat;
      // Reads the full list of format configurations on every call; nothing is cached here.
      asciiFormatsDefinitions = sourceConfigurationDL.GetAllASCIIFormats(connection);
      // Probe object carrying only the format type. IndexOf uses AsciiFormatConf.Equals, which
      // compares FormatType alone, so the probe finds the stored entry of the same type.
      asciiFormat = new AsciiFormatConf(asciiFormatType);

      int index = asciiFormatsDefinitions.IndexOf(asciiFormat);
      if (index >= 0)
      {
        asciiFormat = asciiFormatsDefinitions[index];
      }
      else
      {
        // An unknown format type is reported as a plain Exception, never as a null result.
        throw new Exception("Configurazione formato ASCII inesistente.");
      }
      return asciiFormat;
    }

    /// <summary>
    /// Aggiorna il percorso del file ASCII della sorgente.
    /// </summary>
    /// <param name="asciiFormatType">Tipo formato ASCII</param>
    /// <param name="defaultFileASCIIPath">Default del percorso del file</param>
    /// <returns>True se l'operazione è andata a buon fine</returns>
    public bool UpdateDefaultFileASCIIPath(ASCIIFormatType asciiFormatType, string defaultFileASCIIPath)
    {
      return sourceConfigurationDL.UpdateDefaultFileASCIIPath(connection, asciiFormatType, defaultFileASCIIPath);
    }

    /// <summary>
    /// Restituisce il percorso file ASCII della sorgente.
    /// </summary>
    /// <param name="asciiFormatType">Tipo formato ASCII</param>
    /// <returns>Percorso</returns>
    public string GetDefaultFileAsciiPath(ASCIIFormatType asciiFormatType)
    {
      return sourceConfigurationDL.GetDefaultFileAsciiPath(connection, asciiFormatType);
    }

    public static string GetFilePrefix(ApplicationModules applicationModule, SourceApplType sourceApplType)
    {
      // The empty string is returned when no case assigns a prefix: ESATTO or any unlisted source
      // type combined with a module other than the three named below.
      string filePrefix = string.Empty;
      switch (sourceApplType)
      {
        case SourceApplType.ESATTOe:
        case SourceApplType.Link:
        case SourceApplType.ESATTOExp:
          filePrefix = "TR";
          break;
        case SourceApplType.ESATTO:
        default:
          if (applicationModule == ApplicationModules.eFiscaliAmbientali ||
              applicationModule == ApplicationModules.eFiscaliAmbientaliExB)
          {
            filePrefix = "TRAL";
          }
          else if (applicationModule == ApplicationModules.eFiscaliBilancioXBRL)
          {
            filePrefix = "TRBX";
          }
          break;
      }
      return filePrefix;
    }

    public static string CreateFileName(DataImportParams dataImportParams)
    {
      // GetFileSuffix can return several suffixes for one data type, and only the first names the
      // file here. A data type name that is not in the table yields an empty list, and indexing it
      // throws ArgumentOutOfRangeException.
      List<string> fileSuffix  = GetFileSuffix(dataImportParams);
      return CreateFileName(dataImportParams, fileSuffix[0]);
    }

    private static string CreateFileName(InfoBuildFileName infoBuildFileName, string suffix)
    {
      string fileName = string.Empty;
      SourceApplType sourceApplType = infoBuildFileName.SourceApplType;
      string filePrefix = GetFilePrefix(infoBuildFileName.ApplicationModule, sourceApplType);
      switch (sourceApplType)
      {
        case SourceApplType.ESATTOe:
        case SourceApplType.Link:
        case SourceApplType.ESATTOExp:
          // Names for ESATTOe, Link and ESATTOExp have no separators: prefix TR, company code 001
          // and suffix CLI give TR001CLI.
          fileName = filePrefix + infoBuildFileName.SourceCompanyCode + suffix;
          break;
        case SourceApplType.ESATTO:
        default:
          // Every other type uses underscores. Module eFiscaliAmbientali, company ABC and suffix
          // AZI give TRAL_ABC_<year>_AZI, which is the shape IsFileNameStandard and
          // ExtractCompanyCodeFromStandardFile parse.
          fileName = filePrefix + "_" + infoBuildFileName.SourceCompanyCode + "_" +
            infoBuildFileName.Year.ToString() + "_" + suffix;
          break;
      }
      return fileName;
    }

    public static string CreateFileName(DataImportParams dataImportParams, string suffix)
    {
      InfoBuildFileName infoBuildFileName = new InfoBuildFileName();
      infoBuildFileName.Year = dataImportParams.Year;
      infoBuildFileName.SourceCompanyCode = dataImportParams.SourceCompanyCode;
      infoBuildFileName.DataImportTypeName = dataImportParams.DataTypeName;
      infoBuildFileName.ApplicationModule = dataImportParams.ApplicationModule;
      infoBuildFileName.SourceApplType = dataImportParams.SourceApplType;
      return CreateFileName(infoBuildFileName, suffix);
    }

    public static List<string> GetFileSuffix(DataImportParams dataImportParams)
    {
      SourceApplType sourceApplType = dataImportParams.SourceApplType;
      string dataTypeName = dataImportParams.DataTypeName;
      List<string> suffix = new List<string>();
      
      // The two suffix tables use different data type names and codes. The ESATTOe, Link and
      // ESATTOExp table knows CLIENTI and FORNITORI where the other knows CLIFOR, and all its
      // codes are three characters long. A name absent from the chosen table yields an empty list,
      // not an error.
      switch (sourceApplType)
      {
        case SourceApplType.ESATTOe:
        case SourceApplType.Link:
        case SourceApplType.ESATTOExp:
          suffix = GetEsattoAndCoSuffix(dataTypeName, sourceApplType);
          break;
        case SourceApplType.ESATTO:
        default:
          suffix = GetEAndCoSuffix(dataTypeName);
          break;
      }
      return suffix;
    }

    /// <summary>
    /// Lookup is an exact, case-sensitive match on the name. Data types that span several files,
    /// such as ATCON, AZIENDEXB, VOCICEE, MODCEE and SITCEE, return their suffixes in order, and
    /// CreateFileName uses only the first.
    /// </summary>
    private static List<string> GetEAndCoSuffix(string dataTypeName)
    {
      List<string> suffix = new List<string>();
      switch (dataTypeName)
      {
        case "AZIENDE":
          suffix.Add("AZI");
          break;
        case "CAUCON":
          suffix.Add("CAUIVA");
          break;
        case "CLIFOR":
          suffix.Add("CLIFOR");
          break;
        case "CODIVA":
          suffix.Add("CODIVA");
          break;
        case "GRUPPO":
          suffix.Add("GRUAZI");
          break;
        case "MODELLI":
          suffix.Add("MODPDC");
          break;
        case "SEDI":
          suffix.Add("SEDI");
          break;
        case "REGISTRI":
          suffix.Add("REGIST");
          break;
        case "REGIVA":
          suffix.Add("RIGIVA");
          break;
        case "LIQIVA":
          suffix.Add("LIQIVA");
          break;
        case "AREE":
          suffix.Add("AREE");
          break;
        case "ATCON":
          suffix.Add("ATCON");
          suffix.Add("ESER");
          break;
        case "AZIENDEXB":
          suffix.Add("AZI");
          suffix.Add("AZISTO");
          break;
        case "SEDIXB":
          suffix.Add("SEDI");
          break;
        case "VOCICEE":
          suffix.Add("VOCCEE");
          suffix.Add("VCEEXB");
          break;
        case "MODCEE":
          suffix.Add("MODCEE");
          suffix.Add("MODLIV");
          suffix.Add("MODINT");
          suffix.Add("MODXBR");
          break;
        case "SITCEE":
          suffix.Add("SITCEE");
          suffix.Add("SITDET");
          suffix.Add("SITINT");
          suffix.Add("SITARE");
          suffix.Add("SITLOC");          
          break;
        case "NIXBRL":
          suffix.Add("NIXBRL");          
          break;
      }
      return suffix;

    }

    /// <summary>
    /// AZIENDE and REGIVA also depend on which of the three source types is given: only ESATTOe
    /// gets AZI, and only ESATTOe gets PRN.
    /// </summary>
    private static List<string> GetEsattoAndCoSuffix(string dataTypeName, SourceApplType sourceApplType)
    {
      List<string> suffix = new List<string>();
      switch (dataTypeName)
      {
        case "AZIENDE":
        
          if (sourceApplType == SourceApplType.ESATTOe)
          {
            suffix.Add("AZI");
          }
          else
          {
            suffix.Add("XXX");
          }
          break;
        case "CAUCON":
          suffix.Add("CAC");
          break;
        case "CLIENTI":
          suffix.Add("CLI");
          break;
        case "FORNITORI":
          suffix.Add("FOR");
          break;
        case "CODIVA":
          suffix.Add("CIV");
          break;
        case "GRUPPO":
          suffix.Add("XXX");
          break;
        case "MODELLI":
          suffix.Add("XXX");
          break;
        case "SEDI":
          suffix.Add("XXX");
          break;
        case "REGIVA":
          if (sourceApplType == SourceApplType.ESATTOExp || sourceApplType == SourceApplType.Link)
          {
            suffix.Add("PRI");
          }
          else
          {
            suffix.Add("PRN");
          }
          break;
        case "AZIENDEXB":
          suffix.Add("AZI");
          break;
        case "VOCICEE":
          suffix.Add("VCE");
          break;
        case "MODCEE":
          suffix.Add("MCE");
          suffix.Add("MLI");
          break;
        case "SITCEE":
          suffix.Add("SCE");
          suffix.Add("SDE");
          break;
        case "LIQIVA":
          suffix.Add("LCO");
          break;
      }
      return suffix;

    }


    /// <summary>
    /// Estrae il codice azienda del file di Trasglob.
    /// </summary>
    /// <param name="fileInfo">File di cui estrarre il codice Azienda</param>
    /// <returns>Codice Azienda estratto</returns>
    public static string ExtractCompanyCodeFromTrasglobFile(System.IO.FileInfo fileInfo)
    {
      string companyCode = string.Empty;
      int pos = 0;
      pos = fileInfo.Name.Length;
      //Il nome del file ha lunghezza variabile
      companyCode = fileInfo.Name.Substring(2, pos - 5);
      return companyCode;
    }

    /// <summary>
    /// Verifica se il file ha una nomenclatura di Trasglob.
    /// </summary>
    /// <param name="fileInfo">Informazioni sul file</param>
    /// <param name="applModule">Modulo applicativo</param>
    /// <param name="sourceApplType">Data sorgente</param>
    /// <returns>True se il file ha la nomenclatura di Trasglob</returns>

    public static bool IsFileNameTrasglob(System.IO.FileInfo fileInfo, ApplicationModules applModule, SourceApplType sourceApplType)
    {
      bool isFilesName = false; ;
      // A Trasglob name needs the module prefix, no extension and exactly LenghtFileTrasglob
      // characters. The length test is what lets ExtractCompanyCodeFromTrasglobFile cut at fixed
      // positions.
      if (IsFileToImport(fileInfo, applModule, sourceApplType) && fileInfo.Name.Length == AsciiSourceConfiguration.LenghtFileTrasglob)
      {
        isFilesName = true;
      }
      return isFilesName;
    }

    /// <summary>
    /// Verifica se il file ha una nomenclatura standard secondo le specifiche.
    /// </summary>
    /// <param name="fileInfo">Informazioni sul file</param>
    /// <param name="applModule">Modulo applicativo</param>
    /// <param name="sourceApplType">Tipo sorgente</param>
    /// <returns>True se il file ha la nomenclatura standard</returns>
    public static bool IsFileNameStandard(System.IO.FileInfo fileInfo, ApplicationModules applModule, SourceApplType sourceApplType)
    {
      bool isFilesName = false;
      MatchCollection matches;
      if (IsFileToImport(fileInfo, applModule, sourceApplType))
      {
        // Counts the underscores in the name. Three or more fit the prefix_company_year_suffix
        // layout that CreateFileName produces, and extra ones, for instance inside the company
        // code, are allowed.
        matches = Regex.Matches(fileInfo.Name, "_");
        if (matches.Count >= 3)
        {
          isFilesName = true;
        }
      }
      return isFilesName;
    }

    /// <summary>
    /// Verifica se il file è da importare secondo il modulo.
    /// </summary>
    /// <param name="fileInfo">Informazioni sul file</param>
    /// <param name="applModule">Modulo</param>
    /// <param name="sourceApplType">Tipo sorgente</param>
    /// <returns>True se il file è da importare.</returns>
    public static bool IsFileToImport(System.IO.FileInfo fileInfo, ApplicationModules applModule, SourceApplType sourceApplType)
    {
      //Prefisso del nome del file di import
      string filePrefix;
      //verifica che il file non abbia un'estensione, in quanto i file di import di Ambientali non hanno estensione
      //verifica la presenza del prefisso specifico  dell'applicazione (caso EsattoAmbientali).
      filePrefix = GetFilePrefix(applModule, sourceApplType);
      // Compares the first prefix-length characters ignoring case, so tral_ABC matches TRAL. With
      // an empty prefix no characters are compared and any name passes, leaving the
      // empty-extension test to decide. A name with a dot-separated extension is rejected.
      bool isFileToImport = string.Compare(fileInfo.Name, 0, filePrefix, 0, filePrefix.Length, true) == 0 &&
         string.IsNullOrEmpty(fileInfo.Extension);
      return isFileToImport;
    }

    /// <summary>
    /// Estrae il codice Azienda dal file
    /// </summary>
    /// <param name="fileInfo">File di cui estrarre il codice</param>
    /// <returns>Codice estratto</returns>
    public static string ExtractCompanyCodeFromStandardFile(System.IO.FileInfo fileInfo)
    {
      string companyCode = string.Empty;
      int pos = 0;
      int lastindex = 0;
      string year = string.Empty;
      char[] separator = {'_'};
      string fileInfoName;
      fileInfoName = string.Empty;
      // Works on the reversed name so the last two separators can be found from the start.
      // TRAL_ABC_nnnn_AZI reverses to IZA_nnnn_CBA_LART, where the first underscore is at 3 and
      // the next at 8. Characters 4 to 7, reversed back, give the year nnnn.
      fileInfoName = ReverseString(fileInfo.Name);      
      pos = fileInfoName.IndexOfAny(separator); ;
      pos++;
      lastindex = fileInfoName.IndexOfAny(separator, pos);
      year = fileInfoName.Substring(pos, lastindex - pos);
      year = ReverseString(year);
      //Fa corrispondere al separatore, il carattre successivo
      pos = fileInfoName.IndexOfAny(separator, pos);
      //Salta il separatore
      fileInfoName = fileInfoName.Substring(pos = pos + 1);
      fileInfoName = ReverseString(fileInfoName);
      pos = fileInfoName.IndexOfAny(separator);
      // Everything after the first underscore is the company code, ABC here. An underscore inside
      // the code is kept, so TRAL_A_B_nnnn_AZI gives A_B.
      companyCode = fileInfoName.Substring(pos = pos + 1);
      // The year part must parse as an integer, otherwise Int32.Parse throws. A file for any year
      // other than the current global year yields null instead of a code.
      if (Int32.Parse(year) != GlobalParam.Instance.CurrentYear)
      {
        companyCode = null;
      }
      return companyCode;
    }

    /// <summary>
    /// Ruoto il testo
    /// </summary>
    /// <param name="stringToReverse">Stringa da Ruotare</param>
    /// <returns>Stringa</returns>
    private static string ReverseString(string stringToReverse)
    {
      int j = 0;
      char[] buffer = stringToReverse.ToCharArray();
      // Fills the copy from the last character backwards. The buffer already has the right length,
      // so every slot is overwritten.
      for (int i = stringToReverse.Length - 1; i >= 0; i--)
      {
        buffer[j++] = stringToReverse[i];
      }
      string reverse = new string(buffer);
      return reverse;
    }

    /// <summary>
    /// Estrae il codice Azienda dal file.
    /// </summary>
    /// <param name="fileName">Nome del file FullPath</param>
    /// <param name="applModule">Modulo</param>
    /// <param name="sourceApplType">Tipo sorgente</param>
    /// <returns>Codice Azienda</returns>
    public static string ExtractCompanyCodeFromFile(string fileName, SourceApplType sourceApplType, 
                                                    ApplicationModules applModule)
    {
      string companyCode = string.Empty;
      System.IO.FileInfo fileInfo;
      fileInfo = new System.IO.FileInfo(fileName);
      // FactorySource decides which naming scheme applies. A source type in neither family, or a
      // file failing the naming test, returns string.Empty, while a standard file for another year
      // returns null, so callers see three outcomes.
      if (FactorySource.Instance.IsEsattoAndCo(sourceApplType))
      {
        if (IsFileNameTrasglob(fileInfo, applModule, sourceApplType))
        {
          companyCode = AsciiSourceConfiguration.ExtractCompanyCodeFromTrasglobFile(fileInfo);
        }
      }
      else if (FactorySource.Instance.IsEAndCo(sourceApplType))
      {
        if (IsFileNameStandard(fileInfo, applModule, sourceApplType))
        {
          companyCode = AsciiSourceConfiguration.ExtractCompanyCodeFromStandardFile(fileInfo);
        }
      }
      return companyCode;
    }
    #endregion Public methods
  }

  /// <summary>
  /// Configurazione dei formati ASCII 
  /// </summary>
  public class AsciiFormatConf: InfoASCIIFormat
  {
    #region Private fields
    ASCIIFormatType formatType;
    string defaultFileASCIIPath;
    #endregion Private fields

    #region Constructors

    public AsciiFormatConf(ASCIIFormatType asciiFormatType)
    {
      formatType = asciiFormatType;
    }

    #endregion Constructors

    #region Properties    
    public ASCIIFormatType FormatType
    {
      get { return formatType; }
      set { formatType = value; }
    }

    public string DefaultFileASCIIPath
    {
      get { return defaultFileASCIIPath; }
      set { defaultFileASCIIPath = value; }
    }
    #endregion Properties

    #region Public methods

    /// <summary>
    /// Two configurations are equal when they have exactly the same runtime type and the same
    /// FormatType; the path is ignored. GetAsciiFormat's IndexOf depends on this.
    /// </summary>
    public override bool Equals(object obj)
    {
      if ((null == obj) || (this.GetType() != obj.GetType()))
      {
        return false;
      }
      else
      {
        AsciiFormatConf asciiFormatConf = obj as AsciiFormatConf;
        return this.FormatType.Equals(asciiFormatConf.FormatType);
      }
    }

    /// <summary>
    /// The hash follows FormatType only, matching Equals, so equal instances hash alike whatever
    /// their paths.
    /// </summary>
    public override int GetHashCode()
    {
      return this.FormatType.GetHashCode();
    }

    #endregion Public methods
  }
}
