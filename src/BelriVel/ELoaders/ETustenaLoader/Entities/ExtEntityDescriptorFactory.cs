using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.Elements;

namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    /// <summary>
    /// Creates entity descriptors. For the customer, supplier and agent tags, it first asks the
    /// base factory for a descriptor with the same arguments, then wraps it as ExtDescriptor inside
    /// an ExtEntityDescriptor. Every other name gets the base descriptor directly.
    /// </summary>
    public class ExtEntityDescriptorFactory : EntityDescriptorFactory2
    {
        #region Constructor

        public ExtEntityDescriptorFactory() : base() { }

        #endregion

        protected override EntityDescriptor2 CreateDescriptor(string name, string logicalName, string description, EntityOperationType opType)
        {
            switch (name)
            {
                case ETLCustomer.Tag:
                    // The inner descriptor is built with the same arguments as the wrapper; the
                    // data-set fillers cast to ExtEntityDescriptor and pass ExtDescriptor to the
                    // party or agent filler.
                    EntityDescriptor2 bdsnCustomerDesc = base.CreateDescriptor(ETLCustomer.Tag, logicalName, description, opType);
                    return new ExtEntityDescriptor(name, logicalName, description, opType, bdsnCustomerDesc);

                case ETLSupplier.Tag:
                    EntityDescriptor2 bdsnSupplierDesc = base.CreateDescriptor(ETLSupplier.Tag, logicalName, description, opType);
                    return new ExtEntityDescriptor(name, logicalName, description, opType, bdsnSupplierDesc);

                case ETLAgent.Tag:
                    EntityDescriptor2 bdsnAgentDesc = base.CreateDescriptor(ETLAgent.Tag, logicalName, description, opType);
                    return new ExtEntityDescriptor(name, logicalName, description, opType, bdsnAgentDesc);

                default:
                    return base.CreateDescriptor(name, logicalName, description, opType);
            }
        }

    }
}
