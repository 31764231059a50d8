/*
 * Holds a SessionInfo for ISessionInfoObject plus a per-instance GenericStatement cache keyed by
 * string id. The connection comes from the session's ConnectionManager: SetCurrentSessionInfo
 * copies it into myCon, while CurrentConnection reads it afresh on every call.
 */
using System.Xml.Schema;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.ESAHRFWKCompatibility;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.DataProvider
{
	public class AlrilixDataSetSInfo : AlrilixDataSet, ISessionInfoObject
	{
		protected Connection myCon;
        protected SessionInfo mySessionInfo;

        private System.Collections.Generic.Dictionary<string, GenericStatement> statementCache = 
            new System.Collections.Generic.Dictionary<string, GenericStatement>();

        /// <summary>
        /// SetCurrentSessionInfo reads mySessionInfo.ConnectionManager, so sInfoArg must not be
        /// null.
        /// </summary>
        public AlrilixDataSetSInfo(SessionInfo sInfoArg)
        {
            mySessionInfo = sInfoArg;
            SetCurrentSessionInfo(sInfoArg);
        }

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
            // Reads the field, not value, so callers set mySessionInfo first, as the constructor
            // and setter do.
            myCon = mySessionInfo.ConnectionManager.Connection;
        }

        /// <summary>
        /// Follows the session on each read, so it does not depend on myCon.
        /// </summary>
        public virtual Connection CurrentConnection
        {
            get
            {
                return mySessionInfo.ConnectionManager.Connection;
            }
        }

        protected bool CacheContains(string id)
        {            
            return statementCache.ContainsKey(id);
        }

        protected GenericStatement CacheGet(string id)
        {
            if (statementCache.ContainsKey(id))
            {
                return statementCache[id];
            }
            return null;
        }

        /// <summary>
        /// Replaces the statement when id exists, otherwise adds it; CacheGet returns null for an
        /// unknown id.
        /// </summary>
        protected void CacheSet(string id, GenericStatement statement)
        {
            if (statementCache.ContainsKey(id))
            {
                statementCache[id] = statement;
            }
            else
            {
                statementCache.Add(id, statement);
            }
        }
	}
}
