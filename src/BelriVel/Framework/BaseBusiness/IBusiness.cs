using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Specializer;

namespace BelriVel.Framework.BaseBusiness
{
    /// <summary>
    /// Interface definition thet contemplate specific method of each generic business operation usually
    /// refers to documental item.
    /// </summary>
    public interface IBusiness<TDataSet> : IValidator<TDataSet> where TDataSet : AlrilixDataSet, new()
    {
        /// <summary>
        /// Gets the document currency field.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        /// <param name="tableDescriptorAlias">The table descriptor alias.</param>
        /// <param name="fieldAlias">The field alias.</param>
        void GetDocumentCurrencyField(Connection connection, InfoSystem infoSystem, out string tableDescriptorAlias, out string fieldAlias);
        /// <summary>
        /// Gets the state of the specified field.
        /// </summary>
		FieldStates GetFieldState(string tableName, AlrilixDataRow row, string fieldName, Connection connection, InfoSystem infoSystem, TDataSet dataset, BaseSpecializer specializer, GenericTransaction transaction);
    }
}
