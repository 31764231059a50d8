/*
 * Returns the ElectronicSupplyType values, built for the caller's working culture, with
 * Corrispettivi and Elenchi_clienti_fornitori taken out. All other values are kept.
 */
using System.Collections.Generic;
using System.Linq;

using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.Enumerations
{
    public static class ElectronicSupplyTypeManager
    {
        #region public Methods
        public static EnumManager GetValidValues(InfoSystem infoSystem)
        {
            EnumManager enumManager = new EnumManager(typeof(ElectronicSupplyType), infoSystem.WorkingCulture);

            // Walks a ToArray copy so that removing items from enumManager does not disturb the
            // sequence being iterated.
            foreach (EnumItem enumItem in enumManager.ToArray())
            {
                if (((ElectronicSupplyType)enumItem.Value) == ElectronicSupplyType.Corrispettivi || 
                    ((ElectronicSupplyType)enumItem.Value) == ElectronicSupplyType.Elenchi_clienti_fornitori)
                {
                    enumManager.Remove(enumItem);
                }
            }

            return enumManager;
        } 
        #endregion
    }
}
