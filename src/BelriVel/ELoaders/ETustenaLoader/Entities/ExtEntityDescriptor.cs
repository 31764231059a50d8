/*
 * Descriptor that also holds a second descriptor for the companion part of a composite entity, so
 * a filler can give the party or agent part a descriptor of its own.
 */
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Elements;

namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ExtEntityDescriptor : EntityDescriptor2
    {
        public EntityDescriptor2 ExtDescriptor { get; private set; }

        public ExtEntityDescriptor(string name, string logicalName, string description,
                                   EntityOperationType opType, EntityDescriptor2 extDescriptor)
            : base(name, logicalName, description, opType)
        {
            ExtDescriptor = extDescriptor;
        }
    }
}
