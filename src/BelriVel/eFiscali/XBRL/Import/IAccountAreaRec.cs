/*
 * Typed view of an area row, exposing a settable source record and read-only code, description and
 * area type.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountAreaRec
  {
    IRecord Record { get; set; }

    string AreaCode { get; }
    string AreaDescription { get; }
    AreaTypeIndicator AreaTypeIndicator { get; }
  }
}
