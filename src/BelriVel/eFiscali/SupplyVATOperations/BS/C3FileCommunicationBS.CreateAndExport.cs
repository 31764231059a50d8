/*
 * Builds and exports the yearly telematic C3 supplies. CreateTelematicFile turns each company's
 * customer/supplier balances for a VAT year into saved supply records, one for each activity code
 * when the configuration asks for separate communications. ExportTelematicFile later groups the
 * chosen supplies by intermediary and writes them through TelematicC3FileGenerator, either one
 * file per supply or one shared file per group. Both paths first count rows into TotalNumRow.
 * Helper objects then raise ProgressChanged events, and communicationBS_ProgressChanged turns each
 * event into one step of PartialNumRow against that total. Errors met while handling one company
 * or one supply are logged to the ReportResultManager.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS {
	using System;
	using System.Collections.Generic;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.SupplyVATOperations.ED;
	using BelriVel.eFiscali.SupplyVATOperations.Objects;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.Business.SqlDom;
	using BelriVel.Framework.Descriptors;
	using BelriVel.Framework.DeserializationLevels;
	using BelriVel.Framework.SqlDom;
	using BelriVel.eFiscali.Messages;
	using BelriVel.eFiscali.Configurations;
	using BelriVel.eFiscali.Exceptions;
	using BelriVel.eFiscali.Elaboration;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using System.Security.Cryptography;
	using System.IO;
	using BelriVel.eFiscali.TelematicC3File;
	using BelriVel.eFiscali.ObjectsLibrary;
	using System.Collections.ObjectModel;
	using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
	using System.Xml.Schema;
	using System.Linq;


	public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent  {

		/// <summary>
		/// Returns the SupplyProgr of every supply saved in this run. Companies not found for the
		/// VAT year, and activity codes that yield no rows, add nothing to the list.
		/// CheckVATCodeLinkExistence runs before any try block, so anything it throws reaches the
		/// caller with no per-company log entry.
		/// </summary>
		public List<int> CreateTelematicFile(CreateTelematicFileParams createTelematicFileParams, ReportResultManager repResMgr) {
			List<int> createdSuppliesTemp = new List<int>();
			CheckVATCodeLinkExistence(createTelematicFileParams.VatYear);
			AlrilixInt vatYear = createTelematicFileParams.VatYear;
			// New and Save act on this second instance, not on this one. Its progress events are
			// routed to this instance's handler, because TotalNumRow and PartialNumRow are kept on
			// this instance.
			C3FileCommunicationBS communicationBS = (C3FileCommunicationBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			try {
			    communicationBS.ProgressChanged += new ProgressElaborationEventHandler(communicationBS_ProgressChanged);
			    // Automatic decoding and field and row validation stay off for every supply built
			    // in this run.
			    communicationBS.AutoDecodField = false;  
			    communicationBS.AutoValidateField = false;                       
			    communicationBS.AutoValidateRow = false;

			    CompanyBS companyBS = (CompanyBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			    CompanyKey companyKey = new CompanyKey();
			    // The company codes are copied into an object list because the IN clause below
			    // takes an object array.
			    List<object> companies = new List<object>();
			    foreach (string company in createTelematicFileParams.Companies) {
			        companies.Add(company);
			    }

			    bool byAtecoCode = false;
			    // Only the entity definition of the balance business object is used here, to name
			    // the tables and columns for the count query.
			    C3BalanceCustSupplED c3BalanceCustSupplED = ((C3BalanceCustSupplBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance("BelriVel.eFiscali.SupplyVATOperations.BS.C3BalanceCustSupplBS", this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance)).Definition;
			    SelectStatementDescriptor selectStatementDescriptor = new SelectStatementDescriptor();
			    selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(c3BalanceCustSupplED.C3BalanceCustSuppl);
			    selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(c3BalanceCustSupplED.C3BalanceCustSuppl, c3BalanceCustSupplED.C3BalanceCustSupplRows);
			    selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(c3BalanceCustSupplED.C3BalanceCustSuppl_CustomerSupplier);
			    // Counts balance rows, together with their detail rows and customer/supplier, for
			    // the VAT year and the requested companies. This count becomes TotalNumRow, the
			    // full mark for progress reports.
			    selectStatementDescriptor.SelectListDescriptor.AddCount();
			    selectStatementDescriptor.ClauseListDescriptor.AddCompareToValueDescriptor(BinaryLogicalOperators.AndClause, c3BalanceCustSupplED.C3BalanceCustSuppl, c3BalanceCustSupplED.C3BalanceCustSuppl_VATYear, CompareOperators.Equal, vatYear);
			    selectStatementDescriptor.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.And, c3BalanceCustSupplED.C3BalanceCustSuppl, c3BalanceCustSupplED.C3BalanceCustSuppl_CompanyCode, companies.ToArray());

			    using (AlrilixCommand command = new AlrilixCommand()) {
			        command.SetStatement(selectStatementDescriptor,this.ConnectionInstance);
			        command.Transaction = this.TransactionInstance;

			        this.TotalNumRow = (int)command.ExecuteScalar();
			    }

			    PartialNumRow = 0;
			    DoProgressChanged(TotalNumRow, PartialNumRow);

			    // The try sits inside the loop, so a failing company logs a failure entry plus the
			    // exception, and the loop goes on with the next company.
			    foreach (string company in createTelematicFileParams.Companies) {
			        try {
			            companyKey.CompanyCode = company;
			            companyKey.VATYear = vatYear;
			            companyBS.Read(companyKey);
			            // A company that cannot be read for this VAT year is skipped without any
			            // log entry.
			            if (companyBS.CurrentKey != null) {
			                // With OverwriteSupplies set, this company's earlier supplies for the
			                // year are erased before new ones are built.
			                if (createTelematicFileParams.OverwriteSupplies.IsTrue) {
			                    EraseExistingTelematicSupply(vatYear, company);
			                }

			                List<string> atecoCodeList;
			                // Example: GetAtecoCodeByCompanyCode returns codes A and B, and the
			                // company's own Ateco2007Code is C, so supplies for A, B and C are
			                // attempted. If the own code is A, only A and B are attempted. Without
			                // the setting, the list holds a single null, which gives one supply
			                // not split by activity.
			                if (ApplicationConfigurations.GetDistinctCommunicationsForVATActivities()) {
			                    atecoCodeList = GetAtecoCodeByCompanyCode(vatYear, company);
			                    if (!atecoCodeList.Contains(companyBS.Ateco2007Code)) {
			                        atecoCodeList.Add(companyBS.Ateco2007Code);
			                    }
			                    byAtecoCode = true;
			                } else {
			                    atecoCodeList = new List<string>() { null };
			                    byAtecoCode = false;
			                }
			                foreach (string atecoCode in atecoCodeList) {
			                    communicationBS.New();
			                    communicationBS.AddSubjectCompany(companyBS);
			                    // The last argument is true for a null or empty entry and for the
			                    // company's own Ateco2007Code. It is false for the other activity
			                    // codes.
			                    communicationBS.AddSubjects(vatYear, company, byAtecoCode, atecoCode, String.IsNullOrEmpty(atecoCode) || companyBS.Ateco2007Code == atecoCode);

			                    // A supply is saved, returned and logged as a success only when at
			                    // least one of the five row collections has rows. Otherwise it is
			                    // not saved and nothing is logged.
			                    if (communicationBS.C3FileDataNFCRowss.Count > 0 || communicationBS.C3FileDataNVCRowss.Count > 0 || communicationBS.C3FileDataVCRowss.Count > 0 || communicationBS.C3FileDataVCVNRowss.Count > 0 || communicationBS.C3FileDataNFCVNRowss.Count > 0) {
			                        communicationBS.Save();
			                        createdSuppliesTemp.Add(communicationBS.SupplyProgr);
			                        CreateVATFileElabSucceededLog succeeded = new CreateVATFileElabSucceededLog(company, communicationBS.SupplyProgr.ToString());
			                        repResMgr.Add(succeeded);
			                    }
			                }
			                // Fires once per company, after all of its activity codes. It carries
			                // whatever SupplyProgr the builder holds after the last code
			                // processed.
			                if (this.SupplyCreatedEventHandler != null) {
			                    SupplyCreatedEventArgs args = new SupplyCreatedEventArgs();
			                    args.VatYear = vatYear;
			                    args.SupplyNumber = communicationBS.SupplyProgr;
			                    this.SupplyCreatedEventHandler(args);
			                }
			                // Runs for every company that was read, even when no supply was saved
			                // for it.
			                this.UpdateElectronicSupply(companyBS, createTelematicFileParams);
			            }
			        } catch (Exception exc) {
			            CreateVATFileElabFailedLog failed = new CreateVATFileElabFailedLog(company);
			            repResMgr.Add(failed);
			            repResMgr.Add(exc);
			        }
			    }

			    DoProgressChanged(TotalNumRow, TotalNumRow);

			}finally {
			    // Removing a freshly built delegate works because delegates compare equal by
			    // target and method. Being in finally, this detaches the handler even when the
			    // count or the loop throws.
			    communicationBS.ProgressChanged -= new ProgressElaborationEventHandler(communicationBS_ProgressChanged);
			}
			return createdSuppliesTemp;
		}

		void communicationBS_ProgressChanged(ProgressElaborationArgs args) {
		    // The event arguments are ignored. Each event counts as one processed row, so
		    // PartialNumRow goes up by one and is reported against TotalNumRow.
		    DoProgressChanged(TotalNumRow, PartialNumRow = PartialNumRow + 1);
		}

		/// <summary>
		/// Any exception from grouping, counting or a group export is logged once and skips the
		/// remaining groups. The final full-progress report after the catch still runs.
		/// </summary>
		public void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, ReportResultManager repResMgr) {
			try {
				// Supply codes that cannot be read are dropped here, so they are neither counted
				// nor exported.
				Dictionary<string, GroupByIntermediarySupply> groupByIntermediarySupplies = CreateGroupByIntermediarySupply(exportTelematicFileParams.TelematicSupplies);

				List<object> supplyCodes = new List<object>();
				foreach (GroupByIntermediarySupply groupByIntermediarySupply in groupByIntermediarySupplies.Values) {
				    foreach (int supplyCode in groupByIntermediarySupply.SupplyCodes) {
				        supplyCodes.Add(supplyCode);
				    }
				}

				// Runs five separate counts, one per row table, restricted to the collected supply
				// codes. They are added with +=, so TotalNumRow grows from whatever value it
				// already holds instead of starting from zero.
				C3FileCommunicationED communicationED = ((C3FileCommunicationBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(C3FileCommunicationBS.BusinessName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance)).Definition;
				SelectStatementDescriptor selectStatementDescriptor = new SelectStatementDescriptor();
				selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(communicationED.C3FileDataNFCRows);
				selectStatementDescriptor.SelectListDescriptor.AddCount();
				
				selectStatementDescriptor.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndClause, communicationED.C3FileDataNFCRows, communicationED.C3FileDataNFCRows_SupplyProgr, supplyCodes.ToArray());
				using (AlrilixCommand command = new AlrilixCommand()) {
					command.SetStatement(selectStatementDescriptor, this.ConnectionInstance);
					command.Transaction = this.TransactionInstance;
					this.TotalNumRow += (int)command.ExecuteScalar();
				}

				selectStatementDescriptor = new SelectStatementDescriptor();
				selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(communicationED.C3FileDataNFCVNRows);
				selectStatementDescriptor.SelectListDescriptor.AddCount();
				selectStatementDescriptor.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndClause, communicationED.C3FileDataNFCVNRows, communicationED.C3FileDataNFCVNRows_SupplyProgr, supplyCodes.ToArray());
				using (AlrilixCommand command = new AlrilixCommand()) {
					command.SetStatement(selectStatementDescriptor, this.ConnectionInstance);
					command.Transaction = this.TransactionInstance;
					this.TotalNumRow += (int)command.ExecuteScalar();
				}

				selectStatementDescriptor = new SelectStatementDescriptor();
				selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(communicationED.C3FileDataNVCRows);
				selectStatementDescriptor.SelectListDescriptor.AddCount();
				selectStatementDescriptor.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndClause, communicationED.C3FileDataNVCRows, communicationED.C3FileDataNVCRows_SupplyProgr, supplyCodes.ToArray());
				using (AlrilixCommand command = new AlrilixCommand()) {
					command.SetStatement(selectStatementDescriptor, this.ConnectionInstance);
					command.Transaction = this.TransactionInstance;
					this.TotalNumRow += (int)command.ExecuteScalar();
				}

				selectStatementDescriptor = new SelectStatementDescriptor();
				selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(communicationED.C3FileDataVCRows);
				selectStatementDescriptor.SelectListDescriptor.AddCount();
				selectStatementDescriptor.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndClause, communicationED.C3FileDataVCRows, communicationED.C3FileDataVCRows_SupplyProgr, supplyCodes.ToArray());
				using (AlrilixCommand command = new AlrilixCommand()) {
					command.SetStatement(selectStatementDescriptor, this.ConnectionInstance);
					command.Transaction = this.TransactionInstance;
					this.TotalNumRow += (int)command.ExecuteScalar();
				}

				selectStatementDescriptor = new SelectStatementDescriptor();
				selectStatementDescriptor.FromListDescriptor.AddElementDescriptor(communicationED.C3FileDataVCVNRows);
				selectStatementDescriptor.SelectListDescriptor.AddCount();
				selectStatementDescriptor.ClauseListDescriptor.AddInDescriptor(BinaryLogicalOperators.AndClause, communicationED.C3FileDataVCVNRows, communicationED.C3FileDataVCVNRows_SupplyProgr, supplyCodes.ToArray());
				using (AlrilixCommand command = new AlrilixCommand()) {
					command.SetStatement(selectStatementDescriptor, this.ConnectionInstance);
					command.Transaction = this.TransactionInstance;
					this.TotalNumRow += (int)command.ExecuteScalar();
				}

				this.PartialNumRow = 0;
				this.DoProgressChanged(this.TotalNumRow, this.PartialNumRow);


				// Each intermediary group gets its own call and its own generator, so supplies of
				// different intermediaries never share an output file.
				foreach (GroupByIntermediarySupply groupByIntermediarySupply in groupByIntermediarySupplies.Values) {
					ExportTelematicFile(exportTelematicFileParams, groupByIntermediarySupply, repResMgr);
				}
			} catch (Exception exc) {
				repResMgr.Add(exc);
			}

			this.DoProgressChanged(this.TotalNumRow, this.TotalNumRow);
		}

		/// <summary>
		/// Reads each supply at master level only and buckets its code by IntermediaryFiscalCode.
		/// Example: supplies 5 and 9 with intermediary X and supply 7 with none give X → [5, 9] and
		/// NotDefinedIntermediary → [7]. A code given twice is added twice to its group.
		/// </summary>
		private Dictionary<string, GroupByIntermediarySupply> CreateGroupByIntermediarySupply(List<int> supplyCodes) {
			C3FileCommunicationBS c3FileCommunication = (C3FileCommunicationBS) BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			
			C3FileDataHeadKey key = new C3FileDataHeadKey();
			Dictionary<string, GroupByIntermediarySupply> dic = new Dictionary<string, GroupByIntermediarySupply>();
			GroupByIntermediarySupply groupByIntermediarySupply = null;
			string intermediaryFiscalCode;
			foreach (int supplyCode in supplyCodes) {
				key.SupplyProgr = supplyCode;
				c3FileCommunication.Read(key, DeserializationLevel.MasterNoExternals);
				if (c3FileCommunication.CurrentKey != null) {
					intermediaryFiscalCode = string.Empty;
					if (!String.IsNullOrEmpty(c3FileCommunication.IntermediaryFiscalCode)) {
						intermediaryFiscalCode = c3FileCommunication.IntermediaryFiscalCode;
					} else {
						// Supplies without an intermediary collect under this fixed key. The
						// export compares against the same key to turn off single-file mode.
						intermediaryFiscalCode = "NotDefinedIntermediary";
					}

					if (dic.ContainsKey(intermediaryFiscalCode)) {
						groupByIntermediarySupply = dic[intermediaryFiscalCode];
					} else {
						groupByIntermediarySupply = new GroupByIntermediarySupply();
						groupByIntermediarySupply.IntermediaryFiscalCode = intermediaryFiscalCode;
						dic.Add(intermediaryFiscalCode, groupByIntermediarySupply); 
					}
					groupByIntermediarySupply.SupplyCodes.Add(supplyCode);
				}
			}
			return dic;
		}

		/// <summary>
		/// Reads the company for this supply's CompanyCode and ReferenceYear and saves the last day
		/// of December of ReferenceYear as C3LastGenerationDate. The value taken from
		/// FileGenerationDate on the first line is replaced before it is used. If the company is
		/// not found, nothing is saved.
		/// </summary>
		public void UpdateCompanyLastFileDate() {
			CompanyBS companyBS = (CompanyBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			CompanyKey companyKey = new CompanyKey();
			companyKey.CompanyCode = this.CompanyCode;
			companyKey.VATYear = this.ReferenceYear;
			companyBS.Read(companyKey);
			if (companyBS.CurrentKey != null) {
				AlrilixDate lastFileDate = (AlrilixDate)this.FileGenerationDate;
				lastFileDate = Period.GetLastDate((int)this.ReferenceYear, GenericMonth.December);
				companyBS.C3LastGenerationDate = lastFileDate;
				companyBS.Save();
			}
		}
		
		/// <summary>
		/// Exports the supplies of one intermediary group. It reuses one business object and one
		/// key across all supply codes, so each Read replaces the previously loaded supply.
		/// </summary>
		private void ExportTelematicFile(ExportTelematicFileParams exportTelematicFileParams, GroupByIntermediarySupply groupByIntermediarySupply, ReportResultManager repResMgr) {
		    bool onlyOneFileForAllSupplies = exportTelematicFileParams.OnlyOneFileForAllSupplies;

            Collection<int> exportedSupplyCodes = new Collection<int>();

	        C3FileCommunicationBS c3FileCommunication = (C3FileCommunicationBS) BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
            C3FileDataHeadKey key = new C3FileDataHeadKey();
            TelematicC3FileGenerator telematicFileGenerator = null;
			foreach (int supplyCode in groupByIntermediarySupply.SupplyCodes) {
			    try {

			        // Recomputed for each supply: it is true only when one file was requested and
			        // the group has a real intermediary. The NotDefinedIntermediary group
			        // therefore always gets one file per supply.
			        onlyOneFileForAllSupplies = exportTelematicFileParams.OnlyOneFileForAllSupplies && groupByIntermediarySupply.IntermediaryFiscalCode != "NotDefinedIntermediary";

			        // Decoding and validation are switched off before each full Read of the
			        // supply.
			        c3FileCommunication.AutoValidateField = false;
			        c3FileCommunication.AutoValidateRow = false;
			        c3FileCommunication.AutoDecodField = false;

			        key.SupplyProgr = supplyCode;
			        c3FileCommunication.Read(key);
			        if (c3FileCommunication.CurrentKey != null) {
			            // Because && binds tighter than ||, this reads as: any row collection has
			            // rows, or some collection is empty and SendingType is Annullamento. A
			            // supply with no rows at all is exported only when it is an Annullamento;
			            // otherwise a warning is logged.
			            if (c3FileCommunication.C3FileDataNFCRowss.Count > 0 || c3FileCommunication.C3FileDataNVCRowss.Count > 0 || c3FileCommunication.C3FileDataVCRowss.Count > 0 || c3FileCommunication.C3FileDataVCVNRowss.Count > 0 || c3FileCommunication.C3FileDataNFCVNRowss.Count > 0 || (c3FileCommunication.C3FileDataNFCRowss.Count == 0 || c3FileCommunication.C3FileDataNVCRowss.Count == 0 || c3FileCommunication.C3FileDataVCRowss.Count == 0 || c3FileCommunication.C3FileDataVCVNRowss.Count == 0 || c3FileCommunication.C3FileDataNFCVNRowss.Count == 0) && c3FileCommunication.SendingType == SendingType.Annullamento) {
			                if (onlyOneFileForAllSupplies) {
			                    // In single-file mode the generator is created at the first
			                    // exportable supply and then reused. Its output path depends only
			                    // on the VAT year and the destination.
			                    if (telematicFileGenerator == null) {
                                    telematicFileGenerator = this.CreateTelematicFileGenerator(exportTelematicFileParams); 
			                        telematicFileGenerator.ProgressChanged += new ProgressElaborationEventHandler(communicationBS_ProgressChanged);
			                        telematicFileGenerator.OutputFile = TelematicC3FileGenerator.GetMultiSupplyTelematicFileOutput((int)exportTelematicFileParams.VatYear, exportTelematicFileParams.DestinationPath);
			                    }
			                } else {
                                // In per-supply mode the handler is detached from the previous
                                // generator and a new one is built. The file is named from the
                                // company code, or from the supply code when the company code is
                                // empty.
                                if (telematicFileGenerator != null) {
                                    telematicFileGenerator.ProgressChanged -= new ProgressElaborationEventHandler(communicationBS_ProgressChanged);
                                }
                                telematicFileGenerator = this.CreateTelematicFileGenerator(exportTelematicFileParams); 
			                    telematicFileGenerator.ProgressChanged += new ProgressElaborationEventHandler(communicationBS_ProgressChanged);
			                    if (String.IsNullOrEmpty(c3FileCommunication.CompanyCode)) {
			                        telematicFileGenerator.OutputFile = TelematicC3FileGenerator.GetSupplyTelematicFileOutput(supplyCode, (int)exportTelematicFileParams.VatYear, exportTelematicFileParams.DestinationPath, c3FileCommunication.SendingType);
			                    } else {
			                        telematicFileGenerator.OutputFile = TelematicC3FileGenerator.GetCompanyTelematicFileOutput(c3FileCommunication.CompanyCode, (int)exportTelematicFileParams.VatYear, exportTelematicFileParams.DestinationPath, c3FileCommunication.SendingType);
			                    }
                            }
                            // Gives the supply object the same running TotalNumRow that this
                            // instance reports against.
                            c3FileCommunication.TotalNumRow = TotalNumRow;

                            telematicFileGenerator.AddSupply(c3FileCommunication);

                            // Per-supply mode closes the file at once and stamps the supply with
                            // the date and PreserveFile. In single-file mode this waits until the
                            // shared file is closed after the loop.
                            if (!onlyOneFileForAllSupplies) {
                                telematicFileGenerator.TerminateC3();

                                //Update infos of communication file for the supply which is created...
                                AlrilixDateTime fileGenerationDate = AlrilixDateTime.Now;
                                c3FileCommunication.FileGenerationDate = fileGenerationDate;
                                c3FileCommunication.PreserveFile = exportTelematicFileParams.PreserveSupply;
                                c3FileCommunication.Save();
                                c3FileCommunication.UpdateCompanyLastFileDate();

                                TelematicSupplyGenerationSucceededLog repositoryFileSucceeded = new TelematicSupplyGenerationSucceededLog(supplyCode);
                                repResMgr.Add(repositoryFileSucceeded);
                            }

                            // This list is read only after the loop, in single-file mode.
                            exportedSupplyCodes.Add(supplyCode);
			            } else {
			                TelematicSupplyWithoutSubjectsWarning supplyWithoutSubjectsWarning = new TelematicSupplyWithoutSubjectsWarning(supplyCode);
			                repResMgr.Add(supplyWithoutSubjectsWarning);
			            }
			        }
			    } catch (Exception exc) {
			        TelematicSupplyGenerationFailedLog repositoryFileFailed = new TelematicSupplyGenerationFailedLog(supplyCode);
			        repResMgr.Add(repositoryFileFailed);
			        repResMgr.Add(exc);
			        // The break depends on the request parameter, not the per-group flag. A
			        // failure therefore ends the loop even in the NotDefinedIntermediary group,
			        // where each supply has its own file.
			        if (exportTelematicFileParams.OnlyOneFileForAllSupplies) {
			            break;
			        }
			    } finally {
			        if (telematicFileGenerator != null) {
                        telematicFileGenerator.ProgressChanged -= new ProgressElaborationEventHandler(c3FileCommunication.communicationBS_ProgressChanged);
			        }
			    }
			}

            // The flag holds its value from the last iteration. If a failure broke the loop, the
            // supplies added before it are still closed into the file and stamped. All of them
            // share one timestamp.
            if (onlyOneFileForAllSupplies && telematicFileGenerator != null) {
                telematicFileGenerator.TerminateC3();
                //Update infos of communication file of all supplies that are created...
                AlrilixDateTime fileGenerationDate = AlrilixDateTime.Now;
                foreach (int supplyCode in exportedSupplyCodes) {
                    key.SupplyProgr = supplyCode;
                    // Each exported supply is read again because the shared object holds only the
                    // last supply read in the loop.
                    c3FileCommunication.Read(key, DeserializationLevel.MasterExternals);
                    if (c3FileCommunication.CurrentKey != null) {
                        c3FileCommunication.FileGenerationDate = fileGenerationDate;
                        c3FileCommunication.PreserveFile = exportTelematicFileParams.PreserveSupply;
                        c3FileCommunication.Save();
                        c3FileCommunication.UpdateCompanyLastFileDate();

                        TelematicSupplyGenerationSucceededLog repositoryFileSucceeded = new TelematicSupplyGenerationSucceededLog(supplyCode);
                        repResMgr.Add(repositoryFileSucceeded);
                    }
		        }
			}
		}

		/// <summary>
		/// Crea il TelematicFileGenerator
		/// </summary>
        private TelematicC3FileGenerator CreateTelematicFileGenerator(ExportTelematicFileParams exportTelematicFileParams) {
            // Copies the sending service type and MaxRecordsNumber, as MaxBodyRows, onto the
            // generator, and passes it the whole parameter object too.
            TelematicC3FileGenerator telematicFileGenerator = new TelematicC3FileGenerator();
            telematicFileGenerator.SendingServiceType = exportTelematicFileParams.SendingServiceType;
            telematicFileGenerator.MaxBodyRows = exportTelematicFileParams.MaxRecordsNumber;
            telematicFileGenerator.exportTelematicFileParams = exportTelematicFileParams;
		    return telematicFileGenerator;
		}


		/// <summary>
		/// Opens the file and takes the Year of its first header record. It returns 0 when the file
		/// cannot be opened or has no header record. Close is called only when Open succeeded.
		/// </summary>
		private static AlrilixInt GetVatYearOfTelematicFile(string telematicFile, AlrilixInt currentVatYear) {
			AlrilixInt vatYear = 0;
			HeaderRec headerRec = new HeaderRec();
			if (headerRec.Open(telematicFile, FileAccess.Read)) {
				if (headerRec.MoveNext()) {
					vatYear = headerRec.Year.Value;
				}
				headerRec.Close();
			}
			return vatYear;
		}
	}
}
