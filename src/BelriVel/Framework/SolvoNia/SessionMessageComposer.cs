/*
 * Chains message composers, each tagged with a priority, application and licensor. The constructor
 * registers the framework composer at priority 0 with no application or licensor, and AddComposer
 * appends more. Each lookup filters and orders the composers for the session, then asks each in
 * turn whether it holds the key. The text comes from the first composer that does, or null when
 * none does.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.Authentication;


namespace BelriVel.Framework.SolvoNia
{
    /// <summary>
    /// A lower priority sorts first in SessionMessageComposer. An empty application or licensor
    /// makes the composer apply to every session.
    /// </summary>
    public class ComposerContext
    {
        public ComposerContext(Int32 priority, String application, String licensor)
        {
            Priority = priority;
            Application = application;
            Licensor = licensor;
        }
        public Int32? Priority { get; private set; }
        public String Application { get; private set; }
        public String Licensor { get; private set; }
    }

    sealed class ComposerAndContext
    {
        public ComposerAndContext(IMessageComposer composer, ComposerContext context)
        {
            Composer = composer;
            Context = context;
        }
        public IMessageComposer Composer { get; private set; }
        public ComposerContext Context { get; private set; }
    }

    public class SessionMessageComposer : IMessageComposer
    {
        /// <summary>
        /// A bag has no order, so the sorting in GetComposers alone decides which composer is asked
        /// first.
        /// </summary>
        private ConcurrentBag<ComposerAndContext> translators = new ConcurrentBag<ComposerAndContext>();

        public SessionMessageComposer()
        {
            translators.Add(new ComposerAndContext(new FrameworkMessageComposer(), new ComposerContext(0, null, null)));
        }

        public void AddComposer(IMessageComposer composer, ComposerContext composerContext)
        {
            translators.Add(new ComposerAndContext(composer, composerContext));
        }

        /// <summary>
        /// With BaseMessageComposer, each match costs two resource lookups: one in ContainsCode and
        /// one to build the text.
        /// </summary>
        public String GetDescriptionFromCode(String code, ISessionInfo sessionInfo, params string[] args)
        {
            IEnumerable<IMessageComposer> composers = GetComposers(sessionInfo);
            foreach (IMessageComposer composer in composers)
            {
                if (composer.ContainsCode(code, sessionInfo))
                {
                    return composer.GetDescriptionFromCode(code, sessionInfo, args);
                }
            }
            return null;
        }

        public virtual String GetDescriptionFromCodeReplacingCodes(String key, ISessionInfo sessionInfo, CodeValueCollection codeValueCollection)
        {
            IEnumerable<IMessageComposer> composers = GetComposers(sessionInfo);
            foreach (IMessageComposer composer in composers)
            {
                if (composer.ContainsCode(key, sessionInfo))
                {
                    return composer.GetDescriptionFromCodeReplacingCodes(key, sessionInfo, codeValueCollection);
                }
            }
            return null;
        }
        /// <summary>
        /// A composer is kept if its licensor or application is empty, or if either one matches the
        /// session; one match is enough. Ties on priority sort by application, then by licensor,
        /// with nulls first. So a custom composer at priority 0 for application "APP" is still
        /// asked after the framework one. The query is deferred and runs again on each call.
        /// </summary>
        IEnumerable<IMessageComposer> GetComposers(ISessionInfo sessionInfo)
        {
            return translators.Where(composerandContexItem =>
                String.IsNullOrEmpty(composerandContexItem.Context.Licensor) ||
                String.IsNullOrEmpty(composerandContexItem.Context.Application) ||
                (composerandContexItem.Context.Application == sessionInfo.System.ApplicationCode) || (composerandContexItem.Context.Licensor == sessionInfo.System.LicName)).
                OrderBy(composerandContexItem => composerandContexItem.Context.Priority).ThenBy(composerandContexItem => composerandContexItem.Context.Application).
                ThenBy(composerandContexItem => composerandContexItem.Context.Licensor).Select(composerandContexItem => composerandContexItem.Composer);
        }

        /// <summary>
        /// Runs only when the description is blank, so text already set is kept. The key is the
        /// name, or the code as a string when the name is null. If no composer holds the key, the
        /// description becomes null.
        /// </summary>
        public void ComposeMessageDescription(BaseMessage message, ISessionInfo sessionInfo)
        {
            if (String.IsNullOrWhiteSpace(message.Description))
            {
                if (message.UseCodeValueCollection)
                    message.SetLocalizedDescription(this.GetDescriptionFromCodeReplacingCodes(message.Name ?? message.Code.ToString(), sessionInfo,
                                                                                              message.CodesAndValues));
                else
                    message.SetLocalizedDescription(this.GetDescriptionFromCode(message.Name ?? message.Code.ToString(), sessionInfo, message.DescriptionArgs));
            }
        }

        public bool ContainsCode(String code, ISessionInfo sessionInfo)
        {
            IEnumerable<IMessageComposer> composers = GetComposers(sessionInfo);
            foreach (IMessageComposer composer in composers)
            {
                if (composer.ContainsCode(code, sessionInfo))
                    return true;
            }
            return false;
        }
    }
}
