using System.Data.Common;

using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Business.DataProvider;

namespace BelriVel.Framework.Business.ALRILIXDataProvider
{
    /// <summary>
    /// Provides means to retrieve a stream of data rows from a database.
    /// </summary>
    public sealed class SelectDescriptorReader : AlrilixDataReader
    {
        /// <summary>
        /// Creates a new instance of the SelectDescriptorReader class.
        /// </summary>
        internal SelectDescriptorReader(DbDataReader netDataReader)
            : base(netDataReader)
        {
        }

        /// <summary>
        /// Gets the column ordinal, given the table alias and the field.
        /// </summary>
        /// <param name="tableAlias">The table alias.</param>
        /// <param name="field">The field descriptor.</param>
        /// <returns>The zero based column ordinal.</returns>
        public int GetOrdinal(string tableAlias, GenericFieldDescriptor field)
        {
            return base.GetOrdinal(SelectDescriptorDataUtilities.CreateUniqueAlias(tableAlias, field));
        }

        public int GetOrdinal(IBaseTableDescriptor tableDescriptor, GenericFieldDescriptor field)
        {
            return base.GetOrdinal(SelectDescriptorDataUtilities.CreateUniqueAlias(tableDescriptor.LocalAlias, field));
        }

        /// <summary>
        /// Gets the column with the specified name.
        /// </summary>
        /// <remarks>
        /// This property allows access to column values via subscript. For example, 
        /// reader["EMPLOYEE_CODE"] returns the value of the EMPLOYEE_CODE column in the current row of the AlrilixDataReader.
        /// </remarks>
        public object this[string tableAlias, GenericFieldDescriptor field]
        {
            get
            {
                return this[SelectDescriptorDataUtilities.CreateUniqueAlias(tableAlias, field)];
            }
        }

        public object this[IBaseTableDescriptor descriptor, GenericFieldDescriptor field]
        {
            get
            {
                return this[descriptor.LocalAlias, field];
            }
        }
    }
}
