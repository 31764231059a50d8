/*
 * Deletes stored customer/supplier balance data for one VAT year and company, optionally limited
 * to periods up to a given month. RemoveAllBLBalanceCustSupplParams carries the filter and derives
 * the quarter from the month. BLBalanceCustSupplDL.RemoveAll reads the entity definition for table
 * and column names and builds one DELETE for the rows table and a matching one for the header
 * table. It runs them in that order on a single command inside the caller's transaction. The
 * method opens the connection itself and always closes it, even when a delete fails.
 */
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.Descriptors;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BusinessObjects;
using System.Data.Common;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Filter passed to RemoveAll: VATYear and CompanyCode are matched for equality, while a
    /// positive ReferenceMonth also limits deletion to periods up to that month or its quarter.
    /// </summary>
    public class RemoveAllBLBalanceCustSupplParams
    {
        private AlrilixInt vatYear;
        private string companyCode;
        private int referenceMonth;

        public RemoveAllBLBalanceCustSupplParams()
        {
            // A month of 0 means no period limit, and RemoveAll then adds no month or quarter
            // clause.
            referenceMonth = 0;
        }
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
        public int ReferenceMonth
        {
            get { return referenceMonth; }
            set { referenceMonth = value; }
        }
        /// <summary>
        /// Read-only and derived by integer division: months 1–3 give 1, 4–6 give 2, and so on. For
        /// example, month 5 gives ((5-1)/3)+1 = 2. Month 0 gives 0, which also keeps the quarter
        /// filter off.
        /// </summary>
        public int ReferenceQuarter
        {
            get
            {
                if (referenceMonth == 0) return 0;
                return ((referenceMonth - 1) / 3) + 1;
            }
        }
    }

    public class BLBalanceCustSupplDL : BusinessObjectDataLayer<BLBalanceCustSupplDataSet, BLBalanceCustSupplED>
    {

        /// <summary>
        /// Applies the same year, company and period filter to the rows table and the header table.
        /// The work runs inside the supplied transaction, so commit or rollback is left to the
        /// caller. Exceptions are not caught and pass up after cleanup.
        /// </summary>
        public void RemoveAll(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, RemoveAllBLBalanceCustSupplParams removeParams)
        {
            // The entity definition supplies the descriptors whose DBName values become the table
            // and column names in both statements.
            BLBalanceCustSupplED entityDefinition = GetEntityDefinition(infoSystem, connection, transaction, EntityDefinitionStatus.ConditionallyReadOnly);

            AlrilixCommand command = new AlrilixCommand();
            try
            {
                // Opened inside the try, so the finally block closes it whichever step fails.
                connection.Open();

                // The year and company clauses start the WHERE list: the first uses None as its
                // connective and each later one uses And.
                DeleteStatement deleteStatementRows = new DeleteStatement(((IBaseElementDescriptor)entityDefinition.BLBalanceCustSupplRows).DBName);
                    deleteStatementRows.ClausesList.AddCompareToValue(
                        BinaryLogicalOperators.None, ((GenericFieldDescriptor)entityDefinition.BLBalanceCustSupplRows_VATYear).DBName, CompareOperators.Equal, removeParams.VATYear);
                        deleteStatementRows.ClausesList.AddCompareToValue(
                            BinaryLogicalOperators.And, ((GenericFieldDescriptor)entityDefinition.BLBalanceCustSupplRows_CompanyCode).DBName, CompareOperators.Equal, removeParams.CompanyCode);
                            // For any month from 1 to 12 the derived quarter is also positive, so
                            // this branch is the one taken. For example, month 5 adds And
                            // (ReferenceMonth <= 5 Or ReferenceQuarter <= 2).
                            if (removeParams.ReferenceMonth > 0 && removeParams.ReferenceQuarter > 0)
                            {
                                CompareToValueClause cvc1ByMonth = new CompareToValueClause(entityDefinition.BLBalanceCustSupplRows, entityDefinition.BLBalanceCustSupplRows_ReferenceMonth, CompareOperators.LessOrEqual, removeParams.ReferenceMonth);
                                CompareToValueClause cvc2ByQuarter = new CompareToValueClause(entityDefinition.BLBalanceCustSupplRows, entityDefinition.BLBalanceCustSupplRows_ReferenceQuarter, CompareOperators.LessOrEqual, removeParams.ReferenceQuarter);
                                deleteStatementRows.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, cvc1ByMonth, BinaryLogicalOperators.Or, cvc2ByQuarter);
                            }
                            else
                            {
                                // Reached when the month is not positive. With month 0 the quarter
                                // is also 0, so neither clause is added and every row for the year
                                // and company is deleted.
                                if (removeParams.ReferenceMonth > 0)
                                {
                                    deleteStatementRows.ClausesList.AddCompareToValue(
                                        BinaryLogicalOperators.And, entityDefinition.BLBalanceCustSupplRows_ReferenceMonth, CompareOperators.LessOrEqual, removeParams.ReferenceMonth);
                                }
                                if (removeParams.ReferenceQuarter > 0)
                                {
                                    deleteStatementRows.ClausesList.AddCompareToValue(
                                        BinaryLogicalOperators.And, entityDefinition.BLBalanceCustSupplRows_ReferenceQuarter, CompareOperators.LessOrEqual, removeParams.ReferenceQuarter);
                                }
                            }

                // The header statement mirrors the rows statement clause for clause, using the
                // header table's own descriptors.
                DeleteStatement deleteStatement = new DeleteStatement(((IBaseElementDescriptor)entityDefinition.BLBalanceCustSuppl).DBName);
                    deleteStatement.ClausesList.AddCompareToValue(
                        BinaryLogicalOperators.None, ((GenericFieldDescriptor)entityDefinition.BLBalanceCustSuppl_VATYear).DBName, CompareOperators.Equal, removeParams.VATYear);
                        deleteStatement.ClausesList.AddCompareToValue(
                            BinaryLogicalOperators.And, ((GenericFieldDescriptor)entityDefinition.BLBalanceCustSuppl_CompanyCode).DBName, CompareOperators.Equal, removeParams.CompanyCode);
                            if (removeParams.ReferenceMonth > 0 && removeParams.ReferenceQuarter > 0)
                            {
                                CompareToValueClause cvc1ByMonth = new CompareToValueClause(entityDefinition.BLBalanceCustSuppl, entityDefinition.BLBalanceCustSuppl_ReferenceMonth, CompareOperators.LessOrEqual, removeParams.ReferenceMonth);
                                CompareToValueClause cvc2ByQuarter = new CompareToValueClause(entityDefinition.BLBalanceCustSuppl, entityDefinition.BLBalanceCustSuppl_ReferenceQuarter, CompareOperators.LessOrEqual, removeParams.ReferenceQuarter);
                                deleteStatement.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, cvc1ByMonth, BinaryLogicalOperators.Or, cvc2ByQuarter);
                            }
                            else
                            {
                                if (removeParams.ReferenceMonth > 0)
                                {
                                    deleteStatement.ClausesList.AddCompareToValue(
                                       BinaryLogicalOperators.And, entityDefinition.BLBalanceCustSuppl_ReferenceMonth, CompareOperators.LessOrEqual, removeParams.ReferenceMonth);
                                }
                                if (removeParams.ReferenceQuarter > 0)
                                {
                                    deleteStatement.ClausesList.AddCompareToValue(
                                       BinaryLogicalOperators.And, entityDefinition.BLBalanceCustSuppl_ReferenceQuarter, CompareOperators.LessOrEqual, removeParams.ReferenceQuarter);
                                }
                            }

                // One command carries both statements, so the transaction is set once and applies
                // to each execution.
                command.Transaction = transaction;

                // Rows are deleted first, then the header. The second delete runs only if the
                // first did not throw.
                command.SetStatement(deleteStatementRows, connection);
                command.ExecuteNonQuery();
                command.SetStatement(deleteStatement, connection);
                command.ExecuteNonQuery();

            }
            finally
            {
                // The command is disposed and the connection closed even when a delete throws, and
                // the exception still propagates.
                if (command != null) { command.Dispose(); }
                connection.Close();
            }
        }


        /// <summary>
        /// Both constructors only forward to the framework base; the overload with an argument
        /// passes an existing entity definition.
        /// </summary>
        public BLBalanceCustSupplDL(BLBalanceCustSupplED entity) : base(entity) { }
        public BLBalanceCustSupplDL() : base() { }
    }
}
