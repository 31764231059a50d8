using System;
using System.Windows.Forms;

namespace BelriVel.Framework.BasePresentations
{
	#region Tool_Edit_Enabling

	/// <summary>
	/// Represent the method that will handle the tool edit events
	/// </summary>
	/// <param name="args"></param>
	public delegate void ProvidesToolbarEditEventsHandler(EventArgs args);

	/// <summary>
	/// Interface for toolstrip with edit events handler
	/// </summary>
	public interface IProvidesToolbarEvents
	{
		/// <summary>
		/// Event for Add
		/// </summary>
		event ProvidesToolbarEditEventsHandler Tool_Edit_Add;
		/// <summary>
		/// Event for Insert
		/// </summary>
		event ProvidesToolbarEditEventsHandler Tool_Edit_Insert;
		/// <summary>
		/// Event for Delete
		/// </summary>
		event ProvidesToolbarEditEventsHandler Tool_Edit_Delete;
		/// <summary>
		/// Declared with the Add, Insert and Delete events and takes no arguments, so each
		/// implementer decides which tools to enable.
		/// </summary>
		void EnableToolbarForEvent();
	}

	#endregion
}
