/*
 * Reads and deletes VAT data held in two tables. VATData is a header table keyed by company code,
 * VAT year and a progressive DocCumulative number. VATDataRows holds the lines, keyed by the same
 * three columns plus its own row number. Each query is built with the framework's SelectStatement
 * or DeleteStatement objects, using names from the entity definition returned by
 * GetEntityDefinition, and runs through an AlrilixCommand on the caller's connection. Two methods
 * return the current highest header and row numbers, two return open readers over the joined
 * header and line data for a period, and RemoveAll deletes a chosen set of headers together with
 * their lines.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjectDataLayers;
using System.Data;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Data layer bound to the VATData dataset and entity definition; it declares no fields of its
    /// own, so every method builds a fresh statement and command on each call and works on the
    /// connection supplied by the caller.
    /// </summary>
    public class VATDataDL : BusinessObjectDataLayer<VATDataDataSet, ED.VATDataED >
    {
		#region VATDataDL

		/// <summary>
		///	Inizializza la classe VATDataDL con valori derivati da un oggetto VATDataED.
		/// </summary>
		/// <param name= "entity"> l'oggetto VATDataED dal quale inizializzare il nuovo VATDataDL istanza</param>
		public VATDataDL(ED.VATDataED entity)
			: base(entity)
		{
		}

		/// <summary>
		/// Inizializza una nuova istanza della classe VATDataDL
		/// </summary>
		public VATDataDL() {}

		#endregion VATDataDL


        /// <summary>
        /// get Max DocCumulative
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        /// <param name="companyCode"></param>
        /// <param name="year"></param>
        /// <returns>int max code</returns>
        public int GetMaxDocCumulative(Connection connection, InfoSystem infoSystem, string companyCode, AlrilixInt year)
        {
            // Delegates with a null transaction, so the command below never has a transaction
            // assigned.
            return this.GetMaxDocCumulative(connection, infoSystem, companyCode, year, null);
        }


        /// <summary>
        /// get Max DocCumulative with transaction
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        /// <param name="companyCode"></param>
        /// <param name="year"></param>
        /// <param name="transaction"></param>
        /// <returns>int max code</returns>
        public int GetMaxDocCumulative(Connection connection, InfoSystem infoSystem, string companyCode, AlrilixInt year, GenericTransaction transaction)
        {
            // Stays 0 when the company has no header for this year: MAX over no rows yields NULL,
            // which the IsDBNull check skips. For example, headers numbered 1, 4 and 7 give 7, and
            // an empty year gives 0.
            int maxAddress = 0;
            // Supplies the physical table and column names (DBName) that the statement below is
            // built from.
            ED.VATDataED eDef = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.EntityDefinitionDLInCreation);
            SelectStatement selectStatement = new SelectStatement();
            // Selects MAX(DocCumulative) under the alias maxDocCumulative, which is the name the
            // reader is indexed by further down, so the two strings must stay in step.
            selectStatement.SelectsList.AddMax(eDef.VATData.DBName, eDef.VATData_DocCumulative.DBName, "maxDocCumulative");
            selectStatement.FromsList.AddElement(eDef.VATData.DBName);
            // The first condition uses BinaryLogicalOperators.None because it opens the WHERE
            // list; the year condition is joined with And, so the maximum is per company and VAT
            // year, not over the whole table.
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, eDef.VATData_CompanyCode.DBName, CompareOperators.Equal, companyCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, eDef.VATData_VATYear.DBName, CompareOperators.Equal, year);

            AlrilixCommand cmd = new AlrilixCommand();
            cmd.SetStatement(selectStatement, (GenericConnection)connection);
            // The transaction is attached only when one is given.
            if(transaction != null)
				cmd.Transaction = transaction;
            // The query is a bare aggregate without grouping, so the reader yields at most one
            // record.
            AlrilixDataReader rdr = cmd.ExecuteReader();
            try
            {
                // Both checks matter: Read is false if no record comes back, and the single
                // aggregate record holds NULL when nothing matched; in either case maxAddress
                // keeps 0. The AlrilixInt value read is converted to int on assignment.
                if (rdr.Read())
                    if (!rdr.IsDBNull(0))
                        maxAddress = (AlrilixInt)rdr["maxDocCumulative"];
            }
            finally
            {
                // Runs whether the read succeeds or throws, closing the reader before the command
                // that produced it is disposed.
                if (rdr != null)
                {
                    rdr.Close();
                    rdr.Dispose();
                }

                if (cmd != null)
                    cmd.Dispose();
            }

            return maxAddress;
        }

        /// <summary>
        /// get Row Max DocCumulative
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        /// <param name="vatYear"></param>
        /// <param name="companyCode"></param>
        /// <param name="docCumulative"></param>
        /// <param name="transaction"></param>
        /// <returns>int max code</returns>
        public int GetMaxDocCumulativeRow(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear, string companyCode, AlrilixInt docCumulative, GenericTransaction transaction)
        {
            // Returns the highest DocCumulativeRow inside one header document, identified by
            // company, VAT year and DocCumulative. Unlike GetMaxDocCumulative, it reads the value
            // with ExecuteScalar and wraps it in AlrilixInt instead of testing for NULL.
            int maxAddress = 0;
            ED.VATDataED eDef = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.EntityDefinitionDLInCreation);
            // With a single aggregate column, SelectDistinct yields the same one value a plain
            // select would.
            SelectDistinct selectStatement = new SelectDistinct();

            selectStatement.SelectsList.AddMax(eDef.VATDataRows.DBName, eDef.VATDataRows_DocCumulativeRow.DBName, "maxDocCumulative");
            selectStatement.FromsList.AddElement(eDef.VATDataRows.DBName);

            // Headers are numbered per company and year, as GetMaxDocCumulative shows, so
            // DocCumulative alone does not identify a header; all three keys together pick one
            // document.
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, eDef.VATDataRows_CompanyCode.DBName, CompareOperators.Equal, companyCode);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, eDef.VATDataRows_VATYear.DBName, CompareOperators.Equal, vatYear);
            selectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, eDef.VATDataRows_DocCumulative.DBName, CompareOperators.Equal, docCumulative);

            AlrilixCommand cmd = null;
            try
            {
                cmd = new AlrilixCommand();
                cmd.SetStatement(selectStatement, (GenericConnection)connection);
                if (transaction != null)
                    cmd.Transaction = transaction;
                // ExecuteScalar returns the first column of the first record, that is, the MAX
                // value.
                maxAddress = new AlrilixInt(cmd.ExecuteScalar());

            }
            catch (Exception)
            {
                // On failure the command is disposed before the exception is rethrown with a bare
                // throw, which keeps the original stack trace.
                if (cmd != null)
                    cmd.Dispose();
                throw;
            }

            // Normal path: dispose the command once the scalar value has been copied into
            // maxAddress.
            if (cmd != null)
                cmd.Dispose();

            return maxAddress;
        }

        /// <summary>
        /// Returns an open reader over the join of each header with its VATDataRows lines, enriched
        /// with customer/supplier, register, accounting reason and VAT code columns. It is filtered
        /// by year, company, party type and a date period. The caller owns the reader and must
        /// close it.
        /// </summary>
        public AlrilixDataReader GetAllVATDataRows(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear, string companyCode,
                            AlrilixDate fromDate, AlrilixDate toDate, CustSupplType custSupplType, bool vatSystem74)
        {
            // Neither the entity definition lookup nor the command below is given a transaction,
            // so this read does not take part in one.
            ED.VATDataED eDef = GetEntityDefinition(infoSystem, connection, null, 
                                                        EntityDefinitionStatus.EntityDefinitionDLInCreation);
            SelectStatement selectStatement = new SelectStatement();
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_VATYear.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_CompanyCode.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_DocCumulative.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_CompanyGroupCode.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_CustSupplCode.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_CustSupplType.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_DocumentDate.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_DocumentNumber.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_LocationCode.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_ProtocolNumber.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_ModelCode.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_ReasonCode.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_RecordingDate.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_SourceApplType.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_VATDate.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_VATRegisterId.Alias);
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_SummaryDocument.Alias);

            // Line amounts follow the header columns: VAT code, taxable base and tax. The header's
            // TotalDoc comes after them, so each record also carries its document total.
            selectStatement.SelectsList.AddField(eDef.VATDataRows.Alias, eDef.VATDataRows_VATCode.Alias);
            selectStatement.SelectsList.AddField(eDef.VATDataRows.Alias, eDef.VATDataRows_VATTaxable.Alias);
            selectStatement.SelectsList.AddField(eDef.VATDataRows.Alias, eDef.VATDataRows_VATAmount.Alias);            
            // Lookup columns are named by literal table and column strings rather than through
            // eDef. These tables are left-joined below, so a header without a matching lookup
            // record still appears, with NULL in these columns.
            selectStatement.SelectsList.AddField("CustomerSupplier", "VATDataExclusion");
            selectStatement.SelectsList.AddField(eDef.VATDataRows.Alias, eDef.VATDataRows_ReverseChargeType.Alias);
            selectStatement.SelectsList.AddField(eDef.VATDataRows.Alias, eDef.VATDataRows_OperationType.Alias);                        
            selectStatement.SelectsList.AddField(eDef.VATData.Alias, eDef.VATData_TotalDoc.Alias);

            selectStatement.SelectsList.AddField("CustomerSupplier", "CrossBorderTransactionsInclusion");
            selectStatement.SelectsList.AddField("CustomerSupplier", "ISOCode");

            // dati della causale, del codice IVA e del registro che VATDataRowView porta
            selectStatement.SelectsList.AddField("AccountingRsn", "VATDocumentType");
            selectStatement.SelectsList.AddField("AccountingRsn", "VATSelfInvoice");
            // AccountingRsn and VATRegister both have an InVATData column, so each gets its own
            // alias (AccountingRsnInVATData, RegisterInVATData) to keep the two apart in the
            // result.
            selectStatement.SelectsList.AddField("AccountingRsn", "InVATData", "AccountingRsnInVATData");
            selectStatement.SelectsList.AddField("AccountingRsn", "VATVariationNote");
            selectStatement.SelectsList.AddField("AccountingRsn", "VATReverseCharge");
            selectStatement.SelectsList.AddField("AccountingRsn", "ChargeabilityTax");
            // VATPercentage comes back under the name TaxRate, so readers of this result must use
            // that name.
            selectStatement.SelectsList.AddField("VATCode", "VATPercentage", "TaxRate");
            selectStatement.SelectsList.AddField("VATCode", "VATNatureType");
            selectStatement.SelectsList.AddField("VATRegister", "InVATData", "RegisterInVATData");
            selectStatement.SelectsList.AddField("VATRegister", "VATSystem74");

            selectStatement.FromsList.AddElement(eDef.VATData.Alias);
            // Inner join on company, year and DocCumulative: a header with no VATDataRows lines is
            // left out, and a header with several lines appears in as many records as it has
            // lines, with its fields repeated.
            selectStatement.FromsList.AddElement(RelationsType.InnerJoin, eDef.VATDataRows.Alias, eDef.VATData.Alias,
                            new string[]
                            {
                                eDef.VATDataRows_CompanyCode.Alias,
                                eDef.VATDataRows_VATYear.Alias,
                                eDef.VATDataRows_DocCumulative.Alias
                            },
                            new string[]
                            {
                                eDef.VATData_CompanyCode.Alias,
                                eDef.VATData_VATYear.Alias, 
                                eDef.VATData_DocCumulative.Alias
                            });
            // CustomerSupplier is matched on five columns, including SourceApplType and
            // CustSupplType, so the same party code under a different type or source is a
            // different record.
            selectStatement.FromsList.AddJoin(eDef.VATData.Alias, RelationsType.LeftOuterJoin, "CustomerSupplier",
                            new string[]{ 
                                eDef.VATData_VATYear.Alias,
                                eDef.VATData_CompanyCode.Alias, 
                                eDef.VATData_SourceApplType.Alias,
                                eDef.VATData_CustSupplType.Alias,
                                eDef.VATData_CustSupplCode.Alias
                            },
                            new string[]{ 
                                "VATYear",
                                "CompanyCode",
                                "SourceApplType",
                                "CustSupplType",
                                "CustSupplCode"
                            });
                            
            // VATRegister is left-joined on year, company, source and register id; its VATSystem74
            // column is also used in the WHERE conditions below for customers.
            selectStatement.FromsList.AddJoin(eDef.VATData.Alias, RelationsType.LeftOuterJoin, "VATRegister",
                            new string[]{ 
                                eDef.VATData_VATYear.Alias,
                                eDef.VATData_CompanyCode.Alias, 
                                eDef.VATData_SourceApplType.Alias,
                                eDef.VATData_VATRegisterId.Alias,
                            },
                            new string[]{ 
                                "VATYear",
                                "CompanyCode",
                                "SourceApplType",
                                "VATRegisterId",
                            });

            // AccountingRsn is keyed by company group and model code rather than by company code,
            // matching the header's CompanyGroupCode and ModelCode.
            selectStatement.FromsList.AddJoin(eDef.VATData.Alias, RelationsType.LeftOuterJoin, "AccountingRsn",
                            new string[]{ 
                                eDef.VATData_CompanyGroupCode.Alias,
                                eDef.VATData_ModelCode.Alias,
                                eDef.VATData_VATYear.Alias,
                                eDef.VATData_SourceApplType.Alias,
                                eDef.VATData_ReasonCode.Alias,
                            },
                            new string[]{ 
                                "CompanyGroupCode",
                                "ModelCode",
                                "VATYear",
                                "SourceApplType",
                                "ReasonCode",
                            });

            // VATCode is joined from the line table, not the header, because each line carries its
            // own VAT code; TaxRate and VATNatureType can therefore differ between lines of one
            // document.
            selectStatement.FromsList.AddJoin(eDef.VATDataRows.Alias, RelationsType.LeftOuterJoin, "VATCode",
                            new string[]{ 
                                eDef.VATDataRows_CompanyGroupCode.Alias,
                                eDef.VATDataRows_VATYear.Alias,
                                eDef.VATDataRows_SourceApplType.Alias,
                                eDef.VATDataRows_VATCode.Alias,
                            },
                            new string[]{ 
                                "CompanyGroupCode",
                                "VATYear",
                                "SourceApplType",
                                "VATCode",
                            });

            // OrClause collects only And-joined conditions: year, company and party type, then a
            // date range chosen by party type.
            ClauseList OrClause = new ClauseList();
            OrClause.AddCompareToValue(BinaryLogicalOperators.None,
                                        eDef.VATData, eDef.VATData_VATYear, CompareOperators.Equal, vatYear);
            OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_CompanyCode, CompareOperators.Equal, companyCode);
            OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_CustSupplType, CompareOperators.Equal, custSupplType);

            // Customers are also limited to registers whose VATSystem74 equals the argument, and
            // the date column depends on it. With vatSystem74 true, VATDate must lie in
            // fromDate..toDate; otherwise DocumentDate must. Both bounds are inclusive
            // (MajorEqual, MinorEqual).
            if (custSupplType == CustSupplType.Customer)
            {
                OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                                           "VATRegister", "VATSystem74", CompareOperators.Equal, vatSystem74);
                if (vatSystem74)
                {
                    OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                        eDef.VATData, eDef.VATData_VATDate, CompareOperators.MajorEqual, fromDate);
                    OrClause.AddCompareToValue(BinaryLogicalOperators.And, 
                        eDef.VATData, eDef.VATData_VATDate, CompareOperators.MinorEqual, toDate);
                }
                else
                {
                    OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                        eDef.VATData, eDef.VATData_DocumentDate, CompareOperators.MajorEqual, fromDate);
                    OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                        eDef.VATData, eDef.VATData_DocumentDate, CompareOperators.MinorEqual, toDate);
                }
            }
            else if (custSupplType == CustSupplType.Supplier)
            {
                // Suppliers are filtered on RecordingDate, inclusive at both ends, and vatSystem74
                // is ignored. For any other party type no date or register condition is added, so
                // every matching record of the year is returned.
                OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                                            eDef.VATData, eDef.VATData_RecordingDate, CompareOperators.MajorEqual, fromDate);
                OrClause.AddCompareToValue(BinaryLogicalOperators.And,
                                            eDef.VATData, eDef.VATData_RecordingDate, CompareOperators.MinorEqual, toDate);
            }

            
            // The grouped conditions form the whole WHERE clause, so None opens it.
            selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, OrClause);

            // Records are grouped by party type and code. Within a party, customers follow
            // document date and number, suppliers follow recording date and protocol number, and
            // register id breaks the remaining ties. For other party types only type, code and
            // register id apply.
            selectStatement.OrderByList.AddElement(eDef.VATData.Alias, eDef.VATData_CustSupplType.Alias, OrderTypes.Asc);
            selectStatement.OrderByList.AddElement(eDef.VATData.Alias, eDef.VATData_CustSupplCode.Alias, OrderTypes.Asc);
            if (custSupplType == CustSupplType.Customer)
            {
                selectStatement.OrderByList.AddElement(eDef.VATData.Alias, eDef.VATData_DocumentDate.Alias, OrderTypes.Asc);
                selectStatement.OrderByList.AddElement(eDef.VATData.Alias, eDef.VATData_DocumentNumber.Alias, OrderTypes.Asc);
            }
            else if (custSupplType == CustSupplType.Supplier)
            {
                selectStatement.OrderByList.AddElement(eDef.VATData.Alias, eDef.VATData_RecordingDate.Alias, OrderTypes.Asc);
                selectStatement.OrderByList.AddElement(eDef.VATData.Alias, eDef.VATData_ProtocolNumber.Alias, OrderTypes.Asc);
            }
            selectStatement.OrderByList.AddElement(eDef.VATData.Alias, eDef.VATData_VATRegisterId.Alias, OrderTypes.Asc);

            AlrilixCommand cmd = null;
            AlrilixDataReader rdr = null;
            try
            {
                cmd = new AlrilixCommand();
                // This SetStatement overload also receives infoSystem, which the max queries do
                // not pass.
                cmd.SetStatement(selectStatement, (GenericConnection)connection, infoSystem);
                rdr = cmd.ExecuteReader();
                // The command is disposed right after ExecuteReader, and the reader is handed to
                // the caller still open.
                cmd.Dispose();
            }
            catch (Exception)
            {
                // If a failure comes after the reader exists, it is closed only when still open,
                // then disposed along with the command, and the exception is rethrown.
                if (rdr != null)
                {
                    if (!rdr.IsClosed)
                        rdr.Close();
                    rdr.Dispose();
                }

                if (cmd != null)
                    cmd.Dispose();
                throw;
            }

            // The caller must close and dispose the returned reader.
            return rdr;
      }

        /// <summary>
        /// Returns an open reader whose record holds RowsCount. It counts the joined header/line
        /// records for the year and company where either a customer header has DocumentDate in
        /// range or a supplier header has RecordingDate in range. Unlike GetAllVATDataRows, no
        /// register is joined, so VATSystem74 plays no part here.
        /// </summary>
        public AlrilixDataReader GetVATDataRowsCount(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear, string companyCode,
                            AlrilixDate fromDate, AlrilixDate toDate)
        {
            ED.VATDataED eDef = GetEntityDefinition(infoSystem, connection, null, 
                                                        EntityDefinitionStatus.EntityDefinitionDLInCreation);
            SelectStatement selectStatement = new SelectStatement();
            selectStatement.SelectsList.AddCount("RowsCount");

            selectStatement.FromsList.AddElement(eDef.VATData.Alias);
            // Same inner join as GetAllVATDataRows, so the count is of lines, not headers: a
            // header with three lines adds 3, and one with no lines adds nothing.
            selectStatement.FromsList.AddElement(RelationsType.InnerJoin, eDef.VATDataRows.Alias, eDef.VATData.Alias,
                            new string[]
                            {
                                eDef.VATDataRows_CompanyCode.Alias,
                                eDef.VATDataRows_VATYear.Alias,
                                eDef.VATDataRows_DocCumulative.Alias
                            },
                            new string[]
                            {
                                eDef.VATData_CompanyCode.Alias,
                                eDef.VATData_VATYear.Alias, 
                                eDef.VATData_DocCumulative.Alias
                            });

            // Year and company apply to every counted line.
            ClauseList OrClause1 = new ClauseList();
            OrClause1.AddCompareToValue(BinaryLogicalOperators.None,
                                        eDef.VATData, eDef.VATData_VATYear, CompareOperators.Equal, vatYear);
            OrClause1.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_CompanyCode, CompareOperators.Equal, companyCode);


            // Customer branch: DocumentDate between fromDate and toDate, both inclusive.
            ClauseList OrClause2 = new ClauseList();
            OrClause2.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_CustSupplType, CompareOperators.Equal, CustSupplType.Customer);
            OrClause2.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_DocumentDate, CompareOperators.MajorEqual, fromDate);
            OrClause2.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_DocumentDate, CompareOperators.MinorEqual, toDate);

            // Supplier branch: RecordingDate between fromDate and toDate, both inclusive.
            ClauseList OrClause3 = new ClauseList();
            OrClause3.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_CustSupplType, CompareOperators.Equal, CustSupplType.Supplier);
            OrClause3.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_RecordingDate, CompareOperators.MajorEqual, fromDate);
            OrClause3.AddCompareToValue(BinaryLogicalOperators.And,
                                        eDef.VATData, eDef.VATData_RecordingDate, CompareOperators.MinorEqual, toDate);
            

            selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, OrClause1);
            // The conditions combine as (year and company) And (customer branch Or supplier
            // branch), so headers of any other party type are never counted.
            selectStatement.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, OrClause2, BinaryLogicalOperators.Or, OrClause3);

            AlrilixCommand cmd = null;
            AlrilixDataReader rdr = null;
            try
            {
                cmd = new AlrilixCommand();
                cmd.SetStatement(selectStatement, (GenericConnection)connection, infoSystem);
                rdr = cmd.ExecuteReader();
                // As in GetAllVATDataRows, the command is disposed at once and the open reader is
                // returned for the caller to read and close.
                cmd.Dispose();
            }
            catch (Exception)
            {
                if (rdr != null)
                {
                    if (!rdr.IsClosed)
                        rdr.Close();
                    rdr.Dispose();
                }

                if (cmd != null)
                    cmd.Dispose();
                throw;
            }

            return rdr;
        }

        /// <summary>
        /// Deletes, for one company and VAT year, every header selected by removeParams together
        /// with its VATDataRows lines. The selection can be narrowed to imported documents and to a
        /// period whose date column depends on party type and register. The connection is opened
        /// here and closed again on both success and failure.
        /// </summary>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, BS.RemoveAllVATDataBSParams removeParams)
        {
            ED.VATDataED eDef = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.EntityDefinitionDLInCreation);
            AlrilixCommand cmd = new AlrilixCommand();
            try
            {
                connection.Open();
                // Three condition groups for the period: customer headers on registers with
                // VATSystem74 false use DocumentDate, customer headers on registers with
                // VATSystem74 true use VATDate, and supplier headers use RecordingDate.
                ClauseList VATRegister74False = new ClauseList();
                ClauseList CustSupplTypeSupplier = new ClauseList();
                ClauseList VATRegister74True = new ClauseList();
                // The subselect yields the DocCumulative numbers of the headers to remove, and
                // both deletes below filter on it with IN.
                SelectStatement subSelect = new SelectStatement();
                subSelect.FromsList.AddElement(eDef.VATData.DBName);
                // Because this join is inner, a header whose register key finds no VATRegister
                // record is not in the subselect and is therefore not deleted.
                subSelect.FromsList.AddJoin(eDef.VATData.Alias, RelationsType.InnerJoin, "VATRegister",
                                new string[]{ 
                                    eDef.VATData_VATYear.Alias,
                                    eDef.VATData_CompanyCode.Alias, 
                                    eDef.VATData_SourceApplType.Alias,
                                    eDef.VATData_VATRegisterId.Alias,
                                },
                                new string[]{ 
                                    "VATYear",
                                    "CompanyCode",
                                    "SourceApplType",
                                    "VATRegisterId",
                                });
                subSelect.SelectsList.AddField(eDef.VATData.DBName, eDef.VATData_DocCumulative.DBName);
                // The party-type and VATSystem74 conditions are built only when at least one bound
                // is set; with neither bound, no period filter is applied and the whole year is in
                // scope.
                if (removeParams.BeginningDatePeriod != null || removeParams.EndDatePeriod != null)
                {
                    VATRegister74False.AddCompareToValue(BinaryLogicalOperators.None,
                                                                "VATRegister", "VATSystem74", CompareOperators.Equal, false);
                    VATRegister74False.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_CustSupplType.DBName, CompareOperators.Equal, CustSupplType.Customer);
                    VATRegister74True.AddCompareToValue(BinaryLogicalOperators.None,
                                                                "VATRegister", "VATSystem74", CompareOperators.Equal, true);
                    VATRegister74True.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_CustSupplType.DBName, CompareOperators.Equal, CustSupplType.Customer);
                    CustSupplTypeSupplier.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_CustSupplType.DBName, CompareOperators.Equal, CustSupplType.Supplier);
                }
                // Each bound is added on its own, so a one-sided period works. With only
                // BeginningDatePeriod set, each branch gets just its lower bound, for example
                // DocumentDate >= BeginningDatePeriod for customers on registers with VATSystem74
                // false, and every later date qualifies.
                if (removeParams.BeginningDatePeriod != null)
                {
                    VATRegister74False.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_DocumentDate.DBName, CompareOperators.MajorEqual, removeParams.BeginningDatePeriod);
                    CustSupplTypeSupplier.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_RecordingDate.DBName, CompareOperators.MajorEqual, removeParams.BeginningDatePeriod);
                    VATRegister74True.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_VATDate.DBName, CompareOperators.MajorEqual, removeParams.BeginningDatePeriod);
                }
                if (removeParams.EndDatePeriod != null)
                {
                    VATRegister74False.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_DocumentDate.DBName, CompareOperators.MinorEqual, removeParams.EndDatePeriod);
                    CustSupplTypeSupplier.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_RecordingDate.DBName, CompareOperators.MinorEqual, removeParams.EndDatePeriod);
                    VATRegister74True.AddCompareToValue(BinaryLogicalOperators.And,
                                                                eDef.VATData.Alias, eDef.VATData_VATDate.DBName, CompareOperators.MinorEqual, removeParams.EndDatePeriod);
                }
                subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, eDef.VATData.Alias, eDef.VATData_VATYear.DBName,
                                                        CompareOperators.Equal, removeParams.VATYear);
                subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        eDef.VATData.Alias, eDef.VATData_CompanyCode.DBName, CompareOperators.Equal, removeParams.CompanyCode);
                // ImportedFlag is filtered only when DeleteOnlyImportedDoc is true; any other
                // value removes imported and non-imported headers alike.
                if (removeParams.DeleteOnlyImportedDoc == true)
                {
                    subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        eDef.VATData.Alias, eDef.VATData_ImportedFlag.DBName, CompareOperators.Equal, removeParams.DeleteOnlyImportedDoc);
                }
                // The three groups combine as (customers with VATSystem74 false Or customers with
                // VATSystem74 true) Or suppliers, and that group is And-ed to the year and company
                // conditions.
                if (removeParams.BeginningDatePeriod != null || removeParams.EndDatePeriod != null)
                {

                    ClauseList periodClause = new ClauseList();
                    periodClause.AddCompositionClause(BinaryLogicalOperators.None,
                                                                VATRegister74False, BinaryLogicalOperators.Or, VATRegister74True);
                    periodClause.AddGenericClause(BinaryLogicalOperators.Or, CustSupplTypeSupplier);
                    subSelect.ClausesList.AddGenericClause(BinaryLogicalOperators.And, periodClause);
                }

                // The outer deletes repeat year and company because the IN list holds only
                // DocCumulative numbers; without these conditions, a header of another company or
                // year with the same number would match too.
                DeleteStatement deleteVATData = new DeleteStatement(eDef.VATData.DBName);
                deleteVATData.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                       eDef.VATData_VATYear.DBName, CompareOperators.Equal, removeParams.VATYear);
                deleteVATData.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        eDef.VATData_CompanyCode.DBName, CompareOperators.Equal, removeParams.CompanyCode);
                deleteVATData.ClausesList.AddIn(BinaryLogicalOperators.And, eDef.VATData_DocCumulative.DBName, subSelect);

                DeleteStatement deleteVATDataRows = new DeleteStatement(eDef.VATDataRows.DBName);
                deleteVATDataRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
                                                       eDef.VATDataRows_VATYear.DBName, CompareOperators.Equal, removeParams.VATYear);
                deleteVATDataRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.And,
                                                        eDef.VATDataRows_CompanyCode.DBName, CompareOperators.Equal, removeParams.CompanyCode);
                deleteVATDataRows.ClausesList.AddIn(BinaryLogicalOperators.And, eDef.VATDataRows_DocCumulative.DBName, subSelect);
                // The caller's transaction, possibly null, is assigned to the one command used for
                // both deletes.
                cmd.Transaction = transaction;
                

                // Lines are deleted before headers because both IN lists read the header table
                // through the subselect; deleting headers first would empty the subselect and
                // leave the matching lines behind.
                cmd.SetStatement(deleteVATDataRows, (GenericConnection)connection);
                cmd.ExecuteNonQuery();
                cmd.SetStatement(deleteVATData, (GenericConnection)connection);
                cmd.ExecuteNonQuery();

                // Closed on the success path, just as in the catch below.
                connection.Close();
            }
            catch (Exception ex)
            {
                // On failure the command is disposed and the connection closed before the
                // exception is rethrown.
                if (cmd != null)
                    cmd.Dispose();
                connection.Close();
                throw ex;
            }
        }
    }
}
