/*
 * Collects messages for a session and tags each with a context made of a name, an owner and the
 * creating thread, so callers can later take back only their own messages. SetCurrentContext opens
 * one current context, and ResetContext closes it for the same name, owner and thread. While a
 * current context is open, plain additions are stored under it. Other additions get a thread-only
 * or named context that is also given the current context. Before messages are taken out, each
 * stored message passes through the session composer, which holds the composers added by
 * AddMessageComposer; the SessionInfo constructor also adds the configured plug-ins. Checks and
 * takes run under one lock and use the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.Authentication;
using System.Collections.Concurrent;
using System.Threading;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.SolvoNia
{
    public class MessageContainer
    {

        /// <summary>
        /// Guards compound steps (compose, filter, remove) that the list's own per-call lock cannot
        /// make atomic.
        /// </summary>
        private object syncLock;

        public bool ExistCurrentContext 
        {
            get
            {
                return this.CurrentContext != null;
            }
        }

        /// <summary>
        /// Holds at most one context at a time. It belongs to the container, not to a thread,
        /// although it records the thread that opened it.
        /// </summary>
        private MessageContext CurrentContext { get; set; }

        /// <summary>
        /// Returns false and keeps the existing context when one is already open, so a nested call
        /// leaves the outer context in place.
        /// </summary>
        public bool SetCurrentContext(string contextName, object owner)
        {
            if (this.CurrentContext == null)
            {
                this.CurrentContext = new MessageContext(contextName, owner, Thread.CurrentThread.ManagedThreadId);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Builds a context from the same name, owner and the calling thread's id, then relies on
        /// MessageContext.Equals to decide whether it matches the open one. Only a match clears it.
        /// </summary>
        public bool ResetContext(string contextName, object owner)
        {
            bool ret;

            MessageContext context = new MessageContext(contextName, owner, Thread.CurrentThread.ManagedThreadId);
            if (object.Equals(context, this.CurrentContext))
            {
                this.CurrentContext = null;                
                ret = true;
            }
            else
                ret = false;

            return ret;
        }

        /// <summary>
        /// Entries stay until a take or ClearMessages removes them; ContainsErrors and
        /// ContainsWarningsTreatAsError only look.
        /// </summary>
        private MessageAndContextList MessagesAndContexts { get; set; }
        private readonly ISessionInfo currentSessionInfo;

        private SessionMessageComposer sessionMessageComposer;

        /// <summary>
        /// Starts with no composers; add them with AddMessageComposer.
        /// </summary>
        public MessageContainer(ISessionInfo sessionInfo)
            : base()
        {
            this.syncLock = new object();
            this.currentSessionInfo = sessionInfo;
            this.MessagesAndContexts = new MessageAndContextList();
            this.sessionMessageComposer = new SessionMessageComposer();
        }

        /// <summary>
        /// Runs the same setup as the ISessionInfo overload, then creates each registered composer
        /// plug-in through Factory, passing the session's connection. A failed creation or cast is
        /// rethrown wrapped with the class name, so one bad plug-in stops construction.
        /// </summary>
        public MessageContainer(SessionInfo sessionInfo)
            : base()
        {
            this.syncLock = new object();
            this.currentSessionInfo = sessionInfo;
            this.MessagesAndContexts = new MessageAndContextList();
            this.sessionMessageComposer = new SessionMessageComposer();

            MessageComposerCollection collection = MessageComposerPluginsSettings.RegisteredPlugIns;

            foreach (MessageComposerConfigElement element in collection)
            {
                IMessageComposer plugIn;
                try
                {
                    plugIn = (IMessageComposer)Factory.Factory.CreateInstanceWithAsm(element.FullClassName,
                        element.AssemblyName, sessionInfo.ConnectionManager.Connection, null);
                }
                catch (Exception ex)
                {
                    throw new Exception("Error creating " + element.FullClassName + "object that must implement IMessageComposer interface.", ex);
                }

                // The priority, application and licensor from the config element go into the
                // session composer together with the plug-in.
                ComposerContext composerContext = new ComposerContext(element.Priority, element.Application,
                    element.Licensor);
                this.AddMessageComposer(plugIn, composerContext);
            }
        }

        public void AddMessageComposer(IMessageComposer composer, ComposerContext composerContext)
        {
            this.sessionMessageComposer.AddComposer(composer, composerContext);
        }

        /// <summary>
        /// Callers already hold syncLock, and Monitor locks are re-entrant, so the nested lock does
        /// not block. It composes every stored message, whatever its context or thread.
        /// </summary>
        private void ComposeAllMessages()
        {
            lock (this.syncLock)
            {
                foreach (MessageAndContext mc in this.MessagesAndContexts)
                {
                    this.sessionMessageComposer.ComposeMessageDescription(mc.Message, this.currentSessionInfo);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the IMessage is not a BaseMessage.
        /// </summary>
        public void AddMessage(IMessage message)
        {
            this.AddMessage((BaseMessage)message);
        }
        
        /// <summary>
        /// With a current context, the message shares that exact context object. Otherwise it gets
        /// a fresh unnamed context carrying only the thread id, which TakeMessages() later matches
        /// by thread.
        /// </summary>
        public void AddMessage(BaseMessage message)
        {
            lock (this.syncLock)
            {

                if (this.CurrentContext != null)
                {
                    MessageAndContext messageAndContext = new MessageAndContext(this.CurrentContext, message);
                    this.MessagesAndContexts.Add(messageAndContext);
                }
                else
                {
                    // CurrentContext is null on this branch, so the last argument is always null
                    // here.
                    MessageContext actionContext = new MessageContext(null, null, Thread.CurrentThread.ManagedThreadId, null, this.CurrentContext);
                    MessageAndContext messageAndContext = new MessageAndContext(actionContext, message);
                    this.MessagesAndContexts.Add(messageAndContext);
                }
            }
        }

        /// <summary>
        /// Creates a new named context even while a current context is open, and passes the current
        /// one in as the last argument. TakeMessages(contextName, owner) later finds the message by
        /// name, owner and thread.
        /// </summary>
        public void AddMessage(BaseMessage message, string contextName, object owner)
        {
            lock (this.syncLock)
            {
                MessageContext context = new MessageContext(contextName, owner, Thread.CurrentThread.ManagedThreadId, null, this.CurrentContext);
                MessageAndContext messageAndContext = new MessageAndContext(context, message);
                this.MessagesAndContexts.Add(messageAndContext);
            }
        }

        /// <summary>
        /// Each message is added under its own lock, so another thread's messages may land between
        /// these. A null list throws at the foreach.
        /// </summary>
        public void AddMessageList(BaseMessageList messageList)
        {
            foreach (BaseMessage message in messageList)
            {
                this.AddMessage(message);
            }
        }

        public void AddError(string name, string description)
        {
            Error error = new Error(name, description);
            this.AddMessage(error);
        }
        /// <summary>
        /// The Error gets code 0, and its description comes from the exception's fault.
        /// </summary>
        public void AddError(System.Exception err)
        {
            Error error = new Error(err);
            this.AddMessage(error);
        }

        public void AddError(System.Exception err, string contextName, object owner)
        {
            Error error = new Error(err);
            this.AddMessage(error, contextName, owner);
        }
        
        public void AddWarning(string code)
        {
            Warning warning = new Warning(code);
            this.AddMessage(warning);
        }
        
        /// <summary>
        /// The description is set on the warning after construction instead of being passed as a
        /// description argument.
        /// </summary>
        public void AddWarning(string name, string description)
        {
            Warning warning = new Warning(name);
            warning.Description = description;
            this.AddMessage(warning);
        }
        public void AddWarning(string code, string contextName, object owner)
        {
            Warning warning = new Warning(code);
            this.AddMessage(warning, contextName, owner);
        }
        /// <summary>
        /// Adds an Information, unlike AddError, and sets its description directly.
        /// </summary>
        public void AddMessage(string name, string description)
        {
            Information information = new Information(name);
            information.Description = description;
            this.AddMessage(information);
        }
       
        /// <summary>
        /// Composes everything first, then removes and returns the messages whose context has this
        /// name, this exact owner object (matched by reference) and the calling thread. Messages
        /// with the same name and owner from other threads stay. Matches are copied to a separate
        /// list before removal, because removing while the lazy Where walks the live list would
        /// throw.
        /// </summary>
        public BaseMessageList TakeMessages(string contextName, object owner)
        {
            lock (this.syncLock)
            {
                //First, compose all messages.
                this.ComposeAllMessages();

                BaseMessageList messageList = new BaseMessageList();
                var resultItems = this.MessagesAndContexts.
                    Where(item =>
                    {
                        // Every entry added by this class has a non-null context, so item.Context
                        // can be read directly.
                        return item.Context.Name == contextName &&
                        object.ReferenceEquals(item.Context.Owner, owner) &&
                        item.Context.ThreadID == Thread.CurrentThread.ManagedThreadId;
                    });
                MessageAndContextList mcToRemove = new MessageAndContextList();
                foreach (MessageAndContext mc in resultItems)
                {
                    messageList.Add(mc.Message);
                    mcToRemove.Add(mc);
                }
                foreach (MessageAndContext mc in mcToRemove)
                {
                    this.MessagesAndContexts.Remove(mc);
                }

                return messageList;
            }
        }

        /// <summary>
        /// Works like the named overload but filters with StandardQuery. With no current context it
        /// takes every message from the calling thread; with one, it takes messages under that
        /// context or rooted in it, still only from the calling thread. Returned messages keep
        /// insertion order.
        /// </summary>
        public BaseMessageList TakeMessages()
        {
            lock (this.syncLock)
            {
                //First, compose all messages.
                this.ComposeAllMessages();

                BaseMessageList messageList = new BaseMessageList();
                var resultItems = this.MessagesAndContexts.Where(this.StandardQuery);
                MessageAndContextList mcToRemove = new MessageAndContextList();
                foreach (MessageAndContext mc in resultItems)
                {
                    messageList.Add(mc.Message);
                    mcToRemove.Add(mc);
                }
                foreach (MessageAndContext mc in mcToRemove)
                {
                    this.MessagesAndContexts.Remove(mc);
                }

                return messageList;
            }
        }

        /// <summary>
        /// Drops the messages of every context and thread without composing them; the current
        /// context stays open.
        /// </summary>
        public void ClearMessages()
        {
            lock (this.syncLock)
            {
                this.MessagesAndContexts.Clear();
            }
        }

        /// <summary>
        /// Retorna si cumple alguna de dos condiciones
        /// 1) No existe contexto de mensajes y el elemento es de hilo actual
        /// 2) Contexto actual es raiz del elemento, es el mismo que el elemento o es el mismo thread perteneciente al hilo actual
        /// </summary>
        private bool StandardQueryWithWarning(MessageAndContext item)
        {
            // Only errors, and warnings flagged TreatAsError, count; information and plain
            // warnings never match.
            var haveEffect = item.Message is Error || (item.Message is Warning && ((Warning)item.Message).TreatAsError);
            
            // Without a current context the thread decides. With one, only the context decides and
            // the thread is not checked.
            if (this.CurrentContext == null)
            {
                if (item.Context == null ||
                item.Context.ThreadID == Thread.CurrentThread.ManagedThreadId)
                {
                    return haveEffect;
                }
            }
            else
            {
                if (item.Context == null ||
                object.Equals(item.Context.RootContext, this.CurrentContext) ||
                object.Equals(item.Context, this.CurrentContext))
                {
                    return haveEffect;
                }
            };
            return false;
        }

        /// <summary>
        /// Retorna si cumple alguna de dos condiciones
        /// 1) No existe contexto de mensajes y el elemento es de hilo actual
        /// 2) Contexto actual es raiz del elemento, es el mismo que el elemento o es el mismo thread perteneciente al hilo actual
        /// </summary>
        private bool StandardQuery(MessageAndContext item)
        {
            // The context test comes first and the thread is then always checked, so a message
            // under the current context but added from another thread is not taken.
            if ((this.CurrentContext == null) ||
                (object.Equals(item.Context.RootContext, this.CurrentContext)) ||
                (object.Equals(item.Context, this.CurrentContext)))
            {
                if (item.Context != null)
                {
                    if (item.Context.ThreadID == Thread.CurrentThread.ManagedThreadId)
                        return true;
                }
                return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Uses StandardQueryWithWarning, so it also reports warnings treated as errors, and with
        /// an open context it ignores which thread added them.
        /// </summary>
        public bool ContainsErrors()
        {
            lock (this.syncLock)
            {
                //Among the new ones, are there errors?
                MessageAndContext mc = this.MessagesAndContexts.FirstOrDefault(this.StandardQueryWithWarning);

                return (mc != null);
            }
        }

        /// <summary>
        /// Applies the same context and thread rule as StandardQuery and matches only warnings with
        /// TreatAsError set. This differs from ContainsErrors, which skips the thread check when a
        /// context is open.
        /// </summary>
        public bool ContainsWarningsTreatAsError()
        {
            lock (this.syncLock)
            {
                //Among the new ones, are there warnings?
                MessageAndContext mc = this.MessagesAndContexts.FirstOrDefault(item =>
                {
                    if ((this.CurrentContext == null) ||
                        (object.Equals(item.Context.RootContext, this.CurrentContext)) ||
                        (object.Equals(item.Context, this.CurrentContext)))
                    {
                        if (item.Context.ThreadID == Thread.CurrentThread.ManagedThreadId)
                        {
                            return ((item.Message is Warning) && 
                                (((Warning)item.Message).TreatAsError));
                        }
                    }
                    return false;
                });

                return (mc != null);

            }
            
        }
    }
}
