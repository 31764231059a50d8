/*
 * Accumulates VAT attachment rows into keyed VAT code balances and, for customer/supplier lists,
 * keyed accounting reason counters, while keeping running taxable and VAT totals for the whole
 * balance. Each row arrives through one of two AddVatRow overloads: one reads columns from a data
 * reader by alias, the other reads business objects, and both follow the same steps. A row is
 * first filtered by its value operation and, for Black_list communications, by operation type. A
 * candidate VATCodeBalance is then filled and given a period by SetPeriod. It is merged into the
 * collection by its key before the row is added to it and the totals move. The period logic reads
 * VATYear, Month, Quarter and Periodicity, so those must be set before rows are added; Clear
 * resets the identifying fields, totals and both collections.
 */
using System;
using System.Data.SqlTypes;
using DataProvider = BelriVel.Framework.DataProvider;

using SharedObject = BelriVel.eFiscali.SharedObjects;
using ObjectsLibrary = BelriVel.eFiscali.ObjectsLibrary;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	// inside the namespace: the namespace BelriVel.Framework would hide it
	using Framework = BelriVel.Framework.BaseTypes;
	/// <summary>
	/// One aggregation result: identifying fields, running totals and the two keyed collections
	/// that AddVatRow fills.
	/// </summary>
	public class VATBalance
	{
		
		/// <summary>
		/// Reporting year; SetPeriod compares a variation-note reference year against it to pick
		/// PreviousYear, and the BS path passes it to IsMultiCommunication.
		/// </summary>
		private Framework.AlrilixInt vatYear;
		/// <summary>
		/// Running taxable total over every accepted row; it starts at zero so the first add needs
		/// no special case, and Clear puts it back to zero.
		/// </summary>
		private Framework.AlrilixDecimal vatTaxable = (Framework.AlrilixDecimal)0;
		/// <summary>
		/// Running VAT total, kept in step with vatTaxable: both move by the same row's amounts
		/// with the same sign.
		/// </summary>
		private Framework.AlrilixDecimal vatAmount = (Framework.AlrilixDecimal)0;
		
		/// <summary>
		/// Reporting month; with monthly periodicity SetPeriod compares it, cast to int, to the
		/// month of the variation-note reference date.
		/// </summary>
		private SharedObject.Enumerations.GenericMonth month;
		/// <summary>
		/// Reporting quarter; with quarterly periodicity SetPeriod turns it into a first and last
		/// month through Period.GetRangeQuarter.
		/// </summary>
		private SharedObject.Enumerations.GenericQuarter quarter;
		/// <summary>
		/// This field and the ones through locationCode are not read by the aggregation methods,
		/// which take company, party and location from each row; only the properties and Clear
		/// touch them.
		/// </summary>
		private string companyCode;
		private SharedObject.Enumerations.SourceApplType sourceApplType;
		private SharedObject.Enumerations.CustSupplType custSupplType;
		private string custSupplCode;
		private string locationCode;
		/// <summary>
		/// Chooses between the month and quarter comparisons in SetPeriod; any other value assigns
		/// no Black_list period for a reference date in the reporting year or later.
		/// </summary>
		private VATBalancePeriodicity periodicity;
		/// <summary>
		/// Selects the communication being built; it decides row filtering, how dates and parties
		/// are filled, how the period is set and whether accounting counters run.
		/// </summary>
		private ElectronicSupplyType electronicSupplyType;
		/// <summary>
		/// Copied onto each VATCodeBalance only when it is first added; balances already in the
		/// collection keep the value they got then.
		/// </summary>
		private bool cacheVatRows;

		/// <summary>
		/// Keyed balances built by AddVATCodeBalance; created once in the constructor and exposed
		/// through a get-only property, so callers share this instance.
		/// </summary>
		private VATCodeBalances vatCodeBalances;
		/// <summary>
		/// Keyed counters moved by AddAccountingRow, which runs only for Elenchi_clienti_fornitori.
		/// </summary>
		private AccountingRsnCounters accountingRsnCounters;

		/// <summary>
		/// Creates both collections up front; no other code assigns these fields, so the Add
		/// methods and Clear always find them present.
		/// </summary>
		public VATBalance()
		{
			vatCodeBalances = new VATCodeBalances();
			accountingRsnCounters = new AccountingRsnCounters();
		}

		public ElectronicSupplyType ElectronicSupplyType
		{
			get
			{
				return electronicSupplyType;
			}
			set
			{
				electronicSupplyType = value;
			}
		}

		public Framework.AlrilixInt VATYear
		{
			get
			{
				return vatYear;
			}
			set
			{
				vatYear = value;
			}
		}
		public SharedObject.Enumerations.GenericMonth Month
		{
			get
			{
				return month;
			}
			set
			{
				month = value;
			}
		}
		public SharedObject.Enumerations.GenericQuarter Quarter
		{
			get
			{
				return quarter;
			}
			set
			{
				quarter = value;
			}
		}
		public string CompanyCode
		{
			get
			{
				return companyCode;
			}
			set
			{
				companyCode = value;
			}
		}
		public SharedObject.Enumerations.SourceApplType SourceApplType
		{
			get
			{
				return sourceApplType;
			}
			set
			{
				sourceApplType = value;
			}
		}
		public SharedObject.Enumerations.CustSupplType CustSupplType
		{
			get
			{
				return custSupplType;
			}
			set
			{
				custSupplType = value;
			}
		}
		public string CustSupplCode
		{
			get
			{
				return custSupplCode;
			}
			set
			{
				custSupplCode = value;
			}
		}
		public string LocationCode
		{
			get
			{
				return locationCode;
			}
			set
			{
				locationCode = value;
			}
		}
		public Framework.AlrilixDecimal VATTaxable
		{
			get
			{
				return vatTaxable;
			}
			set
			{
				vatTaxable = value;
			}
		}
		public Framework.AlrilixDecimal VATAmount
		{
			get
			{
				return vatAmount;
			}
			set
			{
				vatAmount = value;
			}
		}

		/// <summary>
		/// Get-only: callers can read and modify the collection but cannot swap it for another
		/// instance.
		/// </summary>
		public VATCodeBalances VATCodeBalances
		{
			get
			{
				return vatCodeBalances;
			}
		}

		public AccountingRsnCounters AccountingRsnCounters
		{
			get
			{
				return accountingRsnCounters;
			}
		}

		public bool CacheVatRows
		{
			get
			{
				return cacheVatRows;
			}
			set
			{
				cacheVatRows = value;
			}
		}

		public VATBalancePeriodicity Periodicity
		{
			get
			{
				return periodicity;
			}
			set
			{
				periodicity = value;
			}
		}
		
		/// <summary>
		/// Reader-based entry point. The balance step runs first; for Elenchi_clienti_fornitori the
		/// counter step runs too and its result replaces the first, so the return value then
		/// reports only whether a counter moved. Example: ValueOperation NessunaOperazione makes
		/// the balance step return false, yet a row with DocCumulativeRow 1 and CounterOperation
		/// Incrementa still bumps a counter and the call returns true.
		/// </summary>
		public bool AddVatRow(DataProvider.AlrilixDataReader alrilixReader, CalculateBalanceParameters calculateBalanceParameters, ED.VATAttachmentRowED edVATAttachmentRow, ED.VATRegisterED edVATRegister, ED.AccountingRsnED edAccountingRsn, ED.CustomerSupplierED edCustomerSupplier)
		{
			bool inserted = false;

			inserted = this.AddVATCodeBalance(alrilixReader, calculateBalanceParameters, edVATAttachmentRow, edVATRegister, edAccountingRsn, edCustomerSupplier);

			if (this.ElectronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Elenchi_clienti_fornitori)
			{
				inserted = this.AddAccountingRow(alrilixReader, edVATAttachmentRow, edVATRegister, edAccountingRsn, edCustomerSupplier);
			}

			return inserted;
		}

		/// <summary>
		/// Counts a row against an accounting reason key. Only rows whose DocCumulativeRow column
		/// equals 1 and whose counter operation is not NessunaOperazione are counted; any other row
		/// returns false and leaves the counters unchanged.
		/// </summary>
		private bool AddAccountingRow(DataProvider.AlrilixDataReader alrilixReader, ED.VATAttachmentRowED edVATAttachmentRow, ED.VATRegisterED edVATRegister, ED.AccountingRsnED edAccountingRsn, ED.CustomerSupplierED edCustomerSupplier)
		{
			bool inserted = false;
			// The counter operation is read from the accounting reason columns that sit in the
			// same reader row as the attachment row.
			CounterOperation counterOperation = (CounterOperation)(int)(Framework.AlrilixInt)alrilixReader["AccountingRsn_" + edAccountingRsn.AccountingRsn_CounterOperation.Alias];

			if ((Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_DocCumulativeRow.Alias] == 1
				&& counterOperation != CounterOperation.NessunaOperazione)
			{
				AccountingRsnCounter.AccountingRsnCounterKeyFields accountingRsnCounterKey = new AccountingRsnCounter.AccountingRsnCounterKeyFields();

				// The key spans company, year, location, source application, party type and code,
				// company group, model and reason, plus the row type set below; rows differing in
				// any of these get separate counters. The party here is the row's own
				// CustSupplType and CustSupplCode, not the BL party used for balances.
				accountingRsnCounterKey.CompanyCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyCode.Alias];
				accountingRsnCounterKey.VATYear = (Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATYear.Alias];
				accountingRsnCounterKey.LocationCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_LocationCode.Alias];
				accountingRsnCounterKey.SourceApplType = (SharedObject.Enumerations.SourceApplType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias];
				accountingRsnCounterKey.CustSupplType = (SharedObject.Enumerations.CustSupplType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias];
				accountingRsnCounterKey.CustSupplCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias];
				accountingRsnCounterKey.CompanyGroupCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyGroupCode.Alias];
				accountingRsnCounterKey.ModelCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ModelCode.Alias];
				accountingRsnCounterKey.ReasonCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ReasonCode.Alias];

				// Rows flagged as previous-years changes are counted apart from current-year rows
				// with the same key fields.
				if ((Framework.AlrilixBool)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_PreviousYearsChange.Alias] == false)
				{
					accountingRsnCounterKey.RowType = RowType.Anno_Corrente;
				}
				else
				{
					accountingRsnCounterKey.RowType = RowType.Var_Anni_Prec;
				}

				AccountingRsnCounter accountingRsnCounter;

				// Get-or-create: the first row for a key adds a new counter, and later rows reuse
				// the stored one so their changes accumulate.
				if (!this.accountingRsnCounters.Exist(accountingRsnCounterKey))
				{
					accountingRsnCounter = new AccountingRsnCounter();
					accountingRsnCounter.KeyFields = accountingRsnCounterKey;

					this.accountingRsnCounters.Add(accountingRsnCounter);
				}
				else
				{
					accountingRsnCounter = this.accountingRsnCounters[accountingRsnCounterKey];
				}

				// Incrementa adds one; every other operation that passed the filter subtracts one.
				// Example: one Incrementa row and one row with another operation under the same
				// key leave Number where it started.
				if (counterOperation == CounterOperation.Incrementa)
				{
					accountingRsnCounter.Number = accountingRsnCounter.Number + 1;
				}
				else // SottraiUno
				{
					accountingRsnCounter.Number = accountingRsnCounter.Number - 1;					
				}

				inserted = true;
			}

			return inserted;
		}

		/// <summary>
		/// Builds a candidate balance from the reader row, merges it into vatCodeBalances by key
		/// and updates the totals. Returns false with no change when the value operation is
		/// NessunaOperazione, or when a Black_list run has a parameter operation type other than
		/// Beni or Servizi; otherwise returns true.
		/// </summary>
		private bool AddVATCodeBalance(DataProvider.AlrilixDataReader alrilixReader, CalculateBalanceParameters calculateBalanceParameters, ED.VATAttachmentRowED edVATAttachmentRow, ED.VATRegisterED edVATRegister, ED.AccountingRsnED edAccountingRsn, ED.CustomerSupplierED edCustomerSupplier)
		{
			ValueOperation valueOperation = (ValueOperation)(int)(Framework.AlrilixInt)alrilixReader["AccountingRsn_" + edAccountingRsn.AccountingRsn_ValueOperation.Alias];

			if (valueOperation == ValueOperation.NessunaOperazione)
			{
				return false;
			}

			// controllo se E.S. e comunicazione elenchi intraUE allora considero 
			//  documenti con codice operazione definito a Beni o Servizi
			if (this.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list
				&& calculateBalanceParameters.OperationType != OperationType.Beni
				&& calculateBalanceParameters.OperationType != OperationType.Servizi)
			{
				return false;
			}

			// The candidate is filled in full even when a matching balance already exists, because
			// the key is only known once CreateKey runs on it.
			VATCodeBalance vatCodeBalance = new VATCodeBalance();

			vatCodeBalance.CompanyCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyCode.Alias];
			vatCodeBalance.VATYear = (Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATYear.Alias];
			vatCodeBalance.LocationCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_LocationCode.Alias];
			vatCodeBalance.SourceApplType = (SharedObject.Enumerations.SourceApplType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SourceApplType.Alias];

			vatCodeBalance.DocCumulative = (Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_DocCumulative.Alias];
			vatCodeBalance.VATRegisterId = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATRegisterId.Alias];
			vatCodeBalance.ReceiptPaymentType = (SharedObject.Enumerations.ReceiptPaymentType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ReceiptPaymentType.Alias];

			// In this path the operation type comes from the run parameters, not from the row.
			vatCodeBalance.OperationType = calculateBalanceParameters.OperationType;
				
			// Variation-note fields are copied for every communication type; SetPeriod still reads
			// the reference date from the reader, not from this property.
			vatCodeBalance.VariationNoteRefDate = ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date;
			vatCodeBalance.DocumentNumber = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_DocumentNumber.Alias];	
			vatCodeBalance.VariationNote = (Framework.AlrilixBool)alrilixReader["AccountingRsn_" + edAccountingRsn.AccountingRsn_VariationNote.Alias];

			// The Spesometro global flag together with Comunicazione_3000_euro fills the detailed
			// document fields; every other case takes grouping, subject and payment data from the
			// row and blanks the document fields.
			if (eFiscali.Environment.GlobalParam.Instance.Spesometro
				&& this.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)
			{
				// With transport date type UltimoGiornoPrecedenteAlTrasporto the later of VAT date
				// and recording date wins; otherwise the recording date is used as is. Example:
				// recording on day 10 and VAT date on day 5 of the same month gives day 10 here.
				if (calculateBalanceParameters.TransportDateType == SharedObject.Enumerations.TransportDateType.UltimoGiornoPrecedenteAlTrasporto)
				{
					vatCodeBalance.OperationDate = ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATDate.Alias]).Date > ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date
						? ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATDate.Alias]).Date
						: ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date;
				}
				else
				{
					vatCodeBalance.OperationDate = ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date;
				}

				vatCodeBalance.C3UsageType = (C3UsageType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_C3UsageType.Alias];
				
				// In this branch grouping, subject type and payment type are set to fixed values
				// rather than read from the row.
				vatCodeBalance.GroupingCode = null;
				vatCodeBalance.VATSubjectType = VATSubjectType.Non_definito;
				vatCodeBalance.PaymentType = PaymentType.Importo_non_frazionato;

				vatCodeBalance.DocumentDate = ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_DocumentDate.Alias]).Date;
				
				vatCodeBalance.SummaryDoc = (Framework.AlrilixBool)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SummaryDoc.Alias];
				// SummaryDocNumber is set to 0 in both branches of both paths.
				vatCodeBalance.SummaryDocNumber = 0;
				vatCodeBalance.RentType = (SupplyVATOperations.Enumerations.RentType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RentType.Alias];
				
				// SelfInvoiceType 0 defers to the accounting reason's SelfInvoice flag, 2 forces
				// false, and any other value forces true.
				if ((int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SelfInvoiceType.Alias] == 0)
				{
					vatCodeBalance.SelfInvoice = (Framework.AlrilixBool)alrilixReader["AccountingRsn_" + edAccountingRsn.AccountingRsn_SelfInvoice.Alias];
				}
				else if ((int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_SelfInvoiceType.Alias] == 2)
				{
					vatCodeBalance.SelfInvoice = false;
				}
				else
				{
					vatCodeBalance.SelfInvoice = true;
				}

				// ReverseChargeType follows the same three-way rule: 0 takes the accounting reason
				// flag, 2 forces false, any other value forces true.
				if ((int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ReverseChargeType.Alias] == 0)
				{
					vatCodeBalance.ReverseCharge = (Framework.AlrilixBool)alrilixReader["AccountingRsn_" + edAccountingRsn.AccountingRsn_ReverseCharge.Alias];
				}
				else if ((int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_ReverseChargeType.Alias] == 2)
				{
					vatCodeBalance.ReverseCharge = false;
				}
				else
				{
					vatCodeBalance.ReverseCharge = true;
				}

				vatCodeBalance.TourismDoc = (Framework.AlrilixBool)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_TourismDoc.Alias];
			}
			else
			{
				// Outside the Spesometro 3000 branch the earlier of recording date and VAT date is
				// taken. With recording on day 10 and VAT date on day 5 this gives day 5; equal
				// dates give that same day.
				vatCodeBalance.OperationDate = ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date < ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATDate.Alias]).Date
					? ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date
					: ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATDate.Alias]).Date;
				vatCodeBalance.C3UsageType = (C3UsageType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_C3UsageType.Alias];
				
				vatCodeBalance.GroupingCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_GroupingCode.Alias];
				vatCodeBalance.VATSubjectType = (VATSubjectType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATSubjectType.Alias];
				vatCodeBalance.PaymentType = (PaymentType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_PaymentType.Alias];
				
				// Document date, summary, self-invoice, reverse-charge and tourism fields are
				// reset here, so only the Spesometro 3000 branch sets them from the row.
				vatCodeBalance.DocumentDate = null;
				vatCodeBalance.SummaryDoc = false;
				vatCodeBalance.SummaryDocNumber = 0;
				vatCodeBalance.SelfInvoice = false;
				vatCodeBalance.ReverseCharge = false;
				vatCodeBalance.TourismDoc = false;
			}

			// Stored on the balance so each balance carries the communication type it was built
			// for.
			vatCodeBalance.ElectronicSupplyType = this.ElectronicSupplyType;

			// Comunicazione_3000_euro for any VAT year other than 2010 uses the row's own party.
			// All other cases prefer the BL party when its code is non-empty and its type column
			// is not null, and otherwise fall back to the row's party.
			if (this.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro
				&& (Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATYear.Alias] != 2010)
			{
				vatCodeBalance.CustSupplType = (SharedObject.Enumerations.CustSupplType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias];
				vatCodeBalance.CustSupplCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias];
			}
			else
			{
				if (!String.IsNullOrEmpty((String)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplCode.Alias])
					&& alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplType.Alias] != null)
				{
					vatCodeBalance.CustSupplType = (SharedObject.Enumerations.CustSupplType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplType.Alias];
					vatCodeBalance.CustSupplCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_BLCustSupplCode.Alias];
				}
				else
				{
					vatCodeBalance.CustSupplType = (SharedObject.Enumerations.CustSupplType)(int)(Framework.AlrilixInt)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias];
					vatCodeBalance.CustSupplCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias];
				}
			}
				
			vatCodeBalance.VATCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATCode.Alias];
			vatCodeBalance.CompanyGroupCode = (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CompanyGroupCode.Alias];

			// Runs before the key is made so the period is set on the candidate; if it throws,
			// nothing has been added and the totals are unchanged.
			this.SetPeriod(alrilixReader, vatCodeBalance, edVATAttachmentRow, edVATRegister, edAccountingRsn, edCustomerSupplier);

			// For Black_list the operation type is written again from the parameters just before
			// the key is created.
			if (this.electronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_Black_list)
			{
				vatCodeBalance.OperationType = calculateBalanceParameters.OperationType;
			}

			// Rows whose candidates produce equal keys share one stored balance.
			VATCodeBalanceKey vatCodeBalanceKey = vatCodeBalance.CreateKey();

			// Only a newly added balance gets the caching flag; when the key already exists, the
			// candidate is dropped and the stored balance receives the row instead.
			if (!this.vatCodeBalances.Exist(vatCodeBalanceKey))
			{
				vatCodeBalance.ActiveVatRowCaching = this.cacheVatRows;
				this.vatCodeBalances.Add(vatCodeBalance, vatCodeBalanceKey);
			}
			else
			{
				vatCodeBalance = (VATCodeBalance)this.vatCodeBalances[vatCodeBalanceKey];
			}
			
			// The chosen balance receives the whole reader row together with the value operation.
			vatCodeBalance.AddVATRow(alrilixReader, valueOperation, edVATAttachmentRow, edVATRegister, edAccountingRsn, edCustomerSupplier);

			// Incrementa adds the row's taxable and VAT amounts; any other operation that got this
			// far subtracts them. Example: a 100/22 row with Incrementa and a 40/8.8 row with
			// another operation leave totals of 60 and 13.2.
			if (valueOperation == ValueOperation.Incrementa)
			{
				this.vatTaxable = this.vatTaxable + (Framework.AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATTaxable.Alias];
				this.vatAmount = this.vatAmount + (Framework.AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATAmount.Alias];
			}
			else
			{
				this.vatTaxable = this.vatTaxable - (Framework.AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATTaxable.Alias];
				this.vatAmount = this.vatAmount - (Framework.AlrilixDecimal)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VATAmount.Alias];
			}

			return true;
		}
		/// <summary>
		/// Business-object entry point with the same shape as the reader overload. For
		/// Elenchi_clienti_fornitori the counter step's result replaces the balance step's result,
		/// and the counter operation comes from the accounting reason object.
		/// </summary>
		public bool AddVatRow(BS.VATAttachmentRowBS vatAttachmentRowBS, BS.AccountingRsnBS accountingRsnBS, BLCountryCommunicationBS blCountryCommunicationBS, CalculateBalanceParameters calculateBalanceParameters)
		{
			bool inserted = false;

			inserted = this.AddVATCodeBalance(vatAttachmentRowBS, accountingRsnBS, blCountryCommunicationBS, calculateBalanceParameters);

			if (this.ElectronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Elenchi_clienti_fornitori)
			{
				inserted = this.AddAccountingRow(vatAttachmentRowBS, accountingRsnBS.CounterOperation);
			}

			return inserted;
		}
		/// <summary>
		/// Same flow as the reader version, reading properties instead of columns. It differs in
		/// three ways. The Black_list filter and the operation type use the row's OperationType
		/// rather than the parameters. C3UsageType is fixed to Normale in the Spesometro branch.
		/// SetPeriod receives the BL communication object.
		/// </summary>
		private bool AddVATCodeBalance(BS.VATAttachmentRowBS vatAttachmentRowBS, BS.AccountingRsnBS accountingRsnBS, BLCountryCommunicationBS blCountryCommunicationBS, CalculateBalanceParameters calculateBalanceParameters)
		{
			ValueOperation valueOperation = accountingRsnBS.ValueOperation;

			if (valueOperation == ValueOperation.NessunaOperazione)
			{
				return false;
			}

			// controllo se E.S. e comunicazione elenchi intraUE allora considero 
			//  documenti con codice operazione definito a Beni o Servizi
			if (this.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list
				&& vatAttachmentRowBS.OperationType != OperationType.Beni
				&& vatAttachmentRowBS.OperationType != OperationType.Servizi)
			{
				return false;
			}

			VATCodeBalance vatCodeBalance = new VATCodeBalance();

			vatCodeBalance.CompanyCode = vatAttachmentRowBS.CompanyCode;
			vatCodeBalance.VATYear = vatAttachmentRowBS.VATYear;
			vatCodeBalance.LocationCode = vatAttachmentRowBS.LocationCode;
			vatCodeBalance.SourceApplType = vatAttachmentRowBS.SourceApplType;
			
			vatCodeBalance.DocCumulative = vatAttachmentRowBS.DocCumulative;
			vatCodeBalance.VATRegisterId = vatAttachmentRowBS.VATRegisterId;
			vatCodeBalance.ReceiptPaymentType = vatAttachmentRowBS.ReceiptPaymentType;

			vatCodeBalance.OperationType = vatAttachmentRowBS.OperationType;
			vatCodeBalance.VariationNoteRefDate = vatAttachmentRowBS.VariationNoteRefDate;
			vatCodeBalance.DocumentNumber = vatAttachmentRowBS.DocumentNumber;
			vatCodeBalance.VariationNote = accountingRsnBS.VariationNote;

			if (eFiscali.Environment.GlobalParam.Instance.Spesometro
				&& this.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro)
			{
				if (calculateBalanceParameters.TransportDateType == SharedObject.Enumerations.TransportDateType.UltimoGiornoPrecedenteAlTrasporto)
				{
					// Later of VAT date and recording date under the transport rule, recording
					// date otherwise; the same choice as the reader path.
					vatCodeBalance.OperationDate =
						vatAttachmentRowBS.VATDate > vatAttachmentRowBS.RecordingDate
						? vatAttachmentRowBS.VATDate
						: vatAttachmentRowBS.RecordingDate;
				}
				else
				{
					vatCodeBalance.OperationDate = vatAttachmentRowBS.RecordingDate;
				}
				
				// Unlike the reader path, usage type is not read from the row in this branch.
				vatCodeBalance.C3UsageType = C3UsageType.Normale;
				vatCodeBalance.GroupingCode = null;
				vatCodeBalance.VATSubjectType = VATSubjectType.Non_definito;
				vatCodeBalance.PaymentType = PaymentType.Importo_non_frazionato;
					
				vatCodeBalance.DocumentDate = vatAttachmentRowBS.DocumentDate;
				vatCodeBalance.SummaryDoc = vatAttachmentRowBS.SummaryDoc;
				vatCodeBalance.SummaryDocNumber = 0;
				vatCodeBalance.RentType = vatAttachmentRowBS.RentType;
				
				// The enum's int value is tested for 0, which falls back to the accounting reason
				// flag; No forces false and any other value forces true.
				if ((int)vatAttachmentRowBS.SelfInvoiceType == 0)
				{
					vatCodeBalance.SelfInvoice = accountingRsnBS.SelfInvoice;
				}
				else if (vatAttachmentRowBS.SelfInvoiceType == SelfInvoiceType.No)
				{
					vatCodeBalance.SelfInvoice = false;
				}
				else
				{
					vatCodeBalance.SelfInvoice = true;
				}

				// Same three-way rule for reverse charge: 0 takes the accounting reason flag, No
				// forces false, anything else true.
				if ((int)vatAttachmentRowBS.ReverseChargeType == 0)
				{
					vatCodeBalance.ReverseCharge = accountingRsnBS.ReverseCharge;
				}
				else if (vatAttachmentRowBS.ReverseChargeType == ReverseChargeType.No)
				{
					vatCodeBalance.ReverseCharge = false;
				}
				else
				{
					vatCodeBalance.ReverseCharge = true;
				}

				vatCodeBalance.TourismDoc = vatAttachmentRowBS.TourismDoc;
			}
			else
			{
				// Earlier of recording date and VAT date outside the Spesometro 3000 branch, as in
				// the reader path.
				vatCodeBalance.OperationDate = vatAttachmentRowBS.RecordingDate < vatAttachmentRowBS.VATDate
					? vatAttachmentRowBS.RecordingDate
					: vatAttachmentRowBS.VATDate;
				
				vatCodeBalance.C3UsageType = vatAttachmentRowBS.C3UsageType;
				vatCodeBalance.GroupingCode = vatAttachmentRowBS.GroupingCode;
				vatCodeBalance.VATSubjectType = vatAttachmentRowBS.VATSubjectType;
				vatCodeBalance.PaymentType = vatAttachmentRowBS.PaymentType;

				vatCodeBalance.DocumentDate = null;
				vatCodeBalance.SummaryDoc = false;
				vatCodeBalance.SummaryDocNumber = 0;
				vatCodeBalance.SelfInvoice = false;
				vatCodeBalance.ReverseCharge = false;
				vatCodeBalance.TourismDoc = false;
			}

			vatCodeBalance.ElectronicSupplyType = this.ElectronicSupplyType;

			// Party choice matches the reader path; BLCustSupplType.Value is read only after the
			// null check, so a missing type falls back to the row's party.
			if (this.ElectronicSupplyType == ElectronicSupplyType.Comunicazione_3000_euro
				&& vatAttachmentRowBS.VATYear != 2010)
			{
				vatCodeBalance.CustSupplType = vatAttachmentRowBS.CustSupplType;
				vatCodeBalance.CustSupplCode = vatAttachmentRowBS.CustSupplCode;
			}
			else
			{
				if (!String.IsNullOrEmpty(vatAttachmentRowBS.BLCustSupplCode)
					&& vatAttachmentRowBS.BLCustSupplType != null)
				{
					vatCodeBalance.CustSupplType = vatAttachmentRowBS.BLCustSupplType.Value;
					vatCodeBalance.CustSupplCode = vatAttachmentRowBS.BLCustSupplCode;
				}
				else
				{
					vatCodeBalance.CustSupplType = vatAttachmentRowBS.CustSupplType;
					vatCodeBalance.CustSupplCode = vatAttachmentRowBS.CustSupplCode;
				}				
			}

			vatCodeBalance.VATCode = vatAttachmentRowBS.VATCode;
			vatCodeBalance.CompanyGroupCode = vatAttachmentRowBS.CompanyGroupCode;

			// The BL communication object is used only by the Black_list branch of SetPeriod.
			this.SetPeriod(vatAttachmentRowBS, vatCodeBalance, blCountryCommunicationBS);

			if (this.electronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_Black_list)
			{
				vatCodeBalance.OperationType = vatAttachmentRowBS.OperationType;
			}

			VATCodeBalanceKey vatCodeBalanceKey = vatCodeBalance.CreateKey();

			// Get-or-create by key, as in the reader path; the caching flag is set only on a newly
			// added balance.
			if (!this.vatCodeBalances.Exist(vatCodeBalanceKey))
			{
				vatCodeBalance.ActiveVatRowCaching = this.cacheVatRows;
				this.vatCodeBalances.Add(vatCodeBalance, vatCodeBalanceKey);
			}
			else
			{
				vatCodeBalance = (VATCodeBalance)this.vatCodeBalances[vatCodeBalanceKey];
			}

			vatCodeBalance.AddVATRow(vatAttachmentRowBS, valueOperation);
			
			// Totals move with the same sign rule as the reader path.
			if (valueOperation == ValueOperation.Incrementa)
			{
				this.vatTaxable = this.vatTaxable + vatAttachmentRowBS.VATTaxable;
				this.vatAmount = this.vatAmount + vatAttachmentRowBS.VATAmount;
			}
			else
			{
				this.vatTaxable = this.vatTaxable - vatAttachmentRowBS.VATTaxable;
				this.vatAmount = this.vatAmount - vatAttachmentRowBS.VATAmount;
			}

			return true;
		}

		/// <summary>
		/// Sets VATBalancePeriod on the candidate from the business objects.
		/// Elenchi_clienti_fornitori splits by the previous-years flag. Black_list consults the BL
		/// communication first, then the variation-note reference date. Any other type sets nothing
		/// here.
		/// </summary>
		private void SetPeriod(VATAttachmentRowBS vatAttachmentRowBS, VATCodeBalance vatCodeBalance, BLCountryCommunicationBS blCountryCommunicationBS)
		{
			if (this.ElectronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Elenchi_clienti_fornitori)
			{
				if (vatAttachmentRowBS.PreviousYearsChange == false)
				{
					vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentYear;
				}
				else
				{
					vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousYear;
				}
			}
			else if (this.ElectronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_Black_list)
			{
				// When IsMultiCommunication is true for this month, quarter and year, only the
				// accounting reason's variation-note flag decides: no note gives CurrentPeriod, a
				// note gives PreviousPeriod, and the reference date is not consulted.
				if (blCountryCommunicationBS.IsMultiCommunication(this.Month, this.Quarter, (int)this.VATYear))
				{
					if (!vatAttachmentRowBS.AccountingRsn_VariationNote)
					{
						vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
					}
					else
					{
						vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousPeriod;
					}
				}
				else
				{
					// Without a reference date the row belongs to the current period.
					if (vatAttachmentRowBS.VariationNoteRefDate.IsNull)
					{
						vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
					}
					else
					{
						// A reference year before VATYear gives PreviousYear, whatever the
						// periodicity.
						if ((Framework.AlrilixInt)vatAttachmentRowBS.VariationNoteRefDate.Year < this.VATYear)
						{
							vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousYear;
						}
						else if (this.Periodicity == VATBalancePeriodicity.Month)
						{			
							// Monthly: the same month is CurrentPeriod, an earlier month
							// PreviousPeriod, and a later month assigns nothing. Example: Month
							// cast to 5 with reference month 3 gives PreviousPeriod; reference
							// month 7 leaves the period as it was.
							if (vatAttachmentRowBS.VariationNoteRefDate.Month == (int)this.Month)
							{
								vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
							}
							else if (vatAttachmentRowBS.VariationNoteRefDate.Month < (int)this.Month)
							{
								vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousPeriod;
							}
						}
						else if (this.Periodicity == VATBalancePeriodicity.Quarter)
						{
							int firstMonth = 0;
							int lastMonth = 0;

							// If GetRangeQuarter returns false, nothing is assigned. Otherwise a
							// reference month from first to last month is CurrentPeriod and one
							// before the first month is PreviousPeriod. With a range of 4 to 6,
							// month 5 is current, month 2 is previous and month 9 assigns nothing.
							if (SharedObject.BS.Period.GetRangeQuarter(this.Quarter, out firstMonth, out lastMonth))
							{
								if (vatAttachmentRowBS.VariationNoteRefDate.Month >= firstMonth
									&& vatAttachmentRowBS.VariationNoteRefDate.Month <= lastMonth)
								{
									vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
								}
								else if (vatAttachmentRowBS.VariationNoteRefDate.Month < firstMonth)
								{
									vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousPeriod;
								}
							}
						}
					}

					// A period still NotAssigned here throws, with a message naming the reference
					// date, the recording number and date, and the party, so this row never
					// reaches any balance or total.
					if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.NotAssigned)
					{
						string errorMessage = "Non è stato possibile determinare il periodo per il saldo clienti/fornitori.";
						// controllo 98
						errorMessage = errorMessage + string.Format(" Controllare la data di riferimento note variazione [{0}]. La data non deve essere maggiore del periodo di presentazione della comunicazione.", vatAttachmentRowBS.VariationNoteRefDate);
						errorMessage = errorMessage + string.Format(" Registrazione n. [{0}] del [{1}]. Ind. Cli/For. [{2}] Codice Cli/For. [{3}]",
							vatAttachmentRowBS.RecordingNumber,
							vatAttachmentRowBS.RecordingDate,
							vatAttachmentRowBS.CustSupplType,
							vatAttachmentRowBS.CustSupplCode);

						throw new Exception(errorMessage);
					}
				}
			}
		}
		/// <summary>
		/// Reader version of the period rules. It follows the BS version, except that its
		/// Black_list branch has no IsMultiCommunication step, so the reference date always decides
		/// there.
		/// </summary>
		private void SetPeriod(DataProvider.AlrilixDataReader alrilixReader, VATCodeBalance vatCodeBalance, ED.VATAttachmentRowED edVATAttachmentRow, ED.VATRegisterED edVATRegister, ED.AccountingRsnED edAccountingRsn, ED.CustomerSupplierED edCustomerSupplier)
		{
			if (this.ElectronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Elenchi_clienti_fornitori)
			{
				// The previous-years flag picks PreviousYear; otherwise the period is CurrentYear.
				if ((Framework.AlrilixBool)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_PreviousYearsChange.Alias] == false)
				{
					vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentYear;
				}
				else
				{
					vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousYear;
				}
			}
			else if (this.ElectronicSupplyType == SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_Black_list)
			{
				// A reference date equal to the one converted from a null string counts as missing
				// and gives CurrentPeriod.
				if (((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date == (Framework.AlrilixDate)(string)null)
				{
					vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
				}
				else
				{
					// Same year, month and quarter rules as the BS version, reading the date
					// column again at each test.
					if (((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date.Year < this.VATYear)
					{
						vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousYear;
					}
					else if (this.Periodicity == VATBalancePeriodicity.Month)
					{
						if (((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date.Month == (int)this.Month)
						{
							vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
						}
						else if (((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date.Month < (int)this.Month)
						{
							vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousPeriod;
						}
					}
					else if (this.Periodicity == VATBalancePeriodicity.Quarter)
					{
						int firstMonth = 0;
						int lastMonth = 0;
					
						if (SharedObject.BS.Period.GetRangeQuarter(this.Quarter, out firstMonth, out lastMonth))
						{
							if (((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date.Month >= firstMonth
								&& ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date.Month <= lastMonth)
							{
								vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
							}
							else if (((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date.Month < firstMonth)
							{
								vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousPeriod;
							}
						}
					}
				}

				// Throws when no period was set, naming the reference date, recording number and
				// date, and party type and code, before the row reaches any balance.
				if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.NotAssigned)
				{
					string errorMessage = "Non è stato possibile determinare il periodo per il saldo clienti/fornitori.";
					// controllo 98
					errorMessage = errorMessage + string.Format(" Controllare la data di riferimento note variazione [{0}]. La data non deve essere maggiore del periodo di presentazione della comunicazione.", ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_VariationNoteRefDate.Alias]).Date);
					errorMessage = errorMessage + string.Format(" Registrazione n. [{0}] del [{1}]. Ind. Cli/For. [{2}] Codice Cli/For. [{3}]"
						, (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingNumber.Alias]
						, ((Framework.AlrilixDateTime)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_RecordingDate.Alias]).Date
						, alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplType.Alias]
						, (string)alrilixReader["VATAttachmentRow_" + edVATAttachmentRow.VATAttachmentRow_CustSupplCode.Alias]);

					throw new Exception(errorMessage);
				}

			}
		}

		/// <summary>
		/// Business-object counterpart of the reader AddAccountingRow: same DocCumulativeRow and
		/// counter filter, same key fields, same get-or-create and plus-or-minus-one steps, with
		/// the counter operation passed in by the caller.
		/// </summary>
		private bool AddAccountingRow(VATAttachmentRowBS vatAttachmentRow, CounterOperation counterOperation)
		{
			bool inserted = false;
			
			// Rows other than DocCumulativeRow 1, or with NessunaOperazione, return false and
			// leave counters unchanged.
			if (vatAttachmentRow.DocCumulativeRow == 1
				&& counterOperation != CounterOperation.NessunaOperazione)
			{
				AccountingRsnCounter.AccountingRsnCounterKeyFields accountingRsnCounterKey = new AccountingRsnCounter.AccountingRsnCounterKeyFields();

				accountingRsnCounterKey.CompanyCode = vatAttachmentRow.CompanyCode;
				accountingRsnCounterKey.VATYear = vatAttachmentRow.VATYear;
				accountingRsnCounterKey.LocationCode = vatAttachmentRow.LocationCode;
				accountingRsnCounterKey.SourceApplType = vatAttachmentRow.SourceApplType;
				accountingRsnCounterKey.CustSupplType = vatAttachmentRow.CustSupplType;
				accountingRsnCounterKey.CustSupplCode = vatAttachmentRow.CustSupplCode;
				accountingRsnCounterKey.CompanyGroupCode = vatAttachmentRow.CompanyGroupCode;
				accountingRsnCounterKey.ModelCode = vatAttachmentRow.ModelCode;
				accountingRsnCounterKey.ReasonCode = vatAttachmentRow.ReasonCode;

				// Previous-years changes get their own counter row type, as in the reader version.
				if (vatAttachmentRow.PreviousYearsChange == false)
				{
					accountingRsnCounterKey.RowType = RowType.Anno_Corrente;
				}
				else
				{
					accountingRsnCounterKey.RowType = RowType.Var_Anni_Prec;
				}

				AccountingRsnCounter accountingRsnCounter;

				if (!this.accountingRsnCounters.Exist(accountingRsnCounterKey))
				{
					accountingRsnCounter = new AccountingRsnCounter();
					accountingRsnCounter.KeyFields = accountingRsnCounterKey;

					this.accountingRsnCounters.Add(accountingRsnCounter);
				}
				else
				{
					accountingRsnCounter = this.accountingRsnCounters[accountingRsnCounterKey];
				}

				// Incrementa adds one; any other operation that passed the filter subtracts one.
				if (counterOperation == CounterOperation.Incrementa)
				{
					accountingRsnCounter.Number = accountingRsnCounter.Number + 1;
				}
				else // SottraiUno
				{
					accountingRsnCounter.Number = accountingRsnCounter.Number - 1;
				}

				inserted = true;
			}

			return inserted;
		}

		/// <summary>
		/// Resets the identifying fields, both totals and both collections. ElectronicSupplyType,
		/// Periodicity and CacheVatRows keep their values. VATYear, Month and Quarter must be set
		/// again before more rows are added, because SetPeriod reads them.
		/// </summary>
		public void Clear()
		{
			vatYear = 0;
			companyCode = null;
			sourceApplType = 0;
			custSupplType = 0;
			custSupplCode = null;
			locationCode = null;
			// Month and Quarter are reset through their properties and the other fields directly;
			// both ways write the same backing fields.
			Month = 0;
			Quarter = 0;

			vatTaxable = (Framework.AlrilixDecimal)0;
			vatAmount = (Framework.AlrilixDecimal)0;

			// The collections are emptied in place, so any caller holding them through the
			// properties sees them cleared.
			this.VATCodeBalances.Clear();
			this.AccountingRsnCounters.Clear();
		}
	}
}
