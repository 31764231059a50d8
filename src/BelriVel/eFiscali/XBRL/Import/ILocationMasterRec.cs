/*
 * Location master row view that the location import fills by assigning Record and then reading the
 * key, name and type getters.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface ILocationMasterRec
  {
    IRecord Record { get; set; }

    string CompanyCode { get; }
    string LocationCode { get; }
    string LocationName { get; }
    LocationIndicatorType LocationTypeIndicator { get; }
  }
}
