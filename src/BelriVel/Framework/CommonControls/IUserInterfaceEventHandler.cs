/*
 * Handles a key press on a control, given its field descriptor and key arguments.
 */
namespace BelriVel.Framework.CommonControls
{
    using BelriVel.Framework.BusinessDescriptors;

    public interface IUserInterfaceEventHandler
    {
        void OnPressedButton(System.Windows.Forms.Control sender, GenericFieldDescriptor field, System.Windows.Forms.KeyEventArgs arg);
    }
}
