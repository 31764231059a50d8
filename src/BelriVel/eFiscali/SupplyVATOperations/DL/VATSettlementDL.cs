/*
 * Reads and writes rows of the VAT settlement table through the SqlDom statement builder, using
 * table and column names taken from the entity definition that each method loads first. Every
 * method builds a select, delete or update whose first clause uses None and whose later clauses
 * are joined with And, then runs it through an AlrilixCommand on the caller's connection and
 * transaction. The queries check whether a quarterly settlement covers a month's quarter, find the
 * latest month and quarter, find a sibling settlement with another activity code, and list a
 * quarter's settlement keys. RemoveAll deletes by year and company and optionally by period, and
 * UpdateSummaryFields copies summary amounts onto sibling rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjectDataLayers;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Objects;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
  /// <summary>
  /// Liquidazione IVA
  /// </summary>
  public class VATSettlementDL : BusinessObjectDataLayer<VATSettlementDataSet, VATSettlementED>
  {
    #region Costructors

    /// <summary>
    /// Base constructor
    /// </summary>
    /// <param name="entity">ED</param>
    public VATSettlementDL(VATSettlementED entity)
      : base(entity)
    {
    }

    /// <summary>
    /// Costructor
    /// </summary>
    public VATSettlementDL()
    {
    }

    #endregion


    /// <summary>
    /// Verifica se esiste già una liquidazione per lo stesso "mese periodicità" di un trimestre già indicato
    /// </summary>
    /// <param name="connection">Connessione</param>
    /// <param name="infoSystem">infoSystem</param>
    /// <param name="transaction">Eventuale transazione</param>
    /// <param name="vatYear">Anno di riferimento della liquidazione</param>
    /// <param name="companyCode">Codice azienda</param>
    /// <param name="month">Mese di riferimento</param>
    /// <param name="vatSettlementGroup">Raggruppamento subfornitori</param>
    /// <returns>true/false</returns>
    public bool ExistQuarterForSameMonthPeriod(Connection connection, InfoSystem infoSystem,
      GenericTransaction transaction,
      AlrilixInt vatYear, string companyCode, GenericMonth month,
      AlrilixBool vatSettlementGroup)
    {
      // The Original entity definition supplies the DB names of the table and its columns used
      // below, so the statement follows the mapped schema rather than fixed names.
      VATSettlementED vatSettlementED = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Original);
      bool exist = false;
      SelectStatement select = new SelectStatement();
      // Only the quarter column is needed, because the loop below only checks whether any matching
      // row carries a non-zero quarter.
      select.SelectsList.AddField(vatSettlementED.VATSettlement.DBName, vatSettlementED.VATSettlement_ReferenceQuarter.DBName);

      select.FromsList.AddElement(vatSettlementED.VATSettlement.DBName);

      // The first clause takes None as its connector because nothing precedes it, and each later
      // clause is appended with And.
      select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, vatSettlementED.VATSettlement_VATYear.DBName,
        CompareOperators.Equal, vatYear);
      select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatSettlementED.VATSettlement_CompanyCode.DBName,
        CompareOperators.Equal, companyCode);
      select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatSettlementED.VATSettlement_VATSettlementGroup.DBName,
        CompareOperators.Equal, vatSettlementGroup);

      // Maps the month to its quarter number, compared as the text "1" to "4". For example, May
      // falls under the second group and adds ReferenceQuarter = "2". A month outside the twelve
      // cases, such as NotSet, adds no quarter filter, so any row for the year, company and group
      // can then count.
      switch (month)
      {
        case GenericMonth.January:
        case GenericMonth.February:
        case GenericMonth.March:
          select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
            vatSettlementED.VATSettlement_ReferenceQuarter.DBName, CompareOperators.Equal, "1");
          break;
        case GenericMonth.April:
        case GenericMonth.May:
        case GenericMonth.June:
          select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
            vatSettlementED.VATSettlement_ReferenceQuarter.DBName, CompareOperators.Equal, "2");
          break;
        case GenericMonth.July:
        case GenericMonth.August:
        case GenericMonth.September:
          select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
            vatSettlementED.VATSettlement_ReferenceQuarter.DBName, CompareOperators.Equal, "3");
          break;
        case GenericMonth.October:
        case GenericMonth.November:
        case GenericMonth.December:
          select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
            vatSettlementED.VATSettlement_ReferenceQuarter.DBName, CompareOperators.Equal, "4");
          break;
      }

      AlrilixDataReader reader = null;
      AlrilixCommand command = null;
      
      try
      {
        command = new AlrilixCommand();
        command.SetStatement(select, connection, infoSystem, transaction);
        reader = command.ExecuteReader();

        // Every row is read, and exist becomes true as soon as one row has a non-zero quarter.
        // Rows whose quarter is 0 leave the result false.
        while (reader.Read())
        {
          if ((int)(AlrilixInt)reader["ReferenceQuarter"] != 0)
          {
            exist = true;
          }
        }

        reader.Close();
      }
      catch (Exception exc)
      {
        if (reader != null)
          reader.Dispose();
        
        if (command != null)
          command.Dispose();

        throw exc;
      }  

      return exist;
    }

    /// <summary>
    /// Restituisce il trimestre dell'ultima liquidazione IVA 
    /// </summary>
    /// <param name="connection">Connessione</param>
    /// <param name="infoSystem">infoSystem</param>
    /// <param name="transaction">Eventuale transazione</param>
    /// <param name="vatYear">Anno di riferimento</param>
    /// <param name="companyCode">Codice azienda</param>
    /// <param name="retMonth">Mese</param>
    /// <param name="retQuarter">Trimeste</param>
    public void GetLastSettlement(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
      AlrilixInt vatYear, string companyCode, out GenericMonth retMonth, out GenericQuarter retQuarter)
    {
      // Both outputs start as NotSet and keep that value when no row matches or when the
      // aggregated column comes back null.
      retQuarter = GenericQuarter.NotSet;
      retMonth = GenericMonth.NotSet;

      VATSettlementED vatED = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Original);

      AlrilixDataReader vatSettlementreader = null;
      AlrilixCommand command = new AlrilixCommand();
      

      try
      {
        SelectStatement vatSettlementSelect = new SelectStatement();
        // MAX without GROUP BY returns one row. Each column is aliased with its own DB name so the
        // reader can look it up by DBName. If no row matches, both maxima are null.
        vatSettlementSelect.SelectsList.AddMax(vatED.VATSettlement.DBName, vatED.VATSettlement_ReferenceMonth.DBName, vatED.VATSettlement_ReferenceMonth.DBName);
        // The two maxima are taken independently and can come from different rows. For example,
        // monthly rows up to month 10 and quarterly rows up to quarter 2 give retMonth 10 and
        // retQuarter 2.
        vatSettlementSelect.SelectsList.AddMax(vatED.VATSettlement.DBName, vatED.VATSettlement_ReferenceQuarter.DBName, vatED.VATSettlement_ReferenceQuarter.DBName);

        vatSettlementSelect.FromsList.AddElement(vatED.VATSettlement.DBName);

        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, vatED.VATSettlement_VATYear.DBName,
          CompareOperators.Equal, vatYear);
        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_CompanyCode.DBName,
          CompareOperators.Equal, companyCode);

        command = new AlrilixCommand();
        command.SetStatement(vatSettlementSelect, connection, infoSystem, transaction);
        vatSettlementreader = command.ExecuteReader();

        // Because of the aggregate there is at most one row, so each output is assigned at most
        // once.
        while (vatSettlementreader.Read())
        {
          //Trimestrali
          if ((AlrilixInt)vatSettlementreader[vatED.VATSettlement_ReferenceQuarter.DBName] != null)
          {
            retQuarter = (GenericQuarter) (int) (AlrilixInt) vatSettlementreader[vatED.VATSettlement_ReferenceQuarter.DBName];
          }

          //Mensili
          if ((AlrilixInt)vatSettlementreader[vatED.VATSettlement_ReferenceMonth.DBName] != null)
          {
            retMonth = (GenericMonth)(int)(AlrilixInt)vatSettlementreader[vatED.VATSettlement_ReferenceMonth.DBName];
          }
        }

        vatSettlementreader.Close();
      }
      catch (Exception exc)
      {
        if (vatSettlementreader != null)
          vatSettlementreader.Dispose();

        if (command != null)
          command.Dispose();

        throw exc;
      }       
    }


    /// <summary>
    /// Restituisce chiave liquidazione IVA
    /// </summary>
    /// <param name="connection">Connessione</param>
    /// <param name="infoSystem">infoSystem</param>
    /// <param name="transaction">Transazione</param>
    /// <param name="vatKey">Chiave liquidazione IVA di riferimento</param>
    /// <returns>Chiave liquidazione iva</returns>
    public VATSettlementKey GetVatSettlementSamePeriodKey(Connection connection, InfoSystem infoSystem,
      GenericTransaction transaction, VATSettlementKey vatKey)
    {
      // Stays null when no other settlement exists for the same period, and null is then returned.
      VATSettlementKey key = null;

      VATSettlementED vatED = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Original);

      AlrilixDataReader vatSettlementreader = null;
      AlrilixCommand command = new AlrilixCommand();

      try
      {
        SelectStatement vatSettlementSelect = new SelectStatement();
        // Only the activity code is read, because the result is the input key with that single
        // field replaced.
        vatSettlementSelect.SelectsList.AddField(vatED.VATSettlement.DBName, vatED.VATSettlement_VATActivityCode.DBName,
          vatED.VATSettlement_VATActivityCode.DBName);

        vatSettlementSelect.FromsList.AddElement(vatED.VATSettlement.DBName);

        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, vatED.VATSettlement_VATYear.DBName,
          CompareOperators.Equal, vatKey.VATYear);
        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_CompanyCode.DBName,
          CompareOperators.Equal, vatKey.CompanyCode);

        // Periodicity, month, quarter and group must all equal the reference key, so only
        // settlements of exactly the same period and group qualify.
        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_VATPeriodicity.DBName,
          CompareOperators.Equal, vatKey.VATPeriodicity);
        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_ReferenceMonth.DBName,
          CompareOperators.Equal, vatKey.ReferenceMonth);
        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_ReferenceQuarter.DBName,
          CompareOperators.Equal, vatKey.ReferenceQuarter);
        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_VATSettlementGroup.DBName,
          CompareOperators.Equal, vatKey.VATSettlementGroup);
        // Excludes the reference settlement's own activity code, so the query can only return a
        // different activity of the same period.
        vatSettlementSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_VATActivityCode.DBName,
       CompareOperators.NotEqual, vatKey.VATActivityCode);

        // Ascending order on the activity code makes the returned key the one with the lowest
        // differing code.
        vatSettlementSelect.OrderByList.AddElement(vatED.VATSettlement_VATActivityCode.DBName, OrderTypes.Asc);
 
        command = new AlrilixCommand();
        command.SetStatement(vatSettlementSelect, connection, infoSystem, transaction);
        vatSettlementreader = command.ExecuteReader();

        while (vatSettlementreader.Read())
        {
          // Returns on the first row whose activity code is not null. Rows with a null code are
          // skipped, and the loop continues to the next row.
          if ((string)vatSettlementreader[vatED.VATSettlement_VATActivityCode.DBName] != null)
          {
            // The new key is built from vatKey and keeps all its fields except the activity code,
            // which is taken from the row.
            key = new VATSettlementKey(vatKey);
            key.VATActivityCode = (string) vatSettlementreader[vatED.VATSettlement_VATActivityCode.DBName];

            // The reader is closed here because the return skips the close that follows the loop.
            vatSettlementreader.Close();
            return key;
          }
        }

        vatSettlementreader.Close();
      }
      catch (Exception exc)
      {
        if (vatSettlementreader != null)
          vatSettlementreader.Dispose();

        if (command != null)
          command.Dispose();

        throw exc;
      }     

      return key;
    }

    /// <summary>
    /// Restituisce le chiavi delle liquidazioni IVA del trimestre: la trimestrale del trimestre o le mensili dei suoi mesi
    /// </summary>
    /// <param name="connection">Connessione</param>
    /// <param name="infoSystem">infoSystem</param>
    /// <param name="transaction">Eventuale transazione</param>
    /// <param name="vatYear">Anno di riferimento</param>
    /// <param name="companyCode">Codice azienda</param>
    /// <param name="quarter">Trimestre</param>
    /// <returns>Chiavi delle liquidazioni in ordine di periodo</returns>
    public List<VATSettlementKey> GetVatSettlementsPeriodKeys(Connection connection, InfoSystem infoSystem,
      GenericTransaction transaction, AlrilixInt vatYear, string companyCode, GenericQuarter quarter)
    {
      List<VATSettlementKey> keys = new List<VATSettlementKey>();
      VATSettlementED vatED = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Original);
      SelectStatement select = new SelectStatement();
      // Reads the five columns that, together with the given company and year, make up a
      // VATSettlementKey. Each column is aliased with its own name so the reader can index by
      // DBName.
      foreach (string field in new string[] { vatED.VATSettlement_VATSettlementGroup.DBName, vatED.VATSettlement_VATPeriodicity.DBName,
        vatED.VATSettlement_ReferenceMonth.DBName, vatED.VATSettlement_ReferenceQuarter.DBName, vatED.VATSettlement_VATActivityCode.DBName })
        select.SelectsList.AddField(vatED.VATSettlement.DBName, field, field);
      select.FromsList.AddElement(vatED.VATSettlement.DBName);
      select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, vatED.VATSettlement_VATYear.DBName, CompareOperators.Equal, vatYear);
      select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_CompanyCode.DBName, CompareOperators.Equal, companyCode);
      // The quarter test and the month-range test are kept in separate clause lists so they can be
      // joined by Or further down.
      ClauseList quarterClause = new ClauseList();
      quarterClause.AddCompareToValue(BinaryLogicalOperators.None, vatED.VATSettlement_ReferenceQuarter.DBName, CompareOperators.Equal, quarter);
      ClauseList monthClause = new ClauseList();
      // With q as the quarter's integer value, monthly rows from month 3q-2 to 3q inclusive
      // qualify. For example, q = 2 gives the months 4 to 6.
      monthClause.AddCompareToValue(BinaryLogicalOperators.None, vatED.VATSettlement_ReferenceMonth.DBName, CompareOperators.MajorOrEqual, (GenericMonth)((int)quarter * 3 - 2));
      monthClause.AddCompareToValue(BinaryLogicalOperators.And, vatED.VATSettlement_ReferenceMonth.DBName, CompareOperators.MinorEqual, (GenericMonth)((int)quarter * 3));
      // Produces year and company filters And (quarter = q Or month within the range), so the
      // result holds the quarterly row of the quarter as well as the monthly rows of its months.
      select.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, quarterClause, BinaryLogicalOperators.Or, monthClause);
      // Rows come back ordered by month and then by activity code, and the list keeps that order.
      select.OrderByList.AddElement(vatED.VATSettlement_ReferenceMonth.DBName, OrderTypes.Asc);
      select.OrderByList.AddElement(vatED.VATSettlement_VATActivityCode.DBName, OrderTypes.Asc);

      AlrilixCommand command = new AlrilixCommand();
      command.SetStatement(select, connection, infoSystem, transaction);
      using (AlrilixDataReader reader = command.ExecuteReader())
      {
        while (reader.Read())
        {
          // Company code and year come from the parameters, while group, periodicity, month,
          // quarter and activity code come from the row through integer casts into their enums.
          keys.Add(new VATSettlementKey(companyCode, vatYear, (AlrilixBool)reader[vatED.VATSettlement_VATSettlementGroup.DBName],
            (VATPeriodicity)(int)(AlrilixInt)reader[vatED.VATSettlement_VATPeriodicity.DBName],
            (GenericMonth)(int)(AlrilixInt)reader[vatED.VATSettlement_ReferenceMonth.DBName],
            (GenericQuarter)(int)(AlrilixInt)reader[vatED.VATSettlement_ReferenceQuarter.DBName],
            (string)reader[vatED.VATSettlement_VATActivityCode.DBName]));
        }
      }
      return keys;
    }

    /// <summary>
    /// Rimozione liquidazioni
    /// </summary>
    /// <param name="connection">Connesione</param>
    /// <param name="infoSystem">InfoSystem</param>
    /// <param name="transaction">Eventuale transazione</param>
    /// <param name="removeParams">Chiave liquidazione</param>
    public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATSettlementBSParams removeParams)
    {
     VATSettlementED entityDef = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Original);

     AlrilixCommand command = new AlrilixCommand();
     
     try
      {
        // The method opens the connection itself and closes it both on success and in the catch
        // block, so the connection is left closed on either path.
        connection.Open();

        int fromMonth = 0;
        int toMonth = 0;       

        ClauseList monthClause1 = new ClauseList();
        ClauseList monthClause2 = new ClauseList();
ClauseList monthClause2_1 = new ClauseList();


        ClauseList clause1 = new ClauseList();
        ClauseList clause2 = new ClauseList();
        ClauseList clause2_1 = new ClauseList();
        ClauseList clause3 = new ClauseList();

        // The base filter deletes every row of the given year and company. The period clauses
        // below narrow it only when a month range is obtained.
        DeleteStatement delete = new DeleteStatement(entityDef.VATSettlement.DBName);
        delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_VATYear.DBName,
          CompareOperators.Equal, removeParams.VATYear);
        delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_CompanyCode.DBName,
          CompareOperators.Equal, removeParams.CompanyCode);

        // When GetNextRangeQuarter returns false, no period clause is added and every settlement
        // of the year and company is deleted. When it returns true, fromMonth and toMonth bound
        // the monthly rows to remove.
        if (Period.GetNextRangeQuarter(removeParams.ReferenceQuarter, removeParams.ReferenceQuarterIndicated, removeParams.ExistsTransimttedFiles, out fromMonth, out toMonth))
        {

          // Monthly rows qualify when fromMonth <= month < toMonth. The upper bound is exclusive.
          monthClause1.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceMonth.DBName, CompareOperators.MajorOrEqual, (GenericMonth)fromMonth);
          monthClause1.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceMonth.DBName, CompareOperators.Minor, (GenericMonth)toMonth);

          // Limits the month-range branch to rows with no quarter, null or NotSet, so quarterly
          // rows cannot match it through their month value.
          monthClause2.AddIsNullField(BinaryLogicalOperators.And,entityDef.VATSettlement_ReferenceQuarter.DBName);
          monthClause2.AddCompareToValue(BinaryLogicalOperators.Or, entityDef.VATSettlement_ReferenceQuarter.DBName, CompareOperators.Equal, GenericQuarter.NotSet);

          clause1.AddCompositionClause(BinaryLogicalOperators.And, monthClause1, BinaryLogicalOperators.And, monthClause2);

          // Chooses the quarter rule for quarterly rows. An indicated quarter removes only that
          // quarter. Otherwise, existing transmitted files restrict removal to earlier quarters,
          // while no files means the quarter and every later one are removed.
          if (!removeParams.ReferenceQuarterIndicated)
          {
            if (removeParams.ExistsTransimttedFiles)
            {
              clause2.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceQuarter.DBName,
                  CompareOperators.Minor, removeParams.ReferenceQuarter);
            }
            else
            {
              clause2.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceQuarter.DBName,
                  CompareOperators.MajorOrEqual, removeParams.ReferenceQuarter);
            }
          }
          else
          {
            clause2.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceQuarter.DBName,
                  CompareOperators.Equal, removeParams.ReferenceQuarter);
          }

          // Limits the quarterly branch to rows with no month, null or NotSet, mirroring the guard
          // on the monthly branch.
          monthClause2_1.AddIsNullField(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceMonth.DBName);
          monthClause2_1.AddCompareToValue(BinaryLogicalOperators.Or, entityDef.VATSettlement_ReferenceMonth.DBName, CompareOperators.Equal, GenericMonth.NotSet);

          clause2_1.AddCompositionClause(BinaryLogicalOperators.And, clause2, BinaryLogicalOperators.And, monthClause2_1);

          // The final period filter is (monthly rows in the range) Or (quarterly rows meeting the
          // quarter rule), combined with And onto the year and company filter.
          clause3.AddCompositionClause(BinaryLogicalOperators.And, clause1, BinaryLogicalOperators.Or, clause2_1);

          delete.ClausesList.AddGenericClause(BinaryLogicalOperators.And, clause3);
        }

        // The transaction is set before the statement because this SetStatement overload receives
        // only the statement and the connection.
        command.Transaction = transaction;
        command.SetStatement(delete, connection);
        command.ExecuteNonQuery();        

            connection.Close();
      }
      catch (Exception exc)
      {
        if (command != null)
          command.Dispose();

        connection.Close();

        throw exc;
      }    
    }

        /// <summary>
        /// Copies the twelve summary amounts of vatSettlementBS onto the other settlements of the
        /// same period and group. The activity-code clause uses NotEqual, so the row of
        /// vatSettlementBS itself is not changed.
        /// </summary>
        public void UpdateSummaryFields(Connection connection, InfoSystem infoSystem,
                    GenericTransaction transaction, VATSettlementBS vatSettlementBS)
        {
            VATSettlementED entityDef = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.Original);

            UpdateStatement update = new UpdateStatement(entityDef.VATSettlement.DBName);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_PreviousPeriodDebitAmount.DBName, vatSettlementBS.PreviousPeriodDebitAmount);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_TaxCreditsAmount.DBName, vatSettlementBS.TaxCreditsAmount);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_QuarterlyDueInterestAmount.DBName, vatSettlementBS.QuarterlyDueInterestAmount);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_TotalPaymentCarUEAmount.DBName, vatSettlementBS.TotalPaymentCarUEAmount);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_DueDownPaymentAmount.DBName, vatSettlementBS.DueDownPaymentAmount);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_PrevYearCRDeductionPrevPeriod.DBName, vatSettlementBS.PrevYearCRDeductionPrevPeriod);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_PrevYearCRDeductedPrevPeriod.DBName, vatSettlementBS.PrevYearCRDeductedPrevPeriod);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_PrevYearCRDeductionPeriod.DBName, vatSettlementBS.PrevYearCRDeductionPeriod);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_PrevYearCRDeductedPeriod.DBName, vatSettlementBS.PrevYearCRDeductedPeriod);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_CreditTransferF24.DBName, vatSettlementBS.CreditTransferF24);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_PreviousDebitCreditAmount.DBName, vatSettlementBS.PreviousDebitCreditAmount);
            update.UpdatesList.SetValueToField(entityDef.VATSettlement_DebitCreditAmount.DBName, vatSettlementBS.DebitCreditAmount);
            // Year, company, periodicity, month, quarter and group must equal those of
            // vatSettlementBS. These match the filters in GetVatSettlementSamePeriodKey.
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, entityDef.VATSettlement_VATYear.DBName,
              CompareOperators.Equal, vatSettlementBS.VATYear);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_CompanyCode.DBName,
              CompareOperators.Equal, vatSettlementBS.CompanyCode);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_VATPeriodicity.DBName,
              CompareOperators.Equal, vatSettlementBS.VATPeriodicity);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceMonth.DBName,
              CompareOperators.Equal, vatSettlementBS.ReferenceMonth);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_ReferenceQuarter.DBName,
              CompareOperators.Equal, vatSettlementBS.ReferenceQuarter);
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_VATSettlementGroup.DBName,
              CompareOperators.Equal, vatSettlementBS.VATSettlementGroup);
         
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDef.VATSettlement_VATActivityCode.DBName,
              CompareOperators.NotEqual, vatSettlementBS.VATActivityCode);

            // The command is disposed in the finally block whether the update succeeds or throws.
            // The catch block rethrows the exception unchanged.
            AlrilixCommand command = new AlrilixCommand();
            command.SetStatement(update, connection, infoSystem, transaction);

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;

            }
            finally
            {
                if (command != null)
                    command.Dispose();
            }
        }

                          
  }
}
