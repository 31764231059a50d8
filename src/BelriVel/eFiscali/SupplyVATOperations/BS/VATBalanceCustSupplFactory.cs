/*
 * Picks and creates the business object that builds customer/supplier balances for one electronic
 * supply type, through BusinessObjectFactory with the caller's connection and system info. Its
 * cases mirror TelematicSupplyFactory, but the 3000-euro case always gets one implementation,
 * whatever the Spesometro flag. Unlisted supply types return null.
 */
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public static class VATBalanceCustSupplFactory
    {
        public static IVATBalanceCustSuppl Create(Connection connection, InfoSystem infoSystem, ElectronicSupplyType electronicSupplyType)
        {
            IVATBalanceCustSuppl result = null;

            switch (electronicSupplyType)
            {
                case ElectronicSupplyType.Elenchi_clienti_fornitori:
                    result = (IVATBalanceCustSuppl)BusinessObjectFactory.CreateInstance(typeof(VATBalanceCustSupplBS).FullName, connection, infoSystem);
                    break;
                case ElectronicSupplyType.Comunicazione_Black_list:
                    result = (IVATBalanceCustSuppl)BusinessObjectFactory.CreateInstance(typeof(BLBalanceCustSupplBS).FullName, connection, infoSystem); 
                    break;
                case ElectronicSupplyType.Comunicazione_3000_euro:
                    result = (IVATBalanceCustSuppl)BusinessObjectFactory.CreateInstance(typeof(C3BalanceCustSupplBS).FullName, connection, infoSystem); 
                    break;
            }

            return result;
        }
    }
}
