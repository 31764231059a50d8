/*
 * Picks the post-load extension for each loader entity by its tag, returning a new instance on
 * every call for the agent, contact, customer, supplier and order tags defined here.
 */
using BelriVel.ELoaders.Loaders;

namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ETLEntityExtensionFactory : EntityExtensionFactory
    {
        public ETLEntityExtensionFactory() : base() { }

        protected override EntityExtension CreateEntityExtension(string entityName)
        {
            switch (entityName)
            {
                case ETLAgent.Tag:
                    return new ETLAgentExtension();

                case ETLContact.Tag:
                    return new ETLContactExtension();

                case ETLCustomer.Tag:
                    return new ETLCustomerExtension();

                case ETLSupplier.Tag:
                    return new ETLSupplierExtension();

                case ETLOrder.Tag:
                    return new ETLOrderExtension();
            }

            // Any other name, including the standard entity tags, is handled by the base factory.
            return base.CreateEntityExtension(entityName);
        }
    }
}
