using System;
using System.Diagnostics;
using Ig = Infragistics.Shared;
using Ut = Infragistics.Win.Utilities;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinScrollBar;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGanttView.Grid;
using Infragistics.Win.UltraWinGanttView.Chart;
using Infragistics.Win.UltraWinSchedule.Timeline;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.UltraWinGanttView.UIElements;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinGanttView.Internal;

namespace Infragistics.Win.UltraWinGanttView.UIElements
{
	#region UltraGanttViewUIElement

	/// <summary>
	/// The main UIElement of the <see cref="UltraGanttView"/> control.
	/// It hosts the grid area, the vertical splitter, the timeline area and the vertical scroll bar.
	/// </summary>
	public class UltraGanttViewUIElement : ControlUIElementBase
	{
		#region Member Variables

		/// <summary>
		/// Created once by GridAreaElement and reused on every layout. The other children are
		/// instead extracted from the previous child collection.
		/// </summary>
		private GridAreaUIElement gridAreaElement;

		#endregion Member Variables

		#region Constructor

		/// <summary> 
		/// Initializes a new <see cref="UltraGanttViewUIElement"/>.
		/// </summary> 
		public UltraGanttViewUIElement(UltraGanttView timeLineView)
			: base(timeLineView, timeLineView)
		{ 
		}

		/// <summary>
		/// Draws the background image.
		/// </summary>
		protected override void DrawImageBackground(ref UIElementDrawParams drawParams)
		{
			// The background image is not drawn for this element
		}
		#endregion // Constructor

		#region BorderStyle

		/// <summary>
		/// Returns the border style for the element (valid only if DrawBorders is dervied as true)
		/// </summary>
		public override UIElementBorderStyle BorderStyle
		{
			get
			{
				return this.GanttView.BorderStyle;
			}
		} 
		#endregion // BorderStyle

		#region BorderSides

		/// <summary>
		/// Returns the Border3DSides of the element's borders.
		/// </summary>
		public override System.Windows.Forms.Border3DSide BorderSides
		{
			get
			{
				return Border3DSide.All;
			}
		}
		#endregion // BorderSides

		#region ChildElementArrayCapacity

		/// <summary>
		/// Returns the initial capcity for the ChildElementsArray.
		/// </summary>
		protected override int ChildElementArrayCapacity
		{
			get
			{
				// This is only the initial capacity; PositionChildElements adds at most four
				// children.
				return 6;
			}
		} 
		#endregion // ChildElementArrayCapacity

		#region InitAppearance

		/// <summary>
		/// Returns the Appearance for the item.
		/// </summary>
		/// <param name="appearance">The structure that contains all the possible Appearancce properties.</param>
		/// <param name="requestedProps">The structure that indicates which properties are requested for this item.</param>
		protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			// Only control-element properties are resolved. A masked copy is passed, so the
			// caller's requestedProps is left unchanged.
			AppearancePropFlags controlElementProps = requestedProps & TimelineControlAppearanceManagerBase.ControlElementProperties;

			this.GanttView.AppearanceManager.ResolveControlAppearanceHelper(
				ref appearance, 
				ref controlElementProps );
		}
		#endregion // InitAppearance

		#region OnPreMouseDown

		/// <summary>
		/// When overriden in a derived class, notification of left mouse down.
		/// </summary>
		/// <param name="msgInfo">Message context information.</param>
		/// <returns>True to return from the calling method without performing default processing; false for default processing.</returns>
		protected override bool OnPreMouseDown(ref MouseMessageInfo msgInfo)
		{
			// Mouse-down, key-down, element state and key mappings all come from the grid, so
			// keyboard handling follows the grid's state.
			return this.GanttView.Grid.OnPreMouseDown(ref msgInfo);
		}
		#endregion // OnMouseDown

		#region ProcessKeyDown

		/// <summary>
		/// Called by the ultracontrol to handle single key actions.
		/// </summary>
		/// <param name="e"></param>
		public override void ProcessKeyDown(KeyEventArgs e)
		{
			this.GanttView.Grid.ProcessKeyDown( e );
		}
		#endregion // ProcessKeyDown

		#region CurrentState

		/// <summary>
		/// Returns the state of the UIElement
		/// </summary>
		protected override long CurrentState
		{
			get
			{ 
				return ((UltraGridBase)GanttView.Grid).GetCurrentState();
			}
		} 
		#endregion // CurrentState

		#region KeyActionMappings

