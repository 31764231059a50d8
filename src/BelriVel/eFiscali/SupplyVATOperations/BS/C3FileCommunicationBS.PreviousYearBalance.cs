/*
 * Decides whether a VAT-code balance item has a matching balance in an earlier VAT year, and
 * copies a customer's identity data into an NFC row. GetFindBalanceByGroupingCodeStatement builds
 * the query that FindBalancePreviousYear runs. FindBalancePreviousYear reads the document number
 * and date from the "Number" and "Date" columns. When that query is skipped or finds no row, it
 * falls back on the item's variation note reference date. UpdateNFCCustomerData resolves foreign
 * state codes through NationBS, reading NationCode, NationName and CountryArea right after each
 * Read call.
 */
#region Using directives

#region System

using System;

#endregion

#region BelriVel

using BelriVel.Framework.Factory;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;

#endregion

#region BelriVel.eFiscali

using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;

using SupplyVATOperationsObjects = BelriVel.eFiscali.SupplyVATOperations.Objects;
using Telematic = BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.BS;

#endregion

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Descrizione di riepilogo per C3FileCommunicationBS.
	/// </summary>
	public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
	{
		#region General methods

		/// <summary>
		/// Builds the select over C3BalanceCustSupplRows, inner-joined to CustomerSupplier. It
		/// keeps rows of the same company and customer/supplier type with a lower VAT year and the
		/// same grouping code as the item. Rows must also belong either to the item's own
		/// customer/supplier code or to a customer/supplier whose grouping code equals
		/// custSuppGroupingCode.
		/// </summary>
		private SelectStatementDescriptor GetFindBalanceByGroupingCodeStatement(VATCodeBalance item, string custSuppGroupingCode)
		{
			// Only the Definition of each created business object is kept; it supplies the table
			// and field descriptors used below, and no transaction is passed.
			var C3BalanceCustSuppl = Factory.CreateInstance<C3BalanceCustSupplBS>(this.ConnectionInstance, (GenericTransaction) null, new object[] { this.ConnectionInstance, this.InfoSystemInstance }).Definition;

			var customerSupplier = Factory.CreateInstance<CustomerSupplierBS>(this.ConnectionInstance, (GenericTransaction) null, new object[] { this.ConnectionInstance, this.InfoSystemInstance }).Definition;

			SelectStatementDescriptor select = null;

			#region SQLBuilder

			select = new SelectStatementDescriptor();

			select.FromListDescriptor.AddElementDescriptor(C3BalanceCustSuppl.C3BalanceCustSupplRows);

			// The two field arrays are paired by position, so VATYear joins VATYear and so on;
			// adding or reordering a field must be done in both arrays together.
			select.FromListDescriptor.AddElementDescriptor(
				Framework.SqlDom.RelationsType.Inner,
				customerSupplier.CustomerSupplier,
				C3BalanceCustSuppl.C3BalanceCustSupplRows,
				new IBaseField[] {
					customerSupplier.CustomerSupplier_VATYear,
					customerSupplier.CustomerSupplier_CompanyCode,
					customerSupplier.CustomerSupplier_SourceApplType,
					customerSupplier.CustomerSupplier_CustSupplType,
					customerSupplier.CustomerSupplier_CustSupplCode
				},
				new IBaseField[] {
					C3BalanceCustSuppl.C3BalanceCustSupplRows_VATYear,
					C3BalanceCustSuppl.C3BalanceCustSupplRows_CompanyCode,
					C3BalanceCustSuppl.C3BalanceCustSupplRows_SourceApplType,
					C3BalanceCustSuppl.C3BalanceCustSupplRows_CustSupplType,
					C3BalanceCustSuppl.C3BalanceCustSupplRows_CustSupplCode
				}
			);

			// The aliases "Date" and "Number" are the column names FindBalancePreviousYear reads
			// back, so they must change together.
			select.SelectListDescriptor.AddFieldDescriptor(C3BalanceCustSuppl.C3BalanceCustSupplRows_OperationDate, "Date");
			select.SelectListDescriptor.AddFieldDescriptor(C3BalanceCustSuppl.C3BalanceCustSupplRows_DocumentNumber, "Number");

			// An item with no receipt/payment type matches only rows with None. Any other item
			// value matches every row whose type is not None, not only rows of the same type.
			if (item.ReceiptPaymentType == BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType.None)
				select.ClausesList.AddCompareToValue (
					Framework.SqlDom.BinaryLogicalOperators.None,
					C3BalanceCustSuppl.C3BalanceCustSupplRows,
					C3BalanceCustSuppl.C3BalanceCustSupplRows_ReceiptPaymentType,
					Framework.SqlDom.CompareOperators.EqualTo,
					BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType.None);
			else
				select.ClausesList.AddCompareToValue (
					Framework.SqlDom.BinaryLogicalOperators.None,
					C3BalanceCustSuppl.C3BalanceCustSupplRows,
					C3BalanceCustSuppl.C3BalanceCustSupplRows_ReceiptPaymentType,
					Framework.SqlDom.CompareOperators.NotEqualTo,
					BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType.None);

			// This first And clause follows the receipt/payment clause, which opens the list with
			// BinaryLogicalOperators.None. Minor restricts the search to years before the item's
			// year, so balances of the current year are never returned.
			select.ClausesList.AddCompareToValue (
				Framework.SqlDom.BinaryLogicalOperators.And,
				C3BalanceCustSuppl.C3BalanceCustSupplRows,
				C3BalanceCustSuppl.C3BalanceCustSupplRows_VATYear,
				Framework.SqlDom.CompareOperators.Minor,
				item.VATYear);

			select.ClausesList.AddCompareToValue (
				Framework.SqlDom.BinaryLogicalOperators.And,
				C3BalanceCustSuppl.C3BalanceCustSupplRows,
				C3BalanceCustSuppl.C3BalanceCustSupplRows_CompanyCode,
				Framework.SqlDom.CompareOperators.EqualTo,
				item.CompanyCode);

			select.ClausesList.AddCompareToValue (
				Framework.SqlDom.BinaryLogicalOperators.And,
				C3BalanceCustSuppl.C3BalanceCustSupplRows,
				C3BalanceCustSuppl.C3BalanceCustSupplRows_CustSupplType,
				Framework.SqlDom.CompareOperators.EqualTo,
				item.CustSupplType);

			select.ClausesList.AddCompareToValue (
				Framework.SqlDom.BinaryLogicalOperators.And,
				C3BalanceCustSuppl.C3BalanceCustSupplRows,
				C3BalanceCustSuppl.C3BalanceCustSupplRows_GroupingCode,
				Framework.SqlDom.CompareOperators.EqualTo,
				item.GroupingCode);

			// These two clauses are combined below as one group. A row of a different
			// customer/supplier still matches when that customer/supplier carries the requested
			// grouping code.
			var clause1 = new Framework.SqlDom.CompareToValueClause(
				C3BalanceCustSuppl.C3BalanceCustSupplRows,
				C3BalanceCustSuppl.C3BalanceCustSupplRows_CustSupplCode,
				Framework.SqlDom.CompareOperators.EqualTo,
				item.CustSupplCode);

			var clause2 = new Framework.SqlDom.CompareToValueClause(
				customerSupplier.CustomerSupplier,
				customerSupplier.CustomerSupplier_GroupingCode,
				Framework.SqlDom.CompareOperators.EqualTo,
				custSuppGroupingCode);

			select.ClausesList.AddCompositionClause(
				Framework.SqlDom.BinaryLogicalOperators.And,
				clause1,
				Framework.SqlDom.BinaryLogicalOperators.Or,
				clause2);

			#endregion

			return select;
		}

		/// <summary>
		/// Returns true when a balance from an earlier year is found for the item. The outputs are
		/// filled with the document number and operation date that were found, or only the date
		/// when just a year-end date can be derived.
		/// </summary>
		private bool FindBalancePreviousYear(VATCodeBalance item, string custSuppGroupingCode, out string documentNumber, out AlrilixDate operationDate)
		{
			// Outputs are set first so every return path, including false, leaves them defined.
			documentNumber = null;
			operationDate = AlrilixDate.Null;

			// The query runs only for a non-empty grouping code that differs from the literal
			// "<alrilix>"; otherwise control goes straight to the variation note check.
			if (!string.IsNullOrEmpty(item.GroupingCode) && !item.GroupingCode.Equals("<alrilix>"))
			{
				var select = this.GetFindBalanceByGroupingCodeStatement(item, custSuppGroupingCode);

				var tblFindPreviousBalance = new AlrilixDataTable();

				#region AlrilixDataUtilities fill datatable

				AlrilixDataUtilities.FillDataTable(select,
					this.ConnectionInstance,
					this.InfoSystemInstance,
					this.TransactionInstance,
					tblFindPreviousBalance);

				#endregion

				// A single match gives an exact reference: both the document number and the date
				// come from that row.
				if (tblFindPreviousBalance.Rows.Count == 1)
				{
					documentNumber = (string) tblFindPreviousBalance.Rows[0]["Number"];
					operationDate = new AlrilixDate(tblFindPreviousBalance.Rows[0]["Date"]);

					return true;
				}

				// Several matches leave documentNumber null and set the date to 31 December of the
				// year before this.VATYear, not item.VATYear. For example, VATYear 2024 gives
				// 2023-12-31.
				if (tblFindPreviousBalance.Rows.Count > 1)
				{
					operationDate = new AlrilixDate((short)((int)this.VATYear - 1), 12, 31);
					return true;
				}
			}

			// Reached when the query was skipped or returned no rows. The date becomes 31 December
			// of the reference year even when the result is false. For example, with VATYear 2024,
			// a reference date of 2023-05-10 gives 2023-12-31 and true, while a 2024 reference
			// date gives 2024-12-31 and false.
			AlrilixDate variationNoteRefDate = item.VariationNoteRefDate;
			if (!variationNoteRefDate.IsNull)
			{
				operationDate = new AlrilixDate((short)item.VariationNoteRefDate.Year, 12, 31);
				return item.VariationNoteRefDate.Year < this.VATYear;
			}

			return false;
		}

		/// <summary>
		/// Fills the NFC row from the subject. Physical persons get names, birth data and
		/// ForeignStateCode; other subjects get company name, city, address and ForeignStateCode2.
		/// Text values are passed through NormalizeFieldValueSize with the matching column length
		/// of Definition.
		/// </summary>
		private void UpdateNFCCustomerData(C3CodeItemsSubject vatCodeItemsCustomer, SupplyVATOperationsObjects.C3FileDataNFCRows nfcRow)
		{
			Framework.BusinessObjects.BaseBusinessKey keyNation = null;

			if(vatCodeItemsCustomer.Subject.PhysicalPerson.IsTrue)
			{
				nfcRow.FamilyName			= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.FamilyName, Definition.C3FileDataNFCRows_FamilyName.Length);
				nfcRow.FirstName			= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.FirstName,  Definition.C3FileDataNFCRows_FirstName.Length);
				nfcRow.BirthDate			= vatCodeItemsCustomer.Subject.BirthDate;			
				nfcRow.BirthCity			= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.BirthCity,		Definition.C3FileDataNFCRows_BirthCity.Length);	
				nfcRow.BirthProvince		= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.BirthProvince,	Definition.C3FileDataNFCRows_BirthProvince.Length);
			
				// Runs after BirthCity and BirthProvince are set so it can overwrite them. When
				// the birth ISO code resolves to a nation whose CountryArea is not None, the
				// nation name replaces the city and the province becomes "EE".
				if (!string.IsNullOrEmpty(vatCodeItemsCustomer.Subject.BirthISOCode))
				{
					keyNation = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.BirthISOCode);

					if(keyNation != null)
					{
						// Read loads the nation into NationBS; CurrentKey and CountryArea are
						// checked next, before any of its values are used.
						NationBS.Read(keyNation);

						if(NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.None)
						{
							nfcRow.BirthCity	= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(NationBS.NationName, Definition.C3FileDataNFCRows_BirthCity.Length);	
							nfcRow.BirthProvince = "EE";
						}
					}
				}
				
				// Physical persons try the fiscal address ISO code, then ISOCode, then the
				// residence ISO code. The search moves on only when the key or the ISO code is
				// null. A nation that is found but has CountryArea None stops the search and
				// leaves ForeignStateCode unset.
				keyNation = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.FiscalAddressISOCode);
				
				if(keyNation != null && vatCodeItemsCustomer.Subject.FiscalAddressISOCode != null)
				{
					NationBS.Read(keyNation);

					if(NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.None)
						nfcRow.ForeignStateCode					= NationBS.NationCode;
				}
				else
				{
					///Ogni cliente può avere un codice ISO diverso per ogni indirizzo
					keyNation = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ISOCode);
			
					if(keyNation != null && vatCodeItemsCustomer.Subject.ISOCode != null)
					{
						NationBS.Read(keyNation);

						if(NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.None)
							nfcRow.ForeignStateCode					= NationBS.NationCode;
					}
					else
					{
						keyNation = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ResidenceISOCode);

						if(keyNation != null && vatCodeItemsCustomer.Subject.ResidenceISOCode != null)
						{
							NationBS.Read(keyNation);

							if(NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.None)
								nfcRow.ForeignStateCode					= NationBS.NationCode;
						}
					}
				}
			}
			else
			{			
				// Non-physical subjects search in the reverse order: residence ISO code, then
				// ISOCode, then fiscal address ISO code. The same rule applies: a found nation
				// with CountryArea None ends the search without setting ForeignStateCode2.
				nfcRow.CompanyName				= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.CompanyName,	Definition.C3FileDataNFCRows_CompanyName.Length);	
				nfcRow.FiscalAddressCity		= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.City,			Definition.C3FileDataNFCRows_FiscalAddressCity.Length);		

				keyNation = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ResidenceISOCode);
				
				if(keyNation != null && vatCodeItemsCustomer.Subject.ResidenceISOCode != null)
				{
					NationBS.Read(keyNation);

					if(NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.None)
						nfcRow.ForeignStateCode2					= NationBS.NationCode;
				}
				else
				{
					///Ogni cliente può avere un codice ISO diverso per ogni indirizzo
					keyNation = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.ISOCode);

					if(keyNation != null && vatCodeItemsCustomer.Subject.ISOCode != null)
					{
						NationBS.Read(keyNation);

						if(NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.None)
							nfcRow.ForeignStateCode2					= NationBS.NationCode;
					}
					else
					{
						keyNation = NationBS.GetNationKeyFromISO(vatCodeItemsCustomer.Subject.FiscalAddressISOCode);

						if(keyNation != null && vatCodeItemsCustomer.Subject.FiscalAddressISOCode != null)
						{
							NationBS.Read(keyNation);

							if(NationBS.CurrentKey != null && NationBS.CountryArea != BelriVel.eFiscali.SharedObjects.Enumerations.CountryArea.None)
								nfcRow.ForeignStateCode2					= NationBS.NationCode;
						}
					}
				}

				nfcRow.FiscalAddress			= Telematic.TelematicFileGenerator.NormalizeFieldValueSize(vatCodeItemsCustomer.Subject.Address,		Definition.C3FileDataNFCRows_FiscalAddress.Length);	
			}
		}
		#endregion
	}
}
