/*
 * Data layer for company groups built on BusinessObjectDataLayer. One method reads every
 * CompanyGroupCode from the CompanyGroup table into a read-only list and manages the connection
 * itself. Another deletes the rows of the entity's first table that carry a given group code,
 * inside a transaction supplied by the caller. The constructors pass an optional entity to the
 * base class.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Descriptors;

using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Authentication;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SharedObjects.DL
{
    public class CompanyGroupDL : BusinessObjectDataLayer<CompanyGroupDataSet, CompanyGroupED>
    {
        /// <summary>
        /// Opens the connection itself and closes it in finally even when the read fails, so a
        /// connection the caller had opened ends up closed. Codes come back in reader order as a
        /// read-only list.
        /// </summary>
        public ReadOnlyCollection<string> GetAllCompanyGroupCode(Connection connection)
        {
            List<string> l = new List<string>();

            SelectStatement statement = new SelectStatement();
            statement.SelectsList.AddField("CompanyGroup", "CompanyGroupCode");
            statement.FromsList.AddElement("CompanyGroup");

            AlrilixCommand command = new AlrilixCommand();
            command.SetStatement(statement, connection);
            AlrilixDataReader reader = null;

            try
            {
                connection.Open();

                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    l.Add((string)reader["CompanyGroupCode"]);
                }
            }
            finally
            {
                if (reader != null)
                    reader.Close();

                command.Dispose();
                connection.Close();
            }

            return l.AsReadOnly();
        }

        /// <summary>
        /// Deletes every row of the entity definition's first table whose CompanyGroupCode equals
        /// the given code, as one statement inside the caller's transaction. The connection is
        /// neither opened nor closed here, and committing is left to the caller.
        /// </summary>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
            RemoveAllCompanyGroupParams removeParams)
        {
            AlrilixCommand cmd = new AlrilixCommand();

            try
            {
                // The full entity definition supplies the table alias, so the delete targets the
                // table named by the descriptor.
                EntityDefinition entityDefnFull = base.GetEntityDefinition(infoSystem, connection, null, EntityDefinitionStatus.Full);
                ITableDescriptorView ted = entityDefnFull.Tables[0];

                DeleteStatement deleteStatement = new DeleteStatement(ted.Alias);
                deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode",
                    CompareOperators.Equal, removeParams.CompanyGroupCode);

                cmd.SetStatement(deleteStatement, connection);
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                if (cmd != null)
                    cmd.Dispose();

                throw ex;
            }
        }

        /// <summary>
        /// Binds the data layer to an existing entity through the base class.
        /// </summary>
        public CompanyGroupDL(CompanyGroupED entity)
            : base(entity)
        {
        }

        public CompanyGroupDL()
        {
        }
    }
}
