/*
 * Decides whether a VAT code balance row passes the yearly reporting thresholds, either pooled
 * across a grouping code or per cumulative document. The constructor stores the connection
 * context, year and company, then runs PopulateThresholds at once. That method executes
 * GetSelectStatementGroupingCodeTotals a single time and fills two dictionaries, one for customers
 * and one for every other type, with precomputed taxable and receipt verdicts. Validate answers
 * rows that carry a grouping code from those dictionaries; rows without one go through
 * GetDocCumulativeValidator's own aggregate query. Both paths compare totals against
 * CurrentThreshold, which is read lazily and cached for the life of the instance.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public partial class C3ThresholdValidator
	{
		#region attributes
		/// <summary>
		/// Connection, info system and transaction are reused by every query and by each
		/// Factory.CreateInstance call, so all reads run inside the caller's transaction.
		/// </summary>
		private Connection connection;
		private InfoSystem infoSystem;
		private GenericTransaction transaction;
		/// <summary>
		/// Year and company the dictionaries were built for; Check compares against these two
		/// values only.
		/// </summary>
		private AlrilixInt vatYear;
		private string companyCode;
		/// <summary>
		/// Customer verdicts keyed as groupingCode + "_" + custSupplCode, for example "G1_C001";
		/// filled once by PopulateThresholds and read by GetGroupingCodeValidator.
		/// </summary>
		private Dictionary<string, C3ThresholdValidatorItem> groupingCodeThresholdCustomer;
		/// <summary>
		/// Same key format as the customer dictionary, but holds every token whose type is not
		/// CustomerDebtor.
		/// </summary>
		private Dictionary<string, C3ThresholdValidatorItem> groupingCodeThresholdSupplier;
		/// <summary>
		/// Cache behind CurrentThreshold; it stays null until the first comparison needs it.
		/// </summary>
		private ThresholdAmount currentThreshold;
		#endregion

		#region query
		/// <summary>
		/// Builds the aggregate query PopulateThresholds runs: one row per grouping code, type,
		/// code and customer/supplier grouping code, limited to the company, the VAT year,
		/// operation dates inside that calendar year and attachment items of type
		/// Comunicazione_3000_euro. The method is virtual, but PopulateThresholds reads
		/// GroupingCode, CustSupplType, CustSupplCode, CustomerSupplierGroupingCode, TotalTaxable,
		/// TotalReceipt, ForcingTaxable and ForcingReceipt by name, so an override must keep those
		/// columns.
		/// </summary>
		protected virtual SelectStatement GetSelectStatementGroupingCodeTotals(AlrilixInt vatYear, string companyCode)
		{
			C3BalanceCustSupplED c3BalanceCustSupplED = Factory.CreateInstance<C3BalanceCustSupplBS>(connection, transaction, connection, infoSystem).Definition;
			SelectStatement select = new SelectStatement();

			select.SelectsList.AddField(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_GroupingCode.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_GroupingCode.Alias);
			select.SelectsList.AddField(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplType.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplType.Alias);
			select.SelectsList.AddField(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplCode.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplCode.Alias);
			// Sums imported plus manual taxable only over rows whose ReceiptPaymentType is 0. The
			// raw SQL names the table C3BalanceCustSupplRows literally, so it only works while
			// that is the alias used in FROM.
			select.SelectsList.AddUnChecked("sum (case when C3BalanceCustSupplRows.ReceiptPaymentType = 0 then C3BalanceCustSupplRows.ImportedVATTaxable + C3BalanceCustSupplRows.ManualVATTaxable else 0 end)", "TotalTaxable");
			// Covers the other rows and adds their VAT amounts on top of taxable; for example,
			// taxable 1000 with VAT 220 contributes 1220.
			select.SelectsList.AddUnChecked("sum (case when C3BalanceCustSupplRows.ReceiptPaymentType <> 0 then C3BalanceCustSupplRows.ImportedVATTaxable + C3BalanceCustSupplRows.ManualVATTaxable + C3BalanceCustSupplRows.ImportedVATAmount + C3BalanceCustSupplRows.ManualVATAmount else 0 end)", "TotalReceipt");
			// Yields 1 when at least one row in the group has ReceiptPaymentType 0 and C3UsageType
			// 2, so a single such row later forces the taxable verdict to true whatever the
			// amounts.
			select.SelectsList.AddUnChecked("case when sum(case when C3BalanceCustSupplRows.ReceiptPaymentType = 0 and C3BalanceCustSupplRows.C3UsageType = 2 then 1 else 0 end) > 0 then 1 else 0 end", "ForcingTaxable");
			// Receipt counterpart of ForcingTaxable, counting only rows whose ReceiptPaymentType
			// is not 0.
			select.SelectsList.AddUnChecked("case when sum(case when C3BalanceCustSupplRows.ReceiptPaymentType <> 0 and C3BalanceCustSupplRows.C3UsageType = 2 then 1 else 0 end) > 0 then 1 else 0 end", "ForcingReceipt");
			select.SelectsList.AddSum(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ImportedVATAmount.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_ImportedVATAmount.Alias);
			
			CustomerSupplierED customerSupplierED = Factory.CreateInstance<CustomerSupplierBS>(connection, transaction, connection, infoSystem).Definition;
			// The customer/supplier master grouping code lets PopulateThresholds pool several
			// codes that share it into one total.
			select.SelectsList.AddField("CustomerSupplier", customerSupplierED.CustomerSupplier_GroupingCode.DBName, "CustomerSupplierGroupingCode");

			// Rows without a grouping code, null or empty, are left out; Validate sends those rows
			// to the per-document query.
			select.ClausesList.AddIsNotNullField(BinaryLogicalOperators.None, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_GroupingCode.Alias);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_GroupingCode.Alias, CompareOperators.NotEqualTo, "");
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CompanyCode.DBName, CompareOperators.EqualTo, companyCode);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_VATYear.DBName, CompareOperators.EqualTo, vatYear);
			// The date window runs from January 1 to December 31 of vatYear, which is narrowed to
			// short for the AlrilixDate constructor.
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_OperationDate.DBName, CompareOperators.GreaterThanOrEqualTo, new AlrilixDate((short)(int)vatYear, 1, 1));
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_OperationDate.DBName, CompareOperators.LessThanOrEqualTo, new AlrilixDate((short)(int)vatYear, 12, 31));
			ClauseList receiptClauses = new ClauseList();
			receiptClauses.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_OperationDate.DBName, CompareOperators.GreaterThanOrEqualTo, new AlrilixDate(2011, 7, 1));
			receiptClauses.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ReceiptPaymentType.DBName, CompareOperators.NotEqualTo, ReceiptPaymentType.None);
			receiptClauses.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ReceiptPaymentType.DBName, CompareOperators.NotEqualTo, ReceiptPaymentType.Cebus);
			// Keeps rows whose ReceiptPaymentType is None, plus receipt rows dated on or after a
			// fixed cut-off whose type is neither None nor Cebus. This matches the isReceipt and
			// non-receipt filters of GetDocCumulativeValidator, so both paths count the same rows.
			select.ClausesList.AddCompositionClause(BinaryLogicalOperators.And,
			                                         new CompareToValueClause(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ReceiptPaymentType.DBName, CompareOperators.EqualTo, ReceiptPaymentType.None), BinaryLogicalOperators.Or,
			                                         receiptClauses);
			VATAttachmentItemED vatAttachmentItemED = Factory.CreateInstance<VATAttachmentItemBS>(connection, transaction, connection, infoSystem).Definition;
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentItem", vatAttachmentItemED.VATAttachmentItem_ElectronicSupplyType.DBName, CompareOperators.EqualTo, ElectronicSupplyType.Comunicazione_3000_euro);

			// Grouping on the master grouping code as well means a code can yield several result
			// rows if it maps to more than one master value.
			select.GroupByList.AddElement(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_GroupingCode.Alias);
			select.GroupByList.AddElement(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplType.Alias);
			select.GroupByList.AddElement(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplCode.Alias);
			select.GroupByList.AddElement("CustomerSupplier", "GroupingCode");

			select.OrderByList.AddElement("CustomerSupplier", "GroupingCode", OrderTypes.ASC);
			select.OrderByList.AddElement(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplType.Alias, OrderTypes.ASC);
			select.OrderByList.AddElement(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_GroupingCode.Alias, OrderTypes.ASC);

			select.FromsList.AddElement(c3BalanceCustSupplED.C3BalanceCustSupplRows.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias);
			// Inner join chain: balance rows reach the attachment link through year, VAT code,
			// company group and source application, then the attachment item through year and item
			// code. Rows whose VAT code has no link are dropped before the supply-type filter
			// applies.
			select.FromsList.AddJoin(c3BalanceCustSupplED.C3BalanceCustSupplRows.DBName, RelationsType.INNER,
					vatAttachmentItemED.VATCodeVATAttachmentLink.DBName, "VATCodeVATAttachmentLink",
					new string[] { c3BalanceCustSupplED.C3BalanceCustSupplRows_VATYear.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_VATCode.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_CompanyGroupCode.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_SourceApplType.DBName },
					new string[] { vatAttachmentItemED.VATCodeVATAttachmentLink_VATYear.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_VATCode.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_CompanyGroupCode.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_SourceApplType.DBName });
			select.FromsList.AddJoin("VATCodeVATAttachmentLink", RelationsType.INNER,
					vatAttachmentItemED.VATAttachmentItem.DBName, "VATAttachmentItem",
					new string[] { vatAttachmentItemED.VATCodeVATAttachmentLink_VATYear.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_ItemCode.DBName },
					new string[] { vatAttachmentItemED.VATAttachmentItem_VATYear.DBName, vatAttachmentItemED.VATAttachmentItem_ItemCode.DBName });
			// An inner join on five key columns, so balance rows with no matching
			// customer/supplier master record drop out of every total.
			select.FromsList.AddJoin(c3BalanceCustSupplED.C3BalanceCustSupplRows.DBName, RelationsType.INNER,
				customerSupplierED.CustomerSupplier.DBName, "CustomerSupplier",
				new string[] { c3BalanceCustSupplED.C3BalanceCustSupplRows_VATYear.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_CompanyCode.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_SourceApplType.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplType.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplCode.DBName },
				new string[] { customerSupplierED.CustomerSupplier_VATYear.DBName, customerSupplierED.CustomerSupplier_CompanyCode.DBName, customerSupplierED.CustomerSupplier_SourceApplType.DBName, customerSupplierED.CustomerSupplier_CustSupplType.DBName, customerSupplierED.CustomerSupplier_CustSupplCode.DBName });
			return select;
		}
		#endregion

		#region methods
		/// <summary>
		/// Reads the threshold table on first access and keeps the result for this instance. The
		/// year comes from GlobalParam.Instance.CurrentYear, not from the vatYear field.
		/// </summary>
		protected ThresholdAmount CurrentThreshold
		{
			get
			{
				if (currentThreshold == null)
				{
					C3ThresholdAmount c3ThresholdAmount = new C3ThresholdAmount();
					c3ThresholdAmount.Read(connection, transaction);

					currentThreshold = c3ThresholdAmount.GetThreshold(GlobalParam.Instance.CurrentYear);
				}
				return currentThreshold;
			}
		}
		/// <summary>
		/// Works in two phases. First it merges query rows into tokens keyed by grouping code, type
		/// and either the master grouping code or the code itself. Then it expands each token back
		/// to one verdict per member code, so every code in a pooled group shares the group's
		/// combined result.
		/// </summary>
		private void PopulateThresholds(AlrilixInt vatYear, string companyCode)
		{
			groupingCodeThresholdCustomer = new Dictionary<string, C3ThresholdValidatorItem>();
			groupingCodeThresholdSupplier = new Dictionary<string, C3ThresholdValidatorItem>();

			AlrilixDataTable data = AlrilixDataUtilities.BuildDataTable(GetSelectStatementGroupingCodeTotals(vatYear, companyCode), connection, null, transaction);

			Dictionary<string, PopulateThresholdsToken> totalsToken = new Dictionary<string, PopulateThresholdsToken>();

			string groupingCode = string.Empty;
			int custSupplType;
			string custSupplCode;
			string custSupplierGroupingCode;
			decimal totalReceipt = 0;
			decimal totalTaxable = 0;

			bool forcingTaxable;
			bool forcingReceipt;

			// Phase one reads every row; the dictionary accumulates totals, so the query's ORDER
			// BY has no effect on the sums.
			foreach (AlrilixDataRow row in data.Rows)
			{
				groupingCode = (string)row["GroupingCode"];
				custSupplType = (int)new AlrilixInt(row["CustSupplType"]);
				custSupplCode = (string)row["CustSupplCode"];
				custSupplierGroupingCode = (string)row["CustomerSupplierGroupingCode"];

				totalTaxable = (decimal)new AlrilixDecimal(row["TotalTaxable"]);
				totalReceipt = (decimal)new AlrilixDecimal(row["TotalReceipt"]);
				forcingTaxable = new AlrilixInt(row["ForcingTaxable"]) > (AlrilixInt)0;
				forcingReceipt = new AlrilixInt(row["ForcingReceipt"]) > (AlrilixInt)0;
				// For example, grouping code "G1", type 1 and master grouping code "M" give
				// "G1_1_M". With an empty master grouping code, the code is used instead, giving
				// "G1_1_C001", so an unpooled code forms its own token.
				string key = groupingCode + "_" + custSupplType + "_" + 
					(!string.IsNullOrEmpty(custSupplierGroupingCode) ? custSupplierGroupingCode : custSupplCode);

				// A repeated key means another code in the same pooled group: its code is appended
				// and its amounts are added to the running totals.
				if (totalsToken.ContainsKey(key))
				{
					PopulateThresholdsToken populateThresholdsToken = totalsToken[key];
					populateThresholdsToken.custSupplCode.Add(custSupplCode);

					populateThresholdsToken.totalAmount += totalReceipt;
					populateThresholdsToken.totalTaxable += totalTaxable;
					// The forcing flags are OR-ed, so once any member row forces a verdict, the
					// whole group stays forced.
					populateThresholdsToken.forcingTaxable = populateThresholdsToken.forcingTaxable ? true : forcingTaxable;
					populateThresholdsToken.forcingReceipt = populateThresholdsToken.forcingReceipt ? true : forcingReceipt;
				}
				else
				{
					PopulateThresholdsToken populateThresholdsToken = new PopulateThresholdsToken();
					populateThresholdsToken.groupingCode = groupingCode;
					populateThresholdsToken.custSupplType = custSupplType;
					populateThresholdsToken.custSupplCode = new List<string>() { custSupplCode };
					populateThresholdsToken.custSupplGroupingCode = custSupplierGroupingCode;
					populateThresholdsToken.totalAmount = totalReceipt;
					populateThresholdsToken.totalTaxable = totalTaxable;
					populateThresholdsToken.forcingTaxable = forcingTaxable;
					populateThresholdsToken.forcingReceipt = forcingReceipt;

					totalsToken.Add(key, populateThresholdsToken);
				}
			}

			// Phase two compares each pooled total with the thresholds once and writes the verdict
			// under every member code.
			foreach (PopulateThresholdsToken populateThresholdsToken in totalsToken.Values)
			{
				// Only CustomerDebtor goes to the customer dictionary; every other type value
				// lands in the supplier dictionary.
				if (populateThresholdsToken.custSupplType == (int)CustSupplType.CustomerDebtor)
				{
					foreach (string codeLoop in populateThresholdsToken.custSupplCode)
					{
						// The keys drop the type and the master grouping code, so Dictionary.Add
						// throws if two tokens of the same type list the same grouping code and
						// code pair.
						groupingCodeThresholdCustomer.Add(populateThresholdsToken.GetGroupingCodeKey(codeLoop),
							new C3ThresholdValidatorItem(
								populateThresholdsToken.forcingTaxable || (AlrilixDecimal)populateThresholdsToken.totalTaxable >= CurrentThreshold.TaxableThreshold,
								populateThresholdsToken.forcingReceipt || (AlrilixDecimal)populateThresholdsToken.totalAmount >= CurrentThreshold.CashThreshold));
					}
				}
				else
				{
					foreach (string codeLoop in populateThresholdsToken.custSupplCode)
					{
						groupingCodeThresholdSupplier.Add(populateThresholdsToken.GetGroupingCodeKey(codeLoop),
							new C3ThresholdValidatorItem(
								populateThresholdsToken.forcingTaxable || (AlrilixDecimal)populateThresholdsToken.totalTaxable >= CurrentThreshold.TaxableThreshold,
								populateThresholdsToken.forcingReceipt || (AlrilixDecimal)populateThresholdsToken.totalAmount >= CurrentThreshold.CashThreshold));
					}
				}
			}
		}
		/// <summary>
		/// Looks up the precomputed verdict in the dictionary chosen by type. The key leaves out
		/// the type because the two dictionaries are already split by it; for example, a supplier
		/// "C001" under grouping code "G1" reads groupingCodeThresholdSupplier["G1_C001"].
		/// </summary>
		private C3ThresholdValidatorItem GetGroupingCodeValidator(CustSupplType custSupplType, string custSupplCode, string groupingCode)
		{
			if (custSupplType == CustSupplType.CustomerDebtor)
			{
				if (groupingCodeThresholdCustomer.ContainsKey(groupingCode + "_" + custSupplCode))
				{
					return groupingCodeThresholdCustomer[groupingCode + "_" + custSupplCode];
				}
			}
			else
			{
				if (groupingCodeThresholdSupplier.ContainsKey(groupingCode + "_" + custSupplCode))
				{
					return groupingCodeThresholdSupplier[groupingCode + "_" + custSupplCode];
				}
			}

			// An unknown pair yields the shared NULL item, whose flags are both false, so Validate
			// rejects the row.
			return C3ThresholdValidatorItem.NULL;
		}
		/// <summary>
		/// Sums one cumulative document's rows for the given type, company and year, restricted to
		/// either receipt or non-receipt rows, and turns the totals into a verdict. It runs a fresh
		/// query on each call, with no caching.
		/// </summary>
		private C3ThresholdValidatorItem GetDocCumulativeValidator(AlrilixInt vatYear, string companyCode, CustSupplType custSupplType, AlrilixInt docCumulative, bool isReceipt, bool isTourism)
		{
			C3BalanceCustSupplED c3BalanceCustSupplED = Factory.CreateInstance<C3BalanceCustSupplBS>(connection, transaction, connection, infoSystem).Definition;

			SelectStatement select = new SelectStatement();
			select.SelectsList.AddSum(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ImportedVATAmount.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_ImportedVATAmount.Alias);
			select.SelectsList.AddSum(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ImportedVATTaxable.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_ImportedVATTaxable.Alias);
			select.SelectsList.AddSum(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ManualVATAmount.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_ManualVATAmount.Alias);
			select.SelectsList.AddSum(c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ManualVATTaxable.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_ManualVATTaxable.Alias);
			// The document filter uses the plain int value of docCumulative.
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_DocCumulative.DBName, CompareOperators.EqualTo, (int)docCumulative);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CustSupplType.DBName, CompareOperators.EqualTo, custSupplType);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_CompanyCode.DBName, CompareOperators.EqualTo, companyCode);
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_VATYear.DBName, CompareOperators.EqualTo, vatYear);
			// Receipt rows must be dated on or after the same cut-off and have a type other than
			// None or Cebus; non-receipt rows must be None. This matches the composite clause in
			// the grouping query.
			if (isReceipt)
			{
				select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_OperationDate.DBName, CompareOperators.GreaterThanOrEqualTo, new AlrilixDate(2011, 7, 1));
				select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ReceiptPaymentType.DBName, CompareOperators.NotEqualTo, ReceiptPaymentType.None);
				select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ReceiptPaymentType.DBName, CompareOperators.NotEqualTo, ReceiptPaymentType.Cebus);
			}
			else
			{
				select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias, c3BalanceCustSupplED.C3BalanceCustSupplRows_ReceiptPaymentType.DBName, CompareOperators.EqualTo, ReceiptPaymentType.None);
			}
			VATAttachmentItemED vatAttachmentItemED = Factory.CreateInstance<VATAttachmentItemBS>(connection, transaction, connection, infoSystem).Definition;
			select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATAttachmentItem", vatAttachmentItemED.VATAttachmentItem_ElectronicSupplyType.DBName, CompareOperators.EqualTo, ElectronicSupplyType.Comunicazione_3000_euro);
			
			select.FromsList.AddElement(c3BalanceCustSupplED.C3BalanceCustSupplRows.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows.Alias);
			select.FromsList.AddJoin(c3BalanceCustSupplED.C3BalanceCustSupplRows.DBName, RelationsType.INNER,
					vatAttachmentItemED.VATCodeVATAttachmentLink.DBName, "VATCodeVATAttachmentLink",
					new string[] { c3BalanceCustSupplED.C3BalanceCustSupplRows_VATYear.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_VATCode.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_CompanyGroupCode.DBName, c3BalanceCustSupplED.C3BalanceCustSupplRows_SourceApplType.DBName },
					new string[] { vatAttachmentItemED.VATCodeVATAttachmentLink_VATYear.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_VATCode.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_CompanyGroupCode.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_SourceApplType.DBName });
			select.FromsList.AddJoin("VATCodeVATAttachmentLink", RelationsType.INNER,
					vatAttachmentItemED.VATAttachmentItem.DBName, "VATAttachmentItem",
					new string[] { vatAttachmentItemED.VATCodeVATAttachmentLink_VATYear.DBName, vatAttachmentItemED.VATCodeVATAttachmentLink_ItemCode.DBName },
					new string[] { vatAttachmentItemED.VATAttachmentItem_VATYear.DBName, vatAttachmentItemED.VATAttachmentItem_ItemCode.DBName });

			// Without a GROUP BY the aggregate returns a single row, and its sums are NULL when no
			// row matches.
			using (AlrilixDataReader reader = AlrilixDataUtilities.BuildDataReader(select, connection, infoSystem, transaction))
			{
				if (reader.Read())
				{
					// A NULL imported taxable sum is taken to mean no matching rows, and the
					// result falls through to the NULL item.
					if (!new AlrilixDecimal(reader["ImportedVATTaxable"]).IsNull)
					{
						decimal totalTaxable = (decimal)(new AlrilixDecimal(reader["ImportedVATTaxable"]) + new AlrilixDecimal(reader["ManualVATTaxable"]));
						// The receipt total adds VAT amounts to taxable; for example, 1000 taxable
						// with 220 VAT gives 1220.
						decimal totalReceipt = totalTaxable + (decimal)(new AlrilixDecimal(reader["ImportedVATAmount"]) + new AlrilixDecimal(reader["ManualVATAmount"]));

						// With Spesometro set, totals are compared by magnitude; for example,
						// -1200.4 becomes 1200.4 and then rounds to 1200.
						if (GlobalParam.Instance.Spesometro)
						{
							return new C3ThresholdValidatorItem(((AlrilixDecimal)Math.Round(Math.Abs(totalTaxable), 0, MidpointRounding.AwayFromZero)) >= CurrentThreshold.TaxableThreshold, ((AlrilixDecimal)Math.Round(Math.Abs(totalReceipt), 0, MidpointRounding.AwayFromZero)) >= CurrentThreshold.CashThreshold);
						}

						// Otherwise the signed totals are rounded to whole units, away from zero,
						// before comparing; for example, 2999.5 becomes 3000.
						return new C3ThresholdValidatorItem(((AlrilixDecimal)Math.Round(totalTaxable, 0, MidpointRounding.AwayFromZero)) >= CurrentThreshold.TaxableThreshold, ((AlrilixDecimal)Math.Round(totalReceipt, 0, MidpointRounding.AwayFromZero)) >= CurrentThreshold.CashThreshold);
					}
				}
				return C3ThresholdValidatorItem.NULL;
			}
		}
		#endregion

		/// <summary>
		/// Runs the grouping query right away, so building a validator costs one database round
		/// trip and needs an open connection and transaction.
		/// </summary>
		public C3ThresholdValidator(Connection connection, InfoSystem infoSystem, GenericTransaction transaction, AlrilixInt vatYear, string companyCode)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			this.transaction = transaction;
			this.vatYear = vatYear;
			this.companyCode = companyCode;

			PopulateThresholds(vatYear, companyCode);
		}

		/// <summary>
		/// Returns whether the balance row passes the threshold for its kind: receipt rows are
		/// tested on the receipt verdict and other rows on the VAT verdict.
		/// </summary>
		public bool Validate(VATCodeBalance item)
		{
			bool isReceipt = !(item.ReceiptPaymentType == ReceiptPaymentType.None);
			bool isTourism = item.TourismDoc.IsTrue;

			// Normalizes the literal marker and empty strings to null on the caller's item, so the
			// item is changed as a side effect.
			if ("<alrilix>".Equals(item.GroupingCode) || string.IsNullOrEmpty(item.GroupingCode))
				item.GroupingCode = null;

			// This usage type passes before any grouping or document lookup runs.
			if (item.C3UsageType == C3UsageType.Includi_anche_se_importo_inferiore_alla_soglia)
				return true;
			// Rows with a grouping code use the precomputed dictionaries only; the tourism flag is
			// not consulted on this path.
			if (!string.IsNullOrEmpty(item.GroupingCode))
			{
				if (isReceipt)
				{
					if (GetGroupingCodeValidator(item.CustSupplType, item.CustSupplCode, item.GroupingCode).Receipt)
						return true;
				}
				else
				{
					if (GetGroupingCodeValidator(item.CustSupplType, item.CustSupplCode, item.GroupingCode).VAT)
						return true;
				}
			}
			else
			{
				if (isReceipt)
				{
					// Tourism receipt rows pass without running the per-document query.
					if (isTourism) return true;
					// The per-document query uses the item's own year and company, not the values
					// the dictionaries were built for.
					return GetDocCumulativeValidator(item.VATYear, item.CompanyCode, item.CustSupplType, item.DocCumulative, isReceipt, isTourism).Receipt;
				}
				return GetDocCumulativeValidator(item.VATYear, item.CompanyCode, item.CustSupplType, item.DocCumulative, isReceipt, isTourism).VAT;
			}
			// Reached only when the grouping-code lookup gives false.
			return false;
		}

		/// <summary>
		/// Lets a caller reuse this validator only for the same year and company it was built for,
		/// because the dictionaries depend on both.
		/// </summary>
		public bool Check(AlrilixInt vatYear, string companyCode)
		{
			return (this.vatYear == vatYear && this.companyCode == companyCode);
		}

		#region support class
		/// <summary>
		/// Immutable pair of verdicts: VAT tells whether the taxable total passes, and Receipt
		/// whether the receipt total passes.
		/// </summary>
		private class C3ThresholdValidatorItem
		{
			public C3ThresholdValidatorItem(bool vat, bool receipt)
			{
				VAT = vat;
				Receipt = receipt;
			}
			public bool VAT { get; private set; }
			public bool Receipt { get; private set; }

			/// <summary>
			/// A shared instance with both verdicts false, returned whenever no data was found.
			/// </summary>
			public static C3ThresholdValidatorItem NULL = new C3ThresholdValidatorItem (false, false);
		}
		/// <summary>
		/// Mutable accumulator that PopulateThresholds uses to merge rows pooled under one key
		/// before the verdicts are computed.
		/// </summary>
		private class PopulateThresholdsToken
		{
			public string groupingCode = string.Empty;
			public int custSupplType;
			/// <summary>
			/// Every code merged into this token; each one receives the token's verdict.
			/// </summary>
			public List<string> custSupplCode;
			public string custSupplGroupingCode;
			/// <summary>
			/// Holds the pooled TotalReceipt column, which is compared with CashThreshold.
			/// </summary>
			public decimal totalAmount;
			public decimal totalTaxable;
			public bool forcingTaxable;
			public bool forcingReceipt;

			/// <summary>
			/// Builds the dictionary key that GetGroupingCodeValidator rebuilds from the item's
			/// grouping code and code.
			/// </summary>
			public string GetGroupingCodeKey(string code)
			{
				return this.groupingCode + "_" + code;
			}
		}
		#endregion
	}
}
