/*
 * Imports company locations into the location master business object. Execute creates the business
 * object and asks the source factory for input. When input exists, each row is wrapped, validated
 * by the subclass and inserted or updated by company and location code, with per-row failures and
 * final counts logged. Without input it logs an error for the ZmfTrbxSedi source type and
 * otherwise makes sure a default location "Unica" exists for the requested company. The private
 * steps rely on the source and business object fields that Execute sets first.
 */
using System;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public abstract class DataImportLocationMaster : IDataImport
  {
    private Connection connection;
    private InfoSystem infoSystem;

    /// <summary>
    /// Null after the factory call means no input, which selects one of the fallback branches.
    /// </summary>
    private ISource source;
    /// <summary>
    /// Created anew on each Execute call and shared by every read and save in that run.
    /// </summary>
    private LocationMasterBS locationMasterBS;

    protected Connection Connection
    {
      get { return connection; }
      set { connection = value; }
    }

    protected InfoSystem InfoSystem
    {
      get { return infoSystem; }
      set { infoSystem = value; }
    }

    protected DataImportLocationMaster(Connection connection, InfoSystem infoSystem)
    {
      this.connection = connection;
      this.infoSystem = infoSystem;
    }

    public void Execute(DataImportParams dataImportParams)
    {
      string message = string.Empty;

      locationMasterBS =
        (LocationMasterBS)BusinessObjectFactory.CreateInstance(typeof(LocationMasterBS).FullName,
        this.connection,
        this.infoSystem);

      // Switched off before any Read or Save, so the settings hold for every record in the run.
      this.locationMasterBS.AutoDecodField = false;
      this.locationMasterBS.AutoValidateField = false;
      this.locationMasterBS.AutoValidateRow = false;

      this.source = FactorySource.Instance.CreateSource(this.connection,
        this.infoSystem,
        dataImportParams);

      if (this.source != null)
      {
        this.ImportLocation(dataImportParams);
      }

      // Exactly one of the three branches runs: with a source, with none for ZmfTrbxSedi, or with
      // none for any other type.
      if (this.source == null &&
          dataImportParams.SourceApplType == SourceApplType.ZmfTrbxSedi)
      {
        message = string.Format("Risulta selezionato l'import del file Sedi Master, ma risulta assente il file Ascii TRBX_SEDI");
        LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, message);
      }

      if (this.source == null &&
          dataImportParams.SourceApplType != SourceApplType.ZmfTrbxSedi)
      {
        this.CreateLocation(dataImportParams);
      }
    }

    private void ImportLocation(DataImportParams dataImportParams)
    {
      string message = string.Empty;
      int numRecordRead = 0;
      int numRecordWrite = 0;
      ILocationMasterRec recLocation;

      ApplicationConfigurations configurations =
        new ApplicationConfigurations(this.connection, this.infoSystem);

      source.Open(configurations.GetUseDefaulEncodingOnImportFileAscii());

      IRecord record;
      // One wrapper is re-pointed at each row through Record, so its getters reflect the current
      // row.
      recLocation = this.CreateTypedRecord();

      while (source.MoveNext())
      {
        numRecordRead++;

        record = source.Current;
        recLocation.Record = record;

        // Rejected rows count as read only; with 5 rows, one rejected and one throwing on save,
        // the totals are 5 read and 3 written.
        if (this.ValidateRecord(dataImportParams, recLocation))
        {
          try
          {
            if (ImportRecLocation(recLocation))
            {
              numRecordWrite++;
            }
          }
          catch (Exception e)
          {
            // The failure is logged as a warning with record number, company and location, and the
            // loop moves on.
            message = string.Format("Record : {0} {1} Azienda {2} Sede {3}",
                                    recLocation.Record.Number,
                                    e.Message,
                                    recLocation.CompanyCode,
                                    recLocation.LocationCode);
            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, message);
          }
        }
      }

      source.Close();

      message = string.Format("Totale record letti {0}. Totale record scritti {1}", numRecordRead, numRecordWrite);
      LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, message);
    }

    /// <summary>
    /// A row exists when Read leaves CurrentKey non-null; a new one gets New plus the key fields
    /// before the shared field copy. Both branches save and return true, so a failure shows only as
    /// an exception.
    /// </summary>
    private bool ImportRecLocation(ILocationMasterRec locationRec)
    {
      bool isRecordInserted = false;

      LocationMasterKey lmKey = new LocationMasterKey();
      lmKey.CompanyCode = locationRec.CompanyCode;
      lmKey.LocationCode = locationRec.LocationCode;

      var warnings = new WarningMessageLogList();

      this.locationMasterBS.Read(lmKey);
      bool recordExist = this.locationMasterBS.CurrentKey != null;

      if (!recordExist)
      {
        this.locationMasterBS.New();
        this.locationMasterBS.CompanyCode = lmKey.CompanyCode;
        this.locationMasterBS.LocationCode = lmKey.LocationCode;

        SetFields(locationRec);
        this.locationMasterBS.Save(ref warnings);

        isRecordInserted = true;
      }
      else
      {
        SetFields(locationRec);
        this.locationMasterBS.Save(ref warnings);

        isRecordInserted = true;
      }

      LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + locationRec.Record.Number);

      return isRecordInserted;
    }

    /// <summary>
    /// An existing default location is left untouched; creation errors become warnings instead of
    /// propagating.
    /// </summary>
    private void CreateLocation(DataImportParams dataImportParams)
    {
      LocationMasterKey locationKey = new LocationMasterKey();

      locationKey.CompanyCode = dataImportParams.CompanyCode;
      locationKey.LocationCode = "Unica";

      this.locationMasterBS.Read(locationKey);
      bool recordExist = this.locationMasterBS.CurrentKey != null;

      if (!recordExist)
      {
        try
        {
          this.CreateRecLocation(locationKey);
          LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, "Creazione sede terminata con successo");
        }
        catch (Exception e)
        {
          LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, e.Message);
        }
      }
    }

    /// <summary>
    /// The default row uses the code as its name and Undefined as its type indicator.
    /// </summary>
    private void CreateRecLocation(LocationMasterKey locationKey)
    {
      this.locationMasterBS.New();
      this.locationMasterBS.CompanyCode = locationKey.CompanyCode;
      this.locationMasterBS.LocationCode = locationKey.LocationCode;

      this.locationMasterBS.LocationName = "Unica";
      this.locationMasterBS.LocationTypeIndicator = LocationIndicatorType.Undefined;

      WarningMessageLogList warnings = new WarningMessageLogList();
      this.locationMasterBS.Save(ref warnings);
    }

    public abstract bool ValidateRecord(DataImportParams dataImportParams, ILocationMasterRec locationRec);

    /// <summary>
    /// Called once per run and reused for every row, so implementations must take their values from
    /// Record.
    /// </summary>
    public abstract ILocationMasterRec CreateTypedRecord();

    /// <summary>
    /// Copies only name and type; key fields come from the caller for new rows and stay as read for
    /// existing ones.
    /// </summary>
    private void SetFields(ILocationMasterRec locationRec)
    {
      this.locationMasterBS.LocationName = locationRec.LocationName;
      this.locationMasterBS.LocationTypeIndicator = locationRec.LocationTypeIndicator;
    }
  }
}
