/*
 * Extends AlrilixDataTable with a SessionInfo and a cached connection taken from that session's
 * connection manager. Setting the session, in the constructor or through CurrentSessionInfo,
 * refreshes the cache. CurrentConnection, by contrast, reads the manager anew on each call.
 */
using BelriVel.Framework.Authentication;
using BelriVel.Framework.ESAHRFWKCompatibility;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.DataProvider
{
    public class AlrilixDataTableSInfo : AlrilixDataTable , ISessionInfoObject
    {
        protected SessionInfo _SessionInfo;
        protected Connection myCon;
        #region constructors
        public AlrilixDataTableSInfo(SessionInfo sessionInfo)
        {
            _SessionInfo = sessionInfo;
            // The field must be set first, because SetCurrentSessionInfo reads _SessionInfo rather
            // than its argument.
            SetCurrentSessionInfo(sessionInfo);
        }
        #endregion

        protected virtual void SetCurrentSessionInfo(SessionInfo value)
        {
            myCon = _SessionInfo.ConnectionManager.Connection;
        }

        /// <summary>
        /// this object's current sessionInfo
        /// </summary>
        public SessionInfo CurrentSessionInfo
        {
            get
            {
                return _SessionInfo;
            }
            set
            {
                _SessionInfo = value;
                SetCurrentSessionInfo(value);
            }
        }

        public Connection CurrentConnection
        {
            get
            {
                return _SessionInfo.ConnectionManager.Connection;
            }
        }
    }
}
