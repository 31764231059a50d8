/*
 * Stores and reloads a form's process links in one table, keyed by application code, company and
 * form id. Saving deletes every row for that key, then inserts one row per item holding its leaf
 * code and serialized parameters; all of this work is passed to ExecuteInTransaction. Loading
 * selects those rows and rebuilds a ProcessLinker, resolving each leaf code through the linker and
 * restoring parameter aliases. The nested key type names the key columns. The stateless serializer
 * takes a connection and info system on every call, while the bound serializer and the manager fix
 * both once.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.BasePresentations
{
    internal class ProcessLinkerManager
    {
        #region Field names

        private const string FW_ProcessLinkerItem = "FW_ProcessLinkerItem";
        private const string ApplicationCodeColumn = "ApplicationCode";
        private const string CompanyCodeColumn = "CompanyCode";
        private const string FormIdColumn = "FormId";
        private const string ProcessIdColumn = "ProcessId";
        private const string ParametersColumn = "Parameters";

        #endregion

        /// <summary>
        /// Business key whose named entries match the key column names, so GetInsertStatement can
        /// copy them straight into columns.
        /// </summary>
        public class ProcessLinkerItemKey : BaseBusinessKey
        {
            
            public ProcessLinkerItemKey() : base("ProcessLinkerItemKey")
            {
            }

            public ProcessLinkerItemKey(BaseBusinessKey businessKey) : base(businessKey)
            {
            }

            /// <summary>
            /// CompanyCode receives whatever the caller passes; the manager and the serializer pass
            /// the info system's CompanyName.
            /// </summary>
            public ProcessLinkerItemKey(string applicationCode, string companyCode, string formId) : this()
            {
                ApplicationCode = applicationCode;
                CompanyCode = companyCode;
                FormId = formId;
            }

            public string ApplicationCode
            {
                get { return ((string)this[ApplicationCodeColumn]); }
                set { this[ApplicationCodeColumn] = value; }
            }

            public string CompanyCode
            {
                get { return ((string)this[CompanyCodeColumn]); }
                set { this[CompanyCodeColumn] = value; }
            }

            public string FormId
            {
                get { return ((string)this[FormIdColumn]); }
                set { this[FormIdColumn] = value; }
            }
        }

        /// <summary>
        /// Does the database work with a connection and info system given on every call;
        /// ProcessLinkerSerializer binds both once.
        /// </summary>
        internal abstract class ProcessLinkerSerializerStateless : SerializatorBase
        {
            public void Serialize(
                Connection connection,
                InfoSystem infosystem,
                ProcessLinker processLinker)
            {
                // With no connection or no info system, nothing is written and no error is raised.
                if (connection != null && infosystem != null)
                {
                    ExecuteInTransaction(
                        connection,
                        infosystem,
                        InternalSerialize, processLinker);
                }
            }

            protected virtual object InternalSerialize(
                Connection connection,
                InfoSystem infoSystem,
                GenericTransaction trx,
                params object[] args)
            {
                // The single argument is the linker passed through ExecuteInTransaction; any other
                // argument count writes nothing.
                if (args.Length == 1)
                {
                    var processLinker = (ProcessLinker) args[0];
                    var key = new ProcessLinkerItemKey(infoSystem.ApplicationCode, infoSystem.CompanyName, processLinker.FormId);
                    // Deleting every row for the key first makes each save a full replace. Items
                    // removed from the linker disappear, and saving again does not duplicate rows.
                    var statement = GetDeleteStatement(key);
                    ExecuteStatement(connection.InternalSystemConnection, trx, statement);
    
                    foreach (var item in processLinker.Items)
                    {
                    // Writes one row per item: the key columns, the leaf code as ProcessId, and
                    // the parameters as a string such as "P1|Amount&P2|Date".
                    var insertStatement = GetInsertStatement(key, item.LeafCode, item.Parameters.ToString());
                    ExecuteStatement(connection.InternalSystemConnection, trx, insertStatement);
                }
                }

                return null;
            }

            private static InsertStatement GetInsertStatement(BaseBusinessKey key, Guid formId, string parameters)
            {
                var insertStatement = new InsertStatement(FW_ProcessLinkerItem);

                // Each named entry the key enumerates becomes a column holding its value, so the
                // row carries the same key values the delete matched.
                foreach (string keyItem in key)
                {
                    insertStatement.InsertsList.SetValueToField(keyItem, key[keyItem]);
                }

                // The Guid passed in is the item's LeafCode.
                insertStatement.InsertsList.SetValueToField(ProcessIdColumn, formId);
                insertStatement.InsertsList.SetValueToField(ParametersColumn, parameters);
                return insertStatement;
            }

            private static DeleteStatement GetDeleteStatement(ProcessLinkerItemKey key)
            {
                var statement = new DeleteStatement(FW_ProcessLinkerItem);

                // The first clause is added with None and the next two with And, so only rows
                // matching all three key values are removed.
                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ApplicationCodeColumn, 
                    CompareOperators.Equal, key.ApplicationCode);

                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, CompanyCodeColumn, 
                    CompareOperators.Equal, key.CompanyCode);

                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, FormIdColumn, 
                    CompareOperators.Equal, key.FormId);
                return statement;
            }

            private static SelectStatement GetSelectStatement(ProcessLinkerItemKey key)
            {
                // Reads only the parameters and the process id, because the key columns are
                // already known from the key.
                var statement = new SelectStatement();

                statement.FromsList.AddElement(FW_ProcessLinkerItem);
                statement.SelectsList.AddField(FW_ProcessLinkerItem, ParametersColumn);
                statement.SelectsList.AddField(FW_ProcessLinkerItem, ProcessIdColumn);

                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, ApplicationCodeColumn,
                    CompareOperators.Equal, key.ApplicationCode);

                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, CompanyCodeColumn,
                    CompareOperators.Equal, key.CompanyCode);

                statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, FormIdColumn,
                    CompareOperators.Equal, key.FormId);
                return statement;
            }

            public ProcessLinker Deserialize(
                Connection connection,
                InfoSystem infosystem,
                ProcessLinkerItemKey key)
            {
                ProcessLinker result = null;

                // Returns null when the connection or the info system is missing.
                if (connection != null && infosystem != null)
                {
                    result = (ProcessLinker)ExecuteOffTransaction(
                        connection,
                        infosystem,
                        InternalDeserialize, key);
                }

                return result;
            }

            protected ProcessLinker InternalDeserialize(
                Connection connection,
                InfoSystem infoSystem,
                GenericTransaction trx,
                params object[] args)
            {
                if (args.Length == 1)
                {
                    var key = (ProcessLinkerItemKey) args[0];
                    // A fresh linker is built, so its leaves and parameters reflect the current
                    // menu data rather than the stored rows.
                    var result = new ProcessLinker(connection, infoSystem, key.FormId);
                    var selectStatement = GetSelectStatement(key);

                    foreach (var reader in ExecuteIteratorDataReader(connection.InternalSystemConnection, trx,
                                                                     selectStatement))
                    {
                        // A row whose leaf no longer exists makes AddItem return null and is
                        // skipped. A repeated ProcessId returns the existing item, and that item's
                        // parameters are filled again.
                        var item = result.AddItem((Guid)(AlrilixGuid)reader[ProcessIdColumn]);
                        if (item != null)
                        {
                            // Stored aliases are applied to parameters rebuilt from the leaf's
                            // current query, so only ids still present keep their alias.
                            item.Parameters.FillParameters((string)reader[ParametersColumn]);
                        }
                    }

                    return result;
                }
                // Any argument count other than one yields null instead of a linker.
                return null;

            }

        }

        /// <summary>
        /// Holds the connection and info system, so callers pass only the linker or the key.
        /// </summary>
        internal class ProcessLinkerSerializer : ProcessLinkerSerializerStateless
        {
            private readonly Connection connection;
            private readonly InfoSystem infosystem;

            public ProcessLinkerSerializer(
                Connection connection,
                InfoSystem infosystem)
            {
                this.connection = connection;
                this.infosystem = infosystem;
            }

            public void Serialize(ProcessLinker processLinker)
            {
                Serialize(connection, infosystem, processLinker);
            }

            public ProcessLinker Deserialize(ProcessLinkerItemKey key)
            {
                return Deserialize(connection, infosystem, key);
            }
        }

        private readonly ProcessLinkerItemKey key;
        private readonly Connection connectionInstance;
        private readonly InfoSystem infoSystemInstance;
        private readonly ProcessLinkerSerializer serializer;

        public ProcessLinkerManager(Connection connection, InfoSystem infosystem, string formId)
        {
            infoSystemInstance = infosystem;
            connectionInstance = connection;
            serializer = new ProcessLinkerSerializer(connectionInstance, infoSystemInstance);
            // The key is fixed at construction, so Load always reads the rows for the form id this
            // manager was created with.
            key = new ProcessLinkerItemKey(infosystem.ApplicationCode, infosystem.CompanyName, formId);
        }

        public void Save(ProcessLinker processLinker)
        {
            serializer.Serialize(processLinker);
        }

        /// <summary>
        /// Builds a manager for the form and returns its loaded linker, which is null when the
        /// connection or the info system is missing.
        /// </summary>
        public static ProcessLinker CreateProcessLinker(Connection connection, InfoSystem infoSystem, string formId)
        {
            var processLinkerManager = new ProcessLinkerManager(connection, infoSystem, formId);
            return processLinkerManager.Load();
        }

        public ProcessLinker Load()
        {
            return serializer.Deserialize(key);
        }

    }
}
