/*
 * Provides data layers for electronic supplies, intermediaries, locations and sale points, each
 * built on the generic business-object data layer for its own dataset and entity definition. Three
 * of the four classes override CustomizeConfiguredDataSet to seed new rows with the current VAT
 * year and, where it applies, the company and the supply period, calling the base configuration
 * first. The other methods build select or delete statements, either from entity-definition
 * descriptors or from table names, and run them through an AlrilixCommand on the caller's
 * connection. They return a single key, a count, a code or an open reader that the caller must
 * then read and close. Year-based filters drive most queries: supply lookups test whether a period
 * contains a reference date, and the intermediary and location lookups compare one year's codes
 * with another's.
 */
using System;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Specializer;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Loads electronic supply objects.
	/// </summary>
    public class ElectronicSupplyDL:
        BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<ElectronicSupplyDataSet,
        BelriVel.eFiscali.SupplyVATOperations.ED.ElectronicSupplyED>
	{
        ///<summary>Constructor that builds a new instance.</summary>
        ///<param name="entity"></param>
        public ElectronicSupplyDL(BelriVel.eFiscali.SupplyVATOperations.ED.ElectronicSupplyED entity) 
			: base(entity)
		{
		}

		#region V10

		///<summary>
		/// Constructor that builds a new instance.
		/// </summary>
		public ElectronicSupplyDL() : base()
		{
		}

        #region V20
        /// <summary>
        /// Runs when the dataset is configured, so new supply rows start with the current VAT year,
        /// the session's company and a commitment timestamp; for the Elenchi_clienti_fornitori
        /// supply type it also fixes a full-year, annual period.
        /// </summary>
        protected override void CustomizeConfiguredDataSet(Connection connection, 
            InfoSystem infoSystem, 
            GenericTransaction transaction, 
            IEntityView entityDefinition, 
            BaseSpecializer specializer, 
            StatementOptions statementOptions, 
            ElectronicSupplyDataSet documentDataSet)
        {
            // The base configuration must run first: the defaults below are set on the columns it
            // prepares, and the supply type test below reads whatever default the type column
            // holds after it.
            base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);
            
            // VATYear comes from the process-wide current year and CompanyCode from the
            // InfoSystem's company name, so rows created through this dataset belong to the
            // session's company and year unless they are overwritten.
            documentDataSet.ElectronicSupply.VATYearColumn.DefaultValue = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            documentDataSet.ElectronicSupply.CompanyCodeColumn.DefaultValue = infoSystem.CompanyName;

            // Holds each period bound in turn; a new AlrilixDateTime is created for each one, so
            // the initial and final defaults are separate objects.
            AlrilixDateTime dateTime = null;
            // The unboxing cast needs DefaultValue to hold an ElectronicSupplyType value; for any
            // other supply type this method leaves the period and periodicity defaults untouched.
            if ((SupplyVATOperations.Enumerations.ElectronicSupplyType)documentDataSet.ElectronicSupply.ElectronicSupplyTypeColumn.DefaultValue ==
                    SupplyVATOperations.Enumerations.ElectronicSupplyType.Elenchi_clienti_fornitori)
            {
                // For current year Y this builds year Y, month 1, day 1 with both trailing
                // components zero, giving the first day of the year; CurrentYear is narrowed to
                // short to match the constructor's parameters.
                dateTime = new AlrilixDateTime((short)GlobalParam.Instance.CurrentYear, (short)1, (short)1, (short)0, (short)0);
                documentDataSet.ElectronicSupply.InitialPeriodDateColumn.DefaultValue = dateTime;
                // A calendar-year period is paired with the Annuale periodicity so that the two
                // defaults agree with each other.
                documentDataSet.ElectronicSupply.ElectronicSupplyPeriodicityColumn.DefaultValue =
                    ElectronicSupplyPeriodicity.Annuale;

                // Closes the period on month 12, day 31 of the same year, so the range covers the
                // whole year when it is compared inclusively, as both Find methods below do.
                dateTime = new AlrilixDateTime((short)GlobalParam.Instance.CurrentYear, (short)12, (short)31, (short)0, (short)0);
                documentDataSet.ElectronicSupply.FinalPeriodDateColumn.DefaultValue = dateTime;
            }

            //Used to activate the specialized data row 
            documentDataSet.ElectronicSupply.CommitmentDateColumn.DefaultValue = AlrilixDateTime.Now;
        }
        #endregion

        #region GenericFunctions
        
        /// <summary>
        /// Find an intermediary key.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Info system</param>
        /// <param name="transaction">Transaction</param>
        /// <param name="vatYear">VAT year</param>
        /// <param name="companyCode">Company code</param>
        /// <param name="electronicSupplyType">Electronic supply type</param>
        /// <param name="dateRef">Current date in processing</param>
        /// <returns>Intermediary key</returns>
        public virtual IntermediaryKey FindInetrmediaryKey(Connection connection, 
            InfoSystem infoSystem, 
            GenericTransaction transaction, 
            AlrilixInt vatYear, 
            String companyCode,
            ElectronicSupplyType electronicSupplyType,
            AlrilixDate dateRef)
        {
            // Find code of intermediary
            SelectStatementDescriptor selectStatementDescriptor = new SelectStatementDescriptor();

            // The runtime definition supplies the field and table descriptors, so the query uses
            // the configured names rather than literal strings.
            BelriVel.eFiscali.SupplyVATOperations.ED.ElectronicSupplyED definition =
               this.GetEntityDefinition(infoSystem, connection, transaction,
               EntityDefinitionStatus.Runtime);

            //Select
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(definition.ElectronicSupply_VATYear);
            // The select order fixes the reader indexes used later: VATYear is column 0 and
            // IntermediaryCode is column 1.
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(definition.ElectronicSupply_IntermediaryCode);

            //Main table
            selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(definition.ElectronicSupply);

            //WHERE
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.NONE,
                definition.ElectronicSupply_CompanyCode, CompareOperators.Equal, companyCode);

            // Conditions after the first NONE are chained with AND, so a row must match company,
            // VAT year and supply type together.
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_VATYear, CompareOperators.Equal, vatYear);

            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_ElectronicSupplyType, CompareOperators.Equal, electronicSupplyType);

            // Together with the next condition this keeps only rows whose period contains dateRef,
            // with both ends inclusive; for a full-year period, any dateRef from its first to its
            // last day matches, while a date in the following year does not.
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_InitialPeriodDate, CompareOperators.LessEqual, dateRef);

            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_FinalPeriodDate, CompareOperators.GreaterEqual, dateRef);

            // The command and reader sit in using blocks, so both are disposed on every exit,
            // including the early return from inside the loop body.
            using (AlrilixCommand command = new AlrilixCommand())
            {
                // This overload is given only the statement and the connection; no transaction is
                // passed to the command here, unlike in FindElectronicSupplyKey.
                command.SetStatement((SelectStatement)selectStatementDescriptor,
                    (GenericConnection)connection);

                using (AlrilixDataReader reader = command.ExecuteReader())
                {
                    // Only the first row is read and no ordering is added, so when several periods
                    // match, which one is returned depends on the database's row order.
                    if (reader.Read())
                    {
                        BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey intermediaryKey =
                            new BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey();

                        // VATYear is wrapped from the raw value at index 0 and the code is read as
                        // a string from index 1, matching the select list order above.
                        intermediaryKey.VATYear = new AlrilixInt(reader.GetValue(0));
                        intermediaryKey.IntermediaryCode = reader.GetString(1);

                        return (intermediaryKey);
                    }
                }
            }

            // Reached when no row matches, so callers must treat null as meaning no intermediary
            // covers this date.
            return (null);
        }
        #endregion

        #region DatabaseFunctions
        /// <summary>
        /// Find an electronic supply key.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Info system</param>
        /// <param name="transaction">Transaction</param>
        /// <param name="key">Search key</param>
        /// <returns>Electronic supply key</returns> 
        public virtual ElectronicSupplyKey FindElectronicSupplyKey(Connection connection, 
            InfoSystem infoSystem,
            GenericTransaction transaction,
            ElectronicSupplyFindKey key)
                                                        
        {
            // Receives the single scalar result; its null state is the not-found signal tested
            // below.
            BelriVel.Framework.BaseTypes.AlrilixDate initialPeriodDate;
            
            SelectStatementDescriptor selectStatementDescriptor = new SelectStatementDescriptor();

            // The runtime definition provides the descriptors for the fields, the table and the
            // conditions.
            BelriVel.eFiscali.SupplyVATOperations.ED.ElectronicSupplyED definition =
                this.GetEntityDefinition(infoSystem, connection, transaction,
                EntityDefinitionStatus.Runtime);

            //Select
            selectStatementDescriptor.SelectListDescriptor.AddFieldDescriptor(definition.ElectronicSupply_InitialPeriodDate);

            //Main table
            selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(definition.ElectronicSupply);

            //WHERE
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.NONE,
                definition.ElectronicSupply_CompanyCode, CompareOperators.Equal, key.CompanyCode);

            // Uses the same company, year, type and period-containment filter as
            // FindInetrmediaryKey, but takes its values from the search key, with the reference
            // date coming from key.RefPeriodDate.
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_VATYear, CompareOperators.Equal, key.VATYear);

            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_ElectronicSupplyType, CompareOperators.Equal, key.ElectronicSupplyType);

            // The test is InitialPeriodDate <= RefPeriodDate and FinalPeriodDate >= RefPeriodDate,
            // so a reference date that falls exactly on either boundary still matches.
            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_InitialPeriodDate, CompareOperators.LessEqual, key.RefPeriodDate);

            selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AND,
                definition.ElectronicSupply_FinalPeriodDate, CompareOperators.GreaterEqual, key.RefPeriodDate);
            
            // The using block disposes the command on both of the returns below.
            using (AlrilixCommand command = new AlrilixCommand())
            {
                // Unlike the intermediary lookup, this overload receives the InfoSystem and the
                // transaction, and the transaction is also set on the command, so the read runs
                // within the caller's transaction.
                command.SetStatement((SelectStatement)selectStatementDescriptor, (GenericConnection)connection, infoSystem, transaction);
                command.Transaction = transaction;
                // ExecuteScalar yields only the first column of the first row, here the
                // InitialPeriodDate; any further matching rows are ignored.
                initialPeriodDate = new AlrilixDate(command.ExecuteScalar());

                // A null date means no stored supply period covers the reference date, so no key
                // is produced.
                if (initialPeriodDate.IsNull)
                {
                    return (null);
                }
                else
                {
                    // The returned key repeats the search's company, year and type and adds the
                    // stored initial date, turning a date that falls anywhere inside a period into
                    // the key of the record that owns it; a mid-year reference date under an
                    // annual period resolves to the key carrying that year's first day.
                    ElectronicSupplyKey electronicSupplyKey = new ElectronicSupplyKey();
                    electronicSupplyKey.VATYear = key.VATYear;
                    electronicSupplyKey.CompanyCode = key.CompanyCode;
                    electronicSupplyKey.ElectronicSupplyType = key.ElectronicSupplyType;
                    electronicSupplyKey.InitialPeriodDate = initialPeriodDate;
                    return (electronicSupplyKey);
                }
            }
        }
        #endregion

		#endregion

    }

    /// <summary>
    /// Intermediary data layer
    /// </summary>
    public class IntermediaryDL :
        BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<IntermediaryDataSet,
        BelriVel.eFiscali.SupplyVATOperations.ED.IntermediaryED>
    {
        /// <summary>
        /// The string-based statements below name the table through this literal rather than
        /// through the entity definition, so a renamed table requires a change here as well.
        /// </summary>
        private const string intermediaryTableName  = "Intermediary";

        ///<summary>Constructor that builds a new instance.</summary>
        ///<param name="entity"></param>
        public IntermediaryDL(BelriVel.eFiscali.SupplyVATOperations.ED.IntermediaryED entity)
            : base(entity)
		{
		}

		#region V10
        /// <summary>
		/// Constructor that builds a new instance.
		/// </summary>
		public IntermediaryDL()	: base()
		{
		}

        #region V20
        /// <summary>
        /// Only VATYear gets a default here; unlike the supply and sale point layers, no company
        /// code default is set.
        /// </summary>
        protected override void CustomizeConfiguredDataSet(Connection connection, 
            InfoSystem infoSystem, 
            GenericTransaction transaction, 
            IEntityView entityDefinition, 
            BaseSpecializer specializer, 
            StatementOptions statementOptions, 
            IntermediaryDataSet documentDataSet)
        {
            base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);

            documentDataSet.Intermediary.VATYearColumn.DefaultValue = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
        }
        #endregion

        #region DatabaseFunctions
        /// <summary>
        /// Get all intermediaries for a specified vat year.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Info system</param>
        /// <param name="vatYear">Vat year where we look for intermediaries</param>
        /// <returns>Intermediaries</returns>
        public AlrilixDataReader GetAllIntermediaries(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear)
        {
            // Starts as null so the catch block can tell whether a reader was opened before the
            // failure.
            AlrilixDataReader reader = null;
            AlrilixCommand command = new AlrilixCommand();

            try
            {
                SelectStatement selectStatement = new SelectStatement();

                selectStatement.SelectsList.AddField(IntermediaryDL.intermediaryTableName, "IntermediaryCode");
                selectStatement.SelectsList.AddField(IntermediaryDL.intermediaryTableName, "VATYear");

                selectStatement.FromsList.AddElement(IntermediaryDL.intermediaryTableName);

                // The filter is on year only, so rows of every company with that VATYear are
                // returned.
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear", CompareOperators.Equal, vatYear);

                command.SetStatement(selectStatement, connection);

                // On success the open reader is returned, and the caller must read it and then
                // close it.
                reader = command.ExecuteReader();
            }
            catch (Exception)
            {
                // On failure, whatever was opened is closed and disposed before the exception is
                // rethrown unchanged to the caller.
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                if (command != null)
                {
                    command.Dispose();
                }
                throw;
            }

            return (reader);
        }

        /// <summary>
        /// Get new intermediaries for a specified year.
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="infoSystem">Info system</param>
        /// <param name="previousYear">Previous year that will be used on comparison</param>
        /// <param name="currentYear">Year where we look for intermediaries</param>
        /// <returns>Intermediaries</returns>
        public AlrilixDataReader GetNewIntermediaries(Connection connection, InfoSystem infoSystem, AlrilixInt previousYear, AlrilixInt currentYear)
        {
            AlrilixDataReader reader = null;
            AlrilixCommand command = new AlrilixCommand();

            try
            {
                SelectStatement selectStatement = new SelectStatement();

                selectStatement.SelectsList.AddField(IntermediaryDL.intermediaryTableName, "IntermediaryCode");
                selectStatement.SelectsList.AddField(IntermediaryDL.intermediaryTableName, "VATYear");

                selectStatement.FromsList.AddElement(IntermediaryDL.intermediaryTableName);

                // Outer query: the intermediaries recorded for previousYear.
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear", CompareOperators.Equal, previousYear);

                // Subquery: the codes already present in currentYear. Combined with ANDNOT IN
                // below, the result is the previous-year codes that are absent from the current
                // year; for example, previous codes A and B with current code B return only A.
                SelectStatement subSelect = new SelectStatement();
                subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear", CompareOperators.Equal, currentYear);
                subSelect.FromsList.AddElement(IntermediaryDL.intermediaryTableName);
                subSelect.SelectsList.AddField(IntermediaryDL.intermediaryTableName, "IntermediaryCode");

                // The membership test compares the outer IntermediaryCode with the subquery's
                // list, so rows are matched by code alone and not by any other column.
                selectStatement.ClausesList.AddIn(BinaryLogicalOperators.ANDNOT, IntermediaryDL.intermediaryTableName, "IntermediaryCode", subSelect);

                command.SetStatement(selectStatement, connection);

                // As in GetAllIntermediaries, the open reader is returned and its lifetime belongs
                // to the caller.
                reader = command.ExecuteReader();
            }
            catch (Exception)
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                if (command != null)
                {
                    command.Dispose();
                }
                // The cleanup above runs before this rethrow, so the caller receives the original
                // exception.
                throw;
            }

            return (reader);
        }

        /// <summary>
        /// Get the number of records
        /// </summary>
        /// <param name="connection">Connection</param>
        /// <param name="vatYear">VAT year</param>
        /// <returns>Intermediary's count</returns>
        public int GetIntermediariesCount(Connection connection, AlrilixInt vatYear)
        {
            // Stays at 0 if the count query returns no row.
            int retValue = 0;

            // Counts the rows for the year through a SelectDistinct statement with a count field,
            // whose result is read as the first column.
            SelectDistinct selectStatement = new SelectDistinct();
            selectStatement.SelectsList.AddCount();
            selectStatement.FromsList.AddElement(IntermediaryDL.intermediaryTableName);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear", CompareOperators.Equal,
                                                                                            vatYear);
            AlrilixCommand command = null;
            AlrilixDataReader reader = null;
            try
            {
                command = new AlrilixCommand();
                command.SetStatement(selectStatement, connection);

                reader = command.ExecuteReader();

                // The loop keeps the last value read; an aggregate query yields one row, so the
                // result is the number of rows with the given VATYear across all companies.
                while (reader.Read())
                {
                    // reader[0] is cast to AlrilixInt and then to int, so the column value must
                    // convert to AlrilixInt.
                    retValue = (int) (AlrilixInt) reader[0];
                }

                // Closed here on success so that only the int leaves the method.
                reader.Close();
            }
            catch (Exception)
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                if (command != null)
                {
                    command.Dispose();
                }
                
                // The reader and command are released before the exception propagates.
                throw;
            }

            return (retValue);
        }
        #endregion

		#endregion
    }

    /// <summary>
    /// Summary description for Location.
    /// </summary>
    public class LocationDL :
        BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<LocationDataSet,
        BelriVel.eFiscali.SupplyVATOperations.ED.LocationED>
    {
        ///<summary>Constructor that builds a new instance.</summary>
        ///<param name="entity"></param>
        public LocationDL(BelriVel.eFiscali.SupplyVATOperations.ED.LocationED entity)
            : base(entity)
		{
		}

		#region V10
        /// <summary>
		/// Constructor that builds a new instance.
		/// </summary>
		public LocationDL()	: base()
		{
		}

        #region GenericFunctions
        /// <summary>
        /// Remove all locations.
        /// </summary>
        /// <param name="connection">Connection used to update database.</param>
        /// <param name="infoSystem">Info system.</param>
        /// <param name="transaction">Transaction.</param>
        /// <param name="removeParams">Parameters used to remove locations.</param>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction,
            BelriVel.eFiscali.SupplyVATOperations.BS.RemoveAllLocationParams removeParams)
        {
            // Created outside the try block so that the catch block can dispose it.
            AlrilixCommand command = new AlrilixCommand();
            try
            {
                // Find code location creating statement and setting query characteristics
                EntityDefinition entityDefinition = this.GetEntityDefinition(infoSystem, connection,
                    (GenericTransaction)null,
                    EntityDefinitionStatus.Descriptor);

                // Select all records for the specified key
                ITableDescriptorView tableDescriptorView = entityDefinition.Tables[0];

                // Query definition
                DeleteStatement deleteStatement =
                    new DeleteStatement(tableDescriptorView.Alias);

                //Condition definition
                deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear",
                    CompareOperators.Equal, removeParams.VATYear);

                // Both conditions must hold, so every location row of the given company and VAT
                // year is deleted, whatever its location code.
                deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "CompanyCode",
                    CompareOperators.Equal, removeParams.CompanyCode);

                // The delete targets the alias of the definition's first table, which was obtained
                // with a null transaction and the Descriptor status.
                command.SetStatement(deleteStatement, connection);

                // The delete runs inside the caller's transaction, so it takes effect together
                // with the caller's other changes in that transaction.
                command.Transaction = transaction;
                // The affected row count is discarded, so removing zero rows is not treated as an
                // error.
                command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                if (command != null)
                {
                    command.Dispose();
                }

                // The command is disposed first, then the original exception is rethrown.
                throw;
            }
        }
        #endregion

        #region DatabaseFunctions
        /// <summary>
        /// Get if exists the unique location of the year.
        /// </summary>
        /// <param name="connection">Connection.</param>
        /// <param name="infoSystem">Info system.</param>
        /// <param name="vatYear">Vat year.</param>
        /// <returns>Unique location.</returns>
        public String GetDefaultUniqueLocation(Connection connection, InfoSystem infoSystem, int vatYear)
        {
            // An empty string is returned both when no location exists and when more than one
            // exists, so callers cannot tell those two cases apart from the result.
            String locationCode = String.Empty;
            AlrilixCommand command = null;
            AlrilixDataReader reader = null;
            
            try
            {
                // Find code location 
                EntityDefinition definition = this.GetEntityDefinition(infoSystem, connection,
                   (GenericTransaction)null, EntityDefinitionStatus.Descriptor);

                // Select all record for the specified key
                ITableDescriptorView tableDescriptorView = definition.Tables[0];
                
                // Select statement definition
                SelectStatement selectStatement = new SelectStatement();
                // The alias of the definition's first table serves as both the column qualifier
                // and the FROM element, as in RemoveAll.
                selectStatement.SelectsList.AddField(tableDescriptorView.Alias, "LocationCode");
                selectStatement.FromsList.AddElement(tableDescriptorView.Alias);

                //Condition definition
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE,
                    "VATYear", CompareOperators.Equal, vatYear);
                
                // The statement filters on VATYear only, not on company code, so uniqueness is
                // checked across all companies for that year.
                command = new AlrilixCommand();
                command.SetStatement(selectStatement, connection);

                reader = command.ExecuteReader();

                // Counts the rows seen: a single row leaves its code in locationCode, while a
                // second row clears it and stops reading. With rows L1 then L2, the count is 1
                // after L1 and L1 is kept; after L2 the count is 2 and the result becomes empty.
                int numIteration = 0;
                while (reader.Read())
                {
                    // The cast requires the LocationCode column value to be a string.
                    locationCode = (String)(reader["LocationCode"]);
                    ++numIteration;
                    if (numIteration > 1)
                    {
                        locationCode = String.Empty;
                        break;
                    }
                }
                
                // Closed here on the success path; the catch block handles the failing path.
                reader.Close();
            }
            catch (Exception)
            {
                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                if (command != null)
                {
                    command.Dispose();
                }
                
                throw;
            }

            return (locationCode);
        }

        /// <summary>
        /// Get new locations.
        /// </summary>
        /// <param name="connection">Connection.</param>
        /// <param name="infoSystem">Info system.</param>
        /// <param name="companyCode">Company code.</param>
        /// <param name="vatYear">Vat year.</param>
        /// <returns>Locations.</returns>
        public AlrilixDataReader GetNewLocation(Connection connection, InfoSystem infoSystem, String companyCode,
                AlrilixInt vatYear)
        {
            // Find code location 
            String physicalTableName = GetEntityDefinition(infoSystem, connection,
               (GenericTransaction)null, EntityDefinitionStatus.Runtime).MasterTable.DBName;
            
            // Returned open to the caller on success; it is declared outside the try block so the
            // catch block can close it.
            AlrilixDataReader retValue = null;
            AlrilixCommand command = new AlrilixCommand();
            
            try
            {
                SelectStatement selectStatement = new SelectStatement();
                // physicalTableName is the master table's database name from the runtime
                // definition, unlike the descriptor alias used by RemoveAll and
                // GetDefaultUniqueLocation.
                selectStatement.SelectsList.AddField(physicalTableName, "CompanyCode");
                selectStatement.SelectsList.AddField(physicalTableName, "VATYear");
                selectStatement.SelectsList.AddField(physicalTableName, "LocationCode");

                selectStatement.FromsList.AddElement(physicalTableName);

                // Outer query: the locations of companyCode in vatYear.
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear", CompareOperators.Equal, vatYear);
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "CompanyCode", CompareOperators.Equal, companyCode);

                SelectStatement subSelect = new SelectStatement();
                // Subquery: the location codes of the same company in the following year, where
                // vatYear + 1 relies on AlrilixInt arithmetic with an int. With ANDNOT IN below,
                // the result is the year's locations that are not yet present the next year; if
                // year Y has L1 and L2 and year Y+1 has L1, only L2 is returned.
                subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear", CompareOperators.Equal, vatYear + 1);
                subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "CompanyCode", CompareOperators.Equal, companyCode);
                subSelect.FromsList.AddElement(physicalTableName);
                subSelect.SelectsList.AddField(physicalTableName, "LocationCode");

                // Rows are matched by LocationCode alone, with the company and year restrictions
                // applied inside the subquery.
                selectStatement.ClausesList.AddIn(BinaryLogicalOperators.ANDNOT, physicalTableName, "LocationCode", subSelect);

                command.SetStatement(selectStatement, connection);

                retValue = command.ExecuteReader();
            }
            catch (Exception ex)
            {
                // On failure, any opened reader and the command are released before the same
                // exception object is thrown again.
                if (retValue != null)
                {
                    retValue.Close();
                    retValue.Dispose();
                }

                if (command != null)
                {
                    command.Dispose();
                }

                throw (ex);
            }
            
            return (retValue);
        }

        /// <summary>
        /// Get all location
        /// </summary>
        /// <param name="connection">Connection.</param>
        /// <param name="infoSystem">Info system.</param>
        /// <param name="companyCode">Company code.</param>
        /// <param name="vatYear">Vat year.</param>
        /// <returns>Locations.</returns>
        public AlrilixDataReader GetAllLocation(Connection connection, InfoSystem infoSystem, String companyCode,
                AlrilixInt vatYear)
        {
            // Find code location 
            String physicalTableName = GetEntityDefinition(infoSystem, connection,
               (GenericTransaction)null, EntityDefinitionStatus.Runtime).MasterTable.DBName;
            
            // Builds the same statement as GetNewLocation but without the next-year exclusion, so
            // it returns all locations of the company in vatYear.
            AlrilixDataReader retValue = null;
            AlrilixCommand command = new AlrilixCommand();
            
            try
            {
                SelectStatement selectStatement = new SelectStatement();
                selectStatement.SelectsList.AddField(physicalTableName, "CompanyCode");
                selectStatement.SelectsList.AddField(physicalTableName, "VATYear");
                selectStatement.SelectsList.AddField(physicalTableName, "LocationCode");

                selectStatement.FromsList.AddElement(physicalTableName);

                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.NONE, "VATYear", CompareOperators.Equal, vatYear);
                selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.AND, "CompanyCode", CompareOperators.Equal, companyCode);

                command.SetStatement(selectStatement, connection);
                // The open reader goes to the caller, who must close it.
                retValue = command.ExecuteReader();
            }
            catch (Exception ex)
            {
                if (retValue != null)
                {
                    retValue.Close();
                    retValue.Dispose();
                }

                if (command != null)
                {
                    command.Dispose();
                }

                throw (ex);
            }
            
            return (retValue);
        }
        #endregion
		#endregion
    }

    /// <summary>
    /// Sale Point Data layer
    /// </summary>
    public class SalePointDL :
        BelriVel.Framework.BusinessObjectDataLayers.BusinessObjectDataLayer<SalePointDataSet,
        BelriVel.eFiscali.SupplyVATOperations.ED.SalePointED>
    {
        #region V10
        /// <summary>
        /// Constructor that builds a new instance.
        /// </summary>
        /// <param name="entity"></param>
        public SalePointDL(BelriVel.eFiscali.SupplyVATOperations.ED.SalePointED entity)
            : base(entity)
		{
		}

        /// <summary>
		/// Constructor that builds a new instance.
		/// </summary>
		public SalePointDL() : base()
		{
		}

        #region V20
        /// <summary>
        /// Seeds new sale point rows with the current VAT year and the session's company, after the
        /// base configuration has run.
        /// </summary>
        protected override void CustomizeConfiguredDataSet(Connection connection, 
            InfoSystem infoSystem, 
            GenericTransaction transaction, 
            IEntityView entityDefinition, 
            BaseSpecializer specializer, 
            StatementOptions statementOptions, 
            SalePointDataSet documentDataSet)
        {
            base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);

            documentDataSet.SalePoint.VATYearColumn.DefaultValue = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            documentDataSet.SalePoint.CompanyCodeColumn.DefaultValue = infoSystem.CompanyName;
        }
        #endregion
        #endregion
    }
}
