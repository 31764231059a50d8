/*
 * Builds Italian VAT telematic supplies ("forniture") for one VAT year and several companies, and
 * exports supplies already built. CreateTelematicFile counts the C3 balance rows to be processed,
 * then for each company and activity code runs a two-phase process. A second instance of this
 * class first collects subjects into SPDictionaryItems. If the groupings that match the chosen
 * format hold entries, the collection is committed, and a new transaction numbers the supply and
 * inserts its header and rows. ExportTelematicFile groups supply numbers by intermediary fiscal
 * code, counts their SPFileRows records and exports each group. Progress flows through the shared
 * TotalNumRow and PartialNumRow counters, which events raised by the second instance advance.
 */
using System;
using System.IO;
using System.Collections.Generic;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using System.Data.Common;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public partial class SPFileCommunicationBS : BelriVel.Framework.BusinessObjects.BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
	{
		#region ITelematicSupply Members

		/// <summary>
		/// Metodo che crea un nuovo file telematico (fornitura) per tutte le aziende presenti nel parametro
		/// </summary>
		/// <param name="createTelematicFileParams"></param>
		/// <param name="repResMgr"></param>
		/// <returns> Restituisce gli id delle comunicazioni</returns>
		public List<int> CreateTelematicFile(CreateTelematicFileParams createTelematicFileParams, ReportResultManager repResMgr)
		{
			// Receives the supply number of each communication whose header and rows were
			// committed; this list is the method's result.
			List<int> identifiers = new List<int>();

			// The log name is the current user name plus a fixed suffix, so each user has one log
			// path. Any file already at that path is deleted before any company is processed.
			string general = InfoSystemInstance.UserName + "_Spesometro";
			string fileName = LogWriter.Instance.GetFileName(general);
			if (File.Exists(fileName))
				File.Delete(fileName);

			// This call is outside every try block, so an exception it raises reaches the caller
			// directly rather than the report manager.
			CheckVATCodeLinkExistence(createTelematicFileParams.VatYear);

			AlrilixInt vatYear = createTelematicFileParams.VatYear;

			// A separate instance does the collection and insertion work for every company. Its
			// transaction is swapped for each activity code, and its progress events are relayed
			// through communicationBS_ProgressChanged.
			SPFileCommunicationBS communicationBS = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);

			List<string> refusedOperations = new List<string>();
			List<string> notCompliantOperations = new List<string>();

			try
			{
				// The outer finally removes this subscription even when processing throws.
				communicationBS.ProgressChanged += new ProgressElaborationEventHandler(communicationBS_ProgressChanged);
				// Field decoding and field and row validation are switched off on the working
				// instance before it writes any rows.
				communicationBS.AutoDecodField = false;
				communicationBS.AutoValidateField = false;
				communicationBS.AutoValidateRow = false;

				CompanyBS companyBS = (CompanyBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
				
				CompanyKey companyKey = new CompanyKey();
				// The company codes are copied into an object list because the IN clause below
				// takes an object array.
				List<object> lstCompanies = new List<object>();
				foreach (string companyCode in createTelematicFileParams.Companies)
				{
					lstCompanies.Add(companyCode);
				}

				#region conteggio delle righe da elaborare

				// This definition is used only to build the count query that sets the progress
				// total.
				BelriVel.eFiscali.SupplyVATOperations.ED.C3BalanceCustSupplED C3BalanceCustSupplED = ((C3BalanceCustSupplBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(C3BalanceCustSupplBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance)).Definition;

				// Counts the rows produced by joining the balance table with its row and
				// customer/supplier tables, filtered by VAT year and the requested companies. The
				// result becomes TotalNumRow.
				SelectStatementDescriptor Sld = new SelectStatementDescriptor();
				Sld.FromListDescriptor.AddElementDescriptor(C3BalanceCustSupplED.C3BalanceCustSuppl);
				Sld.FromListDescriptor.AddElementDescriptor(C3BalanceCustSupplED.C3BalanceCustSuppl, C3BalanceCustSupplED.C3BalanceCustSupplRows);
				Sld.FromListDescriptor.AddElementDescriptor(C3BalanceCustSupplED.C3BalanceCustSuppl_CustomerSupplier);

				((BelriVel.Framework.SqlDom.SelectList)Sld.SelectListDescriptor).AddCount();
				Sld.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.None, C3BalanceCustSupplED.C3BalanceCustSuppl, C3BalanceCustSupplED.C3BalanceCustSuppl_VATYear, CompareOperators.Equal, vatYear);
				Sld.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.And, C3BalanceCustSupplED.C3BalanceCustSuppl, C3BalanceCustSupplED.C3BalanceCustSuppl_CompanyCode, lstCompanies.ToArray());

				using (AlrilixCommand cmd = new AlrilixCommand())
				{
					cmd.SetStatement(Sld, this.ConnectionInstance);
					cmd.Transaction = this.TransactionInstance;
					// TotalNumRow and PartialNumRow are also read by the progress handler while
					// the working instance raises events.
					TotalNumRow = (int)cmd.ExecuteScalar();
				}

				PartialNumRow = 0;
				DoProgressChanged(TotalNumRow, PartialNumRow);
				#endregion

				foreach (string companyCode in createTelematicFileParams.Companies)
				{
					// One command per company is shared by UpdateC3SPSelected and the collection
					// and insertion calls for every activity code of that company.
					AlrilixCommand command = new AlrilixCommand();
					try
					{
						companyKey.CompanyCode = companyCode;
						companyKey.VATYear = vatYear;

						// Work for a company happens only when CurrentKey is non-null after this
						// read; otherwise the company is passed over without a log entry.
						companyBS.Read(companyKey);

						if (companyBS.CurrentKey != null)
						{
							// With overwrite set, existing supplies for this year and company are
							// erased before any new one is built.
							if (createTelematicFileParams.OverwriteSupplies.IsTrue)
							{
								EraseExistingTelematicSupply(vatYear, companyCode);
							}

							List<string> atecoCodes;
							bool specificProgressivo;
							// In per-activity mode, one communication is built per ATECO code, and
							// the company's own code is added when missing. Example: codes
							// ["A","B"] with company code "C" gives three passes. Otherwise a
							// single null code gives one pass.
							if (ApplicationConfigurations.GetDistinctCommunicationsForVATActivities())
							{
								atecoCodes = GetAtecoCodeByCompanyCode(vatYear, companyCode);

								if (!atecoCodes.Contains(companyBS.Ateco2007Code))
									atecoCodes.Add(companyBS.Ateco2007Code);

								specificProgressivo = true;
							}
							else
							{
								atecoCodes = new List<string> { null };
								specificProgressivo = false;
							}
							foreach (string atecoCode in atecoCodes)
							{
								bool foreignTransaction = false;
								bool createdSupplyFile = false;
								bool createdSupplySectionHead = false;
								// Each activity code gets a fresh transaction, assigned to both
								// this instance and the working instance so that their reads and
								// writes share it.
								BelriVel.Framework.GenericDataProvider.GenericTransaction transaction = this.ConnectionInstance.BeginGenericTransaction();
								communicationBS.TransactionInstance = transaction;
								this.TransactionInstance = transaction;
								// The grouping dictionaries are rebuilt for each pass, so entries
								// from a previous activity code never reach this one.
								spDictionaryItems = new SPDictionaryItems();
								bool suppliesCancelled = false;
								try
								{
									FormatType formatType = createTelematicFileParams.FormatType;
									// The value -1 marks that no supply number has been assigned.
									// It stays -1 unless the write phase runs, which the later
									// supplyProgr > 0 check relies on.
									AlrilixInt supplyProgr = (AlrilixInt)(-1);
									refusedOperations = new List<string>();
									notCompliantOperations = new List<string>();

									#region UpdateC3SPSelected
									UpdateC3SPSelectedParams updateParams = new UpdateC3SPSelectedParams();
									updateParams.CompanyCode = companyCode;
									updateParams.VATYear = vatYear;

									// Runs with the per-company command and inside the new
									// transaction, before subjects are collected.
									UpdateC3SPSelected(companyBS, command, false, updateParams);
									#endregion

									// The boolean after atecoCode is true when there is no
									// activity split or when the code equals the company's main
									// ATECO code. The last argument is true for the aggregated
									// format.
									communicationBS.AddSubjects(companyBS, command, createTelematicFileParams, vatYear, companyCode, specificProgressivo, atecoCode, string.IsNullOrEmpty(atecoCode) || companyBS.Ateco2007Code == atecoCode, spDictionaryItems, ref refusedOperations, ref notCompliantOperations, out suppliesCancelled, formatType == FormatType.Dati_aggregati);

									// Operazioni checks the eight detailed groupings (FE, SE, FN,
									// FR, DF, TU, NE, NR), and Dati_aggregati checks FA, SA, BL1,
									// BL2 and TU. If the relevant ones are all empty, nothing is
									// written and the transaction is simply committed further
									// down.
									if ((spDictionaryItems.groupByGroupingCodeSPFileRowsFE.Values.Count +
										spDictionaryItems.groupByGroupingCodeSPFileRowsSE.Values.Count +
										spDictionaryItems.groupByGroupingCodeSPFileRowsFN.Values.Count +
										spDictionaryItems.groupByGroupingCodeSPFileRowsFR.Values.Count +
										spDictionaryItems.groupByGroupingCodeSPFileRowsDF.Values.Count +
											spDictionaryItems.groupByGroupingCodeSPFileRowsTU.Values.Count +
												spDictionaryItems.groupByGroupingCodeSPFileRowsNE.Values.Count +
													spDictionaryItems.groupByGroupingCodeSPFileRowsNR.Values.Count > 0
										&& formatType == FormatType.Operazioni)
										||
										(spDictionaryItems.groupByGroupingCodeSPFileRowsFA.Values.Count +
											spDictionaryItems.groupByGroupingCodeSPFileRowsSA.Values.Count +
												spDictionaryItems.groupByGroupingCodeSPFileRowsBL1.Values.Count +
													spDictionaryItems.groupByGroupingCodeSPFileRowsBL2.Values.Count +
														spDictionaryItems.groupByGroupingCodeSPFileRowsTU.Values.Count > 0
										&& formatType == FormatType.Dati_aggregati))
									{
										ElaborationVATFileElabSucceededLog elaborationLog = new ElaborationVATFileElabSucceededLog(companyCode);
										repResMgr.Add(elaborationLog);
										// This commit closes the collection phase. Setting
										// foreignTransaction keeps the catch block from rolling
										// back work that is already committed.
										transaction.Commit();
										foreignTransaction = true;

										createdSupplyFile = true;

										// Any non-compliant (rental/leasing) operation blocks the
										// header and rows entirely. Refused operations alone do
										// not block them.
										if (notCompliantOperations.Count == 0)
										{
											// The write phase runs in its own transaction, so if
											// it fails, only the header and rows are rolled back
											// while the collected data stays committed.
											transaction = this.ConnectionInstance.BeginGenericTransaction();
											communicationBS.TransactionInstance = transaction;
											this.TransactionInstance = transaction;

											foreignTransaction = false;

											// The number produced here keys both the header and
											// the rows, and is the value added to the result list.
											communicationBS.CalculateSupplyProgr(out supplyProgr);

											communicationBS.InsertSubjectsHeader(companyBS, command, createTelematicFileParams, vatYear, companyCode, specificProgressivo, atecoCode, string.IsNullOrEmpty(atecoCode) || companyBS.Ateco2007Code == atecoCode, spDictionaryItems, ref refusedOperations, out suppliesCancelled, supplyProgr, formatType == FormatType.Dati_aggregati);

											communicationBS.InsertSubjectsRows(companyBS, command, createTelematicFileParams, vatYear, companyCode, specificProgressivo, atecoCode, string.IsNullOrEmpty(atecoCode) || companyBS.Ateco2007Code == atecoCode, spDictionaryItems, ref refusedOperations, out suppliesCancelled, supplyProgr, formatType == FormatType.Dati_aggregati);

											// After this commit, the supply counts as created. Its
											// number is returned only when this point is reached.
											transaction.Commit();
											foreignTransaction = true;

											createdSupplySectionHead = true;

											identifiers.Add((int)supplyProgr);
										}

										// Picks one of three messages. Example: 2 refused and 0
										// non-compliant operations give the message that names the
										// supply number, because a supply was still written.
										if (refusedOperations.Count > 0 || notCompliantOperations.Count > 0)
										{
											string message = string.Empty;
											if (refusedOperations.Count > 0 && notCompliantOperations.Count > 0)
											{
												message = "Fornitura telematica non creata: risultano registrazioni scartate e sono presenti soggetti con operazioni non omogenee dal punto di vista del noleggio/leasing. Cliccare sul bottone Visualizza Log per consultare il dettaglio.";
											}
											else if (refusedOperations.Count > 0)
											{
												message = "Fornitura telematica n. " + supplyProgr.ToString() + ": risultano registrazioni scartate. Cliccare sul bottone Visualizza Log per consultare il dettaglio.";
											}
											else
											{
												message = "Fornitura telematica non creata: sono presenti soggetti con operazioni non omogenee dal punto di vista del noleggio/leasing. Cliccare sul bottone Visualizza Log per consultare il dettaglio.";
											}
											// The message is wrapped in an Exception only so the
											// report manager can show it; it is never thrown.
											Exception _Exception = new Exception(message);
											repResMgr.Add(_Exception);

											// The log is opened and closed per company, and each
											// company and activity code with problems adds its own
											// block.
											LogWriter.Instance.Open(general);

											// The supply number appears only when no non-compliant
											// operation blocked the write phase.
											if (notCompliantOperations.Count == 0)
												LogWriter.Instance.Add(general, LogType.Information, "Generazione comunicazione n. " + supplyProgr.ToString() + " Anno " + vatYear.ToString() + " Azienda " + companyCode);
											else
												LogWriter.Instance.Add(general, LogType.Information, "Generazione comunicazione Anno " + vatYear.ToString() + " Azienda " + companyCode);

											LogWriter.Instance.Add(general, LogType.Information, " ");

											if (notCompliantOperations.Count > 0)
											{
												LogWriter.Instance.Add(general, LogType.Information, "-- Elenco Operazioni non omgenee dal punto di vista del noleggio/leasing --");
												foreach (string _company in notCompliantOperations)
													LogWriter.Instance.Add(general, LogType.Information, _company);

												LogWriter.Instance.Add(general, LogType.Information, " ");
												LogWriter.Instance.Add(general, LogType.Information, " ");
												LogWriter.Instance.Add(general, LogType.Information, " ");
											}

											if (refusedOperations.Count > 0)
											{
												LogWriter.Instance.Add(general, LogType.Information, "-- Elenco Operazioni scartate --");
												foreach (string _company in refusedOperations)
													LogWriter.Instance.Add(general, LogType.Information, _company);

												LogWriter.Instance.Add(general, LogType.Information, " ");
												LogWriter.Instance.Add(general, LogType.Information, " ");
												LogWriter.Instance.Add(general, LogType.Information, " ");
											}

											LogWriter.Instance.Close(general);
										}

										// A creation log is added only when a supply number was
										// assigned; while supplyProgr is still -1 this is skipped.
										if (supplyProgr > 0)
										{
											CreateVATFileElabSucceededLog createLog = new CreateVATFileElabSucceededLog(companyCode, supplyProgr.ToString());
											repResMgr.Add(createLog);
										}
									}

									// Reached uncommitted only when the relevant groupings were
									// empty, so collection-phase side effects are still kept.
									if (!foreignTransaction)
										transaction.Commit();
								}
								catch (Exception _exception)
								{
									// Once foreignTransaction is true, nothing is logged or rolled
									// back here. Failures in the write phase occur while it is
									// false, so they are reported and their transaction is rolled
									// back.
									if (!foreignTransaction)
									{
										if (!createdSupplyFile)
										{
											// An elaboration-failed entry is added only when the
											// failure came before the collection commit. In that
											// case the exception is also reported a second time
											// below.
											ElaborationVATFileElabFailedLog elaborationLog = new ElaborationVATFileElabFailedLog(companyCode);
											repResMgr.Add(elaborationLog);
											repResMgr.Add(_exception);
										}

										if (!createdSupplySectionHead)
										{
											CreateVATFileElabFailedLog createLog = new CreateVATFileElabFailedLog(companyCode);
											repResMgr.Add(createLog);
											repResMgr.Add(_exception);
										}
										transaction.Rollback();
									}
								}
							}
							// EVENTO
							if (at != null)
							{
								SupplyCreatedEventArgs args = new SupplyCreatedEventArgs();
								args.VatYear = vatYear;
								args.SupplyNumber = communicationBS.SupplyProgr;
								at(args);
							}

							// Runs for every company found, whether or not a supply was created.
							this.UpdateElectronicSupply(companyBS, createTelematicFileParams);

						}
					}
					catch (Exception _exception)
					{
						// A failure at company level is reported, and the loop then continues with
						// the next company.
						CreateVATFileElabFailedLog createLog = new CreateVATFileElabFailedLog(companyCode);
						repResMgr.Add(createLog);
						repResMgr.Add(_exception);
					}
					finally
					{
						// Detaches the working instance from the last per-code transaction before
						// the next company begins.
						communicationBS.TransactionInstance = null;
					}
				}

				// Forces the progress bar to completion even if fewer events arrived than rows
				// were counted.
				DoProgressChanged(TotalNumRow, TotalNumRow);
			}
			finally
			{
				communicationBS.ProgressChanged -= new ProgressElaborationEventHandler(communicationBS_ProgressChanged);
			}
			return identifiers;
		}

		/// <summary>
		/// An event with Maximum greater than 1 carries its own scale and is passed through
		/// unchanged. Any other event counts as one processed row. Example: with TotalNumRow 500
		/// and PartialNumRow 10, such an event reports 11 of 500.
		/// </summary>
		private void communicationBS_ProgressChanged(ProgressElaborationArgs args)
		{
			if (args.Maximum > 1)
			{
				DoProgressChanged(args.Maximum, args.Value);
			}
			else
			{
				DoProgressChanged(TotalNumRow, ++PartialNumRow);
			}
		}

		/// <summary>
		/// Metodo per esportare la fornitura telematica da inviare all'agenzia delle entrate
		/// </summary>
		/// <param name="exportTelematicFileParams"></param>
		/// <param name="repResMgr"></param>
		public void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, ReportResultManager repResMgr)
		{
			try
			{
				// Supply codes whose header cannot be read are dropped at this step and are never
				// exported.
				Dictionary<string, GroupByIntermediarySupply> preMaggioreClienteBySuppliesPreMaggioreCliente = this.CreateGroupByIntermediarySupply(exportTelematicFileParams.TelematicSupplies);

				TotalNumRow = 0;
				// Builds a quoted IN list from every grouped supply code. Example: codes 12 and 15
				// give ('12','15').
				string filter = "(";
				foreach (GroupByIntermediarySupply groupBySupply in preMaggioreClienteBySuppliesPreMaggioreCliente.Values)
				{
					foreach (int supplyCode in groupBySupply.SupplyCodes)
					{
						if (filter != "(")
							filter += ",";

						filter += "'" + supplyCode + "'";
					}
				}

				filter += ")";

				// A single row of scalar subqueries, one per SPFileRows table, is read to get the
				// total for the progress bar.
				string cmdText = "select "
					+ "(SELECT COUNT(*) FROM SPFileRowsFE where SPFileRowsFE.SupplyProgr IN " + filter + ") as countFE,"
					+ "(SELECT COUNT(*) FROM SPFileRowsFR where SPFileRowsFR.SupplyProgr IN " + filter + ") as countFR,"
					+ "(SELECT COUNT(*) FROM SPFileRowsNE where SPFileRowsNE.SupplyProgr IN " + filter + ") as countNE,"
					+ "(SELECT COUNT(*) FROM SPFileRowsNR where SPFileRowsNR.SupplyProgr IN " + filter + ") as countNR,"
					+ "(SELECT COUNT(*) FROM SPFileRowsFN where SPFileRowsFN.SupplyProgr IN " + filter + ") as countFN,"
					+ "(SELECT COUNT(*) FROM SPFileRowsDF where SPFileRowsDF.SupplyProgr IN " + filter + ") as countDF,"
					+ "(SELECT COUNT(*) FROM SPFileRowsSE where SPFileRowsSE.SupplyProgr IN " + filter + ") as countSE,"
					+ "(SELECT COUNT(*) FROM SPFileRowsFA where SPFileRowsFA.SupplyProgr IN " + filter + ") as countFA,"
					+ "(SELECT COUNT(*) FROM SPFileRowsSA where SPFileRowsSA.SupplyProgr IN " + filter + ") as countSA,"
					+ "(SELECT COUNT(*) FROM SPFileRowsBL1 where SPFileRowsBL1.SupplyProgr IN " + filter + ") as countBL1,"
					+ "(SELECT COUNT(*) FROM SPFileRowsBL1 where SPFileRowsBL1.SupplyProgr IN " + filter + ") as countBL2,"
					+ "(SELECT COUNT(*) FROM SPFileRowsTU where SPFileRowsTU.SupplyProgr IN " + filter + ") as countTU";

				UnCheckedStatement sqlStatement = new UnCheckedStatement(cmdText);
				using (AlrilixCommand command = new AlrilixCommand())
				{
					command.SetStatement(sqlStatement, this.ConnectionInstance);
					command.Transaction = this.TransactionInstance;
					using (AlrilixDataReader rd = command.ExecuteReader())
					{
						while (rd.Read())
						{
							// The reader returns one row, and its counts are summed into
							// TotalNumRow before export begins.
							TotalNumRow = (int)(AlrilixInt)rd["countFE"] + (int)(AlrilixInt)rd["countFR"] +
								(int)(AlrilixInt)rd["countNE"] + (int)(AlrilixInt)rd["countNR"] + (int)(AlrilixInt)rd["countFN"] +
								(int)(AlrilixInt)rd["countDF"] + (int)(AlrilixInt)rd["countSE"] + (int)(AlrilixInt)rd["countFA"] +
								(int)(AlrilixInt)rd["countSA"] + (int)(AlrilixInt)rd["countBL1"] + (int)(AlrilixInt)rd["countBL2"] + (int)(AlrilixInt)rd["countTU"];
						}
					}
				}

				PartialNumRow = 0;
				DoProgressChanged(TotalNumRow, PartialNumRow);

				// Each intermediary's supplies go to the overload separately, and all of them
				// share the progress counters reset above.
				foreach (GroupByIntermediarySupply groupBySupply in preMaggioreClienteBySuppliesPreMaggioreCliente.Values)
				{
					this.ExportTelematicFile(exportTelematicFileParams, groupBySupply, repResMgr);
				}
			}
			catch (Exception ex)
			{
				// Errors are reported rather than thrown, and the final progress update below
				// still runs.
				repResMgr.Add(ex);
			}

			DoProgressChanged(TotalNumRow, TotalNumRow);
		}
		#endregion

		/// <summary>
		/// Dato il requestHeader, crea il dizionario contenente 
		/// le varie forniture per ogni intermediario sulla base dei codici delle forniture
		/// </summary>
		/// <param name="supplyCodes">Codici delle forniture da elaborare</param>
		/// <returns></returns>
		private Dictionary<string, GroupByIntermediarySupply> CreateGroupByIntermediarySupply(List<int> supplyCodes)
		{
			// Reads go through a separate instance so the current row of this instance is left
			// untouched.
			SPFileCommunicationBS _spFileCommunicationBS = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			SPFileHeadKey key = new SPFileHeadKey();

			Dictionary<string, GroupByIntermediarySupply> result = new Dictionary<string, GroupByIntermediarySupply>();
			GroupByIntermediarySupply item = null;
			string intermediaryFiscalCode;
			foreach (int supplyCode in supplyCodes)
			{
				key.SupplyProgr = supplyCode;
				// Only the master record is read, which is enough to get the intermediary fiscal
				// code.
				_spFileCommunicationBS.Read(key, DeserializationLevel.MasterNoExternals);
				if (_spFileCommunicationBS.CurrentKey != null)
				{
					intermediaryFiscalCode = string.Empty;
					if (!string.IsNullOrEmpty(_spFileCommunicationBS.IntermediaryFiscalCode))
					{
						intermediaryFiscalCode = _spFileCommunicationBS.IntermediaryFiscalCode;
					}
					else
					{
						// All supplies with no intermediary fiscal code share this fixed key, so
						// they form a single group.
						intermediaryFiscalCode = "NotDefinedIntermediary";
					}

					// Within a group, supply codes keep the order in which they appear in the
					// input list.
					if (result.ContainsKey(intermediaryFiscalCode))
						item = result[intermediaryFiscalCode];
					else
					{
						item = new GroupByIntermediarySupply();
						item.IntermediaryFiscalCode = intermediaryFiscalCode;
						result.Add(intermediaryFiscalCode, item);
					}

					item.SupplyCodes.Add(supplyCode);
				}
			}

			return result;
		}

		/// <summary>
		/// Metodo che aggiorna la data di stampa per la fornitura e l'azienda definite
		/// </summary>
		/// <param name="key">Chiave della fornitura</param>
		/// <param name="date">Data da assegnare</param>
		public void UpdateLastPrintDate(SPFileHeadKey key, DateTime date)
		{
			// Uses this instance's CompanyCode and VATYear, so a supply must already be loaded.
			// The supply is stamped with DateTime.Now through the data layer, and then the
			// company's "SP" print date is set to December 31 of the VAT year.
			CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			CompanyKey companyKey = new CompanyKey();
			companyKey.CompanyCode = this.CompanyCode;
			companyKey.VATYear = this.VATYear;

			this.BusinessObjectDataLayerInstance.UpdateLastPrintDate(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, key, DateTime.Now);
			companyBS.UpdateLastPrintDate(companyKey, new DateTime((int)this.VATYear, 12, 31), "SP");
		}

		/// <summary>
		/// Reads the company for this instance's code and VAT year, then sets its C3 last
		/// generation date to December 31 of that year and saves it. If the company is not found,
		/// nothing changes.
		/// </summary>
		public void UpdateCompanyLastFileDate()
		{
			CompanyBS companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			CompanyKey companyKey = new CompanyKey();
			companyKey.CompanyCode = this.CompanyCode;
			companyKey.VATYear = this.VATYear;

			companyBS.Read(companyKey);

			if (companyBS.CurrentKey != null)
			{
				AlrilixDate endOfYear = new AlrilixDate((short)this.VATYear, (short)12, (short)31);

				companyBS.C3LastGenerationDate = endOfYear;
				companyBS.Save();
			}
		}
	}
}
