/*
 * Data layer for balance sheet models. CustomizeConfiguredDataSet gives new BalanceSheetModel rows
 * their default settings. OpenBalanceSheetModelHeadingIterator, together with MoveNext, Current
 * and CloseIterator, forms a cursor over one model's heading rows held in an instance field, so
 * those three members work only after the open call. SumOfLevelsCharactersNumber and
 * IsModelLinkedAsXBRL each run one aggregate query. RemoveAll deletes a company group's rows from
 * four tables within a single transaction.
 */
using System;
using BelriVel.Framework;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Specializer;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

namespace BelriVel.eFiscali.XBRL.DL
{
    public class BalanceSheetModelDL : BusinessObjectDataLayer<BalanceSheetModelDataSet, BalanceSheetModelED>
    {

        /// <summary>
        /// These constants are written as column defaults by CustomizeConfiguredDataSet.
        /// </summary>
        public const int i_MaxNumberOfLevelsDefaultValue = 6;
        public const int i_MaxCharacterNumberDefaultValue = 9;
        public const int i_ElementaryLevelsNumberDefaultValue = 1;
        public const int i_HeadingCharacterDimensionDefaultValue = 10;
        public const string s_HeadingCharacterTypeDefaultValue = "Arial";

        public const int i_FootCharacterDimensionDefaultValue = 10;
        public const string s_FootCharacterTypeDefaultValue = "Arial";

        public const string s_LevelCharacterTypeDefaultValue = "Arial";

        /// <summary>
        /// Heading cursor: it is null until OpenBalanceSheetModelHeadingIterator runs, so calling
        /// MoveNext, Current or CloseIterator before that throws NullReferenceException.
        /// </summary>
        private DataAccessIteratorObject iterator = null;

        public BalanceSheetModelDL(BalanceSheetModelED entity)
            : base(entity)
        {
        }

        public BalanceSheetModelDL()
        {
        }

        /// <summary>
        /// Returns false once no heading rows remain.
        /// </summary>
        public bool MoveNext()
        {
            return iterator.MoveNext();
        }

        /// <summary>
        /// The row under the heading cursor, meaningful only after MoveNext has returned true.
        /// </summary>
        public AlrilixDataReader Current
        {
            get
            {
                return iterator.Current;
            }
        }

        public void CloseIterator()
        {
            iterator.Close();
        }

        /// <summary>
        /// Each call assigns a new cursor to the iterator field, and MoveNext, Current and
        /// CloseIterator then act on that newest cursor.
        /// </summary>
        public void OpenBalanceSheetModelHeadingIterator(Connection connection, string balanceSheetModelCode, string companyGroupCode)
        {

            SelectStatement iteratorStatement = new SelectStatement();
            iteratorStatement.SelectsList.AddAllField("BalanceSheetModelHeading");
            iteratorStatement.FromsList.AddElement("BalanceSheetModelHeading");

            ClauseList clauses = new ClauseList();
            // All columns of BalanceSheetModelHeading are read for the single model identified by
            // the model code and the company group code together.
            clauses.AddCompareToValue(BinaryLogicalOperators.IsStart, "BalanceSheetModelCode", CompareOperators.Equal, balanceSheetModelCode);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);

            iteratorStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.IsStart, clauses);

            // Rows come grouped by heading type indicator, then line by line, then by position
            // within each line, so a reader can lay out the headings in one pass.
            iteratorStatement.OrderByList.AddElement("HeadingTypeIndicator", OrderTypes.Asc);
            iteratorStatement.OrderByList.AddElement("HeadingLineNumber", OrderTypes.Asc);
            iteratorStatement.OrderByList.AddElement("PositionNumber", OrderTypes.Asc);

            iterator = new DataAccessIteratorObject(connection);

