/*
 * Lets AlrilixDecimalEdit act as an Infragistics embeddable editor. The editor creates UI elements
 * and clones itself for other owners. The UI element formats display text through the owning
 * control's ConvertToString, so embedded display follows the control's precision, scale and
 * rounding.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.Framework.BaseControls
{
	internal class AlrilixDecimalEditEditor : AlrilixEmbeddableEditor<AlrilixDecimalEditUIElement,AlrilixDecimalEdit,decimal>
	{
        public AlrilixDecimalEditEditor(AlrilixDecimalEdit control)
            : base(control)
        {
		}

		public AlrilixDecimalEditEditor( EmbeddableEditorOwnerBase defaultOwner )
			: base( defaultOwner )
		{
		}

		/// <summary>
		/// Builds a fresh element per call, forwarding all layout flags unchanged.
		/// </summary>
		public override AlrilixDecimalEditUIElement CreateUIElement( 
			Infragistics.Win.UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext,
			bool includeEditElements, bool reserveSpaceForEditElements,
			bool drawOuterBorders, bool isToolTip)
		{
			return new AlrilixDecimalEditUIElement(
				parentElement, owner, this, ownerContext,
				includeEditElements, reserveSpaceForEditElements,
				drawOuterBorders, isToolTip);
		}

		public override EmbeddableEditorBase Clone( EmbeddableEditorOwnerBase defaultOwner )
		{
			// The clone copies this editor's settings but is tied to the given owner.
			AlrilixDecimalEditEditor editor = new AlrilixDecimalEditEditor( defaultOwner );
			editor.InitializeFrom( this );
			return editor;
		}		
	}

    internal class AlrilixDecimalEditUIElement : AlrilixEmbeddableUIElement<AlrilixDecimalEditEditor>
	{
        public AlrilixDecimalEditUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
            : base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
        {

        }

        public override string ConvertToDisplay(object value)
        {
            // Display goes through the control's numeric format rather than default decimal
            // formatting.
            return editor.AlrilixControl.ConvertToString(value);
        }
    }
    
}
