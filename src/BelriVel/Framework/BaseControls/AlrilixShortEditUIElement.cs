/*
 * Draws an embedded AlrilixShortEdit value as text. All layout arguments go unchanged to the
 * shared base element, and ConvertToDisplay shows the value through its own ToString.
 */
using Infragistics.Win;
namespace BelriVel.Framework.BaseControls
{
    internal class AlrilixShortEditUIElement : AlrilixEmbeddableUIElement<AlrilixShortEditEditor>
    {
        public AlrilixShortEditUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
            : base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
        { }

        public override string ConvertToDisplay(object value)
        {
            // No numeric format is applied here, so the shown text is exactly what the value's
            // ToString returns.
            string result = value.ToString();
            return result;
        }
    }
}
