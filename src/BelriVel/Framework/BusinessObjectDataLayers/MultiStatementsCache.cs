/*
 * Caches statements in two levels, first by StatementOptions and then by table, with one
 * StatementsCache per options value. Every read, write and removal locks the outer dictionary, so
 * they run one at a time. The single-argument indexer is shorthand for StatementOptions.Standard.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;

using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.BusinessObjectDataLayers
{
    public class MultiStatementsCache<TStatement> where TStatement : GenericStatement
    {
        #region attributes
        private Dictionary<StatementOptions, StatementsCache<TStatement>> cache = new Dictionary<StatementOptions, StatementsCache<TStatement>>();
        #endregion

        #region public methods
        public void Remove(StatementOptions options)
        {
            lock (cache)
            {
                // Removing options that were never cached does nothing. Removing cached options
                // drops the statements of every table under them.
                if (cache.ContainsKey(options))
                {
                    cache.Remove(options);
                }
            }
        }
        #endregion

        #region properties
        public TStatement this[ITableDescriptorView table, StatementOptions options]
        {
            get
            {
                lock (cache)
                {
                    if (cache.ContainsKey(options))
                    {
                        StatementsCache<TStatement> value = cache[options];
                        TStatement retValue = value[table];
                        return retValue;
                    }
                    // When nothing is cached for these options, the getter returns null rather
                    // than throwing.
                    return null;
                }
            }
            set
            {
                lock (cache)
                {
                    if (!cache.ContainsKey(options))
                    {
                        // Inner caches are created on the first write, so a read for options that
                        // have never been written returns null.
                        cache.Add(options, new StatementsCache<TStatement>());
                    }
                    cache[options][table] = value;
                }
            }
        }
        public TStatement this[ITableDescriptorView table]
        {
            get
            {
                return this[table, StatementOptions.Standard];
            }
            set
            {
                this[table, StatementOptions.Standard] = value;
            }
        }
        #endregion
    }

}
