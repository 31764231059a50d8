/*
 * Holds a SessionInfo for ISessionInfoObject as a reference-tracked data contract. The setter
 * calls the virtual SetCurrentSessionInfo hook, unlike the constructor, and CurrentConnection goes
 * through the session's ConnectionManager on each read.
 */
using System.Runtime.Serialization;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.ESAHRFWKCompatibility
{
	[DataContract(IsReference = true)]
    public class SessionInfoObject : ISessionInfoObject
    {

		public  SessionInfoObject(SessionInfo sInfoArg)
		{
			mySessionInfo = sInfoArg;
		}

		protected SessionInfo mySessionInfo;

        public SessionInfo CurrentSessionInfo
		{
			get
			{				
                return mySessionInfo;
			}
			set
			{
				mySessionInfo = value;
                SetCurrentSessionInfo(value);
			}
		}

        protected virtual void SetCurrentSessionInfo(SessionInfo value)
		{
		}

        public Connection CurrentConnection
        {
            get
            {
                // Raises NullReferenceException while no session is set.
                return mySessionInfo.ConnectionManager.Connection;
            }
        }
	}
}
