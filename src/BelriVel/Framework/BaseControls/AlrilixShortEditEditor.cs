/*
 * Supplies the short-typed embeddable editor that lets an AlrilixShortEdit be hosted inside
 * another Infragistics owner. AlrilixShortEdit creates one lazily through its
 * IProvidesEmbeddableEditor.Editor getter, using the control constructor, and the owner
 * constructor serves Clone.
 */
using Infragistics.Win;
namespace BelriVel.Framework.BaseControls
{
    internal class AlrilixShortEditEditor : AlrilixEmbeddableEditor<AlrilixShortEditUIElement, AlrilixShortEdit, short>
    {
        public AlrilixShortEditEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner) { }

        public AlrilixShortEditEditor(AlrilixShortEdit control)
            : base(control) { }

        /// <summary>
        /// Each call builds a fresh AlrilixShortEditUIElement that gets this editor, so every
        /// element draws through the same editor.
        /// </summary>
        public override AlrilixShortEditUIElement CreateUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
        {
            var ele = new AlrilixShortEditUIElement(parentElement, owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
            return ele;
        }

        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            // The copy is made for the new owner first, and InitializeFrom then brings this
            // editor's settings into it.
            var result = new AlrilixShortEditEditor(defaultOwner);
            result.InitializeFrom(this);
            return result;
        }
    }
}