		/// <summary>
		/// Returns the KeyActionMappings. Tri-state keyboard handling to take action on keystrokes. 
		/// UIElements will query this collection to see if specific key or key combinations are mapped against an action. 
		/// UIElements will fire or perform the Action associated with a key or key combination instead of doing default processing as long as the processingshould take place. 
		/// If key or key combination not contained in the  Collection, the UIElement will perform normal default actions.
		/// </summary>
		protected override KeyActionMappingsBase KeyActionMappings
		{
			get
			{ 
				return this.GanttView.Grid.KeyActionMappings;
			}

		} 
		#endregion // KeyActionMappings

		#region PerformKeyAction

		/// <summary>
		/// External entry point for performing a KeyAction on the UIElement.
		/// 
		/// Processing of these actions are defined in the sub classes.  All the
		/// sub classes are required to process actions that are in the KeyActionMappings.
		/// 
		/// Enum values defining the enabled actions an not a flag enum and therefore 
		/// can not be bitwise or operated on. This means that only a single actionCode
		/// can be specified for each call to this method.
		/// </summary>
		/// <param name="actionCode"></param>
		/// <param name="shift"></param>
		/// <param name="control"></param> 
		protected override bool PerformKeyAction(Enum actionCode, bool shift, bool control)
		{
			// No key action is performed at this level.
			return false;
		}

		#endregion // PerformKeyAction

		#region IsPrint
		/// <summary>
		/// Indicates if being called to produce output for printing.
		/// </summary>
		public override bool IsPrint
		{
			get
			{
				// IsPrint is always false for this element.
				return false;
			}
		}
		#endregion // IsPrint

		#region PrintColorMode

		/// <summary>
		/// Indicates if colors, images, and styles should be modified for a printer.
		/// </summary>
		public override ColorRenderMode PrintColorMode
		{
			get
			{
				return base.PrintColorMode;
			}
		}
		#endregion PrintColorMode

		#region UIRole

		/// <summary>
		/// Returns the UIRole for the this element (chart area).
		/// </summary>
		public override UIRole UIRole
		{
			get
			{
				// Get the view
				UltraGanttView view = GanttView;

				// Get the ComponentRole
				UltraGanttViewRole componentRole = view.ComponentRole as UltraGanttViewRole;

				// Validate the casting
				if (componentRole == null)
				{
					// Debug.Fail only stops debug builds; other builds get a null role.
					Debug.Fail("Invalid ComponentRole or ComponentRole Type.  Must be UltraGanttViewRole");
					return null;
				}

				GanttViewApplicationStylingRole roleEntry = GanttViewApplicationStylingRole.GanttViewControlArea;
				// Retrieve role
				return componentRole.GetRole(roleEntry);
			}
		}
		#endregion //UIRole

		#region PositionChildElements

