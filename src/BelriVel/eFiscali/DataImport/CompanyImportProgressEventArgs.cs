/*
 * Carries progress of a company import to event subscribers: the total number of data imports, the
 * name of the one now running, the company it belongs to and how many are done.
 */
using System;

namespace BelriVel.eFiscali.DataImport
{
  /// <summary>
  /// Provvede a trasmettere le informazioni di stato nella gestione dell'import di una/più Aziende.
  /// </summary>
  public class CompanyImportProgressEventArgs: EventArgs
  {
    #region Private Field

    private int dataImportCount;
    /// <summary>
    /// The string fields start as string.Empty, so readers get an empty string rather than null
    /// until a value is set.
    /// </summary>
    private string processingDataImport = string.Empty;
    private string companyCode = string.Empty;
    private int processedDataImport;

    #endregion Private Field

    #region Properties
    

    public int DataImportCount
    {
      get { return dataImportCount; }
      set { dataImportCount = value; }
    }

    public string ProcessingDataImport
    {
      get { return processingDataImport; }
      set { processingDataImport = value; }
    }

    public string CompanyCode
    {
      get { return companyCode; }
      set { companyCode = value; }
    }

    
    public int ProcessedDataImport
    {
      get { return processedDataImport; }
      set { processedDataImport = value; }
    }

    #endregion Properties
  }
}
