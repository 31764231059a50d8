/*
 * Reads and changes ItemBalanceSheet rows by building SqlDom statements for hierarchical
 * iteration, single-value lookups, counts, an update of child rows and deletes per company group.
 * The iterator methods share the one `iterator` field. Call an Open… method first, then step with
 * either MoveNext overload and read Current, and release it with CloseIterator. Each Open… call
 * puts a new iterator in the field. The lookup, count, update and delete methods build their own
 * command and leave the field alone. CustomizeConfiguredDataSet sets the column defaults that new
 * ItemBalanceSheet rows start with.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Specializer;

using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.XBRL.DL
{
	/// <summary>
	/// Data layer for the ItemBalanceSheet entity. It adds custom queries on top of the generic
	/// load and save inherited from BusinessObjectDataLayer.
	/// </summary>
	public class ItemBalanceSheetDL : BusinessObjectDataLayer<ItemBalanceSheetDataSet, ItemBalanceSheetED>
	{
		/// <summary>
		/// Font defaults that CustomizeConfiguredDataSet assigns to the CharacterType and
		/// CharacterDimension columns. Being public const, their values are copied into any caller
		/// that reads them.
		/// </summary>
		public const string s_DefaultCharacterTypeValue = "Arial";
		public const int i_DefaultCharacterDimensionValue = 10;
		/// <summary>
		/// Shared cursor for the iterator methods. It stays null until an Open… method runs, so
		/// MoveNext, Current or CloseIterator called earlier throw NullReferenceException.
		/// </summary>
		private DataAccessIteratorObject iterator;

		public ItemBalanceSheetDL(ItemBalanceSheetED entity)
			: base(entity)
		{
		}
		
		public ItemBalanceSheetDL()
		{
		}
		
		/// <summary>
		/// Metodo che genera l'iteratore per il caricamento dei campi della struttura a partire da un model.
		/// </summary>
		/// <param name="connection">Connessione da utilizzare.</param>
		public void OpenIteratorItemBalanceSheet(Connection connection, IIteratorClauseParameters clauseParameters, IIteratorOrderBy orderBy)
		{
			// Loads whole item rows together with the level of each item's parent. The caller
			// supplies the filter and the ordering.
			SelectStatement selectStatement;
			
			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddAllField("ItemBalanceSheet");
			// Adds the parent row's LevelNumber to the selected columns under the name
			// ParentLevelNumber, next to the item's own columns.
			selectStatement.SelectsList.AddField("ParentItemBalanceSheet", "LevelNumber", "ParentLevelNumber");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");

			// Joins the table to itself under the name ParentItemBalanceSheet. Within the same
			// group and model, an item's ParentItemCode is matched to the parent's
			// BalanceSheetItemCode. Because the join is a left join, items with no matching parent
			// are still returned, and their ParentLevelNumber comes back empty.
			selectStatement.FromsList.AddJoin("ItemBalanceSheet", RelationsType.Left, "ItemBalanceSheet", "ParentItemBalanceSheet", new string[] { "CompanyGroupCode", "BalanceSheetModelCode", "ParentItemCode" }, new string[] { "CompanyGroupCode", "BalanceSheetModelCode", "BalanceSheetItemCode" });
			// The caller's clause list is the whole WHERE condition; no other filter is added
			// here.
			selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseParameters.ClauseList());
			
			// Order elements are appended in the sequence the caller returns them, so the first
			// element is the primary sort key.
			foreach (OrderByElement o in orderBy.GetOrderByElements())
			{
				selectStatement.OrderByList.AddElement(o.Field, o.OrderType);
			}

			// The new iterator replaces whatever the field held, so the caller should close the
			// previous one with CloseIterator first.
			iterator = new DataAccessIteratorObject(connection);
			iterator.Open(selectStatement);
		}
		
		/// <summary>
		/// Runs two statements with the same inner join to BalanceSheetModel and the same caller
		/// filter. The first counts the matching items and the second opens the iterator on their
		/// three key columns. It returns the count, so the caller knows how many rows to expect
		/// before stepping. Items whose model row is missing are left out of both statements.
		/// </summary>
		public int OpenIteratorModelItemBalanceSheet(Connection connection, IIteratorClauseParameters clauseParameters, IIteratorOrderBy orderBy)
		{
			int innerCount;
			SelectStatement selectStatement = null;
			string[] outerFields, innerFields;
			
			outerFields = new string[]{"CompanyGroupCode", "BalanceSheetModelCode"};
			innerFields = new string[]{"CompanyGroupCode", "BalanceSheetModelCode"};
			
			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddCount();
			selectStatement.FromsList.AddElement("ItemBalanceSheet");
			selectStatement.FromsList.AddJoin("ItemBalanceSheet", RelationsType.Inner, "BalanceSheetModel", outerFields, innerFields);
			selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseParameters.ClauseList());

			iterator = new DataAccessIteratorObject(connection);
			// HowManyElements runs the count on the same iterator object that is opened below with
			// the key query. If rows change between the two queries, the count and the iterated
			// rows can differ.
			innerCount = iterator.HowManyElements(selectStatement);

			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "CompanyGroupCode");
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetModelCode");
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetItemCode");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");
			selectStatement.FromsList.AddJoin("ItemBalanceSheet", RelationsType.Inner, "BalanceSheetModel", outerFields, innerFields);
			selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseParameters.ClauseList());
			
			foreach (OrderByElement o in orderBy.GetOrderByElements())
			{
				selectStatement.OrderByList.AddElement(o.Field, o.OrderType);
			}

			// The selected key columns are exactly those that MoveNext(ItemBalanceSheetBS) reads,
			// so this iterator can be used with that overload.
			iterator.Open(selectStatement);
			
			return innerCount;
		}

		/// <summary>
		/// Opens the direct children of one item: rows of the same group and model whose
		/// ParentItemCode equals parentItemCode exactly. It selects the three key columns, so
		/// MoveNext(ItemBalanceSheetBS) can load each child.
		/// </summary>
		public void OpenChildItemsIterator(Connection connection, string companyGroupCode, string balanceSheetModelCode, string parentItemCode)
		{
			SelectStatement selectStatement;
			ClauseList clauseList;
			
			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "CompanyGroupCode");
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetModelCode");
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetItemCode");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");

			clauseList = new ClauseList();
			clauseList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
			clauseList.AddCompareToValue(BinaryLogicalOperators.AND, "BalanceSheetModelCode", CompareOperators.Equal, balanceSheetModelCode);
			clauseList.AddCompareToValue(BinaryLogicalOperators.AND, "ParentItemCode", CompareOperators.Equal, parentItemCode);
			
			selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);
			iterator = new DataAccessIteratorObject(connection);
			iterator.Open(selectStatement);
		}

		/// <summary>
		/// Opens the items of a model whose ParentItemCode is compared equal to null. Only
		/// BalanceSheetItemCode is selected, so step this iterator with MoveNext() and Current.
		/// MoveNext(ItemBalanceSheetBS) also reads CompanyGroupCode and BalanceSheetModelCode,
		/// which are not selected here.
		/// </summary>
		public void OpenBalanceModelRootItemsIterator(Connection connection, string companyGroupCode, string balanceSheetModelCode)
		{
			SelectStatement selectStatement;
			ClauseList clauseList;
			
			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetItemCode");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");

			clauseList = new ClauseList();
			clauseList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
			clauseList.AddCompareToValue(BinaryLogicalOperators.AND, "BalanceSheetModelCode", CompareOperators.Equal, balanceSheetModelCode);
			clauseList.AddCompareToValue(BinaryLogicalOperators.AND, "ParentItemCode", CompareOperators.Equal, null);
			
			selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);
			iterator = new DataAccessIteratorObject(connection);
			iterator.Open(selectStatement);
		}

		/// <summary>
		/// Metodo che effettua il caricamento dei campi della struttura a partire dal model specificato.
		/// </summary>
		/// <returns>Vero se esiste un nuovo campo da caricare nell'iteratore, falso altrimenti.</returns>
		public Boolean MoveNext()
		{
			// Advances the shared iterator. Current is meaningful only after this returns true.
			return iterator.MoveNext();
		}
		
		/// <summary>
		/// Advances the iterator and loads the business object from the current row's three key
		/// columns. It returns true only when a row was read and Read left CurrentKey set. At the
		/// end of the rows it returns false, and it also returns false when the key does not load,
		/// so the caller cannot tell these two cases apart.
		/// </summary>
		public Boolean MoveNext(ItemBalanceSheetBS itemBalanceSheetBS)
		{
			Boolean result = false;
			
			if (iterator.MoveNext())
			{
				AlrilixDataReader dr;
				ItemBalanceSheetKey key;
				
				dr = iterator.Current;
				key = new ItemBalanceSheetKey();
				// Direct string casts: a key column holding DBNull throws InvalidCastException
				// here.
				key.CompanyGroupCode = (string)dr["CompanyGroupCode"];
				key.BalanceSheetModelCode = (string)dr["BalanceSheetModelCode"];
				key.BalanceSheetItemCode = (string)dr["BalanceSheetItemCode"];
				
				itemBalanceSheetBS.Read(key);
				
				if (itemBalanceSheetBS.CurrentKey != null)
				{
					result = true;
				}
			}
			
			return result;
		}

		/// <summary>
		/// Metodo che restituisce il riferimento alla riga corrente dell'iteratore per il caricamento dei campi della struttura a partire da un model.
		/// </summary>
		/// <returns>Riferimento alla riga corrente.</returns>
		public AlrilixDataReader Current
		{
			// Row the iterator is positioned on; read it only after MoveNext has returned true.
			get { return iterator.Current; }
		}
		
		/// <summary>
		/// Metodo che rilascia l'iteratore per il caricamento dei campi della struttura a partire da un model..
		/// </summary>
		public void CloseIterator()
		{
			// Closes the current iterator. The field keeps its reference, so a further MoveNext
			// needs a new Open… call.
			iterator.Close();
		}
		
		/// <summary>
		/// Despite the parameter name, balanceItemCode is matched with Contains against
		/// BalanceSheetItemDescription, within one group and model. It returns the
		/// BalanceSheetItemCode of the first row read, or string.Empty when nothing matches. No
		/// ordering is set, so when several descriptions match, which code comes back depends on
		/// the database.
		/// </summary>
		public string SearchBalanceItemCodeByDescription(Connection connectionInstance, GenericTransaction transactionInstance, string companyGroupCode, string balanceModelCode, string balanceItemCode)
		{
			AlrilixCommand command;
			AlrilixDataReader dataReader;
			SelectStatement selectStatement;
			string result = string.Empty;
			
			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetItemCode");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "BalanceSheetModelCode", CompareOperators.Equal, balanceModelCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "BalanceSheetItemDescription", CompareOperators.Contains, balanceItemCode);
			
			command = new AlrilixCommand();
			command.SetStatement(selectStatement, connectionInstance);
			command.Transaction = transactionInstance;

			dataReader = command.ExecuteReader();
			
			try
			{
				if (dataReader.Read() == true)
				{
					result = Convert.ToString(dataReader["BalanceSheetItemCode"]);
				}
			}
			finally
			{
				// The reader is closed in finally so a failure while reading still releases it.
				dataReader.Close();
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns true if at least one elementary item (ElementaryItemFlag true) sits at a
		/// LevelNumber above levelNumber and has a ParentItemCode containing balanceItemCode.
		/// Contains is a substring match: for balanceItemCode "A1", items whose parent is "A1",
		/// "A10" or "BA1" all count. A single Read decides the result, so one matching row is
		/// enough.
		/// </summary>
		public Boolean ElementaryBalanceItemsExistInSubLevels(Connection connectionInstance, GenericTransaction transactionInstance, string companyGroupCode, string balanceModelCode, string balanceItemCode, AlrilixInt levelNumber)
		{
			Boolean result = false;
			AlrilixCommand command;
			AlrilixDataReader dataReader;
			SelectStatement selectStatement;
			
			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetItemCode");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "BalanceSheetModelCode", CompareOperators.Equal, balanceModelCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ElementaryItemFlag", CompareOperators.Equal, true);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "LevelNumber", CompareOperators.GreaterThan, levelNumber);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "ParentItemCode", CompareOperators.Contains, balanceItemCode);
			
			command = new AlrilixCommand();
			command.SetStatement(selectStatement, connectionInstance);
			command.Transaction = transactionInstance;

			dataReader = command.ExecuteReader();
			
			try
			{
				result = dataReader.Read();
			}
			finally
			{
				dataReader.Close();
			}
			
			return result;
		}
		
		/// <summary>
		/// Counts the items that belong to the given model and reports whether there is at least
		/// one. Table and column names come from the typed dataset rather than literals. No
		/// transaction is set on the command.
		/// </summary>
		public AlrilixBool IsModelBalanceSheetUsed(Connection connectionInstance, BalanceSheetModelKey key)
		{
			AlrilixCommand command;
			int count = 0;
			SelectStatement selectStatement;
			ItemBalanceSheetDataSet itemBalanceSheetDataSet;

			itemBalanceSheetDataSet = new ItemBalanceSheetDataSet();

			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddCount();
			selectStatement.FromsList.AddElement(itemBalanceSheetDataSet.ItemBalanceSheet.TableName);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, itemBalanceSheetDataSet.ItemBalanceSheet.CompanyGroupCodeColumn.ColumnName, CompareOperators.Equal, key.CompanyGroupCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, itemBalanceSheetDataSet.ItemBalanceSheet.BalanceSheetModelCodeColumn.ColumnName, CompareOperators.Equal, key.BalanceSheetModelCode);

			command = new AlrilixCommand();
			
			try
			{
				command.SetStatement(selectStatement, connectionInstance);
				count = (int)command.ExecuteScalar();
				// The command is disposed on both the success and the failure path, and the
				// exception is rethrown unchanged.
				command.Dispose();
			}
			catch (Exception)
			{
				command.Dispose();
				throw;
			}
			
			return (AlrilixBool)(count > 0);
		}
		
		/// <summary>
		/// Sets SectionType on every item of the key's group and model whose ParentItemCode
		/// contains the key's BalanceSheetItemCode. Because this is a substring match, code "B"
		/// reaches items whose parent is "B", "B1" or "AB". The key is indexed by column name, so
		/// it must carry CompanyGroupCode, BalanceSheetModelCode and BalanceSheetItemCode.
		/// </summary>
		public void UpdateChildSectionType(Connection connection, GenericTransaction transaction, BaseBusinessKey key, SectionType sectionType)
		{
			AlrilixCommand command;
			ItemBalanceSheetDataSet itemBalanceSheetDataSet;
			UpdateStatement updateStatement;
			
			itemBalanceSheetDataSet = new ItemBalanceSheetDataSet();
			updateStatement = new UpdateStatement(itemBalanceSheetDataSet.ItemBalanceSheet.TableName);
			updateStatement.UpdatesList.SetValueToField(itemBalanceSheetDataSet.ItemBalanceSheet.SectionTypeColumn.ColumnName, sectionType);
			updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, itemBalanceSheetDataSet.ItemBalanceSheet.CompanyGroupCodeColumn.ColumnName, CompareOperators.Equal, key[itemBalanceSheetDataSet.ItemBalanceSheet.CompanyGroupCodeColumn.ColumnName]);
			updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, itemBalanceSheetDataSet.ItemBalanceSheet.BalanceSheetModelCodeColumn.ColumnName, CompareOperators.Equal, key[itemBalanceSheetDataSet.ItemBalanceSheet.BalanceSheetModelCodeColumn.ColumnName]);
			updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, itemBalanceSheetDataSet.ItemBalanceSheet.ParentItemCodeColumn.ColumnName, CompareOperators.Contains, key[itemBalanceSheetDataSet.ItemBalanceSheet.BalanceSheetItemCodeColumn.ColumnName]);
			
			command = new AlrilixCommand();
			command.Transaction = transaction;
			
			try
			{
				command.SetStatement(updateStatement, connection);
				// The update runs through ExecuteScalar, and the number of changed rows is not
				// reported to the caller.
				command.ExecuteScalar();
				command.Dispose();
			}
			catch (Exception)
			{
				command.Dispose();
				throw;
			}
		}
		
		protected override void CustomizeConfiguredDataSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, BaseSpecializer specializer, StatementOptions statementOptions, ItemBalanceSheetDataSet documentDataSet)
		{
			// The base configuration runs first, so the defaults set below replace any it gave
			// these columns.
			base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);

			// New rows default to the company group that is current for this connection and
			// system, as read through CompanyMasterBS.
			documentDataSet.ItemBalanceSheet.CompanyGroupCodeColumn.DefaultValue = CompanyMasterBS.GetCurrentCompanyGroupCode(connection, infoSystem, transaction);
			
			documentDataSet.ItemBalanceSheet.CharacterTypeColumn.DefaultValue = s_DefaultCharacterTypeValue;
			documentDataSet.ItemBalanceSheet.CharacterDimensionColumn.DefaultValue = i_DefaultCharacterDimensionValue;
			documentDataSet.ItemBalanceSheet.BoldLettersFlagColumn.DefaultValue = false;
			documentDataSet.ItemBalanceSheet.ItalicsFlagColumn.DefaultValue = false;
			documentDataSet.ItemBalanceSheet.UnderlinedFlagColumn.DefaultValue = false;
			// Formatting defaults for new items: Arial at size 10, not bold, italic or underlined,
			// and the printing indicator NonStampareRigaTotale.
			documentDataSet.ItemBalanceSheet.PrintingTotalIndicatorColumn.DefaultValue = PrintingTotalIndicator.NonStampareRigaTotale;
		}

		/// <param name="connection">Connessione da utilizzare.</param>
		public void OpenBalanceModelItemsIterator(Connection connection, IIteratorClauseParameters clauseParameters)
		{
			SelectStatement selectStatement;

			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddAllField("ItemBalanceSheet");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");
			selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseParameters.ClauseList());
			selectStatement.OrderByList.AddElement("BalanceSheetModelCode", OrderTypes.Ascending);
			selectStatement.OrderByList.AddElement("ParentItemCode", OrderTypes.Ascending);
			selectStatement.OrderByList.AddElement("BalanceSheetItemCode", OrderTypes.Ascending);
			selectStatement.OrderByList.AddElement("LevelNumber", OrderTypes.Ascending);

			iterator = new DataAccessIteratorObject(connection);
			iterator.Open(selectStatement);
		}

		/// <summary>
		/// Deletes every ItemBalanceSheet and ItemBalanceSheetXBRLLinked row of one company group.
		/// With a null transaction it opens its own, commits it after both deletes and rolls it
		/// back on failure, so the two deletes succeed or fail together. With a caller's
		/// transaction, committing or rolling back is left to the caller.
		/// </summary>
		internal void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllCompanyGroupItemBalanceSheetParams parameters)
		{
			AlrilixCommand command = null;
			DeleteStatement deleteStatement;
			ClauseList clauseList;
			bool commitTransaction = false;
			
			try
			{
				command = new AlrilixCommand();
				if (transaction == null)
				{
					command.Transaction = connection.BeginGenericTransaction();
					commitTransaction = true;
				}
				else
				{
					command.Transaction = transaction;
				}

				// The same clause list filters both deletes, so the linked table is matched on its
				// own CompanyGroupCode column.
				clauseList = CreateRemoveAllCompanyGroupClause(parameters);

				deleteStatement = new DeleteStatement("ItemBalanceSheet");
				deleteStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);
				command.SetStatement(deleteStatement, connection);
				command.ExecuteNonQuery();

				deleteStatement = new DeleteStatement("ItemBalanceSheetXBRLLinked");
				deleteStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);
				command.SetStatement(deleteStatement, connection);
				command.ExecuteNonQuery();

				if (commitTransaction)
				{
					command.Transaction.Commit();
				}
			}
			catch (Exception)
			{
				if (command != null)
				{
					if (commitTransaction)
					{
						// Only a transaction opened here is rolled back; a caller's transaction is
						// left untouched before the exception is rethrown.
						command.Transaction.Rollback();
					}
					command.Dispose();
				}
				throw;
			}
		}

		/// <summary>
		/// Builds the single condition CompanyGroupCode equal to the parameter's value that
		/// RemoveAll uses for both tables.
		/// </summary>
		private ClauseList CreateRemoveAllCompanyGroupClause(RemoveAllCompanyGroupItemBalanceSheetParams removeParams)
		{
			ClauseList clauseList = new ClauseList();
			
			clauseList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, removeParams.CompanyGroupCode);
			return clauseList;
		}
	
		/// <summary>
		/// Returns the BalanceSheetItemCode of the first item in the group and model whose
		/// FormulaField equals formulaField exactly. Unlike the description search, this is not a
		/// substring match. It returns string.Empty when no row matches.
		/// </summary>
		public string SearchBalanceItemCodeByFormula(Connection connectionInstance, GenericTransaction transactionInstance, string companyGroupCode, string balanceModelCode, string formulaField)
		{
			AlrilixCommand command;
			AlrilixDataReader dataReader;
			SelectStatement selectStatement;
			string result = string.Empty;
			
			selectStatement = new SelectStatement();
			selectStatement.SelectsList.AddField("ItemBalanceSheet", "BalanceSheetItemCode");
			selectStatement.FromsList.AddElement("ItemBalanceSheet");
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "BalanceSheetModelCode", CompareOperators.Equal, balanceModelCode);
			selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "FormulaField", CompareOperators.Equal, formulaField);
			
			command = new AlrilixCommand();
			command.SetStatement(selectStatement, connectionInstance);
			command.Transaction = transactionInstance;

			dataReader = command.ExecuteReader();
			
			try
			{
				if (dataReader.Read() == true)
				{
					result = Convert.ToString(dataReader["BalanceSheetItemCode"]);
				}
			}
			finally
			{
				dataReader.Close();
			}
			
			return result;
		}
	}
}
