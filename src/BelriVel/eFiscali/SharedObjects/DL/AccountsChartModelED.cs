/*
 * Data layer for the accounts chart model entity. The generic base class provides the standard
 * persistence, and this class adds one bulk delete that removes every stored model of a company
 * group in a single statement, inside the caller's transaction.
 */
namespace BelriVel.eFiscali.SharedObjects.DL
{
    public class AccountsChartModelDL :
        BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<BelriVel.eFiscali.SharedObjects.DL.AccountsChartModelDataSet, BelriVel.eFiscali.SharedObjects.ED.AccountsChartModelED>
    {
        #region Public Methods

        /// <summary>
        /// Builds a DELETE against the entity's table, keeps only rows whose CompanyGroupCode
        /// equals removeParams.CompanyGroupCode, and runs it in the caller's transaction. The
        /// affected row count is not returned. For example, group "G1" holding models "M1" and "M2"
        /// loses both, since the filter ignores ModelCode.
        /// </summary>
        public void RemoveAll(
            BelriVel.Framework.Connections.Connection connection,
            BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            BelriVel.eFiscali.SharedObjects.BS.RemoveAllAccountsChartModelParams removeParams)
        {
            // The definition is loaded only to find the table alias, so no transaction is needed
            // for it.
            Framework.BaseBusiness.EntityDefinition entityDefinition = base.GetEntityDefinition(infoSystem, connection, (BelriVel.Framework.GenericDataProvider.GenericTransaction)null, BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.OnlyForLoad);
            // Only the first table of the definition is targeted by the delete.
            Framework.BusinessDescriptors.ITableDescriptorView table = entityDefinition.Tables[0];
            Framework.DataProvider.AlrilixCommand cmd = new Framework.DataProvider.AlrilixCommand();
            try
            {
                Framework.SqlDom.DeleteStatement sql = new BelriVel.Framework.SqlDom.DeleteStatement(((BelriVel.Framework.Descriptors.IBaseElementDescriptor)table).Alias);
                sql.ClausesList.AddCompareToValue(BelriVel.Framework.SqlDom.BinaryLogicalOperators.And, "CompanyGroupCode", BelriVel.Framework.SqlDom.CompareOperators.Equal, removeParams.CompanyGroupCode);

                cmd.SetStatement(sql, connection);
                // The caller owns the transaction, so commit or rollback of this delete is left to
                // it.
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // On failure the command is released, and the bare throw rethrows the original
                // exception with its stack trace.
                if (cmd != null) { cmd.Dispose(); }
                throw;
            }
        }

        #endregion

        #region Constructors

        public AccountsChartModelDL(BelriVel.eFiscali.SharedObjects.ED.AccountsChartModelED entity)
            : base(entity)
        {
        }

        public AccountsChartModelDL()
        {
        }

        #endregion
    }
}
