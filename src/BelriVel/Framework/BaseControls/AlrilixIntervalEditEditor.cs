/*
 * Lets the interval control act as an Infragistics embeddable editor, such as in grid cells. It
 * creates interval UI elements and clones itself by copying settings from an existing instance. It
 * accepts columns whose underlying type, as resolved by GetSystemType, is long or Decimal.
 */
using System;
using Infragistics.Win;
using System.Windows.Forms;

namespace BelriVel.Framework.BaseControls
{
	public class AlrilixIntervalEditEditor : AlrilixEmbeddableEditor<AlrilixIntervalEditUIElement, AlrilixIntervalEdit, long>
	{
		#region Constructor and Destructor
		public AlrilixIntervalEditEditor(EmbeddableEditorOwnerBase defaultOwner)
			: base(defaultOwner)
		{ }


		public AlrilixIntervalEditEditor(AlrilixIntervalEdit control)
			: base(control)
		{ }
		#endregion

		#region Public Methods
		public override AlrilixIntervalEditUIElement CreateUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
		{
			return new AlrilixIntervalEditUIElement(parentElement, owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
		}

		public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
		{
			AlrilixIntervalEditEditor newObject = new AlrilixIntervalEditEditor(defaultOwner);
			// The clone starts with only an owner and then takes its settings from this editor.
			newObject.InitializeFrom(this);
			return newObject;
		}

		public override bool CanRenderType(Type type)
		{
			Type systemType = GetSystemType(type);
			return (systemType == typeof(long) || systemType == typeof(Decimal));
		}
		#endregion
	}
}
