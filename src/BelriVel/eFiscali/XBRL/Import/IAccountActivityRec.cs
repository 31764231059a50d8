/*
 * Typed view of an activity row: a settable source record plus read-only code and description.
 */
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountActivityRec
  {
    IRecord Record { get; set; }

    string ActivityCode { get; }
    string ActivityDescription { get; }
  }
}
