using System;

namespace BelriVel.Framework.BusinessDescriptors
{
	/// <summary>
	/// Values are implicit, so an unassigned field is ReadOnly (0) and Default is 2.
	/// </summary>
	[Serializable]
	public enum UpdatingModes
	{
		/// <summary>
		/// non posso fare assolutamente nulla su questo oggetto
		/// </summary>
		ReadOnly,
		/// <summary>
		/// posso solo inserire un oggetto
		/// </summary>
		InsertOnly,
		/// <summary>
		/// posso inserire, modificare o cancellare
		/// </summary>
		Default
	}
}