            iterator.Open(iteratorStatement);
        }

        public AlrilixInt SumOfLevelsCharactersNumber(Connection connectionInstance, GenericTransaction transactionInstance, string balanceSheetModelCode, string companyGroupCode)
        {
            // The result stays 0 when the model has no level rows, because SUM over no rows yields
            // NULL and the IsDBNull test skips the conversion. For example, levels with
            // CharacterNumber values 3, 4 and 2 give 9.
            AlrilixInt result = 0;
            SelectStatement number = new SelectStatement();
            number.SelectsList.AddSum("BalanceSheetModelLevels", "CharacterNumber", "TotalNumberOfCharacters");
            number.FromsList.AddElement("BalanceSheetModelLevels");
            number.ClausesList.AddCompareToValue(BinaryLogicalOperators.IsStart, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
            number.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "BalanceSheetModelCode", CompareOperators.Equal, balanceSheetModelCode);

            AlrilixCommand command = new AlrilixCommand();
            command.SetStatement(number, connectionInstance);
            // Running inside the caller's transaction means the sum includes level rows already
            // written in that transaction.
            command.Transaction = transactionInstance;
            AlrilixDataReader reader = command.ExecuteReader();
            try
            {
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    result = Convert.ToInt32(reader["TotalNumberOfCharacters"]);
                }
            }
            finally
            {
                // The finally block closes the reader even when Read or the conversion throws.
                reader.Close();
            }
            return result;
        }

        /// <summary>
        /// These defaults are set after the base configuration, so they take precedence over it. A
        /// new model row starts with the XBRL flag false, 6 levels, 9 characters, and Arial at size
        /// 10 for both the heading and the foot.
        /// </summary>
        protected override void CustomizeConfiguredDataSet(
          Connection connection, InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, IEntityView entityDefinition,
          BaseSpecializer specializer, StatementOptions statementOptions,
          BalanceSheetModelDataSet documentDataSet)
        {
            base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);

            documentDataSet.BalanceSheetModel.BalanceSheetXBRLFlagColumn.DefaultValue = false;
            documentDataSet.BalanceSheetModel.MaxNumberLevelsManagedColumn.DefaultValue = i_MaxNumberOfLevelsDefaultValue;
            documentDataSet.BalanceSheetModel.MaxCharacterNumberColumn.DefaultValue = i_MaxCharacterNumberDefaultValue;
            // Heading
            documentDataSet.BalanceSheetModel.HeadingCharacterDimensionColumn.DefaultValue = i_HeadingCharacterDimensionDefaultValue;
            documentDataSet.BalanceSheetModel.HeadingCharacterTypeColumn.DefaultValue = s_HeadingCharacterTypeDefaultValue;
            // Foot
            documentDataSet.BalanceSheetModel.FootCharacterDimensionColumn.DefaultValue = i_FootCharacterDimensionDefaultValue;
            documentDataSet.BalanceSheetModel.FootCharacterTypeColumn.DefaultValue = s_FootCharacterTypeDefaultValue;

        }

        public bool IsModelLinkedAsXBRL(Connection connection, BaseBusinessKey key)
        {
            // The dataset is created only to read table and column names, which keeps the SQL
            // aligned with the typed schema.
            BalanceSheetModelDataSet dataSet = new BalanceSheetModelDataSet();
            SelectStatement comando = new SelectStatement();
            int conteggio = 0;
            comando.SelectsList.AddCount();
            comando.FromsList.AddElement(dataSet.BalanceSheetLinkedXBRLModel.TableName);
            // The model code is read from the key under the BalanceSheetModelCode column name and
            // compared with the BalanceSheetCodeXBRLLinked column. The count is therefore of link
            // rows whose linked XBRL code equals this model's code, within the same company group.
            comando.ClausesList.AddCompareToValue(BinaryLogicalOperators.IsStart, dataSet.BalanceSheetLinkedXBRLModel.BalanceSheetCodeXBRLLinkedColumn.ColumnName, CompareOperators.Equal, key[dataSet.BalanceSheetLinkedXBRLModel.BalanceSheetModelCodeColumn.ColumnName]);
            comando.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, dataSet.BalanceSheetLinkedXBRLModel.CompanyGroupCodeColumn.ColumnName, CompareOperators.Equal, key[dataSet.BalanceSheetLinkedXBRLModel.CompanyGroupCodeColumn.ColumnName]);
            AlrilixCommand command = new AlrilixCommand();
            // The command is disposed on both the success path and the failure path; the catch
            // block rethrows the original exception after disposing.
            try
            {
                command.SetStatement(comando, connection);
                conteggio = (int)command.ExecuteScalar();
                command.Dispose();
            }
            catch (Exception)
            {
                command.Dispose();
                throw;
            }
            // Any matching link row, for example a count of 1 or 2, gives true.
            return (conteggio > 0);
        }

        /// <summary>
        /// Deletes every model of one company group from the four model tables. Without a caller
        /// transaction it opens its own, commits only after all four deletes succeed, and rolls
        /// back on any failure. When a transaction is passed in, neither commit nor rollback
        /// happens here, so the caller decides the outcome.
        /// </summary>
        internal void RemoveAll(BelriVel.Framework.Connections.Connection connection,
                                Framework.AlrilixSystem.InfoSystem infoSystem,
                                BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
                                RemoveAllCompanyGroupBalanceSheetModelParams parameters)
        {
            AlrilixCommand cmd = null;
            // True only when this method opened the transaction and so must commit or roll it back
            // itself.
            bool autocommit = false;

            try
            {
                cmd = new AlrilixCommand();

                if (transaction == null)
                {
                    cmd.Transaction = connection.BeginGenericTransaction();//Procedo con una nuova transazione
                    autocommit = true;
                }
                else
                {
                    cmd.Transaction = transaction;//Viene utilizzata la transazione passata come parametro
                }

                //Create clause
                ClauseList where = CreateRemoveAllCompanyGroupClause(parameters);

                //ESEGUO I DELETE

                //1)
                DeleteStatement delete = new DeleteStatement("BalanceSheetModel");
                // The same CompanyGroupCode-only clause is reused for all four tables, which works
                // because the column name is unqualified and each table has a CompanyGroupCode
                // column.
                delete.ClausesList.AddGenericClause(BinaryLogicalOperators.IsStart, where);

                cmd.SetStatement(delete, connection);
                // All four deletes reuse one command and therefore one transaction, so with an
                // owned transaction a failure in any step undoes the earlier ones.
                cmd.ExecuteNonQuery();

                //2)
                delete = new DeleteStatement("BalanceSheetModelHeading");
                delete.ClausesList.AddGenericClause(BinaryLogicalOperators.IsStart, where);

                cmd.SetStatement(delete, connection);
                cmd.ExecuteNonQuery();

                //3)
                delete = new DeleteStatement("BalanceSheetModelLevels");
                delete.ClausesList.AddGenericClause(BinaryLogicalOperators.IsStart, where);

                cmd.SetStatement(delete, connection);
                cmd.ExecuteNonQuery();

                //4)
                delete = new DeleteStatement("BalanceSheetLinkedXBRLModel");
                delete.ClausesList.AddGenericClause(BinaryLogicalOperators.IsStart, where);

                cmd.SetStatement(delete, connection);
                cmd.ExecuteNonQuery();

                //Avendo fatto tutto con successo, facciamo il commit
                if (autocommit)
                {
                    cmd.Transaction.Commit();
                }
            }
            catch (Exception)
            {
                //Faccio il rollback
                if (cmd != null)
                {
                    if (autocommit)
                    {
                        // Only a transaction opened here is rolled back; a caller's transaction is
                        // left untouched before the exception is rethrown.
                        cmd.Transaction.Rollback();
                    }
                    cmd.Dispose();
                }
                throw;
            }
        }

        /// <summary>
        /// Only CompanyGroupCode is matched, so every model of the group is removed whatever its
        /// model code.
        /// </summary>
        private ClauseList CreateRemoveAllCompanyGroupClause(RemoveAllCompanyGroupBalanceSheetModelParams parameters)
        {
            ClauseList where = new ClauseList();
            where.AddCompareToValue(BinaryLogicalOperators.IsStart, "CompanyGroupCode", CompareOperators.Equal, parameters.CompanyGroupCode);
            return where;
        }
    }
}
