/*
 * Static geometry helpers for task bars and indicators in the gantt timeline. GetDeadCenter
 * supplies the midpoint that GetPath uses to outline start/end, milestone and deadline shapes, and
 * DrawBorders strokes such a path under a temporary smoothing mode. GetTaskElementRect maps a
 * task's start and end times to a pixel rectangle within a row. It uses column positioning helpers
 * when an end of the task lies in the visible range and extrapolates by pixels per minute
 * otherwise, then widens the result for indicators.
 */
namespace Infragistics.Win.UltraWinGanttView.UIElements
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinSchedule.TaskUI;
    using Infragistics.Win.UltraWinSchedule.Timeline;
    using Infragistics.Win.UltraWinSchedule.TimelineView;

    /// <summary>
	/// Utilties shared by the Task ui elements.
	/// </summary>
	internal static class TaskDrawingUtilities
    {
		/// <summary>
		/// Integer division truncates, so rect (10, 20, 7, 5) gives the centre (13, 22).
		/// </summary>
		public static Point GetDeadCenter(Rectangle rect)
        {
			Point center = rect.Location;
			center.Offset(rect.Width / 2, rect.Height / 2);
			return center;
		}
		/// <summary>
		/// Each call builds a new GraphicsPath, which the caller should dispose; any element other
		/// than the cases below yields null.
		/// </summary>
		public static GraphicsPath GetPath(Rectangle rect, TaskElement element, bool borders)
        {
			GraphicsPath path = null;
			Point center = TaskDrawingUtilities.GetDeadCenter(rect);
			switch (element)
            {
				case TaskElement.StartIndicator:
				case TaskElement.EndIndicator:
					path = new GraphicsPath();
					// With borders, the right and bottom edges move in one pixel so a stroked
					// outline does not land on the exclusive Right/Bottom coordinates.
					int indicatorInset = borders ? 1 : 0;
					// The outline runs across the top, down both sides to centre height, then in
					// to a point at bottom centre, giving a downward-pointing pentagon.
					path.AddLine(rect.X, center.Y, rect.X, rect.Y);
					path.AddLine(rect.X, rect.Y, rect.Right - indicatorInset, rect.Y);
					path.AddLine(rect.Right - indicatorInset, rect.Y, rect.Right - indicatorInset, center.Y);
					path.AddLine(rect.Right - indicatorInset, center.Y, center.X, rect.Bottom - indicatorInset);
					path.AddLine(center.X, rect.Bottom - indicatorInset, rect.X, center.Y);
					break;
				case TaskElement.MilestoneIndicator:
					path = new GraphicsPath();
					int milestoneInset = borders ? 1 : 0;
					// This is a diamond whose top vertex sits one pixel above rect.Y.
					path.AddLine(rect.X, center.Y, center.X, rect.Y - 1);
					path.AddLine(center.X, rect.Y - 1, rect.Right - milestoneInset, center.Y);
					path.AddLine(rect.Right - milestoneInset, center.Y, center.X, rect.Bottom - milestoneInset);
					path.AddLine(center.X, rect.Bottom - milestoneInset, rect.X, center.Y);
					break;
				case TaskElement.DeadlineIndicator:
					path = new GraphicsPath();
					int deadlineInset = 0;
					// The flag is the upper half of rect narrowed by 3 pixels on each side; the
					// lines below add a triangle from the centre to the right edge, the bottom
					// centre and the left edge.
					Rectangle flagRect = rect;
					flagRect.Height = center.Y - rect.Y;
					flagRect.Inflate(-3, 0);
					path.AddRectangle(flagRect);
					path.AddLine(center.X, center.Y, rect.Right - deadlineInset, center.Y);
					path.AddLine(rect.Right - deadlineInset, center.Y, center.X, rect.Bottom - deadlineInset);
					path.AddLine(center.X, rect.Bottom - deadlineInset, rect.X, center.Y);
					break;
			}
			return path;
		}
		public static void DrawBorders(Graphics gr, GraphicsPath path, Color borderColor, SmoothingMode smoothingMode)
        {
			// Nothing is drawn if either object is null or the colour is empty or fully
			// transparent; the finally block restores the smoothing mode even if DrawPath throws.
			if (gr != null && path != null && !borderColor.IsEmpty && borderColor.A > 0)
            {
				using (Pen pen = new Pen(borderColor))
                {
					SmoothingMode originalSmoothingMode = gr.SmoothingMode;
					try
                    {
						gr.SmoothingMode = smoothingMode;
						gr.DrawPath(pen, path);
					}
					finally
                    {
						gr.SmoothingMode = originalSmoothingMode;
					}
				}
			}
		}
		public static Rectangle GetTaskElementRect(bool milestone, DateTime taskStart, DateTime taskEnd,
			DateTime rangeStart, DateTime rangeEnd,
			double pixelsPerMinute, int columnWidth, List<TimelineScrollManagerBase.ColumnPositioningHelper> positioningHelpers,
			Rectangle rowRect, Rectangle containerBounds, ResolvedTaskSettings resolvedTaskSettings)
        {
			// Given a task and a containing row within the view, figure out where the draw rectangle should go.
			// If the x position of the task happens to fall outside of the visible range, then we need to compute its position based on the distance from that border.
			// However if the task has been scrolled into view, then the x-position will need to be based on the col position helpers for its potential bounds.
			// 
			int minutes = 0;
			DateTime start = taskStart;
			DateTime end = taskEnd;
			Rectangle elementRect = Rectangle.Empty;
			TimeSpan span = TimeSpan.Zero;
			// The element top is always 4 pixels below the row top.
			elementRect.Y = rowRect.Top + 4;
			// For a start before the visible range, X is extrapolated left of the container: 60
			// minutes early at 0.5 pixels per minute gives Left - 30. The int casts drop partial
			// minutes and pixels.
			if (start < rangeStart)
            {
				span = rangeStart.Subtract(start);
				minutes = (int)span.TotalMinutes;
				elementRect.X = containerBounds.Left - (int)(pixelsPerMinute * (double)minutes);
			}
            else
            {
                if (start > rangeEnd)
                {
				    span = start.Subtract(rangeEnd);
				    minutes = (int)span.TotalMinutes;
				    elementRect.X = containerBounds.Right + (int)(pixelsPerMinute * (double)minutes);
			    }
			}
			TimelineScrollManagerBase.ColumnPositioningHelper startHelper = null;
			TimelineScrollManagerBase.ColumnPositioningHelper endHelper = null;
			// Helper rectangles replace the extrapolated X only when start or end lies inside the
			// range; a task spanning the whole range with both ends outside skips this block.
			if ((start >= rangeStart && start <= rangeEnd)
                || (end >= rangeStart && end <= rangeEnd))
            {
				int startColumn = 0;
				if (start >= rangeStart)
                {
					span = start.Subtract(rangeStart);
					int offset = (int)(span.TotalMinutes * pixelsPerMinute);
					// This is a search hint for GetHelpers: offset 250 with columnWidth 100 gives
					// column 1. columnWidth must be nonzero here.
					startColumn = offset / columnWidth - 1;
					startColumn = Math.Max(startColumn, 0);
				}
				bool startHelperFound;
                bool endHelperFound;
                ActivityPositioningCalculator.GetHelpers(start, end, startColumn, positioningHelpers, out startHelper, out endHelper, out startHelperFound, out endHelperFound);
				if (!startHelperFound)
                {
					startHelper = null;
				}
				if (!endHelperFound)
                {
					endHelper = null;
				}
				// A helper that is not found puts that edge one column beyond the container edge.
				elementRect.X = ( startHelper != null ) ? startHelper.Rect.Left : containerBounds.Left - columnWidth;
			    elementRect.Width = ( endHelper != null ) ? endHelper.Rect.Right : containerBounds.Right + columnWidth;
				if ( milestone && ( start != end ))
					elementRect.X = ( endHelper != null ) ? endHelper.Rect.Right : containerBounds.Right + columnWidth;
			}
			int barHeight = resolvedTaskSettings.BarHeight;
			Size indicatorSize = resolvedTaskSettings.IndicatorSize;
			bool startIndicatorVisible = resolvedTaskSettings.StartIndicatorVisible;
			bool endIndicatorVisible = resolvedTaskSettings.EndIndicatorVisible;
			// Without an end helper, the right edge sits one column outside whichever side end
			// lies on; for example, an end before rangeStart gives Left - columnWidth.
			int right = ( endHelper != null ) ? ( endHelper.Rect.Right - 1 ) : ( ( end < rangeStart ) ? ( containerBounds.Left - columnWidth ) : ( containerBounds.Right + columnWidth ) );
			elementRect.Width = right - elementRect.X;
			// When either indicator is visible, the height is the taller of bar and indicator; the
			// next clamp keeps a hidden bar (height 0) at least 1 pixel high.
			if (!startIndicatorVisible && !endIndicatorVisible)
            {
                elementRect.Height = barHeight;
			}
            else
            {
                elementRect.Height = Math.Max(barHeight, indicatorSize.Height);
            }
			elementRect.Height = Math.Max(elementRect.Height, 1);
			// Each visible indicator adds half its width: with width 10 and both visible, X moves
			// 5 left and Width grows by 10.
			int startIndent = resolvedTaskSettings.StartIndicatorVisible ? (indicatorSize.Width / 2) : 0;
			int endIndent = resolvedTaskSettings.EndIndicatorVisible ? (indicatorSize.Width / 2) : 0;
			// A milestone becomes exactly one indicator wide, centred on its X.
			if (milestone)
            {
				elementRect.X -= indicatorSize.Width / 2;
				elementRect.Width = indicatorSize.Width;
			}
            else
            {
                elementRect.X -= startIndent;
                elementRect.Width += startIndent + endIndent;
            }
			return elementRect;
		}
    }
}
