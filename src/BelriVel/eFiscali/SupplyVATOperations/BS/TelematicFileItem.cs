/*
 * Pairs a telematic file name with its protocol number. The constructor sets both, and the public
 * setters let either one change later without validation.
 */
using BelriVel.Framework.Configuration;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class TelematicFileItem
    {
        #region "Public methods and properties"
        public string FileName
        {
            get;
            set;
        }

        public string ProtocolNumber
        {
            get;
            set;
        }

        public TelematicFileItem(string fileName, string protocolNumber)
        {
            FileName = fileName;
            ProtocolNumber = protocolNumber;

        }

        #endregion
    }
}
