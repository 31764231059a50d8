namespace Infragistics.Win.UltraWinGanttView.UIElements
{
	using System;
	using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using Infragistics.Shared;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinSchedule;

    /// <summary>
    /// Draws the arrow at the end of a <see cref="Endpoint"/> for an element representing a dependency on a <see cref="Task"/>
    /// </summary>
    public class TaskDependencyArrowUIElement : TaskDependencyUIElementBase
    {
        /// <summary>
        /// The arrow occupies 8 by 9 pixels. ElementSize exposes the same size publicly.
        /// </summary>
        internal static readonly Size	ArrowSize = new Size(8, 9);
        public static readonly Size		ElementSize = ArrowSize;

        /// <summary>
        /// Pixels of the element's width taken by the shaft line. The arrow head gets the rest.
        /// </summary>
        private const int ShaftWidth = 3;
        private const int ArrowWidth = 5;

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskDependencyArrowUIElement"/> class.
		/// </summary>
		/// <param name="parent">The parent of the element.</param>
		/// <param name="predecessor">The <see cref="Task"/> on which the dependent task depends.</param>
		/// <param name="dependent">The <see cref="Task"/> that depends on the predecessor.</param>
		/// <param name="dependencyType">The type of the dependency.</param>
		public TaskDependencyArrowUIElement(
			TaskAreaUIElement parent,
			Task predecessor, Task dependent,
			TaskDependencyType dependencyType)
			: base(parent, predecessor, dependent, dependencyType)
        {
        }

        #region Presentation

        internal override TaskElement Element
        {
            get
            {
                // Start-based types use the left arrow. Finish-based types, and any other value,
                // use the right arrow.
                switch( this.DependencyType )
                {
                    case TaskDependencyType.StartToFinish:
                    case TaskDependencyType.StartToStart:
                        return TaskElement.LinkArrowLeft;

                    case TaskDependencyType.FinishToFinish:
                    case TaskDependencyType.FinishToStart:
                    default:
                        return TaskElement.LinkArrowRight;
                }
            }
        }

        #endregion // Presentation

        #region Rendering

		#region PositionChildElements

		/// <summary>
		/// Positions the child elements.
		/// </summary>
		protected override void PositionChildElements()
		{
			UltraGanttView control = this.Control as UltraGanttView;

			Debug.Assert(control != null);

			if (control == null)
				return;

			Rectangle rect = this.RectInsideBorders;

			UIElementsCollection childElements = this.ChildElements;
			// The old children are kept in a local and the collection is reset. If no image
			// resolves, nothing is added back, and DrawForeground paints the arrow itself.
			this.childElementsCollection = null;

			AppearanceData appData = new AppearanceData();
			// Only the image is requested, because only the image decides how the element is
			// rendered.
			AppearancePropFlags flags = AppearancePropFlags.Image;

			this.InitAppearance(ref appData, ref flags);

			Image image = appData.Image as Image;

			if (image != null)
				TaskConstituentUIElementBase.PositionImageElement(this, image, rect, childElements, null);
		}

		#endregion

        /// <summary>
        /// Called during the drawing operation to initialize an <see cref="AppearanceData"/> in order to render the element.
        /// </summary>
        /// <param name="appearance">An <see cref="AppearanceData"/> instance that is configured with the current resolved appearance for this element based on its state and control state.</param>
        /// <param name="requestedProps">Flags that specify the properties that should be resolved (in addition to rendering-related properties such as colors) when this method is called.</param>
        protected override void InitAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
            UltraGanttView control = this.Control as UltraGanttView;

			if (control == null)
				return;

            TaskDependencyType dependencyType = this.DependencyType;
			TaskElement element = this.Element;

            // Appearance and state come from the dependent task, not the predecessor.
            control.AppearanceManager.ResolveLinkElementAppearance(this.Dependent, element, control.GetTaskState(this.Dependent), ref appearance, ref requestedProps);
		}

		#region DrawForeground

		/// <summary>
		/// Draws the element's foreground (e.g. the element's text)
		/// </summary>
		/// <param name="drawParams">An <see cref="UIElementDrawParams"/> structure with context-components properties such as graphics and clipping rectangle.</param>
		/// <remarks>
		/// <p class="body">The clip rectangle is passed in separately because it can differ from the <see cref="UIElementDrawParams.ClipRect"/> property that would otherwise be 
		/// used for clipping the drawn feature. During drawing, the current drawing region can be the union of the rectangles of two different elements. In such a case, 
		/// drawing occurs twice, each to a different offscreen buffer; however each offscreen buffer will only contain the renderings of the elements whose rectangles 
		/// overlap the current drawing region. Therefore when calling the <see cref="DrawForeground"/> method of each of those elements, the clipping rectangle will be 
		/// the intersection of their rectangles with the current drawing region.</p>
		/// </remarks>
		protected override void DrawForeground(ref UIElementDrawParams drawParams)
		{
            AppearanceData appearance = drawParams.AppearanceData;

            Image image = appearance.Image as Image;
            
            if (image != null)
            {
                // An image from the appearance takes precedence. The path drawing below runs only
                // without one.
                base.DrawForeground(ref drawParams);
                return;
            }

            Rectangle bounds   = this.Rect;
            Color     foreClr  = appearance.ForeColor;
            Color     borderClr = appearance.BorderColor;
            Graphics  graphics = drawParams.Graphics;

			// True for finish-based types. The shaft is then on the left and the head points
			// right.
			bool startingUITask =
				this.DependencyType == TaskDependencyType.FinishToStart ||
				this.DependencyType == TaskDependencyType.FinishToFinish;

			Point dead			= TaskDrawingUtilities.GetDeadCenter(bounds);
			SmoothingMode origin = graphics.SmoothingMode;

			// The head rectangle leaves ShaftWidth pixels for the shaft. For example, with bounds
			// X=10 and Width=8, finish-based gives a head at 13..18 and a shaft at 10..13.
			// Start-based gives a head at 10..15 and a shaft at 15..18.
			Rectangle has = bounds;
			has.X = startingUITask
				? has.X + ShaftWidth
				: has.X;
			has.Width = has.Width - ShaftWidth;

			try
			{
				// Anti-aliasing smooths the diagonal edges. The original mode is restored in
				// finally so later drawing on the shared Graphics is unaffected.
				graphics.SmoothingMode = SmoothingMode.AntiAlias;

				using (Brush brush = new SolidBrush(foreClr))
				using (Pen pen = new Pen(borderClr))
				using (GraphicsPath path = new GraphicsPath())
				{
					if (startingUITask)
					{	//      ->--*
						path.AddLine(has.X, has.Y, has.Right, dead.Y);
						path.AddLine(has.Right, dead.Y, has.X, has.Bottom);
						path.AddLine(has.X, has.Bottom, has.X, has.Y);
					}
					else
					{	//      *-<---
						path.AddLine(has.X, dead.Y, has.Right, has.Y);
						path.AddLine(has.Right, has.Y, has.Right, has.Bottom);
						path.AddLine(has.Right, has.Bottom, has.X, dead.Y);
					}

					// The fill is drawn before the outline so the outline stays on top.
					graphics.FillPath(brush, path);
					graphics.DrawPath(pen, path);

					// left or right shaft
					if (startingUITask)
						graphics.DrawLine(pen, bounds.Left, dead.Y, bounds.Left + ShaftWidth, dead.Y);
					else
						graphics.DrawLine(pen, has.Right, dead.Y, has.Right + ShaftWidth, dead.Y);
				}
			}
			finally
			{
				graphics.SmoothingMode = origin;
			}
		}

		#endregion // DrawForeground


        #endregion // Rendering

        /// <summary>
        /// Gets the element role of the <see cref="UIElement"/> if it's being drawn.
		/// </summary>
		public override Infragistics.Win.AppStyling.UIRole UIRole
        {
            get
            {
                UltraGanttView gantt = this.Control as UltraGanttView;
                UltraGanttViewRole role = gantt.ComponentRole as UltraGanttViewRole;

                // Without a gantt role, the base role is used.
                if (role == null)
                    return base.UIRole;

                TaskElement element = this.Element;
                GanttViewApplicationStylingRole? roleId = GanttViewAppearanceManager.RoleIdFromElement(element);

                // Null when the element maps to no styling role.
                return roleId != null
                    ? role.GetRole(roleId.Value)
                    : null;
            }
        }
    }
}
