using System;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BaseBusinessStateFull
{
	/// <summary>
	/// This delegate pass e MappingFieldChangingEventArgs item to the event that is raised
	/// when the associated fields are changed
	/// </summary>
	public delegate void MappingFieldChangingEventHandler(System.Object sender, MappingFieldChangingEventArgs e);
}
