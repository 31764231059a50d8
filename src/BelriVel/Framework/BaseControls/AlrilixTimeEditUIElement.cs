/*
 * A grid cell element that draws an embedded time editor, turning each cell value into text with
 * the owning AlrilixTimeEdit's ConvertToString. Cells therefore show the same format as the
 * standalone control.
 */
using Infragistics.Win;

namespace BelriVel.Framework.BaseControls
{
    internal class AlrilixTimeEditUIElement : AlrilixEmbeddableUIElement<AlrilixTimeEditEditor>
    {
        #region Constructors
        public AlrilixTimeEditUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
            : base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
        { }

        #endregion

        #region ConvertToDisplay
        public override string ConvertToDisplay(object value)
        {
            // The control behind the editor decides the format, so a change to its Format also
            // changes how cells display.
            return this.editor.AlrilixControl.ConvertToString(value);
        }
        #endregion
    }
}
