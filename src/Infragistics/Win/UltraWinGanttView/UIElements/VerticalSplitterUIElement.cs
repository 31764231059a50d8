using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;

namespace Infragistics.Win.UltraWinGanttView.UIElements
{
	/// <summary>
	/// Class that describes the vertical splitter.
	/// </summary>
	public class VerticalSplitterUIElement : SplitterUIElement
	{
		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="VerticalSplitterUIElement"/>.
		/// </summary>
		/// <param name="parent">The parent UIElement.</param>
		public VerticalSplitterUIElement( UIElement parent ) : base( parent, true )
		{
		}
		#endregion //Constructor

		#region SplitterResize

		/// <summary>
		/// Notification that the user wants to start to resize the UltraGanttView element.
		/// </summary>
		/// <param name="isUpDownAdjustment">True to allow vertical adjustments (up and down).</param>
		/// <param name="initialUpDownAdjustmentPointInBottomBorder">True if the up-down (vertical adjustment) should occur at the bottom of the element.</param>		
		/// <param name="isLeftRightAdjustment">True to allow left and right type of adjustments.</param>
		/// <param name="initialLeftRightAdjustmentPointInRightBorder">True if the left-right adjustment should occur at the right side of the element.</param>
		protected override void OnElementAdjustmentStart(  bool isUpDownAdjustment, bool initialUpDownAdjustmentPointInBottomBorder, bool isLeftRightAdjustment, bool initialLeftRightAdjustmentPointInRightBorder )
		{
			// Unlike Enabled and InitAppearance, this cast is not null-checked.
			UltraGanttView control = this.Control as UltraGanttView;
			// The drag begins with a zero delta. The base start runs only if ResizeManager accepts
			// the Beginning phase; otherwise no adjustment begins.
			bool resize = control.ResizeManager.ProcessSplitterResize(0, GanttViewSplitterDragPhase.Beginning, Infragistics.Win.UIActionNotification.UIAction.AdjustElementBegin, false );
			if ( resize )
			{
				base.OnElementAdjustmentStart( isUpDownAdjustment, initialUpDownAdjustmentPointInBottomBorder, isLeftRightAdjustment, initialLeftRightAdjustmentPointInRightBorder );
			}
		}

		/// <summary>
		/// Notification that the user is dragging the element through the resizing process.
		/// </summary>
		/// <param name="newDeltaX">Horizontal ccordinate of the drag position.</param>
		protected override void OnNewDeltaX( int newDeltaX )
		{
			UltraGanttView control = this.Control as UltraGanttView;
			bool resize = control.ResizeManager.ProcessSplitterResize(newDeltaX, GanttViewSplitterDragPhase.Moving, Infragistics.Win.UIActionNotification.UIAction.AdjustElement , true );
			
			// A refused move ends the resize through ResizeManager, but base.OnNewDeltaX is still
			// called afterwards.
			if ( !resize )
			{
				control.ResizeManager.TerminateSplitterResize( true );
			}
			base.OnNewDeltaX( newDeltaX );
		}

		/// <summary>
		/// Notification that the user has dragged the element through the resizing process and the resize operation must be applied to the UIElement.
		/// </summary>
		/// <param name="delta">The delta for the apply process. Note the X, or Y will always be 0 depending if it is a vertical or horizontal resize.</param>
		public override void ApplyAdjustment( Point delta )
		{
			UltraGanttView control = this.Control as UltraGanttView;
			// Only delta.X is used because this splitter moves horizontally. The base applies the
			// delta only when the Ending phase is accepted.
			bool resize = control.ResizeManager.ProcessSplitterResize(delta.X, GanttViewSplitterDragPhase.Ending, Infragistics.Win.UIActionNotification.UIAction.AdjustElementDone , true );

			if ( resize )
			{
				base.ApplyAdjustment( delta );
			}
		}

		#endregion // SplitterResize

		#region Enabled	
		/// <summary>
		/// Returns/sets whether the object is enabled.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note:</b> Controls enabled state is based on all of their parent's control elements enabled state. Therefore, a control will only be considered enabled if all of the parent control elements are enabled.</p>
		/// </remarks>
		/// <remarks>
		/// <para class="body">
		/// For all UIElements, this property returns whether the object is enabled in the UI.
		/// </para>
		/// </remarks>
		/// <seealso cref="UIElement.ShouldSerializeEnabled"/><seealso cref="UIElement.ResetEnabled"/>
		public override bool Enabled
		{
			get	
			{
				UltraGanttView view = this.Control as UltraGanttView;
				// While the control is an UltraGanttView, Enabled follows VerticalSplitterEnabled,
				// so a value written through the setter is read back only when it is not.
				return view == null ? base.Enabled : view.VerticalSplitterEnabled;
			}
			set	
			{
				base.Enabled = value;
			}
		}
		#endregion Enabled

		#region UIRole
		/// <summary>
		/// Returns the UIRole for the this element (Grid area from the new component).
		/// </summary>
		public override Infragistics.Win.AppStyling.UIRole UIRole
		{
			get
			{
				// Get the view
				UltraGanttView view = this.Control as UltraGanttView;

				// Get the Component's UIRole
				UltraGanttViewRole role = view.ComponentRole as UltraGanttViewRole;
				
				// Validate the casting
				if ( role == null )
				{
					Debug.Fail("Invalid ComponentRole or ComponentRole Type.  Must be UltraGanttViewRole");
					// Builds without the debug assertion fall back to the base role.
					return base.UIRole;
				}

				// Retrieve the inner element specific role.
				GanttViewApplicationStylingRole roleEntry = GanttViewApplicationStylingRole.GanttViewVerticalSplitterBar;
				return role.GetRole(roleEntry);
			}
		}
		#endregion //UIRole

		#region InitAppearance
		/// <summary>
		/// Used by the element system to initialize the appearance of this element.
		/// </summary>
		protected override void InitAppearance(ref Infragistics.Win.AppearanceData appearance, ref Infragistics.Win.AppearancePropFlags requestedProps)
		{
			UltraGanttView view = this.Control as UltraGanttView;
			
			// Call the ResolveVerticalSplitterAppearance method manually here.
			// 
			if ( view == null )
				return;

			// Always resolved with the Normal role state, whatever the splitter's current state.
			view.AppearanceManager.ResolveVerticalSplitterAppearance( Infragistics.Win.AppStyling.RoleState.Normal, ref appearance, ref requestedProps );
		}
		#endregion //InitAppearance
	}
}
