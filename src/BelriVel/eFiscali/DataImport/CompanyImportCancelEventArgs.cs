/*
 * Event data for a company import, carrying a CancelOperation flag that handlers may set; it
 * starts false.
 */
using System;

namespace BelriVel.eFiscali.DataImport
{
  public class CompanyImportCancelEventArgs: EventArgs
  {
    private bool cancelOperation;

    public bool CancelOperation
    {
      get { return cancelOperation; }
      set { cancelOperation = value; }
    }
  }
}
