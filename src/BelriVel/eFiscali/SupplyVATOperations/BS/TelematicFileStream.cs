/*
 * Declares a TelematicFileStream subclass whose only behaviour is to pass the fixed value 1900 to
 * the base constructor. Everything else it does comes from TelematicFileStream.
 */
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class TelematicBLFileStream : TelematicFileStream
    {
        /// <summary>
        /// Costruttore della classe TelematicBLFileStream
        /// </summary>
        public TelematicBLFileStream()
            : base(1900)
        {
        }
    }
}
