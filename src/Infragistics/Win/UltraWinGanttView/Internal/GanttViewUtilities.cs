/*
 * Static helpers for the Gantt view's grid. They map a UI element or grid row to its TaskProxy or
 * Task, and map grid columns to TaskField values by matching column keys to enum names. They also
 * join strings using the culture's list separator and format time spans with the control's format
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGanttView.Grid;
using System.Globalization;

namespace Infragistics.Win.UltraWinGanttView.Internal
{
	internal static class GanttViewUtilities
	{
		internal const AppearancePropFlags ImageProperties = (AppearancePropFlags)34359742720L;

		internal const AppearancePropFlags ImageBackgroundProps = (AppearancePropFlags)34359742464L;

		internal const AppearancePropFlags CommonBypassProps = (AppearancePropFlags)34359742467L;

		// Helper methods
		#region ToTaskProxy

		public static TaskProxy ToTaskProxy(UIElement element)
		{
			// The row is found through the element's context, so any element inside a row resolves
			// to that row; a null element or one outside a row gives null.
			UltraGridRow row = element != null ? element.GetContext(typeof(UltraGridRow)) as UltraGridRow : null;

			return row != null ? GanttViewUtilities.ToTaskProxy(row) : null;
		}

		public static TaskProxy ToTaskProxy(UltraGridRow row)
		{
			return row != null ? row.ListObject as TaskProxy : null;
		}
		#endregion ToTaskProxy

		#region BuildList

		/// <summary>
		/// With the separator "," the list ["A","B","C"] gives "A, B, C". A null or empty list
		/// gives an empty string.
		/// </summary>
		public static string BuildList(List<string> stringList)
		{
			if (stringList == null || stringList.Count == 0)
				return String.Empty;

			StringBuilder sb = new StringBuilder();

			// Get the list separator
			string listSep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

			// Add all the elements to the list
			for (int i = 0; i < stringList.Count; i++)
			{
				sb.Append(stringList[i]);

				// No separator is added after the last item.
				if (i < stringList.Count - 1)
				{
					sb.AppendFormat("{0} ", listSep);
				}
			}

			return sb.ToString();
		}
		#endregion BuildList

		#region ColumnFromTaskField
		public static UltraGridColumn ColumnFromTaskField(GanttViewGrid grid, TaskField taskField)
		{
			if (grid == null)
				return null;

			// Only band zero is searched, and the lookup key is the TaskField name. A missing band
			// or column returns null instead of throwing.
			UltraGridBand band = grid.DisplayLayout.BandZero;
			string key = taskField.ToString();

			if (band == null || !band.Columns.Exists(key))
				return null;

			return band.Columns[key];
		}
		#endregion // ColumnFromTaskField

		#region TaskFieldFromColumn

		public static TaskField? TaskFieldFromColumn(UltraGridColumn column)
		{
			if (column == null)
				return null;

			string key = column.Key;

			// Keys that do not name a TaskField, such as custom columns, return null here instead
			// of letting Enum.Parse throw.
			if (!Enum.IsDefined(typeof(TaskField), key) )
				return null;

			return (TaskField) Enum.Parse(typeof(TaskField), key);
		}

		#endregion TaskFieldFromColumn

		#region IsDateTimeField

		public static bool IsDateTimeField(TaskField taskField)
		{
			switch (taskField)
			{
				case TaskField.StartDateTime:
				case TaskField.EndDateTime:
				case TaskField.Deadline:
				case TaskField.ConstraintDateTime:
					return true;
			}

			return false;
		}

		#endregion IsDateTimeField

		#region GetTaskListFromDropEffectArg

		internal static Task GetTaskFromGridRow( UltraGridRow row )
		{
			if ( row == null )
				return null;

			// A row whose ListObject is not a TaskProxy yields null.
			TaskProxy proxy = row.ListObject as TaskProxy;
			if ( proxy == null )
				return null;

			return proxy.Task;
		}

		internal static UltraGridRow GridRowFromOwnerContext( object ownerContext )
		{
			return GridEmbeddableEditorOwnerInfoBase.GetRowFromOwnerContext( ownerContext );
		}
		#endregion GetTaskListFromDropEffectArg

		#region FormatTimeSpan

		internal static string FormatTimeSpan( TimeSpan value, TimeSpanFormat format, UltraGanttView control )
		{
			// Without a control, the requested format is ignored and TimeSpan.ToString is used.
			if ( control == null )
				return value.ToString( );
			else
			{
				TimeSpanFormatInfo formatInfo = control.DefaultTimeSpanFormatInfo;
				return TimeSpanEditor.Format( value, format, formatInfo );
			}
		}

		#endregion FormatTimeSpan
	}
}
