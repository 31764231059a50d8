/*
 * Keeps one serialized copy of a statement for each table view. The setter binary-serializes the
 * statement into a memory stream kept for that table. The getter deserializes a new object on
 * every call, so callers can change what they get without altering the cached copy. Both accessors
 * lock the dictionary, which also serializes use of the shared formatter.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.BusinessObjectDataLayers
{
	internal class StatementsCache<TStatement> where TStatement : GenericStatement
    {
        private BinaryFormatter formatter = new BinaryFormatter();
        private Dictionary<ITableDescriptorView, MemoryStream> cache = new Dictionary<ITableDescriptorView, MemoryStream>();

        public TStatement this[ITableDescriptorView table]
        {
            get
            {
                lock (cache)
                {
                    if (cache.ContainsKey(table))
                    {
                        // The stream is rewound because the previous read or write left its
                        // position at the end.
                        this.cache[table].Position = 0;
                        return (TStatement)this.formatter.Deserialize(cache[table]);
                    }
                    else
                    {
                        // A cache miss returns null rather than throwing.
                        return null;
                    }
                }
            }
            set
            {
                lock (this.cache)
                {
                    MemoryStream ms = null;
                    if (cache.ContainsKey(table))
                    {
                        ms = this.cache[table];
                    }
                    else
                    {
                        ms = new MemoryStream();
                        this.cache.Add(table, ms);
                    }
                    // A replaced entry is written from the start of the same stream, and the
                    // getter reads a single object from position 0.
                    ms.Position = 0;
                    this.formatter.Serialize(ms, value);
                }
            }
        }
    }
}
