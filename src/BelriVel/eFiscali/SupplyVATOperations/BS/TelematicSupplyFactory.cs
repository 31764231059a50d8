/*
 * Picks and creates the business object that builds, re-assigns and exports telematic files for
 * one electronic supply type. Every object is created through BusinessObjectFactory by full type
 * name, with the caller's connection and system info. For the 3000-euro communication, a global
 * parameter chooses between two implementations. A supply type not listed in the switch leaves the
 * result null, which is returned as is.
 */
using System;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public static class TelematicSupplyFactory
    {
        public static ITelematicSupply Create(Connection connection, InfoSystem infoSystem, ElectronicSupplyType electronicSupplyType)
        {
            ITelematicSupply result = null;

            switch (electronicSupplyType)
            {
                case ElectronicSupplyType.Elenchi_clienti_fornitori:
                    result = (ITelematicSupply)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, connection, infoSystem);
                    break;
                case ElectronicSupplyType.Comunicazione_Black_list:
                    result = (ITelematicSupply)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, connection, infoSystem); 
                    break;
                case ElectronicSupplyType.Comunicazione_3000_euro:
                    // The global Spesometro flag is read on every call, so changing it changes
                    // which implementation later calls get; when it is off the C3 implementation
                    // is used.
                    if (BelriVel.eFiscali.Environment.GlobalParam.Instance.Spesometro)
                        result = (ITelematicSupply)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, connection, infoSystem);
                    else
                        result = (ITelematicSupply)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, connection, infoSystem); 
                    break;
            }

            return result;
        }
    }
}
