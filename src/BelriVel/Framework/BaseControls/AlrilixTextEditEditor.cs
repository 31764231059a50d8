/*
 * Supplies the string-typed embeddable editor that lets an AlrilixTextEdit be hosted inside
 * another Infragistics owner. The control creates it lazily from its
 * IProvidesEmbeddableEditor.Editor getter. CreateUIElement builds a fresh AlrilixTextEditUIElement
 * bound to this editor on each call, and Clone builds a copy for another owner and then calls
 * InitializeFrom on it.
 */
using System.Diagnostics.CodeAnalysis;

using Infragistics.Win;
namespace BelriVel.Framework.BaseControls
{
    internal class AlrilixTextEditEditor : AlrilixEmbeddableEditor<AlrilixTextEditUIElement, AlrilixTextEdit, string>
    {
        public AlrilixTextEditEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner) { }

        public AlrilixTextEditEditor(AlrilixTextEdit control)
            : base(control) { }

        public override AlrilixTextEditUIElement CreateUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
        {
            var ele = new AlrilixTextEditUIElement(parentElement, owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
            return ele;
        }

        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            // The copy is created for the new owner before InitializeFrom brings this editor's
            // settings into it.
            var result = new AlrilixTextEditEditor(defaultOwner);
            result.InitializeFrom(this);
            return result;
        }
    }
}
