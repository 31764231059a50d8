/*
 * Draws an embedded interval value left-aligned, using the owning control's ConvertToString so
 * cells match the control's mask format and null text.
 */
using Infragistics.Win;
using BelriVel.Framework.BaseControls;

namespace BelriVel.Framework.BaseControls
{
	public class AlrilixIntervalEditUIElement
		: AlrilixEmbeddableUIElement<AlrilixIntervalEditEditor>
	{
		public AlrilixIntervalEditUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
			: base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
		{
			ViewFormat.Alignment = System.Drawing.StringAlignment.Near;
		}


		public override string ConvertToDisplay(object value)
		{
			// Null becomes NullText, and an out-of-range value raises OverflowException from the
			// control.
			return editor.AlrilixControl.ConvertToString(value);
		}
	}
}
