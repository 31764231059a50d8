/*
 * Standard location-master import, plugging into the base import loop by accepting every record
 * and wrapping source rows in LocationMasterRec.
 */
using BelriVel.eFiscali.DataImport;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
  public class DataImportLocationMasterStd : DataImportLocationMaster
  {
    public DataImportLocationMasterStd(Connection connection, InfoSystem infoSystem)
      : base(connection, infoSystem)
    { }

    public override bool ValidateRecord(DataImportParams dataImportParams, ILocationMasterRec locationMasterRec)
    {
      // Every row therefore reaches the save step.
      return true;
    }

    public override ILocationMasterRec CreateTypedRecord()
    {
      return new LocationMasterRec();
    }
  }
}
