/*
 * Wraps LookUpSerializator for two kinds of stored links: a field to a query (a Guid) and a field
 * to a linked form (a string). The get methods pick the most relevant stored candidate, and the
 * set methods store a link or delete an existing one when the value is empty.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.LookUp
{
    public class LookUpManager
    {
        private Connection connection;
        private InfoSystem infoSystem;
        private LookUpSerializator lookUpSerializator;

        public LookUpManager(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.lookUpSerializator = new LookUpSerializator(connection, infoSystem);
        }

        /// <summary>
        /// Starting from -1 with a strict comparison means the first candidate wins among equal
        /// relevances, and candidates with relevance -1 or lower are never chosen. Example:
        /// relevances 0, 2, 2 select the second entry.
        /// </summary>
        public Guid GetQueryId(LookUpSerializatorQueryLookUpInfo info)
        {
            int relevance = -1;
            LookUpSerializatorQueryLookUpInfo selection = null;
            foreach (LookUpSerializatorQueryLookUpInfo info1 in lookUpSerializator.Deserialize(info))
            {
                if (relevance < info1.Relevance)
                {
                    selection = info1;
                    relevance = info1.Relevance;
                }
            }
            if (selection != null)
                return selection.Data;
            return Guid.Empty;
        }
        /// <summary>
        /// Empty Data means removal, done only when Version is set (the link was stored before);
        /// empty Data without a version does nothing.
        /// </summary>
        public void SetQueryId(LookUpSerializatorQueryLookUpInfo info)
        {
            Guid empty = Guid.Empty;
            if (empty.Equals(info.Data))
            {
                if (info.Version != null)
                {
                    lookUpSerializator.Remove(info);
                }
            }
            else
            {
                lookUpSerializator.Serialize(info);
            }
        }
        public LookUpSerializatorQueryLookUpInfo[] GetQueries(LookUpSerializatorQueryLookUpInfo info)
        {
            return lookUpSerializator.Deserialize(info);
        }

       
        /// <summary>
        /// Uses the same selection rule as GetQueryId and returns String.Empty when no candidate
        /// qualifies.
        /// </summary>
        public string GetFormId(LookUpSerializatorLinkedFormInfo info)
        {
            int relevance = -1;
            LookUpSerializatorLinkedFormInfo selection = null;
            foreach (LookUpSerializatorLinkedFormInfo info1 in this.lookUpSerializator.Deserialize(info))
            {
                if (relevance < info1.Relevance)
                {
                    selection = info1;
                    relevance = info1.Relevance;
                }
            }
            if (selection != null)
                return selection.Data;
            return String.Empty;

        }
        /// <summary>
        /// When ValueChecker reports the form id as empty, an existing link (one with a version) is
        /// removed; otherwise the link is stored.
        /// </summary>
        public void SetFormId(LookUpSerializatorLinkedFormInfo info)
        {
            if (ValueChecker.IsNullOrEmpty(info.Data))
            {
                if (info.Version != null)
                    lookUpSerializator.Remove(info);
            }
            else lookUpSerializator.Serialize(info);
        }
        public LookUpSerializatorLinkedFormInfo[] GetForms(LookUpSerializatorLinkedFormInfo info)
        {
            return lookUpSerializator.Deserialize(info);
        }
        public List<LookUpSerializatorListElement> GetQueries(string businessName)
        {
            return lookUpSerializator.GetQueryList(businessName);
        }
        
    }
}
