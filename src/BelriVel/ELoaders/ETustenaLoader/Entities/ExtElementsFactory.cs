/*
 * Builds loader entities by name, composing customers, suppliers and agents out of standard
 * entities made by the base factory. Customers and suppliers each get a new ANAGRAFICA
 * personal-data entity and a new CLIFOR party entity, while agents get ANAGRAFICA plus AGENTE.
 * Contacts and orders are created with nothing attached, and any other name goes straight to the
 * base factory.
 */
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.ELoadSystem.Configs;

namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ExtElementsFactory : EntityElementsFactory
    {
        public ExtElementsFactory() : base() { }

        public override Entity CreateEntity(string name)
        {
            switch (name)
            {
                case ETLCustomer.Tag:
                    var customer = new ETLCustomer();

                    // The casts assume the base factory returns CommonPersonalData for ANAGRAFICA
                    // and Party for CLIFOR; any other type throws InvalidCastException here.
                    var cpdE = (CommonPersonalData)base.CreateEntity("ANAGRAFICA");
                    var partyE = (Party)base.CreateEntity("CLIFOR");

                    customer.CpDataEntity = cpdE;
                    customer.PartyEntity = partyE;
                    // The composite's root table is the personal-data head element; the party part
                    // is reached only through PartyEntity.
                    customer.RootTable = cpdE.HeadElement;

                    return customer;

                case ETLSupplier.Tag:
                    var supplier = new ETLSupplier();

                    var cpdS = (CommonPersonalData)base.CreateEntity("ANAGRAFICA");
                    var partyS = (Party)base.CreateEntity("CLIFOR");

                    supplier.CpDataEntity = cpdS;
                    supplier.PartyEntity = partyS;
                    supplier.RootTable = cpdS.HeadElement;

                    return supplier;

                case ETLContact.Tag:
                    return new ETLContact();

                case ETLOrder.Tag:
                    return new ETLOrder();

                case ETLAgent.Tag:
                    var agent = new ETLAgent();

                    var cpdA = (CommonPersonalData)base.CreateEntity("ANAGRAFICA");
                    // The agent part is cast to the Elements Agent type and is reached through
                    // AgentEntity; RootTable again points at the personal-data head.
                    var agenA = (BelriVel.ELoaders.Elements.Agent)base.CreateEntity("AGENTE");

                    agent.CpDataEntity = cpdA;
                    agent.AgentEntity = agenA;
                    agent.RootTable = cpdA.HeadElement;

                    return agent;
            }

            return base.CreateEntity(name);
        }
    }
}
