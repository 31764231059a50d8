/*
 * Rebuilds and maintains, per company and VAT year, the stored customer/supplier VAT attachment
 * balances. Each balance is one master row with two child collections: rows per VAT code and rows
 * counting documents per accounting reason. CreateCustSupplBalances runs CreateCustSupplBalance
 * for each company. That method zeroes the stored imported figures with direct SQL updates, walks
 * the balances computed by VATBalances, and replaces each stored record with the same key by a
 * fresh one built by FillFromVATBalance, raising cancel and progress events and logging the
 * outcome. FillVATBalance does the reverse mapping for GetEnumerator, and the overrides guard
 * deletion of imported rows, reject empty key strings and seed new documents.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Elaboration;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Business object over the master balance rows and their two slave collections; it also
	/// implements IProgressElaborationEvent through the ProgressChanged event at the end of the
	/// class.
	/// </summary>
	[Serializable]
	public	class VATBalanceCustSupplBS : BusinessObject<VATBalanceCustSupplDL, VATBalanceCustSupplDataSet, VATBalanceCustSupplED>, IVATBalanceCustSuppl,
                                          IProgressElaborationEvent
	{
		/// <summary>
		/// Equals the namespace plus the class name, the same string
		/// typeof(VATBalanceCustSupplBS).FullName yields.
		/// </summary>
		public const string	BusinessName= "BelriVel.eFiscali.SupplyVATOperations.BS.VATBalanceCustSupplBS";
        #region CreateCustSupplBalancesProgressEventHandler

        /// <summary>
        /// Raised after each saved balance with ProcessedElements set to the count for the current
        /// company only, because the counter is local to CreateCustSupplBalance: two companies with
        /// 3 and 2 balances give 1, 2, 3 and then 1, 2.
        /// </summary>
        public event CreateCustSupplBalancesProgressEventHandler CreateCustSupplBalancesProgress;

        #endregion CreateCustSupplBalancesProgressEventHandler

        #region CreateCustSupplBalancesCancelEventHandler

        /// <summary>
        /// Raised before each computed balance is handled; a handler that sets CancelOperation
        /// stops the loop for the current company only, since each CreateCustSupplBalance call
        /// builds new event args and the next company starts uncancelled.
        /// </summary>
        public event CreateCustSupplBalancesCancelEventHandler CreateCustSupplBalancesCancel;

        #endregion CreateCustSupplBalancesCancelEventHandler

		/// <summary>
		/// Backing field of the VATAttachmentBalanceCustSuppls master collection property.
		/// </summary>
		private VATAttachmentBalanceCustSuppls _VATAttachmentBalanceCustSuppls;

        /// <summary>
        /// Parameterless constructor, reachable only from derived types and this assembly.
        /// </summary>
        protected internal VATBalanceCustSupplBS() : base() {}

		/// <summary>
		/// The public constructors all forward to the matching base constructor; they differ only
		/// in whether a business key, currency info, a transaction or a master collection is passed
		/// along.
		/// </summary>
		public VATBalanceCustSupplBS(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem)
			: base(connection, infoSystem) {}

		public VATBalanceCustSupplBS(Framework.Connections.BaseConnection connection, Framework.AlrilixSystem.InfoSystem infoSystem)
			: base(connection, infoSystem) {}

		public VATBalanceCustSupplBS(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem, BaseBusinessKey keys)
			: base(connection, infoSystem, keys) {}

		public VATBalanceCustSupplBS(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, Framework.GenericDataProvider.GenericTransaction transaction)
			: base(connection, infoSystem, infoDivisa, transaction) {}

		public VATBalanceCustSupplBS(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, Framework.GenericDataProvider.GenericTransaction transaction, IBaseElementRows masterCollection)
			: base(connection, infoSystem, infoDivisa, transaction, masterCollection) {}

		public VATBalanceCustSupplBS(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, Framework.GenericDataProvider.GenericTransaction transaction, BaseBusinessKey keys)
			: base(connection, infoSystem, infoDivisa, transaction, keys) {}

		/// <summary>
		/// Adds no initialization of its own beyond the base call.
		/// </summary>
		protected override void CustomInitialize(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem, Framework.Divisa.InfoDivisa infoDivisa, Framework.GenericDataProvider.GenericTransaction transaction)
		{
			base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);
		}
        /// <summary>
		/// Crea tutti i saldi dei clienti/fornitori
		/// </summary>
		public int CreateCustSupplBalances(CreateCustSupplBalancesParameters createCustSupplBalancesParameters, ReportResultManager repResMgr)
		{
			// Sums the counts returned per company, including the partial count of a company whose
			// processing failed, because CreateCustSupplBalance returns its count from the catch
			// path as well.
			int numElabRecordsTotal = 0;

			// One parameters object is shared by all companies; only CompanyCode changes inside
			// the loop, so the year, filters and dates set below apply to every company.
			CalculateBalanceParameters calculateBalanceParameters = new CalculateBalanceParameters();

			calculateBalanceParameters.VATYear = createCustSupplBalancesParameters.VatYear;
			// Asks for all customers and suppliers, limited to VAT registers and accounting
			// reasons flagged for the attachment.
			calculateBalanceParameters.CustSupplType = CustSupplTypeAll.All_custsuppl;
			calculateBalanceParameters.OnlyVATRegisterInAttachment = true;
			calculateBalanceParameters.OnlyAccountingReasonInAttachment = true;

			// The document date range spans January 1 to December 31 of VatYear; the year is cast
			// to short, so it must fit in that range.
			calculateBalanceParameters.DocumentDateFrom = new AlrilixDate((short)createCustSupplBalancesParameters.VatYear, (short)1, (short)1);
			calculateBalanceParameters.DocumentDateTo = new AlrilixDate((short)createCustSupplBalancesParameters.VatYear, (short)12, (short)31);

			// A failing company is logged inside CreateCustSupplBalance and does not stop the loop
			// over the remaining companies.
			foreach (string companyCode in createCustSupplBalancesParameters.Companies)
			{
				calculateBalanceParameters.CompanyCode = companyCode;

				numElabRecordsTotal += CreateCustSupplBalance(calculateBalanceParameters, repResMgr);
			}

			return numElabRecordsTotal;
		}

		/// <summary>
		/// Crea il saldo del singolo cliente/fornitore.
		/// </summary>
		public int CreateCustSupplBalance(CalculateBalanceParameters calculateBalanceParameters, ReportResultManager repResMgr)
		{
			// Counts balances saved for this company; on failure it still reports how many were
			// saved before the exception.
			int numElabRecords = 0;

			// Year and company are read before the try so the catch can put them in the failure
			// log even when the error happens early.
			AlrilixInt vatYear = calculateBalanceParameters.VATYear;
			string companyCode = calculateBalanceParameters.CompanyCode;

			// Separate connection built from ConnectionInstance and handed to the VATBalances
			// reader; it is opened after the resets and closed both after the loop and in the
			// catch.
			Framework.Connections.Connection connection = new Framework.Connections.Connection(ConnectionInstance);

			try
			{
				// If no company exists for this code and year, CurrentKey stays null, nothing is
				// reset or written, no log entry is added and 0 is returned.
				CompanyBS company = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof (CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);

				CompanyKey compKey = new CompanyKey();

				compKey.CompanyCode = companyCode;
				compKey.VATYear = vatYear;

				company.Read(compKey);

				if (company.CurrentKey != null)
				{
					//Azzerato ImportedVATTaxable e ImportedVATAmount. 
					//Al primo giro di elaborazione va buona solo questa cosa perché le righe delle liquidazioni vengono inserite nuove (e quindi a zero).
					ResetVATTaxableAndAmout(vatYear, companyCode);
					// Both resets touch every stored row of this company and year before any
					// record is rebuilt, so when the loop deletes a record its rows no longer
					// carry imported values, and records whose key no longer appears among the
					// computed balances keep only their manual figures.
					ResetRsnCounter(vatYear, companyCode);

					connection.Open();

					CreateCustSupplBalancesCancelEventArgs createCustSupplBalancesCancelEventArgs =
						new CreateCustSupplBalancesCancelEventArgs();
					CreateCustSupplBalancesProgressEventArgs createCustSupplBalancesProgressEventArgs = new
						CreateCustSupplBalancesProgressEventArgs();

					// A second instance does the per-balance read, delete and save, leaving the
					// document loaded in this instance untouched; decoding and field and row
					// auto-validation are switched off on it while computed data is copied in.
					VATBalanceCustSupplBS vatBalanceCustSupplBS = (VATBalanceCustSupplBS)BusinessObjectFactory.CreateInstance(typeof (VATBalanceCustSupplBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, null);

					vatBalanceCustSupplBS.AutoDecodField = false;
					vatBalanceCustSupplBS.AutoValidateField	= false;
					vatBalanceCustSupplBS.AutoValidateRow	= false;
	
					VATBalance	vatBalance = null;

					VATBalances vatBalances	= new VATBalances(connection, InfoSystemInstance);

					vatBalances.CacheVatRows = false;

					// When Open returns false the loop is skipped, yet the connection is closed
					// and the success log is still written with a count of 0.
					if (vatBalances.Open(calculateBalanceParameters))
					{
						// Each true result from CalculateNextBalance makes the next computed
						// balance available through CurrentVATBalance.
						while (vatBalances.CalculateNextBalance())
						{
							if (CreateCustSupplBalancesCancel != null)
							{
								CreateCustSupplBalancesCancel(createCustSupplBalancesCancelEventArgs);

								// The break leaves only the while loop, so the connection close
								// and the success log below still run after a cancellation.
								if (createCustSupplBalancesCancelEventArgs.CancelOperation) break;
							}

							vatBalance = vatBalances.CurrentVATBalance;

							// The six fields copied here form the key of the stored record for
							// this customer or supplier, location and source application type.
							VATAttachmentBalanceCustSupplKey vatABalanceCustoSupplKey = new VATAttachmentBalanceCustSupplKey();

							vatABalanceCustoSupplKey.CompanyCode = vatBalance.CompanyCode;
							vatABalanceCustoSupplKey.VATYear = vatBalance.VATYear;
							vatABalanceCustoSupplKey.CustSupplType = vatBalance.CustSupplType;
							vatABalanceCustoSupplKey.CustSupplCode = vatBalance.CustSupplCode;
							vatABalanceCustoSupplKey.LocationCode = vatBalance.LocationCode;
							vatABalanceCustoSupplKey.SourceApplType = vatBalance.SourceApplType;

							vatBalanceCustSupplBS.Read(vatABalanceCustoSupplKey);
                            //Delete tutte le righe presenti in VATAttachmentBalanceCustSupp;
                            if (vatBalanceCustSupplBS.CurrentKey != null)
							{
								vatBalanceCustSupplBS.Delete();
							}

							// The record is always rebuilt from scratch: manual values from a
							// deleted record survive only if the computed balance supplies them,
							// since FillFromVATBalance takes the manual figures from the computed
							// balance.
							vatBalanceCustSupplBS.New();

							// Sets the six key fields and replaces both child collections before
							// the save.
							vatBalanceCustSupplBS.FillFromVATBalance(vatBalance);

							vatBalanceCustSupplBS.Save();

							numElabRecords++;

							if (CreateCustSupplBalancesProgress != null)
							{
								// The same args object is reused for every balance; only
								// ProcessedElements changes.
								createCustSupplBalancesProgressEventArgs.ProcessedElements = numElabRecords;

								CreateCustSupplBalancesProgress(createCustSupplBalancesProgressEventArgs);
							}
                        }
					}

					// Normal path, reached also after a cancellation.
					connection.Close();

					// The success entry records company, year and the number of balances saved.
					CustSupplBalanceCreationSucceededLog custSupplBalanceCreationSucceededLog = new
						CustSupplBalanceCreationSucceededLog(companyCode, vatYear.ToString(),
						numElabRecords.ToString());

					repResMgr.Add(custSupplBalanceCreationSucceededLog);
				}
			}
			catch (Exception generalException)
			{
				// The exception is logged after the failure entry and is not rethrown, so the
				// caller only sees the partial count.
				connection.Close();

				CustSupplBalanceCreationFailedLog custSupplBalanceCreationFailedLog = new
					CustSupplBalanceCreationFailedLog(companyCode, vatYear.ToString(),
					numElabRecords.ToString());

				repResMgr.Add(custSupplBalanceCreationFailedLog);

				repResMgr.Add(generalException);
			}

			return numElabRecords;
		}



		/// <summary>
		/// Dato il <see cref="VATBalance"/> riempe i dati necessari al giorno per la stampa
		/// </summary>
		/// <param name="vatBalance">saldo vat</param>
		public void FillFromVATBalance(VATBalance vatBalance)
		{
			// Both child collections are emptied first so filling a document that already holds
			// rows leaves no stale rows behind.
			this.VATAttachmentBalanceCustSupplVATRowss.Clear();
			this.VATAttachmentBalanceCustSupplRsnRowss.Clear();

			this.CompanyCode = vatBalance.CompanyCode;
			this.VATYear = vatBalance.VATYear;
			this.CustSupplType = vatBalance.CustSupplType;
			this.CustSupplCode = vatBalance.CustSupplCode;
			this.SourceApplType = vatBalance.SourceApplType;
			this.LocationCode = vatBalance.LocationCode;


			VATAttachmentBalanceCustSupplVATRows vATAttachmentBalanceCustSupplVATRows;

			foreach (VATCodeBalance vatCodeBalance in vatBalance.VATCodeBalances)
			{
				vATAttachmentBalanceCustSupplVATRows = this.VATAttachmentBalanceCustSupplVATRowss.AddNew();

				// PreviousYear maps to Var_Anni_Prec and any other period to Anno_Corrente;
				// FillVATBalance maps back Anno_Corrente to CurrentYear and any other row type to
				// PreviousYear, so only these two values survive a round trip unchanged.
				if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.PreviousYear)
				{
					vATAttachmentBalanceCustSupplVATRows.RowType = RowType.Var_Anni_Prec;
				}
				else
				{
					vATAttachmentBalanceCustSupplVATRows.RowType = RowType.Anno_Corrente;
				}

				vATAttachmentBalanceCustSupplVATRows.VATCode = vatCodeBalance.VATCode;
				vATAttachmentBalanceCustSupplVATRows.CompanyGroupCode = vatCodeBalance.CompanyGroupCode;
				vATAttachmentBalanceCustSupplVATRows.ImportedVATTaxable = vatCodeBalance.ImportedVatTaxable;
                vATAttachmentBalanceCustSupplVATRows.ImportedVATAmount = vatCodeBalance.ImportedVatAmount;
				vATAttachmentBalanceCustSupplVATRows.ManualVATTaxable = vatCodeBalance.ManualVatTaxable;
				vATAttachmentBalanceCustSupplVATRows.ManualVATAmount = vatCodeBalance.ManualVatAmount;

				// Each added row is committed with EndEdit before the next AddNew.
				this.VATAttachmentBalanceCustSupplVATRowss.EndEdit();
			}

			VATAttachmentBalanceCustSupplRsnRows vATAttachmentBalanceCustSupplRsnRows;

			foreach (AccountingRsnCounter accountingRsnCounter in vatBalance.AccountingRsnCounters)
			{
				vATAttachmentBalanceCustSupplRsnRows = this.VATAttachmentBalanceCustSupplRsnRowss.AddNew();

				// Unlike the VAT rows, the reason row takes its RowType straight from the counter
				// key instead of deriving it from a period.
				vATAttachmentBalanceCustSupplRsnRows.RowType = accountingRsnCounter.KeyFields.RowType;
				vATAttachmentBalanceCustSupplRsnRows.CompanyGroupCode = accountingRsnCounter.KeyFields.CompanyGroupCode;
				vATAttachmentBalanceCustSupplRsnRows.ModelCode = accountingRsnCounter.KeyFields.ModelCode;
				vATAttachmentBalanceCustSupplRsnRows.ReasonCode = accountingRsnCounter.KeyFields.ReasonCode;
				// The counter Number becomes ImportedNumber; TotalDocumentsNumber is not assigned
				// here, OnMappingFieldChanged recomputes it when ManualNumber changes.
				vATAttachmentBalanceCustSupplRsnRows.ImportedNumber = accountingRsnCounter.Number;
				vATAttachmentBalanceCustSupplRsnRows.ManualNumber = accountingRsnCounter.ManualNumber;

				this.VATAttachmentBalanceCustSupplRsnRowss.EndEdit();
			}
		}

		/// <summary>
		/// Necessario per la stampa del giornale iva per gli eventi di ProgressDetails
		/// </summary>
		/// <returns>enumeratore di <see cref="VATCodeBalance"/></returns>
		public IEnumerator<VATCodeBalance> GetEnumerator()
		{
			// Builds a new VATBalance from the loaded document on every call, so later edits are
			// not seen by an enumerator already returned; with no master row the balance stays in
			// its cleared state.
			VATBalance vatBalance = new VATBalance();
			
			FillVATBalance(vatBalance);

			return vatBalance.VATCodeBalances.GetEnumerator();
		}
		/// <summary>
		/// Necessario portare il saldo da business object a <see cref="VATBalance"/>
		/// </summary>
		/// <param name="vatBalance">ETS saldo vat</param>
		private void FillVATBalance(VATBalance vatBalance)
		{
			// Clearing first makes the VATTaxable and VATAmount sums below start from the cleared
			// values rather than from an earlier fill.
			vatBalance.Clear();
			
			// Without a master row the key getters would throw, so nothing is read and the balance
			// stays cleared.
			if (this.VATAttachmentBalanceCustSuppls.Count > 0)
			{
				vatBalance.CompanyCode = this.CompanyCode;
				vatBalance.VATYear = this.VATYear;
				vatBalance.LocationCode = LocationCode;
				vatBalance.CustSupplType = CustSupplType;
				vatBalance.CustSupplCode = CustSupplCode;
				vatBalance.SourceApplType = SourceApplType;

				for (int i = 0; i < this.VATAttachmentBalanceCustSupplVATRowss.Count; i++)
				{
					VATAttachmentBalanceCustSupplVATRows vatDataRow = this.VATAttachmentBalanceCustSupplVATRowss[i];

					VATCodeBalance vatCodeBalance = new VATCodeBalance();


					// The key fields of each code balance come from the child row itself, not from
					// the master properties.
					vatCodeBalance.CompanyCode = vatDataRow.CompanyCode;
					vatCodeBalance.VATYear = vatDataRow.VATYear;
					vatCodeBalance.LocationCode = vatDataRow.LocationCode;
					vatCodeBalance.CustSupplType = vatDataRow.CustSupplType;
					vatCodeBalance.CustSupplCode = vatDataRow.CustSupplCode;
					vatCodeBalance.SourceApplType = vatDataRow.SourceApplType;

					vatCodeBalance.CompanyGroupCode = vatDataRow.CompanyGroupCode;

					if (vatDataRow.RowType == RowType.Anno_Corrente)
					{
						vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentYear;
					}
					else
					{
						vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousYear;
					}

					vatCodeBalance.VATCode = vatDataRow.VATCode;

					vatCodeBalance.ImportedVatTaxable = vatDataRow.ImportedVATTaxable;
					vatCodeBalance.ImportedVatAmount = vatDataRow.ImportedVATAmount;
					

					vatCodeBalance.ManualVatTaxable = vatDataRow.ManualVATTaxable;
					vatCodeBalance.ManualVatAmount = vatDataRow.ManualVATAmount;

					// Every code balance built here is tagged Elenchi_clienti_fornitori regardless
					// of row contents.
					vatCodeBalance.ElectronicSupplyType = ElectronicSupplyType.Elenchi_clienti_fornitori;
					
					vatBalance.VATCodeBalances.Add(vatCodeBalance, vatCodeBalance.CreateKey());

					// Totals accumulate per row: two rows whose VatTaxable are 100 and 50 add 150
					// to the balance VATTaxable.
					vatBalance.VATTaxable += vatCodeBalance.VatTaxable;
					vatBalance.VATAmount += vatCodeBalance.VatAmount;
				}

				// Reason counters are copied one per row and are not summed into any total.
				for (int i = 0; i < this.VATAttachmentBalanceCustSupplRsnRowss.Count; i++)
				{
					VATAttachmentBalanceCustSupplRsnRows rsnDataRow = this.VATAttachmentBalanceCustSupplRsnRowss[i];

					AccountingRsnCounter accountingRsnCounter = new AccountingRsnCounter();

					accountingRsnCounter.KeyFields.CompanyCode = rsnDataRow.CompanyCode;
					accountingRsnCounter.KeyFields.VATYear = rsnDataRow.VATYear;
					accountingRsnCounter.KeyFields.LocationCode = rsnDataRow.LocationCode;
					accountingRsnCounter.KeyFields.CustSupplType = rsnDataRow.CustSupplType;
					accountingRsnCounter.KeyFields.CustSupplCode = rsnDataRow.CustSupplCode;
					accountingRsnCounter.KeyFields.SourceApplType = rsnDataRow.SourceApplType;

					accountingRsnCounter.KeyFields.RowType = rsnDataRow.RowType;

					accountingRsnCounter.KeyFields.CompanyGroupCode = rsnDataRow.CompanyGroupCode;

					accountingRsnCounter.KeyFields.ModelCode = rsnDataRow.ModelCode;
					accountingRsnCounter.KeyFields.ReasonCode = rsnDataRow.ReasonCode;
					accountingRsnCounter.Number = rsnDataRow.ImportedNumber;
					accountingRsnCounter.ManualNumber = rsnDataRow.ManualNumber;

					vatBalance.AccountingRsnCounters.Add(accountingRsnCounter);
				}
			}
		}

		/// <summary>
		/// Al cambio dei documenti manuali di una causale ne aggiorna il numero totale dei documenti (importati + manuali)
		/// </summary>
		protected override void OnMappingFieldChanged(MappingFieldChangeEventArgs e)
		{
			// Only reason rows matter; for any other row type the cast yields null and the base
			// handler runs alone.
			VATAttachmentBalanceCustSupplRsnRows rsnRow = e.Row as VATAttachmentBalanceCustSupplRsnRows;
			if (rsnRow != null && e.FieldAlias == VATAttachmentBalanceCustSupplRsnRowss.ManualNumber)
			{
				// Example: ImportedNumber 3 and ManualNumber changed to 2 give
				// TotalDocumentsNumber 5; the total is set before the base handler runs.
				rsnRow.TotalDocumentsNumber = rsnRow.ImportedNumber + rsnRow.ManualNumber;
			}
			base.OnMappingFieldChanged(e);
		}

		/// <summary>
		/// Impedisce la cancellazione di una riga importata
		/// </summary>
		/// <param name="row">Riga</param>
		protected override void CustomDeletingRow(Framework.DataProvider.AlrilixDataRow row, string tableAlias, ref Framework.Exceptions.WarningMessageLogList warningToIngore)
		{
			// The base check runs first; the checks below then decide by exact table name together
			// with the row type.
			base.CustomDeletingRow(row, tableAlias, ref warningToIngore);

            VATAttachmentBalanceCustSupplVATRowsRow vatRow = row as VATAttachmentBalanceCustSupplVATRowsRow;
            VATAttachmentBalanceCustSupplRsnRowsRow rsnRow = row as VATAttachmentBalanceCustSupplRsnRowsRow;

			if (tableAlias.CompareTo(DocumentAlrilixDataSet.VATAttachmentBalanceCustSupplVATRows.TableName) == 0 && vatRow != null)
			{
				// Documenti importati nel quadro saldo
				if (vatRow.ImportedVATAmount != 0 || vatRow.ImportedVATTaxable != 0)
				{
					throw new Exception("Impossibile cancellare una riga importata");
				}
			}
			else if (tableAlias.CompareTo(DocumentAlrilixDataSet.VATAttachmentBalanceCustSupplRsnRows.TableName) == 0 && rsnRow != null)
			{
				// Reg.corrisp. e Fatture imp. in dogana importate nel quadro saldo
				if (rsnRow.ImportedNumber != 0)
				{
					throw new Exception("Impossibile cancellare una riga importata");
				}
			}
			else
			{
                base.CustomDeletingRow(row, tableAlias, ref warningToIngore);
			}
		}

		/// <summary>
		/// Issues one UPDATE on the VAT rows view setting both imported fields to 0 for every row
		/// of the company and year; manual fields are left as they are, and ConnectionInstance is
		/// opened and closed around the command.
		/// </summary>
		private void ResetVATTaxableAndAmout(AlrilixInt vatYear, string companyCode)
		{
			AlrilixCommand cmd	= new AlrilixCommand();

			try
			{
				ConnectionInstance.Open();

				UpdateStatement stmt	= new UpdateStatement(VATAttachmentBalanceCustSupplVATRowsDescriptor.ViewName);

				stmt.UpdatesList.SetValueToField("ImportedVATTaxable", 0);
				stmt.UpdatesList.SetValueToField("ImportedVATAmount", 0);

				stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
				stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, "VATYear", CompareOperators.Equal, vatYear);

				cmd.SetStatement(stmt, ConnectionInstance);

				cmd.ExecuteNonQuery();
			}
			finally
			{
                if (cmd != null) cmd.Dispose();

                ConnectionInstance.Close();
			}
		}

		/// <summary>
		/// Same pattern on the reason rows view: ImportedNumber becomes 0 for the company and year,
		/// while ManualNumber and TotalDocumentsNumber are not updated.
		/// </summary>
		private void ResetRsnCounter(AlrilixInt vatYear, string companyCode)
		{
			AlrilixCommand cmd	= new AlrilixCommand();

			try
			{
				ConnectionInstance.Open();

				UpdateStatement stmt	= new UpdateStatement(VATAttachmentBalanceCustSupplRsnRowsDescriptor.ViewName);

				stmt.UpdatesList.SetValueToField("ImportedNumber", 0);

				stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, companyCode);
				stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, "VATYear", CompareOperators.Equal, vatYear);

				cmd.SetStatement(stmt, ConnectionInstance);

				cmd.ExecuteNonQuery();
			}
			finally
			{
                if (cmd != null) cmd.Dispose();

                ConnectionInstance.Close();
			}
		}

		/// <summary>
		/// Deletes all stored balances of one company and year, reason rows first, then VAT rows,
		/// then the master rows, so child rows go before the master rows they belong to.
		/// </summary>
		public void RemoveAll(RemoveAllVATBalanceCustSupplParams removeParams)
		{
			// The master delete targets the master table alias, while the two child deletes target
			// the descriptor view names.
			Framework.BusinessDescriptors.ITableDescriptorView mTableDescriptor = base.DefinitionEntity.MasterTable;

			AlrilixCommand cmd = new AlrilixCommand();

			try
			{
				ConnectionInstance.Open();

				DeleteStatement delStmt		= new DeleteStatement(mTableDescriptor.Alias);
				DeleteStatement delStmtRsn	= new DeleteStatement(VATAttachmentBalanceCustSupplRsnRowsDescriptor.ViewName);
				DeleteStatement delStmtVAT	= new DeleteStatement(VATAttachmentBalanceCustSupplVATRowsDescriptor.ViewName);

				delStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VATAttachmentBalanceCustSupplDescriptor.VATYear, CompareOperators.Equal, removeParams.VATYear);
				delStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, VATAttachmentBalanceCustSupplDescriptor.CompanyCode, CompareOperators.Equal, removeParams.CompanyCode);

				// The source application type filter is added only when its integer value is above
				// 0; with 0 every source application type of that company and year is removed.
				if (Convert.ToInt32(removeParams.SourceApplicationType) > 0)
					delStmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, VATAttachmentBalanceCustSupplDescriptor.SourceApplType, CompareOperators.Equal, removeParams.SourceApplicationType);

				delStmtRsn.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				delStmtRsn.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				if (Convert.ToInt32(removeParams.SourceApplicationType) > 0)
					delStmtRsn.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, "SourceApplType", CompareOperators.Equal, removeParams.SourceApplicationType);

				delStmtVAT.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, removeParams.VATYear);
				delStmtVAT.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, "CompanyCode", CompareOperators.Equal, removeParams.CompanyCode);

				if (Convert.ToInt32(removeParams.SourceApplicationType) > 0)
					delStmtVAT.ClausesList.AddCompareToValue(BinaryLogicalOperators.none, "SourceApplType", CompareOperators.Equal, removeParams.SourceApplicationType);

				// The transaction is set once before the three statements, so all of them run
				// under the business object's transaction.
				cmd.Transaction = this.TransactionInstance;

				cmd.SetStatement(delStmtRsn, ConnectionInstance);
				cmd.ExecuteNonQuery();

				cmd.SetStatement(delStmtVAT, ConnectionInstance);
				cmd.ExecuteNonQuery();

				cmd.SetStatement(delStmt, ConnectionInstance);
				cmd.ExecuteNonQuery();

				ConnectionInstance.Close();
			}
			catch (Exception exception)
			{
                // On failure the command is disposed, the connection closed and the exception
                // rethrown to the caller.
                if (cmd != null) cmd.Dispose();
				ConnectionInstance.Close();

				throw exception;
			}
		}

        /// <summary>
        /// Verifica che i campi chiave non siano vuoti
        /// </summary>
        protected override void CustomValidateDocument(ref Framework.Exceptions.WarningMessageLogList warningToIngore)
        {
            // Only the first row of the first table is checked, which is the master row of the
            // document.
            System.Data.DataRow row = DocumentAlrilixDataSet.Tables[0].Rows[0];
            foreach (Framework.BusinessDescriptors.GenericFieldDescriptor gfd in DefinitionEntity.MasterTable.KeyFieldList)
            {
                // The as cast turns DBNull and non-string values into null, so only an empty
                // string fails: a CustSupplCode of "" throws with that field's label, while a null
                // key passes on to the base validation.
                string value = row[gfd.Alias] as string;
                if (value != null && value.Length == 0)
                {
                    string fieldName = gfd.LabelDescription;
                    string messageError = "Il campo '{0}' non può essere vuoto";
                    string message = string.Format(messageError, fieldName);
                    throw new Exception(message);
                }
            }
            // Base validation runs only after every key field has passed.
            base.CustomValidateDocument(ref warningToIngore);
        }
        /// <summary>
        /// Questo metodo non fa null'altro che
        /// inizializzare i valori iniziali delle 
        /// key fields
        /// </summary>
        /// <param name="warningToIgnore"></param>
        public override void NewInternal(ref Framework.Exceptions.WarningMessageLogList warningToIgnore)
        {
            // The base call creates the row first; the defaults below are written onto it.
            base.NewInternal(ref warningToIgnore);
            // Year comes from the global current year and company code from the system info, so
            // the company and location lookups below use those values.
            this.VATYear = (AlrilixInt)GlobalParam.Instance.CurrentYear;
            this.CompanyCode = InfoSystemInstance.CompanyName;
            CompanyBS companyBs = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, ConnectionInstance, InfoSystemInstance, null);
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = this.VATYear;
            companyKey.CompanyCode = this.CompanyCode;
            companyBs.Read(companyKey);
            // When the company is not found for that year, SourceApplType and the company name
            // keep whatever the base left.
            if (companyBs.CurrentKey != null)
            {
                this.SourceApplType = companyBs.SourceApplType;
                // Written through the first master row directly rather than through the mapped
                // Company_CompanyName property.
                this.VATAttachmentBalanceCustSuppls[0].Company_CompanyName = companyBs.CompanyName;	

            }
            LocationBS locationBs = (LocationBS)BusinessObjectFactory.CreateInstance(typeof(LocationBS).FullName, ConnectionInstance, InfoSystemInstance, null);
            // When there is no default location the returned value stays in LocationCode; an empty
            // string there would later be rejected by CustomValidateDocument.
            this.LocationCode = locationBs.GetDefaultUniqueLocation((int)this.VATYear);
            if (!string.IsNullOrEmpty(this.LocationCode))
            {
                LocationKey locationKey = new LocationKey();
                locationKey.VATYear = (AlrilixInt)this.VATYear;
                locationKey.CompanyCode = this.CompanyCode;
                locationKey.LocationCode = this.LocationCode;
                locationBs.Read(locationKey);
                if (locationBs.CurrentKey != null)
                {
                    this.VATAttachmentBalanceCustSuppls[0].Location_LocationName = locationBs.LocationName;
                }
            }
        }
        #region Proprietà

        /// <summary>
        /// Master collection of the document; the mapped properties below read and write its
        /// current row through VATAttachmentBalanceCustSuppl_MasterRow.
        /// </summary>
        [MappingElement(VATAttachmentBalanceCustSupplDescriptor.ViewName, true)]
		[System.ComponentModel.Bindable(false)]
		[System.ComponentModel.Browsable(false)]		
		public VATAttachmentBalanceCustSuppls VATAttachmentBalanceCustSuppls
		{
			get{return this._VATAttachmentBalanceCustSuppls;}
			set{this._VATAttachmentBalanceCustSuppls = value;}
		}

		/// <summary>Utilizzato per fare il currentrow della classe sopra</summary>
		protected virtual VATAttachmentBalanceCustSuppl		VATAttachmentBalanceCustSuppl_MasterRow
		{
			// Cast of the base MasterRow; null while no row is current.
			get{return (VATAttachmentBalanceCustSuppl)MasterRow;}
		}
				
		#region Campi Mapping
		#region Normal fields

		/// <summary>
		/// Every mapped field follows this pattern: the getter throws InternalReferenceNotSet when
		/// no master row is current, while the setter silently does nothing, so reading before New
		/// or Read fails but assigning is ignored.
		/// </summary>
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.CompanyCode)]
		public string		CompanyCode
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.CompanyCode;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.CompanyCode = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.CustSupplCode)]
		public string		CustSupplCode
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.CustSupplCode;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.CustSupplCode = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.LocationCode)]
		public string		LocationCode
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.LocationCode;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.LocationCode = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.MadeDate)]
		public AlrilixDateTime		MadeDate
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.MadeDate;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.MadeDate = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.MadeUser)]
		public AlrilixInt		MadeUser
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.MadeUser;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.MadeUser = value;
			}
		}
		
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.UpdateDate)]
		public AlrilixDateTime	UpdateDate
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.UpdateDate;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.UpdateDate = value;
			}
		}

		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.UpdateUser)]
		public AlrilixInt		UpdateUser
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.UpdateUser;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.UpdateUser = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.VATYear)]
		public AlrilixInt		VATYear
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.VATYear;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.VATYear = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.SourceApplType)]
		public SourceApplType		SourceApplType
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.SourceApplType;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.SourceApplType = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.CustSupplType)]
		public CustSupplType		CustSupplType
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.CustSupplType;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.CustSupplType = value;
			}
		}
		/// <summary>
		/// NewInternal fills this name and Company_CompanyName on new documents; FillFromVATBalance
		/// sets neither.
		/// </summary>
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.Location_LocationName)]
		public string Location_LocationName
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.Location_LocationName;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.Location_LocationName = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.Company_CompanyName)]
		public string Company_CompanyName
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.Company_CompanyName;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.Company_CompanyName = value;
			}
		}
		[MappingField(VATAttachmentBalanceCustSupplDescriptor.ViewName, VATAttachmentBalanceCustSupplDescriptor.CustomerSupplier_CompanyName)]
		public string CustomerSupplier_CompanyName
		{
			get
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.CustomerSupplier_CompanyName;
				throw new Framework.Exceptions.AlrilixException(Framework.Messages.SystemErrors.InternalReferenceNotSet, "VATBalanceCustSupplBS");
			}
			set
			{
				if (VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.CustomerSupplier_CompanyName = value;
			}
		}
		#endregion
		#endregion End Mapping
		#region Mapping Slaves
		/// <summary>
		/// Unlike the mapped fields, the slave collection getters return null instead of throwing
		/// when no master row is current, which HowManyDocuments relies on.
		/// </summary>
		[MappingElement(VATAttachmentBalanceCustSupplVATRowsDescriptor.ViewName)]
		public VATAttachmentBalanceCustSupplVATRowss		VATAttachmentBalanceCustSupplVATRowss
		{
			get
			{
				if(VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.VATAttachmentBalanceCustSupplVATRowss;
				return null;
			}
			set
			{
				if(VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.VATAttachmentBalanceCustSupplVATRowss = value;
			}			
		}
		[MappingElement(VATAttachmentBalanceCustSupplRsnRowsDescriptor.ViewName)]
		public VATAttachmentBalanceCustSupplRsnRowss		VATAttachmentBalanceCustSupplRsnRowss
		{
			get
			{
				if(VATAttachmentBalanceCustSuppl_MasterRow != null) return VATAttachmentBalanceCustSuppl_MasterRow.VATAttachmentBalanceCustSupplRsnRowss;
				return null;
			}
			set
			{
				if(VATAttachmentBalanceCustSuppl_MasterRow != null) VATAttachmentBalanceCustSuppl_MasterRow.VATAttachmentBalanceCustSupplRsnRowss = value;
			}			
		}
		#endregion End Mapping Slaves
		#endregion End Mapping Fields and Collections

		/// <summary>
		/// Declares no members; it only derives from the master collection type.
		/// </summary>
		public class Master : VATAttachmentBalanceCustSuppls
		{
		}

        /// <summary>
        /// Restituisce sempre false: i clienti/fornitori sono sempre raggruppati
        /// </summary>
        public bool NotGroupingCustSuppl
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Il numero totale dei documenti (funzione di aggregazione HowManyDocuments delle righe per causale), come lo lega la form
        /// </summary>
        public AlrilixInt HowManyDocuments
        {
            get
            {
                // Returns 0 when no master row is current, otherwise the aggregate computed by the
                // reason rows collection.
                return this.VATAttachmentBalanceCustSupplRsnRowss == null ? (AlrilixInt)0 : this.VATAttachmentBalanceCustSupplRsnRowss.HowManyDocuments;
            }
        }

        /// <summary>
        /// Restituisce TRUE se il campo CustSupplType è impostato su cliente, false altrimenti
        /// </summary>
        public bool IsCustomer
        {
            get
            {
                // False for any type other than Customer; it throws when no master row is current,
                // through the CustSupplType getter.
                return this.CustSupplType == CustSupplType.Customer;
            }
        }

        #region IProgressElaborationEvent Members
        /// <summary>
        /// Event handler relativo all'avanzamento dell'elaborazione
        /// </summary>
        public event ProgressElaborationEventHandler ProgressChanged;

        /// <summary>
        /// Lancia l'evento di progress changed.
        /// </summary>
        /// <param name="maximum">L'ammontare del massimo dell'elaborazione</param>
        /// <param name="value">Il valore dell'avanzamento</param>
        protected void DoProgressChanged(int maximum, int value)
        {
            // Does nothing without subscribers; otherwise builds new args with the given maximum
            // and value on each call.
            if (ProgressChanged != null)
            {
                ProgressChanged(new ProgressElaborationArgs(maximum, value));
            }
        }
        #endregion
    }
}
