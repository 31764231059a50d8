/*
 * Reads and writes the INSituation tables: the INSituation header, INSituationRows and
 * INSituationRowDetails. SQL is built either with the SqlDom statement objects or as raw T-SQL
 * text, and it is run with AlrilixCommand. Table and column names come from entity definitions,
 * which each method fetches again through Factory on every call. Readers handed back to callers
 * run on a fresh connection, while single-value lookups use the caller's connection. The copy path
 * runs CopyValueRow and CopyValueRowsDetail, then the private statement builders, then
 * ExecuteStatement, and finally the recursive InXbrl helpers, all bound to the caller's
 * transaction.
 */
using System;
using System.Linq;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.XBRL.DL
{
    /// <summary>
    /// Typed to INSituationDataSet and INSituationED. The class keeps no fields of its own, so
    /// every method works only from its arguments and the definitions it builds during that call.
    /// </summary>
    public class INSituationDL : BusinessObjectDataLayer<INSituationDataSet, INSituationED>

    {
        #region Constructor

        /// <summary>
        /// Hands the entity definition to the base data layer. None of the query methods below read
        /// it; they create their own definitions through Factory.
        /// </summary>
        public INSituationDL(INSituationED entity)
            : base(entity)
        {
        }

        /// <summary>
        /// Parameterless form for callers that only need the query and copy methods, which depend
        /// on nothing set at construction.
        /// </summary>
        public INSituationDL()
            : base()
        { }

        #endregion Constructor

        #region QueryMethods

        /// <summary>
        /// Returns a reader over TagValue and TagValueNoHtml of the INSituationRows rows matching
        /// situation progressive, tag name, tag context and chart. The query runs on a new
        /// Connection built from connectionInstance and opened here; transactionInstance is not
        /// attached. On success this method closes neither the reader nor that connection, so the
        /// caller owns the returned reader and must dispose it once done.
        /// </summary>
        public AlrilixDataReader PreviousTextBlockTagValue(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, int inSituationProgr, string tagName, INStructureTagContext tagContext, string chartID)
        {
            // An INSituationBS is created through Factory only to reach its Definition. The
            // Definition supplies the table alias, the DB column names and the result aliases used
            // below.
            INSituationED fieldID = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            AlrilixDataReader alrilixDataReader = null;

            Connection cn = null;
            AlrilixCommand cmd = new AlrilixCommand();

            SelectStatement selectStatement = new SelectStatement();

            // Both value columns are selected under their definition aliases, so callers read them
            // by alias: the stored value and its variant without HTML.
            selectStatement.SelectsList.AddField(fieldID.INSituationRows.Alias, fieldID.INSituationRows_TagValue.DBName, fieldID.INSituationRows_TagValue.Alias);
            selectStatement.SelectsList.AddField(fieldID.INSituationRows.Alias, fieldID.INSituationRows_TagValueNoHtml.DBName, fieldID.INSituationRows_TagValueNoHtml.Alias);
            selectStatement.FromsList.AddElement(fieldID.INSituationRows.DBName, fieldID.INSituationRows.Alias);

            // The first clause uses NONE as its connector and the next three AND, so the WHERE is
            // the conjunction of all four equality tests. tagContext is an INStructureTagContext
            // value compared with the TagContext column.
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, fieldID.INSituationRows.Alias, fieldID.INSituationRows_INSituationProgr.DBName, CompareOperators.Equal, inSituationProgr);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INSituationRows.Alias, fieldID.INSituationRows_TagName.DBName, CompareOperators.Equal, tagName);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INSituationRows.Alias, fieldID.INSituationRows_TagContext.DBName, CompareOperators.Equal, tagContext);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INSituationRows.Alias, fieldID.INSituationRows_ChartId.DBName, CompareOperators.Equal, chartID);

            try
            {
                // A separate connection is built from the caller's and opened. Its lifetime is
                // therefore tied to the returned reader rather than to anything the caller already
                // holds.
                cn = new Connection(connectionInstance);
                cn.Open();

                cmd = new AlrilixCommand();
                cmd.SetStatement(selectStatement, cn);
                alrilixDataReader = cmd.ExecuteReader();

                // The reader is returned while still open, with the private connection open behind
                // it.
                return alrilixDataReader;
            }
            catch (Exception ex)
            {
                // Clean-up runs only on failure. A reader that was already created is disposed and
                // the private connection closed before the exception is rethrown.
                if (alrilixDataReader != null)
                    alrilixDataReader.Dispose();
                if (alrilixDataReader != null)
                    alrilixDataReader.Dispose();
                if (cn != null) cn.Close();
                throw ex;
            }

        }

		/// <summary>
		/// Determina la lista delle possibile voci alternative per una data struttura
		/// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="structureCode"></param>
        /// <returns></returns>
		public AlrilixDataReader AlternativeProspects(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, string structureCode)
		{
			// Table and column names here are literal strings, with the table name doubling as its
			// alias, instead of coming from a definition as in the other queries. The connection
			// handling and reader ownership follow PreviousTextBlockTagValue: a new connection is
			// opened here and left open behind the reader returned on success.
			AlrilixDataReader alrilixDataReader = null;

			Connection cn = null;
			AlrilixCommand cmd = new AlrilixCommand();

			SelectStatement selectStatement = new SelectStatement();

			// Each result row pairs one chart with one alternative chart, both with descriptions.
			// A chart that has several alternatives therefore comes back as several rows.
			selectStatement.SelectsList.AddField("INAlternativeChartId", "ChartId", "ChartId");
			selectStatement.SelectsList.AddField("INAlternativeChartId", "ChartIdDes", "ChartIdDes");
			selectStatement.SelectsList.AddField("INAlternativeChartId", "AlternativeChartId", "AlternativeChartId");
			selectStatement.SelectsList.AddField("INAlternativeChartId", "AlternativeChartIdDes", "AlternativeChartIdDes");
			selectStatement.FromsList.AddElement("INAlternativeChartId", "INAlternativeChartId");

			// StructureCode is the only filter. No ordering is requested, so the caller gets the
			// rows in whatever order the database returns them.
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "INAlternativeChartId", "StructureCode", CompareOperators.Equal, structureCode);

			try
			{
				cn = new Connection(connectionInstance);
				cn.Open();

				cmd = new AlrilixCommand();
				cmd.SetStatement(selectStatement, cn);
				alrilixDataReader = cmd.ExecuteReader();

				return alrilixDataReader;
			}
			catch (Exception ex)
			{
				// On failure, the reader is disposed if it was created, and the connection opened
				// above is closed before rethrowing.
				if (alrilixDataReader != null)
					alrilixDataReader.Dispose();
				if (alrilixDataReader != null)
					alrilixDataReader.Dispose();
				if (cn != null) cn.Close();
				throw ex;
			}
		}

		/// <summary>
		/// Reads the template TagValue from INStructureRows rather than from a situation's rows.
		/// The filter is structure code, tag name, tag context and chart, and the definition comes
		/// from an INStructureBS instead of an INSituationBS. Connection handling and reader
		/// ownership are as in PreviousTextBlockTagValue.
		/// </summary>
		public AlrilixDataReader StandardTextBlockTagValue(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, string structureCode, string tagName, INStructureTagContext tagContext, string chartID)
        {
            INStructureED fieldID = Factory.CreateInstance<INStructureBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            AlrilixDataReader alrilixDataReader = null;

            Connection cn = null;
            AlrilixCommand cmd = new AlrilixCommand();

            SelectStatement selectStatement = new SelectStatement();

            // Only TagValue is selected. Unlike PreviousTextBlockTagValue, the result has no
            // TagValueNoHtml column, so callers must not read one.
            selectStatement.SelectsList.AddField(fieldID.INStructureRows.Alias, fieldID.INStructureRows_TagValue.DBName, fieldID.INStructureRows_TagValue.Alias);
            selectStatement.FromsList.AddElement(fieldID.INStructureRows.DBName, fieldID.INStructureRows.Alias);

            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, fieldID.INStructureRows.Alias, fieldID.INStructureRows_StructureCode.DBName, CompareOperators.Equal, structureCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INStructureRows.Alias, fieldID.INStructureRows_TagName.DBName, CompareOperators.Equal, tagName);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INStructureRows.Alias, fieldID.INStructureRows_TagContext.DBName, CompareOperators.Equal, tagContext);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INStructureRows.Alias, fieldID.INStructureRows_ChartId.DBName, CompareOperators.Equal, chartID);

            try
            {
                // A fresh connection is cloned and opened. transactionInstance is not attached to
                // the command.
                cn = new Connection(connectionInstance);
                cn.Open();

                cmd = new AlrilixCommand();
                cmd.SetStatement(selectStatement, cn);
                alrilixDataReader = cmd.ExecuteReader();

                return alrilixDataReader;
            }
            catch (Exception ex)
            {
                // Failure path: release what was created, close the private connection, then
                // rethrow.
                if (alrilixDataReader != null)
                    alrilixDataReader.Dispose();
                if (alrilixDataReader != null)
                    alrilixDataReader.Dispose();
                if (cn != null) cn.Close();
                throw ex;
            }

        }

        /// <summary>
        /// Returns the lowest INSituationProgr among situations linked through AccountSituationCEE
        /// to the given company group, company and account situation code, or 0 when nothing
        /// matches. The query runs on the caller's connection inside transactionInstance, and the
        /// reader is closed before returning on every path.
        /// </summary>
        public AlrilixInt SearchSituationProgrByAccountSituationCode(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, string accountSituationCode, string balanceModelCode, string companyGroupCode, string companyCode, bool xbrlTest = true)
        {
            // Starts at 0, so an empty result comes back as 0 with no exception.
            AlrilixInt situationProgr = 0;
            INSituationED fieldID = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            AccountSituationCEEED accountFieldID = Factory.CreateInstance<AccountSituationCEEBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            SelectStatement selectStatement = new SelectStatement();

            // The description is selected as well, but only the progressive is read back below.
            selectStatement.SelectsList.AddField(fieldID.INSituation.Alias, fieldID.INSituation_INSituationProgr.DBName, fieldID.INSituation_INSituationProgr.Alias);
            selectStatement.SelectsList.AddField(fieldID.INSituation.Alias, fieldID.INSituation_INSituationDescription.DBName, fieldID.INSituation_INSituationDescription.Alias);

            selectStatement.FromsList.AddElement(fieldID.INSituation.DBName, fieldID.INSituation.Alias);
            // Inner join from INSituation to AccountSituationCEE. The two arrays pair columns by
            // position: the group, company and balance sheet model codes of AccountSituationCEE
            // match the same three INSituation columns, and the fourth pair names the account
            // situation code.
            selectStatement.FromsList.AddElement(RelationsType.INNER, accountFieldID.AccountSituationCEE.DBName, accountFieldID.AccountSituationCEE.Alias, fieldID.INSituation.Alias,
          new string[] { accountFieldID.AccountSituationCEE_CompanyGroupCode.DBName, accountFieldID.AccountSituationCEE_CompanyCode.DBName,
         accountFieldID.AccountSituationCEE_BalanceSheetModelCode.DBName, accountFieldID.AccountSituationCEE_AccountSituationCode.DBName},
                new string[] { fieldID.INSituation_CompanyGroupCode.DBName,fieldID.INSituation_CompanyCode.DBName,
                fieldID.INSituation_BalanceSheetModelCode.DBName,accountFieldID.AccountSituationCEE_AccountSituationCode.DBName});

            // Group and company filters apply to the AccountSituationCEE side of the join. Only
            // situations linked to an account situation of this group and company can be returned.
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, accountFieldID.AccountSituationCEE.Alias, accountFieldID.AccountSituationCEE_CompanyGroupCode.DBName, CompareOperators.Equal, companyGroupCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, accountFieldID.AccountSituationCEE.Alias, accountFieldID.AccountSituationCEE_CompanyCode.DBName, CompareOperators.Equal, companyCode);

            // Chooses which column the incoming code is compared with. With xbrlTest left at its
            // default of true, a code is matched against XBRLAccountSituationCode. With false, it
            // is matched against AccountSituationCode.
            if (xbrlTest)
            {
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, accountFieldID.AccountSituationCEE.Alias, accountFieldID.AccountSituationCEE_XBRLAccountSituationCode.DBName, CompareOperators.Equal, accountSituationCode);
               
            }
            else
            {
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, accountFieldID.AccountSituationCEE.Alias, accountFieldID.AccountSituationCEE_AccountSituationCode.DBName, CompareOperators.Equal, accountSituationCode);
            }

            // Ascending order makes the first row read carry the smallest progressive. For
            // example, matches 7 and 3 give 3.
            selectStatement.OrderByList.AddElement(fieldID.INSituation_INSituationProgr.Alias, OrderTypes.ASC);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(selectStatement, connectionInstance);
            // Attaching the caller's transaction lets this query see situations that the
            // transaction has written but not yet committed.
            cmd.Transaction = transactionInstance;
            AlrilixDataReader reader = cmd.ExecuteReader();

            try
            {
                // Only the first row is read; any further matches are ignored.
                if (reader.Read())
                {
                    // The value is read from the reader by the column's DB name and cast to
                    // AlrilixInt.
                    situationProgr = (AlrilixInt)reader[fieldID.INSituation_INSituationProgr.DBName];
                }
            }
            finally
            {
                // Closing in finally releases the reader on the caller's connection even if the
                // read or the cast throws, so that connection can run later commands.
                reader.Close();
            }
            return situationProgr;
        }

        /// <summary>
        /// Counts situations linked through AccountSituationCEE to the group, company and account
        /// situation code. Unlike the search method, the code is always compared with the XBRL
        /// column, no ordering is used, and no transaction is attached to the command. Any
        /// exception while executing or converting is swallowed and 0 is returned. A result of 0
        /// therefore means either no match or a failure.
        /// </summary>
        public AlrilixInt NumberOfSituationProgrByAccountSituationCode(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, string accountSituationCode, string balanceModelCode, string companyGroupCode, string companyCode)
        {
            AlrilixInt situationProgr = 0;
            INSituationED fieldID = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            AccountSituationCEEED accountFieldID = Factory.CreateInstance<AccountSituationCEEBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            SelectStatement selectStatement = new SelectStatement();

            // AddCount selects a COUNT over the progressive column, so the scalar result is the
            // number of joined rows.
            selectStatement.SelectsList.AddCount(fieldID.INSituation_INSituationProgr.Alias);

            selectStatement.FromsList.AddElement(fieldID.INSituation.DBName, fieldID.INSituation.Alias);
            // Same four-column inner join as in SearchSituationProgrByAccountSituationCode. A
            // situation is counted once for each AccountSituationCEE row it joins to.
            selectStatement.FromsList.AddElement(RelationsType.INNER, accountFieldID.AccountSituationCEE.DBName, accountFieldID.AccountSituationCEE.Alias, fieldID.INSituation.Alias,
          new string[] { accountFieldID.AccountSituationCEE_CompanyGroupCode.DBName, accountFieldID.AccountSituationCEE_CompanyCode.DBName,
         accountFieldID.AccountSituationCEE_BalanceSheetModelCode.DBName, accountFieldID.AccountSituationCEE_AccountSituationCode.DBName},
                new string[] { fieldID.INSituation_CompanyGroupCode.DBName,fieldID.INSituation_CompanyCode.DBName,
                fieldID.INSituation_BalanceSheetModelCode.DBName,accountFieldID.AccountSituationCEE_AccountSituationCode.DBName});

            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, accountFieldID.AccountSituationCEE.Alias, accountFieldID.AccountSituationCEE_CompanyGroupCode.DBName, CompareOperators.Equal, companyGroupCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, accountFieldID.AccountSituationCEE.Alias, accountFieldID.AccountSituationCEE_CompanyCode.DBName, CompareOperators.Equal, companyCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, accountFieldID.AccountSituationCEE.Alias, accountFieldID.AccountSituationCEE_XBRLAccountSituationCode.DBName, CompareOperators.Equal, accountSituationCode);

            AlrilixCommand cmd = null;
            try
            {
                cmd = new AlrilixCommand();
                cmd.SetStatement(selectStatement, connectionInstance);
                // The scalar is unboxed directly to int, so it must arrive as a boxed int. Any
                // other type throws and ends in the catch below with a result of 0.
                situationProgr = (int)cmd.ExecuteScalar();
            }
            catch (Exception)
            {
                // Failure is reported as a count of 0 rather than rethrown.
                situationProgr = 0;
            }
            finally
            {
                // The command is disposed whether or not execution failed.
                cmd.Dispose();
            }
            return situationProgr;
        }


        /// <summary>
        /// Reports whether another situation already exists with the same group, company, account
        /// situation code and balance sheet model. Only the oldest match by progressive is compared
        /// with inSituationProgr. For example, with matches 5 and 9, passing 9 returns true because
        /// 5 is read first. Passing 5 returns false even though 9 also matches. No match at all
        /// gives false.
        /// </summary>
        public bool SituationWithSameAccountSituaionAlreadyExists(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, AlrilixInt inSituationProgr, string companyGroupCode, string companyCode, string accountSituationCode, string balanceModelCode)
        {
            bool already = false;
            INSituationED fieldID = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            SelectStatement selectStatement = new SelectStatement();

            selectStatement.SelectsList.AddField(fieldID.INSituation.Alias, fieldID.INSituation_INSituationProgr.DBName, fieldID.INSituation_INSituationProgr.Alias);
            selectStatement.SelectsList.AddField(fieldID.INSituation.Alias, fieldID.INSituation_INSituationDescription.DBName, fieldID.INSituation_INSituationDescription.Alias);
            selectStatement.FromsList.AddElement(fieldID.INSituation.DBName, fieldID.INSituation.Alias);

            // All four equality tests are on INSituation itself, with no join to
            // AccountSituationCEE, unlike the search and count methods.
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, fieldID.INSituation.Alias, fieldID.INSituation_CompanyGroupCode.DBName, CompareOperators.Equal, companyGroupCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INSituation.Alias, fieldID.INSituation_CompanyCode.DBName, CompareOperators.Equal, companyCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INSituation.Alias, fieldID.INSituation_AccountSituationCode.DBName, CompareOperators.Equal, accountSituationCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, fieldID.INSituation.Alias, fieldID.INSituation_BalanceSheetModelCode.DBName, CompareOperators.Equal, balanceModelCode);
            ////********21/11/2013 in caso di situazione con nuovi bilacicni si cerca la piu vecchia.
            selectStatement.OrderByList.AddElement(fieldID.INSituation_INSituationProgr.Alias, OrderTypes.ASC);

            // Runs on the caller's connection and transaction, so situations inserted earlier in
            // that transaction are seen too.
            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(selectStatement, connectionInstance);
            cmd.Transaction = transactionInstance;
            AlrilixDataReader reader = cmd.ExecuteReader();

            try
            {
                if (reader.Read())
                {
                    AlrilixInt progrFound = (AlrilixInt)reader[fieldID.INSituation_INSituationProgr.DBName];
                    // AlrilixInt values are compared with !=. A situation compared against its own
                    // progressive is not reported as a duplicate.
                    if (progrFound != inSituationProgr)
                    {
                        already = true;
                    }
                }
            }
            finally
            {
                // Closed in finally so the caller's connection is free again even if the read
                // throws.
                reader.Close();
            }
            return already;
        }
        #endregion QueryMethods

        #region Internal

        /// <summary>
        /// Deletes every INSituation of the company group and company in parameters, together with
        /// its rows and row details. When no transaction is passed, it begins one on the
        /// connection, commits it at the end, or rolls it back on error. A passed-in transaction is
        /// used but never committed or rolled back here; that stays with the caller.
        /// </summary>
        internal void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllCompanyINSituationParams parameters)
        {
            AlrilixCommand cmd = null;
            AlrilixDataReader reader = null;
            // Set true only when the transaction is begun by this method. It is the sole condition
            // for the commit and the rollback below.
            bool isTransactionAlreadyOpen = false;

            try
            {
                cmd = new AlrilixCommand();

                if (transaction == null)
                {
                    cmd.Transaction = connection.BeginGenericTransaction();
                    isTransactionAlreadyOpen = true;
                }
                else
                    cmd.Transaction = transaction;

                // The company clause names columns without a table alias. It is placed as a
                // generic clause in the select's WHERE.
                ClauseList cl = CreateRemoveAllCompanyClause(parameters);

                INSituationED entityDef = Factory.CreateInstance<INSituationBS>(connection, null, connection, infoSystem).Definition;
                AccountSituationCEEED accountFieldID = Factory.CreateInstance<AccountSituationCEEBS>(connection, null, connection, infoSystem).Definition;

                // Costruzione della query di select
                SelectStatement SELStatement = new SelectStatement();
                // Only progressives are selected; each one drives three deletes inside the loop.
                SELStatement.SelectsList.AddField(entityDef.INSituation.Alias, entityDef.INSituation_INSituationProgr.DBName, entityDef.INSituation_INSituationProgr.Alias);

                SELStatement.FromsList.AddElement(entityDef.INSituation.DBName, entityDef.INSituation.Alias);

                SELStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.NONE, cl);

                //Costruzione della Cursore dei Valori
                AlrilixCommand reqCommand = new AlrilixCommand();
                // The select runs on a second command that shares cmd's transaction, so the reads
                // and the deletes issued through cmd belong to one unit of work.
                reqCommand.SetStatement(SELStatement, connection);
                reqCommand.Transaction = cmd.Transaction;

                    reader = reqCommand.ExecuteReader();

                // For each selected progressive, the header row is deleted, then its row details,
                // then its rows. For example, progressives 4 and 6 produce six DELETE statements
                // in that order.
                while (reader.Read())
                {

                    DeleteStatement delStatement_1 = new DeleteStatement(entityDef.INSituation.Alias);
                    delStatement_1.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, 
                                                                 entityDef.INSituation.Alias,
                                                                 entityDef.INSituation_INSituationProgr.DBName,
                                                                 CompareOperators.Equal, (AlrilixInt)reader[entityDef.INSituation_INSituationProgr.DBName]);

                    // cmd is reused: each SetStatement replaces the previous statement before
                    // ExecuteNonQuery runs it.
                    cmd.SetStatement(delStatement_1, connection);
                    cmd.ExecuteNonQuery();

                    delStatement_1 = new DeleteStatement(entityDef.INSituationRowDetails.Alias);
                    delStatement_1.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE,
                                                                 entityDef.INSituationRowDetails.Alias,
                                                                 entityDef.INSituationRowDetails_INSituationProgr.DBName,
                                                                 CompareOperators.Equal, (AlrilixInt)reader[entityDef.INSituationRowDetails_INSituationProgr.DBName]);

                    cmd.SetStatement(delStatement_1, connection);
                    cmd.ExecuteNonQuery();

                    delStatement_1 = new DeleteStatement(entityDef.INSituationRows.Alias);
                    delStatement_1.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE,
                                                                 entityDef.INSituationRows.Alias,
                                                                 entityDef.INSituationRows_INSituationProgr.DBName,
                                                                 CompareOperators.Equal, (AlrilixInt)reader[entityDef.INSituationRows_INSituationProgr.DBName]);

                    cmd.SetStatement(delStatement_1, connection);
                    cmd.ExecuteNonQuery();
                }
                // Only a transaction begun here is committed.
                if (isTransactionAlreadyOpen)
                    cmd.Transaction.Commit();
            }
            catch (Exception)
            {
                // On failure, a transaction begun here is rolled back and the command disposed.
                // The original exception is then rethrown with throw;, which keeps its stack
                // trace.
                if (cmd != null)
                {
                    if (isTransactionAlreadyOpen)
                        cmd.Transaction.Rollback();

                    cmd.Dispose();
                }
                throw;
            }
            finally
            {
                // The reader is closed on every path, after the commit or after the catch block
                // has run.
                if (reader != null)
                    reader.Close();
            }

        }

        /// <summary>
        /// Builds the WHERE part for RemoveAll: CompanyGroupCode equal to the given group AND
        /// CompanyCode equal to the given company. Column names are not tied to any alias.
        /// </summary>
        private BelriVel.Framework.SqlDom.ClauseList CreateRemoveAllCompanyClause(RemoveAllCompanyINSituationParams removeParams)
        {
            ClauseList retVal = new ClauseList();

            retVal.AddCompareToValue(BinaryLogicalOperators.NONE, "CompanyGroupCode", CompareOperators.Equal, removeParams.CompanyGroupCode);
            retVal.AddCompareToValue(BinaryLogicalOperators.AND, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

            return retVal;
        }

        /// <summary>
        /// Metodo che effettua l'esportazione delle righe di Dati Fiscali
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inStructureBS"></param>
        /// <param name="inSituationBSOrig"></param>
        /// <param name="inSituationBSDest"></param>
        /// <param name="taxYearCopyParams"></param>
        public int CopyValueRow(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, INStructureBS inStructureBS,
                                INSituationBS inSituationBSOrig, INSituationBS inSituationBSDest, TaxYearCopyParams taxYearCopyParams, int parRowsAffected)
        {
            // Copies values into the destination situation's INSituationRows from its source
            // situation. Both progressives are taken from inSituationBSDest: INSituationProgrOrig
            // is the source and INSituationProgr the destination. The returned count covers only
            // the rows changed by that first value update, not the later flag updates.
            INSituationED inSituationED = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            UpdateStatement updStm = null;

            int rowsAffected = 0;

            // DestWithoutContext picks the builder that pairs rows by tag names with a year marker
            // stripped and targets destination TagContext 0. Otherwise, rows are paired by
            // identical tag name, and UseContext adds source context 2 and destination context 1.
            if (taxYearCopyParams.DestWithoutContext)
            {
                updStm = GetUpdateStatementDestWithoutContext(connectionInstance, transactionInstance, InfoSystemInstance, taxYearCopyParams, (int)inSituationBSDest.INSituationProgrOrig, (int)inSituationBSDest.INSituationProgr);
            }
            else
            {
                updStm = GetUpdateStatement(connectionInstance, transactionInstance, InfoSystemInstance, (int)inSituationBSDest.INSituationProgrOrig, (int)inSituationBSDest.INSituationProgr, taxYearCopyParams);
            }

            // Runs the value copy under the caller's transaction and keeps its affected-row count
            // as the method result.
            rowsAffected = ExecuteStatement(connectionInstance, transactionInstance, InfoSystemInstance, updStm);

            //aggiornamenti dell'esportazione
            if (taxYearCopyParams.TestRowAffected && rowsAffected + parRowsAffected > 0)
            {
                // The flag pass runs only when TestRowAffected is set and the combined count is
                // positive. parRowsAffected carries a count in from earlier calls. For example, 0
                // here plus 3 before gives 3 and the pass still runs, while 0 plus 0 skips it.
                updStm = GetUpdateColumnStatement(connectionInstance, transactionInstance, InfoSystemInstance, (int)inSituationBSDest.INSituationProgrOrig
                    , (int)inSituationBSDest.INSituationProgr, taxYearCopyParams.ChartIdOrig, taxYearCopyParams.ChartIdDest, taxYearCopyParams.OrdinaryItem, taxYearCopyParams.UseContext, taxYearCopyParams.ParentTagNameOrig, taxYearCopyParams.ParentTagNameDest);
                // Sets InXbrl to 1 on destination rows of ChartIdDest that are still at 0 and have
                // an INTaxonomyTag entry, whether or not a value was copied into them.
                ExecuteStatement(connectionInstance, transactionInstance, InfoSystemInstance, updStm);
                // Must follow the column update, because the parent walk starts only from rows
                // that already have InXbrl 1 and a non-empty value.
                UpdateParentInXbrlRows(connectionInstance, transactionInstance, InfoSystemInstance, taxYearCopyParams, (int)inSituationBSDest.INSituationProgr, taxYearCopyParams.ChartIdDest, taxYearCopyParams.UseContext);
            }
            // Returns the value-copy count only, without the flag updates.
            return rowsAffected;
        }

        /// <summary>
        /// Metodo che effettua l'esportazione delle righe di Dati Fiscali
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inStructureBS"></param>
        /// <param name="inSituationBSOrig"></param>
        /// <param name="inSituationBSDest"></param>
        /// <param name="taxYearCopyParams"></param>
        public int CopyValueRowsDetail(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, INStructureBS inStructureBS,
                                        INSituationBS inSituationBSOrig, INSituationBS inSituationBSDest, TaxYearCopyParams taxYearCopyParams, object sitCEEKey, int parRowsAffected)
        {
            // Copies detail rows into the destination situation in up to three steps. First it
            // flags destination rows whose source counterpart is already flagged. Then it inserts
            // source details that are not yet present. When TestRowAffected is set and the
            // combined count is positive, it also flags the rows owning details and their
            // ancestors. The returned value is the number of inserted detail rows.
            INSituationED inSituationED = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            InsertFromSelect insFrom = null;
            UpdateStatement updStm = null;

            int rowsAffected = 0;

            // This flag update runs before the insert and regardless of TestRowAffected, and its
            // row count is discarded.
            updStm = GetUpdateInXbrlStatementRows(connectionInstance, transactionInstance, InfoSystemInstance, (int)inSituationBSDest.INSituationProgrOrig, (int)inSituationBSDest.INSituationProgr, taxYearCopyParams.ChartIdOrig, taxYearCopyParams.ChartIdDest, taxYearCopyParams.OrdinaryItem, taxYearCopyParams.UseContext, taxYearCopyParams.ParentTagNameOrig, taxYearCopyParams.ParentTagNameDest);
            ExecuteStatement(connectionInstance, transactionInstance, InfoSystemInstance, updStm);

            // Inserts source details mapped onto destination rows. StringTagName limits which
            // source tags are copied, UnChecked adds raw SQL to the filter, and sitCEEKey, when
            // set, adds the AccountSituationCEE join.
            insFrom = GetInsertStatement(connectionInstance, transactionInstance, InfoSystemInstance, (int)inSituationBSDest.INSituationProgrOrig, (int)inSituationBSDest.INSituationProgr, taxYearCopyParams.ChartIdOrig, taxYearCopyParams.OrdinaryItem, taxYearCopyParams.UseContext, taxYearCopyParams.UnChecked, taxYearCopyParams.StringTagName, sitCEEKey);
            rowsAffected = ExecuteStatement(connectionInstance, transactionInstance, InfoSystemInstance, insFrom);

            //Aggiornamenti dell'esportazione
            if (taxYearCopyParams.TestRowAffected && rowsAffected + parRowsAffected > 0)
            {
                // As in CopyValueRow, parRowsAffected lets the flag pass run if any call so far
                // inserted something.
                updStm = GetUpdateStatementInXbrlFlag(connectionInstance, transactionInstance, InfoSystemInstance, (int)inSituationBSDest.INSituationProgr, taxYearCopyParams.ChartIdDest);
                ExecuteStatement(connectionInstance, transactionInstance, InfoSystemInstance, updStm);
                // Passing "1" makes the recursive update set InXbrl to 1 on each listed tag and on
                // all its ancestors.
                UpdateParentInXbrlRowDetail(connectionInstance, transactionInstance, InfoSystemInstance, (int)inSituationBSDest.INSituationProgr, taxYearCopyParams.ChartIdDest, taxYearCopyParams.StringTagName, "1");
            }

            return rowsAffected;
        }

        /// <summary>
        /// /metodo che restituisce l'update statement per aggiornare le righe
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inSituationProgrOrig"></param>
        /// <param name="inSituationProgrDest"></param>
        /// <param name="taxYearCopyParams"></param>
        /// <returns></returns>
        private UpdateStatement GetUpdateStatement(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, int inSituationProgrOrig, int inSituationProgrDest, TaxYearCopyParams taxYearCopyParams)
        {
            // Builds UPDATE INSituationRows to copy ORIG.TagValue onto destination rows with the
            // same TagName and set their InXbrl to 1. The table is joined to itself as ORIG for
            // the source situation and to INTaxonomyTag as TAX. The statement is only built here;
            // CopyValueRow runs it through ExecuteStatement.
            INSituationED inSituationED = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            UpdateStatement updStm = null;
            updStm = new UpdateStatement(inSituationED.INSituationRows.Alias);

            // The value comes from the ORIG alias, so each destination row receives the value of
            // the source row paired with it.
            updStm.UpdatesList.SetFieldFromSelectListToField(inSituationED.INSituationRows_TagValue.Alias, "ORIG", inSituationED.INSituationRows_TagValue.Alias);
            updStm.UpdatesList.SetValueToField(inSituationED.INSituationRows_InXbrl.Alias, "1");

            updStm.FromsList.AddElement(inSituationED.INSituationRows.DBName);
            // Self-join on TagName only. Situation, chart, context and parent restrictions for
            // each side are added to the WHERE below.
            updStm.FromsList.AddJoin(inSituationED.INSituationRows.DBName, RelationsType.INNER, inSituationED.INSituationRows.DBName, "ORIG",
            new string[] { inSituationED.INSituationRows_TagName.Alias },
            new string[] { inSituationED.INSituationRows_TagName.Alias });

            // Joins on taxonomy code and tag name so the item-code test below can read the tag's
            // taxonomy entry. Rows whose tag has no INTaxonomyTag entry are never updated.
            updStm.FromsList.AddJoin(inSituationED.INSituationRows.DBName, RelationsType.INNER, inTaxonomyED.INTaxonomyTag.DBName, "TAX",
            new string[] { inTaxonomyED.INTaxonomyTag_TaxonomyCode.Alias, inTaxonomyED.INTaxonomyTag_TagName.Alias },
            new string[] { inSituationED.INSituationRows_TaxonomyCode.Alias, inSituationED.INSituationRows_TagName.Alias });


            // Source side: the null test on ORIG.TagValue is combined AND NOT with equality to
            // "0.0". A source value of "0.0" is therefore never copied.
            FieldIsNullClause fnCl = new FieldIsNullClause("ORIG", inSituationED.INSituationRows_TagValue.Alias, false);
            CompareToValueClause c1Cl = new CompareToValueClause("ORIG", inSituationED.INSituationRows_TagValue.Alias, CompareOperators.Equal, "0.0");

            updStm.ClausesList.AddCompositionClause(BinaryLogicalOperators.AND, fnCl, BinaryLogicalOperators.AND_NOT, c1Cl);

            // Destination side: its null test is combined by OR with equality to "0.0", so a
            // destination already holding "0.0" qualifies for overwrite.
            fnCl = new FieldIsNullClause(inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_TagValue.Alias, true);
            c1Cl = new CompareToValueClause(inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_TagValue.Alias, CompareOperators.Equal, "0.0");

            updStm.ClausesList.AddCompositionClause(BinaryLogicalOperators.AND, fnCl, BinaryLogicalOperators.OR, c1Cl);

            // Source rows are restricted to the source progressive and destination rows to the
            // destination progressive.
            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG",
                                                 inSituationED.INSituationRows_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrOrig);

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias,
                                                 inSituationED.INSituationRows_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrDest);

            // Only tags whose ordinary item code (OrdinaryItem true) or abbreviated item code
            // (false) is null in INTaxonomyTag are copied. For example, with OrdinaryItem true, a
            // tag that has an ordinary item code leaves its row untouched.
            updStm.ClausesList.AddIsNullField(BinaryLogicalOperators.AND, "TAX", taxYearCopyParams.OrdinaryItem ? inTaxonomyED.INTaxonomyTag_OrdinaryItemCode.Alias : inTaxonomyED.INTaxonomyTag_AbbreviatedItemCode.Alias);

            // With UseContext, a source row must have TagContext 2 and the destination row
            // TagContext 1. Without it, no context filter applies and rows of any context pair up.
            if (taxYearCopyParams.UseContext)
            {
                updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_TagContext.Alias,
                                                 CompareOperators.Equal, 2);

                updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_TagContext.Alias,
                                                 CompareOperators.Equal, 1);
            }

            // Parent filters are added only when both parent names are non-empty. If either is
            // null or empty, rows under any parent are paired.
            if ((!string.IsNullOrEmpty(taxYearCopyParams.ParentTagNameOrig) && !string.IsNullOrEmpty(taxYearCopyParams.ParentTagNameDest)))
            {
                updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_ParentTagName.Alias,
                                                 CompareOperators.Equal, taxYearCopyParams.ParentTagNameOrig);

                updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_ParentTagName.Alias,
                                                 CompareOperators.Equal, taxYearCopyParams.ParentTagNameDest);
            }

            // Chart filters apply per side: ChartIdOrig on ORIG and ChartIdDest on the
            // destination. This lets values move between two different charts.
            c1Cl = new CompareToValueClause("ORIG", inSituationED.INSituationRows_ChartId.Alias, CompareOperators.Equal, taxYearCopyParams.ChartIdOrig);
            updStm.ClausesList.AddGenericClause(BinaryLogicalOperators.AND, c1Cl);

            c1Cl = new CompareToValueClause(inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_ChartId.Alias, CompareOperators.Equal, taxYearCopyParams.ChartIdDest);
            updStm.ClausesList.AddGenericClause(BinaryLogicalOperators.AND, c1Cl);

            return updStm;
        }

        /// <summary>
        /// Restituisce l'Update Stetement senza la suddivisione per CIVILISTICO e FISCALE -> In Fase di importazione XML abilitare questo metodo
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="taxYearCopyParams"></param>
        /// <param name="inSituationProgrOrig"></param>
        /// <param name="inSituationProgrDest"></param>
        /// <returns></returns>
        private UpdateStatement GetUpdateStatementDestWithoutContext(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, TaxYearCopyParams taxYearCopyParams, int inSituationProgrOrig, int inSituationProgrDest)
        {
            // Performs the same copy as GetUpdateStatement, with two differences. ORIG is joined
            // through a raw SQL condition that compares tag names after cutting out a year marker.
            // The context filters target TagContext 0 on the destination.
            INSituationED inSituationED = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            UpdateStatement updStm = null;
            updStm = new UpdateStatement(inSituationED.INSituationRows.Alias);
            GenericClause unCheckedCl = null;

            // When SameStructure is false, the source tag must equal the destination tag with one
            // of three markers removed. The markers are 'EsercizioPrecedente' (19 characters),
            // 'EsercizioPrecedenteStatoPatrimoniale' (36) and 'EsercizioPrecedenteContoEconomico'
            // (33), and the added numbers are those lengths. For example, destination
            // XyzEsercizioPrecedenteAbc gives CHARINDEX 4. SUBSTRING(...,0,4) returns Xyz and
            // SUBSTRING(...,23,...) returns Abc, so it pairs with source XyzAbc.
            if (!taxYearCopyParams.SameStructure)
            {
                unCheckedCl = new UnCheckedClause(@"ORIG.TagName = SUBSTRING(INSituationRows.TagName,0,CHARINDEX('EsercizioPrecedente',INSituationRows.TagName)) + SUBSTRING(INSituationRows.TagName,CHARINDEX('EsercizioPrecedente',INSituationRows.TagName) + 19,LEN(INSituationRows.TagName)) OR ORIG.TagName = SUBSTRING(INSituationRows.TagName,0,CHARINDEX('EsercizioPrecedenteStatoPatrimoniale',INSituationRows.TagName)) + SUBSTRING(INSituationRows.TagName,CHARINDEX('EsercizioPrecedenteStatoPatrimoniale',INSituationRows.TagName) + 36,LEN(INSituationRows.TagName)) OR ORIG.TagName = SUBSTRING(INSituationRows.TagName,0,CHARINDEX('EsercizioPrecedenteContoEconomico',INSituationRows.TagName)) + SUBSTRING(INSituationRows.TagName,CHARINDEX('EsercizioPrecedenteContoEconomico',INSituationRows.TagName) + 33,LEN(INSituationRows.TagName)) ");
            }
            else
            {
                // When SameStructure is true, both names are normalised: 'UltimoEsercizio' (15
                // characters) is cut from the source tag and 'EsercizioPrecedente' (19) from the
                // destination tag, and the results must be equal. For example, AUltimoEsercizioB
                // and AEsercizioPrecedenteB both reduce to AB. If a marker is absent, CHARINDEX
                // returns 0, the first SUBSTRING yields an empty string, and the second starts at
                // the marker length.
                unCheckedCl = new UnCheckedClause(@"SUBSTRING(ORIG.TagName,0,CHARINDEX('UltimoEsercizio',ORIG.TagName)) + SUBSTRING(ORIG.TagName,CHARINDEX('UltimoEsercizio',ORIG.TagName) + 15,LEN(ORIG.TagName)) = SUBSTRING(INSituationRows.TagName,0,CHARINDEX('EsercizioPrecedente',INSituationRows.TagName)) + SUBSTRING(INSituationRows.TagName,CHARINDEX('EsercizioPrecedente',INSituationRows.TagName) + 19,LEN(INSituationRows.TagName)) ");
            }

            updStm.UpdatesList.SetFieldFromSelectListToField(inSituationED.INSituationRows_TagValue.Alias, "ORIG", inSituationED.INSituationRows_TagValue.Alias);
            updStm.UpdatesList.SetValueToField(inSituationED.INSituationRows_InXbrl.Alias, "1");

            updStm.FromsList.AddElement(inSituationED.INSituationRows.DBName);

            // The join condition is the raw clause text, which names the destination table
            // INSituationRows and the source ORIG. The generated SQL must keep exactly those names
            // for the condition to bind.
            updStm.FromsList.AddJoin(inSituationED.INSituationRows.DBName, RelationsType.INNER, inSituationED.INSituationRows.DBName, "ORIG",  unCheckedCl);

            updStm.FromsList.AddJoin(inSituationED.INSituationRows.DBName, RelationsType.INNER, inTaxonomyED.INTaxonomyTag.DBName, "TAX",
            new string[] { inTaxonomyED.INTaxonomyTag_TaxonomyCode.Alias, inTaxonomyED.INTaxonomyTag_TagName.Alias },
            new string[] { inSituationED.INSituationRows_TaxonomyCode.Alias, inSituationED.INSituationRows_TagName.Alias });


            FieldIsNullClause fnCl = new FieldIsNullClause("ORIG", inSituationED.INSituationRows_TagValue.Alias, false);
            CompareToValueClause c1Cl = new CompareToValueClause("ORIG", inSituationED.INSituationRows_TagValue.Alias, CompareOperators.Equal, "0.0");

            updStm.ClausesList.AddCompositionClause(BinaryLogicalOperators.AND, fnCl, BinaryLogicalOperators.AND_NOT, c1Cl);

            fnCl = new FieldIsNullClause(inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_TagValue.Alias, true);
            c1Cl = new CompareToValueClause(inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_TagValue.Alias, CompareOperators.Equal, "0.0");

            updStm.ClausesList.AddCompositionClause(BinaryLogicalOperators.AND, fnCl, BinaryLogicalOperators.OR, c1Cl);

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG",
                                                 inSituationED.INSituationRows_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrOrig);

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias,
                                                 inSituationED.INSituationRows_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrDest);

            // Same item-code test as in GetUpdateStatement: the ordinary or abbreviated item code
            // chosen by OrdinaryItem must be null in INTaxonomyTag.
            updStm.ClausesList.AddIsNullField(BinaryLogicalOperators.AND, "TAX", taxYearCopyParams.OrdinaryItem ? inTaxonomyED.INTaxonomyTag_OrdinaryItemCode.Alias : inTaxonomyED.INTaxonomyTag_AbbreviatedItemCode.Alias);

            // With UseContext, the destination row must have TagContext 0. The source row must
            // have TagContext 2 when the structures differ and 0 when they are the same. Without
            // UseContext, no context filter is added.
            if (taxYearCopyParams.UseContext)
            {
                if (!taxYearCopyParams.SameStructure)
                {
                    updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_TagContext.Alias,
                                                     CompareOperators.Equal, 2);
                }
                else
                {
                    updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_TagContext.Alias,
                                                      CompareOperators.Equal, 0);
                }

                updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_TagContext.Alias,
                                                CompareOperators.Equal, 0);
            }

            // As above, parent filters apply only when both parent names are non-empty.
            if ((!string.IsNullOrEmpty(taxYearCopyParams.ParentTagNameOrig) && !string.IsNullOrEmpty(taxYearCopyParams.ParentTagNameDest)))
            {
                updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_ParentTagName.Alias,
                                                 CompareOperators.Equal, taxYearCopyParams.ParentTagNameOrig);

                updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_ParentTagName.Alias,
                                                 CompareOperators.Equal, taxYearCopyParams.ParentTagNameDest);
            }

            // ChartIdOrig and ChartIdDest restrict the two sides independently.
            c1Cl = new CompareToValueClause("ORIG", inSituationED.INSituationRows_ChartId.Alias, CompareOperators.Equal, taxYearCopyParams.ChartIdOrig);
            updStm.ClausesList.AddGenericClause(BinaryLogicalOperators.AND, c1Cl);

            c1Cl = new CompareToValueClause(inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_ChartId.Alias, CompareOperators.Equal, taxYearCopyParams.ChartIdDest);
            updStm.ClausesList.AddGenericClause(BinaryLogicalOperators.AND, c1Cl);

            return updStm;
        }

        /// <summary>
        /// Restituisce l'Update Stetement solo per gli attributi delle colonne non per le righe -> In Fase di importazione XML disabiltare questo metodo
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inSituationProgrOrig"></param>
        /// <param name="inSituationProgrDest"></param>
        /// <param name="chartIDOrig"></param>
        /// <param name="chartIDDest"></param>
        /// <param name="OrdinaryItem"></param>
        /// <param name="useContext"></param>
        /// <returns></returns>
        private UpdateStatement GetUpdateColumnStatement(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance,
                                                         int inSituationProgrOrig, int inSituationProgrDest, string chartIDOrig, string chartIDDest, 
                                                         bool OrdinaryItem, bool useContext, string parentTagNameOrig, string parentTagNameDest)
        {
            // Builds an UPDATE that sets InXbrl to 1 on every destination row of chartIDDest still
            // at 0 that has an INTaxonomyTag entry. It does not join the source situation and
            // copies no values.
            INSituationED inSituationED = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            UpdateStatement updStm = null;
            updStm = new UpdateStatement(inSituationED.INSituationRows.Alias);
            updStm.UpdatesList.SetValueToField(inSituationED.INSituationRows_InXbrl.Alias, "1");

            updStm.FromsList.AddElement(inSituationED.INSituationRows.DBName);
            // The inner join to INTaxonomyTag is the only condition beyond the WHERE. Rows whose
            // tag has no taxonomy entry keep InXbrl 0.
            updStm.FromsList.AddJoin(inSituationED.INSituationRows.DBName, RelationsType.INNER, inTaxonomyED.INTaxonomyTag.DBName, "TAX",
            new string[] { inTaxonomyED.INTaxonomyTag_TaxonomyCode.Alias, inTaxonomyED.INTaxonomyTag_TagName.Alias },
            new string[] { inSituationED.INSituationRows_TaxonomyCode.Alias, inSituationED.INSituationRows_TagName.Alias });

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, inSituationED.INSituationRows.Alias,
                                                 inSituationED.INSituationRows_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrDest);

            // Restricting to InXbrl = 0 means the affected count covers only rows that actually
            // change. A second run finds nothing further to update.
            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias,
                                                 inSituationED.INSituationRows_InXbrl.Alias,
                                                CompareOperators.Equal, 0);

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias,
                                                 inSituationED.INSituationRows_ChartId.Alias,
                                                 CompareOperators.Equal, chartIDDest);

            return updStm;
        }

        /// <summary>
        /// Restituisce l'Update Stetement solo per gli attributi delle colonne non per le righe -> In Fase di importazione XML attivare questo metodo
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inSituationProgrOrig"></param>
        /// <param name="inSituationProgrDest"></param>
        /// <param name="chartIDOrig"></param>
        /// <param name="chartIDDest"></param>
        /// <param name="OrdinaryItem"></param>
        /// <param name="useContext"></param>
        /// <returns></returns>
        private UpdateStatement GetUpdateInXbrlStatementRows(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance,
                                                                     int inSituationProgrOrig, int inSituationProgrDest, string chartIDOrig, string chartIDDest,
                                                                     bool OrdinaryItem, bool useContext, string parentTagNameOrig, string parentTagNameDest)
        {
            // Builds an UPDATE that sets InXbrl to 1 on destination rows of chartIDDest still at
            // 0, without copying values. A row qualifies when its source row (same TagName, source
            // progressive, chartIDOrig) already has InXbrl 1 and its tag has an INTaxonomyTag
            // entry.
            INSituationED inSituationED = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            UpdateStatement updStm = null;
            updStm = new UpdateStatement(inSituationED.INSituationRows.Alias);
            updStm.UpdatesList.SetValueToField(inSituationED.INSituationRows_InXbrl.Alias, "1");

            updStm.FromsList.AddElement(inSituationED.INSituationRows.DBName);
            // Self-join by TagName, as in GetUpdateStatement. The ORIG alias here must match the
            // one the clauses below refer to.
            updStm.FromsList.AddJoin(inSituationED.INSituationRows.DBName, RelationsType.INNER, inSituationED.INSituationRows.DBName, "ORIG",
                new string[] { inSituationED.INSituationRows_TagName.Alias },
                new string[] { inSituationED.INSituationRows_TagName.Alias });

            updStm.FromsList.AddJoin(inSituationED.INSituationRows.DBName, RelationsType.INNER, inTaxonomyED.INTaxonomyTag.DBName, "TAX",
            new string[] { inTaxonomyED.INTaxonomyTag_TaxonomyCode.Alias, inTaxonomyED.INTaxonomyTag_TagName.Alias },
            new string[] { inSituationED.INSituationRows_TaxonomyCode.Alias, inSituationED.INSituationRows_TagName.Alias });
         
            //---------------------- WHERE Clause

            //----------- ORIG part

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrOrig);

            // Destination rows are restricted to the destination progressive, as the ORIG rows are
            // to the source progressive.
            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias,
                                                 inSituationED.INSituationRows_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrDest);

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_ChartId.Alias,
                                                 CompareOperators.Equal, chartIDOrig);

            // Only already flagged source rows pass the flag on. For example, a source row with
            // InXbrl 0 leaves its destination counterpart unchanged.
            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ORIG", inSituationED.INSituationRows_InXbrl.Alias,
                                                 CompareOperators.Equal, 1);

            //----------------------- DEST part

            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_ChartId.Alias,
                                                 CompareOperators.Equal, chartIDDest);

            // Destination rows already at 1 are skipped, so the count covers only changed rows.
            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, inSituationED.INSituationRows.Alias, inSituationED.INSituationRows_InXbrl.Alias,
                                                 CompareOperators.Equal, 0);

            return updStm;
        }

        /// <summary>
        /// Metodo che crea l'insert statement per le nuove righe di dettaglio
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inSituationProgrOrig"></param>
        /// <param name="inSituationProgrDest"></param>
        /// <param name="chartID"></param>
        /// <param name="OrdinaryItem"></param>
        /// <param name="useContext"></param>
        /// <param name="unChecked"></param>
        /// <param name="TagName"></param>
        /// <param name="sitCEEKey"></param>
        /// <returns></returns>
        private InsertFromSelect GetInsertStatement(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance,
                                                             int inSituationProgrOrig, int inSituationProgrDest, string chartID, bool OrdinaryItem,
                                                             bool useContext, string unChecked, string[] TagName, object sitCEEKey)
        {
            // Builds INSERT INTO INSituationRowDetails (INSituationProgr, INRowProgr,
            // INRowDetailProgr, TagValue) from a select over three row aliases. It takes source
            // details (DET) of source rows (RIG) and maps them onto the destination row with the
            // same TagName (RIGARR). The destination progressive is a constant, the row
            // progressive comes from RIGARR, and the detail progressive and value come from DET.
            INSituationED objDbInfo = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            AccountSituationCEEED sitCEEED = Factory.CreateInstance<AccountSituationCEEBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            InsertFromSelect insFrom = null;
            insFrom = new InsertFromSelect(objDbInfo.INSituationRowDetails.Alias);

            SelectStatement selectStatementOrig = new SelectStatement();

            SelectStatement selectStatementDest = new SelectStatement();
            ClauseList cl = null;

            //----------- ORIG part
            selectStatementOrig.SelectsList.AddValue(inSituationProgrDest);
            // The column order of this select must match the insert field list at the end:
            // progressive, row progressive, detail progressive, value.
            selectStatementOrig.SelectsList.AddField("RIGARR", objDbInfo.INSituationRows_INRowProgr.Alias);
            selectStatementOrig.SelectsList.AddField("DET", objDbInfo.INSituationRowDetails_INRowDetailProgr.Alias);

            selectStatementOrig.SelectsList.AddField("DET", objDbInfo.INSituationRowDetails_TagValue.Alias);

            // TES is the source situation header, and RIG its rows, joined on the situation
            // progressive.
            selectStatementOrig.FromsList.AddElement(objDbInfo.INSituation.DBName, "TES");
            selectStatementOrig.FromsList.AddJoin("TES", RelationsType.INNER, objDbInfo.INSituationRows.DBName, "RIG",
            new string[] { objDbInfo.INSituation_INSituationProgr.Alias },
            new string[] { objDbInfo.INSituationRows_INSituationProgr.Alias });

            // RIGARR is joined to RIG only by TagName. The WHERE clause on its progressive is what
            // keeps it inside the destination situation.
            selectStatementOrig.FromsList.AddJoin("RIG", RelationsType.INNER, objDbInfo.INSituationRows.DBName, "RIGARR",
            new string[] { objDbInfo.INSituationRows_TagName.Alias },
            new string[] { objDbInfo.INSituationRows_TagName.Alias });


            // DET is joined on both situation and row progressive, so only the details of the
            // matched source row are taken.
            selectStatementOrig.FromsList.AddJoin("RIG", RelationsType.INNER, objDbInfo.INSituationRowDetails.DBName, "DET",
            new string[] { objDbInfo.INSituationRowDetails_INSituationProgr.Alias, objDbInfo.INSituationRowDetails_INRowProgr.Alias },
            new string[] { objDbInfo.INSituationRows_INSituationProgr.Alias, objDbInfo.INSituationRows_INRowProgr.Alias });

            // With a key, AccountSituationCEE is inner-joined on a clause that compares its group,
            // balance sheet model, company and account situation code with the key values. No
            // INSituation column appears in that clause. sitCEEKey must then be an
            // AccountSituationCEEKey, or the cast throws InvalidCastException.
            if (sitCEEKey != null)
            {
                cl = new ClauseList();
                cl.AddCompareToValue(BinaryLogicalOperators.NONE, sitCEEED.AccountSituationCEE.DBName, sitCEEED.AccountSituationCEE_CompanyGroupCode.Alias,
                                     CompareOperators.Equal, ((AccountSituationCEEKey)sitCEEKey).CompanyGroupCode);

                cl.AddCompareToValue(BinaryLogicalOperators.AND, sitCEEED.AccountSituationCEE.DBName, sitCEEED.AccountSituationCEE_BalanceSheetModelCode.Alias,
                                    CompareOperators.Equal, ((AccountSituationCEEKey)sitCEEKey).BalanceSheetModelCode);

                cl.AddCompareToValue(BinaryLogicalOperators.AND, sitCEEED.AccountSituationCEE.DBName, sitCEEED.AccountSituationCEE_CompanyCode.Alias,
                                   CompareOperators.Equal, ((AccountSituationCEEKey)sitCEEKey).CompanyCode);

                cl.AddCompareToValue(BinaryLogicalOperators.AND, sitCEEED.AccountSituationCEE.DBName, sitCEEED.AccountSituationCEE_AccountSituationCode.Alias,
                                     CompareOperators.Equal, ((AccountSituationCEEKey)sitCEEKey).AccountSituationCode);

                selectStatementOrig.FromsList.AddJoin(objDbInfo.INSituation.DBName, RelationsType.INNER, sitCEEED.AccountSituationCEE.DBName, cl);

            }


            //----------------------- WHERE Clause
            selectStatementOrig.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "TES", objDbInfo.INSituation_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrOrig);

            // The destination progressive is applied to RIGARR through the INSituation progressive
            // alias.
            selectStatementOrig.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "RIGARR", objDbInfo.INSituation_INSituationProgr.Alias,
                                                 CompareOperators.Equal, inSituationProgrDest);

            // chartID filters the source rows only. The destination row is matched by TagName,
            // whatever its chart.
            selectStatementOrig.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "RIG", objDbInfo.INSituationRows_ChartId.Alias,
                                                 CompareOperators.Equal, chartID);

            // With useContext, the target row needs TagContext 1. Without it, source and target
            // contexts must be equal.
            if (useContext)
            {
                selectStatementOrig.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "RIGARR", objDbInfo.INSituationRows_TagContext.Alias,
                                                 CompareOperators.Equal, 1);
            }
            else
            {
                selectStatementOrig.ClausesList.AddCompareToField(BinaryLogicalOperators.AND, "RIG", objDbInfo.INSituationRows_TagContext.Alias, CompareOperators.Equal,
                                                                                            "RIGARR", objDbInfo.INSituationRows_TagContext.Alias);
            }

            //not exists
            selectStatementDest.SelectsList.AddField("DET2", objDbInfo.INSituationRowDetails_INRowProgr.Alias);

            // Sub-select for NOT EXISTS. A destination detail with RIGARR's row progressive and
            // DET's detail progressive blocks the insert, so running the copy twice does not
            // insert the same detail twice.
            selectStatementDest.FromsList.AddElement(objDbInfo.INSituationRowDetails.DBName, "DET2");

            selectStatementDest.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "DET2", objDbInfo.INSituationRowDetails_INSituationProgr.Alias, CompareOperators.Equal, inSituationProgrDest);
            selectStatementDest.ClausesList.AddCompareToField(BinaryLogicalOperators.AND, "DET2", objDbInfo.INSituationRowDetails_INRowProgr.Alias, CompareOperators.Equal, "RIGARR", objDbInfo.INSituationRowDetails_INRowProgr.Alias);
            selectStatementDest.ClausesList.AddCompareToField(BinaryLogicalOperators.AND, "DET2", objDbInfo.INSituationRowDetails_INRowDetailProgr.Alias, CompareOperators.Equal, "DET", objDbInfo.INSituationRowDetails_INRowDetailProgr.Alias);

            // AND_NOT places the sub-select as AND NOT EXISTS in the outer WHERE.
            selectStatementOrig.ClausesList.AddExists(BinaryLogicalOperators.AND_NOT, selectStatementDest);
            //end not exists

            if (useContext)
            {
                // With useContext, only the first name in TagName is used, so the array must hold
                // at least one element; the source row must also have TagContext 2 and the target
                // TagContext 1. Without useContext, every name in TagName is accepted through IN.
                selectStatementOrig.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "RIG", objDbInfo.INSituationRows_TagName.Alias,
                                                  CompareOperators.Equal, TagName[0]);

                selectStatementOrig.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "RIG", objDbInfo.INSituationRows_TagContext.Alias,
                                                  CompareOperators.Equal, 2);

                selectStatementOrig.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "RIGARR", objDbInfo.INSituationRows_TagContext.Alias,
                                                  CompareOperators.Equal, 1);
            }
            else
            {
                selectStatementOrig.ClausesList.AddIn(BinaryLogicalOperators.AND, "RIG", objDbInfo.INSituationRows_TagName.Alias, TagName);
            }

            // Raw SQL from the caller is appended when non-empty. It must be valid against the
            // aliases TES, RIG, RIGARR and DET.
            if (!string.IsNullOrEmpty(unChecked))
            {
                selectStatementOrig.ClausesList.AddUnChecked(BinaryLogicalOperators.AND, unChecked);
            }

            // Rows are ordered by detail progressive, then by source row progressive, with no
            // explicit direction.
            selectStatementOrig.OrderByList.AddElement("DET", objDbInfo.INSituationRowDetails_INRowDetailProgr.Alias, OrderTypes.NONE);

            selectStatementOrig.OrderByList.AddElement("RIG", objDbInfo.INSituationRows_INRowProgr.Alias, OrderTypes.NONE);

            //-----------------
            insFrom.AddField(objDbInfo.INSituationRowDetails_INSituationProgr.Alias);
            // Insert columns follow the same order as the select list above.
            insFrom.AddField(objDbInfo.INSituationRowDetails_INRowProgr.Alias);
            insFrom.AddField(objDbInfo.INSituationRowDetails_INRowDetailProgr.Alias);
            insFrom.AddField(objDbInfo.INSituationRowDetails_TagValue.Alias);

            // The insert is only built here; CopyValueRowsDetail runs it through ExecuteStatement.
            insFrom.SetSelectStatement(selectStatementOrig);

            return insFrom;
        }

        /// <summary>
        /// Aggiorna la colonna InXbrl di INSituationRows dopo l'esportazione Ottimizzata
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inSituationProgrDest"></param>
        /// <param name="chartID"></param>
        /// <returns></returns>
        private UpdateStatement GetUpdateStatementInXbrlFlag(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance,
                                                                    int inSituationProgrDest, string chartID)
        {
            // Builds an UPDATE setting InXbrl to 1 on destination rows of the chart whose TagName
            // is either the tag or the ParentTagName of a row that has detail rows. Each row
            // owning details and its direct parent get flagged. Higher ancestors are reached only
            // by the recursive update that CopyValueRowsDetail runs next.
            INSituationED entityDef = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;
            INTaxonomyED inTaxonomyED = Factory.CreateInstance<INTaxonomyBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            // Uses the table name without an alias. The WHERE columns carry no table prefix, so
            // they refer to the updated table.
            UpdateStatement updStm = new UpdateStatement(entityDef.INSituationRows.DBName);
            SelectDistinct selParentsDetail = new SelectDistinct();
            SelectDistinct selParentsRows = new SelectDistinct();
            ClauseList testCl = new ClauseList();
            ClauseList testCl2 = new ClauseList();

            updStm.UpdatesList.SetValueToField(entityDef.INSituationRows_InXbrl.Alias, "1");
            updStm.FromsList.AddElement(entityDef.INSituationRows.DBName);
            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, entityDef.INSituationRows_ChartId.Alias, CompareOperators.Equal, chartID);
            updStm.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, entityDef.INSituationRows_INSituationProgr.Alias, CompareOperators.Equal, inSituationProgrDest);

            // Distinct parent tag names of rows in this chart and situation that have at least one
            // detail row.
            selParentsDetail.SelectsList.AddField(entityDef.INSituationRows.DBName, entityDef.INSituationRows_ParentTagName.Alias);
            selParentsDetail.FromsList.AddElement(entityDef.INSituationRows.DBName);
            selParentsDetail.FromsList.AddJoin(entityDef.INSituationRows.DBName, RelationsType.INNER, entityDef.INSituationRowDetails.DBName,
               new string[] { entityDef.INSituationRows_INSituationProgr.Alias, entityDef.INSituationRows_INRowProgr.Alias },
               new string[] { entityDef.INSituationRowDetails_INSituationProgr.Alias, entityDef.INSituationRowDetails_INRowProgr.Alias });
            selParentsDetail.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, entityDef.INSituationRows.DBName, entityDef.INSituationRows_ChartId.Alias, CompareOperators.Equal, chartID);
            selParentsDetail.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, entityDef.INSituationRows.DBName, entityDef.INSituationRows_INSituationProgr.Alias, CompareOperators.Equal, inSituationProgrDest);
            
            // Distinct tag names of those same rows, so the owning rows themselves are flagged
            // too.
            selParentsRows.SelectsList.AddField(entityDef.INSituationRows.DBName, entityDef.INSituationRows_TagName.Alias);
            selParentsRows.FromsList.AddElement(entityDef.INSituationRows.DBName);
            selParentsRows.FromsList.AddJoin(entityDef.INSituationRows.DBName, RelationsType.INNER, entityDef.INSituationRowDetails.DBName,
               new string[] { entityDef.INSituationRows_INSituationProgr.Alias, entityDef.INSituationRows_INRowProgr.Alias },
               new string[] { entityDef.INSituationRowDetails_INSituationProgr.Alias, entityDef.INSituationRowDetails_INRowProgr.Alias });
            selParentsRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, entityDef.INSituationRows.DBName, entityDef.INSituationRows_ChartId.Alias, CompareOperators.Equal, chartID);
            selParentsRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, entityDef.INSituationRows.DBName, entityDef.INSituationRows_INSituationProgr.Alias, CompareOperators.Equal, inSituationProgrDest);

            // Each set becomes TagName IN (subselect), and the two are joined by OR under AND. For
            // example, a row tagged C with details and parent B flags both C and B.
            testCl.AddIn(BinaryLogicalOperators.NONE, entityDef.INSituationRows_TagName.Alias, selParentsDetail);
            testCl2.AddIn(BinaryLogicalOperators.NONE, entityDef.INSituationRows_TagName.Alias, selParentsRows);

            updStm.ClausesList.AddCompositionClause(BinaryLogicalOperators.AND, testCl, BinaryLogicalOperators.OR, testCl2);

            return updStm;
        }

        /// <summary>
        /// Runs a built UpdateStatement as a non-query with the caller's connection, InfoSystem and
        /// transaction, and returns the affected-row count. The command is disposed on every path,
        /// and exceptions propagate unchanged.
        /// </summary>
        private int ExecuteStatement(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, UpdateStatement updStm)
        {
            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(updStm, connectionInstance, InfoSystemInstance, transactionInstance);
            int rowsAffected = 0;

            try
            {
                rowsAffected = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
            return rowsAffected;
        }

        /// <summary>
        /// Same as the UpdateStatement overload, but for an InsertFromSelect; the return is the
        /// number of inserted rows.
        /// </summary>
        private int ExecuteStatement(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, InsertFromSelect insFrom)
        {
            int rowsAffected = 0;
            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(insFrom, connectionInstance, InfoSystemInstance, transactionInstance);

            try
            {
                rowsAffected = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

            return rowsAffected;
        }

        /// <summary>
        /// For each non-empty tag name, a recursive CTE starts at the destination row with that tag
        /// and chart, but only if that row has a parent. It climbs ParentTagName links within the
        /// situation. Every row reached, including the start row, then gets InXbrl 1 when valueAgg
        /// is "1" and 0 otherwise. For example, C with parent B and B with parent A updates C, B
        /// and A. A start row without a parent updates nothing.
        /// </summary>
        private void UpdateParentInXbrlRowDetail(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance,
                                                       int inSituationProgrDest, string chartID, string[] tagName, string valueAgg)
        {
            AlrilixCommand cmd = null;

            // Only the exact string "1" selects 1. Null or any other text selects 0.
            string sqlWhere = valueAgg == "1" ? " SET InXbrl = 1 " : " SET InXbrl = 0 ";

            try
            {
                // tagName must not be null, or foreach throws. Null or empty entries inside it are
                // skipped.
                foreach (string s in tagName)
                {
                    if (!String.IsNullOrEmpty(s))
                    {
                        // The recursive step joins on situation and tag name only, not chart, so
                        // parent rows are reached in any chart. The final join then updates each
                        // reached row matched on its own chart. A cycle in ParentTagName links
                        // keeps recursing until SQL Server's recursion limit stops the statement.
                        string sqlQuery = @"WITH padrefiglio(ParentTagName, TagName, ChartId, INSituationProgr) AS 
								(
								SELECT ParentTagName, TagName, ChartId, INSituationProgr
								FROM INSituationRows 
								WHERE INSituationProgr = @inSituationProgrDest AND TagName = @TagName AND ChartId = @ChartID AND ParentTagName IS NOT NULL
								UNION ALL
								SELECT f.ParentTagName, f.TagName, f.ChartId, f.INSituationProgr
								FROM INSituationRows AS f
								INNER JOIN padrefiglio AS p
								ON f.INSituationProgr = p.INSituationProgr AND f.TagName = p.ParentTagName
								)
								UPDATE INSituationRows" + sqlWhere + "FROM INSituationRows T" + @"
                                INNER JOIN padrefiglio P ON P.INSituationProgr = T.INSituationProgr and P.ChartId = T.ChartId and P.TagName = T.TagName
                                ";
                        // Situation, tag and chart are passed as parameters. Only the SET text
                        // chosen above is spliced into the SQL.
                        UnCheckedStatement updStmParentRows = new UnCheckedStatement(sqlQuery);

                        // A new command is made for each tag and bound to the caller's
                        // transaction.
                        cmd = new AlrilixCommand();
                        cmd.SetStatement(updStmParentRows, connectionInstance);
                        cmd.Transaction = transactionInstance;
                        cmd.Parameters.Add("inSituationProgrDest", inSituationProgrDest);
                        cmd.Parameters.Add("TagName", s);
                        cmd.Parameters.Add("ChartID", chartID);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }

        }

        /// <summary>
        /// Rimuove le righe vuote di tipo tuple che sono state create cautelativamente perche presenti nel DEST
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inSituationProgrDest"></param>
        public void RemoveEmptyTupleRows(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance,
                                                       int inSituationProgrDest, string structureCode, string taxonomyCode)
        {
            // Works in two passes over the destination situation. First it finds charts that hold
            // empty tuple details and clears InXbrl on all their rows; then it deletes those
            // detail rows. A tuple chart is a ChartId in INStructureRows for the given taxonomy
            // and structure whose INTaxonomyTag has TagType 'tuple'. No command in this method is
            // given transactionInstance.
            INSituationED entityDef = Factory.CreateInstance<INSituationBS>(connectionInstance, null, connectionInstance, InfoSystemInstance).Definition;

            AlrilixCommand cmd = null;
            AlrilixDataReader reader = null;
            UnCheckedStatement stm = null;
            try
            {
                // padrefiglio collects detail rows of tuple charts where no detail with the same
                // detail progressive in the same chart has a non-empty value, tested as
                // ISNULL(TagValue,'') <> ''. For example, if every detail numbered 3 in a tuple
                // chart is null or '', all of them are collected; a single non-empty value keeps
                // the whole group. The outer select returns each affected chart once.
                string sqlQuery = @"WITH padrefiglio(INSituationProgr, INRowProgr, INRowDetailProgr) AS  
								(
								select A.INSituationProgr, A.INRowProgr, A.INRowDetailProgr from INSituationRowDetails A
								inner join INSituationRows F ON F.INSituationProgr = A.INSituationProgr and F.INRowProgr = A.INRowProgr
								where A.INSituationProgr = @inSituationProgrDest and F.ChartId in
								(select ChartId from INStructureRows
								inner join INTaxonomyTag on INTaxonomyTag.TaxonomyCode = INStructureRows.TaxonomyCode and INTaxonomyTag.TagName = INStructureRows.TagName
								where 
								INStructureRows.TaxonomyCode = @taxonomyCode
								and INStructureRows.StructureCode = @structureCode
								and INTaxonomyTag.TagType = 'tuple')
								and not exists
								(
								select B.INSituationProgr from INSituationRowDetails B
								inner join INSituationRows C ON C.INSituationProgr = B.INSituationProgr and C.INRowProgr = B.INRowProgr
								where A.INSituationProgr = @inSituationProgrDest and C.ChartId in
								(select ChartId from INStructureRows
								inner join INTaxonomyTag on INTaxonomyTag.TaxonomyCode = INStructureRows.TaxonomyCode and INTaxonomyTag.TagName = INStructureRows.TagName
								where 
								INStructureRows.TaxonomyCode = @taxonomyCode
								and INStructureRows.StructureCode = @structureCode
								and INTaxonomyTag.TagType = 'tuple')
								and B.INSituationProgr = A.INSituationProgr and B.INRowDetailProgr = A.INRowDetailProgr  and C.ChartId = F.ChartId
								group by B.INSituationProgr,B.INRowDetailProgr,C.ChartId,ISNULL(B.TagValue,'')
								having ISNULL(B.TagValue,'') <> '' 
								)
								)
								select R.ChartId
								from INSituationRowDetails D
								inner join padrefiglio P On P.INRowDetailProgr = D.INRowDetailProgr and P.INRowProgr = D.INRowProgr and P.INSituationProgr = D.INSituationProgr
								inner join INSituationRows R On P.INRowProgr = R.INRowProgr and P.INSituationProgr = R.INSituationProgr
                                group by R.ChartId
                                ";

                stm = new UnCheckedStatement(sqlQuery);

                cmd = new AlrilixCommand();
                cmd.SetStatement(stm, connectionInstance);
                cmd.Parameters.Add("inSituationProgrDest", inSituationProgrDest);
                cmd.Parameters.Add("TaxonomyCode", taxonomyCode);
                cmd.Parameters.Add("StructureCode", structureCode);

                reader = cmd.ExecuteReader();

                // Each returned chart has InXbrl cleared on every one of its rows in the
                // destination situation, not only on the rows owning empty details.
                while (reader.Read())
                {
                    //Update the In Xbrl flag of significant tag found
                    sqlQuery = @"UPDATE INSituationRows SET InXbrl = 0 WHERE 
                               INSituationProgr = @inSituationProgrDest
                               and ChartId = @chartid
                               ";

                    stm = new UnCheckedStatement(sqlQuery);

                    cmd = new AlrilixCommand();
                    cmd.SetStatement(stm, connectionInstance);
                    cmd.Parameters.Add("inSituationProgrDest", inSituationProgrDest);
                    // The chart id is read by the ChartId column name, the only column the first
                    // query returns.
                    cmd.Parameters.Add("ChartId", (String)reader[entityDef.INSituationRows_ChartId.DBName]);
                    cmd.ExecuteNonQuery();

                }
                // The reader is closed and set to null before the delete. The finally block then
                // skips it, and the connection is free for the next command.
                reader.Close();
                reader = null;


                //Removing rows
                sqlQuery = @"WITH padrefiglio(INSituationProgr, INRowProgr, INRowDetailProgr) AS  
								(
								select A.INSituationProgr, A.INRowProgr, A.INRowDetailProgr from INSituationRowDetails A
								inner join INSituationRows F ON F.INSituationProgr = A.INSituationProgr and F.INRowProgr = A.INRowProgr
								where A.INSituationProgr = @inSituationProgrDest and F.ChartId in
								(select ChartId from INStructureRows
								inner join INTaxonomyTag on INTaxonomyTag.TaxonomyCode = INStructureRows.TaxonomyCode and INTaxonomyTag.TagName = INStructureRows.TagName
								where 
								INStructureRows.TaxonomyCode = @taxonomyCode
								and INStructureRows.StructureCode = @structureCode
								and INTaxonomyTag.TagType = 'tuple')
								and not exists
								(
								select B.INSituationProgr from INSituationRowDetails B
								inner join INSituationRows C ON C.INSituationProgr = B.INSituationProgr and C.INRowProgr = B.INRowProgr
								where A.INSituationProgr = @inSituationProgrDest and C.ChartId in
								(select ChartId from INStructureRows
								inner join INTaxonomyTag on INTaxonomyTag.TaxonomyCode = INStructureRows.TaxonomyCode and INTaxonomyTag.TagName = INStructureRows.TagName
								where 
								INStructureRows.TaxonomyCode = @taxonomyCode
								and INStructureRows.StructureCode = @structureCode
								and INTaxonomyTag.TagType = 'tuple')
								and B.INSituationProgr = A.INSituationProgr and B.INRowDetailProgr = A.INRowDetailProgr  and C.ChartId = F.ChartId
								group by B.INSituationProgr,B.INRowDetailProgr,C.ChartId,ISNULL(B.TagValue,'')
								having ISNULL(B.TagValue,'') <> '' 
								)
								)
								delete INSituationRowDetails 
								from INSituationRowDetails D
								inner join padrefiglio P On P.INRowDetailProgr = D.INRowDetailProgr and P.INRowProgr = D.INRowProgr and P.INSituationProgr = D.INSituationProgr
                                ";

                // The delete repeats the same CTE, so it removes the detail rows the first query
                // found, provided the data did not change in between. INSituationRows rows
                // themselves are kept.
                stm = new UnCheckedStatement(sqlQuery);

                cmd = new AlrilixCommand();
                cmd.SetStatement(stm, connectionInstance);
                cmd.Parameters.Add("inSituationProgrDest", inSituationProgrDest);
                cmd.Parameters.Add("TaxonomyCode", taxonomyCode);
                cmd.Parameters.Add("StructureCode", structureCode);

                // Runs after the flag update. The opposite order would leave the first query
                // nothing to find, because the empty details would already be gone.
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Clean-up on every path: the reader if still set, then the current command.
                if (reader != null)
                    reader.Close();
                if (cmd != null)
                    cmd.Dispose();
            }
        }
        /// <summary>
        /// Aggiorna la colonna InXbrl di INSituationRows dopo l'esportazione
        /// </summary>
        /// <param name="connectionInstance"></param>
        /// <param name="transactionInstance"></param>
        /// <param name="InfoSystemInstance"></param>
        /// <param name="inSituationProgrDest"></param>
        /// <param name="chartID"></param>
        /// <returns></returns>
        private void UpdateParentInXbrlRows(Connection connectionInstance, GenericTransaction transactionInstance, InfoSystem InfoSystemInstance, TaxYearCopyParams taxYearCopyParams,
                                                       int inSituationProgrDest, string chartID, bool useContext)
        {
            // Flags ancestors of valued rows. It starts from destination rows of the chart that
            // already have InXbrl 1, have a parent, and hold a value that is neither null nor
            // '0.0'. It then climbs ParentTagName links and sets InXbrl to 1 on reached rows still
            // at 0.
            AlrilixCommand cmd = null;
            string sqlWhere = string.Empty;

            // The start rows' TagContext depends on the flags: 0 with DestWithoutContext and 1
            // otherwise. When useContext is false, the context test is dropped entirely,
            // overriding both. For example, DestWithoutContext true with useContext false gives
            // the filter without TagContext.
            if (taxYearCopyParams.DestWithoutContext)
            {
                sqlWhere = @"WHERE INSituationProgr = @inSituationProgrDest AND ChartId = @ChartID AND ParentTagName IS NOT NULL AND InXbrl = 1 AND TagContext = 0 AND TagValue IS NOT NULL AND TagValue <> '0.0'";
            }
            else
            {
                sqlWhere = @"WHERE INSituationProgr = @inSituationProgrDest AND ChartId = @ChartID AND ParentTagName IS NOT NULL AND InXbrl = 1 AND TagContext = 1 AND TagValue IS NOT NULL AND TagValue <> '0.0'";
            }

            if (!useContext)
            {
                sqlWhere = @"WHERE INSituationProgr = @inSituationProgrDest AND ChartId = @ChartID AND ParentTagName IS NOT NULL AND InXbrl = 1 AND TagValue IS NOT NULL AND TagValue <> '0.0'";
            }

            try
            {
                // The filter is spliced into the anchor member. The recursive member carries each
                // parent's own TagContext. The final join requires the updated row to match the
                // reached row's situation, chart, tag and context and to be at InXbrl 0. For
                // example, valued row C in context 1 with parent B and grandparent A sets B and A
                // to 1 if they were at 0; C is already 1 and is left as is.
                string sqlQuery = @"WITH padrefiglio(ParentTagName, TagName, ChartId, INSituationProgr, InXbrl, TagContext, TagValue) AS 
								(
								SELECT ParentTagName, TagName, ChartId, INSituationProgr, InXbrl, TagContext, TagValue
								FROM INSituationRows " + sqlWhere + @"UNION ALL
								SELECT f.ParentTagName, f.TagName, f.ChartId, f.INSituationProgr, f.InXbrl, f.TagContext, f.TagValue
								FROM INSituationRows AS f
								INNER JOIN padrefiglio AS p
								ON f.INSituationProgr = p.INSituationProgr AND f.TagName = p.ParentTagName
								)
								UPDATE INSituationRows
                                SET InXbrl = 1
								FROM INSituationRows T" + @"
                                INNER JOIN padrefiglio P ON P.INSituationProgr = T.INSituationProgr and P.ChartId = T.ChartId and P.TagName = T.TagName and P.TagContext = T.TagContext and T.InXbrl = 0
                                ";

                UnCheckedStatement updStmParentRows = new UnCheckedStatement(sqlQuery);

                cmd = new AlrilixCommand();
                cmd.SetStatement(updStmParentRows, connectionInstance);
                // Bound to the caller's transaction so it sees the values and flags written
                // earlier in the same copy.
                cmd.Transaction = transactionInstance;
                // Only the situation and chart are parameters; the context choice is already part
                // of the SQL text.
                cmd.Parameters.Add("inSituationProgrDest", inSituationProgrDest);
                cmd.Parameters.Add("ChartID", chartID);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }
	}

    #endregion
}
