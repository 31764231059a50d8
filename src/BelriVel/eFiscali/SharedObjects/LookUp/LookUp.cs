/*
 * Extends the simple lookup so that a key chosen by the user is loaded into the business object
 * passed to the constructor. Subscribers then receive that business object through LookUpReturn
 * instead of the bare key.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Descriptors;

namespace BelriVel.eFiscali.SharedObjects.LookUp
{
	public class LookUp: SimpleLookUp
	{
		#region Instance variables
		private IBusinessObject business;
		#endregion

		#region Events
		public event LookUpReturnEventHandler LookUpReturn;
		#endregion

		#region Initialization
		/// <summary>
		/// The conn and info arguments are ignored; the connection and info system always come from
		/// the business object.
		/// </summary>
		public LookUp(IBusinessObject business, Connection conn, InfoSystem info):
			this(business)
		{
		}

		/// <summary>
		/// The lookup targets the business object's own name and master table alias, with an empty
		/// field alias.
		/// </summary>
		public LookUp(IBusinessObject business):
			base(business.ConnectionInstance, business.InfoSystemInstance, business.DefinitionEntity.BusinessName, 
				business.DefinitionEntity.MasterTable.Alias, string.Empty)
		{
			this.business = business;
		}
		#endregion

		#region SimpleLookUp overrides
		protected override void DoSimpleLookUpReturn(BaseBusinessKey key)
		{
			base.DoSimpleLookUpReturn(key);

			// The record is read before the event is raised, so LookUpReturn handlers see the
			// object already filled at master level without externals.
			this.business.Read(key, BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);
			DoLookUpReturn();
		}
		#endregion

		#region Raise Events
		protected virtual void DoLookUpReturn()
		{
			if (this.LookUpReturn != null)
			{
				this.LookUpReturn(this, this.business);
			}
		}
		#endregion

		#region Delegates
		public delegate void LookUpReturnEventHandler(object sender, IBusinessObject business);
		#endregion
	}
}
