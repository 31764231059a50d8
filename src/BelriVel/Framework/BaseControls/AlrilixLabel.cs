/*
 * Provides a label whose text follows an associated control. When that control raises
 * LabelDescriptionSetting, the label copies the description. If the control also exposes a binding
 * descriptor that is not nullable, the label applies the font and fore color from the shared
 * behavior settings. The behavior settings come from an AlrilixCommonEventHandlers helper, which
 * the label owns and disposes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BelriVel.Framework.BusinessDescriptors;

using Infragistics.Win;
using Infragistics.Win.Misc;

namespace BelriVel.Framework.BaseControls
{
	[Designer(typeof(BelriVel.Framework.BaseControls.Design.AlrilixLabelDesigner))]
	public class AlrilixLabel
		: UltraLabel
		, IProvidesDesignMode
	{
		#region Constructor/Dispose

		public AlrilixLabel()
		{
			associatedControl = null;
			handler = new AlrilixCommonEventHandlers(this);
		}

		public AlrilixLabel(IProvideLabelDescription associatedControl)
			: this()
		{
			AssociatedControl = associatedControl;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && handler != null)
			{
				handler.Dispose();
			}
			handler = null;
			associatedControl = null;
			base.Dispose(disposing);
		}

		#endregion Constructor/Dispose

		#region Public Methods
		[Category("Alrilix")]
		public IProvideLabelDescription AssociatedControl
		{
			get
			{
				return associatedControl;
			}
			// Each assignment subscribes to the new control's event. A null value only clears the
			// reference.
			set
			{
				associatedControl = value;
				if (associatedControl != null)
				{
					associatedControl.LabelDescriptionSetting += associatedControl_LabelDescriptionSetting;
				}
			}
		}

		/// <summary>
		/// Each setting is applied only when the behavior configuration defines it. With no
		/// behavior settings, the label is left unchanged.
		/// </summary>
		public void ForceAsNotNullableFieldLabel()
		{
			Behaviors.BehaviorSettings behavior = handler.GetBehavoirSetting();
			if (behavior != null)
			{
				if (!behavior.General.FontLabelNotNullField.IsNull) { Font = behavior.General.FontLabelNotNullField.Value; }
				if (!behavior.General.ForeColorLabelNotNullField.IsNull) { Appearance.ForeColor = behavior.General.ForeColorLabelNotNullField.Value; }
			}
		}

		public void ForceAsNullableFieldLabel()
		{
			Behaviors.BehaviorSettings behavior = handler.GetBehavoirSetting();
			if (behavior != null)
			{
				if (!behavior.General.FontLabelNotNullField.IsNull) { Font = behavior.General.FontEnabled.Value; }
				if (!behavior.General.ForeColorLabelNotNullField.IsNull) { Appearance.ForeColor = behavior.General.ForeColor.Value; }
			}
		}

		/// <summary>
		/// Only non-nullable fields change the label's look. A nullable field or a null descriptor
		/// leaves the current font and color.
		/// </summary>
		private void SetLabelBehavior(GenericFieldDescriptor fieldDescriptor)
		{
			if (fieldDescriptor != null)
			{
				if (!fieldDescriptor.Nullable)
				{
					ForceAsNotNullableFieldLabel();
				}
			}
		}
		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// The descriptor is read from the sender's BindingField. For the interval edit, that field
		/// is assigned just before this event fires, so the value is current.
		/// </summary>
		private void associatedControl_LabelDescriptionSetting(ProvideLabelDescriptionArg lblArg)
		{
			Text = lblArg.LabelDescription;
			if (AssociatedControl is IBindingField)
			{
				GenericFieldDescriptor fieldDescriptor = ((IBindingField)AssociatedControl).BindingField;
				SetLabelBehavior(fieldDescriptor);
			}
		}

		/// <summary>
		/// The designer serializes the association only when a control is set.
		/// </summary>
		private bool ShouldSerializeAssociatedControl()
		{
			if (associatedControl != null)
			{
				return true;
			}
			return false;
		}

		private void ResetAlrilixInfoBinding()
		{
			associatedControl = null;
		}
		#endregion Private Methods

		#region Private Fields
		private IProvideLabelDescription associatedControl;
		private AlrilixCommonEventHandlers handler;
		#endregion Private Fields

		bool IProvidesDesignMode.IsDesignMode
		{
			get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
		}

	}
}
