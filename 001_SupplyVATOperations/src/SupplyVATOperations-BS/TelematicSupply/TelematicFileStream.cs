using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies.Validators;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Collections.Settings;
using BelriVel.Framework.EncodeWrapper;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Localization;
using BelriVel.Framework.System;
using BelriVel.eFiscali.SupplyVATOperations.Values;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.DL.Util;
using output = BelriVel.eFiscali.SupplyVATOperations.BS.TelematicOutVATOperationsPubliserMessages;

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
