/*
 * Keeps a list of EADocMessageArg items. When the collection is built with a SessionInfo, it also
 * hands each added message and the session's MessageBag to EADocMessagesToBaseMessages before
 * storing it. The AddMessage helpers package a code and up to six parameters into a message and
 * route it through Add, so they take the same path. ToString renders the messages in insertion
 * order or, on request, newest first. A thin exception type deriving from ALRILIXAppException sits
 * alongside.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using ALRILIX.SysObjects;
using BelriVel.Framework.Authentication;
namespace ALRILIX.EADoc.SysObject
{
    public class EADocUserMessageCollection : List<EADocMessageArg>
    {
        private SessionInfo _sessionInfo;

        /// <summary>
        /// Without a session, _sessionInfo stays null and added messages are kept only in this
        /// list.
        /// </summary>
        public EADocUserMessageCollection()
        {
        }

        public EADocUserMessageCollection(SessionInfo currentSessionInfo)
        {
            _sessionInfo = currentSessionInfo;
        }

        /// <summary>
        /// This hides List.Add rather than overriding it, so the forwarding and the lock happen
        /// only when the call is made through an EADocUserMessageCollection reference. Adding
        /// through a List or IList reference skips both. Only these two methods take the lock;
        /// reads and the other List members do not.
        /// </summary>
        public new void Add(EADocMessageArg item)
        {
            lock (this)
            {
                if (_sessionInfo != null)
                {
                    global::ALRILIX.EADoc.SysObject.EADocMessagesToBaseMessages.AddEADocMessage(item, _sessionInfo.MessageBag);
                }

                base.Add(item);
            }
        }

        public new void AddRange(IEnumerable<EADocMessageArg> collection)
        {
            lock (this)
            {
                if (_sessionInfo != null)
                {
                    global::ALRILIX.EADoc.SysObject.EADocMessagesToBaseMessages.AddEADocMessages(collection, _sessionInfo.MessageBag);
                }

                base.AddRange(collection);
            }
        }

        /// <summary>
    /// Used for convenience. Creates and adds parameterless message
    /// </summary>
        public void AddMessage(string messageCode)
        {
            EADocMessageArg e = new EADocMessageArg(messageCode);
            Add(e);
        }

        /// <summary>
        /// The array binds to the IEnumerable constructor, so each argument becomes its own
        /// parameter and nulls are skipped: AddMessage("X", null, 5) stores only "5".
        /// </summary>
        public void AddMessage(string messageCode, object param1)
        {
            EADocMessageArg e = new EADocMessageArg(messageCode, new object[] { param1 });
            Add(e);
        }

        public void AddMessage(string messageCode, object param1, object param2)
        {
            EADocMessageArg e = new EADocMessageArg(messageCode, new object[] { param1, param2 });
            Add(e);
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3)
        {
            EADocMessageArg e = new EADocMessageArg(messageCode, new object[] { param1, param2, param3 });
            Add(e);
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3, object param4)
        {
            EADocMessageArg e = new EADocMessageArg(messageCode, new object[] { param1, param2, param3, param4 });
            Add(e);
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3, object param4, object param5)
        {
            EADocMessageArg e = new EADocMessageArg(messageCode, new object[] { param1, param2, param3, param4, param5 });
            Add(e);
        }

        public void AddMessage(string messageCode, object param1, object param2, object param3, object param4, object param5, object param6)
        {
            EADocMessageArg e = new EADocMessageArg(messageCode, new object[] { param1, param2, param3, param4, param5, param6 });
            Add(e);
        }

        /// <summary>
        /// Each message's string is followed by a space, so two messages give "A B " with a
        /// trailing space. An empty collection gives an empty string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (EADocMessageArg m in this)
            {
                sb.Append(m.ToString());
                sb.Append(' ');
            }

            return sb.ToString();
        }

        /// <summary>
        /// With reverse set, the loop walks from the last index down to zero, so messages A, B, C
        /// give "C B A ".
        /// </summary>
        public string ToString(bool reverse)
        {
            if (reverse)
            {
                if (Count <= 0)
                {
                    return "";
                }

                var sb = new StringBuilder();
                for (int i = Count - 1, loopTo = 0; i >= loopTo; i -= 1)
                {
                    var m = this[i];
                    sb.Append(m.ToString());
                    sb.Append(' ');
                }

                return sb.ToString();
            }
            else
            {
                return ToString();
            }
        }
    }

    /// <summary>
    /// Declares no members of its own; each constructor passes its arguments straight to
    /// ALRILIXAppException.
    /// </summary>
    internal class EADocUserMessageException : ALRILIXAppException
    {
        /// <summary>
    /// Default constructor
    /// </summary>

        public EADocUserMessageException() : base()
        {
        }
        /// <summary>
        /// Constructor supplied with specified error message 
        /// </summary>
        /// <param name="message">Message of the error</param>

        public EADocUserMessageException(string message) : base(message)
        {
        }
        /// <summary>
        /// Constructor supplied with specified inner exception
        /// </summary>
        /// <param name="message">Message of the error</param>
        /// <param name="innerException">Inner Exception</param>
        public EADocUserMessageException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
