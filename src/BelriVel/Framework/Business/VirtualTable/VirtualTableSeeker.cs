using System;
using System.Collections.Generic;
using System.Data.EADynamicTables;

namespace BelriVel.Framework.Business.VirtualTable
{
    /// <summary>
    /// Argument aggregator used when finding or creating virtual table.
    /// </summary>
    public class VirtualTableSeekerArgs
    {
        /// <summary>
        /// Name of business.
        /// </summary>
        public string BusinesName;
        /// <summary>
        /// Name of Table.
        /// </summary>
        public string TableName;
    }

    /// <summary>
    /// Default virtual table seeker implementation. 
    /// </summary>
    public class VirtualTableSeeker : IVirtualTableSeeker
    {
        /// <summary>
        /// Creates the name of the virtual table.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>
        /// Returns virtual table name.
        /// </returns>
        public virtual IList<string> CreateVirtualTableName(AlrilixAppSession session, VirtualTableSeekerArgs args)
        {
            var list = new List<string>();            
            // For BusinesName "Sales" and TableName "Order" this yields "[Sales_Order]"; the
            // brackets are part of the name that is looked up.
            list.Add(string.Format("[{0}_{1}]", args.BusinesName, args.TableName));
            return list;
        }

        /// <summary>
        /// Finds the virtual table ID.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="args">The args.</param>
        /// <returns>
        /// Returns list of virtual table ID.
        /// </returns>
        public virtual IList<int> FindVirtualTableId(AlrilixAppSession session, VirtualTableSeekerArgs args)
        {
            var list = new List<int>();
            // Names are looked up in the order CreateVirtualTableName returns them, including any
            // override that returns several candidates.
            foreach (var virtualTableName in CreateVirtualTableName(session, args))
            {
                int virtualTableId = EADynTable<Guid>.FindTableId(session,
                    virtualTableName);
                // -1 means no table has that name; such names are dropped, so the result can be
                // empty or shorter than the name list.
                if (virtualTableId != -1)
                {
                    list.Add(virtualTableId);
                }
            }
            return list;
        }
    }
}
