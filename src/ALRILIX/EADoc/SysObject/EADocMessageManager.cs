/*
 * Collects EADoc message arguments for one session into an EADocUserMessageCollection that callers
 * can read, replace or reset. Messages arrive as ready-made arguments, as whole collections, or
 * built here from a message code plus up to six parameters. All of these routes append to the same
 * current collection. The session passed at construction is reused whenever the collection is
 * recreated.
 */
using System.Collections;
using System.Collections.Generic;
using BelriVel.Framework.Authentication;

namespace ALRILIX.EADoc.SysObject
{
    public class EADocMessageManager
    {
        #region fields and constructors

        /// <summary>
        /// Current target of every Add; replaced by the property setter and by
        /// ResetMessageCollection.
        /// </summary>
        private EADocUserMessageCollection messageCollection;
        private SessionInfo _sessionInfo;

        /// <summary>
        /// Without a session the collection is still created, with a null session passed to it.
        /// </summary>
        public EADocMessageManager()
            : this(null)
        {
        }

        public EADocMessageManager(SessionInfo currentSessionInfo)
        {
            _sessionInfo = currentSessionInfo;
            messageCollection = new EADocUserMessageCollection(_sessionInfo);
        }

        #endregion // end of fields and constructors

        #region properties

        public EADocUserMessageCollection MessageCollection
        {
            get { return messageCollection; }
            set { messageCollection = value; }
        }

        #endregion // end of properties

        #region main methods

        public void Add(EADocMessageArg messageArg)
        {
            messageCollection.Add(messageArg);
        }

        public void AddRange(EADocUserMessageCollection c)
        {
            // A null collection is ignored rather than passed on.
            if (c == null) return;
            messageCollection.AddRange(c);
        }

        /// <summary>
        /// Returns the created argument so the caller can set more on it; overloads with three or
        /// more parameters return nothing.
        /// </summary>
        public EADocMessageArg AddMessage(string messageCode)
        {
            EADocMessageArg messageArg = new EADocMessageArg(messageCode);
            messageCollection.Add(messageArg);
            return messageArg;
        }

        public EADocMessageArg AddMessage(string messageCode, object param1)
        {
            // The IEnumerable cast gives the argument that static type, so the constructor
            // overload taking IEnumerable is chosen. Parameters keep their call order, e.g.
            // AddMessage(code, a, b) yields the list a, b.
            EADocMessageArg messageArg = new EADocMessageArg(messageCode, (IEnumerable)new object[] { param1});
            messageCollection.Add(messageArg);
            return messageArg;
        }

        public EADocMessageArg  AddMessage(string messageCode, object param1, object param2)
        {
            EADocMessageArg messageArg = new EADocMessageArg(messageCode, (IEnumerable)new object[] { param1, param2});
            messageCollection.Add(messageArg);
            return messageArg;
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3)
        {
            EADocMessageArg messageArg = new EADocMessageArg(messageCode, (IEnumerable)new object[] { param1, param2, param3 });
            messageCollection.Add(messageArg);
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3, object param4)
        {
            EADocMessageArg messageArg = new EADocMessageArg(messageCode, (IEnumerable)new object[] { param1, param2, param3,param4 });
            messageCollection.Add(messageArg);
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3, object param4, object param5)
        {
            EADocMessageArg messageArg = new EADocMessageArg(messageCode, (IEnumerable)new object[] { param1, param2, param3, param4, param5 });
            messageCollection.Add(messageArg);
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3, object param4, object param5, object param6)
        {
            EADocMessageArg messageArg = new EADocMessageArg(messageCode, (IEnumerable)new object[] { param1, param2, param3, param4, param5, param6 });
            messageCollection.Add(messageArg);
        }

        /// <summary>
        /// Reset the message collection.
        /// </summary>
        public void ResetMessageCollection()
        {
            // A new collection is created instead of clearing the old one, so a collection fetched
            // earlier through MessageCollection keeps its messages.
            messageCollection = new EADocUserMessageCollection(_sessionInfo);
        }

        #endregion

        public override string ToString()
        {
            return messageCollection.ToString();
        }
    }
}
