using System.Data.Common;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    /// <summary>
    /// This class extends the AlrilixDataReader to add "node" and "field" parameters
    /// to the access methods. It is needed by cooperative statement mode.
    /// </summary>
    public class CooperativeDataReader : AlrilixDataReader
    {
        /// <summary>
        /// Both handlers are assigned only by the three-argument constructor. Readers built with
        /// the single-argument one, as CooperativeCommand does, keep them null.
        /// </summary>
        private readonly AlrilixDataUtilities.TypeConverterAliasHandler typeConverterAliasHandler;
        private readonly AlrilixDataUtilities.TypeConverterIndexHandler typeConverterIndexHandler;

        /// <summary>
        /// The base constructor wraps the given reader. No handlers are set here.
        /// </summary>
        internal CooperativeDataReader(DbDataReader netDataReader)
            : base(netDataReader)
        {
        }

        /// <summary>
        /// This constructor needs the two handlers needed for typeconversion.
        /// </summary>
        /// <param name="dataReader"></param>
        /// <param name="typeConverterAliasHandler"></param>
        /// <param name="typeConverterIndexHandler"></param>
        internal CooperativeDataReader(DbDataReader dataReader, AlrilixDataUtilities.TypeConverterAliasHandler typeConverterAliasHandler, AlrilixDataUtilities.TypeConverterIndexHandler typeConverterIndexHandler)
            : this(dataReader)
        {
            // These assignments run after the chained constructor, so the wrapped reader is
            // already in place.
            this.typeConverterAliasHandler = typeConverterAliasHandler;
            this.typeConverterIndexHandler = typeConverterIndexHandler;
        }

        /// <summary>
        /// This is the modified indexer which needs nodes and fields to be passecd
        /// as arguments.
        /// </summary>
        public object this[CooperativeStatement.CooperativeNodeBase node, BusinessDescriptors.GenericFieldDescriptor field]
        {
            get
            {
                // node[field] turns the field into the key the base indexer expects. The node
                // therefore decides which column a field reads.
                return this[node[field]];
            }
        }
        #region Property access

        private AlrilixDataUtilities.TypeConverterAliasHandler TypeConverterAliasHandler
        {
            get
            {
                return typeConverterAliasHandler;
            }
        }

        private AlrilixDataUtilities.TypeConverterIndexHandler TypeConverterIndexHandler
        {
            get
            {
                return typeConverterIndexHandler;
            }
        }

        #endregion
    }
}
