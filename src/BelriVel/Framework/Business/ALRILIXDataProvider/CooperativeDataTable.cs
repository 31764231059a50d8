using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.CooperativeStatement;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    /// <summary>
    /// This class extends the AlrilixDataTable to add "node" and "field" parameters
    /// to the access methods. It is needed by cooperative statement mode.
    /// </summary>
    public class CooperativeDataTable: AlrilixDataTable
    {
        /// <summary>
        /// Indexer, which returns a modified DataRow object.
        /// </summary>
        /// <param name="index">the row index</param>
        /// <returns></returns>
        public new CooperativeDataRow this[int index]
        {
            get
            {
                // This cast holds because NewRowFromBuilder below creates every row of this table
                // as a CooperativeDataRow. An index outside the row collection throws rather than
                // returning null.
                return (CooperativeDataRow)Rows[index];
            }
        }

        /// <summary>
        /// Creates a new AlrilixDataRow object from the DataRowBuilder input parameter.
        /// The Type of the object is "CooperativeDataRow".
        /// </summary>
        /// <param name="builder"></param>
        /// <returns></returns>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // DataTable creates its rows through this method, so overriding it makes every row in
            // this table a CooperativeDataRow.
            return new CooperativeDataRow(builder);
        }
    }

    /// <summary>
    /// This class extends the AlrilixDataRow to add "node" and "field" parameters
    /// to the access methods. It is needed by cooperative statement mode.
    /// </summary>
    public class CooperativeDataRow: AlrilixDataRow
    {
        private CooperativeDataTable dataTable;

        /// <summary>
        /// Classic constructor
        /// </summary>
        /// <param name="rb"></param>
        protected internal CooperativeDataRow(DataRowBuilder rb)
            :base(rb)
        {
            // Table refers to the table that created the row. The cast succeeds when that table is
            // a CooperativeDataTable, as it is for rows made by NewRowFromBuilder.
            dataTable=(CooperativeDataTable)this.Table;
        }

        /// <summary>
        /// This constructor needs the two handlers needed for typeconversion.
        /// </summary>
        /// <param name="rb"></param>
        /// <param name="typeConverterAliasHandler"></param>
        /// <param name="typeConverterIndexHandler"></param>
        protected internal CooperativeDataRow(DataRowBuilder rb, AlrilixDataUtilities.TypeConverterAliasHandler typeConverterAliasHandler, AlrilixDataUtilities.TypeConverterIndexHandler typeConverterIndexHandler)
            :base(rb)
        {
        }

        /// <summary>
        /// This is a modified version of the indexer, with the cooperative node
        /// and field arguments.
        /// </summary>
        public object this[CooperativeNodeBase node, GenericFieldDescriptor field]
        {
            get
            {
                // The node maps the field to the key used by the base indexer. The same field can
                // land on different columns for different nodes.
                return this[node[field]];
            }
            set
            {
                // The value goes through the base indexer, so the row's usual change tracking
                // applies to it.
                this[node[field]] = value;
            }
        }

        /// <summary>
        /// Thisis a modified version of the indexer, requested by cooperative access.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="field"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public object this[CooperativeNodeBase node, GenericFieldDescriptor field, DataRowVersion version]
        {
            get
            {
                // The version is passed through, so this can read the original, current or
                // proposed value of the mapped column.
                return this[node[field], version];
            }
        }
    }
}
