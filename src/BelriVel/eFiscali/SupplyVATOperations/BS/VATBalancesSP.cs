/*
 * Groups VAT attachment rows into per-party balances by streaming one ordered query and cutting it
 * into groups wherever a key column changes. Open first runs a COUNT over the same FROM, JOIN and
 * WHERE to fill the parameters' record counter. It then opens the main reader and leaves it on the
 * first row. Each CalculateNextBalance call builds one VATBalance from the current row and the
 * rows that follow, stops on the first row that starts a new group, and leaves the reader there
 * for the next call. Close must be called last to release the reader and any connection opened
 * here.
 */
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Stateful cursor over one query: the reader, the current balance and the operation-type cache
	/// live in fields, so the required order is Open, then CalculateNextBalance until it returns
	/// false, then Close.
	/// </summary>
	public class VATBalancesSP
	{
		#region Variabili Private

		/// <summary>
		/// Connection, info and transaction used for every query and every business-service
		/// instance created here; the transaction may be null.
		/// </summary>
		Connection connection;
		InfoSystem infoSystem;
		GenericTransaction transaction;

		/// <summary>
		/// Same object as connection when a transaction is supplied; otherwise a separate
		/// connection opened by the constructor and closed by Close.
		/// </summary>
		Connection internalConnection;

        /// <summary>
        /// Balance built by the latest CalculateBalance call; CurrentVATBalance exposes it, and the
        /// next call replaces it.
        /// </summary>
        VATBalance vatBalance;
        ElectronicSupplyType electronicSupplyType;
        CooperativeQuery coopQuery;
        bool cacheVatRows;

        VATBalancePeriodicity periodicity;
        GenericMonth month;
        GenericQuarter quarter;

        CalculateBalanceParameters calculateBalanceParameters;
        /// <summary>
        /// True while the main reader is positioned on an unconsumed row; CalculateBalance updates
        /// it on every Read, so it carries the group boundary from one call to the next.
        /// </summary>
        bool vatRowExists;

        /// <summary>
        /// The count reader is closed inside Open, while the main reader stays open across calls
        /// until Close.
        /// </summary>
        AlrilixDataReader alrilixReaderCount;
        AlrilixDataReader alrilixReader;

        /// <summary>
        /// Rebuilt from scratch for the count query and again for the main query, so the two never
        /// share select or order lists.
        /// </summary>
        SelectStatement selectStatement;

        /// <summary>
        /// Entity definitions supply the DB column names for joins and the aliases used to read
        /// columns back as "Table_" + alias.
        /// </summary>
        VATAttachmentRowED edVATAttachmentRow;
        VATRegisterED edVATRegister;
        AccountingRsnED edAccountingRsn;
        CustomerSupplierED edCustomerSupplier;
        VATCodeED edVATCode;
        
        /// <summary>
        /// Document-level values taken only from the first row of a group in the 3000-euro branch
        /// of CalculateBalance; later rows of the group do not overwrite them.
        /// </summary>
        AlrilixInt docCumulative;
        string companyGroupCode;
        string vatCode;
        string vatRegisterId;
        AlrilixDate operationDate;
        C3UsageType c3UsageType;
        /// <summary>
        /// Unlike the other fields it is not reset per group: once non-zero, the
        /// non-registration-type lookup in CalculateBalance keeps the previous value.
        /// </summary>
        OperationType operationType;
        string groupingCode;
        ReceiptPaymentType receiptPaymentType;
        VATSubjectType vatSubjectType;
        AlrilixDate documentDate;
        AlrilixBool summaryDoc;
        AlrilixInt summaryDocNumber;
        AlrilixBool selfInvoice;
        AlrilixBool reverseCharge;
        AlrilixBool tourismDoc;
        RentType rentType;

        /// <summary>
        /// Maps a VAT code string alone, not company group or year, to an operation type; the first
        /// value cached for a code is reused for every later row with that code in this instance.
        /// </summary>
        private Dictionary<string, OperationType> VatCodeCache = new Dictionary<string, OperationType>();

		#endregion

        #region Costruttore

		/// <summary>
		/// Definitions are fetched once here and reused by every query built later; when no
		/// transaction is given, a dedicated connection is opened and Close closes it.
		/// </summary>
		public VATBalancesSP(Connection connection, InfoSystem infoSystem, GenericTransaction transaction)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;

			this.transaction = transaction;
			internalConnection = connection;
			if (transaction == null)
			{
				internalConnection = new Connection(connection);
				internalConnection.Open();	
			}

			edVATAttachmentRow = Factory.CreateInstance<VATAttachmentRowBS>(connection, transaction, connection, infoSystem).Definition;
			edVATRegister = Factory.CreateInstance<VATRegisterBS>(connection, transaction, connection, infoSystem).Definition;
			edAccountingRsn = Factory.CreateInstance<AccountingRsnBS>(connection, transaction, connection, infoSystem).Definition;
			edCustomerSupplier = Factory.CreateInstance<CustomerSupplierBS>(connection, transaction, connection, infoSystem).Definition;
            edVATCode = Factory.CreateInstance<VATCodeBS>(connection, transaction, connection, infoSystem).Definition;
		}

        /// <summary>
        /// Copied onto each new VATBalance in CalculateBalance.
        /// </summary>
        public VATBalancePeriodicity Periodicity
        {
            get { return periodicity; }
            set { periodicity = value; }
        }

        /// <summary>
        /// Copied onto a balance only when the supply type is the black-list communication and
        /// Periodicity is Month; Quarter is used the same way for Quarter.
        /// </summary>
        public GenericMonth Month
        {
            get { return month; }
            set { month = value; }
        }

        public GenericQuarter Quarter
        {
            get { return quarter; }
            set { quarter = value; }
        }

        /// <summary>
        /// Must be set before Open, because Open copies it into the parameters and the select list
        /// and break rules depend on it.
        /// </summary>
        public ElectronicSupplyType ElectronicSupplyType
        {
            get { return electronicSupplyType; }
            set { electronicSupplyType = value; }
        }

        /// <summary>
        /// Passed unchanged to every VATBalance this instance creates.
        /// </summary>
        public bool CacheVatRows
        {
            get { return cacheVatRows; }
            set { cacheVatRows = value; }
        }
		
		#endregion

		#region Metodi Pubblici

        /// <summary>
        /// Returns true when at least one row matches the parameters' clauses; the reader is then
        /// left on that first row, which the first CalculateNextBalance consumes.
        /// </summary>
        public bool Open(CalculateBalanceParameters calculateBalanceParameters)
        {
            AlrilixCommand alrilixCommand = new AlrilixCommand();

            this.calculateBalanceParameters = calculateBalanceParameters;
            // The parameters' ClauseList is built after this assignment, so the supply type set on
            // this instance reaches the WHERE clause.
            this.calculateBalanceParameters.ElectronicSupplyType = ElectronicSupplyType;

            vatRowExists = false;

            selectStatement = new SelectStatement();
            BuildSelectListCount();
            BuildFromList();
            // The count uses the same joins and clauses as the main query, so RecordCounter equals
            // the number of rows the main reader will return; inner joins drop rows without a
            // matching register, reason, party or VAT code in both queries.
            BuildJoinList();
            BuildClauseList();

            alrilixCommand.SetStatement(selectStatement, connection, infoSystem, transaction);

            alrilixReaderCount = alrilixCommand.ExecuteReader();
            vatRowExists = alrilixReaderCount.Read();
            // COUNT(*) always yields one row, so the value is read even when no rows match (it is
            // then 0).
            calculateBalanceParameters.RecordCounter = (int)(AlrilixInt)alrilixReaderCount["countRows"];
            alrilixReaderCount.Close();

            vatRowExists = false;

            selectStatement = new SelectStatement();
            BuildSelectList();
            BuildFromList();
            BuildJoinList();
            BuildClauseList();
            BuildOrderList();

            alrilixCommand.SetStatement(selectStatement, connection, infoSystem, transaction);

            // The main reader is kept open in a field; rows are consumed incrementally by
            // CalculateBalance.
            alrilixReader = alrilixCommand.ExecuteReader();
            vatRowExists = alrilixReader.Read();
            return vatRowExists;
        }

        private void BuildSelectListCount()
        {
            selectStatement.SelectsList.AddUnChecked("COUNT(*)", "countRows");
        }

        /// <summary>
        /// Each column is aliased as table name, underscore and field alias, which is the key
        /// format every reader lookup in this class uses.
        /// </summary>
        private void BuildSelectList()
        {
            foreach (GenericFieldDescriptor gf in edVATAttachmentRow.VATAttachmentRow.PrimaryFieldList)
                selectStatement.SelectsList.AddField("VATAttachmentRow", gf.DBName, "VATAttachmentRow_" + gf.Alias);

            foreach (GenericFieldDescriptor gf in edVATRegister.VATRegister.PrimaryFieldList)
                selectStatement.SelectsList.AddField("VATRegister", gf.DBName, "VATRegister_" + gf.Alias);

            foreach (GenericFieldDescriptor gf in edAccountingRsn.AccountingRsn.PrimaryFieldList)
                selectStatement.SelectsList.AddField("AccountingRsn", gf.DBName, "AccountingRsn_" + gf.Alias);

            foreach (GenericFieldDescriptor gf in edCustomerSupplier.CustomerSupplier.PrimaryFieldList)
            {
                selectStatement.SelectsList.AddField("CustomerSupplier", gf.DBName, "CustomerSupplier_" + gf.Alias);
                selectStatement.SelectsList.AddField("CustomerSupplierBL", gf.DBName, "CustomerSupplierBL_" + gf.Alias);
            }

            selectStatement.SelectsList.AddField("VATCode", edVATCode.VATCode_OperationType.DBName, "VATCode_" + edVATCode.VATCode_OperationType.Alias);

            // ORDBLType/ORDBLCode give the effective party used for ordering; for the 3000-euro
            // supply outside VAT year 2010 it is always the row's own party.
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro && (AlrilixInt)calculateBalanceParameters.VATYear != (AlrilixInt)2010)
            {
                selectStatement.SelectsList.AddUnChecked(@"VATAttachmentRow.CustSupplType", "ORDBLType");
                selectStatement.SelectsList.AddUnChecked(@"VATAttachmentRow.CustSupplCode", "ORDBLCode");
            }
            else
            {
                // Otherwise the BL party wins only when BLCustSupplCode is neither NULL nor empty:
                // a row with BL code 'X' sorts by the BL type and 'X', and a row with NULL or ''
                // sorts by CustSupplType/CustSupplCode.
                selectStatement.SelectsList.AddUnChecked(@"CASE WHEN VATAttachmentRow.BLCustSupplCode IS NOT NULL THEN CASE WHEN VATAttachmentRow.BLCustSupplCode <> '' THEN VATAttachmentRow.BLCustSupplType
                                                                                                                              ELSE VATAttachmentRow.CustSupplType END
                                                                                                               ELSE VATAttachmentRow.CustSupplType END", "ORDBLType");
                selectStatement.SelectsList.AddUnChecked(@"CASE WHEN VATAttachmentRow.BLCustSupplCode IS NOT NULL THEN CASE WHEN VATAttachmentRow.BLCustSupplCode <> '' THEN VATAttachmentRow.BLCustSupplCode
                                                                                                                              ELSE  VATAttachmentRow.CustSupplCode END
                                                                                                               ELSE VATAttachmentRow.CustSupplCode END", "ORDBLCode");
            }
        }

        private void BuildFromList()
        {
            selectStatement.FromsList.AddElement("VATAttachmentRow");
        }

        private void BuildClauseList()
        {
            // All selection criteria come from the parameters and are added as one AND group.
            ClauseList clauseList = calculateBalanceParameters.ClauseList();

            selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.AND, clauseList);
        }

        private void BuildJoinList()
        {
            selectStatement.FromsList.AddJoin("VATAttachmentRow", RelationsType.InnerJoin, "VATRegister",
                new string[] { edVATAttachmentRow.VATAttachmentRow_CompanyCode.DBName, edVATAttachmentRow.VATAttachmentRow_VATYear.DBName, 
                                edVATAttachmentRow.VATAttachmentRow_SourceApplType.DBName, edVATAttachmentRow.VATAttachmentRow_VATRegisterId.DBName},
                new string[] { edVATRegister.VATRegister_CompanyCode.DBName, edVATRegister.VATRegister_VATYear.DBName, 
                                edVATRegister.VATRegister_SourceApplType.DBName, edVATRegister.VATRegister_VATRegisterId.DBName });

            selectStatement.FromsList.AddJoin("VATAttachmentRow", RelationsType.InnerJoin, "AccountingRsn",
                new string[] { edVATAttachmentRow.VATAttachmentRow_CompanyGroupCode.DBName, edVATAttachmentRow.VATAttachmentRow_ModelCode.DBName, 
                                edVATAttachmentRow.VATAttachmentRow_VATYear.DBName, edVATAttachmentRow.VATAttachmentRow_SourceApplType.DBName, 
                                edVATAttachmentRow.VATAttachmentRow_ReasonCode.DBName},
                new string[] { edAccountingRsn.AccountingRsn_CompanyGroupCode.DBName, edAccountingRsn.AccountingRsn_ModelCode.DBName, 
                                edAccountingRsn.AccountingRsn_VATYear.DBName, edAccountingRsn.AccountingRsn_SourceApplType.DBName, 
                                edAccountingRsn.AccountingRsn_ReasonCode.DBName });

            selectStatement.FromsList.AddJoin("VATAttachmentRow", RelationsType.InnerJoin, "CustomerSupplier",
                new string[] { edVATAttachmentRow.VATAttachmentRow_CompanyCode.DBName, edVATAttachmentRow.VATAttachmentRow_VATYear.DBName, 
                                edVATAttachmentRow.VATAttachmentRow_SourceApplType.DBName, edVATAttachmentRow.VATAttachmentRow_CustSupplType.DBName, 
                                edVATAttachmentRow.VATAttachmentRow_CustSupplCode.DBName},
                new string[] { edCustomerSupplier.CustomerSupplier_CompanyCode.DBName, edCustomerSupplier.CustomerSupplier_VATYear.DBName, 
                                edCustomerSupplier.CustomerSupplier_SourceApplType.DBName, edCustomerSupplier.CustomerSupplier_CustSupplType.DBName, 
                                edCustomerSupplier.CustomerSupplier_CustSupplCode.DBName });

            // Left join under the alias CustomerSupplierBL, so rows without a BL party are kept
            // with NULL BL columns instead of being dropped.
            selectStatement.FromsList.AddJoin("VATAttachmentRow", RelationsType.LeftJoin, "CustomerSupplier", "CustomerSupplierBL",
                    new string[] { edVATAttachmentRow.VATAttachmentRow_CompanyCode.DBName, edVATAttachmentRow.VATAttachmentRow_VATYear.DBName, 
                                    edVATAttachmentRow.VATAttachmentRow_SourceApplType.DBName, edVATAttachmentRow.VATAttachmentRow_BLCustSupplType.DBName, 
                                    edVATAttachmentRow.VATAttachmentRow_BLCustSupplCode.DBName},
                    new string[] { edCustomerSupplier.CustomerSupplier_CompanyCode.DBName, edCustomerSupplier.CustomerSupplier_VATYear.DBName, 
                                    edCustomerSupplier.CustomerSupplier_SourceApplType.DBName, edCustomerSupplier.CustomerSupplier_CustSupplType.DBName, 
                                    edCustomerSupplier.CustomerSupplier_CustSupplCode.DBName });

            // Joined on company group code rather than company code, matching how VAT codes are
            // keyed; it provides the VATCode operation type that SetOperationType falls back on.
            selectStatement.FromsList.AddJoin("VATAttachmentRow", RelationsType.InnerJoin, "VATCode",
                    new string[] { edVATAttachmentRow.VATAttachmentRow_CompanyGroupCode.DBName, edVATAttachmentRow.VATAttachmentRow_VATYear.DBName, 
                                    edVATAttachmentRow.VATAttachmentRow_SourceApplType.DBName, edVATAttachmentRow.VATAttachmentRow_VATCode.DBName },
                    new string[] { edVATCode.VATCode_CompanyGroupCode.DBName, edVATCode.VATCode_VATYear.DBName, 
                                    edVATCode.VATCode_SourceApplType.DBName, edVATCode.VATCode_VATCodeCode.DBName });
        }

        /// <summary>
        /// The order matches the break keys in SelectionIsBroken (year, company, source type,
        /// location, effective party), so all rows of one balance arrive next to each other.
        /// </summary>
        private void BuildOrderList()
        {
            selectStatement.OrderByList.AddElement("VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATYear.Alias);
            selectStatement.OrderByList.AddElement("VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyCode.Alias);
            selectStatement.OrderByList.AddElement("VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias);
            selectStatement.OrderByList.AddElement("VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_LocationCode.Alias);
            selectStatement.OrderByList.AddElement("ORDBLType");
            selectStatement.OrderByList.AddElement("ORDBLCode");
        }

        /// <summary>
        /// Aggiunge l'ORDER BY richiesto
        /// </summary>
        private void AddOrderByList()
        {
            OrderByElement element;

            element = new OrderByElement("VATAttachmentRow", "VATYear", OrderTypes.Asc);
            coopQuery.AddOrderByElem(element);

            element = new OrderByElement("VATAttachmentRow", "CompanyCode", OrderTypes.Asc);
            coopQuery.AddOrderByElem(element);

            element = new OrderByElement("VATAttachmentRow", "SourceApplType", OrderTypes.Asc);
            coopQuery.AddOrderByElem(element);

            element = new OrderByElement("VATAttachmentRow", "LocationCode", OrderTypes.Asc);
            coopQuery.AddOrderByElem(element);
		 
            element = new OrderByElement(null, "ORDBLType", OrderTypes.Asc);
            coopQuery.AddOrderByElem(element);

            element = new OrderByElement(null, "ORDBLCode", OrderTypes.Asc);
            coopQuery.AddOrderByElem(element);
        }

        public bool CalculateNextBalance()
        {
            int count;

            return CalculateNextBalance(out count);
        }

		/// <summary>
		/// Returns true only when a balance with at least one row was built; count is the number of
		/// rows folded into it.
		/// </summary>
		public bool CalculateNextBalance(out int count)
		{
            count = 0;
            // Reset first, so that when no row remains the parameters carry no operation type left
            // over from the previous group.
            calculateBalanceParameters.OperationType = OperationType.Non_definito;
			if (vatRowExists)
			{
                // Seeds the operation type from the current row before CalculateBalance runs; for
                // rows with source type 1 this value is kept, because SetOperationType is skipped
                // for them.
                calculateBalanceParameters.OperationType = (OperationType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_OperationType.Alias];
                
                // For any other supply type, count stays 0, the method returns false and the
                // reader does not advance.
                if (electronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)
                {
                    count = CalculateBalance(calculateBalanceParameters);
                }
			}
            
			return count > 0;
		}

        /// <summary>
        /// Sets the parameters' operation type for the current row: a non-zero row value is used as
        /// is, while 0 is replaced by the cached or joined VATCode value. In both branches the
        /// VATCode value is cached if the code is new.
        /// </summary>
        private void SetOperationType()
        {
            if ((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_OperationType.Alias] == 0)
            {
                // The cache is consulted before the joined column, so an earlier cached value for
                // the same code takes precedence over this row's VATCode join.
                if (VatCodeCache.ContainsKey((string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias]))
                {
                    calculateBalanceParameters.OperationType = VatCodeCache[(string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias]];
                }
                else
                {
                    calculateBalanceParameters.OperationType = (OperationType)(int)(AlrilixInt)alrilixReader["VATCode_" + edVATCode.VATCode_OperationType.Alias];
                    VatCodeCache.Add((string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias], (OperationType)(int)(AlrilixInt)alrilixReader["VATCode_" + edVATCode.VATCode_OperationType.Alias]);
                }
                    
            }
            else
            {
                calculateBalanceParameters.OperationType = (OperationType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_OperationType.Alias];

                if (!VatCodeCache.ContainsKey((string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias]))
                    VatCodeCache.Add((string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias], (OperationType)(int)(AlrilixInt)alrilixReader["VATCode_" + edVATCode.VATCode_OperationType.Alias]);
            }
                
        }

        /// <summary>
        /// Consumes the current row and every following row of the same group, adding each to a new
        /// VATBalance; count starts at 1 for the row already under the reader.
        /// </summary>
        private int CalculateBalance(CalculateBalanceParameters calculateBalanceParameters)
        {
            int count = 1;

            vatBalance = new VATBalance();
            vatBalance.Periodicity = Periodicity;
            vatBalance.CacheVatRows = CacheVatRows;
            vatBalance.VATYear = (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATYear.Alias];
            vatBalance.CompanyCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyCode.Alias];
            vatBalance.SourceApplType = (SourceApplType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias];
            // Party choice mirrors the ORDBL expressions in the select list, so the balance key
            // equals the key the rows were sorted by.
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro && (AlrilixInt)vatBalance.VATYear != (AlrilixInt)2010)
            {
                vatBalance.CustSupplType = (CustSupplType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias];
                vatBalance.CustSupplCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias];
            }
            else
            {
                // The BL party is used only when the BL code is non-empty and the BL type is
                // present; otherwise the row's own party is used.
                if (string.IsNullOrEmpty((string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplCode.Alias])
                     || alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplType.Alias] == null)
                {
                    vatBalance.CustSupplType = (CustSupplType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias];
                    vatBalance.CustSupplCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias];
                }
                else
                {
                    vatBalance.CustSupplType = (CustSupplType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplType.Alias];
                    vatBalance.CustSupplCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplCode.Alias];
                }
            }
            vatBalance.LocationCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_LocationCode.Alias];
            if (electronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list)
            {
                if (Periodicity == VATBalancePeriodicity.Month)
                    vatBalance.Month = Month;
                else if (Periodicity == VATBalancePeriodicity.Quarter)
                    vatBalance.Quarter = Quarter;
            }
            vatBalance.ElectronicSupplyType = ElectronicSupplyType;

            // Rows with source type 1 keep the operation type that CalculateNextBalance read from
            // the row.
            if ((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias] != 1)
            {
                SetOperationType();
            }


            // The first row is added here and is not counted in the loop below.
            vatBalance.AddVatRow(alrilixReader, calculateBalanceParameters, edVATAttachmentRow, edVATRegister, edAccountingRsn, edCustomerSupplier);

            if (electronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)
            {
                docCumulative = (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_DocCumulative.Alias];
                companyGroupCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyGroupCode.Alias];
                vatCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias];
                vatRegisterId = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATRegisterId.Alias];
                // Takes the earlier of recording date and VAT date, compared on the date part
                // only: recording on day 10 and VAT date on day 5 gives day 5.
                operationDate = (((AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date < ((AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATDate.Alias]).Date ? ((AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date : ((AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATDate.Alias]).Date);
                c3UsageType = (C3UsageType)(int)((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_C3UsageType.Alias]);

                // Resolved only while the operation-type field is still 0; on a cache miss the VAT
                // code is read through a separate service instance with no transaction, and the
                // result is not added to the cache.
                if (vatBalance.SourceApplType != SourceApplType.TipoRegistrazione &&
                    (int)operationType == 0)
                {
                    if (VatCodeCache.ContainsKey((string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias]))
                    {
                        operationType = VatCodeCache[(string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias]];
                    }
                    else
                    {
                        VATCodeBS niVATCode = Factory.CreateInstance<VATCodeBS>(connection, null, connection, infoSystem);
                        VATCodeKey key = new VATCodeKey();
                        key.CompanyGroupCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyGroupCode.Alias];
                        key.VATYear = (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATYear.Alias];
                        key.SourceApplType = (SourceApplType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias];
                        key.VATCodeCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias];
                        niVATCode.Read(key);
                        operationType = niVATCode.OperationType;
                    }
                }

                // For registration-type rows the row's own operation type overrides the lookup
                // above and is also pushed into the parameters.
                if (vatBalance.SourceApplType == SourceApplType.TipoRegistrazione)
                {
                    calculateBalanceParameters.OperationType = (OperationType)(int)((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_OperationType.Alias]);
                    operationType = calculateBalanceParameters.OperationType;
                }


                groupingCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_GroupingCode.Alias];
                receiptPaymentType = (ReceiptPaymentType)(int)((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ReceiptPaymentType.Alias]);
                vatSubjectType = (VATSubjectType)(int)((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATSubjectType.Alias]);
                documentDate = ((AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_DocumentDate.Alias]).Date;
                summaryDoc = (AlrilixBool)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SummaryDoc.Alias];
                summaryDocNumber = 0;

                rentType = (RentType)(int)((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RentType.Alias]);

                // SelfInvoiceType 0 inherits the flag from the accounting reason, 2 forces false,
                // and any other value forces true; ReverseChargeType below follows the same
                // three-way rule.
                if ((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SelfInvoiceType.Alias] == (AlrilixInt)0)
                {
                    selfInvoice = (AlrilixBool)alrilixReader["AccountingRsn_" + edAccountingRsn.AccountingRsn_SelfInvoice.Alias];
                }
                else if ((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SelfInvoiceType.Alias] == (AlrilixInt)2)
                {
                    selfInvoice = false;
                }
                else
                {
                    selfInvoice = true;
                }

                if ((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ReverseChargeType.Alias] == (AlrilixInt)0)
                {
                    reverseCharge = (AlrilixBool)alrilixReader["AccountingRsn_" + edAccountingRsn.AccountingRsn_ReverseCharge.Alias];
                }
                else if ((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ReverseChargeType.Alias] == (AlrilixInt)2)
                {
                    reverseCharge = false;
                }
                else
                {
                    reverseCharge = true;
                }

                tourismDoc = (AlrilixBool)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_TourismDoc.Alias];
            }

            // Assigning Read's result to vatRowExists records whether a row remains: after a break
            // the reader is left on the first row of the next group with vatRowExists true, and at
            // the end of data it is false, so the next CalculateNextBalance returns false.
            while (vatRowExists = alrilixReader.Read())
            {
                if (SelectionIsBroken(vatBalance))
                    break;

                // Every following row gets its operation type recomputed before it is added, so
                // each row reaches AddVatRow with its own type in the parameters.
                if ((AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias] != 1)
                    SetOperationType();
                else
                {
                    calculateBalanceParameters.OperationType = (OperationType)(int)(AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_OperationType.Alias];
                    operationType = calculateBalanceParameters.OperationType;
                }

                vatBalance.AddVatRow(alrilixReader, calculateBalanceParameters, edVATAttachmentRow, edVATRegister, edAccountingRsn, edCustomerSupplier);
                count++;
            }

            return count;
        }

        public VATBalance CurrentVATBalance
        {
            get { return vatBalance; }
        }

        /// <summary>
        /// Requires a prior Open, since it closes the main reader unconditionally; the connection
        /// is closed only when this instance opened it.
        /// </summary>
        public void Close()
        {
            alrilixReader.Close();
            if (transaction == null)
                internalConnection.Close();
        }

        /// <summary>
        /// Returns true when the current row belongs to a different group than vatBalance: any
        /// change in year, company, source type or location, or a change in the effective party.
        /// </summary>
        private bool SelectionIsBroken(VATBalance vatBalance)
        {
            bool broken = false;
            broken = vatBalance.VATYear != (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATYear.Alias] ||
                        vatBalance.CompanyCode != (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyCode.Alias] ||
                        (int)vatBalance.SourceApplType != (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias] ||
                        vatBalance.LocationCode != (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_LocationCode.Alias];

            if (broken)
                return broken;

            // The 2010 test here uses the parameters' VAT year, while CalculateBalance uses the
            // row's year when choosing the party.
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro && (AlrilixInt)calculateBalanceParameters.VATYear != (AlrilixInt)2010)
            {
                broken = vatBalance.CustSupplCode != (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias] ||
                            !((int)vatBalance.CustSupplType == (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias]);
            }
            else if (string.IsNullOrEmpty((string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplCode.Alias])
                     || alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplType.Alias] == null)
            {
                broken = vatBalance.CustSupplCode != (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias] ||
                            !((int)vatBalance.CustSupplType == (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias]);
            }
            else
            {
                broken = vatBalance.CustSupplCode != (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplCode.Alias] ||
                         !((int)vatBalance.CustSupplType == (AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplType.Alias]);
            }
            
            if (broken)
                return broken;

            return broken;
        }
		
		#endregion

        #region Definizioni Locali

        /// <summary>
        /// Date kinds numbered from 1: VATDate is 1, RecordingDate 2 and DocumentDate 3.
        /// </summary>
        public enum DateType
        {
            VATDate = 1,
            RecordingDate,
            DocumentDate
        }

        #endregion
    }
}
