/*
 * Keeps track of executor tabs. Each executor is stored by its Identity string together with its
 * current menu info, and a second map links the executor's QueryId to that Identity so an entry
 * can also be found by query. Add and Remove update both maps, and Clear empties both.
 * ExecutorTabCreationInfo is separate event data describing a tab to create.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Menu;

namespace BelriVel.Framework.Menu
{
    public class ExecutorTabInfo
    {
        private CurrentMenuInfo current;
        private IExecutorController executor;

        public CurrentMenuInfo Current
        {
            get { return current; }
            set { current = value; }
        }

        public IExecutorController Executor
        {
            get { return executor; }
            set { executor = value; }
        }

        public ExecutorTabInfo(CurrentMenuInfo current, IExecutorController executor)
        {
            this.current = current;
            this.executor = executor;
        }
    }

    public class ExecutorTabsInfo
    {
        private Dictionary<string, ExecutorTabInfo> info;
        private Dictionary<Guid, string> relation;

        public ExecutorTabsInfo()
        {
            info = new Dictionary<string, ExecutorTabInfo>();
            relation = new Dictionary<Guid, string>();
        }

        public Dictionary<string, ExecutorTabInfo> Info
        {
            get { return info; }
            private set { info = value; }
        }

        public Dictionary<Guid, string> Relation
        {
            get { return relation; }
            private set { relation = value; }
        }

        public bool Exist(string executorId)
        {
            return info.ContainsKey(executorId);
        }

        public bool Exist(Guid queryId)
        {
            // Both maps must agree: a QueryId whose Identity is no longer in info counts as
            // absent.
            return relation.ContainsKey(queryId) && Exist(relation[queryId]);
        }

        public ExecutorTabInfo GetExecutorInfo(string executorId)
        {
            return info[executorId];
        }

        /// <summary>
        /// Throws KeyNotFoundException if the QueryId is unknown or its Identity has no entry, so
        /// check Exist(Guid) first.
        /// </summary>
        public ExecutorTabInfo GetExecutorInfo(Guid queryId)
        {
            return GetExecutorInfo(relation[queryId]);
        }

        public void Add(CurrentMenuInfo current, IExecutorController executor)
        {
            // A duplicate QueryId throws before anything changes. A duplicate Identity throws
            // after relation already holds the new QueryId.
            relation.Add(executor.QueryId, executor.Identity);

            info.Add(executor.Identity, new ExecutorTabInfo(current, executor));
        }

        public void Remove(string executorId)
        {
            // Looks the entry up first to learn its QueryId, so the relation map can be cleaned
            // too. An unknown executorId throws here before either map changes.
            ExecutorTabInfo executorInfo = GetExecutorInfo(executorId);

            relation.Remove(executorInfo.Executor.QueryId);

            info.Remove(executorId);
        }

        public void Clear()
        {
            relation.Clear();
            info.Clear();
        }
    }

    public class ExecutorTabCreationInfo : EventArgs
    {
        private string identity;
        private string description;
        private object tag;

        public string Identity
        {
            get { return identity; }
            set { identity = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public ExecutorTabCreationInfo(
            string identity,
            string description,
            object tag
            )
        {
            Identity = identity;
            Description = description;
            Tag = tag;
        }
    }
}
