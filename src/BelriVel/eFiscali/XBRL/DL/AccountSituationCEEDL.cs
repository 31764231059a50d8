/*
 * Reads and writes account situation records, a header table plus its rows, through the
 * framework's statement builders. On save, a header code that parses as zero is replaced by the
 * next free five-digit code. That code comes from scanning every existing code of the same group,
 * model and company and taking the highest in range. Lookup queries pick cost-and-revenue items,
 * sum row amounts per XBRL item through a link table and detect XBRL copies, and RemoveAll deletes
 * a company's data from five tables in one transaction. MoveNext, Current and CloseIterator
 * delegate to the iterator field and need it to hold an open iterator.
 */
using System;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.BS;
using System.Globalization;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	/// Classe AccountSituationCEEDL
	/// class and methods.
	/// </summary>
   public class AccountSituationCEEDL : BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<AccountSituationCEEDataSet, AccountSituationCEEED>
   {
	   #region "Fields"
      	
      /// <summary>
      /// Header table name, used by the save-time code scan, the XBRL copy check and as the first
      /// table RemoveAll clears.
      /// </summary>
      const string masterTableName = "AccountSituationCEE";
      /// <summary>
      /// Row table name, shared by the profit-and-loss lookup, the summing join in
      /// GetAccountSituationCEEIterator and RemoveAll.
      /// </summary>
      const string accountSituationCEERowsTableName = "AccountSituationCEERows";
      /// <summary>
      /// Backs MoveNext, Current and CloseIterator; OpenAccountSituationCEERows returns its own
      /// iterator and does not assign this field.
      /// </summary>
      DataAccessIteratorObject iterator;

      #endregion
      
      #region "Metodi pubblici (DL)"

      /// <summary>
      /// Advances the shared iterator; the caller reads each row through Current after a true
      /// result and calls CloseIterator when done.
      /// </summary>
      public bool MoveNext()
      {
          return this.iterator.MoveNext();
      }

      public AlrilixDataReader Current
      {
          get
          {
              return this.iterator.Current;
          }
      }

      public void CloseIterator()
      {
          this.iterator.Close();
      }
      
      #endregion

      protected override void CustomizeConfiguredDataSet(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.Framework.BaseBusiness.IEntityView entityDefinition, BelriVel.Framework.Specializer.BaseSpecializer specializer, BelriVel.Framework.BusinessObjectDataLayers.StatementOptions statementOptions, AccountSituationCEEDataSet documentDataSet)
      {
         base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);
      }

      /// <summary>
      /// Returns the highest value of the counter column plus one by sorting the table's default
      /// view ascending on that column and reading its last row; for counters 1, 4 and 2 the sorted
      /// view ends at 4 and the result is 5. The sort stays set on the view afterwards.
      /// </summary>
      private Framework.BaseTypes.AlrilixInt GetIncrementSeed(AlrilixDataTable dt, string counterName)
      {
         Framework.BaseTypes.AlrilixInt progressive = 1;
         dt.DefaultView.ApplyDefaultSort = true;
         dt.DefaultView.Sort = counterName;
         return (int)dt.DefaultView[dt.DefaultView.Count - 1][counterName] + progressive;
      }

		/// <summary>
		/// Before the normal save, fills in the situation code of the first header row when it
		/// parses as an Int32 equal to zero, so "0" and "00000" both ask for an automatic code;
		/// non-numeric codes and nonzero numbers are saved as typed.
		/// </summary>
		protected override void SaveInternal(
			BelriVel.Framework.Connections.Connection connection, 
			BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, 
			BelriVel.Framework.Divisa.InfoDivisa infoDivisa, 
			BelriVel.Framework.BaseBusiness.SaveActions saveActions, 
			ref AccountSituationCEEDataSet documentDataSet, 
			BelriVel.Framework.Specializer.BaseSpecializer specializer, 
			BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, 
			ref BelriVel.Framework.Exceptions.WarningMessageLogList warningToIngore)
		{
			// Only header row 0 is examined, so the data set must hold at least one header row.
			string situationCode = documentDataSet.AccountSituationCEE[0].AccountSituationCode;
			int numericSituationCode = 0;
			if (this.IsNumericInt32(situationCode, out numericSituationCode))
			{
				if (numericSituationCode == 0)
				{
					// Example: if the highest in-range code for this group, model and company is
					// "00012", the row gets "00013"; it is written back to the row before
					// base.SaveInternal so the saved record carries it.
					situationCode = this.GetNextNumericSituationCode(connection, transaction, documentDataSet.AccountSituationCEE[0].CompanyGroupCode, documentDataSet.AccountSituationCEE[0].BalanceSheetModelCode, documentDataSet.AccountSituationCEE[0].CompanyCode);
					documentDataSet.AccountSituationCEE[0].AccountSituationCode = situationCode;
				}
			}

			base.SaveInternal(connection, infoSystem, infoDivisa, saveActions, ref documentDataSet, specializer, transaction, ref warningToIngore);
		}

		/// <summary>
		/// Pads a code with leading zeros to five characters only when it is non-empty, shorter
		/// than five, parses as an Int32 and lies in 0 to 99999: "42" becomes "00042", while "-1"
		/// (out of range), "A1" (not numeric), "123456" (already longer) and null come back
		/// unchanged.
		/// </summary>
		public string FillSituationCode(string situationCode)
		{
			//REGOLA : Il programma di import deve completare il codice situazione inserendo tanti zero quanti necessari per raggiungere 5 caratteri
			short maxSituationCodeLength = 5;
			int numericSituationCode = 0;
			if (!string.IsNullOrEmpty(situationCode) && situationCode.Length < maxSituationCodeLength)
			{
				if(IsNumericInt32(situationCode, out numericSituationCode))
				{
					if (IsASituationCodeValideRange(numericSituationCode))
					{
						situationCode = situationCode.PadLeft(maxSituationCodeLength, '0');
					}
				}
			}
			return situationCode;
		}

      /// <summary>
      /// Returns the item code of the highest-numbered row of the given situation whose item is a
      /// level-1 cost-and-revenue item, or null when no row qualifies. Rows are matched to items on
      /// group, model and item code, while the rows themselves are filtered by situation code
      /// alone.
      /// </summary>
      public string GetProfitAndLossItemAccount(Connection connectionInstance, BelriVel.Framework.GenericDataProvider.GenericTransaction transactionInstance, string accountSituationCode)
      {
         string ret = null;

         string[] sourceKeys = new string[3];
         string[] targetKeys = new string[3];

         SelectStatement statement = new SelectStatement();

         // Select
         statement.SelectsList.AddField(accountSituationCEERowsTableName, "BalanceSheetItemCode");

         // From
         statement.FromsList.AddElement(accountSituationCEERowsTableName);

         sourceKeys[0] = "CompanyGroupCode";
         sourceKeys[1] = "BalanceSheetModelCode";
         sourceKeys[2] = "BalanceSheetItemCode";

         targetKeys[0] = "CompanyGroupCode";
         targetKeys[1] = "BalanceSheetModelCode";
         targetKeys[2] = "BalanceSheetItemCode";

         statement.FromsList.AddElement(RelationsType.InnerJoin, "ItemBalanceSheet", accountSituationCEERowsTableName, sourceKeys, targetKeys);

         // Where
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, accountSituationCEERowsTableName, "AccountSituationCode", CompareOperators.Equal, accountSituationCode);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "LevelNumber", CompareOperators.Equal, 1);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "SectionType", CompareOperators.Equal, BelriVel.eFiscali.XBRL.BS.SectionType.Costi_Ricavi);

         // OrderBy
         statement.OrderByList.AddElement(accountSituationCEERowsTableName, "LineNumber", OrderTypes.DESC);

         AlrilixCommand command = new AlrilixCommand();
         command.SetStatement(statement, connectionInstance);

         // The command joins the caller's transaction only when one is given.
         if (transactionInstance != null)
            command.Transaction = transactionInstance;

         using (AlrilixDataReader dr = command.ExecuteReader())
			{
				// Only the first row is read; because of the descending LineNumber order it is the
				// row with the largest line number.
				if (dr.Read())
					ret = System.Convert.ToString(dr["BalanceSheetItemCode"]);
			}

         return ret;
      }

      /// <summary>
      /// Returns the level-1 cost-and-revenue item of the given group and model that sorts first in
      /// descending item code order, or null when there is none; unlike GetProfitAndLossItemAccount
      /// it reads items alone, not situation rows.
      /// </summary>
      public string GetProfitAndLossItem(Connection connectionInstance, BelriVel.Framework.GenericDataProvider.GenericTransaction transactionInstance, string balanceSheetModelCode, string companyGroupCode)
      {
         string ret = null;
         SelectStatement statement = new SelectStatement();

         // Select
         statement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetItemCode");

         // From
         statement.FromsList.AddElement("ItemBalanceSheet");

         // Where
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ItemBalanceSheet", "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "BalanceSheetModelCode", CompareOperators.Equal, balanceSheetModelCode);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "LevelNumber", CompareOperators.Equal, 1);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "SectionType", CompareOperators.Equal, BelriVel.eFiscali.XBRL.BS.SectionType.Costi_Ricavi);

         // OrderBy
         statement.OrderByList.AddElement("ItemBalanceSheet", "BalanceSheetItemCode", OrderTypes.DESC);

         AlrilixCommand command = new AlrilixCommand();
         command.SetStatement(statement, connectionInstance);

         if (transactionInstance != null)
            command.Transaction = transactionInstance;

         using (AlrilixDataReader dr = command.ExecuteReader())
         {
            if (dr.Read())
               ret = System.Convert.ToString(dr["BalanceSheetItemCode"]);
         }

         return ret;
      }

      /// <summary>
      /// Opens a reader with one row per item code of the given XBRL group and model, carrying the
      /// sum of BalanceSheetCEERoundedUnitAccount over the situation rows reached through the link
      /// table. Item_XBRL and Item_NORM are two aliases of ItemBalanceSheet: the link table
      /// connects them, and Item_NORM is joined to the rows. Every join is left outer, so the joins
      /// alone drop no XBRL item that lacks a link or rows. The caller owns the returned reader and
      /// must close it.
      /// </summary>
      public AlrilixDataReader GetAccountSituationCEEIterator(BelriVel.Framework.Connections.Connection connection, string companyCode, string balanceSheetModelCode, string companyGroupCodeXBRL, string balanceSheetModelCodeXBRL, string accountSituationCode)
      {
         SelectStatement statement = new SelectStatement();

         // Fields
         statement.SelectsList.AddField("Item_XBRL", "BalanceSheetItemCode", "BalanceSheetItemCode");
         statement.SelectsList.AddSum(accountSituationCEERowsTableName, "BalanceSheetCEERoundedUnitAccount", "BalanceSheetCEERoundedUnitAccount");

         // From
         statement.FromsList.AddElement("ItemBalanceSheet", "Item_XBRL");

         string[] sourceKeys = new string[4];
         string[] targetKeys = new string[4];
         object[] sourceValues = new object[4];
         object[] targetValues = new object[4];

         sourceKeys[0] = "CompanyGroupCode";
         sourceKeys[1] = "BalanceSheetModelCode";
         sourceKeys[2] = "BalanceSheetItemCodeXBRLLinked";
         sourceKeys[3] = "BalanceSheetCodeXBRLLinked";

         targetKeys[0] = "CompanyGroupCode";
         targetKeys[1] = null;
         targetKeys[2] = "BalanceSheetItemCode";
         targetKeys[3] = "BalanceSheetModelCode";

         sourceValues[0] = null;
         sourceValues[1] = null;
         sourceValues[2] = null;
         sourceValues[3] = null;

         targetValues[0] = null;
         targetValues[1] = balanceSheetModelCode;
         targetValues[2] = null;
         targetValues[3] = null;

         // Each index pairs a link-table key with an Item_XBRL key; index 1 has no target column
         // and gets balanceSheetModelCode as its target value instead.
         statement.FromsList.AddElement(RelationsType.LeftOuterJoin, "ItemBalanceSheetXBRLLinked", "ItemBalanceSheetXBRLLinked", "Item_XBRL", sourceKeys, targetKeys, sourceValues, targetValues);

         sourceKeys = new string[3];
         targetKeys = new string[3];

         sourceKeys[0] = "CompanyGroupCode";
         sourceKeys[1] = "BalanceSheetModelCode";
         sourceKeys[2] = "BalanceSheetItemCode";

         targetKeys[0] = "CompanyGroupCode";
         targetKeys[1] = "BalanceSheetModelCode";
         targetKeys[2] = "BalanceSheetItemCode";

         statement.FromsList.AddElement(RelationsType.LeftOuterJoin, "ItemBalanceSheet", "Item_NORM", "ItemBalanceSheetXBRLLinked", sourceKeys, targetKeys);

         sourceKeys = new string[5];
         targetKeys = new string[5];
         sourceValues = new object[5];
         targetValues = new object[5];

         sourceKeys[0] = "CompanyGroupCode";
         sourceKeys[1] = "BalanceSheetModelCode";
         sourceKeys[2] = "CompanyCode";
         sourceKeys[3] = "AccountSituationCode";
         sourceKeys[4] = "BalanceSheetItemCode"; // Chiave principale

         targetKeys[0] = "CompanyGroupCode";
         targetKeys[1] = "BalanceSheetModelCode";
         targetKeys[2] = null;
         targetKeys[3] = null;
         targetKeys[4] = "BalanceSheetItemCode"; // Chiave principale

         sourceValues[0] = null;
         sourceValues[1] = null;
         sourceValues[2] = null;
         sourceValues[3] = null;
         sourceValues[4] = null;

         targetValues[0] = null;
         targetValues[1] = null;
         targetValues[2] = companyCode;
         targetValues[3] = accountSituationCode;
         targetValues[4] = null;

         // Indexes 2 and 3 likewise take companyCode and accountSituationCode as target values in
         // place of columns; the other three keys match Item_NORM's group, model and item code.
         statement.FromsList.AddElement(RelationsType.LeftOuterJoin, accountSituationCEERowsTableName, accountSituationCEERowsTableName, "Item_NORM", sourceKeys, targetKeys, sourceValues, targetValues);

         // Where
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Item_XBRL", "BalanceSheetModelCode", CompareOperators.Equal, balanceSheetModelCodeXBRL);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "Item_XBRL", "CompanyGroupCode", CompareOperators.Equal, companyGroupCodeXBRL);

         FieldIsNullClause clauseNull = new FieldIsNullClause("ItemBalanceSheetXBRLLinked", "BalanceSheetItemCodeXBRLLinked", false);
         FieldIsNullClause clauseNotNull = new FieldIsNullClause("ItemBalanceSheetXBRLLinked", "CompanyGroupCode", true);
         // The two null tests are joined by Or, and the pair is added to the Item_XBRL filters
         // with And.
         statement.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, clauseNull, BinaryLogicalOperators.Or, clauseNotNull);

         // Group by
         statement.GroupByList.AddElement("Item_XBRL", "BalanceSheetItemCode");

         AlrilixCommand command = null;
         AlrilixDataReader dr = null;

         try
         {
            command = new AlrilixCommand();
            command.SetStatement(statement, connection);

            // Open the Iterator
            dr = command.ExecuteReader();
         }
         catch (Exception ex)
         {
            // On failure any opened reader is closed and disposed before the exception is
            // rethrown; the command is disposed in every case, while a successful reader is
            // returned open.
            if (dr != null)
            {
               dr.Close();
               dr.Dispose();
            }

            throw ex;
         }
         finally
         {
            if (command != null)
               command.Dispose();
         }

         return dr;
      }


		/// <summary>
		/// Returns true when at least one header of the given company and group has
		/// BalanceSheetCodeXBRLLinked equal to balanceSheetModelCode and either
		/// XBRLAccountSituationCode or PreviousXBRLAccountSituationCode equal to
		/// accountSituationCode; the Or pair is wrapped and added with And.
		/// </summary>
		public bool IsAccountSituazionXBRLClone(Connection connection, string companyCode, string balanceSheetModelCode, string companyGroupCode, string accountSituationCode)
      {
         int count = 0;
         SelectStatement statement = new SelectStatement();

         // Select
         statement.SelectsList.AddCount();

         // From
         statement.FromsList.AddElement(masterTableName);

         // Where
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, masterTableName, "CompanyCode", CompareOperators.Equal, companyCode);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, masterTableName, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
         statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, masterTableName, "BalanceSheetCodeXBRLLinked", CompareOperators.Equal, balanceSheetModelCode);
         CompareToValueClause clause1 = new CompareToValueClause(masterTableName, "XBRLAccountSituationCode", CompareOperators.Equal, accountSituationCode);
         CompareToValueClause clause2 = new CompareToValueClause(masterTableName, "PreviousXBRLAccountSituationCode", CompareOperators.Equal, accountSituationCode);
         statement.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, clause1, BinaryLogicalOperators.Or, clause2);

         AlrilixCommand command = null;

         try
         {
				command = new AlrilixCommand();
				command.SetStatement(statement, connection);

				// The result is unboxed straight to int; any exception from building, running or
				// this cast is caught below and reported as false.
				count = (int)command.ExecuteScalar();
			}
			catch (Exception)
			{
				count = 0;
			}
			finally
			{
				command.Dispose();
			}

			return count > 0;
      }

        /// <summary>
        /// Loads every situation code of the group, model and company and returns the largest that
        /// parses as an Int32 within 0 to 99999, or 0 when none does. For codes "00003", "ABC",
        /// "00010" and "123456" the result is 10: "ABC" fails to parse and 123456 is out of range.
        /// </summary>
        public int GetLastProgressiveNumber(Connection connection, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, string companyGroupCode, string balanceSheetModelCode, string companyCode)
        {
            string situationCode = string.Empty;
            int currentSituationCode = 0;
            int maxSituationCode = 0;

            SelectStatement statement = new SelectStatement();

            // select 
            statement.SelectsList.AddField(masterTableName, "AccountSituationCode");

            // from
            statement.FromsList.AddElement(masterTableName);

            // where
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "BalanceSheetModelCode", CompareOperators.Equal, balanceSheetModelCode);
            statement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);

			AlrilixCommand command = new AlrilixCommand();
            try
            {
                command.SetStatement(statement, connection);
                // Unlike the lookup methods, the transaction is assigned without a null check, so
                // the read runs in the caller's transaction, such as the one passed down from
                // SaveInternal.
                command.Transaction = transaction;

                Framework.GenericDataProvider.GenericDataAdapter adapter = new Framework.GenericDataProvider.GenericDataAdapter(command);
                AlrilixDataTable dataTable = new AlrilixDataTable();
                adapter.Fill(dataTable);

                for (int i = 0; i < dataTable.Rows.Count; i++) 
                {
                    situationCode = dataTable[i]["AccountSituationCode"].ToString();
                    
                       if (!string.IsNullOrEmpty(situationCode))
                       {
                           currentSituationCode = 0;

                           if (IsNumericInt32(situationCode, out currentSituationCode))
                           {
                               if (IsASituationCodeValideRange(currentSituationCode))
                               {
                                   if (currentSituationCode > maxSituationCode)
                                   {
                                       maxSituationCode = currentSituationCode;
                                   }
                               }
                           }
                       }
                }
            }
            finally
            {
                if (command != null)
                    command.Dispose();
            }

			return maxSituationCode;
        }

        /// <summary>
        /// Returns the highest in-range code padded to five digits, or "00000" when the company has
        /// none.
        /// </summary>
        public string GetLastNumericSituationCode(Connection connection, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, string companyGroupCode, string balanceSheetModelCode, string companyCode)
        {
            int currentCode = this.GetLastProgressiveNumber(connection,transaction, companyGroupCode, balanceSheetModelCode, companyCode);
            string currentSituationCode = currentCode.ToString();
            currentSituationCode = this.FillSituationCode(currentSituationCode);
            return currentSituationCode;
        }

        /// <summary>
        /// Adds one to the highest in-range code and pads it: 12 gives "00013", and no codes gives
        /// "00001". A maximum of 99999 gives "100000", which FillSituationCode leaves at six
        /// characters.
        /// </summary>
        public string GetNextNumericSituationCode(Connection connection, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, string companyGroupCode, string balanceSheetModelCode, string companyCode)
        {
            int currentCode = this.GetLastProgressiveNumber(connection, transaction, companyGroupCode, balanceSheetModelCode, companyCode);
            currentCode++;
            string currentSituationCode = currentCode.ToString();
            currentSituationCode = this.FillSituationCode(currentSituationCode);
            return currentSituationCode;
        }

        /// <summary>
        /// Inclusive bounds 0 to 99999 cover every value that fits in five digits.
        /// </summary>
        private bool IsASituationCodeValideRange(int numericSituationCode)
        {
            bool ok = false;
            if (numericSituationCode >= 0 && numericSituationCode <= 99999)
            {
                ok = true;
            }
            return ok;
        }

		/// <summary>
		/// NumberStyles.Any with invariant culture accepts surrounding whitespace, a sign and
		/// thousands separators, so " 7 " gives 7 and "1,000" gives 1000; retNum is 0 whenever
		/// parsing fails.
		/// </summary>
		public bool IsNumericInt32(string sValue, out int retNum)
		{
			bool result = Int32.TryParse(sValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out retNum);

			return result;
		}

		/// <summary>
		/// Builds the statement from the caller's parameters and returns a freshly opened iterator
		/// that the caller must close.
		/// </summary>
		public DataAccessIteratorObject OpenAccountSituationCEERows(Connection connection, IIteratorStatementParameters selectStatement)
		{
			SelectStatement statement = selectStatement.CreateStatement();

			DataAccessIteratorObject iterator = new DataAccessIteratorObject(connection);
			iterator.Open(statement);

			return iterator;
		}
      #region "Metodi Non Generati"

      /// <summary>
      /// Deletes every record of one group and company from the header, row, area, heading and
      /// location tables, in that order and within one transaction. Without a supplied transaction
      /// it begins its own, commits after the fifth delete and rolls back on failure; a caller's
      /// transaction is neither committed nor rolled back here. Any exception is rethrown after
      /// that cleanup.
      /// </summary>
      internal void RemoveAll(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, RemoveAllCompanyAccountSituationCeeParams parameters)
         {
            AlrilixCommand command = null;
            bool newTransaction = false;

            try
            {
               // Initialize Transaction
               command = new AlrilixCommand();
               if (transaction == null)
               {
                  command.Transaction = connection.BeginGenericTransaction();
                  newTransaction = true;
               }
               else
               {
                  command.Transaction = transaction;
               }

               // One clause list is reused for all five deletes; its column names are unqualified,
               // so each table must have CompanyGroupCode and CompanyCode columns.
               Framework.SqlDom.ClauseList clauseList = this.CreateRemoveAllCompanyClause(parameters);
               DeleteStatement statement = new DeleteStatement(masterTableName);
               statement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

               command.SetStatement(statement, connection);
               command.ExecuteNonQuery();

               statement = new DeleteStatement(accountSituationCEERowsTableName);
               statement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

               command.SetStatement(statement, connection);
               command.ExecuteNonQuery();

               statement = new DeleteStatement("AccountSituationCEEArea");
               statement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

               command.SetStatement(statement, connection);
               command.ExecuteNonQuery();

               statement = new DeleteStatement("AccountSituationCEEHeading");
               statement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

               command.SetStatement(statement, connection);
               command.ExecuteNonQuery();

               statement = new DeleteStatement("AccountSituationCEELocation");
               statement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

               command.SetStatement(statement, connection);
               command.ExecuteNonQuery();

               if (newTransaction) command.Transaction.Commit();
            }
            catch (Exception)
            {
               if (command != null)
               {
                  if (newTransaction) command.Transaction.Rollback();
                  command.Dispose();
               }

               throw;
            }
         }

         /// <summary>
         /// Filters on group and company only, so every situation of that company under every
         /// balance sheet model is matched.
         /// </summary>
         private Framework.SqlDom.ClauseList CreateRemoveAllCompanyClause(RemoveAllCompanyAccountSituationCeeParams removeParams)
         {
            Framework.SqlDom.ClauseList clauses = new Framework.SqlDom.ClauseList();
            clauses.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, removeParams.CompanyGroupCode);
            clauses.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

            return clauses;
         }

      #endregion

      #region "Constructors"

      /// <summary>
      /// Costruttore
      /// </summary>
      /// <param name="entity"></param>
      public AccountSituationCEEDL(AccountSituationCEEED entity)
         : base(entity)
      { 
      }

      /// <summary>
      /// Costruttore
      /// </summary>
      public AccountSituationCEEDL()
      {
      }

      #endregion
   }
}
