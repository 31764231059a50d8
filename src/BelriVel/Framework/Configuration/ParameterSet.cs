/*
 * Thread-safe map from company code to the per-company item. A reader-writer lock lets lookups run
 * concurrently while writes stay exclusive.
 */
using System.Collections.Generic;
using System.Threading;

namespace BelriVel.Framework.Configuration
{
    internal class ParameterSet<T> where T : ParameterItem<T>
    {
        public ParameterSet()
        {
            this.data = new Dictionary<string, T>();
        }

        private Dictionary<string, T> data;
        private readonly ReaderWriterLock syncRoot = new ReaderWriterLock();

        public T this[string companyCode]
        {
            get
            {
                T item = null;
                // A timeout of -1 waits without limit. An unknown code yields null, which Instance
                // treats as not created yet.
                syncRoot.AcquireReaderLock(-1);
                if (data.ContainsKey(companyCode))
                    item = data[companyCode];
                syncRoot.ReleaseReaderLock();
                return item;
            }
            set
            {
                syncRoot.AcquireWriterLock(-1);
                // Adds or overwrites, so the last writer for a code wins.
                if (!data.ContainsKey(companyCode))
                    data.Add(companyCode, value);
                else
                    data[companyCode] = value;
                syncRoot.ReleaseWriterLock();
            }
        }
    }
}
