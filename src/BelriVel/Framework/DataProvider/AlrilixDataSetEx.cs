/*
 * Adds to AlrilixDataSet a Connection for IConnectedObject and a per-instance cache of
 * GenericStatement objects keyed by string id. Setting CurrentConnection stores the value and then
 * calls the virtual SetCurrentConnection, while the public constructor stores it without calling
 * that hook.
 */
using System.Xml.Schema;
using BelriVel.Framework.Connections;
using BelriVel.Framework.ESAHRFWKCompatibility;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.DataProvider
{
	public class AlrilixDataSetEx : AlrilixDataSet, IConnectedObject
	{
		protected Connection myCon;

        public Connection CurrentConnection
		{
			get
			{				
                return myCon;
			}
			set
			{
				myCon = value;
                SetCurrentConnection(value);
			}
		}

        public virtual void SetCurrentConnection(Connection value)
		{
		}

        /// <summary>
        /// Belongs to this instance; CacheGet returns null for an unknown id.
        /// </summary>
        private System.Collections.Generic.Dictionary<string,GenericStatement> statementCache =
            new System.Collections.Generic.Dictionary<string, GenericStatement>();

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
        /// Replaces the statement when id exists, otherwise adds it.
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

		/// <summary>
		/// Private, so outside code must pass a Connection.
		/// </summary>
		private AlrilixDataSetEx()
		{
		}

		public AlrilixDataSetEx(Connection connArg)
		{
			myCon = connArg;
		}

    }
}
