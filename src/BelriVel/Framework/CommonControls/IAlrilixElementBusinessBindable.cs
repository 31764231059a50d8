/*
 * Contract for InfoBinding users that decide, per table descriptor view, whether an element binds.
 */
namespace BelriVel.Framework.CommonControls
{
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjects;

    public interface IAlrilixElementBusinessBindable : IAlrilixInfoBindingUser
    {
        bool IsElementBindable(ITableDescriptorView tableDescriptor);
    }
}
