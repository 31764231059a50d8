using System;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BaseBusinessStateFull
{
	/// <summary>
	/// This delegate pass e MappingFieldChangeEventArgs item to the event that is raised
	/// when the associated fields are changed
	/// </summary>
	public delegate void MappingFieldChangedEventHandler(System.Object sender, MappingFieldChangeEventArgs e);
}
