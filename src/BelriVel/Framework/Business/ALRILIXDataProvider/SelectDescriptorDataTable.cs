/*
 * A table whose rows are SelectDescriptorDataRow objects, reachable by position through a typed
 * indexer.
 */
using System.Data;
using System.Security.Permissions;

using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    /// <summary>
    /// Represents a table of in-memory data.
    /// </summary>    
    public sealed class SelectDescriptorDataTable : AlrilixDataTable
    {    
        public new SelectDescriptorDataRow this[int index]
        {
            get
            {
                return (SelectDescriptorDataRow)Rows[index];
            }
        }
        /// <summary>
        /// Every row the table creates goes through this builder, which is what makes the cast in
        /// the indexer hold.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SelectDescriptorDataRow(builder);
        }
    }
}
