/*
 * Supplies the int-typed embeddable editor that lets an AlrilixIntEdit be hosted inside another
 * Infragistics owner. AlrilixIntEdit creates one lazily through its
 * IProvidesEmbeddableEditor.Editor getter, using the control constructor, and the owner
 * constructor serves Clone.
 */
using Infragistics.Win;
namespace BelriVel.Framework.BaseControls
{
    internal class AlrilixIntEditEditor : AlrilixEmbeddableEditor<AlrilixIntEditUIElement, AlrilixIntEdit, int>
    {
        public AlrilixIntEditEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner) { }

        public AlrilixIntEditEditor(AlrilixIntEdit control)
            : base(control) { }

        /// <summary>
        /// Each call builds a fresh AlrilixIntEditUIElement that gets this editor, so every element
        /// draws through the same editor.
        /// </summary>
        public override AlrilixIntEditUIElement CreateUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
        {
            var ele = new AlrilixIntEditUIElement(parentElement, owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
            return ele;
        }

        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            // The copy is made for the new owner first, and InitializeFrom then brings this
            // editor's settings into it.
            var result = new AlrilixIntEditEditor(defaultOwner);
            result.InitializeFrom(this);
            return result;
        }
    }
}