		/// <summary>
		/// Adds and positions the elements that are displayed.
		/// </summary>
		protected override void PositionChildElements()
		{
			Rectangle rect = this.RectInsideBorders;

			// With an empty rect the previous children are left as they are.
			if ( rect.IsEmpty )
				return;

			UltraGanttView view = this.GanttView;
			UIElementsCollection childElements = this.ChildElements;

			// Unbind the collection so when new elements are added they are moved to the ChildElements collection
			this.childElementsCollection = null;

			// Clone the Rect
			Rectangle rectInsideBorders = rect;

			// Get the metrics
			GanttViewMetrics metrics = view.Metrics;
			GanttViewScrollManager scrollManager = view.ScrollManager;

			// Variables
			bool showVerticalScrollbar;
			metrics.HasVerticalScrollBar( out showVerticalScrollbar );

			// Widths come from ResizeManager and are laid out left to right without being checked
			// against the available width. E.g. 800 pixels inside borders, with grid 300, splitter
			// 4, chart 479 and scroll bar 17, puts the splitter at 300, the timeline at 304 and
			// the scroll bar at 783.
			int gridAreaWidth = view.ResizeManager.GridAreaWidth;
			int splitterWidth = view.ResizeManager.SplitterWidth;
			int chartAreaWidth = view.ResizeManager.ChartAreaWidth;
			int scrollBarWidth = view.ResizeManager.ScrollBarWidth;
		
			// Initialize the grid area
			Rectangle gridArea = rectInsideBorders;
			gridArea.Width = gridAreaWidth;
			// The GridAreaElement getter creates gridAreaElement, so it must run before the field
			// is added on the next line.
			this.GridAreaElement.Rect = gridArea;
			this.ChildElements.Add(this.gridAreaElement);

			// Move the RectInsideBorders to the right
			rectInsideBorders.X += gridAreaWidth;
			rectInsideBorders.Width -= gridAreaWidth;

			// Extract or create the splitter
			VerticalSplitterUIElement splitterElement = UIElement.ExtractExistingElement(childElements, typeof(VerticalSplitterUIElement), true) as VerticalSplitterUIElement;
			// A new splitter is created only when the previous layout had none.
			if (splitterElement == null)
				splitterElement = new VerticalSplitterUIElement(this);	

			// Initialize the splitter
			Rectangle splitterRect = rectInsideBorders;
			splitterRect.Width = splitterWidth;
			splitterElement.Rect = splitterRect;
			this.ChildElements.Add(splitterElement);

			// Move the RectInsideBorders to the right
			rectInsideBorders.X += splitterWidth;
			rectInsideBorders.Width -= splitterWidth;

			// Extract or create the TimelineAreaUIElement
			TimelineAreaUIElement timelineArea = UIElement.ExtractExistingElement(childElements, typeof(TimelineAreaUIElement), true) as TimelineAreaUIElement;
			if (timelineArea == null)
				timelineArea = new TimelineAreaUIElement(this);	

			// Initialize the timelineArea
			Rectangle timelineRect = rectInsideBorders;
			timelineRect.Width = chartAreaWidth;
			timelineArea.Rect = timelineRect;
			this.ChildElements.Add(timelineArea);

			// Move the RectInsideBorders to the right
			rectInsideBorders.X += chartAreaWidth;
			rectInsideBorders.Width -= chartAreaWidth;

			// Position the scroll bar
			if (scrollBarWidth > 0)
			{
				// Extract or create the vertical scroll bar element
				ScrollBarUIElement vScrollBarElement = UIElement.ExtractExistingElement(childElements, typeof(ScrollBarUIElement), true) as ScrollBarUIElement;
				// With a zero scroll bar width no scroll bar is added, so one from an earlier
				// layout drops out.
				if (vScrollBarElement == null)
					vScrollBarElement = new ScrollBarUIElement(this, scrollManager.VScrollBar);	

				// Enabled is refreshed on every layout, including for a reused element.
				vScrollBarElement.Enabled	= scrollManager.VScrollEnabled;

				// Set the rectangle
				Rectangle vscrollRect = rectInsideBorders;
				vscrollRect.Width = scrollBarWidth;

				// Adjust so it doesn't overlap the horizontal scroll bar
				if (metrics.HasHorizontalScrollBar)
					vscrollRect.Height -= SystemInformation.HorizontalScrollBarHeight;
				
				// When a horizontal scroll bar is shown, the height is shortened by the system
				// scroll bar height, e.g. 400 becomes 383 with a 17-pixel bar.
				vScrollBarElement.Rect = vscrollRect;
				this.ChildElements.Add(vScrollBarElement);

				// Move the RectInsideBorders to the right (not necessary, but doing for consistency)
				rectInsideBorders.X += scrollBarWidth;
				rectInsideBorders.Width -= scrollBarWidth;
			}
		}

		#endregion // PositionChildElements

		#region OnBeforeDisplayToolTip

		/// <summary>
		/// Called before a tooltip is displayed for a certain element.
		/// </summary>
		/// <param name="ultraControl">The control displaying the tooltip.</param>
		/// <param name="element">The element for which the tooltip is about to be displayed.</param>
		/// <param name="toolTipInfo">The tooltip information that contains the tooltip text and appearance.</param>
		/// <param name="trigger">If true, then displaying tooltip is triggered by mouse hovering, otherwise it's triggered by the UI Element itself.</param>
		protected override bool OnBeforeDisplayToolTip(IUltraControl ultraControl, UIElement element, ref ToolTipInfo toolTipInfo, ToolTipTrigger trigger)
		{
			// Tooltip text and appearance for every child element are resolved by the control.
			return GanttView.DisplayToolTipHelper(element, ref toolTipInfo);

		}
		#endregion //OnBeforeDisplayToolTip

		#region GanttView

		/// <summary>
		/// Returns the UltraGanttView for this UIElement
		/// </summary>
		public UltraGanttView GanttView
		{
			get
			{
				// Null when the owning control is not an UltraGanttView; most members here
				// dereference it without a check.
				return this.Control as UltraGanttView;
			}
		} 
		#endregion // GanttView

		#region GridAreaElement

		internal GridAreaUIElement GridAreaElement
		{
			get
			{
				if (gridAreaElement == null)
				{
					gridAreaElement = new GridAreaUIElement(this);
				}

				return gridAreaElement;
			}
		} 
		#endregion // GridAreaElement
	}

	#endregion // UltraGanttViewUIElement
}
