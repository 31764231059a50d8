/*
 * Event argument types for the copy service: the cancel arguments add nothing to their base, and
 * the progress arguments add an entity description that CopyItemBalanceSheet leaves unset.
 */
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;

namespace BelriVel.eFiscali.XBRL.BS
{
	#region CopyAllXbrlCancelEventArgs
	public class CopyAllXbrlCancelEventArgs : ElaborationCancelEventArgs
	{
		#region Constructors
		public CopyAllXbrlCancelEventArgs() : base() {}
		#endregion
	}
	#endregion

	#region CopyAllXbrlProgressEventArgs
	public class CopyAllXbrlProgressEventArgs : ElaborationProgressEventArgs
	{
		private string entityDescription;
		#region Properties
		/// <summary>
		/// Gets and sets entity description
		/// </summary>
		public string EntityDescription
		{
			get { return this.entityDescription; }
			set { this.entityDescription = value; }
		}
		#endregion

		#region Constructors
		public CopyAllXbrlProgressEventArgs() : base() {}
		#endregion
	}
	#endregion
}
