/*
 * Provides data access to the VATAttachmentRow table on top of the generic business-object data
 * layer. It reads numbering maxima, register IDs and row counts, deletes rows in bulk, sets or
 * clears the SPSelected flag, and returns a reader over operations that are not yet selected.
 * Every query is scoped by company code and VAT year, and several are also scoped by source
 * application type. Each statement is built as a framework statement object or as raw SQL, bound
 * to the caller's connection through an AlrilixCommand, and attached to the caller's transaction
 * where one is given. RemoveAll, UpdateSPSelected and GetExcludedOperations take table and column
 * names from entity definitions, while the other queries use literal names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using ENUM = BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Data Accessor object for VATAttachmentRow
    /// </summary>
    public class VATAttachmentRowDL : BusinessObjectDataLayer<VATAttachmentRowDataSet, VATAttachmentRowED>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="entity">The entity descriptor</param>
        public VATAttachmentRowDL(VATAttachmentRowED entity)
            : base(entity)
        { }

        /// <summary>
        /// Builds the layer without an explicit entity descriptor and leaves its setup to the base
        /// constructor.
        /// </summary>
        public VATAttachmentRowDL()
            : base()
        { }

        /// <summary>
        /// Adds nothing to the base configuration and only forwards every argument, so dataset
        /// changes specific to this entity belong here.
        /// </summary>
        protected override void CustomizeConfiguredDataSet(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, IEntityView entityDefinition, BaseSpecializer specializer, StatementOptions statementOptions, VATAttachmentRowDataSet documentDataSet)
        {
            base.CustomizeConfiguredDataSet(connection, infoSystem, transaction, entityDefinition, specializer, statementOptions, documentDataSet);
        }

        /// <summary>
        /// Overload for reads outside a transaction: it passes null, so the command is not enlisted
        /// in one.
        /// </summary>
        public int GetMaxDocCumulative(Connection connection, string companyCode, AlrilixInt year)
        {
            return GetMaxDocCumulative(connection, companyCode, year, null);
        }
        /// <summary>
        /// Callers working inside a transaction pass it here so the MAX is read through that same
        /// transaction.
        /// </summary>
        public int GetMaxDocCumulative(Connection connection, string companyCode, AlrilixInt year, GenericTransaction transaction)
        {
            // Stays 0 when the company has no rows for the year, because MAX over an empty set
            // returns a single NULL row.
            int maxDocCumulative = 0;

            SelectStatement select = new SelectStatement();
            // MAX(DocCumulative) gets the alias maxDocCumulative, and the reader reads the value
            // back by that name below.
            select.SelectsList.AddMax("VATAttachmentRow", "DocCumulative", "maxDocCumulative");
            select.FromsList.AddElement("VATAttachmentRow");
            // The first clause takes BinaryLogicalOperators.None because no condition comes before
            // it; each later clause joins with And.
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, companyCode);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, year);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(select, connection);
            // The transaction is attached only when one is supplied.
            if (transaction != null)
                cmd.Transaction = transaction;

            AlrilixDataReader dr = cmd.ExecuteReader();
            try
            {
                // Read returns true for the single aggregate row even when nothing matched, so the
                // IsDBNull check is what keeps 0 for an empty company and year instead of casting
                // NULL.
                if (dr.Read() && !dr.IsDBNull(0))
                    maxDocCumulative = (int)(AlrilixInt)dr["maxDocCumulative"];
            }
            finally
            {
                // Runs on success and on failure: the reader is closed and disposed before the
                // command is disposed.
                if (dr != null)
                {
                    dr.Close();
                    dr.Dispose();
                }
                if (cmd != null)
                    cmd.Dispose();
            }
            return maxDocCumulative;
        }

        /// <summary>
        /// Returns the highest DocCumulativeRow inside one DocCumulative of a company and VAT year,
        /// read as a scalar; the NULL of an empty group goes straight through the AlrilixInt
        /// constructor and the cast.
        /// </summary>
        public int GetMaxDocCumulativeRow(Connection connection, AlrilixInt vatYear, string companyCode, AlrilixInt docCumulative)
        {
            int value = 0;
            SelectDistinct select = new SelectDistinct();
            select.SelectsList.AddMax("VATAttachmentRow", "DocCumulativeRow");
            select.FromsList.AddElement("VATAttachmentRow");
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, companyCode);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, vatYear);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "DocCumulative", CompareOperators.Equal, docCumulative);

            AlrilixCommand comm = null;
            // The command is disposed in the catch before rethrowing, or after a successful scalar
            // read, so each path releases it once.
            try
            {
                comm = new AlrilixCommand();
                comm.SetStatement(select, connection);
                value = (int)new AlrilixInt(comm.ExecuteScalar());
            }
            catch (Exception)
            {
                if (comm != null)
                    comm.Dispose();
                throw;
            }

            if (comm != null)
                comm.Dispose();

            return value;
        }

		/// <summary>
		/// Lists the distinct VATRegisterId values used by the company's rows for one VAT year and
		/// source application; the list is empty when nothing matches.
		/// </summary>
		public IList<string> GetVATRegistersID(Connection connection, string companyCode, int vatYear, SourceApplType sourceApplType)
		{
			IList<string> vatRegIDs = new List<string>();

			// SelectDistinct makes each register ID appear once, however many rows share it; no
			// ORDER BY is added, so the list keeps the order the database returns.
			SelectDistinct select = new SelectDistinct();
			select.SelectsList.AddField("VATAttachmentRow", "VATRegisterId");
			select.FromsList.AddElement("VATAttachmentRow");
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, companyCode);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, vatYear);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "SourceApplType", CompareOperators.Equal, sourceApplType);
			AlrilixCommand comm = new AlrilixCommand();
			comm.SetStatement(select, connection);
			AlrilixDataReader dr = comm.ExecuteReader();

			try
			{
				string vatRegId = String.Empty;
				while(dr.Read())
				{
					vatRegId = (string)dr["VATRegisterId"];
					vatRegIDs.Add(vatRegId);
				}
			}
			finally
			{
				// Runs after the loop or after any exception, closing the reader before disposing
				// it and the command.
				dr.Close();
				dr.Dispose();
				comm.Dispose();
			}
			return vatRegIDs;
		}
		/// <summary>
		/// Counts the rows of a company, VAT year and source application with COUNT; the loop keeps
		/// the last value read, which is the single aggregate row, and result stays 0 only if no
		/// row comes back.
		/// </summary>
		public int GetVatRowsCount(Connection connection, AlrilixInt vatYear, string companyCode, SourceApplType sourceApplType)
		{
			int result = 0;
			SelectDistinct select = new SelectDistinct();
			select.SelectsList.AddCount();
			select.FromsList.AddElement("VATAttachmentRow");
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, companyCode);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, vatYear);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "SourceApplType", CompareOperators.Equal, sourceApplType);
			AlrilixCommand comm = null;
			AlrilixDataReader dr = null;
			try
			{
				comm = new AlrilixCommand();
				comm.SetStatement(select, connection);
				dr = comm.ExecuteReader();
				while (dr.Read())
					result = (int)(AlrilixInt)dr[0];
				dr.Close();
			}
			catch (Exception)
			{
				// On failure, releases the reader and the command, then rethrows the exception
				// unchanged.
				if (dr != null)
				{
					dr.Close();
					dr.Dispose();
				}
				if (comm != null)
					comm.Dispose();

				throw;
			}

			return result;
		}

		/// <summary>
		/// Deletes the company's rows for one VAT year inside the caller's transaction, narrowed by
		/// optional filters from removeParams; each filter that is left unset widens the delete.
		/// </summary>
		public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATAttachmentRowParams removeParams)
		{
			// The ForBatchUpdDel definition supplies the physical DBName of the table and of the
			// columns used in the DELETE.
			VATAttachmentRowED entityDefinition = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.ForBatchUpdDel);

			AlrilixCommand comm = new AlrilixCommand();

			try
			{
				// The VAT year and company code clauses are always present, so one call never
				// deletes across companies or years.
				DeleteStatement deleteStatement = new DeleteStatement(entityDefinition.VATAttachmentRow.DBName);
				deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.VATAttachmentRow_VATYear.DBName, CompareOperators.Equal, removeParams.VATYear);

				deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_CompanyCode.DBName, CompareOperators.Equal, removeParams.CompanyCode);

				// A source application type whose integer value is 0 or less adds no clause, and
				// rows of every source type are removed.
				if (Convert.ToInt32(removeParams.SourceApplicationType) > 0)
				{
					deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_SourceApplType.DBName, CompareOperators.Equal, removeParams.SourceApplicationType);
				}

				AlrilixDate cleanDate = removeParams.CleanDate;
				// A null clean date adds no date limit.
				if (!cleanDate.IsNull)
				{
					// The date limit is skipped only when the clean date falls in month 1 of the
					// same VAT year. For VATYear Y, a clean date in month 1 of Y removes the whole
					// year, a clean date in month 3 of Y removes only rows recorded before it, and
					// a clean date in any other year always adds the limit.
					if (!(removeParams.VATYear.Equals(removeParams.CleanDate.Year) && removeParams.CleanDate.Month == 1))
					{
						deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_RecordingDate.DBName, CompareOperators.Less, removeParams.CleanDate);
					}
				}

				// When OnlyImportedData is false, no ImportedFlag clause is added and rows with
				// either flag value are deleted.
				if (removeParams.OnlyImportedData)
				{
					deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_ImportedFlag.DBName, CompareOperators.Equal, true);
				}

				comm.SetStatement(deleteStatement, connection);
				comm.Transaction = transaction;
				comm.ExecuteNonQuery();
			}
			catch (Exception)
			{
				// On failure, disposes the command and rethrows the exception unchanged.
				if (comm != null)
					comm.Dispose();

				throw;
			}
		}

		  /// <summary>
		  /// Deletes company/year rows whose ImportedFlag equals OnlyImportedData and whose
		  /// counterpart does not qualify as a black-list subject. It uses raw SQL with two left
		  /// joins to CustomerSupplier, one on the BL customer/supplier keys and one on the
		  /// ordinary keys. Source application type is not filtered as such, but both joins match
		  /// on the row's own SourceApplType.
		  /// </summary>
		  public void RemoveNoBlackListRows(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllVATAttachmentRowParams removeParams)
		{
			VATAttachmentRowED entityDefinition = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.ForBatchUpdDel);

			AlrilixCommand comm = new AlrilixCommand();

			try
			{
				// A counterpart qualifies when exactly one Nation row among its ISOCode,
				// ResidenceISOCode and FiscalAddressISOCode has BlackListCounty = 1 and its
				// BLExclusion is 0. If a BL counterpart matches, the row is deleted when that
				// counterpart does not qualify. Only when no BL counterpart matches is the
				// ordinary one tested, and the row is deleted when it is missing or does not
				// qualify. For example, a BL counterpart with BLExclusion 1 gets the row deleted
				// whatever the ordinary counterpart is.
				string sql = ""
					+ @"delete from VATAttachmentRow 
								from VATAttachmentRow VATAttachmentRow
								LEFT OUTER JOIN CustomerSupplier BLCustomerSupplier ON BLCustomerSupplier.CompanyCode = VATAttachmentRow.CompanyCode AND BLCustomerSupplier.VATYear = VATAttachmentRow.VATYear AND BLCustomerSupplier.SourceApplType = VATAttachmentRow.SourceApplType AND BLCustomerSupplier.CustSupplType = VATAttachmentRow.BLCustSupplType AND BLCustomerSupplier.CustSupplCode = VATAttachmentRow.BLCustSupplCode
								LEFT OUTER JOIN CustomerSupplier CustomerSupplier ON CustomerSupplier.CompanyCode = VATAttachmentRow.CompanyCode AND CustomerSupplier.VATYear = VATAttachmentRow.VATYear AND CustomerSupplier.SourceApplType = VATAttachmentRow.SourceApplType AND CustomerSupplier.CustSupplType = VATAttachmentRow.CustSupplType AND CustomerSupplier.CustSupplCode = VATAttachmentRow.CustSupplCode
								where VATAttachmentRow.CompanyCode = @CompanyCode AND VATAttachmentRow.VATYear = @VATYear AND VATAttachmentRow.ImportedFlag = @ImportedFlag
								AND 
								(BLCustomerSupplier.CustSupplCode IS NULL OR NOT (((select count(1) from Nation where ISOCode in (BLCustomerSupplier.ISOCode, BLCustomerSupplier.ResidenceISOCode, BLCustomerSupplier.FiscalAddressISOCode) and BlackListCounty = 1) = 1 AND BLCustomerSupplier.BLExclusion = 0)))
								AND
								(BLCustomerSupplier.CustSupplCode IS NOT NULL OR								
								(BLCustomerSupplier.CustSupplCode IS NULL AND
								(CustomerSupplier.CustSupplCode IS NULL OR NOT ((select count(1) from Nation where ISOCode in (CustomerSupplier.ISOCode, CustomerSupplier.ResidenceISOCode, CustomerSupplier.FiscalAddressISOCode) and BlackListCounty = 1) = 1 AND CustomerSupplier.BLExclusion = 0))
								)
								)";

				// The text is wrapped in an UnCheckedStatement, and its @CompanyCode, @VATYear and
				// @ImportedFlag placeholders are filled by the parameters added next, whose names
				// must match.
				UnCheckedStatement uncheckedStatement = new UnCheckedStatement(sql);

				comm.SetStatement(uncheckedStatement, connection);
				comm.Parameters.Add("CompanyCode", removeParams.CompanyCode);
				comm.Parameters.Add("VATYear", removeParams.VATYear);
				// OnlyImportedData is compared for equality, so false deletes only rows whose
				// ImportedFlag is false, unlike RemoveAll where false drops the filter.
				comm.Parameters.Add("ImportedFlag", removeParams.OnlyImportedData);
				comm.Transaction = transaction;
				comm.ExecuteNonQuery();
			}
			catch (Exception)
			{
				if (comm != null)
					comm.Dispose();

				throw;
			}
		}

        /// <summary>
        /// Update the flag SPSelected as indecated.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        /// <param name="transaction"></param>
        /// <param name="value"><b>True</b> to select the RecordingOperation in the Operation Report.<br /><b>False</b> to deselect the RecordingOperation in the Operation Report.</param>
        /// <param name="updateSPSelectedParams"></param>
        public void UpdateSPSelected(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixBool value, UpdateSPSelectedParams updateSPSelectedParams)
        {
            // Column and table aliases for the UPDATE come from the ForBatchUpdDel entity
            // definition.
            VATAttachmentRowED entityDefinition = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.ForBatchUpdDel);

            AlrilixCommand comm = new AlrilixCommand();
            try
            {
                UpdateStatement updateStatement = new UpdateStatement(entityDefinition.VATAttachmentRow.Alias);
                // An AlrilixBool equal to true stores 1; otherwise 0 is stored.
                updateStatement.UpdatesList.SetValueToField(entityDefinition.VATAttachmentRow_SPSelected.Alias, value == true ? 1 : 0);

                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.VATAttachmentRow_CompanyCode, CompareOperators.Equal, updateSPSelectedParams.CompanyCode);
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_VATYear, CompareOperators.Equal, updateSPSelectedParams.VATYear);
                // Selecting always filters by DocCumulative; deselecting filters by it only when
                // one is given, so a deselect with a null DocCumulative clears SPSelected on every
                // row of the company and year.
                if (value.IsTrue || (value.IsFalse && (updateSPSelectedParams.DocCumulative != null)))
                    updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_DocCumulative, CompareOperators.Equal, updateSPSelectedParams.DocCumulative);
                // Selection is further limited to one C3UsageType and VATCode, plus the nested OR
                // group built below.
                if (value.IsTrue)
                {
                    updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_C3UsageType, CompareOperators.Equal, updateSPSelectedParams.C3UsageType);
                    updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_VATCode, CompareOperators.Equal, updateSPSelectedParams.VATCode);

                    // These lists build (SourceApplType <> 1 OR (SourceApplType = 1 AND
                    // OperationType = given)), so OperationType restricts only rows whose source
                    // application type is 1, and rows of other source types match whatever their
                    // operation type.
                    ClauseList outClauseList = new ClauseList();
                    ClauseList innerClauseList = new ClauseList();

                    outClauseList.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.VATAttachmentRow_SourceApplType, CompareOperators.NotEqual, 1);
                    innerClauseList.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.VATAttachmentRow_SourceApplType, CompareOperators.Equal, 1);
                    innerClauseList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow_OperationType, CompareOperators.Equal, updateSPSelectedParams.OperationType);

                    // The inner list is nested into the outer one with Or, and the whole group
                    // joins the main clauses with And, so its OR cannot widen the company, year,
                    // VAT code or usage filters.
                    outClauseList.AddGenericClause(BinaryLogicalOperators.Or, innerClauseList);
                    updateStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.And, outClauseList);
                }

                comm.SetStatement(updateStatement, connection);
                comm.Transaction = transaction;
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                if (comm != null)
                    comm.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Returns an open reader over the company's VAT-year operations that are unselected, or
        /// selected while a matching C3 balance row is not, with counterpart ISO codes and company
        /// name added. The caller owns the returned reader and must close it.
        /// </summary>
        public AlrilixDataReader GetExcludedOperations(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, ExcludedOperationParams excludedOperationParams)
        {
            VATAttachmentRowED entityDefinition = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.ForBatchUpdDel);
            // Definitions of the related entities are obtained from their business services to
            // supply table and column aliases for the joins and filters.
            C3BalanceCustSupplED c3BalanceCustSuppldDefinition = Factory.CreateInstance<C3BalanceCustSupplBS>(connection, null, connection, infoSystem).Definition;
            CustomerSupplierED customerSupplierDefinition = Factory.CreateInstance<CustomerSupplierBS>(connection, null, connection, infoSystem).Definition;
            NationED nationDefinition = Factory.CreateInstance<NationBS>(connection, null, connection, infoSystem).Definition;

            SelectStatement select = new SelectStatement();
            // All VATAttachmentRow columns come first, followed by four CustomerSupplier columns.
            select.SelectsList.AddAllField(entityDefinition.VATAttachmentRow.Alias);

            select.SelectsList.AddField(customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_ISOCode.Alias);
            select.SelectsList.AddField(customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_ResidenceISOCode.Alias);



            select.SelectsList.AddField(customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_FiscalAddressISOCode.Alias);
            select.SelectsList.AddField(customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_CompanyName.Alias);

            select.FromsList.AddElement(entityDefinition.VATAttachmentRow.Alias);

            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CompanyCode.Alias, CompareOperators.Equal, excludedOperationParams.CompanyCode);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_VATYear.Alias, CompareOperators.Equal, excludedOperationParams.VatYear);

            // Composed with the list below, this gives (SPSelected = 0) OR (SPSelected = 1 AND the
            // joined C3 balance row's SPSelected = 0), ANDed onto the company and year filter.
            ClauseList spSelectedClauseList = new ClauseList();
            spSelectedClauseList.AddCompareToValue(BinaryLogicalOperators.None, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_SPSelected.Alias, CompareOperators.Equal, 1);
            spSelectedClauseList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_SPSelected.Alias, CompareOperators.Equal, 0);
            ClauseList notSelectedClauseList = new ClauseList();
            notSelectedClauseList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_SPSelected.Alias, CompareOperators.Equal, 0);
            select.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, notSelectedClauseList, BinaryLogicalOperators.Or, spSelectedClauseList);

            // Left join to C3 balance rows on thirteen key columns plus their SPSelected = 0 in
            // the ON clause. Because that test sits in the join, a selected attachment row with no
            // unselected balance row gets NULLs and fails the filter above. An unselected
            // attachment row is kept even without a balance row, and several matching balance rows
            // repeat it.
            ClauseList joinClauseList = new ClauseList();
            joinClauseList.AddCompareToField(BinaryLogicalOperators.None, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_CompanyCode.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CompanyCode.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_VATYear.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_VATYear.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_LocationCode.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_LocationCode.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_SourceApplType.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_SourceApplType.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_CustSupplType.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplType.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_CustSupplCode.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplCode.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_DocCumulative.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_DocCumulative.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_CompanyGroupCode.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CompanyGroupCode.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_VATCode.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_VATCode.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_VATRegisterId.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_VATRegisterId.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_C3UsageType.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_C3UsageType.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_OperationType.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_OperationType.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_ReceiptPaymentType.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_ReceiptPaymentType.Alias);
            joinClauseList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_SPSelected.Alias, CompareOperators.Equal, 0);
            select.FromsList.AddJoin(entityDefinition.VATAttachmentRow.Alias, RelationsType.Left, c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias, joinClauseList);

            // Inner join to the counterpart on company, year, source type, and customer/supplier
            // type and code; rows without a matching CustomerSupplier are dropped from the result.
            joinClauseList = new ClauseList();
            joinClauseList.AddCompareToField(BinaryLogicalOperators.None, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_CompanyCode.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CompanyCode.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_VATYear.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_VATYear.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_SourceApplType.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_SourceApplType.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_CustSupplType.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplType.Alias);
            joinClauseList.AddCompareToField(BinaryLogicalOperators.And, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_CustSupplCode.Alias, CompareOperators.Equal, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplCode.Alias);

            select.FromsList.AddJoin(entityDefinition.VATAttachmentRow.Alias, RelationsType.Inner, customerSupplierDefinition.CustomerSupplier.Alias, joinClauseList);

            // Only Customer or Supplier adds a CustSupplType filter; any other SubjectType keeps
            // both kinds.
            if (excludedOperationParams.SubjectType == CustSupplTypeAll.Customer)
            {
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplType.Alias, CompareOperators.Equal, CustSupplTypeAll.Customer);
            }
            else if (excludedOperationParams.SubjectType == CustSupplTypeAll.Supplier)
            {
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplType.Alias, CompareOperators.Equal, CustSupplTypeAll.Supplier);
            }

            // firstTime is false until a clause is added, so the first clause gets None and each
            // later one gets Or. For example, C3UsageType1 and C3UsageType3 set give
            // (C3SubjectType = EntityNonCommercialToWhom OR C3SubjectType = FarmerSpecialSystem).
            // With no flag set, the group is not added and every subject type passes.
            ClauseList subjectTypeClause = new ClauseList();
            bool firstTime = false;
            if (excludedOperationParams.C3UsageType0)
            {
                subjectTypeClause.AddCompareToValue(firstTime ? BinaryLogicalOperators.Or : BinaryLogicalOperators.None, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_C3SubjectType.Alias, CompareOperators.Equal, C3SubjectType.NotSubject);
                firstTime = true;
            }
            if (excludedOperationParams.C3UsageType1)
            {
                subjectTypeClause.AddCompareToValue(firstTime ? BinaryLogicalOperators.Or : BinaryLogicalOperators.None, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_C3SubjectType.Alias, CompareOperators.Equal, C3SubjectType.EntityNonCommercialToWhom);
                firstTime = true;
            }
            if (excludedOperationParams.C3UsageType2)
            {
                subjectTypeClause.AddCompareToValue(firstTime ? BinaryLogicalOperators.Or : BinaryLogicalOperators.None, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_C3SubjectType.Alias, CompareOperators.Equal, C3SubjectType.FarmerCommonSystem);
                firstTime = true;
            }
            if (excludedOperationParams.C3UsageType3)
            {
                subjectTypeClause.AddCompareToValue(firstTime ? BinaryLogicalOperators.Or : BinaryLogicalOperators.None, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_C3SubjectType.Alias, CompareOperators.Equal, C3SubjectType.FarmerSpecialSystem);
                firstTime = true;
            }
            if (excludedOperationParams.C3UsageType4)
            {
                subjectTypeClause.AddCompareToValue(firstTime ? BinaryLogicalOperators.Or : BinaryLogicalOperators.None, customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_C3SubjectType.Alias, CompareOperators.Equal, C3SubjectType.RegularTradersSpecialSystem);
                firstTime = true;
            }

            if (firstTime)
            {
                select.ClausesList.AddGenericClause(BinaryLogicalOperators.And, subjectTypeClause);
            }

            select.ClausesList.AddUnChecked(BinaryLogicalOperators.And, "COALESCE(" + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias + "." + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_DocumentNumber.Alias + ",0) = COALESCE(" + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias + "." + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_DocumentNumber.Alias + ",0)");
            select.ClausesList.AddUnChecked(BinaryLogicalOperators.And, "(" + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias + "." + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_DocumentDate.Alias + " = " + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias + "." + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_DocumentDate.Alias + " OR " + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows.Alias + "." + c3BalanceCustSuppldDefinition.C3BalanceCustSupplRows_DocumentDate.Alias + " IS NULL)");


            // A print order whose integer value is 0 sorts by CustSupplType then CustSupplCode,
            // and Ragione_sociale sorts by CustSupplType then the counterpart's CompanyName; any
            // other value adds no ORDER BY.
            if ((int)excludedOperationParams.CheckCustSupplPrintOrderType == 0)
            {
                select.OrderByList.AddElement(entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplType.Alias, OrderTypes.ASC);
                select.OrderByList.AddElement(entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplCode.Alias, OrderTypes.ASC);
            }
            else if (excludedOperationParams.CheckCustSupplPrintOrderType == CheckCustSupplPrintOrderType.Ragione_sociale)
            {
                select.OrderByList.AddElement(entityDefinition.VATAttachmentRow.Alias, entityDefinition.VATAttachmentRow_CustSupplType.Alias, OrderTypes.ASC);
                select.OrderByList.AddElement(customerSupplierDefinition.CustomerSupplier.Alias, customerSupplierDefinition.CustomerSupplier_CompanyName.Alias, OrderTypes.ASC);
            }

            AlrilixCommand comm = new AlrilixCommand();
            comm.SetStatement(select, connection);

            // The transaction is attached only when one is supplied.
            if (transaction != null)
            {
                comm.Transaction = transaction;
            }

            // The finally disposes only the command; the reader is returned open to the caller.
            try
            {
                AlrilixDataReader dr = comm.ExecuteReader();
                return dr;
            }
            finally
            {
                if (comm != null)
                    comm.Dispose();
            }

        }
    }
}
