/*
 * Keeps yearly customer/supplier VAT balances in the C3BalanceCustSuppl header table and its
 * C3BalanceCustSupplRows detail table, and rebuilds them for each company and VAT year from
 * balances that VATBalances or VATBalancesSP compute. CreateCustSupplBalances first deletes a
 * company's stored data with RemoveAll, then takes one of two paths based on the global Spesometro
 * flag. CreateCustSupplBalance saves each balance as soon as it is computed, through a second
 * instance of this class (FillFromVATBalance then SaveAndNew). CreateCustSupplBalanceSP first
 * collects every non-empty balance in memory, closes its reading connection, and then has
 * InsertCalculatedVATBalances write each balance with raw insert statements in its own
 * transaction. Both paths raise cancel and progress events for each balance. In the other
 * direction, enumerating a loaded object turns its detail rows back into VATCodeBalance objects,
 * and the header properties all read and write the master row.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.ComponentModel;

using BelriVel.Framework;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	///<summary>Business Object for table/view C3BalanceCustSuppl</summary>
	[Serializable]
	public class C3BalanceCustSupplBS : BusinessObject<C3BalanceCustSupplDL, C3BalanceCustSupplDataSet, C3BalanceCustSupplED>, IVATBalanceCustSuppl, IProgressElaborationEvent
	{
		public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.C3BalanceCustSupplBS";
		/// <summary>
		/// Written to the GroupingCode column whenever a computed balance has a null or empty
		/// grouping code (in FillFromVATBalance and InsertVATBalance). FillVATCodeBalance turns it
		/// back into an unset GroupingCode, so rows written by this class never store an empty
		/// grouping code.
		/// </summary>
		public const string NoneGroupingCode = "<alrilix>";

		#region Fields

		/// <summary>
		/// Backing field for the C3BalanceCustSuppls mapping element; it holds whatever the caller
		/// or the framework assigns.
		/// </summary>
		private C3BalanceCustSuppls _C3BalanceCustSuppls;
		/// <summary>
		/// Created on first use by the VATCodeBS property and then kept for the life of this
		/// instance.
		/// </summary>
		private VATCodeBS vatCodeBS;

		#endregion

		#region Constructors

		protected internal C3BalanceCustSupplBS()
			: base()
		{
		}

		/// <summary>
		/// Each constructor only forwards to the BusinessObject base. The overloads differ in which
		/// connection, divisa, transaction, key or master collection the base receives.
		/// </summary>
		public C3BalanceCustSupplBS(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}

		public C3BalanceCustSupplBS(BaseConnection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}

		public C3BalanceCustSupplBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys)
			: base(connection, infoSystem, keys)
		{
		}

		public C3BalanceCustSupplBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
			: base(connection, infoSystem, infoDivisa, transaction)
		{
		}

		public C3BalanceCustSupplBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
			: base(connection, infoSystem, infoDivisa, transaction, masterCollection)
		{
		}

		public C3BalanceCustSupplBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
			: base(connection, infoSystem, infoDivisa, transaction, keys)
		{
		}

		#endregion

		#region Classes

		/// <summary>
		/// A C3BalanceCustSuppls subclass that adds no members of its own.
		/// </summary>
		public class Master : C3BalanceCustSuppls
		{
			public Master()
				: base()
			{
			}
		}

		#endregion

		#region Business properties methods

		/// <summary>
		/// Maps the whole header collection, and is hidden from property browsing and data binding.
		/// </summary>
		[MappingElement("C3BalanceCustSuppl", true), Browsable(false), Bindable(false)]
		public C3BalanceCustSuppls C3BalanceCustSuppls
		{
			get { return this._C3BalanceCustSuppls; }
			set { this._C3BalanceCustSuppls = value; }
		}

		/// <summary>
		/// Null until a master row is loaded or created. Every header property below checks it
		/// before touching a field.
		/// </summary>
		protected virtual C3BalanceCustSuppl C3BalanceCustSuppl_MasterRow
		{
			get { return (C3BalanceCustSuppl)MasterRow; }
		}
		/// <summary>
		/// Every header property from here through CustomerSupplier_CompanyName follows the same
		/// rule: the getter throws AlrilixException ES01 when there is no master row, and the
		/// setter then does nothing.
		/// </summary>
		[MappingField("C3BalanceCustSuppl", "VATYear")]
		public AlrilixInt VATYear
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.VATYear;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			// Without a master row the assigned value is dropped and no exception is raised.
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.VATYear = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "CompanyCode")]
		public string CompanyCode
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.CompanyCode;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.CompanyCode = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "LocationCode")]
		public string LocationCode
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.LocationCode;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.LocationCode = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "SourceApplType")]
		public SourceApplType SourceApplType
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.SourceApplType;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.SourceApplType = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "CustSupplType")]
		public CustSupplType CustSupplType
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.CustSupplType;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.CustSupplType = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "CustSupplCode")]
		public string CustSupplCode
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.CustSupplCode;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.CustSupplCode = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "MadeDate")]
		public AlrilixDate MadeDate
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.MadeDate;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.MadeDate = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "MadeUser")]
		public AlrilixInt MadeUser
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.MadeUser;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.MadeUser = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "UpdateDate")]
		public AlrilixDate UpdateDate
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.UpdateDate;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.UpdateDate = value;
				}
			}
		}
		[MappingField("C3BalanceCustSuppl", "UpdateUser")]
		public AlrilixInt UpdateUser
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.UpdateUser;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.UpdateUser = value;
				}
			}
		}
		/// <summary>
		/// Follows the same master-row rule as the other header properties.
		/// </summary>
		[MappingField("C3BalanceCustSuppl", "CustomerSupplier_CompanyName")]
		public string CustomerSupplier_CompanyName
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.CustomerSupplier_CompanyName;
				}
				else
				{
					throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.ES01, "C3BalanceCustSupplBS");
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.CustomerSupplier_CompanyName = value;
				}
			}
		}
		/// <summary>
		/// Unlike the header fields, this getter returns null instead of throwing when there is no
		/// master row. FillVATCodeBalance and FillFromVATBalance dereference it, so both need a
		/// master row.
		/// </summary>
		[MappingElement("C3BalanceCustSupplRows")]
		public C3BalanceCustSupplRowss C3BalanceCustSupplRowss
		{
			get
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					return C3BalanceCustSuppl_MasterRow.C3BalanceCustSupplRowss;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (C3BalanceCustSuppl_MasterRow != null)
				{
					C3BalanceCustSuppl_MasterRow.C3BalanceCustSupplRowss = value;
				}
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Deletes every header and detail row for one VAT year and company code. Both statements
		/// run on one command, inside TransactionInstance when one is set.
		/// </summary>
		public void RemoveAll(RemoveAllC3BalanceCustSupplBSParams removeParams)
		{
			AlrilixCommand cmd = new AlrilixCommand();
			try
			{
				// The connection is opened here and closed on both the success path and the
				// failure path.
				ConnectionInstance.Open();

				DeleteStatement dmlDelHeader = new DeleteStatement(Definition.C3BalanceCustSuppl.DBName);
				// Each clause list compares VATYear and then CompanyCode. The last clause carries
				// None, as in every other statement built in this class.
				dmlDelHeader.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				dmlDelHeader.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				DeleteStatement dmlDelRows = new DeleteStatement(Definition.C3BalanceCustSupplRows.DBName);
				dmlDelRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				dmlDelRows.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				//delete all row of C3BalanceCustSupplRows
				cmd.Transaction = TransactionInstance;
				// The detail-row delete runs before the header delete, so no header is removed
				// while its rows remain.
				cmd.SetStatement(dmlDelRows, ConnectionInstance);
				cmd.ExecuteNonQuery();

				//delete all row of C3BalanceCustSuppl
				cmd.SetStatement(dmlDelHeader, ConnectionInstance);
				cmd.ExecuteNonQuery();

				ConnectionInstance.Close();
			}
			catch (Exception ex) 
			{
				// On failure the command is disposed, the connection is closed and the exception
				// is rethrown. CreateCustSupplBalances calls this outside any try, so a failed
				// delete stops its loop over companies.
				if (cmd != null)
				{
					cmd.Dispose();
				}

				ConnectionInstance.Close();
				
				throw ex;
			}
		}

		/// <summary>
		/// Builds a new list on every call, so the VATCodeBalance objects handed out are separate
		/// from the stored rows. It needs a loaded master row, because FillVATCodeBalance reads
		/// C3BalanceCustSupplRowss.
		/// </summary>
		public IEnumerator<VATCodeBalance> GetEnumerator()
		{
			List<VATCodeBalance> retval = new List<VATCodeBalance>();
			
			FillVATCodeBalance(retval);

			return retval.GetEnumerator();
		}

		/// <summary>
		/// Created through the factory with the connection, system info and transaction current at
		/// first access. Later calls reuse that instance even if TransactionInstance has changed
		/// since.
		/// </summary>
		protected VATCodeBS VATCodeBS
		{
			get
			{
				if (vatCodeBS == null)
				{
					vatCodeBS = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, ConnectionInstance, InfoSystemInstance, TransactionInstance);
				}

				return vatCodeBS;
			}
		}

		/// <summary>
		/// Clears the list, then adds one VATCodeBalance per detail row, in row order, copying the
		/// row fields one by one.
		/// </summary>
		private void FillVATCodeBalance(List<VATCodeBalance> value)
		{
			value.Clear();

			for (int i = 0; i < C3BalanceCustSupplRowss.Count; i++)
			{
				C3BalanceCustSupplRows row = C3BalanceCustSupplRowss[i];

				VATCodeBalance retvalRow = new VATCodeBalance();
				retvalRow.CompanyCode = row.CompanyCode;
				retvalRow.VATYear = row.VATYear;
				retvalRow.LocationCode = row.LocationCode;
				retvalRow.CustSupplType = row.CustSupplType;
				retvalRow.CustSupplCode = row.CustSupplCode;
				retvalRow.SourceApplType = row.SourceApplType;
				retvalRow.CompanyGroupCode = row.CompanyGroupCode;
				retvalRow.DocCumulative = row.DocCumulative;
				retvalRow.VATRegisterId = row.VATRegisterId;
				retvalRow.OperationDate = row.OperationDate;
				retvalRow.C3UsageType = row.C3UsageType;
				retvalRow.ReceiptPaymentType = row.ReceiptPaymentType;
				retvalRow.VATSubjectType = row.VATSubjectType;
				retvalRow.VATCode = row.VATCode;
				// The stored sentinel maps back to an unset grouping code. A balance saved with an
				// empty GroupingCode is stored as NoneGroupingCode and comes back here with
				// GroupingCode never assigned. A null stored value does not match the sentinel, so
				// it is copied as is.
				if (!NoneGroupingCode.Equals(row.GroupingCode))
				{
					retvalRow.GroupingCode = row.GroupingCode;
				}
				retvalRow.OperationType = row.OperationType;
				retvalRow.ImportedVatTaxable = row.ImportedVATTaxable;
				retvalRow.ImportedVatAmount = row.ImportedVATAmount;
				retvalRow.ManualVatTaxable = row.ManualVATTaxable;
				retvalRow.ManualVatAmount = row.ManualVATAmount;
				// Not read from the row. It is always set to Comunicazione_3000_euro, the same
				// value both creation methods give the balance calculator.
				retvalRow.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_3000_euro;
				retvalRow.PaymentType = row.PaymentType;
				retvalRow.VariationNoteRefDate = row.VariationNoteRefDate;
				retvalRow.DocumentNumber = row.DocumentNumber;
				retvalRow.VariationNote = row.VariationNote;
				retvalRow.DocumentDate = row.DocumentDate;
				retvalRow.SummaryDoc = row.SummaryDoc;
				// Set to 0 here, as it is on both write paths, so the stored and returned numbers
				// are 0 whatever the source holds.
				retvalRow.SummaryDocNumber = 0;
				retvalRow.RentType = row.RentType;
				retvalRow.SelfInvoice = row.SelfInvoice;
				retvalRow.ReverseCharge = row.ReverseCharge;
				retvalRow.TourismDoc = row.TourismDoc;

				value.Add(retvalRow);
			}
		}

		//---------------GESTIONE CREATE CUST SUPPL BALANCES EVENTS

		public event CreateCustSupplBalancesProgressEventHandler CreateCustSupplBalancesProgress;
		/// <summary>
		/// A handler sets CancelOperation on the args object it receives. Each creation method
		/// reuses one args instance across all its iterations and breaks out of its loop as soon as
		/// the flag is true.
		/// </summary>
		public event CreateCustSupplBalancesCancelEventHandler CreateCustSupplBalancesCancel;

		/// <summary>
		/// Rebuilds the balances of every listed company for one VAT year and returns the total
		/// number of headers created. The filter settings are fixed: both customers and suppliers,
		/// only those not in the blacklist, only goods and services, and only C3-included data.
		/// </summary>
		public int CreateCustSupplBalances(CreateCustSupplBalancesParameters createCustSupplBalancesParameters, Messages.ReportResultManager repResMgr)
		{
			int totalRecordCount = 0;

			CalculateBalanceParameters calculateBalanceParameters = new CalculateBalanceParameters();
			calculateBalanceParameters.VATYear = createCustSupplBalancesParameters.VatYear;
			calculateBalanceParameters.CustSupplType = CustSupplTypeAll.Both;
			calculateBalanceParameters.OnlyCustSupplInBlacklist = false;
			calculateBalanceParameters.OnlyAccountingReasonInBlacklist = false;
			calculateBalanceParameters.OnlyVATRegisterInBlacklist = false;
			calculateBalanceParameters.OnlyCustSupplNotInBlacklist = true;
			calculateBalanceParameters.OnlyGoodsAndServices = true;
			calculateBalanceParameters.OnlyC3Include = true;
			// The recording range runs from the first date of period 1 to the last date of period
			// 12 of the chosen VATYear, as the Period helpers compute them.
			calculateBalanceParameters.RecordingDateFrom = Period.GetFirstDate(calculateBalanceParameters.VATYear, 1);
			calculateBalanceParameters.RecordingDateTo = Period.GetLastDate(calculateBalanceParameters.VATYear, 12);

			// One parameter object serves the whole loop; only CompanyCode changes per company.
			RemoveAllC3BalanceCustSupplBSParams removeParams = new RemoveAllC3BalanceCustSupplBSParams();
			removeParams.VATYear = createCustSupplBalancesParameters.VatYear;

			foreach (string companyCode in createCustSupplBalancesParameters.Companies)
			{
				removeParams.CompanyCode = companyCode;
				// Old data for the company is deleted before recalculation. Exceptions from the
				// two creation methods are caught and logged inside them, so a failure there lets
				// the loop go on to the next company.
				RemoveAll(removeParams);

				calculateBalanceParameters.CompanyCode = companyCode;

				// Configurations are read again for each company, because TransportDateType is
				// looked up per company code.
				ApplicationConfigurations configurations = new ApplicationConfigurations(ConnectionInstance, InfoSystemInstance);
				calculateBalanceParameters.TransportDateType = configurations.GetTransportDateType(companyCode);

                // The global Spesometro flag selects the two-phase path (CreateCustSupplBalanceSP)
                // instead of the save-as-you-go path.
                if (BelriVel.eFiscali.Environment.GlobalParam.Instance.Spesometro)
                    totalRecordCount += CreateCustSupplBalanceSP(calculateBalanceParameters, repResMgr);
                else
				    totalRecordCount += CreateCustSupplBalance(calculateBalanceParameters, repResMgr);
			}

			// The sum of the per-company counts. For example, two companies yielding 40 and 15
			// headers return 55.
			return totalRecordCount;
		}

		/// <summary>
		/// Computes and saves one company's balances for the year. VATBalances reads through a
		/// separate Connection built from ConnectionInstance, while saving goes through
		/// ConnectionInstance. Errors are logged in repResMgr rather than thrown.
		/// </summary>
		public int CreateCustSupplBalance(CalculateBalanceParameters calculateBalanceParameters, Messages.ReportResultManager repResMgr)
		{
			VATBalances vatBalances = null;
			int recordCounter = 0;
			
			AlrilixInt vatYear = calculateBalanceParameters.VATYear;
			string companyCode = calculateBalanceParameters.CompanyCode;

			Connection connection = new Connection(ConnectionInstance);

			try
			{
				// When CurrentKey stays null the company is not found for that year: nothing is
				// written, no log is added, and 0 is returned.
				CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, ConnectionInstance, InfoSystemInstance);
				CompanyKey companyKey = new CompanyKey();
				companyKey.CompanyCode = companyCode;
				companyKey.VATYear = vatYear;
				companyBS.Read(companyKey);

				if (companyBS.CurrentKey != null)
				{
					// A separate instance does the saving, so this object's own master row is
					// never touched. Decoding and validation are switched off, as the existing
					// comment notes, because the checks happen while the data is generated.
					C3BalanceCustSupplBS c3BalanceCustSupplBS = (C3BalanceCustSupplBS)BusinessObjectFactory.CreateInstance(typeof(C3BalanceCustSupplBS).FullName, ConnectionInstance, InfoSystemInstance);
					//ATTENZIONE effettua tutti i controlli in fase di generazione dati
					c3BalanceCustSupplBS.AutoDecodField = false;
					c3BalanceCustSupplBS.AutoValidateField = false;
					c3BalanceCustSupplBS.AutoValidateRow = false;

					vatBalances = new VATBalances(connection, InfoSystemInstance);
					vatBalances.CacheVatRows = false;
					vatBalances.Periodicity = VATBalancePeriodicity.Year;
					vatBalances.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_3000_euro;

					// Zeroes ImportedVATTaxable and ImportedVATAmount on the company's detail rows
					// for the year. It opens and closes ConnectionInstance itself.
					ResetVATTaxableAndAmout(vatYear, companyCode);

					CreateCustSupplBalancesCancelEventArgs createCustSupplBalancesCancelArgs = new CreateCustSupplBalancesCancelEventArgs();
					CreateCustSupplBalancesProgressEventArgs createCustSupplBalancesProgressArgs = new CreateCustSupplBalancesProgressEventArgs();

					VATBalance calculatedVATBalances = null;

					// The reading connection is opened only now, just before the balance
					// calculator opens its cursor on it.
					connection.Open();
					if (vatBalances.Open(calculateBalanceParameters))
					{
						c3BalanceCustSupplBS.New();

						// The progress maximum is RecordCounter, read after Open; the current
						// value starts at 0.
						DoProgressChanged(calculateBalanceParameters.RecordCounter, 0);

						int progressRecord = 0;
						int recordsCount;
						// Each call computes the next balance and reports a record count through
						// recordsCount. That count is added to progressRecord so progress is
						// measured against RecordCounter.
						while (vatBalances.CalculateNextBalance(out recordsCount))
						{
							progressRecord += recordsCount;

							// Cancel is checked before the balance just computed is saved, so that
							// balance is dropped. Earlier balances are already saved. After the
							// break, the calculator is closed and the success log reports the
							// count saved so far.
							if (CreateCustSupplBalancesCancel != null)
							{
								CreateCustSupplBalancesCancel(createCustSupplBalancesCancelArgs);
								if (createCustSupplBalancesCancelArgs.CancelOperation)
								{
									break;
								}
							}

							calculatedVATBalances = vatBalances.CurrentVATBalance;

							// Balances with no VAT code lines are neither saved nor counted.
							if (calculatedVATBalances.VATCodeBalances.Count > 0)
							{
								c3BalanceCustSupplBS.FillFromVATBalance(calculatedVATBalances);
								// SaveAndNew persists the filled master row and starts a new one.
								// FillFromVATBalance clears the detail rows before reuse, so no
								// rows carry over.
								c3BalanceCustSupplBS.SaveAndNew();

								recordCounter++;
							}

							// ProgressChanged reports source records against RecordCounter, while
							// the CreateCustSupplBalancesProgress event reports the number of
							// saved headers.
							DoProgressChanged(calculateBalanceParameters.RecordCounter, progressRecord);
							if (CreateCustSupplBalancesProgress != null)
							{
								createCustSupplBalancesProgressArgs.ProcessedElements = recordCounter;
								CreateCustSupplBalancesProgress(createCustSupplBalancesProgressArgs);
							}
						}
						vatBalances.Close();
					}
					connection.Close();

					CustSupplBalanceCreationSucceededLog log = new CustSupplBalanceCreationSucceededLog(companyCode, vatYear.ToString(), recordCounter.ToString());
					repResMgr.Add(log);
				}
			}
			catch (Exception ex)
			{
				// On any error the calculator and the reading connection are closed, and a failure
				// log carrying the count so far is added together with the exception. Headers
				// saved before the error stay stored.
				if (vatBalances != null)
				{
					vatBalances.Close();
				}
				connection.Close();

				CustSupplBalanceCreationFailedLog log = new CustSupplBalanceCreationFailedLog(companyCode, vatYear.ToString(), recordCounter.ToString());
				repResMgr.Add(log);
				repResMgr.Add(ex);
			}

			return recordCounter;
		}

		/// <summary>
		/// Two-phase version. It first collects every non-empty balance in memory, then closes the
		/// reading connection and inserts the balances. The progress maximum is twice
		/// RecordCounter: reading moves progress up by the source-record count, and inserting moves
		/// it further by each balance's VAT code line count.
		/// </summary>
		public int CreateCustSupplBalanceSP(CalculateBalanceParameters calculateBalanceParameters, Messages.ReportResultManager repResMgr)
		{
			VATBalancesSP vatBalances = null;
			int recordCounter = 0;

			AlrilixInt vatYear = calculateBalanceParameters.VATYear;
			string companyCode = calculateBalanceParameters.CompanyCode;

			using (Connection connection = new Connection(ConnectionInstance))
			{
				try
				{
					// The connection is opened before the company is read and is disposed by the
					// using block on every path.
					connection.Open();

					CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, ConnectionInstance, InfoSystemInstance);
					CompanyKey companyKey = new CompanyKey();
					companyKey.CompanyCode = companyCode;
					companyKey.VATYear = vatYear;
					companyBS.Read(companyKey);

					if (companyBS.CurrentKey != null)
					{
						UpdateSPSelectedParams spParams = new UpdateSPSelectedParams();
						VATAttachmentRowBS vatAttachmentRowBS = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, ConnectionInstance, InfoSystemInstance);
						List<VATBalance> calculatedVATBalances = new List<VATBalance>();

						vatBalances = new VATBalancesSP(connection, InfoSystemInstance, null);

						vatBalances.CacheVatRows = false;
						vatBalances.Periodicity = VATBalancePeriodicity.Year;
						vatBalances.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_3000_euro;

						ResetVATTaxableAndAmout(vatYear, companyCode);

                        spParams.CompanyCode = companyCode;
                        spParams.VATYear = vatYear;

						// Runs once per company and year with a null transaction and false.
						// InsertVATBalance later calls it with true, inside its transaction, once
						// for each inserted row, narrowed by the row's key fields.
						vatAttachmentRowBS.UpdateSPSelected(null, false, spParams);

						CreateCustSupplBalancesCancelEventArgs createCustSupplBalancesCancelArgs = new CreateCustSupplBalancesCancelEventArgs();
						CreateCustSupplBalancesProgressEventArgs createCustSupplBalancesProgressArgs = new CreateCustSupplBalancesProgressEventArgs();

						VATBalance vatBalance = null;
						int progressRecord = 0;
						int recordsCount = 0;
						int recordTotalCount = 0;

						if (vatBalances.Open(calculateBalanceParameters))
						{
							// For example, with a RecordCounter of 500 the maximum is 1000:
							// reading ends near 500 and inserting climbs toward 1000.
							recordTotalCount = calculateBalanceParameters.RecordCounter * 2;
							DoProgressChanged(recordTotalCount, 0);

							while (vatBalances.CalculateNextBalance(out recordsCount))
							{
								progressRecord += recordsCount;

								// When cancelled during reading, the loop stops, but the balances
								// collected so far are still inserted below.
								if (CreateCustSupplBalancesCancel != null)
								{
									CreateCustSupplBalancesCancel(createCustSupplBalancesCancelArgs);
									if (createCustSupplBalancesCancelArgs.CancelOperation)
									{
										break;
									}
								}

								vatBalance = vatBalances.CurrentVATBalance;

								// Only balances with VAT code lines are kept; recordCounter counts
								// them.
								if (vatBalance.VATCodeBalances.Count > 0)
								{
									calculatedVATBalances.Add(vatBalance);
									recordCounter++;
								}

								DoProgressChanged(recordTotalCount, progressRecord);
								if (CreateCustSupplBalancesProgress != null)
								{
									// This path also sets TotalElements on the progress args,
									// which the other path leaves unset.
									createCustSupplBalancesProgressArgs.TotalElements = recordTotalCount;
									createCustSupplBalancesProgressArgs.ProcessedElements = recordCounter;
									CreateCustSupplBalancesProgress(createCustSupplBalancesProgressArgs);
								}
							}
							vatBalances.Close();
						}
						// The reading connection closes before any insert; the inserts run on
						// ConnectionInstance.
						connection.Close();

						// Progress continues from where reading stopped. An exception thrown here
						// is caught by the catch below.
						InsertCalculatedVATBalances(calculatedVATBalances, progressRecord, recordTotalCount);

						// The count logged is the number of balances collected in the first phase.
						CustSupplBalanceCreationSucceededLog log = new CustSupplBalanceCreationSucceededLog(companyCode, vatYear.ToString(), recordCounter.ToString());
						repResMgr.Add(log);
					}
				}
				catch (Exception ex)
				{
					// An error in the insert phase also lands here. Balances already inserted stay
					// committed, because each one has its own transaction.
					if (vatBalances != null)
					{
						vatBalances.Close();
					}
					connection.Close();

					CustSupplBalanceCreationFailedLog log = new CustSupplBalanceCreationFailedLog(companyCode, vatYear.ToString(), recordCounter.ToString());
					repResMgr.Add(log);
					repResMgr.Add(ex);
				}
			}

			return recordCounter;
		}

		/// <summary>
		/// Writes the collected balances one by one. The instance created below is used only to
		/// call InsertVATBalance, with the field aliases taken from the definition the factory
		/// supplies.
		/// </summary>
		private void InsertCalculatedVATBalances(List<VATBalance> calculatedVATBalances, int progressRecord, int totalRecords)
		{
			C3BalanceCustSupplBS c3BalanceCustSupplBS = (C3BalanceCustSupplBS)BusinessObjectFactory.CreateInstance(typeof(C3BalanceCustSupplBS).FullName, ConnectionInstance, InfoSystemInstance);
			//ATTENZIONE effettua tutti i controlli in fase di generazione dati
			c3BalanceCustSupplBS.AutoDecodField = false;
			c3BalanceCustSupplBS.AutoValidateField = false;
			c3BalanceCustSupplBS.AutoValidateRow = false;

			C3BalanceCustSupplED c3BalanceCustSupplED = BelriVel.Framework.Factory.Factory.CreateInstance<C3BalanceCustSupplBS>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance).Definition;
			CreateCustSupplBalancesCancelEventArgs createCustSupplBalancesCancelArgs = new CreateCustSupplBalancesCancelEventArgs();
			CreateCustSupplBalancesProgressEventArgs createCustSupplBalancesProgressArgs = new CreateCustSupplBalancesProgressEventArgs();

			foreach(VATBalance row in calculatedVATBalances)
			{
				// A new cancel args object is created in this method, so the handler is asked
				// again before each insert. Cancelling skips the remaining balances; those already
				// inserted stay committed.
				if (CreateCustSupplBalancesCancel != null)
				{
					CreateCustSupplBalancesCancel(createCustSupplBalancesCancelArgs);
					if (createCustSupplBalancesCancelArgs.CancelOperation)
					{
						break;
					}
				}

				c3BalanceCustSupplBS.InsertVATBalance(row, c3BalanceCustSupplED);

				// Progress is capped at totalRecords. For example, with a total of 1000, progress
				// at 980 and a balance of 30 code lines, the sum is 1010 and is cut back to 1000.
				progressRecord += row.VATCodeBalances.Count;
				if (progressRecord > totalRecords)
				{
					progressRecord = totalRecords;
				}

				DoProgressChanged(totalRecords, progressRecord);
				if (CreateCustSupplBalancesProgress != null)
				{
					createCustSupplBalancesProgressArgs.TotalElements = totalRecords;
					createCustSupplBalancesProgressArgs.ProcessedElements = progressRecord;
					CreateCustSupplBalancesProgress(createCustSupplBalancesProgressArgs);
				}
			}
		}

		/// <summary>
		/// Loads one computed balance into the current master row. It needs a master row (New or
		/// SaveAndNew must run first); without one the header assignments below are ignored and the
		/// row collection is null.
		/// </summary>
		private void FillFromVATBalance(VATBalance vatBalance) 
		{
			// Clearing first keeps the rows of a previous balance from mixing into this one.
			C3BalanceCustSupplRowss.Clear();

			this.CompanyCode = vatBalance.CompanyCode;
			this.VATYear = vatBalance.VATYear;
			this.CustSupplType = vatBalance.CustSupplType;
			this.CustSupplCode = vatBalance.CustSupplCode;
			this.SourceApplType = vatBalance.SourceApplType;
			this.LocationCode = vatBalance.LocationCode;

			foreach (VATCodeBalance retvalRow in vatBalance.VATCodeBalances)
			{
				C3BalanceCustSupplRows row = C3BalanceCustSupplRowss.AddNew();

				row.VATCode = retvalRow.VATCode;
				row.CompanyGroupCode = retvalRow.CompanyGroupCode;
				row.OperationType = retvalRow.OperationType;
				row.DocCumulative = retvalRow.DocCumulative;
				row.VATRegisterId = retvalRow.VATRegisterId;
				row.OperationDate = retvalRow.OperationDate;
				row.C3UsageType = retvalRow.C3UsageType;
				row.ReceiptPaymentType = retvalRow.ReceiptPaymentType;
				row.VATSubjectType = retvalRow.VATSubjectType;
				// An empty or null grouping code is stored as NoneGroupingCode.
				if (string.IsNullOrEmpty(retvalRow.GroupingCode))
				{
					row.GroupingCode = NoneGroupingCode;
				}
				else
				{
					row.GroupingCode = retvalRow.GroupingCode;
				}
				row.ImportedVATTaxable = retvalRow.ImportedVatTaxable;
				row.ImportedVATAmount = retvalRow.ImportedVatAmount;
				row.ManualVATTaxable = retvalRow.ManualVatTaxable;
				row.ManualVATAmount = retvalRow.ManualVatAmount;
				row.PaymentType = retvalRow.PaymentType;
				row.VariationNoteRefDate = retvalRow.VariationNoteRefDate;
				row.DocumentNumber = retvalRow.DocumentNumber;
				row.VariationNote = retvalRow.VariationNote;
				row.DocumentDate = retvalRow.DocumentDate;
				row.SummaryDoc = retvalRow.SummaryDoc;
				row.SummaryDocNumber = 0;
				row.RentType = retvalRow.RentType;
				row.SelfInvoice = retvalRow.SelfInvoice;
				row.ReverseCharge = retvalRow.ReverseCharge;
				row.TourismDoc = retvalRow.TourismDoc;

				// EndEdit completes each new row before the next one is added.
				row.EndEdit();
			}
		}

		/// <summary>
		/// Inserts one balance as a header row plus one detail row per VAT code line, and updates
		/// the VAT attachment rows for each line, all in one new transaction. Any failure rolls
		/// everything back and rethrows, so a balance is written either completely or not at all.
		/// </summary>
		private void InsertVATBalance(VATBalance vatBalance, C3BalanceCustSupplED edC3BalanceCustSuppl)
		{
			AlrilixCommand cmd = new AlrilixCommand();

			GenericTransaction transaction = ConnectionInstance.BeginGenericTransaction();

			UpdateSPSelectedParams spParams = new UpdateSPSelectedParams();
			VATAttachmentRowBS vatAttachmentRowBS = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, ConnectionInstance, InfoSystemInstance);

			try
			{
				// Table names are written out literally here, while RemoveAll takes them from
				// Definition.
				InsertStatement headerStatement = new InsertStatement("C3BalanceCustSuppl");

				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_CompanyCode.Alias, vatBalance.CompanyCode);
				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_VATYear.Alias, vatBalance.VATYear);
				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_LocationCode.Alias, vatBalance.LocationCode);
				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_SourceApplType.Alias, vatBalance.SourceApplType);
				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_CustSupplCode.Alias, vatBalance.CustSupplCode);
				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_CustSupplType.Alias, vatBalance.CustSupplType);
				// MadeDate is the local time at insert and MadeUser is the current user.
				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_MadeDate.Alias, new AlrilixDateTime(DateTime.Now));
				headerStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_MadeUser.Alias, InfoSystemInstance.UserID);

				cmd.SetStatement(headerStatement, ConnectionInstance, InfoSystemInstance, transaction);
				
				cmd.ExecuteNonQuery();

				foreach (VATCodeBalance row in vatBalance.VATCodeBalances)
				{
					InsertStatement rowStatement = new InsertStatement("C3BalanceCustSupplRows");

					// The detail row's key columns repeat the balance header's values, set through
					// the header field aliases.
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_CompanyCode.Alias, vatBalance.CompanyCode);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_VATYear.Alias, vatBalance.VATYear);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_LocationCode.Alias, vatBalance.LocationCode);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_SourceApplType.Alias, vatBalance.SourceApplType);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_CustSupplCode.Alias, vatBalance.CustSupplCode);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSuppl_CustSupplType.Alias, vatBalance.CustSupplType);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_VATCode.Alias, row.VATCode);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_CompanyGroupCode.Alias, row.CompanyGroupCode);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_OperationType.Alias, row.OperationType);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_DocCumulative.Alias, row.DocCumulative);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_VATRegisterId.Alias, row.VATRegisterId);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_OperationDate.Alias, row.OperationDate);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_C3UsageType.Alias, row.C3UsageType);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_ReceiptPaymentType.Alias, row.ReceiptPaymentType);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_VATSubjectType.Alias, row.VATSubjectType);
					// An empty or null grouping code is stored as the NoneGroupingCode sentinel.
					if (string.IsNullOrEmpty(row.GroupingCode))
					{
						rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_GroupingCode.Alias, NoneGroupingCode);
					}
					else
					{
						rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_GroupingCode.Alias, row.GroupingCode);
					}
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_ImportedVATTaxable.Alias, row.ImportedVatTaxable);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_ImportedVATAmount.Alias, row.ImportedVatAmount);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_ManualVATTaxable.Alias, row.ManualVatTaxable);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_ManualVATAmount.Alias, row.ManualVatAmount);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_PaymentType.Alias, row.PaymentType);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_VariationNoteRefDate.Alias, row.VariationNoteRefDate);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_DocumentNumber.Alias, row.DocumentNumber);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_VariationNote.Alias, row.VariationNote);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_DocumentDate.Alias, row.DocumentDate);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_SummaryDoc.Alias, row.SummaryDoc);
					// The summary document number is always stored as 0.
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_SummaryDocNumber.Alias, 0);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_RentType.Alias, row.RentType);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_SelfInvoice.Alias, row.SelfInvoice);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_ReverseCharge.Alias, row.ReverseCharge);
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_TourismDoc.Alias, row.TourismDoc);
					// Each row takes its own DateTime.Now, so its timestamp can differ slightly
					// from the header's.
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_MadeDate.Alias, new AlrilixDateTime(DateTime.Now));
					rowStatement.InsertsList.SetValueToField(edC3BalanceCustSuppl.C3BalanceCustSupplRows_MadeUser.Alias, InfoSystemInstance.UserID);

					cmd.SetStatement(rowStatement, ConnectionInstance, InfoSystemInstance, transaction);

					cmd.ExecuteNonQuery();

					// One parameter object is reused. All six fields are overwritten on every row,
					// taking CompanyCode and VATYear from the line rather than from vatBalance.
					spParams.CompanyCode = row.CompanyCode;
					spParams.VATYear = row.VATYear;
					spParams.DocCumulative = row.DocCumulative;
					spParams.VATCode = row.VATCode;
					spParams.C3UsageType = row.C3UsageType;
					spParams.OperationType = row.OperationType;

					// Runs inside the same transaction, so it is rolled back together with the
					// inserts.
					vatAttachmentRowBS.UpdateSPSelected(transaction, true, spParams);
				}

				transaction.Commit();
			}
			catch
			{
				transaction.Rollback();
				// A bare throw keeps the original exception and its stack trace for the caller.
				throw;
			}
		}

		/// <summary>
		/// Zeroes ImportedVATTaxable and ImportedVATAmount on every detail row of the company and
		/// year. The command runs without a transaction. Exceptions propagate after the finally
		/// block disposes the command and closes ConnectionInstance.
		/// </summary>
		private void ResetVATTaxableAndAmout(AlrilixInt vatYear, string companyCode)
		{
			AlrilixCommand cmd = new AlrilixCommand();

			try
			{
				ConnectionInstance.Open();

				UpdateStatement updSquare = new UpdateStatement("C3BalanceCustSupplRows");
				updSquare.UpdatesList.SetValueToField("ImportedVATTaxable", 0);
				updSquare.UpdatesList.SetValueToField("ImportedVATAmount", 0);

				updSquare.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
				updSquare.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, vatYear);

				cmd.SetStatement(updSquare, ConnectionInstance);

				cmd.ExecuteNonQuery();
			}
			finally
			{
				if (cmd != null)
				{
					cmd.Dispose();
				}
				ConnectionInstance.Close();
			}
		}

		/// <summary>
		/// Runs the same update as ResetVATTaxableAndAmout, zeroing ImportedVATTaxable and
		/// ImportedVATAmount for the company and year, with the same cleanup in finally.
		/// </summary>
		private void ResetSPSelected(AlrilixInt vatYear, string companyCode)
		{
			AlrilixCommand cmd = new AlrilixCommand();

			try
			{
				ConnectionInstance.Open();

				UpdateStatement updSquare = new UpdateStatement("C3BalanceCustSupplRows");
				updSquare.UpdatesList.SetValueToField("ImportedVATTaxable", 0);
				updSquare.UpdatesList.SetValueToField("ImportedVATAmount", 0);

				updSquare.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
				updSquare.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "VATYear", CompareOperators.Equal, vatYear);

				cmd.SetStatement(updSquare, ConnectionInstance);

				cmd.ExecuteNonQuery();
			}
			finally
			{
				if (cmd != null)
				{
					cmd.Dispose();
				}
				ConnectionInstance.Close();
			}
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Always true for this business object.
		/// </summary>
		public bool NotGroupingCustSuppl
		{
			get { return true; }
		}
		/// <summary>
		/// Reads CustSupplType, so it throws ES01 when there is no master row.
		/// </summary>
		public bool IsCustomer
		{
			get { return CustSupplType == CustSupplType.Customer; }
		}

		#endregion

		#region Event

		public event ProgressElaborationEventHandler ProgressChanged;

		/// <summary>
		/// Does nothing without subscribers. Otherwise it raises ProgressChanged with new args
		/// holding the maximum first and the current value second.
		/// </summary>
		protected void DoProgressChanged(int maximum, int value)
		{
			if (ProgressChanged != null)
			{
				ProgressChanged(new ProgressElaborationArgs(maximum, value));
			}
		}

		#endregion
	}
}
