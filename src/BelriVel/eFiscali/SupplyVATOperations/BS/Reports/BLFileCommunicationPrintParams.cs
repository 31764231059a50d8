/*
 * Adds three flags to the check-report parameters: print the file, open the file, and sort by
 * RagSoc.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class BLFileCommunicationPrintParams : CheckBLCountryCommunicationDataParams
    {
        public bool PrintFileOption
        {
            get;
            set;
        }

        public bool OpenFileOption
        {
            get;
            set;
        }

        public bool SortByRagSoc
        {
            get;
            set;
        }
    }
}
