/*
 * Draws an embedded AlrilixTextEdit value as text through the shared base element. The view format
 * is set once at construction, and each value is shown through its own ToString with no further
 * formatting.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using Infragistics.Win;
namespace BelriVel.Framework.BaseControls
{
    internal class AlrilixTextEditUIElement : AlrilixEmbeddableUIElement<AlrilixTextEditEditor>
    {
        public AlrilixTextEditUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
            : base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
        {
            // Near alignment keeps the text at the starting edge, and NoWrap keeps long text on a
            // single line instead of breaking it.
            ViewFormat.Alignment = StringAlignment.Near;
            ViewFormat.FormatFlags = StringFormatFlags.NoWrap;
        }

        public override string ConvertToDisplay(object value)
        {
            string result = value.ToString();
            return result;
        }
    }
}
